/*
 * Maps one XML element in the ETSI 19102 validation-report namespace to an object. The object
 * holds three optional VOReferenceType children, Certs, CRLs and OCSPs, as well as the Signed
 * attribute and AttributeObject list it inherits. Deserialize reads the Signed attribute, then the
 * repeated AttributeObject children, then the three named children in that fixed order. Serialize
 * writes them after the base part in the same order. Each child setter points the child's __Parent
 * back at this object and raises a change notification. Validate and ToNode visit the same
 * children, handing each one a path or a shared mapping context.
 */
namespace ETSI.http___uri_etsi_org_19102_v1_4_1_ {
  [obvaRel.Util.FieldAttribute(NodeUri="http://uri.etsi.org/19102/v1.4.1#:SADSSType", XsdFile="C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
  public class SADSSType : AttributeBaseType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {
    /// <summary>
    /// Null means the element is absent; Validate and ToNode skip a null child.
    /// </summary>
    protected VOReferenceType _Certs;
    protected VOReferenceType _CRLs;
    protected VOReferenceType _OCSPs;
    private object _Parent;
    /// <summary>
    /// Deserialize uses this constructor, so InitDefaults always runs on parsed objects; the bool
    /// overload lets a caller skip it.
    /// </summary>
    public SADSSType() {
      InitDefaults();
    }
    public SADSSType(bool initDefaults) {
      if (initDefaults) InitDefaults();
    }
    public override void InitDefaults() {
      base.InitDefaults();
    }
    /// <summary>
    /// Writes only the element's content: the base part first, then Certs, CRLs and OCSPs in the
    /// order Deserialize expects, so a written element reads back with every child found.
    /// </summary>
    public override void Serialize(System.Xml.XmlWriter xw) {
      base.Serialize(xw);
      obvaRel.Util.XmlUtil.WriteSerializableElement(xw, Certs, "Certs", "http://uri.etsi.org/19102/v1.4.1#");
      obvaRel.Util.XmlUtil.WriteSerializableElement(xw, CRLs, "CRLs", "http://uri.etsi.org/19102/v1.4.1#");
      obvaRel.Util.XmlUtil.WriteSerializableElement(xw, OCSPs, "OCSPs", "http://uri.etsi.org/19102/v1.4.1#");
    }
    /// <summary>
    /// Wraps the content from Serialize in a start and end tag named after the type, in the same
    /// namespace.
    /// </summary>
    public override void SerializeAsElement(System.Xml.XmlWriter xw) {
      xw.WriteStartElement("SADSSType", "http://uri.etsi.org/19102/v1.4.1#");
      Serialize(xw);
      xw.WriteEndElement();
    }
    /// <summary>
    /// Expects the reader on the element's start tag and leaves it on the node after the element.
    /// The anonymous state object carries the reader and the new instance into the lambda given to
    /// Try.
    /// </summary>
    public static SADSSType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
      int depth;
      System.ComponentModel.BindingList<VOReferenceType> AttributeObjectItems;
      var state = new
      {
        xr = xr,
        o = new SADSSType(),
      };
      // The attribute is read first because attributes are only reachable while the reader sits on
      // the start tag; Try wraps the boolean parse.
      if (state.xr.MoveToAttribute("Signed", "")) state.xr.Try(() => state.o.Signed = new System.Nullable<bool>(state.xr.ReadContentAsBoolean()), "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 374);
      // Returns from the attribute to the element, so IsEmptyElement and Depth describe the
      // element itself.
      state.xr.MoveToElement();
      if (!state.xr.IsEmptyElement) {
        // The start tag's depth; the skip loop below uses it to stop at the matching end tag.
        depth = state.xr.Depth;
        state.xr.ObjectParsingStart(state.o);
        state.xr.Read();
        // A non-empty element always gets a list, which is empty when no AttributeObject comes
        // first; an empty element leaves AttributeObject as construction left it.
        AttributeObjectItems = new System.ComponentModel.BindingList<VOReferenceType>();
        while (VOReferenceType.CanDeserialize(state.xr, "AttributeObject", "http://uri.etsi.org/19102/v1.4.1#")) {
          AttributeObjectItems.Add(VOReferenceType.Deserialize(state.xr));
        }
        state.o.AttributeObject = AttributeObjectItems;
        // Each optional child is taken only if it is the current element, in schema order. With
        // CRLs before Certs, for example, CRLs is read and a following Certs is passed over by the
        // loop below.
        if (VOReferenceType.CanDeserialize(state.xr, "Certs", "http://uri.etsi.org/19102/v1.4.1#")) state.o.Certs = VOReferenceType.Deserialize(state.xr);
        if (VOReferenceType.CanDeserialize(state.xr, "CRLs", "http://uri.etsi.org/19102/v1.4.1#")) state.o.CRLs = VOReferenceType.Deserialize(state.xr);
        if (VOReferenceType.CanDeserialize(state.xr, "OCSPs", "http://uri.etsi.org/19102/v1.4.1#")) state.o.OCSPs = VOReferenceType.Deserialize(state.xr);
        // If anything remains before the end tag, such as an unknown or out-of-order element,
        // reads forward until the reader is back at the start depth, which is the matching end
        // tag.
        if (state.xr.NodeType != System.Xml.XmlNodeType.EndElement) {
          while (state.xr.Read() && state.xr.Depth != depth) {
          }
        }
      } else state.xr.ObjectParsingStart(state.o);
      // Moves past the end tag, or past the whole element when it was empty.
      state.xr.Read();
      state.xr.ObjectParsingEnd(state.o);
      return state.o;
    }
    /// <summary>
    /// Requires NodeType Element, so an end tag with the same name never matches.
    /// </summary>
    public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
    }
    /// <summary>
    /// The base part is validated with calledFromDerived true, which keeps its own before and after
    /// hooks from firing. This object raises them around its children instead, unless it is itself
    /// being validated as the base of a derived type.
    /// </summary>
    public override void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
      base.Validate(ctx, path, anonymous, true, 0);
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      ValidateCerts(ctx, path);
      ValidateCRLs(ctx, path);
      ValidateOCSPs(ctx, path);
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }
    public void ValidateCerts(obvaRel.Xsd.ValidationContext ctx, string path=null) {
      if (Certs!=null) {
        Certs.Validate(ctx, (path==null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}Certs", false, false, 0);
      }
    }
    public void ValidateCRLs(obvaRel.Xsd.ValidationContext ctx, string path=null) {
      if (CRLs!=null) {
        CRLs.Validate(ctx, (path==null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}CRLs", false, false, 0);
      }
    }
    public void ValidateOCSPs(obvaRel.Xsd.ValidationContext ctx, string path=null) {
      if (OCSPs!=null) {
        OCSPs.Validate(ctx, (path==null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}OCSPs", false, false, 0);
      }
    }
    /// <summary>
    /// Assigning the same reference does nothing. A new non-null child gets __Parent set to this
    /// object, and PropertyChanged is raised for "Certs".
    /// </summary>
    [obvaRel.Util.FieldAttribute(Label="Certs", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SADSSType:Certs", XsdFile="C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
    public VOReferenceType Certs {
      get {
        return _Certs;
      }
      set {
        if (value!=_Certs) {
          _Certs = value;
          if (value!=null) value.__Parent = this;
          NotifyPropertyChanged("Certs");
        }
      }
    }
    [obvaRel.Util.FieldAttribute(Label="CRLs", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SADSSType:CRLs", XsdFile="C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
    public VOReferenceType CRLs {
      get {
        return _CRLs;
      }
      set {
        if (value!=_CRLs) {
          _CRLs = value;
          if (value!=null) value.__Parent = this;
          NotifyPropertyChanged("CRLs");
        }
      }
    }
    [obvaRel.Util.FieldAttribute(Label="OCSPs", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SADSSType:OCSPs", XsdFile="C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
    public VOReferenceType OCSPs {
      get {
        return _OCSPs;
      }
      set {
        if (value!=_OCSPs) {
          _OCSPs = value;
          if (value!=null) value.__Parent = this;
          NotifyPropertyChanged("OCSPs");
        }
      }
    }
    /// <summary>
    /// Back-pointer filled in by a parent's child setters; XmlIgnore and NotMapped keep it out of
    /// XmlSerializer output and data mapping.
    /// </summary>
    [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SADSSType:__Parent")]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [System.Xml.Serialization.XmlIgnore]
    public object __Parent {
      get {
        return _Parent;
      }
      set {
        _Parent = value;
      }
    }
    /// <summary>
    /// Joins the non-empty parts with ", ". For example, Signed true, AttributeObject null and only
    /// Certs whose text is "c" gives "Signed, c"; a null child contributes "" and is filtered out.
    /// </summary>
    public override string ToString() {
      return obvaRel.Util.LinqUtil.Join((System.Linq.Enumerable.Where(new string[] {AttributeObject==null ? "" : obvaRel.Util.LinqUtil.Join((System.Linq.Enumerable.Select(AttributeObject, o => o+"")), ", "), (Signed??false) ? "Signed" : "", Certs+"", CRLs+"", OCSPs+""}, o => o != "")), ", ");
    }
    /// <summary>
    /// The same ctx is passed to every child, so an object reached more than once is registered
    /// only once.
    /// </summary>
    public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null) {
      if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
      if (_n == null) _n = new obvaRel.Xsd.Node {Name="SADSSType"};
      obvaRel.Xsd.Node existNode;
      // An object already in the map has the children of its existing node copied in rather than
      // being walked again.
      if (ctx.TryGetNode(this, out existNode)) {
        _n.AddChildrenFromTypeNode(existNode);
        return _n;
      }
      // Registered before the children are added, so a child that leads back to this object finds
      // it in the map.
      ctx.AddNode(this, _n);
      // Signed always gets a node: true shows "Ano", and false or null shows "Ne".
      _n.Add(new obvaRel.Xsd.Node(){Name="Signed", Label="Signed", Value=(Signed??false) ? "Ano" : "Ne" ?? "", ValueObj=(Signed??false) ? "Ano" : "Ne", MinOccurs=0, MaxOccurs=1});
      if (AttributeObject != null) {
        var o=0;
        // Only items that implement ITree get nodes, and Index counts just those items from 0, so
        // a skipped item leaves no gap.
        foreach (var o2 in System.Linq.Enumerable.OfType<obvaRel.Xsd.ITree>(AttributeObject)) {
          _n.Add(o2.ToNode(new obvaRel.Xsd.Node(){Name="AttributeObject", Label="AttributeObject", ValueObj=o2, Index=o, MinOccurs=0, MaxOccurs=int.MaxValue}, ctx));
          o++;
        }
      }
      // A null child gets no node; MinOccurs 0 and MaxOccurs 1 record that each child may appear
      // at most once.
      if (Certs != null) _n.Add(((obvaRel.Xsd.ITree)Certs).ToNode(new obvaRel.Xsd.Node(){Name="Certs", Label="Certs", ValueObj=Certs, MinOccurs=0, MaxOccurs=1}, ctx));
      if (CRLs != null) _n.Add(((obvaRel.Xsd.ITree)CRLs).ToNode(new obvaRel.Xsd.Node(){Name="CRLs", Label="CRLs", ValueObj=CRLs, MinOccurs=0, MaxOccurs=1}, ctx));
      if (OCSPs != null) _n.Add(((obvaRel.Xsd.ITree)OCSPs).ToNode(new obvaRel.Xsd.Node(){Name="OCSPs", Label="OCSPs", ValueObj=OCSPs, MinOccurs=0, MaxOccurs=1}, ctx));
      _n.ValueObj = this;
      return _n;
    }
  }
}
