/*
 * Holds one XML element type of the ds032002 schema: three string attributes and an optional child
 * kvantita object. Deserialize reads and checks the attributes first, then the optional child. The
 * stream overloads collect all parse problems and hand them to the reader in one place. Property
 * setters raise change notifications only when the value differs, and the kvantita setter also
 * links the child back to this object. Validate, CopyTo, Clone, ToString and ToNode each work
 * through the same four members.
 */
#pragma warning disable 0219
using System;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using System.IO;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Util;
using obvaRel.Xsd;
using Std = obvaRel.Util;
namespace Dasta4.http___tempuri_org_ds032002 {
[FieldAttribute(NodeUri="http://tempuri.org/ds032002:_vracType",
XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
public class _vracType: INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
/// <summary>
/// Backing delegate for PropertyChanged, replaced as a whole by the lock-free accessors below
/// rather than mutated.
/// </summary>
private System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;
protected kvantita _kvantita;
protected System.String _latka_kod;
protected System.String _latka_text;
protected System.String _hod_citlivosti;
/// <summary>
/// Back link to the containing object, set by a parent's setter; it is not written to XML and not
/// copied.
/// </summary>
private Object __parent;
/// <summary>
/// InitDefaults is empty here but virtual, so this constructor gives derived types a hook; the bool
/// overload lets callers skip it.
/// </summary>
public _vracType() {
InitDefaults();
}
public _vracType(bool initDefaults) {
if (initDefaults) {
InitDefaults();
}
}
public virtual void InitDefaults() {
}
#pragma warning disable 67
/// <summary>
/// Both accessors build the new delegate from a snapshot and retry the CompareExchange until the
/// field still holds that snapshot, so two threads subscribing at once cannot overwrite each other.
/// </summary>
public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
add {
System.ComponentModel.PropertyChangedEventHandler d;
// Copy current hearer to local variable.
var h = this._PropertyChanged;
do {
d = h;
// Compute new value of delegate.
System.ComponentModel.PropertyChangedEventHandler e =
h + value;
// Compare and swap current hearer back, 
// if someone else changed it in the meantime.
h = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this._PropertyChanged, e, d);
} while (h != d);
}
remove {
System.ComponentModel.PropertyChangedEventHandler d;
// Copy current hearer to local variable.
var h = this._PropertyChanged;
do {
d = h;
// Compute new value of delegate.
System.ComponentModel.PropertyChangedEventHandler e =
h - value;
// Compare and swap current hearer back, 
// if someone else changed it in the meantime.
h = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this._PropertyChanged, e, d);
} while (h != d);
}
}
#pragma warning restore 67
/// <summary>
/// A throwing subscriber is only traced, so the setter that called this still completes, and
/// NotifyListener runs in either case.
/// </summary>
protected void NotifyPropertyChanged([CallerMemberName] string propertyName="") {
try {
if (_PropertyChanged != null)_PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
} catch(System.Exception e) {
Trace.WriteLine(e.ToString());
}
this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
}
/// <summary>
/// Writes content only, without the enclosing element; attributes must come before the child
/// element because an XmlWriter cannot add attributes once element content has started.
/// </summary>
public virtual void Serialize(System.Xml.XmlWriter xw) {
xw.WriteAttribute(this.latka_kod, "latka_kod", "");
xw.WriteAttribute(this.latka_text, "latka_text", "");
xw.WriteAttribute(this.hod_citlivosti, "hod_citlivosti", "");
xw.WriteSerializableElement(this.kvantita, "kvantita", "http://tempuri.org/ds032002");
}
public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
xw.WriteStartElement("_vracType", "http://tempuri.org/ds032002");
Serialize(xw);
xw.WriteEndElement();
}
/// <summary>
/// Expects the reader on this element's start tag. Keys are built as namespace + ":" + local name,
/// so an unqualified attribute becomes ":latka_kod"; xmlns and xsi attributes are skipped, and
/// other unknown ones are recorded without stopping the parse.
/// </summary>
public static _vracType Deserialize(XmlReaderEx xr) {
if (xr.MoveToFirstAttribute()) {
var expectedXmlAttributes = new HashSet<string> { ":latka_kod",":latka_text",":hod_citlivosti", };
do {
if (
xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
!expectedXmlAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
				xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2405});
} while (xr.MoveToNextAttribute());
}
// Each attribute that is present is read inside xr.Try with its schema line, so a bad value is
// reported against that line while the rest still loads.
_vracType o = new _vracType();
if (xr.MoveToAttribute("latka_kod",""))  xr.Try(() => o.latka_kod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2410);
if (xr.MoveToAttribute("latka_text",""))  xr.Try(() => o.latka_text = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2411);
if (xr.MoveToAttribute("hod_citlivosti",""))  xr.Try(() => o.hod_citlivosti = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2412);
// Returns from the last attribute to the element itself, so IsEmptyElement and Depth describe the
// element.
xr.MoveToElement();
if (!xr.IsEmptyElement) {
// The element's depth lets the recovery loop below skip unknown content until it is back at this
// element's end tag.
var myDepth = xr.Depth;
xr.ObjectParsingStart(o);
xr.Read();
if (kvantita.CanDeserialize(xr, "kvantita", "http://tempuri.org/ds032002"))
 o.kvantita = kvantita.Deserialize(xr);
// After the optional kvantita only the end tag may follow; anything else is reported and skipped
// rather than parsed.
if (xr.NodeType != System.Xml.XmlNodeType.EndElement) { xr.AddException(new UnexpectedNodeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2405});
while (xr.Read() && xr.Depth != myDepth);}
} else {
xr.ObjectParsingStart(o);
}
// Consumes the end tag, or the empty element, leaving the reader on whatever follows.
xr.Read();
xr.ObjectParsingEnd(o);
return o;
}
/// <summary>
/// Leftover input after the root is recorded as not fully parsed, and any thrown exception is added
/// to the same list, which is passed to ThrowExceptionsIfAny before o is returned.
/// </summary>
public static _vracType Deserialize(Stream sr, System.String path = null) {
using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
_vracType o = null;
try {
o = Deserialize(xr);
if (!xr.EOF)
xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
} catch (System.Exception e) {
xr.AddException(e);
}
xr.ThrowExceptionsIfAny();
return o;
}
}
/// <summary>
/// The string is encoded as UTF-8 before parsing.
/// </summary>
public static _vracType Deserialize(String s) {
return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
}
public static _vracType DeserializeFromFile(System.String path) {
using (Stream sr = File.OpenRead(path))
return Deserialize(sr, null);
}

