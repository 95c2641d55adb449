/*
 * Helpers for DateTime values: comparison to the second, weekday checks and parsing.
 * TryParseDateTime runs TryParseTime and TryParseDate over the same range and merges the two
 * results through AddTime. Both parsers look only at the first regex match and report failure
 * through Success. ParseDateTime throws instead.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace obvaRel.Util
{
    public static class DateTimeUtil
    {
        public static bool Equals(DateTime dt1, DateTime dt2)
        {
            // The cast truncates toward zero, so any difference under one second either way counts
            // as equal: 0.9 s gives 0 and true, 1.2 s gives 1 and false.
            int diffSeconds = (int)(dt1 - dt2).TotalSeconds;
            if (diffSeconds != 0)
                return false;

            return true;
        }

        public static bool IsWorkday(this DateTime dt)
        {
            var dow = dt.DayOfWeek;

            if (dow == DayOfWeek.Monday
                || dow == DayOfWeek.Tuesday
                || dow == DayOfWeek.Wednesday
                || dow == DayOfWeek.Thursday
                || dow == DayOfWeek.Friday)
                return true;

            return false;
        }

        public static int DayOfWeekStartWithMonday(this DateTime date)
        {
            // The shift and the division together divide ticks by 864,000,000,000, the number of
            // ticks in a day. The result is whole days since 1.1.0001, a Monday, so Monday gives 0
            // and Sunday 6.
            return (int)((date.Ticks >> 14) / 52734375L % 7);
        }

        /// <summary>
        ///  Parse datetime (eg "hello have 1.1.2018 at 5:33 sir" -> 1.1.2018 + 5:33. --> Support formats/examples: 
        /// 1.1.2018,  1:55,  1:55:55, 1.1.2018 14:45:50 </summary>
        /// <param name="s">The string.</param>
        public static DateTimeParseResult TryParseDateTime(string s, int start = 0, int? length = null)
        {
            if (!length.HasValue)
                length = s.Length - start;

            // Both parsers scan the range independently, so in "1.1.2018 at 5:33" the date matches
            // 0..8 and the time 12..16. With no date, the time result is returned as is, possibly
            // unsuccessful.
            DateTimeParseResult time = TryParseTime(s, start, length.Value);
            DateTimeParseResult dt = TryParseDate(s, start, length.Value);

            if (dt.Success)
            {
                if (time.Success)
                    dt.AddTime(time); // mergne cas a prideli datum

                return dt;
            }
            else
                return time;
        }

        public static DateTimeParseResult TryParseTime(string s, int start, int length)
        {
            DateTimeParseResult res = new DateTimeParseResult();
            res.TimePrecision = TimePrecision.HM; // default

            int h, m;
            int? sec = null;

            // If the first match is out of range, e.g. "25:10", Success stays false even when a
            // valid time follows.
            Regex r = new Regex(@"\b(?<h>\d{1,2}):(?<m>\d{1,2})(:(?<s>\d{1,2}))?\b");

            Match match = r.Match(s, start, length);
            if (match.Success)
            {
                h = int.Parse(match.Groups["h"].Value);
                m = int.Parse(match.Groups["m"].Value);

                if (!string.IsNullOrEmpty(match.Groups["s"].Value))
                {
                    sec = int.Parse(match.Groups["s"].Value);
                    res.TimePrecision = TimePrecision.HMS;
                }

                // The fixed date 1.1.1900 is never used, because AddTime reads only hour, minute
                // and second.
                if (h < 24 && m < 60 && (sec ?? 0) < 60)
                {
                    res.Value = new DateTime(1900, 1, 1, h, m, sec ?? 0);
                    res.Success = true;
                    res.Start = match.Index;
                    res.Length = match.Length;
                }
            }

            return res;
        }

        /// <summary>
        ///  Parse date (eg "hello have 1.1.2018 at 5:33 sir" -> 1.1.2018. --> Support formats/examples: 1.1.2018)
        /// </summary>
        /// <param name="s">The string.</param>
        public static DateTimeParseResult TryParseDate(string s)
        {
            return TryParseDate(s, 0, s.Length);
        }

        public static DateTimeParseResult TryParseDate(string s, int start, int length)
        {
            DateTimeParseResult res = new DateTimeParseResult();
            res.DatePrecision = DatePrecision.Y; // default. nejmensi precison

            int? y = null;
            int? m = null;
            int? d = null;

            // At each position the alternatives are tried in this order: d.m. with an optional
            // year, yyyy-m-d, yyyy-mm, then a bare year. So "2018-03" gives YM and 1.3.2018, and
            // "2018" gives Y and 1.1.2018.
            Regex regex = new Regex(@"\b((?<day>\d{1,2})\.(?<month>\d{1,2})\.(?<year>\d{4})?)|\b((?<year>\d{4})-(?<month>\d{1,2})-(?<day>\d{1,2}))|\b((?<year>\d{4})-(?<month>\d{2}))|\b(?<year>\d{4})\b");

            // Only the first match counts. In "31.2.2018 or 1.3.2018" the first date fails
            // validation, so the result is unsuccessful.
            Match match = regex.Match(s, start, length);
            if (match.Success)
            {
                if (!string.IsNullOrEmpty(match.Groups["year"].Value))
                    y = int.Parse(match.Groups["year"].Value);

                if (!string.IsNullOrEmpty(match.Groups["month"].Value))
                    m = int.Parse(match.Groups["month"].Value);

                if (!string.IsNullOrEmpty(match.Groups["day"].Value))
                    d = int.Parse(match.Groups["day"].Value);

                if (y != null && m != null && d != null)
                    res.DatePrecision = DatePrecision.YMD;
                else if (y != null && m != null)
                    res.DatePrecision = DatePrecision.YM;
                else if (y != null)
                    res.DatePrecision = DatePrecision.Y;
                else if (m != null && d != null)
                    res.DatePrecision = DatePrecision.MD;

                // A missing year becomes 1900, so "1.5." gives 1.5.1900 with MD precision. Invalid
                // values such as 31.2.2018 leave Success false.
                int yy = y ?? 1900, mm = m ?? 1, dd = d ?? 1;
                if (yy >= 1 && mm >= 1 && mm <= 12 && dd >= 1 && dd <= DateTime.DaysInMonth(yy, mm))
                {
                    res.Value = new DateTime(yy, mm, dd);
                    res.Success = true;
                    res.Start = match.Index;
                    res.Length = match.Length;
                }
            }

            return res;
        }

        public static DateTime ParseDateTime(this string s)
        {
            DateTime dt;
            // The current culture is tried first, then three fixed formats in the invariant
            // culture. If neither fits, an exception is thrown rather than returning a default.
            if (DateTime.TryParse(s, out dt))
                return dt;
            else if (DateTime.TryParseExact(s, new[] { "M/dd/yyyy h:mm:ss tt", "yyyy-MM-dd hh:mm:ss", "dd.MM.yyyy HH:mm:ss" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
                return dt;
            else
                throw new Exception("Couldn't parse '" + s + "' as DateTime");
        }
    }
}
