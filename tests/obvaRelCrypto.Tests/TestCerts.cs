/*
 * Builds a throwaway certificate set when the class is first used: one RSA key pair and a
 * self-signed CA certificate, then two end-entity certificates that the CA signs, loaded as
 * X509Certificate2 objects with their private keys. Static field initializers run in textual
 * order, so CaKey and Ca are set before MakeUser and ToPkcs12 read them; moving the user fields
 * above them would hand those methods a null CA. ToPkcs12 bundles a leaf with the CA in a
 * password-protected store, CaCrl signs an empty revocation list with the CA key, and HostCert
 * loads host files protected with the same Password.
 */
using System;
using System.Collections;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Extension;

namespace obvaRelCrypto.Tests
{
    /// <summary>Test certificates made at test time: a CA and two end-entity certificates with keys.</summary>
    public static class TestCerts
    {
        public const string Password = "test";
        /// <summary>
        /// One shared generator feeds key generation, certificate and CRL signing, and PKCS#12
        /// encryption.
        /// </summary>
        static readonly SecureRandom Random = new SecureRandom();

        public static readonly AsymmetricCipherKeyPair CaKey = NewKey();
        public static readonly Org.BouncyCastle.X509.X509Certificate Ca = MakeCert("CN=obvaRel Test Root", CaKey, null, null, true, 1);
        public static readonly X509Certificate2 Alice = MakeUser("Alice", 0x1001);
        public static readonly X509Certificate2 Bob = MakeUser("Bob", 0x9002);

        /// <summary>
        /// Re-encodes the CA on every access, so each call returns a new X509Certificate2 built
        /// from the DER bytes alone, without the CA's private key.
        /// </summary>
        public static X509Certificate2 CaCert => new X509Certificate2(Ca.GetEncoded());

        static AsymmetricCipherKeyPair NewKey()
        {
            var gen = new RsaKeyPairGenerator();
            gen.Init(new KeyGenerationParameters(Random, 2048));
            return gen.GenerateKeyPair();
        }

        /// <summary>
        /// An issuer of null makes the certificate self-signed: the issuer name is copied from the
        /// subject and, with issuerKey also null, the certificate is signed with its own private
        /// key. The ca flag sets the critical BasicConstraints and selects the key usages:
        /// certificate and CRL signing for a CA, signature and key encipherment for a leaf.
        /// </summary>
        static Org.BouncyCastle.X509.X509Certificate MakeCert(string subject, AsymmetricCipherKeyPair key, Org.BouncyCastle.X509.X509Certificate issuer, AsymmetricKeyParameter issuerKey, bool ca, long serial)
        {
            var gen = new X509V3CertificateGenerator();
            gen.SetSerialNumber(BigInteger.ValueOf(serial));
            gen.SetSubjectDN(new X509Name(subject));
            gen.SetIssuerDN(issuer == null ? new X509Name(subject) : issuer.SubjectDN);
            // Validity starts a day in the past, so a certificate made moments ago already passes
            // a not-before check on a clock that lags slightly.
            gen.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            gen.SetNotAfter(DateTime.UtcNow.AddYears(1));
            gen.SetPublicKey(key.Public);
            gen.AddExtension(X509Extensions.BasicConstraints, true, new BasicConstraints(ca));
            gen.AddExtension(X509Extensions.KeyUsage, true, new KeyUsage(ca ? KeyUsage.KeyCertSign | KeyUsage.CrlSign : KeyUsage.DigitalSignature | KeyUsage.KeyEncipherment));
            // Adding the subject key identifier, plus the authority key identifier on issued
            // certificates, lets chain building match a leaf to its CA by key as well as by name.
            gen.AddExtension(X509Extensions.SubjectKeyIdentifier, false, new SubjectKeyIdentifierStructure(key.Public));
            if (issuer != null)
                gen.AddExtension(X509Extensions.AuthorityKeyIdentifier, false, new AuthorityKeyIdentifierStructure(issuer));
            // For the CA call, issuer and issuerKey are both null, so the CA signs itself.
            return gen.Generate(new Asn1SignatureFactory("SHA256WithRSA", issuerKey ?? key.Private, Random));
        }

        /// <summary>
        /// Each pass makes a new key and certificate with the same serial. The loop ends only when
        /// a PKCS#12 export, read back without flags, still reports a private key. The number of
        /// passes has no bound.
        /// </summary>
        static X509Certificate2 MakeUser(string name, long serial)
        {
            // Mono's own PKCS#12 export, which certmgr takes (CertUtilTests), is read back without its key
            // for a few keys in a hundred (as in rensaVik.Tests' TestService): such a key is made again
            X509Certificate2 user;
            do
            {
                var key = NewKey();
                // The subject has a CN and an E attribute, and the mailbox part of E is the
                // lowercased name.
                var cert = MakeCert("CN=obvaRel Test " + name + ",E=" + name.ToLowerInvariant() + "@localhost", key, Ca, CaKey.Private, false, serial);
                // Exportable is required so that the Export call in the loop condition can include
                // the private key.
                user = new X509Certificate2(ToPkcs12(cert, key.Private), Password, X509KeyStorageFlags.Exportable);
            }
            while (!new X509Certificate2(user.Export(X509ContentType.Pkcs12, Password), Password).HasPrivateKey);
            return user;
        }

        /// <summary>
        /// Writes one key entry under the alias "key". Its chain is the given certificate followed
        /// by the CA, so a reader of the file gets the issuer along with the leaf. The store is
        /// encrypted with Password.
        /// </summary>
        public static byte[] ToPkcs12(Org.BouncyCastle.X509.X509Certificate cert, AsymmetricKeyParameter key)
        {
            var store = new Pkcs12StoreBuilder().Build();
            store.SetKeyEntry("key", new AsymmetricKeyEntry(key), new[] { new X509CertificateEntry(cert), new X509CertificateEntry(Ca) });
            var ms = new MemoryStream();
            store.Save(ms, Password.ToCharArray(), Random);
            return ms.ToArray();
        }

        /// <summary>An empty CRL of the test CA, so that Mono's chain can check revocation offline.</summary>
        public static byte[] CaCrl()
        {
            // The CRL has no entries, so every certificate this CA issues reads as not revoked.
            // thisUpdate is one day back and nextUpdate is 30 days ahead, so the list stays
            // current for about a month. It carries the CA's key identifier and CRL number 1 and
            // is signed with the CA key.
            var gen = new X509V2CrlGenerator();
            gen.SetIssuerDN(Ca.SubjectDN);
            gen.SetThisUpdate(DateTime.UtcNow.AddDays(-1));
            gen.SetNextUpdate(DateTime.UtcNow.AddDays(30));
            gen.AddExtension(X509Extensions.AuthorityKeyIdentifier, false, new AuthorityKeyIdentifierStructure(Ca));
            gen.AddExtension(X509Extensions.CrlNumber, false, new CrlNumber(BigInteger.One));
            return gen.Generate(new Asn1SignatureFactory("SHA256WithRSA", CaKey.Private, Random)).GetEncoded();
        }

        /// <summary>A host's PKCS#12 file, made by the .ci/hosts scripts.</summary>
        public static X509Certificate2 HostCert(string path)
        {
            // Fails with a message that names the path before any load is attempted, so a host
            // that was never set up shows up as this error and not as a loader exception.
            if (!File.Exists(path))
                throw new Exception(path + " missing: run .ci/hosts/*.sh first");
            // The host file must be protected with the same Password the generated test files use.
            return obvaRel.Crypto.CertUtil.GetCertificateFromFile(path, Password);
        }
    }
}
