namespace Receive_Application
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.sspMain = new System.Windows.Forms.StatusStrip();
            this.tssClock = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsbMain = new System.Windows.Forms.ToolStripProgressBar();
            this.lblMsg = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.imlMain = new System.Windows.Forms.ImageList(this.components);
            this.gbxCommunication = new System.Windows.Forms.GroupBox();
            this.cbxComport = new System.Windows.Forms.ComboBox();
            this.cbxBaudrate = new System.Windows.Forms.ComboBox();
            this.lblBaudrate = new System.Windows.Forms.Label();
            this.lblComport = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.chkPassword = new System.Windows.Forms.CheckBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.bgwRemote = new System.ComponentModel.BackgroundWorker();
            this.txtFile_FileName = new System.Windows.Forms.TextBox();
            this.lblFile_FileName = new System.Windows.Forms.Label();
            this.panCancel = new System.Windows.Forms.Panel();
            this.lblFile_SubFileName = new System.Windows.Forms.Label();
            this.txtFile_Directory = new System.Windows.Forms.TextBox();
            this.btnDir = new System.Windows.Forms.Button();
            this.lblDir = new System.Windows.Forms.Label();
            this.lblLang = new System.Windows.Forms.Label();
            this.cbxLanguage = new System.Windows.Forms.ComboBox();
            this.sspMain.SuspendLayout();
            this.gbxCommunication.SuspendLayout();
            this.panCancel.SuspendLayout();
            this.SuspendLayout();
            // 
            // sspMain
            // 
            this.sspMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssClock,
            this.tsbMain});
            this.sspMain.Location = new System.Drawing.Point(0, 304);
            this.sspMain.Name = "sspMain";
            this.sspMain.Size = new System.Drawing.Size(495, 24);
            this.sspMain.TabIndex = 205;
            // 
            // tssClock
            // 
            this.tssClock.AutoSize = false;
            this.tssClock.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tssClock.ForeColor = System.Drawing.Color.Black;
            this.tssClock.Image = ((System.Drawing.Image)(resources.GetObject("tssClock.Image")));
            this.tssClock.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tssClock.Name = "tssClock";
            this.tssClock.Size = new System.Drawing.Size(19, 19);
            this.tssClock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tsbMain
            // 
            this.tsbMain.MarqueeAnimationSpeed = 0;
            this.tsbMain.Name = "tsbMain";
            this.tsbMain.Size = new System.Drawing.Size(455, 18);
            // 
            // lblMsg
            // 
            this.lblMsg.ForeColor = System.Drawing.Color.Blue;
            this.lblMsg.Location = new System.Drawing.Point(8, 6);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(470, 28);
            this.lblMsg.TabIndex = 169;
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.ImageIndex = 11;
            this.btnCancel.ImageList = this.imlMain;
            this.btnCancel.Location = new System.Drawing.Point(154, 38);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(176, 28);
            this.btnCancel.TabIndex = 168;
            this.btnCancel.Tag = "Cancel Upload";
            this.btnCancel.Text = "Cancel Upload";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // imlMain
            // 
            this.imlMain.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlMain.ImageStream")));
            this.imlMain.TransparentColor = System.Drawing.Color.Transparent;
            this.imlMain.Images.SetKeyName(0, "Icon%2014.ico");
            this.imlMain.Images.SetKeyName(1, "barcode1.ico");
            this.imlMain.Images.SetKeyName(2, "images.ico");
            this.imlMain.Images.SetKeyName(3, "Time.ico");
            this.imlMain.Images.SetKeyName(4, "Screensaver Alt.ico");
            this.imlMain.Images.SetKeyName(5, "bin38.ico");
            this.imlMain.Images.SetKeyName(6, "bin62.ico");
            this.imlMain.Images.SetKeyName(7, "bin46.ico");
            this.imlMain.Images.SetKeyName(8, "Restricted.png");
            this.imlMain.Images.SetKeyName(9, "Icon%2001.ico");
            this.imlMain.Images.SetKeyName(10, "large_plus.ico");
            this.imlMain.Images.SetKeyName(11, "large_delete.ico");
            this.imlMain.Images.SetKeyName(12, "large_refresh.ico");
            this.imlMain.Images.SetKeyName(13, "write.ico");
            this.imlMain.Images.SetKeyName(14, "Task Manager.ico");
            this.imlMain.Images.SetKeyName(15, "MaxUp.bmp");
            this.imlMain.Images.SetKeyName(16, "MaxDown.bmp");
            this.imlMain.Images.SetKeyName(17, "Bug.ico");
            this.imlMain.Images.SetKeyName(18, "bin34.ico");
            this.imlMain.Images.SetKeyName(19, "bt.jpg");
            this.imlMain.Images.SetKeyName(20, "document_save_as.ico");
            this.imlMain.Images.SetKeyName(21, "setting_3.ico");
            this.imlMain.Images.SetKeyName(22, "download_database.ico");
            // 
            // gbxCommunication
            // 
            this.gbxCommunication.Controls.Add(this.cbxComport);
            this.gbxCommunication.Controls.Add(this.cbxBaudrate);
            this.gbxCommunication.Controls.Add(this.lblBaudrate);
            this.gbxCommunication.Controls.Add(this.lblComport);
            this.gbxCommunication.Location = new System.Drawing.Point(9, 164);
            this.gbxCommunication.Name = "gbxCommunication";
            this.gbxCommunication.Size = new System.Drawing.Size(474, 64);
            this.gbxCommunication.TabIndex = 200;
            this.gbxCommunication.TabStop = false;
            this.gbxCommunication.Tag = "Communication parameters";
            this.gbxCommunication.Text = "Communication parameters";
            // 
            // cbxComport
            // 
            this.cbxComport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxComport.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxComport.FormattingEnabled = true;
            this.cbxComport.Location = new System.Drawing.Point(98, 28);
            this.cbxComport.Name = "cbxComport";
            this.cbxComport.Size = new System.Drawing.Size(93, 24);
            this.cbxComport.TabIndex = 61;
            this.cbxComport.SelectedIndexChanged += new System.EventHandler(this.cbxComport_SelectedIndexChanged);
            this.cbxComport.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cbxComport_MouseDown);
            // 
            // cbxBaudrate
            // 
            this.cbxBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxBaudrate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxBaudrate.FormattingEnabled = true;
            this.cbxBaudrate.Items.AddRange(new object[] {
            "115200",
            "57600",
            "38400",
            "19200",
            "9600"});
            this.cbxBaudrate.Location = new System.Drawing.Point(342, 28);
            this.cbxBaudrate.Name = "cbxBaudrate";
            this.cbxBaudrate.Size = new System.Drawing.Size(110, 24);
            this.cbxBaudrate.TabIndex = 63;
            this.cbxBaudrate.SelectedIndexChanged += new System.EventHandler(this.cbxComport_SelectedIndexChanged);
            // 
            // lblBaudrate
            // 
            this.lblBaudrate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBaudrate.ForeColor = System.Drawing.Color.Black;
            this.lblBaudrate.Location = new System.Drawing.Point(197, 31);
            this.lblBaudrate.Name = "lblBaudrate";
            this.lblBaudrate.Size = new System.Drawing.Size(143, 16);
            this.lblBaudrate.TabIndex = 62;
            this.lblBaudrate.Tag = "Baudrate :";
            this.lblBaudrate.Text = "Baudrate :";
            this.lblBaudrate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblComport
            // 
            this.lblComport.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComport.ForeColor = System.Drawing.Color.Black;
            this.lblComport.Location = new System.Drawing.Point(19, 31);
            this.lblComport.Name = "lblComport";
            this.lblComport.Size = new System.Drawing.Size(81, 16);
            this.lblComport.TabIndex = 60;
            this.lblComport.Tag = "COM :";
            this.lblComport.Text = "COM :";
            this.lblComport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(179, 103);
            this.txtPassword.MaxLength = 5;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(133, 23);
            this.txtPassword.TabIndex = 208;
            // 
            // chkPassword
            // 
            this.chkPassword.Checked = true;
            this.chkPassword.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPassword.Location = new System.Drawing.Point(9, 105);
            this.chkPassword.Name = "chkPassword";
            this.chkPassword.Size = new System.Drawing.Size(166, 21);
            this.chkPassword.TabIndex = 209;
            this.chkPassword.Tag = "Password (5 digits) : ";
            this.chkPassword.Text = "Password (5 digits) : ";
            this.chkPassword.UseVisualStyleBackColor = true;
            this.chkPassword.CheckedChanged += new System.EventHandler(this.chkPassword_CheckedChanged);
            // 
            // btnSend
            // 
            this.btnSend.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSend.ImageIndex = 22;
            this.btnSend.ImageList = this.imlMain;
            this.btnSend.Location = new System.Drawing.Point(154, 39);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(176, 28);
            this.btnSend.TabIndex = 167;
            this.btnSend.Tag = "Start Upload";
            this.btnSend.Text = "Start Upload";
            this.btnSend.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // bgwRemote
            // 
            this.bgwRemote.WorkerReportsProgress = true;
            this.bgwRemote.WorkerSupportsCancellation = true;
            this.bgwRemote.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwRemote_DoWork);
            this.bgwRemote.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwRemote_RunWorkerCompleted);
            this.bgwRemote.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwRemote_ProgressChanged);
            // 
            // txtFile_FileName
            // 
            this.txtFile_FileName.Location = new System.Drawing.Point(98, 132);
            this.txtFile_FileName.MaxLength = 64;
            this.txtFile_FileName.Name = "txtFile_FileName";
            this.txtFile_FileName.Size = new System.Drawing.Size(164, 23);
            this.txtFile_FileName.TabIndex = 207;
            this.txtFile_FileName.TextChanged += new System.EventHandler(this.txtFile_FileName_TextChanged);
            // 
            // lblFile_FileName
            // 
            this.lblFile_FileName.Location = new System.Drawing.Point(13, 135);
            this.lblFile_FileName.Name = "lblFile_FileName";
            this.lblFile_FileName.Size = new System.Drawing.Size(84, 16);
            this.lblFile_FileName.TabIndex = 206;
            this.lblFile_FileName.Tag = "File Name : ";
            this.lblFile_FileName.Text = "File Name : ";
            // 
            // panCancel
            // 
            this.panCancel.Controls.Add(this.lblMsg);
            this.panCancel.Controls.Add(this.btnCancel);
            this.panCancel.Controls.Add(this.btnSend);
            this.panCancel.Location = new System.Drawing.Point(5, 230);
            this.panCancel.Name = "panCancel";
            this.panCancel.Size = new System.Drawing.Size(484, 70);
            this.panCancel.TabIndex = 204;
            // 
            // lblFile_SubFileName
            // 
            this.lblFile_SubFileName.Location = new System.Drawing.Point(267, 136);
            this.lblFile_SubFileName.Name = "lblFile_SubFileName";
            this.lblFile_SubFileName.Size = new System.Drawing.Size(84, 16);
            this.lblFile_SubFileName.TabIndex = 210;
            this.lblFile_SubFileName.Tag = ".ZAC";
            this.lblFile_SubFileName.Text = ".ZAC";
            // 
            // txtFile_Directory
            // 
            this.txtFile_Directory.BackColor = System.Drawing.Color.White;
            this.txtFile_Directory.Location = new System.Drawing.Point(9, 40);
            this.txtFile_Directory.Multiline = true;
            this.txtFile_Directory.Name = "txtFile_Directory";
            this.txtFile_Directory.ReadOnly = true;
            this.txtFile_Directory.Size = new System.Drawing.Size(476, 59);
            this.txtFile_Directory.TabIndex = 202;
            // 
            // btnDir
            // 
            this.btnDir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDir.ImageIndex = 9;
            this.btnDir.ImageList = this.imlMain;
            this.btnDir.Location = new System.Drawing.Point(355, 102);
            this.btnDir.Name = "btnDir";
            this.btnDir.Size = new System.Drawing.Size(131, 27);
            this.btnDir.TabIndex = 203;
            this.btnDir.Tag = "Browse";
            this.btnDir.Text = "Browse";
            this.btnDir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDir.UseVisualStyleBackColor = true;
            this.btnDir.Click += new System.EventHandler(this.btnDir_Click);
            // 
            // lblDir
            // 
            this.lblDir.Location = new System.Drawing.Point(11, 15);
            this.lblDir.Name = "lblDir";
            this.lblDir.Size = new System.Drawing.Size(164, 16);
            this.lblDir.TabIndex = 201;
            this.lblDir.Tag = "Directory : ";
            this.lblDir.Text = "Directory : ";
            // 
            // lblLang
            // 
            this.lblLang.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLang.ForeColor = System.Drawing.Color.Black;
            this.lblLang.Location = new System.Drawing.Point(217, 14);
            this.lblLang.Name = "lblLang";
            this.lblLang.Size = new System.Drawing.Size(134, 16);
            this.lblLang.TabIndex = 212;
            this.lblLang.Tag = "Language";
            this.lblLang.Text = "Language";
            this.lblLang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxLanguage
            // 
            this.cbxLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLanguage.FormattingEnabled = true;
            this.cbxLanguage.Items.AddRange(new object[] {
            "English"});
            this.cbxLanguage.Location = new System.Drawing.Point(357, 10);
            this.cbxLanguage.Name = "cbxLanguage";
            this.cbxLanguage.Size = new System.Drawing.Size(127, 24);
            this.cbxLanguage.TabIndex = 211;
            this.cbxLanguage.SelectedIndexChanged += new System.EventHandler(this.cbxLanguage_SelectedIndexChanged);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(495, 328);
            this.Controls.Add(this.lblLang);
            this.Controls.Add(this.cbxLanguage);
            this.Controls.Add(this.sspMain);
            this.Controls.Add(this.gbxCommunication);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.chkPassword);
            this.Controls.Add(this.txtFile_FileName);
            this.Controls.Add(this.lblFile_FileName);
            this.Controls.Add(this.panCancel);
            this.Controls.Add(this.lblFile_SubFileName);
            this.Controls.Add(this.txtFile_Directory);
            this.Controls.Add(this.btnDir);
            this.Controls.Add(this.lblDir);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "Receive Application";
            this.Text = "Receive Application";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.sspMain.ResumeLayout(false);
            this.sspMain.PerformLayout();
            this.gbxCommunication.ResumeLayout(false);
            this.panCancel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.StatusStrip sspMain;
        internal System.Windows.Forms.ToolStripStatusLabel tssClock;
        internal System.Windows.Forms.ToolStripProgressBar tsbMain;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ImageList imlMain;
        private System.Windows.Forms.GroupBox gbxCommunication;
        private System.Windows.Forms.ComboBox cbxComport;
        private System.Windows.Forms.ComboBox cbxBaudrate;
        private System.Windows.Forms.Label lblBaudrate;
        private System.Windows.Forms.Label lblComport;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.CheckBox chkPassword;
        private System.Windows.Forms.Button btnSend;
        private System.ComponentModel.BackgroundWorker bgwRemote;
        private System.Windows.Forms.TextBox txtFile_FileName;
        private System.Windows.Forms.Label lblFile_FileName;
        private System.Windows.Forms.Panel panCancel;
        private System.Windows.Forms.Label lblFile_SubFileName;
        private System.Windows.Forms.TextBox txtFile_Directory;
        private System.Windows.Forms.Button btnDir;
        private System.Windows.Forms.Label lblDir;
        private System.Windows.Forms.Label lblLang;
        private System.Windows.Forms.ComboBox cbxLanguage;
    }
}
