// Part of the B2B stand-in (see Program.cs): the insurer's web portal. Sign-in with the client
// certificate (a challenge form, the token page, the JSON sign-in, the session cookie for the
// whole domain, then the portal's own session through a posted form), the message inbox paged from
// the data folder's inbox/<id>/ (a ".zprava" file holds nazev=, kategorie= and kategorieTyp=; the
// other files are the attachments) and the code lists in documents/<id>/.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Web.Script.Serialization;

namespace B2B
{
    class Portal
    {
        const int PageSize = 2;
        readonly string dataDir;
        readonly JavaScriptSerializer json = new JavaScriptSerializer();
        readonly HashSet<string> challenges = new HashSet<string>();
        readonly Dictionary<string, string> tokens = new Dictionary<string, string>();   // token -> certificate thumbprint
        readonly HashSet<string> logons = new HashSet<string>();
        readonly Dictionary<string, string> tickets = new Dictionary<string, string>();  // ticket -> logon
        readonly HashSet<string> sessions = new HashSet<string>();

        public Portal(string dataDir)
        {
            this.dataDir = dataDir;
        }

        static string NewId()
        {
            return Guid.NewGuid().ToString("N");
        }

        Response Json(int status, object o)
        {
            return Response.Text(status, "application/json; charset=utf-8", json.Serialize(o));
        }

        Response Error(int status, string title)
        {
            return Json(status, new { type = "about:blank", title, status, traceId = NewId() });
        }

        static string Form(string action, string name, string value)
        {
            return "<html><body><form method=\"post\" action=\"" + action + "\"><input type=\"hidden\" name=\"" + name + "\" value=\"" + value + "\"/></form></body></html>";
        }

        public Response Handle(Request r)
        {
            lock (this)
            {
                var route = r.Method + " " + r.Host + r.Path;
                switch (route)
                {
                    case "GET auth.vzp.cz/certificate/obtain":
                    {
                        if (r.ClientCertificate == null) return Error(403, "Přihlášení vyžaduje certifikát");
                        var challenge = NewId();
                        challenges.Add(challenge);
                        return Response.Text(200, "text/html; charset=utf-8", Form("/certificate/obtain", "challenge", challenge));
                    }
                    case "POST auth.vzp.cz/certificate/obtain":
                    {
                        string challenge;
                        if (r.ClientCertificate == null || !Program.ParseForm(r.BodyText).TryGetValue("challenge", out challenge) || !challenges.Remove(challenge))
                            return Error(403, "Neplatná výzva");
                        var token = NewId();
                        tokens[token] = r.ClientCertificate.Thumbprint;
                        return Response.Text(200, "text/html; charset=utf-8", "<html><body><script>signIn({ certificateAuthToken: \"" + token +
                            "\", certificate: \"" + Convert.ToBase64String(r.ClientCertificate.RawData) + "\" });</script></body></html>");
                    }
                    case "POST auth.vzp.cz/signin/certificate":
                    {
                        var o = json.Deserialize<Dictionary<string, string>>(r.BodyText);
                        string token, cert, thumbprint;
                        if (!o.TryGetValue("certificateAuthToken", out token) || !o.TryGetValue("certificate", out cert)
                            || token == null || !tokens.TryGetValue(token, out thumbprint) || r.ClientCertificate == null
                            || thumbprint != r.ClientCertificate.Thumbprint || cert != Convert.ToBase64String(r.ClientCertificate.RawData))
                            return Error(400, "Neplatné přihlášení certifikátem");
                        tokens.Remove(token);
                        var logon = NewId();
                        logons.Add(logon);
                        return Json(200, new { logonSessionId = logon });
                    }
                    case "GET auth.vzp.cz/signin/complete":
                    {
                        string logon;
                        if (!r.Query.TryGetValue("authorizationBearer", out logon) || !logons.Contains(logon)) return Error(401, "Neplatné přihlášení");
                        var res = Response.Text(200, "text/html; charset=utf-8", "<html><body>Přihlášeno</body></html>");
                        res.SetCookies.Add("VZPAUTH=" + logon + "; Domain=.vzp.cz; Path=/; Secure; HttpOnly");
                        return res;
                    }
                    case "GET point.vzp.cz/cms/document":
                    {
                        // The portal takes the sign-in over by a form the browser posts back.
                        string logon;
                        if (!r.Cookies.TryGetValue("VZPAUTH", out logon) || !logons.Contains(logon)) return Error(401, "Nepřihlášen");
                        var ticket = NewId();
                        tickets[ticket] = logon;
                        return Response.Text(200, "text/html; charset=utf-8", Form("https://point.vzp.cz/signin-oidc", "ticket", ticket));
                    }
                    case "POST point.vzp.cz/signin-oidc":
                    {
                        string ticket;
                        if (!Program.ParseForm(r.BodyText).TryGetValue("ticket", out ticket) || !tickets.Remove(ticket)) return Error(401, "Neplatný lístek");
                        var session = NewId();
                        sessions.Add(session);
                        var res = Response.Text(200, "text/html; charset=utf-8", "<html><body>VZP Point</body></html>");
                        res.SetCookies.Add("POINTSESSION=" + session + "; Path=/; Secure; HttpOnly");
                        return res;
                    }
                    case "GET www.vzp.cz/api/versionedDocuments":
                        return Json(200, Documents().Select(d => new { id = d.Key, latestVersion = Version(d.Key, d.Value) }).ToArray());
                    case "GET www.vzp.cz/api/versionedDocument":
                    {
                        string id;
                        var dir = r.Query.TryGetValue("id", out id) ? Documents().FirstOrDefault(d => d.Key.ToString() == id) : default(KeyValuePair<int, string>);
                        if (dir.Value == null) return Error(404, "Dokument " + id + " nenalezen");
                        return Json(200, new { id = dir.Key, versions = new[] { Version(dir.Key, dir.Value) } });
                    }
                }
                string s;
                if (r.Host != "point.vzp.cz" || r.Method != "GET" || !r.Cookies.TryGetValue("POINTSESSION", out s) || !sessions.Contains(s))
                    return Error(r.Host == "point.vzp.cz" ? 401 : 404, "Nenalezeno");
                switch (r.Path)
                {
                    case "/inbox/message/getmessages":
                        return GetMessages(r);
                    case "/inbox/messageattachment/download":
                    {
                        var m = Message(Get(r, "id"));
                        int fileId;
                        if (m == null || !int.TryParse(Get(r, "fileid"), out fileId) || fileId < 1 || fileId > m.Files.Length) return Error(404, "Příloha nenalezena");
                        return new Response { ContentType = "application/octet-stream", Body = File.ReadAllBytes(m.Files[fileId - 1]) };
                    }
                    case "/cms/document/download":
                    {
                        var parts = (Get(r, "filename") ?? "").Split('/');
                        int id;
                        var dir = parts.Length == 2 && int.TryParse(parts[0], out id) ? Documents().FirstOrDefault(d => d.Key == id).Value : null;
                        var path = dir == null ? null : Directory.GetFiles(dir).FirstOrDefault(f => Path.GetFileName(f) == parts[1]);
                        if (path == null) return Error(404, "Soubor nenalezen");
                        return new Response { ContentType = "application/octet-stream", Body = File.ReadAllBytes(path) };
                    }
                }
                return Error(404, "Nenalezeno");
            }
        }

