/*
 * Reads and writes two XML elements of one namespace, odeslal and sci, and copies them or maps
 * them to a node tree. Deserialize(XmlReaderEx) checks the element name and its attributes, fills
 * a new object and leaves the reader past the element's end tag. The Stream, string and file
 * overloads all funnel into it. Parse problems are mostly recorded on the reader with AddException
 * instead of being thrown, so one pass can report several problems. CopyTo and ToNode use a shared
 * context so that an instance met twice is handled once.
 */
namespace Dasta4.http___tempuri_org_ds032002 {
  using obvaRel.Util;
  using obvaRel.Xsd;
  using System;
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  using System.ComponentModel.DataAnnotations.Schema;
  using System.Net.Mime;
  using System.Xml;
  using System.Collections.Generic;
  using System.Xml.Serialization;
  using System.Linq;
  using Dasta4;
  using System.Threading.Tasks;
  using System.Text;
  using System.IO;
  #pragma warning disable 1591
  
  [FieldAttribute(NodeUri="http://tempuri.org/ds032002:odeslal", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
  public class odeslal : _odeslalType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
    /// <summary>
    /// Holds whatever object was assigned through __Parent; nothing in this class sets it.
    /// </summary>
    private object _parent; 
    public override void Serialize(XmlWriter xw) {
      base.Serialize(xw);
    }
    /// <summary>
    /// Wraps the base serialization in an odeslal start and end tag in the element's namespace.
    /// </summary>
    public override void SerializeAsElement(XmlWriter xw) {
      xw.WriteStartElement("odeslal", "http://tempuri.org/ds032002");
      Serialize(xw);
      xw.WriteEndElement();
    }
    public static odeslal Deserialize(XmlReaderEx xr) {
      // A mismatch is only recorded, and parsing still goes on with the current node.
      if (!CanDeserialize(xr, "odeslal", "http://tempuri.org/ds032002")) {
        xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:odeslal'", xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2934});
      }
      if (xr.MoveToFirstAttribute()) {
        // Keys have the form namespace:localName, so unqualified attributes get an empty prefix,
        // as in ":funkce".
        var ExpectedAttributes = new HashSet<string> { ":funkce", ":id_clk"};
        do {
          // Namespace declarations and xsi attributes are always allowed. For example, an
          // unqualified attribute "foo" gives the key ":foo", which is not in the set, so it is
          // recorded as unexpected and the loop goes on.
          if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !ExpectedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
            xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2934});
          }
        } while (xr.MoveToNextAttribute());
      }
      var o = new odeslal();
      
      // MoveToAttribute leaves the reader on the attribute, so ReadContentAsString returns its
      // value. Try records a failure instead of stopping the parse.
      if (xr.MoveToAttribute("funkce","")) xr.Try(()=> o.funkce = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2938);
      
      if (xr.MoveToAttribute("id_clk","")) xr.Try(()=> o.id_clk = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2939);
      
