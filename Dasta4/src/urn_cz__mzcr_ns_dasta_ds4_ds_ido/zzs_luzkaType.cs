/*
 * Models a record of four nullable big-integer counts (vl_sum, vl_vent, vl_sum_uv, vl_vent_uv),
 * stored in XML solely as attributes of an element that must have no content. Deserialize builds
 * an instance from an XmlReaderEx and reports unknown attributes or any child content to the
 * reader. Serialize writes the counts back, and Validate checks that vl_sum is present and that
 * each count stays within its digit limit. Every property setter raises change notifications, and
 * GetActions and ProcessDocumentAction turn version differences into path-keyed updates and apply
 * them. CopyTo and ToNode take a context that keeps one instance from being copied or mapped
 * twice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using obvaRel.Xsd;
using Xsd = obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ido;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Schema;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ido {
  [Field(Label = @"*zzs_luzka - počty volných lůžek pro ZZS", Description = @"Počty volných lůžek příslušného pracoviště sdělovaných pro zdravotnickou záchrannou službu.", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ido:zzs_luzkaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ido-4.02.36.xsd")]
  [DataContract(Name="zzs_luzkaType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ido")]
  public class zzs_luzkaType : INativeSerializable, Xsd.IValidatable, Xsd.IVersioned<zzs_luzkaType>, obvaRel.Xsd.IVersioned, IProcessActions, Xsd.ITree, INotifyPropertyChanged, System.ICloneable {
    /// <summary>
    /// Backing delegate for PropertyChanged; it is excluded from serialization so subscribers are
    /// not carried along with the counts.
    /// </summary>
    [field:NonSerialized]
    private PropertyChangedEventHandler propertyChangedHandler;
    /// <summary>
    /// Add and remove are lock-free, so concurrent subscribe and unsubscribe calls cannot lose each
    /// other's handler.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged {
      add {
        PropertyChangedEventHandler LOCAL = propertyChangedHandler;
        PropertyChangedEventHandler LOCAL2;
        do {
          LOCAL2 = LOCAL;
          PropertyChangedEventHandler LOCAL3 = (PropertyChangedEventHandler)(Delegate.Combine(LOCAL2, value));
          // CompareExchange swaps in the combined delegate only if the field still holds the
          // snapshot; if another thread changed it meanwhile, the loop retries with the fresh
          // value.
          LOCAL = System.Threading.Interlocked.CompareExchange(ref propertyChangedHandler, LOCAL3, LOCAL2);
        } while (LOCAL != LOCAL2);
      }
      remove {
        PropertyChangedEventHandler LOCAL = propertyChangedHandler;
        PropertyChangedEventHandler LOCAL2;
        do {
          LOCAL2 = LOCAL;
          PropertyChangedEventHandler LOCAL3 = (PropertyChangedEventHandler)(Delegate.Remove(LOCAL2, value));
          LOCAL = System.Threading.Interlocked.CompareExchange(ref propertyChangedHandler, LOCAL3, LOCAL2);
        } while (LOCAL != LOCAL2);
      }
    }
    /// <summary>
    /// A subscriber's exception is traced and swallowed so that the tree listener below is still
    /// notified for every change.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
      try {
        if (propertyChangedHandler != null) propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
      } catch (Exception ex) {
        System.Diagnostics.Trace.WriteLine(ex.ToString());
      }
      TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Intentionally empty here; the bool constructor lets callers skip it to get an instance with
    /// every count null.
    /// </summary>
    virtual public void InitDefaults() {
    }
    public zzs_luzkaType() { InitDefaults(); }
    public zzs_luzkaType(bool initDefaults) { if (initDefaults) InitDefaults(); }
    /// <summary>
    /// Writes only the four attributes, so the writer must already be inside a start element;
    /// SerializeAsElement supplies one.
    /// </summary>
    virtual public void Serialize(System.Xml.XmlWriter xw) {
      XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.vl_sum), "vl_sum", "");
      XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.vl_vent), "vl_vent", "");
      XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.vl_sum_uv), "vl_sum_uv", "");
      XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.vl_vent_uv), "vl_vent_uv", "");
    }
    virtual public void SerializeAsElement(System.Xml.XmlWriter xw) {
      // The wrapping element is named after the type itself, in the type's namespace.
      xw.WriteStartElement("zzs_luzkaType", "urn:cz-mzcr:ns:dasta:ds4:ds_ido");
      Serialize(xw);
      xw.WriteEndElement();
    }
    /// <summary>
    /// Expects the reader on this type's element. It checks attributes, parses the known ones,
    /// rejects any content, and leaves the reader past the element.
    /// </summary>
    public static zzs_luzkaType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
      if (xr.MoveToFirstAttribute()) {
        // Unqualified attributes have an empty namespace, so keys take the form ":name". An
        // attribute foo becomes ":foo", is reported as unexpected, and parsing goes on; xmlns and
        // xsi attributes are always allowed.
        HashSet<string> myAttrs = new HashSet<string>{":vl_sum", ":vl_vent", ":vl_sum_uv", ":vl_vent_uv"};
        do {
          if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !myAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd", XsdLineNr = 19});
        } while(xr.MoveToNextAttribute());
      }
      var o = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_luzkaType();
      // Each parse runs inside xr.Try, which receives the schema location that goes with the
      // attribute.
      if (xr.MoveToAttribute("vl_sum", "")) xr.Try(() => o.vl_sum = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ido-4.02.36.xsd", 20);
      if (xr.MoveToAttribute("vl_vent", "")) xr.Try(() => o.vl_vent = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ido-4.02.36.xsd", 21);
      if (xr.MoveToAttribute("vl_sum_uv", "")) xr.Try(() => o.vl_sum_uv = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ido-4.02.36.xsd", 22);
      if (xr.MoveToAttribute("vl_vent_uv", "")) xr.Try(() => o.vl_vent_uv = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ido-4.02.36.xsd", 23);
      // Attribute navigation left the reader on an attribute; it must return to the element before
      // IsEmptyElement and Depth mean anything.
      xr.MoveToElement();
      if (!xr.IsEmptyElement) {
        // The start depth is recorded so that skipping can stop at this element's own end tag.
        int xDepthStart = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        if (xr.NodeType != System.Xml.XmlNodeType.EndElement) { // mixed content + dle typového modelu pouze EndElement
          // Any text or child node is reported once, and then the loop reads until the depth falls
          // back to the start depth, which is this element's end tag.
          xr.AddException(new UnexpectedNodeException(xr){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd", XsdLineNr = 19});
          while (xr.Read() && xr.Depth > xDepthStart); // přeskoč zbytek elementu
        }
      } else xr.ObjectParsingStart(o);
      // Both branches reach this Read. It moves past the end tag or past the empty element, so the
      // caller is left on the following node.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }
    /// <summary>
    /// Matches only an element node; the caller passes the expected name and namespace because the
    /// element name varies with where the type is used.
    /// </summary>
    public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
    }
    /// <summary>
    /// Runs OnBeforeValidate, then the four field checks, then ctx.Validate. When calledFromDerived
    /// is true, both context hooks are skipped and only the field checks run.
    /// </summary>
    virtual public void Validate(Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      ValidateVl_sum(ctx, path); ValidateVl_vent(ctx, path); ValidateVl_sum_uv(ctx, path); ValidateVl_vent_uv(ctx, path);
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }
    public void ValidateVl_sum(Xsd.ValidationContext ctx, string path = null) {
      // Digits are counted after stripping every non-digit, so a minus sign does not count: -125
      // gives 3 and passes, while 1000 gives 4 and is reported. A null vl_sum is reported as
      // Required.
      if (this.vl_sum.HasValue) {
        // kontrola 'total digits'
        if (Regex.Replace(this.vl_sum.ToString(), @"\D", String.Empty).Length > 3) ctx.AddViolation(new SchemaViolation(path + "[@vl_sum]", "TotalDigits", "3", Regex.Replace(this.vl_sum.ToString(), @"\D", String.Empty).Length, this.vl_sum){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ido-4.02.36.xsd", XsdLineNr = 20});
      } else ctx.AddViolation(new SchemaViolation(path + "[@vl_sum]", "Required"){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ido-4.02.36.xsd", XsdLineNr = 20});
    }
    /// <summary>
    /// At most 2 digits, so 99 passes and 100 is reported. A null value is allowed and produces no
    /// violation.
    /// </summary>
    public void ValidateVl_vent(Xsd.ValidationContext ctx, string path = null) {
      if (this.vl_vent.HasValue) {
        // kontrola 'total digits'
        if (Regex.Replace(this.vl_vent.ToString(), @"\D", String.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@vl_vent]", "TotalDigits", "2", Regex.Replace(this.vl_vent.ToString(), @"\D", String.Empty).Length, this.vl_vent){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ido-4.02.36.xsd", XsdLineNr = 21});
      }
    }
    /// <summary>
    /// Same rule as vl_vent: at most 2 digits, and null is accepted.
    /// </summary>
    public void ValidateVl_sum_uv(Xsd.ValidationContext ctx, string path = null) {
      if (this.vl_sum_uv.HasValue) {
        // kontrola 'total digits'
        if (Regex.Replace(this.vl_sum_uv.ToString(), @"\D", String.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@vl_sum_uv]", "TotalDigits", "2", Regex.Replace(this.vl_sum_uv.ToString(), @"\D", String.Empty).Length, this.vl_sum_uv){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ido-4.02.36.xsd", XsdLineNr = 22});
      }
    }
    /// <summary>
    /// Same rule as vl_vent: at most 2 digits, and null is accepted.
    /// </summary>
    public void ValidateVl_vent_uv(Xsd.ValidationContext ctx, string path = null) {
      if (this.vl_vent_uv.HasValue) {
        // kontrola 'total digits'
        if (Regex.Replace(this.vl_vent_uv.ToString(), @"\D", String.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@vl_vent_uv]", "TotalDigits", "2", Regex.Replace(this.vl_vent_uv.ToString(), @"\D", String.Empty).Length, this.vl_vent_uv){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ido-4.02.36.xsd", XsdLineNr = 23});
      }
    }

    [XmlIgnore, NotMapped]
    public BlockType Block { get; set; }

    #region AccessControl
    /// <summary>
    /// Created on first read, so the getter never returns null.
    /// </summary>
    private AccessControl _AccessControl;      
    [XmlIgnore, NotMapped]
    public AccessControl AccessControl { get { if (_AccessControl == null) _AccessControl = new AccessControl(); return _AccessControl; } }
    private AccessControl _AccessControlPrev;  //previous version (for comparison when checkin)
    [XmlIgnore, NotMapped]
    public AccessControl AccessControlPrev { get { if (_AccessControlPrev == null) _AccessControlPrev = new AccessControl(); return _AccessControlPrev; } }
    #endregion

    /// <summary>
    /// Applies one update by matching the action path character by character. Exactly "vl_sum",
    /// "vl_vent", "vl_sum_uv" or "vl_vent_uv" sets a field; any other path, including null or
    /// "vl_sumx", changes nothing.
    /// </summary>
    public void ProcessDocumentAction(DocumentActionType action) {
      var v = action.Path != null ? action.Path : "";
      if (v.Length >= 3 && v[0] == 'v' && v[1] == 'l' && v[2] == '_')  {
        if (v.Length >= 6 && v[3] == 's' && v[4] == 'u' && v[5] == 'm')  {
          if (v.Length == 6) {
            // vl_sum receives IntegerValue.Value, while the other three fields receive
            // IntegerValue as it is.
            this.vl_sum = action.Value._choice_0.IntegerValue.Value;
          } else if (v.Length == 9 && v[6] == '_' && v[7] == 'u' && v[8] == 'v')  {
            this.vl_sum_uv = action.Value._choice_0.IntegerValue;
          }
        } else if (v.Length >= 7 && v[3] == 'v' && v[4] == 'e' && v[5] == 'n' && v[6] == 't')  {
          if (v.Length == 7) {
            this.vl_vent = action.Value._choice_0.IntegerValue;
          } else if (v.Length == 10 && v[7] == '_' && v[8] == 'u' && v[9] == 'v')  {
            this.vl_vent_uv = action.Value._choice_0.IntegerValue;
          }
        }
      }
    }
    /// <summary>
    /// Casts to this type, so an object of any other type throws InvalidCastException; null passes
    /// through as a creation request.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (zzs_luzkaType)newVersion); }
    public List<DocumentAction> GetActions(ActionsContext ctx, Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_luzkaType newVersion) {
      var r = new List<DocumentAction>();
      Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_luzkaType oldVersion = this;
      // A null newVersion means this object is new. A blank instance built without defaults is
      // diffed against this, so with only vl_sum = 5 the result is a create action plus one update
      // from null to 5.
      if (newVersion == null) {
        oldVersion = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_luzkaType(false);
        newVersion = this;
        UtilIVersioned.AddCreateAction(r, this);
        r.AddRange(oldVersion.GetActions(ctx, newVersion));
        return r;
      }
      // Nullable comparisons treat null as equal to null, so an update is emitted only for fields
      // that really differ.
      if (oldVersion.vl_sum != newVersion.vl_sum) UtilIVersioned.AddUpdate(r, "vl_sum", oldVersion.vl_sum, newVersion.vl_sum);
      if (oldVersion.vl_vent != newVersion.vl_vent) UtilIVersioned.AddUpdate(r, "vl_vent", oldVersion.vl_vent, newVersion.vl_vent);
      if (oldVersion.vl_sum_uv != newVersion.vl_sum_uv) UtilIVersioned.AddUpdate(r, "vl_sum_uv", oldVersion.vl_sum_uv, newVersion.vl_sum_uv);
      if (oldVersion.vl_vent_uv != newVersion.vl_vent_uv) UtilIVersioned.AddUpdate(r, "vl_vent_uv", oldVersion.vl_vent_uv, newVersion.vl_vent_uv);
      return r;
    }    protected BigInteger? _vl_sum;
    /// <summary>
    /// Each setter raises a notification only when the value changes; assigning null over null, or
    /// 5 over 5, raises nothing.
    /// </summary>
    [DataMember(Name="vl_sum")]
    [Field(Label = @"počet volných lůžek celkem", TotalDigits = 3, Description = @"pokyny: celkový počet volných lůžek pro potřeby ZZS", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ido:zzs_luzkaType:vl_sum", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ido-4.02.36.xsd")]
    public BigInteger? vl_sum { get { return _vl_sum; } set { if (_vl_sum != value) { _vl_sum = value; NotifyPropertyChanged(); } } }
    protected BigInteger? _vl_vent;
    [DataMember(Name="vl_vent")]
    [Field(Label = @"počet volných lůžek s ventilátory", TotalDigits = 2, Description = @"pokyny: celkový počet volných lůžek s ventilátory ze sumy vl_sum pro potřeby ZZS (tj. z počtu „vl_sum“ je „vl_vent“)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ido:zzs_luzkaType:vl_vent", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ido-4.02.36.xsd")]
    public BigInteger? vl_vent { get { return _vl_vent; } set { if (_vl_vent != value) { _vl_vent = value; NotifyPropertyChanged(); } } }
    protected BigInteger? _vl_sum_uv;
    [DataMember(Name="vl_sum_uv")]
    [Field(Label = @"počet dále uvolnitelných (vytvořitelných) lůžek v naléhavých případech", TotalDigits = 2, Description = @"pokyny: nezapočítávají se do sumy „vl_sum“, jsou nad rámec", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ido:zzs_luzkaType:vl_sum_uv", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ido-4.02.36.xsd")]
    public BigInteger? vl_sum_uv { get { return _vl_sum_uv; } set { if (_vl_sum_uv != value) { _vl_sum_uv = value; NotifyPropertyChanged(); } } }
    protected BigInteger? _vl_vent_uv;
    [DataMember(Name="vl_vent_uv")]
    [Field(Label = @"počet dále uvolnitelných (vytvořitelných) lůžek s ventilátory v naléhavých případech", TotalDigits = 2, Description = @"pokyny: nezapočítávají se do údaje „vl_vent“, jsou nad rámec; z počtu dále uvolnitelných lůžek vl_sum_uv jsou tyto ventilované (tj. z počtu „vl_sum_uv“ je „vl_vent_uv“)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ido:zzs_luzkaType:vl_vent_uv", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ido-4.02.36.xsd")]
    public BigInteger? vl_vent_uv { get { return _vl_vent_uv; } set { if (_vl_vent_uv != value) { _vl_vent_uv = value; NotifyPropertyChanged(); } } }
    /// <summary>
    /// Plain reference with no change notification; CopyToAtomic does not copy it.
    /// </summary>
    private object parent;
    [DataMember(Name="__Parent")]
    [NotMapped, XmlIgnore]
    [Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ido:zzs_luzkaType:__Parent")]
    [XmlElement(ElementName="__Parent")]
    public object __Parent { get { return parent; } set { parent = value; } }
    /// <summary>
    /// Copies through the context so that a destination already recorded in DestInstances is
    /// returned without a second copy; after a copy, ctx.AfterCopy is given the source and
    /// destination pair.
    /// </summary>
    public zzs_luzkaType CopyTo(zzs_luzkaType dest, MappingContext ctx) {
      if (!ctx.DestInstances.Add(dest)) // pokud už je, pouzil sejeden z CopyToABC public métod
        return dest;
      CopyToAtomic(dest);
      ctx.AfterCopy(this, dest);
      return dest;
    }
    /// <summary>
    /// Uses a fresh context and an instance built by the default constructor, so InitDefaults runs
    /// before the counts are copied.
    /// </summary>
    public Object Clone() { return CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_luzkaType(), new MappingContext()); }
    /// <summary>
    /// Copies through the setters, so the destination raises a change notification for every count
    /// that differs.
    /// </summary>
    public zzs_luzkaType CopyToAtomic(zzs_luzkaType dest) {
      dest.vl_sum = vl_sum; 
      dest.vl_vent = vl_vent; 
      dest.vl_sum_uv = vl_sum_uv; 
      dest.vl_vent_uv = vl_vent_uv; 
      return dest;
    }
    /// <summary>
    /// Null counts format as empty strings and are dropped, so vl_sum = 12, vl_vent = null,
    /// vl_sum_uv = 3 and vl_vent_uv = null gives "12, 3".
    /// </summary>
    public override string ToString() {
      string[] x = {vl_sum.ToString(), vl_vent.ToString(), vl_sum_uv.ToString(), vl_vent_uv.ToString()};
      return LinqUtil.Join(x.Where(o => o != ""), ", ");
    }

    /// <summary>
    /// Builds a display tree node, creating the context and node when none are passed.
    /// </summary>
    public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, Xsd.INodeMap ctx = null) {
      if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
      if (_n == null) _n = new obvaRel.Xsd.Node{Name = "zzs_luzkaType"};
      obvaRel.Xsd.Node n;
      // If this instance was already mapped, the existing node's children are copied into _n
      // instead of being built again.
      if (ctx.TryGetNode(this, out n)) {
        _n.AddChildrenFromTypeNode(n);
        return _n;
      }
      // The instance is registered before its children are added, so a later visit inside the same
      // mapping finds it.
      ctx.AddNode(this, _n);

      // vl_sum is always added, even when null, in which case its Value is an empty string; the
      // optional counts below appear only when they have a value.
      _n.Add(new obvaRel.Xsd.Node{Name = "vl_sum", Label = "počet volných lůžek celkem", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAXH.htm", Description = "pokyny: celkový počet volných lůžek pro potřeby ZZS", Value = this.vl_sum + "", ValueObj = this.vl_sum, MinOccurs = 1, MaxOccurs = 1});
      if (this.vl_vent.HasValue) _n.Add(new obvaRel.Xsd.Node{Name = "vl_vent", Label = "počet volných lůžek s ventilátory", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAXH.htm", Description = "pokyny: celkový počet volných lůžek s ventilátory ze sumy vl_sum pro potřeby ZZS (tj. z počtu „vl_sum“ je „vl_vent“)", Value = this.vl_vent + "", ValueObj = this.vl_vent, MinOccurs = 0, MaxOccurs = 1});
      if (this.vl_sum_uv.HasValue) _n.Add(new obvaRel.Xsd.Node{Name = "vl_sum_uv", Label = "počet dále uvolnitelných (vytvořitelných) lůžek v naléhavých případech", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAXH.htm", Description = "pokyny: nezapočítávají se do sumy „vl_sum“, jsou nad rámec", Value = this.vl_sum_uv + "", ValueObj = this.vl_sum_uv, MinOccurs = 0, MaxOccurs = 1});
      if (this.vl_vent_uv.HasValue) _n.Add(new obvaRel.Xsd.Node{Name = "vl_vent_uv", Label = "počet dále uvolnitelných (vytvořitelných) lůžek s ventilátory v naléhavých případech", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAXH.htm", Description = "pokyny: nezapočítávají se do údaje „vl_vent“, jsou nad rámec; z počtu dále uvolnitelných lůžek vl_sum_uv jsou tyto ventilované (tj. z počtu „vl_sum_uv“ je „vl_vent_uv“)", Value = this.vl_vent_uv + "", ValueObj = this.vl_vent_uv, MinOccurs = 0, MaxOccurs = 1});

      _n.ValueObj = this;
      return _n;
    }
  }
}
