/*
 * Holds one record of six optional-or-required text and date attributes and moves it between XML
 * attributes, validation, change tracking, copying and a display node tree. Deserialize reads a
 * reader positioned on an element, reports unknown attributes and any child content, and returns a
 * populated instance; Serialize writes the same attributes back. Validate checks lengths against
 * the schema limits and reports violations to a context instead of throwing. GetActions compares
 * this instance with a newer one and emits update actions, and ProcessDocumentAction applies one
 * such action back by path. Every property setter raises a change notification only when the value
 * actually changes.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using obvaRel.Xsd.AtomicTypes;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.ComponentModel.DataAnnotations.Schema;

using obvaRel;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using ValidationContext = obvaRel.Xsd.ValidationContext;

namespace Dasta4 {
[FieldAttribute(NodeUri="lviosnVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
[DataContract(Name="lviosnVetaType", Namespace="")]
public class lviosnVetaType : INativeSerializable, IValidatable, IVersioned<lviosnVetaType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {

	#region Deklarace

	public event PropertyChangedEventHandler PropertyChanged;
	/// <summary>
	/// The handler is copied to a local first, so an unsubscribe between the null check and the
	/// call cannot cause a null dereference. Handler exceptions are caught and traced so a failing
	/// subscriber cannot abort the setter, and NotifyListener still runs afterwards.
	/// </summary>
	protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
		try {
			var h=PropertyChanged;
			if (h!=null)
				h(this,new PropertyChangedEventArgs(propertyName));
		}
		catch (Exception ex) {
			Trace.WriteLine(ex.ToString());
		}
		this.NotifyListener(new PropertyChangedEventArgs(propertyName));
	}

	/// <summary>
	/// Both access-control fields stay null until the matching property is first read, which
	/// creates the instance.
	/// </summary>
	private AccessControl _AccessControl;
	private AccessControl _AccessControlPrev;
	protected System.String _klic;
	protected System.String _n32;
	protected System.String _n55;
	protected System.String _poradi;
	protected global::obvaRel.Xsd.AtomicTypes.Date? _plati_od;
	protected global::obvaRel.Xsd.AtomicTypes.Date? _plati_do;
	#endregion
	#region Konstruktory

	public lviosnVetaType() {
		InitDefaults();
	}
	/// <summary>
	/// Passing false leaves InitDefaults uncalled; GetActions relies on this to get a blank
	/// baseline to compare against.
	/// </summary>
	public lviosnVetaType(bool initDefaults) {
		if (initDefaults)
			InitDefaults();
	}
	public virtual void InitDefaults() {
	}
	#endregion
	#region Serializace

	/// <summary>
	/// Writes attributes only, so the caller must already have opened an element;
	/// SerializeAsElement does that. Dates are turned into text through XmlConvertAtomic.ToString.
	/// </summary>
	public virtual void Serialize(System.Xml.XmlWriter xw) {
		xw.WriteAttribute(klic, "klic", "");
		xw.WriteAttribute(n32, "n32", "");
		xw.WriteAttribute(n55, "n55", "");
		xw.WriteAttribute(poradi, "poradi", "");
		xw.WriteAttribute(obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(plati_od), "plati_od", "");
		xw.WriteAttribute(obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(plati_do), "plati_do", "");
	}
	public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
		xw.WriteStartElement("lviosnVetaType", "");
		Serialize(xw);
		xw.WriteEndElement();
	}
	/// <summary>
	/// A first pass checks every attribute key, built as namespace + ":" + local name, against the
	/// allowed set and ignores xmlns declarations and XMLSchema-instance attributes. An unqualified
	/// klic gives ":klic" and passes, while klic in a namespace "urn:x" gives "urn:x:klic" and is
	/// reported. A second pass then reads each known attribute inside xr.Try, which is given the
	/// schema line for that attribute.
	/// </summary>
	public static lviosnVetaType Deserialize(XmlReaderEx xr) {
		var ok=new HashSet<string>{":klic",":n32",":n55",":poradi",":plati_od",":plati_do",};
		if (xr.MoveToFirstAttribute())
			do {
				if (xr.NamespaceURI!="http://www.w3.org/2000/xmlns/" && xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance" && !ok.Contains(xr.NamespaceURI+":"+xr.LocalName))
					xr.AddException(new UnexpectedAttributeException(xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1521 });
			}
			while(xr.MoveToNextAttribute());
		var o=new lviosnVetaType();
		if (xr.MoveToAttribute("klic","" ))
			xr.Try(()=> o.klic=xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1522);
		if (xr.MoveToAttribute("n32","" ))
			xr.Try(()=> o.n32=xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1523);
		if (xr.MoveToAttribute("n55","" ))
			xr.Try(()=> o.n55=xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1524);
		if (xr.MoveToAttribute("poradi","" ))
			xr.Try(()=> o.poradi=xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1525);
		if (xr.MoveToAttribute("plati_od","" ))
			xr.Try(()=> o.plati_od=global::obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1526);
		if (xr.MoveToAttribute("plati_do","" ))
			xr.Try(()=> o.plati_do=global::obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1527);
		// Returns the reader from the attributes to the element, so that IsEmptyElement and Depth
		// describe the element itself.
		xr.MoveToElement();
		// The type has no child content, so only an immediate end tag is accepted. For <e
		// klic="A"><x/></e> at depth d, the read lands on <x/> at depth d+1, which is reported;
		// the loop then reads until it is back at depth d, which is the end tag of e.
		if (!xr.IsEmptyElement) {
			var depth=xr.Depth;
			xr.ObjectParsingStart(o);
			xr.Read();
			if (xr.NodeType!=XmlNodeType.EndElement) {
				xr.AddException(new UnexpectedNodeException(xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1521});
				while(xr.Read())
					if (xr.Depth==depth)
						break;
			}
		}
		else {
			xr.ObjectParsingStart(o);
		}
		// This read moves past the end tag or the empty element, so the caller continues at the
		// next node. ObjectParsingStart has already run in both branches.
		xr.Read();
		xr.ObjectParsingEnd(o);
		return o;
	}
	/// <summary>
	/// Checks only the node type, name and namespace of the current node, never its attributes.
	/// </summary>
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
		return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType==XmlNodeType.Element;
	}
	#endregion
	#region Validace

	/// <summary>
	/// With calledFromDerived set, the context hooks before and after validation are skipped, so a
	/// derived type can run these checks inside its own hooks without calling them twice.
	/// </summary>
	public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
		if (!calledFromDerived)
			ctx.OnBeforeValidate(this, path, anonymous);
		ValidateKlic(ctx, path);
		ValidateN32(ctx, path);
		ValidateN55(ctx, path);
		ValidatePoradi(ctx, path);
		ValidatePlati_od(ctx, path);
		ValidatePlati_do(ctx, path);
		if (!calledFromDerived)
			ctx.Validate(this, path, anonymous);
	}
	
	/// <summary>
	/// klic is required and must be exactly one character long. null adds Required, "" adds
	/// MinLength, and "AB" adds MaxLength with length 2. Each check adds to ctx; none of them
	/// throws.
	/// </summary>
	public void ValidateKlic(ValidationContext ctx, string path=null) {
		if (this.klic!=null) {
			if (this.klic.Length<1)
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@klic]", "MinLength", "1", this.klic.Length, this.klic){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1522});
			if (this.klic.Length>1)
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@klic]", "MaxLength", "1", this.klic.Length, this.klic){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1522});
		}
		else
			ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@klic]", "Required", null, null, null){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1522});
	}

	/// <summary>
	/// Optional: null adds nothing, and a set value must be 1 to 32 characters long.
	/// </summary>
	public void ValidateN32(ValidationContext ctx, string path=null) {
		if (this.n32!=null) {
			if (this.n32.Length<1)
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@n32]", "MinLength", "1", this.n32.Length, this.n32){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1523});
			if (this.n32.Length>32)
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@n32]", "MaxLength", "32", this.n32.Length, this.n32){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1523});
		}
	}

	/// <summary>
	/// Optional: null adds nothing, and a set value must be 1 to 55 characters long.
	/// </summary>
	public void ValidateN55(ValidationContext ctx, string path=null) {
		if (this.n55!=null) {
			if (this.n55.Length<1)
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@n55]", "MinLength", "1", this.n55.Length, this.n55){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1524});
			if (this.n55.Length>55)
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@n55]", "MaxLength", "55", this.n55.Length, this.n55){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1524});
		}
	}

	/// <summary>
	/// Optional: null adds nothing, and a set value must be 1 to 6 characters long, so "1234567"
	/// adds MaxLength with length 7.
	/// </summary>
	public void ValidatePoradi(ValidationContext ctx, string path=null) {
		if (this.poradi!=null) {
			if (this.poradi.Length<1)
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@poradi]", "MinLength", "1", this.poradi.Length, this.poradi){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1525});
			if (this.poradi.Length>6)
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@poradi]", "MaxLength", "6", this.poradi.Length, this.poradi){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1525});
		}
	}

	/// <summary>
	/// No facet is checked for this date, so neither a present nor an absent value adds a
	/// violation.
	/// </summary>
	public void ValidatePlati_od(ValidationContext ctx, string path=null) {
		if (this.plati_od.HasValue) {
		}
	}

	/// <summary>
	/// Same as plati_od: no check adds a violation.
	/// </summary>
	public void ValidatePlati_do(ValidationContext ctx, string path=null) {
		if (this.plati_do.HasValue) {
		}
	}
	#endregion
	#region IVersioned

    [XmlIgnore]
    [NotMapped]
    public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

	/// <summary>
	/// The getter creates the instance on first use, so it never returns null.
	/// </summary>
	[XmlIgnore]
    [NotMapped]
	public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl=new AccessControl()); } }

	[NotMapped]
	[XmlIgnore]
	public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev=new AccessControl()); } }

	/// <summary>
	/// action.Path is matched character by character against the six attribute names. A null path
	/// becomes "" and matches nothing, and an unknown path is ignored. Example: "plati_do" has
	/// length 8, starts with 'p', continues with "lati_" and ends with "do", so it sets plati_do
	/// from DateValue. The string fields take StringValue instead, and each assignment goes through
	/// a setter, so it notifies.
	/// </summary>
	public void ProcessDocumentAction(DocumentActionType action) {
		var p=action.Path??"";
		if (p.Length==4 && p[0]=='k' && p[1]=='l' && p[2]=='i' && p[3]=='c')
			this.klic=action.Value._choice_0.StringValue;
		else if (p.Length>=1 && p[0]=='n') {
			if (p.Length==3 && p[1]=='3' && p[2]=='2')
				this.n32=action.Value._choice_0.StringValue;
			else if (p.Length==3 && p[1]=='5' && p[2]=='5')
				this.n55=action.Value._choice_0.StringValue;
		}
		else if (p.Length>=1 && p[0]=='p') {
			if (p.Length==6 && p[1]=='o' && p[2]=='r' && p[3]=='a' && p[4]=='d' && p[5]=='i')
				this.poradi=action.Value._choice_0.StringValue;
			else if (p.Length>=6 && p[1]=='l' && p[2]=='a' && p[3]=='t' && p[4]=='i' && p[5]=='_') {
				if (p.Length==8 && p[6]=='o' && p[7]=='d')
					this.plati_od=action.Value._choice_0.DateValue;
				else if (p.Length==8 && p[6]=='d' && p[7]=='o')
					this.plati_do=action.Value._choice_0.DateValue;
			}
		}
	}
	/// <summary>
	/// A null argument passes through as null; a non-null object of another type makes the cast
	/// throw InvalidCastException.
	/// </summary>
	public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
		return GetActions(ctx, (lviosnVetaType)newVersion);
	}
	/// <summary>
	/// A null newVersion means this instance is new. The code adds a create action, then compares a
	/// blank instance built without defaults against this one, so each set field produces an update
	/// from null. Example: with only klic="A" set, the result is the create action plus one update
	/// of klic from null to "A".
	/// </summary>
	public List<DocumentAction> GetActions(ActionsContext ctx, lviosnVetaType newVersion) {
		var a=new List<DocumentAction>();
		var o=this;
		if (newVersion==null) {
			o=new lviosnVetaType(false);
			newVersion=this;
			a.AddCreateAction(this);
			a.AddRange(o.GetActions(ctx, newVersion));
			return a;
		}
		// Strings compare by value. The updates follow field order, and only fields that differ
		// produce one.
		if (o.klic!=newVersion.klic) a.AddUpdate("klic", o.klic, newVersion.klic);
		if (o.n32!=newVersion.n32) a.AddUpdate("n32", o.n32, newVersion.n32);
		if (o.n55!=newVersion.n55) a.AddUpdate("n55", o.n55, newVersion.n55);
		if (o.poradi!=newVersion.poradi) a.AddUpdate("poradi", o.poradi, newVersion.poradi);
		if (o.plati_od!=newVersion.plati_od) a.AddUpdate("plati_od", o.plati_od, newVersion.plati_od);
		if (o.plati_do!=newVersion.plati_do) a.AddUpdate("plati_do", o.plati_do, newVersion.plati_do);
		return a;
	}
	
    #endregion
    #region Property

    [XmlAttribute(AttributeName="klic")]
    [DataMember(Name="klic")]
    [MaxLength(1)]
    [FieldAttribute(Label="klic", MinLength=1, MaxLength=1, Optional=false, Required=true, NodeUri="lviosnVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public System.String klic {
    	get { return _klic; }
    	// Assigning the current value changes nothing and raises no notification.
    	set {
    		if (value!=_klic) {
    			_klic=value;
    			NotifyPropertyChanged("klic");
    		}
    	}
    }

    [XmlAttribute(AttributeName="n32")]
    [DataMember(Name="n32")]
    [MaxLength(32)]
    [FieldAttribute(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri="lviosnVetaType:n32", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public System.String n32 {
    	get { return _n32; }
    	set {
    		if (value!=_n32) {
    			_n32=value;
    			NotifyPropertyChanged("n32");
    		}
    	}
    }

    [XmlAttribute(AttributeName="n55")]
    [DataMember(Name="n55")]
    [MaxLength(55)]
    [FieldAttribute(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="lviosnVetaType:n55", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public System.String n55 {
    	get { return _n55; }
    	set {
    		if (value!=_n55) {
    			_n55=value;
    			NotifyPropertyChanged("n55");
    		}
    	}
    }

    [XmlAttribute(AttributeName="poradi")]
    [DataMember(Name="poradi")]
    [MaxLength(6)]
    [FieldAttribute(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="lviosnVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public System.String poradi {
    	get { return _poradi; }
    	set {
    		if (value!=_poradi) {
    			_poradi=value;
    			NotifyPropertyChanged("poradi");
    		}
    	}
    }

    [DataMember(Name="plati_od")]
    [FieldAttribute(Label="plati_od", Optional=true, NodeUri="lviosnVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public global::obvaRel.Xsd.AtomicTypes.Date? plati_od {
    	get { return _plati_od; }
    	set {
    		if (value!=_plati_od) {
    			_plati_od=value;
    			NotifyPropertyChanged("plati_od");
    		}
    	}
    }

    [DataMember(Name="plati_do")]
    [FieldAttribute(Label="plati_do", Optional=true, NodeUri="lviosnVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public global::obvaRel.Xsd.AtomicTypes.Date? plati_do {
    	get { return _plati_do; }
    	set {
    		if (value!=_plati_do) {
    			_plati_do=value;
    			NotifyPropertyChanged("plati_do");
    		}
    	}
    }
	#endregion
	
    /// <summary>
    /// Neither CopyToAtomic nor GetActions touches this reference.
    /// </summary>
    [FieldAttribute(NodeUri="lviosnVetaType:__Parent", Required=true, Optional=false)]
    [DataMember(Name="__Parent")]
    [XmlElement(ElementName="__Parent")]
	[NotMapped]
	[XmlIgnore]
	public object __Parent { get; set; }
	#region Copy

	/// <summary>
	/// DestInstances records each destination. When dest is already in it, the method returns at
	/// once without copying again, so a graph that reaches the same destination twice is filled
	/// only once. Only the six values are copied, never __Parent, Block or AccessControl.
	/// </summary>
	public lviosnVetaType CopyTo(lviosnVetaType dest, MappingContext ctx) {
		if (!ctx.DestInstances.Add(dest))
			return dest;
		CopyToAtomic(dest);
		ctx.AfterCopy(this, dest);
		return dest;
	}
	/// <summary>
	/// A fresh MappingContext is used, so nothing from an earlier copy can cause an early return.
	/// </summary>
	public object Clone() {
		return CopyTo(new lviosnVetaType(), new MappingContext());
	}
	/// <summary>
	/// The copy assigns through the properties, so dest raises notifications for each value that
	/// differs from its own.
	/// </summary>
	public lviosnVetaType CopyToAtomic(lviosnVetaType dest) {
		dest.klic=klic;
		dest.n32=n32;
		dest.n55=n55;
		dest.poradi=poradi;
		dest.plati_od=plati_od;
		dest.plati_do=plati_do;
		return dest;
	}
	#endregion
	#region ToString

	/// <summary>
	/// Empty and null values are dropped before joining; a null date concatenates to "". Example:
	/// klic="A" and poradi="3" give "A, 3".
	/// </summary>
	public override string ToString() {
		var a=new[]{klic??"",n32??"",n55??"",poradi??"",""+plati_od,""+plati_do,}
			.Where(o=>o!="");
		return a.Join(", ");
	}
	#endregion
	#region ToNode

	/// <summary>
	/// ctx remembers which objects it has already mapped. When this one is found, the node mapped
	/// earlier is passed to AddChildrenFromTypeNode rather than being rebuilt. Otherwise this
	/// instance is registered before its children are added, and klic is always added, with Value
	/// "" when null, since its MinOccurs is 1. The optional fields are added only when set.
	/// </summary>
	public virtual Node ToNode(Node _n=null, INodeMap ctx=null) {
		if (ctx==null)
			ctx=new MappingContextBase();
		if (_n==null)
			_n=new Node{Name="lviosnVetaType"};
		Node n;
		if (ctx.TryGetNode(this, out n)) {
			_n.AddChildrenFromTypeNode(n);
			return _n;
		}
		ctx.AddNode(this, _n);
		_n.Add(new Node{Name="klic", Label="klic", Value=klic??"", ValueObj=klic, MinOccurs=1, MaxOccurs=1});
		if (n32!=null)
			_n.Add(new Node{Name="n32", Label="n32", Value=n32??"", ValueObj=n32, MinOccurs=0, MaxOccurs=1});
		if (n55!=null)
			_n.Add(new Node{Name="n55", Label="n55", Value=n55??"", ValueObj=n55, MinOccurs=0, MaxOccurs=1});
		if (poradi!=null)
			_n.Add(new Node{Name="poradi", Label="poradi", Value=poradi??"", ValueObj=poradi, MinOccurs=0, MaxOccurs=1});
		if (plati_od.HasValue)
			_n.Add(new Node{Name="plati_od", Label="plati_od", Value=""+plati_od, ValueObj=plati_od, MinOccurs=0, MaxOccurs=1});
		if (plati_do.HasValue)
			_n.Add(new Node{Name="plati_do", Label="plati_do", Value=""+plati_do, ValueObj=plati_do, MinOccurs=0, MaxOccurs=1});
		_n.ValueObj=this;
		return _n;
	}
	#endregion
}
}
