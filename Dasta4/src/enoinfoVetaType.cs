/*
 * Holds one record of eleven attribute values and moves it between XML, a validation context, a
 * change-action list and a generic node tree. The values are a required string key, six optional
 * strings, two optional dates and two optional big integers. Deserialize reads the attributes of
 * the current element into a new instance, reports unknown attributes and any child content to the
 * reader, and leaves the reader past the element; Serialize writes the same attributes back. Every
 * property setter raises change notification only when the value differs, and that also happens
 * for values set by Deserialize, ProcessDocumentAction and CopyToAtomic. GetActions diffs two
 * instances into per-attribute actions keyed by attribute name, and ProcessDocumentAction applies
 * an action by that same name.
 */
namespace Dasta4 {
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Linq;
  using System.Runtime.CompilerServices;
  using System.Xml;
  using System.Xml.Serialization;

  using System.CodeDom.Compiler;
  using System.ComponentModel.DataAnnotations;
  using System.Diagnostics;
  using System.Numerics;
  using System.Runtime.Serialization;
  using obvaRel.Util;
  using obvaRel.Xsd;
  using obvaRel.Xsd.AtomicTypes;
  using obvaRel.Xsd.https___ezprava_net_xsd;
  using System.ComponentModel.DataAnnotations.Schema;
  using ValidationContext = obvaRel.Xsd.ValidationContext;

