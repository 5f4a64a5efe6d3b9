/*
 * Edits the barcode-reading properties of one item of one form in the shared application object:
 * whether only part of the scanned barcode is read, where that part starts, how long it may be,
 * and the automatic ENTER mode. The constructor only stores the application, the two indexes and
 * the language. The Load handler fills the start and length lists with 1 to 80 and copies the
 * item's values into the controls. After that, every change writes all four values back at once
 * and marks the application unsaved through frmMain. The StartUp flag keeps the Load handler's own
 * assignments from being written back.
 */
using System;
using System.Windows.Forms;

namespace RenraTro
{
    /// <summary>
    /// Properties of a Lookup or Counter item of a form: the part of the scanned barcode it takes
    /// and the automatic ENTER. Edits go straight into the application, as in frmMore.
    /// </summary>
    public class frmLookup : Form
    {
        string language = "";
        bool StartUp = true;
        /// <summary>
        /// idxForm selects the entry of zacFile.form and idxFormItem its item. Both are read only
        /// from the Load handler on, so a dialog that is built and disposed without being shown
        /// never touches zacFile.
        /// </summary>
        int idxForm = -1;
        int idxFormItem = -1;
        ZAC.ZACFile zacFile;

        public frmLookup(ZAC.ZACFile zFile, int idx, int line, string lang)
        {
            idxForm = idx;
            idxFormItem = line;
            zacFile = zFile;
            language = lang;
            InitializeComponent();
        }

        void frmLookup_Load(object sender, EventArgs e)
        {
            frmMain.LanguageSetting(this);
            for (int i = 1; i <= 80; i++)
            {
                cbxLookup_Start.Items.Add(i.ToString());
                cbxLookup_Length.Items.Add(i.ToString());
            }
            chkLookup_Partial.Checked = zacFile.form[idxForm].item[idxFormItem].read_partial_barcode == 1;
            cbxLookup_Start.Text = zacFile.form[idxForm].item[idxFormItem].start_position.ToString();
            // A stored length of 0 is shown as 1, since the list only offers 1 to 80.
            cbxLookup_Length.Text = Math.Max((int)zacFile.form[idxForm].item[idxFormItem].max_length, 1).ToString();
            // Values 0 to 2 select the matching one of the three entries; any larger value falls
            // back to 0, "No".
            cbxLookup_Enter.SelectedIndex = zacFile.form[idxForm].item[idxFormItem].auto_enter <= 2 ? zacFile.form[idxForm].item[idxFormItem].auto_enter : 0;
            cbxLookup_Start.Enabled = cbxLookup_Length.Enabled = chkLookup_Partial.Checked;
            StartUp = false;
        }

        void Lookup_Changed(object sender, EventArgs e)
        {
            cbxLookup_Start.Enabled = cbxLookup_Length.Enabled = chkLookup_Partial.Checked;
            // Enabling runs even during Load, so the start and length boxes follow the loaded
            // check state. Only the writes are skipped then: the first event comes from Checked
            // being set while both boxes still have no text, and byte.Parse would have nothing to
            // read.
            if (StartUp) return;
            zacFile.form[idxForm].item[idxFormItem].read_partial_barcode = (byte)(chkLookup_Partial.Checked ? 1 : 0);
            zacFile.form[idxForm].item[idxFormItem].start_position = byte.Parse(cbxLookup_Start.Text);
            zacFile.form[idxForm].item[idxFormItem].max_length = byte.Parse(cbxLookup_Length.Text);
            zacFile.form[idxForm].item[idxFormItem].auto_enter = (byte)cbxLookup_Enter.SelectedIndex;
            // Only the flag is cleared here; the main window's title mark is not touched.
            frmMain.ZAC_SaveFile = false;
        }

