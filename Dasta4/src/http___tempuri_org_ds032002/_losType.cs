/*
 * Holds twelve optional string attributes, each limited to a small fixed set of single-letter
 * codes, and moves them between XML, validation, copies and a Node tree. Deserialize(XmlReaderEx)
 * checks attribute names against a known set, reads each one present into a new instance and
 * expects no child content; the stream, string and file overloads wrap it and gather errors on the
 * reader instead of stopping at the first one. Validate builds an indexed path and runs one
 * enumeration check per attribute, adding violations to the context. Property setters notify only
 * when the value really changes, and notifications reach both the PropertyChanged event and
 * TreeExtensions listeners. Copying assigns the strings one by one, and CopyTo(_losType) uses the
 * mapping context so each destination is filled once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.Serialization.Json;
using System.IO;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
namespace Dasta4.http___tempuri_org_ds032002{
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.Serialization.Json;
using System.IO;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
/// <summary>
/// Ties the class to its schema node URI so tooling that reads Field attributes can map it back to
/// the schema type.
/// </summary>
[Field(NodeUri="http://tempuri.org/ds032002:_losType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
public class _losType:INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable{
/// <summary>
/// InitDefaults is empty here but virtual, so a derived type's override runs from this constructor.
/// </summary>
public _losType(){
InitDefaults();
}
/// <summary>
/// Passing false skips InitDefaults and leaves every attribute null.
/// </summary>
public _losType(System.Boolean initDefaults){
if(initDefaults) InitDefaults();
}
public virtual void InitDefaults(){
}
#region PropertyChanged
public event PropertyChangedEventHandler PropertyChanged;
/// <summary>
/// CallerMemberName fills in the calling property's name, so setters call this with no argument.
/// </summary>
protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName="") {
// An exception thrown by a subscriber is caught and written to the trace. The setter still
// completes and the tree listener below is still told.
try{
if (PropertyChanged != null)
PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
}catch(Exception exc){
System.Diagnostics.Trace.WriteLine(exc.ToString());
}
// Runs whether or not the event has subscribers and even after a subscriber threw.
TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
}
#endregion PropertyChanged
#region Serializing/Deserializing
/// <summary>
/// Writes attributes only, with no namespace. The caller must already have opened the element, as
/// SerializeAsElement does.
/// </summary>
public virtual void Serialize(XmlWriter xw){
XmlUtil.WriteAttribute(xw, this.prijeti, "prijeti", "");
XmlUtil.WriteAttribute(xw, this.kolize, "kolize", "");
XmlUtil.WriteAttribute(xw, this.urg_vysled, "urg_vysled", "");
XmlUtil.WriteAttribute(xw, this.rut_vysled, "rut_vysled", "");
XmlUtil.WriteAttribute(xw, this.ext_vysled, "ext_vysled", "");
XmlUtil.WriteAttribute(xw, this.dodsest, "dodsest", "");
XmlUtil.WriteAttribute(xw, this.dodform, "dodform", "");
XmlUtil.WriteAttribute(xw, this.dodnadpis, "dodnadpis", "");
XmlUtil.WriteAttribute(xw, this.dodskal, "dodskal", "");
XmlUtil.WriteAttribute(xw, this.typskal, "typskal", "");
XmlUtil.WriteAttribute(xw, this.dodkoment, "dodkoment", "");
XmlUtil.WriteAttribute(xw, this.dodgraf, "dodgraf", "");
}
public virtual void SerializeAsElement(XmlWriter xw){
// The element name and namespace are fixed, so the output reads back through CanDeserialize with
// these same two strings.
xw.WriteStartElement("_losType", "http://tempuri.org/ds032002");
this.Serialize(xw);
xw.WriteEndElement();
}
public static _losType Deserialize(XmlReaderEx xr){
// Each attribute is keyed as namespace + ":" + local name, so an unqualified attribute prijeti
// becomes ":prijeti". Namespace declarations and xsi attributes are skipped. An unknown one such
// as foo="x" gives ":foo", which is not in the set, so an UnexpectedAttributeException is recorded
// on the reader and scanning goes on.
if(xr.MoveToFirstAttribute()){var xsdAttrs=new HashSet<String>(){":prijeti", ":kolize", ":urg_vysled", ":rut_vysled", ":ext_vysled", ":dodsest", ":dodform", ":dodnadpis", ":dodskal", ":typskal", ":dodkoment", ":dodgraf"};do{if(xr.NamespaceURI!="http://www.w3.org/2000/xmlns/" && xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance" && !xsdAttrs.Contains(xr.NamespaceURI+(":")+xr.LocalName)){xr.AddException(new UnexpectedAttributeException(xr){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=1604});}}while(xr.MoveToNextAttribute());}
var o=new _losType();
// Each read goes through xr.Try with a schema line number, so a problem is reported against that
// attribute's definition. Only attributes present in the XML are assigned; the others stay null.
if(xr.MoveToAttribute("prijeti", "")) xr.Try(()=>o.prijeti = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1606);
if(xr.MoveToAttribute("kolize", "")) xr.Try(()=>o.kolize = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1615);
if(xr.MoveToAttribute("urg_vysled", "")) xr.Try(()=>o.urg_vysled = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1626);
if(xr.MoveToAttribute("rut_vysled", "")) xr.Try(()=>o.rut_vysled = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1635);
if(xr.MoveToAttribute("ext_vysled", "")) xr.Try(()=>o.ext_vysled = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1644);
if(xr.MoveToAttribute("dodsest", "")) xr.Try(()=>o.dodsest = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1654);
if(xr.MoveToAttribute("dodform", "")) xr.Try(()=>o.dodform = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1664);
if(xr.MoveToAttribute("dodnadpis", "")) xr.Try(()=>o.dodnadpis = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1674);
if(xr.MoveToAttribute("dodskal", "")) xr.Try(()=>o.dodskal = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1686);
if(xr.MoveToAttribute("typskal", "")) xr.Try(()=>o.typskal = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1696);
if(xr.MoveToAttribute("dodkoment", "")) xr.Try(()=>o.dodkoment = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1705);
if(xr.MoveToAttribute("dodgraf", "")) xr.Try(()=>o.dodgraf = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1713);
// Returns from the last attribute to the element itself, so IsEmptyElement and Depth below
// describe the element and not an attribute.
xr.MoveToElement();
if(!xr.IsEmptyElement){
// d0 is the element's own depth. The type allows no content, so the first Read must land on the
// end tag. For <_losType><x/></_losType> it lands on x at depth d0+1 instead: an
// UnexpectedNodeException is recorded and the loop reads on until it is back at depth d0, the end
// tag.
var d0=xr.Depth;
xr.ObjectParsingStart(o);
xr.Read();
if(xr.NodeType!=XmlNodeType.EndElement){xr.AddException(new UnexpectedNodeException(xr){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=1604});while(xr.Read() && xr.Depth!=d0);}
}
else xr.ObjectParsingStart(o);
// Moves past the end tag, or past the empty element, so the caller's reader is left on whatever
// follows.
xr.Read();
xr.ObjectParsingEnd(o);
return o;
}
/// <summary>
/// path goes to XmlReaderEx.Create together with the stream. Problems are added to the reader and
/// raised together by ThrowExceptionsIfAny.
/// </summary>
public static _losType Deserialize(Stream sr, string path=null){
using(var xr=XmlReaderEx.Create(sr, null, path)){
_losType ret=null;
try{
ret=Deserialize(xr);
// Trailing content after the element counts as an error, recorded as NotFullyParsedException.
if(!xr.EOF)
xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
}
catch(Exception ex){
xr.AddException(ex);
}
xr.ThrowExceptionsIfAny();
return ret;
}
}
public static _losType Deserialize(String s){
// The string is encoded as UTF-8 bytes into a memory stream and parsed like any other stream.
return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
}
public static _losType DeserializeFromFile(String path)
{
using(FileStream fs = File.OpenRead(path))
{
return Deserialize(fs);
}
}
/// <summary>
/// Only the file read is asynchronous. The whole file is buffered in memory and then parsed
/// synchronously.
/// </summary>
public static async System.Threading.Tasks.Task<_losType> DeserializeFromFileAsync(String path)
{
using(MemoryStream ms = new MemoryStream())
{
using(FileStream fs = File.OpenRead(path))
{
await fs.CopyToAsync(ms);
// After CopyToAsync the memory stream sits at its end, so without this rewind the parser would see
// no data.
ms.Position=0;
return Deserialize(ms);
}
}
}
public static System.Boolean CanDeserialize(XmlReaderEx xr, System.String localName, System.String ns){
// Only checks the current node and does not move the reader. It is true only on an element start
// whose local name and namespace both match exactly.
return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType == XmlNodeType.Element;
}
#endregion Serializing/Deserializing
#region Validating
/// <summary>
/// calledFromDerived suppresses the OnBeforeValidate and final ctx.Validate calls, so a derived
/// type that calls this base method does not trigger them twice.
/// </summary>
public virtual void Validate(ValidationContext ctx, String path=null, Boolean anonymous=true, Boolean calledFromDerived=false, System.Nullable<System.Int32> index=0){
if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
if(anonymous){
index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}los");
path = ( path == null ? "" : path+("/") ) + "Q{http://tempuri.org/ds032002}los" + ( index==null ? "" : "["+(index+1)+"]" );
}
ValidatePrijeti(ctx,path);
ValidateKolize(ctx,path);
ValidateUrg_vysled(ctx,path);
ValidateRut_vysled(ctx,path);
ValidateExt_vysled(ctx,path);
ValidateDodsest(ctx,path);
ValidateDodform(ctx,path);
ValidateDodnadpis(ctx,path);
ValidateDodskal(ctx,path);
ValidateTypskal(ctx,path);
ValidateDodkoment(ctx,path);
ValidateDodgraf(ctx,path);
if(!calledFromDerived) ctx.Validate(this, path, anonymous);
}
public void ValidatePrijeti(ValidationContext ctx, System.String path = null)
{
if(prijeti != null)
{
string[] templist =
{
"N","B","P",
};
if(!templist.Contains(prijeti??"")) ctx.AddViolation(new SchemaViolation(path+("[@prijeti]"), "Enumeration", "new []{\"N\", \"B\", \"P\"}", prijeti , prijeti){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=1606});
}
}
public void ValidateKolize(ValidationContext ctx, System.String path = null)
{
if(kolize != null)
{
string[] templist =
{
"N","S","V","B","E",
};
if(!templist.Contains(kolize??"")) ctx.AddViolation(new SchemaViolation(path+("[@kolize]"), "Enumeration", "new []{\"N\", \"S\", \"V\", \"B\", \"E\"}", kolize , kolize){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=1615});
}
}
/// <summary>
/// An empty string is not null, so it is checked and fails here like any other unlisted value.
/// </summary>
public void ValidateUrg_vysled(ValidationContext ctx, System.String path = null)
{
if(urg_vysled != null)
{
string[] templist =
{
"T","E","B",
};
if(!templist.Contains(urg_vysled??"")) ctx.AddViolation(new SchemaViolation(path+("[@urg_vysled]"), "Enumeration", "new []{\"T\", \"E\", \"B\"}", urg_vysled , urg_vysled){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=1626});
}
}
public void ValidateRut_vysled(ValidationContext ctx, System.String path = null)
{
if(rut_vysled != null)
{
string[] templist =
{
"T","E","B",
};
if(!templist.Contains(rut_vysled??"")) ctx.AddViolation(new SchemaViolation(path+("[@rut_vysled]"), "Enumeration", "new []{\"T\", \"E\", \"B\"}", rut_vysled , rut_vysled){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=1635});
}
}
public void ValidateExt_vysled(ValidationContext ctx, System.String path = null)
{
if(ext_vysled != null)
{
string[] templist =
{
"T","A","B","N",
};
if(!templist.Contains(ext_vysled??"")) ctx.AddViolation(new SchemaViolation(path+("[@ext_vysled]"), "Enumeration", "new []{\"T\", \"A\", \"B\", \"N\"}", ext_vysled , ext_vysled){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=1644});
}
}
public void ValidateDodsest(ValidationContext ctx, System.String path = null)
{
if(dodsest != null)
{
string[] templist =
{
"S","F","B","N",
};
if(!templist.Contains(dodsest??"")) ctx.AddViolation(new SchemaViolation(path+("[@dodsest]"), "Enumeration", "new []{\"S\", \"F\", \"B\", \"N\"}", dodsest , dodsest){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=1654});
}
}
public void ValidateDodform(ValidationContext ctx, System.String path = null)
{
if(dodform != null)
{
string[] templist =
{
"V","K","B","N",
};
if(!templist.Contains(dodform??"")) ctx.AddViolation(new SchemaViolation(path+("[@dodform]"), "Enumeration", "new []{\"V\", \"K\", \"B\", \"N\"}", dodform , dodform){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=1664});
}
}
public void ValidateDodnadpis(ValidationContext ctx, System.String path = null)
{
if(dodnadpis != null)
{
string[] templist =
{
"T","J","Z","V","N","B",
};
if(!templist.Contains(dodnadpis??"")) ctx.AddViolation(new SchemaViolation(path+("[@dodnadpis]"), "Enumeration", "new []{\"T\", \"J\", \"Z\", \"V\", \"N\", \"B\"}", dodnadpis , dodnadpis){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=1674});
}
}
public void ValidateDodskal(ValidationContext ctx, System.String path = null)
{
if(dodskal != null)
{
string[] templist =
{
"L","J","N","B",
};
if(!templist.Contains(dodskal??"")) ctx.AddViolation(new SchemaViolation(path+("[@dodskal]"), "Enumeration", "new []{\"L\", \"J\", \"N\", \"B\"}", dodskal , dodskal){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=1686});
}
}
public void ValidateTypskal(ValidationContext ctx, System.String path = null)
{
if(typskal != null)
{
string[] templist =
{
"B","R","S",
};
if(!templist.Contains(typskal??"")) ctx.AddViolation(new SchemaViolation(path+("[@typskal]"), "Enumeration", "new []{\"B\", \"R\", \"S\"}", typskal , typskal){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=1696});
}
}
public void ValidateDodkoment(ValidationContext ctx, System.String path = null)
{
if(dodkoment != null)
{
string[] templist =
{
"D","N",
};
if(!templist.Contains(dodkoment??"")) ctx.AddViolation(new SchemaViolation(path+("[@dodkoment]"), "Enumeration", "new []{\"D\", \"N\"}", dodkoment , dodkoment){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=1705});
}
}
/// <summary>
/// This is the last of the twelve checks, and Validate calls them in declaration order, so
/// violations come out in that order.
/// </summary>
public void ValidateDodgraf(ValidationContext ctx, System.String path = null)
{
if(dodgraf != null)
{
string[] templist =
{
"N","Z","B",
};
if(!templist.Contains(dodgraf??"")) ctx.AddViolation(new SchemaViolation(path+("[@dodgraf]"), "Enumeration", "new []{\"N\", \"Z\", \"B\"}", dodgraf , dodgraf){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=1713});
}
}
#endregion Validating
#region http://tempuri.org/ds032002:_losType:prijeti
/// <summary>
/// The backing field is protected. Writing it directly from a derived type skips the change
/// notification.
/// </summary>
protected System.String _prijeti;
/// <summary>
/// The Enumeration list here and the array in ValidatePrijeti are separate copies, so both must be
/// edited together to change the allowed codes.
/// </summary>
[Field(Label="prijeti", Optional = true, NodeUri="http://tempuri.org/ds032002:_losType:prijeti", XsdFile="C:\\hg\\dasta4\\ds032002.xsd", Enumeration = new []{"N",
"B",
"P",
})]
public System.String prijeti {
get{ return this._prijeti; }
set {
// String == compares contents, so assigning an equal string raises no notification.
if( value == this._prijeti) return;
this._prijeti = value;NotifyPropertyChanged();}}
#endregion
#region http://tempuri.org/ds032002:_losType:kolize
protected System.String _kolize;
[Field(Label="kolize", Optional = true, NodeUri="http://tempuri.org/ds032002:_losType:kolize", XsdFile="C:\\hg\\dasta4\\ds032002.xsd", Enumeration = new []{"N",
"S",
"V",
"B",
"E",
})]
public System.String kolize {
get{ return this._kolize; }
set {
if( value == this._kolize) return;
this._kolize = value;NotifyPropertyChanged();}}
#endregion
#region http://tempuri.org/ds032002:_losType:urg_vysled
protected System.String _urg_vysled;
[Field(Label="urg_vysled", Optional = true, NodeUri="http://tempuri.org/ds032002:_losType:urg_vysled", XsdFile="C:\\hg\\dasta4\\ds032002.xsd", Enumeration = new []{"T",
"E",
"B",
})]
public System.String urg_vysled {
get{ return this._urg_vysled; }
set {
if( value == this._urg_vysled) return;
this._urg_vysled = value;NotifyPropertyChanged();}}
#endregion
#region http://tempuri.org/ds032002:_losType:rut_vysled
protected System.String _rut_vysled;
[Field(Label="rut_vysled", Optional = true, NodeUri="http://tempuri.org/ds032002:_losType:rut_vysled", XsdFile="C:\\hg\\dasta4\\ds032002.xsd", Enumeration = new []{"T",
"E",
"B",
})]
public System.String rut_vysled {
get{ return this._rut_vysled; }
set {
if( value == this._rut_vysled) return;
this._rut_vysled = value;NotifyPropertyChanged();}}
#endregion
#region http://tempuri.org/ds032002:_losType:ext_vysled
protected System.String _ext_vysled;
[Field(Label="ext_vysled", Optional = true, NodeUri="http://tempuri.org/ds032002:_losType:ext_vysled", XsdFile="C:\\hg\\dasta4\\ds032002.xsd", Enumeration = new []{"T",
"A",
"B",
"N",
})]
public System.String ext_vysled {
get{ return this._ext_vysled; }
set {
if( value == this._ext_vysled) return;
this._ext_vysled = value;NotifyPropertyChanged();}}
#endregion
#region http://tempuri.org/ds032002:_losType:dodsest
protected System.String _dodsest;
[Field(Label="dodsest", Optional = true, NodeUri="http://tempuri.org/ds032002:_losType:dodsest", XsdFile="C:\\hg\\dasta4\\ds032002.xsd", Enumeration = new []{"S",
"F",
"B",
"N",
})]
public System.String dodsest {
get{ return this._dodsest; }
set {
if( value == this._dodsest) return;
this._dodsest = value;NotifyPropertyChanged();}}
#endregion
#region http://tempuri.org/ds032002:_losType:dodform
protected System.String _dodform;
[Field(Label="dodform", Optional = true, NodeUri="http://tempuri.org/ds032002:_losType:dodform", XsdFile="C:\\hg\\dasta4\\ds032002.xsd", Enumeration = new []{"V",
"K",
"B",
"N",
})]
public System.String dodform {
get{ return this._dodform; }
set {
if( value == this._dodform) return;
this._dodform = value;NotifyPropertyChanged();}}
#endregion
#region http://tempuri.org/ds032002:_losType:dodnadpis
protected System.String _dodnadpis;
[Field(Label="dodnadpis", Optional = true, NodeUri="http://tempuri.org/ds032002:_losType:dodnadpis", XsdFile="C:\\hg\\dasta4\\ds032002.xsd", Enumeration = new []{"T",
"J",
"Z",
"V",
"N",
"B",
})]
public System.String dodnadpis {
get{ return this._dodnadpis; }
set {
if( value == this._dodnadpis) return;
this._dodnadpis = value;NotifyPropertyChanged();}}
#endregion
#region http://tempuri.org/ds032002:_losType:dodskal
protected System.String _dodskal;
[Field(Label="dodskal", Optional = true, NodeUri="http://tempuri.org/ds032002:_losType:dodskal", XsdFile="C:\\hg\\dasta4\\ds032002.xsd", Enumeration = new []{"L",
"J",
"N",
"B",
})]
public System.String dodskal {
get{ return this._dodskal; }
set {
if( value == this._dodskal) return;
this._dodskal = value;NotifyPropertyChanged();}}
#endregion
#region http://tempuri.org/ds032002:_losType:typskal
protected System.String _typskal;
[Field(Label="typskal", Optional = true, NodeUri="http://tempuri.org/ds032002:_losType:typskal", XsdFile="C:\\hg\\dasta4\\ds032002.xsd", Enumeration = new []{"B",
"R",
"S",
})]
public System.String typskal {
get{ return this._typskal; }
set {
if( value == this._typskal) return;
this._typskal = value;NotifyPropertyChanged();}}
#endregion
#region http://tempuri.org/ds032002:_losType:dodkoment
protected System.String _dodkoment;
[Field(Label="dodkoment", Optional = true, NodeUri="http://tempuri.org/ds032002:_losType:dodkoment", XsdFile="C:\\hg\\dasta4\\ds032002.xsd", Enumeration = new []{"D",
"N",
})]
public System.String dodkoment {
get{ return this._dodkoment; }
set {
if( value == this._dodkoment) return;
this._dodkoment = value;NotifyPropertyChanged();}}
#endregion
#region http://tempuri.org/ds032002:_losType:dodgraf
protected System.String _dodgraf;
[Field(Label="dodgraf", Optional = true, NodeUri="http://tempuri.org/ds032002:_losType:dodgraf", XsdFile="C:\\hg\\dasta4\\ds032002.xsd", Enumeration = new []{"N",
"Z",
"B",
})]
public System.String dodgraf {
get{ return this._dodgraf; }
set {
if( value == this._dodgraf) return;
this._dodgraf = value;NotifyPropertyChanged();}}
#endregion

#region __Parent
/// <summary>
/// Excluded from XML serialization and from data mapping. Serialize, CopyTo, Clone and ToNode do
/// not touch it, so a copy's parent stays unset.
/// </summary>
[System.Xml.Serialization.XmlIgnore]
[Field(Required = true, Optional = false, NodeUri="http://tempuri.org/ds032002:_losType:__Parent")]
[NotMapped]
public Object __Parent{get;set;}
#endregion

#region ICloneable

/// <summary>
/// Copies the same twelve values into the related losType, one by one. An exception stops the copy
/// at the failing property and is added to ctx. The assignments made before it remain, and dest is
/// still returned.
/// </summary>
public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.losType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.losType dest, MappingContext ctx)
{
try{
dest.prijeti=this.prijeti;
dest.kolize=this.kolize;
dest.urg_vysled=this.urg_vysled;
dest.rut_vysled=this.rut_vysled;
dest.ext_vysled=this.ext_vysled;
dest.dodsest=this.dodsest;
dest.dodform=this.dodform;
dest.dodnadpis=this.dodnadpis;
dest.dodskal=this.dodskal;
dest.typskal=this.typskal;
dest.dodkoment=this.dodkoment;
dest.dodgraf=this.dodgraf;
}catch(Exception ex){ctx.AddException(ex);}
return dest;
}

public _losType CopyTo(_losType dest, MappingContext ctx)
{
// When DestInstances reports dest as already present, this returns at once. A destination reached
// twice through shared or cyclic references is filled only once.
if(!ctx.DestInstances.Add(dest)) return dest;
CopyToAtomic(dest);
// Lets the context do its own follow-up after the fields are copied.
ctx.AfterCopy(this, dest);
return dest;
}

/// <summary>
/// A fresh context means nothing is skipped. PropertyChanged subscribers and __Parent are not
/// carried over to the clone.
/// </summary>
public object Clone()
{
var dest = new _losType();
CopyTo(dest, new MappingContext());
return dest;
}

/// <summary>
/// Assigns through the public setters, so dest raises a change notification for each value that
/// differs. It does no context bookkeeping.
/// </summary>
public _losType CopyToAtomic(_losType dest)
{
dest.prijeti=this.prijeti;
dest.kolize=this.kolize;
dest.urg_vysled=this.urg_vysled;
dest.rut_vysled=this.rut_vysled;
dest.ext_vysled=this.ext_vysled;
dest.dodsest=this.dodsest;
dest.dodform=this.dodform;
dest.dodnadpis=this.dodnadpis;
dest.dodskal=this.dodskal;
dest.typskal=this.typskal;
dest.dodkoment=this.dodkoment;
dest.dodgraf=this.dodgraf;
return dest;
}

public override string ToString()
{
// Null attributes become "" and are then filtered out along with empty strings. With prijeti "N",
// dodgraf "Z" and the rest null, the result is "N, Z".
String[] sr = {prijeti??"",kolize??"",urg_vysled??"",rut_vysled??"",ext_vysled??"",dodsest??"",dodform??"",dodnadpis??"",dodskal??"",typskal??"",dodkoment??"",dodgraf??""};
return sr.Where(o=>o!="").Join(", ");
}

#endregion ICloneable
#region INodeConvertible

/// <summary>
/// Without a context a new MappingContextBase is used, so object identity is tracked only within
/// this one call.
/// </summary>
public virtual Node ToNode(Node _n=null, INodeMap ctx=null){
if(ctx==null) ctx = new MappingContextBase();
if(_n == null)
_n = new Node{
Name = "_losType",
};
Node node;
// If this object was already mapped, the given node just takes children from the existing node
// instead of being built again, which stops repeated or cyclic expansion.
if(ctx.TryGetNode(this, out node)){
_n.AddChildrenFromTypeNode(node);
return _n;}
// Registering before the children are added means a reference back to this object during the build
// finds it already mapped.
ctx.AddNode(this, _n);
// Only non-null attributes become child nodes, each marked as occurring at most once. Absent
// attributes leave no node.
if(prijeti!=null) _n.Add(new Node{Name = "prijeti",Label="prijeti",Value=prijeti??"",ValueObj=prijeti,MinOccurs=0,MaxOccurs=1});
if(kolize!=null) _n.Add(new Node{Name = "kolize",Label="kolize",Value=kolize??"",ValueObj=kolize,MinOccurs=0,MaxOccurs=1});
if(urg_vysled!=null) _n.Add(new Node{Name = "urg_vysled",Label="urg_vysled",Value=urg_vysled??"",ValueObj=urg_vysled,MinOccurs=0,MaxOccurs=1});
if(rut_vysled!=null) _n.Add(new Node{Name = "rut_vysled",Label="rut_vysled",Value=rut_vysled??"",ValueObj=rut_vysled,MinOccurs=0,MaxOccurs=1});
if(ext_vysled!=null) _n.Add(new Node{Name = "ext_vysled",Label="ext_vysled",Value=ext_vysled??"",ValueObj=ext_vysled,MinOccurs=0,MaxOccurs=1});
if(dodsest!=null) _n.Add(new Node{Name = "dodsest",Label="dodsest",Value=dodsest??"",ValueObj=dodsest,MinOccurs=0,MaxOccurs=1});
if(dodform!=null) _n.Add(new Node{Name = "dodform",Label="dodform",Value=dodform??"",ValueObj=dodform,MinOccurs=0,MaxOccurs=1});
if(dodnadpis!=null) _n.Add(new Node{Name = "dodnadpis",Label="dodnadpis",Value=dodnadpis??"",ValueObj=dodnadpis,MinOccurs=0,MaxOccurs=1});
if(dodskal!=null) _n.Add(new Node{Name = "dodskal",Label="dodskal",Value=dodskal??"",ValueObj=dodskal,MinOccurs=0,MaxOccurs=1});
if(typskal!=null) _n.Add(new Node{Name = "typskal",Label="typskal",Value=typskal??"",ValueObj=typskal,MinOccurs=0,MaxOccurs=1});
if(dodkoment!=null) _n.Add(new Node{Name = "dodkoment",Label="dodkoment",Value=dodkoment??"",ValueObj=dodkoment,MinOccurs=0,MaxOccurs=1});
if(dodgraf!=null) _n.Add(new Node{Name = "dodgraf",Label="dodgraf",Value=dodgraf??"",ValueObj=dodgraf,MinOccurs=0,MaxOccurs=1});
// The node keeps a reference to this object, so edits made through the tree can reach the live
// instance.
_n.ValueObj = this;
return _n;}
#endregion INodeConvertible
}
}
