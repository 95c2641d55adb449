/*
 * Checks the DS4 message from TestData two ways. ToNode must wrap the message so that objects down
 * to a single lab result get nodes. The ToHtml views must show the lab table, medication and
 * result names. Each test loads the code lists first because DataProvider holds them in statics.
 */
using System.Linq;
using Xunit;

namespace Dasta4.Tests
{
    public class HtmlTests
    {
        /// <summary>
        /// xUnit supplies the helper. The lab HTML is written to it so it appears in the test log.
        /// </summary>
        readonly Xunit.Abstractions.ITestOutputHelper output;
        public HtmlTests(Xunit.Abstractions.ITestOutputHelper output) { this.output = output; }

        [Fact]
        public void ToNodeMirrorsTheMessage()
        {
            TestData.InitCodeLists(); // the nodes of code-list values carry the list rows (_RefResolver)
            var d = TestData.Message();
            var node = d.ToNode();
            Assert.Same(d, node.ValueObj);
            // The dictionary is looked up with the message's own objects, the patient and the
            // first lab result, so each must have been mapped to a node.
            var all = node.GetObjectToNodeDictionary();
            Assert.True(all.ContainsKey(d.Ip));
            Assert.True(all.ContainsKey(d.Ku_z._choice_0.ku_z_lab[0]));
        }

        [Fact]
        public void HtmlViewsShowLabResultsAndMedication()
        {
            TestData.InitCodeLists();
            var d = TestData.Message();

            var lab = d.Ku_z.ToHtml();
            output.WriteLine(lab);
            Assert.Contains("Tabulkové zobrazení laboratorních výsledků", lab);
            Assert.Contains("03086", lab);
            Assert.Contains("glukóza", lab);
            // The value is given to the message as 5.4, so the view is expected to keep the dot.
            Assert.Contains("5.4", lab);

            var le = d.Ip.le.ToHtml();
            Assert.Contains("Trvalá medikace", le);
            Assert.Contains("GLUCOPHAGE 500 MG", le);
            Assert.Contains("PARALEN 500", le);

            var all = d.ToHtml();
            Assert.Contains("GLUCOPHAGE 500 MG", all);
            Assert.Contains("sodný kation", all);
        }
    }
}
