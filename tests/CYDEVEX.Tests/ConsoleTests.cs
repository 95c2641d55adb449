/*
 * Runs the console side of CYDEVEX against the B2B service: the line Main prints, the SOAP fault
 * for a number not in the register, what CheckRc fills in at two dates, the route CydeVexCfg
 * selects, and the retry loop of ZkontrolujVse. Tests that change CydeVexCfg or the register file
 * restore them in finally. Both live for the whole process, so a leftover setting would reroute
 * the next test.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CYDEVEX.modpoj.fenririo.cz;
using Xunit;

namespace CYDEVEX.Tests
{
    public class ConsoleTests
    {
        [Fact]
        public void ConsolePrintsKindInsurerAndState()
        {
            // The printed text is trimmed before the comparison, so only surrounding whitespace
            // such as the final newline may differ.
            var output = B2B.CaptureConsole(() => Program.Main(new string[0]));
            Assert.Equal("V - veřejné zdravotní pojištění 111 Všeobecná zdravotní pojišťovna ČR pojisten", output.Trim());
        }

        [Fact]
        public void UnknownNumberIsTheServiceFault()
        {
            var sluzba = new PrubehPojisteniDruhB2B();
            sluzba.ClientCertificates.Add(B2B.Cert);
            // An unregistered number is expected to come back as a SoapException whose message
            // names it, not as an empty answer.
            var ex = Assert.Throws<System.Web.Services.Protocols.SoapException>(() =>
                sluzba.process(new prubehPojisteniDruhB2BPozadavek { cisloPojistence = "9999999999", kDatu = new DateTime(2014, 6, 9) }));
            Assert.Contains("9999999999 není v registru", ex.Message);
        }

        [Fact]
        public void CheckRcFillsInsurerOnlyWhenInsured()
        {
            var thumbprint = B2B.Cert.Thumbprint;
            // Stav is 1 at both dates, so only Zp and Ddpp tell the insured date from the
            // uninsured one, where they stay null.
            var pojisten = PrubehPojisteni.CheckRc("7001010003", new DateTime(2011, 1, 1), thumbprint, null);
            Assert.Equal(new object[] { "111", "V", 1 }, new object[] { pojisten.Zp, pojisten.Ddpp, pojisten.Stav });
            var nepojisten = PrubehPojisteni.CheckRc("7001010003", new DateTime(2013, 1, 1), thumbprint, null);
            Assert.Equal(new object[] { null, null, 1 }, new object[] { nepojisten.Zp, nepojisten.Ddpp, nepojisten.Stav });
        }

        [Fact]
        public void CheckRcGoesThroughTheConfiguredProxyWithoutCertificate()
        {
            try
            {
                CydeVexCfg.Configure(null, "https://prod.b2b.vzp.cz/proxyb2bvzp/Default.asmx");
                var p = PrubehPojisteni.CheckRc("1234567890", new DateTime(2017, 3, 1), null, null);
                Assert.Equal(new object[] { "201", "V", 1 }, new object[] { p.Zp, p.Ddpp, p.Stav });
                CydeVexCfg.Configure(null, null);
                // With the proxy cleared and no certificate given, the call has no route and must
                // throw.
                Assert.Throws<Exception>(() => PrubehPojisteni.CheckRc("1234567890", DateTime.Today, null, null));
            }
            finally
            {
                CydeVexCfg.Configure(null, null);
            }
        }

        [Fact]
        public void BatchCheckRetriesUntilTheServiceAnswers()
        {
            // The register text is kept so the finally block can write it back after the test
            // appends a line.
            var original = File.ReadAllText(B2B.Register);
            try
            {
                CydeVexCfg.Configure(B2B.Cert.Thumbprint, null);
                // The new number is unknown on the first try and registered once that refusal is
                // written (nothing is written before it), within the 5 s before the retry.
                var sw = new StringWriter();
                // The task waits for the first console write, which is the refusal of the unknown
                // number, and only then registers that number, so the retry finds it.
                var register = Task.Run(() =>
                {
                    SpinWait.SpinUntil(() => sw.GetStringBuilder().Length > 0, 60000);
                    File.AppendAllText(B2B.Register,
                        "pojisteni;6501010001;V - veřejné zdravotní pojištění;111;VZP;Všeobecná zdravotní pojišťovna ČR;2000-01-01;\n");
                });
                // The same StringWriter goes to CaptureConsole, so the task watches the buffer the
                // batch writes to.
                var output = B2B.CaptureConsole(() => Program.ZkontrolujVse(new[] { "8001010009", "6501010001" }, DateTime.Today), sw);
                register.Wait();
                // Splitting on the refusal text leaves one piece per occurrence after the first.
                // Exactly one means the number was refused once and then accepted on the retry.
                Assert.Single(output.Split(new[] { "6501010001 není v registru" }, StringSplitOptions.None).Skip(1));
            }
            finally
            {
                File.WriteAllText(B2B.Register, original);
                CydeVexCfg.Configure(null, null);
            }
        }
    }
}
