/*
 * Hosts an HTTP site over a set of account runners. Listen copies the static files, checks the
 * ports and registers one request handler that routes by URL path segments. It then sets up
 * authentication, starts the server and can also start an ASP.NET web service host in a separate
 * application domain. A request whose first segment is an account Icp goes to that account's
 * AccountWebServer, behind a per-request authorization check. The password and Windows-identity
 * callbacks fill the static LdapUsers dictionary, and the handler later reads it to find the
 * signed-in user's Icp restrictions. A user found nowhere, or a user with no authorization
 * entries, may see every account.
 */
#define TRACE
using fenbeLix;
using obvaRel.Util;
using MicroServer;
using MicroServerHost;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security.Principal;
using System.Text;
using System.Web;
using System.Web.Configuration;
using System.Web.Hosting;


namespace rensaVik
{
    public class WebServer
    {
        /// <summary>
        /// Maps each account's Icp to its page generator. It is filled once in the constructor and
        /// read by the request handler; an Icp with no entry makes the indexer throw.
        /// </summary>
        Dictionary<string, AccountWebServer> _accountServerByIcp;

        /// <summary>
        /// Kept in constructor order for the index page, which lists the account of each runner.
        /// </summary>
        AccountRunner[] _accountRunners;
        Config _cfg;

        public WebServer(AccountRunner[] accountRunners, Config cfg)
        {
            _accountRunners = accountRunners;

            // Grouping and then calling Single() makes construction throw when two runners share
            // an Icp, so each Icp maps to exactly one AccountWebServer.
            _accountServerByIcp = accountRunners.GroupBy(o => o.Ucet.Icp).
                ToDictionary(o => o.Key, o => new AccountWebServer(o.Single()));
            _cfg = cfg;
        }

        /// <summary>
        /// isAuthorized decides for each Icp whether its account is listed, so a user limited to
        /// two Icps sees only those two links. Each link points to "&lt;Icp&gt;/hledat" and shows
        /// the certificate's NotAfter. The login box appears only when user is not null.
        /// </summary>
        private string GetIndexPage(Func<string, bool> isAuthorized, User user)
        {
            string html = @"
<head>
	<meta content=""text/html; charset=utf-8"" http-equiv=""Content-Type"" />
	<link rel=""stylesheet"" href=""static/style.css"">
	<title>eZpravaWindowsService</title>
</head>
<body>
	<div id=""content-wrap"">
		" + (user != null ? @"<div class=""login-info"">Přihlášený uživatel: <span class=""login-info-user"">" + user.Username + @"</span></div>" : "") + @"
        <div class=""header-box"">
            <div id=""logo-img""></div>
        </div>
 		<div class=""list-center-container"">
			<h3>eZpravaWindowsService</h3>
			<div><a href=""routing_table"">Směrovací tabulka</a> <a href=""account_directory"">Seznam uživatelů</a></div>
			<ul class=""list-no-bullet-point list-center-text"">
			" + _accountRunners.Select(ar => ar.Ucet).Where(u => isAuthorized(u.Icp)).Select(u => "<li><a class=\"navitem\" href=" + u.Icp + "/hledat>" + u.ToString() + "</a><br>(exspirace certifikátu " + u.Cert.NotAfter + ")").Join("") + @"
			</ul>
		</div>
	</div>
	<footer id=""footer""></footer>
</body>
";

            return html;
        }

        private string GetRoutingTablePage()
        {
            // The shared directory is refreshed before it is read, so the rows and the
            // LastUpdateCheckTime shown come from the latest update.
            AccountDirectory.Instance.Update();
            RoutingTable routingTable = AccountDirectory.Instance.RoutingTable;
            // Entries are expanded before rendering, so the rows and the count printed below come
            // from the same expanded list.
            routingTable.ExpandEntries();

            HtmlUtil.HtmlTable htmlTable = new HtmlUtil.HtmlTable(new string[] { "Src", "Dest", "DestNazev1", "SrcOdb", "SrcNazev1", "SrcNazev2", "SrcUlice", "SrcMesto", "SrcValrivia", "SrcOsoba", "SrcTel" });
            // Rows are sorted by Dest. Each row array must match the header array above, one
            // string per header in the same order.
            htmlTable.AddRows(routingTable.Entries.OrderBy(o => o.Dest).Select(entry => new string[] { entry.Src, entry.Dest, entry.DestNazev1, entry.SrcOdb, entry.SrcNazev1, entry.SrcNazev2, entry.SrcUlice, entry.SrcMesto, entry.SrcValrivia, entry.SrcOsoba, entry.SrcTel }));

            return "<meta content=\"text/html; charset=utf-8\" http-equiv=\"Content-Type\" />" +
                "Směrovací tabulka aktualizována " + AccountDirectory.Instance.LastUpdateCheckTime.CzWithTime() + ", celkem " + routingTable.Entries.Count + " záznamů." +
                "<br>Pozn.: pokud Src neobsahuje hvězdičky a přitom není vyplněno SrcXxx, pak se jedná o neveřejné IČP (není vidět v seznamu uživatelů eZprávy) a slouží pouze pro účely přesměrování DASTA souborů." +
                HtmlUtil.TableCssStyle + htmlTable.ToHtml();
        }

