/*
 * Parses, formats and orders xs:gYear values, held as a DateTime with no time of day. TryParse
 * trims the text, strips a trailing Z or ±hh:mm offset and parses the rest against yyyy with the
 * invariant culture. Parse throws FormatException on failure.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace obvaRel.Xsd.AtomicTypes
{
    /// <summary>
    /// xs:gYear value; Value holds it as a DateTime. A time zone suffix (Z, +01:00) is accepted when
    /// parsing and not kept.
    /// </summary>
    public struct Year : IComparable<Year>, IComparable
    {
        static readonly string[] Formats = { "yyyy" };
        /// <summary>
        /// Both yyyyZ and yyyy+05:00 reduce to yyyy before parsing. The offset is discarded rather
        /// than applied.
        /// </summary>
        static readonly Regex TimeZoneSuffix = new Regex(@"(Z|[+-]\d\d:\d\d)$");

        public DateTime Value;

        public Year(DateTime value)
        {
            // Keeps only the date part of the given DateTime.
            Value = value.Date;
        }

        public static Year Parse(string s)
        {
            Year r;
            if (!TryParse(s, out r))
                throw new FormatException("'" + s + "' is not a valid xs:gYear value");
            return r;
        }

        public static bool TryParse(string s, out Year result)
        {
            result = default(Year);
            if (s == null) return false;
            DateTime d;
            if (!DateTime.TryParseExact(TimeZoneSuffix.Replace(s.Trim(), ""), Formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return false;
            result = new Year(d);
            return true;
        }

        /// <summary>
        /// Writes the year as four digits using the invariant culture.
        /// </summary>
        public override string ToString() => Value.ToString("yyyy", CultureInfo.InvariantCulture);

        public static implicit operator DateTime(Year v) => v.Value;
        public static explicit operator Year(DateTime v) => new Year(v);

        /// <summary>
        /// Ordering and equality use the whole Value, so the parts besides the year also take part.
        /// </summary>
        public int CompareTo(Year other) => Value.CompareTo(other.Value);
        public int CompareTo(object obj) => obj is Year o ? CompareTo(o) : 1;
        public override bool Equals(object obj) => obj is Year o && o.Value == Value;
        public override int GetHashCode() => Value.GetHashCode();
        public static bool operator ==(Year a, Year b) => a.Value == b.Value;
        public static bool operator !=(Year a, Year b) => a.Value != b.Value;
        public static bool operator <(Year a, Year b) => a.Value < b.Value;
        public static bool operator >(Year a, Year b) => a.Value > b.Value;
        public static bool operator <=(Year a, Year b) => a.Value <= b.Value;
        public static bool operator >=(Year a, Year b) => a.Value >= b.Value;
    }
}
