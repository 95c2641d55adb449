/*
 * MimeKit helpers for S/MIME handling. They parse raw mail, classify a part as detached signature,
 * signed receipt, opaque signed data or encrypted data, extract decoded or raw bytes, and build
 * simple HTML messages.
 */
using System.IO;
using MimeKit;

namespace fenbeLix
{
    public static class MimeKitExtension
    {
        public static MimeMessage ParseMessage(byte[] emailBytes)
        {
            using (var ms = new MemoryStream(emailBytes)) { return MimeMessage.Load(ms); }
        }

        public static bool IsSignature(this MimeEntity part)
        {
            return part.ContentType.MimeType == "application/x-pkcs7-signature" || part.ContentType.MimeType == "application/pkcs7-signature" || part.ContentType.Name == "smime.p7s";
        }

        public static bool IsReceipt(this MimeEntity part)
        {
            return part.ContentType.Parameters["smime-type"] == "signed-receipt";
        }

        public static bool IsEncrypted(this MimeEntity part)
        {
            // Content of the pkcs7-mime kind counts as encrypted only when its smime-type is not
            // signed-data. The two predicates therefore never both return true for one part.
            return (part.ContentType.MimeType == "application/x-pkcs7-mime" || part.ContentType.MimeType == "application/pkcs7-mime" || part.ContentType.Name == "smime.p7m") && !part.IsSigned();
        }

        public static bool IsSigned(this MimeEntity part)
        {
            return (part.ContentType.MimeType == "application/x-pkcs7-mime" || part.ContentType.MimeType == "application/pkcs7-mime" || part.ContentType.Name == "smime.p7m") && part.ContentType.Parameters["smime-type"] == "signed-data";
        }

        public static bool IsMultipartSigned(this MimeEntity part)
        {
            return part.ContentType.MimeType == "multipart/signed";
        }

        public static byte[] GetDecoded(this MimeEntity part)
        {
            // Returns the content without its transfer encoding. The cast throws
            // InvalidCastException for a multipart entity.
            using (var ms = new MemoryStream()) { ((MimePart) part).Content.DecodeTo(ms); return ms.ToArray(); }
        }

        public static byte[] GetRawData(this MimeEntity part)
        {
            // Bytes as serialized, with headers and transfer encoding, unlike GetDecoded. Lines end
            // in CRLF as in the mail, also where the platform's new line is LF.
            var options = FormatOptions.Default.Clone();
            options.NewLineFormat = NewLineFormat.Dos;
            using (var ms = new MemoryStream()) { part.WriteTo(options, ms); return ms.ToArray(); }
        }

        public static byte[] GetRawData(this MimeMessage msg)
        {
            // Unlike the MimeEntity overload, this uses MimeKit's default format options without
            // forcing CRLF line endings.
            using (var ms = new MemoryStream()) { msg.WriteTo(ms); return ms.ToArray(); }
        }

        public static MimeMessage GetMimeMessage(string emailFrom, string[] emailsTo, string subject, string body)
        {
            var mm = new MimeMessage();
            // The address is used as both the display name and the mailbox.
            mm.From.Add(new MailboxAddress(emailFrom, emailFrom));
            foreach (var a in emailsTo)
                mm.To.Add(new MailboxAddress(a, a));
            mm.Subject = subject;
            var p = new TextPart("html") { Text = body };                        
            mm.Body = p;
            return mm;
        }

        public static byte[] GetRawData(string emailFrom, string[] emailsTo, string subject, string body)
        {
            return GetRawData(GetMimeMessage(emailFrom, emailsTo, subject, body));
        }

        public static string GetHtml(this TextPart part)
        {
            // Plain text is converted through HtmlUtil, and any other text subtype is returned
            // unchanged.
            return part.IsPlain ? obvaRel.Util.HtmlUtil.TextToHtml(part.Text) : part.Text;
        }
    }
}
