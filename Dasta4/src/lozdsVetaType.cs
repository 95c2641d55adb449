/*
 * Holds one record of four string attributes and two optional dates, and moves it between XML,
 * validation, change tracking and a generic node tree. Deserialize reads the attributes of the
 * current element and records unexpected attributes or content as exceptions on the reader instead
 * of throwing. Serialize writes the attributes back. Validate applies per-attribute length and
 * presence rules and collects violations in a context. GetActions compares two instances and
 * produces update actions, and ProcessDocumentAction applies one such action by its path. Every
 * property setter raises PropertyChanged only when the value really changes, so copying,
 * deserializing and applying actions all trigger change notifications.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using __Dasta4 = Dasta4;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
#pragma warning disable 109
namespace Dasta4 {
  [Field(NodeUri="lozdsVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
  [DataContract(Name="lozdsVetaType", Namespace="")]
  public class lozdsVetaType : INativeSerializable, IValidatable, IVersioned<lozdsVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
    /// <summary>
    /// Runs InitDefaults. The bool overload lets callers skip it, as GetActions does when it builds
    /// an empty baseline instance.
    /// </summary>
    public lozdsVetaType() {
      InitDefaults();
    }
    public lozdsVetaType(bool initDefaults) {
      if (initDefaults) this.InitDefaults();
    }
    /// <summary>
    /// Empty here. It is virtual so a derived type can supply initial values, which the
    /// parameterless constructor and lozdsVetaType(true) then apply.
    /// </summary>
    public virtual void InitDefaults() {
    }
    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// An exception from any subscriber is caught and written to Trace, so a faulty handler cannot
    /// break a property setter. TreeExtensions.NotifyListener is called after the try block, so it
    /// runs even when a handler throws.
    /// </summary>
    protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = ""){
      try { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      } catch (Exception e) {
        Trace.WriteLine(e.ToString());
      } TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
    }
    /// <summary>
    /// Writes only attributes, not the element itself, so the caller must already have opened the
    /// element. SerializeAsElement does that wrapping. Dates are turned into text by
    /// XmlConvertAtomic.ToString before they are written.
    /// </summary>
    public virtual void Serialize(XmlWriter xw) {
      XmlUtil.WriteAttribute(xw, this.klic, "klic", "");
      XmlUtil.WriteAttribute(xw, this.n32, "n32", "");
      XmlUtil.WriteAttribute(xw, this.n55, "n55", "");
      XmlUtil.WriteAttribute(xw, this.poradi, "poradi", "");
      XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
      XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
    }
    public virtual void SerializeAsElement(XmlWriter xw) {
      xw.WriteStartElement("lozdsVetaType", "");
      this.Serialize(xw);
      xw.WriteEndElement();
    }
    /// <summary>
    /// Expects the reader to be positioned on the element. It returns a new instance whose unset
    /// attributes stay null, and it leaves the reader after the element.
    /// </summary>
    public static __Dasta4.lozdsVetaType Deserialize(XmlReaderEx xr) {
      global::Dasta4.lozdsVetaType o = new global::Dasta4.lozdsVetaType();
      if (xr.MoveToFirstAttribute()) {
        // Keys have the form namespace + ":" + local name, and these attributes have no namespace,
        // so they read ":klic" and so on. For example, an unqualified attribute foo gives ":foo",
        // which is not in the set, so an UnexpectedAttributeException is recorded and reading
        // carries on. Namespace declarations and schema-instance attributes are skipped.
        var expAttributes = new HashSet<string>(){":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do"};
        do {
          if (
            (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") &&
            (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") &&
            !(expAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
          ) xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1457 });
        } while (xr.MoveToNextAttribute());
      }
      // Each known attribute is read inside xr.Try together with its schema location. A bad value,
      // such as a date that Date.Parse rejects, is handed to Try and does not end the whole parse.
      if (xr.MoveToAttribute("klic", "")) xr.Try(()=>{ o.klic = xr.ReadContentAsString(); } , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1458);
      if (xr.MoveToAttribute("n32", "")) xr.Try(()=>{ o.n32 = xr.ReadContentAsString(); } , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1459);
      if (xr.MoveToAttribute("n55", "")) xr.Try(()=>{ o.n55 = xr.ReadContentAsString(); } , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1460);
      if (xr.MoveToAttribute("poradi", "")) xr.Try(()=>{ o.poradi = xr.ReadContentAsString(); } , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1461);
      if (xr.MoveToAttribute("plati_od", "")) xr.Try(()=>{ o.plati_od = Date.Parse(xr.ReadContentAsString()); } , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1462);
      if (xr.MoveToAttribute("plati_do", "")) xr.Try(()=>{ o.plati_do = Date.Parse(xr.ReadContentAsString()); } , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1463);
      // Returns from the attributes to the element node, so the IsEmptyElement and Depth checks
      // below refer to the element itself.
      xr.MoveToElement();
      // The type allows no child content. For a non-empty element, one node is read; anything
      // other than the end tag is recorded as unexpected, and nodes are then skipped until the
      // reader is back at the element's depth, its end tag. An element written as a start tag
      // followed directly by its end tag reaches EndElement at once and records nothing.
      if (!xr.IsEmptyElement) {
        int thisDepth = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        if (xr.NodeType != XmlNodeType.EndElement) {
          xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1457 });
          while (xr.Read() && (xr.Depth != thisDepth));
        }
      } else xr.ObjectParsingStart(o);
      // Moves past the end tag, or past the empty element, so the caller's reader stands on the
      // next node. ObjectParsingStart is called in both branches above, and ObjectParsingEnd is
      // called after this read.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }
    /// <summary>
    /// Lets a parent test whether the current node is an element with the given name and namespace
    /// before calling Deserialize.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }
    /// <summary>
    /// When a derived type calls this with calledFromDerived set, the OnBeforeValidate and
    /// ctx.Validate hooks are skipped, so the derived type can run them once itself. The index
    /// parameter is not read here.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      this.ValidateKlic(ctx, path);
      this.ValidateN32(ctx, path);
      this.ValidateN55(ctx, path);
      this.ValidatePoradi(ctx, path);
      this.ValidatePlati_od(ctx, path);
      this.ValidatePlati_do(ctx, path);
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }
    /// <summary>
    /// klic is the only required attribute. Null gives a Required violation; otherwise its length
    /// must be exactly 1, so "" gives MinLength and "AB" gives MaxLength with actual length 2.
    /// </summary>
    public void ValidateKlic(ValidationContext ctx, string path=null) {
      if (this.klic != null) {
        if (this.klic.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@klic]", "MinLength", "1", this.klic.Length, this.klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1458 });
        if (this.klic.Length > 1) ctx.AddViolation(new SchemaViolation(path+"[@klic]", "MaxLength", "1", this.klic.Length, this.klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1458 });
      } else ctx.AddViolation(new SchemaViolation(path+"[@klic]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1458 });
    }
    /// <summary>
    /// Optional: null passes. A non-null value must be 1 to 32 characters, so "" gives MinLength
    /// and a 33-character value gives MaxLength.
    /// </summary>
    public void ValidateN32(ValidationContext ctx, string path=null) {
      if (this.n32 != null) {
        if (this.n32.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@n32]", "MinLength", "1", this.n32.Length, this.n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1459 });
        if (this.n32.Length > 32) ctx.AddViolation(new SchemaViolation(path+"[@n32]", "MaxLength", "32", this.n32.Length, this.n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1459 });
      }
    }
    /// <summary>
    /// Same pattern as n32, with an upper limit of 55 characters.
    /// </summary>
    public void ValidateN55(ValidationContext ctx, string path=null) {
      if (this.n55 != null) {
        if (this.n55.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@n55]", "MinLength", "1", this.n55.Length, this.n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1460 });
        if (this.n55.Length > 55) ctx.AddViolation(new SchemaViolation(path+"[@n55]", "MaxLength", "55", this.n55.Length, this.n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1460 });
      }
    }
    /// <summary>
    /// Same pattern, with an upper limit of 6 characters.
    /// </summary>
    public void ValidatePoradi(ValidationContext ctx, string path=null) {
      if (this.poradi != null) {
        if (this.poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@poradi]", "MinLength", "1", this.poradi.Length, this.poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1461 });
        if (this.poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path+"[@poradi]", "MaxLength", "6", this.poradi.Length, this.poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1461 });
      }
    }
    /// <summary>
    /// No rule applies to either date, so these two checks add no violation whatever the value is.
    /// </summary>
    public void ValidatePlati_od(ValidationContext ctx, string path=null) {
      if (this.plati_od != null) {
      }
    }
    public void ValidatePlati_do(ValidationContext ctx, string path=null) {
      if (this.plati_do != null) {
      }
    }
    /// <summary>
    /// Both access-control objects are created on first read, so their getters never return null.
    /// Block and both getters are excluded from XML and mapping by their attributes.
    /// </summary>
    AccessControl _AccessControl;
    AccessControl _AccessControlPrev;
    [NotMapped]
    [XmlIgnore]
    public BlockType Block { get; set; }
    [XmlIgnore]
    [NotMapped]
    public AccessControl AccessControl { get {
      if (_AccessControl == null) _AccessControl = new AccessControl();
      return _AccessControl; }
    }
    [XmlIgnore]
    [NotMapped]
    public AccessControl AccessControlPrev { get {
      if (_AccessControlPrev == null) _AccessControlPrev = new AccessControl();
      return _AccessControlPrev; }
    }
    /// <summary>
    /// A null Path becomes "", which matches no case. Dispatch is first on the whole name, then on
    /// the first character, then on the full name. An unknown path changes nothing. String
    /// properties take StringValue and dates take DateValue from action.Value._choice_0.
    /// </summary>
    public void ProcessDocumentAction(DocumentActionType action) {
      string path = action.Path ?? "";
      switch (path) {
        case "klic": klic = action.Value._choice_0.StringValue; break;
        default: if (path.Length >= 1) {
          switch (path[0]) {
            case 'n': switch (path) {
              case "n32": n32 = action.Value._choice_0.StringValue; break;
              case "n55": n55 = action.Value._choice_0.StringValue; break;
            } break;
            case 'p': switch (path) {
              case "poradi": poradi = action.Value._choice_0.StringValue; break;
              case "plati_od": plati_od = action.Value._choice_0.DateValue; break;
              case "plati_do": plati_do = action.Value._choice_0.DateValue; break;
            } break;
          }
        } break;
      }
    }
    /// <summary>
    /// Casts the argument. A null argument stays null and takes the create branch; an object of
    /// another type throws InvalidCastException.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (lozdsVetaType) newVersion); }
    public List<DocumentAction> GetActions(ActionsContext ctx, lozdsVetaType newVersion) {
      var a = new List<DocumentAction>();
      var o = this;
      // With no new version, the roles are swapped: this becomes the new version and a blank
      // instance built without defaults becomes the old one. A create action is added first, then
      // one update for each non-null property. For example, klic "A" with everything else null
      // gives a create action followed by one klic update.
      if (newVersion == null) {
        o = new lozdsVetaType(false); newVersion = this;
        UtilIVersioned.AddCreateAction(a, this);
        a.AddRange(o.GetActions(ctx, newVersion));
        return a;
      }
      // Updates are added in property order, one per property whose old and new values differ
      // under !=.
      if (o.klic != newVersion.klic) UtilIVersioned.AddUpdate(a, "klic", o.klic, newVersion.klic);
      if (o.n32 != newVersion.n32) UtilIVersioned.AddUpdate(a, "n32", o.n32, newVersion.n32);
      if (o.n55 != newVersion.n55) UtilIVersioned.AddUpdate(a, "n55", o.n55, newVersion.n55);
      if (o.poradi != newVersion.poradi) UtilIVersioned.AddUpdate(a, "poradi", o.poradi, newVersion.poradi);
      if (o.plati_od != newVersion.plati_od) UtilIVersioned.AddUpdate(a, "plati_od", o.plati_od, newVersion.plati_od);
      if (o.plati_do != newVersion.plati_do) UtilIVersioned.AddUpdate(a, "plati_do", o.plati_do, newVersion.plati_do);
      return a;
    }
    /// <summary>
    /// Every setter stores the value and notifies only when it differs from the current one, so
    /// assigning the same value again raises no event. The MaxLength and Field limits here match
    /// the checks in ValidateKlic.
    /// </summary>
    protected string _klic;
    [XmlAttribute(AttributeName="klic")]
    [Field(Label="klic", MinLength=1, MaxLength=1, Required=true, Optional=false, NodeUri="lozdsVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataMember(Name="klic")]
    [MaxLength(1)]
    public string klic { get {
      return _klic; }
      set {
        if (value != _klic) {
          _klic = value;
          NotifyPropertyChanged("klic");
        }
      }
    }
    protected string _n32;
    [MaxLength(32)]
    [Field(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri="lozdsVetaType:n32", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataMember(Name="n32")]
    [XmlAttribute(AttributeName="n32")]
    public string n32 { get {
      return _n32; }
      set {
        if (value != _n32) {
          _n32 = value;
          NotifyPropertyChanged("n32");
        }
      }
    }
    protected string _n55;
    [MaxLength(55)]
    [Field(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="lozdsVetaType:n55", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataMember(Name="n55")]
    [XmlAttribute(AttributeName="n55")]
    public string n55 { get {
      return _n55; }
      set {
        if (value != _n55) {
          _n55 = value;
          NotifyPropertyChanged("n55");
        }
      }
    }
    protected string _poradi;
    [MaxLength(6)]
    [Field(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="lozdsVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataMember(Name="poradi")]
    [XmlAttribute(AttributeName="poradi")]
    public string poradi { get {
      return _poradi; }
      set {
        if (value != _poradi) {
          _poradi = value;
          NotifyPropertyChanged("poradi");
        }
      }
    }
    /// <summary>
    /// Unlike the string properties, the dates carry no XmlAttribute mapping. Serialize writes them
    /// through XmlConvertAtomic, and Deserialize reads them through Date.Parse.
    /// </summary>
    protected Date? _plati_od;
    [DataMember(Name="plati_od")]
    [Field(Label="plati_od", Optional=true, NodeUri="lozdsVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public Date? plati_od { get {
      return _plati_od; }
      set {
        if (value != _plati_od) {
          _plati_od = value;
          NotifyPropertyChanged("plati_od");
        }
      }
    }
    protected Date? _plati_do;
    [DataMember(Name="plati_do")]
    [Field(Label="plati_do", Optional=true, NodeUri="lozdsVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public Date? plati_do { get {
      return _plati_do; }
      set {
        if (value != _plati_do) {
          _plati_do = value;
          NotifyPropertyChanged("plati_do");
        }
      }
    }
    /// <summary>
    /// Not written by Serialize, not copied by CopyToAtomic and not added by ToNode, so clones and
    /// nodes carry no parent link.
    /// </summary>
    [XmlElement(ElementName="__Parent")]
    [XmlIgnore]
    [NotMapped]
    [DataMember(Name="__Parent")]
    [Field(Required=true, Optional=false, NodeUri="lozdsVetaType:__Parent")]
    public object __Parent { get; set; }
    /// <summary>
    /// DestInstances acts as a visited set. If dest was already added, it is returned without
    /// copying again, which stops repeated work when one destination is reached more than once.
    /// ctx.AfterCopy runs only after a real copy.
    /// </summary>
    public lozdsVetaType CopyTo(lozdsVetaType dest, MappingContext ctx) {
      if (!ctx.DestInstances.Add(dest)) return dest;
      CopyToAtomic(dest);
      ctx.AfterCopy(this, dest);
      return dest;
    }
    /// <summary>
    /// A fresh MappingContext means the copy always happens. Only strings and nullable dates are
    /// copied.
    /// </summary>
    public object Clone() {
      return this.CopyTo(new lozdsVetaType(), new MappingContext());
    }
    /// <summary>
    /// Assigns through the setters, so dest raises PropertyChanged for each value that changes.
    /// </summary>
    public lozdsVetaType CopyToAtomic(lozdsVetaType dest) {
      dest.klic = klic;
      dest.n32 = n32;
      dest.n55 = n55;
      dest.poradi = poradi;
      dest.plati_od = plati_od;
      dest.plati_do = plati_do;
      return dest;
    }
    /// <summary>
    /// Null strings become "" and null dates concatenate to "", and empty entries are dropped. For
    /// example, klic "A", n32 null and poradi "3" give "A, 3".
    /// </summary>
    public override string ToString() {
      return new []{ klic??"", n32??"", n55??"", poradi??"", string.Concat(plati_od), string.Concat(plati_do)}.Where(o=>o!="").Join(", ");
    }
    /// <summary>
    /// If ctx already holds a node for this instance, its children are copied in rather than
    /// rebuilt. Otherwise _n is registered before children are added. klic is always added, as ""
    /// when null, with MinOccurs 1; optional values are added only when they are non-null.
    /// </summary>
    public virtual Node ToNode(Node _n=null, INodeMap ctx=null) {
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new Node() { Name="lozdsVetaType" };
      Node _m; if (ctx.TryGetNode(this, out _m)) {
        _n.AddChildrenFromTypeNode(_m);
      } else {
        ctx.AddNode(this, _n);
      _n.Add(new Node() { Name="klic", Label="klic", Value=this.klic??"", ValueObj=this.klic, MinOccurs=1, MaxOccurs=1 });
      if (this.n32 != null) _n.Add(new Node() { Name="n32", Label="n32", Value=this.n32??"", ValueObj=this.n32, MinOccurs=0, MaxOccurs=1 });
      if (this.n55 != null) _n.Add(new Node() { Name="n55", Label="n55", Value=this.n55??"", ValueObj=this.n55, MinOccurs=0, MaxOccurs=1 });
      if (this.poradi != null) _n.Add(new Node() { Name="poradi", Label="poradi", Value=this.poradi??"", ValueObj=this.poradi, MinOccurs=0, MaxOccurs=1 });
      if (this.plati_od != null) _n.Add(new Node() { Name="plati_od", Label="plati_od", Value=string.Concat(this.plati_od), ValueObj=this.plati_od, MinOccurs=0, MaxOccurs=1 });
      if (this.plati_do != null) _n.Add(new Node() { Name="plati_do", Label="plati_do", Value=string.Concat(this.plati_do), ValueObj=this.plati_do, MinOccurs=0, MaxOccurs=1 });
        _n.ValueObj = this;
      }
      return _n;
    }
  }
}
#pragma warning restore 109
