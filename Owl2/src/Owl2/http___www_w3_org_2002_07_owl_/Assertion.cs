/*
 * Reads, writes, copies and validates an OWL 2 XML Assertion element, which holds optional axiom
 * annotations plus base, lang and space attribute strings. Deserialize rejects unknown attributes,
 * reads the three known ones, then parses an optional axiomAnnotations child and requires the end
 * tag after it. CopyTo, ToString and Validate all work over these same four members.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Owl2.http___www_w3_org_2002_07_owl_ {
	[FieldAttribute (NodeUri="http://www.w3.org/2002/07/owl#:Assertion", XsdFile="C:\\git\\ezprava\\Data\\xsd\\OWL\\owl2-xml.xsd")]
	public class Assertion : Axiom, INativeSerializable, IValidatable, INotifyPropertyChanged {
		public Assertion CopyTo (Assertion dest)
		{
			if (this.owl_axiomAnnotations != null) dest.owl_axiomAnnotations = this.owl_axiomAnnotations.CopyTo (new axiomAnnotations_group ());
			dest.@base = this.@base;
			dest.lang = this.lang;
			dest.space = this.space;

			return dest;
		}

		public override string ToString ()
		{
			string[] strings = { this.owl_axiomAnnotations + "", @base ?? "", lang ?? "", space ?? "" };
			// Empty parts are dropped, so an object with only lang "en" set prints as "en".
			return LinqUtil.Join (strings.Where (o => o != ""), ", ");
		}

		public Assertion () {
		}

		public override void Serialize (XmlWriter xw)
		{
			base.Serialize (xw);
		}

		public override void SerializeAsElement (XmlWriter xw)
		{
			throw new Exception ();
		}

		public static Assertion Deserialize (XmlReaderEx xr)
		{
			if (xr.MoveToFirstAttribute ()) {
				// Keys are namespace plus ":" plus local name; unqualified attributes have an
				// empty namespace, hence the leading colon. Namespace declarations and xsi
				// attributes are let through.
				var attrNames = new HashSet<string> { ":base", ":lang", ":space" };
				do
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && ! attrNames.Contains (xr.NamespaceURI + ":" + xr.LocalName))
						throw new UnexpectedAttributeException (xr);
				while (xr.MoveToNextAttribute());
			}

			var o0 = new Assertion ();
			if (xr.MoveToAttribute ("base", "")) o0.@base = xr.ReadContentAsString ();
			if (xr.MoveToAttribute ("lang", "")) o0.lang = xr.ReadContentAsString ();
			if (xr.MoveToAttribute ("space", "")) o0.space = xr.ReadContentAsString ();

			xr.MoveToElement ();
			if (! xr.IsEmptyElement) {
				xr.Read ();
				xr.ObjectParsingStart (o0);
				if (axiomAnnotations_group.CanDeserialize (xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) o0.owl_axiomAnnotations = axiomAnnotations_group.Deserialize (xr);
				// Only the annotations child may appear, so any other node here throws.
				if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException (xr);
			}
			else xr.ObjectParsingStart (o0);
			xr.ObjectParsingEnd (o0);

			// Steps past the end tag or empty element so the caller resumes at the next node.
			xr.Read ();

			return o0;
		}

		public static bool CanDeserialize (XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		public override void Validate (ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
			// Passes calledFromDerived as true upward; the context callbacks run here only when no
			// subclass called this method.
			base.Validate (ctx, path, anonymous, true, index:0);
			if (! calledFromDerived) ctx.OnBeforeValidate (this, path, anonymous);
			if (! calledFromDerived) ctx.Validate (this, path, anonymous);
		}
	}
}
