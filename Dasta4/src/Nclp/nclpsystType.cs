/*
 * Holds one parsed nclp syst block: a list of VETA rows plus generation date, time, version
 * strings, user and source key. It moves that data between XML, a validation context, version-diff
 * actions and a generic node tree. Deserialize reads attributes first and then the VETA child
 * elements. Serialize writes them back in the same order. Every property setter skips equal values
 * and otherwise raises PropertyChanged followed by NotifyListener. The VETA setter also makes this
 * object the __Parent of each row and keeps doing so for rows added later. ValidateKeys checks the
 * rows of the shared DataProvider.CiselnikNclp.NCLPSYST instance against field validators of other
 * types, and only writes trace output.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

using obvaRel;
using obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;

namespace Dasta4.Nclp {
    
    
    /// <summary>
    /// Class nclpsystType representing complex type "_nclp_syst_type"
    /// </summary>
    [DataContract(Name="_nclpsystType", Namespace="")]
    [Field(NodeUri="_nclpsystType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    public class _nclpsystType : INativeSerializable, IValidatable, IVersioned<_nclpsystType>, 
            IVersioned, IProcessActions, ITree, INotifyPropertyChanged {
        
        /// <summary>
        /// Backing delegate for the explicit PropertyChanged event accessors; NotifyPropertyChanged
        /// invokes it directly, and it is null while nobody is subscribed.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged_subscribers;
        
        /// <summary>
        /// Stays null until the AccessControl getter first reads it, which then creates and keeps
        /// an instance.
        /// </summary>
        private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        /// <summary>
        /// Created lazily by the AccessControlPrev getter in the same way as _AccessControl, and
        /// kept as a separate instance.
        /// </summary>
        private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>
        ///  Položka VETA </summary>
        protected global::System.ComponentModel.BindingList<nclpsystVetaType> _VETA;
        
        /// <summary>
        ///  Datum generování nclp </summary>
        protected global::obvaRel.Xsd.AtomicTypes.Date? _dat_gen;
        
        /// <summary>
        ///  Čas generování nclp </summary>
        protected global::obvaRel.Xsd.AtomicTypes.Time? _cas_gen;
        
        /// <summary>
        ///  Verze nclp </summary>
        protected string _ver_nclp;
        
        /// <summary>
        ///  Verze ds </summary>
        protected string _ver_ds;
        
        /// <summary>
        ///  Uživatel generování </summary>
        protected string _uzivatel;
        
        /// <summary>
        ///  Číselník, ze kterého byl export tohoto souboru </summary>
        protected string _cis_klic;
        
        /// <summary>
        /// Plain storage for Block with no change notification; XML and data-contract output both
        /// skip it.
        /// </summary>
        private global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
        
        /// <summary>
        /// Backing store for __Parent; the VETA setter assigns the owning object into the same
        /// property of each row.
        /// </summary>
        private object _Parent;
        
        /// <summary>
        ///  Group block </summary>
        [NotMapped()]
        [XmlIgnore()]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return _Block;
            }
            set {
                _Block = value;
            }
        }
        
        /// <summary>
        ///  Group block of AccessControl </summary>
        [NotMapped()]
        [XmlIgnore()]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                // Creates the instance on the first read and returns that same object on later
                // reads, so callers can change it without a setter and never see null.
                return _AccessControl ?? (_AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        
        /// <summary>
        ///  Group block of AccessControlPrev </summary>
        [NotMapped()]
        [XmlIgnore()]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                // Same lazy creation as AccessControl, but in its own field, so the two never
                // share one instance.
                return _AccessControlPrev ?? (_AccessControlPrev = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        
        /// <summary>
        ///  Položka VETA </summary>
        [obvaRel.Util.FieldAttribute(Label="VETA", Optional=true, NodeUri="_nclpsystType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="VETA")]
        [DataMember(Name="VETA")]
        public global::System.ComponentModel.BindingList<nclpsystVetaType> VETA {
            get {
                return _VETA;
            }
            set {
                // Reference comparison: assigning the list that is already stored does nothing, so
                // no handler is attached twice and no notification fires.
                if ((value != _VETA)) {
                    global::System.ComponentModel.ListChangedEventHandler listChangedHandler = null;
                    _VETA = value;
                    // A null list is stored as is and only raises NotifyPropertyChanged, without
                    // parenting or subscribing.
                    if ((value != null)) {
                        // Iterates a ToArray snapshot and sets every existing row's __Parent to
                        // this object, so rows read back from XML know their owner.
                        foreach (nclpsystVetaType m in value.ToArray()) {
                            m.__Parent = this;
                        }
                        global::System.ComponentModel.BindingList<nclpsystVetaType> veta = this.VETA;
                        if ((listChangedHandler == null)) {
                            // The handler captures the assigned list as value. When an item is
                            // added it parents the new row, skipping null entries. Any kind of
                            // list change also calls NotifyListener with "VETA", so edits inside
                            // the list are reported like a property change.
                            listChangedHandler = delegate(object sender, global::System.ComponentModel.ListChangedEventArgs e) {
                                if ((e.ListChangedType == global::System.ComponentModel.ListChangedType.ItemAdded)) {
                                    if ((value[e.NewIndex] != null)) {
                                        value[e.NewIndex].__Parent = this;
                                    }
                                }
                                this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs("VETA"));
                            }
                            ;
                        }
                        // The handler goes on the newly assigned list; veta and value refer to the
                        // same list here.
                        veta.ListChanged += listChangedHandler;
                    }
                    // Raised after the list has been parented and subscribed, so listeners already
                    // see the finished state; CallerMemberName supplies "VETA".
                    NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        ///  Datum generování nclp </summary>
        [DataMember(Name="dat_gen")]
        [obvaRel.Util.FieldAttribute(Label="dat_gen", Required=true, Optional=false, NodeUri="_nclpsystType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public global::obvaRel.Xsd.AtomicTypes.Date? dat_gen {
            get {
                return _dat_gen;
            }
            set {
                // Nullable comparison: it changes when exactly one side has a value, or when both
                // have values that differ. Null to null, or equal dates, cause no assignment and
                // no notification.
                global::obvaRel.Xsd.AtomicTypes.Date? newValue = value;
                global::obvaRel.Xsd.AtomicTypes.Date? n = _dat_gen;
                if ((((newValue.HasValue != n.HasValue) 
                            || (newValue.HasValue && (newValue.GetValueOrDefault() != n.GetValueOrDefault()))) 
                            || false)) {
                    _dat_gen = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        ///  Čas generování nclp </summary>
        [DataMember(Name="cas_gen")]
        [obvaRel.Util.FieldAttribute(Label="cas_gen", Required=true, Optional=false, NodeUri="_nclpsystType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public global::obvaRel.Xsd.AtomicTypes.Time? cas_gen {
            get {
                return _cas_gen;
            }
            set {
                global::obvaRel.Xsd.AtomicTypes.Time? newValue = value;
                global::obvaRel.Xsd.AtomicTypes.Time? n = _cas_gen;
                // Same nullable rule as dat_gen. For example, assigning null while _cas_gen is
                // already null leaves the field alone and raises nothing.
                if ((((newValue.HasValue != n.HasValue) 
                            || (newValue.HasValue && (newValue.GetValueOrDefault() != n.GetValueOrDefault()))) 
                            || false)) {
                    _cas_gen = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        ///  Verze nclp </summary>
        [DataMember(Name="ver_nclp")]
        [obvaRel.Util.FieldAttribute(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_nclpsystType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="ver_nclp")]
        [MaxLength(8)]
        public string ver_nclp {
            get {
                return _ver_nclp;
            }
            set {
                // Strings compare by value with ordinal equality, so assigning an equal string
                // raises nothing. MaxLength on this property is only an annotation; the setter
                // stores longer strings and ValidateVer_nclp is what reports them.
                if ((value != _ver_nclp)) {
                    _ver_nclp = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        ///  Verze ds </summary>
        [DataMember(Name="ver_ds")]
        [obvaRel.Util.FieldAttribute(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_nclpsystType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="ver_ds")]
        [MaxLength(8)]
        public string ver_ds {
            get {
                return _ver_ds;
            }
            set {
                if ((value != _ver_ds)) {
                    _ver_ds = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        ///  Uživatel generování </summary>
        [DataMember(Name="uzivatel")]
        [obvaRel.Util.FieldAttribute(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_nclpsystType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="uzivatel")]
        [MaxLength(50)]
        public string uzivatel {
            get {
                return _uzivatel;
            }
            set {
                // Optional attribute: null is accepted here and in ValidateUzivatel. Only non-null
                // values are checked against the 1 to 50 character range.
                if ((value != _uzivatel)) {
                    _uzivatel = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        ///  Číselník, ze kterého byl export tohoto souboru </summary>
        [DataMember(Name="cis_klic")]
        [obvaRel.Util.FieldAttribute(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_nclpsystType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="cis_klic")]
        [MaxLength(50)]
        public string cis_klic {
            get {
                return _cis_klic;
            }
            set {
                if ((value != _cis_klic)) {
                    _cis_klic = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Owner reference. The VETA setter of the containing object sets it, and XmlSerializer
        /// ignores it through XmlIgnore.
        /// </summary>
        [NotMapped()]
        [DataMember(Name="__Parent")]
        [XmlIgnore()]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="_nclpsystType:__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        public object __Parent {
            get {
                return _Parent;
            }
            set {
                _Parent = value;
            }
        }
        
        /// <summary>
        /// Static method testing all reference uniqueness keys of this class.
        /// </summary>
        public static void ValidateKeys() {
            // Six loops follow, one per target field. Each loop copies a value from every NCLPSYST
            // row into one reused instance of another type, runs that field's own validator, and
            // traces any violations with the source row's key. Nothing is thrown or returned, and
            // an empty VETA list produces no output.
            global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType NCLPSYST_VETA_ku_z_labType = new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType();
            nclpsystVetaType NCLPSYST_VETA_ku_z_labType_element = null;
            global::obvaRel.Xsd.ValidationContext NCLPSYST_VETA_ku_z_labType_validationContext = null;
            foreach (nclpsystVetaType NCLPSYST_VETA_ku_z_labType_element_tmp1_2 in global::Dasta4.DataProvider.CiselnikNclp.NCLPSYST.VETA) {
                NCLPSYST_VETA_ku_z_labType_element = NCLPSYST_VETA_ku_z_labType_element_tmp1_2;
                NCLPSYST_VETA_ku_z_labType.syst_klic = NCLPSYST_VETA_ku_z_labType_element.klic;
                // A fresh context for each row, so the Any() check below reports only this row's
                // violations and not those of earlier rows.
                NCLPSYST_VETA_ku_z_labType_validationContext = new global::obvaRel.Xsd.ValidationContext();
                NCLPSYST_VETA_ku_z_labType.ValidateSyst_klic(NCLPSYST_VETA_ku_z_labType_validationContext);
                if (NCLPSYST_VETA_ku_z_labType_validationContext.Violations.Any()) {
                    // Trace line layout: validator path, then the joined violation messages, then
                    // the NCLPSYST value that was tested, so each offending row can be found.
                    Trace.WriteLine((("urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:syst_klic: " 
                                    + (NCLPSYST_VETA_ku_z_labType_validationContext.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") 
                                    + (" (NCLPSYST.klic: " 
                                    + (NCLPSYST_VETA_ku_z_labType_element.klic + ")"))))));
                }
            }
            global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopType urn_cz__mzcr_ns_dasta_ds4_ds_ip_lopType = new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopType();
            nclpsystVetaType NCLPSYST_VETA_lopType_element = null;
            global::obvaRel.Xsd.ValidationContext NCLPSYST_VETA_lopType_validationContext = null;
            foreach (nclpsystVetaType NCLPSYST_VETA_lopType_element_tmp2_2 in global::Dasta4.DataProvider.CiselnikNclp.NCLPSYST.VETA) {
                NCLPSYST_VETA_lopType_element = NCLPSYST_VETA_lopType_element_tmp2_2;
                // The same klic values are checked again, this time as the syst_sp_klic field of
                // lopType.
                urn_cz__mzcr_ns_dasta_ds4_ds_ip_lopType.syst_sp_klic = NCLPSYST_VETA_lopType_element.klic;
                NCLPSYST_VETA_lopType_validationContext = new global::obvaRel.Xsd.ValidationContext();
                urn_cz__mzcr_ns_dasta_ds4_ds_ip_lopType.ValidateSyst_sp_klic(NCLPSYST_VETA_lopType_validationContext);
                if (NCLPSYST_VETA_lopType_validationContext.Violations.Any()) {
                    Trace.WriteLine((("urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopType:syst_sp_klic: " 
                                    + (NCLPSYST_VETA_lopType_validationContext.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") 
                                    + (" (NCLPSYST.klic: " 
                                    + (NCLPSYST_VETA_lopType_element.klic + ")"))))));
                }
            }
            nclppolVetaType nclppolVetaType_klicsyst = new nclppolVetaType();
            nclpsystVetaType nclppolVetaType_klicsyst_element = null;
            global::obvaRel.Xsd.ValidationContext nclppolVetaType_klicsyst_validationContext = null;
            foreach (nclpsystVetaType nclppolVetaType_klicsyst_element_tmp3_2 in global::Dasta4.DataProvider.CiselnikNclp.NCLPSYST.VETA) {
                nclppolVetaType_klicsyst_element = nclppolVetaType_klicsyst_element_tmp3_2;
                // nclppolVetaType is checked in three separate loops, for klicsyst from klic,
                // kodsyst from kod and nsyst from n32, each with its own instance.
                nclppolVetaType_klicsyst.klicsyst = nclppolVetaType_klicsyst_element.klic;
                nclppolVetaType_klicsyst_validationContext = new global::obvaRel.Xsd.ValidationContext();
                nclppolVetaType_klicsyst.ValidateKlicsyst(nclppolVetaType_klicsyst_validationContext);
                if (nclppolVetaType_klicsyst_validationContext.Violations.Any()) {
                    Trace.WriteLine((("nclppolVetaType:klicsyst: " 
                                    + (nclppolVetaType_klicsyst_validationContext.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") 
                                    + (" (NCLPSYST.klic: " 
                                    + (nclppolVetaType_klicsyst_element.klic + ")"))))));
                }
            }
            nclppolVetaType nclppolVetaType1_kodsyst = new nclppolVetaType();
            nclpsystVetaType nclppolVetaType1_kodsyst_element = null;
            global::obvaRel.Xsd.ValidationContext nclppolVetaType1_kodsyst_validationContext = null;
            foreach (nclpsystVetaType nclppolVetaType1_kodsyst_element_tmp4_2 in global::Dasta4.DataProvider.CiselnikNclp.NCLPSYST.VETA) {
                nclppolVetaType1_kodsyst_element = nclppolVetaType1_kodsyst_element_tmp4_2;
                nclppolVetaType1_kodsyst.kodsyst = nclppolVetaType1_kodsyst_element.kod;
                nclppolVetaType1_kodsyst_validationContext = new global::obvaRel.Xsd.ValidationContext();
                nclppolVetaType1_kodsyst.ValidateKodsyst(nclppolVetaType1_kodsyst_validationContext);
                if (nclppolVetaType1_kodsyst_validationContext.Violations.Any()) {
                    Trace.WriteLine((("nclppolVetaType:kodsyst: " 
                                    + (nclppolVetaType1_kodsyst_validationContext.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") 
                                    + (" (NCLPSYST.kod: " 
                                    + (nclppolVetaType1_kodsyst_element.kod + ")"))))));
                }
            }
            nclppolVetaType nclppolVetaType2_nsyst = new nclppolVetaType();
            nclpsystVetaType nclppolVetaType2_nsyst_element = null;
            global::obvaRel.Xsd.ValidationContext nclppolVetaType2_nsyst_validationContext = null;
            foreach (nclpsystVetaType nclppolVetaType2_nsyst_element_tmp5_2 in global::Dasta4.DataProvider.CiselnikNclp.NCLPSYST.VETA) {
                nclppolVetaType2_nsyst_element = nclppolVetaType2_nsyst_element_tmp5_2;
                // This loop feeds n32, not klic, so its trace line names NCLPSYST.n32.
                nclppolVetaType2_nsyst.nsyst = nclppolVetaType2_nsyst_element.n32;
                nclppolVetaType2_nsyst_validationContext = new global::obvaRel.Xsd.ValidationContext();
                nclppolVetaType2_nsyst.ValidateNsyst(nclppolVetaType2_nsyst_validationContext);
                if (nclppolVetaType2_nsyst_validationContext.Violations.Any()) {
                    Trace.WriteLine((("nclppolVetaType:nsyst: " 
                                    + (nclppolVetaType2_nsyst_validationContext.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") 
                                    + (" (NCLPSYST.n32: " 
                                    + (nclppolVetaType2_nsyst_element.n32 + ")"))))));
                }
            }
            ncmpspmVetaType ncmpspmVetaType_klicsyst = new ncmpspmVetaType();
            nclpsystVetaType ncmpspmVetaType_klicsyst_element = null;
            global::obvaRel.Xsd.ValidationContext ncmpspmVetaType_klicsyst_validationContext = null;
            foreach (nclpsystVetaType ncmpspmVetaType_klicsyst_element_tmp6_2 in global::Dasta4.DataProvider.CiselnikNclp.NCLPSYST.VETA) {
                ncmpspmVetaType_klicsyst_element = ncmpspmVetaType_klicsyst_element_tmp6_2;
                // Last check: klic again, validated as the klicsyst field of ncmpspmVetaType.
                ncmpspmVetaType_klicsyst.klicsyst = ncmpspmVetaType_klicsyst_element.klic;
                ncmpspmVetaType_klicsyst_validationContext = new global::obvaRel.Xsd.ValidationContext();
                ncmpspmVetaType_klicsyst.ValidateKlicsyst(ncmpspmVetaType_klicsyst_validationContext);
                if (ncmpspmVetaType_klicsyst_validationContext.Violations.Any()) {
                    Trace.WriteLine((("ncmpspmVetaType:klicsyst: " 
                                    + (ncmpspmVetaType_klicsyst_validationContext.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") 
                                    + (" (NCLPSYST.klic: " 
                                    + (ncmpspmVetaType_klicsyst_element.klic + ")"))))));
                }
            }
        }
        
        /// <summary>
        /// Builds a comma-separated summary of all fields, leaving out empty ones.
        /// </summary>
        public override string ToString() {
            // Null strings and null nullables both become "". VETA contributes its rows' own
            // ToString results joined with ", ", or "" when the list is null.
            global::System.String[] l = new global::System.String[] {
                    (VETA == null ? "" : VETA.Select(o => ("" + o)).Join(", ")), 
                    ("" + dat_gen), 
                    ("" + cas_gen), 
                    (ver_nclp ?? ""), 
                    (ver_ds ?? ""), 
                    (uzivatel ?? ""), 
                    (cis_klic ?? "")};
            // Empty parts are dropped before joining. For example, with VETA empty, ver_nclp "A",
            // ver_ds "B" and everything else null, the result is "A, B", with no stray separators.
            return l.Where(o => o != "").Join(", ");
        }
        
        /// <summary>
        /// The parameterless constructor always starts with an empty, parented and subscribed VETA
        /// list. Deserialize relies on this for elements that have no VETA children.
        /// </summary>
        public _nclpsystType() {
            VETA = new global::System.ComponentModel.BindingList<nclpsystVetaType>();
            // InitDefaults is virtual and runs during construction, so an override in a derived
            // class runs before that class's own constructor body.
            InitDefaults();
        }
        
        /// <summary>
        /// Unlike the parameterless constructor, this one leaves VETA null and all scalars unset.
        /// GetActions uses it with false as the empty baseline to compare against.
        /// </summary>
        public _nclpsystType(bool initDefaults) {
            if (initDefaults) {
                InitDefaults();
            }
        }
        
        /// <summary>
        /// Initializes array items and fields to default values specified in XSD#@default tag
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Explicit accessors store handlers in PropertyChanged_subscribers, so
            // NotifyPropertyChanged can test that delegate for null and invoke it.
            add {
                PropertyChanged_subscribers += value;
            }
            remove {
                PropertyChanged_subscribers -= value;
            }
        }
        
        /// <summary>
        /// Notifies clients of property value changes.
        /// </summary>
        /// <param name="propertyName">Name of a source property changed.</param>
        protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "") {
            // A subscriber that throws is caught and its exception traced, so the setter that
            // triggered the notification still completes.
            try {
                if (PropertyChanged_subscribers != null) {
                    PropertyChanged_subscribers(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (global::System.Exception ex) {
                global::System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // Runs after the subscribers, even when one of them threw, because it sits outside the
            // try block.
            this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Serializes into corresponding node XML node
        /// </summary>
        public virtual void Serialize(global::System.Xml.XmlWriter xw) {
            // Attributes are written before any child element because XmlWriter does not allow
            // attributes once element content has started. The enclosing start element must
            // already be open.
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");
            // A null VETA writes no child elements at all. An empty list writes none either, so
            // XML output cannot tell the two apart.
            if ((VETA != null)) {
                foreach (global::obvaRel.Util.INativeSerializable VETA_item in VETA) {
                    global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, VETA_item, "VETA", "");
                }
            }
        }

        /// <summary>
        /// Serializes as element into corresponding node XML node.
        /// </summary>
        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
            // Opens the "_nclpsystType" element in the empty namespace, lets Serialize fill it,
            // then closes it. Use this method when the caller has not already opened the element.
            xw.WriteStartElement("_nclpsystType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Deserializes from corresponding node XML node.
        /// </summary>
        public static _nclpsystType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
            // The parameterless constructor gives an empty VETA list, which stays in place when
            // the element has no body.
            _nclpsystType o = new _nclpsystType();
            // Each attribute is optional when reading. A missing one leaves the field null, and
            // only Validate later reports required ones. Parsing goes through xr.Try, together
            // with an XSD line number for error reporting.
            if (xr.MoveToAttribute("dat_gen", "")) {
                xr.Try(() => o.dat_gen = global::obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);
            }
            if (xr.MoveToAttribute("cas_gen", "")) {
                xr.Try(() => o.cas_gen = global::obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);
            }
            if (xr.MoveToAttribute("ver_nclp", "")) {
                xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);
            }
            if (xr.MoveToAttribute("ver_ds", "")) {
                xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);
            }
            if (xr.MoveToAttribute("uzivatel", "")) {
                xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);
            }
            if (xr.MoveToAttribute("cis_klic", "")) {
                xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);
            }
            // Moves the reader from the last attribute back to the element itself, so
            // IsEmptyElement and Depth refer to this element.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // Remembers the element's depth so that unread content can be skipped later until
                // the reader is back at this level.
                int myDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps into the element's content, onto the first child or the end tag.
                xr.Read();
                global::System.ComponentModel.BindingList<nclpsystVetaType> o_VETA_list = new global::System.ComponentModel.BindingList<nclpsystVetaType>();
                // Collects only consecutive VETA elements in the empty namespace. Reading stops at
                // the first node that is not such an element.
                while (nclpsystVetaType.CanDeserialize(xr, "VETA", "")) {
                    o_VETA_list.Add(nclpsystVetaType.Deserialize(xr));
                }
                // Assigning through the property parents every row and subscribes to the list,
                // which a direct field write would not do.
                o.VETA = o_VETA_list;
                // If something other than the end tag follows the VETA rows, the reader skips
                // forward until it returns to this element's depth, which is its end tag. Unknown
                // children are dropped silently.
                if ((xr.NodeType != global::System.Xml.XmlNodeType.EndElement)) {
                    while ((xr.Read() 
                                && (xr.Depth != myDepth))) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(o);
            }
            // In both branches this consumes the element's end tag or the self-closing element,
            // leaving the reader on the next sibling for the caller.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Deserializes the XML data from file.
        /// </summary>
        public static _nclpsystType Deserialize(global::System.IO.Stream sr, string path = null) {
            // The XmlReaderEx collects exceptions instead of stopping at the first one, and is
            // disposed when this method returns.
            using (global::obvaRel.Xsd.XmlReaderEx xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                _nclpsystType r = null;
                try {
                    r = Deserialize(xr);
                    // A document with trailing content after the root element is recorded as not
                    // fully parsed instead of being accepted.
                    if (xr.EOF != true) {
                        xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (global::System.Exception ex) {
                    // Parse failures are added to the same collection as the not-fully-parsed
                    // error, so all of them surface together below.
                    xr.AddException(ex);
                }
                // Throws when any exception has been collected; otherwise the parsed object is
                // returned.
                xr.ThrowExceptionsIfAny();
                return r;
            }
        }
        
        /// <summary>
        /// Deserializes the XML data from file.
        /// </summary>
        public static _nclpsystType Deserialize(string s) {
            // The string is encoded as UTF-8 bytes before parsing, whatever encoding its own XML
            // declaration names.
            return Deserialize(new global::System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        /// <summary>
        /// Deserializes the XML data from a file.
        /// </summary>
        public static _nclpsystType DeserializeFromFile(string path) {
            // The file stream stays open until parsing has finished, then it is disposed.
            using (global::System.IO.FileStream fs = global::System.IO.File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }
        
        /// <summary>
        /// Asynchronously deserializes the XML data from a file.
        /// </summary>
        public static async global::System.Threading.Tasks.Task<_nclpsystType> DeserializeFromFileAsync(string path) {
            // Only the file read is asynchronous. The whole file is buffered in memory and then
            // parsed synchronously.
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
                using (global::System.IO.FileStream fs = global::System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                }
                // Rewinds the buffer after the copy; without this, parsing would start at the end
                // of the stream.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }
        
        /// <summary>
        /// Checks if current element position on XmlReader may be deserialized into _nclpsystType.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // The namespace, the local name and the Element node type must all match. Attribute or
            // text nodes with the same name are rejected.
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == global::System.Xml.XmlNodeType.Element)));
        }

        /// <summary>
        /// Validates _nclpsystType
        /// </summary>
        /// <param name="ctx">Validation context</param>
        /// <param name="path">Non-null node pass is the node has an anonymous parent</param>
        /// <param name="anonymous">Determines if the node has anonymous parent</param>
        /// <param name="calledFromDerived">Set to true by a derived ValidateMethod.</param>
        public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // A derived Validate passes true here, so the before and after hooks run only once,
            // from the outermost call.
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // An anonymous node builds its own path segment. For example, with path "root" and a
            // counter value of 0, the path becomes "root/nclpsyst[1]". A null counter adds no
            // index, and a null path adds no leading slash.
            if (anonymous) {
                int? anonIndex ;
                anonIndex = ctx.GetCountOfElementAndIncrement("nclpsyst");
                path = ((path == null ? "" : (path + "/")) 
                            + ("nclpsyst" 
                            + ((anonIndex == null ? "" : ("[" 
                            + ((anonIndex + 1) + "]"))) + "")));
            }
            // Fields are checked in a fixed order: the rows first, then the attributes. Violations
            // are added to ctx in that same order.
            ValidateVETA(ctx, path);
            ValidateDat_gen(ctx, path);
            ValidateCas_gen(ctx, path);
            ValidateVer_nclp(ctx, path);
            ValidateVer_ds(ctx, path);
            ValidateUzivatel(ctx, path);
            ValidateCis_klic(ctx, path);
            // Final hook that hands the whole object to the context, after all field checks have
            // added their violations.
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// Validates each row under a 1-based path such as "p/VETA[3]" for i = 2. It passes
        /// anonymous false, so a row does not add its own nclpsyst segment, and passes the
        /// zero-based i as the index.
        /// </summary>
        public void ValidateVETA(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (((VETA != null) 
                        && (global::System.Linq.Enumerable.Count(VETA) > 0))) {
                int i = 0;
                while ((i < VETA.Count)) {
                    (VETA[i] as global::obvaRel.Xsd.IValidatable).Validate(ctx, ((path == null ? "" : (path + "/")) + ("VETA[" 
                                    + ((i + 1) + "]"))), false, false, i);
                    i = (i + 1);
                }
            }
        }
        
        public void ValidateDat_gen(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((dat_gen == null)) {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@dat_gen]"), "Required") {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                            XsdLineNr = 428});
            }
        }
        
        public void ValidateCas_gen(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((cas_gen == null)) {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@cas_gen]"), "Required") {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                            XsdLineNr = 429});
            }
        }
        
        /// <summary>
        /// Required string of 1 to 8 characters. Null gives "Required", "" gives MinLength (0 &lt;
        /// 1), and a 9-character value gives MaxLength. Only one of these can fire for a given
        /// value.
        /// </summary>
        public void ValidateVer_nclp(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((ver_nclp != null)) {
                if ((ver_nclp.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_nclp]"), "MinLength", "1", ver_nclp.Length, ver_nclp) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                XsdLineNr = 430});
                }
                if ((ver_nclp.Length > 8)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_nclp]"), "MaxLength", "8", ver_nclp.Length, ver_nclp) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                XsdLineNr = 430});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_nclp]"), "Required") {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                            XsdLineNr = 430});
            }
        }
        
        public void ValidateVer_ds(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((ver_ds != null)) {
                if ((ver_ds.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_ds]"), "MinLength", "1", ver_ds.Length, ver_ds) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                XsdLineNr = 431});
                }
                if ((ver_ds.Length > 8)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_ds]"), "MaxLength", "8", ver_ds.Length, ver_ds) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                XsdLineNr = 431});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_ds]"), "Required") {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                            XsdLineNr = 431});
            }
        }
        
        /// <summary>
        /// Optional: null adds nothing. A non-null value must be 1 to 50 characters, so "" still
        /// gives a MinLength violation.
        /// </summary>
        public void ValidateUzivatel(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((uzivatel != null)) {
                if ((uzivatel.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@uzivatel]"), "MinLength", "1", uzivatel.Length, uzivatel) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                XsdLineNr = 432});
                }
                if ((uzivatel.Length > 50)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@uzivatel]"), "MaxLength", "50", uzivatel.Length, uzivatel) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                XsdLineNr = 432});
                }
            }
        }
        
        /// <summary>
        /// Same rules as uzivatel: optional, and 1 to 50 characters when present.
        /// </summary>
        public void ValidateCis_klic(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((cis_klic != null)) {
                if ((cis_klic.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@cis_klic]"), "MinLength", "1", cis_klic.Length, cis_klic) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                XsdLineNr = 433});
                }
                if ((cis_klic.Length > 50)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@cis_klic]"), "MaxLength", "50", cis_klic.Length, cis_klic) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                XsdLineNr = 433});
                }
            }
        }

        
        /// <summary>
        /// Applies one change record to this object, choosing the target by action.Path. A null
        /// Path becomes "", and like any unknown path it matches no case and changes nothing.
        /// </summary>
        public void ProcessDocumentAction(global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            switch ((action.Path ?? "")) {
                case "VETA":
                    {
                        // Rows are matched by the same key GetActions builds: klic, kod and n32
                        // joined with single spaces. For example, klic "A", kod "B" and n32 "C"
                        // give "A B C". Any ActionKind other than insert, update or delete is
                        // ignored.
                        if ((action.ActionKind == "insert")) {
                            this.VETA.AddRange(action.GetValues<nclpsystVetaType>());
                        }
                        else {
                            if ((action.ActionKind == "update")) {
                                // Update looks up the row with that key and applies the action's
                                // child blocks to it, so each row changes in place.
                                action.ChildBlocks.ApplyChanges<nclpsystVetaType>(VETA.GetValue<nclpsystVetaType, string>(action.Key, (x => (x.klic + (" " + (x.kod + (" " + x.n32)))))));
                            }
                            else {
                                if ((action.ActionKind == "delete")) {
                                    nclpsystVetaType ahco__del;
                                    ahco__del = VETA.GetValue<nclpsystVetaType, string>(action.Key, (x => (x.klic + (" " + (x.kod + (" " + x.n32))))));
                                    // Delete removes the row found by key. Because VETA is a
                                    // BindingList, this raises ListChanged, and NotifyListener
                                    // fires with "VETA".
                                    this.VETA.Remove(ahco__del);
                                }
                            }
                        }
                    }
                    break;
                case "dat_gen":
                    {
                        // Scalar cases assign through the property setters, so equal values are
                        // skipped and changed values raise notifications as usual.
                        dat_gen = action.Value._choice_0.DateValue.Value;
                    }
                    break;
                case "cas_gen":
                    {
                        cas_gen = action.Value._choice_0.TimeValue.Value;
                    }
                    break;
                case "cis_klic":
                    {
                        cis_klic = action.Value._choice_0.StringValue;
                    }
                    break;
                case "ver_nclp":
                    {
                        ver_nclp = action.Value._choice_0.StringValue;
                    }
                    break;
                case "ver_ds":
                    {
                        ver_ds = action.Value._choice_0.StringValue;
                    }
                    break;
                case "uzivatel":
                    {
                        uzivatel = action.Value._choice_0.StringValue;
                    }
                    break;
            }
        }
        
        public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            // Overload for the non-generic interface. A null argument stays null and takes the
            // create path below; a non-null object of another type makes the cast throw
            // InvalidCastException.
            return GetActions(ctx, ((_nclpsystType)newVersion));
        }
        
        /// <summary>
        /// Returns the actions that turn this object, the old version, into newVersion: one
        /// collection diff for VETA, then one update per scalar field that differs.
        /// </summary>
        public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, _nclpsystType newVersion) {
            global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            _nclpsystType oldVersion = this;
            // A null newVersion means this object is reported as newly created.
            if ((newVersion == null)) {
                // The baseline comes from the bool constructor with false, so its VETA is null and
                // all its fields are unset. Every value this object holds therefore shows up as a
                // difference.
                oldVersion = new _nclpsystType(false);
                newVersion = this;
                // The create action comes first, followed by the field actions from diffing the
                // empty baseline against this object.
                actions.AddCreateAction(this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            // Rows are paired between the two versions by the "klic kod n32" key, the same one
            // ProcessDocumentAction uses to find them again.
            actions.AddObjectCollectionUpdate<nclpsystVetaType, string>(ctx, "VETA", oldVersion.VETA, newVersion.VETA, x => x.klic + " " + x.kod + " " + x.n32);
            global::obvaRel.Xsd.AtomicTypes.Date? oldVersion_dat_gen = oldVersion.dat_gen;
            global::obvaRel.Xsd.AtomicTypes.Date? newVersion_dat_gen = newVersion.dat_gen;
            // An update is added when exactly one side has a value, or both have values that
            // differ. Null on both sides gives no action.
            if ((((oldVersion_dat_gen.HasValue != newVersion_dat_gen.HasValue) 
                        || (oldVersion_dat_gen.HasValue 
                        && (oldVersion_dat_gen.GetValueOrDefault() != newVersion_dat_gen.GetValueOrDefault()))) 
                        || false)) {
                actions.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
            }
            global::obvaRel.Xsd.AtomicTypes.Time? oldVersion_cas_gen = oldVersion.cas_gen;
            global::obvaRel.Xsd.AtomicTypes.Time? newVersion_cas_gen = newVersion.cas_gen;
            if ((((oldVersion_cas_gen.HasValue != newVersion_cas_gen.HasValue) 
                        || (oldVersion_cas_gen.HasValue 
                        && (oldVersion_cas_gen.GetValueOrDefault() != newVersion_cas_gen.GetValueOrDefault()))) 
                        || false)) {
                actions.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
            }
            // Ordinal string comparison: null versus "" counts as a change, and equal text does
            // not.
            if ((oldVersion.ver_nclp != newVersion.ver_nclp)) {
                actions.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
            }
            if ((oldVersion.ver_ds != newVersion.ver_ds)) {
                actions.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
            }
            if ((oldVersion.uzivatel != newVersion.uzivatel)) {
                actions.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
            }
            if ((oldVersion.cis_klic != newVersion.cis_klic)) {
                actions.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
            }
            return actions;
        }
        
        /// <summary>
        ///  Convert to a node.
        /// </summary>
        /// <param name="_n">Node definition.</param>
        /// <param name="ctx">The mapping context.</param>
        public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
            // Both parameters are optional: a fresh mapping context and a root node named
            // "_nclpsystType" are created when they are missing.
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() {
                        Name = "_nclpsystType"};
            }
            obvaRel.Xsd.Node node;
            // If ctx has already mapped this object, its existing children are copied into _n and
            // the method returns early. Shared or circular references therefore do not recurse
            // again.
            if (ctx.TryGetNode(this, out node)) {
                _n.AddChildrenFromTypeNode(node);
                return _n;
            }
            // Registers this object before its children are built, so a row that points back here
            // hits the early return above instead of looping.
            ctx.AddNode(this, _n);
            // Required scalars are always added with MinOccurs 1, using "" as the display value
            // when unset, while ValueObj keeps the raw null.
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "dat_gen", 
                        Label = "dat_gen", 
                        Value = ("" + dat_gen), 
                        ValueObj = dat_gen, 
                        MinOccurs = 1, 
                        MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "cas_gen", 
                        Label = "cas_gen", 
                        Value = ("" + cas_gen), 
                        ValueObj = cas_gen, 
                        MinOccurs = 1, 
                        MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "ver_nclp", 
                        Label = "ver_nclp", 
                        Value = (ver_nclp ?? ""), 
                        ValueObj = ver_nclp, 
                        MinOccurs = 1, 
                        MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "ver_ds", 
                        Label = "ver_ds", 
                        Value = (ver_ds ?? ""), 
                        ValueObj = ver_ds, 
                        MinOccurs = 1, 
                        MaxOccurs = 1});
            // Optional attributes appear as nodes only when set, with MinOccurs 0.
            if ((uzivatel != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "uzivatel", 
                            Label = "uzivatel", 
                            Value = (uzivatel ?? ""), 
                            ValueObj = uzivatel, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            if ((cis_klic != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "cis_klic", 
                            Label = "cis_klic", 
                            Value = (cis_klic ?? ""), 
                            ValueObj = cis_klic, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            // Only rows that implement ITree become child nodes. Each one is built by the row's
            // own ToNode under a "VETA" node with an unbounded MaxOccurs.
            if ((VETA != null)) {
                int i = 0;
                foreach (global::obvaRel.Xsd.ITree item in VETA.OfType<global::obvaRel.Xsd.ITree>()) {
                    _n.Add(item.ToNode(new obvaRel.Xsd.Node() {
                                    Name = "VETA", 
                                    Label = "VETA", 
                                    ValueObj = item, 
                                    Index = i, 
                                    MinOccurs = 0, 
                                    MaxOccurs = int.MaxValue}, ctx));
                    // i counts only the rows that were added, so Index values stay consecutive
                    // even when some rows are skipped.
                    i = (i + 1);
                }
            }
            // The root node keeps a reference to this object, and the caller receives the same _n
            // it passed in, now filled.
            _n.ValueObj = this;
            return _n;
        }
    }
}
