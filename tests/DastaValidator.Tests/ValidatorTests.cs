/*
 * Validates DASTA files written at test time into a fresh folder per test. It checks each reported
 * violation's rule, severity, line and field path, the versions and profile found, the HTML
 * output, the encoding checks and custom profiles. Ds4 builds a document whose layout is fixed
 * line by line, so expected line numbers follow from it. Write stores the document in a chosen
 * encoding, and Report, Errors and Messages read the result.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using obvaRel.Xsd;
using Xunit;

namespace DastaValidator.Tests
{
    /// <summary>
    /// Validator on DASTA files written at test time. The code lists come from the DASTA file host
    /// (.ci/hosts/dasta-files.sh, https://data.example/ds4/data/) into a data folder of the test run.
    /// </summary>
    public class ValidatorTests
    {
        /// <summary>
        /// Code lists are read from this one folder, the same for every test.
        /// </summary>
        static readonly string DataDir = Path.Combine(Path.GetTempPath(), "dastavalidator-tests", "DS4");
        /// <summary>
        /// xUnit makes a new instance for each test, so every test writes into its own folder.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "dastavalidator-tests", Guid.NewGuid().ToString("N"));

        public ValidatorTests()
        {
            Directory.CreateDirectory(dir);
        }

        const string Patient = "<rodcis>8001011234</rodcis>\n<jmeno>Jan</jmeno>\n<prijmeni>Nováček</prijmeni>\n<pv_pac typ_pv=\"ZP\" />";

        static string Ds4(string verzeDs = "04.26.04", string verzeNclp = "02.86.01", string rootAttrs = "", string ip = Patient, string encoding = "utf-8", string doctype = "")
        {
            return "<?xml version=\"1.0\" encoding=\"" + encoding + "\"?>\n" + doctype +
                   "<dasta xmlns=\"urn:cz-mzcr:ns:dasta:ds4:ds_dasta\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" id_soubor=\"F1\" verze_ds=\"" + verzeDs + "\" verze_nclp=\"" + verzeNclp + "\" bin_priloha=\"T\" ur=\"R\" typ_odesm=\"XX\" dat_vb=\"2024-03-02T10:00:00\"" + rootAttrs + ">\n" +
                   "<!-- Pacient: Nováček Jan -->\n" +
                   "<zdroj_is kod_firmy=\"E_ZPRAVA\" kod_prog=\"OBROVEL\" />\n" +
                   "<pm>\n<as typ=\"I\" />\n</pm>\n" +
                   "<is>\n<as typ=\"I\" />\n<ip xmlns=\"urn:cz-mzcr:ns:dasta:ds4:ds_ip\" id_pac=\"8001011234\">\n" + ip + "\n</ip>\n</is>\n" +
                   "</dasta>\n";
        }

        /// <summary>
        /// The bytes are the text in enc, which is UTF-8 without a BOM by default. bom prepends the
        /// UTF-8 preamble whatever enc is, so a file can carry a BOM that disagrees with its
        /// declaration.
        /// </summary>
        string Write(string name, string xml, Encoding enc = null, bool bom = false)
        {
            enc = enc ?? new UTF8Encoding(false);
            var path = Path.Combine(dir, name + ".xml");
            File.WriteAllBytes(path, (bom ? Encoding.UTF8.GetPreamble() : new byte[0]).Concat(enc.GetBytes(xml)).ToArray());
            return path;
        }

        static DastaValidationReport Report(string path)
        {
            return Validator.GetValidationReport(path, DataDir);
        }

        /// <summary>
        /// Keeps violations of severity Error and above, so warnings do not break the checks for no
        /// errors.
        /// </summary>
        static Violation[] Errors(DastaValidationReport r)
        {
            return r.Violations.Where(o => o.Severity >= ErrorSeverity.Error).ToArray();
        }

        static string Messages(DastaValidationReport r)
        {
            // One line per violation, used as the assertion message so a failure shows everything
            // that was reported.
            return string.Join("\n", r.Violations.Select(o => o.Severity + " " + o.LineNumber + " " + o.Message));
        }

        [Fact]
        public void GetValidationReport_ValidFile_PassesEveryStep()
        {
            var r = Report(Write("valid", Ds4()));

            Assert.True(Errors(r).Length == 0, Messages(r));
            Assert.True(r.IsValid);
            // Versions are reported without their leading zero: 04.26.04 becomes 4.26.04.
            Assert.Equal("4.26.04", r.verze_ds);
            Assert.Equal("2.86.01", r.verze_nclp);
            Assert.Equal("Základní", r.Profile.Name);
            Assert.Equal("E_ZPRAVA", r.Dasta.zdroj_is.kod_firmy);
            // The code list folder is chosen by the DS version of the file.
            Assert.EndsWith("ciselniky_ds042604", r.DirCiselniky);
        }

        [Fact]
        public void GetValidationReport_WrongCodeIsReportedOnItsLine()
        {
            var r = Report(Write("kod", Ds4().Replace("kod_firmy=\"E_ZPRAVA\"", "kod_firmy=\"NEZNAMA\"")));

            var v = Assert.Single(Errors(r));
            Assert.Equal("urn:cz-mzcr:ns:dasta:ds4:ds_dasta:zdroj_isType:1000", v.Rule.Id);
            Assert.Equal(4, v.LineNumber);
            Assert.False(r.IsValid);
        }

        [Fact]
        public void GetValidationReport_ViolationsOfLaterPatientsCarryTheirOwnPathAndLine()
        {
            const string next = "\n</ip>\n<ip xmlns=\"urn:cz-mzcr:ns:dasta:ds4:ds_ip\" id_pac=\"8001011234\">\n";
            var bad = Patient.Replace("typ_pv=\"ZP\"", "typ_pv=\"XX\"");
            // Three patients: the first valid, the next two with a bad typ_pv.
            var r = Report(Write("ip3", Ds4(ip: Patient + next + bad + next + bad)));

            var v = Errors(r);
            Assert.True(v.Length == 2, Messages(r));
            Assert.Contains("}ip[2]/", v[0].FieldName);
            Assert.Equal(20, v[0].LineNumber);
            Assert.Contains("}ip[3]/", v[1].FieldName);
            Assert.Equal(26, v[1].LineNumber);
        }

        [Fact]
        public void GetValidationReport_OfObject_WritesAndValidatesIt()
        {
            var d = dasta.GetDastaEmpty();
            d.zdroj_is.kod_prog = "TEST";
            d.Ip.id_pac = d.Ip.rodcis = "8001011234";
            d.Ip.prijmeni = "Nováček";
            d.Ip.pv_pac.typ_pv = "ZP";
            // The report comes from the object written to obj.xml in this test's folder.
            var r = Validator.GetValidationReport(d, Path.Combine(dir, "obj.xml"), DataDir, true);

            Assert.True(Errors(r).Length == 0, Messages(r));
            Assert.Equal("Patient summary", r.Profile.Name);
            Assert.Equal("TEST", r.Dasta.zdroj_is.kod_prog);
        }

        [Fact]
        public void Validate_WritesHtmlReportAndDocumentView()
        {
            var path = Write("zprava", Ds4(ip: Patient + "\n<neznamy />"));
            var outDir = Path.Combine(dir, "out");
            Directory.CreateDirectory(outDir);

            // Validate returns the path of the HTML report, named after the input file, and also
            // writes a view of the document beside it.
            var reportPath = Validator.Validate(path, outDir, DataDir);

            Assert.Equal(Path.Combine(outDir, "zprava_validation_report.htm"), reportPath);
            var html = File.ReadAllText(reportPath);
            Assert.Contains("Protokol o validaci", html);
            Assert.Contains("Validovaný soubor: zprava.xml", html);
            Assert.Contains("Soubor NENÍ validní", html);
            // the unexpected element, on line 15, is linked to its line
            Assert.Contains("HighlightLine(15)", html);
            Assert.Contains("E_ZPRAVA", File.ReadAllText(Path.Combine(outDir, "zprava.htm")));
        }

        [Fact]
        public void IsFileDasta3_RecognisesDs3Only()
        {
            // A DS3 file: DOCTYPE declaration, windows-1250 bytes and a DS 3 version.
            var ds3 = Write("ds3", "<?xml version=\"1.0\" encoding=\"windows-1250\"?>\n<!DOCTYPE dasta SYSTEM \"ds031705.dtd\">\n<dasta id_soubor=\"D3\" verze_ds=\"03.17.05\" verze_nclp=\"02.43.01\" ur=\"R\"><zdroj_is kod_firmy=\"E_ZPRAVA\" kod_prog=\"EZPRAVA\"/></dasta>\n", Encoding.GetEncoding(1250));

            Assert.True(Validator.IsFileDasta3(ds3));
            Assert.False(Validator.IsFileDasta3(Write("ds4", Ds4())));
            Assert.False(Validator.IsFileDasta3(Write("broken", "<dasta verze_ds=")));
        }

        [Fact]
        public void CheckEncoding_DeclarationMustMatchBomOrContent()
        {
            // The BOM says UTF-8 while the declaration says windows-1250; the violation reports
            // the encoding the BOM shows.
            var bomMismatch = Report(Write("bom", Ds4(encoding: "windows-1250"), bom: true));
            var v = bomMismatch.Violations.Single(o => o.Message == "EncodingMismatch");
            Assert.Equal("UTF-8", v.ActualValue);

            // Here the declaration says UTF-8 but the bytes are windows-1250, and the reported
            // actual value names windows-1250.
            var contentMismatch = Report(Write("cp1250", Ds4(encoding: "utf-8"), Encoding.GetEncoding(1250)));
            Assert.Contains(contentMismatch.Violations, o => o.Message == "EncodingMismatch" && ("" + o.ActualValue).Contains("windows-1250"));

            var match = Report(Write("ok1250", Ds4(encoding: "windows-1250"), Encoding.GetEncoding(1250)));
            Assert.DoesNotContain(match.Violations, o => o.Message == "EncodingMismatch");
            Assert.True(Errors(match).Length == 0, Messages(match));
        }

        [Fact]
        public void GetValidationReport_RefusesDtd()
        {
            var r = Report(Write("dtd", Ds4(doctype: "<!DOCTYPE dasta>\n")));

            var v = Assert.Single(r.Violations);
            Assert.Contains("DTD", v.Message);
            Assert.Equal(2, v.LineNumber);
            Assert.False(r.IsValid);
        }

        [Fact]
        public void CheckVersion_WarnsOfOldUnknownAndMismatchedVersions()
        {
            var old = Report(Write("old", Ds4("04.20.04", "02.70.01")));
            Assert.Contains(old.Violations, o => o.Severity == ErrorSeverity.Warning && o.Message.StartsWith("Verze DS 4.20.04 není aktuální"));
            // An unsupported NČLP version is warned of and replaced by 2.86.01 in the report.
            Assert.Contains(old.Violations, o => o.Severity == ErrorSeverity.Warning && o.Message.StartsWith("Verze NČLP '2.70.01' není podporována"));
            Assert.Equal("2.86.01", old.verze_nclp);

            var lowNclp = Report(Write("lownclp", Ds4("04.26.04", "02.85.01")));
            // With a supported DS version, an NČLP version below its minimum gets exactly this
            // message.
            Assert.Contains(lowNclp.Violations, o => o.Message == "Očekávaná verze NČLP nejméně: '2.86.01', uvedená verze: '2.85.01'.");

            // The three-item schemaLocation would fail the pair check, so no schemaLocation
            // message shows that the check was skipped.
            var future = Report(Write("future", Ds4("04.99.01", rootAttrs: " xsi:schemaLocation=\"a b c\"")));
            Assert.Contains(future.Violations, o => o.Message.StartsWith("Verze DS 4.99.01 není ještě podporována"));
            // an unknown version falls back to the latest and skips the schemaLocation check
            Assert.Equal(Versions.VerzeDsLatest, future.verze_ds);
            Assert.DoesNotContain(future.Violations, o => o.Message.Contains("schemaLocation"));

            var bad = Report(Write("bad", Ds4("4.x")));
            Assert.Contains(bad.Violations, o => o.Message.Contains("Chybná specifikace verze_ds: 4.x"));
        }

        [Fact]
        public void CheckSchemaLocation_PairsAndXsdNamesOfTheVersion()
        {
            const string ns = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta https://ciselniky.dasta.mzcr.cz/xmlschema/";

            // schemaLocation holds namespace and location in pairs. For the default DS version the
            // expected XSD file name is ds_dasta-4.03.27.xsd, and any other name is reported.
            var right = Report(Write("right", Ds4(rootAttrs: " xsi:schemaLocation=\"" + ns + "ds_dasta-4.03.27.xsd\"")));
            Assert.DoesNotContain(right.Violations, o => o.Message.Contains("schemaLocation"));

            var wrong = Report(Write("wrong", Ds4(rootAttrs: " xsi:schemaLocation=\"" + ns + "ds_dasta-4.03.26.xsd\"")));
            Assert.Contains(wrong.Violations, o => o.Message.Contains("Očekávaný název XSD souboru je 'ds_dasta-4.03.27.xsd'"));

            // A trailing item leaves three items, an odd count, so the pair check fails.
            var odd = Report(Write("odd", Ds4(rootAttrs: " xsi:schemaLocation=\"" + ns + "ds_dasta-4.03.27.xsd x\"")));
            Assert.Contains(odd.Violations, o => o.Message.Contains("obsahuje 3 položek"));
        }

        [Fact]
        public void GetValidationReport_CustomProfileRulesJoinTheProfile()
        {
            var custom = new ValidationProfile
            {
                Name = "Vlastní",
                TypeValidations = new ITypeBound[]
                {
                    new TypeValidation<ip>
                    {
                        // The rule passes when rodcis equals id_pac; the default patient uses the
                        // same number for both.
                        Rules = new[]
                        {
                            new Rule<ip> { Id = "vlastni:1", Description = "rodcis", MessageTemplate = "Rodné číslo se liší od id_pac", Severity = ErrorSeverity.Error, Assert = (ip o, ref string msg) => o.rodcis == o.id_pac }
                        }
                    }
                }
            };
            // CustomValidationProfiles is static, so the profile is removed in finally to keep it
            // away from other tests.
            Validator.CustomValidationProfiles.Add(custom);
            try
            {
                var ok = Report(Write("own-ok", Ds4()));
                var bad = Report(Write("own-bad", Ds4().Replace("<rodcis>8001011234", "<rodcis>8001011235")));

                // The custom profile joins the detected one, and its name is added in parentheses.
                Assert.Equal("Základní (Vlastní)", ok.Profile.Name);
                Assert.DoesNotContain(ok.Violations, o => o.Rule != null && o.Rule.Id == "vlastni:1");
                Assert.Contains(bad.Violations, o => o.Rule != null && o.Rule.Id == "vlastni:1" && o.Message == "Rodné číslo se liší od id_pac");
                Assert.False(bad.IsValid);
            }
            finally
            {
                Validator.CustomValidationProfiles.Remove(custom);
            }
        }

        [Fact]
        public void GetValidationReport_LclppolWithoutKeysIsRefused()
        {
            // A root of lclppol is recognised as that format, and a VETA with no keys is refused
            // as unsupported.
            var r = Report(Write("lclppol", "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<lclppol><VETA /></lclppol>\n"));

            Assert.True(r.IsLclppol);
            Assert.Contains(r.Violations, o => o.Message.Contains("Nepodporovaný formát LCLPPOL"));
        }
    }
}
