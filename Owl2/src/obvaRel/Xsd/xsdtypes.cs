/*
 * Maps between XML Schema type URIs (the schema namespace, a colon, then the local name) and CLR
 * types in both directions, and classifies those URIs as primitive or numeric. TypeMap goes from
 * URI to a Node carrying the local name and CLR type, while SystemToXsdTypeMap goes from CLR type
 * back to URI, and GetQualifiedTypeName consults it before building a name from a target
 * namespace. The static constructor copies each TypeMap key into its node's TypeString, and C#
 * runs it before any static member is first used. The two maps are not inverses: several CLR types
 * share one URI and several URIs resolve to string.
 */
using System;
using System.Collections.Generic;
using System.Numerics;
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;

namespace obvaRel.Xsd
{
    public static class XsdTypes
    {
        /// <summary>
        /// Key for an element with no content; its TypeMap entry has a null Type, so code reading
        /// Node.Type from that map must allow for null.
        /// </summary>
        public const string EmptyElement = "urn:tmp:emptyElement";

        /// <summary>
        /// URIs here join namespace and local name with a colon rather than the {namespace}name
        /// form; SystemToXsdTypeMap sends object to this value.
        /// </summary>
        public const string Any = "http://www.w3.org/2001/XMLSchema:any";

        /// <summary>
        /// Same string as the TypeMap key whose node has Type object, but the reverse map sends
        /// object to Any, so a round trip from anyType through object comes back as any.
        /// </summary>
        public const string AnyType = "http://www.w3.org/2001/XMLSchema:anyType";

        /// <summary>
        /// Shared by PrimitiveTypes and by SystemToXsdTypeMap, where both string and System.Type
        /// map to it.
        /// </summary>
        public const string String = "http://www.w3.org/2001/XMLSchema:string";

        #region Xsd Types

        /// <summary>
        /// Sixteen URIs read by IsNumeric and IsDerivedFromDecimal; float and double are the only
        /// members that IsDerivedFromDecimal excludes.
        /// </summary>
        private static HashSet<string> NumericTypes
            = new HashSet<string>
        {
            "http://www.w3.org/2001/XMLSchema:byte",
            "http://www.w3.org/2001/XMLSchema:decimal",
            "http://www.w3.org/2001/XMLSchema:double",
            "http://www.w3.org/2001/XMLSchema:float",
            "http://www.w3.org/2001/XMLSchema:int",
            "http://www.w3.org/2001/XMLSchema:integer",
            "http://www.w3.org/2001/XMLSchema:long",
            "http://www.w3.org/2001/XMLSchema:negativeInteger",
            "http://www.w3.org/2001/XMLSchema:nonNegativeInteger",
            "http://www.w3.org/2001/XMLSchema:nonPositiveInteger",
            "http://www.w3.org/2001/XMLSchema:positiveInteger",
            "http://www.w3.org/2001/XMLSchema:short",
            "http://www.w3.org/2001/XMLSchema:unsignedByte",
            "http://www.w3.org/2001/XMLSchema:unsignedInt",
            "http://www.w3.org/2001/XMLSchema:unsignedLong",
            "http://www.w3.org/2001/XMLSchema:unsignedShort"
        };

