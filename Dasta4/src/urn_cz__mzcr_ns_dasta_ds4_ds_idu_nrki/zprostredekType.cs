/*
 * Holds seven optional string attributes of one XML element. It reads them from an `XmlReaderEx`
 * and writes them back through an `XmlWriter`, and checks each against length or enumeration
 * limits in a `ValidationContext`. It can also express the differences between two instances as
 * update actions, and apply such an action back by its attribute path. Every property setter
 * raises change notifications only when the value really differs, so deserialization,
 * `CopyToAtomic` and `ProcessDocumentAction` all notify listeners as they assign. `CopyTo` and
 * `ToNode` keep per-call maps of visited objects so shared or cyclic references are handled once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki {
/// <summary>
/// Carries no child elements: its whole state is the seven attributes plus the block,
/// access-control and parent properties that are never serialized.
/// </summary>
[DataContract(Name = "zprostredekType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")]
[obvaRel.Util.Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:zprostredekType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
public class zprostredekType : INativeSerializable, IValidatable, IVersioned<zprostredekType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
  /// <summary>
  /// Runs the virtual `InitDefaults` hook, which is empty here, so a derived type can supply its
  /// own defaults at construction.
  /// </summary>
  public zprostredekType() {
    this.InitDefaults();
  }

  /// <summary>
  /// Passing false leaves every attribute null; `GetActions` relies on this to get a blank baseline
  /// to diff against.
  /// </summary>
  public zprostredekType(bool initDefaults) {
    if (initDefaults)  InitDefaults();
  }

#region NativeSerializable implementation

  /// <summary>
  /// Writes attributes only, so the caller must already have opened the element;
  /// `SerializeAsElement` is the variant that opens and closes it.
  /// </summary>
  public virtual void Serialize(System.Xml.XmlWriter xw) {
    xw.WriteAttribute(zp_kod, @"zp_kod", "");
    xw.WriteAttribute(zp_nenalezen, @"zp_nenalezen", "");
    xw.WriteAttribute(zp_vyrobce, @"zp_vyrobce", "");
    xw.WriteAttribute(zp_vyrobce_jiny, @"zp_vyrobce_jiny", "");
    xw.WriteAttribute(zp_nazev, @"zp_nazev", "");
    xw.WriteAttribute(zp_refnumber, @"zp_refnumber", "");
    xw.WriteAttribute(zp_vyrcis, @"zp_vyrcis", "");
  }

  /// <summary>
  /// Uses the type name itself as the element name in the type's namespace, and puts the attributes
  /// from `Serialize` inside it.
  /// </summary>
  public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
    xw.WriteStartElement(@"zprostredekType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
    
    Serialize(xw);

    xw.WriteEndElement();
  }

  /// <summary>
  /// Expects the reader to be positioned on the element start; on return it has moved past the
  /// element's end, so a caller can continue with the next sibling.
  /// </summary>
  public static zprostredekType Deserialize(XmlReaderEx xr) {
    if (xr.MoveToFirstAttribute()) {
      // Keys are namespace plus ":" plus local name; unqualified attributes have an empty
      // namespace, hence the leading colon, e.g. ":zp_kod".
      var known = new HashSet<string>() { ":zp_kod", ":zp_nenalezen", ":zp_vyrobce", ":zp_vyrobce_jiny", ":zp_nazev", ":zp_refnumber", ":zp_vyrcis" };
      do {
        // Namespace declarations and schema-instance attributes are skipped, and any other unknown
        // attribute is handed to `xr.AddException`, so parsing continues past it.
        if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !known.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2540 });
      } while (xr.MoveToNextAttribute());
    }

    // The default constructor runs `InitDefaults` first, so values read below override any
    // defaults.
    var o = new zprostredekType();
    // Each read goes through `xr.Try` with the schema location, so a failing read is reported
    // against that location instead of ending the parse.
    if (xr.MoveToAttribute("zp_kod", "")) xr.Try(() => o.zp_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2541);
    if (xr.MoveToAttribute("zp_nenalezen", "")) xr.Try(() => o.zp_nenalezen = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2546);
    if (xr.MoveToAttribute("zp_vyrobce", "")) xr.Try(() => o.zp_vyrobce = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2551);
    if (xr.MoveToAttribute("zp_vyrobce_jiny", "")) xr.Try(() => o.zp_vyrobce_jiny = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2556);
    if (xr.MoveToAttribute("zp_nazev", "")) xr.Try(() => o.zp_nazev = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2561);
    if (xr.MoveToAttribute("zp_refnumber", "")) xr.Try(() => o.zp_refnumber = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2566);
    if (xr.MoveToAttribute("zp_vyrcis", "")) xr.Try(() => o.zp_vyrcis = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2571);
    // Moves back from the attribute to the element, so `IsEmptyElement` and `Depth` below describe
    // the element itself.
    xr.MoveToElement();

    // The type allows no content, so after one `Read` the reader must already be on the matching
    // end tag.
    if (!xr.IsEmptyElement) {
      var originalDepth = xr.Depth;
      xr.ObjectParsingStart(o);
      xr.Read();

      if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
        // Any child or text node is reported once, then skipped by reading until depth returns to
        // the element's depth, i.e. its end tag. Example: in
        // `<zprostredekType><x/></zprostredekType>` the first read lands on `<x/>`, which is
        // reported, and the loop then stops on the closing tag.
        xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2540 });
        while (xr.Read() && xr.Depth != originalDepth) {}
      }
    }
    else {
      // An empty element has no end tag, so parsing starts here and the shared `Read` below simply
      // steps past the element.
      xr.ObjectParsingStart(o);
    }
    // Steps past the end tag or empty element before `ObjectParsingEnd`, leaving the reader on
    // whatever follows.
    xr.Read();
    xr.ObjectParsingEnd(o);

    return o;
  }
  /// <summary>
  /// Checks only node type, local name and namespace of the current node; attributes are not
  /// inspected.
  /// </summary>
  public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
    return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
  }
#endregion

  /// <summary>
  /// Validates the object recursively.
  /// </summary>
  /// <param name="path">XPath of this object in validated XML document, or null if object subpath wasn't evaluated during exception generation, or default value should be used</param>
  /// <param name="anonymous">If the value is true, then XPath is formed as XPath of subelement with attribute p1='v1' e.g. Root/SomeArray/SomeElement[@p1='v1']. If the value is false, then XPath is formed as XPath of subarray with index like Root/SomeArray[2]</param>
  /// <param name="calledFromDerived">Set this to true when validating type after calling derived type validation.</param>
  /// <param name="index">If the path is null, and subpath isn't known, it is formed from this index (e.g. [0])</param>
  public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
    // The before and after hooks are skipped when a derived type calls in after its own
    // validation, so they fire once per object.
    if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

    ValidateZp_kod(ctx, path);
    ValidateZp_nenalezen(ctx, path);
    ValidateZp_vyrobce(ctx, path);
    ValidateZp_vyrobce_jiny(ctx, path);
    ValidateZp_nazev(ctx, path);
    ValidateZp_refnumber(ctx, path);
    ValidateZp_vyrcis(ctx, path);

    if (!calledFromDerived) ctx.Validate(this, path, anonymous);
  }

  /// <summary>
  /// Validates attribute zp_kod.
  /// </summary>
  public void ValidateZp_kod(ValidationContext ctx, string path = null) {
    // A null value means the attribute is absent and is not checked. Min and max are tested
    // separately: "" gives a `MinLength` violation, and "12345678" (length 8) gives a `MaxLength`
    // violation reporting 8.
    if (zp_kod != null) {
      if (zp_kod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zp_kod]", "MinLength", "1", zp_kod.Length, zp_kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2541 });
      if (zp_kod.Length > 7) ctx.AddViolation(new SchemaViolation(path + "[@zp_kod]", "MaxLength", "7", zp_kod.Length, zp_kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2541 });
    }
  }
  /// <summary>
  /// Validates attribute zp_nenalezen.
  /// </summary>
  public void ValidateZp_nenalezen(ValidationContext ctx, string path = null) {
    // Only the exact strings "0" or "1" pass; "true", " 1" or "" each produce an `Enumeration`
    // violation carrying the offending value.
    if (zp_nenalezen != null) {
      if (!new [] {"0","1"}.Contains(zp_nenalezen ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@zp_nenalezen]", "Enumeration", "new []{\"0\", \"1\"}", zp_nenalezen, zp_nenalezen) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2546 });
    }
  }
  /// <summary>
  /// Validates attribute zp_vyrobce.
  /// </summary>
  public void ValidateZp_vyrobce(ValidationContext ctx, string path = null) {
    // The limit here is 3 characters, so "ABCD" yields a `MaxLength` violation with actual length
    // 4.
    if (zp_vyrobce != null) {
      if (zp_vyrobce.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zp_vyrobce]", "MinLength", "1", zp_vyrobce.Length, zp_vyrobce) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2551 });
      if (zp_vyrobce.Length > 3) ctx.AddViolation(new SchemaViolation(path + "[@zp_vyrobce]", "MaxLength", "3", zp_vyrobce.Length, zp_vyrobce) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2551 });
    }
  }
  /// <summary>
  /// Validates attribute zp_vyrobce_jiny.
  /// </summary>
  public void ValidateZp_vyrobce_jiny(ValidationContext ctx, string path = null) {
    // Same 1 to 100 character rule as the remaining text attributes; a 101-character value yields
    // one `MaxLength` violation.
    if (zp_vyrobce_jiny != null) {
      if (zp_vyrobce_jiny.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zp_vyrobce_jiny]", "MinLength", "1", zp_vyrobce_jiny.Length, zp_vyrobce_jiny) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2556 });
      if (zp_vyrobce_jiny.Length > 100) ctx.AddViolation(new SchemaViolation(path + "[@zp_vyrobce_jiny]", "MaxLength", "100", zp_vyrobce_jiny.Length, zp_vyrobce_jiny) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2556 });
    }
  }
  /// <summary>
  /// Validates attribute zp_nazev.
  /// </summary>
  public void ValidateZp_nazev(ValidationContext ctx, string path = null) {
    if (zp_nazev != null) {
      if (zp_nazev.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zp_nazev]", "MinLength", "1", zp_nazev.Length, zp_nazev) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2561 });
      if (zp_nazev.Length > 100) ctx.AddViolation(new SchemaViolation(path + "[@zp_nazev]", "MaxLength", "100", zp_nazev.Length, zp_nazev) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2561 });
    }
  }
  /// <summary>
  /// Validates attribute zp_refnumber.
  /// </summary>
  public void ValidateZp_refnumber(ValidationContext ctx, string path = null) {
    if (zp_refnumber != null) {
      if (zp_refnumber.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zp_refnumber]", "MinLength", "1", zp_refnumber.Length, zp_refnumber) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2566 });
      if (zp_refnumber.Length > 100) ctx.AddViolation(new SchemaViolation(path + "[@zp_refnumber]", "MaxLength", "100", zp_refnumber.Length, zp_refnumber) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2566 });
    }
  }
  /// <summary>
  /// Validates attribute zp_vyrcis.
  /// </summary>
  public void ValidateZp_vyrcis(ValidationContext ctx, string path = null) {
    if (zp_vyrcis != null) {
      if (zp_vyrcis.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zp_vyrcis]", "MinLength", "1", zp_vyrcis.Length, zp_vyrcis) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2571 });
      if (zp_vyrcis.Length > 100) ctx.AddViolation(new SchemaViolation(path + "[@zp_vyrcis]", "MaxLength", "100", zp_vyrcis.Length, zp_vyrcis) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2571 });
    }
  }
#region ChangeEvent


#pragma warning disable 0067

  /// <summary>
  /// Raised from `NotifyPropertyChanged`, which every attribute setter calls after a real change.
  /// </summary>
  public event PropertyChangedEventHandler PropertyChanged;

  /// <summary>
  /// `CallerMemberName` fills in the calling property's name, so setters pass nothing. A handler
  /// exception is caught and traced, so one failing subscriber cannot abort a setter, and
  /// `NotifyListener` still runs afterwards.
  /// </summary>
  protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
    try {
      if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }
    catch (Exception ex) {
      Trace.WriteLine(ex.ToString());
    }
    this.NotifyListener(new PropertyChangedEventArgs(propertyName));
  }

#pragma warning restore 0067
#endregion

#region Block,AccessControl

  /// <summary>
  /// Contains information about blocking of element
  /// </summary>
  [XmlIgnore, NotMapped]
  public obvaRel.Xsd.https___ezprava_net_xsd.BlockType  Block { get; set; }

  /// <summary>
  /// Created lazily on first read, so `AccessControl` never returns null; it is not serialized,
  /// compared or copied.
  /// </summary>
  private AccessControl _AccessControl;

  [XmlIgnore, NotMapped]
  public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { 
    return _AccessControl ?? (_AccessControl = new AccessControl());
  } }

  /// <summary>
  /// A separate lazily created instance from `AccessControl`, so the two never share state.
  /// </summary>
  private AccessControl _AccessControlPrev;

  [XmlIgnore, NotMapped]
  public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { 
    return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
  } }
#endregion

  /// <summary>
  /// Dispatches on the action path by length and characters instead of string comparison, and
  /// writes the action's string value into the one matching attribute. A null path becomes "", and
  /// any unmatched path is ignored silently. Example: "zp_vyrobce_jiny" has the "zp_" prefix, is
  /// not length 6, starts "vyr" at index 3, has "obce" at 6 to 9 and length 15 with suffix "_jiny",
  /// so `zp_vyrobce_jiny` is set.
  /// </summary>
  public void ProcessDocumentAction(DocumentActionType action) {
    var p = action.Path ?? "";
    if (p.Length >= 3) {
      if (p[0]=='z' && p[1]=='p' && p[2]=='_') {
        if (p.Length == 6) {
          // zp_kod
          if (p[3]=='k' && p[4]=='o' && p[5]=='d') {
            this.zp_kod = action.Value._choice_0.StringValue;
          }
        }
        else if (p.Length >= 4) {
          if (p[3]=='n') {
            if (p.Length == 12) {
              // zp_nenalezen
              if (p[4]=='e' && p[5]=='n' && p[6]=='a' && p[7]=='l' && p[8]=='e' && p[9]=='z' && p[10]=='e' && p[11]=='n') {
                this.zp_nenalezen = action.Value._choice_0.StringValue;
              }
            }
            else if (p.Length == 8) {
              // zp_nazev
              if (p[4]=='a' && p[5]=='z' && p[6]=='e' && p[7]=='v') {
                this.zp_nazev = action.Value._choice_0.StringValue;
              }
            }
          }
          else if (p.Length >= 6 && p[3]=='v' && p[4]=='y' && p[5]=='r') {
            // A path of length 9 with "vyr" at index 3 can only be "zp_vyrcis"; lengths 10 and 15
            // are the two manufacturer attributes.
            if (p.Length >= 10) {
              if (p[6]=='o' && p[7]=='b' && p[8]=='c' && p[9]=='e') {
                // Length 10 needs no further check, because prefix, "vyr" and "obce" already fix
                // every character of "zp_vyrobce".
                if (p.Length == 10) {
                  // zp_vyrobce
                  this.zp_vyrobce = action.Value._choice_0.StringValue;
                }
                else if (p.Length == 15) {
                  // zp_vyrobce_jiny
                  if (p[10]=='_' && p[11]=='j' && p[12]=='i' && p[13]=='n' && p[14]=='y') {
                    this.zp_vyrobce_jiny = action.Value._choice_0.StringValue;
                  }
                }
              }
            }
            else if (p.Length == 9) {
              // zp_vyrcis
              if (p[6]=='c' && p[7]=='i' && p[8]=='s') {
                this.zp_vyrcis = action.Value._choice_0.StringValue;
              }
            }
          }
          else if (p.Length == 12) {
            // zp_refnumber
            if (p[3]=='r' && p[4]=='e' && p[5]=='f' && p[6]=='n' && p[7]=='u' && p[8]=='m' && p[9]=='b' && p[10]=='e' && p[11]=='r') {
              this.zp_refnumber = action.Value._choice_0.StringValue;
            }
          }
        }
      }
    }
  }

  /// <summary>
  /// Untyped entry point: a null argument stays null and takes the creation path, while an object
  /// of another type throws on the cast.
  /// </summary>
  public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
    return GetActions(ctx, (zprostredekType)newVersion);
  }


  /// <summary>
  /// Returns the actions that turn this instance into `newVersion`, one update per attribute whose
  /// value differs.
  /// </summary>
  public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, zprostredekType newVersion) {
    var l = new List<DocumentAction>();
    var org = this;

    // With no new version, this object counts as newly created. A create action is emitted, then
    // updates from a defaults-free blank instance to this one, so each non-null attribute becomes
    // an update. Example: only `zp_kod` = "A" gives a create plus one update from null to "A". The
    // inner call has a non-null argument, so it does not recurse further.
    if (newVersion == null) {
      org = new zprostredekType(false);
      newVersion = this;
      l.AddCreateAction(this);
      l.AddRange(org.GetActions(ctx, newVersion));

      return l;
    }

    // String `!=` compares values ordinally, so null and "" count as different and produce an
    // update.
    if (org.zp_kod != newVersion.zp_kod) l.AddUpdate("zp_kod", org.zp_kod, newVersion.zp_kod);
    if (org.zp_nenalezen != newVersion.zp_nenalezen) l.AddUpdate("zp_nenalezen", org.zp_nenalezen, newVersion.zp_nenalezen);
    if (org.zp_vyrobce != newVersion.zp_vyrobce) l.AddUpdate("zp_vyrobce", org.zp_vyrobce, newVersion.zp_vyrobce);
    if (org.zp_vyrobce_jiny != newVersion.zp_vyrobce_jiny) l.AddUpdate("zp_vyrobce_jiny", org.zp_vyrobce_jiny, newVersion.zp_vyrobce_jiny);
    if (org.zp_nazev != newVersion.zp_nazev) l.AddUpdate("zp_nazev", org.zp_nazev, newVersion.zp_nazev);
    if (org.zp_refnumber != newVersion.zp_refnumber) l.AddUpdate("zp_refnumber", org.zp_refnumber, newVersion.zp_refnumber);
    if (org.zp_vyrcis != newVersion.zp_vyrcis) l.AddUpdate("zp_vyrcis", org.zp_vyrcis, newVersion.zp_vyrcis);
    return l;
  }

  /// <summary>
  /// Backing fields are protected, so derived types can set them without raising notifications.
  /// Setters notify only when the new value differs, which keeps repeated equal assignments silent.
  /// The metadata limits match those enforced by `ValidateZp_kod`.
  /// </summary>
  protected string _zp_kod;  
  /// <summary>
  /// Kód VZP prostředku, dle číselníku 
  /// </summary>
  [System.ComponentModel.DataAnnotations.MaxLength(7), Field(Label = "zp_kod", Description = "Kód VZP prostředku, dle číselníku ", MinLength = 1, MaxLength = 7, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:zprostredekType:zp_kod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
  [DataMember(Name = "zp_kod"), XmlAttribute(AttributeName = "zp_kod")]
  public string zp_kod { get { return _zp_kod; } set { if (value != _zp_kod) { _zp_kod = value; NotifyPropertyChanged(); } } }
  
  /// <summary>
  /// Its metadata declares the same "0"/"1" enumeration that `ValidateZp_nenalezen` enforces.
  /// </summary>
  protected string _zp_nenalezen;  
  /// <summary>
  /// Generátor/elektroda není v číselníku
  /// </summary>
  [Field(Label = "zp_nenalezen", Description = "Generátor/elektroda není v číselníku", Enumeration = new [] {"0","1"}, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:zprostredekType:zp_nenalezen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
  [DataMember(Name = "zp_nenalezen"), XmlAttribute(AttributeName = "zp_nenalezen")]
  public string zp_nenalezen { get { return _zp_nenalezen; } set { if (value != _zp_nenalezen) { _zp_nenalezen = value; NotifyPropertyChanged(); } } }
  
  protected string _zp_vyrobce;  
  /// <summary>
  /// Výrobce (ručně), dle číselníku 
  /// </summary>
  [System.ComponentModel.DataAnnotations.MaxLength(3), Field(Label = "zp_vyrobce", Description = "Výrobce (ručně), dle číselníku ", MinLength = 1, MaxLength = 3, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:zprostredekType:zp_vyrobce", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
  [DataMember(Name = "zp_vyrobce"), XmlAttribute(AttributeName = "zp_vyrobce")]
  public string zp_vyrobce { get { return _zp_vyrobce; } set { if (value != _zp_vyrobce) { _zp_vyrobce = value; NotifyPropertyChanged(); } } }
  
  protected string _zp_vyrobce_jiny;  
  /// <summary>
  /// Jiný výrobce (ručně) (pouze pokud generátor není v číselník VZP)
  /// </summary>
  [System.ComponentModel.DataAnnotations.MaxLength(100), Field(Label = "zp_vyrobce_jiny", Description = "Jiný výrobce (ručně) (pouze pokud generátor není v číselník VZP)", MinLength = 1, MaxLength = 100, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:zprostredekType:zp_vyrobce_jiny", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
  [DataMember(Name = "zp_vyrobce_jiny"), XmlAttribute(AttributeName = "zp_vyrobce_jiny")]
  public string zp_vyrobce_jiny { get { return _zp_vyrobce_jiny; } set { if (value != _zp_vyrobce_jiny) { _zp_vyrobce_jiny = value; NotifyPropertyChanged(); } } }
  
  protected string _zp_nazev;  
  /// <summary>
  /// Výrobní název (ručně) (pouze pokud generátor není v číselník VZP)
  /// </summary>
  [System.ComponentModel.DataAnnotations.MaxLength(100), Field(Label = "zp_nazev", Description = "Výrobní název (ručně) (pouze pokud generátor není v číselník VZP)", MinLength = 1, MaxLength = 100, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:zprostredekType:zp_nazev", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
  [DataMember(Name = "zp_nazev"), XmlAttribute(AttributeName = "zp_nazev")]
  public string zp_nazev { get { return _zp_nazev; } set { if (value != _zp_nazev) { _zp_nazev = value; NotifyPropertyChanged(); } } }
  
  protected string _zp_refnumber;  
  /// <summary>
  /// Ref number (ručně) (pouze pokud generátor není v číselník VZP)
  /// </summary>
  [System.ComponentModel.DataAnnotations.MaxLength(100), Field(Label = "zp_refnumber", Description = "Ref number (ručně) (pouze pokud generátor není v číselník VZP)", MinLength = 1, MaxLength = 100, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:zprostredekType:zp_refnumber", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
  [DataMember(Name = "zp_refnumber"), XmlAttribute(AttributeName = "zp_refnumber")]
  public string zp_refnumber { get { return _zp_refnumber; } set { if (value != _zp_refnumber) { _zp_refnumber = value; NotifyPropertyChanged(); } } }
  
  protected string _zp_vyrcis;  
  /// <summary>
  /// Výrobní číslo generátoru / elektrody
  /// </summary>
  [System.ComponentModel.DataAnnotations.MaxLength(100), Field(Label = "zp_vyrcis", Description = "Výrobní číslo generátoru / elektrody", MinLength = 1, MaxLength = 100, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:zprostredekType:zp_vyrcis", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
  [DataMember(Name = "zp_vyrcis"), XmlAttribute(AttributeName = "zp_vyrcis")]
  public string zp_vyrcis { get { return _zp_vyrcis; } set { if (value != _zp_vyrcis) { _zp_vyrcis = value; NotifyPropertyChanged(); } } }

  /// <summary>
  /// Not written by `Serialize`, compared by `GetActions` or copied by `CopyToAtomic`, so it stays
  /// with each instance.
  /// </summary>
  [XmlElement(ElementName = "__Parent"), DataMember(Name = "__Parent"), XmlIgnore, NotMapped]
  [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:zprostredekType:__Parent")]
  public object __Parent { get; set; }

  /// <summary>
  /// Empty hook; the constructors call it, and `zprostredekType(false)` bypasses it.
  /// </summary>
  public virtual void InitDefaults() {
  }
  /// <summary>
  /// If `dest` was already added to this mapping context, it is returned untouched, which stops
  /// copying cycles. Otherwise attributes are copied, then `AfterCopy` runs.
  /// </summary>
  public zprostredekType CopyTo(zprostredekType dest, MappingContext ctx) {
    if (!ctx.DestInstances.Add(dest)) return dest; // check cycle
    // Copy all attributes and elements to dest (except blocking info)
    this.CopyToAtomic(dest);
    
    ctx.AfterCopy(this, dest);
    return dest;
  }

  /// <summary>
  /// Copies into a fresh instance with a new context; since all seven values are strings, the clone
  /// shares no mutable state. Block and access control are not carried over.
  /// </summary>
  public object Clone() {
    return this.CopyTo(new zprostredekType(), new MappingContext());
  }

    /// <summary>
    /// Assigns through the public properties, so `dest` raises a change notification for each value
    /// that actually differs.
    /// </summary>
    public zprostredekType CopyToAtomic(zprostredekType dest) {
      dest.zp_kod = this.zp_kod; 
      dest.zp_nenalezen = this.zp_nenalezen; 
      dest.zp_vyrobce = this.zp_vyrobce; 
      dest.zp_vyrobce_jiny = this.zp_vyrobce_jiny; 
      dest.zp_nazev = this.zp_nazev; 
      dest.zp_refnumber = this.zp_refnumber; 
      dest.zp_vyrcis = this.zp_vyrcis;

      return dest;
    }


  /// <summary>
  /// Joins the non-empty attribute values with ", " in declaration order, so null and "" both
  /// disappear. Example: `zp_kod` = "123" and `zp_nazev` = "X" give "123, X".
  /// </summary>
  public override string ToString() {
    return new[] {
      zp_kod ?? "", 
      zp_nenalezen ?? "", 
      zp_vyrobce ?? "", 
      zp_vyrobce_jiny ?? "", 
      zp_nazev ?? "", 
      zp_refnumber ?? "", 
      zp_vyrcis ?? ""
    }.Where(o => o != "").Join(", ");
  }

  /// <summary>
  /// Builds a display tree node with one child per non-null attribute, creating a node and mapping
  /// context when none are passed.
  /// </summary>
  public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
    if (ctx == null) ctx = new MappingContextBase();
    if (_n == null) _n = new Node() { Name = "zprostredekType" };

    Node type;
    // If this object was already mapped, the existing node's children are reused, so shared or
    // cyclic references are not expanded twice.
    if (ctx.TryGetNode(this, out type)) {
      _n.AddChildrenFromTypeNode(type);
      return _n;
    }

    // Registered before children are added, so a reference back to this object during the build
    // finds the node.
    ctx.AddNode(this, _n);

    // Each child node is optional and single (0 to 1 occurrences), matching the attribute's schema
    // use; absent attributes produce no child.
    if (zp_kod != null) _n.Add(new Node() { Name = "zp_kod", Label = "zp_kod", Description = "Kód VZP prostředku, dle číselníku", Value = zp_kod ?? "", ValueObj = zp_kod, MinOccurs = 0, MaxOccurs = 1 });
    if (zp_nenalezen != null) _n.Add(new Node() { Name = "zp_nenalezen", Label = "zp_nenalezen", Description = "Generátor/elektroda není v číselníku", Value = zp_nenalezen ?? "", ValueObj = zp_nenalezen, MinOccurs = 0, MaxOccurs = 1 });
    if (zp_vyrobce != null) _n.Add(new Node() { Name = "zp_vyrobce", Label = "zp_vyrobce", Description = "Výrobce (ručně), dle číselníku", Value = zp_vyrobce ?? "", ValueObj = zp_vyrobce, MinOccurs = 0, MaxOccurs = 1 });
    if (zp_vyrobce_jiny != null) _n.Add(new Node() { Name = "zp_vyrobce_jiny", Label = "zp_vyrobce_jiny", Description = "Jiný výrobce (ručně) (pouze pokud generátor není v číselník VZP)", Value = zp_vyrobce_jiny ?? "", ValueObj = zp_vyrobce_jiny, MinOccurs = 0, MaxOccurs = 1 });
    if (zp_nazev != null) _n.Add(new Node() { Name = "zp_nazev", Label = "zp_nazev", Description = "Výrobní název (ručně) (pouze pokud generátor není v číselník VZP)", Value = zp_nazev ?? "", ValueObj = zp_nazev, MinOccurs = 0, MaxOccurs = 1 });
    if (zp_refnumber != null) _n.Add(new Node() { Name = "zp_refnumber", Label = "zp_refnumber", Description = "Ref number (ručně) (pouze pokud generátor není v číselník VZP)", Value = zp_refnumber ?? "", ValueObj = zp_refnumber, MinOccurs = 0, MaxOccurs = 1 });
    if (zp_vyrcis != null) _n.Add(new Node() { Name = "zp_vyrcis", Label = "zp_vyrcis", Description = "Výrobní číslo generátoru / elektrody", Value = zp_vyrcis ?? "", ValueObj = zp_vyrcis, MinOccurs = 0, MaxOccurs = 1 });

    // Links the node back to this instance so tree consumers can reach the object.
    _n.ValueObj = this;
    return _n;
  }
}

} // eof Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki
