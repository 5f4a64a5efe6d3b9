using System;
using System.IO;
using System.Linq;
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
            Ui.Call(form, "tsmLng_New_Click", Ui.Get<ToolStripMenuItem>(form, "tsmLng_ANSI"), EventArgs.Empty);
            return form;
        }

        static void Select(frmMain form, params int[] path)
        {
            TreeView tree = Ui.Get<TreeView>(form, "tvwMain");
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
                Assert.True(Get<ToolStripMenuItem>(form, "tsmFile_Save").Enabled);
                Assert.Equal("New File", frmMain.zacFile.filename);
                Assert.Equal(3, frmMain.zacFile.startup.prompt[0].data.Count);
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
                Get<ComboBox>(form, "cbxStartup_Delimeter").SelectedIndex = 2;
                Get<ComboBox>(form, "cbxField_Delimiter_2").SelectedIndex = 59;
                Assert.Equal(1, frmMain.zacFile.startup.start_form);
                Assert.Equal(new byte[] { 44, 59 }, frmMain.zacFile.startup.data_delimiter);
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
                frmMain.zacFile.ccd.code39.Enable = true;
                frmMain.zacFile.ccd.code39.Max = 30;
                Select(form, 0, 1, 0);
                Assert.True(Get<CheckBox>(form, "chkLC39_Enable").Checked);
                Assert.Equal("30", Get<ComboBox>(form, "cbxC39_Max").Text);
                Get<ListView>(form, "lvwLaser").Items[5].Selected = true;
                Assert.True(Get<Panel>(form, "panLaser_C39").Visible);
                Get<CheckBox>(form, "chkC39_7").Checked = true;
                Get<ComboBox>(form, "cbxLaser_ScanMode").SelectedIndex = 2;
                Get<CheckBox>(form, "chkReader_QR_Enable").Checked = false;
                Assert.True(frmMain.zacFile.ccd.code39.ConcatenationEnable);
                Assert.Equal(2, frmMain.zacFile.ccd.Scan_Mode);
                Assert.Equal(0, frmMain.zacFile._2d.QR.Enable.value);
                Close(form);
            });
        }

        [Fact]
        public void MenuLookupAndFormPagesTakeEdits()
        {
            Ui.Run(() =>
            {
                frmMain form = NewApplication();
                Select(form, 0, 2, 1);
                Get<CheckBox>(form, "chkMenu_Caption").Checked = true;
                Get<TextBox>(form, "txtMenu_Caption").Text = "STOCK";
                Get<ComboBox>(form, "cbxMenu_ESC").SelectedIndex = 1;
                Assert.Equal(1, frmMain.zacFile.menu[1].caption_enable);
                Assert.Equal("STOCK", Encoding.ASCII.GetString(frmMain.zacFile.menu[1].caption).TrimEnd('\0'));
                Assert.Equal(1, frmMain.zacFile.menu[1].esc);

                Select(form, 0, 3, 0);
                Get<ComboBox>(form, "cbxLookUp_Number").SelectedIndex = 3;
                Assert.Equal(3, frmMain.zacFile.lookup[0].number_of_field);

                Select(form, 0, 4, 0);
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
            Ui.Run(() =>
            {
                frmMain form = NewApplication();
                ComboBox language = Get<ComboBox>(form, "cbxLanguage");
                language.Text = "Português";
                Assert.Equal("Modelo de Aplicação", Get<TreeView>(form, "tvwMain").Nodes[0].Text);
                Assert.Equal("Arquivo", Get<ToolStripMenuItem>(form, "tsmFile").Text);
                Assert.Equal("Restaurar configurações de fábrica", Get<Button>(form, "btnInit_Reset").Text);
                language.Text = "English";
                Assert.Equal("Application Template", Get<TreeView>(form, "tvwMain").Nodes[0].Text);
                Assert.Equal("Restore factory settings", Get<Button>(form, "btnInit_Reset").Text);
                Close(form);
            });
        }
    }
}
