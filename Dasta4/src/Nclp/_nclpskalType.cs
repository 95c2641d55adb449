/*
 * Maps one XML element with six attributes and a repeated VETA child list onto an object, and
 * converts it back to XML. The static Deserialize overloads all end in the XmlReaderEx version,
 * which reads attributes first and then the VETA elements; Serialize writes the same data in the
 * same order. Validation checks the required attributes and the string length limits and reports
 * each problem to a ValidationContext. GetActions compares two versions and produces change
 * actions, and ProcessDocumentAction applies such actions; both identify VETA rows by kodskal. The
 * property setters raise change notifications and keep each row's __Parent pointing at this
 * object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Contract = System.Diagnostics.Contracts.Contract;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Threading.Tasks;
using obvaRel.Xsd.https___ezprava_net_xsd;
#pragma warning disable 169, 219, 162, 162
namespace Dasta4.Nclp
{
  [Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",NodeUri="_nclpskalType")]
  [DataContract(Namespace="",Name="_nclpskalType")]
  public   class _nclpskalType:INativeSerializable,IValidatable,IVersioned<_nclpskalType>,IVersioned,IProcessActions,ITree,System.ComponentModel.INotifyPropertyChanged 
  {

    System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
    /// <summary>
    /// Add and remove never take a lock: they combine the delegates and publish the result with
    /// CompareExchange, and they retry if another thread replaced the handler field between the
    /// read and the swap. NotifyPropertyChanged catches and traces any exception thrown by a
    /// subscriber, so the TreeExtensions listener is still notified afterwards.
    /// </summary>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged{ add{System.ComponentModel.PropertyChangedEventHandler current=_propertyChanged,previous;do{previous=current;System.ComponentModel.PropertyChangedEventHandler combined=(System.ComponentModel.PropertyChangedEventHandler)(object)System.Delegate.Combine(
      (Delegate)previous,(Delegate)value);current=System.Threading.Interlocked.CompareExchange(ref _propertyChanged,combined,previous);}while((object)current!=(object)previous);}remove{System.ComponentModel.PropertyChangedEventHandler current=_propertyChanged,previous;do{previous=current;System.ComponentModel.PropertyChangedEventHandler combined=(System.ComponentModel.PropertyChangedEventHandler)(object)System.Delegate.Remove(
      (Delegate)previous,(Delegate)value);current=System.Threading.Interlocked.CompareExchange(ref _propertyChanged,combined,previous);}while((object)current!=(object)previous);}}protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName="")
    {try{if(_propertyChanged!=null)_propertyChanged(this,new System.ComponentModel.PropertyChangedEventArgs(propertyName));}catch(Exception ex){Trace.WriteLine(ex.ToString());}obvaRel.Xsd.TreeExtensions.
      NotifyListener(this,new System.ComponentModel.PropertyChangedEventArgs(propertyName));}
    /// <summary>
    /// Backing fields for the AccessControl properties, which create them on first read.
    /// </summary>
    private  obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
    private  obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
    /// <summary>
    /// Assign through the VETA property rather than this field, because the setter sets each row's
    /// __Parent and subscribes to ListChanged.
    /// </summary>
    protected BindingList<nclpskalVetaType>   _VETA;
    protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_gen;
    protected System.Nullable<obvaRel.Xsd.AtomicTypes.Time> _cas_gen;
    protected  string _ver_nclp;
    protected  string _ver_ds;
    protected  string _uzivatel;
    protected  string _cis_klic;
    /// <summary>
    /// Assigning through the setter means even a freshly built instance has a hooked, empty list.
    /// </summary>
    public  _nclpskalType()
    {VETA=new BindingList<nclpskalVetaType>();InitDefaults();
    }
    /// <summary>
    /// Passing false also skips creating the VETA list, so VETA stays null; GetActions uses this
    /// form to get an empty baseline.
    /// </summary>
    public _nclpskalType(bool initDefaults)
    {
      if(initDefaults)InitDefaults();
    }
    public virtual void InitDefaults()
    {
    }
    /// <summary>
    /// Writes only the attributes and the child VETA elements into the element the writer currently
    /// has open; SerializeAsElement supplies the surrounding element.
    /// </summary>
    public virtual void Serialize(XmlWriter xw)
    {
      {XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(dat_gen),@"dat_gen",@"");}
      {XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(cas_gen),@"cas_gen",@"");}
      {XmlUtil.WriteAttribute(xw,ver_nclp,@"ver_nclp",@"");}
      {XmlUtil.WriteAttribute(xw,ver_ds,@"ver_ds",@"");}
      {XmlUtil.WriteAttribute(xw,uzivatel,@"uzivatel",@"");}
      {XmlUtil.WriteAttribute(xw,cis_klic,@"cis_klic",@"");}
      // When VETA is null, no VETA elements are written; otherwise the rows are written in list
      // order.
      if(VETA!=null){foreach(INativeSerializable ins0006 in VETA)
      {
        XmlUtil.WriteSerializableElement(xw,ins0006,@"VETA",@"");}}
    }
    public virtual void SerializeAsElement(XmlWriter xw)
    {
      xw.WriteStartElement(@"_nclpskalType",@"");
      {Serialize(xw);}
      xw.WriteEndElement();
    }
    public static  _nclpskalType Deserialize(XmlReaderEx xr)
    {
      int intd0002;
      BindingList<nclpskalVetaType> v0002;
      // The parameterless constructor is used, so an element with no VETA children still yields an
      // empty list rather than null.
      _nclpskalType o=new _nclpskalType();
      {if(xr.MoveToAttribute(@"dat_gen",@""))xr.Try(()=>o.dat_gen=obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()),@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",428);}
      {if(xr.MoveToAttribute(@"cas_gen",@""))xr.Try(()=>o.cas_gen=obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()),@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",429);}
      {if(xr.MoveToAttribute(@"ver_nclp",@""))xr.Try(()=>o.ver_nclp=xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",430);}
      {if(xr.MoveToAttribute(@"ver_ds",@""))xr.Try(()=>o.ver_ds=xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",431);}
      {if(xr.MoveToAttribute(@"uzivatel",@""))xr.Try(()=>o.uzivatel=xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",432);}
      {if(xr.MoveToAttribute(@"cis_klic",@""))xr.Try(()=>o.cis_klic=xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",433);}
      // Moves the reader back from the last attribute to the element itself, so IsEmptyElement and
      // Depth describe the element.
      xr.MoveToElement();
      if(!xr.IsEmptyElement)
      {
        // The element's depth is kept so that the reader can skip any unrecognised content further
        // down.
        intd0002=xr.Depth;
        xr.ObjectParsingStart(o);
        // Steps onto the first child node.
        xr.Read();
        v0002=new BindingList<nclpskalVetaType>();
        // Reads consecutive VETA elements in the empty namespace and stops at the first node that
        // does not match.
        while(nclpskalVetaType.CanDeserialize(xr,@"VETA","")){v0002.Add(nclpskalVetaType.Deserialize(xr));}
        o.VETA=v0002;
        // If unexpected content remains, nodes are read until the depth falls back to the
        // element's own depth, which is its end tag. For example, an element at depth 2 with a
        // stray child at depth 3 is skipped until the end tag at depth 2 is reached.
        if(xr.NodeType!=XmlNodeType.EndElement)
        {
          while(xr.Read()&&xr.Depth>intd0002);
        }
      }
      else
      {
        xr.ObjectParsingStart(o);
      }
      // Consumes the end tag, or the empty element, so the caller's reader is positioned after
      // this element.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }
    /// <summary>
    /// Exceptions from parsing are recorded on the reader instead of escaping straight away.
    /// Content left after the root element is recorded as a NotFullyParsedException, and
    /// ThrowExceptionsIfAny is then called before the result is returned.
    /// </summary>
    public static  _nclpskalType Deserialize(Stream sr,string path=null )
    {
      using(XmlReaderEx xr=XmlReaderEx.Create(sr,null,path))
      {
        _nclpskalType o=default (_nclpskalType);
        try
        {
          o=_nclpskalType.Deserialize(xr);
          if(!xr.EOF)xr.AddException(new NotFullyParsedException(@"XML file wasn't fully parsed.",xr));
        }
        catch(Exception ex)
        {
          xr.AddException(ex);
        }
        xr.ThrowExceptionsIfAny();
        return o;
      }
    }
    public static  _nclpskalType Deserialize(string s)
    {
      // The text is encoded as UTF-8 bytes before it is parsed.
      return _nclpskalType.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
    }
    public static  _nclpskalType DeserializeFromFile(string path)
    {
      using(FileStream fs=File.OpenRead(path))return _nclpskalType.Deserialize(fs);
    }
    /// <summary>
    /// The whole file is copied asynchronously into memory and then parsed synchronously.
    /// </summary>
    public static  async Task<_nclpskalType> DeserializeFromFileAsync(string path)
    {
      using(var ms=new MemoryStream())
      {
        using(var file=File.OpenRead(path))await file.CopyToAsync(ms);
        // The position is reset after the copy; otherwise the reader would start at the end of the
        // stream and find nothing to read.
        ms.Position=0;
        return _nclpskalType.Deserialize(ms);
      }
    }
    /// <summary>
    /// Matches only an element start node with exactly this local name and namespace.
    /// </summary>
    public static  bool CanDeserialize(XmlReaderEx xr,string localName,string ns)
    {
      return xr.NamespaceURI==ns&&xr.LocalName==localName&&xr.NodeType==XmlNodeType.Element;
    }
    /// <summary>
    /// With anonymous true, the path gains an nclpskal segment numbered from the context's counter.
    /// For example, path "root" with a counter of 0 gives "root/nclpskal[1]", and a null counter
    /// adds no brackets. calledFromDerived suppresses the before and after hooks so that a derived
    /// type can run them only once.
    /// </summary>
    public virtual void Validate(obvaRel.Xsd.ValidationContext ctx,string path=null,bool anonymous=true,bool calledFromDerived=false,int? index=0 )
    {
      if(!calledFromDerived)ctx.OnBeforeValidate(this,path,anonymous);
      if(anonymous)
      {
        index=ctx.GetCountOfElementAndIncrement(@"nclpskal");
        path=(path==null?@"":path+@"/")+@"nclpskal"+(index==null?@"":@"["+((index+1))+@"]");
      }
      // The order of these calls decides the order in which violations are added.
      ValidateVETA(ctx,path);
      ValidateDat_gen(ctx,path);
      ValidateCas_gen(ctx,path);
      ValidateVer_nclp(ctx,path);
      ValidateVer_ds(ctx,path);
      ValidateUzivatel(ctx,path);
      ValidateCis_klic(ctx,path);
      if(!calledFromDerived)ctx.Validate(this,path,anonymous);
    }
    /// <summary>
    /// Each row is validated non-anonymously, with a path segment VETA[n] counted from 1 and an
    /// index counted from 0.
    /// </summary>
    public void ValidateVETA(obvaRel.Xsd.ValidationContext ctx,string path=null)
    {
      if(VETA!=null&&VETA.Count()>(0))
      {
        int x0007=0;
        foreach(IValidatable el0007 in VETA)
        {
          {el0007.Validate(ctx,(path==null?@"":path+@"/")+@"VETA["+(x0007+1)+@"]",false,false,x0007);}
          x0007++;
        }
      }
    }
    public void ValidateDat_gen(obvaRel.Xsd.ValidationContext ctx,string path=null)
    {
      
      // dat_gen is required, so null is recorded as a Required violation.
      if(dat_gen==null)
      ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+@"[@dat_gen]",@"Required",null,null,null){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",XsdLineNr=428});
    }
    public void ValidateCas_gen(obvaRel.Xsd.ValidationContext ctx,string path=null)
    {
      
      if(cas_gen==null)
      ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+@"[@cas_gen]",@"Required",null,null,null){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",XsdLineNr=429});
    }
    /// <summary>
    /// Null gives a Required violation. Otherwise the length must be between 1 and 8: "" gives
    /// MinLength, and a 9-character value gives MaxLength.
    /// </summary>
    public void ValidateVer_nclp(obvaRel.Xsd.ValidationContext ctx,string path=null)
    {
      if(ver_nclp!=null)
      {
        if((ver_nclp).Length<(1))ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+@"[@ver_nclp]",@"MinLength",@"1",(ver_nclp).Length,ver_nclp){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",XsdLineNr=430});if((ver_nclp).Length>(8))ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+@"[@ver_nclp]",@"MaxLength",@"8",(ver_nclp).Length,ver_nclp){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",XsdLineNr=430});
      }
      else
      {
        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+@"[@ver_nclp]",@"Required",null,null,null){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",XsdLineNr=430});
      }
    }
    /// <summary>
    /// Applies the same rules as ver_nclp: required, with a length of 1 to 8.
    /// </summary>
    public void ValidateVer_ds(obvaRel.Xsd.ValidationContext ctx,string path=null)
    {
      if(ver_ds!=null)
      {
        if((ver_ds).Length<(1))ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+@"[@ver_ds]",@"MinLength",@"1",(ver_ds).Length,ver_ds){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",XsdLineNr=431});if((ver_ds).Length>(8))ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+@"[@ver_ds]",@"MaxLength",@"8",(ver_ds).Length,ver_ds){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",XsdLineNr=431});
      }
      else
      {
        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+@"[@ver_ds]",@"Required",null,null,null){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",XsdLineNr=431});
      }
    }
    /// <summary>
    /// Optional: null is accepted, and a set value must be 1 to 50 characters long.
    /// </summary>
    public void ValidateUzivatel(obvaRel.Xsd.ValidationContext ctx,string path=null)
    {
      if(uzivatel!=null)
      {
        if((uzivatel).Length<(1))ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+@"[@uzivatel]",@"MinLength",@"1",(uzivatel).Length,uzivatel){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",XsdLineNr=432});if((uzivatel).Length>(50))ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+@"[@uzivatel]",@"MaxLength",@"50",(uzivatel).Length,uzivatel){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",XsdLineNr=432});
      }
    }
    /// <summary>
    /// Optional, with the same 1 to 50 length range as uzivatel.
    /// </summary>
    public void ValidateCis_klic(obvaRel.Xsd.ValidationContext ctx,string path=null)
    {
      if(cis_klic!=null)
      {
        if((cis_klic).Length<(1))ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+@"[@cis_klic]",@"MinLength",@"1",(cis_klic).Length,cis_klic){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",XsdLineNr=433});if((cis_klic).Length>(50))ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+@"[@cis_klic]",@"MaxLength",@"50",(cis_klic).Length,cis_klic){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",XsdLineNr=433});
      }
    }
    [XmlIgnore]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public BlockType Block{get{ return _Block;}set{ _Block=value;}}obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
    [XmlIgnore]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl{get{return _AccessControl??(_AccessControl=new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());}}
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [XmlIgnore]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev{get{return _AccessControlPrev??(_AccessControlPrev=new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());}}
    /// <summary>
    /// Chooses the target by comparing action.Path character by character. A null path is treated
    /// as "", and a path that matches no field is silently ignored. VETA actions find their row by
    /// kodskal, with a null kodskal treated as "".
    /// </summary>
    public void  ProcessDocumentAction( obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
    {
      var path=action.Path??"";
      if(path.Length==4&&path[0]=='V'&&path[1]=='E'&&path[2]=='T'&&path[3]=='A')
      {
        if(action.ActionKind=="insert")
        {
          // Inserted rows are appended to the end of the list, and the ListChanged handler sets
          // their __Parent.
          VETA.AddRange(action.GetValues<nclpskalVetaType>());
        }
        else if(action.ActionKind=="update")
        {
          // Updates are applied through the action's child blocks to the row of this list found by
          // the action's key.
          action.ChildBlocks.ApplyChanges<nclpskalVetaType>(VETA.GetValue(action.Key,x=>x.kodskal??""));
        }
        else if(action.ActionKind=="delete")
        {
          // Delete looks up the row by the action's key and removes that row from the list.
          var obj=VETA.GetValue(action.Key,x=>x.kodskal??"");
          VETA.Remove(obj);
        }
      }
      else if(path.Length==7&&path[0]=='d'&&path[1]=='a'&&path[2]=='t'&&path[3]=='_'&&path[4]=='g'&&path[5]=='e'&&path[6]=='n')
      {
        // Date values are read from the action's first value choice; cas_gen and the string fields
        // below read from the same choice.
        dat_gen=action.Value._choice_0.DateValue.Value;
      }
      else if(path.Length>=1&&path[0]=='c')
      {
        if(path.Length==7&&path[1]=='a'&&path[2]=='s'&&path[3]=='_'&&path[4]=='g'&&path[5]=='e'&&path[6]=='n')
        {
          cas_gen=action.Value._choice_0.TimeValue.Value;
        }
        else if(path.Length==8&&path[1]=='i'&&path[2]=='s'&&path[3]=='_'&&path[4]=='k'&&path[5]=='l'&&path[6]=='i'&&path[7]=='c')
        {
          cis_klic=action.Value._choice_0.StringValue;
        }
      }
      else if(path.Length>=4&&path[0]=='v'&&path[1]=='e'&&path[2]=='r'&&path[3]=='_')
      {
        if(path.Length==8&&path[4]=='n'&&path[5]=='c'&&path[6]=='l'&&path[7]=='p')
        {
          ver_nclp=action.Value._choice_0.StringValue;
        }
        else if(path.Length==6&&path[4]=='d'&&path[5]=='s')
        {
          ver_ds=action.Value._choice_0.StringValue;
        }
      }
      else if(path.Length==8&&path[0]=='u'&&path[1]=='z'&&path[2]=='i'&&path[3]=='v'&&path[4]=='a'&&path[5]=='t'&&path[6]=='e'&&path[7]=='l')
      {
        uzivatel=action.Value._choice_0.StringValue;
      }
    }
    /// <summary>
    /// Casts the argument, so passing an object of another type throws InvalidCastException.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx,object newVersion)
    {
      return this.GetActions(ctx,(_nclpskalType)newVersion);
    }
    /// <summary>
    /// This object is the old version. When newVersion is null, a create action is emitted for this
    /// object, and then an empty instance is compared against this one. As a result, each attribute
    /// of this object that is not null also produces an update action.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx,_nclpskalType newVersion)
    {
      var actions=new List<DocumentAction>();
      var thisNew=this;
      if((object)newVersion==null)
      {
        thisNew=new _nclpskalType(false);newVersion=this;
        actions.AddCreateAction(this);actions.AddRange(thisNew.GetActions(ctx,newVersion));return actions;
      }
      // Rows in the old and new lists are matched by kodskal, with null treated as "".
      actions.AddObjectCollectionUpdate<nclpskalVetaType,string>(ctx,"VETA",thisNew.VETA,newVersion.VETA,x=>x.kodskal??"");
      // The lifted nullable comparison treats two nulls as equal and null as different from any
      // value.
      if(thisNew.dat_gen!=newVersion.dat_gen)
        actions.AddUpdate("dat_gen",thisNew.dat_gen,newVersion.dat_gen);
      if(thisNew.cas_gen!=newVersion.cas_gen)
        actions.AddUpdate("cas_gen",thisNew.cas_gen,newVersion.cas_gen);
      // String inequality compares the contents, so equal text held in different instances
      // produces no action.
      if(thisNew.ver_nclp!=newVersion.ver_nclp)
        actions.AddUpdate("ver_nclp",thisNew.ver_nclp,newVersion.ver_nclp);
      if(thisNew.ver_ds!=newVersion.ver_ds)
        actions.AddUpdate("ver_ds",thisNew.ver_ds,newVersion.ver_ds);
      if(thisNew.uzivatel!=newVersion.uzivatel)
        actions.AddUpdate("uzivatel",thisNew.uzivatel,newVersion.uzivatel);
      if(thisNew.cis_klic!=newVersion.cis_klic)
        actions.AddUpdate("cis_klic",thisNew.cis_klic,newVersion.cis_klic);
      return actions;
    }
    [Field(NodeUri="_nclpskalType:VETA",Label="VETA",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",Optional=true)]
    [System.Runtime.Serialization.DataMember(Name="VETA")]
    [XmlElement(ElementName="VETA")]
    public BindingList<nclpskalVetaType> VETA{get{
      return _VETA;
    }set
    {
       // Assigning the same list instance again does nothing. Assigning null stores it and raises
       // only the property notification.
       if(value!=_VETA)
       {
        _VETA=value;
        if(value!=null)
        {
          // Rows already in the list get their parent here, and rows added later get it in the
          // ListChanged handler.
          foreach(var x0009 in value){x0009.__Parent=this;}
          VETA.ListChanged+=(sender,e)=>
          {
            // Only ItemAdded events set __Parent, but every list change notifies the tree
            // listener.
            if(e.ListChangedType==ListChangedType.ItemAdded&&VETA[e.NewIndex]!=null){VETA[e.NewIndex].__Parent=this;}
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("VETA"));
          };
        }
        NotifyPropertyChanged("VETA");
      }
    }}
    [Field(NodeUri="_nclpskalType:dat_gen",Label="dat_gen",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",Optional=false,Required=true)]
    [System.Runtime.Serialization.DataMember(Name="dat_gen")]
    public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen{get{
      return _dat_gen;
    }set
    {
      // The notification is raised only when the value actually changes.
      if(value!=_dat_gen){_dat_gen=value;NotifyPropertyChanged("dat_gen");}
    }}
    [Field(NodeUri="_nclpskalType:cas_gen",Label="cas_gen",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",Optional=false,Required=true)]
    [System.Runtime.Serialization.DataMember(Name="cas_gen")]
    public System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen{get{
      return _cas_gen;
    }set
    {
      if(value!=_cas_gen){_cas_gen=value;NotifyPropertyChanged("cas_gen");}
    }}
    [Field(NodeUri="_nclpskalType:ver_nclp",Label="ver_nclp",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",Optional=false,Required=true,MaxLength=8,MinLength=1)]
    [System.ComponentModel.DataAnnotations.MaxLength(8)]
    [System.Runtime.Serialization.DataMember(Name="ver_nclp")]
    [XmlAttribute(AttributeName="ver_nclp")]
    public  string ver_nclp{get{
      return _ver_nclp;
    }set
    {
       if(value!=_ver_nclp){_ver_nclp=value;NotifyPropertyChanged("ver_nclp");}
    }}
    [Field(NodeUri="_nclpskalType:ver_ds",Label="ver_ds",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",Optional=false,Required=true,MaxLength=8,MinLength=1)]
    [System.Runtime.Serialization.DataMember(Name="ver_ds")]
    [System.ComponentModel.DataAnnotations.MaxLength(8)]
    [XmlAttribute(AttributeName="ver_ds")]
    public  string ver_ds{get{
      return _ver_ds;
    }set
    {
       if(value!=_ver_ds){_ver_ds=value;NotifyPropertyChanged("ver_ds");}
    }}
    [Field(NodeUri="_nclpskalType:uzivatel",Label="uzivatel",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",Optional=true,MaxLength=50,MinLength=1)]
    [XmlAttribute(AttributeName="uzivatel")]
    [System.Runtime.Serialization.DataMember(Name="uzivatel")]
    [System.ComponentModel.DataAnnotations.MaxLength(50)]
    public  string uzivatel{get{
      return _uzivatel;
    }set
    {
       if(value!=_uzivatel){_uzivatel=value;NotifyPropertyChanged("uzivatel");}
    }}
    [Field(NodeUri="_nclpskalType:cis_klic",Label="cis_klic",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",Optional=true,MaxLength=50,MinLength=1)]
    [System.Runtime.Serialization.DataMember(Name="cis_klic")]
    [System.ComponentModel.DataAnnotations.MaxLength(50)]
    [XmlAttribute(AttributeName="cis_klic")]
    public  string cis_klic{get{
      return _cis_klic;
    }set
    {
       if(value!=_cis_klic){_cis_klic=value;NotifyPropertyChanged("cis_klic");}
    }}
    [Field(NodeUri="_nclpskalType:__Parent",Optional=false,Required=true)]
    [System.Runtime.Serialization.DataMember(Name="__Parent")]
    [XmlElement(ElementName="__Parent")]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [XmlIgnore]
    public object __Parent{get{ return _Parent;}set{ _Parent=value;}}object _Parent;
    /// <summary>
    /// Checks each kodskal in the loaded NCLPSKAL table against the skala rules of nclppolVetaType.
    /// One instance is reused with a fresh context for each item, and violations are written to
    /// Trace rather than thrown.
    /// </summary>
    public static void ValidateKeys()  
    {
          var vetaKey=new nclppolVetaType();
          foreach(var item in DataProvider.CiselnikNclp.NCLPSKAL.VETA)
          {
            vetaKey.skala=item.kodskal;
            var validationContext=new obvaRel.Xsd.ValidationContext();
            vetaKey.ValidateSkala(validationContext);
            if(validationContext.Violations.Any())Trace.WriteLine("nclppolVetaType:skala: "+validationContext.Violations.Select(o=>o.MappedStandaloneMessage).Join(", ")+" (NCLPSKAL.kodskal: "+item.kodskal+")");  
          }
    }
    /// <summary>
    /// Joins the rows and the attributes, leaving out empty parts. A null date or time formats as
    /// "", so with only ver_nclp "4" and ver_ds "5" set, the result is "4, 5".
    /// </summary>
    public  override string ToString()
    {
      return new[]{VETA==null?"":VETA.Select(o=>string.Concat(o)).Join(", "),dat_gen.ToString(),cas_gen.ToString(),ver_nclp??"",ver_ds??"",uzivatel??"",cis_klic??""}.Where(o=>o!="").Join(", ");
    }
    /// <summary>
    /// ctx records objects that are already mapped. When this object was mapped before, its
    /// children are copied from the existing node, which stops endless recursion through shared or
    /// cyclic references.
    /// </summary>
    public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null,INodeMap ctx=null )
    {
        if(ctx==null)ctx=new MappingContextBase();
        if(_n==null)_n=new obvaRel.Xsd.Node{Name="_nclpskalType"};
        obvaRel.Xsd.Node tn;
        if(ctx.TryGetNode(this,out tn)){_n.AddChildrenFromTypeNode(tn);return _n;}
        ctx.AddNode(this,_n);
        // Required attributes are always added, even when null; the optional ones below are added
        // only when set.
        _n.Add(new obvaRel.Xsd.Node{Name="dat_gen",Label="dat_gen",Value=dat_gen.ToString(),ValueObj=dat_gen,MinOccurs=1,MaxOccurs=1});
        _n.Add(new obvaRel.Xsd.Node{Name="cas_gen",Label="cas_gen",Value=cas_gen.ToString(),ValueObj=cas_gen,MinOccurs=1,MaxOccurs=1});
        _n.Add(new obvaRel.Xsd.Node{Name="ver_nclp",Label="ver_nclp",Value=ver_nclp??"",ValueObj=ver_nclp,MinOccurs=1,MaxOccurs=1});
        _n.Add(new obvaRel.Xsd.Node{Name="ver_ds",Label="ver_ds",Value=ver_ds??"",ValueObj=ver_ds,MinOccurs=1,MaxOccurs=1});
        if(uzivatel!=null)_n.Add(new obvaRel.Xsd.Node{Name="uzivatel",Label="uzivatel",Value=uzivatel??"",ValueObj=uzivatel,MinOccurs=0,MaxOccurs=1});
        if(cis_klic!=null)_n.Add(new obvaRel.Xsd.Node{Name="cis_klic",Label="cis_klic",Value=cis_klic??"",ValueObj=cis_klic,MinOccurs=0,MaxOccurs=1});
        if(VETA!=null)
        {
          var i=0;
          // Only rows that implement ITree become child nodes, and each gets an index counted from
          // 0 in that order.
          foreach(var el in VETA.OfType<obvaRel.Xsd.ITree>()){_n.Add(el.ToNode(new obvaRel.Xsd.Node{Name="VETA",Label="VETA",ValueObj=el,Index=i,MinOccurs=0,MaxOccurs=int.MaxValue},ctx));i++;}
        }
        _n.ValueObj=this;
        return _n;
    }
  }
}
