/*
 * Maps an XML Signature CanonicalizationMethod element to an editable object that carries a
 * required Algorithm attribute, a list of arbitrary child elements and optional mixed text.
 * Deserialize builds an instance from an XmlReaderEx, Serialize writes it back, and Validate
 * reports schema violations into a ValidationContext. The property setters raise change
 * notifications only when the value actually differs. CopyTo, Clone and ToNode copy the instance
 * or turn it into a Node tree, and ToNode reuses nodes already registered in the mapping context.
 */
#pragma warning disable 1591
#pragma warning disable 1573
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Controls;

namespace XmlDSig.http___www_w3_org_2000_09_xmldsig_ {
#region Element CanonicalizationMethodType
[FieldAttribute(NodeUri = "http://www.w3.org/2000/09/xmldsig#:CanonicalizationMethodType", XsdFile = @"C:\git\belrolix\Data\xsd\xmldsig-core-schema.xsd")]
public partial class CanonicalizationMethodType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, IMixedContent, ICloneable {
private string _MixedContent;
public string __MixedContent {
	get{return _MixedContent;}
	set{_MixedContent = value;}
}protected BindingList<object> _any;
protected string _Algorithm;
#region Constructors

public CanonicalizationMethodType() {
  any = new BindingList<object>();
  InitDefaults();
}

/// <summary>
/// Unlike the parameterless constructor, this one leaves any null; Serialize, ValidateAny,
/// ToString, ToNode and CopyTo all check for null before using it.
/// </summary>
public CanonicalizationMethodType(bool initDefaults) {
	if(initDefaults) InitDefaults();
}
#endregion Constructors

#pragma warning disable 0067
public virtual void InitDefaults() {
}
public event PropertyChangedEventHandler PropertyChanged;
#pragma warning restore 0067

/// <summary>
/// An exception thrown by a subscriber is traced and swallowed, so NotifyListener still runs after
/// a failing handler.
/// </summary>
protected void NotifyPropertyChanged([CallerMemberName]string propertyName="")
{
   try
   {
     if(this.PropertyChanged != null)
        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
   }
   catch(Exception ex)
   {
      Trace.WriteLine(ex.ToString());
   }

   this.NotifyListener(new PropertyChangedEventArgs(propertyName));
}

/// <summary>
/// The attribute is written before any child elements or text, because an XmlWriter rejects
/// attributes once element content has started.
/// </summary>
public virtual void Serialize(XmlWriter xw)
{
XmlUtil.WriteAttribute(xw, Algorithm, "Algorithm", "");
if( any != null ) { foreach(INativeSerializable item in any) { if(item != null) { DeserializerMapper.Serialize(item, xw); } } }
if(!String.IsNullOrEmpty(__MixedContent))
  XmlUtil.WriteValue(xw, (object)__MixedContent);
}

public virtual void SerializeAsElement(XmlWriter xw)
{
xw.WriteStartElement("CanonicalizationMethodType", "http://www.w3.org/2000/09/xmldsig#");
Serialize(xw);
xw.WriteEndElement();
}

public static CanonicalizationMethodType Deserialize(XmlReaderEx xr)
{
var o = new CanonicalizationMethodType();
// The attribute is read first, and MoveToElement then returns the reader to the element so that
// IsEmptyElement and Depth refer to it.
if (xr.MoveToAttribute("Algorithm",""))
  xr.Try(()=>o.Algorithm = xr.ReadContentAsString());
xr.MoveToElement();
if (!xr.IsEmptyElement)
{
// The recorded depth lets the loop below skip any unrecognized content until the reader is back at
// this element's end tag.
var d = xr.Depth;
xr.ObjectParsingStart(o);
xr.Read();
xr.SkipNonElement();
{var __listOfany = new BindingList<object>();
// Child elements are collected for as long as the mapper accepts them; the first element it cannot
// handle ends the list.
while (DeserializerMapper.CanDeserialize(xr, "##any", "http://www.w3.org/2000/09/xmldsig#")) { 
__listOfany.Add(DeserializerMapper.Deserialize(xr));
}
o.any = __listOfany.ToBindingList(); }
if (xr.NodeType != XmlNodeType.EndElement) { while (xr.Read() && xr.Depth != d) ; }
}
else
  xr.ObjectParsingStart(o);
// This steps past the end tag or the empty element, leaving the reader on the next sibling.
xr.Read();
xr.ObjectParsingEnd(o);
return o;
}

public static CanonicalizationMethodType Deserialize(Stream sr, string path = null)
{
using (var xr = XmlReaderEx.Create(sr, null, path))
{
CanonicalizationMethodType res = null;
try
{
res = CanonicalizationMethodType.Deserialize(xr);
// Content left after the root element is recorded as an error rather than ignored. Errors are
// gathered and then thrown together by ThrowExceptionsIfAny.
if (!xr.EOF)
  xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
}
catch (Exception ex)
{
  xr.AddException(ex);
}
xr.ThrowExceptionsIfAny();
return res;
}
}

public static CanonicalizationMethodType Deserialize(string s) { return CanonicalizationMethodType.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null); }
public static CanonicalizationMethodType DeserializeFromFile(string path){ using (var sr = File.OpenRead(path)) { return CanonicalizationMethodType.Deserialize(sr, null); } }
/// <summary>
/// The whole file is copied into memory asynchronously, but the parsing itself runs synchronously.
/// </summary>
public static async Task<CanonicalizationMethodType> DeserializeFromFileAsync(string path) { using (var ms = new MemoryStream()) { using (var sr = File.OpenRead(path)) { await sr.CopyToAsync(ms); ms.Position = 0; return CanonicalizationMethodType.Deserialize(ms, null); } } }

public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
{
return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
}

public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous = true, bool calledFromDerived=false, int? index = 0)
{
if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
if( anonymous )
{
index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2000/09/xmldsig#}CanonicalizationMethod");
path = path + (path==null ? "" : "/") + "Q{http://www.w3.org/2000/09/xmldsig#}CanonicalizationMethod" + (index==null ? "" : ("[" + (index + 1) + "]"));
}

ValidateAny(ctx, path);
ValidateAlgorithm(ctx, path);
if(!calledFromDerived)
ctx.Validate(this, path, anonymous);
}

