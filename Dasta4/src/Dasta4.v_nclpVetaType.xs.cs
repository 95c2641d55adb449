/*
 * Holds one record of seven attribute values (five strings and two optional dates) and moves it
 * between XML, a validation context, a node tree and lists of change actions. Deserialize reads
 * the attributes from an XmlReaderEx into a new instance. Serialize and SerializeAsElement write
 * them back as attributes with an empty namespace. Every property setter goes through
 * NotifyPropertyChanged, but only when the value actually changes. GetActions compares two
 * instances field by field to produce update actions, and ProcessDocumentAction applies one such
 * action back by path. Validate checks length limits and that klic is present, and reports
 * problems into the context instead of throwing.
 */
using System.Xml.Serialization;
using System;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Diagnostics;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;
using static obvaRel.Util.LinqUtil;

namespace Dasta4 {
  /// <summary>
  /// The element carries attributes only and no child content, which Deserialize enforces by
  /// reporting any child node it finds.
  /// </summary>
  [obvaRel.Util.FieldAttribute(NodeUri="v_nclpVetaType",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
  [System.Runtime.Serialization.DataContractAttribute(Name="v_nclpVetaType",Namespace="")]
  public class v_nclpVetaType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<v_nclpVetaType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
    /// <summary>
    /// Backing delegate for PropertyChanged; the event accessors below update it without taking a
    /// lock.
    /// </summary>
    private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
    /// <summary>
    /// Runs InitDefaults, which does nothing here but can be overridden by a derived type.
    /// </summary>
    public v_nclpVetaType() {
      InitDefaults();
    }
    
    /// <summary>
    /// Passing false leaves every field at its type default; GetActions uses this to build a blank
    /// baseline to compare against.
    /// </summary>
    public v_nclpVetaType(bool initDefaults) {
      if (initDefaults)
        InitDefaults();
    }
    
    public virtual void InitDefaults() {
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
      // Lock-free add: combine the current delegate with value, then publish the result only if no
      // other thread replaced the field meanwhile. CompareExchange returns the value it found, so
      // a mismatch with b means a race, and the loop retries with the fresh delegate.
      add {
        System.ComponentModel.PropertyChangedEventHandler a = propertyChangedHandler;
        System.ComponentModel.PropertyChangedEventHandler b;
        do {
          b = a;
          System.ComponentModel.PropertyChangedEventHandler d = (System.ComponentModel.PropertyChangedEventHandler)(object)System.Delegate.Combine(b, value);
          a = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref propertyChangedHandler,d,b);
        }
        while (a != (object)b);
      }
      // Same retry loop as add, using Delegate.Remove. Removing a handler that is not subscribed
      // leaves the delegate unchanged, so the loop ends after one pass.
      remove {
        System.ComponentModel.PropertyChangedEventHandler a = propertyChangedHandler;
        System.ComponentModel.PropertyChangedEventHandler b;
        do {
          b = a;
          System.ComponentModel.PropertyChangedEventHandler d = (System.ComponentModel.PropertyChangedEventHandler)(object)System.Delegate.Remove(b, value);
          a = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref propertyChangedHandler,d,b);
        }
        while (a != (object)b);
      }
    }

