/*
 * Defines the service configuration: a root settings object holding a web server config, a data
 * directory and a list of accounts. Each account carries certificate, folder, IMAP, SMTP, B2B,
 * signing and forwarding options. Field and GuiMarkup attributes attach validation rules, defaults
 * and form labels to the members. Load picks the config file and deserializes it. Init then
 * creates missing lists and objects and fills per-account defaults. Check gathers every missing
 * required value and throws once. Check iterates the account list that Init guarantees is
 * non-null, so Init must come first.
 */
using System;
using System.IO;
using System.Net.Mail;
using System.ServiceProcess;
using eZpravaLocalDb;
using obvaRel.Util;
using System.Xml.Serialization;
using System.Reflection;
using System.ComponentModel;
using rensaVik.models;

namespace rensaVik
{
	/// <summary>
	/// Address must match ".+@.+", that is at least one character on each side of an @; Name may be
	/// left empty.
	/// </summary>
	public class EmailAddress
	{
		[Field(Optional = true)]
		[GuiMarkup(Label = "Jméno")]
		public string Name;

		[Field(Pattern = ".+@.+")]
		[GuiMarkup(Label = "Emailová adresa")]
		public string Address;
	}

	/// <summary>
	/// Both lists are optional, so either may be null after loading.
	/// </summary>
	public class WatchDogConfig
	{
		[GuiMarkup(Label = "Email pro zaslání notifikace", RowsNr = 3)]
		[Field(Optional = true)]
		public BindingList<EmailAddress> Emails;

		[Field(Optional = true)]
		[GuiMarkup(Label = "Server v roli hlídacího psa", RowsNr = 3)]
		public BindingList<WatchDogConnectionConfig> Servers;
	}

	/// <summary>
	/// Icp must be eight digits. Interval_minutes is at least 5 and WaitBeforeAlarm_minutes at
	/// least 3. Following the field descriptions, a 5-minute interval with a 3-minute allowance
	/// raises an alert after 8 minutes without a message.
	/// </summary>
	public class WatchDogConnectionConfig
	{
		[GuiMarkup(Label = "IČP serveru")]
		[Field(Pattern = @"\d{8}")]
		public string Icp;

		[GuiMarkup(Label = "Interval kontroly v minutách", Description = "Služba bude v tomto intervalu posílat na dané IČP zprávy.")]
		[Field(MinInclusive = 5)]
		public int Interval_minutes;

		[GuiMarkup(Label = "Povolené překročení intervalu v minutách", Description = "Pokud server neobdrží další zprávu v uvedeném intervalu plus povolené překročení, tak zašle upozornění o výpadku služby.")]
		[Field(MinInclusive = 3)]
		public int WaitBeforeAlarm_minutes;
	}

	/// <summary>
	/// Each rule holds one eight-digit ICP that receives a copy.
	/// </summary>
	public class ForwardingRule
	{
		[GuiMarkup(Label = "IČP příjemce kopie")]
		[Field(Pattern = @"\d{8}")]
		public string Icp;
	}

	public class TimestampingSettings
	{
		[GuiMarkup(Label = "Poskytovatel", RowsNr = 3)]
		public BindingList<TimestampingUnit> TimestampingUnits;
	}

	/// <summary>
	/// Url is required; Credentials may be omitted for providers without authentication.
	/// </summary>
	public class TimestampingUnit
	{
		[Field(Required = true)]
		[GuiMarkup(Label = "URL serveru")]
		public string Url;

		[GuiMarkup(Label = "Autentifikace")]
		[Field(Optional = true)]
		public Credentials Credentials;
	}

	/// <summary>
	/// Username and password are held as plain strings.
	/// </summary>
	public class Credentials
	{
		[GuiMarkup(Label = "Jméno")]
		public string Username;

		[GuiMarkup(Label = "Heslo")]
		public string Password;
	}

	/// <summary>
	/// The Buttons list names the actions offered on each account's form.
	/// </summary>
	[GuiMarkup(Buttons = new [] { "TestCert", "TestIMAP", "TestSMTP", "TestB2BVZP", "TestDir", "Generovat testovací zprávu", "TestSigningCert" })]
	public class AccountConfig
	{
		// CertPath is a path to a PKCS#12 (.p12) file opened with CertPassword; Check requires
		// both.
		[GuiMarkup(IsFile = true, Label = "Certifikát", FileFilter = "Certifikát s klíčem Pkcs12 (*.p12)|*.p12", TypeUri = "123")]
		public string CertPath;