        /// <summary>
        /// Twenty-two URIs: the primitive types plus the list types IDREFS, ENTITIES and NMTOKENS.
        /// Derived types such as int, long or token are absent, so IsPrimitiveType rejects them
        /// even though IsNumeric accepts int. The trailing quoted labels are not read by the code.
        /// </summary>
        private static HashSet<string> PrimitiveTypes
            = new HashSet<string>
        {
            String, // “string-rule-gw6jaj”
            "http://www.w3.org/2001/XMLSchema:boolean", // “boolean-rule-gw4psx”
            "http://www.w3.org/2001/XMLSchema:float", // “float-rule-gw8nbj”
            "http://www.w3.org/2001/XMLSchema:double", // “double-rule-gw6qvj”
            "http://www.w3.org/2001/XMLSchema:decimal", // “decimal-rule-gw3pe6”
            "http://www.w3.org/2001/XMLSchema:duration", // “Duration-rule-gw7gsg”
            "http://www.w3.org/2001/XMLSchema:dateTime", // “dateTime-rule-gw6t88”
            "http://www.w3.org/2001/XMLSchema:time", // “time-rule-gw46w9”
            "http://www.w3.org/2001/XMLSchema:date", // “date-rule-gw4nt8”
            "http://www.w3.org/2001/XMLSchema:gYearMonth", // “gYearMonth-rule-gw7i6s”
            "http://www.w3.org/2001/XMLSchema:gYear", // “gYear-rule-gw6ozo”
            "http://www.w3.org/2001/XMLSchema:gMonthDay", // “gMonthDay-rule-gw7qel”
            "http://www.w3.org/2001/XMLSchema:gDay", // “gDay-rule-gw8es1”
            "http://www.w3.org/2001/XMLSchema:gMonth", // “gMonth-rule-gw6agr”
            "http://www.w3.org/2001/XMLSchema:hexBinary", // “hexBinary-rule-gw6air”
            "http://www.w3.org/2001/XMLSchema:base64Binary", // “base64Binary-rule-gw7vac”
            "http://www.w3.org/2001/XMLSchema:anyURI", // “anyURI-rule-gw7w7u”
            "http://www.w3.org/2001/XMLSchema:QName", // “QName-rule-gw6uqk”
            "http://www.w3.org/2001/XMLSchema:NOTATION", // “NOTATION-rule-gw46jv”
            "http://www.w3.org/2001/XMLSchema:IDREFS", // “IDREFS-datatype-gw8093”
            "http://www.w3.org/2001/XMLSchema:ENTITIES", // “ENTITIES-datatype-gw7og7
            "http://www.w3.org/2001/XMLSchema:NMTOKENS", // “NMTOKENS-datatype-gw7tq1
        };

        /// <summary>
        /// Shared by integer, nonNegativeInteger, nonPositiveInteger and positiveInteger so those
        /// entries can hold values beyond the range of long.
        /// </summary>
        private static readonly Type IntegerType = typeof(BigInteger);

