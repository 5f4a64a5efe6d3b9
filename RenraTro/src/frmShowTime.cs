/*
 * Edits two bytes of one item of one form in an open ZAC file: show_time_on_display and
 * auto_enter. The constructor keeps the file object and both indices, Load copies the item's
 * values into a check box and a three-entry list, and from then on every change event writes both
 * controls back into that item at once and clears frmMain.ZAC_SaveFile. OK only closes the window;
 * the edits are already in the file object, so there is nothing left to apply and no way to undo.
 */
using System;
using System.Windows.Forms;

namespace RenraTro
{
    /// <summary>
    /// Properties of a Date or Time item of a form: whether the terminal shows the current time
    /// while the item waits, and the automatic ENTER. Edits go straight into the application, as
    /// in frmMore.
    /// </summary>
    public class frmShowTime : Form
    {
        string language = "";
        /// <summary>
        /// Stays true while Load fills the controls, whose change events would otherwise write the
        /// values straight back.
        /// </summary>
        bool StartUp = true;
        int idxForm = -1;
        int idxFormItem = -1;
        ZAC.ZACFile zacFile;

        public frmShowTime(ZAC.ZACFile zFile, int idx, int line, string lang)
        {
            idxForm = idx;
            idxFormItem = line;
            zacFile = zFile;
            language = lang;
            InitializeComponent();
        }

        void frmShowTime_Load(object sender, EventArgs e)
        {
            frmMain.LanguageSetting(this);
            chkShowTime_Display.Checked = zacFile.form[idxForm].item[idxFormItem].show_time_on_display == 1;
            // Codes above 2 show as No; e.g. a stored 5 shows No and becomes 0 on the next edit of
            // either control.
            cbxShowTime_Enter.SelectedIndex = zacFile.form[idxForm].item[idxFormItem].auto_enter <= 2 ? zacFile.form[idxForm].item[idxFormItem].auto_enter : 0;
            StartUp = false;
        }

        void ShowTime_Changed(object sender, EventArgs e)
        {
            if (StartUp) return;
            zacFile.form[idxForm].item[idxFormItem].show_time_on_display = (byte)(chkShowTime_Display.Checked ? 1 : 0);
            zacFile.form[idxForm].item[idxFormItem].auto_enter = (byte)cbxShowTime_Enter.SelectedIndex;
            frmMain.ZAC_SaveFile = false;
        }

        void btnShowTime_OK_Click(object sender, EventArgs e)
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
            this.chkShowTime_Display = new System.Windows.Forms.CheckBox();
            this.lblShowTime_Enter = new System.Windows.Forms.Label();
            this.cbxShowTime_Enter = new System.Windows.Forms.ComboBox();
            this.btnShowTime_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chkShowTime_Display
            // 
            this.chkShowTime_Display.AutoSize = true;
            this.chkShowTime_Display.Location = new System.Drawing.Point(12, 14);
            this.chkShowTime_Display.Name = "chkShowTime_Display";
            this.chkShowTime_Display.Size = new System.Drawing.Size(260, 20);
            this.chkShowTime_Display.Tag = "Show the time on the display";
            this.chkShowTime_Display.Text = "Show the time on the display";
            this.chkShowTime_Display.UseVisualStyleBackColor = true;
            this.chkShowTime_Display.CheckedChanged += new System.EventHandler(this.ShowTime_Changed);
            // 
            // lblShowTime_Enter
            // 
            this.lblShowTime_Enter.AutoSize = true;
            this.lblShowTime_Enter.Location = new System.Drawing.Point(12, 48);
            this.lblShowTime_Enter.Name = "lblShowTime_Enter";
            this.lblShowTime_Enter.Size = new System.Drawing.Size(100, 20);
            this.lblShowTime_Enter.Tag = "Auto ENTER";
            this.lblShowTime_Enter.Text = "Auto ENTER";
            // 
            // cbxShowTime_Enter
            // 
            this.cbxShowTime_Enter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxShowTime_Enter.FormattingEnabled = true;
            this.cbxShowTime_Enter.Items.AddRange(new object[] {
            "No",
            "Scan + ENTER",
            "ENTER + Scan"});
            this.cbxShowTime_Enter.Location = new System.Drawing.Point(120, 44);
            this.cbxShowTime_Enter.Name = "cbxShowTime_Enter";
            this.cbxShowTime_Enter.Size = new System.Drawing.Size(140, 21);
            this.cbxShowTime_Enter.SelectedIndexChanged += new System.EventHandler(this.ShowTime_Changed);
            // 
            // btnShowTime_OK
            // 
            this.btnShowTime_OK.Location = new System.Drawing.Point(192, 80);
            this.btnShowTime_OK.Name = "btnShowTime_OK";
            this.btnShowTime_OK.Size = new System.Drawing.Size(80, 26);
            this.btnShowTime_OK.Tag = "OK";
            this.btnShowTime_OK.Text = "OK";
            this.btnShowTime_OK.UseVisualStyleBackColor = true;
            this.btnShowTime_OK.Click += new System.EventHandler(this.btnShowTime_OK_Click);
            // 
            // frmShowTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 118);
            this.Controls.Add(this.chkShowTime_Display);
            this.Controls.Add(this.lblShowTime_Enter);
            this.Controls.Add(this.cbxShowTime_Enter);
            this.Controls.Add(this.btnShowTime_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmShowTime";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "Properties";
            this.Text = "Properties";
            this.Load += new System.EventHandler(this.frmShowTime_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.CheckBox chkShowTime_Display;
        private System.Windows.Forms.Label lblShowTime_Enter;
        private System.Windows.Forms.ComboBox cbxShowTime_Enter;
        private System.Windows.Forms.Button btnShowTime_OK;

    }
}
