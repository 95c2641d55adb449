namespace Dasta4.http___tempuri_org_ds032002 {
  using System;
  using obvaRel.Xsd;
  using obvaRel.Util;
  using System.Xml;
  using System.Xml.Serialization;
  using System.IO;
  using System.Collections.Generic;
  using System.ComponentModel.DataAnnotations;
  using System.ComponentModel.DataAnnotations.Schema;
  using System.ComponentModel;
  using System.Linq;
  using System.Linq.Expressions;
  
  [obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:oc", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
  public class oc : _ocType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
    /// <summary>
    /// Backing store for __Parent; it is excluded from XML and mapping and is not touched by
    /// CopyTo, CopyToAtomic or Clone.
    /// </summary>
    private object _parent;
    /// <summary>
    /// Writes only the content through the base type; the caller must already have opened the
    /// element, as SerializeAsElement does.
    /// </summary>
    public override void Serialize(XmlWriter xw) {
      base.Serialize(xw);
    }
    
    public override void SerializeAsElement(XmlWriter xw) {
      xw.WriteStartElement("oc", "http://tempuri.org/ds032002");
      this.Serialize(xw);
      xw.WriteEndElement();
    }
    
    /// <summary>
    /// Expects the reader on an oc start element and leaves it just past that element's end; most
    /// problems are added to the reader so that one pass can report many of them.
    /// </summary>
    public static new oc Deserialize(XmlReaderEx xr) {
      string dat_ab;
      // A name mismatch is only recorded, and the current element is still parsed as oc.
      if (!CanDeserialize(xr, "oc", "http://tempuri.org/ds032002")) {
        xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:oc'", xr) {
              XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=982});
      }
      xr.MoveToFirstAttribute();
      // Keys are namespace + ":" + local name, so an unqualified dat_ab gives ":dat_ab", while an
      // attribute foo in namespace urn:a gives "urn:a:foo", which is not in the set and is
      // reported.
      System.Collections.Generic.HashSet<string> attributesFound = new System.Collections.Generic.HashSet<string>() { ":dat_ab" };
      // With no attributes, MoveToFirstAttribute leaves the reader on the element, so the loop is
      // skipped; namespace declarations and xsi attributes never count as unexpected.
      while ((xr.NodeType != XmlNodeType.Element)) {
        if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/")
              && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
              && !attributesFound.Contains((xr.NamespaceURI + ":" + xr.LocalName)))) {
          xr.AddException(new UnexpectedAttributeException(xr) {
                XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=982});
        }
        if (!xr.MoveToNextAttribute()) {
          break;
        }
      }
      oc o = new oc();
      // The empty namespace matches only an unqualified dat_ab; Try records a read failure with
      // the XSD line instead of aborting the parse.
      if (xr.MoveToAttribute("dat_ab", "")) {
        xr.Try(() => {
            dat_ab = xr.ReadContentAsString();
            o.dat_ab = dat_ab;
          }, @"C:\hg\dasta4\ds032002.xsd", 989);
      }
      // Returns from the attribute to the element so that IsEmptyElement and Depth describe the
      // element itself.
      xr.MoveToElement();
      if (!xr.IsEmptyElement) {
        // The start depth lets the recovery loop below skip forward to this element's end tag.
        int depth = xr.Depth;
        // ObjectParsingStart is called in both branches, so every object is bracketed by a start
        // and an ObjectParsingEnd.
        xr.ObjectParsingStart(o);
        xr.Read();
        // Children must follow schema order: optional garant_dat, any number of ocz, then optional
        // dat_ak; an element out of order is no longer matched and falls to the unexpected-node
        // check.
        if (Dasta4.http___tempuri_org_ds032002.garant_dat.CanDeserialize(xr, "garant_dat", "http://tempuri.org/ds032002")) {
          o.garant_dat = Dasta4.http___tempuri_org_ds032002.garant_dat.Deserialize(xr);
        }
        // A non-empty oc always gets a list, possibly empty, while an empty oc element leaves ocz
        // unset.
        BindingList<ocz> fOcz = new BindingList<ocz>();
        while (Dasta4.http___tempuri_org_ds032002.ocz.CanDeserialize(xr, "ocz", "http://tempuri.org/ds032002")) {
          fOcz.Add(Dasta4.http___tempuri_org_ds032002.ocz.Deserialize(xr));
        }
        o.ocz = fOcz;
        if (Dasta4.http___tempuri_org_ds032002.dat_ak.CanDeserialize(xr, "dat_ak", "http://tempuri.org/ds032002")) {
          o.dat_ak = Dasta4.http___tempuri_org_ds032002.dat_ak.Deserialize(xr);
        }
        // Leftover content is reported once, and then reading continues until depth returns to the
        // start depth, which is the end tag.
        if ((xr.NodeType != XmlNodeType.EndElement)) {
          xr.AddException(new UnexpectedNodeException(xr) {
                XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=982});
          while ((xr.Read() && (xr.Depth != depth))) {
          }
        }
      }
      else {
        xr.ObjectParsingStart(o);
      }
      // Steps past the end tag, or past the empty element, so the caller continues with the next
      // sibling.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }
    
    /// <summary>
    /// Parses a whole document with oc at the root; trailing content and any thrown exception are
    /// collected, and ThrowExceptionsIfAny raises them together after the reader is done.
    /// </summary>
    public static new oc Deserialize(Stream sr, string path = null) {
      XmlReaderEx xr;
      using (xr = XmlReaderEx.Create(sr, null, path)) {
        oc ret = null;
        try {
          ret = Deserialize(xr);
          if (!xr.EOF) {
            xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
          }
        }
        catch(Exception e) {
          xr.AddException(e);
        }
        xr.ThrowExceptionsIfAny();
        return ret;
      }
    }
    
    public static new oc Deserialize(string s) {
      // The text is encoded as UTF-8 bytes so that the stream overload does the parsing.
      MemoryStream ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s));
      return Deserialize(ms);
    }
    
    public static new oc DeserializeFromFile(string path) {
            using (FileStream fs = File.OpenRead(path)) {
          return Deserialize(fs);
        } 
    }
    
    /// <summary>
    /// Only the file copy is asynchronous; the whole file is buffered in memory and then parsed
    /// synchronously.
    /// </summary>
    public static new async System.Threading.Tasks.Task<oc> DeserializeFromFileAsync(string path) {
            using (MemoryStream ms = new MemoryStream()) {
          using (FileStream fs = File.OpenRead(path)) {
            await fs.CopyToAsync(ms);
          }
          // CopyToAsync leaves the position at the end, so without this rewind the parser would
          // see no data.
          ms.Position = 0;
          return Deserialize(ms);
        } 
    }
    
    /// <summary>
    /// True only on a start element whose namespace and local name both match; attributes, text and
    /// end tags give false.
    /// </summary>
    public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      return ((((xr.NamespaceURI == ns) 
                && (xr.LocalName == localName)) 
                && (xr.NodeType == XmlNodeType.Element)));
    }
    
    [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:oc:__Parent")]
    [XmlIgnore]
    [NotMapped]
    public object __Parent {
      get {
        return this._parent;
      }
      set {
        this._parent = value;
      }
    }
    
    /// <summary>
    /// DestInstances acts as a visited set: a destination already in it is returned unchanged,
    /// which stops repeated or cyclic copying. Scalars are copied first, then each child goes to
    /// the destination that ctx.GetInstance supplies for it, and finally AfterCopy runs.
    /// </summary>
    public oc CopyTo(oc dest, MappingContext ctx) {
      if (!ctx.DestInstances.Add(dest)) return dest;
      this.CopyToAtomic(dest);
      if ((this.garant_dat != null)) {
        dest.garant_dat = garant_dat.CopyTo(ctx.GetInstance<garant_dat>(this.garant_dat), ctx);
      }
      else {
        dest.garant_dat = null;
      }
      // Unlike garant_dat and dat_ak, ocz is copied only when the source list has items; if the
      // source list is null or empty and the destination holds 2 items, the destination keeps
      // those 2.
      if (((this.ocz != null) 
                  && this.ocz.Any())) {
        dest.ocz = this.ocz.Select(o => o.CopyTo(ctx.GetInstance<ocz>(o), ctx)).ToBindingList();
      }
      if ((this.dat_ak != null)) {
        dest.dat_ak = dat_ak.CopyTo(ctx.GetInstance<dat_ak>(this.dat_ak), ctx);
      }
      else {
        dest.dat_ak = null;
      }
      ctx.AfterCopy(this, dest);
      return dest;
    }
    
    public object Clone() {
      // A new MappingContext starts with an empty visited set, so the whole tree is copied into a
      // new oc.
      return CopyTo(new oc(), new MappingContext());
    }
    
    public oc CopyToAtomic(oc dest) {
      dest.dat_ab = this.dat_ab;
      return dest;
    }
    
    /// <summary>
    /// If ctx already holds a node for this object, its children are reused instead of being built
    /// again; otherwise the base type builds the node, named "oc" when none is passed.
    /// </summary>
    public override Node ToNode(Node _n = null, INodeMap ctx = null) {
      if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
      if ((_n == null)) _n = new Node() {Name="oc"};
      Node type;
      if (ctx.TryGetNode(this, out type)) {
        _n.AddChildrenFromTypeNode(type);
        return _n;
      }
      return base.ToNode(_n, ctx);
    }
  }
  
  [obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:ocz", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
  public class ocz : _oczType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
    /// <summary>
    /// Backing store for __Parent, excluded from XML and mapping and not copied by CopyTo or Clone.
    /// </summary>
    private object __parent;
    public override void Serialize(XmlWriter xw) {
      base.Serialize(xw);
    }
    
    public override void SerializeAsElement(XmlWriter xw) {
      xw.WriteStartElement("ocz", "http://tempuri.org/ds032002");
      this.Serialize(xw);
      xw.WriteEndElement();
    }
    
    /// <summary>
    /// Follows the same steps as oc.Deserialize, with two allowed attributes and different
    /// children; the reader ends just past the ocz element.
    /// </summary>
    public static new ocz Deserialize(XmlReaderEx xr) {
      string typ_oc_kod;
      string typ_oc_text;
      if (!CanDeserialize(xr, "ocz", "http://tempuri.org/ds032002")) {
        xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:ocz'", xr) {
              XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=992});
      }
      xr.MoveToFirstAttribute();
      System.Collections.Generic.HashSet<string> attributesFound = new System.Collections.Generic.HashSet<string>() { ":typ_oc_kod", ":typ_oc_text" };
      while ((xr.NodeType != XmlNodeType.Element)) {
        if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/")
              && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
              && !attributesFound.Contains((xr.NamespaceURI + ":" + xr.LocalName)))) {
          xr.AddException(new UnexpectedAttributeException(xr) {
                XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=992});
        }
        if (!xr.MoveToNextAttribute()) {
          break;
        }
      }
      ocz o = new ocz();
      // Each attribute is read on its own, so a failure in typ_oc_kod still lets typ_oc_text be
      // read.
      if (xr.MoveToAttribute("typ_oc_kod", "")) {
        xr.Try(() => {
            typ_oc_kod = xr.ReadContentAsString();
            o.typ_oc_kod = typ_oc_kod;
          }, @"C:\hg\dasta4\ds032002.xsd", 999);
      }
      if (xr.MoveToAttribute("typ_oc_text", "")) {
        xr.Try(() => {
            typ_oc_text = xr.ReadContentAsString();
            o.typ_oc_text = typ_oc_text;
          }, @"C:\hg\dasta4\ds032002.xsd", 1000);
      }
      xr.MoveToElement();
      if (!xr.IsEmptyElement) {
        int depth = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        // Child order is any number of davka, then optional dat_po, then optional pozn.
        BindingList<davka> fDavka = new BindingList<davka>();
        while (Dasta4.http___tempuri_org_ds032002.davka.CanDeserialize(xr, "davka", "http://tempuri.org/ds032002")) {
          fDavka.Add(Dasta4.http___tempuri_org_ds032002.davka.Deserialize(xr));
        }
        o.davka = fDavka;
        if (Dasta4.http___tempuri_org_ds032002.dat_po.CanDeserialize(xr, "dat_po", "http://tempuri.org/ds032002")) {
          o.dat_po = Dasta4.http___tempuri_org_ds032002.dat_po.Deserialize(xr);
        }
        // pozn is read only when the reader is on a pozn element and SkipNill returns false;
        // ReadElementContentAsString moves the reader past the element.
        if ((xr.IsElement("pozn", "http://tempuri.org/ds032002") && !xr.SkipNill())) {
          xr.Try(delegate() {
                string pozn = xr.ReadElementContentAsString();
                o.pozn = pozn;
              }, @"C:\hg\dasta4\ds032002.xsd", 2980);
        }
        if ((xr.NodeType != XmlNodeType.EndElement)) {
          xr.AddException(new UnexpectedNodeException(xr) {
                XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=992});
          while ((xr.Read() && (xr.Depth != depth))) {
          }
        }
      }
      else {
        xr.ObjectParsingStart(o);
      }
      // Moves past the end tag, or the empty element, so that the loop in oc.Deserialize can test
      // the next sibling.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }
    
    /// <summary>
    /// Parses a document with ocz at the root and throws all collected errors after parsing.
    /// </summary>
    public static new ocz Deserialize(Stream sr, string path = null) {
      XmlReaderEx xr;
      using (xr = XmlReaderEx.Create(sr, null, path)) {
        ocz ret = null;
        try {
          ret = Deserialize(xr);
          if (!xr.EOF) {
            xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
          }
        }
        catch(Exception e) {
          xr.AddException(e);
        }
        xr.ThrowExceptionsIfAny();
        return ret;
      }
    }
    
    public static new ocz Deserialize(string s) {
      MemoryStream ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s));
      return Deserialize(ms);
    }
    
    public static new ocz DeserializeFromFile(string path) {
            using (FileStream fs = File.OpenRead(path)) {
          return Deserialize(fs);
        } 
    }
    
    public static new async System.Threading.Tasks.Task<ocz> DeserializeFromFileAsync(string path) {
            using (MemoryStream ms = new MemoryStream()) {
          using (FileStream fs = File.OpenRead(path)) {
            await fs.CopyToAsync(ms);
          }
          // The rewind is needed because the copy leaves the memory stream positioned at its end.
          ms.Position = 0;
          return Deserialize(ms);
        } 
    }
    
    public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      return ((((xr.NamespaceURI == ns) 
                && (xr.LocalName == localName)) 
                && (xr.NodeType == XmlNodeType.Element)));
    }
    
    [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:ocz:__Parent")]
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
    
    /// <summary>
    /// Uses the same visited-set check as oc.CopyTo; davka is copied only when it has items, while
    /// dat_po is set to null when the source has none.
    /// </summary>
    public ocz CopyTo(ocz dest, MappingContext ctx) {
      if (!ctx.DestInstances.Add(dest)) return dest;
      this.CopyToAtomic(dest);
      if (((this.davka != null) 
                  && this.davka.Any())) {
        dest.davka = this.davka.Select(o => o.CopyTo(ctx.GetInstance<davka>(o), ctx)).ToBindingList();
      }
      if ((this.dat_po != null)) {
        dest.dat_po = this.dat_po.CopyTo(ctx.GetInstance<dat_po>(this.dat_po), ctx);
      }
      else {
        dest.dat_po = null;
      }
      ctx.AfterCopy(this, dest);
      return dest;
    }
    
    public object Clone() {
      return CopyTo(new ocz(), new MappingContext());
    }
    
    public ocz CopyToAtomic(ocz dest) {
      // pozn is a child element in XML but is copied here as a plain value together with the
      // attributes.
      dest.pozn = this.pozn;
      dest.typ_oc_kod = this.typ_oc_kod;
      dest.typ_oc_text = this.typ_oc_text;
      return dest;
    }
    
    /// <summary>
    /// Reuses a node that ctx has already mapped for this object; otherwise the base type builds a
    /// node named "ocz".
    /// </summary>
    public override Node ToNode(Node _n = null, INodeMap ctx = null) {
      if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
      if ((_n == null)) _n = new Node() {Name="ocz"};
      Node type;
      if (ctx.TryGetNode(this, out type)) {
        _n.AddChildrenFromTypeNode(type);
        return _n;
      }
      return base.ToNode(_n, ctx);
    }
  }
}
