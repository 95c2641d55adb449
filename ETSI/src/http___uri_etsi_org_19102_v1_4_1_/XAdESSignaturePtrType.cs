/*
 * Models a pointer to a signature with three optional attributes (WhichDocument, XPath and
 * SchemaRefs) plus an ordered list of namespace prefix mappings held in a BindingList. Serialize
 * writes the attributes first and then each mapping element. Deserialize reads the attributes,
 * returns to the element, and collects consecutive NsPrefixMapping children by delegating to
 * NsPrefixMappingType. The stream, string and file overloads wrap that core reader, gather any
 * parse errors on the reader, and raise them together. Assigning the list sets each item's
 * __Parent and hooks ListChanged, so items added later are also parented and reported to the
 * listener. Validate builds an indexed path and validates each mapping under it.
 */
namespace ETSI.http___uri_etsi_org_19102_v1_4_1_ {
  using System;
  using System.ComponentModel;
  using System.Linq;
  using System.Xml;
  using System.IO;
  using System.Text;
  using System.Threading.Tasks;
  using obvaRel.Util;
  using obvaRel.Xsd;
  
  [FieldAttribute(NodeUri="http://uri.etsi.org/19102/v1.4.1#:XAdESSignaturePtrType", XsdFile=@"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
  public class XAdESSignaturePtrType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
    
    // constructors
    public XAdESSignaturePtrType() { // constructor bez parametru
      // Assigning through the setter hooks the list's ListChanged handler; the bool constructor
      // leaves the list null instead.
      NsPrefixMapping = new BindingList<NsPrefixMappingType>();
      InitDefaults();
    }
    
    public XAdESSignaturePtrType(bool initDefaults) { // constructor s parametrem pro vyvolání inicializace
      if (initDefaults) InitDefaults();
    }

    public virtual void InitDefaults() { // lze předefinovat v odvozené třídě pro transformaci a změnu inicializace
    }
    
    // eventy a metody pro indikaci změny / přítomnosti posluchačů události změny dat
    #region PropertyChanged
    public event PropertyChangedEventHandler PropertyChanged;
    
    protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
      try {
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
      // Attributes are written before any child element, because an XmlWriter cannot add
      // attributes to an element once content has started. The empty namespace makes them
      // unqualified.
      XmlUtil.WriteAttribute(xw, WhichDocument, "WhichDocument", "");
      XmlUtil.WriteAttribute(xw, XPath, "XPath", "");
      XmlUtil.WriteAttribute(xw, SchemaRefs, "SchemaRefs", "");
      // A null list writes nothing, and each item becomes its own NsPrefixMapping element, in list
      // order.
      if (NsPrefixMapping != null) foreach (var i in NsPrefixMapping) XmlUtil.WriteSerializableElement(xw, i, "NsPrefixMapping", "http://uri.etsi.org/19102/v1.4.1#");
    }
    
    public virtual void SerializeAsElement(XmlWriter xw) {
      xw.WriteStartElement("XAdESSignaturePtrType", "http://uri.etsi.org/19102/v1.4.1#");
      Serialize(xw);
      xw.WriteEndElement();
    }
        
    // deserializace
    public static XAdESSignaturePtrType Deserialize(XmlReaderEx xr) {
      var result = new XAdESSignaturePtrType();
      
      // Attributes are read while the reader is still on the start tag, and each one that is
      // absent stays null.
      if (xr.MoveToAttribute("WhichDocument", "")) xr.Try(() => result.WhichDocument = xr.ReadContentAsString(), "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 357);
      if (xr.MoveToAttribute("XPath", "")) xr.Try(() => result.XPath = xr.ReadContentAsString(), "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 358);
      if (xr.MoveToAttribute("SchemaRefs", "")) xr.Try(() => result.SchemaRefs = xr.ReadContentAsString(), "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 359);
      
      // Moving back from an attribute to the element makes IsEmptyElement and Depth describe the
      // element, not the last attribute read.
      xr.MoveToElement(); // nutne pro MoveToAttribute()
      if (!xr.IsEmptyElement) {
        int prvni = xr.Depth;
        xr.ObjectParsingStart(result);
        xr.Read();
        
        // Only mappings that come directly one after another are collected: the loop stops at the
        // first node that does not match, and whatever is left is skipped by the depth loop below.
        // Building a local list and assigning it once makes the setter parent every item and hook
        // the handler a single time.
        var _NsPrefixMapping = new BindingList<NsPrefixMappingType>();
        while (NsPrefixMappingType.CanDeserialize(xr, "NsPrefixMapping", "http://uri.etsi.org/19102/v1.4.1#")) {
          _NsPrefixMapping.Add(NsPrefixMappingType.Deserialize(xr));
        }
        result.NsPrefixMapping = _NsPrefixMapping;
        
        if (xr.NodeType != XmlNodeType.EndElement) // explicitni konec = prazdny element
          while (xr.Read() && xr.Depth != prvni) ;
      } else xr.ObjectParsingStart(result);
      
      xr.Read();
      xr.ObjectParsingEnd(result);
      return result;
    }
    
    /// <summary>
    /// Both parse exceptions and a NotFullyParsedException for content left after the root are
    /// added to the reader and passed to ThrowExceptionsIfAny together, instead of stopping at the
    /// first error.
    /// </summary>
    public static XAdESSignaturePtrType Deserialize(Stream sr, string path = null) {
      using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
        XAdESSignaturePtrType result = null;
        try {
          result = Deserialize(xr);
          // EOF is checked because the core Deserialize stops after one element, so a second root
          // or other trailing content would otherwise go unnoticed.
          if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        } catch (Exception exg) {
          xr.AddException(exg);
        }
        xr.ThrowExceptionsIfAny();
        return result;
      }
    }

    public static XAdESSignaturePtrType Deserialize(string s) {
      // The string is encoded as UTF-8 bytes before it is parsed.
      return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
    }
    
    public static XAdESSignaturePtrType DeserializeFromFile(string path) {
      // The file stream is closed when parsing returns or throws.
      using (var fs = File.OpenRead(path)) {
        return XAdESSignaturePtrType.Deserialize(fs);
      }
    }
    
    public static async Task<XAdESSignaturePtrType> DeserializeFromFileAsync(string path) {
      // Only the file read is asynchronous: the whole file is copied into memory and then parsed
      // synchronously, so large files are fully buffered.
      using (var ms = new MemoryStream()) using (var fs = File.OpenRead(path)) {
        await fs.CopyToAsync(ms);
        // The position is rewound after the copy, which left it at the end, so the parser starts
        // at the first byte.
        ms.Position = 0;
        return XAdESSignaturePtrType.Deserialize(ms);
      }
    }

    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }
    
    // validace
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = default(int?)) {
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);      

      // When anonymous, the path gets a 1-based position taken from a counter in the context. For
      // example, with path "/R" and a counter that returns 0, the path becomes
      // "/R/Q{...}XAdESSignaturePtr[1]", and the next call gets [2].
      if (anonymous) {
        index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/19102/v1.4.1#}XAdESSignaturePtr");
        path = (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}XAdESSignaturePtr" + ((index == default(int?)) ? "" : ("[" + (index + 1) + "]"));
      }
      
      // The order of these calls sets the order in which violations are added to the context.
      ValidateNsPrefixMapping(ctx, path);
      ValidateWhichDocument(ctx, path);
      ValidateXPath(ctx, path);
      ValidateSchemaRefs(ctx, path);
      
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }

    public void ValidateNsPrefixMapping(ValidationContext ctx, string path = null) {
      // A null or empty list validates nothing, since the mappings are optional. Each item gets a
      // 1-based step in its path while its index stays 0-based, so the third item gets
      // "NsPrefixMapping[3]" with index 2. It is passed anonymous: false so it does not rebuild
      // the path itself.
      if (NsPrefixMapping != null && NsPrefixMapping.Count() > 0) {
        int i2 = 0;
        foreach (var i in NsPrefixMapping) {
          i.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}NsPrefixMapping[" + (i2+1) + "]", anonymous: false, index: i2);
          ++i2;
        }
      }
    }

