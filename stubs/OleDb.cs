// Stand-in for the Microsoft Jet OLE DB provider behind System.Data.OleDb, which Mono does not
// implement (OleDbConnection.Open throws NotImplementedException) and Linux does not have.
// It holds only the members that the CRM table adapter calls. The Data Source of the Jet
// connection string names a file that is opened as an SQLite database through Mono.Data.Sqlite
// (Mono's own, over Debian's libsqlite3); the seed CRM.mdb beside the exe is such a file.
// "?" placeholders bind by position, as in Jet. |DataDirectory| expands as in .NET (the
// AppDomain's DataDirectory, else the application folder); backslashes become the directory
// separator, since native SQLite gets no MONO_IOMAP mapping.
using System.Collections.ObjectModel;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Integer = 3,
        Boolean = 11,
        WChar = 130,
    }

    public sealed class OleDbConnection : IDisposable
    {
        private SqliteConnection sqlite;

        public string ConnectionString { get; set; }

        public ConnectionState State
        {
            get { return sqlite == null ? ConnectionState.Closed : sqlite.State; }
        }

        internal SqliteConnection Sqlite
        {
            get { return sqlite; }
        }

        /// <summary>Opens the Data Source file; like Jet it fails when the file is missing.</summary>
        public void Open()
        {
            if (sqlite != null) throw new InvalidOperationException("The connection is already open.");
            DbConnectionStringBuilder jet = new DbConnectionStringBuilder();
            jet.ConnectionString = ConnectionString;
            string path = (string)jet["Data Source"];
            if (path.StartsWith("|DataDirectory|", StringComparison.OrdinalIgnoreCase))
            {
                string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string;
                if (string.IsNullOrEmpty(dir)) dir = AppDomain.CurrentDomain.BaseDirectory;
                path = dir.TrimEnd('\\', '/') + "\\" + path.Substring("|DataDirectory|".Length).TrimStart('\\', '/');
            }
            path = path.Replace('\\', Path.DirectorySeparatorChar);
            SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder();
            builder.DataSource = path;
            builder.FailIfMissing = true;
            SqliteConnection connection = new SqliteConnection(builder.ConnectionString);
            connection.Open();
            sqlite = connection;
        }

        public void Close()
        {
            if (sqlite != null)
            {
                sqlite.Dispose();
                sqlite = null;
            }
        }

        public void Dispose()
        {
            Close();
        }
    }

    public sealed class OleDbParameter
    {
        public OleDbParameter(string name, OleDbType dataType, int size, string sourceColumn)
        {
            ParameterName = name;
            OleDbType = dataType;
            SourceColumn = sourceColumn;
        }

        public string ParameterName { get; set; }

        public OleDbType OleDbType { get; set; }

        public string SourceColumn { get; set; }

        public object Value { get; set; }
    }

    public sealed class OleDbParameterCollection : Collection<OleDbParameter>
    {
    }

    public sealed class OleDbCommand : IDisposable
    {
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbConnection Connection { get; set; }

        public string CommandText { get; set; }

        public CommandType CommandType { get; set; }

        public OleDbParameterCollection Parameters
        {
            get { return parameters; }
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = ToSqlite())
            {
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>The same statement on the open SQLite connection, the values bound in order.</summary>
        internal SqliteCommand ToSqlite()
        {
            if (Connection == null || Connection.Sqlite == null)
                throw new InvalidOperationException("The command needs an open connection.");
            SqliteCommand command = new SqliteCommand(CommandText, Connection.Sqlite);
            foreach (OleDbParameter p in parameters)
            {
                SqliteParameter sp = new SqliteParameter();
                sp.Value = p.Value ?? DBNull.Value;
                command.Parameters.Add(sp);
            }
            return command;
        }

        public void Dispose()
        {
        }
    }

    public sealed class OleDbDataAdapter : IDisposable
    {
        public OleDbCommand SelectCommand { get; set; }

        public OleDbCommand InsertCommand { get; set; }

        /// <summary>Adds the rows of SelectCommand to the table, opening and closing a closed connection.</summary>
        public int Fill(DataTable dataTable)
        {
            OleDbConnection connection = SelectCommand.Connection;
            bool wasClosed = connection.State == ConnectionState.Closed;
            if (wasClosed) connection.Open();
            try
            {
                using (SqliteCommand command = SelectCommand.ToSqlite())
                using (SqliteDataAdapter adapter = new SqliteDataAdapter(command))
                {
                    return adapter.Fill(dataTable);
                }
            }
            finally
            {
                if (wasClosed) connection.Close();
            }
        }

        public void Dispose()
        {
        }
    }
}