		[GuiMarkup(IsPassword = true, Label = "Heslo")]
		public string CertPassword;

		[Field(Description = "Adresář do nějž jsou ukládány příchozí soubory.")]
		[GuiMarkup(IsDirectory = true, Label = "Příchozí")]
		public string IncomingFolder;

		[Field(Optional = true, Description = "Adresář do nějž jsou ukládány příchozí soubory ve formátu DASTA4. Pokud adresář není nastaven, tak jsou soubory ukládány do adresáře 'Příchozí'.")]
		[GuiMarkup(IsDirectory = true, Label = "Příchozí DS4")]
		public string IncomingFolderDs4;

		[Field(Description = "Umístěním DASTA souboru do tohoto adresáře dojde k jeho odeslání.")]
		[GuiMarkup(IsDirectory = true, Label = "K odeslání")]
		public string OutgoingFolder;

		[GuiMarkup(IsDirectory = true, Label = "Odesláno")]
		[Field(Optional = true, Description = "V tomto adresáři se nachází úspěšně odeslané soubory. Není-li nastaveno, vytvoří se podsložka 'zpracovano' v adresáři 'K odeslání'.")]
		public string ProcessedFolder;

		[GuiMarkup(Label = "Mazat úspěšně zpracované soubory")]
		[Field(Description = "Pokud je soubor úspěšně zpracován, pak bude smazán (nebude přemístěn do složky 'Odesláno').")]
		public bool DeleteProcessedFiles;
		
		[GuiMarkup(IsDirectory = true, Label = "Neodesláno")]
		[Field(Optional = true, Description = "V tomto adresáři se nachází soubory, které nebylo možné z důvodu chyby odeslat. Není-li nastaveno, vytvoří se podsložka 'chyba' v adresáři 'K odeslání'.")]
		public string ErrorFolder;

		[Field(Description = "Ve v podsložce 'zpracovano' ve složce 'Odesláno' vytvořit podsložku dle IČP příjemce.")]
		[GuiMarkup(Label = "Podsložky dle IČP v 'Odesláno'")]
		public bool VytvoritPodadresarOdchozi;

		[GuiMarkup(Label = "Podsložky dle IČP v 'Příchozí'")]
		[Field(Description = "Ve složce 'Příchozí' vytvořit podsložku dle IČP odesílatele.")]
		public bool VytvoritPodadresarPrichozi;

		[Field(Description = "Ve složce 'Příchozí' vytvořit podsložku dle IČO odesílatele.")]
		[GuiMarkup(Label = "Podsložky dle IČO v 'Příchozí'")]
		public bool VytvoritPodadresarPrichoziDleIc;

		[GuiMarkup(Label = "Podsložky dle typu DASTA v 'Příchozí'")]
		[Field(Description = "Ve složce 'Příchozí' vytvořit podsložku dle typu DASTA souboru ('zadanky_lab', 'vysledky_lab', 'ostatni', 'non_dasta').")]
		public bool VytvoritPodadresarPrichoziDleTypu;

		[Field(Description = "Ve složce 'Příchozí' vytvoří podsložku: 'qsigned' - pokud je obsah zprávy obsažen v PDF podepsaném kvalifikovaným certifikátem, 'unsigned' - v opačném případě.")]
		[GuiMarkup(Label = "Podsložky dle podpisu kvalifikovaným certifikátem PDF v 'Příchozí'")]
		public bool VytvoritPodadresarPrichoziDlePodpisu;

		[GuiMarkup(Label = "Rozdělit odchozí DASTA soubor s více pacienty")]
		public bool RozdelitDASTAOdchoziPoPacientech;

		[Field(Description = "Zpravidla emailová adresa, případně část před zavináčem.")]
		[GuiMarkup(Label = "IMAP - uživatelské jméno")]
		public string ImapUsername;

		[Field(Description = "IMAP - heslo.")]
		[GuiMarkup(IsPassword = true, Label = "Heslo")]
		public string ImapPassword;

		[Field(Description = "IMAP - adresa serveru.")]
		[GuiMarkup(Label = "Host")]
		public string ImapHost;

		[GuiMarkup(Label = "Port")]
		[Field(Description = "IMAP - port.", Default = "993")]
		public ushort ImapPort;

		// A value of -1 means only messages arriving after the first service start are fetched, as
		// the description states; 0 is the default.
		[Field(Description = "Pokud je nastaveno -1, pak budou staženy jen zprávy, které dorazily po prvním spuštění služby.", Default = "0")]
		[GuiMarkup(Label = "UID poslední stažené zprávy")]
		public int LastSeenUidInbox;

