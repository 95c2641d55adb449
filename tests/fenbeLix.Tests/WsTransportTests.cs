/*
 * Sends a message over the web service from account A to account B, then checks that B can list,
 * read and confirm it and that A can see its own copy. The message carries one recipient, HTML
 * text and one attachment. A second test resolves a recipient given only by name on the server and
 * expects an exception for a name no account has.
 */
using System.Linq;
using fenbeLix;
using Xunit;

namespace fenbeLix.Tests
{
    /// <summary>Needs the eZprava stand-in (.ci/hosts/ezprava.sh) and a display (WsMessageSender writes RTF).</summary>
    [Collection("ezprava")]
    public class WsTransportTests
    {
        /// <summary>
        /// Shared by the "ezprava" collection; it supplies accounts A, B and C, which act as sender
        /// and recipients.
        /// </summary>
        readonly EzpravaFixture f;

        public WsTransportTests(EzpravaFixture f)
        {
            this.f = f;
            // Runs in the constructor, so RtfUtil is set up before each test sends a message or
            // calls RtfToText.
            RtfUtil.Init();
        }

        [Fact]
        public void SentByWebService_ReceivedAndConfirmedByTheRecipient()
        {
            var z = new Zprava { Odesilatel = f.A, Kategorie = "Dotaz" };
            z.Prijemci.Add(TestPki.Public(f.B));
            z.Html = "<p>Dobrý den</p>";
            z.PridatPrilohu(new byte[] { 1, 2, 3 }, "data.bin");
            new WsMessageSender().SendMessage(z);

            var inboxB = new WsMessageReceiver(f.B, new WsMessageSender(), TestPki.NewTempDir());
            // Assert.Single also requires that B's inbox held no other message. ListMessages
            // yields objects, so the id is cast to int.
            var id = (int)Assert.Single(inboxB.ListMessages());
            Assert.True(id > 0);
            var zB = (Zprava)inboxB.ReceiveMessage(id);
            Assert.Equal(z.Id, zB.Id);
            Assert.Equal(f.A.Icp, zB.Odesilatel.Icp);
            Assert.Equal(f.B.Icp, zB.Prijemce.Icp);
            Assert.Equal(StavZpravy.Doruceno, zB.Stav);
            Assert.Equal(new byte[] { 1, 2, 3 }, zB.Prilohy.Single(p => p.Nazev == "data.bin").Data);
            Assert.Contains("Dobr", RtfUtil.RtfToText(zB.Text));
            // Once the message is confirmed, GetLastSeenId reports its id and it is no longer
            // listed.
            inboxB.ConfirmMessageReception(id, zB);
            Assert.Equal(id, inboxB.GetLastSeenId());
            Assert.Empty(inboxB.ListMessages());

            // the sender lists its copy under the negative id
            var inboxA = new WsMessageReceiver(f.A, new WsMessageSender(), TestPki.NewTempDir());
            // If B received the message as id 17, A lists its copy as -17. That copy has state
            // Odeslano, while B's copy has Doruceno.
            Assert.Equal(StavZpravy.Odeslano, ((Zprava)inboxA.ReceiveMessage(inboxA.ListMessages().Cast<int>().Single(i => i == -id))).Stav);
        }

        [Fact]
        public void RecipientWithoutCertificate_IsLookedUpOnTheServer_UnknownOneRefused()
        {
            var z = new Zprava { Odesilatel = f.A, Kategorie = "Dotaz", Html = "x" };
            z.Prijemci.Add(new Ucet(f.C.CN));
            new WsMessageSender().SendMessage(z);
            // SendMessage resolves the recipient on the server, so z.Prijemce ends up with C's Icp
            // although only C's CN was given.
            Assert.Equal(f.C.Icp, z.Prijemce.Icp);

            var z2 = new Zprava { Odesilatel = f.A, Kategorie = "Dotaz", Html = "x" };
            // A random Icp matches no account, so SendMessage throws UserNotActiveException.
            z2.Prijemci.Add(new Ucet(TestPki.RandomIcp() + " MUDr. Nikdo"));
            Assert.Throws<fenbeLix.selvenia.cz.UserNotActiveException>(() => new WsMessageSender().SendMessage(z2));
        }
    }
}
