/*
 * Converts messages between the Zprava model and raw S/MIME email bytes in both directions. For
 * sending, ToMessageData either builds a receipt through ToReceipt or routes recipients and builds
 * a triple-wrapped SecureMailMessage in ToMailMessage, then serializes it with GetMailMessageData.
 * For receiving, FromMailMessage strips the optional outer signature, up to two encryption layers
 * and the inner signature. It then fills the Zprava from the MIME tree through ReadMime, unpacks
 * it, runs the registered MessageProcessors and picks Dasta info. FromMailMessageUnsecure reads
 * plain MIME with no cryptography. The Message-ID format written by GetMessageId is parsed back
 * from the References header when reading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Cpi.Net.SecureMail;
using obvaRel.Crypto;
using obvaRel.Email;
using obvaRel.Util;
using Org.BouncyCastle.Security;
using System.Reflection;
using System.Net.Mail;
using Dasta;
using MimeKit;
using System.Security.Cryptography.X509Certificates;
using obvaRel.Controls;

namespace fenbeLix
{
	public static class SmimeTransducer
	{
		/// <summary>
		/// Every processor here is called by FromMailMessage on each decoded regular message, after
		/// decompression and unpacking and before the receipt request, parent id and Dasta info are
		/// set. An exception from one processor is traced and the remaining processors still run.
		/// </summary>
		public static List<IMessageProcessor> MessageProcessors = new List<IMessageProcessor>();

		/// <summary>
		/// Set to false here and not reassigned anywhere in this class. FromMailMessage rejects a
		/// message without an outer multipart/signed layer only when this flag is true.
		/// </summary>
		static bool RequireTripleWrapped = false;
		/// <summary>
		/// When true, FromMailMessage rejects a message whose layer under the optional outer
		/// signature is not encrypted. With the initial false value, signed-only messages are
		/// accepted.
		/// </summary>
		static bool RequireEncrypted = false;

		/// <summary>
		/// Attachment name for the Dasta metadata that ToMailMessage adds to formal messages.
		/// ReadMime leaves an attachment with this name out of the attachments, and
		/// FindDastaBasicInfo gives a result with this path the highest score.
		/// </summary>
		[Obsolete]
		public const string DastaMetadataFilename = "dasta_metadata";

		/// <summary>
		/// Delivery and processing receipts go through ToReceipt, and every other type is
		/// serialized as a full S/MIME message. The bytes are also stored in zprava.RawMessage
		/// before being returned, so the caller and the model hold the same data.
		/// </summary>
		public static byte[] ToMessageData(this Zprava zprava, bool sendCopyToSelf = true)
		{
			byte[] ret = null;
            if (zprava.Typ == TypZpravy.PotvrzeniDoruceni || zprava.Typ == TypZpravy.PotvrzeniZpracovani)
                ret = ToReceipt(zprava, "[eZprava]");
            else
                ret = GetMailMessageData(ToMailMessage(zprava, "[eZprava]", sendCopyToSelf));

            zprava.RawMessage = ret;
            return ret;
		}

        static string GetMessageId(Guid id)
        {
            return "<" + id + "@ezprava>";
        }

        /// <summary>
        /// Builds a receipt email for an earlier message identified by ParentId, and throws when
        /// ParentId is missing. A processing receipt always gets a signed CMS receipt, because a
        /// SignedReceiptRequest is created for it here. A delivery receipt is signed only if the
        /// Zprava already carries a ReceiptRequest, and otherwise becomes an MDN.
        /// </summary>
        public static byte[] ToReceipt(Zprava z, string unsecureSubject = "[eZprava]")
        {
            if (!z.ParentId.HasValue)
                throw new Exception("ParentId is null");

            // Without a MessageId, the parent Guid's text is used, so the MDN and the In-Reply-To
            // value still point at the parent.
            if (z.MessageId == null)
                z.MessageId = "" + z.ParentId;

            byte[] receiptData = null;

            var recipientAddresses = z.Prijemci.Select(rcp => rcp.Email).ToArray();

            if (z.Typ == TypZpravy.PotvrzeniZpracovani)
            {
                // The request uses the parent Guid's 16 bytes as the signed content identifier,
                // which is the same value ToMailMessage puts into SignedContentIdentifier. The
                // digest and signature fields are zero-filled 256-byte arrays, and the content
                // type is the CMS id-data OID.
                z.ReceiptRequest = new SignedReceiptRequest(z.ParentId.Value.ToByteArray(), recipientAddresses)
                {
                    MsgSigDigest = new byte[256],
                    OriginatorSignatureValue = new byte[256],
                    ContentType = "1.2.840.113549.1.7.1"
                };
            }

            bool isSigned = z.ReceiptRequest != null;

            if (isSigned)
            {
                byte[] receiptCms = SignedReceipt.CreateReceiptCms(z.ReceiptRequest, z.Odesilatel.Cert);
                receiptData = MinimalSmime.CreateSignedReceipt(receiptCms);
            }
            else
            {
                // The MDN is addressed to the first recipient only, so an empty Prijemci list
                // throws an index error here.
                receiptData = MinimalSmime.CreateMdn(recipientAddresses[0], "<" + z.MessageId + ">");
            }

            // A subject of "S/MIME Receipt: " plus the plain subject is one of the two signals
            // FromMailMessage uses to take its receipt branch. The message's own Id becomes the
            // Message-ID, and the parent's id goes in the final header argument.
            byte[] rawMessage = InternetMessageFormat.CreateEmail(
                receiptData,
                (isSigned ? "S/MIME Receipt: " : "Receipt: ") + unsecureSubject,
                DateTime.Now,
                z.Odesilatel.Email,
                recipientAddresses,
                null,
                GetMessageId(z.Id),
                null,
                "<" + z.MessageId + ">");

            return rawMessage;
        }

        /// <summary>
        /// Used for the To and CC addresses. It differs from the private-key variant only in not
        /// passing the account certificate a second time.
        /// </summary>
        static SecureMailAddress ToSecureMailAddressWithoutPrivateKey(Ucet prijemce)
        {
            return new SecureMailAddress(prijemce.Email, prijemce.CN, prijemce.Cert) { PersonalDeliveryEncryptionCertificate = prijemce.PersonalDelivery };
        }

        /// <summary>
        /// Used only for From. It passes the sender's certificate twice to the SecureMailAddress
        /// constructor and carries over the personal-delivery certificate.
        /// </summary>
        static SecureMailAddress ToSecureMailAddressWithPrivateKey(Ucet odesilatel)
        {
            return new SecureMailAddress(odesilatel.Email, odesilatel.CN, odesilatel.Cert, odesilatel.Cert) { PersonalDeliveryEncryptionCertificate = odesilatel.PersonalDelivery };
        }

		/// <summary>
		/// This method rewrites the recipient list of the Zprava passed in, and compresses it if it
		/// isn't already, before building the message. Callers therefore see the routed recipients
		/// and the compressed state afterwards.
		/// </summary>
		public static MailMessage ToMailMessage(Zprava zprava, string unsecureSubject = "[eZprava]", bool sendCopyToSelf = true)
		{
			// The recipients are copied to an array first because the loop below clears and
			// refills the same collection.
			var recipients = zprava.Prijemci.ToArray();
			zprava.Prijemci.Clear();
			foreach (var rcp in recipients) {
				// Each recipient's ICP is routed and then looked up in the account directory. A
				// RedirectTo is followed for one step only, and the original PersonalDelivery
				// value is copied onto whichever account is kept.
				var routedIcp = AccountDirectory.RouteIcp (rcp.Icp);
				var rcp2 = AccountDirectory.Instance.GetUcetByIcp (routedIcp, true);
                if (rcp2.RedirectTo != null)
                    rcp2 = rcp2.RedirectTo;
                rcp2.PersonalDelivery = rcp.PersonalDelivery;
				zprava.Prijemci.Add (rcp2);
			}

            if (!zprava.IsCompressed)
                zprava.Compress(null, false);

            var odesilatelCert = zprava.Odesilatel.Cert;
            var prijemceCert = zprava.Prijemce.Cert;

            // Informal messages show their category as the subject, while formal ones show only
            // the generic subject. Personal delivery is switched on if any recipient has a
            // personal-delivery certificate. The signed receipt is requested back to the sender,
            // and its content identifier is the message Id, which FromMailMessage turns back into
            // z.Id.
            var mail = new SecureMailMessage() {
                From = ToSecureMailAddressWithPrivateKey(zprava.Odesilatel),
                Subject = zprava.JeNeformalni ? zprava.Kategorie : unsecureSubject,
                Body = zprava.Html,
                IsBodyHtml = true,
                IsTripleWrapped = true,
                PersonalDelivery = zprava.Prijemci.Any(o => o.PersonalDelivery != null),
                RequestSignedReceipt = true,
                SignedContentIdentifier = zprava.Id.ToByteArray(),
                ReceiptToEmails = new[] { zprava.Odesilatel.Email }
            };

			mail.Headers.Add ("User-Agent", "eZprava");

			// Only the single Prijemce is put in To. The sender is added to CC by default, so a
			// copy encrypted for the sender comes back to the sender's account.
			mail.To.Add (ToSecureMailAddressWithoutPrivateKey(zprava.Prijemce));

            if (sendCopyToSelf)
                mail.CC.Add(ToSecureMailAddressWithoutPrivateKey(zprava.Odesilatel));

            foreach (var prilohaZpravy in zprava.Prilohy)
            {
                var mimeType = obvaRel.Util.MimeTypes.GetMimeTypeFromPath(prilohaZpravy.Nazev);
                // The MIME type from the file name decides the transfer encoding. A type
                // containing "text", such as text/plain, gets quoted-printable, while an unknown
                // name (null type) or a binary type gets Base64.
                var transferEncoding = (mimeType ?? "").Contains("text") ? SecureTransferEncoding.QuotedPrintable : SecureTransferEncoding.Base64;
                mail.Attachments.Add(new SecureAttachment(prilohaZpravy.Data, prilohaZpravy.Nazev) { TransferEncoding = transferEncoding });
            }

			if (!zprava.JeNeformalni)
			{
				// Metadata is added only to formal messages that have no attachment already
				// recognised as valid Dasta.
				if (!(zprava.Prilohy.Any(p => Dasta.DastaReader.IsValidDasta(p.Data, p.Nazev))))
				{
					// Html is set to null only while ToDasta3 runs, so the metadata does not carry
					// the body, and it is restored right after.
					var temp = zprava.Html;
					zprava.Html = null; //don't add html to dasta metadata - size
					mail.Attachments.Add(new SecureAttachment(zprava.ToDasta3(), DastaMetadataFilename));
					zprava.Html = temp;
				}
			}

            mail.Headers.Add("Message-ID", GetMessageId(zprava.Id));

            if (zprava.ParentId.HasValue)
                mail.Headers.Add("References", GetMessageId(zprava.ParentId.Value));

            var ret = (MailMessage)mail;

            return ret;
		}

        /// <summary>
        /// Serializes a MailMessage to its raw bytes without sending it. It first removes
        /// diacritics from the subject, which changes the message object passed in.
        /// </summary>
        public static byte[] GetMailMessageData(MailMessage message)
        {
            // MailWriter is internal to the System.Net assembly, so it is looked up by name
            // through reflection. A null result selects the pickup-directory path below.
            var smtpAssembly = typeof(SmtpClient).Assembly;
            var mailWriterType = smtpAssembly.GetType("System.Net.Mail.MailWriter");

            message.Subject = StringUtil.RemoveDiacritics(message.Subject);

            // Mono's System.Net.Mail has no MailWriter: SmtpClient writes the message into a pickup folder
            if (mailWriterType == null)
            {
                // A fresh, uniquely named temp directory means the single file SmtpClient writes
                // there is the message. The directory is deleted in finally whether or not sending
                // succeeds.
                var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
                try
                {
                    new SmtpClient { DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory, PickupDirectoryLocation = dir }.Send(message);
                    return File.ReadAllBytes(Directory.GetFiles(dir)[0]);
                }
                finally
                {
                    Directory.Delete(dir, true);
                }
            }

            using (var fs = new MemoryStream())
            {
                // The non-public MailWriter constructor takes the target Stream, so everything
                // written lands in the MemoryStream.
                var ctor = mailWriterType.GetConstructor(BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(Stream) }, null);
                var mailWriter = ctor.Invoke(new object[] { fs });

                var sendMethod = typeof(MailMessage).GetMethod("Send", BindingFlags.Instance | BindingFlags.NonPublic);
                // The internal Send method takes two or three arguments depending on the runtime.
                // If the two-argument call throws, the three-argument form is tried; if that also
                // throws, the exception reaches the caller.
                try
                {
                    sendMethod.Invoke(message, BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { mailWriter, true }, null);
                }
                catch
                {
                    sendMethod.Invoke(message, BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { mailWriter, true, true }, null);
                }

                return fs.ToArray();
            }
        }

        /// <summary>
        /// Reads a plain MIME email with no decryption or signature check. The Id comes from the
        /// first 16 bytes of the SHA-256 of the raw bytes, so identical input always gets the same
        /// Guid.
        /// </summary>
        public static Zprava FromMailMessageUnsecure(byte[] emailBytes)
        {
            var id = new Guid(DigestUtilities.CalculateDigest("SHA256", emailBytes).Take(16).ToArray());
            using (var ms = new MemoryStream(emailBytes))
            {
                var mime = MimeMessage.Load(ms);
                var to = new BindingList<Ucet>(mime.To.OfType<MailboxAddress>().Select(o => (Ucet)(new EmailovyUcet()
                    {
                        EmailAddress = o.Address,
                        EmailName = o.Name
                    })).ToList());
                // Only the first From mailbox is used. When none exists, a placeholder account
                // with "unknown" address and name is put in its place.
                EmailovyUcet from = mime.From.OfType<MailboxAddress>().Select(o => new EmailovyUcet()
                {
                    EmailAddress = o.Address,
                    EmailName = o.Name
                }).FirstOrDefault();
                if (from == null)
                   from = new EmailovyUcet() { EmailAddress="unknown", EmailName="unknown"};

                // The sent date is converted from the header's offset to local time, and the
                // delivery date is the moment of parsing.
                var decoded = new Zprava()
                {
                    Odesilatel = from,
                    Prijemci = to,
                    Typ = TypZpravy.Normalni,
                    DatumOdeslani = mime.Date.UtcDateTime.ToLocalTime(),
                    DatumDoruceni = DateTime.Now,
                    RawMessage = emailBytes,
                    Message = mime,
                    Kategorie = mime.Subject,
                };
                decoded.Id = id;
                ReadMime2(mime, decoded);
                return decoded;
            }
        }

        /// <summary>
        /// Decrypts message, validates signature, gets message info from Mime.
        /// Will process receipts too.
        /// </summary>
        /// <param name="emailBytes">Raw message bytes.</param>
        /// <param name="decryptionCert">Decryption cert, added to the account certificates.</param>
        /// <returns>Decrypted and decompressed zprava.</returns>
        public static Zprava FromMailMessage2(byte[] emailBytes, X509Certificate2 decryptionCert)
        {
            var accountCerts = AccountDirectory.Instance.AccountsAsArray.ToList();
            accountCerts.RemoveAll(c => c.Equals(decryptionCert));
            accountCerts = accountCerts.Union(new[] { decryptionCert }).ToList();
            return FromMailMessage(emailBytes, accountCerts.ToArray());
        }

        /// <summary>
        /// Returns at most the first 1000 bytes as ASCII text for exception messages. Non-ASCII
        /// bytes come out as '?'.
        /// </summary>
        static string GetDebugPlaintext(byte[] rawData)
        {
            var content = System.Text.Encoding.ASCII.GetString(rawData.Length > 1000 ? rawData.Take(1000).ToArray() : rawData);
            return content;
        }

        /// <summary>
        /// A multipart entity is narrowed to its first part that is either a receipt or encrypted.
        /// That part's signed CMS is verified, and the first signer's certificate and signing time
        /// are returned with the encapsulated receipt bytes.
        /// </summary>
        static byte[] ParseReceipt(MimeEntity m, out X509Certificate2 signer, out DateTime signingTime)
        {
            if (m is Multipart)
            {
                m = ((Multipart)m).FirstOrDefault(o => o.IsReceipt() || o.IsEncrypted());
            }

            byte[] signedData;
            var ssInfo = Cms.VerifySignedCms(m.GetDecoded(), out signedData)[0];

            signer = ssInfo.SigningCert;
            signingTime = ssInfo.SigningTime;

            return signedData;
        }

        /// <summary>
        /// Handles both signature forms. A multipart/signed body is checked as a detached signature
        /// over the signed part's raw bytes, because the signature covers those exact bytes. An
        /// opaque signed-data part is decoded, verified, and its encapsulated content parsed as a
        /// message whose body is returned. In both cases only the first signer's info comes back in
        /// si.
        /// </summary>
        static MimeEntity ParseMultipartSigned(MimeEntity m, out Cms.SignatureInfo si)
        {
            if (!m.IsMultipartSigned() && !m.IsSigned())
                throw new Exception("Expected 'multipart/signed' or 'application/pkcs7-mime; smime-type=signed-data', found " + m.ContentType + ".");

            var mp = m as Multipart;
            if (mp.IsMultipartSigned())
            {
                var signature = mp.FirstOrDefault(o => o.IsSignature());
                if (signature == null)
                    throw new Exception("Signature not found");

                var signedMime = mp.FirstOrDefault(o => !o.IsSignature());
                if (signedMime == null)
                    throw new Exception("Signed MIME not found");

                si = Cms.VerifySignedCmsDetached(signedMime.GetRawData(), signature.GetDecoded())[0];
                return signedMime;
            }

            var decoded = m.GetDecoded();
            byte[] signedData;
            si = Cms.VerifySignedCms(decoded, out signedData)[0];
            return MimeKitExtension.ParseMessage(signedData).Body;
        }

        /// <summary>
        /// Decodes an incoming S/MIME message or receipt with the given certificates. The argument
        /// checks run before the try block, so they throw directly. Any later exception is wrapped
        /// in InvalidMessageException together with the raw bytes.
        /// </summary>
        public static Zprava FromMailMessage(byte[] emailBytes, params X509Certificate2[] recipientCerts)
        {
            var watch = new Stopwatch();
            watch.Start();
            if (emailBytes == null)
                throw new ArgumentNullException("emailBytes");
            if (recipientCerts == null)
                throw new ArgumentNullException("recipientCerts");
            if (recipientCerts.Length == 0)
                throw new ArgumentException("Provide at least one recipient certificate.");

            var recipientCertsWithPrivateKey = recipientCerts.Where(c => c.HasPrivateKey);

            Zprava z;

            try
            {
                #region parse raw email

                var m3 = MimeKitExtension.ParseMessage(emailBytes);

                // When the outer email carries more than one attached message, the first attached
                // message is treated as the real one. Both outer and inner headers are traced.
                if (m3.BodyParts.Where(o => o is MessagePart).Count() > 1) //zprava 201611-5181-RQLQ-RTKR-9181-BC
                {
                    var attachedEmail = m3.BodyParts.OfType<MessagePart>().FirstOrDefault();
                    if (attachedEmail != null)
                    {
                        Trace.WriteLine("FromMailMessage: outter: MessageId=" + m3.MessageId + " From=" + m3.From + " To=" + m3.To + " Length=" + emailBytes.Length);
                        m3 = attachedEmail.Message;
                        Trace.WriteLine("FromMailMessage: inner MessageId=" + m3.MessageId + " From=" + m3.From + " To=" + m3.To + " Length=" + m3.GetRawData().Length);
                    }
                }

                #endregion

                // Receipts are recognised either by the subject prefix ToReceipt writes or by the
                // body type.
                if ((m3.Subject ?? "").Contains("S/MIME Receipt") || m3.Body.IsReceipt())
                {
                    #region S/MIME receipt

                    X509Certificate2 receiptSigner;
                    DateTime signingTime;
                    var rawReceipt = ParseReceipt(m3.Body, out receiptSigner, out signingTime);
                    var receiptContentId = Crypto.GetSignedContentIdentifier(rawReceipt);
                    // The signed content identifier is the original message's Id bytes. A value
                    // that isn't exactly 16 bytes makes the Guid constructor throw, and that ends
                    // up wrapped in InvalidMessageException.
                    var id = new Guid(receiptContentId);
                    var emailTo = m3.To.OfType<MailboxAddress>().First().Address;
                    // The receipt's own account is found by matching the certificate's e-mail name
                    // to the first To address. Certificates without a private key can match as
                    // well.
                    var receiptCert = recipientCerts.FirstOrDefault(c => 
                        c.GetNameInfo(X509NameType.EmailName, false) == emailTo); //v2013 searched only certificates with private keys, since v2016 public certs in account list as well.

                    if (receiptCert == null)
                        throw new Exception("Cert not found for receipt TO address: " + emailTo);

                    z = new Zprava()
                    {
                        Odesilatel = new Ucet(receiptSigner),
                        Prijemce = new Ucet(receiptCert),
                        Typ = receiptSigner.Equals(receiptCert) ? TypZpravy.PotvrzeniZpracovani : TypZpravy.PotvrzeniDoruceni,
                        ParentId = id,
                        DatumOdeslani = signingTime,
                        RawMessage = emailBytes
                    };
                    #endregion
                }
                else
                {
                    #region Regular S/MIME message

                    if (RequireTripleWrapped && !m3.Body.IsMultipartSigned())
                    {
                        throw new Exception("Expected S/MIME signed/encrypted/signed (triple wrapped) message, found:\r\n" + GetDebugPlaintext(m3.Body.GetDecoded()));
                    }

                    Cms.SignatureInfo outerSi = null;

                    // With an outer multipart/signed layer, its signed content is what may be
                    // encrypted, and outerSi holds the outer signer. Otherwise the body itself is
                    // examined.
                    var encrypted = m3.Body.IsMultipartSigned() ? ParseMultipartSigned(m3.Body, out outerSi) : m3.Body;

                    if (RequireEncrypted && !encrypted.IsEncrypted())
                        throw new Exception("Expected S/MIME encrypted message, found:\r\n" + GetDebugPlaintext(encrypted.GetDecoded()));

                    X509Certificate2[] encrypting = null;
                    X509Certificate2[] encrypting2 = null;
                    X509Certificate2 decrypting = null;
                    X509Certificate2 decrypting2 = null;
                    MimeEntity signed = null;
                    MimeEntity content = null;

                    Cms.SignatureInfo innerSi;
                    X509Certificate2 senderCert = null;

                    if (encrypted.IsEncrypted())
                    {
                        byte[] decSigned;
                        // The first envelope is decrypted with the given certificates. encrypting
                        // receives the envelope's certificates and decrypting the one that opened
                        // it.
                        decSigned = Cms.DecryptEnvelopedCms(encrypted.GetDecoded(), recipientCerts, out encrypting, out decrypting);
                        encrypting = encrypting.Distinct().ToArray();

                        signed = MimeKitExtension.ParseMessage(decSigned).Body;

                        // A second envelope inside the first is opened the same way. Its
                        // decrypting certificate later becomes the recipient's PersonalDelivery.
                        if (signed.IsEncrypted())
                        {
                            decSigned = Cms.DecryptEnvelopedCms(signed.GetDecoded(), recipientCerts, out encrypting2, out decrypting2);
                            encrypting2 = encrypting2.Distinct().ToArray();

                            signed = MimeKitExtension.ParseMessage(decSigned).Body;
                        }

                        content = ParseMultipartSigned(signed, out innerSi);

                        // In a triple-wrapped message, the inner and outer signatures must come
                        // from the same certificate.
                        if (outerSi != null && !innerSi.SigningCert.Equals(outerSi.SigningCert))
                            throw new Exception("Triple wrapping error: inner signer cert is different from outer signer cert. Inner: " + innerSi.SigningCert + "\r\nOuter" + outerSi.SigningCert);

                        senderCert = m3.Body.IsMultipartSigned() ? outerSi.SigningCert : innerSi.SigningCert;
                        // When the sender is the certificate that decrypted the message, the
                        // decrypting instance is kept in its place.
                        if (senderCert.Equals(decrypting))
                            senderCert = decrypting;
                    }
                    else if (outerSi != null) //havarijka
                    {
                        encrypting = new X509Certificate2[0];
                        signed = m3.Body;
                        innerSi = outerSi;
                        content = encrypted;
                        senderCert = outerSi.SigningCert;
                    }
                    else
                    {
                        Trace.WriteLine("FromMailMessage: unsigned message: " + StringUtil.TrimLength(System.Text.Encoding.ASCII.GetString(emailBytes), 400, false) + "\r\n(showing max 400 chars)");
                        throw new Exception("Message is not signed.");
                    }


                    z = new Zprava
                    {
                        Odesilatel = new Ucet(senderCert),
                        DatumOdeslani = innerSi.SigningTime,
                        RawMessage = emailBytes
                    };

                    // The certificate that decrypted the message becomes the recipient by default.
                    var decryptingToOwnAccountOrOwnKeys = decrypting;
                    // If the sender is one of the given certificates with a private key, the
                    // message is treated as sent from this account. The recipient then becomes the
                    // first envelope certificate without a private key here, and the status
                    // becomes Odeslano.
                    var decryptingToAccount = recipientCertsWithPrivateKey.FirstOrDefault(c => c.Equals(senderCert));

                    if (decryptingToAccount != null)
                    {
                        //decryption OK
                        var encryptingWithPublicKeysOnly = encrypting.Where(c => !c.HasPrivateKey);
                        if (encryptingWithPublicKeysOnly.Any())
                        {
                            decryptingToOwnAccountOrOwnKeys = encryptingWithPublicKeysOnly.First();
                            z.Stav = StavZpravy.Odeslano;
                        }
                    }

                    if (decryptingToOwnAccountOrOwnKeys != null)
                    {
                        z.Prijemce = new Ucet(decryptingToOwnAccountOrOwnKeys);
                        if (decrypting2 != null)
                        {
                            z.Prijemce.PersonalDelivery = decrypting2;
                        }
                    }

                    if (innerSi.ReceiptRequest != null)
                    {
                        // Only a 16-byte identifier, as written from Zprava.Id in ToMailMessage,
                        // replaces the Id. Any other length leaves it unchanged.
                        if (innerSi.ReceiptRequest.SignedContentIdentifier.Length == 16)
                            z.Id = new Guid(innerSi.ReceiptRequest.SignedContentIdentifier);
                    }

                    // The author is recorded only for messages with an outer signature, as the
                    // inner signer.
                    if (m3.Body.IsMultipartSigned())
                        z.Autor = innerSi.SigningCert;

                    ReadMime(content, z);

                    // Decompress and UnpackPdf each run before and after UnpackDasta. Each step is
                    // in its own try, so a failure is traced and the remaining steps still run.
                    try
                    {
                        z.Decompress(null, 0);
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine(z + ": " + ex);
                    }

                    try
                    {
                        z.UnpackPdf();
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine(z + ": " + ex);
                    }

                    try
                    {
                        z.UnpackDasta();
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine(z + ": " + ex);
                    }

                    try
                    {
                        z.UnpackPdf();
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine(z + ": " + ex);
                    }

                    try
                    {
                        z.Decompress(null, 0);
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine(z + ": " + ex);
                    }

                    foreach (var p in MessageProcessors)
                    {
                        try
                        {
                            p.ProcessMessage(z);
                        }
                        catch (Exception ex)
                        {
                            Trace.WriteLine(ex);
                        }
                    }

                    z.ReceiptRequest = innerSi.ReceiptRequest;

                    z.MessageId = m3.MessageId;
                    // MimeKit keeps references without angle brackets, so "guid@ezprava" gives the
                    // text before '@' as the parent Guid. A reference with no '@', or no Guid
                    // before it, throws inside the try and is only logged as a warning.
                    if (m3.References != null && m3.References.Count > 0)
                    {
                        var references = m3.References[0];
                        if (!string.IsNullOrEmpty(references))
                        {
                            try
                            {
                                z.ParentId = new Guid(references.Substring(0, references.IndexOf('@')));
                            }
                            catch (Exception ex)
                            {
                                Trace.TraceWarning("Error parsing ParentId: " + references + " " + ex);
                            }
                        }
                    }

                    var dbi = FindDastaBasicInfo(z);
                    if (dbi != null)
                        z.SetDbi(dbi);

                    #region Fill subject for non-dasta messages

                    if (z.JeNeformalni)
                    {
                        try
                        {
                            var m2 = m3.Subject ?? "";
                            // A leading bracketed tag is removed from the subject. "[eZprava]
                            // Hello" gives "Hello", "[eZprava]" gives an empty category, and a
                            // subject without ']' is kept unchanged.
                            if (m2.StartsWith("["))
                            {
                                var l = m2.IndexOf(']');

                                if (l != -1)
                                {
                                    if (l + 1 == m2.Length)
                                        m2 = "";
                                    else
                                        m2 = m2.Substring(l + 1).Trim();
                                }
                            }

                            z.Kategorie = m2;
                        }
                        catch (Exception ex)
                        {
                            Trace.WriteLine(z + ": " + ex);
                        }
                    }

                    #endregion Fill subject for non-dasta messages

                    // The signer's chain is verified with certificate expiry ignored, so messages
                    // signed with certificates that have since expired can still be read.
                    CertificateStore.VerifyCert(innerSi.SigningCert, X509VerificationFlags.IgnoreNotTimeValid);

                    // A signer missing from the account directory is only traced, and only while
                    // its certificate is still valid. Such a message is still accepted.
                    if (!AccountDirectory.Instance.AccountsAsArray.Contains(innerSi.SigningCert) && innerSi.SigningCert.NotAfter > DateTime.Now)
                    {
                        Trace.TraceError("Certificate not found in AccountDirectory: " + innerSi.SigningCert);
                    }

                    // RawMessageDecrypted keeps the outer From and To with the signed layer as the
                    // body. For an encrypted message that is the decrypted signed entity, and for
                    // a signed-only message the original body.
                    var unwrapped = new MimeMessage(m3.From, m3.To, z.Kategorie ?? "", signed);
                    z.RawMessageDecrypted = unwrapped.GetRawData();

                    if (z.RawMessageDecrypted == null)
                        throw new Exception();

                    watch.Stop();

                    Trace.WriteLine(watch.ElapsedMilliseconds + " ms SmimeTransducer.FromMailMessage: " + z);

                    #endregion
                }
            }
            catch (Exception ex)
            {
                throw new InvalidMessageException(emailBytes, ex);
            }

            return z;
        }

        /// <summary>
        /// Reads basic Dasta info from every attachment whose name ends in .xml,
        /// case-insensitively. Attachments that fail to parse are skipped without a trace, and null
        /// comes back when none succeed.
        /// </summary>
        static DastaBasicInfo FindDastaBasicInfo(Zprava z)
        {
            var basicInfos = new List<DastaBasicInfo>();

            foreach (var priloha in z.Prilohy)
            {
                if ((priloha.Nazev ?? "").ToLower().EndsWith(".xml"))
                {
                    try
                    {
                        basicInfos.Add(Dasta.DastaReader.ReadBasicInfo(priloha.Data, priloha.Nazev));
                    }
                    catch
                    {
                    }
                }
            }

            DastaBasicInfo ret;
            if (basicInfos.Count == 0)
                ret = null;
            else if (basicInfos.Count == 1)
                ret = basicInfos[0];
            else
            {
                //prefer the metadata attachment, then files marked _EZPRAVA_, then the newest result
                ret = basicInfos.Select(o => new { Score = o.Path == DastaMetadataFilename ? 3 : (o.Path ?? "").Contains("_EZPRAVA_") ? 2 : 1, Dbi = o }).ToArray()
                    .OrderByDescending(o => o.Score)
                    .ThenByDescending(o => o.Dbi.DatumVysledku ?? DateTime.Now).ToArray()
                    .Select(o => o.Dbi).ToArray()
                    .FirstOrDefault();
            }

            return ret;
        }

        /// <summary>
        /// Used for the unsecured path. The HTML body is preferred, with the text body as fallback.
        /// Attachments are the union of all MIME parts without Content-Id that have content plus
        /// MimeKit's attachment list, with duplicates removed.
        /// </summary>
        static void ReadMime2(MimeMessage m, Zprava z)
        {
            z.Html = m.HtmlBody ?? m.TextBody;

            foreach (var attachment in m.BodyParts.OfType<MimePart>().Where(o => o.ContentId == null && o.Content != null).Union(m.Attachments).Distinct())
            {
                using (var ms = new MemoryStream())
                {
                    var part = attachment as MimePart;
                    // A MessagePart is an attached email and is stored as its whole serialized
                    // message.
                    var email = attachment as MessagePart;
                    if (part != null)
                        part.Content.DecodeTo(ms);
                    else
                        email.Message.WriteTo(ms);

                    var data = ms.ToArray();
                    var filename = part != null ? part.FileName : email.ContentDisposition.FileName;
                    // Parts without a file name, such as the plain body text, are not added as
                    // attachments.
                    if (!string.IsNullOrEmpty(filename))
                        z.PridatPrilohu(new Zprava.Priloha() { Nazev = filename, Data = data });
                }
            }
        }

        /// <summary>
        /// Walks the decrypted MIME tree recursively. Named parts become attachments, with the
        /// Dasta metadata part left out. The first text part becomes Html, later text parts go to
        /// AlternativeHtml, and nested multiparts are walked in turn.
        /// </summary>
        static void ReadMime(MimeEntity mime, Zprava z)
        {
            var mp = mime as Multipart;
            if (mp != null)
            {
                var attachments = mp.OfType<MimePart>();

                foreach (var e in mp)
                {
                    var p = e as MimePart;
                    var tp = e as TextPart;
                    // The file name is checked before the text-part test, so a named text part is
                    // stored as an attachment and not as body text.
                    if (p != null && p.FileName != null)
                    {
                        if (p.FileName != DastaMetadataFilename)
                        {
                            z.PridatPrilohu(new Zprava.Priloha() { Data = e.GetDecoded(), Nazev = p.FileName });
                        }
                    }
                    else if (tp != null)
                    {
                        var html = tp.GetHtml();
                        if (string.IsNullOrEmpty(z.Html))
                            z.Html = html;
                        else
                            z.AlternativeHtml.Add(html);
                    }
                    else
                    {
                        if (e is Multipart)
                            ReadMime(e, z);
                        else
                        {
                            // Non-text parts without a file name are not stored. They are only
                            // traced together with their parent's raw data.
                            System.Diagnostics.Trace.WriteLine("Unprocessed part (neither attachment nor text) in:\r\n" + System.Text.Encoding.ASCII.GetString(mime.GetRawData()));
                        }
                    }
                }
            }
            else
            {
                // A single non-multipart entity is taken as the body text.
                var tp = mime as TextPart;
                z.Html = tp.GetHtml();
            }
        }
	}
}
