/*
 * Sends mail over SMTP with MailKit. SmtpClientMailKit wraps one connection that must be opened
 * with Connect before any Send and closed with Disconnect; DsnSmtpClient is used instead when
 * delivery status notifications are wanted. SmtpMessageSender builds outgoing bytes from a Zprava,
 * an EmailFile or a raw byte array and retries failed sends after a pause and a reconnect,
 * treating 5xx replies and format errors as permanent.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using MailKit;
using MailKit.Net.Smtp;
using MailKit.Security;
using MimeKit;

namespace fenbeLix
{
    public class DsnSmtpClient : SmtpClient
    {
        // Requests SMTP delivery status notifications for all messages sent via this transport.
        protected override DeliveryStatusNotification? GetDeliveryStatusNotifications(MimeMessage message,
            MailboxAddress mailbox)
        {
            return DeliveryStatusNotification.Failure | DeliveryStatusNotification.Delay |
                   DeliveryStatusNotification.Success;
        }
    }

    public class SmtpClientMailKit
    {
        /// <summary>
        /// Null until Connect and again after Disconnect; Send checks it.
        /// </summary>
        private SmtpClient _smtp;
        public string Host;
        public string Password;
        public ushort Port;
        public bool RequestDeliveryStatusNotification = false;

        public string UserName;

        public SmtpClientMailKit(string host, ushort port, string username, string password)
        {
            Host = host;
            Port = port;
            UserName = username;
            Password = password;
        }

        public void Connect()
        {
            _smtp = RequestDeliveryStatusNotification ? new DsnSmtpClient() : new SmtpClient();
            // Accepts a server certificate only when the TLS policy check reported no errors.
            _smtp.ServerCertificateValidationCallback += (s, c, h, e) => e == SslPolicyErrors.None;
            // Port 25 without a user name connects in plain text; anything else lets MailKit
            // choose SSL or STARTTLS from the port and the server's capabilities.
            _smtp.Connect(Host, Port, Port == 25 && string.IsNullOrEmpty(UserName) ? SecureSocketOptions.None : SecureSocketOptions.Auto);
            // Credentials are used only if a user name is set and the server advertises AUTH;
            // otherwise sending goes ahead unauthenticated.
            if (!string.IsNullOrEmpty(UserName))
                if ((_smtp.Capabilities & SmtpCapabilities.Authentication) == SmtpCapabilities.Authentication)
                    _smtp.Authenticate(UserName, Password);
        }

        public void Disconnect()
        {
            // Sends QUIT before closing and disposing the client.
            _smtp.Disconnect(true);
            _smtp.Dispose();
            _smtp = null;
        }

        public void Send(string email, string subject, string body, string emailFrom)
        {
            var message = new MimeMessage();
            // The address also serves as the display name, and the body is sent as HTML.
            message.From.Add(new MailboxAddress(emailFrom, emailFrom));
            message.To.Add(new MailboxAddress(email, email));
            message.Subject = subject;

            message.Body = new TextPart("html")
            {
                Text = body
            };

            Send(message);
        }

        public void Send(byte[] msg)
        {
            using (var stream = new MemoryStream(msg))
            {
                Send(MimeMessage.Load(stream));
            }
        }

        public void Send(MimeMessage msg)
        {
            if (_smtp == null)
                throw new Exception("Not connected: call Connect, Send, Disconnect");
            _smtp.Send(msg);
        }
    }

    public class SmtpMessageSender : IMessageSender
    {
        /// <summary>
        /// Wait after each failed attempt, including the last one.
        /// </summary>
        private const int SleepBeforeRetry_ms = 30000;

        public string Host;
        public ushort Port;

        private SmtpClientMailKit _smtp;

        public string UserName;
        public string Password;

        public bool DontSendCopyToSelf;
        /// <summary>
        /// Number of attempts, not extra retries; with 10, a send that keeps failing transiently
        /// sits through up to ten 30-second pauses, about five minutes, before it gives up.
        /// </summary>
        public int RetriesNr = 10;

        public SmtpMessageSender(string host, ushort port, string username, string password)
        {
            Host = host;
            Port = port;
            UserName = username;
            Password = password;
        }

        public SmtpClientMailKit Smtp
        {
            get { return _smtp; }
        }


        public void Connect()
        {
            // Each call builds a new client; SendMessage calls Disconnect first when it
            // reconnects.
            _smtp = new SmtpClientMailKit(Host, Port, UserName, Password);
            _smtp.Connect();
        }

        private void ResolveCert(Zprava zprava)
        {
            // A recipient without a certificate is replaced on the message itself by the account
            // found in AccountDirectory under its CN.
            if (zprava.Prijemce.Cert == null)
            {
                var cn = zprava.Prijemce.CN;
                zprava.Prijemce = AccountDirectory.Instance.GetUcetByIcp(cn, true);
            }
        }

        private bool NeedsCopyToSelf(Zprava zprava)
        {
            // A copy to the sender is added only for messages of type Ruzne, when no recipient has
            // the sender's certificate, the host does not end in gmail.com and copying is not
            // turned off.
            return !_smtp.Host.EndsWith("gmail.com") && zprava.Typ == TypZpravy.Ruzne &&
                   zprava.Prijemci.FirstOrDefault(u => u.Cert.Equals(zprava.Odesilatel.Cert)) == null &&
                   !DontSendCopyToSelf;
        }

        private void _SendMessage(object o)
        {
            var sw = Stopwatch.StartNew();

            var zprava = o as Zprava;
            var bytes = o as byte[];
            var f = o as EmailFile;

            if (zprava != null)
            {
                ResolveCert(zprava);
                var emailBytes = zprava.ToMessageData(NeedsCopyToSelf(zprava));
                _smtp.Send(emailBytes);
            }
            else
            {
                // EmailFile and byte[] are sent unchanged, with no copy-to-self handling.
                var emailBytes = f != null ? f.RawMessage : bytes;
                if (emailBytes == null)
                    throw new Exception("emailBytes is null");
                _smtp.Send(emailBytes);
            }
            Trace.WriteLine("SmtpMessageSender._SendMessage (" + sw.ElapsedMilliseconds + " [ms]): " + o);
        }

        public void SendMessage(object o)
        {
            Exception lastEx = null;
            var errCount = 0;
            for (var i = 0; i < RetriesNr; i++)
                try
                {
                    _SendMessage(o);
                    return;
                }
                catch (Exception e)
                {
                    var commandException = e as SmtpCommandException;
                    var formatException = e as FormatException;
                    // A status code of 500 or above is a permanent refusal: no retry, and the
                    // exception is marked PermanentFailure.
                    if (commandException != null)
                        if ((int) commandException.StatusCode >= 500)
                            throw new SendingException(commandException.ErrorCode + "", commandException)
                                {PermanentFailure = true};

                    if (formatException != null)
                        throw new SendingException(formatException + "", formatException)
                            {PermanentFailure = true};

                    var protocolException = e as SmtpProtocolException;
                    // Unexpected disconnects are retried twice; the third gives up with a
                    // SendingException not marked permanent, because errCount is tested before it
                    // is raised: 0, then 1, then above 1.
                    if (protocolException != null)
                        if (e.Message == "The SMTP server has unexpectedly disconnected.")
                        {
                            if (errCount > 1)
                            {
                                Trace.WriteLine("SmtpMessageSender.SendMessage: giving up - " + e);
                                throw new SendingException(e.Message, e);
                            }
                            errCount++;
                        }

                    lastEx = e;
                    Trace.WriteLine("SmtpMessageSender.SendMessage - retry " + (i + 1) + " because of:\r\n" + e);
                    Thread.Sleep(SleepBeforeRetry_ms);
                    // Reconnect failures are swallowed; the next attempt then fails and uses up
                    // another retry.
                    try
                    {
                        Disconnect();
                    }
                    catch
                    {
                    }
                    try
                    {
                        Connect();
                    }
                    catch
                    {
                    }
                }
            // Reached when every attempt failed transiently; with RetriesNr 0 it is reached at
            // once and lastEx is null.
            throw new Exception("SmtpMessageSender.SendMessage failed after " + RetriesNr + " retries. Last Exception: " +
                                lastEx);
        }

        public void Disconnect()
        {
            if (_smtp != null)
            {
                _smtp.Disconnect();
                _smtp = null;
            }
        }

        public bool CanSend(object message)
        {
            try
            {
                // Raw bytes and files are always accepted; a Zprava needs valid addresses for both
                // sender and recipient.
                if (message is byte[] || message is EmailFile)
                    return true;
                var zprava = message as Zprava;
                if (zprava == null)
                    return false;
                // May replace the recipient as _SendMessage does, so checking also resolves the
                // certificate; any exception here means false.
                ResolveCert(zprava);
                return zprava.Prijemce.IsEmailValid && zprava.Odesilatel.IsEmailValid;
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.ToString());
                return false;
            }
        }
    }
}
