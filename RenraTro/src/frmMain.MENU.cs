/*
 * Edits one menu of zacFile: a caption, the ESC choice, save and pass-down flags, and ten rows
 * that each hold a prompt and a next target. LoadZAC_Menu copies the menu into the controls with
 * Setting raised, so each change handler returns before writing anything back. Outside loading,
 * every handler writes its value into zacFile.menu[idxMenu] and calls ZAC_Changed. Rows are edited
 * in place. MouseDown stores the row and x position, SelectedIndexChanged highlights the row and
 * sets idxMenuItem, and Click picks the column and lays a text box or combo box over the cell.
 * KeyDown, Leave or a new combo selection then commits the edit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace RenraTro
{
	partial class frmMain
	{
        /// <summary>
        /// Creates the floating prompt editor and target picker inside lvwMenu, each at zero size
        /// and hidden until lvwMenu_Click places them over a cell.
        /// </summary>
        private void AddMenuEvents()
        {
            // Menu List View
            lvwMenu.MouseWheel += new MouseEventHandler(lvwMenu_MouseWheel);

            txtMenu_ItemName = new TextBox();
            txtMenu_ItemName.Font = new Font("Verdana", 9.0f);
            txtMenu_ItemName.Size = new Size(0, 0);
            txtMenu_ItemName.Location = new Point(0, 0);
            lvwMenu.Controls.Add(txtMenu_ItemName);
            txtMenu_ItemName.KeyDown += new KeyEventHandler(txtMenu_ItemName_KeyDown);
            txtMenu_ItemName.Leave   += new EventHandler(txtMenu_ItemName_Leave);
            txtMenu_ItemName.Hide();

            // The item's next byte indexes this list: 0 is Main, 1–10 are forms and 11–20 are
            // menus. For example, next = 12 shows "Menu 2".
            string[] nextMenu = new string[21] {
                "Main",    "Form 1",  "Form 2",  "Form 3",  "Form 4",  "Form 5",
	            "Form 6",  "Form 7",  "Form 8",  "Form 9",  "Form 10", "Menu 1",
	            "Menu 2",  "Menu 3",  "Menu 4",  "Menu 5",  "Menu 6",  "Menu 7",
	            "Menu 8",  "Menu 9",  "Menu 10"
            };

            cbxMenu_NextItem = new ComboBox();
            cbxMenu_NextItem.Font = new Font("Verdana", 9.0f);
            cbxMenu_NextItem.Size = new Size(0, 0);
            cbxMenu_NextItem.Location = new Point(0, 0);
            cbxMenu_NextItem.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxMenu_NextItem.MaxDropDownItems = 21;

            cbxMenu_NextItem.Items.Clear();
            for(int i = 0; i < nextMenu.Length; i++) cbxMenu_NextItem.Items.Add(nextMenu[i]);
            lvwMenu.Controls.Add(cbxMenu_NextItem);
            cbxMenu_NextItem.SelectedIndexChanged += new EventHandler(cbxMenu_NextItem_SelectedIndexChanged);
            cbxMenu_NextItem.Leave  += new EventHandler(cbxMenu_NextItem_Leave);
            cbxMenu_NextItem.Visible = true;
            cbxMenu_NextItem.Hide();
        }

        /// <summary>
        /// Row height follows the 22-pixel small image. The ESC combo starts at index 0.
        /// </summary>
        private void Menu_Initialize()
        {
            ImageList iml = new ImageList(components);
            iml.ImageSize = new Size(1, 22);
            iml.TransparentColor = Color.Transparent;

            lvwMenu.SmallImageList = iml;
            lvwMenu.ColumnWidthChanging += new ColumnWidthChangingEventHandler(LockColumnWidth);

            cbxMenu_ESC.SelectedIndex = 0;

            AddMenuEvents();
        }

        /// <summary>
        /// Fills the page from zacFile.menu[index] and rebuilds all ten rows.
        /// </summary>
        private void LoadZAC_Menu(int index)
        {
            string[] nextMenu = new string[21] {
                "Main",    "Form 1",  "Form 2",  "Form 3",  "Form 4",  "Form 5",
	            "Form 6",  "Form 7",  "Form 8",  "Form 9",  "Form 10", "Menu 1",
	            "Menu 2",  "Menu 3",  "Menu 4",  "Menu 5",  "Menu 6",  "Menu 7",
	            "Menu 8",  "Menu 9",  "Menu 10"
            };

            idxMenu     = index;
            idxMenuItem = -1;

            // For Portuguese, only Main and the ten form names are translated. Entries 11–20 keep
            // their menu names.
            if(cbxLanguage.Text == "Português")
            {
                nextMenu[0] = "Principal";

                for(int i = 0; i < 10; i++)
                {
                    nextMenu[i + 1] = "Formulário " + (i + 1).ToString();
                }
            }

            Setting = true;

            tbcMenu.TabPages[0].Text = tvwMain.Nodes[0].Nodes[2].Nodes[index].Text;

            // A prompt or caption allows 16 characters when font_size is 0 and 12 otherwise.
            // lvwMenu_Click applies the same limit to the row editor.
            txtMenu_Caption.MaxLength = (zacFile.menu[index].font_size == 0 ? 16 : 12);

            chkMenu_Caption.Checked   = (zacFile.menu[index].caption_enable == 1);
            // The Hebrew encoding switches the caption box and the list to right-to-left and
            // aligns the prompt column to the right.
            if(encode_type == ZAC.ENCODE_TYPE.Hebrew)
            {
                txtMenu_Caption.RightToLeft = RightToLeft.Yes;
                lvwMenu.RightToLeft         = RightToLeft.Yes;
                lvwMenu.Columns[1].TextAlign = HorizontalAlignment.Right;
            }
            else
            {
                txtMenu_Caption.RightToLeft = RightToLeft.No;
                lvwMenu.RightToLeft         = RightToLeft.Inherit;
                lvwMenu.Columns[1].TextAlign = HorizontalAlignment.Left;
            }

            txtMenu_Caption.Text      = (Decoder(zacFile.menu[index].caption, 0, zacFile.menu[index].caption.Length, false));
            
            cbxMenu_ESC.SelectedIndex = (zacFile.menu[index].esc);
            chkMenu_SaveCaption.Checked = (zacFile.menu[index].save_caption == 1);
            chkMenu_SaveItem.Checked  = (zacFile.menu[index].save_selected_item == 1);
            chkMenu_PassDown.Checked  = (zacFile.menu[index].pass_down == 1);
            
            // Pass-down can be used only when the caption or the selected item is saved, and it is
            // always disabled when zacFile.save_collect_data is 1. The two save handlers apply the
            // same rule.
            chkMenu_PassDown.Enabled = (chkMenu_SaveCaption.Checked || chkMenu_SaveItem.Checked);
            if(zacFile.save_collect_data == 1) chkMenu_PassDown.Enabled = false;
            
            // The value -1 tells SelectedFormIndex that no earlier row needs its colors restored,
            // since the rows are about to be rebuilt.
            idxMenuItem = -1;
            lvwMenu.Items.Clear();
            for(int i = 0; i < 10; i++)
            {
                ListViewItem item = lvwMenu.Items.Add((i + 1).ToString());
                string propt = "";

                item.UseItemStyleForSubItems = false;
                // Each prompt is decoded from its 21 stored bytes, and next picks the target name
                // from nextMenu.
                propt = Decoder(zacFile.menu[index].item[i].prompt, 0, 21, false);
                item.SubItems.Add(propt);
                item.SubItems.Add(nextMenu[zacFile.menu[index].item[i].next]);

                for(int j = 0; j < lvwMenu.Columns.Count; j++)
                {
                    item.SubItems[j].BackColor = Color.White;
                }

                item.SubItems[0].ForeColor = Color.Black;
                item.SubItems[1].ForeColor = Color.Black;

                // A gray target marks a row with no prompt. lvwMenu_Click checks this color and
                // will not open the target picker for such a row.
                if(propt == "") item.SubItems[2].ForeColor = Color.Gray;
                else            item.SubItems[2].ForeColor = Color.Black;
            }
            // Setting is cleared before row 0 is selected, so lvwMenu_SelectedIndexChanged runs
            // and highlights that row itself.
            Setting = false;

            lvwMenu.Items[0].Selected = true;
        }

        /// <summary>
        /// Restores the previously highlighted row (index, skipped when it is -1) to black on
        /// white, keeping a gray target if its prompt is empty. It then sets index from the first
        /// selected item and paints that row RoyalBlue with white text. Its target stays gray when
        /// the prompt is empty. Callers must make sure an item is selected.
        /// </summary>
        private void SelectedFormIndex(ListView lvw, ref int index)
        {
            int i = 0;

            if(index >= 0)
            {
                for(i = 0; i < lvw.Columns.Count; i++)
                {
                    lvw.Items[index].SubItems[i].ForeColor = Color.Black;
                    lvw.Items[index].SubItems[i].BackColor = Color.White;
                }
            
                if(lvw.Items[index].SubItems[1].Text == "")
                {
                    lvw.Items[index].SubItems[2].ForeColor = Color.Gray;
                }
            }

            index = lvw.SelectedItems[0].Index;

            for(i = 0; i < lvw.Columns.Count; i++)
            {
                lvw.Items[index].SubItems[i].BackColor = Color.RoyalBlue;
            }
            lvw.Items[index].SubItems[0].ForeColor = Color.White;
            lvw.Items[index].SubItems[1].ForeColor = Color.White;

            if(lvw.Items[index].SubItems[1].Text == "")
            {
                lvw.Items[index].SubItems[2].ForeColor = Color.Gray;
            }
            else
            {
                lvw.Items[index].SubItems[2].ForeColor = Color.White;
            }
        }

        private void btnGoto_Menu1_Click(System.Object sender, System.EventArgs e)
        {
            // Go to Main | Menu | Menu 1
            tvwMain.SelectedNode = tvwMain.Nodes[0].Nodes[2].Nodes[0];
        }

        /// <summary>
        /// Runs only after the Yes/No confirmation. The caption, ESC and check box assignments
        /// raise their change handlers, which store the new values. The row loop writes zero-filled
        /// prompts and next = 0 straight into zacFile.
        /// </summary>
        private void btnMenu_Reset_Click(System.Object sender, System.EventArgs e)
        {
            byte[] data = new byte[21];

            ReleaseFocus();

            if(MessageBox.Show(Message[34] + "\r\n" + Message[31], Message[0], MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != DialogResult.Yes)
            {
                return;
            }

            chkMenu_Caption.Checked     = false;
            txtMenu_Caption.Text        = "";
            cbxMenu_ESC.SelectedIndex   = 0;
            chkMenu_SaveCaption.Checked = false;
            chkMenu_SaveItem.Checked    = false;
            chkMenu_PassDown.Checked    = false;

            memset(ref data, 0, 0, 21);
            for(int i = 0; i < lvwMenu.Items.Count; i++)
            {
                ListViewItem item = lvwMenu.Items[i];

                item.SubItems[1].Text = "";
                item.SubItems[2].Text = "Main";
                // Every prompt is now empty, so every target is gray, the highlighted row's too,
                // and cannot be edited.
                item.SubItems[2].ForeColor = Color.Gray;

                Array.Copy(data, 0, zacFile.menu[idxMenu].item[i].prompt, 0, data.Length);
                zacFile.menu[idxMenu].item[i].next = 0;
            }

            ZAC_Changed(false);
        }

        /// <summary>
        /// The caption box's Enabled state follows the check box even while loading, because it is
        /// set before the Setting test.
        /// </summary>
        private void chkMenu_Caption_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            txtMenu_Caption.Enabled = chkMenu_Caption.Checked;

            ReleaseFocus();

            if(Setting)
            {
                return;
            }

            ref ZAC.MENU menu = ref zacFile.menu[idxMenu];
            menu.caption_enable = (byte)(chkMenu_Caption.Checked ? 1 : 0);
            ZAC_Changed(false);
        }

        private void txtMenu_Caption_TextChanged(System.Object sender, System.EventArgs e)
        {
            if(Setting)
            {
                return;
            }

            // A zeroed 21-byte buffer is copied whole, so bytes left from a longer earlier caption
            // are cleared.
            byte[] buff = new byte[21];
            memset(ref buff, 0, 0, buff.Length);
            Encoder(txtMenu_Caption.Text, ref buff, false);
            Array.Copy(buff, 0, zacFile.menu[idxMenu].caption, 0, buff.Length);
            ZAC_Changed(false);
        }

        private void cbxMenu_ESC_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if(Setting)
            {
                return;
            }

            zacFile.menu[idxMenu].esc = (byte)(cbxMenu_ESC.SelectedIndex);
            ZAC_Changed(false);
        }

        /// <summary>
        /// If neither save flag is set, pass-down is unchecked. If save_collect_data is 1 and
        /// either flag is set, pass-down is forced on. Changing chkMenu_PassDown here also runs its
        /// own handler, and then all three flags are written again. chkMenu_SaveItem_CheckedChanged
        /// repeats this logic.
        /// </summary>
        private void chkMenu_SaveCaption_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            ReleaseFocus();

            if(Setting)
            {
                return;
            }

            chkMenu_PassDown.Enabled = (chkMenu_SaveCaption.Checked || chkMenu_SaveItem.Checked);
            if(zacFile.save_collect_data == 1) chkMenu_PassDown.Enabled = false;

            if(!(chkMenu_SaveCaption.Checked || chkMenu_SaveItem.Checked)) chkMenu_PassDown.Checked = false;
            if(zacFile.save_collect_data == 1)
            {
                if(chkMenu_SaveCaption.Checked || chkMenu_SaveItem.Checked)
                {
                    chkMenu_PassDown.Checked = true;
                }
            }

            zacFile.menu[idxMenu].save_caption       = (byte)(chkMenu_SaveCaption.Checked    ? 1 : 0);
            zacFile.menu[idxMenu].save_selected_item = (byte)(chkMenu_SaveItem.Checked       ? 1 : 0);
            zacFile.menu[idxMenu].pass_down          = (byte)(chkMenu_PassDown.Checked       ? 1 : 0);
            ZAC_Changed(false);
        }

        private void chkMenu_SaveItem_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            ReleaseFocus();

            if(Setting)
            {
                return;
            }

            chkMenu_PassDown.Enabled = (chkMenu_SaveCaption.Checked || chkMenu_SaveItem.Checked);
            if(zacFile.save_collect_data == 1) chkMenu_PassDown.Enabled = false;

            if(!(chkMenu_SaveCaption.Checked || chkMenu_SaveItem.Checked)) chkMenu_PassDown.Checked = false;
            if(zacFile.save_collect_data == 1)
            {
                if(chkMenu_SaveCaption.Checked || chkMenu_SaveItem.Checked)
                {
                    chkMenu_PassDown.Checked = true;
                }
            }

            zacFile.menu[idxMenu].save_caption       = (byte)(chkMenu_SaveCaption.Checked    ? 1 : 0);
            zacFile.menu[idxMenu].save_selected_item = (byte)(chkMenu_SaveItem.Checked       ? 1 : 0);
            zacFile.menu[idxMenu].pass_down          = (byte)(chkMenu_PassDown.Checked       ? 1 : 0);
            ZAC_Changed(false);
        }

        private void chkMenu_PassDown_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            ReleaseFocus();

            if(Setting)
            {
                return;
            }

            ref ZAC.MENU menu = ref zacFile.menu[idxMenu];
            menu.pass_down = (byte)(chkMenu_PassDown.Checked ? 1 : 0);
            ZAC_Changed(false);
        }

        /// <summary>
        /// Hides both floating editors when the list scrolls, because they sit at the row position
        /// recorded before the scroll.
        /// </summary>
        private void lvwMenu_MouseWheel(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if(selectedItem != null)
            {
                txtMenu_ItemName.Hide();
                cbxMenu_NextItem.Hide();
                ReleaseFocus();
            }
        }

        private void lvwMenu_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if(lvwMenu.Items.Count <= 0)
            {
                return;
            }

            if(lvwMenu.SelectedItems.Count <= 0)
            {
                return;
            }

            ListViewItem item = lvwMenu.SelectedItems[0];

            bool setting = false;
            setting = Setting;

            if(!setting)
			{
				Setting = true;
			}

            SelectedFormIndex(lvwMenu, ref idxMenuItem);

            if(!setting)
			{
				Setting = false;
			}
        }

        private void lvwMenu_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            selectedItem = lvwMenu.GetItemAt(e.X, e.Y);
            X_Axis       = e.X;
        }

        /// <summary>
        /// Finds the clicked column by adding up column widths until X falls strictly inside one.
        /// For example, with widths 40, 150 and 100 and X = 100, the search passes column 0 (0–40)
        /// and stops at column 1 (40–190). If X matches no earlier column, n ends on the last
        /// column. Setting stays raised while the editors are placed, so setting
        /// cbxMenu_NextItem.Text does not store anything.
        /// </summary>
        private void lvwMenu_Click(System.Object sender, System.EventArgs e)
        {
            int left = lvwMenu.Columns[0].Width;
            int X    = X_Axis;
            int n    = 0;

            int left_old = 0;
            for(n = 0; n < lvwMenu.Columns.Count - 1; n++)
            {
                if(X > left_old && X < left)
                {
                    break;
                }
                left_old    = left;
                left        = left + lvwMenu.Columns[n + 1].Width;
            }

            if(n < 0)
            {
                return;
            }

            Setting = true;

            switch(n)
            {
                case 1:
                    if(encode_type == ZAC.ENCODE_TYPE.Hebrew)
                    {
                        txtMenu_ItemName.RightToLeft = RightToLeft.Yes;
                    }
                    else
                    {
                        txtMenu_ItemName.RightToLeft = RightToLeft.No;
                    }
                
                    // The editor spans the column from left_old to left and is shifted by the
                    // row's X bound, so it lines up with the cell when the list is scrolled
                    // sideways.
                    txtMenu_ItemName.Size        = new Size(left - left_old, selectedItem.Bounds.Bottom - selectedItem.Bounds.Top);
                    txtMenu_ItemName.Location    = new Point(left_old + selectedItem.Bounds.X, selectedItem.Bounds.Y);
                    txtMenu_ItemName.Show();
                    OnTop(txtMenu_ItemName);
                    txtMenu_ItemName.MaxLength   = zacFile.menu[idxMenu].font_size == 0 ? 16 : 12;
                    txtMenu_ItemName.Text        = selectedItem.SubItems[n].Text;
                    txtMenu_ItemName.SelectAll();
                    txtMenu_ItemName.Focus();
                break;

                case 2:
                    // The target picker opens only for rows whose target is not gray, meaning rows
                    // that have a prompt.
                    if(lvwMenu.Items[idxMenuItem].SubItems[2].ForeColor != Color.Gray)
                    {
                        cbxMenu_NextItem.Size     = new Size(left - left_old, selectedItem.Bounds.Bottom - selectedItem.Bounds.Top);
                        cbxMenu_NextItem.Location = new Point(left_old + selectedItem.Bounds.X, selectedItem.Bounds.Y);
                        cbxMenu_NextItem.Text     = selectedItem.SubItems[n].Text;
                        cbxMenu_NextItem.Show();
                        OnTop(cbxMenu_NextItem);
                        cbxMenu_NextItem.Focus();
                    }
                break;
            }
            Setting = false;
        }

        /// <summary>
        /// Return and Escape both commit the text. An empty prompt resets the target to Main (next
        /// = 0) and grays it. Otherwise the target is shown white on the highlighted row. The
        /// prompt is stored as a full zeroed 21-byte buffer.
        /// </summary>
        private void txtMenu_ItemName_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return || e.KeyCode == Keys.Escape)
            {
                byte[] buff = new byte[21];
            
                memset(ref buff, 0, 0, buff.Length);
                lvwMenu.Items[idxMenuItem].SubItems[1].Text = txtMenu_ItemName.Text;
                if(txtMenu_ItemName.Text == "")
                {
                    lvwMenu.Items[idxMenuItem].SubItems[2].Text = "Main";
                    lvwMenu.Items[idxMenuItem].SubItems[2].ForeColor = Color.Gray;

                    zacFile.menu[idxMenu].item[idxMenuItem].next = 0;
                }
                else
                {
                    lvwMenu.Items[idxMenuItem].SubItems[2].ForeColor = Color.White;
                }

                Encoder(txtMenu_ItemName.Text, ref buff, false);
                Array.Copy(buff, 0, zacFile.menu[idxMenu].item[idxMenuItem].prompt, 0, buff.Length);
                ZAC_Changed(false);
                
                txtMenu_ItemName.Hide();
                ReleaseFocus();
            }
        }

        /// <summary>
        /// The text is stored only when it differs from the cell. After KeyDown has already copied
        /// it into the cell, the two match, and nothing is written or marked changed again.
        /// </summary>
        private void txtMenu_ItemName_Leave(System.Object sender, System.EventArgs e)
        {
            if(selectedItem != null)
            {
                if(lvwMenu.Items[idxMenuItem].SubItems[1].Text != txtMenu_ItemName.Text)
                {
                    byte[] buff = new byte[21];
                
                    memset(ref buff, 0, 0, buff.Length);
                    lvwMenu.Items[idxMenuItem].SubItems[1].Text = txtMenu_ItemName.Text;
                    if(txtMenu_ItemName.Text == "")
                    {
                        lvwMenu.Items[idxMenuItem].SubItems[2].Text = "Main";
                        lvwMenu.Items[idxMenuItem].SubItems[2].ForeColor = Color.Gray;

                        zacFile.menu[idxMenu].item[idxMenuItem].next = 0;
                    }
                    else
                    {
                        lvwMenu.Items[idxMenuItem].SubItems[2].ForeColor = Color.White;
                    }

                    Encoder(txtMenu_ItemName.Text, ref buff, false);
                    Array.Copy(buff, 0, zacFile.menu[idxMenu].item[idxMenuItem].prompt, 0, buff.Length);
                    ZAC_Changed(false);
                }

                txtMenu_ItemName.Hide();
                ReleaseFocus();
            }
        }

        /// <summary>
        /// The selected index is stored as next, using the same 21-entry order as nextMenu.
        /// Selections made while Setting is raised are ignored.
        /// </summary>
        private void cbxMenu_NextItem_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            ReleaseFocus();

            if(Setting)
            {
                return;
            }

            if(selectedItem != null)
            {
                lvwMenu.Items[idxMenuItem].SubItems[2].Text = cbxMenu_NextItem.Text;
                zacFile.menu[idxMenu].item[idxMenuItem].next = (byte)(cbxMenu_NextItem.SelectedIndex);
                ZAC_Changed(false);
            }
        }

        private void cbxMenu_NextItem_Leave(System.Object sender, System.EventArgs e)
        {
            if(selectedItem != null)
            {
                cbxMenu_NextItem.Hide();
            }
        }
    }
}
