/*
 * Checks attribute values of an nrnarType instance against facet rules and records each failure as
 * a SchemaViolation in the supplied ValidationContext instead of throwing. The facet rules are
 * regular-expression patterns, exact string lengths, digit counts, "0"/"1" enumerations and
 * numeric bounds. Every method has the same shape: a null value is skipped, a present value has
 * its facets tested, and each failure goes to ctx.AddViolation with the attribute path, facet
 * name, expected limit, actual value and offending value. Four methods (nvv, nuko, nvyziv, nduvuk)
 * also report a "Required" violation when their value is null. The methods share only the fields
 * they read and the context they append to, so they can run in any order and their findings
 * accumulate.
 */
using System;
using System.Linq;
using System.Xml.XPath;
using System.Xml.Schema;
using System.ComponentModel;
using System.Text.RegularExpressions;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar {
    public  partial class nrnarType : INativeSerializable, IValidatable, IVersioned<nrnarType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, System.ICloneable {
        /// <summary>
        /// A null nsurfaktantcas adds nothing. A present value must match the whole pattern: four
        /// digits, dash, two digits, dash, two digits, "T", two digits, colon, two digits. There is
        /// no seconds or zone part, so a value with ":00" appended fails.
        /// </summary>
        public void ValidateNsurfaktantcas(ValidationContext ctx, string path=null) {
            if (nsurfaktantcas != null) {
                {  // pattern
                    // The violation carries the pattern text as its expected value and the raw
                    // string twice, as actual and as offending value. When path is null the
                    // reported path is just "[@nsurfaktantcas]", because C# string concatenation
                    // treats null as empty.
                    if (!Regex.IsMatch(nsurfaktantcas ?? "", @"^(\d{4}-\d{2}-\d{2}T\d{2}:\d{2})$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@nsurfaktantcas]", "Pattern", @"@""^(\d{4}-\d{2}-\d{2}T\d{2}:\d{2})$""", nsurfaktantcas, nsurfaktantcas) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=344 });
                }
            }
        }
        
        /// <summary>
        /// The totalDigits check turns the value into text and strips every non-digit character, so
        /// a minus sign or decimal separator does not count. For example, 7 and -12 pass with one
        /// and two digits, while 123 leaves three digits and produces a violation whose actual
        /// value is 3.
        /// </summary>
        public void ValidateNsurfaktantpocet(ValidationContext ctx, string path=null) {
            if (nsurfaktantpocet != null) {
                {  // totalDigits
                    // The digit count is computed a second time to fill the violation's actual
                    // value. Both calls work on the same ToString output, so the reported count
                    // matches the one tested.
                    if (Regex.Replace(nsurfaktantpocet.ToString(), @"\D", String.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@nsurfaktantpocet]", "TotalDigits", "2", Regex.Replace(nsurfaktantpocet.ToString(), @"\D", String.Empty).Length, nsurfaktantpocet) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=349 });
                }
            }
        }
        
        /// <summary>
        /// This is the same digit-count rule with a one-digit limit: 0 to 9 and -9 pass, and 10
        /// fails with an actual count of 2.
        /// </summary>
        public void ValidateNairleaklecba(ValidationContext ctx, string path=null) {
            if (nairleaklecba != null) {
                {  // totalDigits
                    if (Regex.Replace(nairleaklecba.ToString(), @"\D", String.Empty).Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@nairleaklecba]", "TotalDigits", "1", Regex.Replace(nairleaklecba.ToString(), @"\D", String.Empty).Length, nairleaklecba) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=354 });
                }
            }
        }
        
        /// <summary>
        /// The string must equal "0" or "1" exactly. Contains on a string array uses ordinal,
        /// case-sensitive equality, so " 1", "01" and the empty string each produce a violation.
        /// </summary>
        public void ValidateNvent36(ValidationContext ctx, string path=null) {
            if (nvent36 != null) {
                {  // enumeration
                    // The array is rebuilt on every call. The third SchemaViolation argument is
                    // only a text rendering of this literal, used for reporting, not for the test.
                    string[] enumMembers = new[] {"0", "1"};
                    if (!enumMembers.Contains(nvent36 ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@nvent36]", "Enumeration", "new []{\"0\", \"1\"}", nvent36, nvent36) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=360 });
                }
            }
        }
        
        /// <summary>
        /// This allows at most one digit after non-digits are stripped: 5 passes and 12 fails with
        /// a count of 2.
        /// </summary>
        public void ValidateNbpdstupen(ValidationContext ctx, string path=null) {
            if (nbpdstupen != null) {
                {  // totalDigits
                    if (Regex.Replace(nbpdstupen.ToString(), @"\D", String.Empty).Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@nbpdstupen]", "TotalDigits", "1", Regex.Replace(nbpdstupen.ToString(), @"\D", String.Empty).Length, nbpdstupen) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=365 });
                }
            }
        }
        
        /// <summary>
        /// The string must be exactly one character long. Null is skipped, but an empty string
        /// counts as present and fails with an actual length of 0, and "12" fails with 2.
        /// </summary>
        public void ValidateNsluch(ValidationContext ctx, string path=null) {
            if (nsluch != null) {
                {  // length
                    // String.Length counts UTF-16 code units, so a character outside the basic
                    // plane has length 2 and fails this check.
                    if (nsluch.Length != 1) ctx.AddViolation(new SchemaViolation(path + "[@nsluch]", "Length", "1", nsluch.Length, nsluch) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=377 });
                }
            }
        }
        
        /// <summary>
        /// This is the same one-character rule with no content restriction, so any single
        /// character, a space included, passes.
        /// </summary>
        public void ValidateNsluchmet(ValidationContext ctx, string path=null) {
            if (nsluchmet != null) {
                {  // length
                    if (nsluchmet.Length != 1) ctx.AddViolation(new SchemaViolation(path + "[@nsluchmet]", "Length", "1", nsluchmet.Length, nsluchmet) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=383 });
                }
            }
        }
        
        public void ValidateNsluchvysl(ValidationContext ctx, string path=null) {
            if (nsluchvysl != null) {
                {  // length
                    if (nsluchvysl.Length != 1) ctx.AddViolation(new SchemaViolation(path + "[@nsluchvysl]", "Length", "1", nsluchvysl.Length, nsluchvysl) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=389 });
                }
            }
        }

        /// <summary>
        /// The value must be exactly "0" or "1" and is optional: null adds nothing.
        /// </summary>
        public void ValidateNsluchprava(ValidationContext ctx, string path=null) {
            if (nsluchprava != null) {
                {  // enumeration
                    string[] enumMembers = new[] {"0", "1"};
                    if (!enumMembers.Contains(nsluchprava ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@nsluchprava]", "Enumeration", "new []{\"0\", \"1\"}", nsluchprava, nsluchprava) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=395 });
                }
            }
        }
        
        /// <summary>
        /// This mirrors ValidateNsluchprava for nsluchleva. The two are checked separately, so each
        /// can add its own violation.
        /// </summary>
        public void ValidateNsluchleva(ValidationContext ctx, string path=null) {
            if (nsluchleva != null) {
                {  // enumeration
                    string[] enumMembers = new[] {"0", "1"};
                    if (!enumMembers.Contains(nsluchleva ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@nsluchleva]", "Enumeration", "new []{\"0\", \"1\"}", nsluchleva, nsluchleva) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=400 });
                }
            }
        }
        
        public void ValidateNskrinnls(ValidationContext ctx, string path=null) {
            if (nskrinnls != null) {
                {  // length
                    if (nskrinnls.Length != 1) ctx.AddViolation(new SchemaViolation(path + "[@nskrinnls]", "Length", "1", nskrinnls.Length, nskrinnls) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=405 });
                }
            }
        }
        
        /// <summary>
        /// This is the one-character length rule again: "" reports 0 and "ab" reports 2 as the
        /// actual value.
        /// </summary>
        public void ValidateNkatarakta(ValidationContext ctx, string path=null) {
            if (nkatarakta != null) {
                {  // length
                    if (nkatarakta.Length != 1) ctx.AddViolation(new SchemaViolation(path + "[@nkatarakta]", "Length", "1", nkatarakta.Length, nkatarakta) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=411 });
                }
            }
        }
        
        public void ValidateNoxymetrie(ValidationContext ctx, string path=null) {
            if (noxymetrie != null) {
                {  // length
                    if (noxymetrie.Length != 1) ctx.AddViolation(new SchemaViolation(path + "[@noxymetrie]", "Length", "1", noxymetrie.Length, noxymetrie) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=417 });
                }
            }
        }

        public void ValidateNsmascid(ValidationContext ctx, string path=null) {
            if (nsmascid != null) {
                {  // length
                    if (nsmascid.Length != 1) ctx.AddViolation(new SchemaViolation(path + "[@nsmascid]", "Length", "1", nsmascid.Length, nsmascid) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=423 });
                }
            }
        }
        
        /// <summary>
        /// This is the one-character length rule; the expected value is passed as the string "1"
        /// while the actual value is the integer length.
        /// </summary>
        public void ValidateNkycle(ValidationContext ctx, string path=null) {
            if (nkycle != null) {
                {  // length
                    if (nkycle.Length != 1) ctx.AddViolation(new SchemaViolation(path + "[@nkycle]", "Length", "1", nkycle.Length, nkycle) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=429 });
                }
            }
        }
        
        public void ValidateNkoarktace(ValidationContext ctx, string path=null) {
            if (nkoarktace != null) {
                {  // length
                    if (nkoarktace.Length != 1) ctx.AddViolation(new SchemaViolation(path + "[@nkoarktace]", "Length", "1", nkoarktace.Length, nkoarktace) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=435 });
                }
            }
        }

        /// <summary>
        /// Unlike the optional checks above, nvv is required. Null adds one "Required" violation
        /// with null expected, actual and offending values, and a present value goes through the
        /// "0"/"1" test, so at most one violation results.
        /// </summary>
        public void ValidateNvv(ValidationContext ctx, string path=null) {
            if (nvv != null) {
                {  // enumeration
                    string[] enumMembers = new[] {"0", "1"};
                    if (!enumMembers.Contains(nvv ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@nvv]", "Enumeration", "new []{\"0\", \"1\"}", nvv, nvv) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=441 });
                }
            } else ctx.AddViolation(new SchemaViolation(path + "[@nvv]", "Required", null, null, null) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=441 });
        }
        
        public void ValidateNuko(ValidationContext ctx, string path=null) {
            if (nuko != null) {
                {  // pattern
                    if (!Regex.IsMatch(nuko ?? "", @"^(\d{4}-\d{2}-\d{2}T\d{2}:\d{2})$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@nuko]", "Pattern", @"@""^(\d{4}-\d{2}-\d{2}T\d{2}:\d{2})$""", nuko, nuko) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=446 });
                }
            } else ctx.AddViolation(new SchemaViolation(path + "[@nuko]", "Required", null, null, null) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=446 });
        }
        
        /// <summary>
        /// Up to four digits are allowed: 1234 passes, and 12345 fails with an actual count of 5.
        /// Because a decimal separator is stripped rather than splitting the count, any fractional
        /// digits in the value's text also count toward the limit.
        /// </summary>
        public void ValidateNhmotp(ValidationContext ctx, string path=null) {
            if (nhmotp != null) {
                {  // totalDigits
                    if (Regex.Replace(nhmotp.ToString(), @"\D", String.Empty).Length > 4) ctx.AddViolation(new SchemaViolation(path + "[@nhmotp]", "TotalDigits", "4", Regex.Replace(nhmotp.ToString(), @"\D", String.Empty).Length, nhmotp) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=451 });
                }
            }
        }
        
        /// <summary>
        /// Four independent facets are tested, each adding its own violation, so one value can
        /// yield several. The bounds are exclusive, so the value must lie strictly between -100 and
        /// 100.
        /// </summary>
        public void ValidateNhlava(ValidationContext ctx, string path=null) {
            if (nhlava != null) {
                {  // totalDigits
                    // For example, 150.25 becomes the text "150.25" and then the digits "15025".
                    // Its count of 5 exceeds 3, so a TotalDigits violation is added.
                    if (Regex.Replace(nhlava.ToString(), @"\D", String.Empty).Length > 3) ctx.AddViolation(new SchemaViolation(path + "[@nhlava]", "TotalDigits", "3", Regex.Replace(nhlava.ToString(), @"\D", String.Empty).Length, nhlava) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=456 });
                    // The fraction-digit count comes from TypeUtil.GetFractionalDigits. A count
                    // above 1 is reported, with that count as the actual value.
                    if (TypeUtil.GetFractionalDigits(nhlava)>1) ctx.AddViolation(new SchemaViolation(path + "[@nhlava]", "FractionDigits", "1", TypeUtil.GetFractionalDigits(nhlava), nhlava) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=456 });
                }
                {  // maxExclusive
                    // The negated comparison makes 100 itself fail while 99.9 passes. In the
                    // 150.25 example this check also fails and the minimum check passes, so up to
                    // three violations are added for that one value.
                    if (!(nhlava < 100)) ctx.AddViolation(new SchemaViolation(path + "[@nhlava]", "MaxExclusive", "100", nhlava, nhlava) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=456 });
                } 
                { // minExclusive
                    // -100 fails because the lower bound is exclusive, and -99.9 passes.
                    if (!(nhlava > -100)) ctx.AddViolation(new SchemaViolation(path + "[@nhlava]", "MinExclusive", "-100", nhlava, nhlava) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=456 });
                }
            }        
        }
        
        /// <summary>
        /// At most two digits are allowed: 99 passes and 100 fails with an actual count of 3.
        /// </summary>
        public void ValidateNdelkap(ValidationContext ctx, string path=null) {
            if (ndelkap != null) {
                {  // totalDigits
                    if (Regex.Replace(ndelkap.ToString(), @"\D", String.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@ndelkap]", "TotalDigits", "2", Regex.Replace(ndelkap.ToString(), @"\D", String.Empty).Length, ndelkap) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=461 });
                }
            }
        }
        
        /// <summary>
        /// At most one digit is allowed; a negative single digit such as -3 still passes, since the
        /// sign is stripped.
        /// </summary>
        public void ValidateNventp(ValidationContext ctx, string path=null) {
            if (nventp != null) {
                {  // totalDigits
                    if (Regex.Replace(nventp.ToString(), @"\D", String.Empty).Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@nventp]", "TotalDigits", "1", Regex.Replace(nventp.ToString(), @"\D", String.Empty).Length, nventp) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=467 });
                }
            }
        }
        
        /// <summary>
        /// The value is required. Null adds a Required violation, and a present value may have at
        /// most two digits: 42 passes, and 420 fails with an actual count of 3.
        /// </summary>
        public void ValidateNvyziv(ValidationContext ctx, string path=null) {
            if (nvyziv != null) {
                {  // totalDigits
                    if (Regex.Replace(nvyziv.ToString(), @"\D", String.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@nvyziv]", "TotalDigits", "2", Regex.Replace(nvyziv.ToString(), @"\D", String.Empty).Length, nvyziv) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=473 });
                }
            } else ctx.AddViolation(new SchemaViolation(path + "[@nvyziv]", "Required", null, null, null) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=473 });
        }
        
        /// <summary>
        /// The value is required and must be a single digit from 0 to 5. "6", "05" and "" fail the
        /// pattern, while null yields Required instead of Pattern.
        /// </summary>
        public void ValidateNduvuk(ValidationContext ctx, string path=null) {
            if (nduvuk != null) {
                {  // pattern
                    // In .NET, "$" also matches just before a final newline, so "3\n" is accepted
                    // here. Singleline only changes how "." behaves, and the pattern has no dot.
                    if (!Regex.IsMatch(nduvuk ?? "", @"^([0-5])$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@nduvuk]", "Pattern", @"@""^([0-5])$""", nduvuk, nduvuk) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=479 });
                }
            } else ctx.AddViolation(new SchemaViolation(path + "[@nduvuk]", "Required", null, null, null) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=479 });
        }
        
        /// <summary>
        /// The value must be exactly eight ASCII digits, and leading zeros count: "00001234"
        /// passes, while "1234" and "1234567a" fail.
        /// </summary>
        public void ValidateNicoprel(ValidationContext ctx, string path=null) {
            if (nicoprel != null) {
                {  // pattern
                    if (!Regex.IsMatch(nicoprel ?? "", @"^([0-9]{8})$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@nicoprel]", "Pattern", @"@""^([0-9]{8})$""", nicoprel, nicoprel) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=485 });
                }
            }
        }

        /// <summary>
        /// An optional leading minus may come before exactly three digits: "007" and "-120" pass,
        /// while "12", "+120" and "1200" fail.
        /// </summary>
        public void ValidateNpczprel(ValidationContext ctx, string path=null) {
            if (npczprel != null) {
                {  // pattern
                    if (!Regex.IsMatch(npczprel ?? "", @"^(-?[0-9]{3})$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@npczprel]", "Pattern", @"@""^(-?[0-9]{3})$""", npczprel, npczprel) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=490 });
                }
            }
        }

        /// <summary>
        /// At most one digit is allowed; null is skipped.
        /// </summary>
        public void ValidateNprekladduvod(ValidationContext ctx, string path=null) {
            if (nprekladduvod != null) {
                {  // totalDigits
                    if (Regex.Replace(nprekladduvod.ToString(), @"\D", String.Empty).Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@nprekladduvod]", "TotalDigits", "1", Regex.Replace(nprekladduvod.ToString(), @"\D", String.Empty).Length, nprekladduvod) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=495 });
                }
            }
        }
        
        /// <summary>
        /// This uses the same one-digit limit, and the violation reports the stripped digit count,
        /// not the value.
        /// </summary>
        public void ValidateNumrti(ValidationContext ctx, string path=null) {
            if (numrti != null) {
                {  // totalDigits
                    if (Regex.Replace(numrti.ToString(), @"\D", String.Empty).Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@numrti]", "TotalDigits", "1", Regex.Replace(numrti.ToString(), @"\D", String.Empty).Length, numrti) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=501 });
                }
            }
        }

        /// <summary>
        /// The value must be exactly "0" or "1" and is optional.
        /// </summary>
        public void ValidateNprenatpece(ValidationContext ctx, string path=null) {
            if (nprenatpece != null) {
                {  // enumeration
                    string[] enumMembers = new[] {"0", "1"};
                    if (!enumMembers.Contains(nprenatpece ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@nprenatpece]", "Enumeration", "new []{\"0\", \"1\"}", nprenatpece, nprenatpece) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=507 });
                }
            }
        }
        
        /// <summary>
        /// This is the same optional "0"/"1" test; any other text, including "true", is reported.
        /// </summary>
        public void ValidateNantenmagn(ValidationContext ctx, string path=null) {
            if (nantenmagn != null) {
                {  // enumeration
                    string[] enumMembers = new[] {"0", "1"};
                    if (!enumMembers.Contains(nantenmagn ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@nantenmagn]", "Enumeration", "new []{\"0\", \"1\"}", nantenmagn, nantenmagn) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=512 });
                }
            }
        }

        /// <summary>
        /// At most one digit is allowed: 9 passes, and 10 fails with a count of 2.
        /// </summary>
        public void ValidateNantenster(ValidationContext ctx, string path=null) {
            if (nantenster != null) {
                {  // totalDigits
                    if (Regex.Replace(nantenster.ToString(), @"\D", String.Empty).Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@nantenster]", "TotalDigits", "1", Regex.Replace(nantenster.ToString(), @"\D", String.Empty).Length, nantenster) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=517 });
                }
            }
        }
        
        /// <summary>
        /// The value must be exactly "0" or "1"; the comparison is ordinal, so "0 " with a trailing
        /// space fails.
        /// </summary>
        public void ValidateNrustrest(ValidationContext ctx, string path=null) {
            if (nrustrest != null) {
                {  // enumeration
                    string[] enumMembers = new[] {"0", "1"};
                    if (!enumMembers.Contains(nrustrest ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@nrustrest]", "Enumeration", "new []{\"0\", \"1\"}", nrustrest, nrustrest) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=523 });
                }
            }
        }
        
        /// <summary>
        /// This is the same optional "0"/"1" enumeration test.
        /// </summary>
        public void ValidateNdiabetes(ValidationContext ctx, string path=null) {
            if (ndiabetes != null) {
                {  // enumeration
                    string[] enumMembers = new[] {"0", "1"};
                    if (!enumMembers.Contains(ndiabetes ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@ndiabetes]", "Enumeration", "new []{\"0\", \"1\"}", ndiabetes, ndiabetes) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=528 });
                }
            }
        }
        
        public void ValidateNhypertenze(ValidationContext ctx, string path=null) {
            if (nhypertenze != null) {
                {  // enumeration
                    string[] enumMembers = new[] {"0", "1"};
                    if (!enumMembers.Contains(nhypertenze ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@nhypertenze]", "Enumeration", "new []{\"0\", \"1\"}", nhypertenze, nhypertenze) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=533 });
                }
            }
        }
        
        /// <summary>
        /// At most one digit is allowed after non-digits are stripped.
        /// </summary>
        public void ValidateNpredcasduvod(ValidationContext ctx, string path=null) {
            if (npredcasduvod != null) {
                {  // totalDigits
                    if (Regex.Replace(npredcasduvod.ToString(), @"\D", String.Empty).Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@npredcasduvod]", "TotalDigits", "1", Regex.Replace(npredcasduvod.ToString(), @"\D", String.Empty).Length, npredcasduvod) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=538 });
                }
            }
        }
        
        /// <summary>
        /// At most one digit is allowed: 10 reports an actual count of 2.
        /// </summary>
        public void ValidateNzanet(ValidationContext ctx, string path=null) {
            if (nzanet != null) {
                {  // totalDigits
                    if (Regex.Replace(nzanet.ToString(), @"\D", String.Empty).Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@nzanet]", "TotalDigits", "1", Regex.Replace(nzanet.ToString(), @"\D", String.Empty).Length, nzanet) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=544 });
                }
            }
        }
        
        /// <summary>
        /// This is the last optional "0"/"1" enumeration check; like the others, it only appends to
        /// ctx and returns nothing.
        /// </summary>
        public void ValidateNintervence(ValidationContext ctx, string path=null) {
            if (nintervence != null) {
                {  // enumeration
                    string[] enumMembers = new[] {"0", "1"};
                    if (!enumMembers.Contains(nintervence ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@nintervence]", "Enumeration", "new []{\"0\", \"1\"}", nintervence, nintervence) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=550 });
                }
            }
        }
    }
}