      // Returns from the attributes to the element, so that IsEmptyElement and Depth refer to it.
      xr.MoveToElement();
      if (!xr.IsEmptyElement) {
        var elementNestLevel = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        // Reads the text content, which stops at the first node that is not text.
        o.Value = xr.ReadContentAsString();
        // Anything other than the end tag here, such as a child element, is recorded, and the loop
        // skips nodes until the reader comes back to the element's own depth, which is its end
        // tag.
        if (!(xr.NodeType == XmlNodeType.EndElement)) {
          xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2934});
          while(xr.Read() && xr.Depth != elementNestLevel);
        }
      } else xr.ObjectParsingStart(o);
      // Moves past the end tag or the empty element, so the caller is on the next sibling.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }
    public static odeslal Deserialize(Stream sr, string path = null) {
      using (var xr = XmlReaderEx.Create(sr, null, path)) {
        odeslal o = null;
        try {
          o = Deserialize(xr);
          // Data left after the root element counts as an error.
          if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        } catch (Exception e) {
          xr.AddException(e);
        }
        xr.ThrowExceptionsIfAny();
        return o;
      }
      
    }
    public static odeslal Deserialize(string s) {
      // The string is encoded as UTF-8 before it is read.
      return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
    }
    public static odeslal DeserializeFromFile(string path) {
      using (var fs = File.OpenRead(path)) {
        return Deserialize(fs, null);
      }
    }
    public static async Task<odeslal> DeserializeFromFileAsync(string path) {
      using (var ms = new MemoryStream()) {
        // The whole file is copied into memory asynchronously and closed, and only then parsed in
        // a synchronous way.
        using (var fs = File.OpenRead(path)) await fs.CopyToAsync(ms);
        ms.Position = 0;
        return Deserialize(ms, null);
      }
    }
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      // Requires an element node, so an attribute or text node with the same name does not match.
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }
    [XmlIgnore]
    [NotMapped]
    [FieldAttribute(NodeUri = "http://tempuri.org/ds032002:odeslal:__Parent", Required = true, Optional = false)]
    public object __Parent {
      get {
        return this._parent;
      }
      set {
        this._parent = value;
      }
    }
    public odeslal CopyTo(odeslal dest, MappingContext ctx) {
      // If dest is already in the set, it has already been filled, so it is returned at once. This
      // stops repeat or cyclic copying.
      if (!ctx.DestInstances.Add(dest)) return dest;
      CopyToAtomic(dest);
      ctx.AfterCopy(this, dest);
      return dest;
    }
    public object Clone() {
      // A fresh context is used, so no earlier copy blocks this one.
      return this.CopyTo(new odeslal(), new MappingContext());
    }
    /// <summary>
    /// Copies only the two attributes and the text. The __Parent value is not copied, so dest keeps
    /// its own.
    /// </summary>
    public odeslal CopyToAtomic(odeslal dest) {
      dest.funkce = this.funkce;
      dest.id_clk = this.id_clk;
      dest.Value = this.Value;
      return dest;
    }
    public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null) {
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new obvaRel.Xsd.Node { Name = "odeslal" };
    
      // When the context already holds a node for this instance, that node's children are reused
      // instead of being built again through the base class.
      if (ctx.TryGetNode(this, out var typeNode)) {
        _n.AddChildrenFromTypeNode(typeNode);
        return _n;
      }
      return base.ToNode(_n, ctx);
    }
  }
  [FieldAttribute(NodeUri = "http://tempuri.org/ds032002:sci", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
  public class sci : _sciType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
    private object __parent; 
    /// <summary>
    /// All the writing is done by the base type.
    /// </summary>
    public override void Serialize(XmlWriter xw) {
      base.Serialize(xw);
    }
    public override void SerializeAsElement(XmlWriter xw) {
      xw.WriteStartElement("sci", "http://tempuri.org/ds032002");
      Serialize(xw);
      xw.WriteEndElement();
    }
    public static sci Deserialize(XmlReaderEx xr) {
      if (!CanDeserialize(xr, "sci", "http://tempuri.org/ds032002")) {
        xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:sci'", xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2535});
      }
      if (xr.MoveToFirstAttribute()) {
        // These are the four unqualified attributes that sci accepts.
        var ExpectedAttributes = new HashSet<string> { ":id_sci_is", ":klic_nclp", ":krok", ":prubeh"};
        do {
          if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !ExpectedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
            xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2535});
          }
        } while (xr.MoveToNextAttribute());
      }
      var o = new sci();
      
      // Each attribute is read only if it is present. A missing one leaves its property at the
      // value a new sci starts with.
      if (xr.MoveToAttribute("id_sci_is","")) xr.Try(()=> o.id_sci_is = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2537);
      
      if (xr.MoveToAttribute("klic_nclp","")) xr.Try(()=> o.klic_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2538);
      
      if (xr.MoveToAttribute("krok","")) xr.Try(()=> o.krok = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2539);
      
      if (xr.MoveToAttribute("prubeh","")) xr.Try(()=> o.prubeh = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2540);
      
      xr.MoveToElement();
      if (!xr.IsEmptyElement) {
        var elementNestLevel = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        // sci has no text value, so any content at all, whether text or a child, is recorded and
        // skipped up to the end tag.
        if (!(xr.NodeType == XmlNodeType.EndElement)) {
          xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2535});
          while(xr.Read() && xr.Depth != elementNestLevel);
        }
      } else xr.ObjectParsingStart(o);
      // Consumes the end tag, or the empty element itself.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }
    public static sci Deserialize(Stream sr, string path = null) {
      using (var xr = XmlReaderEx.Create(sr, null, path)) {
        sci o = null;
        try {
          o = Deserialize(xr);
          // Any content after the root element is reported as not fully parsed.
          if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        } catch (Exception e) {
          xr.AddException(e);
        }
        xr.ThrowExceptionsIfAny();
        return o;
      }
      
    }
    public static sci Deserialize(string s) {
      return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
    }
    public static sci DeserializeFromFile(string path) {
      using (var fs = File.OpenRead(path)) {
        return Deserialize(fs, null);
      }
    }
    public static async Task<sci> DeserializeFromFileAsync(string path) {
      using (var ms = new MemoryStream()) {
        // The file is read in full before parsing begins.
        using (var fs = File.OpenRead(path)) await fs.CopyToAsync(ms);
        ms.Position = 0;
        return Deserialize(ms, null);
      }
    }
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }
    [FieldAttribute(NodeUri = "http://tempuri.org/ds032002:sci:__Parent", Required = true, Optional = false)]
    [XmlIgnore]
    [NotMapped]
    public object __Parent {
      get {
        return this.__parent;
      }
      set {
        this.__parent = value;
      }
    }
    public sci CopyTo(sci dest, MappingContext ctx) {
      // Each destination is filled only once within a context.
      if (!ctx.DestInstances.Add(dest)) return dest;
      CopyToAtomic(dest);
      ctx.AfterCopy(this, dest);
      return dest;
    }
    public object Clone() {
      return this.CopyTo(new sci(), new MappingContext());
    }
    /// <summary>
    /// The __Parent value is not copied.
    /// </summary>
    public sci CopyToAtomic(sci dest) {
      dest.id_sci_is = this.id_sci_is;
      dest.klic_nclp = this.klic_nclp;
      dest.krok = this.krok;
      dest.prubeh = this.prubeh;
      return dest;
    }
    public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null) {
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new obvaRel.Xsd.Node { Name = "sci" };
    
      // Reuses a node that is already mapped for this instance.
      if (ctx.TryGetNode(this, out var typeNode)) {
        _n.AddChildrenFromTypeNode(typeNode);
        return _n;
      }
      return base.ToNode(_n, ctx);
    }
  }
}
