/*
 * Runs one account's message traffic. Start creates the processed, failed and watchdog folders,
 * opens and migrates the account's local database (file ICP.sdf), and wires a Sender and, unless
 * IMAP is disabled, a Receiver to the monitors and counters. Every 10 s a timer scans the outgoing
 * folder. Each unlocked .xml file becomes a Zprava, which is saved to the database and handed to
 * the Sender, and the file and its external attachments are then moved to the processed or failed
 * folder. Received messages are saved, their filtered attachments are written to incoming folders,
 * and then they are forwarded by rule. Watchdog timers write outgoing heartbeat files, and a 60 s
 * timer sends alarm emails when a stored client heartbeat misses its deadline.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using Dasta;
using fenbeLix;
using obvaRel.Crypto;
using obvaRel.Util;
using PdfSharp;

namespace rensaVik {
	/// <summary>
	/// Běh jednoho účtu služby: odesílá DASTA soubory z adresáře 'K odeslání' (SMTP), přijímá zprávy
	/// (IMAP) do adresářů 'Příchozí', přeposílá kopie, posílá a hlídá zprávy hlídacího psa a vše
	/// zapisuje do lokální DB účtu.
	/// </summary>
	public class AccountRunner {
		/// <summary>
		/// Period of the outgoing-folder scan, 10000 ms = 10 s. FeedWatchDog also triggers a scan
		/// immediately through FireNow.
		/// </summary>
		const int OutgoingPeriod_ms = 10000;
		/// <summary>
		/// Period of CheckWatchDogs, 60000 ms = 1 minute, so a missed heartbeat deadline is noticed
		/// on the next minute tick.
		/// </summary>
		const int WatchDogCheckPeriod_ms = 60000;

		public readonly AccountConfig Cfg;
		/// <summary>
		/// Not readonly: the instance CheckForRenewedCert replaces it by reloading from CertPath
		/// after a renewal has been written.
		/// </summary>
		public Ucet Ucet;
		public LocalDbApi Db;
		public SystemMonitor Monitor = new SystemMonitor();
		public FileMessageStore FileMessageStore;
		public string DirProcessed;
		public string DirFailed;
		/// <summary>
		/// Server side: holds one file per client heartbeat, under CommonApplicationData
		/// watchdog/ICP. StoreWatchDogMessage writes these files and CheckWatchDogs reads them.
		/// </summary>
		string _dirWatchDog;

		Sender _sender;
		Receiver _receiver;
		readonly BgTimer _outgoingTimer = new BgTimer() { Period_ms = OutgoingPeriod_ms };
		readonly BgTimer _watchDogCheckTimer = new BgTimer() { Period_ms = WatchDogCheckPeriod_ms };

		/// <summary>
		/// Shown by GetStats and zeroed by ResetStats. They are incremented from the sender's
		/// MessageSent handler, the receiver's MessageReceived handler and the outgoing timer.
		/// </summary>
		int _sentNr, _receivedNr, _failedNr;

		public AccountRunner(AccountConfig cfg) {
			Cfg = cfg;
			Ucet = LoadUcet(cfg.CertPath, cfg.CertPassword);
		}

		public static Ucet LoadUcet(string certPath, string certPassword) {
			// MachineKeySet puts the private key in the machine key store instead of the user
			// profile, and Exportable allows the key to be read back out.
			return new Ucet(certPath, certPassword, X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.Exportable);
		}

		/// <summary>
		/// Obnovený certifikát (stejný klíč, delší platnost) zapíše do certPath, předchozí soubor
		/// ponechá jako certPath.bak_datum.
		/// </summary>
		public static bool CheckForRenewedCert(string certPath, string certPassword, Ucet ucet) {
			// The first callback copies the current file to certPath.bak_ followed by a
			// yyyyMMddHHmmss timestamp. The second writes the certificate and its private key as
			// PKCS#12 under the same password. The bool result tells the caller whether it must
			// reload.
			return ucet.CheckForRenewedCert(
				u => File.Copy(certPath, certPath + ".bak_" + DateTime.Now.ToString("yyyyMMddHHmmss")),
				// (through BouncyCastle: Mono's Export(Pkcs12) writes some keys that its own import drops)
				u => File.WriteAllBytes(certPath, BouncyCastleCertificateGenerator.SerializeToPkcs12Der(u.Cert, obvaRel.Crypto.Util.GetPrivateKey(u.Cert), u.Subject.CN, certPassword)));
		}

		/// <summary>
		/// Reloads Ucet from disk only when a renewal was written, so the in-memory account matches
		/// the file. Any failure is only traced, and the current Ucet is kept.
		/// </summary>
		public void CheckForRenewedCert() {
			try {
				if (CheckForRenewedCert(Cfg.CertPath, Cfg.CertPassword, Ucet))
					Ucet = LoadUcet(Cfg.CertPath, Cfg.CertPassword);
			}
			catch (Exception ex) {
				Trace.WriteLine("CheckForRenewedCert " + Ucet.Icp + ": " + ex);
			}
		}

		public string GetStats() {
			return "ICP " + Ucet.Icp + ": odeslano " + _sentNr + ", prijato " + _receivedNr + ", chybnych souboru " + _failedNr;
		}

		public void ResetStats() {
			_sentNr = _receivedNr = _failedNr = 0;
		}

		public void Start() {
			Trace.WriteLine("AccountRunner.Start: " + Ucet);
			// When not configured, the processed and failed folders default to zpracovano and
			// chyba under the outgoing folder. FullName stores them as absolute paths.
			DirProcessed = Directory.CreateDirectory(string.IsNullOrEmpty(Cfg.ProcessedFolder) ? Path.Combine(Cfg.OutgoingFolder, "zpracovano") : Cfg.ProcessedFolder).FullName;
			DirFailed = Directory.CreateDirectory(string.IsNullOrEmpty(Cfg.ErrorFolder) ? Path.Combine(Cfg.OutgoingFolder, "chyba") : Cfg.ErrorFolder).FullName;
			_dirWatchDog = CommonApplicationData.CreateFolder(Path.Combine("watchdog", Ucet.Icp), false);

			Db = new LocalDbApi();
			Db.Open(Path.Combine(CommonApplicationData.CreateFolder("db", false), Ucet.Icp + ".sdf"));
			// Migrate runs right after Open, so the schema is current before any sender, receiver
			// or timer callback writes to Db.
			Db.Migrate();

			// kopie odesilateli, aby sel odeslanou zpravu zobrazit (je sifrovana i pro nej)
			FileMessageStore = new FileMessageStore(Ucet, false) { MaxFilesPerCall = Cfg.GetSmtpRateLimitMessagesPerMinute(), SendCopyToSelf = true };
			var smtp = new SmtpMessageSender(Cfg.SmtpHost, Cfg.SmtpPort, Cfg.SmtpUsername, SmtpPassword);
			// Errors raised for a single message and errors reported by SendingError both end up
			// in the SMTP monitor.
			_sender = new Sender(FileMessageStore, (ex, msg) => Monitor.SmtpMonitor.SetException(ex), smtp);
			_sender.SendingSuccess += () => Monitor.SmtpMonitor.SetSuccess("Odesláno");
			_sender.SendingError += ex => Monitor.SmtpMonitor.SetException(ex);
			// Sent items are either EmailFile or Zprava. The cast to Zprava throws
			// InvalidCastException for any other type.
			_sender.MessageSent += msg => {
				_sentNr++;
				var f = msg as EmailFile;
				Db.MarkMessageAsSent(f != null ? f.Id : ((Zprava)msg).Id);
			};
			_sender.Start();

			// With DontUseImap the account only sends: no Receiver is created and _receiver stays
			// null.
			if (!Cfg.DontUseImap) {
				// The last constructor argument is a delegate that returns AccountDirectory's
				// account array, not an array captured at this point.
				var imap = new ImapMessageReceiverPolling(Cfg.ImapHost, Cfg.ImapPort, Cfg.ImapUsername, Cfg.ImapPassword, Ucet.Cert, _sender,
					CommonApplicationData.CreateFolder("imap", false), () => AccountDirectory.Instance.AccountsAsArray) {
					DeleteMessagesOlderThanDaysBeforeDisconnect = Cfg.ExpungeMessagesOlderThan_days
				};
				// Seeds the last-seen UID before the Receiver is started. A failure there is only
				// reported to the IMAP monitor and does not stop Start.
				InitLastSeenUid(imap);
				_receiver = new Receiver(FileMessageStore, imap);
				_receiver.CheckingSuccess += () => Monitor.ImapMonitor.SetSuccess("Zkontrolováno");
				_receiver.CheckingError += ex => Monitor.ImapMonitor.SetException(ex);
				_receiver.MessageReceived += msg => ProcessReceivedMessage((Zprava)msg);
				_receiver.Start("IMAP " + Ucet.Icp);
			}

			_outgoingTimer.TickEvent = ProcessOutgoingFolder;
			_outgoingTimer.Start("Outgoing " + Ucet.Icp);

			// Each configured server gets its own timer running every Interval_minutes; for
			// example, 15 minutes gives 900000 ms.
			if (Cfg.WatchDog != null && Cfg.WatchDog.Servers != null) {
				foreach (var server in Cfg.WatchDog.Servers) {
					// Per-iteration copy captured by the lambda, so each timer feeds its own
					// server.
					var s = server;
					new BgTimer() { Period_ms = s.Interval_minutes * 60000, TickEvent = () => FeedWatchDog(s) }.Start("WatchDog " + Ucet.Icp + "-" + s.Icp);
				}
			}
			// The check timer starts for every account, even one without watchdog configuration;
			// if the watchdog folder has no .xml files, a tick does nothing.
			_watchDogCheckTimer.TickEvent = CheckWatchDogs;
			_watchDogCheckTimer.Start("WatchDog check " + Ucet.Icp);
		}

		string SmtpPassword {
			// Uses Cfg.SmtpPasssword when it is non-empty, otherwise Cfg.SmtpPassword.
			get { return string.IsNullOrEmpty(Cfg.SmtpPasssword) ? Cfg.SmtpPassword : Cfg.SmtpPasssword; }
		}

		/// <summary>
		/// Při prvním spuštění zapíše UID poslední stažené zprávy z nastavení (-1: poslední UID na
		/// serveru, stahují se jen nové zprávy).
		/// </summary>
		void InitLastSeenUid(ImapMessageReceiver imap) {
			try {
				var path = imap.GetMailboxSettingsPath(true);
				// Written only when the settings file is missing, so a UID stored by earlier runs
				// is never replaced from configuration. For example, LastSeenUidInbox 500 writes
				// "500", while -1 asks the server for its current last UID.
				if (!File.Exists(path))
					FileUtil.WriteAllTextAtomic(path, "" + (Cfg.LastSeenUidInbox == -1 ? imap.GetLastSeenUidInbox() : Cfg.LastSeenUidInbox));
				imap.VerifyLastSeenUidInbox();
				// Closes the connection used by the setup calls above.
				imap.Disconnect();
			}
			catch (Exception ex) {
				Trace.WriteLine(ex.ToString());
				Monitor.ImapMonitor.SetException(ex);
			}
		}

		#region odchozi

		void ProcessOutgoingFolder() {
			try {
				// Only .xml files are picked, sorted by path. External attachments are handled
				// through the DASTA file that names them. Files produced by Split land in this
				// folder and are sent on a later tick. An exception while listing the folder ends
				// this tick.
				foreach (var path in Directory.GetFiles(Cfg.OutgoingFolder).Where(o => o.EndsWith(".xml", StringComparison.OrdinalIgnoreCase)).OrderBy(o => o)) {
					// A file still held open by its writer is skipped and retried on the next
					// tick.
					if (IsLocked(path))
						continue;
					ProcessOutgoingFile(path);
				}
			}
			catch (Exception ex) {
				Trace.WriteLine("ProcessOutgoingFolder " + Ucet.Icp + ": " + ex);
			}
		}

		/// <summary>
		/// An exclusive read-write open serves as a lock probe: an IOException such as a sharing
		/// violation means another process still has the file. Other exception types propagate to
		/// ProcessOutgoingFolder.
		/// </summary>
		static bool IsLocked(string path) {
			try {
				using (File.Open(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
					return false;
			}
			catch (IOException) {
				return true;
			}
		}

		/// <summary>
		/// One DASTA file becomes one Zprava. On success the file and its attachments move to
		/// processed. On any error they move to the failed folder under unique names, the failed
		/// counter rises, and the error is logged to the database with the recipient ICPs collected
		/// so far.
		/// </summary>
		void ProcessOutgoingFile(string path) {
			DastaBasicInfo dbi = null;
			var icps = new List<string>();
			var attachments = new List<string>();
			try {
				Trace.WriteLine("AccountRunner.ProcessOutgoingFile: " + path);
				dbi = DastaReader.ReadBasicInfo(path);
				// With splitting enabled, a multi-patient file is split into per-patient files in
				// the outgoing folder and the original is moved to processed without a recipient
				// subfolder. If Split returns false, the whole file is sent unchanged.
				if (Cfg.RozdelitDASTAOdchoziPoPacientech && dbi.PocetPacientu > 1 && DastaReader.Split(path, Cfg.OutgoingFolder)) {
					MoveToProcessed(path, null);
					return;
				}
				if (Cfg.SenderIcpMustMatch && dbi.OdesilatelIcp != Ucet.Icp)
					throw new Exception("IČP odesílatele v souboru (" + dbi.OdesilatelIcp + ") není IČP účtu " + Ucet.Icp + ".");
				// Takes the recipient ICP from pm/@icp and falls back to the ICP given in the
				// address.
				string icp = string.IsNullOrEmpty(dbi.PrijemceICP) ? dbi.PrijemceICPVAdrese : dbi.PrijemceICP;
				if (string.IsNullOrEmpty(icp))
					throw new PrijemceNelzeUrciteException("V souboru není uvedeno IČP příjemce (pm/@icp).");
				icps.Add(icp);
				// RouteIcp maps the ICP before the lookup, and an unknown recipient is classified
				// as ZadnyPrijemceNeniRegistrovan by GetSendingError.
				var prijemce = AccountDirectory.Instance.GetUcetByIcpOrNull(AccountDirectory.RouteIcp(icp));
				if (prijemce == null)
					throw new ZadnyPrijemceNeniRegistrovanException("Příjemce " + icp + " není registrován.");

				// externi prilohy (element priloha) lezi v adresari 'K odeslani' vedle souboru
				attachments = dbi.PrilohyExterni.Select(o => Path.Combine(Cfg.OutgoingFolder, Path.GetFileName(o.Zdroj ?? ""))).Where(File.Exists).ToList();
				var parts = GetOutgoingParts(path, attachments);

				var z = new Zprava() { Odesilatel = Ucet, Prijemce = prijemce, Stav = StavZpravy.KOdeslani, Typ = TypZpravy.Datova };
				z.SetDbi(dbi);
				// bez nazvu (a bez RC, zprava je pak neformalni a kategorie je jejim predmetem) nese nazev souboru
				if (string.IsNullOrEmpty(z.Kategorie))
					z.Kategorie = Path.GetFileName(path);
				z.UnformattedText = DastaReader.ReadText(path);
				foreach (var p in parts)
					z.PridatPrilohu(p.Value, p.Key);
				// Saved before SendMessage, so the MessageSent handler's MarkMessageAsSent has a
				// record to update.
				Db.SaveMessage(z);
				try {
					_sender.SendMessage(z);
				}
				catch (Exception ex) {
					// Tagged as ChybaPriUkladaniZpravyKOdeslani. The outer catch passes an
					// existing FileSendingException through unchanged.
					throw new FileSendingException(path, ex, dbi, icps) { Typ = SendingError.ChybaPriUkladaniZpravyKOdeslani };
				}
				// Parts are registered with ErsUtil only after SendMessage has succeeded.
				foreach (var p in parts)
					ErsUtil.AddFile(p.Value, p.Key);
				// Attachments move before the DASTA file. With VytvoritPodadresarOdchozi, all of
				// them go into a subfolder named after the recipient ICP.
				foreach (var a in attachments)
					MoveToProcessed(a, icp);
				MoveToProcessed(path, icp);
			}
			catch (Exception ex) {
				// dbi and icps hold whatever was read before the failure; dbi is still null if
				// ReadBasicInfo itself failed.
				var fse = ex as FileSendingException ?? new FileSendingException(path, ex, dbi, icps) { Typ = GetSendingError(ex) };
				Trace.WriteLine("AccountRunner.ProcessOutgoingFile " + path + ": " + ex);
				_failedNr++;
				// A failure while moving the files is only traced, so the database log below is
				// still written, with fse.Path unchanged.
				try {
					foreach (var a in attachments)
						MoveUnique(a, DirFailed);
					// The logged path becomes the file's unique name in the failed folder.
					fse.Path = MoveUnique(path, DirFailed);
				}
				catch (Exception ex2) {
					Trace.WriteLine(ex2.ToString());
				}
				Db.LogFileSendingError(fse);
			}
		}

		static SendingError GetSendingError(Exception ex) {
			if (ex is ZadnyPrijemceNeniRegistrovanException) return SendingError.ZadnyPrijemceNeniRegistrovan;
			if (ex is PrijemceNelzeUrciteException) return SendingError.PrijemceNelzeUrcite;
			return SendingError.GenericException;
		}

		/// <summary>
		/// Přílohy zprávy (název, data): DASTA soubor a jeho externí přílohy, dle nastavení s externími
		/// přílohami vloženými do souboru, nebo s vloženými PDF podepsanými a s časovým razítkem.
		/// </summary>
		List<KeyValuePair<string, byte[]>> GetOutgoingParts(string path, List<string> attachments) {
			var name = Path.GetFileName(path);
			var parts = new List<KeyValuePair<string, byte[]>>();
			// With conversion enabled and at least one external attachment present, the only part
			// is the DASTA file with the attachments embedded. The attachment files are not sent
			// separately but are still moved by the caller.
			if (Cfg.PriOdesilaniPrevestExterniPrilohuNaInterni && attachments.Any()) {
				parts.Add(new KeyValuePair<string, byte[]>(name, DastaReader.ConvertExternalAttachmentToInternalDs3(path)));
				return parts;
			}
			// When signing is enabled and the file embeds PDFs, the parts are the DASTA file with
			// its texts made external, followed by every extracted text.
			if (Cfg.PodepsatOdchoziDastaSouborSVlozenymPdf) {
				var conv = DastaReader.ConvertInternalAttachmentToExternal(path);
				var pdfs = conv.ktexts.Where(o => o.MimeType == "application/pdf").ToArray();
				if (pdfs.Any()) {
					parts.Add(new KeyValuePair<string, byte[]>(name, conv.Dasta));
					foreach (var k in conv.ktexts)
						parts.Add(new KeyValuePair<string, byte[]>(k.FileName, pdfs.Contains(k) ? SignPdf(PdfAttachment.AddAttachment(k.Data, name, conv.Dasta, null)) : k.Data));
				}
			}
			// Fallback when neither branch added parts, for example when signing is enabled but
			// the file embeds no PDF: the raw file bytes.
			if (!parts.Any())
				parts.Add(new KeyValuePair<string, byte[]>(name, File.ReadAllBytes(path)));
			// External attachment files always follow; for example, a.xml naming b.pdf gives the
			// parts a.xml and b.pdf, in that order.
			parts.AddRange(attachments.Select(o => new KeyValuePair<string, byte[]>(Path.GetFileName(o), File.ReadAllBytes(o))));
			return parts;
		}

		/// <summary>
		/// Podepíše podpisovým certifikátem; do podpisu vloží časové razítko prvního poskytovatele, který jej vydá.
		/// </summary>
		byte[] SignPdf(byte[] pdf) {
			var cert = obvaRel.Crypto.CertUtil.LoadCert(Cfg.SigningCertThumbprint, StoreLocation.CurrentUser, true);
			pdf = DigitalSignature.Sign(pdf, cert);
			byte[] cms = null;
			// cms ends up holding the last signature the parser reports.
			DigitalSignature.ParseSignatures(pdf, (byte[] c, int[] range) => cms = c);
			var units = Cfg.TimestampingSettings == null || Cfg.TimestampingSettings.TimestampingUnits == null ? new TimestampingUnit[0] : Cfg.TimestampingSettings.TimestampingUnits.ToArray();
			Exception last = null;
			// Timestamping units are tried in configured order, and the first one that succeeds
			// ends the method.
			foreach (var unit in units) {
				try {
					DigitalSignature.ReplaceSignature(pdf, cms, Cms.AddTimestampToCms(new TsaClient() { Url = unit.Url }, cms));
					return pdf;
				}
				catch (Exception ex) {
					Trace.WriteLine("Casove razitko " + unit.Url + ": " + ex);
					last = ex;
				}
			}
			// Throws only when every unit failed. With no units configured, the PDF is returned
			// signed but without a timestamp.
			if (last != null)
				throw new Exception("Časové razítko se nepodařilo získat.", last);
			return pdf;
		}

		void MoveToProcessed(string path, string icpPrijemce) {
			// Watchdog files are always deleted, whatever DeleteProcessedFiles says.
			if (Cfg.DeleteProcessedFiles || WatchDogMessage.IsWatchDogMessage(path)) {
				File.Delete(path);
				return;
			}
			string dir = DirProcessed;
			if (Cfg.VytvoritPodadresarOdchozi && !string.IsNullOrEmpty(icpPrijemce))
				dir = Path.Combine(dir, icpPrijemce);
			MoveUnique(path, dir);
		}

		static string MoveUnique(string path, string dir) {
			Directory.CreateDirectory(dir);
			// MakeUnique is applied to the target, so an existing file of the same name in dir is
			// not overwritten. The returned path is used for logging.
			var dest = Path.Combine(dir, Path.GetFileName(path)).MakeUnique();
			File.Move(path, dest);
			return dest;
		}

		#endregion

		#region prichozi

		void ProcessReceivedMessage(Zprava z) {
			// Every message is saved first. Copies of the account's own sent messages and delivery
			// or processing confirmations stop here and are not counted as received.
			Db.SaveMessage(z);
			// kopie vlastni odeslane zpravy a potvrzeni se jen zaznamenaji
			if (z.Stav == StavZpravy.Odeslano || z.Typ == TypZpravy.PotvrzeniDoruceni || z.Typ == TypZpravy.PotvrzeniZpracovani)
				return;
			_receivedNr++;
			// A message carrying a watchdog attachment is only stored as a heartbeat: its other
			// attachments are not written and it is not forwarded.
			var watchDog = z.Prilohy.FirstOrDefault(o => WatchDogMessage.IsWatchDogMessage(o.Nazev ?? ""));
			if (watchDog != null) {
				StoreWatchDogMessage(watchDog.Nazev, watchDog.Data);
				return;
			}
			// The default filter matches names ending in .xml or .pdf, ignoring case, so
			// zprava.PDF passes and zprava.txt does not. Only top-level attachments (Parent null)
			// are written.
			var filter = new Regex(string.IsNullOrEmpty(Cfg.IncomingFilter) ? "\\.(xml|pdf)$" : Cfg.IncomingFilter, RegexOptions.IgnoreCase);
			foreach (var p in z.Prilohy.Where(o => o.Parent == null && filter.IsMatch(o.Nazev ?? ""))) {
				// A failure on one attachment is traced, and the remaining attachments are still
				// written.
				try {
					var path = Path.Combine(GetIncomingFolder(z, p), p.Nazev).MakeUnique();
					File.WriteAllBytes(path, p.Data);
					ErsUtil.AddFile(p.Data, p.Nazev);
					Trace.WriteLine("AccountRunner: prijato " + path);
				}
				catch (Exception ex) {
					Trace.WriteLine("AccountRunner.ProcessReceivedMessage " + z + ": " + ex);
				}
			}
			Forward(z);
		}

		/// <summary>
		/// Chooses a folder per attachment. The DS4 folder is used only for a .xml DASTA version 4
		/// file and only when IncomingFolderDs4 is set. Optional subfolders follow in fixed order:
		/// ICP, IC, type, signature. With all enabled, for example:
		/// Incoming/ICP/IC/vysledky_lab/qsigned.
		/// </summary>
		string GetIncomingFolder(Zprava z, Zprava.Priloha p) {
			bool isDasta = (p.Nazev ?? "").ToLower().EndsWith(".xml") && DastaReader.IsDasta(p.Data);
			string dir = isDasta && !string.IsNullOrEmpty(Cfg.IncomingFolderDs4) && Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.dasta.IsDasta4(p.Data) ? Cfg.IncomingFolderDs4 : Cfg.IncomingFolder;
			if (Cfg.VytvoritPodadresarPrichozi)
				dir = Path.Combine(dir, z.Odesilatel.Icp ?? "");
			if (Cfg.VytvoritPodadresarPrichoziDleIc)
				dir = Path.Combine(dir, z.Odesilatel.Ic ?? "");
			if (Cfg.VytvoritPodadresarPrichoziDleTypu) {
				var dbi = isDasta ? DastaReader.ReadBasicInfo(p.Data, p.Nazev) : null;
				// Zadanka is tested before LaboratorniVysetreni, so a file flagged as both goes to
				// zadanky_lab.
				dir = Path.Combine(dir, dbi == null ? "non_dasta" : dbi.Zadanka ? "zadanky_lab" : dbi.LaboratorniVysetreni ? "vysledky_lab" : "ostatni");
			}
			if (Cfg.VytvoritPodadresarPrichoziDlePodpisu)
				dir = Path.Combine(dir, z.Prilohy.Any(o => o.IsSignedByQualifiedCert) ? "qsigned" : "unsigned");
			Directory.CreateDirectory(dir);
			return dir;
		}

		/// <summary>
		/// Kopie přijaté zprávy příjemcům z pravidel přeposílání.
		/// </summary>
		void Forward(Zprava z) {
			if (Cfg.ForwardingRules == null)
				return;
			foreach (var rule in Cfg.ForwardingRules) {
				try {
					// Each rule builds a fresh copy linked to the received message through
					// ParentId. A failing rule is traced, and the remaining rules still run.
					var kopie = new Zprava() { Odesilatel = Ucet, Prijemce = AccountDirectory.Instance.GetUcetByIcp(AccountDirectory.RouteIcp(rule.Icp), true), Stav = StavZpravy.KOdeslani, Typ = TypZpravy.Datova, ParentId = z.Id };
					kopie.SetDbi(z.GetDbi());
					kopie.Text = z.Text;
					kopie.IcpPrijemceDs = z.IcpPrijemceDs;
					kopie.IcpOdesilatelDs = z.IcpOdesilatelDs;
					// Only top-level attachments are copied.
					foreach (var p in z.Prilohy.Where(o => o.Parent == null))
						kopie.PridatPrilohu(p.Data, p.Nazev);
					Db.SaveMessage(kopie);
					_sender.SendMessage(kopie);
				}
				catch (Exception ex) {
					Trace.WriteLine("AccountRunner.Forward " + rule.Icp + ": " + ex);
				}
			}
		}

		#endregion

		#region watchdog

		/// <summary>
		/// Klient: zpráva hlídacího psa do adresáře 'K odeslání', odtud je odeslána serveru.
		/// </summary>
		void FeedWatchDog(WatchDogConnectionConfig server) {
			try {
				var msg = new WatchDogMessage(Cfg.WatchDog, server, Ucet);
				// The heartbeat goes into the outgoing folder, is sent like any DASTA file, and is
				// then deleted by MoveToProcessed.
				msg.PathToSend = Path.Combine(Cfg.OutgoingFolder, msg.GetFileName());
				msg.FeedWatchDog();
				// Scans immediately instead of waiting up to 10 s.
				_outgoingTimer.FireNow();
			}
			catch (Exception ex) {
				Trace.WriteLine("AccountRunner.FeedWatchDog " + server.Icp + ": " + ex);
			}
		}

		/// <summary>
		/// Server: poslední zpráva klienta nahradí předchozí; čas jejího zápisu je čas poslední zprávy.
		/// </summary>
		void StoreWatchDogMessage(string name, byte[] data) {
			var msg = WatchDogMessage.FromByteArray(data);
			msg.PathProcessed = Path.Combine(_dirWatchDog, Path.GetFileName(name));
			// Writing under the attachment name replaces the previous heartbeat from that client.
			File.WriteAllBytes(msg.PathProcessed, data);
			// CheckWatchDogs renames an alarmed file to .xml.alarm, so after a new heartbeat the
			// .xml is checked again. Deleting the stale .alarm file lets a later miss raise a
			// fresh alarm.
			File.Delete(msg.PathProcessed + ".alarm");
			Trace.WriteLine("WatchDog: zprava od " + msg.SenderIcp + ", dalsi do " + msg.AlarmIfMessageNotReceivedBy);
		}

		/// <summary>
		/// Server: klientům, od nichž nepřišla další zpráva do AlarmIfMessageNotReceivedBy, pošle upozornění
		/// na jejich emaily (jednou, soubor se pak přejmenuje na .alarm).
		/// </summary>
		void CheckWatchDogs() {
			// Files already renamed to .xml.alarm do not match *.xml, so each missed deadline is
			// reported once until a new heartbeat arrives.
			foreach (var path in Directory.GetFiles(_dirWatchDog, "*.xml")) {
				try {
					var msg = WatchDogMessage.FromDs4File(path);
					if (!msg.MissedDeadline)
						continue;
					// A new SMTP connection is opened only for a client that missed its deadline.
					var smtp = new SmtpClientMailKit(Cfg.SmtpHost, Cfg.SmtpPort, Cfg.SmtpUsername, SmtpPassword);
					smtp.Connect();
					foreach (var email in msg.Emails)
						smtp.Send(email, "eZprava: vypadek sluzby ICP " + msg.SenderIcp,
							"<p>Služba ICP " + msg.SenderIcp + " měla poslat další zprávu hlídacího psa nejpozději " + msg.AlarmIfMessageNotReceivedBy +
							" (poslední zpráva " + msg.CreatedAt + "), zpráva nedorazila - patrně došlo k výpadku služby.</p><p>Server ICP " + Ucet.Icp + "</p>", Ucet.Email);
					smtp.Disconnect();
					// The rename happens only after all emails were sent. If sending throws, the
					// file stays and the alarm is retried on the next tick.
					File.Move(path, path + ".alarm");
					Trace.WriteLine("WatchDog: alarm " + msg.SenderIcp + " -> " + msg.Emails.Join(", "));
				}
				catch (Exception ex) {
					Trace.WriteLine("AccountRunner.CheckWatchDogs " + path + ": " + ex);
				}
			}
		}

		#endregion
	}
}
