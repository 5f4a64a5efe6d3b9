/*
 * Sends the open application to the terminal over a serial port as a series of checksummed
 * 100-byte packets. On Send, btnSend_Click builds the packets and the password frame on the UI
 * thread, copies the port settings into fields and starts bgwRemote. bgwRemote_DoWork then runs
 * the exchange on a worker thread, finding the port by USB VID/PID when AUTO is chosen. Each step
 * writes a frame with WritePort, reads into the shared g_cReceBuf with a ReadPort overload and
 * compares the Reply() text, and a nonzero state skips every later step. Results reach the UI only
 * through ReportProgress, and RunWorkerCompleted re-enables the controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Management;
using System.Text;
using System.Windows.Forms;

namespace RenraTro
{
    /// <summary>
    /// Transfer ▸ Send Application: sends the open application to the terminal as its image
    /// (ZAC.SaveZACFile_ToCipher8000), in the exchange that mirrors Receive Application:
    ///   VERSION -> V106 or VZ9K; AGXDN# -> ASKPASSWORD; the 5-character password + CR -> v8000;
    ///   each 100-byte packet + checksum hi, lo + CR -> AGXTRAN#n (NAK: the packet again);
    ///   OVER -> OVER.
    /// The checksum is the sum of the packet's bytes, a byte 0x0D being sent as 0x0E, as in Send
    /// Lookup.
    /// </summary>
    public class frmSendApplication : Form
    {
        private ZAC.ZACFile zacFile;
        private ZAC zac = new ZAC();
        private SerialPort hComm = new SerialPort();
        /// <summary>
        /// Last reply read by either ReadPort overload. Each read replaces it, and Reply() decodes
        /// it as ASCII.
        /// </summary>
        private byte[] g_cReceBuf = new byte[0];
        private List<byte[]> packets = new List<byte[]>();
        private byte[] password = new byte[6];
        /// <summary>
        /// COM and BaudRate are copied from the combo boxes on the UI thread, so the worker never
        /// reads controls. COM is overwritten with the found port name when AUTO is chosen.
        /// </summary>
        private string COM = "";
        private int BaudRate = 115200;
        /// <summary>
        /// Set by Cancel or by closing the form and read by the worker between packets. DoWork
        /// clears it when it starts.
        /// </summary>
        private bool exitDownload = false;

        /// <summary>
        /// VID/PID pair that SearchDevice_VCOM matches against the middle part of a USB device ID.
        /// </summary>
        private struct _HIDD
        {
            public uint PID;
            public uint VID;
        }

        public frmSendApplication(ZAC.ZACFile zacFile)
        {
            this.zacFile = zacFile;
            InitializeComponent();
        }

        private void frmSendApplication_Load(object sender, EventArgs e)
        {
            frmMain.LanguageSetting(this);
            List<string> names = new List<string>(SerialPort.GetPortNames());
            names.Sort();
            // AUTO is always index 0, so the default selection makes the worker search for the
            // device.
            cbxComport.Items.Add("AUTO");
            foreach (string name in names) cbxComport.Items.Add(name);
            cbxComport.SelectedIndex = 0;
            cbxBaudrate.SelectedIndex = 0;
            ControlStatus(true);
        }

        private void frmSendApplication_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing mid-transfer stops the packet loop at its next check. Once the port is
            // closed, WritePort does nothing because it checks IsOpen.
            exitDownload = true;
            PortClose();
        }

        /// <summary>
        /// Send and Cancel share one location, so exactly one of them shows. Passing false locks
        /// the settings during a transfer.
        /// </summary>
        private void ControlStatus(bool status)
        {
            gbxCommunication.Enabled = status;
            txtPassword.Enabled = status;
            btnSend.Visible = status;
            btnCancel.Visible = !status;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            exitDownload = true;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            byte[] image = zac.SaveZACFile_ToCipher8000(zacFile);

            packets.Clear();
            for (int i = 0; i < image.Length / 100; i++)
            {
                byte[] packet = new byte[103];
                // The UInt16 sum cannot wrap here: 100 bytes of at most 255 add up to at most
                // 25500.
                UInt16 sum = 0;
                Array.Copy(image, i * 100, packet, 0, 100);
                for (int j = 0; j < 100; j++) sum += packet[j];
                // Example: a sum of 300 (0x012C) gives hi 0x01 and lo 0x2C. A sum of 3341 (0x0D0D)
                // gives 0x0E and 0x0E, so neither checksum byte is a CR.
                packet[100] = (byte)(sum >> 8) != 13 ? (byte)(sum >> 8) : (byte)14;
                packet[101] = (byte)sum != 13 ? (byte)sum : (byte)14;
                packet[102] = 13;
                packets.Add(packet);
            }
            // Up to 5 characters in the ANSI code page, zero-padded, then CR, as Receive sends it.
            password = new byte[6];
            byte[] text = Encoding.Default.GetBytes(txtPassword.Text);
            Array.Copy(text, 0, password, 0, Math.Min(5, text.Length));
            password[5] = 13;

            COM = cbxComport.Text;
            // cbxBaudrate is a DropDownList of numeric items, so int.Parse always gets one of the
            // listed rates.
            BaudRate = int.Parse(cbxBaudrate.Text);
            // The worker reports i+1 after each acknowledged packet, so the bar fills exactly at
            // the last packet.
            tsbMain.Maximum = packets.Count;
            tsbMain.Value = 0;
            lblMsg.ForeColor = Color.Blue;
            lblMsg.Text = "";
            ControlStatus(false);
            // ControlStatus(false) has already hidden Send, so RunWorkerAsync cannot be called
            // again while the worker is busy.
            bgwRemote.RunWorkerAsync();
        }

        private void bgwRemote_DoWork(object sender, DoWorkEventArgs e)
        {
            byte[] version = Encoding.ASCII.GetBytes("VERSION\r");
            byte[] download = Encoding.ASCII.GetBytes("AGXDN#\r");
            byte[] over = Encoding.ASCII.GetBytes("OVER\r");
            // 0 means continue. A negative value stops every later step and is passed as the
            // progress value, which turns the message red.
            int state = 0;

            exitDownload = false;
            if (COM.Trim().ToUpper() == "AUTO")
            {
                _HIDD[] ID = new _HIDD[1];
                ID[0].VID = 0x24EA;
                ID[0].PID = 0x300;
                bgwRemote.ReportProgress(state, frmMain.Message[8]);
                if (!SearchDevice_VCOM(ID, ref COM))
                    bgwRemote.ReportProgress(state = -1, frmMain.Message[9]);
            }
            if (state != 0) return;
            // The port opens at 9600 with RTS and DTR low, then switches to the chosen rate and
            // raises both lines.
            if (!PortOpen(COM, 9600))
            {
                bgwRemote.ReportProgress(-2, frmMain.Message[18]);
                return;
            }
            hComm.BaudRate = BaudRate;
            hComm.RtsEnable = true;
            hComm.DtrEnable = true;
            System.Threading.Thread.Sleep(5);
            bgwRemote.ReportProgress(state, frmMain.Message[39]);

            WritePort(version);
            // Exactly 5 bytes are read, so "V106\r" is compared whole. Getting fewer before 500 ms
            // of silence counts as a timeout.
            ReadPort(5, 500);
            if (g_cReceBuf.Length < 5)
                bgwRemote.ReportProgress(state = -3, frmMain.Message[11]);
            else if (Reply() != "V106\r" && Reply() != "VZ9K\r")
                bgwRemote.ReportProgress(state = -2, frmMain.Message[40]);
            if (state == 0)
            {
                WritePort(download);
                ReadPort(12, 1000);
                if (g_cReceBuf.Length < 12)
                    bgwRemote.ReportProgress(state = -3, frmMain.Message[11]);
                else if (Reply() != "ASKPASSWORD\r")
                    bgwRemote.ReportProgress(state = -2, frmMain.Message[40]);
            }
            if (state == 0)
            {
                System.Threading.Thread.Sleep(100);
                WritePort(password);
                // A burst read is used here, and StartsWith accepts extra bytes after "v8000\r".
                ReadPort(3000);
                if (!Reply().StartsWith("v8000\r"))
                    bgwRemote.ReportProgress(state = -2, frmMain.Message[37]);
            }
            // The loop condition re-checks state, so any failure ends the loop after the iteration
            // that reported it.
            for (int i = 0; state == 0 && i < packets.Count; i++)
            {
                // Cancel is seen between packets.
                if (exitDownload)
                {
                    state = -1;
                    break;
                }
                WritePort(packets[i]);
                ReadPort(3000);
                // The acknowledgement carries the zero-based index: packet 0 is answered by
                // "AGXTRAN#0\r", while the message shows 1/n.
                if (Reply() == "AGXTRAN#" + i + "\r")
                    bgwRemote.ReportProgress(i + 1, frmMain.Message[38] + " " + (i + 1) + "/" + packets.Count);
                else if (Reply() == "NAK\r")
                    i--;
                else if (g_cReceBuf.Length == 0)
                    bgwRemote.ReportProgress(state = -3, frmMain.Message[11]);
                else
                    bgwRemote.ReportProgress(state = -3, frmMain.Message[40]);
            }
            if (state == 0)
            {
                WritePort(over);
                ReadPort(5, 3000);
                // A progress value of 0 leaves the bar where it is and only changes the message.
                bgwRemote.ReportProgress(0, Reply() == "OVER\r" ? frmMain.Message[42] : frmMain.Message[40]);
            }
            else if (state == -1)
                bgwRemote.ReportProgress(-1, frmMain.Message[41]);
            // The port is closed on every path that opened it. Both earlier returns happen before
            // the port is open.
            PortClose();
        }

        private void bgwRemote_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Only values from 1 to Maximum move the bar. Zero and negative values update just the
            // text and colour.
            if (e.ProgressPercentage > 0 && e.ProgressPercentage <= tsbMain.Maximum) tsbMain.Value = e.ProgressPercentage;
            lblMsg.ForeColor = e.ProgressPercentage < 0 ? Color.Red : Color.Blue;
            lblMsg.Text = e.UserState.ToString();
        }

        private void bgwRemote_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after DoWork returns, whichever path it took.
            ControlStatus(true);
        }

        #region - Serial port -
        private string Reply()
        {
            // An empty buffer gives "", so every expected reply fails to match.
            return Encoding.ASCII.GetString(g_cReceBuf);
        }

        private bool PortOpen(string Port, int BaudRate)
        {
            // Reopening closes the port first, so the settings can be changed.
            if (hComm.IsOpen) hComm.Close();
            try
            {
                hComm.PortName = Port;
                hComm.BaudRate = BaudRate;
                hComm.Parity = Parity.None;
                hComm.DataBits = 8;
                hComm.StopBits = StopBits.One;
                hComm.RtsEnable = false;
                hComm.DtrEnable = false;
                hComm.Handshake = Handshake.None;
                hComm.Open();
                return true;
            }
            catch
            {
                // Any exception from the settings or from Open becomes false, and the worker then
                // reports it and returns.
                return false;
            }
        }

        private void PortClose()
        {
            try
            {
                // Exceptions on close are swallowed, so both FormClosing and the end of the worker
                // can call this.
                if (hComm.IsOpen) hComm.Close();
            }
            catch
            {
            }
        }

        /// <summary>Input is discarded before each write, so a late reply to an earlier frame
        /// cannot be read as the answer to this one.</summary>
        private void WritePort(byte[] data)
        {
            if (!hComm.IsOpen) return;
            hComm.DiscardInBuffer();
            hComm.Write(data, 0, data.Length);
        }

        /// <summary>Reads Count bytes, or what arrives before recTimeOut ms pass without a byte.</summary>
        private void ReadPort(int Count, int recTimeOut)
        {
            List<byte> received = new List<byte>();
            long lStart = DateTime.Now.Ticks;
            // Ticks are 100 ns, so milliseconds × 10000 gives ticks: 500 ms is 5,000,000. The
            // start time resets on each byte, so the limit is idle time, not total time.
            while (received.Count < Count && (DateTime.Now.Ticks - lStart) <= recTimeOut * 10000L)
            {
                if (hComm.BytesToRead > 0)
                {
                    received.Add((byte)hComm.ReadByte());
                    lStart = DateTime.Now.Ticks;
                }
            }
            g_cReceBuf = received.ToArray();
        }

        /// <summary>Reads one burst: waits up to recTimeOut ms for its first byte and ends after a
        /// 5 ms gap.</summary>
        private void ReadPort(int recTimeOut)
        {
            List<byte> received = new List<byte>();
            long lStart = DateTime.Now.Ticks;
            long timeout = recTimeOut * 10000L;
            while ((DateTime.Now.Ticks - lStart) <= timeout)
            {
                if (hComm.BytesToRead > 0)
                {
                    received.Add((byte)hComm.ReadByte());
                    lStart = DateTime.Now.Ticks;
                    // After the first byte, the window shrinks to 5 ms. A reply arriving in two
                    // parts 10 ms apart yields only the first part.
                    timeout = 5 * 10000L;
                }
            }
            g_cReceBuf = received.ToArray();
        }

        /// <summary>The COM port of the first USB device with one of these VID/PID pairs, as the
        /// sibling windows find it.</summary>
        private bool SearchDevice_VCOM(_HIDD[] ID, ref string COM)
        {
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_USBControllerDevice"))
            foreach (ManagementObject usbObject in searcher.Get())
            {
                // Takes the text after '=' in the Dependent path, which is the quoted DeviceID.
                // Its double quotes become single quotes for the WQL query below.
                string deviceID = usbObject["Dependent"].ToString().Split('=')[1].Replace('"', '\'');
                // IndexOf <= 0 skips an ID where either tag is missing or sits at position 0.
                if (deviceID.IndexOf("PID") <= 0 || deviceID.IndexOf("VID") <= 0) continue;
                using (ManagementObjectSearcher usbSearch = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity Where DeviceID = " + deviceID))
                foreach (ManagementObject usbPnP in usbSearch.Get())
                {
                    string[] str = usbPnP["DeviceID"].ToString().Split('\\');
                    // Expects three parts: "USB", the VID/PID part and an instance part.
                    if (str.Length != 3 || str[0].ToUpper() != "USB") continue;
                    foreach (_HIDD id in ID)
                    {
                        string caption = usbPnP["Caption"].ToString().Trim();
                        // ToString("x4") pads to four hex digits, so PID 0x300 becomes "0300".
                        // Both pairs are matched in upper case anywhere in the middle part.
                        if (str[1].ToUpper().IndexOf(id.PID.ToString("x4").ToUpper()) >= 0 && str[1].ToUpper().IndexOf(id.VID.ToString("x4").ToUpper()) >= 0 && caption.IndexOf("(COM") >= 0)
                        {
                            // A caption such as "USB Serial Device (COM7)" gives "COM7", taken
                            // between the first '(' and the first ')'.
                            COM = caption.Substring(caption.IndexOf("(") + 1, caption.IndexOf(")") - caption.IndexOf("(") - 1);
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        #endregion

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnSend and btnCancel get the same location and size, and ControlStatus picks which one
        /// is visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbxCommunication = new System.Windows.Forms.GroupBox();
            this.lblComport = new System.Windows.Forms.Label();
            this.cbxComport = new System.Windows.Forms.ComboBox();
            this.lblBaudrate = new System.Windows.Forms.Label();
            this.cbxBaudrate = new System.Windows.Forms.ComboBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblMsg = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.tsbMain = new System.Windows.Forms.ProgressBar();
            this.bgwRemote = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // gbxCommunication
            // 
            this.gbxCommunication.Controls.Add(this.lblComport);
            this.gbxCommunication.Controls.Add(this.cbxComport);
            this.gbxCommunication.Controls.Add(this.lblBaudrate);
            this.gbxCommunication.Controls.Add(this.cbxBaudrate);
            this.gbxCommunication.Location = new System.Drawing.Point(8, 8);
            this.gbxCommunication.Name = "gbxCommunication";
            this.gbxCommunication.Size = new System.Drawing.Size(420, 64);
            this.gbxCommunication.Tag = "Communication parameters";
            this.gbxCommunication.Text = "Communication parameters";
            // 
            // lblComport
            // 
            this.lblComport.AutoSize = true;
            this.lblComport.Location = new System.Drawing.Point(12, 28);
            this.lblComport.Name = "lblComport";
            this.lblComport.Size = new System.Drawing.Size(50, 20);
            this.lblComport.Tag = "COM :";
            this.lblComport.Text = "COM :";
            // 
            // cbxComport
            // 
            this.cbxComport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxComport.FormattingEnabled = true;
            this.cbxComport.Location = new System.Drawing.Point(64, 24);
            this.cbxComport.Name = "cbxComport";
            this.cbxComport.Size = new System.Drawing.Size(140, 21);
            // 
            // lblBaudrate
            // 
            this.lblBaudrate.AutoSize = true;
            this.lblBaudrate.Location = new System.Drawing.Point(214, 28);
            this.lblBaudrate.Name = "lblBaudrate";
            this.lblBaudrate.Size = new System.Drawing.Size(70, 20);
            this.lblBaudrate.Tag = "Baudrate :";
            this.lblBaudrate.Text = "Baudrate :";
            // 
            // cbxBaudrate
            // 
            this.cbxBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxBaudrate.FormattingEnabled = true;
            this.cbxBaudrate.Items.AddRange(new object[] {
            "115200",
            "57600",
            "38400",
            "19200",
            "9600"});
            this.cbxBaudrate.Location = new System.Drawing.Point(290, 24);
            this.cbxBaudrate.Name = "cbxBaudrate";
            this.cbxBaudrate.Size = new System.Drawing.Size(110, 21);
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(12, 86);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(150, 20);
            this.lblPassword.Tag = "Password (5 digits) :";
            this.lblPassword.Text = "Password (5 digits) :";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(170, 84);
            this.txtPassword.MaxLength = 5;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(80, 20);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.Location = new System.Drawing.Point(12, 118);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(416, 20);
            this.lblMsg.Text = "";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(120, 146);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(200, 28);
            this.btnCancel.Tag = "Cancel Download";
            this.btnCancel.Text = "Cancel Download";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(120, 146);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(200, 28);
            this.btnSend.Tag = "Start Download";
            this.btnSend.Text = "Start Download";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // tsbMain
            // 
            this.tsbMain.Location = new System.Drawing.Point(8, 184);
            this.tsbMain.Name = "tsbMain";
            this.tsbMain.Size = new System.Drawing.Size(420, 20);
            this.tsbMain.TabIndex = 20;
            // 
            // bgwRemote
            // 
            this.bgwRemote.WorkerReportsProgress = true;
            this.bgwRemote.WorkerSupportsCancellation = true;
            this.bgwRemote.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwRemote_DoWork);
            this.bgwRemote.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwRemote_ProgressChanged);
            this.bgwRemote.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwRemote_RunWorkerCompleted);
            // 
            // frmSendApplication
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(436, 214);
            this.Controls.Add(this.tsbMain);
            this.Controls.Add(this.gbxCommunication);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSend);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSendApplication";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "Send Application";
            this.Text = "Send Application";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSendApplication_FormClosing);
            this.Load += new System.EventHandler(this.frmSendApplication_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.ProgressBar tsbMain;
        /// <summary>
        /// Raises ProgressChanged and RunWorkerCompleted on the UI thread that started it, so those
        /// handlers may touch controls.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwRemote;
        private System.Windows.Forms.GroupBox gbxCommunication;
        private System.Windows.Forms.Label lblComport;
        private System.Windows.Forms.ComboBox cbxComport;
        private System.Windows.Forms.Label lblBaudrate;
        private System.Windows.Forms.ComboBox cbxBaudrate;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSend;    }
}
