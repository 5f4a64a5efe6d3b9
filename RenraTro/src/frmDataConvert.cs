/*
 * Converts a text file into an .xls workbook, either by splitting each line on one chosen byte
 * value or by slicing it into the fixed-length fields listed in lvwField, with options to skip the
 * first line and to put leftover text in an extra column. Every option on the form is saved as one
 * binary row named 'Convert XLS' in the SETTINGS table of settings.dat, reached through the Jet
 * OLE DB provider. On load the form fills the delimiter list and copies that row into the controls
 * while started is true. It then clears started, so each later control change calls
 * UpdateCommSettings and rewrites the row. btnConvert_Click checks both paths and whether the
 * target can be opened for writing, then hands off to SaveFile_Delimiter or SaveFile_Field, which
 * build the sheet with ExcelLibrary's Workbook and Worksheet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;

using ExcelLibrary;
using ExcelLibrary.SpreadSheet;

namespace RenraTro
{
    public partial class frmDataConvert : Form
    {
        /// <summary>
        /// Jet database file that holds the saved options, located in the application's startup
        /// folder.
        /// </summary>
        private string m_DevFile = Application.StartupPath + "\\settings.dat";

        /// <summary>
        /// Shared connection: dbinit opens it and dbRelease closes it, and each settings read or
        /// write opens and releases it within a single call.
        /// </summary>
        private OleDbConnection cnn = null;
        private OleDbDataReader dbReader = null;

        /// <summary>
        /// True until the Load handler finishes. While it is set, the change handlers and
        /// UpdateCommSettings return early, so the values ReadComSetting restores are not written
        /// straight back.
        /// </summary>
        private bool started = true;
        /// <summary>
        /// Index of the field row that SelectedIndex last highlighted, or -1 when there is none;
        /// the delete and modify buttons act on this row.
        /// </summary>
        private int idxField = -1;

        public frmDataConvert()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters here. AddFullASCII must run before ReadComSetting because a stored
        /// delimiter index can be anywhere from 127 to 255, and those items exist only after the
        /// extra entries are appended.
        /// </summary>
        private void frmDataConvert_Load(object sender, EventArgs e)
        {
            Show();

            frmMain.LanguageSetting(this);

            AddFullASCII(cbxDelimiter);
            ReadComSetting();
            ReleaseFocus();

            started = false;
        }

        #region *** Event Handler ***
        /// <summary>
        /// Both radio buttons share this handler. The field-length panel is usable only in
        /// fixed-length mode and the delimiter combo only in delimiter mode. Enablement is updated
        /// even during load, so the restored mode shows the right controls.
        /// </summary>
        private void rdoDelimiter_CheckedChanged(object sender, EventArgs e)
        {
            ReleaseFocus();

            panField.Enabled = !rdoDelimiter.Checked;
            cbxDelimiter.Enabled = rdoDelimiter.Checked;

            if (started == true)
            {
                return;
            }

            UpdateCommSettings();
        }

        /// <summary>
        /// Skip-first option: after load, each toggle is saved at once.
        /// </summary>
        private void chkFirst_CheckedChanged(object sender, EventArgs e)
        {
            ReleaseFocus();

            if (started == true)
            {
                return;
            }

            UpdateCommSettings();
        }

        private void chkMerge_CheckedChanged(object sender, EventArgs e)
        {
            ReleaseFocus();

            if (started == true)
            {
                return;
            }

            UpdateCommSettings();
        }

        private void cbxDelimiter_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReleaseFocus();

            if (started == true)
            {
                return;
            }

            UpdateCommSettings();
        }

        /// <summary>
        /// A picked path is shown and saved at once; cancelling leaves the current path untouched.
        /// </summary>
        private void btnSource_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFile = new OpenFileDialog();

            ReleaseFocus();

            openFile.Filter = "Data File(*.txt)|*.txt|All File(*.*)|*.*";
            if (openFile.ShowDialog() != DialogResult.Cancel)
            {
                txtSource.Text = openFile.FileName;
                UpdateCommSettings();
            }

            openFile.Dispose();
            openFile = null;
        }

        /// <summary>
        /// Only chooses a file name; the workbook is written later by btnConvert_Click.
        /// </summary>
        private void btnTarget_Click(object sender, EventArgs e)
        {
            SaveFileDialog openFile = new SaveFileDialog();

            ReleaseFocus();

            openFile.Filter = "Data File(*.xls)|*.xls";
            if (openFile.ShowDialog() != DialogResult.Cancel)
            {
                txtTarget.Text = openFile.FileName;
                UpdateCommSettings();
            }

            openFile.Dispose();
            openFile = null;
        }
        #endregion

        #region *** Database Access Routine ***
        /// <summary>
        /// Opens cnn on file fn through Jet 4.0. Any exception from building or opening the
        /// connection is caught and ignored, so callers carry on with whatever cnn then holds.
        /// </summary>
        private void dbinit(string fn)
        {
            try
            {
                cnn = new OleDbConnection("provider=microsoft.jet.oledb.4.0;data source=" + fn);
                cnn.Open();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Closes the connection and drops it. Called at the end of both ReadComSetting and
        /// UpdateCommSettings.
        /// </summary>
        private void dbRelease()
        {
            cnn.Close();
            cnn = null;
        }
        #endregion

        #region *** Send/Recv String Routine ***
        /// <summary>
        /// Treats length as an end index, not a count: it sets data[i] for i from offset up to
        /// length minus one. For example, offset 0 and length data.Length fill the whole array.
        /// </summary>
        private void memset(ref byte[] data, byte value, int offset, int length)
        {
            for (int i = offset; i < length; i++)
            {
                data[i] = value;
            }
        }

        /// <summary>
        /// Each call evaluates cnt and then increments it, so every Add prints the current code
        /// followed by its glyph. The list ends with 256 items, and each item's index equals its
        /// byte value.
        /// </summary>
        private void AddFullASCII(ComboBox obj)
        {
            // A UInt16 lets the final increment past 0xFF reach 0x100 instead of wrapping. "X2"
            // formats each code as two hex digits, for example "7F" and "80".
            UInt16 cnt = 0x7f;

            obj.Items.Add((cnt++).ToString("X2") + " ⌂");

            obj.Items.Add((cnt++).ToString("X2") + " Ç"); // 128      
            obj.Items.Add((cnt++).ToString("X2") + " ü"); // 129
            obj.Items.Add((cnt++).ToString("X2") + " é"); // 130
            obj.Items.Add((cnt++).ToString("X2") + " â"); // 131
            obj.Items.Add((cnt++).ToString("X2") + " ä"); // 132
            obj.Items.Add((cnt++).ToString("X2") + " à"); // 133
            obj.Items.Add((cnt++).ToString("X2") + " å"); // 134
            obj.Items.Add((cnt++).ToString("X2") + " ç"); // 135
            obj.Items.Add((cnt++).ToString("X2") + " ê"); // 136
            obj.Items.Add((cnt++).ToString("X2") + " ë"); // 137
            obj.Items.Add((cnt++).ToString("X2") + " è"); // 138
            obj.Items.Add((cnt++).ToString("X2") + " ï"); // 139
            obj.Items.Add((cnt++).ToString("X2") + " î"); // 140
            obj.Items.Add((cnt++).ToString("X2") + " ì"); // 141

            obj.Items.Add((cnt++).ToString("X2") + " Ä"); // 142
            obj.Items.Add((cnt++).ToString("X2") + " Å"); // 143
            obj.Items.Add((cnt++).ToString("X2") + " É"); // 144
            obj.Items.Add((cnt++).ToString("X2") + " æ"); // 145
            obj.Items.Add((cnt++).ToString("X2") + " Æ"); // 146
            obj.Items.Add((cnt++).ToString("X2") + " ô"); // 147
            obj.Items.Add((cnt++).ToString("X2") + " ö"); // 148
            obj.Items.Add((cnt++).ToString("X2") + " ò"); // 149
            obj.Items.Add((cnt++).ToString("X2") + " û"); // 150
            obj.Items.Add((cnt++).ToString("X2") + " ù"); // 151
            obj.Items.Add((cnt++).ToString("X2") + " ÿ"); // 152
            obj.Items.Add((cnt++).ToString("X2") + " Ö"); // 153
            obj.Items.Add((cnt++).ToString("X2") + " Ü"); // 154

            obj.Items.Add((cnt++).ToString("X2") + " ¢"); // 155
            obj.Items.Add((cnt++).ToString("X2") + " £"); // 156
            obj.Items.Add((cnt++).ToString("X2") + " ¥"); // 157
            obj.Items.Add((cnt++).ToString("X2") + " ₧"); // 158
            obj.Items.Add((cnt++).ToString("X2") + " ƒ"); // 159
            obj.Items.Add((cnt++).ToString("X2") + " á"); // 160
            obj.Items.Add((cnt++).ToString("X2") + " í"); // 161
            obj.Items.Add((cnt++).ToString("X2") + " ó"); // 162
            obj.Items.Add((cnt++).ToString("X2") + " ú"); // 163
            obj.Items.Add((cnt++).ToString("X2") + " ñ"); // 164
            obj.Items.Add((cnt++).ToString("X2") + " Ñ"); // 165
            obj.Items.Add((cnt++).ToString("X2") + " ª"); // 166
            obj.Items.Add((cnt++).ToString("X2") + " º"); // 167
            obj.Items.Add((cnt++).ToString("X2") + " ¿"); // 168
            obj.Items.Add((cnt++).ToString("X2") + " ⌐"); // 169
            obj.Items.Add((cnt++).ToString("X2") + " ¬"); // 170
            obj.Items.Add((cnt++).ToString("X2") + " ½"); // 171
            obj.Items.Add((cnt++).ToString("X2") + " ¼"); // 172
            obj.Items.Add((cnt++).ToString("X2") + " ¡"); // 173
            obj.Items.Add((cnt++).ToString("X2") + " «"); // 174
            obj.Items.Add((cnt++).ToString("X2") + " »"); // 175

            obj.Items.Add((cnt++).ToString("X2") + " ░"); // 176
            obj.Items.Add((cnt++).ToString("X2") + " ▒"); // 177
            obj.Items.Add((cnt++).ToString("X2") + " ▓"); // 178
            obj.Items.Add((cnt++).ToString("X2") + " │"); // 179
            obj.Items.Add((cnt++).ToString("X2") + " ┤"); // 180
            obj.Items.Add((cnt++).ToString("X2") + " ╡"); // 181
            obj.Items.Add((cnt++).ToString("X2") + " ╢"); // 182
            obj.Items.Add((cnt++).ToString("X2") + " ╖"); // 183
            obj.Items.Add((cnt++).ToString("X2") + " ╕"); // 184
            obj.Items.Add((cnt++).ToString("X2") + " ╣"); // 185
            obj.Items.Add((cnt++).ToString("X2") + " ║"); // 186
            obj.Items.Add((cnt++).ToString("X2") + " ╗"); // 187
            obj.Items.Add((cnt++).ToString("X2") + " ╝"); // 188
            obj.Items.Add((cnt++).ToString("X2") + " ╜"); // 189
            obj.Items.Add((cnt++).ToString("X2") + " ╛"); // 190
            obj.Items.Add((cnt++).ToString("X2") + " ┐"); // 191
            obj.Items.Add((cnt++).ToString("X2") + " └"); // 192
            obj.Items.Add((cnt++).ToString("X2") + " ┴"); // 193
            obj.Items.Add((cnt++).ToString("X2") + " ┬"); // 194
            obj.Items.Add((cnt++).ToString("X2") + " ├"); // 195
            obj.Items.Add((cnt++).ToString("X2") + " ─"); // 196
            obj.Items.Add((cnt++).ToString("X2") + " ┼"); // 197
            obj.Items.Add((cnt++).ToString("X2") + " ╞"); // 198
            obj.Items.Add((cnt++).ToString("X2") + " ╟"); // 199
            obj.Items.Add((cnt++).ToString("X2") + " ╚"); // 200  
            obj.Items.Add((cnt++).ToString("X2") + " ╔"); // 201
            obj.Items.Add((cnt++).ToString("X2") + " ╩"); // 202
            obj.Items.Add((cnt++).ToString("X2") + " ╦"); // 203
            obj.Items.Add((cnt++).ToString("X2") + " ╠"); // 204
            obj.Items.Add((cnt++).ToString("X2") + " ═"); // 205
            obj.Items.Add((cnt++).ToString("X2") + " ╬"); // 206
            obj.Items.Add((cnt++).ToString("X2") + " ╧"); // 207
            obj.Items.Add((cnt++).ToString("X2") + " ╨"); // 208
            obj.Items.Add((cnt++).ToString("X2") + " ╤"); // 209
            obj.Items.Add((cnt++).ToString("X2") + " ╥"); // 210
            obj.Items.Add((cnt++).ToString("X2") + " ╙"); // 211
            obj.Items.Add((cnt++).ToString("X2") + " ╘"); // 212
            obj.Items.Add((cnt++).ToString("X2") + " ╒"); // 213
            obj.Items.Add((cnt++).ToString("X2") + " ╓"); // 214
            obj.Items.Add((cnt++).ToString("X2") + " ╫"); // 215
            obj.Items.Add((cnt++).ToString("X2") + " ╪"); // 216
            obj.Items.Add((cnt++).ToString("X2") + " ┘"); // 217
            obj.Items.Add((cnt++).ToString("X2") + " ┌"); // 218
            obj.Items.Add((cnt++).ToString("X2") + " █"); // 219
            obj.Items.Add((cnt++).ToString("X2") + " ▄"); // 220
            obj.Items.Add((cnt++).ToString("X2") + " ▌"); // 221
            obj.Items.Add((cnt++).ToString("X2") + " ▐"); // 222
            obj.Items.Add((cnt++).ToString("X2") + " ▀"); // 223
            obj.Items.Add((cnt++).ToString("X2") + " α"); // 224
            obj.Items.Add((cnt++).ToString("X2") + " ß"); // 225
            obj.Items.Add((cnt++).ToString("X2") + " Γ"); // 226
            obj.Items.Add((cnt++).ToString("X2") + " π"); // 227
            obj.Items.Add((cnt++).ToString("X2") + " Σ"); // 228
            obj.Items.Add((cnt++).ToString("X2") + " σ"); // 229
            obj.Items.Add((cnt++).ToString("X2") + " µ"); // 230
            obj.Items.Add((cnt++).ToString("X2") + " τ"); // 231
            obj.Items.Add((cnt++).ToString("X2") + " Φ"); // 232
            obj.Items.Add((cnt++).ToString("X2") + " Θ"); // 233
            obj.Items.Add((cnt++).ToString("X2") + " Ω"); // 234
            obj.Items.Add((cnt++).ToString("X2") + " δ"); // 235
            obj.Items.Add((cnt++).ToString("X2") + " ∞"); // 236
            obj.Items.Add((cnt++).ToString("X2") + " φ"); // 237
            obj.Items.Add((cnt++).ToString("X2") + " ε"); // 238
            obj.Items.Add((cnt++).ToString("X2") + " ∩"); // 239
            obj.Items.Add((cnt++).ToString("X2") + " ≡"); // 240
            obj.Items.Add((cnt++).ToString("X2") + " ±"); // 241
            obj.Items.Add((cnt++).ToString("X2") + " ≥"); // 242
            obj.Items.Add((cnt++).ToString("X2") + " ≤"); // 243
            obj.Items.Add((cnt++).ToString("X2") + " ⌠"); // 244
            obj.Items.Add((cnt++).ToString("X2") + " ⌡"); // 245
            obj.Items.Add((cnt++).ToString("X2") + " ÷"); // 246
            obj.Items.Add((cnt++).ToString("X2") + " ≈"); // 247
            obj.Items.Add((cnt++).ToString("X2") + " °"); // 248
            obj.Items.Add((cnt++).ToString("X2") + " ∙"); // 249
            obj.Items.Add((cnt++).ToString("X2") + " ·"); // 250
            obj.Items.Add((cnt++).ToString("X2") + " √"); // 251
            obj.Items.Add((cnt++).ToString("X2") + " ⁿ"); // 252
            obj.Items.Add((cnt++).ToString("X2") + " ²"); // 253
            obj.Items.Add((cnt++).ToString("X2") + " ■"); // 254
            obj.Items.Add((cnt++).ToString("X2") + " ");  // 255

            // Setting SelectedIndex raises cbxDelimiter_SelectedIndexChanged, which returns early
            // because started is still true during load.
            obj.SelectedIndex = 0;
        }

        /// <summary>
        /// Decodes the stored bytes with the ANSI code page, going through a UTF-8 round trip, and
        /// cuts the text at the first NUL character if there is one.
        /// </summary>
        private string ArrayToPrompting(byte[] data, int offset, int length)
        {
            byte[] temp = System.Text.Encoding.Convert(System.Text.Encoding.Default, System.Text.Encoding.UTF8, data);
            string str = System.Text.Encoding.UTF8.GetString(temp);
            int idx = str.IndexOf("\0");

            if (idx >= 0)
            {
                str = str.Substring(0, idx);
            }

            return str;
        }

        /// <summary>
        /// Encodes str to ANSI code page bytes and returns them through data, which is sized to
        /// exactly the encoded length.
        /// </summary>
        private void PromptingToArray(string str, ref byte[] data)
        {
            byte[] temp = System.Text.Encoding.Unicode.GetBytes(str);
            byte[] temp1 = System.Text.Encoding.Convert(System.Text.Encoding.Unicode, System.Text.Encoding.Default, temp);

            data = new byte[temp1.Length];
            memset(ref data, 0, 0, data.Length);

            System.Array.Copy(temp1, 0, data, 0, temp1.Length);
        }
        #endregion

        /// <summary>
        /// Loads the 'Convert XLS' row into the controls. Its text has seven parts separated by
        /// U+0003: source path, target path, mode ("1" for delimiter, "0" for fixed), delimiter
        /// index, skip-first flag, merge flag, and the field lengths separated by U+0002.
        /// </summary>
        private void ReadComSetting()
        {
            OleDbCommand command;

            string[] str = new string[0];
            string[] str1 = new string[0];

            bool flag = false;
            string data = "";

            dbinit(m_DevFile);

            command = new OleDbCommand();
            command.Connection = cnn;
            command.CommandType = CommandType.Text;
            command.CommandText = "SELECT * FROM SETTINGS WHERE Name = 'Convert XLS';";

            dbReader = command.ExecuteReader();
            if (dbReader.Read() == true)
            {
                byte[] temp = (byte[])dbReader["Content"];
                data = ArrayToPrompting(temp, 0, temp.Length);

                // Extra parts are ignored. With fewer than seven parts, or with no row at all,
                // flag stays false and the defaults below apply.
                str = data.Split(new string[] { "\u0003" }, StringSplitOptions.None);
                if (str.Length >= 7)
                {
                    txtSource.Text = str[0];
                    txtTarget.Text = str[1];

                    // Only "1" or "0" checks a radio button; any other value leaves both as they
                    // were.
                    rdoDelimiter.Checked = str[2] == "1";
                    rdoFixed.Checked = str[2] == "0";

                    // int.Parse throws on text that is not a number, and an index outside 0 to 255
                    // makes SelectedIndex throw.
                    cbxDelimiter.SelectedIndex = int.Parse(str[3]);
                    chkFirst.Checked = (str[4] == "1");
                    chkMerge.Checked = (str[5] == "1");

                    // An empty lengths part splits into a single empty string, which the check
                    // below treats as no fields.
                    str1 = str[6].Split(new string[] { "\u0002" }, StringSplitOptions.None);

                    lvwField.Items.Clear();
                    if (str1.Length > 0 && str1[0] != "")
                    {
                        for (int i = 0; i < str1.Length; i++)
                        {
                            // Rows are numbered from 1. Selecting the first row raises
                            // lvwField_SelectedIndexChanged, which highlights it and loads its
                            // length into nudField.
                            ListViewItem item = lvwField.Items.Add((i + 1).ToString());

                            item.SubItems.Add(str1[i]);
                        }

                        lvwField.Items[0].Selected = true;
                        lvwField.Items[0].EnsureVisible();
                    }

                    ControlField();

                    flag = true;
                }
            }

            // Defaults are delimiter mode, no skip, no merge, field length 1 and delimiter index
            // 44.
            if (flag == false)
            {
                lvwField.Items.Clear();

                txtSource.Text = "";
                txtTarget.Text = "";

                rdoDelimiter.Checked = true;

                chkFirst.Checked = false;
                nudField.Value = 1;

                cbxDelimiter.SelectedIndex = 44;
                chkMerge.Checked = false;
            }

            // The reader is closed before the connection is released.
            command = null;
            dbReader.Close();
            dbRelease();
        }

        private void UpdateCommSettings()
        {
            if (started == true)
            {
                return;
            }

            OleDbCommand command;

            byte[] data = new byte[0];

            bool flag = false;
            string str = "";

            str = txtSource.Text + "\u0003" + 
                  txtTarget.Text + "\u0003" + 
                  (rdoDelimiter.Checked ? "1" : "0") + "\u0003" +
                  cbxDelimiter.SelectedIndex.ToString() + "\u0003" + 
                  (chkFirst.Checked ? "1" : "0") + "\u0003" + 
                  (chkMerge.Checked ? "1" : "0") + "\u0003";
            for (int i = 0; i < lvwField.Items.Count; i++)
            {
                str += lvwField.Items[i].SubItems[1].Text;
                if (i != lvwField.Items.Count - 1)
                {
                    str += "\u0002";
                }
            }

            PromptingToArray(str, ref data);

            dbinit(m_DevFile);

            command = new OleDbCommand();
            command.Connection = cnn;
            command.CommandType = CommandType.Text;
            command.CommandText = "SELECT * FROM SETTINGS WHERE Name = 'Convert XLS';";

            // This existence check makes the first save an INSERT and every later save an UPDATE
            // of the same row.
            dbReader = command.ExecuteReader();
            flag = dbReader.Read();
            dbReader.Close();

            command = null;

            command = new OleDbCommand();
            command.Connection = cnn;
            command.CommandType = CommandType.Text;

            if (flag == false)
            {
                command.CommandText = "INSERT INTO SETTINGS (Name, Content) VALUES ('Convert XLS',@btyContent);";
            }
            else
            {
                command.CommandText = "UPDATE SETTINGS SET Content = @btyContent WHERE Name = 'Convert XLS';";
            }
            // The text is stored as ANSI bytes in a binary parameter.
            command.Parameters.Add("@btyContent", OleDbType.Binary).Value = data;

            command.ExecuteNonQuery();

            command = null;

            dbRelease();
        }

        /// <summary>
        /// Gives the previously highlighted row (when index is 0 or more) white background and
        /// black text again, then highlights the first selected row in royal blue with white text.
        /// The new row's index is stored back through index. At least one item must be selected,
        /// which the callers check first.
        /// </summary>
        private void SelectedIndex(ListView lvw, ref int index)
        {
            if (index >= 0)
            {
                lvw.Items[index].BackColor = Color.White;
                lvw.Items[index].ForeColor = Color.Black;
            }

            index = lvw.SelectedItems[0].Index;

            lvw.Items[index].BackColor = Color.RoyalBlue;
            lvw.Items[index].ForeColor = Color.White;
        }

        /// <summary>
        /// Opens filePath for writing and closes it again at once; any exception, such as a lock
        /// held by another program, makes this return true. File.OpenWrite creates the file when it
        /// does not exist, so a missing target is left behind as an empty file.
        /// </summary>
        private bool IsFileOpen(string filePath)
        {
            bool flag = false;
            try
            {
                FileStream stream = File.OpenWrite(filePath);
                stream.Close();
            }
            catch
            {
                flag = true;
            }

            return flag;
        }

        /// <summary>
        /// Moves focus to lblSource; called at the start of most handlers.
        /// </summary>
        private void ReleaseFocus()
        {
            lblSource.Focus();
        }

        /// <summary>
        /// The delete and modify buttons are enabled only while the list has at least one row.
        /// </summary>
        private void ControlField()
        {
            btnDelete.Enabled = lvwField.Items.Count > 0;
            btnModify.Enabled = lvwField.Items.Count > 0;
        }

        /// <summary>
        /// Returns "" when fn passes every check, otherwise a message. An empty name gives msg plus
        /// Message[1], and a missing folder gives Message[2]. Message[3] is returned for a missing
        /// file only when CheckFile is set and the folder exists; FileInfo resolves relative names
        /// against the current directory.
        /// </summary>
        private string CheckOutputFile(string fn, string msg, bool CheckFile)
        {
            string str = "";

            if (fn == "")
            {
                str = msg + " " + frmMain.Message[1];
            }
            else
            {
                FileInfo fi = new FileInfo(fn);
                if (!fi.Directory.Exists)
                {
                    str = frmMain.Message[2];
                }

                if (CheckFile == true && str == "" && !File.Exists(fn))
                {
                    str = frmMain.Message[3];
                }

                fi = null;
            }

            return str;
        }

        /// <summary>
        /// Reads the source line by line with the ANSI code page and writes each converted line as
        /// one sheet row, with one cell per piece in column order.
        /// </summary>
        private void SaveFile_Delimiter()
        {
            // The combo index doubles as the byte code: the designer lists 0x00 to 0x7E at
            // indices 0 to 126 and AddFullASCII appends 0x7F to 0xFF, so index 44 (item "2C ,")
            // splits on ','. The byte is decoded as the file is read, with the ANSI code page.
            string ch = Encoding.Default.GetString(new byte[] { (byte)cbxDelimiter.SelectedIndex });
            string[] strs = new string[0];
            bool firstLine = chkFirst.Checked;

            string target = txtTarget.Text;
            string source = txtSource.Text;

            int index = 0;

            // When the source is missing nothing is written; btnConvert_Click has already checked
            // that it exists.
            if (File.Exists(source))
            {
                System.IO.StreamReader sr = new System.IO.StreamReader(source, Encoding.Default);

                Worksheet sheet = new Worksheet("Data Sheet");
                Workbook workbook = new Workbook();

                string tempStr = "";

                tempStr = sr.ReadLine();
                while (tempStr != null)
                {
                    // firstLine can be true only for the first line and is cleared after every
                    // line. Rows are counted by index, so a skipped line leaves no blank row.
                    if (firstLine == false)
                    {
                        // None keeps empty pieces, so "a,,b" gives three cells with an empty
                        // middle one, and a line without the delimiter gives a single cell.
                        strs = tempStr.Split(new string[] { ch }, StringSplitOptions.None);
                        for (int i = 0; i < strs.Length; i++)
                        {
                            sheet.Cells[index, i] = new Cell(strs[i]);
                        }

                        index++;
                    }

                    firstLine = false;

                    tempStr = sr.ReadLine();
                }

                sr.Close();
                sr.Dispose();
                sr = null;

                workbook.Worksheets.Add(sheet);
                workbook.Save(target);
            }
        }

        /// <summary>
        /// Reads every kept line into data first, then slices each line into cells using the
        /// lvwField lengths in list order.
        /// </summary>
        private void SaveFile_Field()
        {
            Worksheet sheet = new Worksheet("Data Sheet");
            List<string> data = new List<string>();
            Workbook workbook = new Workbook();
            bool firstLine = chkFirst.Checked;

            string target = txtTarget.Text;
            string source = txtSource.Text;

            string temp = "";

            if (File.Exists(source))
            {
                System.IO.StreamReader sr = new System.IO.StreamReader(source, Encoding.Default);

                temp = sr.ReadLine();
                while (temp != null)
                {
                    if (firstLine == false)
                    {
                        // Lines are trimmed at both ends, so slicing starts at the first non-blank
                        // character.
                        data.Add(temp.Trim());
                    }

                    firstLine = false;

                    temp = sr.ReadLine();
                }

                sr.Close();
                sr.Dispose();
                sr = null;

                for (int i = 0; i < data.Count; i++)
                {
                    temp = data[i];

                    for (int j = 0; j < lvwField.Items.Count; j++)
                    {
                        // The length is parsed from the list text; these values come from
                        // nudField, which allows 1 to 255.
                        int length = int.Parse(lvwField.Items[j].SubItems[1].Text);

                        // Example: "ABCDEFGHIJ" with lengths 3, 4 and 5 gives "ABC" and "DEFG",
                        // and the last cell gets the shorter "HIJ". Once the text runs out, the
                        // remaining fields get empty cells.
                        if (temp.Length > 0)
                        {
                            if (temp.Length >= length)
                            {
                                sheet.Cells[i, j] = new Cell(temp.Substring(0, length));
                                temp = temp.Substring(length, temp.Length - length);
                            }
                            else
                            {
                                sheet.Cells[i, j] = new Cell(temp);
                                temp = "";
                            }
                        }
                        else
                        {
                            sheet.Cells[i, j] = new Cell("");
                        }
                    }

                    // With lengths 3 and 4, "HIJ" is left over. It goes into the column after the
                    // last field only when merging is checked; otherwise it is dropped.
                    if (chkMerge.Checked == true && temp != "")
                    {
                        sheet.Cells[i, lvwField.Items.Count] = new Cell(temp);
                    }
                }

                workbook.Worksheets.Add(sheet);
                workbook.Save(target);
            }
        }

        #region *** Button Hander ***
        private void lvwField_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event also fires when the selection is cleared, so it returns while nothing is
            // selected.
            if (lvwField.Items.Count <= 0) return;
            if (lvwField.SelectedItems.Count <= 0) return;

            SelectedIndex(lvwField, ref idxField);
            // Loads the selected row's length into nudField so it can be edited and then applied
            // with btnModify.
            nudField.Value = decimal.Parse(lvwField.Items[idxField].SubItems[1].Text);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            ReleaseFocus();

            // The new row is numbered Count plus 1 and takes nudField's current length. Selecting
            // it raises the selection handler, which highlights it.
            ListViewItem item = lvwField.Items.Add((lvwField.Items.Count + 1).ToString());

            item.SubItems.Add(nudField.Value.ToString());

            item.Selected = true;
            item.EnsureVisible();

            ControlField();

            UpdateCommSettings();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            ReleaseFocus();

            if (lvwField.Items.Count <= 0) return;
            if (lvwField.SelectedItems.Count <= 0) return;

            // The position is kept for reselection. For example, deleting the last of three rows
            // leaves two rows, so selected 2 is out of range and idxField becomes 1.
            int selected = lvwField.SelectedItems[0].Index;
            lvwField.Items.RemoveAt(idxField);

            if (lvwField.Items.Count > 0)
            {
                if (selected <= lvwField.Items.Count - 1)
                {
                    idxField = selected;
                }
                else
                {
                    idxField = lvwField.Items.Count - 1;
                }

                lvwField.Items[idxField].Selected = true;

                // Renumbers the first column after the removal, so rows read 1, 2, 3 and so on
                // again.
                for (int i = 0; i < lvwField.Items.Count; i++)
                {
                    lvwField.Items[i].SubItems[0].Text = (i + 1).ToString();
                }
            }
            else
            {
                idxField = -1;
            }

            ControlField();

            UpdateCommSettings();
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            ReleaseFocus();

            if (lvwField.Items.Count <= 0) return;
            if (lvwField.SelectedItems.Count <= 0) return;

            // Overwrites the length of the highlighted row with nudField's value.
            lvwField.Items[idxField].SubItems[1].Text = nudField.Value.ToString();

            UpdateCommSettings();
        }

        /// <summary>
        /// Checks run in order: source path and file, then target folder, then whether the target
        /// can be opened for writing. The first failure shows its message with Message[0] as the
        /// caption and stops.
        /// </summary>
        private void btnConvert_Click(object sender, EventArgs e)
        {
            string err = CheckOutputFile(txtSource.Text.Trim(), "Input", true);

            if (err != "")
            {
                MessageBox.Show(err, frmMain.Message[0], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            err = CheckOutputFile(txtTarget.Text.Trim(), "Output", false);

            if (err != "")
            {
                MessageBox.Show(err, frmMain.Message[0], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (IsFileOpen(txtTarget.Text) == true)
            {
                MessageBox.Show(frmMain.Message[4], frmMain.Message[0], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The mode chosen by the radio buttons selects the writer; both write to txtTarget's
            // path.
            if (rdoDelimiter.Checked == true)
            {
                SaveFile_Delimiter();
            }
            else
            {
                SaveFile_Field();
            }

            // Message[5] is shown after whichever writer ran returns.
            MessageBox.Show(frmMain.Message[5], frmMain.Message[0], MessageBoxButtons.OK, MessageBoxIcon.None);
        }
        #endregion
    }
}
