using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using rensaVik;
using rensaVik.Tests;
using Xunit;

namespace rensaVikGui.Tests
{
	/// <summary>
	/// Folders of the test's own: the user's (settings) and the shared ones (logs, update) are under
	/// it, through the base folders CommonApplicationData offers.
	/// </summary>
	class Home
	{
		public readonly string Dir = TestPki.NewTempDir();
		public string ConfigFile { get { return Path.Combine(Dir, "eZpravaService", "config", "ServiceConfig.xml"); } }

		public Home()
		{
			CommonApplicationData.CustomBaseFolder = Dir;
			CommonApplicationData.CustomBaseSharedFolder = Path.Combine(Dir, "common");
			Directory.SetCurrentDirectory(Dir);
		}

		public eZpravaWindowsServiceSettings Save(eZpravaWindowsServiceSettings s)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(ConfigFile));
			s.SafeSave(ConfigFile);
			return s;
		}

		public string Folder(string name)
		{
			return Directory.CreateDirectory(Path.Combine(Dir, name)).FullName;
		}
	}

	public class MainFormTests
	{
		/// <summary>
		/// Nastavení → Editovat: the editor opens on ServiceConfig.xml, an account is added and the
		/// working folder set; OK writes both into the file.
		/// </summary>
		[Fact]
		public void Editovat_AddsAnAccountAndAField_AndSavesThemIntoServiceConfig()
		{
			var home = new Home();
			home.Save(new eZpravaWindowsServiceSettings { WebServer = new Config { Port = 8123 } });
			var cert = Path.Combine(home.Dir, "ucet.p12");
			File.WriteAllText(cert, "");
			string written = null;
			Ui.RunMain(async f =>
			{
				Ui.Click(Ui.Menu(f, "Nastavení", "Editovat..."));
				await Ui.Login();
				var editor = await Ui.Window("Nastavení služby");
				var uc = Ui.One<UserControlEZpravaWindowsServiceSettingsTypeType>(editor);
				Assert.Equal("8123", uc.userControlWebServer.uInt16TextBoxPort.Text);

				Ui.Click(uc.button);
				var dialog = await Ui.Window("Účet");
				var a = Ui.One<UserControlAccountConfigType>(dialog);
				a.textBoxCertPath.Text = cert;
				a.textBoxCertPassword.Text = "heslo";
				a.textBoxIncomingFolder.Text = home.Folder("prichozi");
				a.textBoxOutgoingFolder.Text = home.Folder("k_odeslani");
				a.textBoxImapUsername.Text = "mailuser1";
				a.textBoxImapPassword.Text = "mailpass1";
				a.textBoxImapHost.Text = "127.0.0.1";
				Ui.Type(a.uInt16TextBoxImapPort, "143");
				a.textBoxSmtpHost.Text = "127.0.0.1";
				Assert.Equal("", a.labelOutgoingFolderError.Text);
				Ui.Click(Ui.Button(dialog, "OK"));
				await Ui.Wait(() => uc.Model.Accounts.Count == 1 ? uc : null, "the account in the list");
				Assert.Equal(1, uc.dataGridViewExAccounts.Rows.Count);

				uc.checkBox_textBoxDataDirectory.Checked = true;
				uc.textBoxDataDirectory.Text = home.Folder("data");
				Ui.Click(Ui.Button(editor, "OK"));
				written = await Ui.Answer("Úspěch");
				// Mono has no service manager: the check whether the service runs (to restart it) fails
				Assert.Contains("NotImplementedException", await Ui.Answer("Chyba"));
				f.Close();
			});
			Assert.Equal("Zapsáno do " + home.ConfigFile, written);
			var saved = eZpravaWindowsServiceSettings.Load(home.ConfigFile);
			Assert.Equal(8123, saved.WebServer.Port);
			Assert.Equal(Path.Combine(home.Dir, "data"), saved.DataDirectory);
			var acc = saved.Accounts.Single();
			Assert.Equal(cert, acc.CertPath);
			Assert.Equal((ushort)143, acc.ImapPort);
			Assert.Equal(Path.Combine(home.Dir, "k_odeslani"), acc.OutgoingFolder);
		}

		/// <summary>
		/// A forwarding rule with an IČP against its pattern (8 digits) shows its violation; the
		/// editor then asks whether to save settings with errors, and Storno leaves the file as it was.
		/// </summary>
		[Fact]
		public void Editovat_AFieldAgainstItsPattern_ShowsItsViolation_AndIsNotSaved()
		{
			var home = new Home();
			var cfg = TestPki.AccountConfig(home.Folder("ucet"), Path.Combine(home.Dir, "ucet.p12"), "mailuser1", "mailpass1");
			Directory.CreateDirectory(cfg.IncomingFolder);
			Directory.CreateDirectory(cfg.OutgoingFolder);
			File.WriteAllText(cfg.CertPath, "");
			home.Save(new eZpravaWindowsServiceSettings { Accounts = new BindingList<AccountConfig> { cfg } });
			var before = File.ReadAllText(home.ConfigFile);
			string violation = null, question = null;
			Ui.RunMain(async f =>
			{
				Ui.Click(Ui.Menu(f, "Nastavení", "Editovat..."));
				await Ui.Login();
				var editor = await Ui.Window("Nastavení služby");
				var uc = Ui.One<UserControlEZpravaWindowsServiceSettingsTypeType>(editor);
				uc.dataGridViewExAccounts.Rows[0].Selected = true;
				Ui.Click(uc.button2);
				var dialog = await Ui.Window("Účet");
				var a = Ui.One<UserControlAccountConfigType>(dialog);
				Ui.Click(a.button);
				var ruleDialog = await Ui.Window("Pravidla přeposílání");
				var rule = Ui.One<UserControlForwardingRuleType>(ruleDialog);
				rule.textBoxIcp.Text = "1234";
				violation = rule.labelIcpError.Text;
				Ui.Click(Ui.Button(ruleDialog, "OK"));
				await Ui.Wait(() => a.Model.ForwardingRules.Count == 1 ? a : null, "the rule in the list");
				Ui.Click(Ui.Button(dialog, "OK"));
				await Ui.Wait(() => dialog.Visible ? null : dialog, "the dialog to close");
				Ui.Click(Ui.Button(editor, "OK"));
				question = await Ui.Answer("Potvrďte uložení nastavení", DialogResult.Cancel);
				f.Close();
			});
			Assert.NotEqual("", violation);
			Assert.Equal("Nastavení obsahuje chyby. Přesto uložit?", question);
			Assert.Equal(before, File.ReadAllText(home.ConfigFile));
		}

		/// <summary>
		/// Nastavení → Načíst config ze souboru opens the editor on the chosen file and saves it to
		/// the service's config; Otevřít složku configu and Logy → Otevřít složku hand their folders
		/// to the shell, which Mono here cannot open (no handler), so the window reports it.
		/// </summary>
		[Fact]
		public void NacistConfigZeSouboru_EditsTheChosenFile_AndTheFoldersAreHandedToTheShell()
		{
			var home = new Home();
			var other = Path.Combine(home.Dir, "jiny.xml");
			new eZpravaWindowsServiceSettings { WebServer = new Config { Port = 8765 } }.SafeSave(other);
			var errors = new System.Collections.Generic.List<string>();
			Ui.RunMain(async f =>
			{
				Ui.Click(Ui.Menu(f, "Nastavení", "Načíst config ze souboru..."));
				var fileDialog = await Ui.Wait(() => Ui.Forms().FirstOrDefault(o => o.Visible && Ui.All<Button>(o).Any(b => b.Text == "Open")), "the file dialog");
				Ui.All<ComboBox>(fileDialog).First(c => c.Visible && c.DropDownStyle == ComboBoxStyle.DropDown).Text = other;
				Ui.Click(Ui.Button(fileDialog, "Open"));
				await Ui.Login();
				var editor = await Ui.Window("Nastavení služby");
				Assert.Equal("8765", Ui.One<UserControlEZpravaWindowsServiceSettingsTypeType>(editor).userControlWebServer.uInt16TextBoxPort.Text);
				Ui.Click(Ui.Button(editor, "OK"));
				// the file has no account, which the settings require
				await Ui.Answer("Potvrďte uložení nastavení");
				await Ui.Answer("Úspěch");

				Ui.Click(Ui.Menu(f, "Nastavení", "Otevřít složku configu..."));
				errors.Add(await Ui.Answer("Chyba"));
				Ui.Click(Ui.Menu(f, "Logy", "Otevřít složku..."));
				errors.Add(await Ui.Answer("Chyba"));
				f.Close();
			});
			Assert.Equal(8765, eZpravaWindowsServiceSettings.Load(home.ConfigFile).WebServer.Port);
			Assert.All(errors, e => Assert.Contains("Cannot find the specified file", e));
			Assert.True(Directory.Exists(Path.Combine(home.Dir, "common", "eZpravaService", "logs")));
		}

		/// <summary>
		/// A click on Služba asks the service manager, which Mono lacks: the error is shown and the
		/// window stays (the drop-down does not open). Služba → Instalovat loads and tests the settings
		/// as the service account, then installs: the URL reservation batch is written, and starting it
		/// (cmd.exe, netsh) is where Mono stops. Odinstalovat stops at the installer, which Mono does
		/// not implement; the status strip's Spustit/Zastavit at the service controller; Webové
		/// rozhraní at the shell. The window is still there afterwards.
		/// </summary>
		[Fact]
		public void Sluzba_InstallAndUninstall_AndTheStatusStrip_AreFollowedToWhereMonoStops()
		{
			var home = new Home();
			home.Save(new eZpravaWindowsServiceSettings { WebServer = new Config { Port = 8124, Domain = "127.0.0.1" } });
			string opening = null, install = null, uninstall = null, start = null, stop = null, web = null;
			Ui.RunMain(async f =>
			{
				var sluzba = f.MainMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Služba");
				Ui.MouseClick(f.MainMenuStrip, sluzba.Bounds.Location + new System.Drawing.Size(5, 5));
				opening = await Ui.Answer("Chyba");
				Ui.Click(Ui.Menu(f, "Služba", "Instalovat..."));
				await Ui.Login();
				install = await Ui.Answer("Chyba");
				Ui.Click(Ui.Menu(f, "Služba", "Odinstalovat"));
				uninstall = await Ui.Answer("Chyba");
				var strip = f.Controls.OfType<StatusStrip>().Single();
				Ui.Click(strip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Spustit"));
				start = await Ui.Answer("Chyba");
				Ui.Click(strip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Zastavit"));
				stop = await Ui.Answer("Chyba");
				Ui.Click(strip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Webové rozhraní"));
				web = await Ui.Answer("Chyba");
				Assert.True(f.Visible);
				f.Close();
			});
			Assert.Contains("NotImplementedException", opening);
			Assert.Contains("ProjectInstaller.AllowPublicServer", install);
			Assert.Contains("netsh http add urlacl url=http://127.0.0.1:8124/ sddl=D:(A;;GX;;;WD)", File.ReadAllText(Path.Combine(home.Dir, "allow_server.bat")));
			Assert.Contains("NotImplementedException", uninstall);
			Assert.Contains("NotImplementedException", start);
			Assert.Contains("NotImplementedException", stop);
			Assert.Contains("Cannot find the specified file", web);
		}
	}
}
