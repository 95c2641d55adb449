using System;
using System.Collections.Generic;

namespace obvaRel.Util
{
    /// <summary>
    /// Built-in XML schema types that a rule field may name, with the type of their value and the
    /// pattern of their text; date and dateTime have no pattern, as a date parser reads them.
    /// </summary>
    public static class XmlSchemaTypesHelper
    {
        public static readonly Dictionary<string, Type> RuntimeTypes = new Dictionary<string, Type>
        {
            { "string", typeof(string) },
            { "int", typeof(int) },
            { "double", typeof(double) },
            { "bool", typeof(bool) },
            { "date", typeof(DateTime) },
            { "dateTime", typeof(DateTime) }
        };

        public static readonly Dictionary<string, string> Patterns = new Dictionary<string, string>
        {
            { "string", @"[A-Za-z]+" },
            { "int", @"-?\d+" },
            { "double", @"-?\d+([\.,]\d+)?" },
            { "bool", @"true|false" },
            { "date", null },
            { "dateTime", null }
        };
    }
}
