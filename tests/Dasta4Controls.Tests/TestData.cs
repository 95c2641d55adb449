using System;
using System.IO;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta;
using DastaValidator;

namespace Dasta4.Controls.Tests
{
    /// <summary>
    /// The code lists that ship with Dasta4 (Dasta4/data, one folder per DS version) loaded
    /// through DataProvider, and a DASTA 4 document that refers to them.
    /// </summary>
    static class TestData
    {
        static bool _inited;

        public static void Init()
        {
            if (_inited) return;
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(dir.FullName, "Dasta4", "data"))) dir = dir.Parent;
            var dataDir = Path.Combine(dir.FullName, "Dasta4", "data");
            DataProvider.Init(dataDir,
                Path.Combine(dataDir, Versions.GetCiselnikyDirByDsVersion(Versions.VerzeDsLatest)),
                Path.Combine(dataDir, Versions.GetCiselnikyDirByNclpVersion(Versions.VerzeNclpLatest)));
            _inited = true;
        }

        /// <summary>
        /// A DASTA 4 document: its file id, versions, sender kind, an optional file mark and the
        /// receiving place.
        /// </summary>
        public static dasta Document()
        {
            return new dasta
            {
                id_soubor = "SOUBOR-1",
                verze_ds = "04.26.04",
                verze_nclp = "02.86.01",
                bin_priloha = "T",
                ur = "N",
                typ_odesm = "LA",
                ozn_soub = "OZN-1",
                pm = new pmType { icz = "12345678", ico = "00064165" },
            };
        }
    }
}
