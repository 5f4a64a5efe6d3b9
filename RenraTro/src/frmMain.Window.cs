/*
 * Main window plumbing: startup and closing, page switching in the left tree, unsaved-change
 * tracking, language and message files on disk, the CCD/Laser page and the simple security locks.
 * Setting is the shared guard: while it is true, change handlers leave zacFile alone, so loaders
 * raise it around their control assignments and then restore the previous value. ZAC_SaveFile says
 * whether the application has no unsaved edits. Handlers clear it through ZAC_Changed(false),
 * which also marks the title, and FormClosing offers to save while it is false. frmMain_Load runs
 * every initializer before the template is loaded and the language chosen, and clears the guard
 * only at the end.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace RenraTro
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Used in frmMain_Load to read the built-in template into zacFile.
        /// </summary>
        private ZAC zac = new ZAC();
        /// <summary>
        /// The folders and the settings file sit beside the executable. m_lang and m_msg end in a
        /// backslash so file names can be appended directly.
        /// </summary>
        private string m_lang = Application.StartupPath + "\\language\\";
        private string m_msg = Application.StartupPath + "\\message\\";
        private string m_DevFile = Application.StartupPath + "\\settings.dat";
        private string version = "1.0";
        private string project_version = " v1.0";
        private string coding_language = "ANSI";
        private OleDbConnection cnn;
        private OleDbDataReader dbReader;
        private Predicate<Language._LangInfo> predicate = new Predicate<Language._LangInfo>(findList);

        // Indexes of the edited prompt, menu, lookup file and form, and of their selected rows
        // (-1 for none).
        private int idxPrompt, idxWord = -1;
        private int idxMenu, idxMenuItem = -1;
        private int idxLookup, idxLookupItem = -1;
        private int idxForm, idxFormItem = -1;
        private int idx2D_Reader, X_Axis;
        /// <summary>
        /// One slot per 2D list, 0 for the first and 1 for the second, both starting at -1.
        /// SwitchPage2D passes the active slot to SelectedIndex by reference.
        /// </summary>
        private int[] idx2d = new int[] { -1, -1 };
        private TreeNode nodePrompt;
        private ListViewItem selectedItem;

        // Editors created at run time inside the list views.
        private TextBox txtStartup_UserPrompt;
        private TextBox txtMenu_ItemName;
        private ComboBox cbxMenu_NextItem;
        private NumericUpDown nudLookUp_Offset;
        private NumericUpDown nudLookUp_Length;
        /// <summary>
        /// Both arrays have eight slots whose elements stay null until their controls are created.
        /// </summary>
        private RadioButton[] rdoKeyField = new RadioButton[8];
        private ComboBox cbxForm_DataType;
        private TextBox txtForm_Prompt;
        private ComboBox cbxForm_InputType;
        private ComboBox cbxForm_Min;
        private ComboBox cbxForm_Max;
        private ComboBox cbxForm_Variables;
        private Button[] btnMore = new Button[8];

        /// <summary>The most characters a prompt row takes, per prompt group.</summary>
        private int[] FontSize_Small = new int[31];

        public frmMain()
        {
            InitializeComponent();
            // Only the arrays are created here, with 7, 10 and 10 slots; their elements stay null
            // until the controls are made.
            cbxFunc = new ComboBox[7];
            chkFn = new CheckBox[10];
            txtFn = new TextBox[10];
            // Every prompt group starts at 16 characters.
            for (int i = 0; i < FontSize_Small.Length; i++) FontSize_Small[i] = 16;
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // Loading the controls must not write into the application or mark it changed.
            Setting = true;
            proj_alias = ZAC.PROJ_NAME.PRIRIRO;

            // One translation table for this window and the dialogs it opens.
            Language lan = new Language();
            lan.LoadControlString(this, ref langArray);
            // The dialogs are built only to read their captions and are disposed at once. They are
            // never shown, so their Load handlers do not run; that is why frmLookup, frmStamp and
            // frmShowTime can be given index 0 and an empty language without reading zacFile.
            foreach (Form form in new Form[] { new frmMore(), new frmDataConvert(), new frmDataTransfer(), new frmCodeID(),
                new frmStamp(zacFile, 0, ""), new frmLookup(zacFile, 0, 0, ""), new frmShowTime(zacFile, 0, 0, ""), new frmAbout() })
            {
                lan.LoadControlString(form, ref langArray);
                form.Dispose();
            }
            lan = null;
            // Each caption starts with its translation equal to itself.
            for (int i = 0; i < langArray.Count; i++)
            {
                Language._LangInfo li = new Language._LangInfo();
                li.OriText = langArray[i];
                li.ChangeText = langArray[i];
                lang.Add(li);
            }
            // This must be read before CompactLanguage, which creates LANG.SET; after that call
            // the file always exists.
            bool first_run = !File.Exists(m_lang + "LANG.SET");
            CreateLanguageFile();
            CreateMessageFile();
            CompactLanguage();

            // Each page initializer runs once, before zacFile holds anything.
            StartUp_Initialize();
            Initial_Initialize();
            FuncKey_Initialize();
            Security_Initialize();
            DataFile_Initialize();
            CCD_Initialize();
            Reader2D_Initialize();
            Menu_Initialize();
            Lookup_Initialize();
            Form_Initialize();
            // Open reads a file into the prompt rows of the template, so the window holds one
            // from the start, as Import Prompts does for its file.
            zacFile.Initialize("");
            zac.LoadZAC_FromResource(ref zacFile, encode_type, Application.StartupPath, proj_alias);

            dirLangFile();
            int langSet = GetLangIndex();
            // A stored index beyond the languages found on disk falls back to the first one.
            if (langSet >= cbxLanguage.Items.Count) langSet = 0;
            // The first start shows English, wherever the directory lists its file.
            if (first_run && cbxLanguage.Items.IndexOf("English") >= 0) langSet = cbxLanguage.Items.IndexOf("English");
            cbxLanguage.SelectedIndex = langSet;
            SetLangIndex(cbxLanguage.SelectedIndex);
            Change_TitleString("");

            // Clearing the guard and marking the application saved come last, so nothing done
            // while loading counts as an edit.
            Setting = false;
            ZAC_SaveFile = true;
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With nothing unsaved the window closes without asking.
            if (ZAC_SaveFile) return;
            DialogResult result = MessageBox.Show(Message[25], Message[0], MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            // Cancel keeps the window open, Yes saves and then closes, and No closes without
            // saving.
            if (result == DialogResult.Cancel)
                e.Cancel = true;
            else if (result == DialogResult.Yes)
                tsmFile_Save_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Shows the page of the selected node and loads it from the application. The loaders'
        /// own assignments must not count as edits, so Setting is raised around them.
        /// </summary>
        private void tvwMain_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode node = e.Node;
            TreeNode root = tvwMain.Nodes[0];
            Panel page = panPage_Template;

            ReleaseFocus();
            // Setting SelectedNode raises AfterSelect again for the child, which then loads the
            // page. The Setting node is excluded so that its own page shows although it has
            // children. The root has no parent and falls through to the template page.
            if (node.Parent != null && node.Nodes.Count > 0 && node != root.Nodes[1])
            {
                // Menu, LookUp and Form stand for their first entry.
                tvwMain.SelectedNode = node.Nodes[0];
                return;
            }
            // The previous value is restored rather than set to false, so a call made while the
            // window is already loading stays guarded.
            bool save_setting = Setting;
            Setting = true;
            if (node == root.Nodes[0])
            {
                page = panPage_StartUp;
                LoadStartUp();
            }
            else if (node == root.Nodes[1])
            {
                page = panPage_Setting;
                LoadSetting();
            }
            else if (node == root.Nodes[1].Nodes[0])
            {
                page = panPage_Barcode;
                LoadLaser();
                // The barcode page holds both engines, so both loaders run.
                Load_2D();
            }
            else if (node.Parent == root.Nodes[2])
            {
                page = panPage_Menu;
                // node.Index is the entry's position under its parent; for example, the third menu
                // entry loads LoadZAC_Menu(2).
                LoadZAC_Menu(node.Index);
            }
            else if (node.Parent == root.Nodes[3])
            {
                page = panPage_Lookup;
                LoadZAC_Lookup(node.Index);
            }
            else if (node.Parent == root.Nodes[4])
            {
                page = panPage_Form;
                LoadZAC_Form(node.Index);
            }
            Setting = save_setting;
            // Only the chosen page stays visible; any other control placed directly on panMain is
            // hidden too.
            foreach (Control c in panMain.Controls)
                c.Visible = (c == page);
        }

        private void ReleaseFocus()
        {
            // Handlers here call this before anything else, moving focus to the language label and
            // away from the control just changed.
            lblLanguage.Focus();
        }

        /// <summary>saved true: the application has no unsaved changes; the title shows a * while
        /// it has.</summary>
        private void ZAC_Changed(bool saved)
        {
            ZAC_SaveFile = saved;
            // Trimming stars and spaces first keeps a single mark however many edits arrive:
            // "Title *" becomes "Title" and then "Title *" again.
            string text = this.Text.TrimEnd('*', ' ');
            this.Text = saved ? text : text + " *";
        }

        /// <summary>length is the end index, not a count.</summary>
        private void memset(ref byte[] data, byte value, int offset, int length)
        {
            // With offset 2 and length 5, indexes 2, 3 and 4 get value. length must not exceed
            // data.Length.
            for (int i = offset; i < length; i++)
                data[i] = value;
        }

        private bool IsNumeric(System.Object Expression)
        {
            double retNum;
            // A null argument becomes an empty string and returns false. Under NumberStyles.Any
            // and the invariant culture, " 1,234.5 " with spaces, a comma group separator and a
            // point counts as numeric.
            return Double.TryParse(Convert.ToString(Expression), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out retNum);
        }

        void AllKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace and printable ASCII pass; every other key is dropped.
            if ((e.KeyChar == 8) || ((e.KeyChar >= 32) && (e.KeyChar <= 126)))
                return;
            // Marking the event handled stops the character reaching the text box; control
            // characters such as 13 from Enter are dropped as well.
            e.Handled = true;
        }

        /// <summary>
        /// Captions of a language that no Tag carries, as lines "ControlName: text"; a missing
        /// file leaves the captions as they are.
        /// </summary>
        private void Subtitle(string fn)
        {
            if (!File.Exists(fn)) return;
            foreach (string line in File.ReadAllLines(fn, Encoding.UTF8))
            {
                // Lines without a colon, or starting with one, are skipped. Only the first colon
                // splits the line, so the caption itself may contain more colons.
                int index = line.IndexOf(":");
                if (index <= 0) continue;
                // "lblLanguage: Idioma" sets the Text of every control named lblLanguage, searched
                // through all nested containers, to "Idioma". A name that matches nothing is
                // ignored.
                foreach (Control c in Controls.Find(line.Substring(0, index).Trim(), true))
                    c.Text = line.Substring(index + 1).Trim();
            }
        }

        /// <summary>Renames the prompt tree node whose Name is key.</summary>
        private void setPromptTreeNode(string key, string text)
        {
            // Every node with that Name anywhere in tvwPrompt is renamed; if none matches, nothing
            // changes.
            foreach (TreeNode node in tvwPrompt.Nodes.Find(key, true))
                node.Text = text;
        }

        #region - Language and message files -
        private void CreateFileFromResource(string fn, byte[] rawdata)
        {
            // Existing files are kept, so edited language files survive restarts.
            if (File.Exists(fn)) return;
            File.WriteAllBytes(fn, rawdata);
        }

        private void CreateLanguageFile()
        {
            if (!Directory.Exists(m_lang)) Directory.CreateDirectory(m_lang);
            CreateFileFromResource(m_lang + "English.LNG", Properties.Resources.Pririro_English_LNG);
            CreateFileFromResource(m_lang + "Português.LNG", Properties.Resources.Pririro_Português_LNG);
        }

        private void CreateMessageFile()
        {
            if (!Directory.Exists(m_msg)) Directory.CreateDirectory(m_msg);
            // Message files are written as UTF-8 text, not as raw bytes like the language files.
            if (!File.Exists(m_msg + "English.message"))
                File.WriteAllText(m_msg + "English.message", Properties.Resources.msg_English, Encoding.UTF8);
            if (!File.Exists(m_msg + "Português.message"))
                File.WriteAllText(m_msg + "Português.message", Properties.Resources.msg_Português, Encoding.UTF8);
        }

        /// <summary>Creates LANG.SET (first language, ANSI coding) when there is none.</summary>
        private void CompactLanguage()
        {
            if (!File.Exists(m_lang + "LANG.SET"))
                File.WriteAllText(m_lang + "LANG.SET", "0\r\nANSI\r\n", Encoding.UTF8);
        }
        #endregion

        #region - Laser / CCD engine page -
        private void lvwLaser_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection the current page stays.
            if (lvwLaser.SelectedItems.Count == 0) return;
            int index = lvwLaser.SelectedItems[0].Index;
            Control[] pages = { panLaser_EAN8, panLaser_EAN13, panLaser_UPCA, panLaser_UPCE, panLaser_UE, panLaser_C39, panLaser_Codabar,
                panLaser_ITF25, panLaser_C128, panLaser_C93, panLaser_CP, panLaser_MSI, panLaser_S25, panLaser_I25, panLaser_RSS14,
                panLaser_C11, panLaser_Matrix25, panLaser_Telepen };
            // Row i shows pages[i], so the array order must follow the list rows; a row beyond the
            // eighteenth hides every page.
            for (int i = 0; i < pages.Length; i++)
                pages[i].Visible = (i == index);
        }

        /// <summary>Shows the application's CCD/Laser settings on the page.</summary>
        private void LoadLaser()
        {
            // Raises Setting itself, so it can also be called outside tvwMain_AfterSelect, and
            // restores the previous value at the end.
            bool save_setting = Setting;
            Setting = true;
            ZAC.CCD ccd = zacFile.ccd;
            cbxLaser_ScanMode.SelectedIndex = ccd.Scan_Mode;
            cbxLaser_TimeOut.Text = ccd.TimeOut.ToString();
            chkLEAN8_Enable.Checked = ccd.ean.EAN8_Enable;
            chkLEAN8_SendCheckDigit.Checked = ccd.ean.EAN8_SendCheckDigit;
            chkLEAN13_Enable.Checked = ccd.ean.EAN13_Enable;
            chkLEAN13_SendCheckDigit.Checked = ccd.ean.EAN13_SendCheckDigit;
            chkLUPCA_Enable.Checked = ccd.upc.UPCA_Enable;
            chkLUPCA_LeadingZero.Checked = ccd.upc.UPCA_LeadingZero;
            chkLUPCA_SendCheckDigit.Checked = ccd.upc.UPCA_SendCheckDigit;
            chkLUPCE_Enable.Checked = ccd.upc.UPCE_Enable;
            chkLUPCE_LeadingZero.Checked = ccd.upc.UPCE_LeadingZero;
            chkLUPCE_SendCheckDigit.Checked = ccd.upc.UPCE_SendCheckDigit;
            chkUE_1.Checked = ccd.ue.UPCE2A_Enable;
            chkUE_2.Checked = ccd.ue.UPCA2E13_Enable;
            chkUE_3.Checked = ccd.ue.ISBN_ISSNConversion;
            chkUE_4.Checked = ccd.ue.EAN8_To_EAN13;
            chkUE_5.Checked = ccd.ue.EAN13First0CantTransmitted;
            // A true flag selects the second entry, false the first.
            cbxUE_FirstCode.SelectedIndex = ccd.ue.EAN13WithFirst0IDCode ? 1 : 0;
            chkLC39_Enable.Checked = ccd.code39.Enable;
            chkC39_1.Checked = ccd.code39.SendStartStopChar;
            chkC39_2.Checked = ccd.code39.CheckDigitVerification;
            chkC39_3.Checked = ccd.code39.SendCheckDigit;
            chkC39_4.Checked = ccd.code39.FullCode39_Enable;
            chkC39_5.Checked = ccd.code39.ITPRConversion;
            chkC39_6.Checked = ccd.code39.ITPR_TransmitAChar;
            chkC39_7.Checked = ccd.code39.ConcatenationEnable;
            cbxC39_Min.Text = ccd.code39.Min.ToString();
            cbxC39_Max.Text = ccd.code39.Max.ToString();
            chkLCodabar_Enable.Checked = ccd.codabar.Enable;
            chkLCodabar_1.Checked = ccd.codabar.SendStartStopChar;
            chkLCodabar_3.Checked = ccd.codabar.CheckDigitVerification;
            chkLCodabar_2.Checked = ccd.codabar.SendCheckDigit;
            // Only stored values 6 to 9 map to entries 0 to 3, so 8 selects entry 2. Any other
            // value leaves the current selection.
            if (ccd.codabar.STSP >= 6 && ccd.codabar.STSP <= 9) cbxLCodabar_STSP.SelectedIndex = ccd.codabar.STSP - 6;
            cbxLCodabar_Min.Text = ccd.codabar.Min.ToString();
            cbxLCodabar_Max.Text = ccd.codabar.Max.ToString();
            chkLITF25_Enable.Checked = ccd.interleave25.Enable;
            chkLITF25_2.Checked = ccd.interleave25.CheckDigitVerification;
            chkLITF25_1.Checked = ccd.interleave25.SendCheckDigit;
            cbxLITF25_Fix1.Text = ccd.interleave25.Fix1.ToString();
            cbxLITF25_Fix2.Text = ccd.interleave25.Fix2.ToString();
            cbxLITF25_Min.Text = ccd.interleave25.Min.ToString();
            cbxLITF25_Max.Text = ccd.interleave25.Max.ToString();
            chkLC128_Enable.Checked = ccd.code128.Enable;
            chkLC128_1.Checked = ccd.code128.FNC2_Enable;
            chkLC128_3.Checked = ccd.code128.CheckDigitEnable;
            chkLC128_2.Checked = ccd.code128.SendCheckDigit;
            cbxLC128_Min.Text = ccd.code128.Min.ToString();
            cbxLC128_Max.Text = ccd.code128.Max.ToString();
            chkLC93_Enable.Checked = ccd.code93.Enable;
            chkLC93_1.Checked = ccd.code93.CheckDigitEnable;
            chkLC93_2.Checked = ccd.code93.SendCheckDigit;
            cbxLC93_Min.Text = ccd.code93.Min.ToString();
            cbxLC93_Max.Text = ccd.code93.Max.ToString();
            chkLCP_Enable.Checked = ccd.chinapost.Enable;
            cbxLCP_Min.Text = ccd.chinapost.Min.ToString();
            cbxLCP_Max.Text = ccd.chinapost.Max.ToString();
            chkLMSI_Enable.Checked = ccd.msi.Enable;
            // The stored flag is looked up among the six known values, and its position becomes
            // the list index. An unknown flag leaves the selection as it was.
            int msi = Array.IndexOf(new byte[] { 1, 133, 197, 131, 203, 195 }, ccd.msi.MSI_Flag);
            if (msi >= 0) cbxLMSI_1.SelectedIndex = msi;
            cbxLMSI_Min.Text = ccd.msi.Min.ToString();
            cbxLMSI_Max.Text = ccd.msi.Max.ToString();
            chkLS25_Enable.Checked = ccd.standard25.Enable;
            chkLS25_1.Checked = ccd.standard25.ReadIATAEnable;
            chkLS25_3.Checked = ccd.standard25.CheckDigitVerification;
            chkLS25_2.Checked = ccd.standard25.SendCheckDigit;
            cbxLS25_Min.Text = ccd.standard25.Min.ToString();
            cbxLS25_Max.Text = ccd.standard25.Max.ToString();
            chkLI25_Enable.Checked = ccd.industry25.Enable;
            chkLI25_2.Checked = ccd.industry25.CheckDigitVerification;
            chkLI25_1.Checked = ccd.industry25.SendCheckDigit;
            cbxLI25_Min.Text = ccd.industry25.Min.ToString();
            cbxLI25_Max.Text = ccd.industry25.Max.ToString();
            chkLRSS14_Enable.Checked = ccd.rss14.Enable;
            chkLRSS14L_Enable.Checked = ccd.rss14.Limited_Enable;
            chkLRSS14E_Enable.Checked = ccd.rss14.Expanded_Enable;
            cbxLRSS14E_Min.Text = ccd.rss14.RSS14E_Min.ToString();
            cbxLRSS14E_Max.Text = ccd.rss14.RSS14E_Max.ToString();
            chkLC11_Enable.Checked = ccd.code11.Enable;
            chkLC11_2.Checked = ccd.code11.CheckDigitVerification;
            chkLC11_1.Checked = ccd.code11.SendCheckDigit;
            // A stored 3 selects the second entry; every other value selects the first.
            cbxLC11_nCheck.SelectedIndex = ccd.code11.OneTwoCheckDigit == 3 ? 1 : 0;
            cbxLC11_Min.Text = ccd.code11.Min.ToString();
            cbxLC11_Max.Text = ccd.code11.Max.ToString();
            chkLMatrix25_Enable.Checked = ccd.matrix25.Enable;
            chkLMatrix25_2.Checked = ccd.matrix25.CheckDigitVerification;
            chkLMatrix25_1.Checked = ccd.matrix25.SendCheckDigit;
            cbxLMatrix25_Min.Text = ccd.matrix25.Min.ToString();
            cbxLMatrix25_Max.Text = ccd.matrix25.Max.ToString();
            chkLTelepen_Enable.Checked = ccd.telepen.Enable;
            // True selects the first entry and false the second.
            cbxTelepen_Mode.SelectedIndex = ccd.telepen.Mode ? 0 : 1;
            cbxLTelepen_Min.Text = ccd.telepen.Min.ToString();
            cbxLTelepen_Max.Text = ccd.telepen.Max.ToString();
            // The preamble and postamble show only the first length bytes of their buffers,
            // converted for display by ArrayToPrompting.
            txtLaser_Preamble.Text = ArrayToPrompting(ccd.text[0].text, 0, ccd.text[0].length);
            txtLaser_Postamble.Text = ArrayToPrompting(ccd.text[1].text, 0, ccd.text[1].length);
            Setting = save_setting;
        }

        private void cbxLaser_ScanMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReleaseFocus();
            if (Setting) return;
            // The scan mode is stored as the list position.
            zacFile.ccd.Scan_Mode = (byte)cbxLaser_ScanMode.SelectedIndex;
            ZAC_Changed(false);
        }

        private void cbxLaser_TimeOut_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReleaseFocus();
            if (Setting) return;
            // The time-out list holds numbers, and the shown text is parsed into the stored byte.
            zacFile.ccd.TimeOut = byte.Parse(cbxLaser_TimeOut.Text);
            ZAC_Changed(false);
        }

        private void cbxUE_FirstCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReleaseFocus();
            if (Setting) return;
            zacFile.ccd.ue.EAN13WithFirst0IDCode = (cbxUE_FirstCode.SelectedIndex == 1);
            ZAC_Changed(false);
        }

        /// <summary>Opens the Barcode Identification Editor, which edits the application's code
        /// IDs.</summary>
        private void btnLaser_CodeID_Click(object sender, EventArgs e)
        {
            ReleaseFocus();
            frmCodeID form = new frmCodeID();
            form.ShowDialog();
            form.Dispose();
            // The dialog does not update this window's title. If ZAC_SaveFile is false afterwards,
            // this call adds the mark, which frmLookup's direct clearing of the flag leaves out.
            if (!ZAC_SaveFile) ZAC_Changed(false);
        }
        #endregion

        #region - Security locks without a handler of their own -
        private void chkSecurity_KeyClick_CheckedChanged(object sender, EventArgs e) { SecurityLock(ref zacFile.security.KeyClick, (CheckBox)sender); }
        private void chkSecurity_BarcodeGoodRead_CheckedChanged(object sender, EventArgs e) { SecurityLock(ref zacFile.security.BarcodeGoodRead, (CheckBox)sender); }
        private void chkSecurity_MobileLink_CheckedChanged(object sender, EventArgs e) { SecurityLock(ref zacFile.security.MobileLink, (CheckBox)sender); }
        private void chkSecurity_UploadPort_CheckedChanged(object sender, EventArgs e) { SecurityLock(ref zacFile.security.UploadPort, (CheckBox)sender); }
        private void chkSecurity_DownloadPort_CheckedChanged(object sender, EventArgs e) { SecurityLock(ref zacFile.security.DownloadPort, (CheckBox)sender); }
        private void chkSecurity_Baudrate_CheckedChanged(object sender, EventArgs e) { SecurityLock(ref zacFile.security.Baudrate, (CheckBox)sender); }
        private void chkSecurity_DataDeletion_CheckedChanged(object sender, EventArgs e) { SecurityLock(ref zacFile.security.DataDeletion, (CheckBox)sender); }
        private void chkSecurity_EntryOption_CheckedChanged(object sender, EventArgs e) { SecurityLock(ref zacFile.security.EntryOptions, (CheckBox)sender); }
        private void chkSecurity_WarningBeep_CheckedChanged(object sender, EventArgs e) { SecurityLock(ref zacFile.security.WarningBeep, (CheckBox)sender); }

        /// <summary>
        /// The field is passed by reference so that one method serves every lock. ReleaseFocus runs
        /// even while loading; only the store and the title mark are guarded.
        /// </summary>
        private void SecurityLock(ref byte value, CheckBox box)
        {
            ReleaseFocus();
            if (Setting) return;
            value = (byte)(box.Checked ? 1 : 0);
            ZAC_Changed(false);
        }
        #endregion

        private void chkForm_MSQI_CheckedChanged(object sender, EventArgs e)
        {
            ReleaseFocus();
            if (Setting) return;
            // The items are reset, since their columns mean something else with MSQI.
            LvwForm_Settings(true, true);
            ZAC_Changed(false);
        }
    }
}
