// Stand-in for the Jet OLE DB engine, which cannot be had here (Mono's System.Data.OleDb throws
// NotImplementedException). It offers the System.Data.OleDb members the programs call and runs
// their SQL on SQLite through Mono.Data.Sqlite, so the application files (.GAB/.ZAC) and
// settings.dat are SQLite databases on this platform. As in OLE DB, parameters bind by position:
// each @name in the SQL takes the next parameter added.
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Imitates the System.Data.OleDb types by opening the Data Source file with SQLite and running
    /// each command's text there.
    /// </summary>
    public enum OleDbType
    {
        Binary,
        VarWChar
    }

    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection sqlite;
        private readonly string file;

        public OleDbConnection(string connectionString)
        {
            // Only Data Source is read; Provider and other keys are ignored, while the real class
            // needs Provider to pick the engine.
            foreach (string part in connectionString.Split(';'))
            {
                string[] pair = part.Split(new[] { '=' }, 2);
                if (pair.Length == 2 && pair[0].Trim().ToLowerInvariant() == "data source")
                    file = pair[1].Trim();
            }
        }

        public ConnectionState State
        {
            get { return sqlite == null ? ConnectionState.Closed : sqlite.State; }
        }

        /// <summary>Opens the database file; like Jet, a missing file or one that is not a
        /// database is refused.</summary>
        public void Open()
        {
            SqliteConnection c = new SqliteConnection("Data Source=" + file + ";FailIfMissing=True");
            c.Open();
            try
            {
                using (SqliteCommand check = new SqliteCommand("SELECT count(*) FROM sqlite_master", c))
                    check.ExecuteScalar();
            }
            catch (SqliteException e)
            {
                c.Dispose();
                throw new InvalidOperationException("Not a database: " + file, e);
            }
            sqlite = c;
        }

        public void Close()
        {
            if (sqlite != null) sqlite.Dispose();
            sqlite = null;
        }

        public void Dispose()
        {
            Close();
        }
    }

    public class OleDbParameter
    {
        public string ParameterName;
        public OleDbType OleDbType;
        public object Value;
    }

    public class OleDbParameterCollection
    {
        internal readonly List<OleDbParameter> items = new List<OleDbParameter>();

        public OleDbParameter Add(string parameterName, OleDbType oleDbType)
        {
            OleDbParameter p = new OleDbParameter { ParameterName = parameterName, OleDbType = oleDbType };
            items.Add(p);
            return p;
        }
    }

    public class OleDbCommand : IDisposable
    {
        public OleDbConnection Connection;
        /// <summary>
        /// CommandType is never read, so the text always runs as SQL, unlike the real class with
        /// StoredProcedure.
        /// </summary>
        public CommandType CommandType = CommandType.Text;
        public string CommandText = "";
        public readonly OleDbParameterCollection Parameters = new OleDbParameterCollection();

        public OleDbCommand() { }

        private SqliteCommand Prepare()
        {
            if (Connection == null || Connection.sqlite == null)
                throw new InvalidOperationException("The connection is not open.");
            int next = 0;
            SqliteCommand cmd = new SqliteCommand(Regex.Replace(CommandText, @"@\w+", m => "?"), Connection.sqlite);
            foreach (Match m in Regex.Matches(CommandText, @"@\w+"))
                cmd.Parameters.Add(new SqliteParameter { Value = Parameters.items[next++].Value ?? DBNull.Value });
            return cmd;
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(Prepare().ExecuteReader());
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = Prepare())
                return cmd.ExecuteNonQuery();
        }

        public void Dispose() { }
    }

    public class OleDbDataReader : IDisposable
    {
        private readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public bool IsClosed { get { return reader.IsClosed; } }

        public bool Read() { return reader.Read(); }

        public object this[string name] { get { return reader[name]; } }

        public object GetValue(int ordinal) { return reader.GetValue(ordinal); }

        public void Close()
        {
            if (!reader.IsClosed) reader.Close();
        }

        public void Dispose() { Close(); }
    }
}
