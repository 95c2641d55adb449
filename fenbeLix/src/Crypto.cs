/*
 * Provides the cryptographic helpers for messaging: a salted password hash, a lap-time stopwatch,
 * two message formats, and compression, AES, RSA, CMS and serialization routines that support
 * them. The custom format serializes an object together with the recipient certificate, signs it
 * with the sender's RSA key, deflates it, encrypts it under a fresh AES key, and wraps that key
 * with RSA for both the recipient and the sender. ReceiveMessage undoes these steps in reverse, so
 * the signature is checked only after decryption and decompression. The CMS path signs first and
 * then envelopes the signed blob; on receipt it decrypts, verifies the signature and requires the
 * signer to chain to an embedded root. Stopwatch state is static and shared by all callers, and
 * each CMS send or receive restarts it.
 */
namespace fenbeLix {
    using Org.BouncyCastle.Asn1;
    using Org.BouncyCastle.Asn1.X509;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Security.Cryptography.X509Certificates;
    using System.Security.Cryptography;
    using obvaRel.Crypto;
    using System.Security.Cryptography.Pkcs;
    using System.IO;
    using obvaRel.Util;
    using System.Xml.Serialization;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.IO.Compression;
    using System.Diagnostics;

    /// <summary>
    /// Static helpers only; the sole state is the static stopwatch and measurement list below.
    /// </summary>
    public class Crypto {
        /// <summary>
        /// Returns the salt followed by the hex hash of salt plus password, all lower case, so a
        /// stored value carries its own salt for later comparison.
        /// </summary>
        public static string GetHMailServerSha256SaltedHash(string password, string salt = null) {
            // Without a salt, the first six hex characters of a new Guid become the salt, so the
            // result is 6 characters plus two per hash byte.
            if (salt == null)
                salt = ConvertUtil.ByteArrayToHexString(Guid.NewGuid().ToByteArray(), true, true).Substring(0, 6);

            salt = salt.ToLower();
            // BitConverter gives "AB-CD-..." form, so the dashes are stripped; Encoding.ASCII
            // turns any non-ASCII character into '?', so such passwords hash as if those
            // characters were '?'.
            var hash = BitConverter.ToString(CryptoUtil.GetHashSHA256(Encoding.ASCII.GetBytes(salt + password))).Replace("-", "");
            return (salt + hash).ToLower();
        }
        #region Measurement utilities

        /// <summary>
        /// Shared by every caller of the Stopwatch methods; it measures the time since the last
        /// mark, not since the start.
        /// </summary>
        static Stopwatch SW = new Stopwatch();
        public class Measurement {
            public string Tag;
            public TimeSpan Duration;
        }

        /// <summary>
        /// Holds one lap per StopwatchNow call until the next StopwatchStart clears it.
        /// </summary>
        static List<Measurement> Measurements = new List<Measurement>();

        /// <summary>
        /// Must be called first; it discards earlier measurements and starts timing from zero.
        /// </summary>
        public static void StopwatchStart() {
            Measurements.Clear();
            SW.Reset();
            SW.Start();
        }

        /// <summary>
        /// Records the lap since the previous mark, then restarts, so each Duration is a single
        /// interval, not a running total.
        /// </summary>
        public static void StopwatchNow(string tag) {
            if (!SW.IsRunning)
                throw new Exception("Stopwatch must be first started with StopwatchStart.");
            Measurements.Add(new Measurement() { Tag = tag, Duration = SW.Elapsed });
            SW.Reset();
            SW.Start();
        }

        public static void StopwatchPrint() {
            foreach (var m in Measurements) {
                Console.WriteLine(m.Tag + ": " + m.Duration);
            }
        }

        /// <summary>
        /// Records a final lap under the tag and then prints every lap in order.
        /// </summary>
        public static void StopwatchPrint(string tag) {
            StopwatchNow(tag);
            StopwatchPrint();
        }
        #endregion
        #region Send/Receive Message