        static string Get(Request r, string name)
        {
            string v;
            return r.Query.TryGetValue(name, out v) ? v : null;
        }

        IEnumerable<KeyValuePair<int, string>> Documents()
        {
            var root = Path.Combine(dataDir, "documents");
            if (!Directory.Exists(root)) yield break;
            foreach (var dir in Directory.GetDirectories(root))
            {
                int id;
                if (int.TryParse(Path.GetFileName(dir), out id)) yield return new KeyValuePair<int, string>(id, dir);
            }
        }

        static object Version(int id, string dir)
        {
            return new { files = Directory.GetFiles(dir).OrderBy(f => f).Select(f => new { name = Path.GetFileName(f), uri = id + "/" + Path.GetFileName(f) }).ToArray() };
        }

        class InboxMessage
        {
            public int Id;
            public string Title, Category, CategoryType, Created;
            public string[] Files;
        }

        InboxMessage Message(string id)
        {
            return Inbox().FirstOrDefault(m => m.Id.ToString() == id);
        }

        IEnumerable<InboxMessage> Inbox()
        {
            var root = Path.Combine(dataDir, "inbox");
            if (!Directory.Exists(root)) yield break;
            foreach (var dir in Directory.GetDirectories(root))
            {
                int id;
                if (!int.TryParse(Path.GetFileName(dir), out id)) continue;
                var meta = Path.Combine(dir, ".zprava");
                var fields = (File.Exists(meta) ? File.ReadAllLines(meta) : new string[0])
                    .Where(l => l.Contains("=")).ToDictionary(l => l.Substring(0, l.IndexOf('=')), l => l.Substring(l.IndexOf('=') + 1));
                string title, category, type;
                fields.TryGetValue("nazev", out title);
                fields.TryGetValue("kategorie", out category);
                fields.TryGetValue("kategorieTyp", out type);
                yield return new InboxMessage
                {
                    Id = id, Title = title, Category = category, CategoryType = type,
                    Created = Directory.GetLastWriteTime(dir).ToString("yyyy-MM-ddTHH:mm:ss"),
                    Files = Directory.GetFiles(dir).Where(f => Path.GetFileName(f) != ".zprava").OrderBy(f => f).ToArray()
                };
            }
        }

        /// <summary>
        /// Newest first, PageSize a page, filtered by the category's id and type when they are given.
        /// </summary>
        Response GetMessages(Request r)
        {
            var category = Get(r, "messageCategoryId");
            var type = Get(r, "messageCategoryType");
            int page;
            if (!int.TryParse(Get(r, "pageNumber") ?? "0", out page) || page < 0) return Error(400, "Neplatné číslo stránky");
            var all = Inbox().Where(m => (category == null || m.Category == category) && (type == null || m.CategoryType == type))
                .OrderByDescending(m => m.Id).ToList();
            var items = all.Skip(page * PageSize).Take(PageSize).Select(m => new
            {
                id = m.Id, title = m.Title, created = m.Created,
                files = m.Files.Select((f, i) => new { id = i + 1, name = Path.GetFileName(f) }).ToArray()
            }).ToArray();
            return Json(200, new { items, canLoadMore = all.Count > (page + 1) * PageSize });
        }
    }
}
