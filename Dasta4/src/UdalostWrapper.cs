/*
 * Holds a single string field, udalost, and moves it between XML, validation, change-tracking
 * actions and a display tree. Deserialize reads an element whose expected child is
 * urn:cz-mzcr:ns:dasta:ds4:ds_ip udalost, and Serialize writes it back. Validate checks the value
 * against a fixed list of 19 codes and reports a Required violation when it is null. GetActions
 * turns two instances into create/update actions and ProcessDocumentAction applies an update to
 * the same path. Every actual change through the udalost setter raises PropertyChanged and
 * notifies the ITree listener.
 */
using System;using System.Linq;using System.Xml;using System.Collections.Generic;using obvaRel.Util;using obvaRel.Xsd;namespace Dasta4{using DataContractAttribute=System.Runtime.Serialization.DataContractAttribute;using DataMemberAttribute=System.Runtime.Serialization.DataMemberAttribute;using INotifyPropertyChanged=System.ComponentModel.INotifyPropertyChanged;using PropertyChangedEventHandler=System.ComponentModel.PropertyChangedEventHandler;using PropertyChangedEventArgs=System.ComponentModel.PropertyChangedEventArgs;using XmlElementAttribute=System.Xml.Serialization.XmlElementAttribute;using XmlIgnoreAttribute=System.Xml.Serialization.XmlIgnoreAttribute;using NotMappedAttribute=System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute;using FieldAttribute=obvaRel.Util.FieldAttribute;using Trace=System.Diagnostics.Trace;using ValidationContext=obvaRel.Xsd.ValidationContext;using Exception=System.Exception;using DateTime=System.DateTime;using IEnumerable=System.Collections.IEnumerable;using IEnumerator=System.Collections.IEnumerator;using Array=System.Array;using BlockType=obvaRel.Xsd.https___ezprava_net_xsd.BlockType;using DocumentAction=obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction; [DataContract(Name="UdalostWrapper",Namespace="")]
[Field(NodeUri="UdalostWrapper")]
public class UdalostWrapper: obvaRel.Util.INativeSerializable,IValidatable,IVersioned<UdalostWrapper>,IProcessActions,ITree,System.ComponentModel.INotifyPropertyChanged{PropertyChangedEventHandler INotifyPropertyChanged_PropertyChanged;public UdalostWrapper(){ InitDefaults();}public UdalostWrapper(bool initDefaults){ if(initDefaults){ InitDefaults();}}public virtual void InitDefaults(){}public event PropertyChangedEventHandler PropertyChanged{add{PropertyChangedEventHandler handler=INotifyPropertyChanged_PropertyChanged;
// Subscribing uses a compare-and-swap loop instead of a lock: the combined delegate is stored only
// if the field still holds the value that was read, otherwise the loop retries with the newer
// value, so concurrent subscriptions are not lost.
PropertyChangedEventHandler value2;do{value2=handler;
PropertyChangedEventHandler value3=(PropertyChangedEventHandler)System.Delegate.Combine(value2,value);handler=System.Threading.Interlocked.CompareExchange(ref INotifyPropertyChanged_PropertyChanged,value3,value2);}while(handler!=value2);}remove{PropertyChangedEventHandler handler=INotifyPropertyChanged_PropertyChanged;
// Unsubscribing runs the same retry loop with Delegate.Remove; removing a handler that was never
// added leaves the invocation list unchanged.
PropertyChangedEventHandler value2;do{value2=handler;
// NotifyPropertyChanged writes handler exceptions to Trace instead of letting them reach the
// setter's caller, and it notifies the ITree listener either way. Deserialize reads the first
// child as udalost when that child is present and not nil. Any other node before the closing tag
// is recorded as UnexpectedNodeException and skipped until depth returns to the wrapper's, and the
// last Read steps past the wrapper. Validation compares udalost case-sensitively with the 19
// codes: "GRAV" passes, "grav" or "" gives an Enumeration violation, and null gives Required.
// Passing calledFromDerived=true skips OnBeforeValidate and ctx.Validate, so that caller must run
// them itself.
PropertyChangedEventHandler value3=(PropertyChangedEventHandler)System.Delegate.Remove(value2,value);handler=System.Threading.Interlocked.CompareExchange(ref INotifyPropertyChanged_PropertyChanged,value3,value2);}while(handler!=value2);}}protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute]string propertyName=""){ try{var x=INotifyPropertyChanged_PropertyChanged; if(x!=null){ x(this,new PropertyChangedEventArgs(propertyName));}}catch(System.Exception e2){ System.Diagnostics.Trace.WriteLine(e2.ToString());}var x2=this as ITree; if(x2!=null){ x2.NotifyListener(new PropertyChangedEventArgs(propertyName));}}public virtual void Serialize(XmlWriter xw){ XmlUtil.WriteElement(xw,udalost,"udalost","urn:cz-mzcr:ns:dasta:ds4:ds_ip");}public virtual void SerializeAsElement(XmlWriter xw){ xw.WriteStartElement("UdalostWrapper","");Serialize(xw); xw.WriteEndElement();}public static UdalostWrapper Deserialize(XmlReaderEx xr){ if(xr.MoveToFirstAttribute()){ if(xr.NamespaceURI!="http://www.w3.org/2000/xmlns/" && xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance"){ xr.AddException(new UnexpectedAttributeException(xr));}}var o=new UdalostWrapper();xr.MoveToElement(); if(!xr.IsEmptyElement){ var depth=xr.Depth; xr.ObjectParsingStart(o); xr.Read(); if(xr.IsElement("udalost","urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()){ xr.Try(()=>o.udalost=xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",1225);} if(xr.NodeType!=XmlNodeType.EndElement){ xr.AddException(new UnexpectedNodeException(xr)); while(xr.Read() && xr.Depth!=depth){;}}}else{ xr.ObjectParsingStart(o);}xr.Read();xr.ObjectParsingEnd(o); return o;}public static bool CanDeserialize(XmlReaderEx xr,string localName,string ns){ return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType==XmlNodeType.Element;}public virtual void Validate(ValidationContext ctx,string path=null,bool anonymous=true,bool calledFromDerived=false,int? index=0){ if(!calledFromDerived){ ctx.OnBeforeValidate(this,path,anonymous);} this.ValidateUdalost(ctx,path);if(!calledFromDerived){ ctx.Validate(this,path,anonymous);}}public void ValidateUdalost(ValidationContext ctx,string path=null){ if(udalost!=null){ if(!new string[]{"GRAV","DMC","FOLIKUL","OVUL","LUTEAL","PREMENO","PERIMENO","POSTMENO","MENOP","PREDPODL","POSTPODL","KONTPODL","VSED","VLEZ","DRUGDOSE","NEZRNOV","NASLDIAL","POSTDIAL","PREDDIAL"}.Contains(udalost)){ ctx.AddViolation(new SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}udalost","Enumeration",@"new []{""GRAV"", ""DMC"", ""FOLIKUL"", ""OVUL"", ""LUTEAL"", ""PREMENO"", ""PERIMENO"", ""POSTMENO"", ""MENOP"", ""PREDPODL"", ""POSTPODL"", ""KONTPODL"", ""VSED"", ""VLEZ"", ""DRUGDOSE"", ""NEZRNOV"", ""NASLDIAL"", ""POSTDIAL"", ""PREDDIAL""}",udalost,udalost){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",XsdLineNr=1225});}}else{ ctx.AddViolation(new SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}udalost","Required",null,null,null){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",XsdLineNr=1225});}} BlockType block;
/// <summary>
/// Block is a plain stored value; no member of this class reads or changes it.
/// </summary>
[NotMapped]
[XmlIgnore]
public BlockType Block{get{return block;}set{block=value;}} obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
/// <summary>
/// Created on first read and then kept, so the getter never returns null and no setter exists;
/// AccessControlPrev below works the same way with its own separate instance.
/// </summary>
[NotMapped]
[XmlIgnore]
public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl{get{return _AccessControl??(_AccessControl=new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());}} obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
/// <summary>
/// ProcessDocumentAction applies a change only when the action path is exactly "udalost"
/// (case-sensitive, with null treated as empty), and it assigns through the setter so that events
/// fire. When newVersion is null, GetActions treats this instance as newly created: it adds a
/// create action, then diffs a blank instance built without defaults against this one. A udalost of
/// "GRAV" therefore yields the create action plus update("udalost", null, "GRAV"), while a null
/// udalost yields the create action alone. Otherwise it emits one update when the two strings
/// differ.
/// </summary>
[NotMapped]
[XmlIgnore]
public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev{get{return _AccessControlPrev??(_AccessControlPrev=new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());}} public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action){ var path=action.Path??""; if(path.Length==7 && path[0]=='u' && path[1]=='d' && path[2]=='a' && path[3]=='l' && path[4]=='o' && path[5]=='s' && path[6]=='t'){ udalost=action.Value._choice_0.StringValue;}}public List<DocumentAction> GetActions(ActionsContext ctx,object newVersion){ return GetActions(ctx,(UdalostWrapper)newVersion);}public List<DocumentAction> GetActions(ActionsContext ctx,UdalostWrapper newVersion){ var list=new List<DocumentAction>(); var old=this; if(newVersion==null){ old=new UdalostWrapper(false); newVersion=this; list.AddCreateAction(this);
{list.AddRange(old.GetActions(ctx,newVersion));} return list;} if(old.udalost!=newVersion.udalost) list.AddUpdate("udalost",old.udalost,newVersion.udalost); return list;}[System.Xml.Serialization.XmlElementAttribute(ElementName="udalost")]
[obvaRel.Util.FieldAttribute(Label="volba škály – událost",Enumeration=new []{"GRAV","DMC","FOLIKUL","OVUL","LUTEAL","PREMENO","PERIMENO","POSTMENO","MENOP","PREDPODL","POSTPODL","KONTPODL","VSED","VLEZ","DRUGDOSE","NEZRNOV","NASLDIAL","POSTDIAL","PREDDIAL"},Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABS.htm#udalost_pozn\">udalost - poznámky</a>",Required=true,Optional=false,NodeUri="UdalostWrapper:udalost",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
[DataMember(Name="udalost")]
public string udalost { get { return _udalost; }set{ if(value!=_udalost){ _udalost=value;NotifyPropertyChanged("udalost");NotifyPropertyChanged("udalost_RefResolver");} }} protected string _udalost;
/// <summary>
/// The list is read from DataProvider on every access rather than stored in the instance, so all
/// wrappers see the same list, and there is no setter.
/// </summary>
[DataMember(Name="udalost_ValueSet")]
[Field(MaxOccurs=2147483647,Optional=false,NodeUri="UdalostWrapper:udalost_ValueSet")]
[System.Xml.Serialization.XmlElementAttribute(ElementName="udalost_ValueSet")]
[NotMapped]
[XmlIgnore]
public System.ComponentModel.BindingList<Dasta4.Nclp.nclpuvisVetaType> udalost_ValueSet { get { return DataProvider.CiselnikNclp.NCLPUVIS.VETA; } } 
[Field(Optional=true,NodeUri="UdalostWrapper:udalost_RefResolver")]
[System.Xml.Serialization.XmlElementAttribute(ElementName="udalost_RefResolver")]
[DataMember(Name="udalost_RefResolver")]
[NotMapped][XmlIgnore]
public Dasta4.Nclp.nclpuvisVetaType udalost_RefResolver{ get{ return null;} } 
/// <summary>
/// __Parent is a plain settable reference that Serialize and ToNode leave out. ToString returns
/// udalost, or an empty string when udalost is null or empty, because empty entries are filtered
/// out before joining.
/// </summary>
[System.Xml.Serialization.XmlElement(ElementName="__Parent")]
[DataMember(Name="__Parent")]
[NotMapped]
[XmlIgnore]
[Field(Required=true,Optional=false,NodeUri="UdalostWrapper:__Parent")]
public object __Parent { get; set; } public override string ToString(){ var tmp=new []{udalost??""}; return tmp.Where(o => o!="").Join(", ");}public virtual Node ToNode(Node _n=null,INodeMap ctx=null){ if(ctx==null){ ctx=new obvaRel.Util.MappingContextBase();} if(_n==null){ _n=new Node{Name="UdalostWrapper"};} {Node _to;
// ToNode creates a mapping context and a root node when none are passed. If this object is already
// in the context, it copies the existing node's children into _n and returns early, so an object
// reached twice is not expanded again. Otherwise it registers the object before adding its child.
// A null udalost shows as an empty Value while ValueObj stays null.
if(ctx.TryGetNode(this,out _to)){ _n.AddChildrenFromTypeNode(_to); return _n;} ctx.AddNode(this,_n);} _n.Add(new Node{Name="udalost",Label="volba škály – událost",DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABS.htm",Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABS.htm#udalost_pozn\">udalost - poznámky</a>",Value=udalost??"",ValueObj=udalost,MinOccurs=1,MaxOccurs=1});if(udalost_RefResolver!=null){ _n.Add(((ITree)udalost_RefResolver).ToNode(new Node{Name="udalost_RefResolver",Label="udalost_RefResolver",ValueObj=udalost_RefResolver,MinOccurs=0,MaxOccurs=1},ctx));} _n.ValueObj=this; return _n;}}}
