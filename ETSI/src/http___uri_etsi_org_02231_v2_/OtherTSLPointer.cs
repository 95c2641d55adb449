/*
 * Reads and writes the OtherTSLPointer element of the 02231 v2 namespace on top of
 * OtherTSLPointerType. The reader-based Deserialize does the parsing: it checks the current node,
 * reads up to three optional children in a fixed order, skips any other children, and leaves the
 * reader past the end tag. The stream, string and file overloads all feed an XmlReaderEx into that
 * method; the reader collects errors and raises them together. ToNode reuses a node the mapping
 * context already holds before it falls back to the base mapping.
 */
using System;
using System.Xml;
using obvaRel.Xsd;
using System.Threading.Tasks;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Util;
namespace ETSI.http___uri_etsi_org_02231_v2_
{
	[FieldAttribute(NodeUri="http://uri.etsi.org/02231/v2#:OtherTSLPointer", XsdFile=
	 @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
	public class OtherTSLPointer : OtherTSLPointerType, INativeSerializable
	{
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}
		
		/// <summary>
		/// Serialize writes only the content. This method wraps that content in an OtherTSLPointer
		/// start tag and end tag.
		/// </summary>
		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("OtherTSLPointer", "http://uri.etsi.org/02231/v2#");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Converts XML into instance of the class.
		/// </summary>
		public static new OtherTSLPointer Deserialize(XmlReaderEx xr)
		{
			// A wrong node is recorded on the reader and not thrown, so parsing still goes on.
			if (!CanDeserialize(xr, "OtherTSLPointer", "http://uri.etsi.org/02231/v2#"))
			{
				xr.AddException(new UnexpectedNodeException("'http://uri.etsi.org/02231/v2#:OtherTSLPointer'"
				 , xr){XsdPath=@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", 
				XsdLineNr=271}
				 );
			}
			
			var o = new OtherTSLPointer();
			// An empty element such as <OtherTSLPointer/> has no children and no end tag, so only
			// the else branch runs before the shared Read below.
			if (!xr.IsEmptyElement)
			{
				// This is the depth of the start tag. The skip loop reads until the reader is back
				// at this depth, which is the matching end tag.
				var curDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// Each child is optional and is tried in schema order. If the first child is
				// TSLLocation, this check fails and parsing moves on. A child that appears out of
				// order is not stored and falls to the skip loop.
				if (ETSI.http___uri_etsi_org_02231_v2_.ServiceDigitalIdentities.CanDeserialize(xr, "ServiceDigitalIdentities", "http://uri.etsi.org/02231/v2#"))
				{
					o.ServiceDigitalIdentities = ETSI.http___uri_etsi_org_02231_v2_.ServiceDigitalIdentities.Deserialize(xr);
				}
				// ReadElementContentAsString consumes the whole element, so the reader is already
				// on the next node for the AdditionalInformation check.
				if (xr.IsElement("TSLLocation", "http://uri.etsi.org/02231/v2#") && !xr.SkipNill()) xr.Try(() => o.TSLLocation = xr.ReadElementContentAsString(), @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", 277);
				if (ETSI.http___uri_etsi_org_02231_v2_.AdditionalInformation.CanDeserialize(xr, "AdditionalInformation", "http://uri.etsi.org/02231/v2#"))
				{
					o.AdditionalInformation = ETSI.http___uri_etsi_org_02231_v2_.AdditionalInformation.Deserialize(xr);
				}
				// If the reader is not yet on the end tag, children were left unread. They are
				// passed over without being stored.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					while (xr.Read() && xr.Depth != curDepth) { }
				}
			}
			else xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the empty element, so a parent's loop sees the next
			// sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// Converts XML into instance of the class.
		/// </summary>
		public new static OtherTSLPointer Deserialize(System.IO.Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				OtherTSLPointer o = null;
				try
				{
					o = OtherTSLPointer.Deserialize(xr);
					// Content left after the root element is reported and not silently ignored.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					// A thrown error joins the recorded ones, so ThrowExceptionsIfAny raises them
					// all at once.
					xr.AddException(ex);
				}
				
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		
		/// <summary>
		/// Converts XML into instance of the class.
		/// </summary>
		public new static OtherTSLPointer Deserialize(string s)
		{
			return OtherTSLPointer.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		
		/// <summary>
		/// Converts XML into instance of the class.
		/// </summary>
		public new static OtherTSLPointer DeserializeFromFile(string path)
		{
			using (var sr = System.IO.File.OpenRead(path))
			{
				return OtherTSLPointer.Deserialize(sr, null);
			}
		}
		
		/// <summary>
		/// Converts XML into instance of the class.
		/// </summary>
		public new async static Task<OtherTSLPointer> DeserializeFromFileAsync(string path)
		{
			// The file is copied into memory asynchronously and then parsed synchronously.
			// Position must be reset to 0 or the reader would start at the end of the buffer.
			using (var ms = new System.IO.MemoryStream())
			{
				using (var fs = System.IO.File.OpenRead(path))
				{
					await fs.CopyToAsync(ms);
				}
				
				ms.Position = 0;
				var o = OtherTSLPointer.Deserialize(ms);
				return o;
			}
		}
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// An end tag with the same name fails the NodeType test, so only a start of the
			// element matches.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		/// <summary>
		/// XmlIgnore keeps this value out of XmlSerializer output, and NotMapped keeps it out of
		/// entity mapping.
		/// </summary>
		private object __Parent_;
		[NotMapped]
		[XmlIgnore()]
		[Field(Required=true, Optional=false, NodeUri="http://uri.etsi.org/02231/v2#:OtherTSLPointer:__Parent")]
		public object __Parent
		{
			get
			{
				return __Parent_;
			}
			set
			{
				__Parent_ = value;
			}
		}
		
		public override Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "OtherTSLPointer" };
			Node _tn;
			// If the context already holds a node for this instance, its children are copied into
			// _n and the base mapping is not run.
			if (ctx.TryGetNode(this, out _tn))
			{
				_n.AddChildrenFromTypeNode(_tn);
				return _n;
			}
			else return base.ToNode(_n, ctx);
		}
	}
}
