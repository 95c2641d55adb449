/*
 * Builds, inspects and rewrites CMS messages with BouncyCastle, converting between .NET
 * X509Certificate2 objects and BouncyCastle certificates at the edges. For signing, the public
 * GetSignedCms and GetSignedCmsDetached overloads fill SignatureInfo records and pass them to the
 * private GetSignedCms. That method adds signed attributes for each signer, generates the
 * SignedData, can put OCSP responses in the CRLs set, and writes the final encoding back into
 * every SignatureInfo. For verification, the VerifySignedCms overloads parse the message, find
 * each signer's certificate, check the signature, and return SignatureInfo records filled with
 * that signer's attributes, timestamps and archived OCSP responses. Every OCSP fetch for signing
 * goes through GetOcspResponseCached, which shares a static dictionary guarded by a lock. Other
 * helpers add or remove unsigned attributes after signing, encrypt and decrypt enveloped data, and
 * compress or decompress content.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Cms;
using obvaRel.Util;
using System.Security.Cryptography;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Asn1.Cms;
using Org.BouncyCastle.Tsp;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509.Store;
using System.Collections;
using Org.BouncyCastle.Asn1.Nist;
using Org.BouncyCastle.Asn1.Ocsp;
using Org.BouncyCastle.Ocsp;
using System.Net;
using System.IO;
using System.Security.Cryptography.Pkcs;
using Org.BouncyCastle.X509.Extension;
using Org.BouncyCastle.Asn1.Ess;
using System.Threading;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Crypto;
using ContentInfo = Org.BouncyCastle.Asn1.Cms.ContentInfo;
using SignerInfo = Org.BouncyCastle.Asn1.Cms.SignerInfo;
using SignedData = Org.BouncyCastle.Asn1.Cms.SignedData;
using Time = Org.BouncyCastle.Asn1.Cms.Time;
using AlgorithmIdentifier = Org.BouncyCastle.Asn1.X509.AlgorithmIdentifier;
using AttributeTable = Org.BouncyCastle.Asn1.Cms.AttributeTable;

namespace obvaRel.Crypto
{
    public class Cms
    {
        /// <summary>
        /// The same field is used to write this attribute in GetSignedCms and to recognise it in
        /// VerifySignedCms, so both sides always use the same identifier.
        /// </summary>
        public static readonly DerObjectIdentifier RevocationInfoArchival = new DerObjectIdentifier("1.2.840.113583.1.1.8");

        /// <summary>
        /// Process-wide OCSP cache keyed by certificate. It is read and written only inside the
        /// lock on _locker in GetOcspResponseCached. Entries are replaced when they go stale but
        /// are never removed.
        /// </summary>
        private static Dictionary<Org.BouncyCastle.X509.X509Certificate, OcspResp> OcspRespCache = new Dictionary<Org.BouncyCastle.X509.X509Certificate, OcspResp>();
        private static object _locker = new object();
        /// <summary>
        /// Works as signing input and as verification output. Signing reads SigningCert,
        /// IncludeCert, AddOcsp, OcspTimeout_ms, AddRevocationInfoArchival, ReceiptRequest and
        /// Receipt, and writes OcspResp, OcspException and CmsBytes. VerifySignedCms fills a new
        /// instance with the certificate, digest algorithm, signing time, both attribute lists,
        /// timestamps, archived OCSP responses and any receipt request.
        /// </summary>
        public class SignatureInfo
        {
            /// <summary>
            /// When false the signer's certificate is left out of the certificates set, so a
            /// verifier must pass it in through possibleSigners or the signer lookup throws.
            /// </summary>
            public bool IncludeCert = true;
            /// <summary>
            /// Makes GetSignedCms call AddOcspToCrl after generation, which places this signer's
            /// OCSP response in the CRLs set outside the signature.
            /// </summary>
            public bool AddOcsp;
            /// <summary>
            /// Used only for the fetch made for AddRevocationInfoArchival. AddOcspToCrl calls
            /// GetOcspResponseCached with its default timeout.
            /// </summary>
            public int OcspTimeout_ms = 3000;
            /// <summary>
            /// Puts the OCSP response inside the signed attributes, so the signature covers it. If
            /// the fetch fails, signing still goes ahead without it and the exception is stored in
            /// OcspException.
            /// </summary>
            public bool AddRevocationInfoArchival;
            public Exception OcspException;
            public OcspResp OcspResp;

            public bool IdAASigningCertificateV2;
            public List<Attribute> SignedAttributes = new List<Attribute>();
            public List<Attribute> UnsignedAttributes = new List<Attribute>();
            public List<TimeStampToken> TimeStamps = new List<TimeStampToken>();
            public List<OcspResp> OcspResps = new List<OcspResp>();
            public SignedReceiptRequest ReceiptRequest;
            public SignedReceipt Receipt;
            public X509Certificate2 SigningCert;
            public DateTime SigningTime;
            /// <summary>
            /// Dotted OID string of the signer's digest algorithm, taken from the SignerInfo.
            /// </summary>
            public string HashAlgorithmId;
            /// <summary>
            /// After signing, every SignatureInfo passed in one call holds a reference to the same
            /// encoded byte array.
            /// </summary>
            public byte[] CmsBytes;

            /// <summary>
            /// One decoded attribute: the OID as a dotted string and every value from the
            /// attribute's SET, in order.
            /// </summary>
            public class Attribute
            {
                public string Oid;
                public Asn1Encodable[] Values;
            }
            
        }
        /// <summary>
        /// Thrown by VerifySignedCms when a signature check returns false or throws. Cert is the
        /// certificate the check used, and the inner exception is the original failure.
        /// </summary>
        public class InvalidSignatureException : Exception
        {
            public X509Certificate2 Cert;
            public InvalidSignatureException(string message, X509Certificate2 cert, Exception innerException) : base(message, innerException)
            {
                this.Cert = cert;
            }
        }

        /// <summary>
        /// Returns the encapsulated content without checking any signature.
        /// </summary>
        public static byte[] GetSignedContent(byte[] encodedCms)
        {
            CmsSignedData cms = new CmsSignedData(encodedCms);
            byte[] content = (byte[])cms.SignedContent.GetContent();
            return content;
        }

        /// <summary>
        /// Copies the params array into a collection so it can reach the shared verification path.
        /// </summary>
        public static SignatureInfo[] VerifySignedCms(byte[] encodedCms, out byte[] content, params X509Certificate2[] possibleSigners)
        {
            X509Certificate2Collection coll = new X509Certificate2Collection();
            foreach (X509Certificate2 cert in possibleSigners)
                coll.Add(cert);
            return VerifySignedCms(encodedCms, out content, coll);
        }

        /// <summary>
        /// Content is taken from the parsed message before the signatures are checked against it.
        /// </summary>
        public static SignatureInfo[] VerifySignedCms(byte[] encodedCms, out byte[] content, X509Certificate2Collection possibleSigners = null)
        {
            CmsSignedData cms = new CmsSignedData(encodedCms);
            content = (byte[])cms.SignedContent.GetContent();
            return VerifySignedCms(cms, possibleSigners);
        }

        /// <summary>
        /// Selector that matches everything. It is used to list every certificate in a store,
        /// because GetMatches needs a selector.
        /// </summary>
        private class SelectorAll : Org.BouncyCastle.X509.Store.IX509Selector
        {
            public bool Match(object obj)
            {
                return true;
            }

            public object Clone()
            {
                return new SelectorAll();
            }
        }

        /// <summary>
        /// Checks each signer in turn and stops at the first failure by throwing, so the caller
        /// gets either results for all signers or an exception. Certificates embedded in the
        /// message and certificates supplied by the caller are searched together.
        /// </summary>
        public static SignatureInfo[] VerifySignedCms(CmsSignedData sp, X509Certificate2Collection possibleSigners = null)
        {
            IX509Store x509Certs = sp.GetCertificates("Collection");

            // Builds a new store that holds the embedded certificates first and the caller's
            // certificates after them. Only the first match is used, so an embedded certificate
            // wins over a supplied one with the same identifier.
            if (possibleSigners != null)
            {
                ArrayList arr = new ArrayList();
                foreach (var o in x509Certs.GetMatches(new SelectorAll()))
                    arr.Add(o);
                foreach (var cert in possibleSigners)
                    arr.Add(DotNetUtilities.FromX509Certificate(cert));
                x509Certs = X509StoreFactory.Create(
                    "Certificate/Collection",
                    new X509CollectionStoreParameters(arr));
            }

            SignerInformationStore signers = sp.GetSignerInfos();
            List<SignatureInfo> sis = new List<SignatureInfo>();
            foreach (SignerInformation signer in signers.GetSigners())
            {
                SignatureInfo si = new SignatureInfo();
                // The SignerID works as a selector that matches on issuer plus serial number or on
                // subject key identifier, whichever the signer uses.
                var certCollection = x509Certs.GetMatches(signer.SignerID);
                IEnumerator certEnum = certCollection.GetEnumerator();

                // The message shows the subject key identifier as hex with no separators, or an
                // empty string when the signer is identified by issuer and serial.
                if (!certEnum.MoveNext())
                    throw new Exception("Signer not found: SubjectKeyIdentifier: " + (signer.SignerID.SubjectKeyIdentifier == null ? "" : BitConverter.ToString(signer.SignerID.SubjectKeyIdentifier).Replace("-", string.Empty)) + ", Issuer+S/N: " + signer.SignerID.Issuer + " " + signer.SignerID.SerialNumber);

                Org.BouncyCastle.X509.X509Certificate certFound = (Org.BouncyCastle.X509.X509Certificate)certEnum.Current;

                // A false result and an exception from Verify both end up as
                // InvalidSignatureException, so callers can handle one exception type that carries
                // the certificate.
                try
                {
                    if (!signer.Verify(certFound))
                        throw new Exception("Signature invalid.");
                }
                catch (Exception ex)
                {
                    throw new InvalidSignatureException(ex.Message, new X509Certificate2(certFound.GetEncoded()), ex);
                }

                si.SigningCert = new X509Certificate2(DotNetUtilities.ToX509Certificate(certFound));


                // The raw SignerInfo structure is used so attributes can be read in their encoded
                // order, including values the library does not interpret.
                SignerInfo signerInfo = signer.ToSignerInfo();
                si.HashAlgorithmId = signerInfo.DigestAlgorithm.Algorithm.Id;

                // Every unsigned attribute is recorded. Signature timestamp attributes are also
                // parsed, but only the first value of each becomes a TimeStampToken.
                if (signerInfo.UnauthenticatedAttributes != null)
                {
                    foreach (var attrObj in signerInfo.UnauthenticatedAttributes.ToArray())
                    {
                        Asn1Encodable attrValue = attrObj;
                        // Each attribute is encoded as SEQUENCE { OID, SET OF values }, so index 0
                        // holds the type and index 1 holds the values.
                        Asn1Sequence seq = Asn1Sequence.GetInstance(attrValue);
                        DerObjectIdentifier id = DerObjectIdentifier.GetInstance(seq[0]);
                        Asn1Set value = Asn1Set.GetInstance(seq[1]);
                        si.UnsignedAttributes.Add(new SignatureInfo.Attribute()
                        {
                            Oid = id.Id,
                            Values = value.ToArray()
                        });
                        if (id.Id == Org.BouncyCastle.Asn1.Pkcs.PkcsObjectIdentifiers.IdAASignatureTimeStampToken.Id)
                        {
                            ContentInfo cia = ContentInfo.GetInstance(value[0]);
                            TimeStampToken ts = new TimeStampToken(cia);
                            si.TimeStamps.Add(ts);
                        }
                    }
                }

                // Every signed attribute is recorded, and three kinds are also interpreted:
                // signing time, signing certificate v2 and revocation-info archival.
                if (signerInfo.AuthenticatedAttributes != null)
                {
                    foreach (var attrObj in signerInfo.AuthenticatedAttributes.ToArray())
                    {
                        Asn1Encodable attrValue = attrObj;
                        Asn1Sequence seq = Asn1Sequence.GetInstance(attrValue);
                        DerObjectIdentifier id = DerObjectIdentifier.GetInstance(seq[0]);
                        Asn1Set value = Asn1Set.GetInstance(seq[1]);


                        si.SignedAttributes.Add(new SignatureInfo.Attribute()
                        {
                            Oid = id.Id,
                            Values = value.ToArray()
                        });

                        if (id.Id == Org.BouncyCastle.Asn1.Cms.CmsAttributes.SigningTime.Id)
                        {
                            // Converted to local time. If the attribute is missing, SigningTime
                            // keeps its default value.
                            si.SigningTime = Time.GetInstance(value[0]).Date.ToLocalTime();
                        }
                        else if (id.Id == Org.BouncyCastle.Asn1.Pkcs.PkcsObjectIdentifiers.IdAASigningCertificateV2.Id)
                        {
                            // Only the first ESSCertIDv2 is compared with the certificate the
                            // signature was verified against. A mismatch throws a plain Exception,
                            // not InvalidSignatureException.
                            SigningCertificateV2 sig = SigningCertificateV2.GetInstance(value[0]);
                            var ess = sig.GetCerts();
                            var f = ess[0];
                            // The hash algorithm comes from the ESSCertIDv2 itself, so any
                            // algorithm the signer chose is accepted. GetSignedCms always writes
                            // SHA-256 over the certificate's DER encoding.
                            byte[] digest = DigestUtilities.CalculateDigest(DigestUtilities.GetAlgorithmName(f.HashAlgorithm.Algorithm), certFound.GetEncoded());

                            byte[] chash = f.GetCertHash(); // signing cert hash
                            if (!Util.ArrayEquals(chash, digest))
                                throw new Exception("SigningCertificateV2 hash doesn't match signing certificate.");
                        }
                        else if (id.Equals(RevocationInfoArchival))
                        {
                            // Reads the layout GetSignedCms writes: a SEQUENCE whose first element
                            // is an explicit [1] holding a SEQUENCE whose first element is the
                            // OCSP response. Other tag numbers are skipped, and parse errors are
                            // traced and ignored so a malformed entry does not fail verification.
                            try
                            {
                                var ss = value[0] as DerSequence;
                                var tb1 = ss[0] as DerTaggedObject;
                                if (tb1.TagNo == 1)
                                {
                                    var tb1ss = tb1.GetObject() as DerSequence;
                                    OcspResp ocsp = new OcspResp(tb1ss[0].GetDerEncoded());
                                    si.OcspResps.Add(ocsp);
                                }
                            }
                            catch (Exception ex)
                            {
                                Trace.WriteLine(ex.ToString());
                            }
                        }
                    }
                }

                try
                {
                    // If parsing fails the exception is swallowed and ReceiptRequest stays null.
                    si.ReceiptRequest = SignedReceiptRequest.Parse(signerInfo, false);
                }
                catch (Exception ex)
                {
                }

                sis.Add(si);
            }
            // The results follow the order in which the store returned the signers.
            return sis.ToArray();
        }

        /// <summary>
        /// The content is supplied separately, and signature checks hash messageBytes instead of
        /// encapsulated content.
        /// </summary>
        public static SignatureInfo[] VerifySignedCmsDetached(byte[] messageBytes, byte[] encodedCms, X509Certificate2Collection possibleSigners = null)
        {
            CmsSignedData cms = new CmsSignedData(
                new Org.BouncyCastle.Cms.CmsProcessableByteArray(messageBytes),
                encodedCms);
            return VerifySignedCms(cms,possibleSigners);
        }
       
        public static byte[] GetSignedCmsDetached(byte[] messageBytes, X509Certificate2 signingCertificate, byte[] signedContentIdentifier = null, params string[] receiptsToEmail)
        {
            return GetSignedCmsDetached(messageBytes, new X509Certificate2[] { signingCertificate }, signedContentIdentifier, receiptsToEmail);
        }

        /// <summary>
        /// When signedContentIdentifier is set, signer i gets a receipt request addressed to
        /// receiptsToEmail[i], so that array needs at least as many entries as there are
        /// certificates. When it is null, receiptsToEmail is ignored.
        /// </summary>
        public static byte[] GetSignedCmsDetached(byte[] messageBytes, X509Certificate2[] signingCertificates, byte[] signedContentIdentifier = null, params string[] receiptsToEmail)
        {
            SignatureInfo[] signatures = new SignatureInfo[signingCertificates.Length];            
            for (int i = 0; i < signingCertificates.Length; i++)
            {
                signatures[i] = new SignatureInfo() { SigningCert = signingCertificates[i] };

                if (signedContentIdentifier != null)
                    signatures[i].ReceiptRequest = new SignedReceiptRequest(signedContentIdentifier, receiptsToEmail[i]);

                
            }
            return GetSignedCmsDetached(messageBytes, signatures);
        }

        public static byte[] GetSignedCmsDetached(byte[] messageBytes, params SignatureInfo[] signatureInfos)
        {
            // A detached result leaves the content out of the encoding, and the verifier must pass
            // it to VerifySignedCmsDetached.
            return GetSignedCms(messageBytes, true, signatureInfos);
        }

        public static byte[] GetSignedCms(byte[] messageBytes, params SignatureInfo[] signatureInfos)
        {
            return GetSignedCms(messageBytes, false, signatureInfos);
        }

        public static byte[] GetSignedCms(byte[] messageBytes, params X509Certificate2[] certs)
        {
            // Each certificate gets a default SignatureInfo: certificate included, no OCSP, no
            // receipt.
            return GetSignedCms(messageBytes, false, certs.Select((cert)=>new SignatureInfo(){SigningCert=cert}).ToArray());
        }

        /// <summary>
        /// All signers are added to one generator and one message is generated at the end, so every
        /// signer signs the same content with SHA-256. Steps run in this order: attributes for each
        /// signer, generation, the optional OCSP CRL entries, encoding. Every input record is
        /// checked before generation, so a bad one throws before any output is produced.
        /// </summary>
        private static byte[] GetSignedCms(byte[] messageBytes, bool detached, params SignatureInfo[] signatureInfos)
        {
            CmsSignedDataGenerator gen = new CmsSignedDataGenerator();

            foreach (SignatureInfo si in signatureInfos)
            {
                if (si.SigningCert == null)
                    throw new Exception("SignatureInfo.SigningCert is null");
                if (!si.SigningCert.HasPrivateKey)
                    throw new Exception("SignatureInfo.SigningCert doesn't contain private key.");
                // Util.GetPrivateKey converts the certificate's private key into a BouncyCastle
                // key for the generator.
                AsymmetricKeyParameter keyPrivate = Util.GetPrivateKey(si.SigningCert);
                Org.BouncyCastle.X509.X509Certificate objcert = DotNetUtilities.FromX509Certificate(si.SigningCert);
                // Each included certificate is added as a separate one-item store, and the
                // generator collects all of them into the certificates set.
                if (si.IncludeCert)
                {
                    IX509Store x509Certs = X509StoreFactory.Create(
                        "Certificate/Collection",
                        new X509CollectionStoreParameters(new ArrayList() { objcert }));
                    gen.AddCertificates(x509Certs);
                }

                // Keyed by attribute OID. Hashtable.Add throws on a duplicate key, so each OID can
                // appear once per signer. Receipt request and receipt sit in an if/else chain, so
                // they never collide.
                Hashtable attrs = new Hashtable();

                if (si.AddRevocationInfoArchival)
                {
                    try
                    {
                        OcspResp oresp = GetOcspResponseCached(objcert, si.OcspTimeout_ms);

                        // Builds SET { SEQUENCE { [1] EXPLICIT SEQUENCE { OCSPResponse } } }, the
                        // exact structure VerifySignedCms reads back.
                        var f = new DerSequence(
                            Asn1Object.FromByteArray(oresp.GetEncoded())
                        );

                        var tagged = new DerTaggedObject(true, (int)1, (Asn1Encodable)f);

                        var fin = new DerSequence((Asn1Encodable)tagged);

                        Org.BouncyCastle.Asn1.Cms.Attribute attr = new Org.BouncyCastle.Asn1.Cms.Attribute(
                            RevocationInfoArchival,
                            new DerSet(fin)
                        );

                        attrs.Add(RevocationInfoArchival, attr);

                        si.OcspResp = oresp;
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine(ex.ToString());
                        // The signature is still produced without this attribute. Callers learn
                        // that the fetch failed only through OcspException.
                        si.OcspException = ex;
                    }
                }

                // If both ReceiptRequest and Receipt are set, only the request is added.
                if (si.ReceiptRequest != null)
                {
                    DerObjectIdentifier oid = new DerObjectIdentifier("1.2.840.113549.1.9.16.2.1");

                    Asn1Sequence asn1Seq = Asn1Sequence.GetInstance(si.ReceiptRequest.Encode()); 
                    Org.BouncyCastle.Asn1.Cms.Attribute att = new Org.BouncyCastle.Asn1.Cms.Attribute(
                        oid,
                        new DerSet(asn1Seq));
                    attrs.Add(oid, att);
                }
                else if (si.Receipt != null)
                {
                    // A receipt signature carries MsgSigDigest as an OCTET STRING attribute, so
                    // the value must be present.
                    if (si.Receipt.MsgSigDigest == null)
                        throw new Exception("MsgSigDigest is null");
                    
                    DerObjectIdentifier oid = new DerObjectIdentifier("1.2.840.113549.1.9.16.2.5");

                    Org.BouncyCastle.Asn1.Cms.Attribute att = new Org.BouncyCastle.Asn1.Cms.Attribute(
                        oid,
                        new DerSet(new DerOctetString(si.Receipt.MsgSigDigest)));
                    attrs.Add(oid, att);
                }

                // SigningCertificateV2 attrib
                byte[] hash = DigestUtilities.CalculateDigest("SHA256", objcert.GetEncoded());
                // The hash covers the DER encoding of the signing certificate. VerifySignedCms
                // recomputes it the same way and throws on a mismatch.
                EssCertIDv2 essCertIdV2 = new EssCertIDv2(new AlgorithmIdentifier(NistObjectIdentifiers.IdSha256), hash);
                SigningCertificateV2 sigCertV2 = new SigningCertificateV2(new EssCertIDv2[] { essCertIdV2 });
                var sigCertV2AttrOid = PkcsObjectIdentifiers.IdAASigningCertificateV2;
                var sigCertV2Attr = new Org.BouncyCastle.Asn1.Cms.Attribute(sigCertV2AttrOid, new DerSet(sigCertV2));
                attrs.Add(sigCertV2AttrOid, sigCertV2Attr);

                // DefaultSignedAttributeTableGenerator adds the standard content-type,
                // signing-time and message-digest attributes to these custom ones, which is why
                // VerifySignedCms can later read a signing time.
                var signedAttributes = new DefaultSignedAttributeTableGenerator(new AttributeTable(attrs));
                // No unsigned attribute generator is given. Timestamps and other unsigned
                // attributes are added later with AddUnsignedAttribute.
                gen.AddSigner(keyPrivate, objcert, Org.BouncyCastle.Cms.CmsSignedGenerator.DigestSha256, signedAttributes, null);
            }

            CmsSignedData cms = null;
            // The content type is chosen from the first SignatureInfo only. A Receipt there makes
            // the whole message use that OID as its content type. An empty signatureInfos array
            // throws at this index.
            if (signatureInfos[0].Receipt != null)
                cms = gen.Generate("1.2.840.113549.1.9.16.1.1", new Org.BouncyCastle.Cms.CmsProcessableByteArray(messageBytes), !detached);
            else
                cms = gen.Generate(new Org.BouncyCastle.Cms.CmsProcessableByteArray(messageBytes), !detached);

            // Certificates are collected only from records that ask for OCSP. AddOcspToCrl fetches
            // each distinct one and replaces the CRLs set, and signatures stay valid because CMS
            // signatures do not cover that set.
            if (signatureInfos.Any((o => o.AddOcsp)))
                cms = AddOcspToCrl(cms, signatureInfos.Where((si => si.AddOcsp)).Select((si => si.SigningCert)).Distinct().ToArray());

            byte[] cmsBytes = cms.GetEncoded();

            foreach (SignatureInfo si in signatureInfos)
                si.CmsBytes = cmsBytes;

            return cmsBytes;
        }

        /// <summary>
        /// Returns only the first signer's signature value, and throws when the message has no
        /// signers.
        /// </summary>
        public static byte[] GetSignatureField(byte[] encodedCms)
        {
            CmsSignedData cms = new CmsSignedData(encodedCms);

            foreach (SignerInformation signerInfo in cms.GetSignerInfos().GetSigners())
            {
                return signerInfo.GetSignature();
            }
            throw new Exception("SignerInformation[] not found.");
        }

        /// <summary>
        /// Returns only the first signer's counter-signatures, and throws when there are no
        /// signers.
        /// </summary>
        public static SignerInformation[] GetCounterSignatures(byte[] encodedCms)
        {
            CmsSignedData cms = new CmsSignedData(encodedCms);

            foreach (SignerInformation signer in cms.GetSignerInfos().GetSigners())
            {
                return signer.GetCounterSignatures().GetSigners().Cast<SignerInformation>().ToArray();
            }
            throw new Exception("SignerInformation[] not found.");
        }

        /// <summary>
        /// Collects every value of every signature timestamp attribute from all signers, in signer
        /// order. Signers without unsigned attributes are skipped.
        /// </summary>
        public static ContentInfo[] GetTimestamps(byte[] encodedCms)
        {
            List<ContentInfo> timestamps = new List<ContentInfo>();

            CmsSignedData cms = new CmsSignedData(encodedCms);
            foreach (SignerInformation signer in cms.GetSignerInfos().GetSigners())
            {
                if (signer.UnsignedAttributes == null)
                    continue;
                Asn1EncodableVector attrList = signer.UnsignedAttributes.GetAll(PkcsObjectIdentifiers.IdAASignatureTimeStampToken);
                foreach (Org.BouncyCastle.Asn1.Cms.Attribute attr in attrList)
                {
                    Asn1Set asn1Set = attr.AttrValues;
                    foreach (Asn1Encodable asn1 in asn1Set)
                    {
                        ContentInfo ci = ContentInfo.GetInstance(asn1);
                        timestamps.Add(ci);
                    }
                }
            }
            return timestamps.ToArray();
        }

        public static byte[] GetSha256(byte[] data)
        {
            // The algorithm is named by its OID string, which DigestUtilities accepts as well as a
            // name.
            return DigestUtilities.CalculateDigest(Org.BouncyCastle.Asn1.Nist.NistObjectIdentifiers.IdSha256.Id, data);
        }

        public static byte[] AddTimestampToCms(TsaClient tsa, byte[] cmsBytes)
        {
            var id = Org.BouncyCastle.Asn1.Pkcs.PkcsObjectIdentifiers.IdAASignatureTimeStampToken;
            // Each signer gets a token over its own signature.
            return AddUnsignedAttribute(cmsBytes, id, signer =>
            {
                // The timestamp covers a SHA-256 hash of the signer's signature bytes, not of the
                // content. One TSA request is sent for each signer.
                byte[] toSignHash = GetSha256(signer.GetSignature());

                ContentInfo cia = tsa.GetTimestamp(toSignHash, Org.BouncyCastle.Asn1.Nist.NistObjectIdentifiers.IdSha256);
                return (Asn1Encodable)cia;
            });
        }
        
        /// <summary>
        /// Returns the location of the first AuthorityInfoAccess entry whose method is OCSP, as the
        /// string form of its general name. Throws when there is no such entry.
        /// </summary>
        public static string GetOcspUrl(Org.BouncyCastle.X509.X509Certificate cert)
        {
            Asn1Object asn = X509ExtensionUtilities.FromExtensionValue(cert.GetExtensionValue(X509Extensions.AuthorityInfoAccess));
            AuthorityInformationAccess aia = AuthorityInformationAccess.GetInstance(asn);

            string ocspStr = null;
            foreach (AccessDescription ad in aia.GetAccessDescriptions())
            {
                if (ad.AccessMethod.Equals(X509ObjectIdentifiers.OcspAccessMethod))
                {
                    ocspStr = ad.AccessLocation.Name.ToString();
                    break;
                }
            }
            if (string.IsNullOrEmpty(ocspStr))
                throw new Exception("OCSP URL not found in the certificate.");
            return ocspStr;
        }

        /// <summary>
        /// Builds an OCSP CertificateID without the issuer certificate: the AuthorityKeyIdentifier
        /// key identifier stands in for the issuer key hash. Returns null when the extension is
        /// absent, and FindRevokedCerts skips such certificates.
        /// </summary>
        public static CertificateID CreateCertificateIdWithoutIssuerCert(Org.BouncyCastle.X509.X509Certificate certificate)
        {
            X509Name caPrincipal = certificate.IssuerDN;            

            Asn1OctetString asn1KeyId = certificate.GetExtensionValue(X509Extensions.AuthorityKeyIdentifier);
            if (asn1KeyId == null)
                return null;

            AuthorityKeyIdentifier kid = AuthorityKeyIdentifier.GetInstance(X509ExtensionUtilities.FromExtensionValue(asn1KeyId));
            byte[] keyid = kid.GetKeyIdentifier();

            GeneralName name = new GeneralName(caPrincipal);

            BigInteger serialNr = certificate.SerialNumber;

            AlgorithmIdentifier algorithm = new AlgorithmIdentifier(new Org.BouncyCastle.Asn1.DerObjectIdentifier("1.3.14.3.2.26"), DerNull.Instance);
            // The issuer name hash uses the same algorithm that is recorded in the CertID, so the
            // responder and CertIdsEqual compare values made the same way.
            byte[] nameH = DigestUtilities.CalculateDigest(algorithm.Algorithm.Id, caPrincipal.GetEncoded()); // issuer name hash

            var c = new CertID(algorithm, new DerOctetString(nameH), new DerOctetString(keyid), new DerInteger(serialNr));
            CertificateID certId = new CertificateID(c);
            return certId;
        }

        public static OcspResp GetOcspResponseCached(X509Certificate2 cert, int timeout_ms = 3000)
        {
            return GetOcspResponseCached(DotNetUtilities.FromX509Certificate(cert), timeout_ms);
        }
        /// <summary>
        /// A cached response is reused only while every SingleResp has a next-update time at least
        /// 10 seconds away. A missing next update counts as this update plus 3 minutes. Example:
        /// this update at 12:00 with no next update means valid until 12:03; at 12:02:55, now plus
        /// 10 s is 12:03:05, which is later than 12:03, so it is fetched again.
        /// </summary>
        public static OcspResp GetOcspResponseCached(Org.BouncyCastle.X509.X509Certificate cert, int timeout_ms = 3000)
        {
            OcspResp oresp = null;

            // The network fetch runs inside the lock, so concurrent callers wait for it, for up to
            // the timeout, even when they ask about different certificates.
            lock (_locker)
            {
                OcspRespCache.TryGetValue(cert, out oresp);
                if (oresp != null)
                {
                    BasicOcspResp bor = (BasicOcspResp)oresp.GetResponseObject();
                    foreach (SingleResp sr in bor.Responses)
                    {
                        DateTime thisUpdate = sr.ThisUpdate.ToLocalTime();
                        DateTime nextUpdate = sr.NextUpdate == null ? thisUpdate.AddMinutes(3) : sr.NextUpdate.Value.ToLocalTime();
                        if (nextUpdate < DateTime.Now.AddSeconds(10))
                        {
                            oresp = null;
                            break;
                        }
                    }
                }
                if (oresp == null)
                {
                    // If GetOcspResponse throws, the exception propagates and the cache is left
                    // unchanged, so failures are never cached.
                    oresp = GetOcspResponse(cert, timeout_ms);
                    OcspRespCache[cert] = oresp;
                }
            }

            return oresp;
        }

        /// <summary>
        /// Sends one OCSP request for the certificate by HTTP POST and returns the parsed response.
        /// Throws when the response status is not successful or when any SingleResp has a non-null
        /// status, because BouncyCastle reports a good status as null.
        /// </summary>
        public static OcspResp GetOcspResponse(Org.BouncyCastle.X509.X509Certificate cert, int timeout_ms = 3000)
        {
            string ocspurl = GetOcspUrl(cert);

            var certId = CreateCertificateIdWithoutIssuerCert(cert);
            OcspReqGenerator gen = new OcspReqGenerator();
            gen.AddRequest(certId);

            OcspReq req = gen.Generate();

            byte[] requestBytes = req.GetEncoded();

            HttpWebRequest webReq = (HttpWebRequest)WebRequest.Create(ocspurl);
            // HttpWebRequest.Timeout applies to both GetRequestStream and GetResponse.
            webReq.Timeout = timeout_ms;
            webReq.ContentType = "application/ocsp-request";
            webReq.ContentLength = requestBytes.Length;
            webReq.Method = "POST";

            Stream stOut = webReq.GetRequestStream();
            stOut.Write(requestBytes, 0, requestBytes.Length);
            stOut.Close();

            // An HTTP error status makes GetResponse throw a WebException, so such responses never
            // reach the OCSP parser.
            HttpWebResponse webResp = (HttpWebResponse)webReq.GetResponse();

            Stream st = webResp.GetResponseStream();
            OcspResp openssresp = new OcspResp(st);
            st.Close();

            if (openssresp.Status != OcspRespStatus.Successful)
                throw new Exception("OCSP response status is not successful. Status=" + openssresp.Status);

            var or = (BasicOcspResp)openssresp.GetResponseObject();
            foreach (SingleResp sr in or.Responses)
            {
                object certStatus = sr.GetCertStatus();
                if (certStatus != null)
                    throw new Exception("Cert status: " + certStatus);
            }

            return openssresp;
        }

        /// <summary>
        /// Checks the certificates embedded in the message against the OCSP responses stored in its
        /// CRLs set. Throws at the first revoked or unknown status, and returns quietly when there
        /// are no responses or no matching certificates. A response that is not a BasicOcspResp
        /// throws NotImplementedException.
        /// </summary>
        public static void FindRevokedCerts(CmsSignedData cms)
        {
            IX509Store ix509 = cms.GetCertificates("Collection");
            var certCollection = ix509.GetMatches(null);

            var resps = GetOcspResps(cms);
            if (resps != null)
            {
                foreach (OcspResp resp in resps)
                {
                    object or = resp.GetResponseObject();
                    BasicOcspResp basicResp = (or as BasicOcspResp);
                    if (basicResp == null)
                        throw new NotImplementedException("OCSP " + or.GetType());

                    FindRevokedCerts(certCollection, basicResp);
                }
            }
        }

        /// <summary>
        /// Compares serial number, issuer key hash and issuer name hash. The hash algorithm of the
        /// two IDs is not compared.
        /// </summary>
        public static bool CertIdsEqual(CertificateID cid1, CertificateID cid2)
        {
            return cid1.SerialNumber.Equals(cid2.SerialNumber) && ArrayUtil.ArrayEquals(cid1.GetIssuerKeyHash(), cid2.GetIssuerKeyHash()) && ArrayUtil.ArrayEquals(cid1.GetIssuerNameHash(), cid2.GetIssuerNameHash());
        }

        /// <summary>
        /// Every certificate that has an AuthorityKeyIdentifier is matched against every
        /// SingleResp. A matching good status passes, and any other status throws.
        /// </summary>
        public static void FindRevokedCerts(ICollection certCollection, BasicOcspResp ocspResp)
        {
            foreach (Org.BouncyCastle.X509.X509Certificate c in certCollection)
            {
                var cid = CreateCertificateIdWithoutIssuerCert(c);

                if (cid == null)
                    continue;
                foreach (SingleResp ocspResponse in ocspResp.Responses)
                {
                    CertificateID sid = ocspResponse.GetCertID();
                    if (CertIdsEqual(cid, sid))
                    {
                        CertificateStatus stat = (CertificateStatus)ocspResponse.GetCertStatus();
                        if (stat == CertificateStatus.Good)
                        {
                        }
                        else
                        {
                            if (stat is RevokedStatus)
                                throw new Exception("Cert is revoked");
                            else
                                throw new Exception("Cert status is uknown");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns only CRL entries that are implicit [1] tags holding SEQUENCE { OID, response }
        /// with the OCSP response OID, the form AddOcspToCrl writes. Returns null when the CRLs set
        /// is missing or empty, and an empty array when it has entries but none of them are OCSP.
        /// </summary>
        public static OcspResp[] GetOcspResps(CmsSignedData cms)
        {
            Asn1Set asn1Set = SignedData.GetInstance(cms.ContentInfo.Content).CRLs;

            if (asn1Set != null && asn1Set.Count > 0)
            {
                List<OcspResp> ocspResp = new List<OcspResp>();
                for (int i = 0; i < asn1Set.Count; i++)
                {
                    DerTaggedObject dto = asn1Set[i] as DerTaggedObject;
                    if (dto != null && dto.TagNo == 1)
                    {
                        // The tag is implicit, so the SEQUENCE is read with explicit set to false.
                        Asn1Sequence seq = Asn1Sequence.GetInstance(dto, false);
                        DerObjectIdentifier type = seq[0] as DerObjectIdentifier;
                        if (type.Id == CmsObjectIdentifiers.id_ri_ocsp_response.Id)
                        {
                            Asn1Encodable ta = seq[1];
                            OcspResp o = new OcspResp(Org.BouncyCastle.Asn1.Ocsp.OcspResponse.GetInstance(ta));
                            ocspResp.Add(o);
                        }
                    }
                }
                return ocspResp.ToArray();
            }
            return null;
        }

        /// <summary>
        /// Rebuilds the SignedData with a new CRLs set holding one implicit [1] OCSP entry for each
        /// distinct certificate. Any existing CRLs are replaced, not merged. Content, certificates
        /// and signer infos are carried over unchanged, and a failed OCSP fetch propagates.
        /// </summary>
        public static CmsSignedData AddOcspToCrl(CmsSignedData signedData, params X509Certificate2[] signingCerts)
        {
            SignedData sd = SignedData.GetInstance(signedData.ContentInfo.Content);

            Asn1EncodableVector v = new Asn1EncodableVector();
            foreach (X509Certificate2 signingCert in signingCerts.Distinct())
            {
                OcspResp oresp = GetOcspResponseCached(signingCert);

                var taggedDerSequence = new DerSequence(new Asn1Encodable[]
                {
                    Org.BouncyCastle.Asn1.Cms.CmsObjectIdentifiers.id_ri_ocsp_response,
                    Asn1Object.FromByteArray(oresp.GetEncoded()),
                });

                DerTaggedObject dto = new DerTaggedObject(false, 1, taggedDerSequence);
                v.Add(new Asn1Encodable[] { dto });
            }

            DerSet crlList = new DerSet(v);

            SignedData sdNew = new SignedData(
                sd.DigestAlgorithms,
                sd.EncapContentInfo,
                sd.Certificates,
                crlList,
                sd.SignerInfos);

            // The outer content type is kept so the rebuilt message has the same type as the
            // input.
            ContentInfo contentInfo = new ContentInfo(
                signedData.ContentInfo.ContentType,
                sdNew);

            CmsSignedData csdNew = new CmsSignedData(contentInfo);

            return csdNew;
        }

        public static byte[] AddUnsignedAttribute(byte[] encodedCms, DerObjectIdentifier derObjectIdentifier, Asn1Encodable attrValue)
        {
            // Every signer gets the same attribute value.
            return AddUnsignedAttribute(encodedCms, derObjectIdentifier, signer => attrValue);
        }

        /// <summary>Adds to each signer the attribute with the value that attrValue gives for that signer.</summary>
        public static byte[] AddUnsignedAttribute(byte[] encodedCms, DerObjectIdentifier derObjectIdentifier, Func<SignerInformation, Asn1Encodable> attrValue)
        {
            CmsSignedData cms = new CmsSignedData(encodedCms);
            
            List<SignerInformation> newSigners = new List<SignerInformation>();

            foreach (SignerInformation signer in cms.GetSignerInfos().GetSigners())
            {
                Hashtable map;

                // The existing unsigned attributes are copied so they are kept next to the new
                // one.
                if (signer.UnsignedAttributes != null)
                    map = new Hashtable(signer.UnsignedAttributes.ToDictionary());
                else
                    map = new Hashtable();

                Org.BouncyCastle.Asn1.Cms.Attribute attr = new Org.BouncyCastle.Asn1.Cms.Attribute(derObjectIdentifier,
                                                            new DerSet(attrValue(signer)));


                // Hashtable.Add throws if the signer already has an attribute with this OID, so
                // this method only adds and never replaces. For example, calling AddTimestampToCms
                // twice on the same message throws on the second call.
                map.Add(derObjectIdentifier, attr);

                AttributeTable at = new AttributeTable(map);
                // Only the unsigned attributes change. The signature and signed attributes stay as
                // they were, so the signature remains valid.
                SignerInformation newSigner = SignerInformation.ReplaceUnsignedAttributes(signer, at);

                newSigners.Add(newSigner);
            }

            SignerInformationStore newSignerInfos = new SignerInformationStore(newSigners);

            // Only the signers are replaced. Content, certificates and CRLs are kept.
            CmsSignedData newCmsSignedData = CmsSignedData.ReplaceSigners(cms, newSignerInfos);

            return newCmsSignedData.GetEncoded();
        }

        /// <summary>
        /// Parses and re-encodes, so the output is the library's encoding of the message rather
        /// than the input bytes.
        /// </summary>
        public static byte[] Normalize(byte[] encodedCms)
        {
            CmsSignedData cms = new CmsSignedData(encodedCms);
            return cms.GetEncoded();
        }

        public static byte[] RemoveUnsignedAttribute(byte[] encodedCms, params DerObjectIdentifier[] derObjectIdentifiers)
        {
            CmsSignedData cms = new CmsSignedData(encodedCms);
            return RemoveUnsignedAttribute(cms, derObjectIdentifiers);
        }

        /// <summary>
        /// With no OIDs given, every unsigned attribute is removed. OIDs that are not present are
        /// ignored, and signers without unsigned attributes are copied unchanged.
        /// </summary>
        public static byte[] RemoveUnsignedAttribute(CmsSignedData cms, params DerObjectIdentifier[] derObjectIdentifiers)
        {
            List<SignerInformation> newSigners = new List<SignerInformation>();

            foreach (SignerInformation signer in cms.GetSignerInfos().GetSigners())
            {
                if (signer.UnsignedAttributes != null)
                {
                    Hashtable map = new Hashtable(signer.UnsignedAttributes.ToDictionary());

                    if (derObjectIdentifiers.Any())
                    {
                        foreach (DerObjectIdentifier derObjectIdentifier in derObjectIdentifiers)
                        {
                            map.Remove(derObjectIdentifier);
                        }
                    }
                    else
                        map.Clear();

                    AttributeTable at = new AttributeTable(map);

                    // An empty table is passed as null so the unsigned attribute set is left out
                    // of the encoding instead of being written empty.
                    SignerInformation newSigner = SignerInformation.ReplaceUnsignedAttributes(signer, at.Count == 0 ? null : at);
                    newSigners.Add(newSigner);
                }
                else
                    newSigners.Add(signer);

            }

            SignerInformationStore newSignerInfos = new SignerInformationStore(newSigners);

            CmsSignedData newCmsSignedData = CmsSignedData.ReplaceSigners(cms, newSignerInfos);

            return newCmsSignedData.GetEncoded();
        }

        /// <summary>
        /// Adds one key-transport recipient per certificate and encrypts the content with
        /// triple-DES CBC.
        /// </summary>
        public static byte[] EncryptEnvelopedCms(byte[] content, params X509Certificate2[] recipients)
        {
            CmsEnvelopedDataGenerator gen = new CmsEnvelopedDataGenerator();
            foreach (var o in recipients)
                gen.AddKeyTransRecipient(DotNetUtilities.FromX509Certificate(o));

            return gen.Generate(
                new CmsProcessableByteArray(content),
                Org.BouncyCastle.Cms.CmsEnvelopedGenerator.DesEde3Cbc).GetEncoded();
        }

        private X509Certificate2 FindCert(X509Certificate2Collection coll, RecipientInformation rcp)
        {
            string intString = ConvertUtil.ByteArrayToHexString(rcp.RecipientID.SerialNumber.ToByteArray(), true, true).Replace("-", "");

            X509Certificate2Collection found = new X509Certificate2Collection();

            X509Name iss = rcp.RecipientID.Issuer;
            if (iss != null)
            {
                found = coll.Find(X509FindType.FindBySerialNumber,
                        intString,
                        false);
            }
            else
            {
                string ski = BitConverter.ToString(rcp.RecipientID.SubjectKeyIdentifier).Replace("-", string.Empty);
                found = coll.Find(X509FindType.FindBySubjectKeyIdentifier,
                         ski,
                         false);
            }

            if (found.Count > 0)
                return found[0];
            else
                return null;
        }
        
        /// <summary>
        /// Tries the recipient's private key against each RecipientInformation in turn and returns
        /// the first content that decrypts. Failures are swallowed, and the method throws only
        /// after every recipient has been tried.
        /// </summary>
        public static byte[] DecryptEnvelopedCms(byte[] encodedMsg, X509Certificate2 recipient)
        {
            CmsEnvelopedData c = new CmsEnvelopedData(encodedMsg);
            X509Certificate2Collection recipientCollection = new X509Certificate2Collection(recipient);

            foreach (RecipientInformation rcp in c.GetRecipientInfos().GetRecipients())
            {
                AsymmetricKeyParameter privateKey = DotNetUtilities.GetKeyPair(recipient.PrivateKey).Private;
                try
                {
                    return rcp.GetContent(privateKey);
                }
                catch
                {
                }
            }
            throw new Exception("Decryption key not found.");
        }

        public static byte[] DecryptEnvelopedCms(byte[] encodedMsg, X509Certificate2[] possibleRecipients, out X509Certificate2[] actualRecipients, out X509Certificate2 certUsedForDecryption)
        {
            // Both array overloads go through the collection-based method.
            return DecryptEnvelopedCms(encodedMsg, new X509Certificate2Collection(possibleRecipients), out actualRecipients, out certUsedForDecryption);
        }

        public static byte[] DecryptEnvelopedCms(byte[] encodedMsg, X509Certificate2[] possibleRecipients)
        {
            X509Certificate2[] actualRecipients;
            X509Certificate2 certUsedForDecryption;
            return DecryptEnvelopedCms(encodedMsg, new X509Certificate2Collection(possibleRecipients), out actualRecipients, out certUsedForDecryption);
        }

        /// <summary>
        /// First matches each RecipientInformation to candidate certificates, then decrypts in two
        /// passes: matched certificates with a private key first, then every candidate with a
        /// private key against every recipient. Throws with a description of all recipients when
        /// neither pass succeeds.
        /// </summary>
        public static byte[] DecryptEnvelopedCms(byte[] encodedMsg, X509Certificate2Collection possibleRecipients, out X509Certificate2[] actualRecipients, out X509Certificate2 certUsedForDecryption)
        {
            CmsEnvelopedData cms = new CmsEnvelopedData(encodedMsg);

            Dictionary<RecipientInformation, List<X509Certificate2>> recp2c = new Dictionary<RecipientInformation, List<X509Certificate2>>();

            List<string> notFoundrecipientsString = new List<string>();
            List<string> recipientsString = new List<string>();

            foreach (RecipientInformation rcp in cms.GetRecipientInfos().GetRecipients())
            {
                X509Certificate2Collection found = null;
                X509Name iss = rcp.RecipientID.Issuer;
                if (iss != null)
                {
                    // Matches the issuer by the first CN value of the recipient's issuer name,
                    // then narrows by serial number written as hex from the big-endian byte array.
                    // Example: serial 0x01A2 gives bytes 01 A2, which gives "01A2".
                    string s = (string)rcp.RecipientID.Issuer.GetValueList(X509Name.CN)[0];
                    found = possibleRecipients.Find(X509FindType.FindByIssuerName,
                            s,
                            false).Find(X509FindType.FindBySerialNumber,
                                BitConverter.ToString(rcp.RecipientID.SerialNumber.ToByteArray()).Replace("-", string.Empty),
                                false);

                    // These descriptions feed the trace line for unmatched recipients and the
                    // final exception message.
                    var s1 = "issuerAndSerialNumber: " + rcp.RecipientID.IssuerAsString + ": " + rcp.RecipientID.SerialNumber.ToString(16);
                    recipientsString.Add(s1);

                    if (found.Count == 0)
                        notFoundrecipientsString.Add(s1);
                }
                else
                {
                    string ski = BitConverter.ToString(rcp.RecipientID.SubjectKeyIdentifier).Replace("-", string.Empty);
                    found = possibleRecipients.Find(X509FindType.FindBySubjectKeyIdentifier,
                             ski,
                             false);
                    var s2 = "subjectKeyIdentifier: " + ski;
                    recipientsString.Add(s2);

                    if (found.Count == 0)
                        notFoundrecipientsString.Add(s2);
                }

                // Every recipient gets an entry, even an empty one, so the second pass tries all
                // of them.
                recp2c[rcp] = new List<X509Certificate2>();

                foreach (X509Certificate2 cert in found)
                    recp2c[rcp].Add(cert);
            }

            if (notFoundrecipientsString.Count > 0)
                Trace.WriteLine("DecryptEnvelopedCms notFoundrecipientsString: " + string.Join("\r\n", notFoundrecipientsString.ToArray()));
             
            // actualRecipients lists every matched certificate in recipient order. The same
            // certificate can appear more than once if it matches several recipients.
            List<X509Certificate2> actualRecipientsL = new List<X509Certificate2>();
            foreach (KeyValuePair<RecipientInformation, List<X509Certificate2>> kv in recp2c)
                actualRecipientsL.AddRange(kv.Value);

            actualRecipients = actualRecipientsL.ToArray();

            // firstly try privatekey found by SerialNumber (and subjectId)
            foreach (KeyValuePair<RecipientInformation, List<X509Certificate2>> kv in recp2c)
            {
                // The first matched certificate with a private key is used directly. An exception
                // from DecryptInternal propagates here, so the second pass only runs when no
                // matched certificate has a private key.
                foreach (X509Certificate2 cert in kv.Value)
                {
                    if (cert.HasPrivateKey)
                    {
                        certUsedForDecryption = cert;
                        return DecryptInternal(encodedMsg, kv.Key, cert);
                    }
                }
            }
            // secondly try every possible recipient that has a private key
            foreach (KeyValuePair<RecipientInformation, List<X509Certificate2>> kv in recp2c)
            {
                // Tries every candidate with a private key, including unmatched ones, against each
                // recipient. Failures are swallowed so the next pair is tried.
                foreach (X509Certificate2 cert in possibleRecipients)
                {
                    if (cert.HasPrivateKey)
                    {
                        try
                        {
                            var res = DecryptInternal(encodedMsg, kv.Key, cert);
                            certUsedForDecryption = cert;
                            return res;
                        }
                        catch
                        {
                        }
                    }
                }
            }
            var recs = string.Join("\r\n", recipientsString.ToArray());
            var possible = string.Join("\r\n\r\n", actualRecipientsL.Select((c => c.ToString())).ToArray());
            throw new Exception("Decryption key not found.\r\n" + recs + "\r\n" + possible);
        }

        /// <summary>
        /// Exportable keys decrypt through BouncyCastle with the given RecipientInformation.
        /// Otherwise the Windows EnvelopedCms path chooses its own recipient and ktr is not used.
        /// </summary>
        private static byte[] DecryptInternal(byte[] encodedMsg, RecipientInformation ktr, X509Certificate2 cert)
        {
            if (Util.IsCertExportable(cert))
            {
                AsymmetricKeyParameter privateKey = DotNetUtilities.GetKeyPair(cert.PrivateKey).Private;
                return ktr.GetContent(privateKey);
            }
            else
                return DecryptEnvelopedCmsWindows(encodedMsg, cert);
        }

        /// <summary>
        /// Decodes with the platform EnvelopedCms and passes the certificate as an extra store for
        /// finding the private key.
        /// </summary>
        public static byte[] DecryptEnvelopedCmsWindows(byte[] encodedMsg, X509Certificate2 recipient)
        {
            EnvelopedCms env = new EnvelopedCms();
            env.Decode(encodedMsg);
            env.Decrypt(new X509Certificate2Collection(recipient));
            return env.ContentInfo.Content;
        }

        /// <summary>
        /// Produces CMS CompressedData using ZLib.
        /// </summary>
        public static byte[] CompressedEnvelopedCms(byte[] content)
        {
            Org.BouncyCastle.Cms.CmsCompressedDataGenerator gen = new CmsCompressedDataGenerator();

            return gen.Generate(new CmsProcessableByteArray(content),
                CmsCompressedDataGenerator.ZLib).GetEncoded();
        }

        public static byte[] DecompressedEnvelopedCms(byte[] compressed)
        {
            // Reverses CompressedEnvelopedCms and returns the uncompressed content.
            CmsCompressedData ccd = new CmsCompressedData(compressed);
            return ccd.GetContent();
        }

        /// <summary>
        /// Message-digest value together with the digest algorithm of the signer it came from.
        /// </summary>
        public class DigestAndAlgOid
        {
            public byte[] Digest; // === MsgSigDigest
            public AlgorithmIdentifier DigestAlgorithmID;
        }

        /// <summary>
        /// Uses the first signer that has signed attributes and returns its message-digest
        /// attribute value and the signer's digest algorithm. Throws when no signer has signed
        /// attributes.
        /// </summary>
        public static DigestAndAlgOid GetMessageDigest(CmsSignedData cms) // === GetMsgSigAlgAndMsgSigDigest
        {
            foreach (SignerInformation signer in cms.GetSignerInfos().GetSigners())
            {
                AttributeTable signedAttributes = signer.SignedAttributes;

                if (signedAttributes != null)
                {
                    Asn1Encodable attributeValue = signedAttributes[CmsAttributes.MessageDigest].AttrValues[0];

                    // The message digest value, which is encoded as an OCTET STRING.
                    byte[] content = Asn1OctetString.GetInstance(attributeValue).GetOctets();

                    return new DigestAndAlgOid()
                    {
                        Digest = content,
                        DigestAlgorithmID = signer.DigestAlgorithmID
                    };
                }
            }
            throw new Exception("CmsAttributes.MessageDigest attribute not found.");
        }
    }
}
