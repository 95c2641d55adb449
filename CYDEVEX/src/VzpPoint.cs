/*
 * Signs in to the VZP portal with a client certificate and then reads its JSON inbox and document
 * endpoints through one shared web client. Connect must run first, because it creates that client
 * and every download method uses it; a later Connect keeps the existing client if an inbox request
 * still succeeds. StahniZpravy pages through the inbox for messages newer than a given id, and
 * StahniZpravu fills one message's attachment bytes. The other methods save batch protocols and
 * code lists to local folders, skip files that already exist, and build every path through
 * CombineInDir.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using obvaRel.Util;
using fastJSON;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Xml.Schema;



namespace CYDEVEX
{
	public class VzpPoint
	{
		/// <summary>
		/// Null until Connect runs, and every instance download method dereferences it.
		/// </summary>
		WebClientEx _wc;
		
		public void Connect(string certThumbprint)
		{
			var cert = CertUtil.LoadCert(certThumbprint, StoreLocation.CurrentUser, true);
			Connect(cert);
		}
		
		public void Connect(X509Certificate2 cert)
		{
			// With an existing client, one inbox request probes the session: if it succeeds, login
			// is skipped, and any exception falls through to a full login.
			if (_wc != null) {
				try {
					var inboxJson = _wc.DownloadStringUtf8("https://point.vzp.cz/inbox/message/getmessages");
					var messages = JSON.ToObject<Messages>(inboxJson);
					return;
				}
				catch {}	
			}
				
			// The certificate is attached to the new client before the first auth request, so that
			// request can present it.
			_wc = new WebClientEx(null);
            _wc.ClientCertificates.Add(cert);
            
            var authHtml = _wc.DownloadString("https://auth.vzp.cz/certificate/obtain");
            var authForm = HtmlUtil.GetHtmlForm(authHtml);
            
            var html = _wc.PostForm(authForm);
            // ReadField returns the value with its quotes, so this builds valid JSON such as
            // {"certificateAuthToken":"a","certificate":"b"}.
            var json = "{\"certificateAuthToken\":" + ReadField(html, "certificateAuthToken") + ",\"certificate\":" + ReadField(html, "certificate") + "}"; 
            var str = _wc.PostJson("https://auth.vzp.cz/signin/certificate", json);
            
            var jsonSession = JSON.ToObject<JsonSession>(str);
            
            // The logonSessionId from the sign-in response is sent as authorizationBearer on the
            // completion request.
            var str2 = _wc.DownloadString("https://auth.vzp.cz/signin/complete?authorizationBearer=" + jsonSession.logonSessionId);
            
            var html2 = _wc.DownloadString("https://point.vzp.cz/cms/document");
            var form2 = HtmlUtil.GetHtmlForm(html2);
            var result2 = _wc.PostForm(form2);
		}
		
		public Message[] StahniZpravy(int lastSeenId)
		{
			var collectedMessages = new List<Message>();
			
			// Paging stops when a page holds no id above lastSeenId, even if canLoadMore is true.
			// For example, with lastSeenId 100, a page holding only ids 99 and 98 ends the loop.
			for (int pageNumber = 0; ; pageNumber++) {
				var json = _wc.DownloadStringUtf8("https://point.vzp.cz/inbox/message/getmessages?pageNumber=" + pageNumber);
				var messages = JSON.ToObject<Messages>(json);
				var normalMessages = messages.items.Where(o => o.id > lastSeenId).ToArray();
				if (normalMessages.Any()) {
					collectedMessages.AddRange(normalMessages);
				} else {
					break;
				}
				if (messages.canLoadMore) {
					continue;
				} else {
					break;
				}
			}
			
			foreach (var o in collectedMessages) {
				try {
					// A date that fails to parse is only traced, so callers cannot count on
					// CreatedTyped being set.
					o.CreatedTyped = DateTime.Parse(o.created);
				} catch (Exception ex) {
					Trace.WriteLine(ex.ToString());
				}
			}
			
			// Sorting by ascending id means the last element has the highest id, which callers can
			// pass as the next lastSeenId.
			var result = collectedMessages.OrderBy(o => o.id).ToArray();
			return result;
		}
		
		public void StahniZpravu(Message m)
		{
			// A message without files is left as it is. Otherwise each attachment's data is
			// replaced by the downloaded bytes.
			if (m.files == null) return;
			foreach (var a in m.files) {
				var url2 = "https://point.vzp.cz/inbox/messageattachment/download?id=" + m.id + "&fileid=" + a.id;
				a.data = _wc.DownloadData(url2);
			}
		}
		
		public void StahniProtokolyZpracovaniDavek()
		{
			// Only page 0 of this category is read.
			var json = _wc.DownloadStringUtf8("https://point.vzp.cz/inbox/message/getmessages?pageNumber=0&messageCategoryId=87&messageCategoryType=HealthcareReport");
			var messages = JSON.ToObject<Messages>(json);
			
			// A message needs this exact title and at least one .txt attachment. Only the first
			// .txt file per message is saved.
			var normalMessages = messages.items.Where(o => o.title == "Protokol o zpracování dávek" && o.files != null && o.files.Any(x => x.name.EndsWith(".txt"))).ToArray();
			
			var dir = "protokoly_vzp";
			Directory.CreateDirectory(dir);
			
			foreach (var m in normalMessages) {
				var txtFile = m.files.First(x => x.name.EndsWith(".txt"));
				var url = "https://point.vzp.cz/inbox/messageattachment/download?id=" + m.id + "&fileid=" + txtFile.id;
				var path = CombineInDir(dir, txtFile.name);
				if (!File.Exists(path)) {
					txtFile.data = _wc.DownloadData(url);
					File.WriteAllBytes(path, txtFile.data);
				}
			}
		}
		
		public DownloadableDocument StahniCiselnikIcp(string dir)
		{
			var json = _wc.DownloadStringUtf8("https://www.vzp.cz/api/versionedDocuments?roles=3");
			var r = JSON.ToObject<VersionedDocument[]>(json);
			
			// SingleOrDefault throws if this id is listed more than once. A missing id raises the
			// explicit exception below.
			var ic = r.SingleOrDefault(o => o.id == 5283);
			if (ic == null) throw new Exception("Ciselnik nenalezen");
			if (ic.latestVersion != null && ic.latestVersion.files != null && ic.latestVersion.files.Any()) {
				// Only the first file of the latest version is downloaded. It is unpacked into the
				// same folder, and the extracted paths are attached to the returned version.
				var f = ic.latestVersion.files.First();
				var url = "https://point.vzp.cz/cms/document/download?filename=" + f.uri;
				
				var path = CombineInDir(dir, f.name);
				Directory.CreateDirectory(dir);
				if (!File.Exists(path))
					_wc.DownloadFile(url, path);
				
				var paths = ZipUtil.Decompress(path, dir, false, true);
				ic.latestVersion.extractedPaths = paths;
				return ic.latestVersion;
			} else {
				throw new Exception("Ciselnik neobsahuje soubory ke stazeni");
			}
		}
		
		public void StahniCiselniky()
		{
			var json = _wc.DownloadStringUtf8("https://www.vzp.cz/api/versionedDocuments?roles=3");
			var r = JSON.ToObject<VersionedDocument[]>(json);
			
			var dir = "ciselniky_vzp";
			Directory.CreateDirectory(dir);
			
			foreach (var x in r) {
				if (x.latestVersion != null && x.latestVersion.files != null) {
					foreach (var f in x.latestVersion.files) {
						var url = "https://point.vzp.cz/cms/document/download?filename=" + f.uri;
						var path = CombineInDir(dir, f.name);
						if (!File.Exists(path))
							_wc.DownloadFile(url, path);
					}
				}
			}
			
			var json2 = _wc.DownloadStringUtf8("https://www.vzp.cz/api/versionedDocument?id=5206");
			var r2 = JSON.ToObject<VersionedDocumentHistory>(json2);
		}

		private static string CombineInDir(string dir, string name)
		{
			var path = Path.Combine(dir, name);
			// The separator is appended so that a sibling folder such as "ciselniky_vzp2" does not
			// pass the prefix test for "ciselniky_vzp". A name like "..\x.txt" resolves outside
			// the folder and throws.
			var baseFull = Path.GetFullPath(string.IsNullOrEmpty(dir) ? "." : dir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
			var full = Path.GetFullPath(path);
			if (!full.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase))
				throw new Exception("Neplatny nazev souboru: " + name);
			return path;
		}

		private static string ReadField(string json, string fieldName)
		{
			// The field name is inserted into the pattern unescaped. The captured value keeps its
			// quotes, and a missing field throws.
			var re = new Regex(fieldName + ":\\s*(?<val>\"[^\"]+\")");
			var m = re.Match(json);
			if (!m.Success) throw new Exception();
			return m.Groups["val"].Value;
		}
		
		public static void Test()
		{
			var thumbprint = "E2DF5FC3844A078DD8729F7083F301BD857BA73C";
			var cert = CertUtil.LoadCert(thumbprint, StoreLocation.CurrentUser, true);
			
			var client = new VzpPoint();
			client.Connect(cert);
			
			client.StahniProtokolyZpracovaniDavek();
			
			client.StahniCiselniky();
		}
	}
}
