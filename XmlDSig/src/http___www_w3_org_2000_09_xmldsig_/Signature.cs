/*
 * Reads and writes the Signature element on top of SignatureType. It parses the Id attribute, then
 * SignedInfo, SignatureValue, KeyInfo and any number of Object children, in that order, skipping
 * whitespace between them and handing each child to its own type's Deserialize. Serialization and
 * tree building defer to the base type under the Signature name. CopyTo copies Id directly and
 * copies each child object through the shared MappingContext.
 */
#define TRACE

using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Threading.Tasks;
using obvaRel.Util;
using obvaRel.Xsd;


#pragma warning disable 121, 219, 108

namespace XmlDSig.http___www_w3_org_2000_09_xmldsig_
{
[FieldAttribute(NodeUri="http://www.w3.org/2000/09/xmldsig#:Signature")]
public class Signature: SignatureType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
{
  public override void Serialize(XmlWriter xw)
  {
    base.Serialize(xw);
  }
  
  public override void SerializeAsElement(XmlWriter xw)
  {
    xw.WriteStartElement("Signature", "http://www.w3.org/2000/09/xmldsig#");
    Serialize(xw);
    xw.WriteEndElement();
  }
  
  public static new Signature Deserialize(XmlReaderEx xr)
  {
    // A wrong element does not stop parsing. The error is queued and the element is read as a
    // Signature anyway.
    if (!Signature.CanDeserialize(xr, "Signature", "http://www.w3.org/2000/09/xmldsig#"))
      xr.AddException(new UnexpectedNodeException("'http://www.w3.org/2000/09/xmldsig#:Signature'", xr));
    var n = new Signature();
    if (xr.MoveToAttribute("Id", ""))
      xr.Try(() => n.Id = xr.ReadContentAsString());
    // The reader returns from the Id attribute to the element itself, so that IsEmptyElement and
    // Depth describe the element.
    xr.MoveToElement();
    if (!xr.IsEmptyElement)
    {
      int d = xr.Depth;
      
            xr.ObjectParsingStart(n);
            xr.Read(); // read into element
      // Without this, a whitespace node between children would make the next CanDeserialize check
      // fail and the child would be skipped.
      SkipWhitespace(xr);
      if (XmlDSig.http___www_w3_org_2000_09_xmldsig_.SignedInfo.CanDeserialize(xr, "SignedInfo", "http://www.w3.org/2000/09/xmldsig#"))
        n.SignedInfo = XmlDSig.http___www_w3_org_2000_09_xmldsig_.SignedInfo.Deserialize(xr);
      SkipWhitespace(xr);
      if (XmlDSig.http___www_w3_org_2000_09_xmldsig_.SignatureValue.CanDeserialize(xr, "SignatureValue", "http://www.w3.org/2000/09/xmldsig#"))
        n.SignatureValue = XmlDSig.http___www_w3_org_2000_09_xmldsig_.SignatureValue.Deserialize(xr);
      SkipWhitespace(xr);
      if (XmlDSig.http___www_w3_org_2000_09_xmldsig_.KeyInfo.CanDeserialize(xr, "KeyInfo", "http://www.w3.org/2000/09/xmldsig#"))
        n.KeyInfo = XmlDSig.http___www_w3_org_2000_09_xmldsig_.KeyInfo.Deserialize(xr);
      SkipWhitespace(xr);
      // Object is replaced by a fresh list whenever the element has content, even when no Object
      // child is present.
      var ___Object = new BindingList<XmlDSig.http___www_w3_org_2000_09_xmldsig_.Object>();
      while (XmlDSig.http___www_w3_org_2000_09_xmldsig_.Object.CanDeserialize(xr, "Object", "http://www.w3.org/2000/09/xmldsig#")) {
        ___Object.Add(XmlDSig.http___www_w3_org_2000_09_xmldsig_.Object.Deserialize(xr));
        SkipWhitespace(xr);
      }
      n.Object = ___Object;
      // Unmatched content, such as children out of order, is skipped until the reader returns to
      // this element's depth.
      if (xr.NodeType != XmlNodeType.EndElement)
        while (xr.Read() && xr.Depth != d) ; // read out of the content of element
    }
    else
      xr.ObjectParsingStart(n); //empty content -> attributes only
      
    
    xr.Read(); // read out of the content of element
    xr.ObjectParsingEnd(n);
    
    
    return n;
  }

