// Stand-in for SQL Server Compact's SqlCeConnection (not served, Windows-only): the database file
// named by "Data Source" is an SQLite file, opened through Mono.Data.Sqlite.
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeConnection : DbConnection
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();
        string _connectionString;

        public SqlCeConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>
        /// Keeps the SQL CE string; only its Data Source reaches SQLite, other SQL CE
        /// keywords such as Max Database Size have no SQLite counterpart.
        /// </summary>
        public override string ConnectionString
        {
            get { return _connectionString; }
            set
            {
                _connectionString = value;
                var ce = new DbConnectionStringBuilder { ConnectionString = value ?? "" };
                var lite = new SqliteConnectionStringBuilder { Version = 3 };
                object v;
                if (ce.TryGetValue("Data Source", out v)) lite.DataSource = (string)v;
                Inner.ConnectionString = lite.ConnectionString;
            }
        }

        public override string Database => Inner.Database;
        public override string DataSource => Inner.DataSource;
        public override string ServerVersion => Inner.ServerVersion;
        public override ConnectionState State => Inner.State;
        public override void ChangeDatabase(string databaseName) => Inner.ChangeDatabase(databaseName);
        public override void Close() => Inner.Close();
        public override void Open() => Inner.Open();

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new SqlCeTransaction(this, Inner.BeginTransaction());
        }

        protected override DbCommand CreateDbCommand()
        {
            return new SqlCeCommand(null, this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
