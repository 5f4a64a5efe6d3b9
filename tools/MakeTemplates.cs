// Makes the data files of the application-file class (RenraTro/resources) and settings.dat,
// with the class itself. Build and run under Mono from the repository root:
//   mcs tools/MakeTemplates.cs RenraTro/src/ZAC*.cs \
//     stubs/OleDb/OleDb.cs -r:Mono.Data.Sqlite -r:System.Data -r:System.Management -r:System.Windows.Forms -out:/tmp/MakeTemplates.exe
//   mono /tmp/MakeTemplates.exe
// source.gab   an empty application file: table ZAC(Name, Content) with a row for each package
// newSetting   the 250-byte CCD/Laser block that the saver starts from (no bit set)
// agx.agx      the default terminal image: the 31 prompt groups with their default English texts
// English.gab  the template of a new application: the default image as an application file
// settings.dat the programs' settings: table SETTINGS(Name, Content)
using System;
using System.IO;
using System.Text;
using Mono.Data.Sqlite;
using RenraTro;

namespace RenraTro
{
    /// <summary>
    /// Sits in the RenraTro namespace beside the compiled ZAC sources. Message starts as a
    /// zero-length array, so any indexed read from it throws IndexOutOfRangeException.
    /// </summary>
    static class frmMain
    {
        public static string[] Message = new string[0];
    }
}

namespace RenraTro.Properties
{
    /// <summary>
    /// Each getter reads its file again on every access, with a path relative to the working
    /// directory. A file written earlier in Main is therefore seen by a later read, and a missing
    /// file throws FileNotFoundException.
    /// </summary>
    static class Resources
    {
        public static byte[] source { get { return File.ReadAllBytes("RenraTro/resources/source.gab"); } }
        public static byte[] newSetting { get { return File.ReadAllBytes("RenraTro/resources/newSetting.bin"); } }
        public static byte[] English { get { return File.ReadAllBytes("RenraTro/resources/English.gab"); } }
        /// <summary>
        /// Main reads this only after it has written agx.agx, so English.gab is built from the
        /// image generated in the same run.
        /// </summary>
        public static byte[] agx { get { return File.ReadAllBytes("RenraTro/resources/agx.agx"); } }
    }
}

static class MakeTemplates
{
    /// <summary>
    /// The group index is the prompt group index. Main adds every text of Prompts[i] to
    /// zacFile.startup.prompt[i], so reordering groups moves texts to other prompt groups. There
    /// are 31 groups, and no text is longer than 16 ASCII bytes.
    /// </summary>
    static readonly string[][] Prompts =
    {
        new[] { "1.Collect Data", "2.Upload Data", "3.Utilities" },
        new[] { "Yes", "No", "Please wait...", "Done", "Error", "Password:", "Wrong password", "Memory full", "Battery low", "Press any key", "Cancel", "OK" },
        new[] { "Upload", "Connecting...", "Sending...", "Upload OK", "Upload failed" },
        new[] { "1.Settings", "2.Delete Data", "3.Memory/Power", "4.Upload Port", "5.Download Port", "6.Baud Rate", "7.Set Password", "8.Load Lookup" },
        new[] { "1.Data Deletion", "2.Entry Option", "3.Key Click", "4.Good Read", "5.Warning Beep", "6.Backlight", "7.LCD Stay", "8.Cursor Mode", "9.Date/Time" },
        new[] { "Delete Data", "1.All Records", "2.Last Record", "3.Cancel" },
        new[] { "Memory/Power", "Free memory:", "Used memory:", "Battery:" },
        new[] { "Load Lookup", "1.Lookup 1", "2.Lookup 2", "3.Lookup 3", "Loading...", "Load OK", "Load failed" },
        new[] { "Upload Port", "1.RS232", "2.USB VCOM", "3.Cradle", "4.Modem", "5.Bluetooth" },
        new[] { "Download Port", "1.RS232", "2.USB VCOM", "3.Cradle", "4.Modem", "5.Bluetooth" },
        new[] { "1.115200", "2.57600", "3.38400", "4.19200", "5.9600" },
        new[] { "Backlight", "1.On", "2.Off", "3.Auto" },
        new[] { "Data Deletion", "1.Allowed", "2.Not allowed", "3.Password", "4.Confirm" },
        new[] { "Entry Option", "1.Barcode", "2.Keypad", "3.Both", "4.Auto Enter", "5.Manual Enter" },
        new[] { "View Settings", "Version:", "Serial No:", "Memory:", "Records:", "Lookup 1:", "Lookup 2:", "Lookup 3:" },
        new[] { "Mobile Settings", "Mobile Link", "1.Phone Number", "2.Dial Mode" },
        new[] { "Modem", "1.Dial", "2.Hang up", "3.Speed" },
        new[] { "Confirm", "Are you sure?", "1.Yes", "2.No" },
        new[] { "System fault", "Restart", "Call service" },
        new[] { "Save Record", "1.Save", "2.Discard", "Saved", "Not saved" },
        new[] { "Delete Record", "1.Delete", "2.Keep", "Deleted", "Not deleted" },
        new[] { "Auto Delete", "1.On", "2.Off" },
        new[] { "Set Password", "New password:" },
        new[] { "Connection", "Connecting...", "Connected", "Disconnected" },
        new[] { "Modem", "Dialing...", "No carrier" },
        new[] { "Phone number", "is not valid", "Check number", "Try again" },
        new[] { "Invalid data", "Data too short", "Data too long", "Out of range", "Press any key", "Not allowed" },
        new[] { "Data matched", "No match" },
        new[] { "Lookup error", "File not found", "Bad record", "Too many fields", "Field too long", "Memory full", "Wrong format", "Checksum error", "Timeout", "Cancelled", "Try again" },
        new[] { "Date:", "Time:", "Record:", "8.System Info", "Total:", "Free:", "Version", "Please wait" },
        new[] { "Cursor Mode", "1.Block", "2.Underline" },
    };

