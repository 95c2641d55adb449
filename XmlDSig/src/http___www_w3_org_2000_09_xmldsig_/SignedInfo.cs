/*
 * Reads and writes the XML-DSig SignedInfo element, which holds an Id attribute followed by
 * CanonicalizationMethod, SignatureMethod and a sequence of Reference children. Each child is
 * parsed by its own type's Deserialize on the shared reader. The reader-based Deserialize drives
 * parsing, and the other overloads only supply it a reader or stream. CopyTo copies the children
 * deeply through the mapping context, unlike the shallow open-content copy in the method classes,
 * and ToNode maps to a Node named SignedInfo.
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

[FieldAttribute(NodeUri = "http://www.w3.org/2000/09/xmldsig#:SignedInfo")]
public class SignedInfo : SignedInfoType, INativeSerializable {

public override void Serialize(XmlWriter xw) {
base.Serialize(xw);
}

public override void SerializeAsElement(XmlWriter xw) {
xw.WriteStartElement("SignedInfo", "http://www.w3.org/2000/09/xmldsig#");
Serialize(xw);
xw.WriteEndElement();
}

public static new SignedInfo Deserialize(XmlReaderEx xr) {
if(!CanDeserialize(xr, "SignedInfo", "http://www.w3.org/2000/09/xmldsig#")) xr.AddException(new UnexpectedNodeException("'http://www.w3.org/2000/09/xmldsig#:SignedInfo'", xr));
var o = new SignedInfo();
if(xr.MoveToAttribute("Id", "")) xr.Try(()=>o.Id = xr.ReadContentAsString());
xr.MoveToElement();
if(xr.IsEmptyElement) {
xr.ObjectParsingStart(o);
}else {
var d0 = xr.Depth;
xr.ObjectParsingStart(o);
xr.Read();
// Children are matched strictly in schema order and each one is optional. A child out of order is
// not parsed; the skip loop below discards it together with everything after it.
if(XmlDSig.http___www_w3_org_2000_09_xmldsig_.CanonicalizationMethod.CanDeserialize(xr, "CanonicalizationMethod", "http://www.w3.org/2000/09/xmldsig#")) o.CanonicalizationMethod = XmlDSig.http___www_w3_org_2000_09_xmldsig_.CanonicalizationMethod.Deserialize(xr);
if(XmlDSig.http___www_w3_org_2000_09_xmldsig_.SignatureMethod.CanDeserialize(xr, "SignatureMethod", "http://www.w3.org/2000/09/xmldsig#")) o.SignatureMethod = XmlDSig.http___www_w3_org_2000_09_xmldsig_.SignatureMethod.Deserialize(xr);
var tmp0 = new BindingList<Reference>();
while(XmlDSig.http___www_w3_org_2000_09_xmldsig_.Reference.CanDeserialize(xr, "Reference", "http://www.w3.org/2000/09/xmldsig#")) {
tmp0.Add(XmlDSig.http___www_w3_org_2000_09_xmldsig_.Reference.Deserialize(xr));
}
// The list is assigned as is, so a SignedInfo element that has content but no Reference children
// ends up with an empty list rather than null.
o.Reference = tmp0;
if(xr.NodeType != XmlNodeType.EndElement) {
while(xr.Read())
if(xr.Depth == d0) break;
}
}
// Both branches reach this line, so it moves past the empty tag or the end tag and leaves the
// caller's reader on the following node.
xr.Read();
xr.ObjectParsingEnd(o);
return o;
}

public static new SignedInfo Deserialize(Stream sr, string path = null) {
using(var xr = XmlReaderEx.Create(sr, null, path)) {
SignedInfo o = null;
try {
o = SignedInfo.Deserialize(xr);
if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
}catch(Exception e) {
xr.AddException(e);
}
xr.ThrowExceptionsIfAny();
return o;
}
}

public static new SignedInfo Deserialize(string s) {
return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
}

public static new SignedInfo DeserializeFromFile(string path) {
using(FileStream fs = File.OpenRead(path)) {
return Deserialize(fs);
}
}

public static new async Task<SignedInfo> DeserializeFromFileAsync(string path) {
using(var rd = new MemoryStream()) {
using(FileStream sr = File.OpenRead(path)) {
await sr.CopyToAsync(rd);
rd.Position = 0;
return SignedInfo.Deserialize(rd);
}
}
}

public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
}

public SignedInfo CopyTo(SignedInfo dest, MappingContext ctx) {
this.CopyToAtomic(dest);
// ctx.GetInstance supplies the destination object for each source child, and CopyTo then fills it.
// A null source child sets the destination to null.
if(this.CanonicalizationMethod != null) dest.CanonicalizationMethod = this.CanonicalizationMethod.CopyTo(ctx.GetInstance<XmlDSig.http___www_w3_org_2000_09_xmldsig_.CanonicalizationMethod>(this.CanonicalizationMethod), ctx); else dest.CanonicalizationMethod = null;
if(this.SignatureMethod != null) dest.SignatureMethod = this.SignatureMethod.CopyTo(ctx.GetInstance<XmlDSig.http___www_w3_org_2000_09_xmldsig_.SignatureMethod>(this.SignatureMethod), ctx); else dest.SignatureMethod = null;
// Each Reference is copied deeply through its own CopyTo. An empty or null source list clears the
// destination's list instead of replacing it.
if(this.Reference != null && this.Reference.Any()) dest.Reference = this.Reference.Select(o => o.CopyTo(ctx.GetInstance<XmlDSig.http___www_w3_org_2000_09_xmldsig_.Reference>(o), ctx)).ToBindingList();else if(dest.Reference != null) dest.Reference.Clear();
ctx.AfterCopy(this, dest);
return dest;
}

public new object Clone() {
return this.CopyTo(new SignedInfo(), new MappingContext());
}

public SignedInfo CopyToAtomic(SignedInfo dest) {
dest.Id = this.Id;
return dest;
}

public new Node ToNode(Node _n = null, INodeMap ctx = null) {
if((ctx == null)) ctx = new MappingContextBase();
Node n;
if(ctx.TryGetNode(this, out n)) return n;
if((_n == null)) _n = new Node(){Name = "SignedInfo"};
return base.ToNode(_n, ctx);
}
}
}
//SignedInfo.cs
