/*
 * Reads and writes the OWL 2 XML element ObjectExactCardinality, which carries a required
 * cardinality attribute plus an optional object property expression and an optional class
 * expression. Reading accepts base, lang, space and cardinality as unqualified attributes, parses
 * cardinality as a decimal, and reads the two children in that order before requiring the closing
 * tag. As in the other element classes, the Stream overload handles reader setup, error wrapping
 * and the check that the whole input was consumed. CopyTo deep-copies both children and copies the
 * cardinality value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using obvaRel.Util;
using System.ComponentModel;
using System.Reflection;
using System.Xml;
using System.IO;
using obvaRel.Xsd;

namespace Owl2.http___www_w3_org_2002_07_owl_
{
	[FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:ObjectExactCardinality")]
	public class ObjectExactCardinality : ObjectExactCardinalityType, INativeSerializable, IValidatable, INotifyPropertyChanged
	{
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}
		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("ObjectExactCardinality", "http://www.w3.org/2002/07/owl#");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		public static ObjectExactCardinality Deserialize(XmlReaderEx xr)
		{
			if (!CanDeserialize(xr, "ObjectExactCardinality", "http://www.w3.org/2002/07/owl#"))
				throw new UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:ObjectExactCardinality'", xr);
			if (xr.MoveToFirstAttribute())
			{
				// cardinality is in the allowed set, but it is still checked for presence below,
				// because this loop only rejects unknown attributes.
				var anyAttribs = new HashSet<string>{ ":base",
 ":lang",
 ":space",
 ":cardinality" };
do 
{
if (!((xr.NamespaceURI == "http://www.w3.org/2000/xmlns/") || ((xr.NamespaceURI == "http://www.w3.org/2001/XMLSchema-instance") || anyAttribs.Contains(xr.NamespaceURI + ":" + xr.LocalName))))
    throw new UnexpectedAttributeException(xr);

} while (xr.MoveToNextAttribute());
			}
			var res = new ObjectExactCardinality();
			if (xr.MoveToAttribute("base", ""))
				res.@base = xr.ReadContentAsString();
			if (xr.MoveToAttribute("lang", ""))
				res.lang = xr.ReadContentAsString();
			if (xr.MoveToAttribute("space", ""))
				res.space = xr.ReadContentAsString();
			{
				// Absence throws MissingAttributeException; XmlConvert.ToDecimal turns "3" into 3m
				// and throws FormatException on text such as "three".
				if (xr.MoveToAttribute("cardinality", ""))
					res.cardinality = global::System.Xml.XmlConvert.ToDecimal((xr.ReadContentAsString()));
				else throw new MissingAttributeException("Missing required attribute 'cardinality'", xr);
			}
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				int roundElem = xr.Depth;
				xr.Read();
				xr.ObjectParsingStart(res);
				// Both children are optional and order-bound: a class expression followed by a
				// property expression reads the class, then fails the end-tag check on the
				// property.
				if (ObjectPropertyExpression_group.CanDeserialize(xr, "ObjectPropertyExpression", "http://www.w3.org/2002/07/owl#"))
					res.owl_ObjectPropertyExpression = ObjectPropertyExpression_group.Deserialize(xr); 
				if (ClassExpression_group.CanDeserialize(xr, "ClassExpression", "http://www.w3.org/2002/07/owl#"))
					res.owl_ClassExpression = ClassExpression_group.Deserialize(xr); 
				if (XmlNodeType.EndElement != xr.NodeType)
					throw new UnexpectedNodeException(xr);
			}
			else
				xr.ObjectParsingStart(res);
			xr.ObjectParsingEnd(res);
			// Steps past the closing tag so that the Stream overload's end-of-input check sees the
			// reader at the end.
			xr.Read();
			return res;
		}
		public static ObjectExactCardinality Deserialize(Stream sr)
		{
			var xr = XmlReaderEx.Create(sr, new XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore }, null);
			try
			{
				xr.MoveToContent();
				ObjectExactCardinality res = null;
				try
				{ res = Deserialize(xr); }

				catch (Exception ex) 
				{ throw ParsingException.ReThrow(ex, xr); }

				if (!xr.EOF)
					throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
				return res;
			}
			finally
			{
				if (xr != null)
					xr.Dispose();
			}
		}
		public static ObjectExactCardinality Deserialize(string s)
		{
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		public static ObjectExactCardinality DeserializeFromFile(string path)
		{
			using (var fs = File.OpenRead(path))
				return Deserialize(fs);
		}
		public static async Task<ObjectExactCardinality> DeserializeFromFileAsync(string path)
		{
			using (var ms = new MemoryStream())
			{
				// The file is copied fully into memory asynchronously and closed before the
				// synchronous parse, so the whole file stays in memory while it is parsed.
				using (var fs = File.OpenRead(path))
					await fs.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		/// <summary>
		/// Unlike the two child groups, cardinality is copied unconditionally, after them.
		/// </summary>
		public ObjectExactCardinality CopyTo(ObjectExactCardinality dest)
		{
			dest.@base = this.@base;
			dest.lang = this.lang;
			dest.space = this.space;
			if (this.owl_ObjectPropertyExpression != null)
				dest.owl_ObjectPropertyExpression = (this.owl_ObjectPropertyExpression.CopyTo(new ObjectPropertyExpression_group()));
			if (this.owl_ClassExpression != null)
				dest.owl_ClassExpression = (this.owl_ClassExpression.CopyTo(new ClassExpression_group()));
			dest.cardinality = this.cardinality;
			return dest;
		}
	}
}
