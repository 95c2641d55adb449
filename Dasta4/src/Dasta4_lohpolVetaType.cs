/*
 * Represents one record with six attributes that can be read from and written to XML, checked
 * against length rules, compared with another version to produce document actions, updated from
 * such actions, copied and shown as a display tree. Every property setter raises a change
 * notification only when the value differs, so action replay and copying both go through that
 * notification path. Deserialize builds an instance from a reader positioned on the element, and
 * Serialize writes the same six attributes back. Validate reports problems into a context and does
 * not throw.
 */
namespace Dasta4
{
using System;
using xpr = System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Xsd.AtomicTypes;

using System.Threading.Tasks;
using System.Linq;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.IO;
using T = System.Threading.Tasks.Task;
using Task = System.Threading.Tasks.Task;

/// <summary>
/// The class is tied to its schema node by the metadata attributes. Only the four strings and two
/// nullable dates take part in diffing, copying, validation, serialization and the tree; the
/// parent, block and access-control members do not.
/// </summary>
[FieldAttribute(XsdFile= "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri= "lohpolVetaType")]
    [DataContract(Name= @"lohpolVetaType", Namespace= "")]
    
    
    
  public class
    lohpolVetaType
    : INativeSerializable
      , IValidatable
      , IVersioned<lohpolVetaType>
      , IProcessActions
      , ITree
      , INotifyPropertyChanged
      , ICloneable
  {
    

    #region constructor 
    /// <summary>
    /// Always runs InitDefaults, so Deserialize and Clone, which both use this constructor, start
    /// from the defaults before any values are copied in.
    /// </summary>
    public lohpolVetaType()
    {
      InitDefaults();
    }
    /// <summary>
    /// Passing false skips InitDefaults. GetActions uses this to get a blank instance to diff
    /// against.
    /// </summary>
    public lohpolVetaType(bool initDefaults)
    {
      if (initDefaults)
        InitDefaults();
    }

    /// <summary>
    /// Empty here. Because it is virtual and the constructors call it, an override runs before the
    /// body of any derived constructor has executed.
    /// </summary>
    public virtual void InitDefaults()
    {
      
    }    
    #endregion    

    #region atributy
    /// <summary>
    /// Created lazily by the AccessControl getter; the same applies to the next field and
    /// AccessControlPrev.
    /// </summary>
    private AccessControl _AccessControl;
    private AccessControl _AccessControlPrev;

        #region klic
        /// <summary>
        /// Required, and exactly one character long, as enforced by ValidateKlic. The other string
        /// fields are optional.
        /// </summary>
        protected string _klic;


        [FieldAttribute(XsdFile= "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Label= "klic", MinLength= 1, MaxLength= 1, Required= true, Optional= false, NodeUri= "lohpolVetaType:klic")]
        [DataMember(Name= @"klic")]
        [XmlAttribute(AttributeName= "klic")]
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        public string klic
        {
          get
          {
            return _klic;
          }

          set
          {
            // String inequality compares contents, so assigning an equal string raises no
            // notification. The other setters follow the same pattern.
            if (value != _klic)
            {
              _klic = value;
              NotifyPropertyChanged("klic");
            }
          }
        }
        #endregion //klic

        #region n32
        /// <summary>
        /// Optional, 1 to 32 characters when present.
        /// </summary>
        protected string _n32;


        [FieldAttribute(XsdFile= "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Label= "n32", MinLength= 1, MaxLength= 32, Optional= true, NodeUri= "lohpolVetaType:n32")]
        [DataMember(Name= @"n32")]
        [XmlAttribute(AttributeName= "n32")]
        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        public string n32
        {
          get
          {
            return _n32;
          }

          set
          {
            if (value != _n32)
            {
              _n32 = value;
              NotifyPropertyChanged("n32");
            }
          }
        }
        #endregion //n32

        #region n55
        /// <summary>
        /// Optional, 1 to 55 characters when present.
        /// </summary>
        protected string _n55;


        [FieldAttribute(XsdFile= "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Label= "n55", MinLength= 1, MaxLength= 55, Optional= true, NodeUri= "lohpolVetaType:n55")]
        [DataMember(Name= @"n55")]
        [XmlAttribute(AttributeName= "n55")]
        [System.ComponentModel.DataAnnotations.MaxLength(55)]
        public string n55
        {
          get
          {
            return _n55;
          }

          set
          {
            if (value != _n55)
            {
              _n55 = value;
              NotifyPropertyChanged("n55");
            }
          }
        }
        #endregion //n55

        #region poradi
        /// <summary>
        /// Optional, 1 to 6 characters when present.
        /// </summary>
        protected string _poradi;


        [FieldAttribute(XsdFile= "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Label= "poradi", MinLength= 1, MaxLength= 6, Optional= true, NodeUri= "lohpolVetaType:poradi")]
        [DataMember(Name= @"poradi")]
        [XmlAttribute(AttributeName= "poradi")]
        [System.ComponentModel.DataAnnotations.MaxLength(6)]
        public string poradi
        {
          get
          {
            return _poradi;
          }

          set
          {
            if (value != _poradi)
            {
              _poradi = value;
              NotifyPropertyChanged("poradi");
            }
          }
        }
        #endregion //poradi

        #region plati_od
        /// <summary>
        /// Null means the attribute is absent. No validation applies to this field or to plati_do.
        /// </summary>
        protected Date? _plati_od;


        [FieldAttribute(XsdFile= "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Label= "plati_od", Optional= true, NodeUri= "lohpolVetaType:plati_od")]
        [DataMember(Name= @"plati_od", IsRequired= false)]
        public Date? plati_od
        {
          get
          {
            return _plati_od;
          }

          set
          {
            if (value != _plati_od)
            {
              _plati_od = value;
              NotifyPropertyChanged("plati_od");
            }
          }
        }
        #endregion //plati_od

        #region plati_do
        protected Date? _plati_do;


        [FieldAttribute(XsdFile= "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Label= "plati_do", Optional= true, NodeUri= "lohpolVetaType:plati_do")]
        [DataMember(Name= @"plati_do", IsRequired= false)]
        public Date? plati_do
        {
          get
          {
            return _plati_do;
          }

          set
          {
            if (value != _plati_do)
            {
              _plati_do = value;
              NotifyPropertyChanged("plati_do");
            }
          }
        }
        #endregion //plati_do

        #region __Parent
        /// <summary>
        /// Plain field with no change notification. Copying, diffing and the tree ignore it.
        /// </summary>
        object __Parent_;


        [FieldAttribute(Required= true, Optional= false, NodeUri= "lohpolVetaType:__Parent")]
        [DataMember(Name= @"__Parent")]
        [NotMapped]
        [XmlElement(ElementName= "__Parent")]
        [XmlIgnore]
        public object __Parent { get { return __Parent_; } set { __Parent_= value; }  }
        #endregion //__Parent


    /// <summary>
    /// Not serialized, copied or compared.
    /// </summary>
    BlockType block;
    
    
    [NotMapped]
    [XmlIgnore]
    public BlockType Block
    {
      get { return block; }
      set { block= value; }
    }
    

    [XmlIgnore]
    
    [NotMapped]
    public AccessControl AccessControl
    {
      get
      {
        // Never returns null. The first read creates the instance and later reads return that same
        // instance.
        return _AccessControl ?? (_AccessControl= new AccessControl());
      }
    }

    [NotMapped]
    [XmlIgnore]
    public AccessControl AccessControlPrev
    {
      get
      {
        return _AccessControlPrev ?? (_AccessControlPrev= new AccessControl());
      }
    }

    /// <summary>
    /// A null Path is treated as "", which matches no case. Unknown paths are ignored silently.
    /// String fields read StringValue and the date fields read DateValue. Each assignment goes
    /// through the setter, so listeners are notified.
    /// </summary>
    public void
      ProcessDocumentAction(DocumentActionType action)
    {
      var path = action.Path ?? "";
      switch (path)
      {
        case @"klic":
          klic= action.Value._choice_0.StringValue;
          break;



        case @"n32":
          n32= action.Value._choice_0.StringValue;
          break;



        case @"n55":
          n55= action.Value._choice_0.StringValue;
          break;



        case @"poradi":
          poradi= action.Value._choice_0.StringValue;
          break;



        case @"plati_od":
          plati_od= action.Value._choice_0.DateValue;
          break;



        case @"plati_do":
          plati_do= action.Value._choice_0.DateValue;
          break;

      }
    }

    

    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
    {
      // A null argument casts to null and takes the creation branch of the typed overload. Any
      // other type fails the cast.
      return GetActions(ctx, (lohpolVetaType)newVersion);
    }

    /// <summary>
    /// Diffs this instance, as the old state, against newVersion field by field in a fixed order
    /// and records an update carrying the old and new value for each difference. If newVersion is
    /// null, this instance is treated as newly created: a create action is recorded, then a blank
    /// instance is diffed against this. For example, with only klic = "A" set, the result is the
    /// create action plus an update for klic alone.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, lohpolVetaType newVersion)
    {
      var d= new List<DocumentAction>();
      var b= this;
      if (newVersion==null)
      {
        b= new lohpolVetaType(false);
        newVersion= this;
        d.AddCreateAction(this);
        d.AddRange(b.GetActions(ctx, newVersion));
        return d;
      }
      { if (b.klic != newVersion.klic) d.AddUpdate("klic", b.klic, newVersion.klic); }
      { if (b.n32 != newVersion.n32) d.AddUpdate("n32", b.n32, newVersion.n32); }
      { if (b.n55 != newVersion.n55) d.AddUpdate("n55", b.n55, newVersion.n55); }
      { if (b.poradi != newVersion.poradi) d.AddUpdate("poradi", b.poradi, newVersion.poradi); }
      { if (b.plati_od != newVersion.plati_od) d.AddUpdate("plati_od", b.plati_od, newVersion.plati_od); }
      { if (b.plati_do != newVersion.plati_do) d.AddUpdate("plati_do", b.plati_do, newVersion.plati_do); }
      return d;
    }
    #endregion //atributy

    #region Property Changed

    /// <summary>
    /// Raised by NotifyPropertyChanged, which the setters call.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// The handler is copied to a local before the null check, so an unsubscription in between
    /// cannot cause a null call. Any exception from a subscriber is traced and swallowed.
    /// NotifyListener then runs even when a subscriber threw.
    /// </summary>
    protected void
      NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
    {
      try
      {
        var ev = PropertyChanged;
        if (ev != null)
          ev(this, new PropertyChangedEventArgs(propertyName));
      }
      catch (Exception e)
      {
        System.Diagnostics.Trace.WriteLine(e.ToString());
      }
      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }

    #endregion

    #region serializace
    #region Serialize
    /// <summary>
    /// Writes only attributes, with an empty namespace, so the caller must already have opened the
    /// element. The dates are turned into text by XmlConvertAtomic before writing.
    /// </summary>
    public virtual void
      Serialize(xpr.XmlWriter xw)
    {
      XmlUtil.WriteAttribute(xw, this.klic, "klic", "");
      XmlUtil.WriteAttribute(xw, this.n32, "n32", "");
      XmlUtil.WriteAttribute(xw, this.n55, "n55", "");
      XmlUtil.WriteAttribute(xw, this.poradi, "poradi", "");
      XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_od), "plati_od", "");
      XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_do), "plati_do", "");
      
    }

    
    #endregion //Serialize

    #region SerializeAsElement
    /// <summary>
    /// Wraps the attributes in a start and end element named after the type.
    /// </summary>
    public virtual void SerializeAsElement(xpr.XmlWriter xw)
    {
      xw.WriteStartElement("lohpolVetaType", "");
      Serialize(xw);
      xw.WriteEndElement();
    }
    #endregion //SerializeAsElement

    #region Deserialize

    /// <summary>
    /// Attributes are read in two passes. The first pass reports each unknown attribute through
    /// AddException and keeps going. Namespace declarations and xsi attributes are exempt. Keys are
    /// "namespace:localname", so an unqualified klic becomes ":klic" and matches the known set. The
    /// second pass looks up each known attribute by name.
    /// </summary>
    public static lohpolVetaType
      Deserialize(XmlReaderEx xr)
    {
      if (xr.MoveToFirstAttribute())
      {
        var unexpectedAttrName= new System.Collections.Generic.HashSet<string>(){":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do"};
        do
        {
          if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
              &&
            xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
              &&
            !unexpectedAttrName.Contains(xr.NamespaceURI + ":" + xr.LocalName)
            )
          {
            xr.AddException(new UnexpectedAttributeException(xr)
              {
                XsdPath= "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"
                ,
                XsdLineNr= (1340)
              });
          }
        }
        while (xr.MoveToNextAttribute());
      }
      // Created only after the unknown-attribute check, so InitDefaults runs before any attribute
      // values are assigned.
      var o= new lohpolVetaType();
      // Each attribute is read inside xr.Try, labelled with the schema path and a line number. A
      // missing attribute leaves the field at its default.
      if (xr.MoveToAttribute(@"klic", ""))
        xr.Try(() => 
          {
            o.klic= (xr.ReadContentAsString());
          }
          , "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1341);
      if (xr.MoveToAttribute(@"n32", ""))
        xr.Try(() => 
          {
            o.n32= (xr.ReadContentAsString());
          }
          , "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1342);
      if (xr.MoveToAttribute(@"n55", ""))
        xr.Try(() => 
          {
            o.n55= (xr.ReadContentAsString());
          }
          , "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1343);
      if (xr.MoveToAttribute(@"poradi", ""))
        xr.Try(() => 
          {
            o.poradi= (xr.ReadContentAsString());
          }
          , "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1344);
      if (xr.MoveToAttribute(@"plati_od", ""))
        xr.Try(() => 
          {
            // The text goes through Date.Parse. The labelled Try wraps any parse failure.
            o.plati_od= (Date.Parse(xr.ReadContentAsString()));
          }
          , "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1345);
      if (xr.MoveToAttribute(@"plati_do", ""))
        xr.Try(() => 
          {
            o.plati_do= (Date.Parse(xr.ReadContentAsString()));
          }
          , "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1346);
      // Returns from attribute navigation to the element itself, so that IsEmptyElement and Depth
      // describe the element.
      xr.MoveToElement();
      
        
        // This type allows no child content. In a non-empty element, the first Read must land on
        // the end tag. Otherwise the node is reported and reading continues until the depth is
        // back at the element's own level, which is its end tag. The final Read after the if/else
        // runs in both branches and moves past the end tag, or past the empty element.
        if (!xr.IsEmptyElement)
        {
          var elemDepth= xr.Depth;
          
          {
xr.ObjectParsingStart(o);xr.Read();          }
          if (xr.NodeType!=System.Xml.XmlNodeType.EndElement) 
          {
            xr.AddException(new UnexpectedNodeException(xr) { XsdPath= "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr= ( 1340) });
            while (xr.Read() && xr.Depth!=elemDepth) ;
          }
        }
        else
          
        xr.ObjectParsingStart(o);xr.Read();
      
      // Called only after the reader has moved past the whole element.
      xr.ObjectParsingEnd(o);
      return o;
    }
    /// <summary>
    /// Checks only the current node's kind, local name and namespace. It does not look at
    /// attributes.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == xpr.XmlNodeType.Element;
    }

    #endregion //Dserialize

    #endregion //serializace

    #region interface IValidatable
    /// <summary>
    /// The per-field checks run in a fixed order. When calledFromDerived is true, both context
    /// hooks are skipped and left to the calling derived validation.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path= null, bool anonymous= true, bool calledFromDerived= false, int? index= 0)
    {
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

      ValidateKlic(ctx, path);
      ValidateN32(ctx, path);
      ValidateN55(ctx, path);
      ValidatePoradi(ctx, path);
      ValidatePlati_od(ctx, path);
      ValidatePlati_do(ctx, path);
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }

        public void ValidateKlic(ValidationContext ctx, string path= null)
        {
          { 
            //MinLength
            if (klic != null)
            {
              if (klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic){ XsdPath= "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr= 1341 });
            }
            else
              ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr= 1341 });
          }

          if (klic != null)
            { 
            //MaxLength
            if (klic.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "1", klic.Length, klic){ XsdPath= "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr= 1341 });
            }
          
        }
        
        /// <summary>
        /// Null is allowed. An empty string gives MinLength, and a 33-character value gives
        /// MaxLength with length 33.
        /// </summary>
        public void ValidateN32(ValidationContext ctx, string path= null)
        {
          
          if (n32 != null)
            { 
            //MinLength
            if (n32.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32){ XsdPath= "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr= 1342 });
            }

          if (n32 != null)
            { 
            //MaxLength
            if (n32.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32){ XsdPath= "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr= 1342 });
            }
          
        }
        
        /// <summary>
        /// Same pattern as ValidateN32, with an upper bound of 55.
        /// </summary>
        public void ValidateN55(ValidationContext ctx, string path= null)
        {
          
          if (n55 != null)
            { 
            //MinLength
            if (n55.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55){ XsdPath= "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr= 1343 });
            }

          if (n55 != null)
            { 
            //MaxLength
            if (n55.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55){ XsdPath= "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr= 1343 });
            }
          
        }
        
        /// <summary>
        /// Same pattern with an upper bound of 6. For example, "1234567" gives MaxLength with
        /// length 7.
        /// </summary>
        public void ValidatePoradi(ValidationContext ctx, string path= null)
        {
          
          if (poradi != null)
            { 
            //MinLength
            if (poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi){ XsdPath= "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr= 1344 });
            }

          if (poradi != null)
            { 
            //MaxLength
            if (poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi){ XsdPath= "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr= 1344 });
            }
          
        }
        
        /// <summary>
        /// No rules for the dates; this method and ValidatePlati_do are empty.
        /// </summary>
        public void ValidatePlati_od(ValidationContext ctx, string path= null)
        {
          
        }
        
        public void ValidatePlati_do(ValidationContext ctx, string path= null)
        {
          
        }
        
    #endregion //interface IValidatable

    #region IVersioned<Data>

    #region CopyTo

    /// <summary>
    /// DestInstances acts as a visited set. If dest was already added in this context, it is
    /// returned unchanged without copying. This stops repeated copying when one destination is
    /// reached more than once. AfterCopy runs only after a real copy.
    /// </summary>
    public lohpolVetaType
      CopyTo(lohpolVetaType dest, MappingContext ctx)
    {
      if (!ctx.DestInstances.Add(dest))
        return dest;
      CopyToAtomic(dest);
      ctx.AfterCopy(this, dest);
      return dest;
    }

    /// <summary>
    /// A fresh MappingContext means the visited set starts empty, so the copy always happens.
    /// </summary>
    public object
      Clone()
    {
      return CopyTo(new lohpolVetaType(), new MappingContext());
    }

    /// <summary>
    /// Assigns through the setters, so dest raises notifications for each field that changes. The
    /// guard is skipped, which makes this the raw field copy that CopyTo builds on.
    /// </summary>
    public lohpolVetaType CopyToAtomic(lohpolVetaType dest)

    {
      dest.klic= klic;
      dest.n32= n32;
      dest.n55= n55;
      dest.poradi= poradi;
      dest.plati_od= plati_od;
      dest.plati_do= plati_do;
      return dest;
    }

    
    #endregion //CopyTo

    #region ToString

    public
      override
        string ToString()
    {
      // Null strings become "" and null dates become "" through concatenation. All empty entries
      // are removed before Join, so absent fields leave no gaps.
      return new string[]
        {
          klic??"", 
          n32??"", 
          n55??"", 
          poradi??"", 
          plati_od+"", 
          plati_do+""
        }.Where(o => o != "").Join(", ");
    }

    #endregion //ToString

    #region tree
    /// <summary>
    /// Creates a mapping context and a root node when none are passed in. If this instance is
    /// already mapped, the earlier node's children are added to _n and nothing is rebuilt. This
    /// handles shared references.
    /// </summary>
    public virtual Node
      ToNode(Node _n= null, INodeMap ctx= null)
    {
      if (ctx==null) 
        ctx= new MappingContextBase();
      
      if (_n==null) 
        _n= new Node{Name= "lohpolVetaType"};
      
      Node prev;
      if (ctx.TryGetNode(this, out prev))
      {
        _n.AddChildrenFromTypeNode(prev);
        return _n;
      }

      // Registered before the children are added, so a reference back to this instance during
      // mapping finds the node.
      ctx.AddNode(this, _n);
      
      
            // klic is always added, with "" as its text when null, to match its MinOccurs of 1.
            // The other fields are added only when non-null.
            _n.Add(
              new Node{Name="klic", Label="klic", Value=klic ?? "", ValueObj=klic, MinOccurs= 1, MaxOccurs= 1}
            );
          
            
            if (n32 != null)
            _n.Add(
              new Node{Name="n32", Label="n32", Value=n32 ?? "", ValueObj=n32, MinOccurs= 0, MaxOccurs= 1}
            );
          
            
            if (n55 != null)
            _n.Add(
              new Node{Name="n55", Label="n55", Value=n55 ?? "", ValueObj=n55, MinOccurs= 0, MaxOccurs= 1}
            );
          
            
            if (poradi != null)
            _n.Add(
              new Node{Name="poradi", Label="poradi", Value=poradi ?? "", ValueObj=poradi, MinOccurs= 0, MaxOccurs= 1}
            );
          
            
            if (plati_od != null)
            _n.Add(
              new Node{Name="plati_od", Label="plati_od", Value=plati_od+"", ValueObj=plati_od, MinOccurs= 0, MaxOccurs= 1}
            );
          
            
            if (plati_do != null)
            _n.Add(
              new Node{Name="plati_do", Label="plati_do", Value=plati_do+"", ValueObj=plati_do, MinOccurs= 0, MaxOccurs= 1}
            );
          
        // Lets consumers of the tree get back to the source object from the root node.
        _n.ValueObj = this;
        return _n;
    }
    #endregion //tree
    #endregion //IVersionedData

  }

}
