using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class DataTransferTests
    {
        /// <summary>Starts Data Transfer, chooses the output file with Browse and receives the
        /// terminal's records with Start Upload, declining to view them.</summary>
        static Data_Transfer.frmMain Receive(Terminal terminal, string file, int saveMode = 0)
        {
            Data_Transfer.frmMain form = new Data_Transfer.frmMain();
            form.Show();
            // The list is made before the transfer and read after it, so what it holds comes from
            // the window's reports during Start; a static field carries it out because Receive
            // returns only the form.
            counts = Ui.Counts(form, Ui.Get<string[]>(form, "msg")[14]);
            Ui.Get<ComboBox>(form, "cbxComport").Text = terminal.Port;
            // Browse runs only when the box does not already show the file, so a later Receive in
            // the same test finds the path kept from the first and opens no dialog.
            if (Ui.Get<TextBox>(form, "txtFile_Directory").Text != file)
                Ui.Modal(() => Ui.Call(form, "btnFile_Directory_Click", null, EventArgs.Empty), d => Ui.ChooseFile(d, file));
            Ui.Get<ComboBox>(form, "cbxFile_SaveMode").SelectedIndex = saveMode;
            Ui.Get<CheckBox>(form, "chkFile_ViewData").Checked = true;
            // With View Data checked the transfer ends in a question, answered No here so no
            // viewer opens.
            Ui.Modal(() => Start(form), m => Ui.Press(m, "No"));
            return form;
        }

        /// <summary>Presses Start Upload and waits until the transfer has ended.</summary>
        static void Start(Data_Transfer.frmMain form)
        {
            Ui.Call(form, "btnSend_Click", null, EventArgs.Empty);
            // Waits at most 60000 ms for bgwRemote to finish; DoEvents then lets the completion
            // work queued on the UI thread run before the tests read the status label.
            Ui.WaitFor(() => !Ui.Get<BackgroundWorker>(form, "bgwRemote").IsBusy, 60000);
            Application.DoEvents();
        }

        static string Status(Data_Transfer.frmMain form) { return Ui.Get<Label>(form, "lblMsg").Text; }

        /// <summary>The record counts the last Receive's window reported.</summary>
        static System.Collections.Generic.List<string> counts;

        [Fact]
        public void RecordsArriveInTheChosenFileAndTheSettingsAreKept()
        {
            string file = Path.Combine(Repo.TempFolder(), "collected.txt");
            using (Terminal terminal = new Terminal())
                Ui.Run(() =>
                {
                    File.WriteAllText(Path.Combine(terminal.Folder, "records.txt"), "A001,2\nA002,5\nA003,9\n");
                    Data_Transfer.frmMain form = Receive(terminal, file);
                    // Records arrive one per line ending in LF and are written out with CRLF.
                    Assert.Equal("A001,2\r\nA002,5\r\nA003,9\r\n", File.ReadAllText(file));
                    // The records so far as each arrives after the first, then the total.
                    Assert.Equal(new[] { "2", "3", "3" }, counts);
                    Assert.Equal(14, File.ReadAllText(Path.Combine(terminal.Folder, "time.txt")).Length);
                    Assert.Equal(Ui.Get<string[]>(form, "msg")[17], Status(form));
                    form.Close();

                    // Append keeps what the file held.
                    form = Receive(terminal, file, 1);
                    // Three records appended to the three already there make 6 lines.
                    Assert.Equal(6, File.ReadAllLines(file).Length);
                    form.Close();

                    // A fresh window shows the path and the Append mode chosen before, so both are
                    // kept beyond the window that set them.
                    form = new Data_Transfer.frmMain();
                    form.Show();
                    Assert.Equal(file, Ui.Get<TextBox>(form, "txtFile_Directory").Text);
                    Assert.Equal(1, Ui.Get<ComboBox>(form, "cbxFile_SaveMode").SelectedIndex);
                    Assert.Equal(Ui.Get<string[]>(form, "msg")[7], Ui.Call(form, "CheckOutputFile", ""));
                    form.Close();
                });
        }

        [Fact]
        public void ShortRecordIsAskedForAgain()
        {
            string file = Path.Combine(Repo.TempFolder(), "collected.txt");
            using (Terminal terminal = new Terminal("--noise 2"))
                Ui.Run(() =>
                {
                    // Whatever --noise 2 does to the exchange, the file must end with each record
                    // exactly once and in order.
                    File.WriteAllText(Path.Combine(terminal.Folder, "records.txt"), "B001\nB002\nB003\n");
                    Data_Transfer.frmMain form = Receive(terminal, file);
                    Assert.Equal("B001\r\nB002\r\nB003\r\n", File.ReadAllText(file));
                    form.Close();
                });
        }

        [Fact]
        public void OutputThatCannotBeWrittenIsReported()
        {
            string folder = Repo.TempFolder();
            using (Terminal terminal = new Terminal())
                Ui.Run(() =>
                {
                    File.WriteAllText(Path.Combine(terminal.Folder, "records.txt"), "D001\n");
                    Data_Transfer.frmMain form = new Data_Transfer.frmMain();
                    form.Show();
                    Ui.Get<ComboBox>(form, "cbxComport").Text = terminal.Port;
                    // A folder stands where the file is to be written.
                    Ui.Get<TextBox>(form, "txtFile_Directory").Text = folder;
                    string message = null;
                    // The error comes as a message box during Start; its text is captured before
                    // OK is pressed, and the file group stays enabled so another output can be
                    // chosen.
                    Ui.Modal(() => Start(form), m => { message = Ui.Message(m); Ui.Press(m, "OK"); });
                    Assert.Equal(Ui.Get<string[]>(form, "msg")[4], message);
                    Assert.True(Ui.Get<GroupBox>(form, "gbxFile").Enabled);
                    form.Close();
                });
        }

        [Fact]
        public void TerminalThatFallsSilentAbortsTheTransfer()
        {
            string file = Path.Combine(Repo.TempFolder(), "collected.txt");
            using (Terminal terminal = new Terminal("--mute-after 2"))
                Ui.Run(() =>
                {
                    File.WriteAllText(Path.Combine(terminal.Folder, "records.txt"), "C001\nC002\nC003\n");
                    Data_Transfer.frmMain form = Receive(terminal, file);
                    Assert.Equal(Ui.Get<string[]>(form, "msg")[10], Status(form));
                    // With --mute-after 2 only the first two records reach the file, and they are
                    // kept even though the transfer ends with msg[10] rather than msg[17].
                    Assert.Equal("C001\r\nC002\r\n", File.ReadAllText(file));
                    form.Close();
                });
        }
    }
}
