/*
 * Reads and writes the OWL AnnotationPropertyRange element in the same way as its domain
 * counterpart. Serialization delegates the content to the base type inside an owl-namespace
 * element. Parsing accepts only namespace-declaration, xsi and unprefixed base/lang/space
 * attributes, then up to four optional children in a fixed order. The stream, string and file
 * overloads feed the XmlReaderEx parser, and CopyTo duplicates the child objects.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Formatters;
using System.Threading.Tasks;
using System.Xml;

namespace Owl2.http___www_w3_org_2002_07_owl_ {
	[Field(NodeUri = "http://www.w3.org/2002/07/owl#:AnnotationPropertyRange")]
	public class AnnotationPropertyRange : AnnotationPropertyRangeType, INativeSerializable {
		public override void Serialize(XmlWriter xw) {
			base.Serialize(xw);
		}

		public override void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("AnnotationPropertyRange", "http://www.w3.org/2002/07/owl#");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		public static AnnotationPropertyRange Deserialize(XmlReaderEx xr) {
			// Fails fast unless the current node is an element with exactly this name and
			// namespace.
			if (!CanDeserialize(xr, "AnnotationPropertyRange", "http://www.w3.org/2002/07/owl#")) throw new UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:AnnotationPropertyRange'", xr);
			
			if (xr.MoveToFirstAttribute()) {
				// An attribute with no namespace gives keys like ":lang". Any other unlisted
				// attribute outside the xmlns and xsi namespaces throws
				// UnexpectedAttributeException.
				var okAttrs = new HashSet<string> { ":base", ":lang", ":space"};
				do {
					if (
						xr.NamespaceURI==XmlReaderEx.XmlnsNamespace ||
						xr.NamespaceURI==XmlReaderEx.XsiNamespace
						|| okAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)
					) continue;
					throw new UnexpectedAttributeException(xr);
				} while (xr.MoveToNextAttribute());
			}
			
			var rv = new AnnotationPropertyRange { };
			
			
			if (xr.MoveToAttribute("base", "")) rv.@base = xr.ReadContentAsString();
			if (xr.MoveToAttribute("lang", "")) rv.lang = xr.ReadContentAsString();
			if (xr.MoveToAttribute("space", "")) rv.space = xr.ReadContentAsString();
			
			xr.MoveToElement();
			// An empty element has no children and no separate end tag, so the child reads are
			// skipped.
			if (!xr.IsEmptyElement) {
				int level = xr.Depth;
				xr.Read();
				xr.ObjectParsingStart(rv);
				// The checks run once each in sequence, so a repeated child, such as two IRI
				// elements, leaves the second unread and fails the end-tag check.
				if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) rv.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
				if (AnnotationProperty.CanDeserialize(xr, "AnnotationProperty", "http://www.w3.org/2002/07/owl#")) rv.AnnotationProperty = AnnotationProperty.Deserialize(xr);
				if (IRI.CanDeserialize(xr, "IRI", "http://www.w3.org/2002/07/owl#")) rv.IRI = IRI.Deserialize(xr);
				if (AbbreviatedIRI.CanDeserialize(xr, "AbbreviatedIRI", "http://www.w3.org/2002/07/owl#")) rv.AbbreviatedIRI = AbbreviatedIRI.Deserialize(xr);
				if (xr.NodeType!=XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
			} else xr.ObjectParsingStart(rv);
			
			xr.ObjectParsingEnd(rv);
			// Consumes the end tag, or the empty element, leaving the reader after this element.
			xr.Read();
			return rv;
		}

		public static AnnotationPropertyRange Deserialize(Stream sr) {
			using(var xr = XmlReaderEx.Create(sr, new XmlReaderSettings {IgnoreWhitespace = true, IgnoreComments = true, XmlResolver=null, DtdProcessing = DtdProcessing.Ignore})) {
				xr.MoveToContent();
				AnnotationPropertyRange rv = null;
				try {
					// Exceptions are wrapped via ParsingException.ReThrow with the reader.
					rv = Deserialize(xr);
				} catch (Exception ex) {
					throw ParsingException.ReThrow(ex, xr);
				}
				// The reader must reach end of input; trailing content raises
				// NotFullyParsedException.
				if (!xr.EOF) {
					throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
				}
				return rv;
			}
		}

		public static AnnotationPropertyRange Deserialize(string s) {
			// The string is parsed from its UTF-8 encoding.
			return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		public static AnnotationPropertyRange DeserializeFromFile(string path) {
			using(var fs=File.OpenRead(path)) {
				return Deserialize(fs);
			}
		}
		
		public static async Task<AnnotationPropertyRange> DeserializeFromFileAsync(string path) {
			using(var ms=new MemoryStream()) {
				using(var fs=File.OpenRead(path)) {
					// Rewinds the buffer to the start before parsing.
					await fs.CopyToAsync(ms);
					ms.Position = 0;
					return AnnotationPropertyRange.Deserialize(ms);
				}
			}
		}

		public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType==XmlNodeType.Element;
		}

		/// <summary>
		/// Returns dest after copying into it. Null children are skipped, so dest keeps its own
		/// values for them.
		/// </summary>
		public AnnotationPropertyRange CopyTo(AnnotationPropertyRange dest) {
			if (this.owl_axiomAnnotations != null) dest.owl_axiomAnnotations = this.owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
			dest.@base = this.@base;
			dest.lang = this.lang;
			dest.space = this.space;
			if (this.AnnotationProperty != null) dest.AnnotationProperty = this.AnnotationProperty.CopyTo(new AnnotationProperty());
			if (this.IRI != null) dest.IRI = this.IRI.CopyTo(new IRI());
			if (this.AbbreviatedIRI != null) dest.AbbreviatedIRI = this.AbbreviatedIRI.CopyTo(new AbbreviatedIRI());
			return dest;
		}
	}
}
