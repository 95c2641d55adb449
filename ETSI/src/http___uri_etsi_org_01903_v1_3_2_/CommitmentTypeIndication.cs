/*
 * Reads and writes the XAdES CommitmentTypeIndication element in the ETSI v1.3.2 namespace,
 * reusing the content logic of its base type. Writing wraps the base content in this element's
 * start and end tags. Reading checks that the reader is on the right start element, then fills up
 * to three optional children in schema order. Those children are CommitmentTypeId, a choice group
 * and CommitmentTypeQualifiers. The stream, string and file entry points all end in the
 * reader-based Deserialize, which records errors on the reader so they can be thrown together
 * afterwards.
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

	[Field(NodeUri = "http://uri.etsi.org/01903/v1.3.2#:CommitmentTypeIndication", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
	public class CommitmentTypeIndication: CommitmentTypeIndicationType, INativeSerializable
	{
		public override void Serialize(XmlWriter xw) 
		{
			base.Serialize(xw);
			// base[CommitmentTypeIndicationType]
		}

		public override void SerializeAsElement(XmlWriter xw) 
		{
			// Serialize writes only the content, so this start/end pair is what turns it into a
			// standalone element, and the Serialize call must stay between the two.
			xw.WriteStartElement("CommitmentTypeIndication", "http://uri.etsi.org/01903/v1.3.2#");
			Serialize(xw);
			xw.WriteEndElement(); // CommitmentTypeIndication
		}

		public static CommitmentTypeIndication Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
			// A wrong node is only recorded, not thrown, so an object is still built and returned,
			// and the error surfaces later through ThrowExceptionsIfAny.
			if (!CanDeserialize(xr, "CommitmentTypeIndication", "http://uri.etsi.org/01903/v1.3.2#")) xr.AddException(new UnexpectedNodeException("'http://uri.etsi.org/01903/v1.3.2#:CommitmentTypeIndication'", xr) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr = 305 });
			CommitmentTypeIndication o = new CommitmentTypeIndication();
			// An empty element such as <CommitmentTypeIndication/> has no children to read, so
			// only ObjectParsingStart runs and the single Read below steps past it.
			if (!xr.IsEmptyElement) {
				// depth keeps the element's own level so the skip loop below can find its matching
				// end tag.
				int depth = xr.Depth; xr.ObjectParsingStart(o); xr.Read(); // CommitmentTypeIndication
				// Each check looks only at the current node, so a child that appears out of order
				// is not taken here and is passed over by the skip loop instead.
				if (ObjectIdentifierType.CanDeserialize(xr, "CommitmentTypeId", "http://uri.etsi.org/01903/v1.3.2#")) o.CommitmentTypeId = ObjectIdentifierType.Deserialize(xr);
				if (__choiceType_0.CanDeserialize(xr, null, null)) o._choice_0 = __choiceType_0.Deserialize(xr);
				if (CommitmentTypeQualifiersListType.CanDeserialize(xr, "CommitmentTypeQualifiers", "http://uri.etsi.org/01903/v1.3.2#")) o.CommitmentTypeQualifiers = CommitmentTypeQualifiersListType.Deserialize(xr);
				// Unknown or out-of-order nodes are read past until the reader is back at the
				// element's depth, which is its end tag.
				if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != depth);
			} else xr.ObjectParsingStart(o);
			// Consumes the end tag (or the empty element), leaving the reader on whatever follows.
			xr.Read(); // CommitmentTypeIndication
			xr.ObjectParsingEnd(o);

			return o;
		}
	
		public static CommitmentTypeIndication Deserialize(Stream sr, string path = null)
		{
			using (XmlReaderEx xr = XmlReaderEx.Create(sr, path: path)) {
				CommitmentTypeIndication o = null;
				try {
					o = Deserialize(xr);
					// Anything left after the root element, even a second element, is reported as
					// not fully parsed.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch(Exception ex) {
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
	
		public static CommitmentTypeIndication Deserialize(string s)
		{
			return Deserialize(new MemoryStream(UTF8Encoding.UTF8.GetBytes(s)));
		}
		
		public static CommitmentTypeIndication DeserializeFromFile(string path)
		{
			using (Stream sr = File.OpenRead(path))
				return Deserialize(sr);
		}
		
		public static async Task<CommitmentTypeIndication> DeserializeFromFileAsync(string path)
		{
			// Only the file read is asynchronous: the whole file is buffered in memory, then
			// rewound and parsed synchronously.
			using (MemoryStream ms = new MemoryStream()) {
				using (Stream sr = File.OpenRead(path))
					await sr.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// A text or attribute node with a matching name fails because the node type must also
			// be Element.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
	
		/// <summary>
		/// Holds the owning object and is excluded from XML serialization and data mapping; the
		/// reading and writing methods above leave it untouched.
		/// </summary>
		[XmlIgnore]
		[Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:CommitmentTypeIndication:__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public object __Parent { get; set; }

		public override Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "CommitmentTypeIndication" };
			Node o;
			// When the context already holds a node for this instance, its children are copied
			// onto _n instead of mapping this object again.
			if (ctx.TryGetNode(this, out o)) { _n.AddChildrenFromTypeNode(o); return _n; }
			return base.ToNode(_n, ctx);
		}
	}
} // ETSI.http___uri_etsi_org_01903_v1_3_2_
