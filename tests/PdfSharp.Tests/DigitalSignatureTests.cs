/*
 * Tests PDF signing and signature reading in DigitalSignature, using a one-page PDF and the
 * generated signer from TestPdf. The tests check that signer data reads back and that a changed
 * byte in a signed range makes reading throw. They also check that a time stamp covers the bytes
 * outside the signature contents and that overlapping byte ranges are refused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using obvaRel.Crypto;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Tsp;
using Xunit;

namespace PdfSharp.Tests
{
    public class DigitalSignatureTests
    {
        [Fact]
        public void Sign_ThenSignerInfosAndCertsAreReadBack()
        {
            var signed = DigitalSignature.Sign(TestPdf.OnePage(), TestPdf.Signer);

            var info = DigitalSignature.GetSignerInfos(signed).Single();
            Assert.Equal(TestPdf.Signer.Thumbprint, info.SigningCert.Thumbprint);
            Assert.Equal(TestPdf.Signer.Thumbprint, DigitalSignature.GetSignerCerts(signed).Single().Thumbprint);
        }

        [Fact]
        public void ChangedByteInASignedRange_FailsVerification()
        {
            var signed = DigitalSignature.Sign(TestPdf.OnePage(), TestPdf.Signer);
            var pos = Array.LastIndexOf(signed, (byte)'%');  // in "%%EOF", inside the second range
            signed[pos] = (byte)'#';

            // Reading signer infos checks the signature, so the altered byte makes the call throw
            // instead of returning a result.
            Assert.Throws<Cms.InvalidSignatureException>(() => DigitalSignature.GetSignerInfos(signed));
        }

        /// <summary>Needs the time-stamp authority of .ci/hosts/tsa.sh (TsaUrl in App.config).</summary>
        [Fact]
        public void AddTimestamp_StampsTheBytesOutsideContents()
        {
            var stamped = DigitalSignature.AddTimestamp(TestPdf.OnePage(), new TsaClient());

            var tokens = new List<TimeStampToken>();
            // For each signature, the callback gets the signed bytes and the CMS blob. Here the
            // blob is a time-stamp token whose message imprint must be the SHA-256 of those bytes.
            DigitalSignature.ParseSignatures(stamped, (data, cms) =>
            {
                var token = new TimeStampToken(new CmsSignedData(cms));
                // The TSA certificate is the one in the token that matches its signer id; Single
                // requires exactly one such certificate.
                var tsaCert = token.GetCertificates("Collection").GetMatches(token.SignerID).Cast<Org.BouncyCastle.X509.X509Certificate>().Single();
                token.Validate(tsaCert);
                Assert.Equal(SHA256.Create().ComputeHash(data), token.TimeStampInfo.GetMessageImprintDigest());
                tokens.Add(token);
            });
            Assert.Single(tokens);
        }

        [Fact]
        public void VerifySignatureOverRange_RejectsRangesThatOverlap()
        {
            var data = new byte[100];
            // Taken as offset/length pairs, the first range covers bytes 0 to 49 and the second
            // starts at 40, inside the first.
            var ex = Assert.Throws<Exception>(() => DigitalSignature.VerifySignatureOverRange(data, null, new[] { 0, 50, 40, 10 }, (d, c) => { }));
            Assert.Contains("Invalid byte range", ex.Message);
        }
    }
}
