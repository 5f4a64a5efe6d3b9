/*
 * Backs the lookup page of the editor, which shows one entry of zacFile.lookup in a list of field
 * rows. Lookup_Initialize builds the list once, including a hidden offset spinner and a hidden
 * length spinner inside it and eight key-field radio buttons. LoadZAC_Lookup then fills the page
 * from the entry chosen in the tree and records that entry in idxLookup. DelimiterMode recomputes
 * field offsets from lengths for that entry. Selecting a row tints the matching radio button. A
 * mouse press stores the clicked row and x position in the fields selectedItem and X_Axis, which
 * the menu page also writes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenraTro
{
	partial class frmMain
	{
        /// <summary>
        /// Creates the controls placed inside lvwLookup: two spinners that start at zero size,
        /// hidden and at the origin, and the key-field radio buttons. These must exist before
        /// LoadZAC_Lookup runs, because it reads them. The offset range 1–65535 fits the ushort
        /// offsets that DelimiterMode writes, and lengths are limited to 1–255.
        /// </summary>
        private void AddLookupEvents()
        {
            nudLookUp_Offset = new NumericUpDown();
            nudLookUp_Offset.Font = new Font("Verdana", 9.0f);
            nudLookUp_Offset.Size = new Size(0, 0);
            nudLookUp_Offset.Minimum = 1;
            nudLookUp_Offset.Maximum = 65535;
            nudLookUp_Offset.Location = new Point(0, 0);
            lvwLookup.Controls.Add(nudLookUp_Offset);
            nudLookUp_Offset.ValueChanged += new EventHandler(nudLookUp_Offset_ValueChanged);
            nudLookUp_Offset.Leave += new EventHandler(nudLookUp_Offset_Leave);
            nudLookUp_Offset.Hide();

            nudLookUp_Length = new NumericUpDown();
            nudLookUp_Length.Font = new Font("Verdana", 9.0f);
            nudLookUp_Length.Size = new Size(0, 0);
            nudLookUp_Length.Minimum = 1;
            nudLookUp_Length.Maximum = 255;
            nudLookUp_Length.Location = new Point(0, 0);
            lvwLookup.Controls.Add(nudLookUp_Length);
            nudLookUp_Length.ValueChanged += new EventHandler(nudLookUp_Length_ValueChanged);
            nudLookUp_Length.Leave += new EventHandler(nudLookUp_Length_Leave);
            nudLookUp_Length.Hide();

            // There is one radio button per possible field row, at a fixed x of 300 and a y of
            // i*23+24. For example, i = 2 gives y = 70. Names are one-based (rdoKeyField1 to
            // rdoKeyField8), all eight share one handler, and LoadZAC_Lookup later shows only
            // those that have a row.
            for(int i = 0; i < 8; i++)
            {
                rdoKeyField[i]          = new RadioButton();
                rdoKeyField[i].Name     = "rdoKeyField" + (i + 1).ToString();
                rdoKeyField[i].Size     = new Size(16, 16);
                rdoKeyField[i].Location = new Point(300, i * 23 + 24);
                lvwLookup.Controls.Add(rdoKeyField[i]);
                rdoKeyField[i].CheckedChanged += new EventHandler(rdoKeyField_CheckedChanged);
                rdoKeyField[i].Visible         = false;
            }
        }

        /// <summary>
        /// The 1×22 small image list sets the list's row height to fit a 22-pixel image. The
        /// delimiter combo is filled before index 44 is selected, so that the index exists in the
        /// list.
        /// </summary>
        private void Lookup_Initialize()
        {
            ImageList iml = new ImageList(components);
            iml.ImageSize = new Size(1, 22);
            iml.TransparentColor = Color.Transparent;

            lvwLookup.SmallImageList = iml;

            AddLookupEvents();
            lvwLookup.ColumnWidthChanging += new ColumnWidthChangingEventHandler(LockColumnWidth);
            AddFullASCII(cbxLookUp_Delimiter);

            cbxLookUp_Delimiter.SelectedIndex = 44;
        }

        /// <summary>
        /// LoadZAC_Lookup calls this with number_of_field &gt; 0, so an entry with no fields leaves
        /// the whole page disabled.
        /// </summary>
        private void Lookup_Enable(bool enable)
        {
            gbxLookUp_Properties.Enabled = enable;
            gbxLookUp_Data.Enabled       = enable;
            gbxLookUp_Match.Enabled      = enable;
            gbxLookUp_Wrong.Enabled      = enable;
            lvwLookup.Enabled            = enable;
            nudLookUp_Offset.Enabled     = enable;
            nudLookUp_Length.Enabled     = enable;
        }

        /// <summary>
        /// Copies zacFile.lookup[index] into the page and stores index in idxLookup, which
        /// DelimiterMode and other handlers use to address the entry.
        /// </summary>
        private void LoadZAC_Lookup(int index)
        {
            idxLookup = index;
            tbcLookup.TabPages[0].Text = tvwMain.Nodes[0].Nodes[3].Nodes[index].Text;

            Lookup_Enable(zacFile.lookup[index].number_of_field > 0);
            cbxLookUp_Number.Text  = zacFile.lookup[index].number_of_field.ToString();
            // Index 44 is selected first, so an entry in fixed-width mode still shows the default
            // delimiter.
            cbxLookUp_Delimiter.SelectedIndex = 44;

            // A delimiter byte of 0 means fixed-width mode. Any other value is used directly as
            // the index into cbxLookUp_Delimiter.
            rdoLookUp_Fix.Checked       = zacFile.lookup[index].delimiter == 0;
            rdoLookUp_Delimiter.Checked = !(zacFile.lookup[index].delimiter == 0);
            if(rdoLookUp_Delimiter.Checked)
            {
                cbxLookUp_Delimiter.SelectedIndex = zacFile.lookup[index].delimiter;
            }

            // only_read_data_once packs two boxes: 1 checks only "only read", and 2 checks it
            // together with "show message". For example, 2 checks both and 0 checks neither.
            chkLookUp_OnlyRead.Checked   = zacFile.lookup[index].only_read_data_once == 1 || zacFile.lookup[index].only_read_data_once == 2;
            chkLookUp_ShowMessage.Checked = zacFile.lookup[index].only_read_data_once == 2;
            chkLookUp_CanbeUpload.Checked = zacFile.lookup[index].can_be_uploaded     == 1;
            chkLookUp_TrimSpace.Checked   = zacFile.lookup[index].trim_space          == 1;

            // Each input_no_match value from 0 to 5 checks exactly one of six radio buttons. A
            // value outside that range leaves all six unchecked, and record_wrong below works the
            // same way with values 0 to 2.
            rdoLookUp_Continue.Checked         = zacFile.lookup[index].input_no_match == 0;
            rdoLookUp_ShowWarning.Checked      = zacFile.lookup[index].input_no_match == 1;
            rdoLookUp_Insert.Checked           = zacFile.lookup[index].input_no_match == 2;
            rdoLookUp_ShowMessage.Checked      = zacFile.lookup[index].input_no_match == 3;
            rdoLookUp_ClearScreen.Checked      = zacFile.lookup[index].input_no_match == 4;
            rdoLookUp_ShowClearScreen.Checked  = zacFile.lookup[index].input_no_match == 5;

            rdoLookUp_Stop.Checked            = zacFile.lookup[index].record_wrong == 0;
            rdoLookUp_Truncate.Checked        = zacFile.lookup[index].record_wrong == 1;
            rdoLookUp_Skip.Checked            = zacFile.lookup[index].record_wrong == 2;

            // Only buttons with a matching list row are shown, and item[i] is read only for those
            // rows. Every button is unchecked first, so no choice from the previously loaded entry
            // carries over.
            for(int i = 0; i < 8; i++)
            {
                rdoKeyField[i].Visible = i < lvwLookup.Items.Count;
                rdoKeyField[i].Checked = false;
            
                if(i < lvwLookup.Items.Count)
                {
                    ListViewItem item = lvwLookup.Items[i];
                    
                    item.UseItemStyleForSubItems = false;
                    item.SubItems[1].Text        = zacFile.lookup[index].item[i].offset.ToString();
                    // In delimiter mode the offset text is gray, because DelimiterMode derives
                    // offsets from the lengths. In fixed-width mode row 0's offset is white and
                    // the other rows' offsets are black.
                    if(rdoLookUp_Delimiter.Checked)
                    {
                        item.SubItems[1].ForeColor = Color.Gray;
                    }
                    else if(item.Index == 0)
                    {
                        item.SubItems[1].ForeColor = Color.White;
                    }
                    else
                    {
                        item.SubItems[1].ForeColor = Color.Black;
                    }
                    item.SubItems[2].Text        = zacFile.lookup[index].item[i].length.ToString();

                    // The row numbered key_field gets its radio button checked and keeps its
                    // column 3 text. Column 3 of every other row is blanked.
                    if(i == zacFile.lookup[index].key_field)
                    {
                        rdoKeyField[i].Checked = true;
                    }
                    else
                    {
                        item.SubItems[3].Text = "";
                    }
                }
            }
            // This runs after Visible has been set, so the radio buttons are moved above the list
            // rows.
            OnTop(rdoKeyField);
            // Selecting row 0 raises lvwLookup_SelectedIndexChanged, which tints row 0's radio
            // button.
            if(lvwLookup.Items.Count > 0) lvwLookup.Items[0].Selected = true;

            lvwLookup.Enabled = (zacFile.lookup[index].number_of_field > 0);
        }

        /// <summary>
        /// Mono stacks a control of a list that gets its window when it is first shown under the
        /// list's rows, where it is neither drawn nor clicked; adding it to the list again puts it
        /// on top.
        /// </summary>
        private static void OnTop(params Control[] controls)
        {
            foreach (Control ctl in controls)
            {
                Control list = ctl.Parent;
                list.Controls.Remove(ctl);
                list.Controls.Add(ctl);
            }
        }
 
        /// <summary>
        /// Rebuilds every offset of the current entry, 1-based, in both the list and zacFile. Each
        /// offset is the previous offset plus the previous field's length plus 1. For example,
        /// lengths 5 and 3 give offsets 1, 7 and 11, since 1+5+1 = 7 and 7+3+1 = 11.
        /// </summary>
        private void DelimiterMode(bool useView)
        {
            int offset = 1;

            if(lvwLookup.Items.Count > 0)
            {
                lvwLookup.Items[0].SubItems[1].Text = "1";
                zacFile.lookup[idxLookup].item[0].offset = 1;

                if(lvwLookup.Items.Count > 1)
                {
                    for(int i = 1; i < lvwLookup.Items.Count; i++)
                    {
                        ListViewItem item = lvwLookup.Items[i];
                        int n = 0;

                        // When useView is true, lengths come from the list text, which int.Parse
                        // reads and which throws on text that is not a number. Otherwise they come
                        // from the stored items.
                        if(useView)
                        {
                            n = int.Parse(lvwLookup.Items[i - 1].SubItems[2].Text);
                        }
                        else
                        {
                            n = zacFile.lookup[idxLookup].item[i - 1].length;
                        }
                        offset = offset + n + 1;

                        item.SubItems[1].Text = offset.ToString();
                        // The offset is stored as a ushort, so any sum above 65535 wraps around.
                        zacFile.lookup[idxLookup].item[i].offset = (ushort)(offset);
                    }
                }
            }
        }

        private void btnGoto_Lookup_Click(System.Object sender, System.EventArgs e)
        {
            tvwMain.SelectedNode = tvwMain.Nodes[0].Nodes[3].Nodes[0];
        }

        /// <summary>
        /// Runs only after the Yes/No confirmation. It resets the options to their defaults, sets
        /// every row's offset and length text to "1", and makes row 0 the key field.
        /// </summary>
        private void btnLookUp_Reset_Click(System.Object sender, System.EventArgs e)
        {
            ReleaseFocus();

            if(MessageBox.Show(Message[35] + "\r\n" + Message[31], Message[0], MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != DialogResult.Yes)
            {
                return;
            }

            cbxLookUp_Number.SelectedIndex = 0;
            rdoLookUp_Fix.Checked       = true;
            rdoLookUp_Delimiter.Checked = false;
            cbxLookUp_Delimiter.SelectedIndex = 44;

            chkLookUp_OnlyRead.Checked    = false;
            chkLookUp_ShowMessage.Checked = false;
            chkLookUp_CanbeUpload.Checked = true;
            chkLookUp_TrimSpace.Checked   = false;

            rdoLookUp_Continue.Checked         = true;
            rdoLookUp_ShowWarning.Checked      = false;
            rdoLookUp_Insert.Checked           = false;
            rdoLookUp_ShowMessage.Checked      = false;
            rdoLookUp_ClearScreen.Checked      = false;
            rdoLookUp_ShowClearScreen.Checked  = false;

            rdoLookUp_Stop.Checked     = true;
            rdoLookUp_Truncate.Checked = false;
            rdoLookUp_Skip.Checked     = false;

            for(int i = 0; i < lvwLookup.Items.Count; i++)
            {
                ListViewItem item = lvwLookup.Items[i];

                item.SubItems[1].Text = "1";
                item.SubItems[2].Text = "1";
            }

            rdoKeyField[0].Checked = true;
            for(int i = 1; i < rdoKeyField.Length; i++)
            {
                rdoKeyField[i].Checked = false;
            }

            ResetLookup_Items();
        }

        /// <summary>
        /// Tints the radio button of the selected row RoyalBlue and every other shown button white,
        /// after SelectedIndex has stored the row's index in idxLookupItem.
        /// </summary>
        private void lvwLookup_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if(lvwLookup.Items.Count <= 0)
            {
                return;
            }

            if(lvwLookup.SelectedItems.Count <= 0)
            {
                return;
            }

            ListViewItem item = lvwLookup.SelectedItems[0];

            // The current Setting value is kept, and Setting is cleared at the end only if this
            // call raised it. Otherwise a load that raised Setting would see it cleared early.
            bool setting = false;
            setting = Setting;

            if(!setting)
			{
				Setting = true;
			}

            SelectedIndex(lvwLookup, ref idxLookupItem);
            for(int i = 0; i < lvwLookup.Items.Count; i++)
            {
                if(i != idxLookupItem)
                {
                    rdoKeyField[i].BackColor = Color.White;
                }
                else
                {
                    rdoKeyField[i].BackColor = Color.RoyalBlue;
                }
            }

            if(!setting)
			{
				Setting = false;
			}
        }

        /// <summary>
        /// Keeps the row under the pointer, or null if there is none, and the click x position for
        /// the click handler that runs after this.
        /// </summary>
        private void lvwLookup_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            selectedItem = lvwLookup.GetItemAt(e.X, e.Y);
            X_Axis       = e.X;
        }
    }
}
