/*
 * Tests the OCSP handling in Cms against a responder whose CA and certificates are read from Dir.
 * The good certificate gets a successful response, which can be embedded in a signature and read
 * back from it. The revoked certificate makes GetOcspResponse throw, and a response for it fetched
 * with the openssl client makes FindRevokedCerts throw.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using obvaRel.Crypto;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Ocsp;
using Org.BouncyCastle.Security;
using Xunit;

namespace obvaRelCrypto.Tests
{
    /// <summary>Needs OpenSSL's OCSP responder and its test CA from .ci/hosts/ocsp.sh.</summary>
    public class OcspTests
    {
        /// <summary>
        /// Folder holding the responder's CA and the good and revoked certificates, as .p12 and
        /// .pem files.
        /// </summary>
        const string Dir = "/tmp/obvaRel/ocsp/";
        static readonly byte[] Data = Encoding.ASCII.GetBytes("data");

        [Fact]
        public void SignWithOcsp_FetchesAGoodResponseThatFindRevokedCertsAccepts()
        {
            var good = TestCerts.HostCert(Dir + "good.p12");
            var resp = Cms.GetOcspResponse(DotNetUtilities.FromX509Certificate(good));
            Assert.Equal(OcspRespStatus.Successful, resp.Status);

            // AddOcsp and AddRevocationInfoArchival put the response into the signature.
            // GetOcspResps then finds exactly one, and FindRevokedCerts returns without throwing.
            var signed = Cms.GetSignedCms(Data, new Cms.SignatureInfo { SigningCert = good, AddOcsp = true, AddRevocationInfoArchival = true });
            var cms = new CmsSignedData(signed);
            Assert.Single(Cms.GetOcspResps(cms));
            Cms.FindRevokedCerts(cms);
            Assert.Single(Cms.VerifySignedCms(cms).Single().OcspResps);
        }

        [Fact]
        public void RevokedCert_IsRefusedAndFoundInAResponse()
        {
            var revoked = DotNetUtilities.FromX509Certificate(TestCerts.HostCert(Dir + "revoked.p12"));
            var ex = Assert.Throws<Exception>(() => Cms.GetOcspResponse(revoked));
            Assert.Contains("RevokedStatus", ex.Message);

            // the responder's answer for the revoked certificate, fetched by OpenSSL's client
            var respFile = Path.GetTempFileName();
            // The responder URL is read from the certificate itself. -noverify skips checking the
            // response's signature, and -respout saves the DER response that is parsed below.
            var p = Process.Start(new ProcessStartInfo("openssl", $"ocsp -issuer {Dir}ca.pem -cert {Dir}revoked.pem -url {Cms.GetOcspUrl(revoked)} -noverify -respout {respFile}") { UseShellExecute = false, RedirectStandardOutput = true });
            p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            var resp = (BasicOcspResp)new OcspResp(File.ReadAllBytes(respFile)).GetResponseObject();
            File.Delete(respFile);

            // FindRevokedCerts checks the listed certificates against this response and throws for
            // the revoked one.
            ex = Assert.Throws<Exception>(() => Cms.FindRevokedCerts(new ArrayList { revoked }, resp));
            Assert.Equal("Cert is revoked", ex.Message);
        }
    }
}
