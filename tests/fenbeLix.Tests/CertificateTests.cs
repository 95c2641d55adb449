/*
 * Runs the account and certificate flow against the test CA. CertificateApi makes a request, and
 * contract HTML is built from it. FsAccountStore saves and reloads an account before and after its
 * certificate is issued. Certificates not from a supported CA are refused, and a renewed
 * certificate published for an account is picked up. TestPki issues the certificates, and the
 * "ezprava" collection supplies one shared EzpravaFixture with the published accounts A, B and C.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using fenbeLix;
using Xunit;

namespace fenbeLix.Tests
{
    [Collection("ezprava")]
    public class CertificateTests
    {
        /// <summary>
        /// Shared by every class in the "ezprava" collection; xUnit passes it in through the
        /// constructor.
        /// </summary>
        readonly EzpravaFixture f;

        public CertificateTests(EzpravaFixture f)
        {
            this.f = f;
        }

        [Fact]
        public void Request_Contract_IssuedAccount_AndItsStore()
        {
            var icp = TestPki.RandomIcp();
            var api = new CertificateApi();
            var req = api.MakeCsr(TestPki.Zaznam(icp, "MUDr. Jan <Test>"), TestPki.Password, "jan@belrolix.isynlab.example", "777123456", "12345678");
            var pending = new Ucet { Csr = req.CsrPkcs10PEM, Key = req.PrivateKeyPkcs8PEM };
            // A Ucet built only from the request and key already yields Icp, OdbKod, Ic and Ulice,
            // matching what Zaznam and MakeCsr were given.
            Assert.Equal(icp, pending.Icp);
            Assert.Equal("101", pending.OdbKod);
            Assert.Equal("12345678", pending.Ic);
            Assert.Equal("Dlouhá 1", pending.Ulice);

            var html = api.GetContractHtml(TestPki.Zaznam(icp, "x"), req.CsrPkcs10PEM,
                new SmluvniStrana { ObchodniNazev = "Ordinace <A&B>", Adresa = "Praha", Ic = "12345678", Telefon = "777123456", Email = "jan@x.cz", VarSym = "" + pending.VarSym }, true);
            Assert.Contains("Fendenix", html); // the contract for a Fendenix e-mail
            // The trade name must be HTML-escaped and the phone number grouped in threes.
            Assert.Contains("Ordinace &lt;A&amp;B&gt;", html);
            Assert.Contains("777 123 456", html);
            // The contract must carry the request's SHA-1 digest as hex, in the form ConvertUtil
            // gives with both flags set.
            Assert.Contains(obvaRel.Util.ConvertUtil.ByteArrayToHexString(BouncyCastleCertificateGenerator.GetCsrDigestSHA1(req.CsrPkcs10PEM), true, true), html);
            Assert.DoesNotContain("%", html);

            // pending request, then the issued certificate, kept by FsAccountStore
            var store = new FsAccountStore(TestPki.NewTempDir());
            // Heslo is set before AddUcet, and set again on the loaded copy before
            // TestPrivateKeyPwd checks it against the stored key.
            pending.Heslo = TestPki.Password;
            store.AddUcet(pending);
            var loaded = store.Load().Single();
            Assert.Equal(pending.CN, loaded.CN);
            Assert.True(loaded.HasPrivateKey);
            loaded.Heslo = TestPki.Password;
            loaded.TestPrivateKeyPwd();

            loaded.Cert = TestPki.Issue(loaded.Csr, DateTime.Now.AddDays(-1), DateTime.Now.AddYears(1));
            // Decrypt attaches the private key to the newly issued certificate, which the
            // HasPrivateKey check confirms.
            loaded.Decrypt(TestPki.Password);
            Assert.True(loaded.Cert.HasPrivateKey);
            store.UpdateUcet(loaded);
            store.SavePwd(loaded);
            var issued = store.Load().Single();
            // A fresh Load returns the account without Cert; only LoadPwd brings back Heslo and
            // the certificate with its key.
            Assert.Null(issued.Cert);
            store.LoadPwd(issued);
            Assert.Equal(TestPki.Password, issued.Heslo);
            Assert.True(issued.Cert.HasPrivateKey);
            Assert.Equal(loaded.Cert, issued.Cert);
            Assert.True(store.Exists(issued));
            CertificateStore.VerifyCert(issued.Cert);
            Assert.True(issued.JePlatny);
        }

        [Fact]
        public void CertificateNotFromTheCa_IsRefused()
        {
            var self = BouncyCastleCertificateGenerator.GenerateSelfSignedCertificate("CN=" + TestPki.RandomIcp() + " MUDr. Cizi");
            // The self-signed certificate is turned into an X509Certificate2 from its encoded
            // bytes.
            var cert = new X509Certificate2(self.Cert.GetEncoded());
            Assert.Contains("podporovanou CA", Assert.ThrowsAny<Exception>(() => CertificateStore.VerifyCert(cert)).Message);
            Assert.False(new Ucet(cert).JePlatny);

            // an account issued by such a certificate: its message is refused before it is read
            var foreign = TestPki.NewAccount("MUDr. Cizi", issuer: self);
            // Sending with a certificate from the foreign issuer still works; the refusal comes in
            // ReceiveMessage, while the same call for a message from B returns the text.
            var data = Crypto.SendMessage("Dobrý den", foreign.Cert, f.A.Cert);
            X509Certificate2 sender, innerRecipient = null;
            Assert.Contains("podporovanou CA", Assert.ThrowsAny<Exception>(() => Crypto.ReceiveMessage<string>(data, f.A.Cert, out sender, ref innerRecipient)).Message);
            Assert.Equal("Dobrý den", Crypto.ReceiveMessage<string>(Crypto.SendMessage("Dobrý den", f.B.Cert, f.A.Cert), f.A.Cert, out sender, ref innerRecipient));

            // This certificate was valid from two years ago until yesterday: VerifyCert rejects it
            // by default but accepts it with IgnoreNotTimeValid, so time is the only fault.
            var old = new X509Certificate2(TestPki.Issue(new CertificateApi().MakeCsr(TestPki.Zaznam(TestPki.RandomIcp(), "x"), "p", "a@b.cz", "", "").CsrPkcs10PEM, DateTime.Now.AddYears(-2), DateTime.Now.AddDays(-1)).RawData);
            Assert.ThrowsAny<Exception>(() => CertificateStore.VerifyCert(old));
            CertificateStore.VerifyCert(old, X509VerificationFlags.IgnoreNotTimeValid);
            Assert.True(CertificateStore.IsRoot(CertificateStore.GetEmbeddedRootCert()));
            Assert.True(CertificateStore.IsTrustedCa(CertificateStore.GetEmbeddedRootCert()));
            // A's certificate was issued by the CA but is not itself a trusted CA.
            Assert.False(CertificateStore.IsTrustedCa(f.A.Cert));
        }

        [Fact]
        public void RenewedCertificate_IsFoundOnTheServer_AndKeepsTheKey()
        {
            var u = TestPki.NewAccount("MUDr. Obnova");
            var renewed = TestPki.Issue(u.Csr, DateTime.Now.AddDays(-1), DateTime.Now.AddYears(5));
            Ucet backedUp = null, saved = null;
            // The renewed certificate comes from the same request u.Csr, so it goes with u's
            // existing key; the published file is deleted in finally even if the check fails.
            var published = TestPki.Publish(new Ucet(renewed));
            try
            {
                // The first callback gets the account before the swap, so backedUp holds the old
                // certificate; the second receives u itself to save.
                Assert.True(u.CheckForRenewedCert(o => backedUp = new Ucet(o.Cert), o => saved = o));
            }
            finally
            {
                File.Delete(published);
            }
            Assert.Equal(renewed, u.Cert);
            Assert.True(u.Cert.HasPrivateKey);
            Assert.NotEqual(renewed, backedUp.Cert);
            Assert.Same(u, saved);
            // nothing newer: no change
            Assert.False(new Ucet(f.C.Cert).CheckForRenewedCert(o => throw new Exception(), o => throw new Exception()));
        }
    }
}
