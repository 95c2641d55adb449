/*
 * Holds one record of six attributes (klic, n32, n55, poradi, plati_od, plati_do) and moves it
 * between XML, a schema check, a generic Node tree, copies and lists of change actions. Data comes
 * in through Deserialize or ProcessDocumentAction and changes through property setters, which
 * raise PropertyChanged and notify a listener. It goes out through Serialize, ToNode, ToString or
 * GetActions. Validation checks each attribute and reports each length or presence breach to the
 * ValidationContext instead of throwing. Copying and tree mapping both use a context that
 * remembers instances already seen, so an object reached twice is handled once.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel; // ReadOnlyCollection
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;    // [Max|Min]Length
using System.ComponentModel;        // property changed
using System.Runtime.CompilerServices;      //[CallerMemberName]
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using FieldAttribute=obvaRel.Util.FieldAttribute;
using https___ezprava_net_xsd=obvaRel.Xsd.https___ezprava_net_xsd;


namespace Dasta4 {	
/*
 * lohpvlVetaType * lohpvlVetaType
 * 
 * 
*/
[obvaRel.Util.Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="lohpvlVetaType")]
[System.Runtime.Serialization.DataContract(Name="lohpvlVetaType", Namespace="")]
public class lohpvlVetaType : INativeSerializable, IValidatable, IVersioned<lohpvlVetaType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
{
	/// <summary>
	/// Runs InitDefaults, which adds nothing on this class, so a new record starts with every
	/// attribute null.
	/// </summary>
	public lohpvlVetaType() 
	{
		InitDefaults();
	}
	/// <summary>
	/// Passing false skips InitDefaults; GetActions uses this to get a blank baseline to compare
	/// against.
	/// </summary>
	public lohpvlVetaType(bool initDefaults) {
		if(initDefaults) InitDefaults();
	}
	public virtual void InitDefaults() {
	}

	// lazily initialized elements (pointers)
	https___ezprava_net_xsd.AccessControl _AccessControl;
	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[System.Xml.Serialization.XmlIgnore]
	public https___ezprava_net_xsd.AccessControl AccessControl { get {
		// Created on first read, so this getter never returns null; XmlIgnore and NotMapped keep
		// it out of XML and mapping.
		if(ReferenceEquals(_AccessControl, null))
			_AccessControl = new https___ezprava_net_xsd.AccessControl(); 
		return _AccessControl;
	} }
	https___ezprava_net_xsd.AccessControl _AccessControlPrev;
	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[System.Xml.Serialization.XmlIgnore]
	public https___ezprava_net_xsd.AccessControl AccessControlPrev { get {
		// A separate instance from AccessControl, created lazily in the same way.
		if(ReferenceEquals(_AccessControlPrev, null))
			_AccessControlPrev = new https___ezprava_net_xsd.AccessControl(); 
		return _AccessControlPrev;
	} }

	// ----- INotifyPropertyChanged --------
	public event PropertyChangedEventHandler PropertyChanged;
	protected void NotifyPropertyChanged([CallerMemberName]String propertyName = "") {
		// A handler that throws is caught and traced, so a setter never fails because of a
		// subscriber, and the listener call below still runs.
		try {
			var pc = PropertyChanged; // local copy to avoit multithread race
			if(!ReferenceEquals(pc, null))
				pc(this, new PropertyChangedEventArgs(propertyName));
		} catch(Exception ex) {
			System.Diagnostics.Trace.WriteLine(ex.ToString());
		}
		// The listener is notified even when no PropertyChanged handler is attached.
		this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
	}

	
	