		// Null disables expunging; only a filled-in number of days turns it on.
		[Field(Optional = true, Description = "Pokud je hodnota vyplněna, pak služba automaticky smaže (pomocí IMAP EXPUNGE) všechny zprávy starší než zadaný počet dní.")]
		[GuiMarkup(Label = "Mazat zprávy starší než X dní")]
		public int? ExpungeMessagesOlderThan_days;

		[Field(Description = "Nebudou kontrolovány nové zprávy na serveru - budete pouze odesílat.")]
		[GuiMarkup(Label = "Nepoužívat IMAP")]
		public bool DontUseImap;

		// The default is the regular expression \.(xml|pdf)$, written here with doubled escaping
		// inside the attribute string.
		[GuiMarkup(Label = "Filtr příloh")]
		[Field(Optional = true, Default = "\\\\.(xml|pdf)$", Description = "Regulární výraz jenž musí název přílohy splnit aby byl umístěn do složky 'Příchozí'. Není-li nastaveno, ukládají se pouze XML a PDF přílohy.")]
		public string IncomingFilter;

		[Field(Description = "Pokud zaškrtnuto, tak budou odeslány pouze soubory, ktere v hlavičce odesílatele is/icp obsahují IČP účtu pod kterým služba běží.")]
		[GuiMarkup(Label = "Filtr dle IČP odesílatele")]
		public bool SenderIcpMustMatch;

		[Field(Description = "Zpravidla emailová adresa, případně část před zavináčem.", Optional = true)]
		[GuiMarkup(Label = "SMTP - uživatelské jméno")]
		public string SmtpUsername;

		[Field(Description = "SMTP - heslo. Zpravidla stejné jako IMAP heslo.", Optional = true)]
		[GuiMarkup(IsPassword = true, Label = "Heslo")]
		public string SmtpPassword;

		[Field(Description = "SMTP - adresa serveru.")]
		[GuiMarkup(Label = "Host")]
		public string SmtpHost;

		[GuiMarkup(Label = "Port")]
		[Field(Description = "SMTP - port.", Default = "587")]
		public ushort SmtpPort;

		[GuiMarkup(Label = "Limit odesílání")]
		[Field(Description = "Maximální počet odeslaných zpráv za minutu. 0 - neomezeno.", Default = "100")]
		public int SmtpRateLimitMessagesPerMinute;
		// This member has no Field or GuiMarkup attributes. Check prefers it over SmtpPassword
		// when it is non-empty, and WriteTemplateConfig fills this one rather than SmtpPassword.
		public string SmtpPasssword;

		// Maps the "0 means unlimited" setting to int.MaxValue so callers can compare against a
		// number without a special case. For example, 0 becomes 2147483647 and 100 stays 100.
		public int GetSmtpRateLimitMessagesPerMinute()
		{
			return SmtpRateLimitMessagesPerMinute == 0 ? int.MaxValue : SmtpRateLimitMessagesPerMinute;
		}
		[Field(Description = "B2B služba bude volána pouze pokud nebude v soboru uvedeno IČP příjemce, nebo bude mít hodnotu nastavenou v poli 'Filtr IČP'")]
		[GuiMarkup(Label = "Najít registrujícího lékaře pomocí B2B služby VZP")]
		public bool NajitRegistrujicihoLekareB2BVZPDastaOdchozi;
		[GuiMarkup(Label = "Najít registrujícího gynekologa pomocí B2B služby VZP pokud ku_z/p_pracoviste[@odb]=6H3")]
		[Field(Description = "B2B služba bude volána pouze pokud nebude v soboru uvedeno IČP příjemce, nebo bude mít hodnotu nastavenou v poli 'Filtr IČP'")]
		public bool OdeslatKopiiRegistrujicimuGynekologovi;

		[Field(Optional = true)]
		[GuiMarkup(IsCertThumbprint = true, Label = "B2B služba VZP - certifikát", Description = "Pokud selže test B2B, pak se ujistěte, že zvolený certifikát je exportovatelný.")]
		public string B2bVzpCertThumbprint;

		// Holds a regular expression rather than a plain ICP, so alternatives are written with |.
		[GuiMarkup(Label = "Filtr IČP")]
		[Field(Optional = true, Description = "Vyhledat registrujícího lékaře pomocí B2B služby VZP pouze pokud příjemcem je toto IČP (a zaměnit jej za nalezené IČP). Hodnota je regulární výraz, např. dvě alternativní IČP se zadají jako 00000001|00000002.")]
		public string B2bVzpZastupneIcp;

