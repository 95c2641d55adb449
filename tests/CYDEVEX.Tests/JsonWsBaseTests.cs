/*
 * Tests JsonWsBase through a small REST client. DocumentQuery writes its id as XML, and
 * CodeListApi substitutes that id into a GET route template. The facts check the parsed JSON
 * answer, the raw reply kept in CallContext, a timeout against a local listener that never
 * replies, and an error reply that becomes SoapException on both the synchronous and the async
 * path.
 */
using System.Threading.Tasks;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;
using Xunit;

namespace CYDEVEX.Tests
{
    public class DocumentQuery : INativeSerializable
    {
        public int id { get; set; }
        public void Serialize(XmlWriter xw) { xw.WriteElementString("id", "" + id); }
        public void SerializeAsElement(XmlWriter xw) { xw.WriteStartElement("DocumentQuery"); Serialize(xw); xw.WriteEndElement(); }
    }

    /// <summary>A REST client of the portal's public code-list API, as generated clients derive it.</summary>
    public class CodeListApi : JsonWsBase
    {
        public CodeListApi() { Url = "https://www.vzp.cz/"; }

        public VersionedDocumentHistory History(DocumentQuery q, CallContext ctx = null)
        {
            // The {id} placeholder in the route is filled from the query's id property. When ctx
            // is given, it receives the call's envelopes, and the test reads the reply from
            // OutputEnvelope.
            return CallWS<VersionedDocumentHistory>(q, "GET", "api/versionedDocument?id={id}", ctx);
        }

        public Task<VersionedDocumentHistory> HistoryAsync(DocumentQuery q)
        {
            return CallWSAsync<VersionedDocumentHistory>(q, "GET", "api/versionedDocument?id={id}");
        }
    }

    public class JsonWsBaseTests
    {
        [Fact]
        public void CallWSReadsTheJsonAnswer()
        {
            var ctx = new CallContext();
            var h = new CodeListApi().History(new DocumentQuery { id = 5283 }, ctx);
            Assert.Equal(5283, h.id);
            Assert.Equal("5283/ciselnik_icp.zip", Assert.Single(Assert.Single(h.versions).files).uri);
            Assert.StartsWith("{", ctx.OutputEnvelope);

            // A server that never answers fails the call after Timeout_ms.
            var silent = new CodeListApi { Url = ProxyTests.SilentServerUrl(), Timeout_ms = 1000 };
            // A one-second Timeout_ms against a listener that never replies must end in a
            // WebException with Timeout status, well within 30 seconds.
            var watch = System.Diagnostics.Stopwatch.StartNew();
            var timeout = Assert.Throws<System.Net.WebException>(() => silent.History(new DocumentQuery { id = 5283 }));
            Assert.Equal(System.Net.WebExceptionStatus.Timeout, timeout.Status);
            Assert.True(watch.Elapsed < System.TimeSpan.FromSeconds(30), "" + watch.Elapsed);
        }

        [Fact]
        public async Task ServerErrorShapeBecomesFault()
        {
            var ex = await Assert.ThrowsAsync<SoapException>(() => new CodeListApi().HistoryAsync(new DocumentQuery { id = 1 }));
            // The error reply's code and text arrive in Fault.faultcode and Fault.faultstring.
            Assert.Equal("404", ex.Fault.faultcode);
            Assert.Equal("Dokument 1 nenalezen", ex.Fault.faultstring);
            // the synchronous call fails on the error reply too, with its body
            var sync = Assert.Throws<SoapException>(() => new CodeListApi().History(new DocumentQuery { id = 1 }));
            Assert.Contains("Dokument 1 nenalezen", sync.Message);
        }
    }
}
