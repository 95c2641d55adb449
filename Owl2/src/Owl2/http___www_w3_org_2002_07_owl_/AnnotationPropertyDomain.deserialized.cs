/*
 * Reads and writes the OWL AnnotationPropertyDomain element. Writing wraps the base type's content
 * in an element in the owl namespace. Reading checks the attributes, fills base, lang and space,
 * then reads the optional child elements in a fixed order. The stream, string and file entry
 * points all lead to the XmlReaderEx overload, and CopyTo deep-copies the child objects.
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
	[Field(NodeUri = "http://www.w3.org/2002/07/owl#:AnnotationPropertyDomain")]
	public class AnnotationPropertyDomain : AnnotationPropertyDomainType, INativeSerializable {
		public override void Serialize(XmlWriter xw) {
			base.Serialize(xw);
		}

		public override void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("AnnotationPropertyDomain", "http://www.w3.org/2002/07/owl#");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		public static AnnotationPropertyDomain Deserialize(XmlReaderEx xr) {
			// The reader must already be on this start tag, or it throws before reading anything.
			if (!CanDeserialize(xr, "AnnotationPropertyDomain", "http://www.w3.org/2002/07/owl#")) throw new UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:AnnotationPropertyDomain'", xr);
			
			if (xr.MoveToFirstAttribute()) {
				// Keys are the namespace, a colon and the local name, so only the unprefixed base,
				// lang and space pass here; a prefixed attribute such as xml:lang does not match
				// and throws.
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
			
			var rv = new AnnotationPropertyDomain { };
			
			
			if (xr.MoveToAttribute("base", "")) rv.@base = xr.ReadContentAsString();
			if (xr.MoveToAttribute("lang", "")) rv.lang = xr.ReadContentAsString();
			if (xr.MoveToAttribute("space", "")) rv.space = xr.ReadContentAsString();
			
			// Returns from the attributes to the element so that IsEmptyElement and Read act on
			// the element.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				int level = xr.Depth;
				xr.Read();
				// ObjectParsingStart runs once on either branch, after the start tag is consumed
				// for a non-empty element, and ObjectParsingEnd below pairs with it.
				xr.ObjectParsingStart(rv);
				// Each child is optional and read at most once, in this order. For example, IRI
				// followed by AnnotationProperty leaves the reader on AnnotationProperty, which is
				// not an end tag, so the check below throws.
				if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) rv.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
				if (AnnotationProperty.CanDeserialize(xr, "AnnotationProperty", "http://www.w3.org/2002/07/owl#")) rv.AnnotationProperty = AnnotationProperty.Deserialize(xr);
				if (IRI.CanDeserialize(xr, "IRI", "http://www.w3.org/2002/07/owl#")) rv.IRI = IRI.Deserialize(xr);
				if (AbbreviatedIRI.CanDeserialize(xr, "AbbreviatedIRI", "http://www.w3.org/2002/07/owl#")) rv.AbbreviatedIRI = AbbreviatedIRI.Deserialize(xr);
				if (xr.NodeType!=XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
			} else xr.ObjectParsingStart(rv);
			
			xr.ObjectParsingEnd(rv);
			// Moves past the end tag, or past the empty element itself, so the caller continues at
			// the next node.
			xr.Read();
			return rv;
		}

		public static AnnotationPropertyDomain Deserialize(Stream sr) {
			// Skips whitespace and comments and turns off external resolution and DTD processing.
			using(var xr = XmlReaderEx.Create(sr, new XmlReaderSettings {IgnoreWhitespace = true, IgnoreComments = true, XmlResolver=null, DtdProcessing = DtdProcessing.Ignore})) {
				xr.MoveToContent();
				AnnotationPropertyDomain rv = null;
				try {
					rv = Deserialize(xr);
				} catch (Exception ex) {
					// Any failure is passed with the reader to ParsingException.ReThrow, and what
					// it returns is thrown.
					throw ParsingException.ReThrow(ex, xr);
				}
				// Content left after the root element fails the parse instead of being ignored.
				if (!xr.EOF) {
					throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
				}
				return rv;
			}
		}

		public static AnnotationPropertyDomain Deserialize(string s) {
			return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		public static AnnotationPropertyDomain DeserializeFromFile(string path) {
			using(var fs=File.OpenRead(path)) {
				return Deserialize(fs);
			}
		}
		
		public static async Task<AnnotationPropertyDomain> DeserializeFromFileAsync(string path) {
			using(var ms=new MemoryStream()) {
				using(var fs=File.OpenRead(path)) {
					// Copies the whole file into memory without blocking, then parses it
					// synchronously.
					await fs.CopyToAsync(ms);
					ms.Position = 0;
					return AnnotationPropertyDomain.Deserialize(ms);
				}
			}
		}

		public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType==XmlNodeType.Element;
		}

		/// <summary>
		/// Non-null children are copied into new instances. A null child in the source leaves
		/// dest's value unchanged, while base, lang and space are always overwritten, even with
		/// null.
		/// </summary>
		public AnnotationPropertyDomain CopyTo(AnnotationPropertyDomain dest) {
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
