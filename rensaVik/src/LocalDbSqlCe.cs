/*
 * Wraps a single SQL Server Compact connection to an .sdf file and creates the zprava table when
 * the file did not exist before opening. Every command runs under one lock on the shared
 * connection. GetTable returns an editable DataTable and remembers which database table its query
 * read. SubmitChanges later turns each added, modified or deleted row into an insert, update or
 * delete inside one transaction and then accepts the changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace eZpravaLocalDb
{
	/// <summary>
	/// Lokální databáze SQL CE (soubor .sdf) se zprávami účtu: tabulka zprava, sdílené spojení a
	/// tabulky, které lze upravit a uložit zpět (SubmitChanges).
	/// </summary>
	public class LocalDbSqlCe : IDisposable
	{
		protected readonly object _locker = new object();
		SqlCeConnection _connection;
		/// <summary>
		/// Maps each editable DataTable to the table name parsed from its query. Entries stay until
		/// ForgetTable is called or SubmitChanges runs with forget set.
		/// </summary>
		readonly Dictionary<DataTable, string> _tables = new Dictionary<DataTable, string>();

		/// <summary>
		/// Otevře databázi, chybí-li soubor, vytvoří ho s tabulkou zprava.
		/// </summary>
		public void Open(string path)
		{
			lock (_locker)
			{
				// Checked before the connection is opened, so the schema is created only for a
				// file that did not exist.
				bool exists = File.Exists(path);
				_connection = new SqlCeConnection("Data Source=" + path);
				_connection.Open();
				if (!exists)
					ExecuteCommand(@"
CREATE TABLE [zprava](
	[id] uniqueidentifier NOT NULL PRIMARY KEY,
	[odesilatel] nchar(8),
	[prijemce] nchar(8),
	[predmet] nvarchar(50),
	[rc] nvarchar(10),
	[jmeno] nvarchar(50),
	[prijmeni] nvarchar(50),
	[datum_odeslani] datetime,
	[datum_doruceni] datetime,
	[stav] tinyint,
	[typ] tinyint NOT NULL,
	[prilohy] nvarchar(200)
)");
			}
		}

		/// <summary>
		/// Null se ukládá jako DBNull.
		/// </summary>
		protected static object _(object o)
		{
			return o ?? DBNull.Value;
		}

		SqlCeCommand CreateCommand(string sql, SqlParameter[] parameters)
		{
			var cmd = new SqlCeCommand(sql, _connection);
			// SqlParameter arguments are copied by name and value into SqlCeParameters; other
			// properties, such as type, are not carried over.
			foreach (var p in parameters)
				cmd.Parameters.Add(new SqlCeParameter(p.ParameterName, p.Value));
			return cmd;
		}

		public int ExecuteCommand(string sql, params SqlParameter[] parameters)
		{
			lock (_locker)
				using (var cmd = CreateCommand(sql, parameters))
					return cmd.ExecuteNonQuery();
		}

		public DataTable GetTableReadonly(string sql, params SqlParameter[] parameters)
		{
			lock (_locker)
				using (var cmd = CreateCommand(sql, parameters))
				using (var reader = cmd.ExecuteReader())
				{
					var t = new DataTable();
					t.Load(reader);
					return t;
				}
		}

		/// <summary>
		/// Tabulka dotazu nad jednou tabulkou DB, jejíž nové, změněné a smazané řádky uloží
		/// SubmitChanges (řádky se hledají podle sloupce id).
		/// </summary>
		public DataTable GetTable(string sql, params SqlParameter[] parameters)
		{
			var t = GetTableReadonly(sql, parameters);
			foreach (DataColumn c in t.Columns)
				c.ReadOnly = false;
			lock (_locker)
				_tables[t] = Regex.Match(sql, @"\bfrom\s+\[?(\w+)", RegexOptions.IgnoreCase).Groups[1].Value;
			return t;
		}

		public void ForgetTable(DataTable t)
		{
			lock (_locker)
				_tables.Remove(t);
		}

		public void SubmitChanges(DataTable t, bool forget)
		{
			lock (_locker)
			{
				// Throws KeyNotFoundException for a table that did not come from GetTable or was
				// already forgotten.
				string table = _tables[t];
				using (var tr = _connection.BeginTransaction())
				{
					foreach (DataRow r in t.Rows.Cast<DataRow>().ToArray())
					{
						var cols = t.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
						string sql = null;
						if (r.RowState == DataRowState.Added)
							sql = "insert into " + table + " (" + string.Join(", ", cols) + ") values (" + string.Join(", ", cols.Select(c => "@" + c)) + ")";
						else if (r.RowState == DataRowState.Modified)
							sql = "update " + table + " set " + string.Join(", ", cols.Select(c => c + "=@" + c)) + " where id=@id";
						else if (r.RowState == DataRowState.Deleted)
							sql = "delete from " + table + " where id=@id";
						// Unchanged rows produce no command.
						if (sql == null)
							continue;
						using (var cmd = new SqlCeCommand(sql, _connection, (SqlCeTransaction)tr))
						{
							foreach (var c in cols)
								cmd.Parameters.Add(new SqlCeParameter(c, r.RowState == DataRowState.Deleted ? r[c, DataRowVersion.Original] : r[c]));
							cmd.ExecuteNonQuery();
						}
					}
					tr.Commit();
				}
				// After the commit, AcceptChanges clears the row states, so a second submit sends
				// nothing. If a command throws, the transaction is disposed without a commit and
				// the row states are kept.
				t.AcceptChanges();
				if (forget)
					ForgetTable(t);
			}
		}

		public void Dispose()
		{
			lock (_locker)
				_connection?.Dispose();
		}
	}
}
