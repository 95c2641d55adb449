/*
 * Maps one element of the urn:cz-mzcr:ns:dasta:ds4:ds_ip namespace to an object and back, and
 * checks it against its schema. Serialize writes the 32 string fields as attributes and then the
 * child objects in a fixed sequence. Deserialize reads them back in that same sequence from an
 * XmlReaderEx. It records problems on the reader with AddException and keeps parsing instead of
 * stopping. Validate walks every member and reports to a ValidationContext, and
 * NotifyPropertyChanged informs both event subscribers and the tree listener.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {

  using obvaRel.Util;

  public partial class ku_z_labType : 
          obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ku_z_labType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
    /// <summary>
    /// The fields from here to kuzlabAny hold child elements, declared in the order Serialize
    /// writes them and Deserialize expects them.
    /// </summary>
    protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType _dat_du;
    protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_zt;
    protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_pl;
    protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_vv;
    protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType _autor;
    protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.odeslalType _odeslal;
    protected pracovnikType _o_pracovnik;
    /// <summary>
    /// sci is the only repeated child, and each list entry becomes its own sci element.
    /// </summary>
    protected System.ComponentModel.BindingList<sciType> _sci;
    protected string _nazev_lclp;
    protected textType _text;
    /// <summary>
    /// The choice group has no element name of its own here, so it is written and read without one.
    /// </summary>
    protected __choiceType_0 __choice_0;
    protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _kuzlabAny;
    /// <summary>
    /// The string fields from here on back the XML attributes; Set_klic and Set_text map to the
    /// lower-case attribute names set_klic and set_text.
    /// </summary>
    protected string _klic_nclp;
    protected string _nclp_verze;
    protected string _syst_klic;
    protected string _komp_klic;
    protected string _syst_sp_klic;
    protected string _syst_sp_text;
    protected string _subsp_text;
    protected string _ziskmat_klic;
    protected string _ziskmat_text;
    protected string _klic_nclp_o;
    protected string _typ_cispol;
    protected string _typpol_fh;
    protected string _nahrad_vys;
    protected string _stav_vys;
    protected string _urg_info;
    protected string _urg_zprac;
    protected string _typ_sdel_vys;
    protected string _ind_vazb_fv;
    protected string _ind_test_nf;
    protected string _spec_proc;
    protected string _kolize;
    protected string _akreditace;
    protected string _akreditace_t;
    protected string _id_jrc;
    protected string _vyrobce_klic;
    protected string _vyrobce_text;
    protected string _Set_klic;
    protected string _Set_text;
    protected string _duverne;
    protected string _id_lis;
    protected string _id_lo_is;
    protected string _typ_obalu;

    /// <summary>
    /// Deserialize builds its result with this constructor. dat_du and the choice group therefore
    /// already exist before parsing and are replaced only when their elements are present.
    /// </summary>
    public ku_z_labType() {
      this.sci = new System.ComponentModel.BindingList<sciType>();
      this.InitDefaults();
    }

    /// <summary>
    /// Unlike the default constructor, this one does not create the sci list, so sci stays null
    /// until assigned; Serialize checks for that null.
    /// </summary>
    public ku_z_labType(bool initDefaults) {
      if (initDefaults) {
        this.InitDefaults();
      }
    }

    /// <summary>
    /// Virtual, so a derived type can add its own defaults. dat_du is created here because
    /// ValidateDat_du reports a "Required" violation when it is null.
    /// </summary>
    public virtual void InitDefaults() {
      this.dat_du = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType();
      this._choice_0 = new __choiceType_0();
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// CallerMemberName supplies the calling property's name when none is passed.
    /// </summary>
    protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName="") {
      // A handler that throws is only traced, so one failing subscriber cannot stop the tree
      // listener call below.
      try {
        if (this.PropertyChanged != null) this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }
      catch (System.Exception ex) {
        System.Diagnostics.Trace.WriteLine(ex.ToString());
      }

      // Runs whether or not anyone subscribed to PropertyChanged.
      obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
    }
    
    private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl, _AccessControlPrev;
    
    private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _obvaRel_Xsd__ITree_Blocked;


    private object _obvaRel_Xsd__ITree_RevisedData;

    /// <summary>
    /// Writes only attributes and content, not the enclosing start and end tags, so the caller
    /// supplies the element name. All attributes come first because XmlWriter accepts attributes
    /// only before any child content.
    /// </summary>
    public virtual void Serialize(System.Xml.XmlWriter xw) {
      XmlUtil.WriteAttribute(xw, this.klic_nclp, "klic_nclp", "");
      XmlUtil.WriteAttribute(xw, this.nclp_verze, "nclp_verze", "");
      XmlUtil.WriteAttribute(xw, this.syst_klic, "syst_klic", "");
      XmlUtil.WriteAttribute(xw, this.komp_klic, "komp_klic", "");
      XmlUtil.WriteAttribute(xw, this.syst_sp_klic, "syst_sp_klic", "");
      XmlUtil.WriteAttribute(xw, this.syst_sp_text, "syst_sp_text", "");
      XmlUtil.WriteAttribute(xw, this.subsp_text, "subsp_text", "");
      XmlUtil.WriteAttribute(xw, this.ziskmat_klic, "ziskmat_klic", "");
      XmlUtil.WriteAttribute(xw, this.ziskmat_text, "ziskmat_text", "");
      XmlUtil.WriteAttribute(xw, this.klic_nclp_o, "klic_nclp_o", "");
      XmlUtil.WriteAttribute(xw, this.typ_cispol, "typ_cispol", "");
      XmlUtil.WriteAttribute(xw, this.typpol_fh, "typpol_fh", "");
      XmlUtil.WriteAttribute(xw, this.nahrad_vys, "nahrad_vys", "");
      XmlUtil.WriteAttribute(xw, this.stav_vys, "stav_vys", "");
      XmlUtil.WriteAttribute(xw, this.urg_info, "urg_info", "");
      XmlUtil.WriteAttribute(xw, this.urg_zprac, "urg_zprac", "");
      XmlUtil.WriteAttribute(xw, this.typ_sdel_vys, "typ_sdel_vys", "");
      XmlUtil.WriteAttribute(xw, this.ind_vazb_fv, "ind_vazb_fv", "");
      XmlUtil.WriteAttribute(xw, this.ind_test_nf, "ind_test_nf", "");
      XmlUtil.WriteAttribute(xw, this.spec_proc, "spec_proc", "");
      XmlUtil.WriteAttribute(xw, this.kolize, "kolize", "");
      XmlUtil.WriteAttribute(xw, this.akreditace, "akreditace", "");
      XmlUtil.WriteAttribute(xw, this.akreditace_t, "akreditace_t", "");
      XmlUtil.WriteAttribute(xw, this.id_jrc, "id_jrc", "");
      XmlUtil.WriteAttribute(xw, this.vyrobce_klic, "vyrobce_klic", "");
      XmlUtil.WriteAttribute(xw, this.vyrobce_text, "vyrobce_text", "");
      // The property name starts with an upper-case S, but the attribute written is "set_klic";
      // Deserialize looks up the same lower-case name.
      XmlUtil.WriteAttribute(xw, this.Set_klic, "set_klic", "");
      XmlUtil.WriteAttribute(xw, this.Set_text, "set_text", "");
      XmlUtil.WriteAttribute(xw, this.duverne, "duverne", "");
      XmlUtil.WriteAttribute(xw, this.id_lis, "id_lis", "");
      XmlUtil.WriteAttribute(xw, this.id_lo_is, "id_lo_is", "");
      XmlUtil.WriteAttribute(xw, this.typ_obalu, "typ_obalu", "");
      XmlUtil.WriteSerializableElement(xw, this.dat_du, "dat_du", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      XmlUtil.WriteSerializableElement(xw, this.dat_zt, "dat_zt", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      XmlUtil.WriteSerializableElement(xw, this.dat_pl, "dat_pl", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      XmlUtil.WriteSerializableElement(xw, this.dat_vv, "dat_vv", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      XmlUtil.WriteSerializableElement(xw, this.autor, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      XmlUtil.WriteSerializableElement(xw, this.odeslal, "odeslal", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      XmlUtil.WriteSerializableElement(xw, this.o_pracovnik, "o_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      // A null list writes nothing, and an empty list also writes nothing.
      if (this.sci != null) {
        foreach(obvaRel.Util.INativeSerializable x in this.sci) {
          XmlUtil.WriteSerializableElement(xw, x, "sci", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
      }
      XmlUtil.WriteElement(xw, this.nazev_lclp, "nazev_lclp", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      XmlUtil.WriteSerializableElement(xw, this.text, "text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      // Written without a name or namespace from this class; the choice object determines what
      // element it produces.
      XmlUtil.WriteOpaqueSerializableElement(xw, this._choice_0);
      XmlUtil.WriteSerializableElement(xw, this.kuzlabAny, "kuzlabAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
    }

    /// <summary>
    /// Wraps Serialize in an element named ku_z_labType, for use when no parent supplies the
    /// element name.
    /// </summary>
    public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
      xw.WriteStartElement("ku_z_labType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      this.Serialize(xw);
      xw.WriteEndElement();
    }
    
    /// <summary>
    /// Expects the reader on this element's start tag and leaves it on the node after the element.
    /// Attributes are handled in two passes: first every present attribute is checked against the
    /// allowed set, then each known one is read by name.
    /// </summary>
    public static ku_z_labType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
      if (xr.MoveToFirstAttribute()) {
        // Keys are namespace URI, a colon and local name. An unprefixed attribute has an empty
        // namespace, so klic_nclp gives ":klic_nclp" and matches. The same local name in another
        // namespace, such as x:klic_nclp, gives "<that uri>:klic_nclp" and is reported.
        System.Collections.Generic.HashSet<string> validAttributes = new System.Collections.Generic.HashSet<string> {":klic_nclp", ":nclp_verze", ":syst_klic", ":komp_klic", ":syst_sp_klic", ":syst_sp_text", ":subsp_text", ":ziskmat_klic", ":ziskmat_text", ":klic_nclp_o", ":typ_cispol", ":typpol_fh", ":nahrad_vys", ":stav_vys", ":urg_info", ":urg_zprac", ":typ_sdel_vys", ":ind_vazb_fv", ":ind_test_nf", ":spec_proc", ":kolize", ":akreditace", ":akreditace_t", ":id_jrc", ":vyrobce_klic", ":vyrobce_text", ":set_klic", ":set_text", ":duverne", ":id_lis", ":id_lo_is", ":typ_obalu"};
        do {
          // Namespace declarations and XMLSchema-instance attributes such as xsi:type are never
          // reported as unexpected.
          if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !validAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
            xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1828});
          }
        } while(xr.MoveToNextAttribute());
      }
      
      ku_z_labType o = new ku_z_labType();
      // Each read runs inside xr.Try with a schema location for reporting. Attributes are read in
      // this fixed order regardless of their order in the document.
      if (xr.MoveToAttribute("klic_nclp", "")) xr.Try(() => {
          o.klic_nclp = xr.ReadContentAsString();
      }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1856);
      if (xr.MoveToAttribute("nclp_verze", "")) xr.Try(() => {
          o.nclp_verze = xr.ReadContentAsString();
      }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1857);
      if (xr.MoveToAttribute("syst_klic", "")) xr.Try(() => {
          o.syst_klic = xr.ReadContentAsString();
      }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1858);
      if (xr.MoveToAttribute("komp_klic", "")) xr.Try(() => {
          o.komp_klic = xr.ReadContentAsString();
      }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1859);
      if (xr.MoveToAttribute("syst_sp_klic", "")) xr.Try(() => {
          o.syst_sp_klic = xr.ReadContentAsString();
      }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1860);
      if (xr.MoveToAttribute("syst_sp_text", "")) xr.Try(() => {
          o.syst_sp_text = xr.ReadContentAsString();
      }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1861);
      if (xr.MoveToAttribute("subsp_text", "")) xr.Try(() => {
          o.subsp_text = xr.ReadContentAsString();
      }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1862);
      if (xr.MoveToAttribute("ziskmat_klic", "")) xr.Try(() => {
          o.ziskmat_klic = xr.ReadContentAsString();
      }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1863);
      if (xr.MoveToAttribute("ziskmat_text", "")) xr.Try(() => {
          o.ziskmat_text = xr.ReadContentAsString();
      }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1864);
      if (xr.MoveToAttribute("klic_nclp_o", "")) xr.Try(() => {
          o.klic_nclp_o = xr.ReadContentAsString();
      }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1865);
      if (xr.MoveToAttribute("typ_cispol", "")) xr.Try(() => {
          o.typ_cispol = xr.ReadContentAsString();
      }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1866);
      if (xr.MoveToAttribute("typpol_fh", "")) xr.Try(() => {
          o.typpol_fh = xr.ReadContentAsString();
      }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1874);
      if (xr.MoveToAttribute("nahrad_vys", "")) xr.Try(() => {
          o.nahrad_vys = xr.ReadContentAsString();
      }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1875);
      if (xr.MoveToAttribute("stav_vys", "")) xr.Try(() => {
          o.stav_vys = xr.ReadContentAsString();
      }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1876);
      if (xr.MoveToAttribute("urg_info", "")) xr.Try(() => {
          o.urg_info = xr.ReadContentAsString();
      }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1877);
      if (xr.MoveToAttribute("urg_zprac", "")) xr.Try(() => {
          o.urg_zprac = xr.ReadContentAsString();
      }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1878);
      if (xr.MoveToAttribute("typ_sdel_vys", "")) xr.Try(() => {
          o.typ_sdel_vys = xr.ReadContentAsString();
      }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1879);
      if (xr.MoveToAttribute("ind_vazb_fv", "")) xr.Try(() => {
          o.ind_vazb_fv = xr.ReadContentAsString();
      }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1880);
      if (xr.MoveToAttribute("ind_test_nf", "")) xr.Try(() => {
          o.ind_test_nf = xr.ReadContentAsString();
      }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1881);
      if (xr.MoveToAttribute("spec_proc", "")) xr.Try(() => {
          o.spec_proc = xr.ReadContentAsString();
      }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1882);
      if (xr.MoveToAttribute("kolize", "")) xr.Try(() => {
          o.kolize = xr.ReadContentAsString();
      }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1883);
      if (xr.MoveToAttribute("akreditace", "")) xr.Try(() => {
          o.akreditace = xr.ReadContentAsString();
      }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1884);
      if (xr.MoveToAttribute("akreditace_t", "")) xr.Try(() => {
          o.akreditace_t = xr.ReadContentAsString();
      }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1885);
      if (xr.MoveToAttribute("id_jrc", "")) xr.Try(() => {
          o.id_jrc = xr.ReadContentAsString();
      }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1886);
      if (xr.MoveToAttribute("vyrobce_klic", "")) xr.Try(() => {
          o.vyrobce_klic = xr.ReadContentAsString();
      }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1887);
      if (xr.MoveToAttribute("vyrobce_text", "")) xr.Try(() => {
          o.vyrobce_text = xr.ReadContentAsString();
      }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1888);
      if (xr.MoveToAttribute("set_klic", "")) xr.Try(() => {
          o.Set_klic = xr.ReadContentAsString();
      }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1889);
      if (xr.MoveToAttribute("set_text", "")) xr.Try(() => {
          o.Set_text = xr.ReadContentAsString();
      }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1890);
      if (xr.MoveToAttribute("duverne", "")) xr.Try(() => {
          o.duverne = xr.ReadContentAsString();
      }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1891);
      if (xr.MoveToAttribute("id_lis", "")) xr.Try(() => {
          o.id_lis = xr.ReadContentAsString();
      }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1892);
      if (xr.MoveToAttribute("id_lo_is", "")) xr.Try(() => {
          o.id_lo_is = xr.ReadContentAsString();
      }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1893);
      if (xr.MoveToAttribute("typ_obalu", "")) xr.Try(() => {
          o.typ_obalu = xr.ReadContentAsString();
      }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1894);
      // Returns from the attribute nodes to the element itself, which IsEmptyElement and Read
      // below need.
      xr.MoveToElement();
      
      // A self-closing element has no child content to parse.
      if(!xr.IsEmptyElement) {
        // Saved so that recovery after an unexpected node can skip forward to this element's end
        // tag.
        int superElementDepth = xr.Depth;
        
        xr.ObjectParsingStart(o);
        
        xr.Read(); // switch from Start Element to Element Content
        
        // Children are matched strictly in sequence, one check per slot, and each check looks only
        // at the current node. An element that turns up after its slot is not revisited. Unless a
        // later check accepts it, it reaches the unexpected-node handling below.
        if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.CanDeserialize(xr, "dat_du", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))  o.dat_du = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.Deserialize(xr);
        if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_zt", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))  o.dat_zt = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
        if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_pl", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))  o.dat_pl = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
        if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_vv", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))  o.dat_vv = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
        if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.CanDeserialize(xr, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))  o.autor = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.Deserialize(xr);
        if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.odeslalType.CanDeserialize(xr, "odeslal", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))  o.odeslal = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.odeslalType.Deserialize(xr);
        if (pracovnikType.CanDeserialize(xr, "o_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))  o.o_pracovnik = pracovnikType.Deserialize(xr);
        // The collected list replaces the constructor's list even when no sci element is present,
        // so after parsing sci is an empty list rather than null.
        System.ComponentModel.BindingList<sciType> sciAll = new System.ComponentModel.BindingList<sciType>();
        while (sciType.CanDeserialize(xr, "sci", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
          sciAll.Add(sciType.Deserialize(xr));
        }
        o.sci = sciAll;
        // nazev_lclp is a plain string element with no wrapper type. When SkipNill returns true,
        // the content is not read and the value stays unset.
        if (xr.IsElement("nazev_lclp", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) {
          xr.Try(() => o.nazev_lclp = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1838);
        }
        if (textType.CanDeserialize(xr, "text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))  o.text = textType.Deserialize(xr);
        // The choice type decides for itself whether the current node belongs to it, so no name or
        // namespace is passed.
        if (__choiceType_0.CanDeserialize(xr, null, null))  o._choice_0 = __choiceType_0.Deserialize(xr);
        if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "kuzlabAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))  o.kuzlabAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
      
        // After every slot has had its chance, anything other than this element's end tag is out
        // of place. It is reported once, and the remaining content up to the saved depth is
        // skipped without being parsed.
        if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
          xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1828});
          while(xr.Read()) if (xr.Depth == superElementDepth) break;
        }
        
      }
      else { // empty element
        // Even an empty element gets ObjectParsingStart, so every parsed object sees one start
        // call and one end call.
        xr.ObjectParsingStart(o);
      }
      
      // Steps past the end tag, or past the self-closing element. Callers such as the sci loop
      // rely on this to find the next sibling as the current node.
      xr.Read(); // move to next element
      
      // Called only after the reader has left the element, so the object is complete at this
      // point.
      xr.ObjectParsingEnd(o);
      
      return o;
    }
    
    /// <summary>
    /// Only tests the current node and never advances the reader, so it can be called repeatedly,
    /// as the sci loop does.
    /// </summary>
    public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
    }

    /// <summary>
    /// Child elements are checked first, then attributes. When a derived class calls this with
    /// calledFromDerived set to true, the OnBeforeValidate and final Validate callbacks are
    /// skipped, because the derived call makes them itself.
    /// </summary>
    public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived=false, int? index = 0) {
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      
      this.ValidateDat_du(ctx, path);
      
      this.ValidateDat_zt(ctx, path);
      
      this.ValidateDat_pl(ctx, path);
      
      this.ValidateDat_vv(ctx, path);
      
      this.ValidateAutor(ctx, path);
      
      this.ValidateOdeslal(ctx, path);
      this.ValidateO_pracovnik(ctx, path);
      
      this.ValidateSci(ctx, path);
      
      this.ValidateNazev_lclp(ctx, path);
      
      this.ValidateText(ctx, path);
      
      this.Validate_choice_0(ctx, path);
      
      this.ValidateKuzlabAny(ctx, path);
      
      this.ValidateKlic_nclp(ctx, path);
      
      this.ValidateNclp_verze(ctx, path);
      
      this.ValidateSyst_klic(ctx, path);
      
      this.ValidateKomp_klic(ctx, path);
      
      this.ValidateSyst_sp_klic(ctx, path);
      
      this.ValidateSyst_sp_text(ctx, path);
      
      this.ValidateSubsp_text(ctx, path);
      
      this.ValidateZiskmat_klic(ctx, path);
      
      this.ValidateZiskmat_text(ctx, path);
      
      this.ValidateKlic_nclp_o(ctx, path);
      
      this.ValidateTyp_cispol(ctx, path);
      
      this.ValidateTyppol_fh(ctx, path);
      
      this.ValidateNahrad_vys(ctx, path);
      
      this.ValidateStav_vys(ctx, path);
      
      this.ValidateUrg_info(ctx, path);
      
      this.ValidateUrg_zprac(ctx, path);
      
      this.ValidateTyp_sdel_vys(ctx, path);
      
      this.ValidateInd_vazb_fv(ctx, path);
      
      this.ValidateInd_test_nf(ctx, path);
      
      this.ValidateSpec_proc(ctx, path);
      
      this.ValidateKolize(ctx, path);
      
      this.ValidateAkreditace(ctx, path);
      
      this.ValidateAkreditace_t(ctx, path);
      
      this.ValidateId_jrc(ctx, path);
      
      this.ValidateVyrobce_klic(ctx, path);
      
      this.ValidateVyrobce_text(ctx, path);
      
      this.ValidateSet_klic(ctx, path);
      
      this.ValidateSet_text(ctx, path);
      
      this.ValidateDuverne(ctx, path);
      
      this.ValidateId_lis(ctx, path);
      
      this.ValidateId_lo_is(ctx, path);
      
      this.ValidateTyp_obalu(ctx, path);
      // The context's own check of the whole object runs after all member checks.
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }
    
    /// <summary>
    /// Builds the child path by appending "Q{namespace}localname". With path "/a", dat_du is
    /// validated under "/a/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_du", and with a null path it gets
    /// just "Q{...}dat_du". The violation path joins path and "/" directly, so a null path yields
    /// "/Q{...}dat_du".
    /// </summary>
    public void ValidateDat_du(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      if (this.dat_du != null) {
        this.dat_du.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_du", false, false, 0);
      }
      else
        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_du", "Required"){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1830});
    }
  }
}
