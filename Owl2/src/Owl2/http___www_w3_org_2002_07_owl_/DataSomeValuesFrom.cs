/*
 * Reads and writes the OWL 2 XML element DataSomeValuesFrom, which holds a list of data property
 * expressions followed by at most one data range. Reading validates the element name and its
 * attributes, fills base, lang and space, then reads the children in that fixed order before
 * requiring the closing tag. The Stream overload owns reader setup, error wrapping and the
 * end-of-input check, and the string and file overloads only produce a stream for it. CopyTo
 * copies the scalar fields and deep-copies both child parts.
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
	[FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:DataSomeValuesFrom")]
	public class DataSomeValuesFrom : DataSomeValuesFromType, INativeSerializable, IValidatable, INotifyPropertyChanged
	{
		static Func<DataPropertyExpression_group, DataPropertyExpression_group>  DataPropertyExpression_group1 = o => o.CopyTo(new DataPropertyExpression_group());
public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}
		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("DataSomeValuesFrom", "http://www.w3.org/2002/07/owl#");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		public static DataSomeValuesFrom Deserialize(XmlReaderEx xr)
		{
			if (!CanDeserialize(xr, "DataSomeValuesFrom", "http://www.w3.org/2002/07/owl#"))
				throw new UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:DataSomeValuesFrom'", xr);
			if (xr.MoveToFirstAttribute())
			{
				var anyAttribs = new HashSet<string>{ ":base",
 ":lang",
 ":space" };
do 
{
if (!((xr.NamespaceURI == "http://www.w3.org/2000/xmlns/") || ((xr.NamespaceURI == "http://www.w3.org/2001/XMLSchema-instance") || anyAttribs.Contains(xr.NamespaceURI + ":" + xr.LocalName))))
    throw new UnexpectedAttributeException(xr);

} while (xr.MoveToNextAttribute());
			}
			var res = new DataSomeValuesFrom();
			if (xr.MoveToAttribute("base", ""))
				res.@base = xr.ReadContentAsString();
			if (xr.MoveToAttribute("lang", ""))
				res.lang = xr.ReadContentAsString();
			if (xr.MoveToAttribute("space", ""))
				res.space = xr.ReadContentAsString();
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				int roundElem = xr.Depth;
				xr.Read();
				xr.ObjectParsingStart(res);
				var tmp = new BindingList<DataPropertyExpression_group>();
				// Property expressions must all come first; for example, two of them followed by a
				// DataRange give a two-item list and a set range, while a DataRange placed before
				// them leaves the list empty.
				while (DataPropertyExpression_group.CanDeserialize(xr, "DataPropertyExpression", "http://www.w3.org/2002/07/owl#"))
				{
					tmp.Add(DataPropertyExpression_group.Deserialize(xr));
				}
				res.owl_DataPropertyExpression = tmp;
				// Only one data range is read; a second one stays as the current node and fails
				// the end-tag check below.
				if (DataRange_group.CanDeserialize(xr, "DataRange", "http://www.w3.org/2002/07/owl#"))
					res.owl_DataRange = DataRange_group.Deserialize(xr); 
				if (XmlNodeType.EndElement != xr.NodeType)
					throw new UnexpectedNodeException(xr);
			}
			else
				xr.ObjectParsingStart(res);
			xr.ObjectParsingEnd(res);
			xr.Read();
			return res;
		}
		public static DataSomeValuesFrom Deserialize(Stream sr)
		{
			// Whitespace and comments are skipped so the child checks see only elements; with a
			// null resolver and DTDs ignored, no external entity or DTD is loaded.
			var xr = XmlReaderEx.Create(sr, new XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore }, null);
			try
			{
				// Skips the XML declaration and other non-content nodes to land on the root
				// element.
				xr.MoveToContent();
				DataSomeValuesFrom res = null;
				try
				{ res = Deserialize(xr); }

				catch (Exception ex) 
				{ throw ParsingException.ReThrow(ex, xr); }

				// After the root is consumed, the reader must be at end of input; any node left
				// after the root causes this error.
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
		public static DataSomeValuesFrom Deserialize(string s)
		{
			// The string is encoded as UTF-8 bytes, wrapped in a memory stream and parsed like a
			// file.
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		public static DataSomeValuesFrom DeserializeFromFile(string path)
		{
			using (var fs = File.OpenRead(path))
				return Deserialize(fs);
		}
		public static async Task<DataSomeValuesFrom> DeserializeFromFileAsync(string path)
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
		public DataSomeValuesFrom CopyTo(DataSomeValuesFrom dest)
		{
			dest.@base = this.@base;
			dest.lang = this.lang;
			dest.space = this.space;
			if (this.owl_DataPropertyExpression != null)
				dest.owl_DataPropertyExpression = LinqUtil.ToBindingList(this.owl_DataPropertyExpression.Select(DataPropertyExpression_group1));
			// The single range is copied into a new group; a null source range leaves dest's range
			// as it was.
			if (this.owl_DataRange != null)
				dest.owl_DataRange = (this.owl_DataRange.CopyTo(new DataRange_group()));
			return dest;
		}
	}
}
