/*
 * Reads and writes the OWL SubAnnotationPropertyOf XML element as a subclass of
 * SubAnnotationPropertyOfType. It holds optional axiom annotations and two AnnotationProperty
 * slots that are told apart only by the order of the elements. Loading from a file, string or
 * stream ends in the XmlReaderEx overload. That overload checks attributes, fills base, lang and
 * space, then reads the children. Writing wraps the base type's Serialize output in the element's
 * tags. CopyTo makes new copies of the children, so dest and source share no child objects.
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

	[obvaRel.Util.FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:SubAnnotationPropertyOf")]
	public class SubAnnotationPropertyOf : SubAnnotationPropertyOfType, IValidatable, INativeSerializable, INotifyPropertyChanged
	{
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}

		/// <summary>
		/// The base Serialize writes just the inner content, so the OWL-namespaced tag is written
		/// here around it.
		/// </summary>
		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("SubAnnotationPropertyOf", "http://www.w3.org/2002/07/owl#");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static new SubAnnotationPropertyOf Deserialize(XmlReaderEx xr)
		{
			if (!CanDeserialize(xr, "SubAnnotationPropertyOf", "http://www.w3.org/2002/07/owl#")) throw new UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:SubAnnotationPropertyOf'", xr);
			{ var knownAttrs__ = new HashSet<string>{":base", ":lang", ":space"};
				// Builds a key of namespace, colon and local name for each attribute. Only
				// ":base", ":lang" and ":space" pass, together with namespace declarations and XML
				// Schema instance attributes; any other attribute throws
				// UnexpectedAttributeException.
				if(xr.MoveToFirstAttribute())
					do { if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttrs__.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new UnexpectedAttributeException(xr);
} while(xr.MoveToNextAttribute()); }
			var obj__ = new SubAnnotationPropertyOf() { };
			if (xr.MoveToAttribute("base", "")) obj__.@base = xr.ReadContentAsString();
			if (xr.MoveToAttribute("lang", "")) obj__.lang = xr.ReadContentAsString();
			if (xr.MoveToAttribute("space", "")) obj__.space = xr.ReadContentAsString();
			// The attribute reads leave the reader on an attribute, so it is moved back to the
			// element before checking for emptiness.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				var parDepth0__ = xr.Depth;
				xr.Read();
				// Called after stepping into the children. The else branch calls it for an empty
				// element, so start and end are paired on both paths.
				xr.ObjectParsingStart(obj__);
				if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) obj__.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
				// The first AnnotationProperty element goes into AnnotationProperty. With one such
				// element, AnnotationProperty_2 stays null. With three, the third is left unread
				// and throws at the end-tag check.
				if (AnnotationProperty.CanDeserialize(xr, "AnnotationProperty", "http://www.w3.org/2002/07/owl#")) obj__.AnnotationProperty = AnnotationProperty.Deserialize(xr);
				// The second slot is matched by a second element named AnnotationProperty.
				if (AnnotationProperty.CanDeserialize(xr, "AnnotationProperty", "http://www.w3.org/2002/07/owl#")) obj__.AnnotationProperty_2 = AnnotationProperty.Deserialize(xr);
				if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
			}
			else { xr.ObjectParsingStart(obj__); }
			xr.ObjectParsingEnd(obj__);
			// Advances past the end tag or the empty element, so a caller reading a parent sees
			// the next sibling.
			xr.Read();
			return obj__;
		}

		public static new SubAnnotationPropertyOf Deserialize(System.IO.Stream sr)
		{
			// Whitespace and comments are skipped, no resolver is used, and DTDs are ignored.
			var xr = XmlReaderEx.Create(sr, new System.Xml.XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore }, null);
			try {
				xr.MoveToContent();
				SubAnnotationPropertyOf res__;
				// Failures are rethrown through ParsingException.ReThrow with the reader. Any
				// content after the root element raises NotFullyParsedException.
				try { res__ = Deserialize(xr); } catch(Exception ex__) { throw ParsingException.ReThrow(ex__, xr); }
				if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
				return res__;
			}
			finally { if (xr != null) ((IDisposable)xr).Dispose(); }
		}

		public static new SubAnnotationPropertyOf Deserialize(string s)
		{
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		public static new SubAnnotationPropertyOf DeserializeFromFile(string path)
		{
			using (var fs = System.IO.File.OpenRead(path))
				return Deserialize(fs);
		}

		public static new async System.Threading.Tasks.Task<SubAnnotationPropertyOf> DeserializeFromFileAsync(string path)
		{
			// The file is read into memory asynchronously and closed, then the buffer is rewound
			// and parsed synchronously.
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

		public new SubAnnotationPropertyOf CopyTo(SubAnnotationPropertyOf dest)
		{
			// Each non-null child gets a new copy in dest, with both AnnotationProperty slots
			// copied separately. A null child leaves dest's own value as it was, while the strings
			// are copied as they are.
			if (owl_axiomAnnotations != null) dest.owl_axiomAnnotations = this.owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
			dest.@base = this.@base;
			dest.lang = this.lang;
			dest.space = this.space;
			if (this.AnnotationProperty != null) dest.AnnotationProperty = this.AnnotationProperty.CopyTo(new AnnotationProperty());
			if (AnnotationProperty_2 != null) dest.AnnotationProperty_2 = this.AnnotationProperty_2.CopyTo(new AnnotationProperty());
			return dest;
		}
	}
}
#pragma warning restore
