/*
 * A plain data holder with no behaviour: three strings, two object references and an optional
 * index.
 */
using System;
using System.Xml.Serialization;
using obvaRel.Xsd;
using System.ComponentModel.DataAnnotations;
using obvaRel.Util;
namespace obvaRel.Xsd {
	public class Reference {
		public string     Dest;
		public string     Src;
		public string     LocalName;
		
		public object     Object;
		public object     Parent;

		public int?       Index;

	}
}
