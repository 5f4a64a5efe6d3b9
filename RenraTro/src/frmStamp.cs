/*
 * Edits the time stamp settings (STAMP) of one form in an open ZAC file. Load copies each STAMP
 * field into the check boxes, lists and one-character text boxes, with StartUp keeping the change
 * events quiet meanwhile. Afterwards every change to any control rebuilds a whole STAMP from all
 * the controls, stores it in the form and clears frmMain.ZAC_SaveFile. Separators are kept as
 * single ASCII bytes, converted by Character. OK only closes the window, since edits are already
 * in the file object.
 */
using System;
using System.Windows.Forms;

namespace RenraTro
{
    /// <summary>
    /// The time stamp a form adds to each record: which date and time parts, their order and
    /// separators (FORM.stamp). Edits go straight into the application, as in frmMore.
    /// </summary>
    public class frmStamp : Form
    {
        string language = "";
        /// <summary>
        /// Set false only at the end of Load; until then Stamp_Changed returns at once, since
        /// filling each control fires its event.
        /// </summary>
        bool StartUp = true;
        int idxForm = -1;
        ZAC.ZACFile zacFile;

        public frmStamp(ZAC.ZACFile zFile, int idx, string lang)
        {
            idxForm = idx;
            zacFile = zFile;
            language = lang;
            InitializeComponent();
        }

        void frmStamp_Load(object sender, EventArgs e)
        {
            frmMain.LanguageSetting(this);
            ZAC.STAMP stamp = zacFile.form[idxForm].stamp;
            chkStamp_Year.Checked = stamp.year_enable == 1;
            // Only 1 selects YYYY; 0 or any other code shows YY.
            cbxStamp_YearFormat.SelectedIndex = stamp.year_format == 1 ? 1 : 0;
            chkStamp_Month.Checked = stamp.month_enable == 1;
            chkStamp_Day.Checked = stamp.day_enable == 1;
            // Order codes above 2 fall back to Y M D.
            cbxStamp_DateStyle.SelectedIndex = stamp.date_style <= 2 ? stamp.date_style : 0;
            chkStamp_DateSeparator.Checked = stamp.date_separator_enable == 1;
            // A stored 0 leaves the designer text, here "/", in the box, so the next edit of any
            // control writes 47 rather than 0 back.
            if (stamp.date_separator != 0) txtStamp_DateSeparator.Text = ((char)stamp.date_separator).ToString();
            chkStamp_Hour.Checked = stamp.hour_enable == 1;
            chkStamp_Minute.Checked = stamp.minute_enable == 1;
            chkStamp_Second.Checked = stamp.second_enable == 1;
            chkStamp_TimeSeparator.Checked = stamp.time_separator_enable == 1;
            if (stamp.time_separator != 0) txtStamp_TimeSeparator.Text = ((char)stamp.time_separator).ToString();
            chkStamp_DTSeparate.Checked = stamp.dt_separate_enable == 1;
            if (stamp.dt_separate != 0) txtStamp_DTSeparate.Text = ((char)stamp.dt_separate).ToString();
            StartUp = false;
        }

        void Stamp_Changed(object sender, EventArgs e)
        {
            if (StartUp) return;
            // A new STAMP is filled from every control, so all fields are rewritten on each event,
            // not just the one that changed.
            ZAC.STAMP stamp = new ZAC.STAMP();
            stamp.year_enable = (byte)(chkStamp_Year.Checked ? 1 : 0);
            stamp.year_format = (byte)cbxStamp_YearFormat.SelectedIndex;
            stamp.month_enable = (byte)(chkStamp_Month.Checked ? 1 : 0);
            stamp.day_enable = (byte)(chkStamp_Day.Checked ? 1 : 0);
            stamp.date_style = (byte)cbxStamp_DateStyle.SelectedIndex;
            stamp.date_separator_enable = (byte)(chkStamp_DateSeparator.Checked ? 1 : 0);
            // An emptied box stores 0 even when the separator check box is on; the enable flag and
            // the character are kept apart.
            stamp.date_separator = Character(txtStamp_DateSeparator.Text);
            stamp.hour_enable = (byte)(chkStamp_Hour.Checked ? 1 : 0);
            stamp.minute_enable = (byte)(chkStamp_Minute.Checked ? 1 : 0);
            stamp.second_enable = (byte)(chkStamp_Second.Checked ? 1 : 0);
            stamp.time_separator_enable = (byte)(chkStamp_TimeSeparator.Checked ? 1 : 0);
            stamp.time_separator = Character(txtStamp_TimeSeparator.Text);
            stamp.dt_separate_enable = (byte)(chkStamp_DTSeparate.Checked ? 1 : 0);
            stamp.dt_separate = Character(txtStamp_DTSeparate.Text);
            zacFile.form[idxForm].stamp = stamp;
            frmMain.ZAC_SaveFile = false;
        }