        /// <summary>
        /// Inner payload is [Int16 cert length][recipient cert][serialized msg]; the outer layout
        /// written below must match the field order read by ReceiveMessage_v1.
        /// </summary>
        public static byte[] SendMessage<T>(T msg, X509Certificate2 sender, X509Certificate2 recipient) {
            byte[] data = null;
            using (var bw = new BinaryWriter(new MemoryStream())) {
                // Lengths are written as signed 16-bit values, so each length-prefixed field must
                // stay under 32768 bytes or the cast wraps and the reader misreads the stream.
                bw.Write((short)recipient.RawData.Length);
                bw.Write(recipient.RawData, 0, recipient.RawData.Length);
                var msgData = Serialize(msg);
                bw.Write(msgData, 0, msgData.Length);
                data = ((MemoryStream)bw.BaseStream).ToArray();
            }

            // The signature covers the uncompressed inner payload, which is why the receiver
            // verifies only after decrypting and decompressing.
            var signature = Sign(data, sender);
            var msgDataCompressed = Compress(data);
            byte[] encryptionKey;
            // A new AES key is generated for every message; its ciphertext already starts with the
            // IV.
            var msgEncryptedAES = EncryptAES(msgDataCompressed, out encryptionKey);
            // The same AES key is wrapped twice, for recipient and sender, so either holder can
            // later decrypt the message.
            var encryptionKeyEncryptedRecipient = EncryptWithPublicKeyRSA(encryptionKey, recipient);
            var encryptionKeyEncryptedSender = EncryptWithPublicKeyRSA(encryptionKey, sender);

            using (var bw = new BinaryWriter(new MemoryStream())) {
                // Version 1 tells ReceiveMessage to expect the sender key copy and the inner
                // recipient certificate.
                byte version = 1;
                bw.Write(version);
                bw.Write((short)sender.RawData.Length);
                bw.Write(sender.RawData);
                bw.Write((short)signature.Length);
                bw.Write(signature, 0, signature.Length);
                bw.Write((short)encryptionKeyEncryptedRecipient.Length);
                bw.Write(encryptionKeyEncryptedRecipient, 0, encryptionKeyEncryptedRecipient.Length);
                bw.Write((short)encryptionKeyEncryptedSender.Length);
                bw.Write(encryptionKeyEncryptedSender, 0, encryptionKeyEncryptedSender.Length);
                // The AES ciphertext has no length prefix; the reader takes everything left after
                // the last key field.
                bw.Write(msgEncryptedAES, 0, msgEncryptedAES.Length);
                return ((MemoryStream)bw.BaseStream).ToArray();
            }
        }

