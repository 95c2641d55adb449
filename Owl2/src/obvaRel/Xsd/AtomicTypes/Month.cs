/*
 * Parses, formats and orders xs:gMonth values, written as two hyphens and a two-digit month.
 * TryParse trims the text, strips a trailing Z or ±hh:mm offset and parses the rest against --MM
 * with the invariant culture. Parse throws FormatException on failure.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace obvaRel.Xsd.AtomicTypes
{
    /// <summary>
    /// xs:gMonth value; Value holds it as a DateTime. A time zone suffix (Z, +01:00) is accepted when
    /// parsing and not kept.
    /// </summary>
    public struct Month : IComparable<Month>, IComparable
    {
        static readonly string[] Formats = { "--MM" };
        /// <summary>
        /// For --05+01:00, the suffix +01:00 is removed and --05 is parsed. The offset is discarded
        /// rather than applied, and the leading hyphens never match because the pattern needs a
        /// colon.
        /// </summary>
        static readonly Regex TimeZoneSuffix = new Regex(@"(Z|[+-]\d\d:\d\d)$");

        public DateTime Value;

        public Month(DateTime value)
        {
            // Only the date part of the given DateTime is kept.
            Value = value.Date;
        }

        public static Month Parse(string s)
        {
            Month r;
            if (!TryParse(s, out r))
                throw new FormatException("'" + s + "' is not a valid xs:gMonth value");
            return r;
        }

        public static bool TryParse(string s, out Month result)
        {
            result = default(Month);
            if (s == null) return false;
            DateTime d;
            if (!DateTime.TryParseExact(TimeZoneSuffix.Replace(s.Trim(), ""), Formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return false;
            result = new Month(d);
            return true;
        }

        /// <summary>
        /// Writes two hyphens and a two-digit month, the same layout as the single parse format.
        /// </summary>
        public override string ToString() => Value.ToString("--MM", CultureInfo.InvariantCulture);

        public static implicit operator DateTime(Month v) => v.Value;
        public static explicit operator Month(DateTime v) => new Month(v);

        /// <summary>
        /// Comparisons use all of Value, so two Months with the same month number compare equal
        /// only if the rest of their dates also match.
        /// </summary>
        public int CompareTo(Month other) => Value.CompareTo(other.Value);
        public int CompareTo(object obj) => obj is Month o ? CompareTo(o) : 1;
        public override bool Equals(object obj) => obj is Month o && o.Value == Value;
        public override int GetHashCode() => Value.GetHashCode();
        public static bool operator ==(Month a, Month b) => a.Value == b.Value;
        public static bool operator !=(Month a, Month b) => a.Value != b.Value;
        public static bool operator <(Month a, Month b) => a.Value < b.Value;
        public static bool operator >(Month a, Month b) => a.Value > b.Value;
        public static bool operator <=(Month a, Month b) => a.Value <= b.Value;
        public static bool operator >=(Month a, Month b) => a.Value >= b.Value;
    }
}
