/*
 * Wraps one required string, Values, which must consist of one to eight letters from the set P, V,
 * H, U, D, O, A. Deserialize reads it from a single urn:cz-mzcr:ns:dasta:ds4:ds_ip Values child
 * and Serialize writes it back. Validate applies the pattern and reports Required when the value
 * is null. GetActions turns the difference between two instances into create/update actions, and
 * ProcessDocumentAction applies an update for the path "Values". The setter raises PropertyChanged
 * and the ITree notification on each actual change.
 */
using System;using System.Linq;using System.Xml;using System.Collections.Generic;using obvaRel.Util;using obvaRel.Xsd;namespace Dasta4{using DataContractAttribute=System.Runtime.Serialization.DataContractAttribute;using DataMemberAttribute=System.Runtime.Serialization.DataMemberAttribute;using INotifyPropertyChanged=System.ComponentModel.INotifyPropertyChanged;using PropertyChangedEventHandler=System.ComponentModel.PropertyChangedEventHandler;using PropertyChangedEventArgs=System.ComponentModel.PropertyChangedEventArgs;using XmlElementAttribute=System.Xml.Serialization.XmlElementAttribute;using XmlIgnoreAttribute=System.Xml.Serialization.XmlIgnoreAttribute;using NotMappedAttribute=System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute;using FieldAttribute=obvaRel.Util.FieldAttribute;using Trace=System.Diagnostics.Trace;using ValidationContext=obvaRel.Xsd.ValidationContext;using Exception=System.Exception;using DateTime=System.DateTime;using IEnumerable=System.Collections.IEnumerable;using IEnumerator=System.Collections.IEnumerator;using Array=System.Array;using BlockType=obvaRel.Xsd.https___ezprava_net_xsd.BlockType;using DocumentAction=obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction; [DataContract(Name="ValuesWrapper",Namespace="")]
[Field(NodeUri="ValuesWrapper")]
public class ValuesWrapper: obvaRel.Util.INativeSerializable,IValidatable,IVersioned<ValuesWrapper>,IProcessActions,ITree,System.ComponentModel.INotifyPropertyChanged{PropertyChangedEventHandler INotifyPropertyChanged_PropertyChanged;public ValuesWrapper(){ InitDefaults();}public ValuesWrapper(bool initDefaults){ if(initDefaults){ InitDefaults();}}public virtual void InitDefaults(){}public event PropertyChangedEventHandler PropertyChanged{add{PropertyChangedEventHandler handler=INotifyPropertyChanged_PropertyChanged;
// Lock-free subscription: the combined delegate is swapped in only if no other thread replaced the
// field since it was read, otherwise the loop tries again.
PropertyChangedEventHandler value2;do{value2=handler;
PropertyChangedEventHandler value3=(PropertyChangedEventHandler)System.Delegate.Combine(value2,value);handler=System.Threading.Interlocked.CompareExchange(ref INotifyPropertyChanged_PropertyChanged,value3,value2);}while(handler!=value2);}remove{PropertyChangedEventHandler handler=INotifyPropertyChanged_PropertyChanged;
// Removal retries the same way, using Delegate.Remove.
PropertyChangedEventHandler value2;do{value2=handler;
// Subscriber exceptions are logged to Trace and do not reach the setter. Deserialize accepts
// Values only as the first child element; a nil or absent Values leaves the property null, and any
// unexpected node is recorded and skipped up to the wrapper's end. Because the pattern is
// anchored, "PVH" and "AAAAAAAA" pass, while "" (no characters), "PPPPPPPPP" (nine) and "pv"
// (lower case) each give a Pattern violation. Null gives Required instead, so the pattern never
// runs against null.
PropertyChangedEventHandler value3=(PropertyChangedEventHandler)System.Delegate.Remove(value2,value);handler=System.Threading.Interlocked.CompareExchange(ref INotifyPropertyChanged_PropertyChanged,value3,value2);}while(handler!=value2);}}protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute]string propertyName=""){ try{var x=INotifyPropertyChanged_PropertyChanged; if(x!=null){ x(this,new PropertyChangedEventArgs(propertyName));}}catch(System.Exception e2){ System.Diagnostics.Trace.WriteLine(e2.ToString());}var x2=this as ITree; if(x2!=null){ x2.NotifyListener(new PropertyChangedEventArgs(propertyName));}}public virtual void Serialize(XmlWriter xw){ XmlUtil.WriteElement(xw,Values,"Values","urn:cz-mzcr:ns:dasta:ds4:ds_ip");}public virtual void SerializeAsElement(XmlWriter xw){ xw.WriteStartElement("ValuesWrapper","");Serialize(xw); xw.WriteEndElement();}public static ValuesWrapper Deserialize(XmlReaderEx xr){ if(xr.MoveToFirstAttribute()){ if(xr.NamespaceURI!="http://www.w3.org/2000/xmlns/" && xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance"){ xr.AddException(new UnexpectedAttributeException(xr));}}var o=new ValuesWrapper();xr.MoveToElement(); if(!xr.IsEmptyElement){ var depth=xr.Depth; xr.ObjectParsingStart(o); xr.Read(); if(xr.IsElement("Values","urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()){ xr.Try(()=>o.Values=xr.ReadElementContentAsString(),null,0);} if(xr.NodeType!=XmlNodeType.EndElement){ xr.AddException(new UnexpectedNodeException(xr)); while(xr.Read() && xr.Depth!=depth){;}}}else{ xr.ObjectParsingStart(o);}xr.Read();xr.ObjectParsingEnd(o); return o;}public static bool CanDeserialize(XmlReaderEx xr,string localName,string ns){ return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType==XmlNodeType.Element;}public virtual void Validate(ValidationContext ctx,string path=null,bool anonymous=true,bool calledFromDerived=false,int? index=0){ if(!calledFromDerived){ ctx.OnBeforeValidate(this,path,anonymous);} this.ValidateValues(ctx,path);if(!calledFromDerived){ ctx.Validate(this,path,anonymous);}}public void ValidateValues(ValidationContext ctx,string path=null){ if(Values!=null){ if(!System.Text.RegularExpressions.Regex.IsMatch(Values??"","^([PVHUDOA]{1,8})$",System.Text.RegularExpressions.RegexOptions.Singleline)){ ctx.AddViolation(new SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}Values","Pattern",@"@""^([PVHUDOA]{1,8})$""",Values,Values));}}else{ ctx.AddViolation(new SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}Values","Required",null,null,null));}} BlockType block;
/// <summary>
/// Stored as given; no member of this class reads or changes Block.
/// </summary>
[NotMapped]
[XmlIgnore]
public BlockType Block{get{return block;}set{block=value;}} obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
/// <summary>
/// Created lazily on first access and reused afterwards, so callers can use AccessControl and
/// AccessControlPrev without null checks.
/// </summary>
[NotMapped]
[XmlIgnore]
public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl{get{return _AccessControl??(_AccessControl=new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());}} obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
/// <summary>
/// ProcessDocumentAction reacts only to the exact, case-sensitive path "Values" and ignores other
/// paths. When newVersion is null, GetActions reports this instance as created and then compares an
/// empty instance with it. For example, Values "PV" produces the create action and update("Values",
/// null, "PV"). Otherwise a single update appears only when the strings differ, and equal strings,
/// including two nulls, produce an empty list.
/// </summary>
[NotMapped]
[XmlIgnore]
public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev{get{return _AccessControlPrev??(_AccessControlPrev=new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());}} public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action){ var path=action.Path??""; if(path.Length==6 && path[0]=='V' && path[1]=='a' && path[2]=='l' && path[3]=='u' && path[4]=='e' && path[5]=='s'){ Values=action.Value._choice_0.StringValue;}}public List<DocumentAction> GetActions(ActionsContext ctx,object newVersion){ return GetActions(ctx,(ValuesWrapper)newVersion);}public List<DocumentAction> GetActions(ActionsContext ctx,ValuesWrapper newVersion){ var list=new List<DocumentAction>(); var old=this; if(newVersion==null){ old=new ValuesWrapper(false); newVersion=this; list.AddCreateAction(this);
{list.AddRange(old.GetActions(ctx,newVersion));} return list;} if(old.Values!=newVersion.Values) list.AddUpdate("Values",old.Values,newVersion.Values); return list;}[System.Xml.Serialization.XmlElementAttribute(ElementName="Values")]
[DataMember(Name="Values")]
[obvaRel.Util.FieldAttribute(Label="xs:string",Pattern="^([PVHUDOA]{1,8})$",Required=true,Optional=false,NodeUri="ValuesWrapper:Values")]
public string Values { get { return _Values; }set{ if(value!=_Values){ _Values=value;NotifyPropertyChanged("Values");} }} protected string _Values;
/// <summary>
/// ToString yields Values, or "" when Values is null or empty. Serialize does not write __Parent,
/// and ToNode does not show it.
/// </summary>
[Field(Required=true,Optional=false,NodeUri="ValuesWrapper:__Parent")]
[DataMember(Name="__Parent")]
[System.Xml.Serialization.XmlElement(ElementName="__Parent")]
[NotMapped]
[XmlIgnore]
public object __Parent { get; set; } public override string ToString(){ var tmp=new []{Values??""}; return tmp.Where(o => o!="").Join(", ");}public virtual Node ToNode(Node _n=null,INodeMap ctx=null){ if(ctx==null){ ctx=new obvaRel.Util.MappingContextBase();} if(_n==null){ _n=new Node{Name="ValuesWrapper"};} {Node _to;
// An object already registered in ctx has the existing node's children copied and returns early.
// Registering before adding children keeps repeated references from being expanded twice.
// MinOccurs and MaxOccurs of 1 mirror the required single value.
if(ctx.TryGetNode(this,out _to)){ _n.AddChildrenFromTypeNode(_to); return _n;} ctx.AddNode(this,_n);} _n.Add(new Node{Name="Values",Label="xs:string",Value=Values??"",ValueObj=Values,MinOccurs=1,MaxOccurs=1});_n.ValueObj=this; return _n;}}}
