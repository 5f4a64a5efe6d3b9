/*
 * Event handlers for the symbology check boxes and combo boxes of the form: the EAN, UPC and
 * conversion options, Code 39, Codabar, ITF 2 of 5, Code 128, Code 93, the chinapost group and
 * MSI. Most check box handlers run in two phases. First they enable or disable the controls that
 * depend on the sender, and this phase also runs while the Setting flag is true. Then, unless
 * Setting is true, they write the value into zacFile.ccd as a bool and often into
 * zacFile.symbology as a 0/1 byte, and call ZAC_Changed(false). Handlers that must change another
 * check box in code raise Setting first, so that the nested event only updates the UI and does not
 * write the model again.
 */
using System;
using System.Windows.Forms;

namespace RenraTro
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Shared handler for the EAN-8 and EAN-13 check boxes. Both switches dispatch on the
        /// control's Name string, so a control whose name matches no case does nothing in either
        /// switch, but it still reaches ZAC_Changed.
        /// </summary>
        private void chkEAN_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            this.ReleaseFocus();
            string name = checkBox.Name;
            // This UI-only switch runs before the Setting check. When the form assigns Checked
            // while filling in values, the group boxes and labels are still greyed out or enabled
            // to match.
            switch (name)
            {
                case "chkLEAN8_Enable":
                    this.gbxLEAN8.Enabled = checkBox.Checked;
                    break;
                case "chkLEAN8_SendCheckDigit":
                    this.lblLEAN8_3.Enabled = checkBox.Checked;
                    break;
                case "chkLEAN13_Enable":
                    this.gbxLEAN13.Enabled = checkBox.Checked;
                    break;
                case "chkLEAN13_SendCheckDigit":
                    this.lblLEAN13_3.Enabled = checkBox.Checked;
                    break;
            }
            // Setting true means the form itself is assigning the value. Returning here keeps that
            // assignment from being written back into zacFile and from calling ZAC_Changed.
            if (this.Setting)
            {
                return;
            }
            switch (checkBox.Name)
            {
                case "chkLEAN8_Enable":
                    zacFile.ccd.ean.EAN8_Enable = checkBox.Checked;
                    // The symbology fields take a byte flag, 1 for checked and 0 for unchecked,
                    // while ccd keeps the same setting as a bool.
                    zacFile.symbology.Ean8.Enable = ((byte)(checkBox.Checked ? 1 : 0));
                    break;
                case "chkLEAN8_SendCheckDigit":
                    zacFile.ccd.ean.EAN8_SendCheckDigit = checkBox.Checked;
                    zacFile.symbology.Ean8.TCD = ((byte)(checkBox.Checked ? 1 : 0));
                    break;
                case "chkLEAN13_Enable":
                    zacFile.ccd.ean.EAN13_Enable = checkBox.Checked;
                    // Ean13a.Enable is shared by EAN-13 and UPC-A. It is 0 only when both ccd
                    // flags are false. For example, unchecking EAN-13 while UPC-A is enabled
                    // leaves it at 1. The UPC-A case in chkUPC_CheckedChanged computes the same
                    // expression, so the two must stay identical.
                    zacFile.symbology.Ean13a.Enable = ((byte)((!zacFile.ccd.ean.EAN13_Enable && !zacFile.ccd.upc.UPCA_Enable) ? 0 : 1));
                    break;
                case "chkLEAN13_SendCheckDigit":
                    zacFile.ccd.ean.EAN13_SendCheckDigit = checkBox.Checked;
                    zacFile.symbology.Ean13a.TCD = ((byte)(checkBox.Checked ? 1 : 0));
                    break;
            }
            // Reached for every sender whenever Setting is false, including names that matched no
            // case in the switch above.
            this.ZAC_Changed(false);
        }

        /// <summary>
        /// Same two-phase pattern for UPC-A and UPC-E. Each Enable box toggles its group box, and
        /// each LeadingZero and SendCheckDigit box toggles one label.
        /// </summary>
        private void chkUPC_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            this.ReleaseFocus();
            string name = checkBox.Name;
            switch (name)
            {
                case "chkLUPCA_Enable":
                    this.gbxLUPCA.Enabled = checkBox.Checked;
                    break;
                case "chkLUPCA_LeadingZero":
                    this.lblLUPCA_2.Enabled = checkBox.Checked;
                    break;
                case "chkLUPCA_SendCheckDigit":
                    this.lblLUPCA_5.Enabled = checkBox.Checked;
                    break;
                case "chkLUPCE_Enable":
                    this.gbxLUPCE.Enabled = checkBox.Checked;
                    break;
                case "chkLUPCE_LeadingZero":
                    this.lblLUPCE_1.Enabled = checkBox.Checked;
                    break;
                case "chkLUPCE_SendCheckDigit":
                    this.lblLUPCE_3.Enabled = checkBox.Checked;
                    break;
            }
            if (this.Setting)
            {
                return;
            }
            switch (checkBox.Name)
            {
                case "chkLUPCA_Enable":
                    zacFile.ccd.upc.UPCA_Enable = checkBox.Checked;
                    // Recomputes the shared Ean13a.Enable byte from both ccd flags, in the same
                    // way as the EAN-13 case in chkEAN_CheckedChanged.
                    zacFile.symbology.Ean13a.Enable = ((byte)((!zacFile.ccd.ean.EAN13_Enable && !zacFile.ccd.upc.UPCA_Enable) ? 0 : 1));
                    break;
                case "chkLUPCA_LeadingZero":
                    // The LeadingZero options for UPC-A and UPC-E are kept only in ccd; this
                    // handler writes no symbology byte for them.
                    zacFile.ccd.upc.UPCA_LeadingZero = checkBox.Checked;
                    break;
                case "chkLUPCA_SendCheckDigit":
                    zacFile.ccd.upc.UPCA_SendCheckDigit = checkBox.Checked;
                    // Sending the UPC-A check digit is stored in the Ean13a block as UPCA_TCD,
                    // next to the EAN-13 TCD byte, rather than in a block of its own.
                    zacFile.symbology.Ean13a.UPCA_TCD = ((byte)(checkBox.Checked ? 1 : 0));
                    break;
                case "chkLUPCE_Enable":
                    zacFile.ccd.upc.UPCE_Enable = checkBox.Checked;
                    zacFile.symbology.Upce.Enable = ((byte)(checkBox.Checked ? 1 : 0));
                    break;
                case "chkLUPCE_LeadingZero":
                    zacFile.ccd.upc.UPCE_LeadingZero = checkBox.Checked;
                    break;
                case "chkLUPCE_SendCheckDigit":
                    zacFile.ccd.upc.UPCE_SendCheckDigit = checkBox.Checked;
                    zacFile.symbology.Upce.TCD = ((byte)(checkBox.Checked ? 1 : 0));
                    break;
            }
            this.ZAC_Changed(false);
        }

        /// <summary>
        /// Handler for the conversion check boxes chkUE_1 to chkUE_5. Only chkUE_5 has a dependent
        /// control, the cbxUE_FirstCode combo box, which it enables before the Setting check.
        /// </summary>
        private void chkUE_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            this.ReleaseFocus();
            string name = checkBox.Name;
            if (name == "chkUE_5")
            {
                this.cbxUE_FirstCode.Enabled = checkBox.Checked;
            }
            if (this.Setting)
            {
                return;
            }
            switch (checkBox.Name)
            {
                case "chkUE_1":
                    zacFile.ccd.ue.UPCE2A_Enable = checkBox.Checked;
                    // Converting UPC-E to UPC-A is written to Upce.Convert_UPCA as well as to ccd.
                    zacFile.symbology.Upce.Convert_UPCA = ((byte)(checkBox.Checked ? 1 : 0));
                    break;
                case "chkUE_2":
                    // chkUE_2 updates only ccd; no symbology byte is set for it.
                    zacFile.ccd.ue.UPCA2E13_Enable = checkBox.Checked;
                    break;
                case "chkUE_3":
                    zacFile.ccd.ue.ISBN_ISSNConversion = checkBox.Checked;
                    // One check box drives both the ISBN and the ISSN bytes, so this handler
                    // always sets them to the same value.
                    zacFile.symbology.Ean13a.ISBN = ((byte)(checkBox.Checked ? 1 : 0));
                    zacFile.symbology.Ean13a.ISSN = ((byte)(checkBox.Checked ? 1 : 0));
                    break;
                case "chkUE_4":
                    zacFile.ccd.ue.EAN8_To_EAN13 = checkBox.Checked;
                    zacFile.symbology.Ean8.ConvertEAN13 = ((byte)(checkBox.Checked ? 1 : 0));
                    break;
                case "chkUE_5":
                    // chkUE_5 updates only ccd; its other effect is enabling cbxUE_FirstCode
                    // above.
                    zacFile.ccd.ue.EAN13First0CantTransmitted = checkBox.Checked;
                    break;
            }
            this.ZAC_Changed(false);
        }

        /// <summary>
        /// Code 39 handler. chkC39_2 (check digit verification) gates chkC39_3 (send check digit),
        /// chkC39_1 gates two labels, and chkC39_5 gates chkC39_6.
        /// </summary>
        private void chkC39_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            this.ReleaseFocus();
            string name = checkBox.Name;
            switch (name)
            {
                case "chkLC39_Enable":
                    this.gbxLC39.Enabled = checkBox.Checked;
                    break;
                case "chkC39_1":
                    this.lblLC39_1.Enabled = checkBox.Checked;
                    this.lblLC39_4.Enabled = checkBox.Checked;
                    break;
                case "chkC39_2":
                    // While verification is unchecked, sending the check digit cannot be chosen.
                    this.chkC39_3.Enabled = checkBox.Checked;
                    break;
                case "chkC39_3":
                    this.lblLC39_3.Enabled = checkBox.Checked;
                    break;
                case "chkC39_5":
                    this.chkC39_6.Enabled = checkBox.Checked;
                    break;
            }
            if (this.Setting)
            {
                return;
            }
            switch (checkBox.Name)
            {
                case "chkLC39_Enable":
                    zacFile.ccd.code39.Enable = checkBox.Checked;
                    zacFile.symbology.Code39.Enable = ((byte)(checkBox.Checked ? 1 : 0));
                    break;
                case "chkC39_1":
                    zacFile.ccd.code39.SendStartStopChar = checkBox.Checked;
                    zacFile.symbology.Code39.STSP = ((byte)(checkBox.Checked ? 1 : 0));
                    break;
                case "chkC39_2":
                    zacFile.ccd.code39.CheckDigitVerification = checkBox.Checked;
                    zacFile.symbology.Code39.VCD = ((byte)(checkBox.Checked ? 1 : 0));
                    // Setting is raised before chkC39_3 is changed in code. Its CheckedChanged
                    // re-enters this handler, does the UI switch (disabling lblLC39_3) and then
                    // returns early. The model fields are cleared directly here instead of by the
                    // nested call, and ZAC_Changed runs only once.
                    this.Setting = true;
                    this.chkC39_3.Enabled = zacFile.ccd.code39.CheckDigitVerification;
                    // Turning verification off forces sending the check digit off in ccd, in the
                    // symbology TCD byte and on the check box, so the three agree. Turning
                    // verification back on only re-enables chkC39_3 and leaves it unchecked.
                    if (!zacFile.ccd.code39.CheckDigitVerification)
                    {
                        zacFile.ccd.code39.SendCheckDigit = false;
                        zacFile.symbology.Code39.TCD = 0;
                        this.chkC39_3.Checked = false;
                    }
                    // This branch runs only when Setting was false on entry, so clearing it
                    // restores the state it had before.
                    this.Setting = false;
                    break;
                case "chkC39_3":
                    zacFile.ccd.code39.SendCheckDigit = checkBox.Checked;
                    zacFile.symbology.Code39.TCD = ((byte)(checkBox.Checked ? 1 : 0));
                    break;
                case "chkC39_4":
                    zacFile.ccd.code39.FullCode39_Enable = checkBox.Checked;
                    zacFile.symbology.Code39.FullASCII = ((byte)(checkBox.Checked ? 1 : 0));
                    break;
                case "chkC39_5":
                    // The ITPR options (chkC39_5 and chkC39_6) and concatenation (chkC39_7) are
                    // kept only in ccd.
                    zacFile.ccd.code39.ITPRConversion = checkBox.Checked;
                    break;
                case "chkC39_6":
                    zacFile.ccd.code39.ITPR_TransmitAChar = checkBox.Checked;
                    break;
                case "chkC39_7":
                    zacFile.ccd.code39.ConcatenationEnable = checkBox.Checked;
                    break;
            }
            this.ZAC_Changed(false);
        }

        /// <summary>
        /// Min and Max length combo boxes for Code 39. byte.Parse reads the displayed Text, so that
        /// text must be a whole number from 0 to 255, or it throws.
        /// </summary>
        private void cbxC39_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            this.ReleaseFocus();
            // The Setting check comes first here because these combo boxes have no dependent
            // controls to update.
            if (this.Setting)
            {
                return;
            }
            string name = comboBox.Name;
            if (name == "cbxC39_Min")
            {
                zacFile.ccd.code39.Min = byte.Parse(comboBox.Text);
            }
            else
            {
                if (name == "cbxC39_Max")
                {
                    zacFile.ccd.code39.Max = byte.Parse(comboBox.Text);
                }
            }
            this.ZAC_Changed(false);
        }

        /// <summary>
        /// Codabar handler. chkLCodabar_1 gates the start/stop combo box and two labels, and
        /// chkLCodabar_3 (verification) gates chkLCodabar_2 (send check digit).
        /// </summary>
        private void chkLCodabar_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            this.ReleaseFocus();
            string name = checkBox.Name;
            switch (name)
            {
                case "chkLCodabar_Enable":
                    this.gbxLCodabar.Enabled = checkBox.Checked;
                    break;
                case "chkLCodabar_1":
                    this.cbxLCodabar_STSP.Enabled = checkBox.Checked;
                    this.lblLCodabar_1.Enabled = checkBox.Checked;
                    this.lblLCodabar_4.Enabled = checkBox.Checked;
                    break;
                case "chkLCodabar_2":
                    this.lblLCodabar_3.Enabled = checkBox.Checked;
                    break;
                case "chkLCodabar_3":
                    this.chkLCodabar_2.Enabled = checkBox.Checked;
                    break;
            }
            if (this.Setting)
            {
                return;
            }
            switch (checkBox.Name)
            {
                case "chkLCodabar_Enable":
                    zacFile.ccd.codabar.Enable = checkBox.Checked;
                    zacFile.symbology.Codabar.Enable = ((byte)(checkBox.Checked ? 1 : 0));
                    break;
                case "chkLCodabar_1":
                    // Sending start/stop characters and sending the check digit are kept only in
                    // ccd. In this file the Codabar symbology block receives only Enable and STSP.
                    zacFile.ccd.codabar.SendStartStopChar = checkBox.Checked;
                    break;
                case "chkLCodabar_2":
                    zacFile.ccd.codabar.SendCheckDigit = checkBox.Checked;
                    break;
                case "chkLCodabar_3":
                    zacFile.ccd.codabar.CheckDigitVerification = checkBox.Checked;
                    // Same guard as for Code 39: Setting stops the nested CheckedChanged of
                    // chkLCodabar_2 from writing the model. Here only ccd and the check box are
                    // cleared, as there is no symbology byte for it.
                    this.Setting = true;
                    this.chkLCodabar_2.Enabled = zacFile.ccd.codabar.CheckDigitVerification;
                    if (!zacFile.ccd.codabar.CheckDigitVerification)
                    {
                        zacFile.ccd.codabar.SendCheckDigit = false;
                        this.chkLCodabar_2.Checked = false;
                    }
                    this.Setting = false;
                    break;
            }
            this.ZAC_Changed(false);
        }

        /// <summary>
        /// Codabar combo boxes: the start/stop type and the Min and Max lengths.
        /// </summary>
        private void cbxLCodabar_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            this.ReleaseFocus();
            if (this.Setting)
            {
                return;
            }
            string name = comboBox.Name;
            if (name == "cbxLCodabar_STSP")
            {
                // ccd stores the selected index plus 6, so indexes 0 to 3 become 6 to 9.
                zacFile.ccd.codabar.STSP = ((byte)(comboBox.SelectedIndex + 6));
                byte[] array = new byte[]
                {
                    3,
                    0,
                    2,
                    1
                };
                // Subtracting 6 turns the ccd value back into the list index, which selects a byte
                // from the table. Example: SelectedIndex 1 gives ccd 7, array[1] is 0, and
                // symbology STSP becomes 0. Index 0 gives 6, which maps to 3. With no selection
                // (-1) the stored byte is 5, and 5 - 6 = -1 throws IndexOutOfRangeException.
                zacFile.symbology.Codabar.STSP = array[zacFile.ccd.codabar.STSP - 6];
            }
            else
            {
                if (name == "cbxLCodabar_Min")
                {
                    // Min and Max are written only to ccd, parsed from the combo box Text.
                    zacFile.ccd.codabar.Min = byte.Parse(comboBox.Text);
                }
                else
                {
                    if (name == "cbxLCodabar_Max")
                    {
                        zacFile.ccd.codabar.Max = byte.Parse(comboBox.Text);
                    }
                }
            }
            this.ZAC_Changed(false);
        }

        /// <summary>
        /// ITF 2 of 5 handler. chkLITF25_2 (verification) gates chkLITF25_1 (send check digit),
        /// which in turn gates one label.
        /// </summary>
        private void chkLITF25_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            this.ReleaseFocus();
            string name = checkBox.Name;
            switch (name)
            {
                case "chkLITF25_Enable":
                    this.gbxLITF25.Enabled = checkBox.Checked;
                    break;
                case "chkLITF25_1":
                    this.lblLITF25_2.Enabled = checkBox.Checked;
                    break;
                case "chkLITF25_2":
                    this.chkLITF25_1.Enabled = checkBox.Checked;
                    break;
            }
            if (this.Setting)
            {
                return;
            }
            switch (checkBox.Name)
            {
                case "chkLITF25_Enable":
                    zacFile.ccd.interleave25.Enable = checkBox.Checked;
                    zacFile.symbology.Inter25.Enable = ((byte)(checkBox.Checked ? 1 : 0));
                    break;
                case "chkLITF25_1":
                    zacFile.ccd.interleave25.SendCheckDigit = checkBox.Checked;
                    zacFile.symbology.Inter25.TCD = ((byte)(checkBox.Checked ? 1 : 0));
                    break;
                case "chkLITF25_2":
                    zacFile.ccd.interleave25.CheckDigitVerification = checkBox.Checked;
                    zacFile.symbology.Inter25.VCD = ((byte)(checkBox.Checked ? 1 : 0));
                    // Same guard pattern as for Code 39. When verification turns off, sending the
                    // check digit is cleared in ccd, in the symbology TCD byte and on the check
                    // box, without a second ZAC_Changed call.
                    this.Setting = true;
                    this.chkLITF25_1.Enabled = zacFile.ccd.interleave25.CheckDigitVerification;
                    if (!zacFile.ccd.interleave25.CheckDigitVerification)
                    {
                        zacFile.ccd.interleave25.SendCheckDigit = false;
                        zacFile.symbology.Inter25.TCD = 0;
                        this.chkLITF25_1.Checked = false;
                    }
                    this.Setting = false;
                    break;
            }
            this.ZAC_Changed(false);
        }

        /// <summary>
        /// ITF combo boxes: two fixed lengths plus the Min and Max lengths.
        /// </summary>
        private void cbxLITF25_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            this.ReleaseFocus();
            string name = comboBox.Name;
            // This runs before the Setting check, so filling in the Fix values while loading still
            // updates the code-length group box.
            if (name == "cbxLITF25_Fix1" || name == "cbxLITF25_Fix2")
            {
                ComboBox comboBox2 = this.cbxLITF25_Fix1;
                ComboBox comboBox3 = this.cbxLITF25_Fix2;
                // The code-length group box is enabled only when both fixed-length combo boxes
                // show the text "0". Any nonzero fixed length disables the Min and Max range.
                this.gbxITF_CodeLength.Enabled = (comboBox2.Text == "0" && comboBox3.Text == "0");
            }
            if (this.Setting)
            {
                return;
            }
            switch (comboBox.Name)
            {
                case "cbxLITF25_Fix1":
                    zacFile.ccd.interleave25.Fix1 = byte.Parse(comboBox.Text);
                    // Qualification is 1 only when both Fix1 and Fix2 are 0, since as bytes "<= 0"
                    // means "== 0". Example: Fix1 0 and Fix2 14 gives 0. Both cases recompute it
                    // from both stored ccd values, so the length not just changed is read from the
                    // model.
                    zacFile.symbology.Inter25.Qualification = ((byte)((zacFile.ccd.interleave25.Fix1 <= 0 && zacFile.ccd.interleave25.Fix2 <= 0) ? 1 : 0));
                    break;
                case "cbxLITF25_Fix2":
                    zacFile.ccd.interleave25.Fix2 = byte.Parse(comboBox.Text);
                    zacFile.symbology.Inter25.Qualification = ((byte)((zacFile.ccd.interleave25.Fix1 <= 0 && zacFile.ccd.interleave25.Fix2 <= 0) ? 1 : 0));
                    break;
                case "cbxLITF25_Min":
                    zacFile.ccd.interleave25.Min = byte.Parse(comboBox.Text);
                    // ITF Min and Max go to both ccd and the symbology block. The text is parsed
                    // separately for each.
                    zacFile.symbology.Inter25.Min = byte.Parse(comboBox.Text);
                    break;
                case "cbxLITF25_Max":
                    zacFile.ccd.interleave25.Max = byte.Parse(comboBox.Text);
                    zacFile.symbology.Inter25.Max = byte.Parse(comboBox.Text);
                    break;
            }
            this.ZAC_Changed(false);
        }

        /// <summary>
        /// Code 128 handler. chkLC128_3 (check digit enable) gates chkLC128_2 (send check digit),
        /// which gates lblLC128_2.
        /// </summary>
        private void chkLC128_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            this.ReleaseFocus();
            string name = checkBox.Name;
            switch (name)
            {
                case "chkLC128_Enable":
                    this.gbxLC128.Enabled = checkBox.Checked;
                    break;
                case "chkLC128_2":
                    this.lblLC128_2.Enabled = checkBox.Checked;
                    break;
                case "chkLC128_3":
                    this.chkLC128_2.Enabled = checkBox.Checked;
                    break;
            }
            if (this.Setting)
            {
                return;
            }
            switch (checkBox.Name)
            {
                case "chkLC128_Enable":
                    zacFile.ccd.code128.Enable = checkBox.Checked;
                    zacFile.symbology.Code128.Enable = ((byte)(checkBox.Checked ? 1 : 0));
                    break;
                case "chkLC128_1":
                    // FNC2 and the check digit options for Code 128 are kept only in ccd; only
                    // Enable reaches the symbology block.
                    zacFile.ccd.code128.FNC2_Enable = checkBox.Checked;
                    break;
                case "chkLC128_2":
                    zacFile.ccd.code128.SendCheckDigit = checkBox.Checked;
                    break;
                case "chkLC128_3":
                    zacFile.ccd.code128.CheckDigitEnable = checkBox.Checked;
                    // Setting guards the nested CheckedChanged of chkLC128_2 while it is cleared
                    // in code. Disabling check digits also clears SendCheckDigit in ccd.
                    this.Setting = true;
                    this.chkLC128_2.Enabled = zacFile.ccd.code128.CheckDigitEnable;
                    if (!zacFile.ccd.code128.CheckDigitEnable)
                    {
                        zacFile.ccd.code128.SendCheckDigit = false;
                        this.chkLC128_2.Checked = false;
                    }
                    this.Setting = false;
                    break;
            }
            this.ZAC_Changed(false);
        }

        /// <summary>
        /// Code 128 Min and Max lengths, written only to ccd.
        /// </summary>
        private void cbxLC128_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            this.ReleaseFocus();
            if (this.Setting)
            {
                return;
            }
            string name = comboBox.Name;
            if (name == "cbxLC128_Min")
            {
                zacFile.ccd.code128.Min = byte.Parse(comboBox.Text);
            }
            else
            {
                if (name == "cbxLC128_Max")
                {
                    zacFile.ccd.code128.Max = byte.Parse(comboBox.Text);
                }
            }
            this.ZAC_Changed(false);
        }

        /// <summary>
        /// Code 93 handler. Here chkLC93_1 is the check digit enable that gates chkLC93_2 (send
        /// check digit).
        /// </summary>
        private void chkLC93_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            this.ReleaseFocus();
            string name = checkBox.Name;
            switch (name)
            {
                case "chkLC93_Enable":
                    this.gbxLC93.Enabled = checkBox.Checked;
                    break;
                case "chkLC93_1":
                    this.chkLC93_2.Enabled = checkBox.Checked;
                    break;
                case "chkLC93_2":
                    this.lblLC93_3.Enabled = checkBox.Checked;
                    break;
            }
            if (this.Setting)
            {
                return;
            }
            switch (checkBox.Name)
            {
                case "chkLC93_Enable":
                    zacFile.ccd.code93.Enable = checkBox.Checked;
                    zacFile.symbology.Code93.Enable = ((byte)(checkBox.Checked ? 1 : 0));
                    break;
                case "chkLC93_1":
                    zacFile.ccd.code93.CheckDigitEnable = checkBox.Checked;
                    // Same guard as the other check digit pairs: chkLC93_2 is disabled and cleared
                    // without its own handler writing the model.
                    this.Setting = true;
                    this.chkLC93_2.Enabled = zacFile.ccd.code93.CheckDigitEnable;
                    if (!zacFile.ccd.code93.CheckDigitEnable)
                    {
                        zacFile.ccd.code93.SendCheckDigit = false;
                        this.chkLC93_2.Checked = false;
                    }
                    this.Setting = false;
                    break;
                case "chkLC93_2":
                    zacFile.ccd.code93.SendCheckDigit = checkBox.Checked;
                    break;
            }
            this.ZAC_Changed(false);
        }

        /// <summary>
        /// Code 93 Min and Max lengths, written only to ccd.
        /// </summary>
        private void cbxLC93_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            this.ReleaseFocus();
            if (this.Setting)
            {
                return;
            }
            string name = comboBox.Name;
            if (name == "cbxLC93_Min")
            {
                zacFile.ccd.code93.Min = byte.Parse(comboBox.Text);
            }
            else
            {
                if (name == "cbxLC93_Max")
                {
                    zacFile.ccd.code93.Max = byte.Parse(comboBox.Text);
                }
            }
            this.ZAC_Changed(false);
        }

        /// <summary>
        /// Handler for the chinapost group. It has only the Enable box, which toggles gbxLCP and
        /// writes only ccd, with no symbology byte.
        /// </summary>
        private void chkLCP_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            this.ReleaseFocus();
            string name = checkBox.Name;
            if (name == "chkLCP_Enable")
            {
                this.gbxLCP.Enabled = checkBox.Checked;
            }
            if (this.Setting)
            {
                return;
            }
            if (checkBox.Name == "chkLCP_Enable")
            {
                zacFile.ccd.chinapost.Enable = checkBox.Checked;
            }
            this.ZAC_Changed(false);
        }

        /// <summary>
        /// Min and Max lengths for the chinapost group, written only to ccd.
        /// </summary>
        private void cbxLCP_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            this.ReleaseFocus();
            if (this.Setting)
            {
                return;
            }
            string name = comboBox.Name;
            if (name == "cbxLCP_Min")
            {
                zacFile.ccd.chinapost.Min = byte.Parse(comboBox.Text);
            }
            else
            {
                if (name == "cbxLCP_Max")
                {
                    zacFile.ccd.chinapost.Max = byte.Parse(comboBox.Text);
                }
            }
            this.ZAC_Changed(false);
        }

        /// <summary>
        /// MSI handler. Only chkLMSI_Enable is handled; it toggles gbxLMSI before the Setting
        /// check.
        /// </summary>
        private void chkLMSI_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            this.ReleaseFocus();
            string name = checkBox.Name;
            if (name == "chkLMSI_Enable")
            {
                this.gbxLMSI.Enabled = checkBox.Checked;
            }
            if (this.Setting)
            {
                return;
            }
            if (checkBox.Name == "chkLMSI_Enable")
            {
                zacFile.ccd.msi.Enable = checkBox.Checked;
                zacFile.symbology.Msi.Enable = ((byte)(checkBox.Checked ? 1 : 0));
                // Every Enable toggle resets cbxLMSI_1 to index 3, which discards the earlier
                // choice. The combo box must hold at least four items, or the setter throws
                // ArgumentOutOfRangeException. Setting is false at this point, so any
                // SelectedIndexChanged handler on that combo box runs normally.
                this.cbxLMSI_1.SelectedIndex = 3;
                // MSI_Flag is set to 131 when MSI is checked and to 130 when it is unchecked.
                zacFile.ccd.msi.MSI_Flag = (byte)(checkBox.Checked ? 131 : 130);
            }
            this.ZAC_Changed(false);
        }
    }
}
