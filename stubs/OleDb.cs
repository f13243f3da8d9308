// Stand-in for the OLE DB data provider (System.Data.OleDb) with the Access database engine (ACE OLE DB
// 12.0), which can't run here. It is compiled into the program, where its types take the place of
// System.Data's own, and it hands every call on to SQLite (Mono.Data.Sqlite): Open reads the file that
// the connection string's Data Source names, an SQL script of schema and rows, into an in-memory SQLite
// database. Only the members that the program calls are here.
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Double = 5
    }

    public class OleDbConnection
    {
        internal SqliteConnection database;

        public string ConnectionString { get; set; }

        public ConnectionState State
        {
            get { return database == null ? ConnectionState.Closed : database.State; }
        }

        /// <summary>
        /// Throws, as the provider does, when the file named by Data Source can't be read.
        /// </summary>
        public void Open()
        {
            string dataSource = null;
            foreach (string part in (ConnectionString ?? "").Split(';'))
            {
                string[] pair = part.Split(new[] { '=' }, 2);
                if (pair.Length == 2 && pair[0].Trim().Equals("Data source", StringComparison.OrdinalIgnoreCase))
                {
                    dataSource = pair[1].Trim();
                }
            }
            string script = File.ReadAllText(dataSource);
            SqliteConnection opened = new SqliteConnection("Data Source=:memory:");
            opened.Open();
            using (SqliteCommand cmd = new SqliteCommand(script, opened))
            {
                cmd.ExecuteNonQuery();
            }
            database = opened;
        }
    }

    public class OleDbParameter
    {
        public object Value { get; set; }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<OleDbParameter> items = new List<OleDbParameter>();

        /// <summary>
        /// The name is not used: as in OLE DB, parameters are bound by position to the "?" marks.
        /// </summary>
        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter parameter = new OleDbParameter { Value = value };
            items.Add(parameter);
            return parameter;
        }

        public OleDbParameter Add(string parameterName, OleDbType oleDbType)
        {
            return AddWithValue(parameterName, null);
        }
    }

    public class OleDbCommand : IDisposable
    {
        private readonly string commandText;
        private readonly OleDbConnection connection;
        private SqliteCommand command;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            this.commandText = cmdText;
            this.connection = connection;
            Parameters = new OleDbParameterCollection();
        }

        public OleDbParameterCollection Parameters { get; private set; }

        public OleDbDataReader ExecuteReader()
        {
            // Access writes Table!Column where SQLite takes Table.Column.
            command = new SqliteCommand(Regex.Replace(commandText, @"(\w)!(\w)", "$1.$2"), connection.database);
            foreach (OleDbParameter parameter in Parameters.items)
            {
                command.Parameters.Add(new SqliteParameter { Value = parameter.Value });
            }
            return new OleDbDataReader(command.ExecuteReader());
        }

        public void Dispose()
        {
            if (command != null)
            {
                command.Dispose();
            }
        }
    }

    public class OleDbDataReader : IDisposable
    {
        private readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public bool HasRows
        {
            get { return reader.HasRows; }
        }

        public object this[int ordinal]
        {
            get { return reader.GetValue(ordinal); }
        }

        public object this[string name]
        {
            get { return reader.GetValue(reader.GetOrdinal(name)); }
        }

        public bool Read()
        {
            return reader.Read();
        }

        public bool IsDBNull(int ordinal)
        {
            return reader.IsDBNull(ordinal);
        }

        public void Dispose()
        {
            reader.Dispose();
        }
    }
}
