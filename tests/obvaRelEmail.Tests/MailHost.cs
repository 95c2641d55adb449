/*
 * Holds the connection constants and helpers for tests against the local mail host.
 * DisableParallelization keeps the "mail" collection from running alongside other collections, so
 * tests that share the mailboxes do not overlap.
 */
using System;
using System.Text;
using Xunit;

namespace obvaRel.Email.Tests
{
    // The mail host of .ci/hosts/mail.sh: dovecot on 127.0.0.1:143, postfix on 127.0.0.1:2525.
    [CollectionDefinition("mail", DisableParallelization = true)]
    public class MailHost
    {
        public const string Host = "127.0.0.1";
        public const ushort ImapPort = 143;
        public const ushort SmtpPort = 2525;

        /// <summary>
        /// Returns an Imap that is already connected. The caller owns it and must disconnect it.
        /// </summary>
        public static Imap Login(string user = "mailuser1", string password = "mailpass1")
        {
            var imap = new Imap(Host, ImapPort, user, password);
            imap.Connect();
            return imap;
        }

        /// <summary>
        /// Builds a raw message with CRLF line endings, sent from and to the same local mailbox.
        /// The subject and content type are inserted verbatim, so they must not contain line
        /// breaks.
        /// </summary>
        public static byte[] Message(string subject, string contentType = "text/plain; charset=us-ascii", string body = "hello")
        {
            return Encoding.ASCII.GetBytes("From: mailuser1@localhost\r\nTo: mailuser1@localhost\r\nSubject: " + subject +
                "\r\nContent-Type: " + contentType + "\r\n\r\n" + body + "\r\n");
        }
    }
}
