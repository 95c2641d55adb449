/*
 * Calls SOAP services at the B2B URL with the client certificate and checks their answers, a
 * timeout, a SOAP fault and file caching through GuiProxy. WithCert and Registrace give each new
 * proxy its endpoint and certificate, and Pozadavek builds a registration request from a number
 * and a list of codes. A static TcpListener on a loopback port accepts connections and never
 * answers, and the JSON tests reuse it through SilentServerUrl.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1;
using CYDEVEX.Kapitace;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using Xunit;

namespace CYDEVEX.Tests
{
    public class ProxyTests
    {
        /// <summary>
        /// Generic over any SOAP client, so one helper sets the endpoint to the base URL plus the
        /// service name and attaches the certificate. It returns the same instance, so it can be
        /// used inline.
        /// </summary>
        static T WithCert<T>(T sluzba, string name) where T : System.Web.Services.Protocols.SoapHttpClientProtocol
        {
            sluzba.Url = B2B.Url + name;
            sluzba.ClientCertificates.Add(B2B.Cert);
            return sluzba;
        }

        static RegistracePojistencePZSB2B Registrace()
        {
            var ws = new RegistracePojistencePZSB2B { Url = B2B.Url + "RegistracePojistencePZSB2B" };
            ws.ClientCertificates.Add(B2B.Cert);
            return ws;
        }

        static registracePojistencePZSB2B Pozadavek(string cislo, params string[] odbornosti)
        {
            // The request fields are fixed apart from cislo. Each code passed in becomes one
            // kodOdbornosti entry, so two codes ask about two items.
            var p = new registracePojistencePZSB2B { idZpravy = "42", subjektKonzumenta = "12345678", duvodVolani = "kontrola", cisloPojistence = cislo, kDatu = new Date(new DateTime(2015, 10, 10)) };
            p.seznamOdbornosti = new registracePojistenceTyp._seznamOdbornostiType();
            foreach (var o in odbornosti) p.seznamOdbornosti.kodOdbornosti.Add(o);
            return p;
        }

        [Fact]
        public void ContractStateOnADate()
        {
            var sluzba = WithCert(new stavSmlouvyICPICPPB2B(), "stavSmlouvyICPICPPB2B");
            var platna = sluzba.process(new stavSmlouvyICPICPPB2BZadost { ICP_ICPP = 58622001, kDatu = new DateTime(2015, 10, 10) });
            var ukoncena = sluzba.process(new stavSmlouvyICPICPPB2BZadost { ICP_ICPP = 58622002, kDatu = new DateTime(2015, 10, 10) });
            // Two ICP_ICPP values on the same date must give one platna and one neplatna state,
            // compared as a pair.
            Assert.Equal(new[] { stavSmlouvyTyp.platna, stavSmlouvyTyp.neplatna }, new[] { platna.stavSmlouvy, ukoncena.stavSmlouvy });
            Assert.Equal(StavVyrizeniPozadavkuTyp.Item1, platna.stavVyrizeniPozadavku);
        }

        [Fact]
        public void CardCheck()
        {
            var sluzba = WithCert(new OverPrukazPojistenceB2B(), "OverPrukazPojistenceB2B");
            var o = sluzba.process(new pozadavekB2B { cisloPrukazu = "80203000000001", kDatu = new DateTime(2013, 1, 1), kDatuSpecified = true });
            // Compares the four answer fields at once as an object array, so a mismatch shows all
            // of them together.
            Assert.Equal(new object[] { "80203000000001", "0", "neplatny", new DateTime(2012, 6, 30) }, new object[] { o.cisloPrukazu, o.priznak, o.platnost, o.datumPlatnosti });
        }

        [Fact]
        public void Capitation()
        {
            var sluzba = WithCert(new InfoRegPojKeKapitaciB2B(), "InfoRegPojKeKapitaciB2B");
            var o = sluzba.process(new kapitacniRegistrace { cisloPojistence = "1234567890", kDatu = new DateTime(2012, 1, 1), kDatuSpecified = true });
            Assert.Equal(new[] { "12345001", "001", "111", "Praha" }, new[] { o.kapitace.ICP, o.kapitace.odbornost.kod, o.kapitace.zdravotniPojistovna.kod, o.kapitace.uzemniPracoviste.nazev });
            Assert.Equal(new DateTime(2010, 1, 20), o.kapitace.datumRegistrace);
        }

        [Fact]
        public void RegistrationThroughWsdlPrototype()
        {
            var ctx = new CallContext();
            var o = Registrace().process(Pozadavek("1234567890", "014"), ctx);
            Assert.Equal(1, (int)o.stavVyrizeniPozadavku);
            var polozka = Assert.Single(o.seznamOdbornosti.odbornost);
            Assert.Equal(new[] { "12345002", "014", "VZP" }, new[] { polozka.ICP, polozka.odbornost.kod, polozka.zdravotniPojistovna.zkratka });
            // The request envelope recorded in ctx must contain the code that was sent as a
            // kodOdbornosti element.
            Assert.Contains("<kodOdbornosti>014</kodOdbornosti>", ctx.InputEnvelope);

            // A server that never answers fails the call after Timeout_ms.
            var ws = Registrace();
            // A fresh proxy pointed at the silent listener, with a one-second Timeout_ms.
            ws.Url = SilentServerUrl();
            ws.Timeout_ms = 1000;
            var watch = System.Diagnostics.Stopwatch.StartNew();
            var timeout = Assert.Throws<System.Net.WebException>(() => ws.process(Pozadavek("1234567890", "014")));
            Assert.Equal(System.Net.WebExceptionStatus.Timeout, timeout.Status);
            Assert.True(watch.Elapsed < TimeSpan.FromSeconds(30), "" + watch.Elapsed);
        }

        /// <summary>A loopback port that takes connections and never answers; the field keeps it open.</summary>
        static readonly System.Net.Sockets.TcpListener silent = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);

        /// <summary>
        /// The static constructor starts the listener once. Port 0 lets the system pick a free
        /// port, which LocalEndpoint then reports.
        /// </summary>
        static ProxyTests() { silent.Start(); }

        /// <summary>
        /// LocalEndpoint prints as address:port, which makes an http URL for the listener.
        /// </summary>
        internal static string SilentServerUrl() => "http://" + silent.LocalEndpoint + "/";

        [Fact]
        public async Task SoapFaultBecomesSoapException()
        {
            // An unknown number makes the service answer with a SOAP fault. The exception carries
            // both the fault string and the HTTP response with status 500.
            var ex = await Assert.ThrowsAsync<SoapException>(() => Registrace().processAsync(Pozadavek("9999999999", "001")));
            Assert.Contains("9999999999 není v registru", ex.Fault.faultstring);
            Assert.Equal(500, (int)ex.Response.StatusCode);
        }

        [Fact]
        public async Task CachedCallIsAnsweredFromTheCacheFile()
        {
            // GetTempFileName creates the file, and deleting it leaves a unique path with no cache
            // yet, so the first call has to reach the service.
            var cache = Path.GetTempFileName();
            File.Delete(cache);
            try
            {
                var op = new GuiProxy.process { Ws = Registrace(), InputTyped = Pozadavek("1234567890", "001", "014") };
                await op.CallCachedAsync(CacheMode.ReadFromCacheOrDirectWriteToCache, cache, cache);
                Assert.Equal(2, op.OutputTyped.seznamOdbornosti.odbornost.Count);
                Assert.True(File.Exists(cache));

                // The service is out of reach now; the answer comes from the file.
                op.Ws.Url = "https://127.0.0.1:1/";
                // The URL now points at an unreachable port and Output is cleared, so the two ICP
                // values can only come from the cache file.
                op.Output = null;
                await op.CallCachedAsync(CacheMode.ReadFromCacheOrDirectWriteToCache, cache, cache);
                Assert.Equal(new[] { "12345001", "12345002" }, op.OutputTyped.seznamOdbornosti.odbornost.Select(o => o.ICP));
                // With NoCaching and no paths, the unreachable URL is used, so the call must fail.
                await Assert.ThrowsAnyAsync<Exception>(() => op.CallCachedAsync(CacheMode.NoCaching, (string)null, null));
            }
            finally
            {
                // Removes the cache file even when an assert fails.
                File.Delete(cache);
            }
        }
    }
}
