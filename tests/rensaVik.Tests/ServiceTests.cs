using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using fenbeLix;
using rensaVik;
using Xunit;

namespace rensaVik.Tests
{
	public class ServiceTests
	{
		[Fact]
		public void NoArguments_PrintsTheUsage()
		{
			var output = ServiceProcess.Run(TestPki.NewTempDir(), "");
			Assert.Contains("Pouziti:", output);
			Assert.Contains("--run spusti program v rezimu konzole", output);
		}

		/// <summary>
		/// Mono has no Windows service manager: installing loads the settings as the user who runs it
		/// and writes the URL registration batch, then stops where it starts it (cmd.exe, netsh);
		/// uninstalling stops at the installer, which Mono does not implement.
		/// </summary>
		[Fact]
		public void InstallAndUninstall_AreFollowedToWhereMonoStops()
		{
			var home = TestPki.NewTempDir();
			var install = ServiceProcess.Run(home, "--install");
			Assert.Contains("Pouziti: --install <username> <password> [dontstart]", install);
			install = ServiceProcess.Run(home, "--install sluzba heslo dontstart", new eZpravaWindowsServiceSettings { WebServer = new Config { Port = 8123 } });
			Assert.Contains("Settings loaded from: " + home, install);
			Assert.Contains("Win32Exception", install);
			Assert.Contains("netsh http add urlacl url=http://localhost:8123/ sddl=D:(A;;GX;;;WD)", File.ReadAllText(Path.Combine(home, "allow_server.bat")));
			Assert.Contains("netsh http delete urlacl url=http://localhost:8123/", File.ReadAllText(Path.Combine(home, "allow_server_undo.bat")));
			var uninstall = ServiceProcess.Run(home, "--uninstall");
			Assert.Contains("Stopping service...", uninstall);
			Assert.Contains("System.NotImplementedException", uninstall);
			Assert.Contains("Pokracujte stisknutim libovolne klavesy...", uninstall);
		}

		/// <summary>
		/// Settings whose account lacks required values are refused at the start: the error goes to
		/// the event log and no web UI starts.
		/// </summary>
		/// <summary>
		/// The web UI's LDAP login against slapd (ldap.sh): the user's password lets it in, an empty one does not
		/// (an LDAP bind with a name and no password is anonymous, and the directory answers it).
		/// </summary>
		[Fact]
		public void LdapLogin_TakesThePassword_AndRefusesAnEmptyOne()
		{
			var ldap = new[] { new LdapConfig { Path = "LDAP://127.0.0.1:389/dc=example,dc=test", MemberOf = "cn=ADMIN,ou=groups,dc=example,dc=test", FailoverPaths = new BindingList<LdapPath>() } };
			const string user = "cn=Test Uzivatel,ou=people,dc=example,dc=test";
			Assert.True(WebServer.AuthenticateLdapUser(ldap, user, "ldaptest"));
			Assert.False(WebServer.AuthenticateLdapUser(ldap, user, ""));
		}

		[Fact]
		public void Run_RefusesSettingsWithMissingValues()
		{
			var home = TestPki.NewTempDir();
			var port = TestPki.FreePort();
			var account = TestPki.AccountConfig(Path.Combine(home, "a"), Path.Combine(home, "a.p12"), "rensavik1", "rensavikpass1");
			account.SmtpHost = null;
			account.CertPassword = null;
			var settings = new eZpravaWindowsServiceSettings { DataDirectory = Path.Combine(home, "data"), WebServer = new Config { Port = (ushort)port }, Accounts = new BindingList<AccountConfig> { account } };
			using (var run = new ServiceProcess(home, settings).Start())
			{
				TestPki.WaitFor(() => Directory.Exists(run.EventLogDir) && Directory.GetFiles(run.EventLogDir, "*.log", SearchOption.AllDirectories)
					.Any(o => File.ReadAllText(o).Contains("Parametr CertPassword musi byt nastaven.")), 60, "error in the event log\n" + run.Output);
				Assert.Contains("Parametr SmtpHost musi byt nastaven.", string.Join("", Directory.GetFiles(run.EventLogDir, "*.log", SearchOption.AllDirectories).Select(File.ReadAllText)));
				Assert.False(new Web(port).IsUp());
			}
		}

