/*
 * Keeps a local SQL database of sent and received messages plus a table of file-sending errors.
 * Migrate brings the schema up to date. Each index, the chyba table and the two icp_*_ds columns
 * are first looked up in INFORMATION_SCHEMA, so repeated runs change nothing. SaveMessage either
 * inserts a new message row or, for a delivery confirmation, stamps the delivery date on the
 * parent row. LogFileSendingError writes one chyba row per recipient while holding _locker.
 * SaveMessage writes the icp_prijemce_ds and icp_odesilatel_ds columns, so Migrate must have run
 * before it.
 */
using System;
using System.Linq;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using eZpravaLocalDb;
using fenbeLix;
using obvaRel.Util;
using System.Diagnostics;

namespace rensaVik
{
	/// <summary>
	/// Vytvoří a naimplementuje strukturu lokální DB pro uchování posledních zpráv.
	/// </summary>
	public class LocalDbApi : LocalDbSqlCe
	{
		/// <summary>
		/// Returns true when INFORMATION_SCHEMA.indexes has any row for this table and column. Any
		/// index on the column counts, whatever its name.
		/// </summary>
		private bool IndexExists(string colName, string tableName)
		{
			var sql = "SELECT * FROM INFORMATION_SCHEMA.indexes where table_name=@table_name and column_name=@column_name";
			var dt = GetTableReadonly(sql,
				new SqlParameter("table_name", tableName),
				new SqlParameter("column_name", colName)
			);
			return dt.Rows.Count > 0;
		}

		/// <summary>
		/// Same lookup as IndexExists but against INFORMATION_SCHEMA.COLUMNS; the table defaults to
		/// zprava.
		/// </summary>
		private bool ColExists(string colName, string tableName = "zprava")
		{
			var sql = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS where table_name=@table_name and column_name=@column_name";
			var dt = GetTableReadonly(sql,
				new SqlParameter("table_name", tableName),
				new SqlParameter("column_name", colName)
			);
			return dt.Rows.Count > 0;
		}

		/// <summary>
		/// The index is named idx_{colName}, for example idx_rc for column rc. It is skipped when
		/// any index already covers the column, which makes repeated Migrate calls no-ops.
		/// </summary>
		private void CreateIndex(string colName, string tableName = "zprava")
		{
			if (!IndexExists(colName, tableName))
			{
				ExecuteCommand($"CREATE INDEX idx_{colName} ON {tableName} ({colName} ASC)");
				Trace.WriteLine($"LocalDbApi.Migrate: created index idx_{colName}");
			}
		}

		/// <summary>
		/// The order matters: AddChybaTable must create chyba before an index can be put on
		/// chyba.cas_udalosti.
		/// </summary>
		public void Migrate()
		{
			CreateIndex("prilohy");
			CreateIndex("prijemce");
			CreateIndex("odesilatel");
			CreateIndex("datum_odeslani");
			CreateIndex("datum_doruceni");
			CreateIndex("jmeno");
			CreateIndex("prijmeni");
			CreateIndex("rc");
			AddChybaTable();
			CreateIndex("cas_udalosti", "chyba");
			AddIcpPrijemceDs();
		}

		/// <summary>
		/// Only the presence of icp_prijemce_ds is checked. When it is missing, both columns and
		/// both indexes are added together.
		/// </summary>
		private void AddIcpPrijemceDs()
		{
			if (!ColExists("icp_prijemce_ds"))
			{
				ExecuteCommand("ALTER TABLE zprava ADD COLUMN icp_prijemce_ds nchar(8)");
				ExecuteCommand("ALTER TABLE zprava ADD COLUMN icp_odesilatel_ds nchar(8)");
				CreateIndex("icp_prijemce_ds");
				CreateIndex("icp_odesilatel_ds");
			}
		}

