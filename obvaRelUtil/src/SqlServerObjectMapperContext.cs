/*
 * Provides the SQL Server implementations of the base context's factory methods: opened
 * connections, commands, parameters and bulk copy. Each one is built from SqlClient types and the
 * inherited ConnectionString.
 */
using System.Data;
using System.Dynamic;
using System.Data.Common;

using System.Data.SqlClient;

namespace obvaRel.Util
{
	public class SqlServerObjectMapperContext : SqlObjectMapperContext
	{
		/// <summary>
		/// Returns an already opened connection; the caller must dispose it.
		/// </summary>
		public override DbConnection GetOpenedConnection()
		{
			SqlConnection conn = new SqlConnection(ConnectionString);
			conn.Open();
			return conn;
		}
		public override DbCommand GetCommand(string sql = null, DbConnection conn = null, DbTransaction t = null)
		{
			// A non-SqlClient connection or transaction throws InvalidCastException; null values
			// pass through as null.
			return new SqlCommand(sql, (SqlConnection)conn, (SqlTransaction)t);
		}
		public override DbParameter GetParameter(string name = null, object value = null)
		{
			return new SqlParameter()
			{
				ParameterName = name,
				Value = value
			};
		}
		/// <summary>
		/// The placeholder only carries the destination table and column mappings. A new
		/// SqlBulkCopy on its own connection does the write, outside any caller transaction.
		/// </summary>
		public override void WriteToServer(SqlBulkCopy placeholder, DataTable dt)
		{
			using (var sqlBulkCopy = new SqlBulkCopy(ConnectionString))
			{
				sqlBulkCopy.DestinationTableName = placeholder.DestinationTableName;
				foreach (SqlBulkCopyColumnMapping col in placeholder.ColumnMappings)
					sqlBulkCopy.ColumnMappings.Add(col.SourceColumn, col.DestinationColumn);
				sqlBulkCopy.WriteToServer(dt);
			}
		}
	}
}
