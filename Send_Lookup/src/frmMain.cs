/*
 * Sends the lines of a text file to a device over a serial port as a lookup table. The Start
 * Download handler turns each line into a record with a 16-bit byte-sum checksum and a
 * carriage-return terminator, adds an end marker, and starts a BackgroundWorker. The worker opens
 * the port, finding it by USB VID/PID when AUTO is chosen, repeats an opening command until the
 * device answers ACK, then sends the records one at a time and waits for a reply to each. Control
 * texts and the msg table are translated from .LNG and .message files unpacked beside the
 * executable. The startup flag stays set until Load finishes, so control changes made while
 * loading do not rewrite the .ini settings file.
 */
using Send_Lookup.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Management;
using System.Text;
using System.Windows.Forms;

namespace Send_Lookup
{
    /// <summary>
    /// Holds the UI, the serial port and the translation tables; lang and langArray are static, so
    /// the pairs loaded here are also what LanguageSetting applies to any control passed to it.
    /// </summary>
    public class frmMain : Form
    {
        
        #region for Language variable 
        /// <summary>
        /// Pairs of original control text and translated text; entries are replaced in place by
        /// cbxLanguage_SelectedIndexChanged, so their order stays the order LoadControlString
        /// produced.
        /// </summary>
        public static List<Language._LangInfo> lang = new List<Language._LangInfo>();
        /// <summary>
        /// Search key for findList; it is static because findList is static and a Predicate
        /// receives only the list item.
        /// </summary>
        private static string matchStr = "";
        public static List<String> langArray = new List<String>();
        /// <summary>
        /// Compares only OriText with matchStr, so a caller must set matchStr immediately before
        /// calling lang.FindIndex(predicate).
        /// </summary>
        private static bool findList(Language._LangInfo item)
        {
            if (item.OriText == matchStr)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Built once from findList; cbxLanguage_SelectedIndexChanged sets matchStr for each line
        /// of an .LNG file and then passes this predicate to FindIndex.
        /// </summary>
        private Predicate<Language._LangInfo> predicate = new Predicate<Language._LangInfo>(findList);
        /// <summary>
        /// Both folders sit under the executable's folder and already end in a backslash, so file
        /// names are appended to them directly.
        /// </summary>
        private string m_lang = Application.StartupPath + "\\language\\";
        private string m_msg = Application.StartupPath + "\\message\\";
        #endregion

        #region for Message Window
        /// <summary>
        /// Code indexes this table from 0, while .message files number entries from 1 in five
        /// digits, so a line "[00007] text" replaces msg[6]. Translations overwrite entries in
        /// place, so the position of each text must not change.
        /// </summary>
        public string[] msg = new string[]{
            "System Message",                                               //00      0
            "The file path can not be empty !!",							//01	  1
            "This file path is not valid !!", 								//02	  2
            "This file does not existed !!",								//03	  3
            "The output file is locked. Please close this file.",			//04	  4
            "Data conversion has been completed.",							//05	  5
            "Did not detect any relation devices !!",						//06	  6
            "The output file path can not be empty !!",						//07	  7
            "Searching for devices, please wait for a while ...",			//08	  8
            "Device not ready !!", 											//09	  9
            "The received data has error !!",								//10	 10
            "The device is not responding!",					    		//11	 11
            "Ready to start receive data.",									//12	 12	
            "Receive data Timeout !!",										//13	 13	
            "Receive",														//14	 14
            "records", 														//15	 15
            "Exit to receive data !!",								    	//16	 16
            "Receive data has been completed !!",							//17	 17
            "Port open failed !!",											//18	 18	
            "Do you want to view received data ?",							//19	 19
            "Load data has been completed !!",                              //20     20
            "Searching for drive installation message.",                    //21     21
            "View hardware driver information :",                           //22     22
            "VCOM Driver installation is complete !!",                      //23     23
            "VCOM driver installation failed / canceled !!",                //24     24
            "The file has not been saved, and whether to save the file ?",  //25     25
            "This file format is wrong, please confirm !!",                 //26     26
            "Does not support this type of file format !!",                 //27     27
            "This file is not GAB access patterns !!",                      //28     28
            "This file is not ZAC access patterns !!",                      //29     29
            "This operation will set all prompt words back to factory default.",//30 30
            "Do you want to perform ?",                                     //31     31
            "This operation will set all public settings back to factory default.",//32    32
            "Modify preamble/postamble string succeed !!",                  //33     33
            "This operation will set current menu settings back to default.",//34   34
            "This operation will set current lookup file settings back to default.",//35 35
            "This operation will set current form settings back to default.",//36   36
            "Password authentication result is wrong !!",                   //37     37
            "Send packets",                                                 //38     38
            "Ready to start sending application !!",                       //39     39
            "Send application failed !!",                                   //40     40
            "Exit to send application !!",                                  //41     41
            "Send application has been completed !!",                       //42     42
            "Upload packets",                                                //43    43
            "Did not find the file !!",                                      //44    44
            "Ready to start sending this lookup table !!",                   //45    45
            "Send this lookup table failed !!",                              //46    46
            "Send this lookup table timeout !!",                             //47    47
            "Memory full !!",                                                //48    48
            "Stop sending this lookup table !!",                             //49    49
            "Send this lookup table completed !!",                           //50    50
            "Are you sure to exit this simulator ?",                         //51    51
            "Invalid directory !!",                                          //52    52
            "Stop uploading this application !!",                            //53    53
            "Upload this application completed !!",                          //54    54    
            "Did not receive enough data packets !!",                        //55    55
            "Ready to start upload this application !!",                     //56    56
            "Upload this application failed !!"                              //57    57
            };

        #endregion
        /// <summary>
        /// Selects which language resources CreateLanguageFile unpacks and whether
        /// CreateMessageFile writes the Portuguese message file.
        /// </summary>
        private enum PROJ_NAME
        {
            CALVERIO=0,
            QUANEREL=1,
            PRIRIRO=2,
            NONE=255
        };
        /// <summary>
        /// Set to PRIRIRO here and again in frmMain_Load before any file is created.
        /// </summary>
        private PROJ_NAME vender = PROJ_NAME.PRIRIRO;
        /// <summary>
        /// True until frmMain_Load completes; change handlers return early while it is set, so
        /// values loaded into the controls are not written straight back and the language handler
        /// does not store the index.
        /// </summary>
        private bool startup = true;
        /// <summary>
        /// The single port used by PortOpen, WritePort, ReadPort and PortClose; during a send it is
        /// driven from the worker thread.
        /// </summary>
        public SerialPort hComm = new SerialPort();
        /// <summary>
        /// VID/PID pair that SearchDevice_VCOM looks for; both values are matched as four-digit
        /// hexadecimal text.
        /// </summary>
        private struct _HIDD
        {
            public uint PID;
            public uint VID;
        }
        /// <summary>
        /// Receives each reply; while the port is open ReadPort replaces it with a new array, so
        /// its Length is the number of bytes actually read.
        /// </summary>
        private byte[] g_cReceBuf = new byte[0];

        /// <summary>
        /// Records built by btnSend_Click, ending with the OVER marker; the worker sends them in
        /// list order.
        /// </summary>
        List<byte[]> lookUpTable = new List<byte[]>();
        /// <summary>
        /// BaudRate and COM are copied from the combo boxes on the UI thread before the worker
        /// starts, because the worker reads these fields rather than the controls. The AUTO search
        /// overwrites COM with the port it finds.
        /// </summary>
        private int BaudRate = 115200;
        private string COM = "";
        /// <summary>
        /// Last result of PortOpen or PortClose, exposed through PortStatus.
        /// </summary>
        private bool IsOpen;

        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            List<String> lst = new List<String>();                      

          vender = PROJ_NAME.PRIRIRO;
           

            

            // LoadControlString collects the form's current texts into langArray; each becomes a
            // pair whose translation equals the original until an .LNG file replaces it.
            Language lan = new Language();
            lan.LoadControlString(this, ref langArray);
            lan = null;
            for (int i = 0; i < langArray.Count; i++)
            {
                Language._LangInfo li = new Language._LangInfo();
                li.OriText = langArray[i];
                li.ChangeText = langArray[i];
                lang.Add(li);
            }
            // The order matters: the language files must exist before dirLangFile lists them, and
            // CreateMessageFile may set first_run_pelrizo, which is tested below.
            CreateLanguageFile();
            CreateMessageFile();
            CompactLanguage();
            dirLangFile();
            // LANG.SET stores a list position, not a name; a stored 3 with only two .LNG files
            // falls back to 0.
            langSet = GetLangIndex();
            if (langSet >= cbxLanguage.Items.Count)
            {
                langSet = 0;
            }
            // Setting Text or SelectedIndex raises cbxLanguage_SelectedIndexChanged, which applies
            // the translation. Because startup is still true that handler does not save the index,
            // so the first-run Portuguese branch saves it here.
            if (first_run_pelrizo == true)
            {
                cbxLanguage.Text = "Português";
                SetLangIndex(cbxLanguage.SelectedIndex);
            }
            else
                cbxLanguage.SelectedIndex = langSet;

            // With no serial port at all, the form warns and closes; AUTO alone is not offered in
            // that case.
            GetSerialPortNames(ref lst);
            if (lst.Count <= 0)
            {
                MessageBox.Show(msg[6], msg[0], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
                return;
            }
            // Initialize reads the .ini while startup is still true, so the control changes it
            // makes do not trigger WriteSetting.
            Initialize();
            this.Show();
            ReleaseFocus();
            startup = false;
          
        }

        /// <summary>
        /// DoWork polls exitDownload rather than CancellationPending, so setting the flag is what
        /// ends its send loops.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            exitDownload = true;
            if (bgwRemote.IsBusy)
                bgwRemote.CancelAsync();
            PortClose();
        }

