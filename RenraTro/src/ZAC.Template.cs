using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Management;
using System.Windows.Forms;

namespace RenraTro
{
    public partial class ZAC
    {
        /// <summary>
        /// Rebuilds a scratch "template" folder under path, writes the built-in template file into
        /// it, converts the built-in cipher data into zacFile, packs from the template file, then
        /// deletes the folder.
        /// </summary>
        public void LoadZAC_FromResource(ref ZACFile zacFile, ENCODE_TYPE type, string path, PROJ_NAME project)
        {
            // 壓縮檔檔名
            string zacFN = path + "\\template";
            byte[] buffer = new byte[] { };
            string folder = zacFN;

            // A leftover folder from an earlier run is removed first, so the template file is
            // written into an empty folder.
            if (Directory.Exists(zacFN))
            {
                Directory.Delete(zacFN, true);
            }

            Directory.CreateDirectory(zacFN);


            if (project == PROJ_NAME.PRIRIRO)
            {
                zacFN += "\\New File.GAB";
            }
            else
            {
                zacFN += "\\New File.ZAC";
            }

            buffer = Properties.Resources.English;

            FileStream fs = new FileStream(zacFN, FileMode.Create);
            fs.Write(buffer, 0, buffer.Length);
            fs.Close();
            fs = null;

            // 1-1 轉成原本內容
            LoadCipher8000_ToZACFile(zacFile.fullname, Properties.Resources.agx, ref zacFile, true);

            // 1-2 包成zac; the coding the caller chose stays, whatever the template's is.
            string lang = zacFile.lang;
            LoadZAC_ToZAC(zacFN, ref zacFile);
            if (lang != null) zacFile.lang = lang;

            // zacFN now names the file inside the folder, so the folder goes by its own path.
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// rawdata is cleared first, so it holds only this table's rows; the result is false when fn
        /// does not open as a database.
        /// </summary>
        bool QueryData_ToZAC(string fn, ref List<ZAC_PACKAGE> rawdata)
        {
            bool ret = true;
            rawdata.Clear();

            dbinit(fn);
            if (cnn.State != ConnectionState.Open) return false;

            //SQL-Command
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = cnn;
            cmd.CommandType = CommandType.Text; //CommandType

            cmd.CommandText = "SELECT * FROM ZAC;";

            dbReader = cmd.ExecuteReader();
            try
            {
                while (dbReader.Read())
                {
                    ZAC_PACKAGE _z = new ZAC_PACKAGE();

                    string _name = dbReader["Name"].ToString();
                    // Content is cast directly to byte[], so a NULL Content cell throws, and the
                    // file is still released below.
                    byte[] _cont = (byte[])dbReader["Content"];
                    _z.Initialize(_name, _cont);
                    rawdata.Add(_z);
                }
            }
            finally
            {
                cmd = null;
                dbRelease();
            }
            return ret;
        }
    }
}
