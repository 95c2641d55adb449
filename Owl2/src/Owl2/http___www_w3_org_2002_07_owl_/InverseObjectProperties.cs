/*
 * Reads and writes the OWL InverseObjectProperties element as XML, and copies it field by field.
 * Writing leaves the content to the base type and adds only the enclosing element in the OWL
 * namespace. The string, file and stream readers all end in the XmlReaderEx overload. That
 * overload checks the element and its attributes and fills base, lang and space. It then parses
 * optional annotations followed by any number of object property expressions, and leaves the
 * reader just past the element.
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
	///<xs:element name="InverseObjectProperties" type="InverseObjectPropertiesType">
	///</xs:element>
	///</summary>
	[FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:InverseObjectProperties")]
	public class InverseObjectProperties : InverseObjectPropertiesType,  obvaRel.Util.INativeSerializable,  obvaRel.Xsd.IValidatable,  INotifyPropertyChanged
	{
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}
		
		public override void SerializeAsElement(XmlWriter xw)
		{
			// Callers that need the whole element use this rather than Serialize, which writes
			// only the content.
			xw.WriteStartElement("InverseObjectProperties", "http://www.w3.org/2002/07/owl#");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		
		/// <summary>
		/// Deserialize XmlReader to object. XmlReader should be positioned on start element of deserialized tree.
		/// </summary>
		public static InverseObjectProperties Deserialize(XmlReaderEx xr)
		{
			if (!CanDeserialize(xr, "InverseObjectProperties", "http://www.w3.org/2002/07/owl#")) throw new UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:InverseObjectProperties'", xr);
			if (xr.MoveToFirstAttribute())
			{
				// Keys are the namespace, then ":", then the local name, so ":base" matches only a
				// base attribute with no namespace. Namespace declarations and xsi attributes are
				// skipped, and any other attribute throws.
				HashSet<string> _possible_attributes_ = new HashSet<string> { ":base", ":lang", ":space" };
				do
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
					if (!_possible_attributes_.Contains(xr.NamespaceURI + ":" + xr.LocalName))
					throw new UnexpectedAttributeException(xr);
				} while (xr.MoveToNextAttribute());
			}
			InverseObjectProperties _InverseObjectProperties_ = new InverseObjectProperties();
			if (xr.MoveToAttribute("base", "")) _InverseObjectProperties_.@base = xr.ReadContentAsString();
			if (xr.MoveToAttribute("lang", "")) _InverseObjectProperties_.lang = xr.ReadContentAsString();
			if (xr.MoveToAttribute("space", "")) _InverseObjectProperties_.space = xr.ReadContentAsString();
			// Moves back from the attributes to the element, because IsEmptyElement and Read work
			// from there.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)  //if element is empty skip parsing of subelements
			{
				int _InverseObjectProperties_depth = xr.Depth; xr.Read();
				xr.ObjectParsingStart(_InverseObjectProperties_);

				//<xs:group name="axiomAnnotations_group">
				if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) _InverseObjectProperties_.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
				//<xs:group name="ObjectPropertyExpression_group">
				BindingList<ObjectPropertyExpression_group> _InverseObjectProperties_owl_ObjectPropertyExpression_List = new BindingList<ObjectPropertyExpression_group>();
				// Collects consecutive expressions until a different node appears. If none appear,
				// the property gets an empty list, not null.
				while (ObjectPropertyExpression_group.CanDeserialize(xr, "ObjectPropertyExpression", "http://www.w3.org/2002/07/owl#"))
				{
					 _InverseObjectProperties_owl_ObjectPropertyExpression_List.Add(ObjectPropertyExpression_group.Deserialize(xr));
				}
				_InverseObjectProperties_.owl_ObjectPropertyExpression = _InverseObjectProperties_owl_ObjectPropertyExpression_List;
				// A child that matched nothing stops the parse here, for example annotations
				// placed after an expression.
				if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
			}
			else xr.ObjectParsingStart(_InverseObjectProperties_);
			xr.ObjectParsingEnd(_InverseObjectProperties_);
			// Steps past the closing tag, or past the empty element, so the caller's reader sits
			// on whatever follows.
			xr.Read();
			return _InverseObjectProperties_;

		}

		/// <summary>
		/// Deserialize file to object.
		/// </summary>
		public static InverseObjectProperties Deserialize(Stream sr)
		{
			// Whitespace and comments are skipped so the child checks see only elements. No
			// resolver is set, so no external resources are resolved.
			using (XmlReaderEx xr = XmlReaderEx.Create(sr, new XmlReaderSettings()
			{
				IgnoreWhitespace = true, IgnoreComments = true,
				XmlResolver = null, DtdProcessing = DtdProcessing.Ignore
			}))
			{
				xr.MoveToContent();
				InverseObjectProperties _out_ = null;
				try {_out_ = Deserialize(xr);}
				catch (Exception ex) {throw ParsingException.ReThrow(ex, xr);}
				// Any node the reader still reports after the root element, such as a second
				// element, fails the parse.
				if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
				return _out_;
			}
		}

		public static InverseObjectProperties Deserialize(string s)
		{
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		
		
		/// <summary>
		/// Please use only for debug purposes (bad error handling)
		/// </summary>
		public static InverseObjectProperties DeserializeFromFile(string path)
		{
			using (FileStream fileStream = File.OpenRead(path))
			{
				return Deserialize(fileStream);
			}
		}
		public async static Task<InverseObjectProperties> DeserializeFromFileAsync(string path)
		{
			using (MemoryStream memoryStream = new MemoryStream())
			{
				using (FileStream fileStream = File.OpenRead(path))
				{
					// Buffers the whole file asynchronously. Parsing then runs synchronously after
					// the file is closed, once the buffer is rewound to position 0, since
					// CopyToAsync leaves it at the end.
					await fileStream.CopyToAsync(memoryStream);
				}
				memoryStream.Position = 0;
				return InverseObjectProperties.Deserialize(memoryStream);
			}
		}
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
			{
				return ((xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == XmlNodeType.Element));
			}
		public InverseObjectProperties CopyTo(InverseObjectProperties dest)
		{
			// A null source field leaves the destination's value as it was, so copying into a used
			// object can keep its old annotations or expressions.
			if (this.owl_axiomAnnotations != null) dest.owl_axiomAnnotations = this.owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
			dest.@base = this.@base;
			dest.lang = this.lang;
			dest.space = this.space;
			// Each expression is copied into a new group object and collected into a new
			// BindingList, so changing one list's membership does not affect the other.
			if (this.owl_ObjectPropertyExpression != null) dest.owl_ObjectPropertyExpression = this.owl_ObjectPropertyExpression.Select(o => o.CopyTo(new ObjectPropertyExpression_group())).ToBindingList();
			return dest;
		}

	}
}
