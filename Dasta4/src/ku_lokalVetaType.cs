/*
 * Holds one record of six XML attributes: a required string key `klic`, three optional strings
 * with length limits (`n32`, `n55`, `poradi`) and two optional dates. The class reads and writes
 * these attributes with the XML reader and writer, checks them against the schema length rules,
 * and builds a `Node` tree from them. It also compares two versions into a list of document
 * actions, and `ProcessDocumentAction` applies such actions back by matching their path to the
 * same attribute names. Every property setter goes through `NotifyPropertyChanged`, so
 * deserializing, copying and applying actions all raise change events. The backing fields are the
 * only state these paths share.
 */
using obvaRel.Util;
using System.Xml;
using System.Linq;
using System.Collections.Generic;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
namespace Dasta4 {
/*
<xs:complexType name="ku_lokalVetaType">
	<xs:attribute name="klic" use="required" >
		<xs:simpleType>
			<xs:restriction base="xs:string">
				<xs:minLength value="1"/>
				<xs:maxLength value="8"/>
			</xs:restriction>
		</xs:simpleType>
	</xs:attribute>
	<xs:attribute name="n32" >
		<xs:simpleType>
			<xs:restriction base="xs:string">
				<xs:minLength value="1"/>
				<xs:maxLength value="32"/>
			</xs:restriction>
		</xs:simpleType>
	</xs:attribute>
	<xs:attribute name="n55" >
		<xs:simpleType>
			<xs:restriction base="xs:string">
				<xs:minLength value="1"/>
				<xs:maxLength value="55"/>
			</xs:restriction>
		</xs:simpleType>
	</xs:attribute>
	<xs:attribute name="poradi" >
		<xs:simpleType>
			<xs:restriction base="xs:string">
				<xs:minLength value="1"/>
				<xs:maxLength value="6"/>
			</xs:restriction>
		</xs:simpleType>
	</xs:attribute>
	<xs:attribute name="plati_od" type="xs:date"/>
	<xs:attribute name="plati_do" type="xs:date"/>
</xs:complexType>
*/
[Field(NodeUri = "ku_lokalVetaType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
[System.Runtime.Serialization.DataContractAttribute(Name = "ku_lokalVetaType", Namespace = "")]
public class ku_lokalVetaType: INativeSerializable, IValidatable, IVersioned<ku_lokalVetaType>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
private  System.ComponentModel.PropertyChangedEventHandler propertyChanged;
/// <summary>
/// Add and remove do not lock. Each builds a new combined delegate and swaps it in with
/// `CompareExchange`. If another thread changed `propertyChanged` between the read and the swap,
/// the loop retries with the newer value, so no subscription is lost.
/// </summary>
public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged { add { System.ComponentModel.PropertyChangedEventHandler initialHandler = propertyChanged; System.ComponentModel.PropertyChangedEventHandler newHandler; do { newHandler = initialHandler; System.ComponentModel.PropertyChangedEventHandler replacedHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(newHandler, value); initialHandler = System.Threading.Interlocked.CompareExchange(ref propertyChanged, replacedHandler, newHandler); } while (initialHandler != newHandler); } remove { System.ComponentModel.PropertyChangedEventHandler initialHandler = propertyChanged; System.ComponentModel.PropertyChangedEventHandler newHandler; do { newHandler = initialHandler; System.ComponentModel.PropertyChangedEventHandler replacedHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(newHandler, value); initialHandler = System.Threading.Interlocked.CompareExchange(ref propertyChanged, replacedHandler, newHandler); } while (initialHandler != newHandler); } }
/// <summary>
/// An exception thrown by a subscriber is caught and written to the trace. The setter that called
/// this does not fail, and `NotifyListener` still runs afterwards.
/// </summary>
protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") { try { if(propertyChanged != null) propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } catch(System.Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); } this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName)); }
/// <summary>
/// The parameterless constructor always runs `InitDefaults`, which is virtual so a derived type can
/// add defaults.
/// </summary>
public ku_lokalVetaType() {
InitDefaults();
}
/// <summary>
/// Passing false skips `InitDefaults`. `GetActions` uses this to get an untouched blank baseline to
/// compare against.
/// </summary>
public ku_lokalVetaType(bool initDefaults) {
if(initDefaults) InitDefaults();
}
public virtual void InitDefaults() {
}
/// <summary>
/// Writes only the six attributes, so the caller must already have an element open. The dates are
/// turned into text by `XmlConvertAtomic.ToString` before writing.
/// </summary>
public virtual void Serialize(System.Xml.XmlWriter xw) {
xw.WriteAttribute(klic, "klic", "");
xw.WriteAttribute(n32, "n32", "");
xw.WriteAttribute(n55, "n55", "");
xw.WriteAttribute(poradi, "poradi", "");
xw.WriteAttribute(XmlConvertAtomic.ToString(plati_od), "plati_od", "");
xw.WriteAttribute(XmlConvertAtomic.ToString(plati_do), "plati_do", "");
}
/// <summary>
/// Wraps the attributes in an element named `ku_lokalVetaType` with an empty namespace.
/// </summary>
public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
xw.WriteStartElement("ku_lokalVetaType", "");
Serialize(xw);
xw.WriteEndElement();
}
/// <summary>
/// The reader must be positioned on the element. The first pass only reports unknown attributes and
/// stops nothing. The lookup key is the namespace plus ":" plus the local name, so an unqualified
/// `foo` becomes ":foo", which is not in the set and adds an `UnexpectedAttributeException`.
/// Namespace declarations and `xsi` attributes are skipped by namespace.
/// </summary>
public static ku_lokalVetaType Deserialize(XmlReaderEx xr) {
const string XS_LINE_NR = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd";
 {
	HashSet<string> expectedAttributes = new HashSet<string>(){":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do"};
	if (xr.MoveToFirstAttribute()) {
		do {
			if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expectedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
				xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = XS_LINE_NR, XsdLineNr = (1194)});
		} while(xr.MoveToNextAttribute());
	}
}
ku_lokalVetaType o = new ku_lokalVetaType();
// Each attribute is read inside `xr.Try` with its own schema line number, so a failure, such as a
// date `Date.Parse` cannot read, is tied to that attribute and the following reads still happen.
if(xr.MoveToAttribute("klic", "")) xr.Try(()=>o.klic = xr.ReadContentAsString(), XS_LINE_NR, 1195);
if(xr.MoveToAttribute("n32", "")) xr.Try(()=>o.n32 = xr.ReadContentAsString(), XS_LINE_NR, 1196);
if(xr.MoveToAttribute("n55", "")) xr.Try(()=>o.n55 = xr.ReadContentAsString(), XS_LINE_NR, 1197);
if(xr.MoveToAttribute("poradi", "")) xr.Try(()=>o.poradi = xr.ReadContentAsString(), XS_LINE_NR, 1198);
if(xr.MoveToAttribute("plati_od", "")) xr.Try(()=>o.plati_od = Date.Parse(xr.ReadContentAsString()), XS_LINE_NR, 1199);
if(xr.MoveToAttribute("plati_do", "")) xr.Try(()=>o.plati_do = Date.Parse(xr.ReadContentAsString()), XS_LINE_NR, 1200);
// Returns from the attributes to the element itself, so that `IsEmptyElement` and `Depth` below
// describe the element and not the last attribute visited.
xr.MoveToElement();
// This type allows no child content. After the start tag, the next node must be the end tag.
// Anything else is reported once, then skipped.
if(!xr.IsEmptyElement) {
	int initialDepth = xr.Depth;
	// `ObjectParsingStart` is called in both branches before any content is read, and
	// `ObjectParsingEnd` only after the element is fully consumed.
	xr.ObjectParsingStart(o);
	xr.Read();
	if(xr.NodeType != System.Xml.XmlNodeType.EndElement) {
		xr.AddException(new UnexpectedNodeException(xr) {XsdPath = XS_LINE_NR, XsdLineNr = (1194)});
		while(xr.Read() && xr.Depth != initialDepth) ;
	}
} else {
	xr.ObjectParsingStart(o);
}
// Moves past the end tag, or past the empty element, so the caller's reader sits on the next
// sibling node.
xr.Read();
xr.ObjectParsingEnd(o);
return o;
}
/// <summary>
/// Matches only element nodes whose local name and namespace are exactly equal to the arguments.
/// </summary>
public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
}
/// <summary>
/// The before-hook and `ctx.Validate` run only when `calledFromDerived` is false. A derived class
/// that calls this base method after its own hooks therefore does not fire them twice. The
/// attribute checks always run, in declaration order.
/// </summary>
public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
ValidateKlic(ctx, path);
ValidateN32(ctx, path);
ValidateN55(ctx, path);
ValidatePoradi(ctx, path);
ValidatePlati_od(ctx, path);
ValidatePlati_do(ctx, path);
if(!calledFromDerived)
	ctx.Validate(this, path, anonymous);
}
public void ValidateKlic(ValidationContext ctx, string path = null) {
if(klic != null) {
	if(klic.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = (1195)});
	if(klic.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "MaxLength", "8", klic.Length, klic) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = (1195)});
} else
	ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "Required", null, null, null) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = (1195)});
}
/// <summary>
/// Optional attribute: null adds no violation, and only the length range 1 to 32 is checked.
/// `ValidateN55` and `ValidatePoradi` follow the same pattern with limits 55 and 6.
/// </summary>
public void ValidateN32(ValidationContext ctx, string path = null) {
if(n32 != null) {
	if(n32.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = (1196)});
	if(n32.Length > 32) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = (1196)});
}
}
public void ValidateN55(ValidationContext ctx, string path = null) {
if(n55 != null) {
	if(n55.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = (1197)});
	if(n55.Length > 55) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = (1197)});
}
}
public void ValidatePoradi(ValidationContext ctx, string path = null) {
if(poradi != null) {
	if(poradi.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = (1198)});
	if(poradi.Length > 6) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = (1198)});
}
}
/// <summary>
/// The date attributes have no restrictions, so these checks add no violations.
/// </summary>
public void ValidatePlati_od(ValidationContext ctx, string path = null) {
if(plati_od != null) {
}
}
public void ValidatePlati_do(ValidationContext ctx, string path = null) {
if(plati_do != null) {
}
}
/// <summary>
/// Both access-control properties create their object on first read, so their getters never return
/// null. `Block` is a plain stored value. None of the three is serialized, copied or compared.
/// </summary>
private  obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
private  obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
private  obvaRel.Xsd.https___ezprava_net_xsd.BlockType _block;
[System.ComponentModel.DataAnnotations.Schema.NotMapped]
[System.Xml.Serialization.XmlIgnore]
public   obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
get { return _block; }
set { _block = value; }
}
[System.Xml.Serialization.XmlIgnore]
[System.ComponentModel.DataAnnotations.Schema.NotMapped]
public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }}
[System.Xml.Serialization.XmlIgnore]
[System.ComponentModel.DataAnnotations.Schema.NotMapped]
public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }}
/// <summary>
/// Matches the action path character by character against the attribute names. For example,
/// "plati_od" has length 8, starts with 'p', then "lati_", then "od", so `plati_od` is set from
/// `DateValue`. The string attributes take `StringValue`. A null path counts as empty, and any path
/// that matches no name is silently ignored. Values are assigned through the setters, so change
/// events fire.
/// </summary>
public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
{
	string path = action.Path ?? "";
	if(path.Length == 4 && path[0]=='k' && path[1]=='l' && path[2]=='i' && path[3]=='c') {
		{
			this.klic = action.Value._choice_0.StringValue;
		}
	} else if(path.Length >= 1 && path[0]=='n') {
		if(path.Length == 3 && path[1]=='3' && path[2]=='2') {
			{
			this.n32 = action.Value._choice_0.StringValue;
			}
		} else if(path.Length == 3 && path[1]=='5' && path[2]=='5') {
			{
			this.n55 = action.Value._choice_0.StringValue;
			}
		}
	} else if(path.Length >= 1 && path[0]=='p') {
		if(path.Length == 6 && path[1]=='o' && path[2]=='r' && path[3]=='a' && path[4]=='d' && path[5]=='i') {
			{
			this.poradi = action.Value._choice_0.StringValue;
			}
		} else if(path.Length >= 6 && path[1]=='l' && path[2]=='a' && path[3]=='t' && path[4]=='i' && path[5]=='_') {
			if(path.Length == 8 && path[6]=='o' && path[7]=='d') {
				{
				this.plati_od = action.Value._choice_0.DateValue;
				}
			} else if(path.Length == 8 && path[6]=='d' && path[7]=='o') {
				{
				this.plati_do = action.Value._choice_0.DateValue;
				}
			}
		}
	}
}
/// <summary>
/// Casts the argument. A non-null object of another type throws `InvalidCastException`, while null
/// goes on to the creation case.
/// </summary>
public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
{ return GetActions(ctx, (ku_lokalVetaType) newVersion); }
/// <summary>
/// Returns one update per attribute that differs, with the name, the old value and the new value.
/// Strings are compared by value, and dates by nullable equality.
/// </summary>
public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, ku_lokalVetaType newVersion)
{
	List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> rv = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
	ku_lokalVetaType oldVersion = this;
	// A null `newVersion` means this object is being created. The list gets a create action, then
	// the differences from a blank instance built without defaults. For example, with only `klic`
	// set to "A", the result is the create action plus one update of `klic` from null to "A".
	if(newVersion == null) {
		oldVersion = new ku_lokalVetaType(false);
		newVersion = this;
		rv.AddCreateAction(this);
		rv.AddRange(oldVersion.GetActions(ctx, newVersion));
		return rv;
	}
	if(oldVersion.klic != newVersion.klic) rv.AddUpdate("klic", oldVersion.klic, newVersion.klic);
	if(oldVersion.n32 != newVersion.n32) rv.AddUpdate("n32", oldVersion.n32, newVersion.n32);
	if(oldVersion.n55 != newVersion.n55) rv.AddUpdate("n55", oldVersion.n55, newVersion.n55);
	if(oldVersion.poradi != newVersion.poradi) rv.AddUpdate("poradi", oldVersion.poradi, newVersion.poradi);
	if(oldVersion.plati_od != newVersion.plati_od) rv.AddUpdate("plati_od", oldVersion.plati_od, newVersion.plati_od);
	if(oldVersion.plati_do != newVersion.plati_do) rv.AddUpdate("plati_do", oldVersion.plati_do, newVersion.plati_do);
	return rv;
}
/// <summary>
/// Each setter assigns and notifies only when the value really changes. Strings compare by content,
/// so setting an equal value raises no event. The same pattern holds for every attribute below.
/// </summary>
protected  string _klic;
[obvaRel.Util.Field(Label = "klic", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "ku_lokalVetaType:klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
[System.ComponentModel.DataAnnotations.MaxLength(8)]
[System.Runtime.Serialization.DataMemberAttribute(Name = "klic")]
[System.Xml.Serialization.XmlAttribute(AttributeName = "klic")]
public string klic { 
get {
	return _klic;
}
set {
	if(value != _klic) { 
		_klic = value;
		NotifyPropertyChanged("klic");
	}
}
}
protected  string _n32;
[obvaRel.Util.Field(Label = "n32", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "ku_lokalVetaType:n32", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
[System.Runtime.Serialization.DataMemberAttribute(Name = "n32")]
[System.ComponentModel.DataAnnotations.MaxLength(32)]
[System.Xml.Serialization.XmlAttribute(AttributeName = "n32")]
public string n32 { 
get {
	return _n32;
}
set {
	if(value != _n32) { 
		_n32 = value;
		NotifyPropertyChanged("n32");
	}
}
}
protected  string _n55;
[obvaRel.Util.Field(Label = "n55", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "ku_lokalVetaType:n55", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
[System.Runtime.Serialization.DataMemberAttribute(Name = "n55")]
[System.ComponentModel.DataAnnotations.MaxLength(55)]
[System.Xml.Serialization.XmlAttribute(AttributeName = "n55")]
public string n55 { 
get {
	return _n55;
}
set {
	if(value != _n55) { 
		_n55 = value;
		NotifyPropertyChanged("n55");
	}
}
}
protected  string _poradi;
[obvaRel.Util.Field(Label = "poradi", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "ku_lokalVetaType:poradi", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
[System.Runtime.Serialization.DataMemberAttribute(Name = "poradi")]
[System.ComponentModel.DataAnnotations.MaxLength(6)]
[System.Xml.Serialization.XmlAttribute(AttributeName = "poradi")]
public string poradi { 
get {
	return _poradi;
}
set {
	if(value != _poradi) { 
		_poradi = value;
		NotifyPropertyChanged("poradi");
	}
}
}
/// <summary>
/// The dates are nullable: null means the attribute is absent. `ToNode` then omits it, and
/// validation skips it.
/// </summary>
protected  System.Nullable<Date> _plati_od;
[obvaRel.Util.Field(Label = "plati_od", Optional = true, NodeUri = "ku_lokalVetaType:plati_od", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
[System.Runtime.Serialization.DataMemberAttribute(Name = "plati_od")]
public System.Nullable<Date> plati_od { 
get {
	return _plati_od;
}
set {
	if(value != _plati_od) { 
		_plati_od = value;
		NotifyPropertyChanged("plati_od");
	}
}
}
protected  System.Nullable<Date> _plati_do;
[obvaRel.Util.Field(Label = "plati_do", Optional = true, NodeUri = "ku_lokalVetaType:plati_do", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
[System.Runtime.Serialization.DataMemberAttribute(Name = "plati_do")]
public System.Nullable<Date> plati_do { 
get {
	return _plati_do;
}
set {
	if(value != _plati_do) { 
		_plati_do = value;
		NotifyPropertyChanged("plati_do");
	}
}
}
/// <summary>
/// The parent link is ignored by `Serialize`, `CopyToAtomic` and `GetActions`. It only points
/// upward and is never filled in by this class.
/// </summary>
private  object _parent;
[obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "ku_lokalVetaType:__Parent")]
[System.ComponentModel.DataAnnotations.Schema.NotMapped]
[System.Runtime.Serialization.DataMemberAttribute(Name = "__Parent")]
[System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
[System.Xml.Serialization.XmlIgnore]
public   object __Parent {
get { return _parent; }
set { _parent = value; }
}
/// <summary>
/// If `dest` is already in `ctx.DestInstances`, it was handled earlier in the same mapping and is
/// returned untouched. This stops repeated copies and loops when the same object is reached twice.
/// `AfterCopy` runs only for a first visit.
/// </summary>
public ku_lokalVetaType CopyTo(ku_lokalVetaType dest, MappingContext ctx) {
	if(ctx.DestInstances.Add(dest) == false) return dest;
	CopyToAtomic(dest);
	ctx.AfterCopy(this, dest);
	return dest;
}
/// <summary>
/// Uses a fresh `MappingContext`, so the clone gets the six attributes only. The parent, `Block`
/// and access-control data are not carried over.
/// </summary>
public object Clone() {
	return CopyTo(new ku_lokalVetaType(), new MappingContext());
}
/// <summary>
/// Assigns through the destination's setters, so `dest` raises a change event for each attribute
/// whose value differs.
/// </summary>
public ku_lokalVetaType CopyToAtomic(ku_lokalVetaType dest) {
	dest.klic = this.klic;
	dest.n32 = this.n32;
	dest.n55 = this.n55;
	dest.poradi = this.poradi;
	dest.plati_od = this.plati_od;
	dest.plati_do = this.plati_do;
	return dest;
}
/// <summary>
/// Null strings become "" and are filtered out. A null date's `ToString` also yields "", so it is
/// dropped too. For example, `klic` "K1" and `poradi` "3" with everything else null gives "K1, 3".
/// </summary>
public override string ToString() {
	string[] parts = { klic ?? "", n32 ?? "", n55 ?? "", poradi ?? "", (plati_od).ToString(), (plati_do).ToString() };
	return LinqUtil.Join(parts.Where(o => o != ""), ", ");
}
/// <summary>
/// Creates a context and a root node when none are given. If this object already has a node in the
/// context, that node's children are copied into `_n` and the method returns without recursing. The
/// object is registered before its children are added.
/// </summary>
public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
if(ctx == null) ctx = new MappingContextBase();
if(_n == null) _n = new Node { Name = "ku_lokalVetaType" };
Node ret;
if(ctx.TryGetNode(this, out ret)) {
	_n.AddChildrenFromTypeNode(ret);
	return _n; // prevents cycles
}
ctx.AddNode(this, _n);
// `klic` is always added, with an empty string as its value when it is null, because the schema
// requires it (MinOccurs 1). The optional attributes below are added only when they are not null.
_n.Add(new Node {Name = "klic", Label = "klic", Value = klic ?? "", ValueObj = klic, MinOccurs = 1, MaxOccurs = 1});
if(n32 != null) _n.Add(new Node {Name = "n32", Label = "n32", Value = n32 ?? "", ValueObj = n32, MinOccurs = 0, MaxOccurs = 1});
if(n55 != null) _n.Add(new Node {Name = "n55", Label = "n55", Value = n55 ?? "", ValueObj = n55, MinOccurs = 0, MaxOccurs = 1});
if(poradi != null) _n.Add(new Node {Name = "poradi", Label = "poradi", Value = poradi ?? "", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1});
if(plati_od != null) _n.Add(new Node {Name = "plati_od", Label = "plati_od", Value = plati_od.ToString(), ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1});
if(plati_do != null) _n.Add(new Node {Name = "plati_do", Label = "plati_do", Value = plati_do.ToString(), ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1});
_n.ValueObj = this;
return _n;
}
}
}
