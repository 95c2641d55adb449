/*
 * A record with four string values and two optional dates is read from and written to the
 * attributes of one XML element, checked against length rules, turned into change actions and
 * back, copied, and mapped to a node tree. Deserialize first checks the attribute names, then
 * reads each known one, and treats any child content as an error. Every property setter reports
 * real changes through NotifyPropertyChanged, which informs both the event subscribers and
 * TreeExtensions. GetActions treats this instance as the old version and the argument as the new
 * one, and ProcessDocumentAction applies one such action to a field chosen by its path.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Xml;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Util;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace Dasta4 {
    /// <summary>
    /// The schema node name and the empty DataContract namespace match the empty namespace that
    /// Serialize and Deserialize use for all six attributes.
    /// </summary>
    [Field(XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = @"z_prizpVetaType")]
    [DataContract(Name = "z_prizpVetaType", Namespace = "")]
    public class z_prizpVetaType: INativeSerializable, IValidatable, IVersioned<z_prizpVetaType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
/// <summary>
/// Writes attributes only, so the caller must already have opened the element. SerializeAsElement
/// does that when this record stands on its own. The dates are turned into text by
/// XmlConvertAtomic.
/// </summary>
public virtual void Serialize(System.Xml.XmlWriter xw) {
XmlUtil.WriteAttribute(xw, klic, @"klic", "");
XmlUtil.WriteAttribute(xw, n32, @"n32", "");
XmlUtil.WriteAttribute(xw, n55, @"n55", "");
XmlUtil.WriteAttribute(xw, poradi, @"poradi", "");
XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_od), @"plati_od", "");
XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_do), @"plati_do", "");
}
public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
xw.WriteStartElement(@"z_prizpVetaType", "");
Serialize(xw);
xw.WriteEndElement();
}
/// <summary>
/// The reader must be on the element's start tag. Bad attributes and bad values are passed to
/// xr.AddException or xr.Try rather than ending the parse, and a new instance is returned in every
/// case.
/// </summary>
public static z_prizpVetaType Deserialize(XmlReaderEx xr) {
z_prizpVetaType o = null;
if (xr.MoveToFirstAttribute()) {
// Keys are the namespace and the local name joined by a colon. An unqualified klic gives ":klic"
// and matches. The same name in another namespace gives "uri:klic" and is reported as unexpected.
// Namespace declarations and XML Schema instance attributes are let through.
var attrs1 = new HashSet<string>{ @":klic", @":n32", @":n55", @":poradi", @":plati_od", @":plati_do" };
do{
if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attrs1.Contains(xr.NamespaceURI + @":" + xr.LocalName))
xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1827 });
} while (xr.MoveToNextAttribute());
}
o = new z_prizpVetaType();

// Each read runs inside xr.Try together with the schema line for that attribute. A missing
// attribute leaves the property as the constructor set it.
if(xr.MoveToAttribute(@"klic", "")) xr.Try(() => { o.klic = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1828);

if(xr.MoveToAttribute(@"n32", "")) xr.Try(() => { o.n32 = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1829);

if(xr.MoveToAttribute(@"n55", "")) xr.Try(() => { o.n55 = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1830);

if(xr.MoveToAttribute(@"poradi", "")) xr.Try(() => { o.poradi = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1831);

// Date text goes through Date.Parse and is then cast to Date. Parse failures are therefore raised
// inside the xr.Try lambda.
if(xr.MoveToAttribute(@"plati_od", "")) xr.Try(() => { o.plati_od = (Date)Date.Parse(xr.ReadContentAsString());}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1832);

if(xr.MoveToAttribute(@"plati_do", "")) xr.Try(() => { o.plati_do = (Date)Date.Parse(xr.ReadContentAsString());}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1833);
// Returns the reader from the attributes to the element, so that IsEmptyElement and Depth describe
// the element itself.
xr.MoveToElement();
// This type allows no child content. For example, with the element at depth 2 containing <x/>,
// Read lands on x at depth 3, which is reported, and the loop then reads on to the end tag at
// depth 2.
if (!xr.IsEmptyElement) {
var depth = xr.Depth;
// ObjectParsingStart runs on both branches before the final Read, and ObjectParsingEnd runs after
// it, so every parse is bracketed by the pair.
xr.ObjectParsingStart(o);

xr.Read();
if (xr.NodeType != System.Xml.XmlNodeType.EndElement) { xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1827 });
  while (xr.Read() && xr.Depth != depth);}
}
else
xr.ObjectParsingStart(o);
// Moves past the end tag or the empty element, leaving the reader on whatever follows it for the
// caller.
xr.Read();
xr.ObjectParsingEnd(o);return o;}


/// <summary>
/// Looks only at the current node's kind, name and namespace, and never at its attributes.
/// </summary>
public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
}


/// <summary>
/// When calledFromDerived is true, the context hooks are skipped, so a derived type can wrap these
/// field checks in a single pair of hooks of its own. Problems are added to ctx as violations and
/// nothing is thrown.
/// </summary>
public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
ValidateKlic(ctx, path);
ValidateN32(ctx, path);
ValidateN55(ctx, path);
ValidatePoradi(ctx, path);
ValidatePlati_od(ctx, path);
ValidatePlati_do(ctx, path);
if(!calledFromDerived) ctx.Validate(this, path, anonymous);
}

/// <summary>
/// klic is the one required value: null gives a Required violation. Otherwise its length must be 1
/// to 8. An empty string reports MinLength with 0, and a 9-character value reports MaxLength with
/// 9.
/// </summary>
public void ValidateKlic(ValidationContext ctx, string path = null){
if(klic != null) {
if(klic.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@klic]", @"MinLength", "1", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1828 });
if(klic.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@klic]", @"MaxLength", "8", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1828 });
} else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@klic]", @"Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1828 });
}


/// <summary>
/// Optional: null adds nothing. A value must be 1 to 32 characters long, and the limit and the
/// actual length are both recorded in the violation.
/// </summary>
public void ValidateN32(ValidationContext ctx, string path = null){
if(n32 != null) {
if(n32.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@n32]", @"MinLength", "1", n32.Length, n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1829 });
if(n32.Length > 32) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@n32]", @"MaxLength", "32", n32.Length, n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1829 });
}
}


/// <summary>
/// Same rule as n32, with an upper limit of 55 characters.
/// </summary>
public void ValidateN55(ValidationContext ctx, string path = null){
if(n55 != null) {
if(n55.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@n55]", @"MinLength", "1", n55.Length, n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1830 });
if(n55.Length > 55) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@n55]", @"MaxLength", "55", n55.Length, n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1830 });
}
}


/// <summary>
/// Same rule again, with an upper limit of 6 characters.
/// </summary>
public void ValidatePoradi(ValidationContext ctx, string path = null){
if(poradi != null) {
if(poradi.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@poradi]", @"MinLength", "1", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1831 });
if(poradi.Length > 6) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@poradi]", @"MaxLength", "6", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1831 });
}
}


/// <summary>
/// Neither date has a rule to check, so neither method adds a violation for any value.
/// </summary>
public void ValidatePlati_od(ValidationContext ctx, string path = null){
if(plati_od.HasValue) {
}
}


public void ValidatePlati_do(ValidationContext ctx, string path = null){
if(plati_do.HasValue) {
}
}



///<summary>Reference on parent node (used for nasted nodes).</summary>
[XmlIgnore, NotMapped]
public BlockType Block { get; set; }

/// <summary>
/// Created lazily on first read, so the getter never returns null. The same holds for
/// AccessControlPrev.
/// </summary>
private AccessControl _AccessControl;
[XmlIgnore,NotMapped]
public AccessControl AccessControl { 
 get { return _AccessControl ?? (_AccessControl = new AccessControl()); } 
}
private AccessControl _AccessControlPrev;
[XmlIgnore,NotMapped]
public AccessControl AccessControlPrev { 
 get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } 
}
/// <summary>
/// A null path becomes "" and matches no case, and unknown paths are ignored too. The values go
/// through the property setters, so applying an action raises change notifications.
/// </summary>
public void ProcessDocumentAction(DocumentActionType action) {
string p = action.Path ?? "";
switch(p) {
case "klic":
klic = action.Value._choice_0.StringValue;
break;
case "n32":
n32 = action.Value._choice_0.StringValue;
break;
case "n55":
n55 = action.Value._choice_0.StringValue;
break;
case "poradi":
poradi = action.Value._choice_0.StringValue;
break;
case "plati_od":
plati_od = action.Value._choice_0.DateValue;
break;
case "plati_do":
plati_do = action.Value._choice_0.DateValue;
break;
}
}
/// <summary>
/// A null argument passes the cast and leads to the "created" branch. A non-null object of another
/// type throws InvalidCastException.
/// </summary>
public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (z_prizpVetaType)newVersion); }
/// <summary>
/// With no new version, this record counts as newly created. A create action is added, and then a
/// blank instance built without defaults is compared with this one. For example, klic "A" with
/// every other value unset gives the create action and one update of klic from null to "A".
/// </summary>
public List<DocumentAction> GetActions(ActionsContext ctx, z_prizpVetaType newVersion) {
var res = new List<DocumentAction>();
z_prizpVetaType oldVersion = this; 
if(newVersion == null) {
oldVersion = new z_prizpVetaType(false);
newVersion = this;
res.AddCreateAction(this);
res.AddRange(oldVersion.GetActions(ctx, newVersion));
} else {
// String != compares by value, so equal text in separate instances yields no update.
if(oldVersion.klic != newVersion.klic) res.AddUpdate(@"klic", oldVersion.klic, newVersion.klic);
if(oldVersion.n32 != newVersion.n32) res.AddUpdate(@"n32", oldVersion.n32, newVersion.n32);
if(oldVersion.n55 != newVersion.n55) res.AddUpdate(@"n55", oldVersion.n55, newVersion.n55);
if(oldVersion.poradi != newVersion.poradi) res.AddUpdate(@"poradi", oldVersion.poradi, newVersion.poradi);
// An update is recorded when exactly one side is null, or when both are set and differ. Two nulls
// count as equal.
if(!(oldVersion.plati_od == newVersion.plati_od || oldVersion.plati_od.HasValue && newVersion.plati_od.HasValue && oldVersion.plati_od.GetValueOrDefault() == newVersion.plati_od.GetValueOrDefault())) res.AddUpdate(@"plati_od", oldVersion.plati_od, newVersion.plati_od);
if(!(oldVersion.plati_do == newVersion.plati_do || oldVersion.plati_do.HasValue && newVersion.plati_do.HasValue && oldVersion.plati_do.GetValueOrDefault() == newVersion.plati_do.GetValueOrDefault())) res.AddUpdate(@"plati_do", oldVersion.plati_do, newVersion.plati_do);
}
return res;
}

/// <summary>
/// The add and remove accessors use a compare-exchange loop: they read the current delegate,
/// combine it with or remove the handler, and swap it in only if nobody changed it in between.
/// Otherwise they retry, so concurrent subscriptions are not lost.
/// </summary>
private PropertyChangedEventHandler _propertyChanged;

/// <summary>Event that is fired when any property value is changed</summary>
public event PropertyChangedEventHandler PropertyChanged {
	add {
		PropertyChangedEventHandler handler;
		PropertyChangedEventHandler initialHandler;
		do {
			initialHandler = this._propertyChanged;
			var newHandler = (PropertyChangedEventHandler)System.Delegate.Combine(initialHandler, value);
			handler = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, newHandler, initialHandler);
		}
		while (!object.ReferenceEquals(handler, initialHandler));
	}
	remove {
		PropertyChangedEventHandler handler;
		PropertyChangedEventHandler initialHandler;
		do {
			initialHandler = this._propertyChanged;
			var newHandler = (PropertyChangedEventHandler)System.Delegate.Remove(initialHandler, value);
			handler = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, newHandler, initialHandler);
		} while(!object.ReferenceEquals(handler, initialHandler));
	}
}

/// <summary>Method called when some property value is changed</summary>
protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
	// An exception from a subscriber is traced and swallowed, so a setter never fails because of
	// one. Handlers later in the list then do not run for that change.
	try {
		if(this._propertyChanged != null)
			this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
	} catch(Exception err) {
		System.Diagnostics.Trace.WriteLine(err.ToString());
	}
	// Called outside the try and whether or not anyone subscribed, so the tree listener sees every
	// change.
	TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
}

protected string _klic;
[DataMember(Name = "klic")]
[FieldAttribute(Label = "klic", MinLength = 1, MaxLength = 8, Optional = false, Required = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "z_prizpVetaType:klic")]
[System.ComponentModel.DataAnnotations.MaxLength(8)]
[XmlAttribute(AttributeName = "klic")]
public  string klic { get { return _klic; }
 set {
		// Notifies only on a real change. Assigning the current text again, or null over null,
		// raises nothing.
		if (value != this._klic) {
			_klic = value;
			NotifyPropertyChanged("klic"); } }} 
protected string _n32;
[DataMember(Name = "n32")]
[FieldAttribute(Label = "n32", MinLength = 1, MaxLength = 32, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "z_prizpVetaType:n32")]
[System.ComponentModel.DataAnnotations.MaxLength(32)]
[XmlAttribute(AttributeName = "n32")]
public  string n32 { get { return _n32; }
 set {
		if (value != this._n32) {
			_n32 = value;
			NotifyPropertyChanged("n32"); } }} 
protected string _n55;
[DataMember(Name = "n55")]
[FieldAttribute(Label = "n55", MinLength = 1, MaxLength = 55, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "z_prizpVetaType:n55")]
[System.ComponentModel.DataAnnotations.MaxLength(55)]
[XmlAttribute(AttributeName = "n55")]
public  string n55 { get { return _n55; }
 set {
		if (value != this._n55) {
			_n55 = value;
			NotifyPropertyChanged("n55"); } }} 
protected string _poradi;
[DataMember(Name = "poradi")]
[FieldAttribute(Label = "poradi", MinLength = 1, MaxLength = 6, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "z_prizpVetaType:poradi")]
[System.ComponentModel.DataAnnotations.MaxLength(6)]
[XmlAttribute(AttributeName = "poradi")]
public  string poradi { get { return _poradi; }
 set {
		if (value != this._poradi) {
			_poradi = value;
			NotifyPropertyChanged("poradi"); } }} 
protected Date? _plati_od;
[DataMember(Name = "plati_od")]
[FieldAttribute(Label = "plati_od", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "z_prizpVetaType:plati_od")]
 public Date? plati_od { get { return _plati_od; }
 set {
		// Lifted comparison on Date?: null to null raises nothing, while null to a date, or one
		// date to another, raises a notification.
		if (value != this._plati_od) {
			_plati_od = value;
			NotifyPropertyChanged("plati_od"); } }} 
protected Date? _plati_do;
[DataMember(Name = "plati_do")]
[FieldAttribute(Label = "plati_do", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "z_prizpVetaType:plati_do")]
 public Date? plati_do { get { return _plati_do; }
 set {
		if (value != this._plati_do) {
			_plati_do = value;
			NotifyPropertyChanged("plati_do"); } }} 
private object _parent;
[DataMember(Name = "__Parent")]
[XmlElement(ElementName = "__Parent")]
[NotMapped,XmlIgnore]
[FieldAttribute(Optional = false, Required = true, NodeUri = "z_prizpVetaType:__Parent")]
 public  object __Parent { get { return _parent; }
 // A plain field with no change notification, and it is not copied by CopyTo.
 set { _parent = value; }}
	

	/// <summary>
	/// If DestInstances reports that dest is already present, dest is returned untouched, so shared
	/// or cyclic references are copied only once. Only the six values are copied, then AfterCopy
	/// runs.
	/// </summary>
	public z_prizpVetaType CopyTo(z_prizpVetaType dest, MappingContext ctx) {
		if(!ctx.DestInstances.Add(dest)) return dest;
		CopyToAtomic(dest);
		 ctx.AfterCopy(this, dest);
		return dest;
	}
	/// <summary>
	/// Each Clone uses a new MappingContext, so nothing is remembered between clones.
	/// </summary>
	public object Clone() { return CopyTo(new z_prizpVetaType(), new MappingContext()); }
	/// <summary>
	/// Assigning through dest's setters raises notifications on dest for each value that differs.
	/// Date? is a value type and is copied by value.
	/// </summary>
	public z_prizpVetaType CopyToAtomic(z_prizpVetaType dest) {
		dest.klic = this.klic;
		dest.n32 = this.n32;
		dest.n55 = this.n55;
		dest.poradi = this.poradi;
		dest.plati_od = this.plati_od;
		dest.plati_do = this.plati_do;
		return dest;
	}
	public override string ToString() {
		// Null strings become "" and unset dates concatenate to "", and all empty entries are
		// dropped before joining. For example, klic "K1" and poradi "3" with the rest unset keep
		// only those two.
		return (new string[] { this.klic ?? "", this.n32 ?? "", this.n55 ?? "", this.poradi ?? "", "" + this.plati_od, "" + this.plati_do }).Where(o => o != "").Join(", ");
	}
	/// <summary>
	/// The context remembers the node built for each object. If this object was mapped before, that
	/// node's children are copied into _n instead of being rebuilt, which stops repeated or endless
	/// expansion.
	/// </summary>
	public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
		if(ctx == null) ctx = new MappingContextBase();
		if(_n == null) _n = new Node() { Name ="z_prizpVetaType" };
		Node res;
		if(ctx.TryGetNode(this, out res)) {
			_n.AddChildrenFromTypeNode(res);
			return _n;
		}
		// The node is registered before its children are added, so a reference back to this object
		// that is met while mapping finds it.
		ctx.AddNode(this, _n);
	// klic is always added, as "" when null, because its MinOccurs is 1. The optional values below
	// are added only when set.
	_n.Add(new Node() { Name ="klic", Label ="klic", Value = this.klic ?? "", ValueObj = this.klic, MinOccurs = 1, MaxOccurs = 1 });
	if(this.n32 != null) _n.Add(new Node() { Name ="n32", Label ="n32", Value = this.n32 ?? "", ValueObj = this.n32, MinOccurs = 0, MaxOccurs = 1 });
	if(this.n55 != null) _n.Add(new Node() { Name ="n55", Label ="n55", Value = this.n55 ?? "", ValueObj = this.n55, MinOccurs = 0, MaxOccurs = 1 });
	if(this.poradi != null) _n.Add(new Node() { Name ="poradi", Label ="poradi", Value = this.poradi ?? "", ValueObj = this.poradi, MinOccurs = 0, MaxOccurs = 1 });
	if(this.plati_od.HasValue) _n.Add(new Node() { Name ="plati_od", Label ="plati_od", Value = "" + this.plati_od, ValueObj = this.plati_od, MinOccurs = 0, MaxOccurs = 1 });
	if(this.plati_do.HasValue) _n.Add(new Node() { Name ="plati_do", Label ="plati_do", Value = "" + this.plati_do, ValueObj = this.plati_do, MinOccurs = 0, MaxOccurs = 1 });
_n.ValueObj = this;return _n;
}
/// <summary>
/// Runs InitDefaults, which is virtual, so a derived type can supply defaults.
/// </summary>
public z_prizpVetaType() {InitDefaults();}
/// <summary>
/// Init all properties with non-null default values
/// </summary>
public virtual void InitDefaults() {
}
/// <summary>
/// Passing false skips InitDefaults. GetActions uses this to get a truly blank old version.
/// </summary>
public z_prizpVetaType(bool initDefaults) {if(initDefaults) InitDefaults();}
	}
}
