/*
 * Models the XAdES CertIDType as an object-tree node with a required certificate digest, a
 * required issuer-and-serial block and an optional URI attribute. Setters point each child's
 * __Parent back at this object. They also notify PropertyChanged subscribers and the ITree
 * listener. Deserialize reads the URI attribute first, then CertDigest and IssuerSerial in that
 * fixed order, and Serialize writes them in the same order. Validate reports a Required violation
 * for each missing child and recurses into the ones present, while ToNode builds a display tree
 * through a shared mapping context.
 */
namespace ETSI.http___uri_etsi_org_01903_v1_3_2_
{
#pragma warning disable 108
#pragma warning disable 114
#pragma warning disable 219
#pragma warning disable 414

using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using obvaRel.Util;
using obvaRel.Xsd;
using System.ComponentModel.DataAnnotations.Schema;

[Field(NodeUri = "http://uri.etsi.org/01903/v1.3.2#:CertIDType", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
public class CertIDType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
{
	/// <summary>
	/// Backing delegate for the event; it is changed only through the lock-free add and remove
	/// accessors below.
	/// </summary>
	private PropertyChangedEventHandler _PropertyChanged;
	public event PropertyChangedEventHandler PropertyChanged
	{
		// Retries a compare-and-swap until no other thread has replaced the delegate between the
		// read and the write, so concurrent subscriptions are not lost.
		add {
			for(;;) {
				var a = _PropertyChanged;
				var b = (PropertyChangedEventHandler)Delegate.Combine(a, value);
				if(System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, b, a) == a) break;
			}
		}
		remove {
			for(;;) {
				var a = _PropertyChanged;
				var b = (PropertyChangedEventHandler)Delegate.Remove(a, value);
				if(System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, b, a) == a) break;
			}
		}
	}
	/// <summary>
	/// Exceptions thrown by subscribers are caught and traced, so the ITree listener still receives
	/// the notification afterwards.
	/// </summary>
	protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
		try { if(_PropertyChanged != null) _PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); } catch (Exception err) {
			Trace.WriteLine(err.ToString());
		}
		((ITree)this).NotifyListener(new PropertyChangedEventArgs(propertyName));
	}

	protected DigestAlgAndValueType _CertDigest;

	protected XmlDSig.http___www_w3_org_2000_09_xmldsig_.X509IssuerSerialType _IssuerSerial;

	protected string _URI;

	/// <summary>
	/// Deserialize uses this constructor, so a parsed object starts with empty CertDigest and
	/// IssuerSerial objects that are replaced only when the matching elements are found.
	/// </summary>
	public CertIDType() { InitDefaults(); }
	/// <summary>
	/// Passing false leaves both children null, which Validate then reports as Required violations.
	/// </summary>
	public CertIDType(bool initDefaults) { if(initDefaults) InitDefaults(); }
	public virtual void InitDefaults()
	{
		this.CertDigest = new DigestAlgAndValueType(); this.CertDigest.InitDefaults();
		this.IssuerSerial = new XmlDSig.http___www_w3_org_2000_09_xmldsig_.X509IssuerSerialType();
	}
    [Field(Label = "CertDigest", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:CertIDType:CertDigest", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
	public DigestAlgAndValueType CertDigest {
		get { return _CertDigest; }
		// Reference equality short-circuits, so assigning the same instance again raises no
		// notification; only a non-null value is re-parented.
		set { if(value == _CertDigest) return; 
            _CertDigest = value;
			 if(value != null) value.__Parent = this;
            NotifyPropertyChanged("CertDigest"); 
        }
	}

    [Field(Label = "IssuerSerial", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:CertIDType:IssuerSerial", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
	public XmlDSig.http___www_w3_org_2000_09_xmldsig_.X509IssuerSerialType IssuerSerial {
		get { return _IssuerSerial; }
		set { if(value == _IssuerSerial) return; 
            _IssuerSerial = value;
			 if(value != null) value.__Parent = this;
            NotifyPropertyChanged("IssuerSerial"); 
        }
	}

    [Field(Label = "URI", Optional = true, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:CertIDType:URI", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
	public string URI {
		get { return _URI; }
		// String equality compares text, so setting an equal string raises nothing.
		set { if(value == _URI) return; _URI = value; NotifyPropertyChanged("URI"); }
	}

	/// <summary>
	/// Kept out of XML serialization and database mapping; it only links a child to its owner
	/// inside the object tree.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore]
	[Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:CertIDType:__Parent")]
	[NotMapped]
	public object __Parent { get; set; }

	/// <summary>
	/// Null members become empty strings and are dropped before joining, e.g. with both children
	/// null and URI "a" the result is just "a".
	/// </summary>
	public override string ToString() {
		return new[] { ""+CertDigest, ""+IssuerSerial, ""+URI
		}.Where(o => o != "").Join(", ");
	}

	/// <summary>
	/// The URI attribute has to come before any child element, because attributes can only be
	/// written while the caller's start tag is still open, as SerializeAsElement arranges.
	/// </summary>
	public virtual void Serialize(System.Xml.XmlWriter xw) {
		xw.WriteAttribute(URI, "URI", @"");
		xw.WriteSerializableElement(CertDigest, "CertDigest", @"http://uri.etsi.org/01903/v1.3.2#");
		xw.WriteSerializableElement(IssuerSerial, "IssuerSerial", @"http://uri.etsi.org/01903/v1.3.2#");
	}
	public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
	{ xw.WriteStartElement("CertIDType", @"http://uri.etsi.org/01903/v1.3.2#");
		this.Serialize(xw); xw.WriteEndElement(); }
	/// <summary>
	/// Expects the reader to be positioned on the start tag of the element being read.
	/// </summary>
	public static CertIDType Deserialize(XmlReaderEx xr)
	{ var o = new CertIDType();
		// Attributes are read first, and MoveToElement then returns the reader to the element so
		// that IsEmptyElement and Depth refer to it.
		if(xr.MoveToAttribute("URI", @"")) xr.Try(() => o.URI = xr.ReadContentAsString(), @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 234);
		xr.MoveToElement();
		// The saved depth lets the loop below skip unexpected trailing content up to this
		// element's end tag.
		if(!xr.IsEmptyElement) { var depth = xr.Depth; xr.ObjectParsingStart(o);
			xr.Read();
			// Children are matched only in schema order: if IssuerSerial came first, the
			// CertDigest check fails, IssuerSerial is still read, and any later CertDigest is
			// skipped, leaving the default.
			if( DigestAlgAndValueType.CanDeserialize(xr, "CertDigest", @"http://uri.etsi.org/01903/v1.3.2#")) o.CertDigest = DigestAlgAndValueType.Deserialize(xr);
			if( global::XmlDSig.http___www_w3_org_2000_09_xmldsig_.X509IssuerSerialType.CanDeserialize(xr, "IssuerSerial", @"http://uri.etsi.org/01903/v1.3.2#")) o.IssuerSerial = global::XmlDSig.http___www_w3_org_2000_09_xmldsig_.X509IssuerSerialType.Deserialize(xr);
			// After this block, Read and ObjectParsingEnd run for empty and non-empty elements
			// alike, leaving the reader on the node after this element.
			if(xr.NodeType != System.Xml.XmlNodeType.EndElement) while(xr.Read() && xr.Depth != depth) { }
		}
		else xr.ObjectParsingStart(o); xr.Read(); xr.ObjectParsingEnd(o);
		return o;
	}
    /// <summary>
    /// Matches only an element start node with both the given local name and namespace; attributes
    /// and end tags never match.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element; }


	/// <summary>
	/// calledFromDerived lets a derived type run these member checks without repeating
	/// OnBeforeValidate and the final ctx.Validate.
	/// </summary>
	public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
	{
		if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
		ValidateCertDigest(ctx, path);
		ValidateIssuerSerial(ctx, path);
		ValidateURI(ctx, path);
		if(!calledFromDerived) ctx.Validate(this, path, anonymous);
	}
	public void ValidateCertDigest(ValidationContext ctx, string path = null) {
		if(this.CertDigest != null) {
			((DigestAlgAndValueType)this.CertDigest).Validate(ctx, (path==null?"":path+"/")+"Q{http://uri.etsi.org/01903/v1.3.2#}CertDigest", false, false);}
		else ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/01903/v1.3.2#}CertDigest", "Required", null, null, null) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr = 231 });
	}
	public void ValidateIssuerSerial(ValidationContext ctx, string path = null) {
		if(this.IssuerSerial != null) {
			this.IssuerSerial.Validate(ctx, (path==null?"":path+"/")+"Q{http://uri.etsi.org/01903/v1.3.2#}IssuerSerial", false, false);}
		else ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/01903/v1.3.2#}IssuerSerial", "Required", null, null, null) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr = 232 });
	}
	public void ValidateURI(ValidationContext ctx, string path = null) {
	}

	/// <summary>
	/// Each converted object is recorded in the context, and meeting it again copies the children
	/// of its existing node instead of recursing, which also ends reference cycles.
	/// </summary>
	public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
		if(ctx == null) ctx = new MappingContextBase();
		if(_n == null) _n = new Node { Name = "CertIDType" };
		Node k;
		if(ctx.TryGetNode(this, out k)) { _n.AddChildrenFromTypeNode(k); return _n; }
		ctx.AddNode(this, _n);
		// URI gets a node only when set, with MinOccurs 0 marking it optional.
		if(this.URI != null) _n.Add(new Node { Name = "URI", Label = @"URI", Value = ""+this.URI, ValueObj = this.URI, MinOccurs = 0, MaxOccurs = 1});
		if(this.CertDigest != null) _n.Add(((ITree)this.CertDigest).ToNode(new Node{ Name = "CertDigest", Label = "CertDigest", ValueObj = this.CertDigest, MinOccurs = 1, MaxOccurs = 1}, ctx));
		if(this.IssuerSerial != null) _n.Add(((ITree)this.IssuerSerial).ToNode(new Node{ Name = "IssuerSerial", Label = "IssuerSerial", ValueObj = this.IssuerSerial, MinOccurs = 1, MaxOccurs = 1}, ctx));
		_n.ValueObj = this; return _n;
	}
}

}
