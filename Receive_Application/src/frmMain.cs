/*
 * Receives a stream of 103-byte packets from a serial device and saves the first 100 bytes of each
 * as one file. frmMain_Load first unpacks the language and message files, fills the language and
 * COM port lists and restores the last settings, and the startup flag stops handlers from writing
 * those settings back while this happens. btnSend_Click checks the output path, copies port, rate
 * and password into fields and starts bgwRemote. Its DoWork runs a command handshake and then the
 * packet loop through PortOpen, WritePort and ReadPort, which share hComm and g_cReceBuf. Results
 * come back through ReportProgress to lblMsg, and RunWorkerCompleted joins the packets in agx and
 * hands them to zac to save, while exitDownload, set by Cancel or by closing the window, stops the
 * loop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.IO;
using System.Management;
using System.Runtime.ConstrainedExecution;
using System.Drawing;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Receive_Application
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Pairs of original control text and current translation, built in frmMain_Load from
        /// langArray; each .LNG file replaces entries at the same position, so the order never
        /// changes.
        /// </summary>
        public static List<Language._LangInfo> lang = new List<Language._LangInfo>();    //語言檔用的List
        /// <summary>
        /// Control texts gathered by Language.LoadControlString before any translation; each one
        /// becomes both the OriText and the ChangeText of a lang entry.
        /// </summary>
        public static List<string> langArray = new List<string>();    //語言檔用的List
        /// <summary>
        /// Supplies the default message texts written to default.message and shown when no port
        /// exists, and writes the joined packet data to disk.
        /// </summary>
        private RenraTro.ZAC zac = new RenraTro.ZAC();


        /// <summary>
        /// Chooses which embedded language files are unpacked and which extension the saved file
        /// gets; NONE falls to the default branch of each switch.
        /// </summary>
        private enum PROJ_NAME
        {
            CALVERIO = 0,
            QUANEREL = 1,
            PRIRIRO = 2,

            NONE = 255
        }


        private PROJ_NAME vender = PROJ_NAME.PRIRIRO;
        /// <summary>
        /// True until frmMain_Load finishes. While it is set, the port, file name and language
        /// handlers skip writing ReceiveApplication.ini and LANG.SET, so filling controls during
        /// load does not overwrite the saved values.
        /// </summary>
        private bool startup = true;

        /// <summary>
        /// Status and error texts. Entry i has the number i + 1 shown in its comment, and
        /// MessageText looks up that number in message files, so the code uses msg[n - 1] for text
        /// n; for example, msg[7] is text 8.
        /// </summary>
        public string[] msg = new string[]{
		    /*   1  */ "System Message",
		    /*   2  */ "The file path can not be empty !!",
		    /*   3  */ "This file path is not valid !!",
		    /*   4  */ "This file does not existed !!",
		    /*   5  */ "The output file is locked. Please close this file.",
		    /*   6  */ "Data conversion has been completed.",
		    /*   7  */ "Did not detect any relation devices !!",
		    /*   8  */ "The output file path can not be empty !!",
		    /*   9  */ "Searching for devices, please wait for a while ...",
		    /*  10  */ "Device not ready !!",
		    /*  11  */ "The received data has error !!",
		    /*  12  */ "The device is not responding!",
		    /*  13  */ "Ready to start receive data.",
		    /*  14  */ "Receive data Timeout !!",
		    /*  15  */ "Receive",
		    /*  16  */ "records",
		    /*  17  */ "Exit to receive data !!",
		    /*  18  */ "Receive data has been completed !!",
		    /*  19  */ "Port open failed !!",
		    /*  20  */ "Do you want to view received data ?",
		    /*  21  */ "Load data has been completed !!",
		    /*  22  */ "Searching for drive installation message.",
		    /*  23  */ "View hardware driver information :",
		    /*  24  */ "VCOM Driver installation is complete !!",
		    /*  25  */ "VCOM driver installation failed / canceled !!",
		    /*  26  */ "The file has not been saved, and whether to save the file ?",
		    /*  27  */ "This file format is wrong, please confirm !!",
		    /*  28  */ "Does not support this type of file format !!",
		    /*  29  */ "This file is not GAB access patterns !!",
		    /*  30  */ "This file is not ZAC access patterns !!",
		    /*  31  */ "This operation will set all prompt words back to factory default.",
		    /*  32  */ "Do you want to perform ?",
		    /*  33  */ "This operation will set all public settings back to factory default.",
		    /*  34  */ "Modify preamble/postamble string succeed !!",
		    /*  35  */ "This operation will set current menu settings back to default.",
		    /*  36  */ "This operation will set current lookup file settings back to default.",
		    /*  37  */ "This operation will set current form settings back to default.",
		    /*  38  */ "Password authentication result is wrong !!",
		    /*  39  */ "Send packets",
		    /*  40  */ "Ready to start sending application !!",
		    /*  41  */ "Send application failed !!",
		    /*  42  */ "Exit to send application !!",
		    /*  43  */ "Send application has been completed !!",
		    /*  44  */ "Upload packets",
		    /*  45  */ "Did not find the file !!",
		    /*  46  */ "Ready to start sending this lookup table !!",
		    /*  47  */ "Send this lookup table failed !!",
		    /*  48  */ "Send this lookup table timeout !!",
		    /*  49  */ "Memory full !!",
		    /*  50  */ "Stop sending this lookup table !!",
		    /*  51  */ "Send this lookup table completed !!",
		    /*  52  */ "Are you sure to exit this simulator ?",
		    /*  53  */ "Invalid directory !!",
		    /*  54  */ "Stop uploading this application !!",
		    /*  55  */ "Upload this application completed !!",
		    /*  56  */ "Did not receive enough data packets !!",
		    /*  57  */ "Ready to start upload this application !!",
		    /*  58  */ "Upload this application failed !!",
		};

        /// <summary>
        /// Result of the last PortOpen or PortClose, read through PortStatus; WritePort and
        /// ReadPort check hComm.IsOpen instead.
        /// </summary>
        private bool IsOpen;
        /// <summary>
        /// The single port used for a transfer; PortOpen reconfigures and reopens it, and DoWork
        /// reaches it through PortOpen, WritePort and ReadPort.
        /// </summary>
        public SerialPort hComm = new SerialPort();
        /// <summary>
        /// Reply buffer for every ReadPort call in DoWork; each read replaces it, so its Length is
        /// the number of bytes that arrived before the timeout.
        /// </summary>
        private byte[] g_cReceBuf = new byte[0];

        /// <summary>
        /// A USB vendor and product ID pair that SearchDevice_VCOM formats as four hex digits and
        /// looks for in PnP device IDs.
        /// </summary>
        private struct _HIDD
        {
            public uint PID;
            public uint VID;
        }

        /// <summary>
        /// Set by CreateMessageFile only when it has just written the Portuguese message file;
        /// frmMain_Load then selects Portuguese on that first run.
        /// </summary>
        private bool first_run_pelrizo = false;
        private int langSet;
        /// <summary>
        /// Delegate over findList that is passed to lang.FindIndex; the value it matches comes from
        /// the static matchStr, which must be set before each search.
        /// </summary>
        private Predicate<Language._LangInfo> predicate = findList;     //是否符合搜尋之條件
        private static string matchStr = "";
        /// <summary>
        /// Folders for the .LNG and .message files under the program folder; both end with a
        /// backslash, so file names are appended directly.
        /// </summary>
        private string m_lang = System.Windows.Forms.Application.StartupPath + "\\language\\";
        private string m_msg = System.Windows.Forms.Application.StartupPath + "\\message\\";

        /// <summary>
        /// Outcome of the worker. DoWork sets it from status at its end, and RunWorkerCompleted
        /// reads it to decide whether to save.
        /// </summary>
        private bool upload_result = false;
        /// <summary>
        /// Every accepted 103-byte packet in arrival order; it is cleared when DoWork starts and
        /// joined into the output buffer after the worker completes.
        /// </summary>
        private List<byte[]> agx = new List<byte[]>();
        /// <summary>
        /// Six bytes sent after the device's prompt: up to five encoded password characters, zero
        /// padding, and a terminator at index 5 set in btnSend_Click.
        /// </summary>
        private byte[] Password = new byte[6];
        /// <summary>
        /// Copies of the UI choices, taken on the UI thread in btnSend_Click so that DoWork does
        /// not read controls; in AUTO mode DoWork replaces COM with the port it finds.
        /// </summary>
        private int BaudRate = 115200;
        private string COM = "";
        /// <summary>
        /// Stop request, checked on each pass of the packet loop; set by Cancel and by closing the
        /// window, and cleared when a new transfer starts.
        /// </summary>
        private bool exitDownload = false;
        /// <summary>
        /// When 1, DoWork runs the rate-switch exchange with cmd9 before the main handshake.
        /// </summary>
        private int useCradleIR = 0;

        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here. Control strings are captured before any language file is applied.
        /// Resource files are unpacked before the language list is built from the folder.
        /// CreateMessageFile must run before the first_run_pelrizo check because it sets that
        /// flag.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            List<string> lstPortName = new List<string>();      //找出所有的 COM Port 

            Language frmlang = new Language();

            vender = PROJ_NAME.PRIRIRO;
            frmlang.LoadControlString(this, ref langArray);
            frmlang = null;

            // Every entry starts with its translation equal to its original, so controls that a
            // language file does not list keep their designer text.
            for (int x = 0; x < langArray.Count; x++)
            {
                Language._LangInfo langInfo = new Language._LangInfo();
                langInfo.OriText = langArray[x];
                langInfo.ChangeText = langArray[x];
                lang.Add(langInfo);
            }

            CreateLanguageFile();
            CreateMessageFile();

            // GetLangIndex opens LANG.SET without checking that it exists, so CompactLanguage must
            // create it first; dirLangFile then builds the list that the stored index points into.
            CompactLanguage();
            dirLangFile();
            langSet = GetLangIndex();
            // The stored index is a position in the list just built. If a .LNG file was removed,
            // the index can be past the end and falls back to the first entry; for example, a
            // stored 2 with items English and Português becomes 0.
            if (langSet >= cbxLanguage.Items.Count)
            {
                langSet = 0;
            }

            if (first_run_pelrizo)
            {
                // Setting Text on this drop-down list selects the matching item and raises
                // SelectedIndexChanged, which applies the translation; that handler skips saving
                // while startup is true, so the index is saved here instead.
                cbxLanguage.Text = "Português";
                SetLangIndex(cbxLanguage.SelectedIndex);
            }
            else
            {
                cbxLanguage.SelectedIndex = langSet;
            }

            GetSerialPortNames(ref lstPortName);

            // Without any COM port there is nothing to talk to, so the window closes right after
            // the warning taken from zac's message list.
            if (lstPortName.Count <= 0)
            {
                MessageBox.Show(zac.msg[6], zac.msg[0], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
            }
            else
            {
                // Settings are restored before startup is cleared, so the change events they raise
                // do not rewrite ReceiveApplication.ini.
                Initialize();
                this.Show();
                ReleaseFocus();
                startup = false;
            }
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Tells a running packet loop to stop; the short sleep gives the worker time to see
            // the flag before the window closes.
            exitDownload = true;
            Thread.Sleep(300);
        }

        private void cbxComport_MouseDown(object sender, MouseEventArgs e)
        {
            // Rebuilds the port list on each click, so devices plugged in after start appear, and
            // keeps the current choice if it is still listed.
            if (startup) return;
            cbxComport_Refresh();
        }

        private void cbxComport_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler is also wired to cbxBaudrate, so a change of port or rate saves all
            // four settings at once.
            if (startup) return;
            WriteSetting();
        }

        private void btnDir_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog ofd = new FolderBrowserDialog();

            // Focus moves off the button before the dialog opens. A chosen folder is saved at
            // once, and Cancel leaves both the text and the file unchanged.
            ReleaseFocus();
            if (ofd.ShowDialog() != DialogResult.Cancel)
            {
                txtFile_Directory.Text = ofd.SelectedPath;
                WriteSetting();
            }
            ofd.Dispose();
            ofd = null;
        }

        private void txtFile_FileName_TextChanged(object sender, EventArgs e)
        {
            if (startup) return;
            WriteSetting();

        }
        private void chkPassword_CheckedChanged(object sender, EventArgs e)
        {
            ReleaseFocus();
            // A PasswordChar of '\0' turns masking off, so unchecking the box shows the typed
            // digits.
            txtPassword.PasswordChar = (chkPassword.Checked) ? '*' : '\0';

        }

        /// <summary>
        /// Puts focus on a label so that no input control keeps the caret after a click.
        /// </summary>
        private void ReleaseFocus()
        {
            lblComport.Focus();
        }

        /// <summary>
        /// A status of true gives the idle layout: Browse shown, port settings enabled, Cancel
        /// hidden and the bar in block style. A status of false gives the busy layout with a moving
        /// marquee. btnCancel sits in front of btnSend in the panel, so showing it covers Send
        /// during a transfer.
        /// </summary>
        private void ControlStatus(bool status)
        {
            this.btnDir.Visible = status;
            this.gbxCommunication.Enabled = status;

            btnCancel.Visible = !status;
            if (status)
            {
                tsbMain.Style = ProgressBarStyle.Blocks;
                tsbMain.MarqueeAnimationSpeed = 0;
            }
            else
            {
                tsbMain.Style = ProgressBarStyle.Marquee;
                tsbMain.MarqueeAnimationSpeed = 70;
            }
        }
        private void Initialize()
        {
            cbxComport_Refresh();
            cbxBaudrate.SelectedIndex = 0;
            // Ports and the first rate are set as defaults before ReadSetting, so a settings file,
            // when present, can replace them.
            ReadSetting();
        }

        private void cbxComport_Refresh()
        {
            List<string> lstPortName = new List<string>();      //找出所有的 COM Port 
            string s;

            // The shown port is remembered before the list is cleared and then reselected by text;
            // an empty previous value selects AUTO at index 0.
            s = cbxComport.Text;
            GetSerialPortNames(ref lstPortName);
            cbxComport.Items.Clear();
            cbxComport.Text = "";

            for (int x = 0; x < lstPortName.Count; x++)
            {
                cbxComport.Items.Add(lstPortName[x]);
            }

            // Each refresh puts AUTO first; choosing it makes DoWork search for the device's
            // virtual COM port instead of using a fixed name.
            cbxComport.Items.Insert(0, "AUTO");

            if (cbxComport.Items.Count > 0)
            {
                if (s != "")
                {
                    cbxComport.Text = s;
                }
                else
                {
                    cbxComport.SelectedIndex = 0;
                }
            }
        }

        private void WriteSetting()
        {
            // Writes one line per setting in the fixed order that ReadSetting relies on: port,
            // rate, directory, file name. The file is overwritten each time.
            StreamWriter sw = new StreamWriter(System.Windows.Forms.Application.StartupPath + "\\ReceiveApplication.ini");

            sw.WriteLine(cbxComport.Text);
            sw.WriteLine(cbxBaudrate.Text);
            sw.WriteLine(txtFile_Directory.Text);
            sw.WriteLine(txtFile_FileName.Text);

            sw.Close();

            sw = null;
        }

        private void ReadSetting()
        {
            List<string> RecvList = new List<string>();
            string RecvString = "", temps;

            if (!File.Exists(System.Windows.Forms.Application.StartupPath + "\\ReceiveApplication.ini")) return;

            StreamReader sr = new StreamReader(System.Windows.Forms.Application.StartupPath + "\\ReceiveApplication.ini");
            RecvString = sr.ReadLine();
            while (RecvString != null)
            {
                // Blank lines are dropped before counting, so an empty directory or file name
                // moves the later lines up. For example, with no directory saved only three lines
                // remain, the count check fails and nothing is restored.
                temps = RecvString.Trim();
                if (temps != "")
                {
                    RecvList.Add(temps);
                }
                RecvString = sr.ReadLine();
            }

            if (RecvList.Count >= 4)
            {
                cbxComport.Text = RecvList[0];
                cbxBaudrate.Text = RecvList[1];
                txtFile_Directory.Text = RecvList[2];
                txtFile_FileName.Text = RecvList[3];
            }

            sr.Close();

            sr = null;
        }

        /// <summary>
        /// Fills data[offset] through data[length - 1]; every caller passes offset 0, so length is
        /// also the number of bytes filled.
        /// </summary>
        private void memset(ref byte[] data, byte value, int offset, int length)
        {
            int x;

            for (x = offset; x < length; x++)
            {
                data[x] = value;
            }
        }

        /// <summary>
        /// Compares length bytes from each array at the given offsets and returns false at the
        /// first difference; a length of 0 returns true. Callers check the reply length first,
        /// because an index past either array would throw.
        /// </summary>
        private bool memcmp(byte[] source, int source_offset, byte[] target, int target_offset, int length)
        {
            bool result = true;
            int x;

            for (x = 0; x < length; x++)
            {
                if (source[source_offset + x] != target[target_offset + x])
                {
                    result = false;
                }
                if (!result)
                {
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Reads the bytes as text in the system default code page and cuts the result at the first
        /// NUL, so a zero-padded field yields only its text.
        /// </summary>
        private string ArrayToPrompting(byte[] data, int offset, int length)
        {
            byte[] byteValue = Encoding.Convert(Encoding.Default, Encoding.UTF8, data);
            string str = Encoding.UTF8.GetString(byteValue);
            int index;

            index = str.IndexOf("\0");
            if (index >= 0)
            {
                str = str.Substring(0, index);
            }

            return str;

        }

        /// <summary>
        /// Encodes str in the system default code page. With reset true, data is replaced by an
        /// array of exactly that size. With reset false, the existing array keeps its size, is
        /// zeroed, and receives the bytes from index 0, so they must fit. For example, "12345"
        /// copied into the 6-byte Password leaves index 5 zero.
        /// </summary>
        private void PromptingToArray(string str, ref byte[] data, bool reset)
        {
            byte[] byteUnicode = Encoding.Unicode.GetBytes(str);
            byte[] byteValue = Encoding.Convert(Encoding.Unicode, Encoding.Default, byteUnicode);

            if (reset)
            {
                data = new byte[byteValue.Length];
            }
            memset(ref data, 0x00, 0, data.Length);
            Array.Copy(byteValue, 0, data, 0, byteValue.Length);
        }


        /// <summary>
        /// Creates the list if it is null and clears any previous contents. Sort uses string order,
        /// so "COM10" comes before "COM2".
        /// </summary>
        public void GetSerialPortNames(ref List<string> PortNames)
        {
            string[] lstPortName = new string[0];
            int i;

            if (PortNames == null)
            {
                PortNames = new List<string>();
            }
            PortNames.Clear();
            lstPortName = SerialPort.GetPortNames();

            for (i = 0; i < lstPortName.Length; i++)
            {
                PortNames.Add(lstPortName[i]);
            }
            PortNames.Sort();
        }

        /// <summary>
        /// Closes the shared hComm, applies the new settings and opens it again, storing the result
        /// in IsOpen. A setting that throws is only recorded; the open is still tried and decides
        /// the return value. No handshake is used, and ReceivedBytesThreshold is 1.
        /// </summary>
        public Boolean PortOpen(string Port, Int32 BaudRate, Parity Parity, Int32 DataBits, StopBits StopBits, Boolean RtsEnable, Boolean DtrEnable)
        {
            if (hComm.IsOpen) hComm.Close();
            try
            {
                hComm.PortName = Port;
                hComm.BaudRate = BaudRate;
                hComm.Parity = Parity;
                hComm.DataBits = DataBits;
                hComm.StopBits = StopBits;
                hComm.RtsEnable = RtsEnable;
                hComm.DtrEnable = DtrEnable;
                hComm.Handshake = Handshake.None;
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
                Thread.Sleep(1);
            }
            catch
            {
                IsOpen = false;          // 設定 通訊埠狀態=失敗
            }
            return IsOpen;
        }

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
                IsOpen = false;          // 設定 通訊埠狀態=失敗
            }
        }

        public Boolean PortStatus
        {
            get
            {
                return IsOpen;
            }
        }
        #region 輸出
        /*
         * 函數：WritePort
         * 用途：由串列埠輸出數據
         * SendArray：輸出數據[陣列]
         * Offset：輸出數據起始索引
         * Count:輸出數據個數
         */
        public Boolean WritePort(byte[] SendArray, Int32 Offset, Int32 Count)
        {
            // Returns false when the port is closed or the write throws.
            if (!hComm.IsOpen) return false;

            Boolean is_ok = false;

            try
            {
                // Unread input is discarded before writing, so the next ReadPort sees only the
                // reply to this write.
                hComm.DiscardInBuffer();
                hComm.Write(SendArray, Offset, Count);
                is_ok = true;
            }
            catch
            {
                is_ok = false;
            }

            return is_ok;
        }
        #endregion

        #region 輸入
        /*
         * 函數：ReadPort
         * 用途：由串列埠輸入數據
         * RecvBty：輸入數據[陣列]
         * recTimeOut：等候輸入逾時時間
         * Count:輸入數據個數
         */
        public void ReadPort(ref byte[] RecvBty, Int32 recTimeOut, Int32 Count)
        {
            // Collects bytes one at a time until Count have arrived. recTimeOut is in
            // milliseconds, at 10,000 ticks each, and the clock restarts after every byte, so it
            // limits the gap between bytes rather than the whole read. For example, with Count 12
            // and recTimeOut 1000, fewer than 12 bytes come back only if a full second passes with
            // no new byte.
            if (!hComm.IsOpen) return;

            List<byte> ByteList = new List<byte>();
            long ST, CT;
            int i;

            ST = DateTime.Now.Ticks;
            i = Count;
            do
            {
                CT = DateTime.Now.Ticks;
                if ((CT - ST) > (recTimeOut * 10000)) break;
                if (hComm.BytesToRead > 0)
                {
                    ByteList.Add((Byte)hComm.ReadByte());
                    ST = DateTime.Now.Ticks;
                }
            } while (ByteList.Count != i);
            RecvBty = ByteList.ToArray();
        }

        /// <summary>
        /// Reads byte by byte like the overload above. With DataType true, the first byte sets the
        /// total length to that byte plus 2, so a first byte of 3 means 5 bytes are read. With
        /// false it reads Count bytes, which is how every call in DoWork uses it.
        /// </summary>
        public void ReadPort(ref byte[] RecvBty, Int32 recTimeOut, Int32 Count, bool DataType)	// True : No Length
        {
            if (!hComm.IsOpen) return;

            List<byte> ByteList = new List<byte>();
            long ST, CT;
            int i;

            ST = DateTime.Now.Ticks;
            i = DataType ? -1 : Count;
            do
            {
                CT = DateTime.Now.Ticks;
                if ((CT - ST) > (recTimeOut * 10000)) break;
                if (hComm.BytesToRead > 0)
                {
                    ByteList.Add((Byte)hComm.ReadByte());
                    if (DataType && i == -1)
                    {
                        // The check on i == -1 makes this run only for the first byte; after that
                        // the target length stays fixed.
                        i = ByteList[0] + 2;
                    }
                    ST = DateTime.Now.Ticks;
                }
            } while (ByteList.Count < i);
            RecvBty = ByteList.ToArray();
        }

        /// <summary>
        /// Reads a reply of unknown length. It waits up to recTimeOut milliseconds for the first
        /// byte, drains all pending bytes, and stops once 50,000 ticks (5 ms) pass with nothing
        /// new. It ends only on a timeout, so silence costs the full wait; a 103-byte packet that
        /// arrives in bursts comes back whole as long as no gap reaches 5 ms.
        /// </summary>
        public void ReadPort(ref byte[] RecvBty, Int32 recTimeOut)
        {
            if (!hComm.IsOpen) return;

            List<byte> ByteList = new List<byte>();
            long ST, CT;
            Boolean first = false;

            ST = DateTime.Now.Ticks;
            first = false;
            do
            {
                CT = DateTime.Now.Ticks;
                if (!first)
                {
                    if ((CT - ST) > (recTimeOut * 10000)) break;
                }
                else
                {
                    if ((CT - ST) > (5000 * 10)) break;
                }
                if (hComm.BytesToRead > 0)
                {
                    if (!first)
                    {
                        first = true;
                    }
                    while (hComm.BytesToRead > 0)
                    {
                        ByteList.Add((Byte)hComm.ReadByte());
                    }
                    ST = DateTime.Now.Ticks;
                }
            } while (true);
            RecvBty = ByteList.ToArray();
        }
        #endregion

        /// <summary>
        /// Walks the USB controller device links, looks for a device whose ID contains one of the
        /// given VID and PID pairs, and takes its port name from the PnP caption. Returns false and
        /// leaves COM unchanged when nothing matches.
        /// </summary>
        private Boolean SearchDevice_VCOM(_HIDD[] ID, ref string COM)
        {
            ManagementObjectSearcher query = new ManagementObjectSearcher("SELECT * FROM Win32_USBControllerDevice");
            Boolean result = false;
            string Dependent, deviceID;
            ManagementObjectSearcher query2;
            string[] VID_PID;
            Boolean found;

            foreach (ManagementObject obj_USB in query.Get())
            {
                // Dependent is an object path whose part after '=' is the quoted device ID; its
                // double quotes become single quotes so it can serve as a string in the WQL query.
                Dependent = obj_USB["Dependent"].ToString();
                deviceID = Dependent.Split('=')[1];
                deviceID = deviceID.Replace('"', '\'');
                query2 = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity Where DeviceID = " + deviceID);
                if (deviceID.IndexOf("PID") > 0 && deviceID.IndexOf("VID") > 0)
                {
                    foreach (ManagementObject obj_PNP in query2.Get())
                    {
                        VID_PID = obj_PNP["DeviceID"].ToString().Split('\\');
                        // Only IDs of the form USB\<vid and pid part>\<instance> are checked. Each
                        // ID number is formatted as four upper-case hex digits, and both must
                        // appear in the middle part; for example, PID 0x0300 must appear as
                        // "0300".
                        if (VID_PID.Length == 3 && VID_PID[0].ToUpper() == "USB" && VID_PID[1].ToUpper().IndexOf("PID") >= 0 && VID_PID[1].ToUpper().IndexOf("VID") >= 0)
                        {
                            found = false;
                            for (int i = 0; i < ID.Length; i++)
                            {
                                if (VID_PID[1].ToUpper().IndexOf(ID[i].PID.ToString("x4").ToUpper()) >= 0 &&
                                    VID_PID[1].ToUpper().IndexOf(ID[i].VID.ToString("x4").ToUpper()) >= 0)
                                {
                                    found = true;
                                    break;
                                }
                            }
                            if (found)
                            {
                                // The port name is the text between the caption's first '(' and
                                // its first ')', so "USB Serial Device (COM7)" yields "COM7".
                                deviceID = obj_PNP["Caption"].ToString().Trim();
                                int first = deviceID.IndexOf("(");

                                if (deviceID.IndexOf("(COM") >= 0)
                                {
                                    int last = deviceID.IndexOf(")");

                                    COM = deviceID.Substring(first + 1, last - first - 1);
                                    result = true;
                                    break;
                                }
                            }
                        }
                    }
                }
                // The inner searcher is disposed on every pass, and a match ends the outer loop as
                // well.
                query2.Dispose();
                if (result)
                {
                    break;
                }
            }
            query.Dispose();
            query = null;

            return result;
        }

        private bool IsNumeric(Object Expression)
        {
            bool isNum;
            double retNum;

            // Accepts any text that Double.TryParse takes with the invariant culture and
            // NumberStyles.Any, so signs, decimals and separators pass as well as plain digits.
            isNum = Double.TryParse(Convert.ToString(Expression), NumberStyles.Any, NumberFormatInfo.InvariantInfo, out retNum);
            return isNum;
        }
        /// <summary>
        /// Applies the current lang translations to another control, which is disabled while its
        /// texts change and shown afterwards.
        /// </summary>
        public static void LanguageSetting(Control IControl)
        {
            IControl.Enabled = false;

            Language frmlang = new Language();
            frmlang.SetControlString(IControl, ref lang);
            frmlang = null;

            IControl.Enabled = true;
            IControl.Show();
        }

        private static bool findList(Language._LangInfo item)
        {
            // Match test behind predicate: compares an entry's original text with matchStr, which
            // is set just before each FindIndex.
            return item.OriText == matchStr;
        }

        private void CreateFileFromResource(string fn, byte[] rawdata)
        {
            // Writes an embedded file only when it does not exist yet, so edits to unpacked files
            // survive restarts.
            if (File.Exists(fn)) return;

            FileStream fs = new FileStream(fn, FileMode.CreateNew);
            fs.Write(rawdata, 0, rawdata.Length);
            fs.Close();
            fs = null;
        }
        /// <summary>
        /// Each line looks like "[00012] text". The bracket must hold exactly five numeric
        /// characters, and the number n replaces msg[n - 1], the texts this window shows, so
        /// "[00012] Device not ready" sets msg[11]. Other lines are skipped.
        /// </summary>
        private void MessageText(string fn)
        {
            // A missing file leaves msg as it is.
            if (!File.Exists(fn)) return;

            StreamReader sr = new StreamReader(fn, Encoding.UTF8);
            string temp = sr.ReadLine();
            int[] sub = new int[2];
            string str1 = "";
            int index1 = 0;

            while (temp != null)
            {
                temp = temp.Trim();
                sub[0] = temp.IndexOf('[');
                sub[1] = temp.IndexOf(']');
                // There must be at least one character between '[' and ']', and only the first
                // bracket pair on a line is read.
                if (sub[0] >= 0 && sub[1] >= 0 && sub[1] > sub[0] + 1)
                {
                    sub[0]++;
                    sub[1]--;
                    str1 = temp.Substring(sub[0], sub[1] - sub[0] + 1);
                    if (IsNumeric(str1) && str1.Length == 5)
                    {
                        // sub[1] was moved back one place, so sub[1] + 2 is the first character
                        // after ']' and Trim then drops the space. For "[00012] Device" the text
                        // starts at index 7.
                        temp = temp.Substring(sub[1] + 2, temp.Length - (sub[1] + 2));
                        index1 = int.Parse(str1);
                        // Numbers above msg.Length are ignored, so a file with extra entries does
                        // not write past the array.
                        if (index1 <= msg.Length)
                        {
                            msg[index1 - 1] = temp.Trim();
                        }
                    }
                }
                temp = sr.ReadLine();
            }
            sr.Close();
            sr.Dispose();
            sr = null;

        }

        /// <summary>
        /// Creates the language folder and unpacks the .LNG files for the current vender; because
        /// frmMain_Load sets vender to PRIRIRO, the English and Português files are unpacked.
        /// </summary>
        private void CreateLanguageFile()
        {
            if (!System.IO.Directory.Exists(m_lang))
            {
                System.IO.Directory.CreateDirectory(m_lang);
            }

            switch (vender)
            {
                case PROJ_NAME.CALVERIO:
                    CreateFileFromResource(m_lang + "English.LNG", Receive_Application.Properties.Resources.CALVERIO_English);
                    CreateFileFromResource(m_lang + "עִבְרִית.LNG", Receive_Application.Properties.Resources.CALVERIO_עִבְרִית);
                    CreateFileFromResource(m_lang + "język polski.LNG", Receive_Application.Properties.Resources.CALVERIO_język_polski);
                    CreateFileFromResource(m_lang + "português.LNG", Receive_Application.Properties.Resources.CALVERIO_português);
                    CreateFileFromResource(m_lang + "русский.LNG", Receive_Application.Properties.Resources.CALVERIO_русский);
                    CreateFileFromResource(m_lang + "Türk.LNG", Receive_Application.Properties.Resources.CALVERIO_Türk);
                    CreateFileFromResource(m_lang + "繁體中文.LNG", Receive_Application.Properties.Resources.CALVERIO_繁體中文);
                    CreateFileFromResource(m_lang + "日本語.LNG", Receive_Application.Properties.Resources.CALVERIO_日本語);
                    break;
                case PROJ_NAME.QUANEREL:
                    CreateFileFromResource(m_lang + "English.LNG", Receive_Application.Properties.Resources.QUANEREL_English);
                    break;
                case PROJ_NAME.PRIRIRO:
                    CreateFileFromResource(m_lang + "English.LNG", Receive_Application.Properties.Resources.Pririro_English_LNG);
                    CreateFileFromResource(m_lang + "Português.LNG", Receive_Application.Properties.Resources.Pririro_português_LNG);
                    break;
                default:
                    CreateFileFromResource(m_lang + "English.LNG", Receive_Application.Properties.Resources.None_English);
                    break;
            }

        }
        /// <summary>
        /// default.message is rewritten from zac.msg on every start, in the "[00001] text" form
        /// that MessageText reads. The language message files are written only when absent, so
        /// edits to them are kept.
        /// </summary>
        private void CreateMessageFile()
        {
            int i;

            if (!System.IO.Directory.Exists(m_msg))
            {
                System.IO.Directory.CreateDirectory(m_msg);
            }
            StreamWriter sw;
            string temp = "";

            sw = new StreamWriter(m_msg + "default.message", false, Encoding.UTF8);
            for (i = 0; i < zac.msg.Length; i++)
            {
                sw.WriteLine("[" + (i + 1).ToString("00000") + "] " + zac.msg[i]);
            }
            sw.Close();
            sw = null;

            if (!File.Exists(m_msg + "english.message"))
            {
                temp = Receive_Application.Properties.Resources.msg_English;
                sw = new StreamWriter(m_msg + "english.message", false, Encoding.UTF8);
                sw.WriteLine(temp);
                sw.Close();
                sw = null;
            }
            // The Portuguese message file is written only for PRIRIRO, and loading it here puts
            // its texts into msg at once, before any language is selected.
            if (!File.Exists(m_msg + "português.message") && vender == PROJ_NAME.PRIRIRO)
            {
                temp = Receive_Application.Properties.Resources.msg_pelrizo_português;
                sw = new StreamWriter(m_msg + "português.message", false, Encoding.UTF8);
                sw.WriteLine(temp);
                sw.Close();
                sw = null;
                first_run_pelrizo = true;

                MessageText(m_msg + "português.message");
            }
        }

        /// <summary>
        /// Creates LANG.SET holding index 0 when it is missing.
        /// </summary>
        private void CompactLanguage()
        {
            string fn1 = m_lang + "LANG.SET";

            if (!File.Exists(fn1))
            {
                StreamWriter file2 = new StreamWriter(fn1, false, Encoding.UTF8);
                file2.WriteLine("0");
                file2.Close();
                file2 = null;
            }
        }
        /// <summary>
        /// Lists each .LNG file in the language folder by name without its extension, skipping
        /// DEFAULT.LNG in any letter case; the order returned by GetFiles decides the indexes
        /// stored in LANG.SET. When nothing matches, a single "Default" entry keeps the list from
        /// being empty.
        /// </summary>
        private void dirLangFile()
        {
            string[] files = System.IO.Directory.GetFiles(m_lang);
            cbxLanguage.Items.Clear();
            foreach (string fn in files)
            {
                FileInfo thisFile = new FileInfo(fn);
                string s = thisFile.Name.Trim();
                // For example, "English.lng" gives "English", while "default.LNG" and a bare
                // ".LNG" are skipped.
                if (s.Length > 4 && s.ToUpper().Substring(s.Length - 4, 4) == ".LNG" && s.Substring(0, s.Length - 4).ToUpper() != "DEFAULT")
                {
                    cbxLanguage.Items.Add(s.Substring(0, s.Length - 4));
                }
                thisFile = null;
            }
            if (cbxLanguage.Items.Count <= 0)
            {
                cbxLanguage.Items.Add("Default");
            }
        }

        /// <summary>
        /// Reads the saved list index from the first line of LANG.SET; a missing, non-numeric or
        /// negative value gives 0, and the caller still checks the upper bound.
        /// </summary>
        private int GetLangIndex()
        {
            string RecvString = "";
            int RecvInt = -1;
            StreamReader sr = new StreamReader(m_lang + "\\LANG.SET", Encoding.UTF8);
            RecvString = sr.ReadLine();
            if (RecvString != null)
            {
                if (IsNumeric(RecvString))
                {
                    RecvInt = int.Parse(RecvString);
                }
            }
            RecvString = sr.ReadLine();
            if (RecvString != null)
            {
                RecvString.Trim();
            }

            sr.Close();
            sr = null;
            if (RecvInt < 0)
            {
                return 0;
            }
            else
            {
                return RecvInt;
            }
        }

        private void SetLangIndex(int index)
        {
            // Overwrites LANG.SET with only the index, for example "1" for the second language in
            // the list.
            StreamWriter file2 = new StreamWriter(m_lang + "\\LANG.SET", false, Encoding.UTF8);

            file2.WriteLine(index.ToString().Trim());
            file2.Close();
            file2 = null;
        }

        private void cbxLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reads lines of the form original=translation from the chosen .LNG file, skipping
            // lines with no '=' or more than one. Only originals already in lang change, so a file
            // cannot add keys, and keys the file leaves out keep the translation from the last
            // language applied.
            if (File.Exists(m_lang + "\\" + cbxLanguage.Text + ".LNG"))
            {
                StreamReader sr_lang = new StreamReader(m_lang + "\\" + cbxLanguage.Text + ".LNG", Encoding.UTF8);

                string recvStr = "";

                recvStr = sr_lang.ReadLine();
                while (recvStr != null)
                {
                    string[] sub = recvStr.Split(new string[] { "=" }, StringSplitOptions.None);
                    if (sub.Length == 2)
                    {
                        int id = 0;

                        matchStr = sub[0].Trim();
                        id = lang.FindIndex(predicate);

                        // An entry is replaced only when its translation differs, and RemoveAt
                        // followed by Insert at the same id keeps lang's order.
                        if (id >= 0 && lang[id].ChangeText != sub[1].Trim())
                        {
                            Language._LangInfo langInfo = new Language._LangInfo();
                            langInfo.OriText = sub[0].Trim();
                            langInfo.ChangeText = sub[1].Trim();
                            lang.RemoveAt(id);
                            lang.Insert(id, langInfo);
                        }
                    }
                    recvStr = sr_lang.ReadLine();
                }

                sr_lang.Close();
                sr_lang = null;

                // The choice is saved only once startup is over; frmMain_Load saves the first-run
                // choice itself.
                if (!startup)
                {
                    SetLangIndex(cbxLanguage.SelectedIndex);
                }

                // The form stays disabled while every control text is rewritten from lang.
                this.Enabled = false;

                Language frmlang = new Language();
                frmlang.SetControlString(this, ref lang);
                frmlang = null;

                this.Enabled = true;

                // Message texts follow the language: Português loads its own message file and any
                // other choice loads the English one. MessageText overwrites only the numbers a
                // file contains, so the English file must hold every entry for a switch back to
                // replace all Portuguese texts.
                switch (cbxLanguage.Text)
                {
                    case "Português":
                        MessageText(System.Windows.Forms.Application.StartupPath + "\\message\\português.message");
                        break;
                    default:
                        MessageText(System.Windows.Forms.Application.StartupPath + "\\message\\english.message");
                        break;
                }
            }
        }

        #region upload application
        private byte[] AgxTranPackage(int index)
        {
            // Builds the acknowledgement for a packet index in the default code page with no
            // padding; index 0 gives the 10 bytes of "AGXTRAN#0\r".
            string temp = "AGXTRAN#" + index.ToString() + "\r";
            byte[] package = new byte[0];

            PromptingToArray(temp, ref package, true);

            return package;
        }

        private string CheckOutputFile()
        {
            // Returns an empty string when the directory exists and a file name is filled in.
            // Otherwise it returns text 8 for an empty directory or file name, or text 53 when the
            // directory does not exist.
            string result = "";

            if (txtFile_Directory.Text.Trim() == "")
            {
                result = msg[7];
            }
            else if (Directory.Exists(txtFile_Directory.Text))
            {
                if (txtFile_FileName.Text.Trim() == "")
                {
                    result = msg[7];
                }
            }
            else
            {
                result = msg[52];
            }

            return result;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Only sets the flag; the worker sees it at the next pass of its packet loop, which
            // can be up to one read timeout later.
            exitDownload = true;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // The local msg hides the field, so the message box caption is read through this.msg.
            string msg = CheckOutputFile();

            ReleaseFocus();
            if (msg != "")
            {
                MessageBox.Show(msg, this.msg[0], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            upload_result = true;

            // Port and rate are copied into fields here because DoWork runs off the UI thread.
            COM = cbxComport.Text;
            BaudRate = int.Parse(cbxBaudrate.Text);

            // The array is zeroed and then filled with the password bytes; index 5 is set last, so
            // the sixth byte sent is always the terminator.
            memset(ref Password, 0x00, 0, Password.Length);
            PromptingToArray(txtPassword.Text, ref Password, false);
            Password[5] = 0x0d;

            lblMsg.Text = "";
            // Switches to the busy layout before the worker starts; RunWorkerCompleted switches it
            // back.
            ControlStatus(false);
            tsbMain.Style = ProgressBarStyle.Marquee;
            tsbMain.MarqueeAnimationSpeed = 70;
            bgwRemote.RunWorkerAsync();
        }
        #endregion

        /// <summary>
        /// Runs on a worker thread and reports every result through ReportProgress. status stays 0
        /// while all goes well, and each later step runs only while it is still 0. A negative
        /// status turns the message red: -1 when AUTO finds no device, -2 mostly for a reply with
        /// the wrong content, and -3 mostly for a missing or short reply or a port that would not
        /// open.
        /// </summary>
        private void bgwRemote_DoWork(object sender, DoWorkEventArgs e)
        {
            // Fixed byte sequences: cmd2, cmd4 and cmd3 are sent to the device, cmd1, cmd5, cmd6,
            // cmd7 and cmd8 are compared with its replies, and cmd9 is the rate-switch exchange.
            byte[] cmd1 = new byte[] { 0x41, 0x53, 0x4B, 0x50, 0x41, 0x53, 0x53, 0x57, 0x4F, 0x52, 0x44, 0x0D };
            // Version Command
            byte[] cmd2 = new byte[] { 0x56, 0x45, 0x52, 0x53, 0x49, 0x4F, 0x4E, 0x0D };
            byte[] cmd3 = new byte[] { 0x56, 0x65, 0x72, 0x41, 0x43, 0x4B, 0x0D };
            byte[] cmd4 = new byte[] { 0x41, 0x47, 0x58, 0x55, 0x50, 0x23, 0x0D };

            // Rates tried in turn, highest first, when looking for the cradle's current speed.
            int[] BaudRate1 = new int[] { 115200, 57600, 38400, 19200, 9600 };
            byte[] cmd5 = new byte[] { 0x76, 0x38, 0x30, 0x30, 0x30, 0x0d };
            byte[] cmd6 = new byte[] { 0x56, 0x31, 0x30, 0x36, 0x0d };
            byte[] cmd7 = new byte[] { 0x56, 0x5A, 0x39, 0x4B, 0x0D };
            byte[] cmd8 = new byte[] { 0x4F, 0x56, 0x45, 0x52, 0x0D };
            byte[] cmd9 = new byte[] { 0x0F, 0x07, 0x33, 0x51 };

            int status = 0;
            int counter = 0;

            // Clears packets and the stop flag left from any earlier run.
            agx.Clear();
            exitDownload = false;

            // In AUTO mode, COM is replaced by the port found for the listed ID pair; if none is
            // found, status -1 skips the rest.
            if (COM.Trim().ToUpper() == "AUTO")
            {
                _HIDD[] cIR = new _HIDD[1] { new _HIDD { VID = 0x24EA, PID = 0x0300 } };

                bgwRemote.ReportProgress(status = 0, msg[8]);
                if (!SearchDevice_VCOM(cIR, ref COM))
                {
                    bgwRemote.ReportProgress(status = -1, msg[9]);
                }
            }

            if (status == 0)
            {
                // The port opens at 9600 baud, 8 data bits, no parity and one stop bit, with RTS
                // and DTR off; the user's rate is set later.
                if (PortOpen(COM, 9600, Parity.None, 8, StopBits.One, false, false))
                {
                    // Rate switch: index 2 of cmd9 is chosen from the target rate. The current
                    // link speed is then found by sending cmd9's first byte at each rate in
                    // BaudRate1 and waiting 300 ms for a single byte.
                    if (useCradleIR == 1)
                    {
                        switch (BaudRate)
                        {
                            case 115200:
                                cmd9[2] = 0x36;
                                break;
                            case 57600:
                                cmd9[2] = 0x35;
                                break;
                            case 38400:
                                cmd9[2] = 0x34;
                                break;
                            case 19200:
                                cmd9[2] = 0x33;
                                break;
                            default:
                                cmd9[2] = 0x32;
                                break;
                        }
                        status = -3;
                        for (int i = 0; i < BaudRate1.Length; i++)
                        {
                            hComm.BaudRate = BaudRate1[i];
                            this.WritePort(cmd9, 0, 1);
                            this.ReadPort(ref g_cReceBuf, 300, 1, false);
                            if (g_cReceBuf.Length > 0)
                            {
                                // A reply equal to cmd9's first byte means this rate works, so the
                                // other three bytes, including the rate byte, are sent; any other
                                // byte ends the search with -2. For example, a target of 57600
                                // sends 0x35 at index 2.
                                if (g_cReceBuf[0] == 0x0f)
                                {
                                    status = 0;
                                    this.WritePort(cmd9, 1, 3);
                                    Thread.Sleep(5);
                                }
                                else
                                {
                                    bgwRemote.ReportProgress(status = -2, msg[10]);
                                }
                                break;
                            }
                        }
                        // No rate brought a reply, so status stays -3 and text 12 is shown.
                        if (status == -3)
                        {
                            bgwRemote.ReportProgress(status, msg[11]);
                        }
                    }

                    if (status == 0)
                    {
                        // Switches to the user's rate and raises RTS and DTR before the handshake
                        // starts.
                        hComm.BaudRate = BaudRate;
                        hComm.RtsEnable = true;
                        hComm.DtrEnable = true;
                        Thread.Sleep(5);

                        bgwRemote.ReportProgress(status, msg[56]);
                        this.WritePort(cmd2, 0, cmd2.Length);
                        this.ReadPort(ref g_cReceBuf, 500, 5, false);
                        // The first reply must be at least 5 bytes long and start with cmd7 or
                        // cmd6. A shorter reply counts as a timeout (-3); a different one is
                        // reported with -2.
                        if (g_cReceBuf.Length >= 5)
                        {
                            if (!memcmp(cmd7, 0, g_cReceBuf, 0, cmd7.Length) && !memcmp(cmd6, 0, g_cReceBuf, 0, cmd6.Length))
                            { 
                                bgwRemote.ReportProgress(status = -2, msg[57]);
                            }
                        }
                        else
                        {
                            bgwRemote.ReportProgress(status = -3, msg[11]);
                        }
                        if (status == 0)
                        {
                            // The device must answer cmd4 with 12 bytes that match cmd1 before the
                            // password is sent.
                            this.WritePort(cmd4, 0, cmd4.Length);
                            this.ReadPort(ref g_cReceBuf, 1000, 12, false);
                            if (g_cReceBuf.Length >= 12)
                            {
                                if (memcmp(cmd1, 0, g_cReceBuf, 0, cmd1.Length))
                                {
                                    // After a 100 ms pause the six password bytes go out. The
                                    // reply is read with the open-length ReadPort and must start
                                    // with the six bytes of cmd5; otherwise text 38 reports a
                                    // wrong password.
                                    Thread.Sleep(100);
                                    this.WritePort(Password, 0, Password.Length);
                                    this.ReadPort(ref g_cReceBuf, 3000);
                                    if (g_cReceBuf.Length >= 6)
                                    {
                                        if (!memcmp(cmd5, 0, g_cReceBuf, 0, cmd5.Length))
                                        {
                                            bgwRemote.ReportProgress(status = -2, msg[37]);
                                        }
                                    }
                                    else
                                    {
                                        bgwRemote.ReportProgress(status = -2, msg[37]);
                                    }
                                }
                                else
                                {
                                    bgwRemote.ReportProgress(status = -2, msg[57]);
                                }
                            }
                            else
                            {
                                bgwRemote.ReportProgress(status = -3, msg[11]);
                            }
                        }
                    }
                    if (status == 0)
                    {
                        byte[] cmdTemp;
                        byte[] cmdTemp2;

                        // Packet loop: cmd3 starts the stream, each 103-byte reply is stored and
                        // acknowledged with its zero-based index, and a 5-byte reply equal to cmd8
                        // ends it. Any other length, including an empty read after 3 seconds of
                        // silence, stops the loop with -3.
                        counter = 0;
                        this.WritePort(cmd3, 0, cmd3.Length);
                        do
                        {
                            if (exitDownload)
                            {
                                status = -1;
                                break;
                            }
                            this.ReadPort(ref g_cReceBuf, 3000);
                            if (g_cReceBuf.Length == 103)
                            {
                                cmdTemp = new byte[g_cReceBuf.Length];
                                Array.Copy(g_cReceBuf, 0, cmdTemp, 0, cmdTemp.Length);
                                agx.Add(cmdTemp);
                                // The packet count is passed as the progress value, and
                                // ProgressChanged uses it only while it fits the bar's range.
                                bgwRemote.ReportProgress(counter + 1, msg[43] + " " + (counter + 1).ToString());
                                cmdTemp2 = new byte[0];
                                // The counter goes up only after the acknowledgement, so the
                                // device sees indexes 0, 1, 2 and so on, in order.
                                cmdTemp2 = AgxTranPackage(counter);
                                this.WritePort(cmdTemp2, 0, cmdTemp2.Length);
                                counter++;
                            }
                            else if (g_cReceBuf.Length == 5)
                            {
                                if (memcmp(cmd8, 0, g_cReceBuf, 0, cmd8.Length))
                                {
                                    break;
                                }
                                else
                                {
                                    bgwRemote.ReportProgress(status = -3, msg[57]);
                                }
                            }
                            else
                            {
                                bgwRemote.ReportProgress(status = -3, msg[57]);
                            }
                        } while (status == 0);
                    }

                    // A stop request overrides any other result with -3 and text 54, so a stopped
                    // transfer is never saved.
                    if (exitDownload)
                    {
                        bgwRemote.ReportProgress(status = -3, msg[53]);
                    }
                    else if (status == 0)
                    {
                        bgwRemote.ReportProgress(status = 0, msg[54]);
                    }
                }
                else
                {
                    bgwRemote.ReportProgress(status = -3, msg[18]);
                }
                // Runs on every path that got past the AUTO search; PortClose returns at once if
                // the port never opened.
                PortClose();
            }

            upload_result = (status == 0);
        }

        private void bgwRemote_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread for each ReportProgress; non-negative values show the text in
            // blue and negative ones in red.
            string s = e.UserState.ToString();
            // Positive values are packet counts; values above Maximum are not written, because the
            // bar would reject them.
            if (e.ProgressPercentage > 0 && e.ProgressPercentage <= tsbMain.Maximum)
            {
                tsbMain.Value = e.ProgressPercentage;
            }
            if (e.ProgressPercentage >= 0)
            {
                lblMsg.ForeColor = System.Drawing.Color.Blue;
            }
            else
            {
                lblMsg.ForeColor = System.Drawing.Color.Red;
            }
            lblMsg.Text = s;
        }

        private void bgwRemote_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Restores the idle layout, then saves only when the worker succeeded and at least 300
            // packets arrived; with fewer packets, text 56 is shown in red instead.
            tsbMain.Style = ProgressBarStyle.Blocks;
            tsbMain.MarqueeAnimationSpeed = 0;
            tsbMain.Value = 0;
            ControlStatus(true);
            ReleaseFocus();
            if (upload_result)
            {
                if (agx.Count > 299)
                {
                    // Keeps only the first 100 bytes of each 103-byte packet, placed back to back;
                    // for example, 320 packets give a 32,000-byte buffer, with packet 5 at offset
                    // 500.
                    byte[] first = new byte[agx.Count * 100];
                    memset(ref first, 0x00, 0, first.Length);

                    for (int i = 0; i < agx.Count; i++)
                    {
                        Array.Copy(agx[i], 0, first, i * 100, 100);
                    }

                    // PRIRIRO output gets .GAB; every other vendor gets .ZAC.
                    if (vender == PROJ_NAME.PRIRIRO)
                    {
                        zac.SaveUploadPackage_ToFile(txtFile_Directory.Text + "\\" + txtFile_FileName.Text + ".GAB", first);
                    }
                    else
                    {
                        zac.SaveUploadPackage_ToFile(txtFile_Directory.Text + "\\" + txtFile_FileName.Text + ".ZAC", first);
                    }
                }
                else
                {
                    lblMsg.ForeColor = Color.Red;
                    lblMsg.Text = msg[55];
                }
            }
        }
    }
}