        /// <summary>
        /// Dispatches on the first byte; an empty array throws before any version check, and bytes
        /// other than 0 or 1 are rejected.
        /// </summary>
        public static T ReceiveMessage<T>(byte[] data, X509Certificate2 recipient, out X509Certificate2 sender, ref X509Certificate2 innerRecipient) {
            if (data[0] == 0)
                return ReceiveMessage_v0<T>(data, recipient, out sender);
            else if (data[0] == 1)
                return ReceiveMessage_v1<T>(data, recipient, out sender, ref innerRecipient);
            else
                throw new Exception("Unknown message version: " + data[0]);
        }
        /// <summary>
        /// Reads fields in the exact order SendMessage writes them, then decrypts, decompresses,
        /// verifies and deserializes.
        /// </summary>
        public static T ReceiveMessage_v1<T>(byte[] data, X509Certificate2 recipient, out X509Certificate2 sender, ref X509Certificate2 innerRecipient) {
            using (var br = new BinaryReader(new MemoryStream(data))) {
                byte version = br.ReadByte();
                sender = new X509Certificate2(br.ReadBytes(br.ReadInt16()));
                var signature = br.ReadBytes(br.ReadInt16());
                var encryptionKeyEncryptedRecipient = br.ReadBytes(br.ReadInt16());
                var encryptionKeyEncryptedSender = br.ReadBytes(br.ReadInt16());
                // The remainder of the stream is the IV plus AES ciphertext.
                var msgEncryptedAES = br.ReadBytes((int)(br.BaseStream.Length - br.BaseStream.Position));
                var encryptionKey = default(byte[]);
                Exception lastEx = null;
                // encryptionKey is still null here, so this attempt always runs; a failure is kept
                // in lastEx instead of stopping.
                try {
                    if (encryptionKey == null)
                        encryptionKey = DecryptWithPrivateKeyRSA(encryptionKeyEncryptedRecipient, recipient);
                } catch (Exception ex) {
                    lastEx = ex;
                }
                // Uses the same certificate's private key on the sender copy, so the original
                // sender can also open a message it sent.
                try {
                    if (encryptionKey == null)
                        encryptionKey = DecryptWithPrivateKeyRSA(encryptionKeyEncryptedSender, recipient);
                } catch (Exception ex) {
                    lastEx = ex;
                }
                // Reached only when both attempts failed; the last failure is attached as the
                // inner exception.
                if (encryptionKey == null)
                    throw new Exception("Couldn't decrypt message version=" + version, lastEx);

                // DecryptAES takes the IV from the first block of msgEncryptedAES.
                var msgEncryptedAESDecrypted = DecryptAES(msgEncryptedAES, encryptionKey);
                var msgData = Decompress(msgEncryptedAESDecrypted);
                // The signature is checked against the certificate carried in the message itself,
                // so the following VerifyCert call on that certificate is what ties it to the
                // certificate store.
                if (!VerifyData(msgData, signature, sender))
                    throw new CryptographicException("Message signature is not valid, version=" + version);
                CertificateStore.VerifyCert(sender, X509VerificationFlags.IgnoreNotTimeValid);
                using (var br2 = new BinaryReader(new MemoryStream(msgData))) {
                    // Overwrites the caller's innerRecipient with the certificate that was
                    // embedded before signing.
                    innerRecipient = new X509Certificate2(br2.ReadBytes(br2.ReadInt16()));
                    var _data = br2.ReadBytes((int)(br2.BaseStream.Length - br2.BaseStream.Position));
                    T msg = Deserialize<T>(_data);
                    return msg;
                }
            }
        }
        /// <summary>
        /// Older layout: no sender key copy and no inner recipient, so the decompressed bytes are
        /// the serialized object directly.
        /// </summary>
        public static T ReceiveMessage_v0<T>(byte[] data, X509Certificate2 recipient, out X509Certificate2 sender) {
            using (var br = new BinaryReader(new MemoryStream(data))) {
                byte version = br.ReadByte();
                sender = new X509Certificate2(br.ReadBytes(br.ReadInt16()));
                var signature = br.ReadBytes(br.ReadInt16());
                var encryptionKeyEncryptedRecipient = br.ReadBytes(br.ReadInt16());
                var msgEncryptedAES = br.ReadBytes((int)(br.BaseStream.Length - br.BaseStream.Position));
                var encryptionKey = DecryptWithPrivateKeyRSA(encryptionKeyEncryptedRecipient, recipient);
                var msgEncryptedAESDecrypted = DecryptAES(msgEncryptedAES, encryptionKey);
                var msgData = Decompress(msgEncryptedAESDecrypted);
                if (!VerifyData(msgData, signature, sender))
                    throw new CryptographicException("Message signature is not valid, version=" + version);
                CertificateStore.VerifyCert(sender, X509VerificationFlags.IgnoreNotTimeValid);
                T msg = Deserialize<T>(msgData);
                return msg;
            }
        }

        #endregion
        #region CMS messaging
        /// <summary>
        /// Produces an enveloped message whose content is an opaque signed CMS that embeds the data
        /// and the signer's end certificate.
        /// </summary>
        public static byte[] SendMessageCms(byte[] messageBytes, X509Certificate2 sender, X509Certificate2 recipient) {
            // Restarts the shared stopwatch, discarding any measurements other callers had
            // recorded.
            StopwatchStart();
            // signatures X509NoneType = 0,X509EndCertOnly = 1,X509ExcludeRoot = 2,X509WholeChain = 3,
            var signed = GetSignedCms(messageBytes, sender, X509IncludeOption.EndCertOnly);
            StopwatchNow("GetSignedEnvelopedCms");
            // Encryption runs after signing, so the signature stays hidden inside the envelope.
            var encrypted = Crypto.EncryptEnvelopedCms(signed, recipient);
            StopwatchNow("EncryptEnvelopedCms");
            Console.WriteLine("data length " + messageBytes.Length + " signed length " + signed.Length + " encrypted length " + encrypted.Length);
            StopwatchPrint();
            return encrypted;
        }

