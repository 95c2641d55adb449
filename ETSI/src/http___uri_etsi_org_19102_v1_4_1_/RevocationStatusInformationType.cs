/*
 * Holds one revocation status record as an object bound to XML. It writes itself to an XmlWriter,
 * reads itself back from an XmlReaderEx, checks itself against schema rules, and turns itself into
 * a Node tree. Property setters raise change notifications. For child objects they also point the
 * child's __Parent back at this instance, so assigning through the properties keeps the tree
 * linked. Deserialize expects the children in the same order that Serialize writes them, and
 * anything it does not recognise at each step is skipped to the closing tag.
 */
using System.Xml.Schema;
using obvaRel.Xsd;
using System;
using obvaRel.Util;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.Diagnostics;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace ETSI.http___uri_etsi_org_19102_v1_4_1_{ 
  [FieldAttribute(NodeUri = "http://uri.etsi.org/19102/v1.4.1#:RevocationStatusInformationType", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
  public partial class RevocationStatusInformationType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
    
    /// <summary>
    /// Deserialize builds through this constructor, so elements missing from the input keep these
    /// defaults (a fresh VOReferenceType and the current local time) instead of null and
    /// DateTime.MinValue.
    /// </summary>
    public RevocationStatusInformationType() {
      InitDefaults();
    }
    
    /// <summary>
    /// Passing false leaves ValidationObjectId null and RevocationTime at default(DateTime). In
    /// that state ValidateValidationObjectId reports a Required violation.
    /// </summary>
    public RevocationStatusInformationType(bool initDefaults) {
      if (initDefaults) InitDefaults();
    }
    /// <summary>
    /// Assigning through the properties means the new VOReferenceType gets this instance as its
    /// __Parent and PropertyChanged fires for both members.
    /// </summary>
    public virtual void InitDefaults() {
      ValidationObjectId = new VOReferenceType();
      RevocationTime = DateTime.Now;
    }
    
    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// A throwing subscriber is caught and traced, so NotifyListener below still runs for every
    /// change.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
      try {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
      } catch (Exception e) {
        Trace.WriteLine(e.ToString());
      }
      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }
    
    /// <summary>
    /// Writes only the child elements, not an enclosing element. Callers that need the wrapper use
    /// SerializeAsElement. The element order here is the order Deserialize reads in.
    /// </summary>
    public virtual void Serialize(XmlWriter xw) {
      xw.WriteSerializableElement(o: ValidationObjectId, n: "ValidationObjectId", ns: "http://uri.etsi.org/19102/v1.4.1#");
      xw.WriteElement(o: XmlConvert.ToString(RevocationTime), n: "RevocationTime", ns: "http://uri.etsi.org/19102/v1.4.1#");
      xw.WriteElement(o: RevocationReason, n: "RevocationReason", ns: "http://uri.etsi.org/19102/v1.4.1#");
      xw.WriteSerializableElement(o: RevocationObject, n: "RevocationObject", ns: "http://uri.etsi.org/19102/v1.4.1#");
      xw.WriteSerializableElement(o: OtherInformation, n: "OtherInformation", ns: "http://uri.etsi.org/19102/v1.4.1#");
    }
    public virtual void SerializeAsElement(XmlWriter xw) {
      xw.WriteStartElement("RevocationStatusInformationType", "http://uri.etsi.org/19102/v1.4.1#");
      Serialize(xw);
      xw.WriteEndElement();
    }
    /// <summary>
    /// The reader must start on this element's start tag, whose depth is saved in d. It steps
    /// inside, tries each child in schema order, then skips to the end tag at depth d and reads
    /// past it. The reader therefore ends just after this element whether the children matched or
    /// not.
    /// </summary>
    public static RevocationStatusInformationType Deserialize(XmlReaderEx xr) {
      int d = xr.Depth;
      var o = new RevocationStatusInformationType();
      if(xr.IsEmptyElement) { // asuming Fields were not Required
        xr.ObjectParsingStart(o);
      }else{
        xr.ObjectParsingStart(o);
          xr.Read();
        if (VOReferenceType.CanDeserialize(xr, "ValidationObjectId", "http://uri.etsi.org/19102/v1.4.1#")) 
          o.ValidationObjectId = VOReferenceType.Deserialize(xr);
        // A RevocationTime element marked nil, as checked by SkipNill, is left at its default.
        // Otherwise its text is parsed inside xr.Try, which receives the schema location for
        // reporting.
        if (xr.IsElement("RevocationTime", "http://uri.etsi.org/19102/v1.4.1#") && !xr.SkipNill())
          xr.Try(()=>o.RevocationTime = TypeParser.ParseDateTime(xr.ReadElementContentAsString()), "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 248);
        if (xr.IsElement("RevocationReason", "http://uri.etsi.org/19102/v1.4.1#") && !xr.SkipNill())
          xr.Try(()=>o.RevocationReason = xr.ReadElementContentAsString(), "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 249);
        if (VOReferenceType.CanDeserialize(xr, "RevocationObject", "http://uri.etsi.org/19102/v1.4.1#")) 
          o.RevocationObject = VOReferenceType.Deserialize(xr);
        if (AnyType.CanDeserialize(xr, "OtherInformation", "http://uri.etsi.org/19102/v1.4.1#")) 
          o.OtherInformation = AnyType.Deserialize(xr);
        // Reached when the last child read left the reader on an unmatched element. Reading until
        // depth returns to d discards it and any later siblings.
        if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != d) {}
      }
      xr.Read(); xr.ObjectParsingEnd(o);
      return o;
    }
    /// <summary>
    /// True only when positioned on a start element with exactly this local name and namespace.
    /// Text, attributes and end tags return false.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }
    /// <summary>
    /// With calledFromDerived true the before/after context hooks are skipped, so a derived type's
    /// Validate can run them once around its own checks. Child paths are the parent path plus
    /// "/Q{ns}Name", with no leading slash when path is null.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
      if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

      this.ValidateValidationObjectId(ctx, path);
      this.ValidateRevocationTime(ctx, path);
      this.ValidateRevocationReason(ctx, path);
      this.ValidateRevocationObject(ctx, path);
      this.ValidateOtherInformation(ctx, path);
      
      if(!calledFromDerived) ctx.Validate(this, path, anonymous);
    }
    
    public void ValidateValidationObjectId(ValidationContext ctx, string path = null) {
      if(ValidationObjectId != null) {
        ValidationObjectId.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}ValidationObjectId", false, false, 0);
      }else ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/19102/v1.4.1#}ValidationObjectId", "Required", null, null, null) { XsdPath = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", XsdLineNr = 247 });
    }

    public void ValidateRevocationTime(ValidationContext ctx, string path = null) {
    }

    public void ValidateRevocationReason(ValidationContext ctx, string path = null) {
      if(RevocationReason != null) {
      }
    }

    /// <summary>
    /// Optional member, so null adds no violation; only a present object is validated recursively.
    /// </summary>
    public void ValidateRevocationObject(ValidationContext ctx, string path = null) {
      if(RevocationObject != null) {
        RevocationObject.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}RevocationObject", false, false, 0);
      }
    }

    public void ValidateOtherInformation(ValidationContext ctx, string path = null) {
      if(OtherInformation != null) {
        OtherInformation.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}OtherInformation", false, false, 0);
      }
    }
  
    /// <summary>
    /// Assigning the value already held does nothing: no notification and no parent change.
    /// Assigning null or a replacement leaves the previous child's __Parent as it was.
    /// </summary>
    protected VOReferenceType _ValidationObjectId;
    [FieldAttribute(Label = "ValidationObjectId", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:RevocationStatusInformationType:ValidationObjectId", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
    public VOReferenceType ValidationObjectId { 
      get { return _ValidationObjectId; }
      set {
        if(value != _ValidationObjectId) {
          _ValidationObjectId = value;
          if(value != null) value.__Parent = this;
          NotifyPropertyChanged("ValidationObjectId");
        }
      }
    }
    /// <summary>
    /// DateTime equality compares ticks only, so assigning the same instant with a different Kind
    /// raises no notification.
    /// </summary>
    protected DateTime _RevocationTime;
    [FieldAttribute(Label = "RevocationTime", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:RevocationStatusInformationType:RevocationTime", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
    public DateTime RevocationTime { 
      get { return _RevocationTime; }
      set {
        if(value != _RevocationTime) {
          _RevocationTime = value;
          NotifyPropertyChanged("RevocationTime");
        }
      }
    }
    protected string _RevocationReason;
    [FieldAttribute(Label = "RevocationReason", Optional = true, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:RevocationStatusInformationType:RevocationReason", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
    public string RevocationReason { 
      get { return _RevocationReason; }
      set {
        if(value != _RevocationReason) {
          _RevocationReason = value;
          NotifyPropertyChanged("RevocationReason");
        }
      }
    }
    protected VOReferenceType _RevocationObject;
    [FieldAttribute(Label = "RevocationObject", Optional = true, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:RevocationStatusInformationType:RevocationObject", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
    public VOReferenceType RevocationObject { 
      get { return _RevocationObject; }
      set {
        if(value != _RevocationObject) {
          _RevocationObject = value;
          if(value != null) value.__Parent = this;
          NotifyPropertyChanged("RevocationObject");
        }
      }
    }
    protected AnyType _OtherInformation;
    [FieldAttribute(Label = "OtherInformation", Optional = true, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:RevocationStatusInformationType:OtherInformation", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
    public AnyType OtherInformation { 
      get { return _OtherInformation; }
      set {
        if(value != _OtherInformation) {
          _OtherInformation = value;
          if(value != null) value.__Parent = this;
          NotifyPropertyChanged("OtherInformation");
        }
      }
    }
    /// <summary>
    /// Excluded from XML serialization and entity mapping by its attributes. It is filled in by the
    /// setters of the object-typed members above.
    /// </summary>
    private object _Parent; [XmlIgnore] [NotMapped] [FieldAttribute(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:RevocationStatusInformationType:__Parent")] public object __Parent { get => _Parent; set => _Parent = value;}

    
    /// <summary>
    /// ValidationObjectId is not part of the text and empty parts are dropped. With no
    /// RevocationObject or OtherInformation and a reason of "x", the result is the time string
    /// followed by ", x".
    /// </summary>
    public override string ToString() {
      string[] sl = new string[]{(RevocationTime.ToString()),(RevocationReason ?? ""),(RevocationObject == null ? "" : RevocationObject.ToString()),(OtherInformation == null ? "" : OtherInformation.ToString())};
      return LinqUtil.Join(sl.Where(o=> o != ""), ", ");
    }
    
   
    /// <summary>
    /// ctx remembers the node made for each object. When this object was already mapped, the cached
    /// node's children are copied into _n instead of being rebuilt.
    /// </summary>
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
      if(ctx == null) ctx = new MappingContextBase();
      if(_n == null) _n = new Node{ Name = "RevocationStatusInformationType" };
      Node _cached;
      if(ctx.TryGetNode(this, out _cached)) {
        _n.AddChildrenFromTypeNode(_cached);
        return _n;
	  }
	  // Registering _n before mapping the children makes a child that refers back to this object
	  // hit the cached branch above, so cyclic references end instead of recursing forever.
	  ctx.AddNode(this, _n);
	  if(ValidationObjectId != null) 
        _n.Add(ValidationObjectId.ToNode(new Node{ Name = "ValidationObjectId", Label="ValidationObjectId", ValueObj = ValidationObjectId, MinOccurs = 1, MaxOccurs = 1}, ctx));
      // RevocationTime is a value type and is always emitted. MinOccurs and MaxOccurs on each
      // child node mirror the required/optional settings in the field attributes.
      _n.Add(new Node{Name = "RevocationTime", Label="RevocationTime", Value = RevocationTime.ToString(), ValueObj = RevocationTime, MinOccurs = 1, MaxOccurs = 1});
      if(RevocationReason != null) 
        _n.Add(new Node{Name = "RevocationReason", Label="RevocationReason", Value = RevocationReason ?? "", ValueObj = RevocationReason, MinOccurs = 0, MaxOccurs = 1});
      if(RevocationObject != null) 
        _n.Add(RevocationObject.ToNode(new Node{ Name = "RevocationObject", Label="RevocationObject", ValueObj = RevocationObject, MinOccurs = 0, MaxOccurs = 1}, ctx));
      if(OtherInformation != null) 
        _n.Add(OtherInformation.ToNode(new Node{ Name = "OtherInformation", Label="OtherInformation", ValueObj = OtherInformation, MinOccurs = 0, MaxOccurs = 1}, ctx));
      _n.ValueObj = this;
      return _n;
    }
  

  }
}
