/*
 * Validates DASTA XML files, both full DS4 messages and lclppol exports, and renders the results
 * and the rule catalogue as HTML. GetValidationReport is the main path: it checks the declared
 * encoding, reads and checks the version attributes and schemaLocation, then attaches a cached,
 * version-keyed validation profile to the report. After that it deserializes the file and runs
 * validation, collecting violations, parsing errors and timing into one report. WriteReport and
 * Validate turn that report into HTML files beside the input or in a given folder. Static state
 * shared by all calls holds the profile cache, the last used version pair, an optional custom
 * deserializer and extra custom profiles; DeserializerMapper must have the model assemblies
 * registered before any deserialization.
 */
using Dasta4;
using Dasta4.Nclp;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace DastaValidator
{
    public static class Validator
    {
        /// <summary>
        /// Namespace in which the version and schemaLocation attributes are looked up on the root
        /// element by default.
        /// </summary>
        const string DS_NS = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta:dasta";

        /// <summary>
        /// Hook for a caller-supplied deserializer; it gets the version string and an open reader
        /// and may return null to decline.
        /// </summary>
        public delegate IValidatable CustomDeserializerDlg(string ds_verze, XmlReaderEx xr);

        /// <summary>
        /// Tried first by ReadDasta; when unset or returning null, the built-in fixed-namespace
        /// deserializer is used instead.
        /// </summary>
        public static CustomDeserializerDlg CustomDeserializer;

        /// <summary>
        /// Profiles keyed by verze_ds concatenated with verze_nclp, shared across all validations
        /// in the process.
        /// </summary>
        static Dictionary<string, AbstractDasta4ValidationProfile> Cache = new Dictionary<string, AbstractDasta4ValidationProfile>();
        /// <summary>
        /// Extra profiles whose names and type validations SetProfile merges into every profile it
        /// sets up.
        /// </summary>
        public static List<ValidationProfile> CustomValidationProfiles = new List<ValidationProfile>();

        public static void WarmUpCache(string dataDir)
        {
        }

        public static bool IsDasta3(string verze_ds)
        {
            // Version strings come from ReadVerze_ds already stripped of leading zeros, so
            // "03.1.2" arrives here as "3.1.2".
            return verze_ds.StartsWith("3.");
        }

        public static bool IsLclppol(string path)
        {
            // The root QName has an empty namespace part, so only an unqualified lclppol root
            // matches.
            return XmlUtil.ReadRootElementQName(path) == ":lclppol";
        }

        public static bool IsFileDasta3(string path)
        {
            // Any failure while reading or parsing the version, such as a missing attribute or a
            // rejected format, makes the file count as not DASTA 3.
            try
            {
                var verze_ds = ReadVerze_dsDs3(path);
                return IsDasta3(verze_ds);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The pattern is not anchored, so IsMatch succeeds when the value merely contains a
        /// version of the form digit.digits.digits, with an optional leading zero.
        /// </summary>
        static Regex rVerze = new Regex(@"0?[1-9]\.\d+\.\d+");
        /// <summary>
        /// Reads verze_ds from the root element, rejects values without a version-like part and
        /// drops leading zeros, so "04.23.03" becomes "4.23.03".
        /// </summary>
        public static string ReadVerze_ds(string path, string ns = DS_NS)
        {
            var verze_ds = XmlUtil.ReadRootXmlAttr(path, ns, "verze_ds");
            if (!rVerze.IsMatch(verze_ds)) throw new Exception("Chybná specifikace verze_ds: " + verze_ds);
            return verze_ds.TrimStart('0');
        }

        public static string ReadVerze_dsDs3(string path)
        {
            // DASTA 3 files carry verze_ds without the DS4 namespace, so the attribute is read
            // with a null namespace.
            return ReadVerze_ds(path, null);
        }

        public static string ReadVerze_nclp(string path)
        {
            var verze_nclp = XmlUtil.ReadRootXmlAttr(path, DS_NS, "verze_nclp");
            if (!rVerze.IsMatch(verze_nclp)) throw new Exception("Chybná specifikace verze_nclp: " + verze_nclp);
            var result = verze_nclp.TrimStart('0');
            // Version "2.73.02" is reported as "2.73.03"; every other value is returned as read
            // after trimming leading zeros.
            if (result == "2.73.02") return "2.73.03";
            return result;
        }

        /// <summary>
        /// Deserialize neagegrovaný objekt DASTA 
        /// </summary>
        public static MappedIValidatable ReadDasta(string path, string verze_ds = null)
        {
            // registrace assembly, kde ma DeserializerMapper hledat typ deserializeru
            DeserializerMapper.Register(typeof(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.dasta).Assembly);

            // Callers can pass the version to skip reading the root attribute a second time.
            if (verze_ds == null)
                verze_ds = ReadVerze_ds(path);

            using (var fs = File.OpenRead(path))
            using (var xr = XmlReaderEx.Create(fs, null, path))
            {
                try
                {
                    // The wrapper keeps the reader and its token map so that positions of
                    // deserialized objects can be resolved later.
                    var m = new MappedIValidatable()
                    {
                        TokenInfoMap = xr.TokenInfoMap,
                        XmlReader = xr,
                    };

                    // 1) user input
                    if (CustomDeserializer != null)
                    {
                        // A non-null result from the custom hook wins and the built-in
                        // deserializer is never tried.
                        m.IValidatable = CustomDeserializer(verze_ds, xr);
                        if (m.IValidatable != null)
                            return m;
                    }

                    // 2) zkusit deserialize s fixed-namespace deserializerem
                    {
                        // Reached when the hook is unset or returned null; a null result here
                        // falls through to the unsupported-version exception below.
                        m.IValidatable = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.dasta.Deserialize(xr);
                        if (m.IValidatable != null)
                            return m;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure during deserialization is rethrown through ParsingException with
                    // the reader, so the error can carry the reader's position.
                    throw ParsingException.ReThrow(ex, xr);
                }
            }

            // Only reached when neither deserializer produced an object; the message lists the
            // known versions from VerzeDsToVerzeNclp.
            throw new Exception("Nepodporovaná verze DS: " + verze_ds + " (validátor testuje tyto verze: " + Versions.VerzeDsToVerzeNclp.Keys.Join(", ") + ")");
        }

        /// <summary>
        /// Deserialize neznámého objektu.
        /// </summary>
        public static MappedIValidatable ReadMappedIValidatable(string path)
        {
            // Both the DS4 and the code-list assemblies are registered so the mapper can choose
            // the type from the root element itself.
            DeserializerMapper.Register(typeof(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.dasta).Assembly);
            DeserializerMapper.Register(typeof(Dasta4.Nclp._lclppolType).Assembly);

            using (var fs = File.OpenRead(path))
            using (var xr = XmlReaderEx.Create(fs, null, path))
            {
                try
                {
                    var m = new MappedIValidatable()
                    {
                        TokenInfoMap = xr.TokenInfoMap,
                        XmlReader = xr,
                    };

                    // The mapper decides the concrete type, so the result may be a DS4 message or
                    // an lclppol object.
                    m.IValidatable = (IValidatable)DeserializerMapper.Deserialize(xr);
                    return m;
                }
                catch (Exception ex)
                {
                    throw ParsingException.ReThrow(ex, xr);
                }
            }
        }

        /// <summary>
        /// An unknown verze_ds falls back to the VersionInfo of VerzeDsLatest instead of throwing;
        /// the profile is a new instance on every call.
        /// </summary>
        public static AbstractDasta4ValidationProfile GetValidationProfile(string verze_ds)
        {
            return new Dasta4.Dasta4ValidationProfileBase()
            {
                VersionInfo = Versions.VerzeDsToVerzeNclp[Versions.VerzeDsToVerzeNclp.ContainsKey(verze_ds) ? verze_ds : Versions.VerzeDsLatest]
            };
        }

        /// <summary>
        /// Cache key of the most recent SetProfile call, used to skip reinitializing DataProvider
        /// when the same versions repeat.
        /// </summary>
        static string LastUsedVersions;

        static void SetProfile(ValidationContext ctx, string dataDir, string verze_ds, string verze_nclp, bool patientSummary)
        {
            // Plain concatenation, e.g. "4.23.03" and "2.73.03" give "4.23.032.73.03".
            var key = verze_ds + verze_nclp;

            AbstractDasta4ValidationProfile validationProfile;
            // On a miss the newly initialized profile is stored and also used directly; on a hit a
            // clone is taken, so the settings below change the copy and not the cached entry.
            if (!Cache.TryGetValue(key, out validationProfile))
            {
                validationProfile = GetValidationProfile(verze_ds);
                validationProfile.Init(dataDir, verze_ds, verze_nclp, true);
                Cache.Add(key, validationProfile);
            }
            else
            {
                validationProfile = (AbstractDasta4ValidationProfile)validationProfile.Clone();
                if (LastUsedVersions != key)
                {
                    // On a cache hit, DataProvider is reinitialized only when the version pair
                    // differs from the previous call.
                    Dasta4.DataProvider.InitByVersion(dataDir, verze_ds, verze_nclp);
                }
            }
            
            LastUsedVersions = key;

            // Selects the rule set: patient summary or basic; the false argument is passed the
            // same way in both branches.
            if (patientSummary) validationProfile.SetPatientSummaryValidationProfile(false);
            else validationProfile.SetBasicValidationProfile(false);

            // přidat custom validační profily
            if (CustomValidationProfiles != null && CustomValidationProfiles.Any())
            {
                // Custom profile names are appended in parentheses, e.g. "Base (A, B)", and their
                // rules are merged with Union, which drops duplicates.
                validationProfile.Name += " (" + CustomValidationProfiles.Select(o => o.Name).Join(", ") + ")";
                var customRules = CustomValidationProfiles.SelectMany(o => o.TypeValidations).ToArray();
                validationProfile.TypeValidations = validationProfile.TypeValidations.Union(customRules).ToArray();
            }

            // Profile and context point at each other, so rules run through the profile can report
            // into this report.
            validationProfile.Ctx = ctx;
            ctx.Profile = validationProfile;
        }

        static bool CheckSchemaLocation(string path, DastaValidationReport report)
        {
            // A missing or empty schemaLocation passes without any message.
            var schemaLocation = XmlUtil.ReadRootXmlAttr(path, DS_NS, "schemaLocation", false);
            if (string.IsNullOrEmpty(schemaLocation))
                return true;

            // The value is split on single spaces, so two spaces in a row produce an empty item
            // that counts toward the total.
            var s = schemaLocation.Split(' ');
            // Items must form namespace-location pairs; e.g. "ns1 a.xsd ns2" has 3 items and fails
            // here.
            if (s.Length % 2 != 0)
            {
                report.AddViolation(new Violation() { Message = "Hodnota '" + schemaLocation + "' atributu schemaLocation obsahuje " + s.Length + " položek, počet musí být sudý (jedná se o páry 'namespace'-'location')." });
                return false;
            }

            var schemaLocations = new Dictionary<string, string>();
            for (int i = 0; i < s.Length; i += 2)
            {
                // A namespace given twice keeps its last location.
                schemaLocations[s[i]] = s[i + 1];
            }

            var success = true;

            // For a verze_ds without a SchemaLocations entry, no location is checked and an Info
            // message is added while the result stays true.
            if (Versions.SchemaLocations.ContainsKey(report.verze_ds))
            foreach (var o in Versions.SchemaLocations[report.verze_ds])
            {
                string value = null;
                // Expected namespaces absent from the attribute are skipped rather than reported.
                if (!schemaLocations.TryGetValue(o.Namespace, out value))
                    continue;

                // Only locations on the code-list server path are checked, and they must end with
                // "/" plus the expected file name, compared case-insensitively.
                if (value.Contains("//ciselniky.dasta.mzcr.cz/xmlschema/"))
                    if (!value.EndsWith("/" + o.Location, StringComparison.InvariantCultureIgnoreCase))
                    {
                        var txt = "Hodnota '" + value + "' atributu schemaLocation pro '" + o.Namespace + "' neodpovídá verzi DS dané atributem verze_ds " + report.verze_ds + ". Očekávaný název XSD souboru je '" + o.Location + "'.";
                        report.AddViolation(new Violation() { Message = txt });
                        success = false;
                    }
            }
            else
                report.AddViolation(new Violation() { Message = "Pro verzi " + report.verze_ds + " nelze zkontrolovat hodnoty atributů schemaLocation.", Severity = ErrorSeverity.Info });

            return success;
        }

        public static DastaValidationReport GetValidationReport(IValidatable dasta, string tmpPath, string dataDir = null, bool patientSummary = false)
        {
            ((INativeSerializable)dasta).Serialize(tmpPath);
            return GetValidationReport(tmpPath, dataDir, patientSummary);
        }

        public static string GetDataDir()
        {
            // Default data folder for code lists and profile data when callers pass no dataDir.
            return CommonApplicationData.CreateFolder("DS4", true);
        }

        public static DastaValidationReport GetValidationReport(string validatedFilePath, string dataDir = null, bool patientSummary = false)
        {
            if (dataDir == null)
                dataDir = GetDataDir();

            var sw = new Stopwatch();
            sw.Start();

            // Failures inside the try block end up in this report instead of propagating, so
            // callers always receive a report.
            var report = new DastaValidationReport()
            {
                Timestamp = DateTime.Now,
                ValidatedFilePath = validatedFilePath,
            };

            try
            {
                // Encoding is checked first; encoding mismatches are added as violations and do
                // not stop the run.
                if (report.ValidatedFilePath != null)
                    CheckEncoding(report.ValidatedFilePath, report);

                // pokud to je lclppol, nemuzem mit info o verzi, jedeme to proti nejnovejsimu
                if (validatedFilePath != null && IsLclppol(validatedFilePath))
                {
                    // An lclppol export has no version attributes, so the latest DS and code-list
                    // versions are recorded.
                    report.verze_ds = Versions.VerzeDsLatest;
                    report.verze_nclp = Versions.VerzeNclpLatest;
                    report.IsLclppol = true;
                }
                else
                {
                    XmlUtil.CheckDtd(validatedFilePath);

                    report.verze_ds = ReadVerze_ds(validatedFilePath);
                    report.verze_nclp = ReadVerze_nclp(validatedFilePath);
                    // schemaLocation is checked only when CheckVersion reports a DS4 file.
                    var isDasta4 = report.CheckVersion();
                    if (isDasta4)
                        CheckSchemaLocation(validatedFilePath, report);
                }

                // The profile is always built for the latest versions, whatever versions were read
                // from the file above.
                var verze_ds = Versions.VerzeDsLatest;
                var verze_nclp = Versions.VerzeNclpLatest;

                SetProfile(report, dataDir, verze_ds, verze_nclp, patientSummary);

                DeserializerMapper.Register(typeof(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.dasta).Assembly);
                DeserializerMapper.Register(typeof(Dasta4.Nclp._lclppolType).Assembly);

                MappedIValidatable m = MappedIValidatable.Deserialize(validatedFilePath);
                var iv = m.IValidatable;
                report.ValidatedObject = iv;

                var lclppol = iv as _lclppolType;
                // All returns true for an empty VETA collection, so an lclppol with no rows is
                // rejected here as well.
                if (lclppol != null &&
                    lclppol.VETA.All(o => o.klic == null))
                    throw new Exception("Nepodporovaný formát LCLPPOL. Při exportu zvolte možnost 'atributy (XML)'.");

                // Validation writes its violations into the report through the profile attached by
                // SetProfile.
                iv.Validate(report, null, true, false, 0);
                // Parsing problems that the reader recorded without throwing are added after
                // validation.
                report.TokenInfoMap = new TokenInfoMap(m.TokenInfoMap);
                foreach (var ex in m.XmlReader.ParsingExceptions)
                {
                    report.AddException(ex);
                }
            }
            catch (Exception ex)
            {
                // The exception is traced and also stored in the report, so the run still ends
                // with a returned report.
                Trace.WriteLine(ex);
                report.AddException(ex);
            }
            finally
            {
                sw.Stop();
                // Set in finally so the elapsed time is recorded even when validation failed.
                report.TimeTaken = sw.Elapsed;
            }

            try
            {
                // Line numbers need the file and a known verze_ds; a failure here is only traced
                // so the report is still returned.
                if (report.ValidatedFilePath != null && report.verze_ds != null)
                    report.ComputeLineNumbers();
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }

            return report;
        }

        public static string WriteReport(string validatedFilePath, string outputDir, DastaValidationReport report)
        {
            // For "zprava.xml" this writes "zprava_validation_report.htm" into outputDir.
            var outputFilename = Path.Combine(outputDir, Path.GetFileNameWithoutExtension(validatedFilePath) + "_validation_report.htm");
            File.WriteAllText(outputFilename, report.ToHtml());

            try
            {
                // The message rendered as HTML goes to "zprava.htm"; a failure is only traced and
                // does not affect the returned report path.
                var htmlPath = Path.Combine(outputDir, Path.GetFileNameWithoutExtension(validatedFilePath) + ".htm");
                File.WriteAllText(htmlPath, report.GetDastaAsHtml(null));
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }

            // The report path is stored on the report and also returned.
            return report.ReportPath = outputFilename;
        }

        public static string Validate(string validatedFilePath, string outputDir = null, string dataDir = null, bool patientSummary = false)
        {
            // Without an output folder, reports are written next to the validated file.
            if (outputDir == null)
                outputDir = Path.GetDirectoryName(validatedFilePath);
            var report = GetValidationReport(validatedFilePath, dataDir, patientSummary);
            return WriteReport(validatedFilePath, outputDir, report);
        }

        static void WriteCommentedXml(string validatedFilePath, string outputDir, ValidationContext report)
        {
            var encoding = XmlUtil.GetXmlEncodingAttributeValue(validatedFilePath);
            // The encoding declared in the XML declaration is used for reading and writing, and
            // UTF-8 when none is declared.
            var enc = Encoding.GetEncoding(encoding ?? "utf-8");

            var lines = File.ReadAllLines(validatedFilePath, enc).ToList();
            var violations =
                from o in report.Violations
                where o.LineNumber.HasValue
                orderby o.LineNumber descending
                select o;
            foreach (var v in violations)
            {
                var ix = v.LineNumber.Value - 1;
                // Line numbers of 0 or less put the comment at the top of the file.
                if (ix < 0) ix = 0;
                lines.Insert(ix, "<!-- " + v.Severity + ": " + v.MappedMessage + " -->");
            }
            File.WriteAllLines(Path.Combine(outputDir, Path.GetFileNameWithoutExtension(validatedFilePath) + "_commented.xml"), lines, enc);
        }

        static void CheckEncoding(string path, ValidationContext ctx)
        {
            // atribut
            string encoding = XmlUtil.GetXmlEncodingAttributeValue(path);

            // Without an encoding attribute in the declaration nothing is checked.
            if (!string.IsNullOrEmpty(encoding))
            {
                // A file without a BOM is compared with the Czech encodings its content fits; with
                // a BOM, the declaration must name the BOM's encoding family.
                var bomEncoding = EncodingUtil.DetectEncodingFromBOM(path);
                if (bomEncoding == EncodingUtil.BomFileEncoding.WithoutBom)
                {
                    var e = EncodingUtil.DetectCzechEncodings(path);
                    var es = e.Select(o => o.EncodingName).ToHashSet();

                    if (!string.IsNullOrEmpty(encoding))
                    {
                        var enc = Encoding.GetEncoding(encoding);
                        // Names are compared by EncodingName, so aliases of one encoding count as
                        // equal; on a mismatch the violation lists every candidate joined with ",
                        // nebo ".
                        if (!es.Contains(enc.EncodingName))
                        {
                            ctx.AddViolation(new Violation(null, "EncodingMismatch", "\"" + enc.WebName + "\" - " + enc.EncodingName, e.Select(o => "\"" + o.WebName + "\" - " + o.EncodingName).Join(", nebo "), null));
                        }
                    }
                }
                else
                {
                    string enc = null;
                    // Lowercased for comparison, e.g. a UTF-16LE BOM with declared "UTF-8" fails
                    // both accepted names and expects "UTF-16".
                    var e = encoding.ToLower();
                    if (bomEncoding == EncodingUtil.BomFileEncoding.UTF8)
                    {
                        if (e != "utf-8") enc = "UTF-8";
                    }
                    else if (bomEncoding == EncodingUtil.BomFileEncoding.UTF16BE)
                    {
                        if (e != "utf-16" && e != "utf-16be") enc = "UTF-16";
                    }
                    else if (bomEncoding == EncodingUtil.BomFileEncoding.UTF16LE)
                    {
                        if (e != "utf-16" && e != "utf-16le") enc = "UTF-16";
                    }
                    else if (bomEncoding == EncodingUtil.BomFileEncoding.UTF32BE)
                    {
                        if (e != "utf-32" && e != "utf-32be") enc = "UTF-32";
                    }
                    else if (bomEncoding == EncodingUtil.BomFileEncoding.UTF32LE)
                    {
                        if (e != "utf-32" && e != "utf-32le") enc = "UTF-32";
                    }

                    if (enc != null)
                    {
                        ctx.AddViolation(new Violation(null, "EncodingMismatch", "\"" + encoding + "\"", enc, null));
                    }
                }
            }
        }

        static string CreateLink(string url, string name, string id)
        {
            // Without a URL the plain name is returned; otherwise the anchor's href points at its
            // own id rather than at the URL.
            if (string.IsNullOrEmpty(url))
                return name;

            return "<a name=\"" + id + "\" href=\"#" + id + "\">" + name + "</a>";
        }

        static string MapUrl(string url)
        {
            if (string.IsNullOrEmpty(url))
                return null;

            // Only the file name of the URL is kept and looked up in a fixed local folder; the
            // local file URI is used when it exists, otherwise the original URL.
            var fn = Path.GetFileName(url);
            var fp = Path.Combine(@"C:\git\ezprava\Data\ds042303\hypertext", fn);
            if (File.Exists(fp))
                return @"file:///" + fp.Replace(@"\", @"/");
            else
                return url;
        }

        static void PrintRules(StringBuilder sb, ITypeBound[] typeValidations)
        {
            foreach (var tb in typeValidations)
            {
                // Type bounds with no rules produce no heading or table.
                if (tb.IRules.Any())
                {
                    // Each rule gives one row of Id without prefix, ValidFrom date, description
                    // and severity; the bold Id is wrapped in an anchor named by the full Id.
                    var rowsTyb = tb.IRules.Select(r => "<tr><td>"
                        + new[]
                            {
                                "<b>" + CreateLink(r.Url, r.Id.RemovePrefix(':'), r.Id) + "</b>",
                                r.ValidFrom.HasValue ? r.ValidFrom.Value.Cz() : "",
                                r.Description,
                                r.Severity.ToString()
                            }.Join("<td>")
                        ).Join("<tr>");

                    // The table heading comes from the prefix of the first rule's Id and is linked
                    // when that rule has a URL.
                    var r0 = tb.IRules.First();
                    var ruleName = r0.Url != null ? " <a href=\"" + r0.Url + "\">" + r0.Id.GetPrefix(':', true) + "</a>" : r0.Id.GetPrefix(':', true);
                    sb.AppendLine("<h3>" + ruleName + "</h3><table><tr><th>Id<th>Datum<th>Popis<th>Level" + rowsTyb + "</table>");
                }
            }
        }

        /// <summary>
        /// Dump defined rules as HTML
        /// </summary>
        public static string GetRulesAsHtml()
        {
            var sb = new StringBuilder();

            sb.AppendLine("<head>");
            sb.AppendLine("<meta content=\"text/html; charset=utf-8\" http-equiv=\"Content-Type\" />");


            sb.AppendLine(@"<style>
table {
    font-family: Consolas;
    font-size: 0.75rem; /* 12px if base font size is 16px */
    background: #fff;
    margin: 0.625rem; /* 10px / 16px */
    border-collapse: collapse;
    text-align: left;
}
th, caption {
    font-size: 0.875rem; /* 14px / 16px */
    font-weight: normal;
    color: #039;
    padding: 0.625rem 0.5rem; /* 10px / 16px and 8px / 16px */
    border-bottom: 0.125rem solid #6678b1; /* 2px / 16px */
    caption-side: top;
}
td {
    border-bottom: 0.0625rem solid #ccc; /* 1px / 16px */
    color: #669;
    padding: 0.375rem 0.5rem; /* 6px / 16px and 8px / 16px */
    vertical-align: top;
}
tbody tr:hover td {
    color: #009;
}
</style>");

            sb.AppendLine("</head>");

            sb.AppendLine("Program kontroluje soubor podle XML schématu DS4 verze " + Versions.VerzeDsLatest + " a dle pravidel implementovaných podle <a target=blank href=https://www.dastacr.cz/dasta/hypertext/WWBTZ.htm>Datový standard DS4 - základní podmínky pro validaci</a>. Zároveň jsou kontrolovány vazby na číselníky (jsou definovány ve sloupci \"hodnota\" u jednotlivých typů v HTML dokumentaci DS4, viz např. <a href=https://www.dastacr.cz/dasta/hypertext/MZAVE.htm>ku_z_lab</a>) - přehled implementovaných vazeb viz sekce <a href=#generated>Automaticky generovaná pravidla</a>. Vazby na číselníky jsou použity i při interpretaci souboru - místo kódů jsou zobrazeny názvy z číselníků, místo jmen elementů a atributů jsou použity hodnoty z tabulek v HTML dokumentaci - sloupec \"plný název\".");

            // Profiles are ordered newest first, so index 0 is the newest version and the last
            // index the oldest.
            var allVersions = Versions.PodporovaneVerzeDs.OrderByDescending(o => o).Select(verze_ds => GetValidationProfile(verze_ds)).ToArray();
            for (int i = 0; i < allVersions.Length; i++)
            {
                var vp = allVersions[i];

                var latest = i == allVersions.Length - 1;
                var first = i == 0;
                if (!latest)
                {
                    // Each version is filtered against the next older one: rules valid from that
                    // older version's start, and for every version except the newest only those
                    // starting before its end or while it has no end.
                    var prevVp = allVersions[i + 1];
                    if (first)
                        vp.SetCustomValidationProfile(r => r.ValidFrom >= prevVp.VersionInfo.ValidFrom);
                    else
                        vp.SetCustomValidationProfile(r => r.ValidFrom >= prevVp.VersionInfo.ValidFrom && (r.ValidFrom < prevVp.VersionInfo.ValidTo || !prevVp.VersionInfo.ValidTo.HasValue));
                }
                else
                {
                    // The oldest version lists rules that started before its own ValidFrom.
                    vp.SetCustomValidationProfile(r => r.ValidFrom < vp.VersionInfo.ValidFrom);
                }

                sb.AppendLine("<h1>" + vp.VersionInfo.VerzeDs + "</h1>");

                sb.AppendLine(vp.VersionInfo.ValidFrom.Cz() + " - " + (vp.VersionInfo.ValidTo.HasValue ? vp.VersionInfo.ValidTo.Value.Cz() : "") + "<br>");

                // The filtered list is read before switching to the patient-summary profile, and
                // that pre-switch list is the one printed below.
                var tvs = vp.TypeValidations;
                vp.SetPatientSummaryValidationProfile(true);
                var tvsWithPS = vp.TypeValidations;
                // The total uses the list taken after the switch, while the count of new rules
                // uses the earlier list.
                sb.AppendLine("Celkový počet pravidel v této verzi (XSD kontroly nezapočteny): " + tvsWithPS.Sum(o => o.IRules.Length) + "<br>");
                sb.AppendLine("Celkový počet nových pravidel platných od této verze: " + tvs.Sum(o => o.IRules.Length) + "<br>");

                PrintRules(sb, tvs);
            }

            {
                // Generovaná pravidla
                if (allVersions.Any())
                {
                    // Uses the newest profile and keeps only rules without ValidFrom; the id
                    // "generated" is the target of the link in the introduction text.
                    var v4 = allVersions.First();
                    v4.SetCustomValidationProfile(r => r.ValidFrom == null);
                    var tvs = v4.TypeValidations;

                    sb.AppendLine("<h1 id=generated>Automaticky generovaná pravidla</h1>");
                    sb.AppendLine("Celkový počet pravidel: " + tvs.Sum(o => o.IRules.Length) + "<br>");

                    PrintRules(sb, tvs);
                }
            }

            return sb.ToString();
        }
    }
}