    /// <summary>
    /// Exceptions from subscribers are caught and written to Trace. A failing handler therefore
    /// neither breaks the setter that called this method nor stops the tree listener notification
    /// below.
    /// </summary>
    protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
      try {
        if((object)propertyChangedHandler != null) propertyChangedHandler.Invoke(this, new PropertyChangedEventArgs(propertyName));
      }
      catch (Exception ex) {
        Trace.WriteLine(ex.ToString());
      }
      // Runs whether or not PropertyChanged has subscribers, so tree listeners are told of every
      // call.
      TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
    }
    /// <summary>
    /// Writes attributes only, so the caller must already have opened the element;
    /// SerializeAsElement does that. Dates pass through XmlConvertAtomic.ToString before writing.
    /// </summary>
    public virtual void Serialize(System.Xml.XmlWriter xw) {
      XmlUtil.WriteAttribute(xw, klic, "klic", "");
      XmlUtil.WriteAttribute(xw, n32, "n32", "");
      XmlUtil.WriteAttribute(xw, n55, "n55", "");
      XmlUtil.WriteAttribute(xw, rozsah_kl, "rozsah_kl", "");
      XmlUtil.WriteAttribute(xw, poradi, "poradi", "");
      XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_od), "plati_od", "");
      XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_do), "plati_do", "");
    }
    public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
      xw.WriteStartElement("v_nclpVetaType", "");
      Serialize(xw);
      xw.WriteEndElement();
    }
    /// <summary>
    /// Expects the reader on the element's start tag. Errors are collected with AddException
    /// instead of thrown, so one bad attribute still yields an object with the other fields set.
    /// </summary>
    public static v_nclpVetaType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
      if (xr.MoveToFirstAttribute()) {
        // Keys are namespace URI, a colon, then the local name. These attributes have an empty
        // namespace, so klic arrives as ":klic".
        var knownAtts = new HashSet<string>() { ":klic", ":n32", ":n55", ":rozsah_kl", ":poradi", ":plati_od", ":plati_do" };
        do {
          // Namespace declarations and schema-instance attributes are skipped. Any other attribute
          // not in the set is reported but otherwise ignored.
          if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAtts.Contains(xr.NamespaceURI + ":" + xr.LocalName))
          xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr = 1711});
        } while (xr.MoveToNextAttribute());
      }
      // Created with defaults and then filled only from attributes that are present; an absent
      // attribute leaves its property null.
      var o = new v_nclpVetaType();

      if(xr.MoveToAttribute("klic", "")) xr.Try(()=> o.klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1712);
      if(xr.MoveToAttribute("n32", "")) xr.Try(()=> o.n32 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1713);
      if(xr.MoveToAttribute("n55", "")) xr.Try(()=> o.n55 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1714);
      if(xr.MoveToAttribute("rozsah_kl", "")) xr.Try(()=> o.rozsah_kl = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1715);
      if(xr.MoveToAttribute("poradi", "")) xr.Try(()=> o.poradi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1716);
      // A Date.Parse failure is caught by Try and reported against this attribute, leaving
      // plati_od null.
      if(xr.MoveToAttribute("plati_od", "")) xr.Try(()=> o.plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1717);
      if(xr.MoveToAttribute("plati_do", "")) xr.Try(()=> o.plati_do = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1718);
      // Returns from the attribute axis to the element, so that IsEmptyElement and Depth describe
      // the element itself.
      xr.MoveToElement();
      if (!xr.IsEmptyElement) {
        // Depth of the start tag. The skip loop below stops when the reader comes back to this
        // depth, which is the matching end tag.
        var outerDepth = xr.Depth;
        xr.ObjectParsingStart(o);
        // Steps into the content; for an element written as an open and a close tag with nothing
        // between them, this lands directly on the end tag.
        xr.Read();
        if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
          // Any content is unexpected for this type: report it once, then read past everything up
          // to the matching end tag.
          xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr = 1711});
          while (xr.Read() && xr.Depth != outerDepth) {
            
          }
        }
      }
      else
        xr.ObjectParsingStart(o);
      
      // Advances past the end tag, or past a self-closing tag, so the caller's reader sits on the
      // node after this element.
      xr.Read();
      // Paired with ObjectParsingStart, which both branches above call before reaching this line.
      xr.ObjectParsingEnd(o);
      return o;
    }
    /// <summary>
    /// Returns true only when the reader is on a start tag whose local name and namespace both
    /// match; attribute and end-tag nodes give false even when the names agree.
    /// </summary>
    public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
    }
    /// <summary>
    /// calledFromDerived lets an overriding Validate call this method for the base fields without
    /// running the context's before and after hooks twice.
    /// </summary>
    public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
      if (!calledFromDerived)
        ctx.OnBeforeValidate(this, path, anonymous);
      
      // Each field check reports into ctx and never stops the others, so one call collects all
      // violations.
      ValidateKlic(ctx, path);
      ValidateN32(ctx, path);
      ValidateN55(ctx, path);
      ValidateRozsah_kl(ctx, path);
      ValidatePoradi(ctx, path);
      ValidatePlati_od(ctx, path);
      ValidatePlati_do(ctx, path);
      
      if (!calledFromDerived)
        ctx.Validate(this, path, anonymous);
    }
    
    /// <summary>
    /// klic is the only field whose absence is a violation. Example: "" gives MinLength with actual
    /// length 0, and a 9-character value gives MaxLength 8 with actual 9.
    /// </summary>
    public void ValidateKlic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      if(klic != null){
        if (klic.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" , XsdLineNr=1712});
        
        if (klic.Length > 8)
          ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "8", klic.Length, klic) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" , XsdLineNr=1712});
        
      }
      else ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" , XsdLineNr=1712});
    }
    /// <summary>
    /// Optional: null adds nothing, but a present value must be 1 to 32 characters long, so an
    /// empty string still fails MinLength.
    /// </summary>
    public void ValidateN32(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      if(n32 != null){
        if (n32.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" , XsdLineNr=1713});
        
        if (n32.Length > 32)
          ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" , XsdLineNr=1713});
        
      }
    }
    /// <summary>
    /// Same optional rule as n32, with bounds 1 to 55.
    /// </summary>
    public void ValidateN55(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      if(n55 != null){
        if (n55.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" , XsdLineNr=1714});
        
        if (n55.Length > 55)
          ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" , XsdLineNr=1714});
        
      }
    }
    /// <summary>
    /// Optional, with bounds 1 to 55; an empty string is reported as MinLength.
    /// </summary>
    public void ValidateRozsah_kl(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      if(rozsah_kl != null){
        if (rozsah_kl.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "[@rozsah_kl]", "MinLength", "1", rozsah_kl.Length, rozsah_kl) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" , XsdLineNr=1715});
        
        if (rozsah_kl.Length > 55)
          ctx.AddViolation(new SchemaViolation(path + "[@rozsah_kl]", "MaxLength", "55", rozsah_kl.Length, rozsah_kl) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" , XsdLineNr=1715});
        
      }
    }
    /// <summary>
    /// Optional, with bounds 1 to 6. The value is a string, so only its length is checked and no
    /// numeric check applies.
    /// </summary>
    public void ValidatePoradi(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      if(poradi != null){
        if (poradi.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" , XsdLineNr=1716});
        
        if (poradi.Length > 6)
          ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" , XsdLineNr=1716});
        
      }
    }
    public void ValidatePlati_od(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      if (plati_od.HasValue) {
      }
    }
    public void ValidatePlati_do(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      if (plati_do.HasValue) {
      }
    }
    /// <summary>
    /// Backing fields are protected, so a derived type can set them directly without raising
    /// PropertyChanged.
    /// </summary>
    protected string _klic;
    protected string _n32;
    protected string _n55;
    protected string _rozsah_kl;
    protected string _poradi;
    protected obvaRel.Xsd.AtomicTypes.Date? _plati_od;
    protected obvaRel.Xsd.AtomicTypes.Date? _plati_do;
    
    /// <summary>
    /// The limits in these attributes repeat those in ValidateKlic; changing one without the other
    /// makes the metadata and the validation disagree.
    /// </summary>
    [obvaRel.Util.FieldAttribute(Label="klic",MinLength=1,MaxLength=8,Required=true,Optional=false,NodeUri="v_nclpVetaType:klic",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [System.Runtime.Serialization.DataMemberAttribute(Name = "klic")]
    [System.Xml.Serialization.XmlAttribute(AttributeName = "klic")]
    [System.ComponentModel.DataAnnotations.MaxLength(8)]
    public string klic {
      get { return _klic; }
      set {
        // String != compares contents, so assigning an equal string raises no notification, while
        // going from null to "" counts as a change.
        if (value != _klic) {
          _klic = value;
          NotifyPropertyChanged("klic");
        }
      }
    }
    
    [obvaRel.Util.FieldAttribute(Label="n32",MinLength=1,MaxLength=32,Optional=true,NodeUri="v_nclpVetaType:n32",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [System.Runtime.Serialization.DataMemberAttribute(Name = "n32")]
    [System.Xml.Serialization.XmlAttribute(AttributeName = "n32")]
    [System.ComponentModel.DataAnnotations.MaxLength(32)]
    public string n32 {
      get { return _n32; }
      set {
        if (value != _n32) {
          _n32 = value;
          NotifyPropertyChanged("n32");
        }
      }
    }
    
    [obvaRel.Util.FieldAttribute(Label="n55",MinLength=1,MaxLength=55,Optional=true,NodeUri="v_nclpVetaType:n55",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [System.Runtime.Serialization.DataMemberAttribute(Name = "n55")]
    [System.Xml.Serialization.XmlAttribute(AttributeName = "n55")]
    [System.ComponentModel.DataAnnotations.MaxLength(55)]
    public string n55 {
      get { return _n55; }
      set {
        if (value != _n55) {
          _n55 = value;
          NotifyPropertyChanged("n55");
        }
      }
    }
    
    [obvaRel.Util.FieldAttribute(Label="rozsah_kl",MinLength=1,MaxLength=55,Optional=true,NodeUri="v_nclpVetaType:rozsah_kl",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [System.Runtime.Serialization.DataMemberAttribute(Name = "rozsah_kl")]
    [System.Xml.Serialization.XmlAttribute(AttributeName = "rozsah_kl")]
    [System.ComponentModel.DataAnnotations.MaxLength(55)]
    public string rozsah_kl {
      get { return _rozsah_kl; }
      set {
        if (value != _rozsah_kl) {
          _rozsah_kl = value;
          NotifyPropertyChanged("rozsah_kl");
        }
      }
    }
    
    [obvaRel.Util.FieldAttribute(Label="poradi",MinLength=1,MaxLength=6,Optional=true,NodeUri="v_nclpVetaType:poradi",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [System.Runtime.Serialization.DataMemberAttribute(Name = "poradi")]
    [System.Xml.Serialization.XmlAttribute(AttributeName = "poradi")]
    [System.ComponentModel.DataAnnotations.MaxLength(6)]
    public string poradi {
      get { return _poradi; }
      set {
        if (value != _poradi) {
          _poradi = value;
          NotifyPropertyChanged("poradi");
        }
      }
    }
    
    /// <summary>
    /// Has no XmlAttribute mapping; in XML, the date is read by Deserialize and written by
    /// Serialize.
    /// </summary>
    [obvaRel.Util.FieldAttribute(Label="plati_od",Optional=true,NodeUri="v_nclpVetaType:plati_od",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [System.Runtime.Serialization.DataMemberAttribute(Name = "plati_od")]
    public obvaRel.Xsd.AtomicTypes.Date? plati_od {
      get { return _plati_od; }
      set {
        // Lifted != on a nullable: null against a value counts as a change, and two nulls do not.
        if (value != _plati_od) {
          _plati_od = value;
          NotifyPropertyChanged("plati_od");
        }
      }
    }
    
    [obvaRel.Util.FieldAttribute(Label="plati_do",Optional=true,NodeUri="v_nclpVetaType:plati_do",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [System.Runtime.Serialization.DataMemberAttribute(Name = "plati_do")]
    public obvaRel.Xsd.AtomicTypes.Date? plati_do {
      get { return _plati_do; }
      set {
        if (value != _plati_do) {
          _plati_do = value;
          NotifyPropertyChanged("plati_do");
        }
      }
    }
    
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [XmlIgnore]
    public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
    
    obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
    
    [XmlIgnore]
    [NotMapped]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { 
      // Created on first read and kept afterwards, so callers never get null; AccessControlPrev
      // works the same way.
      get {
        return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
      }
    }
    obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
    
    [XmlIgnore]
    [NotMapped]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { 
      get {
        return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
      }
    }
    
    /// <summary>
    /// Sets a property by the name in action.Path, going through the setter so that PropertyChanged
    /// fires. A null path becomes "", which, like any unknown path, matches no case and changes
    /// nothing. Strings come from StringValue and dates from DateValue.
    /// </summary>
    public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
      switch(action.Path ?? ""){
        case "klic":
          klic = action.Value._choice_0.StringValue;
          break;
        case "n32":
          n32 = action.Value._choice_0.StringValue;
          break;
        case "n55":
          n55 = action.Value._choice_0.StringValue;
          break;
        case "rozsah_kl":
          rozsah_kl = action.Value._choice_0.StringValue;
          break;
        case "poradi":
          poradi = action.Value._choice_0.StringValue;
          break;
        case "plati_od":
          plati_od = action.Value._choice_0.DateValue;
          break;
        case "plati_do":
          plati_do = action.Value._choice_0.DateValue;
          break;
      }
    }
    
    /// <summary>
    /// Casts the untyped version. An object of another type throws InvalidCastException, while null
    /// passes through to the creation branch.
    /// </summary>
    public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
       return GetActions(ctx, (v_nclpVetaType)newVersion);
    }
    
    /// <summary>
    /// Treats this as the old version and records an update for each field whose value differs in
    /// newVersion, in declaration order.
    /// </summary>
    public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, v_nclpVetaType newVersion) {
      var result = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>(); v_nclpVetaType oldVersion = this;
      
      // A null newVersion means this instance is being created. The method emits a create action,
      // then compares a blank instance against this, so each non-null field becomes an update.
      // Example: klic "A" with all other fields null gives the create action plus one update, klic
      // from null to "A".
      if (newVersion == null) {
        oldVersion = new v_nclpVetaType(false);
        newVersion = this;
        result.AddCreateAction(this);
        result.AddRange(oldVersion.GetActions(ctx, newVersion));
        return result;
      }
      if (oldVersion.klic != newVersion.klic)
        result.AddUpdate("klic", oldVersion.klic, newVersion.klic);
      
      if (oldVersion.n32 != newVersion.n32)
        result.AddUpdate("n32", oldVersion.n32, newVersion.n32);
      
      if (oldVersion.n55 != newVersion.n55)
        result.AddUpdate("n55", oldVersion.n55, newVersion.n55);
      
      if (oldVersion.rozsah_kl != newVersion.rozsah_kl)
        result.AddUpdate("rozsah_kl", oldVersion.rozsah_kl, newVersion.rozsah_kl);
      
      if (oldVersion.poradi != newVersion.poradi)
        result.AddUpdate("poradi", oldVersion.poradi, newVersion.poradi);
      
      if (oldVersion.plati_od != newVersion.plati_od)
        result.AddUpdate("plati_od", oldVersion.plati_od, newVersion.plati_od);
      
      if (oldVersion.plati_do != newVersion.plati_do)
        result.AddUpdate("plati_do", oldVersion.plati_do, newVersion.plati_do);
      
      return result;
    }
    
    object _Parent;
    
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [XmlIgnore]
    [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
    [System.Runtime.Serialization.DataMemberAttribute(Name = "__Parent")]
    [obvaRel.Util.FieldAttribute(NodeUri="v_nclpVetaType:__Parent",Required=true,Optional=false)]
    public object __Parent { 
      // Plain storage with no change notification.
      get { return _Parent; }
      set { _Parent = value; } 
    }
    
    /// <summary>
    /// Registers dest in ctx first. If it was already registered, the copy is skipped and dest is
    /// returned as it is, so an object reached twice through one context is filled only once.
    /// </summary>
    public v_nclpVetaType CopyTo(v_nclpVetaType dest, MappingContext ctx) {
      if (!ctx.DestInstances.Add(dest)) return dest;
      
      CopyToAtomic(dest); 
      // AfterCopy runs only after every field has been copied.
      ctx.AfterCopy(this, dest);
      return dest;
    }
    
    /// <summary>
    /// Each clone uses a fresh MappingContext, so nothing from earlier copies suppresses it. Block,
    /// AccessControl, AccessControlPrev and __Parent are not copied.
    /// </summary>
    public object Clone() {
      return CopyTo(new v_nclpVetaType(), new MappingContext());
    }
    
    /// <summary>
    /// Assigns through the setters, so dest raises PropertyChanged for each field whose value
    /// differs.
    /// </summary>
    public v_nclpVetaType CopyToAtomic(v_nclpVetaType dest) {
      dest.klic = klic;
      dest.n32 = n32;
      dest.n55 = n55;
      dest.rozsah_kl = rozsah_kl;
      dest.poradi = poradi;
      dest.plati_od = plati_od;
      dest.plati_do = plati_do;
      return dest;
    }
    
    public override string ToString() {
      // Null strings and null dates both become "" and are dropped. For example, a record with
      // only klic "K1" and n55 "X" prints as "K1, X".
      var values = new string[]{ klic ?? "", n32 ?? "", n55 ?? "", rozsah_kl ?? "", poradi ?? "", plati_od+"", plati_do+"",  }.Where(o => o != "");
      return values.Join(", ");
    }
    
    /// <summary>
    /// Builds a display node for this record, creating a context and a root node named after the
    /// type when none is passed in.
    /// </summary>
    public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
      if (ctx == null)
        ctx = new obvaRel.Util.MappingContextBase();
      
      if (_n == null)
        _n = new obvaRel.Xsd.Node() { Name="v_nclpVetaType" };
      
      Node typeNode;
      // When this instance was already mapped in ctx, the earlier node's children are added to _n
      // instead of being rebuilt, so an instance reached again through the same context is not
      // expanded a second time.
      if (ctx.TryGetNode(this, out typeNode)) {
        _n.AddChildrenFromTypeNode(typeNode);
        return _n;
      } else {
        ctx.AddNode(this, _n);
      }
      // klic is always added, with an empty Value when it is null, matching MinOccurs 1. The
      // optional fields below are added only when present.
      _n.Add(new Node() { Name = "klic", Label = "klic", Value = klic ?? "", ValueObj = klic, MinOccurs = 1, MaxOccurs = 1 });
      if (n32 != null) _n.Add(new Node() { Name = "n32", Label = "n32", Value = n32 ?? "", ValueObj = n32, MinOccurs = 0, MaxOccurs = 1 });
      if (n55 != null) _n.Add(new Node() { Name = "n55", Label = "n55", Value = n55 ?? "", ValueObj = n55, MinOccurs = 0, MaxOccurs = 1 });
      if (rozsah_kl != null) _n.Add(new Node() { Name = "rozsah_kl", Label = "rozsah_kl", Value = rozsah_kl ?? "", ValueObj = rozsah_kl, MinOccurs = 0, MaxOccurs = 1 });
      if (poradi != null) _n.Add(new Node() { Name = "poradi", Label = "poradi", Value = poradi ?? "", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1 });
      // The date is shown through string concatenation, which uses its ToString.
      if (plati_od.HasValue) _n.Add(new Node() { Name = "plati_od", Label = "plati_od", Value = plati_od + "", ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1 });
      if (plati_do.HasValue) _n.Add(new Node() { Name = "plati_do", Label = "plati_do", Value = plati_do + "", ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1 });
      // ValueObj links the node back to this object.
      _n.ValueObj = this;
      return _n;
    }
  }
}
