/*
 * Holds one record of seven attributes (kod, popis, plati_od, plati_do, poradi,
 * toxikologie_skupina_latky_kod, jednotka) and moves it between XML, schema checks, change actions
 * and a display tree. Deserialize fills a new instance from the attributes of the current element
 * and skips any child content, and Serialize writes the same seven values back as attributes only.
 * Validate runs one check per attribute and records length and presence faults in a
 * ValidationContext instead of throwing. GetActions compares two instances and produces update
 * actions named by attribute, the names ProcessDocumentAction matches. The seven attribute setters
 * raise change notification only when the stored value actually changes.
 */
namespace Dasta4.Uzis {
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.ComponentModel.DataAnnotations;
  using System.ComponentModel.DataAnnotations.Schema;
  using System.Diagnostics;
  using System.Linq;
  using System.Linq.Expressions;
  using System.Runtime.CompilerServices;
  using System.Runtime.Serialization;
  using System.Xml;

  using System.Xml.Serialization;    
  using obvaRel.Util;    
  
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Xsd;
  
  
  using Type = System.Type;
  using Attribute = System.Attribute;
  
  
  [DataContract(Name="ciselnikToxikologieLatkaVetaType", Namespace="")]
  [Field(NodeUri="ciselnikToxikologieLatkaVetaType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
  public class ciselnikToxikologieLatkaVetaType: INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ciselnikToxikologieLatkaVetaType>, obvaRel.Xsd.IProcessActions, ITree, INotifyPropertyChanged
{
    public event PropertyChangedEventHandler PropertyChanged;
    
    /// <summary>
    /// Called by every attribute setter after a real change; a handler that throws is caught and
    /// traced, so a failing subscriber cannot abort the assignment, and NotifyListener still runs
    /// afterwards.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
    {
      try
      { 
        if (PropertyChanged != null) {
           PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }    
      }
      catch (Exception e)
      { 
         Trace.WriteLine(e.ToString());        
      }
      
      this.NotifyListener(new PropertyChangedEventArgs(propertyName));      
    }
  
  /// <summary>
  /// Writes only attributes onto whatever element the writer has open, so a caller embedding this
  /// type must open and close its own element around the call; SerializeAsElement does that for the
  /// standalone case.
  /// </summary>
  public virtual void Serialize(XmlWriter xw)
  {
    // attributes
    xw.WriteAttribute(kod, "kod", "");
    xw.WriteAttribute(popis, "popis", "");
    // The two dates go through XmlConvertAtomic.ToString rather than being written directly, so
    // their text form matches what Date.Parse reads back in Deserialize.
    xw.WriteAttribute(XmlConvertAtomic.ToString(plati_od), "plati_od", "");
    xw.WriteAttribute(XmlConvertAtomic.ToString(plati_do), "plati_do", "");
    xw.WriteAttribute(poradi, "poradi", "");
    xw.WriteAttribute(toxikologie_skupina_latky_kod, "toxikologie_skupina_latky_kod", "");
    xw.WriteAttribute(jednotka, "jednotka", "");
  }

  public virtual void SerializeAsElement(XmlWriter xw)
  {
    // The element takes the type name and an empty namespace, which matches the empty namespace
    // that CanDeserialize and the attribute lookups in Deserialize expect.
    xw.WriteStartElement("ciselnikToxikologieLatkaVetaType", "");
    Serialize(xw);
    xw.WriteEndElement();
  }
  
  /// <summary>
  /// Empty here; it is virtual so a derived type can set starting values, and the bool constructor
  /// lets GetActions build an instance that skips it.
  /// </summary>
  public virtual void InitDefaults() { }
  public ciselnikToxikologieLatkaVetaType() { InitDefaults();  }
  public ciselnikToxikologieLatkaVetaType(bool initDefaults) { if (initDefaults) InitDefaults();  }
  

  /// <summary>
  /// Expects the reader on the start of this element; it returns with the reader moved past the
  /// element's end, so a caller's loop can continue with the next sibling.
  /// </summary>
  public static ciselnikToxikologieLatkaVetaType Deserialize(XmlReaderEx xr)
  {
    var o = new ciselnikToxikologieLatkaVetaType();

    int startDepth;
    // attributes
    if (xr.MoveToAttribute("kod", "")) { xr.Try(() => { o.kod = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 177); }
    if (xr.MoveToAttribute("popis", "")) { xr.Try(() => { o.popis = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 182); }
    if (xr.MoveToAttribute("plati_od", "")) { xr.Try(() => { o.plati_od = Date.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 187); }
    if (xr.MoveToAttribute("plati_do", "")) { xr.Try(() => { o.plati_do = Date.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 192); }
    if (xr.MoveToAttribute("poradi", "")) { xr.Try(() => { o.poradi = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 193); }
    if (xr.MoveToAttribute("toxikologie_skupina_latky_kod", "")) { xr.Try(() => { o.toxikologie_skupina_latky_kod = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 465); }
    if (xr.MoveToAttribute("jednotka", "")) { xr.Try(() => { o.jednotka = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 470); }
    // Returns from the last attribute to the element node itself, so IsEmptyElement and Depth
    // below describe the element and not an attribute.
    xr.MoveToElement();
    
    // Non-empty case, traced: for <x kod="A"></x> the first Read lands on the end tag, so the loop
    // is skipped; for <x><y/></x> it lands on y one level deeper, and the loop reads until it is
    // back at the element's own depth, on its end tag, discarding all content.
    if (!xr.IsEmptyElement)
    {
      startDepth = xr.Depth;
      xr.ObjectParsingStart(o);
      xr.Read();
      if (xr.NodeType != XmlNodeType.EndElement) {
        while (xr.Read()) {
          if (xr.Depth == startDepth) { break;
          }
        }
      }
    }
    else {
       xr.ObjectParsingStart(o);
    }
    
    // Steps past the end tag (or past the empty element), leaving the reader on whatever follows;
    // ObjectParsingStart has already been called in both branches before this point.
    xr.Read();
    
    xr.ObjectParsingEnd(o);
    return o;
  }

  
  /// <summary>
  /// Checks only node type, local name and namespace, so a matching element with bad attributes
  /// still passes and its faults surface later in Validate.
  /// </summary>
  public static bool CanDeserialize(XmlReaderEx xr, String localName, String ns)
  {
    
    return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
  }

  public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path= null, bool anonymous = true, bool calledFromDerived = false, int? index= 0 )
  {
    // element
    if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
    
    ValidateKod(ctx, path);
    ValidatePopis(ctx, path);
    ValidatePlati_od(ctx, path);
    ValidatePlati_do(ctx, path);
    ValidatePoradi(ctx, path);
    ValidateToxikologie_skupina_latky_kod(ctx, path);
    ValidateJednotka(ctx, path);
    if (!calledFromDerived)   ctx.Validate(this, path, anonymous);
  }

  /// <summary>
  /// A null kod is a Required violation; a set value must have 1 to 30 characters, e.g. a
  /// 31-character kod records MaxLength with limit "30", actual 31 and the value itself. The two
  /// length checks cannot both fire.
  /// </summary>
  public void ValidateKod(obvaRel.Xsd.ValidationContext ctx, string path= null)
  {
    if (kod != null) {
      if (kod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MinLength", "1", kod.Length, kod){XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=177});
      if (kod.Length > 30) ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MaxLength", "30", kod.Length, kod){XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=177});
    }
    else { ctx.AddViolation(new SchemaViolation(path + "[@kod]", "Required"){XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=177});
    }
    
  }

  /// <summary>
  /// Same pattern as kod with a limit of 255: null gives Required, empty gives MinLength, longer
  /// than 255 gives MaxLength.
  /// </summary>
  public void ValidatePopis(obvaRel.Xsd.ValidationContext ctx, string path= null)
  {
    if (popis != null) {
      if (popis.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@popis]", "MinLength", "1", popis.Length, popis){XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=182});
      if (popis.Length > 255) ctx.AddViolation(new SchemaViolation(path + "[@popis]", "MaxLength", "255", popis.Length, popis){XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=182});
    }
    else { ctx.AddViolation(new SchemaViolation(path + "[@popis]", "Required"){XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=182});
    }
    
  }

  /// <summary>
  /// plati_od has no length or range facets, so only its presence is checked.
  /// </summary>
  public void ValidatePlati_od(obvaRel.Xsd.ValidationContext ctx, string path= null)
  {
    if (plati_od.HasValue) {
    }
    else { ctx.AddViolation(new SchemaViolation(path + "[@plati_od]", "Required"){XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=187});
    }
    
  }

  /// <summary>
  /// plati_do is optional and has no facets, so this adds no violation whether or not a value is
  /// set.
  /// </summary>
  public void ValidatePlati_do(obvaRel.Xsd.ValidationContext ctx, string path= null)
  {
    if (plati_do.HasValue) {
    }
    
  }

  /// <summary>
  /// poradi is optional: null passes, but a set value must have 1 to 6 characters, so an empty
  /// string is still a MinLength violation.
  /// </summary>
  public void ValidatePoradi(obvaRel.Xsd.ValidationContext ctx, string path= null)
  {
    if (poradi != null) {
      if (poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi){XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=193});
      if (poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi){XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=193});
    }
    
  }

  /// <summary>
  /// Required, and a set value must have 1 to 5 characters; e.g. "ABCDEF" has length 6 and records
  /// MaxLength with limit "5".
  /// </summary>
  public void ValidateToxikologie_skupina_latky_kod(obvaRel.Xsd.ValidationContext ctx, string path= null)
  {
    if (toxikologie_skupina_latky_kod != null) {
      if (toxikologie_skupina_latky_kod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@toxikologie_skupina_latky_kod]", "MinLength", "1", toxikologie_skupina_latky_kod.Length, toxikologie_skupina_latky_kod){XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=465});
      if (toxikologie_skupina_latky_kod.Length > 5) ctx.AddViolation(new SchemaViolation(path + "[@toxikologie_skupina_latky_kod]", "MaxLength", "5", toxikologie_skupina_latky_kod.Length, toxikologie_skupina_latky_kod){XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=465});
    }
    else { ctx.AddViolation(new SchemaViolation(path + "[@toxikologie_skupina_latky_kod]", "Required"){XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=465});
    }
    
  }

  /// <summary>
  /// Same rules as toxikologie_skupina_latky_kod: required, 1 to 5 characters.
  /// </summary>
  public void ValidateJednotka(obvaRel.Xsd.ValidationContext ctx, string path= null)
  {
    if (jednotka != null) {
      if (jednotka.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@jednotka]", "MinLength", "1", jednotka.Length, jednotka){XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=470});
      if (jednotka.Length > 5) ctx.AddViolation(new SchemaViolation(path + "[@jednotka]", "MaxLength", "5", jednotka.Length, jednotka){XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=470});
    }
    else { ctx.AddViolation(new SchemaViolation(path + "[@jednotka]", "Required"){XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=470});
    }
    
  }

[NotMapped]
  [XmlIgnore]
  
   public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
      get;
      set;
    }
  
  obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
  [NotMapped]
  [XmlIgnore]
  public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
    get { 
      // Created on first read, so the getter never returns null; there is no setter, so callers
      // change the returned instance in place.
      return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
    }
  }

  obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
  [NotMapped]
  [XmlIgnore]
  public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
    get { 
      // A separate lazily created instance from AccessControl; the two never share an object.
      return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
    }
  }

  /// <summary>
  /// Matches action.Path character by character against the attribute names GetActions emits; a
  /// null path becomes "" and, like any unknown or differently cased name, changes nothing. Lengths
  /// must match exactly, so "kodx" is ignored. Assignments go through the properties and so raise
  /// change notification.
  /// </summary>
  public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
  {
    var p = action.Path == null ? "" : action.Path;
    if (p.Length == 3 && p[0] == 'k' && p[1] == 'o' && p[2] == 'd')
      kod = action.Value._choice_0.StringValue;
    else if (p.Length >= 1 && p[0] == 'p')
    {
      // Traced for "poradi": p[0] is 'p', p[1] is 'o', length 6 and "radi" follow, so poradi is
      // set; "popis" takes the length-5 branch.
      if (p.Length >= 2 && p[1] == 'o')
      {
        if (p.Length == 5 && p[2] == 'p' && p[3] =='i' && p[4] == 's')
          popis = action.Value._choice_0.StringValue;
        else if (p.Length == 6 && p[2] == 'r' && p[3] =='a' && p[4] == 'd' && p[5] == 'i') // it's "poradi"
          poradi = action.Value._choice_0.StringValue;
      }
      else if (p.Length >= 6 && p[1] == 'l' && p[2] == 'a' && p[3] == 't' && p[4] == 'i' && p[5] == '_')
      {
          // The two dates read DateValue differently: plati_od unwraps it with .Value while
          // plati_do takes DateValue as it is.
          if (p.Length == 8 && p[6] == 'o' && p[7] == 'd') // it's "plati_od"
            plati_od = action.Value._choice_0.DateValue.Value;
          else if (p.Length == 8 && p[6] == 'd' && p[7] == 'o') // it's "plati_do"
            plati_do = action.Value._choice_0.DateValue;
      }
    }
    else if (p.Length == 29 && p[0] == 't' && p[1] == 'o' && p[2] == 'x' && p[3] == 'i' && p[4] == 'k' && p[5] == 'o'
      && p[6] == 'l' && p[7] == 'o' && p[8] == 'g' && p[9] == 'i' && p[10] == 'e' && p[11] == '_' && p[12] == 's'
      && p[13] == 'k' && p[14] == 'u' && p[15] == 'p' && p[16] == 'i' && p[17] == 'n' && p[18] == 'a' && p[19] == '_'
      && p[20] == 'l' && p[21] == 'a' && p[22] == 't' && p[23] == 'k' && p[24] == 'y' && p[25] == '_' && p[26] == 'k'
      && p[27] == 'o' && p[28] == 'd')
      toxikologie_skupina_latky_kod = action.Value._choice_0.StringValue;
    else if (p.Length == 8 && p[0] == 'j' && p[1] == 'e' && p[2] == 'd' && p[3] == 'n' && p[4] == 'o' && p[5] == 't'
      && p[6] == 'k' && p[7] == 'a')
      jednotka = action.Value._choice_0.StringValue;
  }
  
    
  /// <summary>
  /// Untyped entry for callers that only know the object; the cast passes null through to the
  /// creation path below, while a non-null object of another type throws InvalidCastException.
  /// </summary>
  public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
  {
    return GetActions(ctx, (ciselnikToxikologieLatkaVetaType)newVersion);
  }

  /// <summary>
  /// Compares this instance (old) with newVersion and returns one update per attribute that
  /// differs, in declaration order; unchanged attributes produce nothing, so two equal instances
  /// give an empty list.
  /// </summary>
  public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, ciselnikToxikologieLatkaVetaType newVersion)
  {
var das = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
ciselnikToxikologieLatkaVetaType oldVersion = this;

    // A null newVersion means this instance is being created: a create action is added, then this
    // is diffed against a blank instance built without InitDefaults. E.g. with only kod "A" and
    // popis "B" set, the result is the create action followed by updates for kod and popis. The
    // recursive call passes a non-null newVersion, so it does not recurse again.
    if (newVersion == null)
    {
      oldVersion = new ciselnikToxikologieLatkaVetaType(false);
      newVersion = this;
      das.AddCreateAction(this);
      das.AddRange(oldVersion.GetActions(ctx, newVersion));
        
        return das;
    }

            // String comparison with != compares content, not references, so equal text in two
            // separate strings yields no update.
            if (oldVersion.kod != newVersion.kod) das.AddUpdate("kod", oldVersion.kod, newVersion.kod);
            if (oldVersion.popis != newVersion.popis) das.AddUpdate("popis", oldVersion.popis, newVersion.popis);
            if (oldVersion.plati_od != newVersion.plati_od) das.AddUpdate("plati_od", oldVersion.plati_od, newVersion.plati_od);
            if (oldVersion.plati_do != newVersion.plati_do) das.AddUpdate("plati_do", oldVersion.plati_do, newVersion.plati_do);
            if (oldVersion.poradi != newVersion.poradi) das.AddUpdate("poradi", oldVersion.poradi, newVersion.poradi);
            if (oldVersion.toxikologie_skupina_latky_kod != newVersion.toxikologie_skupina_latky_kod) das.AddUpdate("toxikologie_skupina_latky_kod", oldVersion.toxikologie_skupina_latky_kod, newVersion.toxikologie_skupina_latky_kod);
            if (oldVersion.jednotka != newVersion.jednotka) das.AddUpdate("jednotka", oldVersion.jednotka, newVersion.jednotka);

    return das;
    }  
    [DataMember(Name="kod")]
    [Field(Label="kod", Description="Kód položky", MinLength=1, MaxLength=30, Required=true, Optional=false, NodeUri="ciselnikToxikologieLatkaVetaType:kod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [XmlAttribute(AttributeName="kod")]    
    [MaxLength(30)]
public string kod { 
      // kod backs a required attribute; the MaxLength(30) annotation matches the limit ValidateKod
      // enforces, but the setter itself accepts any value.
      get { 
        return _kod;
      } 
      set {
        // Assigning the current value again is silent, so no PropertyChanged event is raised for
        // it.
        if (value != _kod) {          
          _kod = value;
          NotifyPropertyChanged("kod");
        }
    }
  }
        /// <summary>
        /// Writing the backing field directly, as a derived type can, bypasses change notification.
        /// </summary>
        protected string _kod;
    [DataMember(Name="popis")]
    
    
    
    [Field(Label="popis", Description="Popis položky", MinLength=1, MaxLength=255, Required=true, Optional=false, NodeUri="ciselnikToxikologieLatkaVetaType:popis", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [XmlAttribute(AttributeName="popis")]    
    [MaxLength(255)]
public string popis { 
      // popis may hold any length here; the 1 to 255 rule is only checked in ValidatePopis.
      get { 
        return _popis;
      } 
      set {
        if (value != _popis) {          
          _popis = value;
          NotifyPropertyChanged("popis");
        }
    }
  }
        protected string _popis;
    [DataMember(Name="plati_od")]
    [Field(Label="plati_od", Description="Platnost od", Required=true, Optional=false, NodeUri="ciselnikToxikologieLatkaVetaType:plati_od", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]    
public System.Nullable<Date> plati_od { 
      // A required date, yet null is accepted here; ValidatePlati_od reports it missing.
      get { 
        return _plati_od;
      } 
      set {
        if (value != _plati_od) {          
          _plati_od = value;
          NotifyPropertyChanged("plati_od");
        }
    }
  }
        protected System.Nullable<Date> _plati_od;
    [DataMember(Name="plati_do")]
    [Field(Label="plati_do", Optional=true, NodeUri="ciselnikToxikologieLatkaVetaType:plati_do", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]    
public System.Nullable<Date> plati_do { 
      // Optional date; null is a valid state and is left out of ToNode.
      get { 
        return _plati_do;
      } 
      set {
        if (value != _plati_do) {          
          _plati_do = value;
          NotifyPropertyChanged("plati_do");
        }
    }
  }
        protected System.Nullable<Date> _plati_do;
    [DataMember(Name="poradi")]
    
    
    
    [Field(Label="poradi", Description="Logické pořadí", MinLength=1, MaxLength=6, Optional=true, NodeUri="ciselnikToxikologieLatkaVetaType:poradi", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [XmlAttribute(AttributeName="poradi")]    
    [MaxLength(6)]
public string poradi { 
      // Optional; ToNode adds a poradi child only when this is non-null.
      get { 
        return _poradi;
      } 
      set {
        if (value != _poradi) {          
          _poradi = value;
          NotifyPropertyChanged("poradi");
        }
    }
  }
        protected string _poradi;
    [DataMember(Name="toxikologie_skupina_latky_kod")]
    [Field(Label="toxikologie_skupina_latky_kod", Description="Skupina tox. látky", MinLength=1, MaxLength=5, Required=true, Optional=false, NodeUri="ciselnikToxikologieLatkaVetaType:toxikologie_skupina_latky_kod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [XmlAttribute(AttributeName="toxikologie_skupina_latky_kod")]    
    [MaxLength(5)]
public string toxikologie_skupina_latky_kod { 
      // Required, 1 to 5 characters, checked in ValidateToxikologie_skupina_latky_kod, not in the
      // setter.
      get { 
        return _toxikologie_skupina_latky_kod;
      } 
      set {
        if (value != _toxikologie_skupina_latky_kod) {          
          _toxikologie_skupina_latky_kod = value;
          NotifyPropertyChanged("toxikologie_skupina_latky_kod");
        }
    }
  }
        protected string _toxikologie_skupina_latky_kod;
    
    
    [MaxLength(5)]
    [DataMember(Name="jednotka")]
    [Field(Label="jednotka", Description="Měrná jednotka", MinLength=1, MaxLength=5, Required=true, Optional=false, NodeUri="ciselnikToxikologieLatkaVetaType:jednotka", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [XmlAttribute(AttributeName="jednotka")]    
public string jednotka { 
      // Required, 1 to 5 characters; ValidateJednotka enforces what the MaxLength(5) annotation
      // describes.
      get { 
        return _jednotka;
      } 
      set {
        if (value != _jednotka) {          
          _jednotka = value;
          NotifyPropertyChanged("jednotka");
        }
    }
  }
        protected string _jednotka;
    
    

    
    
  [XmlElement(ElementName="__Parent")]  
   [DataMember(Name="__Parent")]
   [Field(Required=true, Optional=false, NodeUri="ciselnikToxikologieLatkaVetaType:__Parent")]
   [XmlIgnore]
   [NotMapped]
public object __Parent { 
      get { 
        return _Parent;
      } 
      set {
          _Parent = value;
      }
    }
   object _Parent;
  
/// <summary>
/// Values that render as empty are dropped before Join, e.g. kod "A", popis "B" and all else null
/// gives "A, B"; a null date concatenated with "" becomes "" and is dropped the same way.
/// </summary>
public override string ToString()
{
  return new string[] { 
    kod ?? "", 
    popis ?? "", 
    "" + plati_od, 
    "" + plati_do, 
    poradi ?? "", 
    toxikologie_skupina_latky_kod ?? "", 
    jednotka ?? "", 
    }.Where(o => o != "").Join(", ");
}

/// <summary>
/// When no map is given a fresh MappingContextBase is used, so cached nodes are only shared across
/// calls that pass the same ctx.
/// </summary>
public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
{
  if (ctx == null) ctx = new MappingContextBase();
  if (_n == null) _n = new Node() {Name = "ciselnikToxikologieLatkaVetaType" };

  obvaRel.Xsd.Node _n1;
  // An object already mapped in ctx is not expanded again; its existing node's children are copied
  // instead, which also stops a cycle that reaches this object twice.
  if (ctx.TryGetNode(this, out _n1)) { 
    _n.AddChildrenFromTypeNode(_n1);
    return _n; 
  }
  // Registered before the children are added, so any lookup of this object made while they are
  // built finds the node instead of starting over.
  ctx.AddNode(this, _n);
  // Required attributes always get a child, with "" as Value when null; ValueObj keeps the raw
  // value, so null stays distinguishable.
  _n.Add(new Node() { Name = "kod", Label="kod", Description="Kód položky", Value= kod ?? "", ValueObj=kod, MinOccurs=1, MaxOccurs=1});
  _n.Add(new Node() { Name = "popis", Label="popis", Description="Popis položky", Value= popis ?? "", ValueObj=popis, MinOccurs=1, MaxOccurs=1});
  _n.Add(new Node() { Name = "plati_od", Label="plati_od", Description="Platnost od", Value= "" + plati_od, ValueObj=plati_od, MinOccurs=1, MaxOccurs=1});
  // Optional attributes appear only when set, marked MinOccurs 0.
  if (plati_do.HasValue) _n.Add(new Node() { Name = "plati_do", Label="plati_do", Value= "" + plati_do, ValueObj=plati_do, MinOccurs=0, MaxOccurs=1});
  if (poradi != null) _n.Add(new Node() { Name = "poradi", Label="poradi", Description="Logické pořadí", Value= poradi ?? "", ValueObj=poradi, MinOccurs=0, MaxOccurs=1});
  _n.Add(new Node() { Name = "toxikologie_skupina_latky_kod", Label="toxikologie_skupina_latky_kod", Description="Skupina tox. látky", Value= toxikologie_skupina_latky_kod ?? "", ValueObj=toxikologie_skupina_latky_kod, MinOccurs=1, MaxOccurs=1});
  _n.Add(new Node() { Name = "jednotka", Label="jednotka", Description="Měrná jednotka", Value= jednotka ?? "", ValueObj=jednotka, MinOccurs=1, MaxOccurs=1});
  // Links the finished node back to this instance.
  _n.ValueObj = this;
  return _n;
}


  }
}