        void btnLookup_OK_Click(object sender, EventArgs e)
        {
            // Closing keeps the edits, since each change was already written into the application.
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
            this.chkLookup_Partial = new System.Windows.Forms.CheckBox();
            this.lblLookup_Start = new System.Windows.Forms.Label();
            this.cbxLookup_Start = new System.Windows.Forms.ComboBox();
            this.lblLookup_Length = new System.Windows.Forms.Label();
            this.cbxLookup_Length = new System.Windows.Forms.ComboBox();
            this.lblLookup_Enter = new System.Windows.Forms.Label();
            this.cbxLookup_Enter = new System.Windows.Forms.ComboBox();
            this.btnLookup_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chkLookup_Partial
            // 
            this.chkLookup_Partial.AutoSize = true;
            this.chkLookup_Partial.Location = new System.Drawing.Point(12, 14);
            this.chkLookup_Partial.Name = "chkLookup_Partial";
            this.chkLookup_Partial.Size = new System.Drawing.Size(200, 20);
            this.chkLookup_Partial.Tag = "Read Partial Barcode";
            this.chkLookup_Partial.Text = "Read Partial Barcode";
            this.chkLookup_Partial.UseVisualStyleBackColor = true;
            this.chkLookup_Partial.CheckedChanged += new System.EventHandler(this.Lookup_Changed);
            // 
            // lblLookup_Start
            // 
            this.lblLookup_Start.AutoSize = true;
            this.lblLookup_Start.Location = new System.Drawing.Point(30, 44);
            this.lblLookup_Start.Name = "lblLookup_Start";
            this.lblLookup_Start.Size = new System.Drawing.Size(100, 20);
            this.lblLookup_Start.Tag = "Start Position";
            this.lblLookup_Start.Text = "Start Position";
            // 
            // cbxLookup_Start
            // 
            this.cbxLookup_Start.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLookup_Start.FormattingEnabled = true;
            this.cbxLookup_Start.Location = new System.Drawing.Point(140, 40);
            this.cbxLookup_Start.Name = "cbxLookup_Start";
            this.cbxLookup_Start.Size = new System.Drawing.Size(60, 21);
            this.cbxLookup_Start.SelectedIndexChanged += new System.EventHandler(this.Lookup_Changed);
            // 
            // lblLookup_Length
            // 
            this.lblLookup_Length.AutoSize = true;
            this.lblLookup_Length.Location = new System.Drawing.Point(30, 74);
            this.lblLookup_Length.Name = "lblLookup_Length";
            this.lblLookup_Length.Size = new System.Drawing.Size(100, 20);
            this.lblLookup_Length.Tag = "Maximum Length";
            this.lblLookup_Length.Text = "Maximum Length";
            // 
            // cbxLookup_Length
            // 
            this.cbxLookup_Length.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLookup_Length.FormattingEnabled = true;
            this.cbxLookup_Length.Location = new System.Drawing.Point(140, 70);
            this.cbxLookup_Length.Name = "cbxLookup_Length";
            this.cbxLookup_Length.Size = new System.Drawing.Size(60, 21);
            this.cbxLookup_Length.SelectedIndexChanged += new System.EventHandler(this.Lookup_Changed);
            // 
            // lblLookup_Enter
            // 
            this.lblLookup_Enter.AutoSize = true;
            this.lblLookup_Enter.Location = new System.Drawing.Point(12, 108);
            this.lblLookup_Enter.Name = "lblLookup_Enter";
            this.lblLookup_Enter.Size = new System.Drawing.Size(100, 20);
            this.lblLookup_Enter.Tag = "Auto ENTER";
            this.lblLookup_Enter.Text = "Auto ENTER";
            // 
            // cbxLookup_Enter
            // 
            this.cbxLookup_Enter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLookup_Enter.FormattingEnabled = true;
            this.cbxLookup_Enter.Items.AddRange(new object[] {
            "No",
            "Scan + ENTER",
            "ENTER + Scan"});
            this.cbxLookup_Enter.Location = new System.Drawing.Point(140, 104);
            this.cbxLookup_Enter.Name = "cbxLookup_Enter";
            this.cbxLookup_Enter.Size = new System.Drawing.Size(140, 21);
            this.cbxLookup_Enter.SelectedIndexChanged += new System.EventHandler(this.Lookup_Changed);
            // 
            // btnLookup_OK
            // 
            this.btnLookup_OK.Location = new System.Drawing.Point(212, 140);
            this.btnLookup_OK.Name = "btnLookup_OK";
            this.btnLookup_OK.Size = new System.Drawing.Size(80, 26);
            this.btnLookup_OK.Tag = "OK";
            this.btnLookup_OK.Text = "OK";
            this.btnLookup_OK.UseVisualStyleBackColor = true;
            this.btnLookup_OK.Click += new System.EventHandler(this.btnLookup_OK_Click);
            // 
            // frmLookup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 178);
            this.Controls.Add(this.chkLookup_Partial);
            this.Controls.Add(this.lblLookup_Start);
            this.Controls.Add(this.cbxLookup_Start);
            this.Controls.Add(this.lblLookup_Length);
            this.Controls.Add(this.cbxLookup_Length);
            this.Controls.Add(this.lblLookup_Enter);
            this.Controls.Add(this.cbxLookup_Enter);
            this.Controls.Add(this.btnLookup_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLookup";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "Properties";
            this.Text = "Properties";
            this.Load += new System.EventHandler(this.frmLookup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.CheckBox chkLookup_Partial;
        private System.Windows.Forms.Label lblLookup_Start;
        private System.Windows.Forms.ComboBox cbxLookup_Start;
        private System.Windows.Forms.Label lblLookup_Length;
        private System.Windows.Forms.ComboBox cbxLookup_Length;
        private System.Windows.Forms.Label lblLookup_Enter;
        private System.Windows.Forms.ComboBox cbxLookup_Enter;
        private System.Windows.Forms.Button btnLookup_OK;

    }
}