		[Field(Description = "B2B služba VZP - maximální počet opakování volání.", Default = "10")]
		[GuiMarkup(Label = "Limit opakování")]
		public int B2bVzpMaxPocetOpakovaniVolani;

		[GuiMarkup(Label = "Prodleva před opakováním")]
		[Field(Description = "B2B služba VZP - vyčkat před opakováním volání [ms].", Default = "10000")]
		public int B2bVzpPockatPredOpakovanim_ms;

		[GuiMarkup(Label = "Při odesílání převést externí přílohu na interní")]
		[Field(Description = "Pokud DASTA soubor obsahuje element priloha a v adresáři odchozí se nachází soubor tímto elmentem odkazovaný, pak bude element změněn na int_priloha a soubor bude uložen v BASE64 kódování.")]
		public bool PriOdesilaniPrevestExterniPrilohuNaInterni;

		[Field(Optional = true)]
		[GuiMarkup(IsCertThumbprint = true, Label = "Podpisový certifikát", Description = "Certifikát pro podpis odchozích PDF.")]
		public string SigningCertThumbprint;

		[GuiMarkup(Label = "Podepsat odchozí DASTA soubor s vloženým PDF")]
		[Field(Description = "Pokud DASTA soubor obsahuje vložené PDF v elementu 'ktext', pak toto PDF bude extrahováno, DS4 soubor bude vložen do PDF jako příloha a DS4 soubor se bude odkazovat na PDF pomocí elementu 'priloha'.")]
		public bool PodepsatOdchoziDastaSouborSVlozenymPdf;
		[GuiMarkup(Label = "Časová razítka", Description = "Nastavení poskytovatelů časových razítek používaných při podpisu PDF.")]
		[Field(Optional = true)]
		public TimestampingSettings TimestampingSettings;
		[Field(Optional = true)]
		[GuiMarkup(Label = "Pravidla přeposílání", RowsNr = 3)]
		public BindingList<ForwardingRule> ForwardingRules;

		public WatchDogConfig WatchDog;

		// CreateDirectory does nothing for a folder that already exists and throws on a null or
		// empty path.
		internal void Init()
		{
			Directory.CreateDirectory(IncomingFolder);
			Directory.CreateDirectory(OutgoingFolder);

			// Zero is treated as unset and replaced with the same values the Default attributes
			// declare: 10 retries and 10000 ms.
			if (this.B2bVzpMaxPocetOpakovaniVolani == 0)
				this.B2bVzpMaxPocetOpakovaniVolani = 10;

			if (this.B2bVzpPockatPredOpakovanim_ms == 0)
				this.B2bVzpPockatPredOpakovanim_ms = 10000;
		}

		// Returns a CRLF-terminated message for a null or empty value, otherwise null.
		// Concatenating null adds nothing, so Check can append the results unconditionally.
		string CheckParameter(string name, string value)
		{
			if (string.IsNullOrEmpty(value))
				return "Parametr " + name + " musi byt nastaven.\r\n";
			return null;
		}

		// Collects every problem before throwing, so a single exception lists all of them. IMAP
		// values are required only when DontUseImap is false. An SMTP password is required only
		// when SmtpUsername is set: SmtpPasssword is checked when non-empty, otherwise
		// SmtpPassword. For example, a username with both password fields empty adds a
		// SmtpPassword line.
		internal void Check()
		{
			string err = "";
			err += CheckParameter("IncomingFolder", IncomingFolder);
			err += CheckParameter("OutgoingFolder", OutgoingFolder);
			err += CheckParameter("CertPath", CertPath);
			err += CheckParameter("CertPassword", CertPassword);

			if (!DontUseImap)
			{
				err += CheckParameter("ImapHost", ImapHost);
				err += CheckParameter("ImapUsername", ImapUsername);
				err += CheckParameter("ImapPassword", ImapPassword);
			}

			err += CheckParameter("SmtpHost", SmtpHost);
			if (!string.IsNullOrEmpty(SmtpUsername))
				err += CheckParameter("SmtpPassword", string.IsNullOrEmpty(SmtpPasssword) ? SmtpPassword : SmtpPasssword);

			if (!string.IsNullOrEmpty(err))
				throw new Exception(err);
		}
	}

	[Model]
	public class eZpravaWindowsServiceSettings : AbstractSettings
	{
		/// <summary>
		/// The same file name is used both in the config folder and next to the executable.
		/// </summary>
		private const string FileName = "ServiceConfig.xml";

