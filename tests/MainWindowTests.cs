/*
 * Drives RenraTro's main window through its pages, menus and dialogs and checks what each action
 * does to the application being edited. That application sits in the static frmMain.zacFile and is
 * shared by every window opened here. Each test runs inside Ui.Run and starts with NewApplication.
 * It moves between pages by tree path with Select and calls event handlers by name where a real
 * click would need the mouse. frmMain.ZAC_SaveFile tracks unsaved changes: it is true for a new or
 * just saved application and false after an edit. Close forces it to true before closing.
 */
using System;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using RenraTro;
using Xunit;

namespace Tests
{
    public class MainWindowTests
    {
        /// <summary>Starts RenraTro's main window and makes a new application with File ▸ New ▸ ANSI.</summary>
        static frmMain NewApplication()
        {
            frmMain form = new frmMain();
            form.Show();
            // The handler is called with the ANSI menu item as sender, which picks the coding of
            // the new application; passing tsmLng_Hebrew instead gives the Hebrew coding, as a
            // later test does.
            Ui.Call(form, "tsmLng_New_Click", Ui.Get<ToolStripMenuItem>(form, "tsmLng_ANSI"), EventArgs.Empty);
            return form;
        }

        static void Select(frmMain form, params int[] path)
        {
            TreeView tree = Ui.Get<TreeView>(form, "tvwMain");
            // path[0] indexes the root nodes and each later entry a child of the node reached so
            // far: Select(form, 0, 4, 2) takes child 2 of child 4 of the first root, which in
            // these tests is the page of the third form. An index out of range throws.
            TreeNode node = tree.Nodes[path[0]];
            foreach (int i in path.Skip(1)) node = node.Nodes[i];
            tree.SelectedNode = node;
        }

        static T Get<T>(frmMain form, string name) { return Ui.Get<T>(form, name); }

        /// <summary>Closes the window without its question about unsaved changes.</summary>
        static void Close(frmMain form)
        {
            frmMain.ZAC_SaveFile = true;
            form.Close();
        }

        [Fact]
        public void NewApplicationOpensWithItsPagesEnabled()
        {
            Ui.Run(() =>
            {
                frmMain form = NewApplication();
                Assert.True(Get<Panel>(form, "panMain").Enabled);
                Assert.True(Get<TreeView>(form, "tvwMain").Enabled);
                Assert.True(Get<ToolStripMenuItem>(form, "tsmFile_Save").Enabled);
                Assert.Equal("New File", frmMain.zacFile.filename);
                // A new application carries the default prompts, and the first group has 3 rows.
                Assert.Equal(3, frmMain.zacFile.startup.prompt[0].data.Count);
                // Still true, because creating the application does not count as an unsaved
                // change.
                Assert.True(frmMain.ZAC_SaveFile);
                Close(form);
            });
        }
    

        [Fact]
        public void StartUpPageTakesTheStartAndTheDelimiters()
        {
            Ui.Run(() =>
            {
                frmMain form = NewApplication();
                Select(form, 0, 0);
                Assert.True(Get<Panel>(form, "panPage_StartUp").Visible);
                Get<RadioButton>(form, "rdoStartUp_Menu1").Checked = true;
                Get<ComboBox>(form, "cbxStartup_Delimiter").SelectedIndex = 2;
                // The two delimiter bytes become 44 and 59: the second list stores its own index
                // (59 gives 59), while index 2 of the start-up list stores 44, so that list does
                // not map index to byte.
                Get<ComboBox>(form, "cbxField_Delimiter_2").SelectedIndex = 59;
                Assert.Equal(1, frmMain.zacFile.startup.start_form);
                Assert.Equal(new byte[] { 44, 59 }, frmMain.zacFile.startup.data_delimiter);
                // Any one of these edits marks the application unsaved.
                Assert.False(frmMain.ZAC_SaveFile);
                Close(form);
            });
        }