		/// <summary>Needs the eZprava stand-in (ezprava.sh) for the account directory.</summary>
		[Fact]
		public void RunsAsAServiceUnderMonoService()
		{
			var home = TestPki.NewTempDir();
			var port = TestPki.FreePort();
			new ServiceProcess(home, new eZpravaWindowsServiceSettings { DataDirectory = Path.Combine(home, "data"), WebServer = new Config { Port = (ushort)port } });
			var lockFile = Path.Combine(home, "lock");
			var p = Process.Start(ServiceProcess.StartInfo(home, "mono-service", "-l:" + lockFile + " -d:" + home + " \"" + ServiceProcess.Exe + "\""));
			p.WaitForExit(30000);
			try
			{
				var web = new Web(port);
				TestPki.WaitFor(web.IsUp, 120, "web UI of the service under mono-service");
				Assert.Contains("eZpravaWindowsService", web.Get(""));
			}
			finally
			{
				if (File.Exists(lockFile))
					Process.Start("kill", File.ReadAllText(lockFile).Trim()).WaitForExit();
			}
		}

		/// <summary>
		/// A sends heartbeats to the server B on the interval; B records them. Then A stops sending
		/// (a second run with B alone) and B mails the alarm to the notification address once the
		/// interval plus the allowed delay has passed. Needs the mail host and the eZprava stand-in.
		/// </summary>
		[Fact]
		public void WatchDog_HeartbeatsOnTheInterval_AlarmMailWhenNoneCameInTime()
		{
			var home = TestPki.NewTempDir();
			var a = TestPki.NewAccount("MUDr. Klient Hlídaný", "rensavik1@localhost", Path.Combine(home, "a.p12"));
			var b = TestPki.NewAccount("MUDr. Server Hlídající", "rensavik2@localhost", Path.Combine(home, "b.p12"));
			try
			{
				var cfgA = TestPki.AccountConfig(Path.Combine(home, "a"), Path.Combine(home, "a.p12"), "rensavik1", "rensavikpass1");
				cfgA.DontUseImap = true;
				cfgA.WatchDog = new WatchDogConfig
				{
					Emails = new BindingList<EmailAddress> { new EmailAddress { Address = "rensavikdog@localhost" } },
					Servers = new BindingList<WatchDogConnectionConfig> { new WatchDogConnectionConfig { Icp = b.Icp, Interval_minutes = 1, WaitBeforeAlarm_minutes = 3 } }
				};
				var cfgB = TestPki.AccountConfig(Path.Combine(home, "b"), Path.Combine(home, "b.p12"), "rensavik2", "rensavikpass2");
				var port = TestPki.FreePort();
				var web = new Web(port);
				var settings = new eZpravaWindowsServiceSettings { DataDirectory = Path.Combine(home, "data"), WebServer = new Config { Port = (ushort)port }, Accounts = new BindingList<AccountConfig> { cfgA, cfgB } };
				var mailDir = "/home/rensavikdog/Maildir/new";
				var mailsBefore = Directory.Exists(mailDir) ? Directory.GetFiles(mailDir).Length : 0;
				using (var run = new ServiceProcess(home, settings).Start())
				{
					TestPki.WaitFor(web.IsUp, 120, "web UI\n" + run.Output);
					TestPki.WaitFor(() => CountWatchDogRows(web, b.Icp) >= 2, 240, "two heartbeats at B\n" + run.Output);
				}
				settings.Accounts.Remove(cfgA);
				var start = DateTime.Now;
				using (var run = new ServiceProcess(home, settings).Start())
				{
					TestPki.WaitFor(() => Directory.Exists(mailDir) && Directory.GetFiles(mailDir).Length > mailsBefore
						&& Directory.GetFiles(mailDir).Any(o => File.ReadAllText(o).Contains(a.Icp)), 360, "alarm mail\n" + run.Output);
					// not before the interval (1 min) plus the allowed delay (3 min) after the last heartbeat
					Assert.True(DateTime.Now - start > TimeSpan.FromMinutes(2), "alarm came too early");
				}
			}
			finally
			{
				TestPki.Unpublish(a);
				TestPki.Unpublish(b);
			}
		}

		static int CountWatchDogRows(Web web, string icp)
		{
			return System.Text.RegularExpressions.Regex.Matches(web.Get(icp + "/watchdog"), "href=zprava/").Count;
		}
	}
}
