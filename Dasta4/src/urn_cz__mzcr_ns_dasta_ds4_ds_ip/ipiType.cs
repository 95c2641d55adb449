/*
 * Holds one identification block (four optional string attributes plus an optional nested ipiAny
 * element) and converts it between XML, validation results, change actions, copies and a display
 * tree. Deserialize reads attributes first, then the optional child, and reports unexpected
 * content to the reader instead of throwing. Validate checks length limits that match the
 * MinLength/MaxLength values declared on each property. GetActions compares two instances field by
 * field to produce actions that ProcessDocumentAction can apply back. Every property setter raises
 * PropertyChanged only on a real change, and the ipiAny setter also links the child back through
 * __Parent.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.ComponentModel.DataAnnotations.Schema;
  using System.Runtime.Serialization;
  using System.Xml;
  using System.Xml.Serialization;
  using obvaRel.Util;
  using obvaRel.Xsd;
  using obvaRel.Xsd.https___ezprava_net_xsd;
  using urn_cz__mzcr_ns_dasta_ds4_ds_type;
  using System.ComponentModel;
  using System.Runtime.CompilerServices;
  using StringArray = System.Collections.Generic.List<string>;
  /// <summary>
 ///  identifikační a jiné údaje pro komunikaci IS/IS , IS/LIS a LIS/LIS
 ///  *ipi_v - identifikační a jiné údaje pro komunikaci IS/IS , IS/LIS a LIS/LIS
 ///  Slouží k vrácení původně uložených identifikačních údajů zaslaných IS (byly zaslány blokem ipi_o), s kterým probíhá obousměrné komunikace.
 /// </summary>
  [DataContract(Name = "ipiType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
  [Field(Label = "*ipi_v - identifikační a jiné údaje pro komunikaci IS/IS , IS/LIS a LIS/LIS", Description = "Slouží k vrácení původně uložených identifikačních údajů zaslaných IS (byly zaslány blokem ipi_o), s kterým probíhá obousměrné komunikace.", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ipiType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
  public class ipiType : INativeSerializable, IValidatable, IVersioned<ipiType>, IProcessActions, ITree, INotifyPropertyChanged, System.ICloneable
  { PropertyChangedEventHandler _PropertyChangedEventHandler;
    /// <summary>
    /// Lock-free add/remove: each loop reads the current delegate, builds the combined one and
    /// swaps it in only if no other thread changed the field meanwhile; otherwise it retries with
    /// the newer value.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged
        { add       { var handler = _PropertyChangedEventHandler; PropertyChangedEventHandler assumed;
	              do { assumed = handler; handler = System.Threading.Interlocked.CompareExchange(ref _PropertyChangedEventHandler, assumed + value, assumed); }
                      while (handler != assumed); }
          remove    { var handler = _PropertyChangedEventHandler; PropertyChangedEventHandler assumed;
	              do { assumed = handler; handler = System.Threading.Interlocked.CompareExchange(ref _PropertyChangedEventHandler, assumed - value, assumed); }
                      while (handler != assumed); }
        }
        /// <summary>
        /// Exceptions thrown by subscribers are traced and swallowed, so one failing handler cannot
        /// stop the NotifyListener forwarding below.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
          try { if (_PropertyChangedEventHandler != null) _PropertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName)); }
          catch (Exception e) { System.Diagnostics.Trace.WriteLine(e.ToString()); }
          this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

    /// <summary>
    /// Created lazily on first read, so the getter never returns null; it is kept out of XML and
    /// database mapping.
    /// </summary>
    private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
    [XmlIgnore]
    [NotMapped]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
    { get { return _AccessControl != null ? _AccessControl : _AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl(); } }

    /// <summary>
    /// Same lazy creation as AccessControl, in a separate instance.
    /// </summary>
    private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
    [XmlIgnore]
    [NotMapped]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
    { get { return _AccessControlPrev != null ? _AccessControlPrev : _AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl(); } }

    /// <summary>
    /// Plain stored value with no change notification, excluded from XML and database mapping.
    /// </summary>
    private BlockType _Block;
    [XmlIgnore]
    [NotMapped]
    public BlockType Block { get { return _Block; } set { _Block = value; } }

    /// <summary>
    /// Optional nested element; the setter below sets its __Parent to this instance so the child
    /// can reach its owner.
    /// </summary>
    protected AnyType _ipiAny;
    /// <summary>
 ///  pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm">firemní bloky</a>
 /// </summary>
    [Field(Label = "firemní blok", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ipiType:ipiAny", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>")]
    [XmlElement(ElementName = "ipiAny")]
    [DataMember(Name = "ipiAny")]
    public AnyType ipiAny
    { get { return _ipiAny; } set { if (value != _ipiAny) { _ipiAny = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("ipiAny"); } } } 

    /// <summary>
    /// Up to 15 characters; the setter compares by string value, so assigning an equal string
    /// raises no PropertyChanged.
    /// </summary>
    protected string _nem_cis;
    /// <summary>
 ///  pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSAAJ.htm#spok01">01</a>
 /// </summary>
    [Field(Label = "nemocniční číslo", Optional = true, MinLength = 1, MaxLength = 15, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ipiType:nem_cis", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAJ.htm#spok01\">01</a>")]
    [System.ComponentModel.DataAnnotations.MaxLength(15)]
    [XmlAttribute(AttributeName = "nem_cis")]
    [DataMember(Name = "nem_cis")]
    public string nem_cis
    { get { return _nem_cis; } set { if (value != _nem_cis) { _nem_cis = value; NotifyPropertyChanged("nem_cis"); } } } 

    /// <summary>
    /// Up to 2 characters, same setter behaviour as nem_cis.
    /// </summary>
    protected string _kat_pac;
    /// <summary>
 ///  pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSAAJ.htm#spok01">01</a>
 /// </summary>
    [Field(Label = "kategorie pacienta", Optional = true, MinLength = 1, MaxLength = 2, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ipiType:kat_pac", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAJ.htm#spok01\">01</a>")]
    [System.ComponentModel.DataAnnotations.MaxLength(2)]
    [XmlAttribute(AttributeName = "kat_pac")]
    [DataMember(Name = "kat_pac")]
    public string kat_pac
    { get { return _kat_pac; } set { if (value != _kat_pac) { _kat_pac = value; NotifyPropertyChanged("kat_pac"); } } } 

    /// <summary>
    /// Up to 15 characters, same setter behaviour as nem_cis.
    /// </summary>
    protected string _cis_chor;
    /// <summary>
 ///  pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSAAJ.htm#spok01">01</a>
 /// </summary>
    [Field(Label = "číslo chorobopisu", Optional = true, MinLength = 1, MaxLength = 15, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ipiType:cis_chor", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAJ.htm#spok01\">01</a>")]
    [DataMember(Name = "cis_chor")]
    [XmlAttribute(AttributeName = "cis_chor")]
    [System.ComponentModel.DataAnnotations.MaxLength(15)]
    public string cis_chor
    { get { return _cis_chor; } set { if (value != _cis_chor) { _cis_chor = value; NotifyPropertyChanged("cis_chor"); } } } 

    /// <summary>
    /// Up to 64 characters, the longest limit of the four attributes.
    /// </summary>
    protected string _cis_is;
    /// <summary>
 ///  pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSAAJ.htm#spok01">01</a>
 /// </summary>
    [Field(Label = "číslo v IS", Optional = true, MinLength = 1, MaxLength = 64, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ipiType:cis_is", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAJ.htm#spok01\">01</a>")]
    [System.ComponentModel.DataAnnotations.MaxLength(64)]
    [XmlAttribute(AttributeName = "cis_is")]
    [DataMember(Name = "cis_is")]
    public string cis_is
    { get { return _cis_is; } set { if (value != _cis_is) { _cis_is = value; NotifyPropertyChanged("cis_is"); } } } 

    /// <summary>
    /// Back-reference to the owning object, set by a parent's setter such as ipiAny's here.
    /// </summary>
    [XmlIgnore]
    [XmlElement(ElementName = "__Parent")]
    [DataMember(Name = "__Parent")]
    [NotMapped]
    [Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ipiType:__Parent")]
    public object __Parent { get; set; }
  

    /// <summary>
    /// The default constructor always runs InitDefaults.
    /// </summary>
    public ipiType() { InitDefaults(); }
    /// <summary>
    /// Passing false yields an instance without defaults; GetActions uses this as an empty baseline
    /// to diff against.
    /// </summary>
    public ipiType(bool initDefaults) { if (initDefaults) InitDefaults(); }

    /// <summary>
    /// Empty here; virtual so a derived type can preset values that both the default constructor
    /// and ipiType(true) apply.
    /// </summary>
    public virtual void InitDefaults()
    {
    }

    /// <summary>
    /// Attributes are written before the child element because an XmlWriter accepts attributes only
    /// before any element content is written.
    /// </summary>
    public virtual void Serialize(XmlWriter xw)
    {
          XmlUtil.WriteAttribute(xw, nem_cis, "nem_cis", "");
          XmlUtil.WriteAttribute(xw, kat_pac, "kat_pac", "");
          XmlUtil.WriteAttribute(xw, cis_chor, "cis_chor", "");
          XmlUtil.WriteAttribute(xw, cis_is, "cis_is", "");
          XmlUtil.WriteSerializableElement(xw, ipiAny, "ipiAny", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
    }

    /// <summary>
    /// Wraps Serialize in an ipiType element of the ds_ip namespace, for callers that have not
    /// already opened the element.
    /// </summary>
    public virtual void SerializeAsElement(XmlWriter xw)
    { xw.WriteStartElement("ipiType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      Serialize(xw);
      xw.WriteEndElement();
    }

    /// <summary>
    /// The attribute scan accepts keys as namespace + ":" + name; unqualified attributes have an
    /// empty namespace, hence entries like ":nem_cis". Namespace declarations and schema-instance
    /// attributes are skipped, and any other attribute is recorded via AddException while parsing
    /// continues.
    /// </summary>
    public static ipiType Deserialize(XmlReaderEx xr)
    { { HashSet<string> processedAttribs = new HashSet<string>(){":nem_cis", ":kat_pac", ":cis_chor", ":cis_is"}; if (xr.MoveToFirstAttribute()) do { if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
                 !processedAttribs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr){ XsdPath =  @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 103}); }
                  while (xr.MoveToNextAttribute()); }
      // Each attribute is read inside xr.Try, so a failing read is reported with its schema
      // location instead of aborting the whole parse.
      var item = new ipiType();
      if (xr.MoveToAttribute("nem_cis", "")) xr.Try(()=>item.nem_cis = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 107);
      if (xr.MoveToAttribute("kat_pac", "")) xr.Try(()=>item.kat_pac = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 108);
      if (xr.MoveToAttribute("cis_chor", "")) xr.Try(()=>item.cis_chor = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 109);
      if (xr.MoveToAttribute("cis_is", "")) xr.Try(()=>item.cis_is = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 110);
      // Returns the reader from the attributes to the element node, which IsEmptyElement and Read
      // need.
      xr.MoveToElement();
      // The element's depth is saved so that unexpected content can be skipped up to the matching
      // end tag.
      if (!xr.IsEmptyElement) { var depth_UQiNhEo8LkCDOO9Zo8ym9g = xr.Depth; xr.ObjectParsingStart(item);
      xr.Read();
      // ipiAny is optional: it is parsed only when the current node is an ipiAny element in the
      // ds_ip namespace.
      if (AnyType.CanDeserialize(xr, "ipiAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) item.ipiAny = AnyType.Deserialize(xr);
      // Anything left other than the end tag is reported once, then the reader advances until it
      // returns to the saved depth, i.e. this element's end tag.
      if (xr.NodeType != XmlNodeType.EndElement) { xr.AddException(new UnexpectedNodeException(xr){ XsdPath =  @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 103}); while (xr.Read() && !(xr.Depth == depth_UQiNhEo8LkCDOO9Zo8ym9g)) ; }
      } else xr.ObjectParsingStart(item);
      // Moves past the end tag (or the empty element) so the caller's reader is on the next
      // sibling.
      xr.Read();
      xr.ObjectParsingEnd(item);
      return item;
    }

    /// <summary>
    /// Lets a parent check the current node before calling Deserialize; it matches only element
    /// nodes with the given name and namespace.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) => xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;

    /// <summary>
    /// With calledFromDerived true the context hooks before and after are skipped, so a derived
    /// type can run them once around its own checks.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    { if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
                ValidateIpiAny(ctx, path); ValidateNem_cis(ctx, path); ValidateKat_pac(ctx, path); ValidateCis_chor(ctx, path); ValidateCis_is(ctx, path);
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }


    /// <summary>
    /// Builds the child path by appending to path with "/" or, when path is null, starts from the
    /// qualified ipiAny name alone.
    /// </summary>
    public void ValidateIpiAny(ValidationContext ctx, string path = null)
    { if (ipiAny != null)
      { ipiAny.Validate(ctx, ((path == null) ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ipiAny", false); }
    }

    public void ValidateNem_cis(ValidationContext ctx, string path = null)
    { if (nem_cis != null)
      { if (nem_cis.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@nem_cis]", "MinLength", "1", nem_cis.Length, nem_cis) { XsdPath =  @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 107 });
      if (nem_cis.Length > 15) ctx.AddViolation(new SchemaViolation(path + "[@nem_cis]", "MaxLength", "15", nem_cis.Length, nem_cis) { XsdPath =  @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 107 });
      }
    }

    /// <summary>
    /// Example: kat_pac "ABC" has length 3 &gt; 2 and adds one MaxLength violation; "" adds one
    /// MinLength violation.
    /// </summary>
    public void ValidateKat_pac(ValidationContext ctx, string path = null)
    { if (kat_pac != null)
      { if (kat_pac.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@kat_pac]", "MinLength", "1", kat_pac.Length, kat_pac) { XsdPath =  @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 108 });
      if (kat_pac.Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@kat_pac]", "MaxLength", "2", kat_pac.Length, kat_pac) { XsdPath =  @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 108 });
      }
    }

    /// <summary>
    /// Same rules as nem_cis with the 15-character limit.
    /// </summary>
    public void ValidateCis_chor(ValidationContext ctx, string path = null)
    { if (cis_chor != null)
      { if (cis_chor.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@cis_chor]", "MinLength", "1", cis_chor.Length, cis_chor) { XsdPath =  @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 109 });
      if (cis_chor.Length > 15) ctx.AddViolation(new SchemaViolation(path + "[@cis_chor]", "MaxLength", "15", cis_chor.Length, cis_chor) { XsdPath =  @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 109 });
      }
    }

    /// <summary>
    /// Same rules with a 64-character limit; a 65-character value yields one MaxLength violation.
    /// </summary>
    public void ValidateCis_is(ValidationContext ctx, string path = null)
    { if (cis_is != null)
      { if (cis_is.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@cis_is]", "MinLength", "1", cis_is.Length, cis_is) { XsdPath =  @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 110 });
      if (cis_is.Length > 64) ctx.AddViolation(new SchemaViolation(path + "[@cis_is]", "MaxLength", "64", cis_is.Length, cis_is) { XsdPath =  @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 110 });
      }
    }

    /// <summary>
    /// A null Path becomes "", which matches no case, so the action is ignored, as is any unknown
    /// path.
    /// </summary>
    public void ProcessDocumentAction(DocumentActionType action)
    { var path = action.Path ?? "";
      switch (path)
      { case "ipiAny":
          switch (action.ActionKind) 
          { case "delete": ipiAny = null;
                           break;
            // Replaces the child with the action's value; the property setter then links its
            // __Parent.
            case "set":    ipiAny = action.GetValue<AnyType>();
                           break;
            // update applies the child blocks to the current ipiAny.
            case "update": UtilIVersioned.ApplyChanges<AnyType>(action.ChildBlocks, ipiAny);
                           break;
            // Only ipiAny checks the action kind; an unknown kind here throws.
            default:       throw new Exception("Invalid action kind: " + action.ActionKind);
          }
          break;
        // For the string attributes every action kind just assigns the action's string value.
        case "nem_cis":
          nem_cis = action.Value._choice_0.StringValue;
          break;
        case "kat_pac":
          kat_pac = action.Value._choice_0.StringValue;
          break;
        case "cis_chor":
          cis_chor = action.Value._choice_0.StringValue;
          break;
        case "cis_is":
          cis_is = action.Value._choice_0.StringValue;
          break;
      }
    }

    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
    { return GetActions(ctx, (ipiType)newVersion); }

    /// <summary>
    /// Diffs this (old) against newVersion and returns actions that turn old into newVersion.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, ipiType newVersion)
    { var actions = new List<DocumentAction>();
      var old = this;
      // No new version means this object is being created: it emits a create action, then diffs an
      // empty instance against this, so one update follows for each non-null field. Example: only
      // nem_cis = "123" set gives a create plus one nem_cis update.
      if (newVersion == null)
      { old = new ipiType(false);
        newVersion = this;
        actions.AddCreateAction(this);
        actions.AddRange(old.GetActions(ctx, newVersion));
        return actions;
      }
      // The object update is added whenever either side has ipiAny, leaving AddObjectUpdate to
      // decide between create, delete and nested changes.
      if (old.ipiAny != null || newVersion.ipiAny != null) actions.AddObjectUpdate<AnyType>(ctx, "ipiAny", old.ipiAny, newVersion.ipiAny);
      // Strings compare by value, so only changed attributes produce an update.
      if (old.nem_cis != newVersion.nem_cis)   actions.AddUpdate("nem_cis", old.nem_cis, newVersion.nem_cis);
      if (old.kat_pac != newVersion.kat_pac)   actions.AddUpdate("kat_pac", old.kat_pac, newVersion.kat_pac);
      if (old.cis_chor != newVersion.cis_chor)   actions.AddUpdate("cis_chor", old.cis_chor, newVersion.cis_chor);
      if (old.cis_is != newVersion.cis_is)   actions.AddUpdate("cis_is", old.cis_is, newVersion.cis_is);
      return actions;
    }

    /// <summary>
    /// Casts to the base type, reuses its copy, and returns the same dest for call chaining.
    /// </summary>
    public http___tempuri_org_ds032002.ipi_o CopyTo(http___tempuri_org_ds032002.ipi_o dest, MappingContext ctx) { CopyTo((http___tempuri_org_ds032002._ipi_oType)dest, ctx); return dest; }
    /// <summary>
    /// Copies the four attributes only; ipiAny is not carried over. A failing assignment is
    /// reported to ctx instead of thrown.
    /// </summary>
    public http___tempuri_org_ds032002._ipi_oType CopyTo(http___tempuri_org_ds032002._ipi_oType dest, MappingContext ctx) { try { 
                              dest.nem_cis = nem_cis;
                              dest.kat_pac = kat_pac;
                              dest.cis_chor = cis_chor;
                              dest.cis_is = cis_is;
      } catch (Exception e) { ctx.AddException(e);} return dest; }

    /// <summary>
    /// Same pattern as the ipi_o overload.
    /// </summary>
    public http___tempuri_org_ds032002.ipi_v CopyTo(http___tempuri_org_ds032002.ipi_v dest, MappingContext ctx) { CopyTo((http___tempuri_org_ds032002._ipi_vType)dest, ctx); return dest; }
    /// <summary>
    /// Same four fields and the same error handling as the _ipi_oType copy.
    /// </summary>
    public http___tempuri_org_ds032002._ipi_vType CopyTo(http___tempuri_org_ds032002._ipi_vType dest, MappingContext ctx) { try { ; 
                              dest.nem_cis = nem_cis;
                              dest.kat_pac = kat_pac;
                              dest.cis_chor = cis_chor;
                              dest.cis_is = cis_is;
      } catch (Exception e) { ctx.AddException(e);} return dest; }

    /// <summary>
    /// DestInstances.Add returns false for a dest already visited in this context, so a shared or
    /// cyclic target is copied only once. ipiAny is copied into the instance ctx supplies for it,
    /// and a null source clears the target's ipiAny.
    /// </summary>
    public ipiType CopyTo(ipiType dest, MappingContext ctx)
    { if (!ctx.DestInstances.Add(dest)) return dest;  CopyToAtomic(dest); { if (ipiAny != null) dest.ipiAny = ipiAny.CopyTo(ctx.GetInstance(ipiAny), ctx); else dest.ipiAny = null; } ctx.AfterCopy(this, dest); return dest; 
 }

    /// <summary>
    /// A deep copy using a fresh MappingContext on each call, so no visited instances carry over
    /// between clones.
    /// </summary>
    public object Clone() { return CopyTo(new ipiType(), new MappingContext()); }

    /// <summary>
    /// Copies just the four string attributes, without ipiAny and without touching any mapping
    /// context.
    /// </summary>
    public ipiType CopyToAtomic(ipiType dest)
    {
                              dest.nem_cis = nem_cis;
                              dest.kat_pac = kat_pac;
                              dest.cis_chor = cis_chor;
                              dest.cis_is = cis_is;
      return dest;
    }
    /// <summary>
    /// Null parts become "" and are dropped before joining. Example: nem_cis "A1", kat_pac "P",
    /// others null gives "A1, P".
    /// </summary>
    public override string ToString() {
      string[] items = { ipiAny + "", nem_cis ?? "", kat_pac ?? "", cis_chor ?? "", cis_is ?? "" };
      return LinqUtil.Join(items.Where(o=>o != ""), ", ");
    }

    /// <summary>
    /// If ctx already holds a node for this object, its children are copied into _n and the method
    /// returns; otherwise _n is registered first, so nested references back to this object find it
    /// instead of recursing again.
    /// </summary>
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
    { if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new Node() { Name = "ipiType" };
      if (ctx.TryGetNode(this, out var node)) { _n.AddChildrenFromTypeNode(node); return _n; } else ctx.AddNode(this, _n);
            // Only set attributes become child nodes, each with MinOccurs 0 and MaxOccurs 1, in
            // the order nem_cis, kat_pac, cis_chor, cis_is.
            if (nem_cis != null) _n.Add(new Node() { Name = "nem_cis", Label = "nemocniční číslo", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAJ.htm#spok01\">01</a>", Value = nem_cis ?? "", ValueObj = nem_cis, MinOccurs = 0, MaxOccurs = 1 });
            if (kat_pac != null) _n.Add(new Node() { Name = "kat_pac", Label = "kategorie pacienta", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAJ.htm#spok01\">01</a>", Value = kat_pac ?? "", ValueObj = kat_pac, MinOccurs = 0, MaxOccurs = 1 });
            if (cis_chor != null) _n.Add(new Node() { Name = "cis_chor", Label = "číslo chorobopisu", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAJ.htm#spok01\">01</a>", Value = cis_chor ?? "", ValueObj = cis_chor, MinOccurs = 0, MaxOccurs = 1 });
            if (cis_is != null) _n.Add(new Node() { Name = "cis_is", Label = "číslo v IS", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAJ.htm#spok01\">01</a>", Value = cis_is ?? "", ValueObj = cis_is, MinOccurs = 0, MaxOccurs = 1 });
            // The ipiAny child is built by its own ToNode with the same ctx, so shared instances
            // map to one node.
            if (ipiAny != null) _n.Add(ipiAny.ToNode(new Node() { Name = "ipiAny", Label = "firemní blok", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj = ipiAny, MinOccurs = 0, MaxOccurs = 1 } , ctx));
            _n.ValueObj = this; return _n; }
  }
}
