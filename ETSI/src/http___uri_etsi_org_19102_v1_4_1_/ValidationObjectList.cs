/*
 * Maps two XML types of the ETSI 19102 validation report onto objects. One is a list that must
 * hold at least one validation object. The other is a validation object with a required id
 * attribute, a required ObjectType string and a required representation, plus an optional POE, an
 * optional POE provisioning and an optional nested signature validation report. Deserialize reads
 * a whole element, including its end tag, from an XmlReaderEx, and Serialize writes the element's
 * content. Validate records schema violations, with path strings, in a ValidationContext, and
 * ToNode builds a Node tree. Property setters point children back to their owner through __Parent
 * and raise change notifications.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;
using obvaRel.Xsd;
using obvaRel.Util;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using Util = obvaRel.Util;
using Xsd = obvaRel.Xsd;
namespace ETSI.http___uri_etsi_org_19102_v1_4_1_{
 #region ValidationObjectListType
 [Util.Field(NodeUri = "http://uri.etsi.org/19102/v1.4.1#:ValidationObjectListType", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
 public class ValidationObjectListType: Util.INativeSerializable, Xsd.IValidatable, ITree, INotifyPropertyChanged {
  #region INotifyPropertyChanged
  /// <summary>
  /// Backing delegate for the public PropertyChanged event, whose add and remove accessors update
  /// it without a lock.
  /// </summary>
  private event PropertyChangedEventHandler propertyChanged;
  public event PropertyChangedEventHandler PropertyChanged {
   add {
     PropertyChangedEventHandler handler = propertyChanged;
     PropertyChangedEventHandler compared, combined;
     // Compare-and-swap loop: if another thread replaced the delegate after it was read,
     // CompareExchange returns that newer value and the loop retries with it, so concurrent
     // subscriptions are not lost.
     do {
       compared = handler;
       combined = (PropertyChangedEventHandler)Delegate.Combine(compared, value);
       handler = Interlocked.CompareExchange(ref propertyChanged, combined, compared);
     } while ((object)handler != compared);
   } remove {
     PropertyChangedEventHandler handler = propertyChanged;
     PropertyChangedEventHandler compared, removed;
     // Same retry loop as in add, so a concurrent add or remove is not overwritten.
     do {
       compared = handler;
       removed = (PropertyChangedEventHandler)Delegate.Remove(compared, value);
       handler = Interlocked.CompareExchange(ref propertyChanged, removed, compared);
     } while ((object)handler != compared);
   }
  }
  /// <summary>
  /// Handler exceptions are caught and traced, so a failing subscriber neither aborts the setter
  /// that called this nor stops NotifyListener from running afterwards.
  /// </summary>
  protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "") {
   try { if (propertyChanged != null) propertyChanged(this, new PropertyChangedEventArgs(propertyName)); } catch(Exception ___e) { Trace.WriteLine(___e.ToString()); }
   this.NotifyListener(new PropertyChangedEventArgs(propertyName));
  }
  #endregion INotifyPropertyChanged
  /// <summary>
  /// Creating the list through the property setter hooks its ListChanged event, so items added to
  /// it later get their __Parent set.
  /// </summary>
  public ValidationObjectListType() {
    ValidationObject = new BindingList<ValidationObjectType>(); InitDefaults(); }
  /// <summary>
  /// When initDefaults is false, ValidationObject stays null; Serialize then writes nothing and
  /// Validate reports the element as Required.
  /// </summary>
  public ValidationObjectListType(bool initDefaults) { if (initDefaults) InitDefaults(); }
  public virtual void InitDefaults() {}
  /// <summary>
  /// Writes only the child elements; the caller, or SerializeAsElement, writes the enclosing start
  /// and end tags. Each item is written as a ValidationObject element in the 19102 namespace.
  /// </summary>
  public virtual void Serialize( System.Xml.XmlWriter xw) {
   if (ValidationObject!=null) foreach(Util.INativeSerializable i in ValidationObject) Util.XmlUtil.WriteSerializableElement(xw, i, "ValidationObject", "http://uri.etsi.org/19102/v1.4.1#");
  }
  public virtual void SerializeAsElement( System.Xml.XmlWriter xw) {
    xw.WriteStartElement("ValidationObjectListType", "http://uri.etsi.org/19102/v1.4.1#"); Serialize( xw); xw.WriteEndElement();
  }
  /// <summary>
  /// Expects the reader on this element's start tag and leaves it on the node after the matching
  /// end tag.
  /// </summary>
  public static ValidationObjectListType Deserialize( Xsd.XmlReaderEx xr) {
    ValidationObjectListType o = new ValidationObjectListType();
    if (!xr.IsEmptyElement) {
     // The start depth is kept so that unread content can be skipped up to the matching end tag.
     int ___d = xr.Depth;
     xr.ObjectParsingStart(o);
     // Moves past the start tag onto the first child node.
     xr.Read();
     BindingList<ValidationObjectType> tValidationObject = new BindingList<ValidationObjectType>();
     
     // Reads consecutive ValidationObject elements and stops at the first node that is not one,
     // such as another element name or the end tag.
     while (ValidationObjectType.CanDeserialize(xr, "ValidationObject", "http://uri.etsi.org/19102/v1.4.1#"))
       tValidationObject.Add(ValidationObjectType.Deserialize( xr));
     
     // The list is assigned even when empty, so an element with no ValidationObject children makes
     // Validate report a Required violation.
     o.ValidationObject = tValidationObject;
     // If reading stopped on an unexpected child, reads forward until the depth is back to the
     // start depth, which skips that content without error.
     if (!(xr.NodeType == XmlNodeType.EndElement)) while (xr.Read() && xr.Depth != ___d);
    } else xr.ObjectParsingStart(o);
    // Steps past the end tag, or past the empty element, so the caller's next check sees the
    // following sibling.
    xr.Read();
    xr.ObjectParsingEnd(o);
    return o;
  }
  /// <summary>
  /// Matches only a start element whose local name and namespace both equal the arguments exactly.
  /// </summary>
  public static bool CanDeserialize( Xsd.XmlReaderEx xr, string localName, string ns)
    { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element; }
  /// <summary>
  /// When calledFromDerived is true, the context's before and after hooks are skipped and only the
  /// child checks run.
  /// </summary>
  public virtual void Validate( Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
   if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
   ValidateValidationObject(ctx, path);
   if (!calledFromDerived) ctx.Validate(this, path, anonymous);
  }
  public void ValidateValidationObject( Xsd.ValidationContext ctx, string path = null) {
   if (ValidationObject != null && ValidationObject.Count() > 0) {
    int i = 0;
    foreach(Xsd.IValidatable xValidationObject in ValidationObject) {xValidationObject.Validate(ctx, (path == null? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}ValidationObject[" + (i+1) + "]",
      false, false, i); i++; }
   }
   else ctx.AddViolation(new Xsd.SchemaViolation(path + "/Q{http://uri.etsi.org/19102/v1.4.1#}ValidationObject", "Required", null, null, null)
    {XsdPath=@"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", XsdLineNr=281});
  }
  #region ValidationObject
  /// <summary>
  /// MaxOccurs 2147483647 is int.MaxValue and stands for an unbounded count, so at least one item
  /// is needed.
  /// </summary>
  [obvaRel.Util.Field(Label = "ValidationObject", MinOccurs = 1, MaxOccurs = 2147483647, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:ValidationObjectListType:ValidationObject", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
  public BindingList<ValidationObjectType> ValidationObject { 
   // Runs only when a different list reference is assigned. Items already in the new list get this
   // object as their __Parent before the ListChanged handler is attached.
   get { return _ValidationObject; } set { if (value != _ValidationObject) { _ValidationObject = value;
   if (value != null) {foreach(ValidationObjectType xValidationObject in value) xValidationObject.__Parent = this;
   // Only ItemAdded sets the parent of the new item, while NotifyListener runs for every change
   // type; the PropertyChanged event is raised only when the whole list is reassigned.
   value.ListChanged += (object sender, ListChangedEventArgs e) => { if (e.ListChangedType == ListChangedType.ItemAdded && ValidationObject[e.NewIndex]!=null) ValidationObject[e.NewIndex].__Parent = this; this.NotifyListener(new PropertyChangedEventArgs("ValidationObject")); }; }
   NotifyPropertyChanged("ValidationObject"); } }
  }
  protected BindingList<ValidationObjectType> _ValidationObject;
  #endregion ValidationObject
  #region __Parent
  /// <summary>
  /// Owner link, set by the owning object's setter; the attributes keep it out of XmlSerializer
  /// output and Entity Framework mapping.
  /// </summary>
  object parent;
  [System.ComponentModel.DataAnnotations.Schema.NotMapped]
  [Util.Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:ValidationObjectListType:__Parent")]
  [XmlIgnore]
  public object __Parent { get { return parent; } set { parent = value; } }
  #endregion __Parent
  #region ToString
  /// <summary>
  /// Joins the items' ToString values with ", ", and the outer Where turns a null list into "". For
  /// example, items printing "a" and "b" give "a, b".
  /// </summary>
  public override string ToString() {
   return LinqUtil.Join(new[] {
       ValidationObject== null ? "" : LinqUtil.Join((from o in ValidationObject select "" + o), ", ")
   }.Where(o => o != ""), ", ");
  }
  #endregion ToString
  #region ToNode
  /// <summary>
  /// An object already registered in ctx is not walked again: its existing node's children are
  /// copied into _n. This stops endless recursion when objects are shared or refer back to each
  /// other.
  /// </summary>
  public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
   if (ctx==null) ctx = new Util.MappingContextBase();
   if (_n==null) _n = new Xsd.Node(){Name="ValidationObjectListType"};
   Node __n;
   if (ctx.TryGetNode(this, out __n)) {
    _n.AddChildrenFromTypeNode(__n);
    return _n;}
   // Registered before the children are walked, so a child that leads back to this object finds it
   // in the map.
   ctx.AddNode(this, _n);
   {
    if (ValidationObject != null) {
     int i = 0;
     // OfType skips null entries, and i counts only the items that are kept. For example, [a,
     // null, b] gives a the Index 0 and b the Index 1.
     foreach (ITree xValidationObject in ValidationObject.OfType<ITree>()) {
      _n.Add(xValidationObject.ToNode(new Xsd.Node(){Name = "ValidationObject", Label = "ValidationObject", ValueObj = xValidationObject, Index = i, MinOccurs = 1,
      MaxOccurs = 2147483647}, ctx));
      i++; }
     } }
   // ValueObj is set after the children, including on a node passed in by the caller.
   _n.ValueObj = this;
   return _n;
  }
  #endregion ToNode
 }
 #endregion ValidationObjectListType
}
namespace ETSI.http___uri_etsi_org_19102_v1_4_1_{
 #region ValidationObjectType
 [Util.Field(NodeUri = "http://uri.etsi.org/19102/v1.4.1#:ValidationObjectType", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
 public class ValidationObjectType: Util.INativeSerializable, Xsd.IValidatable, ITree, INotifyPropertyChanged {
  #region INotifyPropertyChanged
  /// <summary>
  /// Backing delegate with the same lock-free add and remove as in ValidationObjectListType.
  /// </summary>
  private event PropertyChangedEventHandler propertyChanged;
  public event PropertyChangedEventHandler PropertyChanged {
   add {
     PropertyChangedEventHandler handler = propertyChanged;
     PropertyChangedEventHandler compared, combined;
     // A failed CompareExchange hands back the current delegate, and the loop combines again from
     // that value.
     do {
       compared = handler;
       combined = (PropertyChangedEventHandler)Delegate.Combine(compared, value);
       handler = Interlocked.CompareExchange(ref propertyChanged, combined, compared);
     } while ((object)handler != compared);
   } remove {
     PropertyChangedEventHandler handler = propertyChanged;
     PropertyChangedEventHandler compared, removed;
     // Removal retries the same way, so a concurrent add is not dropped.
     do {
       compared = handler;
       removed = (PropertyChangedEventHandler)Delegate.Remove(compared, value);
       handler = Interlocked.CompareExchange(ref propertyChanged, removed, compared);
     } while ((object)handler != compared);
   }
  }
  /// <summary>
  /// Handler exceptions are traced and swallowed, so NotifyListener still runs.
  /// </summary>
  protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "") {
   try { if (propertyChanged != null) propertyChanged(this, new PropertyChangedEventArgs(propertyName)); } catch(Exception ___e) { Trace.WriteLine(___e.ToString()); }
   this.NotifyListener(new PropertyChangedEventArgs(propertyName));
  }
  #endregion INotifyPropertyChanged
  /// <summary>
  /// Because Deserialize starts from this constructor, an input without a
  /// ValidationObjectRepresentation element still ends up with the default representation object
  /// from InitDefaults.
  /// </summary>
  public ValidationObjectType() {
    InitDefaults(); }
  /// <summary>
  /// With false, every member stays null, so Validate reports ObjectType, the representation and id
  /// as Required.
  /// </summary>
  public ValidationObjectType(bool initDefaults) { if (initDefaults) InitDefaults(); }
  public virtual void InitDefaults() {
   ValidationObjectRepresentation= new ValidationObjectRepresentationType();
  }
  /// <summary>
  /// The id attribute is written first because XmlWriter accepts attributes only before any child
  /// content; the elements then follow in the order Deserialize reads them.
  /// </summary>
  public virtual void Serialize( System.Xml.XmlWriter xw) {
   Util.XmlUtil.WriteAttribute(xw, this.id, "id", "");
   Util.XmlUtil.WriteElement(xw, this.ObjectType, "ObjectType", "http://uri.etsi.org/19102/v1.4.1#");
   Util.XmlUtil.WriteSerializableElement(xw, this.ValidationObjectRepresentation, "ValidationObjectRepresentation", "http://uri.etsi.org/19102/v1.4.1#");
   Util.XmlUtil.WriteSerializableElement(xw, this.POE, "POE", "http://uri.etsi.org/19102/v1.4.1#");
   Util.XmlUtil.WriteSerializableElement(xw, this.POEProvisioning, "POEProvisioning", "http://uri.etsi.org/19102/v1.4.1#");
   Util.XmlUtil.WriteSerializableElement(xw, this.ValidationReport, "ValidationReport", "http://uri.etsi.org/19102/v1.4.1#");
  }
  public virtual void SerializeAsElement( System.Xml.XmlWriter xw) {
    xw.WriteStartElement("ValidationObjectType", "http://uri.etsi.org/19102/v1.4.1#"); Serialize( xw); xw.WriteEndElement();
  }
  /// <summary>
  /// Same reader contract as the list type: it starts on the start tag and ends after the end tag.
  /// </summary>
  public static ValidationObjectType Deserialize( Xsd.XmlReaderEx xr) {
    ValidationObjectType o = new ValidationObjectType();
    if (xr.MoveToAttribute("id", "")) xr.Try(() => { o.id = xr.ReadContentAsString(); }, @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", 295);
    // Moves the reader back from the id attribute to the element. IsEmptyElement is false on an
    // attribute node, so without this an empty element would be read as one with content.
    xr.MoveToElement();
    if (!xr.IsEmptyElement) {
     int ___d = xr.Depth;
     xr.ObjectParsingStart(o);
     xr.Read();
     // ReadElementContentAsString moves past the ObjectType end tag, so the next check sees the
     // following sibling.
     if (xr.IsElement("ObjectType", "http://uri.etsi.org/19102/v1.4.1#") && !xr.SkipNill()) xr.Try(() => { o.ObjectType = xr.ReadElementContentAsString(); }, @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", 289);
     // Each child is checked once, in a fixed order. One that comes out of that order or repeats
     // is not read, and the skip loop below passes over it.
     if (ValidationObjectRepresentationType.CanDeserialize(xr, "ValidationObjectRepresentation", "http://uri.etsi.org/19102/v1.4.1#"))
      o.ValidationObjectRepresentation = ValidationObjectRepresentationType.Deserialize(xr);
     if (POEType.CanDeserialize(xr, "POE", "http://uri.etsi.org/19102/v1.4.1#"))
      o.POE = POEType.Deserialize(xr);
     if (POEProvisioningType.CanDeserialize(xr, "POEProvisioning", "http://uri.etsi.org/19102/v1.4.1#"))
      o.POEProvisioning = POEProvisioningType.Deserialize(xr);
     // The ValidationReport element is read as a SignatureValidationReportType.
     if (SignatureValidationReportType.CanDeserialize(xr, "ValidationReport", "http://uri.etsi.org/19102/v1.4.1#"))
      o.ValidationReport = SignatureValidationReportType.Deserialize(xr);
     // Skips any remaining unread children up to this element's end tag.
     if (!(xr.NodeType == XmlNodeType.EndElement)) while (xr.Read() && xr.Depth != ___d);
    } else xr.ObjectParsingStart(o);
    xr.Read();
    xr.ObjectParsingEnd(o);
    return o;
  }
  public static bool CanDeserialize( Xsd.XmlReaderEx xr, string localName, string ns)
    { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element; }
  /// <summary>
  /// Checks the children first and the id attribute last; the context hooks are skipped when called
  /// from a derived type.
  /// </summary>
  public virtual void Validate( Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
   if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
   ValidateObjectType(ctx, path);
   ValidateValidationObjectRepresentation(ctx, path);
   ValidatePOE(ctx, path);
   ValidatePOEProvisioning(ctx, path);
   ValidateValidationReport(ctx, path);
   ValidateId(ctx, path);
   if (!calledFromDerived) ctx.Validate(this, path, anonymous);
  }
  /// <summary>
  /// Only null is reported; an empty string passes this check.
  /// </summary>
  public void ValidateObjectType( Xsd.ValidationContext ctx, string path = null) {
   if (ObjectType != null) {
   
   } else ctx.AddViolation(new Xsd.SchemaViolation(path + "/Q{http://uri.etsi.org/19102/v1.4.1#}ObjectType", "Required", null, null, null)
    {XsdPath=@"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", XsdLineNr=289});
  }
  /// <summary>
  /// Descends into the representation with its element name added to the path; a missing
  /// representation is a Required violation.
  /// </summary>
  public void ValidateValidationObjectRepresentation( Xsd.ValidationContext ctx, string path = null) {
   if (ValidationObjectRepresentation != null) {
    ValidationObjectRepresentation.Validate(ctx, (path == null? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}ValidationObjectRepresentation",
      false, false, 0);
   } else ctx.AddViolation(new Xsd.SchemaViolation(path + "/Q{http://uri.etsi.org/19102/v1.4.1#}ValidationObjectRepresentation", "Required", null, null, null)
    {XsdPath=@"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", XsdLineNr=290});
  }
  /// <summary>
  /// POE is optional: nothing is reported when it is absent, and a present value is validated under
  /// its own path.
  /// </summary>
  public void ValidatePOE( Xsd.ValidationContext ctx, string path = null) {
   if (POE != null) {
    POE.Validate(ctx, (path == null? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}POE",
      false, false, 0);
   }
  }
  /// <summary>
  /// Optional like POE: validated only when present.
  /// </summary>
  public void ValidatePOEProvisioning( Xsd.ValidationContext ctx, string path = null) {
   if (POEProvisioning != null) {
    POEProvisioning.Validate(ctx, (path == null? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}POEProvisioning",
      false, false, 0);
   }
  }
  /// <summary>
  /// Optional; a present report is validated under the ValidationReport path.
  /// </summary>
  public void ValidateValidationReport( Xsd.ValidationContext ctx, string path = null) {
   if (ValidationReport != null) {
    ValidationReport.Validate(ctx, (path == null? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}ValidationReport",
      false, false, 0);
   }
  }
  public void ValidateId( Xsd.ValidationContext ctx, string path = null) {
   if (id != null) {
   
   } else ctx.AddViolation(new Xsd.SchemaViolation(path + "[@id]", "Required", null, null, null)
    {XsdPath=@"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", XsdLineNr=295});
  }
  #region ObjectType
  [obvaRel.Util.Field(Label = "ObjectType", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:ValidationObjectType:ObjectType", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
  public string ObjectType { 
   // String inequality compares contents, so assigning an equal string raises no notification.
   get { return _ObjectType; } set { if (value != _ObjectType) { _ObjectType = value;
   NotifyPropertyChanged("ObjectType"); } }
  }
  protected string _ObjectType;
  #endregion ObjectType
  #region ValidationObjectRepresentation
  [obvaRel.Util.Field(Label = "ValidationObjectRepresentation", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:ValidationObjectType:ValidationObjectRepresentation", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
  public ValidationObjectRepresentationType ValidationObjectRepresentation { 
   // Only the new value gets this object as its __Parent; a replaced value keeps its old __Parent.
   get { return _ValidationObjectRepresentation; } set { if (value != _ValidationObjectRepresentation) { _ValidationObjectRepresentation = value;
   if (value != null) value.__Parent = this;
   NotifyPropertyChanged("ValidationObjectRepresentation"); } }
  }
  protected ValidationObjectRepresentationType _ValidationObjectRepresentation;
  #endregion ValidationObjectRepresentation
  #region POE
  /// <summary>
  /// Optional child, which ToNode describes with MinOccurs 0.
  /// </summary>
  [obvaRel.Util.Field(Label = "POE", Optional = true, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:ValidationObjectType:POE", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
  public POEType POE { 
   // As with the representation, the new POE is linked to this owner and the old one keeps its
   // link.
   get { return _POE; } set { if (value != _POE) { _POE = value;
   if (value != null) value.__Parent = this;
   NotifyPropertyChanged("POE"); } }
  }
  protected POEType _POE;
  #endregion POE
  #region POEProvisioning
  [obvaRel.Util.Field(Label = "POEProvisioning", Optional = true, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:ValidationObjectType:POEProvisioning", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
  public POEProvisioningType POEProvisioning { 
   // Links a newly assigned provisioning object to this owner before notifying.
   get { return _POEProvisioning; } set { if (value != _POEProvisioning) { _POEProvisioning = value;
   if (value != null) value.__Parent = this;
   NotifyPropertyChanged("POEProvisioning"); } }
  }
  protected POEProvisioningType _POEProvisioning;
  #endregion POEProvisioning
  #region ValidationReport
  [obvaRel.Util.Field(Label = "ValidationReport", Optional = true, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:ValidationObjectType:ValidationReport", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
  public SignatureValidationReportType ValidationReport { 
   // Links a newly assigned report to this owner before notifying.
   get { return _ValidationReport; } set { if (value != _ValidationReport) { _ValidationReport = value;
   if (value != null) value.__Parent = this;
   NotifyPropertyChanged("ValidationReport"); } }
  }
  protected SignatureValidationReportType _ValidationReport;
  #endregion ValidationReport
  #region id
  [obvaRel.Util.Field(Label = "id", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:ValidationObjectType:id", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
  public string id { 
   // Compared by string contents like ObjectType; only a real change raises notifications.
   get { return _id; } set { if (value != _id) { _id = value;
   NotifyPropertyChanged("id"); } }
  }
  protected string _id;
  #endregion id
  #region __Parent
  /// <summary>
  /// Owner link, set by the setter that assigns this object, and left out of XML and entity
  /// mapping.
  /// </summary>
  object parent;
  [System.ComponentModel.DataAnnotations.Schema.NotMapped]
  [Util.Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:ValidationObjectType:__Parent")]
  [XmlIgnore]
  public object __Parent { get { return parent; } set { parent = value; } }
  #endregion __Parent
  #region ToString
  /// <summary>
  /// Joins the non-empty parts in this order: ObjectType, representation, POE, POEProvisioning,
  /// ValidationReport, id. For example, ObjectType "T" and id "o1", with every other part null or
  /// printing empty, give "T, o1".
  /// </summary>
  public override string ToString() {
   return LinqUtil.Join(new[] { 
       ObjectType ?? ""
     ,ValidationObjectRepresentation == null ? "" : "" + ValidationObjectRepresentation
     ,POE == null ? "" : "" + POE
     ,POEProvisioning == null ? "" : "" + POEProvisioning
     ,ValidationReport == null ? "" : "" + ValidationReport
     ,id ?? ""
   }.Where(o => o != "")
   ,", ");
  }
  #endregion ToString
  #region ToNode
  /// <summary>
  /// Uses the same ctx lookup as the list type, so an object that has already been mapped is copied
  /// instead of walked again.
  /// </summary>
  public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
   if (ctx==null) ctx = new Util.MappingContextBase();
   if (_n==null) _n = new Xsd.Node(){Name="ValidationObjectType"};
   Node __n;
   if (ctx.TryGetNode(this, out __n)) {
    _n.AddChildrenFromTypeNode(__n);
    return _n;}
   ctx.AddNode(this, _n);
   {
    // id and ObjectType always get leaf nodes: Value falls back to "" when null, while ValueObj
    // keeps the null.
    _n.Add(new Xsd.Node(){Name = "id", Label = "id", Value = (id ?? ""), ValueObj = id, MinOccurs = 1, MaxOccurs = 1});
    _n.Add(new Xsd.Node(){Name = "ObjectType", Label = "ObjectType", Value = (ObjectType ?? ""), ValueObj = ObjectType, MinOccurs = 1, MaxOccurs = 1});
    // The representation node is added only when the representation is non-null.
    if (ValidationObjectRepresentation != null) _n.Add(ValidationObjectRepresentation.ToNode(new Xsd.Node(){Name = "ValidationObjectRepresentation", Label = "ValidationObjectRepresentation", ValueObj = ValidationObjectRepresentation, MinOccurs = 1, MaxOccurs = 1}, ctx));
    // Optional children get MinOccurs 0 and are added only when present; each is mapped through
    // its ITree ToNode with the shared ctx.
    if (POE != null) _n.Add(((ITree)POE).ToNode(new Xsd.Node(){Name = "POE", Label = "POE", ValueObj = POE, MinOccurs = 0, MaxOccurs = 1}, ctx));
    if (POEProvisioning != null) _n.Add(((ITree)POEProvisioning).ToNode(new Xsd.Node(){Name = "POEProvisioning", Label = "POEProvisioning", ValueObj = POEProvisioning, MinOccurs = 0, MaxOccurs = 1}, ctx));
    if (ValidationReport != null) _n.Add(((ITree)ValidationReport).ToNode(new Xsd.Node(){Name = "ValidationReport", Label = "ValidationReport", ValueObj = ValidationReport, MinOccurs = 0, MaxOccurs = 1}, ctx));
   }
   // The node carries this object as its value once all children are added.
   _n.ValueObj = this;
   return _n;
  }
  #endregion ToNode
 }
 #endregion ValidationObjectType
}