        /// <summary>
        /// Renders every directory account. The Icp cell of a redirected account reads
        /// "&lt;Icp&gt;=&amp;gt;&lt;target Icp&gt;", which a browser shows as an arrow.
        /// </summary>
        private string GetAccountDirectoryPage()
        {
            AccountDirectory.Instance.Update();
            HtmlUtil.HtmlTable htmlTable = new HtmlUtil.HtmlTable(new string[] { "Icp", "Ic", "Odb", "Nazev1", "Nazev2", "Ulice", "Mesto", "Valrivia", "Osoba", "Tel" });
            htmlTable.AddRows(AccountDirectory.Instance.Ucty.OrderBy(o => o.Icp).
                        Select(o => new string[] { o.Icp + (o.RedirectTo != null ? "=&gt;" + o.RedirectTo.Icp : ""), o.Ic, o.OdbKod, o.Nazev1, o.Nazev2, o.Ulice, o.Mesto, o.Valrivia, o.Jmeno, o.Telefon }));

            int totalCount = fenbeLix.AccountDirectory.Instance.Ucty.Length;
            // The two predicates are complementary, so certCount plus redirectCount always equals
            // totalCount. With 10 accounts of which 3 are redirected, the summary shows 10 in
            // total, 7 certificates and 3 redirected.
            int certCount = fenbeLix.AccountDirectory.Instance.Ucty.Count(o => !o.IsRedirected);
            int redirectCount = fenbeLix.AccountDirectory.Instance.Ucty.Count(o => o.IsRedirected);
            return "<meta content=\"text/html; charset=utf-8\" http-equiv=\"Content-Type\" />" +
                "Seznam uživatelů aktualizován " + fenbeLix.AccountDirectory.Instance.LastUpdateCheckTime.CzWithTime() + ", celkem " + totalCount + " záznamů " +
                "(" + certCount + " certifikátů, " + redirectCount + " přesměrovaných)." +
                HtmlUtil.TableCssStyle + htmlTable.ToHtml();
        }

        /// <summary>
        /// Static, so all instances share it. The authentication callbacks write users keyed by
        /// name, and the request handler reads them by identity name to get Icp restrictions for
        /// users not listed in the configuration.
        /// </summary>
        private static Dictionary<string, User> _ldapUsers = new Dictionary<string, User>();
        public static Dictionary<string, User> LdapUsers { get { return _ldapUsers; } }

        /// <summary>
        /// Throws before the handler is registered if the plain port, or the TLS port when one is
        /// set, is already in use.
        /// </summary>
        public void Listen()
        {
            string assemblyDir = Path.Combine(obvaRel.Util.RuntimeUtil.AssemblyDirectory, "www");
            string staticDir = CommonApplicationData.CreateFolder("www", true);
            try
            {
                // Copies the bundled www folder into a writable application-data folder that is
                // served under /static. A failed copy is only traced, so the server still starts
                // with whatever that folder already holds.
                obvaRel.Util.FileUtil.DirectoryCopy(assemblyDir, staticDir, false, false, false);
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.ToString());
            }

            HttpServer.port = _cfg.Port;
            HttpServer.portTls = _cfg.PortTls;
            if (Helper.PortInUse(HttpServer.port)) throw new Exception("Port already in use: " + HttpServer.port);
            if (HttpServer.portTls.HasValue)
            {
                if (Helper.PortInUse(HttpServer.portTls.Value)) throw new Exception("TLS - Port already in use: " + HttpServer.portTls.Value);
            }

            // Captured by the handler, so the request's identity is matched against configured
            // users before the LDAP/Windows entries.
            BindingList<User> users = _cfg.Users;

