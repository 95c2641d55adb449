/*
 * Reads, writes and copies two XML element types, lip and loi. Each static Deserialize works on
 * the reader's current element: it checks the name, records stray attributes or child nodes as
 * collected exceptions instead of stopping, fills string properties from attributes and leaves the
 * reader just past the element. The Stream, string and file overloads wrap that reader method and
 * call ThrowExceptionsIfAny once parsing is over. loi also reads child elements in a fixed order
 * through the child types' own CanDeserialize and Deserialize. CopyTo passes one MappingContext
 * through the whole object graph so that each destination is filled once, and ToNode reuses a node
 * already mapped for the same instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using obvaRel.Util;
using System.Xml.Serialization;

using System.Xml;
using System.Xml.Schema;
using obvaRel.Xsd;
using System.IO;
using System.Threading.Tasks;

namespace Dasta4.http___tempuri_org_ds032002
{
  /// <remarks />
  [Field(NodeUri = "http://tempuri.org/ds032002:lip", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
  public class lip : _lipType, INativeSerializable {
    
    /// <remarks />
    public override void Serialize(XmlWriter xw)
    {
      base.Serialize(xw);
    }

    /// <remarks />
    public override void SerializeAsElement(XmlWriter xw)
    {
      // Serialize has to run between the start and end calls so that the attributes the base
      // writes land on this lip element.
      xw.WriteStartElement("lip", "http://tempuri.org/ds032002");

      Serialize(xw);
      xw.WriteEndElement();
    }

    /// <remarks />
    public static lip Deserialize(XmlReaderEx xr)
    {
      // A wrong name or namespace is only recorded, and parsing goes on with whatever element is
      // current, so callers learn of the mismatch from the collected exceptions rather than from
      // the return value.
      if (!CanDeserialize(xr, "lip", "http://tempuri.org/ds032002")) {
        xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:lip'", xr) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1892});
      }

      // Iterate through unexpected attributes
      if (xr.MoveToFirstAttribute()) {
        // Keys are namespace, colon, local name; the known attributes have no namespace, so
        // priznak_kvant without a prefix gives the key ":priznak_kvant".
        var hash = new HashSet<string>() { ":priznak_kvant", ":klic_nclp", ":hodnota" };

        do {
          // Namespace declarations and schema-instance attributes are accepted on any element; any
          // other attribute not in the set is recorded and parsing continues.
          if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !hash.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
            xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1892});
          }
        } while (xr.MoveToNextAttribute());
      }


      // Attributes are looked up only in the empty namespace; an absent attribute leaves its
      // property unset.
      var o = new lip();
      if (xr.MoveToAttribute("priznak_kvant", "")) xr.Try(() => o.priznak_kvant = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1894); // parse in try/catch
      if (xr.MoveToAttribute("klic_nclp", "")) xr.Try(() => o.klic_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1903); // parse in try/catch
      if (xr.MoveToAttribute("hodnota", "")) xr.Try(() => o.hodnota = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1904); // parse in try/catch

      // Attribute navigation leaves the reader on an attribute, and IsEmptyElement and Depth only
      // describe the element after moving back to it.
      xr.MoveToElement();

      /// Do not retrieve node's content when it's self-closing tag
      if (!xr.IsEmptyElement) {
        // Remembering the start tag's depth lets the skip loop stop at the matching end tag: a lip
        // at depth 2 has content at depth 3, and reading stops when depth is 2 again.
        var depth = xr.Depth;
        // Both branches call ObjectParsingStart, so every object gets a start before its
        // ObjectParsingEnd.
        xr.ObjectParsingStart(o);

        // Go to content
        xr.Read();




        // Other unexpected nodes
        if (xr.NodeType != XmlNodeType.EndElement) {                
          // lip reads no child content, so any node other than its end tag is unexpected; skipping
          // to the end tag lets the final Read move past this element.
          xr.AddException(new UnexpectedNodeException(xr) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1892});

          // Skip all elements inside
          while (xr.Read() && xr.Depth != depth) { }
        }
      }
      else
        xr.ObjectParsingStart(o);


      // Go after the closing tag of the node
      xr.Read();

      // Runs after the final Read, so the reader is already on the node that follows this element.
      xr.ObjectParsingEnd(o);
      return o;
    }

    /// <remarks />
    public static lip Deserialize(Stream sr, string path = null)
    {
      using (var xr = XmlReaderEx.Create(sr, null, path)) {
        lip o = null;

        // Exceptions thrown during parsing join the recorded ones, so ThrowExceptionsIfAny reports
        // both together; o stays null if the throw came before it was assigned.
        try {
          o = lip.Deserialize(xr);

          // Content left after the root element is recorded as not fully parsed instead of being
          // ignored.
          if (!xr.EOF)
            xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        }
        catch(Exception e) {
          xr.AddException(e);
        }

        xr.ThrowExceptionsIfAny();
        return o;
      }
    }

    /// <remarks />
    public static lip Deserialize(string s)
    {
      // The string is turned into UTF-8 bytes and parsed like any other stream.
      return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
    }

    /// <remarks />
    public static lip DeserializeFromFile(string path)
    {
      // The file stream is closed whether Deserialize returns or throws.
      using (var fs = File.OpenRead(path)) {
        return Deserialize(fs);
      }
    }

    /// <remarks />
    public static async Task<lip> DeserializeFromFileAsync(string path)
    {
      // Only the file read is asynchronous; the whole file is buffered in memory and then parsed
      // synchronously.
      using (var ms = new MemoryStream()) {
        using (var fs = File.OpenRead(path)) {
          await fs.CopyToAsync(ms);
          ms.Position = 0;
          return Deserialize(ms);
        }
      }
    }
    

    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      // Whitespace, comments or end tags make this false, which is what ends the child loops in
      // loi.Deserialize.
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

                  /// <summary>
                  /// Kept out of XML serialization and database mapping; nothing shown here sets
                  /// it.
                  /// </summary>
                  [XmlIgnore]
                  [Field(NodeUri = "http://tempuri.org/ds032002:lip:__Parent", Required= true, Optional=
 false)]
[System.ComponentModel.DataAnnotations.Schema.NotMapped]
public object __Parent { get; set; }
    



    

    /// <remarks />
    public new lip CopyTo(lip dest, MappingContext ctx)
    {
      // If the context already holds this destination, it is returned uncopied, so a destination
      // reached twice in a graph is filled once and cycles end.
      if (!ctx.DestInstances.Add(dest)) return dest;

      // lip has only attribute values, so the atomic copy is the whole copy.
      CopyToAtomic(dest);

      ctx.AfterCopy(this, dest);
      return dest;
    }

    /// <remarks />
    public new object Clone()
    {
      // A fresh context means the clone shares no destination instances with other copies.
      return CopyTo(new lip(), new MappingContext());
    }

    /// <remarks />
    public lip CopyToAtomic(lip dest)
    {

      // Strings are immutable, so copying the references gives independent values.
      dest.priznak_kvant = this.priznak_kvant;
      dest.klic_nclp = this.klic_nclp;
      dest.hodnota = this.hodnota;

      return dest;
    }



    public override Node ToNode(Node _n = null, INodeMap ctx = null)
    {
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new Node() { Name = "lip" };

      Node n0;
      if (ctx.TryGetNode(this, out n0)) { _n.AddChildrenFromTypeNode(n0); return _n; }

      return base.ToNode(_n, ctx);
    }
  }

/// <remarks />
[Field(NodeUri = "http://tempuri.org/ds032002:loi", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
public class loi : _loiType, INativeSerializable {

  /// <remarks />
  public override void Serialize(XmlWriter xw)
  {
    base.Serialize(xw);
  }

  /// <remarks />
  public override void SerializeAsElement(XmlWriter xw)
  {
    xw.WriteStartElement("loi", "http://tempuri.org/ds032002");

    Serialize(xw);
    xw.WriteEndElement();
  }

  /// <remarks />
  public static loi Deserialize(XmlReaderEx xr)
  {
    if (!CanDeserialize(xr, "loi", "http://tempuri.org/ds032002")) {
      // XsdLineNr points error reports at the schema definition of loi.
      xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:loi'", xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1824 });
    }

    // Iterate through unexpected attributes
    if (xr.MoveToFirstAttribute()) {
      // The ten attributes loi accepts, all without a namespace.
      var hash = new HashSet<string>() { ":typ_znac", ":id_loi_is", ":odebral", ":typ_obalu", ":poc_obalu", ":material", ":anal_vzorek", ":indikace", ":urg", ":pozn_loi" };

      do {
        if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !hash.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
          xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1824 });
        }
      } while (xr.MoveToNextAttribute());
    }


    var o = new loi();
    if (xr.MoveToAttribute("typ_znac", "")) xr.Try(() => o.typ_znac = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1833); // parse in try/catch
    if (xr.MoveToAttribute("id_loi_is", "")) xr.Try(() => o.id_loi_is = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1843); // parse in try/catch
    if (xr.MoveToAttribute("odebral", "")) xr.Try(() => o.odebral = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1844); // parse in try/catch
    if (xr.MoveToAttribute("typ_obalu", "")) xr.Try(() => o.typ_obalu = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1845); // parse in try/catch
    if (xr.MoveToAttribute("poc_obalu", "")) xr.Try(() => o.poc_obalu = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1846); // parse in try/catch
    if (xr.MoveToAttribute("material", "")) xr.Try(() => o.material = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1847); // parse in try/catch
    if (xr.MoveToAttribute("anal_vzorek", "")) xr.Try(() => o.anal_vzorek = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1848); // parse in try/catch
    if (xr.MoveToAttribute("indikace", "")) xr.Try(() => o.indikace = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1856); // parse in try/catch
    if (xr.MoveToAttribute("urg", "")) xr.Try(() => o.urg = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1865); // parse in try/catch
    if (xr.MoveToAttribute("pozn_loi", "")) xr.Try(() => o.pozn_loi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1874); // parse in try/catch

    xr.MoveToElement();

    /// Do not retrieve node's content when it's self-closing tag
    if (!xr.IsEmptyElement) {
      var depth = xr.Depth;
      xr.ObjectParsingStart(o);

      // Go to content
      xr.Read();


      // Children must come in this order: text, sci, dat_zt, lod, lop. Each check only looks at
      // the current node, so with text, lop, lod the lod loop reads nothing, lop is read, and the
      // trailing lod falls to the unexpected-node branch.
      if (text.CanDeserialize(xr, "text", "http://tempuri.org/ds032002")) o.text = text.Deserialize(xr);

      // The lists are assigned even when empty, so after parsing sci, lod and lop are never null.
      var coll_sci = new BindingList<sci>(); 
      while (Dasta4.http___tempuri_org_ds032002.sci.CanDeserialize(xr, "sci", "http://tempuri.org/ds032002")) {
        coll_sci.Add(Dasta4.http___tempuri_org_ds032002.sci.Deserialize(xr));
      }
      o.sci = coll_sci;
      if (dat_zt.CanDeserialize(xr, "dat_zt", "http://tempuri.org/ds032002")) o.dat_zt = dat_zt.Deserialize(xr);

      var coll_lod = new BindingList<lod>(); 
      while (Dasta4.http___tempuri_org_ds032002.lod.CanDeserialize(xr, "lod", "http://tempuri.org/ds032002")) {
        coll_lod.Add(Dasta4.http___tempuri_org_ds032002.lod.Deserialize(xr));
      }
      o.lod = coll_lod;

      var coll_lop = new BindingList<lop>(); 
      while (Dasta4.http___tempuri_org_ds032002.lop.CanDeserialize(xr, "lop", "http://tempuri.org/ds032002")) {
        coll_lop.Add(Dasta4.http___tempuri_org_ds032002.lop.Deserialize(xr));
      }
      o.lop = coll_lop;

      // Other unexpected nodes
      if (xr.NodeType != XmlNodeType.EndElement) {                
        // Whatever is left after the known children is recorded, and the remaining content is
        // skipped up to loi's end tag.
        xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1824 });

        // Skip all elements inside
        while (xr.Read() && xr.Depth != depth) { }
      }
    }
    else
      xr.ObjectParsingStart(o);


    // Go after the closing tag of the node
    xr.Read();

    xr.ObjectParsingEnd(o);
    return o;
  }

  /// <remarks />
  public static loi Deserialize(Stream sr, string path = null)
  {
    using (var xr = XmlReaderEx.Create(sr, null, path)) {
      loi o = null;

      try {
        o = loi.Deserialize(xr);

        if (!xr.EOF)
          xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
      }
      catch(Exception e) {
        xr.AddException(e);
      }

      xr.ThrowExceptionsIfAny();
      return o;
    }
  }

  /// <remarks />
  public static loi Deserialize(string s)
  {
    return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
  }

  /// <remarks />
  public static loi DeserializeFromFile(string path)
  {
    using (var fs = File.OpenRead(path)) {
      return Deserialize(fs);
    }
  }

  /// <remarks />
  public static async Task<loi> DeserializeFromFileAsync(string path)
  {
    using (var ms = new MemoryStream()) {
      using (var fs = File.OpenRead(path)) {
        await fs.CopyToAsync(ms);
        ms.Position = 0;
        return Deserialize(ms);
      }
    }
  }
    

  public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
  {
    return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
  }

                [XmlIgnore]
                [Field(NodeUri = "http://tempuri.org/ds032002:loi:__Parent", Required= true, Optional=
 false)]
[System.ComponentModel.DataAnnotations.Schema.NotMapped]
public object __Parent { get; set; }
    



    

  /// <remarks />
  public new loi CopyTo(loi dest, MappingContext ctx)
  {
    // Same guard as lip.CopyTo; the child copies below reuse this context, so shared children map
    // to shared destinations.
    if (!ctx.DestInstances.Add(dest)) return dest;

    CopyToAtomic(dest);
    // GetInstance supplies the destination object for each source child; a null source clears the
    // destination's value.
    if (this.text != null) dest.text = this.text.CopyTo(ctx.GetInstance<text>(this.text), ctx); else dest.text = null; 
    // A null or empty source list leaves the destination's list as it was, unlike text and dat_zt,
    // which are set to null.
    if (this.sci != null && this.sci.Any()) dest.sci = this.sci.Select(o => o.CopyTo(ctx.GetInstance<sci>(o), ctx)).ToBindingList();
    if (this.dat_zt != null) dest.dat_zt = this.dat_zt.CopyTo(ctx.GetInstance<dat_zt>(this.dat_zt), ctx); else dest.dat_zt = null; 
    if (this.lod != null && this.lod.Any()) dest.lod = this.lod.Select(o => o.CopyTo(ctx.GetInstance<lod>(o), ctx)).ToBindingList();
    if (this.lop != null && this.lop.Any()) dest.lop = this.lop.Select(o => o.CopyTo(ctx.GetInstance<lop>(o), ctx)).ToBindingList();
    ctx.AfterCopy(this, dest);
    return dest;
  }

  /// <remarks />
  public new object Clone()
  {
    // Copies the whole graph, attributes and children, into a new loi.
    return CopyTo(new loi(), new MappingContext());
  }

  /// <remarks />
  public loi CopyToAtomic(loi dest)
  {

    // Only attribute values are copied here; children are copied by CopyTo.
    dest.typ_znac = this.typ_znac;
    dest.id_loi_is = this.id_loi_is;
    dest.odebral = this.odebral;
    dest.typ_obalu = this.typ_obalu;
    dest.poc_obalu = this.poc_obalu;
    dest.material = this.material;
    dest.anal_vzorek = this.anal_vzorek;
    dest.indikace = this.indikace;
    dest.urg = this.urg;
    dest.pozn_loi = this.pozn_loi;

    return dest;
  }



  /// <summary>
  /// If the context already has a node for this instance, its children are attached to the given
  /// node instead of being built again; otherwise the base type builds the node.
  /// </summary>
  public override Node ToNode(Node _n = null, INodeMap ctx = null)
  {
    if (ctx == null) ctx = new MappingContextBase();
    if (_n == null) _n = new Node() { Name = "loi" };

    Node n0;
    if (ctx.TryGetNode(this, out n0)) { _n.AddChildrenFromTypeNode(n0); return _n; }

    return base.ToNode(_n, ctx);
  }
}
}
