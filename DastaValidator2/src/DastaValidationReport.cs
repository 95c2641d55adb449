/*
 * Holds the outcome of validating one DASTA 4 document and turns it into HTML for display.
 * CheckVersion is meant to run before rendering: it checks the declared DS and NČLP versions
 * against the Versions tables, adds warnings, and may overwrite verze_ds or verze_nclp with the
 * latest values. ToHtml builds a header, a violation table through MapVerboseHtml, and a grouped
 * summary of unit conversion errors from ChybyJednotek. MapVerboseHtml fills an HtmlTable, sets up
 * its columns and a per-cell renderer, then hands it to HtmlUtil. GetDastaAsHtml renders the
 * validated object tree on its own.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using obvaRel.Util;
using obvaRel.Xsd;
using Dasta4;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using static obvaRel.Util.HtmlUtil;

namespace DastaValidator {
    public class DastaValidationReport : DastaValidationReportBase {
        public string verze_ds;
        public string verze_nclp;
        public string ReportPath;
        public bool IsLclppol;
        public Versions.VersionInfo Version;
        public TokenInfoMap TokenInfoMap;
        public string OriginalFile;

        /// <summary>
        /// Null when ValidatedObject is missing or is not a dasta instance.
        /// </summary>
        public dasta Dasta => ValidatedObject as dasta;

        /// <summary>
        /// Null when no profile is set; otherwise the folder comes from the profile viewed as
        /// AbstractDasta4ValidationProfile.
        /// </summary>
        public string DirCiselniky => Profile == null ? null : (Profile as AbstractDasta4ValidationProfile).DirCiselnikyDs;

        public string FileName {
            get { return string.IsNullOrEmpty(ValidatedFilePath) ? "" : Path.GetFileName(ValidatedFilePath); }
        }


        /// <summary>
        /// Version is set to the latest release whatever the file declares. The DS check only
        /// warns, the NČLP check warns and replaces the value, and the final check then reads that
        /// possibly replaced NČLP value. Returns false only when verze_ds has no entry in
        /// VerzeDsToVerzeNclp.
        /// </summary>
        public bool CheckVersion()
        {
            Version = Versions.VerzeLatest;
                if (Versions.VerzeDsLatest != verze_ds) {
                    var verzeDsInt = Versions.VersionToNumber(verze_ds);
                    var verzeDsLatestInt = Versions.VersionToNumber(Versions.VerzeDsLatest);
                    // The numeric form decides the wording: at or above the latest number the
                    // version is reported as not yet supported, below it as outdated. Either way
                    // validation proceeds against the latest DS version.
                    var msgVerzeDs = verzeDsInt >= verzeDsLatestInt
                        ? "Verze DS " + verze_ds + " není ještě podporována. Soubor bude validaván proti verzi " +
                          Versions.VerzeDsLatest + ". "
                        : "Verze DS " + verze_ds + " není aktuální. Soubor bude validován proti aktualní verzi " +
                          Versions.VerzeDsLatest + ".";

                    AddViolation(new Violation {
                        Message = msgVerzeDs,
                        Severity = ErrorSeverity.Warning
                    });
                }

                if (!Versions.VerzeNclp.Contains(verze_nclp))
                {
                    // Supported versions are sorted before joining so the message lists them in a
                    // stable order.
                    var msgVerzeNclp = "Verze NČLP '" + verze_nclp + "' není podporována, bude použita aktuální veze " +Versions.VerzeNclpLatest + ". Podporované verze: " + Versions.VerzeNclp.OrderBy(o => o).Join(", ");
                    AddViolation(new Violation {
                        Message = msgVerzeNclp,
                        Severity = ErrorSeverity.Warning
                    });
                    // Replaced only after the message is built, so the warning still shows the
                    // value from the file.
                    verze_nclp = Versions.VerzeNclpLatest;
                }

            // The lookup uses verze_ds exactly as declared, not the latest version.
            if (Versions.VerzeDsToVerzeNclp.ContainsKey(verze_ds)) {
                var v = Versions.VerzeDsToVerzeNclp[verze_ds];
                var verzeNclpExpectedInt = Versions.VersionToNumber(v.VerzeNclp);
                var verzeNclpInt = Versions.VersionToNumber(verze_nclp);
                // Only a lower NČLP version is reported. A higher one, or an equal one, adds no
                // warning.
                if (verzeNclpInt < verzeNclpExpectedInt)
                {
                    var msg = "Očekávaná verze NČLP nejméně: '" + v.VerzeNclp + "', uvedená verze: '" + verze_nclp + "'.";
                    AddViolation(new Violation {
                        Message = msg,
                        Severity = ErrorSeverity.Warning
                    });
                }
            }
            else
            {
                // An unmapped DS version is replaced by the latest one, and the minimum-NČLP check
                // is skipped.
                verze_ds = Versions.VerzeDsLatest;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Vraci true, pokud soubor prosel validaci a neobsahoval porusei pravidel.
        /// </summary>
        public bool IsValid => Violations.All(o => o.Severity < ErrorSeverity.Error);

        /// <summary>
        /// Green when no violation reaches Error severity, otherwise red.
        /// </summary>
        string Colorize(string html) {
            return "<span style=\"background-color:" + (IsValid ? "green" : "red") + "\">" + html + "</span>";
        }

        public string ToHtml() {
            var header = new[] {
                "Validovaný soubor: " + WebUtility.HtmlEncode(Path.GetFileName(ValidatedFilePath)),
                "Datum a čas validace: " + Timestamp,
                "Verze DS: " + WebUtility.HtmlEncode(verze_ds),
                "Verze NČLP: " + WebUtility.HtmlEncode(verze_nclp),
                "Validační profil: " + (Profile == null ? "" : Profile.Name),
                "Vyhodnocení: Soubor " + (IsValid ? "JE" : "NENÍ") + " validní."
            };


            // The meta tags declare UTF-8 and request the newest rendering mode in an embedded
            // Internet Explorer control. The header lines are separated by <br>.
            var sb = "<meta content=\"text/html; charset=utf-8\" http-equiv=\"Content-Type\" /><meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge\" /><h3>Protokol o validaci souboru datového standardu MZ, verze 4</h3>" + header.Join("<br>");
            if (OriginalFile != null)
                sb += "<div style=\"color:red\">POZOR: soubor byl vytvořen konverzí z DASTA3. Konverze je pouze experimentální! Je konvertován pouze blok ip a v něm pouze bloky v, lo a z.</div>";

            if (Violations.Any()) {
                var v = Violations;
                // With IsLclppol set, schema violations are dropped and only rule violations are
                // shown.
                if (IsLclppol) v = v.Where(o => o as SchemaViolation == null).ToList();
                // Passing the version's ValidFrom lets MapVerboseHtml mark rules that only take
                // effect after that date.
                var s = MapVerboseHtml(v, Version == null ? null : Version.ValidFrom);
                sb += s;
            }
            if (ChybyJednotek.Any()) {
                // Identical unit errors, matched on all five fields, collapse into one row with a
                // Pocet count. Rows are ordered by expected conversion and then by count, both
                // descending.
                var a = ChybyJednotek.GroupBy(o => new {
                        o.LokalniJednotka, o.NarodniJednotka, o.Prepocet, o.OcekavanyPrepocet, o.Pozn
                    }).Select(
                        o =>
                            new {
                                o.Key.LokalniJednotka, o.Key.NarodniJednotka, o.Key.Prepocet,
                                o.Key.OcekavanyPrepocet, Pocet = o.Count(), o.Key.Pozn
                            }).OrderByDescending(o => o.OcekavanyPrepocet).ThenByDescending(o => o.Pocet).ToArray()
                        ;
                var t = HtmlTable.FromCollection(a);
                sb += "<h4>Souhrn chyb jednotek/přepočty</h4>Pozn.: musí platit X LokalniJednotka=(X*Prepocet) NarodniJednotka &rArr; X LokalniNasobitel*ZakladniJednotka=(X*Prepocet) NarodniNasobitel*ZakladniJednotka &rArr; Prepocet=LokalniNasobitel/NarodniNasobitel.<br>Např.: LokalniJednotka=kg, NarodniJednotka=g, X=3 &rArr; 3 kg = 3*Prepocet g  &rArr; Prepocet=k/1=1000<br>" + t.ToHtml();
            }
            return sb;
        }

        /// <summary>
        /// Builds a link target from the XSD file name and line, e.g. XsdPath ".../ds.xsd" with
        /// XsdLineNr 120 gives "ds.xsd.html#120". Returns null for violations that are not
        /// SchemaViolation.
        /// </summary>
        string GetSchemaViolationId(Violation v) {
            var sv = v as SchemaViolation;
            if (sv == null) return null;
            var id = Path.GetFileName(sv.XsdPath ?? "") + ".html#" + sv.XsdLineNr;
            return id;
        }

        /// <summary>
        /// Column 0 holds the severity as its integer text, which the renderer later parses back.
        /// Column 2 may hold several line numbers separated by "|".
        /// </summary>
        public string MapVerboseHtml(IEnumerable<Violation> violations, DateTime? validFrom, bool groupDuplicateViolations = true) {
            var lineNrColName = "Řádek";
            var severityColName = "Závažnost";
            var headers = new[] { severityColName, "Porušení pravidla", lineNrColName, "Pozice", "DS", "Rule" };
            var r = new HtmlTable(headers);

            if (groupDuplicateViolations) {
                // The grouping key already contains the finished message, including any "valid
                // from" suffix. Two violations of the same rule therefore share a row only if
                // their message and date note match. Violations with no rule get "XSD: " plus the
                // schema id, which is empty for non-schema violations.
                var l = violations.GroupBy(o => new {
                    Rule = o.Rule,
                    Severity = "" + ((int)o.Severity),
                    Msg = o.MappedStandaloneMessage + (validFrom != null && o.Rule != null && o.Rule.ValidFrom > validFrom ? " (pravidlo platné od " + o.Rule.ValidFrom.Value.Cz() + ")" : ""),
                    DocUrl = o.Rule == null || o.Rule.Url == null ? "" : ("<a target=blank href=" + o.Rule.Url + ">#</a>"),
                    RuleId = o.Rule == null ? "XSD: " + GetSchemaViolationId(o) : o.Rule.Id
                });
                // Groups are ordered by the severity text descending, then by rule id, then by
                // their earliest line.
                var v = l.OrderByDescending(o => o.Key.Severity).ThenBy(o => o.Key.RuleId).ThenBy(o => o.Min(x => x.LineNumber)).ToArray();
                foreach (var g in v) {
                    var newRow = r.NewRow();
                    r.Rows.Add(newRow);
                    var ln = g.OrderBy(x => x.LineNumber);
                    newRow[0] = g.Key.Severity;
                    newRow[1] = WebUtility.HtmlEncode(g.Key.Msg);
                    // Joined with "|" because the renderer splits on it to make one link per line.
                    // Positions are joined with <br> directly.
                    newRow[2] = ln.Select(x => "" + x.LineNumber).Join("|");
                    newRow[3] = ln.Select(x => "" + x.LinePosition).Join("<br>");
                    newRow[4] = g.Key.DocUrl;
                    newRow[5] = g.Key.RuleId;
                }
            } else {
                // In the ungrouped mode each violation is its own row, ordered by severity and
                // then line. Rows without a rule carry "XSD:" plus the raw message in the Rule
                // column.
                violations = violations.OrderByDescending(o => o.Severity).ThenBy(o => o.LineNumber).ToList();
                foreach (var v in violations) {
                    var rule = v.Rule;
                    var newRow = r.NewRow();
                    r.Rows.Add(newRow);
                    var validFromString = "";
                    if (validFrom != null && v.Rule != null && v.Rule.ValidFrom > validFrom) validFromString = " (pravidlo platné od " + v.Rule.ValidFrom.Value.Cz() + ")";
                    newRow[0] = "" + ((int)v.Severity);
                    newRow[1] = WebUtility.HtmlEncode(v.MappedStandaloneMessage + validFromString);
                    newRow[2] = "" + v.LineNumber;
                    newRow[3] = "" + v.LinePosition;
                    newRow[4] = rule == null || rule.Url == null ? "" : ("<a target=blank href=" + rule.Url + ">#</a>");
                    newRow[5] = rule == null ? "XSD:" + v.Message : rule.Id;
                }
            }
            //sloupce
            var colDs = r.Columns.Single(o => o.Id == "DS");
            // The DS link column is filled but not displayed.
            colDs.Hidden = true;
            var colRule = r.Columns.Single(o => o.Id == "Rule");
            // Consecutive rows with the same rule id are merged into one cell.
            colRule.RowSpanForSameValues = true;
            var colSeverity = r.Columns.Single(o => o.Id == "Závažnost");
            colSeverity.RowSpanForSameValues = true;
            colSeverity.AddExpandButton = true;
            // Severity cells merge only when adjacent rows share a non-empty Rule value, so
            // severity spans follow rule groups and never join rows from different rules. The
            // first row never merges.
            colSeverity.RowValuesEqual = (lastRow, row, colIndex) => {
                if (lastRow == null) return false;
                var v1 = lastRow.Values[colRule.ColumnIndex];
                var v2 = row.Values[colRule.ColumnIndex];
                if (string.IsNullOrEmpty(v1) || string.IsNullOrEmpty(v2)) return false;
                return v1 == v2;
            };
            

            // The line column becomes HighlightLine links. The severity column gets a colored
            // swatch, with the enum parsed from the numeric text in column 0. The Rule column
            // becomes a link to the rule, or to the XSD page for "XSD" values; an empty schema
            // name renders nothing. Other cells are shown as they are.
            HtmlUtil.RenderCellHtml renderCellHtml = (colName, value) => {
                if (colName == lineNrColName) return value == null ? "" : ("" + value).Split('|').Select(o => "<a href=# onclick=\"HighlightLine(" + o + ");return false\">" + o + "</a>").Join("<br>");
                if (colName == severityColName) return value + " <span style=\"background-color:" + ViolationMessageMapper.GetSeverityColor((ErrorSeverity)Enum.Parse(typeof(ErrorSeverity), (string)value)) + "\">&nbsp;</span>";
                if (colName == "Rule" && ("" + value) != "") {
                    if (("" + value).StartsWith("XSD")) {
                        var xsdName = ("" + value).TrimStart("XSD: ");
                        return string.IsNullOrEmpty(xsdName)
                            ? ""
                            : ("<a href=\"https://rules.example/ds4/xsd/" + WebUtility.HtmlEncode(xsdName) + "\" title=\"" + WebUtility.HtmlEncode("" + value) +
                               "\">#</a>");
                    }
                    return "<a href=\"https://rules.example/ds4/Rules#" + WebUtility.HtmlEncode("" + value) + "\" title=\"" + WebUtility.HtmlEncode("" + value) + "\">#</a>";
                }
                return "" + value;
            };
            // window.external exists only when the page is hosted by the desktop application. In a
            // plain browser the call throws, and the user is told that line highlighting needs the
            // offline validator.
            var funcJsHighlight = "<script>\r\n" +
                                 "function HighlightLine(lineNr){\r\n" +
                                 "\ttry {\r\n" +
                                 "\t\twindow.external.HighlightLine(lineNr);\r\n" +
                                 "\t} catch (error) {\r\n" +
                                 "\t\talert('Řádek s chybou lze zobrazit pouze v offline verzi validátoru.');\r\n" +
                                 "\t}\r\n" +
                                 "}\r\n" +
                                 "</script>";

            var html = funcJsHighlight + HtmlUtil.TableCssStyle + HtmlUtil.GetHtmlTableString(r, null, renderCellHtml, 0);
            return html;
        }

        public string GetDastaAsHtml(string dir = null) {
            // Returns null when the validated object cannot be walked as a tree.
            var dastaTree = ValidatedObject as ITree;
            if (dastaTree == null) return null;
            var h = new NodeToHtml { Dir = dir };
            // These two types render through their own ToHtml instead of the generic node layout.
            h.CustomRenderer.Add(typeof(ku_zType), o => (o as ku_zType).ToHtml());
            h.CustomRenderer.Add(typeof(leType), o => (o as leType).ToHtml());
            var mapContext = new MappingContextBase();
            var dastaNode = dastaTree.ToNode(null, mapContext);
            var html = h.ToHtml(dastaNode);
            // The shared table style is adjusted so tables have no outer margin and hover
            // highlighting applies to single cells rather than whole rows.
            var fullHtml = "<meta content=\"text/html; charset=utf-8\" http-equiv=\"Content-Type\" /><meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge\" />" + HtmlUtil.TableCssStyle.Replace("margin: 10px", "margin: 0px").Replace("tbody tr:hover td", "td:hover") + html;
            return fullHtml;
        }
    }
}
