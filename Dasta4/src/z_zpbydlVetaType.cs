/*
 * Holds one record of six XML attributes (four strings and two optional dates) with no child
 * content, and moves it between XML, validation, change lists, copies and a display tree.
 * Deserialize reads the attributes from an XmlReaderEx and records unknown attributes or child
 * nodes as exceptions on the reader instead of throwing; Serialize writes them back. Each property
 * setter raises PropertyChanged only when the value differs, and NotifyPropertyChanged also
 * forwards to the ITree listener. GetActions compares two instances and produces update actions
 * that ProcessDocumentAction can replay by attribute name. CopyTo and Clone copy the field values,
 * and ToNode builds a Node tree with a map of instances it has already visited.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4
{
[System.Runtime.Serialization.DataContract(Name = @"z_zpbydlVetaType", Namespace = @"")]
[global::obvaRel.Util.FieldAttribute(NodeUri = "z_zpbydlVetaType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
public class z_zpbydlVetaType : INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<z_zpbydlVetaType>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable
{
	
   /// <summary>
   /// The default constructor always runs InitDefaults. The bool overload skips it, which
   /// GetActions uses to build a blank instance.
   /// </summary>
   public z_zpbydlVetaType()
   {
      InitDefaults();
   }
   public z_zpbydlVetaType(bool initDefaults)
   {
      if (initDefaults) InitDefaults();
   }
   /// <summary>
   /// Virtual hook for derived types. It is empty here, so every field starts null.
   /// </summary>
   public virtual void InitDefaults()
   {
   }
   /// <summary>
   /// Backing delegate shared by the add and remove accessors and by NotifyPropertyChanged.
   /// </summary>
   private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
   public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
   {
      // Subscribes without a lock. The handler is combined onto a snapshot, and the result is
      // published with CompareExchange. If another thread changed the field in the meantime,
      // origin differs from comparand and the loop retries with the newer value, so a concurrent
      // subscription is not lost.
      add
      {
            System.ComponentModel.PropertyChangedEventHandler comparand, origin = this._propertyChanged;
            do{
                comparand = origin;
                System.ComponentModel.PropertyChangedEventHandler local3 = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Combine(comparand, value);
                origin = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, local3, comparand);
            }
            while (origin != comparand);
      }
      // Uses the same compare-and-swap retry as add, but with Delegate.Remove. Removing a handler
      // that was never added leaves the delegate unchanged, and the loop ends after one pass.
      remove
      {
            System.ComponentModel.PropertyChangedEventHandler handler = this._propertyChanged;
            System.ComponentModel.PropertyChangedEventHandler handler2;
            do
            {
               handler2 = handler;
               System.ComponentModel.PropertyChangedEventHandler value2 = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Remove(handler2, value);
            	handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this._propertyChanged, value2, handler2);
            }
            while (handler != handler2);
      }
   }
   /// <summary>
   /// CallerMemberName fills in the calling property's name, so setters call this with no
   /// arguments. An exception from a subscriber stops the rest of the invocation list; it is caught
   /// and written to Trace. The tree listener is still notified afterwards.
   /// </summary>
   protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
   {
      try
      {
         if (_propertyChanged != null) _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
      catch (Exception ex)
      {
         System.Diagnostics.Trace.WriteLine(ex.ToString());
      }
      ((ITree)this).NotifyListener(new PropertyChangedEventArgs(propertyName));
   }
   
   
   /// <summary>
   /// Writes only attributes, with no enclosing element, so it can run inside an element the caller
   /// has already opened. The dates are converted with XmlConvertAtomic.ToString first.
   /// </summary>
   public virtual void Serialize(XmlWriter xw)
   {
      XmlUtil.WriteAttribute(xw, klic, "klic", "");

      XmlUtil.WriteAttribute(xw, n32, "n32", "");

      XmlUtil.WriteAttribute(xw, n55, "n55", "");

      XmlUtil.WriteAttribute(xw, poradi, "poradi", "");

      XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_od), "plati_od", "");

      XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_do), "plati_do", "");

   }
   
   /// <summary>
   /// Wraps the attributes in an element named after the type, in the empty namespace.
   /// </summary>
   public virtual void SerializeAsElement(XmlWriter xw)
   {
      xw.WriteStartElement(@"z_zpbydlVetaType", @"");
      Serialize(xw);
      xw.WriteEndElement();
   }

  /// <summary>
  /// Expects the reader on the element start. Problems are collected through AddException and Try
  /// together with a schema line number, so parsing continues and an object is still returned.
  /// </summary>
  public static z_zpbydlVetaType Deserialize(XmlReaderEx xr)
  {
    {
      // Keys are namespace + ":" + local name. An unqualified klic therefore becomes ":klic",
      // while the same name in any other namespace is reported as unexpected. Namespace
      // declarations and xsi attributes are exempt from the check.
      HashSet<string> expectedAttributes = new HashSet<string>{":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do"};

      if (xr.MoveToFirstAttribute())
        do
        {
          if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
              xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
              !expectedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
            xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1845 });
        }
        while (xr.MoveToNextAttribute());
    }
    z_zpbydlVetaType o = new z_zpbydlVetaType();

    // Each attribute is read in its own Try. For example, an unparsable plati_od records an
    // exception and leaves that property null, while the others are still read.
    if (xr.MoveToAttribute("klic", "")) xr.Try( () => o.klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1846);
    if (xr.MoveToAttribute("n32", "")) xr.Try( () => o.n32 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1847);
    if (xr.MoveToAttribute("n55", "")) xr.Try( () => o.n55 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1848);
    if (xr.MoveToAttribute("poradi", "")) xr.Try( () => o.poradi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1849);
    if (xr.MoveToAttribute("plati_od", "")) xr.Try( () => o.plati_od = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1850);
    if (xr.MoveToAttribute("plati_do", "")) xr.Try( () => o.plati_do = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1851);

    // Returns from the last attribute to the element, so that IsEmptyElement and Depth refer to
    // the element itself.
    xr.MoveToElement();
    if (!xr.IsEmptyElement)
    {
      // d is the element's depth, so reading stops at its own end tag. Example: for the element at
      // depth 2 containing text, Read lands on the text at depth 3, which is reported; the loop
      // then reads on until the EndElement at depth 2.
      int d = xr.Depth;
      // ObjectParsingStart runs on both the empty and non-empty paths, so it is always paired with
      // the ObjectParsingEnd below.
      xr.ObjectParsingStart(o);

      xr.Read();
      if (xr.NodeType != XmlNodeType.EndElement)
      {
        xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1845 });
        while (xr.Read() && xr.Depth != d);
      }

    }
    else
		xr.ObjectParsingStart(o);
	// Moves past the end tag or the self-closing element, so the caller continues at the next
	// node.
	xr.Read();
xr.ObjectParsingEnd(o);
    return o;
  }
  
  /// <summary>
  /// Matches only an Element node whose local name and namespace equal the ones passed in. The
  /// element name therefore comes from the caller, not from this type.
  /// </summary>
  public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
  {
    return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
  }



  #region Validation
  /// <summary>
  /// Runs the six attribute checks in order, each adding violations to ctx instead of throwing. The
  /// before and after hooks on ctx are skipped when calledFromDerived is set, so a derived Validate
  /// can call this and wrap it in its own hooks exactly once. index is not read here.
  /// </summary>
  public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0 )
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
  
  
   /// <summary>
   /// klic is the only attribute checked as required: null gives a Required violation, otherwise
   /// the length must be 1 to 8. Example: "" gives MinLength with actual 0, and a 9-character value
   /// gives MaxLength with actual 9.
   /// </summary>
   public void ValidateKlic(ValidationContext ctx, string path=null)
   {
      if (klic != null)
      {
         if (klic.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1846 });
         
                  if (klic.Length > 8) ctx.AddViolation(new SchemaViolation(path+"[@klic]", "MaxLength", "8", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1846 });
               }
      else
      {
        ctx.AddViolation(new SchemaViolation(path+"[@klic]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1846 });
      }

   }
   
   /// <summary>
   /// Optional attribute: null passes, and a non-null value must have 1 to 32 characters.
   /// ValidateN55 (1 to 55) and ValidatePoradi (1 to 6) follow the same pattern.
   /// </summary>
   public void ValidateN32(ValidationContext ctx, string path=null)
   {
      if (n32 != null)
      {
         if (n32.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@n32]", "MinLength", "1", n32.Length, n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1847 });
         
                  if (n32.Length > 32) ctx.AddViolation(new SchemaViolation(path+"[@n32]", "MaxLength", "32", n32.Length, n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1847 });
               }
      

   }
   
   public void ValidateN55(ValidationContext ctx, string path=null)
   {
      if (n55 != null)
      {
         if (n55.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@n55]", "MinLength", "1", n55.Length, n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1848 });
         
                  if (n55.Length > 55) ctx.AddViolation(new SchemaViolation(path+"[@n55]", "MaxLength", "55", n55.Length, n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1848 });
               }
      

   }
   
   public void ValidatePoradi(ValidationContext ctx, string path=null)
   {
      if (poradi != null)
      {
         if (poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1849 });
         
                  if (poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path+"[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1849 });
               }
      

   }
   
   /// <summary>
   /// Adds no violation for any value of plati_od, including null. ValidatePlati_do is the same.
   /// </summary>
   public void ValidatePlati_od(ValidationContext ctx, string path=null)
   {

   }
   
   public void ValidatePlati_do(ValidationContext ctx, string path=null)
   {

   }
   
  #endregion Validation

  
  [NotMapped]
  [XmlIgnore]
  public BlockType Block { get; set; }


  
   /// <summary>
   /// Created lazily on first read and then kept, so the getter never returns null.
   /// AccessControlPrev works the same way with its own separate instance.
   /// </summary>
   AccessControl __AccessControl = null;
   [XmlIgnore]
   [NotMapped]
   public AccessControl AccessControl
   {
     get { return __AccessControl ?? (__AccessControl = new AccessControl()); }
   }

   
   AccessControl __AccessControlPrev = null;
   [XmlIgnore]
   [NotMapped]
   public AccessControl AccessControlPrev
   {
     get { return __AccessControlPrev ?? (__AccessControlPrev = new AccessControl()); }
   }

   /// <summary>
   /// Applies one action by its Path, taking a string or date from the first choice of the action's
   /// value. An unknown path is ignored. Assignment goes through the setters, so PropertyChanged
   /// fires for real changes.
   /// </summary>
   public void ProcessDocumentAction(DocumentActionType action)
   {
      switch (action.Path)
      {
        case "klic":
          klic = action.Value._choice_0.StringValue;
          break;
        case "n32":
          n32 = action.Value._choice_0.StringValue;
          break;
        case "n55":
          n55 = action.Value._choice_0.StringValue;
          break;
        case "poradi":
          poradi = action.Value._choice_0.StringValue;
          break;
        case "plati_od":
          plati_od = action.Value._choice_0.DateValue;
          break;
        case "plati_do":
          plati_do = action.Value._choice_0.DateValue;
          break;
      }
   }
   
   /// <summary>
   /// Entry point for the non-generic interface. A non-null object of another type makes the cast
   /// throw InvalidCastException; null passes through.
   /// </summary>
   public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
   {
      return GetActions(ctx, (z_zpbydlVetaType)newVersion);
   }

   /// <summary>
   /// Treats this as the old version and adds one update per differing attribute. A null newVersion
   /// means this object is new: a create action is added, then this is compared against a blank
   /// instance, so every non-null attribute becomes an update. Example: klic "A" with all else null
   /// gives a create action plus one klic update.
   /// </summary>
   public List<DocumentAction> GetActions(ActionsContext ctx, z_zpbydlVetaType newVersion)
   {
      List<DocumentAction> list = new List<DocumentAction>();
      z_zpbydlVetaType thisVersion = this;
      if (newVersion == null)
      {
            thisVersion = new z_zpbydlVetaType(false);
            newVersion = this;
            UtilIVersioned.AddCreateAction(list, this);
            list.AddRange(thisVersion.GetActions(ctx, newVersion));
            return list;

      }

        // Strings are compared with !=, which for string compares contents, not references.
        if (thisVersion.klic != newVersion.klic) UtilIVersioned.AddUpdate(list, @"klic", thisVersion.klic, newVersion.klic);
      
        if (thisVersion.n32 != newVersion.n32) UtilIVersioned.AddUpdate(list, @"n32", thisVersion.n32, newVersion.n32);
      
        if (thisVersion.n55 != newVersion.n55) UtilIVersioned.AddUpdate(list, @"n55", thisVersion.n55, newVersion.n55);
      
        if (thisVersion.poradi != newVersion.poradi) UtilIVersioned.AddUpdate(list, @"poradi", thisVersion.poradi, newVersion.poradi);
      
        if (thisVersion.plati_od != newVersion.plati_od) UtilIVersioned.AddUpdate(list, @"plati_od", thisVersion.plati_od, newVersion.plati_od);
      
        if (thisVersion.plati_do != newVersion.plati_do) UtilIVersioned.AddUpdate(list, @"plati_do", thisVersion.plati_do, newVersion.plati_do);
      
      
      return list;
   }


  /// <summary>
  /// Backing fields are protected so that derived types can assign them without raising
  /// notifications.
  /// </summary>
  protected string _klic;
  /// <summary>
  /// The setter stores the value and notifies only when it differs, so assigning an equal value
  /// raises no event. The MaxLength attribute carries only the upper bound; the one-character
  /// minimum and the required rule are enforced in ValidateKlic.
  /// </summary>
  [DataMember(Name="klic")]
  [FieldAttribute(Label=@"klic", MinLength=1, MaxLength=8, Required=true, NodeUri="z_zpbydlVetaType:klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Optional = false)]
  [MaxLength(8)]
  [XmlAttribute(AttributeName="klic")]
  public string klic  { get { return _klic; }set { if (value != _klic) { _klic = value; NotifyPropertyChanged(); } } }

  protected string _n32;
  [DataMember(Name="n32")]
  [FieldAttribute(Label=@"n32", MinLength=1, MaxLength=32, Optional=true, NodeUri="z_zpbydlVetaType:n32", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
  [MaxLength(32)]
  [XmlAttribute(AttributeName="n32")]
  public string n32  { get { return _n32; }set { if (value != _n32) { _n32 = value; NotifyPropertyChanged(); } } }

  protected string _n55;
  [DataMember(Name="n55")]
  [FieldAttribute(Label=@"n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="z_zpbydlVetaType:n55", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
  [MaxLength(55)]
  [XmlAttribute(AttributeName="n55")]
  public string n55  { get { return _n55; }set { if (value != _n55) { _n55 = value; NotifyPropertyChanged(); } } }

  protected string _poradi;
  [DataMember(Name="poradi")]
  [FieldAttribute(Label=@"poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="z_zpbydlVetaType:poradi", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
  [MaxLength(6)]
  [XmlAttribute(AttributeName="poradi")]
  public string poradi  { get { return _poradi; }set { if (value != _poradi) { _poradi = value; NotifyPropertyChanged(); } } }


  /// <summary>
  /// Nullable, so an absent attribute stays null, and ToNode then leaves it out.
  /// </summary>
  protected System.Nullable<Date> _plati_od;
  [DataMember(Name="plati_od")]
  [FieldAttribute(Label=@"plati_od", Optional=true, NodeUri="z_zpbydlVetaType:plati_od", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
  public System.Nullable<Date> plati_od  { get { return _plati_od; }set { if (value != _plati_od) { _plati_od = value; NotifyPropertyChanged(); } } }

  protected System.Nullable<Date> _plati_do;
  [DataMember(Name="plati_do")]
  [FieldAttribute(Label=@"plati_do", Optional=true, NodeUri="z_zpbydlVetaType:plati_do", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
  public System.Nullable<Date> plati_do  { get { return _plati_do; }set { if (value != _plati_do) { _plati_do = value; NotifyPropertyChanged(); } } }


  /// <summary>
  /// Excluded from XML. Not copied by CopyToAtomic and not compared in GetActions.
  /// </summary>
  [DataMember(Name="__Parent")]
  [NotMapped]
  [XmlIgnore]
  [XmlElement(ElementName = "__Parent")]
  [FieldAttribute(Required = true, Optional = false, NodeUri = "z_zpbydlVetaType:__Parent")]
  public object __Parent { get; set; }


   /// <summary>
   /// DestInstances is a set. If dest is already in it, dest is returned without copying, which
   /// stops repeated or cyclic copying into the same target. AfterCopy runs only after the values
   /// are in place.
   /// </summary>
   public z_zpbydlVetaType CopyTo(z_zpbydlVetaType dest, MappingContext ctx)
   {
      if (!ctx.DestInstances.Add(dest)) return dest;

      CopyToAtomic(dest);
      ctx.AfterCopy(this, dest);

      return dest;
   }
   
   /// <summary>
   /// Copies into a fresh instance (InitDefaults has run) with a new context. __Parent, Block and
   /// the access control objects are not copied.
   /// </summary>
   public object Clone()
   {
      return CopyTo(new z_zpbydlVetaType(), new MappingContext());
   }

   /// <summary>
   /// Copies the six attribute values through the setters, so each changed value raises
   /// PropertyChanged on dest. Unlike CopyTo, it does not check for visited instances.
   /// </summary>
   public z_zpbydlVetaType CopyToAtomic(z_zpbydlVetaType dest)
   {
      
         dest.klic = this.klic;
         
                  dest.n32 = this.n32;
                  
                  dest.n55 = this.n55;
                  
                  dest.poradi = this.poradi;
                  
                  dest.plati_od = this.plati_od;
                  
                  dest.plati_do = this.plati_do;
               
      
      return dest;
   }

   /// <summary>
   /// Null strings become "", and a null date concatenated with "" also gives "". Empty entries are
   /// then dropped, so only present values are joined. Example: klic "A" and poradi "3" give "A,
   /// 3".
   /// </summary>
   public override string ToString()
   {
      return String.Join(", ", new string[]{klic ?? "", n32 ?? "", n55 ?? "", poradi ?? "", plati_od + "", plati_do + ""}.Where(o => o != ""));
   }

    /// <summary>
    /// If ctx already maps this instance, the children of its existing node are added to _n instead
    /// of being rebuilt, which stops shared or cyclic references from recursing. klic always gets a
    /// node with MinOccurs 1, even when null (Value ""); optional attributes get a node only when
    /// non-null.
    /// </summary>
    public virtual Node ToNode(Node _n = null, INodeMap ctx=null)
    {
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new Node { Name = @"z_zpbydlVetaType" };

      Node typeNode;
      if (ctx.TryGetNode(this, out typeNode)) 
      {
         _n.AddChildrenFromTypeNode(typeNode);
         return _n;
      }

      // Registers the node before adding children, so any later visit to this instance during the
      // build finds it through TryGetNode.
      ctx.AddNode(this, _n);
      
      _n.Add(new Node {
         Name = "klic",
         Label = "klic",
         
         Value = klic ?? "",
         ValueObj = klic,
         MinOccurs = 1,
         MaxOccurs = 1
         
      });
      
     if (n32 != null) { _n.Add(new Node {
         Name = "n32",
         Label = "n32",
         
         Value = n32 ?? "",
         ValueObj = n32,
         MinOccurs = 0,
         MaxOccurs = 1
         
      });
      }
     if (n55 != null) { _n.Add(new Node {
         Name = "n55",
         Label = "n55",
         
         Value = n55 ?? "",
         ValueObj = n55,
         MinOccurs = 0,
         MaxOccurs = 1
         
      });
      }
     if (poradi != null) { _n.Add(new Node {
         Name = "poradi",
         Label = "poradi",
         
         Value = poradi ?? "",
         ValueObj = poradi,
         MinOccurs = 0,
         MaxOccurs = 1
         
      });
      }
     if (plati_od != null) { _n.Add(new Node {
         Name = "plati_od",
         Label = "plati_od",
         
         Value = plati_od + "",
         ValueObj = plati_od,
         MinOccurs = 0,
         MaxOccurs = 1
         
      });
      }
     if (plati_do != null) { _n.Add(new Node {
         Name = "plati_do",
         Label = "plati_do",
         
         Value = plati_do + "",
         ValueObj = plati_do,
         MinOccurs = 0,
         MaxOccurs = 1
         
      });
      }
      
      
      // ValueObj lets a consumer of the tree get back from the node to this instance.
      _n.ValueObj = this;
      return _n;
   }
   
}
}
