/*
 * Holds one record of eight XML attributes (six required strings, an optional integer `porce` and
 * an optional string `duvod`) and moves it between XML, change actions, validation results, copies
 * and a generic node tree. `Deserialize` reads attributes into a fresh instance and `Serialize`
 * writes them back. `GetActions` compares two instances field by field into update actions, and
 * `ProcessDocumentAction` applies one such action back onto a field. Every property setter funnels
 * into `NotifyPropertyChanged`, so deserializing, copying and applying actions all raise change
 * events. `Validate` checks presence and length or digit limits per field and reports violations
 * to the context instead of throwing.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
  using System;
  using System.Collections.Generic;
  using System.Diagnostics;
  using System.Linq;
  using System.Numerics;
  using System.Text.RegularExpressions;
  using System.Xml;
  using System.Xml.Serialization;
  using System.Runtime.CompilerServices;
  using System.ComponentModel;
  using System.ComponentModel.DataAnnotations;
  using System.ComponentModel.DataAnnotations.Schema;
  using System.Runtime.Serialization;
  using obvaRel.Util;
  using obvaRel.Xsd;
  using obvaRel.Xsd.AtomicTypes;
  using obvaRel.Xsd.https___ezprava_net_xsd;
  using ValidationContext = obvaRel.Xsd.ValidationContext;

  /// <summary>
  /// Výdejové omezení typu tétu [no description in source]
  ///
  /// </summary>
  [FieldAttribute(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tp_vType", XsdFile = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd")]
  [DataContract(Name = "tp_vType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
  public class tp_vType : INativeSerializable, IValidatable, IVersioned<tp_vType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
    /// <summary>
    /// Raised from `NotifyPropertyChanged` only, after a setter has stored a value different from
    /// the old one.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Handler exceptions are written to the trace and swallowed, so a failing subscriber cannot
    /// abort the setter that triggered it.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "") {
      try {
        if (PropertyChanged != null)
          PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
      catch (Exception ex) {
        System.Diagnostics.Trace.WriteLine(ex.ToString());
      }
      // Runs outside the try block, so the listener is notified even when a `PropertyChanged`
      // handler threw.
      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }
    
    /// <summary>
    /// /Souhrn/[no description in source]
    ///
    /// required
    /// </summary>
    [NotMapped]
    [XmlIgnore]
    public BlockType Block { get; set; }
    
    /// <summary>
    /// Backing stores for the two lazily created `AccessControl` objects. They are not touched by
    /// copying, serialization or node mapping.
    /// </summary>
    private AccessControl _AccessControl { get; set; }
    private AccessControl _AccessControlPrev { get; set; }
    
    /// <summary>
    /// /Souhrn/[no description in source]
    ///
    /// required
    /// </summary>
    [NotMapped]
    [XmlIgnore]
    public AccessControl AccessControl {
      get {
        // The first read creates and caches an empty `AccessControl`, so this getter never returns
        // null.
        return _AccessControl ?? (_AccessControl = new AccessControl());
      }
    }
    
    /// <summary>
    /// /Souhrn/[no description in source]
    ///
    /// required
    /// </summary>
    [NotMapped]
    [XmlIgnore]
    public AccessControl AccessControlPrev {
      get {
        return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
      }
    }
    
    /// <summary>
    /// Applies one change action by matching its `Path` against the field names and assigning the
    /// value from `action.Value._choice_0`. A null `Path` becomes "" and, like any unknown path,
    /// matches nothing, so the call does nothing. Only `porce` reads `IntegerValue`; all other
    /// fields read `StringValue`.
    /// </summary>
    public void ProcessDocumentAction(DocumentActionType action) {
      var aidx = action.Path ?? "";
      // The path is compared character by character after a length check, so only an exact,
      // case-sensitive match of the whole name selects a field.
      if (aidx.Length == 16 && aidx[0] == 'i' && aidx[1] == 'd' && aidx[2] == '_' && aidx[3] == 'v' && aidx[4] == 'y' && aidx[5] == 'd' && aidx[6] == 'e' && aidx[7] == 'j' && aidx[8] == 'o' && aidx[9] == 'v' && aidx[10] == 'y' && aidx[11] == 'p' && aidx[12] == 'o' && aidx[13] == 'h' && aidx[14] == 'y' && aidx[15] == 'b')
        id_vydejovypohyb = action.Value._choice_0.StringValue;
      else if (aidx.Length == 8 && aidx[0] == 'n' && aidx[1] == 'a' && aidx[2] == 'z' && aidx[3] == 'e' && aidx[4] == 'v' && aidx[5] == '_' && aidx[6] == 't' && aidx[7] == 'p')
        nazev_tp = action.Value._choice_0.StringValue;
      else if (aidx.Length == 10 && aidx[0] == 'z' && aidx[1] == 'k' && aidx[2] == 'r' && aidx[3] == 'a' && aidx[4] == 't' && aidx[5] == 'k' && aidx[6] == 'a' && aidx[7] == '_' && aidx[8] == 't' && aidx[9] == 'p')
        zkratka_tp = action.Value._choice_0.StringValue;
      else if (aidx.Length >= 2 && aidx[0] == 'k' && aidx[1] == 'o') {
        // Both `komkod_tp` (9 characters) and `kod_zts` (7) start with "ko", so they share the
        // prefix test above and are told apart by length and the remaining characters. For
        // example, "kod_zts" has length 7, fails the first test and passes the second.
        if (aidx.Length == 9 && aidx[2] == 'm' && aidx[3] == 'k' && aidx[4] == 'o' && aidx[5] == 'd' && aidx[6] == '_' && aidx[7] == 't' && aidx[8] == 'p')
          komkod_tp = action.Value._choice_0.StringValue;
        else if (aidx.Length == 7 && aidx[2] == 'd' && aidx[3] == '_' && aidx[4] == 'z' && aidx[5] == 't' && aidx[6] == 's')
          kod_zts = action.Value._choice_0.StringValue;
      }
      else if (aidx.Length == 10 && aidx[0] == 'c' && aidx[1] == 'i' && aidx[2] == 's' && aidx[3] == 'l' && aidx[4] == 'o' && aidx[5] == 'o' && aidx[6] == 'd' && aidx[7] == 'b' && aidx[8] == 'e' && aidx[9] == 'r')
        cisloodber = action.Value._choice_0.StringValue;
      else if (aidx.Length == 5 && aidx[0] == 'p' && aidx[1] == 'o' && aidx[2] == 'r' && aidx[3] == 'c' && aidx[4] == 'e')
        porce = action.Value._choice_0.IntegerValue;
      else if (aidx.Length == 5 && aidx[0] == 'd' && aidx[1] == 'u' && aidx[2] == 'v' && aidx[3] == 'o' && aidx[4] == 'd')
        duvod = action.Value._choice_0.StringValue;
    }
    
    /// <summary>
    /// Untyped entry point; the cast throws if `newVersion` is a non-null object of another type,
    /// and passes null through to the create path.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
      return GetActions(ctx, (tp_vType)newVersion);
    }
    /// <summary>
    /// Returns update actions for the fields that differ between this instance (old) and
    /// `newVersion` (new). With a null `newVersion`, the instance is treated as newly created.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, tp_vType newVersion) {
      var list = new List<DocumentAction>();
      var o = this;
      // Create path: emits a create action for this instance, then diffs a blank instance (built
      // without `InitDefaults`) against this one. Every field set here therefore yields an update
      // from null. For example, an instance with only `nazev_tp` = "X" gives a create action
      // followed by one update for `nazev_tp`.
      if (newVersion == null) {
        o = new tp_vType(false);
        newVersion = this;
        list.AddCreateAction(this);
        list.AddRange(o.GetActions(ctx, newVersion));
        return list;
      }
      else {
          // String comparisons here are by value, and null differs from "", so clearing a field to
          // null or to empty each produces an update.
          if (o.id_vydejovypohyb != newVersion.id_vydejovypohyb)
            list.AddUpdate("id_vydejovypohyb", o.id_vydejovypohyb, newVersion.id_vydejovypohyb);
          if (o.nazev_tp != newVersion.nazev_tp)
            list.AddUpdate("nazev_tp", o.nazev_tp, newVersion.nazev_tp);
          if (o.zkratka_tp != newVersion.zkratka_tp)
            list.AddUpdate("zkratka_tp", o.zkratka_tp, newVersion.zkratka_tp);
          if (o.komkod_tp != newVersion.komkod_tp)
            list.AddUpdate("komkod_tp", o.komkod_tp, newVersion.komkod_tp);
          if (o.kod_zts != newVersion.kod_zts)
            list.AddUpdate("kod_zts", o.kod_zts, newVersion.kod_zts);
          if (o.cisloodber != newVersion.cisloodber)
            list.AddUpdate("cisloodber", o.cisloodber, newVersion.cisloodber);
          // `porce` is a nullable `BigInteger` compared by value; null against 0 counts as a
          // change.
          if (o.porce != newVersion.porce)
            list.AddUpdate("porce", o.porce, newVersion.porce);
          if (o.duvod != newVersion.duvod)
            list.AddUpdate("duvod", o.duvod, newVersion.duvod);
      }
      return list;
    }
    protected string _id_vydejovypohyb;
    [FieldAttribute(Label = @"id_vydejovypohyb", MinLength = 1, MaxLength = 10, Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tp_vType:id_vydejovypohyb", XsdFile = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd")]
    [DataMember(Name = "id_vydejovypohyb")]
    [XmlAttribute(AttributeName="id_vydejovypohyb")]
    [MaxLength(10)]
    public string id_vydejovypohyb {
      get{ return _id_vydejovypohyb; }
      set {
        // Each setter stores and notifies only when the value actually changes. Assigning the same
        // value again raises no event.
        if (value != _id_vydejovypohyb) {
          _id_vydejovypohyb = value;
          NotifyPropertyChanged("id_vydejovypohyb");
        }
      }
    }
    protected string _nazev_tp;
    [FieldAttribute(Label = @"nazev_tp", MinLength = 1, MaxLength = 200, Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tp_vType:nazev_tp", XsdFile = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd")]
    [DataMember(Name = "nazev_tp")]
    [XmlAttribute(AttributeName="nazev_tp")]
    [MaxLength(200)]
    public string nazev_tp {
      get{ return _nazev_tp; }
      set {
        if (value != _nazev_tp) {
          _nazev_tp = value;
          NotifyPropertyChanged("nazev_tp");
        }
      }
    }
    protected string _zkratka_tp;
    [FieldAttribute(Label = @"zkratka_tp", MinLength = 1, MaxLength = 15, Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tp_vType:zkratka_tp", XsdFile = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd")]
    [DataMember(Name = "zkratka_tp")]
    [XmlAttribute(AttributeName="zkratka_tp")]
    [MaxLength(15)]
    public string zkratka_tp {
      get{ return _zkratka_tp; }
      set {
        if (value != _zkratka_tp) {
          _zkratka_tp = value;
          NotifyPropertyChanged("zkratka_tp");
        }
      }
    }
    protected string _komkod_tp;
    [FieldAttribute(Label = @"komkod_tp", MinLength = 1, MaxLength = 25, Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tp_vType:komkod_tp", XsdFile = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd")]
    [DataMember(Name = "komkod_tp")]
    [XmlAttribute(AttributeName="komkod_tp")]
    [MaxLength(25)]
    public string komkod_tp {
      get{ return _komkod_tp; }
      set {
        if (value != _komkod_tp) {
          _komkod_tp = value;
          NotifyPropertyChanged("komkod_tp");
        }
      }
    }
    protected string _kod_zts;
    [FieldAttribute(Label = @"kod_zts", MinLength = 1, MaxLength = 10, Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tp_vType:kod_zts", XsdFile = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd")]
    [DataMember(Name = "kod_zts")]
    [XmlAttribute(AttributeName="kod_zts")]
    [MaxLength(10)]
    public string kod_zts {
      get{ return _kod_zts; }
      set {
        if (value != _kod_zts) {
          _kod_zts = value;
          NotifyPropertyChanged("kod_zts");
        }
      }
    }
    protected string _cisloodber;
    [FieldAttribute(Label = @"cisloodber", MinLength = 1, MaxLength = 10, Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tp_vType:cisloodber", XsdFile = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd")]
    [DataMember(Name = "cisloodber")]
    [XmlAttribute(AttributeName="cisloodber")]
    [MaxLength(10)]
    public string cisloodber {
      get{ return _cisloodber; }
      set {
        if (value != _cisloodber) {
          _cisloodber = value;
          NotifyPropertyChanged("cisloodber");
        }
      }
    }
    /// <summary>
    /// Optional integer with at most 2 digits, enforced by `ValidatePorce` rather than by the
    /// setter. It has no `XmlAttribute` mapping, but `Serialize` and `Deserialize` still handle it
    /// as the attribute "porce".
    /// </summary>
    protected BigInteger? _porce;
    [FieldAttribute(Label = @"porce", TotalDigits = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tp_vType:porce", XsdFile = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd")]
    [DataMember(Name = "porce")]
    public BigInteger? porce {
      get{ return _porce; }
      set {
        if (value != _porce) {
          _porce = value;
          NotifyPropertyChanged("porce");
        }
      }
    }
    protected string _duvod;
    [FieldAttribute(Label = @"duvod", MinLength = 1, MaxLength = 70, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tp_vType:duvod", XsdFile = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd")]
    [DataMember(Name = "duvod")]
    [XmlAttribute(AttributeName="duvod")]
    [MaxLength(70)]
    public string duvod {
      get{ return _duvod; }
      set {
        if (value != _duvod) {
          _duvod = value;
          NotifyPropertyChanged("duvod");
        }
      }
    }
    /// <summary>
    /// Parent link in the object graph. It is set by outside code only and is not copied by
    /// `CopyToAtomic`.
    /// </summary>
    object _parent;
    /// <summary>
    /// Reference na rodičovský element v obecném grafu.
    /// required
    /// </summary>
    [FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tp_vType:__Parent")]
    [NotMapped]
    [XmlIgnore]
    [XmlElement(ElementName = "__Parent")]
    [DataMember(Name = "__Parent")]
    public object __Parent {
        get {return _parent;}
        set {_parent = value;}
    }
    
    /// <summary>
    /// The parameterless constructor runs `InitDefaults`; `Deserialize` and `Clone` both create
    /// instances through it.
    /// </summary>
    public tp_vType() {
      InitDefaults();
    }
    
    /// <summary>
    /// Passing false skips `InitDefaults`, which `GetActions` relies on for an untouched baseline
    /// to diff against.
    /// </summary>
    public tp_vType(bool initDefaults) {
      if (initDefaults)
        InitDefaults();
    }
    
    /// <summary>
    /// Empty here; it is virtual so that derived types can seed defaults, which both constructors
    /// (unless told not to) apply before any other assignment.
    /// </summary>
    public virtual void InitDefaults() {
    }
    
    /// <summary>
    /// Writes only attributes, in a fixed field order, onto an element the caller has already
    /// started. `porce` is first turned into its XML string form by `XmlConvertAtomic`.
    /// </summary>
    public virtual void Serialize(XmlWriter xw) {
      XmlUtil.WriteAttribute(xw, id_vydejovypohyb, "id_vydejovypohyb", "");
      XmlUtil.WriteAttribute(xw, nazev_tp, "nazev_tp", "");
      XmlUtil.WriteAttribute(xw, zkratka_tp, "zkratka_tp", "");
      XmlUtil.WriteAttribute(xw, komkod_tp, "komkod_tp", "");
      XmlUtil.WriteAttribute(xw, kod_zts, "kod_zts", "");
      XmlUtil.WriteAttribute(xw, cisloodber, "cisloodber", "");
      XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(porce), "porce", "");
      XmlUtil.WriteAttribute(xw, duvod, "duvod", "");
    }
    
    /// <summary>
    /// Wraps `Serialize` in its own start and end element, named after the type, in the type's
    /// namespace.
    /// </summary>
    public virtual void SerializeAsElement(XmlWriter xw) {
      xw.WriteStartElement("tp_vType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      Serialize(xw);
      xw.WriteEndElement();
    }
    
    /// <summary>
    /// Reads the attribute the reader is positioned on as text and parses it as a `BigInteger`. For
    /// example, "12" becomes 12.
    /// </summary>
    static BigInteger? _get_porce(XmlReader xr) {
      return TypeParser.ParseBigInteger(xr.ReadContentAsString());
    }
    
    // tato metoda implementuje vstupní bod čtecího/deserializačního algoritmu typu tétu
    public static tp_vType Deserialize(XmlReaderEx xr) {
      // Expects the reader on the start tag of the element. Attribute problems are collected on
      // the reader via `AddException`, and parsing continues instead of stopping.
      tp_vType o;
      if (xr.MoveToFirstAttribute()) {
        // Keys are namespace + ":" + local name. Since every allowed key has an empty namespace,
        // only unqualified attributes with these names are accepted; a prefixed attribute of the
        // same name is reported as unexpected.
        HashSet<string> atts = new HashSet<string> { ":id_vydejovypohyb", ":nazev_tp", ":zkratka_tp", ":komkod_tp", ":kod_zts", ":cisloodber", ":porce", ":duvod" };
          do {
            // Namespace declarations and XML Schema instance attributes are skipped, so they never
            // count as unexpected.
            if (
              xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" 
              && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
              && !atts.Contains(xr.NamespaceURI + ":" + xr.LocalName)
            ) 
              xr.AddException(new UnexpectedAttributeException(xr) { XsdPath=@"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", XsdLineNr = 1243 });
          } while (xr.MoveToNextAttribute());
      }
      // The object is created only after the attribute scan, so the `InitDefaults` defaults are in
      // place before attribute values overwrite them.
      o = new tp_vType();
      // Each attribute is read inside `xr.Try` with a schema location, so a read or parse failure
      // on one attribute is tied to that location and does not stop the other attributes from
      // being read.
      if (xr.MoveToAttribute("id_vydejovypohyb","")) xr.Try( delegate() { 
        o.id_vydejovypohyb = xr.ReadContentAsString();
      }, @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", 1244);
      if (xr.MoveToAttribute("nazev_tp","")) xr.Try( delegate() { 
        o.nazev_tp = xr.ReadContentAsString();
      }, @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", 1245);
      if (xr.MoveToAttribute("zkratka_tp","")) xr.Try( delegate() { 
        o.zkratka_tp = xr.ReadContentAsString();
      }, @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", 1246);
      if (xr.MoveToAttribute("komkod_tp","")) xr.Try( delegate() { 
        o.komkod_tp = xr.ReadContentAsString();
      }, @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", 1247);
      if (xr.MoveToAttribute("kod_zts","")) xr.Try( delegate() { 
        o.kod_zts = xr.ReadContentAsString();
      }, @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", 1248);
      if (xr.MoveToAttribute("cisloodber","")) xr.Try( delegate() { 
        o.cisloodber = xr.ReadContentAsString();
      }, @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", 1249);
      if (xr.MoveToAttribute("porce","")) xr.Try( delegate() { 
      // Unlike the string attributes, this value goes through `_get_porce`, so text that is not an
      // integer fails inside the `Try` block.
      o.porce = _get_porce(xr);
      }, @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", 1250);
      if (xr.MoveToAttribute("duvod","")) xr.Try( delegate() { 
        o.duvod = xr.ReadContentAsString();
      }, @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", 1251);
      // Returns from the attribute nodes to the element itself so that `IsEmptyElement` and
      // `Depth` describe the element.
      xr.MoveToElement();
      // The type allows no content. A non-empty element must close right after its start tag, and
      // anything else is reported as unexpected.
      if (!xr.IsEmptyElement) {
        int depth = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        if (xr.NodeType != XmlNodeType.EndElement) {
          xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", XsdLineNr = 1243 });
          // Skips all unexpected content by reading until the reader is back at the element's own
          // depth, which is its end tag. This leaves the reader where the following `Read` steps
          // past the element.
          while (xr.Read() && xr.Depth != depth) {}
        }
      }
      else
        xr.ObjectParsingStart(o);
      xr.Read(); // tady me muze cekat further nested content, threfore xr.Read().
      xr.ObjectParsingEnd(o);
      return o;
    }
    
    /// <summary>
    /// Only checks that the reader is on an element with the given local name and namespace;
    /// attributes and content are not inspected.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }
    
    /// <summary>
    /// When `calledFromDerived` is true, the context's before and after hooks are skipped so that a
    /// derived type's `Validate` can run them once around its own checks. Each field check appends
    /// violations to the context and none of them throws.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
      if (!calledFromDerived)
        ctx.OnBeforeValidate(this, path, anonymous);
      ValidateId_vydejovypohyb(ctx, path);
      ValidateNazev_tp(ctx, path);
      ValidateZkratka_tp(ctx, path);
      ValidateKomkod_tp(ctx, path);
      ValidateKod_zts(ctx, path);
      ValidateCisloodber(ctx, path);
      ValidatePorce(ctx, path);
      ValidateDuvod(ctx, path);
      if (!calledFromDerived)
        ctx.Validate(this, path, anonymous);
    }
    
    /// <summary>
    /// For a required string, null gives a "Required" violation, while a present value is checked
    /// against its minimum length of 1 and maximum length. The same pattern repeats for the other
    /// five required strings with their own maximums.
    /// </summary>
    public void ValidateId_vydejovypohyb(ValidationContext ctx, string path = null) {
      var value = id_vydejovypohyb;
      if (value != null) {
        // An empty string is present but has length 0, so it fails `MinLength` instead of
        // `Required`.
        if (value.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "[@id_vydejovypohyb]", "MinLength", "1", value.Length, value) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", XsdLineNr = 1244 });
        if (value.Length > 10)
          ctx.AddViolation(new SchemaViolation(path + "[@id_vydejovypohyb]", "MaxLength", "10", value.Length, value) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", XsdLineNr = 1244 });
      } else
        ctx.AddViolation(new SchemaViolation(path + "[@id_vydejovypohyb]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", XsdLineNr = 1244 });
    }
    public void ValidateNazev_tp(ValidationContext ctx, string path = null) {
      var value = nazev_tp;
      if (value != null) {
        if (value.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "[@nazev_tp]", "MinLength", "1", value.Length, value) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", XsdLineNr = 1245 });
        if (value.Length > 200)
          ctx.AddViolation(new SchemaViolation(path + "[@nazev_tp]", "MaxLength", "200", value.Length, value) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", XsdLineNr = 1245 });
      } else
        ctx.AddViolation(new SchemaViolation(path + "[@nazev_tp]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", XsdLineNr = 1245 });
    }
    public void ValidateZkratka_tp(ValidationContext ctx, string path = null) {
      var value = zkratka_tp;
      if (value != null) {
        if (value.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "[@zkratka_tp]", "MinLength", "1", value.Length, value) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", XsdLineNr = 1246 });
        if (value.Length > 15)
          ctx.AddViolation(new SchemaViolation(path + "[@zkratka_tp]", "MaxLength", "15", value.Length, value) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", XsdLineNr = 1246 });
      } else
        ctx.AddViolation(new SchemaViolation(path + "[@zkratka_tp]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", XsdLineNr = 1246 });
    }
    public void ValidateKomkod_tp(ValidationContext ctx, string path = null) {
      var value = komkod_tp;
      if (value != null) {
        if (value.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "[@komkod_tp]", "MinLength", "1", value.Length, value) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", XsdLineNr = 1247 });
        if (value.Length > 25)
          ctx.AddViolation(new SchemaViolation(path + "[@komkod_tp]", "MaxLength", "25", value.Length, value) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", XsdLineNr = 1247 });
      } else
        ctx.AddViolation(new SchemaViolation(path + "[@komkod_tp]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", XsdLineNr = 1247 });
    }
    public void ValidateKod_zts(ValidationContext ctx, string path = null) {
      var value = kod_zts;
      if (value != null) {
        if (value.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "[@kod_zts]", "MinLength", "1", value.Length, value) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", XsdLineNr = 1248 });
        if (value.Length > 10)
          ctx.AddViolation(new SchemaViolation(path + "[@kod_zts]", "MaxLength", "10", value.Length, value) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", XsdLineNr = 1248 });
      } else
        ctx.AddViolation(new SchemaViolation(path + "[@kod_zts]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", XsdLineNr = 1248 });
    }
    public void ValidateCisloodber(ValidationContext ctx, string path = null) {
      var value = cisloodber;
      if (value != null) {
        if (value.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "[@cisloodber]", "MinLength", "1", value.Length, value) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", XsdLineNr = 1249 });
        if (value.Length > 10)
          ctx.AddViolation(new SchemaViolation(path + "[@cisloodber]", "MaxLength", "10", value.Length, value) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", XsdLineNr = 1249 });
      } else
        ctx.AddViolation(new SchemaViolation(path + "[@cisloodber]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", XsdLineNr = 1249 });
    }
    /// <summary>
    /// Optional, so null is not reported. A present value may have at most 2 digits.
    /// </summary>
    public void ValidatePorce(ValidationContext ctx, string path = null) {
      BigInteger? value = porce;
      if (value != null) {
        // Counts digits by deleting every non-digit from the decimal text, so a minus sign does
        // not count. For example, 99 gives 2 (accepted), -5 gives 1 (accepted) and 100 gives 3
        // (reported).
        var count = Regex.Replace(value.ToString(), @"\D", string.Empty).Length;
        if (count > 2) ctx.AddViolation(new SchemaViolation(path + "[@porce]", "TotalDigits", "2", Regex.Replace(value.ToString(), @"\D", string.Empty).Length, value) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", XsdLineNr = 1250 });
      }
    }
    /// <summary>
    /// Optional, so null passes. A present value must be 1 to 70 characters long.
    /// </summary>
    public void ValidateDuvod(ValidationContext ctx, string path = null) {
      var value = duvod;
      if (value != null) {
        if (value.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "[@duvod]", "MinLength", "1", value.Length, value) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", XsdLineNr = 1251 });
        if (value.Length > 70)
          ctx.AddViolation(new SchemaViolation(path + "[@duvod]", "MaxLength", "70", value.Length, value) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", XsdLineNr = 1251 });
      }
    }
    
    /// <summary>
    /// If `DestInstances.Add` returns false, `dest` is returned unchanged with no copy and no
    /// `AfterCopy`. A destination reached again within the same mapping context is therefore filled
    /// only once.
    /// </summary>
    public tp_vType CopyTo(tp_vType dest, MappingContext ctx) {
      if (!ctx.DestInstances.Add(dest))
        return dest;
      CopyToAtomic(dest);
      ctx.AfterCopy(this, dest);
      return dest;
    }
    
    /// <summary>
    /// Uses a fresh `MappingContext` and a new instance built by the default constructor, so the
    /// clone shares no copy state with other copy operations.
    /// </summary>
    public object Clone() {
      return CopyTo(new tp_vType(), new MappingContext());
    }
    
    /// <summary>
    /// Copies the eight field values through the property setters, so `dest` raises change events
    /// for each value that differs. `Block`, both `AccessControl` objects and `__Parent` are not
    /// copied.
    /// </summary>
    public tp_vType CopyToAtomic(tp_vType dest) {
      dest.id_vydejovypohyb = id_vydejovypohyb;
      dest.nazev_tp = nazev_tp;
      dest.zkratka_tp = zkratka_tp;
      dest.komkod_tp = komkod_tp;
      dest.kod_zts = kod_zts;
      dest.cisloodber = cisloodber;
      dest.porce = porce;
      dest.duvod = duvod;
      return dest;
    }
    
    /// <summary>
    /// Joins the non-empty field values with ", " in field order. For example, `id_vydejovypohyb`
    /// "A1", `nazev_tp` "X" and all others null gives "A1, X".
    /// </summary>
    public override string ToString() {
      // `porce + ""` gives "" for a null `porce`, which the filter on the next line then drops.
      var parts = new string[] { (string)id_vydejovypohyb ?? "",(string)nazev_tp ?? "",(string)zkratka_tp ?? "",(string)komkod_tp ?? "",(string)kod_zts ?? "",(string)cisloodber ?? "",(string)(porce + "") ?? "",(string)duvod ?? ""};
      return parts.Where(o=>o != "").Join(", ");
    }
    
    /// <summary>
    /// Builds a tree node with one child per field. When no mapping context is given, a new one is
    /// created, so repeated objects are detected only within a single call.
    /// </summary>
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
      if (ctx == null)
        ctx = new MappingContextBase();
      if (_n == null)
        _n = new Node { Name = "tp_vType" };
      obvaRel.Xsd.Node typeNode;
      // If this instance was already mapped in the context, the node just links to the existing
      // node through `TypeNode` and gets no children. A shared or repeated reference is therefore
      // expanded only once.
      if (ctx.TryGetNode(this, out typeNode)) {
        _n.TypeNode = typeNode;
        return _n;
      }
      // Registered before any children are added, so any later lookup of this instance within the
      // same context finds it.
      ctx.AddNode(this, _n);
      _n.Add(new Node { Name="id_vydejovypohyb", Label="id_vydejovypohyb", Value = ((string)id_vydejovypohyb ?? ""), ValueObj=(object)id_vydejovypohyb, MinOccurs = 1, MaxOccurs = 1 });
      _n.Add(new Node { Name="nazev_tp", Label="nazev_tp", Value = ((string)nazev_tp ?? ""), ValueObj=(object)nazev_tp, MinOccurs = 1, MaxOccurs = 1 });
      _n.Add(new Node { Name="zkratka_tp", Label="zkratka_tp", Value = ((string)zkratka_tp ?? ""), ValueObj=(object)zkratka_tp, MinOccurs = 1, MaxOccurs = 1 });
      _n.Add(new Node { Name="komkod_tp", Label="komkod_tp", Value = ((string)komkod_tp ?? ""), ValueObj=(object)komkod_tp, MinOccurs = 1, MaxOccurs = 1 });
      _n.Add(new Node { Name="kod_zts", Label="kod_zts", Value = ((string)kod_zts ?? ""), ValueObj=(object)kod_zts, MinOccurs = 1, MaxOccurs = 1 });
      _n.Add(new Node { Name="cisloodber", Label="cisloodber", Value = ((string)cisloodber ?? ""), ValueObj=(object)cisloodber, MinOccurs = 1, MaxOccurs = 1 });
      // Required fields always get a child, with "" as `Value` when null. Optional `porce` and
      // `duvod` get one only when set, with `MinOccurs` 0.
      if (porce != null)
        _n.Add(new Node { Name="porce", Label="porce", Value = ((string)(porce + "") ?? ""), ValueObj=(object)porce, MinOccurs = 0, MaxOccurs = 1 });
      if (duvod != null)
        _n.Add(new Node { Name="duvod", Label="duvod", Value = ((string)duvod ?? ""), ValueObj=(object)duvod, MinOccurs = 0, MaxOccurs = 1 });
      _n.ValueObj = this;
      return _n;
    }
  }
}
