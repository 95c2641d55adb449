/*
 * Represents one address record from the ds_ip namespace as an editable object tree node, and
 * moves it between XML, a validation pass, change-action lists, a generic Node tree and the older
 * ds032002 classes. Deserialize builds an instance from an XmlReaderEx and Serialize writes it
 * back in the same attribute-then-element order. GetActions diffs two versions into actions that
 * ProcessDocumentAction can replay on another instance. Every property setter sets __Parent on a
 * non-null child object and raises change notification, so parent links and listeners stay current
 * whichever path changes a value.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Dasta4;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta;
using ValidationContext = obvaRel.Xsd.ValidationContext;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    [DataContract(Name = "ahpnType", Namespace = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [Field(Label = @"*ahpn – adresa pobytu v době neschopnosti", Description = @"", NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ahpnType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    public class ahpnType : INativeSerializable, IValidatable, IVersioned<ahpnType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
    
      /// <summary>
      /// Backing field for the access-control object, created lazily by the getter below.
      /// </summary>
      private AccessControl _AccessControl;
      [NotMapped]
      [XmlIgnore]
      public AccessControl AccessControl {
        // The null-coalescing assignment creates and stores the object on first read, so this
        // getter never returns null and later reads return the same instance.
        get { return _AccessControl = _AccessControl ?? new AccessControl(); }
      }
      private AccessControl _AccessControlPrev;
      [NotMapped]
      [XmlIgnore]
      public AccessControl AccessControlPrev {
        get { return _AccessControlPrev = _AccessControlPrev ?? new AccessControl(); }
      }
    
      protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a _a;
      [Field(Label = @"adresa", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/WWBEF.htm#a_pok"">a - pokyny</a>", Required = true, Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ahpnType:a", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd")]
      [XmlElement(ElementName = @"a")]
      [DataMember(Name = @"a")]
      public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a a {
        // Returns the stored child; the getter creates nothing, so this is null on instances built
        // with initDefaults false.
        get { return _a; }
        set {
          // The setter stops early when the value is unchanged, so assigning the same value raises
          // no notification and leaves __Parent alone.
          if (value != _a) {
            _a = value;
            // Links the new child back to this object. The previous child keeps its old __Parent.
            if (value != null) value.__Parent = this;
            NotifyPropertyChanged("a");
          }
        }
      }
    
      protected string _astat;
      [Field(Label = @"kód státu", Length = 2, Description = @"poznámky: číselník není součástí DS", Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ahpnType:astat", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
      [MaxLength(2)]
      [XmlElement(ElementName = @"astat")]
      [DataMember(Name = @"astat")]
      public string astat {
        get { return _astat; }
        set {
          // For strings != compares contents, so assigning an equal string held in a different
          // instance raises no notification.
          if (value != _astat) {
            _astat = value;
            NotifyPropertyChanged("astat");
          }
        }
      }
    
      protected dath_xxType _dath_od;
      [Field(Label = @"datum začátku platnosti adresy", Description = @"pokyny: pro HPN při změně adresy", Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ahpnType:dath_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
      [XmlElement(ElementName = @"dath_od")]
      [DataMember(Name = @"dath_od")]
      public dath_xxType dath_od {
        get { return _dath_od; }
        set {
          if (value != _dath_od) {
            _dath_od = value;
            // Same parent-link rule as for a; a null value only clears the field.
            if (value != null) value.__Parent = this;
            NotifyPropertyChanged("dath_od");
          }
        }
      }
    
      protected dath_xxType _dath_do;
      [Field(Label = @"datum konce platnosti adresy", Description = @"pokyny: pro HPN při změně adresy", Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ahpnType:dath_do", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
      [XmlElement(ElementName = @"dath_do")]
      [DataMember(Name = @"dath_do")]
      public dath_xxType dath_do {
        get { return _dath_do; }
        set {
          if (value != _dath_do) {
            _dath_do = value;
            if (value != null) value.__Parent = this;
            NotifyPropertyChanged("dath_do");
          }
        }
      }
    
      protected string _acp;
      [Field(Label = @"číslo popisné", MinLength = 1, MaxLength = 12, Description = @"", Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ahpnType:acp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
      [MaxLength(12)]
      [XmlAttribute(AttributeName = @"acp")]
      [DataMember(Name = @"acp")]
      public string acp {
        get { return _acp; }
        set {
          if (value != _acp) {
            _acp = value;
            NotifyPropertyChanged("acp");
          }
        }
      }
    
      protected string _aco;
      [Field(Label = @"číslo orientační", MinLength = 1, MaxLength = 4, Description = @"", Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ahpnType:aco", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
      [MaxLength(4)]
      [XmlAttribute(AttributeName = @"aco")]
      [DataMember(Name = @"aco")]
      public string aco {
        get { return _aco; }
        set {
          if (value != _aco) {
            _aco = value;
            NotifyPropertyChanged("aco");
          }
        }
      }
    
      protected string _az;
      [Field(Label = @"příznak změny", Enumeration = new []{"A", "N"}, Length = 1, Description = @"pokyny: Pro HPN HOL při změně adresy", Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ahpnType:az", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
      [MaxLength(1)]
      [XmlAttribute(AttributeName = @"az")]
      [DataMember(Name = @"az")]
      public string az {
        get { return _az; }
        set {
          if (value != _az) {
            _az = value;
            NotifyPropertyChanged("az");
          }
        }
      }
    
      /// <summary>
      /// Set by whichever parent's setter last received this object. The type itself only reads and
      /// writes it through the attributes.
      /// </summary>
      [Field(Required = true, Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ahpnType:__Parent")]
      [NotMapped]
      [XmlIgnore]
      [DataMember(Name = @"__Parent")]
      [XmlElement(ElementName = @"__Parent")]
      public object __Parent { get; set; }
    
      /// <summary>
      /// Only a gets a default, and its own defaults are initialised too; the optional members stay
      /// null.
      /// </summary>
      public virtual void InitDefaults() {
        a = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a();
        a.InitDefaults();
      }
    
      /// <summary>
      /// Attributes must come before any child element in an XmlWriter, so acp, aco and az are
      /// written first. The child elements follow in the same order that Deserialize expects to
      /// read them.
      /// </summary>
      public virtual void Serialize(XmlWriter xw) {
        xw.WriteAttribute(acp, @"acp");
        xw.WriteAttribute(aco, @"aco");
        xw.WriteAttribute(az, @"az");
        xw.WriteSerializableElement(a, @"a", @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
        xw.WriteElement(astat, @"astat", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        xw.WriteSerializableElement(dath_od, @"dath_od", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        xw.WriteSerializableElement(dath_do, @"dath_do", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      }
      public virtual void SerializeAsElement(XmlWriter xw) {
        // Wraps Serialize in a start/end element named after the type, for callers that have no
        // containing element of their own.
        xw.WriteStartElement(@"ahpnType", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        this.Serialize(xw);
        xw.WriteEndElement();
      }
      /// <summary>
      /// Reads the element the reader is positioned on and leaves the reader just past its end.
      /// Problems are recorded on the reader with AddException rather than thrown, so one bad node
      /// does not stop the rest of the document.
      /// </summary>
      public static ahpnType Deserialize(XmlReaderEx xr) {
        if(xr.MoveToFirstAttribute()) {
          // Known attributes are keyed as namespace plus colon plus local name. Unqualified
          // attributes have an empty namespace, so acp becomes ":acp"; an unknown unqualified
          // attribute foo gives ":foo", which is not found and is reported.
          var nss = new HashSet<string>(){
            @":acp", @":aco", @":az"
          };
          do {
            // Namespace declarations and XML Schema instance attributes such as xsi:nil are always
            // allowed and are never reported.
            if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !nss.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
              xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2402 }); 
            }
          } while(xr.MoveToNextAttribute());
        }
        // Created with the default constructor, so a already holds a default instance here; it is
        // replaced only when an a element is found below.
        var o = new ahpnType();
        // Each attribute read goes through Try together with its schema location, so a read
        // failure is tied back to that schema definition.
        if(xr.MoveToAttribute(@"acp", "")) xr.Try(() => o.acp = xr.ReadContentAsString(),  @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2409);
        if(xr.MoveToAttribute(@"aco", "")) xr.Try(() => o.aco = xr.ReadContentAsString(),  @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2410);
        if(xr.MoveToAttribute(@"az", "")) xr.Try(() => o.az = xr.ReadContentAsString(),  @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2411);
        // Returns from the attributes to the element node, because IsEmptyElement and Read below
        // must act on the element itself.
        xr.MoveToElement();
        if (!xr.IsEmptyElement) {
          // The depth of this element, used below to skip any unrecognised children up to its own
          // end tag.
          int startDepth = xr.Depth;
          xr.ObjectParsingStart(o);
          // Moves onto the first child node, where the ordered member checks begin.
          xr.Read(); 
          // Children are matched once each in schema order: a, astat, dath_od, dath_do. An element
          // that is out of order or repeated matches nothing here and is handled by the end check.
          // A missing a is not reported here; ValidateA reports it.
          if(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a.CanDeserialize(xr, "a", @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta"))
            o.a = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a.Deserialize(xr);
          if(xr.IsElement("astat", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip")) 
            if(!xr.SkipNill()) xr.Try(() => o.astat = xr.ReadElementContentAsString(),  @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2405);
          if(dath_xxType.CanDeserialize(xr, "dath_od", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
            o.dath_od = dath_xxType.Deserialize(xr);
          if(dath_xxType.CanDeserialize(xr, "dath_do", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
            o.dath_do = dath_xxType.Deserialize(xr);
          // After the known children the reader should be at this element's end tag. Anything else
          // is reported once, and the loop reads on until depth returns to startDepth, the level
          // of this element's end tag.
          if (!(xr.NodeType == XmlNodeType.EndElement)) {
            xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2402 });
            while(xr.Read() && xr.Depth != startDepth) {}
          }
        } else 
          xr.ObjectParsingStart(o);
        // Steps past the end tag, or past the empty element, so the caller's reader is on the next
        // sibling.
        xr.Read(); 
        xr.ObjectParsingEnd(o);
        return o;
      }
      public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
        // Only matches an element node with both the expected local name and namespace. An end tag
        // or text node with that name does not match.
        return(xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
      }
    
      /// <summary>
      /// When calledFromDerived is true, the before and after context hooks are skipped. A derived
      /// type can then call this method for the shared checks and run the hooks once itself. Member
      /// checks run in a fixed order, so violations are added in that order.
      /// </summary>
      public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
        if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous: anonymous); 
        ValidateA(ctx, path); 
        ValidateAstat(ctx, path); 
        ValidateDath_od(ctx, path); 
        ValidateDath_do(ctx, path); 
        ValidateAcp(ctx, path); 
        ValidateAco(ctx, path); 
        ValidateAz(ctx, path); 
        if(!calledFromDerived) ctx.Validate(this, path, anonymous: anonymous); 
      }
      public void ValidateA(ValidationContext ctx, string path = null) {
        if(this.a != null) {
          // The child path is built as an XPath-like segment with a Q{namespace} prefix. A null
          // path gives a segment with no leading slash.
          this.a.Validate(ctx, (path == null? "": path + @"/") + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}a", anonymous: false);
        }
        else ctx.AddViolation(new SchemaViolation(path + @"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}a", @"Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr = 6 });
      }
      public void ValidateAstat(ValidationContext ctx, string path = null) {
        if(this.astat != null) {
          // astat must be exactly two characters. For example, "C" adds a Length violation
          // recording expected 2 and actual 1; null is skipped because the member is optional.
          if(this.astat.Length != 2)
            ctx.AddViolation(new SchemaViolation(path + @"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}astat", @"Length", @"2", astat.Length, astat) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2405 });
        }
      }
      public void ValidateDath_od(ValidationContext ctx, string path = null) {
        if(this.dath_od != null) {
          this.dath_od.Validate(ctx, (path == null? "": path + @"/") + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dath_od", anonymous: false);
        }
      }
      public void ValidateDath_do(ValidationContext ctx, string path = null) {
        if(this.dath_do != null) {
          this.dath_do.Validate(ctx, (path == null? "": path + @"/") + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dath_do", anonymous: false);
        }
      }
      public void ValidateAcp(ValidationContext ctx, string path = null) {
        if(this.acp != null) {
          // An empty string is not null, so it reaches this check. "" gives a MinLength violation
          // with actual 0, and a 13-character value gives MaxLength.
          if(this.acp.Length < 1)
            ctx.AddViolation(new SchemaViolation(path + @"[@acp]", @"MinLength", @"1", acp.Length, acp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2409 });
          if(this.acp.Length > 12)
            ctx.AddViolation(new SchemaViolation(path + @"[@acp]", @"MaxLength", @"12", acp.Length, acp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2409 });
        }
      }
      public void ValidateAco(ValidationContext ctx, string path = null) {
        if(this.aco != null) {
          if(this.aco.Length < 1)
            ctx.AddViolation(new SchemaViolation(path + @"[@aco]", @"MinLength", @"1", aco.Length, aco) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2410 });
          // aco allows one to four characters. A five-character value adds only the MaxLength
          // violation.
          if(this.aco.Length > 4)
            ctx.AddViolation(new SchemaViolation(path + @"[@aco]", @"MaxLength", @"4", aco.Length, aco) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2410 });
        }
      }
      public void ValidateAz(ValidationContext ctx, string path = null) {
        if(this.az != null) {
          // az may only be "A" or "N". The enumeration and length checks are independent: "X"
          // fails only the enumeration, while "AN" fails both and adds two violations.
          var _enumeration = new []{@"A", @"N"};
          if(!_enumeration.Contains(this.az))
            ctx.AddViolation(new SchemaViolation(path + @"[@az]", @"Enumeration", @"new []{""A"", ""N""}", az, az) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2411 });
          if(this.az.Length != 1)
            ctx.AddViolation(new SchemaViolation(path + @"[@az]", @"Length", @"1", az.Length, az) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2411 });
        }
      }
    
      /// <summary>
      /// Not serialized or mapped; the code here only stores it.
      /// </summary>
      [NotMapped]
      [XmlIgnore]
      public BlockType Block { get; set; }
      /// <summary>
      /// Applies one recorded change to this instance. A null path becomes "", which matches no
      /// case, so that action, like any action with an unknown path, has no effect.
      /// </summary>
      public void ProcessDocumentAction(DocumentActionType action) {
        switch(action.Path ?? "") {
        case @"a": 
          // Object members use the action kind. Delete clears the member, set replaces it with the
          // value from the action, and update applies child changes to the instance already held.
          // Any other kind throws.
          if(action.ActionKind == @"delete") 
            a = null;
          else if(action.ActionKind == @"set") a = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a>(action);
          else if(action.ActionKind == @"update") UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a>(action.ChildBlocks, a); 
          else throw new Exception("Invalid action kind: " + action.ActionKind); break;
        case @"astat": 
          // Scalar members ignore ActionKind and always take the string carried in the action's
          // value.
          astat = action.Value._choice_0.StringValue; break;
        case @"acp": 
          acp = action.Value._choice_0.StringValue; break;
        case @"aco": 
          aco = action.Value._choice_0.StringValue; break;
        case @"az": 
          az = action.Value._choice_0.StringValue; break;
        case @"dath_od": 
          if(action.ActionKind == @"delete") 
            dath_od = null;
          else if(action.ActionKind == @"set") dath_od = UtilIVersioned.GetValue<dath_xxType>(action);
          else if(action.ActionKind == @"update") UtilIVersioned.ApplyChanges<dath_xxType>(action.ChildBlocks, dath_od); 
          else throw new Exception("Invalid action kind: " + action.ActionKind); break;
        case @"dath_do": 
          if(action.ActionKind == @"delete") 
            dath_do = null;
          else if(action.ActionKind == @"set") dath_do = UtilIVersioned.GetValue<dath_xxType>(action);
          else if(action.ActionKind == @"update") UtilIVersioned.ApplyChanges<dath_xxType>(action.ChildBlocks, dath_do); 
          else throw new Exception("Invalid action kind: " + action.ActionKind); break;
        }
      }
      public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
        // Any non-null object that is not an ahpnType throws InvalidCastException here; null is
        // passed on as a null version.
        return GetActions(ctx, (ahpnType)newVersion);
      }
      /// <summary>
      /// Compares this instance (the old version) with newVersion and returns the actions that turn
      /// one into the other.
      /// </summary>
      public List<DocumentAction> GetActions(ActionsContext ctx, ahpnType newVersion) {
        var actions = new List<DocumentAction>();
        var oldObject = this;
        // A null newVersion describes creating this object. A create action is added, then the
        // object is diffed from a blank instance to this one, so each populated member gets its
        // own update action.
        if(newVersion == null) {
          // Built without defaults, and a is cleared again, so the blank side has every member
          // null and nothing is hidden by a default value.
          oldObject = new ahpnType(/*initDefaults*/ false);
          oldObject.a = null;
          newVersion = this;
          actions.AddCreateAction(this);
          actions.AddRange(oldObject.GetActions(ctx, newVersion));
          return actions;
        }
        // Object members are handed to AddObjectUpdate whenever either side is non-null; it
        // decides what, if anything, to record. Two nulls produce no action.
        if(oldObject.a != null || newVersion.a != null) actions.AddObjectUpdate(ctx, "a", oldObject.a, newVersion.a);
        // Strings compare by value, so an update is added only when the text actually differs,
        // including a change to or from null.
        if(oldObject.astat != newVersion.astat) actions.AddUpdate("astat", oldObject.astat, newVersion.astat);
        if(oldObject.dath_od != null || newVersion.dath_od != null) actions.AddObjectUpdate(ctx, "dath_od", oldObject.dath_od, newVersion.dath_od);
        if(oldObject.dath_do != null || newVersion.dath_do != null) actions.AddObjectUpdate(ctx, "dath_do", oldObject.dath_do, newVersion.dath_do);
        if(oldObject.acp != newVersion.acp) actions.AddUpdate("acp", oldObject.acp, newVersion.acp);
        if(oldObject.aco != newVersion.aco) actions.AddUpdate("aco", oldObject.aco, newVersion.aco);
        if(oldObject.az != newVersion.az) actions.AddUpdate("az", oldObject.az, newVersion.az);
        return actions;
      }
    
      public event PropertyChangedEventHandler PropertyChanged;
      protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
        // Exceptions from PropertyChanged subscribers are caught and traced, so a failing handler
        // does not stop the ITree listener notification on the next line. That call sits outside
        // the try, so its exceptions propagate.
        try { var handler = PropertyChanged; if(handler != null) handler(this, new PropertyChangedEventArgs(propertyName)); } catch(Exception e) { System.Diagnostics.Trace.WriteLine(e.ToString()); }
        ((ITree)this).NotifyListener(new PropertyChangedEventArgs(propertyName));
      }
    
      public ahpnType() {
        // The parameterless constructor always runs InitDefaults, so a is non-null on a new
        // instance.
        InitDefaults();
      }
      /// <summary>
      /// Passing false leaves every member null; GetActions uses this for its blank starting point.
      /// </summary>
      public ahpnType(bool initDefaults) {
        if(initDefaults) InitDefaults();
      }
    
      public Dasta4.http___tempuri_org_ds032002.ahpn CopyTo(Dasta4.http___tempuri_org_ds032002.ahpn dest, MappingContext ctx) {
        // Delegates to the base-type overload but returns dest typed as the caller passed it.
        CopyTo((Dasta4.http___tempuri_org_ds032002._ahpnType)dest, ctx); return dest;
      }
    
      /* copy compatible properties from this object to dest */
      public Dasta4.http___tempuri_org_ds032002._ahpnType CopyTo(Dasta4.http___tempuri_org_ds032002._ahpnType dest, MappingContext ctx) {
        // Any exception while copying is recorded on the context instead of being thrown. Members
        // assigned before the failure stay on dest, so dest may be partly filled.
        try {
          if(a != null) {
            // Nested objects are converted into fresh instances of the older schema's classes. A
            // null source member leaves dest's member untouched instead of clearing it.
            dest.a = a.CopyTo(new Dasta4.http___tempuri_org_ds032002.a(), ctx);
          }
          dest.astat = astat;
          if(dath_od != null) {
            dest.dath_od = dath_od.CopyTo(new Dasta4.http___tempuri_org_ds032002.dath_od(), ctx);
          }
          if(dath_do != null) {
            dest.dath_do = dath_do.CopyTo(new Dasta4.http___tempuri_org_ds032002.dath_do(), ctx);
          }
          dest.acp = acp;
          dest.aco = aco;
          dest.az = az;
        } catch(Exception e) {
          ctx.AddException(e);
        }
        return dest;
      }
    
      /// <summary>
      /// Deep-copies into dest. Unlike the older-schema overload, a null source member clears the
      /// matching member on dest.
      /// </summary>
      public ahpnType CopyTo(ahpnType dest, MappingContext ctx) {
        // If dest is already in the context's visited set, it is returned unchanged. This stops
        // endless recursion when the same object is reached twice or references loop back.
        if(!ctx.DestInstances.Add(dest)) return dest;
        CopyToAtomic(dest);
        // The target for a child copy comes from ctx.GetInstance, keyed by the source child.
        if(a != null) dest.a = a.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a>(a), ctx); else dest.a = null;
        if(dath_od != null) dest.dath_od = dath_od.CopyTo(ctx.GetInstance<dath_xxType>(dath_od), ctx); else dest.dath_od = null;
        if(dath_do != null) dest.dath_do = dath_do.CopyTo(ctx.GetInstance<dath_xxType>(dath_do), ctx); else dest.dath_do = null;
    
        // Lets the context run its after-copy hook once all members are in place.
        ctx.AfterCopy(this, dest);
        return dest;
      }
      /// <summary>
      /// The new instance starts with a default a, which CopyTo then overwrites with a copy of this
      /// object's a or clears.
      /// </summary>
      public object Clone() { return CopyTo(new ahpnType(), new MappingContext()); }
    
      /// <summary>
      /// Copies only the string members. Strings are immutable, so sharing them between the two
      /// objects is harmless; object members are copied in CopyTo.
      /// </summary>
      public ahpnType CopyToAtomic(ahpnType dest) {
        dest.astat = astat;
        dest.acp = acp;
        dest.aco = aco;
        dest.az = az;
        return dest;
      }
      public override string ToString() {
        // Empty parts are dropped before joining. For example, with only acp "12" and az "A" set,
        // the result is "12, A"; a null child turns into "" through +"" and is also dropped.
        return string.Join(", ", new []{
          this.a+""
          , astat ?? ""
          , dath_od+""
          , dath_do+""
          , acp ?? ""
          , aco ?? ""
          , az ?? ""}.Where(o => o != ""));
      }
      public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
        // Without a context a fresh one is made, so repeated references are only detected within a
        // single call tree.
        ctx = ctx ?? new MappingContextBase();
        _n = _n ?? new Node { Name = "ahpnType" };
        Node node;
        // If this object was already mapped in this context, the earlier node's children are
        // copied onto _n and the walk stops there. This avoids looping on cyclic references and
        // rebuilding shared subtrees.
        if(ctx.TryGetNode(this, out node)) {
          _n.AddChildrenFromTypeNode(node);
          return _n;
        }
        // Registered before the children are visited, so a child that leads back to this object
        // finds it above instead of recursing.
        ctx.AddNode(this, _n);
        // Only non-null members get nodes. Attributes are listed first, then elements in schema
        // order, matching Serialize.
        if(acp != null) _n.Add(new Node { Name="acp", Label=@"číslo popisné", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/WWBEF.htm", Value = acp??"", ValueObj = acp, MinOccurs = 0, MaxOccurs = 1 });
        if(aco != null) _n.Add(new Node { Name="aco", Label=@"číslo orientační", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/WWBEF.htm", Value = aco??"", ValueObj = aco, MinOccurs = 0, MaxOccurs = 1 });
        if(az != null) _n.Add(new Node { Name="az", Label=@"příznak změny", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/WWBEF.htm", Description = @"pokyny: Pro HPN HOL při změně adresy", Value = az??"", ValueObj = az, MinOccurs = 0, MaxOccurs = 1 });
        // Child objects build their own subtrees through ITree, sharing the same context so the
        // cycle check covers the whole tree.
        if(a != null) _n.Add(((ITree)a).ToNode(new Node { Name="a", Label=@"adresa", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/WWBEF.htm#a_pok"">a - pokyny</a>", ValueObj = a, MinOccurs = 1, MaxOccurs = 1 }, ctx));
        if(astat != null) _n.Add(new Node { Name="astat", Label=@"kód státu", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/WWBEF.htm", Description = @"poznámky: číselník není součástí DS", Value = astat??"", ValueObj = astat, MinOccurs = 0, MaxOccurs = 1 });
        if(dath_od != null) _n.Add(((ITree)dath_od).ToNode(new Node { Name="dath_od", Label=@"datum začátku platnosti adresy", Description = @"pokyny: pro HPN při změně adresy", ValueObj = dath_od, MinOccurs = 0, MaxOccurs = 1 }, ctx));
        if(dath_do != null) _n.Add(((ITree)dath_do).ToNode(new Node { Name="dath_do", Label=@"datum konce platnosti adresy", Description = @"pokyny: pro HPN při změně adresy", ValueObj = dath_do, MinOccurs = 0, MaxOccurs = 1 }, ctx));
        // Stores this instance on the node so a consumer can get from the tree back to the object.
        _n.ValueObj = this;
        return _n;
      }
    
    }
}
