using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Text;

namespace RenraTro
{
    /// <summary>
    /// Storage helpers of the application file, and the terminal's application image
    /// ("cipher 8000", also kept on disk as an .AGX file). The image is 304 packets of 100 bytes:
    ///   0-61     the prompt layout: row count and row width of each of the 31 prompt groups
    ///   62-      the packages of the application file in the order of ImagePackages, each a
    ///            UInt16 length followed by its bytes ("Lang" is not among them)
    ///   30322    the character-set code (UInt16) that language_type reads
    /// LoadCipher8000_ToZACFile reads an image into a ZACFile and SaveZACFile_ToCipher8000 writes
    /// one, so an application sent and received back is the same application.
    /// </summary>
    public partial class ZAC
    {
        public const int ImageSize = 30400;
        private const int ImageCodingOffset = 30322;

        /// <summary>The message texts, in the order of frmMain.Message.</summary>
        public string[] msg = (string[])frmMain.Message.Clone();

        private OleDbConnection cnn;
        private OleDbDataReader dbReader;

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

        /// <summary>Closes the reader a query may have left open, then the connection.</summary>
        private void dbRelease()
        {
            if (dbReader != null) dbReader.Close();
            dbReader = null;
            cnn.Close();
            cnn = null;
        }

        /// <summary>Only tells whether a file opens as a database.</summary>
        private class DBS
        {
            private OleDbConnection connection;

            public bool OpenDB(string fn)
            {
                try
                {
                    connection = new OleDbConnection("provider=microsoft.jet.oledb.4.0;data source=" + fn);
                    connection.Open();
                    return true;
                }
                catch
                {
                    return false;
                }
            }

            public void CloseDB()
            {
                if (connection != null) connection.Close();
                connection = null;
            }
        }

        /// <summary>length is the end index, not a count.</summary>
        private void memset(ref byte[] data, byte value, int offset, int length)
        {
            for (int i = offset; i < length; i++)
                data[i] = value;
        }

        private void Change_Bit(ref byte[] buf, int index, int bit, bool value)
        {
            if (value)
                buf[index] = (byte)(buf[index] | (1 << bit));
            else
                buf[index] = (byte)(buf[index] & ~(1 << bit));
        }

        private bool Try_Bit(byte b, int bit)
        {
            return ((b >> bit) & 1) != 0;
        }

        private static readonly string[] ImagePackages = PackageNames();

        private static string[] PackageNames()
        {
            List<string> names = new List<string> { "StartUp", "Prompt", "Initial", "Function_Key", "Security", "DataFile", "Symbology", "CCD/Laser", "2D Engine" };
            for (int i = 1; i <= 10; i++) names.Add("Menu" + i.ToString("00"));
            for (int i = 1; i <= 3; i++) names.Add("LookUp" + i.ToString("00"));
            foreach (string kind in new[] { "Form", "Form_2014_01_29_Ext", "Form_2014_02_26_Ext" })
                for (int i = 1; i <= 10; i++) names.Add(kind + i.ToString("00"));
            return names.ToArray();
        }

        /// <summary>
        /// Reads a terminal image into zacFile, which takes the name fn. With promptsOnly only the
        /// prompt groups (their rows and default texts) are taken, as a new application needs
        /// before its template is loaded. Returns false when data is not an application image.
        /// </summary>
        public bool LoadCipher8000_ToZACFile(string fn, byte[] data, ref ZACFile zacFile, bool promptsOnly)
        {
            List<ZAC_PACKAGE> packages = ImageToPackages(data);
            if (packages == null) return false;
            byte[] prompts = packages[1].data;
            int index = 0;
            for (int i = 0; i < zacFile.startup.prompt.Length; i++)
            {
                zacFile.startup.prompt[i].data = new List<byte[]>();
                for (int j = 0; j < data[2 * i]; j++)
                {
                    byte[] row = new byte[data[2 * i + 1]];
                    Array.Copy(prompts, index, row, 0, row.Length);
                    index += row.Length;
                    zacFile.startup.prompt[i].data.Add(row);
                }
            }
            if (promptsOnly) return true;

            // The packages go through an application file, so that LoadZAC_ToZAC reads them.
            string tmp = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".GAB");
            ZAC_PACKAGE lang = new ZAC_PACKAGE();
            lang.Initialize("Lang", Encoding.UTF8.GetBytes(language_type(data)));
            packages.Add(lang);
            CreateZAC_File(tmp);
            AddData_ToZAC(tmp, packages);
            LoadZAC_ToZAC(tmp, ref zacFile);
            File.Delete(tmp);
            zacFile.SetName(fn);
            return true;
        }

