/*
 * Builds raw MIME entities as byte arrays for S/MIME messages. These include single-part entities
 * wrapping a detached signature, compressed data, enveloped data or a signed receipt, plus
 * multipart signed, mixed and disposition-notification reports. Every builder ends in CreateMime,
 * which writes CRLF-terminated ASCII headers and a blank line, then transfer-encodes the body and
 * folds it. Multipart bodies are assembled by CreateMultipartMime from parts that are already
 * complete MIME entities, joined with a fresh GUID boundary. They then pass through CreateMime
 * with an identity encoding, which leaves their bytes unchanged. The cryptographic payloads come
 * from the Cms class.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using obvaRel.Util;
using Org.BouncyCastle.X509.Store;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Utilities.IO;

namespace obvaRel.Crypto
{
    public class MinimalSmime
    {
        /// <summary>
        /// Text is turned into UTF-8 first, so non-ASCII characters survive; the base64 result is
        /// pure ASCII.
        /// </summary>
        private static byte[] ToBase64(string txt)
        {
            return Encoding.ASCII.GetBytes(Convert.ToBase64String(Encoding.UTF8.GetBytes(txt)));
        }
        private static byte[] ToBase64(byte[] data)
        {
            return Encoding.ASCII.GetBytes(Convert.ToBase64String(data));
        }
        /// <summary>
        /// The quoted-printable output is later left unfolded by CreateMime, so any line limits
        /// come from StringUtil's encoder alone.
        /// </summary>
        private static byte[] ToQuotedPrintable(byte[] data)
        {
            return Encoding.ASCII.GetBytes(StringUtil.EncodeQuotedPrintable(data));
        }
        /// <summary>
        /// MIME requires that base64 and quoted-printable lines are no more than 76 characters, and that lines are CRLF-terminated.
        /// This method folds the specified byte array so that the line length is constrained to the specified maximum.
        /// </summary>
        private static byte[] Fold(byte[] buff, int lineLength = 78)
        {
            byte[] b = Encoding.ASCII.GetBytes("\r\n");

            // First pass drops every CRLF pair, so existing breaks don't count toward line length;
            // a lone CR or LF is kept as data.
            byte[] unfolded = new byte[buff.Length];
            int unfoldedLength = 0;
            for (int i = 0; i < buff.Length; i++)
            {
                if (buff[i] == '\r' && i + 1 < buff.Length && buff[i + 1] == '\n')
                    i++;
                else
                    unfolded[unfoldedLength++] = buff[i];
            }

            // Sized for the worst case of one CRLF per full line plus one spare. For example, 160
            // bytes at 78 allocates (2+1)*2+160 = 166, while only 164 are used because breaks fall
            // after bytes 78 and 156.
            byte[] folded = new byte[(unfoldedLength / lineLength + 1) * b.Length + unfoldedLength];
            int fLength = 0;
            for (int i = 0; i < unfoldedLength; i++)
            {
                folded[fLength++] = unfolded[i];
                // A CRLF follows every lineLength-th byte, so a body whose length is an exact
                // multiple ends with a CRLF, and a partial last line has none.
                if ((i + 1) % lineLength == 0)
                {
                    folded[fLength++] = (byte)'\r';
                    folded[fLength++] = (byte)'\n';
                }
            }
            // Trims the unused slack left by the worst-case allocation.
            Array.Resize(ref folded, fLength);

            return folded;
        }
        private static void Write(MemoryStream ms, byte[] buff)
        {
            ms.Write(buff, 0, buff.Length);
        }
        private static void Write(MemoryStream ms, string s)
        {
            Write(ms, Encoding.ASCII.GetBytes(s));
        }
        /// <summary>
        /// A null transfer encoding omits that header and leaves the content raw. Encodings other
        /// than base64 and quoted-printable, such as 7bit, are named in the header but the content
        /// is not transformed.
        /// </summary>
        public static byte[] CreateMime(byte[] content, string contentType, string contentTransferEncoding = "base64", string contentDisposition = null, bool fold = true)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                string mimeHeader = "Content-Type: " + contentType + "\r\n";
                if (contentTransferEncoding != null)
                    mimeHeader += "Content-Transfer-Encoding: " + contentTransferEncoding + "\r\n";
                if (contentDisposition != null)
                    mimeHeader += "Content-Disposition: " + contentDisposition + "\r\n";
                mimeHeader += "\r\n";
                byte[] mimeHeaderBytes = Encoding.ASCII.GetBytes(mimeHeader);
                Write(ms, mimeHeaderBytes);

                if (contentTransferEncoding == "base64")
                    content = ToBase64(content);
                else if (contentTransferEncoding == "quoted-printable")
                    content = ToQuotedPrintable(content);

                // Multipart bodies are never folded, because reflowing would strip the CRLFs
                // around boundaries and part headers. Non-multipart 7bit content is still unfolded
                // and refolded when fold is true, which is why CreateMdn passes false.
                if (fold && contentTransferEncoding != "quoted-printable" && !contentType.Contains("multipart/"))
                    content = Fold(content);

                Write(ms, content);

                return ms.ToArray();
            }
        }
        public static byte[] CreateAttachmentMime(byte[] data, string filename = "test.txt", string contentType = "application/octet-stream", string encoding = "base64")
        {
            // The extension lookup runs only if the caller explicitly passes a null contentType,
            // since the default is non-null.
            return CreateMime(data, contentType ?? MimeTypes.GetMimeTypeByExtension(Path.GetExtension(filename)), encoding, "attachment; filename=\"" + filename + "\"");
        }
        public static byte[] CreateSignatureMime(byte[] mimeToBeSigned, X509Certificate2[] certs, byte[] signedContentIdentifier, string receiptToEmail, string encoding = "base64")
        {
            // The detached signature covers exactly the bytes of mimeToBeSigned; the single
            // receipt address is wrapped in an array.
            byte[] signature = Cms.GetSignedCmsDetached(mimeToBeSigned, certs, signedContentIdentifier, new string[] { receiptToEmail });
            return CreateMime(signature, "application/pkcs7-signature; name=\"smime.p7s\"", encoding, "attachment; filename=\"smime.p7s\"");
        }
        public static byte[] CreateCompressedMime(string mimeToBeCompressed)
        {
            // The string is UTF-8 encoded before compression, so non-ASCII text is carried as
            // multibyte sequences.
            byte[] compressed = Cms.CompressedEnvelopedCms(Encoding.UTF8.GetBytes(mimeToBeCompressed));
            return CreateMime(compressed, "application/pkcs7-mime; name=\"smime.p7z\"; smime-type=\"compressed-data\"", "base64", "attachment; filename=\"smime.p7z\"");
        }
        public static byte[] CreateEncryptedMime(byte[] mimeToBeEncrypted, X509Certificate2 cert)
        {
            return CreateEncryptedMime(mimeToBeEncrypted, new X509Certificate2[] { cert });
        }
        public static byte[] CreateEncryptedMime(byte[] mimeToBeEncrypted, X509Certificate2[] certs)
        {
            // One enveloped structure is produced for all recipient certificates together.
            byte[] encrypted = Cms.EncryptEnvelopedCms(mimeToBeEncrypted, certs);
            return CreateMime(encrypted, "application/pkcs7-mime; name=\"smime.p7m\"; smime-type=\"enveloped-data\"", "base64", "attachment; filename=\"smime.p7m\"");
        }

        private static byte[] CreateMultipartMime(string subtype, string encoding, params byte[][] mimeParts)
        {
            // A new GUID per call keeps the boundary unique per message and makes it very unlikely
            // to occur inside any part.
            string boundary = Guid.NewGuid().ToString();
            // Multipart bodies must not be transfer-encoded, so only identity encodings are
            // accepted; the check runs before anything is written.
            if (encoding != "7bit" && encoding != "8bit" && encoding != "binary")
                throw new ArgumentException("Invalid encoding");
            using (MemoryStream ms = new MemoryStream())
            {
                // Each part is preceded by a delimiter line and followed by CRLF, which belongs to
                // the next delimiter; the closing delimiter gets no trailing CRLF.
                foreach (byte[] mimePart in mimeParts)
                {
                    Write(ms, "--" + boundary + "\r\n");
                    Write(ms, mimePart);
                    Write(ms, "\r\n");
                }
                Write(ms, "--" + boundary + "--");

                string contentType = "multipart/" + subtype + "; boundary=\"" + boundary + "\"";
                // Because contentType contains "multipart/", CreateMime skips folding here and the
                // identity encoding leaves the bytes untouched.
                return CreateMime(ms.ToArray(), contentType, encoding);
            }
        }

        public static byte[] CreateMultipartSigned(byte[] mimeToBeSigned, X509Certificate2 cert, byte[] signedContentIdentifier, string receiptToEmail, string encoding = "7bit", string signatureEncoding = "base64")
        {
            return CreateMultipartSigned(mimeToBeSigned, new X509Certificate2[] { cert }, signedContentIdentifier, receiptToEmail, encoding, signatureEncoding);
        }
        public static byte[] CreateMultipartSigned(byte[] mimeToBeSigned, X509Certificate2[] certs, byte[] signedContentIdentifier, string receiptToEmail, string encoding = "7bit", string signatureEncoding = "base64")
        {
            // The protocol and micalg parameters are carried inside the subtype string, which is
            // appended after "multipart/".
            string protocol = "signed; protocol=\"application/pkcs7-signature\"; micalg=sha1";
            // The signature is computed over the same mimeToBeSigned bytes that are then embedded
            // unchanged as the first part, so the signed bytes and the transmitted part match.
            byte[] signature = CreateSignatureMime(mimeToBeSigned, certs, signedContentIdentifier, receiptToEmail, signatureEncoding);
            return CreateMultipartMime(protocol, encoding, mimeToBeSigned, signature);
        }
        public static byte[] CreateMultipartMixed(params byte[][] mimes)
        {
            return CreateMultipartMime("mixed", "7bit", mimes);
        }

        public static byte[] CreateSignedReceipt(byte[] cms)
        {
            // The signed receipt is wrapped as a base64 single part with no Content-Disposition
            // header.
            return CreateMime(cms, "application/pkcs7-mime; smime-type=signed-receipt; name=\"smime.p7m\"", "base64");
        }
        public static byte[] CreateMdn(string finalRecipient, string originalMessageId)
        {
            string mdn = "Final-Recipient: rfc822;" + finalRecipient + "\r\n" +
                         "Original-Message-ID: " + originalMessageId + "\r\n" +
                         "Disposition: processed\r\n";
            // fold is false so the three notification fields keep their own CRLFs instead of being
            // merged into one folded run.
            byte[] mim = CreateMime(Encoding.ASCII.GetBytes(mdn), "message/disposition-notification", "7bit", null, false);
            // The notification entity becomes the only part of a multipart/report.
            return CreateMultipartMime("report; report-type=disposition-notification", "7bit", mim);
        }
    }
}
