/*
 * Checks two things about CreateEmail. It must prepend message headers to a ready MIME entity in a
 * form that MimeKit parses back field by field, and it must reject any header value whose line
 * break would start a new header.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using MimeKit;
using Xunit;

namespace obvaRel.Email.Tests
{
    public class InternetMessageFormatTests
    {
        /// <summary>
        /// A complete MIME entity (header, blank line, body) that becomes the body part of the
        /// generated message.
        /// </summary>
        static readonly byte[] Mime = Encoding.ASCII.GetBytes("Content-Type: text/plain; charset=us-ascii\r\n\r\nhello\r\n");

        [Fact]
        public void CreateEmail_WritesHeadersAReaderParses()
        {
            // The date is built from a UTC instant and then made local, so the UTC comparison
            // below holds in any time zone.
            var date = new DateTimeOffset(2024, 3, 5, 14, 30, 15, TimeSpan.Zero).LocalDateTime;
            // The trailing arguments are the message ID followed by two ids that both name the
            // earlier message; only Message-ID and In-Reply-To are asserted.
            var bytes = InternetMessageFormat.CreateEmail(Mime, "Subject line", date,
                "a@example.org", new[] { "b@example.org", "c@example.org" }, new[] { "d@example.org" },
                "<id1@example.org>", "<id0@example.org>", "<id0@example.org>");

            var m = MimeMessage.Load(new MemoryStream(bytes));
            Assert.Equal("Subject line", m.Subject);
            Assert.Equal("a@example.org", m.From.Mailboxes.Single().Address);
            Assert.Equal(new[] { "b@example.org", "c@example.org" }, m.To.Mailboxes.Select(o => o.Address));
            Assert.Equal("d@example.org", m.Cc.Mailboxes.Single().Address);
            // MimeKit reports message ids without their angle brackets.
            Assert.Equal("id1@example.org", m.MessageId);
            Assert.Equal("id0@example.org", m.InReplyTo);
            Assert.Equal(new DateTimeOffset(2024, 3, 5, 14, 30, 15, TimeSpan.Zero), m.Date.ToUniversalTime());
            Assert.Equal("hello", m.TextBody.TrimEnd());
        }

        [Fact]
        public void CreateEmail_RefusesLineBreaksOutsideFolding()
        {
            // A CRLF followed by a space is a folded continuation, which a parser unfolds to a
            // single space: "long\r\n subject" reads back as "long subject".
            var folded = InternetMessageFormat.CreateEmail(Mime, "long\r\n subject", DateTime.Now, "a@example.org", new[] { "b@example.org" });
            Assert.Equal("long subject", MimeMessage.Load(new MemoryStream(folded)).Subject);

            // A CRLF not followed by whitespace would inject a Bcc header. It must be refused in
            // the subject, and a bare LF must be refused in a recipient, both with
            // ArgumentException.
            Assert.Throws<ArgumentException>(() => InternetMessageFormat.CreateEmail(Mime, "x\r\nBcc: e@example.org", DateTime.Now, "a@example.org", new[] { "b@example.org" }));
            Assert.Throws<ArgumentException>(() => InternetMessageFormat.CreateEmail(Mime, "x", DateTime.Now, "a@example.org", new[] { "b@example.org\nBcc: e@example.org" }));
        }
    }
}
