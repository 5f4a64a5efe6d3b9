/*
 * Checks that an application survives each way it leaves and comes back into the program: defaults
 * loaded from resources, a save to a file and a load from it, an image built for the terminal and
 * read back, and an AGX file opened from disk. NewApplication builds the starting file as File ▸
 * New does. Edit then changes a field in every package. The round-trip tests compare the result
 * field by field with the edited original, so any package lost or altered on the way fails.
 */
using System;
using System.IO;
using System.Text;
using RenraTro;
using Xunit;

namespace Tests
{
    public class ApplicationFileTests
    {
        /// <summary>
        /// Expected row count of each of the 31 prompt groups of a new application, in group order;
        /// group 15, for one, has 4 rows, which MainWindowTests also finds in its prompt list.
        /// </summary>
        static readonly int[] PromptRows = { 3, 12, 5, 8, 9, 4, 4, 7, 6, 6, 5, 4, 5, 6, 8, 4, 4, 4, 3, 5, 5, 3, 2, 4, 3, 4, 6, 2, 11, 8, 3 };

        /// <summary>
        /// Rows are padded with trailing NULs, which are trimmed before comparing: the 16 bytes
        /// written for "3.Power Off" plus five NULs read back as "3.Power Off".
        /// </summary>
        static string Text(byte[] row) { return Encoding.ASCII.GetString(row).TrimEnd('\0'); }

        /// <summary>A new application, as File > New makes it.</summary>
        internal static ZAC.ZACFile NewApplication(ZAC zac, string fn, string coding = null)
        {
            ZAC.ZACFile f = new ZAC.ZACFile();
            // A null coding leaves lang null; the first test passes one and expects it back
            // unchanged.
            f.lang = coding;
            f.Initialize(fn);
            // The new file's folder is passed along, and the first test checks that no template
            // folder is left in it.
            zac.LoadZAC_FromResource(ref f, ZAC.ENCODE_TYPE.DEFAULT, Path.GetDirectoryName(fn), ZAC.PROJ_NAME.PRIRIRO);
            return f;
        }

        /// <summary>An edit in every package of the file.</summary>
        static void Edit(ref ZAC.ZACFile f)
        {
            f.startup.start_form = 1;
            f.startup.data_delimiter[1] = 9;
            f.startup.prompt[3].data[2] = Encoding.ASCII.GetBytes("3.Power Off\0\0\0\0\0");
            f.initial.Stay_LCD_ms = 30;
            f.initial.Download_DialNumber[19] = 7;
            f.function_key.fn[6] = 4;
            f.security.Password5 = Encoding.ASCII.GetBytes("12345");
            f.security.AllowUploadAGX = 1;
            f.save_collect_data = 1;
            f.data_file[9].filename[0] = (byte)'D';
            f.symbology.Ean13a.GTIN = 1;
            f.symbology.codeid[18].ID[1] = (byte)'Z';
            f.ccd.Scan_Mode = 3;
            f.ccd.code39.ConcatenationEnable = true;
            f.ccd.code39.CheckDigitVerification = false;
            f.ccd.codabar.STSP = 5;
            f.ccd.text[1].length = 2;
            f.ccd.text[1].text[1] = (byte)'#';
            f._2d.QR.MicroQR.value = 1;
            f._2d.Postal.USPS_4CB.value = 2;
            f.menu[9].caption[0] = (byte)'M';
            f.menu[9].item[9].next = 12;
            // 300 and 258 lie past a byte's range and -5 lies below zero, so a store that narrowed
            // these fields or dropped their sign would fail the comparison.
            f.lookup[2].length = 300;
            f.lookup[2].item[7].offset = 258;
            f.form[9].stamp.second_enable = 1;
            f.form[9].item[7].prompt[20] = (byte)'P';
            f.form[9].item[7].check_leading_code[5] = (byte)'L';
            f.form[9].item[7].acc_number = -5;
            f.form[9].item[7].show_time_on_display = 1;
        }

