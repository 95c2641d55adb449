/*
 * Holds one operation record as XML attributes on a single element: three date-times (prichod_op,
 * zacatek_op, konec_op), four integer codes and the string toe. Deserialize reads and checks the
 * attributes, builds the object without defaults, and then expects the element to have no content,
 * reporting and skipping any it finds; Serialize writes the attributes back. Validate requires
 * zacatek_op, limits each integer code to two digits and allows only "0" or "1" for toe.
 * GetActions turns the differences between two versions into document actions, and
 * ProcessDocumentAction applies one action by attribute name. Property setters raise change
 * notifications and make this object the __Parent of any date-time assigned to them.
 */
#pragma warning disable 1591
#pragma warning disable 465, 3001, 1646

using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using System.Numerics;
using obvaRel.Util;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.Xml;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki {
  /// <summary>Pojmenované datové elementy pouze pro EVU, ZVU, HCV</summary>
  [Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:operaceType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
  [DataContract(Name = "operaceType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")]
  public class operaceType : INativeSerializable, IValidatable, IVersioned<operaceType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// A failing PropertyChanged subscriber is caught and traced, so the same event still reaches
    /// NotifyListener and the setter that called this does not fail.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
      try { PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); } catch(Exception e) { System.Diagnostics.Trace.WriteLine(e.ToString()); }
      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Only zacatek_op, the one required attribute, gets a default instance; every other property
    /// starts null.
    /// </summary>
    public virtual void InitDefaults() {
      zacatek_op = new dateTime();
    }
    public operaceType() {
      InitDefaults();
    }
    /// <summary>
    /// Passing false leaves all properties null; Deserialize and GetActions use this so that absent
    /// attributes stay absent.
    /// </summary>
    public operaceType(bool initDefaults) {
      if(initDefaults)
        InitDefaults();
    }

    // start attrs for serialize
    public virtual void Serialize(XmlWriter xw) {
      // Date-time attributes are written only when set; a null date-time produces no attribute.
      if(prichod_op != null) XmlUtil.WriteAttribute(xw, prichod_op.SerializeToString(), "prichod_op", "");
      if(zacatek_op != null) XmlUtil.WriteAttribute(xw, zacatek_op.SerializeToString(), "zacatek_op", "");
      if(konec_op != null) XmlUtil.WriteAttribute(xw, konec_op.SerializeToString(), "konec_op", "");
      // The integer and string attributes are passed to the writer without a null check, unlike
      // the date-times above.
      XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(typ_op), "typ_op", "");
      XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(misto_op), "misto_op", "");
      XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zobrazovaci), "zobrazovaci", "");
      XmlUtil.WriteAttribute(xw, toe, "toe", "");
      XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(anestezie), "anestezie", "");
    }
    
    /// <summary>
    /// Wraps the attributes in an element named operaceType in the ds_idu_nrki namespace; Serialize
    /// alone writes only attributes, for a caller that has already opened the element.
    /// </summary>
    public virtual void SerializeAsElement(XmlWriter xw) {
      xw.WriteStartElement("operaceType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
      Serialize(xw);
      xw.WriteEndElement();
    }
    
    /// <summary>
    /// Expects the reader on the start of the element and leaves it on the node after that
    /// element's end, so the caller can go on reading siblings.
    /// </summary>
    public static operaceType Deserialize(XmlReaderEx xr) {
      // First pass over the attributes only reports names outside the expected set; values are
      // read in a second pass below.
      if(xr.MoveToFirstAttribute()) { // AtomicAttributes
        // Keys are built as namespace + ":" + local name, and unqualified attributes have an empty
        // namespace, so prichod_op becomes ":prichod_op"; an attribute foo="x" becomes ":foo", is
        // reported as unexpected, and parsing still continues.
        var expectedAttrs = new System.Collections.Generic.HashSet<string>() { ":prichod_op", ":zacatek_op", ":konec_op", ":typ_op", ":misto_op", ":zobrazovaci", ":toe", ":anestezie" };
        do {
          // Namespace declarations and xsi: attributes are not checked, because they are allowed
          // on any element.
          if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") if(!expectedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
            xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1243 });
        } while(xr.MoveToNextAttribute());
      }
      
      // The object is created without defaults, so when the attribute is absent zacatek_op
      // stays null, not a default instance.
      var o = new operaceType(false);
      // prichod_op atomic type dateTime
      if(xr.MoveToAttribute("prichod_op", "")) xr.Try(() => o.prichod_op = dateTime.DeserializeFromString(xr.ReadContentAsString(), null, xr), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 1244); // atomic type
      // zacatek_op atomic type dateTime
      if(xr.MoveToAttribute("zacatek_op", "")) xr.Try(() => o.zacatek_op = dateTime.DeserializeFromString(xr.ReadContentAsString(), null, xr), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 1249); // atomic type
      // konec_op atomic type dateTime
      if(xr.MoveToAttribute("konec_op", "")) xr.Try(() => o.konec_op = dateTime.DeserializeFromString(xr.ReadContentAsString(), null, xr), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 1254); // atomic type
      // typ_op atomic type int
      if(xr.MoveToAttribute("typ_op", "")) xr.Try(() => o.typ_op = TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 1259); // atomic type
      // misto_op atomic type int
      if(xr.MoveToAttribute("misto_op", "")) xr.Try(() => o.misto_op = TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 1264); // atomic type
      // zobrazovaci atomic type int
      if(xr.MoveToAttribute("zobrazovaci", "")) xr.Try(() => o.zobrazovaci = TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 1269); // atomic type
      // toe atomic type normalizedString
      if(xr.MoveToAttribute("toe", "")) xr.Try(() => o.toe = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 1274); // atomic type
      // anestezie atomic type int
      if(xr.MoveToAttribute("anestezie", "")) xr.Try(() => o.anestezie = TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 1279); // atomic type
      
      // Moves the reader back from the last attribute to the element itself, so IsEmptyElement and
      // Depth below refer to the element and not to an attribute.
      xr.MoveToElement();
      
      // The type has no child content, so a non-empty element must be followed directly by its end
      // tag.
      if (!xr.IsEmptyElement) {
        // The element's depth marks where skipping stops: the matching end tag is at this same
        // depth.
        int parentDepth = xr.Depth;
        xr.ObjectParsingStart(o);

        // Moves to the first node inside the element; an EndElement here means the element had no
        // content.
        xr.Read(); // if (!xr.IsEmptyElement)
        if(xr.NodeType != XmlNodeType.EndElement)
        {
          // Any child element or text is reported once, rather than once per node, and then
          // everything up to the matching end tag is discarded.
          xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1243 });
          // Stops when Read returns false (end of input) or when the reader comes back to
          // parentDepth, which is the closing tag of this element.
          while(xr.Read() && xr.Depth != parentDepth)
            ; // skip all
        }
      } else {
        // An empty element also gets ObjectParsingStart, so every path through here pairs it with
        // the ObjectParsingEnd below.
        xr.ObjectParsingStart(o);
      }
      // Steps past the end tag or the self-closing element, so the reader is on the next node when
      // ObjectParsingEnd runs and when the method returns.
      xr.Read();
      
      xr.ObjectParsingEnd(o);
      return o;
    }
    // end attrs for serialize
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      // Checks only the node kind, name and namespace of the current node; it reads no attributes
      // and does not move the reader.
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }
    
    // Validate $$FULLCLASSNAME
    public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
      // When a derived class calls in with calledFromDerived true, both context hooks are skipped
      // here so the derived class can run them once for the whole object.
      if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      // Each attribute check appends to ctx and none stops the others, so one call reports every
      // violation at once.
      ValidatePrichod_op(ctx, path);
      ValidateZacatek_op(ctx, path);
      ValidateKonec_op(ctx, path);
      ValidateTyp_op(ctx, path);
      ValidateMisto_op(ctx, path);
      ValidateZobrazovaci(ctx, path);
      ValidateToe(ctx, path);
      ValidateAnestezie(ctx, path);
      if(!calledFromDerived) ctx.Validate(this, path, anonymous);
    }
    
    /// <summary>Validate prichod_op as dateTime</summary>
    public void ValidatePrichod_op(ValidationContext ctx, string path = null) {
      // prichod_op is optional: when null nothing is reported, and when set its own Validate runs
      // with the path suffix [@prichod_op].
      if (prichod_op != null) {
        // validation of prichod_op
        prichod_op.Validate(ctx, path + "[@prichod_op]", true);
      }
    }
    
    /// <summary>Validate zacatek_op as dateTime</summary>
    public void ValidateZacatek_op(ValidationContext ctx, string path = null) {
      // zacatek_op is the only required attribute; a null value adds a "Required" violation at
      // path + "[@zacatek_op]" instead of being skipped.
      if (zacatek_op != null) {
        // validation of zacatek_op
        zacatek_op.Validate(ctx, path + "[@zacatek_op]", true);
      } else {
        ctx.AddViolation(new SchemaViolation(path + "[@zacatek_op]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1249 });
      }
    }
    
    /// <summary>Validate konec_op as dateTime</summary>
    public void ValidateKonec_op(ValidationContext ctx, string path = null) {
      if (konec_op != null) {
        // validation of konec_op
        konec_op.Validate(ctx, path + "[@konec_op]", true);
      }
    }
    
    /// <summary>Validate typ_op as int</summary>
    public void ValidateTyp_op(ValidationContext ctx, string path = null) {
      if (typ_op != null) {
        // TotalDigits is checked by removing every non-digit from the decimal text and counting
        // what remains: -123 becomes "123", three digits, which is a violation; 99 and -5 pass.
        // The count is computed a second time to be shown as the actual value.
        if(System.Text.RegularExpressions.Regex.Replace(typ_op.ToString(), "\\D", "").Length > 2)
          ctx.AddViolation(new SchemaViolation(path + "[@typ_op]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(typ_op.ToString(), "\\D", "").Length, typ_op) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1259 });
      }
    }
    
    /// <summary>Validate misto_op as int</summary>
    public void ValidateMisto_op(ValidationContext ctx, string path = null) {
      if (misto_op != null) {
        // Same two-digit check as typ_op: the sign is ignored, so -42 passes and 100 fails.
        if(System.Text.RegularExpressions.Regex.Replace(misto_op.ToString(), "\\D", "").Length > 2)
          ctx.AddViolation(new SchemaViolation(path + "[@misto_op]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(misto_op.ToString(), "\\D", "").Length, misto_op) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1264 });
      }
    }
    
    /// <summary>Validate zobrazovaci as int</summary>
    public void ValidateZobrazovaci(ValidationContext ctx, string path = null) {
      if (zobrazovaci != null) {
        // Same two-digit check as typ_op, on the zobrazovaci code.
        if(System.Text.RegularExpressions.Regex.Replace(zobrazovaci.ToString(), "\\D", "").Length > 2)
          ctx.AddViolation(new SchemaViolation(path + "[@zobrazovaci]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(zobrazovaci.ToString(), "\\D", "").Length, zobrazovaci) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1269 });
      }
    }
    
    /// <summary>Validate toe as normalizedString</summary>
    public void ValidateToe(ValidationContext ctx, string path = null) {
      if (toe != null) {
        // toe must be exactly "0" or "1" under ordinal comparison, so " 1" or "01" is reported; a
        // null toe is allowed because the attribute is optional.
        if(!new string[] { "0", "1" }.Contains(toe))
          ctx.AddViolation(new SchemaViolation(path + "[@toe]", "Enumeration", "new []{\"0\", \"1\"}", toe, toe) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1274 });
      }
    }
    
    /// <summary>Validate anestezie as int</summary>
    public void ValidateAnestezie(ValidationContext ctx, string path = null) {
      if (anestezie != null) {
        // Same two-digit check as typ_op, on the anestezie code.
        if(System.Text.RegularExpressions.Regex.Replace(anestezie.ToString(), "\\D", "").Length > 2)
          ctx.AddViolation(new SchemaViolation(path + "[@anestezie]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(anestezie.ToString(), "\\D", "").Length, anestezie) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1279 });
      }
    }

    /// <summary>
    /// Block and the access-control members are kept out of both XML serialization and database
    /// mapping.
    /// </summary>
    [NotMapped, XmlIgnore] public BlockType Block { get; set; }
    /// <summary>
    /// The AccessControl object is created on first read, so this getter never returns null;
    /// AccessControlPrev below works the same way.
    /// </summary>
    [NotMapped, XmlIgnore] public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }
    AccessControl _AccessControl;
    [NotMapped, XmlIgnore] public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }
    AccessControl _AccessControlPrev;
    
    // ProcessDocumentAction $$FULLCLASSNAME
    public void ProcessDocumentAction(DocumentActionType action) {
      // A null path is treated as empty, which matches no branch, so such an action changes
      // nothing.
      string path = action.Path ?? "";
      // The path is compared character by character against each attribute name, grouped by first
      // letter; a path that matches no name is ignored without an error.
      if (path.Length == 10 && path[0]=='p' && path[1]=='r' && path[2]=='i' && path[3]=='c' && path[4]=='h' && path[5]=='o' && path[6]=='d' && path[7]=='_' && path[8]=='o' && path[9]=='p') {
        //multiple node XML attribute
        if (action.ActionKind == "delete")
          this.prichod_op = null;
        else if (action.ActionKind == "set")
          this.prichod_op = action.GetValue<dateTime>();
        else if (action.ActionKind == "update")
          UtilIVersioned.ApplyChanges<dateTime>(action.ChildBlocks, this.prichod_op);
        else
          throw new Exception("Invalid action kind: " + action.ActionKind);
      } else if (path.Length >= 1 && path[0]=='z') {
        // Inside the 'z' group, length tells the two names apart first: 10 characters for
        // zacatek_op and 11 for zobrazovaci.
        if (path.Length == 10 && path[1]=='a' && path[2]=='c' && path[3]=='a' && path[4]=='t' && path[5]=='e' && path[6]=='k' && path[7]=='_' && path[8]=='o' && path[9]=='p') {
          //multiple node XML attribute
          if (action.ActionKind == "delete")
            this.zacatek_op = null;
          else if (action.ActionKind == "set")
            this.zacatek_op = action.GetValue<dateTime>();
          else if (action.ActionKind == "update")
            UtilIVersioned.ApplyChanges<dateTime>(action.ChildBlocks, this.zacatek_op);
          else
            throw new Exception("Invalid action kind: " + action.ActionKind);
        } else if (path.Length == 11 && path[1]=='o' && path[2]=='b' && path[3]=='r' && path[4]=='a' && path[5]=='z' && path[6]=='o' && path[7]=='v' && path[8]=='a' && path[9]=='c' && path[10]=='i') {
          // Integer and string attributes do not look at ActionKind; they always take the value
          // from action.Value._choice_0, so a "delete" on them still assigns that value.
          this.zobrazovaci = action.Value._choice_0.IntegerValue;
        }
      } else if (path.Length == 8 && path[0]=='k' && path[1]=='o' && path[2]=='n' && path[3]=='e' && path[4]=='c' && path[5]=='_' && path[6]=='o' && path[7]=='p') {
        //multiple node XML attribute
        if (action.ActionKind == "delete")
          this.konec_op = null;
        else if (action.ActionKind == "set")
          this.konec_op = action.GetValue<dateTime>();
        else if (action.ActionKind == "update")
          UtilIVersioned.ApplyChanges<dateTime>(action.ChildBlocks, this.konec_op);
        else
          throw new Exception("Invalid action kind: " + action.ActionKind);
      } else if (path.Length >= 1 && path[0]=='t') {
        // Inside the 't' group, typ_op has 6 characters and toe has 3; any other length starting
        // with 't' is ignored.
        if (path.Length == 6 && path[1]=='y' && path[2]=='p' && path[3]=='_' && path[4]=='o' && path[5]=='p') {
          // The value is read from IntegerValue, the same source used for misto_op, zobrazovaci
          // and anestezie.
          this.typ_op = action.Value._choice_0.IntegerValue;
        } else if (path.Length == 3 && path[1]=='o' && path[2]=='e') {
          // toe is the only attribute read from StringValue; it is not checked against "0"/"1"
          // here, only later in ValidateToe.
          this.toe = action.Value._choice_0.StringValue;
        }
      } else if (path.Length == 8 && path[0]=='m' && path[1]=='i' && path[2]=='s' && path[3]=='t' && path[4]=='o' && path[5]=='_' && path[6]=='o' && path[7]=='p') {
        // misto_op is assigned from IntegerValue without looking at ActionKind.
        this.misto_op = action.Value._choice_0.IntegerValue;
      } else if (path.Length == 9 && path[0]=='a' && path[1]=='n' && path[2]=='e' && path[3]=='s' && path[4]=='t' && path[5]=='e' && path[6]=='z' && path[7]=='i' && path[8]=='e') {
        // anestezie is assigned from IntegerValue without looking at ActionKind.
        this.anestezie = action.Value._choice_0.IntegerValue;
      }
    }
      
    /// <summary>
    /// The untyped overload casts; an argument that is not an operaceType throws
    /// InvalidCastException, while null passes through and is handled as object creation.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (operaceType)newVersion); }
    // GetActions $$FULLCLASSNAME
    public List<DocumentAction> GetActions(ActionsContext ctx, operaceType newVersion) {
      // Actions are added in declaration order of the attributes: the three date-times, then the
      // integer and string attributes.
      var result = new List<DocumentAction>();
      // This instance is the old version and the argument is the new one.
      operaceType old = this;
      
      // A null newVersion means this object is being created: the result is a create action
      // followed by the updates that turn a blank instance into this one.
      if (newVersion == null) {
        old = new operaceType(false);
        // Keeps the required zacatek_op null in the blank baseline, so a set start time comes out
        // as an update from null.
        old.zacatek_op = null; // for required multiple node XML attribute
        newVersion = this;
        UtilIVersioned.AddCreateAction(result, this);
        // Recursing with a non-null newVersion goes to the diff branch below, so each set
        // attribute adds an update and each null one adds none.
        result.AddRange(old.GetActions(ctx, newVersion));
        return result;
      }

      // Date-times are handed to AddObjectUpdate whenever either side is set; attributes that are
      // null in both versions produce no action.
      if (old.prichod_op != null || newVersion.prichod_op != null) UtilIVersioned.AddObjectUpdate(result, ctx, "prichod_op", old.prichod_op, newVersion.prichod_op); // prichod_op
      if (old.zacatek_op != null || newVersion.zacatek_op != null) UtilIVersioned.AddObjectUpdate(result, ctx, "zacatek_op", old.zacatek_op, newVersion.zacatek_op); // zacatek_op
      if (old.konec_op != null || newVersion.konec_op != null) UtilIVersioned.AddObjectUpdate(result, ctx, "konec_op", old.konec_op, newVersion.konec_op); // konec_op
      // Nullable comparison: old 3 and new null differ and add an update, while null and null are
      // equal and add nothing.
      if (old.typ_op != newVersion.typ_op) UtilIVersioned.AddUpdate(result, "typ_op", old.typ_op, newVersion.typ_op); // typ_op
      if (old.misto_op != newVersion.misto_op) UtilIVersioned.AddUpdate(result, "misto_op", old.misto_op, newVersion.misto_op); // misto_op
      if (old.zobrazovaci != newVersion.zobrazovaci) UtilIVersioned.AddUpdate(result, "zobrazovaci", old.zobrazovaci, newVersion.zobrazovaci); // zobrazovaci
      // toe is compared with string equality, by value and not by reference.
      if (old.toe != newVersion.toe) UtilIVersioned.AddUpdate(result, "toe", old.toe, newVersion.toe); // toe
      if (old.anestezie != newVersion.anestezie) UtilIVersioned.AddUpdate(result, "anestezie", old.anestezie, newVersion.anestezie); // anestezie
      
      return result;
    }
    // Properties
    [Field(Label = "prichod_op", Description = "Čas příchodu na sál dle číselníku TypOperace (pouze pro výkon 4, 5 a 6)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:operaceType:prichod_op", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    [DataMember(Name = "prichod_op")]
    [XmlAttribute(AttributeName = "prichod_op")]
    public dateTime prichod_op { 
      get { return _prichod_op; }
      // Notifies only when the value changes; a non-null value gets this object as its __Parent,
      // and the value being replaced keeps its own __Parent.
      set { if(value != _prichod_op) { _prichod_op = value; if(value != null) value.__Parent = this; NotifyPropertyChanged(); } }
    }
    protected dateTime _prichod_op;
    [Field(Label = "zacatek_op", Description = "Datum a čas začátku operace (pouze pro výkon 4, 5 a 6)", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:operaceType:zacatek_op", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    [DataMember(Name = "zacatek_op")]
    [XmlAttribute(AttributeName = "zacatek_op")]
    public dateTime zacatek_op { 
      get { return _zacatek_op; }
      // Same rules as prichod_op; assigning null here leaves the required start time empty until
      // ValidateZacatek_op reports it.
      set { if(value != _zacatek_op) { _zacatek_op = value; if(value != null) value.__Parent = this; NotifyPropertyChanged(); } }
    }
    protected dateTime _zacatek_op;
    [Field(Label = "konec_op", Description = "Konec operace (pouze pro výkon 4, 5 a 6)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:operaceType:konec_op", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    [DataMember(Name = "konec_op")]
    [XmlAttribute(AttributeName = "konec_op")]
    public dateTime konec_op { 
      get { return _konec_op; }
      // Same rules as prichod_op.
      set { if(value != _konec_op) { _konec_op = value; if(value != null) value.__Parent = this; NotifyPropertyChanged(); } }
    }
    protected dateTime _konec_op;
    [Field(Label = "typ_op", Description = "Typ operace, dle číselníku ", TotalDigits = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:operaceType:typ_op", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    [DataMember(Name = "typ_op")]
    public BigInteger? typ_op { 
      get { return _typ_op; }
      // Nullable BigInteger comparison: setting null over null, or 5 over 5, raises no
      // notification.
      set { if(value != _typ_op) { _typ_op = value; NotifyPropertyChanged(); } }
    }
    protected BigInteger? _typ_op;
    [Field(Label = "misto_op", Description = "Místo operace, dle číselníku ", TotalDigits = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:operaceType:misto_op", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    [DataMember(Name = "misto_op")]
    public BigInteger? misto_op { 
      get { return _misto_op; }
      // Same change check as typ_op.
      set { if(value != _misto_op) { _misto_op = value; NotifyPropertyChanged(); } }
    }
    protected BigInteger? _misto_op;
    [Field(Label = "zobrazovaci", Description = "Zobrazovací metoda, dle číselníku ", TotalDigits = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:operaceType:zobrazovaci", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    [DataMember(Name = "zobrazovaci")]
    public BigInteger? zobrazovaci { 
      get { return _zobrazovaci; }
      // Same change check as typ_op.
      set { if(value != _zobrazovaci) { _zobrazovaci = value; NotifyPropertyChanged(); } }
    }
    protected BigInteger? _zobrazovaci;
    [Field(Label = "toe", Description = "Periprocedural TOE (pouze pro výkon 4)", Enumeration = new string[] { "0", "1" }, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:operaceType:toe", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    [DataMember(Name = "toe")]
    [XmlAttribute(AttributeName = "toe")]
    public string toe { 
      get { return _toe; }
      // String comparison is by value, so assigning an equal string raises no notification.
      set { if(value != _toe) { _toe = value; NotifyPropertyChanged(); } }
    }
    protected string _toe;
    [Field(Label = "anestezie", Description = "Anestezie (Analgosedace), dle číselníku ", TotalDigits = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:operaceType:anestezie", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    [DataMember(Name = "anestezie")]
    public BigInteger? anestezie { 
      get { return _anestezie; }
      // Same change check as typ_op.
      set { if(value != _anestezie) { _anestezie = value; NotifyPropertyChanged(); } }
    }
    protected BigInteger? _anestezie;
    // Parent property
    [DataMember(Name = "__Parent")]
    [Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:operaceType:__Parent", Optional = false, Required = true)]
    [NotMapped, XmlIgnore, XmlElement(ElementName = "__Parent")]
    public object __Parent { get; set; }
    // CopyTo $$FULLCLASSNAME
    public operaceType CopyTo(operaceType dest, MappingContext ctx) {
      // A destination already in DestInstances is returned unchanged, so an object reached twice
      // in one copy is filled in only once.
      if (!ctx.DestInstances.Add(dest)) return dest;
      // Integer and string attributes are copied first; the date-times are then deep-copied into
      // the instances ctx maps to them, and a null source sets the destination to null.
      CopyToAtomic(dest);
      if(this.prichod_op != null) dest.prichod_op = prichod_op.CopyTo(ctx.GetInstance<dateTime>(prichod_op), ctx); else dest.prichod_op = null; 
      if(this.zacatek_op != null) dest.zacatek_op = zacatek_op.CopyTo(ctx.GetInstance<dateTime>(zacatek_op), ctx); else dest.zacatek_op = null; 
      if(this.konec_op != null) dest.konec_op = konec_op.CopyTo(ctx.GetInstance<dateTime>(konec_op), ctx); else dest.konec_op = null; 
      // AfterCopy runs only after every attribute has been written to dest.
      ctx.AfterCopy(this, dest);
      return dest;
    }
    public object Clone() {
      // The new instance's default zacatek_op is always replaced by CopyTo: with a copy, or with
      // null when the source has no start time.
      return CopyTo(new operaceType(), new MappingContext());
    }
    public operaceType CopyToAtomic(operaceType dest) {
      // The integer codes are nullable value types and toe is an immutable string, so assigning
      // them directly gives a full copy.
      dest.typ_op = typ_op;
      dest.misto_op = misto_op;
      dest.zobrazovaci = zobrazovaci;
      dest.toe = toe;
      dest.anestezie = anestezie;
      return dest;
    }
    public override string ToString() {
      // Null values become "" and are then filtered out; for example typ_op 5 and toe "1" with
      // everything else null gives "5, 1".
      var items = new string[] { prichod_op + "", zacatek_op + "", konec_op + "", typ_op + "", misto_op + "", zobrazovaci + "", toe + "", anestezie + "", }.Where(o => o != "");
      return items.Join(", ");
    }
    public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
      // Without a caller-supplied context a new one is used, so cycle detection below covers only
      // this call tree.
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "operaceType" };
      // An object already mapped in ctx is not walked again; its existing node's children are
      // copied into _n, which prevents endless recursion on shared or circular references.
      if (ctx.TryGetNode(this, out var ret)) {
        _n.AddChildrenFromTypeNode(ret);
        return _n;
      }
      // This object is registered before its children are built, so a reference back to it from a
      // child is found by TryGetNode.
      ctx.AddNode(this, _n);
      // Date-time children build their own subnodes through ITree; MinOccurs 0 marks prichod_op as
      // optional.
      if (this.prichod_op != null) _n.Add(((ITree)this.prichod_op).ToNode(ctx: ctx, _n: new obvaRel.Xsd.Node() { Name = "prichod_op", Label = "prichod_op", Description = "Čas příchodu na sál dle číselníku TypOperace (pouze pro výkon 4, 5 a 6)", ValueObj = this.prichod_op, MinOccurs = 0, MaxOccurs = 1 }));
      // MinOccurs 1 marks zacatek_op as required, matching ValidateZacatek_op; a null start time
      // still adds no node.
      if (this.zacatek_op != null) _n.Add(((ITree)this.zacatek_op).ToNode(ctx: ctx, _n: new obvaRel.Xsd.Node() { Name = "zacatek_op", Label = "zacatek_op", Description = "Datum a čas začátku operace (pouze pro výkon 4, 5 a 6)", ValueObj = this.zacatek_op, MinOccurs = 1, MaxOccurs = 1 }));
      if (this.konec_op != null) _n.Add(((ITree)this.konec_op).ToNode(ctx: ctx, _n: new obvaRel.Xsd.Node() { Name = "konec_op", Label = "konec_op", Description = "Konec operace (pouze pro výkon 4, 5 a 6)", ValueObj = this.konec_op, MinOccurs = 0, MaxOccurs = 1 }));
      // Integer and string attributes become leaf nodes holding both the text and the raw value;
      // null attributes add no node.
      if (this.typ_op != null) _n.Add(new obvaRel.Xsd.Node() { Name = "typ_op", Label = "typ_op", Description = "Typ operace, dle číselníku", Value = this.typ_op + "", ValueObj = this.typ_op, MinOccurs = 0, MaxOccurs = 1 });
      if (this.misto_op != null) _n.Add(new obvaRel.Xsd.Node() { Name = "misto_op", Label = "misto_op", Description = "Místo operace, dle číselníku", Value = this.misto_op + "", ValueObj = this.misto_op, MinOccurs = 0, MaxOccurs = 1 });
      if (this.zobrazovaci != null) _n.Add(new obvaRel.Xsd.Node() { Name = "zobrazovaci", Label = "zobrazovaci", Description = "Zobrazovací metoda, dle číselníku", Value = this.zobrazovaci + "", ValueObj = this.zobrazovaci, MinOccurs = 0, MaxOccurs = 1 });
      if (this.toe != null) _n.Add(new obvaRel.Xsd.Node() { Name = "toe", Label = "toe", Description = "Periprocedural TOE (pouze pro výkon 4)", Value = this.toe + "", ValueObj = this.toe, MinOccurs = 0, MaxOccurs = 1 });
      if (this.anestezie != null) _n.Add(new obvaRel.Xsd.Node() { Name = "anestezie", Label = "anestezie", Description = "Anestezie (Analgosedace), dle číselníku", Value = this.anestezie + "", ValueObj = this.anestezie, MinOccurs = 0, MaxOccurs = 1 });
      // The node's ValueObj is set after the children are added and points back to this object.
      _n.ValueObj = this;
      return _n;
    }
  }
}
#pragma warning restore 1591
