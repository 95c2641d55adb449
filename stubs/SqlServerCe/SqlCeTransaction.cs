// Stand-in for SQL Server Compact's SqlCeTransaction (not served, Windows-only): an SQLite
// transaction through Mono.Data.Sqlite.
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeTransaction : DbTransaction
    {
        internal readonly SqliteTransaction Inner;
        readonly SqlCeConnection _connection;

        internal SqlCeTransaction(SqlCeConnection connection, SqliteTransaction inner)
        {
            _connection = connection;
            Inner = inner;
        }

        protected override DbConnection DbConnection => _connection;
        public override IsolationLevel IsolationLevel => Inner.IsolationLevel;
        /// <summary>
        /// Unlike SQL Server Compact's class, this stub has no Commit(CommitMode) overload.
        /// </summary>
        public override void Commit() => Inner.Commit();
        public override void Rollback() => Inner.Rollback();
    }
}