	// --------- INativeSerializable -------------
	public virtual void Serialize(XmlWriter xw) {
		// Writes only attributes; the caller owns the enclosing element, which SerializeAsElement
		// supplies. Dates are turned into text through XmlConvertAtomic first.
		XmlUtil.WriteAttribute(xw, this.klic, "klic", "");
		XmlUtil.WriteAttribute(xw, this.n32, "n32", "");
		XmlUtil.WriteAttribute(xw, this.n55, "n55", "");
		XmlUtil.WriteAttribute(xw, this.poradi, "poradi", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
	}
	public virtual void SerializeAsElement(XmlWriter xw) {
		xw.WriteStartElement("lohpvlVetaType", "");
		this.Serialize(xw);
		xw.WriteEndElement();
	}
	public static lohpvlVetaType Deserialize(XmlReaderEx xr) {
			// Attributes
		if(xr.MoveToFirstAttribute()) {
			// Keys are the namespace, then ':', then the local name, so an unqualified klic is
			// checked as ":klic". Namespace declarations and xsi attributes are let through; any
			// other attribute is recorded as unexpected and parsing goes on.
			var allowed_attributes = new HashSet<string> { ":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do" };
			do {	
				if(xr.NamespaceURI != ("http://www.w3.org/2000/xmlns/") && xr.NamespaceURI != ("http://www.w3.org/2001/XMLSchema-instance") && !allowed_attributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=(int?)1349});
			} while(xr.MoveToNextAttribute());
		}
		// required attribute klic
		lohpvlVetaType o = new lohpvlVetaType();
		// klic is required, but a missing one is not reported here; ValidateKlic adds the Required
		// violation later. Each read is handed to xr.Try together with its schema location.
		if(xr.MoveToAttribute("klic", "")) xr.Try(() => {o.klic=xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1350);
		// optional attribute n32
		if(xr.MoveToAttribute("n32", "")) xr.Try(() => {o.n32=xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1351);
		// optional attribute n55
		if(xr.MoveToAttribute("n55", "")) xr.Try(() => {o.n55=xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1352);
		// optional attribute poradi
		if(xr.MoveToAttribute("poradi", "")) xr.Try(() => {o.poradi=xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1353);
		// optional attribute plati_od
		if(xr.MoveToAttribute("plati_od", "")) xr.Try(() => {o.plati_od=Date.Parse(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1354);
		// optional attribute plati_do
		if(xr.MoveToAttribute("plati_do", "")) xr.Try(() => {o.plati_do=Date.Parse(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1355);
		// MoveToAttribute left the reader on an attribute; IsEmptyElement and Depth below only
		// describe the element once the reader is back on it.
		xr.MoveToElement();	// Moves the reader back to the element node.
		if(!xr.IsEmptyElement) {
			// Depth of the start tag; the skip loop stops when the reader comes back to this
			// depth, which is at the matching end tag.
			int entryDepth = xr.Depth;
			xr.ObjectParsingStart(o);
			xr.Read();
			// This type allows no content, so after the start tag the next node must be its end
			// tag. Text or a child element is reported once, and the whole subtree is read past.
			if(xr.NodeType != XmlNodeType.EndElement) {	// !xr.IsEmptyElement
					xr.AddException(new UnexpectedNodeException(xr) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=(int?)1349});
					while(xr.Read() && xr.Depth != entryDepth) {}	// cteni elementu kompozice do konce
			}
		} else
			xr.ObjectParsingStart(o);
		// Consumes the end tag or the self-closing tag, so the caller's reader is left on the node
		// after this element.
		xr.Read();
		// Pairs with ObjectParsingStart, which runs on both the empty and the non-empty branch.
		xr.ObjectParsingEnd(o);
		return o;
	}
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
		// True only when the reader is on a start element with the given local name and namespace;
		// attributes and end tags fail the NodeType test.
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType==XmlNodeType.Element;
	}

	// --------------- IValidatable ------------------
	public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {

		// The hooks run only for the outermost call, so a derived type that calls this with
		// calledFromDerived true does not fire them twice.
		if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
		
		this.ValidateKlic(ctx, path);
		this.ValidateN32(ctx, path);
		this.ValidateN55(ctx, path);
		this.ValidatePoradi(ctx, path);
		this.ValidatePlati_od(ctx, path);
		this.ValidatePlati_do(ctx, path);
		
		// Runs after every per-attribute check has added its violations.
		if(!calledFromDerived) ctx.Validate(this, path, anonymous);
	}
	public void ValidateKlic(ValidationContext ctx, string path = null) {
		if(!object.ReferenceEquals(this.klic, null)) { 
			// Minimum and maximum are both 1, so klic must be exactly one character: "" gives a
			// MinLength violation with length 0, and "AB" gives a MaxLength violation with length
			// 2.
			if(this.klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", this.klic.Length, this.klic) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=(int?)1350});
			if(this.klic.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "1", this.klic.Length, this.klic) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=(int?)1350});
		} else
			ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=(int?)1350});
	}
	public void ValidateN32(ValidationContext ctx, string path = null) {
		// Null is allowed for this optional attribute; only a present value is length-checked, so
		// 33 characters produce a MaxLength violation against "32".
		if(!object.ReferenceEquals(this.n32, null)) { 
			if(this.n32.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", this.n32.Length, this.n32) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=(int?)1351});
			if(this.n32.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", this.n32.Length, this.n32) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=(int?)1351});
		}
	}
	public void ValidateN55(ValidationContext ctx, string path = null) {
		if(!object.ReferenceEquals(this.n55, null)) { 
			if(this.n55.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", this.n55.Length, this.n55) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=(int?)1352});
			if(this.n55.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", this.n55.Length, this.n55) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=(int?)1352});
		}
	}
	public void ValidatePoradi(ValidationContext ctx, string path = null) {
		if(!object.ReferenceEquals(this.poradi, null)) { 
			// Up to 6 characters are allowed; "1234567" gives a MaxLength violation with length 7.
			if(this.poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", this.poradi.Length, this.poradi) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=(int?)1353});
			if(this.poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", this.poradi.Length, this.poradi) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=(int?)1353});
		}
	}
	public void ValidatePlati_od(ValidationContext ctx, string path = null) {
		if(this.plati_od != null) {
		}
	}
	public void ValidatePlati_do(ValidationContext ctx, string path = null) {
		if(this.plati_do != null) {
		}
	}

	/// <summary>
	/// Plain storage for the ITree block, kept out of XML and mapping.
	/// </summary>
	private https___ezprava_net_xsd.BlockType _Block;
	[XmlIgnore, System.ComponentModel.DataAnnotations.Schema.NotMapped]
	public https___ezprava_net_xsd.BlockType Block { get => _Block; set => _Block = value; }	// ITree
	

	protected string _klic;
	[MaxLength(1)]
	[XmlAttribute("klic")]
	[System.Runtime.Serialization.DataMember(Name="klic")]
	[Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="lohpvlVetaType:klic", Label="klic", Required=true, Optional=false, MinLength=1, MaxLength=1)]
	public string klic { get { return this._klic; } 
		set {
			// Assigning an equal string raises no event, because string != compares contents, not
			// references.
			if(value != this._klic) {
				this._klic = value;
				this.NotifyPropertyChanged();
			}
		}
	}

	protected string _n32;
	[MaxLength(32)]
	[XmlAttribute("n32")]
	[System.Runtime.Serialization.DataMember(Name="n32")]
	[Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="lohpvlVetaType:n32", Label="n32", Optional=true, MinLength=1, MaxLength=32)]
	public string n32 { get { return this._n32; } 
		set {
			if(value != this._n32) {
				this._n32 = value;
				this.NotifyPropertyChanged();
			}
		}
	}

	protected string _n55;
	[MaxLength(55)]
	[XmlAttribute("n55")]
	[System.Runtime.Serialization.DataMember(Name="n55")]
	[Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="lohpvlVetaType:n55", Label="n55", Optional=true, MinLength=1, MaxLength=55)]
	public string n55 { get { return this._n55; } 
		set {
			if(value != this._n55) {
				this._n55 = value;
				this.NotifyPropertyChanged();
			}
		}
	}

	protected string _poradi;
	[MaxLength(6)]
	[XmlAttribute("poradi")]
	[System.Runtime.Serialization.DataMember(Name="poradi")]
	[Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="lohpvlVetaType:poradi", Label="poradi", Optional=true, MinLength=1, MaxLength=6)]
	public string poradi { get { return this._poradi; } 
		set {
			if(value != this._poradi) {
				this._poradi = value;
				this.NotifyPropertyChanged();
			}
		}
	}

	protected Date? _plati_od;
	[System.Runtime.Serialization.DataMember(Name="plati_od")]
	[Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="lohpvlVetaType:plati_od", Label="plati_od", Optional=true)]
	public Date? plati_od { get { return this._plati_od; } 
		set {
			// Nullable Equals treats two nulls as equal, so setting an already null date to null
			// raises nothing.
			if(!value.Equals(this._plati_od)) {
				this._plati_od = value;
				this.NotifyPropertyChanged();
			}
		}
	}

	protected Date? _plati_do;
	[System.Runtime.Serialization.DataMember(Name="plati_do")]
	[Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="lohpvlVetaType:plati_do", Label="plati_do", Optional=true)]
	public Date? plati_do { get { return this._plati_do; } 
		set {
			if(!value.Equals(this._plati_do)) {
				this._plati_do = value;
				this.NotifyPropertyChanged();
			}
		}
	}
	// IVersioned, ICloneable, ITree
	private object _parent;
	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[System.Runtime.Serialization.DataMember(Name="__Parent")]
	[Field(NodeUri="lohpvlVetaType:__Parent", Required=true, Optional=false)]
	[XmlIgnore]
	[XmlElement(ElementName="__Parent")]
	public object __Parent { get => _parent; set => _parent = value; }

	public lohpvlVetaType CopyTo(lohpvlVetaType dest, MappingContext ctx) {
		// Add returns false when dest was already filled in this copy run, so it is returned
		// without copying again.
		if(!ctx.DestInstances.Add(dest)) return dest;	// manage cyclic and multiple references
		
		this.CopyToAtomic(dest); 
		
		// AfterCopy runs once per destination, after the attributes are in place.
		ctx.AfterCopy(this, dest);
		
		return dest;
	}
	public object Clone() {
		// Each Clone uses a fresh MappingContext, so it shares no seen-instance set with other
		// copy runs.
		return this.CopyTo(new lohpvlVetaType(),new MappingContext());
	}

	/// <summary>
	/// Copies the six attributes through the setters, so dest raises PropertyChanged for each field
	/// that differs. __Parent, Block and the AccessControl objects are not copied, so a clone
	/// starts without them.
	/// </summary>
	public lohpvlVetaType CopyToAtomic(lohpvlVetaType dest) {
		dest.klic = this.klic;
		dest.n32 = this.n32;
		dest.n55 = this.n55;
		dest.poradi = this.poradi;
		dest.plati_od = this.plati_od;
		dest.plati_do = this.plati_do;
		return dest;
	}

	
	// -------------- document actions ------------------------------

	public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action) {
		// A null path becomes empty, and an empty path matches none of the branches.
		var path = action.Path ?? "";
			// Paths are matched character by character against exact attribute names. For example,
			// "plati_do" passes 'p', then "lati_", then length 8 with 'd','o'. An unknown path
			// such as "n3" or "poradix" falls through every test and changes nothing.
			if(path.Length == 4 && path[0]=='k' && path[1]=='l' && path[2]=='i' && path[3]=='c') {
			// String attributes take StringValue and the two dates take DateValue from the action
			// value's _choice_0.
			this.klic = action.Value._choice_0.StringValue;
		} else if(path.Length >= 1 && path[0]=='n') {
			if(path.Length == 3 && path[1]=='3' && path[2]=='2') {
				this.n32 = action.Value._choice_0.StringValue;
			} else if(path.Length == 3 && path[1]=='5' && path[2]=='5') {
				this.n55 = action.Value._choice_0.StringValue;
			}
		} else if(path.Length >= 1 && path[0]=='p') {
			if(path.Length == 6 && path[1]=='o' && path[2]=='r' && path[3]=='a' && path[4]=='d' && path[5]=='i') {
				this.poradi = action.Value._choice_0.StringValue;
			} else if(path.Length >= 6 && path[1]=='l' && path[2]=='a' && path[3]=='t' && path[4]=='i' && path[5]=='_') {
				if(path.Length == 8 && path[6]=='o' && path[7]=='d') {
					this.plati_od = action.Value._choice_0.DateValue;
				} else if(path.Length == 8 && path[6]=='d' && path[7]=='o') {
					this.plati_do = action.Value._choice_0.DateValue;
				}
			}
		}
	}

	public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
		// A newVersion of another type makes this cast throw InvalidCastException; null passes the
		// cast and leads to the create branch.
		return GetActions(ctx, (lohpvlVetaType)newVersion);
	}
	public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, lohpvlVetaType newVersion) {
		var actions = new List<https___ezprava_net_xsd.DocumentAction>();
		var oldVersion = this;
		// With no new version, a create action for this object is followed by the updates from a
		// blank record to this one, so each attribute that is set appears as an update.
		if(ReferenceEquals(newVersion, null)) {  // delete == create from null
			oldVersion = new lohpvlVetaType(false);
			newVersion = this;
			actions.AddCreateAction(this);
			actions.AddRange(oldVersion.GetActions(ctx, newVersion));
			return actions;
		}
		// Adds one update per changed attribute, holding its old and new value; identical records
		// give an empty list.
		if(oldVersion.klic != newVersion.klic) actions.AddUpdate("klic", oldVersion.klic, newVersion.klic);
		if(oldVersion.n32 != newVersion.n32) actions.AddUpdate("n32", oldVersion.n32, newVersion.n32);
		if(oldVersion.n55 != newVersion.n55) actions.AddUpdate("n55", oldVersion.n55, newVersion.n55);
		if(oldVersion.poradi != newVersion.poradi) actions.AddUpdate("poradi", oldVersion.poradi, newVersion.poradi);
		if(oldVersion.plati_od != newVersion.plati_od) actions.AddUpdate("plati_od", oldVersion.plati_od, newVersion.plati_od);
		if(oldVersion.plati_do != newVersion.plati_do) actions.AddUpdate("plati_do", oldVersion.plati_do, newVersion.plati_do);

		return actions;
	}
	