        /// <summary>The ASCII code of a one-character separator; 0 for none.</summary>
        static byte Character(string text)
        {
            // MaxLength 1 keeps typed text to one character. Empty text or a character at 128 or
            // above gives 0; e.g. "-" gives 45 and "é" gives 0, which on the next Load leaves the
            // designer default showing.
            return (byte)(text.Length > 0 && text[0] < 128 ? text[0] : 0);
        }

        void btnStamp_OK_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Windows Form Designer generated code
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
            this.gbxStamp_Date = new System.Windows.Forms.GroupBox();
            this.chkStamp_Year = new System.Windows.Forms.CheckBox();
            this.cbxStamp_YearFormat = new System.Windows.Forms.ComboBox();
            this.chkStamp_Month = new System.Windows.Forms.CheckBox();
            this.chkStamp_Day = new System.Windows.Forms.CheckBox();
            this.lblStamp_DateStyle = new System.Windows.Forms.Label();
            this.cbxStamp_DateStyle = new System.Windows.Forms.ComboBox();
            this.chkStamp_DateSeparator = new System.Windows.Forms.CheckBox();
            this.txtStamp_DateSeparator = new System.Windows.Forms.TextBox();
            this.gbxStamp_Time = new System.Windows.Forms.GroupBox();
            this.chkStamp_Hour = new System.Windows.Forms.CheckBox();
            this.chkStamp_Minute = new System.Windows.Forms.CheckBox();
            this.chkStamp_Second = new System.Windows.Forms.CheckBox();
            this.chkStamp_TimeSeparator = new System.Windows.Forms.CheckBox();
            this.txtStamp_TimeSeparator = new System.Windows.Forms.TextBox();
            this.chkStamp_DTSeparate = new System.Windows.Forms.CheckBox();
            this.txtStamp_DTSeparate = new System.Windows.Forms.TextBox();
            this.btnStamp_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // gbxStamp_Date
            // 
            this.gbxStamp_Date.Controls.Add(this.chkStamp_Year);
            this.gbxStamp_Date.Controls.Add(this.cbxStamp_YearFormat);
            this.gbxStamp_Date.Controls.Add(this.chkStamp_Month);
            this.gbxStamp_Date.Controls.Add(this.chkStamp_Day);
            this.gbxStamp_Date.Controls.Add(this.lblStamp_DateStyle);
            this.gbxStamp_Date.Controls.Add(this.cbxStamp_DateStyle);
            this.gbxStamp_Date.Controls.Add(this.chkStamp_DateSeparator);
            this.gbxStamp_Date.Controls.Add(this.txtStamp_DateSeparator);
            this.gbxStamp_Date.Location = new System.Drawing.Point(12, 12);
            this.gbxStamp_Date.Name = "gbxStamp_Date";
            this.gbxStamp_Date.Size = new System.Drawing.Size(360, 120);
            this.gbxStamp_Date.Tag = "Date";
            this.gbxStamp_Date.Text = "Date";
            // 
            // chkStamp_Year
            // 
            this.chkStamp_Year.AutoSize = true;
            this.chkStamp_Year.Location = new System.Drawing.Point(12, 22);
            this.chkStamp_Year.Name = "chkStamp_Year";
            this.chkStamp_Year.Size = new System.Drawing.Size(70, 20);
            this.chkStamp_Year.Tag = "Year";
            this.chkStamp_Year.Text = "Year";
            this.chkStamp_Year.UseVisualStyleBackColor = true;
            this.chkStamp_Year.CheckedChanged += new System.EventHandler(this.Stamp_Changed);
            // 
            // cbxStamp_YearFormat
            // 
            this.cbxStamp_YearFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxStamp_YearFormat.FormattingEnabled = true;
            this.cbxStamp_YearFormat.Items.AddRange(new object[] {
            "YY",
            "YYYY"});
            this.cbxStamp_YearFormat.Location = new System.Drawing.Point(90, 20);
            this.cbxStamp_YearFormat.Name = "cbxStamp_YearFormat";
            this.cbxStamp_YearFormat.Size = new System.Drawing.Size(90, 21);
            this.cbxStamp_YearFormat.SelectedIndexChanged += new System.EventHandler(this.Stamp_Changed);
            // 
            // chkStamp_Month
            // 
            this.chkStamp_Month.AutoSize = true;
            this.chkStamp_Month.Location = new System.Drawing.Point(200, 22);
            this.chkStamp_Month.Name = "chkStamp_Month";
            this.chkStamp_Month.Size = new System.Drawing.Size(70, 20);
            this.chkStamp_Month.Tag = "Month";
            this.chkStamp_Month.Text = "Month";
            this.chkStamp_Month.UseVisualStyleBackColor = true;
            this.chkStamp_Month.CheckedChanged += new System.EventHandler(this.Stamp_Changed);
            // 
            // chkStamp_Day
            // 
            this.chkStamp_Day.AutoSize = true;
            this.chkStamp_Day.Location = new System.Drawing.Point(280, 22);
            this.chkStamp_Day.Name = "chkStamp_Day";
            this.chkStamp_Day.Size = new System.Drawing.Size(70, 20);
            this.chkStamp_Day.Tag = "Day";
            this.chkStamp_Day.Text = "Day";
            this.chkStamp_Day.UseVisualStyleBackColor = true;
            this.chkStamp_Day.CheckedChanged += new System.EventHandler(this.Stamp_Changed);
            // 
            // lblStamp_DateStyle
            // 
            this.lblStamp_DateStyle.AutoSize = true;
            this.lblStamp_DateStyle.Location = new System.Drawing.Point(12, 54);
            this.lblStamp_DateStyle.Name = "lblStamp_DateStyle";
            this.lblStamp_DateStyle.Size = new System.Drawing.Size(70, 20);
            this.lblStamp_DateStyle.Tag = "Order :";
            this.lblStamp_DateStyle.Text = "Order :";
            // 
            // cbxStamp_DateStyle
            // 
            this.cbxStamp_DateStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxStamp_DateStyle.FormattingEnabled = true;
            this.cbxStamp_DateStyle.Items.AddRange(new object[] {
            "Y M D",
            "M D Y",
            "D M Y"});
            this.cbxStamp_DateStyle.Location = new System.Drawing.Point(90, 50);
            this.cbxStamp_DateStyle.Name = "cbxStamp_DateStyle";
            this.cbxStamp_DateStyle.Size = new System.Drawing.Size(120, 21);
            this.cbxStamp_DateStyle.SelectedIndexChanged += new System.EventHandler(this.Stamp_Changed);
            // 
            // chkStamp_DateSeparator
            // 
            this.chkStamp_DateSeparator.AutoSize = true;
            this.chkStamp_DateSeparator.Location = new System.Drawing.Point(12, 86);
            this.chkStamp_DateSeparator.Name = "chkStamp_DateSeparator";
            this.chkStamp_DateSeparator.Size = new System.Drawing.Size(150, 20);
            this.chkStamp_DateSeparator.Tag = "Date separator :";
            this.chkStamp_DateSeparator.Text = "Date separator :";
            this.chkStamp_DateSeparator.UseVisualStyleBackColor = true;
            this.chkStamp_DateSeparator.CheckedChanged += new System.EventHandler(this.Stamp_Changed);
            // 
            // txtStamp_DateSeparator
            // 
            this.txtStamp_DateSeparator.Location = new System.Drawing.Point(170, 84);
            this.txtStamp_DateSeparator.MaxLength = 1;
            this.txtStamp_DateSeparator.Name = "txtStamp_DateSeparator";
            this.txtStamp_DateSeparator.Size = new System.Drawing.Size(30, 20);
            this.txtStamp_DateSeparator.Text = "/";
            this.txtStamp_DateSeparator.TextChanged += new System.EventHandler(this.Stamp_Changed);
            // 
            // gbxStamp_Time
            // 
            this.gbxStamp_Time.Controls.Add(this.chkStamp_Hour);
            this.gbxStamp_Time.Controls.Add(this.chkStamp_Minute);
            this.gbxStamp_Time.Controls.Add(this.chkStamp_Second);
            this.gbxStamp_Time.Controls.Add(this.chkStamp_TimeSeparator);
            this.gbxStamp_Time.Controls.Add(this.txtStamp_TimeSeparator);
            this.gbxStamp_Time.Location = new System.Drawing.Point(12, 140);
            this.gbxStamp_Time.Name = "gbxStamp_Time";
            this.gbxStamp_Time.Size = new System.Drawing.Size(360, 90);
            this.gbxStamp_Time.Tag = "Time";
            this.gbxStamp_Time.Text = "Time";
            // 
            // chkStamp_Hour
            // 
            this.chkStamp_Hour.AutoSize = true;
            this.chkStamp_Hour.Location = new System.Drawing.Point(12, 22);
            this.chkStamp_Hour.Name = "chkStamp_Hour";
            this.chkStamp_Hour.Size = new System.Drawing.Size(70, 20);
            this.chkStamp_Hour.Tag = "Hour";
            this.chkStamp_Hour.Text = "Hour";
            this.chkStamp_Hour.UseVisualStyleBackColor = true;
            this.chkStamp_Hour.CheckedChanged += new System.EventHandler(this.Stamp_Changed);
            // 
            // chkStamp_Minute
            // 
            this.chkStamp_Minute.AutoSize = true;
            this.chkStamp_Minute.Location = new System.Drawing.Point(100, 22);
            this.chkStamp_Minute.Name = "chkStamp_Minute";
            this.chkStamp_Minute.Size = new System.Drawing.Size(80, 20);
            this.chkStamp_Minute.Tag = "Minute";
            this.chkStamp_Minute.Text = "Minute";
            this.chkStamp_Minute.UseVisualStyleBackColor = true;
            this.chkStamp_Minute.CheckedChanged += new System.EventHandler(this.Stamp_Changed);
            // 
            // chkStamp_Second
            // 
            this.chkStamp_Second.AutoSize = true;
            this.chkStamp_Second.Location = new System.Drawing.Point(200, 22);
            this.chkStamp_Second.Name = "chkStamp_Second";
            this.chkStamp_Second.Size = new System.Drawing.Size(80, 20);
            this.chkStamp_Second.Tag = "Second";
            this.chkStamp_Second.Text = "Second";
            this.chkStamp_Second.UseVisualStyleBackColor = true;
            this.chkStamp_Second.CheckedChanged += new System.EventHandler(this.Stamp_Changed);
            // 
            // chkStamp_TimeSeparator
            // 
            this.chkStamp_TimeSeparator.AutoSize = true;
            this.chkStamp_TimeSeparator.Location = new System.Drawing.Point(12, 56);
            this.chkStamp_TimeSeparator.Name = "chkStamp_TimeSeparator";
            this.chkStamp_TimeSeparator.Size = new System.Drawing.Size(150, 20);
            this.chkStamp_TimeSeparator.Tag = "Time separator :";
            this.chkStamp_TimeSeparator.Text = "Time separator :";
            this.chkStamp_TimeSeparator.UseVisualStyleBackColor = true;
            this.chkStamp_TimeSeparator.CheckedChanged += new System.EventHandler(this.Stamp_Changed);
            // 
            // txtStamp_TimeSeparator
            // 
            this.txtStamp_TimeSeparator.Location = new System.Drawing.Point(170, 54);
            this.txtStamp_TimeSeparator.MaxLength = 1;
            this.txtStamp_TimeSeparator.Name = "txtStamp_TimeSeparator";
            this.txtStamp_TimeSeparator.Size = new System.Drawing.Size(30, 20);
            this.txtStamp_TimeSeparator.Text = ":";
            this.txtStamp_TimeSeparator.TextChanged += new System.EventHandler(this.Stamp_Changed);
            // 
            // chkStamp_DTSeparate
            // 
            this.chkStamp_DTSeparate.AutoSize = true;
            this.chkStamp_DTSeparate.Location = new System.Drawing.Point(24, 242);
            this.chkStamp_DTSeparate.Name = "chkStamp_DTSeparate";
            this.chkStamp_DTSeparate.Size = new System.Drawing.Size(200, 20);
            this.chkStamp_DTSeparate.Tag = "Date/time separator :";
            this.chkStamp_DTSeparate.Text = "Date/time separator :";
            this.chkStamp_DTSeparate.UseVisualStyleBackColor = true;
            this.chkStamp_DTSeparate.CheckedChanged += new System.EventHandler(this.Stamp_Changed);
            // 
            // txtStamp_DTSeparate
            // 
            this.txtStamp_DTSeparate.Location = new System.Drawing.Point(232, 240);
            this.txtStamp_DTSeparate.MaxLength = 1;
            this.txtStamp_DTSeparate.Name = "txtStamp_DTSeparate";
            this.txtStamp_DTSeparate.Size = new System.Drawing.Size(30, 20);
            this.txtStamp_DTSeparate.Text = " ";
            this.txtStamp_DTSeparate.TextChanged += new System.EventHandler(this.Stamp_Changed);
            // 
            // btnStamp_OK
            // 
            this.btnStamp_OK.Location = new System.Drawing.Point(292, 270);
            this.btnStamp_OK.Name = "btnStamp_OK";
            this.btnStamp_OK.Size = new System.Drawing.Size(80, 26);
            this.btnStamp_OK.Tag = "OK";
            this.btnStamp_OK.Text = "OK";
            this.btnStamp_OK.UseVisualStyleBackColor = true;
            this.btnStamp_OK.Click += new System.EventHandler(this.btnStamp_OK_Click);
            // 
            // frmStamp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 308);
            this.Controls.Add(this.gbxStamp_Date);
            this.Controls.Add(this.gbxStamp_Time);
            this.Controls.Add(this.chkStamp_DTSeparate);
            this.Controls.Add(this.txtStamp_DTSeparate);
            this.Controls.Add(this.btnStamp_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStamp";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "Time Stamp";
            this.Text = "Time Stamp";
            this.Load += new System.EventHandler(this.frmStamp_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.GroupBox gbxStamp_Date;
        private System.Windows.Forms.CheckBox chkStamp_Year;
        private System.Windows.Forms.ComboBox cbxStamp_YearFormat;
        private System.Windows.Forms.CheckBox chkStamp_Month;
        private System.Windows.Forms.CheckBox chkStamp_Day;
        private System.Windows.Forms.Label lblStamp_DateStyle;
        private System.Windows.Forms.ComboBox cbxStamp_DateStyle;
        private System.Windows.Forms.CheckBox chkStamp_DateSeparator;
        private System.Windows.Forms.TextBox txtStamp_DateSeparator;
        private System.Windows.Forms.GroupBox gbxStamp_Time;
        private System.Windows.Forms.CheckBox chkStamp_Hour;
        private System.Windows.Forms.CheckBox chkStamp_Minute;
        private System.Windows.Forms.CheckBox chkStamp_Second;
        private System.Windows.Forms.CheckBox chkStamp_TimeSeparator;
        private System.Windows.Forms.TextBox txtStamp_TimeSeparator;
        private System.Windows.Forms.CheckBox chkStamp_DTSeparate;
        private System.Windows.Forms.TextBox txtStamp_DTSeparate;
        private System.Windows.Forms.Button btnStamp_OK;

    }
}
