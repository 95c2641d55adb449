/*
 * Reads, writes, copies and maps the nrki XML element of the ds_idu_nrki namespace. Deserialize
 * checks the element name and its allowed attributes, reads four string attributes, and then
 * gathers the run of nrkip children that follows. Problems are recorded on the reader with
 * AddException, and the Stream overload raises them together at the end. The string and file
 * overloads both pass through that Stream overload. CopyTo and ToNode take a context object that
 * remembers which instances have already been handled.
 */
using System;
using System.Collections.Generic;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.ComponentModel;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki {
  //////////////////////////////////////////////////////////////////////
[Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrki", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
[DataContract(Name = "nrki", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")]
public partial class nrki : nrkiType, INativeSerializable, IValidatable, IVersioned<nrki>, IProcessActions, ITree {
  private object __Parent_;
  public override void Serialize(XmlWriter xw) {
    base.Serialize(xw);
  }
  public override void SerializeAsElement(XmlWriter xw) {
    xw.WriteStartElement("nrki", @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
    this.Serialize(xw);
    xw.WriteEndElement();
  }
  public static nrki Deserialize(XmlReaderEx xr) {
    // A wrong element is only recorded as an error, and reading carries on.
    if (!CanDeserialize(xr, "nrki", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki"))
      xr.AddException(new UnexpectedNodeException("\'urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrki\'", xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 37});
    if (xr.MoveToFirstAttribute()) {
      HashSet<string> attrs = new HashSet<string> {
        ":ico" ,
        ":pcz" ,
        ":pcpd" ,
        ":odd" 
      };
      do {
        // Namespace declarations and xsi attributes are skipped. Any other attribute is looked up
        // as namespace, colon, local name, so an unqualified ico becomes ":ico".
        if (xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance" && !attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
          xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 37});
      } while (xr.MoveToNextAttribute());
    }
    nrki _o = new nrki();
    if (xr.MoveToAttribute("ico", "")) xr.Try(()=>_o.ico = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 15);
    if (xr.MoveToAttribute("pcz", "")) xr.Try(()=>_o.pcz = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 20);
    if (xr.MoveToAttribute("pcpd", "")) xr.Try(()=>_o.pcpd = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 25);
    if (xr.MoveToAttribute("odd", "")) xr.Try(()=>_o.odd = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 30);
    // Moves back from the attributes to the element, so IsEmptyElement and Depth describe the
    // start tag.
    xr.MoveToElement();
    if (!xr.IsEmptyElement) {
      // The start tag's depth is kept so that error recovery can skip ahead to its matching end
      // tag.
      int _d = xr.Depth;
      xr.ObjectParsingStart(_o);
      xr.Read();
      // Only consecutive nrkip elements are collected. An empty list is still assigned when there
      // are none.
      BindingList<nrkipType> _a = new BindingList<nrkipType>();
      while (nrkipType.CanDeserialize(xr, "nrkip", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) _a.Add(nrkipType.Deserialize(xr));
      _o.nrkip = _a;
      // Any node other than the end tag is unexpected here. The reader then skips forward until it
      // returns to the start depth.
      if (xr.NodeType != XmlNodeType.EndElement) {
        xr.AddException(new UnexpectedNodeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 37});
        while (xr.Read() && xr.Depth != _d);
      }
    } else
      xr.ObjectParsingStart(_o);
    // Steps past the end tag, or past the empty element, so the caller's reader sits on the
    // following node.
    xr.Read();
    xr.ObjectParsingEnd(_o);
    return _o;
  }
  public static nrki Deserialize(Stream sr, string path = null) {
    using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
      nrki _o = null;
      try {
        _o = Deserialize(xr);
        // Any content left after the root element is recorded as a parse error.
        if (!xr.EOF)
          xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
      } catch (Exception ex) {
        // A thrown exception joins the recorded errors, so that ThrowExceptionsIfAny reports them
        // all together.
        xr.AddException(ex);
      }
      xr.ThrowExceptionsIfAny();
      return _o;
    }
  }

  
  public static nrki Deserialize(string s) {
    return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
  }
  public static nrki DeserializeFromFile(string path) {
    using (FileStream fs = File.OpenRead(path))
      return Deserialize(fs);
  }
  public static async Task<nrki> DeserializeFromFileAsync(string path) {
    using (MemoryStream ms = new MemoryStream())
    using (FileStream fs = File.OpenRead(path)) {
      // The whole file is buffered into memory asynchronously. It is then parsed synchronously
      // from position 0.
      await fs.CopyToAsync(ms);
      ms.Position = 0;
      return Deserialize(ms);
    }
  }
  public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
    return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
  }
  public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx ,object newVersion) {
    return this.GetActions(ctx ,(nrki)newVersion);
  }
  public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx ,nrki newVersion) {
    return base.GetActions(ctx ,(nrkiType)newVersion);
  }
  [NotMapped]
  [DataMember(Name = "__Parent")]
  [Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrki:__Parent")]
  [XmlElement(ElementName="__Parent")]
  [XmlIgnore]
  public object __Parent {
    get {
      return __Parent_;
    }
    set{
      __Parent_ = value;
    }
  }
  public nrki CopyTo(nrki dest, MappingContext ctx ) {
    // If dest is already in this context, it is returned untouched. This stops repeated or cyclic
    // references from being copied again.
    if (ctx.DestInstances.Add(dest) == false)
      return dest;
    this.CopyToAtomic(dest);
    // Each child is copied into the instance that ctx.GetInstance supplies, so a child that is
    // reached twice shares one copy. A null or empty nrkip leaves dest.nrkip as it was.
    if (nrkip != null && this.nrkip.Any())
      dest.nrkip = nrkip.Select(e => e.CopyTo(ctx.GetInstance<nrkipType>(e), ctx)).ToBindingList();
    ctx.AfterCopy(this, dest);
    return dest;
  }
  public new object Clone() {
    // A fresh MappingContext means nothing counts as already copied, so the whole tree is
    // deep-copied.
    return CopyTo(new nrki(), new MappingContext());
  }
  public nrki CopyToAtomic(nrki dest) {
    dest.ico = this.ico;
    dest.pcz = this.pcz;
    dest.pcpd = this.pcpd;
    dest.odd = this.odd;
    return dest;
  }
  public override Node ToNode(Node _n = null, INodeMap ctx = null) {
    if (ctx == null)
      ctx = new MappingContextBase();
    if (_n == null)
      _n = new Node { Name = "nrki"};
    Node _node;
    // If this object was mapped earlier, the children of that earlier node are attached instead of
    // being mapped again.
    if (ctx.TryGetNode(this, out _node)) {
      _n.AddChildrenFromTypeNode(_node);
      return _n;
    }
    return base.ToNode(_n, ctx);
  }
}
//////////////////////////////////////////////////////////////////////
}
