/*
 * Parses, formats and orders xs:gDay values, a day of month written as ---dd. TryParse trims the
 * text, strips a trailing Z or ±hh:mm offset and parses the rest against ---dd with the invariant
 * culture. Parse throws FormatException on failure.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace obvaRel.Xsd.AtomicTypes
{
    /// <summary>
    /// xs:gDay value; Value holds it as a DateTime. A time zone suffix (Z, +01:00) is accepted when
    /// parsing and not kept.
    /// </summary>
    public struct Day : IComparable<Day>, IComparable
    {
        static readonly string[] Formats = { "---dd" };
        /// <summary>
        /// Only a trailing Z, or a sign followed by hh:mm, is removed. The three leading hyphens
        /// never match, because the pattern is anchored at the end and needs a colon.
        /// </summary>
        static readonly Regex TimeZoneSuffix = new Regex(@"(Z|[+-]\d\d:\d\d)$");

        public DateTime Value;

        public Day(DateTime value)
        {
            // The time of day is cut off, so two Days built from the same calendar day are equal.
            Value = value.Date;
        }

        public static Day Parse(string s)
        {
            Day r;
            if (!TryParse(s, out r))
                throw new FormatException("'" + s + "' is not a valid xs:gDay value");
            return r;
        }

        public static bool TryParse(string s, out Day result)
        {
            result = default(Day);
            if (s == null) return false;
            DateTime d;
            if (!DateTime.TryParseExact(TimeZoneSuffix.Replace(s.Trim(), ""), Formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return false;
            result = new Day(d);
            return true;
        }

        /// <summary>
        /// Writes the day as two digits after three hyphens, so day 5 becomes ---05.
        /// </summary>
        public override string ToString() => Value.ToString("---dd", CultureInfo.InvariantCulture);

        public static implicit operator DateTime(Day v) => v.Value;
        public static explicit operator Day(DateTime v) => new Day(v);

        /// <summary>
        /// Ordering and equality use the whole Value, not just its day number.
        /// </summary>
        public int CompareTo(Day other) => Value.CompareTo(other.Value);
        public int CompareTo(object obj) => obj is Day o ? CompareTo(o) : 1;
        public override bool Equals(object obj) => obj is Day o && o.Value == Value;
        public override int GetHashCode() => Value.GetHashCode();
        public static bool operator ==(Day a, Day b) => a.Value == b.Value;
        public static bool operator !=(Day a, Day b) => a.Value != b.Value;
        public static bool operator <(Day a, Day b) => a.Value < b.Value;
        public static bool operator >(Day a, Day b) => a.Value > b.Value;
        public static bool operator <=(Day a, Day b) => a.Value <= b.Value;
        public static bool operator >=(Day a, Day b) => a.Value >= b.Value;
    }
}
