using System.Linq;
using System.Security.Cryptography.X509Certificates;

namespace fenbeLix.selvenia.cz
{
    /// <summary>
    /// Searches of the users registered on the server, through the eZprava web service.
    /// </summary>
    public class ServerApi
    {
        static ServerApi _instance;
        public static ServerApi Instance { get { return _instance ?? (_instance = new ServerApi()); } }

        /// <summary>
        /// Accounts whose certificate is valid now and whose CN is cn (exactMatch) or contains it.
        /// </summary>
        public Ucet[] SearchActiveUsers(string cn, bool exactMatch)
        {
            return (new eZpravaService().SearchActiveUsers(cn, exactMatch) ?? new byte[0][]).Select(c => new Ucet(c)).ToArray();
        }

        /// <summary>
        /// The newest certificate issued for the subject and key whose digest is hash
        /// (BouncyCastleCertificateGenerator.GetDigestSHA1), or null when there is none.
        /// </summary>
        public X509Certificate2 SearchCertByHash(byte[] hash, int timeout_ms)
        {
            var cert = new eZpravaService() { Timeout = timeout_ms }.SearchCertByHash(hash);
            return cert == null ? null : new X509Certificate2(cert);
        }
    }
}
