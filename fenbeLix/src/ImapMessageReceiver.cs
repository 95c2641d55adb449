/*
 * IMAP receiver that tracks progress per mailbox with a last-seen UID stored in a settings file.
 * Message ids are signed ints: a positive value is an inbox UID and a negative one an outbox UID.
 * ListMessages fetches UIDs from the stored value onward, ReceiveMessage fetches and decodes one
 * message, and ConfirmMessageReception stores its UID so later listings start from there.
 * Connection failures drop the shared Imap object through DestroyImap, so the next call opens a
 * new one. Callers should confirm messages in the sorted order in which ListMessages returns them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using obvaRel.Email;
using obvaRel.Util;

namespace fenbeLix
{
    public abstract class ImapMessageReceiver : EmailReceiver, IMessageReceiver
    {
        protected Imap _imap;

        /// <summary>
        /// The file name combines the mailbox, user name and host, so each account and server keeps
        /// its own UID file. Example: "inbox_user_host.txt" before FileUtil makes it a valid name.
        /// </summary>
        public string GetMailboxSettingsPath(bool inbox) { return Path.Combine(SettingsDir, FileUtil.CoerceValidFileName((inbox ? "inbox" : "outbox") + "_" + UserName + "_" + Host + ".txt")); }
        public string SettingsDir;

        public delegate X509Certificate2[] KnownCertsProviderDlg();
        public KnownCertsProviderDlg GetKnownCerts;

        /// <summary>
        /// Records which mailbox is currently selected, or null when it is unknown, so
        /// SelectMailbox can skip a repeated SELECT.
        /// </summary>
        protected bool? _inbox;

        public class MsgId
        {
            public uint Uid;
            public bool Inbox;
        }

        public bool CheckOutbox = false;

        protected ImapMessageReceiver(string host, ushort port, string username, string password, X509Certificate2 cert, IMessageSender sender, string settingsDir, KnownCertsProviderDlg getKnownCerts)
            : base(host, port, username, password, cert, sender)
        {
            SettingsDir = settingsDir;
            GetKnownCerts = getKnownCerts;
        }

        #region state retention, synchronization

        readonly object _fileLock = new object();
        readonly object _imapLock = new object();

        public virtual void StartNotificationListener() { }

        public void DestroyImap()
        {
            lock (_imapLock)
            {
                try { _imap.Disconnect(); } catch { }
                _imap = null;
                _inbox = null;
                Trace.WriteLine("ImapMessageReceiver.DestroyImap");
            }
        }

        public int GetLastSeenUidInbox(bool disconnect = true)
        {
            EnsureConnected();
            // UIDNEXT minus one is the highest UID the server has assigned in the inbox.
            var uidLastTotal = _imap.GetInboxUidNext() - 1;
            if (disconnect) Disconnect();
            return uidLastTotal;
        }

        public void VerifyLastSeenUidInbox()
        {
            EnsureConnected();
            var uidLastTotal = _imap.GetInboxUidNext() - 1; // vraci uid posledni doposud navstivene zpravy
            var uidLast = ReadLastSeenUidFromFile(true);
            Trace.WriteLine("ImapMessageReceiver serverUid=" + uidLastTotal + " localUid=" + uidLast);
            // Example: with UIDNEXT 101 (last UID 100) and 150 stored in the file, nothing newer
            // than 150 exists, so this throws and asks for a lower number.
            if (uidLast > uidLastTotal) throw new Exception("POZOR: UID poslední zprávy na serveru (" + uidLastTotal + ") je nižší než číslo (" + uidLast + ") zapsané v " + GetMailboxSettingsPath(true) + ", žádné zprávy nebudou staženy. \r\n\r\nŘešení: zapište do uvedeného souboru číslo, které je nižší než " + uidLastTotal + ".");
        }

        // vrati true, pokud spojeni navazal, ne jen obnovil
        public bool Connect() {
            lock (_imapLock)
            {
                // Returns true only when a new Imap object was created and connected. An existing
                // object is reused without checking its state.
                if (_imap == null) { _imap = new Imap(Host, Port, UserName, Password); _imap.Connect(); return true; }
            }
            return false;
        }

        protected bool EnsureConnected()
        {
            if (_imap == null) return Connect();
            return false;            
        }


        private int SelectMailbox(bool inbox)
        {
            int messages = -1;
            // When the requested mailbox is already selected, nothing is sent and -1 is returned
            // instead of a message count.
            if (_inbox == inbox && _inbox != null) { }
            else
            {
                if (inbox) messages = _imap.SelectInbox();
                else messages = _imap.SelectOutbox();
                _inbox = inbox;
            }
            return messages;
        }

        private uint ReadLastSeenUidFromFile(bool inbox)
        {
            var f = GetMailboxSettingsPath(inbox);
            uint lastUid = 0;
            string contents;
            lock (_fileLock) // disable file read/write conflicts between threads
            {                
                contents = FileUtil.ReadAllTextAtomic(f);                                
                // A missing value or text that does not parse leaves lastUid at 0, so listing
                // starts from the beginning of the mailbox.
                if (!uint.TryParse(contents, out lastUid)) Trace.TraceError("Couldn't parse lastUid (inbox=" + inbox + "), path=" + f + ", contents=" + contents);
            }
            return lastUid;
        }

        private object[] ListMessages(bool inbox) {
            var uid = ReadLastSeenUidFromFile(inbox);
            SelectMailbox(inbox);
            var uids = _imap.FetchUids(uid);
            // convert to signed ids with negative value for outbox
            var mids = Array.ConvertAll<uint, object>(uids, delegate(uint u) { return (inbox?1:-1)*(int)u; });
            return mids;
        }

        protected object[] _ListMessages()
        {
            try
            {
                EnsureConnected();
                var objects = new List<object>();                
                objects.AddRange(ListMessages(true));                    

                // Outbox errors are only logged, so the inbox results are still returned.
                if (CheckOutbox)
                {
                    try
                    {
                        objects.AddRange(ListMessages(false));
                    }
                    catch (Exception e)
                    {
                        Trace.TraceError(e.ToString());
                    }
                }

                var a = objects.ToArray();
                // Sorting by absolute value interleaves inbox and outbox ids by UID. Example: 5,
                // -3, 4 gives -3, 4, 5.
                Array.Sort(a, delegate(object a1, object a2) { return Math.Abs((int)a1).CompareTo(Math.Abs((int)a2)); });
                return a;
            }
            catch
            {
                // Inbox listing failures drop the connection before rethrowing, so the next call
                // reconnects.
                DestroyImap(); // connection problem is not recoverable
                throw;
            }
        }


        public virtual object[] ListMessages()
        {
            return _ListMessages();
        }
        #endregion
        public virtual object ReceiveMessage(object messageId)
        {
            var ok = false;
            try 
            { 
                EnsureConnected(); 

                var msgId = (int)messageId;
                var inbox = msgId > 0;
                SelectMailbox(inbox);
                var b = _imap.FetchMessageBytes((uint)Math.Abs(msgId));
                // ok becomes true once the bytes are fetched. A failure while decoding after that
                // point keeps the connection, and only connect, select or fetch failures destroy
                // it.
                ok = true;
                var z = TransduceEmail(b, Cert);
                // Messages read from the outbox are marked as sent. Delivered inbox messages are
                // stamped with the local time of retrieval.
                if (!inbox) z.Stav = StavZpravy.Odeslano;
                if (z.Stav == StavZpravy.Doruceno) z.DatumDoruceni = DateTime.Now;
                return z;
            }
            catch
            {
                if (!ok) DestroyImap(); // connection problem is not recoverable
                throw;
            }
            
        }

        private void WriteLastSeenUid(bool inbox, int msgId)
        {
            var f = GetMailboxSettingsPath(inbox);
            lock (_fileLock) // disable file read/write conflicts between threads
            {
                // The absolute value is stored, so an outbox id of -17 writes "17" to the outbox
                // file.
                FileUtil.WriteAllTextAtomic(f, "" + Math.Abs(msgId));
            }
        }

        public override void ConfirmMessageReception(object messageId, object message)
        {
            var msgId = (int) messageId;
            var inbox = msgId > 0;
            // The UID is saved before any receipt is sent, so a failing receipt does not cause the
            // message to be listed again. Outbox messages never produce receipts.
            WriteLastSeenUid(inbox, msgId);
            if (inbox)
                base.ConfirmMessageReception(messageId, message);
        }
    }
}
