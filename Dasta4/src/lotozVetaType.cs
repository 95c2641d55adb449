/*
 * Holds one record with six attribute values: a required one-character klic, the optional strings
 * n32, n55 and poradi, and the optional dates plati_od and plati_do. It reads and writes the
 * record as XML attributes and checks it against length limits. It can also turn the difference
 * between two versions into document actions, and replay such actions onto an instance. Each
 * property setter raises PropertyChanged and a listener notification, but only when the value
 * really changes. The remaining members copy and clone the record, print it as text, and map it
 * into a Node tree.
 */
namespace Dasta4
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Diagnostics;
  using System.Dynamic;
  using System.IO;
  using System.Linq;
  using System.Linq.Expressions;
  using System.Runtime.CompilerServices;
  using System.Xml;
  using System.Xml.Serialization;
  using obvaRel.Util;
  using obvaRel.Xsd;                                            
  using obvaRel.Xsd.AtomicTypes;
  using Atom = obvaRel.Xsd.AtomicTypes;                         
  using obvaRel.Xsd.https___ezprava_net_xsd;
  using System.Runtime.Serialization;
  using System.ComponentModel.DataAnnotations;                     
  using ValidationContext = obvaRel.Xsd.ValidationContext;
  using System.ComponentModel.DataAnnotations.Schema;              
  /// <summary>
  /// Every field is a plain string or nullable Date, so both copying and diffing are flat,
  /// field-by-field operations with no nested objects.
  /// </summary>
  [DataContract(Name="lotozVetaType", Namespace="")]
  [Field(NodeUri="lotozVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
  public class lotozVetaType : INativeSerializable, IValidatable, IVersioned<lotozVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
  {
    /// <summary>
    /// Backing delegate for the PropertyChanged event, replaced only through the compare-and-swap
    /// loops in the event accessors.
    /// </summary>
    private PropertyChangedEventHandler propertyChangedHandler;
    [XmlIgnore] [NotMapped] public BlockType Block
    {
      get;
      set;
    }
    /// <summary>
    /// Created on first read, so the getter never returns null and there is no setter.
    /// </summary>
    private AccessControl _AccessControl;
    [XmlIgnore] [NotMapped] public AccessControl AccessControl
    {
      get
      {
        if (_AccessControl == null) _AccessControl = new AccessControl();
        return _AccessControl;
      }
    }
    private AccessControl _AccessControlPrev;
    [NotMapped] [XmlIgnore] public AccessControl AccessControlPrev
    {
      get
      {
        if (_AccessControlPrev == null) _AccessControlPrev = new AccessControl();
        return _AccessControlPrev;
      }
    }
    /// <summary>
    /// Routes on action.Path through nested prefix checks, so "plati_do" is tested only after "p"
    /// and then "plati_" match. A null path becomes "" and, like any unknown path, changes nothing.
    /// String fields take _choice_0.StringValue and date fields take _choice_0.DateValue.
    /// </summary>
    public void ProcessDocumentAction(DocumentActionType action)
    {
      var path = action.Path ?? "";
      if (path == "klic")
      {
        this.klic = action.Value._choice_0.StringValue;
      }
      else if (path.StartsWith("n"))
      {
        if (path == "n32")
        {
          this.n32 = action.Value._choice_0.StringValue;
        }
        else if (path == "n55")
        {
          this.n55 = action.Value._choice_0.StringValue;
        }
      }
      else if (path.StartsWith("p"))
      {
        if (path == "poradi")
        {
          this.poradi = action.Value._choice_0.StringValue;
        }
        else if (path.StartsWith("plati_"))
        {
          if (path == "plati_od")
          {
            this.plati_od = action.Value._choice_0.DateValue;
          }
          else if (path == "plati_do")
          {
            this.plati_do = action.Value._choice_0.DateValue;
          }
        }
      }
    }
    /// <summary>
    /// Untyped entry point. A null argument stays null and reaches the creation branch below, while
    /// an object of another type makes the cast throw.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
    {
      return GetActions(ctx, (lotozVetaType)newVersion);
    }
    /// <summary>
    /// Compares this (old) with newVersion field by field and emits one update per differing field.
    /// String != compares contents, and Date? != treats two nulls as equal.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, lotozVetaType newVersion)
    {
      var cc = new List<DocumentAction>();
      var old = this;
      // No new version means this object is new: a create action is emitted, then a diff from a
      // blank instance to this. Example: klic "A" with all else null gives the create action plus
      // a single klic update.
      if (newVersion == null)
      {
        // Passing false skips InitDefaults, so the baseline has every field null and each set
        // field of this shows up as a change.
        old = new lotozVetaType(initDefaults : false);
        newVersion = this;
        cc.AddCreateAction(this);
        cc.AddRange(old.GetActions(ctx, newVersion));
      }
      else
      {
        if (old.klic != newVersion.klic) cc.AddUpdate("klic", old.klic, newVersion.klic);
        if (old.n32 != newVersion.n32) cc.AddUpdate("n32", old.n32, newVersion.n32);
        if (old.n55 != newVersion.n55) cc.AddUpdate("n55", old.n55, newVersion.n55);
        if (old.poradi != newVersion.poradi) cc.AddUpdate("poradi", old.poradi, newVersion.poradi);
        if ((old.plati_od != newVersion.plati_od)) cc.AddUpdate("plati_od", old.plati_od, newVersion.plati_od);
        if ((old.plati_do != newVersion.plati_do)) cc.AddUpdate("plati_do", old.plati_do, newVersion.plati_do);
      }
      return cc;
    }
    /// <summary>
    /// Adds or removes handlers without a lock: read the current delegate, build the combined one,
    /// and swap it in only if nobody changed the field meanwhile.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged
    {
      add
      {
        var h = propertyChangedHandler;
        PropertyChangedEventHandler nh;
        do
        {
          nh = h;
          var nh2 = (PropertyChangedEventHandler)Delegate.Combine(nh, value);
          // CompareExchange returns the value it found. If that differs from nh, another thread
          // got in first, so the loop retries with the fresher delegate.
          h = System.Threading.Interlocked.CompareExchange (ref propertyChangedHandler, nh2, nh);
        }
        while (h != nh);
      }
      remove
      {
        var h = propertyChangedHandler;
        PropertyChangedEventHandler nh;
        do
        {
          nh = h;
          var nh2 = (PropertyChangedEventHandler)Delegate.Remove(nh, value);
          h = System.Threading.Interlocked.CompareExchange (ref propertyChangedHandler, nh2, nh);
        }
        while (h != nh);
      }
    }
    /// <summary>
    /// Exceptions from event handlers are written to Trace instead of being raised, so a faulty
    /// subscriber cannot abort a setter. NotifyListener is called either way.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
    {
      try
      {
        // Local copy so a concurrent remove cannot turn the field null between the check and the
        // call.
        var h = propertyChangedHandler;
        if (h != null) h(this, new PropertyChangedEventArgs(propertyName));
      }
      catch ( Exception ex )
      {
        Trace.WriteLine(ex.ToString());
      }
      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }
    [DataMember(Name="klic")]
    [XmlAttribute(AttributeName="klic")]
    [Field(Label="klic", MinLength=1, MaxLength=1, Required=true, Optional=false, NodeUri="lotozVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [MaxLength(1)]
    public string klic
    {
      get
      {
      return _klic;
      }
      set
      {
        // Assigning an equal value raises no notification, which keeps CopyToAtomic from firing
        // events for unchanged fields.
        if (value != _klic)
        {
          _klic = value;
          NotifyPropertyChanged("klic");
        }
      }
    }
    protected string _klic;
    [DataMember(Name="n32")]
    [XmlAttribute(AttributeName="n32")]
    [Field(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri="lotozVetaType:n32", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [MaxLength(32)]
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
    protected string _n32;
    [DataMember(Name="n55")]
    [XmlAttribute(AttributeName="n55")]
    [Field(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="lotozVetaType:n55", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [MaxLength(55)]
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
    protected string _n55;
    [DataMember(Name="poradi")]
    [XmlAttribute(AttributeName="poradi")]
    [Field(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="lotozVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [MaxLength(6)]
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
    protected string _poradi;
    /// <summary>
    /// Unlike the string fields, this date has no XmlAttribute mapping. Serialize writes it itself
    /// through XmlConvertAtomic, and Deserialize reads it with Date.Parse.
    /// </summary>
    [DataMember(Name="plati_od")]
    [Field(Label="plati_od", Optional=true, NodeUri="lotozVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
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
    protected Date? _plati_od;
    [DataMember(Name="plati_do")]
    [Field(Label="plati_do", Optional=true, NodeUri="lotozVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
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
    protected Date? _plati_do;
    /// <summary>
    /// Excluded from XML and not written by Serialize. It only links the record to its container at
    /// runtime.
    /// </summary>
    [NotMapped]
    [XmlIgnore]
    [DataMember(Name="__Parent")]
    [XmlElement(ElementName="__Parent")]
    [Field(Required=true, Optional=false, NodeUri="lotozVetaType:__Parent")]
    public object __Parent
    {
      get;
      set;
    }
    /// <summary>
    /// The parameterless constructor runs InitDefaults, which is empty here but virtual, so derived
    /// types can add defaults.
    /// </summary>
    public lotozVetaType()
    {
      InitDefaults();
    }
    /// <summary>
    /// Pass false to get an instance with every field null, as GetActions does for its baseline.
    /// </summary>
    public lotozVetaType(bool initDefaults)
    {
      if (initDefaults) InitDefaults();
    }
    public virtual void InitDefaults()
    {
    }
    /// <summary>
    /// Writes attributes only, so the caller must already have an element open. SerializeAsElement
    /// supplies that element.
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
    public virtual void SerializeAsElement(XmlWriter xw)
    {
      xw.WriteStartElement("lotozVetaType", "");
      this.Serialize(xw);
      xw.WriteEndElement();
    }
    /// <summary>
    /// Works in two passes over the attributes. First it reports any attribute outside the known
    /// set, skipping namespace declarations and xsi attributes. Then it reads each known attribute
    /// by name. Problems are collected on the reader instead of thrown, so parsing goes on and
    /// returns a partly filled object.
    /// </summary>
    public static lotozVetaType Deserialize(XmlReaderEx xr)
    {
      var o = new lotozVetaType();
      if (xr.MoveToFirstAttribute())
      {
        // Keys take the form namespace plus ":" plus local name. Unqualified attributes have an
        // empty namespace, which gives ":klic".
        var known = new HashSet<string> { ":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do" };
        do
        {
          if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") // namespace definition
            if (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") // nil attribute
              if (!known.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1376 });
        }
        while (xr.MoveToNextAttribute());
      }
// Try records a failed read, such as an unparsable date, with its schema line. The property then
// keeps its previous value.
if (xr.MoveToAttribute("klic", "")) xr.Try(() => o.klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1377);
if (xr.MoveToAttribute("n32", "")) xr.Try(() => o.n32 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1378);
if (xr.MoveToAttribute("n55", "")) xr.Try(() => o.n55 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1379);
if (xr.MoveToAttribute("poradi", "")) xr.Try(() => o.poradi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1380);
if (xr.MoveToAttribute("plati_od", "")) xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1381);
if (xr.MoveToAttribute("plati_do", "")) xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1382);
      // Returns from the attribute nodes to the element, so that IsEmptyElement and Depth describe
      // the element itself.
      xr.MoveToElement();
      if (!xr.IsEmptyElement)
      {
        var currDepth = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        // The type allows no content. Any child node is reported once, then skipped by reading
        // until depth returns to the element's own level at its end tag.
        if (xr.NodeType != XmlNodeType.EndElement) { xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1376 }); while (xr.Read() && xr.Depth != currDepth) ; }
      }
      else xr.ObjectParsingStart(o);
      // Moves past the end tag, or past the self-closing element, leaving the reader on the next
      // sibling for the caller.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }
    /// <summary>
    /// A derived type's Validate passes calledFromDerived = true, so the before and after hooks on
    /// ctx run once per object, not once per class level.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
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
    /// klic is the only required field: null yields a Required violation. Any other value must have
    /// exactly one character, so "" fails MinLength and "AB" fails MaxLength with actual length 2.
    /// </summary>
    public void ValidateKlic(ValidationContext ctx, string path = null)
    {
      if (klic != null)
      {
        if (klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1377 });
        if (klic.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "1", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1377 });
      }
      else ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1377 });
    }
    /// <summary>
    /// Optional field: null is accepted, and a non-null value must be 1 to 32 characters long.
    /// </summary>
    public void ValidateN32(ValidationContext ctx, string path = null)
    {
      if (n32 != null)
      {
        if (n32.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1378 });
        if (n32.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1378 });
      }
    }
    public void ValidateN55(ValidationContext ctx, string path = null)
    {
      if (n55 != null)
      {
        if (n55.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1379 });
        if (n55.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1379 });
      }
    }
    public void ValidatePoradi(ValidationContext ctx, string path = null)
    {
      if (poradi != null)
      {
        if (poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1380 });
        if (poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1380 });
      }
    }
    /// <summary>
    /// No constraints exist for the dates, so any value, including null, passes.
    /// </summary>
    public void ValidatePlati_od(ValidationContext ctx, string path = null)
    {
      if (plati_od != null)
      {
      }
    }
    public void ValidatePlati_do(ValidationContext ctx, string path = null)
    {
      if (plati_do != null)
      {
      }
    }
    /// <summary>
    /// DestInstances records every destination already filled. If dest is already there, it is
    /// returned unchanged, which stops repeated or cyclic copying into the same object.
    /// </summary>
    public lotozVetaType CopyTo(lotozVetaType dest, MappingContext ctx)
    {
      if (!ctx.DestInstances.Add(dest)) return dest;
      CopyToAtomic(dest);
      ctx.AfterCopy(this, dest);
      return dest;
    }
    /// <summary>
    /// Uses a fresh MappingContext, so each clone copies independently of other copy operations.
    /// </summary>
    public object Clone()
    {
      return this.CopyTo(new lotozVetaType(), new MappingContext());
    }
    /// <summary>
    /// Assigns through the setters, so dest raises change notifications for each field that
    /// actually differs.
    /// </summary>
    public lotozVetaType CopyToAtomic(lotozVetaType dest)
    {
      dest.klic = klic;
      dest.n32 = n32;
      dest.n55 = n55;
      dest.poradi = poradi;
      dest.plati_od = plati_od;
      dest.plati_do = plati_do;
      return dest;
    }
    /// <summary>
    /// Joins the non-empty values with ", ". For example, klic "A", poradi "3" and all else null
    /// print as "A, 3". A null date concatenated with "" becomes "" and is left out.
    /// </summary>
    public override string ToString()
    {
      return new string[] {
      klic ?? "",
      n32 ?? "",
      n55 ?? "",
      poradi ?? "",
      plati_od + "",
      plati_do + "",
      }.Where(o => o != "").Join(", ");
    }
    /// <summary>
    /// Builds a tree node for the record. If ctx already maps this object, the existing node's
    /// children are copied in and no new field nodes are built.
    /// </summary>
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
    {
      // node for type lotozVetaType, where lotozVetaType==this
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new Node() { Name = "lotozVetaType" };
      Node typeNode = null;
      if (ctx.TryGetNode(this, out typeNode))
      {
        _n.AddChildrenFromTypeNode(typeNode);
        return _n;
      }
      // Registered before the children are added, so any later lookup of this object through ctx
      // finds this node.
      ctx.AddNode(this, _n);
      // klic
      _n.Add(new Node() { Name = "klic", Label = "klic", Value = klic ?? "", ValueObj = klic, MinOccurs = 1, MaxOccurs = 1 });
      // n32
      if (n32 != null) _n.Add(new Node() { Name = "n32", Label = "n32", Value = n32 ?? "", ValueObj = n32, MinOccurs = 0, MaxOccurs = 1 });
      // n55
      if (n55 != null) _n.Add(new Node() { Name = "n55", Label = "n55", Value = n55 ?? "", ValueObj = n55, MinOccurs = 0, MaxOccurs = 1 });
      // poradi
      if (poradi != null) _n.Add(new Node() { Name = "poradi", Label = "poradi", Value = poradi ?? "", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1 });
      // plati_od
      if (plati_od != null) _n.Add(new Node() { Name = "plati_od", Label = "plati_od", Value = plati_od + "", ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1 });
      // plati_do
      if (plati_do != null) _n.Add(new Node() { Name = "plati_do", Label = "plati_do", Value = plati_do + "", ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1 });
      // Lets tree consumers reach the record itself from its node.
      _n.ValueObj = this;
      return _n;
    }
  }
}

#pragma warning restore 612, 618, 1591