    /// <summary>
    /// Steps run in dependency order: agx.agx must exist on disk before the last line reads it back
    /// through Resources.agx to build English.gab.
    /// </summary>
    static void Main()
    {
        const string dir = "RenraTro/resources/";
        Directory.CreateDirectory(dir);
        // Every bit is clear because the block is all zeros.
        File.WriteAllBytes(dir + "newSetting.bin", new byte[250]);
        // This gives 32 row names: 9 singles, Menu01–10, LookUp01–03 and Form01–10. Each row gets
        // an empty Content blob.
        Database(dir + "source.gab", "CREATE TABLE ZAC (Name TEXT, Content BLOB)", "ZAC",
            "StartUp", "Prompt", "Initial", "Function_Key", "Security", "DataFile", "Symbology", "CCD/Laser", "2D Engine",
            "Menu01", "Menu02", "Menu03", "Menu04", "Menu05", "Menu06", "Menu07", "Menu08", "Menu09", "Menu10",
            "LookUp01", "LookUp02", "LookUp03",
            "Form01", "Form02", "Form03", "Form04", "Form05", "Form06", "Form07", "Form08", "Form09", "Form10");
        // No row names are passed, so settings.dat only gets the SETTINGS table with no rows.
        Database("RenraTro/settings.dat", "CREATE TABLE SETTINGS (Name TEXT, Content BLOB)", "SETTINGS");

        ZAC zac = new ZAC();
        ZAC.ZACFile zacFile = new ZAC.ZACFile();
        // Defaults and the prompt rows come after Initialize, so their values replace whatever
        // Initialize set in those fields.
        zacFile.Initialize("agx.agx");
        zacFile.lang = "English";
        Defaults(ref zacFile);
        for (int i = 0; i < Prompts.Length; i++)
            foreach (string text in Prompts[i])
            {
                // Each text goes into a fixed 16-byte, zero-padded row. For example, "Yes" fills 3
                // bytes followed by 13 zeros. A text over 16 bytes would make CopyTo throw
                // ArgumentException, and characters outside ASCII become '?'.
                byte[] row = new byte[16];
                Encoding.ASCII.GetBytes(text).CopyTo(row, 0);
                // Rows are appended after any data prompt[i] already holds, in the order the texts
                // appear in the group.
                zacFile.startup.prompt[i].data.Add(row);
            }
        // WriteAllBytes replaces any agx.agx left from an earlier run.
        File.WriteAllBytes(dir + "agx.agx", zac.SaveZACFile_ToCipher8000(zacFile));
        // Any English.gab from an earlier run is removed before SaveUploadPackage_ToFile writes
        // the package.
        if (File.Exists(dir + "English.gab")) File.Delete(dir + "English.gab");
        // Resources.agx rereads the bytes written two lines above, not a cached copy.
        zac.SaveUploadPackage_ToFile(dir + "English.gab", RenraTro.Properties.Resources.agx);
    }