        [Fact]
        public void SettingsPageTakesInitialSecurityAndDataFiles()
        {
            Ui.Run(() =>
            {
                frmMain form = NewApplication();
                Select(form, 0, 1);
                // Each change goes straight into zacFile with no Apply step: key-click index 4
                // stores 4, the password text lands in Password10, and the third data file takes
                // the name typed in txtFn_Form2.
                Get<ComboBox>(form, "cbxInit_KeyClick").SelectedIndex = 4;
                Get<TextBox>(form, "txtSecurity_Password").Text = "secret";
                Get<CheckBox>(form, "chkSecurity_KeyClick").Checked = true;
                Get<CheckBox>(form, "chkFn_SaveCollect").Checked = true;
                Get<TextBox>(form, "txtFn_Form2").Text = "STOCK";
                Assert.Equal(4, frmMain.zacFile.initial.Key_Click);
                Assert.Equal("secret", Encoding.ASCII.GetString(frmMain.zacFile.security.Password10).TrimEnd('\0'));
                Assert.Equal(1, frmMain.zacFile.security.KeyClick);
                Assert.Equal("STOCK", Encoding.ASCII.GetString(frmMain.zacFile.data_file[2].filename).TrimEnd('\0'));
                Close(form);
            });
        }

        [Fact]
        public void BarcodePageShowsAndTakesLaserAnd2DSettings()
        {
            Ui.Run(() =>
            {
                frmMain form = NewApplication();
                // Values set in the application before the page is selected show up in its
                // controls, so the page reads zacFile when it is shown.
                frmMain.zacFile.ccd.code39.Enable = true;
                frmMain.zacFile.ccd.code39.Max = 30;
                Select(form, 0, 1, 0);
                Assert.True(Get<CheckBox>(form, "chkLC39_Enable").Checked);
                Assert.Equal("30", Get<ComboBox>(form, "cbxC39_Max").Text);
                // Selecting row 5 of the laser list brings up panLaser_C39, whose boxes are used
                // next.
                Get<ListView>(form, "lvwLaser").Items[5].Selected = true;
                Assert.True(Get<Panel>(form, "panLaser_C39").Visible);
                Get<CheckBox>(form, "chkC39_7").Checked = true;
                Get<ComboBox>(form, "cbxLaser_ScanMode").SelectedIndex = 2;
                // Unchecking the QR box stores 0 in the QR Enable value of the 2D package.
                Get<CheckBox>(form, "chkReader_QR_Enable").Checked = false;
                Assert.True(frmMain.zacFile.ccd.code39.ConcatenationEnable);
                Assert.Equal(2, frmMain.zacFile.ccd.Scan_Mode);
                Assert.Equal(0, frmMain.zacFile._2d.QR.Enable.value);
                // Verification off takes sending the check digit off, in the terminal's bytes too.
                foreach (string[] boxes in new[] { new[] { "chkC39_2", "chkC39_3" }, new[] { "chkLITF25_2", "chkLITF25_1" } })
                {
                    // boxes[0] is the verification box and boxes[1] the send box. Send is switched
                    // on before verification is switched off, so a TCD of 0 afterwards shows that
                    // the uncheck cleared it, not that it was never set.
                    Get<CheckBox>(form, boxes[0]).Checked = true;
                    Get<CheckBox>(form, boxes[1]).Checked = true;
                    Get<CheckBox>(form, boxes[0]).Checked = false;
                }
                Assert.Equal(0, frmMain.zacFile.symbology.Code39.TCD);
                Assert.Equal(0, frmMain.zacFile.symbology.Inter25.TCD);
                Close(form);
            });
        }

