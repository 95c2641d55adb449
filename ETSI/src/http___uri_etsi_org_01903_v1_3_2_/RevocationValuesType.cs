/*
 * Models a revocation-values XML element with an optional Id attribute and up to three optional
 * children: CRLValues, OCSPValues and OtherValues. It converts this element between XML,
 * validation results and a display tree. Property setters give assigned children this object as
 * parent and raise change notifications. The string and file Deserialize overloads pass their data
 * to the stream overload. That overload wraps the reader-level parser and turns collected parse
 * errors into exceptions. Validate builds an element path and hands each non-null child its own
 * sub-path.
 */
using System;
using System.Linq;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Diagnostics;
using System.ComponentModel;

using obvaRel.Xsd;
using obvaRel.Util;

namespace ETSI.http___uri_etsi_org_01903_v1_3_2_ {
	[Field(NodeUri="http://uri.etsi.org/01903/v1.3.2#:RevocationValuesType", XsdFile="C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
	public partial class RevocationValuesType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Handler exceptions are written to Trace and swallowed; the tree listener is notified
		/// either way.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "") {
			try {
				if(PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch(Exception ex) {
				Trace.WriteLine(ex.ToString());
			}
			TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
		}
	
		
		
		
		
		
		public RevocationValuesType() {
			
			InitDefaults();
		}
		
		public RevocationValuesType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}
		
		public virtual void InitDefaults() {
		}
		
		
		
		protected CRLValuesType _CRLValues;
		[Field(Label="CRLValues", Optional = true, NodeUri="http://uri.etsi.org/01903/v1.3.2#:RevocationValuesType:CRLValues", XsdFile="C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
		public CRLValuesType CRLValues { 
			get {
				return _CRLValues;
			}
			set {
				// Only a different reference triggers the update; the new child's __Parent is set,
				// while a child that is replaced is left unchanged.
				if (value != _CRLValues) {
					_CRLValues = value;
					if (value != null)
						value.__Parent = this; // Set if not null
					NotifyPropertyChanged();
				}
			}
		}
		
		
		protected OCSPValuesType _OCSPValues;
		[Field(Label="OCSPValues", Optional = true, NodeUri="http://uri.etsi.org/01903/v1.3.2#:RevocationValuesType:OCSPValues", XsdFile="C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
		public OCSPValuesType OCSPValues { 
			get {
				return _OCSPValues;
			}
			set {
				if (value != _OCSPValues) {
					_OCSPValues = value;
					if (value != null)
						value.__Parent = this; // Set if not null
					NotifyPropertyChanged();
				}
			}
		}
		
		
		protected OtherCertStatusValuesType _OtherValues;
		[Field(Label="OtherValues", Optional = true, NodeUri="http://uri.etsi.org/01903/v1.3.2#:RevocationValuesType:OtherValues", XsdFile="C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
		public OtherCertStatusValuesType OtherValues { 
			get {
				return _OtherValues;
			}
			set {
				if (value != _OtherValues) {
					_OtherValues = value;
					if (value != null)
						value.__Parent = this; // Set if not null
					NotifyPropertyChanged();
				}
			}
		}
		
		
		protected String _Id;
		[Field(Label="Id", Optional = true, NodeUri="http://uri.etsi.org/01903/v1.3.2#:RevocationValuesType:Id", XsdFile="C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
		public String Id { 
			get {
				return _Id;
			}
			set {
				if (value != _Id) {
					_Id = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[Field(Required=true, Optional = false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:RevocationValuesType:__Parent")]
		public object __Parent { get; set; }
		
		
		public virtual void Serialize(XmlWriter xw) {
			// The attribute is written before any child element, as XmlWriter needs attributes
			// directly after the start tag.
			XmlUtil.WriteAttribute(xw, Id, "Id");
			
			// Children are written in schema order CRLValues, OCSPValues, OtherValues, the same
			// order Deserialize tests for.
			XmlUtil.WriteSerializableElement(xw, CRLValues, "CRLValues", "http://uri.etsi.org/01903/v1.3.2#");
			XmlUtil.WriteSerializableElement(xw, OCSPValues, "OCSPValues", "http://uri.etsi.org/01903/v1.3.2#");
			XmlUtil.WriteSerializableElement(xw, OtherValues, "OtherValues", "http://uri.etsi.org/01903/v1.3.2#");
		}
		
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("RevocationValuesType", "http://uri.etsi.org/01903/v1.3.2#");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		public static RevocationValuesType Deserialize(XmlReaderEx xr) {
			var o = new RevocationValuesType();
			
			// Errors converting the Id value go through xr.Try together with a schema location,
			// rather than propagating directly.
			if(xr.MoveToAttribute("Id")) xr.Try(() => o.Id = xr.ReadContentAsString(), "C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", 445);
			// Returns from the attribute to the element node so IsEmptyElement and Depth below
			// refer to the element itself.
			xr.MoveToElement();
			
			if (!xr.IsEmptyElement) {
				int depth = xr.Depth; // Init depth for skipping unrecognized elements at end
				xr.ObjectParsingStart(o);
				xr.Read();
				
				// Each child is tried once, in fixed order, so order matters. For input OCSPValues
				// then CRLValues, the CRLValues test fails, OCSPValues is read and the OtherValues
				// test fails. The trailing CRLValues is then skipped as unrecognized.
				if(CRLValuesType.CanDeserialize(xr, "CRLValues", "http://uri.etsi.org/01903/v1.3.2#")) 
					o.CRLValues = CRLValuesType.Deserialize(xr);
				if(OCSPValuesType.CanDeserialize(xr, "OCSPValues", "http://uri.etsi.org/01903/v1.3.2#")) 
					o.OCSPValues = OCSPValuesType.Deserialize(xr);
				if(OtherCertStatusValuesType.CanDeserialize(xr, "OtherValues", "http://uri.etsi.org/01903/v1.3.2#")) 
					o.OtherValues = OtherCertStatusValuesType.Deserialize(xr);
				// Anything left before the end tag is consumed until the reader climbs back to the
				// element's depth.
				if (xr.NodeType != XmlNodeType.EndElement) {
					while(xr.Read() && xr.Depth > depth) ; // Skip unrecognized elements
				}
			} else
				xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the self-closing element, before parsing of this
			// object is marked finished.
			xr.Read();
			xr.ObjectParsingEnd(o);
			
			return o;
		}
		
		public static RevocationValuesType Deserialize(Stream sr, string path = null) {
			// Parse errors are collected on the reader instead of thrown at once, then raised
			// together by ThrowExceptionsIfAny before the reader is disposed.
			using(var xr = XmlReaderEx.Create(sr, null, path)) {
				RevocationValuesType o = null;
				try {
					o = Deserialize(xr);
					// Content after the root element leaves the reader short of EOF and is
					// recorded as an exception.
					if(!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (Exception ex) {
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		
		public static RevocationValuesType Deserialize(string s) {
			// The string is encoded as UTF-8 bytes and parsed through the stream overload.
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		
		public static RevocationValuesType DeserializeFromFile(string path) {
			using(Stream s = File.OpenRead(path)) {
				return Deserialize(s, null);
			}
		}
		
		public static async Task<RevocationValuesType> DeserializeFromFileAsync(string path) {
			// The file is read asynchronously into memory and closed; parsing itself then runs
			// synchronously on the buffer.
			using(MemoryStream ms = new MemoryStream()) {
				using(Stream s = File.OpenRead(path)) {
					await s.CopyToAsync(ms);
				}
				// Rewinds the buffer after copying, otherwise the reader would start at its end
				// and see no content.
				ms.Position = 0;
				return Deserialize(ms, null);
			}
		}
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0 /* Index when item of array */) {
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) {
				index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/01903/v1.3.2#}RevocationValues");
				path = (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}RevocationValues" + (index != null ? "[" + (index + 1) + "]" : "");
			}
			// Children are optional, so each check validates only a child that is present and adds
			// nothing when it is null.
			ValidateCRLValues(ctx, path);
			ValidateOCSPValues(ctx, path);
			ValidateOtherValues(ctx, path);
			ValidateId(ctx, path);
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		
		public void ValidateCRLValues(ValidationContext ctx, string path=null) {
			if (CRLValues != null) {
				CRLValues.Validate(ctx, (path == null ? "" : path + "/")+"Q{http://uri.etsi.org/01903/v1.3.2#}CRLValues", anonymous: false);
			}
		}
		public void ValidateOCSPValues(ValidationContext ctx, string path=null) {
			if (OCSPValues != null) {
				OCSPValues.Validate(ctx, (path == null ? "" : path + "/")+"Q{http://uri.etsi.org/01903/v1.3.2#}OCSPValues", anonymous: false);
			}
		}
		public void ValidateOtherValues(ValidationContext ctx, string path=null) {
			if (OtherValues != null) {
				OtherValues.Validate(ctx, (path == null ? "" : path + "/")+"Q{http://uri.etsi.org/01903/v1.3.2#}OtherValues", anonymous: false);
			}
		}
		/// <summary>
		/// Empty body: the Id attribute gets no checks here.
		/// </summary>
		public void ValidateId(ValidationContext ctx, string path=null) {
	
		}
		
		public override String ToString() {
			// A null child turns into an empty string and is filtered out, so an object with no
			// children gives an empty string.
			return LinqUtil.Join(new[] {CRLValues+"", OCSPValues+"", OtherValues+""}.Where(o => o != ""), ", ");
		}
		
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if(ctx == null)
				ctx = new MappingContextBase();
			if(_n == null) 
				_n = new Node(){Name="RevocationValuesType"};
			Node typeNode;
			// A repeated reference reuses the children of its first node instead of being mapped
			// again.
			if(ctx.TryGetNode(this, out typeNode)) {
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			} else {
				// Registering this object before visiting children lets a child that leads back
				// here take the TryGetNode branch.
				ctx.AddNode(this, _n);
				if (Id != null) _n.Add(new Node{Name="Id", Label = "Id", Value = Id+"" ?? "", ValueObj = Id, MinOccurs = 0, MaxOccurs = 1});
				if (CRLValues != null) _n.Add(((ITree)CRLValues).ToNode(new Node{Name="CRLValues", Label = "CRLValues", ValueObj = CRLValues, MinOccurs = 0, MaxOccurs = 1}, ctx));
				if (OCSPValues != null) _n.Add(((ITree)OCSPValues).ToNode(new Node{Name="OCSPValues", Label = "OCSPValues", ValueObj = OCSPValues, MinOccurs = 0, MaxOccurs = 1}, ctx));
				if (OtherValues != null) _n.Add(((ITree)OtherValues).ToNode(new Node{Name="OtherValues", Label = "OtherValues", ValueObj = OtherValues, MinOccurs = 0, MaxOccurs = 1}, ctx));
				
				_n.ValueObj = this;
				return _n;
			}
		}

	}
}
