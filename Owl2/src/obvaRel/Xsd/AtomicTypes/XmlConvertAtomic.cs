/*
 * Converts XSD atomic values to and from text. Date, Time and the partial date types format their
 * wrapped Value with fixed patterns, the numeric, boolean and DateTime types go through
 * XmlConvert, and string returns unchanged. Every ToString overload that takes a nullable maps
 * null to null. The parsing helpers map null, empty or whitespace-only text to null and otherwise
 * parse, letting parse errors propagate.
 */
using System;
using System.Numerics;

using System.Xml.XPath;
using System.Xml.Serialization;

namespace obvaRel.Xsd.AtomicTypes
{
    public class XmlConvertAtomic
    {
        #region Avoid mess with (Culture/Locale)Info

        public static string ToString(Day? d)
        {
            if (!d.HasValue) return null;
            // The "dd" pattern gives the two-digit day alone and, like the patterns below,
            // does not follow the current culture.
            return d.Value.Value.ToString("dd"); }
        public static string ToString(Date? d)
        {
            if (!d.HasValue) return null;
            // The pattern writes year, month and day joined by hyphens, with no time zone part.
            return d.Value.Value.ToString("yyyy-MM-dd");
        }
        public static string ToString(Time? d)
        {
            if (!d.HasValue) return null;
            // The pattern has no fraction or zone part, so a fraction of a second or a time zone
            // is not written.
            return d.Value.Value.ToString("HH:mm:ss");
        }
        public static string ToString(YearMonth? d)
        {
            if (!d.HasValue) return null;
            return d.Value.Value.ToString("yyyy-MM");
        }
        public static string ToString(MonthDay? d)
        {
            if (!d.HasValue) return null;
            return d.Value.Value.ToString("MM-dd");
        }
        public static string ToString(Month? d)
        {
            if (!d.HasValue) return null;
            return d.Value.Value.ToString("MM");
        }
        public static string ToString(Year? d)
        {
            if (!d.HasValue) return null;
            return d.Value.Value.ToString("yyyy");
        }
        public static string ToString(BigInteger? d)
        {
            if (!d.HasValue) return null;
            // Concatenation calls BigInteger.ToString, which writes the full integer with no digit
            // grouping.
            return "" + d.Value;
        }
        /// <summary>
        /// Non-nullable form of the BigInteger conversion, used when no null check is needed.
        /// </summary>
        public static string ToString(BigInteger d) { return ""+d; }

        /// <summary>
        /// XmlConvert writes XSD lexical forms that do not depend on the locale; for example, a
        /// double 1.5 gives "1.5" and positive infinity gives "INF".
        /// </summary>
        public static string ToString(int? d) { return d.HasValue ? System.Xml.XmlConvert.ToString(d.Value) : null; }
        public static string ToString(long? d) { return d.HasValue ? System.Xml.XmlConvert.ToString(d.Value) : null; }
        public static string ToString(short? d) { return d.HasValue ? System.Xml.XmlConvert.ToString(d.Value) : null; }
        public static string ToString(byte? d) { return d.HasValue ? System.Xml.XmlConvert.ToString(d.Value) : null; }
        public static string ToString(uint? d) { return d.HasValue ? System.Xml.XmlConvert.ToString(d.Value) : null; }
        public static string ToString(ulong? d) { return d.HasValue ? System.Xml.XmlConvert.ToString(d.Value) : null; }
        public static string ToString(ushort? d) { return d.HasValue ? System.Xml.XmlConvert.ToString(d.Value) : null; }
        public static string ToString(sbyte? d) { return d.HasValue ? System.Xml.XmlConvert.ToString(d.Value) : null; }
        public static string ToString(decimal? d) { return d.HasValue ? System.Xml.XmlConvert.ToString(d.Value) : null; }
        public static string ToString(double? d) { return d.HasValue ? System.Xml.XmlConvert.ToString(d.Value) : null; }
        public static string ToString(float? d) { return d.HasValue ? System.Xml.XmlConvert.ToString(d.Value) : null; }
        public static string ToString(bool? d) { return d.HasValue ? System.Xml.XmlConvert.ToString(d.Value) : null; }
        /// <summary>
        /// RoundtripKind keeps the DateTimeKind: UTC values get a trailing Z, local values their
        /// offset and unspecified values no zone.
        /// </summary>
        public static string ToString(DateTime? d) { return d.HasValue ? System.Xml.XmlConvert.ToString(d.Value, System.Xml.XmlDateTimeSerializationMode.RoundtripKind) : null; }
        public static string ToString(string d) { return d; }

        #region parsing (empty text gives null)
        /// <summary>
        /// Unlike the decimal and BigInteger parsers, this one hands the text to Date.Parse without
        /// trimming it.
        /// </summary>
        public static Date? ToDateNullable(string s) { return string.IsNullOrWhiteSpace(s) ? null : Date.Parse(s); }
        /// <summary>
        /// XmlConvert.ToDecimal throws FormatException on text such as "1,5" and OverflowException
        /// on values outside the decimal range.
        /// </summary>
        public static decimal? ToDecimalNullable(string s) { return string.IsNullOrWhiteSpace(s) ? null : System.Xml.XmlConvert.ToDecimal(s.Trim()); }
        /// <summary>
        /// The invariant culture with the default integer style accepts a sign and surrounding
        /// spaces but no decimal point, so "12.0" throws.
        /// </summary>
        public static BigInteger? ToBigIntegerNullable(string s) { return string.IsNullOrWhiteSpace(s) ? null : BigInteger.Parse(s.Trim(), System.Globalization.CultureInfo.InvariantCulture); }
        /// <summary>
        /// DateParse and IntegerParse are aliases for the nullable parsers above.
        /// </summary>
        public static Date? DateParse(string s) { return ToDateNullable(s); }
        public static BigInteger? IntegerParse(string s) { return ToBigIntegerNullable(s); }
        /// <summary>
        /// Unlike DateParse, this form does not check for blank text before calling Date.Parse.
        /// </summary>
        public static Date DateFromString(string s) { return Date.Parse(s); }
        public static Time TimeFromString(string s) { return Time.Parse(s); }
        #endregion

        #endregion
    }
}
