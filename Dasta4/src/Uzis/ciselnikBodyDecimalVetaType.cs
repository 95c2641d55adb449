/*
 * Holds one record of six attributes (kod, popis, plati_od, plati_do, poradi, body) and moves it
 * between XML attributes, schema validation, change actions and a display node tree. Deserialize
 * fills a new instance from the reader's attributes and skips any child content, while Serialize
 * writes the same attributes back and SerializeAsElement wraps them in an element named after the
 * type. Each property setter raises change notification only when the value actually changes, so
 * deserialization and ProcessDocumentAction both notify listeners as they assign. GetActions
 * compares two instances field by field to produce update actions, and ProcessDocumentAction
 * applies one such action back onto a field by its path.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Dasta4.Uzis
{
  /// <summary>
  /// Each attribute has its own ValidateX method: kod, popis, plati_od and body are reported as
  /// Required when null, while plati_do and poradi may be absent.
  /// </summary>
  [System.Runtime.Serialization.DataContractAttribute(Name = "ciselnikBodyDecimalVetaType", Namespace = "")]
  [FieldAttribute(NodeUri = "ciselnikBodyDecimalVetaType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
  public class ciselnikBodyDecimalVetaType : INativeSerializable,
    IValidatable,
    IVersioned<ciselnikBodyDecimalVetaType>,
    IVersioned,
    IProcessActions,
    ITree,
    INotifyPropertyChanged
  {
    /// <summary>
    /// Always runs InitDefaults, so instances made by Deserialize start from the defaults before
    /// attributes are read.
    /// </summary>
    public ciselnikBodyDecimalVetaType()
    {
      InitDefaults();
    }
    /// <summary>
    /// Passing false skips InitDefaults; GetActions uses this to get an untouched blank baseline to
    /// diff against.
    /// </summary>
    public ciselnikBodyDecimalVetaType(bool initDefaults)
    {
      if (initDefaults)
        InitDefaults();
    }
    // Inicializuje objekt na defaultni hodnoty.
    public virtual void InitDefaults()
    {
    }
    /// <summary>
    /// Backing delegate for PropertyChanged; it is only replaced as a whole through the
    /// CompareExchange loops below.
    /// </summary>
    private PropertyChangedEventHandler _propertyChanged;
    public event PropertyChangedEventHandler PropertyChanged
    {
      add
      {
        PropertyChangedEventHandler initialHandler = _propertyChanged;
        PropertyChangedEventHandler computedHandler;
        // Lock-free subscribe: combine the handler onto a snapshot and publish it with
        // CompareExchange; if another thread replaced the field meanwhile, CompareExchange returns
        // that newer value and the loop retries on it, so a concurrent add or remove is not lost.
        do
        {
          computedHandler = initialHandler;
          PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)System.Delegate.Combine(computedHandler, value);
          initialHandler = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, newHandler, computedHandler);
        }
        while (initialHandler != computedHandler);
      }
      remove
      {
        PropertyChangedEventHandler initialHandler = _propertyChanged;
        PropertyChangedEventHandler computedHandler;
        // Same retry loop as add, but with Delegate.Remove; removing a handler that was never
        // added leaves the list as it was.
        do
        {
          computedHandler = initialHandler;
          PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)System.Delegate.Remove(computedHandler, value);
          initialHandler = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, newHandler, computedHandler);
        }
        while (initialHandler != computedHandler);
      }
    }
    /// <summary>
    /// Raises PropertyChanged and then NotifyListener; an exception thrown by a handler is only
    /// written to the trace, so it cannot escape the setter or prevent NotifyListener from running.
    /// </summary>
    protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
    {
      try
      {
        if (_propertyChanged != null)
          _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
      catch (Exception ex)
      {
        System.Diagnostics.Trace.WriteLine(ex.ToString());
      }
      // Runs even when no PropertyChanged handler is attached.
      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }
    /// <summary>
    /// Writes attributes only, with no start or end tag, so the caller must already have an element
    /// open; SerializeAsElement supplies one. The dates are converted through
    /// XmlConvertAtomic.ToString, while body is passed as its decimal? value.
    /// </summary>
    public virtual void Serialize(XmlWriter xw)
    {
      XmlUtil.WriteAttribute(xw, kod, "kod", "");
      XmlUtil.WriteAttribute(xw, popis, "popis", "");
      XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_od), "plati_od", "");
      XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_do), "plati_do", "");
      XmlUtil.WriteAttribute(xw, poradi, "poradi", "");
      XmlUtil.WriteAttribute(xw, body, "body", "");
    }
    public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
    {
      xw.WriteStartElement("ciselnikBodyDecimalVetaType", "");
      Serialize(xw);
      xw.WriteEndElement();
    }
    /// <summary>
    /// Expects the reader on the element's start tag. Each attribute that is present is parsed
    /// inside xr.Try, which receives a schema location for reporting; an absent attribute leaves
    /// its property null. XmlConvert.ToDecimal parses with the invariant culture, so body="12.5"
    /// gives 12.5m, while a comma separator is rejected.
    /// </summary>
    public static ciselnikBodyDecimalVetaType Deserialize(XmlReaderEx xr)
    {
      var o = new ciselnikBodyDecimalVetaType();
      if (xr.MoveToAttribute("kod", "")) xr.Try(() => o.kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 177);
      if (xr.MoveToAttribute("popis", "")) xr.Try(() => o.popis = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 182);
      if (xr.MoveToAttribute("plati_od", "")) xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 187);
      if (xr.MoveToAttribute("plati_do", "")) xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 192);
      if (xr.MoveToAttribute("poradi", "")) xr.Try(() => o.poradi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 193);
      if (xr.MoveToAttribute("body", "")) xr.Try(() => o.body = XmlConvert.ToDecimal(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 428);
      // Returns from the attribute nodes to the element so that IsEmptyElement and Depth describe
      // the element itself.
      xr.MoveToElement();
      if (!xr.IsEmptyElement)
      {
        // Child content is skipped: after the first Read, unless already at the end tag, reading
        // continues until depth is back at startDepth, which is the matching end tag. For
        // <x><a/></x>, Read lands on <a/> one level deeper and the loop stops at </x>.
        var startDepth = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        if (xr.NodeType != XmlNodeType.EndElement)
          while (xr.Read() && xr.Depth != startDepth) ;
      }
      else
        xr.ObjectParsingStart(o);
      // Moves past the end tag, or past the empty element, so the caller's reader is left on
      // whatever follows this element before ObjectParsingEnd is signalled.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }
    /// <summary>
    /// True only when the reader is on an element start whose local name and namespace match
    /// exactly; attributes are not looked at.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      return xr.NamespaceURI == ns &&
          xr.LocalName == localName &&
          xr.NodeType == XmlNodeType.Element
        ;
    }
    /// <summary>
    /// Runs every field check in declaration order, collecting violations in ctx rather than
    /// throwing. When calledFromDerived is true the before and after hooks on ctx are skipped, so a
    /// subclass that calls this base can wrap the checks in its own hooks without running them
    /// twice.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      ValidateKod(ctx, path);
      ValidatePopis(ctx, path);
      ValidatePlati_od(ctx, path);
      ValidatePlati_do(ctx, path);
      ValidatePoradi(ctx, path);
      ValidateBody(ctx, path);
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }
    public void ValidateKod(ValidationContext ctx, string path = null)
    {
      if (kod != null)
      {
        if (kod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MinLength", "1", kod.Length, kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 177 });
        if (kod.Length > 30) ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MaxLength", "30", kod.Length, kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 177 });
      }
      else
        ctx.AddViolation(new SchemaViolation(path + "[@kod]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 177 });
    }
    [System.Xml.Serialization.XmlAttribute(AttributeName = "kod")]
    [System.Runtime.Serialization.DataMember(Name = "kod")]
    [FieldAttribute(Label = "kod", Description = "Kód položky", MinLength = 1, MaxLength = 30, Required = true, Optional = false, NodeUri = "ciselnikBodyDecimalVetaType:kod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [System.ComponentModel.DataAnnotations.MaxLength(30)]
    public string kod
    {
      get { return _kod; }
      set
      {
        // Assigning an equal value (compared by string value) does nothing, so no notification
        // fires; the other setters follow the same pattern.
        if (value != _kod)
        {
          _kod = value;
          NotifyPropertyChanged();
        }
      }
    }
    protected string _kod;
    /// <summary>
    /// Same rule as kod but with an upper bound of 255 characters; null reports Required.
    /// </summary>
    public void ValidatePopis(ValidationContext ctx, string path = null)
    {
      if (popis != null)
      {
        if (popis.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@popis]", "MinLength", "1", popis.Length, popis) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 182 });
        if (popis.Length > 255) ctx.AddViolation(new SchemaViolation(path + "[@popis]", "MaxLength", "255", popis.Length, popis) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 182 });
      }
      else
        ctx.AddViolation(new SchemaViolation(path + "[@popis]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 182 });
    }
    [FieldAttribute(Label = "popis", Description = "Popis položky", MinLength = 1, MaxLength = 255, Required = true, Optional = false, NodeUri = "ciselnikBodyDecimalVetaType:popis", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [System.Runtime.Serialization.DataMember(Name = "popis")]
    [System.Xml.Serialization.XmlAttribute(AttributeName = "popis")]
    [System.ComponentModel.DataAnnotations.MaxLength(255)]
    public string popis
    {
      get { return _popis; }
      set
      {
        if (value != _popis)
        {
          _popis = value;
          NotifyPropertyChanged();
        }
      }
    }
    protected string _popis;
    /// <summary>
    /// Only presence is checked; the date itself has no range rule here.
    /// </summary>
    public void ValidatePlati_od(ValidationContext ctx, string path = null)
    {
      if (plati_od == null)
        ctx.AddViolation(new SchemaViolation(path + "[@plati_od]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 187 });
    }
    [System.Runtime.Serialization.DataMember(Name = "plati_od")]
    [FieldAttribute(Label = "plati_od", Description = "Platnost od", Required = true, Optional = false, NodeUri = "ciselnikBodyDecimalVetaType:plati_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    public Date? plati_od
    {
      get { return _plati_od; }
      set
      {
        if (value != _plati_od)
        {
          _plati_od = value;
          NotifyPropertyChanged();
        }
      }
    }
    protected Date? _plati_od;
    /// <summary>
    /// plati_do is optional and has no constraints, so nothing is reported for it.
    /// </summary>
    public void ValidatePlati_do(ValidationContext ctx, string path = null)
    {
    }
    [System.Runtime.Serialization.DataMember(Name = "plati_do")]
    [FieldAttribute(Label = "plati_do", Optional = true, NodeUri = "ciselnikBodyDecimalVetaType:plati_do", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    public Date? plati_do
    {
      get { return _plati_do; }
      set
      {
        if (value != _plati_do)
        {
          _plati_do = value;
          NotifyPropertyChanged();
        }
      }
    }
    protected Date? _plati_do;
    /// <summary>
    /// Null is accepted; when present the length must be 1 to 6, e.g. "1234567" reports MaxLength
    /// with 7.
    /// </summary>
    public void ValidatePoradi(ValidationContext ctx, string path = null)
    {
      if (poradi != null)
      {
        if (poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 193 });
        if (poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 193 });
      }
    }
    [System.Runtime.Serialization.DataMember(Name = "poradi")]
    [FieldAttribute(Label = "poradi", Description = "Logické pořadí", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "ciselnikBodyDecimalVetaType:poradi", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [System.ComponentModel.DataAnnotations.MaxLength(6)]
    [System.Xml.Serialization.XmlAttribute(AttributeName = "poradi")]
    public string poradi
    {
      get { return _poradi; }
      set
      {
        if (value != _poradi)
        {
          _poradi = value;
          NotifyPropertyChanged();
        }
      }
    }
    protected string _poradi;
    /// <summary>
    /// Only presence is checked; the score may be any decimal, including zero or negative.
    /// </summary>
    public void ValidateBody(ValidationContext ctx, string path = null)
    {
      if (body == null)
        ctx.AddViolation(new SchemaViolation(path + "[@body]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 428 });
    }
    [System.Runtime.Serialization.DataMember(Name = "body")]
    [FieldAttribute(Label = "body", Description = "Bodové ohodnocení položky (součást skóre)", Required = true, Optional = false, NodeUri = "ciselnikBodyDecimalVetaType:body", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    public decimal? body
    {
      get { return _body; }
      set
      {
        if (value != _body)
        {
          _body = value;
          NotifyPropertyChanged();
        }
      }
    }
    protected decimal? _body;
    /// <summary>
    /// Excluded from XML serialization and from persistence mapping; none of the methods here read
    /// or write it.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public BlockType Block { get; set; }
    private AccessControl _AccessControl;
    [System.Xml.Serialization.XmlIgnore]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public AccessControl AccessControl
    {
      // Created on first access and stored in the field, so later calls return the same instance.
      get { return _AccessControl = _AccessControl ?? new AccessControl(); }
    }
    private AccessControl _AccessControlPrev;
    [System.Xml.Serialization.XmlIgnore]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public AccessControl AccessControlPrev
    {
      get { return _AccessControlPrev = _AccessControlPrev ?? new AccessControl(); }
    }
    /// <summary>
    /// Dispatches on action.Path by comparing characters, sharing prefix checks: a leading "p" then
    /// "o" separates popis and poradi from plati_od and plati_do. Only the exact field names match;
    /// "popisx" has length 6 but fails the check path[2] == 'r', so it is ignored. A null path is
    /// treated as empty, and any unknown path changes nothing. The new value is read from
    /// action.Value._choice_0.
    /// </summary>
    public void ProcessDocumentAction(DocumentActionType action)
    {
      var path = action.Path ?? "";
      if (path.Length == 3 &&
          path[0] == 'k' &&
          path[1] == 'o' &&
          path[2] == 'd'
        )
      {
        kod = action.Value._choice_0.StringValue;
      }
      else if (path.Length >= 1 && path[0] == 'p')
      {
        if (path.Length >= 2 && path[1] == 'o')
        {
          if (path.Length == 5 &&
              path[2] == 'p' &&
              path[3] == 'i' &&
              path[4] == 's'
            )
          {
            popis = action.Value._choice_0.StringValue;
          }
          else if (path.Length == 6 &&
                   path[2] == 'r' &&
                   path[3] == 'a' &&
                   path[4] == 'd' &&
                   path[5] == 'i'
            )
          {
            poradi = action.Value._choice_0.StringValue;
          }
        }
        else if (path.Length >= 6 &&
                 path[1] == 'l' &&
                 path[2] == 'a' &&
                 path[3] == 't' &&
                 path[4] == 'i' &&
                 path[5] == '_'
          )
        {
          if (path.Length == 8 &&
              path[6] == 'o' &&
              path[7] == 'd'
            )
          {
            plati_od = (Date)action.Value._choice_0.DateValue;
          }
          else if (path.Length == 8 &&
                    path[6] == 'd' &&
                   path[7] == 'o'
            )
          {
            plati_do = action.Value._choice_0.DateValue;
          }
        }
      }
      else if (path.Length == 4 &&
               path[0] == 'b' &&
               path[1] == 'o' &&
               path[2] == 'd' &&
               path[3] == 'y'
        )
      {
        body = (Decimal)action.Value._choice_0.DecimalValue;
      }
    }
    /// <summary>
    /// Non-generic entry point; the cast throws InvalidCastException for an object of another type,
    /// while null passes through and selects the create branch.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
    {
      return GetActions(ctx, (ciselnikBodyDecimalVetaType)newVersion);
    } // GetActions
    /// <summary>
    /// Diffs this (the old version) against newVersion, adding one update per differing field under
    /// the same path names that ProcessDocumentAction accepts, so applying the list reproduces the
    /// change.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, ciselnikBodyDecimalVetaType newVersion)
    {
      var l = new List<DocumentAction>();
      ciselnikBodyDecimalVetaType oldVersion = this;
      // With no new version, emits a create action for this and then diffs a blank instance
      // against this, so every non-null field becomes an update; with only kod = "A" and body = 5
      // set, the result is a create plus updates for kod and body.
      if (newVersion == null)
      {
        oldVersion = new ciselnikBodyDecimalVetaType(false);
        newVersion = this;
        l.AddCreateAction(this);
        l.AddRange(oldVersion.GetActions(ctx, newVersion));
        return l;
      }
      else
      {
        if (oldVersion.kod != newVersion.kod) l.AddUpdate("kod", oldVersion.kod, newVersion.kod);
        if (oldVersion.popis != newVersion.popis) l.AddUpdate("popis", oldVersion.popis, newVersion.popis);
        if (oldVersion.plati_od != newVersion.plati_od) l.AddUpdate("plati_od", oldVersion.plati_od, newVersion.plati_od);
        if (oldVersion.plati_do != newVersion.plati_do) l.AddUpdate("plati_do", oldVersion.plati_do, newVersion.plati_do);
        if (oldVersion.poradi != newVersion.poradi) l.AddUpdate("poradi", oldVersion.poradi, newVersion.poradi);
        if (oldVersion.body != newVersion.body) l.AddUpdate("body", oldVersion.body, newVersion.body);
        return l;
      }
    }
    /// <summary>
    /// Not written by Serialize, read by Deserialize or compared by GetActions.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    [System.Runtime.Serialization.DataMember(Name = "__Parent")]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [FieldAttribute(Required = true, Optional = false, NodeUri = "ciselnikBodyDecimalVetaType:__Parent")]
    [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
    public object __Parent { get; set; }
    /// <summary>
    /// Null strings become empty and empty entries are dropped before joining, so missing fields
    /// leave no gaps; a null nullable value also prints as empty. With kod = "A", body = 5 and the
    /// rest null, the result is "A, 5".
    /// </summary>
    public override string ToString()
    {
      var ss = new string[] { kod ?? "" , popis ?? "" , plati_od.ToString() , plati_do.ToString() , poradi ?? "" , body.ToString()  };
      return string.Join(", ", ss.Where(o => o != ""));
    }
    /// <summary>
    /// Builds a display node with one child per field. ctx remembers which objects have already
    /// been mapped; if this object was seen before, children are added from its existing node
    /// instead of being rebuilt, so repeated or cyclic references do not recurse.
    /// </summary>
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
    {
      ctx = ctx ?? new MappingContextBase();
      _n = _n ?? new Node { Name = "ciselnikBodyDecimalVetaType" };
      Node n;
      if (ctx.TryGetNode(this, out n)) { _n.AddChildrenFromTypeNode(n); return _n; }
      // Registered before the children are added, so any lookup of this object during the build
      // finds this node.
      ctx.AddNode(this, _n);
      _n.Add(new Node { Name = "kod", Label = "kod", Description = "Kód položky", Value = kod ?? "", ValueObj = kod, MinOccurs = 1, MaxOccurs = 1 });
      _n.Add(new Node { Name = "popis", Label = "popis", Description = "Popis položky", Value = popis ?? "", ValueObj = popis, MinOccurs = 1, MaxOccurs = 1 });
      _n.Add(new Node { Name = "plati_od", Label = "plati_od", Description = "Platnost od", Value = plati_od.ToString(), ValueObj = plati_od, MinOccurs = 1, MaxOccurs = 1 });
      // Optional fields appear only when set, with MinOccurs 0; required fields are always added,
      // even when null.
      if (plati_do != null) _n.Add(new Node { Name = "plati_do", Label = "plati_do", Value = plati_do.ToString(), ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1 });
      if (poradi != null) _n.Add(new Node { Name = "poradi", Label = "poradi", Description = "Logické pořadí", Value = poradi ?? "", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1 });
      _n.Add(new Node { Name = "body", Label = "body", Description = "Bodové ohodnocení položky (součást skóre)", Value = body.ToString(), ValueObj = body, MinOccurs = 1, MaxOccurs = 1 });
      // Links the node back to this object so consumers of the tree can reach the record.
      _n.ValueObj = this;
      return _n;
    } // ToNode
  } // ciselnikBodyDecimalVetaType
}
