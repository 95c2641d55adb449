/*
 * Holds one record of six string and date attributes and moves it between XML, validation, change
 * tracking, document actions and a display tree. Deserialize reads the attributes from an
 * XmlReaderEx and skips any child content, and Serialize writes them back as attributes of the
 * current element. Validate checks each attribute and reports problems to a ValidationContext.
 * GetActions diffs two instances into update actions, and ProcessDocumentAction applies one such
 * action by its attribute path. Every property setter raises PropertyChanged only when the value
 * actually changes.
 */
namespace Dasta4.Nclp {
using System;
using System.Xml;
using System.Linq;
using System.Diagnostics;
using System.Collections.Generic;
using System.Data.Common;
using System.Threading;
using System.Runtime;
using System.IO;
using System.Resources;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using obvaRel.Util;
using obvaRel.Xsd;
using ds = obvaRel.Xsd.https___ezprava_net_xsd;
using atom = obvaRel.Xsd.AtomicTypes;

using XmlSerializable = obvaRel.Util.INativeSerializable;
using DataType = obvaRel.Xsd.ITree;
using ValidateT = System.Boolean;
using Violation = obvaRel.Xsd.Violation;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.Xml.Serialization;




[FieldAttribute(NodeUri="nclpuvisVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
[DataContract(Name="nclpuvisVetaType", Namespace="")]
public class nclpuvisVetaType
: INativeSerializable, IValidatable, IVersioned<nclpuvisVetaType>, IVersioned, IProcessActions
, INotifyPropertyChanged, ITree
{
  /// <summary>
  /// Backing delegate for PropertyChanged; it is swapped atomically by the add and remove accessors
  /// below, never assigned directly.
  /// </summary>
  private PropertyChangedEventHandler _PropertyChanged;
  public nclpuvisVetaType()
  {
 InitDefaults();}
  /// <summary>
  /// Passing false leaves the object without InitDefaults; GetActions relies on this to get a blank
  /// baseline to diff against.
  /// </summary>
  public nclpuvisVetaType(bool initDefaults) {
    if (initDefaults) InitDefaults();}

  public virtual void InitDefaults() {
  }
  /// <summary>
  /// Lock-free subscribe: combine the handler with the current delegate, then publish only if no
  /// other thread replaced the field in the meantime; otherwise retry with the newer delegate, so
  /// concurrent adds are not lost.
  /// </summary>
  public event PropertyChangedEventHandler PropertyChanged{add{var _handler=this._PropertyChanged;PropertyChangedEventHandler _newhandler;
do{_newhandler=(PropertyChangedEventHandler) System.Delegate.Combine(_handler,value);var _oldhandler=System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref _PropertyChanged,_newhandler,_handler);
if (_oldhandler==_handler) { break; } _handler=_oldhandler;
} while(true);
}remove{var _handler=this._PropertyChanged;PropertyChangedEventHandler _newhandler;
// Same compare-and-swap retry as add, using Delegate.Remove; removing a handler that was never
// added leaves the delegate unchanged.
do{_newhandler=(PropertyChangedEventHandler) System.Delegate.Remove(_handler,value);var _oldhandler=System.Threading.Interlocked.CompareExchange(ref _PropertyChanged,_newhandler,_handler);
if (_oldhandler==_handler) { break; } _handler=_oldhandler;
} while(true);
}}
  /// <summary>
  /// Exceptions thrown by subscribers are caught and traced, so a failing handler cannot abort the
  /// setter that called this; NotifyListener still runs afterwards.
  /// </summary>
  protected void NotifyPropertyChanged([CallerMemberName] string propertyName="")
  { try { if (_PropertyChanged!=null) _PropertyChanged(this, new PropertyChangedEventArgs(propertyName));}catch(Exception ex) {Trace.WriteLine(ex.ToString());}
this.NotifyListener(new PropertyChangedEventArgs(propertyName));}

  /// <summary>
  /// Writes attributes only, so the caller must already have opened the element; SerializeAsElement
  /// does that.
  /// </summary>
  public virtual  void Serialize(XmlWriter xw) {
    xw.WriteAttribute(this.klic,"klic","");
    xw.WriteAttribute(this.n32,"n32","");
    xw.WriteAttribute(this.n55,"n55","");
    xw.WriteAttribute(this.poradi,"poradi","");
    xw.WriteAttribute(atom.XmlConvertAtomic.ToString(this.plati_od),"plati_od","");
    xw.WriteAttribute(atom.XmlConvertAtomic.ToString(this.plati_do),"plati_do","");
  }

  public virtual void SerializeAsElement(XmlWriter xw) {
    xw.WriteStartElement("nclpuvisVetaType", "");
    this.Serialize(xw); xw.WriteEndElement();}


  /// <summary>
  /// The reader must be positioned on the element; on return it has moved past that element's end,
  /// or past the element itself if it was empty.
  /// </summary>
  public static  nclpuvisVetaType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
    int nodeDepth;
    var _this = new nclpuvisVetaType();
    // capture outer node variables for lambdas
    if(xr.MoveToAttribute("klic","")) xr.Try(()=>_this.klic=xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",950);
    // A missing attribute leaves its property null, because the default constructor sets nothing.
    if(xr.MoveToAttribute("n32","")) xr.Try(()=>_this.n32=xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",951);
    if(xr.MoveToAttribute("n55","")) xr.Try(()=>_this.n55=xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",952);
    if(xr.MoveToAttribute("poradi","")) xr.Try(()=>_this.poradi=xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",953);
    if(xr.MoveToAttribute("plati_od","")) xr.Try(()=>_this.plati_od=atom.Date.Parse(xr.ReadContentAsString()),"C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",954);
    if(xr.MoveToAttribute("plati_do","")) xr.Try(()=>_this.plati_do=atom.Date.Parse(xr.ReadContentAsString()),"C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",955);
    // Returns from the attribute list to the element node so IsEmptyElement and Depth describe the
    // element itself.
    xr.MoveToElement();
    if(!xr.IsEmptyElement) {
      // Example: for <x><y/></x> at depth d, the first Read lands on y at d+1, and the loop reads
      // until the end tag of x at depth d, discarding y.
      nodeDepth=xr.Depth;
      xr.ObjectParsingStart(_this);
      // process child nodes until parent end element is reached
      xr.Read(); if(xr.NodeType!=XmlNodeType.EndElement) {
      while(xr.Read() && xr.Depth!=nodeDepth) {
      }
      }
    }
    else xr.ObjectParsingStart(_this);
    // Steps past the end tag, or past the empty element, so the caller continues at the next
    // sibling.
    xr.Read();
xr.ObjectParsingEnd(_this);
return _this;
  }

  /// <summary>
  /// Tests only the current node's name, namespace and node type; it does not move the reader.
  /// </summary>
  public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
  {
    return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType==XmlNodeType.Element;
  }

  /// <summary>
  /// Subclasses pass calledFromDerived=true so the context's before and after hooks run once, for
  /// the outermost call only.
  /// </summary>
  public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous=true, bool calledFromDerived=false, int? index=0)
  {
    if (!calledFromDerived) ctx.OnBeforeValidate(this,path,anonymous);
    this.ValidateKlic(ctx, path);
    this.ValidateN32(ctx, path);
    this.ValidateN55(ctx, path);
    this.ValidatePoradi(ctx, path);
    this.ValidatePlati_od(ctx, path);
    this.ValidatePlati_do(ctx, path);
    if (!calledFromDerived) ctx.Validate(this,path,anonymous);
  }
  /// <summary>
  /// klic is required: null adds a Required violation, and otherwise its length must be 1 to 8, so
  /// an empty string reports MinLength with length 0.
  /// </summary>
  public void ValidateKlic(ValidationContext ctx, string path = null)
  {
    
    // Validate minLength, maxLength
    if(klic!=null)
    {
      
      if(klic.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@klic]","MinLength","1",klic.Length,klic) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=950 });
      
      if(klic.Length>8) ctx.AddViolation(new SchemaViolation(path+"[@klic]","MaxLength","8",klic.Length,klic) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=950 });
    }
    else
    {
      // Required property.
      ctx.AddViolation(new SchemaViolation(path+"[@klic]","Required",null,null,null) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=950 });
    }
    
  }
  /// <summary>
  /// Optional attribute: null is accepted, and only a present value is length-checked (1 to 32).
  /// </summary>
  public void ValidateN32(ValidationContext ctx, string path = null)
  {
    
    // Validate minLength, maxLength
    if(n32!=null)
    {
      
      if(n32.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@n32]","MinLength","1",n32.Length,n32) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=951 });
      
      if(n32.Length>32) ctx.AddViolation(new SchemaViolation(path+"[@n32]","MaxLength","32",n32.Length,n32) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=951 });
    }
    
  }
  public void ValidateN55(ValidationContext ctx, string path = null)
  {
    
    // Validate minLength, maxLength
    if(n55!=null)
    {
      
      if(n55.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@n55]","MinLength","1",n55.Length,n55) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=952 });
      
      if(n55.Length>55) ctx.AddViolation(new SchemaViolation(path+"[@n55]","MaxLength","55",n55.Length,n55) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=952 });
    }
    
  }
  /// <summary>
  /// Optional; a present value must be 1 to 6 characters long, e.g. "1234567" gives a MaxLength
  /// violation with length 7.
  /// </summary>
  public void ValidatePoradi(ValidationContext ctx, string path = null)
  {
    
    // Validate minLength, maxLength
    if(poradi!=null)
    {
      
      if(poradi.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@poradi]","MinLength","1",poradi.Length,poradi) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=953 });
      
      if(poradi.Length>6) ctx.AddViolation(new SchemaViolation(path+"[@poradi]","MaxLength","6",poradi.Length,poradi) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=953 });
    }
    
  }
  public void ValidatePlati_od(ValidationContext ctx, string path = null)
  {
    if (plati_od!=null)
    {
    }
  }
  public void ValidatePlati_do(ValidationContext ctx, string path = null)
  {
    if (plati_do!=null)
    {
    }
  }
  [System.ComponentModel.DataAnnotations.Schema.NotMapped]
  [XmlIgnore]
  public ds.BlockType Block { get; set; }


  /// <summary>
  /// Created lazily on first access, so the getter never returns null.
  /// </summary>
  private ds.AccessControl _AccessControl;
  [System.Xml.Serialization.XmlIgnore]
  [System.ComponentModel.DataAnnotations.Schema.NotMapped]
  public ds.AccessControl AccessControl
  {
    get { return _AccessControl ?? (_AccessControl=new ds.AccessControl()); }// return a default object
  }
  private ds.AccessControl _AccessControlPrev;
  [System.ComponentModel.DataAnnotations.Schema.NotMapped]
  [System.Xml.Serialization.XmlIgnore]
  public ds.AccessControl AccessControlPrev
  {
    get { return _AccessControlPrev ?? (_AccessControlPrev=new ds.AccessControl()); }// return a default object
  }


  /// <summary>
  /// Matches the path character by character against the six attribute names; a null path is
  /// treated as empty, and unknown paths change nothing.
  /// </summary>
  public void ProcessDocumentAction(ds.DocumentActionType action)
  {
    string path = action.Path??"";   
    if(path.Length==4 && path[0]=='k' && path[1]=='l' && path[2]=='i' && path[3]=='c')
      klic = action.Value._choice_0.StringValue;
    else if(path.Length>=1 && path[0]=='n')
    {
      if(path.Length==3 && path[1]=='3' && path[2]=='2')
        n32 = action.Value._choice_0.StringValue;
      else if(path.Length==3 && path[1]=='5' && path[2]=='5')
        n55 = action.Value._choice_0.StringValue;
    }
    else if(path.Length>=1 && path[0]=='p')
    {
      if(path.Length==6 && path[1]=='o' && path[2]=='r' && path[3]=='a' && path[4]=='d' && path[5]=='i')
        poradi = action.Value._choice_0.StringValue;
      else if(path.Length>=6 && path[1]=='l' && path[2]=='a' && path[3]=='t' && path[4]=='i' && path[5]=='_')
      {
        if(path.Length==8 && path[6]=='o' && path[7]=='d')
          plati_od = action.Value._choice_0.DateValue;
        else if(path.Length==8 && path[6]=='d' && path[7]=='o')
          plati_do = action.Value._choice_0.DateValue;
      }
    }
  }
  /// <summary>
  /// Untyped entry point; an argument of another type fails the cast, while null passes through and
  /// takes the create path.
  /// </summary>
  public List<ds.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
  {
    return GetActions(ctx, (nclpuvisVetaType)newVersion);
  }
  public List<ds.DocumentAction> GetActions(ActionsContext ctx, nclpuvisVetaType newVersion)
  {
    var actions = new List<ds.DocumentAction>();
    var that = this;
    // No new version means this object is being created: emit a create action, then diff a blank
    // instance against this so every non-null attribute also yields an update.
    if (newVersion==null)
    {
      that = new nclpuvisVetaType(false);
      newVersion = this;
      actions.AddCreateAction(this);
      // Example: with only klic set to "A", the result is the create action plus one update for
      // klic from null to "A".
      actions.AddRange(that.GetActions(ctx, newVersion));
      return actions;
    }
    else
    {
      // Each attribute compared with != produces one update carrying its old and new value; equal
      // attributes add nothing.
      if (that.klic!=newVersion.klic) actions.AddUpdate("klic",that.klic,newVersion.klic);
      if (that.n32!=newVersion.n32) actions.AddUpdate("n32",that.n32,newVersion.n32);
      if (that.n55!=newVersion.n55) actions.AddUpdate("n55",that.n55,newVersion.n55);
      if (that.poradi!=newVersion.poradi) actions.AddUpdate("poradi",that.poradi,newVersion.poradi);
      if (that.plati_od!=newVersion.plati_od) actions.AddUpdate("plati_od",that.plati_od,newVersion.plati_od);
      if (that.plati_do!=newVersion.plati_do) actions.AddUpdate("plati_do",that.plati_do,newVersion.plati_do);
      return actions;
    }
  }

	#region properties
  [DataMember(Name="klic")]
  [FieldAttribute(Label="klic",MinLength=1,MaxLength=8,Required=true,Optional=false, NodeUri="nclpuvisVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
[System.ComponentModel.DataAnnotations.MaxLength(8)]
[XmlAttribute(AttributeName="klic")]
public string klic { get { return _klic; }
    // The setter skips assignment and notification when the new string equals the stored one by
    // value.
    set { if (value!=_klic) { _klic=value; this.NotifyPropertyChanged("klic"); } } }
  protected string _klic;

  [FieldAttribute(Label="n32",MinLength=1,MaxLength=32,Optional=true, NodeUri="nclpuvisVetaType:n32", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
      [System.ComponentModel.DataAnnotations.MaxLength(32)]
[DataMember(Name="n32")]
[XmlAttribute(AttributeName="n32")]
public string n32 { get { return _n32; }
    set { if (value!=_n32) { _n32=value; this.NotifyPropertyChanged("n32"); } } }
  protected string _n32;

  [FieldAttribute(Label="n55",MinLength=1,MaxLength=55,Optional=true, NodeUri="nclpuvisVetaType:n55", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
  [System.ComponentModel.DataAnnotations.MaxLength(55)]
[XmlAttribute(AttributeName="n55")]
[DataMember(Name="n55")]
public string n55 { get { return _n55; }
    set { if (value!=_n55) { _n55=value; this.NotifyPropertyChanged("n55"); } } }
  protected string _n55;

  [FieldAttribute(Label="poradi",MinLength=1,MaxLength=6,Optional=true, NodeUri="nclpuvisVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
[System.ComponentModel.DataAnnotations.MaxLength(6)]
[DataMember(Name="poradi")]
[XmlAttribute(AttributeName="poradi")]
public string poradi { get { return _poradi; }
    set { if (value!=_poradi) { _poradi=value; this.NotifyPropertyChanged("poradi"); } } }
  protected string _poradi;

  [FieldAttribute(Label="plati_od",Optional=true, NodeUri="nclpuvisVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
  [DataMember(Name="plati_od")]
public atom.Date? plati_od { get { return _plati_od; }
    // Uses the lifted != on the nullable date, so setting null over null or an equal date raises
    // no event.
    set { if (value!=_plati_od) { _plati_od=value; this.NotifyPropertyChanged("plati_od"); } } }
  protected atom.Date? _plati_od;

  [FieldAttribute(Label="plati_do",Optional=true, NodeUri="nclpuvisVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
[DataMember(Name="plati_do")]
public atom.Date? plati_do { get { return _plati_do; }
    set { if (value!=_plati_do) { _plati_do=value; this.NotifyPropertyChanged("plati_do"); } } }
  protected atom.Date? _plati_do;

  [System.ComponentModel.DataAnnotations.Schema.NotMapped]
[XmlIgnore]
  [FieldAttribute(Required=true,Optional=false, NodeUri="nclpuvisVetaType:__Parent")]
  [DataMember(Name="__Parent")]
[XmlElement(ElementName="__Parent")]
public object __Parent { get { return __parent; }
    set { __parent=value; } }
  private object __parent;

	#endregion properties

	#region ToString and ToNode

  /// <summary>
  /// Null strings and null dates both become "", which the filter drops; e.g. klic "A" and poradi
  /// "3" with the rest null give "A, 3".
  /// </summary>
  public override string ToString()
  {
    string[] parts = {
klic??"",n32??"",n55??"",poradi??"",
""+plati_od,""+plati_do};
    return LinqUtil.Join(from o in parts where o!="" select o, ", ");
  }
  /// <summary>
  /// Builds a tree node for display; the context remembers nodes per object so an object reached
  /// again reuses its earlier node's children instead of being walked twice.
  /// </summary>
  public virtual Node  ToNode(Node _n=null, INodeMap ctx = null)
  {Node _n1;
    if (ctx==null) ctx = new MappingContextBase();
    if (_n==null) _n = new Node {Name="nclpuvisVetaType"};
    if (ctx.TryGetNode(this, out _n1)) // for object references
    { _n.AddChildrenFromTypeNode(_n1);
      return _n; }
    ctx.AddNode(this,_n); // for parent object reference
    // klic is always added because it is required, using "" when it is null; the optional
    // attributes are added only when present.
    _n.Add(new Node {Name="klic", Label="klic", Value=klic??"", ValueObj=this.klic,MinOccurs=1,MaxOccurs=1});
    if (n32!=null) _n.Add(new Node {Name="n32", Label="n32", Value=n32??"", ValueObj=this.n32,MinOccurs=0,MaxOccurs=1});
    if (n55!=null) _n.Add(new Node {Name="n55", Label="n55", Value=n55??"", ValueObj=this.n55,MinOccurs=0,MaxOccurs=1});
    if (poradi!=null) _n.Add(new Node {Name="poradi", Label="poradi", Value=poradi??"", ValueObj=this.poradi,MinOccurs=0,MaxOccurs=1});
    if (plati_od!=null) _n.Add(new Node {Name="plati_od", Label="plati_od", Value=""+plati_od, ValueObj=plati_od,MinOccurs=0,MaxOccurs=1});
    if (plati_do!=null) _n.Add(new Node {Name="plati_do", Label="plati_do", Value=""+plati_do, ValueObj=plati_do,MinOccurs=0,MaxOccurs=1});
    _n.ValueObj = this; return _n;
  } // ToNode

	#endregion ToString and ToNode
}
}
