namespace RenraTro
{
    partial class frmDataConvert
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

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDataConvert));
            this.gbxSource = new System.Windows.Forms.GroupBox();
            this.btnTarget = new System.Windows.Forms.Button();
            this.imlMain = new System.Windows.Forms.ImageList(this.components);
            this.txtTarget = new System.Windows.Forms.TextBox();
            this.lblTarget = new System.Windows.Forms.Label();
            this.panField = new System.Windows.Forms.Panel();
            this.chkMerge = new System.Windows.Forms.CheckBox();
            this.nudField = new System.Windows.Forms.NumericUpDown();
            this.lblField = new System.Windows.Forms.Label();
            this.btnModify = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lvwField = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.chkFirst = new System.Windows.Forms.CheckBox();
            this.cbxDelimiter = new System.Windows.Forms.ComboBox();
            this.rdoFixed = new System.Windows.Forms.RadioButton();
            this.rdoDelimiter = new System.Windows.Forms.RadioButton();
            this.lblLimitation = new System.Windows.Forms.Label();
            this.btnSource = new System.Windows.Forms.Button();
            this.txtSource = new System.Windows.Forms.TextBox();
            this.lblSource = new System.Windows.Forms.Label();
            this.btnConvert = new System.Windows.Forms.Button();
            this.ttpMain = new System.Windows.Forms.ToolTip(this.components);
            this.gbxSource.SuspendLayout();
            this.panField.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudField)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxSource
            // 
            this.gbxSource.Controls.Add(this.btnTarget);
            this.gbxSource.Controls.Add(this.txtTarget);
            this.gbxSource.Controls.Add(this.lblTarget);
            this.gbxSource.Controls.Add(this.panField);
            this.gbxSource.Controls.Add(this.chkFirst);
            this.gbxSource.Controls.Add(this.cbxDelimiter);
            this.gbxSource.Controls.Add(this.rdoFixed);
            this.gbxSource.Controls.Add(this.rdoDelimiter);
            this.gbxSource.Controls.Add(this.lblLimitation);
            this.gbxSource.Controls.Add(this.btnSource);
            this.gbxSource.Controls.Add(this.txtSource);
            this.gbxSource.Controls.Add(this.lblSource);
            this.gbxSource.Location = new System.Drawing.Point(13, 10);
            this.gbxSource.Name = "gbxSource";
            this.gbxSource.Size = new System.Drawing.Size(652, 402);
            this.gbxSource.TabIndex = 0;
            this.gbxSource.TabStop = false;
            this.gbxSource.Tag = "Data Convert";
            this.gbxSource.Text = "Data Convert";
            // 
            // btnTarget
            // 
            this.btnTarget.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTarget.ImageIndex = 24;
            this.btnTarget.ImageList = this.imlMain;
            this.btnTarget.Location = new System.Drawing.Point(177, 234);
            this.btnTarget.Name = "btnTarget";
            this.btnTarget.Size = new System.Drawing.Size(117, 27);
            this.btnTarget.TabIndex = 148;
            this.btnTarget.Tag = "Browse";
            this.btnTarget.Text = "Browse";
            this.btnTarget.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTarget.UseVisualStyleBackColor = true;
            this.btnTarget.Click += new System.EventHandler(this.btnTarget_Click);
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
            this.imlMain.Images.SetKeyName(24, "excel_2003_01.ico");
            this.imlMain.Images.SetKeyName(25, "text_document.ico");
            // 
            // txtTarget
            // 
            this.txtTarget.BackColor = System.Drawing.Color.White;
            this.txtTarget.Location = new System.Drawing.Point(13, 265);
            this.txtTarget.Multiline = true;
            this.txtTarget.Name = "txtTarget";
            this.txtTarget.ReadOnly = true;
            this.txtTarget.Size = new System.Drawing.Size(281, 112);
            this.txtTarget.TabIndex = 147;
            // 
            // lblTarget
            // 
            this.lblTarget.AutoSize = true;
            this.lblTarget.Location = new System.Drawing.Point(15, 241);
            this.lblTarget.Name = "lblTarget";
            this.lblTarget.Size = new System.Drawing.Size(95, 16);
            this.lblTarget.TabIndex = 146;
            this.lblTarget.Tag = "Target File : ";
            this.lblTarget.Text = "Target File : ";
            // 
            // panField
            // 
            this.panField.Controls.Add(this.chkMerge);
            this.panField.Controls.Add(this.nudField);
            this.panField.Controls.Add(this.lblField);
            this.panField.Controls.Add(this.btnModify);
            this.panField.Controls.Add(this.btnDelete);
            this.panField.Controls.Add(this.btnAdd);
            this.panField.Controls.Add(this.lvwField);
            this.panField.Enabled = false;
            this.panField.Location = new System.Drawing.Point(304, 114);
            this.panField.Name = "panField";
            this.panField.Size = new System.Drawing.Size(338, 269);
            this.panField.TabIndex = 145;
            // 
            // chkMerge
            // 
            this.chkMerge.Location = new System.Drawing.Point(6, 227);
            this.chkMerge.Name = "chkMerge";
            this.chkMerge.Size = new System.Drawing.Size(305, 36);
            this.chkMerge.TabIndex = 150;
            this.chkMerge.Tag = "Excess data merged into the extension field.";
            this.chkMerge.Text = "Excess data merged into the extension field.";
            this.chkMerge.UseVisualStyleBackColor = true;
            this.chkMerge.CheckedChanged += new System.EventHandler(this.chkMerge_CheckedChanged);
            // 
            // nudField
            // 
            this.nudField.Location = new System.Drawing.Point(256, 9);
            this.nudField.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudField.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudField.Name = "nudField";
            this.nudField.Size = new System.Drawing.Size(75, 23);
            this.nudField.TabIndex = 149;
            this.nudField.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblField
            // 
            this.lblField.Location = new System.Drawing.Point(156, 12);
            this.lblField.Name = "lblField";
            this.lblField.Size = new System.Drawing.Size(160, 16);
            this.lblField.TabIndex = 148;
            this.lblField.Tag = "Field Length : ";
            this.lblField.Text = "Field Length : ";
            this.lblField.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnModify
            // 
            this.btnModify.Enabled = false;
            this.btnModify.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnModify.ImageIndex = 12;
            this.btnModify.ImageList = this.imlMain;
            this.btnModify.Location = new System.Drawing.Point(64, 6);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(27, 27);
            this.btnModify.TabIndex = 147;
            this.btnModify.Tag = "";
            this.btnModify.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttpMain.SetToolTip(this.btnModify, "Modify Field");
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.ImageIndex = 11;
            this.btnDelete.ImageList = this.imlMain;
            this.btnDelete.Location = new System.Drawing.Point(34, 6);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(27, 27);
            this.btnDelete.TabIndex = 146;
            this.btnDelete.Tag = "";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttpMain.SetToolTip(this.btnDelete, "Remove Field");
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.ImageIndex = 10;
            this.btnAdd.ImageList = this.imlMain;
            this.btnAdd.Location = new System.Drawing.Point(5, 6);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(27, 27);
            this.btnAdd.TabIndex = 145;
            this.btnAdd.Tag = "";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttpMain.SetToolTip(this.btnAdd, "Add Field");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lvwField
            // 
            this.lvwField.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvwField.FullRowSelect = true;
            this.lvwField.GridLines = true;
            this.lvwField.Location = new System.Drawing.Point(5, 36);
            this.lvwField.MultiSelect = false;
            this.lvwField.Name = "lvwField";
            this.lvwField.Size = new System.Drawing.Size(327, 185);
            this.lvwField.TabIndex = 144;
            this.lvwField.UseCompatibleStateImageBehavior = false;
            this.lvwField.View = System.Windows.Forms.View.Details;
            this.lvwField.SelectedIndexChanged += new System.EventHandler(this.lvwField_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "No.";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Field Length";
            this.columnHeader2.Width = 270;
            // 
            // chkFirst
            // 
            this.chkFirst.AutoSize = true;
            this.chkFirst.Location = new System.Drawing.Point(20, 199);
            this.chkFirst.Name = "chkFirst";
            this.chkFirst.Size = new System.Drawing.Size(263, 20);
            this.chkFirst.TabIndex = 143;
            this.chkFirst.Tag = "Skip the first line does not convert.";
            this.chkFirst.Text = "Skip the first line does not convert.";
            this.chkFirst.UseVisualStyleBackColor = true;
            this.chkFirst.CheckedChanged += new System.EventHandler(this.chkFirst_CheckedChanged);
            // 
            // cbxDelimiter
            // 
            this.cbxDelimiter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDelimiter.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxDelimiter.FormattingEnabled = true;
            this.cbxDelimiter.Items.AddRange(new object[] {
            "00 NUL",
            "01 SOH",
            "02 STX",
            "03 STX",
            "04 EOT",
            "05 ENQ",
            "06 ACK",
            "07 BEL",
            "08 BS",
            "09 HT",
            "0A LF",
            "0B VT",
            "0C FF",
            "0D CR",
            "0E SO",
            "0F SI",
            "10 DLE",
            "11 DC1",
            "12 DC2",
            "13 DC3",
            "14 DC4",
            "15 NAK",
            "16 SYN",
            "17 ETB",
            "18 CAN",
            "19 EM",
            "1A SUB",
            "1B ESC",
            "1C FS",
            "1D GS",
            "1E RS",
            "1F US",
            "20 Space",
            "21 !",
            "22 \"",
            "23 #",
            "24 $",
            "25 %",
            "26 &",
            "27 '",
            "28 (",
            "29 )",
            "2A *",
            "2B +",
            "2C ,",
            "2D -",
            "2E .",
            "2F /",
            "30 0",
            "31 1",
            "32 2",
            "33 3",
            "34 4",
            "35 5",
            "36 6",
            "37 7",
            "38 8",
            "39 9",
            "3A :",
            "3B ;",
            "3C <",
            "3D =",
            "3E >",
            "3F ?",
            "40 @",
            "41 A",
            "42 B",
            "43 C",
            "44 D",
            "45 E",
            "46 F",
            "47 G",
            "48 H",
            "49 I",
            "4A J",
            "4B K",
            "4C L",
            "4D M",
            "4E N",
            "4F O",
            "50 P",
            "51 Q",
            "52 R",
            "53 S",
            "54 T",
            "55 U",
            "56 V",
            "57 W",
            "58 X",
            "59 Y",
            "5A Z",
            "5B [",
            "5C \\",
            "5D ]",
            "5E ^",
            "5F _",
            "60 '",
            "61 a",
            "62 b",
            "63 c",
            "64 d",
            "65 e",
            "66 f",
            "67 g",
            "68 h",
            "69 i",
            "6A j",
            "6B k",
            "6C l",
            "6D m",
            "6E n",
            "6F o",
            "70 p",
            "71 q",
            "72 r",
            "73 s",
            "74 t",
            "75 u",
            "76 v",
            "77 w",
            "78 x",
            "79 y",
            "7A z",
            "7B {",
            "7C |",
            "7D }",
            "7E ~"});
            this.cbxDelimiter.Location = new System.Drawing.Point(158, 141);
            this.cbxDelimiter.Name = "cbxDelimiter";
            this.cbxDelimiter.Size = new System.Drawing.Size(136, 26);
            this.cbxDelimiter.TabIndex = 142;
            this.cbxDelimiter.SelectedIndexChanged += new System.EventHandler(this.cbxDelimiter_SelectedIndexChanged);
            // 
            // rdoFixed
            // 
            this.rdoFixed.AutoSize = true;
            this.rdoFixed.Location = new System.Drawing.Point(20, 170);
            this.rdoFixed.Name = "rdoFixed";
            this.rdoFixed.Size = new System.Drawing.Size(110, 20);
            this.rdoFixed.TabIndex = 8;
            this.rdoFixed.Tag = "Fixed Length";
            this.rdoFixed.Text = "Fixed Length";
            this.rdoFixed.UseVisualStyleBackColor = true;
            this.rdoFixed.CheckedChanged += new System.EventHandler(this.rdoDelimiter_CheckedChanged);
            // 
            // rdoDelimiter
            // 
            this.rdoDelimiter.AutoSize = true;
            this.rdoDelimiter.Location = new System.Drawing.Point(20, 143);
            this.rdoDelimiter.Name = "rdoDelimiter";
            this.rdoDelimiter.Size = new System.Drawing.Size(82, 20);
            this.rdoDelimiter.TabIndex = 7;
            this.rdoDelimiter.Tag = "Delimiter";
            this.rdoDelimiter.Text = "Delimiter";
            this.rdoDelimiter.UseVisualStyleBackColor = true;
            this.rdoDelimiter.CheckedChanged += new System.EventHandler(this.rdoDelimiter_CheckedChanged);
            // 
            // lblLimitation
            // 
            this.lblLimitation.AutoSize = true;
            this.lblLimitation.Location = new System.Drawing.Point(17, 118);
            this.lblLimitation.Name = "lblLimitation";
            this.lblLimitation.Size = new System.Drawing.Size(118, 16);
            this.lblLimitation.TabIndex = 6;
            this.lblLimitation.Tag = "Field limitation : ";
            this.lblLimitation.Text = "Field limitation : ";
            // 
            // btnSource
            // 
            this.btnSource.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSource.ImageIndex = 25;
            this.btnSource.ImageList = this.imlMain;
            this.btnSource.Location = new System.Drawing.Point(505, 20);
            this.btnSource.Name = "btnSource";
            this.btnSource.Size = new System.Drawing.Size(130, 27);
            this.btnSource.TabIndex = 5;
            this.btnSource.Tag = "Browse";
            this.btnSource.Text = "Browse";
            this.btnSource.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSource.UseVisualStyleBackColor = true;
            this.btnSource.Click += new System.EventHandler(this.btnSource_Click);
            // 
            // txtSource
            // 
            this.txtSource.BackColor = System.Drawing.Color.White;
            this.txtSource.Location = new System.Drawing.Point(20, 50);
            this.txtSource.Multiline = true;
            this.txtSource.Name = "txtSource";
            this.txtSource.ReadOnly = true;
            this.txtSource.Size = new System.Drawing.Size(615, 59);
            this.txtSource.TabIndex = 4;
            // 
            // lblSource
            // 
            this.lblSource.AutoSize = true;
            this.lblSource.Location = new System.Drawing.Point(17, 27);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(97, 16);
            this.lblSource.TabIndex = 3;
            this.lblSource.Tag = "Source File : ";
            this.lblSource.Text = "Source File : ";
            // 
            // btnConvert
            // 
            this.btnConvert.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConvert.ImageIndex = 24;
            this.btnConvert.ImageList = this.imlMain;
            this.btnConvert.Location = new System.Drawing.Point(175, 424);
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Size = new System.Drawing.Size(328, 31);
            this.btnConvert.TabIndex = 149;
            this.btnConvert.Tag = "Convert text file to xls";
            this.btnConvert.Text = "Convert text file to .xls";
            this.btnConvert.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnConvert.UseVisualStyleBackColor = true;
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            // 
            // frmDataConvert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(678, 466);
            this.Controls.Add(this.btnConvert);
            this.Controls.Add(this.gbxSource);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDataConvert";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "Data Converter";
            this.Text = "Data Converter";
            this.Load += new System.EventHandler(this.frmDataConvert_Load);
            this.gbxSource.ResumeLayout(false);
            this.gbxSource.PerformLayout();
            this.panField.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudField)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.GroupBox gbxSource;
        private System.Windows.Forms.ImageList imlMain;
        private System.Windows.Forms.Button btnSource;
        private System.Windows.Forms.TextBox txtSource;
        private System.Windows.Forms.Label lblSource;
        private System.Windows.Forms.Label lblLimitation;
        private System.Windows.Forms.RadioButton rdoFixed;
        private System.Windows.Forms.RadioButton rdoDelimiter;
        private System.Windows.Forms.ComboBox cbxDelimiter;
        private System.Windows.Forms.CheckBox chkFirst;
        private System.Windows.Forms.ListView lvwField;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Panel panField;
        private System.Windows.Forms.Button btnModify;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label lblField;
        private System.Windows.Forms.NumericUpDown nudField;
        private System.Windows.Forms.Button btnTarget;
        private System.Windows.Forms.TextBox txtTarget;
        private System.Windows.Forms.Label lblTarget;
        private System.Windows.Forms.Button btnConvert;
        private System.Windows.Forms.ToolTip ttpMain;
        private System.Windows.Forms.CheckBox chkMerge;
    }
}
