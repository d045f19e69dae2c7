// Stands in for the Jet 4.0 OLE DB engine (System.Data.OleDb connection and transaction):
// the file named by "Data Source=" is a SQLite database opened through Mono.Data.Sqlite.
using System;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal class OleDbConnection
    {
        internal SqliteConnection Sqlite;
        private String filePath = "";

        public OleDbConnection(String connectionString)
        {
            // Only Data Source is used; provider, password and the other keys are ignored.
            foreach (String part in connectionString.Split(';'))
            {
                int i = part.IndexOf('=');
                if (i > 0 && part.Substring(0, i).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                {
                    filePath = Path.GetFullPath(part.Substring(i + 1).Trim().Replace('\\', '/'));
                }
            }
        }

        public void Open()
        {
            // Like Jet, a missing file is an error rather than a new empty database.
            if (!File.Exists(filePath))
            {
                throw new FileNotFoundException("Could not find file '" + filePath + "'.", filePath);
            }
            Sqlite = new SqliteConnection("Data Source=" + filePath);
            Sqlite.Open();
        }

        public void Close()
        {
            if (Sqlite != null)
            {
                Sqlite.Close();
            }
        }

        public OleDbTransaction BeginTransaction()
        {
            // A deferred BEGIN, so read-only transactions do not lock out other connections.
            return new OleDbTransaction(Sqlite.BeginTransaction(IsolationLevel.ReadCommitted));
        }

        /// <summary>
        /// Only the Tables schema is asked for; it lists the user tables as TABLE rows, name in column 2.
        /// </summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            DataTable table = new DataTable();
            table.Columns.Add("TABLE_CATALOG");
            table.Columns.Add("TABLE_SCHEMA");
            table.Columns.Add("TABLE_NAME");
            table.Columns.Add("TABLE_TYPE");
            SqliteCommand cmd = new SqliteCommand("SELECT name FROM sqlite_master WHERE type='table' AND name NOT LIKE 'sqlite%'", Sqlite);
            using (SqliteDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    table.Rows.Add(null, null, reader.GetString(0), "TABLE");
                }
            }
            return table;
        }
    }

    internal class OleDbTransaction
    {
        internal SqliteTransaction Sqlite;

        internal OleDbTransaction(SqliteTransaction sqlite)
        {
            Sqlite = sqlite;
        }

        public void Commit()
        {
            Sqlite.Commit();
        }

        public void Rollback()
        {
            Sqlite.Rollback();
        }

        public void Dispose()
        {
            Sqlite.Dispose();
        }
    }

    internal static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
    }
}
