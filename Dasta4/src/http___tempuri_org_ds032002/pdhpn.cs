using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Security.Cryptography;
using obvaRel.Util;
using obvaRel.Xsd;
using Dasta4;

namespace Dasta4.http___tempuri_org_ds032002 {
[Field(NodeUri = "http://tempuri.org/ds032002:pdhpn", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
public class pdhpn : _pdhpnType, INativeSerializable, obvaRel.Xsd.IValidatable, ITree, INotifyPropertyChanged, ICloneable {
private Object ___Parent;

[Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:pdhpn:__Parent")]
[NotMapped]
[XmlIgnore]
public Object __Parent { get { return this.___Parent; } set { ___Parent = value; } }

public override void Serialize(XmlWriter xw) {
	base.Serialize(xw);
}

public override void SerializeAsElement(XmlWriter xw){
   xw.WriteStartElement("pdhpn", "http://tempuri.org/ds032002");
   Serialize(xw);
   xw.WriteEndElement();
}

public static pdhpn Deserialize(XmlReaderEx xr)
{
	// A wrong element is only recorded, not rejected, so a pdhpn is still built from whatever node
	// the reader is on.
	if (!CanDeserialize(xr, "pdhpn", "http://tempuri.org/ds032002")) {
	  xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:pdhpn'", xr){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=3295});
	}
	// Namespace declarations and xsi attributes pass; any other attribute must be the unqualified
	// stav, whose key is namespace plus colon plus local name, so an empty namespace gives
	// ":stav".
	if (xr.MoveToFirstAttribute()) do {
	    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
	    && !new HashSet<string>{":stav"}.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=3295});
	  } while (xr.MoveToNextAttribute());
var o = new pdhpn();
// Try reports a failed read together with its schema location instead of letting it propagate.
if (xr.MoveToAttribute("stav", "")) xr.Try(() => o.stav = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3300);
// Moves back from the attribute to the element so IsEmptyElement and Depth describe the element
// itself.
xr.MoveToElement();
if (!xr.IsEmptyElement) {
 // Depth of the start tag; the skip loop below reads until the reader returns to this depth, which
 // is the matching end tag.
 int parentDepth = xr.Depth;
 xr.ObjectParsingStart(o);
 xr.Read();
   // Consecutive chyba_pd elements are read in document order until the first node that isn't one,
   // so zero children still sets chyba_pd to an empty list rather than null.
   var tmp0 = new BindingList<chyba_pd>();
   while (global::Dasta4.http___tempuri_org_ds032002.chyba_pd.CanDeserialize(xr, "chyba_pd", "http://tempuri.org/ds032002")) {
     tmp0.Add(global::Dasta4.http___tempuri_org_ds032002.chyba_pd.Deserialize(xr));
   }
   o.chyba_pd = tmp0;
 // Any node left after the last chyba_pd other than the end tag is reported once, and the rest of
 // the content is skipped.
 if (xr.NodeType != XmlNodeType.EndElement) {
    xr.AddException(new UnexpectedNodeException(xr){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=3295});
    while (xr.Read() && xr.Depth != parentDepth);
 }
} else xr.ObjectParsingStart(o);
// Steps past the end tag or the empty element, leaving the reader on whatever follows for the
// caller.
xr.Read();
xr.ObjectParsingEnd(o);
	return o;
}

public static pdhpn Deserialize(Stream sr, string path = null) {
    using (var xr = XmlReaderEx.Create(sr, null, path)) {
  pdhpn o = null;
  try {
    // An exception thrown while parsing is also added to the list, and content left after the root
    // element counts as an error. All of these surface together at ThrowExceptionsIfAny.
    o = Deserialize(xr);
    if (!xr.EOF)
      xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
  }
  catch (Exception ex) {
    xr.AddException(ex);
  }
  xr.ThrowExceptionsIfAny();
  return o;
}
}

public static pdhpn Deserialize(String s) {
	// The string is encoded as UTF-8 bytes and parsed from memory.
	return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null);
}

public static pdhpn DeserializeFromFile(String path){
	using (var sr = System.IO.File.OpenRead(path)) {
		return Deserialize(sr, null);
	}
}

public static async Task<pdhpn> DeserializeFromFileAsync(String path){
	using (var sr = new System.IO.MemoryStream())
	using (var fRead = System.IO.File.OpenRead(path)){
		// The whole file is copied into memory asynchronously; parsing then runs synchronously
		// from the buffer once it is rewound to position 0.
		await fRead.CopyToAsync(sr);
		sr.Position = 0;
		return Deserialize(sr, null);
	}
}

public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
  // True only on a start element whose local name and namespace match exactly; the comparison is
  // case-sensitive.
  return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
}

public pdhpn CopyTo(pdhpn dest, MappingContext ctx) {
  // A false result from Add means dest was already handled in this copy, so it is returned as is,
  // which stops repeats on shared or cyclic graphs.
  if (!ctx.DestInstances.Add(dest)) return dest;
  CopyToAtomic(dest);
  // Each child is copied into the instance ctx.GetInstance supplies for it. A null or empty source
  // list leaves dest.chyba_pd unchanged.
  if (this.chyba_pd != null && this.chyba_pd.Any()) dest.chyba_pd = new BindingList<chyba_pd>(this.chyba_pd.Select(o => o.CopyTo(ctx.GetInstance<chyba_pd>(o), ctx)).ToList());
  ctx.AfterCopy(this, dest);
  return dest;
}

public Object Clone() {
  // Deep copy using a fresh context, so nothing is shared with earlier copies.
  return this.CopyTo(new pdhpn(), new MappingContext());
}

public pdhpn CopyToAtomic(pdhpn dest) {
  // Copies only stav; children are handled by CopyTo.
  dest.stav = this.stav;
return dest;
}
public override Node ToNode(Node _n = null, INodeMap ctx = null) {
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new Node { Name = "pdhpn" };
  // If ctx already holds a node for this instance, its children are attached to _n and the base
  // mapping is skipped.
  Node prev; if(ctx.TryGetNode(this, out prev)) {_n.AddChildrenFromTypeNode(prev); return _n;}
	return base.ToNode(_n, ctx);
}
}
[Field(NodeUri = "http://tempuri.org/ds032002:chyba_pd", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
public class chyba_pd : _chyba_pdType, INativeSerializable, obvaRel.Xsd.IValidatable, ITree, INotifyPropertyChanged, ICloneable {
private Object ___Parent;

[Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:chyba_pd:__Parent")]
[NotMapped]
[XmlIgnore]
public Object __Parent { get { return this.___Parent; } set { ___Parent = value; } }

public override void Serialize(XmlWriter xw) {
	base.Serialize(xw);
}

public override void SerializeAsElement(XmlWriter xw){
   xw.WriteStartElement("chyba_pd", "http://tempuri.org/ds032002");
   Serialize(xw);
   xw.WriteEndElement();
}

public static chyba_pd Deserialize(XmlReaderEx xr)
{
	if (!CanDeserialize(xr, "chyba_pd", "http://tempuri.org/ds032002")) {
	  xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:chyba_pd'", xr){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=143});
	}
	if (xr.MoveToFirstAttribute()) do {
	    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
	    && !new HashSet<string>{":kod", ":lokalizace", ":osetreni", ":popis"}.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=143});
	  } while (xr.MoveToNextAttribute());
var o = new chyba_pd();
// Attributes are read by name in a fixed order, whatever their order in the document.
if (xr.MoveToAttribute("kod", "")) xr.Try(() => o.kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 147);
if (xr.MoveToAttribute("lokalizace", "")) xr.Try(() => o.lokalizace = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 148);
if (xr.MoveToAttribute("osetreni", "")) xr.Try(() => o.osetreni = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 149);
if (xr.MoveToAttribute("popis", "")) xr.Try(() => o.popis = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 150);
xr.MoveToElement();
if (!xr.IsEmptyElement) {
 int parentDepth = xr.Depth;
 xr.ObjectParsingStart(o);
 xr.Read();
 // Collects the element's text as Value, so for <chyba_pd kod="1">abc</chyba_pd> Value is "abc".
 // The reader then stops on the next non-text node, which should be the end tag.
 o.Value = xr.ReadContentAsString();
 if (xr.NodeType != XmlNodeType.EndElement) {
    xr.AddException(new UnexpectedNodeException(xr){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=143});
    while (xr.Read() && xr.Depth != parentDepth);
 }
} else xr.ObjectParsingStart(o);
xr.Read();
xr.ObjectParsingEnd(o);
	return o;
}

public static chyba_pd Deserialize(Stream sr, string path = null) {
    using (var xr = XmlReaderEx.Create(sr, null, path)) {
  chyba_pd o = null;
  try {
    o = Deserialize(xr);
    if (!xr.EOF)
      xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
  }
  catch (Exception ex) {
    xr.AddException(ex);
  }
  xr.ThrowExceptionsIfAny();
  return o;
}
}

public static chyba_pd Deserialize(String s) {
	return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null);
}

public static chyba_pd DeserializeFromFile(String path){
	using (var sr = System.IO.File.OpenRead(path)) {
		return Deserialize(sr, null);
	}
}

public static async Task<chyba_pd> DeserializeFromFileAsync(String path){
	using (var sr = new System.IO.MemoryStream())
	using (var fRead = System.IO.File.OpenRead(path)){
		await fRead.CopyToAsync(sr);
		sr.Position = 0;
		return Deserialize(sr, null);
	}
}

public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
  return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
}

public chyba_pd CopyTo(chyba_pd dest, MappingContext ctx) {
  // Same repeat guard as in pdhpn. chyba_pd has no children, so only its own values are copied.
  if (!ctx.DestInstances.Add(dest)) return dest;
  CopyToAtomic(dest);
  ctx.AfterCopy(this, dest);
  return dest;
}

public Object Clone() {
  return this.CopyTo(new chyba_pd(), new MappingContext());
}

public chyba_pd CopyToAtomic(chyba_pd dest) {
  dest.kod = this.kod;
  dest.lokalizace = this.lokalizace;
  dest.osetreni = this.osetreni;
  dest.popis = this.popis;
  // Value is copied along with the four attributes.
  dest.Value = this.Value;
return dest;
}
public override Node ToNode(Node _n = null, INodeMap ctx = null) {
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new Node { Name = "chyba_pd" };
  Node prev; if(ctx.TryGetNode(this, out prev)) {_n.AddChildrenFromTypeNode(prev); return _n;}
	return base.ToNode(_n, ctx);
}
}
}