	public override string ToString() {
		// Null strings and null dates all become "" and are dropped by the filter. For example,
		// klic "A" and poradi "12" with the rest null give "A, 12".
		string[] str = {
			this.klic ?? "",
			this.n32 ?? "",
			this.n55 ?? "",
			this.poradi ?? "",
			"" + this.plati_od,
			"" + this.plati_do,
		};
		return string.Join(", ",str.Where(o=>o!=""));
	}
	
	public virtual Node ToNode(Node _n=null, INodeMap ctx = null) {
		// Without a context or target node, a fresh context and a node named after the type are
		// used.
		if(object.ReferenceEquals(ctx,null)) ctx = new MappingContextBase();
		if(object.ReferenceEquals(_n,null)) _n = new Node { Name="lohpvlVetaType" };
		Node node_this;
		// An object already mapped in ctx is not walked again; the children of its earlier node
		// are copied into _n instead.
		if(ctx.TryGetNode(this, out node_this)) {
			_n.AddChildrenFromTypeNode(node_this);
			return _n;
		}
		// Registered before the children are added, so a later lookup of this object during the
		// same mapping finds this node.
		ctx.AddNode(this, _n);
		// klic is added even when null, with an empty Value, since MinOccurs is 1; each optional
		// attribute appears only when it is set.
		_n.Add(new Node {Name="klic", Label="klic", Value=this.klic ?? "", ValueObj=this.klic, MinOccurs=1, MaxOccurs=1});
		if(this.n32 != null) _n.Add(new Node {Name="n32", Label="n32", Value=this.n32 ?? "", ValueObj=this.n32, MinOccurs=0, MaxOccurs=1});
		if(this.n55 != null) _n.Add(new Node {Name="n55", Label="n55", Value=this.n55 ?? "", ValueObj=this.n55, MinOccurs=0, MaxOccurs=1});
		if(this.poradi != null) _n.Add(new Node {Name="poradi", Label="poradi", Value=this.poradi ?? "", ValueObj=this.poradi, MinOccurs=0, MaxOccurs=1});
		if(this.plati_od != null) _n.Add(new Node {Name="plati_od", Label="plati_od", Value=""+this.plati_od, ValueObj=this.plati_od, MinOccurs=0, MaxOccurs=1});
		if(this.plati_do != null) _n.Add(new Node {Name="plati_do", Label="plati_do", Value=""+this.plati_do, ValueObj=this.plati_do, MinOccurs=0, MaxOccurs=1});

		// The node keeps a reference back to this record.
		_n.ValueObj = this;
		return _n;
	}		
}

}
#pragma warning restore 108,109,162,219,414