public void ValidateAny(ValidationContext ctx, string path=null)
{
var items = any; if ( items != null && items.Count() > 0 )
{
  // Counting per any element is pushed and popped around the children so that their position
  // indexes are scoped to this list.
  ctx.PushCountPerAnyElement();
  foreach(var item in any.OfType<IValidatable>())
    item.Validate(ctx, path, true, false, 0);
  ctx.PopCountPerAnyElement();
}
}

public void ValidateAlgorithm(ValidationContext ctx, string path=null)
{
// Only a null Algorithm is a violation; an empty string passes. The violation path ends with
// "[@Algorithm]".
if(Algorithm != null) {}
else
ctx.AddViolation(new SchemaViolation(path + "[@Algorithm]", "Required", null, null, null){XsdPath = @"C:\git\belrolix\Data\xsd\xmldsig-core-schema.xsd", XsdLineNr = 66});
}

[FieldAttribute(Label = "any", Optional = true, NodeUri = "http://www.w3.org/2000/09/xmldsig#:CanonicalizationMethodType:any")]
public BindingList<object> any
{
	get {
	return _any;
	}
	set {
	if(value != _any) {
		_any = value;
		NotifyPropertyChanged("any");
		}
	}
}

[FieldAttribute(Label = "Algorithm", Required = true, Optional = false, NodeUri = "http://www.w3.org/2000/09/xmldsig#:CanonicalizationMethodType:Algorithm")]
public string Algorithm
{
	get {
	return _Algorithm;
	}
	set {
	if(value != _Algorithm) {
		_Algorithm = value;
		NotifyPropertyChanged("Algorithm");
		}
	}
}

public CanonicalizationMethodType CopyTo(CanonicalizationMethodType dest, MappingContext ctx)
{
CopyToAtomic(dest);
// The copy gets a new list that holds the same item references, so the children themselves are not
// cloned. If the source list is empty or null, the destination's existing list is cleared.
if (any != null && any.Any()) dest.any = any.Select(o => o).ToBindingList(); else if (dest.any != null) dest.any.Clear();
ctx.AfterCopy(this, dest);
return dest;
}

public object Clone()
{
	return CopyTo(new CanonicalizationMethodType(), new MappingContext());
}

public CanonicalizationMethodType CopyToAtomic(CanonicalizationMethodType dest)
{
    dest.Algorithm = this.Algorithm;
	return dest;
}

[FieldAttribute(Required = true, Optional = false, NodeUri = "http://www.w3.org/2000/09/xmldsig#:CanonicalizationMethodType:__Parent")]
[System.ComponentModel.DataAnnotations.Schema.NotMapped]
[XmlIgnore]
public object __Parent
{
	get;
	set;
}

public override string ToString()
{
var toks = new string[] { 
any == null ? "" : any.Select(o => "" + o).Join(", "),
Algorithm ?? ""
 };
// Empty tokens are dropped. For example, with no any items and an Algorithm of "x", the result is
// "x" and has no leading separator.
return toks.Where(o => o != "").Join(", ");
}

public Node ToNode(Node _n = null, INodeMap ctx = null)
{
if(ctx == null) ctx = new MappingContextBase();
// A node that is already mapped is returned as it is, so shared or cyclic references produce a
// single node.
Node _x; if(ctx.TryGetNode(this, out _x)) return _x;
if (_n == null) _n = new Node{ Name = "CanonicalizationMethodType" };
// The Algorithm node is always added, and a null value is shown as an empty string.
_n.Add(new Node{ Name = "Algorithm", Label = "Algorithm", Value = (Algorithm ?? ""), ValueObj = Algorithm, MinOccurs = 1, MaxOccurs = 1 });
if (any != null) {
int __indexofany = 0;{
// Only items that implement ITree become child nodes; any other items are left out of the tree.
foreach (var item in any.OfType<ITree>())
    { _n.Add(item.ToNode(null, ctx)); __indexofany++; }
    }}
    _n.ValueObj = this;
return ctx.AddNode(this, _n);
}
#endregion Element CanonicalizationMethodType
}
}
