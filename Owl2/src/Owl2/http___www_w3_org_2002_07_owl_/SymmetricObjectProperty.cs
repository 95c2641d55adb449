/*
 * Converts between the OWL 2 XML element SymmetricObjectProperty and an object built on
 * SymmetricObjectPropertyType. The reader overload does the parsing. It rejects unknown
 * attributes, reads base, lang and space, and takes at most one axiomAnnotations group then at
 * most one ObjectPropertyExpression group. The stream, string and file overloads wrap it with
 * reader setup and a check that nothing follows. SerializeAsElement and CopyTo cover writing and
 * cloning.
 */
using System;
using System.Xml;
using System.IO;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Collections.Generic;

using obvaRel.Util;
using obvaRel.Xsd;

namespace Owl2.http___www_w3_org_2002_07_owl_
{
	#region Class
	[Field(NodeUri = "http://www.w3.org/2002/07/owl#:SymmetricObjectProperty")]
	public class SymmetricObjectProperty: SymmetricObjectPropertyType , INativeSerializable, IValidatable, INotifyPropertyChanged
	{
		#region Serialization
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}

		public override void SerializeAsElement(XmlWriter xw)
		{
			// The element name and namespace are written here, and Serialize fills in the content
			// inherited from the base type.
			xw.WriteStartElement("SymmetricObjectProperty", "http://www.w3.org/2002/07/owl#");
			Serialize(xw);
			xw.WriteEndElement();
		}
		#endregion

		#region Deserialization
		public static SymmetricObjectProperty Deserialize(XmlReaderEx xr)
		{
			if(!CanDeserialize(xr, "SymmetricObjectProperty", "http://www.w3.org/2002/07/owl#")) throw new UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:SymmetricObjectProperty'", xr);

			if(xr.MoveToFirstAttribute())
			{
				// For example, an unprefixed space attribute yields the key ":space" and is
				// accepted, while xml:space has the XML namespace URI as its prefix part and
				// throws.
				HashSet<string> allowedAttributes = new HashSet<string>() { ":base", ":lang", ":space" };
				do
					if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						throw new UnexpectedAttributeException(xr);
				while(xr.MoveToNextAttribute());
			}

			SymmetricObjectProperty obj = new SymmetricObjectProperty();
			// The lookup uses an empty namespace, matching the only attribute keys accepted above.
			if(xr.MoveToAttribute("base", "")) obj.@base = xr.ReadContentAsString();
			if(xr.MoveToAttribute("lang", "")) obj.lang = xr.ReadContentAsString();
			if(xr.MoveToAttribute("space", "")) obj.space = xr.ReadContentAsString();


			xr.MoveToElement();
			if(!xr.IsEmptyElement)
			{
				var elemDepth = xr.Depth;
				xr.Read();


				// The order of these two checks fixes the child order. axiomAnnotations must come
				// first, or it is left unread and the end-tag check fails.
				xr.ObjectParsingStart(obj);

				if(axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) obj.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
				if(ObjectPropertyExpression_group.CanDeserialize(xr, "ObjectPropertyExpression", "http://www.w3.org/2002/07/owl#")) obj.owl_ObjectPropertyExpression = ObjectPropertyExpression_group.Deserialize(xr);

				if(xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
			}
			else xr.ObjectParsingStart(obj);


			xr.ObjectParsingEnd(obj);
			// Consuming the end tag here leaves the reader on the following node for the caller.
			xr.Read();
			return obj;
		}

		public static SymmetricObjectProperty Deserialize(Stream sr)
		{
			// Whitespace and comments are ignored, so formatted files do not trip the end-tag
			// check. No resolver is used and DTDs are skipped.
			using(var xr = XmlReaderEx.Create(sr, new XmlReaderSettings() {IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore}))
			{
				// Moves past the declaration and other leading nodes to the root element.
				xr.MoveToContent();

				SymmetricObjectProperty obj = null;
				try { obj = Deserialize(xr); }
				catch(Exception ex) { throw ParsingException.ReThrow(ex, xr); }

				if(!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
				return obj;
			}
		}

		public static SymmetricObjectProperty Deserialize(string s)
		{
			return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		public static SymmetricObjectProperty DeserializeFromFile(string path)
		{
			using(var fs = File.OpenRead(path))
				return Deserialize(fs);
		}

		public static async Task<SymmetricObjectProperty> DeserializeFromFileAsync(string path)
		{
			using(MemoryStream ms = new MemoryStream())
			using(var fs = File.OpenRead(path))
			{
				await fs.CopyToAsync(ms);

				// Rewinds the buffer, which CopyToAsync left positioned at its end.
				ms.Position = 0;
				return SymmetricObjectProperty.Deserialize(ms);
			}
		}
		#endregion

		#region Helper methods

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// Text or end-tag nodes never match, even with the same name.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		public SymmetricObjectProperty CopyTo(SymmetricObjectProperty dest)
		{
			// Missing groups are not cleared on dest; existing ones are cloned into new instances.
			if(this.owl_axiomAnnotations != null) dest.owl_axiomAnnotations = this.owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
			dest.@base = @base;
			dest.lang = lang;
			dest.space = space;
			if(this.owl_ObjectPropertyExpression != null) dest.owl_ObjectPropertyExpression = this.owl_ObjectPropertyExpression.CopyTo(new ObjectPropertyExpression_group());
			return dest;
		}
		#endregion
	}
	#endregion
}
