/*
 * Tests TsaClient against a live time-stamp authority in three cases: a token embedded in a CMS
 * signature, a stamp over raw data, and a request the authority refuses.
 */
using System;
using System.Linq;
using System.Text;
using obvaRel.Crypto;
using Org.BouncyCastle.Asn1.Nist;
using Org.BouncyCastle.Tsp;
using Xunit;

namespace obvaRelCrypto.Tests
{
    /// <summary>Needs the time-stamp authority of .ci/hosts/tsa.sh; its URL is the TsaUrl setting in App.config.</summary>
    public class TimeStampTests
    {
        [Fact]
        public void AddTimestampToCms_EmbedsAValidTokenOverTheSignature()
        {
            // The stamped CMS must still verify, with exactly one signer that carries exactly one
            // token.
            var signed = Cms.GetSignedCms(Encoding.ASCII.GetBytes("data"), TestCerts.Alice);
            var stamped = Cms.AddTimestampToCms(new TsaClient(), signed);

            var si = Cms.VerifySignedCms(stamped, out byte[] content).Single();
            var token = si.TimeStamps.Single();
            // Finds the authority's certificate inside the token by the token's signer ID. Single
            // fails if the token holds no match or more than one.
            var tsaCert = token.GetCertificates("Collection").GetMatches(token.SignerID).Cast<Org.BouncyCastle.X509.X509Certificate>().Single();
            token.Validate(tsaCert);
            // The imprint is the SHA-256 of the signature value, not of the content, so the token
            // covers the signature field.
            Assert.Equal(Cms.GetSha256(Cms.GetSignatureField(signed)), token.TimeStampInfo.GetMessageImprintDigest());
            // GenTime is converted to local time to compare with SigningTime and DateTime.Now. The
            // window runs from 5 minutes before signing to 5 minutes after now, which tolerates a
            // clock difference between the test machine and the authority.
            Assert.InRange(token.TimeStampInfo.GenTime.ToLocalTime(), si.SigningTime.AddMinutes(-5), DateTime.Now.AddMinutes(5));
            Assert.Single(Cms.GetTimestamps(stamped));
        }

        [Fact]
        public void GetTimestampForData_StampsTheDataHash()
        {
            var data = Encoding.ASCII.GetBytes("pdf bytes");
            var token = new TimeStampToken(new TsaClient().GetTimestampForData(data, null));
            Assert.Equal(NistObjectIdentifiers.IdSha256.Id, token.TimeStampInfo.MessageImprintAlgOid);
            // With null as the second argument, the request is expected to use SHA-256 over the
            // whole data, and the imprint must equal that hash.
            Assert.Equal(Cms.GetSha256(data), token.TimeStampInfo.GetMessageImprintDigest());
        }

        [Fact]
        public void RefusedRequest_Throws()
        {
            // Five zero bytes are not a 32-byte SHA-256 digest, so the authority refuses.
            // Assert.Throws demands exactly System.Exception, not a subclass, with "refused" in
            // the message.
            var ex = Assert.Throws<Exception>(() => new TsaClient().GetTimestamp(new byte[5], NistObjectIdentifiers.IdSha256));
            Assert.Contains("refused", ex.Message);
        }
    }
}
