/*
 * Type converter that turns a sequence of strings into text by joining its items with commas
 * through LinqUtil.Join.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;

namespace obvaRel.Util
{
  public class CsvConverter : TypeConverter
  {
    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
    {
      IEnumerable<string> strings = value as IEnumerable<string>;
      // Only string targets are joined here; any other destination type goes to the base
      // TypeConverter.
      if (destinationType == typeof(string))
      {
        string s = LinqUtil.Join(strings, ",");
        return s;
      }
      else
      {
        return base.ConvertTo(context, culture, value, destinationType);
      }
    }
  }
}
