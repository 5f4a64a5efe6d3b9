/*
 * Reads records from a device on a serial port and saves them to a text file, keeping the window's
 * settings between runs. Settings are kept as one 0x03-separated string in a binary column of a
 * SETTINGS table in settings.dat. ReadComSetting reads that string at load, and UpdateCommSettings
 * rewrites it after every later control change. Start Upload validates the output path, copies the
 * port and rate into fields and starts bgwRemote. Its DoWork finds or opens the port, handshakes
 * and collects each reply into recvData through WritePort and the ReadPort overloads.
 * RunWorkerCompleted then writes recvData to the file in the chosen encoding, and exitDownload
 * lets Cancel and closing the window stop the worker's loops.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using System.Threading;

using System.Management;

using System.IO.Ports;

namespace RenraTro
{
    public partial class frmDataTransfer : Form
    {
        /// <summary>
        /// Shared by ReadComSetting and UpdateCommSettings. dbinit opens it and dbRelease closes
        /// and nulls it, so each settings access opens and closes its own connection.
        /// </summary>
        private OleDbConnection cnn;
        private OleDbDataReader dbReader;

        /// <summary>
        /// Set by PortOpen and PortClose and returned by PortStatus. WritePort and ReadPort check
        /// hComm.IsOpen instead.
        /// </summary>
        private bool IsOpen = false;
        /// <summary>
        /// Set by the Cancel button and by closing the window, and reset at the start of each
        /// DoWork. Both receive loops in DoWork test it at the top of every pass.
        /// </summary>
        private bool exitDownload = false;
        /// <summary>
        /// When this is 1, DoWork first probes the device at each rate in BaudItems before it
        /// switches to the chosen rate.
        /// </summary>
        private int useCradleIR = 0;
        /// <summary>
        /// Only compared with "Português" in the Load handler, where it decides whether the
        /// save-mode items are relabelled.
        /// </summary>
        private string language = "";

        /// <summary>
        /// Access file that dbinit opens through the Jet OLE DB provider for every settings read
        /// and write.
        /// </summary>
        private string m_DevFile = Application.StartupPath + "\\settings.dat";
        /// <summary>
        /// True until Load finishes. The change events fired while Initialize and ReadComSetting
        /// fill the controls then return early, so the defaults are not written over the stored
        /// settings before those are read.
        /// </summary>
        private bool started = true;

        /*VCOM*/
        public SerialPort hComm = new SerialPort();
        /// <summary>
        /// Holds the latest reply and is replaced by each ReadPort call. When the port is closed,
        /// ReadPort returns early and this keeps its old content.
        /// </summary>
        private byte[] g_cReceBuf = new byte[0];
        /// <summary>
        /// Records gathered by the worker and cleared by Start Upload. Item 0 is whatever followed
        /// PACKET_ACK in the handshake reply.
        /// </summary>
        List<byte[]> recvData = new List<byte[]>();

        /// <summary>
        /// BaudRate and COM are copied from the combo boxes on the UI thread in btnSend_Click, so
        /// DoWork reads these fields rather than the controls.
        /// </summary>
        private int BaudRate = 115200;
        private string COM = "";
        /// <summary>
        /// Vendor and product ID pair that SearchDevice_VCOM looks for in USB device IDs.
        /// </summary>
        private struct _HIDD
        {
            public uint PID;
            public uint VID;
        }

        public frmDataTransfer()
        {
            InitializeComponent();
        }

        public frmDataTransfer(string lang)
        {
            // The language is stored before InitializeComponent, and it is only read later in the
            // Load handler.
            language = lang;
            InitializeComponent();
        }

        private void frmDataTransfer_Load(object sender, EventArgs e)
        {
            List<string> lstPortNames = new List<string>( );
            int i = 0;

            /*Check Serial Port*/
            GetSerialPortNames(ref lstPortNames);
            // With no serial port present there is nothing to talk to. The form warns the user and
            // closes from Load, and the return skips Initialize.
            if (lstPortNames.Count <= 0)
            {
                MessageBox.Show(frmMain.Message[6], frmMain.Message[0], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
                return;
            }

            

            /*language*/
            if (frmMain.proj_alias == ZAC.PROJ_NAME.PRIRIRO && language == "Português")
            {
                // Replaces the two save-mode labels in place and keeps their order, so
                // SelectedIndex 0 and 1 still mean overwrite and append, as RunWorkerCompleted
                // expects.
                string[] strArray = { "Sobrescrever", "Anexar" };
                for (i = 0; i < strArray.Length; i++)
                {
                    cbxFile_SaveMode.Items[i] = strArray[i];
                }
            }


            Initialize();

            // From here on, every control change is saved through UpdateCommSettings.
            started = false;

            this.Show();
            // Called after Show so the focus lands on a label once the window is visible.
            ReleaseFocus();
        }

        private void frmDataTransfer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops both worker loops at their next pass, then cancels the worker and closes the
            // port.
            exitDownload = true;
            if (bgwRemote.IsBusy) bgwRemote.CancelAsync( );
            PortClose( );
        }

        private void chkSettings_CheckedChanged(object sender, EventArgs e)
        {
            // Every settings control routes to UpdateCommSettings, so any single change rewrites
            // the whole stored record.
            UpdateCommSettings();
        }

        private void cbxSettings_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateCommSettings();
        }

        private void cbxFile_Encoding_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateCommSettings();
        }

        private void btnFile_Directory_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();

            ReleaseFocus();
            saveFileDialog.Filter = "Data File(*.txt)|*.txt|All File(*.*)|*.*";
            // The path and the stored settings change only when the dialog is not cancelled.
            if (saveFileDialog.ShowDialog() != DialogResult.Cancel)
            {
                txtFile_Directory.Text = saveFileDialog.FileName;
                UpdateCommSettings();
            }
            saveFileDialog.Dispose( );
            saveFileDialog = null;
        }

        private void cbxComport_MouseDown(object sender, MouseEventArgs e)
        {
            // Rescans the ports each time the list is pressed, so a device plugged in after load
            // appears.
            RefreshCommInfo( );
        }

        private void btnConvert_Click(object sender, EventArgs e)
        {
            frmDataConvert frmConvert = new frmDataConvert( );
            
            frmConvert.ShowDialog( );
            frmConvert.Dispose( );
            frmConvert = null;
        }

        /// <summary>
        /// Opens a Jet OLE DB connection to the given file. An exception while opening is caught
        /// and ignored.
        /// </summary>
        private void dbinit(String fn)
        {
            try
            {
                cnn = new OleDbConnection("provider=microsoft.jet.oledb.4.0;data source=" + fn);
                cnn.Open();
            }
            catch { }
        }

        private void dbRelease()
        {
            cnn.Close( );
            cnn = null;
        }

        /// <summary>
        /// Treats the bytes as system default code page text, goes through UTF-8 to a string and
        /// cuts the result at the first NUL. It is the reverse of PromptingToArray.
        /// </summary>
        private string ArrayToPrompting(byte[] data, int offset, int length)
        {
            byte[] dstByte = Encoding.Convert(Encoding.Default, Encoding.UTF8, data);

            string str = Encoding.UTF8.GetString(dstByte);

            int Idx = str.IndexOf("\0");
            if (Idx >= 0)
            {
                str = str.Substring(0, Idx);
            }
            return str;
        }

        private void PromptingToArray(string str, ref byte[] data)
        {
            // Encodes the string in the system default code page, which is the form the settings
            // column holds. Characters that this code page lacks are replaced during
            // Encoding.Convert.
            byte[] dstByte = Encoding.Unicode.GetBytes(str);

            byte[] srcByte = Encoding.Convert(Encoding.Unicode, Encoding.Default, dstByte);

            data = new byte[srcByte.Length];
            memset(ref data, 0x00, 0, data.Length);

            Array.Copy(srcByte, 0, data, 0, srcByte.Length);
        }

        private void Initialize()
        {
            // LanguageSetting runs first so the labels are set before the values. The default
            // indexes give every combo box a selection, RefreshCommInfo fills the port list, and
            // ReadComSetting then overrides the defaults with any stored values.
            frmMain.LanguageSetting(this);

            cbxFile_SaveMode.SelectedIndex = 0;
            cbxFile_Encoding.SelectedIndex = 0;

            cbxBaudrate.SelectedIndex = 0;
            cbxDownload.SelectedIndex = 0;

            RefreshCommInfo( );

            ReadComSetting( );
        }

        /// <summary>
        /// Writes value into data from offset up to, but not including, index length.
        /// </summary>
        private void memset(ref byte[] data, byte value, int offset, int length)
        {
            for (int i = offset; i < length; i++)
                data[i] = value;
        }

        /// <summary>
        /// Returns true when length bytes starting at the two offsets match, and stops at the first
        /// mismatch. A length of 0 returns true.
        /// </summary>
        private bool memcmp(byte[] source, int source_offset, byte[] target, int target_offset, int length)
        {
            bool status = true;
            for (int i = 0; i < length; i++)
            {
                if (source[source_offset + i] != target[target_offset + i]) status = false;
                if (status == false) break;
            }
            return status;
        }

        /// <summary>
        /// Moves the focus to a label, so no button or combo box keeps a focus highlight after a
        /// click.
        /// </summary>
        private void ReleaseFocus()
        {
            lblFile_Directory.Focus();
        }

        private void RefreshCommInfo()
        {
            List<string> lstPortNames = new List<string>( );
            // The current text is saved before the list is cleared, so it can be restored after
            // the rescan.
            string sSelect = cbxComport.Text;

            GetSerialPortNames(ref lstPortNames);


            cbxComport.Items.Clear();
            cbxComport.Text = "";
            for (int i = 0; i < lstPortNames.Count; i++)
            {
                cbxComport.Items.Add(lstPortNames[i]);
            }
            // "AUTO" is always at index 0, so the list is never empty and DoWork can search for
            // the device by its USB ID.
            cbxComport.Items.Insert(0, "AUTO");

            if (cbxComport.Items.Count > 0)
            {
                // Keeps the previous choice across a rescan, and falls back to "AUTO" when nothing
                // was chosen.
                if (sSelect != "")
                {
                    cbxComport.Text = sSelect;
                }
                else
                {
                    cbxComport.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Loads the single 'Data Trandfer' row and spreads its fields over the controls. If no row
        /// exists, or it has fewer than eight fields, the defaults below are used.
        /// </summary>
        private void ReadComSetting()
        {
            OleDbCommand cmd;

            string[] data = { };
            Boolean br = false;
            string Value = "";

            dbinit(m_DevFile);

            cmd = new OleDbCommand();
            cmd.Connection = cnn;

            cmd.CommandType = CommandType.Text;
            cmd.CommandText = "SELECT * FROM SETTINGS WHERE Name = 'Data Trandfer';";

            dbReader = cmd.ExecuteReader();
            if (dbReader.Read())
            {
                byte[] bcontent = (Byte[])dbReader["Content"];


                Value = ArrayToPrompting(bcontent, 0, bcontent.Length);
                // Field order is port, rate, interface index, file path, save mode, CR flag, LF
                // flag, view flag and encoding. For example, "AUTO", "115200", "0", "", "0", "1",
                // "1", "1", "0" is the stored form of the defaults.
                data = Value.Split(new string[] { "\x03" }, StringSplitOptions.None);
                // A record with exactly eight fields leaves the encoding at index 0. A non-numeric
                // index field throws from int.Parse.
                if (data.Length >= 8)
                {
                    cbxComport.Text = data[0];
                    cbxBaudrate.Text = data[1];
                    cbxDownload.SelectedIndex = int.Parse(data[2]);

                    txtFile_Directory.Text = data[3];
                    cbxFile_SaveMode.SelectedIndex = int.Parse(data[4]);
                    chkFile_Return.Checked = (data[5] == "1");
                    chkFile_LineFeed.Checked = (data[6] == "1");
                    chkFile_ViewData.Checked = (data[7] == "1");

                    if (data.Length > 8)
                    {
                        cbxFile_Encoding.SelectedIndex = int.Parse(data[8]);
                    }

                    br = true;
                }
            }

            // Same values as the designer defaults: the first item of each list, an empty path and
            // all three boxes checked.
            if (!br)
            {
                cbxComport.SelectedIndex = 0;
                cbxBaudrate.SelectedIndex = 0;
                cbxDownload.SelectedIndex = 0;

                txtFile_Directory.Text = "";
                cbxFile_SaveMode.SelectedIndex = 0;
                cbxFile_Encoding.SelectedIndex = 0;
                chkFile_Return.Checked = true;
                chkFile_LineFeed.Checked = true;
                chkFile_ViewData.Checked = true;
            }

            cmd = null;
            dbReader.Close();

            dbRelease();
        }

        private void UpdateCommSettings()
        {
            OleDbCommand cmd;

            byte[] bcommand = new byte[0];
            Boolean br = false;
            string Value = "";

            // Skipped while the form is still loading (see started).
            if (started) return;

            // Builds the same nine-field, 0x03-separated string that ReadComSetting splits. The
            // path is trimmed before it is stored.
            Value = (cbxComport.Text + "\x03" + cbxBaudrate.Text + "\x03" + cbxDownload.SelectedIndex.ToString() + 
                    "\x03" + txtFile_Directory.Text.Trim() +  "\x03" + cbxFile_SaveMode.SelectedIndex.ToString() + 
                    "\x03" + ((chkFile_Return.Checked == true) ? "1" : "0") + 
                    "\x03" + ((chkFile_LineFeed.Checked == true) ? "1" : "0") + 
                    "\x03" +((chkFile_ViewData.Checked == true) ? "1" : "0") + 
                    "\x03" + cbxFile_Encoding.SelectedIndex.ToString());

            PromptingToArray(Value, ref bcommand);

            dbinit(m_DevFile);

            cmd = new OleDbCommand();
            cmd.Connection = cnn;

            cmd.CommandType = CommandType.Text;
            cmd.CommandText = "SELECT * FROM SETTINGS WHERE Name = 'Data Trandfer';";
            dbReader = cmd.ExecuteReader();
            // Checks whether the row exists, so the next command is an INSERT for the first save
            // and an UPDATE after that.
            br = dbReader.Read();
            dbReader.Close();
            cmd = null;

            cmd = new OleDbCommand();
            cmd.Connection = cnn;
            cmd.CommandType = CommandType.Text;
            if (br == false)
            {
                cmd.CommandText = "INSERT INTO SETTINGS (Name, Content) VALUES ('Data Trandfer',@btyContent);";
            }
            else
            {
                cmd.CommandText = "UPDATE SETTINGS SET Content = @btyContent WHERE Name = 'Data Trandfer';";
            }
            // The encoded string goes in as a binary parameter, so the SQL text never contains the
            // settings values.
            cmd.Parameters.Add("@btyContent", OleDbType.Binary).Value = bcommand;
            cmd.ExecuteNonQuery();
            cmd = null;

            dbRelease();
        }

        private void ControlStatus(bool status)
        {
            // Disables both group boxes and shows Cancel while the worker runs; passing true
            // restores them.
            gbxFile.Enabled = status;
            gbxCommunication.Enabled = status;
            btnCancel.Visible = !status;
        }

        private void StrToByteArray(string str, ref byte[] data)
        {
            // Writes the ASCII bytes of str over a zero-filled buffer. The buffer must be at least
            // as long as the string; bTime has 19 bytes for "Time", 14 date digits and "\r".
            ASCIIEncoding asc = new ASCIIEncoding();
            byte[] tmp = asc.GetBytes(str);

            memset(ref data, 0x00, 0, data.Length);
            Array.Copy(tmp, 0, data, 0, tmp.Length);
        }

        private string ByteArrayToString(byte[] data, int offset, int length)
        {
            byte[] bData = new byte[length];
            byte[] bStr = new byte[0];
            string str = "";
            int idx = -1;


            // Copies length bytes from offset and turns each NUL into a space, so a NUL inside a
            // record does not cut the text short. The bytes are then read as default code page
            // text.
            Array.Copy(data, offset, bData, 0, length);
            for (int i = 0; i < length; i++)
            {
                if (bData[i] == 0x00) bData[i] = 0x20;
            }

            bStr = Encoding.Convert(Encoding.Default, Encoding.UTF8, bData);

            str = Encoding.UTF8.GetString(bStr);

            idx = str.IndexOf("\0");
            if (idx >= 0)
            {
                str = str.Substring(0, idx);
            }
            return str;
        }

        /*Common methods*/
        public void GetSerialPortNames(ref List<string> PortNames)
        {
            // Fills PortNames with the serial port names reported by the Visual Basic
            // Computer.Ports helper, and creates the list if it is null.
            Microsoft.VisualBasic.Devices.Computer computer = new Microsoft.VisualBasic.Devices.Computer( );
            if (PortNames == null) PortNames = new List<string>();
            PortNames.Clear();
            foreach (string sPort in computer.Ports.SerialPortNames)
            {
                PortNames.Add(sPort);
            }

            // This is a plain string sort, so "COM10" comes before "COM3".
            PortNames.Sort( );
        }

        /*VCOM*/
        public bool PortOpen(string Port, int BaudRate, Parity Parity, int DataBits, StopBits StopBits, bool RtsEnable, bool DtrEnable)
        {
            // Closes the port first if it is already open. If setting a property throws, IsOpen
            // becomes false but the open is still tried with whatever was set.
            if (hComm.IsOpen) hComm.Close( );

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
                hComm.Open( );
                IsOpen = true;
                // The result is true only when Open succeeded.
                Thread.Sleep(1);
            }
            catch
            {
                IsOpen = false;
            }
            return IsOpen;
        }

        public void PortClose()
        {
            // Does nothing if the port is already closed. A failing Close still leaves IsOpen
            // false.
            if (!hComm.IsOpen) return;
            try
            {
                hComm.Close( );
                IsOpen = false;
            }
            catch
            {
                IsOpen = false;
            }
        }

        public bool PortStatus
        {
            get { return IsOpen; }
        }

        public bool WritePort(byte[] SendArray, int Offset, int Count)
        {
            // Returns false if the port is closed or the write throws.
            bool IsSuccess = false;
            if (!hComm.IsOpen) return IsSuccess;

            try
            {
                // Drops any unread input before sending, so the reply read next is not mixed with
                // older bytes.
                hComm.DiscardInBuffer( );
                hComm.Write(SendArray, Offset, Count);
                IsSuccess = true;
            }
            catch
            {
                IsSuccess = false;
            }
            return IsSuccess;
        }

        public void ReadPort(ref byte[] RecvBty, int recTimeOut, int Count)
        {
            if (!hComm.IsOpen) return;
            List<byte> RBty = new List<byte>( );
            // Collects bytes until exactly Count have arrived or recTimeOut milliseconds pass with
            // no new byte. The timer restarts on each byte, so this is an idle timeout rather than
            // a total one. Whatever was collected is returned.
            long begintime = DateTime.Now.Ticks;
            int reccnt = Count;

            do
            {
                // DateTime ticks are 100 ns each, so recTimeOut times 10000 is milliseconds. For
                // example, 300 becomes 3,000,000 ticks.
                if (DateTime.Now.Ticks - begintime > (recTimeOut * 10000))
                {
                    break;
                }

                if (hComm.BytesToRead > 0)
                {
                    RBty.Add((byte)hComm.ReadByte());
                    begintime = DateTime.Now.Ticks;
                }
            }
            while (RBty.Count != reccnt);

            RecvBty = RBty.ToArray( );
        }

        public void ReadPort(ref byte[] RecvBty, int recTimeOut, int Count, bool DataType)
        {
            if (!hComm.IsOpen) return;
            List<byte> RBty = new List<byte>( );
            long begintime = DateTime.Now.Ticks;
            // When DataType is true, the length is unknown until the first byte arrives. When it
            // is false, this behaves like the Count overload but stops at Count or more bytes.
            int reccnt = (DataType == true) ? -1 : Count;

            do
            {
                if (DateTime.Now.Ticks - begintime > (recTimeOut * 10000))
                {
                    break;
                }

                if (hComm.BytesToRead > 0)
                {
                    RBty.Add((byte)hComm.ReadByte());
                    if ((DataType == true) && (reccnt == -1))
                    {
                        // The first byte is taken as a length, and the total expected is that
                        // length plus 2. For example, a first byte of 6 means 8 bytes are read.
                        reccnt = RBty[0] + 2;
                    }
                    begintime = DateTime.Now.Ticks;
                }
            }
            while (RBty.Count < reccnt);

            RecvBty = RBty.ToArray( );
        }

        public void ReadPort(ref byte[] RecvBty, int recTimeOut)
        {
            if (!hComm.IsOpen) return;
            List<byte> RBty = new List<byte>( );
            long begintime = DateTime.Now.Ticks;
            // Waits up to recTimeOut milliseconds for the first byte. After that, it keeps reading
            // until 5 ms pass without a new byte, so a burst of data is returned as one reply.
            bool received = false;

            
                while(true)
                {
                    if (received == false)
                    {
                        if (DateTime.Now.Ticks- begintime > (recTimeOut * 10000))
                        {
                            break;
                        }
                    }
                    else
                    {
                        // 50000 ticks is 5 ms, the gap that ends a reply once data has started.
                        if (DateTime.Now.Ticks - begintime > 50000)
                        {
                            break;
                        }
                    }
                   

                    if (hComm.BytesToRead > 0)
                    {
                        if (!received) received = true;
                        while (hComm.BytesToRead > 0)
                        {
                            RBty.Add((byte)hComm.ReadByte());
                        }
                        begintime = DateTime.Now.Ticks;
                    }
                }
           
            RecvBty = RBty.ToArray( );
        }

        private bool SearchDevice_VCOM(_HIDD[] ID, ref string COM)
        {
            // Walks every USB controller device through WMI and looks up its Plug and Play entry.
            // It returns true with COM set to the port name of the first entry whose ID contains
            // one of the given VID and PID pairs.
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_USBControllerDevice");
            bool br = false;
            string sDevInfo, sDevInfoEx;
            ManagementObjectSearcher searcher1;
            /*Find All USB Device*/
            foreach (ManagementObject obj in searcher.Get())
            {
                sDevInfo = obj["Dependent"].ToString( );
                // Takes the text after the first '=' in the Dependent reference and swaps double
                // quotes for single quotes, so it can be used as a WQL string literal.
                sDevInfoEx = sDevInfo.Split('=')[1];
                sDevInfoEx = sDevInfoEx.Replace('"', '\'');
                searcher1 = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity Where DeviceID = " + sDevInfoEx);
                if ((sDevInfoEx.IndexOf("PID") > 0) && (sDevInfoEx.IndexOf("VID") > 0))
                {
                    foreach (ManagementObject obj1 in searcher1.Get())
                    {
                        // A matching DeviceID has three backslash-separated parts: "USB", a part
                        // holding the VID and PID, and an instance part.
                        String[] devinfo = obj1["DeviceID"].ToString( ).Split(new char[] { '\\', '\\' });
                        if ((devinfo.Length == 3) && (devinfo[0].ToUpper( ) == "USB"))
                        {
                            if ((devinfo[1].ToUpper( ).IndexOf("PID") >= 0) && (devinfo[1].ToUpper( ).IndexOf("VID") >= 0))
                            {
                                bool findVID = false;
                                for (int i = 0; i < ID.Length; i++)
                                {
                                    // Each ID is formatted as four upper-case hex digits before
                                    // the substring test. For example, 0x1A becomes "001A".
                                    if ((devinfo[1].ToUpper( ).IndexOf(ID[i].PID.ToString("x4").ToUpper( )) >= 0) && (devinfo[1].ToUpper( ).IndexOf(ID[i].VID.ToString("x4").ToUpper( )) >= 0))
                                    {
                                        findVID = true;
                                        break;
                                    }
                                }
                                if (findVID)
                                {
                                    String info = obj1["Caption"].ToString( ).Trim( );
                                    int start = 0, end = 0;
                                    // Takes the text between the first '(' and the first ')' of
                                    // the caption. For example, "USB Serial Device (COM5)" gives
                                    // "COM5".
                                    if (info.IndexOf("(COM") >= 0)
                                    {
                                        start = info.IndexOf("(");
                                        end = info.IndexOf(")");
                                        COM = info.Substring(start + 1, end - start - 1);
                                        br = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                searcher1.Dispose( );
                if (br == true) break;
            }
            searcher.Dispose( );
            searcher = null;
            return br;
        }

        private string CheckOutputFile(string fn)
        {
            // Returns an empty string when the path can be used. Otherwise it returns a message:
            // one for an empty name, another when the folder does not exist.
            string Result = "";
            if (fn == "")
            {
                Result = frmMain.Message[7];
            }
            else
            {
                FileInfo fileInfo = new FileInfo(fn);
                if (!fileInfo.Directory.Exists)
                {
                    Result = frmMain.Message[2];
                }
                fileInfo = null;
            }
            return Result;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            string strMsg = CheckOutputFile(txtFile_Directory.Text.Trim());
            ReleaseFocus( );
            if (strMsg != "")
            {
                MessageBox.Show(strMsg, frmMain.Message[0], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // COM may later be replaced by the port that the AUTO search finds.
            COM = cbxComport.Text;
            BaudRate = int.Parse(cbxBaudrate.Text);
            recvData.Clear( );

            lblMsg.Text = "";
            // Locks the settings and shows Cancel before the worker starts, so nothing changes the
            // fields while DoWork uses them.
            ControlStatus(false);
            tsbMain.Style = ProgressBarStyle.Marquee;
            tsbMain.MarqueeAnimationSpeed = 70;
            bgwRemote.RunWorkerAsync();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            ReleaseFocus();
            // Only raises the flag; the worker sees it at the top of its next loop pass.
            exitDownload = true;
        }

        private void bgwRemote_DoWork(object sender, DoWorkEventArgs e)
        {
            // result carries the outcome through the stages. 0 means continue, -1 means no device
            // found or cancelled, -2 means a bad or missing reply, and -3 means the device gave no
            // answer at any rate. Each later stage runs only while result is still 0.
            byte[] PACKET_ENTERQUERY = new byte[]{ 0x0F, 0x07, 0x33, 0x51, 0x52, 0x45, 0x41, 0x44, 0x0D };
            int[] BaudItems = new int[]{ 115200, 57600, 38400, 19200, 9600 };
            byte[] PACKET_RUN = new byte[] { 0x4F, 0x56, 0x45, 0x52, 0x0D };
            byte[] PACKET_ACK = new byte[] { 0x41, 0x43, 0x4B, 0x0D };
            byte[] PACKET_NAK = new byte[] { 0x4E, 0x41, 0x4B, 0x0D };
            byte[] bTime = new byte[19];
            int nErrCnt = 0;
            int result = 0;
            int nCount = 0;

            this.exitDownload = false;

            
                if (COM.Trim().ToUpper() == "AUTO")
                {
                    _HIDD[] ID = new _HIDD[1];
                    ID[0].VID = 0x24EA;
                    ID[0].PID = 0x300;

                    bgwRemote.ReportProgress(result = 0, frmMain.Message[8]);
                    if (!SearchDevice_VCOM(ID, ref COM))
                    {
                        bgwRemote.ReportProgress(result = -1, frmMain.Message[9]);
                    }
                }

                // Runs only when the search succeeded, or when a named port was chosen.
                if (result == 0)
                {
                    // Opens at 9600, 8 data bits, no parity, one stop bit, with RTS and DTR off.
                    // The rate and the lines are changed further down once the link is set up.
                    if (PortOpen(COM, 9600, Parity.None, 8, StopBits.One, false, false))
                    {
                        if (useCradleIR == 1)
                        {
                            // Byte 2 of PACKET_ENTERQUERY is set from the chosen rate: 115200
                            // gives 0x36, and each slower rate gives one less, down to 0x32 for
                            // 9600.
                            switch (BaudRate)
                            {
                                case 115200:
                                    PACKET_ENTERQUERY[2] = 0x36;
                                    break;

                                case 57600:
                                    PACKET_ENTERQUERY[2] = 0x35;
                                    break;

                                case 38400:
                                    PACKET_ENTERQUERY[2] = 0x34;
                                    break;

                                case 19200:
                                    PACKET_ENTERQUERY[2] = 0x33;
                                    break;

                                default:
                                    PACKET_ENTERQUERY[2] = 0x32;
                                    break;
                            }
                            result = -3;
                            /*Try most possible connect speed.*/
                            for (int i = 0; i < BaudItems.Length; i++)
                            {
                                hComm.BaudRate = BaudItems[i];

                                // Sends only the first byte at each rate and waits 300 ms. The
                                // first reply decides the outcome: a reply starting with 0x0F
                                // keeps the rate and sends bytes 1 to 3; any other reply is an
                                // error.
                                WritePort(PACKET_ENTERQUERY, 0, 1);
                                ReadPort( ref g_cReceBuf, 300, 1, false );
                                if (g_cReceBuf.Length > 0)
                                {
                                    if (g_cReceBuf[0] == 0x0F)
                                    {
                                        result = 0;
                                        WritePort(PACKET_ENTERQUERY, 1, 3);
                                        Thread.Sleep(5);
                                        break;
                                    }
                                    else
                                    {
                                        bgwRemote.ReportProgress(result = -2, frmMain.Message[10]);
                                        break;
                                    }
                                }
                            }
                            // No rate in BaudItems got any reply.
                            if (result == -3)
                            {
                                bgwRemote.ReportProgress(result, frmMain.Message[11]);
                            }
                        }


                        if (result == 0)
                        {
                            // Changing the rate and control lines on an open SerialPort applies at
                            // once, so the port opened at 9600 (or at the rate the IR cradle
                            // answered) is switched here to the chosen rate.
                            hComm.BaudRate = BaudRate;
                            hComm.RtsEnable = true;
                            hComm.DtrEnable = true;
                            Thread.Sleep(5);
                            nCount = 0;


                            bgwRemote.ReportProgress(result, frmMain.Message[12]);

                            while (true)
                            {
                                if (this.exitDownload == true)
                                {
                                    result = -1;
                                    break;
                                }
                                // Sends bytes 4 to 8 of PACKET_ENTERQUERY and then collects the
                                // reply until 500 ms pass with no new byte. The Count of 10000 is
                                // never the limit in practice.
                                WritePort(PACKET_ENTERQUERY, 4, 5);
                                ReadPort(ref g_cReceBuf, 500, 10000, false);
                                if (g_cReceBuf.Length >= 4)
                                {
                                    // A reply of at least 4 bytes that starts with PACKET_ACK ends
                                    // the handshake. Its remaining bytes become the first record,
                                    // and an ACK is sent back.
                                    if (memcmp(PACKET_ACK, 0, g_cReceBuf, 0, PACKET_ACK.Length) == true)
                                    {
                                        byte[] tmp = new byte[g_cReceBuf.Length - PACKET_ACK.Length];
                                        Array.Copy(g_cReceBuf, 4, tmp, 0, tmp.Length);
                                        recvData.Add(tmp);

                                        WritePort(PACKET_ACK, 0, PACKET_ACK.Length);
                                        break;
                                    }
                                    else
                                    {
                                        bgwRemote.ReportProgress(result = -2, frmMain.Message[10]);
                                    }
                                }
                                else
                                {
                                    nCount++;
                                }
                                // Each short or empty reply costs about 500 ms, so 30 of them give
                                // up after roughly 15 seconds.
                                if (nCount >= 30)
                                {
                                    bgwRemote.ReportProgress(result = -2, frmMain.Message[13]);
                                }
                                if (result < 0) break;
                            }
                        }



                        if (result == 0)
                        {
                            // nCount is the number of the record being received, for the
                            // progress text; a record in the first reply was record 1.
                            nCount = recvData[0].Length > 2 ? 2 : 1;
                            do
                            {
                                if (this.exitDownload == true)
                                {
                                    result = -1;
                                    break;
                                }
                                // Each pass waits up to 100 ms for a reply, which then ends after
                                // a 5 ms gap.
                                ReadPort(ref g_cReceBuf, 100);
                                // A 5-byte PACKET_RUN reply ends the transfer. The device is sent
                                // a 19-byte time frame built from the current local time in
                                // yyyyMMddHHmmss form.
                                if ((g_cReceBuf.Length == 5) && (memcmp(PACKET_RUN, 0, g_cReceBuf, 0, PACKET_RUN.Length) == true))
                                {
                                    StrToByteArray("Time" + DateTime.Now.ToString("yyyyMMddHHmmss") + "\r", ref bTime);
                                    WritePort(bTime, 0, bTime.Length);
                                    break;
                                }
                                else
                                {
                                    // Any reply longer than 2 bytes is stored as a record and
                                    // acknowledged. It also resets the error count, so only
                                    // consecutive failures add up.
                                    if (g_cReceBuf.Length > 2)
                                    {
                                        nErrCnt = 0;
                                        bgwRemote.ReportProgress(nCount, frmMain.Message[14] + " " + nCount.ToString( ) + " " + frmMain.Message[15]);
                                        recvData.Add(g_cReceBuf);
                                        Thread.Sleep(5);
                                        WritePort(PACKET_ACK, 0, PACKET_ACK.Length);
                                        nCount++;
                                    }
                                    else
                                    {
                                        // Silence or a reply of 2 bytes or fewer is answered with
                                        // a NAK. The fifth failure in a row stops the transfer
                                        // with -2.
                                        nErrCnt++;
                                        if (nErrCnt >= 5)
                                        {
                                            bgwRemote.ReportProgress(result = -2, frmMain.Message[10]);
                                        }
                                        else
                                        {
                                            WritePort(PACKET_NAK, 0, PACKET_NAK.Length);
                                        }
                                    }
                                }
                            }
                            while (result >= 0);
                        }
                        if (exitDownload == true)
                        {
                            bgwRemote.ReportProgress(0, frmMain.Message[16]);
                        }
                        else if (result == 0)
                        {
                            // nCount is the number the next record would have had, so
                            // nCount - 1 records were received.
                            bgwRemote.ReportProgress(nCount - 1, frmMain.Message[14] + " " + (nCount - 1).ToString( ) + " " + frmMain.Message[15]);
                            bgwRemote.ReportProgress(0, frmMain.Message[17]);
                        }
                    }
                    else
                    {
                        // The port could not be opened.
                        bgwRemote.ReportProgress(0, frmMain.Message[18]);
                    }

                    // Runs after every outcome that got past the port search, so the port is
                    // closed before RunWorkerCompleted writes the file.
                    PortClose( );
                }
            
        }

        private void bgwRemote_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Only the message text is shown; the percentage argument is not used here.
            string str = e.UserState.ToString();
            lblMsg.Text = str;
        }

        private void bgwRemote_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The encoding follows the order of the cbxFile_Encoding items. Index 0, "ANSI", maps
            // to Encoding.Default through the default branch.
            Encoding encoding = Encoding.ASCII;

            tsbMain.MarqueeAnimationSpeed = 0;
            tsbMain.Style = ProgressBarStyle.Blocks;
            tsbMain.Value = 0;
            switch (cbxFile_Encoding.SelectedIndex)
            {
                case 1:
                    encoding = Encoding.BigEndianUnicode;
                    break;
                case 2:
                    encoding = Encoding.Unicode;
                    break;
                case 3:
                    encoding = Encoding.UTF7;
                    break;
                case 4:
                    encoding = Encoding.UTF8;
                    break;
                case 5:
                    encoding = Encoding.UTF32;
                    break;
                default:
                    encoding = Encoding.Default;
                    break;
            }

            string strRecvEnter = "";
            


            // Whatever the worker's outcome, any records that were received are written out.
            if (recvData.Count > 0)
            {
                StreamWriter sw;
                try
                {
                    // The second argument is the append flag: save mode 0, overwrite, replaces the
                    // file, and 1 appends to it.
                    sw = new StreamWriter(txtFile_Directory.Text, (cbxFile_SaveMode.SelectedIndex == 0) ? false : true, encoding);
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    // The output file is locked or cannot be written: say so and give the window back.
                    MessageBox.Show(frmMain.Message[4], frmMain.Message[0], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ControlStatus(true);
                    ReleaseFocus();
                    return;
                }

                // The chosen CR and LF are added after every record, in that order.
                if (chkFile_Return.Checked == true) strRecvEnter += "\r";
                if (chkFile_LineFeed.Checked == true) strRecvEnter += "\n";

                for (int i = 0; i < recvData.Count; i++)
                {
                    // Each record loses its first byte and its last three, and records of 4 bytes
                    // or fewer are skipped. For example, a 10-byte record gives the text of bytes
                    // 1 through 6.
                    if (recvData[i].Length > 4)
                    {
                        string data = ByteArrayToString(recvData[i], 1, recvData[i].Length - 4) + strRecvEnter;
                        sw.Write(data);
                    }
                }
                sw.Close( );
                sw = null;

                // When the view box is checked, the user is asked whether to open the file in
                // Notepad. Otherwise only a confirmation is shown.
                if (chkFile_ViewData.Checked == true)
                {
                    if (MessageBox.Show(frmMain.Message[19], frmMain.Message[0], MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        System.Diagnostics.Process process = new System.Diagnostics.Process();
                        process.StartInfo.FileName = "Notepad.exe";
                        process.StartInfo.Arguments = txtFile_Directory.Text;
                        process.Start( );
                    }
                }
                else
                {
                    MessageBox.Show(frmMain.Message[20], frmMain.Message[0], MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            // Unlocks the settings and hides Cancel again.
            ControlStatus(true);
            ReleaseFocus();
        }
    }
}
