// Stand-in for ErikEJ's SqlCeBulkCopy (not served; it is built on SQL Server Compact): copies a
// DataTable's rows into an SQLite table through SqlCeConnection, in one transaction.
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Linq;

namespace ErikEJ.SqlCe
{
    public class SqlCeBulkCopyColumnMappingCollection : List<KeyValuePair<string, string>>
    {
        public void Add(string sourceColumn, string destinationColumn)
        {
            Add(new KeyValuePair<string, string>(sourceColumn, destinationColumn));
        }
    }

    public class SqlCeBulkCopy
    {
        readonly string _connectionString;

        public SqlCeBulkCopy(string connectionString)
        {
            _connectionString = connectionString;
        }

        public string DestinationTableName { get; set; }

        public SqlCeBulkCopyColumnMappingCollection ColumnMappings { get; } = new SqlCeBulkCopyColumnMappingCollection();

        /// <summary>
        /// Without mappings every column of the table goes to the column of the same name.
        /// </summary>
        public void WriteToServer(DataTable table)
        {
            var map = ColumnMappings.Count > 0
                ? ColumnMappings.ToList()
                : table.Columns.Cast<DataColumn>().Select(c => new KeyValuePair<string, string>(c.ColumnName, c.ColumnName)).ToList();
            var sql = "INSERT INTO [" + DestinationTableName + "] (" + string.Join(", ", map.Select(m => "[" + m.Value + "]"))
                + ") VALUES (" + string.Join(", ", map.Select((m, i) => "@p" + i)) + ")";

            using (var conn = new SqlCeConnection(_connectionString))
            {
                conn.Open();
                using (var t = (SqlCeTransaction)conn.BeginTransaction())
                {
                    foreach (DataRow row in table.Rows)
                    {
                        using (var cmd = new SqlCeCommand(sql, conn, t))
                        {
                            for (int i = 0; i < map.Count; i++)
                                cmd.Parameters.AddWithValue("@p" + i, row[map[i].Key]);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    t.Commit();
                }
            }
        }
    }
}
