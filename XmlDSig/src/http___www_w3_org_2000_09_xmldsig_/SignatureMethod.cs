/*
 * Reads and writes the XML-DSig SignatureMethod element in the same way as CanonicalizationMethod.
 * It holds an Algorithm attribute, an optional HMACOutputLength child parsed as a BigInteger, and
 * then child elements accepted under the ##other rule, kept as untyped objects. Parsing lives in
 * the reader-based Deserialize, which the stream, string and file overloads feed. CopyTo and Clone
 * copy all three parts.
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
using System.Numerics;

[FieldAttribute(NodeUri = "http://www.w3.org/2000/09/xmldsig#:SignatureMethod")]
public class SignatureMethod : SignatureMethodType, INativeSerializable {

public override void Serialize(XmlWriter xw) {
base.Serialize(xw);
}

public override void SerializeAsElement(XmlWriter xw) {
xw.WriteStartElement("SignatureMethod", "http://www.w3.org/2000/09/xmldsig#");
Serialize(xw);
xw.WriteEndElement();
}

public static new SignatureMethod Deserialize(XmlReaderEx xr) {
if(!CanDeserialize(xr, "SignatureMethod", "http://www.w3.org/2000/09/xmldsig#")) xr.AddException(new UnexpectedNodeException("'http://www.w3.org/2000/09/xmldsig#:SignatureMethod'", xr));
var o = new SignatureMethod();
if(xr.MoveToAttribute("Algorithm", "")) xr.Try(()=>o.Algorithm = xr.ReadContentAsString());
xr.MoveToElement();
if(xr.IsEmptyElement) {
xr.ObjectParsingStart(o);
}else {
var d0 = xr.Depth;
xr.ObjectParsingStart(o);
xr.Read();
xr.SkipNonElement();
// HMACOutputLength is checked only once, at the first element child, so it is read only when it
// comes before the open-content children.
if(xr.IsElement("HMACOutputLength", "http://www.w3.org/2000/09/xmldsig#")) xr.Try(()=>o.HMACOutputLength = TypeParser.ParseBigInteger(xr.ReadElementContentAsString()));
xr.SkipNonElement();
var tmp0 = new BindingList<object>();
// Only children the mapper accepts under the ##other rule are collected. The first child it
// rejects ends the loop and is discarded by the depth loop below.
while(DeserializerMapper.CanDeserialize(xr, "##other", "http://www.w3.org/2000/09/xmldsig#")) {
tmp0.Add(DeserializerMapper.Deserialize(xr));
}
o.any = tmp0.ToBindingList();
if(xr.NodeType != XmlNodeType.EndElement) {
while(xr.Read())
if(xr.Depth == d0) break;
}
}
xr.Read();
xr.ObjectParsingEnd(o);
return o;
}

/// <summary>
/// The reader is created here and disposed on return. An exception thrown while parsing is added to
/// the reader's list, and so is any input left after the element. ThrowExceptionsIfAny runs before
/// the result is returned.
/// </summary>
public static new SignatureMethod Deserialize(Stream sr, string path = null) {
using(var xr = XmlReaderEx.Create(sr, null, path)) {
SignatureMethod o = null;
try {
o = SignatureMethod.Deserialize(xr);
if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
}catch(Exception e) {
xr.AddException(e);
}
xr.ThrowExceptionsIfAny();
return o;
}
}

public static new SignatureMethod Deserialize(string s) {
return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
}

public static new SignatureMethod DeserializeFromFile(string path) {
using(FileStream fs = File.OpenRead(path)) {
return Deserialize(fs);
}
}

/// <summary>
/// The file is copied asynchronously into memory and then parsed synchronously from the start of
/// that buffer.
/// </summary>
public static new async Task<SignatureMethod> DeserializeFromFileAsync(string path) {
using(var rd = new MemoryStream()) {
using(FileStream sr = File.OpenRead(path)) {
await sr.CopyToAsync(rd);
rd.Position = 0;
return SignatureMethod.Deserialize(rd);
}
}
}

public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
}

public SignatureMethod CopyTo(SignatureMethod dest, MappingContext ctx) {
this.CopyToAtomic(dest);
if(this.any != null && this.any.Any())dest.any = this.any.Select(o => o).ToBindingList();else if(dest.any != null) dest.any.Clear();
ctx.AfterCopy(this, dest);
return dest;
}

public new object Clone() {
return this.CopyTo(new SignatureMethod(), new MappingContext());
}

public SignatureMethod CopyToAtomic(SignatureMethod dest) {
// HMACOutputLength is a BigInteger, a struct, so assigning it copies the value.
dest.HMACOutputLength = this.HMACOutputLength;
dest.Algorithm = this.Algorithm;
return dest;
}

public new Node ToNode(Node _n = null, INodeMap ctx = null) {
if((ctx == null)) ctx = new MappingContextBase();
Node n;
if(ctx.TryGetNode(this, out n)) return n;
if((_n == null)) _n = new Node(){Name = "SignatureMethod"};
return base.ToNode(_n, ctx);
}
}
}
//SignatureMethod.cs
