/*
 * Models an XML element with optional Id and URI attributes plus two required XML-Signature
 * children, DigestMethod and a base64 DigestValue, and supports reading, writing, schema checks
 * and tree display of it. The stream, string and file readers all end in the reader-based
 * Deserialize, which reads attributes first, then the children in fixed order, then skips any rest
 * up to the end tag. Validate builds an indexed path and records violations on the context rather
 * than throwing. Every property setter raises change notifications, and the DigestMethod setter
 * also points the child back at this object through __Parent.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using sc = System.ComponentModel;

namespace ETSI.http___uri_etsi_org_01903_v1_3_2_
{
	[FieldAttribute(NodeUri="http://uri.etsi.org/01903/v1.3.2#:ReferenceInfoType", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
	public class ReferenceInfoType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
	{
		#region Init
		/// <summary>
		/// Deserialize uses this constructor, so a parsed element lacking DigestMethod still holds
		/// the default instance and never gets the Required violation.
		/// </summary>
		public ReferenceInfoType() { InitDefaults(); }
		/// <summary>
		/// Passing false leaves DigestMethod null, so Validate reports it as Required until it is
		/// set.
		/// </summary>
		public ReferenceInfoType(bool initDefaults) {if (initDefaults) InitDefaults(); }
		
		public virtual void InitDefaults()
		{
			DigestMethod = new XmlDSig.http___www_w3_org_2000_09_xmldsig_.DigestMethod();
		}
		#endregion
		
		#region INotifyPropertyChanged members
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// CallerMemberName fills in the calling property's name; a throwing subscriber is only
		/// traced, so a setter never fails because of it, and NotifyListener runs either way.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName="")
		{
			try {if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));}
			catch (Exception ex) {System.Diagnostics.Trace.WriteLine(ex.ToString());}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		#endregion
		
		/// <summary>
		/// Writes only attributes and children, so the caller must already have opened the start
		/// tag; attributes come first because XmlWriter rejects them once child content has been
		/// written.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			XmlUtil.WriteAttribute(xw, Id, "Id", "");
			XmlUtil.WriteAttribute(xw, URI, "URI", "");
			XmlUtil.WriteSerializableElement(xw, DigestMethod, "DigestMethod", "http://www.w3.org/2000/09/xmldsig#");
			// A null digest is passed on as an empty string rather than skipped.
			XmlUtil.WriteElement(xw, DigestValue == null ? "" : Convert.ToBase64String(DigestValue), "DigestValue", "http://www.w3.org/2000/09/xmldsig#");
		}

		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("ReferenceInfoType", "http://uri.etsi.org/01903/v1.3.2#");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader on the element's start tag and leaves it on the node after the
		/// matching end tag.
		/// </summary>
		public static ReferenceInfoType Deserialize(XmlReaderEx xr)
		{
			var o = new ReferenceInfoType();
			
			// Attributes
			if (xr.MoveToAttribute("Id", ""))
				xr.Try(() => o.Id = xr.ReadContentAsString(), "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", 67);
			
			if (xr.MoveToAttribute("URI", ""))
				xr.Try(() => o.URI = xr.ReadContentAsString(), "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", 68);
			
			// Elements
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// The start depth lets the loop below skip unknown or extra children until the
				// matching end tag.
				var depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				
				// Children are recognised only in schema order: if DigestValue comes before
				// DigestMethod, the DigestMethod element falls to the skip loop and is ignored.
				if (XmlDSig.http___www_w3_org_2000_09_xmldsig_.DigestMethod.CanDeserialize(xr, "DigestMethod", "http://www.w3.org/2000/09/xmldsig#"))
					o.DigestMethod = XmlDSig.http___www_w3_org_2000_09_xmldsig_.DigestMethod.Deserialize(xr);
				
				if (xr.IsElement("DigestValue", "http://www.w3.org/2000/09/xmldsig#") && !xr.SkipNill())
					xr.Try(() => o.DigestValue = Convert.FromBase64String(xr.ReadElementContentAsString()), "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\xmldsig-core-schema.xsd", 135);
				
				// When the reader is not already on the end tag, it reads forward until the depth
				// is back at the start depth, which is the end tag; the Read below then moves past
				// it, or past a self-closing tag.
				if (xr.NodeType != XmlNodeType.EndElement)
					while (xr.Read() && xr.Depth != depth) { }
			}
			else xr.ObjectParsingStart(o);
			xr.Read();
			xr.ObjectParsingEnd(o);
			
			return o;
		}
		
		public static ReferenceInfoType Deserialize(Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				var o = (ReferenceInfoType)null;
				// Errors are gathered rather than thrown at once, including one when content
				// remains after the root; ThrowExceptionsIfAny then raises whatever was collected.
				try {o = Deserialize(xr); if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));}
				catch (Exception ex) {xr.AddException(ex);}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		
		/// <summary>
		/// The string is encoded as UTF-8 before parsing.
		/// </summary>
		public static ReferenceInfoType Deserialize(string s) { return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s))); }
		
		public static ReferenceInfoType DeserializeFromFile(string path) { using (var sr = File.OpenRead(path)) return Deserialize(sr, null); }
		
		/// <summary>
		/// Only the file copy is asynchronous; the whole file is buffered in memory, then parsed
		/// synchronously from position zero.
		/// </summary>
		public static async Task<ReferenceInfoType> DeserializeFromFileAsync(string path)
		{
			using (var sr = new MemoryStream()) {using (var fs = File.OpenRead(path)) await fs.CopyToAsync(sr); sr.Position = 0; return Deserialize(sr);}
		}

		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		#region Validation
		/// <summary>
		/// With anonymous set, the path gains a 1-based index from a per-context counter, so a
		/// counter value of 2 gives ".../Q{...}ReferenceInfo[3]"; calledFromDerived skips the
		/// before and after hooks so a derived type runs them only once.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			
			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/01903/v1.3.2#}ReferenceInfo");
				path = (path != null ? path + "/" : "") + "Q{http://uri.etsi.org/01903/v1.3.2#}ReferenceInfo" + (index != null ? "[" + (index + 1) + "]" : "");
			}
			
			ValidateDigestMethod(ctx, path);
			ValidateDigestValue(ctx, path);
			ValidateId(ctx, path);
			ValidateURI(ctx, path);
			
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		
		public void ValidateDigestMethod(ValidationContext ctx, string path = null)
		{
			// Validated with anonymous false so the child keeps the path built here instead of
			// appending its own index.
			if (DigestMethod != null)
				((XmlDSig.http___www_w3_org_2000_09_xmldsig_.DigestMethodType)DigestMethod).Validate(ctx, (path != null ? path + "/" : "") + "Q{http://www.w3.org/2000/09/xmldsig#}DigestMethod", false, false, 0);
			else
				ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2000/09/xmldsig#}DigestMethod", "Required", null, null, null) {XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\xmldsig-core-schema.xsd", XsdLineNr = 127});
		}
		
		public void ValidateDigestValue(ValidationContext ctx, string path = null)
		{
			// Only null fails; an empty array passes.
			if (DigestValue == null)
				ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2000/09/xmldsig#}DigestValue", "Required", null, null, null) {XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\xmldsig-core-schema.xsd", XsdLineNr = 135});
		}
		
		public void ValidateId(ValidationContext ctx, string path = null)
		{
			if (Id != null)
			{
			}
		}
		
		public void ValidateURI(ValidationContext ctx, string path = null)
		{
			if (URI != null)
			{
			}
		}
		#endregion
		
		#region Scalar properties
		[FieldAttribute(Label="ds:DigestMethod", Required=true, Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:ReferenceInfoType:DigestMethod", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\xmldsig-core-schema.xsd")]
		public XmlDSig.http___www_w3_org_2000_09_xmldsig_.DigestMethod DigestMethod {get {return _DigestMethod;} set {if (value == _DigestMethod) return; _DigestMethod = value; if (value != null) value.__Parent = this; NotifyPropertyChanged();}} protected XmlDSig.http___www_w3_org_2000_09_xmldsig_.DigestMethod _DigestMethod;
		
		[FieldAttribute(Label="ds:DigestValue", Required=true, Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:ReferenceInfoType:DigestValue", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\xmldsig-core-schema.xsd")]
		public byte[] DigestValue {get {return _DigestValue;} set {if (value == _DigestValue) return; _DigestValue = value; NotifyPropertyChanged();}} protected byte[] _DigestValue;
		
		[FieldAttribute(Label="Id", Optional=true, NodeUri="http://uri.etsi.org/01903/v1.3.2#:ReferenceInfoType:Id", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
		public string Id {get {return _Id;} set {if (value == _Id) return; _Id = value; NotifyPropertyChanged();}} protected string _Id;
		
		[FieldAttribute(Label="URI", Optional=true, NodeUri="http://uri.etsi.org/01903/v1.3.2#:ReferenceInfoType:URI", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
		public string URI {get {return _URI;} set {if (value == _URI) return; _URI = value; NotifyPropertyChanged();}} protected string _URI;
		#endregion
		
		#region Parent object
		[FieldAttribute(Required=true, Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:ReferenceInfoType:__Parent")]
		[sc::DataAnnotations.Schema.NotMapped]
		[XmlIgnore]
		public object __Parent {get{return parent;} set{parent = value;}} private object parent;
		#endregion
		
		#region Object Members
		public override string ToString()
		{
			// Null members become "" and are filtered out; a non-null DigestValue prints as the
			// array's type name, not its bytes.
			var strs = new string[] {DigestMethod+"", DigestValue+"", URI ?? ""};
			return LinqUtil.Join(strs.Where(o => o != ""), ", ");
		}
		#endregion
		//---------------------------------
		#region INodable members
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node {Name = "ReferenceInfoType"};
			
			// An object already mapped in this context reuses that node's children instead of
			// being rebuilt, which stops shared or cyclic references from recursing.
			if (ctx.TryGetNode(this, out var _no) == true)
			{
				_n.AddChildrenFromTypeNode(_no);
				return _n;
			}
			else
			{
				// Registered before the children are built, so recursion through DigestMethod
				// finds this node already mapped.
				ctx.AddNode(this, _n);
				if (Id != null)
					_n.Add(new Node {Name = "Id", Label = "Id", Value = Id != null ? Id + "" : "", ValueObj = Id, MinOccurs = 0, MaxOccurs = 1});
				if (URI != null)
					_n.Add(new Node {Name = "URI", Label = "URI", Value = URI != null ? URI + "" : "", ValueObj = URI, MinOccurs = 0, MaxOccurs = 1});
				if (DigestMethod != null)
					_n.Add(((ITree)DigestMethod).ToNode(new Node {Name = "DigestMethod", Label = "ds:DigestMethod", ValueObj = DigestMethod, MinOccurs = 1, MaxOccurs = 1}, ctx));
				// Unlike Id and URI, DigestValue is always added, with an empty Value when it is
				// null.
				_n.Add(new Node {Name = "DigestValue", Label = "ds:DigestValue", Value = DigestValue + "", ValueObj = DigestValue, MinOccurs = 1, MaxOccurs = 1});

				_n.ValueObj = this;
				return _n;
			}
		}
		#endregion
	}		
}
