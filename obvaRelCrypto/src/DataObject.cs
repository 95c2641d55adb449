/*
 * Computes a digest of a payload held either in memory or in a file, picking the BouncyCastle
 * digest from an algorithm OID. Data wins whenever it is non-null; Path is read only when Data is
 * null, so callers set exactly one of the two.
 */
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Security;
using obvaRel.Util;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.IO;
using System.Security.Cryptography.Pkcs;
using Org.BouncyCastle.Asn1.X509;
using System.Net.Mail;
using Org.BouncyCastle.Asn1.Cms;

namespace obvaRel.Crypto
{
    public class DataObject
    {
        public byte[] Data;
        public string Path;

        public byte[] ComputeHash(DerObjectIdentifier hashAlgOid)
        {
            string algName = DigestUtilities.GetAlgorithmName(hashAlgOid);
            var hashAlg = DigestUtilities.GetDigest(algName);

            if (Data != null)
                hashAlg.BlockUpdate(Data, 0, Data.Length);
            else
            {
                // The file is streamed in 1024-byte chunks, so large files are never fully loaded
                // into memory.
                byte[] buff = new byte[1024];
                using (var fs = FileUtil.OpenShared(Path))
                {
                    int count;
                    // Read returns 0 only at end of stream; a short read still feeds just its
                    // actual count of bytes into the digest.
                    while ((count = fs.Read(buff, 0, buff.Length)) != 0)
                        hashAlg.BlockUpdate(buff, 0, count);
                }
            }

            return DigestUtilities.DoFinal(hashAlg); // resets the digest as well
        }
    }
}
