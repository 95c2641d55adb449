/*
 * Describes a party to a message, identified by ids, a name, an email address and an optional
 * certificate.
 */
using System.Security.Cryptography.X509Certificates;

namespace obvaRel.Messaging
{
    public class Entity
    {
        public string StableId;
        public byte[] HashId;
        public X509Certificate2 Cert;
        public string Name;

        private string _Email;
        public string Email {
            // When a certificate is present, its email name wins and any value set here is
            // ignored.
            get { return Cert == null ? _Email : Cert.GetNameInfo(X509NameType.EmailName, false); }
            set { _Email = value; }
        }
        public string Protocol;
    }
}
