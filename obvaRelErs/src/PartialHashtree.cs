/*
 * Holds a list of raw hash values and encodes them as an ASN.1 sequence of octet strings, or reads
 * them back from one.
 */
using Org.BouncyCastle.Asn1;
using System.Collections.Generic;
using System.Linq;

namespace obvaRel.Ers
{
    public class PartialHashtree : Asn1Encodable
    {
        public byte[][] Values;

        public override Asn1Object ToAsn1Object()
        {
            var asn1Set = new List<Asn1Encodable>();
            asn1Set.AddRange(Values.Select(o => new DerOctetString(o)).ToArray());
            return new DerSequence(asn1Set.ToArray());
        }

        public static PartialHashtree GetInstance(Asn1Encodable enc)
        {
            // Non-sequence input throws on this cast, and each element must be an octet string
            // whose bytes become one entry of Values, in order.
            var asn1Set = (Asn1Sequence)enc;

            return new PartialHashtree { 
                Values = Asn1Sequence.GetInstance(asn1Set).OfType<Asn1Encodable>().Select(x => Asn1OctetString.GetInstance(x).GetOctets()).ToArray(), 
            };
        }
    }
}
