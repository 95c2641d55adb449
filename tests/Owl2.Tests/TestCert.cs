/*
 * Generates an RSA key pair and a certificate with BouncyCastle, then moves both through a PKCS#12
 * blob in memory into an X509Certificate2.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace Owl2.Tests
{
    /// <summary>
    /// A self-signed RSA certificate with its private key, made at test time.
    /// </summary>
    static class TestCert
    {
        public static X509Certificate2 Create(string cn)
        {
            var random = new SecureRandom();
            var kpg = new RsaKeyPairGenerator();
            kpg.Init(new KeyGenerationParameters(random, 2048));
            var keys = kpg.GenerateKeyPair();
            var gen = new X509V3CertificateGenerator();
            var name = new X509Name("CN=" + cn);
            // The serial is a random 64-bit probable prime.
            gen.SetSerialNumber(BigInteger.ProbablePrime(64, random));
            // Issuer and subject are the same name, which makes the certificate self-signed.
            gen.SetIssuerDN(name);
            gen.SetSubjectDN(name);
            // Valid from one day before now to one year after.
            gen.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            gen.SetNotAfter(DateTime.UtcNow.AddYears(1));
            gen.SetPublicKey(keys.Public);
            var cert = gen.Generate(new Asn1SignatureFactory("SHA256WITHRSA", keys.Private, random));
            // Packing key and certificate into PKCS#12 lets the X509Certificate2 constructor load
            // the private key with the certificate; Exportable keeps that key exportable.
            var store = new Pkcs12StoreBuilder().Build();
            store.SetKeyEntry("k", new AsymmetricKeyEntry(keys.Private), new[] { new X509CertificateEntry(cert) });
            using (var ms = new System.IO.MemoryStream())
            {
                // The same password protects the blob here and opens it below.
                store.Save(ms, "pw".ToCharArray(), random);
                return new X509Certificate2(ms.ToArray(), "pw", X509KeyStorageFlags.Exportable);
            }
        }
    }
}
