/*
 * Two encodables whose ToAsn1Object wraps the dotted identifier string in a DER object identifier;
 * Id is a public field, so callers can change what is encoded.
 */
using Org.BouncyCastle.Asn1;

namespace obvaRel.Ers
{
    public class Id_aa_er_internal : Asn1Encodable
    {
        public string Id = "1.2.840.113549.1.9.16.2.49";

        public override Asn1Object ToAsn1Object()
        {
            return new DerObjectIdentifier(Id);
        }
    }

    public class Id_aa_er_external : Asn1Encodable
    {
        public string Id = "1.2.840.113549.1.9.16.2.50";

        public override Asn1Object ToAsn1Object()
        {
            return new DerObjectIdentifier(Id);
        }
    }
}
