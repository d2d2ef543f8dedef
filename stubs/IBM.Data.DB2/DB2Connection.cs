// STAND-IN: IBM's DB2 .NET provider (IBM.Data.DB2) is served by no registry for net48, and no DB2
// server runs here. This stand-in holds only what the project calls: a DbConnection that reads its
// connection string (UserId, Database) and refuses to open, since there is no DB2 client to reach.
using System;
using System.Data;
using System.Data.Common;

namespace IBM.Data.DB2
{
    /// <summary>
    /// Connection to a DB2 database (stand-in: it parses its connection string, but cannot open).
    /// </summary>
    public class DB2Connection : DbConnection
    {
        private string _connectionString = "";
        private ConnectionState _state = ConnectionState.Closed;

        public DB2Connection() { }

        public DB2Connection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>The login user named by "User ID" (or "UID") in the connection string.</summary>
        public string UserId
        {
            get { return Value("User ID", "UserID", "UID"); }
        }

        public override string ConnectionString
        {
            get { return _connectionString; }
            set { _connectionString = value ?? ""; }
        }

        public override string Database
        {
            get { return Value("Database", "DB"); }
        }

        public override string DataSource
        {
            get { return Value("Server", "Data Source"); }
        }

        public override string ServerVersion
        {
            get { return ""; }
        }

        public override ConnectionState State
        {
            get { return _state; }
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException("DB2 client is not available on this machine.");
        }

        public override void Close()
        {
            _state = ConnectionState.Closed;
        }

        public override void Open()
        {
            throw new NotSupportedException("DB2 client is not available on this machine: cannot open " + DataSource + ".");
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            throw new InvalidOperationException("The connection is not open.");
        }

        protected override DbCommand CreateDbCommand()
        {
            throw new InvalidOperationException("The connection is not open.");
        }

        private string Value(params string[] keys)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = _connectionString;
            foreach (string key in keys)
            {
                object value;
                if (builder.TryGetValue(key, out value))
                {
                    return value.ToString();
                }
            }
            return "";
        }
    }
}
