/*
 * Keeps named binary records in the ZAC table of an OLE DB database, through the shared cnn and
 * dbReader fields used between dbinit and dbRelease. Check_Lang adds a row for a name only if none
 * exists, and AddData_ToZAC relies on it so rows exist before their Content is overwritten.
 * CreateZAC_File writes an embedded resource out as a new database file.
 */
namespace RenraTro
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using System.Data.OleDb;
    using System.Windows.Forms;
    using System.Management;

    using System.IO;

    public partial class ZAC
    {
        private void Check_Lang(string fn, byte[] lang, string symbol)
        {
            dbinit(fn);
            OleDbCommand Cmd = new OleDbCommand();
            Cmd.Connection = cnn;
            Cmd.CommandType = CommandType.Text;
            Cmd.CommandText = "SELECT * FROM ZAC WHERE Name = @Name";
            Cmd.Parameters.Add("@Name", OleDbType.VarWChar).Value = symbol ?? string.Empty;
            dbReader = Cmd.ExecuteReader();
            // With no matching row, one is inserted holding lang; an existing row is left
            // unchanged.
            if (!dbReader.Read())
            {
                dbReader.Close();
                Cmd = null;
                Cmd = new OleDbCommand();
                Cmd.Connection = cnn;
                Cmd.CommandType = CommandType.Text;
                Cmd.CommandText = "INSERT INTO ZAC" + " ( Name," + " Content" + " ) VALUES" + " ( @Name, @btyContent" + " );";
                Cmd.Parameters.Add("@Name", OleDbType.VarWChar).Value = symbol ?? string.Empty;
                Cmd.Parameters.Add("@btyContent", OleDbType.Binary).Value = lang;
                Cmd.ExecuteNonQuery();
            }
            Cmd = null;
            dbRelease();
        }

        private bool AddData_ToZAC(string fn, List<ZAC_PACKAGE> rawdata)
        {
            OleDbCommand Cmd;
            byte[] temp = new byte[72];
            bool Bool_result = false;
            // The last package's data seeds the "Lang" row, so an empty rawdata makes this index
            // throw.
            Check_Lang(fn, rawdata[rawdata.Count - 1].data, "Lang");
            memset(ref temp, 0, 0, temp.Length);
            // Creates 20 zero-filled 72-byte rows (Ext01 to Ext10 under each prefix). Each
            // Check_Lang call opens and releases the database itself, so this runs before dbinit
            // below.
            for (int i = 0; i < 10; i++)
            {
                Check_Lang(fn, temp, "Form_2014_01_29_Ext" + (i + 1).ToString("00"));
                Check_Lang(fn, temp, "Form_2014_02_26_Ext" + (i + 1).ToString("00"));
            }
            dbinit(fn);
            for (int i = 0; i < rawdata.Count; i++)
            {
                Cmd = new OleDbCommand();
                Cmd.Connection = cnn;
                Cmd.CommandType = CommandType.Text;
                // UPDATE changes only existing rows; a package whose name has no row is not added.
                Cmd.CommandText = "UPDATE ZAC" + " SET Content" + " = @btyContent" + " WHERE Name = @Name;";
                Cmd.Parameters.Add("@btyContent", OleDbType.Binary).Value = rawdata[i].data;
                Cmd.Parameters.Add("@Name", OleDbType.VarWChar).Value = rawdata[i].name ?? string.Empty;
                Cmd.ExecuteNonQuery();
                Cmd = null;
            }
            dbRelease();
            return Bool_result;
        }

        private byte Get_CodeID_Size(byte ID_1, byte ID_2)
        {
            byte ret = 0;
            // ID_2 decides first: ID_1 0x41 with ID_2 0 gives 1, and any nonzero ID_2 gives 2.
            if (ID_2 != 0x00)
            {
                ret = 2;
            }
            else if (ID_1 != 0x00)
            {
                ret = 1;
            }
            else
            {
                ret = 0;
            }
            return ret;
        }

        private void CreateZAC_File(string dbFullPath)
        {
            Byte[] m_resource = Properties.Resources.source;
            // CreateNew throws if a file already exists at dbFullPath.
            FileStream MyFile = new FileStream(dbFullPath, System.IO.FileMode.CreateNew);
            MyFile.Write(m_resource, 0, m_resource.Length);
            MyFile.Close();
            MyFile = null;
        }
    }
}
