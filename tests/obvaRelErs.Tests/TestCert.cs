/*
 * Lazily creates one self-signed RSA certificate with no extensions, on the first use of the
 * class. It stores the certificate and its key in a PKCS#12 blob and loads that blob as an
 * exportable X509Certificate2 with the private key, for use in CMS signing tests.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace obvaRelErs.Tests
{
    /// <summary>A self-signed signing certificate with its key, made at test time.</summary>
    static class TestCert
    {
        public static readonly X509Certificate2 Signer = Make();

        /// <summary>
        /// The subject and issuer names are equal, and the certificate is signed with its own key,
        /// so it is self-signed. It is valid from one day back to one year ahead.
        /// </summary>
        static X509Certificate2 Make()
        {
            var random = new SecureRandom();
            var keyGen = new RsaKeyPairGenerator();
            keyGen.Init(new KeyGenerationParameters(random, 2048));
            var key = keyGen.GenerateKeyPair();
            var gen = new X509V3CertificateGenerator();
            gen.SetSerialNumber(BigInteger.ValueOf(0x0601));
            gen.SetSubjectDN(new X509Name("CN=obvaRel Test Signer"));
            gen.SetIssuerDN(new X509Name("CN=obvaRel Test Signer"));
            gen.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            gen.SetNotAfter(DateTime.UtcNow.AddYears(1));
            gen.SetPublicKey(key.Public);
            var cert = gen.Generate(new Asn1SignatureFactory("SHA256WithRSA", key.Private, random));
            var store = new Pkcs12StoreBuilder().Build();
            // The single key entry's chain holds only this certificate, because there is no
            // separate issuer.
            store.SetKeyEntry("key", new AsymmetricKeyEntry(key.Private), new[] { new X509CertificateEntry(cert) });
            var p12 = new MemoryStream();
            store.Save(p12, "test".ToCharArray(), random);
            // Loading must use the same password the store was saved with, and Exportable allows
            // the key to be exported again later.
            return new X509Certificate2(p12.ToArray(), "test", X509KeyStorageFlags.Exportable);
        }
    }
}
