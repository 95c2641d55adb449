/*
 * Holds a header of scalar values and a list of VETA rows as a bindable object, and converts it
 * between XML, validation results, change actions and a display tree. Deserialize reads the header
 * from attributes and the rows from child elements, and Serialize writes them back in the same
 * shape. Validate checks required values and length limits and records violations in a
 * ValidationContext. GetActions diffs this instance against a newer one into document actions, and
 * ProcessDocumentAction applies one such action back by its path. The schema-field setters raise
 * PropertyChanged only when the value changes, and the VETA setter also points each row's __Parent
 * at this object.
 */
namespace Dasta4.Uzis
{
  using System.Linq;
  using System.Xml;
  using System;
  using System.Xml.Serialization;
  using obvaRel.Util;
  using System.Collections.Generic;
  using obvaRel.Xsd;
  using obvaRel.Xsd.AtomicTypes;
  using System.ComponentModel.DataAnnotations;
  using System.ComponentModel.DataAnnotations.Schema;
  using obvaRel.Xsd.https___ezprava_net_xsd;
  using System.Runtime.Serialization;

  /// <summary>
  /// The Field metadata ties the class to its schema node name. DataContract uses the same name
  /// with an empty namespace, which matches the empty namespace passed by Serialize,
  /// SerializeAsElement and CanDeserialize.
  /// </summary>
  [Field(
  NodeUri="_ciselnikZdravotnickeZarizeniType" ,
  XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
  [DataContract(
  Name="_ciselnikZdravotnickeZarizeniType",
  Namespace="")]
  public class _ciselnikZdravotnickeZarizeniType : INativeSerializable, IValidatable, IVersioned<_ciselnikZdravotnickeZarizeniType>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged
  {
    
    /// <summary>
    /// Backing delegate for PropertyChanged. The event's add and remove accessors update it with
    /// compare-and-swap, and NotifyPropertyChanged reads it to raise the event.
    /// </summary>
    private System.ComponentModel.PropertyChangedEventHandler __PropertyChanged;
    /// <summary>
    /// Created on the first read of AccessControl, so that property never returns null.
    /// </summary>
    private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
    /// <summary>
    /// Created on the first read of AccessControlPrev, in the same lazy way as _AccessControl.
    /// </summary>
    private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
    /// <summary>
    /// Rows of the list. The default constructor starts it empty, but the constructor taking a flag
    /// leaves it null. Serialize, ValidateVETA, ToString and ToNode each check for null before
    /// using it.
    /// </summary>
    protected System.ComponentModel.BindingList<ciselnikZdravotnickeZarizeniVetaType> _VETA;
    protected string _ver_nclp;
    protected string _ver_ds;
    protected string _uzivatel;
    protected string _cis_klic;
    protected string _uzis_verze;
    protected string _zkratka;
    protected string _nazev;
    protected string _popis;
    protected string _popis_eng;
    protected string _spravce;

    /// <summary>
    /// Subscribing and unsubscribing take no lock. Each loop builds a new delegate from the current
    /// one and retries if another thread replaced the field in the meantime, so concurrent adds or
    /// removes are not lost.
    /// </summary>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged{
          add {
              System.ComponentModel.PropertyChangedEventHandler existingHandler;
              System.ComponentModel.PropertyChangedEventHandler newHandler;
              do {
                  existingHandler = this.__PropertyChanged;
                  // Delegate.Combine returns a new delegate and leaves existingHandler as it was.
                  // Because of that, CompareExchange can detect a concurrent change by comparing
                  // references.
                  newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(existingHandler, value)));
              }
              while (System.Threading.Interlocked.CompareExchange(ref this.__PropertyChanged, newHandler, existingHandler) != (object)existingHandler);
          }
          remove {
              System.ComponentModel.PropertyChangedEventHandler existingHandler;
              System.ComponentModel.PropertyChangedEventHandler newHandler;
              do {
                  existingHandler = this.__PropertyChanged;
                  // Removing a handler that was never added leaves the delegate unchanged, and
                  // removing the last handler leaves the field null.
                  newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(existingHandler, value)));
              }
              while (System.Threading.Interlocked.CompareExchange(ref this.__PropertyChanged, newHandler, existingHandler) != (object)existingHandler);
          }
      }
    
    /// <summary>
    /// Raises PropertyChanged for the given name, which is the caller's member name when omitted,
    /// and then forwards an event with the same name to NotifyListener.
    /// </summary>
    protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
          // An exception from a subscriber is caught and written to the trace, so a failing
          // handler does not abort the setter. Handlers later in the invocation list than the one
          // that threw are not called for that change.
          try {
              if (this.__PropertyChanged != null) {
                  this.__PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
              }
          }
          catch (Exception ex) {
              System.Diagnostics.Trace.WriteLine(ex);
          }
          // NotifyListener runs outside the try block, after the handlers, and it runs even when a
          // handler threw.
          this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
    }
    
    /// <summary>
    /// MinOccurs 1 with MaxOccurs int.MaxValue marks the rows as required and unbounded.
    /// ValidateVETA enforces the lower bound by reporting a null or empty list as Required.
    /// </summary>
    [DataMember(Name="VETA")]
    [XmlElement(ElementName="VETA")]
    [Field(
    Optional=false,
    Label="VETA",
    MinOccurs=1,
    MaxOccurs=2147483647,
    NodeUri="_ciselnikZdravotnickeZarizeniType:VETA" ,
    XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
    public System.ComponentModel.BindingList<ciselnikZdravotnickeZarizeniVetaType> VETA
    {
      get {
        return this._VETA;
      }
      // The check compares references, so assigning the same list again does nothing, while a
      // different list holding equal items is still taken and announced.
      set {
        if ((object.ReferenceEquals(value, this._VETA) != true))
        {
          this._VETA = value;
          if (value != null)
          {
            // Items already in the new list get this object as __Parent when the list is assigned.
            // Items added later are handled by the ListChanged handler below.
            foreach (var item in value) { item.__Parent = this; }
            // The handler is attached to the newly assigned list. It sets __Parent on an added
            // non-null item, and for any kind of list change it forwards a VETA change to
            // NotifyListener without raising PropertyChanged.
            this.VETA.ListChanged += delegate (object sender, System.ComponentModel.ListChangedEventArgs e)
                  {
                    // Only ItemAdded sets the parent. Removals, moves, item changes and resets
                    // leave __Parent on the affected items as it was.
                    if ((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)
                                && (VETA[e.NewIndex] != null))
                    {
                      VETA[e.NewIndex].__Parent = this;
                    }
                    this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("VETA"));
                  };
          }
          // Raised also when the list is set to null, in which case no ListChanged handler is
          // attached.
          NotifyPropertyChanged("VETA");
        }
      }
    }
    
    /// <summary>
    /// Backing field for a required date. It stays null until it is set or read from the dat_gen
    /// attribute, and ValidateDat_gen reports null as Required.
    /// </summary>
    protected System.Nullable<Date> _dat_gen;
    [DataMember(Name="dat_gen")]
    [Field(
    Optional=false,
    Required=true,
    Label="dat_gen",
    NodeUri="_ciselnikZdravotnickeZarizeniType:dat_gen" ,
    XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
    public System.Nullable<Date> dat_gen
    {
      get {
        return this._dat_gen;
      }
      set {
        // The lifted comparison treats null and null as equal, so assigning null to an unset value
        // raises no notification.
        if ((value != this._dat_gen))
        {
          this._dat_gen = value;
          this.NotifyPropertyChanged("dat_gen");
        }
      }
    }

    /// <summary>
    /// Backing field for the required time. It is parsed with Time.Parse and written with
    /// XmlConvertAtomic.ToString.
    /// </summary>
    protected System.Nullable<Time> _cas_gen;
    [DataMember(Name="cas_gen")]
    [Field(
    Optional=false,
    Required=true,
    Label="cas_gen",
    NodeUri="_ciselnikZdravotnickeZarizeniType:cas_gen" ,
    XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
    public System.Nullable<Time> cas_gen
    {
      get {
        return this._cas_gen;
      }
      set {
        if ((value != this._cas_gen))
        {
          this._cas_gen = value;
          this.NotifyPropertyChanged("cas_gen");
        }
      }
    }
    
    /// <summary>
    /// The 8-character limit appears both as a data-annotations attribute and in the Field
    /// metadata. ValidateVer_nclp applies the same 1 to 8 range itself.
    /// </summary>
    [DataMember(Name="ver_nclp")]
    [XmlAttribute(AttributeName="ver_nclp")]
    [MaxLength(8)]
    [Field(
    Optional=false,
    Required=true,
    Label="ver_nclp",
    MinLength=1,
    MaxLength=8,
    NodeUri="_ciselnikZdravotnickeZarizeniType:ver_nclp" ,
    XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
    public string ver_nclp
    {
      get {
        return this._ver_nclp;
      }
      set {
        // Strings compare by content here, so setting an equal string that came from another
        // source raises no notification.
        if ((value != this._ver_nclp))
        {
          this._ver_nclp = value;
          NotifyPropertyChanged("ver_nclp");
        }
      }
    }
    
    /// <summary>
    /// Required with a length of 1 to 8 characters, the same limits as ver_nclp.
    /// </summary>
    [DataMember(Name="ver_ds")]
    [XmlAttribute(AttributeName="ver_ds")]
    [MaxLength(8)]
    [Field(
    Optional=false,
    Required=true,
    Label="ver_ds",
    MinLength=1,
    MaxLength=8,
    NodeUri="_ciselnikZdravotnickeZarizeniType:ver_ds" ,
    XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
    public string ver_ds
    {
      get {
        return this._ver_ds;
      }
      set {
        if ((value != this._ver_ds))
        {
          this._ver_ds = value;
          NotifyPropertyChanged("ver_ds");
        }
      }
    }

    /// <summary>
    /// Optional: ValidateUzivatel accepts null and ToNode leaves it out. An empty string, however,
    /// is reported as shorter than 1.
    /// </summary>
    [DataMember(Name="uzivatel")]
    [XmlAttribute(AttributeName="uzivatel")]
    [MaxLength(50)]
    [Field(
    Optional=true,
    Label="uzivatel",
    MinLength=1,
    MaxLength=50,
    NodeUri="_ciselnikZdravotnickeZarizeniType:uzivatel" ,
    XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
    public string uzivatel
    {
      get {
        return this._uzivatel;
      }
      set {
        if ((value != this._uzivatel))
        {
          this._uzivatel = value;
          NotifyPropertyChanged("uzivatel");
        }
      }
    }
    
    /// <summary>
    /// Optional with a length of 1 to 50. In ProcessDocumentAction it is reached through the c
    /// branch with a path of length 8.
    /// </summary>
    [DataMember(Name="cis_klic")]
    [XmlAttribute(AttributeName="cis_klic")]
    [MaxLength(50)]
    [Field(
    Optional=true,
    Label="cis_klic",
    MinLength=1,
    MaxLength=50,
    NodeUri="_ciselnikZdravotnickeZarizeniType:cis_klic" ,
    XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
    public string cis_klic
    {
      get {
        return this._cis_klic;
      }
      set {
        if ((value != this._cis_klic))
        {
          this._cis_klic = value;
          NotifyPropertyChanged("cis_klic");
        }
      }
    }
    
    /// <summary>
    /// Required with a length of 1 to 20. The Description text is copied unchanged into the node
    /// that ToNode builds for this value.
    /// </summary>
    [DataMember(Name="uzis_verze")]
    [XmlAttribute(AttributeName="uzis_verze")]
    [MaxLength(20)]
    [Field(
    Optional=false,
    Required=true,
    Label="uzis_verze",
    Description="rokcilovectvrtleti 201520",
    MinLength=1,
    MaxLength=20,
    NodeUri="_ciselnikZdravotnickeZarizeniType:uzis_verze" ,
    XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
    public string uzis_verze
    {
      get {
        return this._uzis_verze;
      }
      set {
        if ((value != this._uzis_verze))
        {
          this._uzis_verze = value;
          NotifyPropertyChanged("uzis_verze");
        }
      }
    }
    
    /// <summary>
    /// Optional with a length of 1 to 8. ProcessDocumentAction sets it from the action's string
    /// value for the path zkratka.
    /// </summary>
    [DataMember(Name="zkratka")]
    [XmlAttribute(AttributeName="zkratka")]
    [MaxLength(8)]
    [Field(
    Optional=true,
    Label="zkratka",
    Description="Původní název číselníku do 8 znaků",
    MinLength=1,
    MaxLength=8,
    NodeUri="_ciselnikZdravotnickeZarizeniType:zkratka" ,
    XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
    public string zkratka
    {
      get {
        return this._zkratka;
      }
      set {
       if ((value != this._zkratka))
       {
         this._zkratka = value;
         NotifyPropertyChanged("zkratka");
       }
      }
    }

    /// <summary>
    /// A required date like dat_gen. It is written as attribute text through
    /// XmlConvertAtomic.ToString and read back with Date.Parse.
    /// </summary>
    protected System.Nullable<Date> _u_plati_od;
    [DataMember(Name="u_plati_od")]
    [Field(
    Optional=false,
    Required=true,
    Label="u_plati_od",
    Description="první den čtvrtletí",
    NodeUri="_ciselnikZdravotnickeZarizeniType:u_plati_od" ,
    XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
    public System.Nullable<Date> u_plati_od
    {
      get {
        return this._u_plati_od;
      }
      set {
        if ((value != this._u_plati_od))
        {
          this._u_plati_od = value;
          this.NotifyPropertyChanged("u_plati_od");
        }
      }
    }
    
    [DataMember(Name="nazev")]
    [XmlAttribute(AttributeName="nazev")]
    [MaxLength(50)]
    [Field(
    Optional=false,
    Required=true,
    Label="nazev",
    Description="Název číselníku v JTP",
    MinLength=1,
    MaxLength=50,
    NodeUri="_ciselnikZdravotnickeZarizeniType:nazev" ,
    XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
    public string nazev
    {
      get {
        return this._nazev;
      }
      set {
        if ((value != this._nazev))
        {
          this._nazev = value;
          NotifyPropertyChanged("nazev");
        }
      }
    }
    
    /// <summary>
    /// Required with a length of 1 to 255. It shares its five-letter prefix with popis_eng, which
    /// ProcessDocumentAction separates by length.
    /// </summary>
    [DataMember(Name="popis")]
    [XmlAttribute(AttributeName="popis")]
    [MaxLength(255)]
    [Field(
    Optional=false,
    Required=true,
    Label="popis",
    Description="Popis číselníku pro zobrazení v DASTA jako vysvětlení",
    MinLength=1,
    MaxLength=255,
    NodeUri="_ciselnikZdravotnickeZarizeniType:popis" ,
    XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
    public string popis
    {
      get {
        return this._popis;
      }
      set {
        if ((value != this._popis))
        {
          this._popis = value;
          NotifyPropertyChanged("popis");
        }
      }
    }
    
    /// <summary>
    /// Optional with a length of 1 to 255. A null value adds no violation and no node in ToNode.
    /// </summary>
    [DataMember(Name="popis_eng")]
    [XmlAttribute(AttributeName="popis_eng")]
    [MaxLength(255)]
    [Field(
    Optional=true,
    Label="popis_eng",
    Description="Volitelně popis v angličtině",
    MinLength=1,
    MaxLength=255,
    NodeUri="_ciselnikZdravotnickeZarizeniType:popis_eng" ,
    XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
    public string popis_eng
    {
      get {
        return this._popis_eng;
      }
      set {
        if ((value != this._popis_eng))
        {
          this._popis_eng = value;
          NotifyPropertyChanged("popis_eng");
        }
      }
    }
    
    /// <summary>
    /// Required with a length of 1 to 20. It is the last attribute that Serialize writes and the
    /// last that Validate checks.
    /// </summary>
    [DataMember(Name="spravce")]
    [XmlAttribute(AttributeName="spravce")]
    [MaxLength(20)]
    [Field(
    Optional=false,
    Required=true,
    Label="spravce",
    MinLength=1,
    MaxLength=20,
    NodeUri="_ciselnikZdravotnickeZarizeniType:spravce" ,
    XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
    public string spravce
    {
      get {
        return this._spravce;
      }
      set {
        if ((value != this._spravce))
        {
          this._spravce = value;
          NotifyPropertyChanged("spravce");
        }
      }
    }
    
    /// <summary>
    /// Nothing in this class assigns this object's own __Parent, and Serialize, GetActions,
    /// ToString and ToNode do not read it. The VETA setter and its ListChanged handler set it on
    /// the rows, pointing them back here.
    /// </summary>
    [XmlIgnore()]
    [DataMember(Name="__Parent")]
    [NotMapped()]
    [XmlElement(ElementName="__Parent")]
    [Field(
    Optional=false,
    Required=true,
    NodeUri="_ciselnikZdravotnickeZarizeniType:__Parent")]
    public object __Parent {
      get;
      set;
    }


    /// <summary>
    /// Creates the empty VETA list before InitDefaults runs, so an override of InitDefaults can
    /// already add rows. The list goes through the setter, which attaches the ListChanged handler.
    /// </summary>
    public _ciselnikZdravotnickeZarizeniType()
    {
      this.VETA = new System.ComponentModel.BindingList<ciselnikZdravotnickeZarizeniVetaType>();
      this.InitDefaults();    }
    
    /// <summary>
    /// When the flag is false, VETA stays null and InitDefaults is skipped. GetActions uses this
    /// form as the blank old version to diff a new object against.
    /// </summary>
    public _ciselnikZdravotnickeZarizeniType(bool initDefaults) { 
      if (initDefaults) {
        this.InitDefaults(); }    }
    
    /// <summary>
    /// Empty hook for derived classes. The default constructor always calls it, and the other
    /// constructor calls it only when its flag is true.
    /// </summary>
    public virtual void InitDefaults()
    {
    }

    /// <summary>
    /// Writes the content of an element whose start tag the caller has already written: first the
    /// scalar values as attributes, then one VETA child element per row. XmlWriter accepts
    /// attributes only before an element's content, so this order cannot be reversed. Dates and the
    /// time go through XmlConvertAtomic.ToString, the counterpart of the Parse calls in
    /// Deserialize.
    /// </summary>
    public virtual void Serialize(XmlWriter xw)
    {
                        obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
                        obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
                        obvaRel.Util.XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
                        obvaRel.Util.XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
                        obvaRel.Util.XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
                        obvaRel.Util.XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");
                        obvaRel.Util.XmlUtil.WriteAttribute(xw, uzis_verze, "uzis_verze", "");
                        obvaRel.Util.XmlUtil.WriteAttribute(xw, zkratka, "zkratka", "");
                        obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.u_plati_od), "u_plati_od", "");
                        obvaRel.Util.XmlUtil.WriteAttribute(xw, nazev, "nazev", "");
                        obvaRel.Util.XmlUtil.WriteAttribute(xw, popis, "popis", "");
                        obvaRel.Util.XmlUtil.WriteAttribute(xw, popis_eng, "popis_eng", "");
                        obvaRel.Util.XmlUtil.WriteAttribute(xw, spravce, "spravce", "");
                    // A null list writes no rows. An empty list also writes none, although
                    // ValidateVETA requires at least one row.
                    if ((this.VETA != null))
          {
            // Each row is written through its INativeSerializable implementation under the element
            // name VETA in the empty namespace.
            foreach (obvaRel.Util.INativeSerializable item in this.VETA)
            {
              obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "VETA", "");
            }
          }
    }
    
    /// <summary>
    /// Wraps Serialize in a start and end tag named after the type, in the empty namespace.
    /// </summary>
    public virtual void SerializeAsElement(XmlWriter xw)
    {
      xw.WriteStartElement("_ciselnikZdravotnickeZarizeniType", "");
      this.Serialize(xw);
      xw.WriteEndElement();
    }
    
    /// <summary>
    /// Expects the reader to be on the start tag of the element. Attributes are looked up by name,
    /// so their order in the input does not matter. The reader then returns to the element to read
    /// the VETA rows and finally moves past the element's end, which leaves the caller's reader on
    /// the next node. A missing attribute leaves its property null, and each parse is passed to
    /// xr.Try together with the schema file and position it belongs to.
    /// </summary>
    public static _ciselnikZdravotnickeZarizeniType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
    {
      // Uses the default constructor, so VETA starts as an empty list and InitDefaults has already
      // run before any attribute is applied.
      _ciselnikZdravotnickeZarizeniType o = new _ciselnikZdravotnickeZarizeniType();
      int startingDepth;

                // Each attribute is applied only if present. The assignment goes through the
                // property setter, so change notifications fire while parsing.
                if (xr.MoveToAttribute("dat_gen", "")) { xr.Try(delegate { o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 123); }
                if (xr.MoveToAttribute("cas_gen", "")) { xr.Try(delegate { o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 124); }
                if (xr.MoveToAttribute("ver_nclp", "")) { xr.Try(delegate { o.ver_nclp = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 125); }
                if (xr.MoveToAttribute("ver_ds", "")) { xr.Try(delegate { o.ver_ds = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 126); }
                if (xr.MoveToAttribute("uzivatel", "")) { xr.Try(delegate { o.uzivatel = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 127); }
                if (xr.MoveToAttribute("cis_klic", "")) { xr.Try(delegate { o.cis_klic = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 128); }
                if (xr.MoveToAttribute("uzis_verze", "")) { xr.Try(delegate { o.uzis_verze = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 129); }
                if (xr.MoveToAttribute("zkratka", "")) { xr.Try(delegate { o.zkratka = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 134); }
                if (xr.MoveToAttribute("u_plati_od", "")) { xr.Try(delegate { o.u_plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 139); }
                if (xr.MoveToAttribute("nazev", "")) { xr.Try(delegate { o.nazev = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 144); }
                if (xr.MoveToAttribute("popis", "")) { xr.Try(delegate { o.popis = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 149); }
                if (xr.MoveToAttribute("popis_eng", "")) { xr.Try(delegate { o.popis_eng = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 154); }
                if (xr.MoveToAttribute("spravce", "")) { xr.Try(delegate { o.spravce = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 159); }



            // Returns the reader from the last attribute it visited to the element node. This is
            // needed before IsEmptyElement and Depth can describe the element itself.
            xr.MoveToElement();
            // An empty element has no content and no end tag, so the row loop and the skipping are
            // left out and only ObjectParsingStart is called.
            if (!xr.IsEmptyElement) {
        
            // The element's own depth is the marker the skip loop below uses to find the element's
            // end tag.
            startingDepth = xr.Depth;

      xr.ObjectParsingStart(o);

      // Moves from the start tag to the first child node.
      xr.Read();
      System.ComponentModel.BindingList<ciselnikZdravotnickeZarizeniVetaType> tmpVETA_1 = new System.ComponentModel.BindingList<ciselnikZdravotnickeZarizeniVetaType>();
      // Consumes consecutive VETA elements in the empty namespace and stops at the first other
      // node. The loop relies on the row type's Deserialize moving the reader past each row it
      // reads.
      while (ciselnikZdravotnickeZarizeniVetaType.CanDeserialize(xr, "VETA", "")) {
          tmpVETA_1.Add(ciselnikZdravotnickeZarizeniVetaType.Deserialize(xr));
      }
      // Assigned only after all rows are read, so the setter sets each row's __Parent once and
      // replaces the empty list made by the constructor.
      o.VETA = tmpVETA_1;
      
                // Anything after the rows that is not the end tag, such as an unknown element or
                // text, is read over until the reader is back at the element's depth. For example,
                // with the element at depth 1 and an unknown child at depth 2, reading stops on
                // the end tag at depth 1.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    while (xr.Read() && xr.Depth != startingDepth) {
                    }
                }
            } else {
                xr.ObjectParsingStart(o);
            }
            
            // Steps over the end tag, or over the empty element, so the next node belongs to the
            // caller.
            xr.Read();

      // ObjectParsingStart and ObjectParsingEnd are each called once on both branches, the empty
      // one and the one with content.
      xr.ObjectParsingEnd(o);

      return o;
    }
    
    /// <summary>
    /// Parses a whole document from a stream and passes path on to the reader. Exceptions from
    /// parsing and any input left unparsed are gathered on the reader and handed to
    /// ThrowExceptionsIfAny before the result is returned.
    /// </summary>
    public static _ciselnikZdravotnickeZarizeniType Deserialize(System.IO.Stream sr, string path = null)
    {
      using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
      {
        _ciselnikZdravotnickeZarizeniType result = null;

        try
          {
              result = _ciselnikZdravotnickeZarizeniType.Deserialize(xr);

              // If the reader is not at the end of the input after the root element, the document
              // held more than this type reads. That is recorded as NotFullyParsedException
              // instead of being ignored.
              if (!xr.EOF) {
                  xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
              }
          }
        catch (Exception ex)
          {
              // An exception thrown from Deserialize is added to the same collection, and result
              // stays null in that case.
              xr.AddException(ex);
          }

        xr.ThrowExceptionsIfAny();
        
                return result;
      }
    }public static _ciselnikZdravotnickeZarizeniType Deserialize(string s)
    {
      // The string is encoded as UTF-8 bytes and parsed through the stream overload.
      return _ciselnikZdravotnickeZarizeniType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
    }
    public static _ciselnikZdravotnickeZarizeniType DeserializeFromFile(string path)
    {
      // The file stays open for the synchronous parse and is closed when the using block ends,
      // including when parsing throws.
      using (var fs = System.IO.File.OpenRead(path))
      {
        return _ciselnikZdravotnickeZarizeniType.Deserialize(fs);
      }
    }public async static System.Threading.Tasks.Task<_ciselnikZdravotnickeZarizeniType> DeserializeFromFileAsync(string path)
    {
      // Only the file read is asynchronous. The bytes are copied into memory first, and the parse
      // itself runs synchronously.
      using (var ms = new System.IO.MemoryStream()) {
        using (var fs = System.IO.File.OpenRead(path)) {
          await fs.CopyToAsync(ms);
        }
        // CopyToAsync leaves the memory stream at its end, so it is rewound to position 0 before
        // parsing.
        ms.Position = 0;
        return _ciselnikZdravotnickeZarizeniType.Deserialize(ms);
      }
    }

    /// <summary>
    /// Returns true only when the reader is on an element start with the given local name and
    /// namespace. End tags, text and attributes return false.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      return ((xr.NamespaceURI == ns)
                  && ((xr.LocalName == localName)
                  && (xr.NodeType == XmlNodeType.Element)));
    }

    /// <summary>
    /// Records violations in ctx rather than throwing. calledFromDerived lets a derived type run
    /// these checks without a second pair of OnBeforeValidate and ctx.Validate calls. When
    /// anonymous is true, the path gets this element's name plus a 1-based position from a counter
    /// on ctx: with path "a" and a counter returning 2, the path becomes
    /// "a/ciselnikZdravotnickeZarizeni[3]".
    /// </summary>
    public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      if (!calledFromDerived) {
          ctx.OnBeforeValidate(this, path, anonymous);
      }

      if (anonymous) {
          // The counter is read and advanced on ctx, so anonymous siblings validated with the same
          // context get increasing positions. In this branch the index argument is replaced by the
          // counter value.
          index = ctx.GetCountOfElementAndIncrement("ciselnikZdravotnickeZarizeni");
          path = (path == null) ? "" : (path + "/");
          var id_1 = "ciselnikZdravotnickeZarizeni";
          // The bracketed position is appended only when index has a value, and it is index plus
          // one.
          var id_2 = (index.HasValue) ? ("[" + (index + 1) + "]") : "";
          
          path = path + id_1 + id_2;
      }
      
      // Rows are checked first, then the attributes in schema order. This order decides only the
      // order in which violations are added to ctx.
      this.ValidateVETA(ctx, path);
      this.ValidateDat_gen(ctx, path);
      this.ValidateCas_gen(ctx, path);
      this.ValidateVer_nclp(ctx, path);
      this.ValidateVer_ds(ctx, path);
      this.ValidateUzivatel(ctx, path);
      this.ValidateCis_klic(ctx, path);
      this.ValidateUzis_verze(ctx, path);
      this.ValidateZkratka(ctx, path);
      this.ValidateU_plati_od(ctx, path);
      this.ValidateNazev(ctx, path);
      this.ValidatePopis(ctx, path);
      this.ValidatePopis_eng(ctx, path);
      this.ValidateSpravce(ctx, path);

      // The context's own check of the whole object runs after all the field checks and is skipped
      // when a derived type calls in.
      if (!calledFromDerived) {
          ctx.Validate(this, path, anonymous);
      }
    }

    /// <summary>
    /// Validates each row with anonymous set to false and an explicit path ending in VETA[n],
    /// counting n from 1, so a row neither adds its own name nor takes a counter from ctx. With
    /// path "p", the second row is checked at "p/VETA[2]" and receives index 1.
    /// </summary>
    public void ValidateVETA(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (((this.VETA != null)
                        && (this.VETA.Count() > 0)))
            {
                int i_1 = 0;
                foreach (var item in this.VETA)
                {
                    item.Validate(ctx, ((path == null) ? "" : (path + "/")) + "VETA" + ("[" + (i_1 + 1) + "]"), false, false, index: i_1);
                    i_1++;
                }
            }
            else {
                // A null or empty list gives one Required violation. With a null path this yields
                // "/VETA", whereas the row paths above start without a slash.
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/VETA"), "Required", null, null, null)
                                { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 1136 });
            }
    }
    
    /// <summary>
    /// Only presence is checked. No range or format limit is applied to the date here.
    /// </summary>
    public void ValidateDat_gen(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if ((this.dat_gen != null)) {
                }
                else { 
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 123 });
                }
    }
    
    /// <summary>
    /// Like ValidateDat_gen, this checks only that the time is set.
    /// </summary>
    public void ValidateCas_gen(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if ((this.cas_gen != null)) {
                }
                else { 
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 124 });
                }
    }
    
    /// <summary>
    /// A null value is reported as Required. A present value is checked against 1 to 8 characters,
    /// and each breach carries the limit, the actual length and the value. An empty string
    /// therefore gives MinLength rather than Required.
    /// </summary>
    public void ValidateVer_nclp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if ((this.ver_nclp != null)) {
                                    if ((this.ver_nclp.Length < 1))
                    {
                                                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_nclp]"), "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 125 });
                    }
                    // Example: a 10-character value gives one MaxLength violation with limit "8"
                    // and length 10, and no MinLength violation.
                    if ((this.ver_nclp.Length > 8))
                    {
                                                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_nclp]"), "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 125 });
                    }
                }
                else { 
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 125 });
                }
    }
    
    /// <summary>
    /// Same checks as ver_nclp, with the same 1 to 8 range.
    /// </summary>
    public void ValidateVer_ds(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if ((this.ver_ds != null)) {
                                    if ((this.ver_ds.Length < 1))
                    {
                                                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_ds]"), "MinLength", "1", this.ver_ds.Length, this.ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 126 });
                    }
                    if ((this.ver_ds.Length > 8))
                    {
                                                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_ds]"), "MaxLength", "8", this.ver_ds.Length, this.ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 126 });
                    }
                }
                else { 
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 126 });
                }
    }
    
    /// <summary>
    /// Optional: null adds nothing, while a present value must have 1 to 50 characters.
    /// </summary>
    public void ValidateUzivatel(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                            if ((this.uzivatel != null))
            {
                                    if ((this.uzivatel.Length < 1))
                    {
                                                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@uzivatel]"), "MinLength", "1", this.uzivatel.Length, this.uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 127 });
                    }
                    if ((this.uzivatel.Length > 50))
                    {
                                                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@uzivatel]"), "MaxLength", "50", this.uzivatel.Length, this.uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 127 });
                    }
            }
        }
    
    /// <summary>
    /// Optional like uzivatel, with the same 1 to 50 range.
    /// </summary>
    public void ValidateCis_klic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                            if ((this.cis_klic != null))
            {
                                    if ((this.cis_klic.Length < 1))
                    {
                                                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@cis_klic]"), "MinLength", "1", this.cis_klic.Length, this.cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 128 });
                    }
                    if ((this.cis_klic.Length > 50))
                    {
                                                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@cis_klic]"), "MaxLength", "50", this.cis_klic.Length, this.cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 128 });
                    }
            }
        }
        
    /// <summary>
    /// Required: null is reported as Required, and a present value must have 1 to 20 characters.
    /// </summary>
    public void ValidateUzis_verze(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if ((this.uzis_verze != null)) {
                                    if ((this.uzis_verze.Length < 1))
                    {
                                                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@uzis_verze]"), "MinLength", "1", this.uzis_verze.Length, this.uzis_verze) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 129 });
                    }
                    if ((this.uzis_verze.Length > 20))
                    {
                                                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@uzis_verze]"), "MaxLength", "20", this.uzis_verze.Length, this.uzis_verze) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 129 });
                    }
                }
                else { 
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzis_verze]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 129 });
                }
    }
    
    /// <summary>
    /// Optional: a present value must have 1 to 8 characters.
    /// </summary>
    public void ValidateZkratka(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                            if ((this.zkratka != null))
            {
                                    if ((this.zkratka.Length < 1))
                    {
                                                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zkratka]"), "MinLength", "1", this.zkratka.Length, this.zkratka) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 134 });
                    }
                    if ((this.zkratka.Length > 8))
                    {
                                                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zkratka]"), "MaxLength", "8", this.zkratka.Length, this.zkratka) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 134 });
                    }
            }
        }
        
    /// <summary>
    /// Required date: only presence is checked.
    /// </summary>
    public void ValidateU_plati_od(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if ((this.u_plati_od != null)) {
                }
                else { 
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@u_plati_od]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 139 });
                }
    }
    
    public void ValidateNazev(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if ((this.nazev != null)) {
                                    if ((this.nazev.Length < 1))
                    {
                                                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@nazev]"), "MinLength", "1", this.nazev.Length, this.nazev) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 144 });
                    }
                    if ((this.nazev.Length > 50))
                    {
                                                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@nazev]"), "MaxLength", "50", this.nazev.Length, this.nazev) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 144 });
                    }
                }
                else { 
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@nazev]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 144 });
                }
    }
    
    /// <summary>
    /// Required: null is reported as Required, and a present value must have 1 to 255 characters.
    /// </summary>
    public void ValidatePopis(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if ((this.popis != null)) {
                                    if ((this.popis.Length < 1))
                    {
                                                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@popis]"), "MinLength", "1", this.popis.Length, this.popis) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 149 });
                    }
                    if ((this.popis.Length > 255))
                    {
                                                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@popis]"), "MaxLength", "255", this.popis.Length, this.popis) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 149 });
                    }
                }
                else { 
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@popis]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 149 });
                }
    }
    
    /// <summary>
    /// Optional: null is accepted, and a present value must have 1 to 255 characters.
    /// </summary>
    public void ValidatePopis_eng(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                            if ((this.popis_eng != null))
            {
                                    if ((this.popis_eng.Length < 1))
                    {
                                                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@popis_eng]"), "MinLength", "1", this.popis_eng.Length, this.popis_eng) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 154 });
                    }
                    if ((this.popis_eng.Length > 255))
                    {
                                                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@popis_eng]"), "MaxLength", "255", this.popis_eng.Length, this.popis_eng) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 154 });
                    }
            }
        }
        
    /// <summary>
    /// Required: null is reported as Required, and a present value must have 1 to 20 characters.
    /// </summary>
    public void ValidateSpravce(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if ((this.spravce != null)) {
                                    if ((this.spravce.Length < 1))
                    {
                                                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@spravce]"), "MinLength", "1", this.spravce.Length, this.spravce) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 159 });
                    }
                    if ((this.spravce.Length > 20))
                    {
                                                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@spravce]"), "MaxLength", "20", this.spravce.Length, this.spravce) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 159 });
                    }
                }
                else { 
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@spravce]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 159 });
                }
    }
    
    /// <summary>
    /// Excluded from XML and from mapping. No member of this class reads or writes it.
    /// </summary>
    [NotMapped()]
    [XmlIgnore()]
    public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
    {
      get; set;
    }
    
    /// <summary>
    /// Access control properties. Used for reading or setting values into AccessControl tag.
    /// Use when need some special conditions e.g. when reading record by id.
    /// </summary>
    [XmlIgnore()]
    [NotMapped()]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
    {
      // Created on the first read, so callers can set values on it without a null check. Reading
      // it therefore allocates an instance even if nothing is set on it.
      get {
        return (this._AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
      }
    }
    
    /// <summary>
    /// Previous version of Access control properties. Used for patching
    /// </summary>
    [XmlIgnore()]
    [NotMapped()]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
    {
      // Lazily created like AccessControl, and kept as a separate instance.
      get {
        return (this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
      }
    }

    /// <summary>
    /// Applies one document action to this object, choosing the target by action.Path. VETA takes
    /// insert, update and delete. Every other recognised path names a single value, which is set
    /// from action.Value whatever the action kind is. A path that matches no name changes nothing.
    /// Names are matched character by character in nested branches grouped by first letters,
    /// instead of by whole-string comparison.
    /// </summary>
    public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
    {
      // A null path becomes empty, which matches no branch.
      var path_1 = ((action.Path != null) ? action.Path : "");
      
      // The path must be exactly VETA. A longer path, such as one addressing a field inside a row,
      // does not match this branch and is ignored.
      if (path_1.Length == 4 && path_1[0] == 'V' && path_1[1] == 'E' && path_1[2] == 'T' && path_1[3] == 'A')
      {
        // insert appends the action's values to the list. Any kind other than insert, update or
        // delete falls through and changes nothing.
        if ((action.ActionKind == "insert"))
        {
          obvaRel.Util.LinqUtil.AddRange(this.VETA, action.GetValues<ciselnikZdravotnickeZarizeniVetaType>());
        }
        else {
          if ((action.ActionKind == "update"))
          {
            // An update applies the child blocks through the shared versioning helper to the record
            // of VETA found by the action's key.
            obvaRel.Xsd.UtilIVersioned.ApplyChanges<ciselnikZdravotnickeZarizeniVetaType>(action.ChildBlocks, VETA.GetValue(action.Key, o => o.kod + " " + o.ico + " " + o.pcz + " " + o.naz + " " + o.plati_od + " " + o.plati_do));
          }
          else {
            if ((action.ActionKind == "delete"))
            {
              // Finds the row whose key matches action.Key. The key is the six fields kod, ico,
              // pcz, naz, plati_od and plati_do joined by single spaces, the same key GetActions
              // uses. A row with kod "A" and the other five fields null has the key "A" followed
              // by five spaces.
              var tmpt_1 = VETA.GetValue(action.Key, o => o.kod + " " + o.ico + " " + o.pcz + " " + o.naz + " " + o.plati_od + " " + o.plati_do);
              VETA.Remove(tmpt_1);
            }
          }
        }
      }
      else {
        // dat_gen and u_plati_od take DateValue, cas_gen takes TimeValue, and the string fields
        // take StringValue, all from _choice_0 of action.Value. Each value is set through its
        // property, so the change raises notifications.
        if (path_1.Length == 7 && path_1[0] == 'd' && path_1[1] == 'a' && path_1[2] == 't' && path_1[3] == '_' && path_1[4] == 'g' && path_1[5] == 'e' && path_1[6] == 'n')
        {
          this.dat_gen = action.Value._choice_0.DateValue.Value;
        }
        else {
          // Paths starting with c split by length and letters into cas_gen (length 7) and cis_klic
          // (length 8). A c-path that matches neither, such as cas_xyz, is ignored.
          if (path_1.Length >= 1 && path_1[0] == 'c')
          {
            if (path_1.Length == 7 && path_1[1] == 'a' && path_1[2] == 's' && path_1[3] == '_' && path_1[4] == 'g' && path_1[5] == 'e' && path_1[6] == 'n')
            {
              this.cas_gen = action.Value._choice_0.TimeValue.Value;
            }
            else {
              if (path_1.Length == 8 && path_1[1] == 'i' && path_1[2] == 's' && path_1[3] == '_' && path_1[4] == 'k' && path_1[5] == 'l' && path_1[6] == 'i' && path_1[7] == 'c')
              {
                this.cis_klic = action.Value._choice_0.StringValue;
              }
            }
          }
          else {
            // Under the ver_ prefix, length 8 ending in nclp is ver_nclp, and length 6 ending in
            // ds is ver_ds.
            if (path_1.Length >= 4 && path_1[0] == 'v' && path_1[1] == 'e' && path_1[2] == 'r' && path_1[3] == '_')
            {
              if (path_1.Length == 8 && path_1[4] == 'n' && path_1[5] == 'c' && path_1[6] == 'l' && path_1[7] == 'p')
              {
                this.ver_nclp = action.Value._choice_0.StringValue;
              }
              else {
                if (path_1.Length == 6 && path_1[4] == 'd' && path_1[5] == 's')
                {
                  this.ver_ds = action.Value._choice_0.StringValue;
                }
              }
            }
            else {
              // For u-paths, uzi followed by vatel gives uzivatel and uzi followed by s_verze
              // gives uzis_verze. Any other u-path must spell u_plati_od exactly to take effect.
              if (path_1.Length >= 1 && path_1[0] == 'u')
              {
                if (path_1.Length >= 3 && path_1[1] == 'z' && path_1[2] == 'i')
                {
                  if (path_1.Length == 8 && path_1[3] == 'v' && path_1[4] == 'a' && path_1[5] == 't' && path_1[6] == 'e' && path_1[7] == 'l')
                  {
                    this.uzivatel = action.Value._choice_0.StringValue;
                  }
                  else {
                    if (path_1.Length == 10 && path_1[3] == 's' && path_1[4] == '_' && path_1[5] == 'v' && path_1[6] == 'e' && path_1[7] == 'r' && path_1[8] == 'z' && path_1[9] == 'e')
                    {
                      this.uzis_verze = action.Value._choice_0.StringValue;
                    }
                  }
                }
                else {
                  if (path_1.Length == 10 && path_1[1] == '_' && path_1[2] == 'p' && path_1[3] == 'l' && path_1[4] == 'a' && path_1[5] == 't' && path_1[6] == 'i' && path_1[7] == '_' && path_1[8] == 'o' && path_1[9] == 'd')
                  {
                    this.u_plati_od = action.Value._choice_0.DateValue.Value;
                  }
                }
              }
              else {
                // The remaining first letters z, n, p and s lead to zkratka, nazev, the popis pair
                // and spravce.
                if (path_1.Length == 7 && path_1[0] == 'z' && path_1[1] == 'k' && path_1[2] == 'r' && path_1[3] == 'a' && path_1[4] == 't' && path_1[5] == 'k' && path_1[6] == 'a')
                {
                  this.zkratka = action.Value._choice_0.StringValue;
                }
                else {
                  if (path_1.Length == 5 && path_1[0] == 'n' && path_1[1] == 'a' && path_1[2] == 'z' && path_1[3] == 'e' && path_1[4] == 'v')
                  {
                    this.nazev = action.Value._choice_0.StringValue;
                  }
                  else {
                    // popis and popis_eng share their first five letters. Length 5 means popis,
                    // and length 9 ending in _eng means popis_eng, so "popis_eng" passes the
                    // prefix, fails the length-5 test and then matches _eng.
                    if (path_1.Length >= 5 && path_1[0] == 'p' && path_1[1] == 'o' && path_1[2] == 'p' && path_1[3] == 'i' && path_1[4] == 's')
                    {
                      if ((path_1.Length == 5))
                      {
                        this.popis = action.Value._choice_0.StringValue;
                      }
                      else {
                        if (path_1.Length == 9 && path_1[5] == '_' && path_1[6] == 'e' && path_1[7] == 'n' && path_1[8] == 'g')
                        {
                          this.popis_eng = action.Value._choice_0.StringValue;
                        }
                      }
                    }
                    else {
                      if (path_1.Length == 7 && path_1[0] == 's' && path_1[1] == 'p' && path_1[2] == 'r' && path_1[3] == 'a' && path_1[4] == 'v' && path_1[5] == 'c' && path_1[6] == 'e')
                      {
                        this.spravce = action.Value._choice_0.StringValue;
                      }
                    }
                  }
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Untyped entry point for the versioning interface. The argument is cast, so an object of
    /// another type throws InvalidCastException, while null passes the cast and is treated as
    /// having no newer version.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
    {
      return this.GetActions(ctx, (_ciselnikZdravotnickeZarizeniType)newVersion);
    }

    /// <summary>
    /// Compares this object, the old version, with newVersion and lists the actions that turn one
    /// into the other. It adds one collection update for the VETA rows, matched by their six-field
    /// key, and then one update for each scalar field whose values differ, in schema order.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, _ciselnikZdravotnickeZarizeniType newVersion)
    {
      var actions = new List<DocumentAction>();
      var oldVersion = this;

      // pokud není předán objekt k porovnání, pak jen vypíši akce pro případný více rámcový insert
      if (newVersion == null) {
        // The blank old version from the flag constructor has VETA null and every value null. The
        // recursive call therefore emits, after the create action, an update for each field that
        // is set on this object.
        oldVersion = new _ciselnikZdravotnickeZarizeniType(false);
        newVersion = this;
        actions.AddCreateAction(this);
        // The recursion ends after one level because newVersion is not null in the inner call.
        actions.AddRange(oldVersion.GetActions(ctx, newVersion));
        return actions;
      }
      
      // Rows are matched by a key string built from kod, ico, pcz, naz, plati_od and plati_do. In
      // the create path the old list passed here is null.
      actions.AddObjectCollectionUpdate<ciselnikZdravotnickeZarizeniVetaType, string>(ctx, "VETA", oldVersion.VETA, newVersion.VETA, o => o.kod + " " + o.ico + " " + o.pcz + " " + o.naz + " " + o.plati_od + " " + o.plati_do);


      // Each comparison uses the type's != operator: content equality for strings, and the lifted
      // comparison for the nullable date and time, where two nulls are equal and null against a
      // value counts as a change.
      if (oldVersion.dat_gen != newVersion.dat_gen)
      {
        actions.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
      }
      if (oldVersion.cas_gen != newVersion.cas_gen)
      {
        actions.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
      }
      if (oldVersion.ver_nclp != newVersion.ver_nclp)
      {
        actions.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
      }
      if (oldVersion.ver_ds != newVersion.ver_ds)
      {
        actions.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
      }
      if (oldVersion.uzivatel != newVersion.uzivatel)
      {
        actions.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
      }
      if (oldVersion.cis_klic != newVersion.cis_klic)
      {
        actions.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
      }
      if (oldVersion.uzis_verze != newVersion.uzis_verze)
      {
        actions.AddUpdate("uzis_verze", oldVersion.uzis_verze, newVersion.uzis_verze);
      }
      if (oldVersion.zkratka != newVersion.zkratka)
      {
        actions.AddUpdate("zkratka", oldVersion.zkratka, newVersion.zkratka);
      }
      if (oldVersion.u_plati_od != newVersion.u_plati_od)
      {
        actions.AddUpdate("u_plati_od", oldVersion.u_plati_od, newVersion.u_plati_od);
      }
      if (oldVersion.nazev != newVersion.nazev)
      {
        actions.AddUpdate("nazev", oldVersion.nazev, newVersion.nazev);
      }
      if (oldVersion.popis != newVersion.popis)
      {
        actions.AddUpdate("popis", oldVersion.popis, newVersion.popis);
      }
      if (oldVersion.popis_eng != newVersion.popis_eng)
      {
        actions.AddUpdate("popis_eng", oldVersion.popis_eng, newVersion.popis_eng);
      }
      if (oldVersion.spravce != newVersion.spravce)
      {
        actions.AddUpdate("spravce", oldVersion.spravce, newVersion.spravce);
      }
      return actions;
    }

    /// <summary>
    /// Checks the rows of DataProvider.CiselnikUzis.ZDRAVOTNICKEZARIZENI against single-field
    /// validators of other types and writes each violation to the trace, without throwing or
    /// returning a result. There are 13 checks, each a full pass over the rows: ico goes through
    /// five validators, pcz through five and naz through three.
    /// </summary>
    public static void ValidateKeys()
    {
      // One instance per check is reused across rows, and only the field under test is
      // overwritten. A fresh ValidationContext per row keeps one row's violations out of the next
      // row's report.
      var o_1 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhhType();
      foreach (var tItem in DataProvider.CiselnikUzis.ZDRAVOTNICKEZARIZENI.VETA)
      {
        var item = tItem;
        o_1.hico = item.ico;
        var ctx = new obvaRel.Xsd.ValidationContext();
        o_1.ValidateHico(ctx);
        if (ctx.Violations.Any()) {
          // The trace line names the target type and field, lists the violation messages separated
          // by commas, and ends with the source field and its value.
          System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhhType:hico: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (ZdravotnickeZarizeni.ico: " + item.ico + ")");
        }
      }
      // Same pass as above, with pcz checked by the hpcz validator of the same target type.
      var o_2 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhhType();
      foreach (var tItem in DataProvider.CiselnikUzis.ZDRAVOTNICKEZARIZENI.VETA)
      {
        var item = tItem;
        o_2.hpcz = item.pcz;
        var ctx = new obvaRel.Xsd.ValidationContext();
        o_2.ValidateHpcz(ctx);
        if (ctx.Violations.Any()) {
          System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhhType:hpcz: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (ZdravotnickeZarizeni.pcz: " + item.pcz + ")");
        }
      }
      // From here ico and pcz are checked against the zico and zpcz fields of a second target
      // type.
      var o_3 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzType();
      foreach (var tItem in DataProvider.CiselnikUzis.ZDRAVOTNICKEZARIZENI.VETA)
      {
        var item = tItem;
        o_3.zico = item.ico;
        var ctx = new obvaRel.Xsd.ValidationContext();
        o_3.ValidateZico(ctx);
        if (ctx.Violations.Any()) {
          System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzType:zico: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (ZdravotnickeZarizeni.ico: " + item.ico + ")");
        }
      }
      var o_4 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzType();
      foreach (var tItem in DataProvider.CiselnikUzis.ZDRAVOTNICKEZARIZENI.VETA)
      {
        var item = tItem;
        o_4.zpcz = item.pcz;
        var ctx = new obvaRel.Xsd.ValidationContext();
        o_4.ValidateZpcz(ctx);
        if (ctx.Violations.Any()) {
          System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzType:zpcz: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (ZdravotnickeZarizeni.pcz: " + item.pcz + ")");
        }
      }
      // The next four passes use a third target type, checking naz, ico and pcz against its own
      // fields.
      var o_5 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType();
      foreach (var tItem in DataProvider.CiselnikUzis.ZDRAVOTNICKEZARIZENI.VETA)
      {
        var item = tItem;
        o_5.zmukteh = item.naz;
        var ctx = new obvaRel.Xsd.ValidationContext();
        o_5.ValidateZmukteh(ctx);
        if (ctx.Violations.Any()) {
          System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmukteh: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (ZdravotnickeZarizeni.naz: " + item.naz + ")");
        }
      }
      var o_6 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType();
      foreach (var tItem in DataProvider.CiselnikUzis.ZDRAVOTNICKEZARIZENI.VETA)
      {
        var item = tItem;
        o_6.zmutehic = item.ico;
        var ctx = new obvaRel.Xsd.ValidationContext();
        o_6.ValidateZmutehic(ctx);
        if (ctx.Violations.Any()) {
          System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmutehic: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (ZdravotnickeZarizeni.ico: " + item.ico + ")");
        }
      }
      var o_7 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType();
      foreach (var tItem in DataProvider.CiselnikUzis.ZDRAVOTNICKEZARIZENI.VETA)
      {
        var item = tItem;
        o_7.zmutehpc = item.pcz;
        var ctx = new obvaRel.Xsd.ValidationContext();
        o_7.ValidateZmutehpc(ctx);
        if (ctx.Violations.Any()) {
          System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmutehpc: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (ZdravotnickeZarizeni.pcz: " + item.pcz + ")");
        }
      }
      var o_8 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType();
      foreach (var tItem in DataProvider.CiselnikUzis.ZDRAVOTNICKEZARIZENI.VETA)
      {
        var item = tItem;
        o_8.zprohnaz = item.naz;
        var ctx = new obvaRel.Xsd.ValidationContext();
        o_8.ValidateZprohnaz(ctx);
        if (ctx.Violations.Any()) {
          System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zprohnaz: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (ZdravotnickeZarizeni.naz: " + item.naz + ")");
        }
      }
      var o_9 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType();
      foreach (var tItem in DataProvider.CiselnikUzis.ZDRAVOTNICKEZARIZENI.VETA)
      {
        var item = tItem;
        o_9.zprohic = item.ico;
        var ctx = new obvaRel.Xsd.ValidationContext();
        o_9.ValidateZprohic(ctx);
        if (ctx.Violations.Any()) {
          System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zprohic: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (ZdravotnickeZarizeni.ico: " + item.ico + ")");
        }
      }
      var o_10 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType();
      foreach (var tItem in DataProvider.CiselnikUzis.ZDRAVOTNICKEZARIZENI.VETA)
      {
        var item = tItem;
        o_10.zprohpc = item.pcz;
        var ctx = new obvaRel.Xsd.ValidationContext();
        o_10.ValidateZprohpc(ctx);
        if (ctx.Violations.Any()) {
          System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zprohpc: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (ZdravotnickeZarizeni.pcz: " + item.pcz + ")");
        }
      }
      // The last three passes check naz, ico and pcz against the fields of a fourth target type.
      var o_11 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType();
      foreach (var tItem in DataProvider.CiselnikUzis.ZDRAVOTNICKEZARIZENI.VETA)
      {
        var item = tItem;
        o_11.zpitnaz = item.naz;
        var ctx = new obvaRel.Xsd.ValidationContext();
        o_11.ValidateZpitnaz(ctx);
        if (ctx.Violations.Any()) {
          System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpitnaz: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (ZdravotnickeZarizeni.naz: " + item.naz + ")");
        }
      }
      var o_12 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType();
      foreach (var tItem in DataProvider.CiselnikUzis.ZDRAVOTNICKEZARIZENI.VETA)
      {
        var item = tItem;
        o_12.zpitic = item.ico;
        var ctx = new obvaRel.Xsd.ValidationContext();
        o_12.ValidateZpitic(ctx);
        if (ctx.Violations.Any()) {
          System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpitic: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (ZdravotnickeZarizeni.ico: " + item.ico + ")");
        }
      }
      var o_13 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType();
      foreach (var tItem in DataProvider.CiselnikUzis.ZDRAVOTNICKEZARIZENI.VETA)
      {
        var item = tItem;
        o_13.zpitpc = item.pcz;
        var ctx = new obvaRel.Xsd.ValidationContext();
        o_13.ValidateZpitpc(ctx);
        if (ctx.Violations.Any()) {
          System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpitpc: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (ZdravotnickeZarizeni.pcz: " + item.pcz + ")");
        }
      }
    }

    //toString
    public override string ToString()
    {
      // Builds a summary from the rows' own strings followed by each scalar value. A null date or
      // time becomes an empty string through string.Concat, and a null string becomes empty
      // through the ?? operator.
      var s = new string[] {
                VETA == null ? "" : VETA.Select(o => string.Concat(o)).Join(", ")
                , string.Concat(this.dat_gen)
                , string.Concat(this.cas_gen)
                , this.ver_nclp ?? ""
                , this.ver_ds ?? ""
                , this.uzivatel ?? ""
                , this.cis_klic ?? ""
                , this.uzis_verze ?? ""
                , this.zkratka ?? ""
                , string.Concat(this.u_plati_od)
                , this.nazev ?? ""
                , this.popis ?? ""
                , this.popis_eng ?? ""
                , this.spravce ?? ""
            };
      
            // Empty parts are dropped before joining, so unset values leave no empty slot between
            // separators. For an object built with the flag false and only nazev "N" and spravce
            // "S" set, the parts kept are "N" and "S".
            return (s.Where(o => o != "").Join(", "));
    }
    //toNode
    public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
    {
            // Without a context a new MappingContextBase is made, so duplicate detection covers
            // only the tree built by this call.
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "_ciselnikZdravotnickeZarizeniType" };

            //check duplicate instance of this
            obvaRel.Xsd.Node _node_of_this;
            // If this object was already mapped in this context, its children are copied from the
            // earlier node instead of being built again. The object is registered before its
            // children are added, so a reference back to it from inside its own rows also ends
            // here.
            if (ctx.TryGetNode(this, out _node_of_this)) {
                _n.AddChildrenFromTypeNode(_node_of_this);
                return _n; }
            //store node
            ctx.AddNode(this, _n);
            
           //dat_gen element
            _n.Add(new obvaRel.Xsd.Node() { Name = "dat_gen", Label = "dat_gen", Value = string.Concat(this.dat_gen), ValueObj = this.dat_gen, MinOccurs = 1, MaxOccurs = 1 });
            //cas_gen element
            _n.Add(new obvaRel.Xsd.Node() { Name = "cas_gen", Label = "cas_gen", Value = string.Concat(this.cas_gen), ValueObj = this.cas_gen, MinOccurs = 1, MaxOccurs = 1 });
            //ver_nclp element
            _n.Add(new obvaRel.Xsd.Node() { Name = "ver_nclp", Label = "ver_nclp", Value = this.ver_nclp ?? "", ValueObj = this.ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
            //ver_ds element
            _n.Add(new obvaRel.Xsd.Node() { Name = "ver_ds", Label = "ver_ds", Value = this.ver_ds ?? "", ValueObj = this.ver_ds, MinOccurs = 1, MaxOccurs = 1 });
            //uzivatel element
            if (((this.uzivatel) != null)) _n.Add(new obvaRel.Xsd.Node() { Name = "uzivatel", Label = "uzivatel", Value = this.uzivatel ?? "", ValueObj = this.uzivatel, MinOccurs = 0, MaxOccurs = 1 });
            //cis_klic element
            if (((this.cis_klic) != null)) _n.Add(new obvaRel.Xsd.Node() { Name = "cis_klic", Label = "cis_klic", Value = this.cis_klic ?? "", ValueObj = this.cis_klic, MinOccurs = 0, MaxOccurs = 1 });
            //uzis_verze element
            _n.Add(new obvaRel.Xsd.Node() { Name = "uzis_verze", Label = "uzis_verze", Description = "rokcilovectvrtleti 201520", Value = this.uzis_verze ?? "", ValueObj = this.uzis_verze, MinOccurs = 1, MaxOccurs = 1 });
            //zkratka element
            if (((this.zkratka) != null)) _n.Add(new obvaRel.Xsd.Node() { Name = "zkratka", Label = "zkratka", Description = "Původní název číselníku do 8 znaků", Value = this.zkratka ?? "", ValueObj = this.zkratka, MinOccurs = 0, MaxOccurs = 1 });
            //u_plati_od element
            _n.Add(new obvaRel.Xsd.Node() { Name = "u_plati_od", Label = "u_plati_od", Description = "první den čtvrtletí", Value = string.Concat(this.u_plati_od), ValueObj = this.u_plati_od, MinOccurs = 1, MaxOccurs = 1 });
            //nazev element
            _n.Add(new obvaRel.Xsd.Node() { Name = "nazev", Label = "nazev", Description = "Název číselníku v JTP", Value = this.nazev ?? "", ValueObj = this.nazev, MinOccurs = 1, MaxOccurs = 1 });
            //popis element
            _n.Add(new obvaRel.Xsd.Node() { Name = "popis", Label = "popis", Description = "Popis číselníku pro zobrazení v DASTA jako vysvětlení", Value = this.popis ?? "", ValueObj = this.popis, MinOccurs = 1, MaxOccurs = 1 });
            //popis_eng element
            if (((this.popis_eng) != null)) _n.Add(new obvaRel.Xsd.Node() { Name = "popis_eng", Label = "popis_eng", Description = "Volitelně popis v angličtině", Value = this.popis_eng ?? "", ValueObj = this.popis_eng, MinOccurs = 0, MaxOccurs = 1 });
            //spravce element
            _n.Add(new obvaRel.Xsd.Node() { Name = "spravce", Label = "spravce", Value = this.spravce ?? "", ValueObj = this.spravce, MinOccurs = 1, MaxOccurs = 1 });
            // The required values above are added even when null, with an empty Value and
            // MinOccurs 1. The optional uzivatel, cis_klic, zkratka and popis_eng are added only
            // when set. Rows come last, after all the values.
            if (VETA != null)
            {
                int i_1 = 0;
                // OfType skips null rows and rows that are not ITree. i_1 counts only the rows
                // that are added, so their indexes run from 0 without gaps.
                foreach (var o in VETA.OfType<obvaRel.Xsd.ITree>())
                {
                    // Each row maps itself into a new VETA node through the same ctx, so duplicate
                    // detection spans the whole tree.
                    _n.Add(o.ToNode(new obvaRel.Xsd.Node() { Name = "VETA", Label = "VETA", ValueObj = o, Index = i_1, MinOccurs = 1, MaxOccurs = int.MaxValue }, ctx));
                    i_1++;
                }
            }
    
      // On this path ValueObj is set to this object, even when the caller supplied _n.
      _n.ValueObj = this; return _n;
    }
  }
}
