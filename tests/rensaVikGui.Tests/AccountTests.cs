using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using eZpravaWindowsServiceGui;
using fenbeLix;
using obvaRel.Xsd;
using rensaVik;
using rensaVik.https___ezprava_net_eZpravaWindowsServiceGui;
using rensaVik.Tests;
using Xunit;

namespace rensaVikGui.Tests
{
	/// <summary>
	/// The test buttons of an account in its editor and the LDAP test of the web UI's settings.
	/// Needs the hosts: mail (mail.sh, rensavik.sh), the eZprava stand-in (ezprava.sh), the B2B
	/// stand-in's client certificate (b2b.sh), the DASTA files (dasta-files.sh), LDAP (ldap.sh).
	/// </summary>
	public class AccountTests
	{
		static AccountTests()
		{
			// as Main does: the editors FormDialog looks for stand in this assembly
			DeserializerMapper.Register(typeof(MainForm).Assembly);
		}

		/// <summary>The client certificate that .ci/hosts/b2b.sh put in the user's store, with its key.</summary>
		static string StoreCertThumbprint()
		{
			var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
			store.Open(OpenFlags.ReadOnly);
			return store.Certificates.Cast<X509Certificate2>().First(c => c.HasPrivateKey && c.Subject.Contains("Testovací Uživatel")).Thumbprint;
		}

		/// <summary>
		/// Each button of a published account, run as the user clicks it: the box it shows says what
		/// it found. Generovat testovací zprávu writes a DASTA file into the outgoing folder.
		/// </summary>
		[Fact]
		public void TheTestButtons_CheckTheAccountAgainstTheHosts()
		{
			var home = new Home();
			var p12 = Path.Combine(home.Dir, "ucet.p12");
			var ucet = TestPki.NewAccount("MUDr. Tomáš Tlačítko", "rensavik1@localhost", p12);
			try
			{
				var cfg = TestPki.AccountConfig(home.Dir, p12, "rensavik1", "rensavikpass1");
				Directory.CreateDirectory(cfg.IncomingFolder);
				Directory.CreateDirectory(cfg.OutgoingFolder);
				var model = new AccountConfigType().CopyFrom(cfg);
				model.B2bVzpCertThumbprint = model.SigningCertThumbprint = StoreCertThumbprint();
				var uc = Ui.Make(() => { var c = new UserControlAccountConfigType(); c.BindExact(model); return c; });
				var answers = new System.Collections.Generic.Dictionary<string, string>();
				Ui.RunControl(uc, async () =>
				{
					foreach (var b in new[] { uc.buttonTestCert, uc.buttonTestIMAP, uc.buttonTestSMTP, uc.buttonTestB2BVZP, uc.buttonTestDir, uc.buttonTestSigningCert, uc.buttonGenerovatTestovacíZprávu })
					{
						Ui.Click(b);
						answers[b.Text] = await Ui.Answer("Úspěch", seconds: 120);
					}
					// the outgoing folder is then handed to the shell, which Mono here cannot open
					await Ui.Answer("Chyba");
				});
				Assert.Equal("Cert OK", answers["TestCert"]);
				Assert.Equal("IMAP autentifikace OK", answers["TestIMAP"]);
				Assert.Equal("SMTP autentifikace a odeslání mailu OK", answers["TestSMTP"]);
				Assert.StartsWith("Certifikát pro B2B službu VZP OK: ", answers["TestB2BVZP"]);
				Assert.Equal("Test zápisu do adresáře Odchozí a Příchozí byl úspěšný", answers["TestDir"]);
				Assert.Equal("Signing cert OK", answers["TestSigningCert"]);
				var file = Directory.GetFiles(cfg.OutgoingFolder).Single();
				Assert.Equal("Zapsáno do " + file, answers["GenerovatTestovacíZprávu"]);
				var dasta = File.ReadAllText(file);
				Assert.Contains(ucet.Icp, dasta);
				Assert.Contains("1234567890", dasta);
			}
			finally
			{
				TestPki.Unpublish(ucet);
			}
		}

		/// <summary>A wrong IMAP password and a missing folder are reported, not passed.</summary>
		[Fact]
		public void TheTestButtons_ReportWhatFails()
		{
			var home = new Home();
			var model = new AccountConfigType().CopyFrom(TestPki.AccountConfig(home.Dir, Path.Combine(home.Dir, "zadny.p12"), "rensavik1", "spatne"));
			var uc = Ui.Make(() => { var c = new UserControlAccountConfigType(); c.BindExact(model); return c; });
			string imap = null, dir = null, cert = null;
			Ui.RunControl(uc, async () =>
			{
				Ui.Click(uc.buttonTestIMAP);
				imap = await Ui.Answer("Chyba");
				Ui.Click(uc.buttonTestDir);
				dir = await Ui.Answer("Chyba");
				Ui.Click(uc.buttonTestCert);
				cert = await Ui.Answer("Chyba");
			});
			Assert.NotEmpty(imap);
			Assert.Contains("prichozi", dir);
			Assert.Contains("Chybná cesta k certifikátu", cert);
		}

		/// <summary>
		/// LdapConfigType.TestAuthenticate against slapd: the login dialog takes the user's name and
		/// password; a good one is found in the group and its groups are listed, a wrong password
		/// keeps the dialog open with the directory's error.
		/// </summary>
		[Fact]
		public void TestAuthenticate_FindsTheUserInTheGroup_AndRefusesAWrongPassword()
		{
			const string user = "cn=Test Uzivatel,ou=people,dc=example,dc=test";
			var uc = Ui.Make(() => { var c = new UserControlLdapConfigType(); c.BindExact(new LdapConfigType { Path = "LDAP://127.0.0.1:389/dc=example,dc=test", MemberOf = "cn=ADMIN,ou=groups,dc=example,dc=test" }); return c; });
			string wrong = null, ok = null;
			Ui.RunControl(uc, async () =>
			{
				Ui.Click(uc.buttonTestAuthenticate);
				var dialog = await Ui.Window("Test LDAP");
				var login = Ui.One<UserControlLdapLoginTypeType>(dialog);
				login.textBoxUsername.Text = user;
				login.textBoxPassword.Text = "spatne";
				Ui.Click(Ui.Button(dialog, "OK"));
				wrong = await Ui.Answer("Chyba");
				Assert.True(dialog.Visible);
				login.textBoxPassword.Text = "ldaptest";
				Ui.Click(Ui.Button(dialog, "OK"));
				ok = await Ui.Answer("Úspěch");
				await Ui.Wait(() => dialog.Visible ? null : dialog, "the dialog to close");
			});
			Assert.Contains("Invalid Credentials", wrong);
			Assert.StartsWith("Uživatel byl úspěšně autentifikován.", ok);
			Assert.Contains("cn=ADMIN,ou=groups,dc=example,dc=test", ok);
		}
	}
}
