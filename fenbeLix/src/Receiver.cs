/*
 * Polls a set of message receivers on a background timer, storing each fetched message and
 * acknowledging it to its server. On each tick, TimerTick runs under a lock and walks MailServers
 * in order. For each server, ReceiveAllMessages connects, lists, fetches every message through
 * ReceiveMessage, starts the server's notification listener and disconnects. Subscribers learn of
 * progress through the events, and each event call is wrapped so a throwing handler is logged
 * rather than stopping the run. Receive forces an immediate tick, while Start, Stop and Kill
 * control the timer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using obvaRel.Email;
using obvaRel.Util;

namespace fenbeLix
{
    public class Receiver
    {
        /// <summary>
        /// Parameterless delegate used by CheckingStarted, CheckingEnded and CheckingSuccess; the
        /// generic events still bind to System.Action&lt;T&gt;.
        /// </summary>
        public delegate void Action();
        public delegate void ReportProgressDlg(int current, int total);

        private readonly object _locker = new object();

        public IMessageStore MessageStore;

        public event Action<object> MessageReceived;

        public event Action<int> NewFilesReceived;

        public event Action CheckingStarted;

        public event Action CheckingEnded;

        public event Action<Exception> CheckingError;

        public event Action CheckingSuccess;

        public event ReportProgressDlg ProgressChanged;

        public List<IMessageReceiver> MailServers = new List<IMessageReceiver>();

        /// <summary>
        /// Ticks every minute unless Period_ms is changed.
        /// </summary>
        BgTimer Timer = new BgTimer() {Period_ms = 60*1000};

        public int Period_ms
        {
            get { return Timer.Period_ms; }
            set { Timer.Period_ms = value; }
        }

        public Receiver(IMessageStore messageStore, params IMessageReceiver[] mailServers)
        {
            if (messageStore == null)
                throw new ArgumentNullException("messageStore");

            MessageStore = messageStore;
            MailServers.AddRange(mailServers);

            Timer.TickEvent = TimerTick;
        }

        void ReceiveMessage(IMessageReceiver server, object messageId)
        {
            try
            {
                var msg = server.ReceiveMessage(messageId);
                // A null message is only logged; it is neither stored nor confirmed.
                if (msg == null)
                {
                    Trace.WriteLine("Receiver.ReceiveMessage: empty msg received");
                    return;
                }
                Trace.WriteLine("Receiver.ReceiveMessage: msg received: " + msg);
                // Only a successful store raises MessageReceived, but reception is confirmed
                // either way once the store call returns without throwing.
                var success = MessageStore.StoreReceivedMessage(msg);
                if (MessageReceived != null && success)
                {
                    try
                    {
                        MessageReceived(msg);
                    }
                    catch (Exception ex)
                    {
                        Trace.TraceError(ex.ToString());
                    }
                }
                Trace.WriteLine("Receiver.ReceiveMessage: msg stored");
                server.ConfirmMessageReception(messageId, msg);
                Trace.WriteLine("Receiver.ReceiveMessage: msg reception confirmed");
            }
            catch (Exception ex)
            {
                // Socket and IO failures are rethrown to ReceiveAllMessages, which abandons the
                // rest of that server's list, raises CheckingError and disconnects.
                var isFatal = ex is SocketException || ex is IOException;
                Trace.TraceError((isFatal ? "FATAL: " : "") + ex.ToString());
                if (isFatal)
                    throw ex;
                // An invalid message is still confirmed, with no message object, and its raw bytes
                // are recorded as a failure. Any other exception is only logged and leaves the
                // message unconfirmed.
                var ex2 = ex as InvalidMessageException;
                if (ex2 != null)
                {
                    server.ConfirmMessageReception(messageId, null);
                    Trace.WriteLine("Receiver.ReceiveMessage: msg reception confirmed (message is invalid and wasn't processed).");
                    MessageStore.MarkMessageAsFailure(ex2.MessageBytes);
                }
            }
        }

        void ReceiveAllMessages(IMessageReceiver server)
        {
            try
            {
                server.Connect();
                var messageIds = server.ListMessages();
                // Reports the listed count before any fetching, then ProgressChanged after each
                // message: with 3 ids it sends 1/3, 2/3 and 3/3.
                if (NewFilesReceived != null)
                    NewFilesReceived(messageIds.Length);
                int index = 0;
                foreach (var messageId in messageIds)
                {
                    ReceiveMessage(server, messageId);
                    index++;

                    try
                    {
                        if (ProgressChanged != null)
                            ProgressChanged(index, messageIds.Length);
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine(ex.ToString());
                    }
                }

                try
                {
                    // The listener is started after all listed messages are processed, and a
                    // failure here is logged without blocking CheckingSuccess.
                    server.StartNotificationListener();
                }
                catch (Exception ex)
                {
                    Trace.WriteLine(ex.ToString());
                }
                try
                {
                    if (CheckingSuccess != null)
                        CheckingSuccess();
                }
                catch (Exception ex)
                {
                    Trace.WriteLine(ex.ToString());
                }
            }
            catch (Exception ex)
            {
                try
                {
                    Trace.TraceError(ex.ToString());
                    if (CheckingError != null)
                        CheckingError(ex);
                }
                catch
                {

                }
            }
            finally
            {
                // Disconnect runs whether the server succeeded or failed, and its own errors are
                // logged so the next server still gets its turn.
                try
                {
                    server.Disconnect();
                }        
                catch (Exception ex)
                {
                    Trace.TraceError(ex.ToString());
                }
            }
        }

        private void TimerTick()
        {
            // The lock makes ticks arriving on different threads run one after another.
            lock (_locker)
            {
                try
                {
                    if (CheckingStarted != null)
                        CheckingStarted();
                    foreach (var server in MailServers)
                    {
                        ReceiveAllMessages(server);
                    }
                }
                catch (Exception ex)
                {
                    Trace.WriteLine(ex.ToString());
                }
                finally
                {
                    // Sits in finally, so CheckingEnded is raised even when the server loop
                    // throws.
                    try
                    {
                        if (CheckingEnded != null)
                            CheckingEnded();
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine(ex.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Runs a check now through the timer instead of waiting for the next period.
        /// </summary>
        public void Receive()
        {
            Timer.FireNow();
        }

        public void Start(string threadName)
        {
            Trace.WriteLine("Receiver.Start(" + threadName + ")");
            Timer.Start(threadName);
        }

        public void Stop()
        {
            Trace.WriteLine("Receiver.Stop()");
            Timer.Stop(true);
        }

        public void Kill()
        {
            Timer.Kill();
        }
    }
}