        /// <summary>The packages of an image, or null when it does not hold a whole one.</summary>
        private List<ZAC_PACKAGE> ImageToPackages(byte[] data)
        {
            if (data == null || data.Length < ImageCodingOffset + 2) return null;
            int prompts = 0;
            for (int i = 0; i < 31; i++)
            {
                if (data[2 * i] == 0 || data[2 * i + 1] == 0) return null;
                prompts += data[2 * i] * data[2 * i + 1];
            }
            List<ZAC_PACKAGE> packages = new List<ZAC_PACKAGE>();
            int index = 62;
            foreach (string name in ImagePackages)
            {
                int length = BitConverter.ToUInt16(data, index);
                if (index + 2 + length > ImageCodingOffset) return null;
                ZAC_PACKAGE package = new ZAC_PACKAGE();
                byte[] content = new byte[length];
                Array.Copy(data, index + 2, content, 0, length);
                package.Initialize(name, content);
                packages.Add(package);
                index += 2 + length;
            }
            if (packages[1].data.Length != prompts) return null;
            return packages;
        }

        /// <summary>Writes zacFile as a terminal image, the form an application is sent in.</summary>
        public byte[] SaveZACFile_ToCipher8000(ZACFile zacFile)
        {
            byte[] data = new byte[ImageSize];
            for (int i = 0; i < zacFile.startup.prompt.Length; i++)
            {
                data[2 * i] = (byte)zacFile.startup.prompt[i].data.Count;
                data[2 * i + 1] = (byte)zacFile.startup.prompt[i].data[0].Length;
            }
            ZACFile copy = zacFile;
            copy.fullname = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".GAB");
            SaveZAC_ToFile(copy);
            List<ZAC_PACKAGE> packages = new List<ZAC_PACKAGE>();
            QueryData_ToZAC(copy.fullname, ref packages);
            File.Delete(copy.fullname);
            int index = 62;
            foreach (string name in ImagePackages)
            {
                byte[] content = packages.Find(p => p.name == name).data;
                BitConverter.GetBytes((ushort)content.Length).CopyTo(data, index);
                content.CopyTo(data, index + 2);
                index += 2 + content.Length;
            }
            BitConverter.GetBytes(language_code(zacFile.lang)).CopyTo(data, ImageCodingOffset);
            return data;
        }

        /// <summary>The character-set code of a coding name (the reverse of language_type);
        /// 0, English, for a coding the terminal has no code for.</summary>
        private ushort language_code(string lang)
        {
            byte[] data = new byte[ImageCodingOffset + 2];
            for (ushort type = 1; type <= 9; type++)
            {
                BitConverter.GetBytes(type).CopyTo(data, ImageCodingOffset);
                string label = language_type(data);
                if (lang == label || label.StartsWith(lang + " (") || (lang == "русский2" && type == 9))
                    return type;
            }
            return 0;
        }

        /// <summary>Opens an .AGX file, a terminal image kept on disk.</summary>
        public bool LoadAGX_ToZAC(string fn, ref ZACFile zacFile)
        {
            byte[] data = File.ReadAllBytes(fn);
            if (ImageToPackages(data) == null) return false;
            zacFile.Initialize(fn);
            return LoadCipher8000_ToZACFile(fn, data, ref zacFile, false);
        }

        /// <summary>Saves an image received from the terminal as the application file fn.</summary>
        public void SaveUploadPackage_ToFile(string fn, byte[] data)
        {
            ZACFile zacFile = new ZACFile();
            zacFile.Initialize(fn);
            if (!LoadCipher8000_ToZACFile(fn, data, ref zacFile, false)) return;
            SaveZAC_ToFile(zacFile);
        }
    }
}
