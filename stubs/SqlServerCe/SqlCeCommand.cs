// Stand-in for SQL Server Compact's SqlCeCommand (not served, Windows-only): runs its text on
// SQLite through Mono.Data.Sqlite, handing its parameters over at each execution and turning the
// SQL CE forms SQLite lacks (INFORMATION_SCHEMA views, SELECT TOP) into SQLite's.
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeCommand : DbCommand
    {
        readonly SqliteCommand _inner = new SqliteCommand();
        readonly SqlCeParameterCollection _parameters = new SqlCeParameterCollection();
        SqlCeConnection _connection;
        SqlCeTransaction _transaction;

        public SqlCeCommand(string commandText, SqlCeConnection connection = null, SqlCeTransaction transaction = null)
        {
            CommandText = commandText;
            _connection = connection;
            _transaction = transaction;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new SqlCeParameterCollection Parameters => _parameters;
        protected override DbParameterCollection DbParameterCollection => _parameters;
        protected override DbConnection DbConnection { get { return _connection; } set { _connection = (SqlCeConnection)value; } }
        protected override DbTransaction DbTransaction { get { return _transaction; } set { _transaction = (SqlCeTransaction)value; } }

        public override void Cancel() => _inner.Cancel();
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() => new SqlCeParameter();

        /// <summary>
        /// Names without a prefix get SQL CE's "@", which SQLite also reads.
        /// </summary>
        SqliteCommand Ready()
        {
            _inner.CommandText = ToSqlite(CommandText);
            _inner.Connection = _connection?.Inner;
            _inner.Transaction = _transaction?.Inner;
            _inner.Parameters.Clear();
            foreach (DbParameter p in _parameters)
            {
                var name = p.ParameterName;
                if (!string.IsNullOrEmpty(name) && "@:$".IndexOf(name[0]) < 0) name = "@" + name;
                _inner.Parameters.Add(new SqliteParameter(name, p.Value ?? DBNull.Value));
            }
            return _inner;
        }

        // Every column is an expression, so readers ask SQLite for no column origin (a pragma
        // table has none).
        const string Tables = "(SELECT '' || name AS table_name, 'TABLE' AS table_type FROM sqlite_master WHERE type='table')";
        const string Columns = "(SELECT '' || m.name AS table_name, '' || p.name AS column_name, p.cid + 1 AS ordinal_position, '' || p.type AS data_type, CASE p.\"notnull\" WHEN 0 THEN 'YES' ELSE 'NO' END AS is_nullable FROM sqlite_master m, pragma_table_info(m.name) p WHERE m.type='table')";
        const string Indexes = "(SELECT '' || m.name AS table_name, '' || l.name AS index_name, '' || i.name AS column_name, i.seqno + 1 AS ordinal_position, l.\"unique\" + 0 AS \"unique\", CASE l.origin WHEN 'pk' THEN 1 ELSE 0 END AS primary_key FROM sqlite_master m, pragma_index_list(m.name) l, pragma_index_info(l.name) i WHERE m.type='table')";

        /// <summary>
        /// The SQL CE forms that SQLite lacks: the INFORMATION_SCHEMA views TABLES, COLUMNS and
        /// INDEXES become queries over SQLite's own catalogue, and "SELECT TOP (n)" becomes a LIMIT.
        /// </summary>
        static string ToSqlite(string sql)
        {
            if (sql == null) return null;
            sql = Regex.Replace(sql, @"\bINFORMATION_SCHEMA\.(TABLES|COLUMNS|INDEXES)\b", m =>
                m.Groups[1].Value.ToUpperInvariant() == "TABLES" ? Tables : m.Groups[1].Value.ToUpperInvariant() == "COLUMNS" ? Columns : Indexes,
                RegexOptions.IgnoreCase);
            var top = Regex.Match(sql, @"^\s*SELECT\s+TOP\s*(\(\s*(?<n>\d+)\s*\)|(?<n>\d+))", RegexOptions.IgnoreCase);
            if (top.Success)
                sql = sql.Substring(0, top.Index) + "SELECT" + sql.Substring(top.Index + top.Length).TrimEnd().TrimEnd(';') + " LIMIT " + top.Groups["n"].Value;
            return sql;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => new SqlCeDataReader(Ready().ExecuteReader(behavior));
        public new SqlCeDataReader ExecuteReader() => (SqlCeDataReader)ExecuteDbDataReader(CommandBehavior.Default);
        public override int ExecuteNonQuery() => Ready().ExecuteNonQuery();
        public override object ExecuteScalar()
        {
            using (var r = ExecuteReader())
                return r.Read() ? r.GetValue(0) : null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