		[GuiMarkup(Label = "Webové rozhraní")]
		public Config WebServer;

		[Field(Optional = true, Description = "Adresář, kam služba ukládá data. Není-li nastaveno jinak, použije se %appdata%\\\\eZpravaService.")]
		[GuiMarkup(Label = "Pracovní adresář", IsDirectory = true)]
		public string DataDirectory;

		/// <summary>
		/// Not serialized; Load sets it to the path the settings were actually read from and leaves
		/// it null when no file was found.
		/// </summary>
		[XmlIgnore]
		public string LoadedFrom;

		private BindingList<AccountConfig> _accounts = null;

		/// <summary>
		/// Columns lists the member shown for each account in the account list, here CertPath.
		/// </summary>
		[GuiMarkup(Label = "Účet", Columns = new [] { "CertPath" })]
		public BindingList<AccountConfig> Accounts { get => _accounts; set => _accounts = value; }

		/// <summary>
		/// Replaces a null account list and web server config with empty ones, then runs each
		/// account's Init to create its folders and fill B2B defaults.
		/// </summary>
		public void Init()
		{
			if (this._accounts == null)
				this._accounts = new BindingList<AccountConfig>();

			foreach (AccountConfig account in this._accounts)
			{
				account.Init();
			}

			if (this.WebServer == null)
				this.WebServer = new Config();

			this.WebServer.Init();
		}

		/// <summary>
		/// Relies on Init having run: with a null account list the foreach would throw. Each
		/// account's Check throws on its first account with missing values.
		/// </summary>
		public void Check()
		{
			foreach (AccountConfig account in this._accounts)
			{
				account.Check();
			}
		}

		/// <summary>
		/// Writes an example file with two accounts so users can fill in their own values. Only the
		/// fields Check requires, plus ports, are set, and the SMTP password goes into
		/// SmtpPasssword.
		/// </summary>
		public static void WriteTemplateConfig(string path)
		{
			new eZpravaWindowsServiceSettings()
			{
				Accounts = new BindingList<AccountConfig>()
				{
					new AccountConfig()
					{
						CertPath = @"C:\cesta_k_certifikatu\certifikat.p12",
						CertPassword = @"heslo_k_certifikatu",
						ImapHost = @"IMAP server",
						ImapPort = 993,
						ImapUsername = @"icp1@domena.cz (nepovinné)",
						ImapPassword = @"heslo",
						SmtpHost = @"SMTP server",
						SmtpPort = 587,
						SmtpUsername = @"icp1@domena.cz (nepovinné)",
						SmtpPasssword = @"heslo",
						IncomingFolder = @"C:\dasta_prichozi\icp1",
						OutgoingFolder = @"C:\dasta_k_odeslani\icp1"
					},
					new AccountConfig()
					{
						CertPath = @"C:\cesta_k_certifikatu\certifikat2.p12",
						CertPassword = @"heslo_k_certifikatu2",
						ImapHost = @"IMAP server",
						ImapPort = 993,
						ImapUsername = @"icp2@domena.cz (nepovinné)",
						ImapPassword = @"heslo",
						SmtpHost = @"SMTP server",
						SmtpPort = 587,
						SmtpUsername = @"icp2@domena.cz (nepovinné)",
						SmtpPasssword = @"heslo",
						IncomingFolder = @"C:\dasta_prichozi\icp2",
						OutgoingFolder = @"C:\dasta_k_odeslani\icp2"
					},
				}
			}.SafeSave(path);
		}

		public static string GetConfigPath()
		{
			string configPath = Path.Combine(eZpravaService.CreateFolder("config", false), FileName);

			return configPath;
		}

		/// <summary>
		/// Uloži do standardní cesty pro tuto konkrétní službu a vrací tuto cestu.
		/// </summary>
		public string Save()
		{
			var path = GetConfigPath();
			SafeSave(path);
			return path;
		}

		/// <summary>
		/// The lookup order is the given path (or the config path when none is given), then
		/// ServiceConfig.xml beside the executing assembly. When neither file exists, a blank
		/// settings object is returned whose Accounts stays null until Init.
		/// </summary>
		public static eZpravaWindowsServiceSettings Load(string path = null)
		{
			if (path == null)
				path = GetConfigPath();

			if (!File.Exists(path))
				path = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), FileName);

			var settings = new eZpravaWindowsServiceSettings();
			if (File.Exists(path))
			{
				settings = Deserialize<eZpravaWindowsServiceSettings>(path);
				settings.LoadedFrom = path;
			}
			return settings;
		}
	}
}