            HttpServer.AddRequestHandler(context =>
            {
                HttpListenerResponse response = context.Response;
                HttpListenerRequest request = context.Request;
                DateTime td = DateTime.Now;
                string url = request.RawUrl ?? "";

                // The query string is removed and the slashes are trimmed before splitting.
                // "/123/hledat?rc=1" becomes ["123", "hledat"], and "/" becomes one empty segment,
                // which ends at the index page.
                int iof = url.IndexOf('?');
                if (iof != -1) url = url.Substring(0, iof);
                string[] urlParts = url.Trim('/').Split('/');

                string html = "";
                string start = request.QueryString["start"];
                // The page number for paged lists defaults to 1; int.Parse throws on a non-numeric
                // value.
                int startInt = start == null ? 1 : int.Parse(start);

                var query_params = HttpUtility.ParseQueryString(request.Url.Query);

                // Configured users take precedence, and an entry stored by the authentication
                // callbacks is used otherwise. A null user means no restrictions apply.
                User user = null;
                if (context.User != null && context.User.Identity != null)
                {
                    if (users != null)
                    {
                        user = users.FirstOrDefault(o => o.Username == context.User.Identity.Name);
                    }
                    if (user == null && _ldapUsers != null)
                        _ldapUsers.TryGetValue(context.User.Identity.Name, out user);
                }
                var user_username = (user == null ? null : user.Username);

                Trace.WriteLine(
                    request.RemoteEndPoint + " user=" + user_username+" " + 
                    "requests: " + request.RawUrl +
                    " keep alive: " + request.KeepAlive + " " +
                    request.HttpMethod);

                string[] filtrIcp = null;
                // Returns true for a user with no authorization entries, and otherwise only for an
                // Icp listed in them. As a side effect it stores that entry's IcpDsMustContain
                // Icps in filtrIcp, which the account pages use as their filter. It must therefore
                // run for the requested Icp before any page is built.
                Func<string, bool> isAuthorized = _icp =>
                {
                    if (user == null || user.Authorization == null || user.Authorization.Count == 0) 
                        return true;
                    var authd = user.Authorization.FirstOrDefault(o => o.Icp == _icp);
                    if (authd == null)
                        return false;

                    // filter
                    filtrIcp = authd.IcpDsMustContain.Select(o => o.Icp).ToArray();
                    return true;
                };

                // Only these two names are served as directory pages for a single segment. Any
                // other single segment, including the empty root and favicon.ico, falls to the
                // else branch below.
                if (urlParts.Length == 1)
                {
                    if (urlParts[0] == "routing_table")
                    {
                        html = GetRoutingTablePage();
                        Helper.WriteStringResponse(response, html);
                        return true;
                    }
                    if (urlParts[0] == "account_directory")
                    {
                        html = GetAccountDirectoryPage();
                        Helper.WriteStringResponse(response, html);
                        return true;
                    }
                }

                if (urlParts.Length > 1)
                {
                    if (urlParts[0] == "static")
                    {
                        // Only "static/<name>" is accepted. GetFileName keeps just the file-name
                        // part, so the file is always looked up directly in staticDir.
                        if (urlParts.Length != 2)
                            throw new Exception("Invalid static URL: " + url);
                        string fileName = Path.GetFileName(urlParts[1]);
                        return Helper.ServeFile(staticDir, fileName, request, response);
                    }
                    if (urlParts[0] == "ws")
                    {
                        // A ws request that reaches this handler is traced together with its
                        // posted body. The exception thrown names the current log file.
                        Trace.WriteLine("WebServer error: 'ws' should have been handled by ApplicationHost.");

                        string str = Helper.GetPostedString(request);
                        Trace.WriteLine(url);
                        Trace.WriteLine(str);
                        throw new Exception("Chyba pri spousteni webove sluzby, konzultujte log pro vice detailu: " + DailyTraceListener.CurrentLogFile);
                    }

                    // Kvuli chybe v Google Chrome kdy po stisku historie zpet si uklada stranku "Prijate.." i kdyz byla Post zprava po Get. Diky MIME typu .json se zpravou nasleduje volani: "Prosíme o vyplňení tohoto formuláře znovu"
                    response.AppendHeader("Cache-Control", "no-cache, no-store, must-revalidate");
                    response.AppendHeader("Pragma", "no-cache");
                    response.AppendHeader("Expires", "0");
                    // Konec pokusu o opravu.

                    {
                        // The first segment is the account Icp. The authorization check comes
                        // first so that filtrIcp is set before it is passed to the list pages.
                        string icp = urlParts[0];

                        if (!isAuthorized(icp))
                        {
                            Trace.WriteLine("Varovani: uzivatel "+user_username+" se pokusil pristoupit k ICP "+icp+", pro ktere nema opravneni.");
                            Helper.WriteStringResponse(response, "Nemate opravneni pristupovat k ICP " + icp);
                            return true;
                        }
                        var accWebServer = _accountServerByIcp[icp];

                        // The second segment selects the page. startInt drives paging, and
                        // filtrIcp narrows the listed messages for restricted users. A segment
                        // that matches nothing leaves html empty, so an empty body is written.
                        if (urlParts.Length > 1 && urlParts[1] == "dorucene")
                            html = accWebServer.GetPrijatePage(startInt, filtrIcp);
                        else if (urlParts.Length > 1 && urlParts[1] == "odeslane")
                            html = accWebServer.GetOdeslanePage(startInt, filtrIcp);
                        else if (urlParts.Length > 1 && urlParts[1] == "odeslane_bez_dorucenky")
                            html = accWebServer.GetOdeslaneBezDorucenkyPage(startInt, filtrIcp);
                        else if (urlParts.Length > 1 && urlParts[1] == "chybne_soubory")
                            html = accWebServer.GetChybneSoubory(startInt);
                        else if (urlParts.Length > 2 && urlParts[1] == "chybny_soubor")
                        {
                            string fname = Uri.UnescapeDataString(urlParts[2]);
                            // The result is either an HTML page as a string or the raw file bytes.
                            // The bytes are streamed without a file name.
                            object objReplyOrPage = accWebServer.GetChybnySoubor(fname);
                            if (objReplyOrPage is string)
                                html = (string)objReplyOrPage;
                            else
                            {
                                byte[] data = (byte[])objReplyOrPage;
                                using (MemoryStream ms = new MemoryStream(data))
                                {
                                    Helper.ServeStream(ms, null, 10240, request, response);
                                }
                                return true;
                            }
                        }
                        else if (urlParts.Length > 1 && urlParts[1] == "watchdog")
                            html = accWebServer.GetWatchDogPage(startInt);
                        else if (urlParts.Length > 1 && urlParts[1] == "stats")
                            html = accWebServer.GetStatsPage();
                        else if (urlParts.Length > 1 && urlParts[1] == "hledat")
                            html = accWebServer.GetHledatPage(startInt, query_params["rc"], query_params["odesilatel"], query_params["prijemce"], query_params["datumOd"], query_params["datumDo"], query_params["priloha"]);
                        else if (urlParts.Length > 2 && urlParts[1] == "zprava")
                        {
                            string filename = query_params["priloha"];
                            // The third segment must be a GUID, or the constructor throws
                            // FormatException. If the priloha query value is not empty, that named
                            // attachment of the message is streamed; otherwise the message page is
                            // rendered.
                            Guid zpravaId = new Guid(urlParts[2]);
                            if (!string.IsNullOrEmpty(filename))
                            {
                                filename = Uri.UnescapeDataString(filename);
                                byte[] data = accWebServer.GetPriloha(zpravaId, filename);
                                using (MemoryStream ms = new MemoryStream(data))
                                {
                                    Helper.ServeStream(ms, filename, 10240, request, response);
                                }
                                return true;
                            }
                            html = accWebServer.GetZpravaPage(zpravaId);
                        }
                        else if (urlParts.Length > 2 && urlParts[1] == "priloha") //toto je nejak vadne navrzeno. Mele ruzne sluzby v jednom
                        {
                            // This route finds the attachment by its unescaped file name alone,
                            // with no message id.
                            string filename = Uri.UnescapeDataString(urlParts[2]);
                            byte[] data = accWebServer.GetPriloha(filename);
                            using (MemoryStream ms = new MemoryStream(data))
                            {
                                Helper.ServeStream(ms, filename, 10240, request, response);
                            }
                            return true;
                        }
                    }
                }
                else
                {
                    // Reached only by single segments not handled above, and by the empty root.
                    if (urlParts.Length == 1 && urlParts[0] == "favicon.ico")
                    {
                        return Helper.ServeFile(staticDir, "favicon.ico", request, response);
                    }

                    // The index page gets the same isAuthorized closure, so its account list
                    // follows the user's restrictions.
                    html = GetIndexPage(isAuthorized, user);
                }
                Helper.WriteStringResponse(response, html);
                return true;
            });

