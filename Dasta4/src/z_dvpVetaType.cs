/*
 * Maps one XML element with six attributes (klic, n32, n55, poradi, plati_od, plati_do) to an
 * object and back. Deserialize builds an instance from an XmlReaderEx and records unknown
 * attributes, bad values and any child content on the reader instead of stopping. Validate reports
 * length and presence rules into a ValidationContext. GetActions turns the differences between two
 * instances into update actions, and ProcessDocumentAction applies such an action back by
 * attribute name. Every property setter goes through NotifyPropertyChanged, so deserializing,
 * copying and applying actions all raise change events for the fields they change.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Dasta4
{
  [DataContract(Name = "z_dvpVetaType", Namespace = "")]
  [Field(XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "z_dvpVetaType")]
  public class z_dvpVetaType : INativeSerializable, IValidatable, IVersioned<z_dvpVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
  {
    /// <summary>
    /// InitDefaults is virtual and empty here, so any defaults come only from an override.
    /// </summary>
    public z_dvpVetaType()
      : base()
    {
      InitDefaults();
    }
    /// <summary>
    /// Passing false skips InitDefaults; GetActions uses this to get a blank baseline to diff
    /// against.
    /// </summary>
    public z_dvpVetaType(bool initDefaults)
      : base()
    {
      if (initDefaults)
        InitDefaults();
    }
    public virtual void InitDefaults()
    {
    }
    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// A subscriber's exception is written to trace and swallowed, so NotifyListener still runs
    /// after a failing handler.
    /// </summary>
    protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]String propertyName = "")
    {
      try
      {
        if (PropertyChanged != null)
          PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
      catch (Exception ex)
      {
        System.Diagnostics.Trace.WriteLine(ex.ToString());
      }
      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }

    #region Serialize
    /// <summary>
    /// Writes attributes only, so the caller must already have opened the element;
    /// SerializeAsElement does that with the type name as element name. Dates go through
    /// XmlConvertAtomic so they keep the XML date form.
    /// </summary>
    public virtual void Serialize(System.Xml.XmlWriter xw)
    {
      xw.WriteAttribute(this.klic, "klic");
      xw.WriteAttribute(this.n32, "n32");
      xw.WriteAttribute(this.n55, "n55");
      xw.WriteAttribute(this.poradi, "poradi");
      xw.WriteAttribute(XmlConvertAtomic.ToString(this.plati_od), "plati_od");
      xw.WriteAttribute(XmlConvertAtomic.ToString(this.plati_do), "plati_do");
    }
    public virtual void SerializeAsElement(XmlWriter xw)
    {
      xw.WriteStartElement("z_dvpVetaType", "");
      Serialize(xw);
      xw.WriteEndElement();
    }
    #endregion
    #region Deserialize
    /// <summary>
    /// The first pass only reports attributes and the second reads them, so an unknown attribute
    /// never stops the known ones from being read. Keys are namespace plus ":" plus local name, so
    /// an unqualified klic gives ":klic" and passes, but klic in any other namespace gives
    /// "ns:klic" and is reported. Namespace declarations and schema-instance attributes are always
    /// let through.
    /// </summary>
    public static z_dvpVetaType Deserialize(XmlReaderEx xr)
    {
      if (xr.MoveToFirstAttribute())
      {
        var allowedAttributes = new HashSet<string>() { ":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do" };
        do
        {
          if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
            xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
            && !allowedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
            xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1782 });
        } while (xr.MoveToNextAttribute());
      }
      var o = new z_dvpVetaType();
      // Each read runs inside xr.Try with its schema line, so a bad value, such as an unparsable
      // date, is tied to that attribute.
      if (xr.MoveToAttribute("klic", ""))
        xr.Try(() => o.klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1783);
      if (xr.MoveToAttribute("n32", ""))
        xr.Try(() => o.n32 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1784);
      if (xr.MoveToAttribute("n55", ""))
        xr.Try(() => o.n55 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1785);
      if (xr.MoveToAttribute("poradi", ""))
        xr.Try(() => o.poradi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1786);
      if (xr.MoveToAttribute("plati_od", ""))
        xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1787);
      if (xr.MoveToAttribute("plati_do", ""))
        xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1788);
      // Goes back from the attribute cursor to the element, because IsEmptyElement and Depth
      // describe the element.
      xr.MoveToElement();
      // The element is meant to have no content; any child node or text is reported once, and the
      // loop then reads until depth drops back to the element's own depth, which lands on its end
      // tag.
      if (!xr.IsEmptyElement)
      {
        var depth = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        if (xr.NodeType != XmlNodeType.EndElement)
        {
          xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1782 });
          while (xr.Read() && xr.Depth != depth) ;
        }
      }
      else
        xr.ObjectParsingStart(o);
      // This Read steps past the end tag or the empty element, leaving the reader on the next node
      // for the caller. ObjectParsingStart always comes before it and ObjectParsingEnd after it on
      // both branches.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }
    /// <summary>
    /// True only when the reader is on a start element with exactly this local name and namespace;
    /// the position is not changed.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, String localName, String ns)
    {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }
    #endregion
    #region Validate
    /// <summary>
    /// When calledFromDerived is true, both context hooks are skipped, so a derived type can run
    /// these checks inside its own Validate without a second pair of hook calls.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      if (!calledFromDerived)
        ctx.OnBeforeValidate(this, path, anonymous);
      ValidateKlic(ctx, path);
      ValidateN32(ctx, path);
      ValidateN55(ctx, path);
      ValidatePoradi(ctx, path);
      ValidatePlati_od(ctx, path);
      ValidatePlati_do(ctx, path);
      if (!calledFromDerived)
        ctx.Validate(this, path, anonymous);
    }
    /// <summary>
    /// klic is the only required attribute: null gives a Required violation, and otherwise its
    /// length must be 1 to 8, so "ABCDEFGHI" (9) gives a MaxLength violation.
    /// </summary>
    public void ValidateKlic(ValidationContext ctx, string path = null)
    {
      if (this.klic != null)
      {
        if (klic.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1783 });
        if (klic.Length > 8)
          ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "8", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1783 });
      }
      else
        ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1783 });
    }
    /// <summary>
    /// n32, n55 and poradi are optional: null passes, and only a non-null value is checked against
    /// 1 to its maximum (32, 55, 6). An empty string fails MinLength.
    /// </summary>
    public void ValidateN32(ValidationContext ctx, string path = null)
    {
      if (this.n32 != null)
      {
        if (n32.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1784 });
        if (n32.Length > 32)
          ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1784 });
      }
    }
    public void ValidateN55(ValidationContext ctx, string path = null)
    {
      if (this.n55 != null)
      {
        if (n55.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1785 });
        if (n55.Length > 55)
          ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1785 });
      }
    }
    public void ValidatePoradi(ValidationContext ctx, string path = null)
    {
      if (this.poradi != null)
      {
        if (poradi.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1786 });
        if (poradi.Length > 6)
          ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1786 });
      }
    }
    /// <summary>
    /// No rule applies to the dates beyond being parsed; these two checks never add a violation.
    /// </summary>
    public void ValidatePlati_od(ValidationContext ctx, string path = null)
    {
      if (this.plati_od != null)
      {
      }
    }
    public void ValidatePlati_do(ValidationContext ctx, string path = null)
    {
      if (this.plati_do != null)
      {
      }
    }
    #endregion
    #region Node
    private BlockType _Block;
    [NotMapped]
    [XmlIgnore]
    public BlockType Block
    {
      get { return _Block; }
      set { _Block = value; }
    }
    AccessControl _AccessControl;
    [XmlIgnore]
    [NotMapped]
    public AccessControl AccessControl
    {
      // Created on first read, so this getter never returns null.
      get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
    }
    AccessControl _AccessControlPrev;
    [NotMapped]
    [XmlIgnore]
    public AccessControl AccessControlPrev
    {
      get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
    }
    /// <summary>
    /// Matches the action path by length first, then character by character, which amounts to an
    /// exact match on the six attribute names. A null path is treated as "", so it and any unknown
    /// path are ignored without an error. For "plati_do" the length is 8, the prefix "plati_"
    /// matches, and then 'd','o' selects plati_do. String attributes take StringValue; dates take
    /// DateValue.
    /// </summary>
    public void ProcessDocumentAction(DocumentActionType action)
    {
      string path = action.Path ?? "";
      switch (path.Length)
      {
        case 4:
          {
            if (path[0] == 'k' && path[1] == 'l' && path[2] == 'i' && path[3] == 'c')
            {
              this.klic = action.Value._choice_0.StringValue;
              return;
            }
            return;
          }
        case 3:
          {
            if (path[0] == 'n')
            {
              if (path[1] == '3' && path[2] == '2')
              {
                this.n32 = action.Value._choice_0.StringValue;
                return;
              }
              if (path[1] == '5' && path[2] == '5')
              {
                this.n55 = action.Value._choice_0.StringValue;
                return;
              }
              return;
            }
            return;
          }
        case 6:
          {
            if (path[0] == 'p' && path[1] == 'o' && path[2] == 'r' && path[3] == 'a' && path[4] == 'd' && path[5] == 'i')
            {
              this.poradi = action.Value._choice_0.StringValue;
              return;
            }
            return;
          }
        case 8:
          {
            if (path[0] == 'p' && path[1] == 'l' && path[2] == 'a' && path[3] == 't' && path[4] == 'i' && path[5] == '_')
            {
              if (path[6] == 'o' && path[7] == 'd')
              {
                this.plati_od = action.Value._choice_0.DateValue;
                return;
              }
              if (path[6] == 'd' && path[7] == 'o')
              {
                this.plati_do = action.Value._choice_0.DateValue;
                return;
              }
              return;
            }
            return;
          }
        default:
          return;
      }
    }
    /// <summary>
    /// Serialized for data contracts as "__Parent" but ignored by XmlSerializer; nothing in this
    /// type sets it.
    /// </summary>
    [NotMapped]
    [DataMember(Name = "__Parent")]
    [Field(Optional = false, Required = true, NodeUri = "z_dvpVetaType:__Parent")]
    [System.Xml.Serialization.XmlIgnore]
    [XmlElement(ElementName = "__Parent")]
    public Object __Parent
    {
      get { return _Parent; }
      set { _Parent = value; }
    }
    /// <summary>
    /// Casts the argument, so a non-null object of another type throws InvalidCastException; null
    /// passes through as a create.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, Object newVersion)
    {
      return GetActions(ctx, (z_dvpVetaType)newVersion);
    }
    /// <summary>
    /// With a null newVersion this instance counts as newly created: a create action is emitted
    /// first, then a blank instance built without defaults is diffed against this. Every non-null
    /// field then gives an update from null; for example, only klic="K1" gives create plus one klic
    /// update. Otherwise this is the old version, and fields are compared in a fixed order, strings
    /// by value.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, z_dvpVetaType newVersion)
    {
      var r = new List<DocumentAction>();
      z_dvpVetaType oldVersion = this;
      if (newVersion == null)
      {
        oldVersion = new z_dvpVetaType(false);
        newVersion = this;
        r.AddCreateAction(this);
        r.AddRange(oldVersion.GetActions(ctx, newVersion));
        return r;
      }
      if (oldVersion.klic != newVersion.klic)
        r.AddUpdate("klic", oldVersion.klic, newVersion.klic);
      if (oldVersion.n32 != newVersion.n32)
        r.AddUpdate("n32", oldVersion.n32, newVersion.n32);
      if (oldVersion.n55 != newVersion.n55)
        r.AddUpdate("n55", oldVersion.n55, newVersion.n55);
      if (oldVersion.poradi != newVersion.poradi)
        r.AddUpdate("poradi", oldVersion.poradi, newVersion.poradi);
      if (oldVersion.plati_od != newVersion.plati_od)
        r.AddUpdate("plati_od", oldVersion.plati_od, newVersion.plati_od);
      if (oldVersion.plati_do != newVersion.plati_do)
        r.AddUpdate("plati_do", oldVersion.plati_do, newVersion.plati_do);
      return r;
    }
    #endregion
    #region Properties
    /// <summary>
    /// Required, 1 to 8 characters; the setter only assigns and notifies when the value differs, so
    /// setting the same string raises no event.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute(AttributeName = "klic")]
    [DataMember(Name = "klic")]
    [Field(Label = "klic", MinLength = 1, MaxLength = 8, NodeUri = "z_dvpVetaType:klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", Optional = false, Required = true)]
    [MaxLength(8)]
    public String klic
    {
      get { return _klic; }
      set
      {
        if (value != _klic)
        {
          _klic = value;
          NotifyPropertyChanged("klic");
        }
      }
    }
    [System.Xml.Serialization.XmlAttribute(AttributeName = "n32")]
    [DataMember(Name = "n32")]
    [Field(Label = "n32", MinLength = 1, MaxLength = 32, NodeUri = "z_dvpVetaType:n32", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", Optional = true)]
    [MaxLength(32)]
    public String n32
    {
      get { return _n32; }
      set
      {
        if (value != _n32)
        {
          _n32 = value;
          NotifyPropertyChanged("n32");
        }
      }
    }
    [System.Xml.Serialization.XmlAttribute(AttributeName = "n55")]
    [DataMember(Name = "n55")]
    [Field(Label = "n55", MinLength = 1, MaxLength = 55, NodeUri = "z_dvpVetaType:n55", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", Optional = true)]
    [MaxLength(55)]
    public String n55
    {
      get { return _n55; }
      set
      {
        if (value != _n55)
        {
          _n55 = value;
          NotifyPropertyChanged("n55");
        }
      }
    }
    [System.Xml.Serialization.XmlAttribute(AttributeName = "poradi")]
    [DataMember(Name = "poradi")]
    [Field(Label = "poradi", MinLength = 1, MaxLength = 6, NodeUri = "z_dvpVetaType:poradi", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", Optional = true)]
    [MaxLength(6)]
    public String poradi
    {
      get { return _poradi; }
      set
      {
        if (value != _poradi)
        {
          _poradi = value;
          NotifyPropertyChanged("poradi");
        }
      }
    }
    /// <summary>
    /// Unlike the string attributes, the dates have no XmlAttribute mapping; Serialize and
    /// Deserialize handle them by hand as attributes.
    /// </summary>
    [DataMember(Name = "plati_od")]
    [Field(Label = "plati_od", NodeUri = "z_dvpVetaType:plati_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", Optional = true)]
    public Date? plati_od
    {
      get { return _plati_od; }
      set
      {
        if (value != _plati_od)
        {
          _plati_od = value;
          NotifyPropertyChanged("plati_od");
        }
      }
    }
    [DataMember(Name = "plati_do")]
    [Field(Label = "plati_do", NodeUri = "z_dvpVetaType:plati_do", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", Optional = true)]
    public Date? plati_do
    {
      get { return _plati_do; }
      set
      {
        if (value != _plati_do)
        {
          _plati_do = value;
          NotifyPropertyChanged("plati_do");
        }
      }
    }
    #endregion
    #region Copy
    /// <summary>
    /// If the context already holds dest, it is returned without copying again, so a target reached
    /// twice through a shared graph is filled only once. AfterCopy runs only after the fields are
    /// copied.
    /// </summary>
    public z_dvpVetaType CopyTo(z_dvpVetaType dest, MappingContext ctx)
    {
      if (!ctx.DestInstances.Add(dest))
        return dest;
      CopyToAtomic(dest);
      ctx.AfterCopy(this, dest);
      return dest;
    }
    /// <summary>
    /// Uses a fresh context each time. The new instance runs InitDefaults before the fields are
    /// copied over it.
    /// </summary>
    public object Clone()
    {
      return CopyTo(new z_dvpVetaType(), new MappingContext());
    }
    /// <summary>
    /// Assigns through the setters, so dest raises a change event for each field whose value
    /// actually changes.
    /// </summary>
    public z_dvpVetaType CopyToAtomic(z_dvpVetaType dest)
    {
      dest.klic = this.klic;
      dest.n32 = this.n32;
      dest.n55 = this.n55;
      dest.poradi = this.poradi;
      dest.plati_od = this.plati_od;
      dest.plati_do = this.plati_do;
      return dest;
    }
    #endregion
    #region Fields
    protected String _klic;
    protected String _n32;
    protected String _n55;
    protected String _poradi;
    protected Date? _plati_od;
    protected Date? _plati_do;
    #endregion
    #region ToString
    public override String ToString()
    {
      // Null strings become "" and a null date's ToString() also gives "", so the filter drops
      // every missing field. For klic="A1", poradi="3" and the rest null, the result is "A1, 3".
      string[] ss = new string[] { this.klic ?? "", this.n32 ?? "", this.n55 ?? "", this.poradi ?? "", this.plati_od.ToString(), this.plati_do.ToString() };
      return ss.Where(o => o != "").Join(", ");
    }
    #endregion
    /// <summary>
    /// Backing field for __Parent.
    /// </summary>
    private Object _Parent;
    #region ToNode
    /// <summary>
    /// The context maps instances to nodes, so a second visit to the same instance copies the
    /// children of its first node instead of building them again. klic is always added, as "" when
    /// null, with MinOccurs 1; every other field is added only when non-null, with MinOccurs 0.
    /// </summary>
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
    {
      if (ctx == null)
        ctx = new MappingContextBase();
      if (_n == null)
        _n = new Node() { Name = "z_dvpVetaType" };
      Node existing;
      if (ctx.TryGetNode(this, out existing))
      {
        _n.AddChildrenFromTypeNode(existing);
        return _n;
      }
      // Registered before the children are added, so the existing-node branch above can find this
      // instance on any later visit.
      ctx.AddNode(this, _n);
      _n.Add(new Node() { Name = "klic", Label = "klic", Value = this.klic ?? "", ValueObj = this.klic, MinOccurs = 1, MaxOccurs = 1 });
      if (this.n32 != null)
        _n.Add(new Node() { Name = "n32", Label = "n32", Value = this.n32 ?? "", ValueObj = this.n32, MinOccurs = 0, MaxOccurs = 1 });
      if (this.n55 != null)
        _n.Add(new Node() { Name = "n55", Label = "n55", Value = this.n55 ?? "", ValueObj = this.n55, MinOccurs = 0, MaxOccurs = 1 });
      if (this.poradi != null)
        _n.Add(new Node() { Name = "poradi", Label = "poradi", Value = this.poradi ?? "", ValueObj = this.poradi, MinOccurs = 0, MaxOccurs = 1 });
      if (this.plati_od != null)
        _n.Add(new Node() { Name = "plati_od", Label = "plati_od", Value = this.plati_od.ToString(), ValueObj = this.plati_od, MinOccurs = 0, MaxOccurs = 1 });
      if (this.plati_do != null)
        _n.Add(new Node() { Name = "plati_do", Label = "plati_do", Value = this.plati_do.ToString(), ValueObj = this.plati_do, MinOccurs = 0, MaxOccurs = 1 });
      _n.ValueObj = this;
      return _n;
    }
    #endregion
  }
}
