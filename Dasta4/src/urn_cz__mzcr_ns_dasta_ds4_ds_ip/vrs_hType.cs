/*
 * Maps one DASTA result value of the vrs_hType kind between XML, a change-action stream, a
 * validation pass, a display tree and copies of itself or of a ds032002 type. Six XML attributes
 * hold a first result as key plus text, and a second result as a quantity flag, a number, a key
 * and a text, with an optional vrshAny child element. Deserialize reads the attributes before the
 * child, and Serialize writes them in the same order because an XmlWriter needs attributes before
 * content. Each key's RefResolver looks its entry up in a code list on every read, and ToNode
 * shows it. The setters raise change events and set __Parent on child objects that CopyTo,
 * ProcessDocumentAction and Deserialize put in.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Linq.Expressions;
  using System.Diagnostics;
  using obvaRel.Util;
  using System.Runtime.Serialization;
  using System.Xml;
  using System.Xml.Schema;
  using obvaRel.Xsd;
  using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
  using System.ComponentModel;
  using System.ComponentModel.DataAnnotations;
  using ValidationContext = obvaRel.Xsd.ValidationContext;
  using System.ComponentModel.DataAnnotations.Schema;
  using System.Runtime.CompilerServices;
  using Dasta4.Nclp;
  using obvaRel.Xsd.https___ezprava_net_xsd;
  using Dasta4.http___tempuri_org_ds032002;
  using System.Xml.Serialization;



  [DataContract(Name = "vrs_hType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
  [Field(Label = @"*vrs_h – hodnota pro textové formalizované struktury", Description = @"Vlastní předávaná formalizovaná struktura.", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrs_hType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
  public class vrs_hType : INativeSerializable, IValidatable, IVersioned<vrs_hType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
    /// <summary>
    /// Raised by every setter whose value changes; a subscriber that throws does not stop the
    /// setter.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// CallerMemberName fills in the calling property's name, so a setter can call this with no
    /// argument. Key setters call it a second time with the name of their derived RefResolver
    /// property.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "") {
      // Exceptions from subscribers are caught and written to Trace, so one failing handler cannot
      // abort the assignment that raised the event.
      try {
        if(PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      } catch(Exception _exc) {
        Trace.WriteLine(_exc.ToString());
      }
      // Runs after the try block, so the listener hook is told of the change even when an event
      // subscriber threw.
      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// The parameterless constructor always runs InitDefaults. Deserialize and Clone create their
    /// instances through it.
    /// </summary>
    public vrs_hType() {InitDefaults();}
    /// <summary>
    /// Passing false skips InitDefaults; GetActions uses this to build an untouched blank instance
    /// as the baseline for a create diff.
    /// </summary>
    public vrs_hType(bool initDefaults) {if(initDefaults) InitDefaults();}
    /// <summary>
    /// Virtual hook that sets nothing in this type, so both constructors give all-null fields here.
    /// </summary>
    public virtual void InitDefaults() {
    }

    /// <summary>
    /// Writes only the attributes and the child, not the enclosing element, so a caller can wrap
    /// them in any element name; SerializeAsElement is one such caller.
    /// </summary>
    public virtual void Serialize(XmlWriter xw) {
      xw.WriteAttribute(hodnota1_klic, "hodnota1_klic");
      xw.WriteAttribute(hodnota1_text, "hodnota1_text");
      xw.WriteAttribute(priznak2_kvant, "priznak2_kvant");
      // hodnota2_cislo is an object, so it is null-checked before SerializeToString turns it into
      // the attribute text.
      if(hodnota2_cislo != null) xw.WriteAttribute(hodnota2_cislo.SerializeToString(), "hodnota2_cislo");
      xw.WriteAttribute(hodnota2_klic, "hodnota2_klic");
      xw.WriteAttribute(hodnota2_text, "hodnota2_text");
      // The child element is written last, after all attributes, as an XmlWriter does not allow
      // attributes once element content has started.
      xw.WriteSerializableElement(vrshAny, "vrshAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
    }

    /// <summary>
    /// Wraps Serialize in a vrs_hType start and end tag in the ds_ip namespace.
    /// </summary>
    public virtual void SerializeAsElement(XmlWriter xw) {
      xw.WriteStartElement("vrs_hType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      this.Serialize(xw);
      xw.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader on the start tag of the element and leaves it on the node after the
    /// matching end tag. Problems are added to the reader as exceptions, not thrown, so one bad
    /// attribute or node does not stop the rest of the document.
    /// </summary>
    public static vrs_hType Deserialize(XmlReaderEx xr) {
      if(xr.MoveToFirstAttribute()) {
        // Keys are namespace plus ":" plus local name; unqualified attributes have an empty
        // namespace, so hodnota1_klic is checked as ":hodnota1_klic".
        var knownAttributes = new HashSet<string>() {
          ":hodnota1_klic",
          ":hodnota1_text",
          ":priznak2_kvant",
          ":hodnota2_cislo",
          ":hodnota2_klic",
          ":hodnota2_text",
        };
        // Namespace declarations and xsi attributes are skipped; any other unknown attribute, such
        // as a prefixed foo:hodnota1_klic, is reported but does not stop parsing.
        do
          if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
            && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
            && !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
            xr.AddException(new UnexpectedAttributeException(xr) {
              XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1145,
            });
          }
        while(xr.MoveToNextAttribute());
      }
      // The object is built only after the attribute scan, and each attribute is then found by
      // name with an empty namespace, so attribute order in the input does not matter.
      var o = new vrs_hType();
      // Each read is wrapped in Try with its schema location, so a failed conversion is recorded
      // against that attribute and the field stays null.
      if(xr.MoveToAttribute("hodnota1_klic", "")) xr.Try(
        () => o.hodnota1_klic = xr.ReadContentAsString(),
        @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1149);
      if(xr.MoveToAttribute("hodnota1_text", "")) xr.Try(
        () => o.hodnota1_text = xr.ReadContentAsString(),
        @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1150);
      if(xr.MoveToAttribute("priznak2_kvant", "")) xr.Try(
        () => o.priznak2_kvant = xr.ReadContentAsString(),
        @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1151);
      // The number is parsed from its attribute text by number6_6semilog's own string parser, with
      // the reader passed along for error reporting.
      if(xr.MoveToAttribute("hodnota2_cislo", "")) xr.Try(
        () => o.hodnota2_cislo = number6_6semilog.DeserializeFromString(xr.ReadContentAsString(), null, xr, null),
        @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1152);
      if(xr.MoveToAttribute("hodnota2_klic", "")) xr.Try(
        () => o.hodnota2_klic = xr.ReadContentAsString(),
        @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1153);
      if(xr.MoveToAttribute("hodnota2_text", "")) xr.Try(
        () => o.hodnota2_text = xr.ReadContentAsString(),
        @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1154);
      // Moves back from the last attribute to the element node, which the IsEmptyElement check and
      // the later Read need.
      xr.MoveToElement();
      // A self-closing element has no child content to read; only the parsing start is announced
      // before the final Read moves past it.
      if(!xr.IsEmptyElement) {
        // Depth of the start tag; its end tag has the same depth, which is how the skip loop finds
        // it.
        int currentDepth = xr.Depth;
        // Announced before reading children, so the reader can link nested objects to this one
        // while they are being parsed.
        xr.ObjectParsingStart(o);
        xr.Read(); // Go to next node
        // vrshAny is optional: when the first child is not a vrshAny element in the ds_ip
        // namespace, the field stays null.
        if(AnyType.CanDeserialize(xr, "vrshAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
          o.vrshAny = AnyType.Deserialize(xr);
        // Anything other than the end tag here is unexpected content; it is reported, and the loop
        // below reads forward until the reader is back at the start tag's depth, so the whole
        // element is consumed.
        if(xr.NodeType != XmlNodeType.EndElement) {
          xr.AddException(new UnexpectedNodeException(xr) {
            XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1145,
          });
          while(xr.Read() && xr.Depth != currentDepth) ;
        }
      } else xr.ObjectParsingStart(o);
      // Steps past the end tag or the self-closing element, so the caller resumes at the next
      // sibling.
      xr.Read(); // Go to next node
      // Closes the bracket opened by ObjectParsingStart on both the empty and non-empty paths.
      xr.ObjectParsingEnd(o);
      return o;
    }

    /// <summary>
    /// Only checks that the reader is on a start tag with the given name and namespace; it does not
    /// look at attributes.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      return xr.NamespaceURI == ns
        && xr.LocalName == localName
        && xr.NodeType == XmlNodeType.Element;
    }


    /// <summary>
    /// calledFromDerived lets a subclass run these checks without the before and after context
    /// hooks firing twice; only the outermost call sends them. Violations are collected in ctx, not
    /// thrown.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, String path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
      if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      // vrshAny is checked before the attributes, so its violations come first in the context.
      ValidateVrshAny(ctx, path);
      ValidateHodnota1_klic(ctx, path);
      ValidateHodnota1_text(ctx, path);
      ValidatePriznak2_kvant(ctx, path);
      ValidateHodnota2_cislo(ctx, path);
      ValidateHodnota2_klic(ctx, path);
      ValidateHodnota2_text(ctx, path);
      // Whole-object hook, called after all member checks have run.
      if(!calledFromDerived) ctx.Validate(this, path, anonymous);
    }
    
    /// <summary>
    /// Builds the child path in Q{namespace}name form; with a null path the slash is left out,
    /// giving just Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrshAny.
    /// </summary>
    public void ValidateVrshAny(ValidationContext ctx, string path = null) {
      if(this.vrshAny != null)
        this.vrshAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrshAny", false, false);
    }
    
    public void ValidateHodnota1_klic(ValidationContext ctx, string path = null) {
      if(this.hodnota1_klic != null) {
        // Length limits are 1 to 16: "" gives MinLength with actual length 0, and a 20-character
        // key gives MaxLength with limit "16" and actual 20. Both are checked separately, but no
        // string can fail both.
        if(this.hodnota1_klic.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "[@hodnota1_klic]", "MinLength", "1", this.hodnota1_klic.Length, this.hodnota1_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1149 });
        if(this.hodnota1_klic.Length > 16)
          ctx.AddViolation(new SchemaViolation(path + "[@hodnota1_klic]", "MaxLength", "16", this.hodnota1_klic.Length, this.hodnota1_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1149 });
      } else
        ctx.AddViolation(new SchemaViolation(path + "[@hodnota1_klic]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1149 });
    }
    
    /// <summary>
    /// Optional: null adds nothing, and a set value must be 1 to 32 characters.
    /// </summary>
    public void ValidateHodnota1_text(ValidationContext ctx, string path = null) {
      if(this.hodnota1_text != null) {
        if(this.hodnota1_text.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "[@hodnota1_text]", "MinLength", "1", this.hodnota1_text.Length, this.hodnota1_text) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1150 });
        if(this.hodnota1_text.Length > 32)
          ctx.AddViolation(new SchemaViolation(path + "[@hodnota1_text]", "MaxLength", "32", this.hodnota1_text.Length, this.hodnota1_text) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1150 });
      }
    }
    
    /// <summary>
    /// Null is allowed; a set value must be exactly one of R, M or V.
    /// </summary>
    public void ValidatePriznak2_kvant(ValidationContext ctx, string path = null) {
      if(this.priznak2_kvant != null) {
        var enumeration = new string[] { "R", "M", "V" };
        // The match is ordinal and case-sensitive, so "r" or "R " both give an Enumeration
        // violation.
        if(!enumeration.Contains(priznak2_kvant ?? ""))
        ctx.AddViolation(new SchemaViolation(path + "[@priznak2_kvant]", "Enumeration", "new []{\"R\", \"M\", \"V\"}", this.priznak2_kvant, this.priznak2_kvant) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1151 });
      }
    }
    
    /// <summary>
    /// The number type checks its own rules under the attribute path, with anonymous set to true.
    /// </summary>
    public void ValidateHodnota2_cislo(ValidationContext ctx, string path = null) {
      if(this.hodnota2_cislo != null)
        this.hodnota2_cislo.Validate(ctx, path + "[@hodnota2_cislo]", true);
    }
    
    public void ValidateHodnota2_klic(ValidationContext ctx, string path = null) {
      if(this.hodnota2_klic != null) {
        if(this.hodnota2_klic.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "[@hodnota2_klic]", "MinLength", "1", this.hodnota2_klic.Length, this.hodnota2_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1153 });
        if(this.hodnota2_klic.Length > 16)
          ctx.AddViolation(new SchemaViolation(path + "[@hodnota2_klic]", "MaxLength", "16", this.hodnota2_klic.Length, this.hodnota2_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1153 });
      }
    }
    
    public void ValidateHodnota2_text(ValidationContext ctx, string path = null) {
      if(this.hodnota2_text != null) {
        if(this.hodnota2_text.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "[@hodnota2_text]", "MinLength", "1", this.hodnota2_text.Length, this.hodnota2_text) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1154 });
        if(this.hodnota2_text.Length > 32)
          ctx.AddViolation(new SchemaViolation(path + "[@hodnota2_text]", "MaxLength", "32", this.hodnota2_text.Length, this.hodnota2_text) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1154 });
      }
    }
    

    /// <summary>
    /// Not serialized or mapped to storage; the code shown here never reads it.
    /// </summary>
    [XmlIgnore]
    [NotMapped]
    public BlockType Block { get; set; }

    /// <summary>
    /// Backing field for the lazily created access control object.
    /// </summary>
    private AccessControl _AccessControl;
    [XmlIgnore]
    [NotMapped]
    public AccessControl AccessControl {
      // Created on first get and kept, so every later get returns the same instance and never
      // null.
      get {return _AccessControl ?? (_AccessControl = new AccessControl());}
    }

    /// <summary>
    /// Second, separate access control object, also created on first get.
    /// </summary>
    private AccessControl _AccessControlPrev;
    [XmlIgnore]
    [NotMapped]
    public AccessControl AccessControlPrev {
      get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
    }

    /// <summary>
    /// Applies one change action whose Path names a member. A null Path becomes "", which matches
    /// nothing, and an unknown path is ignored without error.
    /// </summary>
    public void ProcessDocumentAction(DocumentActionType action) {
      // Matching below compares character sequences: SequenceEqual over strings works character by
      // character.
      var path = action.Path ?? "";
      #region Generated code
      // Object members take delete, set or update; update hands the child blocks to the existing
      // object, and any other kind throws.
      if(Enumerable.SequenceEqual(path, "vrshAny")) {
        if(action.ActionKind == "delete") vrshAny = null;
        else if(action.ActionKind == "set") vrshAny = action.GetValue<AnyType>();
        else if(action.ActionKind == "update") action.ChildBlocks.ApplyChanges<AnyType>(vrshAny);
        else throw new Exception("Invalid action kind: " + action.ActionKind);
      } else if(Enumerable.SequenceEqual(path.Take(7), "hodnota")) {
        // The path is split by position: for "hodnota2_cislo", Take(7) gives "hodnota",
        // Skip(7).Take(2) gives "2_" and Skip(9) gives "cislo".
        if(Enumerable.SequenceEqual(path.Skip(7).Take(2), "1_")) {
          // String members are assigned from the action's StringValue whatever the action kind.
          if(Enumerable.SequenceEqual(path.Skip(9), "klic")) { hodnota1_klic = action.Value._choice_0.StringValue; }
          else if(Enumerable.SequenceEqual(path.Skip(9), "text")) { hodnota1_text = action.Value._choice_0.StringValue; }
        } else if(Enumerable.SequenceEqual(path.Skip(7).Take(2), "2_")) {
          // hodnota2_cislo is the only hodnota member that is an object, so it gets the same
          // delete, set and update handling as vrshAny.
          if(Enumerable.SequenceEqual(path.Skip(9), "cislo")) {
            if(action.ActionKind == "delete") hodnota2_cislo = null;
            else if(action.ActionKind == "set") hodnota2_cislo = action.GetValue<number6_6semilog>();
            else if(action.ActionKind == "update") action.ChildBlocks.ApplyChanges<number6_6semilog>(hodnota2_cislo);
            else throw new Exception("Invalid action kind: " + action.ActionKind);
          }
          else if(Enumerable.SequenceEqual(path.Skip(9), "klic")) { hodnota2_klic = action.Value._choice_0.StringValue; }
          else if(Enumerable.SequenceEqual(path.Skip(9), "text")) { hodnota2_text = action.Value._choice_0.StringValue; }
        }
      } else if(Enumerable.SequenceEqual(path, "priznak2_kvant")) {
        // priznak2_kvant does not start with "hodnota", so it is matched on the whole path.
        priznak2_kvant = action.Value._choice_0.StringValue;
      }
      #endregion
    }


    /// <summary>
    /// Entry point for callers that hold the new version as object; the cast throws for any other
    /// type, while null passes through to the create path.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
      return GetActions(ctx, (vrs_hType)newVersion);
    }

    /// <summary>
    /// Returns the actions that turn this instance into newVersion. A null newVersion means this
    /// object is being created.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, vrs_hType newVersion) {
      List<DocumentAction> result = new List<DocumentAction>();
      var v1 = this;
      // Create case: a create action for this object, then a diff from an all-null blank (no
      // defaults) to this object, so every set member appears as an update.
      if(newVersion == null) {
        v1 = new vrs_hType(false);
        newVersion = this;
        result.AddCreateAction(this);

        #region Generated code
        // The recursive call takes the non-null branch, because newVersion now refers to this.
        result.AddRange(v1.GetActions(ctx, newVersion));
        #endregion
        return result;
      } else {
        #region Generated code
        // Object members are passed to AddObjectUpdate whenever either side is non-null, leaving
        // that helper to decide what changed.
        if(v1.vrshAny != null || newVersion.vrshAny != null) result.AddObjectUpdate(ctx, "vrshAny", v1.vrshAny, newVersion.vrshAny);
        // String != compares values, so equal text in two distinct strings produces no action; a
        // change from null to a value does.
        if(v1.hodnota1_klic != newVersion.hodnota1_klic) result.AddUpdate("hodnota1_klic", v1.hodnota1_klic, newVersion.hodnota1_klic);
        if(v1.hodnota1_text != newVersion.hodnota1_text) result.AddUpdate("hodnota1_text", v1.hodnota1_text, newVersion.hodnota1_text);
        if(v1.priznak2_kvant != newVersion.priznak2_kvant) result.AddUpdate("priznak2_kvant", v1.priznak2_kvant, newVersion.priznak2_kvant);
        if(v1.hodnota2_cislo != null || newVersion.hodnota2_cislo != null) result.AddObjectUpdate(ctx, "hodnota2_cislo", v1.hodnota2_cislo, newVersion.hodnota2_cislo);
        if(v1.hodnota2_klic != newVersion.hodnota2_klic) result.AddUpdate("hodnota2_klic", v1.hodnota2_klic, newVersion.hodnota2_klic);
        if(v1.hodnota2_text != newVersion.hodnota2_text) result.AddUpdate("hodnota2_text", v1.hodnota2_text, newVersion.hodnota2_text);
        #endregion
        return result;
      }
    }

    
    /// <summary>
    /// Holds the owning object, set through __Parent by the parent's setter.
    /// </summary>
    private object __Parent_backing;
	[Field(Label = "firemní blok", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrs_hType:vrshAny", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    [DataMember(Name="vrshAny")]
    [XmlElement(ElementName="vrshAny")]
    public AnyType vrshAny {
      get {return _vrshAny;}
      // Only a different reference replaces the field; the new child gets this as its parent
      // before the event is raised. A null value clears the field and sets no parent.
      set {if(value != _vrshAny) {_vrshAny = value; if(value != null) value.__Parent = this; NotifyPropertyChanged();}}
    }
    protected AnyType _vrshAny;

    [Field(Label = "hodnota výsledku I. kódem", MinLength = 1, MaxLength = 16, Description = @"pokyny: 1. text bude vybrán z MTV na základě tohoto zasílaného klíče 2. viz<a href=""https://www.dastacr.cz/dasta/hypertext/DSABW.htm#spok01""> 01</a> 3. je součástí volajícího datového bloku", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrs_hType:hodnota1_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    [MaxLength(16)]
    [DataMember(Name="hodnota1_klic")]
    [XmlAttribute(AttributeName="hodnota1_klic")]
    public string hodnota1_klic {
      get {return _hodnota1_klic;}
      // Changing the key also announces hodnota1_klic_RefResolver, since that property is computed
      // from the key and has no setter of its own.
      set {if(value != _hodnota1_klic) {_hodnota1_klic = value; NotifyPropertyChanged(); NotifyPropertyChanged(@"hodnota1_klic_RefResolver");}}
    }
    protected string _hodnota1_klic;

    [Field(Label = "hodnota výsledku I. textem", MinLength = 1, MaxLength = 32, Description = @"pokyny: 1. text byl vybrán z MTV na základě zaslaného klíče hodnota1_klic a je zasílán též 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABW.htm#spok01"">01</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrs_hType:hodnota1_text", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    [MaxLength(32)]
    [DataMember(Name="hodnota1_text")]
    [XmlAttribute(AttributeName="hodnota1_text")]
    public string hodnota1_text {
      get {return _hodnota1_text;}
      // No resolver depends on this text, so only the one change event is raised.
      set {if(value != _hodnota1_text) {_hodnota1_text = value; NotifyPropertyChanged();}}
    }
    protected string _hodnota1_text;

    [Field(Label = "příznak kvantity výsledku II. (ve vazbě na hodnotu II.)", Enumeration = new[] { "R", "M", "V" }, Description = @"pokyny: 1. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABW.htm#spok02"">02</a> 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABW.htm#spok03"">03</a> poznámky: v bezprostřední vazbě na hodnota2_cislo", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrs_hType:priznak2_kvant", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    [DataMember(Name="priznak2_kvant")]
    [XmlAttribute(AttributeName="priznak2_kvant")]
    public string priznak2_kvant {
      get {return _priznak2_kvant;}
      // Also announces priznak2_kvant_RefResolver, which is looked up from this flag.
      set {if(value != _priznak2_kvant) {_priznak2_kvant = value; NotifyPropertyChanged(); NotifyPropertyChanged(@"priznak2_kvant_RefResolver");}}
    }
    protected string _priznak2_kvant;

    [Field(Label = "hodnota výsledku II. číslem", Description = @"pokyny: 1. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABW.htm#spok02"">02</a> 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABW.htm#spok03"">03</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrs_hType:hodnota2_cislo", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    [DataMember(Name="hodnota2_cislo")]
    [XmlAttribute(AttributeName="hodnota2_cislo")]
    public number6_6semilog hodnota2_cislo {
      get {return _hodnota2_cislo;}
      // Same parent linking as vrshAny: the assigned number gets this as its __Parent.
      set {if(value != _hodnota2_cislo) {_hodnota2_cislo = value; if(value != null) value.__Parent = this; NotifyPropertyChanged();}}
    }
    protected number6_6semilog _hodnota2_cislo;

    [Field(Label = "hodnota výsledku II. kódem", MinLength = 1, MaxLength = 16, Description = @"pokyny: text bude vybrán z MTV na základě tohoto zasílaného klíče 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABW.htm#spok01"">01</a> 3. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABW.htm#spok02"">02</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrs_hType:hodnota2_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    [MaxLength(16)]
    [DataMember(Name="hodnota2_klic")]
    [XmlAttribute(AttributeName="hodnota2_klic")]
    public string hodnota2_klic {
      get {return _hodnota2_klic;}
      set {if(value != _hodnota2_klic) {_hodnota2_klic = value; NotifyPropertyChanged(); NotifyPropertyChanged(@"hodnota2_klic_RefResolver");}}
    }
    protected string _hodnota2_klic;

    [Field(Label = "hodnota výsledku II. textem", MinLength = 1, MaxLength = 32, Description = @"pokyny: 1. text byl vybrán z MTV na základě zaslaného klíče hodnota2_klic a je zasílán též 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABW.htm#spok01"">01</a> 3. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABW.htm#spok02"">02</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrs_hType:hodnota2_text", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    [MaxLength(32)]
    [DataMember(Name="hodnota2_text")]
    [XmlAttribute(AttributeName="hodnota2_text")]
    public string hodnota2_text {
      get {return _hodnota2_text;}
      set {if(value != _hodnota2_text) {_hodnota2_text = value; NotifyPropertyChanged();}}
    }
    protected string _hodnota2_text;

    [Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrs_hType:hodnota1_klic_RefResolver")]
    [NotMapped]
    [XmlIgnore]
    [XmlElement(ElementName="hodnota1_klic_RefResolver")]
    [DataMember(Name="hodnota1_klic_RefResolver")]
    public nclpmtvVetaType hodnota1_klic_RefResolver {
      get {
        // Null key gives null without consulting the code list.
        if(this.hodnota1_klic == null) return null;
        // Looked up on every get, with no caching: entries are keyed by their klic16 trimmed, so a
        // list key with trailing spaces still matches.
        return DataProvider.CiselnikNclp.NCLPMTV.VETA.GetValue(this.hodnota1_klic, x => x.klic16.TrimOrNull());
      }
    }

    [Field(MaxOccurs = int.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrs_hType:hodnota1_klic_ValueSet")]
    [NotMapped]
    [XmlIgnore]
    [XmlElement(ElementName="hodnota1_klic_ValueSet")]
    [DataMember(Name="hodnota1_klic_ValueSet")]
    public BindingList<nclpmtvVetaType> hodnota1_klic_ValueSet {
      // Returns the whole NCLPMTV list as the choices for this key; the two text properties and
      // hodnota2_klic use the same list.
      get {
        return DataProvider.CiselnikNclp.NCLPMTV.VETA;
      }
    }

    [Field(MaxOccurs = int.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrs_hType:hodnota1_text_ValueSet")]
    [XmlIgnore]
    [NotMapped]
    [XmlElement(ElementName="hodnota1_text_ValueSet")]
    [DataMember(Name="hodnota1_text_ValueSet")]
    public BindingList<nclpmtvVetaType> hodnota1_text_ValueSet {
      get {
        return DataProvider.CiselnikNclp.NCLPMTV.VETA;
      }
    }

    [Field(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrs_hType:priznak2_kvant_RefResolver")]
    [NotMapped]
    [XmlIgnore]
    [XmlElement(ElementName="priznak2_kvant_RefResolver")]
    [DataMember(Name="priznak2_kvant_RefResolver")]
    public lvphknVetaType priznak2_kvant_RefResolver {
      get {
        // Same pattern as the other resolvers, but against the LVPHKN list, keyed by klic trimmed.
        if(this.priznak2_kvant == null) return null;
        return DataProvider.CiselnikDs.LVPHKN.VETA.GetValue(this.priznak2_kvant, x => x.klic.TrimOrNull());
      }
    }

    [Field(MaxOccurs = int.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrs_hType:priznak2_kvant_ValueSet")]
    [NotMapped]
    [XmlIgnore]
    [XmlElement(ElementName="priznak2_kvant_ValueSet")]
    [DataMember(Name="priznak2_kvant_ValueSet")]
    public BindingList<lvphknVetaType> priznak2_kvant_ValueSet {
      get {
        // Unlike the other value sets, the quantity flag draws its choices from LVPHKN.
        return DataProvider.CiselnikDs.LVPHKN.VETA;
      }
    }

    [Field(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrs_hType:hodnota2_klic_RefResolver")]
    [NotMapped]
    [XmlIgnore]
    [XmlElement(ElementName="hodnota2_klic_RefResolver")]
    [DataMember(Name="hodnota2_klic_RefResolver")]
    public nclpmtvVetaType hodnota2_klic_RefResolver {
      get {
        if(this.hodnota2_klic == null) return null;
        return DataProvider.CiselnikNclp.NCLPMTV.VETA.GetValue(this.hodnota2_klic, x => x.klic16.TrimOrNull());
      }
    }

    [Field(MaxOccurs = int.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrs_hType:hodnota2_klic_ValueSet")]
    [NotMapped]
    [XmlIgnore]
    [XmlElement(ElementName="hodnota2_klic_ValueSet")]
    [DataMember(Name="hodnota2_klic_ValueSet")]
    public BindingList<nclpmtvVetaType> hodnota2_klic_ValueSet {
      get {
        return DataProvider.CiselnikNclp.NCLPMTV.VETA;
      }
    }

    [Field(MaxOccurs = int.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrs_hType:hodnota2_text_ValueSet")]
    [NotMapped]
    [XmlIgnore]
    [XmlElement(ElementName="hodnota2_text_ValueSet")]
    [DataMember(Name="hodnota2_text_ValueSet")]
    public BindingList<nclpmtvVetaType> hodnota2_text_ValueSet {
      get {
        return DataProvider.CiselnikNclp.NCLPMTV.VETA;
      }
    }

    [Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrs_hType:__Parent")]
    [NotMapped]
    [XmlIgnore]
    [XmlElement(ElementName="__Parent")]
    [DataMember(Name="__Parent")]
    public object __Parent {
      // Plain storage with no change event; setters of child members write to it.
      get {return __Parent_backing;}
      set {__Parent_backing = value;}
    }

    /// <summary>
    /// The vrs_h target is handled by casting it to _vrs_hType and reusing that overload; the cast
    /// throws if vrs_h is not of that type.
    /// </summary>
    public http___tempuri_org_ds032002.vrs_h CopyTo(http___tempuri_org_ds032002.vrs_h dest, MappingContext ctx) {
      CopyTo((http___tempuri_org_ds032002._vrs_hType) dest, ctx);
    return dest;
    }

    /// <summary>
    /// Flat copy into the ds032002 shape; vrshAny is not carried over. The number is written as its
    /// string form, and when it is null the target's value is left as it was. Exceptions are added
    /// to ctx and dest is still returned.
    /// </summary>
    public http___tempuri_org_ds032002._vrs_hType CopyTo(http___tempuri_org_ds032002._vrs_hType dest, MappingContext ctx) {
      try {
        dest.hodnota1_klic = this.hodnota1_klic;
        dest.hodnota1_text = this.hodnota1_text;
        dest.priznak2_kvant = this.priznak2_kvant;
        if(this.hodnota2_cislo != null) {
          dest.hodnota2_cislo = this.hodnota2_cislo.SerializeToString();
        }
        dest.hodnota2_klic = this.hodnota2_klic;
        dest.hodnota2_text = this.hodnota2_text;
      } catch(Exception exc) {ctx.AddException(exc);}
      return dest;
    }

    /// <summary>
    /// Deep copy: strings are copied directly, while child objects are copied into instances that
    /// ctx supplies.
    /// </summary>
    public vrs_hType CopyTo(vrs_hType dest, MappingContext ctx) {
      // Add returns false when dest was already filled in this context, so a shared or cyclic
      // target is not copied twice.
      if(!ctx.DestInstances.Add(dest)) return dest;
      // Copies all five string members first; the two object members are handled below.
      CopyToAtomic(dest);
      // GetInstance supplies the copy target for the source child through ctx, and a null source
      // clears the target's member.
      if(this.vrshAny != null) dest.vrshAny = this.vrshAny.CopyTo(ctx.GetInstance<AnyType>(this.vrshAny), ctx); else dest.vrshAny = null;
      if(this.hodnota2_cislo != null) dest.hodnota2_cislo = this.hodnota2_cislo.CopyTo(ctx.GetInstance<number6_6semilog>(this.hodnota2_cislo), ctx); else dest.hodnota2_cislo = null;
      ctx.AfterCopy(this, dest);
      return dest;
    }

    /// <summary>
    /// Uses a fresh context, so nothing is shared with earlier copies; the result is a deep copy as
    /// object.
    /// </summary>
    public object Clone() {
      return CopyTo(new vrs_hType(), new MappingContext());
    }

    /// <summary>
    /// Only the strings: vrshAny and hodnota2_cislo are left for CopyTo to handle.
    /// </summary>
    public vrs_hType CopyToAtomic(vrs_hType dest) {
      dest.hodnota1_klic = this.hodnota1_klic;
      dest.hodnota1_text = this.hodnota1_text;
      dest.priznak2_kvant = this.priznak2_kvant;
      dest.hodnota2_klic = this.hodnota2_klic;
      dest.hodnota2_text = this.hodnota2_text;
      return dest;
    }

    /// <summary>
    /// Each member is turned to text, with null giving "" through concatenation.
    /// </summary>
    public override string ToString() {
      string[] __elems = {
        vrshAny + "",
        hodnota1_klic + "",
        hodnota1_text + "",
        priznak2_kvant + "",
        hodnota2_cislo + "",
        hodnota2_klic + "",
        hodnota2_text + "",
      };
      // Empty entries are dropped: with only hodnota1_klic "A" and hodnota1_text "B" set, the
      // result is "A, B".
      return __elems.Where(o => o != "").Join(", ");
    }



    /// <summary>
    /// Builds a display tree node for this object. The same ctx is passed down to child objects, so
    /// each object is expanded at most once per ctx.
    /// </summary>
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
      // Without a map a new one is created, so repeats are only detected within this call.
      if(ctx == null) ctx = new MappingContextBase();
      #region ToNode implementation
      if(_n == null) _n = new Node() { Name = "vrs_hType" };
      Node node;
      // Already mapped: the existing node's children are copied in and the object is not walked
      // again, which also stops cycles.
      if(ctx.TryGetNode(this, out node)) {
        _n.AddChildrenFromTypeNode(node);
        return _n;
      }
      // Registered before any children are added, so a child that leads back here takes the branch
      // above.
      ctx.AddNode(this, _n);
      // hodnota1_klic is always added with MinOccurs 1, even when null; its Value is then "".
      _n.Add(new Node() {Name = "hodnota1_klic", Label = @"hodnota výsledku I. kódem", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSABW.htm", Description = @"pokyny: 1. text bude vybrán z MTV na základě tohoto zasílaného klíče 2. viz<a href=""https://www.dastacr.cz/dasta/hypertext/DSABW.htm#spok01""> 01</a> 3. je součástí volajícího datového bloku", Value = this.hodnota1_klic + "", ValueObj = this.hodnota1_klic, MinOccurs = 1, MaxOccurs = 1});
      // Optional members are added only when set, in attribute order, with vrshAny after them.
      if(hodnota1_text != null) _n.Add(new Node() {Name = "hodnota1_text", Label = @"hodnota výsledku I. textem", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSABW.htm", Description = @"pokyny: 1. text byl vybrán z MTV na základě zaslaného klíče hodnota1_klic a je zasílán též 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABW.htm#spok01"">01</a>", Value = this.hodnota1_text + "", ValueObj = this.hodnota1_text, MinOccurs = 0, MaxOccurs = 1});
      if(priznak2_kvant != null) _n.Add(new Node() {Name = "priznak2_kvant", Label = @"příznak kvantity výsledku II. (ve vazbě na hodnotu II.)", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSABW.htm", Description = @"pokyny: 1. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABW.htm#spok02"">02</a> 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABW.htm#spok03"">03</a> poznámky: v bezprostřední vazbě na hodnota2_cislo", Value = this.priznak2_kvant + "", ValueObj = this.priznak2_kvant, MinOccurs = 0, MaxOccurs = 1});
      // Object members build their own subtree into a prepared node through their ITree
      // implementation.
      if(hodnota2_cislo != null) _n.Add(((ITree)hodnota2_cislo).ToNode(new Node() {Name = "hodnota2_cislo", Label = @"hodnota výsledku II. číslem", Description = @"pokyny: 1. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABW.htm#spok02"">02</a> 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABW.htm#spok03"">03</a>", ValueObj = this.hodnota2_cislo, MinOccurs = 0, MaxOccurs = 1}, ctx));
      if(hodnota2_klic != null) _n.Add(new Node() {Name = "hodnota2_klic", Label = @"hodnota výsledku II. kódem", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSABW.htm", Description = @"pokyny: text bude vybrán z MTV na základě tohoto zasílaného klíče 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABW.htm#spok01"">01</a> 3. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABW.htm#spok02"">02</a>", Value = this.hodnota2_klic + "", ValueObj = this.hodnota2_klic, MinOccurs = 0, MaxOccurs = 1});
      if(hodnota2_text != null) _n.Add(new Node() {Name = "hodnota2_text", Label = @"hodnota výsledku II. textem", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSABW.htm", Description = @"pokyny: 1. text byl vybrán z MTV na základě zaslaného klíče hodnota2_klic a je zasílán též 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABW.htm#spok01"">01</a> 3. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABW.htm#spok02"">02</a>", Value = this.hodnota2_text + "", ValueObj = this.hodnota2_text, MinOccurs = 0, MaxOccurs = 1});
      if(vrshAny != null) _n.Add(((ITree)vrshAny).ToNode(new Node() {Name = "vrshAny", Label = @"firemní blok", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>", ValueObj = this.vrshAny, MinOccurs = 0, MaxOccurs = 1}, ctx));
      // Each resolver property is read twice here, once for the check and once for the node, so
      // each read does a list lookup.
      if(hodnota1_klic_RefResolver != null) _n.Add(((ITree)hodnota1_klic_RefResolver).ToNode(new Node() {Name = "hodnota1_klic_RefResolver", Label = "hodnota1_klic_RefResolver", ValueObj = this.hodnota1_klic_RefResolver, MinOccurs = 1, MaxOccurs = 1}, ctx));
      if(priznak2_kvant_RefResolver != null) _n.Add(((ITree)priznak2_kvant_RefResolver).ToNode(new Node() {Name = "priznak2_kvant_RefResolver", Label = "priznak2_kvant_RefResolver", ValueObj = this.priznak2_kvant_RefResolver, MinOccurs = 0, MaxOccurs = 1}, ctx));
      if(hodnota2_klic_RefResolver != null) _n.Add(((ITree)hodnota2_klic_RefResolver).ToNode(new Node() {Name = "hodnota2_klic_RefResolver", Label = "hodnota2_klic_RefResolver", ValueObj = this.hodnota2_klic_RefResolver, MinOccurs = 0, MaxOccurs = 1}, ctx));
      // Set last, after all children, so the node points back to this object.
      _n.ValueObj = this;
      return _n;
      #endregion
    }

  }
}
