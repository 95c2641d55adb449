// Stand-in for SQL Server Compact's SqlCeDataReader (not served, Windows-only): reads SQLite rows
// through Mono.Data.Sqlite, giving whole numbers of columns without a declared type (COUNT(*) and
// other expressions) as int, as SQL CE does, where SQLite gives long.
using System.Collections;
using System.Data;
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    public class SqlCeDataReader : DbDataReader
    {
        readonly DbDataReader _inner;

        internal SqlCeDataReader(DbDataReader inner)
        {
            _inner = inner;
        }

        bool IsComputedInt(int i)
        {
            return _inner.GetFieldType(i) == typeof(long) && string.IsNullOrEmpty(_inner.GetDataTypeName(i));
        }

        public override Type GetFieldType(int i) => IsComputedInt(i) ? typeof(int) : _inner.GetFieldType(i);

        public override object GetValue(int i)
        {
            var v = _inner.GetValue(i);
            return v is long && IsComputedInt(i) ? (object)Convert.ToInt32(v) : v;
        }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++) values[i] = GetValue(i);
            return n;
        }

        public override DataTable GetSchemaTable()
        {
            var schema = _inner.GetSchemaTable();
            if (schema == null) return null;
            foreach (DataRow row in schema.Rows)
            {
                var i = Convert.ToInt32(row["ColumnOrdinal"]);
                if (IsComputedInt(i)) row["DataType"] = typeof(int);
            }
            return schema;
        }

        /// <summary>
        /// GetInt32 here runs whatever the column holds through Convert.ToInt32, so longs, doubles
        /// and numeric strings all pass. SQL Server Compact's reader does no conversion and throws
        /// when the value is not already an int.
        /// </summary>
        public override int GetInt32(int i) => Convert.ToInt32(_inner.GetValue(i));
        public override object this[int i] => GetValue(i);
        public override object this[string name] => GetValue(GetOrdinal(name));
        public override int Depth => _inner.Depth;
        public override int FieldCount => _inner.FieldCount;
        public override bool HasRows => _inner.HasRows;
        public override bool IsClosed => _inner.IsClosed;
        public override int RecordsAffected => _inner.RecordsAffected;
        public override bool GetBoolean(int i) => _inner.GetBoolean(i);
        public override byte GetByte(int i) => _inner.GetByte(i);
        public override long GetBytes(int i, long offset, byte[] buffer, int bufferOffset, int length) => _inner.GetBytes(i, offset, buffer, bufferOffset, length);
        public override char GetChar(int i) => _inner.GetChar(i);
        public override long GetChars(int i, long offset, char[] buffer, int bufferOffset, int length) => _inner.GetChars(i, offset, buffer, bufferOffset, length);
        public override string GetDataTypeName(int i) => _inner.GetDataTypeName(i);
        public override DateTime GetDateTime(int i) => _inner.GetDateTime(i);
        public override decimal GetDecimal(int i) => _inner.GetDecimal(i);
        public override double GetDouble(int i) => _inner.GetDouble(i);
        public override IEnumerator GetEnumerator() => new DbEnumerator(this, false);
        public override float GetFloat(int i) => _inner.GetFloat(i);
        public override Guid GetGuid(int i) => _inner.GetGuid(i);
        public override short GetInt16(int i) => _inner.GetInt16(i);
        public override long GetInt64(int i) => _inner.GetInt64(i);
        public override string GetName(int i) => _inner.GetName(i);
        public override int GetOrdinal(string name) => _inner.GetOrdinal(name);
        public override string GetString(int i) => _inner.GetString(i);
        public override bool IsDBNull(int i) => _inner.IsDBNull(i);
        public override bool NextResult() => _inner.NextResult();
        public override bool Read() => _inner.Read();
        public override void Close() => _inner.Close();

        protected override void Dispose(bool disposing)
        {
            if (disposing) _inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
