/*
 * Parses, formats and orders xs:date values, held as a DateTime with no time of day. TryParse
 * trims the text, removes a trailing Z or ±hh:mm offset and accepts only yyyy-MM-dd. Parse turns a
 * failure into a FormatException, and all comparison and equality members compare Value.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace obvaRel.Xsd.AtomicTypes
{
    /// <summary>
    /// xs:date value; Value holds it as a DateTime. A time zone suffix (Z, +01:00) is accepted when
    /// parsing and not kept.
    /// </summary>
    public struct Date : IComparable<Date>, IComparable
    {
        static readonly string[] Formats = { "yyyy-MM-dd" };
        /// <summary>
        /// The pattern needs a colon, so the hyphen before the day in yyyy-MM-dd never matches and
        /// only a real offset is removed. The offset is dropped rather than applied, so the date
        /// stays as written.
        /// </summary>
        static readonly Regex TimeZoneSuffix = new Regex(@"(Z|[+-]\d\d:\d\d)$");

        public DateTime Value;

        public Date(DateTime value)
        {
            // Keeps only the date part; any time of day passed in is discarded.
            Value = value.Date;
        }

        public static Date Parse(string s)
        {
            Date r;
            if (!TryParse(s, out r))
                throw new FormatException("'" + s + "' is not a valid xs:date value");
            return r;
        }

        public static bool TryParse(string s, out Date result)
        {
            // Whenever false is returned, result is the default, whose Value is DateTime.MinValue.
            result = default(Date);
            if (s == null) return false;
            DateTime d;
            if (!DateTime.TryParseExact(TimeZoneSuffix.Replace(s.Trim(), ""), Formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return false;
            result = new Date(d);
            return true;
        }

        public override string ToString() => Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);

        public static implicit operator DateTime(Date v) => v.Value;
        public static explicit operator Date(DateTime v) => new Date(v);

        public int CompareTo(Date other) => Value.CompareTo(other.Value);
        /// <summary>
        /// Anything that is not a Date, null included, sorts before this value.
        /// </summary>
        public int CompareTo(object obj) => obj is Date o ? CompareTo(o) : 1;
        public override bool Equals(object obj) => obj is Date o && o.Value == Value;
        public override int GetHashCode() => Value.GetHashCode();
        public static bool operator ==(Date a, Date b) => a.Value == b.Value;
        public static bool operator !=(Date a, Date b) => a.Value != b.Value;
        public static bool operator <(Date a, Date b) => a.Value < b.Value;
        public static bool operator >(Date a, Date b) => a.Value > b.Value;
        public static bool operator <=(Date a, Date b) => a.Value <= b.Value;
        public static bool operator >=(Date a, Date b) => a.Value >= b.Value;
    }
}
