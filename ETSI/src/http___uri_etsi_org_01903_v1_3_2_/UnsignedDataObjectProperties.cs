/*
 * Three classes bind named XML elements to their base types. Writing wraps the base type's content
 * in the element's start and end tags. Reading checks the reader's current node, fills a new
 * object from its attributes and known children, skips any other content up to the end tag, and
 * leaves the reader past the element. Node mismatches and parse failures go to xr.AddException,
 * and the stream overload calls ThrowExceptionsIfAny once the whole read is done. The string, file
 * and async file overloads all pass through that stream overload. ToNode reuses a node already
 * recorded in the mapping context for the same object before falling back to the base mapping.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;
using XmlDSig.http___www_w3_org_2000_09_xmldsig_;
using MappingContextBase = obvaRel.Util.MappingContextBase;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
namespace ETSI.http___uri_etsi_org_01903_v1_3_2_
{
	[obvaRel.Util.Field(NodeUri = "http://uri.etsi.org/01903/v1.3.2#:UnsignedDataObjectProperties", XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
	public class UnsignedDataObjectProperties : UnsignedDataObjectPropertiesType
	{
		/// <summary>
		/// Only the element's content is written here; the enclosing UnsignedDataObjectProperties
		/// tags come from SerializeAsElement.
		/// </summary>
		public override void Serialize( XmlWriter xw)
		{
			base.Serialize( xw);
		}
		public override void SerializeAsElement( XmlWriter xw)
		{
			xw.WriteStartElement( "UnsignedDataObjectProperties", "http://uri.etsi.org/01903/v1.3.2#");
			Serialize( xw);
			xw.WriteEndElement();
		}
		public static UnsignedDataObjectProperties Deserialize( XmlReaderEx xr)
		{
			// A wrong node does not stop this method: the mismatch is recorded and an object is
			// still built from whatever node the reader is on.
			if (! CanDeserialize( xr, "UnsignedDataObjectProperties", "http://uri.etsi.org/01903/v1.3.2#")) xr.AddException( new UnexpectedNodeException( "'http://uri.etsi.org/01903/v1.3.2#:UnsignedDataObjectProperties'", xr){XsdPath="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", XsdLineNr=203});
			UnsignedDataObjectProperties o = new UnsignedDataObjectProperties();
			// Id is looked up with an empty namespace; Try ties any read failure to the given
			// schema location instead of letting it escape.
			if (xr.MoveToAttribute( "Id", "")) xr.Try(()=>o.Id = xr.ReadContentAsString(), "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", 208);
			// The reader returns from the attribute to the element, so IsEmptyElement and Depth
			// below describe the element itself.
			xr.MoveToElement();
			if (! xr.IsEmptyElement)
			{
				// The start tag's depth is kept because the matching end tag has the same depth,
				// which is where the skip loop below stops.
				int d = xr.Depth;
				xr.ObjectParsingStart( o);
				xr.Read();
				BindingList< AnyType> l = new BindingList< AnyType>();
				// Consecutive UnsignedDataObjectProperty children are each read as AnyType, and
				// the loop ends at the first node that is not one. With no such children the
				// property still gets an empty list, not null.
				while (AnyType.CanDeserialize( xr, "UnsignedDataObjectProperty", "http://uri.etsi.org/01903/v1.3.2#"))
				{
					l.Add( AnyType.Deserialize( xr));
				}
				o.UnsignedDataObjectProperty = l;
				// Unrecognised content is skipped until the reader is back at depth d, that is, on
				// the end tag. If it is already on an end element, nothing is skipped.
				if ( xr.NodeType != XmlNodeType.EndElement) while ( xr.Read() && xr.Depth != d) ;
			}
			else xr.ObjectParsingStart( o);
			// This Read steps past the end tag or the empty element, leaving the reader on the
			// node after it for the caller.
			xr.Read();
			xr.ObjectParsingEnd( o);
			return o;
		}
		public static new UnsignedDataObjectProperties Deserialize( System.IO.Stream sr, string path = null)
		{
			using (XmlReaderEx xr = XmlReaderEx.Create( sr, null, path))
			{
				UnsignedDataObjectProperties o = null;
				try
				{
					o = Deserialize( xr);
					// The root element must be the whole document, so anything after it is
					// reported as not fully parsed.
					if (! xr.EOF) xr.AddException( new NotFullyParsedException( "XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					// Thrown exceptions join the recorded ones, so ThrowExceptionsIfAny reports
					// everything together. When nothing was recorded, o is returned.
					xr.AddException( ex);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		public static new UnsignedDataObjectProperties Deserialize( string s)
		{
			// The string is encoded as UTF-8 bytes, and the reader parses those bytes from memory.
			return Deserialize( new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
		}
		public static new UnsignedDataObjectProperties DeserializeFromFile( string path)
		{
			using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
			{
				return Deserialize( fs, null);
			}
		}
		public static async System.Threading.Tasks.Task< UnsignedDataObjectProperties> DeserializeFromFileAsync(string path)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
			{
				// The file is copied whole into memory and closed before parsing. The memory
				// stream is rewound so the synchronous parse starts at byte 0.
				using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) await fs.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize( ms, null);
			}
		}
		public static new bool CanDeserialize( XmlReaderEx xr, string localName, string ns)
		{
			// This matches only an element start with exactly this local name and namespace;
			// attributes, text and end tags never match.
			return (xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == XmlNodeType.Element);
		}
		/// <summary>
		/// __Parent is excluded from XML serialisation and from database mapping.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		[obvaRel.Util.Field( Required=true, Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:UnsignedDataObjectProperties:__Parent")]
		public new object __Parent { get; set; }
		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			// A missing context or node is created here, so a call with no arguments builds a
			// fresh node named after the element.
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node { Name = "UnsignedDataObjectProperties"};
			obvaRel.Xsd.Node o;
			// If ctx already holds a node for this same object, its children are copied into _n
			// and the base mapping is not run again.
			if (ctx.TryGetNode(this, out o))
			{
				_n.AddChildrenFromTypeNode( o);
				return _n;
			}
			return base.ToNode( _n, ctx);
		}
	}
}
namespace ETSI.http___uri_etsi_org_01903_v1_3_2_
{
	[obvaRel.Util.Field(NodeUri = "http://uri.etsi.org/01903/v1.3.2#:QualifyingPropertiesReference", XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
	public class QualifyingPropertiesReference : QualifyingPropertiesReferenceType
	{
		/// <summary>
		/// Only the content is written; SerializeAsElement supplies the
		/// QualifyingPropertiesReference tags.
		/// </summary>
		public override void Serialize( XmlWriter xw)
		{
			base.Serialize( xw);
		}
		public override void SerializeAsElement( XmlWriter xw)
		{
			xw.WriteStartElement( "QualifyingPropertiesReference", "http://uri.etsi.org/01903/v1.3.2#");
			Serialize( xw);
			xw.WriteEndElement();
		}
		public static QualifyingPropertiesReference Deserialize( XmlReaderEx xr)
		{
			if (! CanDeserialize( xr, "QualifyingPropertiesReference", "http://uri.etsi.org/01903/v1.3.2#")) xr.AddException( new UnexpectedNodeException( "'http://uri.etsi.org/01903/v1.3.2#:QualifyingPropertiesReference'", xr){XsdPath="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", XsdLineNr=212});
			QualifyingPropertiesReference o = new QualifyingPropertiesReference();
			// URI and Id are each read only when present. MoveToAttribute finds them by name, so
			// their order in the source does not matter.
			if (xr.MoveToAttribute( "URI", "")) xr.Try(()=>o.URI = xr.ReadContentAsString(), "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", 214);
			if (xr.MoveToAttribute( "Id", "")) xr.Try(()=>o.Id = xr.ReadContentAsString(), "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", 215);
			xr.MoveToElement();
			if (! xr.IsEmptyElement)
			{
				int d = xr.Depth;
				xr.ObjectParsingStart( o);
				xr.Read();
				// No child elements are read. For <QualifyingPropertiesReference
				// URI="#x"><a/></QualifyingPropertiesReference> at depth 1, Read lands on <a/> at
				// depth 2, the loop reads on to the end tag at depth 1 and stops, and the Read
				// below moves past it.
				if ( xr.NodeType != XmlNodeType.EndElement) while ( xr.Read() && xr.Depth != d) ;
			}
			else xr.ObjectParsingStart( o);
			xr.Read();
			xr.ObjectParsingEnd( o);
			return o;
		}
		public static new QualifyingPropertiesReference Deserialize( System.IO.Stream sr, string path = null)
		{
			using (XmlReaderEx xr = XmlReaderEx.Create( sr, null, path))
			{
				QualifyingPropertiesReference o = null;
				try
				{
					o = Deserialize( xr);
					if (! xr.EOF) xr.AddException( new NotFullyParsedException( "XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					xr.AddException( ex);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		public static new QualifyingPropertiesReference Deserialize( string s)
		{
			return Deserialize( new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
		}
		public static new QualifyingPropertiesReference DeserializeFromFile( string path)
		{
			using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
			{
				return Deserialize( fs, null);
			}
		}
		public static async System.Threading.Tasks.Task< QualifyingPropertiesReference> DeserializeFromFileAsync(string path)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
			{
				using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) await fs.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize( ms, null);
			}
		}
		public static new bool CanDeserialize( XmlReaderEx xr, string localName, string ns)
		{
			return (xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == XmlNodeType.Element);
		}
		[NotMapped]
		[obvaRel.Util.Field( Required=true, Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:QualifyingPropertiesReference:__Parent")]
		[XmlIgnore]
		public new object __Parent { get; set; }
		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node { Name = "QualifyingPropertiesReference"};
			obvaRel.Xsd.Node o;
			if (ctx.TryGetNode(this, out o))
			{
				_n.AddChildrenFromTypeNode( o);
				return _n;
			}
			return base.ToNode( _n, ctx);
		}
	}
}
namespace ETSI.http___uri_etsi_org_01903_v1_3_2_
{
	[obvaRel.Util.Field(NodeUri = "http://uri.etsi.org/01903/v1.3.2#:SPUserNotice", XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
	public class SPUserNotice : SPUserNoticeType
	{
		public override void Serialize( XmlWriter xw)
		{
			base.Serialize( xw);
		}
		public override void SerializeAsElement( XmlWriter xw)
		{
			xw.WriteStartElement( "SPUserNotice", "http://uri.etsi.org/01903/v1.3.2#");
			Serialize( xw);
			xw.WriteEndElement();
		}
		public static SPUserNotice Deserialize( XmlReaderEx xr)
		{
			if (! CanDeserialize( xr, "SPUserNotice", "http://uri.etsi.org/01903/v1.3.2#")) xr.AddException( new UnexpectedNodeException( "'http://uri.etsi.org/01903/v1.3.2#:SPUserNotice'", xr){XsdPath="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", XsdLineNr=265});
			SPUserNotice o = new SPUserNotice();
			// No attributes are read, so the reader is still on the element and IsEmptyElement
			// applies to it directly.
			if (! xr.IsEmptyElement)
			{
				int d = xr.Depth;
				xr.ObjectParsingStart( o);
				xr.Read();
				// NoticeRef is optional and is checked only before ExplicitText. If it is absent,
				// NoticeRef keeps its default.
				if (NoticeReferenceType.CanDeserialize( xr, "NoticeRef", "http://uri.etsi.org/01903/v1.3.2#")) o.NoticeRef = NoticeReferenceType.Deserialize( xr);
				// ExplicitText is read only when present and not marked nil through SkipNill.
				// ReadElementContentAsString consumes the whole element, leaving the reader on the
				// next node.
				if (xr.IsElement( "ExplicitText", "http://uri.etsi.org/01903/v1.3.2#") && !xr.SkipNill()) xr.Try(()=>o.ExplicitText = xr.ReadElementContentAsString(), "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", 269);
				// Content after the known children, or children in another order, is skipped up to
				// the end tag at depth d.
				if ( xr.NodeType != XmlNodeType.EndElement) while ( xr.Read() && xr.Depth != d) ;
			}
			else xr.ObjectParsingStart( o);
			xr.Read();
			xr.ObjectParsingEnd( o);
			return o;
		}
		public static new SPUserNotice Deserialize( System.IO.Stream sr, string path = null)
		{
			using (XmlReaderEx xr = XmlReaderEx.Create( sr, null, path))
			{
				SPUserNotice o = null;
				try
				{
					o = Deserialize( xr);
					// Content left after the SPUserNotice root is reported rather than silently
					// ignored.
					if (! xr.EOF) xr.AddException( new NotFullyParsedException( "XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					xr.AddException( ex);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		public static new SPUserNotice Deserialize( string s)
		{
			return Deserialize( new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
		}
		public static new SPUserNotice DeserializeFromFile( string path)
		{
			using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
			{
				return Deserialize( fs, null);
			}
		}
		public static async System.Threading.Tasks.Task< SPUserNotice> DeserializeFromFileAsync(string path)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
			{
				// The file is read fully into memory and closed before the parse begins on the
				// rewound copy.
				using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) await fs.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize( ms, null);
			}
		}
		public static new bool CanDeserialize( XmlReaderEx xr, string localName, string ns)
		{
			return (xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == XmlNodeType.Element);
		}
		[NotMapped]
		[XmlIgnore]
		[obvaRel.Util.Field( Required=true, Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:SPUserNotice:__Parent")]
		public new object __Parent { get; set; }
		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			// A missing context or node is created, so a call with no arguments builds a fresh
			// tree rooted at an SPUserNotice node.
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node { Name = "SPUserNotice"};
			obvaRel.Xsd.Node o;
			// When this object was already mapped in ctx, its recorded children are reused instead
			// of mapping it again through the base.
			if (ctx.TryGetNode(this, out o))
			{
				_n.AddChildrenFromTypeNode( o);
				return _n;
			}
			return base.ToNode( _n, ctx);
		}
	}
}
