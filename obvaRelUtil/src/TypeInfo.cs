/*
 * Holds facts about a schema type: its CLR Type, occurrence bounds, nullability, nesting name and
 * source URIs; IsArray means MaxOccurs exceeds 1.
 */
using System;

namespace obvaRel.Util {
	public class TypeInfo {
		public Type Type;
		public int MaxOccurs;
		public int MinOccurs;
		public bool IsArray { get { return MaxOccurs>1; }} 
		public bool IsNullable;
		public string TypeNameNested;
		public bool IsImported;
		public bool IsSystemType { get { return TypeUtil.IsSystemType(Type); } }
		public string NodeUri;
		public string XsdPath;
		public string NamespaceUri;
	}
}
