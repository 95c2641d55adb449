using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;

namespace obvaRel.Util
{
    public static class TypeUtil
    {
        /// <summary>
        /// Tree and access bookkeeping of generated types, not their data.
        /// </summary>
        public static readonly HashSet<string> IgnoredProperties = new HashSet<string> { "__Parent", "Block", "AccessControl", "AccessControlPrev" };

        public static bool IsIgnoredProperty(this string propertyName)
        {
            return IgnoredProperties.Contains(propertyName);
        }

        public static bool IsChoice(this Type t)
        {
            return t.IsDefined(typeof(ChoiceAttribute), true) || t.Name.StartsWith("__choice");
        }

        static readonly Dictionary<Type, string> Aliases = new Dictionary<Type, string> {
            { typeof(bool), "bool" }, { typeof(byte), "byte" }, { typeof(sbyte), "sbyte" }, { typeof(char), "char" },
            { typeof(short), "short" }, { typeof(ushort), "ushort" }, { typeof(int), "int" }, { typeof(uint), "uint" },
            { typeof(long), "long" }, { typeof(ulong), "ulong" }, { typeof(float), "float" }, { typeof(double), "double" },
            { typeof(decimal), "decimal" }, { typeof(string), "string" }, { typeof(object), "object" }, { typeof(void), "void" }
        };

        /// <summary>
        /// C# source name of a type: aliases for the built-in types, T? for nullables, and full
        /// names with type arguments for generics, e.g. System.Collections.Generic.List&lt;int&gt;.
        /// </summary>
        public static string TypeNameOrAlias(Type t)
        {
            string alias;
            if (Aliases.TryGetValue(t, out alias)) return alias;
            var underlying = Nullable.GetUnderlyingType(t);
            if (underlying != null) return TypeNameOrAlias(underlying) + "?";
            if (t.IsArray) return TypeNameOrAlias(t.GetElementType()) + "[" + new string(',', t.GetArrayRank() - 1) + "]";
            var name = (t.FullName ?? t.Name).Replace('+', '.');
            if (!t.IsGenericType) return name;
            name = name.Substring(0, name.IndexOf('`'));
            return name + "<" + t.GetGenericArguments().Select(TypeNameOrAlias).Join(", ") + ">";
        }

        /// <summary>
        /// Primitives, string, decimal, DateTime and the other value types of the System namespace
        /// (with their nullables), and object.
        /// </summary>
        public static bool IsSystemType(this Type t)
        {
            if (t == null) return false;
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(object)) return true;
            return t.IsValueType && t.Namespace == "System";
        }

        /// <summary>
        /// A name usable as a C# identifier: '-' becomes "__", other characters that an identifier
        /// can't hold become '_', and a leading digit gets a '_' in front.
        /// </summary>
        public static string CanonicalizeName(string name)
        {
            if (string.IsNullOrEmpty(name)) return name;
            var sb = new StringBuilder();
            foreach (var ch in name)
            {
                if (char.IsLetterOrDigit(ch) || ch == '_') sb.Append(ch);
                else if (ch == '-') sb.Append("__");
                else sb.Append('_');
            }
            if (char.IsDigit(sb[0])) sb.Insert(0, '_');
            return sb.ToString();
        }

        public static object CreateInstance(Type t)
        {
            if (t == typeof(string)) return "";
            return Activator.CreateInstance(t, true);
        }

        public static T DBNullToDefault<T>(object value)
        {
            return value == null || value == DBNull.Value ? default(T) : (T)value;
        }

        /// <summary>
        /// Types of an assembly, leaving out those that can't be loaded.
        /// </summary>
        public static Type[] GetDefinedTypes(Assembly a)
        {
            try
            {
                return a.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(o => o != null).ToArray();
            }
        }

        /// <summary>
        /// Type arguments of the type or of its nearest generic base type.
        /// </summary>
        public static Type[] GetGenericTypeArguments(Type t)
        {
            for (var x = t; x != null; x = x.BaseType)
                if (x.IsGenericType) return x.GetGenericArguments();
            return new Type[0];
        }

        /// <summary>
        /// Name of the member the lambda's body reads, e.g. o =&gt; o.Name gives "Name".
        /// </summary>
        public static string GetName(LambdaExpression expr)
        {
            var body = expr.Body;
            if (body is UnaryExpression) body = ((UnaryExpression)body).Operand;
            var member = body as MemberExpression;
            if (member == null) throw new ArgumentException("Not a member expression: " + expr);
            return member.Member.Name;
        }

        /// <summary>
        /// The text of a Name property or field of the object, or null when it has none.
        /// </summary>
        public static string GetObjectName(this object o)
        {
            if (o == null) return null;
            var t = o.GetType();
            var pi = t.GetProperty("Name", BindingFlags.Public | BindingFlags.Instance, null, typeof(string), Type.EmptyTypes, null);
            if (pi != null && pi.GetIndexParameters().Length == 0) return (string)pi.GetValue(o);
            var fi = t.GetField("Name", BindingFlags.Public | BindingFlags.Instance);
            if (fi != null && fi.FieldType == typeof(string)) return (string)fi.GetValue(o);
            return null;
        }

