/*
 * Reads and writes the OWL ObjectPropertyRange element, and copies it field by field. Output is
 * the base type's content wrapped in a Range element in the OWL namespace. Input flows from
 * string, file or stream into the XmlReaderEx overload. That overload accepts only the unqualified
 * base, lang and space attributes. It then takes optional annotations, one object property
 * expression and one class expression, in that order, and must finish on the element's closing
 * tag. CopyTo gives the destination new group objects rather than the source's.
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
	///<xs:element name="ObjectPropertyRange" type="ObjectPropertyRangeType">
	///</xs:element>
	///</summary>
	[FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:ObjectPropertyRange")]
	public class ObjectPropertyRange : ObjectPropertyRangeType,  obvaRel.Util.INativeSerializable,  obvaRel.Xsd.IValidatable,  INotifyPropertyChanged
	{
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}
		
		public override void SerializeAsElement(XmlWriter xw)
		{
			// Serialize alone writes no element of its own. This adds the ObjectPropertyRange
			// element around it.
			xw.WriteStartElement("ObjectPropertyRange", "http://www.w3.org/2002/07/owl#");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		
		/// <summary>
		/// Deserialize XmlReader to object. XmlReader should be positioned on start element of deserialized tree.
		/// </summary>
		public static ObjectPropertyRange Deserialize(XmlReaderEx xr)
		{
			// The reader must already be on this element's start tag. Anything else throws before
			// any state is read.
			if (!CanDeserialize(xr, "ObjectPropertyRange", "http://www.w3.org/2002/07/owl#")) throw new UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:ObjectPropertyRange'", xr);
			if (xr.MoveToFirstAttribute())
			{
				// Attributes with no namespace produce keys such as ":lang". Namespace
				// declarations and xsi attributes are skipped, and every other attribute throws.
				HashSet<string> _possible_attributes_ = new HashSet<string> { ":base", ":lang", ":space" };
				do
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
					if (!_possible_attributes_.Contains(xr.NamespaceURI + ":" + xr.LocalName))
					throw new UnexpectedAttributeException(xr);
				} while (xr.MoveToNextAttribute());
			}
			ObjectPropertyRange _ObjectPropertyRange_ = new ObjectPropertyRange();
			if (xr.MoveToAttribute("base", "")) _ObjectPropertyRange_.@base = xr.ReadContentAsString();
			if (xr.MoveToAttribute("lang", "")) _ObjectPropertyRange_.lang = xr.ReadContentAsString();
			if (xr.MoveToAttribute("space", "")) _ObjectPropertyRange_.space = xr.ReadContentAsString();
			// Returns the reader from the attributes to the element, since the empty check and
			// Read need it there.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)  //if element is empty skip parsing of subelements
			{
				int _ObjectPropertyRange_depth = xr.Depth; xr.Read();
				// Marks the start of this object's children, after the reader has moved onto the
				// first child.
				xr.ObjectParsingStart(_ObjectPropertyRange_);

				//<xs:group name="axiomAnnotations_group">
				if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) _ObjectPropertyRange_.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
				//<xs:group name="ObjectPropertyExpression_group">
				if (ObjectPropertyExpression_group.CanDeserialize(xr, "ObjectPropertyExpression", "http://www.w3.org/2002/07/owl#")) _ObjectPropertyRange_.owl_ObjectPropertyExpression = ObjectPropertyExpression_group.Deserialize(xr);
				//<xs:group name="ClassExpression_group">
				if (ClassExpression_group.CanDeserialize(xr, "ClassExpression", "http://www.w3.org/2002/07/owl#")) _ObjectPropertyRange_.owl_ClassExpression = ClassExpression_group.Deserialize(xr);
				// Reaching here on anything but an end element means an unexpected or out-of-order
				// child, which throws.
				if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
			}
			else xr.ObjectParsingStart(_ObjectPropertyRange_);
			xr.ObjectParsingEnd(_ObjectPropertyRange_);
			// Consumes the closing tag, or the empty element itself, leaving the reader on the
			// following node.
			xr.Read();
			return _ObjectPropertyRange_;

		}

		/// <summary>
		/// Deserialize file to object.
		/// </summary>
		public static ObjectPropertyRange Deserialize(Stream sr)
		{
			// Ignoring whitespace and comments means the child checks meet only elements. DTDs are
			// ignored and no resolver is set.
			using (XmlReaderEx xr = XmlReaderEx.Create(sr, new XmlReaderSettings()
			{
				IgnoreWhitespace = true, IgnoreComments = true,
				XmlResolver = null, DtdProcessing = DtdProcessing.Ignore
			}))
			{
				xr.MoveToContent();
				ObjectPropertyRange _out_ = null;
				try {_out_ = Deserialize(xr);}
				catch (Exception ex) {throw ParsingException.ReThrow(ex, xr);}
				// Trailing content after the root, such as another element, fails instead of being
				// dropped.
				if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
				return _out_;
			}
		}

		public static ObjectPropertyRange Deserialize(string s)
		{
			// The string is encoded as UTF-8 before parsing.
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		
		
		/// <summary>
		/// Please use only for debug purposes (bad error handling)
		/// </summary>
		public static ObjectPropertyRange DeserializeFromFile(string path)
		{
			// The file is closed as soon as parsing returns or throws.
			using (FileStream fileStream = File.OpenRead(path))
			{
				return Deserialize(fileStream);
			}
		}
		public async static Task<ObjectPropertyRange> DeserializeFromFileAsync(string path)
		{
			using (MemoryStream memoryStream = new MemoryStream())
			{
				using (FileStream fileStream = File.OpenRead(path))
				{
					// The whole file is copied into memory before parsing starts, so parsing needs
					// no further file access.
					await fileStream.CopyToAsync(memoryStream);
				}
				// CopyToAsync leaves the position at the end, so it is reset to the start.
				memoryStream.Position = 0;
				return ObjectPropertyRange.Deserialize(memoryStream);
			}
		}
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
			{
				return ((xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == XmlNodeType.Element));
			}
		public ObjectPropertyRange CopyTo(ObjectPropertyRange dest)
		{
			if (this.owl_axiomAnnotations != null) dest.owl_axiomAnnotations = this.owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
			dest.@base = this.@base;
			dest.lang = this.lang;
			dest.space = this.space;
			// Copies nested groups into new objects. Null source groups leave dest's existing
			// groups in place.
			if (this.owl_ObjectPropertyExpression != null) dest.owl_ObjectPropertyExpression = this.owl_ObjectPropertyExpression.CopyTo(new ObjectPropertyExpression_group());
			if (this.owl_ClassExpression != null) dest.owl_ClassExpression = this.owl_ClassExpression.CopyTo(new ClassExpression_group());
			return dest;
		}

	}
}