        [Fact]
        public void MenuLookupAndFormPagesTakeEdits()
        {
            Ui.Run(() =>
            {
                frmMain form = NewApplication();
                // Path 0, 2, 1 is the second menu, so its edits land in menu[1].
                Select(form, 0, 2, 1);
                Get<CheckBox>(form, "chkMenu_Caption").Checked = true;
                Get<TextBox>(form, "txtMenu_Caption").Text = "STOCK";
                Get<ComboBox>(form, "cbxMenu_ESC").SelectedIndex = 1;
                Assert.Equal(1, frmMain.zacFile.menu[1].caption_enable);
                Assert.Equal("STOCK", Encoding.ASCII.GetString(frmMain.zacFile.menu[1].caption).TrimEnd('\0'));
                Assert.Equal(1, frmMain.zacFile.menu[1].esc);

                // Form 2 reads the eighth field of the first lookup file.
                frmMain.zacFile.form[1].lookup = 1;
                frmMain.zacFile.form[1].item[0].variable = 8;
                Select(form, 0, 3, 0);
                // A lookup file without fields can be given some.
                Assert.True(Get<ComboBox>(form, "cbxLookUp_Number").Enabled);
                // Index 3 of the field-count list stores 3 fields.
                Get<ComboBox>(form, "cbxLookUp_Number").SelectedIndex = 3;
                Assert.Equal(3, frmMain.zacFile.lookup[0].number_of_field);
                // With three fields there is no eighth to read.
                Assert.Equal(0, frmMain.zacFile.form[1].item[0].variable);
                Ui.Click(Ui.Get<RadioButton[]>(form, "rdoKeyField")[2]);
                // The third key-field button stores key field 2.
                Assert.Equal(2, frmMain.zacFile.lookup[0].key_field);
                // A click on the first field's Length cell shows its editor, whose up arrow takes a click.
                ListView fields = Get<ListView>(form, "lvwLookup");
                Rectangle row = fields.Items[0].Bounds;
                // The x lies 10 pixels past the first two columns, inside the third, and the y at
                // the middle of the first row.
                Ui.Click(fields, new Point(fields.Columns[0].Width + fields.Columns[1].Width + 10, row.Y + row.Height / 2));
                NumericUpDown length = Get<NumericUpDown>(form, "nudLookUp_Length");
                // A point 6 pixels in from the right edge and 4 down falls on the editor's up
                // arrow; one click leaves the first field's length at 2.
                Ui.Click(length, new Point(length.Width - 6, 4));
                Assert.Equal(2, frmMain.zacFile.lookup[0].item[0].length);

                Select(form, 0, 4, 0);
                // For the first form, index 11 of the ESC list stores 11 and the first Lookup
                // button stores lookup 1.
                Get<ComboBox>(form, "cbxForm_ESC").SelectedIndex = 11;
                Get<RadioButton>(form, "rdoForm_Lookup1").Checked = true;
                Assert.Equal(11, frmMain.zacFile.form[0].esc);
                Assert.Equal(1, frmMain.zacFile.form[0].lookup);
                Close(form);
            });
        }

