/*
 * Turns XSD lexical strings into .NET values. Calendar types are parsed by their own Parse
 * methods. Numbers are parsed with the invariant culture, so a dot is always the decimal
 * separator. Date-times are either checked against the dateTime regex first or handed to
 * XmlConvert.
 */
using System;
using System.Globalization;
using System.Numerics;
using System.Text.RegularExpressions;
using obvaRel.Xsd.AtomicTypes;

namespace obvaRel.Xsd
{
  public static class TypeParser // Atomic type parser.
  {
    public static byte[] ParseBase64Binary(string val) { return Convert.FromBase64String(val); }

    public static Year ParseGYear(string val) { return Year.Parse(val); }
    public static YearMonth ParseGYearMonth(string val) { return YearMonth.Parse(val); }
    public static MonthDay ParseGMonthDay(string val) { return MonthDay.Parse(val); }
    public static Month ParseGMonth(string val) { return Month.Parse(val); }
    public static Day ParseGDay(string val) { return Day.Parse(val); }
    public static Time ParseTime(string val) { return Time.Parse(val); }
    public static Date ParseDate(string val) { return Date.Parse(val); }

    public static float ParseFloat(string val) { return float.Parse(val, CultureInfo.InvariantCulture); }
    public static double ParseDouble(string val) { return double.Parse(val, CultureInfo.InvariantCulture); }
    public static decimal ParseDecimal(string val) { return decimal.Parse(val, CultureInfo.InvariantCulture); }
    /// <summary>
    /// Spaces are removed first, so "1 000 000" parses as 1000000.
    /// </summary>
    public static BigInteger ParseBigInteger(string val) { return BigInteger.Parse(val.Replace(" ", ""), CultureInfo.InvariantCulture); }
    public static float ParseSingle(string val) { return float.Parse(val, CultureInfo.InvariantCulture); }

    public static DateTime? ParseDateTimeAny(string val)
    {
      // Null, empty or whitespace-only input yields null instead of an exception.
      if (string.IsNullOrWhiteSpace(val)) return null;
      return System.Xml.XmlConvert.ToDateTime(val);
    }

    /// <summary>
    /// Accepts an optional leading minus and a year of at least four digits, where longer years may
    /// not start with zero. Then month 01–12, day 01–31, and hh:mm:ss with an optional fraction or
    /// 24:00:00. An optional Z or ±hh:mm offset up to 14:00 may follow.
    /// </summary>
    private static Regex rDateTime = new Regex(
  @"^-?([1-9][0-9]{3,}|0[0-9]{3})-(0[1-9]|1[0-2])-(0[1-9]|[12][0-9]|3[01])T(([01][0-9]|2[0-3]):[0-5][0-9]:[0-5][0-9](\.[0-9]+)?|(24:00:00(\.0+)?))(Z|(\+|-)((0[0-9]|1[0-3]):[0-5][0-9]|14:00))?$"
      ,
      RegexOptions.Compiled
    );

    public static DateTime ParseDateTime(string val)
    {
      val = val.Replace(" ", "");
      if (!rDateTime.IsMatch(val)) throw new Exception("XSD DateTime must be in format as specified at https://www.w3.org/TR/xmlschema-2/#dateTime, found: " + val);
      return DateTime.Parse(val, CultureInfo.InvariantCulture, DateTimeStyles.None);
    }

    public static bool TryParseDateTime(string val, out DateTime dt)
    {
      // Unlike ParseDateTime, spaces are not stripped here, so any embedded space fails the match
      // and yields false with MinValue.
      if (!rDateTime.IsMatch(val)) { dt = DateTime.MinValue; return false; }
      dt = DateTime.Parse(val, CultureInfo.InvariantCulture, DateTimeStyles.None);
      return true;
    }
  }
}
