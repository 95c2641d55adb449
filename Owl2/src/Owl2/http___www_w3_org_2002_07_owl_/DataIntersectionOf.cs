/*
 * Reads and writes the OWL 2 XML element DataIntersectionOf, whose content is a sequence of data
 * range children. Writing puts the inherited Serialize output between the element's start and end
 * tags. Reading checks the element name and attributes, fills base, lang and space, then collects
 * the children into a BindingList. The string, file and async file entry points all pass a stream
 * to the Stream overload, which sets up the reader, calls the XmlReaderEx overload and requires
 * that nothing follows the root.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using obvaRel.Util;
using System.ComponentModel;
using System.Xml;
using System.IO;
using obvaRel.Xsd;

namespace Owl2.http___www_w3_org_2002_07_owl_
{
	[FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:DataIntersectionOf")]
	public class DataIntersectionOf : DataIntersectionOfType, INativeSerializable, IValidatable, INotifyPropertyChanged
	{
		/// <summary>
		/// Cached delegate that CopyTo maps over the child list, so each DataRange_group is copied
		/// into a fresh instance and not shared with the source.
		/// </summary>
		static Func<DataRange_group, DataRange_group>  DataRange_group1 = o => o.CopyTo(new DataRange_group());
public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}
		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("DataIntersectionOf", "http://www.w3.org/2002/07/owl#");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		public static DataIntersectionOf Deserialize(XmlReaderEx xr)
		{
			if (!CanDeserialize(xr, "DataIntersectionOf", "http://www.w3.org/2002/07/owl#"))
				throw new UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:DataIntersectionOf'", xr);
			if (xr.MoveToFirstAttribute())
			{
				// Keys are namespace, colon, local name, so unqualified base, lang and space give
				// ":base", ":lang" and ":space"; an xml:lang in the XML namespace gives a
				// different key and is rejected.
				var anyAttribs = new HashSet<string>{ ":base",
 ":lang",
 ":space" };
do 
{
// Namespace declarations and xsi attributes always pass; any other attribute whose key is not in
// the set throws.
if (!((xr.NamespaceURI == "http://www.w3.org/2000/xmlns/") || ((xr.NamespaceURI == "http://www.w3.org/2001/XMLSchema-instance") || anyAttribs.Contains(xr.NamespaceURI + ":" + xr.LocalName))))
    throw new UnexpectedAttributeException(xr);

} while (xr.MoveToNextAttribute());
			}
			var res = new DataIntersectionOf();
			if (xr.MoveToAttribute("base", ""))
				res.@base = xr.ReadContentAsString();
			if (xr.MoveToAttribute("lang", ""))
				res.lang = xr.ReadContentAsString();
			if (xr.MoveToAttribute("space", ""))
				res.space = xr.ReadContentAsString();
			// Returns from the attributes to the element node, so IsEmptyElement and Read act on
			// the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				int roundElem = xr.Depth;
				xr.Read();
				xr.ObjectParsingStart(res);
				var tmp = new BindingList<DataRange_group>();
				// Consumes consecutive DataRange children; an element with no such children gets
				// an empty list, not null.
				while (DataRange_group.CanDeserialize(xr, "DataRange", "http://www.w3.org/2002/07/owl#"))
				{
					tmp.Add(DataRange_group.Deserialize(xr));
				}
				res.owl_DataRange = tmp;
				if (XmlNodeType.EndElement != xr.NodeType)
					throw new UnexpectedNodeException(xr);
			}
			else
				xr.ObjectParsingStart(res);
			xr.ObjectParsingEnd(res);
			// Moves past the end tag, or past the self-closing element, so a caller reading
			// siblings starts on the next node.
			xr.Read();
			return res;
		}
		public static DataIntersectionOf Deserialize(Stream sr)
		{
			var xr = XmlReaderEx.Create(sr, new XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore }, null);
			try
			{
				xr.MoveToContent();
				DataIntersectionOf res = null;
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
		public static DataIntersectionOf Deserialize(string s)
		{
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		public static DataIntersectionOf DeserializeFromFile(string path)
		{
			using (var fs = File.OpenRead(path))
				return Deserialize(fs);
		}
		public static async Task<DataIntersectionOf> DeserializeFromFileAsync(string path)
		{
			using (var ms = new MemoryStream())
			{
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
		public DataIntersectionOf CopyTo(DataIntersectionOf dest)
		{
			dest.@base = this.@base;
			dest.lang = this.lang;
			dest.space = this.space;
			// When the source list is null, dest keeps whatever list it already had.
			if (this.owl_DataRange != null)
				dest.owl_DataRange = LinqUtil.ToBindingList(this.owl_DataRange.Select(DataRange_group1));
			return dest;
		}
	}
}
