/*
 * Holds one ds032002 element as a mutable object tree and moves it between XML, a validation pass,
 * two object models and a generic Node tree. Every Deserialize overload ends in the XmlReaderEx
 * version, which reads eleven attributes and then child elements in a fixed order; Serialize and
 * SerializeAsElement write them back in that same order. Validate checks each property, hands
 * child objects their own extended path, and adds Required and Enumeration violations to a
 * ValidationContext. The two CopyTo methods copy into another _hpnType or into the ds_ip hpnType,
 * and ToNode builds a display tree; the _hpnType copy and ToNode keep a context of visited
 * instances. Property setters raise PropertyChanged on change, and child-object setters point the
 * new child's __Parent back at this instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using obvaRel;
using obvaRel.Xsd;
using obvaRel.Util;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using Dasta4;
using System.Numerics;
using System.Threading.Tasks;

namespace Dasta4.http___tempuri_org_ds032002 {
  /// <summary>
  /// The Required, Optional and Enumeration values on the property attributes below are repeated as
  /// hard-coded checks in the Validate methods, so a schema change must be made in both places.
  /// </summary>
  [FieldAttribute(NodeUri="http://tempuri.org/ds032002:_hpnType", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
  public class _hpnType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
    
    /// <summary>
    /// Backing delegate for the explicit PropertyChanged accessors; it stays null until the first
    /// handler is added, and NotifyPropertyChanged checks for that.
    /// </summary>
    private PropertyChangedEventHandler PropertyChangedHandlers;
    /// <summary>
    /// Backing fields for child elements; the setters, not these fields, set __Parent and raise
    /// change events, so code that assigns a field directly skips both.
    /// </summary>
    protected chpn _chpn;
    protected idl _idl;
    protected ahpn _ahpn;
    protected izam _izam;
    protected vchz _vchz;
    protected hsp _hsp;
    protected zpshl _zpshl;
    /// <summary>
    /// String fields hold element text (astat, porus_rzm_pozn) or attribute values exactly as read,
    /// with no conversion; only the ds_ip CopyTo turns cfrm into a number.
    /// </summary>
    protected string _astat;
    protected dath_diag_zm _dath_diag_zm;
    protected urssz _urssz;
    protected pece_zm _pece_zm;
    protected string _porus_rzm_pozn;
    protected dath_od _dath_od;
    protected dath_du _dath_du;
    protected dath_ru _dath_ru;
    protected dath_do _dath_do;
    protected string _cfrm;
    protected string _tfrm;
    protected string _ind_oprav_sd;
    protected string _diag_poc;
    protected string _uraz_kod;
    protected string _alkoml;
    protected string _diag_kon;
    protected string _diag_zm;
    protected string _ind_diag_zm;
    protected string _uk_duvod;
    protected string _ind_porus_rzm;

    /// <summary>
    /// The accessors combine and remove delegates on the private field, so adding the same handler
    /// twice makes it run twice, and removing it once leaves one copy, as with any multicast
    /// delegate.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged {
      add { PropertyChangedHandlers += value; }
      remove { PropertyChangedHandlers -= value; }
    }
    /// <summary>
    /// CallerMemberName fills in the calling property's name. An exception from a handler is
    /// written to Trace and swallowed, so the setter that called this still completes; as with any
    /// multicast delegate, handlers after the one that threw are not run.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
      try { if (PropertyChangedHandlers != null) PropertyChangedHandlers(this, new PropertyChangedEventArgs(propertyName)); } catch(Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }

      // Outside the try, so the tree listener is notified even when no handler is attached or a
      // handler threw.
      TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Deserialize and Clone both use this constructor, so their new objects start with default
    /// chpn and idl children.
    /// </summary>
    public _hpnType() {
      InitDefaults();
    }

    /// <summary>
    /// Passing false leaves every field null, so the two required children must be set before
    /// Validate or each reports a Required violation.
    /// </summary>
    public _hpnType(bool initDefaults) {
      if (initDefaults) InitDefaults();
    }

    /// <summary>
    /// Creates empty instances for the two required elements through their setters, so each gets
    /// __Parent set and a change event fires. Because this method is virtual and called from a
    /// constructor, an override runs before the body of a derived constructor.
    /// </summary>
    public virtual void InitDefaults() {
      this.chpn = new global::Dasta4.http___tempuri_org_ds032002.chpn();
      this.idl = new global::Dasta4.http___tempuri_org_ds032002.idl();
    }
    [FieldAttribute(Label="chpn", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_hpnType:chpn", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public chpn chpn {
      get { return _chpn; }
      set { if (value != _chpn) { _chpn = value; if (value != null) value.__Parent = this; NotifyPropertyChanged(); }}
    }
    [FieldAttribute(Label="idl", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_hpnType:idl", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public idl idl {
      get { return _idl; }
      set { if (value != _idl) { _idl = value; if (value != null) value.__Parent = this; NotifyPropertyChanged(); }}
    }
    [FieldAttribute(Label="ahpn", Optional=true, NodeUri="http://tempuri.org/ds032002:_hpnType:ahpn", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public ahpn ahpn {
      get { return _ahpn; }
      set { if (value != _ahpn) { _ahpn = value; if (value != null) value.__Parent = this; NotifyPropertyChanged(); }}
    }
    [FieldAttribute(Label="izam", Optional=true, NodeUri="http://tempuri.org/ds032002:_hpnType:izam", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public izam izam {
      get { return _izam; }
      set { if (value != _izam) { _izam = value; if (value != null) value.__Parent = this; NotifyPropertyChanged(); }}
    }
    [FieldAttribute(Label="vchz", Optional=true, NodeUri="http://tempuri.org/ds032002:_hpnType:vchz", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public vchz vchz {
      get { return _vchz; }
      set { if (value != _vchz) { _vchz = value; if (value != null) value.__Parent = this; NotifyPropertyChanged(); }}
    }
    [FieldAttribute(Label="hsp", Optional=true, NodeUri="http://tempuri.org/ds032002:_hpnType:hsp", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public hsp hsp {
      get { return _hsp; }
      set { if (value != _hsp) { _hsp = value; if (value != null) value.__Parent = this; NotifyPropertyChanged(); }}
    }
    [FieldAttribute(Label="zpshl", Optional=true, NodeUri="http://tempuri.org/ds032002:_hpnType:zpshl", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public zpshl zpshl {
      get { return _zpshl; }
      set { if (value != _zpshl) { _zpshl = value; if (value != null) value.__Parent = this; NotifyPropertyChanged(); }}
    }
    /// <summary>
    /// String properties follow the same pattern without __Parent; string != compares content, so
    /// assigning equal text raises no event.
    /// </summary>
    [FieldAttribute(Label="astat", Optional=true, NodeUri="http://tempuri.org/ds032002:_hpnType:astat", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public string astat {
      get { return _astat; }
      set { if (value != _astat) { _astat = value; NotifyPropertyChanged(); }}
    }
    [FieldAttribute(Label="dath_diag_zm", Optional=true, NodeUri="http://tempuri.org/ds032002:_hpnType:dath_diag_zm", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public dath_diag_zm dath_diag_zm {
      get { return _dath_diag_zm; }
      set { if (value != _dath_diag_zm) { _dath_diag_zm = value; if (value != null) value.__Parent = this; NotifyPropertyChanged(); }}
    }
    [FieldAttribute(Label="urssz", Optional=true, NodeUri="http://tempuri.org/ds032002:_hpnType:urssz", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public urssz urssz {
      get { return _urssz; }
      set { if (value != _urssz) { _urssz = value; if (value != null) value.__Parent = this; NotifyPropertyChanged(); }}
    }
    [FieldAttribute(Label="pece_zm", Optional=true, NodeUri="http://tempuri.org/ds032002:_hpnType:pece_zm", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public pece_zm pece_zm {
      get { return _pece_zm; }
      set { if (value != _pece_zm) { _pece_zm = value; if (value != null) value.__Parent = this; NotifyPropertyChanged(); }}
    }
    [FieldAttribute(Label="porus_rzm_pozn", Optional=true, NodeUri="http://tempuri.org/ds032002:_hpnType:porus_rzm_pozn", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public string porus_rzm_pozn {
      get { return _porus_rzm_pozn; }
      set { if (value != _porus_rzm_pozn) { _porus_rzm_pozn = value; NotifyPropertyChanged(); }}
    }
    [FieldAttribute(Label="dath_od", Optional=true, NodeUri="http://tempuri.org/ds032002:_hpnType:dath_od", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public dath_od dath_od {
      get { return _dath_od; }
      set { if (value != _dath_od) { _dath_od = value; if (value != null) value.__Parent = this; NotifyPropertyChanged(); }}
    }
    [FieldAttribute(Label="dath_du", Optional=true, NodeUri="http://tempuri.org/ds032002:_hpnType:dath_du", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public dath_du dath_du {
      get { return _dath_du; }
      set { if (value != _dath_du) { _dath_du = value; if (value != null) value.__Parent = this; NotifyPropertyChanged(); }}
    }
    [FieldAttribute(Label="dath_ru", Optional=true, NodeUri="http://tempuri.org/ds032002:_hpnType:dath_ru", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public dath_ru dath_ru {
      get { return _dath_ru; }
      set { if (value != _dath_ru) { _dath_ru = value; if (value != null) value.__Parent = this; NotifyPropertyChanged(); }}
    }
    [FieldAttribute(Label="dath_do", Optional=true, NodeUri="http://tempuri.org/ds032002:_hpnType:dath_do", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public dath_do dath_do {
      get { return _dath_do; }
      set { if (value != _dath_do) { _dath_do = value; if (value != null) value.__Parent = this; NotifyPropertyChanged(); }}
    }
    /// <summary>
    /// Required attribute kept as text; the ds_ip CopyTo converts it with
    /// TypeParser.ParseBigInteger, so its content matters there, although ValidateCfrm only checks
    /// that it is non-null.
    /// </summary>
    [FieldAttribute(Label="cfrm", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_hpnType:cfrm", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public string cfrm {
      get { return _cfrm; }
      set { if (value != _cfrm) { _cfrm = value; NotifyPropertyChanged(); }}
    }
    /// <summary>
    /// The setter accepts any string. The three allowed values are checked only by ValidateTfrm, so
    /// a value outside the list shows up only during validation.
    /// </summary>
    [FieldAttribute(Label="tfrm", Enumeration=new string[]{"1", "2", "H"}, Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_hpnType:tfrm", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public string tfrm {
      get { return _tfrm; }
      set { if (value != _tfrm) { _tfrm = value; NotifyPropertyChanged(); }}
    }
    /// <summary>
    /// Optional enumerated attributes like this one are not checked on assignment; null means
    /// absent and passes validation, while an empty string is not in the list and fails.
    /// </summary>
    [FieldAttribute(Label="ind_oprav_sd", Enumeration=new string[]{"N", "E"}, Optional=true, NodeUri="http://tempuri.org/ds032002:_hpnType:ind_oprav_sd", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public string ind_oprav_sd {
      get { return _ind_oprav_sd; }
      set { if (value != _ind_oprav_sd) { _ind_oprav_sd = value; NotifyPropertyChanged(); }}
    }
    [FieldAttribute(Label="diag_poc", Optional=true, NodeUri="http://tempuri.org/ds032002:_hpnType:diag_poc", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public string diag_poc {
      get { return _diag_poc; }
      set { if (value != _diag_poc) { _diag_poc = value; NotifyPropertyChanged(); }}
    }
    [FieldAttribute(Label="uraz_kod", Enumeration=new string[]{"N", "P", "J", "O"}, Optional=true, NodeUri="http://tempuri.org/ds032002:_hpnType:uraz_kod", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public string uraz_kod {
      get { return _uraz_kod; }
      set { if (value != _uraz_kod) { _uraz_kod = value; NotifyPropertyChanged(); }}
    }
    [FieldAttribute(Label="alkoml", Enumeration=new string[]{"A", "N"}, Optional=true, NodeUri="http://tempuri.org/ds032002:_hpnType:alkoml", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public string alkoml {
      get { return _alkoml; }
      set { if (value != _alkoml) { _alkoml = value; NotifyPropertyChanged(); }}
    }
    [FieldAttribute(Label="diag_kon", Optional=true, NodeUri="http://tempuri.org/ds032002:_hpnType:diag_kon", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public string diag_kon {
      get { return _diag_kon; }
      set { if (value != _diag_kon) { _diag_kon = value; NotifyPropertyChanged(); }}
    }
    [FieldAttribute(Label="diag_zm", Optional=true, NodeUri="http://tempuri.org/ds032002:_hpnType:diag_zm", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public string diag_zm {
      get { return _diag_zm; }
      set { if (value != _diag_zm) { _diag_zm = value; NotifyPropertyChanged(); }}
    }
    [FieldAttribute(Label="ind_diag_zm", Enumeration=new string[]{"A", "N"}, Optional=true, NodeUri="http://tempuri.org/ds032002:_hpnType:ind_diag_zm", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public string ind_diag_zm {
      get { return _ind_diag_zm; }
      set { if (value != _ind_diag_zm) { _ind_diag_zm = value; NotifyPropertyChanged(); }}
    }
    [FieldAttribute(Label="uk_duvod", Optional=true, NodeUri="http://tempuri.org/ds032002:_hpnType:uk_duvod", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public string uk_duvod {
      get { return _uk_duvod; }
      set { if (value != _uk_duvod) { _uk_duvod = value; NotifyPropertyChanged(); }}
    }
    [FieldAttribute(Label="ind_porus_rzm", Enumeration=new string[]{"A", "N"}, Optional=true, NodeUri="http://tempuri.org/ds032002:_hpnType:ind_porus_rzm", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public string ind_porus_rzm {
      get { return _ind_porus_rzm; }
      set { if (value != _ind_porus_rzm) { _ind_porus_rzm = value; NotifyPropertyChanged(); }}
    }
    /// <summary>
    /// Upward link set by a parent's setter. XmlIgnore and NotMapped keep it out of XML
    /// serialization and entity mapping, and nothing in this class clears it.
    /// </summary>
    [XmlIgnore]
    [NotMapped]
    [FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_hpnType:__Parent")]
    public object __Parent { get; set; }

    /// <summary>
    /// True only when the reader is on an element node whose local name and namespace both match
    /// exactly. Deserialize calls each child type's version to decide whether that element is
    /// present at the current position.
    /// </summary>
    public static bool CanDeserialize (XmlReaderEx xr, string localName, string ns) {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    /// <summary>
    /// Expects the reader on this element's start tag. It leaves the reader on the node after the
    /// matching end tag, or after the empty element, so the caller can go on with the next sibling.
    /// Problems are recorded through AddException, and each value read runs inside xr.Try with its
    /// schema location.
    /// </summary>
    public static _hpnType Deserialize (XmlReaderEx xr) {
      // This first pass over the attributes only reports unknown ones. The key is namespace + ':'
      // + local name, so an unqualified cfrm becomes ':cfrm' and matches, while the same name in
      // any other namespace does not. Namespace declarations and XMLSchema-instance attributes,
      // such as xsi:nil, are skipped.
      if (xr.MoveToFirstAttribute()) {
        var expectedAttributes = new HashSet<string>() {":cfrm", ":tfrm", ":ind_oprav_sd", ":diag_poc", ":uraz_kod", ":alkoml", ":diag_kon", ":diag_zm", ":ind_diag_zm", ":uk_duvod", ":ind_porus_rzm"};
        do {
          if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expectedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3310});
        } while(xr.MoveToNextAttribute());
      }
      // Because the parameterless constructor is used, chpn and idl begin as fresh default
      // instances and keep them when their elements are absent.
      _hpnType o = new _hpnType();
      // MoveToAttribute with an empty namespace finds only unqualified attributes. Each value is
      // stored as a raw string, and a missing attribute leaves its property null.
      if (xr.MoveToAttribute("cfrm", "")) xr.Try(() => o.cfrm = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3330);
      if (xr.MoveToAttribute("tfrm", "")) xr.Try(() => o.tfrm = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3331);
      if (xr.MoveToAttribute("ind_oprav_sd", "")) xr.Try(() => o.ind_oprav_sd = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3340);
      if (xr.MoveToAttribute("diag_poc", "")) xr.Try(() => o.diag_poc = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3348);
      if (xr.MoveToAttribute("uraz_kod", "")) xr.Try(() => o.uraz_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3349);
      if (xr.MoveToAttribute("alkoml", "")) xr.Try(() => o.alkoml = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3359);
      if (xr.MoveToAttribute("diag_kon", "")) xr.Try(() => o.diag_kon = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3367);
      if (xr.MoveToAttribute("diag_zm", "")) xr.Try(() => o.diag_zm = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3368);
      if (xr.MoveToAttribute("ind_diag_zm", "")) xr.Try(() => o.ind_diag_zm = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3369);
      if (xr.MoveToAttribute("uk_duvod", "")) xr.Try(() => o.uk_duvod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3377);
      if (xr.MoveToAttribute("ind_porus_rzm", "")) xr.Try(() => o.ind_porus_rzm = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3378);
      // Returns from the attribute nodes to the element itself, so IsEmptyElement and Read act on
      // the element rather than on the last attribute visited.
      xr.MoveToElement();
      if (!xr.IsEmptyElement) {
        // d is this element's depth. Children sit at d + 1 and the closing tag sits at d, which
        // the recovery loop below depends on.
        int d = xr.Depth;
        // ObjectParsingStart is called in both branches before the reader moves on, and
        // ObjectParsingEnd only after the reader has passed the element, so the reader gets a
        // start and an end for every object.
        xr.ObjectParsingStart(o);
        // Steps into the content, so the checks below begin at the first child node.
        xr.Read();
        // Each child is tried once, in schema order, and each check looks only at the current
        // node. An element that comes out of order or repeats is therefore not read by any later
        // check and falls through to the end-tag test below.
        if (chpn.CanDeserialize(xr, "chpn", "http://tempuri.org/ds032002")) o.chpn = global::Dasta4.http___tempuri_org_ds032002.chpn.Deserialize(xr);
        if (idl.CanDeserialize(xr, "idl", "http://tempuri.org/ds032002")) o.idl = global::Dasta4.http___tempuri_org_ds032002.idl.Deserialize(xr);
        if (ahpn.CanDeserialize(xr, "ahpn", "http://tempuri.org/ds032002")) o.ahpn = global::Dasta4.http___tempuri_org_ds032002.ahpn.Deserialize(xr);
        if (izam.CanDeserialize(xr, "izam", "http://tempuri.org/ds032002")) o.izam = global::Dasta4.http___tempuri_org_ds032002.izam.Deserialize(xr);
        if (vchz.CanDeserialize(xr, "vchz", "http://tempuri.org/ds032002")) o.vchz = global::Dasta4.http___tempuri_org_ds032002.vchz.Deserialize(xr);
        if (hsp.CanDeserialize(xr, "hsp", "http://tempuri.org/ds032002")) o.hsp = global::Dasta4.http___tempuri_org_ds032002.hsp.Deserialize(xr);
        if (zpshl.CanDeserialize(xr, "zpshl", "http://tempuri.org/ds032002")) o.zpshl = global::Dasta4.http___tempuri_org_ds032002.zpshl.Deserialize(xr);
        // For text-only elements SkipNill is consulted first; when it returns true the text is not
        // read and astat stays null.
        if (xr.IsElement("astat", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.astat = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3004);
        if (dath_diag_zm.CanDeserialize(xr, "dath_diag_zm", "http://tempuri.org/ds032002")) o.dath_diag_zm = global::Dasta4.http___tempuri_org_ds032002.dath_diag_zm.Deserialize(xr);
        if (urssz.CanDeserialize(xr, "urssz", "http://tempuri.org/ds032002")) o.urssz = global::Dasta4.http___tempuri_org_ds032002.urssz.Deserialize(xr);
        if (pece_zm.CanDeserialize(xr, "pece_zm", "http://tempuri.org/ds032002")) o.pece_zm = global::Dasta4.http___tempuri_org_ds032002.pece_zm.Deserialize(xr);
        if (xr.IsElement("porus_rzm_pozn", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.porus_rzm_pozn = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3005);
        if (dath_od.CanDeserialize(xr, "dath_od", "http://tempuri.org/ds032002")) o.dath_od = global::Dasta4.http___tempuri_org_ds032002.dath_od.Deserialize(xr);
        if (dath_du.CanDeserialize(xr, "dath_du", "http://tempuri.org/ds032002")) o.dath_du = global::Dasta4.http___tempuri_org_ds032002.dath_du.Deserialize(xr);
        if (dath_ru.CanDeserialize(xr, "dath_ru", "http://tempuri.org/ds032002")) o.dath_ru = global::Dasta4.http___tempuri_org_ds032002.dath_ru.Deserialize(xr);
        if (dath_do.CanDeserialize(xr, "dath_do", "http://tempuri.org/ds032002")) o.dath_do = global::Dasta4.http___tempuri_org_ds032002.dath_do.Deserialize(xr);
        // Anything other than the end tag here means an unknown, misplaced or repeated child. The
        // error is recorded once, then the loop reads forward until the depth is back at d, the
        // closing tag, skipping the remaining children; it also stops at the end of input.
        if (xr.NodeType != XmlNodeType.EndElement) {
          xr.AddException(new UnexpectedNodeException(xr) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3310});
          while(xr.Read() && xr.Depth != d);
        }
      } else xr.ObjectParsingStart(o);
      // Consumes the end tag, or the empty element itself, so the caller's reader sits on the next
      // node.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }

    /// <summary>
    /// Runs the element parser on a new reader and gathers on that reader the parse errors, any
    /// exception thrown, and a NotFullyParsedException when input remains after parsing.
    /// ThrowExceptionsIfAny then gets those errors before the object is returned; o stays null if
    /// the parse threw before assignment.
    /// </summary>
    public static _hpnType Deserialize (Stream sr, string path = null) {
      using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
        _hpnType o = null;
        try {
          o = Deserialize(xr);
          if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        } catch(Exception e) {
          xr.AddException(e);
        }
        xr.ThrowExceptionsIfAny();
        return o;
      }
    }

    /// <summary>
    /// Encodes the text as UTF-8 bytes and parses them through the Stream overload.
    /// </summary>
    public static _hpnType Deserialize (string s) {
      return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
    }

    /// <summary>
    /// The file stays open until parsing, including the final error check, has finished.
    /// </summary>
    public static _hpnType DeserializeFromFile(string path) {
      using (Stream sr = File.OpenRead(path)) {
        return Deserialize(sr);
      }
    }

    /// <summary>
    /// Only the file read is asynchronous. The whole file is first copied into memory, so memory
    /// use grows with file size, and parsing then runs synchronously.
    /// </summary>
    public static async Task<_hpnType> DeserializeFromFileAsync(string path) {
      using (MemoryStream ms = new MemoryStream()) {
        using (Stream sr = File.OpenRead(path)) {
          await sr.CopyToAsync(ms);
          // Rewinds the buffer; after CopyToAsync the position is at the end, and the parser would
          // see no data.
          ms.Position = 0;
          return Deserialize(ms);
        }
      }
    }

    /// <summary>
    /// Writes into an element the caller has already started. Attributes come first because
    /// XmlWriter does not accept attributes after child content. Child elements then follow in the
    /// same order Deserialize checks them, so output read back passes the ordered checks.
    /// </summary>
    public virtual void Serialize (XmlWriter xw) {
      XmlUtil.WriteAttribute(xw, cfrm, "cfrm", "");
      XmlUtil.WriteAttribute(xw, tfrm, "tfrm", "");
      XmlUtil.WriteAttribute(xw, ind_oprav_sd, "ind_oprav_sd", "");
      XmlUtil.WriteAttribute(xw, diag_poc, "diag_poc", "");
      XmlUtil.WriteAttribute(xw, uraz_kod, "uraz_kod", "");
      XmlUtil.WriteAttribute(xw, alkoml, "alkoml", "");
      XmlUtil.WriteAttribute(xw, diag_kon, "diag_kon", "");
      XmlUtil.WriteAttribute(xw, diag_zm, "diag_zm", "");
      XmlUtil.WriteAttribute(xw, ind_diag_zm, "ind_diag_zm", "");
      XmlUtil.WriteAttribute(xw, uk_duvod, "uk_duvod", "");
      XmlUtil.WriteAttribute(xw, ind_porus_rzm, "ind_porus_rzm", "");
      XmlUtil.WriteSerializableElement(xw, this.chpn, "chpn", "http://tempuri.org/ds032002");
      XmlUtil.WriteSerializableElement(xw, this.idl, "idl", "http://tempuri.org/ds032002");
      XmlUtil.WriteSerializableElement(xw, this.ahpn, "ahpn", "http://tempuri.org/ds032002");
      XmlUtil.WriteSerializableElement(xw, this.izam, "izam", "http://tempuri.org/ds032002");
      XmlUtil.WriteSerializableElement(xw, this.vchz, "vchz", "http://tempuri.org/ds032002");
      XmlUtil.WriteSerializableElement(xw, this.hsp, "hsp", "http://tempuri.org/ds032002");
      XmlUtil.WriteSerializableElement(xw, this.zpshl, "zpshl", "http://tempuri.org/ds032002");
      // Text-valued elements go through WriteElement and object-valued ones through
      // WriteSerializableElement, matching the two reading styles in Deserialize.
      XmlUtil.WriteElement(xw, astat, "astat", "http://tempuri.org/ds032002");
      XmlUtil.WriteSerializableElement(xw, this.dath_diag_zm, "dath_diag_zm", "http://tempuri.org/ds032002");
      XmlUtil.WriteSerializableElement(xw, this.urssz, "urssz", "http://tempuri.org/ds032002");
      XmlUtil.WriteSerializableElement(xw, this.pece_zm, "pece_zm", "http://tempuri.org/ds032002");
      XmlUtil.WriteElement(xw, porus_rzm_pozn, "porus_rzm_pozn", "http://tempuri.org/ds032002");
      XmlUtil.WriteSerializableElement(xw, this.dath_od, "dath_od", "http://tempuri.org/ds032002");
      XmlUtil.WriteSerializableElement(xw, this.dath_du, "dath_du", "http://tempuri.org/ds032002");
      XmlUtil.WriteSerializableElement(xw, this.dath_ru, "dath_ru", "http://tempuri.org/ds032002");
      XmlUtil.WriteSerializableElement(xw, this.dath_do, "dath_do", "http://tempuri.org/ds032002");
    }

    /// <summary>
    /// Wraps Serialize in a start and end tag named _hpnType in the ds032002 namespace.
    /// </summary>
    public virtual void SerializeAsElement (XmlWriter xw) {
      xw.WriteStartElement("_hpnType", "http://tempuri.org/ds032002");
      Serialize(xw);
      xw.WriteEndElement();
    }

    /// <summary>
    /// Elements are checked before attributes, each group in declaration order, so violations are
    /// reported in that order. calledFromDerived suppresses OnBeforeValidate and ctx.Validate,
    /// which otherwise bracket the checks, so a subclass can run those hooks itself.
    /// </summary>
    public virtual void Validate (ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      // When anonymous, the element's name and position are appended to the path, and the index
      // passed in is replaced by the context's running count for that name. For example, with path
      // 'a' and a count of 1 returned, the path becomes 'a/Q{ns}hpn[2]'; with a null path there is
      // no leading slash, and a null count adds no brackets.
      if (anonymous) {
        index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}hpn");
        path = (path == null ? "" : path + "/")  + "Q{http://tempuri.org/ds032002}hpn" + (index != null ? ("[" + (index + 1) + "]") : "");
      }
      ValidateChpn(ctx, path);
      ValidateIdl(ctx, path);
      ValidateAhpn(ctx, path);
      ValidateIzam(ctx, path);
      ValidateVchz(ctx, path);
      ValidateHsp(ctx, path);
      ValidateZpshl(ctx, path);
      ValidateAstat(ctx, path);
      ValidateDath_diag_zm(ctx, path);
      ValidateUrssz(ctx, path);
      ValidatePece_zm(ctx, path);
      ValidatePorus_rzm_pozn(ctx, path);
      ValidateDath_od(ctx, path);
      ValidateDath_du(ctx, path);
      ValidateDath_ru(ctx, path);
      ValidateDath_do(ctx, path);
      ValidateCfrm(ctx, path);
      ValidateTfrm(ctx, path);
      ValidateInd_oprav_sd(ctx, path);
      ValidateDiag_poc(ctx, path);
      ValidateUraz_kod(ctx, path);
      ValidateAlkoml(ctx, path);
      ValidateDiag_kon(ctx, path);
      ValidateDiag_zm(ctx, path);
      ValidateInd_diag_zm(ctx, path);
      ValidateUk_duvod(ctx, path);
      ValidateInd_porus_rzm(ctx, path);
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }

    /// <summary>
    /// A present child validates itself under the path extended with '/Q{ns}chpn', as a named,
    /// non-anonymous element at index 0. A null child adds a Required violation whose path is built
    /// by plain concatenation, so a null path gives '/Q{ns}chpn'.
    /// </summary>
    public void ValidateChpn (ValidationContext ctx, string path = null) {
      if (this.chpn != null) {
        this.chpn.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}chpn", anonymous: false, index: 0);
      } else ctx.AddViolation(new SchemaViolation(path + "/Q{http://tempuri.org/ds032002}chpn", "Required", null, null, null) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3394});
    }

    public void ValidateIdl (ValidationContext ctx, string path = null) {
      if (this.idl != null) {
        this.idl.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}idl", anonymous: false, index: 0);
      } else ctx.AddViolation(new SchemaViolation(path + "/Q{http://tempuri.org/ds032002}idl", "Required", null, null, null) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3421});
    }

    /// <summary>
    /// Optional children are validated only when present; when absent, nothing is reported.
    /// </summary>
    public void ValidateAhpn (ValidationContext ctx, string path = null) {
      if (this.ahpn != null) {
        this.ahpn.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}ahpn", anonymous: false, index: 0);
      }
    }

    public void ValidateIzam (ValidationContext ctx, string path = null) {
      if (this.izam != null) {
        this.izam.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}izam", anonymous: false, index: 0);
      }
    }

    public void ValidateVchz (ValidationContext ctx, string path = null) {
      if (this.vchz != null) {
        this.vchz.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}vchz", anonymous: false, index: 0);
      }
    }

    public void ValidateHsp (ValidationContext ctx, string path = null) {
      if (this.hsp != null) {
        this.hsp.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}hsp", anonymous: false, index: 0);
      }
    }

    public void ValidateZpshl (ValidationContext ctx, string path = null) {
      if (this.zpshl != null) {
        this.zpshl.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}zpshl", anonymous: false, index: 0);
      }
    }

    public void ValidateAstat (ValidationContext ctx, string path = null) {
      if (astat != null) {
      }
    }

    public void ValidateDath_diag_zm (ValidationContext ctx, string path = null) {
      if (this.dath_diag_zm != null) {
        this.dath_diag_zm.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}dath_diag_zm", anonymous: false, index: 0);
      }
    }

    public void ValidateUrssz (ValidationContext ctx, string path = null) {
      if (this.urssz != null) {
        this.urssz.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}urssz", anonymous: false, index: 0);
      }
    }

    public void ValidatePece_zm (ValidationContext ctx, string path = null) {
      if (this.pece_zm != null) {
        this.pece_zm.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}pece_zm", anonymous: false, index: 0);
      }
    }

    public void ValidatePorus_rzm_pozn (ValidationContext ctx, string path = null) {
      if (porus_rzm_pozn != null) {
      }
    }

    public void ValidateDath_od (ValidationContext ctx, string path = null) {
      if (this.dath_od != null) {
        this.dath_od.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}dath_od", anonymous: false, index: 0);
      }
    }

    public void ValidateDath_du (ValidationContext ctx, string path = null) {
      if (this.dath_du != null) {
        this.dath_du.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}dath_du", anonymous: false, index: 0);
      }
    }

    public void ValidateDath_ru (ValidationContext ctx, string path = null) {
      if (this.dath_ru != null) {
        this.dath_ru.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}dath_ru", anonymous: false, index: 0);
      }
    }

    public void ValidateDath_do (ValidationContext ctx, string path = null) {
      if (this.dath_do != null) {
        this.dath_do.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}dath_do", anonymous: false, index: 0);
      }
    }

    public void ValidateCfrm (ValidationContext ctx, string path = null) {
      if (cfrm != null) {
      } else ctx.AddViolation(new SchemaViolation(path + "[@cfrm]", "Required", null, null, null) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3330});
    }

    /// <summary>
    /// Reports Required when tfrm is null, otherwise checks membership using ordinary string
    /// equality, which is case-sensitive. So 'h' or ' H' yields an Enumeration violation carrying
    /// the allowed-list text and the offending value.
    /// </summary>
    public void ValidateTfrm (ValidationContext ctx, string path = null) {
      if (tfrm != null) {
        if (!new []{"1", "2", "H"}.Contains(tfrm ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@tfrm]", "Enumeration", @"new []{""1"", ""2"", ""H""}", tfrm, tfrm) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3331});
      } else ctx.AddViolation(new SchemaViolation(path + "[@tfrm]", "Required", null, null, null) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3331});
    }

    /// <summary>
    /// An absent optional enumeration passes; a present value must be exactly 'N' or 'E'.
    /// </summary>
    public void ValidateInd_oprav_sd (ValidationContext ctx, string path = null) {
      if (ind_oprav_sd != null) {
        if (!new []{"N", "E"}.Contains(ind_oprav_sd ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@ind_oprav_sd]", "Enumeration", @"new []{""N"", ""E""}", ind_oprav_sd, ind_oprav_sd) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3340});
      }
    }

    public void ValidateDiag_poc (ValidationContext ctx, string path = null) {
      if (diag_poc != null) {
      }
    }

    /// <summary>
    /// Same rule with four allowed codes; any other non-null value, including an empty string, is
    /// reported.
    /// </summary>
    public void ValidateUraz_kod (ValidationContext ctx, string path = null) {
      if (uraz_kod != null) {
        if (!new []{"N", "P", "J", "O"}.Contains(uraz_kod ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@uraz_kod]", "Enumeration", @"new []{""N"", ""P"", ""J"", ""O""}", uraz_kod, uraz_kod) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3349});
      }
    }

    public void ValidateAlkoml (ValidationContext ctx, string path = null) {
      if (alkoml != null) {
        if (!new []{"A", "N"}.Contains(alkoml ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@alkoml]", "Enumeration", @"new []{""A"", ""N""}", alkoml, alkoml) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3359});
      }
    }

    public void ValidateDiag_kon (ValidationContext ctx, string path = null) {
      if (diag_kon != null) {
      }
    }

    public void ValidateDiag_zm (ValidationContext ctx, string path = null) {
      if (diag_zm != null) {
      }
    }

    public void ValidateInd_diag_zm (ValidationContext ctx, string path = null) {
      if (ind_diag_zm != null) {
        if (!new []{"A", "N"}.Contains(ind_diag_zm ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@ind_diag_zm]", "Enumeration", @"new []{""A"", ""N""}", ind_diag_zm, ind_diag_zm) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3369});
      }
    }

    public void ValidateUk_duvod (ValidationContext ctx, string path = null) {
      if (uk_duvod != null) {
      }
    }

    public void ValidateInd_porus_rzm (ValidationContext ctx, string path = null) {
      if (ind_porus_rzm != null) {
        if (!new []{"A", "N"}.Contains(ind_porus_rzm ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@ind_porus_rzm]", "Enumeration", @"new []{""A"", ""N""}", ind_porus_rzm, ind_porus_rzm) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3378});
      }
    }

    /// <summary>
    /// Maps this object onto the ds_ip hpnType, building a new destination child of the matching
    /// ds_ip type for each present child; all four dath_ properties map to the one dath_xxType. The
    /// whole body is in one try, so the first exception, from a child copy or the number
    /// conversion, goes to ctx and the rest is skipped, leaving dest partly filled. Unlike the
    /// _hpnType overload, there is no visited-instance check here.
    /// </summary>
    public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.hpnType CopyTo (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.hpnType dest, MappingContext ctx) {
      try {
      if (this.chpn != null) {
        dest.chpn = ((_chpnType)this.chpn).CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.chpnType(), ctx);
      }
      if (this.idl != null) {
        dest.idl = ((_idlType)this.idl).CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.idlType(), ctx);
      }
      if (this.ahpn != null) {
        dest.ahpn = ((_ahpnType)this.ahpn).CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ahpnType(), ctx);
      }
      if (this.izam != null) {
        dest.izam = izam.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.izamType(), ctx);
      }
      if (this.vchz != null) {
        dest.vchz = vchz.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vchzType(), ctx);
      }
      if (this.hsp != null) {
        dest.hsp = hsp.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.hspType(), ctx);
      }
      if (this.zpshl != null) {
        dest.zpshl = zpshl.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.zpshlType(), ctx);
      }
      // Text values are copied by reference. A null child leaves the matching dest property
      // untouched rather than clearing it.
      dest.astat = astat;
      if (this.dath_diag_zm != null) {
        dest.dath_diag_zm = dath_diag_zm.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType(), ctx);
      }
      if (this.urssz != null) {
        dest.urssz = urssz.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ursszType(), ctx);
      }
      if (this.pece_zm != null) {
        dest.pece_zm = pece_zm.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pece_zmType(), ctx);
      }
      dest.porus_rzm_pozn = porus_rzm_pozn;
      if (this.dath_od != null) {
        dest.dath_od = dath_od.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType(), ctx);
      }
      if (this.dath_du != null) {
        dest.dath_du = dath_du.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType(), ctx);
      }
      if (this.dath_ru != null) {
        dest.dath_ru = dath_ru.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType(), ctx);
      }
      if (this.dath_do != null) {
        dest.dath_do = dath_do.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType(), ctx);
      }
      // cfrm is the one value converted on the way: its text is parsed to a big integer, and a
      // null cfrm leaves dest.cfrm as it was.
      if (cfrm != null) {
        dest.cfrm = TypeParser.ParseBigInteger(cfrm);
      }
      dest.tfrm = tfrm;
      dest.ind_oprav_sd = ind_oprav_sd;
      dest.diag_poc = diag_poc;
      dest.uraz_kod = uraz_kod;
      dest.alkoml = alkoml;
      dest.diag_kon = diag_kon;
      dest.diag_zm = diag_zm;
      dest.ind_diag_zm = ind_diag_zm;
      dest.uk_duvod = uk_duvod;
      dest.ind_porus_rzm = ind_porus_rzm;
      } catch (Exception e) {
        ctx.AddException(e);
      }
      return dest;
    }

    /// <summary>
    /// Deep copy between _hpnType instances. DestInstances acts as a visited set: if dest is
    /// already in it the method returns at once, which ends recursion when the graph loops back and
    /// avoids copying into the same target twice.
    /// </summary>
    public _hpnType CopyTo (_hpnType dest, MappingContext ctx) {
      if (!ctx.DestInstances.Add(dest)) return dest;
      // Strings are copied first. Each child is then copied into the instance that ctx.GetInstance
      // supplies for that source child, and a null source child clears the dest property;
      // assigning through the setters re-parents the copies to dest.
      CopyToAtomic(dest);
      if (this.chpn != null) dest.chpn = this.chpn.CopyTo(ctx.GetInstance<chpn>(this.chpn), ctx); else dest.chpn = null;
      if (this.idl != null) dest.idl = this.idl.CopyTo(ctx.GetInstance<idl>(this.idl), ctx); else dest.idl = null;
      if (this.ahpn != null) dest.ahpn = this.ahpn.CopyTo(ctx.GetInstance<ahpn>(this.ahpn), ctx); else dest.ahpn = null;
      if (this.izam != null) dest.izam = this.izam.CopyTo(ctx.GetInstance<izam>(this.izam), ctx); else dest.izam = null;
      if (this.vchz != null) dest.vchz = this.vchz.CopyTo(ctx.GetInstance<vchz>(this.vchz), ctx); else dest.vchz = null;
      if (this.hsp != null) dest.hsp = this.hsp.CopyTo(ctx.GetInstance<hsp>(this.hsp), ctx); else dest.hsp = null;
      if (this.zpshl != null) dest.zpshl = this.zpshl.CopyTo(ctx.GetInstance<zpshl>(this.zpshl), ctx); else dest.zpshl = null;
      if (this.dath_diag_zm != null) dest.dath_diag_zm = this.dath_diag_zm.CopyTo(ctx.GetInstance<dath_diag_zm>(this.dath_diag_zm), ctx); else dest.dath_diag_zm = null;
      if (this.urssz != null) dest.urssz = this.urssz.CopyTo(ctx.GetInstance<urssz>(this.urssz), ctx); else dest.urssz = null;
      if (this.pece_zm != null) dest.pece_zm = this.pece_zm.CopyTo(ctx.GetInstance<pece_zm>(this.pece_zm), ctx); else dest.pece_zm = null;
      if (this.dath_od != null) dest.dath_od = this.dath_od.CopyTo(ctx.GetInstance<dath_od>(this.dath_od), ctx); else dest.dath_od = null;
      if (this.dath_du != null) dest.dath_du = this.dath_du.CopyTo(ctx.GetInstance<dath_du>(this.dath_du), ctx); else dest.dath_du = null;
      if (this.dath_ru != null) dest.dath_ru = this.dath_ru.CopyTo(ctx.GetInstance<dath_ru>(this.dath_ru), ctx); else dest.dath_ru = null;
      if (this.dath_do != null) dest.dath_do = this.dath_do.CopyTo(ctx.GetInstance<dath_do>(this.dath_do), ctx); else dest.dath_do = null;
      // AfterCopy runs once every property is set, so the hook sees the finished copy.
      ctx.AfterCopy(this, dest);
      return dest;
    }

    /// <summary>
    /// A fresh context means nothing is shared with earlier copies. The new object's default chpn
    /// and idl are replaced, or set to null when this object's are null.
    /// </summary>
    public object Clone () {
      return CopyTo(new _hpnType(), new MappingContext());
    }

    /// <summary>
    /// Copies only the thirteen string properties, through the setters, so dest raises a change
    /// event for each one that differs; child objects and __Parent are left alone.
    /// </summary>
    public _hpnType CopyToAtomic(_hpnType dest) {
      dest.astat = astat;
      dest.porus_rzm_pozn = porus_rzm_pozn;
      dest.cfrm = cfrm;
      dest.tfrm = tfrm;
      dest.ind_oprav_sd = ind_oprav_sd;
      dest.diag_poc = diag_poc;
      dest.uraz_kod = uraz_kod;
      dest.alkoml = alkoml;
      dest.diag_kon = diag_kon;
      dest.diag_zm = diag_zm;
      dest.ind_diag_zm = ind_diag_zm;
      dest.uk_duvod = uk_duvod;
      dest.ind_porus_rzm = ind_porus_rzm;
      return dest;
    }

    /// <summary>
    /// Joins the text of all properties with ', ', children first, skipping empty entries; null
    /// values become empty and drop out. For example, if only cfrm '7' and tfrm 'H' render as
    /// non-empty text, the result is '7, H'. Child objects contribute their own ToString.
    /// </summary>
    public override string ToString () { 
      return new[]{"" + this.chpn, "" + this.idl, "" + this.ahpn, "" + this.izam, "" + this.vchz, "" + this.hsp, "" + this.zpshl, "" + astat, "" + this.dath_diag_zm, "" + this.urssz, "" + this.pece_zm, "" + porus_rzm_pozn, "" + this.dath_od, "" + this.dath_du, "" + this.dath_ru, "" + this.dath_do, "" + cfrm, tfrm ?? "", ind_oprav_sd ?? "", diag_poc ?? "", uraz_kod ?? "", alkoml ?? "", diag_kon ?? "", diag_zm ?? "", ind_diag_zm ?? "", uk_duvod ?? "", ind_porus_rzm ?? ""}.Where(o => o != "") .Join(", ");
    }

    /// <summary>
    /// Builds a Node tree: attributes first, then child and text elements in schema order. ctx maps
    /// objects to nodes already built. On a repeat visit the existing node's children are copied
    /// instead of walking the object again, and registering _n before its children are added lets a
    /// path that loops back to this object end there. A missing ctx is replaced by a new
    /// MappingContextBase, so a top-level call needs no setup.
    /// </summary>
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
      if (ctx == null) ctx = new MappingContextBase();
      Node _t = null;
      if (_n == null) _n = new Node() {Name = "_hpnType"};
      if (ctx.TryGetNode(this, out _t)) {
        _n.AddChildrenFromTypeNode(_t);
        return _n;
      }
      ctx.AddNode(this, _n);
      // cfrm and tfrm are always added, with Value '' when null, because they are required
      // (MinOccurs 1); optional values are added only when set.
      _n.Add(new Node() {Name="cfrm", Label="cfrm", Value=cfrm??"", ValueObj=cfrm, MinOccurs=1, MaxOccurs=1});
      _n.Add(new Node() {Name="tfrm", Label="tfrm", Value=tfrm??"", ValueObj=tfrm, MinOccurs=1, MaxOccurs=1});
      if (ind_oprav_sd != null) _n.Add(new Node() {Name="ind_oprav_sd", Label="ind_oprav_sd", Value=ind_oprav_sd??"", ValueObj=ind_oprav_sd, MinOccurs=0, MaxOccurs=1});
      if (diag_poc != null) _n.Add(new Node() {Name="diag_poc", Label="diag_poc", Value=diag_poc??"", ValueObj=diag_poc, MinOccurs=0, MaxOccurs=1});
      if (uraz_kod != null) _n.Add(new Node() {Name="uraz_kod", Label="uraz_kod", Value=uraz_kod??"", ValueObj=uraz_kod, MinOccurs=0, MaxOccurs=1});
      if (alkoml != null) _n.Add(new Node() {Name="alkoml", Label="alkoml", Value=alkoml??"", ValueObj=alkoml, MinOccurs=0, MaxOccurs=1});
      if (diag_kon != null) _n.Add(new Node() {Name="diag_kon", Label="diag_kon", Value=diag_kon??"", ValueObj=diag_kon, MinOccurs=0, MaxOccurs=1});
      if (diag_zm != null) _n.Add(new Node() {Name="diag_zm", Label="diag_zm", Value=diag_zm??"", ValueObj=diag_zm, MinOccurs=0, MaxOccurs=1});
      if (ind_diag_zm != null) _n.Add(new Node() {Name="ind_diag_zm", Label="ind_diag_zm", Value=ind_diag_zm??"", ValueObj=ind_diag_zm, MinOccurs=0, MaxOccurs=1});
      if (uk_duvod != null) _n.Add(new Node() {Name="uk_duvod", Label="uk_duvod", Value=uk_duvod??"", ValueObj=uk_duvod, MinOccurs=0, MaxOccurs=1});
      if (ind_porus_rzm != null) _n.Add(new Node() {Name="ind_porus_rzm", Label="ind_porus_rzm", Value=ind_porus_rzm??"", ValueObj=ind_porus_rzm, MinOccurs=0, MaxOccurs=1});
      // Each child node is created with its name and counts, then passed to the child's ToNode,
      // which fills it and returns it for adding; the same ctx carries the visited map down the
      // tree.
      if (this.chpn != null) _n.Add((this.chpn).ToNode(new Node() {Name="chpn", Label="chpn", ValueObj=this.chpn, MinOccurs=1, MaxOccurs=1}, ctx));
      if (this.idl != null) _n.Add((this.idl).ToNode(new Node() {Name="idl", Label="idl", ValueObj=this.idl, MinOccurs=1, MaxOccurs=1}, ctx));
      if (this.ahpn != null) _n.Add((this.ahpn).ToNode(new Node() {Name="ahpn", Label="ahpn", ValueObj=this.ahpn, MinOccurs=0, MaxOccurs=1}, ctx));
      if (this.izam != null) _n.Add((this.izam).ToNode(new Node() {Name="izam", Label="izam", ValueObj=this.izam, MinOccurs=0, MaxOccurs=1}, ctx));
      if (this.vchz != null) _n.Add((this.vchz).ToNode(new Node() {Name="vchz", Label="vchz", ValueObj=this.vchz, MinOccurs=0, MaxOccurs=1}, ctx));
      if (this.hsp != null) _n.Add((this.hsp).ToNode(new Node() {Name="hsp", Label="hsp", ValueObj=this.hsp, MinOccurs=0, MaxOccurs=1}, ctx));
      if (this.zpshl != null) _n.Add((this.zpshl).ToNode(new Node() {Name="zpshl", Label="zpshl", ValueObj=this.zpshl, MinOccurs=0, MaxOccurs=1}, ctx));
      if (astat != null) _n.Add(new Node() {Name="astat", Label="astat", Value=astat??"", ValueObj=astat, MinOccurs=0, MaxOccurs=1});
      if (this.dath_diag_zm != null) _n.Add((this.dath_diag_zm).ToNode(new Node() {Name="dath_diag_zm", Label="dath_diag_zm", ValueObj=this.dath_diag_zm, MinOccurs=0, MaxOccurs=1}, ctx));
      if (this.urssz != null) _n.Add((this.urssz).ToNode(new Node() {Name="urssz", Label="urssz", ValueObj=this.urssz, MinOccurs=0, MaxOccurs=1}, ctx));
      if (this.pece_zm != null) _n.Add((this.pece_zm).ToNode(new Node() {Name="pece_zm", Label="pece_zm", ValueObj=this.pece_zm, MinOccurs=0, MaxOccurs=1}, ctx));
      if (porus_rzm_pozn != null) _n.Add(new Node() {Name="porus_rzm_pozn", Label="porus_rzm_pozn", Value=porus_rzm_pozn??"", ValueObj=porus_rzm_pozn, MinOccurs=0, MaxOccurs=1});
      if (this.dath_od != null) _n.Add((this.dath_od).ToNode(new Node() {Name="dath_od", Label="dath_od", ValueObj=this.dath_od, MinOccurs=0, MaxOccurs=1}, ctx));
      if (this.dath_du != null) _n.Add((this.dath_du).ToNode(new Node() {Name="dath_du", Label="dath_du", ValueObj=this.dath_du, MinOccurs=0, MaxOccurs=1}, ctx));
      if (this.dath_ru != null) _n.Add((this.dath_ru).ToNode(new Node() {Name="dath_ru", Label="dath_ru", ValueObj=this.dath_ru, MinOccurs=0, MaxOccurs=1}, ctx));
      if (this.dath_do != null) _n.Add((this.dath_do).ToNode(new Node() {Name="dath_do", Label="dath_do", ValueObj=this.dath_do, MinOccurs=0, MaxOccurs=1}, ctx));
      // ValueObj on this node points back at this object, just as each child node's ValueObj
      // points at its child object.
      _n.ValueObj = this;
      return _n;
    }
  }
}
