/*
 * Represents a heartbeat message between two accounts: the sender periodically writes a dasta
 * document saying when the next one is due and when to raise an alarm. The public constructor
 * computes that schedule on the sending side, ToDasta4 encodes it and FeedWatchDog serializes it
 * to PathToSend. FromByteArray and FromDs4File decode a received document through FromDs4, which
 * maps the same fields back. MissedDeadline and the write time of PathProcessed tell whether and
 * when the last message arrived. Identifiers and file names start with WATCHDOG_, which is what
 * IsWatchDogMessage checks.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Dasta4;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta;
using urn_cz__mzcr_ns_dasta_ds4_ds_ip = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using fenbeLix;
using obvaRel.Util;

namespace rensaVik
{
    public class WatchDogMessage
    {
        const string TypKu = "WATCHDOG";
        private const string Prefix = "WATCHDOG_";
        public string SenderIcp;
        public Ucet Sender;
        public Ucet Receiver;
        public BindingList<string> Emails;
        public DateTime CreatedAt;
        public DateTime? ExpectNextMessageAt;
        public DateTime? AlarmIfMessageNotReceivedBy;
        public string PathToSend;
        public string PathProcessed;
        public string PathDeserialized;
        /// <summary>
        /// Lower bound for the wait between the expected time and the alarm; the constructor uses
        /// the larger of this and the configured wait.
        /// </summary>
        public const int MinimalWaitTime_minutes = 3;
        public const int MinimalInterval_minutes = 5;

        /// <summary>
        /// Compares against local time. When AlarmIfMessageNotReceivedBy is null, the lifted
        /// comparison yields false, so a message without a deadline never counts as missed.
        /// </summary>
        public bool MissedDeadline
        {
            get
            {
                return AlarmIfMessageNotReceivedBy < DateTime.Now;
            }
        }

        /// <summary>
        /// v serveru najde cas posledni FeedWatchDog
        /// </summary>
        public DateTime? GetDateTimeOfLastMessage()
        {
            // The file's last write time serves as the time of the last processed message; a
            // missing file yields null.
            if (File.Exists(PathProcessed))
            {
                var fi = new FileInfo(PathProcessed);
                return fi.LastWriteTime;
            }
            return null;
        }

        /// <summary>
        /// poslat klientem do serveru, aby aktualizoval casy
        /// </summary>
        public void FeedWatchDog()
        {
            Trace.WriteLine("Feeding watchdog (server: " + Receiver.Icp + ", client: " + Sender.Icp + ")");
            // Builds a fresh document on each call from the stored times; it does not advance
            // CreatedAt or the deadlines.
            ToDasta4().Serialize(PathToSend);
        }

        public static bool IsWatchDogMessage(string path)
        {
            // Checks only the file-name part of the path, so a directory name with the prefix does
            // not match.
            return Path.GetFileName(path).StartsWith(Prefix);
        }
        /// <summary>
        /// identifikator watchdog zpravy pro klienta
        /// </summary>
        public static string GetId(Ucet sender, Ucet receiver)
        {
            // Example: sender Icp 111 and receiver Icp 222 give WATCHDOG_111_222, and GetFileName
            // appends .xml.
            return Prefix + sender.Icp + "_" + receiver.Icp;
        }

        /// <summary>
        /// identifikator watchdog zpravy pro klienta
        /// </summary>
        public string GetId()
        {
            return GetId(Sender, Receiver);
        }

        /// <summary>
        /// jmeno souboru, do ktereho klient uklada watchdog message
        /// </summary>
        public string GetFileName()
        {
            return GetId() + ".xml";
        }

        /// <summary>
        /// Used only by FromDs4, which fills the fields from a received document.
        /// </summary>
        private WatchDogMessage()
        {
        }

        /// <summary>
        /// klient vytvari zpravu pro watchdog
        /// </summary>
        public WatchDogMessage(WatchDogConfig cfg, WatchDogConnectionConfig server, Ucet sender)
        {
            // The server's Icp is resolved to an account through AccountDirectory.
            Receiver = AccountDirectory.Instance.GetUcetByIcp(server.Icp, true);
            Sender = sender;
            this.SenderIcp = sender.Icp;

            CreatedAt = DateTime.Now;
            ExpectNextMessageAt = CreatedAt.AddMinutes(server.Interval_minutes);
            // Example: Interval_minutes 60 and WaitBeforeAlarm_minutes 1 put the next message at
            // CreatedAt+60 and the alarm at CreatedAt+63, because the wait is raised to
            // MinimalWaitTime_minutes.
            AlarmIfMessageNotReceivedBy = ExpectNextMessageAt.Value.AddMinutes(Math.Max(server.WaitBeforeAlarm_minutes, MinimalWaitTime_minutes));
            // Only the address strings of the configured emails are kept.
            Emails = cfg.Emails.Select(o => o.Address).ToBindingList();
        }
        /// <summary>
        /// vytvori watchdog zpravu, ktera se posle pres datovou schranku
        /// </summary>
        public dasta ToDasta4()
        {
            // Receiver is passed to FillPm and Sender to FillIs, and res.Ip gets fixed values.
            var res = dasta.GetDastaEmpty();
            Dasta4Util.FillPm(this.Receiver, res.pm);
            Dasta4Util.FillIs(this.Sender, res.Is);
            res.Ip.id_pac = "000000000";
            res.Ip.jmeno = "Watch";
            res.Ip.prijmeni = "Dog";
            res.Ip.pv_pac = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_pacType() { typ_pv = "X" }; // V - rodne cislo, X - jine

            // The three times map to dat_poz, dat_prov_od and dat_prov_do, the same fields FromDs4
            // reads back.
            res.Ku_o = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_oType()
            {
                dat_poz = CreatedAt,
                dat_prov_od = ExpectNextMessageAt,
                dat_prov_do = AlarmIfMessageNotReceivedBy,
                typku = TypKu,
                fazespec = "OR" // volitelne
            };

            // The text embeds the expected window and the email addresses, built from the values
            // set just above.
            res.Ku_o.text_zadosti = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType()
            {
                ptext = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ptext()
                {
                    Value = "<p>Tato zpráva slouží jako aktivace hlídacího psa. " +
                         "Pokud neobdržíte další obdobnou zprávu v čase od " + res.Ku_o.dat_prov_od + " do " + res.Ku_o.dat_prov_do +
                         ", pak by automaticky mělo být odesláno upozornění na všechny emaily uvedené v bloku žádajícího pracoviště (" +
                         this.Emails.Join(", ") + ") - patrně došlo k výpadku naší služby.</p>" +
                         "<p>Odeslano ze sluzby ICP " + Sender.Icp + "</p>"
                }
            };

            // odesilatel - naplni z_pracoviste
            res.Ku_o.z_pracoviste = Dasta4Util.FillPracoviste(Sender);
            // Each email becomes an entry with typ E; FromDs4 keeps only entries with that typ
            // when reading them back.
            res.Ku_o.z_pracoviste.a.@as = this.Emails.Select(o => new asType()
            {
                typ = "E",
                obsah = o
            }).ToBindingList();

            return res;
        }
        /// <summary>
        /// nacte watchdog zpravu z prijate zpravy DS4
        /// </summary>
        private static WatchDogMessage FromDs4(dasta ds)
        {
            // GetUcetByIcpOrNull is used for the sender, so Sender can stay null while SenderIcp
            // still carries the Icp from the document.
            var res = new WatchDogMessage()
            {
                Receiver = AccountDirectory.Instance.GetUcetByIcp(ds.pm.icp, true),
                Sender = AccountDirectory.Instance.GetUcetByIcpOrNull(ds.Is.icp),
                SenderIcp = ds.Is.icp,
                CreatedAt = (DateTime)ds.Ku_o.dat_poz.Value,
                ExpectNextMessageAt = ds.Ku_o.dat_prov_od,
                AlarmIfMessageNotReceivedBy = ds.Ku_o.dat_prov_do,

                Emails = ds.Ku_o.z_pracoviste.a.@as
                .Where(o => o.typ == "E")
                .Select(o => o.obsah)
                .ToBindingList()
            };
            return res;
        }
        public static WatchDogMessage FromByteArray(byte[] data)
        {
            using (var ms = new MemoryStream(data))
            {
                var ds4 = dasta.Deserialize(new MemoryStream(data));
                var res = FromDs4(ds4);
                return res;
            }
        }
        public static WatchDogMessage FromDs4File(string path)
        {
            var ds4 = dasta.DeserializeFromFile(path);
            var res = FromDs4(ds4);
            // Only file-based loading records the source path of the message.
            res.PathDeserialized = path;
            return res;
        }

    }
}
