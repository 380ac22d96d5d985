// Stand-in for System.Data.OleDb with the Jet provider, which Mono does not implement (its
// OleDbConnection throws from the constructor and then ends the process from its finalizer).
// These classes take precedence over Mono's (warning CS0436) and hand the work on to SQLite
// through Mono.Data.Sqlite. The database file is the "Data Source" of the connection string; a
// missing one is made from the schema of the same name with the ending .sql beside it.
using System;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        internal SqliteConnection Inner;

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        public ConnectionState State
        {
            get { return Inner == null ? ConnectionState.Closed : Inner.State; }
        }

        /// <summary>
        /// A second Open replaces Inner without complaint, whereas OleDbConnection throws
        /// InvalidOperationException when the connection is already open.
        /// </summary>
        public void Open()
        {
            string path = null;
            foreach (string part in ConnectionString.Split(';'))
            {
                string[] pair = part.Split(new[] { '=' }, 2);
                if (pair.Length == 2 && string.Equals(pair[0].Trim(), "Data Source", StringComparison.OrdinalIgnoreCase))
                {
                    path = pair[1].Trim().Replace('\\', '/');
                }
            }
            if (string.IsNullOrEmpty(path))
            {
                throw new OleDbException("No Data Source in the connection string.");
            }
            bool create = !File.Exists(path);
            string schema = Path.ChangeExtension(path, ".sql");
            if (create && !File.Exists(schema))
            {
                throw new OleDbException("Could not find file '" + path + "'.");
            }
            Inner = new SqliteConnection("Data Source=" + path);
            Inner.Open();
            if (create)
            {
                using (SqliteCommand command = new SqliteCommand(File.ReadAllText(schema), Inner))
                {
                    command.ExecuteNonQuery();
                }
            }
        }

        public DataTable GetSchema(string collectionName, string[] restrictionValues)
        {
            return Inner.GetSchema(collectionName, restrictionValues);
        }

        public void Close()
        {
            if (Inner != null)
            {
                Inner.Close();
            }
        }

        public void Dispose()
        {
            Close();
        }
    }

    public class OleDbException : Exception
    {
        public OleDbException(string message) : base(message)
        {
        }
    }

    public sealed class OleDbCommand : IDisposable
    {
        private readonly SqliteCommand inner;

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            inner = new SqliteCommand(commandText, connection.Inner);
            Connection = connection;
            Parameters = new OleDbParameterCollection(inner.Parameters);
        }

        public OleDbConnection Connection { get; private set; }

        public OleDbParameterCollection Parameters { get; private set; }

        private SqliteCommand Bound()
        {
            if (Connection.Inner == null || Connection.State != ConnectionState.Open)
            {
                throw new InvalidOperationException("ExecuteReader requires an open and available Connection.");
            }
            inner.Connection = Connection.Inner;
            return inner;
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(Bound().ExecuteReader());
        }

        public int ExecuteNonQuery()
        {
            return Bound().ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            return Bound().ExecuteScalar();
        }

        public void Dispose()
        {
            inner.Dispose();
        }
    }

    public sealed class OleDbParameterCollection
    {
        private readonly SqliteParameterCollection inner;

        internal OleDbParameterCollection(SqliteParameterCollection inner)
        {
            this.inner = inner;
        }

        /// <summary>
        /// This returns a SqliteParameter, not an OleDbParameter. SQLite binds parameters by name,
        /// whereas OleDb binds them by their order and ignores the names.
        /// </summary>
        public SqliteParameter AddWithValue(string parameterName, object value)
        {
            return inner.AddWithValue(parameterName, value);
        }
    }

    public sealed class OleDbDataReader : IDisposable
    {
        private readonly SqliteDataReader inner;

        internal OleDbDataReader(SqliteDataReader inner)
        {
            this.inner = inner;
        }

        public bool HasRows
        {
            get { return inner.HasRows; }
        }

        public object this[string name]
        {
            get { return inner[name]; }
        }

        public object this[int ordinal]
        {
            get { return inner[ordinal]; }
        }

        public bool Read()
        {
            return inner.Read();
        }

        public void Close()
        {
            inner.Close();
        }

        public void Dispose()
        {
            inner.Dispose();
        }
    }
}
