/*
 * Reads and writes the XML-DSig CanonicalizationMethod element, which holds an Algorithm attribute
 * plus any child elements kept as untyped objects. The reader-based Deserialize does the parsing.
 * The stream overload wraps it in a new XmlReaderEx and checks that the whole input was consumed,
 * while the string and file overloads only build that stream. CopyTo, Clone and ToNode copy or map
 * the same two parts.
 */
namespace XmlDSig.http___www_w3_org_2000_09_xmldsig_ {
using System.Linq;
using System.Xml;
using System.Collections.Generic;
using System.IO;
using System;
using System.Threading.Tasks;
using obvaRel.Util;
using MappingContext = XmlDSig.MappingContext;
using obvaRel.Xsd;
using System.Text;
using System.ComponentModel;

[FieldAttribute(NodeUri = "http://www.w3.org/2000/09/xmldsig#:CanonicalizationMethod")]
public class CanonicalizationMethod : CanonicalizationMethodType, INativeSerializable {

public override void Serialize(XmlWriter xw) {
base.Serialize(xw);
}

public override void SerializeAsElement(XmlWriter xw) {
xw.WriteStartElement("CanonicalizationMethod", "http://www.w3.org/2000/09/xmldsig#");
Serialize(xw);
xw.WriteEndElement();
}

public static new CanonicalizationMethod Deserialize(XmlReaderEx xr) {
// A mismatch is only recorded on the reader, not thrown, so parsing goes on and the error is kept
// in the reader's exception list.
if(!CanDeserialize(xr, "CanonicalizationMethod", "http://www.w3.org/2000/09/xmldsig#")) xr.AddException(new UnexpectedNodeException("'http://www.w3.org/2000/09/xmldsig#:CanonicalizationMethod'", xr));
var o = new CanonicalizationMethod();
if(xr.MoveToAttribute("Algorithm", "")) xr.Try(()=>o.Algorithm = xr.ReadContentAsString());
xr.MoveToElement();
if(xr.IsEmptyElement) {
xr.ObjectParsingStart(o);
}else {
var d0 = xr.Depth;
xr.ObjectParsingStart(o);
xr.Read();
xr.SkipNonElement();
var tmp0 = new BindingList<object>();
// Each child element the mapper accepts under the ##any rule is parsed into the open-content list;
// the loop stops at the first child it rejects.
while(DeserializerMapper.CanDeserialize(xr, "##any", "http://www.w3.org/2000/09/xmldsig#")) {
tmp0.Add(DeserializerMapper.Deserialize(xr));
}
o.any = tmp0.ToBindingList();
// Anything left unread, such as a rejected child, is skipped by reading until the depth returns to
// d0, the element's own depth, which is its end tag.
if(xr.NodeType != XmlNodeType.EndElement) {
while(xr.Read())
if(xr.Depth == d0) break;
}
}
// Both branches reach this line, so it moves past either the empty tag or the end tag and leaves
// the reader on the node after the element.
xr.Read();
xr.ObjectParsingEnd(o);
return o;
}

public static new CanonicalizationMethod Deserialize(Stream sr, string path = null) {
using(var xr = XmlReaderEx.Create(sr, null, path)) {
CanonicalizationMethod o = null;
try {
o = CanonicalizationMethod.Deserialize(xr);
if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
}catch(Exception e) {
xr.AddException(e);
}
xr.ThrowExceptionsIfAny();
return o;
}
}

public static new CanonicalizationMethod Deserialize(string s) {
return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
}

public static new CanonicalizationMethod DeserializeFromFile(string path) {
using(FileStream fs = File.OpenRead(path)) {
return Deserialize(fs);
}
}

public static new async Task<CanonicalizationMethod> DeserializeFromFileAsync(string path) {
using(var rd = new MemoryStream()) {
using(FileStream sr = File.OpenRead(path)) {
await sr.CopyToAsync(rd);
rd.Position = 0;
return CanonicalizationMethod.Deserialize(rd);
}
}
}

public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
}

public CanonicalizationMethod CopyTo(CanonicalizationMethod dest, MappingContext ctx) {
this.CopyToAtomic(dest);
// The child objects are copied into a new list but are the same objects. An empty or null source
// clears the destination's existing list instead of replacing it.
if(this.any != null && this.any.Any())dest.any = this.any.Select(o => o).ToBindingList();else if(dest.any != null) dest.any.Clear();
ctx.AfterCopy(this, dest);
return dest;
}

public new object Clone() {
return this.CopyTo(new CanonicalizationMethod(), new MappingContext());
}

public CanonicalizationMethod CopyToAtomic(CanonicalizationMethod dest) {
dest.Algorithm = this.Algorithm;
return dest;
}

public new Node ToNode(Node _n = null, INodeMap ctx = null) {
if((ctx == null)) ctx = new MappingContextBase();
Node n;
if(ctx.TryGetNode(this, out n)) return n;
if((_n == null)) _n = new Node(){Name = "CanonicalizationMethod"};
return base.ToNode(_n, ctx);
}
}
}
//CanonicalizationMethod.cs
