/*
 * Reads and writes the OWL AnnotationAssertion XML element as a subclass of
 * AnnotationAssertionType. Writing wraps the base type's Serialize output in the element's start
 * and end tags. The file, string and stream entry points all lead to the XmlReaderEx overload.
 * That overload checks the attributes, fills the three string attributes, then reads up to four
 * optional children in a fixed order. CopyTo fills a given object with the same values, making
 * fresh instances for each child through that child's own CopyTo.
 */
#pragma warning disable
namespace Owl2.http___www_w3_org_2002_07_owl_ {
	using System;
	using System.Collections.Generic;
	using System.Xml;
	using System.Xml.Serialization;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel;
	using obvaRel.Util;
	using obvaRel.Xsd;

	[obvaRel.Util.FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:AnnotationAssertion")]
	public class AnnotationAssertion : AnnotationAssertionType, IValidatable, INativeSerializable, INotifyPropertyChanged
	{
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}

		/// <summary>
		/// Serialize writes only what goes inside the element, so this method opens and closes the
		/// AnnotationAssertion tag in the OWL namespace around it.
		/// </summary>
		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("AnnotationAssertion", "http://www.w3.org/2002/07/owl#");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static new AnnotationAssertion Deserialize(XmlReaderEx xr)
		{
			if (!CanDeserialize(xr, "AnnotationAssertion", "http://www.w3.org/2002/07/owl#")) throw new UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:AnnotationAssertion'", xr);
			{ var knownAttrs__ = new HashSet<string>{":base", ":lang", ":space"};
				// Each attribute is keyed as namespace, colon, local name, so an unprefixed base
				// gives ":base". Namespace declarations and XML Schema instance attributes are let
				// through, and any other key throws UnexpectedAttributeException, including base,
				// lang or space in some other namespace.
				if(xr.MoveToFirstAttribute())
					do { if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttrs__.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new UnexpectedAttributeException(xr);
} while(xr.MoveToNextAttribute()); }
			var obj__ = new AnnotationAssertion() { };
			if (xr.MoveToAttribute("base", "")) obj__.@base = xr.ReadContentAsString();
			if (xr.MoveToAttribute("lang", "")) obj__.lang = xr.ReadContentAsString();
			if (xr.MoveToAttribute("space", "")) obj__.space = xr.ReadContentAsString();
			// The reader must move back from the last attribute to the element before
			// IsEmptyElement and Read can act on the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				var parDepth0__ = xr.Depth;
				xr.Read();
				// ObjectParsingStart runs once on either branch, here after stepping into the
				// content, and ObjectParsingEnd below pairs with it.
				xr.ObjectParsingStart(obj__);
				// Each child is tried once, in this order, and any may be absent. If a value comes
				// before the subject, the subject check fails and the value is read into its slot.
				// The subject that follows is then not the end tag, so it throws below.
				if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) obj__.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
				if (AnnotationProperty.CanDeserialize(xr, "AnnotationProperty", "http://www.w3.org/2002/07/owl#")) obj__.AnnotationProperty = AnnotationProperty.Deserialize(xr);
				if (AnnotationSubject_group.CanDeserialize(xr, "AnnotationSubject", "http://www.w3.org/2002/07/owl#")) obj__.owl_AnnotationSubject = AnnotationSubject_group.Deserialize(xr);
				if (AnnotationValue_group.CanDeserialize(xr, "AnnotationValue", "http://www.w3.org/2002/07/owl#")) obj__.owl_AnnotationValue = AnnotationValue_group.Deserialize(xr);
				if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
			}
			else { xr.ObjectParsingStart(obj__); }
			xr.ObjectParsingEnd(obj__);
			// Steps past the end tag, or past the empty element, so the caller's reader is left on
			// whatever follows.
			xr.Read();
			return obj__;
		}

		public static new AnnotationAssertion Deserialize(System.IO.Stream sr)
		{
			// Whitespace and comments are dropped so the child checks see only elements; no
			// resolver is set and DTDs are ignored.
			var xr = XmlReaderEx.Create(sr, new System.Xml.XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore }, null);
			try {
				xr.MoveToContent();
				AnnotationAssertion res__;
				// Any error while parsing goes through ParsingException.ReThrow with the reader.
				// Content left after the root element raises NotFullyParsedException.
				try { res__ = Deserialize(xr); } catch(Exception ex__) { throw ParsingException.ReThrow(ex__, xr); }
				if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
				return res__;
			}
			finally { if (xr != null) ((IDisposable)xr).Dispose(); }
		}

		public static new AnnotationAssertion Deserialize(string s)
		{
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		public static new AnnotationAssertion DeserializeFromFile(string path)
		{
			using (var fs = System.IO.File.OpenRead(path))
				return Deserialize(fs);
		}

		public static new async System.Threading.Tasks.Task<AnnotationAssertion> DeserializeFromFileAsync(string path)
		{
			// The whole file is copied into memory asynchronously and closed. The buffer is
			// rewound to its start and then parsed synchronously.
			using (var ms = new System.IO.MemoryStream()) {
				using (var fs = System.IO.File.OpenRead(path))
					await fs.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		public new static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		public new AnnotationAssertion CopyTo(AnnotationAssertion dest)
		{
			// A null child in the source leaves dest's existing value in place rather than
			// clearing it, while the three string attributes are assigned directly, nulls
			// included.
			if (owl_axiomAnnotations != null) dest.owl_axiomAnnotations = this.owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
			dest.@base = this.@base;
			dest.lang = this.lang;
			dest.space = this.space;
			if (this.AnnotationProperty != null) dest.AnnotationProperty = this.AnnotationProperty.CopyTo(new AnnotationProperty());
			if (owl_AnnotationSubject != null) dest.owl_AnnotationSubject = this.owl_AnnotationSubject.CopyTo(new AnnotationSubject_group());
			if (owl_AnnotationValue != null) dest.owl_AnnotationValue = this.owl_AnnotationValue.CopyTo(new AnnotationValue_group());
			return dest;
		}
	}
}
#pragma warning restore