        /// <summary>
        /// Inverse of SendMessageCms; returns only the signed content and discards the signer and
        /// signing time.
        /// </summary>
        public static byte[] ReceiveMessageCms(byte[] encryptedData, X509Certificate2 recipient) {
            StopwatchStart();
            var decrypted = obvaRel.Crypto.Cms.DecryptEnvelopedCmsWindows(encryptedData, recipient);
            StopwatchNow("DecryptEnvelopedCms");
            X509Certificate2 sender;
            DateTime signingTime;
            // Throws if the signature is invalid or the signer does not chain to an embedded root.
            var verified = GetDataFromSignedCms(decrypted, out sender, out signingTime);
            StopwatchNow("GetDataFromSignedEnvelopedCms");
            StopwatchPrint();
            return verified;
        }
        /// <summary>
        /// Expects an ASN.1 sequence with at least three elements whose third is an octet string;
        /// otherwise the parse fails.
        /// </summary>
        public static byte[] GetSignedContentIdentifier(byte[] receipt) {
            Org.BouncyCastle.Asn1.Asn1Sequence seq = Org.BouncyCastle.Asn1.Asn1Sequence.GetInstance(receipt);
            // The third element (index 2) is the identifier taken from the receipt.
            var octet = Org.BouncyCastle.Asn1.Asn1OctetString.GetInstance(seq[2]);
            return octet.GetOctets();
        }
        /// <param name="signedContentIdentifier">From client signed mime message. To get it use GetSignedContentIdentifier() method.</param>
        /// <param name="receiptToEmails">up to 16 recipients</param>
        /// <returns>ASN.1 encoded data representing disposition type and notification recipients</returns>
        public static byte[] CreateReceiptRequest(byte[] signedContentIdentifier, params string[] receiptToEmails) {
            // reference http://tools.ietf.org/html/rfc2634
            // reference https://tools.ietf.org/html/rfc3618

            if (receiptToEmails.Length > 16)
                throw new ArgumentException("Receipt receiptToEmails.Length must be <16.");
            // Builds SEQUENCE { OCTET STRING id, [0] INTEGER 0, SEQUENCE OF SEQUENCE OF
            // GeneralName }; the length check above allows up to 16 addresses inclusive.
            var final = new Asn1EncodableVector();
            final.Add(new DerOctetString(signedContentIdentifier));
            // false selects implicit tagging, so the integer is written with tag [0] in place of
            // its universal tag.
            final.Add(new DerTaggedObject(false, 0, new DerInteger(0)));
            var o1v = new Asn1EncodableVector();
            // Each address gets its own one-element sequence; for two addresses the last field
            // holds two such sequences.
            foreach (var receiptToEmail in receiptToEmails) {
                var o2v = new Asn1EncodableVector();
                var emailGn = new GeneralName(GeneralName.Rfc822Name, receiptToEmail);
                o2v.Add(emailGn);
                o1v.Add(new DerSequence(o2v));
            }
            final.Add(new DerSequence(o1v));
            return new DerSequence(final).GetEncoded();
        }

        /// <summary>
        /// Must run before ComputeSignature, because signed attributes are covered by the
        /// signature.
        /// </summary>
        public static void AddReceiptRequest(CmsSigner cmsSigner, byte[] signedContentIdentifier, params string[] receiptToEmails) {
            var oidString = "1.2.840.113549.1.9.16.2.1";
            Oid oid = new Oid(oidString);
            cmsSigner.SignedAttributes.Add(new Pkcs9AttributeObject(oid,
                Crypto.CreateReceiptRequest(signedContentIdentifier, receiptToEmails)));
        }

        /// <summary>
        /// Detached signing: the content is not embedded, so a verifier must supply the same
        /// message bytes.
        /// </summary>
        public static byte[] GetSignedCmsDetached(byte[] messageBytes, X509Certificate2[] signingCertificates, byte[] signedContentIdentifier = null, string receiptToEmail = null) {
            var envelope = new SignedCms(new ContentInfo(messageBytes), true);

            foreach (var signingCertificate in signingCertificates) {
                var signer = new CmsSigner(SubjectIdentifierType.IssuerAndSerialNumber, signingCertificate);
                signer.IncludeOption = X509IncludeOption.EndCertOnly;
                signer.SignedAttributes.Add(new Pkcs9SigningTime());
                // When an identifier is given, every signer gets the same receipt request;
                // receiptToEmail becomes a one-element address list.
                if (signedContentIdentifier != null) {
                    AddReceiptRequest(signer, signedContentIdentifier, receiptToEmail);
                }
                // Each call adds another signer to the same envelope; true suppresses any
                // interactive certificate prompt.
                envelope.ComputeSignature(signer, true);
            }
            return envelope.Encode();
        }