  public static new Signature Deserialize(Stream sr, string path = null)
  {
    using (XmlReaderEx r = XmlReaderEx.Create(sr, null, path)) {
      Signature t = null;
      try {
        t = Signature.Deserialize(r);
        if (!r.EOF)
          r.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", r));
      } catch (Exception ex) {
        r.AddException(ex);
      }
      r.ThrowExceptionsIfAny();
      return t;
    }
  }

  public static new Signature Deserialize(string s)
  {
    return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
  }

  public static new Signature DeserializeFromFile(string path)
  {
    using (FileStream fs = File.OpenRead(path)) {
      return Deserialize(fs);
    }
  }

  public static new async System.Threading.Tasks.Task<Signature> DeserializeFromFileAsync(string path)
  {
    using (var ms = new MemoryStream()) {
      using (FileStream fs = File.OpenRead(path)) {
        await fs.CopyToAsync(ms);
      }
      ms.Position = 0;
      return Signature.Deserialize(ms);
    }
  }

  public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
  {
    return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
  }

  private static void SkipWhitespace(XmlReaderEx xr)
  {
    // Both plain and significant whitespace nodes are consumed until the reader reaches any other
    // node type.
    while (xr.NodeType == XmlNodeType.Whitespace || xr.NodeType == XmlNodeType.SignificantWhitespace)
      xr.Read();
  }

  public Signature CopyTo(Signature dest, MappingContext ctx)
  {
    CopyToAtomic(dest);
    // Each child is copied into an instance that ctx supplies for that source object. A null
    // source child leaves the destination child null.
    if (this.SignedInfo != null)
      dest.SignedInfo = this.SignedInfo.CopyTo(ctx.GetInstance<XmlDSig.http___www_w3_org_2000_09_xmldsig_.SignedInfo>(this.SignedInfo), ctx);
    else
      dest.SignedInfo = null;
    if (this.SignatureValue != null)
      dest.SignatureValue = this.SignatureValue.CopyTo(ctx.GetInstance<XmlDSig.http___www_w3_org_2000_09_xmldsig_.SignatureValue>(this.SignatureValue), ctx);
    else
      dest.SignatureValue = null;
    if (this.KeyInfo != null)
      dest.KeyInfo = this.KeyInfo.CopyTo(ctx.GetInstance<XmlDSig.http___www_w3_org_2000_09_xmldsig_.KeyInfo>(this.KeyInfo), ctx);
    else
      dest.KeyInfo = null;
    // An empty or null source list clears the destination's existing list in place. A null
    // destination list stays null.
    if (this.Object != null && this.Object.Any())
      dest.Object = this.Object.Select(o => o.CopyTo(ctx.GetInstance<XmlDSig.http___www_w3_org_2000_09_xmldsig_.Object>(o), ctx)).ToBindingList();
    else if (dest.Object != null) dest.Object.Clear();
    
    ctx.AfterCopy(this, dest);
    
    return dest;
  }
  
  /// <summary>
  /// Because this hides the base Clone, the copy is a Signature with children copied, when called
  /// through a Signature reference or ICloneable.
  /// </summary>
  new public object Clone()
  {
    return CopyTo(new Signature(), new MappingContext());
  }
  
  public new Signature CopyToAtomic(Signature dest)
  {
    // Only Id is copied here. Child elements are copied in CopyTo.
    dest.Id = Id;
    return dest;
  }
  
  new public Node ToNode(Node _n=null, INodeMap ctx = null)
  {
    if (ctx == null)
      ctx = new MappingContextBase();
    Node ret;
    // The context lookup runs before the node is named, so an already mapped Signature returns its
    // earlier node instead of a new one.
    if (ctx.TryGetNode(this, out ret))
      return ret;
    
    if (_n == null)
      _n = new Node() { Name = "Signature" };
    return base.ToNode(_n, ctx);
  }
} // end of Signature
} // end of namespace XmlDSig.http___www_w3_org_2000_09_xmldsig_
#pragma warning restore  121, 219, 108
