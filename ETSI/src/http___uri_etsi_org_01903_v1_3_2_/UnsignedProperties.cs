/*
 * Reads and writes the XAdES UnsignedProperties element in the ETSI v1.3.2 namespace on top of its
 * base type's content logic. Reading first takes the optional Id attribute. It then looks for
 * UnsignedSignatureProperties followed by UnsignedDataObjectProperties, each optional and only
 * accepted in that order. Stream, string and file entry points funnel into the reader-based
 * Deserialize, whose errors collect on the reader and are thrown together once parsing ends.
 */
namespace ETSI.http___uri_etsi_org_01903_v1_3_2_
{
	using System;
	using System.Collections.Generic;
	using System.Data.SqlTypes;
	using System.Diagnostics;
	using System.IO;
	using System.Numerics;
	using System.Runtime.InteropServices;
	using System.Text;
	using System.Threading.Tasks;
	using System.Xml;
	using System.Xml.Serialization;
	using obvaRel.Util;
	using obvaRel.Xsd;

	using dic = System.Collections.Generic.Dictionary<string, object>;
	using vec = System.Collections.Generic.List<object>;
	using uri = System.String;
	using hex = System.Int32;
	using ctx = obvaRel.Xsd.XmlWriterEx;
	using dummy = System.Int32;

	[Field(NodeUri = "http://uri.etsi.org/01903/v1.3.2#:UnsignedProperties", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
	public class UnsignedProperties: UnsignedPropertiesType, INativeSerializable
	{
		public override void Serialize(XmlWriter xw) 
		{
			base.Serialize(xw);
			// base[UnsignedPropertiesType]
		}

		public override void SerializeAsElement(XmlWriter xw) 
		{
			// The base Serialize emits only attributes and content, so this wrapper supplies the
			// element name and namespace around it.
			xw.WriteStartElement("UnsignedProperties", "http://uri.etsi.org/01903/v1.3.2#");
			Serialize(xw);
			xw.WriteEndElement(); // UnsignedProperties
		}

		public static UnsignedProperties Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
			// A mismatch is recorded rather than thrown, so parsing goes on and the caller sees it
			// through ThrowExceptionsIfAny.
			if (!CanDeserialize(xr, "UnsignedProperties", "http://uri.etsi.org/01903/v1.3.2#")) xr.AddException(new UnexpectedNodeException("'http://uri.etsi.org/01903/v1.3.2#:UnsignedProperties'", xr) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr = 146 });
			UnsignedProperties o = new UnsignedProperties();
			// The Id attribute is looked up with no namespace; a failure while reading its value
			// is caught by Try and logged with its schema location instead of stopping the parse.
			if (xr.MoveToAttribute("Id", "")) xr.Try(() => o.Id = xr.ReadContentAsString(), @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 152);
			// Returns the reader from the attribute to the element so IsEmptyElement and Depth
			// below describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// depth marks this element's level for the skip loop that finds its end tag.
				int depth = xr.Depth; xr.ObjectParsingStart(o); xr.Read(); // UnsignedProperties
				// If UnsignedDataObjectProperties comes first, the first check fails and the
				// second one takes it, but a later UnsignedSignatureProperties is then skipped.
				if (UnsignedSignaturePropertiesType.CanDeserialize(xr, "UnsignedSignatureProperties", "http://uri.etsi.org/01903/v1.3.2#")) o.UnsignedSignatureProperties = UnsignedSignaturePropertiesType.Deserialize(xr);
				if (UnsignedDataObjectPropertiesType.CanDeserialize(xr, "UnsignedDataObjectProperties", "http://uri.etsi.org/01903/v1.3.2#")) o.UnsignedDataObjectProperties = UnsignedDataObjectPropertiesType.Deserialize(xr);
				// Remaining unknown children are read past until the reader returns to this
				// element's depth.
				if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != depth);
			} else xr.ObjectParsingStart(o);
			// Steps past the end tag, or past the empty element, onto the next node.
			xr.Read(); // UnsignedProperties
			xr.ObjectParsingEnd(o);

			return o;
		}
	
		public static UnsignedProperties Deserialize(Stream sr, string path = null)
		{
			using (XmlReaderEx xr = XmlReaderEx.Create(sr, path: path)) {
				UnsignedProperties o = null;
				try {
					o = Deserialize(xr);
					// Content after the root element counts as a parse error.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch(Exception ex) {
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
	
		public static UnsignedProperties Deserialize(string s)
		{
			return Deserialize(new MemoryStream(UTF8Encoding.UTF8.GetBytes(s)));
		}
		
		public static UnsignedProperties DeserializeFromFile(string path)
		{
			using (Stream sr = File.OpenRead(path))
				return Deserialize(sr);
		}
		
		public static async Task<UnsignedProperties> DeserializeFromFileAsync(string path)
		{
			// The file is copied asynchronously into memory, rewound to position 0 and then parsed
			// synchronously.
			using (MemoryStream ms = new MemoryStream()) {
				using (Stream sr = File.OpenRead(path))
					await sr.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// Name, namespace and node type must all match; a match on the end tag fails because
			// only Element is accepted.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
	
		/// <summary>
		/// Back-reference to the owning object, kept out of XML and data mapping; parsing and
		/// writing here never set it.
		/// </summary>
		[XmlIgnore]
		[Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:UnsignedProperties:__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public object __Parent { get; set; }

		public override Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "UnsignedProperties" };
			Node o;
			// A node already mapped for this instance in the context is reused by copying its
			// children, so the object is not mapped a second time.
			if (ctx.TryGetNode(this, out o)) { _n.AddChildrenFromTypeNode(o); return _n; }
			return base.ToNode(_n, ctx);
		}
	}
} // ETSI.http___uri_etsi_org_01903_v1_3_2_
