/*
 * Models one XML type whose only data is a required integer attribute, kod, and carries that value
 * through several paths. Deserialize reads it from an extended reader and logs stray attributes or
 * child content. Serialize writes it back as an attribute. Validate checks that it is present and
 * has at most two digits. GetActions compares two versions and emits update actions, and
 * ProcessDocumentAction applies such an action by its path. CopyTo, ToNode and the kod setter
 * handle copying, tree building and change notification.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Numerics;
using System.Text.RegularExpressions;
using System.Xml;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
namespace Dasta4 {
namespace urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod {
[DataContract (Name = "polozkaCiselnikaType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod")]
[obvaRel.Util.Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:polozkaCiselnikaType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd")]
public class polozkaCiselnikaType : obvaRel.Util.INativeSerializable, IValidatable, IVersioned<polozkaCiselnikaType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
{
public event PropertyChangedEventHandler PropertyChanged;
public polozkaCiselnikaType()
{
InitDefaults();
}

/// <summary>
/// Passing false leaves InitDefaults uncalled, which GetActions uses to get a blank baseline
/// instance.
/// </summary>
public polozkaCiselnikaType(bool initDefaults)
{
if (initDefaults) InitDefaults();
}

///<summary>Init default values, like new List<T> and such</summary>
public virtual void InitDefaults()
{
}

protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
{
// A handler that throws is traced and swallowed, so NotifyListener below still runs.
try
{
if (this.PropertyChanged != null)
    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
}
catch(Exception ex)
{
System.Diagnostics.Trace.WriteLine(ex.ToString());
}
this.NotifyListener(new PropertyChangedEventArgs(propertyName));
}

/// <summary>Serializes this instance to XML representation.</summary>
/// <param name="xw">The XmlWriter to which to serialize this instance.</param>
public virtual void Serialize(System.Xml.XmlWriter xw)
{
obvaRel.Util.XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(kod), "kod", "");
}

/// <summary>Serializes this instance to XML representation including element start and end tag.</summary>
/// <param name="xw">The XmlWriter to which to serialize this instance.</param>
public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
{
xw.WriteStartElement("polozkaCiselnikaType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod");
Serialize(xw);
xw.WriteEndElement();
}

/// <summary>Deserializes instance from XML representation. The current element on the reader is this element.</summary>
public static polozkaCiselnikaType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
{
if (xr.MoveToFirstAttribute()) {
// Keys are namespace plus ":" plus local name, so only kod in the empty namespace is allowed.
// Namespace declarations and schema-instance attributes are skipped by the check.
var allowedAttributes=new HashSet<string>(){":kod"};
do {
if (xr.NamespaceURI!="http://www.w3.org/2000/xmlns/" && xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance" && !allowedAttributes.Contains(xr.NamespaceURI+":"+xr.LocalName))
xr.AddException(new UnexpectedAttributeException(xr){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd", XsdLineNr=543});
} while (xr.MoveToNextAttribute());
}
var o=new polozkaCiselnikaType();
if (xr.MoveToAttribute("kod", "")) xr.Try(() => o.kod=TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd", 544);
xr.MoveToElement();
int d;
if (!xr.IsEmptyElement) {
d = xr.Depth;
// ObjectParsingStart is called on both branches before the final Read, paired with
// ObjectParsingEnd after it.
xr.ObjectParsingStart(o);
xr.Read();
// This type allows no content, so anything other than the matching end tag is recorded. The loop
// then skips nodes until depth returns to d, which is the end tag of this element.
if (xr.NodeType!=XmlNodeType.EndElement) {
xr.AddException(new UnexpectedNodeException(xr){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd", XsdLineNr=543});
while (xr.Read() && xr.Depth!=d) {}
}
}
else xr.ObjectParsingStart(o);
// Moves past the end tag, or past the empty element itself, so the caller resumes at the next
// sibling.
xr.Read();
xr.ObjectParsingEnd(o);
return o;
}

public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
{
return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType==XmlNodeType.Element;
}

///<summary>Validates this instance and its children (if any) against the XSD constraints. Adds constraint violations to ctx.</summary>
public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
{
// A derived type's Validate passes calledFromDerived as true, so these hooks run once, around the
// whole derived check.
if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
ValidateKod(ctx, path);
if (!calledFromDerived) ctx.Validate(this, path, anonymous);
}

public void ValidateKod(ValidationContext ctx, string path = null)
{
if (kod.HasValue) {
// Digits are counted after removing non-digit characters, so a sign is ignored. For example, -123
// gives "123", which has 3 digits, more than 2, and is flagged. 42 passes. A null value gets a
// Required violation instead.
if (Regex.Replace(kod.ToString(), @"\D", string.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path+"[@kod]", "TotalDigits", "2", Regex.Replace(kod.ToString(), @"\D", string.Empty).Length, kod){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd", XsdLineNr=544});
}
else ctx.AddViolation(new SchemaViolation(path+"[@kod]", "Required", null, null, null){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd", XsdLineNr=544});
}

///<summary>XSD Metadata</summary>
[NotMapped][XmlIgnore]
public BlockType Block {get;set;}
private AccessControl _AccessControl;
[NotMapped][XmlIgnore]
public AccessControl AccessControl {get { return _AccessControl ?? (_AccessControl=new AccessControl()); }}
private AccessControl _AccessControlPrev;
[NotMapped][XmlIgnore]
public AccessControl AccessControlPrev {get { return _AccessControlPrev ?? (_AccessControlPrev=new AccessControl()); }}

/// <summary>Polymorphic dynamic invoke method, processes action on this object.</summary>
public void ProcessDocumentAction(DocumentActionType action)
{
var path=action.Path ?? "";
// Matches the path by length and then character by character. Only "kod" is handled, and any other
// path is ignored.
switch (path.Length)
  {
case 3:
if (path[0]=='k' && path[1]=='o' && path[2]=='d') {
kod= action.Value._choice_0.IntegerValue.Value; return;
}
break;
  }
}

public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
{
return GetActions(ctx, (polozkaCiselnikaType)newVersion);
}

public List<DocumentAction> GetActions(ActionsContext ctx, polozkaCiselnikaType newVersion)
{
var actions=new List<DocumentAction>();
var old=this;
// A null newVersion means this instance is new. The method adds a create action and then diffs an
// empty instance against this one. With kod = 5, that gives a create action followed by an update
// from null to 5.
if (newVersion==null) {
old=new polozkaCiselnikaType(false);
newVersion=this;
UtilIVersioned.AddCreateAction(actions, this);
actions.AddRange(old.GetActions(ctx, newVersion));
return actions;
}
if (old.kod!=newVersion.kod) UtilIVersioned.AddUpdate(actions, "kod", old.kod, newVersion.kod);
return actions;
}

protected BigInteger? _kod;
[DataMember(Name = "kod")]
[obvaRel.Util.Field(Label = "kod", Description = "Kód číselníkové položky", TotalDigits = 2, Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:polozkaCiselnikaType:kod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd")]
public BigInteger? kod
{
get { return _kod; }
set
{
// Setting an equal value raises no notification.
if (value!=_kod) {
_kod=value;
NotifyPropertyChanged("kod");
}
}
}

[obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:polozkaCiselnikaType:__Parent")]
[NotMapped]
[XmlElement(ElementName = "__Parent")]
[DataMember(Name = "__Parent")]
[XmlIgnore]
public object __Parent {get;set;}

public polozkaCiselnikaType CopyTo(polozkaCiselnikaType dest, MappingContext ctx)
{
// If ctx already holds dest, it is returned uncopied, so a destination reached twice is filled
// only once.
if (!ctx.DestInstances.Add(dest)) return dest;
CopyToAtomic(dest);
ctx.AfterCopy(this, dest);
return dest;
}

public object Clone()
{
return CopyTo(new polozkaCiselnikaType(), new MappingContext());
}

public polozkaCiselnikaType CopyToAtomic(polozkaCiselnikaType dest)
{
dest.kod=kod;
return dest;
}

public override string ToString()
{
// string.Concat turns a null kod into "", and the filter drops it, so a null kod yields an empty
// string.
var parts=new string[]{string.Concat(kod)};
return obvaRel.Util.LinqUtil.Join(parts.Where(o => o!=""), ", ");
}

public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
{
if (ctx==null) ctx=new obvaRel.Util.MappingContextBase();
if (_n==null) _n=new Node(){Name="polozkaCiselnikaType"};
Node existing;
// An object already mapped in ctx is not rebuilt. Its existing node's children are added to _n,
// which keeps shared references from being expanded twice.
if (ctx.TryGetNode(this, out existing)) {
_n.AddChildrenFromTypeNode(existing);
return _n;
}
// The node is registered before its children are added, so a lookup during the build finds it.
ctx.AddNode(this, _n);
_n.Add(new Node(){Name="kod", Label="kod", Description="Kód číselníkové položky", Value=string.Concat(kod), ValueObj=kod, MinOccurs=1, MaxOccurs=1});
_n.ValueObj=this;
return _n;
}
}
}
}
