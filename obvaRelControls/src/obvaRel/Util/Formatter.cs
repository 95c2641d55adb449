using System;
using System.ComponentModel;

namespace obvaRel.Util
{
    public static class Formatter
    {
        /// <summary>
        /// Converts a value read from a control (of sourceType) into targetType. Empty text gives
        /// null for reference and nullable targets. A value that cannot be converted throws, e.g.
        /// "abc" for an int.
        /// </summary>
        public static object ParseObject(object value, Type targetType, Type sourceType, TypeConverter targetConverter, TypeConverter sourceConverter, IFormatProvider formatInfo)
        {
            Type underlying = Nullable.GetUnderlyingType(targetType);
            bool acceptsNull = !targetType.IsValueType || underlying != null;
            if (value == null || value == DBNull.Value || (value is string && (string)value == "" && targetType != typeof(string)))
            {
                if (acceptsNull) return null;
                throw new FormatException("Hodnota je povinná.");
            }
            if (targetType.IsInstanceOfType(value))
                return value;

            var culture = formatInfo as System.Globalization.CultureInfo ?? System.Globalization.CultureInfo.CurrentCulture;
            if (targetConverter != null && targetConverter.CanConvertFrom(sourceType))
                return targetConverter.ConvertFrom(null, culture, value);
            if (sourceConverter != null && sourceConverter.CanConvertTo(targetType))
                return sourceConverter.ConvertTo(null, culture, value, targetType);
            return Convert.ChangeType(value, underlying ?? targetType, formatInfo);
        }
    }
}