        /// <summary>
        /// Public and mutable, so entries added after type initialization get no TypeString.
        /// Several URIs resolve to string (duration, hexBinary, ENTITIES and others), so searching
        /// this map by CLR type does not give a unique URI. The guid entry uses the WSDL types
        /// namespace instead of the schema namespace.
        /// </summary>
        public static Dictionary<string, Node> TypeMap
            = new Dictionary<string, Node>
        {
            { "http://www.w3.org/2001/XMLSchema:ENTITIES", new Node { Name = "ENTITIES", Type = typeof(string) } },
            { "http://www.w3.org/2001/XMLSchema:ENTITY", new Node { Name = "ENTITY", Type = typeof(string) } },
            { "http://www.w3.org/2001/XMLSchema:ID", new Node { Name = "ID", Type = typeof(string) } },
            { "http://www.w3.org/2001/XMLSchema:IDREF", new Node { Name = "IDREF", Type = typeof(string) } },
            { "http://www.w3.org/2001/XMLSchema:IDREFS", new Node { Name = "IDREFS", Type = typeof(string) } },
            { "http://www.w3.org/2001/XMLSchema:NCName", new Node { Name = "NCName", Type = typeof(string) } },
            { "http://www.w3.org/2001/XMLSchema:NMTOKEN", new Node { Name = "NMTOKEN", Type = typeof(string) } },
            { "http://www.w3.org/2001/XMLSchema:NMTOKENS", new Node { Name = "NMTOKENS", Type = typeof(string) } },
            { "http://www.w3.org/2001/XMLSchema:NOTATION", new Node { Name = "NOTATION", Type = typeof(string) } },
            { "http://www.w3.org/2001/XMLSchema:Name", new Node { Name = "Name", Type = typeof(string) } },
            { "http://www.w3.org/2001/XMLSchema:QName", new Node { Name = "QName", Type = typeof(string) } },
            { "http://www.w3.org/2001/XMLSchema:any", new Node { Name = "any", Type = typeof(object) } },
            { "http://www.w3.org/2001/XMLSchema:anySimpleType", new Node { Name = "anySimpleType", Type = typeof(object) } },
            { "http://www.w3.org/2001/XMLSchema:anyType", new Node { Name = "anyType", Type = typeof(object) } },
            { "http://www.w3.org/2001/XMLSchema:anyAttribute", new Node { Name = "anyAttribute", Type = typeof(AnyAttribute) } },
            { "http://www.w3.org/2001/XMLSchema:anyURI", new Node { Name = "anyURI", Type = typeof(string) } },
            { "http://www.w3.org/2001/XMLSchema:base64Binary", new Node { Name = "base64Binary", Type = typeof(byte[]) } },
            { "http://www.w3.org/2001/XMLSchema:boolean", new Node { Name = "boolean", Type = typeof(bool) } },
            { "http://www.w3.org/2001/XMLSchema:byte", new Node { Name = "byte", Type = typeof(sbyte) } },
            { "http://www.w3.org/2001/XMLSchema:date", new Node { Name = "date", Type = typeof(Date) } },
            { "http://www.w3.org/2001/XMLSchema:dateTime", new Node { Name = "dateTime", Type = typeof(DateTime) } },
            { "http://www.w3.org/2001/XMLSchema:decimal", new Node { Name = "decimal", Type = typeof(decimal) } },
            { "http://www.w3.org/2001/XMLSchema:double", new Node { Name = "double", Type = typeof(double) } },
            { "http://www.w3.org/2001/XMLSchema:duration", new Node { Name = "duration", Type = typeof(string) } },
            { "http://www.w3.org/2001/XMLSchema:float", new Node { Name = "float", Type = typeof(float) } },
            { "http://www.w3.org/2001/XMLSchema:gDay", new Node { Name = "gDay", Type = typeof(Day) } },
            { "http://www.w3.org/2001/XMLSchema:gMonth", new Node { Name = "gMonth", Type = typeof(Month) } },
            { "http://www.w3.org/2001/XMLSchema:gMonthDay", new Node { Name = "gMonthDay", Type = typeof(MonthDay) } },
            { "http://www.w3.org/2001/XMLSchema:gYear", new Node { Name = "gYear", Type = typeof(Year) } },
            { "http://www.w3.org/2001/XMLSchema:gYearMonth", new Node { Name = "gYearMonth", Type = typeof(YearMonth) } },
            { "http://www.w3.org/2001/XMLSchema:hexBinary", new Node { Name = "hexBinary", Type = typeof(string) } },
            { "http://www.w3.org/2001/XMLSchema:int", new Node { Name = "int", Type = typeof(int) } },
            { "http://www.w3.org/2001/XMLSchema:integer", new Node { Name = "integer", Type = IntegerType } },
            { "http://www.w3.org/2001/XMLSchema:language", new Node { Name = "language", Type = typeof(string) } },
            { "http://www.w3.org/2001/XMLSchema:long", new Node { Name = "long", Type = typeof(long) } },
            { "http://www.w3.org/2001/XMLSchema:negativeInteger", new Node { Name = "negativeInteger", Type = typeof(int) } },
            { "http://www.w3.org/2001/XMLSchema:nonNegativeInteger", new Node { Name ="nonNegativeInteger", Type = IntegerType } },
            { "http://www.w3.org/2001/XMLSchema:nonPositiveInteger", new Node { Name = "nonPositiveInteger", Type = IntegerType } },
            { "http://www.w3.org/2001/XMLSchema:normalizedString", new Node { Name = "normalizedString", Type = typeof(string) } },
            { "http://www.w3.org/2001/XMLSchema:positiveInteger", new Node { Name = "positiveInteger", Type = IntegerType } },
            { "http://www.w3.org/2001/XMLSchema:short", new Node { Name = "short", Type = typeof(short) } },
            { "http://www.w3.org/2001/XMLSchema:string", new Node { Name = "string", Type = typeof(string) } },
            { "http://www.w3.org/2001/XMLSchema:time", new Node { Name = "time", Type = typeof(Time) } },
            { "http://www.w3.org/2001/XMLSchema:token", new Node { Name = "token", Type = typeof(string) } },
            { "http://www.w3.org/2001/XMLSchema:unsignedByte", new Node { Name = "unsignedByte", Type = typeof(byte) } },
            { "http://www.w3.org/2001/XMLSchema:unsignedInt", new Node { Name = "unsignedInt", Type = typeof(uint) } },
            { "http://www.w3.org/2001/XMLSchema:unsignedLong", new Node { Name = "unsignedLong", Type = typeof(ulong) } },
            { "http://www.w3.org/2001/XMLSchema:unsignedShort", new Node { Name = "unsignedShort", Type = typeof(ushort) } },
            { "urn:tmp:emptyElement", new Node { Name = "emptyElement", Type = null } },
            { "http://microsoft.com/wsdl/types/:guid", new Node { Name = "Guid", Type = typeof(Guid) } },
        };

