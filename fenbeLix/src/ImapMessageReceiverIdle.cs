/*
 * IMAP receiver that waits for new mail on a background thread instead of polling.
 * StartNotificationListener starts at most one waiting thread. While that thread is alive,
 * ListMessages returns nothing. When mail arrives, the thread clears itself and raises
 * NewMessagesAvailable, so a handler can list messages and start listening again.
 */
using System;
using System.Diagnostics;
using System.Security.Cryptography.X509Certificates;
using System.Threading;

namespace fenbeLix
{
    public class ImapMessageReceiverIdle : ImapMessageReceiver
    {
        public delegate void NewMessagesAvailableDlg();
        public event NewMessagesAvailableDlg NewMessagesAvailable;

        object _idleThreadLock = new object();
        Thread _idleThread;

        /// <summary>
        /// True only while a waiting thread exists and is still running. Any exception is logged
        /// and reported as not idle.
        /// </summary>
        bool IsIdle { get { try { lock (_idleThreadLock) { return _idleThread != null && _idleThread.IsAlive; } } catch (Exception e) { Trace.WriteLine(e.ToString()); return false; } } }

        public ImapMessageReceiverIdle(string host, ushort port, string username, string password, X509Certificate2 cert, IMessageSender sender, string settingsDir, KnownCertsProviderDlg getKnownCerts)
            : base(host, port, username, password, cert, sender, settingsDir, getKnownCerts)
        {

        }

        private void StartIdle()
        {
            lock (_idleThreadLock)
            {
                if (_idleThread == null)
                {
                    _idleThread = new Thread((o) => {                        
                        try 
                        {
                            Connect();
                            while (!_imap.IsNewMessageAvailable()) { } // block until new message or IDLE interrupted
                            // The thread reference is cleared before the event is raised. That way
                            // IsIdle is already false inside handlers, their ListMessages call
                            // returns real results, and they can call StartNotificationListener
                            // again.
                            lock (_idleThreadLock) { _idleThread = null; }
                            if (NewMessagesAvailable != null) NewMessagesAvailable();
                        } 
                        catch (Exception e) 
                        { 
                            // On any error the thread slot is freed and the connection destroyed,
                            // so a later start reconnects from scratch.
                            lock (_idleThreadLock) { _idleThread = null; } DestroyImap(); Trace.WriteLine(e.ToString()); 
                        }
                    });
                    // As a background thread it does not keep the process alive at exit.
                    _idleThread.IsBackground = true;
                    _idleThread.Name = "Imap IDLE";
                    _idleThread.Start();
                }
            }
        }


        // returns empty array in case we are busy listening for new messages, so nobody wants to disturb us here
        public override object[] ListMessages()
        {
            if (IsIdle) return new object[0];
            return base.ListMessages();
        }


        // starts idle thread - interrupts when some results are available                
        public override void StartNotificationListener()
        {
            StartIdle(); 
        }
    }
}
