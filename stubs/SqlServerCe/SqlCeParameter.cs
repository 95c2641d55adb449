// Stand-in for SQL Server Compact's SqlCeParameter (not served, Windows-only): holds name and
// value until its SqlCeCommand hands them to SQLite.
using System.Data;
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    public class SqlCeParameter : DbParameter
    {
        public SqlCeParameter() { }

        public SqlCeParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
        public override void ResetDbType() { }
    }
}