        /// <summary>
        /// Public properties in declaration order, those of base types first.
        /// </summary>
        public static PropertyInfo[] GetPropertiesInOrder(Type t)
        {
            var chain = new List<Type>();
            for (var x = t; x != null; x = x.BaseType) chain.Insert(0, x);
            return chain.SelectMany(x => x.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).OrderBy(p => p.MetadataToken)).ToArray();
        }

        /// <summary>
        /// The underlying type of a nullable; for a generic type, the non-generic type of the same
        /// name beside it if there is one (Expression&lt;T&gt; gives Expression); else the type.
        /// </summary>
        public static Type Unwrap(Type t)
        {
            var underlying = Nullable.GetUnderlyingType(t);
            if (underlying != null) return underlying;
            if (t.IsGenericType)
            {
                var def = t.GetGenericTypeDefinition().FullName;
                var plain = t.Assembly.GetType(def.Substring(0, def.IndexOf('`')));
                if (plain != null) return plain;
            }
            return t;
        }

        /// <summary>
        /// Occurrence and element type of a property type: arrays and lists (but not string or
        /// byte[]) have MaxOccurs int.MaxValue and their item type; nullables have MinOccurs 0.
        /// </summary>
        public static TypeInfo GetTypeInfo(Type t)
        {
            var ti = new TypeInfo { Type = t, MinOccurs = 1, MaxOccurs = 1 };
            Type item = null;
            if (t.IsArray && t != typeof(byte[])) item = t.GetElementType();
            else if (t != typeof(string) && typeof(IEnumerable).IsAssignableFrom(t) && t.IsGenericType)
                item = t.GetGenericArguments()[0];
            if (item != null)
            {
                ti.Type = item;
                ti.MinOccurs = 0;
                ti.MaxOccurs = int.MaxValue;
            }
            else if (!t.IsValueType || Nullable.GetUnderlyingType(t) != null)
            {
                ti.IsNullable = true;
                ti.MinOccurs = 0;
            }
            return ti;
        }

        /// <summary>
        /// Digits after the decimal point, trailing zeros left out: 10.50 gives 1.
        /// </summary>
        public static int GetFractionalDigits(this decimal? value)
        {
            if (value == null) return 0;
            var normalized = value.Value / 1.0000000000000000000000000000m;
            return (decimal.GetBits(normalized)[3] >> 16) & 0xFF;
        }

        public static int GetFractionalDigits(this double? value)
        {
            return value == null ? 0 : GetFractionalDigits((decimal)value.Value);
        }

        /// <summary>
        /// SQL Server type of a CLR type; without a length, strings and byte arrays get the
        /// unbounded NText and Image.
        /// </summary>
        public static SqlDbType GetSqlDbType(Type t, bool withoutLength)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (t == typeof(string)) return withoutLength ? SqlDbType.NText : SqlDbType.NVarChar;
            if (t == typeof(byte[])) return withoutLength ? SqlDbType.Image : SqlDbType.VarBinary;
            if (t == typeof(int) || t.IsEnum) return SqlDbType.Int;
            if (t == typeof(long)) return SqlDbType.BigInt;
            if (t == typeof(short)) return SqlDbType.SmallInt;
            if (t == typeof(byte)) return SqlDbType.TinyInt;
            if (t == typeof(bool)) return SqlDbType.Bit;
            if (t == typeof(DateTime)) return SqlDbType.DateTime;
            if (t == typeof(DateTimeOffset)) return SqlDbType.DateTimeOffset;
            if (t == typeof(TimeSpan)) return SqlDbType.Time;
            if (t == typeof(decimal)) return SqlDbType.Decimal;
            if (t == typeof(double)) return SqlDbType.Float;
            if (t == typeof(float)) return SqlDbType.Real;
            if (t == typeof(Guid)) return SqlDbType.UniqueIdentifier;
            if (t == typeof(char)) return SqlDbType.NChar;
            throw new NotSupportedException("No SQL type for " + t);
        }

        static readonly Dictionary<string, Type> SqlToClr = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase) {
            { "nvarchar", typeof(string) }, { "varchar", typeof(string) }, { "nchar", typeof(string) }, { "char", typeof(string) },
            { "ntext", typeof(string) }, { "text", typeof(string) }, { "xml", typeof(string) },
            { "int", typeof(int) }, { "bigint", typeof(long) }, { "smallint", typeof(short) }, { "tinyint", typeof(byte) },
            { "bit", typeof(bool) }, { "datetime", typeof(DateTime) }, { "datetime2", typeof(DateTime) }, { "date", typeof(DateTime) },
            { "smalldatetime", typeof(DateTime) }, { "datetimeoffset", typeof(DateTimeOffset) }, { "time", typeof(TimeSpan) },
            { "decimal", typeof(decimal) }, { "numeric", typeof(decimal) }, { "money", typeof(decimal) }, { "float", typeof(double) },
            { "real", typeof(float) }, { "uniqueidentifier", typeof(Guid) },
            { "varbinary", typeof(byte[]) }, { "binary", typeof(byte[]) }, { "image", typeof(byte[]) }, { "timestamp", typeof(byte[]) }
        };

        /// <summary>
        /// C# name of the CLR type for an SQL type name such as "nvarchar(50)"; a nullable value
        /// type gets "?".
        /// </summary>
        public static string GetClrTypeNameOrAlias(string sqlDataType, bool isNullable)
        {
            var name = sqlDataType.Split('(')[0].Trim();
            Type t;
            if (!SqlToClr.TryGetValue(name, out t)) throw new NotSupportedException("No CLR type for " + sqlDataType);
            return TypeNameOrAlias(t) + (isNullable && t.IsValueType ? "?" : "");
        }
    }
}