        [Fact]
        public void NewApplicationHoldsTheDefaultPromptsAndTheChosenCoding()
        {
            ZAC zac = new ZAC();
            string dir = Repo.TempFolder();
            ZAC.ZACFile f = NewApplication(zac, Path.Combine(dir, "New File.GAB"), "русский");
            Assert.Equal(PromptRows, Array.ConvertAll(f.startup.prompt, p => p.data.Count));
            Assert.Equal("1.Collect Data", Text(f.startup.prompt[0].data[0]));
            Assert.Equal("Press any key", Text(f.startup.prompt[26].data[4]));
            Assert.Equal("8.System Info", Text(f.startup.prompt[29].data[3]));
            Assert.Equal("русский", f.lang);
            Assert.Equal("New File", f.filename);
            Assert.Equal("GAB", f.subname);
            Assert.False(Directory.Exists(Path.Combine(dir, "template")));
        }

        [Fact]
        public void SavedFileLoadsBackEqual()
        {
            ZAC zac = new ZAC();
            string dir = Repo.TempFolder();
            ZAC.ZACFile f = NewApplication(zac, Path.Combine(dir, "New File.GAB"));
            Edit(ref f);
            // Only fullname changes, so f keeps the filename "New File" while the file loaded back
            // is named Shop; both fields are therefore left out of the comparison.
            f.fullname = Path.Combine(dir, "Shop.GAB");
            Assert.True(zac.SaveZAC_ToFile(f));

            // g starts as a different new application, so the load has to overwrite its values for
            // the comparison to pass.
            ZAC.ZACFile g = NewApplication(zac, Path.Combine(dir, "other.GAB"));
            Assert.True(zac.LoadZAC_ToZAC(Path.Combine(dir, "Shop.GAB"), ref g));
            Deep.Equal(f, g, "fullname", "filename");
            Assert.Equal("Shop", g.filename);
        }

        [Fact]
        public void ImageOfAnApplicationReadsBackAsTheSameApplication()
        {
            ZAC zac = new ZAC();
            string dir = Repo.TempFolder();
            ZAC.ZACFile f = NewApplication(zac, Path.Combine(dir, "Shop.GAB"), "Português");
            Edit(ref f);
            byte[] image = zac.SaveZACFile_ToCipher8000(f);
            Assert.Equal(ZAC.ImageSize, image.Length);
            Assert.Equal(3, BitConverter.ToUInt16(image, 30322));

            ZAC.ZACFile g = new ZAC.ZACFile();
            g.Initialize(Path.Combine(dir, "Received.GAB"));
            Assert.True(zac.LoadCipher8000_ToZACFile(g.fullname, image, ref g, false));
            // lang is left out because the image gives the coding back with its character set
            // appended, as checked just below.
            Deep.Equal(f, g, "fullname", "filename", "lang");
            Assert.Equal("Received", g.filename);
            Assert.Equal("Português (ISO-8859-1)", g.lang);
        }

        [Fact]
        public void FileThatIsNotAnApplicationImageIsRefused()
        {
            ZAC zac = new ZAC();
            string dir = Repo.TempFolder();
            ZAC.ZACFile f = NewApplication(zac, Path.Combine(dir, "New File.GAB"));
            string text = Path.Combine(dir, "notes.AGX");
            File.WriteAllText(text, "not an application");
            Assert.False(zac.LoadAGX_ToZAC(text, ref f));
            byte[] image = zac.SaveZACFile_ToCipher8000(f);
            // Zeroing one byte of an otherwise valid image is enough to have it refused, so the
            // check looks at content and not only at length.
            image[7] = 0;
            File.WriteAllBytes(text, image);
            Assert.False(zac.LoadAGX_ToZAC(text, ref f));

            // A valid image written from the edited file loads into a different application and
            // renames it after the AGX file.
            string agx = Path.Combine(dir, "Terminal.AGX");
            Edit(ref f);
            File.WriteAllBytes(agx, zac.SaveZACFile_ToCipher8000(f));
            ZAC.ZACFile g = NewApplication(zac, Path.Combine(dir, "other.GAB"));
            Assert.True(zac.LoadAGX_ToZAC(agx, ref g));
            Assert.Equal("Terminal", g.filename);
            Assert.Equal("3.Power Off", Text(g.startup.prompt[3].data[2]));
        }
    }
}
