/*
 * Checks the attribute-backed fields of nrnarType against schema facets and records each failure
 * in a ValidationContext instead of throwing or returning a result. Each method reads one field.
 * Most skip a null value, while the required fields report a Required violation for null. Each
 * method adds one SchemaViolation per broken facet, so a single value can produce several entries.
 * Each entry's path is the caller's path plus an attribute suffix, and it also carries the schema
 * file and line it came from. The methods share no state beyond the field they read and the
 * context they append to, so they can run in any order.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar {
    using System;
    using System.Linq;
    using System.Xml.Serialization;
    using System.Text.RegularExpressions;
    using System.ComponentModel;
    using System.Numerics;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;

    /// <summary>
    /// NrNaroz complexType.
    /// 
    /// </summary>
    public partial class nrnarType : INativeSerializable, IValidatable, IVersioned<nrnarType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
        
        /// <summary>
        /// Required text of 1..2 characters. Null gives Required, "" gives MinLength with actual 0,
        /// and "abc" gives MaxLength with actual 3. One value cannot trigger both length checks.
        /// </summary>
        public void ValidateNstaobcmatka(ValidationContext ctx, string path = null) {
            if (((System.Object)(this.nstaobcmatka) != null)) {
                if ((this.nstaobcmatka.Length < 1)) {
                    // When path is null, the concatenation yields just "[@nstaobcmatka]", because
                    // C# treats a null string operand as empty.
                    ctx.AddViolation(new SchemaViolation((path + "[@nstaobcmatka]"), "MinLength", "1", this.nstaobcmatka.Length, this.nstaobcmatka) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                                XsdLineNr = new int?(200)});
                }
                if ((this.nstaobcmatka.Length > 2)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@nstaobcmatka]"), "MaxLength", "2", this.nstaobcmatka.Length, this.nstaobcmatka) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                                XsdLineNr = new int?(200)});
                }
            }
            else {
                // Required violations pass null for the expected, actual and value arguments,
                // since there is no value to measure.
                ctx.AddViolation(new SchemaViolation((path + "[@nstaobcmatka]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                            XsdLineNr = new int?(200)});
            }
        }

        /// <summary>
        /// TotalDigits is counted by stripping every non-digit character from the value's ToString
        /// text and taking the length of what remains, so signs and separators are not counted.
        /// With a limit of 1, 7 and -7 pass, while 10 is reported with actual 2.
        /// </summary>
        public void ValidateNporod(ValidationContext ctx, string path = null) {
            if ((this.nporod != null)) {
                if ((Regex.Replace(this.nporod.ToString(), @"\D", String.Empty).Length > 1)) {
                    // The same regex replacement runs again here to supply the actual count, so it
                    // reports the length that the test just measured.
                    ctx.AddViolation(new SchemaViolation((path + "[@nporod]"), "TotalDigits", "1", Regex.Replace(this.nporod.ToString(), @"\D", String.Empty).Length, this.nporod) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                                XsdLineNr = new int?(206)});
                }
            }
        }

        /// <summary>
        /// Same one-digit TotalDigits rule as ValidateNporod. A null value adds nothing.
        /// </summary>
        public void ValidateNzpusob(ValidationContext ctx, string path = null) {
            if ((this.nzpusob != null)) {
                if ((Regex.Replace(this.nzpusob.ToString(), @"\D", String.Empty).Length > 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@nzpusob]"), "TotalDigits", "1", Regex.Replace(this.nzpusob.ToString(), @"\D", String.Empty).Length, this.nzpusob) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                                XsdLineNr = new int?(212)});
                }
            }
        }

        /// <summary>
        /// Optional enumeration. Only the exact strings "1", "2" or "3" pass, and the comparison is
        /// ordinal and case-sensitive, so " 1" or "01" are reported. Null adds nothing.
        /// </summary>
        public void ValidateNpoloha(ValidationContext ctx, string path = null) {
            if (((System.Object)(this.npoloha) != null)) {
                string[] values = new string[] {
                        "1",
                        "2",
                        "3"};
                if ((values.Contains((this.npoloha ?? "")) == false)) {
                    // The expected argument is the allowed list written out as C# source text, not
                    // the array itself. The offending text is passed as both actual and value.
                    ctx.AddViolation(new SchemaViolation((path + "[@npoloha]"), "Enumeration", "new []{\"1\", \"2\", \"3\"}", this.npoloha, this.npoloha) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                                XsdLineNr = new int?(218)});
                }
            }
        }

        /// <summary>
        /// Required text that must match the whole pattern: four digits, dash, two digits, dash,
        /// two digits, a literal T, then two digits, a colon and two digits. Only the shape is
        /// checked, so digit groups that are not a real calendar moment still pass. A value with
        /// seconds appended fails.
        /// </summary>
        public void ValidateNnar(ValidationContext ctx, string path = null) {
            if (((System.Object)(this.nnar) != null)) {
                if ((Regex.IsMatch((this.nnar ?? ""), @"^(\d{4}-\d{2}-\d{2}T\d{2}:\d{2})$", RegexOptions.Singleline) == false)) {
                    // The expected argument is the pattern itself as verbatim-literal source text,
                    // which lets the report show exactly which shape was required.
                    ctx.AddViolation(new SchemaViolation((path + "[@nnar]"), "Pattern", "@\"^(\\d{4}-\\d{2}-\\d{2}T\\d{2}:\\d{2})$\"", this.nnar, this.nnar) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                                XsdLineNr = new int?(224)});
                }
            }
            else {
                // A null value skips the pattern test and is reported only as Required.
                ctx.AddViolation(new SchemaViolation((path + "[@nnar]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                            XsdLineNr = new int?(224)});
            }
        }

        public void ValidateNnarmatka(ValidationContext ctx, string path = null) {
            if ((this.nnarmatka != null)) {
            }
        }

        /// <summary>
        /// Optional text limited to 1..50 characters, measured with Length, which counts UTF-16
        /// code units. Null skips both checks, "" reports MinLength, and a 51-character value
        /// reports MaxLength with actual 51.
        /// </summary>
        public void ValidateNjmenomatka(ValidationContext ctx, string path = null) {
            if (((System.Object)(this.njmenomatka) != null)) {
                if ((this.njmenomatka.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@njmenomatka]"), "MinLength", "1", this.njmenomatka.Length, this.njmenomatka) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                                XsdLineNr = new int?(234)});
                }
                if ((this.njmenomatka.Length > 50)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@njmenomatka]"), "MaxLength", "50", this.njmenomatka.Length, this.njmenomatka) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                                XsdLineNr = new int?(234)});
                }
            }
        }

        /// <summary>
        /// Same 1..50 length rule as ValidateNjmenomatka. Unlike ValidateNstaobcmatka, a null value
        /// is not reported.
        /// </summary>
        public void ValidateNprijmenimatka(ValidationContext ctx, string path = null) {
            if (((System.Object)(this.nprijmenimatka) != null)) {
                if ((this.nprijmenimatka.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@nprijmenimatka]"), "MinLength", "1", this.nprijmenimatka.Length, this.nprijmenimatka) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                                XsdLineNr = new int?(239)});
                }
                if ((this.nprijmenimatka.Length > 50)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@nprijmenimatka]"), "MaxLength", "50", this.nprijmenimatka.Length, this.nprijmenimatka) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                                XsdLineNr = new int?(239)});
                }
            }
        }

        /// <summary>
        /// Optional text of 1..2 characters. "" gives MinLength, and three characters give
        /// MaxLength with actual 3.
        /// </summary>
        public void ValidateNzemepobytmatka(ValidationContext ctx, string path = null) {
            if (((System.Object)(this.nzemepobytmatka) != null)) {
                if ((this.nzemepobytmatka.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@nzemepobytmatka]"), "MinLength", "1", this.nzemepobytmatka.Length, this.nzemepobytmatka) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                                XsdLineNr = new int?(244)});
                }
                if ((this.nzemepobytmatka.Length > 2)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@nzemepobytmatka]"), "MaxLength", "2", this.nzemepobytmatka.Length, this.nzemepobytmatka) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                                XsdLineNr = new int?(244)});
                }
            }
        }

        /// <summary>
        /// Optional two-value enumeration. Only "0" or "1" pass, so values such as "2" or "true"
        /// are reported.
        /// </summary>
        public void ValidateNpobytcrmatka(ValidationContext ctx, string path = null) {
            if (((System.Object)(this.npobytcrmatka) != null)) {
                string[] values = new string[] {
                        "0",
                        "1"};
                if ((values.Contains((this.npobytcrmatka ?? "")) == false)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@npobytcrmatka]"), "Enumeration", "new []{\"0\", \"1\"}", this.npobytcrmatka, this.npobytcrmatka) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                                XsdLineNr = new int?(249)});
                }
            }
        }

        /// <summary>
        /// Required enumeration of "1" or "2". Null reports Required, and any other non-null text
        /// reports Enumeration, so each call adds at most one violation.
        /// </summary>
        public void ValidateNvital(ValidationContext ctx, string path = null) {
            if (((System.Object)(this.nvital) != null)) {
                string[] values = new string[] {
                        "1",
                        "2"};
                if ((values.Contains((this.nvital ?? "")) == false)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@nvital]"), "Enumeration", "new []{\"1\", \"2\"}", this.nvital, this.nvital) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                                XsdLineNr = new int?(254)});
                }
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@nvital]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                            XsdLineNr = new int?(254)});
            }
        }

        /// <summary>
        /// Required three-value enumeration built like ValidateNvital. Null gives Required, and
        /// anything outside "1", "2" and "3" gives Enumeration.
        /// </summary>
        public void ValidateNpohl(ValidationContext ctx, string path = null) {
            if (((System.Object)(this.npohl) != null)) {
                string[] values = new string[] {
                        "1",
                        "2",
                        "3"};
                if ((values.Contains((this.npohl ?? "")) == false)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@npohl]"), "Enumeration", "new []{\"1\", \"2\", \"3\"}", this.npohl, this.npohl) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                                XsdLineNr = new int?(260)});
                }
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@npohl]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                            XsdLineNr = new int?(260)});
            }
        }

        /// <summary>
        /// At most four digits after non-digit characters are removed: 9999 passes, and 12345 is
        /// reported with actual 5. Digits are counted as ToString writes them, so any trailing
        /// zeros it prints count toward the limit.
        /// </summary>
        public void ValidateNhmot(ValidationContext ctx, string path = null) {
            if ((this.nhmot != null)) {
                if ((Regex.Replace(this.nhmot.ToString(), @"\D", String.Empty).Length > 4)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@nhmot]"), "TotalDigits", "4", Regex.Replace(this.nhmot.ToString(), @"\D", String.Empty).Length, this.nhmot) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                                XsdLineNr = new int?(266)});
                }
            }
        }

        /// <summary>
        /// Runs four independent facet checks, each of which can add its own violation: at most 3
        /// digits in total, a bounded fractional digit count, and a value strictly between -100 and
        /// 100. For example, 123.45 triggers TotalDigits (5 digits) and MaxExclusive, while 99.9
        /// stays within both the digit limit and the range.
        /// </summary>
        public void ValidateNobvod(ValidationContext ctx, string path = null) {
            if ((this.nobvod != null)) {
                if ((Regex.Replace(this.nobvod.ToString(), @"\D", String.Empty).Length > 3)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@nobvod]"), "TotalDigits", "3", Regex.Replace(this.nobvod.ToString(), @"\D", String.Empty).Length, this.nobvod) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                                XsdLineNr = new int?(271)});
                }
                // The fractional count comes from TypeUtil.GetFractionalDigits, and any result
                // above 1 is reported. The helper is called a second time to supply the actual
                // value.
                if ((TypeUtil.GetFractionalDigits(this.nobvod) > 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@nobvod]"), "FractionDigits", "1", TypeUtil.GetFractionalDigits(this.nobvod), this.nobvod) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                                XsdLineNr = new int?(271)});
                }
                // The bounds are exclusive, so exactly 100 is reported as MaxExclusive, while 99.9
                // passes.
                if ((this.nobvod >= 100)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@nobvod]"), "MaxExclusive", "100", this.nobvod, this.nobvod) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                                XsdLineNr = new int?(271)});
                }
                // -100 passes TotalDigits, because stripping the minus sign leaves three digits,
                // so this check alone reports it. -99.9 passes.
                if ((this.nobvod <= -100)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@nobvod]"), "MinExclusive", "-100", this.nobvod, this.nobvod) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                                XsdLineNr = new int?(271)});
                }
            }
        }

        /// <summary>
        /// Inclusive range 20..70. Both endpoints pass, 19 reports MinInclusive, and 71 reports
        /// MaxInclusive. Null adds nothing.
        /// </summary>
        public void ValidateNdelka(ValidationContext ctx, string path = null) {
            if ((this.ndelka != null)) {
                if ((this.ndelka < 20)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ndelka]"), "MinInclusive", "20", this.ndelka, this.ndelka) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                                XsdLineNr = new int?(276)});
                }
                if ((this.ndelka > 70)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ndelka]"), "MaxInclusive", "70", this.ndelka, this.ndelka) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                                XsdLineNr = new int?(276)});
                }
            }
        }

        /// <summary>
        /// Inclusive range 22..45, shaped like ValidateNdelka. 21 and 46 are reported, and the
        /// endpoints are not.
        /// </summary>
        public void ValidateNgesta(ValidationContext ctx, string path = null) {
            if ((this.ngesta != null)) {
                if ((this.ngesta < 22)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ngesta]"), "MinInclusive", "22", this.ngesta, this.ngesta) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                                XsdLineNr = new int?(281)});
                }
                if ((this.ngesta > 45)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ngesta]"), "MaxInclusive", "45", this.ngesta, this.ngesta) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                                XsdLineNr = new int?(281)});
                }
            }
        }

        /// <summary>
        /// One-digit TotalDigits rule. Any value whose ToString text holds two or more digits, such
        /// as 12, is reported.
        /// </summary>
        public void ValidateNgestadny(ValidationContext ctx, string path = null) {
            if ((this.ngestadny != null)) {
                if ((Regex.Replace(this.ngestadny.ToString(), @"\D", String.Empty).Length > 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ngestadny]"), "TotalDigits", "1", Regex.Replace(this.ngestadny.ToString(), @"\D", String.Empty).Length, this.ngestadny) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                                XsdLineNr = new int?(286)});
                }
            }
        }

        /// <summary>
        /// Same date-time pattern as ValidateNnar, but optional: null adds nothing. "" is still
        /// tested and fails, because the pattern needs exactly 16 characters.
        /// </summary>
        public void ValidateNpri(ValidationContext ctx, string path = null) {
            if (((System.Object)(this.npri) != null)) {
                if ((Regex.IsMatch((this.npri ?? ""), @"^(\d{4}-\d{2}-\d{2}T\d{2}:\d{2})$", RegexOptions.Singleline) == false)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@npri]"), "Pattern", "@\"^(\\d{4}-\\d{2}-\\d{2}T\\d{2}:\\d{2})$\"", this.npri, this.npri) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                                XsdLineNr = new int?(291)});
                }
            }
        }

        /// <summary>
        /// Same four facets as ValidateNobvod. There may be at most 3 digits, the fractional count
        /// must be at most 1, and the value must lie strictly inside -100..100. For example, 37.5
        /// keeps within the digit and range limits, while 100 hits MaxExclusive.
        /// </summary>
        public void ValidateNteplotap(ValidationContext ctx, string path = null) {
            if ((this.nteplotap != null)) {
                if ((Regex.Replace(this.nteplotap.ToString(), @"\D", String.Empty).Length > 3)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@nteplotap]"), "TotalDigits", "3", Regex.Replace(this.nteplotap.ToString(), @"\D", String.Empty).Length, this.nteplotap) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                                XsdLineNr = new int?(296)});
                }
                if ((TypeUtil.GetFractionalDigits(this.nteplotap) > 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@nteplotap]"), "FractionDigits", "1", TypeUtil.GetFractionalDigits(this.nteplotap), this.nteplotap) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                                XsdLineNr = new int?(296)});
                }
                // Because the upper bound is exclusive, 100 itself is reported even though its
                // three digits satisfy TotalDigits.
                if ((this.nteplotap >= 100)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@nteplotap]"), "MaxExclusive", "100", this.nteplotap, this.nteplotap) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                                XsdLineNr = new int?(296)});
                }
                if ((this.nteplotap <= -100)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@nteplotap]"), "MinExclusive", "-100", this.nteplotap, this.nteplotap) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                                XsdLineNr = new int?(296)});
                }
            }
        }

        /// <summary>
        /// Inclusive range 0..92. Any negative value gives MinInclusive, and 93 gives MaxInclusive.
        /// </summary>
        public void ValidateNdnyupv(ValidationContext ctx, string path = null) {
            if ((this.ndnyupv != null)) {
                if ((this.ndnyupv < 0)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ndnyupv]"), "MinInclusive", "0", this.ndnyupv, this.ndnyupv) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                                XsdLineNr = new int?(301)});
                }
                if ((this.ndnyupv > 92)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ndnyupv]"), "MaxInclusive", "92", this.ndnyupv, this.ndnyupv) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                                XsdLineNr = new int?(301)});
                }
            }
        }

        /// <summary>
        /// Inclusive range 0..99, built like ValidateNdnyupv but with a higher upper bound. 100 is
        /// reported and 99 is not.
        /// </summary>
        public void ValidateNdnyniv(ValidationContext ctx, string path = null) {
            if ((this.ndnyniv != null)) {
                if ((this.ndnyniv < 0)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ndnyniv]"), "MinInclusive", "0", this.ndnyniv, this.ndnyniv) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                                XsdLineNr = new int?(306)});
                }
                if ((this.ndnyniv > 99)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ndnyniv]"), "MaxInclusive", "99", this.ndnyniv, this.ndnyniv) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                                XsdLineNr = new int?(306)});
                }
            }
        }

        /// <summary>
        /// Same inclusive 0..99 range as ValidateNdnyniv, with its own attribute suffix and schema
        /// line.
        /// </summary>
        public void ValidateNdnyatb(ValidationContext ctx, string path = null) {
            if ((this.ndnyatb != null)) {
                if ((this.ndnyatb < 0)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ndnyatb]"), "MinInclusive", "0", this.ndnyatb, this.ndnyatb) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                                XsdLineNr = new int?(311)});
                }
                if ((this.ndnyatb > 99)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ndnyatb]"), "MaxInclusive", "99", this.ndnyatb, this.ndnyatb) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                                XsdLineNr = new int?(311)});
                }
            }
        }

        /// <summary>
        /// At most three digits, with no range check. -999 passes because the sign is stripped
        /// before counting, and 1000 is reported with actual 4.
        /// </summary>
        public void ValidateNdnyo2(ValidationContext ctx, string path = null) {
            if ((this.ndnyo2 != null)) {
                if ((Regex.Replace(this.ndnyo2.ToString(), @"\D", String.Empty).Length > 3)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ndnyo2]"), "TotalDigits", "3", Regex.Replace(this.ndnyo2.ToString(), @"\D", String.Empty).Length, this.ndnyo2) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                                XsdLineNr = new int?(316)});
                }
            }
        }

        /// <summary>
        /// Same three-digit TotalDigits rule as ValidateNdnyo2. A null value adds nothing.
        /// </summary>
        public void ValidateNdnyparnut(ValidationContext ctx, string path = null) {
            if ((this.ndnyparnut != null)) {
                if ((Regex.Replace(this.ndnyparnut.ToString(), @"\D", String.Empty).Length > 3)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ndnyparnut]"), "TotalDigits", "3", Regex.Replace(this.ndnyparnut.ToString(), @"\D", String.Empty).Length, this.ndnyparnut) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                                XsdLineNr = new int?(321)});
                }
            }
        }

        /// <summary>
        /// Optional text of 1..5 characters. "" and six-character values are reported, and null is
        /// skipped.
        /// </summary>
        public void ValidateNdgop(ValidationContext ctx, string path = null) {
            if (((System.Object)(this.ndgop) != null)) {
                if ((this.ndgop.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ndgop]"), "MinLength", "1", this.ndgop.Length, this.ndgop) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                                XsdLineNr = new int?(326)});
                }
                if ((this.ndgop.Length > 5)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ndgop]"), "MaxLength", "5", this.ndgop.Length, this.ndgop) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                                XsdLineNr = new int?(326)});
                }
            }
        }

        /// <summary>
        /// At most two digits: 99 passes, and 100 is reported with actual 3.
        /// </summary>
        public void ValidateNvitak(ValidationContext ctx, string path = null) {
            if ((this.nvitak != null)) {
                if ((Regex.Replace(this.nvitak.ToString(), @"\D", String.Empty).Length > 2)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@nvitak]"), "TotalDigits", "2", Regex.Replace(this.nvitak.ToString(), @"\D", String.Empty).Length, this.nvitak) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                                XsdLineNr = new int?(332)});
                }
            }
        }

        /// <summary>
        /// One-digit TotalDigits rule like ValidateNporod, so 10 is reported with actual 2.
        /// </summary>
        public void ValidateNsurfaktant(ValidationContext ctx, string path = null) {
            if ((this.nsurfaktant != null)) {
                if ((Regex.Replace(this.nsurfaktant.ToString(), @"\D", String.Empty).Length > 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@nsurfaktant]"), "TotalDigits", "1", Regex.Replace(this.nsurfaktant.ToString(), @"\D", String.Empty).Length, this.nsurfaktant) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd",
                                XsdLineNr = new int?(338)});
                }
            }
        }
    }
}
