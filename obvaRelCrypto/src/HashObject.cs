/*
 * Holds a digest value together with the OID of the algorithm that produced it. The class has no
 * behavior, so callers must keep the two fields consistent with each other.
 */
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Crypto;
using obvaRel.Util;
using Org.BouncyCastle.Asn1.Cms;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Utilities.IO;
using Org.BouncyCastle.Utilities;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.X509.Store;
using System.Security.Cryptography;

namespace obvaRel.Crypto
{
    public class HashObject
    {
        public DerObjectIdentifier HashAlgOid;
        public byte[] Hash;
    }
}
