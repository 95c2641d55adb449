/*
 * Maps the nested archive timestamp sequences of an evidence record to and from ASN.1 with
 * BouncyCastle: a sequence holds chains, and each chain holds ArchiveTimeStamp entries. Each
 * GetInstance casts its input to a sequence and converts each element with the next level's
 * GetInstance. ToAsn1Object writes the held array back out as a DER sequence in array order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Org.BouncyCastle.Asn1;

namespace obvaRel.Ers
{
    public class ArchiveTimeStampChain : Asn1Encodable
    {
        public ArchiveTimeStamp[] Values;

        /// <summary>
        /// Builds a new array one slot longer on each call, so Values must already be set; the new
        /// timestamp goes last.
        /// </summary>
        public void AddArchiveTimeStamp(ArchiveTimeStamp ats)
        {
            var list = new ArchiveTimeStamp[Values.Length + 1];
            Array.Copy(Values, list, Values.Length);
            list[list.Length - 1] = ats;
            Values = list;
        }

        public override Asn1Object ToAsn1Object()
        {
            var asn1Set = new List<Asn1Encodable>();
            asn1Set.AddRange(Values);
            return new DerSequence(asn1Set.ToArray());
        }

        public static ArchiveTimeStampChain GetInstance(Asn1Encodable enc)
        {
            var asn1Set = (Asn1Sequence)enc;

            return new ArchiveTimeStampChain {
                Values = Asn1Sequence.GetInstance(asn1Set).OfType<Asn1Encodable>().Select(x => ArchiveTimeStamp.GetInstance(x)).ToArray()
            };
        }
    }

    public class ArchiveTimeStampSequence : Asn1Encodable
    {
        public ArchiveTimeStampChain[] Values;

        /// <summary>
        /// Needs at least one chain, because an empty array gives index -1 and the access throws.
        /// </summary>
        public ArchiveTimeStampChain LastArchiveTimeStampChain
        {
            get
            {
                return Values[Values.Length - 1];
            }
        }

        public void AddArchiveTimeStampChain(ArchiveTimeStampChain chain)
        {
            var list = new ArchiveTimeStampChain[Values.Length + 1];
            Array.Copy(Values, list, Values.Length);
            list[list.Length - 1] = chain;
            Values = list;
        }

        public override Asn1Object ToAsn1Object()
        {
            var asn1Set = new List<Asn1Encodable>();
            asn1Set.AddRange(Values);
            return new DerSequence(asn1Set.ToArray());
        }


        public static ArchiveTimeStampSequence GetInstance(Asn1Encodable enc)
        {
            // Input that is not a sequence fails this cast with an InvalidCastException.
            var asn1Set = (Asn1Sequence)enc;

            return new ArchiveTimeStampSequence
            {
                Values = Asn1Sequence.GetInstance(asn1Set).OfType<Asn1Encodable>().Select(x => ArchiveTimeStampChain.GetInstance(x)).ToArray()
            };
        }
    }
}
