using System.Numerics;

using System.Xml.XPath;
using System.Xml.Serialization;

namespace obvaRel.Xsd.AtomicTypes
{
    /// <summary>
    /// Formats the calendar values with fixed patterns so the text does not depend on the current
    /// culture.
    /// </summary>
    public class XmlConvertAtomic
    {
        #region Avoid mess with (Culture/Locale)Info

        public static string ToString(Day? d)
        {
            if (!d.HasValue) return null;
            // The "d" pattern on its own is the short date pattern and follows the current
            // culture, unlike the patterns below.
            return d.Value.Value.ToString("d"); }
        public static string ToString(Date? d)
        {
            if (!d.HasValue) return null;
            return d.Value.Value.ToString("yyyy-MM-dd");
        }
        public static string ToString(Time? d)
        {
            if (!d.HasValue) return null;
            return d.Value.Value.ToString("HH:mm:ss");
        }
        public static string ToString(YearMonth? d)
        {
            if (!d.HasValue) return null;
            return d.Value.Value.ToString("yyyy-MM");
        }
        public static string ToString(MonthDay? d)
        {
            if (!d.HasValue) return null;
            return d.Value.Value.ToString("MM-dd");
        }
        public static string ToString(Month? d)
        {
            if (!d.HasValue) return null;
            return d.Value.Value.ToString("MM");
        }
        public static string ToString(Year? d)
        {
            if (!d.HasValue) return null;
            return d.Value.Value.ToString("yyyy");
        }
        /// <summary>
        /// String concatenation turns the number into its plain decimal text; a null value gives
        /// null rather than an empty string.
        /// </summary>
        public static string ToString(BigInteger? d)
        {
            if (!d.HasValue) return null;
            return "" + d.Value;
        }
        public static string ToString(BigInteger d) { return ""+d; }

        #endregion
    }
}
