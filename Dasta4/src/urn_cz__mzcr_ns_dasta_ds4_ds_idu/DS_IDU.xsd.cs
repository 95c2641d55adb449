/*
 * Checks the members of this partial class against XML Schema facets and records each failure as a
 * SchemaViolation in a shared ValidationContext instead of throwing. Each Validate method reads
 * one nullable member, skips it when it is absent, and tests it against a single rule: a string
 * length range, a limit on the count of digits, or a one-character pattern. The methods do not
 * depend on one another or on call order. Each violation's location is the caller's path plus
 * "[@member]".
 */
#pragma warning disable 1591

using obvaRel.Util;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu;
using System;
using System.Text.RegularExpressions;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
public partial class nrzpitType: INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nrzpitType>
{
    #region Properties

    #endregion


    public void ValidateZpp7bkod(ValidationContext ctx, string path = null)
    {
        if (zpp7bkod != null) {
            // An empty string is present but too short. "" has Length 0 and is reported as
            // MinLength with expected "1" and actual 0.
            if (zpp7bkod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zpp7bkod]", @"MinLength", @"1", zpp7bkod.Length, zpp7bkod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1740});
            // A five-character value such as "ABCDE" gives a MaxLength entry with actual 5. Both
            // length entries carry the same XsdLineNr because they come from one schema
            // declaration.
            if (zpp7bkod.Length > 4) ctx.AddViolation(new SchemaViolation(path + "[@zpp7bkod]", @"MaxLength", @"4", zpp7bkod.Length, zpp7bkod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1740});
        }
    }

    /// <summary>
    /// Applies the same 1 to 4 length rule to zpp8bkod. It reads only its own member, so it does
    /// not matter whether the other checks ran first.
    /// </summary>
    public void ValidateZpp8bkod(ValidationContext ctx, string path = null)
    {
        if (zpp8bkod != null) {
            if (zpp8bkod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zpp8bkod]", @"MinLength", @"1", zpp8bkod.Length, zpp8bkod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1746});
            // Lengths 1 through 4 produce no entry, and no value can fail both length checks.
            if (zpp8bkod.Length > 4) ctx.AddViolation(new SchemaViolation(path + "[@zpp8bkod]", @"MaxLength", @"4", zpp8bkod.Length, zpp8bkod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1746});
        }
    }

