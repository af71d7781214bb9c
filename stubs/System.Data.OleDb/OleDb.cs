// 替身 (stand-in) for System.Data.OleDb with the Access (ACE) provider: Mono's OleDb throws (even in its
// finalizer) and there is no Access engine here. Compiled into the program, these types win over the
// framework's (warning CS0436). The work is handed on to SQLite through Debian's Mono.Data.Sqlite
// (libmono-sqlite4.0-cil): the file named by "Data Source=" in the connection string is opened as a
// SQLite file (it must exist) holding the tables the program's SQL names. The SQL is passed on as
// written; `?` markers are bound by position, as OLE DB does (parameter names are ignored).
// Only the members Util.cs calls.
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Sqlite;

        public OleDbConnection(string connectionString)
        {
            string file = Regex.Match(connectionString ?? "", @"Data Source\s*=\s*([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value.Trim();
            Sqlite = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file, FailIfMissing = true }.ConnectionString);
        }

        public void Open() => Sqlite.Open();

        public void Close() => Sqlite.Close();

        public void Dispose() => Sqlite.Dispose();
    }

    public sealed class OleDbParameter
    {
        internal OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public string ParameterName { get; }

        public object Value { get; set; }
    }

    public sealed class OleDbParameterCollection
    {
        internal readonly List<OleDbParameter> Items = new List<OleDbParameter>();

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            var parameter = new OleDbParameter(parameterName, value);
            Items.Add(parameter);
            return parameter;
        }
    }

    public sealed class OleDbCommand : IDisposable
    {
        private readonly string commandText;
        private readonly OleDbConnection connection;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            commandText = cmdText;
            this.connection = connection;
        }

        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        internal SqliteCommand Create()
        {
            var command = new SqliteCommand(commandText, connection.Sqlite);
            // 按位置绑定 (无名参数)
            foreach (OleDbParameter p in Parameters.Items)
            {
                command.Parameters.Add(new SqliteParameter { Value = p.Value ?? DBNull.Value });
            }
            return command;
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = Create())
            {
                return command.ExecuteNonQuery();
            }
        }

        public object ExecuteScalar()
        {
            using (SqliteCommand command = Create())
            {
                return command.ExecuteScalar();
            }
        }

        public OleDbDataReader ExecuteReader() => new OleDbDataReader(Create());

        public void Dispose()
        {
        }
    }

    public sealed class OleDbDataReader : IDisposable
    {
        private readonly SqliteCommand command;
        private readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteCommand command)
        {
            this.command = command;
            reader = command.ExecuteReader();
        }

        public object this[string name] => reader[name];

        public bool Read() => reader.Read();

        public void Dispose()
        {
            reader.Dispose();
            command.Dispose();
        }
    }

    public sealed class OleDbDataAdapter : IDisposable
    {
        private readonly OleDbCommand selectCommand;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            this.selectCommand = selectCommand;
        }

        public int Fill(DataTable dataTable)
        {
            using (SqliteCommand command = selectCommand.Create())
            using (var adapter = new SqliteDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        public void Dispose()
        {
        }
    }
}
