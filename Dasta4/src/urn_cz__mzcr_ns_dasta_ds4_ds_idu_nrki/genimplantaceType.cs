/*
 * Holds one generator-implantation record: an optional generator object, a list of pozice code
 * items, two-choice string attributes (typ_gen, ponechan_puvodni, mr_kompat) and three nullable
 * BigInteger attributes limited to two digits. The class reads and writes itself as XML through
 * XmlReaderEx and XmlWriter, and reports schema facets into a ValidationContext. It applies and
 * produces change actions keyed by member path, deep-copies through a MappingContext and renders
 * itself as an obvaRel.Xsd.Node tree. Deserialization, action processing and copying all assign
 * through the property setters. Those setters keep each child's __Parent pointing back here and
 * raise PropertyChanged followed by NotifyListener.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki {
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Numerics;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Diag = System.Diagnostics;
    using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
    
    
    [FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:genimplantaceType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    [DataContract(Name="genimplantaceType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")]
    public class genimplantaceType : INativeSerializable, IValidatable, IVersioned<genimplantaceType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Backing delegate for the PropertyChanged event; the add and remove accessors swap it
        /// atomically, and NotifyPropertyChanged reads it.
        /// </summary>
        private PropertyChangedEventHandler _propertyChanged;
        
        /// <summary>
        /// Stays null until AccessControl is first read, which creates it.
        /// </summary>
        private https___ezprava_net_xsd.AccessControl _AccessControl;
        
        /// <summary>
        /// Created lazily by AccessControlPrev in the same way as _AccessControl.
        /// </summary>
        private https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        /// <summary>
        /// A null generator means the element is absent; validation, ToNode and GetActions all skip
        /// it in that case.
        /// </summary>
        protected zprostredekType _generator;
        
        protected BindingList<polozkaCiselnikuType> _pozice;
        
        protected string _typ_gen;
        
        protected string _ponechan_puvodni;
        
        /// <summary>
        /// The nullable numeric fields use null for an absent attribute, which validation and
        /// ToNode skip.
        /// </summary>
        protected BigInteger? _char_pm;
        
        protected BigInteger? _char_icd;
        
        protected string _mr_kompat;
        
        protected BigInteger? _pristup;
        
        /// <summary>
        /// Plain storage behind Block; assigning it raises no notification.
        /// </summary>
        private https___ezprava_net_xsd.BlockType _block;
        
        /// <summary>
        /// Set by the containing object's setters; assigning it raises no notification.
        /// </summary>
        private object _parent;
        
        /// <summary>
        /// This constructor starts with an empty pozice list; the bool constructor leaves pozice
        /// null, and the code that reads pozice checks for null.
        /// </summary>
        public genimplantaceType()
        {this.pozice = new BindingList<polozkaCiselnikuType>();
        // InitDefaults runs after the list exists, so an override can add pozice items, and they
        // are parented by the setter's list handler.
        this.InitDefaults(); }
        
        /// <summary>
        /// GetActions calls this with false to make a blank old version, so every member, pozice
        /// included, starts null.
        /// </summary>
        public genimplantaceType(bool initDefaults)
        {if (initDefaults) this.InitDefaults(); }
        
        /// <summary>
        /// Empty here; a virtual hook that derived types can override to fill in defaults.
        /// </summary>
        public virtual void InitDefaults()
        {}
        
        /// <summary>
        /// Subscribing and unsubscribing use a compare-and-swap loop, so handlers added from
        /// several threads at once are not lost.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged{add{PropertyChangedEventHandler previous;PropertyChangedEventHandler current=this._propertyChanged;do{previous=current;var combined=(PropertyChangedEventHandler)System.Delegate.Combine(previous,value);current=System.Threading.Interlocked.CompareExchange(ref this._propertyChanged,combined,previous);}while((object)current!=(object)previous);}remove{PropertyChangedEventHandler previous;PropertyChangedEventHandler current=this._propertyChanged;do{previous=current;var remaining=(PropertyChangedEventHandler)System.Delegate.Remove(previous,value);current=System.Threading.Interlocked.CompareExchange(ref this._propertyChanged,remaining,previous);}while((object)current!=(object)previous);}}
        
        /// <summary>
        /// CallerMemberName supplies the property name when a setter calls this. A handler's
        /// exception is traced and swallowed, so NotifyListener still runs after a failing
        /// subscriber.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName="")
        {try{if(this._propertyChanged!=null)this._propertyChanged(this,new PropertyChangedEventArgs(propertyName));}
        catch(Exception ex){Diag.Trace.WriteLine(ex.ToString());}this.NotifyListener(new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// Writes attributes before child elements, as XmlWriter requires, into an element the
        /// caller has already opened. The numeric values are turned into text with
        /// XmlConvertAtomic.ToString.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {XmlUtil.WriteAttribute(xw,this.typ_gen,"typ_gen","");
        XmlUtil.WriteAttribute(xw,this.ponechan_puvodni,"ponechan_puvodni","");
        XmlUtil.WriteAttribute(xw,XmlConvertAtomic.ToString(this.char_pm),"char_pm","");
        XmlUtil.WriteAttribute(xw,XmlConvertAtomic.ToString(this.char_icd),"char_icd","");
        XmlUtil.WriteAttribute(xw,this.mr_kompat,"mr_kompat","");
        XmlUtil.WriteAttribute(xw,XmlConvertAtomic.ToString(this.pristup),"pristup","");
        // generator is written before the pozice items, the same order Deserialize reads them in.
        XmlUtil.WriteSerializableElement(xw,this.generator,"generator","urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
        if(this.pozice!=null)foreach(var item in this.pozice){XmlUtil.WriteSerializableElement(xw,item,"pozice","urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");}
        }
        
        /// <summary>
        /// Wraps Serialize in an element named after the type itself, in the record's namespace.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {xw.WriteStartElement("genimplantaceType","urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");this.Serialize(xw);xw.WriteEndElement(); }
        /// <summary>
        /// Unknown attributes are reported, not thrown; namespace declarations and schema-instance
        /// attributes are passed over. Keys take the form namespace plus colon plus local name, so
        /// an unqualified attribute such as typ_gen is matched as ":typ_gen".
        /// </summary>
        public static genimplantaceType Deserialize(XmlReaderEx xr)
        {if(xr.MoveToFirstAttribute()){var allowedAttributes=new HashSet<string>(){":typ_gen",":ponechan_puvodni",":char_pm",":char_icd",":mr_kompat",":pristup",};do{if(xr.NamespaceURI!="http://www.w3.org/2000/xmlns/"&& xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance"&&!allowedAttributes.Contains(xr.NamespaceURI+":"+xr.LocalName))xr.AddException(new UnexpectedAttributeException(xr){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",XsdLineNr=2262});}while(xr.MoveToNextAttribute());}var o=new genimplantaceType();if(xr.MoveToAttribute("typ_gen",""))xr.Try(()=>o.typ_gen=xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",2275);
        // Each attribute read is passed to xr.Try together with its schema position, so each value
        // is handled separately from the others.
        if(xr.MoveToAttribute("ponechan_puvodni",""))xr.Try(()=>o.ponechan_puvodni=xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",2280);
        // The text is only parsed into a BigInteger here; the two-digit limit is checked in
        // Validate, so "123" loads and is reported later.
        if(xr.MoveToAttribute("char_pm",""))xr.Try(()=>o.char_pm=TypeParser.ParseBigInteger(xr.ReadContentAsString()),@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",2285);
        if(xr.MoveToAttribute("char_icd",""))xr.Try(()=>o.char_icd=TypeParser.ParseBigInteger(xr.ReadContentAsString()),@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",2290);
        if(xr.MoveToAttribute("mr_kompat",""))xr.Try(()=>o.mr_kompat=xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",2295);
        if(xr.MoveToAttribute("pristup",""))xr.Try(()=>o.pristup=TypeParser.ParseBigInteger(xr.ReadContentAsString()),@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",2300);
        // The reader's depth is taken before moving inside, so the skip loop below stops at this
        // element's end tag and not at a nested one.
        xr.MoveToElement();if(!xr.IsEmptyElement){var depth=xr.Depth;xr.ObjectParsingStart(o);xr.Read();
        // generator is optional: if the first child is not generator, it stays null and the reader
        // does not move, so the pozice loop sees the same node.
        if(zprostredekType.CanDeserialize(xr,@"generator",@"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki"))o.generator=zprostredekType.Deserialize(xr);
        // Repeated pozice elements are read while the reader sits on one, so they must be
        // contiguous; an empty list is still assigned, which replaces the list made by the
        // constructor.
        var dom1=new BindingList<polozkaCiselnikuType>();while(polozkaCiselnikuType.CanDeserialize(xr,@"pozice",@"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")){dom1.Add(polozkaCiselnikuType.Deserialize(xr));}
        // Any node left after generator and pozice is reported once, then the reader skips to the
        // end of this element so the parse can go on; the record is kept with whatever was read.
        o.pozice=dom1;if(xr.NodeType!=XmlNodeType.EndElement){xr.AddException(new UnexpectedNodeException(xr){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",XsdLineNr=2262});while(xr.Read()&&xr.Depth!=depth){}}}else xr.ObjectParsingStart(o);
        // This final Read moves past the end tag, or past the empty element, so the caller's
        // reader is positioned on the next sibling.
        xr.Read();xr.ObjectParsingEnd(o);return o;
        }
        
        /// <summary>
        /// Only inspects the current node (namespace, local name and element type) without moving
        /// the reader; the caller uses it to choose which Deserialize to call.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr,string localName,string ns)
        {return xr.NamespaceURI==ns&& xr.LocalName==localName&&xr.NodeType==XmlNodeType.Element;}
        /// <summary>
        /// A derived type passes calledFromDerived so the before and after context hooks run only
        /// once for the whole object.
        /// </summary>
        public virtual void Validate(ValidationContext ctx,string path=null,bool anonymous=true,bool calledFromDerived=false,int?index=0)
        {if(!calledFromDerived)ctx.OnBeforeValidate(this,path,anonymous);this.ValidateGenerator(ctx,path);this.ValidatePozice(ctx,path);this.ValidateTyp_gen(ctx,path);this.ValidatePonechan_puvodni(ctx,path);this.ValidateChar_pm(ctx,path);this.ValidateChar_icd(ctx,path);this.ValidateMr_kompat(ctx,path);this.ValidatePristup(ctx,path);if(!calledFromDerived)ctx.Validate(this,path,anonymous);
        }
        
        /// <summary>
        /// The child is validated with a path segment in Q{namespace}local form, with anonymous set
        /// to false and index 0.
        /// </summary>
        public void ValidateGenerator(ValidationContext ctx,string path=null)
        {if(this.generator!=null){this.generator.Validate(ctx,(path==null?"":path+"/")+@"Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}generator",false,false,0);}}
        
        /// <summary>
        /// The index in the path starts at 1, as in XPath, while the index passed down starts at 0.
        /// </summary>
        public void ValidatePozice(ValidationContext ctx,string path=null)
        {if(this.pozice!=null&&this.pozice.Count()>0){var i=0;foreach(var i0 in this.pozice){i0.Validate(ctx,(path==null?"":path+"/")+@"Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}pozice"+"["+(i+1)+"]",false,false,i);i=i+1;}}
        }
        
        /// <summary>
        /// Null means the attribute is absent and is valid; otherwise only "1" or "2" is allowed.
        /// </summary>
        public void ValidateTyp_gen(ValidationContext ctx,string path=null)
        {if(this.typ_gen!=null)
        {var en1=new string[]{@"1",@"2",};if(!en1.Contains(this.typ_gen??""))ctx.AddViolation(new SchemaViolation(path+@"[@typ_gen]","Enumeration","new []{\"1\", \"2\"}",typ_gen,typ_gen){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",XsdLineNr=2275});}
        }
        
        public void ValidatePonechan_puvodni(ValidationContext ctx,string path=null)
        {if(this.ponechan_puvodni!=null)
        {var en1=new string[]{@"0",@"1",};if(!en1.Contains(this.ponechan_puvodni??""))ctx.AddViolation(new SchemaViolation(path+@"[@ponechan_puvodni]","Enumeration","new []{\"0\", \"1\"}",ponechan_puvodni,ponechan_puvodni){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",XsdLineNr=2280});}
        }
        
        /// <summary>
        /// TotalDigits counts only digit characters, so a minus sign does not count: -12 has 2
        /// digits and passes, while 123 has 3 and is reported.
        /// </summary>
        public void ValidateChar_pm(ValidationContext ctx,string path=null)
        {if(this.char_pm!=null)
        {if(Regex.Replace(this.char_pm.ToString(),@"\D",string.Empty).Count()>2)ctx.AddViolation(new SchemaViolation(path+@"[@char_pm]","TotalDigits",@"2",Regex.Replace(this.char_pm.ToString(),@"\D",string.Empty).Count(),this.char_pm){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",XsdLineNr=2285});}
        }
        
        /// <summary>
        /// Same digit rule as char_pm: 7 passes, while 100 has 3 digits and is reported with the
        /// count 3 and the value itself.
        /// </summary>
        public void ValidateChar_icd(ValidationContext ctx,string path=null)
        {if(this.char_icd!=null)
        {if(Regex.Replace(this.char_icd.ToString(),@"\D",string.Empty).Count()>2)ctx.AddViolation(new SchemaViolation(path+@"[@char_icd]","TotalDigits",@"2",Regex.Replace(this.char_icd.ToString(),@"\D",string.Empty).Count(),this.char_icd){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",XsdLineNr=2290});}
        }
        
        /// <summary>
        /// Any text other than "0" or "1", such as "yes", gives an Enumeration violation; null is
        /// skipped.
        /// </summary>
        public void ValidateMr_kompat(ValidationContext ctx,string path=null)
        {if(this.mr_kompat!=null)
        {var en1=new string[]{@"0",@"1",};if(!en1.Contains(this.mr_kompat??""))ctx.AddViolation(new SchemaViolation(path+@"[@mr_kompat]","Enumeration","new []{\"0\", \"1\"}",mr_kompat,mr_kompat){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",XsdLineNr=2295});}
        }
        
        /// <summary>
        /// Same two-digit check as char_pm and char_icd; for example, -5 passes.
        /// </summary>
        public void ValidatePristup(ValidationContext ctx,string path=null)
        {if(this.pristup!=null)
        {if(Regex.Replace(this.pristup.ToString(),@"\D",string.Empty).Count()>2)ctx.AddViolation(new SchemaViolation(path+@"[@pristup]","TotalDigits",@"2",Regex.Replace(this.pristup.ToString(),@"\D",string.Empty).Count(),this.pristup){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",XsdLineNr=2300});}
        }
        
        /// <summary>
        /// Block is kept out of XML and persistence mapping, and it is not part of copying, diffing
        /// or ToNode.
        /// </summary>
        [XmlIgnore()]
        [NotMapped()]
        public https___ezprava_net_xsd.BlockType Block{get{return this._block;}set{this._block=value;}}

        /// <summary>
        /// Creates its value on first read, so the getter never returns null; there is no setter.
        /// </summary>
        [XmlIgnore()]
        [NotMapped()]
        public https___ezprava_net_xsd.AccessControl AccessControl {get {return this._AccessControl??(this._AccessControl =new https___ezprava_net_xsd.AccessControl());}}

        /// <summary>
        /// Lazily created like AccessControl and kept apart from it, so the two hold separate
        /// instances.
        /// </summary>
        [XmlIgnore()]
        [NotMapped()]
        public https___ezprava_net_xsd.AccessControl AccessControlPrev {get {return this._AccessControlPrev??(this._AccessControlPrev =new https___ezprava_net_xsd.AccessControl());}}

        /// <summary>
        /// The path is dispatched by checking its leading characters before comparing it in full; a
        /// path that matches no branch is ignored without error. Only generator throws on an
        /// unknown action kind, and for pozice an unknown kind does nothing.
        /// </summary>
        public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action)
        {var path=action.Path??"";if(path=="generator"){if(action.ActionKind=="delete"){this.generator=null;}else if(action.ActionKind=="set"){this.generator=action.GetValue<zprostredekType>();}else if(action.ActionKind=="update"){action.ChildBlocks.ApplyChanges<zprostredekType>(this.generator);}else throw new Exception("Invalid action kind: "+action.ActionKind);}else if(path.Length>=1&&path[0]=='p'){if(path.Length>=2&&path[1]=='o'){if(path=="pozice"){if(action.ActionKind=="insert"){this.pozice.AddRange(action.GetValues<polozkaCiselnikuType>());}else if(action.ActionKind=="update"){action.ChildBlocks.ApplyChanges<polozkaCiselnikuType>(this.pozice.GetValue(action.Key,x=>x.kod+""));}else if(action.ActionKind=="delete"){var dv1=this.pozice.GetValue(action.Key,x=>x.kod+"");
        // After finishing a pozice delete, this line handles ponechan_puvodni in the "po" branch,
        // then the only other "p" path (pristup), then typ_gen, the two char_ paths and mr_kompat.
        // Scalar paths ignore the action kind and always take the value from
        // action.Value._choice_0.
        this.pozice.Remove(dv1);}}else if(path=="ponechan_puvodni"){this.ponechan_puvodni=action.Value._choice_0.StringValue;}}else{if(path=="pristup"){this.pristup=action.Value._choice_0.IntegerValue;}}}else if(path=="typ_gen"){this.typ_gen=action.Value._choice_0.StringValue;}else if(path.Length>=5&&path[0]=='c'&&path[1]=='h'&&path[2]=='a'&&path[3]=='r'&&path[4]=='_'){if(path=="char_pm"){this.char_pm=action.Value._choice_0.IntegerValue;}else if(path=="char_icd"){this.char_icd=action.Value._choice_0.IntegerValue;}}else if(path=="mr_kompat"){this.mr_kompat=action.Value._choice_0.StringValue;}
        }
        
        /// <summary>
        /// The object overload casts its argument; a null passes through as null and so takes the
        /// creation branch.
        /// </summary>
        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx,object newVersion)
        {return this.GetActions(ctx,(genimplantaceType)newVersion);}
        /// <summary>
        /// With a null newVersion, this object is treated as newly created: a create action is
        /// added, then a blank instance is diffed against this one. For example, with only typ_gen
        /// "1" set, the list gets the create action, a typ_gen update from null to "1", and
        /// whatever the collection helper emits for pozice.
        /// </summary>
        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx,genimplantaceType newVersion)
        {var list=new List<https___ezprava_net_xsd.DocumentAction>();var oldVersion=this;if(newVersion==null){oldVersion=new genimplantaceType(false);newVersion=this;list.AddCreateAction(this);list.AddRange(oldVersion.GetActions(ctx,newVersion));return list;}
        // generator is skipped only when both sides are null; the helper decides what an update
        // between two objects amounts to.
        if(oldVersion.generator!=null||newVersion.generator!=null)list.AddObjectUpdate<zprostredekType>(ctx,"generator",oldVersion.generator,newVersion.generator);
        // Collection items are paired by kod text; two items with the same kod share one key.
        list.AddObjectCollectionUpdate<polozkaCiselnikuType,string>(ctx,"pozice",oldVersion.pozice,newVersion.pozice,x=>x.kod+"");
        // Strings are compared by content, so a change between null and "" still produces an
        // update action.
        if(!Object.Equals(oldVersion.typ_gen,newVersion.typ_gen))list.AddUpdate("typ_gen",oldVersion.typ_gen,newVersion.typ_gen);
        if(!Object.Equals(oldVersion.ponechan_puvodni,newVersion.ponechan_puvodni))list.AddUpdate("ponechan_puvodni",oldVersion.ponechan_puvodni,newVersion.ponechan_puvodni);
        // Object.Equals on the boxed nullable values treats two nulls as equal and compares
        // numbers by value, so 5 and 5 give no action.
        if(!Object.Equals(oldVersion.char_pm,newVersion.char_pm))list.AddUpdate("char_pm",oldVersion.char_pm,newVersion.char_pm);
        if(!Object.Equals(oldVersion.char_icd,newVersion.char_icd))list.AddUpdate("char_icd",oldVersion.char_icd,newVersion.char_icd);
        if(!Object.Equals(oldVersion.mr_kompat,newVersion.mr_kompat))list.AddUpdate("mr_kompat",oldVersion.mr_kompat,newVersion.mr_kompat);
        if(!Object.Equals(oldVersion.pristup,newVersion.pristup))list.AddUpdate("pristup",oldVersion.pristup,newVersion.pristup);
        // The actions come in a fixed order: generator, then pozice, then the six attributes in
        // the order they are declared.
        return list;}
        
        /// <summary>
        /// The setter ignores an assignment of the same reference and sets __Parent on a new
        /// non-null value; the replaced object's __Parent is left as it was.
        /// </summary>
        [XmlElement(ElementName="generator")]
        [Field(Label="generator", Description="Typ a popis implantovaného generátoru", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:genimplantaceType:generator", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [DataMember(Name="generator")]
        public zprostredekType generator
        {get {return this._generator;}set {if(!object.ReferenceEquals(value,this._generator)){this._generator=value;if(value!=null)value.__Parent=this;NotifyPropertyChanged();}}}
        
        /// <summary>
        /// Assigning a different list parents all its current items and subscribes to ListChanged.
        /// Items added later then get __Parent, and any list change raises NotifyListener with
        /// "pozice". Editing the list in place therefore notifies without going through this
        /// setter.
        /// </summary>
        [XmlElement(ElementName="pozice")]
        [Field(Label="pozice", Description="Pozice Implantace generátoru, dle číselníku ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:genimplantaceType:pozice", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [DataMember(Name="pozice")]
        public BindingList<polozkaCiselnikuType> pozice
        {get {return this._pozice;}set {if(!object.ReferenceEquals(value,this._pozice)){this._pozice=value;if(value!=null){foreach(var i0 in value){i0.__Parent=this;}var dv1=this.pozice;dv1.ListChanged+=(sender,e)=>{if(e.ListChangedType==ListChangedType.ItemAdded&&pozice[e.NewIndex]!=null){pozice[e.NewIndex].__Parent=this;}this.NotifyListener(new PropertyChangedEventArgs("pozice"));};}NotifyPropertyChanged();}}}
        
        /// <summary>
        /// The string comparison is by content, so assigning an equal string raises no
        /// notification.
        /// </summary>
        [XmlAttribute(AttributeName="typ_gen")]
        [Field(Label="typ_gen", Description="Generátor PM / ICD (hodnoty 1 PM, 2 ICD)", Enumeration=new[]{"1","2"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:genimplantaceType:typ_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [DataMember(Name="typ_gen")]
        public string typ_gen
        {get {return this._typ_gen;}set {if(value!=this._typ_gen){this._typ_gen=value;NotifyPropertyChanged();}}}
        
        [XmlAttribute(AttributeName="ponechan_puvodni")]
        [Field(Label="ponechan_puvodni", Description="Ponechán implantován původní přístroj", Enumeration=new[]{"0","1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:genimplantaceType:ponechan_puvodni", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [DataMember(Name="ponechan_puvodni")]
        public string ponechan_puvodni
        {get {return this._ponechan_puvodni;}set {if(value!=this._ponechan_puvodni){this._ponechan_puvodni=value;NotifyPropertyChanged();}}}
        
        /// <summary>
        /// The setter compares in a null-aware way: null to null and 5 to 5 raise nothing, while
        /// null to 5 or 5 to null notify.
        /// </summary>
        [Field(Label="char_pm", Description="Vlastnosti PM, dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:genimplantaceType:char_pm", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [DataMember(Name="char_pm")]
        public BigInteger? char_pm
        {get {return this._char_pm;}set {var o1=value;var o2=this._char_pm;if(o1==null ? o2!=null : !o1.Equals(o2)){this._char_pm=value;NotifyPropertyChanged();}}}
        
        /// <summary>
        /// Same change test and notification as char_pm.
        /// </summary>
        [Field(Label="char_icd", Description="Vlastnosti ICD, dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:genimplantaceType:char_icd", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [DataMember(Name="char_icd")]
        public BigInteger? char_icd
        {get {return this._char_icd;}set {var o1=value;var o2=this._char_icd;if(o1==null ? o2!=null : !o1.Equals(o2)){this._char_icd=value;NotifyPropertyChanged();}}}
        
        /// <summary>
        /// Same content-based change test as typ_gen.
        /// </summary>
        [XmlAttribute(AttributeName="mr_kompat")]
        [Field(Label="mr_kompat", Description="MR kompatibilní", Enumeration=new[]{"0","1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:genimplantaceType:mr_kompat", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [DataMember(Name="mr_kompat")]
        public string mr_kompat
        {get {return this._mr_kompat;}set {if(value!=this._mr_kompat){this._mr_kompat=value;NotifyPropertyChanged();}}}
        
        /// <summary>
        /// Same null-aware change test as char_pm.
        /// </summary>
        [Field(Label="pristup", Description="Přístup strana, dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:genimplantaceType:pristup", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [DataMember(Name="pristup")]
        public BigInteger? pristup
        {get {return this._pristup;}set {var o1=value;var o2=this._pristup;if(o1==null ? o2!=null : !o1.Equals(o2)){this._pristup=value;NotifyPropertyChanged();}}}
        
        /// <summary>
        /// A back-reference kept out of XML and persistence mapping; it is assigned by containing
        /// objects and raises no notification.
        /// </summary>
        [XmlElement(ElementName="__Parent")]
        [XmlIgnore()]
        [NotMapped()]
        [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:genimplantaceType:__Parent")]
        [DataMember(Name="__Parent")]
        public object __Parent
        {get {return this._parent;}set {this._parent=value;}}
        
        /// <summary>
        /// If dest is already in ctx.DestInstances, it is returned at once, which stops repeated or
        /// cyclic copying. Each child is copied into the instance that ctx.GetInstance returns for
        /// it, and a null source generator clears dest.generator.
        /// </summary>
        public genimplantaceType CopyTo(genimplantaceType dest,MappingContext ctx)
        {if(!ctx.DestInstances.Add(dest))return dest;this.CopyToAtomic(dest);if(this.generator!=null)dest.generator=this.generator.CopyTo(ctx.GetInstance<zprostredekType>(this.generator),ctx);else dest.generator=null;
        // An empty or null source pozice leaves dest.pozice as it was, so a non-empty destination
        // list is not cleared.
        if(this.pozice!=null&&this.pozice.Any())dest.pozice=(from o in this.pozice select o.CopyTo(ctx.GetInstance<polozkaCiselnikuType>(o),ctx)).ToBindingList();
        // AfterCopy runs only once all members, children included, have been copied.
        ctx.AfterCopy(this,dest);return dest;}
        
        /// <summary>
        /// Each clone uses a fresh MappingContext and a default-constructed target, so a source
        /// with no pozice items yields a clone with an empty list.
        /// </summary>
        public object Clone()
        {return this.CopyTo(new genimplantaceType(),new MappingContext());}
        /// <summary>
        /// Copies only the six scalar attributes through their setters, so dest raises a
        /// notification for each value that changes; children are not touched.
        /// </summary>
        public genimplantaceType CopyToAtomic(genimplantaceType dest)
        {dest.typ_gen=this.typ_gen;
        dest.ponechan_puvodni=this.ponechan_puvodni;
        dest.char_pm=this.char_pm;
        dest.char_icd=this.char_icd;
        dest.mr_kompat=this.mr_kompat;
        dest.pristup=this.pristup;
        return dest;}
        
        /// <summary>
        /// Null numbers turn into "" through +"" and are dropped together with the other empty
        /// parts, so typ_gen "1" and pristup 3 with nothing else set give "1, 3".
        /// </summary>
        public override string ToString()
        {string[]x=new string[]{(generator+""),(pozice==null?"":((from o in pozice select o+"")).Join(", ")),this.typ_gen??"",this.ponechan_puvodni??"",this.char_pm+"",this.char_icd+"",this.mr_kompat??"",this.pristup+""};return x.Where(o=>o!="").Join(", ");}
        
        /// <summary>
        /// When no context or node is passed in, a new MappingContextBase and a root node named
        /// after the type are created.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null,INodeMap ctx=null)
        {if(ctx==null)ctx=new MappingContextBase();if(_n==null)_n=new obvaRel.Xsd.Node(){Name="genimplantaceType"};obvaRel.Xsd.Node typeNode;
        // An object that was already mapped has its existing node's children copied in rather than
        // being walked again, which stops cycles.
        if(ctx.TryGetNode(this,out typeNode)){_n.AddChildrenFromTypeNode(typeNode);return _n;}ctx.AddNode(this, _n);if(this.typ_gen!=null)_n.Add(new obvaRel.Xsd.Node{Name="typ_gen",Label="typ_gen",Description="Generátor PM / ICD (hodnoty 1 PM, 2 ICD)",Value=this.typ_gen??"",ValueObj=this.typ_gen,MinOccurs=0,MaxOccurs=1});
        // Scalar children are added only when they are non-null, and all of them come before
        // generator and pozice.
        if(this.ponechan_puvodni!=null)_n.Add(new obvaRel.Xsd.Node{Name="ponechan_puvodni",Label="ponechan_puvodni",Description="Ponechán implantován původní přístroj",Value=this.ponechan_puvodni??"",ValueObj=this.ponechan_puvodni,MinOccurs=0,MaxOccurs=1});
        if(this.char_pm!=null)_n.Add(new obvaRel.Xsd.Node{Name="char_pm",Label="char_pm",Description="Vlastnosti PM, dle číselníku",Value=this.char_pm+"",ValueObj=this.char_pm,MinOccurs=0,MaxOccurs=1});
        if(this.char_icd!=null)_n.Add(new obvaRel.Xsd.Node{Name="char_icd",Label="char_icd",Description="Vlastnosti ICD, dle číselníku",Value=this.char_icd+"",ValueObj=this.char_icd,MinOccurs=0,MaxOccurs=1});
        if(this.mr_kompat!=null)_n.Add(new obvaRel.Xsd.Node{Name="mr_kompat",Label="mr_kompat",Description="MR kompatibilní",Value=this.mr_kompat??"",ValueObj=this.mr_kompat,MinOccurs=0,MaxOccurs=1});
        if(this.pristup!=null)_n.Add(new obvaRel.Xsd.Node{Name="pristup",Label="pristup",Description="Přístup strana, dle číselníku",Value=this.pristup+"",ValueObj=this.pristup,MinOccurs=0,MaxOccurs=1});
        // generator is rendered through its ITree implementation onto a node prepared with its
        // metadata, sharing the same ctx.
        if(this.generator!=null)
        _n.Add(((obvaRel.Xsd.ITree)generator).ToNode(new obvaRel.Xsd.Node{Name="generator",Label="generator",Description="Typ a popis implantovaného generátoru",ValueObj=this.generator,MinOccurs=0,MaxOccurs=1},ctx));
        // OfType skips items that do not implement ITree, and the index counts only the items that
        // are written.
        if(this.pozice!=null){var ii0=0;foreach(var i0 in this.pozice.OfType<obvaRel.Xsd.ITree>()){
        _n.Add(i0.ToNode(new obvaRel.Xsd.Node{Name="pozice",Label="pozice",Description="Pozice Implantace generátoru, dle číselníku",ValueObj=i0,Index=ii0,MinOccurs=0,MaxOccurs=int.MaxValue},ctx));ii0++;}}
        // The root node's ValueObj is set to this record last, after all its children have been
        // added.
        _n.ValueObj=this;return _n;}
    }
}