    /// <summary>
    /// Limits zpp1bpoc to 3 digits by counting the digit characters in its text form. The \D
    /// replace removes a minus sign or decimal separator first, so a value printing as -123 counts
    /// 3 digits and passes, while 1234 counts 4 and is reported.
    /// </summary>
    public void ValidateZpp1bpoc(ValidationContext ctx, string path = null)
    {
        if (zpp1bpoc.HasValue) {
            // The digit-stripping replace runs again when the violation is built, so the reported
            // actual value is the digit count. The offending value itself is passed as the last
            // argument.
            if (Regex.Replace(zpp1bpoc.ToString(), @"\D", string.Empty).Length > 3) ctx.AddViolation(new SchemaViolation(path + "[@zpp1bpoc]", @"TotalDigits", @"3", Regex.Replace(zpp1bpoc.ToString(), @"\D", string.Empty).Length, zpp1bpoc) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1752});
        }
    }

    /// <summary>
    /// Applies the same 3-digit rule to zpp2bpoc. When HasValue is false, nothing is added to ctx.
    /// </summary>
    public void ValidateZpp2bpoc(ValidationContext ctx, string path = null)
    {
        if (zpp2bpoc.HasValue) {
            // A value printing as 999 strips to "999", which has length 3 and passes. A value
            // printing as 1000 strips to "1000" and is reported as TotalDigits with expected "3"
            // and actual 4.
            if (Regex.Replace(zpp2bpoc.ToString(), @"\D", string.Empty).Length > 3) ctx.AddViolation(new SchemaViolation(path + "[@zpp2bpoc]", @"TotalDigits", @"3", Regex.Replace(zpp2bpoc.ToString(), @"\D", string.Empty).Length, zpp2bpoc) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1757});
        }
    }

    /// <summary>
    /// Applies the same digit limit to zpp3bpoc. Every non-digit is stripped, so a culture-specific
    /// decimal separator in the ToString output does not change the count.
    /// </summary>
    public void ValidateZpp3bpoc(ValidationContext ctx, string path = null)
    {
        if (zpp3bpoc.HasValue) {
            // The comparison is strictly greater than 3, so exactly three digits is allowed.
            if (Regex.Replace(zpp3bpoc.ToString(), @"\D", string.Empty).Length > 3) ctx.AddViolation(new SchemaViolation(path + "[@zpp3bpoc]", @"TotalDigits", @"3", Regex.Replace(zpp3bpoc.ToString(), @"\D", string.Empty).Length, zpp3bpoc) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1762});
        }
    }

    /// <summary>
    /// Applies the 3-digit limit to zpp4bpoc. Only digits are counted, not magnitude, so a value
    /// printing as 12.5 counts 3 digits and passes.
    /// </summary>
    public void ValidateZpp4bpoc(ValidationContext ctx, string path = null)
    {
        if (zpp4bpoc.HasValue) {
            if (Regex.Replace(zpp4bpoc.ToString(), @"\D", string.Empty).Length > 3) ctx.AddViolation(new SchemaViolation(path + "[@zpp4bpoc]", @"TotalDigits", @"3", Regex.Replace(zpp4bpoc.ToString(), @"\D", string.Empty).Length, zpp4bpoc) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1767});
        }
    }

    /// <summary>
    /// Applies the 3-digit limit to zpp5bpoc and skips it when unset.
    /// </summary>
    public void ValidateZpp5bpoc(ValidationContext ctx, string path = null)
    {
        if (zpp5bpoc.HasValue) {
            if (Regex.Replace(zpp5bpoc.ToString(), @"\D", string.Empty).Length > 3) ctx.AddViolation(new SchemaViolation(path + "[@zpp5bpoc]", @"TotalDigits", @"3", Regex.Replace(zpp5bpoc.ToString(), @"\D", string.Empty).Length, zpp5bpoc) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1772});
        }
    }

    /// <summary>
    /// Applies the 3-digit limit to zpp6bpoc.
    /// </summary>
    public void ValidateZpp6bpoc(ValidationContext ctx, string path = null)
    {
        if (zpp6bpoc.HasValue) {
            if (Regex.Replace(zpp6bpoc.ToString(), @"\D", string.Empty).Length > 3) ctx.AddViolation(new SchemaViolation(path + "[@zpp6bpoc]", @"TotalDigits", @"3", Regex.Replace(zpp6bpoc.ToString(), @"\D", string.Empty).Length, zpp6bpoc) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1777});
        }
    }

    /// <summary>
    /// Applies the 3-digit limit to zpp7bpoc.
    /// </summary>
    public void ValidateZpp7bpoc(ValidationContext ctx, string path = null)
    {
        if (zpp7bpoc.HasValue) {
            if (Regex.Replace(zpp7bpoc.ToString(), @"\D", string.Empty).Length > 3) ctx.AddViolation(new SchemaViolation(path + "[@zpp7bpoc]", @"TotalDigits", @"3", Regex.Replace(zpp7bpoc.ToString(), @"\D", string.Empty).Length, zpp7bpoc) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1782});
        }
    }

    /// <summary>
    /// Applies the 3-digit limit to zpp8bpoc. Its violation entry points to a different schema line
    /// from the other digit checks.
    /// </summary>
    public void ValidateZpp8bpoc(ValidationContext ctx, string path = null)
    {
        if (zpp8bpoc.HasValue) {
            if (Regex.Replace(zpp8bpoc.ToString(), @"\D", string.Empty).Length > 3) ctx.AddViolation(new SchemaViolation(path + "[@zpp8bpoc]", @"TotalDigits", @"3", Regex.Replace(zpp8bpoc.ToString(), @"\D", string.Empty).Length, zpp8bpoc) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1787});
        }
    }

    /// <summary>
    /// Requires zpp1bjed, when set, to print as exactly one character from 1 to 6. The pattern is
    /// anchored at both ends, so 0 and 7 fail, and 10 fails because two characters cannot match a
    /// single-character pattern.
    /// </summary>
    public void ValidateZpp1bjed(ValidationContext ctx, string path = null)
    {
        if (zpp1bjed.HasValue) {
            // String.Format with "{0}" converts the value to text before matching. The Singleline
            // option has no effect because the pattern contains no dot. Unlike the length checks,
            // the violation reports the value itself as the actual value.
            if (!Regex.IsMatch(System.String.Format(@"{0}", zpp1bjed), @"^([1-6])$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@zpp1bjed]", @"Pattern", @"@""^([1-6])$""", zpp1bjed, zpp1bjed) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1792});
        }
    }

    /// <summary>
    /// Applies the same single-digit 1 to 6 pattern to zpp2bjed. An unset value is skipped.
    /// </summary>
    public void ValidateZpp2bjed(ValidationContext ctx, string path = null)
    {
        if (zpp2bjed.HasValue) {
            // For example, a value of 3 formats as "3" and matches, so nothing is added.
            if (!Regex.IsMatch(System.String.Format(@"{0}", zpp2bjed), @"^([1-6])$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@zpp2bjed]", @"Pattern", @"@""^([1-6])$""", zpp2bjed, zpp2bjed) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1798});
        }
    }

    /// <summary>
    /// Applies the 1 to 6 pattern to zpp3bjed.
    /// </summary>
    public void ValidateZpp3bjed(ValidationContext ctx, string path = null)
    {
        if (zpp3bjed.HasValue) {
            if (!Regex.IsMatch(System.String.Format(@"{0}", zpp3bjed), @"^([1-6])$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@zpp3bjed]", @"Pattern", @"@""^([1-6])$""", zpp3bjed, zpp3bjed) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1804});
        }
    }

    /// <summary>
    /// Applies the 1 to 6 pattern to zpp4bjed.
    /// </summary>
    public void ValidateZpp4bjed(ValidationContext ctx, string path = null)
    {
        if (zpp4bjed.HasValue) {
            if (!Regex.IsMatch(System.String.Format(@"{0}", zpp4bjed), @"^([1-6])$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@zpp4bjed]", @"Pattern", @"@""^([1-6])$""", zpp4bjed, zpp4bjed) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1810});
        }
    }

    /// <summary>
    /// Applies the 1 to 6 pattern to zpp5bjed.
    /// </summary>
    public void ValidateZpp5bjed(ValidationContext ctx, string path = null)
    {
        if (zpp5bjed.HasValue) {
            if (!Regex.IsMatch(System.String.Format(@"{0}", zpp5bjed), @"^([1-6])$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@zpp5bjed]", @"Pattern", @"@""^([1-6])$""", zpp5bjed, zpp5bjed) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1816});
        }
    }

    /// <summary>
    /// Applies the 1 to 6 pattern to zpp6bjed.
    /// </summary>
    public void ValidateZpp6bjed(ValidationContext ctx, string path = null)
    {
        if (zpp6bjed.HasValue) {
            if (!Regex.IsMatch(System.String.Format(@"{0}", zpp6bjed), @"^([1-6])$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@zpp6bjed]", @"Pattern", @"@""^([1-6])$""", zpp6bjed, zpp6bjed) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1822});
        }
    }

    /// <summary>
    /// Applies the 1 to 6 pattern to zpp7bjed.
    /// </summary>
    public void ValidateZpp7bjed(ValidationContext ctx, string path = null)
    {
        if (zpp7bjed.HasValue) {
            if (!Regex.IsMatch(System.String.Format(@"{0}", zpp7bjed), @"^([1-6])$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@zpp7bjed]", @"Pattern", @"@""^([1-6])$""", zpp7bjed, zpp7bjed) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1828});
        }
    }

    /// <summary>
    /// Applies the 1 to 6 pattern to zpp8bjed.
    /// </summary>
    public void ValidateZpp8bjed(ValidationContext ctx, string path = null)
    {
        if (zpp8bjed.HasValue) {
            // The expected-value text holds the pattern as written, including the verbatim-string
            // quoting, so messages show the rule exactly.
            if (!Regex.IsMatch(System.String.Format(@"{0}", zpp8bjed), @"^([1-6])$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@zpp8bjed]", @"Pattern", @"@""^([1-6])$""", zpp8bjed, zpp8bjed) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1834});
        }
    }

    /// <summary>
    /// Checks that zpp1ctxt is 1 to 100 characters long. Null is skipped, and an empty string is
    /// reported.
    /// </summary>
    public void ValidateZpp1ctxt(ValidationContext ctx, string path = null)
    {
        if (zpp1ctxt != null) {
            // An empty string is reported as MinLength with actual 0.
            if (zpp1ctxt.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zpp1ctxt]", @"MinLength", @"1", zpp1ctxt.Length, zpp1ctxt) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1840});
            // 100 characters pass, and 101 characters are reported as MaxLength with actual 101.
            if (zpp1ctxt.Length > 100) ctx.AddViolation(new SchemaViolation(path + "[@zpp1ctxt]", @"MaxLength", @"100", zpp1ctxt.Length, zpp1ctxt) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1840});
        }
    }

    /// <summary>
    /// Applies the 1 to 100 length rule to zpp2ctxt.
    /// </summary>
    public void ValidateZpp2ctxt(ValidationContext ctx, string path = null)
    {
        if (zpp2ctxt != null) {
            // Length counts UTF-16 code units, so a character outside the basic plane counts as 2
            // toward the limit.
            if (zpp2ctxt.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zpp2ctxt]", @"MinLength", @"1", zpp2ctxt.Length, zpp2ctxt) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1845});
            if (zpp2ctxt.Length > 100) ctx.AddViolation(new SchemaViolation(path + "[@zpp2ctxt]", @"MaxLength", @"100", zpp2ctxt.Length, zpp2ctxt) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1845});
        }
    }

    /// <summary>
    /// Applies the 1 to 100 length rule to zpp3ctxt.
    /// </summary>
    public void ValidateZpp3ctxt(ValidationContext ctx, string path = null)
    {
        if (zpp3ctxt != null) {
            if (zpp3ctxt.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zpp3ctxt]", @"MinLength", @"1", zpp3ctxt.Length, zpp3ctxt) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1850});
            if (zpp3ctxt.Length > 100) ctx.AddViolation(new SchemaViolation(path + "[@zpp3ctxt]", @"MaxLength", @"100", zpp3ctxt.Length, zpp3ctxt) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1850});
        }
    }

    /// <summary>
    /// Applies the 1 to 100 length rule to zpp4ctxt.
    /// </summary>
    public void ValidateZpp4ctxt(ValidationContext ctx, string path = null)
    {
        if (zpp4ctxt != null) {
            if (zpp4ctxt.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zpp4ctxt]", @"MinLength", @"1", zpp4ctxt.Length, zpp4ctxt) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1855});
            if (zpp4ctxt.Length > 100) ctx.AddViolation(new SchemaViolation(path + "[@zpp4ctxt]", @"MaxLength", @"100", zpp4ctxt.Length, zpp4ctxt) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1855});
        }
    }

    /// <summary>
    /// Applies the 1 to 100 length rule to zpp5ctxt.
    /// </summary>
    public void ValidateZpp5ctxt(ValidationContext ctx, string path = null)
    {
        if (zpp5ctxt != null) {
            if (zpp5ctxt.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zpp5ctxt]", @"MinLength", @"1", zpp5ctxt.Length, zpp5ctxt) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1860});
            if (zpp5ctxt.Length > 100) ctx.AddViolation(new SchemaViolation(path + "[@zpp5ctxt]", @"MaxLength", @"100", zpp5ctxt.Length, zpp5ctxt) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1860});
        }
    }

    /// <summary>
    /// Applies the 1 to 100 length rule to zpp6ctxt.
    /// </summary>
    public void ValidateZpp6ctxt(ValidationContext ctx, string path = null)
    {
        if (zpp6ctxt != null) {
            if (zpp6ctxt.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zpp6ctxt]", @"MinLength", @"1", zpp6ctxt.Length, zpp6ctxt) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1865});
            if (zpp6ctxt.Length > 100) ctx.AddViolation(new SchemaViolation(path + "[@zpp6ctxt]", @"MaxLength", @"100", zpp6ctxt.Length, zpp6ctxt) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1865});
        }
    }

    /// <summary>
    /// Applies the 1 to 100 length rule to zpp7ctxt.
    /// </summary>
    public void ValidateZpp7ctxt(ValidationContext ctx, string path = null)
    {
        if (zpp7ctxt != null) {
            if (zpp7ctxt.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zpp7ctxt]", @"MinLength", @"1", zpp7ctxt.Length, zpp7ctxt) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1870});
            if (zpp7ctxt.Length > 100) ctx.AddViolation(new SchemaViolation(path + "[@zpp7ctxt]", @"MaxLength", @"100", zpp7ctxt.Length, zpp7ctxt) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1870});
        }
    }

    /// <summary>
    /// Applies the 1 to 100 length rule to zpp8ctxt.
    /// </summary>
    public void ValidateZpp8ctxt(ValidationContext ctx, string path = null)
    {
        if (zpp8ctxt != null) {
            if (zpp8ctxt.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zpp8ctxt]", @"MinLength", @"1", zpp8ctxt.Length, zpp8ctxt) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1875});
            // Whitespace is counted like any other character, so a string of 101 spaces is
            // reported as too long.
            if (zpp8ctxt.Length > 100) ctx.AddViolation(new SchemaViolation(path + "[@zpp8ctxt]", @"MaxLength", @"100", zpp8ctxt.Length, zpp8ctxt) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1875});
        }
    }

    /// <summary>
    /// Checks that zpp1ckod is 1 to 4 characters long, the same range as the bkod members. Null is
    /// skipped.
    /// </summary>
    public void ValidateZpp1ckod(ValidationContext ctx, string path = null)
    {
        if (zpp1ckod != null) {
            // An empty string fails here, while a single character such as "A" passes both checks.
            if (zpp1ckod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zpp1ckod]", @"MinLength", @"1", zpp1ckod.Length, zpp1ckod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1880});
            if (zpp1ckod.Length > 4) ctx.AddViolation(new SchemaViolation(path + "[@zpp1ckod]", @"MaxLength", @"4", zpp1ckod.Length, zpp1ckod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1880});
        }
    }

    /// <summary>
    /// Applies the 1 to 4 length rule to zpp2ckod.
    /// </summary>
    public void ValidateZpp2ckod(ValidationContext ctx, string path = null)
    {
        if (zpp2ckod != null) {
            if (zpp2ckod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zpp2ckod]", @"MinLength", @"1", zpp2ckod.Length, zpp2ckod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1886});
            if (zpp2ckod.Length > 4) ctx.AddViolation(new SchemaViolation(path + "[@zpp2ckod]", @"MaxLength", @"4", zpp2ckod.Length, zpp2ckod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1886});
        }
    }

    /// <summary>
    /// Applies the 1 to 4 length rule to zpp3ckod.
    /// </summary>
    public void ValidateZpp3ckod(ValidationContext ctx, string path = null)
    {
        if (zpp3ckod != null) {
            if (zpp3ckod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zpp3ckod]", @"MinLength", @"1", zpp3ckod.Length, zpp3ckod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1892});
            if (zpp3ckod.Length > 4) ctx.AddViolation(new SchemaViolation(path + "[@zpp3ckod]", @"MaxLength", @"4", zpp3ckod.Length, zpp3ckod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1892});
        }
    }

    /// <summary>
    /// Applies the 1 to 4 length rule to zpp4ckod.
    /// </summary>
    public void ValidateZpp4ckod(ValidationContext ctx, string path = null)
    {
        if (zpp4ckod != null) {
            if (zpp4ckod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zpp4ckod]", @"MinLength", @"1", zpp4ckod.Length, zpp4ckod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1898});
            if (zpp4ckod.Length > 4) ctx.AddViolation(new SchemaViolation(path + "[@zpp4ckod]", @"MaxLength", @"4", zpp4ckod.Length, zpp4ckod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1898});
        }
    }

    /// <summary>
    /// Applies the 1 to 4 length rule to zpp5ckod.
    /// </summary>
    public void ValidateZpp5ckod(ValidationContext ctx, string path = null)
    {
        if (zpp5ckod != null) {
            if (zpp5ckod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zpp5ckod]", @"MinLength", @"1", zpp5ckod.Length, zpp5ckod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1904});
            if (zpp5ckod.Length > 4) ctx.AddViolation(new SchemaViolation(path + "[@zpp5ckod]", @"MaxLength", @"4", zpp5ckod.Length, zpp5ckod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1904});
        }
    }

    /// <summary>
    /// Applies the 1 to 4 length rule to zpp6ckod, the last of the checks here.
    /// </summary>
    public void ValidateZpp6ckod(ValidationContext ctx, string path = null)
    {
        if (zpp6ckod != null) {
            if (zpp6ckod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zpp6ckod]", @"MinLength", @"1", zpp6ckod.Length, zpp6ckod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1910});
            // A value such as "12345" is reported as MaxLength with expected "4" and actual 5.
            if (zpp6ckod.Length > 4) ctx.AddViolation(new SchemaViolation(path + "[@zpp6ckod]", @"MaxLength", @"4", zpp6ckod.Length, zpp6ckod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1910});
        }
    }
}}
#pragma warning restore 1591
