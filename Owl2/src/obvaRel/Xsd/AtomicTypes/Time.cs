/*
 * Parses, formats and orders xs:time values, keeping only the time of day in Value. TryParse trims
 * the text, strips a trailing Z or ±hh:mm offset and accepts whole seconds or a fraction. Parse
 * throws FormatException on failure, and comparison and equality compare Value.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace obvaRel.Xsd.AtomicTypes
{
    /// <summary>
    /// xs:time value; Value holds it as a DateTime. A time zone suffix (Z, +01:00) is accepted when
    /// parsing and not kept.
    /// </summary>
    public struct Time : IComparable<Time>, IComparable
    {
        /// <summary>
        /// Accepts whole seconds, or a fraction of up to seven digits. FFFFFFF lets trailing digits
        /// be left out, so .5 and .25 both parse.
        /// </summary>
        static readonly string[] Formats = { "HH:mm:ss", "HH:mm:ss.FFFFFFF" };
        static readonly Regex TimeZoneSuffix = new Regex(@"(Z|[+-]\d\d:\d\d)$");

        public DateTime Value;

        public Time(DateTime value)
        {
            // Moves the time onto the first day DateTime can hold, so only the time of day counts
            // in comparisons. Milliseconds are kept but smaller fractions are dropped:
            // 13:45:30.2567 becomes 13:45:30.256.
            Value = new DateTime(1, 1, 1, value.Hour, value.Minute, value.Second, value.Millisecond);
        }

        public static Time Parse(string s)
        {
            Time r;
            if (!TryParse(s, out r))
                throw new FormatException("'" + s + "' is not a valid xs:time value");
            return r;
        }

        public static bool TryParse(string s, out Time result)
        {
            result = default(Time);
            if (s == null) return false;
            DateTime d;
            if (!DateTime.TryParseExact(TimeZoneSuffix.Replace(s.Trim(), ""), Formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return false;
            result = new Time(d);
            return true;
        }

        /// <summary>
        /// Writes whole seconds only, so the milliseconds kept in Value do not appear in the text.
        /// </summary>
        public override string ToString() => Value.ToString("HH:mm:ss", CultureInfo.InvariantCulture);

        public static implicit operator DateTime(Time v) => v.Value;
        public static explicit operator Time(DateTime v) => new Time(v);

        public int CompareTo(Time other) => Value.CompareTo(other.Value);
        public int CompareTo(object obj) => obj is Time o ? CompareTo(o) : 1;
        public override bool Equals(object obj) => obj is Time o && o.Value == Value;
        public override int GetHashCode() => Value.GetHashCode();
        public static bool operator ==(Time a, Time b) => a.Value == b.Value;
        public static bool operator !=(Time a, Time b) => a.Value != b.Value;
        public static bool operator <(Time a, Time b) => a.Value < b.Value;
        public static bool operator >(Time a, Time b) => a.Value > b.Value;
        public static bool operator <=(Time a, Time b) => a.Value <= b.Value;
        public static bool operator >=(Time a, Time b) => a.Value >= b.Value;
    }
}
