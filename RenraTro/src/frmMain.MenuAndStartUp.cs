/*
 * Drives the main form's file saving, its menu and toolbar commands, the startup page that edits
 * prompt texts, start form and data delimiters, and the initial settings page. Every editor works
 * on the shared in-memory project zacFile and reports edits through ZAC_Changed. The Setting flag
 * is raised while controls are filled from code, so their change handlers skip writing back.
 * Choosing a prompt category in tvwPrompt fills lvwPrompt with default texts from the resource and
 * then the stored texts. A click on the third column opens a hidden inline textbox over that cell,
 * and Return, Escape or Leave hands its text to ChangePrompt, which encodes it into zacFile.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Management;
using System.Diagnostics;


namespace RenraTro
{
    public partial class frmMain : Form
    {
        #region "Mainform Menu"

        /// <summary>
        /// Decides whether a file dialog is needed, fixes fullname, filename and subname to the
        /// project's extension, writes through zac.SaveZAC_ToFile and refreshes the title. If
        /// zacFile.fullname does not exist on disk, for example for a project never saved, save_as
        /// stays true and the dialog is always shown.
        /// </summary>
        private void tsmFile_Save_Click(object sender, EventArgs e)
        {
            SaveFileDialog fd = new SaveFileDialog();
            FileInfo fi;
            bool save_as = true;

            if (File.Exists(zacFile.fullname))
            {
                // Saving writes in place only when the current file already has the project's own
                // extension: GAB for PRIRIRO, ZAC otherwise. If not, the target becomes the same
                // name with that extension. The dialog is skipped when a file of that name already
                // exists, so that file is written directly.
                if (proj_alias == ZAC.PROJ_NAME.PRIRIRO)
                {
                    // ToUpper makes the check case-insensitive, so a current extension of "gab"
                    // also saves in place.
                    if (zacFile.subname.ToUpper() == "GAB")
                    {
                        save_as = false;
                    }
                    else
                    {
                        fi = new FileInfo(zacFile.fullname);
                        // The check uses the new name before fullname is rewritten. Example:
                        // dir\job.TXT with dir\job.GAB already present gives save_as false, so the
                        // dialog is skipped and dir\job.GAB is overwritten.
                        save_as = !File.Exists(fi.DirectoryName + "\\" + zacFile.filename + ".GAB");
                        zacFile.fullname = fi.DirectoryName + "\\" + zacFile.filename + ".GAB";
                        zacFile.subname = "GAB";

                        fi = null;
                    }
                }
                else
                {
                    if (zacFile.subname.ToUpper() == "ZAC")
                    {
                        save_as = false;
                    }
                    else
                    {
                        fi = new FileInfo(zacFile.fullname);
                        save_as = !File.Exists(fi.DirectoryName + "\\" + zacFile.filename + ".ZAC");
                        zacFile.fullname = fi.DirectoryName + "\\" + zacFile.filename + ".ZAC";
                        zacFile.subname = "ZAC";

                        fi = null;
                    }
                }
            }

            // Reached for a project with no file yet, or when the renamed target does not exist.
            if (save_as)
            {
                if (proj_alias == ZAC.PROJ_NAME.PRIRIRO)
                {
                    if (cbxLanguage.Text == "Português")
                    {
                        fd.Filter = "Gerador de Aplicativo Pririro File(*.GAB)|*.GAB";
                    }
                    else
                    {
                        fd.Filter = "Generator Application Pririro File(*.GAB)|*.GAB";
                    }
                }
                else
                {
                    fd.Filter = "CALVERIO Application File(*.ZAC)|*.ZAC";
                }
                fi = new FileInfo(zacFile.fullname);
                if (proj_alias == ZAC.PROJ_NAME.PRIRIRO)
                {
                    // The dialog is prefilled with the stored base name plus the project
                    // extension, so the user usually only confirms.
                    fd.FileName = zacFile.filename + ".GAB";
                }
                else
                {
                    fd.FileName = zacFile.filename + ".ZAC";
                }
                fi = null;

                if (fd.ShowDialog() == DialogResult.Cancel) return;

                zacFile.fullname = fd.FileName;
                fi = new FileInfo(fd.FileName);
                // The base name is the chosen file name cut at its last dot. "job.v2.GAB" gives
                // "job.v2"; p > 0 keeps a name that starts with its only dot, such as ".GAB",
                // whole.
                int p = -1;

                zacFile.filename = fi.Name;
                p = zacFile.filename.LastIndexOf(".");
                if (p > 0)
                {
                    zacFile.filename = zacFile.filename.Substring(0, p);
                }
                // subname comes from the project type, not from whatever extension was typed in
                // the dialog.
                if (proj_alias == ZAC.PROJ_NAME.PRIRIRO)
                {
                    zacFile.subname = "GAB";
                }
                else
                {
                    zacFile.subname = "ZAC";
                }

                Change_TitleString(zacFile.filename + "." + zacFile.subname);

                fi = null;

                fd.Dispose();
                fd = null;
            }


            // 儲存所有設定並檔為 ZAC 副檔名
            zac.SaveZAC_ToFile(zacFile);
            // True is passed after a successful write, while every edit handler in this file
            // passes false.
            ZAC_Changed(true);
            Change_TitleString(zacFile.filename + "." + zacFile.subname);
        }

        /// <summary>
        /// Always shows the dialog, with no in-place check and no prefilled name. The title is
        /// updated before the write, and nothing changes on Cancel.
        /// </summary>
        private void tsmFile_SaveAs_Click(object sender, EventArgs e)
        {
            SaveFileDialog fd = new SaveFileDialog();

            if (proj_alias == ZAC.PROJ_NAME.PRIRIRO)
            {
                if (cbxLanguage.Text == "Português")
                {
                    fd.Filter = "Gerador de Aplicativo Pririro File(*.GAB)|*.GAB";
                }
                else
                {
                    fd.Filter = "Generator Application Pririro File(*.GAB)|*.GAB";
                }
            }
            else
            {
                fd.Filter = "CALVERIO Application File(*.ZAC)|*.ZAC";
            }
            if (fd.ShowDialog() != DialogResult.Cancel)
            {
                zacFile.fullname = fd.FileName;
                FileInfo fi = new FileInfo(fd.FileName);
                int p = -1;

                zacFile.filename = fi.Name;
                // Same base-name rule as in Save: the text after the last dot is dropped when the
                // dot is not the first character.
                p = zacFile.filename.LastIndexOf(".");
                if (p > 0)
                {
                    zacFile.filename = zacFile.filename.Substring(0, p);
                }
                if (proj_alias == ZAC.PROJ_NAME.PRIRIRO)
                {
                    zacFile.subname = "GAB";
                }
                else
                {
                    zacFile.subname = "ZAC";
                }

                Change_TitleString(zacFile.filename + "." + zacFile.subname);
                zac.SaveZAC_ToFile(zacFile);
                ZAC_Changed(true);

                fi = null;
            }

            fd = null;
        }

        private void tsmFile_Exit_Click(object sender, EventArgs e)
        {
            // Closing goes through the form's normal Close path, so any closing handlers on the
            // form still run.
            this.Close();
        }

        private void tsmTransfer_SendProgram_Click(object sender, EventArgs e)
        {
        }

        private void tsmTransfer_SendApplication_Click(object sender, EventArgs e)
        {
            // Each transfer and tool dialog is shown modally and disposed once it closes. Only
            // this dialog and the simulator receive the current zacFile; the data-transfer dialog
            // receives the language text instead.
            frmSendApplication f = new frmSendApplication(zacFile);

            f.ShowDialog();
            f.Dispose();
            f = null;
        }

        private void tsmTransfer_RecvApplication_Click(object sender, EventArgs e)
        {
            frmUploadZAC f = new frmUploadZAC();

            f.ShowDialog();
            f.Dispose();
            f = null;
        }

        private void tsmTransfer_SendLookup_Click(object sender, EventArgs e)
        {
            frmSendLookup f = new frmSendLookup();

            f.ShowDialog();
            f.Dispose();
            f = null;
        }

        private void tsmTransfer_DirectLinkData_Click(object sender, EventArgs e)
        {
            frmDataTransfer f = new frmDataTransfer(cbxLanguage.Text);

            f.ShowDialog();
            f.Dispose();
            f = null;
        }

        private void tsmTools_Simulator_Click(object sender, EventArgs e)
        {
            // The simulator also gets encode_type, so it shows texts in the same encoding the
            // editors use.
            frmSimulator f = new frmSimulator(zacFile, encode_type);

            f.ShowDialog();
            f.Dispose();
            f = null;
        }

        private void tsmHelp_About_Click(object sender, EventArgs e)
        {
            frmAbout f = new frmAbout();

            f.ShowDialog();
            f.Dispose();
            f = null;
        }

        #endregion

        #region "Mainform ToolStrip Menu"

        private void tspMain_New_Click(object sender, EventArgs e)
        {
            // The toolbar buttons forward to the matching menu handlers, so both share one code
            // path; New calls NewZAC_File directly.
            NewZAC_File();
        }

        private void tspMain_Open_Click(object sender, EventArgs e)
        {
            tsmFile_Open_Click(sender, e);
        }

        private void tspMain_Save_Click(object sender, EventArgs e)
        {
            tsmFile_Save_Click(sender, e);
        }

        private void tspMain_Application_Click(object sender, EventArgs e)
        {
            tsmTransfer_SendApplication_Click(sender, e);
        }

        private void tspMain_SendLookup_Click(object sender, EventArgs e)
        {
            tsmTransfer_SendLookup_Click(sender, e);
        }

        private void tspMain_LoadFile_Click(object sender, EventArgs e)
        {
            tsmTransfer_DirectLinkData_Click(sender, e);
        }

        private void tspMain_About_Click(object sender, EventArgs e)
        {
            tsmHelp_About_Click(sender, e);
        }

        #endregion

        #region "Mainform StartUp"

        private void btnGoto_StartUp_Click(object sender, EventArgs e)
        {
            // Jumps to the first child of the first root node of the main tree, which is expected
            // to be the startup page.
            tvwMain.SelectedNode = tvwMain.Nodes[0].Nodes[0];
        }

        private void lklMail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            // Determine which link was clicked within the LinkLabel.
            lklMail.Links[lklMail.Links.IndexOf(e.Link)].Visited = true;

            // Display the appropriate link based on the value of the 
            // LinkData property of the Link object.
            string target = e.Link.LinkData as string;

            // LinkData only decides whether anything happens; the mail address itself always comes
            // from E_mail.
            if (string.IsNullOrEmpty(target) == false)
            {
                System.Diagnostics.Process.Start("mailto:" + E_mail);
            }
        }

        private void lklWebSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Determine which link was clicked within the LinkLabel.
            lklWebSite.Links[lklWebSite.Links.IndexOf(e.Link)].Visited = true;

            // Display the appropriate link based on the value of the 
            // LinkData property of the Link object.
            string target = e.Link.LinkData as string;

            if (string.IsNullOrEmpty(target) == false)
            {
                // As with the mail link, the target opened is always Website, not the link's
                // LinkData.
                System.Diagnostics.Process.Start(Website);
            }
        }

        /// <summary>
        /// Builds the single inline editor for prompt texts. It lives inside lvwPrompt at zero size
        /// and hidden until lvwPrompt_Click places it over a cell, and its key and leave handlers
        /// commit the edit.
        /// </summary>
        private void AddStartupEvents()
        {
            // The textbox sits at fixed coordinates over one row, so scrolling with the wheel
            // hides it instead of leaving it over the wrong row.
            lvwPrompt.MouseWheel += new MouseEventHandler(lvwPrompt_MouseWheel);

            txtStartup_UserPrompt = new TextBox();

            txtStartup_UserPrompt.Font = new Font("Verdana", 9);
            txtStartup_UserPrompt.Size = new Size(0, 0);
            txtStartup_UserPrompt.Location = new Point(0, 0);
            
            lvwPrompt.Controls.Add(txtStartup_UserPrompt);

            txtStartup_UserPrompt.KeyPress += new KeyPressEventHandler(txtStartup_UserPrompt_KeyPress);
            txtStartup_UserPrompt.KeyDown += new KeyEventHandler(txtStartup_UserPrompt_KeyDown);
            txtStartup_UserPrompt.Leave += new EventHandler(txtStartup_UserPrompt_Leave);

            txtStartup_UserPrompt.Hide();
        }

        /// <summary>
        /// Sets up the startup page once: editor events, row height, tree expansion and the default
        /// delimiter choices. LoadStartUp later replaces these defaults with the project's values.
        /// </summary>
        private void StartUp_Initialize()
        {
            AddStartupEvents();

            // 為 ListViewItem 插入一個隱形的 ImageList
            ImageList tmpImgList = new ImageList(this.components);

            // A ListView takes its row height from SmallImageList, so a 1-pixel-wide,
            // 22-pixel-high image gives taller rows without showing an icon.
            tmpImgList.ImageSize = new System.Drawing.Size(1, 22);
            tmpImgList.TransparentColor = System.Drawing.Color.Transparent;
            lvwPrompt.SmallImageList = tmpImgList;

            // Column width changes go through LockColumnWidth; the click hit test in
            // lvwPrompt_Click reads these widths.
            lvwPrompt.ColumnWidthChanging += new ColumnWidthChangingEventHandler(LockColumnWidth);
            tvwPrompt.Nodes[0].Expand();
            tvwPrompt.Nodes[0].Nodes[0].Expand();
            tvwPrompt.SelectedNode = tvwPrompt.Nodes[0];
            // Index 1 makes the delimiter-mode handler enable only the first delimiter list.
            cbxStartup_Delimiter.SelectedIndex = 1;
            // 為兩個公用螢幕分隔字元下拉式選單插入 ASCII 碼
            AddFullASCII(cbxField_Delimiter_1);
            AddFullASCII(cbxField_Delimiter_2);
            // 預設逗號為螢幕分隔字元
            cbxField_Delimiter_1.SelectedIndex = 44;
            // Index 0 in a delimiter list stands for no delimiter; the mode handler also resets
            // disabled lists to it.
            cbxField_Delimiter_2.SelectedIndex = 0;
        }

        /// <summary>
        /// Copies the startup section of zacFile into the page. A start_form other than 0 or 1
        /// leaves both radio buttons unchecked.
        /// </summary>
        private void LoadStartUp()
        {
            // 載入主選單位置
            rdoStartUp_Form1.Checked = (zacFile.startup.start_form == 0);
            rdoStartUp_Menu1.Checked = (zacFile.startup.start_form == 1);

            // 載入螢幕分隔字元設定
            cbxField_Delimiter_1.SelectedIndex = zacFile.startup.data_delimiter[0];
            cbxField_Delimiter_2.SelectedIndex = zacFile.startup.data_delimiter[1];

            // The delimiter mode follows the stored bytes: a nonzero second delimiter gives mode 2
            // whatever the first is. {44, 0} gives 1, {0, 0} gives 0. Changing the mode runs its
            // handler, which zeroes the lists it disables.
            if (zacFile.startup.data_delimiter[1] != 0)
            {
                cbxStartup_Delimiter.SelectedIndex = 2;
            }
            else if (zacFile.startup.data_delimiter[0] != 0)
            {
                cbxStartup_Delimiter.SelectedIndex = 1;
            }
            else
            {
                cbxStartup_Delimiter.SelectedIndex = 0;
            }

            // 展開「Prompt」的節點並設定第一個選取項目
            tvwPrompt.SelectedNode = tvwPrompt.Nodes[0];
            tvwPrompt.SelectedNode.Expand();
            tvwPrompt.SelectedNode.Nodes[0].Expand();
        }

        /// <summary>
        /// Fills lvwPrompt with one row per default text of the chosen category: blank first
        /// column, decoded default in the second, blank third column for the user's text. A type
        /// not handled by the switch leaves LoopCount 0 and the list empty.
        /// </summary>
        private void LoadPrompt_SmallFont(ZAC.ENUM_PROMPT type)
        {
            ZAC.ZACFile tmpZAC = new ZAC.ZACFile();
            bool max_line_is_9 = false;
            ListViewItem lvw_field;
            int select_prompt = 0;
            int LoopCount = 0;

            // The flag turns on as soon as any lookup has at least one field.
            for (int i = 0; i < zacFile.lookup.Length; i++)
            {
                if (zacFile.lookup[i].number_of_field > 0)
                {
                    max_line_is_9 = true;
                    break;
                }
            }

            // The defaults are loaded from the resource with the current encoding, startup path
            // and project type, so they match what the device would show.
            tmpZAC.Initialize("system");
            zac.LoadZAC_FromResource(ref tmpZAC, encode_type, Application.StartupPath, proj_alias);

            lvwPrompt.Items.Clear();

            switch (type)
            {
                case ZAC.ENUM_PROMPT.Main_Menu:
                    // select_prompt is the category's index into startup.prompt and LoopCount is
                    // how many default texts it shows; both numbers must match the resource
                    // layout.
                    select_prompt = 0; LoopCount = 3;
                    break;

                case ZAC.ENUM_PROMPT.Miscellaneous:
                    select_prompt = 1; LoopCount = 12;
                    break;

                case ZAC.ENUM_PROMPT.Upload:
                    select_prompt = 2; LoopCount = 5;
                    break;

                case ZAC.ENUM_PROMPT.Utilities:
                    select_prompt = 3; LoopCount = 8;
                    break;

                case ZAC.ENUM_PROMPT.Program_Settings:
                    select_prompt = 4; LoopCount = 9;
                    break;

                case ZAC.ENUM_PROMPT.Delete_Data:
                    select_prompt = 5; LoopCount = 4;
                    break;

                case ZAC.ENUM_PROMPT.Memory_Power:
                    select_prompt = 6; LoopCount = 4;
                    break;

                case ZAC.ENUM_PROMPT.Load_Lookup_File:
                    select_prompt = 7; LoopCount = 7;
                    break;

                case ZAC.ENUM_PROMPT.Upload_Port:
                    select_prompt = 8; LoopCount = 6;
                    break;

                case ZAC.ENUM_PROMPT.Download_Port:
                    select_prompt = 9; LoopCount = 6;
                    break;

                case ZAC.ENUM_PROMPT.Baud_Rate:
                    select_prompt = 10; LoopCount = 5;
                    break;

                case ZAC.ENUM_PROMPT.Backlight:
                    select_prompt = 11; LoopCount = 4;
                    break;

                case ZAC.ENUM_PROMPT.Data_Deletion:
                    select_prompt = 12; LoopCount = 5;
                    break;

                case ZAC.ENUM_PROMPT.Entry_Option:
                    select_prompt = 13; LoopCount = 6;
                    break;

                case ZAC.ENUM_PROMPT.View_Settings:
                    select_prompt = 14; LoopCount = 8;
                    break;

                case ZAC.ENUM_PROMPT.Mobile_Settings:
                    select_prompt = 15; LoopCount = 4;
                    break;

                case ZAC.ENUM_PROMPT.Modem:
                    select_prompt = 16; LoopCount = 4;
                    break;

                case ZAC.ENUM_PROMPT.Confirm:
                    select_prompt = 17; LoopCount = 4;
                    break;

                case ZAC.ENUM_PROMPT.System_Fault:
                    select_prompt = 18; LoopCount = 3;
                    break;

                case ZAC.ENUM_PROMPT.Save_Record:
                    select_prompt = 19; LoopCount = 5;
                    break;

                case ZAC.ENUM_PROMPT.Delete_Record:
                    select_prompt = 20; LoopCount = 5;
                    break;

                case ZAC.ENUM_PROMPT.Auto_Delete_Data:
                    select_prompt = 21; LoopCount = 3;
                    break;

                case ZAC.ENUM_PROMPT.Set_Password:
                    select_prompt = 22; LoopCount = 2;
                    break;

                case ZAC.ENUM_PROMPT.Connection:
                    select_prompt = 23; LoopCount = 4;
                    break;

                case ZAC.ENUM_PROMPT.Modem_Connection:
                    select_prompt = 24; LoopCount = 3;
                    break;

                case ZAC.ENUM_PROMPT.Phone_Number_Error_Message:
                    select_prompt = 25; LoopCount = 4;
                    break;

                case ZAC.ENUM_PROMPT.Data_Error_Message:
                    select_prompt = 26; LoopCount = 6;
                    break;

                case ZAC.ENUM_PROMPT.Data_Matched_Message:
                    select_prompt = 27; LoopCount = 2;
                    break;

                case ZAC.ENUM_PROMPT.Download_Lookup_Error_Message:
                    select_prompt = 28; LoopCount = 11;
                    break;

                case ZAC.ENUM_PROMPT.Others:
                    select_prompt = 29; LoopCount = 8;
                    break;

                case ZAC.ENUM_PROMPT.Cursor_Mode:
                    select_prompt = 30; LoopCount = 3;
                    break;
            }

            for (int i = 0; i < LoopCount; i++)
            {
                string str = "";
                int len = 0;

                len = tmpZAC.startup.prompt[select_prompt].data[i].Length;
                str = Decoder(tmpZAC.startup.prompt[select_prompt].data[i], 0, len, false);

                // Only the fourth text of category 29 is changed: its first two characters become
                // "9.", so "x.abc" turns into "9.abc". The text must be at least two characters
                // long for Substring.
                if (select_prompt == 29 && i == 3)
                {
                    if (max_line_is_9)
                    {
                        str = "9." + str.Substring(2, str.Length - 2);
                    }
                }

                lvw_field = lvwPrompt.Items.Add("");
                lvw_field.SubItems.Add(str);
                lvw_field.SubItems.Add("");
            }
        }

        /// <summary>
        /// Writes one edited prompt text into zacFile at idxPrompt and idxWord, which
        /// tvwPrompt_AfterSelect and lvwPrompt_SelectedIndexChanged keep current. The new buffer
        /// has the same length as the stored entry, so the stored size never changes whatever the
        /// text length. RemoveAt followed by Insert replaces the entry in place and keeps the
        /// list's count and order.
        /// </summary>
        private void ChangePrompt(string text, int length)
        {
            byte[] temp_str;

            temp_str = new byte[zacFile.startup.prompt[idxPrompt].data[idxWord].Length];
            lvwPrompt.Items[idxWord].SubItems[2].Text = text;

            Encoder(text, ref temp_str, false);

            zacFile.startup.prompt[idxPrompt].data.RemoveAt(idxWord);
            zacFile.startup.prompt[idxPrompt].data.Insert(idxWord, temp_str);

            ZAC_Changed(false);
        }

        /// <summary>
        /// Loads the chosen prompt category: the defaults in column 1 and the stored texts in
        /// column 2. Nodes with an empty tag are grouping nodes and are ignored; a numeric tag
        /// below 1000 is a prompt index, and any other number only clears the list.
        /// </summary>
        private void tvwPrompt_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Tag == null || e.Node.Tag.ToString() == "")
            {
                return;
            }
            int tag = int.Parse(e.Node.Tag.ToString());
            bool save_setting = false;
            int LoopCount = 0;

            // The caller's Setting value is kept and restored only if this call raised it, so a
            // caller that already holds Setting keeps it afterwards.
            save_setting = Setting;
            if (!save_setting) Setting = true;

            SelectedTreeNode(tvwPrompt, ref nodePrompt);

            idxPrompt = tag;
            idxWord = -1;

            if (tag < 1000)
            {
                if (encode_type == ZAC.ENCODE_TYPE.Hebrew)
                {
                    lvwPrompt.RightToLeft = RightToLeft.Yes;
                    lvwPrompt.Columns[1].TextAlign = HorizontalAlignment.Right;
                    lvwPrompt.Columns[2].TextAlign = HorizontalAlignment.Right;
                }
                else
                {
                    lvwPrompt.RightToLeft = RightToLeft.Inherit;
                    lvwPrompt.Columns[1].TextAlign = HorizontalAlignment.Left;
                    lvwPrompt.Columns[2].TextAlign = HorizontalAlignment.Left;
                }

                // The loop follows how many texts are stored, not how many defaults were loaded,
                // so the two counts can differ.
                LoopCount = zacFile.startup.prompt[tag].data.Count;

                LoadPrompt_SmallFont((ZAC.ENUM_PROMPT)tag);

                // FontSize_Small, indexed by category, limits how many characters the inline
                // editor accepts.
                txtStartup_UserPrompt.MaxLength = FontSize_Small[tag];

                for (int i = 0; i < LoopCount; i++)
                {
                    int idx = i;

                    // For category 15, stored text i from 1 on is shown in row i + 1, so data[1]
                    // appears in row 2. Row 1 keeps only its default, and lvwPrompt_Click refuses
                    // to open the editor on it.
                    if (tag == 15 && i != 0) idx++;
                    // The list has one row more than prompt 15 has texts to show there; a stored row
                    // past its end is kept but not shown.
                    if (idx >= lvwPrompt.Items.Count) break;

                    lvwPrompt.Items[idx].SubItems[2].Text = Decoder(zacFile.startup.prompt[tag].data[i], 0, zacFile.startup.prompt[tag].data[i].Length, false);
                }

                // Selecting the first row raises SelectedIndexChanged, which sets idxWord for
                // later edits.
                lvwPrompt.Items[0].Selected = true;
            }
            else
            {
                lvwPrompt.Items.Clear();
            }

            if (!save_setting) Setting = false;
        }

        private void lvwPrompt_MouseWheel(object sender, MouseEventArgs e)
        {
            // selectedItem is set only by a mouse-down on a row, so the wheel hides the editor
            // only after a row was clicked.
            if (selectedItem != null)
            {
                txtStartup_UserPrompt.Hide();
                ReleaseFocus();
            }
        }

        private void lvwPrompt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwPrompt.Items.Count == 0 || lvwPrompt.SelectedItems.Count == 0) return;

            ListViewItem selecte = lvwPrompt.SelectedItems[0];
            bool save_setting = false;

            // Any open editor is released before the selection moves, so it cannot stay over the
            // old row.
            ReleaseFocus();

            save_setting = Setting;
            if (!save_setting) Setting = true;

            if (!save_setting) Setting = false;

            // idxWord follows the selected row and is the index ChangePrompt writes to.
            SelectedIndex(lvwPrompt, ref idxWord);
        }

        private void rdoStartUp_Form1_CheckedChanged(object sender, EventArgs e)
        {
            if (Setting) return;

            ReleaseFocus();

            // Form1 checked stores 0 and any other state stores 1, the same mapping LoadStartUp
            // reads back.
            zacFile.startup.start_form = (byte)((rdoStartUp_Form1.Checked) ? 0 : 1);
            ZAC_Changed(false);
        }

        /// <summary>
        /// Mode 0 means no delimiter, 1 the first only, 2 both. Disabled lists are reset to index
        /// 0, which runs their handler and stores 0 unless Setting is raised. Going from mode 2 to
        /// mode 1 therefore clears the second delimiter.
        /// </summary>
        private void cbxStartup_Delimiter_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbxField_Delimiter_1.Enabled = (cbxStartup_Delimiter.SelectedIndex >= 1);
            cbxField_Delimiter_2.Enabled = (cbxStartup_Delimiter.SelectedIndex >= 2);

            if (!cbxField_Delimiter_1.Enabled)
            {
                cbxField_Delimiter_1.SelectedIndex = 0;
            }

            if (!cbxField_Delimiter_2.Enabled)
            {
                cbxField_Delimiter_2.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Shared by both delimiter lists; each change stores both indexes as bytes, so a comma at
        /// index 44 is stored as 44.
        /// </summary>
        private void cbxField_Delimiter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Setting) return;

            zacFile.startup.data_delimiter[0] = (byte)cbxField_Delimiter_1.SelectedIndex;
            zacFile.startup.data_delimiter[1] = (byte)cbxField_Delimiter_2.SelectedIndex;
            ZAC_Changed(false);
        }

        private void lvwPrompt_MouseDown(object sender, MouseEventArgs e)
        {
            // Click provides no coordinates, so the row under the pointer and its x position are
            // kept here for lvwPrompt_Click and the editor handlers.
            selectedItem = lvwPrompt.GetItemAt(e.X, e.Y);
            X_Axis = e.X;
        }

        /// <summary>
        /// Finds which column the click landed in by walking the column edges: new_pos is the left
        /// edge and col_pos the right edge of column i. With widths 20, 150, 200, x = 100 gives i =
        /// 1 (20 to 170), and x = 250 gives i = 2 with edges 170 and 370. The loop stops at
        /// Columns.Count - 1, so a click in none of the earlier columns ends on the last index.
        /// </summary>
        private void lvwPrompt_Click(object sender, EventArgs e)
        {
            int col_pos = lvwPrompt.Columns[0].Width;
            int x_pos = X_Axis;

            int i = 0;
            int new_pos = 0;

            for (i = 0; i < lvwPrompt.Columns.Count - 1; i++)
            {
                if (x_pos > new_pos && x_pos < col_pos)
                {
                    break;
                }

                new_pos = col_pos;
                col_pos += lvwPrompt.Columns[i + 1].Width;
            }

            if (i < 0) return;
            Setting = true;

            switch (i)
            {
                // Only the third column, the user's text, opens the inline editor.
                case 2:
                    {
                        if (idxPrompt != 15 || idxWord != 1)
                        {
                            // Rows whose default text is gray are left read-only.
                            if (lvwPrompt.Items[idxWord].SubItems[1].ForeColor != Color.Gray)
                            {
                                if (encode_type == ZAC.ENCODE_TYPE.Hebrew)
                                {
                                    txtStartup_UserPrompt.RightToLeft = RightToLeft.Yes;
                                }
                                else
                                {
                                    txtStartup_UserPrompt.RightToLeft = RightToLeft.No;
                                }

                                // The editor takes the cell's width and the row's height. Adding
                                // the item's Bounds.X keeps it aligned when the list is scrolled
                                // sideways.
                                txtStartup_UserPrompt.Size = new Size(col_pos - new_pos, selectedItem.Bounds.Bottom - selectedItem.Bounds.Top);
                                txtStartup_UserPrompt.Location = new Point(new_pos + selectedItem.Bounds.X, selectedItem.Bounds.Y);
                                txtStartup_UserPrompt.Text = selectedItem.SubItems[i].Text;

                                txtStartup_UserPrompt.Show();
                                OnTop(txtStartup_UserPrompt);
                                txtStartup_UserPrompt.Focus();
                            }
                        }
                        break;
                    }
            }

            Setting = false;
        }

        private void txtStartup_UserPrompt_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtStartup_UserPrompt_KeyDown(object sender, KeyEventArgs e)
        {
            // Return and Escape both hand the current text to ChangePrompt before the editor is
            // hidden.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Escape)
            {
                ChangePrompt(txtStartup_UserPrompt.Text, txtStartup_UserPrompt.MaxLength);
                txtStartup_UserPrompt.Hide();
                ReleaseFocus();
            }
        }

        private void txtStartup_UserPrompt_Leave(object sender, EventArgs e)
        {
            if (selectedItem != null)
            {
                // The text is written only if it differs from the stored cell, so leaving an
                // unchanged editor does not mark the project as changed.
                if (lvwPrompt.Items[idxWord].SubItems[2].Text != txtStartup_UserPrompt.Text)
                {
                    ChangePrompt(txtStartup_UserPrompt.Text, txtStartup_UserPrompt.MaxLength);
                }
                txtStartup_UserPrompt.Hide();
                ReleaseFocus();
            }
        }

        /// <summary>
        /// Replaces every prompt category of zacFile with the one from a chosen project file.
        /// tmpZAC is filled with the resource defaults first and then overlaid with the file
        /// through LoadZAC_ToZAC, so categories the file lacks keep their defaults.
        /// </summary>
        private void btnStartUp_ImportPrompts_Click(object sender, EventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();

            ReleaseFocus();

            fd.Filter = proj_alias == ZAC.PROJ_NAME.PRIRIRO ? "Generator Application Pririro File(*.GAB)|*.GAB" : "CALVERIO Application File(*.ZAC)|*.ZAC";
            fd.Multiselect = false;

            if (fd.ShowDialog() != DialogResult.Cancel)
            {
                ZAC.ZACFile tmpZAC = new ZAC.ZACFile();

                tmpZAC.Initialize(fd.FileName);
                zac.LoadZAC_FromResource(ref tmpZAC, encode_type, Application.StartupPath, proj_alias);

                zac.LoadZAC_ToZAC(fd.FileName, ref tmpZAC);

                // Each stored text is copied into a new array, so zacFile shares no buffers with
                // tmpZAC. Every index in tmpZAC's prompt array must also exist in zacFile's.
                for (int i = 0; i < tmpZAC.startup.prompt.Length; i++)
                {
                    zacFile.startup.prompt[i].data.Clear();

                    for (int p = 0; p < tmpZAC.startup.prompt[i].data.Count; p++)
                    {
                        byte[] tmpBuf = new byte[tmpZAC.startup.prompt[i].data[p].Length];

                        Array.Copy(tmpZAC.startup.prompt[i].data[p], 0, tmpBuf, 0, tmpBuf.Length);
                        zacFile.startup.prompt[i].data.Add(tmpBuf);
                    }
                }

                // The page is rebuilt for the selected node by calling the tree handler directly,
                // because setting the same node again raises no event.
                tvwPrompt_AfterSelect(new object(), new TreeViewEventArgs(tvwPrompt.SelectedNode));
                ZAC_Changed(false);
            }

            fd = null;
        }

        /// <summary>
        /// Restores all prompt texts to the resource defaults after a yes/no question. Unlike the
        /// import, LoadZAC_ToZAC is not called, so no file content is read here.
        /// </summary>
        private void btnStartUp_ResetPrompts_Click(object sender, EventArgs e)
        {
            ZAC.ZACFile tmpZAC = new ZAC.ZACFile();

            ReleaseFocus();

            if (MessageBox.Show(Message[30] + "\r\n" + Message[31], Message[0], MessageBoxButtons.YesNo, MessageBoxIcon.Information) != DialogResult.Yes)
                return;

            tmpZAC.Initialize(Application.StartupPath + "\\test.agx");
            zac.LoadZAC_FromResource(ref tmpZAC, encode_type, Application.StartupPath, proj_alias);

            for (int i = 0; i < tmpZAC.startup.prompt.Length; i++)
            {
                zacFile.startup.prompt[i].data.Clear();

                for (int p = 0; p < tmpZAC.startup.prompt[i].data.Count; p++)
                {
                    byte[] tmpBuf = new byte[tmpZAC.startup.prompt[i].data[p].Length];

                    Array.Copy(tmpZAC.startup.prompt[i].data[p], 0, tmpBuf, 0, tmpBuf.Length);
                    zacFile.startup.prompt[i].data.Add(tmpBuf);
                }
            }

            tvwPrompt_AfterSelect(new object(), new TreeViewEventArgs(tvwPrompt.SelectedNode));
            ZAC_Changed(false);
        }

        #endregion

        #region "Mainform Setting"

        /// <summary>
        /// Copies the initial, function-key, security and data-file sections of zacFile into their
        /// controls. Setting stays raised throughout, so each change handler updates enabled states
        /// but does not write back or call ZAC_Changed.
        /// </summary>
        private void LoadSetting()
        {
            Setting = true;

            cbxInit_DataDeletion.SelectedIndex = zacFile.initial.Data_Deletion;
            cbxInit_EntryOptions.SelectedIndex = zacFile.initial.Entry_Options;
            // A Stay LCD time of 0 means "press" mode; 6, for example, checks the timed option and
            // shows "6" in the list.
            rdoInit_StayLCD.Checked = (zacFile.initial.Stay_LCD_ms > 0);
            rdoInit_Press.Checked = (zacFile.initial.Stay_LCD_ms == 0);
            cbxInit_StayLCD.Text = zacFile.initial.Stay_LCD_ms.ToString();
            cbxInit_CursorMode.SelectedIndex = zacFile.initial.Cursor_Mode;
            cbxInit_KeyClick.SelectedIndex = zacFile.initial.Key_Click;
            cbxInit_Backlight.SelectedIndex = zacFile.initial.Backlight;
            cbxInit_Backlight_ms.Text = zacFile.initial.Backlight_Idle.ToString();
            cbxInit_WarningBeep.SelectedIndex = zacFile.initial.Warning_Beep;
            cbxInit_GoodRead.SelectedIndex = zacFile.initial.Good_Read;

            chkFunc.Checked = (zacFile.function_key.enable == 1);

            // Seven function keys and ten data files are shown; fn and data_file must have at
            // least that many entries. Data-file names are read from a 16-byte field.
            for (int i = 0; i < 7; i++)
            {
                cbxFunc[i].SelectedIndex = zacFile.function_key.fn[i];
            }

            txtSecurity_Password.Text = SiftArrayToString(zacFile.security.Password10, 0, zacFile.security.Password10.Length);
            chkSecurity_Settings.Checked = (zacFile.security.Settings == 1);
            chkSecurity_EditData.Checked = (zacFile.security.EditData == 1);
            chkSecurity_DeleteData.Checked = (zacFile.security.DeleteData == 1);
            chkSecurity_SetDateTime.Checked = (zacFile.security.SetDateTime == 1);
            chkSecurity_LoadApplication.Checked = (zacFile.security.LoadApplication == 1);
            chkSecurity_LoadLookup.Checked = (zacFile.security.LoadLookupFile == 1);
            chkSecurity_KeyClick.Checked = (zacFile.security.KeyClick == 1);
            chkSecurity_BarcodeGoodRead.Checked = (zacFile.security.BarcodeGoodRead == 1);
            chkSecurity_MobileLink.Checked = (zacFile.security.MobileLink == 1);
            chkSecurity_UploadPort.Checked = (zacFile.security.UploadPort == 1);
            chkSecurity_DownloadPort.Checked = (zacFile.security.DownloadPort == 1);
            chkSecurity_Baudrate.Checked = (zacFile.security.Baudrate == 1);
            chkSecurity_Backlight.Checked = (zacFile.security.Backlight == 1);
            chkSecurity_DataDeletion.Checked = (zacFile.security.DataDeletion == 1);
            chkSecurity_EntryOption.Checked = (zacFile.security.EntryOptions == 1);
            chkSecurity_WarningBeep.Checked = (zacFile.security.WarningBeep == 1);
            chkSecurity_AllowUpload.Checked = (zacFile.security.AllowUploadAGX == 1);

            txtSecurity_Password5.Text = SiftArrayToString(zacFile.security.Password5, 0, zacFile.security.Password5.Length);

            chkFn_SaveCollect.Checked = (zacFile.save_collect_data == 1);

            for (int i = 0; i < 10; i++)
            {
                chkFn[i].Checked = (zacFile.data_file[i].enable == 1);
                txtFn[i].Text = SiftArrayToString(zacFile.data_file[i].filename, 0, 16);
            }

            Setting = false;
        }

        /// <summary>
        /// Gives the settings page its defaults and fills the Stay LCD list with 1 to 99 and the
        /// backlight list with 1 to 9. Those texts are later read back with Byte.Parse, so they
        /// must stay within 0 to 255.
        /// </summary>
        private void Initial_Initialize()
        {
            cbxInit_DataDeletion.SelectedIndex = 0;
            cbxInit_EntryOptions.SelectedIndex = 1;

            for (int i = 1; i <= 99; i++)
            {
                cbxInit_StayLCD.Items.Add(i.ToString());
            }

            cbxInit_StayLCD.Text = "6";
            cbxInit_KeyClick.SelectedIndex = 2;
            cbxInit_Backlight.SelectedIndex = 0;

            for (int i = 1; i <= 9; i++)
            {
                cbxInit_Backlight_ms.Items.Add(i.ToString());
            }

            cbxInit_Backlight_ms.Text = "2";
            cbxInit_WarningBeep.SelectedIndex = 2;
            cbxInit_GoodRead.SelectedIndex = 1;
        }

        private void tbcSetting_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReleaseFocus();
        }

        private void cbxInit_DataDeletion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Data deletion index 2 disables the entry options and the deletion panel, and entry
            // option 0 also disables the panel. The enabled states are set before the Setting
            // check, so they stay right while LoadSetting fills the controls.
            panInit_DataDeletion.Enabled = (cbxInit_DataDeletion.SelectedIndex != 2 && cbxInit_EntryOptions.SelectedIndex != 0);
            cbxInit_EntryOptions.Enabled = (cbxInit_DataDeletion.SelectedIndex != 2);

            if (Setting) return;

            zacFile.initial.Data_Deletion = (byte)cbxInit_DataDeletion.SelectedIndex;
            ZAC_Changed(false);
        }

        private void cbxInit_EntryOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Uses the same rule as the data-deletion handler so the panel state matches whichever
            // list changed last.
            panInit_DataDeletion.Enabled = (cbxInit_DataDeletion.SelectedIndex != 2 && cbxInit_EntryOptions.SelectedIndex != 0);

            if (Setting) return;

            zacFile.initial.Entry_Options = (byte)cbxInit_EntryOptions.SelectedIndex;
            ZAC_Changed(false);
        }

        private void rdoInit_StayLCD_CheckedChanged(object sender, EventArgs e)
        {
            // Runs for both radio buttons' state changes, since unchecking one raises this event
            // too.
            cbxInit_StayLCD.Enabled = (rdoInit_StayLCD.Checked);

            ReleaseFocus();

            if (Setting) return;

            byte tmpValue = 0;

            // Timed mode stores the number in the list, which must parse as a byte; press mode
            // stores 0, the value LoadSetting maps back to the press option.
            if (rdoInit_StayLCD.Checked)
            {
                tmpValue = Byte.Parse(cbxInit_StayLCD.Text);
            }

            zacFile.initial.Stay_LCD_ms = tmpValue;
            ZAC_Changed(false);
        }

        private void cbxInit_StayLCD_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Setting) return;

            // Read from the text rather than the index, because the list starts at 1 and the text
            // is the stored value.
            zacFile.initial.Stay_LCD_ms = Byte.Parse(cbxInit_StayLCD.Text);
            ZAC_Changed(false);
        }

        private void cbxInit_KeyClick_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Setting) return;

            // Key click, backlight and cursor mode store the selected index directly as a byte,
            // the same index LoadSetting restores.
            zacFile.initial.Key_Click = (byte)cbxInit_KeyClick.SelectedIndex;
            ZAC_Changed(false);
        }

        private void cbxInit_Backlight_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Setting) return;

            zacFile.initial.Backlight = (byte)cbxInit_Backlight.SelectedIndex;
            ZAC_Changed(false);
        }

        private void cbxInit_CursorMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Setting) return;

            zacFile.initial.Cursor_Mode = (byte)cbxInit_CursorMode.SelectedIndex;
            ZAC_Changed(false);
        }

        #endregion
    }
}
