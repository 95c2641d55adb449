/*
 * Checks each member of nrhiType against constraints taken from its schema and records every
 * failure in the shared ValidationContext rather than throwing. Each method reads only its own
 * member and builds a location by appending "[@name]" to the caller's path; when path is null,
 * string concatenation yields just "[@name]". Each failed constraint adds one SchemaViolation,
 * tagged with the schema file and a schema line reference. Required members report a "Required"
 * violation when null, while optional members are skipped when null. Three members of other types
 * hand off to their own Validate method, and since the methods share no state they can run in any
 * order.
 */
using System;
using System.Text.RegularExpressions;
using System.Linq;
using obvaRel.Xsd;
using System.Numerics;
using obvaRel.Util;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
    public partial class nrhiType : INativeSerializable, IValidatable, IVersioned<nrhiType>
    {
        /// <summary>
        /// Required one-character code: the pattern accepts exactly one digit from 1 to 7, so "4"
        /// passes while "0", "8", "12" and "" each add a Pattern violation carrying the offending
        /// text.
        /// </summary>
        public void ValidateHduprij(ValidationContext ctx, string path = null)
        {
            // A null value is reported as Required instead of being skipped, and the pattern runs
            // only on a present value, so one call adds at most one violation for this member.
            if(hduprij != null)
            {
                // The third constructor argument repeats the regex as text for the report, so
                // changing the pattern means changing that string as well.
                if(!Regex.IsMatch(hduprij??"", @"^([1-7])$", RegexOptions.Singleline))
                    ctx.AddViolation(new SchemaViolation(path+@"[@hduprij]", @"Pattern", @"@""^([1-7])$""", hduprij, hduprij) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 79});
            } else
                ctx.AddViolation(new SchemaViolation(path+@"[@hduprij]", @"Required", null, null, null) {
                    XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 79});
        }

        /// <summary>
        /// Required code checked by exact membership rather than by pattern: "2" passes, while
        /// "02", " 2" or "4" add an Enumeration violation, because Contains compares whole strings
        /// by ordinary string equality.
        /// </summary>
        public void ValidateHprij(ValidationContext ctx, string path = null)
        {
            if(hprij != null)
            {
                // The allowed set is rebuilt on every call, and the Enumeration report spells out
                // the same three values as text, so any change here needs the matching change in
                // that string.
                var s = new [] {"1", "2", "3"};
                if(!s.Contains(hprij??""))
                    ctx.AddViolation(new SchemaViolation(path+@"[@hprij]", @"Enumeration", @"new []{""1"", ""2"", ""3""}", hprij, hprij) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 80});
            } else
                ctx.AddViolation(new SchemaViolation(path+@"[@hprij]", @"Required", null, null, null) {
                    XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 80});
        }

        /// <summary>
        /// Optional member of another type: null reports nothing; otherwise the check is handed to
        /// that member's own Validate with the attribute path and the same flag values used by the
        /// other delegating methods in this class.
        /// </summary>
        public void ValidateHdapr(ValidationContext ctx, string path = null)
        {
            if(hdapr != null)
            {
                 // The nested Validate receives the combined path, so any violation it raises is
                 // located under this attribute.
                 hdapr.Validate(ctx, path+@"[@hdapr]", true, false, 0);
            }
        }

        /// <summary>
        /// Required text of one to five characters. Null yields Required, "" yields MinLength with
        /// a measured length of 0, and "ABCDEF" yields MaxLength with 6; the two length checks
        /// cannot both fire on one value.
        /// </summary>
        public void ValidateHdgz(ValidationContext ctx, string path = null)
        {
            if(hdgz != null)
            {
                if(hdgz.Length<1)
                    ctx.AddViolation(new SchemaViolation(path+@"[@hdgz]", @"MinLength", @"1", hdgz.Length, hdgz) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 82});
                // Length counts UTF-16 char units, so the limit of five is measured in chars
                // rather than in user-visible characters.
                if(hdgz.Length>5)
                    ctx.AddViolation(new SchemaViolation(path+@"[@hdgz]", @"MaxLength", @"5", hdgz.Length, hdgz) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 82});
            } else
                ctx.AddViolation(new SchemaViolation(path+@"[@hdgz]", @"Required", null, null, null) {
                    XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 82});
        }

        /// <summary>
        /// Required one-digit code limited to 0, 1 or 2; "3" or "00" add a Pattern violation, and
        /// null adds Required.
        /// </summary>
        public void ValidateHhosprv(ValidationContext ctx, string path = null)
        {
            if(hhosprv != null)
            {
                if(!Regex.IsMatch(hhosprv??"", @"^([0-2])$", RegexOptions.Singleline))
                    ctx.AddViolation(new SchemaViolation(path+@"[@hhosprv]", @"Pattern", @"@""^([0-2])$""", hhosprv, hhosprv) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 83});
            } else
                ctx.AddViolation(new SchemaViolation(path+@"[@hhosprv]", @"Required", null, null, null) {
                    XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 83});
        }

        /// <summary>
        /// Optional counterpart of the hdgz check: it uses the same one-to-five length range, but a
        /// null value passes silently instead of producing Required.
        /// </summary>
        public void ValidateHdg1(ValidationContext ctx, string path = null)
        {
            if(hdg1 != null)
            {
                // An empty string is not treated as null: "" reaches this check and is reported as
                // MinLength, whereas an absent value is accepted.
                if(hdg1.Length<1)
                    ctx.AddViolation(new SchemaViolation(path+@"[@hdg1]", @"MinLength", @"1", hdg1.Length, hdg1) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 84});
                if(hdg1.Length>5)
                    ctx.AddViolation(new SchemaViolation(path+@"[@hdg1]", @"MaxLength", @"5", hdg1.Length, hdg1) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 84});
            }

        }

        /// <summary>
        /// Same optional one-to-five length rule as hdg1; only the attribute name in the path and
        /// the schema line reference differ.
        /// </summary>
        public void ValidateHdg2(ValidationContext ctx, string path = null)
        {
            if(hdg2 != null)
            {
                if(hdg2.Length<1)
                    ctx.AddViolation(new SchemaViolation(path+@"[@hdg2]", @"MinLength", @"1", hdg2.Length, hdg2) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 85});
                if(hdg2.Length>5)
                    ctx.AddViolation(new SchemaViolation(path+@"[@hdg2]", @"MaxLength", @"5", hdg2.Length, hdg2) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 85});
            }

        }

        /// <summary>
        /// Same optional one-to-five length rule as hdg1.
        /// </summary>
        public void ValidateHdg3(ValidationContext ctx, string path = null)
        {
            if(hdg3 != null)
            {
                if(hdg3.Length<1)
                    ctx.AddViolation(new SchemaViolation(path+@"[@hdg3]", @"MinLength", @"1", hdg3.Length, hdg3) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 86});
                if(hdg3.Length>5)
                    ctx.AddViolation(new SchemaViolation(path+@"[@hdg3]", @"MaxLength", @"5", hdg3.Length, hdg3) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 86});
            }

        }

        /// <summary>
        /// Same optional one-to-five length rule as hdg1.
        /// </summary>
        public void ValidateHdg4(ValidationContext ctx, string path = null)
        {
            if(hdg4 != null)
            {
                if(hdg4.Length<1)
                    ctx.AddViolation(new SchemaViolation(path+@"[@hdg4]", @"MinLength", @"1", hdg4.Length, hdg4) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 87});
                if(hdg4.Length>5)
                    ctx.AddViolation(new SchemaViolation(path+@"[@hdg4]", @"MaxLength", @"5", hdg4.Length, hdg4) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 87});
            }

        }

        /// <summary>
        /// Same optional one-to-five length rule as hdg1.
        /// </summary>
        public void ValidateHdg5(ValidationContext ctx, string path = null)
        {
            if(hdg5 != null)
            {
                if(hdg5.Length<1)
                    ctx.AddViolation(new SchemaViolation(path+@"[@hdg5]", @"MinLength", @"1", hdg5.Length, hdg5) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 88});
                if(hdg5.Length>5)
                    ctx.AddViolation(new SchemaViolation(path+@"[@hdg5]", @"MaxLength", @"5", hdg5.Length, hdg5) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 88});
            }

        }

        public void ValidateHdaop(ValidationContext ctx, string path = null)
        {
            if(hdaop != null)
            {
                 hdaop.Validate(ctx, path+@"[@hdaop]", true, false, 0);
            }
        }

        /// <summary>
        /// Optional one-to-five character text, following the same rule as the hdg members.
        /// </summary>
        public void ValidateHdgo(ValidationContext ctx, string path = null)
        {
            if(hdgo != null)
            {
                if(hdgo.Length<1)
                    ctx.AddViolation(new SchemaViolation(path+@"[@hdgo]", @"MinLength", @"1", hdgo.Length, hdgo) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 90});
                if(hdgo.Length>5)
                    ctx.AddViolation(new SchemaViolation(path+@"[@hdgo]", @"MaxLength", @"5", hdgo.Length, hdgo) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 90});
            }

        }

        /// <summary>
        /// Optional one-digit code from 0 to 5; "6" or "05" add a Pattern violation, and null adds
        /// nothing.
        /// </summary>
        public void ValidateHnemnak(ValidationContext ctx, string path = null)
        {
            if(hnemnak != null)
            {
                if(!Regex.IsMatch(hnemnak??"", @"^([0-5])$", RegexOptions.Singleline))
                    ctx.AddViolation(new SchemaViolation(path+@"[@hnemnak]", @"Pattern", @"@""^([0-5])$""", hnemnak, hnemnak) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 91});
            }

        }

        /// <summary>
        /// Optional code with the same 0 to 2 range as hhosprv, but without the Required report
        /// when absent.
        /// </summary>
        public void ValidateHdroper(ValidationContext ctx, string path = null)
        {
            if(hdroper != null)
            {
                if(!Regex.IsMatch(hdroper??"", @"^([0-2])$", RegexOptions.Singleline))
                    ctx.AddViolation(new SchemaViolation(path+@"[@hdroper]", @"Pattern", @"@""^([0-2])$""", hdroper, hdroper) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 92});
            }

        }

        /// <summary>
        /// Optional one-digit code from 0 to 3; "4" fails the pattern.
        /// </summary>
        public void ValidateHreoper(ValidationContext ctx, string path = null)
        {
            if(hreoper != null)
            {
                if(!Regex.IsMatch(hreoper??"", @"^([0-3])$", RegexOptions.Singleline))
                    ctx.AddViolation(new SchemaViolation(path+@"[@hreoper]", @"Pattern", @"@""^([0-3])$""", hreoper, hreoper) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 93});
            }

        }

        /// <summary>
        /// Only an upper bound is set, so null and "" both pass, "A" passes, and "AB" adds
        /// MaxLength with a measured length of 2.
        /// </summary>
        public void ValidateHpoopko1(ValidationContext ctx, string path = null)
        {
            if(hpoopko1 != null)
            {
                if(hpoopko1.Length>1)
                    ctx.AddViolation(new SchemaViolation(path+@"[@hpoopko1]", @"MaxLength", @"1", hpoopko1.Length, hpoopko1) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 94});
            }

        }

        /// <summary>
        /// Same at-most-one-character rule as hpoopko1.
        /// </summary>
        public void ValidateHpoopko2(ValidationContext ctx, string path = null)
        {
            if(hpoopko2 != null)
            {
                if(hpoopko2.Length>1)
                    ctx.AddViolation(new SchemaViolation(path+@"[@hpoopko2]", @"MaxLength", @"1", hpoopko2.Length, hpoopko2) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 95});
            }

        }

        /// <summary>
        /// Same at-most-one-character rule as hpoopko1.
        /// </summary>
        public void ValidateHpoopko3(ValidationContext ctx, string path = null)
        {
            if(hpoopko3 != null)
            {
                if(hpoopko3.Length>1)
                    ctx.AddViolation(new SchemaViolation(path+@"[@hpoopko3]", @"MaxLength", @"1", hpoopko3.Length, hpoopko3) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 96});
            }

        }

        /// <summary>
        /// Same at-most-one-character rule as hpoopko1.
        /// </summary>
        public void ValidateHpoopko4(ValidationContext ctx, string path = null)
        {
            if(hpoopko4 != null)
            {
                if(hpoopko4.Length>1)
                    ctx.AddViolation(new SchemaViolation(path+@"[@hpoopko4]", @"MaxLength", @"1", hpoopko4.Length, hpoopko4) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 97});
            }

        }

        /// <summary>
        /// Optional number limited by its count of digits, not by its size. Its text form is
        /// stripped of every non-digit, such as a sign or separator, and the remaining digits are
        /// counted: 999 gives three and passes, 1000 gives four and fails, and -99 becomes "99" and
        /// passes.
        /// </summary>
        public void ValidateHdnyjip(ValidationContext ctx, string path = null)
        {
            if(hdnyjip.HasValue)
            {
                // The strip-and-count expression is evaluated twice, once for the test and again
                // as the measured value in the report, so both copies must stay identical.
                if(Regex.Replace(hdnyjip.ToString(), @"\D", string.Empty).Length>3)
                    ctx.AddViolation(new SchemaViolation(path+@"[@hdnyjip]", @"TotalDigits", @"3", Regex.Replace(hdnyjip.ToString(), @"\D", string.Empty).Length, hdnyjip) {
                        // The reported value is the member itself, not its stripped text, so the
                        // report shows the number as stored.
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 98});
            }

        }

        /// <summary>
        /// Optional one-to-five character text, following the same rule as the hdg members.
        /// </summary>
        public void ValidateHdgzzz(ValidationContext ctx, string path = null)
        {
            if(hdgzzz != null)
            {
                if(hdgzzz.Length<1)
                    ctx.AddViolation(new SchemaViolation(path+@"[@hdgzzz]", @"MinLength", @"1", hdgzzz.Length, hdgzzz) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 99});
                if(hdgzzz.Length>5)
                    ctx.AddViolation(new SchemaViolation(path+@"[@hdgzzz]", @"MaxLength", @"5", hdgzzz.Length, hdgzzz) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 99});
            }

        }

        /// <summary>
        /// Required member of another type: null gives Required, and otherwise validation is
        /// delegated as for hdapr and hdaop, so any further violations come from that member's own
        /// Validate.
        /// </summary>
        public void ValidateHdapp(ValidationContext ctx, string path = null)
        {
            if(hdapp != null)
            {
                 hdapp.Validate(ctx, path+@"[@hdapp]", true, false, 0);
            } else
                ctx.AddViolation(new SchemaViolation(path+@"[@hdapp]", @"Required", null, null, null) {
                    XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 100});
        }

        /// <summary>
        /// Optional one-to-five character text, following the same rule as hdg1.
        /// </summary>
        public void ValidateHdg1c(ValidationContext ctx, string path = null)
        {
            if(hdg1c != null)
            {
                if(hdg1c.Length<1)
                    ctx.AddViolation(new SchemaViolation(path+@"[@hdg1c]", @"MinLength", @"1", hdg1c.Length, hdg1c) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 101});
                if(hdg1c.Length>5)
                    ctx.AddViolation(new SchemaViolation(path+@"[@hdg1c]", @"MaxLength", @"5", hdg1c.Length, hdg1c) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 101});
            }

        }

        /// <summary>
        /// Optional one-to-five character text, following the same rule as hdg1.
        /// </summary>
        public void ValidateHdg1a(ValidationContext ctx, string path = null)
        {
            if(hdg1a != null)
            {
                if(hdg1a.Length<1)
                    ctx.AddViolation(new SchemaViolation(path+@"[@hdg1a]", @"MinLength", @"1", hdg1a.Length, hdg1a) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 102});
                if(hdg1a.Length>5)
                    ctx.AddViolation(new SchemaViolation(path+@"[@hdg1a]", @"MaxLength", @"5", hdg1a.Length, hdg1a) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 102});
            }

        }

        /// <summary>
        /// Required one-digit code from 0 to 8; "9", "10" or "" fail the pattern, and null adds
        /// Required.
        /// </summary>
        public void ValidateHukhosp(ValidationContext ctx, string path = null)
        {
            if(hukhosp != null)
            {
                if(!Regex.IsMatch(hukhosp??"", @"^([0-8])$", RegexOptions.Singleline))
                    ctx.AddViolation(new SchemaViolation(path+@"[@hukhosp]", @"Pattern", @"@""^([0-8])$""", hukhosp, hukhosp) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 103});
            } else
                ctx.AddViolation(new SchemaViolation(path+@"[@hukhosp]", @"Required", null, null, null) {
                    XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 103});
        }

        /// <summary>
        /// Required one-digit code from 0 to 6; "7" fails the pattern, and null adds Required.
        /// </summary>
        public void ValidateHpodape(ValidationContext ctx, string path = null)
        {
            if(hpodape != null)
            {
                if(!Regex.IsMatch(hpodape??"", @"^([0-6])$", RegexOptions.Singleline))
                    ctx.AddViolation(new SchemaViolation(path+@"[@hpodape]", @"Pattern", @"@""^([0-6])$""", hpodape, hpodape) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 104});
            } else
                ctx.AddViolation(new SchemaViolation(path+@"[@hpodape]", @"Required", null, null, null) {
                    XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 104});
        }

        /// <summary>
        /// Same digit-count rule as hdnyjip, but with a limit of four: 1234 passes, while 12345
        /// fails with a measured count of 5.
        /// </summary>
        public void ValidateHdnykat1(ValidationContext ctx, string path = null)
        {
            if(hdnykat1.HasValue)
            {
                // Because the text form is what gets counted, any digits after a decimal separator
                // in that text also count toward the four.
                if(Regex.Replace(hdnykat1.ToString(), @"\D", string.Empty).Length>4)
                    ctx.AddViolation(new SchemaViolation(path+@"[@hdnykat1]", @"TotalDigits", @"4", Regex.Replace(hdnykat1.ToString(), @"\D", string.Empty).Length, hdnykat1) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 105});
            }

        }

        /// <summary>
        /// Same four-digit rule as hdnykat1.
        /// </summary>
        public void ValidateHdnykat2(ValidationContext ctx, string path = null)
        {
            if(hdnykat2.HasValue)
            {
                if(Regex.Replace(hdnykat2.ToString(), @"\D", string.Empty).Length>4)
                    ctx.AddViolation(new SchemaViolation(path+@"[@hdnykat2]", @"TotalDigits", @"4", Regex.Replace(hdnykat2.ToString(), @"\D", string.Empty).Length, hdnykat2) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 106});
            }

        }

        /// <summary>
        /// Same four-digit rule as hdnykat1.
        /// </summary>
        public void ValidateHdnykat3(ValidationContext ctx, string path = null)
        {
            if(hdnykat3.HasValue)
            {
                if(Regex.Replace(hdnykat3.ToString(), @"\D", string.Empty).Length>4)
                    ctx.AddViolation(new SchemaViolation(path+@"[@hdnykat3]", @"TotalDigits", @"4", Regex.Replace(hdnykat3.ToString(), @"\D", string.Empty).Length, hdnykat3) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 107});
            }

        }

        /// <summary>
        /// Same four-digit rule as hdnykat1.
        /// </summary>
        public void ValidateHdnykat4(ValidationContext ctx, string path = null)
        {
            if(hdnykat4.HasValue)
            {
                if(Regex.Replace(hdnykat4.ToString(), @"\D", string.Empty).Length>4)
                    ctx.AddViolation(new SchemaViolation(path+@"[@hdnykat4]", @"TotalDigits", @"4", Regex.Replace(hdnykat4.ToString(), @"\D", string.Empty).Length, hdnykat4) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 108});
            }

        }

        /// <summary>
        /// Same four-digit rule as hdnykat1.
        /// </summary>
        public void ValidateHdnykat5(ValidationContext ctx, string path = null)
        {
            if(hdnykat5.HasValue)
            {
                if(Regex.Replace(hdnykat5.ToString(), @"\D", string.Empty).Length>4)
                    ctx.AddViolation(new SchemaViolation(path+@"[@hdnykat5]", @"TotalDigits", @"4", Regex.Replace(hdnykat5.ToString(), @"\D", string.Empty).Length, hdnykat5) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 109});
            }

        }

        /// <summary>
        /// Same four-digit rule as hdnykat1.
        /// </summary>
        public void ValidateHdnykat0(ValidationContext ctx, string path = null)
        {
            if(hdnykat0.HasValue)
            {
                if(Regex.Replace(hdnykat0.ToString(), @"\D", string.Empty).Length>4)
                    ctx.AddViolation(new SchemaViolation(path+@"[@hdnykat0]", @"TotalDigits", @"4", Regex.Replace(hdnykat0.ToString(), @"\D", string.Empty).Length, hdnykat0) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 110});
            }
        }

        /// <summary>
        /// Optional code of one to three characters, each drawn from 3, 4, 5, 6, 7 or 9: "39" and
        /// "777" pass, while "8", "1" and "3456" fail, and "" fails because at least one character
        /// is needed.
        /// </summary>
        public void ValidateHuhrady(ValidationContext ctx, string path = null)
        {
            if(huhrady != null)
            {
                // Repeated characters are allowed, since the character class limits only which
                // characters may appear, not how often.
                if(!Regex.IsMatch(huhrady??"", @"^([345679]{1,3})$", RegexOptions.Singleline))
                    ctx.AddViolation(new SchemaViolation(path+@"[@huhrady]", @"Pattern", @"@""^([345679]{1,3})$""", huhrady, huhrady) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 111});
            }

        }

        /// <summary>
        /// Optional text of one to three characters: "" gives MinLength and "ABCD" gives MaxLength,
        /// while null is skipped.
        /// </summary>
        public void ValidateHkrok(ValidationContext ctx, string path = null)
        {
            if(hkrok != null)
            {
                if(hkrok.Length<1)
                    ctx.AddViolation(new SchemaViolation(path+@"[@hkrok]", @"MinLength", @"1", hkrok.Length, hkrok) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 112});
                if(hkrok.Length>3)
                    ctx.AddViolation(new SchemaViolation(path+@"[@hkrok]", @"MaxLength", @"3", hkrok.Length, hkrok) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 112});
            }

        }

        /// <summary>
        /// Optional code of exactly three digits with an optional leading minus: "042" and "-042"
        /// pass, while "42", "0420" and "+042" fail.
        /// </summary>
        public void ValidateHzdrpoj(ValidationContext ctx, string path = null)
        {
            if(hzdrpoj != null)
            {
                if(!Regex.IsMatch(hzdrpoj??"", @"^(-?[0-9]{3})$", RegexOptions.Singleline))
                    ctx.AddViolation(new SchemaViolation(path+@"[@hzdrpoj]", @"Pattern", @"@""^(-?[0-9]{3})$""", hzdrpoj, hzdrpoj) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 113});
            }

        }

        /// <summary>
        /// Optional number allowed a single digit: 7 passes, 10 has two digits and fails, and -7
        /// passes because the sign is stripped before counting.
        /// </summary>
        public void ValidateHaishlavakrk(ValidationContext ctx, string path = null)
        {
            if(haishlavakrk.HasValue)
            {
                if(Regex.Replace(haishlavakrk.ToString(), @"\D", string.Empty).Length>1)
                    ctx.AddViolation(new SchemaViolation(path+@"[@haishlavakrk]", @"TotalDigits", @"1", Regex.Replace(haishlavakrk.ToString(), @"\D", string.Empty).Length, haishlavakrk) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 114});
            }
        }
    }
}
