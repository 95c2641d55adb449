/*
 * Models one archive timestamp of an evidence record as an ASN.1 structure: an optional digest
 * algorithm under [0], optional attributes under [1], an optional reduced hash tree under [2], and
 * a CMS ContentInfo timestamp, in that order. GetInstance reads these fields from a sequence, and
 * ToAsn1Object writes them back in the same order. The timestamp is wrapped on demand as CMS
 * signed data or as a TSP token. Those wrappers feed the certificate lookup, timestamp validation
 * and the choice of digest algorithm. ValidateTst records the checked time in AtTime, and
 * ValidateSignature stores its outcome in SignatureInfos.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Org.BouncyCastle.Asn1.Cms;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Asn1.X9;
using Org.BouncyCastle.Utilities;
using obvaRel.Crypto;
using Org.BouncyCastle.Tsp;
using Org.BouncyCastle.X509.Store;
using System.Diagnostics;
using Org.BouncyCastle.Security;

namespace obvaRel.Ers
{
    public class ArchiveTimeStamp : Asn1Encodable
    {
        /// <summary>
        /// Each access builds a new CmsSignedData from TimeStamp, and TimeStampAsToken does the
        /// same with a token; nothing is cached between calls.
        /// </summary>
        public Org.BouncyCastle.Cms.CmsSignedData TimeStampAsCmsSignedData { get { return new Org.BouncyCastle.Cms.CmsSignedData(TimeStamp); } }
        public TimeStampToken TimeStampAsToken { get { return new TimeStampToken(TimeStamp); } }
        public Cms.SignatureInfo[] SignatureInfos;
        public DateTime? AtTime = null;
        public IX509Store Certs
        {
            get
            {
                // Returns the certificate store carried inside the token, requested with
                // BouncyCastle's "COLLECTION" store type.
                var col = TimeStampAsToken.GetCertificates("COLLECTION");
                return col;
            }
        }
        public void ValidateSignature(byte[] messageBytes)
        {
            // Hands messageBytes and the DER encoding of TimeStamp to Cms.VerifySignedCmsDetached
            // with a null third argument, and replaces SignatureInfos with what it returns.
            SignatureInfos = Cms.VerifySignedCmsDetached(messageBytes, this.TimeStamp.GetDerEncoded(), null);
        }
        public void ValidateTst(DateTime atTime)
        {
            // AtTime is set before any check, so it holds atTime even when validation then throws.
            this.AtTime = atTime;
            var signerCert = SigningCert;
            // A time after the signer certificate's NotAfter fails here before the token itself is
            // checked; a time exactly equal to NotAfter still passes.
            if (atTime > signerCert.NotAfter)
                throw new Exception(("Timestamp certificate expired on " + signerCert.NotAfter.ToLocalTime() + ". Must be valid at least till " + atTime + "."));

            // BouncyCastle's TimeStampToken.Validate checks the token signature against this
            // certificate and throws on failure.
            TimeStampAsToken.Validate(signerCert);
        }
        public Org.BouncyCastle.X509.X509Certificate SigningCert
        {
            get
            {
                // Stays null when TimeStamp is null or is not a timestamp token; neither case
                // throws.
                Org.BouncyCastle.X509.X509Certificate signerCert = null;
                if (this.TimeStamp != null)
                {
                    if (TimeStampIsTimeStampToken)
                    {
                        var signerId = TimeStampAsToken.SignerID;
                        // When several certificates match the signer ID, the last one enumerated
                        // is kept.
                        foreach (Org.BouncyCastle.X509.X509Certificate cert in Certs.GetMatches(signerId))
                            signerCert = cert;
                        // Throws only for a timestamp token whose store holds no certificate
                        // matching its signer ID.
                        if (signerCert == null)
                            throw new Exception("Signer cert not found in timestamp response's SignedData");
                    }
                }
                return signerCert;
            }
        }
        public string DigestAlgorithmOrTstAlgorithmName {
            get {
                return DigestUtilities.GetAlgorithmName(this.DigestAlgorithmOrTstAlgorithmOid);
            }
        }
        public bool TimeStampIsTimeStampToken
        {
            get
            {
                // Compares the signed content type of the CMS data with a fixed OID; the null test
                // must come first because TimeStampAsCmsSignedData is built from TimeStamp.
                return TimeStamp != null && (TimeStampAsCmsSignedData.SignedContentType.Id == "1.2.840.113549.1.9.16.1.4");
            }
        }
        public DerObjectIdentifier DigestAlgorithmOrTstAlgorithmOid {
            get {
                // Order of preference: an explicit DigestAlgorithm, then the hash algorithm of the
                // token's message imprint, then the digest algorithm of the first CMS signer.
                if (DigestAlgorithm != null)
                    return DigestAlgorithm.Algorithm;
                else if (TimeStamp != null)
                {
                    if (TimeStampIsTimeStampToken)
                        return TimeStampAsToken.TimeStampInfo.TstInfo.MessageImprint.HashAlgorithm.Algorithm;
                    // The loop returns on its first signer; with no signers, control falls through
                    // to the exception below.
                    foreach (Org.BouncyCastle.Cms.SignerInformation signerInfo in this.TimeStampAsCmsSignedData.GetSignerInfos().GetSigners())
                        return signerInfo.DigestAlgorithmID.Algorithm;
                }
                throw new Exception("DigestAlgorithm and TimeStamp are both null, digest algorithm cannot be deterimed.");
            }
        }

        public override Asn1Object ToAsn1Object()
        {
            // Fields are written in the order GetInstance reads them and absent ones are left out,
            // so an object with no fields set encodes as an empty sequence.
            List<Asn1Encodable> children = new List<Asn1Encodable>();
            if (DigestAlgorithm != null)
                children.Add(new DerTaggedObject(false, 0, DigestAlgorithm));
            if (Attributes != null)
                children.Add(new DerTaggedObject(false, 1, Attributes));
            if (ReducedHashtree != null) {
                // The whole array becomes one SEQUENCE of PartialHashtree under implicit tag 2.
                children.Add(new DerTaggedObject(false, 2, new DerSequence(ReducedHashtree)));
            }
            if (TimeStamp != null)
                children.Add(TimeStamp);
            return new DerSequence(children.ToArray());
        }

        public AlgorithmIdentifier DigestAlgorithm;
        public Org.BouncyCastle.Asn1.Cms.Attributes Attributes;
        public PartialHashtree[] ReducedHashtree;
        public Org.BouncyCastle.Asn1.Cms.ContentInfo TimeStamp;
        public ArchiveTimeStamp() { }

        /// <summary>
        /// Reads the optional tagged fields by position, advancing i only when the expected tag is
        /// found, then takes any element left at i as the timestamp. Example: for a sequence of a
        /// [0] algorithm and a ContentInfo, i moves from 0 to 1, the checks for tags 1 and 2 see an
        /// untagged element, and TimeStamp comes from outer[1].
        /// </summary>
        public static ArchiveTimeStamp GetInstance(Asn1Encodable enc) {
            // Input that is not a sequence fails this cast before any field is read.
            Asn1Sequence outer = (Asn1Sequence)enc;
            var result = new ArchiveTimeStamp();
            int i = 0;
            try
            {
                // These lookups have no bound check, so a sequence that ends early, such as one
                // holding only [0], throws here and continues in the catch block.
                if (outer[i] is DerTaggedObject && ((DerTaggedObject)outer[i]).TagNo == 0)
                    result.DigestAlgorithm = Org.BouncyCastle.Asn1.X509.AlgorithmIdentifier.GetInstance((DerTaggedObject)outer[i++], false);
                if (outer[i] is DerTaggedObject && ((DerTaggedObject)outer[i]).TagNo == 1)
                    result.Attributes = Attributes.GetInstance(((DerTaggedObject)outer[i++]).GetObject());
                if (outer[i] is DerTaggedObject && ((DerTaggedObject)outer[i]).TagNo == 2)
                    result.ReducedHashtree = Asn1Sequence.GetInstance((DerTaggedObject)outer[i++], false)
                                                         .OfType<Asn1Encodable>()
                                                         .Select(x => PartialHashtree.GetInstance(x))
                                                         .ToArray();
            } catch(Exception e)
            {
                // On a parse failure, parsing resumes after the fields already read. [2] is then
                // read through GetObject instead of as implicit content.
                Trace.WriteLine(e.ToString());
                // i is rebuilt from the fields that did parse, counting [0] and [1] as the leading
                // positions.
                i = (result.DigestAlgorithm != null ? 1 : 0) + (result.Attributes != null ? 1 : 0);
                if (i < outer.Count && outer[i] is DerTaggedObject && ((DerTaggedObject)outer[i]).TagNo == 2)
                    result.ReducedHashtree = Asn1Sequence.GetInstance(((DerTaggedObject)outer[i++]).GetObject())
                                                         .OfType<Asn1Encodable>()
                                                         .Select(x => PartialHashtree.GetInstance(x))
                                                         .ToArray();
            }
            // The bound check lets a sequence without a timestamp leave TimeStamp null.
            if (i < outer.Count)
                result.TimeStamp = Org.BouncyCastle.Asn1.Cms.ContentInfo.GetInstance(outer[i++]);
            return result;
        }
    }
}
