/*
 * Represents one XML element type with three string attributes (fazespec, idtps, urgentni), five
 * single child elements and a repeated dg_vys child, and carries it through XML, validation,
 * versioning, copying and tree display. Serialize and Deserialize use the same fixed child order;
 * Deserialize records unexpected attributes or nodes on the reader instead of throwing. Validate
 * walks every member in order and reports schema violations into a ValidationContext. GetActions
 * compares two versions and returns a list of document actions, and ProcessDocumentAction applies
 * one such action back onto an instance. All property setters keep each child's __Parent pointing
 * at its owner and raise change notifications.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using obvaRel.Xsd;
using obvaRel.Util;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
[Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tps_zType", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd")]
[DataContract(Name = "tps_zType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
public class tps_zType : INativeSerializable, IValidatable, IVersioned<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.tps_zType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
{
/// <summary>
/// Backing fields for the properties below. Assign through the properties, not these fields, so
/// that __Parent links are set and change notifications are raised.
/// </summary>
protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_vydani;
protected pracovisteType _z_pracoviste;
protected pracovisteType _p_pracoviste;
protected pracovnikType _p_pracovnik;
protected pv_kuType _pv_tps;
protected BindingList<dgzType> _dg_vys;
protected string _fazespec;
protected string _idtps;
protected string _urgentni;

/// <summary>
/// Creates an empty dg_vys list so later code sees a collection, then creates the two default
/// children. Deserialize uses this constructor, so a parsed object keeps those defaults unless the
/// input has the matching element.
/// </summary>
public tps_zType()
{
dg_vys = new BindingList<dgzType>();
InitDefaults();
}

/// <summary>
/// Passing false leaves every member null, dg_vys included. GetActions uses this to build an empty
/// baseline to compare against.
/// </summary>
public tps_zType(bool initDefaults) {
if (initDefaults) {
InitDefaults();
}
}

/// <summary>
/// Creates empty instances only for dat_vydani and p_pracoviste, the two child elements whose
/// absence Validate reports as Required. The other children stay null.
/// </summary>
public virtual void InitDefaults()
{
dat_vydani = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
p_pracoviste = new pracovisteType();
}
  
public event PropertyChangedEventHandler PropertyChanged;
 

/// <summary>
/// A handler that throws is caught and written to Trace, so the setter that called this still
/// finishes. NotifyListener runs in every case, even when there are no subscribers or a subscriber
/// failed.
/// </summary>
protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
try {
if (this.PropertyChanged != null)
  this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
} 
catch (Exception exc) {
Trace.WriteLine(exc.ToString());
}

	this.NotifyListener(new PropertyChangedEventArgs(propertyName));
}

/// <summary>
/// Writes only the attributes and child content, not the enclosing element, so the caller must
/// already have opened that element. Attributes come first because XmlWriter accepts them only
/// before child content. Each dg_vys item becomes its own repeated dg_vys element, in list order.
/// </summary>
public virtual void Serialize(XmlWriter xw)
{
xw.WriteAttribute(this.fazespec, "fazespec", "");
xw.WriteAttribute(this.idtps, "idtps", "");
xw.WriteAttribute(this.urgentni, "urgentni", "");
xw.WriteSerializableElement(this.dat_vydani, "dat_vydani", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
xw.WriteSerializableElement(this.z_pracoviste, "z_pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
xw.WriteSerializableElement(this.p_pracoviste, "p_pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
xw.WriteSerializableElement(this.p_pracovnik, "p_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
xw.WriteSerializableElement(this.pv_tps, "pv_tps", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
if (this.dg_vys != null) {
foreach(INativeSerializable e in this.dg_vys) {
xw.WriteSerializableElement(e, "dg_vys", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
}
}
}

/// <summary>
/// Wraps Serialize in a tps_zType element in the type's namespace.
/// </summary>
public virtual void SerializeAsElement(XmlWriter xw)
{
xw.WriteStartElement("tps_zType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
Serialize(xw);
xw.WriteEndElement();
}

/// <summary>
/// Expects the reader to be positioned on this element's start tag. The first pass over attributes
/// builds a key from namespace + ":" + local name, so an unqualified fazespec gives ":fazespec".
/// Any key outside the known set, other than namespace declarations and xsi attributes, is reported
/// through AddException, and parsing continues.
/// </summary>
public static  tps_zType Deserialize(XmlReaderEx xr)
{
  var o = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.tps_zType();
  if (xr.MoveToFirstAttribute()) {
    var knownAttributes = new HashSet<string> {":fazespec", ":idtps", ":urgentni"};
    do {
      if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" 
        && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
        && !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
      xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr = 1155 });
      }
    } while (xr.MoveToNextAttribute());
  }
  // Each known attribute is read through xr.Try. The schema path and line passed with it are
  // attached to any error raised while reading.
  if (xr.MoveToAttribute("fazespec", "")) xr.Try(() => o.fazespec = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", 1164);
  if (xr.MoveToAttribute("idtps", "")) xr.Try(() => o.idtps = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", 1176);
  if (xr.MoveToAttribute("urgentni", "")) xr.Try(() => o.urgentni = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", 1177);
  // Returns from the attributes to the element, so that IsEmptyElement and Depth describe the
  // element itself.
  xr.MoveToElement();
  if (!xr.IsEmptyElement) {
    // Records the element's depth. If unexpected content appears, the reader skips forward until
    // it is back at this depth, which is the element's end tag.
    var depth = xr.Depth;
    xr.ObjectParsingStart(o);
    // Moves to the first child. Children match only in schema order, because each CanDeserialize
    // checks just the current node. An element that appears out of order is not consumed, and it
    // falls through to the unexpected-node check below.
    xr.Read();
    if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_vydani", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dat_vydani = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
    if (pracovisteType.CanDeserialize(xr, "z_pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.z_pracoviste = pracovisteType.Deserialize(xr);
    if (pracovisteType.CanDeserialize(xr, "p_pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.p_pracoviste = pracovisteType.Deserialize(xr);
    if (pracovnikType.CanDeserialize(xr, "p_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.p_pracovnik = pracovnikType.Deserialize(xr);
    if (pv_kuType.CanDeserialize(xr, "pv_tps", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.pv_tps = pv_kuType.Deserialize(xr);
    // Consumes consecutive dg_vys elements. The resulting list replaces the one the constructor
    // created and stays empty when there are none.
    var tmp = new BindingList<dgzType>();
    while (dgzType.CanDeserialize(xr, "dg_vys", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
      tmp.Add(dgzType.Deserialize(xr));
    }
    o.dg_vys = tmp;
    // After the known children, the reader should be on this element's end tag. Anything else is
    // reported once and the rest of the element is skipped.
    if (xr.NodeType != XmlNodeType.EndElement) {
      xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr = 1155 });
      while (xr.Read() && xr.Depth != depth);
    }
  } else xr.ObjectParsingStart(o);
  // Moves past the end tag, or past the empty element, so the caller's reader ends up on the
  // following node.
  xr.Read();
  xr.ObjectParsingEnd(o);
  return o;
}
/// <summary>
/// Returns true only when the current node is a start element with exactly this local name and
/// namespace.
/// </summary>
public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
{
return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
}

/// <summary>
/// Runs the member checks in a fixed order. When calledFromDerived is true, the OnBeforeValidate
/// and ctx.Validate hooks are skipped so that a derived class calling this base method does not
/// trigger them twice.
/// </summary>
public virtual void Validate(ValidationContext ctx, string path = null,  bool anonymous=true, bool calledFromDerived=false, int? index=0)
{
if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
 this.ValidateDat_vydani(ctx, path); 
this.ValidateZ_pracoviste(ctx, path); 
this.ValidateP_pracoviste(ctx, path); 
this.ValidateP_pracovnik(ctx, path); 
this.ValidatePv_tps(ctx, path); 
this.ValidateDg_vys(ctx, path); 
this.ValidateFazespec(ctx, path); 
this.ValidateIdtps(ctx, path); 
this.ValidateUrgentni(ctx, path); 
if (!calledFromDerived) ctx.Validate(this, path, anonymous);
}



/// <summary>
/// Builds the child path as path + "/" + the qualified name; with a null path it is just
/// "Q{...}dat_vydani". A null dat_vydani adds a Required violation instead.
/// </summary>
public void ValidateDat_vydani(ValidationContext ctx, string path = null) {
if (this.dat_vydani != null) {
		this.dat_vydani.Validate(ctx, (path == null ? "" : path+"/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_vydani", false, false, 0);
} else ctx.AddViolation(new SchemaViolation(path+"/"+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_vydani", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr = 1157 });
}

/// <summary>
/// The element is optional: when null it is skipped with no violation, and when present it is
/// validated under its own path.
/// </summary>
public void ValidateZ_pracoviste(ValidationContext ctx, string path = null) {
if (this.z_pracoviste != null) {
		this.z_pracoviste.Validate(ctx, (path == null ? "" : path+"/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}z_pracoviste", false, false, 0);
}
}

/// <summary>
/// Required like dat_vydani: a null value adds a Required violation.
/// </summary>
public void ValidateP_pracoviste(ValidationContext ctx, string path = null) {
if (this.p_pracoviste != null) {
		this.p_pracoviste.Validate(ctx, (path == null ? "" : path+"/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}p_pracoviste", false, false, 0);
} else ctx.AddViolation(new SchemaViolation(path+"/"+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}p_pracoviste", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr = 1159 });
}

/// <summary>
/// Optional: validated only when present.
/// </summary>
public void ValidateP_pracovnik(ValidationContext ctx, string path = null) {
if (this.p_pracovnik != null) {
		this.p_pracovnik.Validate(ctx, (path == null ? "" : path+"/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}p_pracovnik", false, false, 0);
}
}

/// <summary>
/// Optional: validated only when present.
/// </summary>
public void ValidatePv_tps(ValidationContext ctx, string path = null) {
if (this.pv_tps != null) {
		this.pv_tps.Validate(ctx, (path == null ? "" : path+"/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pv_tps", false, false, 0);
}
}

/// <summary>
/// Each item gets a 1-based position in its path and a 0-based index. For example, the second item
/// is validated as ".../Q{...}dg_vys[2]" with index 1. A null or empty list adds no violation.
/// </summary>
public void ValidateDg_vys(ValidationContext ctx, string path = null) {
if (this.dg_vys != null && dg_vys.Count()>0) {
var i = 0;
foreach (IValidatable it in this.dg_vys) {
		it.Validate(ctx, (path == null ? "" : path+"/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dg_vys" + "[" + (i + 1) + "]", false, false, i);
	i++;
}
}
}

/// <summary>
/// Required attribute: null gives a Required violation. Any other value must equal one of the six
/// listed strings exactly, with case counting, so "zr" fails with an Enumeration violation.
/// </summary>
public void ValidateFazespec(ValidationContext ctx, string path = null) {
  if (this.fazespec != null) {
		string[] enumVals = new [] {
"ZR",
"ZP",
"ZF",
"ZK",
"ZO",
"ZS"
};
if (!enumVals.Contains(this.fazespec ?? "")) ctx.AddViolation(new SchemaViolation(path+"[@fazespec]", "Enumeration", "new []{\"ZR\", \"ZP\", \"ZF\", \"ZK\", \"ZO\", \"ZS\"}", this.fazespec, this.fazespec) { XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr = 1164 });
} else ctx.AddViolation(new SchemaViolation(path+"[@fazespec]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr = 1164 });
}

/// <summary>
/// Required attribute whose length must be 1 to 40 inclusive. An empty string gives MinLength, a
/// 41-character value gives MaxLength, and null gives Required.
/// </summary>
public void ValidateIdtps(ValidationContext ctx, string path = null) {
  if (this.idtps != null) {
	if (idtps.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@idtps]", "MinLength", "1", idtps.Length, idtps) { XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr = 1176 });
	if (idtps.Length > 40) ctx.AddViolation(new SchemaViolation(path+"[@idtps]", "MaxLength", "40", idtps.Length, idtps) { XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr = 1176 });
} else ctx.AddViolation(new SchemaViolation(path+"[@idtps]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr = 1176 });
}

/// <summary>
/// Optional attribute: null passes. Any other value must be exactly one of the three listed
/// strings.
/// </summary>
public void ValidateUrgentni(ValidationContext ctx, string path = null) {
  if (this.urgentni != null) {
		string[] enumVals = new [] {
"V",
"S",
"N"
};
if (!enumVals.Contains(this.urgentni ?? "")) ctx.AddViolation(new SchemaViolation(path+"[@urgentni]", "Enumeration", "new []{\"V\", \"S\", \"N\"}", this.urgentni, this.urgentni) { XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr = 1177 });
}
}
/// <summary>
/// Applies a single action to this object, chosen by action.Path naming a member; a path that
/// matches no case does nothing. For single children, delete clears the member, set replaces it
/// with the action's value, update passes the child blocks and the current instance to
/// ApplyChanges, and any other kind throws. The three attributes take the new string value whatever
/// the kind is.
/// </summary>
public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
{
switch (action.Path ?? "") {
case "dat_vydani":
if (action.ActionKind == "delete") dat_vydani = null;
else if (action.ActionKind == "set") dat_vydani = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>();
else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, dat_vydani);
else throw new Exception("Invalid action kind: " + action.ActionKind);
break;
case "dg_vys":
// Insert appends the action's values to the end of the list. For dg_vys, kinds other than insert
// and delete do nothing.
if (action.ActionKind == "insert") {
dg_vys.AddRange(action.GetValues<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType>());
}
else if (action.ActionKind == "delete"){
// For a delete, the removed item is found by comparing each current item with the previous value
// and picking the one whose GetActions diff is empty.
var val = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType)action.PrevValue._choice_0.AnyValue[0];
// Single throws when no item matches or when several items match, so a list holding two identical
// items cannot lose one this way.
Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType item = dg_vys.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
dg_vys.Remove(item);
}
break;
case "z_pracoviste":
if (action.ActionKind == "delete") z_pracoviste = null;
else if (action.ActionKind == "set") z_pracoviste = action.GetValue<pracovisteType>();
else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<pracovisteType>(action.ChildBlocks, z_pracoviste);
else throw new Exception("Invalid action kind: " + action.ActionKind);
break;
case "p_pracoviste":
if (action.ActionKind == "delete") p_pracoviste = null;
else if (action.ActionKind == "set") p_pracoviste = action.GetValue<pracovisteType>();
else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<pracovisteType>(action.ChildBlocks, p_pracoviste);
else throw new Exception("Invalid action kind: " + action.ActionKind);
break;
case "p_pracovnik":
if (action.ActionKind == "delete") p_pracovnik = null;
else if (action.ActionKind == "set") p_pracovnik = action.GetValue<pracovnikType>();
else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<pracovnikType>(action.ChildBlocks, p_pracovnik);
else throw new Exception("Invalid action kind: " + action.ActionKind);
break;
case "pv_tps":
if (action.ActionKind == "delete") pv_tps = null;
else if (action.ActionKind == "set") pv_tps = action.GetValue<pv_kuType>();
else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<pv_kuType>(action.ChildBlocks, pv_tps);
else throw new Exception("Invalid action kind: " + action.ActionKind);
break;
case "fazespec":
fazespec = action.Value._choice_0.StringValue;
break;
case "idtps":
idtps = action.Value._choice_0.StringValue;
break;
case "urgentni":
urgentni = action.Value._choice_0.StringValue;
break;
}
}
/// <summary>
/// Casts the argument to this type, so an object of another type throws InvalidCastException, while
/// null passes through as null.
/// </summary>
public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
{
return this.GetActions(ctx, (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.tps_zType)newVersion);
}

/// <summary>
/// Lists the actions that turn this instance into newVersion. Child objects are compared only when
/// at least one side is non-null, and attributes are compared by string value. dg_vys is always
/// handed to the collection update, whether or not either side is null.
/// </summary>
public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.tps_zType newVersion)
{
var actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
var oldTps_z = this;
// A null newVersion means this object is new. A create action is added, and then an empty baseline
// is compared against this object, so every non-null member produces an action.
if (newVersion == null) {
oldTps_z = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.tps_zType(false);
oldTps_z.dat_vydani = null;
oldTps_z.p_pracoviste = null;
newVersion = this;
actions.AddCreateAction(this);
actions.AddRange(oldTps_z.GetActions(ctx, newVersion));
return actions;
}
if (oldTps_z.dat_vydani != null || newVersion.dat_vydani != null) obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "dat_vydani", oldTps_z.dat_vydani, newVersion.dat_vydani);
if (oldTps_z.z_pracoviste != null || newVersion.z_pracoviste != null) obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "z_pracoviste", oldTps_z.z_pracoviste, newVersion.z_pracoviste);
if (oldTps_z.p_pracoviste != null || newVersion.p_pracoviste != null) obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "p_pracoviste", oldTps_z.p_pracoviste, newVersion.p_pracoviste);
if (oldTps_z.p_pracovnik != null || newVersion.p_pracovnik != null) obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "p_pracovnik", oldTps_z.p_pracovnik, newVersion.p_pracovnik);
if (oldTps_z.pv_tps != null || newVersion.pv_tps != null) obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "pv_tps", oldTps_z.pv_tps, newVersion.pv_tps);
obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate(actions, ctx, "dg_vys", oldTps_z.dg_vys, newVersion.dg_vys);
if (oldTps_z.fazespec != newVersion.fazespec) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "fazespec", oldTps_z.fazespec, newVersion.fazespec);
if (oldTps_z.idtps != newVersion.idtps) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "idtps", oldTps_z.idtps, newVersion.idtps);
if (oldTps_z.urgentni != newVersion.urgentni) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "urgentni", oldTps_z.urgentni, newVersion.urgentni);
return actions;
}
    /// <summary>
    /// All child-object setters follow the same pattern. Nothing happens when the same reference is
    /// assigned again. A different instance, even an equal one, replaces the old value, gets
    /// __Parent set to this object and triggers a notification. The replaced child's __Parent is
    /// not changed.
    /// </summary>
    [Field(Label = "dat_vydani", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tps_zType:dat_vydani", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd")]
    	[XmlElement(ElementName="dat_vydani")]
    	[DataMember(Name = "dat_vydani")]
	public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_vydani {	
		get { return _dat_vydani; }
		set { 
			if (value != _dat_vydani)
			{
				_dat_vydani = value;
				if (value != null) value.__Parent = this;
			    NotifyPropertyChanged("dat_vydani");
			}
		}
	}
	
    [Field(Label = "z_pracoviste", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tps_zType:z_pracoviste", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd")]
    	[XmlElement(ElementName="z_pracoviste")]
    	[DataMember(Name = "z_pracoviste")]
	public pracovisteType z_pracoviste {	
		get { return _z_pracoviste; }
		set { 
			if (value != _z_pracoviste)
			{
				_z_pracoviste = value;
				if (value != null) value.__Parent = this;
			    NotifyPropertyChanged("z_pracoviste");
			}
		}
	}
	
    [Field(Label = "p_pracoviste", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tps_zType:p_pracoviste", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd")]
    	[XmlElement(ElementName="p_pracoviste")]
    	[DataMember(Name = "p_pracoviste")]
	public pracovisteType p_pracoviste {	
		get { return _p_pracoviste; }
		set { 
			if (value != _p_pracoviste)
			{
				_p_pracoviste = value;
				if (value != null) value.__Parent = this;
			    NotifyPropertyChanged("p_pracoviste");
			}
		}
	}
	
    [Field(Label = "p_pracovnik", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tps_zType:p_pracovnik", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd")]
    	[XmlElement(ElementName="p_pracovnik")]
    	[DataMember(Name = "p_pracovnik")]
	public pracovnikType p_pracovnik {	
		get { return _p_pracovnik; }
		set { 
			if (value != _p_pracovnik)
			{
				_p_pracovnik = value;
				if (value != null) value.__Parent = this;
			    NotifyPropertyChanged("p_pracovnik");
			}
		}
	}
	
    [Field(Label = "pv_tps", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tps_zType:pv_tps", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd")]
    	[XmlElement(ElementName="pv_tps")]
    	[DataMember(Name = "pv_tps")]
	public pv_kuType pv_tps {	
		get { return _pv_tps; }
		set { 
			if (value != _pv_tps)
			{
				_pv_tps = value;
				if (value != null) value.__Parent = this;
			    NotifyPropertyChanged("pv_tps");
			}
		}
	}
	
    /// <summary>
    /// Besides setting __Parent on every existing item, the setter subscribes to ListChanged. Items
    /// added to the list later also get __Parent set, and any change to the list notifies the
    /// listener with "dg_vys".
    /// </summary>
    [Field(Label = "dg_vys", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tps_zType:dg_vys", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd")]
    	[XmlElement(ElementName="dg_vys")]
    	[DataMember(Name = "dg_vys")]
	public BindingList<dgzType> dg_vys {	
		get { return _dg_vys; }
		set { 
			if (value != _dg_vys)
			{
				_dg_vys = value;
				if (value != null) {
					foreach (var it in value) it.__Parent = this;
                    dg_vys.ListChanged += (sender, e) => {
                        if (e.ListChangedType == ListChangedType.ItemAdded && dg_vys[e.NewIndex] != null) {
                            dg_vys[e.NewIndex].__Parent = this;
                        }
                        this.NotifyListener(new PropertyChangedEventArgs("dg_vys"));
                    };
				}
			    NotifyPropertyChanged("dg_vys");
			}
		}
	}
	
    /// <summary>
    /// String setters compare by value and return early when the value is unchanged. The
    /// enumeration and length limits in the Field attribute are not enforced here; only Validate
    /// checks them.
    /// </summary>
    [Field(Label = "fazespec", Enumeration = new [] {"ZR", "ZP", "ZF", "ZK", "ZO", "ZS"}, Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tps_zType:fazespec", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd")]
    	[DataMember(Name = "fazespec")]
    	[XmlAttribute(AttributeName="fazespec")]
public string fazespec {
	get { return _fazespec; } 
	set { 
		if (value == _fazespec) return;
		_fazespec = value;
		NotifyPropertyChanged("fazespec");
	} 
}
	
    [Field(Label = "idtps", MinLength = 1, MaxLength = 40, Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tps_zType:idtps", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd")]
    	[DataMember(Name = "idtps")]
    	[XmlAttribute(AttributeName="idtps")]
    	[System.ComponentModel.DataAnnotations.MaxLength(40)]
public string idtps {
	get { return _idtps; } 
	set { 
		if (value == _idtps) return;
		_idtps = value;
		NotifyPropertyChanged("idtps");
	} 
}
	
    [Field(Label = "urgentni", Enumeration = new [] {"V", "S", "N"}, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tps_zType:urgentni", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd")]
    	[DataMember(Name = "urgentni")]
    	[XmlAttribute(AttributeName="urgentni")]
public string urgentni {
	get { return _urgentni; } 
	set { 
		if (value == _urgentni) return;
		_urgentni = value;
		NotifyPropertyChanged("urgentni");
	} 
}
	
	/// <summary>
	/// A plain holder excluded from XML and from mapping. No other code here reads or writes it.
	/// </summary>
	private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
	[NotMapped()]
	[XmlIgnore()]
	public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
		get { return _Block; }
		set { _Block = value; }
	}

	/// <summary>
	/// Created on first access, so the getter never returns null. There is no setter.
	/// </summary>
	private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
	[NotMapped()]
	[XmlIgnore()]
	public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
		get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
	}

	private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

	[XmlIgnore]
	[NotMapped]
	public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
	get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
	}
    /// <summary>
    /// Set by the owner's property setters. It is XmlIgnore and Serialize never writes it.
    /// </summary>
    [XmlElement(ElementName="__Parent")]
    [NotMapped]
    [Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tps_zType:__Parent")]
    [XmlIgnore]
    [DataMember(Name = "__Parent")]
	public object __Parent { get; set; }
	
	/// <summary>
	/// Deep-copies into dest. If dest is already in ctx.DestInstances, it is being filled earlier
	/// in this same copy, so it is returned at once rather than recursing. The attributes are
	/// copied first, then each child is copied into the instance ctx supplies for that source
	/// child, and a null child clears dest's. dg_vys is replaced only when the source has items; a
	/// null or empty source list leaves dest.dg_vys as it was.
	/// </summary>
	public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.tps_zType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.tps_zType dest, MappingContext ctx)
	{
		if (!ctx.DestInstances.Add(dest)) return dest;
		CopyToAtomic(dest);
		if (dat_vydani != null) dest.dat_vydani = dat_vydani.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(dat_vydani), ctx); else dest.dat_vydani = null;
		if (z_pracoviste != null) dest.z_pracoviste = z_pracoviste.CopyTo(ctx.GetInstance<pracovisteType>(z_pracoviste), ctx); else dest.z_pracoviste = null;
		if (p_pracoviste != null) dest.p_pracoviste = p_pracoviste.CopyTo(ctx.GetInstance<pracovisteType>(p_pracoviste), ctx); else dest.p_pracoviste = null;
		if (p_pracovnik != null) dest.p_pracovnik = p_pracovnik.CopyTo(ctx.GetInstance<pracovnikType>(p_pracovnik), ctx); else dest.p_pracovnik = null;
		if (pv_tps != null) dest.pv_tps = pv_tps.CopyTo(ctx.GetInstance<pv_kuType>(pv_tps), ctx); else dest.pv_tps = null;
		if (dg_vys != null && dg_vys.Any()) dest.dg_vys = dg_vys.Select(o => o.CopyTo(ctx.GetInstance<dgzType>(o), ctx)).ToBindingList(); 
		ctx.AfterCopy(this, dest);
		return dest;
	}
	
	/// <summary>
	/// Copies into a fresh default-constructed object with a new context. Its default children are
	/// overwritten by copies of this object's children, or set to null where this object has none.
	/// </summary>
	public object Clone()
	{
		return CopyTo(new tps_zType(), new MappingContext());
	}
	
	/// <summary>
	/// Copies only the three string attributes. Child objects are left to CopyTo.
	/// </summary>
	public tps_zType CopyToAtomic(tps_zType dest)
	{
			dest.fazespec = fazespec;
			dest.idtps = idtps;
			dest.urgentni = urgentni;
		return dest;
	}

	/// <summary>
	/// Joins the children's text and then the attribute values with ", ", leaving out empty parts.
	/// With every child null, fazespec "ZR", idtps "A1" and urgentni null, the result is "ZR, A1".
	/// </summary>
	public override string ToString()
	{
		var x = new [] {
"" + dat_vydani,
"" + z_pracoviste,
"" + p_pracoviste,
"" + p_pracovnik,
"" + pv_tps,
dg_vys==null ? "" : String.Join(", ", dg_vys.Select(o=> "" + o)),
fazespec ?? "",
idtps ?? "",
urgentni ?? ""};
		return String.Join(", ", x.Where(o => o != ""));
	}

	/// <summary>
	/// Builds a display tree node for this object. If ctx has already mapped this object, the given
	/// node just links to the existing node through TypeNode and returns without children, which
	/// stops endless recursion through shared or cyclic references.
	/// </summary>
	public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
	{
		if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
		if (_n == null) _n = new obvaRel.Xsd.Node { Name = "tps_zType" };
		obvaRel.Xsd.Node typeNode = null;
		if (ctx.TryGetNode(this, out typeNode)) {
			_n.TypeNode = typeNode;
			return _n;
		}
		// Registers this object before adding any children, so recursion that reaches it again
		// finds it already mapped.
		ctx.AddNode(this, _n);
		// Required attributes are always added, with an empty Value when null. The optional
		// urgentni is added only when it is set.
		_n.Add(new obvaRel.Xsd.Node { Name = "fazespec", Label = "fazespec", Value = fazespec ?? "", ValueObj = fazespec, MinOccurs = 1, MaxOccurs = 1 });
		_n.Add(new obvaRel.Xsd.Node { Name = "idtps", Label = "idtps", Value = idtps ?? "", ValueObj = idtps, MinOccurs = 1, MaxOccurs = 1 });
		if (urgentni != null) _n.Add(new obvaRel.Xsd.Node { Name = "urgentni", Label = "urgentni", Value = urgentni ?? "", ValueObj = urgentni, MinOccurs = 0, MaxOccurs = 1 });
		// Child nodes are added only for non-null children, with MinOccurs and MaxOccurs matching
		// whether each child is required or optional.
		if (dat_vydani != null) _n.Add(((ITree)dat_vydani).ToNode(new obvaRel.Xsd.Node { Name = "dat_vydani", Label = "dat_vydani", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", ValueObj = dat_vydani, MinOccurs = 1, MaxOccurs = 1 }, ctx));
		if (z_pracoviste != null) _n.Add(((ITree)z_pracoviste).ToNode(new obvaRel.Xsd.Node { Name = "z_pracoviste", Label = "z_pracoviste", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVA.htm", ValueObj = z_pracoviste, MinOccurs = 0, MaxOccurs = 1 }, ctx));
		if (p_pracoviste != null) _n.Add(((ITree)p_pracoviste).ToNode(new obvaRel.Xsd.Node { Name = "p_pracoviste", Label = "p_pracoviste", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVA.htm", ValueObj = p_pracoviste, MinOccurs = 1, MaxOccurs = 1 }, ctx));
		if (p_pracovnik != null) _n.Add(((ITree)p_pracovnik).ToNode(new obvaRel.Xsd.Node { Name = "p_pracovnik", Label = "p_pracovnik", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVC.htm", ValueObj = p_pracovnik, MinOccurs = 0, MaxOccurs = 1 }, ctx));
		if (pv_tps != null) _n.Add(((ITree)pv_tps).ToNode(new obvaRel.Xsd.Node { Name = "pv_tps", Label = "pv_tps", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBIQ.htm", ValueObj = pv_tps, MinOccurs = 0, MaxOccurs = 1 }, ctx));
		// Each dg_vys item gets its 0-based position as Index and an unbounded MaxOccurs. Items
		// that do not implement ITree, or are null, are left out by OfType, and they do not use up
		// an index.
		if (dg_vys != null) {
			var i = 0;
			foreach (ITree it in dg_vys.OfType<ITree>()) {
				_n.Add(it.ToNode(new obvaRel.Xsd.Node { Name = "dg_vys", Label = "dg_vys", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABC.htm", ValueObj = it, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
				i++;
			}
		}
		_n.ValueObj = this;
		return _n;
	}
	
}
}
