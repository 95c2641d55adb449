/*
 * Czech-style text helpers. SklonujDen picks den for 1, dny for 2–4 and dní for anything else,
 * fractions included. The rest format dates as dd.MM.yyyy text.
 */
using System;

namespace obvaRel.Util
{
    public static class DateUtil
    {
        public static string SklonujDen(double den)
        {
            if (den == 1)
                return $"{den} den";
            else if (den == 2 || den == 3 || den == 4)
                return $"{den} dny";
            else
                return $"{den} dní";
        }

        public static string Cz(this DateTime val)
        {
            return val.ToString("dd.MM.yyyy");
        }

        public static string CzWithTime(this DateTime val)
        {
            return val.ToString("dd.MM.yyyy HH:mm");
        }

        public static string ToRc(this DateTime val)
        {
            // 5 March 1985 gives "850305XXXX".
            return val.ToString("yyyy").Substring(2, 2) + val.ToString("MMdd") + "XXXX";
        }
    }
}
