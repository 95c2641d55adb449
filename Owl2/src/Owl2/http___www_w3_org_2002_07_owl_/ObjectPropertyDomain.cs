/*
 * Reads and writes the OWL ObjectPropertyDomain element, and copies it field by field. Serialize
 * leaves the content to the base type, and SerializeAsElement wraps it in the OWL element. Each
 * read path ends in the XmlReaderEx overload. That overload validates the element and its
 * unqualified base, lang and space attributes. It then reads at most one annotations group, one
 * object property expression and one class expression, in that fixed order. A child in any other
 * position or of any other kind throws before the closing tag.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Threading.Tasks;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Owl2.http___www_w3_org_2002_07_owl_
{
	/// <summary>
	///<xs:element name="ObjectPropertyDomain" type="ObjectPropertyDomainType">
	///</xs:element>
	///</summary>
	[FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:ObjectPropertyDomain")]
	public class ObjectPropertyDomain : ObjectPropertyDomainType,  obvaRel.Util.INativeSerializable,  obvaRel.Xsd.IValidatable,  INotifyPropertyChanged
	{
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}
		
		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("ObjectPropertyDomain", "http://www.w3.org/2002/07/owl#");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		
		/// <summary>
		/// Deserialize XmlReader to object. XmlReader should be positioned on start element of deserialized tree.
		/// </summary>
		public static ObjectPropertyDomain Deserialize(XmlReaderEx xr)
		{
			// Only a start element named ObjectPropertyDomain in the OWL namespace passes. A text
			// node or an end element throws.
			if (!CanDeserialize(xr, "ObjectPropertyDomain", "http://www.w3.org/2002/07/owl#")) throw new UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:ObjectPropertyDomain'", xr);
			if (xr.MoveToFirstAttribute())
			{
				// An attribute in the XML namespace, such as xml:lang, builds a key that is not in
				// this set, so it throws, like any unlisted attribute. Only xmlns and xsi
				// attributes are let through unchecked.
				HashSet<string> _possible_attributes_ = new HashSet<string> { ":base", ":lang", ":space" };
				do
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
					if (!_possible_attributes_.Contains(xr.NamespaceURI + ":" + xr.LocalName))
					throw new UnexpectedAttributeException(xr);
				} while (xr.MoveToNextAttribute());
			}
			ObjectPropertyDomain _ObjectPropertyDomain_ = new ObjectPropertyDomain();
			// Each value is fetched by name with an empty namespace, matching the check above.
			if (xr.MoveToAttribute("base", "")) _ObjectPropertyDomain_.@base = xr.ReadContentAsString();
			if (xr.MoveToAttribute("lang", "")) _ObjectPropertyDomain_.lang = xr.ReadContentAsString();
			if (xr.MoveToAttribute("space", "")) _ObjectPropertyDomain_.space = xr.ReadContentAsString();
			xr.MoveToElement();
			if (!xr.IsEmptyElement)  //if element is empty skip parsing of subelements
			{
				// Reading once moves from the start tag onto the first child, where the group
				// checks below look.
				int _ObjectPropertyDomain_depth = xr.Depth; xr.Read();
				xr.ObjectParsingStart(_ObjectPropertyDomain_);

				//<xs:group name="axiomAnnotations_group">
				if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) _ObjectPropertyDomain_.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
				//<xs:group name="ObjectPropertyExpression_group">
				if (ObjectPropertyExpression_group.CanDeserialize(xr, "ObjectPropertyExpression", "http://www.w3.org/2002/07/owl#")) _ObjectPropertyDomain_.owl_ObjectPropertyExpression = ObjectPropertyExpression_group.Deserialize(xr);
				//<xs:group name="ClassExpression_group">
				if (ClassExpression_group.CanDeserialize(xr, "ClassExpression", "http://www.w3.org/2002/07/owl#")) _ObjectPropertyDomain_.owl_ClassExpression = ClassExpression_group.Deserialize(xr);
				// Each of the three checks consumes at most one child. For example, a second
				// ClassExpression is still on the reader here, so the parse throws.
				if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
			}
			else xr.ObjectParsingStart(_ObjectPropertyDomain_);
			xr.ObjectParsingEnd(_ObjectPropertyDomain_);
			// Moves the reader past this element, so a parent parser can test the next sibling at
			// once.
			xr.Read();
			return _ObjectPropertyDomain_;

		}

		/// <summary>
		/// Deserialize file to object.
		/// </summary>
		public static ObjectPropertyDomain Deserialize(Stream sr)
		{
			// Whitespace and comments are skipped so they cannot stop the child matching. DTDs are
			// ignored and nothing external is resolved.
			using (XmlReaderEx xr = XmlReaderEx.Create(sr, new XmlReaderSettings()
			{
				IgnoreWhitespace = true, IgnoreComments = true,
				XmlResolver = null, DtdProcessing = DtdProcessing.Ignore
			}))
			{
				xr.MoveToContent();
				ObjectPropertyDomain _out_ = null;
				// Failures are passed with the reader to ParsingException.ReThrow, and whatever it
				// returns is thrown.
				try {_out_ = Deserialize(xr);}
				catch (Exception ex) {throw ParsingException.ReThrow(ex, xr);}
				// After the root element has been read, the reader must be at end of input. Any
				// trailing node fails the parse.
				if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
				return _out_;
			}
		}

		public static ObjectPropertyDomain Deserialize(string s)
		{
			// The text becomes UTF-8 bytes in a memory stream, then goes through the stream
			// parser.
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		
		
		/// <summary>
		/// Please use only for debug purposes (bad error handling)
		/// </summary>
		public static ObjectPropertyDomain DeserializeFromFile(string path)
		{
			using (FileStream fileStream = File.OpenRead(path))
			{
				return Deserialize(fileStream);
			}
		}
		public async static Task<ObjectPropertyDomain> DeserializeFromFileAsync(string path)
		{
			using (MemoryStream memoryStream = new MemoryStream())
			{
				using (FileStream fileStream = File.OpenRead(path))
				{
					await fileStream.CopyToAsync(memoryStream);
				}
				// The buffer must be rewound after copying. Otherwise the reader starts at the end
				// and finds no content.
				memoryStream.Position = 0;
				return ObjectPropertyDomain.Deserialize(memoryStream);
			}
		}
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
			{
				// True only when the reader is on an element node whose name and namespace both
				// match.
				return ((xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == XmlNodeType.Element));
			}
		public ObjectPropertyDomain CopyTo(ObjectPropertyDomain dest)
		{
			if (this.owl_axiomAnnotations != null) dest.owl_axiomAnnotations = this.owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
			dest.@base = this.@base;
			dest.lang = this.lang;
			dest.space = this.space;
			// Nested groups are copied into new objects. A null source group leaves the
			// destination's group unchanged.
			if (this.owl_ObjectPropertyExpression != null) dest.owl_ObjectPropertyExpression = this.owl_ObjectPropertyExpression.CopyTo(new ObjectPropertyExpression_group());
			if (this.owl_ClassExpression != null) dest.owl_ClassExpression = this.owl_ClassExpression.CopyTo(new ClassExpression_group());
			return dest;
		}

	}
}
