// Stand-in for Cpi.Net.SecureMail (not served), written from its callers in fenbeLix:
// a mail address with the certificates used to encrypt for it and to sign as it.
using System.Security.Cryptography.X509Certificates;

namespace Cpi.Net.SecureMail
{
    public class SecureMailAddress
    {
        public string Address { get; }
        public string DisplayName { get; }
        public X509Certificate2 EncryptionCertificate { get; }
        /// <summary>Needs the private key; set only for the sender.</summary>
        public X509Certificate2 SigningCertificate { get; }
        /// <summary>When set, a second envelope for this certificate wraps the signed content.</summary>
        public X509Certificate2 PersonalDeliveryEncryptionCertificate { get; set; }

        public SecureMailAddress(string address, string displayName, X509Certificate2 encryptionCertificate, X509Certificate2 signingCertificate = null)
        {
            Address = address;
            DisplayName = displayName;
            EncryptionCertificate = encryptionCertificate;
            SigningCertificate = signingCertificate;
        }
    }
}
