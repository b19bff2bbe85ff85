// Stand-in for System.Data.OleDb and the Access database engine (ACE OLEDB), which Mono and Linux
// do not have: the members MS_Access calls, handing on to Microsoft.Data.Sqlite, with an SQLite
// file in place of the .accdb (the "Data Source=" of the connection string). The SQL runs as
// written; OleDb's positional "?" parameters are bound in order, since Microsoft.Data.Sqlite binds
// only named ones.
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
            string dataSource = connectionString.Split(';')
                .Select(part => part.Split(new[] { '=' }, 2))
                .Single(pair => pair[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))[1].Trim();
            Sqlite = new SqliteConnection("Data Source=" + dataSource + ";Mode=ReadWrite");
        }

        public string ConnectionString { get; }

        internal SqliteConnection Sqlite { get; }

        /// <summary>Opening an open connection throws, as OleDb's does.</summary>
        public void Open()
        {
            if (Sqlite.State == ConnectionState.Open)
            {
                throw new InvalidOperationException("The connection is already open.");
            }
            Sqlite.Open();
        }

        public void Close() => Sqlite.Close();
    }

    public class OleDbParameterCollection
    {
        internal List<object> Values { get; } = new List<object>();

        /// <summary>OleDb binds by position, so the name is not used.</summary>
        public void AddWithValue(string parameterName, object value) => Values.Add(value);
    }

    public class OleDbCommand
    {
        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; }

        public OleDbConnection Connection { get; }

        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        /// <summary>Each "?" outside a quoted string becomes the next named parameter.</summary>
        internal SqliteCommand ToSqlite()
        {
            var sql = new StringBuilder();
            var command = Connection.Sqlite.CreateCommand();
            bool quoted = false;
            foreach (char c in CommandText)
            {
                quoted ^= c == '\'';
                if (c == '?' && !quoted)
                {
                    string name = "@p" + command.Parameters.Count;
                    command.Parameters.AddWithValue(name, Parameters.Values[command.Parameters.Count]);
                    sql.Append(name);
                }
                else
                {
                    sql.Append(c);
                }
            }
            command.CommandText = sql.ToString();
            return command;
        }
    }

    public class OleDbDataAdapter
    {
        private readonly OleDbCommand command;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            command = selectCommand;
        }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
            : this(new OleDbCommand(selectCommandText, selectConnection))
        {
        }

        public int Fill(DataTable dataTable)
        {
            using (SqliteCommand sqlite = command.ToSqlite())
            using (SqliteDataReader reader = sqlite.ExecuteReader())
            {
                int before = dataTable.Rows.Count;
                dataTable.Load(reader);
                return dataTable.Rows.Count - before;
            }
        }
    }
}
