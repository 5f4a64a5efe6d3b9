namespace RenraTro
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.tsmFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFile_New = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLng_ANSI = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLng_Big5 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLng_JIS = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLng_Turkish = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLng_Polish = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLng_Portuguese = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLng_Russian = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLng_Russian2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLng_Hebrew = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLng_Spanish = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLng_Greek = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFile_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFile_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFile_SaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFile_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTransfer_SendApplication = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTransfer_RecvApplication = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTransfer_SendLookup = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTransfer_DirectLinkData = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTools = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTools_Simulator = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmHelp_About = new System.Windows.Forms.ToolStripMenuItem();
            this.tspMain = new System.Windows.Forms.ToolStrip();
            this.tspMain_New = new System.Windows.Forms.ToolStripButton();
            this.tspMain_Open = new System.Windows.Forms.ToolStripButton();
            this.tspMain_Save = new System.Windows.Forms.ToolStripButton();
            this.tspMain_Application = new System.Windows.Forms.ToolStripButton();
            this.tspMain_SendLookup = new System.Windows.Forms.ToolStripButton();
            this.tspMain_LoadFile = new System.Windows.Forms.ToolStripButton();
            this.tspMain_About = new System.Windows.Forms.ToolStripButton();
            this.sspMain = new System.Windows.Forms.StatusStrip();
            this.tssCoding = new System.Windows.Forms.ToolStripStatusLabel();
            this.tvwMain = new System.Windows.Forms.TreeView();
            this.panMain = new System.Windows.Forms.Panel();
            this.panPage_Template = new System.Windows.Forms.Panel();
            this.panPage_StartUp = new System.Windows.Forms.Panel();
            this.panPage_Setting = new System.Windows.Forms.Panel();
            this.panPage_Barcode = new System.Windows.Forms.Panel();
            this.panPage_Menu = new System.Windows.Forms.Panel();
            this.panPage_Lookup = new System.Windows.Forms.Panel();
            this.panPage_Form = new System.Windows.Forms.Panel();
            this.lblTemplate_Title = new System.Windows.Forms.Label();
            this.btnGoto_StartUp = new System.Windows.Forms.Button();
            this.btnGoto_Menu1 = new System.Windows.Forms.Button();
            this.btnGoto_Lookup = new System.Windows.Forms.Button();
            this.btnGoto_Form = new System.Windows.Forms.Button();
            this.lklMail = new System.Windows.Forms.LinkLabel();
            this.lklWebSite = new System.Windows.Forms.LinkLabel();
            this.rdoStartUp_Form1 = new System.Windows.Forms.RadioButton();
            this.rdoStartUp_Menu1 = new System.Windows.Forms.RadioButton();
            this.lblStartup_Delimiter = new System.Windows.Forms.Label();
            this.cbxStartup_Delimiter = new System.Windows.Forms.ComboBox();
            this.cbxField_Delimiter_1 = new System.Windows.Forms.ComboBox();
            this.cbxField_Delimiter_2 = new System.Windows.Forms.ComboBox();
            this.tvwPrompt = new System.Windows.Forms.TreeView();
            this.lvwPrompt = new System.Windows.Forms.ListView();
            this.btnStartUp_ImportPrompts = new System.Windows.Forms.Button();
            this.btnStartUp_ResetPrompts = new System.Windows.Forms.Button();
            this.tbcSetting = new System.Windows.Forms.TabControl();
            this.tabSetting_Initial = new System.Windows.Forms.TabPage();
            this.tabSetting_Function = new System.Windows.Forms.TabPage();
            this.tabSetting_Security = new System.Windows.Forms.TabPage();
            this.tabSetting_DataFile = new System.Windows.Forms.TabPage();
            this.lblInit_DataDeletion = new System.Windows.Forms.Label();
            this.cbxInit_DataDeletion = new System.Windows.Forms.ComboBox();
            this.panInit_DataDeletion = new System.Windows.Forms.Panel();
            this.lblInit_EntryOptions = new System.Windows.Forms.Label();
            this.cbxInit_EntryOptions = new System.Windows.Forms.ComboBox();
            this.rdoInit_StayLCD = new System.Windows.Forms.RadioButton();
            this.cbxInit_StayLCD = new System.Windows.Forms.ComboBox();
            this.rdoInit_Press = new System.Windows.Forms.RadioButton();
            this.lblInit_CursorMode = new System.Windows.Forms.Label();
            this.cbxInit_CursorMode = new System.Windows.Forms.ComboBox();
            this.lblInit_KeyClick = new System.Windows.Forms.Label();
            this.cbxInit_KeyClick = new System.Windows.Forms.ComboBox();
            this.lblInit_Backlight = new System.Windows.Forms.Label();
            this.cbxInit_Backlight = new System.Windows.Forms.ComboBox();
            this.lblInit_Backlight_ms = new System.Windows.Forms.Label();
            this.cbxInit_Backlight_ms = new System.Windows.Forms.ComboBox();
            this.lblInit_WarningBeep = new System.Windows.Forms.Label();
            this.cbxInit_WarningBeep = new System.Windows.Forms.ComboBox();
            this.lblInit_GoodRead = new System.Windows.Forms.Label();
            this.cbxInit_GoodRead = new System.Windows.Forms.ComboBox();
            this.btnInit_Reset = new System.Windows.Forms.Button();
            this.chkFunc = new System.Windows.Forms.CheckBox();
            this.panFunction = new System.Windows.Forms.Panel();
            this.lblFunc_1 = new System.Windows.Forms.Label();
            this.cbxFunc_1 = new System.Windows.Forms.ComboBox();
            this.lblFunc_2 = new System.Windows.Forms.Label();
            this.cbxFunc_2 = new System.Windows.Forms.ComboBox();
            this.lblFunc_3 = new System.Windows.Forms.Label();
            this.cbxFunc_3 = new System.Windows.Forms.ComboBox();
            this.lblFunc_4 = new System.Windows.Forms.Label();
            this.cbxFunc_4 = new System.Windows.Forms.ComboBox();
            this.lblFunc_5 = new System.Windows.Forms.Label();
            this.cbxFunc_5 = new System.Windows.Forms.ComboBox();
            this.lblFunc_6 = new System.Windows.Forms.Label();
            this.cbxFunc_6 = new System.Windows.Forms.ComboBox();
            this.lblFunc_7 = new System.Windows.Forms.Label();
            this.cbxFunc_7 = new System.Windows.Forms.ComboBox();
            this.lblSecurity_Password = new System.Windows.Forms.Label();
            this.txtSecurity_Password = new System.Windows.Forms.TextBox();
            this.panSecurity_Check = new System.Windows.Forms.Panel();
            this.chkSecurity_Settings = new System.Windows.Forms.CheckBox();
            this.chkSecurity_EditData = new System.Windows.Forms.CheckBox();
            this.chkSecurity_DeleteData = new System.Windows.Forms.CheckBox();
            this.chkSecurity_SetDateTime = new System.Windows.Forms.CheckBox();
            this.chkSecurity_LoadApplication = new System.Windows.Forms.CheckBox();
            this.chkSecurity_LoadLookup = new System.Windows.Forms.CheckBox();
            this.panSecurity_Setting = new System.Windows.Forms.Panel();
            this.chkSecurity_KeyClick = new System.Windows.Forms.CheckBox();
            this.chkSecurity_BarcodeGoodRead = new System.Windows.Forms.CheckBox();
            this.chkSecurity_MobileLink = new System.Windows.Forms.CheckBox();
            this.chkSecurity_UploadPort = new System.Windows.Forms.CheckBox();
            this.chkSecurity_DownloadPort = new System.Windows.Forms.CheckBox();
            this.chkSecurity_Baudrate = new System.Windows.Forms.CheckBox();
            this.chkSecurity_Backlight = new System.Windows.Forms.CheckBox();
            this.chkSecurity_DataDeletion = new System.Windows.Forms.CheckBox();
            this.chkSecurity_EntryOption = new System.Windows.Forms.CheckBox();
            this.chkSecurity_WarningBeep = new System.Windows.Forms.CheckBox();
            this.chkSecurity_Wlan_Setting = new System.Windows.Forms.CheckBox();
            this.chkSecurity_Security = new System.Windows.Forms.CheckBox();
            this.chkSecurity_AllowUpload = new System.Windows.Forms.CheckBox();
            this.txtSecurity_Password5 = new System.Windows.Forms.TextBox();
            this.chkFn_SaveCollect = new System.Windows.Forms.CheckBox();
            this.panFileName = new System.Windows.Forms.Panel();
            this.chkFn_Form0 = new System.Windows.Forms.CheckBox();
            this.txtFn_Form0 = new System.Windows.Forms.TextBox();
            this.chkFn_Form1 = new System.Windows.Forms.CheckBox();
            this.txtFn_Form1 = new System.Windows.Forms.TextBox();
            this.chkFn_Form2 = new System.Windows.Forms.CheckBox();
            this.txtFn_Form2 = new System.Windows.Forms.TextBox();
            this.chkFn_Form3 = new System.Windows.Forms.CheckBox();
            this.txtFn_Form3 = new System.Windows.Forms.TextBox();
            this.chkFn_Form4 = new System.Windows.Forms.CheckBox();
            this.txtFn_Form4 = new System.Windows.Forms.TextBox();
            this.chkFn_Form5 = new System.Windows.Forms.CheckBox();
            this.txtFn_Form5 = new System.Windows.Forms.TextBox();
            this.chkFn_Form6 = new System.Windows.Forms.CheckBox();
            this.txtFn_Form6 = new System.Windows.Forms.TextBox();
            this.chkFn_Form7 = new System.Windows.Forms.CheckBox();
            this.txtFn_Form7 = new System.Windows.Forms.TextBox();
            this.chkFn_Form8 = new System.Windows.Forms.CheckBox();
            this.txtFn_Form8 = new System.Windows.Forms.TextBox();
            this.chkFn_Form9 = new System.Windows.Forms.CheckBox();
            this.txtFn_Form9 = new System.Windows.Forms.TextBox();
            this.tbcBarcode = new System.Windows.Forms.TabControl();
            this.tabBarcode_Laser = new System.Windows.Forms.TabPage();
            this.tabBarcode_2D = new System.Windows.Forms.TabPage();
            this.lvwLaser = new System.Windows.Forms.ListView();
            this.lblLaser_ScanMode = new System.Windows.Forms.Label();
            this.cbxLaser_ScanMode = new System.Windows.Forms.ComboBox();
            this.lblLaser_TimeOut = new System.Windows.Forms.Label();
            this.cbxLaser_TimeOut = new System.Windows.Forms.ComboBox();
            this.panLaser_EAN8 = new System.Windows.Forms.Panel();
            this.chkLEAN8_Enable = new System.Windows.Forms.CheckBox();
            this.gbxLEAN8 = new System.Windows.Forms.GroupBox();
            this.chkLEAN8_SendCheckDigit = new System.Windows.Forms.CheckBox();
            this.lblLEAN8_3 = new System.Windows.Forms.Label();
            this.panLaser_EAN13 = new System.Windows.Forms.Panel();
            this.chkLEAN13_Enable = new System.Windows.Forms.CheckBox();
            this.gbxLEAN13 = new System.Windows.Forms.GroupBox();
            this.chkLEAN13_SendCheckDigit = new System.Windows.Forms.CheckBox();
            this.lblLEAN13_3 = new System.Windows.Forms.Label();
            this.panLaser_UPCA = new System.Windows.Forms.Panel();
            this.chkLUPCA_Enable = new System.Windows.Forms.CheckBox();
            this.gbxLUPCA = new System.Windows.Forms.GroupBox();
            this.chkLUPCA_LeadingZero = new System.Windows.Forms.CheckBox();
            this.lblLUPCA_2 = new System.Windows.Forms.Label();
            this.chkLUPCA_SendCheckDigit = new System.Windows.Forms.CheckBox();
            this.lblLUPCA_5 = new System.Windows.Forms.Label();
            this.panLaser_UPCE = new System.Windows.Forms.Panel();
            this.chkLUPCE_Enable = new System.Windows.Forms.CheckBox();
            this.gbxLUPCE = new System.Windows.Forms.GroupBox();
            this.chkLUPCE_LeadingZero = new System.Windows.Forms.CheckBox();
            this.lblLUPCE_1 = new System.Windows.Forms.Label();
            this.chkLUPCE_SendCheckDigit = new System.Windows.Forms.CheckBox();
            this.lblLUPCE_3 = new System.Windows.Forms.Label();
            this.panLaser_UE = new System.Windows.Forms.Panel();
            this.chkUE_1 = new System.Windows.Forms.CheckBox();
            this.chkUE_2 = new System.Windows.Forms.CheckBox();
            this.chkUE_3 = new System.Windows.Forms.CheckBox();
            this.chkUE_4 = new System.Windows.Forms.CheckBox();
            this.chkUE_5 = new System.Windows.Forms.CheckBox();
            this.lblUE_FirstCode = new System.Windows.Forms.Label();
            this.cbxUE_FirstCode = new System.Windows.Forms.ComboBox();
            this.panLaser_C39 = new System.Windows.Forms.Panel();
            this.chkLC39_Enable = new System.Windows.Forms.CheckBox();
            this.gbxLC39 = new System.Windows.Forms.GroupBox();
            this.chkC39_1 = new System.Windows.Forms.CheckBox();
            this.lblLC39_1 = new System.Windows.Forms.Label();
            this.chkC39_2 = new System.Windows.Forms.CheckBox();
            this.chkC39_3 = new System.Windows.Forms.CheckBox();
            this.lblLC39_3 = new System.Windows.Forms.Label();
            this.chkC39_4 = new System.Windows.Forms.CheckBox();
            this.lblLC39_4 = new System.Windows.Forms.Label();
            this.chkC39_5 = new System.Windows.Forms.CheckBox();
            this.chkC39_6 = new System.Windows.Forms.CheckBox();
            this.chkC39_7 = new System.Windows.Forms.CheckBox();
            this.lblC39_Min = new System.Windows.Forms.Label();
            this.cbxC39_Min = new System.Windows.Forms.ComboBox();
            this.lblC39_Max = new System.Windows.Forms.Label();
            this.cbxC39_Max = new System.Windows.Forms.ComboBox();
            this.panLaser_Codabar = new System.Windows.Forms.Panel();
            this.chkLCodabar_Enable = new System.Windows.Forms.CheckBox();
            this.gbxLCodabar = new System.Windows.Forms.GroupBox();
            this.chkLCodabar_1 = new System.Windows.Forms.CheckBox();
            this.lblLCodabar_1 = new System.Windows.Forms.Label();
            this.chkLCodabar_3 = new System.Windows.Forms.CheckBox();
            this.chkLCodabar_2 = new System.Windows.Forms.CheckBox();
            this.lblLCodabar_3 = new System.Windows.Forms.Label();
            this.lblLCodabar_STSP = new System.Windows.Forms.Label();
            this.cbxLCodabar_STSP = new System.Windows.Forms.ComboBox();
            this.lblLCodabar_4 = new System.Windows.Forms.Label();
            this.lblLCodabar_Min = new System.Windows.Forms.Label();
            this.cbxLCodabar_Min = new System.Windows.Forms.ComboBox();
            this.lblLCodabar_Max = new System.Windows.Forms.Label();
            this.cbxLCodabar_Max = new System.Windows.Forms.ComboBox();
            this.panLaser_ITF25 = new System.Windows.Forms.Panel();
            this.chkLITF25_Enable = new System.Windows.Forms.CheckBox();
            this.gbxLITF25 = new System.Windows.Forms.GroupBox();
            this.chkLITF25_2 = new System.Windows.Forms.CheckBox();
            this.chkLITF25_1 = new System.Windows.Forms.CheckBox();
            this.lblLITF25_2 = new System.Windows.Forms.Label();
            this.lblLITF25_Fix1 = new System.Windows.Forms.Label();
            this.cbxLITF25_Fix1 = new System.Windows.Forms.ComboBox();
            this.lblLITF25_Fix2 = new System.Windows.Forms.Label();
            this.cbxLITF25_Fix2 = new System.Windows.Forms.ComboBox();
            this.gbxITF_CodeLength = new System.Windows.Forms.GroupBox();
            this.lblLITF25_Min = new System.Windows.Forms.Label();
            this.cbxLITF25_Min = new System.Windows.Forms.ComboBox();
            this.lblLITF25_Max = new System.Windows.Forms.Label();
            this.cbxLITF25_Max = new System.Windows.Forms.ComboBox();
            this.panLaser_C128 = new System.Windows.Forms.Panel();
            this.chkLC128_Enable = new System.Windows.Forms.CheckBox();
            this.gbxLC128 = new System.Windows.Forms.GroupBox();
            this.chkLC128_1 = new System.Windows.Forms.CheckBox();
            this.chkLC128_3 = new System.Windows.Forms.CheckBox();
            this.chkLC128_2 = new System.Windows.Forms.CheckBox();
            this.lblLC128_2 = new System.Windows.Forms.Label();
            this.lblLC128_Min = new System.Windows.Forms.Label();
            this.cbxLC128_Min = new System.Windows.Forms.ComboBox();
            this.lblLC128_Max = new System.Windows.Forms.Label();
            this.cbxLC128_Max = new System.Windows.Forms.ComboBox();
            this.panLaser_C93 = new System.Windows.Forms.Panel();
            this.chkLC93_Enable = new System.Windows.Forms.CheckBox();
            this.gbxLC93 = new System.Windows.Forms.GroupBox();
            this.chkLC93_1 = new System.Windows.Forms.CheckBox();
            this.chkLC93_2 = new System.Windows.Forms.CheckBox();
            this.lblLC93_3 = new System.Windows.Forms.Label();
            this.lblLC93_Min = new System.Windows.Forms.Label();
            this.cbxLC93_Min = new System.Windows.Forms.ComboBox();
            this.lblLC93_Max = new System.Windows.Forms.Label();
            this.cbxLC93_Max = new System.Windows.Forms.ComboBox();
            this.panLaser_CP = new System.Windows.Forms.Panel();
            this.chkLCP_Enable = new System.Windows.Forms.CheckBox();
            this.gbxLCP = new System.Windows.Forms.GroupBox();
            this.lblLCP_Min = new System.Windows.Forms.Label();
            this.cbxLCP_Min = new System.Windows.Forms.ComboBox();
            this.lblLCP_Max = new System.Windows.Forms.Label();
            this.cbxLCP_Max = new System.Windows.Forms.ComboBox();
            this.panLaser_MSI = new System.Windows.Forms.Panel();
            this.chkLMSI_Enable = new System.Windows.Forms.CheckBox();
            this.gbxLMSI = new System.Windows.Forms.GroupBox();
            this.lblLMSI_1 = new System.Windows.Forms.Label();
            this.cbxLMSI_1 = new System.Windows.Forms.ComboBox();
            this.lblLMSI_2 = new System.Windows.Forms.Label();
            this.lblLMSI_3 = new System.Windows.Forms.Label();
            this.lblLMSI_Min = new System.Windows.Forms.Label();
            this.cbxLMSI_Min = new System.Windows.Forms.ComboBox();
            this.lblLMSI_Max = new System.Windows.Forms.Label();
            this.cbxLMSI_Max = new System.Windows.Forms.ComboBox();
            this.panLaser_S25 = new System.Windows.Forms.Panel();
            this.chkLS25_Enable = new System.Windows.Forms.CheckBox();
            this.gbxLS25 = new System.Windows.Forms.GroupBox();
            this.chkLS25_1 = new System.Windows.Forms.CheckBox();
            this.chkLS25_3 = new System.Windows.Forms.CheckBox();
            this.chkLS25_2 = new System.Windows.Forms.CheckBox();
            this.lblLS25_2 = new System.Windows.Forms.Label();
            this.lblLS25_Min = new System.Windows.Forms.Label();
            this.cbxLS25_Min = new System.Windows.Forms.ComboBox();
            this.lblLS25_Max = new System.Windows.Forms.Label();
            this.cbxLS25_Max = new System.Windows.Forms.ComboBox();
            this.panLaser_I25 = new System.Windows.Forms.Panel();
            this.chkLI25_Enable = new System.Windows.Forms.CheckBox();
            this.gbxLI25 = new System.Windows.Forms.GroupBox();
            this.chkLI25_2 = new System.Windows.Forms.CheckBox();
            this.chkLI25_1 = new System.Windows.Forms.CheckBox();
            this.lblLI25_2 = new System.Windows.Forms.Label();
            this.lblLI25_Min = new System.Windows.Forms.Label();
            this.cbxLI25_Min = new System.Windows.Forms.ComboBox();
            this.lblLI25_Max = new System.Windows.Forms.Label();
            this.cbxLI25_Max = new System.Windows.Forms.ComboBox();
            this.panLaser_RSS14 = new System.Windows.Forms.Panel();
            this.chkLRSS14_Enable = new System.Windows.Forms.CheckBox();
            this.chkLRSS14L_Enable = new System.Windows.Forms.CheckBox();
            this.chkLRSS14E_Enable = new System.Windows.Forms.CheckBox();
            this.gbxLRSS14E = new System.Windows.Forms.GroupBox();
            this.lblLRSS14E_Min = new System.Windows.Forms.Label();
            this.cbxLRSS14E_Min = new System.Windows.Forms.ComboBox();
            this.lblLRSS14E_Max = new System.Windows.Forms.Label();
            this.cbxLRSS14E_Max = new System.Windows.Forms.ComboBox();
            this.panLaser_C11 = new System.Windows.Forms.Panel();
            this.chkLC11_Enable = new System.Windows.Forms.CheckBox();
            this.gbxLC11 = new System.Windows.Forms.GroupBox();
            this.chkLC11_2 = new System.Windows.Forms.CheckBox();
            this.chkLC11_1 = new System.Windows.Forms.CheckBox();
            this.lblLC11_nCheck = new System.Windows.Forms.Label();
            this.cbxLC11_nCheck = new System.Windows.Forms.ComboBox();
            this.lblLC11_2 = new System.Windows.Forms.Label();
            this.lblLC11_3 = new System.Windows.Forms.Label();
            this.lblLC11_Min = new System.Windows.Forms.Label();
            this.cbxLC11_Min = new System.Windows.Forms.ComboBox();
            this.lblLC11_Max = new System.Windows.Forms.Label();
            this.cbxLC11_Max = new System.Windows.Forms.ComboBox();
            this.panLaser_Matrix25 = new System.Windows.Forms.Panel();
            this.chkLMatrix25_Enable = new System.Windows.Forms.CheckBox();
            this.gbxLMatrix25 = new System.Windows.Forms.GroupBox();
            this.chkLMatrix25_2 = new System.Windows.Forms.CheckBox();
            this.chkLMatrix25_1 = new System.Windows.Forms.CheckBox();
            this.lblLMatrix25_2 = new System.Windows.Forms.Label();
            this.lblLMatrix25_Min = new System.Windows.Forms.Label();
            this.cbxLMatrix25_Min = new System.Windows.Forms.ComboBox();
            this.lblLMatrix25_Max = new System.Windows.Forms.Label();
            this.cbxLMatrix25_Max = new System.Windows.Forms.ComboBox();
            this.panLaser_Telepen = new System.Windows.Forms.Panel();
            this.chkLTelepen_Enable = new System.Windows.Forms.CheckBox();
            this.gbxLTelepen = new System.Windows.Forms.GroupBox();
            this.lblTelepen_Mode = new System.Windows.Forms.Label();
            this.cbxTelepen_Mode = new System.Windows.Forms.ComboBox();
            this.lblLTelepen_Min = new System.Windows.Forms.Label();
            this.cbxLTelepen_Min = new System.Windows.Forms.ComboBox();
            this.lblLTelepen_Max = new System.Windows.Forms.Label();
            this.cbxLTelepen_Max = new System.Windows.Forms.ComboBox();
            this.lblLaser_Preamble = new System.Windows.Forms.Label();
            this.txtLaser_Preamble = new System.Windows.Forms.TextBox();
            this.lblLaser_Postamble = new System.Windows.Forms.Label();
            this.txtLaser_Postamble = new System.Windows.Forms.TextBox();
            this.btnLaser_UpdatePrePostamble = new System.Windows.Forms.Button();
            this.btnLaser_CodeID = new System.Windows.Forms.Button();
            this.tbc2D_Engine = new System.Windows.Forms.TabControl();
            this.tab2D_1D = new System.Windows.Forms.TabPage();
            this.tab2D_2D = new System.Windows.Forms.TabPage();
            this.lvw2D_Para1 = new System.Windows.Forms.ListView();
            this.lvw2D_Para2 = new System.Windows.Forms.ListView();
            this.lblReader2_Title = new System.Windows.Forms.Label();
            this.panReader_EAN = new System.Windows.Forms.Panel();
            this.chkReader_EAN8_Enable = new System.Windows.Forms.CheckBox();
            this.gbxReader_EAN8 = new System.Windows.Forms.GroupBox();
            this.chkReader_EAN13_Enable = new System.Windows.Forms.CheckBox();
            this.gbxReader_EAN13 = new System.Windows.Forms.GroupBox();
            this.panReader_UPC = new System.Windows.Forms.Panel();
            this.chkReader_UPCA_Enable = new System.Windows.Forms.CheckBox();
            this.gbxReader_UPCA = new System.Windows.Forms.GroupBox();
            this.chkReader_UPCA_SCD = new System.Windows.Forms.CheckBox();
            this.lblReader_UPCA_Preamble = new System.Windows.Forms.Label();
            this.cbxReader_UPCA_Preamble = new System.Windows.Forms.ComboBox();
            this.chkReader_UPCE_Enable = new System.Windows.Forms.CheckBox();
            this.gbxReader_UPCE = new System.Windows.Forms.GroupBox();
            this.chkReader_UPCE_SCD = new System.Windows.Forms.CheckBox();
            this.lblReader_UPCE_Preamble = new System.Windows.Forms.Label();
            this.cbxReader_UPCE_Preamble = new System.Windows.Forms.ComboBox();
            this.chkReader_UPCE1_Enable = new System.Windows.Forms.CheckBox();
            this.gbxReader_UPCE1 = new System.Windows.Forms.GroupBox();
            this.chkReader_UPCE1_SCD = new System.Windows.Forms.CheckBox();
            this.lblReader_UPCE1_Preamble = new System.Windows.Forms.Label();
            this.cbxReader_UPCE1_Preamble = new System.Windows.Forms.ComboBox();
            this.panReader_UE = new System.Windows.Forms.Panel();
            this.chkReader_UE_Bookland = new System.Windows.Forms.CheckBox();
            this.lblReader_UE_Bookland = new System.Windows.Forms.Label();
            this.cbxReader_UE_Bookland = new System.Windows.Forms.ComboBox();
            this.lblReader_UE_Decode = new System.Windows.Forms.Label();
            this.cbxReader_UE_Decode = new System.Windows.Forms.ComboBox();
            this.chkReader_UE_UPCE_A = new System.Windows.Forms.CheckBox();
            this.chkReader_UE_UPCE1_A = new System.Windows.Forms.CheckBox();
            this.chkReader_UE_EAN_Extend = new System.Windows.Forms.CheckBox();
            this.chkReader_UE_Coupon = new System.Windows.Forms.CheckBox();
            this.lblReader_UE_Coupon = new System.Windows.Forms.Label();
            this.cbxReader_UE_Coupon = new System.Windows.Forms.ComboBox();
            this.chkReader_UE_ISSN = new System.Windows.Forms.CheckBox();
            this.panReader_C128 = new System.Windows.Forms.Panel();
            this.chkReader_C128_Enable = new System.Windows.Forms.CheckBox();
            this.panReader_C128_Enable = new System.Windows.Forms.Panel();
            this.chkReader_C128_GS128 = new System.Windows.Forms.CheckBox();
            this.chkReader_C128_ISBT = new System.Windows.Forms.CheckBox();
            this.gbxReader_C128_ISBT = new System.Windows.Forms.GroupBox();
            this.chkReader_C128_ISBT_Table = new System.Windows.Forms.CheckBox();
            this.lblReader_C128_ISBT = new System.Windows.Forms.Label();
            this.cbxReader_C128_ISBT = new System.Windows.Forms.ComboBox();
            this.lblReader_C128_Min = new System.Windows.Forms.Label();
            this.cbxReader_C128_Min = new System.Windows.Forms.ComboBox();
            this.lblReader_C128_Max = new System.Windows.Forms.Label();
            this.cbxReader_C128_Max = new System.Windows.Forms.ComboBox();
            this.panReader_C39 = new System.Windows.Forms.Panel();
            this.chkReader_C39_Enable = new System.Windows.Forms.CheckBox();
            this.panReader_C39_Enable = new System.Windows.Forms.Panel();
            this.chkReader_C39_Trioptic = new System.Windows.Forms.CheckBox();
            this.chkReader_C39_C32 = new System.Windows.Forms.CheckBox();
            this.chkReader_C32_Prefix = new System.Windows.Forms.CheckBox();
            this.chkReader_C32_CDV = new System.Windows.Forms.CheckBox();
            this.chkReader_C32_SCD = new System.Windows.Forms.CheckBox();
            this.chkReader_C39_Full = new System.Windows.Forms.CheckBox();
            this.lblReader_C39_One = new System.Windows.Forms.Label();
            this.cbxReader_C39_One = new System.Windows.Forms.ComboBox();
            this.lblReader_C39_Two = new System.Windows.Forms.Label();
            this.cbxReader_C39_Two = new System.Windows.Forms.ComboBox();
            this.panReader_C93 = new System.Windows.Forms.Panel();
            this.chkReader_C93_Enable = new System.Windows.Forms.CheckBox();
            this.panReader_C93_Enable = new System.Windows.Forms.Panel();
            this.lblReader_C93_One = new System.Windows.Forms.Label();
            this.cbxReader_C93_One = new System.Windows.Forms.ComboBox();
            this.lblReader_C93_Two = new System.Windows.Forms.Label();
            this.cbxReader_C93_Two = new System.Windows.Forms.ComboBox();
            this.panReader_C11 = new System.Windows.Forms.Panel();
            this.chkReader_C11_Enable = new System.Windows.Forms.CheckBox();
            this.panReader_C11_Enable = new System.Windows.Forms.Panel();
            this.chkReader_C11_SCD = new System.Windows.Forms.CheckBox();
            this.lblReader_C11_CDV = new System.Windows.Forms.Label();
            this.cbxReader_C11_CDV = new System.Windows.Forms.ComboBox();
            this.lblReader_C11_One = new System.Windows.Forms.Label();
            this.cbxReader_C11_One = new System.Windows.Forms.ComboBox();
            this.lblReader_C11_Two = new System.Windows.Forms.Label();
            this.cbxReader_C11_Two = new System.Windows.Forms.ComboBox();
            this.panReader_ITF = new System.Windows.Forms.Panel();
            this.chkReader_ITF_Enable = new System.Windows.Forms.CheckBox();
            this.panReader_ITF_Enable = new System.Windows.Forms.Panel();
            this.chkReader_ITF_SCD = new System.Windows.Forms.CheckBox();
            this.chkReader_ITF_2EAN13 = new System.Windows.Forms.CheckBox();
            this.lblReader_ITF_CDV = new System.Windows.Forms.Label();
            this.cbxReader_ITF_CDV = new System.Windows.Forms.ComboBox();
            this.lblReader_ITF_One = new System.Windows.Forms.Label();
            this.cbxReader_ITF_One = new System.Windows.Forms.ComboBox();
            this.lblReader_ITF_Two = new System.Windows.Forms.Label();
            this.cbxReader_ITF_Two = new System.Windows.Forms.ComboBox();
            this.panReader_Discrete = new System.Windows.Forms.Panel();
            this.chkReader_Discrete_Enable = new System.Windows.Forms.CheckBox();
            this.panReader_Discrete_Enable = new System.Windows.Forms.Panel();
            this.lblReader_Discrete_One = new System.Windows.Forms.Label();
            this.cbxReader_Discrete_One = new System.Windows.Forms.ComboBox();
            this.lblReader_Discrete_Two = new System.Windows.Forms.Label();
            this.cbxReader_Discrete_Two = new System.Windows.Forms.ComboBox();
            this.panReader_Codabar = new System.Windows.Forms.Panel();
            this.chkReader_Codabar_Enable = new System.Windows.Forms.CheckBox();
            this.panReader_Codabar_Enable = new System.Windows.Forms.Panel();
            this.lblReader_Codabar_One = new System.Windows.Forms.Label();
            this.cbxReader_Codabar_One = new System.Windows.Forms.ComboBox();
            this.lblReader_Codabar_Two = new System.Windows.Forms.Label();
            this.cbxReader_Codabar_Two = new System.Windows.Forms.ComboBox();
            this.panReader_MSI = new System.Windows.Forms.Panel();
            this.chkReader_MSI_Enable = new System.Windows.Forms.CheckBox();
            this.panReader_MSI_Enable = new System.Windows.Forms.Panel();
            this.chkReader_MSI_SCD = new System.Windows.Forms.CheckBox();
            this.lblReader_MSI_CD = new System.Windows.Forms.Label();
            this.cbxReader_MSI_CD = new System.Windows.Forms.ComboBox();
            this.lblReader_MSI_CDA = new System.Windows.Forms.Label();
            this.cbxReader_MSI_CDA = new System.Windows.Forms.ComboBox();
            this.lblReader_MSI_One = new System.Windows.Forms.Label();
            this.cbxReader_MSI_One = new System.Windows.Forms.ComboBox();
            this.lblReader_MSI_Two = new System.Windows.Forms.Label();
            this.cbxReader_MSI_Two = new System.Windows.Forms.ComboBox();
            this.panReader_Matrix = new System.Windows.Forms.Panel();
            this.chkReader_Matrix_Enable = new System.Windows.Forms.CheckBox();
            this.panReader_Matrix_Enable = new System.Windows.Forms.Panel();
            this.chkReader_Matrix_CD = new System.Windows.Forms.CheckBox();
            this.chkReader_Matrix_SCD = new System.Windows.Forms.CheckBox();
            this.lblReader_Matrix_One = new System.Windows.Forms.Label();
            this.cbxReader_Matrix_One = new System.Windows.Forms.ComboBox();
            this.lblReader_Matrix_Two = new System.Windows.Forms.Label();
            this.cbxReader_Matrix_Two = new System.Windows.Forms.ComboBox();
            this.panReader_Postal = new System.Windows.Forms.Panel();
            this.chkReader_USPostnet_Enable = new System.Windows.Forms.CheckBox();
            this.chkReader_USPlanet_Enable = new System.Windows.Forms.CheckBox();
            this.chkReader_USPlanet_SCD = new System.Windows.Forms.CheckBox();
            this.chkReader_UkPostal_Enable = new System.Windows.Forms.CheckBox();
            this.chkReader_UkPostal_SCD = new System.Windows.Forms.CheckBox();
            this.chkReader_Japan_Enable = new System.Windows.Forms.CheckBox();
            this.chkReader_Australia_Enable = new System.Windows.Forms.CheckBox();
            this.chkReader_Netherlands_Enable = new System.Windows.Forms.CheckBox();
            this.chkReader_USPS_4CD_Enable = new System.Windows.Forms.CheckBox();
            this.chkReader_UPU_Enable = new System.Windows.Forms.CheckBox();
            this.panReader_GS1_Databar = new System.Windows.Forms.Panel();
            this.chkReader_GS1_Enable = new System.Windows.Forms.CheckBox();
            this.panReader_GS1_Enable = new System.Windows.Forms.Panel();
            this.chkReader_GS1_Limited = new System.Windows.Forms.CheckBox();
            this.chkReader_GS1_Expanded = new System.Windows.Forms.CheckBox();
            this.panReader_Other1 = new System.Windows.Forms.Panel();
            this.chkReader_GS128_Emulation = new System.Windows.Forms.CheckBox();
            this.chkReader_Chinese25_Enable = new System.Windows.Forms.CheckBox();
            this.chkReader_Korean35_Enable = new System.Windows.Forms.CheckBox();
            this.lblReader_Inverse_1D = new System.Windows.Forms.Label();
            this.cbxReader_Inverse_1D = new System.Windows.Forms.ComboBox();
            this.chk2D_Inverse_1D = new System.Windows.Forms.CheckBox();
            this.panReader_PDF417 = new System.Windows.Forms.Panel();
            this.chkReader_PDF417_Enable = new System.Windows.Forms.CheckBox();
            this.panReader_PDF417_Enable = new System.Windows.Forms.Panel();
            this.chkReader_PDF417_Micro = new System.Windows.Forms.CheckBox();
            this.panReader_DataMatrix = new System.Windows.Forms.Panel();
            this.chkReader_DataMatrix_Enable = new System.Windows.Forms.CheckBox();
            this.panReader_DataMatrix_Enable = new System.Windows.Forms.Panel();
            this.lblReader_DataMatrix_Inverse = new System.Windows.Forms.Label();
            this.cbxReader_DataMatrix_Inverse = new System.Windows.Forms.ComboBox();
            this.panReader_QR = new System.Windows.Forms.Panel();
            this.chkReader_QR_Enable = new System.Windows.Forms.CheckBox();
            this.panReader_QR_Enable = new System.Windows.Forms.Panel();
            this.chkReader_MicroQR_Enable = new System.Windows.Forms.CheckBox();
            this.lblReader_QR_Inverse = new System.Windows.Forms.Label();
            this.cbxReader_QR_Inverse = new System.Windows.Forms.ComboBox();
            this.panReader_Aztec = new System.Windows.Forms.Panel();
            this.chkReader_Aztec_Enable = new System.Windows.Forms.CheckBox();
            this.panReader_Aztec_Enable = new System.Windows.Forms.Panel();
            this.lblReader_Aztec_Inverse = new System.Windows.Forms.Label();
            this.cbxReader_Aztec_Inverse = new System.Windows.Forms.ComboBox();
            this.panReader_Other2 = new System.Windows.Forms.Panel();
            this.chkReader_C128_Emulation = new System.Windows.Forms.CheckBox();
            this.chkReader_Maxicode_Enable = new System.Windows.Forms.CheckBox();
            this.tbcMenu = new System.Windows.Forms.TabControl();
            this.tabMenu = new System.Windows.Forms.TabPage();
            this.chkMenu_Caption = new System.Windows.Forms.CheckBox();
            this.txtMenu_Caption = new System.Windows.Forms.TextBox();
            this.lblMenu_ESC = new System.Windows.Forms.Label();
            this.cbxMenu_ESC = new System.Windows.Forms.ComboBox();
            this.chkMenu_SaveCaption = new System.Windows.Forms.CheckBox();
            this.chkMenu_SaveItem = new System.Windows.Forms.CheckBox();
            this.chkMenu_PassDown = new System.Windows.Forms.CheckBox();
            this.lvwMenu = new System.Windows.Forms.ListView();
            this.btnMenu_Reset = new System.Windows.Forms.Button();
            this.tbcLookup = new System.Windows.Forms.TabControl();
            this.tabLookup = new System.Windows.Forms.TabPage();
            this.gbxLookUp_Properties = new System.Windows.Forms.GroupBox();
            this.lblLookUp_Number = new System.Windows.Forms.Label();
            this.cbxLookUp_Number = new System.Windows.Forms.ComboBox();
            this.rdoLookUp_Fix = new System.Windows.Forms.RadioButton();
            this.rdoLookUp_Delimiter = new System.Windows.Forms.RadioButton();
            this.cbxLookUp_Delimiter = new System.Windows.Forms.ComboBox();
            this.chkLookUp_TrimSpace = new System.Windows.Forms.CheckBox();
            this.chkLookUp_CanbeUpload = new System.Windows.Forms.CheckBox();
            this.gbxLookUp_Data = new System.Windows.Forms.GroupBox();
            this.chkLookUp_OnlyRead = new System.Windows.Forms.CheckBox();
            this.chkLookUp_ShowMessage = new System.Windows.Forms.CheckBox();
            this.gbxLookUp_Match = new System.Windows.Forms.GroupBox();
            this.rdoLookUp_Continue = new System.Windows.Forms.RadioButton();
            this.rdoLookUp_ShowWarning = new System.Windows.Forms.RadioButton();
            this.rdoLookUp_Insert = new System.Windows.Forms.RadioButton();
            this.rdoLookUp_ShowMessage = new System.Windows.Forms.RadioButton();
            this.rdoLookUp_ClearScreen = new System.Windows.Forms.RadioButton();
            this.rdoLookUp_ShowClearScreen = new System.Windows.Forms.RadioButton();
            this.gbxLookUp_Wrong = new System.Windows.Forms.GroupBox();
            this.rdoLookUp_Stop = new System.Windows.Forms.RadioButton();
            this.rdoLookUp_Truncate = new System.Windows.Forms.RadioButton();
            this.rdoLookUp_Skip = new System.Windows.Forms.RadioButton();
            this.lvwLookup = new System.Windows.Forms.ListView();
            this.btnLookUp_Reset = new System.Windows.Forms.Button();
            this.tbcFormEdit = new System.Windows.Forms.TabControl();
            this.tabForm = new System.Windows.Forms.TabPage();
            this.gbxForm_Branch = new System.Windows.Forms.GroupBox();
            this.lblForm_ESC = new System.Windows.Forms.Label();
            this.cbxForm_ESC = new System.Windows.Forms.ComboBox();
            this.lblForm_Next = new System.Windows.Forms.Label();
            this.cbxForm_Next = new System.Windows.Forms.ComboBox();
            this.lblForm_Record = new System.Windows.Forms.Label();
            this.cbxForm_Record = new System.Windows.Forms.ComboBox();
            this.lblForm_FN1 = new System.Windows.Forms.Label();
            this.cbxForm_FN1 = new System.Windows.Forms.ComboBox();
            this.lblForm_FN2 = new System.Windows.Forms.Label();
            this.cbxForm_FN2 = new System.Windows.Forms.ComboBox();
            this.lblForm_FN3 = new System.Windows.Forms.Label();
            this.cbxForm_FN3 = new System.Windows.Forms.ComboBox();
            this.lblForm_FN4 = new System.Windows.Forms.Label();
            this.cbxForm_FN4 = new System.Windows.Forms.ComboBox();
            this.gbxForm_Stamp = new System.Windows.Forms.GroupBox();
            this.rdoForm_Stamp_0 = new System.Windows.Forms.RadioButton();
            this.rdoForm_Stamp_1 = new System.Windows.Forms.RadioButton();
            this.rdoForm_Stamp_2 = new System.Windows.Forms.RadioButton();
            this.btnForm_Stamp = new System.Windows.Forms.Button();
            this.gbxForm_Lookup = new System.Windows.Forms.GroupBox();
            this.rdoForm_Lookup0 = new System.Windows.Forms.RadioButton();
            this.rdoForm_Lookup1 = new System.Windows.Forms.RadioButton();
            this.rdoForm_Lookup2 = new System.Windows.Forms.RadioButton();
            this.rdoForm_Lookup3 = new System.Windows.Forms.RadioButton();
            this.chkForm_MSQI = new System.Windows.Forms.CheckBox();
            this.lvwForm = new System.Windows.Forms.ListView();
            this.btnForm_Reset = new System.Windows.Forms.Button();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.cbxLanguage = new System.Windows.Forms.ComboBox();
            this.colPrompt_0 = new System.Windows.Forms.ColumnHeader();
            this.colPrompt_1 = new System.Windows.Forms.ColumnHeader();
            this.colPrompt_2 = new System.Windows.Forms.ColumnHeader();
            this.colLaser_0 = new System.Windows.Forms.ColumnHeader();
            this.collvw2D_Para1_0 = new System.Windows.Forms.ColumnHeader();
            this.collvw2D_Para1_1 = new System.Windows.Forms.ColumnHeader();
            this.collvw2D_Para2_0 = new System.Windows.Forms.ColumnHeader();
            this.collvw2D_Para2_1 = new System.Windows.Forms.ColumnHeader();
            this.colMenu_0 = new System.Windows.Forms.ColumnHeader();
            this.colMenu_1 = new System.Windows.Forms.ColumnHeader();
            this.colMenu_2 = new System.Windows.Forms.ColumnHeader();
            this.colLookup_0 = new System.Windows.Forms.ColumnHeader();
            this.colLookup_1 = new System.Windows.Forms.ColumnHeader();
            this.colLookup_2 = new System.Windows.Forms.ColumnHeader();
            this.colLookup_3 = new System.Windows.Forms.ColumnHeader();
            this.colForm_0 = new System.Windows.Forms.ColumnHeader();
            this.colForm_1 = new System.Windows.Forms.ColumnHeader();
            this.colForm_2 = new System.Windows.Forms.ColumnHeader();
            this.colForm_3 = new System.Windows.Forms.ColumnHeader();
            this.colForm_4 = new System.Windows.Forms.ColumnHeader();
            this.colForm_5 = new System.Windows.Forms.ColumnHeader();
            this.colForm_6 = new System.Windows.Forms.ColumnHeader();
            this.colForm_7 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmFile,
            this.tsmTransfer,
            this.tsmTools,
            this.tsmHelp});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(1000, 24);
            this.mnuMain.TabIndex = 0;
            // 
            // tsmFile
            // 
            this.tsmFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmFile_New,
            this.tsmFile_Open,
            this.tsmFile_Save,
            this.tsmFile_SaveAs,
            this.tsmFile_Exit});
            this.tsmFile.Name = "tsmFile";
            this.tsmFile.Size = new System.Drawing.Size(200, 22);
            this.tsmFile.Text = "File";
            // 
            // tsmFile_New
            // 
            this.tsmFile_New.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmLng_ANSI,
            this.tsmLng_Big5,
            this.tsmLng_JIS,
            this.tsmLng_Turkish,
            this.tsmLng_Polish,
            this.tsmLng_Portuguese,
            this.tsmLng_Russian,
            this.tsmLng_Russian2,
            this.tsmLng_Hebrew,
            this.tsmLng_Spanish,
            this.tsmLng_Greek});
            this.tsmFile_New.Name = "tsmFile_New";
            this.tsmFile_New.Size = new System.Drawing.Size(200, 22);
            this.tsmFile_New.Text = "New";
            // 
            // tsmLng_ANSI
            // 
            this.tsmLng_ANSI.Name = "tsmLng_ANSI";
            this.tsmLng_ANSI.Size = new System.Drawing.Size(200, 22);
            this.tsmLng_ANSI.Text = "ANSI";
            this.tsmLng_ANSI.Click += new System.EventHandler(this.tsmLng_New_Click);
            // 
            // tsmLng_Big5
            // 
            this.tsmLng_Big5.Name = "tsmLng_Big5";
            this.tsmLng_Big5.Size = new System.Drawing.Size(200, 22);
            this.tsmLng_Big5.Text = "繁體中文 (BIG5)";
            this.tsmLng_Big5.Click += new System.EventHandler(this.tsmLng_New_Click);
            // 
            // tsmLng_JIS
            // 
            this.tsmLng_JIS.Name = "tsmLng_JIS";
            this.tsmLng_JIS.Size = new System.Drawing.Size(200, 22);
            this.tsmLng_JIS.Text = "日本語 (JIS)";
            this.tsmLng_JIS.Click += new System.EventHandler(this.tsmLng_New_Click);
            // 
            // tsmLng_Turkish
            // 
            this.tsmLng_Turkish.Name = "tsmLng_Turkish";
            this.tsmLng_Turkish.Size = new System.Drawing.Size(200, 22);
            this.tsmLng_Turkish.Text = "Türk (ISO-8859-9)";
            this.tsmLng_Turkish.Click += new System.EventHandler(this.tsmLng_New_Click);
            // 
            // tsmLng_Polish
            // 
            this.tsmLng_Polish.Name = "tsmLng_Polish";
            this.tsmLng_Polish.Size = new System.Drawing.Size(200, 22);
            this.tsmLng_Polish.Text = "język polski (ISO-8859-2)";
            this.tsmLng_Polish.Click += new System.EventHandler(this.tsmLng_New_Click);
            // 
            // tsmLng_Portuguese
            // 
            this.tsmLng_Portuguese.Name = "tsmLng_Portuguese";
            this.tsmLng_Portuguese.Size = new System.Drawing.Size(200, 22);
            this.tsmLng_Portuguese.Text = "Português (ISO-8859-1)";
            this.tsmLng_Portuguese.Click += new System.EventHandler(this.tsmLng_New_Click);
            // 
            // tsmLng_Russian
            // 
            this.tsmLng_Russian.Name = "tsmLng_Russian";
            this.tsmLng_Russian.Size = new System.Drawing.Size(200, 22);
            this.tsmLng_Russian.Text = "русский (ISO-8859-5)";
            this.tsmLng_Russian.Click += new System.EventHandler(this.tsmLng_New_Click);
            // 
            // tsmLng_Russian2
            // 
            this.tsmLng_Russian2.Name = "tsmLng_Russian2";
            this.tsmLng_Russian2.Size = new System.Drawing.Size(200, 22);
            this.tsmLng_Russian2.Text = "русский (CP-1251)";
            this.tsmLng_Russian2.Click += new System.EventHandler(this.tsmLng_New_Click);
            // 
            // tsmLng_Hebrew
            // 
            this.tsmLng_Hebrew.Name = "tsmLng_Hebrew";
            this.tsmLng_Hebrew.Size = new System.Drawing.Size(200, 22);
            this.tsmLng_Hebrew.Text = "עִבְרִית (ISO-8859-8)";
            this.tsmLng_Hebrew.Click += new System.EventHandler(this.tsmLng_New_Click);
            // 
            // tsmLng_Spanish
            // 
            this.tsmLng_Spanish.Name = "tsmLng_Spanish";
            this.tsmLng_Spanish.Size = new System.Drawing.Size(200, 22);
            this.tsmLng_Spanish.Text = "Español (ISO-8859-1)";
            this.tsmLng_Spanish.Click += new System.EventHandler(this.tsmLng_New_Click);
            // 
            // tsmLng_Greek
            // 
            this.tsmLng_Greek.Name = "tsmLng_Greek";
            this.tsmLng_Greek.Size = new System.Drawing.Size(200, 22);
            this.tsmLng_Greek.Text = "ελληνικά (ISO-8859-7)";
            this.tsmLng_Greek.Click += new System.EventHandler(this.tsmLng_New_Click);
            // 
            // tsmFile_Open
            // 
            this.tsmFile_Open.Name = "tsmFile_Open";
            this.tsmFile_Open.Size = new System.Drawing.Size(200, 22);
            this.tsmFile_Open.Text = "Open";
            this.tsmFile_Open.Click += new System.EventHandler(this.tsmFile_Open_Click);
            // 
            // tsmFile_Save
            // 
            this.tsmFile_Save.Name = "tsmFile_Save";
            this.tsmFile_Save.Size = new System.Drawing.Size(200, 22);
            this.tsmFile_Save.Text = "Save";
            this.tsmFile_Save.Enabled = false;
            this.tsmFile_Save.Click += new System.EventHandler(this.tsmFile_Save_Click);
            // 
            // tsmFile_SaveAs
            // 
            this.tsmFile_SaveAs.Name = "tsmFile_SaveAs";
            this.tsmFile_SaveAs.Size = new System.Drawing.Size(200, 22);
            this.tsmFile_SaveAs.Text = "Save As";
            this.tsmFile_SaveAs.Enabled = false;
            this.tsmFile_SaveAs.Click += new System.EventHandler(this.tsmFile_SaveAs_Click);
            // 
            // tsmFile_Exit
            // 
            this.tsmFile_Exit.Name = "tsmFile_Exit";
            this.tsmFile_Exit.Size = new System.Drawing.Size(200, 22);
            this.tsmFile_Exit.Text = "Exit";
            this.tsmFile_Exit.Click += new System.EventHandler(this.tsmFile_Exit_Click);
            // 
            // tsmTransfer
            // 
            this.tsmTransfer.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmTransfer_SendApplication,
            this.tsmTransfer_RecvApplication,
            this.tsmTransfer_SendLookup,
            this.tsmTransfer_DirectLinkData});
            this.tsmTransfer.Name = "tsmTransfer";
            this.tsmTransfer.Size = new System.Drawing.Size(200, 22);
            this.tsmTransfer.Text = "Transfer";
            // 
            // tsmTransfer_SendApplication
            // 
            this.tsmTransfer_SendApplication.Name = "tsmTransfer_SendApplication";
            this.tsmTransfer_SendApplication.Size = new System.Drawing.Size(200, 22);
            this.tsmTransfer_SendApplication.Text = "Send Application";
            this.tsmTransfer_SendApplication.Enabled = false;
            this.tsmTransfer_SendApplication.Click += new System.EventHandler(this.tsmTransfer_SendApplication_Click);
            // 
            // tsmTransfer_RecvApplication
            // 
            this.tsmTransfer_RecvApplication.Name = "tsmTransfer_RecvApplication";
            this.tsmTransfer_RecvApplication.Size = new System.Drawing.Size(200, 22);
            this.tsmTransfer_RecvApplication.Text = "Receive Application";
            this.tsmTransfer_RecvApplication.Click += new System.EventHandler(this.tsmTransfer_RecvApplication_Click);
            // 
            // tsmTransfer_SendLookup
            // 
            this.tsmTransfer_SendLookup.Name = "tsmTransfer_SendLookup";
            this.tsmTransfer_SendLookup.Size = new System.Drawing.Size(200, 22);
            this.tsmTransfer_SendLookup.Text = "Send Lookup";
            this.tsmTransfer_SendLookup.Click += new System.EventHandler(this.tsmTransfer_SendLookup_Click);
            // 
            // tsmTransfer_DirectLinkData
            // 
            this.tsmTransfer_DirectLinkData.Name = "tsmTransfer_DirectLinkData";
            this.tsmTransfer_DirectLinkData.Size = new System.Drawing.Size(200, 22);
            this.tsmTransfer_DirectLinkData.Text = "Direct-Link Data Transfer";
            this.tsmTransfer_DirectLinkData.Click += new System.EventHandler(this.tsmTransfer_DirectLinkData_Click);
            // 
            // tsmTools
            // 
            this.tsmTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmTools_Simulator});
            this.tsmTools.Name = "tsmTools";
            this.tsmTools.Size = new System.Drawing.Size(200, 22);
            this.tsmTools.Text = "Tools";
            // 
            // tsmTools_Simulator
            // 
            this.tsmTools_Simulator.Name = "tsmTools_Simulator";
            this.tsmTools_Simulator.Size = new System.Drawing.Size(200, 22);
            this.tsmTools_Simulator.Text = "Simulator";
            this.tsmTools_Simulator.Enabled = false;
            this.tsmTools_Simulator.Click += new System.EventHandler(this.tsmTools_Simulator_Click);
            // 
            // tsmHelp
            // 
            this.tsmHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmHelp_About});
            this.tsmHelp.Name = "tsmHelp";
            this.tsmHelp.Size = new System.Drawing.Size(200, 22);
            this.tsmHelp.Text = "Help";
            // 
            // tsmHelp_About
            // 
            this.tsmHelp_About.Name = "tsmHelp_About";
            this.tsmHelp_About.Size = new System.Drawing.Size(200, 22);
            this.tsmHelp_About.Text = "About";
            this.tsmHelp_About.Click += new System.EventHandler(this.tsmHelp_About_Click);
            // 
            // tspMain
            // 
            this.tspMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspMain_New,
            this.tspMain_Open,
            this.tspMain_Save,
            this.tspMain_Application,
            this.tspMain_SendLookup,
            this.tspMain_LoadFile,
            this.tspMain_About});
            this.tspMain.Location = new System.Drawing.Point(0, 24);
            this.tspMain.Name = "tspMain";
            this.tspMain.Size = new System.Drawing.Size(1000, 25);
            this.tspMain.TabIndex = 1;
            // 
            // tspMain_New
            // 
            this.tspMain_New.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspMain_New.Name = "tspMain_New";
            this.tspMain_New.Text = "New";
            this.tspMain_New.ToolTipText = "New";
            this.tspMain_New.Click += new System.EventHandler(this.tspMain_New_Click);
            // 
            // tspMain_Open
            // 
            this.tspMain_Open.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspMain_Open.Name = "tspMain_Open";
            this.tspMain_Open.Text = "Open";
            this.tspMain_Open.ToolTipText = "Open";
            this.tspMain_Open.Click += new System.EventHandler(this.tspMain_Open_Click);
            // 
            // tspMain_Save
            // 
            this.tspMain_Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspMain_Save.Name = "tspMain_Save";
            this.tspMain_Save.Text = "Save";
            this.tspMain_Save.ToolTipText = "Save";
            this.tspMain_Save.Enabled = false;
            this.tspMain_Save.Click += new System.EventHandler(this.tspMain_Save_Click);
            // 
            // tspMain_Application
            // 
            this.tspMain_Application.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspMain_Application.Name = "tspMain_Application";
            this.tspMain_Application.Text = "Send Application";
            this.tspMain_Application.ToolTipText = "Send Application";
            this.tspMain_Application.Enabled = false;
            this.tspMain_Application.Click += new System.EventHandler(this.tspMain_Application_Click);
            // 
            // tspMain_SendLookup
            // 
            this.tspMain_SendLookup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspMain_SendLookup.Name = "tspMain_SendLookup";
            this.tspMain_SendLookup.Text = "Send Lookup";
            this.tspMain_SendLookup.ToolTipText = "Send Lookup";
            this.tspMain_SendLookup.Enabled = false;
            this.tspMain_SendLookup.Click += new System.EventHandler(this.tspMain_SendLookup_Click);
            // 
            // tspMain_LoadFile
            // 
            this.tspMain_LoadFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspMain_LoadFile.Name = "tspMain_LoadFile";
            this.tspMain_LoadFile.Text = "Direct-Link Data Transfer";
            this.tspMain_LoadFile.ToolTipText = "Direct-Link Data Transfer";
            this.tspMain_LoadFile.Click += new System.EventHandler(this.tspMain_LoadFile_Click);
            // 
            // tspMain_About
            // 
            this.tspMain_About.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspMain_About.Name = "tspMain_About";
            this.tspMain_About.Text = "About";
            this.tspMain_About.ToolTipText = "About";
            this.tspMain_About.Click += new System.EventHandler(this.tspMain_About_Click);
            // 
            // sspMain
            // 
            this.sspMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssCoding});
            this.sspMain.Location = new System.Drawing.Point(0, 678);
            this.sspMain.Name = "sspMain";
            this.sspMain.Size = new System.Drawing.Size(1000, 22);
            this.sspMain.TabIndex = 2;
            // 
            // tssCoding
            // 
            this.tssCoding.Name = "tssCoding";
            this.tssCoding.Text = "  Coding : ANSI";
            // 
            // tvwMain
            // 
            this.tvwMain.Location = new System.Drawing.Point(0, 0);
            this.tvwMain.Name = "tvwMain";
            this.tvwMain.Size = new System.Drawing.Size(200, 600);
            this.tvwMain.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvwMain.Enabled = false;
            this.tvwMain.HideSelection = false;
            this.tvwMain.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwMain_AfterSelect);
            // 
            // panMain
            // 
            this.panMain.Controls.Add(this.panPage_Template);
            this.panMain.Controls.Add(this.panPage_StartUp);
            this.panMain.Controls.Add(this.panPage_Setting);
            this.panMain.Controls.Add(this.panPage_Barcode);
            this.panMain.Controls.Add(this.panPage_Menu);
            this.panMain.Controls.Add(this.panPage_Lookup);
            this.panMain.Controls.Add(this.panPage_Form);
            this.panMain.Location = new System.Drawing.Point(200, 0);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(800, 600);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMain.Enabled = false;
            // 
            // panPage_Template
            // 
            this.panPage_Template.Controls.Add(this.lblTemplate_Title);
            this.panPage_Template.Controls.Add(this.btnGoto_StartUp);
            this.panPage_Template.Controls.Add(this.btnGoto_Menu1);
            this.panPage_Template.Controls.Add(this.btnGoto_Lookup);
            this.panPage_Template.Controls.Add(this.btnGoto_Form);
            this.panPage_Template.Controls.Add(this.lklMail);
            this.panPage_Template.Controls.Add(this.lklWebSite);
            this.panPage_Template.Location = new System.Drawing.Point(0, 0);
            this.panPage_Template.Name = "panPage_Template";
            this.panPage_Template.Size = new System.Drawing.Size(800, 600);
            this.panPage_Template.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panPage_Template.Visible = true;
            this.panPage_Template.AutoScroll = true;
            // 
            // panPage_StartUp
            // 
            this.panPage_StartUp.Controls.Add(this.rdoStartUp_Form1);
            this.panPage_StartUp.Controls.Add(this.rdoStartUp_Menu1);
            this.panPage_StartUp.Controls.Add(this.lblStartup_Delimiter);
            this.panPage_StartUp.Controls.Add(this.cbxStartup_Delimiter);
            this.panPage_StartUp.Controls.Add(this.cbxField_Delimiter_1);
            this.panPage_StartUp.Controls.Add(this.cbxField_Delimiter_2);
            this.panPage_StartUp.Controls.Add(this.tvwPrompt);
            this.panPage_StartUp.Controls.Add(this.lvwPrompt);
            this.panPage_StartUp.Controls.Add(this.btnStartUp_ImportPrompts);
            this.panPage_StartUp.Controls.Add(this.btnStartUp_ResetPrompts);
            this.panPage_StartUp.Location = new System.Drawing.Point(0, 0);
            this.panPage_StartUp.Name = "panPage_StartUp";
            this.panPage_StartUp.Size = new System.Drawing.Size(800, 600);
            this.panPage_StartUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panPage_StartUp.Visible = false;
            this.panPage_StartUp.AutoScroll = true;
            // 
            // panPage_Setting
            // 
            this.panPage_Setting.Controls.Add(this.tbcSetting);
            this.panPage_Setting.Location = new System.Drawing.Point(0, 0);
            this.panPage_Setting.Name = "panPage_Setting";
            this.panPage_Setting.Size = new System.Drawing.Size(800, 600);
            this.panPage_Setting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panPage_Setting.Visible = false;
            this.panPage_Setting.AutoScroll = true;
            // 
            // panPage_Barcode
            // 
            this.panPage_Barcode.Controls.Add(this.tbcBarcode);
            this.panPage_Barcode.Location = new System.Drawing.Point(0, 0);
            this.panPage_Barcode.Name = "panPage_Barcode";
            this.panPage_Barcode.Size = new System.Drawing.Size(800, 600);
            this.panPage_Barcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panPage_Barcode.Visible = false;
            this.panPage_Barcode.AutoScroll = true;
            // 
            // panPage_Menu
            // 
            this.panPage_Menu.Controls.Add(this.tbcMenu);
            this.panPage_Menu.Location = new System.Drawing.Point(0, 0);
            this.panPage_Menu.Name = "panPage_Menu";
            this.panPage_Menu.Size = new System.Drawing.Size(800, 600);
            this.panPage_Menu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panPage_Menu.Visible = false;
            this.panPage_Menu.AutoScroll = true;
            // 
            // panPage_Lookup
            // 
            this.panPage_Lookup.Controls.Add(this.tbcLookup);
            this.panPage_Lookup.Location = new System.Drawing.Point(0, 0);
            this.panPage_Lookup.Name = "panPage_Lookup";
            this.panPage_Lookup.Size = new System.Drawing.Size(800, 600);
            this.panPage_Lookup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panPage_Lookup.Visible = false;
            this.panPage_Lookup.AutoScroll = true;
            // 
            // panPage_Form
            // 
            this.panPage_Form.Controls.Add(this.tbcFormEdit);
            this.panPage_Form.Location = new System.Drawing.Point(0, 0);
            this.panPage_Form.Name = "panPage_Form";
            this.panPage_Form.Size = new System.Drawing.Size(800, 600);
            this.panPage_Form.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panPage_Form.Visible = false;
            this.panPage_Form.AutoScroll = true;
            // 
            // lblTemplate_Title
            // 
            this.lblTemplate_Title.AutoSize = true;
            this.lblTemplate_Title.Location = new System.Drawing.Point(24, 24);
            this.lblTemplate_Title.Name = "lblTemplate_Title";
            this.lblTemplate_Title.Size = new System.Drawing.Size(144, 20);
            this.lblTemplate_Title.Tag = "Application Template";
            this.lblTemplate_Title.Text = "Application Template";
            // 
            // btnGoto_StartUp
            // 
            this.btnGoto_StartUp.Location = new System.Drawing.Point(24, 56);
            this.btnGoto_StartUp.Name = "btnGoto_StartUp";
            this.btnGoto_StartUp.Size = new System.Drawing.Size(160, 30);
            this.btnGoto_StartUp.Tag = "StartUp";
            this.btnGoto_StartUp.Text = "StartUp";
            this.btnGoto_StartUp.UseVisualStyleBackColor = true;
            this.btnGoto_StartUp.Click += new System.EventHandler(this.btnGoto_StartUp_Click);
            // 
            // btnGoto_Menu1
            // 
            this.btnGoto_Menu1.Location = new System.Drawing.Point(24, 98);
            this.btnGoto_Menu1.Name = "btnGoto_Menu1";
            this.btnGoto_Menu1.Size = new System.Drawing.Size(160, 30);
            this.btnGoto_Menu1.Tag = "Menu";
            this.btnGoto_Menu1.Text = "Menu";
            this.btnGoto_Menu1.UseVisualStyleBackColor = true;
            this.btnGoto_Menu1.Click += new System.EventHandler(this.btnGoto_Menu1_Click);
            // 
            // btnGoto_Lookup
            // 
            this.btnGoto_Lookup.Location = new System.Drawing.Point(24, 140);
            this.btnGoto_Lookup.Name = "btnGoto_Lookup";
            this.btnGoto_Lookup.Size = new System.Drawing.Size(160, 30);
            this.btnGoto_Lookup.Tag = "LookUp";
            this.btnGoto_Lookup.Text = "LookUp";
            this.btnGoto_Lookup.UseVisualStyleBackColor = true;
            this.btnGoto_Lookup.Click += new System.EventHandler(this.btnGoto_Lookup_Click);
            // 
            // btnGoto_Form
            // 
            this.btnGoto_Form.Location = new System.Drawing.Point(24, 182);
            this.btnGoto_Form.Name = "btnGoto_Form";
            this.btnGoto_Form.Size = new System.Drawing.Size(160, 30);
            this.btnGoto_Form.Tag = "Form";
            this.btnGoto_Form.Text = "Form";
            this.btnGoto_Form.UseVisualStyleBackColor = true;
            this.btnGoto_Form.Click += new System.EventHandler(this.btnGoto_Form_Click);
            // 
            // lklMail
            // 
            this.lklMail.AutoSize = true;
            this.lklMail.Location = new System.Drawing.Point(24, 224);
            this.lklMail.Name = "lklMail";
            this.lklMail.Size = new System.Drawing.Size(300, 20);
            this.lklMail.Text = "E-mail";
            this.lklMail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklMail_LinkClicked);
            // 
            // lklWebSite
            // 
            this.lklWebSite.AutoSize = true;
            this.lklWebSite.Location = new System.Drawing.Point(24, 256);
            this.lklWebSite.Name = "lklWebSite";
            this.lklWebSite.Size = new System.Drawing.Size(300, 20);
            this.lklWebSite.Text = "Web site";
            this.lklWebSite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklWebSite_LinkClicked);
            // 
            // rdoStartUp_Form1
            // 
            this.rdoStartUp_Form1.AutoSize = true;
            this.rdoStartUp_Form1.Location = new System.Drawing.Point(8, 8);
            this.rdoStartUp_Form1.Name = "rdoStartUp_Form1";
            this.rdoStartUp_Form1.Size = new System.Drawing.Size(129, 20);
            this.rdoStartUp_Form1.Tag = "Start at Form 1";
            this.rdoStartUp_Form1.Text = "Start at Form 1";
            this.rdoStartUp_Form1.UseVisualStyleBackColor = true;
            this.rdoStartUp_Form1.CheckedChanged += new System.EventHandler(this.rdoStartUp_Form1_CheckedChanged);
            // 
            // rdoStartUp_Menu1
            // 
            this.rdoStartUp_Menu1.AutoSize = true;
            this.rdoStartUp_Menu1.Location = new System.Drawing.Point(143, 8);
            this.rdoStartUp_Menu1.Name = "rdoStartUp_Menu1";
            this.rdoStartUp_Menu1.Size = new System.Drawing.Size(129, 20);
            this.rdoStartUp_Menu1.Tag = "Start at Menu 1";
            this.rdoStartUp_Menu1.Text = "Start at Menu 1";
            this.rdoStartUp_Menu1.UseVisualStyleBackColor = true;
            // 
            // lblStartup_Delimiter
            // 
            this.lblStartup_Delimiter.AutoSize = true;
            this.lblStartup_Delimiter.Location = new System.Drawing.Point(8, 34);
            this.lblStartup_Delimiter.Name = "lblStartup_Delimiter";
            this.lblStartup_Delimiter.Size = new System.Drawing.Size(172, 20);
            this.lblStartup_Delimiter.Tag = "Screen data delimiters :";
            this.lblStartup_Delimiter.Text = "Screen data delimiters :";
            // 
            // cbxStartup_Delimiter
            // 
            this.cbxStartup_Delimiter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxStartup_Delimiter.FormattingEnabled = true;
            this.cbxStartup_Delimiter.Items.AddRange(new object[] {
            "Nil", "One delimiter", "Two delimiters"});
            this.cbxStartup_Delimiter.Location = new System.Drawing.Point(186, 34);
            this.cbxStartup_Delimiter.Name = "cbxStartup_Delimiter";
            this.cbxStartup_Delimiter.Size = new System.Drawing.Size(140, 21);
            this.cbxStartup_Delimiter.SelectedIndexChanged += new System.EventHandler(this.cbxStartup_Delimiter_SelectedIndexChanged);
            // 
            // cbxField_Delimiter_1
            // 
            this.cbxField_Delimiter_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxField_Delimiter_1.FormattingEnabled = true;
            this.cbxField_Delimiter_1.Items.AddRange(new object[] {
            "00 NUL", "01 SOH", "02 STX", "03 ETX", "04 EOT", "05 ENQ", "06 ACK", "07 BEL", "08 BS", "09 HT",
            "0A LF", "0B VT", "0C FF", "0D CR", "0E SO", "0F SI", "10 DLE", "11 DC1", "12 DC2", "13 DC3",
            "14 DC4", "15 NAK", "16 SYN", "17 ETB", "18 CAN", "19 EM", "1A SUB", "1B ESC", "1C FS", "1D GS",
            "1E RS", "1F US", "20 SP", "21 !", "22 \"", "23 #", "24 $", "25 %", "26 &", "27 '",
            "28 (", "29 )", "2A *", "2B +", "2C ,", "2D -", "2E .", "2F /", "30 0", "31 1",
            "32 2", "33 3", "34 4", "35 5", "36 6", "37 7", "38 8", "39 9", "3A :", "3B ;",
            "3C <", "3D =", "3E >", "3F ?", "40 @", "41 A", "42 B", "43 C", "44 D", "45 E",
            "46 F", "47 G", "48 H", "49 I", "4A J", "4B K", "4C L", "4D M", "4E N", "4F O",
            "50 P", "51 Q", "52 R", "53 S", "54 T", "55 U", "56 V", "57 W", "58 X", "59 Y",
            "5A Z", "5B [", "5C \\", "5D ]", "5E ^", "5F _", "60 `", "61 a", "62 b", "63 c",
            "64 d", "65 e", "66 f", "67 g", "68 h", "69 i", "6A j", "6B k", "6C l", "6D m",
            "6E n", "6F o", "70 p", "71 q", "72 r", "73 s", "74 t", "75 u", "76 v", "77 w",
            "78 x", "79 y", "7A z", "7B {", "7C |", "7D }", "7E ~"});
            this.cbxField_Delimiter_1.Location = new System.Drawing.Point(332, 34);
            this.cbxField_Delimiter_1.Name = "cbxField_Delimiter_1";
            this.cbxField_Delimiter_1.Size = new System.Drawing.Size(100, 21);
            this.cbxField_Delimiter_1.SelectedIndexChanged += new System.EventHandler(this.cbxField_Delimiter_SelectedIndexChanged);
            // 
            // cbxField_Delimiter_2
            // 
            this.cbxField_Delimiter_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxField_Delimiter_2.FormattingEnabled = true;
            this.cbxField_Delimiter_2.Items.AddRange(new object[] {
            "00 NUL", "01 SOH", "02 STX", "03 ETX", "04 EOT", "05 ENQ", "06 ACK", "07 BEL", "08 BS", "09 HT",
            "0A LF", "0B VT", "0C FF", "0D CR", "0E SO", "0F SI", "10 DLE", "11 DC1", "12 DC2", "13 DC3",
            "14 DC4", "15 NAK", "16 SYN", "17 ETB", "18 CAN", "19 EM", "1A SUB", "1B ESC", "1C FS", "1D GS",
            "1E RS", "1F US", "20 SP", "21 !", "22 \"", "23 #", "24 $", "25 %", "26 &", "27 '",
            "28 (", "29 )", "2A *", "2B +", "2C ,", "2D -", "2E .", "2F /", "30 0", "31 1",
            "32 2", "33 3", "34 4", "35 5", "36 6", "37 7", "38 8", "39 9", "3A :", "3B ;",
            "3C <", "3D =", "3E >", "3F ?", "40 @", "41 A", "42 B", "43 C", "44 D", "45 E",
            "46 F", "47 G", "48 H", "49 I", "4A J", "4B K", "4C L", "4D M", "4E N", "4F O",
            "50 P", "51 Q", "52 R", "53 S", "54 T", "55 U", "56 V", "57 W", "58 X", "59 Y",
            "5A Z", "5B [", "5C \\", "5D ]", "5E ^", "5F _", "60 `", "61 a", "62 b", "63 c",
            "64 d", "65 e", "66 f", "67 g", "68 h", "69 i", "6A j", "6B k", "6C l", "6D m",
            "6E n", "6F o", "70 p", "71 q", "72 r", "73 s", "74 t", "75 u", "76 v", "77 w",
            "78 x", "79 y", "7A z", "7B {", "7C |", "7D }", "7E ~"});
            this.cbxField_Delimiter_2.Location = new System.Drawing.Point(438, 34);
            this.cbxField_Delimiter_2.Name = "cbxField_Delimiter_2";
            this.cbxField_Delimiter_2.Size = new System.Drawing.Size(100, 21);
            this.cbxField_Delimiter_2.SelectedIndexChanged += new System.EventHandler(this.cbxField_Delimiter_SelectedIndexChanged);
            // 
            // tvwPrompt
            // 
            this.tvwPrompt.Location = new System.Drawing.Point(8, 61);
            this.tvwPrompt.Name = "tvwPrompt";
            this.tvwPrompt.Size = new System.Drawing.Size(240, 420);
            this.tvwPrompt.HideSelection = false;
            this.tvwPrompt.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwPrompt_AfterSelect);
            // 
            // lvwPrompt
            // 
            this.lvwPrompt.Location = new System.Drawing.Point(254, 61);
            this.lvwPrompt.Name = "lvwPrompt";
            this.lvwPrompt.Size = new System.Drawing.Size(520, 420);
            this.lvwPrompt.FullRowSelect = true;
            this.lvwPrompt.GridLines = true;
            this.lvwPrompt.HideSelection = false;
            this.lvwPrompt.MultiSelect = false;
            this.lvwPrompt.UseCompatibleStateImageBehavior = false;
            this.lvwPrompt.View = System.Windows.Forms.View.Details;
            this.lvwPrompt.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colPrompt_0,
            this.colPrompt_1,
            this.colPrompt_2});
            this.lvwPrompt.SelectedIndexChanged += new System.EventHandler(this.lvwPrompt_SelectedIndexChanged);
            this.lvwPrompt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwPrompt_MouseDown);
            this.lvwPrompt.Click += new System.EventHandler(this.lvwPrompt_Click);
            // 
            // btnStartUp_ImportPrompts
            // 
            this.btnStartUp_ImportPrompts.Location = new System.Drawing.Point(8, 487);
            this.btnStartUp_ImportPrompts.Name = "btnStartUp_ImportPrompts";
            this.btnStartUp_ImportPrompts.Size = new System.Drawing.Size(160, 26);
            this.btnStartUp_ImportPrompts.Tag = "Import Prompts";
            this.btnStartUp_ImportPrompts.Text = "Import Prompts";
            this.btnStartUp_ImportPrompts.UseVisualStyleBackColor = true;
            this.btnStartUp_ImportPrompts.Click += new System.EventHandler(this.btnStartUp_ImportPrompts_Click);
            // 
            // btnStartUp_ResetPrompts
            // 
            this.btnStartUp_ResetPrompts.Location = new System.Drawing.Point(174, 487);
            this.btnStartUp_ResetPrompts.Name = "btnStartUp_ResetPrompts";
            this.btnStartUp_ResetPrompts.Size = new System.Drawing.Size(160, 26);
            this.btnStartUp_ResetPrompts.Tag = "Reset Prompts";
            this.btnStartUp_ResetPrompts.Text = "Reset Prompts";
            this.btnStartUp_ResetPrompts.UseVisualStyleBackColor = true;
            this.btnStartUp_ResetPrompts.Click += new System.EventHandler(this.btnStartUp_ResetPrompts_Click);
            // 
            // tbcSetting
            // 
            this.tbcSetting.Controls.Add(this.tabSetting_Initial);
            this.tbcSetting.Controls.Add(this.tabSetting_Function);
            this.tbcSetting.Controls.Add(this.tabSetting_Security);
            this.tbcSetting.Controls.Add(this.tabSetting_DataFile);
            this.tbcSetting.Location = new System.Drawing.Point(8, 8);
            this.tbcSetting.Name = "tbcSetting";
            this.tbcSetting.Size = new System.Drawing.Size(770, 560);
            this.tbcSetting.SelectedIndexChanged += new System.EventHandler(this.tbcSetting_SelectedIndexChanged);
            // 
            // tabSetting_Initial
            // 
            this.tabSetting_Initial.Controls.Add(this.lblInit_DataDeletion);
            this.tabSetting_Initial.Controls.Add(this.cbxInit_DataDeletion);
            this.tabSetting_Initial.Controls.Add(this.panInit_DataDeletion);
            this.tabSetting_Initial.Controls.Add(this.rdoInit_StayLCD);
            this.tabSetting_Initial.Controls.Add(this.cbxInit_StayLCD);
            this.tabSetting_Initial.Controls.Add(this.rdoInit_Press);
            this.tabSetting_Initial.Controls.Add(this.lblInit_CursorMode);
            this.tabSetting_Initial.Controls.Add(this.cbxInit_CursorMode);
            this.tabSetting_Initial.Controls.Add(this.lblInit_KeyClick);
            this.tabSetting_Initial.Controls.Add(this.cbxInit_KeyClick);
            this.tabSetting_Initial.Controls.Add(this.lblInit_Backlight);
            this.tabSetting_Initial.Controls.Add(this.cbxInit_Backlight);
            this.tabSetting_Initial.Controls.Add(this.lblInit_Backlight_ms);
            this.tabSetting_Initial.Controls.Add(this.cbxInit_Backlight_ms);
            this.tabSetting_Initial.Controls.Add(this.lblInit_WarningBeep);
            this.tabSetting_Initial.Controls.Add(this.cbxInit_WarningBeep);
            this.tabSetting_Initial.Controls.Add(this.lblInit_GoodRead);
            this.tabSetting_Initial.Controls.Add(this.cbxInit_GoodRead);
            this.tabSetting_Initial.Controls.Add(this.btnInit_Reset);
            this.tabSetting_Initial.Location = new System.Drawing.Point(4, 22);
            this.tabSetting_Initial.Name = "tabSetting_Initial";
            this.tabSetting_Initial.Size = new System.Drawing.Size(762, 534);
            this.tabSetting_Initial.UseVisualStyleBackColor = true;
            this.tabSetting_Initial.Tag = "Initial";
            this.tabSetting_Initial.Text = "Initial";
            // 
            // tabSetting_Function
            // 
            this.tabSetting_Function.Controls.Add(this.chkFunc);
            this.tabSetting_Function.Controls.Add(this.panFunction);
            this.tabSetting_Function.Location = new System.Drawing.Point(4, 22);
            this.tabSetting_Function.Name = "tabSetting_Function";
            this.tabSetting_Function.Size = new System.Drawing.Size(762, 534);
            this.tabSetting_Function.UseVisualStyleBackColor = true;
            this.tabSetting_Function.Tag = "Function Keys";
            this.tabSetting_Function.Text = "Function Keys";
            // 
            // tabSetting_Security
            // 
            this.tabSetting_Security.Controls.Add(this.lblSecurity_Password);
            this.tabSetting_Security.Controls.Add(this.txtSecurity_Password);
            this.tabSetting_Security.Controls.Add(this.panSecurity_Check);
            this.tabSetting_Security.Controls.Add(this.chkSecurity_AllowUpload);
            this.tabSetting_Security.Controls.Add(this.txtSecurity_Password5);
            this.tabSetting_Security.Location = new System.Drawing.Point(4, 22);
            this.tabSetting_Security.Name = "tabSetting_Security";
            this.tabSetting_Security.Size = new System.Drawing.Size(762, 534);
            this.tabSetting_Security.UseVisualStyleBackColor = true;
            this.tabSetting_Security.Tag = "Security";
            this.tabSetting_Security.Text = "Security";
            // 
            // tabSetting_DataFile
            // 
            this.tabSetting_DataFile.Controls.Add(this.chkFn_SaveCollect);
            this.tabSetting_DataFile.Controls.Add(this.panFileName);
            this.tabSetting_DataFile.Location = new System.Drawing.Point(4, 22);
            this.tabSetting_DataFile.Name = "tabSetting_DataFile";
            this.tabSetting_DataFile.Size = new System.Drawing.Size(762, 534);
            this.tabSetting_DataFile.UseVisualStyleBackColor = true;
            this.tabSetting_DataFile.Tag = "Data Files";
            this.tabSetting_DataFile.Text = "Data Files";
            // 
            // lblInit_DataDeletion
            // 
            this.lblInit_DataDeletion.AutoSize = true;
            this.lblInit_DataDeletion.Location = new System.Drawing.Point(12, 12);
            this.lblInit_DataDeletion.Name = "lblInit_DataDeletion";
            this.lblInit_DataDeletion.Size = new System.Drawing.Size(109, 20);
            this.lblInit_DataDeletion.Tag = "Data deletion :";
            this.lblInit_DataDeletion.Text = "Data deletion :";
            // 
            // cbxInit_DataDeletion
            // 
            this.cbxInit_DataDeletion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxInit_DataDeletion.FormattingEnabled = true;
            this.cbxInit_DataDeletion.Items.AddRange(new object[] {
            "Manual", "Automatic", "No"});
            this.cbxInit_DataDeletion.Location = new System.Drawing.Point(129, 12);
            this.cbxInit_DataDeletion.Name = "cbxInit_DataDeletion";
            this.cbxInit_DataDeletion.Size = new System.Drawing.Size(160, 21);
            this.cbxInit_DataDeletion.SelectedIndexChanged += new System.EventHandler(this.cbxInit_DataDeletion_SelectedIndexChanged);
            // 
            // panInit_DataDeletion
            // 
            this.panInit_DataDeletion.Controls.Add(this.lblInit_EntryOptions);
            this.panInit_DataDeletion.Controls.Add(this.cbxInit_EntryOptions);
            this.panInit_DataDeletion.Location = new System.Drawing.Point(12, 41);
            this.panInit_DataDeletion.Name = "panInit_DataDeletion";
            this.panInit_DataDeletion.Size = new System.Drawing.Size(600, 34);
            // 
            // lblInit_EntryOptions
            // 
            this.lblInit_EntryOptions.AutoSize = true;
            this.lblInit_EntryOptions.Location = new System.Drawing.Point(0, 6);
            this.lblInit_EntryOptions.Name = "lblInit_EntryOptions";
            this.lblInit_EntryOptions.Size = new System.Drawing.Size(109, 20);
            this.lblInit_EntryOptions.Tag = "Entry options :";
            this.lblInit_EntryOptions.Text = "Entry options :";
            // 
            // cbxInit_EntryOptions
            // 
            this.cbxInit_EntryOptions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxInit_EntryOptions.FormattingEnabled = true;
            this.cbxInit_EntryOptions.Items.AddRange(new object[] {
            "No prompt", "Show count", "Show record"});
            this.cbxInit_EntryOptions.Location = new System.Drawing.Point(115, 6);
            this.cbxInit_EntryOptions.Name = "cbxInit_EntryOptions";
            this.cbxInit_EntryOptions.Size = new System.Drawing.Size(160, 21);
            this.cbxInit_EntryOptions.SelectedIndexChanged += new System.EventHandler(this.cbxInit_EntryOptions_SelectedIndexChanged);
            // 
            // rdoInit_StayLCD
            // 
            this.rdoInit_StayLCD.AutoSize = true;
            this.rdoInit_StayLCD.Location = new System.Drawing.Point(12, 83);
            this.rdoInit_StayLCD.Name = "rdoInit_StayLCD";
            this.rdoInit_StayLCD.Size = new System.Drawing.Size(164, 20);
            this.rdoInit_StayLCD.Tag = "LCD stay (seconds) :";
            this.rdoInit_StayLCD.Text = "LCD stay (seconds) :";
            this.rdoInit_StayLCD.UseVisualStyleBackColor = true;
            this.rdoInit_StayLCD.CheckedChanged += new System.EventHandler(this.rdoInit_StayLCD_CheckedChanged);
            // 
            // cbxInit_StayLCD
            // 
            this.cbxInit_StayLCD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxInit_StayLCD.FormattingEnabled = true;
            this.cbxInit_StayLCD.Location = new System.Drawing.Point(184, 83);
            this.cbxInit_StayLCD.Name = "cbxInit_StayLCD";
            this.cbxInit_StayLCD.Size = new System.Drawing.Size(80, 21);
            this.cbxInit_StayLCD.SelectedIndexChanged += new System.EventHandler(this.cbxInit_StayLCD_SelectedIndexChanged);
            // 
            // rdoInit_Press
            // 
            this.rdoInit_Press.AutoSize = true;
            this.rdoInit_Press.Location = new System.Drawing.Point(272, 83);
            this.rdoInit_Press.Name = "rdoInit_Press";
            this.rdoInit_Press.Size = new System.Drawing.Size(178, 20);
            this.rdoInit_Press.Tag = "Until a key is pressed";
            this.rdoInit_Press.Text = "Until a key is pressed";
            this.rdoInit_Press.UseVisualStyleBackColor = true;
            // 
            // lblInit_CursorMode
            // 
            this.lblInit_CursorMode.AutoSize = true;
            this.lblInit_CursorMode.Location = new System.Drawing.Point(12, 112);
            this.lblInit_CursorMode.Name = "lblInit_CursorMode";
            this.lblInit_CursorMode.Size = new System.Drawing.Size(95, 20);
            this.lblInit_CursorMode.Tag = "Cursor mode :";
            this.lblInit_CursorMode.Text = "Cursor mode :";
            // 
            // cbxInit_CursorMode
            // 
            this.cbxInit_CursorMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxInit_CursorMode.FormattingEnabled = true;
            this.cbxInit_CursorMode.Items.AddRange(new object[] {
            "1,Disable Cursor", "2,Fixed Cursor", "3,Blink Cursor"});
            this.cbxInit_CursorMode.Location = new System.Drawing.Point(115, 112);
            this.cbxInit_CursorMode.Name = "cbxInit_CursorMode";
            this.cbxInit_CursorMode.Size = new System.Drawing.Size(160, 21);
            this.cbxInit_CursorMode.SelectedIndexChanged += new System.EventHandler(this.cbxInit_CursorMode_SelectedIndexChanged);
            // 
            // lblInit_KeyClick
            // 
            this.lblInit_KeyClick.AutoSize = true;
            this.lblInit_KeyClick.Location = new System.Drawing.Point(12, 141);
            this.lblInit_KeyClick.Name = "lblInit_KeyClick";
            this.lblInit_KeyClick.Size = new System.Drawing.Size(81, 20);
            this.lblInit_KeyClick.Tag = "Key click :";
            this.lblInit_KeyClick.Text = "Key click :";
            // 
            // cbxInit_KeyClick
            // 
            this.cbxInit_KeyClick.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxInit_KeyClick.FormattingEnabled = true;
            this.cbxInit_KeyClick.Items.AddRange(new object[] {
            "Mute", "Tone 1", "Tone 2", "Tone 3", "Tone 4", "Tone 5"});
            this.cbxInit_KeyClick.Location = new System.Drawing.Point(101, 141);
            this.cbxInit_KeyClick.Name = "cbxInit_KeyClick";
            this.cbxInit_KeyClick.Size = new System.Drawing.Size(160, 21);
            this.cbxInit_KeyClick.SelectedIndexChanged += new System.EventHandler(this.cbxInit_KeyClick_SelectedIndexChanged);
            // 
            // lblInit_Backlight
            // 
            this.lblInit_Backlight.AutoSize = true;
            this.lblInit_Backlight.Location = new System.Drawing.Point(12, 170);
            this.lblInit_Backlight.Name = "lblInit_Backlight";
            this.lblInit_Backlight.Size = new System.Drawing.Size(81, 20);
            this.lblInit_Backlight.Tag = "Backlight :";
            this.lblInit_Backlight.Text = "Backlight :";
            // 
            // cbxInit_Backlight
            // 
            this.cbxInit_Backlight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxInit_Backlight.FormattingEnabled = true;
            this.cbxInit_Backlight.Items.AddRange(new object[] {
            "Turn off", "Turn on"});
            this.cbxInit_Backlight.Location = new System.Drawing.Point(101, 170);
            this.cbxInit_Backlight.Name = "cbxInit_Backlight";
            this.cbxInit_Backlight.Size = new System.Drawing.Size(160, 21);
            this.cbxInit_Backlight.SelectedIndexChanged += new System.EventHandler(this.cbxInit_Backlight_SelectedIndexChanged);
            // 
            // lblInit_Backlight_ms
            // 
            this.lblInit_Backlight_ms.AutoSize = true;
            this.lblInit_Backlight_ms.Location = new System.Drawing.Point(269, 170);
            this.lblInit_Backlight_ms.Name = "lblInit_Backlight_ms";
            this.lblInit_Backlight_ms.Size = new System.Drawing.Size(116, 20);
            this.lblInit_Backlight_ms.Tag = "Idle (seconds) :";
            this.lblInit_Backlight_ms.Text = "Idle (seconds) :";
            // 
            // cbxInit_Backlight_ms
            // 
            this.cbxInit_Backlight_ms.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxInit_Backlight_ms.FormattingEnabled = true;
            this.cbxInit_Backlight_ms.Location = new System.Drawing.Point(393, 170);
            this.cbxInit_Backlight_ms.Name = "cbxInit_Backlight_ms";
            this.cbxInit_Backlight_ms.Size = new System.Drawing.Size(80, 21);
            this.cbxInit_Backlight_ms.SelectedIndexChanged += new System.EventHandler(this.cbxInit_Backlight_ms_SelectedIndexChanged);
            // 
            // lblInit_WarningBeep
            // 
            this.lblInit_WarningBeep.AutoSize = true;
            this.lblInit_WarningBeep.Location = new System.Drawing.Point(12, 199);
            this.lblInit_WarningBeep.Name = "lblInit_WarningBeep";
            this.lblInit_WarningBeep.Size = new System.Drawing.Size(102, 20);
            this.lblInit_WarningBeep.Tag = "Warning beep :";
            this.lblInit_WarningBeep.Text = "Warning beep :";
            // 
            // cbxInit_WarningBeep
            // 
            this.cbxInit_WarningBeep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxInit_WarningBeep.FormattingEnabled = true;
            this.cbxInit_WarningBeep.Items.AddRange(new object[] {
            "Mute", "One Beep", "Two Beeps", "Three Beeps"});
            this.cbxInit_WarningBeep.Location = new System.Drawing.Point(122, 199);
            this.cbxInit_WarningBeep.Name = "cbxInit_WarningBeep";
            this.cbxInit_WarningBeep.Size = new System.Drawing.Size(160, 21);
            this.cbxInit_WarningBeep.SelectedIndexChanged += new System.EventHandler(this.cbxInit_WarningBeep_SelectedIndexChanged);
            // 
            // lblInit_GoodRead
            // 
            this.lblInit_GoodRead.AutoSize = true;
            this.lblInit_GoodRead.Location = new System.Drawing.Point(12, 228);
            this.lblInit_GoodRead.Name = "lblInit_GoodRead";
            this.lblInit_GoodRead.Size = new System.Drawing.Size(116, 20);
            this.lblInit_GoodRead.Tag = "Good read beep :";
            this.lblInit_GoodRead.Text = "Good read beep :";
            // 
            // cbxInit_GoodRead
            // 
            this.cbxInit_GoodRead.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxInit_GoodRead.FormattingEnabled = true;
            this.cbxInit_GoodRead.Items.AddRange(new object[] {
            "Mute", "One Beep", "Two Beeps", "Three Beeps"});
            this.cbxInit_GoodRead.Location = new System.Drawing.Point(136, 228);
            this.cbxInit_GoodRead.Name = "cbxInit_GoodRead";
            this.cbxInit_GoodRead.Size = new System.Drawing.Size(160, 21);
            this.cbxInit_GoodRead.SelectedIndexChanged += new System.EventHandler(this.cbxInit_GoodRead_SelectedIndexChanged);
            // 
            // btnInit_Reset
            // 
            this.btnInit_Reset.Location = new System.Drawing.Point(12, 257);
            this.btnInit_Reset.Name = "btnInit_Reset";
            this.btnInit_Reset.Size = new System.Drawing.Size(220, 28);
            this.btnInit_Reset.Tag = "Restore factory settings";
            this.btnInit_Reset.Text = "Restore factory settings";
            this.btnInit_Reset.UseVisualStyleBackColor = true;
            this.btnInit_Reset.Click += new System.EventHandler(this.btnInit_Reset_Click);
            // 
            // chkFunc
            // 
            this.chkFunc.AutoSize = true;
            this.chkFunc.Location = new System.Drawing.Point(12, 12);
            this.chkFunc.Name = "chkFunc";
            this.chkFunc.Size = new System.Drawing.Size(171, 20);
            this.chkFunc.Tag = "Function keys enabled";
            this.chkFunc.Text = "Function keys enabled";
            this.chkFunc.UseVisualStyleBackColor = true;
            this.chkFunc.CheckedChanged += new System.EventHandler(this.chkFunc_CheckedChanged);
            // 
            // panFunction
            // 
            this.panFunction.Controls.Add(this.lblFunc_1);
            this.panFunction.Controls.Add(this.cbxFunc_1);
            this.panFunction.Controls.Add(this.lblFunc_2);
            this.panFunction.Controls.Add(this.cbxFunc_2);
            this.panFunction.Controls.Add(this.lblFunc_3);
            this.panFunction.Controls.Add(this.cbxFunc_3);
            this.panFunction.Controls.Add(this.lblFunc_4);
            this.panFunction.Controls.Add(this.cbxFunc_4);
            this.panFunction.Controls.Add(this.lblFunc_5);
            this.panFunction.Controls.Add(this.cbxFunc_5);
            this.panFunction.Controls.Add(this.lblFunc_6);
            this.panFunction.Controls.Add(this.cbxFunc_6);
            this.panFunction.Controls.Add(this.lblFunc_7);
            this.panFunction.Controls.Add(this.cbxFunc_7);
            this.panFunction.Location = new System.Drawing.Point(12, 40);
            this.panFunction.Name = "panFunction";
            this.panFunction.Size = new System.Drawing.Size(400, 206);
            // 
            // lblFunc_1
            // 
            this.lblFunc_1.AutoSize = true;
            this.lblFunc_1.Location = new System.Drawing.Point(0, 4);
            this.lblFunc_1.Name = "lblFunc_1";
            this.lblFunc_1.Size = new System.Drawing.Size(32, 20);
            this.lblFunc_1.Text = "F1 :";
            // 
            // cbxFunc_1
            // 
            this.cbxFunc_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFunc_1.FormattingEnabled = true;
            this.cbxFunc_1.Items.AddRange(new object[] {
            "Nil", "Collect", "Upload", "Utilities", "Settings", "Browse Data", "Delete Data", "Reader Test", "Set Date/Time", "Load Program",
            "Memory & Power", "Load Lookup", "Upload Port", "Download Port", "Baud Rate", "Backlight", "Data Deletion", "Entry Option", "View Settings", "Calculator"});
            this.cbxFunc_1.Location = new System.Drawing.Point(38, 4);
            this.cbxFunc_1.Name = "cbxFunc_1";
            this.cbxFunc_1.Size = new System.Drawing.Size(180, 21);
            this.cbxFunc_1.SelectedIndexChanged += new System.EventHandler(this.cbxFunc_SelectedIndexChanged);
            // 
            // lblFunc_2
            // 
            this.lblFunc_2.AutoSize = true;
            this.lblFunc_2.Location = new System.Drawing.Point(0, 31);
            this.lblFunc_2.Name = "lblFunc_2";
            this.lblFunc_2.Size = new System.Drawing.Size(32, 20);
            this.lblFunc_2.Text = "F2 :";
            // 
            // cbxFunc_2
            // 
            this.cbxFunc_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFunc_2.FormattingEnabled = true;
            this.cbxFunc_2.Items.AddRange(new object[] {
            "Nil", "Collect", "Upload", "Utilities", "Settings", "Browse Data", "Delete Data", "Reader Test", "Set Date/Time", "Load Program",
            "Memory & Power", "Load Lookup", "Upload Port", "Download Port", "Baud Rate", "Backlight", "Data Deletion", "Entry Option", "View Settings", "Calculator"});
            this.cbxFunc_2.Location = new System.Drawing.Point(38, 31);
            this.cbxFunc_2.Name = "cbxFunc_2";
            this.cbxFunc_2.Size = new System.Drawing.Size(180, 21);
            this.cbxFunc_2.SelectedIndexChanged += new System.EventHandler(this.cbxFunc_SelectedIndexChanged);
            // 
            // lblFunc_3
            // 
            this.lblFunc_3.AutoSize = true;
            this.lblFunc_3.Location = new System.Drawing.Point(0, 58);
            this.lblFunc_3.Name = "lblFunc_3";
            this.lblFunc_3.Size = new System.Drawing.Size(32, 20);
            this.lblFunc_3.Text = "F3 :";
            // 
            // cbxFunc_3
            // 
            this.cbxFunc_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFunc_3.FormattingEnabled = true;
            this.cbxFunc_3.Items.AddRange(new object[] {
            "Nil", "Collect", "Upload", "Utilities", "Settings", "Browse Data", "Delete Data", "Reader Test", "Set Date/Time", "Load Program",
            "Memory & Power", "Load Lookup", "Upload Port", "Download Port", "Baud Rate", "Backlight", "Data Deletion", "Entry Option", "View Settings", "Calculator"});
            this.cbxFunc_3.Location = new System.Drawing.Point(38, 58);
            this.cbxFunc_3.Name = "cbxFunc_3";
            this.cbxFunc_3.Size = new System.Drawing.Size(180, 21);
            this.cbxFunc_3.SelectedIndexChanged += new System.EventHandler(this.cbxFunc_SelectedIndexChanged);
            // 
            // lblFunc_4
            // 
            this.lblFunc_4.AutoSize = true;
            this.lblFunc_4.Location = new System.Drawing.Point(0, 85);
            this.lblFunc_4.Name = "lblFunc_4";
            this.lblFunc_4.Size = new System.Drawing.Size(32, 20);
            this.lblFunc_4.Text = "F4 :";
            // 
            // cbxFunc_4
            // 
            this.cbxFunc_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFunc_4.FormattingEnabled = true;
            this.cbxFunc_4.Items.AddRange(new object[] {
            "Nil", "Collect", "Upload", "Utilities", "Settings", "Browse Data", "Delete Data", "Reader Test", "Set Date/Time", "Load Program",
            "Memory & Power", "Load Lookup", "Upload Port", "Download Port", "Baud Rate", "Backlight", "Data Deletion", "Entry Option", "View Settings", "Calculator"});
            this.cbxFunc_4.Location = new System.Drawing.Point(38, 85);
            this.cbxFunc_4.Name = "cbxFunc_4";
            this.cbxFunc_4.Size = new System.Drawing.Size(180, 21);
            this.cbxFunc_4.SelectedIndexChanged += new System.EventHandler(this.cbxFunc_SelectedIndexChanged);
            // 
            // lblFunc_5
            // 
            this.lblFunc_5.AutoSize = true;
            this.lblFunc_5.Location = new System.Drawing.Point(0, 112);
            this.lblFunc_5.Name = "lblFunc_5";
            this.lblFunc_5.Size = new System.Drawing.Size(32, 20);
            this.lblFunc_5.Text = "F5 :";
            // 
            // cbxFunc_5
            // 
            this.cbxFunc_5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFunc_5.FormattingEnabled = true;
            this.cbxFunc_5.Items.AddRange(new object[] {
            "Nil", "Collect", "Upload", "Utilities", "Settings", "Browse Data", "Delete Data", "Reader Test", "Set Date/Time", "Load Program",
            "Memory & Power", "Load Lookup", "Upload Port", "Download Port", "Baud Rate", "Backlight", "Data Deletion", "Entry Option", "View Settings", "Calculator"});
            this.cbxFunc_5.Location = new System.Drawing.Point(38, 112);
            this.cbxFunc_5.Name = "cbxFunc_5";
            this.cbxFunc_5.Size = new System.Drawing.Size(180, 21);
            this.cbxFunc_5.SelectedIndexChanged += new System.EventHandler(this.cbxFunc_SelectedIndexChanged);
            // 
            // lblFunc_6
            // 
            this.lblFunc_6.AutoSize = true;
            this.lblFunc_6.Location = new System.Drawing.Point(0, 139);
            this.lblFunc_6.Name = "lblFunc_6";
            this.lblFunc_6.Size = new System.Drawing.Size(32, 20);
            this.lblFunc_6.Text = "F6 :";
            // 
            // cbxFunc_6
            // 
            this.cbxFunc_6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFunc_6.FormattingEnabled = true;
            this.cbxFunc_6.Items.AddRange(new object[] {
            "Nil", "Collect", "Upload", "Utilities", "Settings", "Browse Data", "Delete Data", "Reader Test", "Set Date/Time", "Load Program",
            "Memory & Power", "Load Lookup", "Upload Port", "Download Port", "Baud Rate", "Backlight", "Data Deletion", "Entry Option", "View Settings", "Calculator"});
            this.cbxFunc_6.Location = new System.Drawing.Point(38, 139);
            this.cbxFunc_6.Name = "cbxFunc_6";
            this.cbxFunc_6.Size = new System.Drawing.Size(180, 21);
            this.cbxFunc_6.SelectedIndexChanged += new System.EventHandler(this.cbxFunc_SelectedIndexChanged);
            // 
            // lblFunc_7
            // 
            this.lblFunc_7.AutoSize = true;
            this.lblFunc_7.Location = new System.Drawing.Point(0, 166);
            this.lblFunc_7.Name = "lblFunc_7";
            this.lblFunc_7.Size = new System.Drawing.Size(32, 20);
            this.lblFunc_7.Text = "F7 :";
            // 
            // cbxFunc_7
            // 
            this.cbxFunc_7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFunc_7.FormattingEnabled = true;
            this.cbxFunc_7.Items.AddRange(new object[] {
            "Nil", "Collect", "Upload", "Utilities", "Settings", "Browse Data", "Delete Data", "Reader Test", "Set Date/Time", "Load Program",
            "Memory & Power", "Load Lookup", "Upload Port", "Download Port", "Baud Rate", "Backlight", "Data Deletion", "Entry Option", "View Settings", "Calculator"});
            this.cbxFunc_7.Location = new System.Drawing.Point(38, 166);
            this.cbxFunc_7.Name = "cbxFunc_7";
            this.cbxFunc_7.Size = new System.Drawing.Size(180, 21);
            this.cbxFunc_7.SelectedIndexChanged += new System.EventHandler(this.cbxFunc_SelectedIndexChanged);
            // 
            // lblSecurity_Password
            // 
            this.lblSecurity_Password.AutoSize = true;
            this.lblSecurity_Password.Location = new System.Drawing.Point(12, 12);
            this.lblSecurity_Password.Name = "lblSecurity_Password";
            this.lblSecurity_Password.Size = new System.Drawing.Size(186, 20);
            this.lblSecurity_Password.Tag = "Password (10 characters) :";
            this.lblSecurity_Password.Text = "Password (10 characters) :";
            // 
            // txtSecurity_Password
            // 
            this.txtSecurity_Password.Location = new System.Drawing.Point(206, 12);
            this.txtSecurity_Password.Name = "txtSecurity_Password";
            this.txtSecurity_Password.Size = new System.Drawing.Size(140, 20);
            this.txtSecurity_Password.MaxLength = 10;
            this.txtSecurity_Password.TextChanged += new System.EventHandler(this.txtSecurity_Password_TextChanged);
            // 
            // panSecurity_Check
            // 
            this.panSecurity_Check.Controls.Add(this.chkSecurity_Settings);
            this.panSecurity_Check.Controls.Add(this.chkSecurity_EditData);
            this.panSecurity_Check.Controls.Add(this.chkSecurity_DeleteData);
            this.panSecurity_Check.Controls.Add(this.chkSecurity_SetDateTime);
            this.panSecurity_Check.Controls.Add(this.chkSecurity_LoadApplication);
            this.panSecurity_Check.Controls.Add(this.chkSecurity_LoadLookup);
            this.panSecurity_Check.Controls.Add(this.panSecurity_Setting);
            this.panSecurity_Check.Location = new System.Drawing.Point(12, 40);
            this.panSecurity_Check.Name = "panSecurity_Check";
            this.panSecurity_Check.Size = new System.Drawing.Size(720, 300);
            // 
            // chkSecurity_Settings
            // 
            this.chkSecurity_Settings.AutoSize = true;
            this.chkSecurity_Settings.Location = new System.Drawing.Point(0, 4);
            this.chkSecurity_Settings.Name = "chkSecurity_Settings";
            this.chkSecurity_Settings.Size = new System.Drawing.Size(160, 20);
            this.chkSecurity_Settings.Tag = "Settings";
            this.chkSecurity_Settings.Text = "Settings";
            this.chkSecurity_Settings.UseVisualStyleBackColor = true;
            this.chkSecurity_Settings.CheckedChanged += new System.EventHandler(this.chkSecurity_Settings_CheckedChanged);
            // 
            // chkSecurity_EditData
            // 
            this.chkSecurity_EditData.AutoSize = true;
            this.chkSecurity_EditData.Location = new System.Drawing.Point(166, 4);
            this.chkSecurity_EditData.Name = "chkSecurity_EditData";
            this.chkSecurity_EditData.Size = new System.Drawing.Size(160, 20);
            this.chkSecurity_EditData.Tag = "Edit data";
            this.chkSecurity_EditData.Text = "Edit data";
            this.chkSecurity_EditData.UseVisualStyleBackColor = true;
            this.chkSecurity_EditData.CheckedChanged += new System.EventHandler(this.chkSecurity_EditData_CheckedChanged);
            // 
            // chkSecurity_DeleteData
            // 
            this.chkSecurity_DeleteData.AutoSize = true;
            this.chkSecurity_DeleteData.Location = new System.Drawing.Point(332, 4);
            this.chkSecurity_DeleteData.Name = "chkSecurity_DeleteData";
            this.chkSecurity_DeleteData.Size = new System.Drawing.Size(160, 20);
            this.chkSecurity_DeleteData.Tag = "Delete data";
            this.chkSecurity_DeleteData.Text = "Delete data";
            this.chkSecurity_DeleteData.UseVisualStyleBackColor = true;
            this.chkSecurity_DeleteData.CheckedChanged += new System.EventHandler(this.chkSecurity_DeleteData_CheckedChanged);
            // 
            // chkSecurity_SetDateTime
            // 
            this.chkSecurity_SetDateTime.AutoSize = true;
            this.chkSecurity_SetDateTime.Location = new System.Drawing.Point(498, 4);
            this.chkSecurity_SetDateTime.Name = "chkSecurity_SetDateTime";
            this.chkSecurity_SetDateTime.Size = new System.Drawing.Size(160, 20);
            this.chkSecurity_SetDateTime.Tag = "Set date/time";
            this.chkSecurity_SetDateTime.Text = "Set date/time";
            this.chkSecurity_SetDateTime.UseVisualStyleBackColor = true;
            this.chkSecurity_SetDateTime.CheckedChanged += new System.EventHandler(this.chkSecurity_SetDateTime_CheckedChanged);
            // 
            // chkSecurity_LoadApplication
            // 
            this.chkSecurity_LoadApplication.AutoSize = true;
            this.chkSecurity_LoadApplication.Location = new System.Drawing.Point(0, 30);
            this.chkSecurity_LoadApplication.Name = "chkSecurity_LoadApplication";
            this.chkSecurity_LoadApplication.Size = new System.Drawing.Size(160, 20);
            this.chkSecurity_LoadApplication.Tag = "Load application";
            this.chkSecurity_LoadApplication.Text = "Load application";
            this.chkSecurity_LoadApplication.UseVisualStyleBackColor = true;
            this.chkSecurity_LoadApplication.CheckedChanged += new System.EventHandler(this.chkSecurity_LoadApplication_CheckedChanged);
            // 
            // chkSecurity_LoadLookup
            // 
            this.chkSecurity_LoadLookup.AutoSize = true;
            this.chkSecurity_LoadLookup.Location = new System.Drawing.Point(166, 30);
            this.chkSecurity_LoadLookup.Name = "chkSecurity_LoadLookup";
            this.chkSecurity_LoadLookup.Size = new System.Drawing.Size(160, 20);
            this.chkSecurity_LoadLookup.Tag = "Load lookup file";
            this.chkSecurity_LoadLookup.Text = "Load lookup file";
            this.chkSecurity_LoadLookup.UseVisualStyleBackColor = true;
            this.chkSecurity_LoadLookup.CheckedChanged += new System.EventHandler(this.chkSecurity_LoadLookup_CheckedChanged);
            // 
            // panSecurity_Setting
            // 
            this.panSecurity_Setting.Controls.Add(this.chkSecurity_KeyClick);
            this.panSecurity_Setting.Controls.Add(this.chkSecurity_BarcodeGoodRead);
            this.panSecurity_Setting.Controls.Add(this.chkSecurity_MobileLink);
            this.panSecurity_Setting.Controls.Add(this.chkSecurity_UploadPort);
            this.panSecurity_Setting.Controls.Add(this.chkSecurity_DownloadPort);
            this.panSecurity_Setting.Controls.Add(this.chkSecurity_Baudrate);
            this.panSecurity_Setting.Controls.Add(this.chkSecurity_Backlight);
            this.panSecurity_Setting.Controls.Add(this.chkSecurity_DataDeletion);
            this.panSecurity_Setting.Controls.Add(this.chkSecurity_EntryOption);
            this.panSecurity_Setting.Controls.Add(this.chkSecurity_WarningBeep);
            this.panSecurity_Setting.Controls.Add(this.chkSecurity_Wlan_Setting);
            this.panSecurity_Setting.Controls.Add(this.chkSecurity_Security);
            this.panSecurity_Setting.Location = new System.Drawing.Point(0, 56);
            this.panSecurity_Setting.Name = "panSecurity_Setting";
            this.panSecurity_Setting.Size = new System.Drawing.Size(700, 200);
            // 
            // chkSecurity_KeyClick
            // 
            this.chkSecurity_KeyClick.AutoSize = true;
            this.chkSecurity_KeyClick.Location = new System.Drawing.Point(20, 4);
            this.chkSecurity_KeyClick.Name = "chkSecurity_KeyClick";
            this.chkSecurity_KeyClick.Size = new System.Drawing.Size(160, 20);
            this.chkSecurity_KeyClick.Tag = "Key click";
            this.chkSecurity_KeyClick.Text = "Key click";
            this.chkSecurity_KeyClick.UseVisualStyleBackColor = true;
            this.chkSecurity_KeyClick.CheckedChanged += new System.EventHandler(this.chkSecurity_KeyClick_CheckedChanged);
            // 
            // chkSecurity_BarcodeGoodRead
            // 
            this.chkSecurity_BarcodeGoodRead.AutoSize = true;
            this.chkSecurity_BarcodeGoodRead.Location = new System.Drawing.Point(186, 4);
            this.chkSecurity_BarcodeGoodRead.Name = "chkSecurity_BarcodeGoodRead";
            this.chkSecurity_BarcodeGoodRead.Size = new System.Drawing.Size(160, 20);
            this.chkSecurity_BarcodeGoodRead.Tag = "Good read beep";
            this.chkSecurity_BarcodeGoodRead.Text = "Good read beep";
            this.chkSecurity_BarcodeGoodRead.UseVisualStyleBackColor = true;
            this.chkSecurity_BarcodeGoodRead.CheckedChanged += new System.EventHandler(this.chkSecurity_BarcodeGoodRead_CheckedChanged);
            // 
            // chkSecurity_MobileLink
            // 
            this.chkSecurity_MobileLink.AutoSize = true;
            this.chkSecurity_MobileLink.Location = new System.Drawing.Point(352, 4);
            this.chkSecurity_MobileLink.Name = "chkSecurity_MobileLink";
            this.chkSecurity_MobileLink.Size = new System.Drawing.Size(160, 20);
            this.chkSecurity_MobileLink.Tag = "Mobile link";
            this.chkSecurity_MobileLink.Text = "Mobile link";
            this.chkSecurity_MobileLink.UseVisualStyleBackColor = true;
            this.chkSecurity_MobileLink.CheckedChanged += new System.EventHandler(this.chkSecurity_MobileLink_CheckedChanged);
            // 
            // chkSecurity_UploadPort
            // 
            this.chkSecurity_UploadPort.AutoSize = true;
            this.chkSecurity_UploadPort.Location = new System.Drawing.Point(518, 4);
            this.chkSecurity_UploadPort.Name = "chkSecurity_UploadPort";
            this.chkSecurity_UploadPort.Size = new System.Drawing.Size(160, 20);
            this.chkSecurity_UploadPort.Tag = "Upload port";
            this.chkSecurity_UploadPort.Text = "Upload port";
            this.chkSecurity_UploadPort.UseVisualStyleBackColor = true;
            this.chkSecurity_UploadPort.CheckedChanged += new System.EventHandler(this.chkSecurity_UploadPort_CheckedChanged);
            // 
            // chkSecurity_DownloadPort
            // 
            this.chkSecurity_DownloadPort.AutoSize = true;
            this.chkSecurity_DownloadPort.Location = new System.Drawing.Point(20, 30);
            this.chkSecurity_DownloadPort.Name = "chkSecurity_DownloadPort";
            this.chkSecurity_DownloadPort.Size = new System.Drawing.Size(160, 20);
            this.chkSecurity_DownloadPort.Tag = "Download port";
            this.chkSecurity_DownloadPort.Text = "Download port";
            this.chkSecurity_DownloadPort.UseVisualStyleBackColor = true;
            this.chkSecurity_DownloadPort.CheckedChanged += new System.EventHandler(this.chkSecurity_DownloadPort_CheckedChanged);
            // 
            // chkSecurity_Baudrate
            // 
            this.chkSecurity_Baudrate.AutoSize = true;
            this.chkSecurity_Baudrate.Location = new System.Drawing.Point(186, 30);
            this.chkSecurity_Baudrate.Name = "chkSecurity_Baudrate";
            this.chkSecurity_Baudrate.Size = new System.Drawing.Size(160, 20);
            this.chkSecurity_Baudrate.Tag = "Baud rate";
            this.chkSecurity_Baudrate.Text = "Baud rate";
            this.chkSecurity_Baudrate.UseVisualStyleBackColor = true;
            this.chkSecurity_Baudrate.CheckedChanged += new System.EventHandler(this.chkSecurity_Baudrate_CheckedChanged);
            // 
            // chkSecurity_Backlight
            // 
            this.chkSecurity_Backlight.AutoSize = true;
            this.chkSecurity_Backlight.Location = new System.Drawing.Point(352, 30);
            this.chkSecurity_Backlight.Name = "chkSecurity_Backlight";
            this.chkSecurity_Backlight.Size = new System.Drawing.Size(160, 20);
            this.chkSecurity_Backlight.Tag = "Backlight";
            this.chkSecurity_Backlight.Text = "Backlight";
            this.chkSecurity_Backlight.UseVisualStyleBackColor = true;
            this.chkSecurity_Backlight.CheckedChanged += new System.EventHandler(this.chkSecurity_Backlight_CheckedChanged);
            // 
            // chkSecurity_DataDeletion
            // 
            this.chkSecurity_DataDeletion.AutoSize = true;
            this.chkSecurity_DataDeletion.Location = new System.Drawing.Point(518, 30);
            this.chkSecurity_DataDeletion.Name = "chkSecurity_DataDeletion";
            this.chkSecurity_DataDeletion.Size = new System.Drawing.Size(160, 20);
            this.chkSecurity_DataDeletion.Tag = "Data deletion";
            this.chkSecurity_DataDeletion.Text = "Data deletion";
            this.chkSecurity_DataDeletion.UseVisualStyleBackColor = true;
            this.chkSecurity_DataDeletion.CheckedChanged += new System.EventHandler(this.chkSecurity_DataDeletion_CheckedChanged);
            // 
            // chkSecurity_EntryOption
            // 
            this.chkSecurity_EntryOption.AutoSize = true;
            this.chkSecurity_EntryOption.Location = new System.Drawing.Point(20, 56);
            this.chkSecurity_EntryOption.Name = "chkSecurity_EntryOption";
            this.chkSecurity_EntryOption.Size = new System.Drawing.Size(160, 20);
            this.chkSecurity_EntryOption.Tag = "Entry option";
            this.chkSecurity_EntryOption.Text = "Entry option";
            this.chkSecurity_EntryOption.UseVisualStyleBackColor = true;
            this.chkSecurity_EntryOption.CheckedChanged += new System.EventHandler(this.chkSecurity_EntryOption_CheckedChanged);
            // 
            // chkSecurity_WarningBeep
            // 
            this.chkSecurity_WarningBeep.AutoSize = true;
            this.chkSecurity_WarningBeep.Location = new System.Drawing.Point(186, 56);
            this.chkSecurity_WarningBeep.Name = "chkSecurity_WarningBeep";
            this.chkSecurity_WarningBeep.Size = new System.Drawing.Size(160, 20);
            this.chkSecurity_WarningBeep.Tag = "Warning beep";
            this.chkSecurity_WarningBeep.Text = "Warning beep";
            this.chkSecurity_WarningBeep.UseVisualStyleBackColor = true;
            this.chkSecurity_WarningBeep.CheckedChanged += new System.EventHandler(this.chkSecurity_WarningBeep_CheckedChanged);
            // 
            // chkSecurity_Wlan_Setting
            // 
            this.chkSecurity_Wlan_Setting.AutoSize = true;
            this.chkSecurity_Wlan_Setting.Location = new System.Drawing.Point(352, 56);
            this.chkSecurity_Wlan_Setting.Name = "chkSecurity_Wlan_Setting";
            this.chkSecurity_Wlan_Setting.Size = new System.Drawing.Size(160, 20);
            this.chkSecurity_Wlan_Setting.Tag = "WLAN settings";
            this.chkSecurity_Wlan_Setting.Text = "WLAN settings";
            this.chkSecurity_Wlan_Setting.UseVisualStyleBackColor = true;
            // 
            // chkSecurity_Security
            // 
            this.chkSecurity_Security.AutoSize = true;
            this.chkSecurity_Security.Location = new System.Drawing.Point(518, 56);
            this.chkSecurity_Security.Name = "chkSecurity_Security";
            this.chkSecurity_Security.Size = new System.Drawing.Size(160, 20);
            this.chkSecurity_Security.Tag = "Security";
            this.chkSecurity_Security.Text = "Security";
            this.chkSecurity_Security.UseVisualStyleBackColor = true;
            // 
            // chkSecurity_AllowUpload
            // 
            this.chkSecurity_AllowUpload.AutoSize = true;
            this.chkSecurity_AllowUpload.Location = new System.Drawing.Point(12, 348);
            this.chkSecurity_AllowUpload.Name = "chkSecurity_AllowUpload";
            this.chkSecurity_AllowUpload.Size = new System.Drawing.Size(465, 20);
            this.chkSecurity_AllowUpload.Tag = "Allow the application to be uploaded, password (5 characters) :";
            this.chkSecurity_AllowUpload.Text = "Allow the application to be uploaded, password (5 characters) :";
            this.chkSecurity_AllowUpload.UseVisualStyleBackColor = true;
            this.chkSecurity_AllowUpload.CheckedChanged += new System.EventHandler(this.chkSecurity_AllowUpload_CheckedChanged);
            // 
            // txtSecurity_Password5
            // 
            this.txtSecurity_Password5.Location = new System.Drawing.Point(485, 348);
            this.txtSecurity_Password5.Name = "txtSecurity_Password5";
            this.txtSecurity_Password5.Size = new System.Drawing.Size(80, 20);
            this.txtSecurity_Password5.MaxLength = 5;
            this.txtSecurity_Password5.TextChanged += new System.EventHandler(this.txtSecurity_Password5_TextChanged);
            // 
            // chkFn_SaveCollect
            // 
            this.chkFn_SaveCollect.AutoSize = true;
            this.chkFn_SaveCollect.Location = new System.Drawing.Point(12, 12);
            this.chkFn_SaveCollect.Name = "chkFn_SaveCollect";
            this.chkFn_SaveCollect.Size = new System.Drawing.Size(255, 20);
            this.chkFn_SaveCollect.Tag = "Save collected data to data files";
            this.chkFn_SaveCollect.Text = "Save collected data to data files";
            this.chkFn_SaveCollect.UseVisualStyleBackColor = true;
            this.chkFn_SaveCollect.CheckedChanged += new System.EventHandler(this.chkFn_SaveCollect_CheckedChanged);
            // 
            // panFileName
            // 
            this.panFileName.Controls.Add(this.chkFn_Form0);
            this.panFileName.Controls.Add(this.txtFn_Form0);
            this.panFileName.Controls.Add(this.chkFn_Form1);
            this.panFileName.Controls.Add(this.txtFn_Form1);
            this.panFileName.Controls.Add(this.chkFn_Form2);
            this.panFileName.Controls.Add(this.txtFn_Form2);
            this.panFileName.Controls.Add(this.chkFn_Form3);
            this.panFileName.Controls.Add(this.txtFn_Form3);
            this.panFileName.Controls.Add(this.chkFn_Form4);
            this.panFileName.Controls.Add(this.txtFn_Form4);
            this.panFileName.Controls.Add(this.chkFn_Form5);
            this.panFileName.Controls.Add(this.txtFn_Form5);
            this.panFileName.Controls.Add(this.chkFn_Form6);
            this.panFileName.Controls.Add(this.txtFn_Form6);
            this.panFileName.Controls.Add(this.chkFn_Form7);
            this.panFileName.Controls.Add(this.txtFn_Form7);
            this.panFileName.Controls.Add(this.chkFn_Form8);
            this.panFileName.Controls.Add(this.txtFn_Form8);
            this.panFileName.Controls.Add(this.chkFn_Form9);
            this.panFileName.Controls.Add(this.txtFn_Form9);
            this.panFileName.Location = new System.Drawing.Point(12, 40);
            this.panFileName.Name = "panFileName";
            this.panFileName.Size = new System.Drawing.Size(500, 268);
            // 
            // chkFn_Form0
            // 
            this.chkFn_Form0.AutoSize = true;
            this.chkFn_Form0.Location = new System.Drawing.Point(0, 4);
            this.chkFn_Form0.Name = "chkFn_Form0";
            this.chkFn_Form0.Size = new System.Drawing.Size(90, 20);
            this.chkFn_Form0.Text = "Form 1";
            this.chkFn_Form0.UseVisualStyleBackColor = true;
            this.chkFn_Form0.CheckedChanged += new System.EventHandler(this.chkFn_Form_CheckedChanged);
            // 
            // txtFn_Form0
            // 
            this.txtFn_Form0.Location = new System.Drawing.Point(96, 4);
            this.txtFn_Form0.Name = "txtFn_Form0";
            this.txtFn_Form0.Size = new System.Drawing.Size(200, 20);
            this.txtFn_Form0.MaxLength = 16;
            this.txtFn_Form0.TextChanged += new System.EventHandler(this.txtFn_Form_TextChanged);
            // 
            // chkFn_Form1
            // 
            this.chkFn_Form1.AutoSize = true;
            this.chkFn_Form1.Location = new System.Drawing.Point(0, 30);
            this.chkFn_Form1.Name = "chkFn_Form1";
            this.chkFn_Form1.Size = new System.Drawing.Size(90, 20);
            this.chkFn_Form1.Text = "Form 2";
            this.chkFn_Form1.UseVisualStyleBackColor = true;
            this.chkFn_Form1.CheckedChanged += new System.EventHandler(this.chkFn_Form_CheckedChanged);
            // 
            // txtFn_Form1
            // 
            this.txtFn_Form1.Location = new System.Drawing.Point(96, 30);
            this.txtFn_Form1.Name = "txtFn_Form1";
            this.txtFn_Form1.Size = new System.Drawing.Size(200, 20);
            this.txtFn_Form1.MaxLength = 16;
            this.txtFn_Form1.TextChanged += new System.EventHandler(this.txtFn_Form_TextChanged);
            // 
            // chkFn_Form2
            // 
            this.chkFn_Form2.AutoSize = true;
            this.chkFn_Form2.Location = new System.Drawing.Point(0, 56);
            this.chkFn_Form2.Name = "chkFn_Form2";
            this.chkFn_Form2.Size = new System.Drawing.Size(90, 20);
            this.chkFn_Form2.Text = "Form 3";
            this.chkFn_Form2.UseVisualStyleBackColor = true;
            this.chkFn_Form2.CheckedChanged += new System.EventHandler(this.chkFn_Form_CheckedChanged);
            // 
            // txtFn_Form2
            // 
            this.txtFn_Form2.Location = new System.Drawing.Point(96, 56);
            this.txtFn_Form2.Name = "txtFn_Form2";
            this.txtFn_Form2.Size = new System.Drawing.Size(200, 20);
            this.txtFn_Form2.MaxLength = 16;
            this.txtFn_Form2.TextChanged += new System.EventHandler(this.txtFn_Form_TextChanged);
            // 
            // chkFn_Form3
            // 
            this.chkFn_Form3.AutoSize = true;
            this.chkFn_Form3.Location = new System.Drawing.Point(0, 82);
            this.chkFn_Form3.Name = "chkFn_Form3";
            this.chkFn_Form3.Size = new System.Drawing.Size(90, 20);
            this.chkFn_Form3.Text = "Form 4";
            this.chkFn_Form3.UseVisualStyleBackColor = true;
            this.chkFn_Form3.CheckedChanged += new System.EventHandler(this.chkFn_Form_CheckedChanged);
            // 
            // txtFn_Form3
            // 
            this.txtFn_Form3.Location = new System.Drawing.Point(96, 82);
            this.txtFn_Form3.Name = "txtFn_Form3";
            this.txtFn_Form3.Size = new System.Drawing.Size(200, 20);
            this.txtFn_Form3.MaxLength = 16;
            this.txtFn_Form3.TextChanged += new System.EventHandler(this.txtFn_Form_TextChanged);
            // 
            // chkFn_Form4
            // 
            this.chkFn_Form4.AutoSize = true;
            this.chkFn_Form4.Location = new System.Drawing.Point(0, 108);
            this.chkFn_Form4.Name = "chkFn_Form4";
            this.chkFn_Form4.Size = new System.Drawing.Size(90, 20);
            this.chkFn_Form4.Text = "Form 5";
            this.chkFn_Form4.UseVisualStyleBackColor = true;
            this.chkFn_Form4.CheckedChanged += new System.EventHandler(this.chkFn_Form_CheckedChanged);
            // 
            // txtFn_Form4
            // 
            this.txtFn_Form4.Location = new System.Drawing.Point(96, 108);
            this.txtFn_Form4.Name = "txtFn_Form4";
            this.txtFn_Form4.Size = new System.Drawing.Size(200, 20);
            this.txtFn_Form4.MaxLength = 16;
            this.txtFn_Form4.TextChanged += new System.EventHandler(this.txtFn_Form_TextChanged);
            // 
            // chkFn_Form5
            // 
            this.chkFn_Form5.AutoSize = true;
            this.chkFn_Form5.Location = new System.Drawing.Point(0, 134);
            this.chkFn_Form5.Name = "chkFn_Form5";
            this.chkFn_Form5.Size = new System.Drawing.Size(90, 20);
            this.chkFn_Form5.Text = "Form 6";
            this.chkFn_Form5.UseVisualStyleBackColor = true;
            this.chkFn_Form5.CheckedChanged += new System.EventHandler(this.chkFn_Form_CheckedChanged);
            // 
            // txtFn_Form5
            // 
            this.txtFn_Form5.Location = new System.Drawing.Point(96, 134);
            this.txtFn_Form5.Name = "txtFn_Form5";
            this.txtFn_Form5.Size = new System.Drawing.Size(200, 20);
            this.txtFn_Form5.MaxLength = 16;
            this.txtFn_Form5.TextChanged += new System.EventHandler(this.txtFn_Form_TextChanged);
            // 
            // chkFn_Form6
            // 
            this.chkFn_Form6.AutoSize = true;
            this.chkFn_Form6.Location = new System.Drawing.Point(0, 160);
            this.chkFn_Form6.Name = "chkFn_Form6";
            this.chkFn_Form6.Size = new System.Drawing.Size(90, 20);
            this.chkFn_Form6.Text = "Form 7";
            this.chkFn_Form6.UseVisualStyleBackColor = true;
            this.chkFn_Form6.CheckedChanged += new System.EventHandler(this.chkFn_Form_CheckedChanged);
            // 
            // txtFn_Form6
            // 
            this.txtFn_Form6.Location = new System.Drawing.Point(96, 160);
            this.txtFn_Form6.Name = "txtFn_Form6";
            this.txtFn_Form6.Size = new System.Drawing.Size(200, 20);
            this.txtFn_Form6.MaxLength = 16;
            this.txtFn_Form6.TextChanged += new System.EventHandler(this.txtFn_Form_TextChanged);
            // 
            // chkFn_Form7
            // 
            this.chkFn_Form7.AutoSize = true;
            this.chkFn_Form7.Location = new System.Drawing.Point(0, 186);
            this.chkFn_Form7.Name = "chkFn_Form7";
            this.chkFn_Form7.Size = new System.Drawing.Size(90, 20);
            this.chkFn_Form7.Text = "Form 8";
            this.chkFn_Form7.UseVisualStyleBackColor = true;
            this.chkFn_Form7.CheckedChanged += new System.EventHandler(this.chkFn_Form_CheckedChanged);
            // 
            // txtFn_Form7
            // 
            this.txtFn_Form7.Location = new System.Drawing.Point(96, 186);
            this.txtFn_Form7.Name = "txtFn_Form7";
            this.txtFn_Form7.Size = new System.Drawing.Size(200, 20);
            this.txtFn_Form7.MaxLength = 16;
            this.txtFn_Form7.TextChanged += new System.EventHandler(this.txtFn_Form_TextChanged);
            // 
            // chkFn_Form8
            // 
            this.chkFn_Form8.AutoSize = true;
            this.chkFn_Form8.Location = new System.Drawing.Point(0, 212);
            this.chkFn_Form8.Name = "chkFn_Form8";
            this.chkFn_Form8.Size = new System.Drawing.Size(90, 20);
            this.chkFn_Form8.Text = "Form 9";
            this.chkFn_Form8.UseVisualStyleBackColor = true;
            this.chkFn_Form8.CheckedChanged += new System.EventHandler(this.chkFn_Form_CheckedChanged);
            // 
            // txtFn_Form8
            // 
            this.txtFn_Form8.Location = new System.Drawing.Point(96, 212);
            this.txtFn_Form8.Name = "txtFn_Form8";
            this.txtFn_Form8.Size = new System.Drawing.Size(200, 20);
            this.txtFn_Form8.MaxLength = 16;
            this.txtFn_Form8.TextChanged += new System.EventHandler(this.txtFn_Form_TextChanged);
            // 
            // chkFn_Form9
            // 
            this.chkFn_Form9.AutoSize = true;
            this.chkFn_Form9.Location = new System.Drawing.Point(0, 238);
            this.chkFn_Form9.Name = "chkFn_Form9";
            this.chkFn_Form9.Size = new System.Drawing.Size(90, 20);
            this.chkFn_Form9.Text = "Form 10";
            this.chkFn_Form9.UseVisualStyleBackColor = true;
            this.chkFn_Form9.CheckedChanged += new System.EventHandler(this.chkFn_Form_CheckedChanged);
            // 
            // txtFn_Form9
            // 
            this.txtFn_Form9.Location = new System.Drawing.Point(96, 238);
            this.txtFn_Form9.Name = "txtFn_Form9";
            this.txtFn_Form9.Size = new System.Drawing.Size(200, 20);
            this.txtFn_Form9.MaxLength = 16;
            this.txtFn_Form9.TextChanged += new System.EventHandler(this.txtFn_Form_TextChanged);
            // 
            // tbcBarcode
            // 
            this.tbcBarcode.Controls.Add(this.tabBarcode_Laser);
            this.tbcBarcode.Controls.Add(this.tabBarcode_2D);
            this.tbcBarcode.Location = new System.Drawing.Point(8, 8);
            this.tbcBarcode.Name = "tbcBarcode";
            this.tbcBarcode.Size = new System.Drawing.Size(770, 560);
            // 
            // tabBarcode_Laser
            // 
            this.tabBarcode_Laser.Controls.Add(this.lvwLaser);
            this.tabBarcode_Laser.Controls.Add(this.lblLaser_ScanMode);
            this.tabBarcode_Laser.Controls.Add(this.cbxLaser_ScanMode);
            this.tabBarcode_Laser.Controls.Add(this.lblLaser_TimeOut);
            this.tabBarcode_Laser.Controls.Add(this.cbxLaser_TimeOut);
            this.tabBarcode_Laser.Controls.Add(this.panLaser_EAN8);
            this.tabBarcode_Laser.Controls.Add(this.panLaser_EAN13);
            this.tabBarcode_Laser.Controls.Add(this.panLaser_UPCA);
            this.tabBarcode_Laser.Controls.Add(this.panLaser_UPCE);
            this.tabBarcode_Laser.Controls.Add(this.panLaser_UE);
            this.tabBarcode_Laser.Controls.Add(this.panLaser_C39);
            this.tabBarcode_Laser.Controls.Add(this.panLaser_Codabar);
            this.tabBarcode_Laser.Controls.Add(this.panLaser_ITF25);
            this.tabBarcode_Laser.Controls.Add(this.panLaser_C128);
            this.tabBarcode_Laser.Controls.Add(this.panLaser_C93);
            this.tabBarcode_Laser.Controls.Add(this.panLaser_CP);
            this.tabBarcode_Laser.Controls.Add(this.panLaser_MSI);
            this.tabBarcode_Laser.Controls.Add(this.panLaser_S25);
            this.tabBarcode_Laser.Controls.Add(this.panLaser_I25);
            this.tabBarcode_Laser.Controls.Add(this.panLaser_RSS14);
            this.tabBarcode_Laser.Controls.Add(this.panLaser_C11);
            this.tabBarcode_Laser.Controls.Add(this.panLaser_Matrix25);
            this.tabBarcode_Laser.Controls.Add(this.panLaser_Telepen);
            this.tabBarcode_Laser.Controls.Add(this.lblLaser_Preamble);
            this.tabBarcode_Laser.Controls.Add(this.txtLaser_Preamble);
            this.tabBarcode_Laser.Controls.Add(this.lblLaser_Postamble);
            this.tabBarcode_Laser.Controls.Add(this.txtLaser_Postamble);
            this.tabBarcode_Laser.Controls.Add(this.btnLaser_UpdatePrePostamble);
            this.tabBarcode_Laser.Controls.Add(this.btnLaser_CodeID);
            this.tabBarcode_Laser.Location = new System.Drawing.Point(4, 22);
            this.tabBarcode_Laser.Name = "tabBarcode_Laser";
            this.tabBarcode_Laser.Size = new System.Drawing.Size(762, 534);
            this.tabBarcode_Laser.UseVisualStyleBackColor = true;
            this.tabBarcode_Laser.Tag = "Laser / CCD Engine";
            this.tabBarcode_Laser.Text = "Laser / CCD Engine";
            // 
            // tabBarcode_2D
            // 
            this.tabBarcode_2D.Controls.Add(this.tbc2D_Engine);
            this.tabBarcode_2D.Controls.Add(this.lblReader2_Title);
            this.tabBarcode_2D.Controls.Add(this.panReader_EAN);
            this.tabBarcode_2D.Controls.Add(this.panReader_UPC);
            this.tabBarcode_2D.Controls.Add(this.panReader_UE);
            this.tabBarcode_2D.Controls.Add(this.panReader_C128);
            this.tabBarcode_2D.Controls.Add(this.panReader_C39);
            this.tabBarcode_2D.Controls.Add(this.panReader_C93);
            this.tabBarcode_2D.Controls.Add(this.panReader_C11);
            this.tabBarcode_2D.Controls.Add(this.panReader_ITF);
            this.tabBarcode_2D.Controls.Add(this.panReader_Discrete);
            this.tabBarcode_2D.Controls.Add(this.panReader_Codabar);
            this.tabBarcode_2D.Controls.Add(this.panReader_MSI);
            this.tabBarcode_2D.Controls.Add(this.panReader_Matrix);
            this.tabBarcode_2D.Controls.Add(this.panReader_Postal);
            this.tabBarcode_2D.Controls.Add(this.panReader_GS1_Databar);
            this.tabBarcode_2D.Controls.Add(this.panReader_Other1);
            this.tabBarcode_2D.Controls.Add(this.panReader_PDF417);
            this.tabBarcode_2D.Controls.Add(this.panReader_DataMatrix);
            this.tabBarcode_2D.Controls.Add(this.panReader_QR);
            this.tabBarcode_2D.Controls.Add(this.panReader_Aztec);
            this.tabBarcode_2D.Controls.Add(this.panReader_Other2);
            this.tabBarcode_2D.Location = new System.Drawing.Point(4, 22);
            this.tabBarcode_2D.Name = "tabBarcode_2D";
            this.tabBarcode_2D.Size = new System.Drawing.Size(762, 534);
            this.tabBarcode_2D.UseVisualStyleBackColor = true;
            this.tabBarcode_2D.Tag = "2D Engine";
            this.tabBarcode_2D.Text = "2D Engine";
            // 
            // lvwLaser
            // 
            this.lvwLaser.Location = new System.Drawing.Point(8, 8);
            this.lvwLaser.Name = "lvwLaser";
            this.lvwLaser.Size = new System.Drawing.Size(200, 420);
            this.lvwLaser.FullRowSelect = true;
            this.lvwLaser.HideSelection = false;
            this.lvwLaser.MultiSelect = false;
            this.lvwLaser.UseCompatibleStateImageBehavior = false;
            this.lvwLaser.View = System.Windows.Forms.View.Details;
            this.lvwLaser.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwLaser.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colLaser_0});
            this.lvwLaser.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            new System.Windows.Forms.ListViewItem("EAN-8"),
            new System.Windows.Forms.ListViewItem("EAN-13"),
            new System.Windows.Forms.ListViewItem("UPC-A"),
            new System.Windows.Forms.ListViewItem("UPC-E"),
            new System.Windows.Forms.ListViewItem("UPC/EAN Extension"),
            new System.Windows.Forms.ListViewItem("Code 39"),
            new System.Windows.Forms.ListViewItem("Codabar"),
            new System.Windows.Forms.ListViewItem("Interleaved 2 of 5"),
            new System.Windows.Forms.ListViewItem("Code 128"),
            new System.Windows.Forms.ListViewItem("Code 93"),
            new System.Windows.Forms.ListViewItem("China Post"),
            new System.Windows.Forms.ListViewItem("MSI"),
            new System.Windows.Forms.ListViewItem("Standard 2 of 5"),
            new System.Windows.Forms.ListViewItem("Industrial 2 of 5"),
            new System.Windows.Forms.ListViewItem("RSS-14"),
            new System.Windows.Forms.ListViewItem("Code 11"),
            new System.Windows.Forms.ListViewItem("Matrix 2 of 5"),
            new System.Windows.Forms.ListViewItem("Telepen")});
            this.lvwLaser.SelectedIndexChanged += new System.EventHandler(this.lvwLaser_SelectedIndexChanged);
            // 
            // lblLaser_ScanMode
            // 
            this.lblLaser_ScanMode.AutoSize = true;
            this.lblLaser_ScanMode.Location = new System.Drawing.Point(220, 8);
            this.lblLaser_ScanMode.Name = "lblLaser_ScanMode";
            this.lblLaser_ScanMode.Size = new System.Drawing.Size(81, 20);
            this.lblLaser_ScanMode.Tag = "Scan mode :";
            this.lblLaser_ScanMode.Text = "Scan mode :";
            // 
            // cbxLaser_ScanMode
            // 
            this.cbxLaser_ScanMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLaser_ScanMode.FormattingEnabled = true;
            this.cbxLaser_ScanMode.Items.AddRange(new object[] {
            "Continuous", "Alternate", "Monentary", "Repeat", "Laser", "Test"});
            this.cbxLaser_ScanMode.Location = new System.Drawing.Point(307, 8);
            this.cbxLaser_ScanMode.Name = "cbxLaser_ScanMode";
            this.cbxLaser_ScanMode.Size = new System.Drawing.Size(130, 21);
            this.cbxLaser_ScanMode.SelectedIndexChanged += new System.EventHandler(this.cbxLaser_ScanMode_SelectedIndexChanged);
            // 
            // lblLaser_TimeOut
            // 
            this.lblLaser_TimeOut.AutoSize = true;
            this.lblLaser_TimeOut.Location = new System.Drawing.Point(443, 8);
            this.lblLaser_TimeOut.Name = "lblLaser_TimeOut";
            this.lblLaser_TimeOut.Size = new System.Drawing.Size(74, 20);
            this.lblLaser_TimeOut.Tag = "Time-out :";
            this.lblLaser_TimeOut.Text = "Time-out :";
            // 
            // cbxLaser_TimeOut
            // 
            this.cbxLaser_TimeOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLaser_TimeOut.FormattingEnabled = true;
            this.cbxLaser_TimeOut.Location = new System.Drawing.Point(523, 8);
            this.cbxLaser_TimeOut.Name = "cbxLaser_TimeOut";
            this.cbxLaser_TimeOut.Size = new System.Drawing.Size(60, 21);
            this.cbxLaser_TimeOut.SelectedIndexChanged += new System.EventHandler(this.cbxLaser_TimeOut_SelectedIndexChanged);
            // 
            // panLaser_EAN8
            // 
            this.panLaser_EAN8.Controls.Add(this.chkLEAN8_Enable);
            this.panLaser_EAN8.Controls.Add(this.gbxLEAN8);
            this.panLaser_EAN8.Location = new System.Drawing.Point(220, 40);
            this.panLaser_EAN8.Name = "panLaser_EAN8";
            this.panLaser_EAN8.Size = new System.Drawing.Size(530, 400);
            this.panLaser_EAN8.Visible = true;
            // 
            // chkLEAN8_Enable
            // 
            this.chkLEAN8_Enable.AutoSize = true;
            this.chkLEAN8_Enable.Location = new System.Drawing.Point(0, 4);
            this.chkLEAN8_Enable.Name = "chkLEAN8_Enable";
            this.chkLEAN8_Enable.Size = new System.Drawing.Size(108, 20);
            this.chkLEAN8_Enable.Text = "Enable EAN-8";
            this.chkLEAN8_Enable.UseVisualStyleBackColor = true;
            this.chkLEAN8_Enable.CheckedChanged += new System.EventHandler(this.chkEAN_CheckedChanged);
            // 
            // gbxLEAN8
            // 
            this.gbxLEAN8.Controls.Add(this.chkLEAN8_SendCheckDigit);
            this.gbxLEAN8.Controls.Add(this.lblLEAN8_3);
            this.gbxLEAN8.Location = new System.Drawing.Point(0, 30);
            this.gbxLEAN8.Name = "gbxLEAN8";
            this.gbxLEAN8.Size = new System.Drawing.Size(520, 300);
            this.gbxLEAN8.Text = "Options";
            // 
            // chkLEAN8_SendCheckDigit
            // 
            this.chkLEAN8_SendCheckDigit.AutoSize = true;
            this.chkLEAN8_SendCheckDigit.Location = new System.Drawing.Point(10, 20);
            this.chkLEAN8_SendCheckDigit.Name = "chkLEAN8_SendCheckDigit";
            this.chkLEAN8_SendCheckDigit.Size = new System.Drawing.Size(136, 20);
            this.chkLEAN8_SendCheckDigit.Text = "Send check digit";
            this.chkLEAN8_SendCheckDigit.UseVisualStyleBackColor = true;
            this.chkLEAN8_SendCheckDigit.CheckedChanged += new System.EventHandler(this.chkEAN_CheckedChanged);
            // 
            // lblLEAN8_3
            // 
            this.lblLEAN8_3.AutoSize = true;
            this.lblLEAN8_3.Location = new System.Drawing.Point(152, 20);
            this.lblLEAN8_3.Name = "lblLEAN8_3";
            this.lblLEAN8_3.Size = new System.Drawing.Size(214, 20);
            this.lblLEAN8_3.Text = "The check digit is transmitted";
            // 
            // panLaser_EAN13
            // 
            this.panLaser_EAN13.Controls.Add(this.chkLEAN13_Enable);
            this.panLaser_EAN13.Controls.Add(this.gbxLEAN13);
            this.panLaser_EAN13.Location = new System.Drawing.Point(220, 40);
            this.panLaser_EAN13.Name = "panLaser_EAN13";
            this.panLaser_EAN13.Size = new System.Drawing.Size(530, 400);
            this.panLaser_EAN13.Visible = false;
            // 
            // chkLEAN13_Enable
            // 
            this.chkLEAN13_Enable.AutoSize = true;
            this.chkLEAN13_Enable.Location = new System.Drawing.Point(0, 4);
            this.chkLEAN13_Enable.Name = "chkLEAN13_Enable";
            this.chkLEAN13_Enable.Size = new System.Drawing.Size(115, 20);
            this.chkLEAN13_Enable.Text = "Enable EAN-13";
            this.chkLEAN13_Enable.UseVisualStyleBackColor = true;
            this.chkLEAN13_Enable.CheckedChanged += new System.EventHandler(this.chkEAN_CheckedChanged);
            // 
            // gbxLEAN13
            // 
            this.gbxLEAN13.Controls.Add(this.chkLEAN13_SendCheckDigit);
            this.gbxLEAN13.Controls.Add(this.lblLEAN13_3);
            this.gbxLEAN13.Location = new System.Drawing.Point(0, 30);
            this.gbxLEAN13.Name = "gbxLEAN13";
            this.gbxLEAN13.Size = new System.Drawing.Size(520, 300);
            this.gbxLEAN13.Text = "Options";
            // 
            // chkLEAN13_SendCheckDigit
            // 
            this.chkLEAN13_SendCheckDigit.AutoSize = true;
            this.chkLEAN13_SendCheckDigit.Location = new System.Drawing.Point(10, 20);
            this.chkLEAN13_SendCheckDigit.Name = "chkLEAN13_SendCheckDigit";
            this.chkLEAN13_SendCheckDigit.Size = new System.Drawing.Size(136, 20);
            this.chkLEAN13_SendCheckDigit.Text = "Send check digit";
            this.chkLEAN13_SendCheckDigit.UseVisualStyleBackColor = true;
            this.chkLEAN13_SendCheckDigit.CheckedChanged += new System.EventHandler(this.chkEAN_CheckedChanged);
            // 
            // lblLEAN13_3
            // 
            this.lblLEAN13_3.AutoSize = true;
            this.lblLEAN13_3.Location = new System.Drawing.Point(152, 20);
            this.lblLEAN13_3.Name = "lblLEAN13_3";
            this.lblLEAN13_3.Size = new System.Drawing.Size(214, 20);
            this.lblLEAN13_3.Text = "The check digit is transmitted";
            // 
            // panLaser_UPCA
            // 
            this.panLaser_UPCA.Controls.Add(this.chkLUPCA_Enable);
            this.panLaser_UPCA.Controls.Add(this.gbxLUPCA);
            this.panLaser_UPCA.Location = new System.Drawing.Point(220, 40);
            this.panLaser_UPCA.Name = "panLaser_UPCA";
            this.panLaser_UPCA.Size = new System.Drawing.Size(530, 400);
            this.panLaser_UPCA.Visible = false;
            // 
            // chkLUPCA_Enable
            // 
            this.chkLUPCA_Enable.AutoSize = true;
            this.chkLUPCA_Enable.Location = new System.Drawing.Point(0, 4);
            this.chkLUPCA_Enable.Name = "chkLUPCA_Enable";
            this.chkLUPCA_Enable.Size = new System.Drawing.Size(108, 20);
            this.chkLUPCA_Enable.Text = "Enable UPC-A";
            this.chkLUPCA_Enable.UseVisualStyleBackColor = true;
            this.chkLUPCA_Enable.CheckedChanged += new System.EventHandler(this.chkUPC_CheckedChanged);
            // 
            // gbxLUPCA
            // 
            this.gbxLUPCA.Controls.Add(this.chkLUPCA_LeadingZero);
            this.gbxLUPCA.Controls.Add(this.lblLUPCA_2);
            this.gbxLUPCA.Controls.Add(this.chkLUPCA_SendCheckDigit);
            this.gbxLUPCA.Controls.Add(this.lblLUPCA_5);
            this.gbxLUPCA.Location = new System.Drawing.Point(0, 30);
            this.gbxLUPCA.Name = "gbxLUPCA";
            this.gbxLUPCA.Size = new System.Drawing.Size(520, 300);
            this.gbxLUPCA.Text = "Options";
            // 
            // chkLUPCA_LeadingZero
            // 
            this.chkLUPCA_LeadingZero.AutoSize = true;
            this.chkLUPCA_LeadingZero.Location = new System.Drawing.Point(10, 20);
            this.chkLUPCA_LeadingZero.Name = "chkLUPCA_LeadingZero";
            this.chkLUPCA_LeadingZero.Size = new System.Drawing.Size(143, 20);
            this.chkLUPCA_LeadingZero.Text = "Send leading zero";
            this.chkLUPCA_LeadingZero.UseVisualStyleBackColor = true;
            this.chkLUPCA_LeadingZero.CheckedChanged += new System.EventHandler(this.chkUPC_CheckedChanged);
            // 
            // lblLUPCA_2
            // 
            this.lblLUPCA_2.AutoSize = true;
            this.lblLUPCA_2.Location = new System.Drawing.Point(159, 20);
            this.lblLUPCA_2.Name = "lblLUPCA_2";
            this.lblLUPCA_2.Size = new System.Drawing.Size(221, 20);
            this.lblLUPCA_2.Text = "The leading zero is transmitted";
            // 
            // chkLUPCA_SendCheckDigit
            // 
            this.chkLUPCA_SendCheckDigit.AutoSize = true;
            this.chkLUPCA_SendCheckDigit.Location = new System.Drawing.Point(10, 46);
            this.chkLUPCA_SendCheckDigit.Name = "chkLUPCA_SendCheckDigit";
            this.chkLUPCA_SendCheckDigit.Size = new System.Drawing.Size(136, 20);
            this.chkLUPCA_SendCheckDigit.Text = "Send check digit";
            this.chkLUPCA_SendCheckDigit.UseVisualStyleBackColor = true;
            this.chkLUPCA_SendCheckDigit.CheckedChanged += new System.EventHandler(this.chkUPC_CheckedChanged);
            // 
            // lblLUPCA_5
            // 
            this.lblLUPCA_5.AutoSize = true;
            this.lblLUPCA_5.Location = new System.Drawing.Point(152, 46);
            this.lblLUPCA_5.Name = "lblLUPCA_5";
            this.lblLUPCA_5.Size = new System.Drawing.Size(214, 20);
            this.lblLUPCA_5.Text = "The check digit is transmitted";
            // 
            // panLaser_UPCE
            // 
            this.panLaser_UPCE.Controls.Add(this.chkLUPCE_Enable);
            this.panLaser_UPCE.Controls.Add(this.gbxLUPCE);
            this.panLaser_UPCE.Location = new System.Drawing.Point(220, 40);
            this.panLaser_UPCE.Name = "panLaser_UPCE";
            this.panLaser_UPCE.Size = new System.Drawing.Size(530, 400);
            this.panLaser_UPCE.Visible = false;
            // 
            // chkLUPCE_Enable
            // 
            this.chkLUPCE_Enable.AutoSize = true;
            this.chkLUPCE_Enable.Location = new System.Drawing.Point(0, 4);
            this.chkLUPCE_Enable.Name = "chkLUPCE_Enable";
            this.chkLUPCE_Enable.Size = new System.Drawing.Size(108, 20);
            this.chkLUPCE_Enable.Text = "Enable UPC-E";
            this.chkLUPCE_Enable.UseVisualStyleBackColor = true;
            this.chkLUPCE_Enable.CheckedChanged += new System.EventHandler(this.chkUPC_CheckedChanged);
            // 
            // gbxLUPCE
            // 
            this.gbxLUPCE.Controls.Add(this.chkLUPCE_LeadingZero);
            this.gbxLUPCE.Controls.Add(this.lblLUPCE_1);
            this.gbxLUPCE.Controls.Add(this.chkLUPCE_SendCheckDigit);
            this.gbxLUPCE.Controls.Add(this.lblLUPCE_3);
            this.gbxLUPCE.Location = new System.Drawing.Point(0, 30);
            this.gbxLUPCE.Name = "gbxLUPCE";
            this.gbxLUPCE.Size = new System.Drawing.Size(520, 300);
            this.gbxLUPCE.Text = "Options";
            // 
            // chkLUPCE_LeadingZero
            // 
            this.chkLUPCE_LeadingZero.AutoSize = true;
            this.chkLUPCE_LeadingZero.Location = new System.Drawing.Point(10, 20);
            this.chkLUPCE_LeadingZero.Name = "chkLUPCE_LeadingZero";
            this.chkLUPCE_LeadingZero.Size = new System.Drawing.Size(143, 20);
            this.chkLUPCE_LeadingZero.Text = "Send leading zero";
            this.chkLUPCE_LeadingZero.UseVisualStyleBackColor = true;
            this.chkLUPCE_LeadingZero.CheckedChanged += new System.EventHandler(this.chkUPC_CheckedChanged);
            // 
            // lblLUPCE_1
            // 
            this.lblLUPCE_1.AutoSize = true;
            this.lblLUPCE_1.Location = new System.Drawing.Point(159, 20);
            this.lblLUPCE_1.Name = "lblLUPCE_1";
            this.lblLUPCE_1.Size = new System.Drawing.Size(221, 20);
            this.lblLUPCE_1.Text = "The leading zero is transmitted";
            // 
            // chkLUPCE_SendCheckDigit
            // 
            this.chkLUPCE_SendCheckDigit.AutoSize = true;
            this.chkLUPCE_SendCheckDigit.Location = new System.Drawing.Point(10, 46);
            this.chkLUPCE_SendCheckDigit.Name = "chkLUPCE_SendCheckDigit";
            this.chkLUPCE_SendCheckDigit.Size = new System.Drawing.Size(136, 20);
            this.chkLUPCE_SendCheckDigit.Text = "Send check digit";
            this.chkLUPCE_SendCheckDigit.UseVisualStyleBackColor = true;
            this.chkLUPCE_SendCheckDigit.CheckedChanged += new System.EventHandler(this.chkUPC_CheckedChanged);
            // 
            // lblLUPCE_3
            // 
            this.lblLUPCE_3.AutoSize = true;
            this.lblLUPCE_3.Location = new System.Drawing.Point(152, 46);
            this.lblLUPCE_3.Name = "lblLUPCE_3";
            this.lblLUPCE_3.Size = new System.Drawing.Size(214, 20);
            this.lblLUPCE_3.Text = "The check digit is transmitted";
            // 
            // panLaser_UE
            // 
            this.panLaser_UE.Controls.Add(this.chkUE_1);
            this.panLaser_UE.Controls.Add(this.chkUE_2);
            this.panLaser_UE.Controls.Add(this.chkUE_3);
            this.panLaser_UE.Controls.Add(this.chkUE_4);
            this.panLaser_UE.Controls.Add(this.chkUE_5);
            this.panLaser_UE.Controls.Add(this.lblUE_FirstCode);
            this.panLaser_UE.Controls.Add(this.cbxUE_FirstCode);
            this.panLaser_UE.Location = new System.Drawing.Point(220, 40);
            this.panLaser_UE.Name = "panLaser_UE";
            this.panLaser_UE.Size = new System.Drawing.Size(530, 400);
            this.panLaser_UE.Visible = false;
            // 
            // chkUE_1
            // 
            this.chkUE_1.AutoSize = true;
            this.chkUE_1.Location = new System.Drawing.Point(0, 4);
            this.chkUE_1.Name = "chkUE_1";
            this.chkUE_1.Size = new System.Drawing.Size(178, 20);
            this.chkUE_1.Text = "Convert UPC-E to UPC-A";
            this.chkUE_1.UseVisualStyleBackColor = true;
            this.chkUE_1.CheckedChanged += new System.EventHandler(this.chkUE_CheckedChanged);
            // 
            // chkUE_2
            // 
            this.chkUE_2.AutoSize = true;
            this.chkUE_2.Location = new System.Drawing.Point(0, 30);
            this.chkUE_2.Name = "chkUE_2";
            this.chkUE_2.Size = new System.Drawing.Size(185, 20);
            this.chkUE_2.Text = "Convert UPC-A to EAN-13";
            this.chkUE_2.UseVisualStyleBackColor = true;
            this.chkUE_2.CheckedChanged += new System.EventHandler(this.chkUE_CheckedChanged);
            // 
            // chkUE_3
            // 
            this.chkUE_3.AutoSize = true;
            this.chkUE_3.Location = new System.Drawing.Point(0, 56);
            this.chkUE_3.Name = "chkUE_3";
            this.chkUE_3.Size = new System.Drawing.Size(178, 20);
            this.chkUE_3.Text = "ISBN / ISSN conversion";
            this.chkUE_3.UseVisualStyleBackColor = true;
            this.chkUE_3.CheckedChanged += new System.EventHandler(this.chkUE_CheckedChanged);
            // 
            // chkUE_4
            // 
            this.chkUE_4.AutoSize = true;
            this.chkUE_4.Location = new System.Drawing.Point(0, 82);
            this.chkUE_4.Name = "chkUE_4";
            this.chkUE_4.Size = new System.Drawing.Size(185, 20);
            this.chkUE_4.Text = "Convert EAN-8 to EAN-13";
            this.chkUE_4.UseVisualStyleBackColor = true;
            this.chkUE_4.CheckedChanged += new System.EventHandler(this.chkUE_CheckedChanged);
            // 
            // chkUE_5
            // 
            this.chkUE_5.AutoSize = true;
            this.chkUE_5.Location = new System.Drawing.Point(0, 108);
            this.chkUE_5.Name = "chkUE_5";
            this.chkUE_5.Size = new System.Drawing.Size(248, 20);
            this.chkUE_5.Text = "EAN-13 leading 0 not transmitted";
            this.chkUE_5.UseVisualStyleBackColor = true;
            this.chkUE_5.CheckedChanged += new System.EventHandler(this.chkUE_CheckedChanged);
            // 
            // lblUE_FirstCode
            // 
            this.lblUE_FirstCode.AutoSize = true;
            this.lblUE_FirstCode.Location = new System.Drawing.Point(254, 108);
            this.lblUE_FirstCode.Name = "lblUE_FirstCode";
            this.lblUE_FirstCode.Size = new System.Drawing.Size(123, 20);
            this.lblUE_FirstCode.Text = "First 0 sent as :";
            // 
            // cbxUE_FirstCode
            // 
            this.cbxUE_FirstCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxUE_FirstCode.FormattingEnabled = true;
            this.cbxUE_FirstCode.Items.AddRange(new object[] {
            "Digit 0", "ID code"});
            this.cbxUE_FirstCode.Location = new System.Drawing.Point(0, 134);
            this.cbxUE_FirstCode.Name = "cbxUE_FirstCode";
            this.cbxUE_FirstCode.Size = new System.Drawing.Size(150, 21);
            this.cbxUE_FirstCode.SelectedIndexChanged += new System.EventHandler(this.cbxUE_FirstCode_SelectedIndexChanged);
            // 
            // panLaser_C39
            // 
            this.panLaser_C39.Controls.Add(this.chkLC39_Enable);
            this.panLaser_C39.Controls.Add(this.gbxLC39);
            this.panLaser_C39.Location = new System.Drawing.Point(220, 40);
            this.panLaser_C39.Name = "panLaser_C39";
            this.panLaser_C39.Size = new System.Drawing.Size(530, 400);
            this.panLaser_C39.Visible = false;
            // 
            // chkLC39_Enable
            // 
            this.chkLC39_Enable.AutoSize = true;
            this.chkLC39_Enable.Location = new System.Drawing.Point(0, 4);
            this.chkLC39_Enable.Name = "chkLC39_Enable";
            this.chkLC39_Enable.Size = new System.Drawing.Size(122, 20);
            this.chkLC39_Enable.Text = "Enable Code 39";
            this.chkLC39_Enable.UseVisualStyleBackColor = true;
            this.chkLC39_Enable.CheckedChanged += new System.EventHandler(this.chkC39_CheckedChanged);
            // 
            // gbxLC39
            // 
            this.gbxLC39.Controls.Add(this.chkC39_1);
            this.gbxLC39.Controls.Add(this.lblLC39_1);
            this.gbxLC39.Controls.Add(this.chkC39_2);
            this.gbxLC39.Controls.Add(this.chkC39_3);
            this.gbxLC39.Controls.Add(this.lblLC39_3);
            this.gbxLC39.Controls.Add(this.chkC39_4);
            this.gbxLC39.Controls.Add(this.lblLC39_4);
            this.gbxLC39.Controls.Add(this.chkC39_5);
            this.gbxLC39.Controls.Add(this.chkC39_6);
            this.gbxLC39.Controls.Add(this.chkC39_7);
            this.gbxLC39.Controls.Add(this.lblC39_Min);
            this.gbxLC39.Controls.Add(this.cbxC39_Min);
            this.gbxLC39.Controls.Add(this.lblC39_Max);
            this.gbxLC39.Controls.Add(this.cbxC39_Max);
            this.gbxLC39.Location = new System.Drawing.Point(0, 30);
            this.gbxLC39.Name = "gbxLC39";
            this.gbxLC39.Size = new System.Drawing.Size(520, 300);
            this.gbxLC39.Text = "Options";
            // 
            // chkC39_1
            // 
            this.chkC39_1.AutoSize = true;
            this.chkC39_1.Location = new System.Drawing.Point(10, 20);
            this.chkC39_1.Name = "chkC39_1";
            this.chkC39_1.Size = new System.Drawing.Size(206, 20);
            this.chkC39_1.Text = "Send start/stop characters";
            this.chkC39_1.UseVisualStyleBackColor = true;
            this.chkC39_1.CheckedChanged += new System.EventHandler(this.chkC39_CheckedChanged);
            // 
            // lblLC39_1
            // 
            this.lblLC39_1.AutoSize = true;
            this.lblLC39_1.Location = new System.Drawing.Point(222, 20);
            this.lblLC39_1.Name = "lblLC39_1";
            this.lblLC39_1.Size = new System.Drawing.Size(60, 20);
            this.lblLC39_1.Text = "*CODE39*";
            // 
            // chkC39_2
            // 
            this.chkC39_2.AutoSize = true;
            this.chkC39_2.Location = new System.Drawing.Point(10, 46);
            this.chkC39_2.Name = "chkC39_2";
            this.chkC39_2.Size = new System.Drawing.Size(192, 20);
            this.chkC39_2.Text = "Check digit verification";
            this.chkC39_2.UseVisualStyleBackColor = true;
            this.chkC39_2.CheckedChanged += new System.EventHandler(this.chkC39_CheckedChanged);
            // 
            // chkC39_3
            // 
            this.chkC39_3.AutoSize = true;
            this.chkC39_3.Location = new System.Drawing.Point(208, 46);
            this.chkC39_3.Name = "chkC39_3";
            this.chkC39_3.Size = new System.Drawing.Size(136, 20);
            this.chkC39_3.Text = "Send check digit";
            this.chkC39_3.UseVisualStyleBackColor = true;
            this.chkC39_3.CheckedChanged += new System.EventHandler(this.chkC39_CheckedChanged);
            // 
            // lblLC39_3
            // 
            this.lblLC39_3.AutoSize = true;
            this.lblLC39_3.Location = new System.Drawing.Point(10, 72);
            this.lblLC39_3.Name = "lblLC39_3";
            this.lblLC39_3.Size = new System.Drawing.Size(214, 20);
            this.lblLC39_3.Text = "The check digit is transmitted";
            // 
            // chkC39_4
            // 
            this.chkC39_4.AutoSize = true;
            this.chkC39_4.Location = new System.Drawing.Point(10, 98);
            this.chkC39_4.Name = "chkC39_4";
            this.chkC39_4.Size = new System.Drawing.Size(150, 20);
            this.chkC39_4.Text = "Full ASCII Code 39";
            this.chkC39_4.UseVisualStyleBackColor = true;
            this.chkC39_4.CheckedChanged += new System.EventHandler(this.chkC39_CheckedChanged);
            // 
            // lblLC39_4
            // 
            this.lblLC39_4.AutoSize = true;
            this.lblLC39_4.Location = new System.Drawing.Point(166, 98);
            this.lblLC39_4.Name = "lblLC39_4";
            this.lblLC39_4.Size = new System.Drawing.Size(46, 20);
            this.lblLC39_4.Text = "+A = a";
            // 
            // chkC39_5
            // 
            this.chkC39_5.AutoSize = true;
            this.chkC39_5.Location = new System.Drawing.Point(10, 124);
            this.chkC39_5.Name = "chkC39_5";
            this.chkC39_5.Size = new System.Drawing.Size(213, 20);
            this.chkC39_5.Text = "Italian pharmacy conversion";
            this.chkC39_5.UseVisualStyleBackColor = true;
            this.chkC39_5.CheckedChanged += new System.EventHandler(this.chkC39_CheckedChanged);
            // 
            // chkC39_6
            // 
            this.chkC39_6.AutoSize = true;
            this.chkC39_6.Location = new System.Drawing.Point(229, 124);
            this.chkC39_6.Name = "chkC39_6";
            this.chkC39_6.Size = new System.Drawing.Size(108, 20);
            this.chkC39_6.Text = "Transmit \"A\"";
            this.chkC39_6.UseVisualStyleBackColor = true;
            this.chkC39_6.CheckedChanged += new System.EventHandler(this.chkC39_CheckedChanged);
            // 
            // chkC39_7
            // 
            this.chkC39_7.AutoSize = true;
            this.chkC39_7.Location = new System.Drawing.Point(10, 150);
            this.chkC39_7.Name = "chkC39_7";
            this.chkC39_7.Size = new System.Drawing.Size(115, 20);
            this.chkC39_7.Text = "Concatenation";
            this.chkC39_7.UseVisualStyleBackColor = true;
            this.chkC39_7.CheckedChanged += new System.EventHandler(this.chkC39_CheckedChanged);
            // 
            // lblC39_Min
            // 
            this.lblC39_Min.AutoSize = true;
            this.lblC39_Min.Location = new System.Drawing.Point(10, 176);
            this.lblC39_Min.Name = "lblC39_Min";
            this.lblC39_Min.Size = new System.Drawing.Size(95, 20);
            this.lblC39_Min.Text = "Min. length :";
            // 
            // cbxC39_Min
            // 
            this.cbxC39_Min.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxC39_Min.FormattingEnabled = true;
            this.cbxC39_Min.Location = new System.Drawing.Point(111, 176);
            this.cbxC39_Min.Name = "cbxC39_Min";
            this.cbxC39_Min.Size = new System.Drawing.Size(60, 21);
            this.cbxC39_Min.SelectedIndexChanged += new System.EventHandler(this.cbxC39_SelectedIndexChanged);
            // 
            // lblC39_Max
            // 
            this.lblC39_Max.AutoSize = true;
            this.lblC39_Max.Location = new System.Drawing.Point(177, 176);
            this.lblC39_Max.Name = "lblC39_Max";
            this.lblC39_Max.Size = new System.Drawing.Size(95, 20);
            this.lblC39_Max.Text = "Max. length :";
            // 
            // cbxC39_Max
            // 
            this.cbxC39_Max.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxC39_Max.FormattingEnabled = true;
            this.cbxC39_Max.Location = new System.Drawing.Point(278, 176);
            this.cbxC39_Max.Name = "cbxC39_Max";
            this.cbxC39_Max.Size = new System.Drawing.Size(60, 21);
            this.cbxC39_Max.SelectedIndexChanged += new System.EventHandler(this.cbxC39_SelectedIndexChanged);
            // 
            // panLaser_Codabar
            // 
            this.panLaser_Codabar.Controls.Add(this.chkLCodabar_Enable);
            this.panLaser_Codabar.Controls.Add(this.gbxLCodabar);
            this.panLaser_Codabar.Location = new System.Drawing.Point(220, 40);
            this.panLaser_Codabar.Name = "panLaser_Codabar";
            this.panLaser_Codabar.Size = new System.Drawing.Size(530, 400);
            this.panLaser_Codabar.Visible = false;
            // 
            // chkLCodabar_Enable
            // 
            this.chkLCodabar_Enable.AutoSize = true;
            this.chkLCodabar_Enable.Location = new System.Drawing.Point(0, 4);
            this.chkLCodabar_Enable.Name = "chkLCodabar_Enable";
            this.chkLCodabar_Enable.Size = new System.Drawing.Size(122, 20);
            this.chkLCodabar_Enable.Text = "Enable Codabar";
            this.chkLCodabar_Enable.UseVisualStyleBackColor = true;
            this.chkLCodabar_Enable.CheckedChanged += new System.EventHandler(this.chkLCodabar_CheckedChanged);
            // 
            // gbxLCodabar
            // 
            this.gbxLCodabar.Controls.Add(this.chkLCodabar_1);
            this.gbxLCodabar.Controls.Add(this.lblLCodabar_1);
            this.gbxLCodabar.Controls.Add(this.chkLCodabar_3);
            this.gbxLCodabar.Controls.Add(this.chkLCodabar_2);
            this.gbxLCodabar.Controls.Add(this.lblLCodabar_3);
            this.gbxLCodabar.Controls.Add(this.lblLCodabar_STSP);
            this.gbxLCodabar.Controls.Add(this.cbxLCodabar_STSP);
            this.gbxLCodabar.Controls.Add(this.lblLCodabar_4);
            this.gbxLCodabar.Controls.Add(this.lblLCodabar_Min);
            this.gbxLCodabar.Controls.Add(this.cbxLCodabar_Min);
            this.gbxLCodabar.Controls.Add(this.lblLCodabar_Max);
            this.gbxLCodabar.Controls.Add(this.cbxLCodabar_Max);
            this.gbxLCodabar.Location = new System.Drawing.Point(0, 30);
            this.gbxLCodabar.Name = "gbxLCodabar";
            this.gbxLCodabar.Size = new System.Drawing.Size(520, 300);
            this.gbxLCodabar.Text = "Options";
            // 
            // chkLCodabar_1
            // 
            this.chkLCodabar_1.AutoSize = true;
            this.chkLCodabar_1.Location = new System.Drawing.Point(10, 20);
            this.chkLCodabar_1.Name = "chkLCodabar_1";
            this.chkLCodabar_1.Size = new System.Drawing.Size(206, 20);
            this.chkLCodabar_1.Text = "Send start/stop characters";
            this.chkLCodabar_1.UseVisualStyleBackColor = true;
            this.chkLCodabar_1.CheckedChanged += new System.EventHandler(this.chkLCodabar_CheckedChanged);
            // 
            // lblLCodabar_1
            // 
            this.lblLCodabar_1.AutoSize = true;
            this.lblLCodabar_1.Location = new System.Drawing.Point(222, 20);
            this.lblLCodabar_1.Name = "lblLCodabar_1";
            this.lblLCodabar_1.Size = new System.Drawing.Size(39, 20);
            this.lblLCodabar_1.Text = "A123B";
            // 
            // chkLCodabar_3
            // 
            this.chkLCodabar_3.AutoSize = true;
            this.chkLCodabar_3.Location = new System.Drawing.Point(10, 46);
            this.chkLCodabar_3.Name = "chkLCodabar_3";
            this.chkLCodabar_3.Size = new System.Drawing.Size(192, 20);
            this.chkLCodabar_3.Text = "Check digit verification";
            this.chkLCodabar_3.UseVisualStyleBackColor = true;
            this.chkLCodabar_3.CheckedChanged += new System.EventHandler(this.chkLCodabar_CheckedChanged);
            // 
            // chkLCodabar_2
            // 
            this.chkLCodabar_2.AutoSize = true;
            this.chkLCodabar_2.Location = new System.Drawing.Point(208, 46);
            this.chkLCodabar_2.Name = "chkLCodabar_2";
            this.chkLCodabar_2.Size = new System.Drawing.Size(136, 20);
            this.chkLCodabar_2.Text = "Send check digit";
            this.chkLCodabar_2.UseVisualStyleBackColor = true;
            this.chkLCodabar_2.CheckedChanged += new System.EventHandler(this.chkLCodabar_CheckedChanged);
            // 
            // lblLCodabar_3
            // 
            this.lblLCodabar_3.AutoSize = true;
            this.lblLCodabar_3.Location = new System.Drawing.Point(10, 72);
            this.lblLCodabar_3.Name = "lblLCodabar_3";
            this.lblLCodabar_3.Size = new System.Drawing.Size(214, 20);
            this.lblLCodabar_3.Text = "The check digit is transmitted";
            // 
            // lblLCodabar_STSP
            // 
            this.lblLCodabar_STSP.AutoSize = true;
            this.lblLCodabar_STSP.Location = new System.Drawing.Point(10, 98);
            this.lblLCodabar_STSP.Name = "lblLCodabar_STSP";
            this.lblLCodabar_STSP.Size = new System.Drawing.Size(88, 20);
            this.lblLCodabar_STSP.Text = "Start/stop :";
            // 
            // cbxLCodabar_STSP
            // 
            this.cbxLCodabar_STSP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLCodabar_STSP.FormattingEnabled = true;
            this.cbxLCodabar_STSP.Items.AddRange(new object[] {
            "ABCD/ABCD", "abcd/abcd", "ABCD/TN*E", "abcd/tn*e"});
            this.cbxLCodabar_STSP.Location = new System.Drawing.Point(104, 98);
            this.cbxLCodabar_STSP.Name = "cbxLCodabar_STSP";
            this.cbxLCodabar_STSP.Size = new System.Drawing.Size(150, 21);
            this.cbxLCodabar_STSP.SelectedIndexChanged += new System.EventHandler(this.cbxLCodabar_SelectedIndexChanged);
            // 
            // lblLCodabar_4
            // 
            this.lblLCodabar_4.AutoSize = true;
            this.lblLCodabar_4.Location = new System.Drawing.Point(260, 98);
            this.lblLCodabar_4.Name = "lblLCodabar_4";
            this.lblLCodabar_4.Size = new System.Drawing.Size(74, 20);
            this.lblLCodabar_4.Text = "characters";
            // 
            // lblLCodabar_Min
            // 
            this.lblLCodabar_Min.AutoSize = true;
            this.lblLCodabar_Min.Location = new System.Drawing.Point(10, 125);
            this.lblLCodabar_Min.Name = "lblLCodabar_Min";
            this.lblLCodabar_Min.Size = new System.Drawing.Size(95, 20);
            this.lblLCodabar_Min.Text = "Min. length :";
            // 
            // cbxLCodabar_Min
            // 
            this.cbxLCodabar_Min.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLCodabar_Min.FormattingEnabled = true;
            this.cbxLCodabar_Min.Location = new System.Drawing.Point(111, 125);
            this.cbxLCodabar_Min.Name = "cbxLCodabar_Min";
            this.cbxLCodabar_Min.Size = new System.Drawing.Size(60, 21);
            this.cbxLCodabar_Min.SelectedIndexChanged += new System.EventHandler(this.cbxLCodabar_SelectedIndexChanged);
            // 
            // lblLCodabar_Max
            // 
            this.lblLCodabar_Max.AutoSize = true;
            this.lblLCodabar_Max.Location = new System.Drawing.Point(177, 125);
            this.lblLCodabar_Max.Name = "lblLCodabar_Max";
            this.lblLCodabar_Max.Size = new System.Drawing.Size(95, 20);
            this.lblLCodabar_Max.Text = "Max. length :";
            // 
            // cbxLCodabar_Max
            // 
            this.cbxLCodabar_Max.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLCodabar_Max.FormattingEnabled = true;
            this.cbxLCodabar_Max.Location = new System.Drawing.Point(278, 125);
            this.cbxLCodabar_Max.Name = "cbxLCodabar_Max";
            this.cbxLCodabar_Max.Size = new System.Drawing.Size(60, 21);
            this.cbxLCodabar_Max.SelectedIndexChanged += new System.EventHandler(this.cbxLCodabar_SelectedIndexChanged);
            // 
            // panLaser_ITF25
            // 
            this.panLaser_ITF25.Controls.Add(this.chkLITF25_Enable);
            this.panLaser_ITF25.Controls.Add(this.gbxLITF25);
            this.panLaser_ITF25.Location = new System.Drawing.Point(220, 40);
            this.panLaser_ITF25.Name = "panLaser_ITF25";
            this.panLaser_ITF25.Size = new System.Drawing.Size(530, 400);
            this.panLaser_ITF25.Visible = false;
            // 
            // chkLITF25_Enable
            // 
            this.chkLITF25_Enable.AutoSize = true;
            this.chkLITF25_Enable.Location = new System.Drawing.Point(0, 4);
            this.chkLITF25_Enable.Name = "chkLITF25_Enable";
            this.chkLITF25_Enable.Size = new System.Drawing.Size(199, 20);
            this.chkLITF25_Enable.Text = "Enable Interleaved 2 of 5";
            this.chkLITF25_Enable.UseVisualStyleBackColor = true;
            this.chkLITF25_Enable.CheckedChanged += new System.EventHandler(this.chkLITF25_CheckedChanged);
            // 
            // gbxLITF25
            // 
            this.gbxLITF25.Controls.Add(this.chkLITF25_2);
            this.gbxLITF25.Controls.Add(this.chkLITF25_1);
            this.gbxLITF25.Controls.Add(this.lblLITF25_2);
            this.gbxLITF25.Controls.Add(this.lblLITF25_Fix1);
            this.gbxLITF25.Controls.Add(this.cbxLITF25_Fix1);
            this.gbxLITF25.Controls.Add(this.lblLITF25_Fix2);
            this.gbxLITF25.Controls.Add(this.cbxLITF25_Fix2);
            this.gbxLITF25.Controls.Add(this.gbxITF_CodeLength);
            this.gbxLITF25.Location = new System.Drawing.Point(0, 30);
            this.gbxLITF25.Name = "gbxLITF25";
            this.gbxLITF25.Size = new System.Drawing.Size(520, 300);
            this.gbxLITF25.Text = "Options";
            // 
            // chkLITF25_2
            // 
            this.chkLITF25_2.AutoSize = true;
            this.chkLITF25_2.Location = new System.Drawing.Point(10, 20);
            this.chkLITF25_2.Name = "chkLITF25_2";
            this.chkLITF25_2.Size = new System.Drawing.Size(192, 20);
            this.chkLITF25_2.Text = "Check digit verification";
            this.chkLITF25_2.UseVisualStyleBackColor = true;
            this.chkLITF25_2.CheckedChanged += new System.EventHandler(this.chkLITF25_CheckedChanged);
            // 
            // chkLITF25_1
            // 
            this.chkLITF25_1.AutoSize = true;
            this.chkLITF25_1.Location = new System.Drawing.Point(208, 20);
            this.chkLITF25_1.Name = "chkLITF25_1";
            this.chkLITF25_1.Size = new System.Drawing.Size(136, 20);
            this.chkLITF25_1.Text = "Send check digit";
            this.chkLITF25_1.UseVisualStyleBackColor = true;
            this.chkLITF25_1.CheckedChanged += new System.EventHandler(this.chkLITF25_CheckedChanged);
            // 
            // lblLITF25_2
            // 
            this.lblLITF25_2.AutoSize = true;
            this.lblLITF25_2.Location = new System.Drawing.Point(10, 46);
            this.lblLITF25_2.Name = "lblLITF25_2";
            this.lblLITF25_2.Size = new System.Drawing.Size(214, 20);
            this.lblLITF25_2.Text = "The check digit is transmitted";
            // 
            // lblLITF25_Fix1
            // 
            this.lblLITF25_Fix1.AutoSize = true;
            this.lblLITF25_Fix1.Location = new System.Drawing.Point(10, 72);
            this.lblLITF25_Fix1.Name = "lblLITF25_Fix1";
            this.lblLITF25_Fix1.Size = new System.Drawing.Size(116, 20);
            this.lblLITF25_Fix1.Text = "Fixed length 1 :";
            // 
            // cbxLITF25_Fix1
            // 
            this.cbxLITF25_Fix1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLITF25_Fix1.FormattingEnabled = true;
            this.cbxLITF25_Fix1.Location = new System.Drawing.Point(132, 72);
            this.cbxLITF25_Fix1.Name = "cbxLITF25_Fix1";
            this.cbxLITF25_Fix1.Size = new System.Drawing.Size(70, 21);
            this.cbxLITF25_Fix1.SelectedIndexChanged += new System.EventHandler(this.cbxLITF25_SelectedIndexChanged);
            // 
            // lblLITF25_Fix2
            // 
            this.lblLITF25_Fix2.AutoSize = true;
            this.lblLITF25_Fix2.Location = new System.Drawing.Point(208, 72);
            this.lblLITF25_Fix2.Name = "lblLITF25_Fix2";
            this.lblLITF25_Fix2.Size = new System.Drawing.Size(116, 20);
            this.lblLITF25_Fix2.Text = "Fixed length 2 :";
            // 
            // cbxLITF25_Fix2
            // 
            this.cbxLITF25_Fix2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLITF25_Fix2.FormattingEnabled = true;
            this.cbxLITF25_Fix2.Location = new System.Drawing.Point(330, 72);
            this.cbxLITF25_Fix2.Name = "cbxLITF25_Fix2";
            this.cbxLITF25_Fix2.Size = new System.Drawing.Size(70, 21);
            this.cbxLITF25_Fix2.SelectedIndexChanged += new System.EventHandler(this.cbxLITF25_SelectedIndexChanged);
            // 
            // gbxITF_CodeLength
            // 
            this.gbxITF_CodeLength.Controls.Add(this.lblLITF25_Min);
            this.gbxITF_CodeLength.Controls.Add(this.cbxLITF25_Min);
            this.gbxITF_CodeLength.Controls.Add(this.lblLITF25_Max);
            this.gbxITF_CodeLength.Controls.Add(this.cbxLITF25_Max);
            this.gbxITF_CodeLength.Location = new System.Drawing.Point(10, 99);
            this.gbxITF_CodeLength.Name = "gbxITF_CodeLength";
            this.gbxITF_CodeLength.Size = new System.Drawing.Size(480, 60);
            this.gbxITF_CodeLength.Text = "Code length";
            // 
            // lblLITF25_Min
            // 
            this.lblLITF25_Min.AutoSize = true;
            this.lblLITF25_Min.Location = new System.Drawing.Point(10, 20);
            this.lblLITF25_Min.Name = "lblLITF25_Min";
            this.lblLITF25_Min.Size = new System.Drawing.Size(95, 20);
            this.lblLITF25_Min.Text = "Min. length :";
            // 
            // cbxLITF25_Min
            // 
            this.cbxLITF25_Min.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLITF25_Min.FormattingEnabled = true;
            this.cbxLITF25_Min.Location = new System.Drawing.Point(111, 20);
            this.cbxLITF25_Min.Name = "cbxLITF25_Min";
            this.cbxLITF25_Min.Size = new System.Drawing.Size(60, 21);
            this.cbxLITF25_Min.SelectedIndexChanged += new System.EventHandler(this.cbxLITF25_SelectedIndexChanged);
            // 
            // lblLITF25_Max
            // 
            this.lblLITF25_Max.AutoSize = true;
            this.lblLITF25_Max.Location = new System.Drawing.Point(177, 20);
            this.lblLITF25_Max.Name = "lblLITF25_Max";
            this.lblLITF25_Max.Size = new System.Drawing.Size(95, 20);
            this.lblLITF25_Max.Text = "Max. length :";
            // 
            // cbxLITF25_Max
            // 
            this.cbxLITF25_Max.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLITF25_Max.FormattingEnabled = true;
            this.cbxLITF25_Max.Location = new System.Drawing.Point(278, 20);
            this.cbxLITF25_Max.Name = "cbxLITF25_Max";
            this.cbxLITF25_Max.Size = new System.Drawing.Size(60, 21);
            this.cbxLITF25_Max.SelectedIndexChanged += new System.EventHandler(this.cbxLITF25_SelectedIndexChanged);
            // 
            // panLaser_C128
            // 
            this.panLaser_C128.Controls.Add(this.chkLC128_Enable);
            this.panLaser_C128.Controls.Add(this.gbxLC128);
            this.panLaser_C128.Location = new System.Drawing.Point(220, 40);
            this.panLaser_C128.Name = "panLaser_C128";
            this.panLaser_C128.Size = new System.Drawing.Size(530, 400);
            this.panLaser_C128.Visible = false;
            // 
            // chkLC128_Enable
            // 
            this.chkLC128_Enable.AutoSize = true;
            this.chkLC128_Enable.Location = new System.Drawing.Point(0, 4);
            this.chkLC128_Enable.Name = "chkLC128_Enable";
            this.chkLC128_Enable.Size = new System.Drawing.Size(129, 20);
            this.chkLC128_Enable.Text = "Enable Code 128";
            this.chkLC128_Enable.UseVisualStyleBackColor = true;
            this.chkLC128_Enable.CheckedChanged += new System.EventHandler(this.chkLC128_CheckedChanged);
            // 
            // gbxLC128
            // 
            this.gbxLC128.Controls.Add(this.chkLC128_1);
            this.gbxLC128.Controls.Add(this.chkLC128_3);
            this.gbxLC128.Controls.Add(this.chkLC128_2);
            this.gbxLC128.Controls.Add(this.lblLC128_2);
            this.gbxLC128.Controls.Add(this.lblLC128_Min);
            this.gbxLC128.Controls.Add(this.cbxLC128_Min);
            this.gbxLC128.Controls.Add(this.lblLC128_Max);
            this.gbxLC128.Controls.Add(this.cbxLC128_Max);
            this.gbxLC128.Location = new System.Drawing.Point(0, 30);
            this.gbxLC128.Name = "gbxLC128";
            this.gbxLC128.Size = new System.Drawing.Size(520, 300);
            this.gbxLC128.Text = "Options";
            // 
            // chkLC128_1
            // 
            this.chkLC128_1.AutoSize = true;
            this.chkLC128_1.Location = new System.Drawing.Point(10, 20);
            this.chkLC128_1.Name = "chkLC128_1";
            this.chkLC128_1.Size = new System.Drawing.Size(101, 20);
            this.chkLC128_1.Text = "FNC2 enable";
            this.chkLC128_1.UseVisualStyleBackColor = true;
            this.chkLC128_1.CheckedChanged += new System.EventHandler(this.chkLC128_CheckedChanged);
            // 
            // chkLC128_3
            // 
            this.chkLC128_3.AutoSize = true;
            this.chkLC128_3.Location = new System.Drawing.Point(10, 46);
            this.chkLC128_3.Name = "chkLC128_3";
            this.chkLC128_3.Size = new System.Drawing.Size(192, 20);
            this.chkLC128_3.Text = "Check digit verification";
            this.chkLC128_3.UseVisualStyleBackColor = true;
            this.chkLC128_3.CheckedChanged += new System.EventHandler(this.chkLC128_CheckedChanged);
            // 
            // chkLC128_2
            // 
            this.chkLC128_2.AutoSize = true;
            this.chkLC128_2.Location = new System.Drawing.Point(208, 46);
            this.chkLC128_2.Name = "chkLC128_2";
            this.chkLC128_2.Size = new System.Drawing.Size(136, 20);
            this.chkLC128_2.Text = "Send check digit";
            this.chkLC128_2.UseVisualStyleBackColor = true;
            this.chkLC128_2.CheckedChanged += new System.EventHandler(this.chkLC128_CheckedChanged);
            // 
            // lblLC128_2
            // 
            this.lblLC128_2.AutoSize = true;
            this.lblLC128_2.Location = new System.Drawing.Point(10, 72);
            this.lblLC128_2.Name = "lblLC128_2";
            this.lblLC128_2.Size = new System.Drawing.Size(214, 20);
            this.lblLC128_2.Text = "The check digit is transmitted";
            // 
            // lblLC128_Min
            // 
            this.lblLC128_Min.AutoSize = true;
            this.lblLC128_Min.Location = new System.Drawing.Point(10, 98);
            this.lblLC128_Min.Name = "lblLC128_Min";
            this.lblLC128_Min.Size = new System.Drawing.Size(95, 20);
            this.lblLC128_Min.Text = "Min. length :";
            // 
            // cbxLC128_Min
            // 
            this.cbxLC128_Min.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLC128_Min.FormattingEnabled = true;
            this.cbxLC128_Min.Location = new System.Drawing.Point(111, 98);
            this.cbxLC128_Min.Name = "cbxLC128_Min";
            this.cbxLC128_Min.Size = new System.Drawing.Size(60, 21);
            this.cbxLC128_Min.SelectedIndexChanged += new System.EventHandler(this.cbxLC128_SelectedIndexChanged);
            // 
            // lblLC128_Max
            // 
            this.lblLC128_Max.AutoSize = true;
            this.lblLC128_Max.Location = new System.Drawing.Point(177, 98);
            this.lblLC128_Max.Name = "lblLC128_Max";
            this.lblLC128_Max.Size = new System.Drawing.Size(95, 20);
            this.lblLC128_Max.Text = "Max. length :";
            // 
            // cbxLC128_Max
            // 
            this.cbxLC128_Max.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLC128_Max.FormattingEnabled = true;
            this.cbxLC128_Max.Location = new System.Drawing.Point(278, 98);
            this.cbxLC128_Max.Name = "cbxLC128_Max";
            this.cbxLC128_Max.Size = new System.Drawing.Size(60, 21);
            this.cbxLC128_Max.SelectedIndexChanged += new System.EventHandler(this.cbxLC128_SelectedIndexChanged);
            // 
            // panLaser_C93
            // 
            this.panLaser_C93.Controls.Add(this.chkLC93_Enable);
            this.panLaser_C93.Controls.Add(this.gbxLC93);
            this.panLaser_C93.Location = new System.Drawing.Point(220, 40);
            this.panLaser_C93.Name = "panLaser_C93";
            this.panLaser_C93.Size = new System.Drawing.Size(530, 400);
            this.panLaser_C93.Visible = false;
            // 
            // chkLC93_Enable
            // 
            this.chkLC93_Enable.AutoSize = true;
            this.chkLC93_Enable.Location = new System.Drawing.Point(0, 4);
            this.chkLC93_Enable.Name = "chkLC93_Enable";
            this.chkLC93_Enable.Size = new System.Drawing.Size(122, 20);
            this.chkLC93_Enable.Text = "Enable Code 93";
            this.chkLC93_Enable.UseVisualStyleBackColor = true;
            this.chkLC93_Enable.CheckedChanged += new System.EventHandler(this.chkLC93_CheckedChanged);
            // 
            // gbxLC93
            // 
            this.gbxLC93.Controls.Add(this.chkLC93_1);
            this.gbxLC93.Controls.Add(this.chkLC93_2);
            this.gbxLC93.Controls.Add(this.lblLC93_3);
            this.gbxLC93.Controls.Add(this.lblLC93_Min);
            this.gbxLC93.Controls.Add(this.cbxLC93_Min);
            this.gbxLC93.Controls.Add(this.lblLC93_Max);
            this.gbxLC93.Controls.Add(this.cbxLC93_Max);
            this.gbxLC93.Location = new System.Drawing.Point(0, 30);
            this.gbxLC93.Name = "gbxLC93";
            this.gbxLC93.Size = new System.Drawing.Size(520, 300);
            this.gbxLC93.Text = "Options";
            // 
            // chkLC93_1
            // 
            this.chkLC93_1.AutoSize = true;
            this.chkLC93_1.Location = new System.Drawing.Point(10, 20);
            this.chkLC93_1.Name = "chkLC93_1";
            this.chkLC93_1.Size = new System.Drawing.Size(192, 20);
            this.chkLC93_1.Text = "Check digit verification";
            this.chkLC93_1.UseVisualStyleBackColor = true;
            this.chkLC93_1.CheckedChanged += new System.EventHandler(this.chkLC93_CheckedChanged);
            // 
            // chkLC93_2
            // 
            this.chkLC93_2.AutoSize = true;
            this.chkLC93_2.Location = new System.Drawing.Point(208, 20);
            this.chkLC93_2.Name = "chkLC93_2";
            this.chkLC93_2.Size = new System.Drawing.Size(136, 20);
            this.chkLC93_2.Text = "Send check digit";
            this.chkLC93_2.UseVisualStyleBackColor = true;
            this.chkLC93_2.CheckedChanged += new System.EventHandler(this.chkLC93_CheckedChanged);
            // 
            // lblLC93_3
            // 
            this.lblLC93_3.AutoSize = true;
            this.lblLC93_3.Location = new System.Drawing.Point(10, 46);
            this.lblLC93_3.Name = "lblLC93_3";
            this.lblLC93_3.Size = new System.Drawing.Size(228, 20);
            this.lblLC93_3.Text = "The check digits are transmitted";
            // 
            // lblLC93_Min
            // 
            this.lblLC93_Min.AutoSize = true;
            this.lblLC93_Min.Location = new System.Drawing.Point(10, 72);
            this.lblLC93_Min.Name = "lblLC93_Min";
            this.lblLC93_Min.Size = new System.Drawing.Size(95, 20);
            this.lblLC93_Min.Text = "Min. length :";
            // 
            // cbxLC93_Min
            // 
            this.cbxLC93_Min.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLC93_Min.FormattingEnabled = true;
            this.cbxLC93_Min.Location = new System.Drawing.Point(111, 72);
            this.cbxLC93_Min.Name = "cbxLC93_Min";
            this.cbxLC93_Min.Size = new System.Drawing.Size(60, 21);
            this.cbxLC93_Min.SelectedIndexChanged += new System.EventHandler(this.cbxLC93_SelectedIndexChanged);
            // 
            // lblLC93_Max
            // 
            this.lblLC93_Max.AutoSize = true;
            this.lblLC93_Max.Location = new System.Drawing.Point(177, 72);
            this.lblLC93_Max.Name = "lblLC93_Max";
            this.lblLC93_Max.Size = new System.Drawing.Size(95, 20);
            this.lblLC93_Max.Text = "Max. length :";
            // 
            // cbxLC93_Max
            // 
            this.cbxLC93_Max.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLC93_Max.FormattingEnabled = true;
            this.cbxLC93_Max.Location = new System.Drawing.Point(278, 72);
            this.cbxLC93_Max.Name = "cbxLC93_Max";
            this.cbxLC93_Max.Size = new System.Drawing.Size(60, 21);
            this.cbxLC93_Max.SelectedIndexChanged += new System.EventHandler(this.cbxLC93_SelectedIndexChanged);
            // 
            // panLaser_CP
            // 
            this.panLaser_CP.Controls.Add(this.chkLCP_Enable);
            this.panLaser_CP.Controls.Add(this.gbxLCP);
            this.panLaser_CP.Location = new System.Drawing.Point(220, 40);
            this.panLaser_CP.Name = "panLaser_CP";
            this.panLaser_CP.Size = new System.Drawing.Size(530, 400);
            this.panLaser_CP.Visible = false;
            // 
            // chkLCP_Enable
            // 
            this.chkLCP_Enable.AutoSize = true;
            this.chkLCP_Enable.Location = new System.Drawing.Point(0, 4);
            this.chkLCP_Enable.Name = "chkLCP_Enable";
            this.chkLCP_Enable.Size = new System.Drawing.Size(143, 20);
            this.chkLCP_Enable.Text = "Enable China Post";
            this.chkLCP_Enable.UseVisualStyleBackColor = true;
            this.chkLCP_Enable.CheckedChanged += new System.EventHandler(this.chkLCP_CheckedChanged);
            // 
            // gbxLCP
            // 
            this.gbxLCP.Controls.Add(this.lblLCP_Min);
            this.gbxLCP.Controls.Add(this.cbxLCP_Min);
            this.gbxLCP.Controls.Add(this.lblLCP_Max);
            this.gbxLCP.Controls.Add(this.cbxLCP_Max);
            this.gbxLCP.Location = new System.Drawing.Point(0, 30);
            this.gbxLCP.Name = "gbxLCP";
            this.gbxLCP.Size = new System.Drawing.Size(520, 300);
            this.gbxLCP.Text = "Options";
            // 
            // lblLCP_Min
            // 
            this.lblLCP_Min.AutoSize = true;
            this.lblLCP_Min.Location = new System.Drawing.Point(10, 20);
            this.lblLCP_Min.Name = "lblLCP_Min";
            this.lblLCP_Min.Size = new System.Drawing.Size(95, 20);
            this.lblLCP_Min.Text = "Min. length :";
            // 
            // cbxLCP_Min
            // 
            this.cbxLCP_Min.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLCP_Min.FormattingEnabled = true;
            this.cbxLCP_Min.Location = new System.Drawing.Point(111, 20);
            this.cbxLCP_Min.Name = "cbxLCP_Min";
            this.cbxLCP_Min.Size = new System.Drawing.Size(60, 21);
            this.cbxLCP_Min.SelectedIndexChanged += new System.EventHandler(this.cbxLCP_SelectedIndexChanged);
            // 
            // lblLCP_Max
            // 
            this.lblLCP_Max.AutoSize = true;
            this.lblLCP_Max.Location = new System.Drawing.Point(177, 20);
            this.lblLCP_Max.Name = "lblLCP_Max";
            this.lblLCP_Max.Size = new System.Drawing.Size(95, 20);
            this.lblLCP_Max.Text = "Max. length :";
            // 
            // cbxLCP_Max
            // 
            this.cbxLCP_Max.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLCP_Max.FormattingEnabled = true;
            this.cbxLCP_Max.Location = new System.Drawing.Point(278, 20);
            this.cbxLCP_Max.Name = "cbxLCP_Max";
            this.cbxLCP_Max.Size = new System.Drawing.Size(60, 21);
            this.cbxLCP_Max.SelectedIndexChanged += new System.EventHandler(this.cbxLCP_SelectedIndexChanged);
            // 
            // panLaser_MSI
            // 
            this.panLaser_MSI.Controls.Add(this.chkLMSI_Enable);
            this.panLaser_MSI.Controls.Add(this.gbxLMSI);
            this.panLaser_MSI.Location = new System.Drawing.Point(220, 40);
            this.panLaser_MSI.Name = "panLaser_MSI";
            this.panLaser_MSI.Size = new System.Drawing.Size(530, 400);
            this.panLaser_MSI.Visible = false;
            // 
            // chkLMSI_Enable
            // 
            this.chkLMSI_Enable.AutoSize = true;
            this.chkLMSI_Enable.Location = new System.Drawing.Point(0, 4);
            this.chkLMSI_Enable.Name = "chkLMSI_Enable";
            this.chkLMSI_Enable.Size = new System.Drawing.Size(94, 20);
            this.chkLMSI_Enable.Text = "Enable MSI";
            this.chkLMSI_Enable.UseVisualStyleBackColor = true;
            this.chkLMSI_Enable.CheckedChanged += new System.EventHandler(this.chkLMSI_CheckedChanged);
            // 
            // gbxLMSI
            // 
            this.gbxLMSI.Controls.Add(this.lblLMSI_1);
            this.gbxLMSI.Controls.Add(this.cbxLMSI_1);
            this.gbxLMSI.Controls.Add(this.lblLMSI_2);
            this.gbxLMSI.Controls.Add(this.lblLMSI_3);
            this.gbxLMSI.Controls.Add(this.lblLMSI_Min);
            this.gbxLMSI.Controls.Add(this.cbxLMSI_Min);
            this.gbxLMSI.Controls.Add(this.lblLMSI_Max);
            this.gbxLMSI.Controls.Add(this.cbxLMSI_Max);
            this.gbxLMSI.Location = new System.Drawing.Point(0, 30);
            this.gbxLMSI.Name = "gbxLMSI";
            this.gbxLMSI.Size = new System.Drawing.Size(520, 300);
            this.gbxLMSI.Text = "Options";
            // 
            // lblLMSI_1
            // 
            this.lblLMSI_1.AutoSize = true;
            this.lblLMSI_1.Location = new System.Drawing.Point(10, 20);
            this.lblLMSI_1.Name = "lblLMSI_1";
            this.lblLMSI_1.Size = new System.Drawing.Size(95, 20);
            this.lblLMSI_1.Text = "Check digit :";
            // 
            // cbxLMSI_1
            // 
            this.cbxLMSI_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLMSI_1.FormattingEnabled = true;
            this.cbxLMSI_1.Items.AddRange(new object[] {
            "Single MOD 10", "Double MOD 10", "MOD 11 / MOD 10", "Double MOD 10, send both", "MOD 11 / MOD 10, send both", "No check digit"});
            this.cbxLMSI_1.Location = new System.Drawing.Point(111, 20);
            this.cbxLMSI_1.Name = "cbxLMSI_1";
            this.cbxLMSI_1.Size = new System.Drawing.Size(150, 21);
            this.cbxLMSI_1.SelectedIndexChanged += new System.EventHandler(this.cbxLMSI_SelectedIndexChanged);
            // 
            // lblLMSI_2
            // 
            this.lblLMSI_2.AutoSize = true;
            this.lblLMSI_2.Location = new System.Drawing.Point(10, 47);
            this.lblLMSI_2.Name = "lblLMSI_2";
            this.lblLMSI_2.Size = new System.Drawing.Size(235, 20);
            this.lblLMSI_2.Text = "The first check digit is verified";
            // 
            // lblLMSI_3
            // 
            this.lblLMSI_3.AutoSize = true;
            this.lblLMSI_3.Location = new System.Drawing.Point(10, 73);
            this.lblLMSI_3.Name = "lblLMSI_3";
            this.lblLMSI_3.Size = new System.Drawing.Size(242, 20);
            this.lblLMSI_3.Text = "The second check digit is verified";
            // 
            // lblLMSI_Min
            // 
            this.lblLMSI_Min.AutoSize = true;
            this.lblLMSI_Min.Location = new System.Drawing.Point(10, 99);
            this.lblLMSI_Min.Name = "lblLMSI_Min";
            this.lblLMSI_Min.Size = new System.Drawing.Size(95, 20);
            this.lblLMSI_Min.Text = "Min. length :";
            // 
            // cbxLMSI_Min
            // 
            this.cbxLMSI_Min.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLMSI_Min.FormattingEnabled = true;
            this.cbxLMSI_Min.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64"});
            this.cbxLMSI_Min.Location = new System.Drawing.Point(111, 99);
            this.cbxLMSI_Min.Name = "cbxLMSI_Min";
            this.cbxLMSI_Min.Size = new System.Drawing.Size(60, 21);
            this.cbxLMSI_Min.SelectedIndexChanged += new System.EventHandler(this.cbxLMSI_SelectedIndexChanged);
            // 
            // lblLMSI_Max
            // 
            this.lblLMSI_Max.AutoSize = true;
            this.lblLMSI_Max.Location = new System.Drawing.Point(177, 99);
            this.lblLMSI_Max.Name = "lblLMSI_Max";
            this.lblLMSI_Max.Size = new System.Drawing.Size(95, 20);
            this.lblLMSI_Max.Text = "Max. length :";
            // 
            // cbxLMSI_Max
            // 
            this.cbxLMSI_Max.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLMSI_Max.FormattingEnabled = true;
            this.cbxLMSI_Max.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64"});
            this.cbxLMSI_Max.Location = new System.Drawing.Point(278, 99);
            this.cbxLMSI_Max.Name = "cbxLMSI_Max";
            this.cbxLMSI_Max.Size = new System.Drawing.Size(60, 21);
            this.cbxLMSI_Max.SelectedIndexChanged += new System.EventHandler(this.cbxLMSI_SelectedIndexChanged);
            // 
            // panLaser_S25
            // 
            this.panLaser_S25.Controls.Add(this.chkLS25_Enable);
            this.panLaser_S25.Controls.Add(this.gbxLS25);
            this.panLaser_S25.Location = new System.Drawing.Point(220, 40);
            this.panLaser_S25.Name = "panLaser_S25";
            this.panLaser_S25.Size = new System.Drawing.Size(530, 400);
            this.panLaser_S25.Visible = false;
            // 
            // chkLS25_Enable
            // 
            this.chkLS25_Enable.AutoSize = true;
            this.chkLS25_Enable.Location = new System.Drawing.Point(0, 4);
            this.chkLS25_Enable.Name = "chkLS25_Enable";
            this.chkLS25_Enable.Size = new System.Drawing.Size(178, 20);
            this.chkLS25_Enable.Text = "Enable Standard 2 of 5";
            this.chkLS25_Enable.UseVisualStyleBackColor = true;
            this.chkLS25_Enable.CheckedChanged += new System.EventHandler(this.chkLS25_CheckedChanged);
            // 
            // gbxLS25
            // 
            this.gbxLS25.Controls.Add(this.chkLS25_1);
            this.gbxLS25.Controls.Add(this.chkLS25_3);
            this.gbxLS25.Controls.Add(this.chkLS25_2);
            this.gbxLS25.Controls.Add(this.lblLS25_2);
            this.gbxLS25.Controls.Add(this.lblLS25_Min);
            this.gbxLS25.Controls.Add(this.cbxLS25_Min);
            this.gbxLS25.Controls.Add(this.lblLS25_Max);
            this.gbxLS25.Controls.Add(this.cbxLS25_Max);
            this.gbxLS25.Location = new System.Drawing.Point(0, 30);
            this.gbxLS25.Name = "gbxLS25";
            this.gbxLS25.Size = new System.Drawing.Size(520, 300);
            this.gbxLS25.Text = "Options";
            // 
            // chkLS25_1
            // 
            this.chkLS25_1.AutoSize = true;
            this.chkLS25_1.Location = new System.Drawing.Point(10, 20);
            this.chkLS25_1.Name = "chkLS25_1";
            this.chkLS25_1.Size = new System.Drawing.Size(87, 20);
            this.chkLS25_1.Text = "Read IATA";
            this.chkLS25_1.UseVisualStyleBackColor = true;
            this.chkLS25_1.CheckedChanged += new System.EventHandler(this.chkLS25_CheckedChanged);
            // 
            // chkLS25_3
            // 
            this.chkLS25_3.AutoSize = true;
            this.chkLS25_3.Location = new System.Drawing.Point(10, 46);
            this.chkLS25_3.Name = "chkLS25_3";
            this.chkLS25_3.Size = new System.Drawing.Size(192, 20);
            this.chkLS25_3.Text = "Check digit verification";
            this.chkLS25_3.UseVisualStyleBackColor = true;
            this.chkLS25_3.CheckedChanged += new System.EventHandler(this.chkLS25_CheckedChanged);
            // 
            // chkLS25_2
            // 
            this.chkLS25_2.AutoSize = true;
            this.chkLS25_2.Location = new System.Drawing.Point(208, 46);
            this.chkLS25_2.Name = "chkLS25_2";
            this.chkLS25_2.Size = new System.Drawing.Size(136, 20);
            this.chkLS25_2.Text = "Send check digit";
            this.chkLS25_2.UseVisualStyleBackColor = true;
            this.chkLS25_2.CheckedChanged += new System.EventHandler(this.chkLS25_CheckedChanged);
            // 
            // lblLS25_2
            // 
            this.lblLS25_2.AutoSize = true;
            this.lblLS25_2.Location = new System.Drawing.Point(10, 72);
            this.lblLS25_2.Name = "lblLS25_2";
            this.lblLS25_2.Size = new System.Drawing.Size(214, 20);
            this.lblLS25_2.Text = "The check digit is transmitted";
            // 
            // lblLS25_Min
            // 
            this.lblLS25_Min.AutoSize = true;
            this.lblLS25_Min.Location = new System.Drawing.Point(10, 98);
            this.lblLS25_Min.Name = "lblLS25_Min";
            this.lblLS25_Min.Size = new System.Drawing.Size(95, 20);
            this.lblLS25_Min.Text = "Min. length :";
            // 
            // cbxLS25_Min
            // 
            this.cbxLS25_Min.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLS25_Min.FormattingEnabled = true;
            this.cbxLS25_Min.Location = new System.Drawing.Point(111, 98);
            this.cbxLS25_Min.Name = "cbxLS25_Min";
            this.cbxLS25_Min.Size = new System.Drawing.Size(60, 21);
            this.cbxLS25_Min.SelectedIndexChanged += new System.EventHandler(this.cbxLS25_SelectedIndexChanged);
            // 
            // lblLS25_Max
            // 
            this.lblLS25_Max.AutoSize = true;
            this.lblLS25_Max.Location = new System.Drawing.Point(177, 98);
            this.lblLS25_Max.Name = "lblLS25_Max";
            this.lblLS25_Max.Size = new System.Drawing.Size(95, 20);
            this.lblLS25_Max.Text = "Max. length :";
            // 
            // cbxLS25_Max
            // 
            this.cbxLS25_Max.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLS25_Max.FormattingEnabled = true;
            this.cbxLS25_Max.Location = new System.Drawing.Point(278, 98);
            this.cbxLS25_Max.Name = "cbxLS25_Max";
            this.cbxLS25_Max.Size = new System.Drawing.Size(60, 21);
            this.cbxLS25_Max.SelectedIndexChanged += new System.EventHandler(this.cbxLS25_SelectedIndexChanged);
            // 
            // panLaser_I25
            // 
            this.panLaser_I25.Controls.Add(this.chkLI25_Enable);
            this.panLaser_I25.Controls.Add(this.gbxLI25);
            this.panLaser_I25.Location = new System.Drawing.Point(220, 40);
            this.panLaser_I25.Name = "panLaser_I25";
            this.panLaser_I25.Size = new System.Drawing.Size(530, 400);
            this.panLaser_I25.Visible = false;
            // 
            // chkLI25_Enable
            // 
            this.chkLI25_Enable.AutoSize = true;
            this.chkLI25_Enable.Location = new System.Drawing.Point(0, 4);
            this.chkLI25_Enable.Name = "chkLI25_Enable";
            this.chkLI25_Enable.Size = new System.Drawing.Size(192, 20);
            this.chkLI25_Enable.Text = "Enable Industrial 2 of 5";
            this.chkLI25_Enable.UseVisualStyleBackColor = true;
            this.chkLI25_Enable.CheckedChanged += new System.EventHandler(this.chkLI25_CheckedChanged);
            // 
            // gbxLI25
            // 
            this.gbxLI25.Controls.Add(this.chkLI25_2);
            this.gbxLI25.Controls.Add(this.chkLI25_1);
            this.gbxLI25.Controls.Add(this.lblLI25_2);
            this.gbxLI25.Controls.Add(this.lblLI25_Min);
            this.gbxLI25.Controls.Add(this.cbxLI25_Min);
            this.gbxLI25.Controls.Add(this.lblLI25_Max);
            this.gbxLI25.Controls.Add(this.cbxLI25_Max);
            this.gbxLI25.Location = new System.Drawing.Point(0, 30);
            this.gbxLI25.Name = "gbxLI25";
            this.gbxLI25.Size = new System.Drawing.Size(520, 300);
            this.gbxLI25.Text = "Options";
            // 
            // chkLI25_2
            // 
            this.chkLI25_2.AutoSize = true;
            this.chkLI25_2.Location = new System.Drawing.Point(10, 20);
            this.chkLI25_2.Name = "chkLI25_2";
            this.chkLI25_2.Size = new System.Drawing.Size(192, 20);
            this.chkLI25_2.Text = "Check digit verification";
            this.chkLI25_2.UseVisualStyleBackColor = true;
            this.chkLI25_2.CheckedChanged += new System.EventHandler(this.chkLI25_CheckedChanged);
            // 
            // chkLI25_1
            // 
            this.chkLI25_1.AutoSize = true;
            this.chkLI25_1.Location = new System.Drawing.Point(208, 20);
            this.chkLI25_1.Name = "chkLI25_1";
            this.chkLI25_1.Size = new System.Drawing.Size(136, 20);
            this.chkLI25_1.Text = "Send check digit";
            this.chkLI25_1.UseVisualStyleBackColor = true;
            this.chkLI25_1.CheckedChanged += new System.EventHandler(this.chkLI25_CheckedChanged);
            // 
            // lblLI25_2
            // 
            this.lblLI25_2.AutoSize = true;
            this.lblLI25_2.Location = new System.Drawing.Point(10, 46);
            this.lblLI25_2.Name = "lblLI25_2";
            this.lblLI25_2.Size = new System.Drawing.Size(214, 20);
            this.lblLI25_2.Text = "The check digit is transmitted";
            // 
            // lblLI25_Min
            // 
            this.lblLI25_Min.AutoSize = true;
            this.lblLI25_Min.Location = new System.Drawing.Point(10, 72);
            this.lblLI25_Min.Name = "lblLI25_Min";
            this.lblLI25_Min.Size = new System.Drawing.Size(95, 20);
            this.lblLI25_Min.Text = "Min. length :";
            // 
            // cbxLI25_Min
            // 
            this.cbxLI25_Min.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLI25_Min.FormattingEnabled = true;
            this.cbxLI25_Min.Location = new System.Drawing.Point(111, 72);
            this.cbxLI25_Min.Name = "cbxLI25_Min";
            this.cbxLI25_Min.Size = new System.Drawing.Size(60, 21);
            this.cbxLI25_Min.SelectedIndexChanged += new System.EventHandler(this.cbxLI25_SelectedIndexChanged);
            // 
            // lblLI25_Max
            // 
            this.lblLI25_Max.AutoSize = true;
            this.lblLI25_Max.Location = new System.Drawing.Point(177, 72);
            this.lblLI25_Max.Name = "lblLI25_Max";
            this.lblLI25_Max.Size = new System.Drawing.Size(95, 20);
            this.lblLI25_Max.Text = "Max. length :";
            // 
            // cbxLI25_Max
            // 
            this.cbxLI25_Max.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLI25_Max.FormattingEnabled = true;
            this.cbxLI25_Max.Location = new System.Drawing.Point(278, 72);
            this.cbxLI25_Max.Name = "cbxLI25_Max";
            this.cbxLI25_Max.Size = new System.Drawing.Size(60, 21);
            this.cbxLI25_Max.SelectedIndexChanged += new System.EventHandler(this.cbxLI25_SelectedIndexChanged);
            // 
            // panLaser_RSS14
            // 
            this.panLaser_RSS14.Controls.Add(this.chkLRSS14_Enable);
            this.panLaser_RSS14.Controls.Add(this.chkLRSS14L_Enable);
            this.panLaser_RSS14.Controls.Add(this.chkLRSS14E_Enable);
            this.panLaser_RSS14.Controls.Add(this.gbxLRSS14E);
            this.panLaser_RSS14.Location = new System.Drawing.Point(220, 40);
            this.panLaser_RSS14.Name = "panLaser_RSS14";
            this.panLaser_RSS14.Size = new System.Drawing.Size(530, 400);
            this.panLaser_RSS14.Visible = false;
            // 
            // chkLRSS14_Enable
            // 
            this.chkLRSS14_Enable.AutoSize = true;
            this.chkLRSS14_Enable.Location = new System.Drawing.Point(0, 4);
            this.chkLRSS14_Enable.Name = "chkLRSS14_Enable";
            this.chkLRSS14_Enable.Size = new System.Drawing.Size(115, 20);
            this.chkLRSS14_Enable.Text = "Enable RSS-14";
            this.chkLRSS14_Enable.UseVisualStyleBackColor = true;
            this.chkLRSS14_Enable.CheckedChanged += new System.EventHandler(this.chkLRSS14_CheckedChanged);
            // 
            // chkLRSS14L_Enable
            // 
            this.chkLRSS14L_Enable.AutoSize = true;
            this.chkLRSS14L_Enable.Location = new System.Drawing.Point(0, 30);
            this.chkLRSS14L_Enable.Name = "chkLRSS14L_Enable";
            this.chkLRSS14L_Enable.Size = new System.Drawing.Size(150, 20);
            this.chkLRSS14L_Enable.Text = "Enable RSS Limited";
            this.chkLRSS14L_Enable.UseVisualStyleBackColor = true;
            this.chkLRSS14L_Enable.CheckedChanged += new System.EventHandler(this.chkLRSS14_CheckedChanged);
            // 
            // chkLRSS14E_Enable
            // 
            this.chkLRSS14E_Enable.AutoSize = true;
            this.chkLRSS14E_Enable.Location = new System.Drawing.Point(0, 56);
            this.chkLRSS14E_Enable.Name = "chkLRSS14E_Enable";
            this.chkLRSS14E_Enable.Size = new System.Drawing.Size(157, 20);
            this.chkLRSS14E_Enable.Text = "Enable RSS Expanded";
            this.chkLRSS14E_Enable.UseVisualStyleBackColor = true;
            this.chkLRSS14E_Enable.CheckedChanged += new System.EventHandler(this.chkLRSS14_CheckedChanged);
            // 
            // gbxLRSS14E
            // 
            this.gbxLRSS14E.Controls.Add(this.lblLRSS14E_Min);
            this.gbxLRSS14E.Controls.Add(this.cbxLRSS14E_Min);
            this.gbxLRSS14E.Controls.Add(this.lblLRSS14E_Max);
            this.gbxLRSS14E.Controls.Add(this.cbxLRSS14E_Max);
            this.gbxLRSS14E.Location = new System.Drawing.Point(0, 82);
            this.gbxLRSS14E.Name = "gbxLRSS14E";
            this.gbxLRSS14E.Size = new System.Drawing.Size(520, 300);
            this.gbxLRSS14E.Text = "Options";
            // 
            // lblLRSS14E_Min
            // 
            this.lblLRSS14E_Min.AutoSize = true;
            this.lblLRSS14E_Min.Location = new System.Drawing.Point(10, 20);
            this.lblLRSS14E_Min.Name = "lblLRSS14E_Min";
            this.lblLRSS14E_Min.Size = new System.Drawing.Size(95, 20);
            this.lblLRSS14E_Min.Text = "Min. length :";
            // 
            // cbxLRSS14E_Min
            // 
            this.cbxLRSS14E_Min.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLRSS14E_Min.FormattingEnabled = true;
            this.cbxLRSS14E_Min.Location = new System.Drawing.Point(111, 20);
            this.cbxLRSS14E_Min.Name = "cbxLRSS14E_Min";
            this.cbxLRSS14E_Min.Size = new System.Drawing.Size(60, 21);
            this.cbxLRSS14E_Min.SelectedIndexChanged += new System.EventHandler(this.cbxLRSS14E_SelectedIndexChanged);
            // 
            // lblLRSS14E_Max
            // 
            this.lblLRSS14E_Max.AutoSize = true;
            this.lblLRSS14E_Max.Location = new System.Drawing.Point(177, 20);
            this.lblLRSS14E_Max.Name = "lblLRSS14E_Max";
            this.lblLRSS14E_Max.Size = new System.Drawing.Size(95, 20);
            this.lblLRSS14E_Max.Text = "Max. length :";
            // 
            // cbxLRSS14E_Max
            // 
            this.cbxLRSS14E_Max.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLRSS14E_Max.FormattingEnabled = true;
            this.cbxLRSS14E_Max.Location = new System.Drawing.Point(278, 20);
            this.cbxLRSS14E_Max.Name = "cbxLRSS14E_Max";
            this.cbxLRSS14E_Max.Size = new System.Drawing.Size(60, 21);
            this.cbxLRSS14E_Max.SelectedIndexChanged += new System.EventHandler(this.cbxLRSS14E_SelectedIndexChanged);
            // 
            // panLaser_C11
            // 
            this.panLaser_C11.Controls.Add(this.chkLC11_Enable);
            this.panLaser_C11.Controls.Add(this.gbxLC11);
            this.panLaser_C11.Location = new System.Drawing.Point(220, 40);
            this.panLaser_C11.Name = "panLaser_C11";
            this.panLaser_C11.Size = new System.Drawing.Size(530, 400);
            this.panLaser_C11.Visible = false;
            // 
            // chkLC11_Enable
            // 
            this.chkLC11_Enable.AutoSize = true;
            this.chkLC11_Enable.Location = new System.Drawing.Point(0, 4);
            this.chkLC11_Enable.Name = "chkLC11_Enable";
            this.chkLC11_Enable.Size = new System.Drawing.Size(122, 20);
            this.chkLC11_Enable.Text = "Enable Code 11";
            this.chkLC11_Enable.UseVisualStyleBackColor = true;
            this.chkLC11_Enable.CheckedChanged += new System.EventHandler(this.chkLC11_CheckedChanged);
            // 
            // gbxLC11
            // 
            this.gbxLC11.Controls.Add(this.chkLC11_2);
            this.gbxLC11.Controls.Add(this.chkLC11_1);
            this.gbxLC11.Controls.Add(this.lblLC11_nCheck);
            this.gbxLC11.Controls.Add(this.cbxLC11_nCheck);
            this.gbxLC11.Controls.Add(this.lblLC11_2);
            this.gbxLC11.Controls.Add(this.lblLC11_3);
            this.gbxLC11.Controls.Add(this.lblLC11_Min);
            this.gbxLC11.Controls.Add(this.cbxLC11_Min);
            this.gbxLC11.Controls.Add(this.lblLC11_Max);
            this.gbxLC11.Controls.Add(this.cbxLC11_Max);
            this.gbxLC11.Location = new System.Drawing.Point(0, 30);
            this.gbxLC11.Name = "gbxLC11";
            this.gbxLC11.Size = new System.Drawing.Size(520, 300);
            this.gbxLC11.Text = "Options";
            // 
            // chkLC11_2
            // 
            this.chkLC11_2.AutoSize = true;
            this.chkLC11_2.Location = new System.Drawing.Point(10, 20);
            this.chkLC11_2.Name = "chkLC11_2";
            this.chkLC11_2.Size = new System.Drawing.Size(192, 20);
            this.chkLC11_2.Text = "Check digit verification";
            this.chkLC11_2.UseVisualStyleBackColor = true;
            this.chkLC11_2.CheckedChanged += new System.EventHandler(this.chkLC11_CheckedChanged);
            // 
            // chkLC11_1
            // 
            this.chkLC11_1.AutoSize = true;
            this.chkLC11_1.Location = new System.Drawing.Point(208, 20);
            this.chkLC11_1.Name = "chkLC11_1";
            this.chkLC11_1.Size = new System.Drawing.Size(136, 20);
            this.chkLC11_1.Text = "Send check digit";
            this.chkLC11_1.UseVisualStyleBackColor = true;
            this.chkLC11_1.CheckedChanged += new System.EventHandler(this.chkLC11_CheckedChanged);
            // 
            // lblLC11_nCheck
            // 
            this.lblLC11_nCheck.AutoSize = true;
            this.lblLC11_nCheck.Location = new System.Drawing.Point(10, 46);
            this.lblLC11_nCheck.Name = "lblLC11_nCheck";
            this.lblLC11_nCheck.Size = new System.Drawing.Size(102, 20);
            this.lblLC11_nCheck.Text = "Check digits :";
            // 
            // cbxLC11_nCheck
            // 
            this.cbxLC11_nCheck.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLC11_nCheck.FormattingEnabled = true;
            this.cbxLC11_nCheck.Items.AddRange(new object[] {
            "One check digit", "Two check digits"});
            this.cbxLC11_nCheck.Location = new System.Drawing.Point(118, 46);
            this.cbxLC11_nCheck.Name = "cbxLC11_nCheck";
            this.cbxLC11_nCheck.Size = new System.Drawing.Size(150, 21);
            this.cbxLC11_nCheck.SelectedIndexChanged += new System.EventHandler(this.cbxLC11_SelectedIndexChanged);
            // 
            // lblLC11_2
            // 
            this.lblLC11_2.AutoSize = true;
            this.lblLC11_2.Location = new System.Drawing.Point(274, 46);
            this.lblLC11_2.Name = "lblLC11_2";
            this.lblLC11_2.Size = new System.Drawing.Size(60, 20);
            this.lblLC11_2.Text = "verified";
            // 
            // lblLC11_3
            // 
            this.lblLC11_3.AutoSize = true;
            this.lblLC11_3.Location = new System.Drawing.Point(340, 46);
            this.lblLC11_3.Name = "lblLC11_3";
            this.lblLC11_3.Size = new System.Drawing.Size(46, 20);
            this.lblLC11_3.Text = "(both)";
            // 
            // lblLC11_Min
            // 
            this.lblLC11_Min.AutoSize = true;
            this.lblLC11_Min.Location = new System.Drawing.Point(10, 73);
            this.lblLC11_Min.Name = "lblLC11_Min";
            this.lblLC11_Min.Size = new System.Drawing.Size(95, 20);
            this.lblLC11_Min.Text = "Min. length :";
            // 
            // cbxLC11_Min
            // 
            this.cbxLC11_Min.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLC11_Min.FormattingEnabled = true;
            this.cbxLC11_Min.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64"});
            this.cbxLC11_Min.Location = new System.Drawing.Point(111, 73);
            this.cbxLC11_Min.Name = "cbxLC11_Min";
            this.cbxLC11_Min.Size = new System.Drawing.Size(60, 21);
            this.cbxLC11_Min.SelectedIndexChanged += new System.EventHandler(this.cbxLC11_SelectedIndexChanged);
            // 
            // lblLC11_Max
            // 
            this.lblLC11_Max.AutoSize = true;
            this.lblLC11_Max.Location = new System.Drawing.Point(177, 73);
            this.lblLC11_Max.Name = "lblLC11_Max";
            this.lblLC11_Max.Size = new System.Drawing.Size(95, 20);
            this.lblLC11_Max.Text = "Max. length :";
            // 
            // cbxLC11_Max
            // 
            this.cbxLC11_Max.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLC11_Max.FormattingEnabled = true;
            this.cbxLC11_Max.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64"});
            this.cbxLC11_Max.Location = new System.Drawing.Point(278, 73);
            this.cbxLC11_Max.Name = "cbxLC11_Max";
            this.cbxLC11_Max.Size = new System.Drawing.Size(60, 21);
            this.cbxLC11_Max.SelectedIndexChanged += new System.EventHandler(this.cbxLC11_SelectedIndexChanged);
            // 
            // panLaser_Matrix25
            // 
            this.panLaser_Matrix25.Controls.Add(this.chkLMatrix25_Enable);
            this.panLaser_Matrix25.Controls.Add(this.gbxLMatrix25);
            this.panLaser_Matrix25.Location = new System.Drawing.Point(220, 40);
            this.panLaser_Matrix25.Name = "panLaser_Matrix25";
            this.panLaser_Matrix25.Size = new System.Drawing.Size(530, 400);
            this.panLaser_Matrix25.Visible = false;
            // 
            // chkLMatrix25_Enable
            // 
            this.chkLMatrix25_Enable.AutoSize = true;
            this.chkLMatrix25_Enable.Location = new System.Drawing.Point(0, 4);
            this.chkLMatrix25_Enable.Name = "chkLMatrix25_Enable";
            this.chkLMatrix25_Enable.Size = new System.Drawing.Size(164, 20);
            this.chkLMatrix25_Enable.Text = "Enable Matrix 2 of 5";
            this.chkLMatrix25_Enable.UseVisualStyleBackColor = true;
            this.chkLMatrix25_Enable.CheckedChanged += new System.EventHandler(this.chkLMatrix25_CheckedChanged);
            // 
            // gbxLMatrix25
            // 
            this.gbxLMatrix25.Controls.Add(this.chkLMatrix25_2);
            this.gbxLMatrix25.Controls.Add(this.chkLMatrix25_1);
            this.gbxLMatrix25.Controls.Add(this.lblLMatrix25_2);
            this.gbxLMatrix25.Controls.Add(this.lblLMatrix25_Min);
            this.gbxLMatrix25.Controls.Add(this.cbxLMatrix25_Min);
            this.gbxLMatrix25.Controls.Add(this.lblLMatrix25_Max);
            this.gbxLMatrix25.Controls.Add(this.cbxLMatrix25_Max);
            this.gbxLMatrix25.Location = new System.Drawing.Point(0, 30);
            this.gbxLMatrix25.Name = "gbxLMatrix25";
            this.gbxLMatrix25.Size = new System.Drawing.Size(520, 300);
            this.gbxLMatrix25.Text = "Options";
            // 
            // chkLMatrix25_2
            // 
            this.chkLMatrix25_2.AutoSize = true;
            this.chkLMatrix25_2.Location = new System.Drawing.Point(10, 20);
            this.chkLMatrix25_2.Name = "chkLMatrix25_2";
            this.chkLMatrix25_2.Size = new System.Drawing.Size(192, 20);
            this.chkLMatrix25_2.Text = "Check digit verification";
            this.chkLMatrix25_2.UseVisualStyleBackColor = true;
            this.chkLMatrix25_2.CheckedChanged += new System.EventHandler(this.chkLMatrix25_CheckedChanged);
            // 
            // chkLMatrix25_1
            // 
            this.chkLMatrix25_1.AutoSize = true;
            this.chkLMatrix25_1.Location = new System.Drawing.Point(208, 20);
            this.chkLMatrix25_1.Name = "chkLMatrix25_1";
            this.chkLMatrix25_1.Size = new System.Drawing.Size(136, 20);
            this.chkLMatrix25_1.Text = "Send check digit";
            this.chkLMatrix25_1.UseVisualStyleBackColor = true;
            this.chkLMatrix25_1.CheckedChanged += new System.EventHandler(this.chkLMatrix25_CheckedChanged);
            // 
            // lblLMatrix25_2
            // 
            this.lblLMatrix25_2.AutoSize = true;
            this.lblLMatrix25_2.Location = new System.Drawing.Point(10, 46);
            this.lblLMatrix25_2.Name = "lblLMatrix25_2";
            this.lblLMatrix25_2.Size = new System.Drawing.Size(214, 20);
            this.lblLMatrix25_2.Text = "The check digit is transmitted";
            // 
            // lblLMatrix25_Min
            // 
            this.lblLMatrix25_Min.AutoSize = true;
            this.lblLMatrix25_Min.Location = new System.Drawing.Point(10, 72);
            this.lblLMatrix25_Min.Name = "lblLMatrix25_Min";
            this.lblLMatrix25_Min.Size = new System.Drawing.Size(95, 20);
            this.lblLMatrix25_Min.Text = "Min. length :";
            // 
            // cbxLMatrix25_Min
            // 
            this.cbxLMatrix25_Min.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLMatrix25_Min.FormattingEnabled = true;
            this.cbxLMatrix25_Min.Location = new System.Drawing.Point(111, 72);
            this.cbxLMatrix25_Min.Name = "cbxLMatrix25_Min";
            this.cbxLMatrix25_Min.Size = new System.Drawing.Size(60, 21);
            this.cbxLMatrix25_Min.SelectedIndexChanged += new System.EventHandler(this.cbxLMatrix25_SelectedIndexChanged);
            // 
            // lblLMatrix25_Max
            // 
            this.lblLMatrix25_Max.AutoSize = true;
            this.lblLMatrix25_Max.Location = new System.Drawing.Point(177, 72);
            this.lblLMatrix25_Max.Name = "lblLMatrix25_Max";
            this.lblLMatrix25_Max.Size = new System.Drawing.Size(95, 20);
            this.lblLMatrix25_Max.Text = "Max. length :";
            // 
            // cbxLMatrix25_Max
            // 
            this.cbxLMatrix25_Max.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLMatrix25_Max.FormattingEnabled = true;
            this.cbxLMatrix25_Max.Location = new System.Drawing.Point(278, 72);
            this.cbxLMatrix25_Max.Name = "cbxLMatrix25_Max";
            this.cbxLMatrix25_Max.Size = new System.Drawing.Size(60, 21);
            this.cbxLMatrix25_Max.SelectedIndexChanged += new System.EventHandler(this.cbxLMatrix25_SelectedIndexChanged);
            // 
            // panLaser_Telepen
            // 
            this.panLaser_Telepen.Controls.Add(this.chkLTelepen_Enable);
            this.panLaser_Telepen.Controls.Add(this.gbxLTelepen);
            this.panLaser_Telepen.Location = new System.Drawing.Point(220, 40);
            this.panLaser_Telepen.Name = "panLaser_Telepen";
            this.panLaser_Telepen.Size = new System.Drawing.Size(530, 400);
            this.panLaser_Telepen.Visible = false;
            // 
            // chkLTelepen_Enable
            // 
            this.chkLTelepen_Enable.AutoSize = true;
            this.chkLTelepen_Enable.Location = new System.Drawing.Point(0, 4);
            this.chkLTelepen_Enable.Name = "chkLTelepen_Enable";
            this.chkLTelepen_Enable.Size = new System.Drawing.Size(122, 20);
            this.chkLTelepen_Enable.Text = "Enable Telepen";
            this.chkLTelepen_Enable.UseVisualStyleBackColor = true;
            this.chkLTelepen_Enable.CheckedChanged += new System.EventHandler(this.chkLTelepen_CheckedChanged);
            // 
            // gbxLTelepen
            // 
            this.gbxLTelepen.Controls.Add(this.lblTelepen_Mode);
            this.gbxLTelepen.Controls.Add(this.cbxTelepen_Mode);
            this.gbxLTelepen.Controls.Add(this.lblLTelepen_Min);
            this.gbxLTelepen.Controls.Add(this.cbxLTelepen_Min);
            this.gbxLTelepen.Controls.Add(this.lblLTelepen_Max);
            this.gbxLTelepen.Controls.Add(this.cbxLTelepen_Max);
            this.gbxLTelepen.Location = new System.Drawing.Point(0, 30);
            this.gbxLTelepen.Name = "gbxLTelepen";
            this.gbxLTelepen.Size = new System.Drawing.Size(520, 300);
            this.gbxLTelepen.Text = "Options";
            // 
            // lblTelepen_Mode
            // 
            this.lblTelepen_Mode.AutoSize = true;
            this.lblTelepen_Mode.Location = new System.Drawing.Point(10, 20);
            this.lblTelepen_Mode.Name = "lblTelepen_Mode";
            this.lblTelepen_Mode.Size = new System.Drawing.Size(46, 20);
            this.lblTelepen_Mode.Text = "Mode :";
            // 
            // cbxTelepen_Mode
            // 
            this.cbxTelepen_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTelepen_Mode.FormattingEnabled = true;
            this.cbxTelepen_Mode.Items.AddRange(new object[] {
            "Full ASCII", "Numeric"});
            this.cbxTelepen_Mode.Location = new System.Drawing.Point(62, 20);
            this.cbxTelepen_Mode.Name = "cbxTelepen_Mode";
            this.cbxTelepen_Mode.Size = new System.Drawing.Size(150, 21);
            this.cbxTelepen_Mode.SelectedIndexChanged += new System.EventHandler(this.cbxLTelepen_SelectedIndexChanged);
            // 
            // lblLTelepen_Min
            // 
            this.lblLTelepen_Min.AutoSize = true;
            this.lblLTelepen_Min.Location = new System.Drawing.Point(10, 47);
            this.lblLTelepen_Min.Name = "lblLTelepen_Min";
            this.lblLTelepen_Min.Size = new System.Drawing.Size(95, 20);
            this.lblLTelepen_Min.Text = "Min. length :";
            // 
            // cbxLTelepen_Min
            // 
            this.cbxLTelepen_Min.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLTelepen_Min.FormattingEnabled = true;
            this.cbxLTelepen_Min.Location = new System.Drawing.Point(111, 47);
            this.cbxLTelepen_Min.Name = "cbxLTelepen_Min";
            this.cbxLTelepen_Min.Size = new System.Drawing.Size(60, 21);
            this.cbxLTelepen_Min.SelectedIndexChanged += new System.EventHandler(this.cbxLTelepen_SelectedIndexChanged);
            // 
            // lblLTelepen_Max
            // 
            this.lblLTelepen_Max.AutoSize = true;
            this.lblLTelepen_Max.Location = new System.Drawing.Point(177, 47);
            this.lblLTelepen_Max.Name = "lblLTelepen_Max";
            this.lblLTelepen_Max.Size = new System.Drawing.Size(95, 20);
            this.lblLTelepen_Max.Text = "Max. length :";
            // 
            // cbxLTelepen_Max
            // 
            this.cbxLTelepen_Max.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLTelepen_Max.FormattingEnabled = true;
            this.cbxLTelepen_Max.Location = new System.Drawing.Point(278, 47);
            this.cbxLTelepen_Max.Name = "cbxLTelepen_Max";
            this.cbxLTelepen_Max.Size = new System.Drawing.Size(60, 21);
            this.cbxLTelepen_Max.SelectedIndexChanged += new System.EventHandler(this.cbxLTelepen_SelectedIndexChanged);
            // 
            // lblLaser_Preamble
            // 
            this.lblLaser_Preamble.AutoSize = true;
            this.lblLaser_Preamble.Location = new System.Drawing.Point(220, 450);
            this.lblLaser_Preamble.Name = "lblLaser_Preamble";
            this.lblLaser_Preamble.Size = new System.Drawing.Size(74, 20);
            this.lblLaser_Preamble.Tag = "Preamble :";
            this.lblLaser_Preamble.Text = "Preamble :";
            // 
            // txtLaser_Preamble
            // 
            this.txtLaser_Preamble.Location = new System.Drawing.Point(300, 450);
            this.txtLaser_Preamble.Name = "txtLaser_Preamble";
            this.txtLaser_Preamble.Size = new System.Drawing.Size(120, 20);
            this.txtLaser_Preamble.MaxLength = 10;
            // 
            // lblLaser_Postamble
            // 
            this.lblLaser_Postamble.AutoSize = true;
            this.lblLaser_Postamble.Location = new System.Drawing.Point(426, 450);
            this.lblLaser_Postamble.Name = "lblLaser_Postamble";
            this.lblLaser_Postamble.Size = new System.Drawing.Size(81, 20);
            this.lblLaser_Postamble.Tag = "Postamble :";
            this.lblLaser_Postamble.Text = "Postamble :";
            // 
            // txtLaser_Postamble
            // 
            this.txtLaser_Postamble.Location = new System.Drawing.Point(513, 450);
            this.txtLaser_Postamble.Name = "txtLaser_Postamble";
            this.txtLaser_Postamble.Size = new System.Drawing.Size(120, 20);
            this.txtLaser_Postamble.MaxLength = 10;
            // 
            // btnLaser_UpdatePrePostamble
            // 
            this.btnLaser_UpdatePrePostamble.Location = new System.Drawing.Point(220, 476);
            this.btnLaser_UpdatePrePostamble.Name = "btnLaser_UpdatePrePostamble";
            this.btnLaser_UpdatePrePostamble.Size = new System.Drawing.Size(200, 26);
            this.btnLaser_UpdatePrePostamble.Tag = "Update preamble/postamble";
            this.btnLaser_UpdatePrePostamble.Text = "Update preamble/postamble";
            this.btnLaser_UpdatePrePostamble.UseVisualStyleBackColor = true;
            this.btnLaser_UpdatePrePostamble.Click += new System.EventHandler(this.btnLaser_UpdatePrePostamble_Click);
            // 
            // btnLaser_CodeID
            // 
            this.btnLaser_CodeID.Location = new System.Drawing.Point(426, 476);
            this.btnLaser_CodeID.Name = "btnLaser_CodeID";
            this.btnLaser_CodeID.Size = new System.Drawing.Size(220, 26);
            this.btnLaser_CodeID.Tag = "Barcode Identification Editor";
            this.btnLaser_CodeID.Text = "Barcode Identification Editor";
            this.btnLaser_CodeID.UseVisualStyleBackColor = true;
            this.btnLaser_CodeID.Click += new System.EventHandler(this.btnLaser_CodeID_Click);
            // 
            // tbc2D_Engine
            // 
            this.tbc2D_Engine.Controls.Add(this.tab2D_1D);
            this.tbc2D_Engine.Controls.Add(this.tab2D_2D);
            this.tbc2D_Engine.Location = new System.Drawing.Point(8, 8);
            this.tbc2D_Engine.Name = "tbc2D_Engine";
            this.tbc2D_Engine.Size = new System.Drawing.Size(220, 470);
            this.tbc2D_Engine.SelectedIndexChanged += new System.EventHandler(this.tbc2D_Engine_SelectedIndexChanged);
            // 
            // tab2D_1D
            // 
            this.tab2D_1D.Controls.Add(this.lvw2D_Para1);
            this.tab2D_1D.Location = new System.Drawing.Point(4, 22);
            this.tab2D_1D.Name = "tab2D_1D";
            this.tab2D_1D.Size = new System.Drawing.Size(212, 444);
            this.tab2D_1D.UseVisualStyleBackColor = true;
            this.tab2D_1D.Text = "1D";
            // 
            // tab2D_2D
            // 
            this.tab2D_2D.Controls.Add(this.lvw2D_Para2);
            this.tab2D_2D.Location = new System.Drawing.Point(4, 22);
            this.tab2D_2D.Name = "tab2D_2D";
            this.tab2D_2D.Size = new System.Drawing.Size(212, 444);
            this.tab2D_2D.UseVisualStyleBackColor = true;
            this.tab2D_2D.Text = "2D";
            // 
            // lvw2D_Para1
            // 
            this.lvw2D_Para1.Location = new System.Drawing.Point(0, 0);
            this.lvw2D_Para1.Name = "lvw2D_Para1";
            this.lvw2D_Para1.Size = new System.Drawing.Size(212, 444);
            this.lvw2D_Para1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvw2D_Para1.FullRowSelect = true;
            this.lvw2D_Para1.HideSelection = false;
            this.lvw2D_Para1.MultiSelect = false;
            this.lvw2D_Para1.UseCompatibleStateImageBehavior = false;
            this.lvw2D_Para1.View = System.Windows.Forms.View.Details;
            this.lvw2D_Para1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.collvw2D_Para1_0,
            this.collvw2D_Para1_1});
            this.lvw2D_Para1.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            new System.Windows.Forms.ListViewItem(new string[] {
                "1",
                "EAN"}),
            new System.Windows.Forms.ListViewItem(new string[] {
                "2",
                "UPC"}),
            new System.Windows.Forms.ListViewItem(new string[] {
                "3",
                "UPC/EAN"}),
            new System.Windows.Forms.ListViewItem(new string[] {
                "4",
                "Code 128"}),
            new System.Windows.Forms.ListViewItem(new string[] {
                "5",
                "Code 39"}),
            new System.Windows.Forms.ListViewItem(new string[] {
                "6",
                "Code 93"}),
            new System.Windows.Forms.ListViewItem(new string[] {
                "7",
                "Code 11"}),
            new System.Windows.Forms.ListViewItem(new string[] {
                "8",
                "Interleaved 2 of 5"}),
            new System.Windows.Forms.ListViewItem(new string[] {
                "9",
                "Discrete 2 of 5"}),
            new System.Windows.Forms.ListViewItem(new string[] {
                "10",
                "Codabar"}),
            new System.Windows.Forms.ListViewItem(new string[] {
                "11",
                "MSI"}),
            new System.Windows.Forms.ListViewItem(new string[] {
                "12",
                "Matrix 2 of 5"}),
            new System.Windows.Forms.ListViewItem(new string[] {
                "13",
                "Postal"}),
            new System.Windows.Forms.ListViewItem(new string[] {
                "14",
                "GS1 DataBar"}),
            new System.Windows.Forms.ListViewItem(new string[] {
                "15",
                "Other"})});
            this.lvw2D_Para1.SelectedIndexChanged += new System.EventHandler(this.lvw2D_Para1_SelectedIndexChanged);
            // 
            // lvw2D_Para2
            // 
            this.lvw2D_Para2.Location = new System.Drawing.Point(0, 0);
            this.lvw2D_Para2.Name = "lvw2D_Para2";
            this.lvw2D_Para2.Size = new System.Drawing.Size(212, 444);
            this.lvw2D_Para2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvw2D_Para2.FullRowSelect = true;
            this.lvw2D_Para2.HideSelection = false;
            this.lvw2D_Para2.MultiSelect = false;
            this.lvw2D_Para2.UseCompatibleStateImageBehavior = false;
            this.lvw2D_Para2.View = System.Windows.Forms.View.Details;
            this.lvw2D_Para2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.collvw2D_Para2_0,
            this.collvw2D_Para2_1});
            this.lvw2D_Para2.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            new System.Windows.Forms.ListViewItem(new string[] {
                "1",
                "PDF417"}),
            new System.Windows.Forms.ListViewItem(new string[] {
                "2",
                "Data Matrix"}),
            new System.Windows.Forms.ListViewItem(new string[] {
                "3",
                "QR Code"}),
            new System.Windows.Forms.ListViewItem(new string[] {
                "4",
                "Aztec"}),
            new System.Windows.Forms.ListViewItem(new string[] {
                "5",
                "Other"})});
            this.lvw2D_Para2.SelectedIndexChanged += new System.EventHandler(this.lvw2D_Para2_SelectedIndexChanged);
            // 
            // lblReader2_Title
            // 
            this.lblReader2_Title.AutoSize = true;
            this.lblReader2_Title.Location = new System.Drawing.Point(240, 8);
            this.lblReader2_Title.Name = "lblReader2_Title";
            this.lblReader2_Title.Size = new System.Drawing.Size(300, 20);
            this.lblReader2_Title.AutoSize = true;
            this.lblReader2_Title.Text = "EAN Setting";
            // 
            // panReader_EAN
            // 
            this.panReader_EAN.Controls.Add(this.chkReader_EAN8_Enable);
            this.panReader_EAN.Controls.Add(this.gbxReader_EAN8);
            this.panReader_EAN.Controls.Add(this.chkReader_EAN13_Enable);
            this.panReader_EAN.Controls.Add(this.gbxReader_EAN13);
            this.panReader_EAN.Location = new System.Drawing.Point(240, 36);
            this.panReader_EAN.Name = "panReader_EAN";
            this.panReader_EAN.Size = new System.Drawing.Size(510, 440);
            this.panReader_EAN.Visible = true;
            // 
            // chkReader_EAN8_Enable
            // 
            this.chkReader_EAN8_Enable.AutoSize = true;
            this.chkReader_EAN8_Enable.Location = new System.Drawing.Point(0, 4);
            this.chkReader_EAN8_Enable.Name = "chkReader_EAN8_Enable";
            this.chkReader_EAN8_Enable.Size = new System.Drawing.Size(108, 20);
            this.chkReader_EAN8_Enable.Text = "Enable EAN-8";
            this.chkReader_EAN8_Enable.UseVisualStyleBackColor = true;
            this.chkReader_EAN8_Enable.CheckedChanged += new System.EventHandler(this.chkReader_EAN_CheckedChanged);
            // 
            // gbxReader_EAN8
            // 
            this.gbxReader_EAN8.Location = new System.Drawing.Point(0, 30);
            this.gbxReader_EAN8.Name = "gbxReader_EAN8";
            this.gbxReader_EAN8.Size = new System.Drawing.Size(480, 40);
            this.gbxReader_EAN8.Text = "EAN-8";
            // 
            // chkReader_EAN13_Enable
            // 
            this.chkReader_EAN13_Enable.AutoSize = true;
            this.chkReader_EAN13_Enable.Location = new System.Drawing.Point(0, 76);
            this.chkReader_EAN13_Enable.Name = "chkReader_EAN13_Enable";
            this.chkReader_EAN13_Enable.Size = new System.Drawing.Size(115, 20);
            this.chkReader_EAN13_Enable.Text = "Enable EAN-13";
            this.chkReader_EAN13_Enable.UseVisualStyleBackColor = true;
            this.chkReader_EAN13_Enable.CheckedChanged += new System.EventHandler(this.chkReader_EAN_CheckedChanged);
            // 
            // gbxReader_EAN13
            // 
            this.gbxReader_EAN13.Location = new System.Drawing.Point(0, 102);
            this.gbxReader_EAN13.Name = "gbxReader_EAN13";
            this.gbxReader_EAN13.Size = new System.Drawing.Size(480, 40);
            this.gbxReader_EAN13.Text = "EAN-13";
            // 
            // panReader_UPC
            // 
            this.panReader_UPC.Controls.Add(this.chkReader_UPCA_Enable);
            this.panReader_UPC.Controls.Add(this.gbxReader_UPCA);
            this.panReader_UPC.Controls.Add(this.chkReader_UPCE_Enable);
            this.panReader_UPC.Controls.Add(this.gbxReader_UPCE);
            this.panReader_UPC.Controls.Add(this.chkReader_UPCE1_Enable);
            this.panReader_UPC.Controls.Add(this.gbxReader_UPCE1);
            this.panReader_UPC.Location = new System.Drawing.Point(240, 36);
            this.panReader_UPC.Name = "panReader_UPC";
            this.panReader_UPC.Size = new System.Drawing.Size(510, 440);
            this.panReader_UPC.Visible = false;
            // 
            // chkReader_UPCA_Enable
            // 
            this.chkReader_UPCA_Enable.AutoSize = true;
            this.chkReader_UPCA_Enable.Location = new System.Drawing.Point(0, 4);
            this.chkReader_UPCA_Enable.Name = "chkReader_UPCA_Enable";
            this.chkReader_UPCA_Enable.Size = new System.Drawing.Size(108, 20);
            this.chkReader_UPCA_Enable.Text = "Enable UPC-A";
            this.chkReader_UPCA_Enable.UseVisualStyleBackColor = true;
            this.chkReader_UPCA_Enable.CheckedChanged += new System.EventHandler(this.chkReader_UPC_CheckedChanged);
            // 
            // gbxReader_UPCA
            // 
            this.gbxReader_UPCA.Controls.Add(this.chkReader_UPCA_SCD);
            this.gbxReader_UPCA.Controls.Add(this.lblReader_UPCA_Preamble);
            this.gbxReader_UPCA.Controls.Add(this.cbxReader_UPCA_Preamble);
            this.gbxReader_UPCA.Location = new System.Drawing.Point(0, 30);
            this.gbxReader_UPCA.Name = "gbxReader_UPCA";
            this.gbxReader_UPCA.Size = new System.Drawing.Size(480, 60);
            this.gbxReader_UPCA.Text = "UPC-A";
            // 
            // chkReader_UPCA_SCD
            // 
            this.chkReader_UPCA_SCD.AutoSize = true;
            this.chkReader_UPCA_SCD.Location = new System.Drawing.Point(10, 20);
            this.chkReader_UPCA_SCD.Name = "chkReader_UPCA_SCD";
            this.chkReader_UPCA_SCD.Size = new System.Drawing.Size(136, 20);
            this.chkReader_UPCA_SCD.Text = "Send check digit";
            this.chkReader_UPCA_SCD.UseVisualStyleBackColor = true;
            this.chkReader_UPCA_SCD.CheckedChanged += new System.EventHandler(this.chkReader_UPC_CheckedChanged);
            // 
            // lblReader_UPCA_Preamble
            // 
            this.lblReader_UPCA_Preamble.AutoSize = true;
            this.lblReader_UPCA_Preamble.Location = new System.Drawing.Point(152, 20);
            this.lblReader_UPCA_Preamble.Name = "lblReader_UPCA_Preamble";
            this.lblReader_UPCA_Preamble.Size = new System.Drawing.Size(74, 20);
            this.lblReader_UPCA_Preamble.Text = "Preamble :";
            // 
            // cbxReader_UPCA_Preamble
            // 
            this.cbxReader_UPCA_Preamble.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_UPCA_Preamble.FormattingEnabled = true;
            this.cbxReader_UPCA_Preamble.Items.AddRange(new object[] {
            "No Preamble", "System Character", "System Character & Country Code"});
            this.cbxReader_UPCA_Preamble.Location = new System.Drawing.Point(232, 20);
            this.cbxReader_UPCA_Preamble.Name = "cbxReader_UPCA_Preamble";
            this.cbxReader_UPCA_Preamble.Size = new System.Drawing.Size(200, 21);
            this.cbxReader_UPCA_Preamble.SelectedIndexChanged += new System.EventHandler(this.cbxReader_UPC_Preamble_SelectedIndexChanged);
            // 
            // chkReader_UPCE_Enable
            // 
            this.chkReader_UPCE_Enable.AutoSize = true;
            this.chkReader_UPCE_Enable.Location = new System.Drawing.Point(0, 96);
            this.chkReader_UPCE_Enable.Name = "chkReader_UPCE_Enable";
            this.chkReader_UPCE_Enable.Size = new System.Drawing.Size(108, 20);
            this.chkReader_UPCE_Enable.Text = "Enable UPC-E";
            this.chkReader_UPCE_Enable.UseVisualStyleBackColor = true;
            this.chkReader_UPCE_Enable.CheckedChanged += new System.EventHandler(this.chkReader_UPC_CheckedChanged);
            // 
            // gbxReader_UPCE
            // 
            this.gbxReader_UPCE.Controls.Add(this.chkReader_UPCE_SCD);
            this.gbxReader_UPCE.Controls.Add(this.lblReader_UPCE_Preamble);
            this.gbxReader_UPCE.Controls.Add(this.cbxReader_UPCE_Preamble);
            this.gbxReader_UPCE.Location = new System.Drawing.Point(0, 122);
            this.gbxReader_UPCE.Name = "gbxReader_UPCE";
            this.gbxReader_UPCE.Size = new System.Drawing.Size(480, 60);
            this.gbxReader_UPCE.Text = "UPC-E";
            // 
            // chkReader_UPCE_SCD
            // 
            this.chkReader_UPCE_SCD.AutoSize = true;
            this.chkReader_UPCE_SCD.Location = new System.Drawing.Point(10, 20);
            this.chkReader_UPCE_SCD.Name = "chkReader_UPCE_SCD";
            this.chkReader_UPCE_SCD.Size = new System.Drawing.Size(136, 20);
            this.chkReader_UPCE_SCD.Text = "Send check digit";
            this.chkReader_UPCE_SCD.UseVisualStyleBackColor = true;
            this.chkReader_UPCE_SCD.CheckedChanged += new System.EventHandler(this.chkReader_UPC_CheckedChanged);
            // 
            // lblReader_UPCE_Preamble
            // 
            this.lblReader_UPCE_Preamble.AutoSize = true;
            this.lblReader_UPCE_Preamble.Location = new System.Drawing.Point(152, 20);
            this.lblReader_UPCE_Preamble.Name = "lblReader_UPCE_Preamble";
            this.lblReader_UPCE_Preamble.Size = new System.Drawing.Size(74, 20);
            this.lblReader_UPCE_Preamble.Text = "Preamble :";
            // 
            // cbxReader_UPCE_Preamble
            // 
            this.cbxReader_UPCE_Preamble.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_UPCE_Preamble.FormattingEnabled = true;
            this.cbxReader_UPCE_Preamble.Items.AddRange(new object[] {
            "No Preamble", "System Character", "System Character & Country Code"});
            this.cbxReader_UPCE_Preamble.Location = new System.Drawing.Point(232, 20);
            this.cbxReader_UPCE_Preamble.Name = "cbxReader_UPCE_Preamble";
            this.cbxReader_UPCE_Preamble.Size = new System.Drawing.Size(200, 21);
            this.cbxReader_UPCE_Preamble.SelectedIndexChanged += new System.EventHandler(this.cbxReader_UPC_Preamble_SelectedIndexChanged);
            // 
            // chkReader_UPCE1_Enable
            // 
            this.chkReader_UPCE1_Enable.AutoSize = true;
            this.chkReader_UPCE1_Enable.Location = new System.Drawing.Point(0, 188);
            this.chkReader_UPCE1_Enable.Name = "chkReader_UPCE1_Enable";
            this.chkReader_UPCE1_Enable.Size = new System.Drawing.Size(115, 20);
            this.chkReader_UPCE1_Enable.Text = "Enable UPC-E1";
            this.chkReader_UPCE1_Enable.UseVisualStyleBackColor = true;
            this.chkReader_UPCE1_Enable.CheckedChanged += new System.EventHandler(this.chkReader_UPC_CheckedChanged);
            // 
            // gbxReader_UPCE1
            // 
            this.gbxReader_UPCE1.Controls.Add(this.chkReader_UPCE1_SCD);
            this.gbxReader_UPCE1.Controls.Add(this.lblReader_UPCE1_Preamble);
            this.gbxReader_UPCE1.Controls.Add(this.cbxReader_UPCE1_Preamble);
            this.gbxReader_UPCE1.Location = new System.Drawing.Point(0, 214);
            this.gbxReader_UPCE1.Name = "gbxReader_UPCE1";
            this.gbxReader_UPCE1.Size = new System.Drawing.Size(480, 60);
            this.gbxReader_UPCE1.Text = "UPC-E1";
            // 
            // chkReader_UPCE1_SCD
            // 
            this.chkReader_UPCE1_SCD.AutoSize = true;
            this.chkReader_UPCE1_SCD.Location = new System.Drawing.Point(10, 20);
            this.chkReader_UPCE1_SCD.Name = "chkReader_UPCE1_SCD";
            this.chkReader_UPCE1_SCD.Size = new System.Drawing.Size(136, 20);
            this.chkReader_UPCE1_SCD.Text = "Send check digit";
            this.chkReader_UPCE1_SCD.UseVisualStyleBackColor = true;
            this.chkReader_UPCE1_SCD.CheckedChanged += new System.EventHandler(this.chkReader_UPC_CheckedChanged);
            // 
            // lblReader_UPCE1_Preamble
            // 
            this.lblReader_UPCE1_Preamble.AutoSize = true;
            this.lblReader_UPCE1_Preamble.Location = new System.Drawing.Point(152, 20);
            this.lblReader_UPCE1_Preamble.Name = "lblReader_UPCE1_Preamble";
            this.lblReader_UPCE1_Preamble.Size = new System.Drawing.Size(74, 20);
            this.lblReader_UPCE1_Preamble.Text = "Preamble :";
            // 
            // cbxReader_UPCE1_Preamble
            // 
            this.cbxReader_UPCE1_Preamble.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_UPCE1_Preamble.FormattingEnabled = true;
            this.cbxReader_UPCE1_Preamble.Items.AddRange(new object[] {
            "No Preamble", "System Character", "System Character & Country Code"});
            this.cbxReader_UPCE1_Preamble.Location = new System.Drawing.Point(232, 20);
            this.cbxReader_UPCE1_Preamble.Name = "cbxReader_UPCE1_Preamble";
            this.cbxReader_UPCE1_Preamble.Size = new System.Drawing.Size(200, 21);
            this.cbxReader_UPCE1_Preamble.SelectedIndexChanged += new System.EventHandler(this.cbxReader_UPC_Preamble_SelectedIndexChanged);
            // 
            // panReader_UE
            // 
            this.panReader_UE.Controls.Add(this.chkReader_UE_Bookland);
            this.panReader_UE.Controls.Add(this.lblReader_UE_Bookland);
            this.panReader_UE.Controls.Add(this.cbxReader_UE_Bookland);
            this.panReader_UE.Controls.Add(this.lblReader_UE_Decode);
            this.panReader_UE.Controls.Add(this.cbxReader_UE_Decode);
            this.panReader_UE.Controls.Add(this.chkReader_UE_UPCE_A);
            this.panReader_UE.Controls.Add(this.chkReader_UE_UPCE1_A);
            this.panReader_UE.Controls.Add(this.chkReader_UE_EAN_Extend);
            this.panReader_UE.Controls.Add(this.chkReader_UE_Coupon);
            this.panReader_UE.Controls.Add(this.lblReader_UE_Coupon);
            this.panReader_UE.Controls.Add(this.cbxReader_UE_Coupon);
            this.panReader_UE.Controls.Add(this.chkReader_UE_ISSN);
            this.panReader_UE.Location = new System.Drawing.Point(240, 36);
            this.panReader_UE.Name = "panReader_UE";
            this.panReader_UE.Size = new System.Drawing.Size(510, 440);
            this.panReader_UE.Visible = false;
            // 
            // chkReader_UE_Bookland
            // 
            this.chkReader_UE_Bookland.AutoSize = true;
            this.chkReader_UE_Bookland.Location = new System.Drawing.Point(0, 4);
            this.chkReader_UE_Bookland.Name = "chkReader_UE_Bookland";
            this.chkReader_UE_Bookland.Size = new System.Drawing.Size(108, 20);
            this.chkReader_UE_Bookland.Text = "Bookland EAN";
            this.chkReader_UE_Bookland.UseVisualStyleBackColor = true;
            this.chkReader_UE_Bookland.CheckedChanged += new System.EventHandler(this.chkReader_UE_CheckedChanged);
            // 
            // lblReader_UE_Bookland
            // 
            this.lblReader_UE_Bookland.AutoSize = true;
            this.lblReader_UE_Bookland.Location = new System.Drawing.Point(114, 4);
            this.lblReader_UE_Bookland.Name = "lblReader_UE_Bookland";
            this.lblReader_UE_Bookland.Size = new System.Drawing.Size(60, 20);
            this.lblReader_UE_Bookland.Text = "Format :";
            // 
            // cbxReader_UE_Bookland
            // 
            this.cbxReader_UE_Bookland.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_UE_Bookland.FormattingEnabled = true;
            this.cbxReader_UE_Bookland.Items.AddRange(new object[] {
            "Bookland ISBN-10", "Bookland ISBN-13"});
            this.cbxReader_UE_Bookland.Location = new System.Drawing.Point(180, 4);
            this.cbxReader_UE_Bookland.Name = "cbxReader_UE_Bookland";
            this.cbxReader_UE_Bookland.Size = new System.Drawing.Size(200, 21);
            this.cbxReader_UE_Bookland.SelectedIndexChanged += new System.EventHandler(this.cbxReader_UE_SelectedIndexChanged);
            // 
            // lblReader_UE_Decode
            // 
            this.lblReader_UE_Decode.AutoSize = true;
            this.lblReader_UE_Decode.Location = new System.Drawing.Point(0, 31);
            this.lblReader_UE_Decode.Name = "lblReader_UE_Decode";
            this.lblReader_UE_Decode.Size = new System.Drawing.Size(109, 20);
            this.lblReader_UE_Decode.Text = "Supplementals :";
            // 
            // cbxReader_UE_Decode
            // 
            this.cbxReader_UE_Decode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_UE_Decode.FormattingEnabled = true;
            this.cbxReader_UE_Decode.Items.AddRange(new object[] {
            "Ignore Supplementals", "Decode Supplementals", "Autodiscriminate"});
            this.cbxReader_UE_Decode.Location = new System.Drawing.Point(115, 31);
            this.cbxReader_UE_Decode.Name = "cbxReader_UE_Decode";
            this.cbxReader_UE_Decode.Size = new System.Drawing.Size(200, 21);
            this.cbxReader_UE_Decode.SelectedIndexChanged += new System.EventHandler(this.cbxReader_UE_SelectedIndexChanged);
            // 
            // chkReader_UE_UPCE_A
            // 
            this.chkReader_UE_UPCE_A.AutoSize = true;
            this.chkReader_UE_UPCE_A.Location = new System.Drawing.Point(0, 58);
            this.chkReader_UE_UPCE_A.Name = "chkReader_UE_UPCE_A";
            this.chkReader_UE_UPCE_A.Size = new System.Drawing.Size(178, 20);
            this.chkReader_UE_UPCE_A.Text = "Convert UPC-E to UPC-A";
            this.chkReader_UE_UPCE_A.UseVisualStyleBackColor = true;
            this.chkReader_UE_UPCE_A.CheckedChanged += new System.EventHandler(this.chkReader_UE_CheckedChanged);
            // 
            // chkReader_UE_UPCE1_A
            // 
            this.chkReader_UE_UPCE1_A.AutoSize = true;
            this.chkReader_UE_UPCE1_A.Location = new System.Drawing.Point(184, 58);
            this.chkReader_UE_UPCE1_A.Name = "chkReader_UE_UPCE1_A";
            this.chkReader_UE_UPCE1_A.Size = new System.Drawing.Size(185, 20);
            this.chkReader_UE_UPCE1_A.Text = "Convert UPC-E1 to UPC-A";
            this.chkReader_UE_UPCE1_A.UseVisualStyleBackColor = true;
            this.chkReader_UE_UPCE1_A.CheckedChanged += new System.EventHandler(this.chkReader_UE_CheckedChanged);
            // 
            // chkReader_UE_EAN_Extend
            // 
            this.chkReader_UE_EAN_Extend.AutoSize = true;
            this.chkReader_UE_EAN_Extend.Location = new System.Drawing.Point(0, 84);
            this.chkReader_UE_EAN_Extend.Name = "chkReader_UE_EAN_Extend";
            this.chkReader_UE_EAN_Extend.Size = new System.Drawing.Size(143, 20);
            this.chkReader_UE_EAN_Extend.Text = "EAN-8 zero extend";
            this.chkReader_UE_EAN_Extend.UseVisualStyleBackColor = true;
            this.chkReader_UE_EAN_Extend.CheckedChanged += new System.EventHandler(this.chkReader_UE_CheckedChanged);
            // 
            // chkReader_UE_Coupon
            // 
            this.chkReader_UE_Coupon.AutoSize = true;
            this.chkReader_UE_Coupon.Location = new System.Drawing.Point(0, 110);
            this.chkReader_UE_Coupon.Name = "chkReader_UE_Coupon";
            this.chkReader_UE_Coupon.Size = new System.Drawing.Size(192, 20);
            this.chkReader_UE_Coupon.Text = "UCC coupon extended code";
            this.chkReader_UE_Coupon.UseVisualStyleBackColor = true;
            this.chkReader_UE_Coupon.CheckedChanged += new System.EventHandler(this.chkReader_UE_CheckedChanged);
            // 
            // lblReader_UE_Coupon
            // 
            this.lblReader_UE_Coupon.AutoSize = true;
            this.lblReader_UE_Coupon.Location = new System.Drawing.Point(198, 110);
            this.lblReader_UE_Coupon.Name = "lblReader_UE_Coupon";
            this.lblReader_UE_Coupon.Size = new System.Drawing.Size(109, 20);
            this.lblReader_UE_Coupon.Text = "Coupon report :";
            // 
            // cbxReader_UE_Coupon
            // 
            this.cbxReader_UE_Coupon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_UE_Coupon.FormattingEnabled = true;
            this.cbxReader_UE_Coupon.Items.AddRange(new object[] {
            "Old Coupon", "New Coupon", "Both"});
            this.cbxReader_UE_Coupon.Location = new System.Drawing.Point(0, 136);
            this.cbxReader_UE_Coupon.Name = "cbxReader_UE_Coupon";
            this.cbxReader_UE_Coupon.Size = new System.Drawing.Size(200, 21);
            this.cbxReader_UE_Coupon.SelectedIndexChanged += new System.EventHandler(this.cbxReader_UE_SelectedIndexChanged);
            // 
            // chkReader_UE_ISSN
            // 
            this.chkReader_UE_ISSN.AutoSize = true;
            this.chkReader_UE_ISSN.Location = new System.Drawing.Point(0, 163);
            this.chkReader_UE_ISSN.Name = "chkReader_UE_ISSN";
            this.chkReader_UE_ISSN.Size = new System.Drawing.Size(80, 20);
            this.chkReader_UE_ISSN.Text = "ISSN EAN";
            this.chkReader_UE_ISSN.UseVisualStyleBackColor = true;
            this.chkReader_UE_ISSN.CheckedChanged += new System.EventHandler(this.chkReader_UE_CheckedChanged);
            // 
            // panReader_C128
            // 
            this.panReader_C128.Controls.Add(this.chkReader_C128_Enable);
            this.panReader_C128.Controls.Add(this.panReader_C128_Enable);
            this.panReader_C128.Location = new System.Drawing.Point(240, 36);
            this.panReader_C128.Name = "panReader_C128";
            this.panReader_C128.Size = new System.Drawing.Size(510, 440);
            this.panReader_C128.Visible = false;
            // 
            // chkReader_C128_Enable
            // 
            this.chkReader_C128_Enable.AutoSize = true;
            this.chkReader_C128_Enable.Location = new System.Drawing.Point(0, 4);
            this.chkReader_C128_Enable.Name = "chkReader_C128_Enable";
            this.chkReader_C128_Enable.Size = new System.Drawing.Size(129, 20);
            this.chkReader_C128_Enable.Text = "Enable Code 128";
            this.chkReader_C128_Enable.UseVisualStyleBackColor = true;
            this.chkReader_C128_Enable.CheckedChanged += new System.EventHandler(this.chkReader_C128_CheckedChanged);
            // 
            // panReader_C128_Enable
            // 
            this.panReader_C128_Enable.Controls.Add(this.chkReader_C128_GS128);
            this.panReader_C128_Enable.Controls.Add(this.chkReader_C128_ISBT);
            this.panReader_C128_Enable.Controls.Add(this.gbxReader_C128_ISBT);
            this.panReader_C128_Enable.Controls.Add(this.lblReader_C128_Min);
            this.panReader_C128_Enable.Controls.Add(this.cbxReader_C128_Min);
            this.panReader_C128_Enable.Controls.Add(this.lblReader_C128_Max);
            this.panReader_C128_Enable.Controls.Add(this.cbxReader_C128_Max);
            this.panReader_C128_Enable.Location = new System.Drawing.Point(0, 30);
            this.panReader_C128_Enable.Name = "panReader_C128_Enable";
            this.panReader_C128_Enable.Size = new System.Drawing.Size(500, 300);
            // 
            // chkReader_C128_GS128
            // 
            this.chkReader_C128_GS128.AutoSize = true;
            this.chkReader_C128_GS128.Location = new System.Drawing.Point(10, 4);
            this.chkReader_C128_GS128.Name = "chkReader_C128_GS128";
            this.chkReader_C128_GS128.Size = new System.Drawing.Size(73, 20);
            this.chkReader_C128_GS128.Text = "GS1-128";
            this.chkReader_C128_GS128.UseVisualStyleBackColor = true;
            this.chkReader_C128_GS128.CheckedChanged += new System.EventHandler(this.chkReader_C128_CheckedChanged);
            // 
            // chkReader_C128_ISBT
            // 
            this.chkReader_C128_ISBT.AutoSize = true;
            this.chkReader_C128_ISBT.Location = new System.Drawing.Point(89, 4);
            this.chkReader_C128_ISBT.Name = "chkReader_C128_ISBT";
            this.chkReader_C128_ISBT.Size = new System.Drawing.Size(80, 20);
            this.chkReader_C128_ISBT.Text = "ISBT 128";
            this.chkReader_C128_ISBT.UseVisualStyleBackColor = true;
            this.chkReader_C128_ISBT.CheckedChanged += new System.EventHandler(this.chkReader_C128_CheckedChanged);
            // 
            // gbxReader_C128_ISBT
            // 
            this.gbxReader_C128_ISBT.Controls.Add(this.chkReader_C128_ISBT_Table);
            this.gbxReader_C128_ISBT.Controls.Add(this.lblReader_C128_ISBT);
            this.gbxReader_C128_ISBT.Controls.Add(this.cbxReader_C128_ISBT);
            this.gbxReader_C128_ISBT.Location = new System.Drawing.Point(10, 30);
            this.gbxReader_C128_ISBT.Name = "gbxReader_C128_ISBT";
            this.gbxReader_C128_ISBT.Size = new System.Drawing.Size(480, 60);
            this.gbxReader_C128_ISBT.Text = "ISBT 128";
            // 
            // chkReader_C128_ISBT_Table
            // 
            this.chkReader_C128_ISBT_Table.AutoSize = true;
            this.chkReader_C128_ISBT_Table.Location = new System.Drawing.Point(10, 20);
            this.chkReader_C128_ISBT_Table.Name = "chkReader_C128_ISBT_Table";
            this.chkReader_C128_ISBT_Table.Size = new System.Drawing.Size(136, 20);
            this.chkReader_C128_ISBT_Table.Text = "Check ISBT table";
            this.chkReader_C128_ISBT_Table.UseVisualStyleBackColor = true;
            this.chkReader_C128_ISBT_Table.CheckedChanged += new System.EventHandler(this.chkReader_C128_CheckedChanged);
            // 
            // lblReader_C128_ISBT
            // 
            this.lblReader_C128_ISBT.AutoSize = true;
            this.lblReader_C128_ISBT.Location = new System.Drawing.Point(152, 20);
            this.lblReader_C128_ISBT.Name = "lblReader_C128_ISBT";
            this.lblReader_C128_ISBT.Size = new System.Drawing.Size(109, 20);
            this.lblReader_C128_ISBT.Text = "Concatenation :";
            // 
            // cbxReader_C128_ISBT
            // 
            this.cbxReader_C128_ISBT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_C128_ISBT.FormattingEnabled = true;
            this.cbxReader_C128_ISBT.Items.AddRange(new object[] {
            "Disable", "Enable", "Autodiscriminate"});
            this.cbxReader_C128_ISBT.Location = new System.Drawing.Point(267, 20);
            this.cbxReader_C128_ISBT.Name = "cbxReader_C128_ISBT";
            this.cbxReader_C128_ISBT.Size = new System.Drawing.Size(200, 21);
            this.cbxReader_C128_ISBT.SelectedIndexChanged += new System.EventHandler(this.cbxReader_C128_SelectedIndexChanged);
            // 
            // lblReader_C128_Min
            // 
            this.lblReader_C128_Min.AutoSize = true;
            this.lblReader_C128_Min.Location = new System.Drawing.Point(10, 96);
            this.lblReader_C128_Min.Name = "lblReader_C128_Min";
            this.lblReader_C128_Min.Size = new System.Drawing.Size(95, 20);
            this.lblReader_C128_Min.Text = "Min. length :";
            // 
            // cbxReader_C128_Min
            // 
            this.cbxReader_C128_Min.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_C128_Min.FormattingEnabled = true;
            this.cbxReader_C128_Min.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64", "65", "66", "67", "68", "69",
            "70", "71", "72", "73", "74", "75", "76", "77", "78", "79",
            "80"});
            this.cbxReader_C128_Min.Location = new System.Drawing.Point(111, 96);
            this.cbxReader_C128_Min.Name = "cbxReader_C128_Min";
            this.cbxReader_C128_Min.Size = new System.Drawing.Size(60, 21);
            this.cbxReader_C128_Min.SelectedIndexChanged += new System.EventHandler(this.cbxReader_C128_SelectedIndexChanged);
            // 
            // lblReader_C128_Max
            // 
            this.lblReader_C128_Max.AutoSize = true;
            this.lblReader_C128_Max.Location = new System.Drawing.Point(177, 96);
            this.lblReader_C128_Max.Name = "lblReader_C128_Max";
            this.lblReader_C128_Max.Size = new System.Drawing.Size(95, 20);
            this.lblReader_C128_Max.Text = "Max. length :";
            // 
            // cbxReader_C128_Max
            // 
            this.cbxReader_C128_Max.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_C128_Max.FormattingEnabled = true;
            this.cbxReader_C128_Max.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64", "65", "66", "67", "68", "69",
            "70", "71", "72", "73", "74", "75", "76", "77", "78", "79",
            "80"});
            this.cbxReader_C128_Max.Location = new System.Drawing.Point(278, 96);
            this.cbxReader_C128_Max.Name = "cbxReader_C128_Max";
            this.cbxReader_C128_Max.Size = new System.Drawing.Size(60, 21);
            this.cbxReader_C128_Max.SelectedIndexChanged += new System.EventHandler(this.cbxReader_C128_SelectedIndexChanged);
            // 
            // panReader_C39
            // 
            this.panReader_C39.Controls.Add(this.chkReader_C39_Enable);
            this.panReader_C39.Controls.Add(this.panReader_C39_Enable);
            this.panReader_C39.Location = new System.Drawing.Point(240, 36);
            this.panReader_C39.Name = "panReader_C39";
            this.panReader_C39.Size = new System.Drawing.Size(510, 440);
            this.panReader_C39.Visible = false;
            // 
            // chkReader_C39_Enable
            // 
            this.chkReader_C39_Enable.AutoSize = true;
            this.chkReader_C39_Enable.Location = new System.Drawing.Point(0, 4);
            this.chkReader_C39_Enable.Name = "chkReader_C39_Enable";
            this.chkReader_C39_Enable.Size = new System.Drawing.Size(122, 20);
            this.chkReader_C39_Enable.Text = "Enable Code 39";
            this.chkReader_C39_Enable.UseVisualStyleBackColor = true;
            this.chkReader_C39_Enable.CheckedChanged += new System.EventHandler(this.chkReader_C39_CheckedChanged);
            // 
            // panReader_C39_Enable
            // 
            this.panReader_C39_Enable.Controls.Add(this.chkReader_C39_Trioptic);
            this.panReader_C39_Enable.Controls.Add(this.chkReader_C39_C32);
            this.panReader_C39_Enable.Controls.Add(this.chkReader_C32_Prefix);
            this.panReader_C39_Enable.Controls.Add(this.chkReader_C32_CDV);
            this.panReader_C39_Enable.Controls.Add(this.chkReader_C32_SCD);
            this.panReader_C39_Enable.Controls.Add(this.chkReader_C39_Full);
            this.panReader_C39_Enable.Controls.Add(this.lblReader_C39_One);
            this.panReader_C39_Enable.Controls.Add(this.cbxReader_C39_One);
            this.panReader_C39_Enable.Controls.Add(this.lblReader_C39_Two);
            this.panReader_C39_Enable.Controls.Add(this.cbxReader_C39_Two);
            this.panReader_C39_Enable.Location = new System.Drawing.Point(0, 30);
            this.panReader_C39_Enable.Name = "panReader_C39_Enable";
            this.panReader_C39_Enable.Size = new System.Drawing.Size(500, 300);
            // 
            // chkReader_C39_Trioptic
            // 
            this.chkReader_C39_Trioptic.AutoSize = true;
            this.chkReader_C39_Trioptic.Location = new System.Drawing.Point(10, 4);
            this.chkReader_C39_Trioptic.Name = "chkReader_C39_Trioptic";
            this.chkReader_C39_Trioptic.Size = new System.Drawing.Size(136, 20);
            this.chkReader_C39_Trioptic.Text = "Trioptic Code 39";
            this.chkReader_C39_Trioptic.UseVisualStyleBackColor = true;
            this.chkReader_C39_Trioptic.CheckedChanged += new System.EventHandler(this.chkReader_C39_CheckedChanged);
            // 
            // chkReader_C39_C32
            // 
            this.chkReader_C39_C32.AutoSize = true;
            this.chkReader_C39_C32.Location = new System.Drawing.Point(152, 4);
            this.chkReader_C39_C32.Name = "chkReader_C39_C32";
            this.chkReader_C39_C32.Size = new System.Drawing.Size(150, 20);
            this.chkReader_C39_C32.Text = "Convert to Code 32";
            this.chkReader_C39_C32.UseVisualStyleBackColor = true;
            this.chkReader_C39_C32.CheckedChanged += new System.EventHandler(this.chkReader_C39_CheckedChanged);
            // 
            // chkReader_C32_Prefix
            // 
            this.chkReader_C32_Prefix.AutoSize = true;
            this.chkReader_C32_Prefix.Location = new System.Drawing.Point(10, 30);
            this.chkReader_C32_Prefix.Name = "chkReader_C32_Prefix";
            this.chkReader_C32_Prefix.Size = new System.Drawing.Size(122, 20);
            this.chkReader_C32_Prefix.Text = "Code 32 prefix";
            this.chkReader_C32_Prefix.UseVisualStyleBackColor = true;
            this.chkReader_C32_Prefix.CheckedChanged += new System.EventHandler(this.chkReader_C39_CheckedChanged);
            // 
            // chkReader_C32_CDV
            // 
            this.chkReader_C32_CDV.AutoSize = true;
            this.chkReader_C32_CDV.Location = new System.Drawing.Point(138, 30);
            this.chkReader_C32_CDV.Name = "chkReader_C32_CDV";
            this.chkReader_C32_CDV.Size = new System.Drawing.Size(192, 20);
            this.chkReader_C32_CDV.Text = "Check digit verification";
            this.chkReader_C32_CDV.UseVisualStyleBackColor = true;
            this.chkReader_C32_CDV.CheckedChanged += new System.EventHandler(this.chkReader_C39_CheckedChanged);
            // 
            // chkReader_C32_SCD
            // 
            this.chkReader_C32_SCD.AutoSize = true;
            this.chkReader_C32_SCD.Location = new System.Drawing.Point(336, 30);
            this.chkReader_C32_SCD.Name = "chkReader_C32_SCD";
            this.chkReader_C32_SCD.Size = new System.Drawing.Size(136, 20);
            this.chkReader_C32_SCD.Text = "Send check digit";
            this.chkReader_C32_SCD.UseVisualStyleBackColor = true;
            this.chkReader_C32_SCD.CheckedChanged += new System.EventHandler(this.chkReader_C39_CheckedChanged);
            // 
            // chkReader_C39_Full
            // 
            this.chkReader_C39_Full.AutoSize = true;
            this.chkReader_C39_Full.Location = new System.Drawing.Point(10, 56);
            this.chkReader_C39_Full.Name = "chkReader_C39_Full";
            this.chkReader_C39_Full.Size = new System.Drawing.Size(94, 20);
            this.chkReader_C39_Full.Text = "Full ASCII";
            this.chkReader_C39_Full.UseVisualStyleBackColor = true;
            this.chkReader_C39_Full.CheckedChanged += new System.EventHandler(this.chkReader_C39_CheckedChanged);
            // 
            // lblReader_C39_One
            // 
            this.lblReader_C39_One.AutoSize = true;
            this.lblReader_C39_One.Location = new System.Drawing.Point(10, 82);
            this.lblReader_C39_One.Name = "lblReader_C39_One";
            this.lblReader_C39_One.Size = new System.Drawing.Size(74, 20);
            this.lblReader_C39_One.Text = "Length 1 :";
            // 
            // cbxReader_C39_One
            // 
            this.cbxReader_C39_One.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_C39_One.FormattingEnabled = true;
            this.cbxReader_C39_One.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64", "65", "66", "67", "68", "69",
            "70", "71", "72", "73", "74", "75", "76", "77", "78", "79",
            "80"});
            this.cbxReader_C39_One.Location = new System.Drawing.Point(90, 82);
            this.cbxReader_C39_One.Name = "cbxReader_C39_One";
            this.cbxReader_C39_One.Size = new System.Drawing.Size(60, 21);
            this.cbxReader_C39_One.SelectedIndexChanged += new System.EventHandler(this.cbxReader_C39_SelectedIndexChanged);
            // 
            // lblReader_C39_Two
            // 
            this.lblReader_C39_Two.AutoSize = true;
            this.lblReader_C39_Two.Location = new System.Drawing.Point(156, 82);
            this.lblReader_C39_Two.Name = "lblReader_C39_Two";
            this.lblReader_C39_Two.Size = new System.Drawing.Size(74, 20);
            this.lblReader_C39_Two.Text = "Length 2 :";
            // 
            // cbxReader_C39_Two
            // 
            this.cbxReader_C39_Two.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_C39_Two.FormattingEnabled = true;
            this.cbxReader_C39_Two.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64", "65", "66", "67", "68", "69",
            "70", "71", "72", "73", "74", "75", "76", "77", "78", "79",
            "80"});
            this.cbxReader_C39_Two.Location = new System.Drawing.Point(236, 82);
            this.cbxReader_C39_Two.Name = "cbxReader_C39_Two";
            this.cbxReader_C39_Two.Size = new System.Drawing.Size(60, 21);
            this.cbxReader_C39_Two.SelectedIndexChanged += new System.EventHandler(this.cbxReader_C39_SelectedIndexChanged);
            // 
            // panReader_C93
            // 
            this.panReader_C93.Controls.Add(this.chkReader_C93_Enable);
            this.panReader_C93.Controls.Add(this.panReader_C93_Enable);
            this.panReader_C93.Location = new System.Drawing.Point(240, 36);
            this.panReader_C93.Name = "panReader_C93";
            this.panReader_C93.Size = new System.Drawing.Size(510, 440);
            this.panReader_C93.Visible = false;
            // 
            // chkReader_C93_Enable
            // 
            this.chkReader_C93_Enable.AutoSize = true;
            this.chkReader_C93_Enable.Location = new System.Drawing.Point(0, 4);
            this.chkReader_C93_Enable.Name = "chkReader_C93_Enable";
            this.chkReader_C93_Enable.Size = new System.Drawing.Size(122, 20);
            this.chkReader_C93_Enable.Text = "Enable Code 93";
            this.chkReader_C93_Enable.UseVisualStyleBackColor = true;
            this.chkReader_C93_Enable.CheckedChanged += new System.EventHandler(this.chkReader_C93_CheckedChanged);
            // 
            // panReader_C93_Enable
            // 
            this.panReader_C93_Enable.Controls.Add(this.lblReader_C93_One);
            this.panReader_C93_Enable.Controls.Add(this.cbxReader_C93_One);
            this.panReader_C93_Enable.Controls.Add(this.lblReader_C93_Two);
            this.panReader_C93_Enable.Controls.Add(this.cbxReader_C93_Two);
            this.panReader_C93_Enable.Location = new System.Drawing.Point(0, 30);
            this.panReader_C93_Enable.Name = "panReader_C93_Enable";
            this.panReader_C93_Enable.Size = new System.Drawing.Size(500, 300);
            // 
            // lblReader_C93_One
            // 
            this.lblReader_C93_One.AutoSize = true;
            this.lblReader_C93_One.Location = new System.Drawing.Point(10, 4);
            this.lblReader_C93_One.Name = "lblReader_C93_One";
            this.lblReader_C93_One.Size = new System.Drawing.Size(74, 20);
            this.lblReader_C93_One.Text = "Length 1 :";
            // 
            // cbxReader_C93_One
            // 
            this.cbxReader_C93_One.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_C93_One.FormattingEnabled = true;
            this.cbxReader_C93_One.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64", "65", "66", "67", "68", "69",
            "70", "71", "72", "73", "74", "75", "76", "77", "78", "79",
            "80"});
            this.cbxReader_C93_One.Location = new System.Drawing.Point(90, 4);
            this.cbxReader_C93_One.Name = "cbxReader_C93_One";
            this.cbxReader_C93_One.Size = new System.Drawing.Size(60, 21);
            this.cbxReader_C93_One.SelectedIndexChanged += new System.EventHandler(this.cbxReader_C93_SelectedIndexChanged);
            // 
            // lblReader_C93_Two
            // 
            this.lblReader_C93_Two.AutoSize = true;
            this.lblReader_C93_Two.Location = new System.Drawing.Point(156, 4);
            this.lblReader_C93_Two.Name = "lblReader_C93_Two";
            this.lblReader_C93_Two.Size = new System.Drawing.Size(74, 20);
            this.lblReader_C93_Two.Text = "Length 2 :";
            // 
            // cbxReader_C93_Two
            // 
            this.cbxReader_C93_Two.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_C93_Two.FormattingEnabled = true;
            this.cbxReader_C93_Two.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64", "65", "66", "67", "68", "69",
            "70", "71", "72", "73", "74", "75", "76", "77", "78", "79",
            "80"});
            this.cbxReader_C93_Two.Location = new System.Drawing.Point(236, 4);
            this.cbxReader_C93_Two.Name = "cbxReader_C93_Two";
            this.cbxReader_C93_Two.Size = new System.Drawing.Size(60, 21);
            this.cbxReader_C93_Two.SelectedIndexChanged += new System.EventHandler(this.cbxReader_C93_SelectedIndexChanged);
            // 
            // panReader_C11
            // 
            this.panReader_C11.Controls.Add(this.chkReader_C11_Enable);
            this.panReader_C11.Controls.Add(this.panReader_C11_Enable);
            this.panReader_C11.Location = new System.Drawing.Point(240, 36);
            this.panReader_C11.Name = "panReader_C11";
            this.panReader_C11.Size = new System.Drawing.Size(510, 440);
            this.panReader_C11.Visible = false;
            // 
            // chkReader_C11_Enable
            // 
            this.chkReader_C11_Enable.AutoSize = true;
            this.chkReader_C11_Enable.Location = new System.Drawing.Point(0, 4);
            this.chkReader_C11_Enable.Name = "chkReader_C11_Enable";
            this.chkReader_C11_Enable.Size = new System.Drawing.Size(122, 20);
            this.chkReader_C11_Enable.Text = "Enable Code 11";
            this.chkReader_C11_Enable.UseVisualStyleBackColor = true;
            this.chkReader_C11_Enable.CheckedChanged += new System.EventHandler(this.chkReader_C11_CheckedChanged);
            // 
            // panReader_C11_Enable
            // 
            this.panReader_C11_Enable.Controls.Add(this.chkReader_C11_SCD);
            this.panReader_C11_Enable.Controls.Add(this.lblReader_C11_CDV);
            this.panReader_C11_Enable.Controls.Add(this.cbxReader_C11_CDV);
            this.panReader_C11_Enable.Controls.Add(this.lblReader_C11_One);
            this.panReader_C11_Enable.Controls.Add(this.cbxReader_C11_One);
            this.panReader_C11_Enable.Controls.Add(this.lblReader_C11_Two);
            this.panReader_C11_Enable.Controls.Add(this.cbxReader_C11_Two);
            this.panReader_C11_Enable.Location = new System.Drawing.Point(0, 30);
            this.panReader_C11_Enable.Name = "panReader_C11_Enable";
            this.panReader_C11_Enable.Size = new System.Drawing.Size(500, 300);
            // 
            // chkReader_C11_SCD
            // 
            this.chkReader_C11_SCD.AutoSize = true;
            this.chkReader_C11_SCD.Location = new System.Drawing.Point(10, 4);
            this.chkReader_C11_SCD.Name = "chkReader_C11_SCD";
            this.chkReader_C11_SCD.Size = new System.Drawing.Size(136, 20);
            this.chkReader_C11_SCD.Text = "Send check digit";
            this.chkReader_C11_SCD.UseVisualStyleBackColor = true;
            this.chkReader_C11_SCD.CheckedChanged += new System.EventHandler(this.chkReader_C11_CheckedChanged);
            // 
            // lblReader_C11_CDV
            // 
            this.lblReader_C11_CDV.AutoSize = true;
            this.lblReader_C11_CDV.Location = new System.Drawing.Point(152, 4);
            this.lblReader_C11_CDV.Name = "lblReader_C11_CDV";
            this.lblReader_C11_CDV.Size = new System.Drawing.Size(95, 20);
            this.lblReader_C11_CDV.Text = "Check digit :";
            // 
            // cbxReader_C11_CDV
            // 
            this.cbxReader_C11_CDV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_C11_CDV.FormattingEnabled = true;
            this.cbxReader_C11_CDV.Items.AddRange(new object[] {
            "Disable", "One Check Digit", "Two Check Digits"});
            this.cbxReader_C11_CDV.Location = new System.Drawing.Point(253, 4);
            this.cbxReader_C11_CDV.Name = "cbxReader_C11_CDV";
            this.cbxReader_C11_CDV.Size = new System.Drawing.Size(200, 21);
            this.cbxReader_C11_CDV.SelectedIndexChanged += new System.EventHandler(this.cbxReader_C11_SelectedIndexChanged);
            // 
            // lblReader_C11_One
            // 
            this.lblReader_C11_One.AutoSize = true;
            this.lblReader_C11_One.Location = new System.Drawing.Point(10, 31);
            this.lblReader_C11_One.Name = "lblReader_C11_One";
            this.lblReader_C11_One.Size = new System.Drawing.Size(74, 20);
            this.lblReader_C11_One.Text = "Length 1 :";
            // 
            // cbxReader_C11_One
            // 
            this.cbxReader_C11_One.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_C11_One.FormattingEnabled = true;
            this.cbxReader_C11_One.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64", "65", "66", "67", "68", "69",
            "70", "71", "72", "73", "74", "75", "76", "77", "78", "79",
            "80"});
            this.cbxReader_C11_One.Location = new System.Drawing.Point(90, 31);
            this.cbxReader_C11_One.Name = "cbxReader_C11_One";
            this.cbxReader_C11_One.Size = new System.Drawing.Size(60, 21);
            this.cbxReader_C11_One.SelectedIndexChanged += new System.EventHandler(this.cbxReader_C11_SelectedIndexChanged);
            // 
            // lblReader_C11_Two
            // 
            this.lblReader_C11_Two.AutoSize = true;
            this.lblReader_C11_Two.Location = new System.Drawing.Point(156, 31);
            this.lblReader_C11_Two.Name = "lblReader_C11_Two";
            this.lblReader_C11_Two.Size = new System.Drawing.Size(74, 20);
            this.lblReader_C11_Two.Text = "Length 2 :";
            // 
            // cbxReader_C11_Two
            // 
            this.cbxReader_C11_Two.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_C11_Two.FormattingEnabled = true;
            this.cbxReader_C11_Two.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64", "65", "66", "67", "68", "69",
            "70", "71", "72", "73", "74", "75", "76", "77", "78", "79",
            "80"});
            this.cbxReader_C11_Two.Location = new System.Drawing.Point(236, 31);
            this.cbxReader_C11_Two.Name = "cbxReader_C11_Two";
            this.cbxReader_C11_Two.Size = new System.Drawing.Size(60, 21);
            this.cbxReader_C11_Two.SelectedIndexChanged += new System.EventHandler(this.cbxReader_C11_SelectedIndexChanged);
            // 
            // panReader_ITF
            // 
            this.panReader_ITF.Controls.Add(this.chkReader_ITF_Enable);
            this.panReader_ITF.Controls.Add(this.panReader_ITF_Enable);
            this.panReader_ITF.Location = new System.Drawing.Point(240, 36);
            this.panReader_ITF.Name = "panReader_ITF";
            this.panReader_ITF.Size = new System.Drawing.Size(510, 440);
            this.panReader_ITF.Visible = false;
            // 
            // chkReader_ITF_Enable
            // 
            this.chkReader_ITF_Enable.AutoSize = true;
            this.chkReader_ITF_Enable.Location = new System.Drawing.Point(0, 4);
            this.chkReader_ITF_Enable.Name = "chkReader_ITF_Enable";
            this.chkReader_ITF_Enable.Size = new System.Drawing.Size(199, 20);
            this.chkReader_ITF_Enable.Text = "Enable Interleaved 2 of 5";
            this.chkReader_ITF_Enable.UseVisualStyleBackColor = true;
            this.chkReader_ITF_Enable.CheckedChanged += new System.EventHandler(this.chkReader_ITF_CheckedChanged);
            // 
            // panReader_ITF_Enable
            // 
            this.panReader_ITF_Enable.Controls.Add(this.chkReader_ITF_SCD);
            this.panReader_ITF_Enable.Controls.Add(this.chkReader_ITF_2EAN13);
            this.panReader_ITF_Enable.Controls.Add(this.lblReader_ITF_CDV);
            this.panReader_ITF_Enable.Controls.Add(this.cbxReader_ITF_CDV);
            this.panReader_ITF_Enable.Controls.Add(this.lblReader_ITF_One);
            this.panReader_ITF_Enable.Controls.Add(this.cbxReader_ITF_One);
            this.panReader_ITF_Enable.Controls.Add(this.lblReader_ITF_Two);
            this.panReader_ITF_Enable.Controls.Add(this.cbxReader_ITF_Two);
            this.panReader_ITF_Enable.Location = new System.Drawing.Point(0, 30);
            this.panReader_ITF_Enable.Name = "panReader_ITF_Enable";
            this.panReader_ITF_Enable.Size = new System.Drawing.Size(500, 300);
            // 
            // chkReader_ITF_SCD
            // 
            this.chkReader_ITF_SCD.AutoSize = true;
            this.chkReader_ITF_SCD.Location = new System.Drawing.Point(10, 4);
            this.chkReader_ITF_SCD.Name = "chkReader_ITF_SCD";
            this.chkReader_ITF_SCD.Size = new System.Drawing.Size(136, 20);
            this.chkReader_ITF_SCD.Text = "Send check digit";
            this.chkReader_ITF_SCD.UseVisualStyleBackColor = true;
            this.chkReader_ITF_SCD.CheckedChanged += new System.EventHandler(this.chkReader_ITF_CheckedChanged);
            // 
            // chkReader_ITF_2EAN13
            // 
            this.chkReader_ITF_2EAN13.AutoSize = true;
            this.chkReader_ITF_2EAN13.Location = new System.Drawing.Point(152, 4);
            this.chkReader_ITF_2EAN13.Name = "chkReader_ITF_2EAN13";
            this.chkReader_ITF_2EAN13.Size = new System.Drawing.Size(143, 20);
            this.chkReader_ITF_2EAN13.Text = "Convert to EAN-13";
            this.chkReader_ITF_2EAN13.UseVisualStyleBackColor = true;
            this.chkReader_ITF_2EAN13.CheckedChanged += new System.EventHandler(this.chkReader_ITF_CheckedChanged);
            // 
            // lblReader_ITF_CDV
            // 
            this.lblReader_ITF_CDV.AutoSize = true;
            this.lblReader_ITF_CDV.Location = new System.Drawing.Point(301, 4);
            this.lblReader_ITF_CDV.Name = "lblReader_ITF_CDV";
            this.lblReader_ITF_CDV.Size = new System.Drawing.Size(95, 20);
            this.lblReader_ITF_CDV.Text = "Check digit :";
            // 
            // cbxReader_ITF_CDV
            // 
            this.cbxReader_ITF_CDV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_ITF_CDV.FormattingEnabled = true;
            this.cbxReader_ITF_CDV.Items.AddRange(new object[] {
            "Disable", "USS Check Digit", "OPCC Check Digit"});
            this.cbxReader_ITF_CDV.Location = new System.Drawing.Point(10, 30);
            this.cbxReader_ITF_CDV.Name = "cbxReader_ITF_CDV";
            this.cbxReader_ITF_CDV.Size = new System.Drawing.Size(200, 21);
            this.cbxReader_ITF_CDV.SelectedIndexChanged += new System.EventHandler(this.cbxReader_ITF_SelectedIndexChanged);
            // 
            // lblReader_ITF_One
            // 
            this.lblReader_ITF_One.AutoSize = true;
            this.lblReader_ITF_One.Location = new System.Drawing.Point(10, 57);
            this.lblReader_ITF_One.Name = "lblReader_ITF_One";
            this.lblReader_ITF_One.Size = new System.Drawing.Size(74, 20);
            this.lblReader_ITF_One.Text = "Length 1 :";
            // 
            // cbxReader_ITF_One
            // 
            this.cbxReader_ITF_One.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_ITF_One.FormattingEnabled = true;
            this.cbxReader_ITF_One.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64", "65", "66", "67", "68", "69",
            "70", "71", "72", "73", "74", "75", "76", "77", "78", "79",
            "80"});
            this.cbxReader_ITF_One.Location = new System.Drawing.Point(90, 57);
            this.cbxReader_ITF_One.Name = "cbxReader_ITF_One";
            this.cbxReader_ITF_One.Size = new System.Drawing.Size(60, 21);
            this.cbxReader_ITF_One.SelectedIndexChanged += new System.EventHandler(this.cbxReader_ITF_SelectedIndexChanged);
            // 
            // lblReader_ITF_Two
            // 
            this.lblReader_ITF_Two.AutoSize = true;
            this.lblReader_ITF_Two.Location = new System.Drawing.Point(156, 57);
            this.lblReader_ITF_Two.Name = "lblReader_ITF_Two";
            this.lblReader_ITF_Two.Size = new System.Drawing.Size(74, 20);
            this.lblReader_ITF_Two.Text = "Length 2 :";
            // 
            // cbxReader_ITF_Two
            // 
            this.cbxReader_ITF_Two.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_ITF_Two.FormattingEnabled = true;
            this.cbxReader_ITF_Two.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64", "65", "66", "67", "68", "69",
            "70", "71", "72", "73", "74", "75", "76", "77", "78", "79",
            "80"});
            this.cbxReader_ITF_Two.Location = new System.Drawing.Point(236, 57);
            this.cbxReader_ITF_Two.Name = "cbxReader_ITF_Two";
            this.cbxReader_ITF_Two.Size = new System.Drawing.Size(60, 21);
            this.cbxReader_ITF_Two.SelectedIndexChanged += new System.EventHandler(this.cbxReader_ITF_SelectedIndexChanged);
            // 
            // panReader_Discrete
            // 
            this.panReader_Discrete.Controls.Add(this.chkReader_Discrete_Enable);
            this.panReader_Discrete.Controls.Add(this.panReader_Discrete_Enable);
            this.panReader_Discrete.Location = new System.Drawing.Point(240, 36);
            this.panReader_Discrete.Name = "panReader_Discrete";
            this.panReader_Discrete.Size = new System.Drawing.Size(510, 440);
            this.panReader_Discrete.Visible = false;
            // 
            // chkReader_Discrete_Enable
            // 
            this.chkReader_Discrete_Enable.AutoSize = true;
            this.chkReader_Discrete_Enable.Location = new System.Drawing.Point(0, 4);
            this.chkReader_Discrete_Enable.Name = "chkReader_Discrete_Enable";
            this.chkReader_Discrete_Enable.Size = new System.Drawing.Size(178, 20);
            this.chkReader_Discrete_Enable.Text = "Enable Discrete 2 of 5";
            this.chkReader_Discrete_Enable.UseVisualStyleBackColor = true;
            this.chkReader_Discrete_Enable.CheckedChanged += new System.EventHandler(this.chkReader_Discrete_CheckedChanged);
            // 
            // panReader_Discrete_Enable
            // 
            this.panReader_Discrete_Enable.Controls.Add(this.lblReader_Discrete_One);
            this.panReader_Discrete_Enable.Controls.Add(this.cbxReader_Discrete_One);
            this.panReader_Discrete_Enable.Controls.Add(this.lblReader_Discrete_Two);
            this.panReader_Discrete_Enable.Controls.Add(this.cbxReader_Discrete_Two);
            this.panReader_Discrete_Enable.Location = new System.Drawing.Point(0, 30);
            this.panReader_Discrete_Enable.Name = "panReader_Discrete_Enable";
            this.panReader_Discrete_Enable.Size = new System.Drawing.Size(500, 300);
            // 
            // lblReader_Discrete_One
            // 
            this.lblReader_Discrete_One.AutoSize = true;
            this.lblReader_Discrete_One.Location = new System.Drawing.Point(10, 4);
            this.lblReader_Discrete_One.Name = "lblReader_Discrete_One";
            this.lblReader_Discrete_One.Size = new System.Drawing.Size(74, 20);
            this.lblReader_Discrete_One.Text = "Length 1 :";
            // 
            // cbxReader_Discrete_One
            // 
            this.cbxReader_Discrete_One.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_Discrete_One.FormattingEnabled = true;
            this.cbxReader_Discrete_One.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64", "65", "66", "67", "68", "69",
            "70", "71", "72", "73", "74", "75", "76", "77", "78", "79",
            "80"});
            this.cbxReader_Discrete_One.Location = new System.Drawing.Point(90, 4);
            this.cbxReader_Discrete_One.Name = "cbxReader_Discrete_One";
            this.cbxReader_Discrete_One.Size = new System.Drawing.Size(60, 21);
            this.cbxReader_Discrete_One.SelectedIndexChanged += new System.EventHandler(this.cbxReader_Discrete_SelectedIndexChanged);
            // 
            // lblReader_Discrete_Two
            // 
            this.lblReader_Discrete_Two.AutoSize = true;
            this.lblReader_Discrete_Two.Location = new System.Drawing.Point(156, 4);
            this.lblReader_Discrete_Two.Name = "lblReader_Discrete_Two";
            this.lblReader_Discrete_Two.Size = new System.Drawing.Size(74, 20);
            this.lblReader_Discrete_Two.Text = "Length 2 :";
            // 
            // cbxReader_Discrete_Two
            // 
            this.cbxReader_Discrete_Two.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_Discrete_Two.FormattingEnabled = true;
            this.cbxReader_Discrete_Two.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64", "65", "66", "67", "68", "69",
            "70", "71", "72", "73", "74", "75", "76", "77", "78", "79",
            "80"});
            this.cbxReader_Discrete_Two.Location = new System.Drawing.Point(236, 4);
            this.cbxReader_Discrete_Two.Name = "cbxReader_Discrete_Two";
            this.cbxReader_Discrete_Two.Size = new System.Drawing.Size(60, 21);
            this.cbxReader_Discrete_Two.SelectedIndexChanged += new System.EventHandler(this.cbxReader_Discrete_SelectedIndexChanged);
            // 
            // panReader_Codabar
            // 
            this.panReader_Codabar.Controls.Add(this.chkReader_Codabar_Enable);
            this.panReader_Codabar.Controls.Add(this.panReader_Codabar_Enable);
            this.panReader_Codabar.Location = new System.Drawing.Point(240, 36);
            this.panReader_Codabar.Name = "panReader_Codabar";
            this.panReader_Codabar.Size = new System.Drawing.Size(510, 440);
            this.panReader_Codabar.Visible = false;
            // 
            // chkReader_Codabar_Enable
            // 
            this.chkReader_Codabar_Enable.AutoSize = true;
            this.chkReader_Codabar_Enable.Location = new System.Drawing.Point(0, 4);
            this.chkReader_Codabar_Enable.Name = "chkReader_Codabar_Enable";
            this.chkReader_Codabar_Enable.Size = new System.Drawing.Size(122, 20);
            this.chkReader_Codabar_Enable.Text = "Enable Codabar";
            this.chkReader_Codabar_Enable.UseVisualStyleBackColor = true;
            this.chkReader_Codabar_Enable.CheckedChanged += new System.EventHandler(this.chkReader_Codabar_CheckedChanged);
            // 
            // panReader_Codabar_Enable
            // 
            this.panReader_Codabar_Enable.Controls.Add(this.lblReader_Codabar_One);
            this.panReader_Codabar_Enable.Controls.Add(this.cbxReader_Codabar_One);
            this.panReader_Codabar_Enable.Controls.Add(this.lblReader_Codabar_Two);
            this.panReader_Codabar_Enable.Controls.Add(this.cbxReader_Codabar_Two);
            this.panReader_Codabar_Enable.Location = new System.Drawing.Point(0, 30);
            this.panReader_Codabar_Enable.Name = "panReader_Codabar_Enable";
            this.panReader_Codabar_Enable.Size = new System.Drawing.Size(500, 300);
            // 
            // lblReader_Codabar_One
            // 
            this.lblReader_Codabar_One.AutoSize = true;
            this.lblReader_Codabar_One.Location = new System.Drawing.Point(10, 4);
            this.lblReader_Codabar_One.Name = "lblReader_Codabar_One";
            this.lblReader_Codabar_One.Size = new System.Drawing.Size(74, 20);
            this.lblReader_Codabar_One.Text = "Length 1 :";
            // 
            // cbxReader_Codabar_One
            // 
            this.cbxReader_Codabar_One.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_Codabar_One.FormattingEnabled = true;
            this.cbxReader_Codabar_One.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64", "65", "66", "67", "68", "69",
            "70", "71", "72", "73", "74", "75", "76", "77", "78", "79",
            "80"});
            this.cbxReader_Codabar_One.Location = new System.Drawing.Point(90, 4);
            this.cbxReader_Codabar_One.Name = "cbxReader_Codabar_One";
            this.cbxReader_Codabar_One.Size = new System.Drawing.Size(60, 21);
            this.cbxReader_Codabar_One.SelectedIndexChanged += new System.EventHandler(this.cbxReader_Codabar_SelectedIndexChanged);
            // 
            // lblReader_Codabar_Two
            // 
            this.lblReader_Codabar_Two.AutoSize = true;
            this.lblReader_Codabar_Two.Location = new System.Drawing.Point(156, 4);
            this.lblReader_Codabar_Two.Name = "lblReader_Codabar_Two";
            this.lblReader_Codabar_Two.Size = new System.Drawing.Size(74, 20);
            this.lblReader_Codabar_Two.Text = "Length 2 :";
            // 
            // cbxReader_Codabar_Two
            // 
            this.cbxReader_Codabar_Two.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_Codabar_Two.FormattingEnabled = true;
            this.cbxReader_Codabar_Two.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64", "65", "66", "67", "68", "69",
            "70", "71", "72", "73", "74", "75", "76", "77", "78", "79",
            "80"});
            this.cbxReader_Codabar_Two.Location = new System.Drawing.Point(236, 4);
            this.cbxReader_Codabar_Two.Name = "cbxReader_Codabar_Two";
            this.cbxReader_Codabar_Two.Size = new System.Drawing.Size(60, 21);
            this.cbxReader_Codabar_Two.SelectedIndexChanged += new System.EventHandler(this.cbxReader_Codabar_SelectedIndexChanged);
            // 
            // panReader_MSI
            // 
            this.panReader_MSI.Controls.Add(this.chkReader_MSI_Enable);
            this.panReader_MSI.Controls.Add(this.panReader_MSI_Enable);
            this.panReader_MSI.Location = new System.Drawing.Point(240, 36);
            this.panReader_MSI.Name = "panReader_MSI";
            this.panReader_MSI.Size = new System.Drawing.Size(510, 440);
            this.panReader_MSI.Visible = false;
            // 
            // chkReader_MSI_Enable
            // 
            this.chkReader_MSI_Enable.AutoSize = true;
            this.chkReader_MSI_Enable.Location = new System.Drawing.Point(0, 4);
            this.chkReader_MSI_Enable.Name = "chkReader_MSI_Enable";
            this.chkReader_MSI_Enable.Size = new System.Drawing.Size(94, 20);
            this.chkReader_MSI_Enable.Text = "Enable MSI";
            this.chkReader_MSI_Enable.UseVisualStyleBackColor = true;
            this.chkReader_MSI_Enable.CheckedChanged += new System.EventHandler(this.chkReader_MSI_CheckedChanged);
            // 
            // panReader_MSI_Enable
            // 
            this.panReader_MSI_Enable.Controls.Add(this.chkReader_MSI_SCD);
            this.panReader_MSI_Enable.Controls.Add(this.lblReader_MSI_CD);
            this.panReader_MSI_Enable.Controls.Add(this.cbxReader_MSI_CD);
            this.panReader_MSI_Enable.Controls.Add(this.lblReader_MSI_CDA);
            this.panReader_MSI_Enable.Controls.Add(this.cbxReader_MSI_CDA);
            this.panReader_MSI_Enable.Controls.Add(this.lblReader_MSI_One);
            this.panReader_MSI_Enable.Controls.Add(this.cbxReader_MSI_One);
            this.panReader_MSI_Enable.Controls.Add(this.lblReader_MSI_Two);
            this.panReader_MSI_Enable.Controls.Add(this.cbxReader_MSI_Two);
            this.panReader_MSI_Enable.Location = new System.Drawing.Point(0, 30);
            this.panReader_MSI_Enable.Name = "panReader_MSI_Enable";
            this.panReader_MSI_Enable.Size = new System.Drawing.Size(500, 300);
            // 
            // chkReader_MSI_SCD
            // 
            this.chkReader_MSI_SCD.AutoSize = true;
            this.chkReader_MSI_SCD.Location = new System.Drawing.Point(10, 4);
            this.chkReader_MSI_SCD.Name = "chkReader_MSI_SCD";
            this.chkReader_MSI_SCD.Size = new System.Drawing.Size(136, 20);
            this.chkReader_MSI_SCD.Text = "Send check digit";
            this.chkReader_MSI_SCD.UseVisualStyleBackColor = true;
            this.chkReader_MSI_SCD.CheckedChanged += new System.EventHandler(this.chkReader_MSI_CheckedChanged);
            // 
            // lblReader_MSI_CD
            // 
            this.lblReader_MSI_CD.AutoSize = true;
            this.lblReader_MSI_CD.Location = new System.Drawing.Point(152, 4);
            this.lblReader_MSI_CD.Name = "lblReader_MSI_CD";
            this.lblReader_MSI_CD.Size = new System.Drawing.Size(102, 20);
            this.lblReader_MSI_CD.Text = "Check digits :";
            // 
            // cbxReader_MSI_CD
            // 
            this.cbxReader_MSI_CD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_MSI_CD.FormattingEnabled = true;
            this.cbxReader_MSI_CD.Items.AddRange(new object[] {
            "One Check Digit", "Two Check Digits"});
            this.cbxReader_MSI_CD.Location = new System.Drawing.Point(260, 4);
            this.cbxReader_MSI_CD.Name = "cbxReader_MSI_CD";
            this.cbxReader_MSI_CD.Size = new System.Drawing.Size(200, 21);
            this.cbxReader_MSI_CD.SelectedIndexChanged += new System.EventHandler(this.cbxReader_MSI_SelectedIndexChanged);
            // 
            // lblReader_MSI_CDA
            // 
            this.lblReader_MSI_CDA.AutoSize = true;
            this.lblReader_MSI_CDA.Location = new System.Drawing.Point(10, 31);
            this.lblReader_MSI_CDA.Name = "lblReader_MSI_CDA";
            this.lblReader_MSI_CDA.Size = new System.Drawing.Size(81, 20);
            this.lblReader_MSI_CDA.Text = "Algorithm :";
            // 
            // cbxReader_MSI_CDA
            // 
            this.cbxReader_MSI_CDA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_MSI_CDA.FormattingEnabled = true;
            this.cbxReader_MSI_CDA.Items.AddRange(new object[] {
            "MOD 10/MOD 11", "MOD 10/MOD 10"});
            this.cbxReader_MSI_CDA.Location = new System.Drawing.Point(97, 31);
            this.cbxReader_MSI_CDA.Name = "cbxReader_MSI_CDA";
            this.cbxReader_MSI_CDA.Size = new System.Drawing.Size(200, 21);
            this.cbxReader_MSI_CDA.SelectedIndexChanged += new System.EventHandler(this.cbxReader_MSI_SelectedIndexChanged);
            // 
            // lblReader_MSI_One
            // 
            this.lblReader_MSI_One.AutoSize = true;
            this.lblReader_MSI_One.Location = new System.Drawing.Point(10, 58);
            this.lblReader_MSI_One.Name = "lblReader_MSI_One";
            this.lblReader_MSI_One.Size = new System.Drawing.Size(74, 20);
            this.lblReader_MSI_One.Text = "Length 1 :";
            // 
            // cbxReader_MSI_One
            // 
            this.cbxReader_MSI_One.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_MSI_One.FormattingEnabled = true;
            this.cbxReader_MSI_One.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64", "65", "66", "67", "68", "69",
            "70", "71", "72", "73", "74", "75", "76", "77", "78", "79",
            "80"});
            this.cbxReader_MSI_One.Location = new System.Drawing.Point(90, 58);
            this.cbxReader_MSI_One.Name = "cbxReader_MSI_One";
            this.cbxReader_MSI_One.Size = new System.Drawing.Size(60, 21);
            this.cbxReader_MSI_One.SelectedIndexChanged += new System.EventHandler(this.cbxReader_MSI_SelectedIndexChanged);
            // 
            // lblReader_MSI_Two
            // 
            this.lblReader_MSI_Two.AutoSize = true;
            this.lblReader_MSI_Two.Location = new System.Drawing.Point(156, 58);
            this.lblReader_MSI_Two.Name = "lblReader_MSI_Two";
            this.lblReader_MSI_Two.Size = new System.Drawing.Size(74, 20);
            this.lblReader_MSI_Two.Text = "Length 2 :";
            // 
            // cbxReader_MSI_Two
            // 
            this.cbxReader_MSI_Two.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_MSI_Two.FormattingEnabled = true;
            this.cbxReader_MSI_Two.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64", "65", "66", "67", "68", "69",
            "70", "71", "72", "73", "74", "75", "76", "77", "78", "79",
            "80"});
            this.cbxReader_MSI_Two.Location = new System.Drawing.Point(236, 58);
            this.cbxReader_MSI_Two.Name = "cbxReader_MSI_Two";
            this.cbxReader_MSI_Two.Size = new System.Drawing.Size(60, 21);
            this.cbxReader_MSI_Two.SelectedIndexChanged += new System.EventHandler(this.cbxReader_MSI_SelectedIndexChanged);
            // 
            // panReader_Matrix
            // 
            this.panReader_Matrix.Controls.Add(this.chkReader_Matrix_Enable);
            this.panReader_Matrix.Controls.Add(this.panReader_Matrix_Enable);
            this.panReader_Matrix.Location = new System.Drawing.Point(240, 36);
            this.panReader_Matrix.Name = "panReader_Matrix";
            this.panReader_Matrix.Size = new System.Drawing.Size(510, 440);
            this.panReader_Matrix.Visible = false;
            // 
            // chkReader_Matrix_Enable
            // 
            this.chkReader_Matrix_Enable.AutoSize = true;
            this.chkReader_Matrix_Enable.Location = new System.Drawing.Point(0, 4);
            this.chkReader_Matrix_Enable.Name = "chkReader_Matrix_Enable";
            this.chkReader_Matrix_Enable.Size = new System.Drawing.Size(164, 20);
            this.chkReader_Matrix_Enable.Text = "Enable Matrix 2 of 5";
            this.chkReader_Matrix_Enable.UseVisualStyleBackColor = true;
            this.chkReader_Matrix_Enable.CheckedChanged += new System.EventHandler(this.chkReader_Matrix_CheckedChanged);
            // 
            // panReader_Matrix_Enable
            // 
            this.panReader_Matrix_Enable.Controls.Add(this.chkReader_Matrix_CD);
            this.panReader_Matrix_Enable.Controls.Add(this.chkReader_Matrix_SCD);
            this.panReader_Matrix_Enable.Controls.Add(this.lblReader_Matrix_One);
            this.panReader_Matrix_Enable.Controls.Add(this.cbxReader_Matrix_One);
            this.panReader_Matrix_Enable.Controls.Add(this.lblReader_Matrix_Two);
            this.panReader_Matrix_Enable.Controls.Add(this.cbxReader_Matrix_Two);
            this.panReader_Matrix_Enable.Location = new System.Drawing.Point(0, 30);
            this.panReader_Matrix_Enable.Name = "panReader_Matrix_Enable";
            this.panReader_Matrix_Enable.Size = new System.Drawing.Size(500, 300);
            // 
            // chkReader_Matrix_CD
            // 
            this.chkReader_Matrix_CD.AutoSize = true;
            this.chkReader_Matrix_CD.Location = new System.Drawing.Point(10, 4);
            this.chkReader_Matrix_CD.Name = "chkReader_Matrix_CD";
            this.chkReader_Matrix_CD.Size = new System.Drawing.Size(101, 20);
            this.chkReader_Matrix_CD.Text = "Check digit";
            this.chkReader_Matrix_CD.UseVisualStyleBackColor = true;
            this.chkReader_Matrix_CD.CheckedChanged += new System.EventHandler(this.chkReader_Matrix_CheckedChanged);
            // 
            // chkReader_Matrix_SCD
            // 
            this.chkReader_Matrix_SCD.AutoSize = true;
            this.chkReader_Matrix_SCD.Location = new System.Drawing.Point(117, 4);
            this.chkReader_Matrix_SCD.Name = "chkReader_Matrix_SCD";
            this.chkReader_Matrix_SCD.Size = new System.Drawing.Size(136, 20);
            this.chkReader_Matrix_SCD.Text = "Send check digit";
            this.chkReader_Matrix_SCD.UseVisualStyleBackColor = true;
            this.chkReader_Matrix_SCD.CheckedChanged += new System.EventHandler(this.chkReader_Matrix_CheckedChanged);
            // 
            // lblReader_Matrix_One
            // 
            this.lblReader_Matrix_One.AutoSize = true;
            this.lblReader_Matrix_One.Location = new System.Drawing.Point(10, 30);
            this.lblReader_Matrix_One.Name = "lblReader_Matrix_One";
            this.lblReader_Matrix_One.Size = new System.Drawing.Size(74, 20);
            this.lblReader_Matrix_One.Text = "Length 1 :";
            // 
            // cbxReader_Matrix_One
            // 
            this.cbxReader_Matrix_One.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_Matrix_One.FormattingEnabled = true;
            this.cbxReader_Matrix_One.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64", "65", "66", "67", "68", "69",
            "70", "71", "72", "73", "74", "75", "76", "77", "78", "79",
            "80"});
            this.cbxReader_Matrix_One.Location = new System.Drawing.Point(90, 30);
            this.cbxReader_Matrix_One.Name = "cbxReader_Matrix_One";
            this.cbxReader_Matrix_One.Size = new System.Drawing.Size(60, 21);
            this.cbxReader_Matrix_One.SelectedIndexChanged += new System.EventHandler(this.cbxReader_Matrix_SelectedIndexChanged);
            // 
            // lblReader_Matrix_Two
            // 
            this.lblReader_Matrix_Two.AutoSize = true;
            this.lblReader_Matrix_Two.Location = new System.Drawing.Point(156, 30);
            this.lblReader_Matrix_Two.Name = "lblReader_Matrix_Two";
            this.lblReader_Matrix_Two.Size = new System.Drawing.Size(74, 20);
            this.lblReader_Matrix_Two.Text = "Length 2 :";
            // 
            // cbxReader_Matrix_Two
            // 
            this.cbxReader_Matrix_Two.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_Matrix_Two.FormattingEnabled = true;
            this.cbxReader_Matrix_Two.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64", "65", "66", "67", "68", "69",
            "70", "71", "72", "73", "74", "75", "76", "77", "78", "79",
            "80"});
            this.cbxReader_Matrix_Two.Location = new System.Drawing.Point(236, 30);
            this.cbxReader_Matrix_Two.Name = "cbxReader_Matrix_Two";
            this.cbxReader_Matrix_Two.Size = new System.Drawing.Size(60, 21);
            this.cbxReader_Matrix_Two.SelectedIndexChanged += new System.EventHandler(this.cbxReader_Matrix_SelectedIndexChanged);
            // 
            // panReader_Postal
            // 
            this.panReader_Postal.Controls.Add(this.chkReader_USPostnet_Enable);
            this.panReader_Postal.Controls.Add(this.chkReader_USPlanet_Enable);
            this.panReader_Postal.Controls.Add(this.chkReader_USPlanet_SCD);
            this.panReader_Postal.Controls.Add(this.chkReader_UkPostal_Enable);
            this.panReader_Postal.Controls.Add(this.chkReader_UkPostal_SCD);
            this.panReader_Postal.Controls.Add(this.chkReader_Japan_Enable);
            this.panReader_Postal.Controls.Add(this.chkReader_Australia_Enable);
            this.panReader_Postal.Controls.Add(this.chkReader_Netherlands_Enable);
            this.panReader_Postal.Controls.Add(this.chkReader_USPS_4CD_Enable);
            this.panReader_Postal.Controls.Add(this.chkReader_UPU_Enable);
            this.panReader_Postal.Location = new System.Drawing.Point(240, 36);
            this.panReader_Postal.Name = "panReader_Postal";
            this.panReader_Postal.Size = new System.Drawing.Size(510, 440);
            this.panReader_Postal.Visible = false;
            // 
            // chkReader_USPostnet_Enable
            // 
            this.chkReader_USPostnet_Enable.AutoSize = true;
            this.chkReader_USPostnet_Enable.Location = new System.Drawing.Point(0, 4);
            this.chkReader_USPostnet_Enable.Name = "chkReader_USPostnet_Enable";
            this.chkReader_USPostnet_Enable.Size = new System.Drawing.Size(94, 20);
            this.chkReader_USPostnet_Enable.Text = "US Postnet";
            this.chkReader_USPostnet_Enable.UseVisualStyleBackColor = true;
            this.chkReader_USPostnet_Enable.CheckedChanged += new System.EventHandler(this.chkReader_Postal_CheckedChanged);
            // 
            // chkReader_USPlanet_Enable
            // 
            this.chkReader_USPlanet_Enable.AutoSize = true;
            this.chkReader_USPlanet_Enable.Location = new System.Drawing.Point(100, 4);
            this.chkReader_USPlanet_Enable.Name = "chkReader_USPlanet_Enable";
            this.chkReader_USPlanet_Enable.Size = new System.Drawing.Size(87, 20);
            this.chkReader_USPlanet_Enable.Text = "US Planet";
            this.chkReader_USPlanet_Enable.UseVisualStyleBackColor = true;
            this.chkReader_USPlanet_Enable.CheckedChanged += new System.EventHandler(this.chkReader_Postal_CheckedChanged);
            // 
            // chkReader_USPlanet_SCD
            // 
            this.chkReader_USPlanet_SCD.AutoSize = true;
            this.chkReader_USPlanet_SCD.Location = new System.Drawing.Point(193, 4);
            this.chkReader_USPlanet_SCD.Name = "chkReader_USPlanet_SCD";
            this.chkReader_USPlanet_SCD.Size = new System.Drawing.Size(206, 20);
            this.chkReader_USPlanet_SCD.Text = "US postal send check digit";
            this.chkReader_USPlanet_SCD.UseVisualStyleBackColor = true;
            this.chkReader_USPlanet_SCD.CheckedChanged += new System.EventHandler(this.chkReader_Postal_CheckedChanged);
            // 
            // chkReader_UkPostal_Enable
            // 
            this.chkReader_UkPostal_Enable.AutoSize = true;
            this.chkReader_UkPostal_Enable.Location = new System.Drawing.Point(405, 4);
            this.chkReader_UkPostal_Enable.Name = "chkReader_UkPostal_Enable";
            this.chkReader_UkPostal_Enable.Size = new System.Drawing.Size(87, 20);
            this.chkReader_UkPostal_Enable.Text = "UK Postal";
            this.chkReader_UkPostal_Enable.UseVisualStyleBackColor = true;
            this.chkReader_UkPostal_Enable.CheckedChanged += new System.EventHandler(this.chkReader_Postal_CheckedChanged);
            // 
            // chkReader_UkPostal_SCD
            // 
            this.chkReader_UkPostal_SCD.AutoSize = true;
            this.chkReader_UkPostal_SCD.Location = new System.Drawing.Point(0, 30);
            this.chkReader_UkPostal_SCD.Name = "chkReader_UkPostal_SCD";
            this.chkReader_UkPostal_SCD.Size = new System.Drawing.Size(206, 20);
            this.chkReader_UkPostal_SCD.Text = "UK postal send check digit";
            this.chkReader_UkPostal_SCD.UseVisualStyleBackColor = true;
            this.chkReader_UkPostal_SCD.CheckedChanged += new System.EventHandler(this.chkReader_Postal_CheckedChanged);
            // 
            // chkReader_Japan_Enable
            // 
            this.chkReader_Japan_Enable.AutoSize = true;
            this.chkReader_Japan_Enable.Location = new System.Drawing.Point(212, 30);
            this.chkReader_Japan_Enable.Name = "chkReader_Japan_Enable";
            this.chkReader_Japan_Enable.Size = new System.Drawing.Size(108, 20);
            this.chkReader_Japan_Enable.Text = "Japan Postal";
            this.chkReader_Japan_Enable.UseVisualStyleBackColor = true;
            this.chkReader_Japan_Enable.CheckedChanged += new System.EventHandler(this.chkReader_Postal_CheckedChanged);
            // 
            // chkReader_Australia_Enable
            // 
            this.chkReader_Australia_Enable.AutoSize = true;
            this.chkReader_Australia_Enable.Location = new System.Drawing.Point(326, 30);
            this.chkReader_Australia_Enable.Name = "chkReader_Australia_Enable";
            this.chkReader_Australia_Enable.Size = new System.Drawing.Size(122, 20);
            this.chkReader_Australia_Enable.Text = "Australia Post";
            this.chkReader_Australia_Enable.UseVisualStyleBackColor = true;
            this.chkReader_Australia_Enable.CheckedChanged += new System.EventHandler(this.chkReader_Postal_CheckedChanged);
            // 
            // chkReader_Netherlands_Enable
            // 
            this.chkReader_Netherlands_Enable.AutoSize = true;
            this.chkReader_Netherlands_Enable.Location = new System.Drawing.Point(0, 56);
            this.chkReader_Netherlands_Enable.Name = "chkReader_Netherlands_Enable";
            this.chkReader_Netherlands_Enable.Size = new System.Drawing.Size(164, 20);
            this.chkReader_Netherlands_Enable.Text = "Netherlands KIX Code";
            this.chkReader_Netherlands_Enable.UseVisualStyleBackColor = true;
            this.chkReader_Netherlands_Enable.CheckedChanged += new System.EventHandler(this.chkReader_Postal_CheckedChanged);
            // 
            // chkReader_USPS_4CD_Enable
            // 
            this.chkReader_USPS_4CD_Enable.AutoSize = true;
            this.chkReader_USPS_4CD_Enable.Location = new System.Drawing.Point(170, 56);
            this.chkReader_USPS_4CD_Enable.Name = "chkReader_USPS_4CD_Enable";
            this.chkReader_USPS_4CD_Enable.Size = new System.Drawing.Size(80, 20);
            this.chkReader_USPS_4CD_Enable.Text = "USPS 4CB";
            this.chkReader_USPS_4CD_Enable.UseVisualStyleBackColor = true;
            this.chkReader_USPS_4CD_Enable.CheckedChanged += new System.EventHandler(this.chkReader_Postal_CheckedChanged);
            // 
            // chkReader_UPU_Enable
            // 
            this.chkReader_UPU_Enable.AutoSize = true;
            this.chkReader_UPU_Enable.Location = new System.Drawing.Point(256, 56);
            this.chkReader_UPU_Enable.Name = "chkReader_UPU_Enable";
            this.chkReader_UPU_Enable.Size = new System.Drawing.Size(129, 20);
            this.chkReader_UPU_Enable.Text = "UPU FICS Postal";
            this.chkReader_UPU_Enable.UseVisualStyleBackColor = true;
            this.chkReader_UPU_Enable.CheckedChanged += new System.EventHandler(this.chkReader_Postal_CheckedChanged);
            // 
            // panReader_GS1_Databar
            // 
            this.panReader_GS1_Databar.Controls.Add(this.chkReader_GS1_Enable);
            this.panReader_GS1_Databar.Controls.Add(this.panReader_GS1_Enable);
            this.panReader_GS1_Databar.Location = new System.Drawing.Point(240, 36);
            this.panReader_GS1_Databar.Name = "panReader_GS1_Databar";
            this.panReader_GS1_Databar.Size = new System.Drawing.Size(510, 440);
            this.panReader_GS1_Databar.Visible = false;
            // 
            // chkReader_GS1_Enable
            // 
            this.chkReader_GS1_Enable.AutoSize = true;
            this.chkReader_GS1_Enable.Location = new System.Drawing.Point(0, 4);
            this.chkReader_GS1_Enable.Name = "chkReader_GS1_Enable";
            this.chkReader_GS1_Enable.Size = new System.Drawing.Size(171, 20);
            this.chkReader_GS1_Enable.Text = "Enable GS1 DataBar-14";
            this.chkReader_GS1_Enable.UseVisualStyleBackColor = true;
            this.chkReader_GS1_Enable.CheckedChanged += new System.EventHandler(this.chkReader_GS1_CheckedChanged);
            // 
            // panReader_GS1_Enable
            // 
            this.panReader_GS1_Enable.Controls.Add(this.chkReader_GS1_Limited);
            this.panReader_GS1_Enable.Controls.Add(this.chkReader_GS1_Expanded);
            this.panReader_GS1_Enable.Location = new System.Drawing.Point(0, 30);
            this.panReader_GS1_Enable.Name = "panReader_GS1_Enable";
            this.panReader_GS1_Enable.Size = new System.Drawing.Size(500, 300);
            // 
            // chkReader_GS1_Limited
            // 
            this.chkReader_GS1_Limited.AutoSize = true;
            this.chkReader_GS1_Limited.Location = new System.Drawing.Point(10, 4);
            this.chkReader_GS1_Limited.Name = "chkReader_GS1_Limited";
            this.chkReader_GS1_Limited.Size = new System.Drawing.Size(157, 20);
            this.chkReader_GS1_Limited.Text = "GS1 DataBar Limited";
            this.chkReader_GS1_Limited.UseVisualStyleBackColor = true;
            this.chkReader_GS1_Limited.CheckedChanged += new System.EventHandler(this.chkReader_GS1_CheckedChanged);
            // 
            // chkReader_GS1_Expanded
            // 
            this.chkReader_GS1_Expanded.AutoSize = true;
            this.chkReader_GS1_Expanded.Location = new System.Drawing.Point(10, 30);
            this.chkReader_GS1_Expanded.Name = "chkReader_GS1_Expanded";
            this.chkReader_GS1_Expanded.Size = new System.Drawing.Size(164, 20);
            this.chkReader_GS1_Expanded.Text = "GS1 DataBar Expanded";
            this.chkReader_GS1_Expanded.UseVisualStyleBackColor = true;
            this.chkReader_GS1_Expanded.CheckedChanged += new System.EventHandler(this.chkReader_GS1_CheckedChanged);
            // 
            // panReader_Other1
            // 
            this.panReader_Other1.Controls.Add(this.chkReader_GS128_Emulation);
            this.panReader_Other1.Controls.Add(this.chkReader_Chinese25_Enable);
            this.panReader_Other1.Controls.Add(this.chkReader_Korean35_Enable);
            this.panReader_Other1.Controls.Add(this.lblReader_Inverse_1D);
            this.panReader_Other1.Controls.Add(this.cbxReader_Inverse_1D);
            this.panReader_Other1.Controls.Add(this.chk2D_Inverse_1D);
            this.panReader_Other1.Location = new System.Drawing.Point(240, 36);
            this.panReader_Other1.Name = "panReader_Other1";
            this.panReader_Other1.Size = new System.Drawing.Size(510, 440);
            this.panReader_Other1.Visible = false;
            // 
            // chkReader_GS128_Emulation
            // 
            this.chkReader_GS128_Emulation.AutoSize = true;
            this.chkReader_GS128_Emulation.Location = new System.Drawing.Point(0, 4);
            this.chkReader_GS128_Emulation.Name = "chkReader_GS128_Emulation";
            this.chkReader_GS128_Emulation.Size = new System.Drawing.Size(143, 20);
            this.chkReader_GS128_Emulation.Text = "GS1-128 emulation";
            this.chkReader_GS128_Emulation.UseVisualStyleBackColor = true;
            this.chkReader_GS128_Emulation.CheckedChanged += new System.EventHandler(this.chkReader_Other_CheckedChanged);
            // 
            // chkReader_Chinese25_Enable
            // 
            this.chkReader_Chinese25_Enable.AutoSize = true;
            this.chkReader_Chinese25_Enable.Location = new System.Drawing.Point(0, 30);
            this.chkReader_Chinese25_Enable.Name = "chkReader_Chinese25_Enable";
            this.chkReader_Chinese25_Enable.Size = new System.Drawing.Size(122, 20);
            this.chkReader_Chinese25_Enable.Text = "Chinese 2 of 5";
            this.chkReader_Chinese25_Enable.UseVisualStyleBackColor = true;
            this.chkReader_Chinese25_Enable.CheckedChanged += new System.EventHandler(this.chkReader_Other_CheckedChanged);
            // 
            // chkReader_Korean35_Enable
            // 
            this.chkReader_Korean35_Enable.AutoSize = true;
            this.chkReader_Korean35_Enable.Location = new System.Drawing.Point(0, 56);
            this.chkReader_Korean35_Enable.Name = "chkReader_Korean35_Enable";
            this.chkReader_Korean35_Enable.Size = new System.Drawing.Size(115, 20);
            this.chkReader_Korean35_Enable.Text = "Korean 3 of 5";
            this.chkReader_Korean35_Enable.UseVisualStyleBackColor = true;
            this.chkReader_Korean35_Enable.CheckedChanged += new System.EventHandler(this.chkReader_Other_CheckedChanged);
            // 
            // lblReader_Inverse_1D
            // 
            this.lblReader_Inverse_1D.AutoSize = true;
            this.lblReader_Inverse_1D.Location = new System.Drawing.Point(0, 82);
            this.lblReader_Inverse_1D.Name = "lblReader_Inverse_1D";
            this.lblReader_Inverse_1D.Size = new System.Drawing.Size(88, 20);
            this.lblReader_Inverse_1D.Text = "Inverse 1D :";
            // 
            // cbxReader_Inverse_1D
            // 
            this.cbxReader_Inverse_1D.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_Inverse_1D.FormattingEnabled = true;
            this.cbxReader_Inverse_1D.Items.AddRange(new object[] {
            "Regular Only", "Inverse Only", "Inverse Autodetect"});
            this.cbxReader_Inverse_1D.Location = new System.Drawing.Point(94, 82);
            this.cbxReader_Inverse_1D.Name = "cbxReader_Inverse_1D";
            this.cbxReader_Inverse_1D.Size = new System.Drawing.Size(200, 21);
            this.cbxReader_Inverse_1D.SelectedIndexChanged += new System.EventHandler(this.cbxReader_Other_SelectedIndexChanged);
            // 
            // chk2D_Inverse_1D
            // 
            this.chk2D_Inverse_1D.AutoSize = true;
            this.chk2D_Inverse_1D.Location = new System.Drawing.Point(0, 109);
            this.chk2D_Inverse_1D.Name = "chk2D_Inverse_1D";
            this.chk2D_Inverse_1D.Size = new System.Drawing.Size(94, 20);
            this.chk2D_Inverse_1D.Text = "Inverse 1D";
            this.chk2D_Inverse_1D.UseVisualStyleBackColor = true;
            this.chk2D_Inverse_1D.CheckedChanged += new System.EventHandler(this.chk2D_Inverse_1D_CheckedChanged);
            // 
            // panReader_PDF417
            // 
            this.panReader_PDF417.Controls.Add(this.chkReader_PDF417_Enable);
            this.panReader_PDF417.Controls.Add(this.panReader_PDF417_Enable);
            this.panReader_PDF417.Location = new System.Drawing.Point(240, 36);
            this.panReader_PDF417.Name = "panReader_PDF417";
            this.panReader_PDF417.Size = new System.Drawing.Size(510, 440);
            this.panReader_PDF417.Visible = false;
            // 
            // chkReader_PDF417_Enable
            // 
            this.chkReader_PDF417_Enable.AutoSize = true;
            this.chkReader_PDF417_Enable.Location = new System.Drawing.Point(0, 4);
            this.chkReader_PDF417_Enable.Name = "chkReader_PDF417_Enable";
            this.chkReader_PDF417_Enable.Size = new System.Drawing.Size(115, 20);
            this.chkReader_PDF417_Enable.Text = "Enable PDF417";
            this.chkReader_PDF417_Enable.UseVisualStyleBackColor = true;
            this.chkReader_PDF417_Enable.CheckedChanged += new System.EventHandler(this.chkReader_PDF417_CheckedChanged);
            // 
            // panReader_PDF417_Enable
            // 
            this.panReader_PDF417_Enable.Controls.Add(this.chkReader_PDF417_Micro);
            this.panReader_PDF417_Enable.Location = new System.Drawing.Point(0, 30);
            this.panReader_PDF417_Enable.Name = "panReader_PDF417_Enable";
            this.panReader_PDF417_Enable.Size = new System.Drawing.Size(500, 300);
            // 
            // chkReader_PDF417_Micro
            // 
            this.chkReader_PDF417_Micro.AutoSize = true;
            this.chkReader_PDF417_Micro.Location = new System.Drawing.Point(10, 4);
            this.chkReader_PDF417_Micro.Name = "chkReader_PDF417_Micro";
            this.chkReader_PDF417_Micro.Size = new System.Drawing.Size(101, 20);
            this.chkReader_PDF417_Micro.Text = "MicroPDF417";
            this.chkReader_PDF417_Micro.UseVisualStyleBackColor = true;
            this.chkReader_PDF417_Micro.CheckedChanged += new System.EventHandler(this.chkReader_PDF417_CheckedChanged);
            // 
            // panReader_DataMatrix
            // 
            this.panReader_DataMatrix.Controls.Add(this.chkReader_DataMatrix_Enable);
            this.panReader_DataMatrix.Controls.Add(this.panReader_DataMatrix_Enable);
            this.panReader_DataMatrix.Location = new System.Drawing.Point(240, 36);
            this.panReader_DataMatrix.Name = "panReader_DataMatrix";
            this.panReader_DataMatrix.Size = new System.Drawing.Size(510, 440);
            this.panReader_DataMatrix.Visible = false;
            // 
            // chkReader_DataMatrix_Enable
            // 
            this.chkReader_DataMatrix_Enable.AutoSize = true;
            this.chkReader_DataMatrix_Enable.Location = new System.Drawing.Point(0, 4);
            this.chkReader_DataMatrix_Enable.Name = "chkReader_DataMatrix_Enable";
            this.chkReader_DataMatrix_Enable.Size = new System.Drawing.Size(150, 20);
            this.chkReader_DataMatrix_Enable.Text = "Enable Data Matrix";
            this.chkReader_DataMatrix_Enable.UseVisualStyleBackColor = true;
            this.chkReader_DataMatrix_Enable.CheckedChanged += new System.EventHandler(this.chkReader_DataMatrix_CheckedChanged);
            // 
            // panReader_DataMatrix_Enable
            // 
            this.panReader_DataMatrix_Enable.Controls.Add(this.lblReader_DataMatrix_Inverse);
            this.panReader_DataMatrix_Enable.Controls.Add(this.cbxReader_DataMatrix_Inverse);
            this.panReader_DataMatrix_Enable.Location = new System.Drawing.Point(0, 30);
            this.panReader_DataMatrix_Enable.Name = "panReader_DataMatrix_Enable";
            this.panReader_DataMatrix_Enable.Size = new System.Drawing.Size(500, 300);
            // 
            // lblReader_DataMatrix_Inverse
            // 
            this.lblReader_DataMatrix_Inverse.AutoSize = true;
            this.lblReader_DataMatrix_Inverse.Location = new System.Drawing.Point(10, 4);
            this.lblReader_DataMatrix_Inverse.Name = "lblReader_DataMatrix_Inverse";
            this.lblReader_DataMatrix_Inverse.Size = new System.Drawing.Size(67, 20);
            this.lblReader_DataMatrix_Inverse.Text = "Inverse :";
            // 
            // cbxReader_DataMatrix_Inverse
            // 
            this.cbxReader_DataMatrix_Inverse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_DataMatrix_Inverse.FormattingEnabled = true;
            this.cbxReader_DataMatrix_Inverse.Items.AddRange(new object[] {
            "Regular Only", "Inverse Only", "Inverse Autodetect"});
            this.cbxReader_DataMatrix_Inverse.Location = new System.Drawing.Point(83, 4);
            this.cbxReader_DataMatrix_Inverse.Name = "cbxReader_DataMatrix_Inverse";
            this.cbxReader_DataMatrix_Inverse.Size = new System.Drawing.Size(200, 21);
            this.cbxReader_DataMatrix_Inverse.SelectedIndexChanged += new System.EventHandler(this.cbxReader_DataMatrix_SelectedIndexChanged);
            // 
            // panReader_QR
            // 
            this.panReader_QR.Controls.Add(this.chkReader_QR_Enable);
            this.panReader_QR.Controls.Add(this.panReader_QR_Enable);
            this.panReader_QR.Location = new System.Drawing.Point(240, 36);
            this.panReader_QR.Name = "panReader_QR";
            this.panReader_QR.Size = new System.Drawing.Size(510, 440);
            this.panReader_QR.Visible = false;
            // 
            // chkReader_QR_Enable
            // 
            this.chkReader_QR_Enable.AutoSize = true;
            this.chkReader_QR_Enable.Location = new System.Drawing.Point(0, 4);
            this.chkReader_QR_Enable.Name = "chkReader_QR_Enable";
            this.chkReader_QR_Enable.Size = new System.Drawing.Size(122, 20);
            this.chkReader_QR_Enable.Text = "Enable QR Code";
            this.chkReader_QR_Enable.UseVisualStyleBackColor = true;
            this.chkReader_QR_Enable.CheckedChanged += new System.EventHandler(this.chkReader_QR_CheckedChanged);
            // 
            // panReader_QR_Enable
            // 
            this.panReader_QR_Enable.Controls.Add(this.chkReader_MicroQR_Enable);
            this.panReader_QR_Enable.Controls.Add(this.lblReader_QR_Inverse);
            this.panReader_QR_Enable.Controls.Add(this.cbxReader_QR_Inverse);
            this.panReader_QR_Enable.Location = new System.Drawing.Point(0, 30);
            this.panReader_QR_Enable.Name = "panReader_QR_Enable";
            this.panReader_QR_Enable.Size = new System.Drawing.Size(500, 300);
            // 
            // chkReader_MicroQR_Enable
            // 
            this.chkReader_MicroQR_Enable.AutoSize = true;
            this.chkReader_MicroQR_Enable.Location = new System.Drawing.Point(10, 4);
            this.chkReader_MicroQR_Enable.Name = "chkReader_MicroQR_Enable";
            this.chkReader_MicroQR_Enable.Size = new System.Drawing.Size(73, 20);
            this.chkReader_MicroQR_Enable.Text = "MicroQR";
            this.chkReader_MicroQR_Enable.UseVisualStyleBackColor = true;
            this.chkReader_MicroQR_Enable.CheckedChanged += new System.EventHandler(this.chkReader_QR_CheckedChanged);
            // 
            // lblReader_QR_Inverse
            // 
            this.lblReader_QR_Inverse.AutoSize = true;
            this.lblReader_QR_Inverse.Location = new System.Drawing.Point(10, 30);
            this.lblReader_QR_Inverse.Name = "lblReader_QR_Inverse";
            this.lblReader_QR_Inverse.Size = new System.Drawing.Size(67, 20);
            this.lblReader_QR_Inverse.Text = "Inverse :";
            // 
            // cbxReader_QR_Inverse
            // 
            this.cbxReader_QR_Inverse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_QR_Inverse.FormattingEnabled = true;
            this.cbxReader_QR_Inverse.Items.AddRange(new object[] {
            "Regular Only", "Inverse Only", "Inverse Autodetect"});
            this.cbxReader_QR_Inverse.Location = new System.Drawing.Point(83, 30);
            this.cbxReader_QR_Inverse.Name = "cbxReader_QR_Inverse";
            this.cbxReader_QR_Inverse.Size = new System.Drawing.Size(200, 21);
            this.cbxReader_QR_Inverse.SelectedIndexChanged += new System.EventHandler(this.cbxReader_QR_SelectedIndexChanged);
            // 
            // panReader_Aztec
            // 
            this.panReader_Aztec.Controls.Add(this.chkReader_Aztec_Enable);
            this.panReader_Aztec.Controls.Add(this.panReader_Aztec_Enable);
            this.panReader_Aztec.Location = new System.Drawing.Point(240, 36);
            this.panReader_Aztec.Name = "panReader_Aztec";
            this.panReader_Aztec.Size = new System.Drawing.Size(510, 440);
            this.panReader_Aztec.Visible = false;
            // 
            // chkReader_Aztec_Enable
            // 
            this.chkReader_Aztec_Enable.AutoSize = true;
            this.chkReader_Aztec_Enable.Location = new System.Drawing.Point(0, 4);
            this.chkReader_Aztec_Enable.Name = "chkReader_Aztec_Enable";
            this.chkReader_Aztec_Enable.Size = new System.Drawing.Size(108, 20);
            this.chkReader_Aztec_Enable.Text = "Enable Aztec";
            this.chkReader_Aztec_Enable.UseVisualStyleBackColor = true;
            this.chkReader_Aztec_Enable.CheckedChanged += new System.EventHandler(this.chkReader_Aztec_CheckedChanged);
            // 
            // panReader_Aztec_Enable
            // 
            this.panReader_Aztec_Enable.Controls.Add(this.lblReader_Aztec_Inverse);
            this.panReader_Aztec_Enable.Controls.Add(this.cbxReader_Aztec_Inverse);
            this.panReader_Aztec_Enable.Location = new System.Drawing.Point(0, 30);
            this.panReader_Aztec_Enable.Name = "panReader_Aztec_Enable";
            this.panReader_Aztec_Enable.Size = new System.Drawing.Size(500, 300);
            // 
            // lblReader_Aztec_Inverse
            // 
            this.lblReader_Aztec_Inverse.AutoSize = true;
            this.lblReader_Aztec_Inverse.Location = new System.Drawing.Point(10, 4);
            this.lblReader_Aztec_Inverse.Name = "lblReader_Aztec_Inverse";
            this.lblReader_Aztec_Inverse.Size = new System.Drawing.Size(67, 20);
            this.lblReader_Aztec_Inverse.Text = "Inverse :";
            // 
            // cbxReader_Aztec_Inverse
            // 
            this.cbxReader_Aztec_Inverse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_Aztec_Inverse.FormattingEnabled = true;
            this.cbxReader_Aztec_Inverse.Items.AddRange(new object[] {
            "Regular Only", "Inverse Only", "Inverse Autodetect"});
            this.cbxReader_Aztec_Inverse.Location = new System.Drawing.Point(83, 4);
            this.cbxReader_Aztec_Inverse.Name = "cbxReader_Aztec_Inverse";
            this.cbxReader_Aztec_Inverse.Size = new System.Drawing.Size(200, 21);
            this.cbxReader_Aztec_Inverse.SelectedIndexChanged += new System.EventHandler(this.cbxReader_Aztec_SelectedIndexChanged);
            // 
            // panReader_Other2
            // 
            this.panReader_Other2.Controls.Add(this.chkReader_C128_Emulation);
            this.panReader_Other2.Controls.Add(this.chkReader_Maxicode_Enable);
            this.panReader_Other2.Location = new System.Drawing.Point(240, 36);
            this.panReader_Other2.Name = "panReader_Other2";
            this.panReader_Other2.Size = new System.Drawing.Size(510, 440);
            this.panReader_Other2.Visible = false;
            // 
            // chkReader_C128_Emulation
            // 
            this.chkReader_C128_Emulation.AutoSize = true;
            this.chkReader_C128_Emulation.Location = new System.Drawing.Point(0, 4);
            this.chkReader_C128_Emulation.Name = "chkReader_C128_Emulation";
            this.chkReader_C128_Emulation.Size = new System.Drawing.Size(150, 20);
            this.chkReader_C128_Emulation.Text = "Code 128 emulation";
            this.chkReader_C128_Emulation.UseVisualStyleBackColor = true;
            this.chkReader_C128_Emulation.CheckedChanged += new System.EventHandler(this.chkReader_Other2_CheckedChanged);
            // 
            // chkReader_Maxicode_Enable
            // 
            this.chkReader_Maxicode_Enable.AutoSize = true;
            this.chkReader_Maxicode_Enable.Location = new System.Drawing.Point(0, 30);
            this.chkReader_Maxicode_Enable.Name = "chkReader_Maxicode_Enable";
            this.chkReader_Maxicode_Enable.Size = new System.Drawing.Size(80, 20);
            this.chkReader_Maxicode_Enable.Text = "Maxicode";
            this.chkReader_Maxicode_Enable.UseVisualStyleBackColor = true;
            this.chkReader_Maxicode_Enable.CheckedChanged += new System.EventHandler(this.chkReader_Other2_CheckedChanged);
            // 
            // tbcMenu
            // 
            this.tbcMenu.Controls.Add(this.tabMenu);
            this.tbcMenu.Location = new System.Drawing.Point(8, 8);
            this.tbcMenu.Name = "tbcMenu";
            this.tbcMenu.Size = new System.Drawing.Size(770, 560);
            // 
            // tabMenu
            // 
            this.tabMenu.Controls.Add(this.chkMenu_Caption);
            this.tabMenu.Controls.Add(this.txtMenu_Caption);
            this.tabMenu.Controls.Add(this.lblMenu_ESC);
            this.tabMenu.Controls.Add(this.cbxMenu_ESC);
            this.tabMenu.Controls.Add(this.chkMenu_SaveCaption);
            this.tabMenu.Controls.Add(this.chkMenu_SaveItem);
            this.tabMenu.Controls.Add(this.chkMenu_PassDown);
            this.tabMenu.Controls.Add(this.lvwMenu);
            this.tabMenu.Controls.Add(this.btnMenu_Reset);
            this.tabMenu.Location = new System.Drawing.Point(4, 22);
            this.tabMenu.Name = "tabMenu";
            this.tabMenu.Size = new System.Drawing.Size(762, 534);
            this.tabMenu.UseVisualStyleBackColor = true;
            this.tabMenu.Text = "Menu 1";
            // 
            // chkMenu_Caption
            // 
            this.chkMenu_Caption.AutoSize = true;
            this.chkMenu_Caption.Location = new System.Drawing.Point(12, 12);
            this.chkMenu_Caption.Name = "chkMenu_Caption";
            this.chkMenu_Caption.Size = new System.Drawing.Size(87, 20);
            this.chkMenu_Caption.Tag = "Caption :";
            this.chkMenu_Caption.Text = "Caption :";
            this.chkMenu_Caption.UseVisualStyleBackColor = true;
            this.chkMenu_Caption.CheckedChanged += new System.EventHandler(this.chkMenu_Caption_CheckedChanged);
            // 
            // txtMenu_Caption
            // 
            this.txtMenu_Caption.Location = new System.Drawing.Point(107, 12);
            this.txtMenu_Caption.Name = "txtMenu_Caption";
            this.txtMenu_Caption.Size = new System.Drawing.Size(200, 20);
            this.txtMenu_Caption.MaxLength = 16;
            this.txtMenu_Caption.TextChanged += new System.EventHandler(this.txtMenu_Caption_TextChanged);
            // 
            // lblMenu_ESC
            // 
            this.lblMenu_ESC.AutoSize = true;
            this.lblMenu_ESC.Location = new System.Drawing.Point(315, 12);
            this.lblMenu_ESC.Name = "lblMenu_ESC";
            this.lblMenu_ESC.Size = new System.Drawing.Size(39, 20);
            this.lblMenu_ESC.Tag = "ESC :";
            this.lblMenu_ESC.Text = "ESC :";
            // 
            // cbxMenu_ESC
            // 
            this.cbxMenu_ESC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMenu_ESC.FormattingEnabled = true;
            this.cbxMenu_ESC.Items.AddRange(new object[] {
            "Main", "Form 1", "Form 2", "Form 3", "Form 4", "Form 5", "Form 6", "Form 7", "Form 8", "Form 9",
            "Form 10", "Menu 1", "Menu 2", "Menu 3", "Menu 4", "Menu 5", "Menu 6", "Menu 7", "Menu 8", "Menu 9",
            "Menu 10"});
            this.cbxMenu_ESC.Location = new System.Drawing.Point(362, 12);
            this.cbxMenu_ESC.Name = "cbxMenu_ESC";
            this.cbxMenu_ESC.Size = new System.Drawing.Size(120, 21);
            this.cbxMenu_ESC.SelectedIndexChanged += new System.EventHandler(this.cbxMenu_ESC_SelectedIndexChanged);
            // 
            // chkMenu_SaveCaption
            // 
            this.chkMenu_SaveCaption.AutoSize = true;
            this.chkMenu_SaveCaption.Location = new System.Drawing.Point(12, 41);
            this.chkMenu_SaveCaption.Name = "chkMenu_SaveCaption";
            this.chkMenu_SaveCaption.Size = new System.Drawing.Size(108, 20);
            this.chkMenu_SaveCaption.Tag = "Save caption";
            this.chkMenu_SaveCaption.Text = "Save caption";
            this.chkMenu_SaveCaption.UseVisualStyleBackColor = true;
            this.chkMenu_SaveCaption.CheckedChanged += new System.EventHandler(this.chkMenu_SaveCaption_CheckedChanged);
            // 
            // chkMenu_SaveItem
            // 
            this.chkMenu_SaveItem.AutoSize = true;
            this.chkMenu_SaveItem.Location = new System.Drawing.Point(128, 41);
            this.chkMenu_SaveItem.Name = "chkMenu_SaveItem";
            this.chkMenu_SaveItem.Size = new System.Drawing.Size(150, 20);
            this.chkMenu_SaveItem.Tag = "Save selected item";
            this.chkMenu_SaveItem.Text = "Save selected item";
            this.chkMenu_SaveItem.UseVisualStyleBackColor = true;
            this.chkMenu_SaveItem.CheckedChanged += new System.EventHandler(this.chkMenu_SaveItem_CheckedChanged);
            // 
            // chkMenu_PassDown
            // 
            this.chkMenu_PassDown.AutoSize = true;
            this.chkMenu_PassDown.Location = new System.Drawing.Point(286, 41);
            this.chkMenu_PassDown.Name = "chkMenu_PassDown";
            this.chkMenu_PassDown.Size = new System.Drawing.Size(87, 20);
            this.chkMenu_PassDown.Tag = "Pass down";
            this.chkMenu_PassDown.Text = "Pass down";
            this.chkMenu_PassDown.UseVisualStyleBackColor = true;
            this.chkMenu_PassDown.CheckedChanged += new System.EventHandler(this.chkMenu_PassDown_CheckedChanged);
            // 
            // lvwMenu
            // 
            this.lvwMenu.Location = new System.Drawing.Point(12, 69);
            this.lvwMenu.Name = "lvwMenu";
            this.lvwMenu.Size = new System.Drawing.Size(560, 290);
            this.lvwMenu.FullRowSelect = true;
            this.lvwMenu.GridLines = true;
            this.lvwMenu.HideSelection = false;
            this.lvwMenu.MultiSelect = false;
            this.lvwMenu.UseCompatibleStateImageBehavior = false;
            this.lvwMenu.View = System.Windows.Forms.View.Details;
            this.lvwMenu.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colMenu_0,
            this.colMenu_1,
            this.colMenu_2});
            this.lvwMenu.SelectedIndexChanged += new System.EventHandler(this.lvwMenu_SelectedIndexChanged);
            this.lvwMenu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwMenu_MouseDown);
            this.lvwMenu.Click += new System.EventHandler(this.lvwMenu_Click);
            // 
            // btnMenu_Reset
            // 
            this.btnMenu_Reset.Location = new System.Drawing.Point(12, 367);
            this.btnMenu_Reset.Name = "btnMenu_Reset";
            this.btnMenu_Reset.Size = new System.Drawing.Size(160, 26);
            this.btnMenu_Reset.Tag = "Reset menu";
            this.btnMenu_Reset.Text = "Reset menu";
            this.btnMenu_Reset.UseVisualStyleBackColor = true;
            this.btnMenu_Reset.Click += new System.EventHandler(this.btnMenu_Reset_Click);
            // 
            // tbcLookup
            // 
            this.tbcLookup.Controls.Add(this.tabLookup);
            this.tbcLookup.Location = new System.Drawing.Point(8, 8);
            this.tbcLookup.Name = "tbcLookup";
            this.tbcLookup.Size = new System.Drawing.Size(770, 560);
            // 
            // tabLookup
            // 
            this.tabLookup.Controls.Add(this.lblLookUp_Number);
            this.tabLookup.Controls.Add(this.cbxLookUp_Number);
            this.tabLookup.Controls.Add(this.gbxLookUp_Properties);
            this.tabLookup.Controls.Add(this.gbxLookUp_Data);
            this.tabLookup.Controls.Add(this.gbxLookUp_Match);
            this.tabLookup.Controls.Add(this.gbxLookUp_Wrong);
            this.tabLookup.Controls.Add(this.lvwLookup);
            this.tabLookup.Controls.Add(this.btnLookUp_Reset);
            this.tabLookup.Location = new System.Drawing.Point(4, 22);
            this.tabLookup.Name = "tabLookup";
            this.tabLookup.Size = new System.Drawing.Size(762, 534);
            this.tabLookup.UseVisualStyleBackColor = true;
            this.tabLookup.Text = "1st Lookup File";
            // 
            // gbxLookUp_Properties
            // 
            this.gbxLookUp_Properties.Controls.Add(this.rdoLookUp_Fix);
            this.gbxLookUp_Properties.Controls.Add(this.rdoLookUp_Delimiter);
            this.gbxLookUp_Properties.Controls.Add(this.cbxLookUp_Delimiter);
            this.gbxLookUp_Properties.Controls.Add(this.chkLookUp_TrimSpace);
            this.gbxLookUp_Properties.Controls.Add(this.chkLookUp_CanbeUpload);
            this.gbxLookUp_Properties.Location = new System.Drawing.Point(12, 12);
            this.gbxLookUp_Properties.Name = "gbxLookUp_Properties";
            this.gbxLookUp_Properties.Size = new System.Drawing.Size(720, 80);
            this.gbxLookUp_Properties.Tag = "Properties";
            this.gbxLookUp_Properties.Text = "Properties";
            // 
            // lblLookUp_Number
            // 
            this.lblLookUp_Number.AutoSize = true;
            this.lblLookUp_Number.Location = new System.Drawing.Point(22, 32);
            this.lblLookUp_Number.Name = "lblLookUp_Number";
            this.lblLookUp_Number.Size = new System.Drawing.Size(130, 20);
            this.lblLookUp_Number.Tag = "Number of fields :";
            this.lblLookUp_Number.Text = "Number of fields :";
            // 
            // cbxLookUp_Number
            // 
            this.cbxLookUp_Number.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLookUp_Number.FormattingEnabled = true;
            this.cbxLookUp_Number.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8"});
            this.cbxLookUp_Number.Location = new System.Drawing.Point(158, 32);
            this.cbxLookUp_Number.Name = "cbxLookUp_Number";
            this.cbxLookUp_Number.Size = new System.Drawing.Size(60, 21);
            this.cbxLookUp_Number.SelectedIndexChanged += new System.EventHandler(this.cbxLookUp_Number_SelectedIndexChanged);
            // 
            // rdoLookUp_Fix
            // 
            this.rdoLookUp_Fix.AutoSize = true;
            this.rdoLookUp_Fix.Location = new System.Drawing.Point(212, 20);
            this.rdoLookUp_Fix.Name = "rdoLookUp_Fix";
            this.rdoLookUp_Fix.Size = new System.Drawing.Size(108, 20);
            this.rdoLookUp_Fix.Tag = "Fixed length";
            this.rdoLookUp_Fix.Text = "Fixed length";
            this.rdoLookUp_Fix.UseVisualStyleBackColor = true;
            this.rdoLookUp_Fix.CheckedChanged += new System.EventHandler(this.rdoLookUp_Fix_CheckedChanged);
            // 
            // rdoLookUp_Delimiter
            // 
            this.rdoLookUp_Delimiter.AutoSize = true;
            this.rdoLookUp_Delimiter.Location = new System.Drawing.Point(326, 20);
            this.rdoLookUp_Delimiter.Name = "rdoLookUp_Delimiter";
            this.rdoLookUp_Delimiter.Size = new System.Drawing.Size(101, 20);
            this.rdoLookUp_Delimiter.Tag = "Delimiter :";
            this.rdoLookUp_Delimiter.Text = "Delimiter :";
            this.rdoLookUp_Delimiter.UseVisualStyleBackColor = true;
            // 
            // cbxLookUp_Delimiter
            // 
            this.cbxLookUp_Delimiter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLookUp_Delimiter.FormattingEnabled = true;
            this.cbxLookUp_Delimiter.Items.AddRange(new object[] {
            "00 NUL", "01 SOH", "02 STX", "03 ETX", "04 EOT", "05 ENQ", "06 ACK", "07 BEL", "08 BS", "09 HT",
            "0A LF", "0B VT", "0C FF", "0D CR", "0E SO", "0F SI", "10 DLE", "11 DC1", "12 DC2", "13 DC3",
            "14 DC4", "15 NAK", "16 SYN", "17 ETB", "18 CAN", "19 EM", "1A SUB", "1B ESC", "1C FS", "1D GS",
            "1E RS", "1F US", "20 SP", "21 !", "22 \"", "23 #", "24 $", "25 %", "26 &", "27 '",
            "28 (", "29 )", "2A *", "2B +", "2C ,", "2D -", "2E .", "2F /", "30 0", "31 1",
            "32 2", "33 3", "34 4", "35 5", "36 6", "37 7", "38 8", "39 9", "3A :", "3B ;",
            "3C <", "3D =", "3E >", "3F ?", "40 @", "41 A", "42 B", "43 C", "44 D", "45 E",
            "46 F", "47 G", "48 H", "49 I", "4A J", "4B K", "4C L", "4D M", "4E N", "4F O",
            "50 P", "51 Q", "52 R", "53 S", "54 T", "55 U", "56 V", "57 W", "58 X", "59 Y",
            "5A Z", "5B [", "5C \\", "5D ]", "5E ^", "5F _", "60 `", "61 a", "62 b", "63 c",
            "64 d", "65 e", "66 f", "67 g", "68 h", "69 i", "6A j", "6B k", "6C l", "6D m",
            "6E n", "6F o", "70 p", "71 q", "72 r", "73 s", "74 t", "75 u", "76 v", "77 w",
            "78 x", "79 y", "7A z", "7B {", "7C |", "7D }", "7E ~"});
            this.cbxLookUp_Delimiter.Location = new System.Drawing.Point(433, 20);
            this.cbxLookUp_Delimiter.Name = "cbxLookUp_Delimiter";
            this.cbxLookUp_Delimiter.Size = new System.Drawing.Size(100, 21);
            this.cbxLookUp_Delimiter.SelectedIndexChanged += new System.EventHandler(this.cbxLookUp_Delimiter_SelectedIndexChanged);
            // 
            // chkLookUp_TrimSpace
            // 
            this.chkLookUp_TrimSpace.AutoSize = true;
            this.chkLookUp_TrimSpace.Location = new System.Drawing.Point(10, 47);
            this.chkLookUp_TrimSpace.Name = "chkLookUp_TrimSpace";
            this.chkLookUp_TrimSpace.Size = new System.Drawing.Size(101, 20);
            this.chkLookUp_TrimSpace.Tag = "Trim spaces";
            this.chkLookUp_TrimSpace.Text = "Trim spaces";
            this.chkLookUp_TrimSpace.UseVisualStyleBackColor = true;
            this.chkLookUp_TrimSpace.CheckedChanged += new System.EventHandler(this.chkLookUp_TrimSpace_CheckedChanged);
            // 
            // chkLookUp_CanbeUpload
            // 
            this.chkLookUp_CanbeUpload.AutoSize = true;
            this.chkLookUp_CanbeUpload.Location = new System.Drawing.Point(117, 47);
            this.chkLookUp_CanbeUpload.Name = "chkLookUp_CanbeUpload";
            this.chkLookUp_CanbeUpload.Size = new System.Drawing.Size(129, 20);
            this.chkLookUp_CanbeUpload.Tag = "Can be uploaded";
            this.chkLookUp_CanbeUpload.Text = "Can be uploaded";
            this.chkLookUp_CanbeUpload.UseVisualStyleBackColor = true;
            this.chkLookUp_CanbeUpload.CheckedChanged += new System.EventHandler(this.chkLookUp_CanbeUpload_CheckedChanged);
            // 
            // gbxLookUp_Data
            // 
            this.gbxLookUp_Data.Controls.Add(this.chkLookUp_OnlyRead);
            this.gbxLookUp_Data.Controls.Add(this.chkLookUp_ShowMessage);
            this.gbxLookUp_Data.Location = new System.Drawing.Point(12, 100);
            this.gbxLookUp_Data.Name = "gbxLookUp_Data";
            this.gbxLookUp_Data.Size = new System.Drawing.Size(720, 54);
            this.gbxLookUp_Data.Tag = "Data";
            this.gbxLookUp_Data.Text = "Data";
            // 
            // chkLookUp_OnlyRead
            // 
            this.chkLookUp_OnlyRead.AutoSize = true;
            this.chkLookUp_OnlyRead.Location = new System.Drawing.Point(10, 20);
            this.chkLookUp_OnlyRead.Name = "chkLookUp_OnlyRead";
            this.chkLookUp_OnlyRead.Size = new System.Drawing.Size(185, 20);
            this.chkLookUp_OnlyRead.Tag = "Read the data only once";
            this.chkLookUp_OnlyRead.Text = "Read the data only once";
            this.chkLookUp_OnlyRead.UseVisualStyleBackColor = true;
            this.chkLookUp_OnlyRead.CheckedChanged += new System.EventHandler(this.chkLookUp_OnlyRead_CheckedChanged);
            // 
            // chkLookUp_ShowMessage
            // 
            this.chkLookUp_ShowMessage.AutoSize = true;
            this.chkLookUp_ShowMessage.Location = new System.Drawing.Point(201, 20);
            this.chkLookUp_ShowMessage.Name = "chkLookUp_ShowMessage";
            this.chkLookUp_ShowMessage.Size = new System.Drawing.Size(122, 20);
            this.chkLookUp_ShowMessage.Tag = "Show a message";
            this.chkLookUp_ShowMessage.Text = "Show a message";
            this.chkLookUp_ShowMessage.UseVisualStyleBackColor = true;
            this.chkLookUp_ShowMessage.CheckedChanged += new System.EventHandler(this.chkLookUp_OnlyRead_CheckedChanged);
            // 
            // gbxLookUp_Match
            // 
            this.gbxLookUp_Match.Controls.Add(this.rdoLookUp_Continue);
            this.gbxLookUp_Match.Controls.Add(this.rdoLookUp_ShowWarning);
            this.gbxLookUp_Match.Controls.Add(this.rdoLookUp_Insert);
            this.gbxLookUp_Match.Controls.Add(this.rdoLookUp_ShowMessage);
            this.gbxLookUp_Match.Controls.Add(this.rdoLookUp_ClearScreen);
            this.gbxLookUp_Match.Controls.Add(this.rdoLookUp_ShowClearScreen);
            this.gbxLookUp_Match.Location = new System.Drawing.Point(12, 162);
            this.gbxLookUp_Match.Name = "gbxLookUp_Match";
            this.gbxLookUp_Match.Size = new System.Drawing.Size(720, 54);
            this.gbxLookUp_Match.Tag = "When the input does not match";
            this.gbxLookUp_Match.Text = "When the input does not match";
            // 
            // rdoLookUp_Continue
            // 
            this.rdoLookUp_Continue.AutoSize = true;
            this.rdoLookUp_Continue.Location = new System.Drawing.Point(10, 20);
            this.rdoLookUp_Continue.Name = "rdoLookUp_Continue";
            this.rdoLookUp_Continue.Size = new System.Drawing.Size(80, 20);
            this.rdoLookUp_Continue.Tag = "Continue";
            this.rdoLookUp_Continue.Text = "Continue";
            this.rdoLookUp_Continue.UseVisualStyleBackColor = true;
            this.rdoLookUp_Continue.CheckedChanged += new System.EventHandler(this.rdoLookUp_DontMatch_CheckedChanged);
            // 
            // rdoLookUp_ShowWarning
            // 
            this.rdoLookUp_ShowWarning.AutoSize = true;
            this.rdoLookUp_ShowWarning.Location = new System.Drawing.Point(96, 20);
            this.rdoLookUp_ShowWarning.Name = "rdoLookUp_ShowWarning";
            this.rdoLookUp_ShowWarning.Size = new System.Drawing.Size(108, 20);
            this.rdoLookUp_ShowWarning.Tag = "Show warning";
            this.rdoLookUp_ShowWarning.Text = "Show warning";
            this.rdoLookUp_ShowWarning.UseVisualStyleBackColor = true;
            this.rdoLookUp_ShowWarning.CheckedChanged += new System.EventHandler(this.rdoLookUp_DontMatch_CheckedChanged);
            // 
            // rdoLookUp_Insert
            // 
            this.rdoLookUp_Insert.AutoSize = true;
            this.rdoLookUp_Insert.Location = new System.Drawing.Point(210, 20);
            this.rdoLookUp_Insert.Name = "rdoLookUp_Insert";
            this.rdoLookUp_Insert.Size = new System.Drawing.Size(66, 20);
            this.rdoLookUp_Insert.Tag = "Insert";
            this.rdoLookUp_Insert.Text = "Insert";
            this.rdoLookUp_Insert.UseVisualStyleBackColor = true;
            this.rdoLookUp_Insert.CheckedChanged += new System.EventHandler(this.rdoLookUp_DontMatch_CheckedChanged);
            // 
            // rdoLookUp_ShowMessage
            // 
            this.rdoLookUp_ShowMessage.AutoSize = true;
            this.rdoLookUp_ShowMessage.Location = new System.Drawing.Point(282, 20);
            this.rdoLookUp_ShowMessage.Name = "rdoLookUp_ShowMessage";
            this.rdoLookUp_ShowMessage.Size = new System.Drawing.Size(108, 20);
            this.rdoLookUp_ShowMessage.Tag = "Show message";
            this.rdoLookUp_ShowMessage.Text = "Show message";
            this.rdoLookUp_ShowMessage.UseVisualStyleBackColor = true;
            this.rdoLookUp_ShowMessage.CheckedChanged += new System.EventHandler(this.rdoLookUp_DontMatch_CheckedChanged);
            // 
            // rdoLookUp_ClearScreen
            // 
            this.rdoLookUp_ClearScreen.AutoSize = true;
            this.rdoLookUp_ClearScreen.Location = new System.Drawing.Point(396, 20);
            this.rdoLookUp_ClearScreen.Name = "rdoLookUp_ClearScreen";
            this.rdoLookUp_ClearScreen.Size = new System.Drawing.Size(108, 20);
            this.rdoLookUp_ClearScreen.Tag = "Clear screen";
            this.rdoLookUp_ClearScreen.Text = "Clear screen";
            this.rdoLookUp_ClearScreen.UseVisualStyleBackColor = true;
            this.rdoLookUp_ClearScreen.CheckedChanged += new System.EventHandler(this.rdoLookUp_DontMatch_CheckedChanged);
            // 
            // rdoLookUp_ShowClearScreen
            // 
            this.rdoLookUp_ShowClearScreen.AutoSize = true;
            this.rdoLookUp_ShowClearScreen.Location = new System.Drawing.Point(510, 20);
            this.rdoLookUp_ShowClearScreen.Name = "rdoLookUp_ShowClearScreen";
            this.rdoLookUp_ShowClearScreen.Size = new System.Drawing.Size(108, 20);
            this.rdoLookUp_ShowClearScreen.Tag = "Show & clear";
            this.rdoLookUp_ShowClearScreen.Text = "Show & clear";
            this.rdoLookUp_ShowClearScreen.UseVisualStyleBackColor = true;
            this.rdoLookUp_ShowClearScreen.CheckedChanged += new System.EventHandler(this.rdoLookUp_DontMatch_CheckedChanged);
            // 
            // gbxLookUp_Wrong
            // 
            this.gbxLookUp_Wrong.Controls.Add(this.rdoLookUp_Stop);
            this.gbxLookUp_Wrong.Controls.Add(this.rdoLookUp_Truncate);
            this.gbxLookUp_Wrong.Controls.Add(this.rdoLookUp_Skip);
            this.gbxLookUp_Wrong.Location = new System.Drawing.Point(12, 224);
            this.gbxLookUp_Wrong.Name = "gbxLookUp_Wrong";
            this.gbxLookUp_Wrong.Size = new System.Drawing.Size(720, 54);
            this.gbxLookUp_Wrong.Tag = "When a record is wrong";
            this.gbxLookUp_Wrong.Text = "When a record is wrong";
            // 
            // rdoLookUp_Stop
            // 
            this.rdoLookUp_Stop.AutoSize = true;
            this.rdoLookUp_Stop.Location = new System.Drawing.Point(10, 20);
            this.rdoLookUp_Stop.Name = "rdoLookUp_Stop";
            this.rdoLookUp_Stop.Size = new System.Drawing.Size(60, 20);
            this.rdoLookUp_Stop.Tag = "Stop";
            this.rdoLookUp_Stop.Text = "Stop";
            this.rdoLookUp_Stop.UseVisualStyleBackColor = true;
            this.rdoLookUp_Stop.CheckedChanged += new System.EventHandler(this.rdoLookUp_Record_Wrong_CheckedChanged);
            // 
            // rdoLookUp_Truncate
            // 
            this.rdoLookUp_Truncate.AutoSize = true;
            this.rdoLookUp_Truncate.Location = new System.Drawing.Point(76, 20);
            this.rdoLookUp_Truncate.Name = "rdoLookUp_Truncate";
            this.rdoLookUp_Truncate.Size = new System.Drawing.Size(80, 20);
            this.rdoLookUp_Truncate.Tag = "Truncate";
            this.rdoLookUp_Truncate.Text = "Truncate";
            this.rdoLookUp_Truncate.UseVisualStyleBackColor = true;
            this.rdoLookUp_Truncate.CheckedChanged += new System.EventHandler(this.rdoLookUp_Record_Wrong_CheckedChanged);
            // 
            // rdoLookUp_Skip
            // 
            this.rdoLookUp_Skip.AutoSize = true;
            this.rdoLookUp_Skip.Location = new System.Drawing.Point(162, 20);
            this.rdoLookUp_Skip.Name = "rdoLookUp_Skip";
            this.rdoLookUp_Skip.Size = new System.Drawing.Size(60, 20);
            this.rdoLookUp_Skip.Tag = "Skip";
            this.rdoLookUp_Skip.Text = "Skip";
            this.rdoLookUp_Skip.UseVisualStyleBackColor = true;
            this.rdoLookUp_Skip.CheckedChanged += new System.EventHandler(this.rdoLookUp_Record_Wrong_CheckedChanged);
            // 
            // lvwLookup
            // 
            this.lvwLookup.Location = new System.Drawing.Point(12, 286);
            this.lvwLookup.Name = "lvwLookup";
            this.lvwLookup.Size = new System.Drawing.Size(420, 210);
            this.lvwLookup.FullRowSelect = true;
            this.lvwLookup.GridLines = true;
            this.lvwLookup.HideSelection = false;
            this.lvwLookup.MultiSelect = false;
            this.lvwLookup.UseCompatibleStateImageBehavior = false;
            this.lvwLookup.View = System.Windows.Forms.View.Details;
            this.lvwLookup.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colLookup_0,
            this.colLookup_1,
            this.colLookup_2,
            this.colLookup_3});
            this.lvwLookup.SelectedIndexChanged += new System.EventHandler(this.lvwLookup_SelectedIndexChanged);
            this.lvwLookup.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwLookup_MouseDown);
            this.lvwLookup.Click += new System.EventHandler(this.lvwLookup_Click);
            // 
            // btnLookUp_Reset
            // 
            this.btnLookUp_Reset.Location = new System.Drawing.Point(440, 286);
            this.btnLookUp_Reset.Name = "btnLookUp_Reset";
            this.btnLookUp_Reset.Size = new System.Drawing.Size(160, 26);
            this.btnLookUp_Reset.Tag = "Reset lookup file";
            this.btnLookUp_Reset.Text = "Reset lookup file";
            this.btnLookUp_Reset.UseVisualStyleBackColor = true;
            this.btnLookUp_Reset.Click += new System.EventHandler(this.btnLookUp_Reset_Click);
            // 
            // tbcFormEdit
            // 
            this.tbcFormEdit.Controls.Add(this.tabForm);
            this.tbcFormEdit.Location = new System.Drawing.Point(8, 8);
            this.tbcFormEdit.Name = "tbcFormEdit";
            this.tbcFormEdit.Size = new System.Drawing.Size(770, 560);
            // 
            // tabForm
            // 
            this.tabForm.Controls.Add(this.gbxForm_Branch);
            this.tabForm.Controls.Add(this.gbxForm_Stamp);
            this.tabForm.Controls.Add(this.gbxForm_Lookup);
            this.tabForm.Controls.Add(this.chkForm_MSQI);
            this.tabForm.Controls.Add(this.lvwForm);
            this.tabForm.Controls.Add(this.btnForm_Reset);
            this.tabForm.Location = new System.Drawing.Point(4, 22);
            this.tabForm.Name = "tabForm";
            this.tabForm.Size = new System.Drawing.Size(762, 534);
            this.tabForm.UseVisualStyleBackColor = true;
            this.tabForm.Text = "Form 1";
            // 
            // gbxForm_Branch
            // 
            this.gbxForm_Branch.Controls.Add(this.lblForm_ESC);
            this.gbxForm_Branch.Controls.Add(this.cbxForm_ESC);
            this.gbxForm_Branch.Controls.Add(this.lblForm_Next);
            this.gbxForm_Branch.Controls.Add(this.cbxForm_Next);
            this.gbxForm_Branch.Controls.Add(this.lblForm_Record);
            this.gbxForm_Branch.Controls.Add(this.cbxForm_Record);
            this.gbxForm_Branch.Controls.Add(this.lblForm_FN1);
            this.gbxForm_Branch.Controls.Add(this.cbxForm_FN1);
            this.gbxForm_Branch.Controls.Add(this.lblForm_FN2);
            this.gbxForm_Branch.Controls.Add(this.cbxForm_FN2);
            this.gbxForm_Branch.Controls.Add(this.lblForm_FN3);
            this.gbxForm_Branch.Controls.Add(this.cbxForm_FN3);
            this.gbxForm_Branch.Controls.Add(this.lblForm_FN4);
            this.gbxForm_Branch.Controls.Add(this.cbxForm_FN4);
            this.gbxForm_Branch.Location = new System.Drawing.Point(12, 12);
            this.gbxForm_Branch.Name = "gbxForm_Branch";
            this.gbxForm_Branch.Size = new System.Drawing.Size(730, 84);
            this.gbxForm_Branch.Tag = "Branch";
            this.gbxForm_Branch.Text = "Branch";
            // 
            // lblForm_ESC
            // 
            this.lblForm_ESC.AutoSize = true;
            this.lblForm_ESC.Location = new System.Drawing.Point(10, 20);
            this.lblForm_ESC.Name = "lblForm_ESC";
            this.lblForm_ESC.Size = new System.Drawing.Size(39, 20);
            this.lblForm_ESC.Tag = "ESC :";
            this.lblForm_ESC.Text = "ESC :";
            // 
            // cbxForm_ESC
            // 
            this.cbxForm_ESC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxForm_ESC.FormattingEnabled = true;
            this.cbxForm_ESC.Items.AddRange(new object[] {
            "Main", "Form 1", "Form 2", "Form 3", "Form 4", "Form 5", "Form 6", "Form 7", "Form 8", "Form 9",
            "Form 10", "Menu 1", "Menu 2", "Menu 3", "Menu 4", "Menu 5", "Menu 6", "Menu 7", "Menu 8", "Menu 9",
            "Menu 10"});
            this.cbxForm_ESC.Location = new System.Drawing.Point(55, 20);
            this.cbxForm_ESC.Name = "cbxForm_ESC";
            this.cbxForm_ESC.Size = new System.Drawing.Size(100, 21);
            this.cbxForm_ESC.SelectedIndexChanged += new System.EventHandler(this.cbxForm_ESC_SelectedIndexChanged);
            // 
            // lblForm_Next
            // 
            this.lblForm_Next.AutoSize = true;
            this.lblForm_Next.Location = new System.Drawing.Point(161, 20);
            this.lblForm_Next.Name = "lblForm_Next";
            this.lblForm_Next.Size = new System.Drawing.Size(46, 20);
            this.lblForm_Next.Tag = "Next :";
            this.lblForm_Next.Text = "Next :";
            // 
            // cbxForm_Next
            // 
            this.cbxForm_Next.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxForm_Next.FormattingEnabled = true;
            this.cbxForm_Next.Items.AddRange(new object[] {
            "Main", "Form 1", "Form 2", "Form 3", "Form 4", "Form 5", "Form 6", "Form 7", "Form 8", "Form 9",
            "Form 10", "Menu 1", "Menu 2", "Menu 3", "Menu 4", "Menu 5", "Menu 6", "Menu 7", "Menu 8", "Menu 9",
            "Menu 10"});
            this.cbxForm_Next.Location = new System.Drawing.Point(213, 20);
            this.cbxForm_Next.Name = "cbxForm_Next";
            this.cbxForm_Next.Size = new System.Drawing.Size(100, 21);
            this.cbxForm_Next.SelectedIndexChanged += new System.EventHandler(this.cbxForm_Next_SelectedIndexChanged);
            // 
            // lblForm_Record
            // 
            this.lblForm_Record.AutoSize = true;
            this.lblForm_Record.Location = new System.Drawing.Point(319, 20);
            this.lblForm_Record.Name = "lblForm_Record";
            this.lblForm_Record.Size = new System.Drawing.Size(60, 20);
            this.lblForm_Record.Tag = "Record :";
            this.lblForm_Record.Text = "Record :";
            // 
            // cbxForm_Record
            // 
            this.cbxForm_Record.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxForm_Record.FormattingEnabled = true;
            this.cbxForm_Record.Items.AddRange(new object[] {
            "Save", "Update Lookup", "Save & Update", "Pass down", "Output record", "Output screen", "Save & output record", "Save & output screen", "Remove form look up", "Save & Remove"});
            this.cbxForm_Record.Location = new System.Drawing.Point(385, 20);
            this.cbxForm_Record.Name = "cbxForm_Record";
            this.cbxForm_Record.Size = new System.Drawing.Size(160, 21);
            this.cbxForm_Record.SelectedIndexChanged += new System.EventHandler(this.cbxForm_Record_SelectedIndexChanged);
            // 
            // lblForm_FN1
            // 
            this.lblForm_FN1.AutoSize = true;
            this.lblForm_FN1.Location = new System.Drawing.Point(10, 47);
            this.lblForm_FN1.Name = "lblForm_FN1";
            this.lblForm_FN1.Size = new System.Drawing.Size(39, 20);
            this.lblForm_FN1.Text = "FN1 :";
            // 
            // cbxForm_FN1
            // 
            this.cbxForm_FN1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxForm_FN1.FormattingEnabled = true;
            this.cbxForm_FN1.Items.AddRange(new object[] {
            "Disable", "Form 1", "Form 2", "Form 3", "Form 4", "Form 5", "Form 6", "Form 7", "Form 8", "Form 9",
            "Form 10"});
            this.cbxForm_FN1.Location = new System.Drawing.Point(55, 47);
            this.cbxForm_FN1.Name = "cbxForm_FN1";
            this.cbxForm_FN1.Size = new System.Drawing.Size(90, 21);
            this.cbxForm_FN1.SelectedIndexChanged += new System.EventHandler(this.cbxForm_FN_SelectedIndexChanged);
            // 
            // lblForm_FN2
            // 
            this.lblForm_FN2.AutoSize = true;
            this.lblForm_FN2.Location = new System.Drawing.Point(151, 47);
            this.lblForm_FN2.Name = "lblForm_FN2";
            this.lblForm_FN2.Size = new System.Drawing.Size(39, 20);
            this.lblForm_FN2.Text = "FN2 :";
            // 
            // cbxForm_FN2
            // 
            this.cbxForm_FN2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxForm_FN2.FormattingEnabled = true;
            this.cbxForm_FN2.Items.AddRange(new object[] {
            "Disable", "Form 1", "Form 2", "Form 3", "Form 4", "Form 5", "Form 6", "Form 7", "Form 8", "Form 9",
            "Form 10"});
            this.cbxForm_FN2.Location = new System.Drawing.Point(196, 47);
            this.cbxForm_FN2.Name = "cbxForm_FN2";
            this.cbxForm_FN2.Size = new System.Drawing.Size(90, 21);
            this.cbxForm_FN2.SelectedIndexChanged += new System.EventHandler(this.cbxForm_FN_SelectedIndexChanged);
            // 
            // lblForm_FN3
            // 
            this.lblForm_FN3.AutoSize = true;
            this.lblForm_FN3.Location = new System.Drawing.Point(292, 47);
            this.lblForm_FN3.Name = "lblForm_FN3";
            this.lblForm_FN3.Size = new System.Drawing.Size(39, 20);
            this.lblForm_FN3.Text = "FN3 :";
            // 
            // cbxForm_FN3
            // 
            this.cbxForm_FN3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxForm_FN3.FormattingEnabled = true;
            this.cbxForm_FN3.Items.AddRange(new object[] {
            "Disable", "Form 1", "Form 2", "Form 3", "Form 4", "Form 5", "Form 6", "Form 7", "Form 8", "Form 9",
            "Form 10"});
            this.cbxForm_FN3.Location = new System.Drawing.Point(337, 47);
            this.cbxForm_FN3.Name = "cbxForm_FN3";
            this.cbxForm_FN3.Size = new System.Drawing.Size(90, 21);
            this.cbxForm_FN3.SelectedIndexChanged += new System.EventHandler(this.cbxForm_FN_SelectedIndexChanged);
            // 
            // lblForm_FN4
            // 
            this.lblForm_FN4.AutoSize = true;
            this.lblForm_FN4.Location = new System.Drawing.Point(433, 47);
            this.lblForm_FN4.Name = "lblForm_FN4";
            this.lblForm_FN4.Size = new System.Drawing.Size(39, 20);
            this.lblForm_FN4.Text = "FN4 :";
            // 
            // cbxForm_FN4
            // 
            this.cbxForm_FN4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxForm_FN4.FormattingEnabled = true;
            this.cbxForm_FN4.Items.AddRange(new object[] {
            "Disable", "Form 1", "Form 2", "Form 3", "Form 4", "Form 5", "Form 6", "Form 7", "Form 8", "Form 9",
            "Form 10"});
            this.cbxForm_FN4.Location = new System.Drawing.Point(478, 47);
            this.cbxForm_FN4.Name = "cbxForm_FN4";
            this.cbxForm_FN4.Size = new System.Drawing.Size(90, 21);
            this.cbxForm_FN4.SelectedIndexChanged += new System.EventHandler(this.cbxForm_FN_SelectedIndexChanged);
            // 
            // gbxForm_Stamp
            // 
            this.gbxForm_Stamp.Controls.Add(this.rdoForm_Stamp_0);
            this.gbxForm_Stamp.Controls.Add(this.rdoForm_Stamp_1);
            this.gbxForm_Stamp.Controls.Add(this.rdoForm_Stamp_2);
            this.gbxForm_Stamp.Controls.Add(this.btnForm_Stamp);
            this.gbxForm_Stamp.Location = new System.Drawing.Point(12, 104);
            this.gbxForm_Stamp.Name = "gbxForm_Stamp";
            this.gbxForm_Stamp.Size = new System.Drawing.Size(360, 50);
            this.gbxForm_Stamp.Tag = "Time stamp";
            this.gbxForm_Stamp.Text = "Time stamp";
            // 
            // rdoForm_Stamp_0
            // 
            this.rdoForm_Stamp_0.AutoSize = true;
            this.rdoForm_Stamp_0.Location = new System.Drawing.Point(10, 20);
            this.rdoForm_Stamp_0.Name = "rdoForm_Stamp_0";
            this.rdoForm_Stamp_0.Size = new System.Drawing.Size(70, 20);
            this.rdoForm_Stamp_0.Tag = "None";
            this.rdoForm_Stamp_0.Text = "None";
            this.rdoForm_Stamp_0.UseVisualStyleBackColor = true;
            this.rdoForm_Stamp_0.CheckedChanged += new System.EventHandler(this.rdoForm_Stamp_CheckedChanged);
            // 
            // rdoForm_Stamp_1
            // 
            this.rdoForm_Stamp_1.AutoSize = true;
            this.rdoForm_Stamp_1.Location = new System.Drawing.Point(86, 20);
            this.rdoForm_Stamp_1.Name = "rdoForm_Stamp_1";
            this.rdoForm_Stamp_1.Size = new System.Drawing.Size(70, 20);
            this.rdoForm_Stamp_1.Tag = "Before";
            this.rdoForm_Stamp_1.Text = "Before";
            this.rdoForm_Stamp_1.UseVisualStyleBackColor = true;
            this.rdoForm_Stamp_1.CheckedChanged += new System.EventHandler(this.rdoForm_Stamp_CheckedChanged);
            // 
            // rdoForm_Stamp_2
            // 
            this.rdoForm_Stamp_2.AutoSize = true;
            this.rdoForm_Stamp_2.Location = new System.Drawing.Point(162, 20);
            this.rdoForm_Stamp_2.Name = "rdoForm_Stamp_2";
            this.rdoForm_Stamp_2.Size = new System.Drawing.Size(70, 20);
            this.rdoForm_Stamp_2.Tag = "After";
            this.rdoForm_Stamp_2.Text = "After";
            this.rdoForm_Stamp_2.UseVisualStyleBackColor = true;
            this.rdoForm_Stamp_2.CheckedChanged += new System.EventHandler(this.rdoForm_Stamp_CheckedChanged);
            // 
            // btnForm_Stamp
            // 
            this.btnForm_Stamp.Location = new System.Drawing.Point(238, 20);
            this.btnForm_Stamp.Name = "btnForm_Stamp";
            this.btnForm_Stamp.Size = new System.Drawing.Size(80, 24);
            this.btnForm_Stamp.Tag = "Stamp";
            this.btnForm_Stamp.Text = "Stamp";
            this.btnForm_Stamp.UseVisualStyleBackColor = true;
            this.btnForm_Stamp.Click += new System.EventHandler(this.btnForm_Stamp_Click);
            // 
            // gbxForm_Lookup
            // 
            this.gbxForm_Lookup.Controls.Add(this.rdoForm_Lookup0);
            this.gbxForm_Lookup.Controls.Add(this.rdoForm_Lookup1);
            this.gbxForm_Lookup.Controls.Add(this.rdoForm_Lookup2);
            this.gbxForm_Lookup.Controls.Add(this.rdoForm_Lookup3);
            this.gbxForm_Lookup.Location = new System.Drawing.Point(380, 104);
            this.gbxForm_Lookup.Name = "gbxForm_Lookup";
            this.gbxForm_Lookup.Size = new System.Drawing.Size(360, 50);
            this.gbxForm_Lookup.Tag = "Lookup file";
            this.gbxForm_Lookup.Text = "Lookup file";
            // 
            // rdoForm_Lookup0
            // 
            this.rdoForm_Lookup0.AutoSize = true;
            this.rdoForm_Lookup0.Location = new System.Drawing.Point(10, 20);
            this.rdoForm_Lookup0.Name = "rdoForm_Lookup0";
            this.rdoForm_Lookup0.Size = new System.Drawing.Size(60, 20);
            this.rdoForm_Lookup0.Tag = "None";
            this.rdoForm_Lookup0.Text = "None";
            this.rdoForm_Lookup0.UseVisualStyleBackColor = true;
            this.rdoForm_Lookup0.CheckedChanged += new System.EventHandler(this.rdoForm_Lookup_CheckedChanged);
            // 
            // rdoForm_Lookup1
            // 
            this.rdoForm_Lookup1.AutoSize = true;
            this.rdoForm_Lookup1.Location = new System.Drawing.Point(76, 20);
            this.rdoForm_Lookup1.Name = "rdoForm_Lookup1";
            this.rdoForm_Lookup1.Size = new System.Drawing.Size(40, 20);
            this.rdoForm_Lookup1.Text = "1";
            this.rdoForm_Lookup1.UseVisualStyleBackColor = true;
            this.rdoForm_Lookup1.CheckedChanged += new System.EventHandler(this.rdoForm_Lookup_CheckedChanged);
            // 
            // rdoForm_Lookup2
            // 
            this.rdoForm_Lookup2.AutoSize = true;
            this.rdoForm_Lookup2.Location = new System.Drawing.Point(122, 20);
            this.rdoForm_Lookup2.Name = "rdoForm_Lookup2";
            this.rdoForm_Lookup2.Size = new System.Drawing.Size(40, 20);
            this.rdoForm_Lookup2.Text = "2";
            this.rdoForm_Lookup2.UseVisualStyleBackColor = true;
            this.rdoForm_Lookup2.CheckedChanged += new System.EventHandler(this.rdoForm_Lookup_CheckedChanged);
            // 
            // rdoForm_Lookup3
            // 
            this.rdoForm_Lookup3.AutoSize = true;
            this.rdoForm_Lookup3.Location = new System.Drawing.Point(168, 20);
            this.rdoForm_Lookup3.Name = "rdoForm_Lookup3";
            this.rdoForm_Lookup3.Size = new System.Drawing.Size(40, 20);
            this.rdoForm_Lookup3.Text = "3";
            this.rdoForm_Lookup3.UseVisualStyleBackColor = true;
            this.rdoForm_Lookup3.CheckedChanged += new System.EventHandler(this.rdoForm_Lookup_CheckedChanged);
            // 
            // chkForm_MSQI
            // 
            this.chkForm_MSQI.AutoSize = true;
            this.chkForm_MSQI.Location = new System.Drawing.Point(12, 162);
            this.chkForm_MSQI.Name = "chkForm_MSQI";
            this.chkForm_MSQI.Size = new System.Drawing.Size(60, 20);
            this.chkForm_MSQI.Tag = "MSQI";
            this.chkForm_MSQI.Text = "MSQI";
            this.chkForm_MSQI.UseVisualStyleBackColor = true;
            this.chkForm_MSQI.CheckedChanged += new System.EventHandler(this.chkForm_MSQI_CheckedChanged);
            // 
            // lvwForm
            // 
            this.lvwForm.Location = new System.Drawing.Point(12, 190);
            this.lvwForm.Name = "lvwForm";
            this.lvwForm.Size = new System.Drawing.Size(730, 215);
            this.lvwForm.FullRowSelect = true;
            this.lvwForm.GridLines = true;
            this.lvwForm.HideSelection = false;
            this.lvwForm.MultiSelect = false;
            this.lvwForm.UseCompatibleStateImageBehavior = false;
            this.lvwForm.View = System.Windows.Forms.View.Details;
            this.lvwForm.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colForm_0,
            this.colForm_1,
            this.colForm_2,
            this.colForm_3,
            this.colForm_4,
            this.colForm_5,
            this.colForm_6,
            this.colForm_7});
            this.lvwForm.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            new System.Windows.Forms.ListViewItem(new string[] {
                "1",
                "Nil",
                "",
                "",
                "",
                "",
                "Nil",
                ""}),
            new System.Windows.Forms.ListViewItem(new string[] {
                "2",
                "Nil",
                "",
                "",
                "",
                "",
                "Nil",
                ""}),
            new System.Windows.Forms.ListViewItem(new string[] {
                "3",
                "Nil",
                "",
                "",
                "",
                "",
                "Nil",
                ""}),
            new System.Windows.Forms.ListViewItem(new string[] {
                "4",
                "Nil",
                "",
                "",
                "",
                "",
                "Nil",
                ""}),
            new System.Windows.Forms.ListViewItem(new string[] {
                "5",
                "Nil",
                "",
                "",
                "",
                "",
                "Nil",
                ""}),
            new System.Windows.Forms.ListViewItem(new string[] {
                "6",
                "Nil",
                "",
                "",
                "",
                "",
                "Nil",
                ""}),
            new System.Windows.Forms.ListViewItem(new string[] {
                "7",
                "Nil",
                "",
                "",
                "",
                "",
                "Nil",
                ""}),
            new System.Windows.Forms.ListViewItem(new string[] {
                "8",
                "Nil",
                "",
                "",
                "",
                "",
                "Nil",
                ""})});
            this.lvwForm.SelectedIndexChanged += new System.EventHandler(this.lvwForm_SelectedIndexChanged);
            this.lvwForm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwForm_MouseDown);
            this.lvwForm.Click += new System.EventHandler(this.lvwForm_Click);
            // 
            // btnForm_Reset
            // 
            this.btnForm_Reset.Location = new System.Drawing.Point(12, 413);
            this.btnForm_Reset.Name = "btnForm_Reset";
            this.btnForm_Reset.Size = new System.Drawing.Size(160, 26);
            this.btnForm_Reset.Tag = "Reset form";
            this.btnForm_Reset.Text = "Reset form";
            this.btnForm_Reset.UseVisualStyleBackColor = true;
            this.btnForm_Reset.Click += new System.EventHandler(this.btnForm_Reset_Click);
            // 
            // lblLanguage
            // 
            this.lblLanguage.AutoSize = true;
            this.lblLanguage.Location = new System.Drawing.Point(760, 30);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(70, 20);
            this.lblLanguage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblLanguage.Tag = "Language";
            this.lblLanguage.Text = "Language";
            // 
            // cbxLanguage
            // 
            this.cbxLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLanguage.FormattingEnabled = true;
            this.cbxLanguage.Location = new System.Drawing.Point(840, 28);
            this.cbxLanguage.Name = "cbxLanguage";
            this.cbxLanguage.Size = new System.Drawing.Size(150, 21);
            this.cbxLanguage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cbxLanguage.SelectedIndexChanged += new System.EventHandler(this.cbxLanguage_SelectedIndexChanged);
            this.cbxLanguage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cbxLanguage_MouseDown);
            // 
            // colPrompt_0
            // 
            this.colPrompt_0.Text = "";
            this.colPrompt_0.Width = 20;
            // 
            // colPrompt_1
            // 
            this.colPrompt_1.Text = "Default Prompts";
            this.colPrompt_1.Width = 240;
            // 
            // colPrompt_2
            // 
            this.colPrompt_2.Text = "User Defines";
            this.colPrompt_2.Width = 240;
            // 
            // colLaser_0
            // 
            this.colLaser_0.Text = "Symbology";
            this.colLaser_0.Width = 180;
            // 
            // collvw2D_Para1_0
            // 
            this.collvw2D_Para1_0.Text = "No.";
            this.collvw2D_Para1_0.Width = 40;
            // 
            // collvw2D_Para1_1
            // 
            this.collvw2D_Para1_1.Text = "Symbology";
            this.collvw2D_Para1_1.Width = 150;
            // 
            // collvw2D_Para2_0
            // 
            this.collvw2D_Para2_0.Text = "No.";
            this.collvw2D_Para2_0.Width = 40;
            // 
            // collvw2D_Para2_1
            // 
            this.collvw2D_Para2_1.Text = "Symbology";
            this.collvw2D_Para2_1.Width = 150;
            // 
            // colMenu_0
            // 
            this.colMenu_0.Text = "No.";
            this.colMenu_0.Width = 40;
            // 
            // colMenu_1
            // 
            this.colMenu_1.Text = "Item Name";
            this.colMenu_1.Width = 300;
            // 
            // colMenu_2
            // 
            this.colMenu_2.Text = "Next";
            this.colMenu_2.Width = 200;
            // 
            // colLookup_0
            // 
            this.colLookup_0.Text = "No.";
            this.colLookup_0.Width = 60;
            // 
            // colLookup_1
            // 
            this.colLookup_1.Text = "Offset";
            this.colLookup_1.Width = 120;
            // 
            // colLookup_2
            // 
            this.colLookup_2.Text = "Length";
            this.colLookup_2.Width = 110;
            // 
            // colLookup_3
            // 
            this.colLookup_3.Text = "Key Field";
            this.colLookup_3.Width = 100;
            // 
            // colForm_0
            // 
            this.colForm_0.Text = "No.";
            this.colForm_0.Width = 40;
            // 
            // colForm_1
            // 
            this.colForm_1.Text = "Type";
            this.colForm_1.Width = 100;
            // 
            // colForm_2
            // 
            this.colForm_2.Text = "Prompt";
            this.colForm_2.Width = 180;
            // 
            // colForm_3
            // 
            this.colForm_3.Text = "Input";
            this.colForm_3.Width = 70;
            // 
            // colForm_4
            // 
            this.colForm_4.Text = "Min";
            this.colForm_4.Width = 50;
            // 
            // colForm_5
            // 
            this.colForm_5.Text = "Max";
            this.colForm_5.Width = 50;
            // 
            // colForm_6
            // 
            this.colForm_6.Text = "Variables";
            this.colForm_6.Width = 150;
            // 
            // colForm_7
            // 
            this.colForm_7.Text = "";
            this.colForm_7.Width = 80;
            // 
            // tree nodes
            // 
            System.Windows.Forms.TreeNode nodeTemplate = new System.Windows.Forms.TreeNode("Application Template");
            nodeTemplate.Name = "Template";
            System.Windows.Forms.TreeNode nodeStartUp = new System.Windows.Forms.TreeNode("StartUp");
            nodeStartUp.Name = "StartUp";
            nodeTemplate.Nodes.Add(nodeStartUp);
            System.Windows.Forms.TreeNode nodeSettings = new System.Windows.Forms.TreeNode("Settings");
            nodeSettings.Name = "Settings";
            nodeTemplate.Nodes.Add(nodeSettings);
            System.Windows.Forms.TreeNode nodeMenu = new System.Windows.Forms.TreeNode("Menu");
            nodeMenu.Name = "Menu";
            nodeTemplate.Nodes.Add(nodeMenu);
            System.Windows.Forms.TreeNode nodeLookUp = new System.Windows.Forms.TreeNode("LookUp");
            nodeLookUp.Name = "LookUp";
            nodeTemplate.Nodes.Add(nodeLookUp);
            System.Windows.Forms.TreeNode nodeForm = new System.Windows.Forms.TreeNode("Form");
            nodeForm.Name = "Form";
            nodeTemplate.Nodes.Add(nodeForm);
            System.Windows.Forms.TreeNode nodeBarcode = new System.Windows.Forms.TreeNode("Barcode Settings");
            nodeBarcode.Name = "Barcode";
            nodeSettings.Nodes.Add(nodeBarcode);
            nodeMenu.Nodes.Add("Menu1", "Menu 1");
            nodeMenu.Nodes.Add("Menu2", "Menu 2");
            nodeMenu.Nodes.Add("Menu3", "Menu 3");
            nodeMenu.Nodes.Add("Menu4", "Menu 4");
            nodeMenu.Nodes.Add("Menu5", "Menu 5");
            nodeMenu.Nodes.Add("Menu6", "Menu 6");
            nodeMenu.Nodes.Add("Menu7", "Menu 7");
            nodeMenu.Nodes.Add("Menu8", "Menu 8");
            nodeMenu.Nodes.Add("Menu9", "Menu 9");
            nodeMenu.Nodes.Add("Menu10", "Menu 10");
            nodeLookUp.Nodes.Add("LookUp1", "1st Lookup File");
            nodeLookUp.Nodes.Add("LookUp2", "2nd Lookup File");
            nodeLookUp.Nodes.Add("LookUp3", "3rd Lookup File");
            nodeForm.Nodes.Add("Form1", "Form 1");
            nodeForm.Nodes.Add("Form2", "Form 2");
            nodeForm.Nodes.Add("Form3", "Form 3");
            nodeForm.Nodes.Add("Form4", "Form 4");
            nodeForm.Nodes.Add("Form5", "Form 5");
            nodeForm.Nodes.Add("Form6", "Form 6");
            nodeForm.Nodes.Add("Form7", "Form 7");
            nodeForm.Nodes.Add("Form8", "Form 8");
            nodeForm.Nodes.Add("Form9", "Form 9");
            nodeForm.Nodes.Add("Form10", "Form 10");
            this.tvwMain.Nodes.Add(nodeTemplate);
            System.Windows.Forms.TreeNode nodePrompts = new System.Windows.Forms.TreeNode("Prompts");
            nodePrompts.Name = "Prompt";
            System.Windows.Forms.TreeNode nodePrompt_Main = new System.Windows.Forms.TreeNode("Main Menu");
            nodePrompt_Main.Name = "Prompt_Main";
            System.Windows.Forms.TreeNode nodePrompt_Main_Menu = new System.Windows.Forms.TreeNode("Main Menu");
            nodePrompt_Main_Menu.Name = "Prompt_Main_Menu";
            nodePrompt_Main_Menu.Tag = "0";
            nodePrompt_Main.Nodes.Add(nodePrompt_Main_Menu);
            System.Windows.Forms.TreeNode nodePrompt_Upload = new System.Windows.Forms.TreeNode("Upload");
            nodePrompt_Upload.Name = "Prompt_Upload";
            nodePrompt_Upload.Tag = "2";
            nodePrompt_Main.Nodes.Add(nodePrompt_Upload);
            System.Windows.Forms.TreeNode nodePrompt_Utilities = new System.Windows.Forms.TreeNode("Utilities");
            nodePrompt_Utilities.Name = "Prompt_Utilities";
            nodePrompt_Utilities.Tag = "3";
            nodePrompt_Main.Nodes.Add(nodePrompt_Utilities);
            nodePrompts.Nodes.Add(nodePrompt_Main);
            System.Windows.Forms.TreeNode nodePrompt_Utilities_Group = new System.Windows.Forms.TreeNode("Utilities");
            nodePrompt_Utilities_Group.Name = "Prompt_Utilities_Group";
            System.Windows.Forms.TreeNode nodePrompt_Program_Settings = new System.Windows.Forms.TreeNode("Settings");
            nodePrompt_Program_Settings.Name = "Prompt_Program_Settings";
            nodePrompt_Program_Settings.Tag = "4";
            nodePrompt_Utilities_Group.Nodes.Add(nodePrompt_Program_Settings);
            System.Windows.Forms.TreeNode nodePrompt_Delete_Data = new System.Windows.Forms.TreeNode("Delete Data");
            nodePrompt_Delete_Data.Name = "Prompt_Delete_Data";
            nodePrompt_Delete_Data.Tag = "5";
            nodePrompt_Utilities_Group.Nodes.Add(nodePrompt_Delete_Data);
            System.Windows.Forms.TreeNode nodePrompt_Memory_Power = new System.Windows.Forms.TreeNode("Memory / Power");
            nodePrompt_Memory_Power.Name = "Prompt_Memory_Power";
            nodePrompt_Memory_Power.Tag = "6";
            nodePrompt_Utilities_Group.Nodes.Add(nodePrompt_Memory_Power);
            System.Windows.Forms.TreeNode nodePrompt_Load_Lookup_File = new System.Windows.Forms.TreeNode("Load Lookup File");
            nodePrompt_Load_Lookup_File.Name = "Prompt_Load_Lookup_File";
            nodePrompt_Load_Lookup_File.Tag = "7";
            nodePrompt_Utilities_Group.Nodes.Add(nodePrompt_Load_Lookup_File);
            System.Windows.Forms.TreeNode nodePrompt_Upload_Port = new System.Windows.Forms.TreeNode("Upload Port");
            nodePrompt_Upload_Port.Name = "Prompt_Upload_Port";
            nodePrompt_Upload_Port.Tag = "8";
            nodePrompt_Utilities_Group.Nodes.Add(nodePrompt_Upload_Port);
            System.Windows.Forms.TreeNode nodePrompt_Download_Port = new System.Windows.Forms.TreeNode("Download Port");
            nodePrompt_Download_Port.Name = "Prompt_Download_Port";
            nodePrompt_Download_Port.Tag = "9";
            nodePrompt_Utilities_Group.Nodes.Add(nodePrompt_Download_Port);
            System.Windows.Forms.TreeNode nodePrompt_Baud_Rate = new System.Windows.Forms.TreeNode("Baud Rate");
            nodePrompt_Baud_Rate.Name = "Prompt_Baud_Rate";
            nodePrompt_Baud_Rate.Tag = "10";
            nodePrompt_Utilities_Group.Nodes.Add(nodePrompt_Baud_Rate);
            System.Windows.Forms.TreeNode nodePrompt_Backlight = new System.Windows.Forms.TreeNode("Backlight");
            nodePrompt_Backlight.Name = "Prompt_Backlight";
            nodePrompt_Backlight.Tag = "11";
            nodePrompt_Utilities_Group.Nodes.Add(nodePrompt_Backlight);
            System.Windows.Forms.TreeNode nodePrompt_Data_Deletion = new System.Windows.Forms.TreeNode("Data Deletion");
            nodePrompt_Data_Deletion.Name = "Prompt_Data_Deletion";
            nodePrompt_Data_Deletion.Tag = "12";
            nodePrompt_Utilities_Group.Nodes.Add(nodePrompt_Data_Deletion);
            System.Windows.Forms.TreeNode nodePrompt_Entry_Option = new System.Windows.Forms.TreeNode("Entry Option");
            nodePrompt_Entry_Option.Name = "Prompt_Entry_Option";
            nodePrompt_Entry_Option.Tag = "13";
            nodePrompt_Utilities_Group.Nodes.Add(nodePrompt_Entry_Option);
            System.Windows.Forms.TreeNode nodePrompt_View_Settings = new System.Windows.Forms.TreeNode("View Settings");
            nodePrompt_View_Settings.Name = "Prompt_View_Settings";
            nodePrompt_View_Settings.Tag = "14";
            nodePrompt_Utilities_Group.Nodes.Add(nodePrompt_View_Settings);
            System.Windows.Forms.TreeNode nodePrompt_Mobile_Settings = new System.Windows.Forms.TreeNode("Mobile Settings");
            nodePrompt_Mobile_Settings.Name = "Prompt_Mobile_Settings";
            nodePrompt_Mobile_Settings.Tag = "15";
            nodePrompt_Utilities_Group.Nodes.Add(nodePrompt_Mobile_Settings);
            System.Windows.Forms.TreeNode nodePrompt_Modem = new System.Windows.Forms.TreeNode("Modem");
            nodePrompt_Modem.Name = "Prompt_Modem";
            nodePrompt_Modem.Tag = "16";
            nodePrompt_Utilities_Group.Nodes.Add(nodePrompt_Modem);
            System.Windows.Forms.TreeNode nodePrompt_Auto_Delete_Data = new System.Windows.Forms.TreeNode("Auto Delete Data");
            nodePrompt_Auto_Delete_Data.Name = "Prompt_Auto_Delete_Data";
            nodePrompt_Auto_Delete_Data.Tag = "21";
            nodePrompt_Utilities_Group.Nodes.Add(nodePrompt_Auto_Delete_Data);
            System.Windows.Forms.TreeNode nodePrompt_Set_Password = new System.Windows.Forms.TreeNode("Set Password");
            nodePrompt_Set_Password.Name = "Prompt_Set_Password";
            nodePrompt_Set_Password.Tag = "22";
            nodePrompt_Utilities_Group.Nodes.Add(nodePrompt_Set_Password);
            System.Windows.Forms.TreeNode nodePrompt_Cursor_Mode = new System.Windows.Forms.TreeNode("Cursor Mode");
            nodePrompt_Cursor_Mode.Name = "Prompt_Cursor_Mode";
            nodePrompt_Cursor_Mode.Tag = "30";
            nodePrompt_Utilities_Group.Nodes.Add(nodePrompt_Cursor_Mode);
            nodePrompts.Nodes.Add(nodePrompt_Utilities_Group);
            System.Windows.Forms.TreeNode nodePrompt_Messages = new System.Windows.Forms.TreeNode("Messages");
            nodePrompt_Messages.Name = "Prompt_Messages";
            System.Windows.Forms.TreeNode nodePrompt_Miscellaneous = new System.Windows.Forms.TreeNode("Miscellaneous");
            nodePrompt_Miscellaneous.Name = "Prompt_Miscellaneous";
            nodePrompt_Miscellaneous.Tag = "1";
            nodePrompt_Messages.Nodes.Add(nodePrompt_Miscellaneous);
            System.Windows.Forms.TreeNode nodePrompt_Confirm = new System.Windows.Forms.TreeNode("Confirm");
            nodePrompt_Confirm.Name = "Prompt_Confirm";
            nodePrompt_Confirm.Tag = "17";
            nodePrompt_Messages.Nodes.Add(nodePrompt_Confirm);
            System.Windows.Forms.TreeNode nodePrompt_System_Fault = new System.Windows.Forms.TreeNode("System Fault");
            nodePrompt_System_Fault.Name = "Prompt_System_Fault";
            nodePrompt_System_Fault.Tag = "18";
            nodePrompt_Messages.Nodes.Add(nodePrompt_System_Fault);
            System.Windows.Forms.TreeNode nodePrompt_Save_Record = new System.Windows.Forms.TreeNode("Save Record");
            nodePrompt_Save_Record.Name = "Prompt_Save_Record";
            nodePrompt_Save_Record.Tag = "19";
            nodePrompt_Messages.Nodes.Add(nodePrompt_Save_Record);
            System.Windows.Forms.TreeNode nodePrompt_Delete_Record = new System.Windows.Forms.TreeNode("Delete Record");
            nodePrompt_Delete_Record.Name = "Prompt_Delete_Record";
            nodePrompt_Delete_Record.Tag = "20";
            nodePrompt_Messages.Nodes.Add(nodePrompt_Delete_Record);
            System.Windows.Forms.TreeNode nodePrompt_Connection = new System.Windows.Forms.TreeNode("Connection");
            nodePrompt_Connection.Name = "Prompt_Connection";
            nodePrompt_Connection.Tag = "23";
            nodePrompt_Messages.Nodes.Add(nodePrompt_Connection);
            System.Windows.Forms.TreeNode nodePrompt_Modem_Connection = new System.Windows.Forms.TreeNode("Modem Connection");
            nodePrompt_Modem_Connection.Name = "Prompt_Modem_Connection";
            nodePrompt_Modem_Connection.Tag = "24";
            nodePrompt_Messages.Nodes.Add(nodePrompt_Modem_Connection);
            System.Windows.Forms.TreeNode nodePrompt_Phone_Number_Error = new System.Windows.Forms.TreeNode("Phone Number Error");
            nodePrompt_Phone_Number_Error.Name = "Prompt_Phone_Number_Error";
            nodePrompt_Phone_Number_Error.Tag = "25";
            nodePrompt_Messages.Nodes.Add(nodePrompt_Phone_Number_Error);
            System.Windows.Forms.TreeNode nodePrompt_Data_Error = new System.Windows.Forms.TreeNode("Data Error");
            nodePrompt_Data_Error.Name = "Prompt_Data_Error";
            nodePrompt_Data_Error.Tag = "26";
            nodePrompt_Messages.Nodes.Add(nodePrompt_Data_Error);
            System.Windows.Forms.TreeNode nodePrompt_Data_Matched = new System.Windows.Forms.TreeNode("Data Matched");
            nodePrompt_Data_Matched.Name = "Prompt_Data_Matched";
            nodePrompt_Data_Matched.Tag = "27";
            nodePrompt_Messages.Nodes.Add(nodePrompt_Data_Matched);
            System.Windows.Forms.TreeNode nodePrompt_Download_Lookup_Error = new System.Windows.Forms.TreeNode("Download Lookup Error");
            nodePrompt_Download_Lookup_Error.Name = "Prompt_Download_Lookup_Error";
            nodePrompt_Download_Lookup_Error.Tag = "28";
            nodePrompt_Messages.Nodes.Add(nodePrompt_Download_Lookup_Error);
            System.Windows.Forms.TreeNode nodePrompt_Others = new System.Windows.Forms.TreeNode("Others");
            nodePrompt_Others.Name = "Prompt_Others";
            nodePrompt_Others.Tag = "29";
            nodePrompt_Messages.Nodes.Add(nodePrompt_Others);
            nodePrompts.Nodes.Add(nodePrompt_Messages);
            this.tvwPrompt.Nodes.Add(nodePrompts);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.cbxLanguage);
            this.Controls.Add(this.lblLanguage);
            this.Controls.Add(this.panMain);
            this.Controls.Add(this.tvwMain);
            this.Controls.Add(this.tspMain);
            this.Controls.Add(this.sspMain);
            this.Controls.Add(this.mnuMain);
            this.MainMenuStrip = this.mnuMain;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Generator Application Pririro";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem tsmFile;
        private System.Windows.Forms.ToolStripMenuItem tsmFile_New;
        private System.Windows.Forms.ToolStripMenuItem tsmLng_ANSI;
        private System.Windows.Forms.ToolStripMenuItem tsmLng_Big5;
        private System.Windows.Forms.ToolStripMenuItem tsmLng_JIS;
        private System.Windows.Forms.ToolStripMenuItem tsmLng_Turkish;
        private System.Windows.Forms.ToolStripMenuItem tsmLng_Polish;
        private System.Windows.Forms.ToolStripMenuItem tsmLng_Portuguese;
        private System.Windows.Forms.ToolStripMenuItem tsmLng_Russian;
        private System.Windows.Forms.ToolStripMenuItem tsmLng_Russian2;
        private System.Windows.Forms.ToolStripMenuItem tsmLng_Hebrew;
        private System.Windows.Forms.ToolStripMenuItem tsmLng_Spanish;
        private System.Windows.Forms.ToolStripMenuItem tsmLng_Greek;
        private System.Windows.Forms.ToolStripMenuItem tsmFile_Open;
        private System.Windows.Forms.ToolStripMenuItem tsmFile_Save;
        private System.Windows.Forms.ToolStripMenuItem tsmFile_SaveAs;
        private System.Windows.Forms.ToolStripMenuItem tsmFile_Exit;
        private System.Windows.Forms.ToolStripMenuItem tsmTransfer;
        private System.Windows.Forms.ToolStripMenuItem tsmTransfer_SendApplication;
        private System.Windows.Forms.ToolStripMenuItem tsmTransfer_RecvApplication;
        private System.Windows.Forms.ToolStripMenuItem tsmTransfer_SendLookup;
        private System.Windows.Forms.ToolStripMenuItem tsmTransfer_DirectLinkData;
        private System.Windows.Forms.ToolStripMenuItem tsmTools;
        private System.Windows.Forms.ToolStripMenuItem tsmTools_Simulator;
        private System.Windows.Forms.ToolStripMenuItem tsmHelp;
        private System.Windows.Forms.ToolStripMenuItem tsmHelp_About;
        private System.Windows.Forms.ToolStrip tspMain;
        private System.Windows.Forms.ToolStripButton tspMain_New;
        private System.Windows.Forms.ToolStripButton tspMain_Open;
        private System.Windows.Forms.ToolStripButton tspMain_Save;
        private System.Windows.Forms.ToolStripButton tspMain_Application;
        private System.Windows.Forms.ToolStripButton tspMain_SendLookup;
        private System.Windows.Forms.ToolStripButton tspMain_LoadFile;
        private System.Windows.Forms.ToolStripButton tspMain_About;
        private System.Windows.Forms.StatusStrip sspMain;
        private System.Windows.Forms.ToolStripStatusLabel tssCoding;
        private System.Windows.Forms.TreeView tvwMain;
        private System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.Panel panPage_Template;
        private System.Windows.Forms.Panel panPage_StartUp;
        private System.Windows.Forms.Panel panPage_Setting;
        private System.Windows.Forms.Panel panPage_Barcode;
        private System.Windows.Forms.Panel panPage_Menu;
        private System.Windows.Forms.Panel panPage_Lookup;
        private System.Windows.Forms.Panel panPage_Form;
        private System.Windows.Forms.Label lblTemplate_Title;
        private System.Windows.Forms.Button btnGoto_StartUp;
        private System.Windows.Forms.Button btnGoto_Menu1;
        private System.Windows.Forms.Button btnGoto_Lookup;
        private System.Windows.Forms.Button btnGoto_Form;
        private System.Windows.Forms.LinkLabel lklMail;
        private System.Windows.Forms.LinkLabel lklWebSite;
        private System.Windows.Forms.RadioButton rdoStartUp_Form1;
        private System.Windows.Forms.RadioButton rdoStartUp_Menu1;
        private System.Windows.Forms.Label lblStartup_Delimiter;
        private System.Windows.Forms.ComboBox cbxStartup_Delimiter;
        private System.Windows.Forms.ComboBox cbxField_Delimiter_1;
        private System.Windows.Forms.ComboBox cbxField_Delimiter_2;
        private System.Windows.Forms.TreeView tvwPrompt;
        private System.Windows.Forms.ListView lvwPrompt;
        private System.Windows.Forms.Button btnStartUp_ImportPrompts;
        private System.Windows.Forms.Button btnStartUp_ResetPrompts;
        private System.Windows.Forms.TabControl tbcSetting;
        private System.Windows.Forms.TabPage tabSetting_Initial;
        private System.Windows.Forms.TabPage tabSetting_Function;
        private System.Windows.Forms.TabPage tabSetting_Security;
        private System.Windows.Forms.TabPage tabSetting_DataFile;
        private System.Windows.Forms.Label lblInit_DataDeletion;
        private System.Windows.Forms.Panel panInit_DataDeletion;
        private System.Windows.Forms.Label lblInit_EntryOptions;
        private System.Windows.Forms.Label lblInit_CursorMode;
        private System.Windows.Forms.ComboBox cbxInit_CursorMode;
        private System.Windows.Forms.Label lblInit_KeyClick;
        private System.Windows.Forms.Label lblInit_Backlight;
        private System.Windows.Forms.Label lblInit_Backlight_ms;
        private System.Windows.Forms.Label lblInit_WarningBeep;
        private System.Windows.Forms.Label lblInit_GoodRead;
        private System.Windows.Forms.Button btnInit_Reset;
        private System.Windows.Forms.Label lblFunc_1;
        private System.Windows.Forms.Label lblFunc_2;
        private System.Windows.Forms.Label lblFunc_3;
        private System.Windows.Forms.Label lblFunc_4;
        private System.Windows.Forms.Label lblFunc_5;
        private System.Windows.Forms.Label lblFunc_6;
        private System.Windows.Forms.Label lblFunc_7;
        private System.Windows.Forms.Label lblSecurity_Password;
        private System.Windows.Forms.TabControl tbcBarcode;
        private System.Windows.Forms.TabPage tabBarcode_Laser;
        private System.Windows.Forms.TabPage tabBarcode_2D;
        private System.Windows.Forms.Label lblLaser_ScanMode;
        private System.Windows.Forms.Label lblLaser_TimeOut;
        private System.Windows.Forms.Panel panLaser_EAN8;
        private System.Windows.Forms.CheckBox chkLEAN8_Enable;
        private System.Windows.Forms.GroupBox gbxLEAN8;
        private System.Windows.Forms.CheckBox chkLEAN8_SendCheckDigit;
        private System.Windows.Forms.Label lblLEAN8_3;
        private System.Windows.Forms.Panel panLaser_EAN13;
        private System.Windows.Forms.CheckBox chkLEAN13_Enable;
        private System.Windows.Forms.GroupBox gbxLEAN13;
        private System.Windows.Forms.CheckBox chkLEAN13_SendCheckDigit;
        private System.Windows.Forms.Label lblLEAN13_3;
        private System.Windows.Forms.Panel panLaser_UPCA;
        private System.Windows.Forms.CheckBox chkLUPCA_Enable;
        private System.Windows.Forms.GroupBox gbxLUPCA;
        private System.Windows.Forms.CheckBox chkLUPCA_LeadingZero;
        private System.Windows.Forms.Label lblLUPCA_2;
        private System.Windows.Forms.CheckBox chkLUPCA_SendCheckDigit;
        private System.Windows.Forms.Label lblLUPCA_5;
        private System.Windows.Forms.Panel panLaser_UPCE;
        private System.Windows.Forms.CheckBox chkLUPCE_Enable;
        private System.Windows.Forms.GroupBox gbxLUPCE;
        private System.Windows.Forms.CheckBox chkLUPCE_LeadingZero;
        private System.Windows.Forms.Label lblLUPCE_1;
        private System.Windows.Forms.CheckBox chkLUPCE_SendCheckDigit;
        private System.Windows.Forms.Label lblLUPCE_3;
        private System.Windows.Forms.Panel panLaser_UE;
        private System.Windows.Forms.CheckBox chkUE_1;
        private System.Windows.Forms.CheckBox chkUE_2;
        private System.Windows.Forms.CheckBox chkUE_3;
        private System.Windows.Forms.CheckBox chkUE_4;
        private System.Windows.Forms.CheckBox chkUE_5;
        private System.Windows.Forms.Label lblUE_FirstCode;
        private System.Windows.Forms.ComboBox cbxUE_FirstCode;
        private System.Windows.Forms.Panel panLaser_C39;
        private System.Windows.Forms.CheckBox chkLC39_Enable;
        private System.Windows.Forms.GroupBox gbxLC39;
        private System.Windows.Forms.CheckBox chkC39_1;
        private System.Windows.Forms.Label lblLC39_1;
        private System.Windows.Forms.CheckBox chkC39_2;
        private System.Windows.Forms.CheckBox chkC39_3;
        private System.Windows.Forms.Label lblLC39_3;
        private System.Windows.Forms.CheckBox chkC39_4;
        private System.Windows.Forms.Label lblLC39_4;
        private System.Windows.Forms.CheckBox chkC39_5;
        private System.Windows.Forms.CheckBox chkC39_6;
        private System.Windows.Forms.CheckBox chkC39_7;
        private System.Windows.Forms.Label lblC39_Min;
        private System.Windows.Forms.Label lblC39_Max;
        private System.Windows.Forms.Panel panLaser_Codabar;
        private System.Windows.Forms.CheckBox chkLCodabar_Enable;
        private System.Windows.Forms.GroupBox gbxLCodabar;
        private System.Windows.Forms.CheckBox chkLCodabar_1;
        private System.Windows.Forms.Label lblLCodabar_1;
        private System.Windows.Forms.CheckBox chkLCodabar_3;
        private System.Windows.Forms.CheckBox chkLCodabar_2;
        private System.Windows.Forms.Label lblLCodabar_3;
        private System.Windows.Forms.Label lblLCodabar_STSP;
        private System.Windows.Forms.ComboBox cbxLCodabar_STSP;
        private System.Windows.Forms.Label lblLCodabar_4;
        private System.Windows.Forms.Label lblLCodabar_Min;
        private System.Windows.Forms.Label lblLCodabar_Max;
        private System.Windows.Forms.Panel panLaser_ITF25;
        private System.Windows.Forms.CheckBox chkLITF25_Enable;
        private System.Windows.Forms.GroupBox gbxLITF25;
        private System.Windows.Forms.CheckBox chkLITF25_2;
        private System.Windows.Forms.CheckBox chkLITF25_1;
        private System.Windows.Forms.Label lblLITF25_2;
        private System.Windows.Forms.Label lblLITF25_Fix1;
        private System.Windows.Forms.Label lblLITF25_Fix2;
        private System.Windows.Forms.GroupBox gbxITF_CodeLength;
        private System.Windows.Forms.Label lblLITF25_Min;
        private System.Windows.Forms.Label lblLITF25_Max;
        private System.Windows.Forms.Panel panLaser_C128;
        private System.Windows.Forms.CheckBox chkLC128_Enable;
        private System.Windows.Forms.GroupBox gbxLC128;
        private System.Windows.Forms.CheckBox chkLC128_1;
        private System.Windows.Forms.CheckBox chkLC128_3;
        private System.Windows.Forms.CheckBox chkLC128_2;
        private System.Windows.Forms.Label lblLC128_2;
        private System.Windows.Forms.Label lblLC128_Min;
        private System.Windows.Forms.Label lblLC128_Max;
        private System.Windows.Forms.Panel panLaser_C93;
        private System.Windows.Forms.CheckBox chkLC93_Enable;
        private System.Windows.Forms.GroupBox gbxLC93;
        private System.Windows.Forms.CheckBox chkLC93_1;
        private System.Windows.Forms.CheckBox chkLC93_2;
        private System.Windows.Forms.Label lblLC93_3;
        private System.Windows.Forms.Label lblLC93_Min;
        private System.Windows.Forms.Label lblLC93_Max;
        private System.Windows.Forms.Panel panLaser_CP;
        private System.Windows.Forms.CheckBox chkLCP_Enable;
        private System.Windows.Forms.GroupBox gbxLCP;
        private System.Windows.Forms.Label lblLCP_Min;
        private System.Windows.Forms.Label lblLCP_Max;
        private System.Windows.Forms.Panel panLaser_MSI;
        private System.Windows.Forms.CheckBox chkLMSI_Enable;
        private System.Windows.Forms.GroupBox gbxLMSI;
        private System.Windows.Forms.Label lblLMSI_1;
        private System.Windows.Forms.Label lblLMSI_2;
        private System.Windows.Forms.Label lblLMSI_3;
        private System.Windows.Forms.Label lblLMSI_Min;
        private System.Windows.Forms.ComboBox cbxLMSI_Min;
        private System.Windows.Forms.Label lblLMSI_Max;
        private System.Windows.Forms.ComboBox cbxLMSI_Max;
        private System.Windows.Forms.Panel panLaser_S25;
        private System.Windows.Forms.CheckBox chkLS25_Enable;
        private System.Windows.Forms.GroupBox gbxLS25;
        private System.Windows.Forms.CheckBox chkLS25_1;
        private System.Windows.Forms.CheckBox chkLS25_3;
        private System.Windows.Forms.CheckBox chkLS25_2;
        private System.Windows.Forms.Label lblLS25_2;
        private System.Windows.Forms.Label lblLS25_Min;
        private System.Windows.Forms.Label lblLS25_Max;
        private System.Windows.Forms.Panel panLaser_I25;
        private System.Windows.Forms.CheckBox chkLI25_Enable;
        private System.Windows.Forms.GroupBox gbxLI25;
        private System.Windows.Forms.CheckBox chkLI25_2;
        private System.Windows.Forms.CheckBox chkLI25_1;
        private System.Windows.Forms.Label lblLI25_2;
        private System.Windows.Forms.Label lblLI25_Min;
        private System.Windows.Forms.Label lblLI25_Max;
        private System.Windows.Forms.Panel panLaser_RSS14;
        private System.Windows.Forms.CheckBox chkLRSS14_Enable;
        private System.Windows.Forms.CheckBox chkLRSS14L_Enable;
        private System.Windows.Forms.CheckBox chkLRSS14E_Enable;
        private System.Windows.Forms.GroupBox gbxLRSS14E;
        private System.Windows.Forms.Label lblLRSS14E_Min;
        private System.Windows.Forms.Label lblLRSS14E_Max;
        private System.Windows.Forms.Panel panLaser_C11;
        private System.Windows.Forms.CheckBox chkLC11_Enable;
        private System.Windows.Forms.GroupBox gbxLC11;
        private System.Windows.Forms.CheckBox chkLC11_2;
        private System.Windows.Forms.CheckBox chkLC11_1;
        private System.Windows.Forms.Label lblLC11_nCheck;
        private System.Windows.Forms.ComboBox cbxLC11_nCheck;
        private System.Windows.Forms.Label lblLC11_2;
        private System.Windows.Forms.Label lblLC11_3;
        private System.Windows.Forms.Label lblLC11_Min;
        private System.Windows.Forms.ComboBox cbxLC11_Min;
        private System.Windows.Forms.Label lblLC11_Max;
        private System.Windows.Forms.ComboBox cbxLC11_Max;
        private System.Windows.Forms.Panel panLaser_Matrix25;
        private System.Windows.Forms.CheckBox chkLMatrix25_Enable;
        private System.Windows.Forms.GroupBox gbxLMatrix25;
        private System.Windows.Forms.CheckBox chkLMatrix25_2;
        private System.Windows.Forms.CheckBox chkLMatrix25_1;
        private System.Windows.Forms.Label lblLMatrix25_2;
        private System.Windows.Forms.Label lblLMatrix25_Min;
        private System.Windows.Forms.Label lblLMatrix25_Max;
        private System.Windows.Forms.Panel panLaser_Telepen;
        private System.Windows.Forms.CheckBox chkLTelepen_Enable;
        private System.Windows.Forms.GroupBox gbxLTelepen;
        private System.Windows.Forms.Label lblTelepen_Mode;
        private System.Windows.Forms.ComboBox cbxTelepen_Mode;
        private System.Windows.Forms.Label lblLTelepen_Min;
        private System.Windows.Forms.Label lblLTelepen_Max;
        private System.Windows.Forms.Label lblLaser_Preamble;
        private System.Windows.Forms.TextBox txtLaser_Preamble;
        private System.Windows.Forms.Label lblLaser_Postamble;
        private System.Windows.Forms.TextBox txtLaser_Postamble;
        private System.Windows.Forms.Button btnLaser_UpdatePrePostamble;
        private System.Windows.Forms.Button btnLaser_CodeID;
        private System.Windows.Forms.TabControl tbc2D_Engine;
        private System.Windows.Forms.TabPage tab2D_1D;
        private System.Windows.Forms.TabPage tab2D_2D;
        private System.Windows.Forms.ListView lvw2D_Para1;
        private System.Windows.Forms.ListView lvw2D_Para2;
        private System.Windows.Forms.Label lblReader2_Title;
        private System.Windows.Forms.Panel panReader_EAN;
        private System.Windows.Forms.CheckBox chkReader_EAN8_Enable;
        private System.Windows.Forms.GroupBox gbxReader_EAN8;
        private System.Windows.Forms.CheckBox chkReader_EAN13_Enable;
        private System.Windows.Forms.GroupBox gbxReader_EAN13;
        private System.Windows.Forms.Panel panReader_UPC;
        private System.Windows.Forms.CheckBox chkReader_UPCA_Enable;
        private System.Windows.Forms.GroupBox gbxReader_UPCA;
        private System.Windows.Forms.CheckBox chkReader_UPCA_SCD;
        private System.Windows.Forms.Label lblReader_UPCA_Preamble;
        private System.Windows.Forms.ComboBox cbxReader_UPCA_Preamble;
        private System.Windows.Forms.CheckBox chkReader_UPCE_Enable;
        private System.Windows.Forms.GroupBox gbxReader_UPCE;
        private System.Windows.Forms.CheckBox chkReader_UPCE_SCD;
        private System.Windows.Forms.Label lblReader_UPCE_Preamble;
        private System.Windows.Forms.ComboBox cbxReader_UPCE_Preamble;
        private System.Windows.Forms.CheckBox chkReader_UPCE1_Enable;
        private System.Windows.Forms.GroupBox gbxReader_UPCE1;
        private System.Windows.Forms.CheckBox chkReader_UPCE1_SCD;
        private System.Windows.Forms.Label lblReader_UPCE1_Preamble;
        private System.Windows.Forms.ComboBox cbxReader_UPCE1_Preamble;
        private System.Windows.Forms.Panel panReader_UE;
        private System.Windows.Forms.CheckBox chkReader_UE_Bookland;
        private System.Windows.Forms.Label lblReader_UE_Bookland;
        private System.Windows.Forms.ComboBox cbxReader_UE_Bookland;
        private System.Windows.Forms.Label lblReader_UE_Decode;
        private System.Windows.Forms.ComboBox cbxReader_UE_Decode;
        private System.Windows.Forms.CheckBox chkReader_UE_UPCE_A;
        private System.Windows.Forms.CheckBox chkReader_UE_UPCE1_A;
        private System.Windows.Forms.CheckBox chkReader_UE_EAN_Extend;
        private System.Windows.Forms.CheckBox chkReader_UE_Coupon;
        private System.Windows.Forms.Label lblReader_UE_Coupon;
        private System.Windows.Forms.ComboBox cbxReader_UE_Coupon;
        private System.Windows.Forms.CheckBox chkReader_UE_ISSN;
        private System.Windows.Forms.Panel panReader_C128;
        private System.Windows.Forms.CheckBox chkReader_C128_Enable;
        private System.Windows.Forms.Panel panReader_C128_Enable;
        private System.Windows.Forms.CheckBox chkReader_C128_GS128;
        private System.Windows.Forms.CheckBox chkReader_C128_ISBT;
        private System.Windows.Forms.GroupBox gbxReader_C128_ISBT;
        private System.Windows.Forms.CheckBox chkReader_C128_ISBT_Table;
        private System.Windows.Forms.Label lblReader_C128_ISBT;
        private System.Windows.Forms.ComboBox cbxReader_C128_ISBT;
        private System.Windows.Forms.Label lblReader_C128_Min;
        private System.Windows.Forms.ComboBox cbxReader_C128_Min;
        private System.Windows.Forms.Label lblReader_C128_Max;
        private System.Windows.Forms.ComboBox cbxReader_C128_Max;
        private System.Windows.Forms.Panel panReader_C39;
        private System.Windows.Forms.CheckBox chkReader_C39_Enable;
        private System.Windows.Forms.Panel panReader_C39_Enable;
        private System.Windows.Forms.CheckBox chkReader_C39_Trioptic;
        private System.Windows.Forms.CheckBox chkReader_C39_C32;
        private System.Windows.Forms.CheckBox chkReader_C32_Prefix;
        private System.Windows.Forms.CheckBox chkReader_C32_CDV;
        private System.Windows.Forms.CheckBox chkReader_C32_SCD;
        private System.Windows.Forms.CheckBox chkReader_C39_Full;
        private System.Windows.Forms.Label lblReader_C39_One;
        private System.Windows.Forms.ComboBox cbxReader_C39_One;
        private System.Windows.Forms.Label lblReader_C39_Two;
        private System.Windows.Forms.ComboBox cbxReader_C39_Two;
        private System.Windows.Forms.Panel panReader_C93;
        private System.Windows.Forms.CheckBox chkReader_C93_Enable;
        private System.Windows.Forms.Panel panReader_C93_Enable;
        private System.Windows.Forms.Label lblReader_C93_One;
        private System.Windows.Forms.ComboBox cbxReader_C93_One;
        private System.Windows.Forms.Label lblReader_C93_Two;
        private System.Windows.Forms.ComboBox cbxReader_C93_Two;
        private System.Windows.Forms.Panel panReader_C11;
        private System.Windows.Forms.CheckBox chkReader_C11_Enable;
        private System.Windows.Forms.Panel panReader_C11_Enable;
        private System.Windows.Forms.CheckBox chkReader_C11_SCD;
        private System.Windows.Forms.Label lblReader_C11_CDV;
        private System.Windows.Forms.ComboBox cbxReader_C11_CDV;
        private System.Windows.Forms.Label lblReader_C11_One;
        private System.Windows.Forms.ComboBox cbxReader_C11_One;
        private System.Windows.Forms.Label lblReader_C11_Two;
        private System.Windows.Forms.ComboBox cbxReader_C11_Two;
        private System.Windows.Forms.Panel panReader_ITF;
        private System.Windows.Forms.CheckBox chkReader_ITF_Enable;
        private System.Windows.Forms.Panel panReader_ITF_Enable;
        private System.Windows.Forms.CheckBox chkReader_ITF_SCD;
        private System.Windows.Forms.CheckBox chkReader_ITF_2EAN13;
        private System.Windows.Forms.Label lblReader_ITF_CDV;
        private System.Windows.Forms.ComboBox cbxReader_ITF_CDV;
        private System.Windows.Forms.Label lblReader_ITF_One;
        private System.Windows.Forms.ComboBox cbxReader_ITF_One;
        private System.Windows.Forms.Label lblReader_ITF_Two;
        private System.Windows.Forms.ComboBox cbxReader_ITF_Two;
        private System.Windows.Forms.Panel panReader_Discrete;
        private System.Windows.Forms.CheckBox chkReader_Discrete_Enable;
        private System.Windows.Forms.Panel panReader_Discrete_Enable;
        private System.Windows.Forms.Label lblReader_Discrete_One;
        private System.Windows.Forms.ComboBox cbxReader_Discrete_One;
        private System.Windows.Forms.Label lblReader_Discrete_Two;
        private System.Windows.Forms.ComboBox cbxReader_Discrete_Two;
        private System.Windows.Forms.Panel panReader_Codabar;
        private System.Windows.Forms.CheckBox chkReader_Codabar_Enable;
        private System.Windows.Forms.Panel panReader_Codabar_Enable;
        private System.Windows.Forms.Label lblReader_Codabar_One;
        private System.Windows.Forms.ComboBox cbxReader_Codabar_One;
        private System.Windows.Forms.Label lblReader_Codabar_Two;
        private System.Windows.Forms.ComboBox cbxReader_Codabar_Two;
        private System.Windows.Forms.Panel panReader_MSI;
        private System.Windows.Forms.CheckBox chkReader_MSI_Enable;
        private System.Windows.Forms.Panel panReader_MSI_Enable;
        private System.Windows.Forms.CheckBox chkReader_MSI_SCD;
        private System.Windows.Forms.Label lblReader_MSI_CD;
        private System.Windows.Forms.ComboBox cbxReader_MSI_CD;
        private System.Windows.Forms.Label lblReader_MSI_CDA;
        private System.Windows.Forms.ComboBox cbxReader_MSI_CDA;
        private System.Windows.Forms.Label lblReader_MSI_One;
        private System.Windows.Forms.ComboBox cbxReader_MSI_One;
        private System.Windows.Forms.Label lblReader_MSI_Two;
        private System.Windows.Forms.ComboBox cbxReader_MSI_Two;
        private System.Windows.Forms.Panel panReader_Matrix;
        private System.Windows.Forms.CheckBox chkReader_Matrix_Enable;
        private System.Windows.Forms.Panel panReader_Matrix_Enable;
        private System.Windows.Forms.CheckBox chkReader_Matrix_CD;
        private System.Windows.Forms.CheckBox chkReader_Matrix_SCD;
        private System.Windows.Forms.Label lblReader_Matrix_One;
        private System.Windows.Forms.ComboBox cbxReader_Matrix_One;
        private System.Windows.Forms.Label lblReader_Matrix_Two;
        private System.Windows.Forms.ComboBox cbxReader_Matrix_Two;
        private System.Windows.Forms.Panel panReader_Postal;
        private System.Windows.Forms.CheckBox chkReader_USPostnet_Enable;
        private System.Windows.Forms.CheckBox chkReader_USPlanet_Enable;
        private System.Windows.Forms.CheckBox chkReader_USPlanet_SCD;
        private System.Windows.Forms.CheckBox chkReader_UkPostal_Enable;
        private System.Windows.Forms.CheckBox chkReader_UkPostal_SCD;
        private System.Windows.Forms.CheckBox chkReader_Japan_Enable;
        private System.Windows.Forms.CheckBox chkReader_Australia_Enable;
        private System.Windows.Forms.CheckBox chkReader_Netherlands_Enable;
        private System.Windows.Forms.CheckBox chkReader_USPS_4CD_Enable;
        private System.Windows.Forms.CheckBox chkReader_UPU_Enable;
        private System.Windows.Forms.Panel panReader_GS1_Databar;
        private System.Windows.Forms.CheckBox chkReader_GS1_Enable;
        private System.Windows.Forms.Panel panReader_GS1_Enable;
        private System.Windows.Forms.CheckBox chkReader_GS1_Limited;
        private System.Windows.Forms.CheckBox chkReader_GS1_Expanded;
        private System.Windows.Forms.Panel panReader_Other1;
        private System.Windows.Forms.CheckBox chkReader_GS128_Emulation;
        private System.Windows.Forms.CheckBox chkReader_Chinese25_Enable;
        private System.Windows.Forms.CheckBox chkReader_Korean35_Enable;
        private System.Windows.Forms.Label lblReader_Inverse_1D;
        private System.Windows.Forms.ComboBox cbxReader_Inverse_1D;
        private System.Windows.Forms.CheckBox chk2D_Inverse_1D;
        private System.Windows.Forms.Panel panReader_PDF417;
        private System.Windows.Forms.CheckBox chkReader_PDF417_Enable;
        private System.Windows.Forms.Panel panReader_PDF417_Enable;
        private System.Windows.Forms.CheckBox chkReader_PDF417_Micro;
        private System.Windows.Forms.Panel panReader_DataMatrix;
        private System.Windows.Forms.CheckBox chkReader_DataMatrix_Enable;
        private System.Windows.Forms.Panel panReader_DataMatrix_Enable;
        private System.Windows.Forms.Label lblReader_DataMatrix_Inverse;
        private System.Windows.Forms.ComboBox cbxReader_DataMatrix_Inverse;
        private System.Windows.Forms.Panel panReader_QR;
        private System.Windows.Forms.CheckBox chkReader_QR_Enable;
        private System.Windows.Forms.Panel panReader_QR_Enable;
        private System.Windows.Forms.CheckBox chkReader_MicroQR_Enable;
        private System.Windows.Forms.Label lblReader_QR_Inverse;
        private System.Windows.Forms.ComboBox cbxReader_QR_Inverse;
        private System.Windows.Forms.Panel panReader_Aztec;
        private System.Windows.Forms.CheckBox chkReader_Aztec_Enable;
        private System.Windows.Forms.Panel panReader_Aztec_Enable;
        private System.Windows.Forms.Label lblReader_Aztec_Inverse;
        private System.Windows.Forms.ComboBox cbxReader_Aztec_Inverse;
        private System.Windows.Forms.Panel panReader_Other2;
        private System.Windows.Forms.CheckBox chkReader_C128_Emulation;
        private System.Windows.Forms.CheckBox chkReader_Maxicode_Enable;
        private System.Windows.Forms.TabControl tbcMenu;
        private System.Windows.Forms.TabPage tabMenu;
        private System.Windows.Forms.CheckBox chkMenu_Caption;
        private System.Windows.Forms.TextBox txtMenu_Caption;
        private System.Windows.Forms.Label lblMenu_ESC;
        private System.Windows.Forms.ComboBox cbxMenu_ESC;
        private System.Windows.Forms.CheckBox chkMenu_SaveCaption;
        private System.Windows.Forms.CheckBox chkMenu_SaveItem;
        private System.Windows.Forms.CheckBox chkMenu_PassDown;
        private System.Windows.Forms.ListView lvwMenu;
        private System.Windows.Forms.Button btnMenu_Reset;
        private System.Windows.Forms.TabControl tbcLookup;
        private System.Windows.Forms.TabPage tabLookup;
        private System.Windows.Forms.GroupBox gbxLookUp_Properties;
        private System.Windows.Forms.Label lblLookUp_Number;
        private System.Windows.Forms.ComboBox cbxLookUp_Number;
        private System.Windows.Forms.RadioButton rdoLookUp_Fix;
        private System.Windows.Forms.RadioButton rdoLookUp_Delimiter;
        private System.Windows.Forms.ComboBox cbxLookUp_Delimiter;
        private System.Windows.Forms.CheckBox chkLookUp_TrimSpace;
        private System.Windows.Forms.CheckBox chkLookUp_CanbeUpload;
        private System.Windows.Forms.GroupBox gbxLookUp_Data;
        private System.Windows.Forms.CheckBox chkLookUp_OnlyRead;
        private System.Windows.Forms.CheckBox chkLookUp_ShowMessage;
        private System.Windows.Forms.GroupBox gbxLookUp_Match;
        private System.Windows.Forms.RadioButton rdoLookUp_Continue;
        private System.Windows.Forms.RadioButton rdoLookUp_ShowWarning;
        private System.Windows.Forms.RadioButton rdoLookUp_Insert;
        private System.Windows.Forms.RadioButton rdoLookUp_ShowMessage;
        private System.Windows.Forms.RadioButton rdoLookUp_ClearScreen;
        private System.Windows.Forms.RadioButton rdoLookUp_ShowClearScreen;
        private System.Windows.Forms.GroupBox gbxLookUp_Wrong;
        private System.Windows.Forms.RadioButton rdoLookUp_Stop;
        private System.Windows.Forms.RadioButton rdoLookUp_Truncate;
        private System.Windows.Forms.RadioButton rdoLookUp_Skip;
        private System.Windows.Forms.ListView lvwLookup;
        private System.Windows.Forms.Button btnLookUp_Reset;
        private System.Windows.Forms.TabControl tbcFormEdit;
        private System.Windows.Forms.TabPage tabForm;
        private System.Windows.Forms.GroupBox gbxForm_Branch;
        private System.Windows.Forms.Label lblForm_ESC;
        private System.Windows.Forms.ComboBox cbxForm_ESC;
        private System.Windows.Forms.Label lblForm_Next;
        private System.Windows.Forms.ComboBox cbxForm_Next;
        private System.Windows.Forms.Label lblForm_Record;
        private System.Windows.Forms.ComboBox cbxForm_Record;
        private System.Windows.Forms.Label lblForm_FN1;
        private System.Windows.Forms.ComboBox cbxForm_FN1;
        private System.Windows.Forms.Label lblForm_FN2;
        private System.Windows.Forms.ComboBox cbxForm_FN2;
        private System.Windows.Forms.Label lblForm_FN3;
        private System.Windows.Forms.ComboBox cbxForm_FN3;
        private System.Windows.Forms.Label lblForm_FN4;
        private System.Windows.Forms.ComboBox cbxForm_FN4;
        private System.Windows.Forms.GroupBox gbxForm_Stamp;
        private System.Windows.Forms.RadioButton rdoForm_Stamp_0;
        private System.Windows.Forms.RadioButton rdoForm_Stamp_1;
        private System.Windows.Forms.RadioButton rdoForm_Stamp_2;
        private System.Windows.Forms.Button btnForm_Stamp;
        private System.Windows.Forms.GroupBox gbxForm_Lookup;
        private System.Windows.Forms.RadioButton rdoForm_Lookup0;
        private System.Windows.Forms.RadioButton rdoForm_Lookup1;
        private System.Windows.Forms.RadioButton rdoForm_Lookup2;
        private System.Windows.Forms.RadioButton rdoForm_Lookup3;
        private System.Windows.Forms.CheckBox chkForm_MSQI;
        private System.Windows.Forms.ListView lvwForm;
        private System.Windows.Forms.Button btnForm_Reset;
        private System.Windows.Forms.Label lblLanguage;
        private System.Windows.Forms.ComboBox cbxLanguage;
        private System.Windows.Forms.ColumnHeader colPrompt_0;
        private System.Windows.Forms.ColumnHeader colPrompt_1;
        private System.Windows.Forms.ColumnHeader colPrompt_2;
        private System.Windows.Forms.ColumnHeader colLaser_0;
        private System.Windows.Forms.ColumnHeader collvw2D_Para1_0;
        private System.Windows.Forms.ColumnHeader collvw2D_Para1_1;
        private System.Windows.Forms.ColumnHeader collvw2D_Para2_0;
        private System.Windows.Forms.ColumnHeader collvw2D_Para2_1;
        private System.Windows.Forms.ColumnHeader colMenu_0;
        private System.Windows.Forms.ColumnHeader colMenu_1;
        private System.Windows.Forms.ColumnHeader colMenu_2;
        private System.Windows.Forms.ColumnHeader colLookup_0;
        private System.Windows.Forms.ColumnHeader colLookup_1;
        private System.Windows.Forms.ColumnHeader colLookup_2;
        private System.Windows.Forms.ColumnHeader colLookup_3;
        private System.Windows.Forms.ColumnHeader colForm_0;
        private System.Windows.Forms.ColumnHeader colForm_1;
        private System.Windows.Forms.ColumnHeader colForm_2;
        private System.Windows.Forms.ColumnHeader colForm_3;
        private System.Windows.Forms.ColumnHeader colForm_4;
        private System.Windows.Forms.ColumnHeader colForm_5;
        private System.Windows.Forms.ColumnHeader colForm_6;
        private System.Windows.Forms.ColumnHeader colForm_7;
    }
}
