namespace Data_Transfer
{
    partial class frmMain
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.imlMain = new System.Windows.Forms.ImageList(this.components);
            this.bgwRemote = new System.ComponentModel.BackgroundWorker();
            this.sspMain = new System.Windows.Forms.StatusStrip();
            this.tssClock = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsbMain = new System.Windows.Forms.ToolStripProgressBar();
            this.lblLang = new System.Windows.Forms.Label();
            this.cbxLanguage = new System.Windows.Forms.ComboBox();
            this.gbxCommunication = new System.Windows.Forms.GroupBox();
            this.cbxComport = new System.Windows.Forms.ComboBox();
            this.cbxBaudrate = new System.Windows.Forms.ComboBox();
            this.lblBaudrate = new System.Windows.Forms.Label();
            this.lblComport = new System.Windows.Forms.Label();
            this.gbxFile = new System.Windows.Forms.GroupBox();
            this.cbxFile_Encoding = new System.Windows.Forms.ComboBox();
            this.lblFile_Encoding = new System.Windows.Forms.Label();
            this.btnConvert = new System.Windows.Forms.Button();
            this.chkFile_ViewData = new System.Windows.Forms.CheckBox();
            this.chkFile_LineFeed = new System.Windows.Forms.CheckBox();
            this.chkFile_Return = new System.Windows.Forms.CheckBox();
            this.cbxFile_SaveMode = new System.Windows.Forms.ComboBox();
            this.lblFile_SaveMode = new System.Windows.Forms.Label();
            this.btnFile_Directory = new System.Windows.Forms.Button();
            this.txtFile_Directory = new System.Windows.Forms.TextBox();
            this.lblFile_Directory = new System.Windows.Forms.Label();
            this.panCancel = new System.Windows.Forms.Panel();
            this.lblMsg = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.sspMain.SuspendLayout();
            this.gbxCommunication.SuspendLayout();
            this.gbxFile.SuspendLayout();
            this.panCancel.SuspendLayout();
            this.SuspendLayout();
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
            this.imlMain.Images.SetKeyName(23, "stock_convert.ico");
            this.imlMain.Images.SetKeyName(24, "text_document.ico");
            // 
            // bgwRemote
            // 
            this.bgwRemote.WorkerReportsProgress = true;
            this.bgwRemote.WorkerSupportsCancellation = true;
            this.bgwRemote.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwRemote_DoWork);
            this.bgwRemote.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwRemote_RunWorkerCompleted);
            this.bgwRemote.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwRemote_ProgressChanged);
            // 
            // sspMain
            // 
            this.sspMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssClock,
            this.tsbMain});
            this.sspMain.Location = new System.Drawing.Point(0, 416);
            this.sspMain.Name = "sspMain";
            this.sspMain.Size = new System.Drawing.Size(501, 24);
            this.sspMain.TabIndex = 178;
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
            this.tsbMain.Size = new System.Drawing.Size(460, 18);
            // 
            // lblLang
            // 
            this.lblLang.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLang.ForeColor = System.Drawing.Color.Black;
            this.lblLang.Location = new System.Drawing.Point(203, 38);
            this.lblLang.Name = "lblLang";
            this.lblLang.Size = new System.Drawing.Size(134, 16);
            this.lblLang.TabIndex = 195;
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
            this.cbxLanguage.Location = new System.Drawing.Point(343, 34);
            this.cbxLanguage.Name = "cbxLanguage";
            this.cbxLanguage.Size = new System.Drawing.Size(127, 24);
            this.cbxLanguage.TabIndex = 194;
            this.cbxLanguage.SelectedIndexChanged += new System.EventHandler(this.cbxLanguage_SelectedIndexChanged);
            // 
            // gbxCommunication
            // 
            this.gbxCommunication.Controls.Add(this.cbxComport);
            this.gbxCommunication.Controls.Add(this.cbxBaudrate);
            this.gbxCommunication.Controls.Add(this.lblBaudrate);
            this.gbxCommunication.Controls.Add(this.lblComport);
            this.gbxCommunication.Location = new System.Drawing.Point(12, 274);
            this.gbxCommunication.Name = "gbxCommunication";
            this.gbxCommunication.Size = new System.Drawing.Size(475, 67);
            this.gbxCommunication.TabIndex = 197;
            this.gbxCommunication.TabStop = false;
            this.gbxCommunication.Tag = "Communication parameters";
            this.gbxCommunication.Text = "Communication parameters";
            // 
            // cbxComport
            // 
            this.cbxComport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxComport.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxComport.FormattingEnabled = true;
            this.cbxComport.Location = new System.Drawing.Point(105, 28);
            this.cbxComport.Name = "cbxComport";
            this.cbxComport.Size = new System.Drawing.Size(111, 24);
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
            this.cbxBaudrate.Location = new System.Drawing.Point(362, 28);
            this.cbxBaudrate.Name = "cbxBaudrate";
            this.cbxBaudrate.Size = new System.Drawing.Size(97, 24);
            this.cbxBaudrate.TabIndex = 63;
            this.cbxBaudrate.SelectedIndexChanged += new System.EventHandler(this.cbxComport_SelectedIndexChanged);
            // 
            // lblBaudrate
            // 
            this.lblBaudrate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBaudrate.ForeColor = System.Drawing.Color.Black;
            this.lblBaudrate.Location = new System.Drawing.Point(222, 31);
            this.lblBaudrate.Name = "lblBaudrate";
            this.lblBaudrate.Size = new System.Drawing.Size(138, 16);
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
            // gbxFile
            // 
            this.gbxFile.Controls.Add(this.cbxFile_Encoding);
            this.gbxFile.Controls.Add(this.lblFile_Encoding);
            this.gbxFile.Controls.Add(this.btnConvert);
            this.gbxFile.Controls.Add(this.chkFile_ViewData);
            this.gbxFile.Controls.Add(this.chkFile_LineFeed);
            this.gbxFile.Controls.Add(this.chkFile_Return);
            this.gbxFile.Controls.Add(this.cbxFile_SaveMode);
            this.gbxFile.Controls.Add(this.lblFile_SaveMode);
            this.gbxFile.Controls.Add(this.btnFile_Directory);
            this.gbxFile.Controls.Add(this.txtFile_Directory);
            this.gbxFile.Controls.Add(this.lblFile_Directory);
            this.gbxFile.Location = new System.Drawing.Point(12, 12);
            this.gbxFile.Name = "gbxFile";
            this.gbxFile.Size = new System.Drawing.Size(475, 258);
            this.gbxFile.TabIndex = 196;
            this.gbxFile.TabStop = false;
            this.gbxFile.Tag = "File Properties";
            this.gbxFile.Text = "File Properties";
            // 
            // cbxFile_Encoding
            // 
            this.cbxFile_Encoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFile_Encoding.FormattingEnabled = true;
            this.cbxFile_Encoding.Items.AddRange(new object[] {
            "ANSI",
            "Unicode Big Endian",
            "Unicode",
            "UTF7",
            "UTF8",
            "UTF32"});
            this.cbxFile_Encoding.Location = new System.Drawing.Point(169, 144);
            this.cbxFile_Encoding.Name = "cbxFile_Encoding";
            this.cbxFile_Encoding.Size = new System.Drawing.Size(165, 24);
            this.cbxFile_Encoding.TabIndex = 12;
            this.cbxFile_Encoding.SelectedIndexChanged += new System.EventHandler(this.cbxFile_Encoding_SelectedIndexChanged);
            // 
            // lblFile_Encoding
            // 
            this.lblFile_Encoding.AutoSize = true;
            this.lblFile_Encoding.Location = new System.Drawing.Point(19, 147);
            this.lblFile_Encoding.Name = "lblFile_Encoding";
            this.lblFile_Encoding.Size = new System.Drawing.Size(83, 16);
            this.lblFile_Encoding.TabIndex = 11;
            this.lblFile_Encoding.Tag = "Encoding : ";
            this.lblFile_Encoding.Text = "Encoding : ";
            // 
            // btnConvert
            // 
            this.btnConvert.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConvert.ImageIndex = 23;
            this.btnConvert.ImageList = this.imlMain;
            this.btnConvert.Location = new System.Drawing.Point(301, 222);
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Size = new System.Drawing.Size(158, 27);
            this.btnConvert.TabIndex = 10;
            this.btnConvert.Tag = "Data Convert";
            this.btnConvert.Text = "Data Convert";
            this.btnConvert.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnConvert.UseVisualStyleBackColor = true;
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            // 
            // chkFile_ViewData
            // 
            this.chkFile_ViewData.AutoSize = true;
            this.chkFile_ViewData.Checked = true;
            this.chkFile_ViewData.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFile_ViewData.Location = new System.Drawing.Point(22, 226);
            this.chkFile_ViewData.Name = "chkFile_ViewData";
            this.chkFile_ViewData.Size = new System.Drawing.Size(186, 20);
            this.chkFile_ViewData.TabIndex = 9;
            this.chkFile_ViewData.Tag = "View the received data.";
            this.chkFile_ViewData.Text = "View the received data.";
            this.chkFile_ViewData.UseVisualStyleBackColor = true;
            this.chkFile_ViewData.CheckedChanged += new System.EventHandler(this.chkFile_Return_CheckedChanged);
            // 
            // chkFile_LineFeed
            // 
            this.chkFile_LineFeed.AutoSize = true;
            this.chkFile_LineFeed.Checked = true;
            this.chkFile_LineFeed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFile_LineFeed.Location = new System.Drawing.Point(22, 200);
            this.chkFile_LineFeed.Name = "chkFile_LineFeed";
            this.chkFile_LineFeed.Size = new System.Drawing.Size(299, 20);
            this.chkFile_LineFeed.TabIndex = 8;
            this.chkFile_LineFeed.Tag = "Add Line-Feed character to each record.";
            this.chkFile_LineFeed.Text = "Add Line-Feed character to each record.";
            this.chkFile_LineFeed.UseVisualStyleBackColor = true;
            this.chkFile_LineFeed.CheckedChanged += new System.EventHandler(this.chkFile_Return_CheckedChanged);
            // 
            // chkFile_Return
            // 
            this.chkFile_Return.AutoSize = true;
            this.chkFile_Return.Checked = true;
            this.chkFile_Return.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFile_Return.Location = new System.Drawing.Point(22, 174);
            this.chkFile_Return.Name = "chkFile_Return";
            this.chkFile_Return.Size = new System.Drawing.Size(277, 20);
            this.chkFile_Return.TabIndex = 7;
            this.chkFile_Return.Tag = "Add Return character to each record.";
            this.chkFile_Return.Text = "Add Return character to each record.";
            this.chkFile_Return.UseVisualStyleBackColor = true;
            this.chkFile_Return.CheckedChanged += new System.EventHandler(this.chkFile_Return_CheckedChanged);
            // 
            // cbxFile_SaveMode
            // 
            this.cbxFile_SaveMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFile_SaveMode.FormattingEnabled = true;
            this.cbxFile_SaveMode.Items.AddRange(new object[] {
            "Overwrite",
            "Append"});
            this.cbxFile_SaveMode.Location = new System.Drawing.Point(169, 116);
            this.cbxFile_SaveMode.Name = "cbxFile_SaveMode";
            this.cbxFile_SaveMode.Size = new System.Drawing.Size(165, 24);
            this.cbxFile_SaveMode.TabIndex = 6;
            this.cbxFile_SaveMode.SelectedIndexChanged += new System.EventHandler(this.cbxFile_SaveMode_SelectedIndexChanged);
            // 
            // lblFile_SaveMode
            // 
            this.lblFile_SaveMode.AutoSize = true;
            this.lblFile_SaveMode.Location = new System.Drawing.Point(19, 119);
            this.lblFile_SaveMode.Name = "lblFile_SaveMode";
            this.lblFile_SaveMode.Size = new System.Drawing.Size(97, 16);
            this.lblFile_SaveMode.TabIndex = 5;
            this.lblFile_SaveMode.Tag = "Save Mode : ";
            this.lblFile_SaveMode.Text = "Save Mode : ";
            // 
            // btnFile_Directory
            // 
            this.btnFile_Directory.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFile_Directory.ImageIndex = 24;
            this.btnFile_Directory.ImageList = this.imlMain;
            this.btnFile_Directory.Location = new System.Drawing.Point(344, 114);
            this.btnFile_Directory.Name = "btnFile_Directory";
            this.btnFile_Directory.Size = new System.Drawing.Size(115, 27);
            this.btnFile_Directory.TabIndex = 2;
            this.btnFile_Directory.Tag = "Browse";
            this.btnFile_Directory.Text = "Browse";
            this.btnFile_Directory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFile_Directory.UseVisualStyleBackColor = true;
            this.btnFile_Directory.Click += new System.EventHandler(this.btnFile_Directory_Click);
            // 
            // txtFile_Directory
            // 
            this.txtFile_Directory.BackColor = System.Drawing.Color.White;
            this.txtFile_Directory.Location = new System.Drawing.Point(22, 51);
            this.txtFile_Directory.Multiline = true;
            this.txtFile_Directory.Name = "txtFile_Directory";
            this.txtFile_Directory.ReadOnly = true;
            this.txtFile_Directory.Size = new System.Drawing.Size(436, 59);
            this.txtFile_Directory.TabIndex = 1;
            // 
            // lblFile_Directory
            // 
            this.lblFile_Directory.AutoSize = true;
            this.lblFile_Directory.Location = new System.Drawing.Point(21, 28);
            this.lblFile_Directory.Name = "lblFile_Directory";
            this.lblFile_Directory.Size = new System.Drawing.Size(87, 16);
            this.lblFile_Directory.TabIndex = 0;
            this.lblFile_Directory.Tag = "File Name : ";
            this.lblFile_Directory.Text = "File Name : ";
            // 
            // panCancel
            // 
            this.panCancel.Controls.Add(this.lblMsg);
            this.panCancel.Controls.Add(this.btnCancel);
            this.panCancel.Controls.Add(this.btnSend);
            this.panCancel.Location = new System.Drawing.Point(4, 345);
            this.panCancel.Name = "panCancel";
            this.panCancel.Size = new System.Drawing.Size(492, 70);
            this.panCancel.TabIndex = 198;
            // 
            // lblMsg
            // 
            this.lblMsg.ForeColor = System.Drawing.Color.Blue;
            this.lblMsg.Location = new System.Drawing.Point(8, 6);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(477, 28);
            this.lblMsg.TabIndex = 169;
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.ImageIndex = 11;
            this.btnCancel.ImageList = this.imlMain;
            this.btnCancel.Location = new System.Drawing.Point(137, 38);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(218, 28);
            this.btnCancel.TabIndex = 168;
            this.btnCancel.Tag = "Cancel Upload";
            this.btnCancel.Text = "Cancel Upload";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSend
            // 
            this.btnSend.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSend.ImageIndex = 22;
            this.btnSend.ImageList = this.imlMain;
            this.btnSend.Location = new System.Drawing.Point(137, 39);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(218, 28);
            this.btnSend.TabIndex = 167;
            this.btnSend.Tag = "Start Upload";
            this.btnSend.Text = "Start Upload";
            this.btnSend.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(501, 440);
            this.Controls.Add(this.gbxCommunication);
            this.Controls.Add(this.panCancel);
            this.Controls.Add(this.lblLang);
            this.Controls.Add(this.cbxLanguage);
            this.Controls.Add(this.sspMain);
            this.Controls.Add(this.gbxFile);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "Data Reader";
            this.Text = "Data Reader";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.sspMain.ResumeLayout(false);
            this.sspMain.PerformLayout();
            this.gbxCommunication.ResumeLayout(false);
            this.gbxFile.ResumeLayout(false);
            this.gbxFile.PerformLayout();
            this.panCancel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ImageList imlMain;
        private System.ComponentModel.BackgroundWorker bgwRemote;
        internal System.Windows.Forms.StatusStrip sspMain;
        internal System.Windows.Forms.ToolStripStatusLabel tssClock;
        internal System.Windows.Forms.ToolStripProgressBar tsbMain;
        private System.Windows.Forms.Label lblLang;
        private System.Windows.Forms.ComboBox cbxLanguage;
        private System.Windows.Forms.GroupBox gbxCommunication;
        private System.Windows.Forms.ComboBox cbxComport;
        private System.Windows.Forms.ComboBox cbxBaudrate;
        private System.Windows.Forms.Label lblBaudrate;
        private System.Windows.Forms.Label lblComport;
        private System.Windows.Forms.GroupBox gbxFile;
        private System.Windows.Forms.ComboBox cbxFile_Encoding;
        private System.Windows.Forms.Label lblFile_Encoding;
        private System.Windows.Forms.Button btnConvert;
        private System.Windows.Forms.CheckBox chkFile_ViewData;
        private System.Windows.Forms.CheckBox chkFile_LineFeed;
        private System.Windows.Forms.CheckBox chkFile_Return;
        private System.Windows.Forms.ComboBox cbxFile_SaveMode;
        private System.Windows.Forms.Label lblFile_SaveMode;
        private System.Windows.Forms.Button btnFile_Directory;
        private System.Windows.Forms.TextBox txtFile_Directory;
        private System.Windows.Forms.Label lblFile_Directory;
        private System.Windows.Forms.Panel panCancel;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSend;


    }
}