            // With authentication configured, the server listens beyond localhost. The
            // Windows-identity callback is added only when integrated authentication is enabled.
            if (_cfg.AuthenticationEnabled())
            {
                if (_cfg.IntegratedWindowsAuthenticationEnabled())
                    HttpServer.SetAuthenticationCallback("eZpravaWindowsService", AuthenticateUserWithPassword, AuthenticateWindowsIdentity);
                else
                    HttpServer.SetAuthenticationCallback("eZpravaWindowsService", AuthenticateUserWithPassword, null);

                HttpServer.ListenOnLocalhostOnly = false;
                if (!string.IsNullOrEmpty(_cfg.Domain))
                {
                    HttpServer.Domain = _cfg.Domain;
                }
            }
            else
            {
                Trace.WriteLine("POZOR: autentifikace neni nastavena, webovy server bude poslouchat pouze na localhostu!");
                HttpServer.ListenOnLocalhostOnly = true;
            }

            MicroLog.Silent = false;
            HttpServer.LogRequests = false;
            // Starts after the handler and the authentication are set. The web service host is
            // started afterwards and builds its prefixes from the listener's prefixes.
            HttpServer.StartInBackground();

            if (_cfg.EnableWebService)
                StartWebServiceHost();
        }

        void StartWebServiceHost()
        {
            try
            {
                string physicalDir = Path.Combine(obvaRel.Util.RuntimeUtil.AssemblyDirectory, "ws");
                string[] prefixes = HttpServer.listener.Prefixes.Select(o=>o+"ws/").ToArray();
                if(!prefixes.Any()) throw new Exception("HttpServer.listener.Prefixes is empty");
                Trace.WriteLine("StartWebServiceHost: physicalDir=" + physicalDir + ", prefixes=" + prefixes.Join(", "));
                const string virtualPath = "/ws"; //nesmi to byt null nebo "", protoze pak se to nezapne!

                string config = "<?xml version=\"1.0\"?><configuration><appSettings><add key=\"CertThumbprint\" value=\"" + _cfg.B2bVzpCertThumbprint + "\"/></appSettings><system.web></system.web></configuration>";
                File.WriteAllText(Path.Combine(physicalDir, "Web.config"), config, Encoding.ASCII);

                MySimpleHost host = (MySimpleHost)CreateWorkerAppDomainWithHost(typeof(MySimpleHost), virtualPath, physicalDir);
                host.Configure(prefixes, virtualPath, physicalDir);
                host.Start();
            }
            catch (Exception e)
            {
                FileNotFoundException fnf = e as FileNotFoundException;
                Trace.WriteLine(e.ToString());
                if (fnf != null)
                    Trace.WriteLine(fnf.FusionLog);
            }
        }

        /// <summary>
        /// Both objects are created under the same random host name, so ApplicationManager puts
        /// them in one application domain. The BuildManagerHost is created first, and its
        /// non-public RegisterAssembly gets the host type's assembly name and location before the
        /// host itself is created there.
        /// </summary>
        object CreateWorkerAppDomainWithHost(Type hostType, string virtualPath, string physicalPath)
        {
            // Create the app host in the worker app domain
            string hostName = Guid.NewGuid().ToString();
            Type appManagerType = typeof(HttpRuntime).Assembly.GetType("System.Web.Compilation.BuildManagerHost"); //kvuli chybe: System.Web.HttpException (0x80004005): The file '/WebService1/WebService1.asmx' has not been pre-compiled, and cannot be requested.
            ApplicationManager appManager = ApplicationManager.GetApplicationManager();
            IRegisteredObject hostT1 = appManager.CreateObject(hostName, appManagerType, virtualPath, physicalPath, false);
            appManagerType.InvokeMember("RegisterAssembly", BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.NonPublic, null, hostT1, new object[] { hostType.Assembly.FullName, hostType.Assembly.Location });
            return appManager.CreateObject(hostName, hostType, virtualPath, physicalPath, false);
        }

        /// <summary>
        /// Grants access when the identity belongs to any configured group, matched by SID string
        /// or by translated name. Returns false when no groups are configured.
        /// </summary>
        bool AuthenticateWindowsIdentity(WindowsIdentity identity)
        {
            if (_cfg.Groups != null && _cfg.Groups.Any())
            {
                User user = new User
                {
                    Username = identity.Name,
                    Authorization = new BindingList<IcpAuthorization>()
                };
                var groups = identity.Groups.Select(o => o.Value).Union(identity.Groups.Select(o => obvaRel.Util.SidUtil.TranslateSid(o.Value))).ToHashSet();

                bool wasSuccess = false;
                // Groups are visited from fewest to most authorization entries, with null counting
                // as 0. A matching unrestricted group is therefore met before any entries are
                // added, and the break leaves an empty list, which means full access. With group A
                // (no entries) and group B (two entries), a member of both gets full access, and a
                // member of B only gets B's two entries.
                foreach (Group group in _cfg.Groups.OrderBy(o => o.Authorization == null ? 0 : o.Authorization.Count()))
                {
                    if (groups.Contains(group.GroupNameOrSID))
                    {
                        wasSuccess = true;
                        if (group.Authorization == null || group.Authorization.Count == 0)
                            break;
                        user.Authorization.AddRange(group.Authorization);
                    }
                }
                // Stored under the identity name, which is what the request handler looks up.
                if (wasSuccess)
                    _ldapUsers[user.Username] = user;

                return wasSuccess;
            }
            else
                return false;
        }

        /// <summary>
        /// Configured users are tried first, with exact password equality. A missing user or a
        /// wrong password falls through to LDAP.
        /// </summary>
        private bool AuthenticateUserWithPassword(string username, string password)
        {
            User user;
            if (_cfg.Users != null)
            {
                user = _cfg.Users.FirstOrDefault(o => o.Username == username);
                if (user != null && user.Password == password)
                    return true;
            }

            bool isLdapAuthenticated = AuthenticateLdapUser(_cfg.LdapConfig, username, password);

            return isLdapAuthenticated;

        }

        /// <summary>
        /// Tries each LDAP configuration from fewest to most authorization entries. A successful
        /// user is recorded in LdapUsers with the entries of every matching group; an empty list
        /// means full access.
        /// </summary>
        public static bool AuthenticateLdapUser(IEnumerable<LdapConfig> ldapCfgs, string username, string password)
        {
            User user = new User
                {
                    Username = username,
                    Authorization = new BindingList<IcpAuthorization>()
                };
            bool wasSuccess = false;

            foreach (var ldapCfg in ldapCfgs.OrderBy(o => o.Authorization == null ? 0 : o.Authorization.Count))
            {
                var adSearcher = new ActiveDirectory.LDAP(ldapCfg.Path);
                System.DirectoryServices.SearchResult searchResult = null;
                try
                {
                    // A search that throws is traced and treated as no result.
                    searchResult = adSearcher.Search(username, password, null);
                }
                catch (Exception e) //pokud je zadany vadny LDAP server
                {
                    Trace.WriteLine(e.ToString());
                }

                //primary server failed, master - slave
                if (searchResult == null)
                {
                    // Failover paths are tried in order. The first search that returns without
                    // throwing ends the loop, even if its result is null.
                    foreach (LdapPath failoverPath in ldapCfg.FailoverPaths)
                    {
                        adSearcher.LdapPath = failoverPath.Path;
                        try
                        {
                            searchResult = adSearcher.Search(username, password, null);
                            break;
                        }
                        catch (Exception e) //pokud se nepovede include
                        {
                            Trace.WriteLine(e.ToString());
                        }
                    }
                }

                //bylo nalezeno
                if (searchResult != null)
                {
                    //nestanovena zadna konkretni-ani omezujici
                    if ((ldapCfg.Authorization == null || ldapCfg.Authorization.Count == 0) && string.IsNullOrEmpty(ldapCfg.MemberOf))
                    {
                        // An unrestricted configuration succeeds and stops the search.
                        wasSuccess = true;
                        break;
                    }
                    //jedna se o ucet v rootu bez omezeni na authorization. Netestujeme vsechny skupiny.
                    if (!string.IsNullOrEmpty(ldapCfg.MemberOf) && ActiveDirectory.LDAP.IsMemeberOf(searchResult, ldapCfg.MemberOf))
                    {
                        wasSuccess = true;
                        break;
                    }


                    if (ldapCfg.Authorization != null)
                    {
                        // Each group the user belongs to adds its entries. The outer loop then
                        // goes on to the next configuration, so entries can build up across
                        // configurations.
                        foreach (var auth in ldapCfg.Authorization)
                        {
                            //prihlasil se uspesne a patri do skupiny. Skupinu umisujeme do authorization. Pokud tato schema existuje.
                            if (ActiveDirectory.LDAP.IsMemeberOf(searchResult, auth.MemberOf))
                            {
                                wasSuccess = true;
                                user.Authorization.AddRange(auth.Authorization);
                            }
                        }
                    }

                }
            }

            // Recorded only on success, so the request handler can apply these restrictions by
            // user name.
            if (wasSuccess)
                _ldapUsers[username] = user;

            return wasSuccess;
        }
    }
}
