/*
 * Holds one XML element in memory: seven string attributes, an ordered list of lopokType children
 * and an optional AnyType block, with change notification on every setter. Deserialize reads the
 * element into a new instance, and Serialize writes it back out. Validate checks the schema's
 * length and enumeration rules and reports breaches to a ValidationContext. GetActions and
 * ProcessDocumentAction compare two versions and replay the differences. The CopyTo overloads,
 * ToNode and the RefResolver properties map the same data into another type, a display tree and
 * code-list lookups, and setters keep each child's __Parent pointing back to this object.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Util;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using Dasta4.Nclp;
using Dasta4.http___tempuri_org_ds032002;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
[DataContractAttribute(Name="lopkType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
[FieldAttribute(Label="*lopk - požadavek na vyšetření mikrobiologické", Description="Požadavek na vyšetření - objednávka mikroskopického, kultivačního či PCR vyšetření mikrobiologického.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopkType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
public class lopkType : INativeSerializable, IValidatable, IVersioned<lopkType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {

  /// <summary>
  /// The handlers live in a private field behind explicit add/remove accessors so that
  /// NotifyPropertyChanged can test for subscribers and invoke them directly.
  /// </summary>
  private event PropertyChangedEventHandler _propertyChanged;
  public event PropertyChangedEventHandler PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
  /// <summary>
  /// Exceptions thrown by a subscriber are traced and swallowed, so one failing handler cannot
  /// abort a setter. NotifyListener receives the same event args even when nobody has subscribed.
  /// </summary>
  protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
  { if (_propertyChanged != null) { try { _propertyChanged(this, new PropertyChangedEventArgs(propertyName)); } catch (Exception e) { Trace.WriteLine(e.ToString()); } } this.NotifyListener(new PropertyChangedEventArgs(propertyName)); }
  private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
  [XmlIgnore]
  [NotMapped]
  public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
    // Created on first read, so callers never see null from this getter.
    get {
      if (_AccessControl == null) _AccessControl = new AccessControl();
      return _AccessControl;
    }
  }

  private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
  [NotMapped]
  [XmlIgnore]
  public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
    // Lazily created like AccessControl, so reading it always yields an instance.
    get {
      if (_AccessControlPrev == null) _AccessControlPrev = new AccessControl();
      return _AccessControlPrev;
    }
  }
  /// <summary>
  /// The default constructor gives an empty lopok list and urg "R". Deserialize relies on this: a
  /// missing urg attribute comes back as "R".
  /// </summary>
  public lopkType() { lopok = new BindingList<lopokType>(); InitDefaults(); }
  /// <summary>
  /// With false, lopok and every attribute stay null. GetActions uses this blank instance as the
  /// baseline when it builds a create action.
  /// </summary>
  public lopkType(bool initDefaults) { if (initDefaults) InitDefaults(); }
  public virtual void InitDefaults() {
    urg = @"R";
  }
  /// <summary>
  /// Writes only the attributes and child elements. The caller must already have opened the
  /// element, as SerializeAsElement does. Attributes come first because an XmlWriter cannot add
  /// attributes after child content has started.
  /// </summary>
  public virtual void Serialize(XmlWriter xw) {
    XmlUtil.WriteAttribute(xw, klic_nclp, "klic_nclp", "");
    // The value "R" is left out, because the parameterless constructor restores it on read. For
    // example, urg "R" is written as nothing and read back as "R". A null urg does not equal "R",
    // so it still reaches WriteAttribute.
    if ((urg ?? "") != @"R") XmlUtil.WriteAttribute(xw, urg, "urg", "");
    XmlUtil.WriteAttribute(xw, systspec_kod, "systspec_kod", "");
    XmlUtil.WriteAttribute(xw, spec_text, "spec_text", "");
    XmlUtil.WriteAttribute(xw, subspec_text, "subspec_text", "");
    XmlUtil.WriteAttribute(xw, ziskmat_kod, "ziskmat_kod", "");
    XmlUtil.WriteAttribute(xw, ziskmat_text, "ziskmat_text", "");
    // Items are written in list order, and each becomes its own lopok element.
    if (lopok != null) {
      foreach (var x in lopok) {
        XmlUtil.WriteSerializableElement(xw, x, "lopok", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      }
    }
    XmlUtil.WriteSerializableElement(xw, this.lopkAny, "lopkAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
  }
  /// <summary>
  /// Wraps Serialize in a start and end tag named after the type.
  /// </summary>
  public virtual void SerializeAsElement(XmlWriter xw) {
    xw.WriteStartElement("lopkType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
    this.Serialize(xw);
    xw.WriteEndElement();
  }
  /// <summary>
  /// Expects the reader to sit on the element itself. It returns with the reader past the element's
  /// end, or past the empty element.
  /// </summary>
  public static lopkType Deserialize(XmlReaderEx xr) {
    // This first pass only reports unknown attributes. Their values are read afterwards. A bad
    // attribute is recorded on the reader and parsing continues.
    if (xr.MoveToFirstAttribute()) {
      var attrs = new HashSet<string>{":klic_nclp",":urg",":systspec_kod",":spec_text",":subspec_text",":ziskmat_kod",":ziskmat_text"};
      do {
        // The key is namespace plus ":" plus local name, so unprefixed attributes match as
        // ":name". For example, an attribute foo gives ":foo" and is reported, while urg in some
        // namespace urn:x gives "urn:x:urg" and is reported too. xmlns and xsi attributes are
        // always accepted.
        if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1582 });
      } while (xr.MoveToNextAttribute());
    }
    // The constructor's defaults stand for any attribute that is absent, so a missing urg yields
    // "R".
    var z = new lopkType();
    // Each read goes through xr.Try together with the schema location used for reporting.
    if (xr.MoveToAttribute("klic_nclp", "")) xr.Try(()=>z.klic_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1587);
    if (xr.MoveToAttribute("urg", "")) xr.Try(()=>z.urg = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1588);
    if (xr.MoveToAttribute("systspec_kod", "")) xr.Try(()=>z.systspec_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1589);
    if (xr.MoveToAttribute("spec_text", "")) xr.Try(()=>z.spec_text = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1590);
    if (xr.MoveToAttribute("subspec_text", "")) xr.Try(()=>z.subspec_text = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1591);
    if (xr.MoveToAttribute("ziskmat_kod", "")) xr.Try(()=>z.ziskmat_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1592);
    if (xr.MoveToAttribute("ziskmat_text", "")) xr.Try(()=>z.ziskmat_text = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1593);
    // Attribute navigation moved the reader onto an attribute, so it must return to the element
    // before IsEmptyElement and Depth mean anything.
    xr.MoveToElement();
    if (!xr.IsEmptyElement) {
    // The element's own depth. Recovery skipping further down stops at the matching end tag.
    var parentDepth = xr.Depth;
    xr.ObjectParsingStart(z);
    // Steps onto the first child node.
    xr.Read();
      var lopokList = new BindingList<lopokType>();
      // Consumes consecutive lopok elements only. The loop stops at the first node that is not
      // one, so the schema's order (all lopok, then lopkAny) is enforced here.
      while (lopokType.CanDeserialize(xr, "lopok", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
        lopokList.Add(lopokType.Deserialize(xr));
      }
      // Assigned even when empty, so the setter replaces the constructor's list and wires up
      // parents and change tracking.
      z.lopok = lopokList;
      {
        // At most one lopkAny is read, and only right after the lopok run.
        if (AnyType.CanDeserialize(xr, "lopkAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) z.lopkAny = AnyType.Deserialize(xr);
      }

      // Anything left before the end tag is reported once and skipped. For example, for children
      // lopkAny then lopok, the lopok loop reads nothing, lopkAny is read, and the trailing lopok
      // is skipped as unexpected.
      if (xr.NodeType != XmlNodeType.EndElement) { xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1582 }); while (xr.Read() && xr.Depth != parentDepth);}
    } else xr.ObjectParsingStart(z);
    // Moves past the end tag, or past the self-closing element, so the caller's reader is
    // positioned on the next sibling.
    xr.Read();
    xr.ObjectParsingEnd(z);
    return z;
  }
  /// <summary>
  /// True only for an element node whose local name and namespace match exactly. Attributes and end
  /// tags never match.
  /// </summary>
  public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
    return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
  }
  /// <summary>
  /// A derived type passes calledFromDerived true so that the context's before and after hooks run
  /// only once, in the derived call.
  /// </summary>
  public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
    if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

    // Children are validated before this object's own attributes, so their violations are reported
    // first.
    this.ValidateLopok(ctx, path); 
    this.ValidateLopkAny(ctx, path); 
    this.ValidateKlic_nclp(ctx, path); 
    this.ValidateUrg(ctx, path); 
    this.ValidateSystspec_kod(ctx, path); 
    this.ValidateSpec_text(ctx, path); 
    this.ValidateSubspec_text(ctx, path); 
    this.ValidateZiskmat_kod(ctx, path); 
    this.ValidateZiskmat_text(ctx, path); 
    // The context is asked to validate the whole object only after every field check has added its
    // violations.
    if (!calledFromDerived) ctx.Validate(this, path, anonymous);
  }
  
  [XmlElement(ElementName="lopok")]
  [FieldAttribute(Label="specifikace objednávky vyšetření", Description="pokyny: formalizovaná specifikace objednávky s případným doplňujícím sdělením poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACN.htm#lopok_pozn\">lopok - poznámky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopkType:lopok", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
  [DataMember(Name="lopok")]
  public BindingList<lopokType> lopok { get { return _lopok; } set { if (!ReferenceEquals(value, _lopok)) { _lopok = value; if (value != null) { foreach (var x in  value) { x.__Parent = this; } ListChangedEventHandler h = null; this.lopok.ListChanged += (h = new ListChangedEventHandler((sender, e) => { if (e.ListChangedType == ListChangedType.ItemAdded && lopok[e.NewIndex] != null) { lopok[e.NewIndex].__Parent = this; } this.NotifyListener(new PropertyChangedEventArgs("lopok")); }));} NotifyPropertyChanged("lopok"); } } }
  protected BindingList<lopokType> _lopok; 
  /// <summary>
  /// Builds each child's path with a 1-based index while passing the 0-based index separately. For
  /// example, the second item gets path ".../Q{...}lopok[2]" and index 1. A null path gives no
  /// leading slash.
  /// </summary>
  public void ValidateLopok(ValidationContext ctx, string path = null) {
    if (lopok != null && lopok.Count() > 0) { int __kminx = 0;
      foreach (var x in lopok) { x.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}lopok[" + (__kminx + 1) + "]", false, false, __kminx); ++__kminx; } 
    }
  }

  [DataMember(Name="lopkAny")]
  [XmlElement(ElementName="lopkAny")]
  [FieldAttribute(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopkType:lopkAny", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
  public AnyType lopkAny { get { return _lopkAny; } set { if (!ReferenceEquals(value, _lopkAny)) { _lopkAny = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("lopkAny"); } } }
  protected AnyType _lopkAny; 
  /// <summary>
  /// Validates the block under the path suffix Q{namespace}lopkAny. A null block adds no violation.
  /// </summary>
  public void ValidateLopkAny(ValidationContext ctx, string path = null) {
    if (lopkAny != null) { this.lopkAny.Validate(ctx, ((path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}lopkAny"), false, false);
    }
  }

  [DataMember(Name="klic_nclp")]
  [MaxLength(5)]
  [XmlAttribute(AttributeName="klic_nclp")]
  [FieldAttribute(Label="klíč objednávané položky", Length=5, Description="pokyny: 1. jen pro položky NČLP jejichž ”vznik” = K 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACN.htm#klic_nclp_pok\">klic_nclp - pokyny</a>", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopkType:klic_nclp", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
  public string klic_nclp { get { return _klic_nclp; } set { if (value != _klic_nclp) { _klic_nclp = value; NotifyPropertyChanged("klic_nclp");NotifyPropertyChanged("klic_nclp_RefResolver"); } } }
  protected string _klic_nclp; 
  /// <summary>
  /// Required attribute. Null adds a Required violation, and any other value must be exactly 5
  /// characters long. For example, "ABC" has length 3 and adds a Length violation with expected "5"
  /// and actual 3.
  /// </summary>
  public void ValidateKlic_nclp(ValidationContext ctx, string path = null) {
    if (klic_nclp != null) {
      if (klic_nclp.Length != 5) ctx.AddViolation(new SchemaViolation(path + @"[@klic_nclp]", @"Length", @"5", klic_nclp.Length, klic_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1587 });
    } else ctx.AddViolation(new SchemaViolation(path + @"[@klic_nclp]", @"Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1587 });
  }

  [DataMember(Name="urg")]
  [XmlAttribute(AttributeName="urg")]
  [FieldAttribute(Label="urgentnost zpracování požadavku", Default=@"R", Enumeration=new[] { @"V", @"S", @"P", @"R", @"K" }, Description="poznámky: 1. implicitní = R (rutina) 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACN.htm#urg_pozn\">urg - poznámky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopkType:urg", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
  public string urg { get { return _urg; } set { if (value != _urg) { _urg = value; NotifyPropertyChanged("urg");NotifyPropertyChanged("urg_RefResolver"); } } }
  protected string _urg; 
  /// <summary>
  /// Null is allowed, because the attribute is optional. Otherwise the value must match one of the
  /// five codes exactly and case-sensitively. An empty string or "r" adds an Enumeration violation.
  /// </summary>
  public void ValidateUrg(ValidationContext ctx, string path = null) {
    if (urg != null) {
      var __enum = new[] { "V", "S", "P", "R", "K" };
      if (!__enum.Contains(urg ?? "")) ctx.AddViolation(new SchemaViolation(path + @"[@urg]", @"Enumeration", @"new []{""V"", ""S"", ""P"", ""R"", ""K""}", urg, urg) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1588 });
    }
  }

  [DataMember(Name="systspec_kod")]
  [MaxLength(16)]
  [XmlAttribute(AttributeName="systspec_kod")]
  [FieldAttribute(Label="systém + specifikace - kód", MinLength=1, MaxLength=16, Description="pokyny: lokalizace a podrobnější určení ”odkud” podle číselníku poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACN.htm#spozn02\">02</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopkType:systspec_kod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
  public string systspec_kod { get { return _systspec_kod; } set { if (value != _systspec_kod) { _systspec_kod = value; NotifyPropertyChanged("systspec_kod");NotifyPropertyChanged("systspec_kod_RefResolver"); } } }
  protected string _systspec_kod; 
  /// <summary>
  /// Length must be between 1 and 16 inclusive. An empty string adds MinLength, and 17 characters
  /// add MaxLength. At most one of the two can fire.
  /// </summary>
  public void ValidateSystspec_kod(ValidationContext ctx, string path = null) {
    if (systspec_kod != null) {
      if (systspec_kod.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"[@systspec_kod]", @"MinLength", @"1", systspec_kod.Length, systspec_kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1589 });
      if (systspec_kod.Length > 16) ctx.AddViolation(new SchemaViolation(path + @"[@systspec_kod]", @"MaxLength", @"16", systspec_kod.Length, systspec_kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1589 });
    }
  }

  [DataMember(Name="spec_text")]
  [MaxLength(55)]
  [XmlAttribute(AttributeName="spec_text")]
  [FieldAttribute(Label="specifikace k systému - text", MinLength=1, MaxLength=55, Description="pokyny: text je svázaný s kódem ”systspec_kod” - údaj z číselníku; poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACN.htm#spozn02\">02</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopkType:spec_text", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
  public string spec_text { get { return _spec_text; } set { if (value != _spec_text) { _spec_text = value; NotifyPropertyChanged("spec_text"); } } }
  protected string _spec_text; 
  /// <summary>
  /// Same 1 to 55 length rule as subspec_text and ziskmat_text. Null skips all checks.
  /// </summary>
  public void ValidateSpec_text(ValidationContext ctx, string path = null) {
    if (spec_text != null) {
      if (spec_text.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"[@spec_text]", @"MinLength", @"1", spec_text.Length, spec_text) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1590 });
      if (spec_text.Length > 55) ctx.AddViolation(new SchemaViolation(path + @"[@spec_text]", @"MaxLength", @"55", spec_text.Length, spec_text) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1590 });
    }
  }

  [DataMember(Name="subspec_text")]
  [MaxLength(55)]
  [XmlAttribute(AttributeName="subspec_text")]
  [FieldAttribute(Label="subspecifikace", MinLength=1, MaxLength=55, Description="pokyny: 1. upřesnění specifikace, doplnění (upřesnění) lokalizace místa odběru 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACN.htm#subspec_text_pok\">subspec_text - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopkType:subspec_text", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
  public string subspec_text { get { return _subspec_text; } set { if (value != _subspec_text) { _subspec_text = value; NotifyPropertyChanged("subspec_text"); } } }
  protected string _subspec_text; 
  /// <summary>
  /// Length must be between 1 and 55 inclusive when present. A null value adds no violation.
  /// </summary>
  public void ValidateSubspec_text(ValidationContext ctx, string path = null) {
    if (subspec_text != null) {
      if (subspec_text.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"[@subspec_text]", @"MinLength", @"1", subspec_text.Length, subspec_text) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1591 });
      if (subspec_text.Length > 55) ctx.AddViolation(new SchemaViolation(path + @"[@subspec_text]", @"MaxLength", @"55", subspec_text.Length, subspec_text) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1591 });
    }
  }

  [DataMember(Name="ziskmat_kod")]
  [XmlAttribute(AttributeName="ziskmat_kod")]
  [FieldAttribute(Label="způsob získání materiálu - kód", Enumeration=new[] { @"VYTER", @"STER", @"PUNKCE", @"ODSATI", @"LAVAZ", @"PSB", @"SESKRAB", @"BIOPSIE", @"EXCIZE", @"PUNSUPRA", @"CEVKOVAN", @"STRPROUD", @"ASPTRACH", @"NATERMOP", @"NATERPOD", @"EXPEKTOR" }, Description="pokyny: 1. způsob získání podle číselníku 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACN.htm#spok03\">03</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopkType:ziskmat_kod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
  public string ziskmat_kod { get { return _ziskmat_kod; } set { if (value != _ziskmat_kod) { _ziskmat_kod = value; NotifyPropertyChanged("ziskmat_kod");NotifyPropertyChanged("ziskmat_kod_RefResolver"); } } }
  protected string _ziskmat_kod; 
  /// <summary>
  /// Membership is an exact, case-sensitive match against the sixteen codes. For example, "vyter"
  /// is reported even though "VYTER" is allowed.
  /// </summary>
  public void ValidateZiskmat_kod(ValidationContext ctx, string path = null) {
    if (ziskmat_kod != null) {
      var __enum = new[] { "VYTER", "STER", "PUNKCE", "ODSATI", "LAVAZ", "PSB", "SESKRAB", "BIOPSIE", "EXCIZE", "PUNSUPRA", "CEVKOVAN", "STRPROUD", "ASPTRACH", "NATERMOP", "NATERPOD", "EXPEKTOR" };
      if (!__enum.Contains(ziskmat_kod ?? "")) ctx.AddViolation(new SchemaViolation(path + @"[@ziskmat_kod]", @"Enumeration", @"new []{""VYTER"", ""STER"", ""PUNKCE"", ""ODSATI"", ""LAVAZ"", ""PSB"", ""SESKRAB"", ""BIOPSIE"", ""EXCIZE"", ""PUNSUPRA"", ""CEVKOVAN"", ""STRPROUD"", ""ASPTRACH"", ""NATERMOP"", ""NATERPOD"", ""EXPEKTOR""}", ziskmat_kod, ziskmat_kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1592 });
    }
  }

  [DataMember(Name="ziskmat_text")]
  [MaxLength(55)]
  [XmlAttribute(AttributeName="ziskmat_text")]
  [FieldAttribute(Label="způsob získání materiálu - text", MinLength=1, MaxLength=55, Description="pokyny: 1. text je svázaný s kódem ”ziskmat_kod” - údaj z číselníku; 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACN.htm#spok03\">03</a> poznámky: fakultativní", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopkType:ziskmat_text", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
  public string ziskmat_text { get { return _ziskmat_text; } set { if (value != _ziskmat_text) { _ziskmat_text = value; NotifyPropertyChanged("ziskmat_text"); } } }
  protected string _ziskmat_text; 
  /// <summary>
  /// Length must be between 1 and 55 inclusive when present. Nothing checks that this text agrees
  /// with ziskmat_kod.
  /// </summary>
  public void ValidateZiskmat_text(ValidationContext ctx, string path = null) {
    if (ziskmat_text != null) {
      if (ziskmat_text.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"[@ziskmat_text]", @"MinLength", @"1", ziskmat_text.Length, ziskmat_text) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1593 });
      if (ziskmat_text.Length > 55) ctx.AddViolation(new SchemaViolation(path + @"[@ziskmat_text]", @"MaxLength", @"55", ziskmat_text.Length, ziskmat_text) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1593 });
    }
  }

  /// <summary>
  /// Looked up afresh on every read by matching klic_nclp against each record's klic. Unlike the
  /// other resolvers, there is no null guard and the record key is not trimmed.
  /// </summary>
  [DataMember(Name="klic_nclp_RefResolver")]
  [XmlElement(ElementName="klic_nclp_RefResolver")]
  [NotMapped]
  [XmlIgnore]
  [FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopkType:klic_nclp_RefResolver")]
  public global::Dasta4.Nclp.nclppolVetaType klic_nclp_RefResolver { get { return DataProvider.CiselnikNclp.NCLPPOL.VETA.GetValue(klic_nclp, o => o.klic); } }
  /// <summary>
  /// Returns the whole code list from DataProvider, not a copy.
  /// </summary>
  [DataMember(Name="klic_nclp_ValueSet")]
  [XmlElement(ElementName="klic_nclp_ValueSet")]
  [NotMapped]
  [XmlIgnore]
  [FieldAttribute(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopkType:klic_nclp_ValueSet")]
  public BindingList<global::Dasta4.Nclp.nclppolVetaType> klic_nclp_ValueSet { get { return DataProvider.CiselnikNclp.NCLPPOL.VETA; } }
  /// <summary>
  /// Returns null for a null urg. Otherwise it matches against record keys trimmed by TrimOrNull,
  /// so padded keys in the code list still match.
  /// </summary>
  [DataMember(Name="urg_RefResolver")]
  [XmlElement(ElementName="urg_RefResolver")]
  [NotMapped]
  [XmlIgnore]
  [FieldAttribute(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopkType:urg_RefResolver")]
  public global::Dasta4.loupVetaType urg_RefResolver { get { if (urg == null) return null; return DataProvider.CiselnikDs.LOUP.VETA.GetValue(urg, x => x.klic.TrimOrNull()); } }
  [DataMember(Name="urg_ValueSet")]
  [XmlElement(ElementName="urg_ValueSet")]
  [NotMapped]
  [XmlIgnore]
  [FieldAttribute(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopkType:urg_ValueSet")]
  public BindingList<global::Dasta4.loupVetaType> urg_ValueSet { get { return DataProvider.CiselnikDs.LOUP.VETA; } }
  /// <summary>
  /// Matches systspec_kod against the trimmed klic16 field of each record, and returns null when
  /// the code is null.
  /// </summary>
  [DataMember(Name="systspec_kod_RefResolver")]
  [XmlElement(ElementName="systspec_kod_RefResolver")]
  [NotMapped]
  [XmlIgnore]
  [FieldAttribute(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopkType:systspec_kod_RefResolver")]
  public global::Dasta4.Nclp.ncmpspmVetaType systspec_kod_RefResolver { get { if (systspec_kod == null) return null; return DataProvider.CiselnikNclp.NCMPSPM.VETA.GetValue(systspec_kod, x => x.klic16.TrimOrNull()); } }
  [DataMember(Name="systspec_kod_ValueSet")]
  [XmlElement(ElementName="systspec_kod_ValueSet")]
  [NotMapped]
  [XmlIgnore]
  [FieldAttribute(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopkType:systspec_kod_ValueSet")]
  public BindingList<global::Dasta4.Nclp.ncmpspmVetaType> systspec_kod_ValueSet { get { return DataProvider.CiselnikNclp.NCMPSPM.VETA; } }
  /// <summary>
  /// Matches ziskmat_kod against trimmed record keys, and returns null when the code is null.
  /// </summary>
  [DataMember(Name="ziskmat_kod_RefResolver")]
  [XmlElement(ElementName="ziskmat_kod_RefResolver")]
  [NotMapped]
  [XmlIgnore]
  [FieldAttribute(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopkType:ziskmat_kod_RefResolver")]
  public global::Dasta4.Nclp.ncmpzzmVetaType ziskmat_kod_RefResolver { get { if (ziskmat_kod == null) return null; return DataProvider.CiselnikNclp.NCMPZZM.VETA.GetValue(ziskmat_kod, x => x.klic.TrimOrNull()); } }
  [DataMember(Name="ziskmat_kod_ValueSet")]
  [XmlElement(ElementName="ziskmat_kod_ValueSet")]
  [NotMapped]
  [XmlIgnore]
  [FieldAttribute(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopkType:ziskmat_kod_ValueSet")]
  public BindingList<global::Dasta4.Nclp.ncmpzzmVetaType> ziskmat_kod_ValueSet { get { return DataProvider.CiselnikNclp.NCMPZZM.VETA; } }

  /// <summary>
  /// Set by the lopok and lopkAny setters of the owning object. It is typed as object so that any
  /// container type can be stored.
  /// </summary>
  [FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopkType:__Parent")]
  [XmlElement(ElementName="__Parent")]
  [DataMember(Name="__Parent")]
  [NotMapped]
  [XmlIgnore]
  public object __Parent {
    get;
    set;
  }

  [XmlIgnore]
  [NotMapped]
  public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
    get;
    set;
  }

  /// <summary>
  /// Applies one recorded change. The Path selects the field, and a null Path falls through every
  /// case and changes nothing.
  /// </summary>
  public void ProcessDocumentAction(DocumentActionType action) { 
      switch(action.Path ?? "") {
          case "lopok":
            switch(action.ActionKind) {
                // Appends the inserted items at the end of the list, through BindingList, so the
                // ListChanged handler sets their parents.
                case "insert":
                  this.lopok.AddRange(action.GetValues<lopokType>());
                  break;
                case "delete":
                  // The item to remove is found by content, not by reference. Single picks the one
                  // list entry whose GetActions against the old value yields no actions. It throws
                  // if no entry or more than one entry matches.
                  var val = (lopokType)action.PrevValue._choice_0.AnyValue[0];
                  var obj = this.lopok.Single((o) => o.GetActions(new ActionsContext(), val).Count == 0);
                  this.lopok.Remove(obj);
                  break;
          } break; 
          case "lopkAny":
            switch(action.ActionKind) {
                case "delete":
                  this.lopkAny = null;
                  break;
                case "set":
                  this.lopkAny = action.GetValue<AnyType>();
                  break;
                case "update":
                  // Applies nested changes to the existing block in place. This assumes lopkAny is
                  // already set.
                  UtilIVersioned.ApplyChanges<AnyType>(action.ChildBlocks, this.lopkAny);
                  break;
                default:
                  // Only lopkAny rejects an unknown kind. Unknown kinds for lopok reach no case
                  // and are ignored.
                  throw new Exception("Invalid action kind: " + action.ActionKind);
          } break; 
          case "klic_nclp":
            // Scalar paths ignore ActionKind and always assign the new string, including null.
            this.klic_nclp = action.Value._choice_0.StringValue;
            break;
          case "urg":
            this.urg = action.Value._choice_0.StringValue;
            break;
          case "systspec_kod":
            this.systspec_kod = action.Value._choice_0.StringValue;
            break;
          case "spec_text":
            this.spec_text = action.Value._choice_0.StringValue;
            break;
          case "subspec_text":
            this.subspec_text = action.Value._choice_0.StringValue;
            break;
          case "ziskmat_kod":
            this.ziskmat_kod = action.Value._choice_0.StringValue;
            break;
          case "ziskmat_text":
            this.ziskmat_text = action.Value._choice_0.StringValue;
            break;
  }
  }
  /// <summary>
  /// Non-generic entry point. The argument is cast, so anything other than a lopkType or null
  /// throws InvalidCastException.
  /// </summary>
  public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
    return this.GetActions(ctx, (lopkType)newVersion);
  }
  /// <summary>
  /// Lists the changes that turn this object into newVersion, in field order: list, block, then
  /// scalars.
  /// </summary>
  public List<DocumentAction> GetActions(ActionsContext ctx, lopkType newVersion) {
    var result = new List<DocumentAction>();
    lopkType _newVersion = this;
    // A null newVersion means this object is being created. A create action is emitted, and then a
    // blank lopkType(false) is diffed against this object so that each populated field becomes an
    // update. For example, klic_nclp "12345" and urg "R" produce two updates from null.
    if (newVersion == null) { _newVersion = new lopkType(false); newVersion = this; result.AddCreateAction(this); result.AddRange(_newVersion.GetActions(ctx, newVersion)); return result; }

    result.AddObjectCollectionUpdate(ctx, "lopok", this.lopok, newVersion.lopok);
    // The block is compared only when at least one side has one, so two null blocks add nothing.
    if (this.lopkAny != null || newVersion.lopkAny != null) result.AddObjectUpdate(ctx, "lopkAny", this.lopkAny, newVersion.lopkAny);
    // Strings are compared by ordinal equality, so a change of case or spacing is reported as an
    // update.
    if (this.klic_nclp != newVersion.klic_nclp) result.AddUpdate("klic_nclp", this.klic_nclp, newVersion.klic_nclp);
    if (this.urg != newVersion.urg) result.AddUpdate("urg", this.urg, newVersion.urg);
    if (this.systspec_kod != newVersion.systspec_kod) result.AddUpdate("systspec_kod", this.systspec_kod, newVersion.systspec_kod);
    if (this.spec_text != newVersion.spec_text) result.AddUpdate("spec_text", this.spec_text, newVersion.spec_text);
    if (this.subspec_text != newVersion.subspec_text) result.AddUpdate("subspec_text", this.subspec_text, newVersion.subspec_text);
    if (this.ziskmat_kod != newVersion.ziskmat_kod) result.AddUpdate("ziskmat_kod", this.ziskmat_kod, newVersion.ziskmat_kod);
    if (this.ziskmat_text != newVersion.ziskmat_text) result.AddUpdate("ziskmat_text", this.ziskmat_text, newVersion.ziskmat_text);
    return result;
  }

  /// <summary>
  /// Delegates to the _lopkType overload through a cast and returns the same dest.
  /// </summary>
  public Dasta4.http___tempuri_org_ds032002.lopk CopyTo(Dasta4.http___tempuri_org_ds032002.lopk dest, MappingContext ctx){
    this.CopyTo((Dasta4.http___tempuri_org_ds032002._lopkType)dest, ctx);
    return dest;
  }

  /// <summary>
  /// Any exception is added to ctx rather than thrown, so dest may be left partly filled. The list
  /// is replaced only when the source has items, so an empty source list leaves dest.lopok as it
  /// was.
  /// </summary>
  public Dasta4.http___tempuri_org_ds032002._lopkType CopyTo(Dasta4.http___tempuri_org_ds032002._lopkType dest, MappingContext ctx){
    try{
      if(this.lopok != null && this.lopok.Any()) dest.lopok = this.lopok.Select(o => o.CopyTo(new Dasta4.http___tempuri_org_ds032002.lopok(), ctx)).ToBindingList();
      dest.klic_nclp = this.klic_nclp;
      dest.urg = this.urg;
      dest.spec_text = this.spec_text;
      dest.subspec_text = this.subspec_text;
      dest.ziskmat_kod = this.ziskmat_kod;
      dest.ziskmat_text = this.ziskmat_text;
    } catch (Exception e){
      ctx.AddException(e);
    }
    return dest;
  }

  /// <summary>
  /// Deep copy into another lopkType. If dest was already recorded in ctx, it is returned
  /// untouched, so a destination reached twice, as in a cycle, is filled only once.
  /// </summary>
  public lopkType CopyTo(lopkType dest, MappingContext ctx){
    if (!ctx.DestInstances.Add(dest)) return dest;
    // Scalars are copied first. The children are then copied into instances that ctx supplies for
    // each source object.
    this.CopyToAtomic(dest);
    // An empty or null source list leaves dest's own list in place rather than clearing it.
    if (this.lopok != null && this.lopok.Any()) dest.lopok = this.lopok.Select(o => o.CopyTo(ctx.GetInstance<lopokType>(o), ctx)).ToBindingList();
    // Unlike lopok, a missing block is copied as null.
    if (this.lopkAny != null) dest.lopkAny = this.lopkAny.CopyTo(ctx.GetInstance<AnyType>(this.lopkAny), ctx); else dest.lopkAny = null;
    ctx.AfterCopy(this, dest);
    return dest;
  }

  /// <summary>
  /// The new instance starts with urg "R", but CopyToAtomic overwrites it, so a null urg is cloned
  /// as null.
  /// </summary>
  public object Clone() {
    return this.CopyTo(new lopkType(), new MappingContext());
  }

  /// <summary>
  /// Copies only the seven strings, through the setters, so dest raises its own change
  /// notifications. Children and parent links are untouched.
  /// </summary>
  public lopkType CopyToAtomic(lopkType dest){
    dest.klic_nclp = this.klic_nclp;
    dest.urg = this.urg;
    dest.systspec_kod = this.systspec_kod;
    dest.spec_text = this.spec_text;
    dest.subspec_text = this.subspec_text;
    dest.ziskmat_kod = this.ziskmat_kod;
    dest.ziskmat_text = this.ziskmat_text;
    return dest;
  }

  /// <summary>
  /// Joins the non-empty parts with ", ". For example, klic_nclp "12345", urg "R", no children and
  /// everything else null gives "12345, R". string.Concat turns a null lopkAny into "".
  /// </summary>
  public override string ToString() {
    var parts = new[] { lopok == null ? "" : lopok.Select(o => string.Concat(o)).Join(", "), string.Concat(lopkAny), klic_nclp ?? "", urg ?? "", systspec_kod ?? "", spec_text ?? "", subspec_text ?? "", ziskmat_kod ?? "", ziskmat_text ?? "" };
    return parts.Where(o => o != "").Join(", ");
  }

  /// <summary>
  /// Builds a tree node for display. Without a context it makes a fresh one, so cycle detection
  /// then covers only this call.
  /// </summary>
  public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
    if (ctx == null) ctx = new MappingContextBase();
    if (_n == null) _n = new Node { Name = "lopkType" };
    Node existing;
    // An object already mapped is not walked again. Its existing children are copied into _n,
    // which stops infinite recursion on shared or cyclic references.
    if (ctx.TryGetNode(this, out existing)) { _n.AddChildrenFromTypeNode(existing); return _n; }
    // Registered before recursing into children, so a child that leads back to this object hits
    // the branch above.
    ctx.AddNode(this, _n);
    // klic_nclp is always added because it is required, with an empty Value when null. The
    // optional attributes below appear only when set.
    _n.Add(new Node { Name = "klic_nclp", Label = "klíč objednávané položky", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACN.htm", Description = "pokyny: 1. jen pro položky NČLP jejichž ”vznik” = K 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACN.htm#klic_nclp_pok\">klic_nclp - pokyny</a>", Value = klic_nclp ?? "", ValueObj = klic_nclp, MinOccurs = 1, MaxOccurs = 1 });
    if (urg != null) _n.Add(new Node { Name = "urg", Label = "urgentnost zpracování požadavku", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACN.htm", Description = "poznámky: 1. implicitní = R (rutina) 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACN.htm#urg_pozn\">urg - poznámky</a>", Value = urg ?? "", ValueObj = urg, MinOccurs = 0, MaxOccurs = 1 });
    if (systspec_kod != null) _n.Add(new Node { Name = "systspec_kod", Label = "systém + specifikace - kód", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACN.htm", Description = "pokyny: lokalizace a podrobnější určení ”odkud” podle číselníku poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACN.htm#spozn02\">02</a>", Value = systspec_kod ?? "", ValueObj = systspec_kod, MinOccurs = 0, MaxOccurs = 1 });
    if (spec_text != null) _n.Add(new Node { Name = "spec_text", Label = "specifikace k systému - text", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACN.htm", Description = "pokyny: text je svázaný s kódem ”systspec_kod” - údaj z číselníku; poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACN.htm#spozn02\">02</a>", Value = spec_text ?? "", ValueObj = spec_text, MinOccurs = 0, MaxOccurs = 1 });
    if (subspec_text != null) _n.Add(new Node { Name = "subspec_text", Label = "subspecifikace", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACN.htm", Description = "pokyny: 1. upřesnění specifikace, doplnění (upřesnění) lokalizace místa odběru 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACN.htm#subspec_text_pok\">subspec_text - pokyny</a>", Value = subspec_text ?? "", ValueObj = subspec_text, MinOccurs = 0, MaxOccurs = 1 });
    if (ziskmat_kod != null) _n.Add(new Node { Name = "ziskmat_kod", Label = "způsob získání materiálu - kód", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACN.htm", Description = "pokyny: 1. způsob získání podle číselníku 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACN.htm#spok03\">03</a>", Value = ziskmat_kod ?? "", ValueObj = ziskmat_kod, MinOccurs = 0, MaxOccurs = 1 });
    if (ziskmat_text != null) _n.Add(new Node { Name = "ziskmat_text", Label = "způsob získání materiálu - text", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACN.htm", Description = "pokyny: 1. text je svázaný s kódem ”ziskmat_kod” - údaj z číselníku; 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACN.htm#spok03\">03</a> poznámky: fakultativní", Value = ziskmat_text ?? "", ValueObj = ziskmat_text, MinOccurs = 0, MaxOccurs = 1 });
    if (lopok != null) {
      int i = 0;
      // OfType skips null items and items that do not implement ITree. Index counts only the items
      // kept, starting at 0.
      foreach (var x in lopok.OfType<ITree>()) {
        _n.Add(x.ToNode(new Node { Name = "lopok", Label = "specifikace objednávky vyšetření", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACO.htm", Description = "pokyny: formalizovaná specifikace objednávky s případným doplňujícím sdělením poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACN.htm#lopok_pozn\">lopok - poznámky</a>", ValueObj = x, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
        ++i;
      }
    }
    if (lopkAny != null) _n.Add(((ITree)lopkAny).ToNode(new Node { Name = "lopkAny", Label = "firemní blok", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj = lopkAny, MinOccurs = 0, MaxOccurs = 1 }, ctx));
    // Each resolver getter runs its lookup twice, once for the null test and once for the node,
    // and missing code-list matches are simply omitted.
    if (klic_nclp_RefResolver != null) _n.Add(((ITree)klic_nclp_RefResolver).ToNode(new Node { Name = "klic_nclp_RefResolver", Label = "klic_nclp_RefResolver", ValueObj = klic_nclp_RefResolver, MinOccurs = 1, MaxOccurs = 1 }, ctx));
    if (urg_RefResolver != null) _n.Add(((ITree)urg_RefResolver).ToNode(new Node { Name = "urg_RefResolver", Label = "urg_RefResolver", ValueObj = urg_RefResolver, MinOccurs = 0, MaxOccurs = 1 }, ctx));
    if (systspec_kod_RefResolver != null) _n.Add(((ITree)systspec_kod_RefResolver).ToNode(new Node { Name = "systspec_kod_RefResolver", Label = "systspec_kod_RefResolver", ValueObj = systspec_kod_RefResolver, MinOccurs = 0, MaxOccurs = 1 }, ctx));
    if (ziskmat_kod_RefResolver != null) _n.Add(((ITree)ziskmat_kod_RefResolver).ToNode(new Node { Name = "ziskmat_kod_RefResolver", Label = "ziskmat_kod_RefResolver", ValueObj = ziskmat_kod_RefResolver, MinOccurs = 0, MaxOccurs = 1 }, ctx));
    // Set last, so the node refers to this object even when the caller supplied _n.
    _n.ValueObj = this;
    return _n;
  }

}
}
