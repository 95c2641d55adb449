/*
 * Models one XML element of the ds_ip namespace as a mutable object graph with two string
 * attributes, a required choice between a prijato_ok value and a list of kolize_v items, an
 * optional list of lop items and a required dat_pl value. Deserialize reads the element in a fixed
 * child order and records format problems on the reader instead of throwing, while Validate walks
 * the members and adds schema violations to a ValidationContext. GetActions diffs two versions
 * into path-keyed document actions and ProcessDocumentAction applies such actions back, so both
 * sides must use the same path strings. Property setters keep each child's __Parent pointing at
 * its owner and raise change notifications, and CopyTo, Clone and ToNode walk the same graph
 * through a context that handles each instance once.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Diagnostics;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.Xml.Linq;
    using System.Linq;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using Util = obvaRel.Util;
    using Xsd = obvaRel.Xsd;
    
    /// <summary>
    ///ku_ao - hlášení o přijetí vzorku nebo o kolizi (pro DS4)
    ///<a href="https://www.dastacr.cz/dasta/hypertext/DSFQX.htm" target="xsd">XSD</a>
    ///Hlášení o přijetí vzorku (potvrzení) nebo o kolizi v objednávce nebo ve vzorku - pouze pro DS4.
    ///</summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ku_ao_labType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [Util.Field(Label="*ku_ao_lab - hlášení o přijetí vzorku nebo o kolizi (pro DS4)", Description="Hlášení o přijetí vzorku (potvrzení) nebo o kolizi v objednávce nebo ve vzorku - pouze pro DS4.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_ao_labType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public class ku_ao_labType: INativeSerializable, IValidatable, IVersioned<ku_ao_labType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {

        /// <summary>
        /// Raised by NotifyPropertyChanged, which only the setters call, and only when the assigned
        /// value differs from the stored one.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Calls PropertyChanged subscribers inside a try, so an exception from a subscriber is
        /// written to Trace and does not stop the NotifyListener call that follows;
        /// CallerMemberName fills the name when none is passed, though the setters here pass it
        /// explicitly.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "") {
            try {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            } catch (Exception e) { Trace.WriteLine(e.ToString()); }
            // Runs whether subscribers exist or failed, since it sits outside the try block.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Deserialize and Clone use this constructor, so every parsed or cloned object starts with
        /// an empty lop list plus the default choice and dat_pl instances from InitDefaults.
        /// </summary>
        public ku_ao_labType() {
            this.lop = new BindingList<lopType>();
			this.InitDefaults();
        }

        /// <summary>
        /// With initDefaults false, lop, _choice_0 and dat_pl all stay null, and GetActions relies
        /// on this to build an empty baseline. With true, only InitDefaults runs, so lop is still
        /// null, unlike with the parameterless constructor.
        /// </summary>
        public ku_ao_labType(Boolean initDefaults) {
            if (initDefaults) this.InitDefaults();
        }

        /// <summary>
        /// Assigns through the property setters, so each new child gets this object as its __Parent
        /// and a change notification is raised; being virtual, a derived type can replace the
        /// defaults.
        /// </summary>
        public virtual void InitDefaults() {
            this._choice_0 = new __choiceType_0();
            this.dat_pl = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
}

        /// <summary>
        /// Writes only the element's content, so the caller, such as SerializeAsElement, must
        /// already have opened the start tag. Attributes go first because an XmlWriter accepts
        /// attributes only before any child content of the open element.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
obvaRel.Util.XmlUtil.WriteAttribute(xw, this.id_loi_is, "id_loi_is", "");
obvaRel.Util.XmlUtil.WriteAttribute(xw, this.id_lis, "id_lis", "");
// The choice is written through the opaque helper with no element name of its own, so its
// prijato_ok or kolize_v elements appear directly inside this element, matching how Deserialize
// reads them without a wrapper.
obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, this._choice_0);
// A null lop and an empty lop both write no lop elements, and both read back as an empty list.
if (this.lop != null) 
    foreach (Util.INativeSerializable item in this.lop)
        Util.XmlUtil.WriteSerializableElement(xw, item, "lop", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
// dat_pl is written last, after the lop items, which is the order Deserialize expects.
obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.dat_pl, "dat_pl", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
}

        /// <summary>
        /// Uses the type name itself as the element name in the ds_ip namespace, not a member name
        /// as a parent element would.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
			xw.WriteStartElement("ku_ao_labType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on this element's start tag and leaves it past the element's end tag,
        /// or past the empty element. Problems are added to the reader with AddException and
        /// parsing goes on, so a malformed element still yields an object.
        /// </summary>
        public static ku_ao_labType Deserialize(XmlReaderEx xr) {
            ku_ao_labType o = new ku_ao_labType();
            #region attributes
{
  // Allowed attributes are keyed as namespace, colon, local name, and an unqualified attribute has
  // an empty namespace, hence the leading colon: id_lis is matched as ":id_lis".
  HashSet<string> attributes = new HashSet<string>() { ":id_loi_is", ":id_lis" };
  if (xr.MoveToFirstAttribute())
    do
    {
      // Namespace declarations and xsi attributes are always accepted; any other unknown attribute
      // is reported, and the loop goes on to the next one.
      if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2256});
    } while (xr.MoveToNextAttribute());
}
// Each attribute is read inside xr.Try, so a read failure is recorded with its schema location
// instead of ending the parse; an absent attribute leaves the property null.
if (xr.MoveToAttribute("id_loi_is", "")) xr.Try(() => o.id_loi_is = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2265);
if (xr.MoveToAttribute("id_lis", "")) xr.Try(() => o.id_lis = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2266);
// Returns the reader from the last attribute to the element node, which IsEmptyElement and Depth
// below need.
xr.MoveToElement();
            #endregion
            if (!xr.IsEmptyElement) {
// The element's own depth marks where skipping must stop if unexpected content is found.
int currentDepth = xr.Depth;
xr.ObjectParsingStart(o);
// Moves from the start tag onto the first child node; children are then read strictly in the order
// choice, lop items, dat_pl.
xr.Read();
// The choice's CanDeserialize ignores its name and namespace arguments and checks for either
// alternative, hence the nulls. If neither alternative is present, _choice_0 keeps the default
// instance from the constructor instead of becoming null.
if (__choiceType_0.CanDeserialize(xr, null, null)) o._choice_0 = __choiceType_0.Deserialize(xr);

// The collected list always replaces the constructor's list, so zero lop elements give an empty,
// non-null list.
BindingList<lopType> lopList = new BindingList<lopType>();
while (lopType.CanDeserialize(xr, "lop", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
  lopList.Add(lopType.Deserialize(xr));
o.lop = lopList;

// Like the choice, a missing dat_pl element leaves the constructor's default instance in place.
// For children in the order dat_pl then lop, no lop is collected, dat_pl is read, and the trailing
// lop is handled by the unexpected-node branch below.
if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_pl", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dat_pl = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
// Any node other than the end tag at this point is content that the fixed order could not consume.
if (xr.NodeType != XmlNodeType.EndElement) 
  {
    // After recording the error, reads forward until a node at the element's own depth, which for
    // well-formed input is its end tag, discarding the remaining children.
    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2256});
    while (xr.Read() && xr.Depth != currentDepth);
  }
// Steps past the end tag, so the reader is left on whatever follows this element.
xr.Read();
xr.ObjectParsingEnd(o);
}
else 
  {
    // An empty element has no children, so a single Read moves past it and the object keeps its
    // constructor defaults, including an empty lop list.
    xr.ObjectParsingStart(o);
    xr.Read();
xr.ObjectParsingEnd(o);
  }
            return o;
        }

        /// <summary>
        /// Matches only an element node whose local name and namespace equal the arguments; the
        /// parent supplies the element name it expects.
        /// </summary>
        public static Boolean CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// Reports problems to ctx as violations instead of throwing. When calledFromDerived is
        /// true, the OnBeforeValidate and ctx.Validate hooks are skipped, so a derived type's own
        /// Validate runs them only once.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            // Members are checked in element order, then the two attributes.
            Validate_choice_0(ctx, path);
            ValidateLop(ctx, path);
            ValidateDat_pl(ctx, path);
            ValidateId_loi_is(ctx, path);
            ValidateId_lis(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

/// <summary>
/// The choice gets the parent's path unchanged because it has no element of its own, and its
/// members add their own segments. A null choice is reported as Required at path plus
/// "/Q{ns}_choice_0", and a null path adds nothing to that text.
/// </summary>
public void Validate_choice_0(ValidationContext ctx, string path = null) {
if (this._choice_0 != null) {
// Index 0 makes the choice append "[1]" to the prijato_ok path.
this._choice_0.Validate(ctx, path, true, false, 0);
}
else
  ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}_choice_0", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2258});
}

/// <summary>
/// lop is optional, so a null or empty list adds no violation. Each item's path carries a 1-based
/// position while the index argument is 0-based: the third item gets a path ending in "Q{ns}lop[3]"
/// and index 2.
/// </summary>
public void ValidateLop(ValidationContext ctx, string path = null) {
if (this.lop != null && this.lop.Count() > 0) {
int index_1;
 index_1 = 0;
 foreach (IValidatable item in this.lop) {
  // When path is null no leading slash is added, so a top-level item path starts directly with the
  // Q{…} segment.
  item.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}lop[" + (index_1 + 1) + "]", false, false, index_1);
  index_1++;
 }
}
}

/// <summary>
/// dat_pl is required: a non-null value is validated under the dat_pl segment with no index suffix,
/// and null is reported as Required.
/// </summary>
public void ValidateDat_pl(ValidationContext ctx, string path = null) {
if (this.dat_pl != null) {
this.dat_pl.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_pl", false, false, 0);
}
else
  ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_pl", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2263});
}

/// <summary>
/// id_loi_is is required and must be 1 to 15 characters long. A 16-character value yields one
/// MaxLength violation carrying the limit "15", the length 16 and the value, while an empty string
/// yields only MinLength.
/// </summary>
public void ValidateId_loi_is(ValidationContext ctx, string path = null) {
if (this.id_loi_is != null) {
  if (this.id_loi_is.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@id_loi_is]", "MinLength", "1", this.id_loi_is.Length, this.id_loi_is) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2265});
  if (this.id_loi_is.Length > 15) ctx.AddViolation(new SchemaViolation(path + "[@id_loi_is]", "MaxLength", "15", this.id_loi_is.Length, this.id_loi_is) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2265});
}
else
  ctx.AddViolation(new SchemaViolation(path + "[@id_loi_is]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2265});
}

/// <summary>
/// Same length check with an upper bound of 64, but id_lis is optional, so null passes with no
/// violation.
/// </summary>
public void ValidateId_lis(ValidationContext ctx, string path = null) {
if (this.id_lis != null) {
  if (this.id_lis.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@id_lis]", "MinLength", "1", this.id_lis.Length, this.id_lis) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2266});
  if (this.id_lis.Length > 64) ctx.AddViolation(new SchemaViolation(path + "[@id_lis]", "MaxLength", "64", this.id_lis.Length, this.id_lis) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2266});
}
}

       #region Navigation properties
/// <summary>
/// Excluded from XML and data mapping; nothing in this class reads or sets it.
/// </summary>
[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
[global::System.Xml.Serialization.XmlIgnore]
public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
/// <summary>
/// Created on first read, so the getter never returns null and there is no setter;
/// AccessControlPrev follows the same pattern with a separate instance.
/// </summary>
[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
[global::System.Xml.Serialization.XmlIgnore]
public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }
obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
[global::System.Xml.Serialization.XmlIgnore]
public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }
obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
/// <summary>
/// Applies one action of the kind GetActions produces. The path is compared character by character
/// against the member names, so only the exact strings "_choice_0", "lop", "dat_pl", "id_loi_is"
/// and "id_lis" act. A null path becomes empty and, like any other unknown path, changes nothing.
/// </summary>
public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
var path = action.Path ?? "";
if (path.Length==9 && path[0]=='_' && path[1]=='c' && path[2]=='h' && path[3]=='o' && path[4]=='i' && path[5]=='c' && path[6]=='e' && path[7]=='_' && path[8]=='0') {
 // For a single-valued member, delete clears it, set replaces it with the action's value, update
 // applies child blocks to the existing instance in place, and any other kind throws.
 if (action.ActionKind=="delete")  _choice_0 = null;
 else if (action.ActionKind=="set")  _choice_0 = action.GetValue<__choiceType_0>();
 else if (action.ActionKind=="update")  UtilIVersioned.ApplyChanges<__choiceType_0>(action.ChildBlocks, _choice_0);
 else throw new Exception("Invalid action kind: "+action.ActionKind);
}else
if (path.Length==3 && path[0]=='l' && path[1]=='o' && path[2]=='p') {
 // For lop, insert appends the action's values, while update and delete find the item whose
 // klic_nclp equals action.Key, with a null klic_nclp compared as an empty string. Any other
 // action kind passes through with no effect and no exception.
 if (action.ActionKind=="insert") {
  lop.AddRange(action.GetValues<lopType>());
 } else
 if (action.ActionKind=="update") {
  UtilIVersioned.ApplyChanges<lopType>(action.ChildBlocks, lop.GetValue(action.Key, (x => x.klic_nclp ?? "")));
 } else
 if (action.ActionKind=="delete") {
  var item = lop.GetValue(action.Key, (x => x.klic_nclp ?? ""));
  lop.Remove(item);
 }
}else
if (path.Length==6 && path[0]=='d' && path[1]=='a' && path[2]=='t' && path[3]=='_' && path[4]=='p' && path[5]=='l') {
 if (action.ActionKind=="delete")  dat_pl = null;
 else if (action.ActionKind=="set")  dat_pl = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>();
 else if (action.ActionKind=="update")  UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, dat_pl);
 else throw new Exception("Invalid action kind: "+action.ActionKind);
}else
if (path.Length>=4 && path[0]=='i' && path[1]=='d' && path[2]=='_' && path[3]=='l') {
 // Attribute values arrive as strings inside the action's value choice; a path such as "id_lx"
 // matches neither test and is ignored.
 if (path.Length==9 && path[4]=='o' && path[5]=='i' && path[6]=='_' && path[7]=='i' && path[8]=='s') this.id_loi_is = action.Value._choice_0.StringValue;
 else if (path.Length==6 && path[4]=='i' && path[5]=='s') this.id_lis = action.Value._choice_0.StringValue;
}
}

/// <summary>
/// The cast throws InvalidCastException for an object of another type, while a null argument passes
/// through as null and selects the creation branch.
/// </summary>
public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
    return GetActions(ctx, (ku_ao_labType)newVersion);
}

/// <summary>
/// Compares this object, the old version, with newVersion and returns the actions that turn old
/// into new, in the order choice, lop, dat_pl, id_loi_is, id_lis; a null newVersion means this
/// object is itself new.
/// </summary>
public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, ku_ao_labType newVersion) {
 var result = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
 var old = this;
 // Diffing an all-null baseline against this object emits a create action followed by updates for
 // every member that has a value, so the receiver can rebuild the object from nothing.
 if (newVersion==null) {
  old = new ku_ao_labType(false);
  old._choice_0 = null;
  old.dat_pl = null;
  newVersion = this;
  result.AddCreateAction(this);
  result.AddRange(old.GetActions(ctx, newVersion));
  return result;
 }
 // An object update is emitted when either side is non-null, which covers creation, removal and
 // change; the helper gets ctx so it can recurse into the child's own actions.
 if (old._choice_0!=null || newVersion._choice_0!=null)  result.AddObjectUpdate(ctx, "_choice_0", old._choice_0, newVersion._choice_0);
 // Collection items are paired by klic_nclp, with null keys treated as empty strings.
 result.AddObjectCollectionUpdate(ctx, "lop", old.lop, newVersion.lop, (x => x.klic_nclp ?? ""));
 if (old.dat_pl!=null || newVersion.dat_pl!=null)  result.AddObjectUpdate(ctx, "dat_pl", old.dat_pl, newVersion.dat_pl);
 // String != compares contents, so equal text in two different instances yields no action;
 // changing id_lis from "A" to "B" adds one update carrying both values.
 if (old.id_loi_is != newVersion.id_loi_is)  result.AddUpdate("id_loi_is", old.id_loi_is, newVersion.id_loi_is);
 if (old.id_lis != newVersion.id_lis)  result.AddUpdate("id_lis", old.id_lis, newVersion.id_lis);
 return result;
}
        #endregion
       
        /// <summary>
        /// Holds the alternatives of the parent's required choice, prijato_ok or a list of kolize_v
        /// items, and the readers below give prijato_ok precedence. It has no XML element of its
        /// own: its members are read and written directly inside the parent element.
        /// </summary>
        [global::System.Runtime.Serialization.DataContractAttribute(Name="_choice_0", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
        [Util.Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_ao_labType:_choice_0", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public class __choiceType_0 : INativeSerializable, IValidatable, IVersioned<__choiceType_0>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable, IChoice {

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same pattern as the parent: subscriber exceptions are traced and NotifyListener still
        /// runs.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "") {
            try {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            } catch (Exception e) { Trace.WriteLine(e.ToString()); }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes prijato_ok and then each kolize_v item straight into the parent's open element;
        /// Deserialize fills only one of the two.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
Util.XmlUtil.WriteSerializableElement(xw, this.prijato_ok, "prijato_ok", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
if (this.kolize_v != null) 
    foreach (Util.INativeSerializable item in this.kolize_v)
        Util.XmlUtil.WriteSerializableElement(xw, item, "kolize_v", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
}

        /// <summary>
        /// Wraps the content in a "_choice_0" element, a form that the parent's Serialize does not
        /// use.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
			xw.WriteStartElement("_choice_0", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Reads no wrapper element: the reader is on the first candidate child inside the parent
        /// and is left on the first node this choice did not consume.
        /// </summary>
        public static __choiceType_0 Deserialize(XmlReaderEx xr) {
            __choiceType_0 o = new __choiceType_0();
            // MoveToElement changes the position only if the reader was left on an attribute.
            xr.MoveToElement();
            xr.ObjectParsingStart(o);
// prijato_ok is tried first, and kolize_v elements are collected only when it is absent, so at
// most one alternative is filled from the input.
if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.emptyType.CanDeserialize(xr, "prijato_ok", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.prijato_ok = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.emptyType.Deserialize(xr);
if (o.prijato_ok == null) {

BindingList<kolize_vType> kolize_vList = new BindingList<kolize_vType>();
while (kolize_vType.CanDeserialize(xr, "kolize_v", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
  kolize_vList.Add(kolize_vType.Deserialize(xr));
// An empty collection leaves kolize_v null rather than an empty list, so GetValue and ToString
// then find no alternative.
if (kolize_vList.Count > 0) {
 o.kolize_v = kolize_vList.ToBindingList();
}
}
xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// The name and namespace arguments are ignored; the result depends only on whether the
        /// current element is a prijato_ok or a kolize_v in the ds_ip namespace.
        /// </summary>
        public static Boolean CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.emptyType.CanDeserialize(xr, "prijato_ok", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") || kolize_vType.CanDeserialize(xr, "kolize_v", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
       
        /// <summary>
        /// Validates prijato_ok if it is set, otherwise the kolize_v items, otherwise reports
        /// NonEmptyChoiceRequired at the unchanged path. The prijato_ok path gets "[index+1]" when
        /// index has a value, so the parent's index 0 produces a path ending in "prijato_ok[1]".
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (this.prijato_ok != null) {
this.prijato_ok.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prijato_ok" + (index.HasValue ? "[" + (index + 1) + "]" : ""), false, false, 0);
}
else 
            if (this.kolize_v != null && this.kolize_v.Count() > 0) {
// Items get 1-based positions in the path and 0-based index arguments, as in the parent's lop
// validation.
int index_4;
 index_4 = 0;
 foreach (IValidatable item in this.kolize_v) {
  item.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}kolize_v[" + (index_4 + 1) + "]", false, false, index_4);
  index_4++;
 }
}
else
  ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2260});
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        } 

/// <summary>
/// Validates only this member, with no index suffix and no violation when it is absent; Validate
/// does not call it.
/// </summary>
public void ValidatePrijato_ok(ValidationContext ctx, string path = null) {
if (this.prijato_ok != null) {
this.prijato_ok.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prijato_ok", false, false, 0);
}
}

/// <summary>
/// Validates only the kolize_v items, adding nothing when the list is null or empty; Validate does
/// not call it.
/// </summary>
public void ValidateKolize_v(ValidationContext ctx, string path = null) {
if (this.kolize_v != null && this.kolize_v.Count() > 0) {
int index_2;
 index_2 = 0;
 foreach (IValidatable item in this.kolize_v) {
  item.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}kolize_v[" + (index_2 + 1) + "]", false, false, index_2);
  index_2++;
 }
}
}
       
       #region Navigation properties
[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
[global::System.Xml.Serialization.XmlIgnore]
public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
[global::System.Xml.Serialization.XmlIgnore]
public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }
obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
[global::System.Xml.Serialization.XmlIgnore]
public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }
obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
/// <summary>
/// Same path matching as the parent's ProcessDocumentAction, here for "prijato_ok" and "kolize_v";
/// unknown paths do nothing.
/// </summary>
public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
var path = action.Path ?? "";
if (path.Length==10 && path[0]=='p' && path[1]=='r' && path[2]=='i' && path[3]=='j' && path[4]=='a' && path[5]=='t' && path[6]=='o' && path[7]=='_' && path[8]=='o' && path[9]=='k') {
 if (action.ActionKind=="delete")  prijato_ok = null;
 else if (action.ActionKind=="set")  prijato_ok = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.emptyType>();
 else if (action.ActionKind=="update")  UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.emptyType>(action.ChildBlocks, prijato_ok);
 else throw new Exception("Invalid action kind: "+action.ActionKind);
}else
if (path.Length==8 && path[0]=='k' && path[1]=='o' && path[2]=='l' && path[3]=='i' && path[4]=='z' && path[5]=='e' && path[6]=='_' && path[7]=='v') {
 if (action.ActionKind=="insert") {
  // Creates the list on the first insert because Deserialize leaves kolize_v null when it read no
  // items; assigning through the setter also hooks the list so that later additions get their
  // __Parent.
  if (kolize_v == null) kolize_v = new BindingList<kolize_vType>();
  kolize_v.AddRange(action.GetValues<kolize_vType>());
 } else
 if (action.ActionKind=="update") {
  // Update and delete find the item whose klic_nclp equals action.Key, with null keys compared as
  // empty strings; other action kinds are ignored.
  UtilIVersioned.ApplyChanges<kolize_vType>(action.ChildBlocks, kolize_v.GetValue(action.Key, (x => x.klic_nclp ?? "")));
 } else
 if (action.ActionKind=="delete") {
  var item = kolize_v.GetValue(action.Key, (x => x.klic_nclp ?? ""));
  kolize_v.Remove(item);
 }
}
}

public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
    return GetActions(ctx, (__choiceType_0)newVersion);
}

/// <summary>
/// Uses the same diff scheme as the parent's GetActions; for a new choice the baseline is a fresh
/// instance with null members, so each alternative that is present becomes an update after the
/// create action.
/// </summary>
public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, __choiceType_0 newVersion) {
 var result = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
 var old = this;
 if (newVersion==null) {
  old = new __choiceType_0();
  old.prijato_ok = null;
  newVersion = this;
  result.AddCreateAction(this);
  result.AddRange(old.GetActions(ctx, newVersion));
  return result;
 }
 if (old.prijato_ok!=null || newVersion.prijato_ok!=null)  result.AddObjectUpdate(ctx, "prijato_ok", old.prijato_ok, newVersion.prijato_ok);
 // kolize_v items are paired by klic_nclp, with null keys treated as empty strings.
 result.AddObjectCollectionUpdate(ctx, "kolize_v", old.kolize_v, newVersion.kolize_v, (x => x.klic_nclp ?? ""));
 return result;
}
        #endregion

        #region Object properties
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.emptyType _prijato_ok;
        protected BindingList<kolize_vType> _kolize_v;

		[Util.Field(Label="potvrzení bezkolizního přijetí vzorku", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXP.htm#spok01\">01</a> poznámky: prázdný (EMPTY) element", Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_ao_labType:_choice_0:prijato_ok", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
[DataMember(Name = "prijato_ok")]
[global::System.Xml.Serialization.XmlElementAttribute(ElementName="prijato_ok")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.emptyType prijato_ok {
            get { 
                return this._prijato_ok;
            }
            set {
                // A value is stored only when it differs under !=, so assigning the instance
                // already held raises no notification; a non-null new value gets this object as
                // its __Parent.
                if ((value != this._prijato_ok)) {
                    this._prijato_ok = value;
if (value != null) value.__Parent = this;
NotifyPropertyChanged("prijato_ok"); 
                }
            }
        }

[System.Xml.Serialization.XmlElementAttribute(ElementName="kolize_v")]
		[Util.Field(Label="popis možné kolize", MinOccurs=1, MaxOccurs=int.MaxValue, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXP.htm#spok01\">01</a>", Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_ao_labType:_choice_0:kolize_v", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
[DataMember(Name="kolize_v")]
        public BindingList<kolize_vType> kolize_v  {
            get { 
                return this._kolize_v;
            }
            set {
                // For a new list, every current item gets this object as __Parent and a
                // ListChanged handler is attached so that later additions get it too. The handler
                // goes on the new list only, and a replaced list keeps any handler it already had.
                if ((value != this._kolize_v)) {
                    this._kolize_v = value;
if (value != null) {
  foreach (kolize_vType item in value)
    item.__Parent = this;
  // The handler captures value, the list it was attached to. It calls NotifyListener on every list
  // change but sets __Parent only for ItemAdded with a non-null item.
  this.kolize_v.ListChanged += (sender, e) => {
    if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex]!=null) { 
      value[e.NewIndex].__Parent = this;
    }
	this.NotifyListener(new PropertyChangedEventArgs("kolize_v"));
  };
}
NotifyPropertyChanged("kolize_v"); 
                }
            }
        }

		/// <summary>
		/// Holds the owner given by a parent setter, such as ku_ao_labType's _choice_0 setter;
		/// XmlIgnore keeps it out of XML.
		/// </summary>
		[Util.Field(Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_ao_labType:_choice_0:__Parent")]
		[DataMember(Name="__Parent")]  [global::System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::System.Xml.Serialization.XmlIgnore]
        public object __Parent {
            get; set;
        }

        /// <summary>
        /// Copies into dest and uses ctx to keep object identity: ctx.DestInstances.Add returns
        /// false for a destination already filled in this context, which stops repeated or cyclic
        /// copying. Each child is copied into an instance that ctx supplies for that source child.
        /// </summary>
        public __choiceType_0 CopyTo(__choiceType_0 dest, MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest)) return dest;
            if (this.prijato_ok != null) dest.prijato_ok = this.prijato_ok.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.emptyType>(this.prijato_ok), ctx); else dest.prijato_ok = null;
            // kolize_v is copied only when it has items; otherwise dest keeps whatever list it
            // already had.
            if (this.kolize_v != null && this.kolize_v.Any()) dest.kolize_v = LinqUtil.ToBindingList(this.kolize_v.Select(o => o.CopyTo(ctx.GetInstance<kolize_vType>(o), ctx)));
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Each call makes a new MappingContext, so separate Clone calls share no instances.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new __choiceType_0(), new MappingContext());
        }

        /// <summary>
        /// This type has no simple-valued members, so dest is returned unchanged.
        /// </summary>
        public __choiceType_0 CopyToAtomic(__choiceType_0 dest) {
            return dest;
        }
        #endregion
               
               #region IChoice implementation
/// <summary>
/// prijato_ok wins when both are set, and null means neither alternative is present; for kolize_v
/// the stored list itself is returned.
/// </summary>
public object GetValue() {
  if (prijato_ok != null) return prijato_ok;
  if (kolize_v != null) return kolize_v;
 return null;
}

/// <summary>
/// Same precedence as GetValue; the null returned for an empty choice becomes an empty string in
/// the parent's ToString.
/// </summary>
public override string ToString() {
  if (prijato_ok != null) return prijato_ok.ToString();
  if (kolize_v != null) return kolize_v.ToString();
 return null;
}
               #endregion
            
        /// <summary>
        /// ctx maps objects to the nodes built so far: an object met again gets the children of its
        /// existing node copied onto _n instead of being walked twice, which stops endless
        /// recursion on cycles.
        /// </summary>
        public virtual Xsd.Node ToNode(Xsd.Node _n = null, Xsd.INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Xsd.Node { Name = "_choice_0" };
            Xsd.Node typeNode;
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            ctx.AddNode(this, _n);
            _n.ValueObj = this;
            // This branch returns the node built for prijato_ok instead of _n, while _n stays
            // registered for this object in ctx.
            if (this.prijato_ok != null) {
                return this.prijato_ok.ToNode(new Node { Name = "prijato_ok", Label = "potvrzení bezkolizního přijetí vzorku", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXP.htm#spok01\">01</a> poznámky: prázdný (EMPTY) element", ValueObj = this.prijato_ok, MinOccurs = 1, MaxOccurs = 1}, ctx);
            } else
            if (this.kolize_v != null) {
                // Each kolize_v item becomes a child node of _n with a 0-based Index.
                int index_1;
                index_1 = 0;
                foreach (ITree item in this.kolize_v) {
                    _n.Add(item.ToNode(new Node { Name = "kolize_v", Label = "popis možné kolize", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBDD.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXP.htm#spok01\">01</a>", ValueObj = item, Index = index_1, MinOccurs = 1, MaxOccurs = int.MaxValue}, ctx));
                    index_1++;
                }
                return _n;
            }
            return _n;
        }
}
        #region Object properties
        /// <summary>
        /// Backing fields; a write through a public property goes through the change check, parent
        /// assignment and notification, which a direct field write skips.
        /// </summary>
        protected __choiceType_0 __choice_0;
        protected BindingList<lopType> _lop;
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_pl;
        protected string _id_loi_is;
        protected string _id_lis;
        
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="_choice_0")]
        [Util.Field(Label="_choice_0", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_ao_labType:_choice_0", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
[DataMember(Name = "_choice_0")]
        public __choiceType_0 _choice_0 {
            get { 
                return this.__choice_0;
            }
            set {
                // Assigning the value already held does nothing; a non-null new choice gets this
                // object as its __Parent.
                if ((value != this.__choice_0)) {
                    this.__choice_0 = value;
if (value != null) value.__Parent = this;
NotifyPropertyChanged("_choice_0"); 
                }
            }
        }
        
        /// <summary>
        ///přijatý požadavek na vyšetření
        ///<a href="https://www.dastacr.cz/dasta/hypertext/DSACM.htm" target="xsd">XSD</a>
        ///poznámka: může být sdělován výčet přijatých objednávek vyšetření
        ///</summary>
		[DataMember(Name="lop")][Util.Field(Label="přijatý požadavek na vyšetření", Description="poznámka: může být sdělován výčet přijatých objednávek vyšetření", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_ao_labType:lop", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
[System.Xml.Serialization.XmlElementAttribute(ElementName="lop")]
        public BindingList<lopType> lop  {
            get { 
                return this._lop;
            }
            // As with kolize_v, each item of a new list gets this object as __Parent, and a
            // ListChanged handler sets it for later additions and calls NotifyListener on every
            // change; a replaced list keeps any handler already attached.
            set {
                if ((value != this._lop)) {
                    this._lop = value;
if (value != null) {
  foreach (lopType item in value)
    item.__Parent = this;
  this.lop.ListChanged += (sender, e) => {
    if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex]!=null) { 
      value[e.NewIndex].__Parent = this;
    }
	this.NotifyListener(new PropertyChangedEventArgs("lop"));
  };
}
NotifyPropertyChanged("lop"); 
                }
            }
        }
        

		[DataMember(Name="dat_pl")][Util.Field(Label="datum a čas převzetí vzorku laboratoří", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXP.htm#dat_pl_pok\">dat_pl - pokyny</a>", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_ao_labType:dat_pl", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
[global::System.Xml.Serialization.XmlElementAttribute(ElementName="dat_pl")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_pl {
            get { 
                return this._dat_pl;
            }
            set {
                // A value is stored only when it differs; a non-null new value gets __Parent set
                // to this object, then the change is announced.
                if ((value != this._dat_pl)) {
                    this._dat_pl = value;
if (value != null) value.__Parent = this;
NotifyPropertyChanged("dat_pl"); 
                }
            }
        }
        


        /// <summary>
		///označení vzorku v bloku loi odesílatelem
        ///<a href="https://www.dastacr.cz/dasta/hypertext/DSFQX.htm#id_loi_is" target="xsd">XSD</a>
        ///pokyny: 1. jednoznačný kód 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/MZAXP.htm#id_loi_is_pok">id_loi_is - pokyny</a>
        ///</summary>
        [MaxLength(15)]
        [Util.Field(Label="označení vzorku v bloku loi odesílatelem", MinLength=1, MaxLength=15, Description="pokyny: 1. jednoznačný kód 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXP.htm#id_loi_is_pok\">id_loi_is - pokyny</a>", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_ao_labType:id_loi_is", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
[DataMember(Name = "id_loi_is")]
[XmlAttribute(AttributeName="id_loi_is")]
        public string id_loi_is {
            get { 
                return this._id_loi_is;
            }
            set {
                // Attributes are plain strings with no parent link; the setter only stores the
                // value and notifies when the text differs.
                if ((value != this._id_loi_is)) {
                    this._id_loi_is = value;
NotifyPropertyChanged("id_loi_is"); 
                }
            }
        }
        

        /// <summary>
		///označení vzorku v laboratoři; pod tímto značením bude zpracováváno v LIS
        ///<a href="https://www.dastacr.cz/dasta/hypertext/DSFQX.htm#id_lis" target="xsd">XSD</a>
        ///pokyny: 1. dle LIS zpracovatele 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/MZAXP.htm#id_lis_pok">id_lis - pokyny</a>
        ///</summary>
        [Util.Field(Label="označení vzorku v laboratoři; pod tímto značením bude zpracováváno v LIS", MinLength=1, MaxLength=64, Description="pokyny: 1. dle LIS zpracovatele 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXP.htm#id_lis_pok\">id_lis - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_ao_labType:id_lis", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
[MaxLength(64)]
[DataMember(Name = "id_lis")]
[XmlAttribute(AttributeName="id_lis")]
        public string id_lis {
            get { 
                return this._id_lis;
            }
            set {
                if ((value != this._id_lis)) {
                    this._id_lis = value;
NotifyPropertyChanged("id_lis"); 
                }
            }
        }
        
        /// <summary>
        ///Reference na otce.
        ///</summary>
		[DataMember(Name="__Parent")]  [global::System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::System.Xml.Serialization.XmlIgnore]
		[Util.Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_ao_labType:__Parent")]
        public object __Parent {
            // Excluded from XML by XmlIgnore and from data mapping by NotMapped.
            get; set;
        }
        
        /// <summary>
        /// Copies the attributes first, then deep-copies the children through ctx; the
        /// DestInstances check returns dest unchanged when it was already filled in this context,
        /// so shared or cyclic references are copied only once.
        /// </summary>
        public ku_ao_labType CopyTo(ku_ao_labType dest, MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest)) return dest;
            // Strings are immutable, so sharing them between source and copy is enough.
            CopyToAtomic(dest);
            if (this._choice_0 != null) dest._choice_0 = this._choice_0.CopyTo(ctx.GetInstance<__choiceType_0>(this._choice_0), ctx); else dest._choice_0 = null;
            // lop is copied only when it has items; with an empty source, dest keeps its own list,
            // which for a new ku_ao_labType() is already empty.
            if (this.lop != null && this.lop.Any()) dest.lop = LinqUtil.ToBindingList(this.lop.Select(o => o.CopyTo(ctx.GetInstance<lopType>(o), ctx)));
            if (this.dat_pl != null) dest.dat_pl = this.dat_pl.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_pl), ctx); else dest.dat_pl = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Starts from the parameterless constructor. CopyTo always overwrites _choice_0 and
        /// dat_pl, even with null, while lop keeps its empty default when the source has no items.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new ku_ao_labType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the two string attributes; CopyTo calls it before copying the children.
        /// </summary>
        public ku_ao_labType CopyToAtomic(ku_ao_labType dest) {
            dest.id_loi_is = this.id_loi_is;
            dest.id_lis = this.id_lis;
            return dest;
        }
        
        #endregion
        
        #region Special properties and methods
        
        /// <summary>
        /// Each part is converted with +"", so null becomes empty, and empty parts are dropped
        /// before joining with ", ". If only id_loi_is "A1" and id_lis "B2" produce text, the
        /// result is "A1, B2".
        /// </summary>
        public override string ToString() {
            return LinqUtil.Join(new string[] { this._choice_0+"", this.lop==null ? "" : LinqUtil.Join(this.lop.Select(o => o+""),", "), this.dat_pl+"", this.id_loi_is+"", this.id_lis+"" }.Where(o => o!=""),", ");
        }

        /// <summary>
        /// Builds a display tree with the attribute nodes first, then the choice, the lop items and
        /// dat_pl, each child node carrying its own label, description and occurrence limits.
        /// </summary>
        public virtual Xsd.Node ToNode(Xsd.Node _n = null, Xsd.INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Xsd.Node { Name = "ku_ao_labType" };
            Xsd.Node typeNode;
            // An object already mapped in ctx is not walked again; the children of its existing
            // node are copied onto _n.
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            ctx.AddNode(this, _n);
            // id_loi_is always gets a node because it is required; a null value shows as an empty
            // Value while ValueObj stays null.
            _n.Add(new Node{Name="id_loi_is", Label="označení vzorku v bloku loi odesílatelem", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAXP.htm", Description="pokyny: 1. jednoznačný kód 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXP.htm#id_loi_is_pok\">id_loi_is - pokyny</a>", Value=this.id_loi_is+"", ValueObj=this.id_loi_is, MinOccurs=1, MaxOccurs=1});
// The optional id_lis is listed only when it is set.
if (this.id_lis!=null) _n.Add(new Node{Name="id_lis", Label="označení vzorku v laboratoři; pod tímto značením bude zpracováváno v LIS", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAXP.htm", Description="pokyny: 1. dle LIS zpracovatele 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXP.htm#id_lis_pok\">id_lis - pokyny</a>", Value=this.id_lis+"", ValueObj=this.id_lis, MinOccurs=0, MaxOccurs=1});
if (this._choice_0!=null) _n.Add(((ITree)this._choice_0).ToNode(new Node { Name = "_choice_0", Label = "_choice_0", ValueObj = this._choice_0, MinOccurs = 1, MaxOccurs = 1}, ctx));
if (this.lop!=null) {
 int index_0;
  index_0 = 0;
 // OfType skips items that do not implement ITree, and Index counts from 0 over the items kept.
 foreach (ITree item in this.lop.OfType<ITree>()) {
  _n.Add(item.ToNode(new Node { Name = "lop", Label = "přijatý požadavek na vyšetření", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACM.htm", Description = "poznámka: může být sdělován výčet přijatých objednávek vyšetření", ValueObj = item, Index = index_0, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
  index_0++;
 }
}
if (this.dat_pl!=null) _n.Add(((ITree)this.dat_pl).ToNode(new Node { Name = "dat_pl", Label = "datum a čas převzetí vzorku laboratoří", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXP.htm#dat_pl_pok\">dat_pl - pokyny</a>", ValueObj = this.dat_pl, MinOccurs = 1, MaxOccurs = 1}, ctx));
            // ValueObj is set after the children are added, whereas the choice's ToNode sets it
            // before adding them.
            _n.ValueObj = this;
            return _n;
        }
        #endregion
    }
}
