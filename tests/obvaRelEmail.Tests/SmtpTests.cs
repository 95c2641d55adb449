/*
 * Sends a message over SMTP and then polls another user's IMAP inbox until it arrives. A second
 * test checks that bad credentials fail at connect time.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using Xunit;

namespace obvaRel.Email.Tests
{
    [Collection("mail")]
    public class SmtpTests
    {
        [Fact]
        public void SentMessage_ArrivesInTheImapInbox()
        {
            var reader = MailHost.Login("mailuser2", "mailpass2");
            // The inbox size before sending, less one, is the point from which the later fetches
            // look.
            var last = (uint)reader.SelectInbox() - 1;

            // A GUID subject tells this message apart from any left by earlier runs.
            var subject = "smtp " + Guid.NewGuid();
            // SMTP ends the data on a line holding a single dot, so a body line starting with a
            // dot must be doubled on the wire and stripped by the server. The final assertion
            // checks that it arrives unchanged.
            var mime = Encoding.ASCII.GetBytes("Content-Type: text/plain\r\n\r\n.line starting with a dot\r\n");
            var email = InternetMessageFormat.CreateEmail(mime, subject, DateTime.Now, "mailuser1@localhost", new[] { "mailuser2@localhost" });
            var smtp = new SmtpClientEx(MailHost.Host, MailHost.SmtpPort, "mailuser1", "mailpass1");
            smtp.Connect();
            // A recipient the server refuses fails that message only; the client stays usable.
            Assert.ThrowsAny<Exception>(() => smtp.Send(email, "mailuser1@localhost", new[] { "nosuchuser@localhost" }));
            smtp.Send(email, "mailuser1@localhost", new[] { "mailuser2@localhost" });
            smtp.Disconnect();

            string received = null;
            // Delivery to the mailbox happens after Send returns, so the test polls up to 60 times
            // with 500 ms pauses, about 30 seconds. It reselects the inbox on each pass to see new
            // messages.
            for (int i = 0; i < 60 && received == null; i++)
            {
                reader.SelectInbox();
                received = reader.FetchUids(last).Select(u => Encoding.ASCII.GetString(reader.FetchMessageBytes(u)))
                    .FirstOrDefault(m => m.Contains("Subject: " + subject));
                if (received == null) Thread.Sleep(500);
            }
            reader.Disconnect();
            Assert.NotNull(received);
            Assert.Contains("\r\n\r\n.line starting with a dot", received);
        }

        [Fact]
        public void WrongPassword_IsRefused()
        {
            var smtp = new SmtpClientEx(MailHost.Host, MailHost.SmtpPort, "mailuser1", "wrong");
            // Authentication happens in Connect, so a wrong password surfaces there as exactly
            // SmtpException.
            Assert.Throws<SmtpException>(() => smtp.Connect());
        }
    }
}
