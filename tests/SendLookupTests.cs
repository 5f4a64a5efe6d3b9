/*
 * Drives the Send Lookup window through reflection, always on the single UI thread. Each transfer
 * test writes a lookup text file, sets the window's controls, invokes the send button's handler
 * and waits for the bgwRemote worker to finish. It then compares the status label with the
 * window's own msg table and, when a stub terminal runs, checks the bytes the terminal stored.
 * Other tests call the window's file check directly, switch its language, or reopen the window to
 * see saved settings.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class SendLookupTests
    {
        /// <summary>Starts Send Lookup, sends the lines as a lookup file through its own button and
        /// waits for the transfer to end.</summary>
        static Send_Lookup.frmMain Send(string port, string[] lines, decimal offset = 0, decimal length = 0)
        {
            // Each call gets a fresh temporary folder. The lines are joined with CR LF, end with
            // one, and are written in the system's default encoding; the assertions below expect
            // them back at the terminal with LF only.
            string file = Path.Combine(Repo.TempFolder(), "lookup.txt");
            File.WriteAllText(file, string.Join("\r\n", lines) + "\r\n", Encoding.Default);
            Send_Lookup.frmMain form = new Send_Lookup.frmMain();
            form.Show();
            Ui.Get<ComboBox>(form, "cbxComport").Text = port;
            Ui.Get<TextBox>(form, "txtFile_Directory").Text = file;
            // Paragraph mode is on only when a length is given. With length 0, offset and length
            // keep whatever the window loaded.
            Ui.Get<CheckBox>(form, "chkParagraph").Checked = length > 0;
            if (length > 0)
            {
                Ui.Get<NumericUpDown>(form, "nudOffset").Value = offset;
                Ui.Get<NumericUpDown>(form, "nudLength").Value = length;
            }
            // The click handler is invoked directly with a null sender, not through a click on the
            // button.
            Ui.Call(form, "btnSend_Click", null, System.EventArgs.Empty);
            // The transfer runs on bgwRemote, and the wait ends once it is no longer busy. After
            // 30 seconds the wait fails, and the failure message carries the status label's text.
            Ui.WaitFor(() => !Ui.Get<System.ComponentModel.BackgroundWorker>(form, "bgwRemote").IsBusy, 30000, () => Status(form));
            // One more pass over the message queue lets updates posted by the worker reach the
            // window before the caller reads the status.
            Application.DoEvents();
            return form;
        }

        static string Status(Send_Lookup.frmMain form) { return Ui.Get<Label>(form, "lblMsg").Text; }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void LookupFileArrivesWholeAtTheTerminal(bool auto)
        {
            // A terminal runs in both cases. With "AUTO" the window is not told the port and has
            // to find the terminal itself.
            using (Terminal terminal = new Terminal())
                Ui.Run(() =>
                {
                    string[] lines = { "4710001,Apple,12", "4710002,Pear,7", "4710003,Plum,30" };
                    Send_Lookup.frmMain form = Send(auto ? "AUTO" : terminal.Port, lines);
                    // msg[50] is the status the tests expect after a complete send. The terminal
                    // keeps the file under the same name, with each line ended by LF alone.
                    Assert.Equal(form.msg[50], Status(form));
                    Assert.Equal(string.Join("\n", lines) + "\n", Encoding.ASCII.GetString(terminal.Memory("lookup.txt")));
                    form.Close();
                });
        }

        [Fact]
        public void RecordsCarryTheirChecksumWithoutACarriageReturn()
        {
            Ui.Run(() =>
            {
                // No terminal is started here. Only the records the window built into lookUpTable
                // are checked, one for each input line.
                Send_Lookup.frmMain form = Send("AUTO", new[] { "AB", "", "di@" });
                byte[][] records = Ui.Get<System.Collections.Generic.List<byte[]>>(form, "lookUpTable").ToArray();
                // Each record is the line's bytes, then two checksum bytes, then CR. For "AB" the
                // checksum 0x00 0x83 is 0x41 + 0x42, and an empty line gives a zero checksum.
                Assert.Equal(new byte[] { 0x41, 0x42, 0x00, 0x83, 0x0D }, records[0]);
                Assert.Equal(new byte[] { 0x00, 0x00, 0x0D }, records[1]);
                Assert.Equal(new byte[] { 0x64, 0x69, 0x40, 0x01, 0x0E, 0x0D }, records[2]);
                // A fourth record, OVER followed by CR, follows the three data lines.
                Assert.Equal(Encoding.ASCII.GetBytes("OVER\r"), records[3]);
                form.Close();
            });
        }

        [Fact]
        public void ParagraphCutsEachLineByOffsetAndLength()
        {
            using (Terminal terminal = new Terminal())
                Ui.Run(() =>
                {
                    // Offset 3 and length 4 take characters 3 to 6, counting from 1. "ABCDEFG"
                    // gives "CDEF" and "12345678" gives "3456". "AB" has nothing there, so it
                    // becomes four spaces.
                    Send_Lookup.frmMain form = Send(terminal.Port, new[] { "ABCDEFG", "AB", "12345678" }, 3, 4);
                    Assert.Equal("CDEF\n    \n3456\n", Encoding.ASCII.GetString(terminal.Memory("lookup.txt")));
                    form.Close();
                });
        }

        [Fact]
        public void RecordRefusedByTheTerminalIsSentAgain()
        {
            // The stub is started so that it refuses a record. The stored file must still hold all
            // three lines in order, so the window has to resend the refused one.
            using (Terminal terminal = new Terminal("--noise 2"))
                Ui.Run(() =>
                {
                    Send_Lookup.frmMain form = Send(terminal.Port, new[] { "one", "two", "three" });
                    Assert.Equal(form.msg[50], Status(form));
                    Assert.Equal("one\ntwo\nthree\n", Encoding.ASCII.GetString(terminal.Memory("lookup.txt")));
                    form.Close();
                });
        }

        [Fact]
        public void FullTerminalMemoryStopsTheTransfer()
        {
            // Limiting the terminal's memory means three 8-character lines cannot fit. The window
            // must stop with msg[48], "Memory full", and the terminal keeps no lookup file.
            using (Terminal terminal = new Terminal("--memory 10"))
                Ui.Run(() =>
                {
                    Send_Lookup.frmMain form = Send(terminal.Port, new[] { "12345678", "12345678", "12345678" });
                    Assert.Equal(form.msg[48], Status(form));
                    Assert.False(File.Exists(Path.Combine(terminal.Folder, "lookup.txt")));
                    form.Close();
                });
        }

        [Fact]
        public void MissingOrEmptyFileIsRefused()
        {
            Ui.Run(() =>
            {
                Send_Lookup.frmMain form = new Send_Lookup.frmMain();
                form.Show();
                // CheckOutputFile returns the message rather than showing it: msg[7] for an empty
                // name, and msg[44] for a path that does not exist.
                Assert.Equal(form.msg[7], Ui.Call(form, "CheckOutputFile", ""));
                Assert.Equal(form.msg[44], Ui.Call(form, "CheckOutputFile", "/nonexistent/lookup.txt"));
                form.Close();
            });
        }
    

        [Fact]
        public void LanguageSwitchRelabelsTheWindowAndItsMessages()
        {
            Ui.Run(() =>
            {
                Send_Lookup.frmMain form = new Send_Lookup.frmMain();
                form.Show();
                ComboBox language = Ui.Get<ComboBox>(form, "cbxLanguage");
                // Setting the combo box's text is enough to relabel the controls and change the
                // msg entries.
                language.Text = "Português";
                Assert.Equal("Iniciar envio", Ui.Get<Button>(form, "btnSend").Text);
                Assert.Equal("Nome do arquivo :", Ui.Get<Label>(form, "lblFile_Directory").Text);
                Assert.Equal("Memória cheia !!", form.msg[48]);
                // Switching back shows the change works both ways and leaves the window in
                // English.
                language.Text = "English";
                Assert.Equal("Start Download", Ui.Get<Button>(form, "btnSend").Text);
                Assert.Equal("Memory full !!", form.msg[48]);
                form.Close();
            });
        }

        [Fact]
        public void SettingsSavedWithoutAFileAreRestored()
        {
            Ui.Run(() =>
            {
                Send_Lookup.frmMain form = new Send_Lookup.frmMain();
                form.Show();
                // The file path is cleared before closing, to show that settings are saved on
                // close even with no file chosen.
                Ui.Get<TextBox>(form, "txtFile_Directory").Text = "";
                Ui.Get<ComboBox>(form, "cbxBaudrate").Text = "19200";
                form.Close();
                // A new window reads the saved settings when it opens, so the baud rate comes back
                // as 19200.
                form = new Send_Lookup.frmMain();
                form.Show();
                Assert.Equal("19200", Ui.Get<ComboBox>(form, "cbxBaudrate").Text);
                // The baud rate is set back to 115200 and saved on close, so windows opened later
                // in the run do not start at 19200.
                Ui.Get<ComboBox>(form, "cbxBaudrate").Text = "115200";
                form.Close();
            });
        }
    }
}
