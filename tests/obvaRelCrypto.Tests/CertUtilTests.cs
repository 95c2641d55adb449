/*
 * Tests CertUtil against the current user's Mono certificate store. A PKCS#12 for Alice is first
 * read from a file, then installed with certmgr, along with the CA certificate through cert-sync
 * and the CRL. It is then looked up by thumbprint, used to decrypt and used to build a chain. Run
 * starts an external tool and waits for it to finish. The finally block undoes what the tools
 * added: store entries, the key container and files under the .mono folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using obvaRel.Crypto;
using Org.BouncyCastle.Security;
using Xunit;

namespace obvaRelCrypto.Tests
{
    /// <summary>
    /// Fills Mono's certificate store of the current user as a user does (certmgr for the PKCS#12 and the
    /// CRL, cert-sync for the trusted root) and takes out again what it added.
    /// </summary>
    public class CertUtilTests
    {
        /// <summary>
        /// The user's .mono folder; cleanup searches its certs/CA and new-certs/Trust subfolders.
        /// </summary>
        static readonly string MonoDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ".mono");

        static void Run(string tool, string args)
        {
            // Standard output is read to the end before waiting, so a tool that writes a lot
            // cannot stall on a full pipe.
            var p = Process.Start(new ProcessStartInfo(tool, args) { UseShellExecute = false, RedirectStandardOutput = true });
            p.StandardOutput.ReadToEnd();
            p.WaitForExit();
        }

        /// <summary>
        /// Deletes the files in dir that match; does nothing if the folder does not exist.
        /// </summary>
        static void DeleteFiles(string dir, Func<string, bool> match)
        {
            if (Directory.Exists(dir))
                foreach (var f in Directory.GetFiles(dir).Where(match))
                    File.Delete(f);
        }

        [Fact]
        public void LoadFromPkcs12AndStore_FindByThumbprintAndSubject_BuildChain()
        {
            var tmp = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            var p12 = Path.Combine(tmp, "alice.p12");
            // This file is written by BouncyCastle and is used only for the GetCertificateFromFile
            // check just below.
            File.WriteAllBytes(p12, TestCerts.ToPkcs12(DotNetUtilities.FromX509Certificate(TestCerts.Alice), obvaRel.Crypto.Util.GetPrivateKey(TestCerts.Alice)));
            File.WriteAllText(Path.Combine(tmp, "ca.crt"), "-----BEGIN CERTIFICATE-----\n" + Convert.ToBase64String(TestCerts.CaCert.RawData, Base64FormattingOptions.InsertLineBreaks) + "\n-----END CERTIFICATE-----\n");
            var crl = TestCerts.CaCrl();
            File.WriteAllBytes(Path.Combine(tmp, "ca.crl"), crl);

            var fromFile = CertUtil.GetCertificateFromFile(p12, TestCerts.Password);
            Assert.True(fromFile.HasPrivateKey);
            try
            {
                // Mono keeps no key from some PKCS#12 files that BouncyCastle writes, and Mono's own
                // export drops others when read back (fenbeLix FsAccountStore): certmgr takes Mono's export
                File.WriteAllBytes(p12, TestCerts.Alice.Export(X509ContentType.Pkcs12, TestCerts.Password));
                Run("certmgr", $"-add -c -p {TestCerts.Password} My {p12}");
                // Puts the CA certificate among the user's trusted roots, so BuildCertificateChain
                // below has a root to end at.
                Run("cert-sync", $"--quiet --user {tmp}/ca.crt");
                Run("certmgr", $"-add -crl CA {tmp}/ca.crl");

                var loaded = CertUtil.LoadCert(fromFile.Thumbprint, StoreLocation.CurrentUser, true);
                Assert.True(loaded.HasPrivateKey);
                // Bob's certificate was never added, so LoadCertOrNull returns null for it rather
                // than throwing.
                Assert.Null(CertUtil.LoadCertOrNull(TestCerts.Bob.Thumbprint));

                // A certificate rebuilt from raw bytes has no key. LoadPrivateKeyFromStore
                // attaches one from the store, and decrypting a one-byte envelope made for that
                // certificate proves it worked.
                var withKey = CertUtil.LoadPrivateKeyFromStore(new X509Certificate2(fromFile.RawData), StoreLocation.CurrentUser);
                Assert.Equal(new byte[] { 7 }, Cms.DecryptEnvelopedCms(Cms.EncryptEnvelopedCms(new byte[] { 7 }, fromFile), withKey));

                CertUtil.BuildCertificateChain(loaded);
            }
            finally
            {
                foreach (var name in new[] { StoreName.My, StoreName.Root })
                {
                    var store = new X509Store(name, StoreLocation.CurrentUser);
                    store.Open(OpenFlags.ReadWrite);
                    // Every certificate issued by the test CA is removed from My and Root. ToList
                    // copies the matches before the store is changed.
                    foreach (var c in store.Certificates.Cast<X509Certificate2>().Where(c => c.Issuer == TestCerts.CaCert.Subject).ToList())
                        store.Remove(c);
                    store.Close();
                }
                // certmgr keeps the key in a container named by the hash of the certificate's TBS part
                var container = BitConverter.ToString(DigestUtilities.CalculateDigest("SHA256", DotNetUtilities.FromX509Certificate(fromFile).GetTbsCertificate())).Replace("-", "");
                // Setting PersistKeyInCsp to false and then calling Clear deletes that key
                // container.
                new RSACryptoServiceProvider(new CspParameters { KeyContainerName = container }) { PersistKeyInCsp = false }.Clear();
                // The CRL file is matched by its exact bytes and the root by its thumbprint, so
                // other files in those folders are kept.
                DeleteFiles(Path.Combine(MonoDir, "certs", "CA"), f => File.ReadAllBytes(f).SequenceEqual(crl));
                DeleteFiles(Path.Combine(MonoDir, "new-certs", "Trust"), f => new X509Certificate2(f).Thumbprint == TestCerts.CaCert.Thumbprint);
                Directory.Delete(tmp, true);
            }
        }
    }
}
