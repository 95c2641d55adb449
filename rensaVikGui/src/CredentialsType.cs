/*
 * Holds a username and password pair for an XML schema complex type and moves it between XML,
 * validation, a node tree and a separate Credentials class. Property setters raise a change
 * notification only when the value actually differs, and each notification also goes to a
 * listener. Deserialize reads the two child elements in fixed order, Username then Password, and
 * skips anything else up to the element's end tag. Serialize writes them in the same order.
 * Validation reports each null field as a Required violation. The copy methods share a mapping
 * context so that a destination is filled at most once.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.ComponentModel;
using System.Xml;
using FieldAttribute = obvaRel.Util.FieldAttribute;
using System.Xml.Serialization;
using obvaRel.Xsd;
using obvaRel.Util;

namespace rensaVik
{
namespace https___ezprava_net_eZpravaWindowsServiceGui
{
// <xsd:complexType name="CredentialsType">
[FieldAttribute(XsdFile="C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", NodeUri="https://belrolix.net/dorsaRel:CredentialsType")]
public class CredentialsType: obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable
{
  // constructors
  public CredentialsType(): this(true)
  {
  }
  /// <summary>
  /// Passing false skips InitDefaults, which is empty here but virtual, so a subclass override
  /// could otherwise set values during construction.
  /// </summary>
  public CredentialsType(bool initDefaults)
  {
    if (initDefaults)
      InitDefaults();
  }

  // Simple Properties

  // <xsd:element name="Username">   
  /// <label>Jméno</label>
  [Display(Name="Jméno")]
  [FieldAttribute(XsdFile="C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", Label="Jméno", NodeUri="https://belrolix.net/dorsaRel:CredentialsType:Username", Required=true, Optional=false)]
  public string Username { get { return _Username; } set { if (value != _Username) { _Username = value; NotifyPropertyChanged(); } } }
  /// <summary>
  /// Assigning this backing field directly bypasses the setter, so no notification is raised.
  /// </summary>
  protected string _Username;

  // <xsd:element name="Password">   
  /// <label>Heslo</label>
  [Display(Name="Heslo")]
  [FieldAttribute(XsdFile="C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", Label="Heslo", NodeUri="https://belrolix.net/dorsaRel:CredentialsType:Password", Required=true, Optional=false)]
  public string Password { get { return _Password; } set { if (value != _Password) { _Password = value; NotifyPropertyChanged(); } } }
  protected string _Password;

  // Simple Properties END

  // Generic instance methods

  public virtual void InitDefaults()
  {
  }
  public event PropertyChangedEventHandler PropertyChanged;
  /// <summary>
  /// CallerMemberName fills propertyName with the calling member's name, for example "Username"
  /// when called from the Username setter.
  /// </summary>
  protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
  {
    // Exceptions from PropertyChanged subscribers are traced and swallowed, so a failing handler
    // neither breaks the setter nor stops the listener call below.
    try {
      if (PropertyChanged != null)
        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }
    catch (Exception ex) {
      System.Diagnostics.Trace.WriteLine(ex.ToString());
    }
    // This call sits outside the try, so any exception it throws reaches the setter's caller.
    this.NotifyListener(new PropertyChangedEventArgs(propertyName));
  }
  public virtual void Serialize(System.Xml.XmlWriter xw)
  {
    // Writes only the child elements, with no wrapper; the caller must already have opened the
    // enclosing element, as SerializeAsElement does.
    XmlUtil.WriteElement(xw, Username, "Username", "https://belrolix.net/dorsaRel");
    XmlUtil.WriteElement(xw, Password, "Password", "https://belrolix.net/dorsaRel");
  }
  public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
  {
    xw.WriteStartElement("CredentialsType", "https://belrolix.net/dorsaRel");
    Serialize(xw);
    xw.WriteEndElement();
  }
  // Deserialization
  public static CredentialsType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
    CredentialsType o = new CredentialsType();
    // For an empty element the body is skipped and both properties stay null, which Validate then
    // reports as Required.
    if (!xr.IsEmptyElement) {
      // The start element's depth is recorded so that the skip loop below can stop at the matching
      // end tag.
      int entryDepth = xr.Depth;
      xr.ObjectParsingStart(o);
      xr.Read();
      // Children are matched only in schema order. If Password comes first, the Username test
      // fails, Password is read, and the later Username is skipped by the loop below, leaving
      // Username null.
      if (xr.IsElement("Username", "https://belrolix.net/dorsaRel") && !xr.SkipNill()) {
        xr.Try(() => o.Username = xr.ReadElementContentAsString(), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 8);
      }
      if (xr.IsElement("Password", "https://belrolix.net/dorsaRel") && !xr.SkipNill()) {
        xr.Try(() => o.Password = xr.ReadElementContentAsString(), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 18);
      }
      // Extra or unexpected children leave the reader short of the end tag, so it reads forward
      // until the depth returns to entryDepth.
      if (xr.NodeType != XmlNodeType.EndElement) {
        while(xr.Read() && xr.Depth != entryDepth);
      }
    } else {
      xr.ObjectParsingStart(o);
    }
    // Steps past the end tag, or past the empty element itself, so the caller continues from the
    // next node.
    xr.Read();
    xr.ObjectParsingEnd(o);
    return o;
  }
  /// <summary>
  /// Only inspects the current node and never advances the reader.
  /// </summary>
  public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
  {
    return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
  }
  // Validation
  public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
  {
    // A derived type's Validate passes calledFromDerived so the before and after callbacks run
    // once, not twice.
    if (!calledFromDerived)
      ctx.OnBeforeValidate(this, path, anonymous);
    ValidateUsername(ctx, path);
    ValidatePassword(ctx, path);
    if (!calledFromDerived)
      ctx.Validate(this, path, anonymous);
  }
  // <xsd:element name="Username">   
  public void ValidateUsername(obvaRel.Xsd.ValidationContext ctx, string path = null) {
    if (Username == null) {
      // The path gets a namespace-qualified step, so path "/Root" yields
      // "/Root/Q{namespace}Username". Only null fails; an empty string passes.
      ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"/Q{https://belrolix.net/dorsaRel}Username", "Required") { XsdPath = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", XsdLineNr = 8 });
    }
  }

  // <xsd:element name="Password">   
  public void ValidatePassword(obvaRel.Xsd.ValidationContext ctx, string path = null) {
    if (Password == null) {
      ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"/Q{https://belrolix.net/dorsaRel}Password", "Required") { XsdPath = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", XsdLineNr = 18 });
    }
  }

  // Node navigation

  [FieldAttribute(NodeUri="https://belrolix.net/dorsaRel:CredentialsType:__Parent", Required=true, Optional=false)]
  [XmlIgnore]
  [NotMapped]
  public object __Parent { get => _Parent; set => _Parent = value; }
  /// <summary>
  /// Ignored by XML serialization and not copied by CopyTo or Clone.
  /// </summary>
  private object _Parent;

  // Copy To / From

  public CredentialsType CopyFrom(rensaVik.Credentials src)
  {
    this.Username = src.Username;
    this.Password = src.Password;
    return this;
  }
  public rensaVik.Credentials CopyTo(rensaVik.Credentials dest, MappingContext ctx)
  {
    // Unlike the CredentialsType overload, this does not register dest in ctx.DestInstances, so
    // repeated calls copy again.
    CopyToAtomic(dest);
    ctx.AfterCopy(this, dest);
    return dest;
  }
  public rensaVik.Credentials CopyToAtomic(rensaVik.Credentials dest)
  {
    dest.Username = this.Username;
    dest.Password = this.Password;
    return dest;
  }
  public CredentialsType CopyTo(CredentialsType dest, MappingContext ctx)
  {
    // If dest is already registered in this context, it is returned untouched, so no destination
    // is copied into twice.
    if (!ctx.DestInstances.Add(dest))
      return dest;
    CopyToAtomic(dest);
    ctx.AfterCopy(this, dest);
    return dest;
  }
  /// <summary>
  /// A fresh context means the clone shares the same string values but not the parent link.
  /// </summary>
  public System.Object Clone() { return CopyTo(new CredentialsType(), new MappingContext()); }
  public CredentialsType CopyToAtomic(CredentialsType dest)
  {
    dest.Username = this.Username;
    dest.Password = this.Password;
    return dest;
  }
  // Copy To / From END

  public override string ToString() {
    // Null and empty values are dropped before joining, so Username "a" with a null Password gives
    // "a".
    return (new string[]{
      Username ?? "",
      Password ?? "",
    }).Where(o => o != "").Join(", ");
  }
  // xsd -> Node
  public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
  {
    // The context maps objects to nodes, so an object reached again reuses its earlier children.
    if (ctx == null)
      ctx = new obvaRel.Util.MappingContextBase();
    if (_n == null)
      _n = new obvaRel.Xsd.Node { Name = "CredentialsType" };
    obvaRel.Xsd.Node cached;
    // For an already mapped instance, the cached children are copied onto _n, and _n itself is not
    // registered.
    if (ctx.TryGetNode(this, out cached)) {
      _n.AddChildrenFromTypeNode(cached);
      return _n;
    }
    // _n is registered before its children are added, so any lookup of this object during
    // construction finds it.
    ctx.AddNode(this, _n);
    // Value turns null into "" for display, while ValueObj keeps the raw value.
    _n.Add(new obvaRel.Xsd.Node { Name = "Username", Label="Jméno", Value = Username ?? "", ValueObj = Username, MinOccurs = 1, MaxOccurs = 1 });
    _n.Add(new obvaRel.Xsd.Node { Name = "Password", Label="Heslo", Value = Password ?? "", ValueObj = Password, MinOccurs = 1, MaxOccurs = 1 });
    _n.ValueObj = this;
    return _n;
  }
}
}
}
