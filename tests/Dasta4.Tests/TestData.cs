/*
 * Provides the DS4 fixtures for the Dasta4 tests: fresh temporary folders, a private copy of the
 * data folder next to the test assembly, loading that copy into DataProvider, and one sample
 * message built field by field. Each test works on its own copy, so a test can edit a list file,
 * as ADuplicateKeyIsCaught does, without touching the files in the build output.
 */
using System;
using System.ComponentModel;
using System.IO;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using Xunit;

// DataProvider holds the loaded code lists in static fields, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dasta4.Tests
{
    /// <summary>
    /// Test data made at test time: a DS4 message with one patient (identification, social data,
    /// medication, one laboratory report with two results) and a private copy of the code lists that
    /// ship with Dasta4 (Dasta4/data, copied next to the test assembly).
    /// </summary>
    static class TestData
    {
        /// <summary>
        /// Passed with the data folder to InitByVersion. They must name lists present in the copied
        /// data.
        /// </summary>
        public const string VerzeDs = "4.26.04";
        public const string VerzeNclp = "2.86.01";

        public static string NewDir(string name)
        {
            // The first eight hex digits of a GUID keep paths short while making a clash unlikely.
            // The name prefix tells the folders apart.
            var dir = Path.Combine(Path.GetTempPath(), "Dasta4.Tests", name + "_" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>A fresh data folder holding ciselniky_ds042604 (DS, NCLP and ÚZIS lists).</summary>
        public static string CodeLists()
        {
            var dir = NewDir("data");
            var src = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            foreach (var f in Directory.GetFiles(src, "*", SearchOption.AllDirectories))
            {
                // Cutting src and its separator off the front gives the relative path, so the tree
                // under data is rebuilt unchanged. File.Copy does not overwrite, which a fresh
                // folder makes safe to rely on.
                var dest = Path.Combine(dir, f.Substring(src.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(dest));
                File.Copy(f, dest);
            }
            return dir;
        }

        /// <summary>Loads the code lists of DS 4.26.04 / NČLP 2.86.01 from a fresh copy.</summary>
        public static string InitCodeLists()
        {
            var dir = CodeLists();
            DataProvider.InitByVersion(dir, VerzeDs, VerzeNclp);
            return dir;
        }

        static dat_xxType Date(string s)
        {
            var d = dat_xxType.DeserializeFromString(s);
            // The format code follows which member the parser filled: a plain date gives D, a date
            // with hours and minutes gives DT, and anything else gives DTS.
            d.format = d.xs_date != null ? "D" : d.dsComm_dateHourMin != null ? "DT" : "DTS";
            return d;
        }

        // typ (the kind of event date) is a required attribute of dat_du
        static dat_duType Du(string s)
        {
            // The string carries only the time, so typ is set after parsing.
            var d = dat_duType.DeserializeFromString(s);
            d.typ = "A";
            return d;
        }

        public static dasta Message()
        {
            // Is and Ip are used below without null checks, so GetDastaEmpty(false) is expected to
            // create them.
            var d = dasta.GetDastaEmpty(false);
            d.Is.icp = "12345678";
            var ip = d.Ip;
            ip.id_pac = "7455101234";
            ip.rodcis = "7455101234";
            ip.jmeno = "Jana";
            ip.prijmeni = "Nováková";
            ip.dat_dn = Date("1974-05-10");
            ip.sex = "F";
            ip.pv_pac = new pv_pacType { typ_pv = "ZP" };
            ip.a = new BindingList<a> { new a { typ = "1", jmeno = "Jana Nováková", adr = "Dlouhá 12", mesto = "Praha 1", stat = "CZE" } };
            ip.n = new nType { rod_stav = "2", narodnost = "1", vzdelani = "4", klas_zam = "2" };
            ip.le = new leType
            {
                typ = "A",
                lez = new BindingList<leType._lezType>
                {
                    new leType._lezType { typ_med = "T", ind_oprav_sd = "N", nazev_lek = "GLUCOPHAGE 500 MG", kod_lek = "0012345", rozpis_v = "1-0-1", dat_od = Date("2020-01-15") },
                    new leType._lezType { typ_med = "P", ind_oprav_sd = "N", nazev_lek = "PARALEN 500", kod_lek = "0054321", rozpis_v = "při bolesti" },
                },
            };
            // One laboratory report with two results from Lab. Both results share the unit and the
            // event time.
            d.Ku_z = new ku_zType
            {
                typku = "LAB",
                fazespec = "ZF",
                nazev = "Biochemie",
                dat_prov = Date("2023-12-05T08:00"),
                dat_vydani = Date("2023-12-05T10:30"),
                p_pracoviste = new pracovisteType { nazev = "Klinická biochemie", icp = "87654321", odb = "801" },
                text = new textType { ptext = new ptext { Value = "Výsledky laboratorního vyšetření." } },
                _choice_0 = new ku_zType.__choiceType_0
                {
                    ku_z_lab = new BindingList<ku_z_labType> { Lab("03086", "GLU", "S_Glukóza", "5.4"), Lab("01234", "NA", "S_Sodný kation", "140") },
                },
            };
            // Called after Ku_z is assigned, so the report is already in the message when it runs.
            d.EnsureIdKu();
            return d;
        }

        /// <summary>
        /// Every result is numeric, given as a string and parsed as number6_6semilog, with the same
        /// NČLP version, unit and event time.
        /// </summary>
        static ku_z_labType Lab(string klic, string komp, string nazev, string value) => new ku_z_labType
        {
            klic_nclp = klic,
            nclp_verze = "02.86.01",
            syst_klic = "S",
            komp_klic = komp,
            typ_cispol = "N",
            typpol_fh = "N",
            stav_vys = "R",
            typ_sdel_vys = "N",
            nazev_lclp = nazev,
            dat_du = Du("2023-12-05T08:00:00"),
            _choice_0 = new ku_z_labType.__choiceType_0
            {
                vrn = new vrnType { hodnota = number6_6semilog.DeserializeFromString(value), jednotka = "mmol/l", priznak_kvant = "R", formrm = "N" },
            },
        };

        /// <summary>
        /// Serializes into a new folder per call and returns the path, so a test can read the
        /// written file back.
        /// </summary>
        public static string Save(obvaRel.Util.INativeSerializable o, string name)
        {
            var path = Path.Combine(NewDir("doc"), name);
            obvaRel.Util.ExtensionsINativeSerializable.Serialize(o, path);
            return path;
        }
    }
}
