/*
 * Holds one record of four string attributes and two optional dates, and moves it between XML,
 * schema validation, change actions and a display tree. Deserialize reads the attributes from an
 * XmlReaderEx and skips any child content, while Serialize writes the same six back as attributes.
 * Validate checks the string lengths and the required klic against fixed limits and reports
 * problems to the ValidationContext. GetActions compares two instances field by field to build
 * update actions, and ProcessDocumentAction applies one such action by matching its path. Each
 * property setter raises change notification only when the new value differs from the stored one.
 */
using obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Diagnostics;
#pragma warning disable 162
#pragma warning disable 219
namespace Dasta4.Nclp
{
[DataContract(Name="nclptngVetaType", Namespace="")]
[obvaRel.Util.Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", NodeUri="nclptngVetaType")]
public class nclptngVetaType:INativeSerializable,IValidatable,IVersioned<nclptngVetaType>,IProcessActions,ITree,INotifyPropertyChanged
{
public event PropertyChangedEventHandler PropertyChanged;
/// <summary>
/// Exceptions from PropertyChanged handlers are caught and traced, so a failing subscriber cannot
/// stop the NotifyListener call that follows, which runs on every notification.
/// </summary>
protected void NotifyPropertyChanged([CallerMemberName]string propertyName="") { try{if (PropertyChanged!=null) PropertyChanged(this,new PropertyChangedEventArgs(propertyName));}catch(Exception e){Trace.WriteLine(e.ToString());}; this.NotifyListener(new PropertyChangedEventArgs(propertyName)); }

/// <summary>
/// Writes attributes only and opens no element, so the caller must already have a start element
/// open, as SerializeAsElement does. The two dates are turned into text by
/// XmlConvertAtomic.ToString.
/// </summary>
public virtual void Serialize(XmlWriter xw) {
XmlUtil.WriteAttribute(xw, this.klic, "klic", "");
XmlUtil.WriteAttribute(xw, this.n32, "n32", "");
XmlUtil.WriteAttribute(xw, this.n55, "n55", "");
XmlUtil.WriteAttribute(xw, this.poradi, "poradi", "");
XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
}
/// <summary>
/// Wraps Serialize in an element named after the type, in the empty namespace.
/// </summary>
public virtual void SerializeAsElement(XmlWriter xw) {
xw.WriteStartElement("nclptngVetaType", "");
Serialize(xw);
xw.WriteEndElement();
}
/// <summary>
/// Expects the reader on the element's start tag. Each attribute is assigned only if it is present,
/// so absent ones keep the constructor state, and InitDefaults sets nothing. Each assignment goes
/// through Try together with the schema file and a line number.
/// </summary>
public static nclptngVetaType Deserialize(XmlReaderEx xr)
	{
	var o = new nclptngVetaType();

		if (xr.MoveToAttribute("klic", "")) xr.Try(()=>o.klic=(xr.ReadContentAsString())
, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",914);
if (xr.MoveToAttribute("n32", "")) xr.Try(()=>o.n32=(xr.ReadContentAsString())
, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",915);
if (xr.MoveToAttribute("n55", "")) xr.Try(()=>o.n55=(xr.ReadContentAsString())
, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",916);
if (xr.MoveToAttribute("poradi", "")) xr.Try(()=>o.poradi=(xr.ReadContentAsString())
, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",917);
if (xr.MoveToAttribute("plati_od", "")) xr.Try(()=>o.plati_od=(Date.Parse(xr.ReadContentAsString()))
, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",918);
if (xr.MoveToAttribute("plati_do", "")) xr.Try(()=>o.plati_do=(Date.Parse(xr.ReadContentAsString()))
, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",919);

	// Moves back from the last attribute to the element, so that IsEmptyElement and Depth describe
	// the element itself.
	xr.MoveToElement();
	if (!xr.IsEmptyElement) {
		// The type has no child elements, so any content is read and discarded until the reader is
		// back at depth d0, the element's end tag. For example, with the element at depth 3
		// holding one <x/>, the first Read reaches x at depth 4, and the loop's next Read reaches
		// the end tag at depth 3 and breaks.
		var d0 = xr.Depth;
		xr.ObjectParsingStart(o);
		xr.Read();
		if (xr.NodeType != XmlNodeType.EndElement) {
		while (xr.Read()) {
if (xr.Depth==d0) break;

		}
		}
	} else xr.ObjectParsingStart(o);

	// Steps past the end tag or the empty element, leaving the reader on the next node for the
	// caller.
	xr.Read();
	xr.ObjectParsingEnd(o);
	return o;
	}
/// <summary>
/// Only inspects the current node and does not move the reader.
/// </summary>
public static bool CanDeserialize(XmlReaderEx xr, string localName,string ns) {
	return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
  }
/// <summary>
/// When calledFromDerived is true, the before and after hooks are skipped so that a derived type's
/// Validate can call them once around its own checks.
/// </summary>
public virtual void Validate(ValidationContext ctx,string path=null,bool anonymous=true,bool calledFromDerived=false,int?index=0) {
	if (!calledFromDerived) ctx.OnBeforeValidate(this, path,anonymous);
	this.ValidateKlic(ctx, path);
this.ValidateN32(ctx, path);
this.ValidateN55(ctx, path);
this.ValidatePoradi(ctx, path);
this.ValidatePlati_od(ctx, path);
this.ValidatePlati_do(ctx, path);
	if (!calledFromDerived) ctx.Validate(this, path,anonymous);
	}
/// <summary>
/// klic is the only required attribute. Null gives a Required violation. Otherwise the length must
/// be from 1 to 8, so an empty string gives MinLength with actual length 0, and "ABCDEFGHI" gives
/// MaxLength with 9.
/// </summary>
public void ValidateKlic(ValidationContext ctx,string path=null) {
			if (this.klic!=null) {
			if (this.klic.Length<1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", this.klic.Length, this.klic) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=914 });
if (this.klic.Length>8) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "8", this.klic.Length, this.klic) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=914 });
			}
else ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=914 });
		}
/// <summary>
/// Optional, so null passes. A non-null value must be 1 to 32 characters long.
/// </summary>
public void ValidateN32(ValidationContext ctx,string path=null) {
			if (this.n32!=null) {
			if (this.n32.Length<1) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", this.n32.Length, this.n32) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=915 });
if (this.n32.Length>32) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", this.n32.Length, this.n32) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=915 });
			}
		}
/// <summary>
/// Optional, so null passes. A non-null value must be 1 to 55 characters long.
/// </summary>
public void ValidateN55(ValidationContext ctx,string path=null) {
			if (this.n55!=null) {
			if (this.n55.Length<1) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", this.n55.Length, this.n55) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=916 });
if (this.n55.Length>55) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", this.n55.Length, this.n55) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=916 });
			}
		}
/// <summary>
/// Optional, so null passes. A non-null value must be 1 to 6 characters long.
/// </summary>
public void ValidatePoradi(ValidationContext ctx,string path=null) {
			if (this.poradi!=null) {
			if (this.poradi.Length<1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", this.poradi.Length, this.poradi) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=917 });
if (this.poradi.Length>6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", this.poradi.Length, this.poradi) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=917 });
			}
		}
public void ValidatePlati_od(ValidationContext ctx,string path=null) {
			if (this.plati_od!=null) {
			}
		}
public void ValidatePlati_do(ValidationContext ctx,string path=null) {
			if (this.plati_do!=null) {
			}
		}
		BlockType _block;
		[XmlIgnore]
		[NotMapped]
		public BlockType Block {
			get { return _block;}
			set { _block=value;}
		}
		/// <summary>
		/// Created on the first get, so the getter never returns null. There is no setter.
		/// </summary>
		AccessControl _AccessControl;
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControl {
			get { return _AccessControl ?? (_AccessControl=new AccessControl());}
		}
		AccessControl _AccessControlPrev;
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControlPrev {
			get { return _AccessControlPrev ?? (_AccessControlPrev=new AccessControl());}
		}
		/// <summary>
		/// Compares the path character by character against the six attribute names. A path that
		/// matches none of them, such as "n3" or "plati_x", changes nothing. A null path is treated
		/// as empty and so also matches nothing. String fields take StringValue and the two dates
		/// take DateValue.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action)
		{
			string p = action.Path ?? "";
			if (p.Length == 4 && p[0] == 'k' && p[1] == 'l' && p[2] == 'i' && p[3] == 'c')
			{			this.klic = action.Value._choice_0.StringValue;

			}
			else if (p.Length >= 1 && p[0] == 'n')
			{				if (p.Length == 3 && p[1] == '3' && p[2] == '2')
				{				this.n32 = action.Value._choice_0.StringValue;

				}
				else if (p.Length == 3 && p[1] == '5' && p[2] == '5')
				{				this.n55 = action.Value._choice_0.StringValue;

				}

			}
			else if (p.Length >= 1 && p[0] == 'p')
			{				if (p.Length == 6 && p[1] == 'o' && p[2] == 'r' && p[3] == 'a' && p[4] == 'd' && p[5] == 'i')
				{				this.poradi = action.Value._choice_0.StringValue;

				}
				else if (p.Length >= 6 && p[1] == 'l' && p[2] == 'a' && p[3] == 't' && p[4] == 'i' && p[5] == '_')
				{				if (p.Length == 8 && p[6] == 'o' && p[7] == 'd')
					{					this.plati_od = action.Value._choice_0.DateValue;

					}
					else if (p.Length == 8 && p[6] == 'd' && p[7] == 'o')
					{					this.plati_do = action.Value._choice_0.DateValue;

					}

				}

			}
		}
public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
{
	return GetActions (ctx, (nclptngVetaType)newVersion);
}
/// <summary>
/// Without a newer version, it records a create action and then diffs a blank instance against this
/// one. As a result, every non-null field comes out as an update from null. Strings are compared by
/// value and the dates by nullable equality.
/// </summary>
public List<DocumentAction> GetActions(ActionsContext ctx, nclptngVetaType newVersion)
 {
	 var l = new List<DocumentAction>();
	 var A = this;
	 if (newVersion == null) {
		 // Passes false so InitDefaults is skipped and the baseline stays empty.
		 A = new nclptngVetaType(false);
		 newVersion=this;
		 l.AddCreateAction(this);
		 l.AddRange(A.GetActions(ctx, newVersion));
		 return l;
	 }
 	if (A.klic !=newVersion.klic) l.AddUpdate("klic", A.klic, newVersion.klic);
	if (A.n32 !=newVersion.n32) l.AddUpdate("n32", A.n32, newVersion.n32);
	if (A.n55 !=newVersion.n55) l.AddUpdate("n55", A.n55, newVersion.n55);
	if (A.poradi !=newVersion.poradi) l.AddUpdate("poradi", A.poradi, newVersion.poradi);
	if (A.plati_od!=newVersion.plati_od) l.AddUpdate("plati_od", A.plati_od,newVersion.plati_od); 
	if (A.plati_do!=newVersion.plati_do) l.AddUpdate("plati_do", A.plati_do,newVersion.plati_do); 
 	 return l;
 }
 /// <summary>
 /// Backing field of __Parent.
 /// </summary>
 object _me; 
 public nclptngVetaType()
 	{ this.InitDefaults();}
 /// <summary>
 /// With false, InitDefaults is skipped. GetActions uses this to get a blank baseline.
 /// </summary>
 public nclptngVetaType(bool initDefaults)
 	{ if (initDefaults) this.InitDefaults();}
 public virtual void InitDefaults()
 {
 }
		protected string _klic;
		[DataMember(Name = "klic")]
		[XmlAttribute(AttributeName="klic")]
		[MaxLength(8)]
		[obvaRel.Util.Field(Label="klic",Required=true,Optional=false,MinLength=1,MaxLength=8,XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", NodeUri="nclptngVetaType:klic")]
		public string klic {
			get { return _klic;}
			// Assigning the value that is already stored raises no notification.
			set { if (value!=_klic) {_klic=value;
			NotifyPropertyChanged("klic");}}
		}
		protected string _n32;
		[DataMember(Name = "n32")]
		[XmlAttribute(AttributeName="n32")]
		[MaxLength(32)]
		[obvaRel.Util.Field(Label="n32",Optional=true,MinLength=1,MaxLength=32,XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", NodeUri="nclptngVetaType:n32")]
		public string n32 {
			get { return _n32;}
			set { if (value!=_n32) {_n32=value;
			NotifyPropertyChanged("n32");}}
		}
		protected string _n55;
		[DataMember(Name = "n55")]
		[XmlAttribute(AttributeName="n55")]
		[MaxLength(55)]
		[obvaRel.Util.Field(Label="n55",Optional=true,MinLength=1,MaxLength=55,XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", NodeUri="nclptngVetaType:n55")]
		public string n55 {
			get { return _n55;}
			set { if (value!=_n55) {_n55=value;
			NotifyPropertyChanged("n55");}}
		}
		protected string _poradi;
		[DataMember(Name = "poradi")]
		[XmlAttribute(AttributeName="poradi")]
		[MaxLength(6)]
		[obvaRel.Util.Field(Label="poradi",Optional=true,MinLength=1,MaxLength=6,XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", NodeUri="nclptngVetaType:poradi")]
		public string poradi {
			get { return _poradi;}
			set { if (value!=_poradi) {_poradi=value;
			NotifyPropertyChanged("poradi");}}
		}
		protected Date? _plati_od;
		[DataMember(Name = "plati_od")]
		[obvaRel.Util.Field(Label="plati_od",Optional=true,XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", NodeUri="nclptngVetaType:plati_od")]
		public Date? plati_od {
			get { return _plati_od;}
			set { if (value!=_plati_od) {_plati_od=value;
			NotifyPropertyChanged("plati_od");}}
		}
		protected Date? _plati_do;
		[DataMember(Name = "plati_do")]
		[obvaRel.Util.Field(Label="plati_do",Optional=true,XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", NodeUri="nclptngVetaType:plati_do")]
		public Date? plati_do {
			get { return _plati_do;}
			set { if (value!=_plati_do) {_plati_do=value;
			NotifyPropertyChanged("plati_do");}}
		}
		/// <summary>
		/// Links the record to its containing object. XmlIgnore keeps it out of XmlSerializer
		/// output, and Serialize does not write it.
		/// </summary>
		[DataMember(Name = "__Parent")]
		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[XmlElement(ElementName = "__Parent")]
		[obvaRel.Util.Field(Required=true,Optional=false, NodeUri="nclptngVetaType:__Parent")]
		public object __Parent {
			get { return _me;}
			set { _me=value;}
		}
public override string ToString() {
 // Null strings become empty, and a null date concatenated with "" also becomes empty. Empty parts
 // are then dropped, so klic "A1" and poradi "3" with the rest null give "A1, 3".
 string[] s=new []{klic??"",n32??"",n55??"",poradi??"",plati_od+"",plati_do+""}; 
return  s.Where(o=>o!="").Join(", ");
}



/// <summary>
/// The context remembers objects already mapped. If this one is found, the children of its existing
/// node are copied into _n instead of being built again, which keeps shared or repeated references
/// from being expanded twice.
/// </summary>
public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
if (_n == null) _n = new Node() { Name="nclptngVetaType" }; 
Node _m;
if (ctx.TryGetNode(this, out _m)) {
_n.AddChildrenFromTypeNode(_m);
return _n;
}
// Registers this object before its children are added, so a later lookup of the same object finds
// this node.
ctx.AddNode(this, _n);
 			// klic is always added, even when null, in which case Value is "". The optional fields
 			// are added only when they are non-null.
 			_n.Add(new Node(){ Name="klic", Label="klic", Value = klic+"" , ValueObj=klic , MinOccurs=1, MaxOccurs=1});
if (this.n32!=null) _n.Add(new Node(){ Name="n32", Label="n32", Value = n32+"" , ValueObj=n32 , MinOccurs=0, MaxOccurs=1});
if (this.n55!=null) _n.Add(new Node(){ Name="n55", Label="n55", Value = n55+"" , ValueObj=n55 , MinOccurs=0, MaxOccurs=1});
if (this.poradi!=null) _n.Add(new Node(){ Name="poradi", Label="poradi", Value = poradi+"" , ValueObj=poradi , MinOccurs=0, MaxOccurs=1});
if (this.plati_od!=null)  _n.Add(new Node(){ Name="plati_od", Label="plati_od", Value = plati_od+"" , ValueObj=plati_od ,MinOccurs=0, MaxOccurs=1});
if (this.plati_do!=null)  _n.Add(new Node(){ Name="plati_do", Label="plati_do", Value = plati_do+"" , ValueObj=plati_do ,MinOccurs=0, MaxOccurs=1});
_n.ValueObj=this;
 return _n;
}
}
}
#pragma warning restore 162
#pragma warning restore 219
