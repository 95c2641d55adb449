/*
 * Holds a XAdES digest made of the XML Signature DigestMethod, which names the algorithm, and the
 * raw DigestValue bytes, which appear as base64 text in XML. Serialize writes both in the XML
 * Signature namespace, DigestMethod first. Deserialize reads them in that order and decodes the
 * base64. Setters keep DigestMethod's __Parent pointing here and notify both PropertyChanged
 * subscribers and the ITree listener. Validate flags either member when null and recurses into
 * DigestMethod, while ToNode adds both to a display tree shared through the mapping context.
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

[Field(NodeUri = "http://uri.etsi.org/01903/v1.3.2#:DigestAlgAndValueType", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
public class DigestAlgAndValueType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
{
	private PropertyChangedEventHandler _PropertyChanged;
	public event PropertyChangedEventHandler PropertyChanged
	{
		// Retries a compare-and-swap until no other thread changed the delegate in between, so
		// concurrent subscriptions are not lost.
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
	/// Subscriber exceptions are traced rather than rethrown, so the ITree listener is still
	/// notified.
	/// </summary>
	protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
		try { if(_PropertyChanged != null) _PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); } catch (Exception err) {
			Trace.WriteLine(err.ToString());
		}
		((ITree)this).NotifyListener(new PropertyChangedEventArgs(propertyName));
	}

	/// <summary>
	/// identifies the digest method
	/// </summary>
	protected XmlDSig.http___www_w3_org_2000_09_xmldsig_.DigestMethod _DigestMethod;

	/// <summary>
	/// contains the digest value
	/// </summary>
	protected byte[] _DigestValue;

	/// <summary>
	/// A new object gets a fresh DigestMethod, but DigestValue stays null until it is assigned or
	/// read from XML.
	/// </summary>
	public DigestAlgAndValueType() { InitDefaults(); }
	public DigestAlgAndValueType(bool initDefaults) { if(initDefaults) InitDefaults(); }
	public virtual void InitDefaults()
	{
		this.DigestMethod = new XmlDSig.http___www_w3_org_2000_09_xmldsig_.DigestMethod();
	}
    /// <summary>
    /// identifies the digest method
    /// </summary>
    [Field(Label = "ds:DigestMethod", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:DigestAlgAndValueType:DigestMethod", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\xmldsig-core-schema.xsd")]
	public XmlDSig.http___www_w3_org_2000_09_xmldsig_.DigestMethod DigestMethod {
		get { return _DigestMethod; }
		set { if(value == _DigestMethod) return; 
            _DigestMethod = value;
			 // Only a non-null DigestMethod is given this object as __Parent, reached through the
			 // DigestMethodType cast.
			 if(value != null) ((XmlDSig.http___www_w3_org_2000_09_xmldsig_.DigestMethodType)value).__Parent = this;
            NotifyPropertyChanged("DigestMethod"); 
        }
	}

    /// <summary>
    /// contains the digest value
    /// </summary>
    [Field(Label = "ds:DigestValue", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:DigestAlgAndValueType:DigestValue", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\xmldsig-core-schema.xsd")]
	public byte[] DigestValue {
		get { return _DigestValue; }
		// The comparison is by array reference: a new array with the same bytes still raises a
		// notification, while changing the current array in place raises none.
		set { if(value == _DigestValue) return; _DigestValue = value; NotifyPropertyChanged("DigestValue"); }
	}

	[NotMapped]
	[System.Xml.Serialization.XmlIgnore]
	[Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:DigestAlgAndValueType:__Parent")]
	public object __Parent { get; set; }

	/// <summary>
	/// Null members are dropped from the comma-joined result.
	/// </summary>
	public override string ToString() {
		return new[] { ""+DigestMethod, ""+DigestValue
		}.Where(o => o != "").Join(", ");
	}

	/// <summary>
	/// A null DigestValue is written as an empty element rather than left out, and bytes {1,2,3}
	/// become the text AQID.
	/// </summary>
	public virtual void Serialize(System.Xml.XmlWriter xw) {
		xw.WriteSerializableElement(DigestMethod, "DigestMethod", @"http://www.w3.org/2000/09/xmldsig#");
		xw.WriteElement(DigestValue == null ? "" : System.Convert.ToBase64String(DigestValue), "DigestValue", @"http://www.w3.org/2000/09/xmldsig#");
	}
	public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
	{ xw.WriteStartElement("DigestAlgAndValueType", @"http://uri.etsi.org/01903/v1.3.2#");
		this.Serialize(xw); xw.WriteEndElement(); }
	/// <summary>
	/// Expects the reader on the start tag; this type reads no attributes.
	/// </summary>
	public static DigestAlgAndValueType Deserialize(XmlReaderEx xr)
	{ var o = new DigestAlgAndValueType();
		// The saved depth lets the skip loop below stop at this element's end tag.
		if(!xr.IsEmptyElement) { var depth = xr.Depth; xr.ObjectParsingStart(o);
			xr.Read();
			if( global::XmlDSig.http___www_w3_org_2000_09_xmldsig_.DigestMethod.CanDeserialize(xr, "DigestMethod", @"http://www.w3.org/2000/09/xmldsig#")) o.DigestMethod = global::XmlDSig.http___www_w3_org_2000_09_xmldsig_.DigestMethod.Deserialize(xr);
			// The value is decoded only when SkipNill returns false, and
			// ReadElementContentAsString also moves the reader past the DigestValue end tag.
			if(xr.IsElement("DigestValue", @"http://www.w3.org/2000/09/xmldsig#") && !xr.SkipNill()) xr.Try(() => o.DigestValue = System.Convert.FromBase64String(xr.ReadElementContentAsString()), @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\xmldsig-core-schema.xsd", 135);
			// Any content the schema order did not consume is skipped until the reader returns to
			// the starting depth.
			if(xr.NodeType != System.Xml.XmlNodeType.EndElement) while(xr.Read() && xr.Depth != depth) { }
		}
		else xr.ObjectParsingStart(o); xr.Read(); xr.ObjectParsingEnd(o);
		return o;
	}
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element; }


	/// <summary>
	/// calledFromDerived stops OnBeforeValidate and the final ctx.Validate from running twice when
	/// a derived type calls this.
	/// </summary>
	public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
	{
		if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
		ValidateDigestMethod(ctx, path);
		ValidateDigestValue(ctx, path);
		if(!calledFromDerived) ctx.Validate(this, path, anonymous);
	}
	public void ValidateDigestMethod(ValidationContext ctx, string path = null) {
		// A null path yields only the Q{namespace}DigestMethod step, otherwise the step is
		// appended after a slash.
		if(this.DigestMethod != null) {
			((XmlDSig.http___www_w3_org_2000_09_xmldsig_.DigestMethodType)this.DigestMethod).Validate(ctx, (path==null?"":path+"/")+"Q{http://www.w3.org/2000/09/xmldsig#}DigestMethod", false, false);}
		else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2000/09/xmldsig#}DigestMethod", "Required", null, null, null) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\xmldsig-core-schema.xsd", XsdLineNr = 127 });
	}
	public void ValidateDigestValue(ValidationContext ctx, string path = null) {
		// Only a null DigestValue produces a violation, so an empty array passes this check.
		if(this.DigestValue != null) {
		}
		else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2000/09/xmldsig#}DigestValue", "Required", null, null, null) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\xmldsig-core-schema.xsd", XsdLineNr = 135 });
	}

	/// <summary>
	/// Objects already in the context are not walked again; their existing node's children are
	/// copied instead.
	/// </summary>
	public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
		if(ctx == null) ctx = new MappingContextBase();
		if(_n == null) _n = new Node { Name = "DigestAlgAndValueType" };
		Node k;
		if(ctx.TryGetNode(this, out k)) { _n.AddChildrenFromTypeNode(k); return _n; }
		ctx.AddNode(this, _n);
		if(this.DigestMethod != null) _n.Add(((ITree)this.DigestMethod).ToNode(new Node{ Name = "DigestMethod", Label = "ds:DigestMethod", ValueObj = this.DigestMethod, MinOccurs = 1, MaxOccurs = 1}, ctx));
		// Unlike DigestMethod, the DigestValue node is added even when the array is null.
		_n.Add(new Node { Name = "DigestValue", Label = @"ds:DigestValue", Value = ""+this.DigestValue, ValueObj = this.DigestValue, MinOccurs = 1, MaxOccurs = 1});
		_n.ValueObj = this; return _n;
	}
}

}
