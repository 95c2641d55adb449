/*
 * Renders the account's web pages as HTML strings: message lists, search, statistics, failed
 * files, and a single message with its attachments. Each page method builds a SQL query over the
 * local database and passes it to GetHtmlTable. GetHtmlTable limits the rows with top, counts all
 * matches for the paging links, and renders cells through MapColumn and MapCell. GetHtml then
 * wraps the result in the shared head, header and menu. The account's Icp, read once in the
 * constructor, scopes the list and statistics queries, while message bodies and attachments come
 * from the runner's file message store by message id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Globalization;
using System.Diagnostics;
using obvaRel.Util;
using fenbeLix;
using System.IO;
using System.Text.RegularExpressions;
using System.Net;

namespace rensaVik {
	public class AccountWebServer {
		/// <summary>
		/// Page size for GetHtmlTable, and also the match count above which paging links appear.
		/// </summary>
		const int ItemsPerPage = 1000;
		/// <summary>
		/// Rows whose name fields are null are kept explicitly, because in SQL a null compared with
		/// != is not true and the row would otherwise drop out of the lists.
		/// </summary>
		const string NotWatchDog = "(prijmeni is null or prijmeni!='Dog') and (jmeno is null or jmeno!='Watch')";
		/// <summary>
		/// Selects the rows shown only on the watchdog page; the received and sent lists exclude
		/// them through NotWatchDog.
		/// </summary>
		const string WatchDog = "prijmeni='Dog' and jmeno='Watch'";
		public AccountRunner _ar;
		/// <summary>
		/// Account code copied from the runner's account at construction and inserted into the list
		/// and statistics queries.
		/// </summary>
		string _icp;

		public AccountWebServer(AccountRunner ar) {
			_ar = ar;
			_icp = _ar.Ucet.Icp;
		}

		/// <summary>
		/// Maps database column names to table header texts; any column not listed keeps its own
		/// name as header.
		/// </summary>
		string MapColumn(string columnName) {
			switch(columnName) {
				case "id": return "Akce";
				case "odesilatel": return "Odesílatel";
				case "prijemce": return "Příjemce";
				case "predmet": return "Předmět";
				case "rc": return "RČ";
				case "jmeno": return "Jméno";
				case "prijmeni": return "Příjmení";
				case "datum_odeslani": return "Datum odeslání";
				case "datum_doruceni": return "Datum doručení";
				case "prilohy": return "Přílohy";
				case "cas_udalosti": return "Čas události";
				case "exception": return "Popis chyby";
				case "path": return "Soubor";
				case "pocet_zprav": return "Počet zpráv";
				default: return columnName;
			}
		}

		/// <summary>
		/// Returns ready HTML for one cell. Ids become a link to zprava/{id} that opens a popup,
		/// and sender and recipient codes are shown with the account name when the directory knows
		/// them. Other values are HTML-encoded.
		/// </summary>
		string MapCell(string columnName, object obj) {
			if(columnName == "id") {
				return "<a class=\"table-action\" href=zprava/" + obj + " target=blank onclick=\"window.open(this.href, 'mywin', 'left=20,top=20,width=800,height=500,toolbar=0,resizable=1,scrollbars=1'); return false;\">Zobrazit</a>";
			} else if(columnName == "odesilatel" || columnName == "prijemce") {
				string icp = "" + obj;
				Ucet ucet = AccountDirectory.Instance.GetUcetByIcpOrNull(icp);
				if(ucet == null)
					return icp;
				return ucet.Icp + " " + ucet.Jmeno;
			} else if(columnName == "prilohy") {
				string s = "" + obj;
				// The attachment list is colon-separated, and a trailing colon marks it as cut
				// off: "a.pdf:b.xml:" becomes "a.pdf, b.xml...".
				if(s.EndsWith(":")) {
					s = s.TrimEnd(':');
					s += "...";
				}
				return WebUtility.HtmlEncode(s.Replace(":", ", "));
			} else if(columnName == "path") {
				string path = "" + obj;
				string fileName = Path.GetFileName(path);
				// The whole path is escaped into the chybny_soubor link and shown as the tooltip,
				// while the link text is only the file name.
				return "<a title=\"" + path + "\" class=\"table-action\" href=chybny_soubor/" + Uri.EscapeDataString(path) + " target=blank onclick=\"window.open(this.href, 'mywin', 'left=20,top=20,width=800,height=500,toolbar=0,resizable=1,scrollbars=1'); return false;\">" + fileName + "</a>";
			} else {
				return WebUtility.HtmlEncode("" + obj);
			}
		}

		/// <summary>
		/// Null input yields an empty array, so GetTableReadonly can always be given a parameter
		/// list.
		/// </summary>
		static SqlParameter[] CreateParameters(Dictionary<string, object> parameters) {
			if(parameters == null)
				return new SqlParameter[0];
			return parameters.Select(o => new SqlParameter { ParameterName = o.Key, Value = o.Value }).ToArray();
		}

		/// <summary>
		/// startVar is the 1-based number of the first row to show, or -1 for an unpaged table. The
		/// query is cut at the end of the requested page: startVar 1001 gives top (2000), and the
		/// renderer gets offset 1000 and page size 1000.
		/// </summary>
		string GetHtmlTable(string sql, int startVar = 1, Dictionary<string, object> parameters = null) {
			LocalDbApi db = _ar.Db;
			// For startVar -1 the limit works out to 1000 + (-1) - 1 = 998 rows.
			var sqlLimit = sql.Replace("select", "select top (" + (ItemsPerPage + startVar - 1) + ")");
			Trace.WriteLine("AccountWebServer.GetHtmlTable: " + sqlLimit);
			DataTable t = db.GetTableReadonly(sqlLimit, CreateParameters(parameters));
			if(startVar == -1) {//startVar -1 znamená tabulku bez stránkování
				return "<div class=\"table-container\">" + HtmlUtil.GetHtmlTableString(t, MapColumn, MapCell, 0, int.MaxValue) + "</div>";
			}

			int begin = startVar - 1;
			// The total reuses the same query and parameters. The select list becomes count(*),
			// and order by is removed because the ordered column is not valid in a query that only
			// aggregates.
			string p = Regex.Replace(sql, "select .+? from", "select count(*)pocet from");
			p = Regex.Replace(p, "order by .+", "", RegexOptions.Singleline);
			int pocetZprav = (int)db.GetTableReadonly(p, CreateParameters(parameters)).Rows[0][0];
			double countPages = Math.Ceiling(((double)t.Rows.Count) / ItemsPerPage);
			string paging = "";

			if(pocetZprav > ItemsPerPage) {

				int start = 0;
				int end2 = 0;
				// With 2500 matches the loop yields the ranges 1-1000, 1001-2000 and 2001-2500.
				// Each link passes its first row as start, and the range whose first row equals
				// startVar is written as plain text to mark the current page.
				for(start = 0; start < pocetZprav; ) {
					end2 = start + 1;

					//v případě, že rozdíl zprávy je menší jak tisíc => ukonči while
					if(start + ItemsPerPage > pocetZprav) {
						start = pocetZprav;
					} else {
						start = start + ItemsPerPage;
					}

					//případ zda tam stránkování nepatří a pokud ano tak jestli se jedná o current
					if(end2 == startVar) paging += "" + end2 + "-" + start + " ";
					else paging += "<a class=\"paging-range\" href=?start=" + end2 + ">" + end2 + "-" + start + "</a> ";
				}
			}
			paging = "<div class=\"paging\">" + paging + "</div>";

			return paging + "<div class=\"table-container\">" + HtmlUtil.GetHtmlTableString(t, MapColumn, MapCell, begin, ItemsPerPage) + "</div>";
		}

		string GetDsPrijemceOdesilatelFiltr(string[] filtrIcp, Dictionary<string, object> parameters) {
			if(filtrIcp == null || filtrIcp.Length == 0)
				return null;
			string s = LinqUtil.Join(filtrIcp.Select((o, i) => "@icp" + i), ",");
			for(int i = 0; i < filtrIcp.Length; i++)
				parameters["icp" + i] = filtrIcp[i] ?? "";
			return " and (icp_prijemce_ds in (" + s + ") or icp_odesilatel_ds in (" + s + "))";
		}

		/// <summary>
		/// Lists the received messages of this account, newest first, without watchdog rows,
		/// optionally narrowed by filtrIcp.
		/// </summary>
		public string GetPrijatePage(int start, string[] filtrIcp = null) {
			var parameters = new Dictionary<string, object>();
			string filtr = GetDsPrijemceOdesilatelFiltr(filtrIcp, parameters);
			string tbl = GetHtmlTable("select id, odesilatel, predmet, rc, jmeno, prijmeni, datum_odeslani, datum_doruceni, prilohy from zprava where typ=" + (int)TypZpravy.Datova + " and prijemce='" + _icp + "' and " + NotWatchDog + filtr + " order by datum_odeslani desc", start, parameters);
			string html = GetHtml("Doručené zprávy", "dorucene", tbl);
			return html;
		}

		/// <summary>
		/// Lists the sent messages of this account, newest first, without watchdog rows, optionally
		/// narrowed by filtrIcp.
		/// </summary>
		public string GetOdeslanePage(int start, string[] filtrIcp = null) {
			var parameters = new Dictionary<string, object>();
			string filtr = GetDsPrijemceOdesilatelFiltr(filtrIcp, parameters);
			string tbl = GetHtmlTable("select id, prijemce, predmet, rc, jmeno, prijmeni, datum_odeslani, datum_doruceni, prilohy from zprava where typ=" + (int)TypZpravy.Datova + " and odesilatel='" + _icp + "' and " + NotWatchDog + filtr + " order by datum_odeslani desc", start, parameters);
			string html = GetHtml("Odeslané zprávy", "odeslane", tbl);
			return html;
		}

		/// <summary>
		/// Lists the sent messages that have no delivery date. This query has no NotWatchDog
		/// clause, so watchdog rows appear here too.
		/// </summary>
		public string GetOdeslaneBezDorucenkyPage(int start, string[] filtrIcp = null) {
			var parameters = new Dictionary<string, object>();
			string filtr = GetDsPrijemceOdesilatelFiltr(filtrIcp, parameters);
			string tbl = GetHtmlTable("select id, prijemce, predmet, rc, jmeno, prijmeni, datum_odeslani, datum_doruceni, prilohy from zprava where typ=" + (int)TypZpravy.Datova + " and datum_doruceni is null and odesilatel='" + _icp + "' " + filtr + " order by datum_odeslani desc", start, parameters);
			string html = GetHtml("Odeslané zprávy bez doručenky", "odeslane_bez_dorucenky", tbl);
			return html;
		}

		/// <summary>
		/// Shows only the rows matched by WatchDog that this account sent or received.
		/// </summary>
		public string GetWatchDogPage(int start) {
			string tbl = GetHtmlTable("select id, odesilatel, prijemce, predmet, rc, jmeno, prijmeni, datum_odeslani, datum_doruceni, prilohy from zprava where typ=" + (int)TypZpravy.Datova + " and (odesilatel='" + _icp + "' or prijemce='" + _icp + "') and " + WatchDog + " order by datum_odeslani desc", start);
			string html = GetHtml("Watchdog", "watchdog", tbl);
			return html;
		}

		/// <summary>
		/// Combines the monitor's own table with two unpaged tables that count messages per sender
		/// and per recipient other than this account, largest counts first.
		/// </summary>
		public string GetStatsPage() {

			string statistika = "<div class=\"row\"><div class=\"column\">" + _ar.Monitor.GetHtmlTable() + "</div></div>"
				+ "<div class=\"row\"><div class=\"column\">" + GetHtmlTable("select odesilatel,count(*) pocet_zprav from zprava where odesilatel!='" + _icp + "' group by odesilatel order by pocet_zprav desc", -1) + "</div>"
				+ "<div class=\"column\">" + GetHtmlTable("select prijemce,count(*) pocet_zprav from zprava where prijemce!='" + _icp + "' group by prijemce order by pocet_zprav desc", -1) + "</div></div>";

			string html = GetHtml("Statistiky", "stats", statistika);
			return html;
		}

		/// <summary>
		/// Each non-blank field adds one condition, and the conditions are joined with and. The
		/// attachment text matches anywhere in prilohy, while rc, sender and recipient match as
		/// prefixes.
		/// </summary>
		public string GetHledatPage(int start, string rc, string odesilatel, string prijemce, string datumOd, string datumDo, string priloha) {
			//vytvoření pole k propojení vyplněných polí ve VS
			List<string> where = new List<string>();
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			if(!string.IsNullOrWhiteSpace(priloha)) {
				where.Add("prilohy like @priloha");
				parameters["priloha"] = "%" + priloha.Trim() + "%";
			}

			if(!string.IsNullOrWhiteSpace(rc)) {
				where.Add("rc like @rc");
				parameters["rc"] = rc.Trim() + "%";
			}

			if(!string.IsNullOrWhiteSpace(odesilatel)) {
				where.Add("odesilatel like @odesilatel");
				parameters["odesilatel"] = odesilatel.Trim() + "%";
			}

			if(!string.IsNullOrWhiteSpace(prijemce)) {
				where.Add("prijemce like @prijemce");
				parameters["prijemce"] = prijemce.Trim() + "%";
			}

			if(!string.IsNullOrWhiteSpace(datumOd)) {
				// Dates take a one- or two-digit day and month and a four-digit year. ParseExact
				// throws FormatException for any other form, which fails the whole request.
				DateTime? dtOd = DateTime.ParseExact(datumOd.Trim(), "d.M.yyyy", CultureInfo.InvariantCulture);
				where.Add("datum_odeslani>='" + dtOd.Value.ToString("yyyy-MM-dd") + "'");
			}

			if(!string.IsNullOrWhiteSpace(datumDo)) {
				DateTime? dtDo = DateTime.ParseExact(datumDo.Trim(), "d.M.yyyy", CultureInfo.InvariantCulture);
				where.Add("datum_odeslani<='" + dtDo.Value.ToString("yyyy-MM-dd") + "'");
			}

			//formulář z výpisem tabulky a tlačítkem na odeslání

			var search = "<p>"
				+ "<form action=hledat method=get>"
				+ "<table class=\"table-search\">"
				+ "<tr><td class=\"td-search-label\">RČ:<td class=\"td-search-input\"><input name=rc value=\"" + WebUtility.HtmlEncode(rc) + "\"> "
				+ "<tr><td class=\"td-search-label\">IČP odesílatel:<td class=\"td-search-input\"><input name=odesilatel value=\"" + WebUtility.HtmlEncode(odesilatel) + "\"> "
				+ "<tr><td class=\"td-search-label\">IČP příjemce:<td class=\"td-search-input\"><input name=prijemce value=\"" + WebUtility.HtmlEncode(prijemce) + "\"> "
				+ "<tr><td class=\"td-search-label\">Od (den.mes.rok):<td class=\"td-search-input\"><input name=datumOd value=\"" + WebUtility.HtmlEncode(datumOd) + "\"> "
				+ "<tr><td class=\"td-search-label\">Do (den.mes.rok):<td class=\"td-search-input\"><input name=datumDo value=\"" + WebUtility.HtmlEncode(datumDo) + "\"> "
				+ "<tr><td class=\"td-search-label\">Příloha:<td class=\"td-search-input\"><input name=priloha value=\"" + WebUtility.HtmlEncode(priloha) + "\"> "
				+ "</table>"
				+ "<div class=\"navbar\"><input class=\"navitem search-button\" type=submit value=Hledat></div>"
				+ "</form>";

			// With no criteria only the form is shown, so an empty search never lists the table.
			if(where.Count > 0) {
				search += GetHtmlTable("select id, odesilatel, prijemce, predmet, rc, jmeno, prijmeni, datum_odeslani, datum_doruceni, prilohy from zprava where " + String.Join(" and ", where.ToArray()) + " order by datum_odeslani desc", start, parameters);
			}

			var html = GetHtml("Hledat", "hledat", search);

			return html;
		}

		public string GetChybneSoubory(int start) {
			// Lists the failed files recorded in the chyba table, newest event first; the path
			// column links to GetChybnySoubor.
			string tbl = GetHtmlTable("select path, prijemce, predmet, rc, jmeno, prijmeni, cas_udalosti, exception from chyba order by cas_udalosti desc", start);
			string html = GetHtml("Chybné soubory", "chybne_soubory", tbl);
			return html;
		}

		string GetTextAsHtml(string s) {
			return "<meta content=\"text/html; charset=utf-8\" http-equiv=\"Content-Type\" />" + ("<pre>" + s + "</pre>");
		}

		/// <summary>
		/// Returns either an HTML string or the raw bytes of the file, depending on its type.
		/// </summary>
		public object GetChybnySoubor(string fileName) {
			string path = null;
			// A rooted path is accepted only inside the failed or processed directory, as judged
			// by FileUtil.IsPathSubfolder.
			if(Path.IsPathRooted(fileName)) {
				string fullPath = Path.GetFullPath(fileName);
				bool patriMezi = FileUtil.IsPathSubfolder(_ar.DirFailed, fullPath)
					|| FileUtil.IsPathSubfolder(_ar.DirProcessed, fullPath)
					;
				if(patriMezi)
					path = fullPath;
			} else {
				// A relative name is resolved against the failed directory, which is created if
				// missing. GetFullPath removes any ".." steps, and the result must then start with
				// that directory plus a separator, so a name such as ..\other.txt is not accepted.
				string dirFailed = Directory.CreateDirectory(_ar.DirFailed).FullName;
				string fullPath = Path.GetFullPath(Path.Combine(dirFailed, fileName));
				string baseDir = dirFailed.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
				if(fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
					path = fullPath;
			}
			// .xml files recognised by DastaReader and .txt files are returned as preformatted
			// text; anything else is returned as bytes.
			string ext = Path.GetExtension(fileName).ToLower();
			if(ext == ".xml" && Dasta.DastaReader.IsDasta(File.ReadAllBytes(path)))
				return GetTextAsHtml(Dasta.DastaReader.ReadText(path));
			else if(ext == ".txt")
				return GetTextAsHtml(File.ReadAllText(path));
			return File.ReadAllBytes(path);
		}

		/// <summary>
		/// Finds the newest message whose attachment list holds the name and returns that
		/// attachment's data. The lookups go from exact to loose: first an exact match on prilohy,
		/// then for an .xml name the pair "x.xml.pdf:x.xml", then a contains match. Throws when no
		/// message matches.
		/// </summary>
		public byte[] GetPriloha(string priloha) {
			LocalDbApi db = _ar.Db;
			DataTable t = db.GetTableReadonly("select id from zprava where prilohy = @priloha order by datum_odeslani desc",
				new SqlParameter { ParameterName = "priloha", Value = priloha });
			if(t.Rows.Count == 0) {
				// Lowercasing serves only the extension test; the search value keeps the original
				// case.
				string s = priloha.ToLower();
				if(s.EndsWith(".xml"))
					s = priloha + ".pdf:" + priloha;
				t = db.GetTableReadonly("select id from zprava where prilohy = @priloha order by datum_odeslani desc",
				new SqlParameter { ParameterName = "priloha", Value = s });
				if(t.Rows.Count == 0) {
					t = db.GetTableReadonly("select id from zprava where prilohy like @priloha order by datum_odeslani desc",
					new SqlParameter { ParameterName = "priloha", Value = '%' + priloha + '%' });
				}
			}

			if(t.Rows.Count > 0) {
				var id = (Guid)t.Rows[0]["id"];
				return GetPriloha(id, priloha);
			}
			throw new Exception("Nenalezena zprava obsahujici prilohu s nazvem '" + priloha + "'");
		}

		/// <summary>
		/// The stylesheet path is relative, two directory levels above the page URL.
		/// </summary>
		string GetHead(string title) {
			var pattern = @"
<head>
	<meta content=""text/html; charset=utf-8"" http-equiv=""Content-Type"" />
	<link rel=""stylesheet"" href=""../../static/style.css"">
	<title>" + title + @"</title>
</head>
";

			return pattern;
		}

		/// <summary>
		/// The header shows the account looked up by the stored Icp, followed by the menu and the
		/// page content inside content-wrap.
		/// </summary>
		string GetBody(string currentPage, string bodyContent) {
			var pattern = @"
    <body>
        <div id=""content-wrap"">
            <div class=""header-box"">
                <div id=""logo-img""></div>
                <div class=""logo-text"">
                    <h3>" + AccountDirectory.Instance.GetUcetByIcp(_icp, true) + @"</h3>
                </div>
            </div>
" + GetMenu(currentPage) + @"
" + bodyContent + @"
		</div>
		<footer id=""footer""></footer>
	</body>
";

			return pattern;
		}

		string GetHtml(string title, string currentPage, string bodyContent) {
			return GetHead(title) + GetBody(currentPage, bodyContent);
		}

		/// <summary>
		/// The link for the page being rendered gets the extra navitem-this-page class; hrefs are
		/// relative to the current page.
		/// </summary>
		string GetMenuItem(string page, string label, string currentPage) {
			bool thisPage = page == currentPage;
			return "<a class=\"navitem" + (thisPage ? " navitem-this-page" : "") + "\" href=" + page + ">" + label + "</a>";
		}

		string GetMenu(string currentPage) {
			var pattern = @"<div class=""navbar"">"
				+ @"<a class=""navitem"" href=../../>Index</a>"
				+ GetMenuItem("hledat", "🔎 Hledat", currentPage)
				+ GetMenuItem("dorucene", "Doručené zprávy", currentPage)
				+ GetMenuItem("odeslane", "Odeslané zprávy", currentPage)
				+ GetMenuItem("odeslane_bez_dorucenky", "Odeslané zprávy bez doručenky", currentPage)
				+ GetMenuItem("chybne_soubory", "Chybné soubory", currentPage)
				+ GetMenuItem("watchdog", "Watchdog", currentPage)
				+ GetMenuItem("stats", "Statistiky", currentPage)
				+ @"</div>";
			return pattern;
		}

		/// <summary>
		/// Loads the message with its attachments and returns the data of the one named exactly
		/// priloha. Single throws if the message holds none or more than one with that name.
		/// </summary>
		public byte[] GetPriloha(Guid _id, string priloha) {
			Zprava z = _ar.FileMessageStore.LoadMessage(_id, true);
			return z.Prilohy.Single(o => o.Nazev == priloha).Data;
		}

		/// <summary>
		/// Attachment links point to "{id}?priloha=name", with the name URL-escaped in the link and
		/// HTML-encoded for display. The attachment line is left out when there are no attachments,
		/// and the category heading and the message's own HTML follow.
		/// </summary>
		public string GetZpravaPage(Guid _id) {
			Zprava z = _ar.FileMessageStore.LoadMessage(_id, true);
			string prilohyAsHtml = string.Join(" ", z.Prilohy.Select(p => "<a href=" + z.Id + "?priloha=" + Uri.EscapeDataString(p.Nazev) + ">" + WebUtility.HtmlEncode(p.Nazev) + "</a>").ToArray());
			string messageHtml = "<meta content=\"text/html; charset=utf-8\" http-equiv=\"Content-Type\" />" + (string.IsNullOrEmpty(prilohyAsHtml) ? "" : "Přílohy: " + prilohyAsHtml) + "<h3>" + z.Kategorie + "</h3>" + z.Html;
			return messageHtml;
		}
	}
}