    /// <summary>The settings a new application starts from: the values the editor's pages show
    /// before anything is loaded (StartUp_Initialize, Initial_Initialize, CCD_Initialize,
    /// Reader2D_Initialize) and the resets of the Lookup and Form pages.</summary>
    static void Defaults(ref ZAC.ZACFile zacFile)
    {
        zacFile.startup.data_delimiter[0] = 44;
        zacFile.initial.Entry_Options = 1;
        zacFile.initial.Stay_LCD_ms = 6;
        zacFile.initial.Key_Click = 2;
        zacFile.initial.Backlight_Idle = 2;
        zacFile.initial.Warning_Beep = 2;
        zacFile.initial.Good_Read = 1;
        zacFile.ccd.Scan_Mode = 4;
        zacFile.ccd.TimeOut = 3;
        zacFile.ccd.msi.MSI_Flag = 131;
        zacFile.ccd.codabar.STSP = 6;
        zacFile.ccd.telepen.Mode = true;
        // Every lookup is marked uploadable.
        for (int i = 0; i < zacFile.lookup.Length; i++) zacFile.lookup[i].can_be_uploaded = 1;
        // As "Reset form" leaves a form (btnForm_Reset_Click).
        for (int i = 0; i < zacFile.form.Length; i++)
        {
            // This chains the forms: form 0 points to 1, form 1 to 2, and so on. The last one
            // points one past the end, so with 10 forms form 9 gets 10. The byte cast would wrap
            // beyond 255 forms.
            zacFile.form[i].next = (byte)(i + 1);
            // The whole stamp is replaced, so any STAMP field not named here takes its type
            // default.
            zacFile.form[i].stamp = new ZAC.STAMP { dt_separate_enable = 1, dt_separate = 0x2C, year_enable = 1, month_enable = 1, day_enable = 1,
                date_separator_enable = 1, date_separator = 0x2F, hour_enable = 1, minute_enable = 1, second_enable = 1,
                time_separator_enable = 1, time_separator = 0x3A };
            // Every item of every form gets the same five defaults.
            for (int j = 0; j < zacFile.form[i].item.Length; j++)
            {
                zacFile.form[i].item[j].input_type = 2;
                zacFile.form[i].item[j].max = 80;
                zacFile.form[i].item[j].start_position = 1;
                zacFile.form[i].item[j].max_length = 20;
                zacFile.form[i].item[j].auto_enter = 1;
            }
        }
        // The 2D engine defaults only switch options on (value 1) or set length limits. Every
        // other 2D setting keeps what Initialize left.
        zacFile._2d.UE.EAN8_Enable.value = 1;
        zacFile._2d.UE.EAN13_Enable.value = 1;
        zacFile._2d.UE.UPCA_Enable.value = 1;
        zacFile._2d.UE.UPCE_Enable.value = 1;
        zacFile._2d.UE.UPCE1_Enable.value = 1;
        zacFile._2d.UE.UPCA_SendCheckDigit.value = 1;
        zacFile._2d.UE.UPCE_SendCheckDigit.value = 1;
        zacFile._2d.UE.UPCE1_SendCheckDigit.value = 1;
        zacFile._2d.UE.UPCA_Preamble.value = 1;
        zacFile._2d.UE.UPCE_Preamble.value = 1;
        zacFile._2d.UE.UPCE1_Preamble.value = 1;
        zacFile._2d.UE.Bookland_EAN.value = 1;
        zacFile._2d.UE.UCC_Coupon_Extended.value = 1;
        zacFile._2d.UE.Coupon_Report.value = 1;
        zacFile._2d.Code128.Enable.value = 1;
        zacFile._2d.Code128.GS1_128.value = 1;
        zacFile._2d.Code128.ISBT.value = 1;
        zacFile._2d.Code128.ISBT_Concatenation.value = 1;
        zacFile._2d.Code128.Check_ISBT_Table.value = 1;
        zacFile._2d.Code39.Enable.value = 1;
        zacFile._2d.Code39.Trioptic.value = 1;
        zacFile._2d.Code39.Full_ASCII.value = 1;
        // Min and Max bound the accepted length, so Code39 accepts 2 to 55 here. Interleaved25,
        // Discrete25 and Matrix25 get only a Min.
        zacFile._2d.Code39.Min.value = 2;
        zacFile._2d.Code39.Max.value = 55;
        zacFile._2d.Code93.Enable.value = 1;
        zacFile._2d.Code93.Min.value = 4;
        zacFile._2d.Code93.Max.value = 55;
        zacFile._2d.Code11.Enable.value = 1;
        zacFile._2d.Code11.Min.value = 4;
        zacFile._2d.Code11.Max.value = 55;
        zacFile._2d.Interleaved25.Enable.value = 1;
        zacFile._2d.Interleaved25.Min.value = 14;
        zacFile._2d.Discrete25.Enable.value = 1;
        zacFile._2d.Discrete25.Min.value = 12;
        zacFile._2d.Codabar.Enable.value = 1;
        zacFile._2d.Codabar.Min.value = 5;
        zacFile._2d.Codabar.Max.value = 55;
        zacFile._2d.MSI.Enable.value = 1;
        zacFile._2d.MSI.CheckDigitAlgorithm.value = 1;
        zacFile._2d.MSI.Min.value = 4;
        zacFile._2d.MSI.Max.value = 55;
        zacFile._2d.Matrix25.Min.value = 14;
        zacFile._2d.Postal.US_Postnet.value = 1;
        zacFile._2d.Postal.US_Planet.value = 1;
        zacFile._2d.Postal.US_SendCheckDigit.value = 1;
        zacFile._2d.Postal.UK_Postal.value = 1;
        zacFile._2d.Postal.UK_SendCheckDigit.value = 1;
        zacFile._2d.Postal.Japan_Postal.value = 1;
        zacFile._2d.Postal.Australia_Post.value = 1;
        zacFile._2d.Postal.Netherlands_KIX_Code.value = 1;
        zacFile._2d.GS1.Enable.value = 1;
        zacFile._2d.GS1.Limited.value = 1;
        zacFile._2d.PDF417.Enable.value = 1;
        zacFile._2d.PDF417.MicroPDF417.value = 1;
        zacFile._2d.DataMatrix.Enable.value = 1;
        zacFile._2d.QR.Enable.value = 1;
        zacFile._2d.QR.MicroQR.value = 1;
        zacFile._2d.Aztec.Enable.value = 1;
        zacFile._2d.Maxicode.Enable.value = 1;
    }

    /// <summary>
    /// Rebuilds a SQLite file from scratch: it deletes the old file, runs the CREATE statement,
    /// then inserts one row per name. The table name is concatenated into the SQL while the values
    /// go in as parameters. Each INSERT runs as its own statement with no enclosing transaction.
    /// </summary>
    static void Database(string fn, string create, string table, params string[] rows)
    {
        // Starting from no file keeps CREATE TABLE from failing on a table left by an earlier run
        // and drops any old rows.
        if (File.Exists(fn)) File.Delete(fn);
        using (SqliteConnection c = new SqliteConnection("Data Source=" + fn))
        {
            // Opening the connection creates the database file at fn if it does not exist.
            c.Open();
            new SqliteCommand(create, c).ExecuteNonQuery();
            foreach (string name in rows)
            {
                SqliteCommand insert = new SqliteCommand("INSERT INTO " + table + " (Name, Content) VALUES (@name, @content)", c);
                insert.Parameters.AddWithValue("@name", name);
                // A zero-length byte array is stored as an empty blob, not as NULL.
                insert.Parameters.AddWithValue("@content", new byte[0]);
                insert.ExecuteNonQuery();
            }
        }
    }
}