        [Fact]
        public void LanguageSwitchRelabelsTheWindowAndBack()
        {
            string file = Path.Combine(Repo.TempFolder(), "Loja.GAB");
            Ui.Run(() =>
            {
                frmMain form = NewApplication();
                // The first menu item gets a prompt and next = 2, so the menu list has a row whose
                // target column names form 2 in the window's language.
                Encoding.ASCII.GetBytes("1.Count").CopyTo(frmMain.zacFile.menu[0].item[0].prompt, 0);
                frmMain.zacFile.menu[0].item[0].next = 2;
                Select(form, 0, 2, 0);
                ComboBox language = Get<ComboBox>(form, "cbxLanguage");
                language.Text = "Português";
                // The target column follows the language as soon as the combo's text changes,
                // before any save.
                Assert.Equal("Formulário 2", Get<ListView>(form, "lvwMenu").Items[0].SubItems[2].Text);
                // Saving retitles the window, and the menu's targets stay as they are.
                Ui.Modal(() => Ui.Call(form, "tsmFile_Save_Click", form, EventArgs.Empty), d => Ui.ChooseFile(d, file));
                Assert.Equal("Formulário 2", Get<ListView>(form, "lvwMenu").Items[0].SubItems[2].Text);
                Assert.Equal("Modelo de Aplicação", Get<TreeView>(form, "tvwMain").Nodes[0].Text);
                Assert.Equal("Arquivo", Get<ToolStripMenuItem>(form, "tsmFile").Text);
                Assert.Equal("Restaurar configurações de fábrica", Get<Button>(form, "btnInit_Reset").Text);
                Assert.Equal("Importar Avisos", Get<Button>(form, "btnStartUp_ImportPrompts").Text);
                // The message table switches with the labels, so Message[25], the question about
                // saving, is in Portuguese here and returns to English below.
                Assert.Equal(frmMain.Message[25], "O arquivo não foi salvo. Deseja salvar o arquivo ?");
                // Setting English again relabels the window with no save in between.
                language.Text = "English";
                Assert.Equal("Application Template", Get<TreeView>(form, "tvwMain").Nodes[0].Text);
                Assert.Equal("Restore factory settings", Get<Button>(form, "btnInit_Reset").Text);
                Assert.Equal("The file has not been saved, and whether to save the file ?", frmMain.Message[25]);
                Close(form);
            });
        }
    

        static string Text(byte[] row) { return Encoding.ASCII.GetString(row).TrimEnd('\0'); }

        /// <summary>Edits row of the selected prompt group in place, as a click on its User
        /// Defines cell and Enter do.</summary>
        static void EditPrompt(frmMain form, int row, string text)
        {
            ListView list = Get<ListView>(form, "lvwPrompt");
            list.Items[row].Selected = true;
            System.Drawing.Rectangle cell = list.Items[row].Bounds;
            int x = list.Columns[0].Width + list.Columns[1].Width + 5;
            // The click handler gets no position, so the mouse-down comes first to carry it: x
            // lies 5 pixels into the third column, the User Defines cell, and y just inside the
            // row. Enter on the editor then writes the text back into the prompt group.
            Ui.Call(form, "lvwPrompt_MouseDown", list, new MouseEventArgs(MouseButtons.Left, 1, x, cell.Y + 2, 0));
            Ui.Call(form, "lvwPrompt_Click", list, EventArgs.Empty);
            TextBox editor = Get<TextBox>(form, "txtStartup_UserPrompt");
            editor.Text = text;
            Ui.Call(form, "txtStartup_UserPrompt_KeyDown", editor, new KeyEventArgs(Keys.Return));
        }

        static void SelectPrompt(frmMain form, int tag)
        {
            TreeView tree = Get<TreeView>(form, "tvwPrompt");
            // Takes the first grandchild of the first root whose Tag is the number as text, then
            // finds the node with that Name anywhere in the tree; a missing tag makes First throw.
            // Tag 3 lists startup.prompt[3], so row 2 edited below is prompt[3].data[2].
            tree.SelectedNode = tree.Nodes.Find(tree.Nodes[0].Nodes.Cast<TreeNode>().SelectMany(g => g.Nodes.Cast<TreeNode>()).First(n => (string)n.Tag == tag.ToString()).Name, true)[0];
        }

