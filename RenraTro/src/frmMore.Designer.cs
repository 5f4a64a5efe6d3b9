namespace RenraTro
{
	partial class frmMore
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMore));
			this.gbxFrom_Field = new System.Windows.Forms.GroupBox();
			this.chkForm_Suffix = new System.Windows.Forms.CheckBox();
			this.chkForm_Prefix = new System.Windows.Forms.CheckBox();
			this.chkForm_Initial = new System.Windows.Forms.CheckBox();
			this.txtForm_Mask = new System.Windows.Forms.TextBox();
			this.txtForm_Suffix = new System.Windows.Forms.TextBox();
			this.txtForm_Prefix = new System.Windows.Forms.TextBox();
			this.txtForm_Initial = new System.Windows.Forms.TextBox();
			this.cbxForm_Align = new System.Windows.Forms.ComboBox();
			this.cbxForm_Fixed = new System.Windows.Forms.ComboBox();
			this.chkForm_Fixed = new System.Windows.Forms.CheckBox();
			this.chkForm_Mask = new System.Windows.Forms.CheckBox();
			this.gbxFrom_Barcode = new System.Windows.Forms.GroupBox();
			this.cbxForm_Enter = new System.Windows.Forms.ComboBox();
			this.lblForm_Enter = new System.Windows.Forms.Label();
			this.cbxForm_CDV = new System.Windows.Forms.ComboBox();
			this.chkForm_CDV = new System.Windows.Forms.CheckBox();
			this.chkForm_Leading = new System.Windows.Forms.CheckBox();
			this.txtForm_Leading = new System.Windows.Forms.TextBox();
			this.cbxForm_Length = new System.Windows.Forms.ComboBox();
			this.lblForm_Length = new System.Windows.Forms.Label();
			this.cbxForm_Start = new System.Windows.Forms.ComboBox();
			this.lblForm_Start = new System.Windows.Forms.Label();
			this.chkForm_Read = new System.Windows.Forms.CheckBox();
			this.imlMain = new System.Windows.Forms.ImageList(this.components);
			this.lblForm = new System.Windows.Forms.Label();
			this.lblLine = new System.Windows.Forms.Label();
			this.gbxAccumulator = new System.Windows.Forms.GroupBox();
			this.chkAcc_SaveField = new System.Windows.Forms.CheckBox();
			this.nudAcc_Number = new System.Windows.Forms.NumericUpDown();
			this.lblAcc_Number = new System.Windows.Forms.Label();
			this.nudAcc_Base = new System.Windows.Forms.NumericUpDown();
			this.lblAcc_Base = new System.Windows.Forms.Label();
			this.gbxFrom_Field.SuspendLayout();
			this.gbxFrom_Barcode.SuspendLayout();
			this.gbxAccumulator.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudAcc_Number)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudAcc_Base)).BeginInit();
			this.SuspendLayout();
			// 
			// gbxFrom_Field
			// 
			this.gbxFrom_Field.Controls.Add(this.chkForm_Suffix);
			this.gbxFrom_Field.Controls.Add(this.chkForm_Prefix);
			this.gbxFrom_Field.Controls.Add(this.chkForm_Initial);
			this.gbxFrom_Field.Controls.Add(this.txtForm_Mask);
			this.gbxFrom_Field.Controls.Add(this.txtForm_Suffix);
			this.gbxFrom_Field.Controls.Add(this.txtForm_Prefix);
			this.gbxFrom_Field.Controls.Add(this.txtForm_Initial);
			this.gbxFrom_Field.Controls.Add(this.cbxForm_Align);
			this.gbxFrom_Field.Controls.Add(this.cbxForm_Fixed);
			this.gbxFrom_Field.Controls.Add(this.chkForm_Fixed);
			this.gbxFrom_Field.Controls.Add(this.chkForm_Mask);
			this.gbxFrom_Field.Location = new System.Drawing.Point(12, 43);
			this.gbxFrom_Field.Name = "gbxFrom_Field";
			this.gbxFrom_Field.Size = new System.Drawing.Size(616, 177);
			this.gbxFrom_Field.TabIndex = 0;
			this.gbxFrom_Field.TabStop = false;
			this.gbxFrom_Field.Tag = "Field Data";
			this.gbxFrom_Field.Text = "Field Data";
			// 
			// chkForm_Suffix
			// 
			this.chkForm_Suffix.Location = new System.Drawing.Point(18, 112);
			this.chkForm_Suffix.Name = "chkForm_Suffix";
			this.chkForm_Suffix.Size = new System.Drawing.Size(200, 20);
			this.chkForm_Suffix.TabIndex = 14;
			this.chkForm_Suffix.Tag = "add suffix code";
			this.chkForm_Suffix.Text = "add suffix code";
			this.chkForm_Suffix.UseVisualStyleBackColor = true;
			this.chkForm_Suffix.CheckedChanged += new System.EventHandler(this.chkForm_Suffix_CheckedChanged);
			// 
			// chkForm_Prefix
			// 
			this.chkForm_Prefix.Location = new System.Drawing.Point(18, 85);
			this.chkForm_Prefix.Name = "chkForm_Prefix";
			this.chkForm_Prefix.Size = new System.Drawing.Size(200, 20);
			this.chkForm_Prefix.TabIndex = 13;
			this.chkForm_Prefix.Tag = "add prefix code";
			this.chkForm_Prefix.Text = "add prefix code";
			this.chkForm_Prefix.UseVisualStyleBackColor = true;
			this.chkForm_Prefix.CheckedChanged += new System.EventHandler(this.chkForm_Prefix_CheckedChanged);
			// 
			// chkForm_Initial
			// 
			this.chkForm_Initial.Location = new System.Drawing.Point(18, 58);
			this.chkForm_Initial.Name = "chkForm_Initial";
			this.chkForm_Initial.Size = new System.Drawing.Size(200, 20);
			this.chkForm_Initial.TabIndex = 12;
			this.chkForm_Initial.Tag = "initial value or text";
			this.chkForm_Initial.Text = "initial value or text";
			this.chkForm_Initial.UseVisualStyleBackColor = true;
			this.chkForm_Initial.CheckedChanged += new System.EventHandler(this.chkForm_Initial_CheckedChanged);
			// 
			// txtForm_Mask
			// 
			this.txtForm_Mask.Enabled = false;
			this.txtForm_Mask.Location = new System.Drawing.Point(222, 136);
			this.txtForm_Mask.MaxLength = 1;
			this.txtForm_Mask.Name = "txtForm_Mask";
			this.txtForm_Mask.Size = new System.Drawing.Size(33, 23);
			this.txtForm_Mask.TabIndex = 10;
			this.txtForm_Mask.TextChanged += new System.EventHandler(this.txtForm_Mask_TextChanged);
			this.txtForm_Mask.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllKey_KeyPress);
			// 
			// txtForm_Suffix
			// 
			this.txtForm_Suffix.Enabled = false;
			this.txtForm_Suffix.Location = new System.Drawing.Point(222, 109);
			this.txtForm_Suffix.MaxLength = 10;
			this.txtForm_Suffix.Name = "txtForm_Suffix";
			this.txtForm_Suffix.Size = new System.Drawing.Size(379, 23);
			this.txtForm_Suffix.TabIndex = 8;
			this.txtForm_Suffix.TextChanged += new System.EventHandler(this.txtForm_Suffix_TextChanged);
			this.txtForm_Suffix.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllKey_KeyPress);
			// 
			// txtForm_Prefix
			// 
			this.txtForm_Prefix.Enabled = false;
			this.txtForm_Prefix.Location = new System.Drawing.Point(222, 82);
			this.txtForm_Prefix.MaxLength = 10;
			this.txtForm_Prefix.Name = "txtForm_Prefix";
			this.txtForm_Prefix.Size = new System.Drawing.Size(379, 23);
			this.txtForm_Prefix.TabIndex = 6;
			this.txtForm_Prefix.TextChanged += new System.EventHandler(this.txtForm_Prefix_TextChanged);
			this.txtForm_Prefix.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllKey_KeyPress);
			// 
			// txtForm_Initial
			// 
			this.txtForm_Initial.Enabled = false;
			this.txtForm_Initial.Location = new System.Drawing.Point(222, 55);
			this.txtForm_Initial.MaxLength = 9;
			this.txtForm_Initial.Name = "txtForm_Initial";
			this.txtForm_Initial.Size = new System.Drawing.Size(379, 23);
			this.txtForm_Initial.TabIndex = 4;
			this.txtForm_Initial.TextChanged += new System.EventHandler(this.txtForm_Initial_TextChanged);
			this.txtForm_Initial.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllKey_KeyPress);
			// 
			// cbxForm_Align
			// 
			this.cbxForm_Align.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxForm_Align.Enabled = false;
			this.cbxForm_Align.FormattingEnabled = true;
			this.cbxForm_Align.Items.AddRange(new object[] {
									"Left aligned ( padded with space )",
									"Right aligned ( filled with space )",
									"Left aligned ( padded with 0 )",
									"Right aligned ( filled with 0 )"});
			this.cbxForm_Align.Location = new System.Drawing.Point(287, 27);
			this.cbxForm_Align.Name = "cbxForm_Align";
			this.cbxForm_Align.Size = new System.Drawing.Size(314, 24);
			this.cbxForm_Align.TabIndex = 2;
			this.cbxForm_Align.SelectedIndexChanged += new System.EventHandler(this.cbxForm_Align_SelectedIndexChanged);
			// 
			// cbxForm_Fixed
			// 
			this.cbxForm_Fixed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxForm_Fixed.Enabled = false;
			this.cbxForm_Fixed.FormattingEnabled = true;
			this.cbxForm_Fixed.Location = new System.Drawing.Point(222, 27);
			this.cbxForm_Fixed.Name = "cbxForm_Fixed";
			this.cbxForm_Fixed.Size = new System.Drawing.Size(61, 24);
			this.cbxForm_Fixed.TabIndex = 1;
			this.cbxForm_Fixed.SelectedIndexChanged += new System.EventHandler(this.cbxForm_Fixed_SelectedIndexChanged);
			// 
			// chkForm_Fixed
			// 
			this.chkForm_Fixed.Location = new System.Drawing.Point(18, 29);
			this.chkForm_Fixed.Name = "chkForm_Fixed";
			this.chkForm_Fixed.Size = new System.Drawing.Size(200, 20);
			this.chkForm_Fixed.TabIndex = 11;
			this.chkForm_Fixed.Tag = "fixed data length";
			this.chkForm_Fixed.Text = "fixed data length";
			this.chkForm_Fixed.UseVisualStyleBackColor = true;
			this.chkForm_Fixed.CheckedChanged += new System.EventHandler(this.chkForm_Fixed_CheckedChanged);
			// 
			// chkForm_Mask
			// 
			this.chkForm_Mask.Location = new System.Drawing.Point(18, 138);
			this.chkForm_Mask.Name = "chkForm_Mask";
			this.chkForm_Mask.Size = new System.Drawing.Size(200, 20);
			this.chkForm_Mask.TabIndex = 15;
			this.chkForm_Mask.Tag = "show input mask";
			this.chkForm_Mask.Text = "show input mask";
			this.chkForm_Mask.UseVisualStyleBackColor = true;
			this.chkForm_Mask.CheckedChanged += new System.EventHandler(this.chkForm_Mask_CheckedChanged);
			// 
			// gbxFrom_Barcode
			// 
			this.gbxFrom_Barcode.Controls.Add(this.cbxForm_Enter);
			this.gbxFrom_Barcode.Controls.Add(this.lblForm_Enter);
			this.gbxFrom_Barcode.Controls.Add(this.cbxForm_CDV);
			this.gbxFrom_Barcode.Controls.Add(this.chkForm_CDV);
			this.gbxFrom_Barcode.Controls.Add(this.chkForm_Leading);
			this.gbxFrom_Barcode.Controls.Add(this.txtForm_Leading);
			this.gbxFrom_Barcode.Controls.Add(this.cbxForm_Length);
			this.gbxFrom_Barcode.Controls.Add(this.lblForm_Length);
			this.gbxFrom_Barcode.Controls.Add(this.cbxForm_Start);
			this.gbxFrom_Barcode.Controls.Add(this.lblForm_Start);
			this.gbxFrom_Barcode.Controls.Add(this.chkForm_Read);
			this.gbxFrom_Barcode.Location = new System.Drawing.Point(12, 230);
			this.gbxFrom_Barcode.Name = "gbxFrom_Barcode";
			this.gbxFrom_Barcode.Size = new System.Drawing.Size(616, 185);
			this.gbxFrom_Barcode.TabIndex = 1;
			this.gbxFrom_Barcode.TabStop = false;
			this.gbxFrom_Barcode.Tag = "Barcode Input";
			this.gbxFrom_Barcode.Text = "Barcode Input";
			// 
			// cbxForm_Enter
			// 
			this.cbxForm_Enter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxForm_Enter.FormattingEnabled = true;
			this.cbxForm_Enter.Items.AddRange(new object[] {
									"No",
									"Scan + ENTER",
									"ENTER + Scan"});
			this.cbxForm_Enter.Location = new System.Drawing.Point(130, 143);
			this.cbxForm_Enter.Name = "cbxForm_Enter";
			this.cbxForm_Enter.Size = new System.Drawing.Size(173, 24);
			this.cbxForm_Enter.TabIndex = 22;
			this.cbxForm_Enter.SelectedIndexChanged += new System.EventHandler(this.cbxForm_Enter_SelectedIndexChanged);
			// 
			// lblForm_Enter
			// 
			this.lblForm_Enter.Location = new System.Drawing.Point(17, 146);
			this.lblForm_Enter.Name = "lblForm_Enter";
			this.lblForm_Enter.Size = new System.Drawing.Size(110, 16);
			this.lblForm_Enter.TabIndex = 21;
			this.lblForm_Enter.Tag = "Auto ENTER";
			this.lblForm_Enter.Text = "Auto ENTER";
			// 
			// cbxForm_CDV
			// 
			this.cbxForm_CDV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxForm_CDV.Enabled = false;
			this.cbxForm_CDV.FormattingEnabled = true;
			this.cbxForm_CDV.Items.AddRange(new object[] {
									"MOD 10 Double-Add-Double ( next high )",
									"MOD 10 Add-Double-Add ( next high )",
									"MOD 10 Triple-Add-Triple ( next high )",
									"MOD 11 Repeat Arithmetic ( next high )",
									"MOD 10 Double-Add-Double ( next low )",
									"MOD 10 Add-Double-Add ( next low )",
									"MOD 10 Triple-Add-Triple ( next low )",
									"MOD 11 Repeat Arithmetic ( next low )"});
			this.cbxForm_CDV.Location = new System.Drawing.Point(222, 112);
			this.cbxForm_CDV.Name = "cbxForm_CDV";
			this.cbxForm_CDV.Size = new System.Drawing.Size(358, 24);
			this.cbxForm_CDV.TabIndex = 19;
			this.cbxForm_CDV.Visible = false;
			this.cbxForm_CDV.SelectedIndexChanged += new System.EventHandler(this.cbxForm_CDV_SelectedIndexChanged);
			// 
			// chkForm_CDV
			// 
			this.chkForm_CDV.Location = new System.Drawing.Point(18, 114);
			this.chkForm_CDV.Name = "chkForm_CDV";
			this.chkForm_CDV.Size = new System.Drawing.Size(200, 20);
			this.chkForm_CDV.TabIndex = 20;
			this.chkForm_CDV.Tag = "Check Digit Verification";
			this.chkForm_CDV.Text = "Check Digit Verification";
			this.chkForm_CDV.UseVisualStyleBackColor = true;
			this.chkForm_CDV.Visible = false;
			this.chkForm_CDV.CheckedChanged += new System.EventHandler(this.chkForm_CDV_CheckedChanged);
			// 
			// chkForm_Leading
			// 
			this.chkForm_Leading.Location = new System.Drawing.Point(18, 87);
			this.chkForm_Leading.Name = "chkForm_Leading";
			this.chkForm_Leading.Size = new System.Drawing.Size(200, 20);
			this.chkForm_Leading.TabIndex = 18;
			this.chkForm_Leading.Tag = "Check Leading Code";
			this.chkForm_Leading.Text = "Check Leading Code";
			this.chkForm_Leading.UseVisualStyleBackColor = true;
			this.chkForm_Leading.CheckedChanged += new System.EventHandler(this.chkForm_Leading_CheckedChanged);
			// 
			// txtForm_Leading
			// 
			this.txtForm_Leading.Enabled = false;
			this.txtForm_Leading.Location = new System.Drawing.Point(222, 84);
			this.txtForm_Leading.MaxLength = 6;
			this.txtForm_Leading.Name = "txtForm_Leading";
			this.txtForm_Leading.Size = new System.Drawing.Size(372, 23);
			this.txtForm_Leading.TabIndex = 17;
			this.txtForm_Leading.TextChanged += new System.EventHandler(this.txtForm_Leading_TextChanged);
			this.txtForm_Leading.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllKey_KeyPress);
			// 
			// cbxForm_Length
			// 
			this.cbxForm_Length.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxForm_Length.Enabled = false;
			this.cbxForm_Length.FormattingEnabled = true;
			this.cbxForm_Length.Location = new System.Drawing.Point(388, 54);
			this.cbxForm_Length.Name = "cbxForm_Length";
			this.cbxForm_Length.Size = new System.Drawing.Size(80, 24);
			this.cbxForm_Length.TabIndex = 16;
			this.cbxForm_Length.SelectedIndexChanged += new System.EventHandler(this.cbxForm_Length_SelectedIndexChanged);
			// 
			// lblForm_Length
			// 
			this.lblForm_Length.Location = new System.Drawing.Point(258, 57);
			this.lblForm_Length.Name = "lblForm_Length";
			this.lblForm_Length.Size = new System.Drawing.Size(125, 16);
			this.lblForm_Length.TabIndex = 15;
			this.lblForm_Length.Tag = "Maximum Length";
			this.lblForm_Length.Text = "Maximum Length";
			// 
			// cbxForm_Start
			// 
			this.cbxForm_Start.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxForm_Start.Enabled = false;
			this.cbxForm_Start.FormattingEnabled = true;
			this.cbxForm_Start.Location = new System.Drawing.Point(146, 54);
			this.cbxForm_Start.Name = "cbxForm_Start";
			this.cbxForm_Start.Size = new System.Drawing.Size(80, 24);
			this.cbxForm_Start.TabIndex = 14;
			this.cbxForm_Start.SelectedIndexChanged += new System.EventHandler(this.cbxForm_Start_SelectedIndexChanged);
			// 
			// lblForm_Start
			// 
			this.lblForm_Start.Location = new System.Drawing.Point(33, 57);
			this.lblForm_Start.Name = "lblForm_Start";
			this.lblForm_Start.Size = new System.Drawing.Size(110, 16);
			this.lblForm_Start.TabIndex = 13;
			this.lblForm_Start.Tag = "Start Position";
			this.lblForm_Start.Text = "Start Position";
			// 
			// chkForm_Read
			// 
			this.chkForm_Read.Location = new System.Drawing.Point(18, 28);
			this.chkForm_Read.Name = "chkForm_Read";
			this.chkForm_Read.Size = new System.Drawing.Size(406, 20);
			this.chkForm_Read.TabIndex = 12;
			this.chkForm_Read.Tag = "Read Partial Barcode";
			this.chkForm_Read.Text = "Read Partial Barcode";
			this.chkForm_Read.UseVisualStyleBackColor = true;
			this.chkForm_Read.CheckedChanged += new System.EventHandler(this.chkForm_Read_CheckedChanged);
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
			this.imlMain.Images.SetKeyName(20, "large_checkmark.ico");
			// 
			// lblForm
			// 
			this.lblForm.AutoSize = true;
			this.lblForm.Location = new System.Drawing.Point(20, 15);
			this.lblForm.Name = "lblForm";
			this.lblForm.Size = new System.Drawing.Size(51, 16);
			this.lblForm.TabIndex = 33;
			this.lblForm.Text = "Form :";
			// 
			// lblLine
			// 
			this.lblLine.AutoSize = true;
			this.lblLine.Location = new System.Drawing.Point(200, 15);
			this.lblLine.Name = "lblLine";
			this.lblLine.Size = new System.Drawing.Size(45, 16);
			this.lblLine.TabIndex = 34;
			this.lblLine.Text = "Line :";
			// 
			// gbxAccumulator
			// 
			this.gbxAccumulator.Controls.Add(this.chkAcc_SaveField);
			this.gbxAccumulator.Controls.Add(this.nudAcc_Number);
			this.gbxAccumulator.Controls.Add(this.lblAcc_Number);
			this.gbxAccumulator.Controls.Add(this.nudAcc_Base);
			this.gbxAccumulator.Controls.Add(this.lblAcc_Base);
			this.gbxAccumulator.Location = new System.Drawing.Point(12, 230);
			this.gbxAccumulator.Name = "gbxAccumulator";
			this.gbxAccumulator.Size = new System.Drawing.Size(616, 95);
			this.gbxAccumulator.TabIndex = 35;
			this.gbxAccumulator.TabStop = false;
			this.gbxAccumulator.Tag = "Accumulator Parameter";
			this.gbxAccumulator.Text = "Accumulator Parameter";
			// 
			// chkAcc_SaveField
			// 
			this.chkAcc_SaveField.Location = new System.Drawing.Point(24, 30);
			this.chkAcc_SaveField.Name = "chkAcc_SaveField";
			this.chkAcc_SaveField.Size = new System.Drawing.Size(279, 20);
			this.chkAcc_SaveField.TabIndex = 16;
			this.chkAcc_SaveField.Tag = "save field data";
			this.chkAcc_SaveField.Text = "save field data";
			this.chkAcc_SaveField.UseVisualStyleBackColor = true;
			this.chkAcc_SaveField.CheckedChanged += new System.EventHandler(this.chkAcc_SaveField_CheckedChanged);
			// 
			// nudAcc_Number
			// 
			this.nudAcc_Number.Location = new System.Drawing.Point(475, 58);
			this.nudAcc_Number.Name = "nudAcc_Number";
			this.nudAcc_Number.Size = new System.Drawing.Size(120, 23);
			this.nudAcc_Number.TabIndex = 3;
			this.nudAcc_Number.ValueChanged += new System.EventHandler(this.nudAcc_ValueChanged);
			// 
			// lblAcc_Number
			// 
			this.lblAcc_Number.Location = new System.Drawing.Point(308, 60);
			this.lblAcc_Number.Name = "lblAcc_Number";
			this.lblAcc_Number.Size = new System.Drawing.Size(164, 19);
			this.lblAcc_Number.TabIndex = 2;
			this.lblAcc_Number.Tag = "Accumulating Number :";
			this.lblAcc_Number.Text = "Accumulating Number :";
			// 
			// nudAcc_Base
			// 
			this.nudAcc_Base.Location = new System.Drawing.Point(168, 58);
			this.nudAcc_Base.Name = "nudAcc_Base";
			this.nudAcc_Base.Size = new System.Drawing.Size(120, 23);
			this.nudAcc_Base.TabIndex = 1;
			this.nudAcc_Base.ValueChanged += new System.EventHandler(this.nudAcc_ValueChanged);
			// 
			// lblAcc_Base
			// 
			this.lblAcc_Base.Location = new System.Drawing.Point(21, 60);
			this.lblAcc_Base.Name = "lblAcc_Base";
			this.lblAcc_Base.Size = new System.Drawing.Size(143, 19);
			this.lblAcc_Base.TabIndex = 0;
			this.lblAcc_Base.Tag = "Accumulating Base :";
			this.lblAcc_Base.Text = "Accumulating Base :";
			// 
			// frmMore
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(642, 428);
			this.Controls.Add(this.gbxFrom_Barcode);
			this.Controls.Add(this.lblLine);
			this.Controls.Add(this.lblForm);
			this.Controls.Add(this.gbxFrom_Field);
			this.Controls.Add(this.gbxAccumulator);
			this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmMore";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Tag = "Properties";
			this.Text = "Properties";
			this.Load += new System.EventHandler(this.frmMore_Load);
			this.gbxFrom_Field.ResumeLayout(false);
			this.gbxFrom_Field.PerformLayout();
			this.gbxFrom_Barcode.ResumeLayout(false);
			this.gbxFrom_Barcode.PerformLayout();
			this.gbxAccumulator.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudAcc_Number)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudAcc_Base)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private System.Windows.Forms.GroupBox gbxFrom_Field;
		private System.Windows.Forms.ComboBox cbxForm_Align;
		private System.Windows.Forms.ComboBox cbxForm_Fixed;
		private System.Windows.Forms.TextBox txtForm_Initial;
		private System.Windows.Forms.TextBox txtForm_Mask;
		private System.Windows.Forms.TextBox txtForm_Suffix;
		private System.Windows.Forms.TextBox txtForm_Prefix;
		private System.Windows.Forms.CheckBox chkForm_Fixed;
		private System.Windows.Forms.GroupBox gbxFrom_Barcode;
		private System.Windows.Forms.CheckBox chkForm_Suffix;
		private System.Windows.Forms.CheckBox chkForm_Prefix;
		private System.Windows.Forms.CheckBox chkForm_Initial;
		private System.Windows.Forms.CheckBox chkForm_Mask;
		private System.Windows.Forms.CheckBox chkForm_Read;
		private System.Windows.Forms.ComboBox cbxForm_CDV;
		private System.Windows.Forms.CheckBox chkForm_CDV;
		private System.Windows.Forms.CheckBox chkForm_Leading;
		private System.Windows.Forms.TextBox txtForm_Leading;
		private System.Windows.Forms.ComboBox cbxForm_Length;
		private System.Windows.Forms.Label lblForm_Length;
		private System.Windows.Forms.ComboBox cbxForm_Start;
		private System.Windows.Forms.Label lblForm_Start;
		private System.Windows.Forms.ComboBox cbxForm_Enter;
		private System.Windows.Forms.Label lblForm_Enter;
		private System.Windows.Forms.ImageList imlMain;
		private System.Windows.Forms.Label lblForm;
		private System.Windows.Forms.Label lblLine;
		private System.Windows.Forms.GroupBox gbxAccumulator;
		private System.Windows.Forms.NumericUpDown nudAcc_Base;
		private System.Windows.Forms.Label lblAcc_Base;
		private System.Windows.Forms.NumericUpDown nudAcc_Number;
		private System.Windows.Forms.Label lblAcc_Number;
		private System.Windows.Forms.CheckBox chkAcc_SaveField;
	}
}
