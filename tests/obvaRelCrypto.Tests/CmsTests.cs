/*
 * Tests Cms signing, verification, unsigned-attribute editing, encryption and compression on
 * in-memory data. Alice acts as signer and Bob as recipient. Each test builds input with one Cms
 * method and checks it with the matching reverse method. Failure cases cover tampered content, a
 * signer whose certificate is not embedded, and a missing decryption key.
 */
using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using obvaRel.Crypto;
using Xunit;

namespace obvaRelCrypto.Tests
{
    public class CmsTests
    {
        static readonly byte[] Data = Encoding.UTF8.GetBytes("Zpráva k podpisu");

        [Fact]
        public void SignAttachedAndDetached_VerifiesSignerAndSigningTime()
        {
            var signed = Cms.GetSignedCms(Data, TestCerts.Alice);
            // VerifySignedCms returns one entry per signer and hands back the attached content
            // through out; exactly one signer is expected.
            var si = Cms.VerifySignedCms(signed, out byte[] content).Single();
            Assert.Equal(Data, content);
            Assert.Equal(TestCerts.Alice.Thumbprint, si.SigningCert.Thumbprint);
            // The signing time is checked against the local clock, allowing five minutes either
            // way.
            Assert.InRange(si.SigningTime, DateTime.Now.AddMinutes(-5), DateTime.Now.AddMinutes(5));
            Assert.Equal("2.16.840.1.101.3.4.2.1", si.HashAlgorithmId);

            var detached = Cms.GetSignedCmsDetached(Data, TestCerts.Alice);
            var sd = Cms.VerifySignedCmsDetached(Data, detached).Single();
            Assert.Equal(TestCerts.Alice.Thumbprint, sd.SigningCert.Thumbprint);
        }

        [Fact]
        public void TamperedContentIsRefused()
        {
            var detached = Cms.GetSignedCmsDetached(Data, TestCerts.Alice);
            var tampered = (byte[])Data.Clone();
            // Flipping the low bit of the first byte is enough to break the detached signature;
            // the exception still names Alice's certificate.
            tampered[0] ^= 1;
            var ex = Assert.Throws<Cms.InvalidSignatureException>(() => Cms.VerifySignedCmsDetached(tampered, detached));
            Assert.Equal(TestCerts.Alice.Thumbprint, ex.Cert.Thumbprint);
        }

        [Fact]
        public void SignerWithoutEmbeddedCert_IsFoundOnlyAmongPossibleSigners()
        {
            var signed = Cms.GetSignedCms(Data, new Cms.SignatureInfo { SigningCert = TestCerts.Alice, IncludeCert = false });
            // With no embedded certificate and no candidates the signer cannot be found. Passing
            // Bob and Alice as possible signers lets it match Alice.
            Assert.Throws<Exception>(() => Cms.VerifySignedCms(signed, out byte[] _));
            var si = Cms.VerifySignedCms(signed, out byte[] content, new X509Certificate2(TestCerts.Bob.RawData), new X509Certificate2(TestCerts.Alice.RawData)).Single();
            Assert.Equal(TestCerts.Alice.Thumbprint, si.SigningCert.Thumbprint);
        }

        [Fact]
        public void UnsignedAttributes_AreAddedAndRemovedWithoutBreakingTheSignature()
        {
            var oid = new Org.BouncyCastle.Asn1.DerObjectIdentifier("1.2.3.4.5");
            var signed = Cms.GetSignedCms(Data, TestCerts.Alice);
            // Unsigned attributes are outside the signed data, so adding one leaves the signature
            // valid.
            var withAttr = Cms.AddUnsignedAttribute(signed, oid, new Org.BouncyCastle.Asn1.DerUtf8String("x"));
            var si = Cms.VerifySignedCms(withAttr, out byte[] _).Single();
            Assert.Contains(si.UnsignedAttributes, a => a.Oid == "1.2.3.4.5");

            var removed = Cms.RemoveUnsignedAttribute(withAttr, oid);
            Assert.Empty(Cms.VerifySignedCms(removed, out byte[] _).Single().UnsignedAttributes);
            // The result equals Cms.Normalize of the original signature, not necessarily its
            // original bytes.
            Assert.Equal(Cms.Normalize(signed), removed);
        }

        [Fact]
        public void EncryptForRecipient_DecryptsWithItsKeyAndReportsRecipients()
        {
            var encrypted = Cms.EncryptEnvelopedCms(Data, new X509Certificate2(TestCerts.Bob.RawData));
            Assert.Equal(Data, Cms.DecryptEnvelopedCms(encrypted, TestCerts.Bob));

            // With several keys offered, actual lists the recipients found in the envelope (only
            // Bob here) and used names the certificate whose key worked.
            var plain = Cms.DecryptEnvelopedCms(encrypted, new[] { TestCerts.Alice, TestCerts.Bob }, out var actual, out var used);
            Assert.Equal(Data, plain);
            Assert.Equal(TestCerts.Bob.Thumbprint, used.Thumbprint);
            Assert.Equal(new[] { TestCerts.Bob.Thumbprint }, actual.Select(c => c.Thumbprint));
        }

        [Fact]
        public void DecryptWithoutRecipientKey_Fails()
        {
            var encrypted = Cms.EncryptEnvelopedCms(Data, TestCerts.Bob);
            // Alice's key matches no recipient of the envelope, so decryption throws.
            var ex = Assert.Throws<Exception>(() => Cms.DecryptEnvelopedCms(encrypted, new[] { TestCerts.Alice }));
            Assert.StartsWith("Decryption key not found.", ex.Message);
        }

        [Fact]
        public void CompressAndDecompress()
        {
            var data = Encoding.ASCII.GetBytes(new string('a', 10000));
            var compressed = Cms.CompressedEnvelopedCms(data);
            // Ten thousand copies of the same byte compress to under 1000 bytes.
            Assert.True(compressed.Length < 1000);
            Assert.Equal(data, Cms.DecompressedEnvelopedCms(compressed));
        }
    }
}