        [Fact]
        public void PromptsAreEditedImportedAndReset()
        {
            string other = Path.Combine(Repo.TempFolder(), "Other.GAB");
            Ui.Run(() =>
            {
                frmMain form = NewApplication();
                Select(form, 0, 0);
                SelectPrompt(form, 3);
                Assert.Equal("3.Memory/Power", Get<ListView>(form, "lvwPrompt").Items[2].SubItems[1].Text);
                EditPrompt(form, 2, "3.Power Off");
                Assert.Equal("3.Power Off", Text(frmMain.zacFile.startup.prompt[3].data[2]));
                SelectPrompt(form, 15);
                // Group 15 lists 4 rows, the count PromptRows gives startup.prompt[15] in
                // ApplicationFileTests.
                Assert.Equal(4, Get<ListView>(form, "lvwPrompt").Items.Count);

                // Another application with its own prompt, then import it back.
                frmMain.zacFile.fullname = other;
                Ui.Modal(() => Ui.Call(form, "tsmFile_SaveAs_Click", form, EventArgs.Empty), d => Ui.ChooseFile(d, other));
                Assert.True(File.Exists(other));
                // Reset, confirmed with Yes, brings back the default row; Import then reads the
                // prompts from Other.GAB and restores the edit.
                Ui.Modal(() => Ui.Call(form, "btnStartUp_ResetPrompts_Click", form, EventArgs.Empty), m => Ui.Press(m, "Yes"));
                Assert.Equal("3.Memory/Power", Text(frmMain.zacFile.startup.prompt[3].data[2]));
                Ui.Modal(() => Ui.Call(form, "btnStartUp_ImportPrompts_Click", form, EventArgs.Empty), d => Ui.ChooseFile(d, other));
                Assert.Equal("3.Power Off", Text(frmMain.zacFile.startup.prompt[3].data[2]));
                Close(form);
            });
        }

        [Fact]
        public void SavedApplicationOpensWithItsEdits()
        {
            string file = Path.Combine(Repo.TempFolder(), "Shop.GAB");
            Ui.Run(() =>
            {
                frmMain form = NewApplication();
                Select(form, 0, 1);
                // Good-read index 3 stores 3, and the third form's record index 2 is read back
                // from the page after reopening.
                Get<ComboBox>(form, "cbxInit_GoodRead").SelectedIndex = 3;
                Select(form, 0, 4, 2);
                Get<ComboBox>(form, "cbxForm_Record").SelectedIndex = 2;
                Ui.Modal(() => Ui.Call(form, "tsmFile_Save_Click", form, EventArgs.Empty), d => Ui.ChooseFile(d, file));
                // Saving clears the unsaved mark.
                Assert.True(frmMain.ZAC_SaveFile);
                Close(form);

                // Open is the first action of a fresh start, and Save works on the opened file.
                frmMain.zacFile = new ZAC.ZACFile();
                // The shared application was replaced by an empty one, so the values checked below
                // can only come from the opened file.
                form = new frmMain();
                form.Show();
                Ui.Modal(() => Ui.Call(form, "tsmFile_Open_Click", form, EventArgs.Empty), d => Ui.ChooseFile(d, file));
                Assert.Equal("Shop", frmMain.zacFile.filename);
                Assert.True(Get<ToolStripMenuItem>(form, "tsmFile_Save").Enabled);
                Assert.Equal(3, frmMain.zacFile.initial.Good_Read);
                Select(form, 0, 4, 2);
                Assert.Equal(2, Get<ComboBox>(form, "cbxForm_Record").SelectedIndex);
                Close(form);
            });
        }

        [Fact]
        public void UnknownFileTypeIsRefused()
        {
            string file = Path.Combine(Repo.TempFolder(), "notes.txt");
            File.WriteAllText(file, "not an application");
            // Same text under a .GAB name, to test the content apart from the extension.
            string renamed = Path.ChangeExtension(file, ".GAB");
            File.Copy(file, renamed);
            Ui.Run(() =>
            {
                frmMain form = NewApplication();
                string message = null;
                Ui.Modal(() => Ui.Call(form, "tsmFile_Open_Click", form, EventArgs.Empty),
                    d => Ui.ChooseFile(d, file), m => { message = Ui.Message(m); Ui.Press(m, "OK"); });
                // A .txt file is refused with Message[28], and the open application is left as it
                // was.
                Assert.Equal(frmMain.Message[28], message);
                Assert.Equal("New File", frmMain.zacFile.filename);
                // A .GAB that is no application database is refused and the open application stays.
                Ui.Modal(() => Ui.Call(form, "tsmFile_Open_Click", form, EventArgs.Empty),
                    d => Ui.ChooseFile(d, renamed), m => { message = Ui.Message(m); Ui.Press(m, "OK"); });
                Assert.Equal(frmMain.Message[26], message);
                Assert.Equal("New File", frmMain.zacFile.filename);
                Close(form);
            });
        }
    

