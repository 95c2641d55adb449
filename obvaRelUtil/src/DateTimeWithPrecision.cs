using System;

namespace obvaRel.Util
{
    /// <summary>
    /// Which date parts a value carries; T is a time without a date.
    /// </summary>
    public enum DatePrecision
    {
        Unparsed,
        Y,
        YM,
        YMD,
        MD,
        T
    }

    /// <summary>
    /// Which time parts a value carries.
    /// </summary>
    public enum TimePrecision
    {
        None,
        HM,
        HMS
    }

    public class DateTimeWithPrecision
    {
        public DateTime Value;
        public DatePrecision DatePrecision;
        public TimePrecision TimePrecision;

        /// <summary>
        /// A plain date and time, with no precision recorded.
        /// </summary>
        public static explicit operator DateTimeWithPrecision(DateTime value)
        {
            return new DateTimeWithPrecision { Value = value };
        }
    }
}