        /// <summary>
        /// Also wired to cbxBaudrate, so changing either box rewrites the whole .ini.
        /// </summary>
        private void cbxComport_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (startup) return;
            WriteSetting();
        }

        /// <summary>
        /// Rebuilds the port list whenever the box is clicked, so ports attached after start
        /// appear.
        /// </summary>
        private void cbxComport_MouseDown(object sender, MouseEventArgs e)
        {
            if (startup) return;
            cbxComport_Refresh();
        }

        /// <summary>
        /// The chosen path is saved at once; a cancelled dialog leaves the path and the .ini
        /// untouched.
        /// </summary>
        private void btnFile_Directory_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFile = new OpenFileDialog();
            ReleaseFocus();
            if (txtFile_Directory.Text != "") openFile.FileName = txtFile_Directory.Text;
            openFile.Filter = "Data File(*.txt)|*.txt|All File(*.*)|*.*";
            openFile.Multiselect = false;
            if (openFile.ShowDialog() != DialogResult.Cancel)
            {
                txtFile_Directory.Text = openFile.FileName;
                WriteSetting();
            }
            openFile.Dispose();
            openFile = null;
        }

        private void nudOffset_ValueChanged(object sender, EventArgs e)
        {
            if (startup) return;
            WriteSetting();
        }

        private void nudLength_ValueChanged(object sender, EventArgs e)
        {
            if (startup) return;
            WriteSetting();
        }

        /// <summary>
        /// panParagraph follows the check box even during startup, so a flag loaded from the .ini
        /// also enables the offset and length inputs.
        /// </summary>
        private void chkParagraph_CheckedChanged(object sender, EventArgs e)
        {
            ReleaseFocus();
            panParagraph.Enabled = chkParagraph.Checked;
            if (startup) return;
            WriteSetting();
        }
        #region - Function -
        /// <summary>
        /// Moves focus to a label so no input control keeps it after a click.
        /// </summary>
        private void ReleaseFocus()
        {
            lblComport.Focus();
        }
        /// <summary>
        /// The baud rate starts at the first item, 115200, and ReadSetting may then replace it with
        /// the saved value.
        /// </summary>
        private void Initialize()
        {
            cbxComport_Refresh();
            cbxBaudrate.SelectedIndex = 0;

            ReadSetting();
        }
        
        /// <summary>
        /// Keeps the current text across the rebuild. AUTO is inserted as item 0, so the list is
        /// never empty and a blank previous value selects AUTO.
        /// </summary>
        private void cbxComport_Refresh()
        {
            List<String> m_portNames = new List<String>();

            string str = cbxComport.Text;
            GetSerialPortNames(ref m_portNames);

            cbxComport.Items.Clear();
            cbxComport.Text = "";
            for (int i = 0; i < m_portNames.Count; i++)
            {
                cbxComport.Items.Add(m_portNames[i]);
            }

            cbxComport.Items.Insert(0, "AUTO");
            if (cbxComport.Items.Count > 0)
            {
                if (str != "")
                    cbxComport.Text = str;
                else
                    cbxComport.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Rewrites Send Lookup.ini in full on every change, using the line order ReadSetting
        /// expects.
        /// </summary>
        private void WriteSetting()
        {
            StreamWriter sw = new StreamWriter(Application.StartupPath + "\\Send Lookup.ini");

            sw.WriteLine(cbxComport.Text);
            sw.WriteLine(cbxBaudrate.Text);
            sw.WriteLine(txtFile_Directory.Text);
            sw.WriteLine(chkParagraph.Checked == true ? "1" : "0");
            sw.WriteLine(nudOffset.Value.ToString());
            sw.WriteLine(nudLength.Value.ToString());

            sw.Close();
            sw = null;
        }
        /// <summary>
        /// A missing file leaves the designer defaults in place, and a file with fewer than six
        /// lines is ignored.
        /// </summary>
        private void ReadSetting()
        {
            if (!File.Exists(Application.StartupPath + "\\Send Lookup.ini")) 
                return;

            StreamReader sr = new StreamReader(Application.StartupPath + "\\Send Lookup.ini");
            List<string> list = new List<string>();

            string str = sr.ReadLine();
            while (str != null)
            {
                list.Add(str.Trim());
                str = sr.ReadLine();
            }
            // Values are positional: port, baud rate, file path, paragraph flag, offset, length.
            // Blank lines are kept, so a settings file with an empty file path is still read.
            if (list.Count >= 6)
            {
                cbxComport.Text = list[0];
                cbxBaudrate.Text = list[1];
                txtFile_Directory.Text = list[2];
                chkParagraph.Checked = list[3].Trim() == "1" ? true : false;
                // decimal.Parse throws on a non-numeric line, and the NumericUpDown controls
                // reject values outside offset 0–1024 and length 1–255.
                nudOffset.Value = decimal.Parse(list[4]);
                nudLength.Value = decimal.Parse(list[5]);
            }
            sr.Close();
            sr = null;
        }
        /// <summary>
        /// true restores the idle layout; false hides Browse, disables the port settings and shows
        /// Cancel, which sits over the Send button in the same place.
        /// </summary>
        private void ControlStatus(bool status)
        {
            btnFile_Directory.Visible = status;
            gbxCommunication.Enabled = status;
            btnCancel.Visible = !status;
        }
        /// <summary>
        /// Fills indexes from offset up to length - 1, so length is an end index, not a count;
        /// every call here passes offset 0 and the array length, filling the whole array.
        /// </summary>
        private void memset(ref byte[] data, byte value, int offset, int length)
        {
            for (int i = offset; i < length; i++)
                data[i] = value;
        }

        /// <summary>
        /// Returns true only if the first length bytes at both offsets are equal, stopping at the
        /// first difference; both arrays must hold at least offset + length bytes.
        /// </summary>
        private bool memcmp(byte[] source, int source_offset, byte[] target, int target_offset, int length)
        {
            bool ret = true;

            for (int i = 0; i < length; i++)
            {
                if (source[source_offset + i] != target[target_offset + i])
                    ret = false;
                if (ret == false)
                    break;
            }
            return ret;
        }
        /// <summary>
        /// Zero-fills data and copies the ASCII bytes of str to its start; data must already be at
        /// least as long as the encoded text.
        /// </summary>
        private void StrToByteArray(string str, ref byte[] data)
        {
            ASCIIEncoding ascii = new ASCIIEncoding();

            byte[] bytes = ascii.GetBytes(str);
            memset(ref data, 0x00, 0, data.Length);
            Array.Copy(bytes, 0, data, 0, bytes.Length);
        }

        /// <summary>
        /// Converts the text to the system's default ANSI code page and replaces data with an array
        /// of exactly that length, so records carry no trailing padding.
        /// </summary>
        private void PromptingToArray(string str, ref byte[] data)
        {
            byte[] unicode = Encoding.Unicode.GetBytes(str);
            byte[] converted = Encoding.Convert(Encoding.Unicode, Encoding.Default, unicode);

            data = new byte[converted.Length];
            memset(ref data, 0x00, 0, data.Length);
            Array.Copy(converted, 0, data, 0, converted.Length);
        }
        #region - 串口函数 -
        /// <summary>
        /// Creates the list when null and sorts names as text, so "COM10" comes before "COM2".
        /// </summary>
        public void GetSerialPortNames(ref List<String> PortNames)
        {
            string[] list = new String[0];

            if (PortNames == null) PortNames = new List<String>();
            PortNames.Clear();

            list = System.IO.Ports.SerialPort.GetPortNames();
            for (int i = 0; i < list.Length; i++)
            {
                PortNames.Add(list[i]);
            }
            PortNames.Sort();
        }

        /// <summary>
        /// Any open port is closed first. Errors from the settings are swallowed and Open is still
        /// attempted; the return value reports only whether Open succeeded.
        /// </summary>
        public bool PortOpen(string Port, int BaudRate, System.IO.Ports.Parity Parity, Int32 DataBits, System.IO.Ports.StopBits StopBits, bool RtsEnable, bool DtrEnable)
        {
            if (hComm.IsOpen) hComm.Close();
            List<string> list = new List<string>();
            try
            {
                hComm.PortName = Port;
                hComm.BaudRate = BaudRate;
                hComm.Parity = Parity;
                hComm.DataBits = DataBits;
                hComm.StopBits = StopBits;
                hComm.RtsEnable = RtsEnable;
                hComm.DtrEnable = DtrEnable;
                hComm.Handshake = System.IO.Ports.Handshake.None;
                hComm.ReceivedBytesThreshold = 1;
            }
            catch
            {
                IsOpen = false;
            }
            try
            {
                hComm.Open();
                IsOpen = true;
                System.Threading.Thread.Sleep(1);
            }
            catch
            {
                IsOpen = false;
            }
            return IsOpen;
        }

        /// <summary>
        /// Does nothing when the port is already closed.
        /// </summary>
        public void PortClose()
        {
            if (!hComm.IsOpen) return;
            try
            {
                hComm.Close();
                IsOpen = false;
            }
            catch
            {
                IsOpen = false;
            }
        }

        /// <summary>
        /// Returns the flag kept by PortOpen and PortClose, not hComm.IsOpen.
        /// </summary>
        public bool PortStatus
        {
            get { return IsOpen; }
        }

        /// <summary>
        /// Unread input is discarded before writing, so a following ReadPort sees only the reply to
        /// this write. Returns false when the port is closed or the write throws.
        /// </summary>
        public bool WritePort(byte[] SendArray, int Offset, int Count)
        {
            if (!hComm.IsOpen) return false;
            bool result = false;
            try
            {
                hComm.DiscardInBuffer();
                hComm.Write(SendArray, Offset, Count);
                result = true;
            }
            catch
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Polls until Count bytes arrive or the line stays quiet for recTimeOut milliseconds. When
        /// the port is closed RecvBty is left as it was.
        /// </summary>
        public void ReadPort(ref byte[] RecvBty, int recTimeOut, int Count)
        {
            if (!hComm.IsOpen) return;
            List<byte> tmpRecvBty = new List<byte>();
            long lStart;
            Int32 DataCount;

            lStart = DateTime.Now.Ticks;
            DataCount = Count;
            do
            {
                // Ticks are 100 ns, so recTimeOut * 10000 converts milliseconds: 300 ms is
                // 3,000,000 ticks. lStart is reset after every byte, so the limit is idle time
                // between bytes, not total time.
                if ((DateTime.Now.Ticks - lStart) > (recTimeOut * 10000)) break;
                if (hComm.BytesToRead > 0)
                {
                    tmpRecvBty.Add((byte)hComm.ReadByte());
                    lStart = DateTime.Now.Ticks;
                }
            } while (tmpRecvBty.Count != DataCount);

            RecvBty = tmpRecvBty.ToArray();
        }

        /// <summary>
        /// With DataType false this behaves like the overload above; every call in DoWork passes
        /// false.
        /// </summary>
        public void ReadPort(ref byte[] RecvBty, int recTimeOut, int Count, bool DataType)
        {
            if (!hComm.IsOpen) return;
            List<byte> tmpRecvBty = new List<byte>();
            long lStart;
            Int32 DataCount;

            lStart = DateTime.Now.Ticks;
            DataCount = DataType == true ? -1 : Count;
            do
            {
                if ((DateTime.Now.Ticks - lStart) > (recTimeOut * 10000)) break;
                if (hComm.BytesToRead > 0)
                {
                    tmpRecvBty.Add((byte)hComm.ReadByte());
                    if ((DataType == true) && (DataCount == -1))
                    {
                        // In length-prefixed mode the first byte is the payload length and two
                        // more bytes follow it: a first byte of 5 means 7 bytes in total.
                        DataCount = tmpRecvBty[0] + 2;
                    }
                    lStart = DateTime.Now.Ticks;
                }
            } while (tmpRecvBty.Count < DataCount);

            RecvBty = tmpRecvBty.ToArray();
        }
        #endregion
        #region - USB函数 -

        /// <summary>
        /// Walks the USB devices reported through WMI and, for the first whose ID contains a wanted
        /// VID and PID and whose caption names a COM port, stores that port name in COM and returns
        /// true; otherwise COM is left unchanged.
        /// </summary>
        private bool SearchDevice_VCOM(_HIDD[] ID, ref string COM)
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_USBControllerDevice");
            bool found = false;

            foreach (ManagementObject usbObject in searcher.Get())
            {
                string usbObjectData = usbObject["Dependent"].ToString();
                // Dependent holds a WMI object path whose part after '=' is the quoted device ID;
                // its double quotes become single quotes so it can be placed in the WQL WHERE
                // clause.
                string usbVidPid = usbObjectData.Split('=')[1];
                string usbSearchData = usbVidPid.Replace('"', '\'');
                ManagementObjectSearcher usbSearch = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity Where DeviceID = " + usbSearchData);

                if (usbSearchData.IndexOf("PID") > 0 && usbSearchData.IndexOf("VID") > 0)
                {
                    foreach (ManagementObject usbPnP in usbSearch.Get())
                    {
                        string usbPnPDeviceID = usbPnP["DeviceID"].ToString();
                        string[] str = usbPnPDeviceID.Split('\\');
                        if (str.Length == 3 && str[0].ToUpper() == "USB" && str[1].ToUpper().IndexOf("PID") >= 0 && str[1].ToUpper().IndexOf("VID") >= 0)
                        {
                            //Check PID/VID
                            //'USB\VID_0DD4&PID_017B&MI_00'
                            //'USB\VID_0AFA&PID_0260\E66CF886535BB940'
                            bool fd = false;
                            for (int i = 0; i < ID.Length; i++)
                            {
                                // Both numbers become upper-case four-digit hex, so PID 0x300 is
                                // searched as "0300"; each is looked for anywhere in the second ID
                                // segment.
                                if (str[1].ToUpper().IndexOf(ID[i].PID.ToString("x4").ToUpper()) >= 0 && str[1].ToUpper().IndexOf(ID[i].VID.ToString("x4").ToUpper()) >= 0)
                                {
                                    uint vid = ID[i].VID;
                                    uint pid = ID[i].PID;
                                    fd = true;
                                    break;
                                }
                            }

                            if (fd == true)
                            {
                                string[] usbDeviceID = str[1].Split('&');
                                string Caption = usbPnP["Caption"].ToString().Trim();
                                // The port name is the text between the first "(" and the first
                                // ")" of the caption: "USB Serial Device (COM5)" gives "COM5".
                                if (Caption.IndexOf("(COM") >= 0)
                                {
                                    int i1 = Caption.IndexOf("(");
                                    int i2 = Caption.IndexOf(")");
                                    COM = Caption.Substring(i1 + 1, i2 - i1 - 1);
                                    found = true;
                                    break;
                                }
                            }
                        }
                    }
                }
                usbSearch.Dispose();

                if (found)
                {
                    break;
                }

            }
            searcher.Dispose();
            searcher = null;
            return found;
        }
        #endregion


        /// <summary>
        /// Used as a check before int.Parse in MessageText and GetLangIndex.
        /// </summary>
        private bool IsNumeric(System.Object Expression)
        {
            // Variable to collect the Return value of the TryParse method.
            bool isNum;
            // Define variable to collect out parameter of the TryParse method. If the conversion fails, the out parameter is zero.
            double retNum;
            // The TryParse method converts a string in a specified style and culture-specific format to its double-precision floating point number equivalent.
            // The TryParse method does not generate an exception if the conversion fails. If the conversion passes, True is returned. If it does not, False is returned.
            isNum = Double.TryParse(Convert.ToString(Expression),
             System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out retNum);
            return isNum;
        }
        #endregion
        #region - Language -
        /// <summary>
        /// Disables the control while Language.SetControlString applies the current lang pairs,
        /// then enables and shows it.
        /// </summary>
        public static void LanguageSetting(Control IControl)
        {
            IControl.Enabled = false;
            Language lan = new Language();
            lan.SetControlString(IControl, ref lang);
            lan = null;
            IControl.Enabled = true;
            IControl.Show();
        }
        #endregion
        #region - Language File -

        /// <summary>
        /// Writes the resource only when the file is missing, so files already on disk, including
        /// edited ones, are kept.
        /// </summary>
        private void CreateFileFromResource(string fn, byte[] rawdata)
        {
            if (File.Exists(fn)) return;
            FileStream FStream = new FileStream(fn, FileMode.CreateNew);

            FStream.Write(rawdata, 0, rawdata.Length);
            FStream.Close();
            FStream = null;
        }

        /// <summary>
        /// Reads lines of the form "[NNNNN] text" and replaces the matching msg entries; entries
        /// not named in the file keep their current text, and a missing file changes nothing.
        /// </summary>
        private void MessageText(string fn)
        {
            if (!File.Exists(fn)) return;
            StreamReader sr = new StreamReader(fn, Encoding.UTF8);
            string str = sr.ReadLine();
            int[] idx = new int[2];
            string strIdx = "";
            int msgIdx = 0;

            while (str != null)
            {
                str = str.Trim();
                idx[0] = str.IndexOf('[');
                idx[1] = str.IndexOf(']');
                // For "[00006] Done": '[' is at 0 and ']' at 6, so after the adjustments strIdx is
                // Substring(1, 5) = "00006", the text starts at 7, and msg[5] becomes "Done".
                if (idx[0] >= 0 && idx[1] >= 0 && idx[1] > idx[0] + 1)
                {
                    idx[0]++;
                    idx[1]--;
                    strIdx = str.Substring(idx[0], idx[1] - idx[0] + 1);
                    if (IsNumeric(strIdx) && strIdx.Length == 5)
                    {
                        str = str.Substring(idx[1] + 2, (str.Length - (idx[1] + 2)));
                        msgIdx = int.Parse(strIdx);
                        if (msgIdx <= msg.Length) msg[msgIdx - 1] = str.Trim();
                    }
                }
                str = sr.ReadLine();
            }
            sr.Close();
            sr.Dispose();
            sr = null;
        }

        /// <summary>
        /// Creates the language folder when needed; the .LNG files are then unpacked only if
        /// absent.
        /// </summary>
        private void CreateLanguageFile()
        {
            if (!Directory.Exists(m_lang)) Directory.CreateDirectory(m_lang);
                
            // vender selects which language files are unpacked; only CALVERIO ships more than two.
            switch (vender)
            {
                default:    //none
                    CreateFileFromResource(m_lang + "English.LNG", Resources.None_English);
                    break;
                case PROJ_NAME.CALVERIO:   //CALVERIO
                    CreateFileFromResource(m_lang + "English.LNG", Resources.CALVERIO_English);
                    CreateFileFromResource(m_lang + "\u05E2\u05D1\u05E8\u05D9\u05EA.LNG", Resources.CALVERIO_עִבְרִית);
                    CreateFileFromResource(m_lang + "j\u0119zyk polski.LNG", Resources.CALVERIO_język_polski);
                    CreateFileFromResource(m_lang + "portugu\u00EAs.LNG", Resources.CALVERIO_português);
                    CreateFileFromResource(m_lang + "\u0440\u0443\u0441\u0441\u043A\u0438\u0439.LNG", Resources.CALVERIO_русский);
                    CreateFileFromResource(m_lang + "T\u00FCrk.LNG", Resources.CALVERIO_Türk);
                    CreateFileFromResource(m_lang + "\u7E41\u9AD4\u4E2D\u6587.LNG", Resources.CALVERIO_繁體中文);
                    CreateFileFromResource(m_lang + "\u65E5\u672C\u8A9E.LNG", Resources.CALVERIO_日本語);
                    break;
                case PROJ_NAME.QUANEREL:    //QUANEREL
                    CreateFileFromResource(m_lang + "English.LNG", Resources.QUANEREL_English);
                    break;
                case PROJ_NAME.PRIRIRO:    //PRIRIRO
                    CreateFileFromResource(m_lang + "English.LNG", Resources.Pririro_English_LNG);
                    CreateFileFromResource(m_lang + "Portugu\u00EAs.LNG", Resources.Pririro_português_LNG);
                    break;
            }
        }

        /// <summary>
        /// default.message is rewritten on every start from the built-in msg table, in the same
        /// "[00001] text" layout that MessageText reads; english.message is written only when
        /// missing.
        /// </summary>
        private void CreateMessageFile()
        {
            if (!Directory.Exists(m_msg)) Directory.CreateDirectory(m_msg);

            StreamWriter wr;
            string str = "";
            int i = 0;

            wr = new StreamWriter(m_msg + "default.message", false, Encoding.UTF8);
            for (i = 0; i < msg.Length; i++) wr.WriteLine("[" + (i + 1).ToString("00000") + "] " + msg[i]);
            wr.Close();
            wr = null;

            if (!File.Exists(m_msg + "english.message"))
            {
                    str = Resources.msg_English;

                wr = new StreamWriter(m_msg + "english.message", false, Encoding.UTF8);
                wr.WriteLine(str);
                wr.Close();
                wr = null;
            }

            // Creating the Portuguese message file sets first_run_pelrizo, which makes Load
            // select Portuguese and store its index. Existing files are never replaced.
            if (!File.Exists(m_msg + "português.message") && vender == PROJ_NAME.PRIRIRO)
            {
                str = Resources.msg_pelrizo_português;
                wr = new StreamWriter(m_msg + "português.message", false, Encoding.UTF8);
                wr.WriteLine(str);
                wr.Close();
                wr = null;
                first_run_pelrizo = true;
                MessageText(m_msg + "português.message");
            }
        }

        /// <summary>
        /// Creates LANG.SET holding index 0 when it does not exist yet; an existing file is left
        /// alone.
        /// </summary>
        private void CompactLanguage()
        {
            string fn = m_lang + "LANG.SET";

            if (!File.Exists(fn))
            {
                StreamWriter wr;

                wr = new StreamWriter(fn, false, Encoding.UTF8);
                wr.WriteLine("0");

                wr.Close();
                wr = null;
            }
        }
        /// <summary>
        /// Lists every .LNG file in the language folder, matching the extension in any case and
        /// skipping one named DEFAULT. The order comes from Directory.GetFiles, and LANG.SET stores
        /// a position in this list, so adding or removing files changes which language a saved
        /// index selects.
        /// </summary>
        private void dirLangFile()
        {
            string[] langFile = System.IO.Directory.GetFiles(m_lang);
            cbxLanguage.Items.Clear(); 
            foreach (string _fileName in langFile)
            {
                FileInfo finfo = new FileInfo(_fileName);
                string str = finfo.Name.Trim();
                if (str.Length > 4 && str.ToUpper().Substring(str.Length - 4, 4) == ".LNG")
                {
                    if (str.Substring(0, str.Length-4).ToUpper() != "DEFAULT")
                        cbxLanguage.Items.Add(str.Substring(0, str.Length - 4));
                }
                finfo = null;
            }
            // With no language file the box still gets one item, and no translation is loaded for
            // it because no Default.LNG is listed.
            if (cbxLanguage.Items.Count <= 0) cbxLanguage.Items.Add("Default");
        }

        /// <summary>
        /// Reads the first line of LANG.SET; a missing, non-numeric or negative value gives 0.
        /// </summary>
        private int GetLangIndex()
        {
            string str1 = "";
            int idx = -1;
            StreamReader sr = new StreamReader(m_lang + "\\" + "LANG.SET", Encoding.UTF8);
            str1 = sr.ReadLine();
            if (str1 != null)
            {
                if (IsNumeric(str1)) idx = int.Parse(str1);
            }
            str1 = sr.ReadLine();
            if (str1 != null)
            {
                str1.Trim();
            }
            sr.Close();
            sr = null;
            if (idx >= 0)
                return idx;
            else
                return 0;
        }

        /// <summary>
        /// Overwrites LANG.SET with the single index.
        /// </summary>
        private void SetLangIndex(int index)
        {
            StreamWriter sw = new StreamWriter(m_lang + "\\" + "LANG.SET", false, Encoding.UTF8);
            sw.WriteLine(index.ToString().Trim());
            sw.Close();
            sw = null;
        }
        /// <summary>
        /// Reads "original=translation" lines from the chosen .LNG file; lines that do not split
        /// into exactly two parts on '=' are ignored, as are keys not among the collected control
        /// texts.
        /// </summary>
        private void cbxLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (File.Exists(m_lang + "\\" + cbxLanguage.Text + ".LNG"))
            {
                //language path
                StreamReader sr = new StreamReader(m_lang + "\\" + cbxLanguage.Text + ".LNG", Encoding.UTF8);
                //store language file
                String str = "";

                str = sr.ReadLine();
                //load language file one by one
                while (str != null)
                {
                    string[] tmpStr = str.Split(new string[] { "=" }, StringSplitOptions.None);
                    if (tmpStr.Length == 2)
                    {
                        int idx = 0;
                        // matchStr must be set before FindIndex, because the predicate reads it.
                        matchStr = tmpStr[0].Trim();
                        idx = lang.FindIndex(predicate);
                        if (idx >= 0)
                        {
                            if (lang[idx].ChangeText != tmpStr[1].Trim())
                            {
                                //readed text
                                Language._LangInfo li = new Language._LangInfo();
                                li.OriText = tmpStr[0].Trim();
                                li.ChangeText = tmpStr[1].Trim();

                                // Replacing at the same index keeps lang in its original order.
                                // Only keys present in this file are replaced, so a key missing
                                // from the newly chosen file keeps the translation from the
                                // previous one.
                                lang.RemoveAt(idx);
                                //store in lang
                                lang.Insert(idx, li);
                            }
                        }
                    }
                    str = sr.ReadLine();
                }
                sr.Close();
                sr = null;
                // Only the index save is skipped during startup; the braced block below runs every
                // time, reapplying all pairs to the form.
                if (!startup) SetLangIndex(cbxLanguage.SelectedIndex);
                {
                    this.Enabled = false;

                    Language lan = new Language();
                    lan.SetControlString(this, ref lang);
                    lan = null;

                    this.Enabled = true;
                }
                // Only the exact name "Português" loads the Portuguese messages; every other
                // language loads english.message.
                switch (cbxLanguage.Text)
                {
                    case "Português":
                        MessageText(Application.StartupPath + "\\message\\" + "português.message");
                        break;
                    default:
                        MessageText(Application.StartupPath + "\\message\\" + "english.message");
                        break;
                }
            }
        }
        #endregion

        #region - Thread -
        private bool exitDownload = false;

        /// <summary>
        /// Returns an empty string when the path is usable, otherwise the warning text to show:
        /// msg[7] for an empty path, msg[44] for a file that does not exist.
        /// </summary>
        private string CheckOutputFile(string fn)
        {
            string rtn = "";
            if (fn == "")
            {
                rtn = msg[7];
            }
            else
            {
                FileInfo fi = new FileInfo(fn);
                if (!File.Exists(fn))
                {
                    rtn = msg[44];
                }
            }
            return rtn;
        }

        /// <summary>
        /// Only sets the flag; the worker sees it at the start of its next handshake try or record.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            exitDownload = true;
        }

        /// <summary>
        /// Builds every record on the UI thread before the worker starts, so the worker only sends
        /// prepared bytes.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            string error_str = CheckOutputFile(txtFile_Directory.Text.Trim());
            string fn = txtFile_Directory.Text.Trim();

            ReleaseFocus();
            if (error_str != "")
            {
                MessageBox.Show(error_str, msg[0], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The file is read in the system default code page, and ReadLine drops the line
            // breaks, so no record data contains them.
            StreamReader sr = new StreamReader(fn, Encoding.Default);
            string line = "";
            lookUpTable.Clear();
            line = sr.ReadLine();
            while (line != null)
            {
                byte[] record = new byte[line.Length + 3];
                byte[] buf = new byte[0];
                byte[] temp = new byte[0];
                UInt16 CRCValue = 0;

                PromptingToArray(line, ref temp);
                // The paragraph option keeps nudLength bytes starting at the 1-based byte
                // nudOffset, padding with spaces: "ABCDEFG" with offset 3 and length 4 gives
                // "CDEF", and with length 10 gives "CDEFG" plus five spaces. Offsets 0 and 1 both
                // start at the first byte.
                if (chkParagraph.Checked == true)
                {
                    byte[] para = new byte[(int)nudLength.Value];
                    int j = 0;

                    memset(ref para, 0x20, 0, para.Length);
                    for (int i = 0; i < temp.Length; i++)
                    {
                        if ((i + 1 >= nudOffset.Value) && (j < nudLength.Value))
                            para[j++] = temp[i];
                        if (j >= nudLength.Value) break;
                    }
                    temp = new byte[para.Length];
                    Array.Copy(para, 0, temp, 0, temp.Length);
                }
                record = new byte[temp.Length + 3];
                memset(ref record, 0x00, 0, record.Length);
                Array.Copy(temp, 0, record, 0, temp.Length);
                // The checksum is the byte sum kept in 16 bits, so it wraps past 65535. For data
                // "AB" the sum is 0x41 + 0x42 = 0x0083.
                for (int i = 0; i < record.Length - 3; i++) CRCValue += record[i];
                buf = BitConverter.GetBytes(CRCValue);
                // BitConverter gives the low byte first on little-endian Windows, so the record
                // gets the high byte then the low byte: "AB" becomes 41 42 00 83 0D. A checksum
                // byte of 13 is sent as 14 so it cannot repeat the terminator.
                record[record.Length - 3] = buf[1] != 13 ? buf[1] : (byte)14;
                record[record.Length - 2] = buf[0] != 13 ? buf[0] : (byte)14;
                record[record.Length - 1] = 13;
                lookUpTable.Add(record);
                line = sr.ReadLine();
            }
            sr.Close();
            sr.Dispose();
            sr = null;

            byte[] over = new byte[5];
            // "OVER\r" is added after the data as the end marker and goes through the same ACK
            // loop as the records. over is exactly five bytes, the length of this text.
            StrToByteArray("OVER\r", ref over);
            lookUpTable.Add(over);

            // The bar runs up to the number of data records; the OVER marker is not counted.
            tsbMain.Value = 0;
            tsbMain.Maximum = lookUpTable.Count - 1;
            COM = cbxComport.Text;
            BaudRate = int.Parse(cbxBaudrate.Text);
            lblMsg.Text = "";
            ControlStatus(false);
            bgwRemote.RunWorkerAsync();
        }

        private bool first_run_pelrizo = false;
        private int langSet = 0;
        private int useCradleIR = 0;
        /// <summary>
        /// Runs on the worker thread and reports to the UI only through ReportProgress. state stays
        /// 0 while all is well; -1 means cancelled or no device found, -2 an error reply or port
        /// failure, and -3 no response or memory full.
        /// </summary>
        private void bgwRemote_DoWork(object sender, DoWorkEventArgs e)
        {
            byte[] Installation = { 0x43, 0x49, 0x50, 0x48, 0x45, 0x52, 0x0D };
            int[] baudrate = { 115200, 57600, 38400, 19200, 9600 };
            byte[] FFFA = { 0x46, 0x55, 0x46, 0x46, 0x0D };
            byte[] wakeup = { 0x0F, 0x07, 0x33, 0x51 };
            byte[] ACK = { 0x41, 0x43, 0x4B, 0x0D };
            byte[] NAK = { 0x4E, 0x41, 0x4B, 0x0D };
            int state = 0;
            int counter = 0;
            exitDownload = false;
            // AUTO is searched again on every send, because btnSend_Click copies the combo text
            // back into COM each time.
            if (COM.Trim().ToUpper() == "AUTO")
            {
                _HIDD[] ID = new _HIDD[1];

                // define 
                ID[0].VID = 0x24EA;
                ID[0].PID = 0x300;
                bgwRemote.ReportProgress(state = 0, msg[8]);

                if (!SearchDevice_VCOM(ID, ref COM))
                {
                    bgwRemote.ReportProgress(state = -1, msg[9]);
                }
            }
            if (state == 0)
            {
                // The port is first opened at 9600; the chosen rate is set later, after the
                // optional wake-up.
                if (PortOpen(COM, 9600, Parity.None, 8, StopBits.One, false, false))
                {
                    // The wake-up sequence runs only when useCradleIR is 1. Its third byte encodes
                    // the target rate, and the first byte is tried at each rate in baudrate until
                    // one gets a reply.
                    if (useCradleIR == 1)
                    {
                        switch (BaudRate)
                        {
                            case 115200:
                                wakeup[2] = 0x36;
                                break;
                            case 57600:
                                wakeup[2] = 0x35;
                                break;
                            case 38400:
                                wakeup[2] = 0x34;
                                break;
                            case 19200:
                                wakeup[2] = 0x33;
                                break;
                            default:
                                wakeup[2] = 0x32;
                                break;
                        }

                        state = -3;
                        for (int i = 0; i < baudrate.Length; i++)
                        {
                            hComm.BaudRate = baudrate[i];

                            WritePort(wakeup, 0, 1);
                            ReadPort(ref g_cReceBuf, 300, 1, false);
                            if (g_cReceBuf.Length > 0)
                            {
                                // A reply equal to wakeup[0] means the device heard this rate, so
                                // the rest of the sequence is sent; any other reply aborts with
                                // msg[10].
                                if (g_cReceBuf[0] == 0x0F)
                                {
                                    state = 0;
                                    WritePort(wakeup, 1, 3);
                                    System.Threading.Thread.Sleep(5);
                                    break;
                                }
                                else
                                {
                                    bgwRemote.ReportProgress(state = -2, msg[10]);
                                    break;
                                }
                            }
                        }
                        if (state == -3) bgwRemote.ReportProgress(state, msg[11]);
                    }
                    // Switches to the chosen rate and raises RTS and DTR before the opening
                    // command.
                    if (state == 0)
                    {
                        hComm.BaudRate = BaudRate;
                        hComm.RtsEnable = true;
                        hComm.DtrEnable = true;
                        System.Threading.Thread.Sleep(5);
                        counter = 0;
                        bgwRemote.ReportProgress(state, msg[45]);
                        // The opening command is repeated until the device answers ACK, a
                        // four-byte non-ACK reply aborts, or about 30 short or silent replies
                        // occur, roughly 15 seconds of silence at 500 ms each.
                        while (true)
                        {
                            if (exitDownload == true)
                            {
                                state = -1;
                                break;
                            }
                            WritePort(Installation, 0, Installation.Length);
                            ReadPort(ref g_cReceBuf, 500, 4, false);
                            if (g_cReceBuf.Length >= 4)
                            {
                                if (memcmp(ACK, 0, g_cReceBuf, 0, ACK.Length))
                                {
                                    break;
                                }
                                else
                                {
                                    bgwRemote.ReportProgress(state = -2, msg[46]);
                                }
                            }
                            else
                                counter++;
                            if (counter >= 30) bgwRemote.ReportProgress(state = -2, msg[47]);
                            if (state < 0) break;
                        }
                    }
                    //write vt
                    if (state == 0 && lookUpTable.Count > 0)
                    {
                        // Each record, OVER marker included, must be acknowledged before the next
                        // is sent.
                        for (int i = 0; i < lookUpTable.Count; i++)
                        {
                            if (exitDownload == true)
                            {
                                state = -1;
                                break;
                            }
                            WritePort(lookUpTable[i], 0, lookUpTable[i].Length);
                            ReadPort(ref g_cReceBuf, 3000, 4, false);
                            if (g_cReceBuf.Length >= 4)
                            {
                                // ACK advances the bar; NAK decrements i so the same record is
                                // sent again, with no retry count; a reply starting with the first
                                // four FFFA bytes stops with the memory-full message; anything
                                // else, or fewer than four bytes within 3 s of silence, stops with
                                // msg[11].
                                if (g_cReceBuf.Length == 4 && memcmp(ACK, 0, g_cReceBuf, 0, ACK.Length))
                                {
                                    bgwRemote.ReportProgress(i + 1, msg[38] + " " + (i + 1).ToString() + "/" + (lookUpTable.Count - 1).ToString());
                                }
                                else if (g_cReceBuf.Length == 4 && memcmp(NAK, 0, g_cReceBuf, 0, NAK.Length))
                                    i--;
                                else if (g_cReceBuf.Length == 4 && memcmp(FFFA, 0, g_cReceBuf, 0, FFFA.Length - 1))
                                {
                                    bgwRemote.ReportProgress(state = -3, msg[48]);
                                }
                                else if (g_cReceBuf.Length == 5 && memcmp(FFFA, 0, g_cReceBuf, 0, FFFA.Length))
                                {
                                    bgwRemote.ReportProgress(state = -3, msg[48]);
                                }
                                else
                                    bgwRemote.ReportProgress(state = -3, msg[11]);
                            }
                            else
                                bgwRemote.ReportProgress(state = -3, msg[11]);
                            if (state != 0) break;
                        }
                    }
                    // A cancel reports msg[49] even when it happened during the opening handshake;
                    // success is reported only when state is still 0.
                    if (exitDownload == true)
                        bgwRemote.ReportProgress(0, msg[49]);
                    else
                    {
                        if (state == 0)
                            bgwRemote.ReportProgress(0, msg[50]);
                    }
                }
                else
                {
                    bgwRemote.ReportProgress(state = -2, msg[18]);
                }
                // The port is closed after every attempt that reached PortOpen, whatever the
                // outcome.
                PortClose();
            }
        }

        /// <summary>
        /// Runs on the UI thread. Values of 0 or less, and values above Maximum, carry only a
        /// message, so error states never move the bar.
        /// </summary>
        private void bgwRemote_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            string str = e.UserState.ToString();
            if (e.ProgressPercentage > 0 && e.ProgressPercentage <= tsbMain.Maximum) tsbMain.Value = e.ProgressPercentage;
            lblMsg.Text = str;
        }

        /// <summary>
        /// Restores the idle controls however the worker ended.
        /// </summary>
        private void bgwRemote_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ControlStatus(true);
            ReleaseFocus();
        }
        #endregion

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the handlers. The baud rate box reuses
        /// cbxComport_SelectedIndexChanged, the baud rate items are in the same order as the
        /// baudrate array in DoWork, nudLength allows 1–255 with a default of 20, nudOffset allows
        /// 0–1024 with a default of 1, panParagraph starts disabled and btnCancel starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.tssClock = new System.Windows.Forms.ToolStripStatusLabel();
            this.gbxCommunication = new System.Windows.Forms.GroupBox();
            this.cbxComport = new System.Windows.Forms.ComboBox();
            this.cbxBaudrate = new System.Windows.Forms.ComboBox();
            this.lblBaudrate = new System.Windows.Forms.Label();
            this.lblComport = new System.Windows.Forms.Label();
            this.txtFile_Directory = new System.Windows.Forms.TextBox();
            this.bgwRemote = new System.ComponentModel.BackgroundWorker();
            this.tsbMain = new System.Windows.Forms.ToolStripProgressBar();
            this.lblFile_Directory = new System.Windows.Forms.Label();
            this.btnFile_Directory = new System.Windows.Forms.Button();
            this.imlMain = new System.Windows.Forms.ImageList(this.components);
            this.panCancel = new System.Windows.Forms.Panel();
            this.lblMsg = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.sspMain = new System.Windows.Forms.StatusStrip();
            this.lblLang = new System.Windows.Forms.Label();
            this.cbxLanguage = new System.Windows.Forms.ComboBox();
            this.panParagraph = new System.Windows.Forms.Panel();
            this.nudLength = new System.Windows.Forms.NumericUpDown();
            this.lblLength = new System.Windows.Forms.Label();
            this.nudOffset = new System.Windows.Forms.NumericUpDown();
            this.lblOffset = new System.Windows.Forms.Label();
            this.chkParagraph = new System.Windows.Forms.CheckBox();
            this.gbxCommunication.SuspendLayout();
            this.panCancel.SuspendLayout();
            this.sspMain.SuspendLayout();
            this.panParagraph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOffset)).BeginInit();
            this.SuspendLayout();
            // 
            // tssClock
            // 
            this.tssClock.AutoSize = false;
            this.tssClock.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tssClock.ForeColor = System.Drawing.Color.Black;
            this.tssClock.Image = ((System.Drawing.Image)(resources.GetObject("tssClock.Image")));
            this.tssClock.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tssClock.Name = "tssClock";
            this.tssClock.Size = new System.Drawing.Size(19, 19);
            this.tssClock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbxCommunication
            // 
            this.gbxCommunication.Controls.Add(this.cbxComport);
            this.gbxCommunication.Controls.Add(this.cbxBaudrate);
            this.gbxCommunication.Controls.Add(this.lblBaudrate);
            this.gbxCommunication.Controls.Add(this.lblComport);
            this.gbxCommunication.Location = new System.Drawing.Point(8, 167);
            this.gbxCommunication.Name = "gbxCommunication";
            this.gbxCommunication.Size = new System.Drawing.Size(474, 64);
            this.gbxCommunication.TabIndex = 184;
            this.gbxCommunication.TabStop = false;
            this.gbxCommunication.Tag = "Communication parameters";
            this.gbxCommunication.Text = "Communication parameters";
            // 
            // cbxComport
            // 
            this.cbxComport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxComport.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxComport.FormattingEnabled = true;
            this.cbxComport.Location = new System.Drawing.Point(99, 28);
            this.cbxComport.Name = "cbxComport";
            this.cbxComport.Size = new System.Drawing.Size(111, 24);
            this.cbxComport.TabIndex = 61;
            this.cbxComport.SelectedIndexChanged += new System.EventHandler(this.cbxComport_SelectedIndexChanged);
            this.cbxComport.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cbxComport_MouseDown);
            // 
            // cbxBaudrate
            // 
            this.cbxBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxBaudrate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxBaudrate.FormattingEnabled = true;
            this.cbxBaudrate.Items.AddRange(new object[] {
            "115200",
            "57600",
            "38400",
            "19200",
            "9600"});
            this.cbxBaudrate.Location = new System.Drawing.Point(342, 28);
            this.cbxBaudrate.Name = "cbxBaudrate";
            this.cbxBaudrate.Size = new System.Drawing.Size(110, 24);
            this.cbxBaudrate.TabIndex = 63;
            this.cbxBaudrate.SelectedIndexChanged += new System.EventHandler(this.cbxComport_SelectedIndexChanged);
            // 
            // lblBaudrate
            // 
            this.lblBaudrate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBaudrate.ForeColor = System.Drawing.Color.Black;
            this.lblBaudrate.Location = new System.Drawing.Point(206, 31);
            this.lblBaudrate.Name = "lblBaudrate";
            this.lblBaudrate.Size = new System.Drawing.Size(133, 16);
            this.lblBaudrate.TabIndex = 62;
            this.lblBaudrate.Tag = "Baudrate :";
            this.lblBaudrate.Text = "Baudrate :";
            this.lblBaudrate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblComport
            // 
            this.lblComport.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComport.ForeColor = System.Drawing.Color.Black;
            this.lblComport.Location = new System.Drawing.Point(19, 31);
            this.lblComport.Name = "lblComport";
            this.lblComport.Size = new System.Drawing.Size(81, 16);
            this.lblComport.TabIndex = 60;
            this.lblComport.Tag = "COM :";
            this.lblComport.Text = "COM :";
            this.lblComport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFile_Directory
            // 
            this.txtFile_Directory.BackColor = System.Drawing.Color.White;
            this.txtFile_Directory.Location = new System.Drawing.Point(9, 41);
            this.txtFile_Directory.Multiline = true;
            this.txtFile_Directory.Name = "txtFile_Directory";
            this.txtFile_Directory.ReadOnly = true;
            this.txtFile_Directory.Size = new System.Drawing.Size(476, 59);
            this.txtFile_Directory.TabIndex = 186;
            // 
            // bgwRemote
            // 
            this.bgwRemote.WorkerReportsProgress = true;
            this.bgwRemote.WorkerSupportsCancellation = true;
            this.bgwRemote.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwRemote_DoWork);
            this.bgwRemote.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwRemote_RunWorkerCompleted);
            this.bgwRemote.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwRemote_ProgressChanged);
            // 
            // tsbMain
            // 
            this.tsbMain.MarqueeAnimationSpeed = 0;
            this.tsbMain.Name = "tsbMain";
            this.tsbMain.Size = new System.Drawing.Size(455, 18);
            // 
            // lblFile_Directory
            // 
            this.lblFile_Directory.AutoSize = true;
            this.lblFile_Directory.Location = new System.Drawing.Point(11, 15);
            this.lblFile_Directory.Name = "lblFile_Directory";
            this.lblFile_Directory.Size = new System.Drawing.Size(87, 16);
            this.lblFile_Directory.TabIndex = 185;
            this.lblFile_Directory.Tag = "File Name : ";
            this.lblFile_Directory.Text = "File Name : ";
            // 
            // btnFile_Directory
            // 
            this.btnFile_Directory.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFile_Directory.ImageIndex = 9;
            this.btnFile_Directory.ImageList = this.imlMain;
            this.btnFile_Directory.Location = new System.Drawing.Point(371, 103);
            this.btnFile_Directory.Name = "btnFile_Directory";
            this.btnFile_Directory.Size = new System.Drawing.Size(114, 27);
            this.btnFile_Directory.TabIndex = 187;
            this.btnFile_Directory.Tag = "Browse";
            this.btnFile_Directory.Text = "Browse";
            this.btnFile_Directory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFile_Directory.UseVisualStyleBackColor = true;
            this.btnFile_Directory.Click += new System.EventHandler(this.btnFile_Directory_Click);
            // 
            // imlMain
            // 
            this.imlMain.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlMain.ImageStream")));
            this.imlMain.TransparentColor = System.Drawing.Color.Transparent;
            this.imlMain.Images.SetKeyName(0, "Icon%2014.ico");
            this.imlMain.Images.SetKeyName(1, "barcode1.ico");
            this.imlMain.Images.SetKeyName(2, "images.ico");
            this.imlMain.Images.SetKeyName(3, "Time.ico");
            this.imlMain.Images.SetKeyName(4, "Screensaver Alt.ico");
            this.imlMain.Images.SetKeyName(5, "bin38.ico");
            this.imlMain.Images.SetKeyName(6, "bin62.ico");
            this.imlMain.Images.SetKeyName(7, "bin46.ico");
            this.imlMain.Images.SetKeyName(8, "Restricted.png");
            this.imlMain.Images.SetKeyName(9, "Icon%2001.ico");
            this.imlMain.Images.SetKeyName(10, "large_plus.ico");
            this.imlMain.Images.SetKeyName(11, "large_delete.ico");
            this.imlMain.Images.SetKeyName(12, "large_refresh.ico");
            this.imlMain.Images.SetKeyName(13, "write.ico");
            this.imlMain.Images.SetKeyName(14, "Task Manager.ico");
            this.imlMain.Images.SetKeyName(15, "MaxUp.bmp");
            this.imlMain.Images.SetKeyName(16, "MaxDown.bmp");
            this.imlMain.Images.SetKeyName(17, "Bug.ico");
            this.imlMain.Images.SetKeyName(18, "bin34.ico");
            this.imlMain.Images.SetKeyName(19, "bt.jpg");
            this.imlMain.Images.SetKeyName(20, "document_save_as.ico");
            this.imlMain.Images.SetKeyName(21, "setting_3.ico");
            this.imlMain.Images.SetKeyName(22, "download_database.ico");
            // 
            // panCancel
            // 
            this.panCancel.Controls.Add(this.lblMsg);
            this.panCancel.Controls.Add(this.btnCancel);
            this.panCancel.Controls.Add(this.btnSend);
            this.panCancel.Location = new System.Drawing.Point(10, 238);
            this.panCancel.Name = "panCancel";
            this.panCancel.Size = new System.Drawing.Size(470, 70);
            this.panCancel.TabIndex = 188;
            // 
            // lblMsg
            // 
            this.lblMsg.ForeColor = System.Drawing.Color.Blue;
            this.lblMsg.Location = new System.Drawing.Point(8, 6);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(456, 28);
            this.lblMsg.TabIndex = 169;
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.ImageIndex = 11;
            this.btnCancel.ImageList = this.imlMain;
            this.btnCancel.Location = new System.Drawing.Point(126, 38);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(218, 28);
            this.btnCancel.TabIndex = 168;
            this.btnCancel.Tag = "Cancel Download";
            this.btnCancel.Text = "Cancel Download";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSend
            // 
            this.btnSend.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSend.ImageIndex = 22;
            this.btnSend.ImageList = this.imlMain;
            this.btnSend.Location = new System.Drawing.Point(126, 39);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(218, 28);
            this.btnSend.TabIndex = 167;
            this.btnSend.Tag = "Start Download";
            this.btnSend.Text = "Start Download";
            this.btnSend.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // sspMain
            // 
            this.sspMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssClock,
            this.tsbMain});
            this.sspMain.Location = new System.Drawing.Point(0, 309);
            this.sspMain.Name = "sspMain";
            this.sspMain.Size = new System.Drawing.Size(495, 24);
            this.sspMain.TabIndex = 183;
            // 
            // lblLang
            // 
            this.lblLang.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLang.ForeColor = System.Drawing.Color.Black;
            this.lblLang.Location = new System.Drawing.Point(217, 16);
            this.lblLang.Name = "lblLang";
            this.lblLang.Size = new System.Drawing.Size(134, 16);
            this.lblLang.TabIndex = 195;
            this.lblLang.Tag = "Language";
            this.lblLang.Text = "Language";
            this.lblLang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxLanguage
            // 
            this.cbxLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLanguage.FormattingEnabled = true;
            this.cbxLanguage.Items.AddRange(new object[] {
            "English"});
            this.cbxLanguage.Location = new System.Drawing.Point(357, 12);
            this.cbxLanguage.Name = "cbxLanguage";
            this.cbxLanguage.Size = new System.Drawing.Size(127, 24);
            this.cbxLanguage.TabIndex = 194;
            this.cbxLanguage.SelectedIndexChanged += new System.EventHandler(this.cbxLanguage_SelectedIndexChanged);
            // 
            // panParagraph
            // 
            this.panParagraph.Controls.Add(this.nudLength);
            this.panParagraph.Controls.Add(this.lblLength);
            this.panParagraph.Controls.Add(this.nudOffset);
            this.panParagraph.Controls.Add(this.lblOffset);
            this.panParagraph.Enabled = false;
            this.panParagraph.Location = new System.Drawing.Point(10, 134);
            this.panParagraph.Name = "panParagraph";
            this.panParagraph.Size = new System.Drawing.Size(422, 29);
            this.panParagraph.TabIndex = 197;
            // 
            // nudLength
            // 
            this.nudLength.Location = new System.Drawing.Point(299, 3);
            this.nudLength.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudLength.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLength.Name = "nudLength";
            this.nudLength.Size = new System.Drawing.Size(87, 23);
            this.nudLength.TabIndex = 3;
            this.nudLength.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudLength.ValueChanged += new System.EventHandler(this.nudLength_ValueChanged);
            // 
            // lblLength
            // 
            this.lblLength.Location = new System.Drawing.Point(186, 6);
            this.lblLength.Name = "lblLength";
            this.lblLength.Size = new System.Drawing.Size(110, 17);
            this.lblLength.TabIndex = 2;
            this.lblLength.Tag = "Length";
            this.lblLength.Text = "Length";
            this.lblLength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudOffset
            // 
            this.nudOffset.Location = new System.Drawing.Point(96, 4);
            this.nudOffset.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.nudOffset.Name = "nudOffset";
            this.nudOffset.Size = new System.Drawing.Size(87, 23);
            this.nudOffset.TabIndex = 1;
            this.nudOffset.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudOffset.ValueChanged += new System.EventHandler(this.nudOffset_ValueChanged);
            // 
            // lblOffset
            // 
            this.lblOffset.Location = new System.Drawing.Point(12, 6);
            this.lblOffset.Name = "lblOffset";
            this.lblOffset.Size = new System.Drawing.Size(82, 17);
            this.lblOffset.TabIndex = 0;
            this.lblOffset.Tag = "Offset";
            this.lblOffset.Text = "Offset";
            this.lblOffset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkParagraph
            // 
            this.chkParagraph.Location = new System.Drawing.Point(11, 108);
            this.chkParagraph.Name = "chkParagraph";
            this.chkParagraph.Size = new System.Drawing.Size(357, 22);
            this.chkParagraph.TabIndex = 196;
            this.chkParagraph.Tag = "Specify paragraph :";
            this.chkParagraph.Text = "Specify paragraph :";
            this.chkParagraph.UseVisualStyleBackColor = true;
            this.chkParagraph.CheckedChanged += new System.EventHandler(this.chkParagraph_CheckedChanged);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(495, 333);
            this.Controls.Add(this.panParagraph);
            this.Controls.Add(this.chkParagraph);
            this.Controls.Add(this.btnFile_Directory);
            this.Controls.Add(this.lblLang);
            this.Controls.Add(this.cbxLanguage);
            this.Controls.Add(this.gbxCommunication);
            this.Controls.Add(this.txtFile_Directory);
            this.Controls.Add(this.lblFile_Directory);
            this.Controls.Add(this.panCancel);
            this.Controls.Add(this.sspMain);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Send Lookup Table";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.gbxCommunication.ResumeLayout(false);
            this.panCancel.ResumeLayout(false);
            this.sspMain.ResumeLayout(false);
            this.sspMain.PerformLayout();
            this.panParagraph.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOffset)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.ToolStripStatusLabel tssClock;
        private System.Windows.Forms.GroupBox gbxCommunication;
        private System.Windows.Forms.ComboBox cbxComport;
        private System.Windows.Forms.ComboBox cbxBaudrate;
        private System.Windows.Forms.Label lblBaudrate;
        private System.Windows.Forms.Label lblComport;
        private System.Windows.Forms.TextBox txtFile_Directory;
        /// <summary>
        /// Reports progress and supports cancellation; its DoWork, ProgressChanged and
        /// RunWorkerCompleted handlers carry the send.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwRemote;
        internal System.Windows.Forms.ToolStripProgressBar tsbMain;
        private System.Windows.Forms.Label lblFile_Directory;
        private System.Windows.Forms.Button btnFile_Directory;
        private System.Windows.Forms.ImageList imlMain;
        private System.Windows.Forms.Panel panCancel;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSend;
        internal System.Windows.Forms.StatusStrip sspMain;
        private System.Windows.Forms.Label lblLang;
        private System.Windows.Forms.ComboBox cbxLanguage;
        private System.Windows.Forms.Panel panParagraph;
        private System.Windows.Forms.NumericUpDown nudLength;
        private System.Windows.Forms.Label lblLength;
        private System.Windows.Forms.NumericUpDown nudOffset;
        private System.Windows.Forms.Label lblOffset;
        private System.Windows.Forms.CheckBox chkParagraph;
        #endregion
    }
}