        /// <summary>
        /// Single-signer form of the overload above, with identical attributes.
        /// </summary>
        public static byte[] GetSignedCmsDetached(byte[] messageBytes, X509Certificate2 signingCertificate, byte[] signedContentIdentifier = null, string receiptToEmail = null) {
            var envelope = new SignedCms(new ContentInfo(messageBytes), true);

            var signer = new CmsSigner(SubjectIdentifierType.IssuerAndSerialNumber, signingCertificate);
            signer.IncludeOption = X509IncludeOption.EndCertOnly;
            signer.SignedAttributes.Add(new Pkcs9SigningTime());
            if (signedContentIdentifier != null) {
                AddReceiptRequest(signer, signedContentIdentifier, receiptToEmail);
            }
            envelope.ComputeSignature(signer, true);

            return envelope.Encode();
        }
        /// <summary>
        /// messageBytes must be the exact content that was signed, since the encoded CMS does not
        /// carry it.
        /// </summary>
        public static void VerifySignedCmsDetached(byte[] messageBytes, byte[] encodedCms, out X509Certificate2 signer, out DateTime signingTime) {
            var envelope = new SignedCms(new ContentInfo(messageBytes), true);

            envelope.Decode(encodedCms);
            // true checks the signatures only, without building or validating the certificate
            // chain.
            envelope.CheckSignature(true);
            // Only the first signer is reported even when the CMS has several.
            signer = envelope.SignerInfos[0].Certificate;

            signingTime = GetSigningTime(envelope);
        }

        /// <summary>
        /// Get CMS (P7Z)
        /// </summary>
        public static byte[] GetSignedCms(byte[] messageBytes, X509Certificate2 signingCertificate, X509IncludeOption icnludeOption = X509IncludeOption.EndCertOnly) {
            // false embeds the content, unlike the detached variants.
            var envelope = new SignedCms(new ContentInfo(messageBytes), false);

            // Here the signer is identified by subject key identifier, while the detached variants
            // use issuer and serial number.
            var signer = new CmsSigner(SubjectIdentifierType.SubjectKeyIdentifier, signingCertificate);
            signer.IncludeOption = icnludeOption;
            // timestamp signature
            signer.SignedAttributes.Add(new Pkcs9SigningTime());
            // sign and "close" the envelope (message can't be modified then)
            envelope.ComputeSignature(signer, true);

            return envelope.Encode();
        }
        /// <summary>
        /// Falls back to the current local time when no signing-time attribute exists; if several
        /// exist, the last one wins.
        /// </summary>
        private static DateTime GetSigningTime(SignedCms signedCms) {
            // read signing time attribute
            DateTime signingTime = DateTime.Now;
            string oidOfPkcs9SigningTime = new Pkcs9SigningTime().Oid.Value;
            // Only the first signer's attributes are searched.
            foreach (var cao in signedCms.SignerInfos[0].SignedAttributes) {
                if (cao.Oid.Value == oidOfPkcs9SigningTime)
                    signingTime = (cao.Values[0] as Pkcs9SigningTime).SigningTime.ToLocalTime(); // local it to local time zone (it uses UTC)
            }
            return signingTime;
        }

        /// <summary>
        /// Gets content and signer info from CMS of type SignedData
        /// </summary>
        public static byte[] GetDataFromSignedCms(byte[] encodedMsg, out X509Certificate2 signer, out DateTime signingTime) {
            // Decoding without content info takes the content embedded in the CMS.
            var envelope = new SignedCms();
            envelope.Decode(encodedMsg);
            X509Certificate2Collection rootCertificates = new X509Certificate2Collection();
            rootCertificates.AddRange(CertificateStore.GetEmbeddedRootCerts());
            // Supplies the embedded roots as extra certificates and checks signatures only; trust
            // is decided by the chain check below.
            envelope.CheckSignature(rootCertificates, true);
            signer = envelope.SignerInfos[0].Certificate;
            // When the CMS carries no signer certificate, the first embedded root is taken as the
            // signer; with no embedded roots this indexing throws.
            if (signer == null)
                signer = rootCertificates[0];
            // Chain building uses only the embedded roots and the CMS certificates, skips
            // revocation, and tolerates an untrusted root so the thumbprint test below can decide.
            var chain = new X509Chain();
            chain.ChainPolicy.ExtraStore.AddRange(rootCertificates);
            chain.ChainPolicy.ExtraStore.AddRange(envelope.Certificates);
            chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
            chain.ChainPolicy.VerificationFlags = X509VerificationFlags.AllowUnknownCertificateAuthority;
            // The top element of the built chain must match an embedded root by thumbprint; a
            // chain to any other root is rejected.
            if (!chain.Build(signer) || rootCertificates.Find(X509FindType.FindByThumbprint, chain.ChainElements[chain.ChainElements.Count - 1].Certificate.Thumbprint, false).Count == 0)
                throw new CryptographicException("Signer certificate does not chain to an embedded root certificate.");
            signingTime = GetSigningTime(envelope);
            return envelope.ContentInfo.Content;
        }