        #endregion


        #region Type Mapping

        /// <summary>
        /// Many-to-one: DateTime and DateTimeOffset both give dateTime, IntPtr and long give long,
        /// UIntPtr and ulong give unsignedLong. It does not mirror TypeMap either: TimeSpan maps to
        /// duration, yet TypeMap resolves duration to string, so TimeSpan comes back as string
        /// after a round trip.
        /// </summary>
        public static Dictionary<Type, string> SystemToXsdTypeMap
            = new Dictionary<Type, string>
        {
            { typeof(object), XsdTypes.Any },
            { typeof(AnyAttribute), "http://www.w3.org/2001/XMLSchema:anyAttribute" },            
            { typeof(byte[]), "http://www.w3.org/2001/XMLSchema:base64Binary" },
            { typeof(bool), "http://www.w3.org/2001/XMLSchema:boolean" },
            { typeof(sbyte), "http://www.w3.org/2001/XMLSchema:byte" },
            { typeof(Date), "http://www.w3.org/2001/XMLSchema:date" },
            { typeof(DateTime), "http://www.w3.org/2001/XMLSchema:dateTime" },
            { typeof(DateTimeOffset), "http://www.w3.org/2001/XMLSchema:dateTime" },
            { typeof(decimal), "http://www.w3.org/2001/XMLSchema:decimal" },
            { typeof(double), "http://www.w3.org/2001/XMLSchema:double" },
            { typeof(TimeSpan), "http://www.w3.org/2001/XMLSchema:duration" },
            { typeof(float), "http://www.w3.org/2001/XMLSchema:float" },
            { typeof(Day), "http://www.w3.org/2001/XMLSchema:gDay" },
            { typeof(Month), "http://www.w3.org/2001/XMLSchema:gMonth" },
            { typeof(MonthDay), "http://www.w3.org/2001/XMLSchema:gMonthDay" },
            { typeof(Year), "http://www.w3.org/2001/XMLSchema:gYear" },
            { typeof(YearMonth), "http://www.w3.org/2001/XMLSchema:gYearMonth" },
            { typeof(int), "http://www.w3.org/2001/XMLSchema:int" },
            { typeof(BigInteger), "http://www.w3.org/2001/XMLSchema:integer" },
            { typeof(IntPtr), "http://www.w3.org/2001/XMLSchema:long" },
            { typeof(long), "http://www.w3.org/2001/XMLSchema:long" },
            { typeof(short), "http://www.w3.org/2001/XMLSchema:short" },
            { typeof(string), XsdTypes.String },
            { typeof(System.Type), XsdTypes.String },
            { typeof(Time), "http://www.w3.org/2001/XMLSchema:time" },
            { typeof(byte), "http://www.w3.org/2001/XMLSchema:unsignedByte" },
            { typeof(uint), "http://www.w3.org/2001/XMLSchema:unsignedInt" },
            { typeof(UIntPtr), "http://www.w3.org/2001/XMLSchema:unsignedLong" },
            { typeof(ulong), "http://www.w3.org/2001/XMLSchema:unsignedLong" },
            { typeof(ushort), "http://www.w3.org/2001/XMLSchema:unsignedShort" },
            { typeof(Guid), "http://microsoft.com/wsdl/types/:guid" },
        };

