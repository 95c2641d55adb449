/*
 * Turns ViolationType keys into readable Czech text. Short labels from CzechMessages serve lists
 * and reports, and full sentences from CzechTemplates get {expected} and {actual} filled from the
 * violation. Map, MapVerbose and MapVerboseHtmlSimple give comma-joined, one-per-line and HTML
 * table output. Every lookup falls back to the raw message when the key is absent.
 * GetSeverityColor gives a display color per severity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using obvaRel.Util;

namespace obvaRel.Xsd
{
  public static class ViolationMessageMapper
  {
    /// <summary>
    /// Null or empty messages and keys with no label, such as Enumeration or RequiredAny, come back
    /// unchanged.
    /// </summary>
    public static string Map(string msg)
    {
      if (!string.IsNullOrEmpty(msg) && CzechMessages.TryGetValue(msg, out var res))
        return res;
      return msg;
    }

    public static string MapCzechTemplate(Violation v)
    {
      if (!string.IsNullOrEmpty(v.Message) && CzechTemplates.TryGetValue(v.Message, out var txt))
      {
        // Templates without placeholders, such as the one for Required, are returned as they are.
        if (StringUtil.GetTemplateVariables(txt, false).Count > 0)
        {
          // Concatenating with "" turns a null value into empty text instead of failing.
          txt = StringUtil.MapTemplate(txt, "expected", "" + v.ExpectedValue, false);
          return StringUtil.MapTemplate(txt, "actual", "" + v.ActualValue, false);
        }
        return txt;
      }
      return v.Message;
    }

    private static string MapExpectedValue(string msg, string expectedValue)
    {
      if (msg == ViolationType.Pattern)
        return Regex.Replace(Regex.Replace(expectedValue, "^@\"\\^\\(", ""), "\\)\\$\"$", "");
      return expectedValue;
    }

    /// <summary>
    /// Each violation becomes its short label plus the expected value when that is not empty,
    /// joined with ", ". For example, MaxLength with expected 10 gives "Max. délka 10".
    /// </summary>
    public static string Map(IEnumerable<Violation> violations) => violations.Select(o =>
                                                                                    {
                                                                                      var msg = Map(o.Message);
                                                                                      var expected = MapExpectedValue(o.Message, "" + o.ExpectedValue);
                                                                                      if (expected != "")
                                                                                        return msg + " " + expected;
                                                                                      return msg;
                                                                                    }).Join(", ");
    /// <summary>
    /// Builds "readable-path: label expected (actual)", leaving out the path when FieldName is
    /// empty and each value when it is null.
    /// </summary>
    private static string MapVerbose(Violation o)
    {
      var res = "";
      if (!string.IsNullOrEmpty(o.FieldName))
        res += o.FieldName.MakeReadable() + ": ";
      res += Map(o.Message);
      // The expected value is written as it is here, without the pattern unwrapping done by Map.
      if (o.ExpectedValue != null)
        res += " " + o.ExpectedValue;
      // The actual value is added only when IsSystemType holds for its type.
      if (o.ActualValue != null && o.ActualValue.GetType().IsSystemType())
        res += " (" + o.ActualValue + ")";
      return res;
    }

    public static string MapVerbose(IEnumerable<Violation> violations)
    {
      // One line per violation, separated by CRLF; ValidationContext.GetTextReport uses this.
      return violations.Select(MapVerbose).Join("\r\n");
    }

    public static string MapVerboseHtmlSimple(IEnumerable<Violation> violations)
    {
      var header = "<tr><th>XPath<th>Závažnost<th>Pravidlo<th>Porušení pravidla";
      // Every cell is HTML-encoded. The severity cell is empty when no Rule is attached, even
      // though Violation.Severity would report Fatal.
      string body = violations.Select(o => "<tr>" + "<td>" + WebUtility.HtmlEncode(o.FieldName) + "<td>" + (o.Rule == null ? "" : WebUtility.HtmlEncode("" + o.Rule.Severity)) + "<td>" + WebUtility.HtmlEncode(Map(o.Message)) + "<td>" + WebUtility.HtmlEncode("" + o.ActualValue)).Join("\r\n");
      var table = "<table>" + header + body + "</table>";
      // The charset declaration lets a browser read the Czech headers and messages as UTF-8.
      var html = "<meta content=\"text/html; charset=utf-8\" http-equiv=\"Content-Type\" />" + table;
      return html;
    }

    public static string GetSeverityColor(ErrorSeverity severity)
    {
      // Fatal and CriticalError share red; any other unlisted enum value throws.
      if (severity == ErrorSeverity.Fatal)
        return "red";
      if (severity == ErrorSeverity.CriticalError)
        return "red";
      if (severity == ErrorSeverity.Error)
        return "orange";
      if (severity == ErrorSeverity.Warning)
        return "Yellow";
      if (severity == ErrorSeverity.Info)
        return "LightSkyBlue";
      throw new Exception("Unexpected value: " + severity);
    }

    /// <summary>
    /// Keys must equal the ViolationType strings stored in Violation.Message; an unmatched key
    /// makes Map return the raw name.
    /// </summary>
    public static Dictionary<string, string> CzechMessages = new Dictionary<string, string>
                                                             {
                                                               {ViolationType.FractionDigits, "Max. počet desetinných míst"},
                                                               {ViolationType.Length, "Délka"},
                                                               {ViolationType.MaxExclusive, "Max. (kromě)"},
                                                               {ViolationType.MaxInclusive, "Max. (včetně)"},
                                                               {ViolationType.MaxLength, "Max. délka"},
                                                               {ViolationType.MinExclusive, "Min. (kromě)"},
                                                               {ViolationType.MinInclusive, "Min. (včetně)"},
                                                               {ViolationType.MinLength, "Min. délka"},
                                                               {ViolationType.Pattern, "Vzor"},
                                                               {ViolationType.Required, "Povinná položka"},
                                                               {ViolationType.TotalDigits, "Max. počet číslic"},
                                                             };

    /// <summary>
    /// Sentence templates per ViolationType. {expected} and {actual} are the only placeholders
    /// MapCzechTemplate fills, and a key missing here makes it return the raw message.
    /// </summary>
    public static Dictionary<string, string> CzechTemplates = new Dictionary<string, string>
                                                              {
                                                                {ViolationType.FractionDigits, "Povoleno max. {expected} desetinných míst, hodnota má {actual} desetinná místa."},
                                                                {ViolationType.Length, "Řetězec musí mít délku {expected}, má ale {actual}."},
                                                                {ViolationType.MaxExclusive, "Hodnota {actual} je větší než horní mez {expected} (kromě)."},
                                                                {ViolationType.MaxInclusive, "Hodnota {actual} je větší než horní mez {expected} (včetně)."},
                                                                {ViolationType.MaxLength, "Řetězec může mít délku max. {expected}, má ale {actual}."},
                                                                {ViolationType.MinExclusive, "Hodnota {actual} je menší než dolní mez {expected} (kromě)."},
                                                                {ViolationType.MinInclusive, "Hodnota {actual} je menší než dolní mez {expected} (včetně)."},
                                                                {ViolationType.MinLength, "Řetězec musí mít délku alespoň {expected}, má ale {actual}."},
                                                                {ViolationType.Pattern, "Řetězec \"{actual}\" neodpovídá regulárnímu výrazu {expected}."},
                                                                {ViolationType.Required, "Povinná položka."},
                                                                {ViolationType.RequiredAny, "Povinná položka (libovolný element z namespace={expected}, lokální namespace={actual})."},
                                                                {ViolationType.Enumeration, "Hodnota \"{actual}\" není obsažena v množině povolených hodnot {expected}."},
                                                                {ViolationType.TotalDigits, "Hodnota může mít max {expected} číslic, má ale {actual}."},
                                                                {ViolationType.EncodingMismatch, "Deklarované kódování: {expected}, kódování ve kterém soubor obsahuje méně nečeských znaků: {actual}."},
                                                              };
  }

  /// <summary>
  /// Constant keys stored in Violation.Message and used to index both dictionaries. Each value
  /// equals its name, so an unmapped key still prints as a recognisable word.
  /// </summary>
  public class ViolationType
  {
    public const string NonEmptyChoiceRequired = "NonEmptyChoiceRequired";
    public const string Required = "Required";
    public const string RequiredAny = "RequiredAny";
    public const string MaxInclusive = "MaxInclusive";
    public const string MinInclusive = "MinInclusive";
    public const string MaxExclusive = "MaxExclusive";
    public const string MinExclusive = "MinExclusive";
    public const string TotalDigits = "TotalDigits";
    public const string FractionDigits = "FractionDigits";
    public const string Length = "Length";
    public const string MaxLength = "MaxLength";
    public const string MinLength = "MinLength";
    public const string WhiteSpace = "WhiteSpace";
    public const string Pattern = "Pattern";
    public const string Enumeration = "Enumeration";
    public const string Fixed = "Fixed";
    public const string EncodingMismatch = "EncodingMismatch";
  }
}