		private void AddChybaTable()
		{
			// An empty result means the chyba table does not exist yet. Its column widths (rc 10,
			// predmet/jmeno/prijmeni 50, exception 255) are the limits LogFileSendingError trims
			// to.
			var dt = GetTableReadonly("SELECT * FROM INFORMATION_SCHEMA.TABLES where table_name='chyba'");
			if (dt.Rows.Count == 0)
			{
				ExecuteCommand(@"
CREATE TABLE [chyba](
	[id] uniqueidentifier NOT NULL PRIMARY KEY,
	[odesilatel] nchar(8),
	[prijemce] nchar(8),
	[predmet] nvarchar(50),
	[rc] nvarchar(10),
	[jmeno] nvarchar(50),
	[prijmeni] nvarchar(50),
	[cas_udalosti] datetime,
	[datum_doruceni] datetime,
	[typ] tinyint NOT NULL,
	[path] nvarchar(255),
	[exception] nvarchar(255)
)");
			}
		}

		public void LogFileSendingError(string icpPrijemce, FileSendingException e)
		{
			lock (_locker)
			{
				// The always-false filter returns no rows but still gives a DataTable with chyba's
				// columns, used to build the new row.
				DataTable dt = GetTable("select * from chyba where 1=0");
				var dr = dt.NewRow();
				dr["id"] = Guid.NewGuid();
				dr["typ"] = (int)e.Typ;
				dr["prijemce"] = icpPrijemce;
				dr["path"] = _(e.Path);
				dr["cas_udalosti"] = DateTime.Now;
				// Only the inner exception's text is stored, cut to the 255 characters of the
				// exception column; without an inner exception the column stays unset.
				if (e.InnerException != null) dr["exception"] = e.InnerException.ToString().TrimLength(255);
				if (e.Info != null)
				{
					// rc is assigned only when present; the other Info strings are trimmed when
					// non-null and then passed through _.
					if (e.Info.RC != null) dr["rc"] = e.Info.RC.TrimLength(10);
					dr["predmet"] = _(e.Info.Nazev?.TrimLength(50));
					dr["jmeno"] = _(e.Info.Jmeno?.TrimLength(50));
					dr["prijmeni"] = _(e.Info.Prijmeni?.TrimLength(50));
				}
				dt.Rows.Add(dr);
				SubmitChanges(dt, true);
			}
		}

		/// <summary>
		/// Writes one chyba row per recipient ICP, for example three rows for three recipients, or
		/// a single row with a null prijemce when the list is empty. Any failure while logging is
		/// written to the trace and not rethrown.
		/// </summary>
		public void LogFileSendingError(FileSendingException e)
		{
			try
			{
				if (e.IcpPrijemci.Any())
				{
					foreach (var icp in e.IcpPrijemci)
					{
						LogFileSendingError(icp, e);
					}
				}
				else
				{
					LogFileSendingError(null, e);
				}
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.ToString());
			}
		}

		/// <summary>
		/// Sets the state to Odeslano and stamps the current local time. An unknown id updates
		/// nothing and raises no error.
		/// </summary>
		public void MarkMessageAsSent(Guid id)
		{
			ExecuteCommand("update zprava set datum_odeslani=@datum_odeslani, stav=@stav where id=@id",
				new SqlParameter("datum_odeslani", DateTime.Now),
				new SqlParameter("stav", (int)StavZpravy.Odeslano),
				new SqlParameter("id", id)
			);
		}

		public void SaveMessage(Zprava z)
		{
			Trace.WriteLine("LocalDbApi.SaveMessage: " + z);

			// A delivery confirmation is not stored as a message of its own; it only updates its
			// parent, found by ParentId.
			if (z.Typ == TypZpravy.PotvrzeniDoruceni)
			{
				var id = z.ParentId;
				Trace.WriteLine("LocalDbApi.SaveMessage PotvrzeniDoruceni pro: " + id);
				// zpráva je potvrzení doručení
				try
				{
					// The "datum_doruceni is null" condition keeps the first confirmation's time.
					// Later confirmations for the same parent match no row. The confirmation's
					// send time is used as the delivery time.
					ExecuteCommand("update zprava set datum_doruceni=@datum_doruceni where id=@id and datum_doruceni is null",
						new SqlParameter("datum_doruceni", z.DatumOdeslani),
						new SqlParameter("id", id)
					);
				}
				catch (Exception e)
				{
					Trace.TraceWarning(e.ToString());
				}
			}
			else
			{
				// The lookup by id is both the duplicate check and the source of the table schema
				// for the new row.
				var dt = GetTable("select * from zprava where id=@id", new SqlParameter("id", z.Id));
				if (dt.Rows.Count > 0)
				{
					Trace.TraceInformation("Message already stored in DB: " + z);
					// already stored
					ForgetTable(dt);
				}
				else
				{
					var dr = dt.NewRow();
					var p = z.Prijemce;
					// A null category becomes an empty string, and anything longer than 50
					// characters is cut to its first 50.
					var cat = z.Kategorie ?? "";
					if (cat.Length > 50) cat = cat.Substring(0, 50);

					dr["id"] = z.Id;
					dr["odesilatel"] = z.Odesilatel.Icp;
					dr["prijemce"] = p.Icp;
					dr["predmet"] = _(cat);
					dr["rc"] = _(z.Rc);
					dr["jmeno"] = _(z.Jmeno);
					dr["prijmeni"] = _(z.Prijmeni);
					dr["datum_odeslani"] = _(z.DatumOdeslani);
					dr["datum_doruceni"] = _(z.DatumDoruceni);
					dr["stav"] = _(z.Stav);
					dr["typ"] = _(z.Typ);
					dr["icp_prijemce_ds"] = z.IcpPrijemceDs;
					dr["icp_odesilatel_ds"] = z.IcpOdesilatelDs;
					// Attachment names are joined with ':'. A joined string longer than 200
					// characters, say 260, is cut to its first 199 characters plus ':', so exactly
					// 200 are stored.
					var prilohy = string.Join(":", z.Prilohy.Select(o => o.Nazev).ToArray());
					if (prilohy.Length > 200) prilohy = prilohy.Substring(0, 199) + ":";
					dr["prilohy"] = prilohy;
					dt.Rows.Add(dr);
					SubmitChanges(dt, true);
				}
			}
		}
	}
}
