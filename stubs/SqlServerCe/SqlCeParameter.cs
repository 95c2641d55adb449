// Stand-in for SQL Server Compact's SqlCeParameter (not served, Windows-only): holds name and
// value until its SqlCeCommand hands them to SQLite.
using System.Data;
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    public class SqlCeParameter : DbParameter
    {
        DbType? _dbType;

        public SqlCeParameter() { }

        public SqlCeParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public override DbType DbType { get { return _dbType ?? DbType.Object; } set { _dbType = value; } }
        internal bool HasDbType => _dbType.HasValue;
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
        public override void ResetDbType() { _dbType = null; }
    }
}
