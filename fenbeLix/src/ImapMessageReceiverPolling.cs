/*
 * IMAP receiver for periodic polling that closes its connection on every Disconnect. Before
 * closing, it can delete old messages on the server, at most once a day.
 */
using System;
using System.Diagnostics;
using System.Security.Cryptography.X509Certificates;

namespace fenbeLix
{
    public class ImapMessageReceiverPolling : ImapMessageReceiver
    {

        public int? DeleteMessagesOlderThanDaysBeforeDisconnect;

        /// <summary>
        /// The 1900 start date makes the first eligible Disconnect run the deletion.
        /// </summary>
        DateTime _lastExpunge = new DateTime(1900, 1, 1);

        public ImapMessageReceiverPolling(string host, ushort port, string username, string password, X509Certificate2 cert, IMessageSender sender, string settingsDir, KnownCertsProviderDlg getKnownCerts) 
            : base(host, port, username, password, cert, sender, settingsDir, getKnownCerts)
        {
        }

        public override void Disconnect()
        {
            try
            {
                if (_imap != null)
                {
                    try
                    {
                        if (DeleteMessagesOlderThanDaysBeforeDisconnect.HasValue)
                        {
                            // Deletion runs only when more than one day has passed since the last
                            // successful run. A false result leaves the time unchanged, so the
                            // next Disconnect tries again.
                            if ((DateTime.Now - _lastExpunge).TotalDays > 1)
                            {
                                bool expunged = _imap.DeleteMessagesOlderThan(DeleteMessagesOlderThanDaysBeforeDisconnect.Value);
                                if (expunged) _lastExpunge = DateTime.Now;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // A failed deletion is only logged, and the connection is still closed
                        // below.
                        Trace.WriteLine(e.ToString());
                    }
                    _imap.Disconnect();
                    _imap = null;
                }
                // Clearing the selected mailbox forces a new SELECT after the next connect. Any
                // exception in this method, including one from the receipt sender, is swallowed.
                _inbox = null;
                base.Disconnect();
            }
            catch
            {
            }
        }
    }
}
