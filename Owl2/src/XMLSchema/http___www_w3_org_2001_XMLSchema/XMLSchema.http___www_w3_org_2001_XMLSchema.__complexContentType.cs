namespace XMLSchema.http___www_w3_org_2001_XMLSchema {
  using System;
  using System.Collections.Generic;
  using System.IO;
  using System.Linq;
  using System.Text;
  using System.Threading;
  using System.Threading.Tasks;
  using System.Xml;
  using obvaRel.Util;
  using obvaRel.Xsd;
  using obvaRel.Xsd.AtomicTypes;
  
  [FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:_complexContentType", XsdFile=@"C:\git\ezprava\Data\xsd\XMLSchema.xsd")]
  public class _complexContentType : annotated, INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable, IOpenAttrs {
    
    #region ctors
    [FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:_complexContentType:_choice_0")]
    public class __choiceType_0 : INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable, IChoice {
      #region INotifyPropertyChanged
      event System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;
      public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
        add {
          System.ComponentModel.PropertyChangedEventHandler a,b,c;            
          a = this._PropertyChanged;
          do {
            b = a;
            c = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(b, value);
            a = Interlocked.CompareExchange(ref this._PropertyChanged, c, b);
          } while (a!=b);
        }
        remove {
          System.ComponentModel.PropertyChangedEventHandler a,b,c;            
          a = this._PropertyChanged;
          do {
            b = a;
            c = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(b, value);
            a = Interlocked.CompareExchange(ref this._PropertyChanged, c, b);
          } while (a!=b);
        }
      }
      protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
        try {
          if (this._PropertyChanged != null) this._PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        } catch(Exception ex) {
                  #if TRACE
                  System.Diagnostics.Trace.WriteLine(ex.ToString());
                  #endif
        }
        this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }
      #endregion INotifyPropertyChanged
      #region Serialization
      public virtual void Serialize(XmlWriter xw) {
        
        XmlUtil.WriteSerializableElement(xw,this.restriction, "restriction"/*restriction*/,"http://www.w3.org/2001/XMLSchema"/*NS*/);
        XmlUtil.WriteSerializableElement(xw,this.extension, "extension"/*extension*/,"http://www.w3.org/2001/XMLSchema"/*NS*/);
        
      }
      public virtual void SerializeAsElement(XmlWriter xw) {
        xw.WriteStartElement("_choice_0","http://www.w3.org/2001/XMLSchema");
        this.Serialize(xw);
        xw.WriteEndElement();
      }
      public static __choiceType_0 Deserialize(XmlReaderEx xr){
        __choiceType_0 o = new __choiceType_0();
        xr.ObjectParsingStart(o);
        
        if(complexRestrictionType.CanDeserialize(xr, "restriction","http://www.w3.org/2001/XMLSchema"))
        {
          o.restriction = complexRestrictionType.Deserialize(xr);
        }
        
        if(o.restriction != null){ } else
        {
          if(extensionType.CanDeserialize(xr, "extension","http://www.w3.org/2001/XMLSchema"))
          {
            o.extension = extensionType.Deserialize(xr);
          }
          
          if(o.extension != null){ }}
        xr.ObjectParsingEnd(o);
        return o;
      }
      public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
        
        return complexRestrictionType.CanDeserialize(xr, "restriction","http://www.w3.org/2001/XMLSchema") || extensionType.CanDeserialize(xr, "extension","http://www.w3.org/2001/XMLSchema");
      }
      #endregion Serialization
      #region Validation
      public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
        if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
        
        if(this.restriction != null){
          this.restriction.Validate(ctx, ((path==null) ? "" : path+"/")+"Q{http://www.w3.org/2001/XMLSchema}restriction"
          +((index!=null)?("["+(index+1)+"]"):"")
          , false);
        } else if(this.extension != null){
          this.extension.Validate(ctx, ((path==null) ? "" : path+"/")+"Q{http://www.w3.org/2001/XMLSchema}extension"
          +((index!=null)?("["+(index+1)+"]"):"")
          , false);
        } else {
          ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired"));
          }
        
        
        if(!calledFromDerived) ctx.Validate(this, path, anonymous);
      }
      public void ValidateRestriction(ValidationContext ctx, string path = null) {
        if(this.restriction != null){
          this.restriction.Validate(ctx, ((path==null) ? "" : path+"/")+"Q{http://www.w3.org/2001/XMLSchema}restriction"
          , false);
        }
      }
      public void ValidateExtension(ValidationContext ctx, string path = null) {
        if(this.extension != null){
          this.extension.Validate(ctx, ((path==null) ? "" : path+"/")+"Q{http://www.w3.org/2001/XMLSchema}extension"
          , false);
        }
      }
      #endregion
      #region FIELDS
      protected complexRestrictionType _restriction;
      
      [FieldAttribute(Label="restriction", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:_complexContentType:_choice_0:restriction")]
      public complexRestrictionType restriction{
        get {return this._restriction;}
        set { 
              if(value != this._restriction){
                
                this._restriction = value;
                if(value != null) value.__Parent = this;
                this.NotifyPropertyChanged("restriction");}}}
        
      
      
      protected extensionType _extension;
      
      [FieldAttribute(Label="extension", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:_complexContentType:_choice_0:extension")]
      public extensionType extension{
        get {return this._extension;}
        set { 
              if(value != this._extension){
                
                this._extension = value;
                if(value != null) value.__Parent = this;
                this.NotifyPropertyChanged("extension");}}}
        
      [System.Xml.Serialization.XmlIgnore]
      [System.ComponentModel.DataAnnotations.Schema.NotMapped]
      [FieldAttribute(Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:_complexContentType:_choice_0:__Parent")]
      public object __Parent { get; set; }
      
      #endregion
      
      #region Native methods
      #region Copying
      public __choiceType_0 CopyTo(__choiceType_0 dest, MappingContext ctx) {
        
        if(this.restriction != null) dest.restriction = this.restriction; else dest.restriction = null;
        if(this.extension != null) dest.extension = this.extension; else dest.extension = null;
        ctx.AfterCopy(this, dest);
        return dest;
      }
      public object Clone(){
        return this.CopyTo(new __choiceType_0(), new MappingContext());
      }
      public __choiceType_0 CopyToAtomic(__choiceType_0 dest) {
        
        return dest;
      }
      #region IChoice
      public object GetValue() {
        
        if(this.restriction != null) return this.restriction; else if(this.extension != null) return extension; else return null;
      }
      #endregion
      #endregion
      #region Strict ToString
      
      public override string ToString(){
        if(this.restriction != null) return this.restriction.ToString(); else if(this.extension != null) return this.extension.ToString(); else return null;
      }
      #endregion
      #region ITree
      public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
        
        if(ctx == null) ctx = new MappingContextBase();
        if(_n == null) _n = new Node{Name="_choice_0"};
        Node prev;
        if(ctx.TryGetNode(this, out prev)){
          _n.AddChildrenFromTypeNode(prev);
          return _n;
        }
        ctx.AddNode(this, _n);
        _n.ValueObj=this;
        if(this.restriction != null){
          return this.restriction.ToNode(new Node{Name="restriction",Label="restriction", ValueObj=this.restriction, MinOccurs=1, MaxOccurs=1}, ctx);
        } else if(this.extension != null){
          return this.extension.ToNode(new Node{Name="extension",Label="extension", ValueObj=this.extension, MinOccurs=1, MaxOccurs=1}, ctx);
        }
        
        return _n;
      }
      #endregion
      #endregion
    }
    
    public _complexContentType() {
      this.InitDefaults();
    }
    public _complexContentType(bool initDefaults) {
      if(initDefaults) this.InitDefaults();
    }
    
    public override void InitDefaults() {
      
      this._choice_0 = new __choiceType_0();
      
      
      base.InitDefaults();
    }
    #endregion ctors
    
    #region Serialization
    public override void Serialize(XmlWriter xw) {
      XmlUtil.WriteAttribute(xw,this.mixed, "mixed"/*mixed*/);
      base.Serialize(xw);
      
      XmlUtil.WriteOpaqueSerializableElement(xw, this._choice_0);
      
    }
    public override void SerializeAsElement(XmlWriter xw) {
      xw.WriteStartElement("_complexContentType","http://www.w3.org/2001/XMLSchema");
      this.Serialize(xw);
      xw.WriteEndElement();
    }
    public static _complexContentType Deserialize(XmlReaderEx xr){
      _complexContentType o = new _complexContentType();
      
      if(xr.MoveToAttribute("id"))
      {
        xr.Try(() =>o.id = xr.ReadContentAsString());
      }
      
      if(xr.MoveToAttribute("mixed"))
      {
        xr.Try(() =>o.mixed = xr.ReadContentAsBoolean());
      }
      
      
      
      xr.MoveToElement();
      
      
      if(!xr.IsEmptyElement){
        int saveDepth = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        if(XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize(xr, "annotation","http://www.w3.org/2001/XMLSchema"))
        {
          o.annotation = XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.Deserialize(xr);
        }
        
        if(__choiceType_0.CanDeserialize(xr, "_choice_0","http://www.w3.org/2001/XMLSchema"))
        {
          o._choice_0 = __choiceType_0.Deserialize(xr);
        }
        
        if(xr.NodeType != XmlNodeType.EndElement) {
          while(xr.Read() && xr.Depth != saveDepth){ }
        }
      } else {
        xr.ObjectParsingStart(o);
      }
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }
    /// Open and deserialize xml instance document using given stream.
    /// **Parameters*
    /// - *path* - Logical name used as base path for child members.
    public static _complexContentType Deserialize(Stream sr, string path = null){
      using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)){
        _complexContentType o = null;
        try {
          o = Deserialize(xr);
          if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        } catch(Exception ex) {
          xr.AddException(ex);
        }
        xr.ThrowExceptionsIfAny();
        return o;
      }
    }
    public static _complexContentType Deserialize(string s){
      return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
    }
    /// Open and deserialize xml instance document using given file name.
    /// **Parameters*
    /// - *path* - File name to be opened and deserialized.
    public static _complexContentType DeserializeFromFile(string path){
      using(FileStream fs = File.OpenRead(path))
        return Deserialize(fs, null);
    }
    /// Open and asynchronously deserialize xml instance document using given file name.
    /// **Parameters*
    /// - *path* - File name to be opened and deserialized.
    public static async Task<_complexContentType> DeserializeFromFileAsync(string path) {
      using(MemoryStream ms = new MemoryStream())
      using(FileStream fs = File.OpenRead(path)) {
        await fs.CopyToAsync(ms);
        ms.Position = 0;
        return Deserialize(ms, null);
      }
    }
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }
    #endregion Serialization
    
    #region Validation
    public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
      base.Validate(ctx, path, anonymous, true/*calledFromDerived*/, 0);
      if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      
      if(anonymous){
        index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2001/XMLSchema}complexContent");
        path = ((path==null) ? "" : path+"/")
        +"Q{http://www.w3.org/2001/XMLSchema}complexContent"
        +((index!=null)?("["+(index+1)+"]"):"");
      }
      
      this.Validate_choice_0(ctx, path);
      this.ValidateMixed(ctx, path);
      
      if(!calledFromDerived) ctx.Validate(this, path, anonymous);
    }
    public void Validate_choice_0(ValidationContext ctx, string path = null) {
      if(this._choice_0 != null){
        // Group in choice collection:
        this._choice_0.Validate(ctx, path, true, false, 0);
      } else {
        ctx.AddViolation(new SchemaViolation(path+"/Q{http://www.w3.org/2001/XMLSchema}_choice_0", "Required"){XsdPath=@"C:\git\ezprava\Data\xsd\XMLSchema.xsd", XsdLineNr=543});
      }
    }
    public void ValidateMixed(ValidationContext ctx, string path = null) {
      if(this.mixed != null){
      }
    }
    #endregion
    #region FIELDS
    protected __choiceType_0 __choice_0;
    
    [FieldAttribute(Label="_choice_0", Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:_complexContentType:_choice_0")]
    public __choiceType_0 _choice_0{
      get {return this.__choice_0;}
      set { 
            if(value != this.__choice_0){
              
              this.__choice_0 = value;
              if(value != null) value.__Parent = this;
              this.NotifyPropertyChanged("_choice_0");}}}
    
    
    protected bool? _mixed;
    
    [FieldAttribute(Label="mixed", Description=" Overrides any setting on complexType parent.", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:_complexContentType:mixed")]
    public bool? mixed{
      get {return this._mixed;}
      set { if(value != this._mixed){
              
              this._mixed = value;
              this.NotifyPropertyChanged("mixed");}}}
      
    
    #endregion
    
    #region Native methods
    #region Copying
    public _complexContentType CopyTo(_complexContentType dest, MappingContext ctx) {
      this.CopyToAtomic(dest);
      if(this.annotation != null) dest.annotation = this.annotation; else dest.annotation = null;
      if(this._choice_0 != null) dest._choice_0 = this._choice_0.CopyTo(ctx.GetInstance<__choiceType_0>(this._choice_0), ctx); else dest._choice_0 = null;
      ctx.AfterCopy(this, dest);
      return dest;
    }
    public object Clone(){
      return this.CopyTo(new _complexContentType(), new MappingContext());
    }
    public _complexContentType CopyToAtomic(_complexContentType dest) {
      dest.anyAttribute = this.anyAttribute;
      dest.id = this.id;
      dest.mixed = this.mixed;
      return dest;
    }
    #endregion
    #region Strict ToString
    
    public override string ToString(){
      string[] arr = new string[5];
      arr[0]=""+this.anyAttribute;
      arr[1]=""+this.annotation;
      arr[2]=this.id??"";
      arr[3]=""+this._choice_0;
      arr[4]=this.mixed.GetValueOrDefault() ? "mixed" : "";
      return obvaRel.Util.LinqUtil.Join(arr.Where(o=>(o!="")), ", ");
    }
    #endregion
    #region ITree
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
      
      if(ctx == null) ctx = new MappingContextBase();
      if(_n == null) _n = new Node{Name="_complexContentType"};
      Node prev;
      if(ctx.TryGetNode(this, out prev)){
        _n.AddChildrenFromTypeNode(prev);
        return _n;
      }
      ctx.AddNode(this, _n);
      if(this.id != null) _n.Add(new Node{Name="id", Label="id", Value=this.id??"", ValueObj=this.id,MinOccurs=0, MaxOccurs=1});
      _n.Add(new Node{Name="mixed", Label="mixed", Description="Overrides any setting on complexType parent.", Value=this.mixed.GetValueOrDefault() ? "Ano" : "Ne", ValueObj=this.mixed.GetValueOrDefault() ? "Ano" : "Ne", MinOccurs = 0, MaxOccurs = 1});
      _n.Add(new Node{Name="anyAttribute", Label="anyAttribute", Value=""+this.anyAttribute, ValueObj=this.anyAttribute, MinOccurs=1, MaxOccurs=1});
      if(this.annotation != null) _n.Add(this.annotation.ToNode(new Node{Name="annotation", Label="xs:annotation", ValueObj=this.annotation, MinOccurs=0, MaxOccurs = 1}, ctx));
      if(this._choice_0 != null) _n.Add(this._choice_0.ToNode(new Node{Name="_choice_0", Label="_choice_0", ValueObj=this._choice_0, MinOccurs=1, MaxOccurs=1}, ctx));
      _n.ValueObj=this;
      return _n;
    }
    #endregion
    #endregion
  }
}
