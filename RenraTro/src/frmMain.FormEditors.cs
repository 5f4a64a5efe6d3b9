/*
 * Edits the cells of the form-item list view in place and keeps the shared static state that goes
 * with them. A click on a row works out which column was hit, then lays a single combo box or text
 * box over that cell and fills it with labels, switching to Portuguese for the PRIRIRO project.
 * Each editor's change, key or leave handler writes the chosen value into
 * zacFile.form[idxForm].item[idxFormItem] and calls LvwForm_Settings to redraw the row, while its
 * Leave handler hides the editor again. The Setting flag stays true while lvwForm_Click loads an
 * editor, so the change handlers skip saving that programmatic update. A per-row button opens a
 * modal detail dialog chosen by the item's data type.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using static Language;

namespace RenraTro
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Project selector; the handlers below compare it with PRIRIRO, together with the language
        /// combo's text, to decide whether to show Portuguese labels.
        /// </summary>
        public static ZAC.PROJ_NAME proj_alias = ZAC.PROJ_NAME.CALVERIO;
        public static bool first_run_bema = false;
        /// <summary>
        /// When this is Hebrew, lvwForm_Click sets the prompt text box to right-to-left before
        /// showing it.
        /// </summary>
        public static ZAC.ENCODE_TYPE encode_type = ZAC.ENCODE_TYPE.DEFAULT;

        /// <summary>
        /// Shared document model: every editor in this file reads and writes through
        /// zacFile.form[idxForm], and btnMoreEdit_Click passes it to the detail dialogs.
        /// </summary>
        public static ZAC.ZACFile zacFile = new ZAC.ZACFile();

        public static string Copyright = "";
        public static string Website = "";
        public static string Company = "";
        public static string Contact = "";
        public static string E_mail = "";
        public static string title = "";

        /// <summary>
        /// Index 0 is a caption and the remaining entries are messages addressed by position, so
        /// inserting or reordering entries shifts the index of every message after that point.
        /// </summary>
        public static string[] Message = { "System Message",
                        "The file path can not be empty !!",
                        "This file path is not valid !!",
                        "This file does not existed !!",
                        "The output file is locked. Please close this file.",
                        "Data conversion has been completed.",
                        "Did not detect any relation devices !!",
                        "The output file path can not be empty !!",
                        "Searching for devices, please wait for a while ...",
                        "Device not ready !!",
                        "The received data has error !!",
                        "The device is not responding!",
                        "Ready to start receive data.",
                        "Receive data Timeout !!",
                        "Receive",
                        "records",
                        "Exit to receive data !!",
                        "Receive data has been completed !!",
                        "Port open failed !!",
                        "Do you want to view received data ?",
                        "Load data has been completed !!",
                        "Searching for drive installation message.",
                        "View hardware driver information :",
                        "VCOM Driver installation is complete !!",
                        "VCOM driver installation failed / canceled !!",
                        "The file has not been saved, and whether to save the file ?",
                        "This file format is wrong, please confirm !!",
                        "Does not support this type of file format !!",
                        "This file is not GAB access patterns !!",
                        "This file is not ZAC access patterns !!",
                        "This operation will set all prompt words back to factory default.",
                        "Do you want to perform ?",
                        "This operation will set all public settings back to factory default.",
                        "Modify preamble/postamble string succeed !!",
                        "This operation will set current menu settings back to default.",
                        "This operation will set current lookup file settings back to default.",
                        "This operation will set current form settings back to default.",
                        "Password authentication result is wrong !!",
                        "Send packets",
                        "Ready to start sending application !!",
                        "Send application failed !!",
                        "Exit to send application !!",
                        "Send application has been completed !!",
                        "Upload packets",
                        "Did not find the file !!",
                        "Ready to start sending this lookup table !!",
                        "Send this lookup table failed !!",
                        "Send this lookup table timeout !!",
                        "Memory full !!",
                        "Stop sending this lookup table !!",
                        "Send this lookup table completed !!",
                        "Are you sure to exit this simulator ?",
                        "Invalid directory !!",
                        "Stop uploading this application !!",
                        "Upload this application completed !!",
                        "Did not receive enough data packets !!",
                        "Ready to start upload this application !!",
                        "Upload this application failed !!" };

        /// <summary>
        /// Checked after a detail dialog closes: when it is false, btnMoreEdit_Click calls
        /// ZAC_Changed(false).
        /// </summary>
        public static bool ZAC_SaveFile = true; // Flag to check whether file is saved

        /// <summary>
        /// Picks the clicked column from X_Axis, then positions, fills and focuses the matching
        /// editor over that cell of selectedItem, unless the cell is grayed out.
        /// </summary>
        private void lvwForm_Click(object sender, EventArgs e)
        {
            // Positions follow the data_type codes that IndexOfDataType returns, because that
            // method maps the chosen label back by its position in a longer list that adds MSQI,
            // Date and Time.
            string[] _dataArray = { "Nil", "Text", "Integer", "Real", "Letter", "Auto [+/-]", "Boolean", "Lookup", "Fixed Data", "Prompt", "Counter", "Passdown", "Extension", "Pause", "Alphmeric" };
            string[] _dataStampArray = { "Date", "Time" };
            string[] _subArray = { "Accumulator" };
            // Used when the form has no lookup file; the position of the chosen label is what
            // cbxForm_Variables_SelectedIndexChanged stores as the item's variable.
            string[] _varArray = { "Nil", "get v1", "get v2", "get v3", "get v4", "get v5", "get v6", "get v7", "get v8", "set v1", "set v2", "set v3", "set v4", "set v5", "set v6", "set v7", "set v8", "get&set v1", "get&set v2", "get&set v3", "get&set v4", "get&set v5", "get&set v6", "get&set v7", "get&set v8" };
            string[] _inputArray = new string[] { "Reader", "Keypad", "Both" };
            // Layout: index 0 is Nil, 1–8 are the fields, 9–16 the minus forms and 17–24 the plus
            // forms; the Variables case below reaches each block through the offsets +1, +9 and
            // +17.
            string[] _lookupArray = { "Nil", "Field1", "Field2", "Field3", "Field4", "Field5", "Field6", "Field7", "Field8", "-Field1", "-Field2", "-Field3", "-Field4", "-Field5", "-Field6", "-Field7", "-Field8", "+Field1", "+Field2", "+Field3", "+Field4", "+Field5", "+Field6", "+Field7", "+Field8" };

            // dataX and dataW track the left and right edges of the column under test, starting
            // with column 0 at 0 to its width.
            int dataW = lvwForm.Columns[0].Width;
            int dataX = 0;
            // Compared against cumulative column widths starting at 0, so it must be a horizontal
            // position measured from the list's left edge.
            int xAxis = X_Axis;
            bool validCell = false;
            int i = 0;
            int ii = 0;
            int _lvsi = 0;
            int _lvii = 0;

            #region For External Use, Do not detele this area.
            
            // The Portuguese labels must match those in IndexOfDataType and
            // cbxForm_Variables_SelectedIndexChanged, or the chosen text will not map back to a
            // code; in _varArray only the Nil entry is translated.
            if (frmMain.proj_alias == ZAC.PROJ_NAME.PRIRIRO && cbxLanguage.Text == "Português")
            {
                _dataArray = new string[] { "Nada", "Texto", "Inteiro", "Real", "Letra", "Auto [+/-]", "Boolean", "Arq.Tab", "Dado fixo", "Prompt", "Contador", "Passar adiante", "Extensão", "Pausa", "Alfanumérico" };
                _dataStampArray = new string[] { "Data", "Hora" };
                _varArray[0] = "Nada"; // Equal to Nil in other language
                _inputArray = new string[] { "Leitor", "Teclado", "Ambos" };
                _subArray = new string[] { "Acumulador" };
                _lookupArray = new string[] { "Nada", "Campo 1", "Campo 2", "Campo 3", "Campo 4", "Campo 5", "Campo 6", "Campo 7", "Campo 8", "-Campo 1", "-Campo 2", "-Campo 3", "-Campo 4", "-Campo 5", "-Campo 6", "-Campo 7", "-Campo 8", "+Campo 1", "+Campo 2", "+Campo 3", "+Campo 4", "+Campo 5", "+Campo 6", "+Campo 7", "+Campo 8" };
            }
            // Assigns by index instead of adding, so cbxForm_InputType must already hold at least
            // three items; the order Reader, Keypad, Both is the order of the input_type codes
            // stored from SelectedIndex.
            for (i = 0; i < _inputArray.Length; i++)
            {
                cbxForm_InputType.Items[i] = _inputArray[i];
            }
            #endregion

            // Walks the columns until X_Axis falls strictly inside one. Example: widths 100, 80,
            // 120 and x = 150 give ii = 0 (miss, edges become 100..180), then ii = 1 (hit), so
            // case 2 runs. A click on an exact edge or past the last edge ends the loop with ii =
            // Count - 1, which leaves the edges at the last column.
            for (ii = 0; ii < lvwForm.Columns.Count - 1; ii++)
            {
                if (xAxis > dataX && xAxis < dataW)
                {
                    break;
                }
                dataX = dataW;
                dataW += lvwForm.Columns[ii + 1].Width;
            }

            if (ii < 0)
            {
                return;
            }

            // Raised so that setting editor Text and Items below does not make the
            // SelectedIndexChanged handlers write back into zacFile.
            Setting = true;

            // ii + 1 is the 1-based column number; column 1 has no case, so clicking it opens no
            // editor.
            switch (ii + 1)
            {
                case 2: // Data type
                    // A sub-item drawn in gray is treated as read-only, so no editor appears for
                    // it.
                    if (lvwForm.Items[idxFormItem].SubItems[1].ForeColor != Color.Gray)
                    {
                        // Sized to the column width and row height and offset by the row's own X,
                        // so the combo covers exactly the clicked cell.
                        cbxForm_DataType.Size = new Size(dataW - dataX, selectedItem.Bounds.Bottom - selectedItem.Bounds.Top);
                        cbxForm_DataType.Location = new Point(dataX + selectedItem.Bounds.X, selectedItem.Bounds.Y);

                        // Rebuilt on each click because the list depends on the stamp option and
                        // on whether the form has a lookup.
                        cbxForm_DataType.Items.Clear();
                        for (i = 0; i < _dataArray.Length; i++)
                        {
                            cbxForm_DataType.Items.Add(_dataArray[i]);
                        }
                        
                        // Date and Time are offered only while rdoForm_Stamp_0 is checked.
                        if (rdoForm_Stamp_0.Checked == true)
                        {
                            for (i = 0; i < _dataStampArray.Length; i++)
                            {
                                cbxForm_DataType.Items.Add(_dataStampArray[i]);
                            }
                        }

                        // lookup is 1-based with 0 meaning none (lookup - 1 is used as the index
                        // below), so Accumulator is offered only when the form has a lookup file.
                        if (zacFile.form[idxForm].lookup > 0)
                        {
                            for (i = 0; i < _subArray.Length; i++)
                            {
                                cbxForm_DataType.Items.Add(_subArray[i]);
                            }
                        }

                        // Loads the cell's current text while Setting is still true, so the change
                        // handler does not save it.
                        cbxForm_DataType.Text = selectedItem.SubItems[ii].Text;
                        cbxForm_DataType.Show();
                        cbxForm_DataType.Focus();
                    }
                    break;

                case 3: // Prompt
                    if (lvwForm.Items[idxFormItem].SubItems[2].ForeColor != Color.Gray)
                    {
                        // Hebrew prompts are edited right-to-left; any other encoding resets the
                        // text box to left-to-right.
                        if (encode_type == ZAC.ENCODE_TYPE.Hebrew)
                        {
                            txtForm_Prompt.RightToLeft = RightToLeft.Yes;
                        }
                        else
                        {
                            txtForm_Prompt.RightToLeft = RightToLeft.No;
                        }
                        txtForm_Prompt.Size = new Size(dataW - dataX, selectedItem.Bounds.Bottom - selectedItem.Bounds.Top);
                        txtForm_Prompt.Location = new Point(dataX + selectedItem.Bounds.X, selectedItem.Bounds.Y);
                        txtForm_Prompt.Show();
                        // Prompt length limit is 16 characters when font_size is 0 and 12 for any
                        // other font size.
                        txtForm_Prompt.MaxLength = (zacFile.form[idxForm].font_size == 0) ? 16 : 12;
                        txtForm_Prompt.Text = selectedItem.SubItems[ii].Text;
                        // Selects the whole existing prompt so that typing replaces it.
                        txtForm_Prompt.SelectAll();
                        txtForm_Prompt.Focus();
                    }
                    break;

                case 4: // Input type
                    if (lvwForm.Items[idxFormItem].SubItems[3].ForeColor != Color.Gray)
                    {
                        cbxForm_InputType.Size = new Size(dataW - dataX, selectedItem.Bounds.Bottom - selectedItem.Bounds.Top);
                        cbxForm_InputType.Location = new Point(dataX + selectedItem.Bounds.X, selectedItem.Bounds.Y);
                        cbxForm_InputType.Text = selectedItem.SubItems[ii].Text;
                        cbxForm_InputType.Show();
                        cbxForm_InputType.Focus();
                    }
                    break;

                case 5: // Min
                    if (lvwForm.Items[idxFormItem].SubItems[4].ForeColor != Color.Gray)
                    {
                        cbxForm_Min.Size = new Size(dataW - dataX, selectedItem.Bounds.Bottom - selectedItem.Bounds.Top);
                        cbxForm_Min.Location = new Point(dataX + selectedItem.Bounds.X, selectedItem.Bounds.Y);
                        cbxForm_Min.Text = selectedItem.SubItems[ii].Text;
                        cbxForm_Min.Show();
                        cbxForm_Min.Focus();
                    }
                    break;

                case 6: // Max
                    if (lvwForm.Items[idxFormItem].SubItems[5].ForeColor != Color.Gray)
                    {
                        cbxForm_Max.Size = new Size(dataW - dataX, selectedItem.Bounds.Bottom - selectedItem.Bounds.Top);
                        cbxForm_Max.Location = new Point(dataX + selectedItem.Bounds.X, selectedItem.Bounds.Y);
                        cbxForm_Max.Text = selectedItem.SubItems[ii].Text;
                        cbxForm_Max.Show();
                        cbxForm_Max.Focus();
                    }
                    break;

                case 7: // Variables
                    if (lvwForm.Items[idxFormItem].SubItems[6].ForeColor != Color.Gray)
                    {
                        // Cleared first, so a data type with no matching case below leaves the
                        // list empty and validCell false, and no editor is shown.
                        cbxForm_Variables.Items.Clear();
                        validCell = false;

                        // With no lookup file, all get, set and get&set variable choices are
                        // offered.
                        if (zacFile.form[idxForm].lookup == 0)
                        {
                            for (_lvii = 0; _lvii < _varArray.Length; _lvii++)
                            {
                                cbxForm_Variables.Items.Add(_varArray[_lvii]);
                            }
                            validCell = true;
                        }
                        else
                        {
                            // With a lookup file, the choices depend on the item's type and on
                            // number_of_field of lookup entry lookup - 1. Example: Integer with 3
                            // fields offers Nil, Field1–3, -Field1–3 and +Field1–3, which is 10
                            // items, while Text with 3 fields offers only Nil and Field1–3.
                            switch (zacFile.form[idxForm].item[idxFormItem].data_type)
                            {
                                case ZAC.Data_Type_Text:
                                case ZAC.Data_Type_Letter:
                                case 6:     //data_type = Boolean
                                case ZAC.Data_Type_Lookup:
                                case 14:    //data_type = Alphmeric
                                case 15:    //data_type = MSQI
                                case ZAC.Data_Type_Accumulator:
                                    cbxForm_Variables.Items.Add(_lookupArray[0]);
                                    // Any number_of_field above 8 would index past the plain field
                                    // block into the minus labels.
                                    for (_lvsi = 0; _lvsi < zacFile.lookup[zacFile.form[idxForm].lookup - 1].number_of_field; _lvsi++)
                                    {
                                        cbxForm_Variables.Items.Add(_lookupArray[_lvsi + 1]);
                                    }
                                    validCell = true;
                                    break;
                                // Numeric types also get the signed forms, taken from the -Field
                                // block (+9) and the +Field block (+17).
                                case ZAC.Data_Type_Integer:
                                case ZAC.Data_Type_Real:
                                case ZAC.Data_Type_Auto_Sign:
                                    cbxForm_Variables.Items.Add(_lookupArray[0]);
                                    for (_lvsi = 0; _lvsi < zacFile.lookup[zacFile.form[idxForm].lookup - 1].number_of_field; _lvsi++)
                                    {
                                        cbxForm_Variables.Items.Add(_lookupArray[_lvsi + 1]);
                                    }
                                    for (_lvsi = 0; _lvsi < zacFile.lookup[zacFile.form[idxForm].lookup - 1].number_of_field; _lvsi++)
                                    {
                                        cbxForm_Variables.Items.Add(_lookupArray[_lvsi + 9]);
                                    }
                                    for (_lvsi = 0; _lvsi < zacFile.lookup[zacFile.form[idxForm].lookup - 1].number_of_field; _lvsi++)
                                    {
                                        cbxForm_Variables.Items.Add(_lookupArray[_lvsi + 17]);
                                    }
                                    validCell = true;
                                    break;
                            }
                        }

                        // The editor is shown only if one of the branches above filled its list.
                        if (validCell == true)
                        {
                            cbxForm_Variables.Size = new Size(dataW - dataX, selectedItem.Bounds.Bottom - selectedItem.Bounds.Top);
                            cbxForm_Variables.Location = new Point(dataX + selectedItem.Bounds.X, selectedItem.Bounds.Y);
                            cbxForm_Variables.Text = selectedItem.SubItems[ii].Text;
                            cbxForm_Variables.Show();
                            cbxForm_Variables.Focus();
                        }
                    }
                    break;
            }

            // Cleared on every path out of the switch, so later user changes in the editors are
            // saved again.
            Setting = false;
        }

        /// <summary>
        /// Turns a data-type label back into its byte code: the position in the 18-entry list, then
        /// ZAC.Data_Type_Accumulator plus the position in the function list, else
        /// ZAC.Data_Type_Nil. Example: "Real" gives 3, "Time" gives 17, and text matching nothing
        /// gives Data_Type_Nil.
        /// </summary>
        private byte IndexOfDataType(string text)
        {
            string[] _dataArray = { "Nil", "Text", "Integer", "Real", "Letter", "Auto [+/-]", "Boolean", "Lookup", "Fixed Data", "Prompt", "Counter", "Passdown", "Extension", "Pause", "Alphmeric", "MSQI", "Date", "Time" };
            string[] _funcArray = { "Accumulator" };

            int index = -1;
            int i = 0;
            int ii = 0;

            // Must use the same Portuguese labels as lvwForm_Click, or a translated choice would
            // fall through to Data_Type_Nil.
            if (frmMain.proj_alias == ZAC.PROJ_NAME.PRIRIRO && cbxLanguage.Text == "Português")
            {
                _dataArray = new string[] { "Nada", "Texto", "Inteiro", "Real", "Letra", "Auto [+/-]", "Boolean", "Arq.Tab", "Dado fixo", "Prompt", "Contador", "Passar adiante", "Extensão", "Pausa", "Alfanumérico", "MSQI", "Data", "Hora" };
                _funcArray = new string[] { "Acumulador" };
            }

            // Label lists are matched exactly, case and spacing included.
            for (i = 0; i < _dataArray.Length; i++)
            {
                if (text == _dataArray[i])
                {
                    index = i;
                    break;
                }
            }
            if (index < 0)
            {
                for (ii = 0; ii < _funcArray.Length; ii++)
                {
                    if (text == _funcArray[ii])
                    {
                        // Function types are numbered on from the accumulator code, so a second
                        // function label would get Data_Type_Accumulator + 1.
                        index = ZAC.Data_Type_Accumulator + ii;
                        break;
                    }
                }
            }
            if (index < 0)
            {
                index = ZAC.Data_Type_Nil;
            }
            // Every result here is either a list position below 18 or one of the ZAC codes, so the
            // cast relies on those codes fitting in a byte.
            return (byte)index;
        }

        /// <summary>
        /// Saves the chosen data type for the current item and redraws the row.
        /// </summary>
        private void cbxForm_DataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Called before the Setting check, so it runs even when lvwForm_Click changes the
            // selection in code.
            ReleaseFocus();
            if (Setting == true)
            {
                return;
            }



            // selectedItem is null when no row is selected; nothing is saved in that case.
            if (selectedItem != null)
            {
                // Saving the new type and then calling LvwForm_Settings redraws the row, which
                // can change which cells are grayed out.
                zacFile.form[idxForm].item[idxFormItem].data_type = IndexOfDataType(cbxForm_DataType.Text);
                // Redrawing can change which cells in the row are grayed out.
                LvwForm_Settings(true, false);
            }

        }

        /// <summary>
        /// Hides the combo when focus leaves it; the value was already saved in the change handler.
        /// </summary>
        private void cbxForm_DataType_Leave(object sender, EventArgs e)
        {
            if (selectedItem != null)
            {
                cbxForm_DataType.Hide();
            }
        }

        private void txtForm_Prompt_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter and Escape both commit: the text is encoded into the item's prompt field through
        /// Encoder, and then the box is hidden and the row redrawn.
        /// </summary>
        private void txtForm_Prompt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
            {
                Encoder(txtForm_Prompt.Text, ref zacFile.form[idxForm].item[idxFormItem].prompt, true);
                txtForm_Prompt.Hide();
                ReleaseFocus();
                LvwForm_Settings(true, false);
            }
        }

        /// <summary>
        /// Commits only when the text differs from what the cell shows, which avoids re-encoding an
        /// unchanged prompt, for example right after Enter has already saved it.
        /// </summary>
        private void txtForm_Prompt_Leave(object sender, EventArgs e)
        {
            if (selectedItem != null)
            {
                if (txtForm_Prompt.Text != lvwForm.Items[idxFormItem].SubItems[2].Text)
                {
                    Encoder(txtForm_Prompt.Text, ref zacFile.form[idxForm].item[idxFormItem].prompt, true);
                    LvwForm_Settings(true, false);
                }
                txtForm_Prompt.Hide();
                ReleaseFocus();
            }
        }

        /// <summary>
        /// Saves the chosen input type and adjusts the auto_enter, read_partial_barcode and
        /// start_position fields based on date and time values.
        /// </summary>
        private void cbxForm_InputType_SelectedIndexChanged(object sender, EventArgs e)
        {
            string inputType = "";
            byte dataType = 0;

            ReleaseFocus();
            if (Setting == true)
            {
                return;
            }



            if (selectedItem != null)
            {

                // Reads the item's stored input_type, before it is overwritten, and compares it
                // below with the Date and Time data-type codes.
                dataType = zacFile.form[idxForm].item[idxFormItem].input_type;
                inputType = cbxForm_InputType.Text;

                // When the stored value equals a Date or Time code, the three fields are reset to
                // auto_enter 1, partial read off and start position 0.
                if (dataType == ZAC.Data_Type_Date || dataType == ZAC.Data_Type_Time)
                {
                    zacFile.form[idxForm].item[idxFormItem].auto_enter = 1;
                    zacFile.form[idxForm].item[idxFormItem].read_partial_barcode = 0;
                    zacFile.form[idxForm].item[idxFormItem].start_position = 0;
                }

                // Runs after the block above, so when the selected text is "Date" or "Time" its
                // values (auto_enter 0, partial read on, start position 1) are the ones kept.
                if (inputType == "Date" || inputType == "Time")
                {
                    zacFile.form[idxForm].item[idxFormItem].auto_enter = 0;
                    zacFile.form[idxForm].item[idxFormItem].read_partial_barcode = 1;
                    zacFile.form[idxForm].item[idxFormItem].start_position = 1;
                }

                // Stores the list position (0 Reader, 1 Keypad, 2 Both) as the item's input_type.
                zacFile.form[idxForm].item[idxFormItem].input_type = (byte)cbxForm_InputType.SelectedIndex;
                LvwForm_Settings(true, false);
            }

        }

        private void cbxForm_InputType_Leave(object sender, EventArgs e)
        {
            if (selectedItem != null)
            {
                cbxForm_InputType.Hide();
            }
        }

        /// <summary>
        /// Saves the chosen minimum for the current item and redraws the row.
        /// </summary>
        private void cbxForm_Min_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReleaseFocus();
            if (Setting == true)
            {
                return;
            }

            if (selectedItem != null)
            {

                // The combo text must parse as a whole number from 0 to 255; byte.Parse throws
                // FormatException or OverflowException otherwise.
                zacFile.form[idxForm].item[idxFormItem].min = byte.Parse(cbxForm_Min.Text);
                LvwForm_Settings(true, false);
            }
        }

        private void cbxForm_Min_Leave(object sender, EventArgs e)
        {
            if (selectedItem != null)
            {
                cbxForm_Min.Hide();
            }
        }

        /// <summary>
        /// Saves the chosen maximum; like the minimum, the text must parse as a byte.
        /// </summary>
        private void cbxForm_Max_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReleaseFocus();
            if (Setting == true)
            {
                return;
            }



            if (selectedItem != null)
            {
                zacFile.form[idxForm].item[idxFormItem].max = byte.Parse(cbxForm_Max.Text);
                LvwForm_Settings(true, false);
            }
        }

        private void cbxForm_Max_Leave(object sender, EventArgs e)
        {
            if (selectedItem != null)
            {
                cbxForm_Max.Hide();
            }
        }

        /// <summary>
        /// Maps the chosen variable label back to its position in the matching full 25-entry list
        /// and stores that as the item's variable.
        /// </summary>
        private void cbxForm_Variables_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] _varArray_1 = { "Nil", "get v1", "get v2", "get v3", "get v4", "get v5", "get v6", "get v7", "get v8", "set v1", "set v2", "set v3", "set v4", "set v5", "set v6", "set v7", "set v8", "get&set v1", "get&set v2", "get&set v3", "get&set v4", "get&set v5", "get&set v6", "get&set v7", "get&set v8" };
            string[] _varArray_2 = { "Nil", "Field1", "Field2", "Field3", "Field4", "Field5", "Field6", "Field7", "Field8", "-Field1", "-Field2", "-Field3", "-Field4", "-Field5", "-Field6", "-Field7", "-Field8", "+Field1", "+Field2", "+Field3", "+Field4", "+Field5", "+Field6", "+Field7", "+Field8" };

            // Portuguese labels must match those lvwForm_Click put into the combo, or IndexOfArray
            // will not find the text.
            if (frmMain.proj_alias == ZAC.PROJ_NAME.PRIRIRO && cbxLanguage.Text == "Português")
            {
                _varArray_1[0] = "Nada";
                _varArray_2[0] = "Nada";
                _varArray_2 = new string[] { "Nada", "Campo 1", "Campo 2", "Campo 3", "Campo 4", "Campo 5", "Campo 6", "Campo 7", "Campo 8", "-Campo 1", "-Campo 2", "-Campo 3", "-Campo 4", "-Campo 5", "-Campo 6", "-Campo 7", "-Campo 8", "+Campo 1", "+Campo 2", "+Campo 3", "+Campo 4", "+Campo 5", "+Campo 6", "+Campo 7", "+Campo 8" };
            }



            ReleaseFocus();
            if (Setting == true)
            {
                return;
            }

            if (selectedItem != null)
            {
                // The list is chosen the same way lvwForm_Click chose it: get/set variables
                // without a lookup file and lookup fields with one.
                if (zacFile.form[idxForm].lookup == 0)
                {
                    zacFile.form[idxForm].item[idxFormItem].variable = (byte)IndexOfArray(_varArray_1, cbxForm_Variables.Text);
                }
                else
                {
                    // Stores the position in the full list, not in the shorter list shown, so
                    // codes stay fixed: Field n is n, -Field n is 8 + n and +Field n is 16 + n.
                    // Example: "-Field2" is stored as 10 whatever the field count.
                    zacFile.form[idxForm].item[idxFormItem].variable = (byte)IndexOfArray(_varArray_2, cbxForm_Variables.Text);
                }
                LvwForm_Settings(true, false);
            }
        }

        private void cbxForm_Variables_Leave(object sender, EventArgs e)
        {
            if (selectedItem != null)
            {
                cbxForm_Variables.Hide();
            }
        }
        /// <summary>
        /// Opens the detail dialog for the row whose button was pressed, choosing the dialog by
        /// that item's data type.
        /// </summary>
        private void btnMoreEdit_Click(object sender, EventArgs e)
        {
            Button _sender = (Button)sender;

            byte idx = 0;
            string compName = "";
            int Row = 0;

            compName = _sender.Name;
            // The row comes from the last character of the button's name. Example: a name ending
            // in "3" gives row 2, so only names ending in a digit from 1 to 9 map to rows 0–8.
            Row = int.Parse(compName.Substring(compName.Length - 1, 1)) - 1;
            idx = zacFile.form[idxForm].item[Row].data_type;

            // Selects the row in the list so that it matches the item being edited in the dialog.
            lvwForm.Items[Row].Selected = true;

            ReleaseFocus();

            // A start position of 0 is raised to 1 before the dialog opens, so the dialog never
            // sees 0.
            if (zacFile.form[idxForm].item[Row].start_position == 0)
            {
                zacFile.form[idxForm].item[Row].start_position = 1;
            }

            Form m_pForm;
            // Lookup and Counter items open frmLookup, Date and Time items open frmShowTime, and
            // every other type opens frmMore.
            if (idx == ZAC.Data_Type_Lookup || idx == ZAC.Data_Type_Counter)
            {
                m_pForm = new frmLookup(zacFile, idxForm, Row, cbxLanguage.Text);
            }
            else if (idx == ZAC.Data_Type_Date || idx == ZAC.Data_Type_Time)
            {
                m_pForm = new frmShowTime(zacFile, idxForm, Row, cbxLanguage.Text);
            }
            else
            {
                m_pForm = new frmMore(zacFile, idxForm, Row, cbxLanguage.Text);
            } 
            // Shown modally, so the code after it runs only once the dialog has closed.
            m_pForm.ShowDialog();
            m_pForm.Dispose();
            m_pForm = null;

            // A false ZAC_SaveFile at this point leads to ZAC_Changed(false).
            if (ZAC_SaveFile == false)
                ZAC_Changed(false);
        }

        /// <summary>
        /// Static, so every frmMain instance shares one list of language entries and names.
        /// </summary>
        public static List<_LangInfo> lang = new List<_LangInfo>();
        public static List<String> langArray = new List<string>();
        private static string matchStr = "";
    }
}
