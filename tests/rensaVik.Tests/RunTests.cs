/*
 * Starts the service once with two accounts and a seeded database, then drops outgoing files into
 * the sender's folder. Each test checks on its own what the running service made of them:
 * delivery, DS4 routing, PDF signing, error handling, forwarding, receipts, time-stamp hashes,
 * event-log statistics, and the web pages with their paging and login. The tests share one
 * fixture, so they only read results and wait for them with timeouts.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using fenbeLix;
using rensaVik;
using Xunit;

namespace rensaVik.Tests
{
	/// <summary>
	/// One run of the service (--run) with two accounts A and B: A sends to B, B keeps DS4 apart and
	/// forwards a copy of what it gets to A; the web UI asks for a Basic login.
	/// </summary>
	public class TwoAccountsFixture : IDisposable
	{
		public readonly string Home = TestPki.NewTempDir();
		public readonly Ucet A, B;
		public readonly AccountConfig CfgA, CfgB;
		public readonly ServiceProcess Service;
		public readonly Web Web;
		public readonly int Port = TestPki.FreePort();
		/// <summary>
		/// Ten characters, a fixed 80 and 34 around six random digits (for example 8012345634), so
		/// this run's messages can be told apart from older ones by this number.
		/// </summary>
		public readonly string Rc = "80" + new Random().Next(100000, 999999) + "34";
		public readonly string Ds3Name, Ds4Name, BadName = "spatny.xml";
		public readonly byte[] Ds3Data;
		public readonly string PdfName = "pdf_zprava";

		public TwoAccountsFixture()
		{
			A = TestPki.NewAccount("MUDr. Adam Odesílatel", "rensavik1@localhost", Path.Combine(Home, "a.p12"));
			B = TestPki.NewAccount("MUDr. Berta Příjemcová", "rensavik2@localhost", Path.Combine(Home, "b.p12"));
			CfgA = TestPki.AccountConfig(Path.Combine(Home, "a"), Path.Combine(Home, "a.p12"), "rensavik1", "rensavikpass1");
			CfgB = TestPki.AccountConfig(Path.Combine(Home, "b"), Path.Combine(Home, "b.p12"), "rensavik2", "rensavikpass2");
			// DS4 files for B go to their own folder, which the first test checks.
			CfgB.IncomingFolderDs4 = Path.Combine(Home, "b", "prichozi_ds4");
			// A signs the PDF a DASTA file holds with its own certificate (in the user's store) and
			// time-stamps it at the first unit that answers (the first one does not)
			System.Diagnostics.Process.Start("certmgr", "-add -c -p " + TestPki.Password + " My " + Path.Combine(Home, "a.p12")).WaitForExit();
			CfgA.PodepsatOdchoziDastaSouborSVlozenymPdf = true;
			CfgA.SigningCertThumbprint = A.Cert.Thumbprint;
			CfgA.TimestampingSettings = new TimestampingSettings { TimestampingUnits = new BindingList<TimestampingUnit> { new TimestampingUnit { Url = "http://127.0.0.1:9/" }, new TimestampingUnit { Url = "http://127.0.0.1:8318/" } } };
			CfgB.ForwardingRules = new BindingList<ForwardingRule> { new ForwardingRule { Icp = A.Icp } };
			var settings = new eZpravaWindowsServiceSettings
			{
				DataDirectory = Path.Combine(Home, "data"),
				WebServer = new Config { Port = (ushort)Port, Domain = "127.0.0.1", Users = new BindingList<User> { new User { Username = "admin", Password = "tajne" } } },
				Accounts = new BindingList<AccountConfig> { CfgA, CfgB }
			};
			// B has received more messages earlier than a page holds
			using (var db = new LocalDbApi())
			{
				// The database file is named by B's ICP and sits in the db folder under the data
				// directory; it is written before the service starts.
				db.Open(Path.Combine(Directory.CreateDirectory(Path.Combine(settings.DataDirectory, "eZpravaService", "db")).FullName, B.Icp + ".sdf"));
				db.Migrate();
				// 1001 messages, one minute apart, are one more than the 1000 a page shows.
				for (int i = 0; i < 1001; i++)
					db.SaveMessage(new Zprava { Odesilatel = new Ucet("12345678 Starý Odesílatel"), Prijemce = new Ucet(B.Icp + " B"), Rc = "7001010000", Kategorie = "Stará zpráva", DatumOdeslani = new DateTime(2020, 1, 1).AddMinutes(i) });
			}
			// Started only after the seeding is done and the database is closed.
			Service = new ServiceProcess(Home, settings).Start();
			Web = new Web(Port, "admin", "tajne");
			try
			{
				TestPki.WaitFor(Web.IsUp, 120, "web UI of the service\n" + Service.Output);
			}
			catch
			{
				// A throwing constructor yields no object for the collection to dispose, so the
				// started service is stopped here before the exception is rethrown.
				Dispose();
				throw;
			}

			Ds3Name = "zprava_" + Rc + ".xml";
			Ds4Name = "ds4_" + Rc + ".xml";
			Ds3Data = Encoding.UTF8.GetBytes(TestPki.Ds3(A.Icp, B.Icp, Rc, "Testovací"));
			// Files are written only once the service is up, all to A's outgoing folder: a DS3
			// file, a DS4 file, a non-DASTA file, one to an unregistered recipient and one with an
			// embedded PDF.
			File.WriteAllBytes(Path.Combine(CfgA.OutgoingFolder, Ds3Name), Ds3Data);
			File.WriteAllText(Path.Combine(CfgA.OutgoingFolder, Ds4Name), TestPki.Ds4(A.Icp, B.Icp, Rc, "Čtyřková"));
			File.WriteAllText(Path.Combine(CfgA.OutgoingFolder, BadName), "<zprava>neni DASTA</zprava>");
			File.WriteAllText(Path.Combine(CfgA.OutgoingFolder, "neregistrovany.xml"), TestPki.Ds3(A.Icp, "59999999", Rc, "Neregistrovaný"));
			// The PDF goes in base64 inside a ktext element inserted before the closing ip tag.
			File.WriteAllText(Path.Combine(CfgA.OutgoingFolder, PdfName + ".xml"), TestPki.Ds3(A.Icp, B.Icp, Rc, "Pdf").Replace("</ip>", "<ktext typ=\"application/pdf\">" + Convert.ToBase64String(NewPdf()) + "</ktext></ip>"));
		}

		public string InB(string name)
		{
			return Path.Combine(CfgB.IncomingFolder, name);
		}

		static byte[] NewPdf()
		{
			// A single blank page is enough for a PDF that can be signed.
			var pdf = new PdfSharp.Pdf.PdfDocument();
			pdf.AddPage();
			using (var ms = new MemoryStream())
			{
				pdf.Save(ms);
				return ms.ToArray();
			}
		}

		public void Dispose()
		{
			// Removes the certificate that certmgr added from the current user's store, then stops
			// the service and withdraws both certificates.
			var store = new System.Security.Cryptography.X509Certificates.X509Store(System.Security.Cryptography.X509Certificates.StoreName.My);
			store.Open(System.Security.Cryptography.X509Certificates.OpenFlags.ReadWrite);
			store.Remove(new System.Security.Cryptography.X509Certificates.X509Certificate2(A.Cert.RawData));
			store.Close();
			Service.Dispose();
			TestPki.Unpublish(A);
			TestPki.Unpublish(B);
		}
	}

	/// <summary>
	/// Every class in this collection shares one fixture, so one service run serves all their
	/// tests.
	/// </summary>
	[CollectionDefinition("two accounts")]
	public class TwoAccountsCollection : ICollectionFixture<TwoAccountsFixture>
	{
	}

	/// <summary>Needs the hosts: mail (mail.sh, rensavik.sh), the eZprava stand-in (ezprava.sh).</summary>
	[Collection("two accounts")]
	public class RunTests
	{
		readonly TwoAccountsFixture f;

		public RunTests(TwoAccountsFixture f)
		{
			this.f = f;
		}

		[Fact]
		public void FileInOutgoingFolder_ArrivesInIncomingFolderOfB_Ds4Apart_AndIsMovedToProcessed()
		{
			// Delivery can take minutes, so each step waits with its own timeout and shows the
			// service output if time runs out.
			TestPki.WaitFor(() => File.Exists(f.InB(f.Ds3Name)), 180, "DASTA file at B\n" + f.Service.Output);
			// The file arrives byte for byte as A wrote it.
			Assert.Equal(f.Ds3Data, File.ReadAllBytes(f.InB(f.Ds3Name)));
			TestPki.WaitFor(() => File.Exists(Path.Combine(f.CfgB.IncomingFolderDs4, f.Ds4Name)), 60, "DS4 file at B");
			Assert.False(File.Exists(f.InB(f.Ds4Name)));
			// A's original is moved into zpracovano under the outgoing folder.
			Assert.True(File.Exists(Path.Combine(f.CfgA.OutgoingFolder, "zpracovano", f.Ds3Name)));
			Assert.False(File.Exists(Path.Combine(f.CfgA.OutgoingFolder, f.Ds3Name)));
		}

		[Fact]
		public void PdfInTheFile_IsSignedAndTimeStamped_AndCarriesTheFile()
		{
			// The PDF is written next to the DASTA file at B and named after it with a .pdf
			// extension.
			var pdfPath = f.InB(f.PdfName + ".pdf");
			TestPki.WaitFor(() => File.Exists(pdfPath), 180, "signed PDF at B");
			var pdf = File.ReadAllBytes(pdfPath);
			var signature = Assert.Single(PdfSharp.DigitalSignature.GetSignerInfos(pdf));
			// Signed with A's certificate, the one set by thumbprint in A's configuration.
			Assert.Equal(f.A.Cert, signature.SigningCert);
			Assert.Single(signature.TimeStamps); // from the second unit: the first one does not answer
			var dasta = Assert.Single(PdfSharp.PdfAttachment.GetAttachments(pdf));
			Assert.Equal(f.PdfName + ".xml", dasta.FileName);
			// The delivered XML names the PDF in a zdroj attribute.
			Assert.Contains("zdroj=\"" + f.PdfName + ".pdf\"", File.ReadAllText(f.InB(f.PdfName + ".xml")));
		}

		[Fact]
		public void BadFile_GoesToErrorFolder_AndIsListedAsFailed()
		{
			TestPki.WaitFor(() => File.Exists(Path.Combine(f.CfgA.OutgoingFolder, "chyba", f.BadName)), 60, "bad file in the error folder");
			var page = f.Web.Get(f.A.Icp + "/chybne_soubory");
			Assert.Contains(f.BadName, page);
			// The page shows the parse error HTML-encoded, and the raw file is served unchanged.
			Assert.Contains(WebUtility.HtmlEncode("chybi element 'dasta'"), page);
			Assert.Equal("<zprava>neni DASTA</zprava>", f.Web.Get(f.A.Icp + "/chybny_soubor/" + Uri.EscapeDataString(f.BadName)));
			// a recipient that is not registered: the file is not sent
			Assert.True(File.Exists(Path.Combine(f.CfgA.OutgoingFolder, "chyba", "neregistrovany.xml")));
			Assert.Contains(WebUtility.HtmlEncode("Příjemce 59999999 není registrován."), page);
		}

		[Fact]
		public void ForwardingRule_SendsACopyOfWhatBReceivesToA()
		{
			// This is the longest wait, because the copy takes two deliveries: A to B, then B to
			// A.
			TestPki.WaitFor(() => File.Exists(Path.Combine(f.CfgA.IncomingFolder, f.Ds3Name)), 300, "forwarded copy at A\n" + f.Service.Output);
			Assert.Equal(f.Ds3Data, File.ReadAllBytes(Path.Combine(f.CfgA.IncomingFolder, f.Ds3Name)));
		}

		[Fact]
		public void SentAndReceived_AreRecorded_AndTheReceiptMarksTheSentOne()
		{
			// B lists the message as received before A's lists are checked.
			TestPki.WaitFor(() => f.Web.Get(f.B.Icp + "/dorucene").Contains(f.Rc), 180, "received record at B");
			Assert.Contains(f.Rc, f.Web.Get(f.A.Icp + "/odeslane"));
			// the delivery receipt of B comes back to A and stamps the delivery date
			TestPki.WaitFor(() => !f.Web.Get(f.A.Icp + "/odeslane_bez_dorucenky").Contains(f.Rc), 240, "receipt at A");
			Assert.Contains(f.Rc, f.Web.Get(f.A.Icp + "/odeslane"));
		}

		[Fact]
		public void WebUi_Index_Search_Message_Attachment_Stats_Directory()
		{
			var index = f.Web.Get("");
			Assert.Contains(f.A.Icp + "/hledat", index);
			Assert.Contains(f.B.Icp + "/hledat", index);
			// The first six digits of the number are enough to find it.
			TestPki.WaitFor(() => f.Web.Get(f.B.Icp + "/hledat?rc=" + f.Rc.Substring(0, 6)).Contains(f.Rc), 180, "search at B");

			// Three messages from A carry this number to B: the DS3, DS4 and PDF files, while the
			// unregistered one was never sent. A start date of 1.1.2000 keeps all three; an end
			// date of 1.1.2000 or another recipient keeps none.
			Assert.Equal(3, Found(f.B.Icp + "/hledat?rc=" + f.Rc + "&odesilatel=" + f.A.Icp + "&datumOd=1.1.2000"));
			Assert.Equal(0, Found(f.B.Icp + "/hledat?rc=" + f.Rc + "&prijemce=00000000"));
			Assert.Equal(0, Found(f.B.Icp + "/hledat?rc=" + f.Rc + "&datumDo=1.1.2000"));

			var found = f.Web.Get(f.B.Icp + "/hledat?prijemce=" + f.B.Icp + "&priloha=" + f.Ds3Name);
			// The message id is taken from the first link, a 36-character GUID.
			var id = Regex.Match(found, "href=zprava/([0-9a-f-]{36})").Groups[1].Value;
			Assert.NotEqual("", id);
			var message = f.Web.Get(f.B.Icp + "/zprava/" + id);
			Assert.Contains(f.Ds3Name, message);
			Assert.Equal(f.Ds3Data, f.Web.GetBytes(f.B.Icp + "/zprava/" + id + "?priloha=" + Uri.EscapeDataString(f.Ds3Name)));
			// The attachment is also served by its name alone, without a message id.
			Assert.Equal(f.Ds3Data, f.Web.GetBytes(f.B.Icp + "/priloha/" + Uri.EscapeDataString(f.Ds3Name)));
			// the sender reads its sent message too (it is encrypted for the sender as well)
			var sent = Regex.Match(f.Web.Get(f.A.Icp + "/odeslane"), "href=zprava/([0-9a-f-]{36})").Groups[1].Value;
			Assert.Contains(f.Rc, f.Web.Get(f.A.Icp + "/zprava/" + sent));

			// The stats page names the IMAP side and the account B received from.
			var stats = f.Web.Get(f.B.Icp + "/stats");
			Assert.Contains("IMAP", stats);
			Assert.Contains(f.A.Icp, stats);
			Assert.Contains("Watchdog", f.Web.Get(f.B.Icp + "/watchdog"));
			Assert.Contains(f.B.Icp, f.Web.Get("account_directory"));
			Assert.Contains("Směrovací tabulka", f.Web.Get("routing_table"));
			Assert.Contains("body", f.Web.Get("static/style.css"));
		}

		/// <summary>Messages listed by a page (each row links its message).</summary>
		int Found(string path)
		{
			return Regex.Matches(f.Web.Get(path), "href=zprava/").Count;
		}

		[Fact]
		public void WebUi_ListsPageByPage()
		{
			// B's received list pages by 1000, and the first page links the next one from 1001.
			var first = f.Web.Get(f.B.Icp + "/dorucene");
			Assert.Contains("href=?start=1001>1001-", first);
			Assert.Equal(1000, Regex.Matches(first, "href=zprava/").Count);
			var second = Found(f.B.Icp + "/dorucene?start=1001");
			// The 1001 seeded messages plus this run's make more than one page but fewer than two.
			Assert.InRange(second, 1, 999);
		}

		[Fact]
		public void WebUi_RefusesAWrongPasswordAndNoLogin()
		{
			// A wrong password and missing credentials both get 401.
			using (var r = f.Web.Request("", "admin", "spatne"))
				Assert.Equal(HttpStatusCode.Unauthorized, r.StatusCode);
			using (var r = f.Web.Request(f.A.Icp + "/dorucene", null, null))
				Assert.Equal(HttpStatusCode.Unauthorized, r.StatusCode);
		}

		[Fact]
		public void UploaderThread_SendsTheHashesOfTheFilesForTimeStamping()
		{
			// This is the uppercase hex of the SHA-256 of the DS3 bytes, the form the test host
			// writes at the end of each line along with A's ICP.
			var hash = BitConverter.ToString(SHA256.Create().ComputeHash(f.Ds3Data)).Replace("-", "");
			var tsv = Path.Combine(TestPki.DirectoryData, "timestamps.tsv");
			TestPki.WaitFor(() => File.Exists(tsv) && File.ReadAllLines(tsv).Any(l => l.EndsWith(hash) && l.Contains(f.A.Icp)), 240, "hash at the stand-in");
		}

		[Fact]
		public void HourlyStats_AreWrittenToTheEventLog()
		{
			// The hourly statistics line for A appears in some .log file under the event log
			// folder.
			TestPki.WaitFor(() => Directory.Exists(f.Service.EventLogDir) && Directory.GetFiles(f.Service.EventLogDir, "*.log", SearchOption.AllDirectories)
				.Any(o => File.ReadAllText(o).Contains("ICP " + f.A.Icp + ": odeslano")), 60, "stats in the event log");
		}
	}
}