        /// <summary>
        /// Gives the URI used for a CLR type in a generated schema. Example: for a non-system class
        /// Foo with targetNamespace "urn:x" the result is "urn:x:Foo", or "urn:x:FooType" when
        /// appendTypeSuffix is true; for int it is the int URI, whatever the other arguments.
        /// </summary>
        public static string GetQualifiedTypeName(Type type, string targetNamespace, bool appendTypeSuffix = false)
        {
            // The lookups below use info.Type, not the argument, so the mapped type is whatever
            // TypeUtil.GetTypeInfo resolves.
            var info = TypeUtil.GetTypeInfo(type);

            // Mapped types return here, so targetNamespace and appendTypeSuffix have no effect on
            // them.
            if (SystemToXsdTypeMap.ContainsKey(info.Type))
                return SystemToXsdTypeMap[info.Type];

            // A type reported as a system type with no entry in SystemToXsdTypeMap ends in an
            // exception rather than a made-up name, so supporting one more such type means adding
            // it to that map.
            if (info.IsSystemType)
                throw new Exception("System type '" + info.Type + "' should be mapped to built-in XSD type.");

            // Type.Name carries no CLR namespace, so two classes with the same simple name yield
            // the same URI; for generic types Name includes the backtick and arity, as in List`1.
            string name = targetNamespace + ":" + info.Type.Name;

            if (appendTypeSuffix)
                name += "Type";

            return name;
        }

        #endregion


        #region Init

        /// <summary>
        /// Stamps each node with its own key, so a node passed around without its dictionary entry
        /// can still report its URI.
        /// </summary>
        static XsdTypes()
        {
            foreach (var tm in TypeMap)
            {
                // Example: TypeMap[String].TypeString becomes the String constant itself.
                tm.Value.TypeString = tm.Key;
            }
        }

        #endregion


        #region Utils

        /// <summary>
        /// Primitive types are already in wsdlTypes, others need to be declared.
        /// Attention: ONLY USE IF TYPE IS THE RESULT OF XMLTypeHelper.SystemTypeToXsdType() 
        ///            AS THAT'S NOT A 1-TO-1 MAPPING!
        /// </summary>
        public static bool IsPrimitiveType(string uri)
        {
            // Exact, case-sensitive match with the default string comparer; the int URI and
            // anySimpleType both return false.
            return PrimitiveTypes.Contains(uri);
        }

        /// <summary>
        /// Returns true for numeric xsd data types. Attention: As with IsPrimitiveType 
        /// this only works if the type is part of xsd! Don't check for real system types!
        /// </summary>
        public static bool IsNumeric(string uri)
        {
            // Exact match against NumericTypes, so boolean and any URI outside the schema
            // namespace return false.
            return NumericTypes.Contains(uri);
        }

        public static bool IsDerivedFromDecimal(string uri)
        {
            // The first test rejects non-numeric URIs, and the two inequalities drop float and
            // double. Example: decimal and every integer type return true, double returns false,
            // and boolean fails the first test.
            return NumericTypes.Contains(uri) && uri != "http://www.w3.org/2001/XMLSchema:double" && uri != "http://www.w3.org/2001/XMLSchema:float";
        }

        #endregion
    }
}
