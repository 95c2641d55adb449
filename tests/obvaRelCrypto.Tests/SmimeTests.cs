/*
 * Tests MinimalSmime's MIME builders and signed receipts by parsing their output with MimeKit and
 * checking the parts with Cms. Parse loads bytes into a MimeEntity, Decoded returns a part's body
 * with its transfer encoding removed, and Written serialises an entity. The receipt tests take a
 * receipt request from a signature, build a receipt for it signed by Bob and verify it against the
 * request. They also show that a receipt made for other content fails.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using MimeKit;
using MimeKit.Cryptography;
using obvaRel.Crypto;
using Xunit;

namespace obvaRelCrypto.Tests
{
    public class SmimeTests
    {
        /// <summary>
        /// Text part used as the signed, encrypted and mixed content throughout.
        /// </summary>
        static readonly byte[] Content = MinimalSmime.CreateMime(Encoding.UTF8.GetBytes("Dobrý den"), "text/plain; charset=utf-8");

        static MimeEntity Parse(byte[] mime)
        {
            return MimeEntity.Load(new MemoryStream(mime));
        }

        static byte[] Decoded(MimeEntity entity)
        {
            var ms = new MemoryStream();
            ((MimePart)entity).Content.DecodeTo(ms);
            return ms.ToArray();
        }

        static byte[] Written(MimeEntity entity)
        {
            var ms = new MemoryStream();
            var options = FormatOptions.Default.Clone();
            // CRLF line ends let the written part be compared byte for byte with Content.
            options.NewLineFormat = NewLineFormat.Dos;
            entity.WriteTo(options, ms);
            return ms.ToArray();
        }

        [Fact]
        public void Builders_GiveMimeThatParsesBack()
        {
            var text = (TextPart)Parse(Content);
            Assert.Equal("Dobrý den", text.Text);

            // The last two arguments become the receipt request's signed content identifier and
            // receipt address, as the next test shows.
            var signed = Assert.IsType<MultipartSigned>(Parse(MinimalSmime.CreateMultipartSigned(Content, TestCerts.Alice, new byte[] { 1, 2 }, "alice@localhost")));
            Assert.Equal("application/pkcs7-signature", signed.ContentType.Parameters["protocol"]);
            Assert.Equal(Content, Written(signed[0]));
            // The signature part is verified detached against Content itself, which is valid
            // because the first part was just shown to equal Content.
            var si = Cms.VerifySignedCmsDetached(Content, Decoded(signed[1])).Single();
            Assert.Equal(TestCerts.Alice.Thumbprint, si.SigningCert.Thumbprint);

            var encrypted = Assert.IsType<ApplicationPkcs7Mime>(Parse(MinimalSmime.CreateEncryptedMime(Content, TestCerts.Bob)));
            Assert.Equal(SecureMimeType.EnvelopedData, encrypted.SecureMimeType);
            Assert.Equal(Content, Cms.DecryptEnvelopedCms(Decoded(encrypted), TestCerts.Bob));

            var compressed = Assert.IsType<ApplicationPkcs7Mime>(Parse(MinimalSmime.CreateCompressedMime("Komprimováno")));
            Assert.Equal(SecureMimeType.CompressedData, compressed.SecureMimeType);
            Assert.Equal("Komprimováno", Encoding.UTF8.GetString(Cms.DecompressedEnvelopedCms(Decoded(compressed))));

            // The values 0 to 299 cast to byte run through all 256 byte values and then 0 to 43
            // again.
            var data = Enumerable.Range(0, 300).Select(i => (byte)i).ToArray();
            var mixed = Assert.IsType<Multipart>(Parse(MinimalSmime.CreateMultipartMixed(Content, MinimalSmime.CreateAttachmentMime(data, "data.bin"))));
            var attachment = (MimePart)mixed[1];
            Assert.Equal("data.bin", attachment.FileName);
            Assert.True(attachment.IsAttachment);
            Assert.Equal(data, Decoded(attachment));

            var report = Assert.IsType<MultipartReport>(Parse(MinimalSmime.CreateMdn("bob@localhost", "<id1@localhost>")));
            var mdn = Assert.IsType<MessageDispositionNotification>(report[0]);
            Assert.Equal("rfc822;bob@localhost", mdn.Fields["Final-Recipient"]);
            Assert.Equal("<id1@localhost>", mdn.Fields["Original-Message-ID"]);
        }

        [Fact]
        public void SignedReceiptRequest_IsAnsweredByAMatchingSignedReceipt()
        {
            // A new GUID as the signed content identifier, which must come back unchanged in the
            // request.
            var sci = Guid.NewGuid().ToByteArray();
            var signed = (MultipartSigned)Parse(MinimalSmime.CreateMultipartSigned(Content, TestCerts.Alice, sci, "alice@localhost"));
            var request = Cms.VerifySignedCmsDetached(Content, Decoded(signed[1])).Single().ReceiptRequest;
            Assert.Equal(sci, request.SignedContentIdentifier);
            Assert.Equal(new[] { "alice@localhost" }, request.ReceiptsTo);

            var receiptMime = Parse(MinimalSmime.CreateSignedReceipt(SignedReceipt.CreateReceiptCms(request, TestCerts.Bob)));
            Assert.Equal("signed-receipt", receiptMime.ContentType.Parameters["smime-type"]);
            var si = Cms.VerifySignedCms(Decoded(receiptMime), out byte[] receiptBytes).Single();
            Assert.Equal(TestCerts.Bob.Thumbprint, si.SigningCert.Thumbprint);
            // The receipt's signed MsgSigDigest attribute must equal the digest held in the
            // request.
            Assert.Equal(request.MsgSigDigest, Org.BouncyCastle.Asn1.Asn1OctetString.GetInstance(si.SignedAttributes.Single(a => a.Oid == SignedReceiptCommon.IdAaMsgSigDigest).Values[0]).GetOctets());
            var receipt = SignedReceipt.ParseDer(receiptBytes);
            // Verify throws on a mismatch; returning normally means the receipt matches.
            request.Verify(receipt);
        }

        [Fact]
        public void ReceiptForAnotherMessage_FailsVerification()
        {
            // Both requests have the same identifier and address; only the signed content differs.
            var first = Cms.VerifySignedCms(Cms.GetSignedCms(Content, new Cms.SignatureInfo { SigningCert = TestCerts.Alice, ReceiptRequest = new SignedReceiptRequest(new byte[] { 1 }, "a@localhost") }), out byte[] _).Single().ReceiptRequest;
            var second = Cms.VerifySignedCms(Cms.GetSignedCms(Encoding.ASCII.GetBytes("other"), new Cms.SignatureInfo { SigningCert = TestCerts.Alice, ReceiptRequest = new SignedReceiptRequest(new byte[] { 1 }, "a@localhost") }), out byte[] _).Single().ReceiptRequest;
            // The receipt is made for the second request, so verifying it against the first fails
            // on the originator signature value.
            Cms.VerifySignedCms(SignedReceipt.CreateReceiptCms(second, TestCerts.Bob), out byte[] receiptBytes);
            var ex = Assert.Throws<Exception>(() => first.Verify(SignedReceipt.ParseDer(receiptBytes)));
            Assert.StartsWith("OriginatorSignatureValue mismatch", ex.Message);
        }
    }
}
