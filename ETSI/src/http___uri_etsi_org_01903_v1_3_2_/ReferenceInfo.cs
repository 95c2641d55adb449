/*
 * Maps three XAdES elements (ReferenceInfo, XAdESTimeStamp and AllDataObjectsTimeStamp) to objects
 * and back. Each class writes itself by wrapping its base type's content in its own element. It
 * reads itself through a static Deserialize on an XmlReaderEx: attributes first, then child
 * elements in schema order, then any leftover content is skipped up to the closing tag. The
 * Stream, string and file overloads all lead into that reader method; errors are collected on the
 * reader and thrown together at the end. ToNode builds a tree node and reuses a node already
 * recorded in the mapping context for the same object.
 */
namespace ETSI.http___uri_etsi_org_01903_v1_3_2_ {
	using obvaRel.Util;
	using obvaRel.Xsd;
	using System;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Diagnostics;
	using System.IO;
	using System.Runtime.CompilerServices;
	using System.Text;
	using System.Threading.Tasks;
	using System.Xml;
	using System.Xml.Serialization;

	[FieldAttribute(NodeUri="http://uri.etsi.org/01903/v1.3.2#:ReferenceInfo",XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
	public class ReferenceInfo : ReferenceInfoType, INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, INotifyPropertyChanged {
		/// <summary>
		/// Writes only the base type's content with no enclosing tag; SerializeAsElement adds the
		/// ReferenceInfo element around it.
		/// </summary>
		public override void Serialize(XmlWriter xw) {
			base.Serialize(xw);
		}
		public override void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("ReferenceInfo","http://uri.etsi.org/01903/v1.3.2#");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Expects the reader on the ReferenceInfo start tag. A wrong node is recorded as an
		/// UnexpectedNodeException, but parsing still goes on from the current position. On return
		/// the reader has moved past the element's end.
		/// </summary>
		public static ReferenceInfo Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
			if(!CanDeserialize(xr,"ReferenceInfo","http://uri.etsi.org/01903/v1.3.2#")) {
				xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("'http://uri.etsi.org/01903/v1.3.2#:ReferenceInfo'",xr){XsdPath="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd",XsdLineNr=61});
			}
			var o = new ReferenceInfo();
			// Attributes are looked up with an empty namespace, so a namespace-prefixed Id or URI
			// is not picked up. Each read runs inside xr.Try, which is given the schema location
			// of the attribute.
			if(xr.MoveToAttribute("Id","")) xr.Try(delegate() {
				o.Id = xr.ReadContentAsString();
			},@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd",67);
			if(xr.MoveToAttribute("URI","")) xr.Try(delegate() {
				o.URI = xr.ReadContentAsString();
			},@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd",68);
			// Returns the reader from an attribute to the element itself, so that IsEmptyElement
			// and Depth below describe the element and not the last attribute visited.
			xr.MoveToElement();
			if(!xr.IsEmptyElement) {
				// The element's own depth is kept so that unrecognised children can later be
				// skipped until the reader comes back to this level, which is the matching end
				// tag.
				int __depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// Children are matched only in schema order, DigestMethod before DigestValue. If
				// they appear the other way round, DigestMethod is not read and the skip loop
				// below passes over it.
				if(XmlDSig.http___www_w3_org_2000_09_xmldsig_.DigestMethod.CanDeserialize(xr,"DigestMethod","http://www.w3.org/2000/09/xmldsig#")) o.DigestMethod = XmlDSig.http___www_w3_org_2000_09_xmldsig_.DigestMethod.Deserialize(xr);
				if(xr.IsElement("DigestValue","http://www.w3.org/2000/09/xmldsig#") && !xr.SkipNill()) {
					xr.Try(delegate() {
						// Convert.FromBase64String throws FormatException on text that is not
						// valid base64, for example "abc", whose length of 3 is not a multiple of
						// four.
						o.DigestValue = Convert.FromBase64String(xr.ReadElementContentAsString());
					},@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\xmldsig-core-schema.xsd",135);
				}
				// If the reader is not yet on the end tag, it reads forward until the depth equals
				// the saved depth again, which lands on this element's end tag.
				if(xr.NodeType != XmlNodeType.EndElement) {
					while(xr.Read() && xr.Depth != __depth)
					{}
				}
			} else {
				// Even an empty element is announced to ObjectParsingStart, so it is always paired
				// with the ObjectParsingEnd call below.
				xr.ObjectParsingStart(o);
			}
			// Steps past the end tag, or past the empty element, so the caller's reader sits on
			// the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		/// <summary>
		/// The optional path is passed on to the reader. Exceptions from parsing are added to the
		/// reader instead of being thrown at once. If any content follows the element, a
		/// NotFullyParsedException is added. ThrowExceptionsIfAny then reports everything gathered.
		/// </summary>
		public static ReferenceInfo Deserialize(System.IO.Stream sr, string path = null) {
			using(var xr = XmlReaderEx.Create(sr,null,path)) {
				ReferenceInfo o = null;
				try {
					o = Deserialize(xr);
					if(!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.",xr));
				} catch(Exception err) {
					xr.AddException(err);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		public static ReferenceInfo Deserialize(string s) {
			// The text is encoded as UTF-8 bytes before parsing, whatever encoding an XML
			// declaration inside the string names.
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		public static ReferenceInfo DeserializeFromFile(string path) {
			using(var f = File.OpenRead(path)) {
				return Deserialize(f);
			}
		}
		/// <summary>
		/// Only the file copy is asynchronous; the parse itself runs synchronously on the in-memory
		/// copy.
		/// </summary>
		public static async Task<ReferenceInfo> DeserializeFromFileAsync(string path) {
			using(var m = new MemoryStream()) {
				using(var f = File.OpenRead(path)) {
					await f.CopyToAsync(m);
				}
				// CopyToAsync leaves the stream positioned at its end; without rewinding, the
				// reader would find no content.
				m.Position=0;
				return ReferenceInfo.Deserialize(m);
			}
		}
		/// <summary>
		/// True only when the reader is on a start element whose local name and namespace both
		/// match exactly. Text, whitespace and end tags give false, which is what ends the child
		/// loops in the parsers.
		/// </summary>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		[NotMapped]
		[XmlIgnore()]
		[FieldAttribute(Required=true,Optional=false,NodeUri="http://uri.etsi.org/01903/v1.3.2#:ReferenceInfo:__Parent")]
		public new object __Parent {
			get {
				return _parent;
			}
			set {
				_parent = value;
			}
		}
		object _parent;
		#region "Converter Reflection code"
		/// <summary>
		/// Creates a mapping context and a node named after the element when none are passed. If
		/// the context already holds a node for this object, its children are copied into the node
		/// instead of mapping the object again. Otherwise base.ToNode fills the node.
		/// </summary>
		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null) {
			if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if(_n == null) {
				_n = new obvaRel.Xsd.Node(){Name = "ReferenceInfo"}
				;
			}
			obvaRel.Xsd.Node c;
			if(ctx.TryGetNode(this,out c)) {
				_n.AddChildrenFromTypeNode(c);
				return _n;
			}
			return base.ToNode(_n,ctx);
		}
		#endregion
	}
	/// <summary>
	/// Parsed and written the same way as AllDataObjectsTimeStamp on the shared XAdESTimeStampType
	/// base; only the element name differs.
	/// </summary>
	[FieldAttribute(NodeUri="http://uri.etsi.org/01903/v1.3.2#:XAdESTimeStamp",XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
	public class XAdESTimeStamp : XAdESTimeStampType, INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, INotifyPropertyChanged {
		public override void Serialize(XmlWriter xw) {
			base.Serialize(xw);
		}
		public override void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("XAdESTimeStamp","http://uri.etsi.org/01903/v1.3.2#");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Reads only the Id attribute, then the child sequence Include*, CanonicalizationMethod?,
		/// and a run of choice entries.
		/// </summary>
		public static XAdESTimeStamp Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
			if(!CanDeserialize(xr,"XAdESTimeStamp","http://uri.etsi.org/01903/v1.3.2#")) {
				xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("'http://uri.etsi.org/01903/v1.3.2#:XAdESTimeStamp'",xr){XsdPath="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd",XsdLineNr=86});
			}
			var o = new XAdESTimeStamp();
			if(xr.MoveToAttribute("Id","")) xr.Try(delegate() {
				o.Id = xr.ReadContentAsString();
			},@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd",98);
			xr.MoveToElement();
			if(!xr.IsEmptyElement) {
				int __depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// Collects every consecutive Include element. The list is assigned even when it is
				// empty, so Include is set whenever the element has content. For an empty element
				// this method leaves Include untouched.
				var v0 = new BindingList<Include>();
				while(ETSI.http___uri_etsi_org_01903_v1_3_2_.Include.CanDeserialize(xr,"Include","http://uri.etsi.org/01903/v1.3.2#")) {
					v0.Add(ETSI.http___uri_etsi_org_01903_v1_3_2_.Include.Deserialize(xr));
				}
				o.Include = v0;
				// Optional: read only if the next node is a CanonicalizationMethod element,
				// otherwise the property keeps its default.
				if(XmlDSig.http___www_w3_org_2000_09_xmldsig_.CanonicalizationMethod.CanDeserialize(xr,"CanonicalizationMethod","http://www.w3.org/2000/09/xmldsig#")) o.CanonicalizationMethod = XmlDSig.http___www_w3_org_2000_09_xmldsig_.CanonicalizationMethod.Deserialize(xr);
				var v4 = new BindingList<XAdESTimeStampType.__choiceType_0>();
				// Null name and namespace are passed because the choice type decides for itself
				// which elements it accepts. The loop reads as many matching entries in a row as
				// it finds.
				while(XAdESTimeStampType.__choiceType_0.CanDeserialize(xr,null,null)) {
					v4.Add(XAdESTimeStampType.__choiceType_0.Deserialize(xr));
				}
				// Assigned to the backing field directly rather than through a property.
				o._choice_0 = v4;
				if(xr.NodeType != XmlNodeType.EndElement) {
					while(xr.Read() && xr.Depth != __depth)
					{}
				}
			} else {
				xr.ObjectParsingStart(o);
			}
			// Moves past the end tag or the empty element before ObjectParsingEnd, as in
			// ReferenceInfo.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		/// <summary>
		/// Same error handling as the other stream overloads: problems are gathered on the reader
		/// and raised together by ThrowExceptionsIfAny.
		/// </summary>
		public static XAdESTimeStamp Deserialize(System.IO.Stream sr, string path = null) {
			using(var xr = XmlReaderEx.Create(sr,null,path)) {
				XAdESTimeStamp o = null;
				try {
					o = Deserialize(xr);
					if(!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.",xr));
				} catch(Exception err) {
					xr.AddException(err);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		public static XAdESTimeStamp Deserialize(string s) {
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		public static XAdESTimeStamp DeserializeFromFile(string path) {
			using(var f = File.OpenRead(path)) {
				return Deserialize(f);
			}
		}
		public static async Task<XAdESTimeStamp> DeserializeFromFileAsync(string path) {
			using(var m = new MemoryStream()) {
				using(var f = File.OpenRead(path)) {
					await f.CopyToAsync(m);
				}
				m.Position=0;
				return XAdESTimeStamp.Deserialize(m);
			}
		}
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		[NotMapped]
		[XmlIgnore()]
		[FieldAttribute(Required=true,Optional=false,NodeUri="http://uri.etsi.org/01903/v1.3.2#:XAdESTimeStamp:__Parent")]
		public new object __Parent {
			get {
				return _parent;
			}
			set {
				_parent = value;
			}
		}
		object _parent;
		#region "Converter Reflection code"
		/// <summary>
		/// Same node reuse as ReferenceInfo.ToNode; the new node is named XAdESTimeStamp.
		/// </summary>
		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null) {
			if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if(_n == null) {
				_n = new obvaRel.Xsd.Node(){Name = "XAdESTimeStamp"}
				;
			}
			obvaRel.Xsd.Node c;
			if(ctx.TryGetNode(this,out c)) {
				_n.AddChildrenFromTypeNode(c);
				return _n;
			}
			return base.ToNode(_n,ctx);
		}
		#endregion
	}
	/// <summary>
	/// Shares XAdESTimeStampType with XAdESTimeStamp, and its parsing is line for line the same
	/// apart from the element name.
	/// </summary>
	[FieldAttribute(NodeUri="http://uri.etsi.org/01903/v1.3.2#:AllDataObjectsTimeStamp",XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
	public class AllDataObjectsTimeStamp : XAdESTimeStampType, INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, INotifyPropertyChanged {
		public override void Serialize(XmlWriter xw) {
			base.Serialize(xw);
		}
		public override void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("AllDataObjectsTimeStamp","http://uri.etsi.org/01903/v1.3.2#");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// The error recorded for a wrong start node names AllDataObjectsTimeStamp, so a mismatch
		/// can be told apart from one in XAdESTimeStamp.
		/// </summary>
		public static AllDataObjectsTimeStamp Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
			if(!CanDeserialize(xr,"AllDataObjectsTimeStamp","http://uri.etsi.org/01903/v1.3.2#")) {
				xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("'http://uri.etsi.org/01903/v1.3.2#:AllDataObjectsTimeStamp'",xr){XsdPath="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd",XsdLineNr=352});
			}
			var o = new AllDataObjectsTimeStamp();
			if(xr.MoveToAttribute("Id","")) xr.Try(delegate() {
				o.Id = xr.ReadContentAsString();
			},@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd",98);
			xr.MoveToElement();
			if(!xr.IsEmptyElement) {
				int __depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// An Include that appears after CanonicalizationMethod is not matched here. The
				// skip loop below passes over it.
				var v0 = new BindingList<Include>();
				while(ETSI.http___uri_etsi_org_01903_v1_3_2_.Include.CanDeserialize(xr,"Include","http://uri.etsi.org/01903/v1.3.2#")) {
					v0.Add(ETSI.http___uri_etsi_org_01903_v1_3_2_.Include.Deserialize(xr));
				}
				o.Include = v0;
				if(XmlDSig.http___www_w3_org_2000_09_xmldsig_.CanonicalizationMethod.CanDeserialize(xr,"CanonicalizationMethod","http://www.w3.org/2000/09/xmldsig#")) o.CanonicalizationMethod = XmlDSig.http___www_w3_org_2000_09_xmldsig_.CanonicalizationMethod.Deserialize(xr);
				var v4 = new BindingList<XAdESTimeStampType.__choiceType_0>();
				while(XAdESTimeStampType.__choiceType_0.CanDeserialize(xr,null,null)) {
					v4.Add(XAdESTimeStampType.__choiceType_0.Deserialize(xr));
				}
				o._choice_0 = v4;
				// Skips any children the loops above did not match, then stops on this element's
				// end tag.
				if(xr.NodeType != XmlNodeType.EndElement) {
					while(xr.Read() && xr.Depth != __depth)
					{}
				}
			} else {
				xr.ObjectParsingStart(o);
			}
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		public static AllDataObjectsTimeStamp Deserialize(System.IO.Stream sr, string path = null) {
			using(var xr = XmlReaderEx.Create(sr,null,path)) {
				AllDataObjectsTimeStamp o = null;
				try {
					o = Deserialize(xr);
					// EOF is only reached when the element was the whole document; a trailing node
					// adds a NotFullyParsedException.
					if(!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.",xr));
				} catch(Exception err) {
					xr.AddException(err);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		public static AllDataObjectsTimeStamp Deserialize(string s) {
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		public static AllDataObjectsTimeStamp DeserializeFromFile(string path) {
			using(var f = File.OpenRead(path)) {
				return Deserialize(f);
			}
		}
		public static async Task<AllDataObjectsTimeStamp> DeserializeFromFileAsync(string path) {
			using(var m = new MemoryStream()) {
				using(var f = File.OpenRead(path)) {
					await f.CopyToAsync(m);
				}
				m.Position=0;
				return AllDataObjectsTimeStamp.Deserialize(m);
			}
		}
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		/// <summary>
		/// Hides the base __Parent with a field of its own, in the same way as the other two
		/// classes.
		/// </summary>
		[XmlIgnore()]
		[NotMapped]
		[FieldAttribute(Required=true,Optional=false,NodeUri="http://uri.etsi.org/01903/v1.3.2#:AllDataObjectsTimeStamp:__Parent")]
		public new object __Parent {
			get {
				return _parent;
			}
			set {
				_parent = value;
			}
		}
		object _parent;
		#region "Converter Reflection code"
		/// <summary>
		/// Named AllDataObjectsTimeStamp; when the context has no node recorded for this object,
		/// the content is filled from XAdESTimeStampType through base.ToNode.
		/// </summary>
		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null) {
			if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if(_n == null) {
				_n = new obvaRel.Xsd.Node(){Name = "AllDataObjectsTimeStamp"}
				;
			}
			obvaRel.Xsd.Node c;
			if(ctx.TryGetNode(this,out c)) {
				_n.AddChildrenFromTypeNode(c);
				return _n;
			}
			return base.ToNode(_n,ctx);
		}
		#endregion
	}
}
