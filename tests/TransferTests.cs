/*
 * Tests the application transfer windows end to end against the stub terminal. An application
 * built from the template is sent with frmSendApplication, read back with frmUploadZAC and
 * compared field by field; other tests cover passwords, a refused packet, a cut image and a silent
 * terminal. One Run helper drives each window by invoking its send handler and waiting for its
 * bgwRemote worker, and the status label is read afterwards. Further tests drive the direct data
 * link, whose dialogs are answered through Ui.Modal, and the text-to-xls converter, whose output
 * is read back with NPOI.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;
using RenraTro;
using Xunit;

namespace Tests
{
    public class TransferTests
    {
        /// <summary>A new application from the template, edited in a few packages.</summary>
        static ZAC.ZACFile Application(string password = "")
        {
            // The template is written into a fresh temporary folder. The edits below change a
            // startup prompt, a menu caption and an item's maximum, so a round trip that loses any
            // of them shows up in the deep comparison.
            ZAC.ZACFile f = ApplicationFileTests.NewApplication(new ZAC(), Path.Combine(Repo.TempFolder(), "New File.GAB"));
            f.startup.prompt[0].data[0] = Encoding.ASCII.GetBytes("1.Inventory\0\0\0\0\0");
            f.menu[0].caption[0] = (byte)'S';
            f.form[3].item[2].max = 12;
            // The password is padded with NUL bytes to five characters before it is copied into
            // Password5.
            Encoding.ASCII.GetBytes(password.PadRight(5, '\0')).CopyTo(f.security.Password5, 0);
            return f;
        }

        static void Run(Form form)
        {
            // Both transfer windows use the same handler name, worker and status label, so one
            // helper serves them. The wait allows 60 seconds and reports the status text on
            // timeout.
            Ui.Call(form, "btnSend_Click", null, EventArgs.Empty);
            Ui.WaitFor(() => !Ui.Get<BackgroundWorker>(form, "bgwRemote").IsBusy, 60000, () => Status(form));
            System.Windows.Forms.Application.DoEvents();
        }

        static string Status(Form form) { return Ui.Get<Label>(form, "lblMsg").Text; }

        static frmSendApplication Send(Terminal terminal, ZAC.ZACFile application, string password = "")
        {
            frmSendApplication form = new frmSendApplication(application);
            form.Show();
            Ui.Get<ComboBox>(form, "cbxComport").Text = terminal.Port;
            Ui.Get<TextBox>(form, "txtPassword").Text = password;
            Run(form);
            return form;
        }

        static frmUploadZAC Receive(Terminal terminal, string folder, string password = "")
        {
            frmUploadZAC form = new frmUploadZAC();
            form.Show();
            Ui.Get<ComboBox>(form, "cbxComport").Text = terminal.Port;
            // The received application is saved in folder under the name Received, and the tests
            // then look for it as Received.GAB.
            Ui.Get<TextBox>(form, "txtFile_Directory").Text = folder;
            Ui.Get<TextBox>(form, "txtFile_FileName").Text = "Received";
            Ui.Get<TextBox>(form, "txtPassword").Text = password;
            Run(form);
            return form;
        }

        [Fact]
        public void ApplicationSentAndReceivedBackIsTheSameApplication()
        {
            using (Terminal terminal = new Terminal())
                Ui.Run(() =>
                {
                    // The password is stored inside the sent application, so the later receive has
                    // to give the same one.
                    ZAC.ZACFile sent = Application("12345");
                    frmSendApplication send = Send(terminal, sent);
                    // frmMain.Message[42] is the status the tests expect after a successful send.
                    Assert.Equal(frmMain.Message[42], Status(send));
                    send.Close();

                    string folder = Repo.TempFolder();
                    frmUploadZAC receive = Receive(terminal, folder, "12345");
                    receive.Close();
                    ZAC.ZACFile received = Application();
                    Assert.True(new ZAC().LoadZAC_ToZAC(Path.Combine(folder, "Received.GAB"), ref received));
                    // fullname, filename and lang are left out of the comparison. filename is
                    // checked on its own and must equal the name given on receive.
                    Deep.Equal(sent, received, "fullname", "filename", "lang");
                    Assert.Equal("Received", received.filename);
                });
        }

        [Fact]
        public void WrongPasswordIsRefusedBothWays()
        {
            using (Terminal terminal = new Terminal())
                Ui.Run(() =>
                {
                    // The first send leaves an application protected by 12345 on the terminal.
                    // Sending another with 54321 must then be refused with Message[37].
                    frmSendApplication send = Send(terminal, Application("12345"));
                    send.Close();
                    send = Send(terminal, Application(), "54321");
                    Assert.Equal(frmMain.Message[37], Status(send));
                    send.Close();
                    string folder = Repo.TempFolder();
                    // Receiving with a wrong password fails the same way: no file is written, and
                    // the receive window shows its own msg[37].
                    frmUploadZAC receive = Receive(terminal, folder, "00000");
                    Assert.False(File.Exists(Path.Combine(folder, "Received.GAB")));
                    Assert.Equal(Ui.Get<string[]>(receive, "msg")[37], Status(receive));
                    // With an empty file name, CheckOutputFile returns msg[7]; this window's
                    // version takes no arguments.
                    Ui.Get<TextBox>(receive, "txtFile_FileName").Text = "";
                    Assert.Equal(Ui.Get<string[]>(receive, "msg")[7], Ui.Call(receive, "CheckOutputFile"));
                    receive.Close();
                });
        }

        [Fact]
        public void PacketRefusedByTheTerminalIsSentAgain()
        {
            // The terminal refuses a packet during the send. The image it stores must still equal,
            // byte for byte, what SaveZACFile_ToCipher8000 makes of the sent application.
            using (Terminal terminal = new Terminal("--noise 7"))
                Ui.Run(() =>
                {
                    ZAC.ZACFile sent = Application();
                    frmSendApplication send = Send(terminal, sent);
                    Assert.Equal(frmMain.Message[42], Status(send));
                    send.Close();
                    Assert.Equal(new ZAC().SaveZACFile_ToCipher8000(sent), terminal.Memory("application.agx"));
                });
        }

        [Fact]
        public void ShortImageOrSilentTerminalEndsWithTheProgramsMessage()
        {
            using (Terminal terminal = new Terminal())
                Ui.Run(() =>
                {
                    // The stub starts with an application image already in its folder. Resizing it
                    // to 100 * 120 = 12000 bytes gives an image the receive window must reject
                    // with msg[55], writing no output file.
                    byte[] image = terminal.Memory("application.agx");
                    Array.Resize(ref image, 100 * 120);
                    File.WriteAllBytes(Path.Combine(terminal.Folder, "application.agx"), image);
                    string folder = Repo.TempFolder();
                    frmUploadZAC receive = Receive(terminal, folder);
                    Assert.Equal(Ui.Get<string[]>(receive, "msg")[55], Status(receive));
                    Assert.False(File.Exists(Path.Combine(folder, "Received.GAB")));
                    receive.Close();
                });
            // A second terminal is started that never answers, so the send must end with
            // Message[11].
            using (Terminal terminal = new Terminal("--mute"))
                Ui.Run(() =>
                {
                    frmSendApplication send = Send(terminal, Application());
                    Assert.Equal(frmMain.Message[11], Status(send));
                    send.Close();
                });
        }
    

        [Fact]
        public void DirectLinkSavesTheRecordsAndRemembersItsSettings()
        {
            string file = Path.Combine(Repo.TempFolder(), "data.txt");
            using (Terminal terminal = new Terminal())
                Ui.Run(() =>
                {
                    // The stub sends the lines of records.txt over the link. They are written here
                    // with LF only and expected back with CR LF, because of the Return and Line
                    // Feed options set below.
                    File.WriteAllText(Path.Combine(terminal.Folder, "records.txt"), "4710001,3\n4710002,12\n4710003,1\n");
                    frmDataTransfer form = new frmDataTransfer("English");
                    form.Show();
                    Ui.Get<ComboBox>(form, "cbxComport").Text = terminal.Port;
                    Ui.Get<ComboBox>(form, "cbxBaudrate").Text = "57600";
                    // The output path is chosen through the window's own file dialog, which
                    // Ui.ChooseFile fills in once it shows.
                    Ui.Modal(() => Ui.Call(form, "btnFile_Directory_Click", null, EventArgs.Empty), d => Ui.ChooseFile(d, file));
                    Ui.Get<CheckBox>(form, "chkFile_Return").Checked = true;
                    Ui.Get<CheckBox>(form, "chkFile_LineFeed").Checked = true;
                    Ui.Get<CheckBox>(form, "chkFile_ViewData").Checked = true;
                    string question = null;
                    // Counts only collects progress reports raised after it is hooked, so it is
                    // attached before the transfer starts. It keeps those that begin with
                    // Message[14] and a number.
                    var counts = Ui.Counts(form, frmMain.Message[14]);
                    // The transfer ends with a question box, Message[19], answered No; the records
                    // are still expected in the file.
                    Ui.Modal(() => Run(form), m => { question = Ui.Message(m); Ui.Press(m, "No"); });
                    Assert.Equal(frmMain.Message[19], question);
                    Assert.Equal("4710001,3\r\n4710002,12\r\n4710003,1\r\n", File.ReadAllText(file));
                    // The records so far as each arrives after the first, then the total.
                    Assert.Equal(new[] { "2", "3", "3" }, counts);
                    // The link also leaves a time.txt of 14 characters in the terminal's folder.
                    Assert.Equal(14, File.ReadAllText(Path.Combine(terminal.Folder, "time.txt")).Length);
                    form.Close();

                    // A new window must show the file path and baud rate from the previous one.
                    // CheckOutputFile on an empty name returns Message[7].
                    form = new frmDataTransfer("English");
                    form.Show();
                    Assert.Equal(frmMain.Message[7], Ui.Call(form, "CheckOutputFile", ""));
                    Assert.Equal(file, Ui.Get<TextBox>(form, "txtFile_Directory").Text);
                    Assert.Equal("57600", Ui.Get<ComboBox>(form, "cbxBaudrate").Text);
                    // A folder where the file should be written is reported, and the window is usable again.
                    Ui.Get<TextBox>(form, "txtFile_Directory").Text = Path.GetDirectoryName(file);
                    // Pointing the output at a folder ends in a message box with Message[4],
                    // answered OK. After that, gbxFile must be enabled again.
                    Ui.Modal(() => Run(form), m => { question = Ui.Message(m); Ui.Press(m, "OK"); });
                    Assert.Equal(frmMain.Message[4], question);
                    Assert.True(Ui.Get<GroupBox>(form, "gbxFile").Enabled);
                    form.Close();
                });
        }

        [Fact]
        public void DataConvertWritesTheRowsAndCellsToXls()
        {
            string folder = Repo.TempFolder();
            string source = Path.Combine(folder, "data.txt");
            // Two comma-separated rows with CR LF endings feed both conversions.
            File.WriteAllText(source, "4710001,3,Apple\r\n4710002,12,Pear\r\n");
            Ui.Run(() =>
            {
                frmDataConvert form = new frmDataConvert();
                form.Show();
                Ui.Get<TextBox>(form, "txtSource").Text = source;
                Ui.Get<TextBox>(form, "txtTarget").Text = Path.Combine(folder, "delimited.xls");
                Ui.Get<RadioButton>(form, "rdoDelimiter").Checked = true;
                // With the delimiter entry at index 44, the expected output has each row split
                // into three cells.
                Ui.Get<ComboBox>(form, "cbxDelimiter").SelectedIndex = 44;
                // Each conversion ends with a message box, which Ui.Modal closes with OK so
                // btnConvert_Click can return.
                Ui.Modal(() => Ui.Call(form, "btnConvert_Click", null, EventArgs.Empty), m => Ui.Press(m, "OK"));

                Ui.Get<TextBox>(form, "txtTarget").Text = Path.Combine(folder, "fixed.xls");
                Ui.Get<RadioButton>(form, "rdoFixed").Checked = true;
                // The field list is cleared first so only the widths added here apply, 7 then 1.
                // For "4710001,3,Apple" that gives "4710001" and ",", and the rest of the line is
                // dropped.
                Ui.Get<ListView>(form, "lvwField").Items.Clear();
                foreach (int length in new[] { 7, 1 })
                {
                    Ui.Get<NumericUpDown>(form, "nudField").Value = length;
                    Ui.Call(form, "btnAdd_Click", null, EventArgs.Empty);
                }
                Ui.Modal(() => Ui.Call(form, "btnConvert_Click", null, EventArgs.Empty), m => Ui.Press(m, "OK"));
                form.Close();
            });
            // The sheets are read after Ui.Run returns, once the window is closed.
            Assert.Equal(new[] { new[] { "4710001", "3", "Apple" }, new[] { "4710002", "12", "Pear" } }, Sheet(Path.Combine(folder, "delimited.xls")));
            Assert.Equal(new[] { new[] { "4710001", "," }, new[] { "4710002", "," } }, Sheet(Path.Combine(folder, "fixed.xls")));
        }

        static string[][] Sheet(string file)
        {
            using (FileStream fs = File.OpenRead(file))
            {
                // Only the first sheet is read. LastCellNum is one more than the last cell index,
                // so it serves as the count. Each cell is read with StringCellValue, so every cell
                // is expected to hold text.
                NPOI.SS.UserModel.ISheet sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(fs).GetSheetAt(0);
                string[][] rows = new string[sheet.LastRowNum + 1][];
                for (int r = 0; r <= sheet.LastRowNum; r++)
                {
                    NPOI.SS.UserModel.IRow row = sheet.GetRow(r);
                    rows[r] = new string[row.LastCellNum];
                    for (int c = 0; c < row.LastCellNum; c++) rows[r][c] = row.GetCell(c).StringCellValue;
                }
                return rows;
            }
        }
    }
}
