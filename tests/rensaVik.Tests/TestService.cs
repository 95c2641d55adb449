/*
 * Shared helpers for the service and GUI tests. TestPki makes accounts by building a CSR, signing
 * it with the test CA key read as PEM from the repository, writing a PKCS#12 file and copying the
 * certificate into the directory's data folder. ServiceProcess saves settings into a HOME of its
 * own and runs the executable under mono with every stream redirected, and Web fetches pages of
 * the web UI over HTTP. A test usually calls NewTempDir and FreePort, builds settings, constructs
 * and starts a ServiceProcess, polls Web.IsUp through WaitFor, and disposes the process and
 * unpublishes its accounts at the end. Test parallelization is turned off because the tests share
 * process-wide state, such as the certs folder and the current directory and base folders that
 * Home sets.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using fenbeLix;
using obvaRel.Util;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.OpenSsl;
using rensaVik;
using Xunit;
using BcCertificate = Org.BouncyCastle.X509.X509Certificate;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace rensaVik.Tests
{
	/// <summary>
	/// Test accounts issued by the test eZprava CA (key of the stand-in, stubs/Ezprava/keys) and
	/// published in the stand-in's directory (.ci/hosts/ezprava.sh); their mailboxes are the mail
	/// users of .ci/hosts/rensavik.sh.
	/// </summary>
	public static class TestPki
	{
		public const string Password = "heslo";
		public const string DirectoryData = "/tmp/obvaRel/ezprava/data";
		public static readonly string RepoDir = FindRepo();
		/// <summary>
		/// Shared by every call of NewAccount, so it is locked around each use.
		/// </summary>
		static readonly Random Rnd = new Random();

		static string FindRepo()
		{
			var d = AppDomain.CurrentDomain.BaseDirectory;
			while (!string.IsNullOrEmpty(d) && !Directory.Exists(Path.Combine(d, "stubs", "Ezprava")))
				d = Path.GetDirectoryName(d.TrimEnd('/'));
			return d;
		}

		static object ReadPem(string name)
		{
			using (var r = File.OpenText(Path.Combine(RepoDir, "stubs", "Ezprava", "keys", name)))
				return new PemReader(r).ReadObject();
		}

		/// <summary>
		/// A new account published in the directory; its certificate with key is written to p12Path.
		/// </summary>
		public static Ucet NewAccount(string jmeno, string email, string p12Path)
		{
			byte[] csr;
			return NewAccount(jmeno, email, p12Path, out csr);
		}

		public static Ucet NewAccount(string jmeno, string email, string p12Path, out byte[] csr)
		{
			string icp;
			// The ICP is "6" followed by seven zero-padded digits, always eight characters: Next
			// returning 42 gives "60000042".
			lock (Rnd) icp = "6" + Rnd.Next(0, 10000000).ToString("0000000");
			var z = new ZaznamCiselnikIcp { icp = icp, jmeno = jmeno, nazev1 = "Ordinace " + jmeno, nazev2 = "Interna", odb = "101", ulice = "Dlouhá 1", mesto = "Praha", valrivia = "11000" };
			Ucet u;
			// Mono's export, which certmgr (RunTests) takes, is read back without its key for a few keys
			// in a hundred (an RSA number with a leading zero byte; fenbeLix FsAccountStore): such a key is made again
			do
			{
				// The private key comes back encrypted with Password, and Decrypt below uses the
				// same value, so Cert holds its key when it is exported.
				var req = new CertificateApi().MakeCsr(z, Password, email, "777 123 456", "12345678");
				csr = req.CsrPkcs10PEM;
				u = new Ucet(req.CsrPkcs10PEM, req.PrivateKeyPkcs8PEM, Issue(csr, DateTime.Now.AddYears(2)).RawData);
				u.Decrypt(Password);
				File.WriteAllBytes(p12Path, u.Cert.Export(X509ContentType.Pkcs12, Password));
			}
			while (!new X509Certificate2(p12Path, Password).HasPrivateKey);
			// Publishing comes after the loop, so the directory only ever gets the certificate
			// whose key was kept.
			Publish(u.Cert);
			return u;
		}

		/// <summary>A certificate for the request by the test eZprava CA.</summary>
		public static X509Certificate2 Issue(byte[] csr, DateTime notAfter)
		{
			// Signed with root.pem and root.key. NotBefore is moved one day back so the
			// certificate is valid from the moment it is made.
			return BouncyCastleCertificateGenerator.SignCert(BouncyCastleCertificateGenerator.ReadPkcs10(csr), (BcCertificate)ReadPem("root.pem"), (AsymmetricKeyParameter)ReadPem("root.key"),
				new BouncyCastleCertificateGenerator.CsrOptions
				{
					NotBefore = DateTime.Now.AddDays(-1),
					NotAfter = notAfter,
					KeyUsage = new KeyUsage(KeyUsage.DigitalSignature | KeyUsage.NonRepudiation | KeyUsage.KeyEncipherment)
				});
		}

		public static void Publish(X509Certificate2 cert)
		{
			// The file name is the lowercase thumbprint plus ".crt", holding the DER bytes;
			// Unpublish builds the same name to delete it.
			File.WriteAllBytes(Path.Combine(DirectoryData, "certs", cert.Thumbprint.ToLowerInvariant() + ".crt"), cert.RawData);
		}

		public static void Unpublish(X509Certificate2 cert)
		{
			File.Delete(Path.Combine(DirectoryData, "certs", cert.Thumbprint.ToLowerInvariant() + ".crt"));
		}

		public static void Unpublish(Ucet u)
		{
			Unpublish(u.Cert);
		}

		public static string NewTempDir()
		{
			// The GUID in "N" format is 32 hex digits without dashes, so each call gets a fresh
			// folder.
			var d = Path.Combine(Path.GetTempPath(), "rensaVik.Tests", Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(d);
			return d;
		}

		public static int FreePort()
		{
			// Port 0 lets the operating system pick a free loopback port, which is read back and
			// then released for the service to bind.
			var l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			var port = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			return port;
		}

		/// <summary>An account of the service on the mail host: folders under dir, IMAP and SMTP as user.</summary>
		public static AccountConfig AccountConfig(string dir, string p12Path, string user, string password)
		{
			// The certificate password is always TestPki.Password; the user and password
			// parameters are used only for IMAP and SMTP.
			return new AccountConfig
			{
				CertPath = p12Path,
				CertPassword = Password,
				IncomingFolder = Path.Combine(dir, "prichozi"),
				OutgoingFolder = Path.Combine(dir, "k_odeslani"),
				ImapHost = "127.0.0.1",
				ImapPort = 143,
				ImapUsername = user,
				ImapPassword = password,
				LastSeenUidInbox = -1,
				SmtpHost = "127.0.0.1",
				SmtpPort = 2525,
				SmtpUsername = user,
				SmtpPassword = password,
				SmtpRateLimitMessagesPerMinute = 100
			};
		}

		public static string Ds3(string icpOdesilatel, string icpPrijemce, string rc, string prijmeni)
		{
			// The values are joined into the XML as they are, so they must not contain quotes or
			// angle brackets. id_soubor is the first 8 hex digits of a new GUID, so each file
			// differs. The rc value serves as both the patient id and the birth number.
			return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<dasta id_soubor=\"" + Guid.NewGuid().ToString("N").Substring(0, 8) + "\" verze_ds=\"03.01.01\" ur=\"S\" typ_odesm=\"L\" dat_vb=\"2024-03-14T10:00:00\">\n" +
				"<is icp=\"" + icpOdesilatel + "\"><ip id_pac=\"" + rc + "\"><jmeno>Jan</jmeno><prijmeni>" + prijmeni + "</prijmeni><rodcis>" + rc + "</rodcis></ip></is>\n" +
				"<pm icp=\"" + icpPrijemce + "\"/>\n</dasta>\n";
		}

		public static string Ds4(string icpOdesilatel, string icpPrijemce, string rc, string prijmeni)
		{
			// The same content as Ds3 in the namespaced DS4 form, with the patient elements under
			// the dsip prefix.
			return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<dasta xmlns=\"urn:cz-mzcr:ns:dasta:ds4:ds_dasta\" xmlns:dsip=\"urn:cz-mzcr:ns:dasta:ds4:ds_ip\" id_soubor=\"" + Guid.NewGuid().ToString("N").Substring(0, 8) + "\" verze_ds=\"04.15.02\" ur=\"S\" typ_odesm=\"L\">\n" +
				"<is icp=\"" + icpOdesilatel + "\"><dsip:ip id_pac=\"" + rc + "\"><dsip:jmeno>Eva</dsip:jmeno><dsip:prijmeni>" + prijmeni + "</dsip:prijmeni><dsip:rodcis>" + rc + "</dsip:rodcis></dsip:ip></is>\n" +
				"<pm icp=\"" + icpPrijemce + "\"/>\n</dasta>\n";
		}

		public static void WaitFor(Func<bool> condition, int seconds, string what)
		{
			var sw = Stopwatch.StartNew();
			// The condition is tested before the clock, so one that becomes true at the deadline
			// still passes. With seconds = 60 it is polled about 61 times before the exception is
			// thrown.
			while (!condition())
			{
				if (sw.Elapsed.TotalSeconds > seconds)
					throw new Exception("Timeout (" + seconds + " s): " + what);
				Thread.Sleep(1000);
			}
		}
	}

	/// <summary>
	/// The service started as its users start it (README): mono eZpravaWindowsService.exe --run, its
	/// settings in the config folder of a HOME of its own, the event log local in that HOME.
	/// </summary>
	public class ServiceProcess : IDisposable
	{
		public static readonly string Exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "eZpravaWindowsService.exe");
		public readonly string Home;
		/// <summary>
		/// Written from both output handlers, which can run on different threads, hence the locks
		/// in Start.
		/// </summary>
		public readonly StringBuilder Output = new StringBuilder();
		public Process Process;

		public ServiceProcess(string home, eZpravaWindowsServiceSettings settings)
		{
			Home = home;
			// This lies under the XDG_CONFIG_HOME that StartInfo sets, so the started service
			// reads the settings saved here.
			var configDir = Path.Combine(home, ".config", "eZpravaService", "config");
			Directory.CreateDirectory(configDir);
			// Mono's certificate stores (the trusted test CAs of the hosts) stay those of the user
			var monoDir = Path.Combine(home, ".config", ".mono");
			// The link is made once per HOME and points at the running user's own .mono folder.
			if (!Directory.Exists(monoDir))
				Process.Start("ln", "-s \"" + Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ".mono") + "\" \"" + monoDir + "\"").WaitForExit();
			// Settings are written only here, so a changed settings object needs a new
			// ServiceProcess before it takes effect.
			settings.SafeSave(Path.Combine(configDir, "ServiceConfig.xml"));
		}

		public string EventLogDir { get { return Path.Combine(Home, "eventlog"); } }

		public static ProcessStartInfo StartInfo(string home, string fileName, string args)
		{
			var psi = new ProcessStartInfo(fileName, args)
			{
				UseShellExecute = false,
				RedirectStandardInput = true,
				RedirectStandardOutput = true,
				RedirectStandardError = true,
				WorkingDirectory = home
			};
			psi.EnvironmentVariables["HOME"] = home;
			psi.EnvironmentVariables["XDG_CONFIG_HOME"] = Path.Combine(home, ".config");
			// "local:" makes Mono write the event log as files under the HOME, which is where
			// EventLogDir looks.
			psi.EnvironmentVariables["MONO_EVENTLOG_TYPE"] = "local:" + Path.Combine(home, "eventlog");
			psi.EnvironmentVariables["MONO_IOMAP"] = "all";
			return psi;
		}

		public ServiceProcess Start(string args = "--run")
		{
			// The handlers are attached before the Begin…ReadLine calls; the null Data that ends
			// each stream is appended as an empty line.
			Process = Process.Start(StartInfo(Home, "mono", "\"" + Exe + "\" " + args));
			Process.OutputDataReceived += (s, e) => { lock (Output) Output.AppendLine(e.Data); };
			Process.ErrorDataReceived += (s, e) => { lock (Output) Output.AppendLine(e.Data); };
			Process.BeginOutputReadLine();
			Process.BeginErrorReadLine();
			return this;
		}

		/// <summary>Output of a run that ends by itself (the key press it waits for is sent).</summary>
		public static string Run(string home, string args, eZpravaWindowsServiceSettings settings = null)
		{
			var p = new ServiceProcess(home, settings ?? new eZpravaWindowsServiceSettings()).Start(args);
			// The empty line answers the key press that runs ending by themselves wait for.
			p.Process.StandardInput.WriteLine();
			Assert.True(p.Process.WaitForExit(60000), "no exit: " + args);
			// The second wait, without a timeout, returns only after the redirected output is
			// drained, so Output is complete when returned.
			p.Process.WaitForExit();
			return p.Output.ToString();
		}

		public void Dispose()
		{
			// A process that was never started or has already ended needs nothing; otherwise an
			// empty line asks it to stop, it is killed after 20 s, and errors while stopping are
			// ignored.
			if (Process == null || Process.HasExited)
				return;
			try
			{
				Process.StandardInput.WriteLine();
				if (!Process.WaitForExit(20000))
					Process.Kill();
			}
			catch (Exception)
			{
			}
		}
	}

	/// <summary>HTTP with Basic login against the web UI.</summary>
	public class Web
	{
		public readonly string BaseUrl;
		readonly string _user, _password;

		public Web(int port, string user = null, string password = null)
		{
			// BaseUrl ends in a slash, so paths are appended without a leading one and "" is the
			// root page.
			BaseUrl = "http://127.0.0.1:" + port + "/";
			_user = user;
			_password = password;
		}

		public HttpWebResponse Request(string path, string user, string password)
		{
			var req = (HttpWebRequest)WebRequest.Create(BaseUrl + path);
			req.Timeout = 30000;
			if (user != null)
				req.Headers["Authorization"] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password));
			try
			{
				return (HttpWebResponse)req.GetResponse();
			}
			catch (WebException e) when (e.Response != null)
			{
				// Error statuses such as 401 or 500 come back as responses for callers to inspect;
				// failures without a response, such as a refused connection, still throw.
				return (HttpWebResponse)e.Response;
			}
		}

		public byte[] GetBytes(string path)
		{
			using (var r = Request(path, _user, _password))
			using (var ms = new MemoryStream())
			{
				// Any status other than 200 fails the test here, before the body is read.
				Assert.Equal(HttpStatusCode.OK, r.StatusCode);
				r.GetResponseStream().CopyTo(ms);
				return ms.ToArray();
			}
		}

		public string Get(string path)
		{
			return Encoding.UTF8.GetString(GetBytes(path));
		}

		public bool IsUp()
		{
			try
			{
				// True only for 200: an error status gives false, and a refused connection or
				// timeout lands in the catch.
				using (var r = Request("", _user, _password))
					return r.StatusCode == HttpStatusCode.OK;
			}
			catch (WebException)
			{
				return false;
			}
		}
	}
}
