/*
 * Sends mail through the local SMTP and IMAP servers. A's Sender delivers a message, B's Receiver
 * picks it up by polling, and B's delivery receipt reaches A, whose receiver is woken through
 * IDLE. A second test shows that mail the SMTP server refuses is reported as a permanent failure
 * and moved to the failure folder. Both receivers first record the inbox's current last UID, so
 * mail left from earlier runs is skipped.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using fenbeLix;
using obvaRel.Util;
using Xunit;

namespace fenbeLix.Tests
{
    /// <summary>Needs the mail host (.ci/hosts/mail.sh): mailuser1 is account A, mailuser2 account B.</summary>
    [Collection("ezprava")]
    public class MailTransportTests
    {
        readonly EzpravaFixture f;

        public MailTransportTests(EzpravaFixture f)
        {
            this.f = f;
        }

        /// <summary>
        /// Writes the inbox's current last UID, as text and atomically, to the mailbox settings
        /// file. The receiver then counts everything up to that UID as already seen.
        /// </summary>
        static void StartAtCurrentUid(ImapMessageReceiver r)
        {
            FileUtil.WriteAllTextAtomic(r.GetMailboxSettingsPath(true), "" + r.GetLastSeenUidInbox());
        }

        [Fact]
        public void SentBySmtp_ReceivedByPolling_ReceiptBackReceivedByIdle()
        {
            var senderA = new SmtpMessageSender("127.0.0.1", 2525, "mailuser1", "mailpass1");
            var senderB = new SmtpMessageSender("127.0.0.1", 2525, "mailuser2", "mailpass2");
            // A uses the IDLE receiver and B the polling one, so both receive paths run in one
            // test, each with its own temp folder.
            var imapA = new ImapMessageReceiverIdle("127.0.0.1", 143, "mailuser1", "mailpass1", f.A.Cert, senderA, TestPki.NewTempDir(), null);
            var imapB = new ImapMessageReceiverPolling("127.0.0.1", 143, "mailuser2", "mailpass2", f.B.Cert, senderB, TestPki.NewTempDir(), null);
            StartAtCurrentUid(imapA);
            StartAtCurrentUid(imapB);
            var storeA = new FileMessageStore(f.A);
            var storeB = new FileMessageStore(f.B);
            var receivedA = new List<Zprava>();
            var receivedB = new List<Zprava>();
            var receiptArrived = new ManualResetEventSlim();
            var receiverA = new Receiver(storeA, imapA);
            var receiverB = new Receiver(storeB, imapB);
            // Setting the event on A's first message lets the test wait for the receipt instead of
            // sleeping.
            receiverA.MessageReceived += m => { receivedA.Add((Zprava)m); receiptArrived.Set(); };
            receiverB.MessageReceived += m => receivedB.Add((Zprava)m);
            // Each IDLE notification starts a new Receive on A; this is how the receipt is picked
            // up without polling.
            imapA.NewMessagesAvailable += () => receiverA.Receive();
            receiverA.Receive(); // lists nothing new and waits in IDLE

            var errors = new List<Exception>();
            var z = SmimeTransducerTests.NewZprava(f.A, f.B);
            // Send errors go to the callback instead of being thrown, so the list has to be
            // checked to know the send worked.
            new Sender(storeA, (e, m) => errors.Add(e), senderA).SendMessage(z);
            Assert.Empty(errors);
            Assert.Empty(Directory.GetFiles(storeA.DirEmlToSend));
            Assert.True(File.Exists(storeA.GetPathById(z.Id, false)));

            // Polls B at most 40 times with 500 ms between, about 20 seconds, and stops as soon as
            // the message arrives.
            for (var i = 0; i < 40 && receivedB.Count == 0; i++)
            {
                Thread.Sleep(500);
                receiverB.Receive();
            }
            var zB = Assert.Single(receivedB);
            Assert.Equal(z.Id, zB.Id);
            Assert.Equal(f.A.Icp, zB.Odesilatel.Icp);
            Assert.Equal(zB.Id, storeB.LoadMessage(z.Id).Id);

            // B keeps the UID it confirmed, so the next poll brings nothing again
            var uid = uint.Parse(File.ReadAllText(imapB.GetMailboxSettingsPath(true)));
            // The file is parsed as uint and cast to compare with GetLastSeenUidInbox, which
            // returns int.
            Assert.Equal(imapB.GetLastSeenUidInbox(), (int)uid);
            receiverB.Receive();
            Assert.Single(receivedB);

            // the delivery receipt B sent back reaches A, waiting in IDLE
            Assert.True(receiptArrived.Wait(TimeSpan.FromSeconds(30)), "no receipt at A");
            // Only the receipt reaches A, because A's receiver started past all earlier mail.
            var receipt = Assert.Single(receivedA);
            Assert.Equal(TypZpravy.PotvrzeniDoruceni, receipt.Typ);
            Assert.Equal(z.Id, receipt.ParentId);
            Assert.Equal(f.B.Icp, receipt.Odesilatel.Icp);
        }

        [Fact]
        public void MailRefusedBySmtp_IsMarkedFailed()
        {
            var store = new FileMessageStore(f.C);
            var id = Guid.NewGuid();
            // Naming the file by a fresh Guid makes the store accept it as a queued message. Its
            // recipient is one the server refuses.
            File.WriteAllBytes(Path.Combine(store.DirEmlToSend, id + ".eml"), MimeKitExtension.GetRawData("mailuser1@localhost", new[] { "nikdo@localhost" }, "test", "<p>x</p>"));
            var errors = new List<Exception>();
            var sender = new Sender(store, (e, m) => errors.Add(e), new SmtpMessageSender("127.0.0.1", 2525, "mailuser1", "mailpass1"));
            var done = new ManualResetEventSlim();
            // The batch event, not a sleep, marks when the background send loop has tried the
            // file.
            sender.SendingOfBatchFinished += n => done.Set();
            sender.Start();
            Assert.True(done.Wait(TimeSpan.FromSeconds(30)));
            sender.Stop();
            // PermanentFailure marks a refusal, as opposed to an error worth retrying. The file
            // therefore leaves the queue for the failure folder instead of waiting there.
            Assert.True(((SendingException)Assert.Single(errors)).PermanentFailure);
            Assert.Empty(store.GetMessagesToSend());
            Assert.StartsWith(store.DirEmlFailure, store.GetPathById(id, false));
        }
    }
}
