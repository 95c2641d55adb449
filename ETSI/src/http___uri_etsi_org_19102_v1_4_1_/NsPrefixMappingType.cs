/*
 * Holds one namespace URI and prefix pair as two required strings that are written and read as
 * child elements in schema order, checked for presence by Validate and exposed to tree views
 * through ToNode. Deserialize expects the reader on the pair's start tag and leaves it on the node
 * after the matching end tag, so a parent can loop over consecutive pairs. Each property setter
 * raises PropertyChanged and also calls NotifyListener, so both subscribers and the shared
 * listener see edits. ToNode shares its INodeMap with the caller, so one object met twice in a
 * tree is expanded only once.
 */
namespace ETSI.http___uri_etsi_org_19102_v1_4_1_ {
  using System;
  using System.ComponentModel;
  using System.Linq;
  using System.Xml;
  using obvaRel.Util;
  using obvaRel.Xsd;
  
  [FieldAttribute(NodeUri="http://uri.etsi.org/19102/v1.4.1#:NsPrefixMappingType", XsdFile=@"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
  public class NsPrefixMappingType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
    
    // constructors
    public NsPrefixMappingType() { // constructor bez parametru
      // The parameterless constructor always runs InitDefaults, while the bool overload lets a
      // caller skip it.
      InitDefaults();
    }
    
    public NsPrefixMappingType(bool initDefaults) { // constructor s parametrem pro vyvolání inicializace
      if (initDefaults) InitDefaults();
    }

    /// <summary>
    /// Empty here, so both fields start null and Validate reports both as missing until they are
    /// set.
    /// </summary>
    public virtual void InitDefaults() { // lze předefinovat v odvozené třídě pro transformaci a změnu inicializace
    }
    
    // eventy a metody pro indikaci změny / přítomnosti posluchačů události změny dat
    #region PropertyChanged
    public event PropertyChangedEventHandler PropertyChanged;
    
    /// <summary>
    /// A throwing PropertyChanged subscriber is caught and traced, so the setter still finishes;
    /// NotifyListener runs after the try block, so its own exceptions do propagate.
    /// </summary>
    protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
      try {
        // Copying the delegate to a local keeps the null check and the call on the same instance
        // even if a handler unsubscribes in between.
        var eh = PropertyChanged;
        if (eh != null) eh(this, new PropertyChangedEventArgs(propertyName));
      } catch (Exception e) {
        System.Diagnostics.Trace.WriteLine(e.ToString());
      }

      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }
    #endregion

    // serializace
    public virtual void Serialize(XmlWriter xw) {
      // Writes only the two children and no wrapper element, so the caller must already have
      // opened the enclosing element, as SerializeAsElement does.
      XmlUtil.WriteElement(xw, NamespaceURI, "NamespaceURI", "http://uri.etsi.org/19102/v1.4.1#");
      XmlUtil.WriteElement(xw, NamespacePrefix, "NamespacePrefix", "http://uri.etsi.org/19102/v1.4.1#");
    }
    
    public virtual void SerializeAsElement(XmlWriter xw) {
      xw.WriteStartElement("NsPrefixMappingType", "http://uri.etsi.org/19102/v1.4.1#");
      Serialize(xw);
      xw.WriteEndElement();
    }
        
    // deserializace
    public static NsPrefixMappingType Deserialize(XmlReaderEx xr) {
      // The reader must be on this element's start tag.
      var result = new NsPrefixMappingType();
      
      // For an empty element there are no children to read, yet ObjectParsingStart is still called
      // so it always pairs with the ObjectParsingEnd below.
      if (!xr.IsEmptyElement) {
        // The depth of the start tag is kept so the skip loop can find the matching end tag.
        int prvni = xr.Depth;
        xr.ObjectParsingStart(result);
        xr.Read();
        
        // Each child is checked once and in this order, so NamespaceURI must come before
        // NamespacePrefix; if they arrive swapped, the prefix is read and NamespaceURI is skipped,
        // which leaves it null for Validate to report. The file and line passed to Try are the
        // same ones used in the validation violations below.
        if (xr.IsElement("NamespaceURI", "http://uri.etsi.org/19102/v1.4.1#") && !xr.SkipNill()) xr.Try(() => result.NamespaceURI = xr.ReadElementContentAsString(), "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 363);

        if (xr.IsElement("NamespacePrefix", "http://uri.etsi.org/19102/v1.4.1#") && !xr.SkipNill()) xr.Try(() => result.NamespacePrefix = xr.ReadElementContentAsString(), "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 364);
        
        // Anything left unread is skipped until the depth drops back to the start tag's depth. For
        // example, with the start tag at depth 3 and an unknown child at depth 4, reading stops on
        // the depth-3 end tag.
        if (xr.NodeType != XmlNodeType.EndElement) // explicitni konec = prazdny element
          while (xr.Read() && xr.Depth != prvni) ;
      } else xr.ObjectParsingStart(result);
      
      // Moves past the end tag, or past the empty element, so the caller's next check sees the
      // following sibling.
      xr.Read();
      xr.ObjectParsingEnd(result);
      return result;
    }
    
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }
    
    // validace
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = default(int?)) {
      // A derived class passes calledFromDerived so the before and after hooks run only once, in
      // its own Validate.
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);      

      
      ValidateNamespaceURI(ctx, path);
      ValidateNamespacePrefix(ctx, path);
      
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }

