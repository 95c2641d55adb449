/*
 * Finds, picks and checks X.509 certificates with the Windows certificate store and BouncyCastle.
 * VerifyBinaryFileSignature checks a signed executable in two stages: VerifyFileHash recomputes
 * the Authenticode digest from the raw file and checks the embedded PKCS #7 signature, and then a
 * chain is built with online revocation checks and the publisher name is matched. On the selection
 * side, FindCerts reads the current user's personal store and filters it. FindNewerCerts and
 * SelectCert build their predicates and dialogs on FindCerts.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Xml.XPath;
using System.Windows.Forms;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Cms;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Utilities;

namespace obvaRel.Util
{
    public class CertUtil
    {

        /// <summary>
        /// The Authenticode digest of the file (all of it but the checksum, the certificate table entry
        /// and the certificate table) must be the one that the signature covers, and the signature must
        /// be the certificate's.
        /// </summary>
        public static bool VerifyFileHash(string filePath, X509Certificate cert)
        {
            var pe = File.ReadAllBytes(filePath);
            // The PE header offset at 0x3c is followed by the 4-byte signature and the 20-byte
            // COFF header, which is why 24 is added. For example, 0x80 at 0x3c gives an optional
            // header at 0x98 and a checksum at 0xD8.
            int optionalHeader = BitConverter.ToInt32(pe, 0x3c) + 24;
            int checksum = optionalHeader + 64;
            // A magic of 0x20b (PE32+) places the certificate table data directory at offset 144,
            // and any other magic places it at 128. With the example above and a PE32 file,
            // certEntry is 0x118.
            int certEntry = optionalHeader + (BitConverter.ToUInt16(pe, optionalHeader) == 0x20b ? 144 : 128);
            // For the certificate table, the first field of the directory entry is a file offset,
            // not an RVA. The 4-byte size that follows it is skipped in the hash.
            int certTable = BitConverter.ToInt32(pe, certEntry);
            // WIN_CERTIFICATE: length, revision and type, then the PKCS #7 SignedData
            var pkcs7 = new byte[BitConverter.ToInt32(pe, certTable) - 8];
            Array.Copy(pe, certTable + 8, pkcs7, 0, pkcs7.Length);
            var contentInfo = Org.BouncyCastle.Asn1.Cms.ContentInfo.GetInstance(new Asn1InputStream(pkcs7).ReadObject());
            // SpcIndirectDataContent: the file's type, then the DigestInfo of the file
            var indirect = (Asn1Sequence)SignedData.GetInstance(contentInfo.Content).EncapContentInfo.Content;
            var digestInfo = DigestInfo.GetInstance(indirect[1]);
            var digest = DigestUtilities.GetDigest(digestInfo.AlgorithmID.Algorithm);
            // The three ranges skip the 4-byte checksum and the 8-byte directory entry. Hashing
            // stops where the certificate table begins.
            digest.BlockUpdate(pe, 0, checksum);
            digest.BlockUpdate(pe, checksum + 4, certEntry - checksum - 4);
            digest.BlockUpdate(pe, certEntry + 8, certTable - certEntry - 8);
            if (!Arrays.ConstantTimeAreEqual(DigestUtilities.DoFinal(digest), digestInfo.GetDigest()))
                return false;
            // The signed attributes hold the digest of the SpcIndirectDataContent's contents
            var contents = indirect.Cast<Asn1Encodable>().SelectMany(o => o.GetDerEncoded()).ToArray();
            var signed = new CmsSignedData(new CmsProcessableByteArray(contents), contentInfo);
            // Each signer must verify with the key of the passed certificate. Any single failure
            // makes the result false.
            return signed.GetSignerInfos().GetSigners().Cast<SignerInformation>().All(o => o.Verify(DotNetUtilities.FromX509Certificate(cert)));
        }

        public static X509Certificate2 VerifyBinaryFileSignature(string filePath, string allowedPublisher = "belroLix.net")
        {
            // Only the signer certificate is read from the file. Whether it really signed the
            // bytes is decided by VerifyFileHash on the next line.
            var cert = new X509Certificate2(X509Certificate.CreateFromSignedFile(filePath));
            if (!VerifyFileHash(filePath, cert))
                throw new Exception("Invalid signature: " + filePath);
            var chain = new X509Chain();

            // Revocation is checked for every certificate except the root, and lists are fetched
            // online with a one-minute limit.
            chain.ChainPolicy.RevocationFlag = X509RevocationFlag.ExcludeRoot;
            chain.ChainPolicy.RevocationMode = X509RevocationMode.Online;
            chain.ChainPolicy.UrlRetrievalTimeout = new TimeSpan(0, 1, 0);
            // Expired certificates in the chain are still accepted, so an old signature stays
            // valid after its certificate expires.
            chain.ChainPolicy.VerificationFlags = X509VerificationFlags.IgnoreNotTimeValid;

            if (!chain.Build(cert))
            {
                string msg = LinqUtil.Join(chain.ChainStatus.Select(o => o.StatusInformation), "\r\n");
                throw new Exception("Invalid signature: " + filePath + ": " + msg);
            }

            // With a null or empty allowedPublisher, the publisher check is skipped. Otherwise the
            // subject simple name must start with the given prefix, ignoring case.
            if (!string.IsNullOrEmpty(allowedPublisher))
            {
                string publisher = cert.GetNameInfo(X509NameType.SimpleName, false);
                if (!publisher.StartsWith(allowedPublisher, StringComparison.CurrentCultureIgnoreCase)) throw new Exception("Invalid publisher: '" + publisher + "' (allowed: '" + allowedPublisher + "')");
            }


            return cert;

        }

        public static X509Certificate2 LoadCert(string thumbprint, StoreLocation storeLocation = StoreLocation.CurrentUser, bool validOnly = true)
        {
            if (string.IsNullOrEmpty(thumbprint)) return null;

            // 40 is the length of a SHA-1 thumbprint written as hex. A null or empty thumbprint
            // returns null before this check.
            if (thumbprint.Length != 40) throw new Exception("Thumbprint length is " + thumbprint.Length + ", must be 40.");
            var store = new X509Store(StoreName.My, storeLocation);
            store.Open(OpenFlags.OpenExistingOnly);
            var certCol = store.Certificates;

             // With validOnly set, Find keeps only certificates that pass validation. When several
             // match, the first one is returned.
             var matched= certCol.Find(X509FindType.FindByThumbprint, thumbprint,validOnly);
                if (matched.Count > 0)
                    return matched[0];
                else
                    return null;
          
        }

        public static X509Certificate2[] GetCertsWithPrivateKey()
        {
            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.OpenExistingOnly);
            var certCol = store.Certificates;
            return certCol.OfType<X509Certificate2>().Where(c => c.HasPrivateKey).ToArray();
        }


        public delegate bool CertFilterDlg(X509Certificate2 cert);


        //vyhleda certifikaty s privatnim klicem splnujici podminky, vynecha certifikaty s proseckelou platnosti
        public static X509Certificate2Collection FindNewerCerts(X509Certificate2 cert, bool qualified, bool validOnly=true, CertFilterDlg filter = null)
        {
            // A null cert drops the newer-than condition. Otherwise a candidate must expire later
            // than cert and have the same simple name. The qualified test must match the flag
            // exactly, so qualified false excludes qualified certificates that have a private key.
            return FindCerts(qualified, validOnly, c => (cert == null || (c.NotAfter > cert.NotAfter && c.GetNameInfo(X509NameType.SimpleName, false) == cert.GetNameInfo(X509NameType.SimpleName, false))) && (IsQualifiedWithPrivateKey(c) == qualified) && (filter == null || filter(c)));
            
        }


        public static bool IsQualified(X509Certificate2 cert)
        {
            // A certificate counts as qualified when its issuer name contains "qualified" in any
            // letter case.
            return cert.Issuer.ToLowerInvariant().Contains("qualified");
        }


        public static bool IsQualifiedWithPrivateKey(X509Certificate2 cert)
        {
            return cert.HasPrivateKey && IsQualified(cert);
        }

        public static X509Certificate2Collection FindCerts(bool qualifiedOnly, bool validOnly = true, CertFilterDlg filter = null)
        {

            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.OpenExistingOnly);
            var certCol = store.Certificates;
            // Time validity is checked against the local current time. With validOnly false, the
            // whole store is used.
            var timeValid = validOnly ? certCol.Find(X509FindType.FindByTimeValid, DateTime.Now, true) : certCol;
            var certs2 = new X509Certificate2Collection();

            foreach (var cert in timeValid)
            {
                // When qualifiedOnly is false, every certificate passes this test and goes on to
                // the filter.
                if (!qualifiedOnly || IsQualifiedWithPrivateKey(cert))
                {
                    if (filter == null || filter(cert))
                        certs2.Add(cert);
                }
            }

            return certs2;
        }


        public static string SelectThumbprint(string title, string message, bool qualified, bool validOnly = true, CertFilterDlg filter = null)
        {
            var cert = SelectCert(title, message, qualified, validOnly, filter);
            if (cert != null) return cert.Thumbprint;



            return null;
        }

        public static X509Certificate2 SelectCert(string title, string message, bool qualified, bool validOnly = true, CertFilterDlg filter = null)
        {
            //filter certifikatu
            X509Certificate2Collection certs2 = FindCerts(qualified, validOnly, filter);

            return SelectCert(title, message, certs2);
        }

        public static X509Certificate2 SelectCert(string title, string message, X509Certificate2Collection pks, bool dontShowUiIfCountOne = false)
        {
            // Passing a collection with one entry and dontShowUiIfCountOne skips the dialog. An
            // empty collection still opens it.
            if (dontShowUiIfCountOne && pks.Count == 1)
                return pks[0];
            var sel = X509Certificate2UI.SelectFromCollection(pks, title, message, X509SelectionFlag.SingleSelection);
            // A cancelled dialog gives an empty selection, which is returned as null.
            if (sel.Count == 0)
                return null;

            var th = sel[0];

            return th;
        }

        public static X509Certificate2 GetCertificateFromFile(string fileName, string password)
        {
            // The Exportable flag lets the loaded private key be exported again from the returned
            // object.
            X509Certificate2 pk = new X509Certificate2(fileName, password, X509KeyStorageFlags.Exportable);
            return pk;
        }

    }
}
