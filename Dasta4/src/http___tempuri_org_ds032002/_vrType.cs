/*
 * Maps one XML element type onto an editable object graph and back. _vrType holds sixteen string
 * values carried as XML attributes, six optional or required child objects, a repeatable sci list,
 * the string elements pp and nazev_lclp, an optional text child and a required nested choice,
 * __choiceType_0, whose readers use only the first non-null of thirteen alternatives. Deserialize
 * reads the attributes first and then the child elements in one fixed order, and it collects
 * problems on the reader instead of throwing, until the Stream overload throws them at the end.
 * Serialize writes back in the same attribute-then-element order. Property setters keep a __Parent
 * back-link on each child and raise change notifications. Validate walks every member and records
 * schema violations in a ValidationContext, and the CopyTo overloads either copy into another
 * _vrType or map onto ku_z_labType types in another namespace.
 */
namespace Dasta4.http___tempuri_org_ds032002 {
    using System;
    using System.Xml;
    using System.Linq;
    using System.Text;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.IO;
    using System.Threading.Tasks;
    using obvaRel.Util;
    using obvaRel.Xsd;
    
    /// <summary>
    /// Serializable, validatable and tree-mappable model of the vr element. Child objects point
    /// back here through __Parent. The nested __choiceType_0 holds the alternative that follows the
    /// text element in the XML.
    /// </summary>
    [obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:_vrType", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public class _vrType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Required child element, so InitDefaults creates an empty instance. The bool constructor
        /// can leave it null, and then ValidateDat_du reports it as Required.
        /// </summary>
        protected dat_du _dat_du;
        
        protected dat_zt _dat_zt;
        
        protected dat_pl _dat_pl;
        
        protected dat_vv _dat_vv;
        
        protected autor _autor;
        
        protected odeslal _odeslal;
        
        protected string _pp;
        
        /// <summary>
        /// Repeatable child list. The parameterless constructor sets it to an empty list, but the
        /// bool constructor never assigns it, so code that reads it must allow for null.
        /// </summary>
        protected System.ComponentModel.BindingList<sci> _sci;
        
        protected string _nazev_lclp;
        
        protected text _text;
        
        /// <summary>
        /// Backing field of the required choice wrapper. The property that exposes it is named
        /// _choice_0, with one underscore fewer.
        /// </summary>
        protected __choiceType_0 __choice_0;
        
        /// <summary>
        /// This field and the fifteen string fields after it are written as attributes, not
        /// elements. Serialize and Deserialize handle them first, before any child element.
        /// </summary>
        protected string _klic_nclp;
        
        protected string _klic_nclp_o;
        
        protected string _typ_cispol;
        
        protected string _typpol_fh;

        protected string _stav_vys;
        
        protected string _urg_info;
        
        protected string _urg_zprac;
        
        protected string _typ_sdel_vys;
        
        protected string _ind_vazb_fv;
        
        protected string _ind_oprav_sd;
        
        protected string _ind_test_nf;
        
        protected string _kolize;
        
        protected string _akreditace;
        
        protected string _duverne;
        
        protected string _id_lis;
        
        protected string _id_lo_is;
        
        /// <summary>
        /// Raised by every property setter after a real change. Setters compare by reference, so
        /// assigning the same instance again raises nothing.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Exceptions thrown by subscribers are caught and written to the trace, so a failing
        /// handler cannot abort the setter that called this. NotifyListener runs afterwards in
        /// every case, even when there are no subscribers or a handler threw.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            try {
                if (PropertyChanged != null) {
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            } catch (Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Order matters here. sci is given an empty list before InitDefaults runs, so a default
        /// instance never has a null sci, and Deserialize can rely on that default when the element
        /// has no sci children.
        /// </summary>
        public _vrType() {
            this.sci = new System.ComponentModel.BindingList<sci>();
            this.InitDefaults();
        }
        
        /// <summary>
        /// With true, this runs only InitDefaults and leaves sci null. With false, dat_du,
        /// _choice_0 and sci all stay null, so a later Validate reports dat_du and _choice_0 as
        /// Required, and Serialize skips the missing list.
        /// </summary>
        public _vrType(bool initDefaults) {
            if (initDefaults) this.InitDefaults();
        }
        
        /// <summary>
        /// Assigns through the properties, not the fields, so the new children get their __Parent
        /// set to this instance and PropertyChanged fires for dat_du and _choice_0. Subclasses that
        /// override this and skip the base call lose both defaults.
        /// </summary>
        public virtual void InitDefaults() {
            dat_du = new dat_du();
            _choice_0 = new __choiceType_0();
        }
        
        /// <summary>
        /// Setter pattern shared by every child-object property: a reference comparison, then the
        /// store, then the back-link for a non-null value, then the notification. The child that is
        /// replaced keeps whatever __Parent it had, and assigning null only notifies.
        /// </summary>
        [FieldAttribute(Label="dat_du", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_vrType:dat_du", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public dat_du dat_du {
            get {
                return this._dat_du;
            }
            set {
                if ((value != this._dat_du)) {
                    this._dat_du = value;
                    if (value != null)
                        value.__Parent = this;
                    this.NotifyPropertyChanged("dat_du");
                }
            }
        }
        
        /// <summary>
        /// Optional child. Null is allowed and is skipped by validation and by ToNode.
        /// </summary>
        [FieldAttribute(Label="dat_zt", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrType:dat_zt", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public dat_zt dat_zt {
            get {
                return this._dat_zt;
            }
            set {
                if ((value != this._dat_zt)) {
                    this._dat_zt = value;
                    if (value != null)
                        value.__Parent = this;
                    this.NotifyPropertyChanged("dat_zt");
                }
            }
        }
        
        /// <summary>
        /// Optional child of the same shape as dat_zt. The ku_z_labType mapping copies both into a
        /// dat_xxType.
        /// </summary>
        [FieldAttribute(Label="dat_pl", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrType:dat_pl", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public dat_pl dat_pl {
            get {
                return this._dat_pl;
            }
            set {
                if ((value != this._dat_pl)) {
                    this._dat_pl = value;
                    if (value != null)
                        value.__Parent = this;
                    this.NotifyPropertyChanged("dat_pl");
                }
            }
        }
        
        /// <summary>
        /// Optional child. Like dat_zt and dat_pl, it maps to dat_xxType in the other namespace.
        /// </summary>
        [FieldAttribute(Label="dat_vv", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrType:dat_vv", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public dat_vv dat_vv {
            get {
                return this._dat_vv;
            }
            set {
                if ((value != this._dat_vv)) {
                    this._dat_vv = value;
                    if (value != null)
                        value.__Parent = this;
                    this.NotifyPropertyChanged("dat_vv");
                }
            }
        }
        
        /// <summary>
        /// Optional child. Its __Parent is set to this instance on assignment.
        /// </summary>
        [FieldAttribute(Label="autor", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrType:autor", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public autor autor {
            get {
                return this._autor;
            }
            set {
                if ((value != this._autor)) {
                    this._autor = value;
                    if (value != null)
                        value.__Parent = this;
                    this.NotifyPropertyChanged("autor");
                }
            }
        }
        
        /// <summary>
        /// Optional child. ValidateOdeslal checks it only when it is present.
        /// </summary>
        [FieldAttribute(Label="odeslal", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrType:odeslal", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public odeslal odeslal {
            get {
                return this._odeslal;
            }
            set {
                if ((value != this._odeslal)) {
                    this._odeslal = value;
                    if (value != null)
                        value.__Parent = this;
                    this.NotifyPropertyChanged("odeslal");
                }
            }
        }
        
        /// <summary>
        /// Plain string element with no back-link. It is read and written as element text, not as
        /// an attribute.
        /// </summary>
        [FieldAttribute(Label="pp", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrType:pp", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string pp {
            get {
                return this._pp;
            }
            set {
                if ((value != this._pp)) {
                    this._pp = value;
                    this.NotifyPropertyChanged("pp");
                }
            }
        }
        
        /// <summary>
        /// Replacing the list sets __Parent on every item already in it, then hooks the list's
        /// ListChanged event so that items added later are also linked back. Assigning null stores
        /// null and notifies without subscribing anything.
        /// </summary>
        [FieldAttribute(Label="sci", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrType:sci", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public System.ComponentModel.BindingList<sci> sci {
            get {
                return this._sci;
            }
            set {
                if ((value != this._sci)) {
                    this._sci = value;
                    if ((value != null)) {
                        foreach (sci o in value) {
                            o.__Parent = this;
                        }
                        // The handler captures the assigned list as value, so it always reads from
                        // the list it was attached to, even after the property has been pointed at
                        // another list.
                        System.ComponentModel.ListChangedEventHandler _listChangedHandler = delegate(object sender, System.ComponentModel.ListChangedEventArgs e) {
                            if ((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)) {
                                // For ItemAdded, NewIndex is the position of the inserted item. A
                                // null item is left alone, because there is no back-link to set on
                                // it.
                                if ((value[e.NewIndex] != null)) {
                                    value[e.NewIndex].__Parent = this;
                                }
                            }
                            // This runs for every kind of list change, including removals, moves
                            // and resets, but it goes only to NotifyListener. PropertyChanged
                            // fires only when the whole list is replaced.
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("sci"));
                        };
                        // At this point the field already holds value, so this subscribes to the
                        // new list, not to the previous one.
                        this.sci.ListChanged += _listChangedHandler;
                    }
                    this.NotifyPropertyChanged("sci");
                }
            }
        }
        
        /// <summary>
        /// Název detašovaného laboratorního pracoviště. V případě že se jedná o LP v rámci 
        /// jednoho zařízení lze hodnotu uvést nebo neuvést.
        /// </summary>
        [FieldAttribute(Label="nazev_lclp", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_vrType:nazev_lclp", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string nazev_lclp {
            // Required string element written after the sci items. Any non-null string, including
            // an empty one, passes ValidateNazev_lclp.
            get {
                return this._nazev_lclp;
            }
            set {
                if ((value != this._nazev_lclp)) {
                    this._nazev_lclp = value;
                    this.NotifyPropertyChanged("nazev_lclp");
                }
            }
        }
        
        /// <summary>
        /// Optional child. Its element follows nazev_lclp and comes before the choice alternative.
        /// </summary>
        [FieldAttribute(Label="text", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrType:text", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public text text {
            get {
                return this._text;
            }
            set {
                if ((value != this._text)) {
                    this._text = value;
                    if (value != null)
                        value.__Parent = this;
                    this.NotifyPropertyChanged("text");
                }
            }
        }
        
        /// <summary>
        /// Required choice holder. Its setter makes this _vrType the __Parent of the wrapper, while
        /// the alternatives inside get the wrapper as their own __Parent.
        /// </summary>
        [FieldAttribute(Label="_choice_0", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_vrType:_choice_0", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public _vrType.__choiceType_0 _choice_0 {
            get {
                return this.__choice_0;
            }
            set {
                if ((value != this.__choice_0)) {
                    this.__choice_0 = value;
                    if (value != null)
                        value.__Parent = this;
                    this.NotifyPropertyChanged("_choice_0");
                }
            }
        }
        
        /// <summary>
        /// Klíč pracoviště
        /// </summary>
        [FieldAttribute(Label="klic_nclp", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_vrType:klic_nclp", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string klic_nclp {
            // Required attribute. ValidateKlic_nclp checks only that it is non-null.
            get {
                return this._klic_nclp;
            }
            set {
                if ((value != this._klic_nclp)) {
                    this._klic_nclp = value;
                    this.NotifyPropertyChanged("klic_nclp");
                }
            }
        }
        
        /// <summary>
        /// Klíč původního (mateřského pracoviště pro případ, že je toto pracoviště detašované
        /// 
        /// </summary>
        [FieldAttribute(Label="klic_nclp_o", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrType:klic_nclp_o", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string klic_nclp_o {
            // Optional attribute with no value checks. Serialize and Deserialize handle it in the
            // same way as the required ones.
            get {
                return this._klic_nclp_o;
            }
            set {
                if ((value != this._klic_nclp_o)) {
                    this._klic_nclp_o = value;
                    this.NotifyPropertyChanged("klic_nclp_o");
                }
            }
        }
        
        /// <summary>
        /// The allowed codes listed in the attribute are enforced only in ValidateTyp_cispol. The
        /// setter stores any string, so for example "X" is kept as it is until Validate records an
        /// Enumeration violation.
        /// </summary>
        [FieldAttribute(Label="typ_cispol", Enumeration=new string[] {
                "N",
                "L"}, Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_vrType:typ_cispol", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string typ_cispol {
            get {
                return this._typ_cispol;
            }
            set {
                if ((value != this._typ_cispol)) {
                    this._typ_cispol = value;
                    this.NotifyPropertyChanged("typ_cispol");
                }
            }
        }
        
        [FieldAttribute(Label="typpol_fh", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_vrType:typpol_fh", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string typpol_fh {
            // Required attribute with no enumeration, so any non-null value passes validation.
            get {
                return this._typpol_fh;
            }
            set {
                if ((value != this._typpol_fh)) {
                    this._typpol_fh = value;
                    this.NotifyPropertyChanged("typpol_fh");
                }
            }
        }
        
        /// <summary>
        /// Required attribute with eight allowed one-letter codes. They are compared by exact,
        /// case-sensitive string equality, so "r" fails where "R" passes.
        /// </summary>
        [FieldAttribute(Label="stav_vys", Enumeration=new string[] {
                "R",
                "N",
                "A",
                "D",
                "Z",
                "K",
                "P",
                "E"}, Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_vrType:stav_vys", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string stav_vys {
            get {
                return this._stav_vys;
            }
            set {
                if ((value != this._stav_vys)) {
                    this._stav_vys = value;
                    this.NotifyPropertyChanged("stav_vys");
                }
            }
        }
        
        /// <summary>
        /// Optional attribute. Null skips the check entirely, and a non-null value must be one of
        /// the five listed codes.
        /// </summary>
        [FieldAttribute(Label="urg_info", Enumeration=new string[] {
                "E",
                "R",
                "Z",
                "P",
                "N"}, Optional=true, NodeUri="http://tempuri.org/ds032002:_vrType:urg_info", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string urg_info {
            get {
                return this._urg_info;
            }
            set {
                if ((value != this._urg_info)) {
                    this._urg_info = value;
                    this.NotifyPropertyChanged("urg_info");
                }
            }
        }
        
        /// <summary>
        /// Optional attribute limited to three codes. It is checked only when set.
        /// </summary>
        [FieldAttribute(Label="urg_zprac", Enumeration=new string[] {
                "V",
                "S",
                "R"}, Optional=true, NodeUri="http://tempuri.org/ds032002:_vrType:urg_zprac", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string urg_zprac {
            get {
                return this._urg_zprac;
            }
            set {
                if ((value != this._urg_zprac)) {
                    this._urg_zprac = value;
                    this.NotifyPropertyChanged("urg_zprac");
                }
            }
        }
        
        /// <summary>
        /// Required attribute. Null yields a Required violation, and any value outside the five
        /// codes yields an Enumeration violation.
        /// </summary>
        [FieldAttribute(Label="typ_sdel_vys", Enumeration=new string[] {
                "N",
                "A",
                "D",
                "L",
                "V"}, Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_vrType:typ_sdel_vys", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string typ_sdel_vys {
            get {
                return this._typ_sdel_vys;
            }
            set {
                if ((value != this._typ_sdel_vys)) {
                    this._typ_sdel_vys = value;
                    this.NotifyPropertyChanged("typ_sdel_vys");
                }
            }
        }
        
        /// <summary>
        /// Optional attribute limited to three codes. It is checked only when set.
        /// </summary>
        [FieldAttribute(Label="ind_vazb_fv", Enumeration=new string[] {
                "N",
                "Z",
                "F"}, Optional=true, NodeUri="http://tempuri.org/ds032002:_vrType:ind_vazb_fv", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string ind_vazb_fv {
            get {
                return this._ind_vazb_fv;
            }
            set {
                if ((value != this._ind_vazb_fv)) {
                    this._ind_vazb_fv = value;
                    this.NotifyPropertyChanged("ind_vazb_fv");
                }
            }
        }
        
        /// <summary>
        /// Příznak opravné výsledkové zprávy
        /// 
        /// N	normální výsledková zpráva
        /// M	opravná výsledková zpráva
        /// E	nahrazení dřívější výsledkové zprávy
        /// S	změna fáze vyšetření</summary>
        [FieldAttribute(Label="ind_oprav_sd", Enumeration=new string[] {
                "N",
                "M",
                "E",
                "S"}, Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_vrType:ind_oprav_sd", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string ind_oprav_sd {
            // Required attribute. The values described above are the only ones that
            // ValidateInd_oprav_sd accepts.
            get {
                return this._ind_oprav_sd;
            }
            set {
                if ((value != this._ind_oprav_sd)) {
                    this._ind_oprav_sd = value;
                    this.NotifyPropertyChanged("ind_oprav_sd");
                }
            }
        }
        
        /// <summary>
        /// The codes are strings, not numbers: "1" passes, but "01" or " 1" fails the enumeration
        /// check. The check runs only when the value is set.
        /// </summary>
        [FieldAttribute(Label="ind_test_nf", Enumeration=new string[] {
                "0",
                "1",
                "2"}, Optional=true, NodeUri="http://tempuri.org/ds032002:_vrType:ind_test_nf", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string ind_test_nf {
            get {
                return this._ind_test_nf;
            }
            set {
                if ((value != this._ind_test_nf)) {
                    this._ind_test_nf = value;
                    this.NotifyPropertyChanged("ind_test_nf");
                }
            }
        }
        
        /// <summary>
        /// Optional free-text attribute with no value constraint.
        /// </summary>
        [FieldAttribute(Label="kolize", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrType:kolize", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string kolize {
            get {
                return this._kolize;
            }
            set {
                if ((value != this._kolize)) {
                    this._kolize = value;
                    this.NotifyPropertyChanged("kolize");
                }
            }
        }
        
        /// <summary>
        /// Optional attribute with two allowed codes, checked only when set.
        /// </summary>
        [FieldAttribute(Label="akreditace", Enumeration=new string[] {
                "A",
                "N"}, Optional=true, NodeUri="http://tempuri.org/ds032002:_vrType:akreditace", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string akreditace {
            get {
                return this._akreditace;
            }
            set {
                if ((value != this._akreditace)) {
                    this._akreditace = value;
                    this.NotifyPropertyChanged("akreditace");
                }
            }
        }
        
        /// <summary>
        /// Optional free-text attribute with no value constraint.
        /// </summary>
        [FieldAttribute(Label="duverne", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrType:duverne", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string duverne {
            get {
                return this._duverne;
            }
            set {
                if ((value != this._duverne)) {
                    this._duverne = value;
                    this.NotifyPropertyChanged("duverne");
                }
            }
        }
        
        /// <summary>
        /// Unikátní identifikátor žádanky v LIS. Je přidělen žádance informačním systémem laboratoře při jejím přijetí do systému.
        /// </summary>
        [FieldAttribute(Label="id_lis", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrType:id_lis", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string id_lis {
            // Optional attribute. No format or uniqueness is checked here.
            get {
                return this._id_lis;
            }
            set {
                if ((value != this._id_lis)) {
                    this._id_lis = value;
                    this.NotifyPropertyChanged("id_lis");
                }
            }
        }
        
        /// <summary>
        /// Optional free-text attribute. It is the last one written by Serialize.
        /// </summary>
        [FieldAttribute(Label="id_lo_is", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrType:id_lo_is", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string id_lo_is {
            get {
                return this._id_lo_is;
            }
            set {
                if ((value != this._id_lo_is)) {
                    this._id_lo_is = value;
                    this.NotifyPropertyChanged("id_lo_is");
                }
            }
        }
        
        /// <summary>
        /// Back-link to the owning object, set by the owner's property setters. XmlIgnore and
        /// NotMapped keep it out of XmlSerializer and Entity Framework mapping, which stops the
        /// back-reference from being treated as data.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_vrType:__Parent")]
        [NotMapped]
        public object __Parent { get; set; }
        
        /// <summary>
        /// Writes only the content of the element, so the caller must already have opened it, as
        /// SerializeAsElement does. All attributes go first, because an XmlWriter accepts
        /// attributes only before any child content. The element order must match the order in
        /// which Deserialize reads, or a round trip reports unexpected nodes.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.klic_nclp, "klic_nclp", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.klic_nclp_o, "klic_nclp_o", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.typ_cispol, "typ_cispol", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.typpol_fh, "typpol_fh", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.stav_vys, "stav_vys", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.urg_info, "urg_info", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.urg_zprac, "urg_zprac", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.typ_sdel_vys, "typ_sdel_vys", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ind_vazb_fv, "ind_vazb_fv", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ind_oprav_sd, "ind_oprav_sd", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ind_test_nf, "ind_test_nf", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.kolize, "kolize", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.akreditace, "akreditace", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.duverne, "duverne", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.id_lis, "id_lis", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.id_lo_is, "id_lo_is", "");
            // Child elements follow in the same order that Deserialize expects: the six child
            // objects, pp, the sci items, nazev_lclp, text and then the choice.
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.dat_du, "dat_du", "http://tempuri.org/ds032002");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.dat_zt, "dat_zt", "http://tempuri.org/ds032002");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.dat_pl, "dat_pl", "http://tempuri.org/ds032002");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.dat_vv, "dat_vv", "http://tempuri.org/ds032002");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.autor, "autor", "http://tempuri.org/ds032002");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.odeslal, "odeslal", "http://tempuri.org/ds032002");
            obvaRel.Util.XmlUtil.WriteElement(xw, this.pp, "pp", "http://tempuri.org/ds032002");
            // Each list item becomes its own sci element. A null list writes nothing, which
            // Deserialize reads back as an empty list.
            if ((this.sci != null)) {
                foreach (obvaRel.Util.INativeSerializable o in this.sci) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, o, "sci", "http://tempuri.org/ds032002");
                }
            }
            obvaRel.Util.XmlUtil.WriteElement(xw, this.nazev_lclp, "nazev_lclp", "http://tempuri.org/ds032002");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.text, "text", "http://tempuri.org/ds032002");
            // Deserialize reads the chosen alternative's element directly after text, with no
            // _choice_0 wrapper element around it, so this call must produce that same form.
            obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, this._choice_0);
        }
        
        /// <summary>
        /// Wraps the content in a _vrType element. Deserialize does not check the name of the
        /// element it starts on, while CanDeserialize checks it, but against the name its caller
        /// supplies.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("_vrType", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader to be on the start tag of the element, and leaves it just past the
        /// matching end tag. Problems are recorded on the reader through AddException and Try
        /// instead of being thrown, so one call reports every problem it finds.
        /// </summary>
        public static _vrType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // Uses the parameterless constructor, so dat_du, _choice_0 and sci start as fresh
            // defaults. If the XML has no dat_du element, o.dat_du stays an empty instance instead
            // of null, and ValidateDat_du then does not report it as Required.
            _vrType o = new _vrType();
            // First pass over the attributes, which only flags unknown ones. Each key is the
            // attribute's namespace plus a colon plus its local name. An unqualified klic_nclp has
            // an empty namespace, so it becomes ":klic_nclp" and matches the set. A
            // namespace-qualified attribute of the same name does not match.
            if (xr.MoveToFirstAttribute()) {
                var l = new HashSet<string>{":klic_nclp",":klic_nclp_o",":typ_cispol",":typpol_fh",":stav_vys",":urg_info",":urg_zprac",":typ_sdel_vys",":ind_vazb_fv",":ind_oprav_sd",":ind_test_nf",":kolize",":akreditace",":duverne",":id_lis",":id_lo_is"};
                do {
                    // Namespace declarations and XMLSchema-instance attributes such as nil or type
                    // are always allowed. Any other attribute that is not in the set is recorded
                    // but does not stop parsing.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !l.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2115});
                    }
                } while (xr.MoveToNextAttribute());
            }
            // Second pass, by name. Each attribute that is present is read as a plain string, with
            // no enumeration check. Try records a failure together with the schema location given
            // here, and then continues with the next attribute.
            if (xr.MoveToAttribute("klic_nclp", "")) xr.Try(() =>o.klic_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2144);
            if (xr.MoveToAttribute("klic_nclp_o", "")) xr.Try(() =>o.klic_nclp_o = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2145);
            if (xr.MoveToAttribute("typ_cispol", "")) xr.Try(() =>o.typ_cispol = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2146);
            if (xr.MoveToAttribute("typpol_fh", "")) xr.Try(() =>o.typpol_fh = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2154);
            if (xr.MoveToAttribute("stav_vys", "")) xr.Try(() =>o.stav_vys = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2155);
            if (xr.MoveToAttribute("urg_info", "")) xr.Try(() =>o.urg_info = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2169);
            if (xr.MoveToAttribute("urg_zprac", "")) xr.Try(() =>o.urg_zprac = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2180);
            if (xr.MoveToAttribute("typ_sdel_vys", "")) xr.Try(() =>o.typ_sdel_vys = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2189);
            if (xr.MoveToAttribute("ind_vazb_fv", "")) xr.Try(() =>o.ind_vazb_fv = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2200);
            if (xr.MoveToAttribute("ind_oprav_sd", "")) xr.Try(() =>o.ind_oprav_sd = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2209);
            if (xr.MoveToAttribute("ind_test_nf", "")) xr.Try(() =>o.ind_test_nf = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2219);
            if (xr.MoveToAttribute("kolize", "")) xr.Try(() =>o.kolize = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2228);
            if (xr.MoveToAttribute("akreditace", "")) xr.Try(() =>o.akreditace = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2229);
            if (xr.MoveToAttribute("duverne", "")) xr.Try(() =>o.duverne = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2237);
            if (xr.MoveToAttribute("id_lis", "")) xr.Try(() =>o.id_lis = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2238);
            if (xr.MoveToAttribute("id_lo_is", "")) xr.Try(() =>o.id_lo_is = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2239);
            // Attribute navigation leaves the reader on an attribute node. IsEmptyElement and
            // Depth below must be read from the element node itself.
            xr.MoveToElement(); //Moves the reader back to the element node.
            if (!xr.IsEmptyElement) {
                // The depth of the start tag. The end tag of the same element has this depth too,
                // and the recovery loop below uses it to find that end tag.
                int d = xr.Depth;
                // Marks the start of this object on the reader before any child is read. The
                // empty-element branch makes the same call, so every parse is bracketed by
                // ObjectParsingStart and ObjectParsingEnd.
                xr.ObjectParsingStart(o);
                // Steps from the start tag to the first child node.
                xr.Read();
                // Each child is optional at this point and is tried exactly once, in schema order.
                // An element that appears out of order, for example odeslal before dat_du, is not
                // read here and ends up as unexpected content below.
                if (dat_du.CanDeserialize(xr, "dat_du", "http://tempuri.org/ds032002")) o.dat_du = dat_du.Deserialize(xr);
                if (dat_zt.CanDeserialize(xr, "dat_zt", "http://tempuri.org/ds032002")) o.dat_zt = dat_zt.Deserialize(xr);
                if (dat_pl.CanDeserialize(xr, "dat_pl", "http://tempuri.org/ds032002")) o.dat_pl = dat_pl.Deserialize(xr);
                if (dat_vv.CanDeserialize(xr, "dat_vv", "http://tempuri.org/ds032002")) o.dat_vv = dat_vv.Deserialize(xr);
                if (autor.CanDeserialize(xr, "autor", "http://tempuri.org/ds032002")) o.autor = autor.Deserialize(xr);
                if (odeslal.CanDeserialize(xr, "odeslal", "http://tempuri.org/ds032002")) o.odeslal = odeslal.Deserialize(xr);
                // pp is read only when it is the current element. When SkipNill returns true, the
                // element is passed over and pp stays null.
                if (xr.IsElement("pp", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() =>o.pp = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2981);
                // Items are collected into a new list and assigned once, so the sci setter links
                // them all to o in a single pass and subscribes to the list. Even with no sci
                // elements, o.sci ends up as a new empty list.
                var aj = new System.ComponentModel.BindingList<sci>();
                // Consumes consecutive sci elements. Zero elements is valid, and the loop stops at
                // the first node that is not a sci element.
                while (http___tempuri_org_ds032002.sci.CanDeserialize(xr, "sci", "http://tempuri.org/ds032002")) {
                    aj.Add(http___tempuri_org_ds032002.sci.Deserialize(xr));
                }
                o.sci = aj;
                if (xr.IsElement("nazev_lclp", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() =>o.nazev_lclp = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2977);
                if (text.CanDeserialize(xr, "text", "http://tempuri.org/ds032002")) o.text = text.Deserialize(xr);
                // The names are passed as null because the choice's CanDeserialize tests all
                // thirteen alternatives by their own names and ignores these arguments.
                if (__choiceType_0.CanDeserialize(xr, null, null)) o._choice_0 = __choiceType_0.Deserialize(xr);
                // After all the expected children, the reader should sit on this element's end
                // tag. Anything else, such as a second choice alternative or an unknown element,
                // is recorded once, and the rest of the content is skipped.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2115}); //<_vrType>
                    // Reads forward until it is back at depth d, which is this element's end tag.
                    // This discards everything in between, including elements that could otherwise
                    // have been read.
                    while (xr.Read() && xr.Depth != d) {
                    }
                }
            } else xr.ObjectParsingStart(o);
            // Consumes the end tag, or the empty element itself, so the caller's reader is left on
            // the following sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Entry point for a whole document. Any exception thrown while parsing is added to the
        /// reader's list instead of escaping, and ThrowExceptionsIfAny then receives every
        /// collected problem before o is returned. The reader is disposed by the using block, but
        /// the stream it was given is not closed here.
        /// </summary>
        public static _vrType Deserialize(Stream sr, string path = null) {
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                _vrType o = null;
                try {
                    o = Deserialize(xr);
                    // Content left after the root element, such as a second root, is reported as
                    // not fully parsed instead of being ignored.
                    if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (Exception e) { xr.AddException(e); }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        /// <summary>
        /// Encodes the text as UTF-8 bytes before parsing, so the characters of the string are what
        /// get parsed, whatever encoding its XML declaration names.
        /// </summary>
        public static _vrType Deserialize(string s) {
            return Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        
        /// <summary>
        /// Passes null as the path argument, so the file name is not given to the reader. The file
        /// stays open until parsing has finished.
        /// </summary>
        public static _vrType DeserializeFromFile(string path) {
            using (var file_stream = System.IO.File.OpenRead(path)) {
                return Deserialize(file_stream, null);
            }
        }
        
        /// <summary>
        /// Only the file read is asynchronous. The whole file is buffered in memory first and then
        /// parsed synchronously on the continuation, so memory use grows with the size of the file.
        /// </summary>
        public static async Task<_vrType> DeserializeFromFileAsync(string path) {
            using (var ms = new MemoryStream()) {
                using (var file_stream = System.IO.File.OpenRead(path)) {
                    await file_stream.CopyToAsync(ms);
                }
                // The copy leaves the position at the end of the stream, so it is rewound before
                // the parser reads it.
                ms.Position = 0;
                return Deserialize(ms, null);
            }
        }
        
        /// <summary>
        /// Tests without moving the reader: the current node must be an element with exactly this
        /// local name and namespace. An attribute or text node returns false even when the names
        /// match.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns){
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        
        /// <summary>
        /// With anonymous true, the path is extended by a numbered vr segment taken from the
        /// context's counter. For example, path null with counter 0 gives "Q{ns}vr[1]", where ns
        /// stands for the schema namespace, and the next anonymous vr gives "[2]". With anonymous
        /// false, the caller's path is used unchanged. With calledFromDerived true, both context
        /// hooks are skipped, so a subclass can run them once itself.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement(@"Q{http://tempuri.org/ds032002}vr");
                path = (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}vr" + (index == null ? "" : "[" + (index + 1) + "]");
            }
            // Every member is checked in turn. A violation is recorded on the context and never
            // stops the walk, so one call reports every problem.
            ValidateDat_du(ctx, path);
            ValidateDat_zt(ctx, path);
            ValidateDat_pl(ctx, path);
            ValidateDat_vv(ctx, path);
            ValidateAutor(ctx, path);
            ValidateOdeslal(ctx, path);
            ValidatePp(ctx, path);
            ValidateSci(ctx, path);
            ValidateNazev_lclp(ctx, path);
            ValidateText(ctx, path);
            Validate_choice_0(ctx, path);
            ValidateKlic_nclp(ctx, path);
            ValidateKlic_nclp_o(ctx, path);
            ValidateTyp_cispol(ctx, path);
            ValidateTyppol_fh(ctx, path);
            ValidateStav_vys(ctx, path);
            ValidateUrg_info(ctx, path);
            ValidateUrg_zprac(ctx, path);
            ValidateTyp_sdel_vys(ctx, path);
            ValidateInd_vazb_fv(ctx, path);
            ValidateInd_oprav_sd(ctx, path);
            ValidateInd_test_nf(ctx, path);
            ValidateKolize(ctx, path);
            ValidateAkreditace(ctx, path);
            ValidateDuverne(ctx, path);
            ValidateId_lis(ctx, path);
            ValidateId_lo_is(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// The only required child object. Null produces a Required violation, and anything present
        /// is validated recursively under a dat_du path segment.
        /// </summary>
        public void ValidateDat_du(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.dat_du != null) {
                // Passes anonymous false with a complete path, so the child does not add a
                // numbered segment of its own.
                this.dat_du.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}dat_du", false, false, 0);
            } else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"/Q{http://tempuri.org/ds032002}dat_du", "Required", null, null, null){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=468});
        }
        
        /// <summary>
        /// Optional: null is skipped silently, and a present child is validated recursively under
        /// its own path segment.
        /// </summary>
        public void ValidateDat_zt(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.dat_zt != null) {
                this.dat_zt.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}dat_zt", false, false, 0);
            }
        }
        
        public void ValidateDat_pl(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.dat_pl != null) {
                this.dat_pl.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}dat_pl", false, false, 0);
            }
        }
        
        public void ValidateDat_vv(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.dat_vv != null) {
                this.dat_vv.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}dat_vv", false, false, 0);
            }
        }
        
        public void ValidateAutor(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.autor != null) {
                this.autor.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}autor", false, false, 0);
            }
        }
        
        public void ValidateOdeslal(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.odeslal != null) {
                this.odeslal.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}odeslal", false, false, 0);
            }
        }
        
        /// <summary>
        /// pp has no constraints here, so both null and any string are accepted.
        /// </summary>
        public void ValidatePp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.pp != null)) {
            }
        }
        
        /// <summary>
        /// Paths use 1-based positions while the index argument stays 0-based. The second item, for
        /// example, is validated at ".../Q{ns}sci[2]" with index 1. A null or empty list produces
        /// no checks and no violation.
        /// </summary>
        public void ValidateSci(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.sci != null && sci.Count() > 0) {
                int i = 0;
                foreach (var c in this.sci) {
                    c.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}sci" + "[" + (i + 1) + "]", false, false, i);
                    ++i;
                }
            }
        }
        
        /// <summary>
        /// Required element. Only null is rejected, so an empty string passes.
        /// </summary>
        public void ValidateNazev_lclp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.nazev_lclp != null)) {
            } else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"/Q{http://tempuri.org/ds032002}nazev_lclp", "Required", null, null, null){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2977});
        }
        
        public void ValidateText(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.text != null) {
                this.text.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}text", false, false, 0);
            }
        }
        
        /// <summary>
        /// Passes the vr path through unchanged with anonymous true, and the choice appends the
        /// alternative's own segment. For example, ".../vr[1]" becomes ".../vr[1]/Q{ns}vrn[1]" when
        /// vrn is the alternative that is set.
        /// </summary>
        public void Validate_choice_0(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this._choice_0 != null) {
                this._choice_0.Validate(ctx, path, true, false, 0);
            } else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"/Q{http://tempuri.org/ds032002}_choice_0", "Required", null, null, null){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2128});
        }
        
        public void ValidateKlic_nclp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.klic_nclp != null)) {
            } else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@klic_nclp]", "Required", null, null, null){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2144});
        }
        
        public void ValidateKlic_nclp_o(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.klic_nclp_o != null)) {
            }
        }
        
        /// <summary>
        /// Required and enumerated. Null gives a Required violation; a non-null value outside N or
        /// L gives an Enumeration violation that carries the allowed set as text and the offending
        /// value. Comparison is exact string equality.
        /// </summary>
        public void ValidateTyp_cispol(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.typ_cispol != null)) {
                var e = new[] {"N", "L"};
                if (!e.Contains(this.typ_cispol ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@typ_cispol]", "Enumeration", @"new []{""N"", ""L""}", this.typ_cispol, this.typ_cispol){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2146});
            } else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@typ_cispol]", "Required", null, null, null){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2146});
        }
        
        /// <summary>
        /// Required attribute with no allowed-value list, so it is checked for null only.
        /// </summary>
        public void ValidateTyppol_fh(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.typpol_fh != null)) {
            } else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@typpol_fh]", "Required", null, null, null){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2154});
        }
        
        /// <summary>
        /// The same two-step check as typ_cispol, over eight codes. For example, "Q" gives an
        /// Enumeration violation, and null gives a Required violation.
        /// </summary>
        public void ValidateStav_vys(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.stav_vys != null)) {
                var e = new[] {"R", "N", "A", "D", "Z", "K", "P", "E"};
                if (!e.Contains(this.stav_vys ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@stav_vys]", "Enumeration", @"new []{""R"", ""N"", ""A"", ""D"", ""Z"", ""K"", ""P"", ""E""}", this.stav_vys, this.stav_vys){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2155});
            } else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@stav_vys]", "Required", null, null, null){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2155});
        }
        
        /// <summary>
        /// Optional enumerated attribute. Null is accepted without any violation, and only a value
        /// that is present is compared against the five codes.
        /// </summary>
        public void ValidateUrg_info(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.urg_info != null)) {
                var e = new[] {"E", "R", "Z", "P", "N"};
                if (!e.Contains(this.urg_info ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@urg_info]", "Enumeration", @"new []{""E"", ""R"", ""Z"", ""P"", ""N""}", this.urg_info, this.urg_info){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2169});
            }
        }
        
        /// <summary>
        /// Optional enumerated attribute. It is checked only when set.
        /// </summary>
        public void ValidateUrg_zprac(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.urg_zprac != null)) {
                var e = new[] {"V", "S", "R"};
                if (!e.Contains(this.urg_zprac ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@urg_zprac]", "Enumeration", @"new []{""V"", ""S"", ""R""}", this.urg_zprac, this.urg_zprac){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2180});
            }
        }
        
        /// <summary>
        /// Required enumerated attribute. It reports either Required or Enumeration, never both.
        /// </summary>
        public void ValidateTyp_sdel_vys(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.typ_sdel_vys != null)) {
                var e = new[] {"N", "A", "D", "L", "V"};
                if (!e.Contains(this.typ_sdel_vys ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@typ_sdel_vys]", "Enumeration", @"new []{""N"", ""A"", ""D"", ""L"", ""V""}", this.typ_sdel_vys, this.typ_sdel_vys){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2189});
            } else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@typ_sdel_vys]", "Required", null, null, null){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2189});
        }
        
        /// <summary>
        /// Optional enumerated attribute. It is checked only when set.
        /// </summary>
        public void ValidateInd_vazb_fv(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.ind_vazb_fv != null)) {
                var e = new[] {"N", "Z", "F"};
                if (!e.Contains(this.ind_vazb_fv ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@ind_vazb_fv]", "Enumeration", @"new []{""N"", ""Z"", ""F""}", this.ind_vazb_fv, this.ind_vazb_fv){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2200});
            }
        }
        
        /// <summary>
        /// Required enumerated attribute over four codes, with the same two outcomes as
        /// typ_sdel_vys.
        /// </summary>
        public void ValidateInd_oprav_sd(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.ind_oprav_sd != null)) {
                var e = new[] {"N", "M", "E", "S"};
                if (!e.Contains(this.ind_oprav_sd ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@ind_oprav_sd]", "Enumeration", @"new []{""N"", ""M"", ""E"", ""S""}", this.ind_oprav_sd, this.ind_oprav_sd){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2209});
            } else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@ind_oprav_sd]", "Required", null, null, null){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2209});
        }
        
        /// <summary>
        /// Optional attribute. The allowed codes are compared as strings, so numeric-looking
        /// variants such as "00" fail.
        /// </summary>
        public void ValidateInd_test_nf(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.ind_test_nf != null)) {
                var e = new[] {"0", "1", "2"};
                if (!e.Contains(this.ind_test_nf ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@ind_test_nf]", "Enumeration", @"new []{""0"", ""1"", ""2""}", this.ind_test_nf, this.ind_test_nf){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2219});
            }
        }
        
        /// <summary>
        /// kolize has no constraints, so every value passes.
        /// </summary>
        public void ValidateKolize(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.kolize != null)) {
            }
        }
        
        /// <summary>
        /// Optional attribute with two allowed codes, checked only when set.
        /// </summary>
        public void ValidateAkreditace(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.akreditace != null)) {
                var e = new[] {"A", "N"};
                if (!e.Contains(this.akreditace ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@akreditace]", "Enumeration", @"new []{""A"", ""N""}", this.akreditace, this.akreditace){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2229});
            }
        }
        
        public void ValidateDuverne(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.duverne != null)) {
            }
        }
        
        public void ValidateId_lis(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.id_lis != null)) {
            }
        }
        
        public void ValidateId_lo_is(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.id_lo_is != null)) {
            }
        }
        
        /// <summary>
        /// Maps this object onto the other namespace's ku_z_labType, building a new destination
        /// object for each child. A null source child leaves the matching dest member as it was. An
        /// exception at any step is added to ctx, the remaining assignments are skipped, and the
        /// partly filled dest is still returned.
        /// </summary>
        public urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType CopyTo(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType dest, MappingContext ctx) {
            try {
                if (this.dat_du != null) {
                    dest.dat_du = this.dat_du.CopyTo(new urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType(), ctx);
                }
                if (this.dat_zt != null) {
                    // dat_zt, dat_pl and dat_vv all map to the same dat_xxType in the destination
                    // namespace.
                    dest.dat_zt = this.dat_zt.CopyTo(new urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType(), ctx);
                }
                if (this.dat_pl != null) {
                    dest.dat_pl = this.dat_pl.CopyTo(new urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType(), ctx);
                }
                if (this.dat_vv != null) {
                    dest.dat_vv = this.dat_vv.CopyTo(new urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType(), ctx);
                }
                if (this.autor != null) {
                    dest.autor = this.autor.CopyTo(new urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType(), ctx);
                }
                if (this.odeslal != null) {
                    dest.odeslal = this.odeslal.CopyTo(new urn_cz__mzcr_ns_dasta_ds4_ds_type.odeslalType(), ctx);
                }
                // A null or empty source list leaves dest.sci untouched. Otherwise each item is
                // mapped to a new sciType, and the results are collected into a new binding list.
                if ((this.sci != null) && this.sci.Any()) {
                    dest.sci = this.sci.Select(o => o.CopyTo(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.sciType(), ctx)).ToBindingList();
                }
                // Plain strings are assigned even when they are null, so these overwrite whatever
                // dest held.
                dest.nazev_lclp = this.nazev_lclp;
                if (this.text != null) {
                    dest.text = this.text.CopyTo(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType(), ctx);
                }
                if (this._choice_0 != null) {
                    dest._choice_0 = this._choice_0.CopyTo(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType.__choiceType_0(), ctx);
                }
                dest.klic_nclp = this.klic_nclp;
                dest.klic_nclp_o = this.klic_nclp_o;
                dest.typ_cispol = this.typ_cispol;
                dest.typpol_fh = this.typpol_fh;
                dest.stav_vys = this.stav_vys;
                dest.urg_info = this.urg_info;
                dest.urg_zprac = this.urg_zprac;
                dest.typ_sdel_vys = this.typ_sdel_vys;
                dest.ind_vazb_fv = this.ind_vazb_fv;
                dest.ind_test_nf = this.ind_test_nf;
                dest.kolize = this.kolize;
                dest.akreditace = this.akreditace;
                dest.duverne = this.duverne;
                dest.id_lis = this.id_lis;
                dest.id_lo_is = this.id_lo_is;
            } catch (Exception e) {
                ctx.AddException(e);
            }
            return dest;
        }
        
        /// <summary>
        /// Copies into another _vrType through a shared MappingContext. If dest has already been
        /// registered in ctx.DestInstances, the method returns at once, which stops repeated or
        /// cyclic copies of the same target. Unlike the mapping overload, a null source child sets
        /// the dest member to null.
        /// </summary>
        public _vrType CopyTo(_vrType dest, MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest)) return dest;
            // The plain string values are copied first, then the child objects, each of which is
            // copied into the instance that ctx.GetInstance supplies for that source child.
            this.CopyToAtomic(dest);
            if (this.dat_du != null) dest.dat_du = this.dat_du.CopyTo(ctx.GetInstance<dat_du>(this.dat_du), ctx); 
            else dest.dat_du = null;
            if (this.dat_zt != null) dest.dat_zt = this.dat_zt.CopyTo(ctx.GetInstance<dat_zt>(this.dat_zt), ctx); 
            else dest.dat_zt = null;
            if (this.dat_pl != null) dest.dat_pl = this.dat_pl.CopyTo(ctx.GetInstance<dat_pl>(this.dat_pl), ctx); 
            else dest.dat_pl = null;
            if (this.dat_vv != null) dest.dat_vv = this.dat_vv.CopyTo(ctx.GetInstance<dat_vv>(this.dat_vv), ctx); 
            else dest.dat_vv = null;
            if (this.autor != null) dest.autor = this.autor.CopyTo(ctx.GetInstance<autor>(this.autor), ctx); 
            else dest.autor = null;
            if (this.odeslal != null) dest.odeslal = this.odeslal.CopyTo(ctx.GetInstance<odeslal>(this.odeslal), ctx); 
            else dest.odeslal = null;
            // sci is the exception to the null rule: a null or empty source list leaves dest.sci
            // unchanged. Cloning into a fresh _vrType therefore keeps the empty list its
            // constructor created.
            if ((this.sci != null) && this.sci.Any()) dest.sci = this.sci.Select(o => o.CopyTo(ctx.GetInstance<sci>(o), ctx)).ToBindingList();
            if (this.text != null) dest.text = this.text.CopyTo(ctx.GetInstance<text>(this.text), ctx); 
            else dest.text = null;
            if (this._choice_0 != null) dest._choice_0 = this._choice_0.CopyTo(ctx.GetInstance<_vrType.__choiceType_0>(this._choice_0), ctx); 
            else dest._choice_0 = null;
            // Runs once all members have been copied, so the AfterCopy step sees a complete
            // destination.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Uses a new MappingContext for each call, so nothing is shared with earlier copies, and
        /// the new instance's default children are replaced by the copied ones.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new _vrType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the eighteen string members and leaves every child object alone. Strings
        /// cannot be changed in place, so sharing the references is enough.
        /// </summary>
        public _vrType CopyToAtomic(_vrType dest) {
            dest.pp = this.pp;
            dest.nazev_lclp = this.nazev_lclp;
            dest.klic_nclp = this.klic_nclp;
            dest.klic_nclp_o = this.klic_nclp_o;
            dest.typ_cispol = this.typ_cispol;
            dest.typpol_fh = this.typpol_fh;
            dest.stav_vys = this.stav_vys;
            dest.urg_info = this.urg_info;
            dest.urg_zprac = this.urg_zprac;
            dest.typ_sdel_vys = this.typ_sdel_vys;
            dest.ind_vazb_fv = this.ind_vazb_fv;
            dest.ind_oprav_sd = this.ind_oprav_sd;
            dest.ind_test_nf = this.ind_test_nf;
            dest.kolize = this.kolize;
            dest.akreditace = this.akreditace;
            dest.duverne = this.duverne;
            dest.id_lis = this.id_lis;
            dest.id_lo_is = this.id_lo_is;
            return dest;
        }
        
        #region Helper properties

        /// <summary>
        /// Interpolation turns a null member into "", and empty entries are dropped before joining
        /// with ", ". For example, if only klic_nclp = "A1" and stav_vys = "R" render as non-empty,
        /// the result is "A1, R". All sci items together form a single entry.
        /// </summary>
        public override string ToString() {
            var catCont = new[] {$"{this.dat_du}", $"{this.dat_zt}", $"{this.dat_pl}", $"{this.dat_vv}", $"{this.autor}", $"{this.odeslal}", $"{this.pp}", (this.sci == null) ? "" : this.sci.Select(o => $"{o}").Join(", "), $"{this.nazev_lclp}", $"{this.text}", $"{this._choice_0}", $"{this.klic_nclp}", $"{this.klic_nclp_o}", $"{this.typ_cispol}", $"{this.typpol_fh}", $"{this.stav_vys}", $"{this.urg_info}", $"{this.urg_zprac}", $"{this.typ_sdel_vys}", $"{this.ind_vazb_fv}", $"{this.ind_oprav_sd}", $"{this.ind_test_nf}", $"{this.kolize}", $"{this.akreditace}", $"{this.duverne}", $"{this.id_lis}", $"{this.id_lo_is}"};
            return catCont.Where(o => o != "").Join(", ");
        }

        /// <summary>
        /// Builds a generic tree for display or editing. If ctx already holds a node for this
        /// object, that node's children are copied into _n and it returns early, which handles
        /// shared or cyclic references. Required attributes are always added, with Value "" when
        /// they are null, while optional ones appear only when set. MinOccurs and MaxOccurs give
        /// each member's cardinality.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node{Name="_vrType"};
            obvaRel.Xsd.Node node;
            if (ctx.TryGetNode(this, out node)) {
                _n.AddChildrenFromTypeNode(node);
                return _n;
            }
            // The node is registered before the children are added, so a child that refers back to
            // this object finds the node and does not recurse forever.
            ctx.AddNode(this, _n);
            _n.Add(new obvaRel.Xsd.Node{Name="klic_nclp", Label="klic_nclp", Value=this.klic_nclp ?? "", ValueObj=this.klic_nclp, MinOccurs=1, MaxOccurs=1});
            if (this.klic_nclp_o != null) _n.Add(new obvaRel.Xsd.Node{Name="klic_nclp_o", Label="klic_nclp_o", Value=this.klic_nclp_o ?? "", ValueObj=this.klic_nclp_o, MinOccurs=0, MaxOccurs=1});
            _n.Add(new obvaRel.Xsd.Node{Name="typ_cispol", Label="typ_cispol", Value=this.typ_cispol ?? "", ValueObj=this.typ_cispol, MinOccurs=1, MaxOccurs=1});
            _n.Add(new obvaRel.Xsd.Node{Name="typpol_fh", Label="typpol_fh", Value=this.typpol_fh ?? "", ValueObj=this.typpol_fh, MinOccurs=1, MaxOccurs=1});
            _n.Add(new obvaRel.Xsd.Node{Name="stav_vys", Label="stav_vys", Value=this.stav_vys ?? "", ValueObj=this.stav_vys, MinOccurs=1, MaxOccurs=1});
            if (this.urg_info != null) _n.Add(new obvaRel.Xsd.Node{Name="urg_info", Label="urg_info", Value=this.urg_info ?? "", ValueObj=this.urg_info, MinOccurs=0, MaxOccurs=1});
            if (this.urg_zprac != null) _n.Add(new obvaRel.Xsd.Node{Name="urg_zprac", Label="urg_zprac", Value=this.urg_zprac ?? "", ValueObj=this.urg_zprac, MinOccurs=0, MaxOccurs=1});
            _n.Add(new obvaRel.Xsd.Node{Name="typ_sdel_vys", Label="typ_sdel_vys", Value=this.typ_sdel_vys ?? "", ValueObj=this.typ_sdel_vys, MinOccurs=1, MaxOccurs=1});
            if (this.ind_vazb_fv != null) _n.Add(new obvaRel.Xsd.Node{Name="ind_vazb_fv", Label="ind_vazb_fv", Value=this.ind_vazb_fv ?? "", ValueObj=this.ind_vazb_fv, MinOccurs=0, MaxOccurs=1});
            _n.Add(new obvaRel.Xsd.Node{Name="ind_oprav_sd", Label="ind_oprav_sd", Value=this.ind_oprav_sd ?? "", ValueObj=this.ind_oprav_sd, MinOccurs=1, MaxOccurs=1});
            if (this.ind_test_nf != null) _n.Add(new obvaRel.Xsd.Node{Name="ind_test_nf", Label="ind_test_nf", Value=this.ind_test_nf ?? "", ValueObj=this.ind_test_nf, MinOccurs=0, MaxOccurs=1});
            if (this.kolize != null) _n.Add(new obvaRel.Xsd.Node{Name="kolize", Label="kolize", Value=this.kolize ?? "", ValueObj=this.kolize, MinOccurs=0, MaxOccurs=1});
            if (this.akreditace != null) _n.Add(new obvaRel.Xsd.Node{Name="akreditace", Label="akreditace", Value=this.akreditace ?? "", ValueObj=this.akreditace, MinOccurs=0, MaxOccurs=1});
            if (this.duverne != null) _n.Add(new obvaRel.Xsd.Node{Name="duverne", Label="duverne", Value=this.duverne ?? "", ValueObj=this.duverne, MinOccurs=0, MaxOccurs=1});
            if (this.id_lis != null) _n.Add(new obvaRel.Xsd.Node{Name="id_lis", Label="id_lis", Value=this.id_lis ?? "", ValueObj=this.id_lis, MinOccurs=0, MaxOccurs=1});
            if (this.id_lo_is != null) _n.Add(new obvaRel.Xsd.Node{Name="id_lo_is", Label="id_lo_is", Value=this.id_lo_is ?? "", ValueObj=this.id_lo_is, MinOccurs=0, MaxOccurs=1});
            // Child objects build their own subtrees into a prepared node that already carries the
            // name, the value object and the cardinality.
            if (this.dat_du != null) _n.Add(this.dat_du.ToNode(new obvaRel.Xsd.Node{Name="dat_du", Label="dat_du", ValueObj=this.dat_du, MinOccurs=1, MaxOccurs=1}, ctx));
            if (this.dat_zt != null) _n.Add(this.dat_zt.ToNode(new obvaRel.Xsd.Node{Name="dat_zt", Label="dat_zt", ValueObj=this.dat_zt, MinOccurs=0, MaxOccurs=1}, ctx));
            if (this.dat_pl != null) _n.Add(this.dat_pl.ToNode(new obvaRel.Xsd.Node{Name="dat_pl", Label="dat_pl", ValueObj=this.dat_pl, MinOccurs=0, MaxOccurs=1}, ctx));
            if (this.dat_vv != null) _n.Add(this.dat_vv.ToNode(new obvaRel.Xsd.Node{Name="dat_vv", Label="dat_vv", ValueObj=this.dat_vv, MinOccurs=0, MaxOccurs=1}, ctx));
            if (this.autor != null) _n.Add(this.autor.ToNode(new obvaRel.Xsd.Node{Name="autor", Label="autor", ValueObj=this.autor, MinOccurs=0, MaxOccurs=1}, ctx));
            if (this.odeslal != null) _n.Add(this.odeslal.ToNode(new obvaRel.Xsd.Node{Name="odeslal", Label="odeslal", ValueObj=this.odeslal, MinOccurs=0, MaxOccurs=1}, ctx));
            if (this.pp != null) _n.Add(new obvaRel.Xsd.Node{Name="pp", Label="pp", Value=this.pp ?? "", ValueObj=this.pp, MinOccurs=0, MaxOccurs=1});
            if (this.sci != null) {
                int c = 0;
                // OfType keeps only items that implement ITree and drops nulls. Index counts only
                // the items kept, so it can differ from the list position when some items are
                // skipped.
                foreach (var o in this.sci.OfType<obvaRel.Xsd.ITree>()) {
                    _n.Add(o.ToNode(new obvaRel.Xsd.Node{Name="sci", Label="sci", ValueObj=o, Index=c, MinOccurs=0, MaxOccurs=Int32.MaxValue}, ctx));
                    ++c;
                }
            }
            // nazev_lclp is always added, like the required attributes, even when it is null.
            _n.Add(new obvaRel.Xsd.Node{Name="nazev_lclp", Label="nazev_lclp", Value=this.nazev_lclp ?? "", ValueObj=this.nazev_lclp, MinOccurs=1, MaxOccurs=1});
            if (this.text != null) _n.Add(this.text.ToNode(new obvaRel.Xsd.Node{Name="text", Label="text", ValueObj=this.text, MinOccurs=0, MaxOccurs=1}, ctx));
            // The choice's ToNode returns the node of the alternative that is set, not the
            // _choice_0 node prepared here, so the alternative appears directly under this node.
            if (this._choice_0 != null) _n.Add(this._choice_0.ToNode(new obvaRel.Xsd.Node{Name="_choice_0", Label="_choice_0", ValueObj=this._choice_0, MinOccurs=1, MaxOccurs=1}, ctx));
            // Set at the end, after all children are in place. Nodes created by the caller receive
            // the value object here.
            _n.ValueObj = this;
            return _n;
        }

        #endregion
        
        /// <summary>
        /// Holds one field for each of thirteen alternative elements. Setting one does not clear
        /// the others. GetValue, ToString, ToNode and Validate all use the first non-null one in
        /// declaration order, vrn through vrz.
        /// </summary>
        [FieldAttribute(NodeUri="http://tempuri.org/ds032002:_vrType:_choice_0", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public class __choiceType_0 : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, obvaRel.Xsd.IChoice {
            
            /// <summary>
            /// Alternative fields in priority order. All of them start as null, and an instance
            /// with none set fails validation with NonEmptyChoiceRequired.
            /// </summary>
            protected vrn _vrn;
            
            protected vrf _vrf;
            
            protected vrs _vrs;
            
            protected vrx _vrx;
            
            protected vrk _vrk;
            
            protected vrb _vrb;
            
            protected vrr _vrr;
            
            protected vrd _vrd;
            
            protected vrp _vrp;
            
            protected vro _vro;
            
            protected vrc _vrc;
            
            protected vrg _vrg;
            
            protected vrz _vrz;
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            /// <summary>
            /// Works like the outer class's notifier: subscriber exceptions are traced and
            /// swallowed, and NotifyListener is always called afterwards.
            /// </summary>
            protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
                try {
                    if (PropertyChanged != null) {
                        PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                    }
                } catch (Exception e) {
                    System.Diagnostics.Trace.WriteLine(e.ToString());
                }
                this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
            /// <summary>
            /// výsledková zpráva vytvořená autorem vyšetření
            /// 
            /// </summary>
            [FieldAttribute(Label="vrn", Optional=false, NodeUri="http://tempuri.org/ds032002:_vrType:_choice_0:vrn", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
            public vrn vrn {
                // Each alternative's setter links the element back to this wrapper, not to the
                // enclosing _vrType.
                get {
                    return this._vrn;
                }
                set {
                    if ((value != this._vrn)) {
                        this._vrn = value;
                        if (value != null)
                            value.__Parent = this;
                        this.NotifyPropertyChanged("vrn");
                    }
                }
            }
            
            /// <summary>
            /// Neověřená fina výsledková zpráva
            /// </summary>
            [FieldAttribute(Label="vrf", Optional=false, NodeUri="http://tempuri.org/ds032002:_vrType:_choice_0:vrf", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
            public vrf vrf {
                get {
                    return this._vrf;
                }
                set {
                    if ((value != this._vrf)) {
                        this._vrf = value;
                        if (value != null)
                            value.__Parent = this;
                        this.NotifyPropertyChanged("vrf");
                    }
                }
            }
            
            /// <summary>
            /// Finální výsledková zpráva
            /// </summary>
            [FieldAttribute(Label="vrs", Optional=false, NodeUri="http://tempuri.org/ds032002:_vrType:_choice_0:vrs", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
            public vrs vrs {
                get {
                    return this._vrs;
                }
                set {
                    if ((value != this._vrs)) {
                        this._vrs = value;
                        if (value != null)
                            value.__Parent = this;
                        this.NotifyPropertyChanged("vrs");
                    }
                }
            }
            
            /// <summary>
            /// Náhrada dřívě odeslané validované výsledkové zprávy
            /// </summary>
            [FieldAttribute(Label="vrx", Optional=false, NodeUri="http://tempuri.org/ds032002:_vrType:_choice_0:vrx", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
            public vrx vrx {
                get {
                    return this._vrx;
                }
                set {
                    if ((value != this._vrx)) {
                        this._vrx = value;
                        if (value != null)
                            value.__Parent = this;
                        this.NotifyPropertyChanged("vrx");
                    }
                }
            }
            
            /// <summary>
            /// Změna fáze vyšetření - celková výsledková zpráva k dřívějšímu požadavku je 
            /// nahrazena
            /// </summary>
            [FieldAttribute(Label="vrk", Optional=false, NodeUri="http://tempuri.org/ds032002:_vrType:_choice_0:vrk", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
            public vrk vrk {
                get {
                    return this._vrk;
                }
                set {
                    if ((value != this._vrk)) {
                        this._vrk = value;
                        if (value != null)
                            value.__Parent = this;
                        this.NotifyPropertyChanged("vrk");
                    }
                }
            }
            
            /// <summary>
            /// Storno validace finální VZ
            /// </summary>
            [FieldAttribute(Label="vrb", Optional=false, NodeUri="http://tempuri.org/ds032002:_vrType:_choice_0:vrb", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
            public vrb vrb {
                get {
                    return this._vrb;
                }
                set {
                    if ((value != this._vrb)) {
                        this._vrb = value;
                        if (value != null)
                            value.__Parent = this;
                        this.NotifyPropertyChanged("vrb");
                    }
                }
            }
            
            /// <summary>
            /// Storno validace (rozpracované) VZ
            /// </summary>
            [FieldAttribute(Label="vrr", Optional=false, NodeUri="http://tempuri.org/ds032002:_vrType:_choice_0:vrr", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
            public vrr vrr {
                get {
                    return this._vrr;
                }
                set {
                    if ((value != this._vrr)) {
                        this._vrr = value;
                        if (value != null)
                            value.__Parent = this;
                        this.NotifyPropertyChanged("vrr");
                    }
                }
            }
            
            /// <summary>
            /// Alternative in eighth place. It is used only when none of vrn through vrr is set.
            /// </summary>
            [FieldAttribute(Label="vrd", Optional=false, NodeUri="http://tempuri.org/ds032002:_vrType:_choice_0:vrd", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
            public vrd vrd {
                get {
                    return this._vrd;
                }
                set {
                    if ((value != this._vrd)) {
                        this._vrd = value;
                        if (value != null)
                            value.__Parent = this;
                        this.NotifyPropertyChanged("vrd");
                    }
                }
            }
            
            /// <summary>
            /// Řádek Popisu vyšetření
            /// 
            /// 
            /// </summary>
            [FieldAttribute(Label="vrp", Optional=false, NodeUri="http://tempuri.org/ds032002:_vrType:_choice_0:vrp", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
            public vrp vrp {
                get {
                    return this._vrp;
                }
                set {
                    if ((value != this._vrp)) {
                        this._vrp = value;
                        if (value != null)
                            value.__Parent = this;
                        this.NotifyPropertyChanged("vrp");
                    }
                }
            }
            
            /// <summary>
            /// Řádek komantáře
            /// </summary>
            [FieldAttribute(Label="vro", Optional=false, NodeUri="http://tempuri.org/ds032002:_vrType:_choice_0:vro", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
            public vro vro {
                get {
                    return this._vro;
                }
                set {
                    if ((value != this._vro)) {
                        this._vro = value;
                        if (value != null)
                            value.__Parent = this;
                        this.NotifyPropertyChanged("vro");
                    }
                }
            }
            
            /// <summary>
            /// Řádek textu dokumentu
            /// </summary>
            [FieldAttribute(Label="vrc", Optional=false, NodeUri="http://tempuri.org/ds032002:_vrType:_choice_0:vrc", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
            public vrc vrc {
                get {
                    return this._vrc;
                }
                set {
                    if ((value != this._vrc)) {
                        this._vrc = value;
                        if (value != null)
                            value.__Parent = this;
                        this.NotifyPropertyChanged("vrc");
                    }
                }
            }
            
            /// <summary>
            /// Binární data textu dokumentu
            /// </summary>
            [FieldAttribute(Label="vrg", Optional=false, NodeUri="http://tempuri.org/ds032002:_vrType:_choice_0:vrg", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
            public vrg vrg {
                get {
                    return this._vrg;
                }
                set {
                    if ((value != this._vrg)) {
                        this._vrg = value;
                        if (value != null)
                            value.__Parent = this;
                        this.NotifyPropertyChanged("vrg");
                    }
                }
            }
            
            /// <summary>
            /// Webový odkaz textu dokumentu
            /// 
            /// </summary>
            [FieldAttribute(Label="vrz", Optional=false, NodeUri="http://tempuri.org/ds032002:_vrType:_choice_0:vrz", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
            public vrz vrz {
                get {
                    return this._vrz;
                }
                set {
                    if ((value != this._vrz)) {
                        this._vrz = value;
                        if (value != null)
                            value.__Parent = this;
                        this.NotifyPropertyChanged("vrz");
                    }
                }
            }
            
            /// <summary>
            /// Set by the _vrType._choice_0 setter to the owning _vrType.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore()]
            [FieldAttribute(Optional=false, NodeUri="http://tempuri.org/ds032002:_vrType:_choice_0:__Parent")]
            [NotMapped]
            public object __Parent { get; set; }
            
            /// <summary>
            /// Maps onto the other namespace's choice type, building a new destination object for
            /// each source alternative that is set, not only for the first one. Exceptions go to
            /// ctx, and the partly filled dest is returned.
            /// </summary>
            public urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType.__choiceType_0 CopyTo(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType.__choiceType_0 dest, MappingContext ctx) {
                try {
                    if (this.vrn != null) {
                        dest.vrn = this.vrn.CopyTo(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrnType(), ctx);
                    }
                    if (this.vrf != null) {
                        dest.vrf = this.vrf.CopyTo(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrfType(), ctx);
                    }
                    if (this.vrs != null) {
                        dest.vrs = this.vrs.CopyTo(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrsType(), ctx);
                    }
                    if (this.vrx != null) {
                        dest.vrx = this.vrx.CopyTo(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrxType(), ctx);
                    }
                    if (this.vrk != null) {
                        dest.vrk = this.vrk.CopyTo(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkType(), ctx);
                    }
                    if (this.vrb != null) {
                        dest.vrb = this.vrb.CopyTo(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrbType(), ctx);
                    }
                    if (this.vrr != null) {
                        dest.vrr = this.vrr.CopyTo(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrrType(), ctx);
                    }
                    if (this.vrd != null) {
                        dest.vrd = this.vrd.CopyTo(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrdType(), ctx);
                    }
                    if (this.vrp != null) {
                        dest.vrp = this.vrp.CopyTo(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrpType(), ctx);
                    }
                    if (this.vro != null) {
                        dest.vro = this.vro.CopyTo(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vroType(), ctx);
                    }
                    if (this.vrz != null) {
                        dest.vrz = this.vrz.CopyTo(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrzType(), ctx);
                    }
                } catch (Exception e) {
                    ctx.AddException(e);
                }
                return dest;
            }
            
            /// <summary>
            /// Copies every alternative, setting null ones to null, so dest mirrors the source
            /// exactly, even when more than one alternative is set. Returns at once if dest has
            /// already been registered in ctx.
            /// </summary>
            public _vrType.__choiceType_0 CopyTo(_vrType.__choiceType_0 dest, MappingContext ctx) {
                if (!ctx.DestInstances.Add(dest)) return dest;
                if (this.vrn != null) dest.vrn = this.vrn.CopyTo(ctx.GetInstance<vrn>(this.vrn), ctx); 
                else dest.vrn = null;
                if (this.vrf != null) dest.vrf = this.vrf.CopyTo(ctx.GetInstance<vrf>(this.vrf), ctx); 
                else dest.vrf = null;
                if (this.vrs != null) dest.vrs = this.vrs.CopyTo(ctx.GetInstance<vrs>(this.vrs), ctx); 
                else dest.vrs = null;
                if (this.vrx != null) dest.vrx = this.vrx.CopyTo(ctx.GetInstance<vrx>(this.vrx), ctx); 
                else dest.vrx = null;
                if (this.vrk != null) dest.vrk = this.vrk.CopyTo(ctx.GetInstance<vrk>(this.vrk), ctx); 
                else dest.vrk = null;
                if (this.vrb != null) dest.vrb = this.vrb.CopyTo(ctx.GetInstance<vrb>(this.vrb), ctx); 
                else dest.vrb = null;
                if (this.vrr != null) dest.vrr = this.vrr.CopyTo(ctx.GetInstance<vrr>(this.vrr), ctx); 
                else dest.vrr = null;
                if (this.vrd != null) dest.vrd = this.vrd.CopyTo(ctx.GetInstance<vrd>(this.vrd), ctx); 
                else dest.vrd = null;
                if (this.vrp != null) dest.vrp = this.vrp.CopyTo(ctx.GetInstance<vrp>(this.vrp), ctx); 
                else dest.vrp = null;
                if (this.vro != null) dest.vro = this.vro.CopyTo(ctx.GetInstance<vro>(this.vro), ctx); 
                else dest.vro = null;
                if (this.vrc != null) dest.vrc = this.vrc.CopyTo(ctx.GetInstance<vrc>(this.vrc), ctx); 
                else dest.vrc = null;
                if (this.vrg != null) dest.vrg = this.vrg.CopyTo(ctx.GetInstance<vrg>(this.vrg), ctx); 
                else dest.vrg = null;
                if (this.vrz != null) dest.vrz = this.vrz.CopyTo(ctx.GetInstance<vrz>(this.vrz), ctx); 
                else dest.vrz = null;
                ctx.AfterCopy(this, dest);
                return dest;
            }
            
            /// <summary>
            /// A deep copy through a new MappingContext, in the same way as _vrType.Clone.
            /// </summary>
            public object Clone() {
                return this.CopyTo(new _vrType.__choiceType_0(), new MappingContext());
            }
            
            /// <summary>
            /// Returns dest unchanged, because the wrapper has no plain-value members to copy.
            /// </summary>
            public _vrType.__choiceType_0 CopyToAtomic(_vrType.__choiceType_0 dest) {
                return dest;
            }
            
            /// <summary>
            /// Returns the first non-null alternative in declaration order. For example, with vrs
            /// and vro both set, the result is vrs, and with none set, it is null.
            /// </summary>
            public object GetValue() {
                if (this.vrn != null) return this.vrn;
                else if (this.vrf != null) return this.vrf;
                else if (this.vrs != null) return this.vrs;
                else if (this.vrx != null) return this.vrx;
                else if (this.vrk != null) return this.vrk;
                else if (this.vrb != null) return this.vrb;
                else if (this.vrr != null) return this.vrr;
                else if (this.vrd != null) return this.vrd;
                else if (this.vrp != null) return this.vrp;
                else if (this.vro != null) return this.vro;
                else if (this.vrc != null) return this.vrc;
                else if (this.vrg != null) return this.vrg;
                else if (this.vrz != null) return this.vrz;
                else return null;
            }
            
            #region Helper properties

            /// <summary>
            /// Returns null when no alternative is set. _vrType.ToString renders that null as ""
            /// and drops the entry.
            /// </summary>
            public override string ToString() {
                if (this.vrn != null) return this.vrn.ToString();
                else if (this.vrf != null) return this.vrf.ToString();
                else if (this.vrs != null) return this.vrs.ToString();
                else if (this.vrx != null) return this.vrx.ToString();
                else if (this.vrk != null) return this.vrk.ToString();
                else if (this.vrb != null) return this.vrb.ToString();
                else if (this.vrr != null) return this.vrr.ToString();
                else if (this.vrd != null) return this.vrd.ToString();
                else if (this.vrp != null) return this.vrp.ToString();
                else if (this.vro != null) return this.vro.ToString();
                else if (this.vrc != null) return this.vrc.ToString();
                else if (this.vrg != null) return this.vrg.ToString();
                else if (this.vrz != null) return this.vrz.ToString();
                else return null;
            }

            /// <summary>
            /// Registers this wrapper against _n, but when an alternative is set it returns that
            /// alternative's own node, for example one named "vrn", instead of _n. Only when
            /// nothing is set, or when ctx already holds a node for this wrapper, is _n itself
            /// returned.
            /// </summary>
            public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
                if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
                if (_n == null) _n = new obvaRel.Xsd.Node{Name="_choice_0"};
                obvaRel.Xsd.Node node;
                if (ctx.TryGetNode(this, out node)) {
                    _n.AddChildrenFromTypeNode(node);
                    return _n;
                }
                ctx.AddNode(this, _n);
                _n.ValueObj = this;
                if (this.vrn != null) return this.vrn.ToNode(new obvaRel.Xsd.Node{Name="vrn", Label="vrn", ValueObj=this.vrn, MinOccurs=1, MaxOccurs=1}, ctx);
                else if (this.vrf != null) return this.vrf.ToNode(new obvaRel.Xsd.Node{Name="vrf", Label="vrf", ValueObj=this.vrf, MinOccurs=1, MaxOccurs=1}, ctx);
                else if (this.vrs != null) return this.vrs.ToNode(new obvaRel.Xsd.Node{Name="vrs", Label="vrs", ValueObj=this.vrs, MinOccurs=1, MaxOccurs=1}, ctx);
                else if (this.vrx != null) return this.vrx.ToNode(new obvaRel.Xsd.Node{Name="vrx", Label="vrx", ValueObj=this.vrx, MinOccurs=1, MaxOccurs=1}, ctx);
                else if (this.vrk != null) return this.vrk.ToNode(new obvaRel.Xsd.Node{Name="vrk", Label="vrk", ValueObj=this.vrk, MinOccurs=1, MaxOccurs=1}, ctx);
                else if (this.vrb != null) return this.vrb.ToNode(new obvaRel.Xsd.Node{Name="vrb", Label="vrb", ValueObj=this.vrb, MinOccurs=1, MaxOccurs=1}, ctx);
                else if (this.vrr != null) return this.vrr.ToNode(new obvaRel.Xsd.Node{Name="vrr", Label="vrr", ValueObj=this.vrr, MinOccurs=1, MaxOccurs=1}, ctx);
                else if (this.vrd != null) return this.vrd.ToNode(new obvaRel.Xsd.Node{Name="vrd", Label="vrd", ValueObj=this.vrd, MinOccurs=1, MaxOccurs=1}, ctx);
                else if (this.vrp != null) return this.vrp.ToNode(new obvaRel.Xsd.Node{Name="vrp", Label="vrp", ValueObj=this.vrp, MinOccurs=1, MaxOccurs=1}, ctx);
                else if (this.vro != null) return this.vro.ToNode(new obvaRel.Xsd.Node{Name="vro", Label="vro", ValueObj=this.vro, MinOccurs=1, MaxOccurs=1}, ctx);
                else if (this.vrc != null) return this.vrc.ToNode(new obvaRel.Xsd.Node{Name="vrc", Label="vrc", ValueObj=this.vrc, MinOccurs=1, MaxOccurs=1}, ctx);
                else if (this.vrg != null) return this.vrg.ToNode(new obvaRel.Xsd.Node{Name="vrg", Label="vrg", ValueObj=this.vrg, MinOccurs=1, MaxOccurs=1}, ctx);
                else if (this.vrz != null) return this.vrz.ToNode(new obvaRel.Xsd.Node{Name="vrz", Label="vrz", ValueObj=this.vrz, MinOccurs=1, MaxOccurs=1}, ctx);
                else return _n;
            }

            #endregion
            
            /// <summary>
            /// Writes an element for each alternative, in declaration order. With two alternatives
            /// set, both elements are written. On reading back, the choice takes the first, and
            /// _vrType.Deserialize then records the second as unexpected content.
            /// </summary>
            public virtual void Serialize(XmlWriter xw) {
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.vrn, "vrn", "http://tempuri.org/ds032002");
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.vrf, "vrf", "http://tempuri.org/ds032002");
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.vrs, "vrs", "http://tempuri.org/ds032002");
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.vrx, "vrx", "http://tempuri.org/ds032002");
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.vrk, "vrk", "http://tempuri.org/ds032002");
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.vrb, "vrb", "http://tempuri.org/ds032002");
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.vrr, "vrr", "http://tempuri.org/ds032002");
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.vrd, "vrd", "http://tempuri.org/ds032002");
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.vrp, "vrp", "http://tempuri.org/ds032002");
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.vro, "vro", "http://tempuri.org/ds032002");
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.vrc, "vrc", "http://tempuri.org/ds032002");
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.vrg, "vrg", "http://tempuri.org/ds032002");
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.vrz, "vrz", "http://tempuri.org/ds032002");
            }
            
            /// <summary>
            /// Wraps the alternatives in a _choice_0 element. _vrType.Deserialize reads the
            /// alternative elements with no such wrapper, so this form is not what _vrType reads
            /// back.
            /// </summary>
            public virtual void SerializeAsElement(XmlWriter xw) {
                xw.WriteStartElement("_choice_0", "http://tempuri.org/ds032002");
                this.Serialize(xw);
                xw.WriteEndElement();
            }
            
            /// <summary>
            /// Reads at most one alternative, and only from the reader's current position; there is
            /// no wrapper element to consume. Each nested level tries the next alternative only if
            /// the previous one was not read. If nothing matches, the wrapper comes back with every
            /// alternative null, and Validate reports it.
            /// </summary>
            public static __choiceType_0 Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
                var o = new __choiceType_0();
                // Moves the reader back to the element node if it was left on an attribute, before
                // the name tests below.
                xr.MoveToElement(); //Moves the reader back to the element node.
                xr.ObjectParsingStart(o);
                if (vrn.CanDeserialize(xr, "vrn", "http://tempuri.org/ds032002")) o.vrn = vrn.Deserialize(xr);
                if (o.vrn != null);
                else {
                    if (vrf.CanDeserialize(xr, "vrf", "http://tempuri.org/ds032002")) o.vrf = vrf.Deserialize(xr);
                    if (o.vrf != null);
                    else {
                        if (vrs.CanDeserialize(xr, "vrs", "http://tempuri.org/ds032002")) o.vrs = vrs.Deserialize(xr);
                        if (o.vrs != null);
                        else {
                            if (vrx.CanDeserialize(xr, "vrx", "http://tempuri.org/ds032002")) o.vrx = vrx.Deserialize(xr);
                            if (o.vrx != null);
                            else {
                                if (vrk.CanDeserialize(xr, "vrk", "http://tempuri.org/ds032002")) o.vrk = vrk.Deserialize(xr);
                                if (o.vrk != null);
                                else {
                                    if (vrb.CanDeserialize(xr, "vrb", "http://tempuri.org/ds032002")) o.vrb = vrb.Deserialize(xr);
                                    if (o.vrb != null);
                                    else {
                                        if (vrr.CanDeserialize(xr, "vrr", "http://tempuri.org/ds032002")) o.vrr = vrr.Deserialize(xr);
                                        if (o.vrr != null);
                                        else {
                                            if (vrd.CanDeserialize(xr, "vrd", "http://tempuri.org/ds032002")) o.vrd = vrd.Deserialize(xr);
                                            if (o.vrd != null);
                                            else {
                                                if (vrp.CanDeserialize(xr, "vrp", "http://tempuri.org/ds032002")) o.vrp = vrp.Deserialize(xr);
                                                if (o.vrp != null);
                                                else {
                                                    if (vro.CanDeserialize(xr, "vro", "http://tempuri.org/ds032002")) o.vro = vro.Deserialize(xr);
                                                    if (o.vro != null);
                                                    else {
                                                        if (vrc.CanDeserialize(xr, "vrc", "http://tempuri.org/ds032002")) o.vrc = vrc.Deserialize(xr);
                                                        if (o.vrc != null);
                                                        else {
                                                            if (vrg.CanDeserialize(xr, "vrg", "http://tempuri.org/ds032002")) o.vrg = vrg.Deserialize(xr);
                                                            if (o.vrg != null);
                                                            else {
                                                                if (vrz.CanDeserialize(xr, "vrz", "http://tempuri.org/ds032002")) o.vrz = vrz.Deserialize(xr);
                                                                if (o.vrz != null);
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
                    }
                }
                xr.ObjectParsingEnd(o);
                return o;
            }
            
            /// <summary>
            /// Ignores both parameters. It is true when the current node is the element of any one
            /// of the thirteen alternatives, which is why _vrType passes null for them.
            /// </summary>
            public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns){
                return vrn.CanDeserialize(xr, "vrn", "http://tempuri.org/ds032002") || vrf.CanDeserialize(xr, "vrf", "http://tempuri.org/ds032002") || vrs.CanDeserialize(xr, "vrs", "http://tempuri.org/ds032002") || vrx.CanDeserialize(xr, "vrx", "http://tempuri.org/ds032002") || vrk.CanDeserialize(xr, "vrk", "http://tempuri.org/ds032002") || vrb.CanDeserialize(xr, "vrb", "http://tempuri.org/ds032002") || vrr.CanDeserialize(xr, "vrr", "http://tempuri.org/ds032002") || vrd.CanDeserialize(xr, "vrd", "http://tempuri.org/ds032002") || vrp.CanDeserialize(xr, "vrp", "http://tempuri.org/ds032002") || vro.CanDeserialize(xr, "vro", "http://tempuri.org/ds032002") || vrc.CanDeserialize(xr, "vrc", "http://tempuri.org/ds032002") || vrg.CanDeserialize(xr, "vrg", "http://tempuri.org/ds032002") || vrz.CanDeserialize(xr, "vrz", "http://tempuri.org/ds032002");
            }
            
            /// <summary>
            /// Validates only the first non-null alternative, in the same order as GetValue; other
            /// alternatives that are also set are not checked. The alternative's segment gets index
            /// + 1 in brackets, so index 0 gives "[1]", and a null index gives no brackets. With
            /// none set, NonEmptyChoiceRequired is recorded at the unchanged path.
            /// </summary>
            public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
                if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
                if (this.vrn != null) {
                    this.vrn.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}vrn" + (index == null ? "" : "[" + (index + 1) + "]"), false, false, 0);
                }
                else if (this.vrf != null) {
                    this.vrf.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}vrf" + (index == null ? "" : "[" + (index + 1) + "]"), false, false, 0);
                }
                else if (this.vrs != null) {
                    this.vrs.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}vrs" + (index == null ? "" : "[" + (index + 1) + "]"), false, false, 0);
                }
                else if (this.vrx != null) {
                    this.vrx.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}vrx" + (index == null ? "" : "[" + (index + 1) + "]"), false, false, 0);
                }
                else if (this.vrk != null) {
                    this.vrk.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}vrk" + (index == null ? "" : "[" + (index + 1) + "]"), false, false, 0);
                }
                else if (this.vrb != null) {
                    this.vrb.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}vrb" + (index == null ? "" : "[" + (index + 1) + "]"), false, false, 0);
                }
                else if (this.vrr != null) {
                    this.vrr.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}vrr" + (index == null ? "" : "[" + (index + 1) + "]"), false, false, 0);
                }
                else if (this.vrd != null) {
                    this.vrd.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}vrd" + (index == null ? "" : "[" + (index + 1) + "]"), false, false, 0);
                }
                else if (this.vrp != null) {
                    this.vrp.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}vrp" + (index == null ? "" : "[" + (index + 1) + "]"), false, false, 0);
                }
                else if (this.vro != null) {
                    this.vro.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}vro" + (index == null ? "" : "[" + (index + 1) + "]"), false, false, 0);
                }
                else if (this.vrc != null) {
                    this.vrc.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}vrc" + (index == null ? "" : "[" + (index + 1) + "]"), false, false, 0);
                }
                else if (this.vrg != null) {
                    this.vrg.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}vrg" + (index == null ? "" : "[" + (index + 1) + "]"), false, false, 0);
                }
                else if (this.vrz != null) {
                    this.vrz.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}vrz" + (index == null ? "" : "[" + (index + 1) + "]"), false, false, 0);
                }
                else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2511});
                if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            }
            
            /// <summary>
            /// Validates this one alternative regardless of which others are set, building the path
            /// without any positional index, unlike Validate above.
            /// </summary>
            public void ValidateVrn(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (this.vrn != null) {
                    this.vrn.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}vrn", false, false, 0);
                }
            }
            
            public void ValidateVrf(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (this.vrf != null) {
                    this.vrf.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}vrf", false, false, 0);
                }
            }
            
            public void ValidateVrs(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (this.vrs != null) {
                    this.vrs.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}vrs", false, false, 0);
                }
            }
            
            public void ValidateVrx(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (this.vrx != null) {
                    this.vrx.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}vrx", false, false, 0);
                }
            }
            
            public void ValidateVrk(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (this.vrk != null) {
                    this.vrk.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}vrk", false, false, 0);
                }
            }
            
            public void ValidateVrb(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (this.vrb != null) {
                    this.vrb.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}vrb", false, false, 0);
                }
            }
            
            public void ValidateVrr(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (this.vrr != null) {
                    this.vrr.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}vrr", false, false, 0);
                }
            }
            
            public void ValidateVrd(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (this.vrd != null) {
                    this.vrd.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}vrd", false, false, 0);
                }
            }
            
            public void ValidateVrp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (this.vrp != null) {
                    this.vrp.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}vrp", false, false, 0);
                }
            }
            
            public void ValidateVro(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (this.vro != null) {
                    this.vro.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}vro", false, false, 0);
                }
            }
            
            public void ValidateVrc(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (this.vrc != null) {
                    this.vrc.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}vrc", false, false, 0);
                }
            }
            
            public void ValidateVrg(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (this.vrg != null) {
                    this.vrg.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}vrg", false, false, 0);
                }
            }
            
            public void ValidateVrz(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (this.vrz != null) {
                    this.vrz.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}vrz", false, false, 0);
                }
            }
        }
    }
}
