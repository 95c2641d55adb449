/*
 * Round-trips a Zprava through SmimeTransducer. ToMessageData turns it into signed mail, and
 * FromMailMessage2 reads that mail back with the recipient's certificate, restoring the id,
 * parties, DASTA attachment, patient fields and body. Read with the sender's certificate, the same
 * mail comes back as sent. A second test shows FromMailMessage refusing mail meant for another
 * account and mail whose signed part was altered.
 */
using System;
using System.Linq;
using System.Text;
using fenbeLix;
using Xunit;

namespace fenbeLix.Tests
{
    [Collection("ezprava")]
    public class SmimeTransducerTests
    {
        readonly EzpravaFixture f;

        public SmimeTransducerTests(EzpravaFixture f)
        {
            this.f = f;
        }

        /// <summary>A formal message from A to B with its DASTA file.</summary>
        public static Zprava NewZprava(Ucet from, Ucet to)
        {
            // Patient fields, body, recipient and DASTA attachment are all filled so each can be
            // checked after the round trip. Other test classes reuse this method to get a ready
            // message.
            var z = new Zprava { Odesilatel = from, Rc = "8501011234", Jmeno = "Jan", Prijmeni = "Pacient", Kategorie = "Laboratoř" };
            z.Prijemci.Add(TestPki.Public(to));
            z.Html = "<p>Výsledky vyšetření</p>";
            z.PridatPrilohuDasta();
            return z;
        }

        [Fact]
        public void Zprava_BecomesSignedEncryptedMail_AndIsReadBackByTheRecipient()
        {
            var z = NewZprava(f.A, f.B);
            var dasta = z.GetDastaFilename();
            var mail = SmimeTransducer.ToMessageData(z, true);
            Assert.Contains("multipart/signed", Encoding.ASCII.GetString(mail));

            // The state depends on whose certificate reads the mail: Doruceno for the recipient
            // here, Odeslano for the sender in the last assertion.
            var received = SmimeTransducer.FromMailMessage2(mail, f.B.Cert);
            Assert.Equal(z.Id, received.Id);
            Assert.Equal(StavZpravy.Doruceno, received.Stav);
            Assert.Equal(f.A.Icp, received.Odesilatel.Icp);
            Assert.Equal(f.B.Icp, received.Prijemce.Icp);
            Assert.NotNull(received.ReceiptRequest);
            Assert.Contains(received.Prilohy, p => p.Nazev == dasta);
            Assert.Equal("8501011234", received.Rc);
            Assert.Contains("Výsledky vyšetření", received.Html);

            // the copy the sender keeps (to self in CC) reads as sent
            Assert.Equal(StavZpravy.Odeslano, SmimeTransducer.FromMailMessage2(mail, f.A.Cert).Stav);
        }

        [Fact]
        public void MailForAnotherRecipient_OrWithABrokenSignature_IsRefused()
        {
            var mail = SmimeTransducer.ToMessageData(NewZprava(f.A, f.B), false);
            // C is not a recipient, so reading the mail with C's certificate throws
            // InvalidMessageException.
            Assert.Throws<InvalidMessageException>(() => SmimeTransducer.FromMailMessage(mail, f.C.Cert));

            // one base64 character of the signed part changed
            var text = Encoding.ASCII.GetString(mail);
            // Finds the blank line that ends the headers of the smime.p7m part, then moves ten
            // characters into its base64 body.
            var i = text.IndexOf("smime.p7m", StringComparison.Ordinal);
            i = text.IndexOf("\r\n\r\n", i, StringComparison.Ordinal) + 10;
            // The new character always differs from the old one and is still valid base64, so the
            // mail stays well-formed but its signed bytes change.
            var broken = text.Substring(0, i) + (text[i] == 'A' ? 'B' : 'A') + text.Substring(i + 1);
            Assert.Throws<InvalidMessageException>(() => SmimeTransducer.FromMailMessage(Encoding.ASCII.GetBytes(broken), f.B.Cert));
        }
    }
}
