// Stand-in for Cpi.Net.SecureMail (not served), written from its callers in fenbeLix:
// a mail whose body and attachments are signed (with a signed-receipt request), encrypted for the
// recipients and, triple-wrapped, signed again. The conversion to System.Net.Mail.MailMessage does
// the S/MIME work through MimeKit (BouncyCastle) and hands the outermost entity over as the
// message's only view.
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net.Mail;
using MimeKit;
using MimeKit.Cryptography;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.X509;
using CmsAttribute = Org.BouncyCastle.Asn1.Cms.Attribute;
using AttributeTable = Org.BouncyCastle.Asn1.Cms.AttributeTable;

namespace Cpi.Net.SecureMail
{
    public class SecureMailMessage
    {
        const string IdAaReceiptRequest = "1.2.840.113549.1.9.16.2.1";

        public SecureMailAddress From { get; set; }
        public List<SecureMailAddress> To { get; } = new List<SecureMailAddress>();
        public List<SecureMailAddress> CC { get; } = new List<SecureMailAddress>();
        public NameValueCollection Headers { get; } = new NameValueCollection();
        public List<SecureAttachment> Attachments { get; } = new List<SecureAttachment>();
        public string Subject { get; set; }
        public string Body { get; set; }
        public bool IsBodyHtml { get; set; }
        public bool IsTripleWrapped { get; set; }
        /// <summary>Adds the second envelope for the recipients' personal delivery certificates.</summary>
        public bool PersonalDelivery { get; set; }
        public bool RequestSignedReceipt { get; set; }
        public byte[] SignedContentIdentifier { get; set; }
        public string[] ReceiptToEmails { get; set; }

        CmsSigner GetSigner(bool inner)
        {
            var signer = new CmsSigner(From.SigningCertificate, SubjectIdentifierType.IssuerAndSerialNumber) { DigestAlgorithm = DigestAlgorithm.Sha256 };
            if (inner && RequestSignedReceipt)
            {
                // ReceiptRequest (RFC 2634): content identifier, receipts from all, receipts to each address
                var receiptsTo = ReceiptToEmails.Select(e => (Asn1Encodable)new DerSequence(new GeneralName(GeneralName.Rfc822Name, e))).ToArray();
                var request = new DerSequence(new DerOctetString(SignedContentIdentifier), new DerTaggedObject(false, 0, new DerInteger(0)), new DerSequence(receiptsTo));
                var attributes = new Asn1EncodableVector(new CmsAttribute(new DerObjectIdentifier(IdAaReceiptRequest), new DerSet(request)));
                signer.SignedAttributes = new AttributeTable(attributes);
            }
            return signer;
        }

        static CmsRecipientCollection GetRecipients(IEnumerable<System.Security.Cryptography.X509Certificates.X509Certificate2> certs)
        {
            var recipients = new CmsRecipientCollection();
            foreach (var c in certs.Distinct())
                recipients.Add(new CmsRecipient(c, SubjectIdentifierType.SubjectKeyIdentifier));
            return recipients;
        }

        MimeEntity GetContent()
        {
            var mixed = new Multipart("mixed");
            mixed.Add(new TextPart(IsBodyHtml ? "html" : "plain") { Text = Body ?? "" });
            foreach (var a in Attachments)
                mixed.Add(new MimePart("application", "octet-stream")
                {
                    Content = new MimeContent(new MemoryStream(a.Data)),
                    ContentDisposition = new ContentDisposition(ContentDisposition.Attachment),
                    FileName = a.Name,
                    ContentTransferEncoding = a.TransferEncoding == SecureTransferEncoding.QuotedPrintable ? ContentEncoding.QuotedPrintable : ContentEncoding.Base64
                });
            return mixed;
        }

        public static explicit operator MailMessage(SecureMailMessage m)
        {
            var recipients = m.To.Concat(m.CC).ToList();
            using (var ctx = new TemporarySecureMimeContext())
            {
                MimeEntity entity = MultipartSigned.Create(ctx, m.GetSigner(true), m.GetContent());
                if (m.PersonalDelivery)
                    entity = ApplicationPkcs7Mime.Encrypt(ctx, GetRecipients(recipients.Select(r => r.PersonalDeliveryEncryptionCertificate ?? r.EncryptionCertificate)), entity);
                entity = ApplicationPkcs7Mime.Encrypt(ctx, GetRecipients(recipients.Select(r => r.EncryptionCertificate)), entity);
                if (m.IsTripleWrapped)
                    entity = MultipartSigned.Create(ctx, m.GetSigner(false), entity);

                var mail = new MailMessage { From = new MailAddress(m.From.Address, m.From.DisplayName), Subject = m.Subject };
                foreach (var r in m.To) mail.To.Add(new MailAddress(r.Address, r.DisplayName));
                foreach (var r in m.CC) mail.CC.Add(new MailAddress(r.Address, r.DisplayName));
                mail.Headers.Add(m.Headers);

                var type = new System.Net.Mime.ContentType(entity.ContentType.MimeType);
                foreach (var p in entity.ContentType.Parameters)
                    type.Parameters[p.Name] = p.Value;
                var body = new MemoryStream();
                var part = entity as MimePart;
                if (part != null)
                    part.Content.DecodeTo(body);
                else
                    entity.WriteTo(new FormatOptions { NewLineFormat = NewLineFormat.Dos }, body, true);
                body.Position = 0;
                var view = new AlternateView(body, type)
                {
                    TransferEncoding = part != null ? System.Net.Mime.TransferEncoding.Base64 : System.Net.Mime.TransferEncoding.SevenBit
                };
                mail.AlternateViews.Add(view);
                return mail;
            }
        }
    }
}