    public void ValidateNamespaceURI(ValidationContext ctx, string path = null) {
      // Only null counts as missing, so an empty string passes. A null path still produces a
      // usable path, because null concatenated with a string gives just the string.
      if (NamespaceURI != null) {}
      else ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/19102/v1.4.1#}NamespaceURI", "Required") { XsdPath = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", XsdLineNr = 363 });
    }
      
    public void ValidateNamespacePrefix(ValidationContext ctx, string path = null) {
      if (NamespacePrefix != null) {}
      else ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/19102/v1.4.1#}NamespacePrefix", "Required") { XsdPath = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", XsdLineNr = 364 });
    }
      
    // propertys
    protected string _NamespaceURI;
    [FieldAttribute(Label="NamespaceURI", Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:NsPrefixMappingType:NamespaceURI", XsdFile=@"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
    public string NamespaceURI { 
      get { return _NamespaceURI; }
      set {
        // Strings compare by value, so assigning an equal string raises no notification.
        if (value != _NamespaceURI) {
          _NamespaceURI = value;
          NotifyPropertyChanged("NamespaceURI");
        }
      }
    }
    
    protected string _NamespacePrefix;
    [FieldAttribute(Label="NamespacePrefix", Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:NsPrefixMappingType:NamespacePrefix", XsdFile=@"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
    public string NamespacePrefix { 
      get { return _NamespacePrefix; }
      set {
        if (value != _NamespacePrefix) {
          _NamespacePrefix = value;
          NotifyPropertyChanged("NamespacePrefix");
        }
      }
    }
    
    private object _Parent;
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [System.Xml.Serialization.XmlIgnore]
    [FieldAttribute(Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:NsPrefixMappingType:__Parent")]
    public object __Parent { 
      get { return _Parent; }
      set { _Parent = value; }
    }
    
    public override string ToString() {
      // Null and empty values are both dropped before joining, so a URI "urn:a" with an empty
      // prefix gives just "urn:a".
      string[] os = {NamespaceURI ?? "", NamespacePrefix ?? ""};
      return os.Where(o => o != "").Join(", ");
    }
    
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
      // A fresh map is created when none is given, so a top-level call still records visited
      // objects.
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new Node() { Name = "NsPrefixMappingType" };
      
      Node nn;
      // If this object was already mapped, its existing node's children are copied in instead of
      // being rebuilt, which stops endless recursion on cycles.
      if (ctx.TryGetNode(this, out nn)) { 
        _n.AddChildrenFromTypeNode(nn);
        return _n;
      }
      // The object is registered before its children are added, so a reference back to it during
      // the build finds this node.
      ctx.AddNode(this, _n);
      
      // Both children are always added, even when null, with an empty Value and MinOccurs 1
      // because the schema requires them.
      _n.Add(new Node() {Name = "NamespaceURI", Label = "NamespaceURI", Value = NamespaceURI ?? "", ValueObj = NamespaceURI, MinOccurs = 1, MaxOccurs = 1 });
      _n.Add(new Node() {Name = "NamespacePrefix", Label = "NamespacePrefix", Value = NamespacePrefix ?? "", ValueObj = NamespacePrefix, MinOccurs = 1, MaxOccurs = 1 });
      _n.ValueObj = this;
      return _n;
    }
  }
} 
