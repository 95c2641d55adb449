/*
 * Holds one recipient block of a DASTA message and moves it between XML, validation, change
 * tracking, copying and a display tree. It has ten optional string attributes and three child
 * objects: as is required, a and pmAny are optional. Deserialize reads the attributes and then the
 * children in a fixed order, recording problems on the reader instead of throwing. Validate
 * applies pattern, length and enumeration rules to each value, and GetActions and
 * ProcessDocumentAction form a diff-and-apply pair keyed by the same field names. Every property
 * setter raises PropertyChanged, and the object setters also point the child's __Parent back at
 * this instance.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using Dasta4.http___tempuri_org_ds032002;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta {
  /// <summary>
  /// The fresh instance that Deserialize creates already holds an empty asType from InitDefaults.
  /// So when a document has no as element, the result still has a non-null as and Validate_as does
  /// not report it as missing.
  /// </summary>
  [DataContract(Name = "pmType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")]
  [Field(
    Label = "*pm – příjmové místo",
    Description = "Základní informace o příjemci zasílaného souboru. Pro DS3 i DS4.",
    NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta:pmType",
    XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd"
  )]
  public class pmType : INativeSerializable, IValidatable, IVersioned<pmType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
    /// <summary>
    /// This is the delegate behind the PropertyChanged event. It is only changed through
    /// compare-and-swap loops, so adding or removing a handler needs no lock.
    /// </summary>
    private PropertyChangedEventHandler PropertyChanged2;
    /// <summary>
    /// This field and _AccessControlPrev stay null until their getters create them on first read.
    /// </summary>
    private AccessControl _AccessControl;
    private AccessControl _AccessControlPrev;
    /// <summary>
    /// These backing fields are all null until set. Setters compare against them before assigning,
    /// so assigning the current value does nothing.
    /// </summary>
    protected asType __as = null;
    protected aType _a = null;
    protected AnyType _pmAny = null;
    protected string _ico = null;
    protected string _icz = null;
    protected string _icp = null;
    protected string _icl = null;
    protected string _pcz = null;
    protected string _oddel = null;
    protected string _sr_typ = null;
    protected string _sr_pois = null;
    protected string _sr_kod = null;
    protected string _sr_lekar = null;
    /// <summary>
    /// The default constructor runs InitDefaults, so a new instance starts with a non-null as and
    /// every other field null.
    /// </summary>
    public pmType() {
      InitDefaults();
    }
    /// <summary>
    /// Passing false gives an instance with every field null, including as. GetActions uses one as
    /// the empty "before" state when it describes a new object.
    /// </summary>
    public pmType(bool initDefaults) {
      if (initDefaults) InitDefaults();
    }
    /// <summary>
    /// as is assigned through the property, so the new asType gets its __Parent set and a change
    /// notification is raised even during construction.
    /// </summary>
    public virtual void InitDefaults() {
      this.@as = new asType();
    }
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
      add {
        // The loop reads the current delegate and builds the combined one. It stores the result
        // only if no other thread replaced the field in the meantime, and otherwise retries with
        // the newer value.
        PropertyChangedEventHandler handler2 = PropertyChanged2;
        PropertyChangedEventHandler handler3;
        do {
          handler3 = handler2;
          PropertyChangedEventHandler handler4 = (PropertyChangedEventHandler)Delegate.Combine(handler3, value);
          handler2 = System.Threading.Interlocked.CompareExchange(ref PropertyChanged2, handler4, handler3);
        } while (handler2 != handler3);
      }
      remove {
        // Removal uses the same retry loop as add. Removing a handler that was never added leaves
        // the delegate unchanged and ends the loop after one pass.
        PropertyChangedEventHandler handler2 = PropertyChanged2;
        PropertyChangedEventHandler handler3;
        do {
          handler3 = handler2;
          PropertyChangedEventHandler handler4 = (PropertyChangedEventHandler)Delegate.Remove(handler3, value);
          handler2 = System.Threading.Interlocked.CompareExchange(ref PropertyChanged2, handler4, handler3);
        } while (handler2 != handler3);
      }
    }
    /// <summary>
    /// The name defaults to the calling member, but every setter here passes it explicitly. An
    /// exception from a subscriber is written to the trace and swallowed, so the setter that called
    /// this still completes.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
      try {
        if (PropertyChanged2 != null) PropertyChanged2(this, new PropertyChangedEventArgs(propertyName));
      }
      catch (Exception ex) {
        System.Diagnostics.Trace.WriteLine(ex.ToString());
      }
      // NotifyListener gets the same property name after the event handlers run, even when one of
      // them threw.
      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }
    /// <summary>
    /// This writes only the attributes and content of an element the caller has already opened.
    /// Attributes go first because XmlWriter cannot add attributes to an element after child
    /// content has been written.
    /// </summary>
    public virtual void Serialize(System.Xml.XmlWriter xw) {
      XmlUtil.WriteAttribute(xw, ico, "ico");
      XmlUtil.WriteAttribute(xw, icz, "icz");
      XmlUtil.WriteAttribute(xw, icp, "icp");
      XmlUtil.WriteAttribute(xw, icl, "icl");
      XmlUtil.WriteAttribute(xw, pcz, "pcz");
      XmlUtil.WriteAttribute(xw, oddel, "oddel");
      XmlUtil.WriteAttribute(xw, this.sr_typ, "sr_typ");
      XmlUtil.WriteAttribute(xw, sr_pois, "sr_pois");
      XmlUtil.WriteAttribute(xw, sr_kod, "sr_kod");
      XmlUtil.WriteAttribute(xw, sr_lekar, "sr_lekar");
      // The children are written as, a, pmAny, the same order Deserialize expects them in.
      // Reordering these lines would make the output fail to read back.
      XmlUtil.WriteSerializableElement(xw, this.@as, "as", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
      XmlUtil.WriteSerializableElement(xw, this.a, "a", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
      XmlUtil.WriteSerializableElement(xw, pmAny, "pmAny", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
    }
    /// <summary>
    /// This wraps Serialize in an element named pmType in the type's namespace.
    /// </summary>
    public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
      xw.WriteStartElement("pmType", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
      Serialize(xw);
      xw.WriteEndElement();
    }
    /// <summary>
    /// Precondition: xr.NodeType == XmlNodeType.Element
    /// </summary>
    public static pmType Deserialize(XmlReaderEx xr) {
      #region Deserialize attributes
      // The first pass checks every attribute. Keys are namespace plus ":" plus local name, so an
      // unqualified ico becomes ":ico". Namespace declarations and schema-instance attributes such
      // as xsi:type are let through, and any other unknown attribute is recorded as an exception
      // while parsing goes on.
      if (xr.MoveToFirstAttribute()) {
        var allowedAttributes = new HashSet<string> {
          ":ico",
          ":icz",
          ":icp",
          ":icl",
          ":pcz",
          ":oddel",
          ":sr_typ",
          ":sr_pois",
          ":sr_kod",
          ":sr_lekar",
        };
        do {
          if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
              xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
              !allowedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
            xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 195 });
          }
        } while (xr.MoveToNextAttribute());
      }
      // The second pass fetches each known attribute by name with an empty namespace. Each read
      // runs inside xr.Try along with a schema location, so a failure is tied to the rule that
      // defines the attribute.
      var result = new pmType();
      if (xr.MoveToAttribute("ico", "")) xr.Try(() => result.ico = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd", 7);
      if (xr.MoveToAttribute("icz", "")) xr.Try(() => result.icz = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd", 8);
      if (xr.MoveToAttribute("icp", "")) xr.Try(() => result.icp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd", 9);
      if (xr.MoveToAttribute("icl", "")) xr.Try(() => result.icl = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd", 10);
      if (xr.MoveToAttribute("pcz", "")) xr.Try(() => result.pcz = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd", 11);
      if (xr.MoveToAttribute("oddel", "")) xr.Try(() => result.oddel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd", 12);
      if (xr.MoveToAttribute("sr_typ", "")) xr.Try(() => result.sr_typ = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 202);
      if (xr.MoveToAttribute("sr_pois", "")) xr.Try(() => result.sr_pois = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 210);
      if (xr.MoveToAttribute("sr_kod", "")) xr.Try(() => result.sr_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 211);
      if (xr.MoveToAttribute("sr_lekar", "")) xr.Try(() => result.sr_lekar = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 212);
      // This moves back from the last attribute to the element itself. Without it, IsEmptyElement
      // and Depth below would describe an attribute node.
      xr.MoveToElement();
      #endregion
      // An element written as <pmType/> has no children and no separate end tag, so only the parse
      // bracket is opened and the Read at the end steps past it.
      if (!xr.IsEmptyElement) {
        // The start depth marks this element's own level. The skip loop below stops once the
        // reader returns to that depth, which happens at this element's closing tag.
        var start_Depth = xr.Depth;
        xr.ObjectParsingStart(result);
        xr.Read();
        // Each child is tried once, in order as, a, pmAny. CanDeserialize only peeks, and each
        // child's Deserialize is expected to leave the reader just past that child, so the next
        // check sees the following sibling.
        if (asType.CanDeserialize(xr, "as", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) result.@as = asType.Deserialize(xr);
        if (aType.CanDeserialize(xr, "a", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) result.a = aType.Deserialize(xr);
        if (AnyType.CanDeserialize(xr, "pmAny", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) result.pmAny = AnyType.Deserialize(xr);
        if (xr.NodeType != XmlNodeType.EndElement) {
          // Any node left here besides the end tag is reported and skipped. For example, with
          // <a/><as/> the as check fails on <a>, a is read, and the reader then sits on <as>,
          // which is an Element rather than EndElement. That lands here and everything up to the
          // closing tag is discarded.
          xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 195 });
          while (xr.Read() && xr.Depth != start_Depth) ;
        }
      }
      else {
        xr.ObjectParsingStart(result);
      }
      // This final Read steps past the end tag, or past the empty element, so the caller resumes
      // at the next sibling. Parent Deserialize methods rely on that same contract when they call
      // this one.
      xr.Read();
      xr.ObjectParsingEnd(result);
      return result;
    }
    /// <summary>
    /// This only inspects the current node and never moves the reader. Namespace, local name and
    /// node type must all match.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
    }
    /// <summary>
    /// When calledFromDerived is true, the before-hook and the context's own Validate are skipped.
    /// That lets an overriding class call this base method inside its own hooks without them
    /// running twice.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      Validate_as(ctx, path);
      ValidateA(ctx, path);
      ValidatePmAny(ctx, path);
      ValidateIco(ctx, path);
      ValidateIcz(ctx, path);
      ValidateIcp(ctx, path);
      ValidateIcl(ctx, path);
      ValidatePcz(ctx, path);
      ValidateOddel(ctx, path);
      ValidateSr_typ(ctx, path);
      ValidateSr_pois(ctx, path);
      ValidateSr_kod(ctx, path);
      ValidateSr_lekar(ctx, path);
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }
    /// <summary>
    /// as is the only required member. A present child is validated under the path
    /// "Q{namespace}as". A missing one is reported as Required; with a null path that violation's
    /// path starts with "/".
    /// </summary>
    public void Validate_as(ValidationContext ctx, string path = null) {
      if (this.@as != null) {
        this.@as.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}as", false);
      }
      else {
        ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}as", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 197 });
      }
    }
    /// <summary>
    /// a is optional, so nothing is reported when it is absent. Only a present object is validated
    /// under its own path segment.
    /// </summary>
    public void ValidateA(ValidationContext ctx, string path = null) {
      if (this._a != null) {
        a.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}a", false);
      }
    }
    /// <summary>
    /// pmAny follows the same optional rule as a.
    /// </summary>
    public void ValidatePmAny(ValidationContext ctx, string path = null) {
      if (this._pmAny != null) {
        pmAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}pmAny", false);
      }
    }
    /// <summary>
    /// A null ico means the attribute is absent and is not checked. Otherwise it must be exactly
    /// eight ASCII digits: "12345678" passes, while "1234567" and "1234567a" each add a Pattern
    /// violation.
    /// </summary>
    public void ValidateIco(ValidationContext ctx, string path = null) {
      if (this._ico != null) {
        if (!Regex.IsMatch(ico ?? "", @"^([0-9]{8})$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@ico]", "Pattern", "@\"^([0-9]{8})$\"", ico, ico) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd", XsdLineNr = 7 });
      }
    }
    /// <summary>
    /// This is the same eight-digit rule as ico, reported against the icz attribute path.
    /// </summary>
    public void ValidateIcz(ValidationContext ctx, string path = null) {
      if (this._icz != null) {
        if (!Regex.IsMatch(icz ?? "", @"^([0-9]{8})$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@icz]", "Pattern", "@\"^([0-9]{8})$\"", icz, icz) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd", XsdLineNr = 8 });
      }
    }
    /// <summary>
    /// This is the same eight-digit rule, applied to icp.
    /// </summary>
    public void ValidateIcp(ValidationContext ctx, string path = null) {
      if (this._icp != null) {
        if (!Regex.IsMatch(icp ?? "", @"^([0-9]{8})$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@icp]", "Pattern", "@\"^([0-9]{8})$\"", icp, icp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd", XsdLineNr = 9 });
      }
    }
    /// <summary>
    /// This is the same eight-digit rule, applied to icl.
    /// </summary>
    public void ValidateIcl(ValidationContext ctx, string path = null) {
      if (this._icl != null) {
        if (!Regex.IsMatch(icl ?? "", @"^([0-9]{8})$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@icl]", "Pattern", "@\"^([0-9]{8})$\"", icl, icl) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd", XsdLineNr = 10 });
      }
    }
    /// <summary>
    /// A present pcz must be 1 to 3 characters long. An empty string gives a MinLength violation
    /// and "1234" gives a MaxLength one; no value can trigger both.
    /// </summary>
    public void ValidatePcz(ValidationContext ctx, string path = null) {
      if (this._pcz != null) {
        if ((pcz ?? "").Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@pcz]", "MinLength", "1", pcz.Length, pcz) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd", XsdLineNr = 11 });
        if ((pcz ?? "").Length > 3) ctx.AddViolation(new SchemaViolation(path + "[@pcz]", "MaxLength", "3", pcz.Length, pcz) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd", XsdLineNr = 11 });
      }
    }
    /// <summary>
    /// A present oddel must be 1 to 5 characters long, checked the same way as pcz.
    /// </summary>
    public void ValidateOddel(ValidationContext ctx, string path = null) {
      if (this._oddel != null) {
        if ((oddel ?? "").Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@oddel]", "MinLength", "1", oddel.Length, oddel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd", XsdLineNr = 12 });
        if ((oddel ?? "").Length > 5) ctx.AddViolation(new SchemaViolation(path + "[@oddel]", "MaxLength", "5", oddel.Length, oddel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd", XsdLineNr = 12 });
      }
    }
    /// <summary>
    /// sr_typ must be exactly "L" or "O". The comparison is ordinal and case-sensitive, so "l" or
    /// "O " each add an Enumeration violation.
    /// </summary>
    public void ValidateSr_typ(ValidationContext ctx, string path = null) {
      if (this._sr_typ != null) {
        var enum_sr_typ = new[] { "L","O" };
        if (!enum_sr_typ.Contains(sr_typ ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@sr_typ]", "Enumeration", "new []{\"L\", \"O\"}", sr_typ, sr_typ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 202 });
      }
    }
    /// <summary>
    /// A present sr_pois must be 1 to 4 characters long.
    /// </summary>
    public void ValidateSr_pois(ValidationContext ctx, string path = null) {
      if (this._sr_pois != null) {
        if ((sr_pois ?? "").Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@sr_pois]", "MinLength", "1", sr_pois.Length, sr_pois) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 210 });
        if ((sr_pois ?? "").Length > 4) ctx.AddViolation(new SchemaViolation(path + "[@sr_pois]", "MaxLength", "4", sr_pois.Length, sr_pois) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 210 });
      }
    }
    /// <summary>
    /// A present sr_kod must be exactly 12 characters. An empty string is reported with an actual
    /// length of 0.
    /// </summary>
    public void ValidateSr_kod(ValidationContext ctx, string path = null) {
      if (this._sr_kod != null) {
        if (!((sr_kod ?? "").Length == 12)) ctx.AddViolation(new SchemaViolation(path + "[@sr_kod]", "Length", "12", sr_kod.Length, sr_kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 211 });
      }
    }
    /// <summary>
    /// A present sr_lekar must be exactly 9 characters.
    /// </summary>
    public void ValidateSr_lekar(ValidationContext ctx, string path = null) {
      if (this._sr_lekar != null) {
        if (!((sr_lekar ?? "").Length == 9)) ctx.AddViolation(new SchemaViolation(path + "[@sr_lekar]", "Length", "9", sr_lekar.Length, sr_lekar) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 212 });
      }
    }
    #region Properties
    /// <summary>
    /// Block is excluded from XML and persistence mapping, and nothing in this class sets it.
    /// </summary>
    [NotMapped, XmlIgnore]
    public BlockType Block { get; set; }
    [XmlIgnore, NotMapped]
    public AccessControl AccessControl {
      // The getter creates the object on first read, so it never returns null.
      get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
    }
    [XmlIgnore, NotMapped]
    public AccessControl AccessControlPrev {
      get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
    }
    #endregion
    #region ProcessDocumentAction
    /// <summary>
    /// The action path is matched character by character. The object paths "a", "as" and "pmAny"
    /// accept delete, set or update, and any other kind throws. The attribute paths always assign
    /// the action's string value whatever the kind. A null path counts as empty, and unmatched
    /// paths are ignored.
    /// </summary>
    public void ProcessDocumentAction(DocumentActionType action) {
      var actionPath = action.Path ?? "";
      // Paths starting with 'a' are split by length: "a" has length 1, and "as" has length 2 with
      // 's' second.
      if (actionPath.Length >= 1 && actionPath[0] == 'a') {
        if (actionPath.Length == 1) {
          // For a, update applies the child blocks in place to the existing object, while set
          // replaces it and delete sets it to null.
          if (action.ActionKind == "delete") this.a = null;
          else if (action.ActionKind == "set") this.a = action.GetValue<aType>();
          else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<aType>(action.ChildBlocks, this.a);
          else throw new Exception("Invalid action kind: " + action.ActionKind);
        }
        else if (actionPath.Length == 2 && actionPath[1] == 's') {
          // The as branch behaves the same way. Deleting as is allowed here, even though
          // Validate_as will then report it as missing.
          if (action.ActionKind == "delete") this.@as = null;
          else if (action.ActionKind == "set") this.@as = action.GetValue<asType>();
          else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<asType>(action.ChildBlocks, this.@as);
          else throw new Exception("Invalid action kind: " + action.ActionKind);
        }
      }
      else if (actionPath.Length >= 1 && actionPath[0] == 'p') {
        // This branch requires the full five-character path "pmAny". Shorter paths starting with
        // 'p' go on to the pcz test.
        if (actionPath.Length == 5 && actionPath[1] == 'm' && actionPath[2] == 'A' && actionPath[3] == 'n' && actionPath[4] == 'y') {
          if (action.ActionKind == "delete") pmAny = null;
          else if (action.ActionKind == "set") pmAny = action.GetValue<AnyType>();
          else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<AnyType>(action.ChildBlocks, pmAny);
          else throw new Exception("Invalid action kind: " + action.ActionKind);
        }
        else if (actionPath.Length == 3 && actionPath[1] == 'c' && actionPath[2] == 'z') {
          // pcz and all the other attribute paths below assign the first-choice string value,
          // which may be null and so clear the attribute.
          this.pcz = action.Value._choice_0.StringValue;
        }
      }
      else if (actionPath.Length >= 2 && actionPath[0] == 'i' && actionPath[1] == 'c') {
        // The paths "ico", "icz", "icp" and "icl" share the "ic" prefix and are told apart by
        // their third character.
        if (actionPath.Length == 3 && actionPath[2] == 'o') {
          this.ico = action.Value._choice_0.StringValue;
        }
        else if (actionPath.Length == 3 && actionPath[2] == 'z') {
          this.icz = action.Value._choice_0.StringValue;
        }
        else if (actionPath.Length == 3 && actionPath[2] == 'p') {
          this.icp = action.Value._choice_0.StringValue;
        }
        else if (actionPath.Length == 3 && actionPath[2] == 'l') {
          this.icl = action.Value._choice_0.StringValue;
        }
      }
      else if (actionPath.Length == 5 && actionPath[0] == 'o' && actionPath[1] == 'd' && actionPath[2] == 'd' && actionPath[3] == 'e' && actionPath[4] == 'l') {
        // oddel is matched on its full five characters.
        this.oddel = action.Value._choice_0.StringValue;
      }
      else if (actionPath.Length >= 3 && actionPath[0] == 's' && actionPath[1] == 'r' && actionPath[2] == '_') {
        // The sr_ attributes are told apart by total length and the letters after the prefix.
        // "sr_typ" and "sr_kod" are both 6 long and differ at the fourth character.
        if (actionPath.Length == 6 && actionPath[3] == 't' && actionPath[4] == 'y' && actionPath[5] == 'p') {
          this.sr_typ = action.Value._choice_0.StringValue;
        }
        else if (actionPath.Length == 7 && actionPath[3] == 'p' && actionPath[4] == 'o' && actionPath[5] == 'i' && actionPath[6] == 's') {
          this.sr_pois = action.Value._choice_0.StringValue;
        }
        else if (actionPath.Length == 6 && actionPath[3] == 'k' && actionPath[4] == 'o' && actionPath[5] == 'd') {
          this.sr_kod = action.Value._choice_0.StringValue;
        }
        else if (actionPath.Length == 8 && actionPath[3] == 'l' && actionPath[4] == 'e' && actionPath[5] == 'k' && actionPath[6] == 'a' && actionPath[7] == 'r') {
          this.sr_lekar = action.Value._choice_0.StringValue;
        }
      }
    }
    #endregion
    #region GetActions
    /// <summary>
    /// This untyped entry point casts to pmType. Any other object type throws InvalidCastException,
    /// while null passes through as the newly-created case.
    /// </summary>
    public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
      return GetActions(ctx, (pmType)newVersion);
    }
    /// <summary>
    /// If newVersion is null, this instance counts as newly created. The method emits a create
    /// action, then diffs an all-null instance against this one, so every non-null field produces
    /// an update. For example, an instance with as set and ico "12345678" gives a create action, an
    /// object update for as and an update for ico.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, pmType newVersion) {
      var result = new List<DocumentAction>();
      var oldVersion = this;
      if (newVersion == null) {
        oldVersion = new pmType(false);
        oldVersion.@as = null;
        newVersion = this;
        result.AddCreateAction(this);
        result.AddRange(oldVersion.GetActions(ctx, newVersion));
        return result;
      }
      // Object updates are added whenever either side has a child, even when both are the same
      // instance. AddObjectUpdate is left to work out what differs inside.
      if (oldVersion.@as != null || newVersion.@as != null) result.AddObjectUpdate(ctx, "as", oldVersion.@as, newVersion.@as);
      if (oldVersion.a != null || newVersion.a != null) result.AddObjectUpdate(ctx, "a", oldVersion.a, newVersion.a);
      if (oldVersion.pmAny != null || newVersion.pmAny != null) result.AddObjectUpdate(ctx, "pmAny", oldVersion.pmAny, newVersion.pmAny);
      // For strings != compares values, so only attributes whose text actually changed produce an
      // update. null to "" counts as a change.
      if (oldVersion.ico != newVersion.ico) result.AddUpdate("ico", oldVersion.ico, newVersion.ico);
      if (oldVersion.icz != newVersion.icz) result.AddUpdate("icz", oldVersion.icz, newVersion.icz);
      if (oldVersion.icp != newVersion.icp) result.AddUpdate("icp", oldVersion.icp, newVersion.icp);
      if (oldVersion.icl != newVersion.icl) result.AddUpdate("icl", oldVersion.icl, newVersion.icl);
      if (oldVersion.pcz != newVersion.pcz) result.AddUpdate("pcz", oldVersion.pcz, newVersion.pcz);
      if (oldVersion.oddel != newVersion.oddel) result.AddUpdate("oddel", oldVersion.oddel, newVersion.oddel);
      if (oldVersion.sr_typ != newVersion.sr_typ) result.AddUpdate("sr_typ", oldVersion.sr_typ, newVersion.sr_typ);
      if (oldVersion.sr_pois != newVersion.sr_pois) result.AddUpdate("sr_pois", oldVersion.sr_pois, newVersion.sr_pois);
      if (oldVersion.sr_kod != newVersion.sr_kod) result.AddUpdate("sr_kod", oldVersion.sr_kod, newVersion.sr_kod);
      if (oldVersion.sr_lekar != newVersion.sr_lekar) result.AddUpdate("sr_lekar", oldVersion.sr_lekar, newVersion.sr_lekar);
      return result;
    }
    #endregion
    #region asType as
    [XmlElement(ElementName = "as")]
    [DataMember(Name = "as")]
    [Field(
      Label = "adresa příjemce - spojení",
      Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAD.htm#as_pok\">as_pokyny</a>",
      Required = true,
      Optional = false,
      NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta:pmType:as",
      XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd"
    )]
    public asType @as {
      // The reference check skips the notification and reparenting when the same object is
      // assigned again. A new child gets __Parent set to this, and the replaced child keeps
      // whatever __Parent it had.
      get { return __as; }
      set {
        if (value == __as) return;
        __as = value;
        if (value != null) value.__Parent = this;
        NotifyPropertyChanged("as");
      }
    }
    #endregion
    #region aType a
    [XmlElement(ElementName = "a")]
    [DataMember(Name = "a")]
    [Field(
      Label = "adresa příjemce",
      Description = "pokyny: 1. typ adresy = ”P” 2. pokud v bloku \"dasta\" ur=\"N\", musí být element \"a\" použit právě jedenkrát 3. pokud v bloku \"dasta\" ur=\"N\", musí být v elementu \"jmeno\" název SSZ",
      Optional = true,
      NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta:pmType:a",
      XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd"
    )]
    public aType a {
      // This is the same setter pattern as as: notify only on a real change, and reparent a
      // non-null value.
      get { return _a; }
      set {
        if (value == _a) return;
        _a = value;
        if (value != null) value.__Parent = this;
        NotifyPropertyChanged("a");
      }
    }
    #endregion
    #region pmAny pmAny
    [XmlElement(ElementName = "pmAny")]
    [DataMember(Name = "pmAny")]
    [Field(
      Label = "firemní blok",
      Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>",
      Optional = true,
      NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta:pmType:pmAny",
      XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd"
    )]
    public AnyType pmAny {
      // This is the same setter pattern, for pmAny.
      get { return _pmAny; }
      set {
        if (value == _pmAny) return;
        _pmAny = value;
        if (value != null) value.__Parent = this;
        NotifyPropertyChanged("pmAny");
      }
    }
    #endregion
    #region string ico
    [XmlAttribute(AttributeName = "ico")]
    [DataMember(Name = "ico")]
    [Field(
      Label = "IČ - identifikace právního subjektu ZZ příjemce",
      Pattern = "^([0-9]{8})$",
      Description = "pokyny: určeno pouze pro ČR, uvádějte vždy, je-li dostupné poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAD.htm#spozn01\">01</a>",
      Optional = true,
      NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta:pmType:ico",
      XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd"
    )]
    public string ico {
      // String equality here is by value, so assigning identical text raises no notification.
      get { return _ico; }
      set {
        if (value == _ico) return;
        _ico = value;
        NotifyPropertyChanged("ico");
      }
    }
    #endregion
    #region string icz
    [XmlAttribute(AttributeName = "icz")]
    [DataMember(Name = "icz")]
    [Field(
      Label = "identifikační číslo ZZ pracoviště příjemce",
      Pattern = "^([0-9]{8})$",
      Description = "pokyny: určeno pouze pro ČR, uvádějte vždy, je-li dostupné poznámky: 1. především pro pojišťovny 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAD.htm#spozn01\">01</a>",
      Optional = true,
      NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta:pmType:icz",
      XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd"
    )]
    public string icz {
      get { return _icz; }
      set {
        if (value == _icz) return;
        _icz = value;
        NotifyPropertyChanged("icz");
      }
    }
    #endregion
    #region string icp
    [XmlAttribute(AttributeName = "icp")]
    [DataMember(Name = "icp")]
    [Field(
      Label = "identifikační číslo pracoviště příjemce",
      Pattern = "^([0-9]{8})$",
      Description = "pokyny: určeno pouze pro ČR poznámky: 1. především pro pojišťovny 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAD.htm#spozn01\">01</a>",
      Optional = true,
      NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta:pmType:icp",
      XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd"
    )]
    public string icp {
      get { return _icp; }
      set {
        if (value == _icp) return;
        _icp = value;
        NotifyPropertyChanged("icp");
      }
    }
    #endregion
    #region string icl
    [XmlAttribute(AttributeName = "icl")]
    [DataMember(Name = "icl")]
    [Field(
      Label = "identifikační číslo lékaře příjemce",
      Pattern = "^([0-9]{8})$",
      Description = "pokyny: určeno pouze pro ČR poznámky: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAD.htm#icl_pozn\">icl_pozn</a> 2. především pro pojišťovny 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAD.htm#spozn01\">01</a>",
      Optional = true,
      NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta:pmType:icl",
      XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd"
    )]
    public string icl {
      get { return _icl; }
      set {
        if (value == _icl) return;
        _icl = value;
        NotifyPropertyChanged("icl");
      }
    }
    #endregion
    #region string pcz
    [XmlAttribute(AttributeName = "pcz")]
    [DataMember(Name = "pcz")]
    [MaxLength(3)]
    [Field(
      Label = "pořadové číslo ZZ pracoviště příjemce",
      MinLength = 1,
      MaxLength = 3,
      Description = "pokyny: určeno pouze pro ČR poznámky: 1. především pro ÚZIS ČR 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAD.htm#spozn01\">01</a>",
      Optional = true,
      NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta:pmType:pcz",
      XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd"
    )]
    public string pcz {
      get { return _pcz; }
      set {
        if (value == _pcz) return;
        _pcz = value;
        NotifyPropertyChanged("pcz");
      }
    }
    #endregion
    #region string oddel
    [XmlAttribute(AttributeName = "oddel")]
    [DataMember(Name = "oddel")]
    [MaxLength(5)]
    [Field(
      Label = "oddělení příjemce",
      MinLength = 1,
      MaxLength = 5,
      Description = "pokyny: určeno pouze pro ČR poznámky: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAD.htm#oddel_pozn\">oddel_pozn</a> 2. především pro ÚZIS ČR 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAD.htm#spozn01\">01</a>",
      Optional = true,
      NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta:pmType:oddel",
      XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd"
    )]
    public string oddel {
      get { return _oddel; }
      set {
        if (value == _oddel) return;
        _oddel = value;
        NotifyPropertyChanged("oddel");
      }
    }
    #endregion
    #region string sr_typ
    [XmlAttribute(AttributeName = "sr_typ")]
    [DataMember(Name = "sr_typ")]
    [Field(
      Label = "typ příjemce (SR)",
      Enumeration = new[] { "L", "O" },
      Description = "pokyny: určeno pouze pro SR v současné době se uvádí „O“",
      Optional = true,
      NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta:pmType:sr_typ",
      XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd"
    )]
    public string sr_typ {
      // This is the same string-setter pattern, plus a second notification shown below.
      get { return _sr_typ; }
      set {
        if (value == _sr_typ) return;
        _sr_typ = value;
        NotifyPropertyChanged("sr_typ");
        // sr_typ_RefResolver is computed from _sr_typ, so bound views are told to refresh it
        // whenever sr_typ changes.
        NotifyPropertyChanged("sr_typ_RefResolver");
      }
    }
    #endregion
    #region string sr_pois
    [XmlAttribute(AttributeName = "sr_pois")]
    [DataMember(Name = "sr_pois")]
    [MaxLength(4)]
    [Field(
      Label = "kód pojišťovny příjemce (SR)",
      MinLength = 1,
      MaxLength = 4,
      Description = "pokyny: určeno pouze pro SR údaj se již neužívá (historický)",
      Optional = true,
      NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta:pmType:sr_pois",
      XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd"
    )]
    public string sr_pois {
      get { return _sr_pois; }
      set {
        if (value == _sr_pois) return;
        _sr_pois = value;
        NotifyPropertyChanged("sr_pois");
      }
    }
    #endregion
    #region string sr_kod
    [XmlAttribute(AttributeName = "sr_kod")]
    [DataMember(Name = "sr_kod")]
    [MaxLength(12)]
    [Field(
      Label = "kód PZS příjemce (SR)",
      Length = 12,
      Description = "pokyny 1. přiděluje UDZS 2. určeno pouze pro SR",
      Optional = true,
      NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta:pmType:sr_kod",
      XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd"
    )]
    public string sr_kod {
      get { return _sr_kod; }
      set {
        if (value == _sr_kod) return;
        _sr_kod = value;
        NotifyPropertyChanged("sr_kod");
      }
    }
    #endregion
    #region string sr_lekar
    [XmlAttribute(AttributeName = "sr_lekar")]
    [DataMember(Name = "sr_lekar")]
    [MaxLength(9)]
    [Field(
      Label = "kód lékaře příjemce (SR)",
      Length = 9,
      Description = "pokyny 1. přiděluje UDZS 2. určeno pouze pro SR",
      Optional = true,
      NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta:pmType:sr_lekar",
      XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd"
    )]
    public string sr_lekar {
      get { return _sr_lekar; }
      set {
        if (value == _sr_lekar) return;
        _sr_lekar = value;
        NotifyPropertyChanged("sr_lekar");
      }
    }
    #endregion
    #region string sr_typ_RefResolver
    [XmlElement(ElementName = "sr_typ_RefResolver")]
    [XmlIgnore, NotMapped]
    [DataMember(Name = "sr_typ_RefResolver")]
    [Field(
      Optional = true,
      NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta:pmType:sr_typ_RefResolver"
    )]
    public string sr_typ_RefResolver {
      // This read-only value maps "L" and "O" to fixed display texts and returns null for anything
      // else, including null. It has no setter, so it is only ever derived.
      get {
        if (_sr_typ == "L") return "lékař";
        else if (_sr_typ == "O") return "oddělení";
        else return null;
      }
    }
    #endregion
    /// <summary>
    /// The setters of the owning object assign __Parent, the way this class sets it on as, a and
    /// pmAny.
    /// </summary>
    [XmlElement(ElementName = "__Parent"), XmlIgnore]
    [DataMember(Name = "__Parent"), NotMapped]
    [Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta:pmType:__Parent")]
    public object __Parent { get; set; }
    #region Copy and Clone
    /// <summary>
    /// This casts dest and fills it through the overload below, then returns the same reference.
    /// </summary>
    public pm CopyTo(pm dest, MappingContext ctx) {
      CopyTo((_pmType)dest, ctx);
      return dest;
    }
    /// <summary>
    /// This maps onto the ds032002 model: as and a are copied into new objects of that namespace's
    /// types and the ten strings are assigned directly. pmAny is not copied. An exception is
    /// recorded on ctx rather than thrown, so fields assigned before the failure stay on dest.
    /// </summary>
    public _pmType CopyTo(_pmType dest, MappingContext ctx) {
      try {
        if (this.@as != null) {
          dest.@as = this.@as.CopyTo(new http___tempuri_org_ds032002.@as(), ctx);
        }
        if (a != null) {
          dest.a = a.CopyTo(new http___tempuri_org_ds032002.a(), ctx);
        }
        dest.ico = ico;
        dest.icz = icz;
        dest.icp = icp;
        dest.icl = icl;
        dest.pcz = pcz;
        dest.oddel = oddel;
        dest.sr_typ = sr_typ;
        dest.sr_pois = sr_pois;
        dest.sr_kod = sr_kod;
        dest.sr_lekar = sr_lekar;
      }
      catch (Exception ex) {
        ctx.AddException(ex);
      }
      return dest;
    }
    /// <summary>
    /// If dest is already in ctx.DestInstances, it is returned as it is. This stops shared or
    /// cyclic references from being copied twice.
    /// </summary>
    public pmType CopyTo(pmType dest, MappingContext ctx) {
      if (!ctx.DestInstances.Add(dest)) return dest;
      CopyToAtomic(dest);
      // Null children are cleared on dest explicitly. A dest built with the default constructor
      // already holds an asType, and without this it would keep it.
      if (@as != null) dest.@as = @as.CopyTo(ctx.GetInstance<asType>(@as), ctx);
      else dest.@as = null;
      if (a != null) dest.a = a.CopyTo(ctx.GetInstance<aType>(a), ctx);
      else dest.a = null;
      if (pmAny != null) dest.pmAny = pmAny.CopyTo(ctx.GetInstance<AnyType>(pmAny), ctx);
      else dest.pmAny = null;
      // AfterCopy runs last, once all fields and children are on dest.
      ctx.AfterCopy(this, dest);
      return dest;
    }
    /// <summary>
    /// This makes a deep copy through a fresh mapping context. The default as of the new instance
    /// is overwritten by the copy of this instance's as, or cleared if it is null.
    /// </summary>
    public object Clone() {
      return CopyTo(new pmType(), new MappingContext());
    }
    /// <summary>
    /// This copies only the ten string attributes and leaves the children alone. Sharing the
    /// strings is harmless because .NET strings are immutable.
    /// </summary>
    public pmType CopyToAtomic(pmType dest) {
      dest.ico = ico;
      dest.icz = icz;
      dest.icp = icp;
      dest.icl = icl;
      dest.pcz = pcz;
      dest.oddel = oddel;
      dest.sr_typ = sr_typ;
      dest.sr_pois = sr_pois;
      dest.sr_kod = sr_kod;
      dest.sr_lekar = sr_lekar;
      return dest;
    }
    #endregion
    #region ToString
    /// <summary>
    /// A null child or attribute becomes "" and is then dropped, so only the values that exist are
    /// joined. For example, with only ico "12345678" and sr_typ "O" set, and an as whose text is
    /// empty, the result is "12345678, O".
    /// </summary>
    public override string ToString() {
      string[] items = new[] {
        "" + @as,
        "" + a,
        "" + pmAny,
        this.ico??"",
        this.icz??"",
        this.icp??"",
        this.icl??"",
        this.pcz??"",
        this.oddel??"",
        this.sr_typ??"",
        this.sr_pois??"",
        this.sr_kod??"",
        this.sr_lekar??"",
      };
      return LinqUtil.Join(items.Where(o => o != ""), ", ");
    }
    #endregion
    #region ToNode
    /// <summary>
    /// The mapping context makes sure each object is expanded only once. On a second visit the
    /// children of the first node are attached to _n instead of walking this object again.
    /// </summary>
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
  
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new Node() { Name = "pmType" };
      Node typeNode;
      if (ctx.TryGetNode(this, out typeNode)) {
        _n.AddChildrenFromTypeNode(typeNode);
        return _n;
      }
      // This is registered before any children are visited, so a reference cycle through a child
      // finds this node in ctx and stops.
      ctx.AddNode(this, _n);
  
      // Only present attributes get a node. Each node carries the label, description and
      // occurrence range 0..1 used for display, with Value set to text and ValueObj to the raw
      // value.
      if (ico != null) _n.Add(new Node { Name = "ico", Label = "IČ - identifikace právního subjektu ZZ příjemce", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAD.htm", Description = "pokyny: určeno pouze pro ČR, uvádějte vždy, je-li dostupné poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAD.htm#spozn01\">01</a>", Value = ico ?? "", ValueObj = ico, MinOccurs = 0, MaxOccurs = 1 });
      if (icz != null) _n.Add(new Node { Name = "icz", Label = "identifikační číslo ZZ pracoviště příjemce", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAD.htm", Description = "pokyny: určeno pouze pro ČR, uvádějte vždy, je-li dostupné poznámky: 1. především pro pojišťovny 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAD.htm#spozn01\">01</a>", Value = icz ?? "", ValueObj = icz, MinOccurs = 0, MaxOccurs = 1 });
      if (icp != null) _n.Add(new Node { Name = "icp", Label = "identifikační číslo pracoviště příjemce", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAD.htm", Description = "pokyny: určeno pouze pro ČR poznámky: 1. především pro pojišťovny 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAD.htm#spozn01\">01</a>", Value = icp ?? "", ValueObj = icp, MinOccurs = 0, MaxOccurs = 1 });
      if (icl != null) _n.Add(new Node { Name = "icl", Label = "identifikační číslo lékaře příjemce", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAD.htm", Description = "pokyny: určeno pouze pro ČR poznámky: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAD.htm#icl_pozn\">icl_pozn</a> 2. především pro pojišťovny 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAD.htm#spozn01\">01</a>", Value = icl ?? "", ValueObj = icl, MinOccurs = 0, MaxOccurs = 1 });
      if (pcz != null) _n.Add(new Node { Name = "pcz", Label = "pořadové číslo ZZ pracoviště příjemce", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAD.htm", Description = "pokyny: určeno pouze pro ČR poznámky: 1. především pro ÚZIS ČR 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAD.htm#spozn01\">01</a>", Value = pcz ?? "", ValueObj = pcz, MinOccurs = 0, MaxOccurs = 1 });
      if (oddel != null) _n.Add(new Node { Name = "oddel", Label = "oddělení příjemce", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAD.htm", Description = "pokyny: určeno pouze pro ČR poznámky: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAD.htm#oddel_pozn\">oddel_pozn</a> 2. především pro ÚZIS ČR 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAD.htm#spozn01\">01</a>", Value = oddel ?? "", ValueObj = oddel, MinOccurs = 0, MaxOccurs = 1 });
      // Unlike the other attributes, sr_typ uses "" rather than null as its fallback ValueObj.
      if (sr_typ != null) {
        var sr_typ_valueString = this.sr_typ;
        _n.Add(new Node { Name = "sr_typ", Label = "typ příjemce (SR)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAD.htm", Description = "pokyny: určeno pouze pro SR v současné době se uvádí „O“", Value = sr_typ_valueString ?? "", ValueObj = sr_typ_valueString ?? "", MinOccurs = 0, MaxOccurs = 1 });
      }
      if (sr_pois != null) _n.Add(new Node { Name = "sr_pois", Label = "kód pojišťovny příjemce (SR)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAD.htm", Description = "pokyny: určeno pouze pro SR údaj se již neužívá (historický)", Value = sr_pois ?? "", ValueObj = sr_pois, MinOccurs = 0, MaxOccurs = 1 });
      if (sr_kod != null) _n.Add(new Node { Name = "sr_kod", Label = "kód PZS příjemce (SR)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAD.htm", Description = "pokyny 1. přiděluje UDZS 2. určeno pouze pro SR", Value = sr_kod ?? "", ValueObj = sr_kod, MinOccurs = 0, MaxOccurs = 1 });
      if (sr_lekar != null) _n.Add(new Node { Name = "sr_lekar", Label = "kód lékaře příjemce (SR)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAD.htm", Description = "pokyny 1. přiděluje UDZS 2. určeno pouze pro SR", Value = sr_lekar ?? "", ValueObj = sr_lekar, MinOccurs = 0, MaxOccurs = 1 });
  
      // Child object nodes come after the attribute nodes. as is marked with MinOccurs 1 because
      // it is required, while a and pmAny use 0.
      if (this.@as != null) _n.Add(this.@as.ToNode(new Node() { Name = "as", Label = "adresa příjemce - spojení", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAL.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAD.htm#as_pok\">as_pokyny</a>", ValueObj = this.@as, MinOccurs = 1, MaxOccurs = 1 }, ctx));
      if (this.a != null) _n.Add(this.a.ToNode(new Node() { Name = "a", Label = "adresa příjemce", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAK.htm", Description = "pokyny: 1. typ adresy = ”P” 2. pokud v bloku \"dasta\" ur=\"N\", musí být element \"a\" použit právě jedenkrát 3. pokud v bloku \"dasta\" ur=\"N\", musí být v elementu \"jmeno\" název SSZ", ValueObj = this.a, MinOccurs = 0, MaxOccurs = 1 }, ctx));
      if (pmAny != null) _n.Add(pmAny.ToNode(new Node() { Name = "pmAny", Label = "firemní blok", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj = pmAny, MinOccurs = 0, MaxOccurs = 1 }, ctx));
  
      // The derived text node appears only when sr_typ is "L" or "O", since any other value makes
      // the resolver return null.
      if (sr_typ_RefResolver != null) _n.Add(new Node { Name = "sr_typ_RefResolver", Label = "sr_typ_RefResolver", Value = sr_typ_RefResolver ?? "", ValueObj = sr_typ_RefResolver, MinOccurs = 0, MaxOccurs = 1 });
  
      // The finished node points back to this object through ValueObj.
      _n.ValueObj = this;
      return _n;
    }
    #endregion
  }
}