/// <summary>
/// The file is copied into memory asynchronously and then parsed synchronously; Position is reset
/// because the copy leaves the stream at its end.
/// </summary>
public static async Task<_vracType> DeserializeFromFileAsync(System.String path) {
using (var ms = new System.IO.MemoryStream())
using (var fs = File.OpenRead(path)) {
	await fs.CopyToAsync(ms);
	ms.Position = 0;
	return Deserialize(ms);
}
}
/// <summary>
/// Matches only an element node with exactly this local name and namespace.
/// </summary>
public static bool CanDeserialize(XmlReaderEx xr, System.String localName, System.String ns) {
return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
}
public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
if (anonymous) {
index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}vrac");
path = (path==null?"":path+"/")+"Q{http://tempuri.org/ds032002}vrac"+(index==null?"":"["+(index +1)+"]");
}
ValidateKvantita(ctx, path);
ValidateLatka_kod(ctx, path);
ValidateLatka_text(ctx, path);
ValidateHod_citlivosti(ctx, path);
if (!calledFromDerived) ctx.Validate(this, path, anonymous);
}
/// <summary>
/// kvantita is optional: null is accepted, otherwise it is validated under its own child path.
/// </summary>
public  void ValidateKvantita(ValidationContext ctx, string path = null) {
if (this.kvantita != null) {
this.kvantita.Validate(ctx, (path==null?"":path+"/")+"Q{http://tempuri.org/ds032002}kvantita", false, false, 0);
}
}
/// <summary>
/// Only presence is checked; any non-null string, including an empty one, passes.
/// </summary>
public  void ValidateLatka_kod(ValidationContext ctx, string path = null) {
if (this.latka_kod == null) ctx.AddViolation(
new SchemaViolation(path+"[@latka_kod]","Required",null,null,null) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2410});
}
/// <summary>
/// latka_text has no constraints, so this adds no violation in any case.
/// </summary>
public  void ValidateLatka_text(ValidationContext ctx, string path = null) {
if (this.latka_text != null) {
}
}
/// <summary>
/// Required and limited to six single-letter codes, compared case-sensitively: "C" passes, while
/// "c" yields an Enumeration violation.
/// </summary>
public  void ValidateHod_citlivosti(ValidationContext ctx, string path = null) {
if (this.hod_citlivosti != null) {
var enums= new []{"C", "R", "I", "N", "K", "L", };
if (!enums.Contains(this.hod_citlivosti??"")) ctx.AddViolation(
new SchemaViolation(path+"[@hod_citlivosti]", "Enumeration", "new []{\"C\", \"R\", \"I\", \"N\", \"K\", \"L\"}", this.hod_citlivosti, this.hod_citlivosti) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2412});
} else ctx.AddViolation(
new SchemaViolation(path+"[@hod_citlivosti]","Required",null,null,null) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2412});
}
[FieldAttribute(Label="kvantita", Optional=true, NodeUri="http://tempuri.org/ds032002:_vracType:kvantita", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
public kvantita kvantita {
get { return this._kvantita; }
// Compares by reference, so assigning the same instance neither relinks it nor raises a
// notification.
set {
if (value != this._kvantita) {
this._kvantita = value;
if (value != null) value.__Parent = this;
NotifyPropertyChanged("kvantita");
}
}
}
/// <summary>
/// latka_kod Has to be set. Optionality: required
/// </summary>
[FieldAttribute(Label="latka_kod", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_vracType:latka_kod", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
public System.String latka_kod {
get { return this._latka_kod; }
set {
// String inequality compares by value, so assigning an equal string raises no notification.
if (value != this._latka_kod) {
this._latka_kod = value;
NotifyPropertyChanged("latka_kod");
}
}
}
[FieldAttribute(Label="latka_text", Optional=true, NodeUri="http://tempuri.org/ds032002:_vracType:latka_text", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
public System.String latka_text {
get { return this._latka_text; }
set {
if (value != this._latka_text) {
this._latka_text = value;
NotifyPropertyChanged("latka_text");
}
}
}
/// <summary>
/// hod_citlivosti Has to be set. Optionality: required
/// </summary>
[FieldAttribute(Label="hod_citlivosti", Enumeration=new [] {"C", "R", "I", "N", "K", "L", }, Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_vracType:hod_citlivosti", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
public System.String hod_citlivosti {
get { return this._hod_citlivosti; }
set {
if (value != this._hod_citlivosti) {
this._hod_citlivosti = value;
NotifyPropertyChanged("hod_citlivosti");
}
}
}
/// <summary>
/// Expression bod participující v hierarchii objektů jako potomek objektu 
/// </summary>
[XmlIgnore]
[NotMapped]
[FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_vracType:__Parent")]
public Object __Parent {
get { return this.__parent; }
set { __parent = value; }
}
/// <summary>
/// Maps onto the ds_ip type, converting kvantita into a new kvantitaType. When kvantita is null,
/// dest.kvantita is left untouched. Any exception is added to ctx and the partly filled dest is
/// still returned.
/// </summary>
public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkpaType._vracType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkpaType._vracType dest, MappingContext ctx) {
try {
if (this.kvantita != null) {
dest.kvantita = kvantita.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.kvantitaType(), ctx);
}
dest.latka_kod = this.latka_kod;
dest.latka_text = this.latka_text;
dest.hod_citlivosti = this.hod_citlivosti;
} catch (System.Exception e) { ctx.AddException(e); }
return dest;
}

/// <summary>
/// This corrspondes to CopyToAtomic with complete parent trees.
/// Done properly w.r.t. preservation of object identity.
/// </summary>
public _vracType CopyTo(_vracType dest, MappingContext ctx) 
{
	// Add returns false when dest was already filled in this context, which stops repeated or
	// cyclic copying.
	if (!ctx.DestInstances.Add(dest)) return dest;

	CopyToAtomic(dest);

	// The destination for kvantita comes from ctx, so the same source child maps to the same copy
	// everywhere in one context.
	if (this.kvantita != null)	dest.kvantita = this.kvantita.CopyTo(ctx.GetInstance<kvantita>(this.kvantita), ctx);
	else dest.kvantita = null;

	ctx.AfterCopy(this, dest);
	return dest;
} 
/// <summary>
/// A fresh MappingContext means the clone shares no identity map with other copy operations.
/// </summary>
public Object Clone() {
	return CopyTo(new _vracType(), new MappingContext());
}
/// <summary>
/// Copies only the three strings; it copies neither kvantita nor the parent link.
/// </summary>
public _vracType CopyToAtomic(_vracType dest) {
	dest.latka_kod = this.latka_kod;
	dest.latka_text = this.latka_text;
	dest.hod_citlivosti = this.hod_citlivosti;
	return dest;
}
/// <summary>
/// Empty and null members are dropped: latka_kod "X" and hod_citlivosti "C", with the others unset,
/// give "X, C".
/// </summary>
public override string ToString() {
var sortedListOfMbr = 
new[]{
	""+this.kvantita,this.latka_kod??"",this.latka_text??"",this.hod_citlivosti??""
}.Where(o=>o!="");
return sortedListOfMbr.Join(", ");
}
/// <summary>
/// The two required attributes are always emitted, with "" for null. latka_text is added only when
/// set, and kvantita is added as a subtree built with the same ctx.
/// </summary>
public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
if (ctx == null) ctx = new Std.MappingContextBase();
if (_n == null) _n = new Node { Name = "_vracType" };
// If this object was already mapped, the new node reuses its children instead of walking the
// object again.
if (ctx.TryGetNode(this, out var ori)) { _n.AddChildrenFromTypeNode(ori); return _n; }
// Registering before adding children means a reference cycle back to this object hits the check
// above instead of recursing.
ctx.AddNode(this, _n);
_n.Add(new Node { Name = "latka_kod", Label = "latka_kod", Value = this.latka_kod==null?"": latka_kod, ValueObj = this.latka_kod, MinOccurs = 1, MaxOccurs = 1});
if (this.latka_text != null) _n.Add(new Node { Name = "latka_text", Label = "latka_text", Value = this.latka_text==null?"": latka_text, ValueObj = this.latka_text,MinOccurs = 0, MaxOccurs = 1});
			_n.Add(new Node { Name = "hod_citlivosti", Label = "hod_citlivosti", Value = this.hod_citlivosti==null?"": hod_citlivosti, ValueObj = this.hod_citlivosti, MinOccurs = 1, MaxOccurs = 1});
if (this.kvantita != null) _n.Add(((ITree)this.kvantita).ToNode(new Node { Name = "kvantita", Label = "kvantita", ValueObj = this.kvantita, MinOccurs = 0, MaxOccurs = 1}, ctx));
	_n.ValueObj = this;
	return _n;
}
}
}