  /// <summary>
  /// Implements its XML, validation, versioning, tree and cloning contracts itself; every attribute
  /// is stored in a protected backing field behind a notifying property.
  /// </summary>
  [DataContract(Name=@"enoinfoVetaType", Namespace=@"")]
  [obvaRel.Util.Field(NodeUri = @"enoinfoVetaType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
  public class enoinfoVetaType : INativeSerializable, obvaRel.Xsd.IValidatable, IVersioned<enoinfoVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
    #region Constructors
    /// <summary>
    /// Runs InitDefaults, which in this class sets nothing, so a new instance starts with every
    /// attribute null.
    /// </summary>
    public enoinfoVetaType() {
      this.InitDefaults();
    }

    /// <summary>
    /// Lets callers skip InitDefaults; GetActions passes false to build a blank baseline that an
    /// overridden InitDefaults cannot fill.
    /// </summary>
    public enoinfoVetaType(bool initDefaults) {
      if (initDefaults)
        this.InitDefaults();
    }

    #endregion
    #region Public Methods
    public virtual void InitDefaults() { }
    #endregion
    #region Events
    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Invokes the subscribers and then NotifyListener with the same property name. A subscriber
    /// that throws is caught and traced, so the listener call still runs, but handlers after the
    /// failing one are not invoked because multicast invocation stops at the exception.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
      try {
        if (PropertyChanged != null)
          PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      } catch (Exception ex) {
        Trace.WriteLine(ex.ToString());
      }

      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }
    #endregion
    #region Serialization
    /// <summary>
    /// Writes only attributes into the element the writer is currently inside, so the caller must
    /// already have started that element. Dates and big integers go through XmlConvertAtomic for
    /// their text form. No child elements are written, which matches Deserialize reporting any
    /// content.
    /// </summary>
    public virtual void Serialize(XmlWriter xw) {
      XmlUtil.WriteAttribute(xw, klic, "klic", "");
      XmlUtil.WriteAttribute(xw, nazev, "nazev", "");
      XmlUtil.WriteAttribute(xw, e_ccode, "e_ccode", "");
      XmlUtil.WriteAttribute(xw, e_desc, "e_desc", "");
      XmlUtil.WriteAttribute(xw, e_csid, "e_csid", "");
      XmlUtil.WriteAttribute(xw, e_csver, "e_csver", "");
      XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_od), "plati_od", "");
      XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_do), "plati_do", "");
      XmlUtil.WriteAttribute(xw, poradi, "poradi", "");
      XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(ne_epscis), "ne_epscis", "");
      XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(ne_dasta), "ne_dasta", "");
    }

    /// <summary>
    /// Wraps Serialize in a start and end tag named after the type, in the empty namespace.
    /// </summary>
    public virtual void SerializeAsElement(XmlWriter xw) {
      xw.WriteStartElement(@"enoinfoVetaType", "");
      this.Serialize(xw);
      xw.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader on the start tag of the element. Unexpected attributes and content are
    /// recorded on the reader through AddException and parsing goes on.
    /// </summary>
    public static enoinfoVetaType Deserialize(XmlReaderEx xr) {
      #region Check unexpected attributes
      if (xr.MoveToFirstAttribute()) {
        // Keys are namespace URI, colon, local name. Unqualified attributes have an empty
        // namespace, so klic is matched as ":klic", and the same name in any other namespace is
        // reported as unexpected.
        var expected = new HashSet<string> {
          ":klic",
          ":nazev",
          ":e_ccode",
          ":e_desc",
          ":e_csid",
          ":e_csver",
          ":plati_od",
          ":plati_do",
          ":poradi",
          ":ne_epscis",
          ":ne_dasta"
        };
        // A do-while, because MoveToFirstAttribute has already positioned on the first attribute;
        // continue jumps to the loop condition, which moves to the next one.
        do {
          // Skip reserved namespaces (xmlns, xsi)
          if (xr.NamespaceURI == "http://www.w3.org/2000/xmlns/"
          ||  xr.NamespaceURI == "http://www.w3.org/2001/XMLSchema-instance" 
          ||  expected.Contains(xr.NamespaceURI + ":" + xr.LocalName)
            )
            continue;
          // Reached only for an attribute outside the reserved namespaces and the expected set; it
          // is recorded and the loop carries on without stopping.
          xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1026 });
        } while (xr.MoveToNextAttribute());
      }
      #endregion

      // Attributes absent from the element leave their property at null.
      var o = new enoinfoVetaType();
      // Each attribute is read only if present, and each read and conversion is wrapped in Try
      // with a schema reference for its position. A string attribute that is present but empty
      // becomes an empty string, not null, which the length checks later report as MinLength.
      if (xr.MoveToAttribute("klic", "")) xr.Try(() => o.klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1027);
      if (xr.MoveToAttribute("nazev", "")) xr.Try(() => o.nazev = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1028);
      if (xr.MoveToAttribute("e_ccode", "")) xr.Try(() => o.e_ccode = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1029);
      if (xr.MoveToAttribute("e_desc", "")) xr.Try(() => o.e_desc = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1030);
      if (xr.MoveToAttribute("e_csid", "")) xr.Try(() => o.e_csid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1031);
      if (xr.MoveToAttribute("e_csver", "")) xr.Try(() => o.e_csver = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1032);
      // Dates are parsed from the attribute text with the atomic Date parser.
      if (xr.MoveToAttribute("plati_od", "")) xr.Try(() => o.plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1033);
      if (xr.MoveToAttribute("plati_do", "")) xr.Try(() => o.plati_do = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1034);
      if (xr.MoveToAttribute("poradi", "")) xr.Try(() => o.poradi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1035);
      // Integer attributes are parsed into BigInteger values.
      if (xr.MoveToAttribute("ne_epscis", "")) xr.Try(() => o.ne_epscis = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1036);
      if (xr.MoveToAttribute("ne_dasta", "")) xr.Try(() => o.ne_dasta = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1037);
      // Returns the reader from the last visited attribute to the element node, which
      // IsEmptyElement and Depth below need.
      xr.MoveToElement();
      if (!xr.IsEmptyElement) {
        // The element's own depth marks where its end tag sits, so the skip loop below knows when
        // it has left the content.
        var myDepth = xr.Depth;
        xr.ObjectParsingStart(o);
        // A self-closing element has no end tag to reach, so reading there would step into
        // whatever follows.
        xr.Read(); //do not read when IsEmptyElement
        // Any node other than the immediate end tag is content this type does not allow. Example:
        // for an element at depth 2 containing one child element, Read lands on the child at depth
        // 3, which is reported, and the loop reads until the end tag back at depth 2.
        if (xr.NodeType != XmlNodeType.EndElement) {
          xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1026 });
          while (xr.Read() && xr.Depth != myDepth) ;
        }

      } else xr.ObjectParsingStart(o);
      // In both branches this moves past the element's last node, the end tag or the self-closing
      // tag, leaving the reader on what follows.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }

    /// <summary>
    /// Checks the current node without moving the reader, so it can be tested before Deserialize is
    /// called.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    #endregion
    #region Validation
    /// <summary>
    /// calledFromDerived lets an overriding Validate call this one without firing OnBeforeValidate
    /// and the closing ctx.Validate again. Violations are added to ctx; nothing is thrown.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      this.ValidateKlic(ctx, path);
      this.ValidateNazev(ctx, path);
      this.ValidateE_ccode(ctx, path);
      this.ValidateE_desc(ctx, path);
      this.ValidateE_csid(ctx, path);
      this.ValidateE_csver(ctx, path);
      this.ValidatePlati_od(ctx, path);
      this.ValidatePlati_do(ctx, path);
      this.ValidatePoradi(ctx, path);
      this.ValidateNe_epscis(ctx, path);
      this.ValidateNe_dasta(ctx, path);
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }

    public void ValidateKlic(ValidationContext ctx, string path = null) {
      if (this.klic != null) {
        if (this.klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", this.klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1027 } );
        if (this.klic.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "32", this.klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1027 } );
      } else
        ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1027 });
    }

    /// <summary>
    /// Optional attributes are checked only when set: null passes, and a set value must be 1 to 250
    /// characters, so an empty string is still a violation.
    /// </summary>
    public void ValidateNazev(ValidationContext ctx, string path = null) {
      if (this.nazev != null) {
        if (this.nazev.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MinLength", "1", this.nazev.Length, nazev) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1028 } );
        if (this.nazev.Length > 250) ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MaxLength", "250", this.nazev.Length, nazev) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1028 } );
      }
    }

    /// <summary>
    /// Same shape as nazev, with a 32-character limit.
    /// </summary>
    public void ValidateE_ccode(ValidationContext ctx, string path = null) {
      if (this.e_ccode != null) {
        if (this.e_ccode.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_ccode]", "MinLength", "1", this.e_ccode.Length, e_ccode) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1029 } );
        if (this.e_ccode.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@e_ccode]", "MaxLength", "32", this.e_ccode.Length, e_ccode) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1029 } );
      }
    }

    /// <summary>
    /// Limit is 250 characters.
    /// </summary>
    public void ValidateE_desc(ValidationContext ctx, string path = null) {
      if (this.e_desc != null) {
        if (this.e_desc.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_desc]", "MinLength", "1", this.e_desc.Length, e_desc) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1030 } );
        if (this.e_desc.Length > 250) ctx.AddViolation(new SchemaViolation(path + "[@e_desc]", "MaxLength", "250", this.e_desc.Length, e_desc) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1030 } );
      }
    }

    /// <summary>
    /// Limit is 80 characters.
    /// </summary>
    public void ValidateE_csid(ValidationContext ctx, string path = null) {
      if (this.e_csid != null) {
        if (this.e_csid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_csid]", "MinLength", "1", this.e_csid.Length, e_csid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1031 } );
        if (this.e_csid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_csid]", "MaxLength", "80", this.e_csid.Length, e_csid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1031 } );
      }
    }

    /// <summary>
    /// Limit is 32 characters.
    /// </summary>
    public void ValidateE_csver(ValidationContext ctx, string path = null) {
      if (this.e_csver != null) {
        if (this.e_csver.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_csver]", "MinLength", "1", this.e_csver.Length, e_csver) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1032 } );
        if (this.e_csver.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@e_csver]", "MaxLength", "32", this.e_csver.Length, e_csver) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1032 } );
      }
    }

    public void ValidatePlati_od(ValidationContext ctx, string path = null) {
      if (this.plati_od != null) {
      }
    }

    public void ValidatePlati_do(ValidationContext ctx, string path = null) {
      if (this.plati_do != null) {
      }
    }

    /// <summary>
    /// poradi is held as a string limited to 1 to 6 characters; "1234567" gives a MaxLength
    /// violation with length 7.
    /// </summary>
    public void ValidatePoradi(ValidationContext ctx, string path = null) {
      if (this.poradi != null) {
        if (this.poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", this.poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1035 } );
        if (this.poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", this.poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1035 } );
      }
    }

    public void ValidateNe_epscis(ValidationContext ctx, string path = null) {
      if (this.ne_epscis != null) {
      }
    }

    public void ValidateNe_dasta(ValidationContext ctx, string path = null) {
      if (this.ne_dasta != null) {
      }
    }

    #endregion
    #region Interface implementations
    #region ITree implementation
    /// <summary>
    /// Plain state for the tree contract; it is not serialized, copied or compared by GetActions.
    /// </summary>
    [XmlIgnore]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public BlockType Block { get; set; }
    /// <summary>
    /// Created on first read and kept, so callers never see null; Clone does not carry it over.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [XmlIgnore]
    public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }
    private AccessControl _AccessControl;
    /// <summary>
    /// A second, separate instance created the same way; nothing in this class moves values between
    /// the two.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [XmlIgnore]
    public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }
    private AccessControl _AccessControlPrev;
    #endregion
    /// <summary>
    /// Applies one action to the attribute named by its Path, through the property setter so change
    /// notification fires. A null Path is treated as an empty string, which, like any unknown path,
    /// matches no case and changes nothing. The value is taken from the string, integer or date
    /// member of the action's first choice, according to the attribute's type.
    /// </summary>
    public void ProcessDocumentAction(DocumentActionType action) {
      switch ((action.Path ?? "")) {
        case "klic":
          this.klic = action.Value._choice_0.StringValue;
          break;
        case "nazev":
          this.nazev = action.Value._choice_0.StringValue;
          break;
        case "ne_epscis":
          this.ne_epscis = action.Value._choice_0.IntegerValue;
          break;
        case "ne_dasta":
          this.ne_dasta = action.Value._choice_0.IntegerValue;
          break;
        case "e_ccode":
          this.e_ccode = action.Value._choice_0.StringValue;
          break;
        case "e_desc":
          this.e_desc = action.Value._choice_0.StringValue;
          break;
        case "e_csid":
          this.e_csid = action.Value._choice_0.StringValue;
          break;
        case "e_csver":
          this.e_csver = action.Value._choice_0.StringValue;
          break;
        case "plati_od":
          this.plati_od = action.Value._choice_0.DateValue;
          break;
        case "plati_do":
          this.plati_do = action.Value._choice_0.DateValue;
          break;
        case "poradi":
          this.poradi = action.Value._choice_0.StringValue;
          break;
      }
    }

    /// <summary>
    /// Untyped entry point: a null argument stays null and takes the creation branch, while an
    /// object of another type throws InvalidCastException.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
      return this.GetActions(ctx, (enoinfoVetaType) newVersion);
    }

    /// <summary>
    /// Compares this instance, the old version, with newVersion and returns one update per
    /// differing attribute, named by the same paths ProcessDocumentAction handles.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, enoinfoVetaType newVersion) {
      var actions = new List<DocumentAction>();
      var o = this;
      // With no new version the record counts as newly created. A create action is added, then a
      // blank instance built without defaults is diffed against this one, so every non-null
      // attribute becomes an update from null. Example: klic "A" with all else null gives the
      // create action followed by a single klic update.
      if (newVersion == null) {
        o = new enoinfoVetaType(false);
        newVersion = this;
        UtilIVersioned.AddCreateAction(actions, this);
        actions.AddRange(o.GetActions(ctx, newVersion));
        return actions;
      }
      // Strings compare by value; the nullable dates and integers use lifted operators, so null
      // against a value counts as a difference and two nulls do not.
      if (o.klic != newVersion.klic) UtilIVersioned.AddUpdate(actions, "klic", o.klic, newVersion.klic);
      if (o.nazev != newVersion.nazev) UtilIVersioned.AddUpdate(actions, "nazev", o.nazev, newVersion.nazev);
      if (o.e_ccode != newVersion.e_ccode) UtilIVersioned.AddUpdate(actions, "e_ccode", o.e_ccode, newVersion.e_ccode);
      if (o.e_desc != newVersion.e_desc) UtilIVersioned.AddUpdate(actions, "e_desc", o.e_desc, newVersion.e_desc);
      if (o.e_csid != newVersion.e_csid) UtilIVersioned.AddUpdate(actions, "e_csid", o.e_csid, newVersion.e_csid);
      if (o.e_csver != newVersion.e_csver) UtilIVersioned.AddUpdate(actions, "e_csver", o.e_csver, newVersion.e_csver);
      if (o.plati_od != newVersion.plati_od) UtilIVersioned.AddUpdate(actions, "plati_od", o.plati_od, newVersion.plati_od);
      if (o.plati_do != newVersion.plati_do) UtilIVersioned.AddUpdate(actions, "plati_do", o.plati_do, newVersion.plati_do);
      if (o.poradi != newVersion.poradi) UtilIVersioned.AddUpdate(actions, "poradi", o.poradi, newVersion.poradi);
      if (o.ne_epscis != newVersion.ne_epscis) UtilIVersioned.AddUpdate(actions, "ne_epscis", o.ne_epscis, newVersion.ne_epscis);
      if (o.ne_dasta != newVersion.ne_dasta) UtilIVersioned.AddUpdate(actions, "ne_dasta", o.ne_dasta, newVersion.ne_dasta);
      return actions;
    }
    #endregion
    #region Properties
    [XmlAttribute(AttributeName = "klic")]
    [global::obvaRel.Util.Field(Label = "klic", MinLength = 1, MaxLength = 32, Required = true, Optional = false, NodeUri = @"enoinfoVetaType:klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    [DataMember(Name="klic")]
    [global::System.ComponentModel.DataAnnotations.MaxLength(32)]
    public string klic {
      get {
        return this._klic;
      }

      // Assigning an equal value does nothing, so neither PropertyChanged nor the listener runs.
      set {
        if (value != this._klic) {
          this._klic = value;
          this.NotifyPropertyChanged("klic");
        }
      }
    }
    /// <summary>
    /// Protected backing field; writing it directly skips change notification.
    /// </summary>
    protected string _klic;

    [XmlAttribute(AttributeName = "nazev")]
    [global::obvaRel.Util.Field(Label = "nazev", MinLength = 1, MaxLength = 250, Optional = true, NodeUri = @"enoinfoVetaType:nazev", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    [DataMember(Name="nazev", IsRequired=false)]
    [global::System.ComponentModel.DataAnnotations.MaxLength(250)]
    public string nazev {
      get {
        return this._nazev;
      }

      set {
        if (value != this._nazev) {
          this._nazev = value;
          this.NotifyPropertyChanged("nazev");
        }
      }
    }
    protected string _nazev;

    [XmlAttribute(AttributeName = "e_ccode")]
    [global::obvaRel.Util.Field(Label = "e_ccode", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = @"enoinfoVetaType:e_ccode", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    [DataMember(Name="e_ccode", IsRequired=false)]
    [global::System.ComponentModel.DataAnnotations.MaxLength(32)]
    public string e_ccode {
      get {
        return this._e_ccode;
      }

      set {
        if (value != this._e_ccode) {
          this._e_ccode = value;
          this.NotifyPropertyChanged("e_ccode");
        }
      }
    }
    protected string _e_ccode;

    [XmlAttribute(AttributeName = "e_desc")]
    [global::obvaRel.Util.Field(Label = "e_desc", MinLength = 1, MaxLength = 250, Optional = true, NodeUri = @"enoinfoVetaType:e_desc", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    [DataMember(Name="e_desc", IsRequired=false)]
    [global::System.ComponentModel.DataAnnotations.MaxLength(250)]
    public string e_desc {
      get {
        return this._e_desc;
      }

      set {
        if (value != this._e_desc) {
          this._e_desc = value;
          this.NotifyPropertyChanged("e_desc");
        }
      }
    }
    protected string _e_desc;

    [XmlAttribute(AttributeName = "e_csid")]
    [global::obvaRel.Util.Field(Label = "e_csid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = @"enoinfoVetaType:e_csid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    [DataMember(Name="e_csid", IsRequired=false)]
    [global::System.ComponentModel.DataAnnotations.MaxLength(80)]
    public string e_csid {
      get {
        return this._e_csid;
      }

      set {
        if (value != this._e_csid) {
          this._e_csid = value;
          this.NotifyPropertyChanged("e_csid");
        }
      }
    }
    protected string _e_csid;

    [XmlAttribute(AttributeName = "e_csver")]
    [global::obvaRel.Util.Field(Label = "e_csver", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = @"enoinfoVetaType:e_csver", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    [DataMember(Name="e_csver", IsRequired=false)]
    [global::System.ComponentModel.DataAnnotations.MaxLength(32)]
    public string e_csver {
      get {
        return this._e_csver;
      }

      set {
        if (value != this._e_csver) {
          this._e_csver = value;
          this.NotifyPropertyChanged("e_csver");
        }
      }
    }
    protected string _e_csver;

    /// <summary>
    /// Carries no XmlAttribute, unlike the string properties; Serialize and Deserialize still
    /// handle plati_od by hand.
    /// </summary>
    [DataMember(Name="plati_od", IsRequired=false)]
    [global::obvaRel.Util.Field(Label = "plati_od", Optional = true, NodeUri = @"enoinfoVetaType:plati_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    public obvaRel.Xsd.AtomicTypes.Date? plati_od {
      get {
        return this._plati_od;
      }

      set {
        // Compared with the lifted operator, so setting null over null or an equal date raises
        // nothing.
        if (value != this._plati_od) {
          this._plati_od = value;
          this.NotifyPropertyChanged("plati_od");
        }
      }
    }
    protected obvaRel.Xsd.AtomicTypes.Date? _plati_od;

    [DataMember(Name="plati_do", IsRequired=false)]
    [global::obvaRel.Util.Field(Label = "plati_do", Optional = true, NodeUri = @"enoinfoVetaType:plati_do", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    public obvaRel.Xsd.AtomicTypes.Date? plati_do {
      get {
        return this._plati_do;
      }

      set {
        if (value != this._plati_do) {
          this._plati_do = value;
          this.NotifyPropertyChanged("plati_do");
        }
      }
    }
    protected obvaRel.Xsd.AtomicTypes.Date? _plati_do;

    [XmlAttribute(AttributeName = "poradi")]
    [global::obvaRel.Util.Field(Label = "poradi", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = @"enoinfoVetaType:poradi", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    [DataMember(Name="poradi", IsRequired=false)]
    [global::System.ComponentModel.DataAnnotations.MaxLength(6)]
    public string poradi {
      get {
        return this._poradi;
      }

      set {
        if (value != this._poradi) {
          this._poradi = value;
          this.NotifyPropertyChanged("poradi");
        }
      }
    }
    protected string _poradi;

    /// <summary>
    /// Held as a nullable BigInteger; ToString and ToNode render it with its default text form.
    /// </summary>
    [DataMember(Name="ne_epscis", IsRequired=false)]
    [global::obvaRel.Util.Field(Label = "ne_epscis", Optional = true, NodeUri = @"enoinfoVetaType:ne_epscis", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    public System.Numerics.BigInteger? ne_epscis {
      get {
        return this._ne_epscis;
      }

      set {
        if (value != this._ne_epscis) {
          this._ne_epscis = value;
          this.NotifyPropertyChanged("ne_epscis");
        }
      }
    }
    protected System.Numerics.BigInteger? _ne_epscis;

    [DataMember(Name="ne_dasta", IsRequired=false)]
    [global::obvaRel.Util.Field(Label = "ne_dasta", Optional = true, NodeUri = @"enoinfoVetaType:ne_dasta", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    public System.Numerics.BigInteger? ne_dasta {
      get {
        return this._ne_dasta;
      }

      set {
        if (value != this._ne_dasta) {
          this._ne_dasta = value;
          this.NotifyPropertyChanged("ne_dasta");
        }
      }
    }
    protected System.Numerics.BigInteger? _ne_dasta;

    /// <summary>
    /// Not written by Serialize, read by Deserialize, copied by CopyToAtomic or compared in
    /// GetActions; nothing in this class assigns it.
    /// </summary>
    [DataMember(Name="__Parent")]
    [global::obvaRel.Util.Field(Required = true, Optional = false, NodeUri = @"enoinfoVetaType:__Parent")]
    [XmlElement(ElementName="__Parent")]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [XmlIgnore]
    public object __Parent { get; set; }
    #endregion
    #region Clone
    /// <summary>
    /// DestInstances acts as a visited set. If dest is already in it, it was copied earlier in the
    /// same mapping and is returned untouched, which stops repeated work when one destination is
    /// reached twice. AfterCopy runs only for a first copy.
    /// </summary>
    public enoinfoVetaType CopyTo(enoinfoVetaType dest, MappingContext ctx) {
      if (!ctx.DestInstances.Add(dest)) return dest;
      this.CopyToAtomic(dest);
      ctx.AfterCopy(this, dest);
      return dest;
    }

    /// <summary>
    /// Copies into a fresh instance with a fresh mapping context; Block, the access controls and
    /// __Parent keep their new-instance values.
    /// </summary>
    public object Clone() {
      return this.CopyTo(new enoinfoVetaType(), new MappingContext());
    }

    /// <summary>
    /// Assigns through the setters, so dest raises change notification for every attribute whose
    /// value actually changes.
    /// </summary>
    public enoinfoVetaType CopyToAtomic(enoinfoVetaType dest) {
      dest.klic = this.klic;
      dest.nazev = this.nazev;
      dest.e_ccode = this.e_ccode;
      dest.e_desc = this.e_desc;
      dest.e_csid = this.e_csid;
      dest.e_csver = this.e_csver;
      dest.plati_od = this.plati_od;
      dest.plati_do = this.plati_do;
      dest.poradi = this.poradi;
      dest.ne_epscis = this.ne_epscis;
      dest.ne_dasta = this.ne_dasta;
      return dest;
    }

    #endregion
    #region ToString
    /// <summary>
    /// Lists non-empty attribute values in declaration order, separated by comma and space. A null
    /// nullable concatenated with "" yields "", so null and empty values are dropped and positions
    /// do not identify attributes. Example: klic "K1" and poradi "3" with the rest null give "K1,
    /// 3".
    /// </summary>
    public override string ToString() {
      var atomicProps = new[] { klic ?? "", nazev ?? "", e_ccode ?? "", e_desc ?? "", e_csid ?? "", e_csver ?? "", plati_od + "", plati_do + "", poradi ?? "", ne_epscis + "", ne_dasta + "" }.Where(o => o != "");
      return atomicProps.Join(", ");
    }

    #endregion
    #region ToNode
    /// <summary>
    /// Builds or fills a tree node with one child per attribute. ctx remembers which object
    /// produced which node: if this object was already mapped, the earlier node's children are
    /// added to _n and it is returned, so repeated references are not expanded twice.
    /// </summary>
    public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null) {
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new obvaRel.Xsd.Node { Name = "enoinfoVetaType" };
      obvaRel.Xsd.Node existing;
      if (ctx.TryGetNode(this, out existing)) {
        _n.AddChildrenFromTypeNode(existing);
        return _n;
      }
      // Registered before the children are added, so later lookups for this object in the same ctx
      // reuse this node.
      ctx.AddNode(this, _n);
      
      // klic is always added, with MinOccurs 1 and an empty Value when null; every other attribute
      // appears only when non-null, with MinOccurs 0.
      _n.Add(new obvaRel.Xsd.Node { Name = "klic", Label = "klic", Value = this.klic ?? "", ValueObj = klic, MinOccurs = 1, MaxOccurs = 1 });
      if (this.nazev != null) _n.Add(new obvaRel.Xsd.Node { Name = "nazev", Label = "nazev", Value = this.nazev ?? "", ValueObj = nazev, MinOccurs = 0, MaxOccurs = 1 });
      if (this.e_ccode != null) _n.Add(new obvaRel.Xsd.Node { Name = "e_ccode", Label = "e_ccode", Value = this.e_ccode ?? "", ValueObj = e_ccode, MinOccurs = 0, MaxOccurs = 1 });
      if (this.e_desc != null) _n.Add(new obvaRel.Xsd.Node { Name = "e_desc", Label = "e_desc", Value = this.e_desc ?? "", ValueObj = e_desc, MinOccurs = 0, MaxOccurs = 1 });
      if (this.e_csid != null) _n.Add(new obvaRel.Xsd.Node { Name = "e_csid", Label = "e_csid", Value = this.e_csid ?? "", ValueObj = e_csid, MinOccurs = 0, MaxOccurs = 1 });
      if (this.e_csver != null) _n.Add(new obvaRel.Xsd.Node { Name = "e_csver", Label = "e_csver", Value = this.e_csver ?? "", ValueObj = e_csver, MinOccurs = 0, MaxOccurs = 1 });
      // Non-string values are rendered by string concatenation, while ValueObj keeps the typed
      // value.
      if (this.plati_od != null) _n.Add(new obvaRel.Xsd.Node { Name = "plati_od", Label = "plati_od", Value = this.plati_od + "", ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1 });
      if (this.plati_do != null) _n.Add(new obvaRel.Xsd.Node { Name = "plati_do", Label = "plati_do", Value = this.plati_do + "", ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1 });
      if (this.poradi != null) _n.Add(new obvaRel.Xsd.Node { Name = "poradi", Label = "poradi", Value = this.poradi ?? "", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1 });
      if (this.ne_epscis != null) _n.Add(new obvaRel.Xsd.Node { Name = "ne_epscis", Label = "ne_epscis", Value = this.ne_epscis + "", ValueObj = ne_epscis, MinOccurs = 0, MaxOccurs = 1 });
      if (this.ne_dasta != null) _n.Add(new obvaRel.Xsd.Node { Name = "ne_dasta", Label = "ne_dasta", Value = this.ne_dasta + "", ValueObj = ne_dasta, MinOccurs = 0, MaxOccurs = 1 });
      // The node points back at this instance as its own value.
      _n.ValueObj = this;
      
      return _n;
    }

    #endregion
  }
}
