/*
 * Writes a SOAP envelope with a WS-Security username header and a fault body, then reads it back
 * and checks that both parts come back with their types.
 */
using System.Linq;
using System.Text;
using http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd;
using http___schemas_xmlsoap_org_soap_envelope_;
using obvaRel.Util;
using obvaRel.Xsd;
using Xunit;

namespace Owl2.Tests
{
    public class SoapTests
    {
        [Fact]
        public void EnvelopeWithWsSecurityHeaderIsWrittenAndRead()
        {
            var env = new Envelope { Header = new Header(), Body = new Body() };
            env.Header.AddWssCredentials("alice", "s3cret");
            env.Body.any.Add(new Fault { faultcode = "Server", faultstring = "boom" });

            var xml = Encoding.UTF8.GetString(env.ToByteArray());
            Assert.Contains("UsernameToken", xml);

            // Reading back turns the header's element into Security holding a UsernameToken and
            // the body's element into Fault, each the single item of its list.
            var back = Envelope.Deserialize(xml);
            var security = Assert.IsType<Security>(back.Header.any.Single());
            var token = Assert.IsType<UsernameToken>(security.any.Single());
            Assert.Equal("alice", token.Username.Value);
            var fault = Assert.IsType<Fault>(back.Body.any.Single());
            Assert.Equal("boom", fault.faultstring);
        }
    }
}