    public void ValidateWhichDocument(ValidationContext ctx, string path = null) {
      if (WhichDocument != null) {}
    }
      
    public void ValidateXPath(ValidationContext ctx, string path = null) {
      if (XPath != null) {}
    }
      
    public void ValidateSchemaRefs(ValidationContext ctx, string path = null) {
      if (SchemaRefs != null) {}
    }
      
    // propertys
    protected BindingList<NsPrefixMappingType> _NsPrefixMapping;
    [FieldAttribute(Label="NsPrefixMapping", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:XAdESSignaturePtrType:NsPrefixMapping", XsdFile=@"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
    public BindingList<NsPrefixMappingType> NsPrefixMapping { 
      get { return _NsPrefixMapping; }
      set {
        // Lists compare by reference, so assigning the same list again neither re-parents items
        // nor adds a second handler.
        if (value != _NsPrefixMapping) {
          _NsPrefixMapping = value;
          if (value != null) {
            // Items already in the new list are parented here, since ListChanged only reports
            // later additions.
            foreach (var itm in value) itm.__Parent = this;
            NsPrefixMapping.ListChanged += (sender, e) => {
              // Only ItemAdded sets __Parent on the new item. Every list change, though, is sent
              // to NotifyListener, but not to the PropertyChanged event.
              if (e.ListChangedType == ListChangedType.ItemAdded && NsPrefixMapping[e.NewIndex] != null) NsPrefixMapping[e.NewIndex].__Parent = this; 
              this.NotifyListener(new PropertyChangedEventArgs("NsPrefixMapping"));
            };
          }
          // This fires also when null is assigned, so listeners see the list removed.
          NotifyPropertyChanged("NsPrefixMapping");
        }
      }
    }
    
    protected string _WhichDocument;
    [FieldAttribute(Label="WhichDocument", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:XAdESSignaturePtrType:WhichDocument", XsdFile=@"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
    public string WhichDocument { 
      get { return _WhichDocument; }
      set {
        if (value != _WhichDocument) {
          _WhichDocument = value;
          NotifyPropertyChanged("WhichDocument");
        }
      }
    }
    
    protected string _XPath;
    [FieldAttribute(Label="XPath", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:XAdESSignaturePtrType:XPath", XsdFile=@"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
    public string XPath { 
      get { return _XPath; }
      set {
        if (value != _XPath) {
          _XPath = value;
          NotifyPropertyChanged("XPath");
        }
      }
    }
    
    protected string _SchemaRefs;
    [FieldAttribute(Label="SchemaRefs", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:XAdESSignaturePtrType:SchemaRefs", XsdFile=@"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
    public string SchemaRefs { 
      get { return _SchemaRefs; }
      set {
        if (value != _SchemaRefs) {
          _SchemaRefs = value;
          NotifyPropertyChanged("SchemaRefs");
        }
      }
    }
    
    private object _Parent;
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [System.Xml.Serialization.XmlIgnore]
    [FieldAttribute(Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:XAdESSignaturePtrType:__Parent")]
    public object __Parent { 
      get { return _Parent; }
      set { _Parent = value; }
    }
    
    public override string ToString() {
      // The mappings come first, joined with their own ToString, then the attributes, and empty
      // parts are dropped. One mapping "urn:a, p" with XPath "/x" gives "urn:a, p, /x".
      string[] os = {NsPrefixMapping == null ? "" : NsPrefixMapping.Select(o => "" + o).Join(", "), WhichDocument ?? "", XPath ?? "", SchemaRefs ?? ""};
      return os.Where(o => o != "").Join(", ");
    }
    
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new Node() { Name = "XAdESSignaturePtrType" };
      
      Node nn;
      if (ctx.TryGetNode(this, out nn)) { 
        _n.AddChildrenFromTypeNode(nn);
        return _n;
      }
      ctx.AddNode(this, _n);
      
      // Attributes get child nodes only when set, with MinOccurs 0 because each one is optional.
      if (WhichDocument != null) _n.Add(new Node() {Name = "WhichDocument", Label = "WhichDocument", Value = WhichDocument ?? "", ValueObj = WhichDocument, MinOccurs = 0, MaxOccurs = 1 });
      if (XPath != null) _n.Add(new Node() {Name = "XPath", Label = "XPath", Value = XPath ?? "", ValueObj = XPath, MinOccurs = 0, MaxOccurs = 1 });
      if (SchemaRefs != null) _n.Add(new Node() {Name = "SchemaRefs", Label = "SchemaRefs", Value = SchemaRefs ?? "", ValueObj = SchemaRefs, MinOccurs = 0, MaxOccurs = 1 });
      if (NsPrefixMapping != null) {
        int idx_ = 0;
        // OfType skips null entries without advancing the index, so idx_ counts only the mappings
        // emitted. The shared ctx lets a mapping object that appears twice be expanded only once.
        foreach (var c in NsPrefixMapping.OfType<ITree>()) { _n.Add(c.ToNode(new Node() {Name = "NsPrefixMapping", Label = "NsPrefixMapping", ValueObj = c, Index = idx_, MinOccurs = 0, MaxOccurs = int.MaxValue/*2147483647*/}, ctx)); ++idx_; }
      }
      _n.ValueObj = this;
      return _n;
    }
  }
} 
