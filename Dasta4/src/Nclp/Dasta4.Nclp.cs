/*
 * Holds a record with one required key string, three optional length-limited strings and two
 * optional dates, all carried as XML attributes. Deserialize reads those attributes from an
 * XmlReaderEx, skips any child content and brackets the new object with ObjectParsingStart and
 * ObjectParsingEnd; Serialize writes the same attributes back. Validate checks the string lengths
 * and the required key and reports each breach to a ValidationContext. GetActions turns the
 * differences between two instances into update actions, which ProcessDocumentAction can apply by
 * attribute name. Setters raise change notifications only on a real change, and ToNode builds a
 * display tree that reuses nodes already mapped in its context.
 */
namespace Dasta4.Nclp{
[global::System.Runtime.Serialization.DataContractAttribute(Name="nclptdsVetaType", Namespace="")]
[global::obvaRel.Util.FieldAttribute(NodeUri="nclptdsVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
public class nclptdsVetaType : global::obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nclptdsVetaType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged
{
/// <summary>
/// Runs the virtual InitDefaults, so an override in a derived class runs before that class's own
/// constructor body.
/// </summary>
public nclptdsVetaType() {
InitDefaults();
}
/// <summary>
/// Passing false skips InitDefaults; GetActions uses this to build an empty baseline to diff
/// against.
/// </summary>
public nclptdsVetaType(bool initDefaults) {
if (initDefaults) InitDefaults();
}
public virtual void InitDefaults() {
}
public event global::System.ComponentModel.PropertyChangedEventHandler  PropertyChanged;
/// <summary>
/// An exception from a subscriber is caught and traced, so a failing handler cannot break the
/// property setter. The tree listener is notified after that whether or not anyone subscribed.
/// </summary>
protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
{
try {
if (PropertyChanged != null)
PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
} catch (global::System.Exception Ex) {
global::System.Diagnostics.Trace.WriteLine(Ex.ToString());
}
global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
}
/// <summary>
/// Writes attributes only, so the caller must already have opened the element; the two dates are
/// turned into text through XmlConvertAtomic first.
/// </summary>
public virtual void Serialize(global::System.Xml.XmlWriter xw) {
global::obvaRel.Util.XmlUtil.WriteAttribute(xw, klic, "klic", "");
global::obvaRel.Util.XmlUtil.WriteAttribute(xw, n32, "n32", "");
global::obvaRel.Util.XmlUtil.WriteAttribute(xw, n55, "n55", "");
global::obvaRel.Util.XmlUtil.WriteAttribute(xw, poradi, "poradi", "");
global::obvaRel.Util.XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
global::obvaRel.Util.XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
}
public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
xw.WriteStartElement("nclptdsVetaType", "");
Serialize(xw);
xw.WriteEndElement();
}
/// <summary>
/// Expects the reader on the element's start tag. Each attribute is read inside xr.Try, which is
/// given a source location for error reports. An attribute that is absent leaves its property null.
/// </summary>
public static nclptdsVetaType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
nclptdsVetaType __Object;
__Object = new global::Dasta4.Nclp.nclptdsVetaType();
int __OuterDepth;
if (xr.MoveToAttribute("klic", "")) xr.Try(delegate {__Object.klic = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 896);
if (xr.MoveToAttribute("n32", "")) xr.Try(delegate {__Object.n32 = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 897);
if (xr.MoveToAttribute("n55", "")) xr.Try(delegate {__Object.n55 = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 898);
if (xr.MoveToAttribute("poradi", "")) xr.Try(delegate {__Object.poradi = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 899);
if (xr.MoveToAttribute("plati_od", "")) xr.Try(delegate {__Object.plati_od = global::obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 900);
if (xr.MoveToAttribute("plati_do", "")) xr.Try(delegate {__Object.plati_do = global::obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 901);
// Returns from the attribute nodes to the element itself, so IsEmptyElement and Depth below
// describe the element.
xr.MoveToElement();
if (!xr.IsEmptyElement) {
// Child nodes are not mapped. The loop reads past them until the depth falls back to the element's
// own depth, which is its end tag. For an element at depth 3 holding <x/>, Read lands on x at
// depth 4, then on the end tag at depth 3, and the loop stops.
__OuterDepth = xr.Depth;
xr.ObjectParsingStart(__Object);
xr.Read();
// When the first Read lands straight on the end tag, the element had no content and the loop is
// skipped.
if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement)
do {
if (xr.Depth == __OuterDepth) break;
} while (xr.Read());
} else xr.ObjectParsingStart(__Object);
// Moves past the end tag, or past the empty element, so the caller's reader sits on the following
// node.
xr.Read();
xr.ObjectParsingEnd(__Object);
return __Object;
}
/// <summary>
/// Tests only the current node's kind, local name and namespace; attributes are not looked at.
/// </summary>
public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
}
/// <summary>
/// A derived Validate that calls this one passes calledFromDerived=true, so the before and after
/// hooks on the context run once for the whole object.
/// </summary>
public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
ValidateKlic(ctx, path);
ValidateN32(ctx, path);
ValidateN55(ctx, path);
ValidatePoradi(ctx, path);
ValidatePlati_od(ctx, path);
ValidatePlati_do(ctx, path);
if (!calledFromDerived) ctx.Validate(this, path, anonymous);
}
/// <summary>
/// klic is required: null gives a Required violation. Otherwise its length must be 1 to 8, so an
/// empty string reports MinLength with actual length 0 and a 9-character value reports MaxLength
/// with 9.
/// </summary>
public void ValidateKlic(global::obvaRel.Xsd.ValidationContext ctx, string path=null)
{
if (this.klic != null) {
if (this.klic.Length < 1)
			ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@klic]", "MinLength", "1", this.klic.Length, this.klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 896 });
if (this.klic.Length > 8)
			ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@klic]", "MaxLength", "8", this.klic.Length, this.klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 896 });
} else ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 896 });
	}
/// <summary>
/// n32 is optional: null passes, otherwise length must be 1 to 32; a 33-character value reports
/// MaxLength with actual length 33.
/// </summary>
public void ValidateN32(global::obvaRel.Xsd.ValidationContext ctx, string path=null)
{
if (this.n32 != null) {
if (this.n32.Length < 1)
			ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@n32]", "MinLength", "1", this.n32.Length, this.n32) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 897 });
if (this.n32.Length > 32)
			ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@n32]", "MaxLength", "32", this.n32.Length, this.n32) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 897 });
}	}
/// <summary>
/// n55 is optional: null passes, otherwise length must be 1 to 55.
/// </summary>
public void ValidateN55(global::obvaRel.Xsd.ValidationContext ctx, string path=null)
{
if (this.n55 != null) {
if (this.n55.Length < 1)
			ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@n55]", "MinLength", "1", this.n55.Length, this.n55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 898 });
if (this.n55.Length > 55)
			ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@n55]", "MaxLength", "55", this.n55.Length, this.n55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 898 });
}	}
/// <summary>
/// poradi is optional: null passes, otherwise length must be 1 to 6.
/// </summary>
public void ValidatePoradi(global::obvaRel.Xsd.ValidationContext ctx, string path=null)
{
if (this.poradi != null) {
if (this.poradi.Length < 1)
			ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@poradi]", "MinLength", "1", this.poradi.Length, this.poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 899 });
if (this.poradi.Length > 6)
			ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@poradi]", "MaxLength", "6", this.poradi.Length, this.poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 899 });
}	}
/// <summary>
/// Dates carry no constraints, so any value or null passes and no violation is added.
/// </summary>
public void ValidatePlati_od(global::obvaRel.Xsd.ValidationContext ctx, string path=null)
{
if (this.plati_od.HasValue) { }	}
public void ValidatePlati_do(global::obvaRel.Xsd.ValidationContext ctx, string path=null)
{
if (this.plati_do.HasValue) { }	}
private global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
[global::System.Xml.Serialization.XmlIgnore]
[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get => _Block; set => _Block = value; }
/// <summary>
/// Created on first read and offered without a setter, so callers never get null.
/// </summary>
private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
[global::System.Xml.Serialization.XmlIgnore]
[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = (new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl())); } }
/// <summary>
/// Built on first read in the same way as AccessControl.
/// </summary>
private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
[global::System.Xml.Serialization.XmlIgnore]
[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = (new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl())); } }
/// <summary>
/// Matches the action path character by character against the exact attribute names. A null path is
/// treated as empty, and any path that matches no name leaves the object unchanged. Example:
/// "plati_do" has length 8 and starts with 'p', fails the "poradi" test, matches "lati_" at
/// positions 1 to 5, and 'd','o' at 6 and 7 select plati_do. Values go through the property
/// setters, so change notifications fire.
/// </summary>
public void ProcessDocumentAction(global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
{
var path = action.Path ?? "";
if (path.Length == 4 && path[0] == 'k' && path[1] == 'l' && path[2] == 'i' && path[3] == 'c')
{
// String fields take the string form of the action value, while the two date fields below take its
// date form.
this.klic = action.Value._choice_0.StringValue;
}
else if (path.Length >= 1 && path[0] == 'n')
{
if (path.Length == 3 && path[1] == '3' && path[2] == '2')
{
this.n32 = action.Value._choice_0.StringValue;
}
else if (path.Length == 3 && path[1] == '5' && path[2] == '5')
{
this.n55 = action.Value._choice_0.StringValue;
}
}
else if (path.Length >= 1 && path[0] == 'p')
{
if (path.Length == 6 && path[1] == 'o' && path[2] == 'r' && path[3] == 'a' && path[4] == 'd' && path[5] == 'i')
{
this.poradi = action.Value._choice_0.StringValue;
}
else if (path.Length >= 6 && path[1] == 'l' && path[2] == 'a' && path[3] == 't' && path[4] == 'i' && path[5] == '_')
{
if (path.Length == 8 && path[6] == 'o' && path[7] == 'd')
{
this.plati_od = action.Value._choice_0.DateValue;
}
else if (path.Length == 8 && path[6] == 'd' && path[7] == 'o')
{
this.plati_do = action.Value._choice_0.DateValue;
}
}
}
}
/// <summary>
/// Untyped entry point: a value of another type makes the cast throw, while null passes through and
/// takes the create path.
/// </summary>
public global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, object newVersion) {
	return this.GetActions(ctx, (nclptdsVetaType) newVersion);
}
/// <summary>
/// Returns one update per attribute whose value differs between this instance and newVersion, in a
/// fixed attribute order.
/// </summary>
public global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, nclptdsVetaType newVersion) {
global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> __Actions = new global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
nclptdsVetaType __Prev = this;
// Null newVersion means this record is being created: a create action is emitted, then an empty
// instance is diffed against this one, so each attribute that is set yields an update. The
// recursive call has a non-null argument, so it does not recurse again.
if (newVersion == null)
{
__Prev = new nclptdsVetaType(false);
newVersion = this;
global::obvaRel.Xsd.UtilIVersioned.AddCreateAction(__Actions, this);
__Actions.AddRange(__Prev.GetActions(ctx, newVersion));
return __Actions;
}
// String != compares values, so equal text held in different string objects gives no update; each
// update carries the old and new value.
if (__Prev.klic != newVersion.klic) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(__Actions, "klic", __Prev.klic, newVersion.klic);
if (__Prev.n32 != newVersion.n32) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(__Actions, "n32", __Prev.n32, newVersion.n32);
if (__Prev.n55 != newVersion.n55) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(__Actions, "n55", __Prev.n55, newVersion.n55);
if (__Prev.poradi != newVersion.poradi) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(__Actions, "poradi", __Prev.poradi, newVersion.poradi);
// Nullable dates differ when exactly one is present or both are present with different values; two
// nulls count as equal.
var prevDate = __Prev.plati_od;
var newDate = newVersion.plati_od;
if (prevDate.HasValue != newDate.HasValue || prevDate.HasValue && prevDate.GetValueOrDefault() != newDate.GetValueOrDefault()) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(__Actions, "plati_od", __Prev.plati_od, newVersion.plati_od);
prevDate = __Prev.plati_do;
newDate = newVersion.plati_do;
if (prevDate.HasValue != newDate.HasValue || prevDate.HasValue && prevDate.GetValueOrDefault() != newDate.GetValueOrDefault()) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(__Actions, "plati_do", __Prev.plati_do, newVersion.plati_do);
return __Actions;
}
/// <summary>
/// Backing field for the required key, 1 to 8 characters; its setter notifies only when the new
/// value differs.
/// </summary>
protected string _klic;
[global::System.Xml.Serialization.XmlAttribute(AttributeName="klic")]
[global::System.ComponentModel.DataAnnotations.MaxLength(8)]
[global::obvaRel.Util.FieldAttribute(Label="klic", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="nclptdsVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
[global::System.Runtime.Serialization.DataMemberAttribute(Name="klic")]
public string klic { get { return _klic; } set { if (value != _klic) { _klic = value; NotifyPropertyChanged("klic"); } } }
protected string _n32;
[global::System.Xml.Serialization.XmlAttribute(AttributeName="n32")]
[global::System.ComponentModel.DataAnnotations.MaxLength(32)]
[global::obvaRel.Util.FieldAttribute(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri="nclptdsVetaType:n32", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
[global::System.Runtime.Serialization.DataMemberAttribute(Name="n32")]
public string n32 { get { return _n32; } set { if (value != _n32) { _n32 = value; NotifyPropertyChanged("n32"); } } }
protected string _n55;
[global::System.Xml.Serialization.XmlAttribute(AttributeName="n55")]
[global::System.ComponentModel.DataAnnotations.MaxLength(55)]
[global::obvaRel.Util.FieldAttribute(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="nclptdsVetaType:n55", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
[global::System.Runtime.Serialization.DataMemberAttribute(Name="n55")]
public string n55 { get { return _n55; } set { if (value != _n55) { _n55 = value; NotifyPropertyChanged("n55"); } } }
protected string _poradi;
[global::System.Xml.Serialization.XmlAttribute(AttributeName="poradi")]
[global::System.ComponentModel.DataAnnotations.MaxLength(6)]
[global::obvaRel.Util.FieldAttribute(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="nclptdsVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
[global::System.Runtime.Serialization.DataMemberAttribute(Name="poradi")]
public string poradi { get { return _poradi; } set { if (value != _poradi) { _poradi = value; NotifyPropertyChanged("poradi"); } } }
/// <summary>
/// The setter uses the same presence-and-value test as GetActions, so assigning an equal date, or
/// null over null, raises no notification.
/// </summary>
protected global::System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_od;
[global::obvaRel.Util.FieldAttribute(Label="plati_od", Optional=true, NodeUri="nclptdsVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
[global::System.Runtime.Serialization.DataMemberAttribute(Name="plati_od")]
public global::System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_od { get { return _plati_od; } set { var newValue = value; var oldValue = _plati_od; if (newValue.HasValue != oldValue.HasValue || newValue.HasValue && newValue.GetValueOrDefault() != oldValue.GetValueOrDefault()) { _plati_od = value; NotifyPropertyChanged("plati_od"); } } }
protected global::System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_do;
[global::obvaRel.Util.FieldAttribute(Label="plati_do", Optional=true, NodeUri="nclptdsVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
[global::System.Runtime.Serialization.DataMemberAttribute(Name="plati_do")]
public global::System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_do { get { return _plati_do; } set { var newValue = value; var oldValue = _plati_do; if (newValue.HasValue != oldValue.HasValue || newValue.HasValue && newValue.GetValueOrDefault() != oldValue.GetValueOrDefault()) { _plati_do = value; NotifyPropertyChanged("plati_do"); } } }
/// <summary>
/// Plain holder with no notification; XmlIgnore keeps it out of XML serialization, while the
/// DataMember attribute names it for data-contract use.
/// </summary>
private object _Parent;
[global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="nclptdsVetaType:__Parent")]
[global::System.Xml.Serialization.XmlIgnore]
[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
[global::System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
[global::System.Xml.Serialization.XmlElement(ElementName="__Parent")]
public object __Parent { get => _Parent; set => _Parent = value; }
public override string ToString()
{
// Null strings become empty and are then dropped, and a null Nullable<T> prints as empty, so
// absent dates drop out as well. Example: klic "A1" and poradi "3" with nothing else set give "A1,
// 3".
string[] parts = new string[]{ klic ?? "", n32 ?? "", n55 ?? "", poradi ?? "", plati_od.ToString(), plati_do.ToString()};
return obvaRel.Util.LinqUtil.Join(global::System.Linq.Enumerable.Where(parts, o => o != ""), ", ");
}
/// <summary>
/// Builds a context and a root node when none are passed.
/// </summary>
public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n=null, global::obvaRel.Xsd.INodeMap ctx=null) {
	if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
	if (_n == null) _n = new global::obvaRel.Xsd.Node() { Name = "nclptdsVetaType" };
	global::obvaRel.Xsd.Node __n;
// If this object is already mapped in the context, its existing node's children are copied instead
// of walking the fields again, so shared or repeated references are not expanded twice.
if (ctx.TryGetNode(this, out __n)) 	{
	_n.AddChildrenFromTypeNode(__n);
	return _n;
}
// The node is registered before its children are added, so a later visit of this object during the
// walk finds it.
ctx.AddNode(this, _n);
// klic is always added with MinOccurs 1, showing "" when null; the optional attributes below are
// added only when present.
_n.Add(new global::obvaRel.Xsd.Node() { Name = "klic", Label = "klic", Value = this.klic ?? "", ValueObj = this.klic, MinOccurs = 1, MaxOccurs = 1 });
if (this.n32 != null) _n.Add(new global::obvaRel.Xsd.Node() { Name = "n32", Label = "n32", Value = this.n32 ?? "", ValueObj = this.n32, MinOccurs = 0, MaxOccurs = 1 });
if (this.n55 != null) _n.Add(new global::obvaRel.Xsd.Node() { Name = "n55", Label = "n55", Value = this.n55 ?? "", ValueObj = this.n55, MinOccurs = 0, MaxOccurs = 1 });
if (this.poradi != null) _n.Add(new global::obvaRel.Xsd.Node() { Name = "poradi", Label = "poradi", Value = this.poradi ?? "", ValueObj = this.poradi, MinOccurs = 0, MaxOccurs = 1 });
if (this.plati_od.HasValue) _n.Add(new global::obvaRel.Xsd.Node() { Name = "plati_od", Label = "plati_od", Value = this.plati_od.ToString(), ValueObj = this.plati_od, MinOccurs = 0, MaxOccurs = 1 });
if (this.plati_do.HasValue) _n.Add(new global::obvaRel.Xsd.Node() { Name = "plati_do", Label = "plati_do", Value = this.plati_do.ToString(), ValueObj = this.plati_do, MinOccurs = 0, MaxOccurs = 1 });
// Links the node back to this object for later lookup from the tree.
_n.ValueObj = this;
	return _n;
}
}
}
