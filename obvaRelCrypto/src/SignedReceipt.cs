/*
 * Implements ESS signed receipts as described in RFC 2634. A sender adds a receipt-request
 * attribute to a CmsSigner. A recipient parses it back from either a BouncyCastle or a .NET
 * SignerInfo, which yields the content type, content identifier, original signature value and a
 * digest of the signed attributes. CreateReceiptCms copies those values into a Receipt and has Cms
 * sign it. The originator decodes the returned Receipt with SignedReceipt.ParseDer and checks it
 * against its own request with Verify. SignedReceiptCommon holds the fields the request and the
 * receipt share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Org.BouncyCastle.Asn1;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using Org.BouncyCastle.Security;
using System.Net.Mail;
using Org.BouncyCastle.Asn1.X509;
using obvaRel.Util;
using Org.BouncyCastle.Utilities.IO;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.X509.Store;
using System.Reflection;
using System.Runtime.InteropServices;

namespace obvaRel.Crypto
{
    public abstract class SignedReceiptCommon
    {
        /// <summary>
        /// These OIDs are dotted strings, compared directly with Oid.Value and
        /// DerObjectIdentifier.Id during parsing.
        /// </summary>
        public const string IdAaReceiptRequest = "1.2.840.113549.1.9.16.2.1";
        public const string IdContentType =      "1.2.840.113549.1.9.3";
        public const string IdCtReceipt =        "1.2.840.113549.1.9.16.1.1";
        public const string IdAaMsgSigDigest =   "1.2.840.113549.1.9.16.2.5";

        /// <summary>
        /// ContentType holds a dotted OID string, not a MIME type.
        /// </summary>
        public byte[] SignedContentIdentifier;
        public byte[] OriginatorSignatureValue;
        /// <summary>
        /// MsgSigDigest is never part of the Receipt encoding; it is filled by Parse, but ParseDer
        /// leaves it null.
        /// </summary>
        public byte[] MsgSigDigest;
        public string ContentType;
    }

    /// <summary>
    /// Receipt class for IdCtReceipt 
    /// Contained in id-ct-receipt CMS structure as content.
    /// </summary>
    public class SignedReceipt : SignedReceiptCommon
    {
        /// <summary>
        /// Receipt ::= SEQUENCE {
        ///   version CMSVersion,
        ///   contentType ContentType,
        ///   signedContentIdentifier ESSVersion 1 | 2 ContentIdentifier,
        ///   originatorSignatureValue OCTET STRING }
        /// </summary>
        public byte[] Encode()
        {
            Asn1EncodableVector signInfo = new Asn1EncodableVector();
            // The version is always 1, which is the only value SignedReceipt.ParseDer accepts.
            signInfo.Add(new DerInteger(1));
            // ContentType must be a well-formed dotted OID, or the DerObjectIdentifier constructor
            // throws.
            signInfo.Add(new DerObjectIdentifier(ContentType));
            signInfo.Add(new DerOctetString(SignedContentIdentifier));
            signInfo.Add(new DerOctetString(OriginatorSignatureValue));
            Asn1Encodable receipt = new DerSequence(signInfo);
            return receipt.GetEncoded();
        }

        private static byte[] SignReceipt(SignedReceipt r, X509Certificate2 signingCertificate)
        {
            // The encoded Receipt is the signed content. Fields outside that encoding, such as
            // MsgSigDigest, reach Cms only through the object placed in SignatureInfo.
            return Cms.GetSignedCms(r.Encode(), new Cms.SignatureInfo[] { new Cms.SignatureInfo() { Receipt = r, SigningCert = signingCertificate } });
        }

        /// <summary>
        /// Creates a CMS of requested receipt, digitally signed by the specified certificate.
        /// </summary>
        /// <param name="request">The parsed receipt request.</param>
        /// <param name="signingCertificate">The certificate used to sign the receipt.</param>
        public static byte[] CreateReceiptCms(SignedReceiptRequest request, X509Certificate2 signingCertificate)
        {
            // Only these four values carry over from the request; ReceiptsTo is not part of a
            // receipt.
            SignedReceipt r = new SignedReceipt()
            {
                ContentType = request.ContentType,
                SignedContentIdentifier = request.SignedContentIdentifier,
                OriginatorSignatureValue = request.OriginatorSignatureValue,
                MsgSigDigest = request.MsgSigDigest // must be present
            };
            return SignReceipt(r, signingCertificate);
        }

        public static SignedReceipt ParseDer(byte[] receipt)
        {
            SignedReceipt ret = new SignedReceipt();
            // Elements are read by position, so a sequence with fewer than four elements fails at
            // the indexer.
            Asn1Sequence receiptSeq = Asn1Sequence.GetInstance(receipt);
            int version = DerInteger.GetInstance(receiptSeq[0]).Value.IntValue;
            if (version != 1) throw new Exception("Version must be 1, found " + version);
            // ContentType comes back as a dotted string, while MsgSigDigest stays null because the
            // Receipt does not contain it.
            ret.ContentType = DerObjectIdentifier.GetInstance(receiptSeq[1]).ToString();
            ret.SignedContentIdentifier = Asn1OctetString.GetInstance(receiptSeq[2]).GetOctets();
            ret.OriginatorSignatureValue = Asn1OctetString.GetInstance(receiptSeq[3]).GetOctets();
            return ret;
        }
    }

    /// <summary>
    /// Represents attribute id-aa-receiptRequest
    /// </summary>
    public class SignedReceiptRequest : SignedReceiptCommon
    {
        /// <summary>
        /// Email address where to send the requested receipt.
        /// </summary>
        public List<string> ReceiptsTo = new List<string>();

        /// <summary>
        /// An empty receiptToEmails gives an empty ReceiptsTo; ContentType,
        /// OriginatorSignatureValue and MsgSigDigest stay null until Parse sets them.
        /// </summary>
        public SignedReceiptRequest(byte[] signedContentIdentifier, params string[] receiptToEmails)
        {
            this.SignedContentIdentifier = signedContentIdentifier;
            this.ReceiptsTo.AddRange(receiptToEmails);
        }

        /// <summary>
        /// Returns the encoded receipt request according to RFC 2634.
        /// 
        /// ASN.1 definition:
        /// ReceiptRequest ::= SEQUENCE {
        ///   signedContentIdentifier ESSVersion ContentIdentifier,
        ///   receiptsFrom CHOICE {
        ///        allOrFirstTier [0] AllOrFirstTier,
        ///        receiptList [1] SEQUENCE OF GeneralNames },
        ///                          
        ///   receiptsTo SEQUENCE OF GeneralNames }(SIZE (1..ub-receiptsTo))
        /// }
        /// </summary>
        public byte[] Encode()
        {
            // Lists of 0 to 16 addresses pass, and 17 or more throw before anything is encoded.
            if (ReceiptsTo.Count > 16) throw new ArgumentException("ReceiptsTo.Length must be <16.");
            Asn1EncodableVector receiptRequest = new Asn1EncodableVector();
            receiptRequest.Add(new DerOctetString(SignedContentIdentifier));
            // receiptsFrom is the implicitly tagged [0] choice carrying INTEGER 0, which is
            // allReceipts in RFC 2634.
            receiptRequest.Add(new DerTaggedObject(false, 0, new DerInteger(0)));
            Asn1EncodableVector receiptsTo = new Asn1EncodableVector();
            foreach (string receiptTo in ReceiptsTo)
            {
                // Each address becomes its own GeneralNames sequence holding one rfc822Name, so
                // two addresses yield two one-element sequences.
                Asn1EncodableVector emailSeq = new Asn1EncodableVector();
                GeneralName emailGn = new GeneralName(GeneralName.Rfc822Name, receiptTo);
                emailSeq.Add(emailGn);
                receiptsTo.Add(new DerSequence(emailSeq));
            }
            receiptRequest.Add(new DerSequence(receiptsTo));
            return (new DerSequence(receiptRequest)).GetEncoded();
        }

        /// <summary>
        /// Adds attribute "id-aa-receiptRequest" to the specified CmsSigner.
        /// </summary>
        /// <param name="signedContentIdentifier">Content identifier to be included in the signed receipt.</param>
        /// <param name="receiptToEmails">Email(s) where to send the receipt.</param>
        public static void AddReceiptRequest(CmsSigner cmsSigner, byte[] signedContentIdentifier, params string[] receiptToEmails)
        {
            Oid oid = new Oid(IdAaReceiptRequest);
            SignedReceiptRequest r = new SignedReceiptRequest(signedContentIdentifier, receiptToEmails);
            // The attribute value is the DER-encoded ReceiptRequest, added to the signer's signed
            // attributes so that the signature covers it.
            cmsSigner.SignedAttributes.Add(new Pkcs9AttributeObject(oid, r.Encode()));
        }

        /// <summary>
        /// Searches for the first Receipt request looking through attached authenticated attributes. 
        /// </summary>
        /// <returns>Parsed signed receipt request, or null, if not found.</returns>
        public static SignedReceiptRequest Parse(Org.BouncyCastle.Asn1.Cms.SignerInfo signerInfo, bool throwExceptionIfNotFound = false)
        {
            string contentType= null;
            byte[] receiptRequestBytes = null;
            // Each attribute is SEQUENCE { OID, SET OF values }, and only the first value of each
            // set is read.
            foreach (Asn1Encodable encoded in signerInfo.AuthenticatedAttributes)
            {
                Asn1Sequence s = Asn1Sequence.GetInstance(encoded);
                DerObjectIdentifier oid = DerObjectIdentifier.GetInstance(s[0]);
                Asn1Set set = Asn1Set.GetInstance(s[1]);

                if (oid.Id == IdContentType)
                    contentType = DerObjectIdentifier.GetInstance(set[0]).ToString();
                else if (oid.Id == IdAaReceiptRequest)
                {
                    // A repeated receipt request is tolerated only when it is byte-identical to
                    // the first; a different one throws.
                    if (receiptRequestBytes != null)
                    {
                        if (!Util.ArrayEquals(receiptRequestBytes, set[0].GetEncoded())) throw new Exception("Multiple different signed receipt requests found.");
                    }
                    receiptRequestBytes = set[0].GetEncoded();
                }
            }

            // Both attributes are required. Without throwExceptionIfNotFound, a missing one makes
            // the method return null instead of throwing.
            if (contentType == null)
            {
                if (throwExceptionIfNotFound) throw new Exception("ContentType not found.");
                else return null;
            }
            if (receiptRequestBytes == null)
            {
                if (throwExceptionIfNotFound) throw new Exception("Signed receipt request not found.");
                else return null;
            }

            SignedReceiptRequest ret = ParseDer(receiptRequestBytes);
            ret.ContentType = contentType;
            // The original signer's signature value, which the returned Receipt must echo back for
            // Verify to pass.
            ret.OriginatorSignatureValue = signerInfo.EncryptedDigest.GetOctets();
            // Digest of the encoded authenticated-attribute set, computed with the signer's own
            // digest algorithm.
            ret.MsgSigDigest = DigestUtilities.CalculateDigest(DigestUtilities.GetAlgorithmName(signerInfo.DigestAlgorithm.ObjectID), signerInfo.AuthenticatedAttributes.GetEncoded());
            return ret;
        }
        /// <summary>
        /// Unlike the BouncyCastle overload, this one always throws when the content type or the
        /// receipt request is missing.
        /// </summary>
        public static SignedReceiptRequest Parse(SignerInfo signerInfo)
        {
            byte[] contentType = null;
            byte[] receiptRequestBytes = null;
            foreach (CryptographicAttributeObject a in signerInfo.SignedAttributes)
            {
                if (a.Oid.Value == IdContentType)
                    contentType = a.Values[0].RawData;
                else if (a.Oid.Value == IdAaReceiptRequest)
                {
                    if (receiptRequestBytes != null)
                    {
                        if (!Util.ArrayEquals(receiptRequestBytes, a.Values[0].RawData)) throw new Exception("Multiple different signed receipt requests found.");
                    }
                    receiptRequestBytes = a.Values[0].RawData;
                }
            }

            if (contentType == null) throw new Exception("ContentType not found.");
            if (receiptRequestBytes == null) throw new Exception("Signed receipt request not found.");

            SignedReceiptRequest ret = ParseDer(receiptRequestBytes);
            ret.ContentType = Asn1Object.FromByteArray(contentType).ToString();
            // The .NET SignerInfo exposes no public signature value, so it is read through
            // reflection.
            ret.OriginatorSignatureValue = GetSignedValue(signerInfo);
            // The signed attributes are rebuilt as BouncyCastle objects so that they can be
            // DER-encoded. DerSet sorts its elements, so the digest is over the canonical order
            // whatever order the attributes were enumerated in.
            Asn1EncodableVector attrs = new Asn1EncodableVector();
            foreach (CryptographicAttributeObject a in signerInfo.SignedAttributes)
            {
                Asn1EncodableVector values = new Asn1EncodableVector();
                foreach (AsnEncodedData v in a.Values) values.Add(Asn1Object.FromByteArray(v.RawData));
                attrs.Add(new DerSequence(new DerObjectIdentifier(a.Oid.Value), new DerSet(values)));
            }
            // The digest algorithm OID is converted from the .NET Oid to a DerObjectIdentifier for
            // the name lookup.
            ret.MsgSigDigest = DigestUtilities.CalculateDigest(DigestUtilities.GetAlgorithmName(new DerObjectIdentifier(signerInfo.DigestAlgorithm.Value)), new DerSet(attrs).GetEncoded());
            return ret;
        }
        /// <summary>
        /// Reads element 0, the content identifier, and element 2, receiptsTo, skipping
        /// receiptsFrom at index 1. Only rfc822Name entries are kept, so other GeneralName kinds
        /// are dropped silently.
        /// </summary>
        private static SignedReceiptRequest ParseDer(byte[] data)
        {
            List<string> to = new List<string>();

            Asn1Sequence receipt = Asn1Sequence.GetInstance(data);

            Asn1Sequence receiptsTo = Asn1Sequence.GetInstance(receipt[2]);
            for (int i = 0; i < receiptsTo.Count; i++)
            {
                Asn1Sequence emails = Asn1Sequence.GetInstance(receiptsTo[i]);
                for (int j = 0; j < emails.Count; j++)
                {
                    GeneralName name = GeneralName.GetInstance(emails[j]);
                    if (name.TagNo == GeneralName.Rfc822Name)
                        to.Add(name.Name.ToString());
                }
            }

            return new SignedReceiptRequest(
                Asn1OctetString.GetInstance(receipt[0]).GetOctets(),
                to.ToArray());
        }

        /// <summary>
        /// Returns normally on a match and throws on the first mismatch. ContentType and
        /// MsgSigDigest are not compared here.
        /// </summary>
        public void Verify(SignedReceipt receipt)
        {
            if (!ArraysEqual(OriginatorSignatureValue, receipt.OriginatorSignatureValue)) throw new Exception("OriginatorSignatureValue mismatch in SignedReceipt and SignedReceiptRequest.");
            if (!ArraysEqual(SignedContentIdentifier, receipt.SignedContentIdentifier)) throw new Exception("SignedContentIdentifier mismatch in SignedReceipt and SignedReceiptRequest.");
        }
        /// <summary>
        /// Compares lengths first, then bytes, stopping at the first difference.
        /// </summary>
        private bool ArraysEqual(byte[] a, byte[] b)
        {
            if (a.Length != b.Length) return false;
            for (int i = 0; i < a.Length; i++) if (a[i] != b[i]) return false;
            return true;
        }

        /// <summary>
        /// Walks private fields of the .NET SignerInfo down to the native signature blob and copies
        /// cbData bytes from pbData into a managed array. This depends on those private field
        /// names; if one is absent, GetField returns null and the chained call throws.
        /// </summary>
        private static byte[] GetSignedValue(SignerInfo signerInfo)
        {
            object inner = typeof(SignerInfo).GetField("m_cmsgSignerInfo", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(signerInfo);
            object hash = inner.GetType().GetField("EncryptedHash", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(inner);
            uint cbData = (uint)hash.GetType().GetField("cbData", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(hash);
            IntPtr pbData = (IntPtr)hash.GetType().GetField("pbData", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(hash);
            byte[] ret = new byte[cbData];
            Marshal.Copy(pbData, ret, 0, (int)cbData);
            return ret;
        }
    }
}
