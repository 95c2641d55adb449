/*
 * Maps one namespaced XML element and its date child onto typed objects, and also copies them and
 * converts them to nodes. Deserialize walks an XmlReaderEx forward: it first checks the element's
 * attributes against an allow-list, then reads child elements in a fixed schema order and hands
 * nested elements to their own Deserialize methods. Problems are collected on the reader rather
 * than thrown straight away; the stream overload raises them together at the end. CopyTo and
 * CopyToAtomic share a MappingContext, so an object graph is copied with each destination visited
 * once.
 */
using System.ComponentModel;

namespace Dasta4.http___tempuri_org_ds032002 {
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Text;
  using System.IO;
  using System.Xml;
  using System.Xml.Serialization;
  using System.ComponentModel;
  using System.Runtime.Serialization.Json;
  using System.ComponentModel.DataAnnotations;
  using System.ComponentModel.DataAnnotations.Schema;
  using obvaRel.Util;
  using obvaRel.Xsd;
  
[FieldAttribute(NodeUri="http://tempuri.org/ds032002:fa", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
public partial class fa : Dasta4.http___tempuri_org_ds032002._faType {
    /// <summary>
    /// Backing field for __Parent. The XmlIgnore and NotMapped attributes keep the property out of
    /// XML serialization and out of mapping.
    /// </summary>
    private object _parent;

    [XmlIgnore]
    [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:fa:__Parent")]
    [NotMapped]
    public object __Parent {
        get {
            return this._parent;
        }
        set {
            _parent = value;
          }
    }

  public override void Serialize(XmlWriter xw)
  {
      base.Serialize(xw);
  }

  public override void SerializeAsElement(XmlWriter xw)
  {
    // Writes the element wrapper here, because Serialize only emits the content inherited from the
    // base type.
    xw.WriteStartElement("fa", "http://tempuri.org/ds032002");
    this.Serialize(xw);
    xw.WriteEndElement();
  }
  public static fa Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
      // A mismatch is recorded on the reader instead of thrown, and parsing goes on at the current
      // node.
      if (!CanDeserialize(xr, "fa", "http://tempuri.org/ds032002")) {
          xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:fa'", xr) {XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=1351});
      }
    if (xr.MoveToFirstAttribute())
    {
      // Keys are namespace plus ":" plus local name. Unqualified attributes have an empty
      // namespace, so stav is matched as ":stav".
      var skipAttrs = new HashSet<string>(){":stav", ":cislo", ":dat_ab"};
      do
      {
            // xmlns declarations and xsi attributes are always allowed. Any other attribute
            // outside the allow-list is recorded as unexpected but does not stop parsing.
            if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
                xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
                !skipAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
            {
                    xr.AddException(new UnexpectedAttributeException(xr) {XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=1351});
      }
    } while (xr.MoveToNextAttribute()); }
    var _o = new fa();
    // The schema location is passed to Try along with the read.
    if (xr.MoveToAttribute("stav", "")) xr.Try(() => _o.stav = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1361);
    if (xr.MoveToAttribute("cislo", "")) xr.Try(() => _o.cislo = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1370);
    if (xr.MoveToAttribute("dat_ab", "")) xr.Try(() => _o.dat_ab = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1371);
    // Moves back from the attributes to the element, which IsEmptyElement needs in order to answer
    // correctly.
    xr.MoveToElement();
    if (!xr.IsEmptyElement)   
    {
      // Remembers the element's depth so that recovery can skip forward to its own end tag.
      var _d = xr.Depth;
      xr.ObjectParsingStart(_o);
      xr.Read();
      // Children are matched in schema order and each is optional. A child that appears out of
      // order is not picked up here, and the end-tag check below reports it.
      if (dat_du.CanDeserialize(xr, "dat_du", "http://tempuri.org/ds032002")) {
_o.dat_du = Dasta4.http___tempuri_org_ds032002.dat_du.Deserialize(xr);
      }
      if (dat_ds.CanDeserialize(xr, "dat_ds", "http://tempuri.org/ds032002")) {
_o.dat_ds = Dasta4.http___tempuri_org_ds032002.dat_ds.Deserialize(xr);
      }
      if (xr.IsElement("fakt_cast", "http://tempuri.org/ds032002")) {
            // When SkipNill returns true, the field is left unset and no text is read.
            if (!xr.SkipNill()) xr.Try(() => _o.fakt_cast = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2961);
      }
      if (xr.IsElement("hraz_cast", "http://tempuri.org/ds032002")) {
            if (!xr.SkipNill()) xr.Try(() => _o.hraz_cast = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2962);
      }

      {
        // Collects any run of consecutive faz elements. faz is always assigned, so it becomes an
        // empty list when there are none.
        var fazList = new BindingList<Dasta4.http___tempuri_org_ds032002.faz>();
        while (Dasta4.http___tempuri_org_ds032002.faz.CanDeserialize(xr, "faz", "http://tempuri.org/ds032002")) {
          fazList.Add(Dasta4.http___tempuri_org_ds032002.faz.Deserialize(xr));
        }
        _o.faz = fazList;
      }
      if (xr.IsElement("pozn", "http://tempuri.org/ds032002")) {
          if (!xr.SkipNill()) xr.Try(() => _o.pozn = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2980);
      }
     // Anything left before the end tag is reported, and the reader skips ahead until it is back
     // at the starting depth, which is this element's end tag.
     if (xr.NodeType != System.Xml.XmlNodeType.EndElement) { 
         xr.AddException(new UnexpectedNodeException(xr) {XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=1351});
         while (xr.Read() && xr.Depth != _d) { };
     }
    }
    else xr.ObjectParsingStart(_o);
    // Steps past the end tag, or past the empty element, leaving the reader on the next sibling.
    xr.Read();
    xr.ObjectParsingEnd(_o);
    return _o;
}


  
  public static fa Deserialize(System.IO.Stream sr, string path = null) {
      using (var xr = XmlReaderEx.Create(sr, null, path)) {
        fa o = null;
        try {
            o = Deserialize(xr);
            // After the root element the reader must be at end of file, so trailing content is
            // recorded as not fully parsed.
            if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        } catch (Exception e) {
            // Exceptions from parsing join the collected errors, so the caller gets a single
            // ThrowExceptionsIfAny failure instead of the first error.
            xr.AddException(e);
        }
        xr.ThrowExceptionsIfAny();
        return o; 
      }
  }
  
  public static fa Deserialize(string s) {
      // The string is encoded as UTF-8 before parsing.
      return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null);
  }

  public static fa DeserializeFromFile(string path) {
    using (var fs = File.OpenRead(path)) {
      return Deserialize(fs, null);
    }
  }

  public static async System.Threading.Tasks.Task<fa> DeserializeFromFileAsync(string path) {
      using (var ms = new MemoryStream())
      using (var fs = System.IO.File.OpenRead(path))
      {
        // The whole file is copied into memory asynchronously. Parsing that follows is
        // synchronous.
        await fs.CopyToAsync(ms);
        ms.Position = 0;
        return Deserialize(ms, null);
      }
  }








  public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
    // Requires an Element node, so text and end tags with the same name never match.
    return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
  }

  public fa CopyTo(fa dest, MappingContext ctx) {
    // If Add returns false, dest was already filled in this context, so the method returns at
    // once. This stops cycles and shared references from being copied again.
    if (!ctx.DestInstances.Add(dest)) return dest;
    
    this.CopyToAtomic(dest);
    // A null source child clears the destination child. Otherwise the copy goes into the instance
    // that ctx supplies for that source object.
    if (this.dat_du != null) dest.dat_du = this.dat_du.CopyTo(ctx.GetInstance<dat_du>(this.dat_du), ctx); else dest.dat_du = null;
    if (this.dat_ds != null) dest.dat_ds = this.dat_ds.CopyTo(ctx.GetInstance<dat_ds>(this.dat_ds), ctx); else dest.dat_ds = null;
    // A null or empty source list leaves dest.faz as it was.
    if (this.faz != null && this.faz.Any()) dest.faz = this.faz.Select(o => o.CopyTo(ctx.GetInstance<faz>(o), ctx)).ToBindingList();

    ctx.AfterCopy(this, dest);
    return dest;
  }

  /// <summary>
  /// Hides the base Clone. A fresh MappingContext means the clone shares no destination instances
  /// with earlier copies.
  /// </summary>
  public new object Clone() {
    return this.CopyTo(new fa(), new MappingContext());
  }

  /// <summary>
  /// Copies only scalar fields. Nested objects are handled by CopyTo.
  /// </summary>
  public fa CopyToAtomic(fa dest) {
    dest.fakt_cast = this.fakt_cast;
    dest.hraz_cast = this.hraz_cast;
    dest.pozn = this.pozn;
    dest.stav = this.stav;
    dest.cislo = this.cislo;
    dest.dat_ab = this.dat_ab;
    return dest;
  }

  public override Node ToNode(Node _n = null, INodeMap ctx = null)
  {
    if (ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();
    if (_n == null) _n = new Node() { Name = "fa" };
    Node node;
    // If ctx already holds a node for this object, its children are reused and no new node is
    // built.
    if (ctx.TryGetNode(this, out node))
    {
      _n.AddChildrenFromTypeNode(node);
      return _n;
    }
    return base.ToNode(_n, ctx);
  }}

  
[FieldAttribute(NodeUri="http://tempuri.org/ds032002:dat_ds", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
public partial class dat_ds : Dasta4.http___tempuri_org_ds032002._dat_dsType {
    private object __parent;

    [XmlIgnore]
    [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:dat_ds:__Parent")]
    [NotMapped]
    public object __Parent {
        get {
            return this.__parent;
        }
        set {
            __parent = value;
          }
    }

  /// <summary>
  /// Adds nothing beyond the base type's serialization.
  /// </summary>
  public override void Serialize(XmlWriter xw)
  {
      base.Serialize(xw);
  }

  public override void SerializeAsElement(XmlWriter xw)
  {
    xw.WriteStartElement("dat_ds", "http://tempuri.org/ds032002");
    this.Serialize(xw);
    xw.WriteEndElement();
  }
  public static dat_ds Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
      if (!CanDeserialize(xr, "dat_ds", "http://tempuri.org/ds032002")) {
          xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:dat_ds'", xr) {XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=300});
      }
    if (xr.MoveToFirstAttribute())
    {
      // format is the only unqualified attribute allowed. xmlns and xsi attributes are allowed as
      // well.
      var skipAttrs = new HashSet<string>(){":format"};
      do
      {
            if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
                xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
                !skipAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
            {
                    xr.AddException(new UnexpectedAttributeException(xr) {XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=300});
      }
    } while (xr.MoveToNextAttribute()); }
    var _o = new dat_ds();
    if (xr.MoveToAttribute("format", "")) xr.Try(() => _o.format = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 304);
    xr.MoveToElement();
    if (!xr.IsEmptyElement)   
    {
      var _d = xr.Depth;
      xr.ObjectParsingStart(_o);
      xr.Read();
      // Reads the text content as Value. Unlike the attribute read, this is not wrapped in Try, so
      // a failure here reaches the catch in the stream overload.
      _o.Value = xr.ReadContentAsString();

     // Anything other than the end tag after the text, such as a child element, is reported and
     // skipped up to the starting depth.
     if (xr.NodeType != System.Xml.XmlNodeType.EndElement) { 
         xr.AddException(new UnexpectedNodeException(xr) {XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=300});
         while (xr.Read() && xr.Depth != _d) { };
     }
    }
    else xr.ObjectParsingStart(_o);
    xr.Read();
    xr.ObjectParsingEnd(_o);
    return _o;
}


  
  public static dat_ds Deserialize(System.IO.Stream sr, string path = null) {
      using (var xr = XmlReaderEx.Create(sr, null, path)) {
        dat_ds o = null;
        try {
            o = Deserialize(xr);
            if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        } catch (Exception e) {
            xr.AddException(e);
        }
        xr.ThrowExceptionsIfAny();
        return o; 
      }
  }
  
  public static dat_ds Deserialize(string s) {
      return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null);
  }

  public static dat_ds DeserializeFromFile(string path) {
    using (var fs = File.OpenRead(path)) {
      return Deserialize(fs, null);
    }
  }

  public static async System.Threading.Tasks.Task<dat_ds> DeserializeFromFileAsync(string path) {
      using (var ms = new MemoryStream())
      using (var fs = System.IO.File.OpenRead(path))
      {
        await fs.CopyToAsync(ms);
        ms.Position = 0;
        return Deserialize(ms, null);
      }
  }








  /// <summary>
  /// Requires an Element node whose namespace and local name both match.
  /// </summary>
  public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
    return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
  }

  public dat_ds CopyTo(dat_ds dest, MappingContext ctx) {
    // If dest was already visited in this context, it is returned unchanged.
    if (!ctx.DestInstances.Add(dest)) return dest;
    
    this.CopyToAtomic(dest);

    ctx.AfterCopy(this, dest);
    return dest;
  }

  public new object Clone() {
    return this.CopyTo(new dat_ds(), new MappingContext());
  }

  /// <summary>
  /// Copies the attribute and the text value, which are all the data this element holds.
  /// </summary>
  public dat_ds CopyToAtomic(dat_ds dest) {
    dest.format = this.format;
    dest.Value = this.Value;
    return dest;
  }

  public override Node ToNode(Node _n = null, INodeMap ctx = null)
  {
    if (ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();
    if (_n == null) _n = new Node() { Name = "dat_ds" };
    Node node;
    // Reuses an existing node from ctx. Otherwise base.ToNode builds one into _n.
    if (ctx.TryGetNode(this, out node))
    {
      _n.AddChildrenFromTypeNode(node);
      return _n;
    }
    return base.ToNode(_n, ctx);
  }}

}