        /// <summary>
        /// (P7M)
        /// </summary>
        public static byte[] EncryptEnvelopedCms(byte[] content, params X509Certificate2[] recipients) {
            var contentInfo = new ContentInfo(content);
            // Content is encrypted with the DES-EDE3-CBC algorithm named by this OID.
            var envelope = new EnvelopedCms(contentInfo, new System.Security.Cryptography.Pkcs.AlgorithmIdentifier(new Oid("1.2.840.113549.3.7", "DES-EDE3-CBC")));
            var collection = new CmsRecipientCollection();
            // Every certificate becomes a separate recipient identified by subject key identifier,
            // and any one of them can decrypt.
            foreach (var recipient in recipients) {
                var r = new CmsRecipient(SubjectIdentifierType.SubjectKeyIdentifier, recipient);
                collection.Add(r);
            }
            envelope.Encrypt(collection);
            return envelope.Encode();
        }
        #endregion
        #region Compress/decompress
        /// <summary>
        /// Raw deflate with no header; Decompress must read the same format.
        /// </summary>
        public static byte[] Compress(byte[] data) {
            using (var ms = new MemoryStream()) {
                using (var ds = new DeflateStream(ms, CompressionMode.Compress)) {
                    ds.Write(data, 0, data.Length);
                    // Closing flushes the final compressed block; it also closes ms, but ToArray
                    // still works on a closed MemoryStream.
                    ds.Close();
                }
                return ms.ToArray();
            }
        }
        public static byte[] Decompress(byte[] data) {
            using (var ms = new MemoryStream(data)) {
                using (var ds = new DeflateStream(ms, CompressionMode.Decompress)) {
                    using (var ms2 = new MemoryStream()) {
                        byte[] buffer = new byte[1024];
                        int count = 0;
                        // Copies decompressed bytes in 1024-byte chunks until Read returns 0 at
                        // end of stream.
                        while ((count = ds.Read(buffer, 0, buffer.Length)) > 0)
                            ms2.Write(buffer, 0, count);
                        return ms2.ToArray();
                    }
                }
            }
        }
        #endregion

        #region Ecrypt/decrypt
        /// <summary>
        /// Expects IV followed by ciphertext, as written by EncryptAES; the key length sets the AES
        /// key size.
        /// </summary>
        public static byte[] DecryptAES(byte[] cipherBytes, byte[] key) {
            using (var myRijndael = new RijndaelManaged {
                Key = key
            }) {
                // The IV length equals the block size, 16 bytes by default; shorter input makes
                // Array.Copy throw.
                var iv = new byte[myRijndael.IV.Length];
                Array.Copy(cipherBytes, iv, iv.Length);
                myRijndael.IV = iv;
                using (var ms = new MemoryStream()) {
                    // Disposing the CryptoStream flushes the final block and removes padding
                    // before ms is read.
                    using (var cs = new CryptoStream(ms, myRijndael.CreateDecryptor(), CryptoStreamMode.Write)) {
                        cs.Write(cipherBytes, myRijndael.IV.Length, cipherBytes.Length - myRijndael.IV.Length);
                    }
                    return ms.ToArray();
                }
            }
        }
        /// <summary>
        /// Returns IV plus ciphertext; e.g. 100 bytes pad to 112, plus a 16-byte IV gives 128
        /// bytes, and keySize 256 gives a 32-byte key.
        /// </summary>
        public static byte[] EncryptAES(byte[] clearBytes, out byte[] key, int keySize = 256) {
            using (var myRijndael = new RijndaelManaged {
                KeySize = keySize
            }) {
                myRijndael.GenerateKey();
                myRijndael.GenerateIV();
                key = myRijndael.Key;
                using (var ms = new MemoryStream()) {
                    using (var cs = new CryptoStream(ms, myRijndael.CreateEncryptor(), CryptoStreamMode.Write)) {
                        // The IV is written straight to ms, ahead of any ciphertext, so DecryptAES
                        // can find it at the front.
                        ms.Write(myRijndael.IV, 0, myRijndael.IV.Length);
                        cs.Write(clearBytes, 0, clearBytes.Length);
                    }
                    return ms.ToArray();
                }
            }
        }
        /// <summary>
        /// Assigning Key after KeySize resets the key size to the key's own length, so keySize has
        /// no lasting effect here.
        /// </summary>
        public static byte[] EncryptAES(byte[] clearBytes, byte[] key, int keySize = 256) {
            using (var myRijndael = new RijndaelManaged {
                KeySize = keySize
            }) {
                myRijndael.GenerateIV();
                myRijndael.Key = key;
                using (var ms = new MemoryStream()) {
                    using (var cs = new CryptoStream(ms, myRijndael.CreateEncryptor(), CryptoStreamMode.Write)) {
                        ms.Write(myRijndael.IV, 0, myRijndael.IV.Length);
                        cs.Write(clearBytes, 0, clearBytes.Length);
                    }
                    return ms.ToArray();
                }
            }
        }

