/*
 * These methods check the attribute properties of nrzpitType against fixed schema facets and
 * report every failure into a shared ValidationContext instead of throwing. Each method handles
 * one property, returns early when that property is null or has no value, and then tests one rule:
 * a minimum and maximum string length, a limit on the number of digits, or a pattern that allows a
 * single character from a small range. A failure creates a SchemaViolation that records the
 * attribute path, the facet name, the limit, the value found and the original value. The methods
 * do not depend on each other, so a caller can run any subset in any order, and violations collect
 * in ctx. The file also holds three members that are left out of XML serialization and database
 * mapping: Block, and two AccessControl objects that are created the first time they are read.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using obvaRel.Xsd;
    using System.Text.RegularExpressions;
    using obvaRel.Util;

    
    // CLASS: nrzpitType
    public partial class nrzpitType : INativeSerializable, IValidatable, IVersioned<nrzpitType> {

        public void ValidateZpp7vkod(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (null == zpp7vkod)
                return;
            // Only an empty string can reach this branch, because null has already returned. With
            // "", the violation records facet MinLength, limit "1" and actual length 0.
            if (zpp7vkod.Length < 1)
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zpp7vkod]", "MinLength", "1",  zpp7vkod.Length, zpp7vkod){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2268 });
            // The minimum and maximum checks are independent ifs, but no length can fail both. For
            // example, "ABCDE" has length 5 and produces only a MaxLength violation with actual
            // value 5.
            if (zpp7vkod.Length > 4)
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zpp7vkod]", "MaxLength", "4",  zpp7vkod.Length, zpp7vkod){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2268 });
        }
        public void ValidateZpp8vkod(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (null == zpp8vkod)
                return;
            if (zpp8vkod.Length < 1)
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zpp8vkod]", "MinLength", "1",  zpp8vkod.Length, zpp8vkod){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2274 });
            if (zpp8vkod.Length > 4)
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zpp8vkod]", "MaxLength", "4",  zpp8vkod.Length, zpp8vkod){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2274 });
        }
        /// <summary>
        /// Limits zpp1vpoc to at most 3 digits. If the nullable value is unset, the method returns
        /// before any check.
        /// </summary>
        public void ValidateZpp1vpoc(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (!zpp1vpoc.HasValue)
                return;
            // Digits are counted by turning the value into text and removing every non-digit
            // character, so a minus sign or decimal separator does not count. For example, -12
            // becomes "12", which has 2 digits and passes, while 1234 has 4 digits and is reported
            // with limit "3" and actual count 4. The regex is evaluated again to build the
            // violation, so both counts are the same.
            if (Regex.Replace(zpp1vpoc.ToString(), @"\D", string.Empty).Length > 3)
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zpp1vpoc]", "TotalDigits", "3",  Regex.Replace(zpp1vpoc.ToString(), @"\D", string.Empty).Length, zpp1vpoc){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2280 });
        }
        public void ValidateZpp2vpoc(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (!zpp2vpoc.HasValue)
                return;
            if (Regex.Replace(zpp2vpoc.ToString(), @"\D", string.Empty).Length > 3)
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zpp2vpoc]", "TotalDigits", "3",  Regex.Replace(zpp2vpoc.ToString(), @"\D", string.Empty).Length, zpp2vpoc){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2285 });
        }
        /// <summary>
        /// Same three-digit limit, applied to zpp3vpoc.
        /// </summary>
        public void ValidateZpp3vpoc(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (!zpp3vpoc.HasValue)
                return;
            if (Regex.Replace(zpp3vpoc.ToString(), @"\D", string.Empty).Length > 3)
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zpp3vpoc]", "TotalDigits", "3",  Regex.Replace(zpp3vpoc.ToString(), @"\D", string.Empty).Length, zpp3vpoc){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2290 });
        }
        /// <summary>
        /// Same three-digit limit, applied to zpp4vpoc.
        /// </summary>
        public void ValidateZpp4vpoc(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (!zpp4vpoc.HasValue)
                return;
            if (Regex.Replace(zpp4vpoc.ToString(), @"\D", string.Empty).Length > 3)
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zpp4vpoc]", "TotalDigits", "3",  Regex.Replace(zpp4vpoc.ToString(), @"\D", string.Empty).Length, zpp4vpoc){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2295 });
        }
        /// <summary>
        /// Same three-digit limit, applied to zpp5vpoc.
        /// </summary>
        public void ValidateZpp5vpoc(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (!zpp5vpoc.HasValue)
                return;
            if (Regex.Replace(zpp5vpoc.ToString(), @"\D", string.Empty).Length > 3)
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zpp5vpoc]", "TotalDigits", "3",  Regex.Replace(zpp5vpoc.ToString(), @"\D", string.Empty).Length, zpp5vpoc){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2300 });
        }
        /// <summary>
        /// Same three-digit limit, applied to zpp6vpoc.
        /// </summary>
        public void ValidateZpp6vpoc(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (!zpp6vpoc.HasValue)
                return;
            if (Regex.Replace(zpp6vpoc.ToString(), @"\D", string.Empty).Length > 3)
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zpp6vpoc]", "TotalDigits", "3",  Regex.Replace(zpp6vpoc.ToString(), @"\D", string.Empty).Length, zpp6vpoc){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2305 });
        }
        /// <summary>
        /// Same three-digit limit, applied to zpp7vpoc.
        /// </summary>
        public void ValidateZpp7vpoc(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (!zpp7vpoc.HasValue)
                return;
            if (Regex.Replace(zpp7vpoc.ToString(), @"\D", string.Empty).Length > 3)
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zpp7vpoc]", "TotalDigits", "3",  Regex.Replace(zpp7vpoc.ToString(), @"\D", string.Empty).Length, zpp7vpoc){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2310 });
        }
        /// <summary>
        /// Same three-digit limit, applied to zpp8vpoc, the last one in this run of digit checks.
        /// </summary>
        public void ValidateZpp8vpoc(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (!zpp8vpoc.HasValue)
                return;
            if (Regex.Replace(zpp8vpoc.ToString(), @"\D", string.Empty).Length > 3)
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zpp8vpoc]", "TotalDigits", "3",  Regex.Replace(zpp8vpoc.ToString(), @"\D", string.Empty).Length, zpp8vpoc){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2315 });
        }
        /// <summary>
        /// Allows zpp1vjed only when its text form is a single digit from 1 to 6. If the nullable
        /// value is unset, the method returns before the pattern test.
        /// </summary>
        public void ValidateZpp1vjed(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (!zpp1vjed.HasValue)
                return;
            // Adding "" turns the nullable value into its text form before the match. For example,
            // 3 becomes "3" and matches, while 0, 7, 12 and -1 do not. For a Pattern violation,
            // the value itself is passed as both the actual and the original value, and the limit
            // is the pattern text.
            if (!Regex.IsMatch(zpp1vjed + "", "^([1-6])$", RegexOptions.Singleline))
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zpp1vjed]", "Pattern", @"@""^([1-6])$""",  zpp1vjed, zpp1vjed){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2320 });
        }
        /// <summary>
        /// Same 1 to 6 pattern, applied to zpp2vjed.
        /// </summary>
        public void ValidateZpp2vjed(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (!zpp2vjed.HasValue)
                return;
            if (!Regex.IsMatch(zpp2vjed + "", "^([1-6])$", RegexOptions.Singleline))
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zpp2vjed]", "Pattern", @"@""^([1-6])$""",  zpp2vjed, zpp2vjed){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2326 });
        }
        /// <summary>
        /// Same 1 to 6 pattern, applied to zpp3vjed.
        /// </summary>
        public void ValidateZpp3vjed(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (!zpp3vjed.HasValue)
                return;
            if (!Regex.IsMatch(zpp3vjed + "", "^([1-6])$", RegexOptions.Singleline))
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zpp3vjed]", "Pattern", @"@""^([1-6])$""",  zpp3vjed, zpp3vjed){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2332 });
        }
        /// <summary>
        /// Same 1 to 6 pattern, applied to zpp4vjed.
        /// </summary>
        public void ValidateZpp4vjed(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (!zpp4vjed.HasValue)
                return;
            if (!Regex.IsMatch(zpp4vjed + "", "^([1-6])$", RegexOptions.Singleline))
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zpp4vjed]", "Pattern", @"@""^([1-6])$""",  zpp4vjed, zpp4vjed){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2338 });
        }
        /// <summary>
        /// Same 1 to 6 pattern, applied to zpp5vjed.
        /// </summary>
        public void ValidateZpp5vjed(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (!zpp5vjed.HasValue)
                return;
            if (!Regex.IsMatch(zpp5vjed + "", "^([1-6])$", RegexOptions.Singleline))
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zpp5vjed]", "Pattern", @"@""^([1-6])$""",  zpp5vjed, zpp5vjed){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2344 });
        }
        /// <summary>
        /// Same 1 to 6 pattern, applied to zpp6vjed.
        /// </summary>
        public void ValidateZpp6vjed(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (!zpp6vjed.HasValue)
                return;
            if (!Regex.IsMatch(zpp6vjed + "", "^([1-6])$", RegexOptions.Singleline))
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zpp6vjed]", "Pattern", @"@""^([1-6])$""",  zpp6vjed, zpp6vjed){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2350 });
        }
        /// <summary>
        /// Same 1 to 6 pattern, applied to zpp7vjed.
        /// </summary>
        public void ValidateZpp7vjed(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (!zpp7vjed.HasValue)
                return;
            if (!Regex.IsMatch(zpp7vjed + "", "^([1-6])$", RegexOptions.Singleline))
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zpp7vjed]", "Pattern", @"@""^([1-6])$""",  zpp7vjed, zpp7vjed){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2356 });
        }
        /// <summary>
        /// Same 1 to 6 pattern, applied to zpp8vjed.
        /// </summary>
        public void ValidateZpp8vjed(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (!zpp8vjed.HasValue)
                return;
            if (!Regex.IsMatch(zpp8vjed + "", "^([1-6])$", RegexOptions.Singleline))
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zpp8vjed]", "Pattern", @"@""^([1-6])$""",  zpp8vjed, zpp8vjed){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2362 });
        }
        /// <summary>
        /// zpdrogy is a string and must be exactly "1" or "2". Null passes, but an empty string,
        /// "0", "3" or "12" are reported as Pattern violations.
        /// </summary>
        public void ValidateZpdrogy(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (null == zpdrogy)
                return;
            if (!Regex.IsMatch(zpdrogy??"", "^([1-2])$", RegexOptions.Singleline))
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zpdrogy]", "Pattern", @"@""^([1-2])$""",  zpdrogy, zpdrogy){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2368 });
        }
        /// <summary>
        /// zptypumr must be exactly one character from "1" to "7". Null passes, but "8" or "07" are
        /// reported.
        /// </summary>
        public void ValidateZptypumr(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (null == zptypumr)
                return;
            if (!Regex.IsMatch(zptypumr??"", "^([1-7])$", RegexOptions.Singleline))
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zptypumr]", "Pattern", @"@""^([1-7])$""",  zptypumr, zptypumr){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2374 });
        }
        /// <summary>
        /// Allows zpvprtxt to be 1 to 100 characters long. Null passes, and an empty string fails
        /// the minimum.
        /// </summary>
        public void ValidateZpvprtxt(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (null == zpvprtxt)
                return;
            if (zpvprtxt.Length < 1)
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zpvprtxt]", "MinLength", "1",  zpvprtxt.Length, zpvprtxt){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2380 });
            // For example, a 101-character text produces a MaxLength violation with limit "100"
            // and actual value 101.
            if (zpvprtxt.Length > 100)
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zpvprtxt]", "MaxLength", "100",  zpvprtxt.Length, zpvprtxt){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2380 });
        }
        /// <summary>
        /// zpvprakt must be exactly one decimal digit, "0" to "9". Null passes, but "10" or "a" are
        /// reported.
        /// </summary>
        public void ValidateZpvprakt(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (null == zpvprakt)
                return;
            if (!Regex.IsMatch(zpvprakt??"", "^([0-9])$", RegexOptions.Singleline))
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zpvprakt]", "Pattern", @"@""^([0-9])$""",  zpvprakt, zpvprakt){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2385 });
        }
        /// <summary>
        /// Same single-digit rule as zpvprakt, applied to zpvprmis.
        /// </summary>
        public void ValidateZpvprmis(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (null == zpvprmis)
                return;
            if (!Regex.IsMatch(zpvprmis??"", "^([0-9])$", RegexOptions.Singleline))
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zpvprmis]", "Pattern", @"@""^([0-9])$""",  zpvprmis, zpvprmis){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2391 });
        }
        /// <summary>
        /// The only test is whether zpvprdat has a value, and nothing is reported either way.
        /// </summary>
        public void ValidateZpvprdat(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (!zpvprdat.HasValue)
                return;
        }
        /// <summary>
        /// Allows zpvprdg to be 1 to 4 characters long. Null passes, and an empty string fails the
        /// minimum.
        /// </summary>
        public void ValidateZpvprdg(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (null == zpvprdg)
                return;
            if (zpvprdg.Length < 1)
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zpvprdg]", "MinLength", "1",  zpvprdg.Length, zpvprdg){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2402 });
            if (zpvprdg.Length > 4)
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zpvprdg]", "MaxLength", "4",  zpvprdg.Length, zpvprdg){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2402 });
        }
        /// <summary>
        /// Allows zpitnaz to be 1 to 77 characters long. A null value is treated as absent.
        /// </summary>
        public void ValidateZpitnaz(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (null == zpitnaz)
                return;
            if (zpitnaz.Length < 1)
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zpitnaz]", "MinLength", "1",  zpitnaz.Length, zpitnaz){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2407 });
            // A 78-character zpitnaz is reported with limit "77" and actual value 78.
            if (zpitnaz.Length > 77)
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zpitnaz]", "MaxLength", "77",  zpitnaz.Length, zpitnaz){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2407 });
        }
        /// <summary>
        /// Allows zpitjm to be 1 to 30 characters long. Null passes, and an empty string fails the
        /// minimum.
        /// </summary>
        public void ValidateZpitjm(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (null == zpitjm)
                return;
            if (zpitjm.Length < 1)
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zpitjm]", "MinLength", "1",  zpitjm.Length, zpitjm){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2412 });
            if (zpitjm.Length > 30)
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zpitjm]", "MaxLength", "30",  zpitjm.Length, zpitjm){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2412 });
        }
        /// <summary>
        /// Same 1 to 30 character range as zpitjm, applied to zpitprij.
        /// </summary>
        public void ValidateZpitprij(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (null == zpitprij)
                return;
            if (zpitprij.Length < 1)
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zpitprij]", "MinLength", "1",  zpitprij.Length, zpitprij){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2417 });
            if (zpitprij.Length > 30)
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zpitprij]", "MaxLength", "30",  zpitprij.Length, zpitprij){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2417 });
        }
        /// <summary>
        /// Allows zpittel to be 1 to 9 characters long. Only length is checked, so the characters
        /// themselves are not restricted.
        /// </summary>
        public void ValidateZpittel(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (null == zpittel)
                return;
            if (zpittel.Length < 1)
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zpittel]", "MinLength", "1",  zpittel.Length, zpittel){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2422 });
            // For example, a 10-character value is reported with limit "9" and actual value 10.
            if (zpittel.Length > 9)
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zpittel]", "MaxLength", "9",  zpittel.Length, zpittel){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2422 });
        }
        /// <summary>
        /// Allows zpitic to be 1 to 8 characters long. Only length is checked, so any characters
        /// are accepted.
        /// </summary>
        public void ValidateZpitic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (null == zpitic)
                return;
            if (zpitic.Length < 1)
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zpitic]", "MinLength", "1",  zpitic.Length, zpitic){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2427 });
            if (zpitic.Length > 8)
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zpitic]", "MaxLength", "8",  zpitic.Length, zpitic){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2427 });
        }
        /// <summary>
        /// Allows zpitpc to be 1 to 3 characters long. Null passes, and an empty string fails the
        /// minimum.
        /// </summary>
        public void ValidateZpitpc(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (null == zpitpc)
                return;
            if (zpitpc.Length < 1)
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zpitpc]", "MinLength", "1",  zpitpc.Length, zpitpc){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2432 });
            if (zpitpc.Length > 3)
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zpitpc]", "MaxLength", "3",  zpitpc.Length, zpitpc){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2432 });
        }
        /// <summary>
        /// Allows zpitod to be 1 or 2 characters long.
        /// </summary>
        public void ValidateZpitod(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (null == zpitod)
                return;
            if (zpitod.Length < 1)
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zpitod]", "MinLength", "1",  zpitod.Length, zpitod){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2437 });
            // For example, "ABC" is reported with limit "2" and actual value 3.
            if (zpitod.Length > 2)
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zpitod]", "MaxLength", "2",  zpitod.Length, zpitod){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2437 });
        }
        /// <summary>
        /// The only test is whether zdapitva has a value, and nothing is reported.
        /// </summary>
        public void ValidateZdapitva(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (!zdapitva.HasValue)
                return;
        }
        /// <summary>
        /// Allows zcaspit to be 1 to 4 characters long. Null passes, and an empty string fails the
        /// minimum.
        /// </summary>
        public void ValidateZcaspit(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (null == zcaspit)
                return;
            if (zcaspit.Length < 1)
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zcaspit]", "MinLength", "1",  zcaspit.Length, zcaspit){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2448 });
            if (zcaspit.Length > 4)
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zcaspit]", "MaxLength", "4",  zcaspit.Length, zcaspit){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2448 });
        }
        /// <summary>
        /// Allows zmispit to be 1 to 6 characters long. This is the last attribute check here, and
        /// like the others it reports only to ctx and returns nothing.
        /// </summary>
        public void ValidateZmispit(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (null == zmispit)
                return;
            if (zmispit.Length < 1)
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zmispit]", "MinLength", "1",  zmispit.Length, zmispit){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2453 });
            if (zmispit.Length > 6)
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zmispit]", "MaxLength", "6",  zmispit.Length, zmispit){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2453 });
        }

        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _block;
        /// <summary>
        /// This is the processing block, stored in _block. XmlIgnore keeps it out of the serialized
        /// report, and NotMapped keeps it out of the database mapping. The setter accepts null, and
        /// the getter then returns null.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return this._block;
            }
            set {
                this._block = value;
            }
        }

        /// <summary>
        /// There is no setter. The first read creates an AccessControl and stores it, and later
        /// reads return that same instance, so the getter never returns null and changes made
        /// through it persist on this object.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                // The ?? together with the assignment creates the object only when the field is
                // null. Two threads reading the property at the same moment could each create one,
                // because nothing here locks.
                return this._AccessControl ??
                        (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }

        /// <summary>
        /// Works like AccessControl, but keeps its own separate instance. The two objects are
        /// created independently, and reading one never creates or changes the other.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                // Created lazily on the first read in the same way, and returned unchanged after
                // that.
                return this._AccessControlPrev ??
                        (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
    }
}
