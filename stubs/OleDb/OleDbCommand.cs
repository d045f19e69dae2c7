// Stands in for the Jet 4.0 OLE DB engine (System.Data.OleDb command, parameters and reader):
// statements run as written on SQLite, which takes the code's @name placeholders as they are.
using System;
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal enum OleDbType
    {
        Integer = 3,
        VarChar = 200
    }

    internal class OleDbParameter
    {
        public String ParameterName;
        public object Value;
    }

    internal class OleDbParameterCollection : List<OleDbParameter>
    {
        /// <summary>
        /// SQLite types values itself, so the OLE DB type is not kept.
        /// </summary>
        public OleDbParameter Add(String name, OleDbType type)
        {
            OleDbParameter p = new OleDbParameter();
            p.ParameterName = name;
            Add(p);
            return p;
        }

        public OleDbParameter AddWithValue(String name, object value)
        {
            OleDbParameter p = Add(name, OleDbType.VarChar);
            p.Value = value;
            return p;
        }

        public OleDbParameter this[String name]
        {
            get { return Find(p => p.ParameterName == name); }
        }
    }

    internal class OleDbCommand
    {
        public OleDbConnection Connection;
        public OleDbTransaction Transaction;
        public String CommandText;
        public OleDbParameterCollection Parameters = new OleDbParameterCollection();

        private SqliteCommand Build()
        {
            SqliteCommand cmd = new SqliteCommand(CommandText, Connection.Sqlite);
            // Without a Transaction the command still runs on a connection with a pending one,
            // where OleDbCommand throws InvalidOperationException.
            if (Transaction != null)
            {
                cmd.Transaction = Transaction.Sqlite;
            }
            foreach (OleDbParameter p in Parameters)
            {
                // Parameters are bound by name here, while the OLE DB provider ignores names and
                // binds them in the order they were added.
                cmd.Parameters.Add(new SqliteParameter(p.ParameterName, p.Value));
            }
            return cmd;
        }

        public int ExecuteNonQuery()
        {
            return Build().ExecuteNonQuery();
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(Build().ExecuteReader());
        }
    }

    internal class OleDbDataReader
    {
        private SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public object this[String name]
        {
            get { return reader[name]; }
        }

        public int FieldCount
        {
            get { return reader.FieldCount; }
        }

        public String GetName(int i)
        {
            return reader.GetName(i);
        }

        public bool Read()
        {
            return reader.Read();
        }

        public void Close()
        {
            reader.Close();
        }
    }
}