        [Fact]
        public void FormItemDialogsEditTheApplication()
        {
            Ui.Run(() =>
            {
                frmMain form = NewApplication();
                // Item types are set before the page is shown, so each More button opens the
                // dialog for its item's type: lookup, time and text, in that order.
                frmMain.zacFile.form[0].item[0].data_type = ZAC.Data_Type_Lookup;
                frmMain.zacFile.form[0].item[1].data_type = ZAC.Data_Type_Time;
                frmMain.zacFile.form[0].item[2].data_type = ZAC.Data_Type_Text;
                Select(form, 0, 4, 0);
                Button[] more = Ui.Get<Button[]>(form, "btnMore");

                // Each dialog is closed without an OK button, and its checkbox is still stored in
                // the item.
                Ui.Modal(() => more[0].PerformClick(), d => { Assert.IsType<frmLookup>(d); Ui.Get<CheckBox>(d, "chkLookup_Partial").Checked = true; d.Close(); });
                Assert.Equal(1, frmMain.zacFile.form[0].item[0].read_partial_barcode);
                Ui.Modal(() => more[1].PerformClick(), d => { Assert.IsType<frmShowTime>(d); Ui.Get<CheckBox>(d, "chkShowTime_Display").Checked = true; d.Close(); });
                Assert.Equal(1, frmMain.zacFile.form[0].item[1].show_time_on_display);
                Ui.Modal(() => more[2].PerformClick(), d => { Assert.IsType<frmMore>(d); Ui.Get<CheckBox>(d, "chkForm_CDV").Checked = true; d.Close(); });
                // Only a nonzero check-digit value is required, not a particular one.
                Assert.NotEqual(0, frmMain.zacFile.form[0].item[2].cdv);
                // A form with a Date or Time item has no stamp; the second form has none.
                Select(form, 0, 4, 1);
                // After the first stamp option is chosen, the stamp button opens frmStamp;
                // unchecking seconds there stores 0 and leaves the application unsaved.
                Get<RadioButton>(form, "rdoForm_Stamp_1").Checked = true;
                Ui.Modal(() => Get<Button>(form, "btnForm_Stamp").PerformClick(), d => { Assert.IsType<frmStamp>(d); Ui.Get<CheckBox>(d, "chkStamp_Second").Checked = false; d.Close(); });
                Assert.Equal(0, frmMain.zacFile.form[1].stamp.second_enable);
                Assert.False(frmMain.ZAC_SaveFile);
                Close(form);
            });
        }

        /// <summary>Types text into the Name cell of a form item, as a click on it and Enter (or,
        /// with leave, a click elsewhere) do.</summary>
        static void EditFormPrompt(frmMain form, int row, string text, bool leave = false)
        {
            ListView list = Get<ListView>(form, "lvwForm");
            list.Items[row].Selected = true;
            Rectangle cell = list.Items[row].Bounds;
            // x lies 5 pixels into the third column, the Name cell; the mouse-down carries the
            // position that the click handler lacks.
            Ui.Call(form, "lvwForm_MouseDown", list, new MouseEventArgs(MouseButtons.Left, 1, list.Columns[0].Width + list.Columns[1].Width + 5, cell.Y + 2, 0));
            Ui.Call(form, "lvwForm_Click", list, EventArgs.Empty);
            TextBox editor = Get<TextBox>(form, "txtForm_Prompt");
            editor.Text = text;
            if (leave) Ui.Call(form, "txtForm_Prompt_Leave", editor, EventArgs.Empty);
            else Ui.Call(form, "txtForm_Prompt_KeyDown", editor, new KeyEventArgs(Keys.Return));
        }

