/*
 * Runs the Imap client against a live mail server reached through MailHost. Every test logs in on
 * its own connection and disconnects at its end. Tests that append messages first take the inbox's
 * select result minus one as a UID floor, so FetchUids returns only what the test itself added.
 * The "mail" collection keeps these tests from running in parallel with each other.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace obvaRel.Email.Tests
{
    [Collection("mail")]
    public class ImapTests
    {
        [Fact]
        public void Connect_LogsIn_AndRefusesAWrongPassword()
        {
            var imap = MailHost.Login();
            Assert.StartsWith("* OK", imap.ServerBanner[0]);
            Assert.True(imap.SelectInbox() > 0);
            // a response read as bytes ends at its tagged line, while the connection stays open
            imap.SendCmd("NOOP");
            // The read runs on a task, so a read that waits for the server to close fails after
            // the 10 s Wait instead of hanging the test.
            var read = Task.Run(() => { byte[][] data = null; var lines = imap.ReadLinesAsBytes(ref data); return Tuple.Create(lines, data); });
            Assert.True(read.Wait(10000), "ReadLinesAsBytes waited for the server to close");
            // The last line is the tagged reply, a numeric tag followed by OK.
            Assert.Matches("^\\d+ OK", read.Result.Item1.Last());
            // The byte lines match the string lines: the last byte array decodes to the same
            // tagged line.
            Assert.Equal(read.Result.Item1.Last(), Encoding.ASCII.GetString(read.Result.Item2.Last()));
            imap.Disconnect();

            var wrong = new Imap(MailHost.Host, MailHost.ImapPort, "mailuser1", "wrong");
            // The constructor does not connect. Connect logs in and throws on the wrong password.
            Assert.ThrowsAny<Exception>(() => wrong.Connect());
        }

        [Fact]
        public void Mailboxes_AreCreatedListedAndSelected()
        {
            var imap = MailHost.Login();
            // A unique name, so runs against the same server do not collide.
            var name = "T" + Guid.NewGuid().ToString("N");
            imap.CreateMailbox(name);

            var boxes = imap.ListMailboxes();
            Assert.Contains(boxes, b => b.Path == name && b.Flags.Length > 0);
            Assert.Contains(boxes, b => b.Path == "INBOX");
            // A freshly created empty mailbox gives 1, so the result is not a message count. This
            // is why the other tests subtract one and use the value as the floor below every later
            // UID.
            Assert.Equal(1, imap.SelectMailbox(name));
            Assert.True(imap.SelectOutbox() > 0); // the mailbox flagged \Sent
            imap.Disconnect();
        }

        [Fact]
        public void AppendedMessage_IsListedByUid_AndFetchedBack()
        {
            var imap = MailHost.Login();
            // One below the select result is the floor, so that Assert.Single below sees only the
            // appended message.
            var last = (uint)imap.SelectInbox() - 1;
            var msg = MailHost.Message("append " + Guid.NewGuid(), "multipart/mixed; boundary=b",
                "--b\r\nContent-Type: text/plain\r\n\r\nhello (world)\r\n--b--");
            imap.Append(msg, "INBOX");

            var uids = imap.FetchUids(last);
            Assert.Single(uids);
            var fetched = imap.FetchMessageBytes(uids[0]);
            // The fetched message equals the sent one without its final line break.
            Assert.Equal(Encoding.ASCII.GetString(msg).TrimEnd('\r', '\n'), Encoding.ASCII.GetString(fetched));
            // A UID 1000 past the new message names no message, and the fetch must throw a plain
            // Exception.
            Assert.Throws<Exception>(() => imap.FetchMessageBytes(uids[0] + 1000));

            // A last body line with a space comes back whole.
            var plain = MailHost.Message("append plain", body: "hello world");
            imap.Append(plain, "INBOX");
            // Using the first appended UID as the floor returns only the message appended after
            // it.
            var plainUid = imap.FetchUids(uids[0]).Single();
            Assert.Equal(Encoding.ASCII.GetString(plain).TrimEnd('\r', '\n'), Encoding.ASCII.GetString(imap.FetchMessageBytes(plainUid)));
            imap.Disconnect();
        }

        [Fact]
        public void FetchUidsEx_ReadsSeveralFlagsAndAKeyword()
        {
            var imap = MailHost.Login();
            var last = (uint)imap.SelectInbox() - 1;
            imap.Append(MailHost.Message("flags"), "INBOX");
            var uid = Assert.Single(imap.FetchUids(last));
            imap.SendCmd("uid store " + uid + " +flags (\\Flagged $Label1)");
            // The reply to the raw UID STORE is read here, before the next command is sent.
            imap.ReadLines();

            var flags = Assert.Single(imap.FetchUidsEx(last)).Flags;
            // HasFlag with the combined mask needs all three bits set. The flags' text is the
            // failure message.
            Assert.True(flags.HasFlag(Imap.MessageFlags.Seen | Imap.MessageFlags.Flagged | Imap.MessageFlags.UserDefined), flags.ToString());
            imap.Disconnect();
        }

        [Fact]
        public void FetchSmimeUids_ReturnsOnlySmimeMessages()
        {
            var imap = MailHost.Login();
            var last = (uint)imap.SelectInbox() - 1;
            imap.Append(MailHost.Message("plain"), "INBOX");
            // Only this second message is typed application/pkcs7-mime.
            imap.Append(MailHost.Message("smime", "application/pkcs7-mime; smime-type=enveloped-data; name=smime.p7m", "MIAGCSqGSIb3DQEHA6CAMIACAQAx"), "INBOX");

            var all = imap.FetchUids(last);
            Assert.Equal(2, all.Length);
            // Appends are in order, so all[1] is the S/MIME message's UID.
            Assert.Equal(new[] { all[1] }, imap.FetchSmimeUids(last));
            imap.Disconnect();
        }

        [Fact]
        public void Delete_RemovesTheMessages()
        {
            var imap = MailHost.Login();
            var last = (uint)imap.SelectInbox() - 1;
            imap.Append(MailHost.Message("delete 1"), "INBOX");
            imap.Append(MailHost.Message("delete 2"), "INBOX");
            var uids = imap.FetchUids(last);
            Assert.Equal(2, uids.Length);

            imap.Delete(new[] { uids[0] });
            // Only the second UID is left above the floor.
            Assert.Equal(new[] { uids[1] }, imap.FetchUids(last));
            imap.Disconnect();
        }

        [Fact]
        public void DeleteMessagesOlderThan_KeepsNewerMessages()
        {
            var imap = MailHost.Login();
            var last = (uint)imap.SelectInbox() - 1;
            imap.Append(MailHost.Message("today"), "INBOX");

            // A limit of 1 day keeps today's message.
            Assert.True(imap.DeleteMessagesOlderThan(1));
            Assert.Single(imap.FetchUids(last));
            Assert.True(imap.DeleteMessagesOlderThan(-1)); // "before tomorrow" takes today's message
            // The search covers the whole inbox, not only the test's messages.
            Assert.Empty(imap.SearchBefore(DateTime.Now.AddDays(1)));
            imap.Disconnect();
        }

        [Fact]
        public void Idle_NoticesANewMessage()
        {
            var idler = MailHost.Login();
            idler.SelectInbox();
            // IsNewMessageAvailable blocks until the server reports a change, so it runs on a
            // task.
            var waiting = Task.Run(() => idler.IsNewMessageAvailable());
            Thread.Sleep(1000);
            // After one second with no new mail it has not returned.
            Assert.False(waiting.IsCompleted);

            var other = MailHost.Login();
            // The message comes through a second connection, and the waiting one must notice it
            // within 30 s.
            other.Append(MailHost.Message("idle"), "INBOX");
            other.Disconnect();

            Assert.True(waiting.Wait(TimeSpan.FromSeconds(30)));
            Assert.True(waiting.Result);
            idler.Disconnect();
        }
    }
}
