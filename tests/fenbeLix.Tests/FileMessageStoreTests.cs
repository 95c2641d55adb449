/*
 * Moves a message through the folders of FileMessageStore. A queues it, reads it back from the
 * send queue and marks it sent, which moves it under DirEmlSent. B then stores the same mail as
 * received, only once, keeping the raw mail beside a decrypted copy. A second test checks that a
 * file not named by an id, and raw bytes marked as failed, end up in DirEmlFailure.
 */
using System;
using System.IO;
using System.Linq;
using fenbeLix;
using Xunit;

namespace fenbeLix.Tests
{
    [Collection("ezprava")]
    public class FileMessageStoreTests
    {
        readonly EzpravaFixture f;

        public FileMessageStoreTests(EzpravaFixture f)
        {
            this.f = f;
        }

        [Fact]
        public void MessageToSend_IsQueuedAndMovedToSent_ReceivedOneIsSavedAndLoadedBack()
        {
            var storeA = new FileMessageStore(f.A) { SendCopyToSelf = true };
            var z = SmimeTransducerTests.NewZprava(f.A, f.B);
            storeA.AddMessageToSend(z);
            var queued = (EmailFile)Assert.Single(storeA.GetMessagesToSend());
            Assert.Equal(z.Id, queued.Id);
            // The raw bytes are taken before MarkMessageAsSent moves the file, so they can be
            // compared with what B stores.
            var mail = queued.RawMessage;
            storeA.MarkMessageAsSent(queued);
            // MarkMessageAsSent updates queued.Path to the file's new place under the sent folder.
            Assert.StartsWith(storeA.DirEmlSent, queued.Path);
            Assert.Empty(storeA.GetMessagesToSend());
            Assert.Equal(z.Id, storeA.LoadMessage(z.Id).Id);

            var storeB = new FileMessageStore(f.B);
            // The sent file is read the way B receives it, using B's certificate.
            var received = new EmailFile { Path = queued.Path }.ToZprava(f.B.Cert);
            Assert.True(storeB.StoreReceivedMessage(received));
            // A second store of the same id returns false, so mail fetched twice is kept only
            // once.
            Assert.False(storeB.StoreReceivedMessage(received));
            var path = storeB.GetPathById(z.Id, false);
            Assert.Equal(mail, File.ReadAllBytes(path));
            // a decrypted copy is kept beside it and preferred when loading
            Assert.NotEqual(path, storeB.GetPathById(z.Id, true));
            var loaded = storeB.LoadMessage(z.Id);
            Assert.Equal(z.Id, loaded.Id);
            Assert.Equal("8501011234", loaded.Rc);

            storeB.DeleteMessage(loaded);
            // After DeleteMessage no file remains for the id, so the lookup throws instead of
            // returning a path.
            Assert.ThrowsAny<Exception>(() => storeB.GetPathById(z.Id, true));
        }

        [Fact]
        public void FileNotNamedByAnId_AndRefusedMessages_GoToFailure()
        {
            var store = new FileMessageStore(f.C);
            // "junk" is not a message id, so listing the queue moves the file into the failure
            // folder instead of returning it.
            File.WriteAllText(Path.Combine(store.DirEmlToSend, "junk.eml"), "x");
            Assert.Empty(store.GetMessagesToSend());
            Assert.True(File.Exists(Path.Combine(store.DirEmlFailure, "junk.eml")));

            var bytes = new byte[] { 1, 2, 3 };
            store.MarkMessageAsFailure(bytes);
            // Only bytes are passed in and the store chooses the file name, so the check searches
            // every subfolder by content.
            Assert.Contains(Directory.GetFiles(store.DirEmlFailure, "*", SearchOption.AllDirectories), p => File.ReadAllBytes(p).SequenceEqual(bytes));
        }
    }
}