        /// <summary>
        /// The certificate's private key must be an RSACryptoServiceProvider, otherwise rsa is null
        /// and Decrypt throws; true selects OAEP padding.
        /// </summary>
        public static byte[] DecryptWithPrivateKeyRSA(byte[] cipherBytes, X509Certificate2 cert) {
            RSACryptoServiceProvider rsa = cert.PrivateKey as RSACryptoServiceProvider;
            // OAEP here must match EncryptWithPublicKeyRSA, which also passes true.
            return rsa.Decrypt(cipherBytes, true);
        }
        public static byte[] EncryptWithPublicKeyRSA(byte[] clearBytes, X509Certificate2 cert) {
            RSACryptoServiceProvider rsa = cert.PublicKey.Key as RSACryptoServiceProvider;
            return rsa.Encrypt(clearBytes, true);
        }
        #endregion
        /// <summary>
        /// A Guid string is 36 characters with four dashes, so the code is 32 lower-case hex
        /// characters.
        /// </summary>
        public static string GenerateRandomCode() {
            var code = Guid.NewGuid().ToString().Replace("-", "");
            return code;
        }
        #region Signature
        /// <summary>
        /// Generate SHA & RSA Sign
        /// </summary>
        public static byte[] Sign(byte[] data, X509Certificate2 cert) {
            // Signing needs the private key; only the public key is needed by VerifyData.
            if (cert.PrivateKey == null)
                throw new Exception("Private key not present.");
            // Produces an RSA signature over the SHA-1 hash of data, which VerifyData checks with
            // the same hash.
            return (cert.PrivateKey as RSACryptoServiceProvider).SignData(data, new SHA1Managed());
        }

        /// <summary>
        /// Verify RSA signature with the certificate's public key
        /// </summary>
        public static bool VerifyData(byte[] data, byte[] signature, X509Certificate2 cert) {
            // Returns false on mismatch instead of throwing; a key that is not an
            // RSACryptoServiceProvider causes a NullReferenceException.
            return (cert.PublicKey.Key as RSACryptoServiceProvider).VerifyData(data, new SHA1Managed(), signature);
        }
        #endregion
        /// <summary>
        /// The object graph must be marked serializable for BinaryFormatter.
        /// </summary>
        public static byte[] Serialize(object o) {
            using (var ms = new MemoryStream()) {
                var bf = new BinaryFormatter();
                bf.Serialize(ms, o);
                return ms.ToArray();
            }
        }
        public static byte[] SerializeXml(object o) {
            using (var ms = new MemoryStream()) {
                // Uses the runtime type of o, so a derived object is written with its own members.
                var bf = new XmlSerializer(o.GetType());
                bf.Serialize(ms, o);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Throws InvalidCastException when the stored object is not a T.
        /// </summary>
        public static T Deserialize<T>(byte[] data) {
            using (var ms = new MemoryStream(data)) {
                var bf = new BinaryFormatter();
                return (T)bf.Deserialize(ms);
            }
        }
    }
}
