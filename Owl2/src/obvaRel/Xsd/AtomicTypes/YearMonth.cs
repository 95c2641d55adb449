/*
 * Holds an xs:gYearMonth as a DateTime, parses it from yyyy-MM text and orders it. Every
 * comparison, equality test and hash uses Value alone. Parse calls TryParse and turns a false
 * result into a FormatException.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace obvaRel.Xsd.AtomicTypes
{
    /// <summary>
    /// xs:gYearMonth value; Value holds it as a DateTime. A time zone suffix (Z, +01:00) is accepted when
    /// parsing and not kept.
    /// </summary>
    public struct YearMonth : IComparable<YearMonth>, IComparable
    {
        static readonly string[] Formats = { "yyyy-MM" };
        /// <summary>
        /// The pattern is anchored at the end, so only a trailing Z or a sign followed by hh:mm is
        /// removed. For example, a text ending in +01:00 loses those six characters before the
        /// exact parse.
        /// </summary>
        static readonly Regex TimeZoneSuffix = new Regex(@"(Z|[+-]\d\d:\d\d)$");

        public DateTime Value;

        public YearMonth(DateTime value)
        {
            // Only the time of day is dropped and the day is kept, so values built from two
            // different days of one month compare unequal.
            Value = value.Date;
        }

        public static YearMonth Parse(string s)
        {
            YearMonth r;
            if (!TryParse(s, out r))
                throw new FormatException("'" + s + "' is not a valid xs:gYearMonth value");
            return r;
        }

        public static bool TryParse(string s, out YearMonth result)
        {
            result = default(YearMonth);
            if (s == null) return false;
            DateTime d;
            // Trimming comes first so that a suffix followed by blanks is still found. The exact
            // yyyy-MM pattern with invariant culture rejects any day or time part.
            if (!DateTime.TryParseExact(TimeZoneSuffix.Replace(s.Trim(), ""), Formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return false;
            result = new YearMonth(d);
            return true;
        }

        /// <summary>
        /// Only year and month are written, so the day kept by the constructor does not appear in
        /// the text.
        /// </summary>
        public override string ToString() => Value.ToString("yyyy-MM", CultureInfo.InvariantCulture);

        public static implicit operator DateTime(YearMonth v) => v.Value;
        public static explicit operator YearMonth(DateTime v) => new YearMonth(v);

        public int CompareTo(YearMonth other) => Value.CompareTo(other.Value);
        /// <summary>
        /// Anything that is not a YearMonth, null included, sorts before this value.
        /// </summary>
        public int CompareTo(object obj) => obj is YearMonth o ? CompareTo(o) : 1;
        public override bool Equals(object obj) => obj is YearMonth o && o.Value == Value;
        public override int GetHashCode() => Value.GetHashCode();
        public static bool operator ==(YearMonth a, YearMonth b) => a.Value == b.Value;
        public static bool operator !=(YearMonth a, YearMonth b) => a.Value != b.Value;
        public static bool operator <(YearMonth a, YearMonth b) => a.Value < b.Value;
        public static bool operator >(YearMonth a, YearMonth b) => a.Value > b.Value;
        public static bool operator <=(YearMonth a, YearMonth b) => a.Value <= b.Value;
        public static bool operator >=(YearMonth a, YearMonth b) => a.Value >= b.Value;
    }
}
