/*
 * Parses, formats and orders xs:gMonthDay values written as --MM-dd. TryParse trims the text,
 * strips a trailing Z or ±hh:mm offset and parses the rest against --MM-dd with the invariant
 * culture. Parse throws FormatException on failure.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace obvaRel.Xsd.AtomicTypes
{
    /// <summary>
    /// xs:gMonthDay value; Value holds it as a DateTime. A time zone suffix (Z, +01:00) is accepted when
    /// parsing and not kept.
    /// </summary>
    public struct MonthDay : IComparable<MonthDay>, IComparable
    {
        static readonly string[] Formats = { "--MM-dd" };
        /// <summary>
        /// The pattern is anchored at the end and requires a colon, so the hyphens in --MM-dd are
        /// left alone and only Z or a ±hh:mm offset is cut. For example, --03-07Z parses as
        /// --03-07.
        /// </summary>
        static readonly Regex TimeZoneSuffix = new Regex(@"(Z|[+-]\d\d:\d\d)$");

        public DateTime Value;

        public MonthDay(DateTime value)
        {
            // Drops the time of day, keeping only the date part.
            Value = value.Date;
        }

        public static MonthDay Parse(string s)
        {
            MonthDay r;
            if (!TryParse(s, out r))
                throw new FormatException("'" + s + "' is not a valid xs:gMonthDay value");
            return r;
        }

        public static bool TryParse(string s, out MonthDay result)
        {
            result = default(MonthDay);
            if (s == null) return false;
            DateTime d;
            // Any other layout, such as one missing a leading hyphen, makes this return false with
            // result left at its default.
            if (!DateTime.TryParseExact(TimeZoneSuffix.Replace(s.Trim(), ""), Formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return false;
            result = new MonthDay(d);
            return true;
        }

        public override string ToString() => Value.ToString("--MM-dd", CultureInfo.InvariantCulture);

        public static implicit operator DateTime(MonthDay v) => v.Value;
        public static explicit operator MonthDay(DateTime v) => new MonthDay(v);

        /// <summary>
        /// Ordering and equality use the whole Value, not only its month and day.
        /// </summary>
        public int CompareTo(MonthDay other) => Value.CompareTo(other.Value);
        public int CompareTo(object obj) => obj is MonthDay o ? CompareTo(o) : 1;
        public override bool Equals(object obj) => obj is MonthDay o && o.Value == Value;
        public override int GetHashCode() => Value.GetHashCode();
        public static bool operator ==(MonthDay a, MonthDay b) => a.Value == b.Value;
        public static bool operator !=(MonthDay a, MonthDay b) => a.Value != b.Value;
        public static bool operator <(MonthDay a, MonthDay b) => a.Value < b.Value;
        public static bool operator >(MonthDay a, MonthDay b) => a.Value > b.Value;
        public static bool operator <=(MonthDay a, MonthDay b) => a.Value <= b.Value;
        public static bool operator >=(MonthDay a, MonthDay b) => a.Value >= b.Value;
    }
}