        [Fact]
        public void FormItemsKeepTheirPromptsAndTypes()
        {
            Ui.Run(() =>
            {
                frmMain form = NewApplication();
                frmMain.zacFile.form[0].item[0].data_type = ZAC.Data_Type_Text;
                Select(form, 0, 4, 0);
                ListView items = Get<ListView>(form, "lvwForm");
                // A prompt the same as the item's Variables cell is still taken when the editor is left.
                EditFormPrompt(form, 0, items.Items[0].SubItems[6].Text, true);
                Assert.Equal(items.Items[0].SubItems[6].Text, Text(frmMain.zacFile.form[0].item[0].prompt));
                // MSQI makes the second item an MSQI item.
                Get<CheckBox>(form, "chkForm_MSQI").Checked = true;
                // Checking MSQI turns item 1 into data type 15 and its Type column into MSQI.
                Assert.Equal(15, frmMain.zacFile.form[0].item[1].data_type);
                Assert.Equal("MSQI", items.Items[1].SubItems[1].Text);
                Close(form);

                // In the Hebrew coding a Latin prompt keeps its brackets where they were typed.
                form = new frmMain();
                form.Show();
                Ui.Call(form, "tsmLng_New_Click", Ui.Get<ToolStripMenuItem>(form, "tsmLng_Hebrew"), EventArgs.Empty);
                frmMain.zacFile.form[0].item[0].data_type = ZAC.Data_Type_Text;
                Select(form, 0, 4, 0);
                EditFormPrompt(form, 0, "Qty(kg)");
                // Column 2 of the list shows the prompt exactly as typed, brackets included.
                Assert.Equal("Qty(kg)", Get<ListView>(form, "lvwForm").Items[0].SubItems[2].Text);
                Close(form);
            });
        }

        [Fact]
        public void CodeIdEditorAndAboutOpen()
        {
            Ui.Run(() =>
            {
                frmMain form = NewApplication();
                Select(form, 0, 1, 0);
                // frmCodeID opens from the laser page, and the About box shows its version label
                // before OK closes it.
                Ui.Modal(() => Get<Button>(form, "btnLaser_CodeID").PerformClick(), d => { Assert.IsType<frmCodeID>(d); d.Close(); });
                Ui.Modal(() => Ui.Call(form, "tsmHelp_About_Click", form, EventArgs.Empty), d => { Assert.Equal("v1.0", Ui.Get<Label>(d, "lblVersion").Text); Ui.Press(d, "OK"); });
                Close(form);
            });
        }
    

        [Fact]
        public void TransferAndToolsMenusOpenTheirWindows()
        {
            using (Terminal terminal = new Terminal())
                Ui.Run(() =>
                {
                    frmMain form = NewApplication();
                    Ui.Modal(() => Ui.Call(form, "tsmTransfer_SendApplication_Click", form, EventArgs.Empty), d => { Assert.IsType<frmSendApplication>(d); d.Close(); });
                    Ui.Modal(() => Ui.Call(form, "tsmTransfer_RecvApplication_Click", form, EventArgs.Empty), d => { Assert.IsType<frmUploadZAC>(d); d.Close(); });
                    Ui.Modal(() => Ui.Call(form, "tsmTransfer_SendLookup_Click", form, EventArgs.Empty), d => { Assert.IsType<frmSendLookup>(d); d.Close(); });
                    Ui.Modal(() => Ui.Call(form, "tsmTransfer_DirectLinkData_Click", form, EventArgs.Empty), d => { Assert.IsType<frmDataTransfer>(d); d.Close(); });
                    // The simulator is closed through BeginInvoke, so Close runs from its message
                    // loop after this handler returns; the question that follows is answered Yes.
                    Ui.Modal(() => Ui.Call(form, "tsmTools_Simulator_Click", form, EventArgs.Empty), d => { Assert.IsType<frmSimulator>(d); d.BeginInvoke(new Action(d.Close)); }, m => Ui.Press(m, "Yes"));
                    Close(form);
                });
        }
    }
}
