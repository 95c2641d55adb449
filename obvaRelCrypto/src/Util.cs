using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using obvaRel.Util;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Security;

namespace obvaRel.Crypto
{
    /// <summary>
    /// Small helpers that Cms and SignedReceipt call: byte comparison and access to the private key
    /// of a certificate in BouncyCastle form.
    /// </summary>
    public static class Util
    {
        public static bool ArrayEquals(byte[] a, byte[] b)
        {
            return ArrayUtil.ArrayEquals(a, b);
        }

        public static AsymmetricKeyParameter GetPrivateKey(X509Certificate2 cert)
        {
            return DotNetUtilities.GetKeyPair(cert.PrivateKey).Private;
        }

        /// <summary>
        /// True when the private key's parameters can be read out, so BouncyCastle can use it;
        /// a key kept non-exportable by its store has to be used through the platform's own CMS.
        /// </summary>
        public static bool IsCertExportable(X509Certificate2 cert)
        {
            try
            {
                DotNetUtilities.GetKeyPair(cert.PrivateKey);
                return true;
            }
            catch (CryptographicException)
            {
                return false;
            }
        }
    }
}
