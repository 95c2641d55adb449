/*
 * Maps an element of the ETSI XAdES v1.3.2 namespace to and from XML and into a display tree; the
 * element has a required URI attribute and an optional boolean referencedData attribute. The
 * reader-based Deserialize reads both attributes, skips any child content, and brackets the object
 * with ObjectParsingStart and ObjectParsingEnd on the reader. The stream, string and file
 * overloads all lead into it and report collected errors at the end. Validate builds an element
 * path and checks that URI is set. Property setters raise PropertyChanged only when the value
 * changes, and ToNode reuses a node already mapped for the same instance.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System;
using System.Text;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Threading.Tasks;

using obvaRel.Util;
using obvaRel.Xsd;

namespace ETSI.http___uri_etsi_org_01903_v1_3_2_ {
  [FieldAttribute(NodeUri="http://uri.etsi.org/01903/v1.3.2#:IncludeType", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
  public class IncludeType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
    /// <summary>
    /// The parameterless constructor always runs the overridable InitDefaults; the bool overload
    /// lets callers skip it.
    /// </summary>
    public IncludeType() {
      InitDefaults();
    }
    
    public IncludeType(bool initDefaults) {
      if (initDefaults) InitDefaults();
    }
    
    public virtual void InitDefaults() {
    }
    
    
    /// <summary>
    /// Handler exceptions are caught and traced, so a failing subscriber does not stop
    /// NotifyListener from being called afterwards.
    /// </summary>
    protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
      try {
        if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      } catch (Exception e) {
        System.Diagnostics.Trace.WriteLine(e);
      }
      
      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }
    
    
    public event PropertyChangedEventHandler PropertyChanged;
    
    /// <summary>
    /// Writes only the attributes onto whatever element the writer has open; SerializeAsElement
    /// supplies the start and end tags around them.
    /// </summary>
    public virtual void Serialize(XmlWriter xw) {
      XmlUtil.WriteAttribute(xw, URI, "URI", "");
      XmlUtil.WriteAttribute(xw, referencedData, "referencedData", "");
      
    }
    
    public virtual void SerializeAsElement(XmlWriter xw) {
      xw.WriteStartElement("IncludeType", "http://uri.etsi.org/01903/v1.3.2#");
      Serialize(xw);
      xw.WriteEndElement();
    }
    
    public static IncludeType Deserialize(XmlReaderEx xr) {
      
      var obj = new IncludeType();
      
      // Each attribute is read only if present, and read errors go through xr.Try instead of
      // propagating, so the second attribute is still attempted; a missing referencedData stays
      // null.
      if (xr.MoveToAttribute("URI", "")) xr.Try(() => obj.URI = xr.ReadContentAsString(), "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", 58);
      if (xr.MoveToAttribute("referencedData", "") ) xr.Try(() => obj.referencedData = xr.ReadContentAsBoolean(), "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", 59);
      
      
      // Returns from the attribute to the element node, so IsEmptyElement and Depth describe the
      // element itself.
      xr.MoveToElement();
      
      if (!xr.IsEmptyElement) {
        // The element's depth is recorded so the loop can skip every child node until it reaches
        // the end tag at that same depth; child content is discarded.
        var d = xr.Depth;
        xr.ObjectParsingStart(obj);
        xr.Read(); // read into contents
        
        if (!(xr.NodeType==XmlNodeType.EndElement)) while (xr.Read() && xr.Depth!=d) {
          
        }
      } else {
        xr.ObjectParsingStart(obj);
      }
      
      // Both branches leave the reader on the element's closing node, or on the empty element
      // itself, so this one Read steps past it.
      xr.Read(); // move after current element
      
      xr.ObjectParsingEnd(obj);
      
      return obj;
    }
    
    
    
    /// <summary>
    /// Parse errors, plus an error when the reader has not reached EOF after the root, are
    /// collected and passed to ThrowExceptionsIfAny before returning; r stays null if the inner
    /// Deserialize threw.
    /// </summary>
    public static IncludeType Deserialize(Stream sr, string path = null) {
      using(var xr = XmlReaderEx.Create(sr, null, path)) {
        IncludeType r = null;
        try {
          r = Deserialize(xr);
          if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        } catch (Exception e) {
          xr.AddException(e);
        }
        xr.ThrowExceptionsIfAny();
        return r;
      }
    }
    
    public static IncludeType Deserialize(string s) {
      return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null);
    }
    
    public static IncludeType DeserializeFromFile(string path) {
      using (var f = System.IO.File.OpenRead(path)) {
        return Deserialize(f, null);
      }
    }
    
    /// <summary>
    /// Copies the whole file into memory asynchronously and then parses synchronously; resetting
    /// Position is needed because the copy leaves the stream at its end.
    /// </summary>
    public static async Task<IncludeType> DeserializeFromFileAsync(string path) {
      using (var ms = new MemoryStream()) {
        using (var f = System.IO.File.OpenRead(path)) {
          await f.CopyToAsync(ms);
        }
        
        ms.Position = 0;
        return Deserialize(ms, null);
      }
    }
    
    /// <summary>
    /// True only when the reader sits on an element start whose name and namespace both match.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType==XmlNodeType.Element;
    }
    
    /// <summary>
    /// When anonymous, the passed index is replaced by a per-context counter and the path gets a
    /// 1-based suffix, e.g. a counter value of 2 under "/a" gives "/a/Q{...}Include[3]". The before
    /// and after hooks are skipped when a derived class calls in, so they run only once.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0 ) {
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      
      if (anonymous) {
        index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/01903/v1.3.2#}Include");
        path = (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}Include" + (index.HasValue ? "[" + (index + 1) + "]" : "");
      }
      
      ValidateURI(ctx, path);
      ValidateReferencedData(ctx, path);
      
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }
    public void ValidateURI(ValidationContext ctx, string path = null) {
      if (URI != null) {
      } else {
        // A missing URI is recorded as a violation on path plus "[@URI]" rather than thrown.
        ctx.AddViolation(new SchemaViolation(path + "[@URI]", "Required", null, null, null){ XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", XsdLineNr = 58 });
      }
    }
    public void ValidateReferencedData(ValidationContext ctx, string path = null) {
      
      if (referencedData != null) {
        
      }
    }
    
    
    [FieldAttribute(Label="URI", Required=true, Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:IncludeType:URI", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
    public string URI {
      get {
        return _URI;
      }
      set {
        // The equality check keeps a reassignment of the same value from raising a change event.
        if (value != _URI) {
          _URI = value;
          NotifyPropertyChanged();
        }
      }
    }
    protected string _URI;
    
    [FieldAttribute(Label="referencedData", Optional=true, NodeUri="http://uri.etsi.org/01903/v1.3.2#:IncludeType:referencedData", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
    public System.Boolean? referencedData {
      get {
        return _referencedData;
      }
      set {
        if (value != _referencedData) {
          _referencedData = value;
          NotifyPropertyChanged();
        }
      }
    }
    protected System.Boolean? _referencedData;
    
    [FieldAttribute(Required=true, Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:IncludeType:__Parent")]
    [XmlIgnore]
    [NotMapped]
    public object __Parent { get; set; }
    /// <summary>
    /// Joins the non-empty parts with ", ": URI "#x" with referencedData true gives "#x,
    /// referencedData", while false or null leaves the flag out.
    /// </summary>
    public override string ToString() {
      return new string[] {
        URI ?? "",
        (referencedData ?? false) ? "referencedData" : "",
      }.Where(o => o != "").Join(", ");
    }
    
    /// <summary>
    /// If ctx already holds a node for this instance, its children are copied into _n so repeated
    /// or cyclic references are not expanded again; otherwise the instance is registered before its
    /// children are added.
    /// </summary>
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new Node() { Name = "IncludeType", };
      Node typeNode;
      if (ctx.TryGetNode(this, out typeNode)) {
        _n.AddChildrenFromTypeNode(typeNode);
        return _n;
      }
      ctx.AddNode(this, _n);
      _n.Add(new Node() { Name="URI", Label="URI", Value=URI ?? "", ValueObj=URI, MinOccurs=1, MaxOccurs=1 });
      // A null referencedData produces the same text as false.
      _n.Add(new Node() { Name="referencedData", Label="referencedData", Value=(referencedData ?? false) ? "Ano" : "Ne", ValueObj=(referencedData ?? false) ? "Ano" : "Ne", MinOccurs=0, MaxOccurs=1 });
      
      _n.ValueObj = this;
      return _n;
    }
  }
}
