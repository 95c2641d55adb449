using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Dasta4.Tests
{
    public class DataProviderTests
    {
        [Fact]
        public void InitByVersionLoadsTheCodeLists()
        {
            TestData.InitCodeLists();
            Assert.Equal(new[] { "1", "2", "3", "K" }, DataProvider.CiselnikDs.TAB_TA.VETA.Select(o => o.klic).ToArray());
            Assert.Contains(DataProvider.CiselnikDs.V_NCLP.VETA, o => o.klic == "02.86.01");
            Assert.Equal("mmol/l", DataProvider.CiselnikNclp.NCLPPOL.VratVetuPodleKlice("03086").njedn);
            Assert.Contains(DataProvider.CiselnikUzis.STAV.VETA, o => o.kod == "2" && o.popis == "ženatý/vdaná");

            // every DS and NCLP list of the catalogue loads, none has a duplicate key
            var ds = DataProvider.CiselnikDs.Ciselniky;
            var nclp = DataProvider.CiselnikNclp.Ciselniky;
            Assert.Equal(96, ds.Length);
            Assert.All(ds.Concat(nclp), c => Assert.True(c.PocetPolozek > 0, c.Nazev));
            Assert.All(ds.Concat(nclp), c => Assert.Empty(c.DuplicateKeys));
        }

        [Fact]
        public void ADuplicateKeyIsCaught()
        {
            var dir = TestData.CodeLists();
            var file = Path.Combine(dir, "ciselniky_ds042604", "tab_ta.xml");
            // the same key again, valid over a range that overlaps the first row's
            File.WriteAllText(file, File.ReadAllText(file).Replace("</tab_ta>", "  <VETA klic=\"2\" n32=\"přechodná adresa\" n55=\"znovu\" plati_od=\"2010-01-01\" />\n</tab_ta>"));
            DataProvider.InitByVersion(dir, TestData.VerzeDs, TestData.VerzeNclp);

            var tabTa = DataProvider.CiselnikDs.Ciselniky.Single(c => c.Nazev == "tab_ta");
            Assert.Equal(new[] { "2" }, tabTa.DuplicateKeys);
            Assert.Empty(DataProvider.CiselnikDs.Ciselniky.Single(c => c.Nazev == "tab_kf").DuplicateKeys);
        }

        /// <summary>
        /// InitLatest downloads the code lists of the latest version from the DASTA file host
        /// (.ci/hosts/dasta-files.sh serves them at https://data.example/ds4/data/) and unpacks them.
        /// </summary>
        [Fact]
        public void InitLatestDownloadsTheCodeLists()
        {
            var dir = TestData.NewDir("latest");
            DataProvider.InitLatest(true, dir);
            Assert.True(File.Exists(Path.Combine(dir, "ciselniky_ds042604.zip")));
            Assert.True(File.Exists(Path.Combine(dir, "ciselniky_ds042604", "v_nclp.xml")));
            Assert.Contains(DataProvider.CiselnikDs.TAB_TA.VETA, o => o.klic == "K");
        }
    }
}
