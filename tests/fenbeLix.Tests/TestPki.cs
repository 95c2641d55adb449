using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using fenbeLix;
using obvaRel.Util;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.OpenSsl;
using Xunit;
using BcCertificate = Org.BouncyCastle.X509.X509Certificate;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace fenbeLix.Tests
{
    /// <summary>
    /// Accounts issued at test time by the test eZprava CA (its key is the stand-in's, in
    /// stubs/Ezprava/keys): the request made by CertificateApi, signed by
    /// BouncyCastleCertificateGenerator, the key attached by Ucet.Decrypt.
    /// </summary>
    public static class TestPki
    {
        public const string Password = "heslo";
        /// <summary>The data folder of the stand-in started by .ci/hosts/ezprava.sh.</summary>
        public const string DataDir = "/tmp/obvaRel/ezprava/data";
        public static readonly string RepoDir = FindRepo();
        static readonly Random Rnd = new Random();
        static BcCertificate rootCert;
        static AsymmetricKeyParameter rootKey;

        static string FindRepo()
        {
            var d = AppDomain.CurrentDomain.BaseDirectory;
            while (d != null && !System.IO.Directory.Exists(Path.Combine(d, "stubs", "Ezprava")))
                d = Path.GetDirectoryName(d.TrimEnd('/'));
            return d ?? throw new Exception("stubs/Ezprava not found above " + AppDomain.CurrentDomain.BaseDirectory);
        }

        static object ReadPem(string name)
        {
            using (var r = File.OpenText(Path.Combine(RepoDir, "stubs", "Ezprava", "keys", name)))
                return new PemReader(r).ReadObject();
        }

        public static string RandomIcp()
        {
            lock (Rnd) return "7" + Rnd.Next(0, 10000000).ToString("0000000");
        }

        public static ZaznamCiselnikIcp Zaznam(string icp, string jmeno)
        {
            return new ZaznamCiselnikIcp { icp = icp, jmeno = jmeno, nazev1 = "Ordinace " + jmeno, nazev2 = "Interna", odb = "101", ulice = "Dlouhá 1", mesto = "Praha", valrivia = "11000" };
        }

        /// <summary>Signed by the test CA, or by issuer when one is given.</summary>
        public static X509Certificate2 Issue(byte[] csrPem, DateTime notBefore, DateTime notAfter, BouncyCastleCertificateGenerator.CertAndPrivateKey issuer = null)
        {
            if (rootCert == null)
            {
                rootCert = (BcCertificate)ReadPem("root.pem");
                rootKey = (AsymmetricKeyParameter)ReadPem("root.key");
            }
            return BouncyCastleCertificateGenerator.SignCert(BouncyCastleCertificateGenerator.ReadPkcs10(csrPem), issuer?.Cert ?? rootCert, issuer?.PrivateKey ?? rootKey,
                new BouncyCastleCertificateGenerator.CsrOptions
                {
                    NotBefore = notBefore,
                    NotAfter = notAfter,
                    KeyUsage = new KeyUsage(KeyUsage.DigitalSignature | KeyUsage.NonRepudiation | KeyUsage.KeyEncipherment)
                });
        }

        /// <summary>A new account with its private key.</summary>
        public static Ucet NewAccount(string jmeno, string email = null, string icp = null, DateTime? notBefore = null, BouncyCastleCertificateGenerator.CertAndPrivateKey issuer = null)
        {
            icp = icp ?? RandomIcp();
            var req = new CertificateApi().MakeCsr(Zaznam(icp, jmeno), Password, email ?? icp + "@mail.example", "777 123 456", "12345678");
            var cert = Issue(req.CsrPkcs10PEM, notBefore ?? DateTime.Now.AddDays(-1), DateTime.Now.AddYears(2), issuer);
            var u = new Ucet(req.CsrPkcs10PEM, req.PrivateKeyPkcs8PEM, cert.RawData);
            u.Decrypt(Password);
            return u;
        }

        /// <summary>The account as others know it: its certificate without the key.</summary>
        public static Ucet Public(Ucet u)
        {
            return new Ucet(u.Cert.RawData);
        }

        /// <summary>Publishes the account's certificate in the stand-in's directory.</summary>
        public static string Publish(Ucet u)
        {
            var path = Path.Combine(DataDir, "certs", u.Cert.Thumbprint.ToLowerInvariant() + ".crt");
            File.WriteAllBytes(path, u.Cert.RawData);
            return path;
        }

        public static string NewTempDir()
        {
            var d = Path.Combine(Path.GetTempPath(), "fenbeLix.Tests", Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(d);
            return d;
        }
    }

    /// <summary>
    /// Accounts A (mailuser1@localhost), B (mailuser2@localhost) and C, published in the stand-in's
    /// directory and loaded by AccountDirectory.Init from it; application data in a temp folder.
    /// </summary>
    public class EzpravaFixture : IDisposable
    {
        public readonly Ucet A, B, C;
        readonly string[] published;

        public EzpravaFixture()
        {
            CommonApplicationData.CustomBaseFolder = TestPki.NewTempDir();
            A = TestPki.NewAccount("MUDr. Jan Novák", "mailuser1@localhost");
            B = TestPki.NewAccount("MUDr. Eva Svobodová", "mailuser2@localhost");
            C = TestPki.NewAccount("MUDr. Petr Černý");
            published = new[] { TestPki.Publish(A), TestPki.Publish(B), TestPki.Publish(C) };
            AccountDirectory.Init(TestPki.NewTempDir());
        }

        public void Dispose()
        {
            foreach (var p in published)
                File.Delete(p);
        }
    }

    [CollectionDefinition("ezprava")]
    public class EzpravaCollection : ICollectionFixture<EzpravaFixture>
    {
    }
}
