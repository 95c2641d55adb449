/*
 * Reads and writes the XAdES UnsignedSignatureProperties element in the ETSI v1.3.2 namespace,
 * with the content handled by its base type. Reading takes the optional Id attribute, then
 * collects any number of choice-group children, in whatever order they appear, into a list.
 * Stream, string and file overloads all reach the reader-based Deserialize. Errors found along the
 * way are kept on the reader and thrown together at the end.
 */
namespace ETSI.http___uri_etsi_org_01903_v1_3_2_
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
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

	[Field(NodeUri = "http://uri.etsi.org/01903/v1.3.2#:UnsignedSignatureProperties", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
	public class UnsignedSignatureProperties: UnsignedSignaturePropertiesType, INativeSerializable
	{
		public override void Serialize(XmlWriter xw) 
		{
			base.Serialize(xw);
			// base[UnsignedSignaturePropertiesType]
		}

		public override void SerializeAsElement(XmlWriter xw) 
		{
			// Serialize writes only content, so this call pair adds the element tags around it.
			xw.WriteStartElement("UnsignedSignatureProperties", "http://uri.etsi.org/01903/v1.3.2#");
			Serialize(xw);
			xw.WriteEndElement(); // UnsignedSignatureProperties
		}

		public static UnsignedSignatureProperties Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
			// Recorded, not thrown: the object is still built and the error appears when the
			// reader's exceptions are thrown.
			if (!CanDeserialize(xr, "UnsignedSignatureProperties", "http://uri.etsi.org/01903/v1.3.2#")) xr.AddException(new UnexpectedNodeException("'http://uri.etsi.org/01903/v1.3.2#:UnsignedSignatureProperties'", xr) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr = 181 });
			UnsignedSignatureProperties o = new UnsignedSignatureProperties();
			// The unqualified Id attribute is read inside Try, so a bad value is logged with its
			// schema location and parsing continues.
			if (xr.MoveToAttribute("Id", "")) xr.Try(() => o.Id = xr.ReadContentAsString(), @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 199);
			// Moves back from the attribute so the emptiness and depth checks below see the
			// element.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				int depth = xr.Depth; xr.ObjectParsingStart(o); xr.Read(); // UnsignedSignatureProperties
				// A non-empty element always gets a list, empty when no child matches; for an
				// empty element _choice_0 is left as the constructor set it.
				var _t = new BindingList<__choiceType_0>();
				// Stops at the first node that fits no choice alternative, such as the end tag or
				// an unknown element, which the skip loop then handles.
				while (__choiceType_0.CanDeserialize(xr))
					_t.Add(__choiceType_0.Deserialize(xr));
				o._choice_0 = _t;
				// Reads past any unrecognised remainder until the reader is back at this element's
				// depth.
				if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != depth);
			} else xr.ObjectParsingStart(o);
			// Consumes the end tag or the empty element.
			xr.Read(); // UnsignedSignatureProperties
			xr.ObjectParsingEnd(o);

			return o;
		}
	
		public static UnsignedSignatureProperties Deserialize(Stream sr, string path = null)
		{
			using (XmlReaderEx xr = XmlReaderEx.Create(sr, path: path)) {
				UnsignedSignatureProperties o = null;
				try {
					o = Deserialize(xr);
					// Trailing content after the root element is reported as not fully parsed.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch(Exception ex) {
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
	
		public static UnsignedSignatureProperties Deserialize(string s)
		{
			return Deserialize(new MemoryStream(UTF8Encoding.UTF8.GetBytes(s)));
		}
		
		public static UnsignedSignatureProperties DeserializeFromFile(string path)
		{
			using (Stream sr = File.OpenRead(path))
				return Deserialize(sr);
		}
		
		public static async Task<UnsignedSignatureProperties> DeserializeFromFileAsync(string path)
		{
			// The file is buffered asynchronously, rewound and then parsed synchronously.
			using (MemoryStream ms = new MemoryStream()) {
				using (Stream sr = File.OpenRead(path))
					await sr.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// The node must be an element with exactly this name and namespace.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
	
		/// <summary>
		/// Owner reference, excluded from XML and data mapping and not touched by the parsing here.
		/// </summary>
		[XmlIgnore]
		[Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:UnsignedSignatureProperties:__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public object __Parent { get; set; }

		public override Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "UnsignedSignatureProperties" };
			Node o;
			// An instance the context has already mapped is reused by copying that node's children
			// onto _n.
			if (ctx.TryGetNode(this, out o)) { _n.AddChildrenFromTypeNode(o); return _n; }
			return base.ToNode(_n, ctx);
		}
	}
} // ETSI.http___uri_etsi_org_01903_v1_3_2_
