/*
 * Holds one schema element describing earlier heart procedures. It carries fifteen optional scalar
 * values, which the native serializer writes as XML attributes, and two lists of codebook items,
 * which it writes as repeated child elements. Deserialize reads the attributes and then the two
 * element lists in a fixed order, and records problems on the reader instead of throwing;
 * Serialize writes them back in the same order. Property setters raise change notifications to
 * subscribers and to TreeExtensions listeners, and the list setters point each item's __Parent at
 * this object. Validate checks values against the facets recorded in the Field attributes,
 * GetActions and ProcessDocumentAction turn differences between two instances into path-keyed
 * actions and replay them, and CopyTo, ToString and ToNode copy or project the same data.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki {
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.Linq;
    using System.Numerics;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// The DataContract and Field attributes describe the type for contract-based tools and schema
    /// metadata, while the XML reading and writing used by this class runs through its own
    /// Serialize and Deserialize methods (INativeSerializable), not through those attributes.
    /// </summary>
    [DataContract(Name = "predmiType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")]
    [Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predmiType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
    public class predmiType : INativeSerializable, IValidatable, IVersioned<predmiType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
        /// <summary>
        /// Backing delegate for the PropertyChanged event; it is null while nobody is subscribed,
        /// and the custom add and remove accessors replace it atomically rather than mutating it.
        /// </summary>
        private PropertyChangedEventHandler propertyChanged = null;
        /// <summary>
        /// Created lazily by the AccessControl getter, so it stays null until the first read and
        /// the getter never returns null.
        /// </summary>
        private AccessControl _AccessControl = null;
        private AccessControl _AccessControlPrev = null;
        /// <summary>
        /// Backing list for kch_typ. The default constructor sets it to an empty list through the
        /// setter, while the predmiType(bool) constructor leaves it null, so code reached from that
        /// constructor must cope with a null list.
        /// </summary>
        protected BindingList<polozkaCiselnikuType> _kch_typ = null;
        /// <summary>
        /// Typy předchozích srdečních operací dle číselníku
        /// </summary>
        [DataMember(Name = "kch_typ")]
        [Field(Label = "kch_typ", Description = "Typy předchozích srdečních operací dle číselníku ", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predmiType:kch_typ", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName = "kch_typ")]
        public BindingList<polozkaCiselnikuType> kch_typ {
            get { return _kch_typ; }
            set {
                // Comparison is by reference: assigning the list that is already held does
                // nothing, so no second ListChanged handler is attached, while a different list
                // with the same items still counts as a change.
                if (value != _kch_typ) {
                    _kch_typ = value;
                    if (value != null) {
                        // Every item already in the incoming list is re-parented to this object;
                        // each entry is dereferenced here, so the assigned list must not contain
                        // null entries at this point.
                        foreach (polozkaCiselnikuType item in value) item.__Parent = this;
                        // The handler captures the assigned list as value, so it indexes the list
                        // it was attached to. It runs for every change kind, but only ItemAdded
                        // sets the parent; removing an item leaves that item's __Parent unchanged.
                        this.kch_typ.ListChanged += delegate(object sender, ListChangedEventArgs e) {
                            // NewIndex is the position of the added item, e.g. adding to a list of
                            // two items gives NewIndex 2, and a null item added there is skipped
                            // instead of being dereferenced.
                            if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null) {
                                value[e.NewIndex].__Parent = this;
                            }
                            // Any list change, including removals and resets, reaches the
                            // TreeExtensions listener under the property name, but the
                            // PropertyChanged event itself is not raised for in-place list edits,
                            // only when the whole list is replaced.
                            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("kch_typ"));
                        };
                    }
                    // Raised for every reference change, including assigning null, after the new
                    // list and its handler are in place.
                    NotifyPropertyChanged("kch_typ");
                }
            }
        }
        /// <summary>
        /// Backing list for kat_jchlop; its Field attribute allows at most three items, and it gets
        /// the same parent wiring and notifications as kch_typ.
        /// </summary>
        protected BindingList<polozkaCiselnikuType> _kat_jchlop = null;
        /// <summary>
        /// Předchozí katetrizační intervence na jiné chlopni, než mitrální), dle číselníku 
        /// </summary>
        [DataMember(Name = "kat_jchlop")]
        [Field(Label = "kat_jchlop", MinOccurs = 0, MaxOccurs = 3, Description = "Předchozí katetrizační intervence na jiné chlopni, než mitrální), dle číselníku ", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predmiType:kat_jchlop", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName = "kat_jchlop")]
        public BindingList<polozkaCiselnikuType> kat_jchlop {
            get { return _kat_jchlop; }
            set {
                // Same reference check as kch_typ, so re-assigning the same list attaches no extra
                // handler.
                if (value != _kat_jchlop) {
                    _kat_jchlop = value;
                    if (value != null) {
                        // Re-parents existing items; as with kch_typ, each entry is dereferenced
                        // and must not be null.
                        foreach (polozkaCiselnikuType item in value) item.__Parent = this;
                        // Sets the parent of items added later and forwards each list change to
                        // the tree listener under "kat_jchlop".
                        this.kat_jchlop.ListChanged += delegate(object sender, ListChangedEventArgs e) {
                            if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null) {
                                value[e.NewIndex].__Parent = this;
                            }
                            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("kat_jchlop"));
                        };
                    }
                    // Fires for every reference change, null included.
                    NotifyPropertyChanged("kat_jchlop");
                }
            }
        }
        /// <summary>
        /// Holds "0" or "1" per the Field enumeration, which ValidateOpmi enforces; null means the
        /// value is absent and every validator in this class skips null values.
        /// </summary>
        protected string _opmi = null;
        /// <summary>
        /// Předchozí kardiochirurgická operace mitrální chlopně (pouze pro typ výkonu 5)
        /// </summary>
        [DataMember(Name = "opmi")]
        [Field(Label = "opmi", Description = "Předchozí kardiochirurgická operace mitrální chlopně (pouze pro typ výkonu 5)", Enumeration = new string [] {
                "0",
                "1"}, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predmiType:opmi", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "opmi")]
        public string opmi {
            get { return _opmi; }
            set {
                // String != compares by value, so assigning an equal string raises no
                // notification.
                if (value != _opmi) {
                    _opmi = value;
                    NotifyPropertyChanged("opmi");
                }
            }
        }
        /// <summary>
        /// Null means absent. Deserialize fills it with Date.Parse. There is no XmlAttribute
        /// marker, but the native Serialize still writes it as the opmi_d attribute.
        /// </summary>
        protected Date? _opmi_d = null;
        /// <summary>
        /// Datum poslední operace mitrální chlopně (pouze pro typ výkonu 5)
        /// </summary>
        [DataMember(Name = "opmi_d")]
        [Field(Label = "opmi_d", Description = "Datum poslední operace mitrální chlopně (pouze pro typ výkonu 5)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predmiType:opmi_d", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public Date? opmi_d {
            get { return _opmi_d; }
            set {
                if (value != _opmi_d) {
                    _opmi_d = value;
                    NotifyPropertyChanged("opmi_d");
                }
            }
        }
        /// <summary>
        /// Kept as a string; ValidateOpmi_typ accepts exactly one digit from 1 to 9, which is wider
        /// than the values named in the description.
        /// </summary>
        protected string _opmi_typ = null;
        /// <summary>
        /// Typ operace mitrální chlopně, hodnoty: 1 - náhrada, 2 - plastika, 9 - neznámo, (pro typ výkonu 5)
        /// </summary>
        [DataMember(Name = "opmi_typ")]
        [Field(Label = "opmi_typ", Description = "Typ operace mitrální chlopně, hodnoty: 1 - náhrada, 2 - plastika, 9 - neznámo, (pro typ výkonu 5)", Pattern = @"^([1-9])$", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predmiType:opmi_typ", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "opmi_typ")]
        public string opmi_typ {
            get { return _opmi_typ; }
            set {
                if (value != _opmi_typ) {
                    _opmi_typ = value;
                    NotifyPropertyChanged("opmi_typ");
                }
            }
        }
        /// <summary>
        /// Arbitrary-size integer whose Field facet allows at most two digits, checked by
        /// ValidateOpmi_nahrada_typ after stripping non-digit characters.
        /// </summary>
        protected BigInteger? _opmi_nahrada_typ = null;
        /// <summary>
        /// Typ náhrady mitrální chlopně dle číselníku 
        /// </summary>
        [DataMember(Name = "opmi_nahrada_typ")]
        [Field(Label = "opmi_nahrada_typ", Description = "Typ náhrady mitrální chlopně dle číselníku ", TotalDigits = 2 , Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predmiType:opmi_nahrada_typ", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public BigInteger? opmi_nahrada_typ {
            get { return _opmi_nahrada_typ; }
            set {
                // Nullable BigInteger comparison: null versus a value is unequal, and two nulls or
                // two equal numbers raise nothing.
                if (value != _opmi_nahrada_typ) {
                    _opmi_nahrada_typ = value;
                    NotifyPropertyChanged("opmi_nahrada_typ");
                }
            }
        }
        /// <summary>
        /// Restricted to "0" or "1", enforced by ValidateOpmi_prstenec.
        /// </summary>
        protected string _opmi_prstenec = null;
        /// <summary>
        /// Byl použitý prstenec na mitrální chlopni? (pouze pro typ výkonu 5)
        /// </summary>
        [DataMember(Name = "opmi_prstenec")]
        [Field(Label = "opmi_prstenec", Description = "Byl použitý prstenec na mitrální chlopni? (pouze pro typ výkonu 5)", Enumeration = new string [] {
                "0",
                "1"}, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predmiType:opmi_prstenec", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "opmi_prstenec")]
        public string opmi_prstenec {
            get { return _opmi_prstenec; }
            set {
                if (value != _opmi_prstenec) {
                    _opmi_prstenec = value;
                    NotifyPropertyChanged("opmi_prstenec");
                }
            }
        }
        /// <summary>
        /// Both the MaxLength attribute and the Field facets bound this string to 1..30 characters;
        /// ValidateOpmi_implantat reports each bound separately.
        /// </summary>
        protected string _opmi_implantat = null;
        /// <summary>
        /// Typ implantátu (protézy/prstence) dle číselníku 
        /// </summary>
        [DataMember(Name = "opmi_implantat")]
        [MaxLength(30)]
        [Field(Label = "opmi_implantat", Description = "Typ implantátu (protézy/prstence) dle číselníku ", MinLength = 1, MaxLength = 30, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predmiType:opmi_implantat", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "opmi_implantat")]
        public string opmi_implantat {
            get { return _opmi_implantat; }
            set {
                if (value != _opmi_implantat) {
                    _opmi_implantat = value;
                    NotifyPropertyChanged("opmi_implantat");
                }
            }
        }
        /// <summary>
        /// Valid range is 1 to 50 inclusive, checked by ValidateOpmi_vel; out-of-range values are
        /// stored without complaint and only reported at validation time.
        /// </summary>
        protected BigInteger? _opmi_vel = null;
        /// <summary>
        /// Velikost použité chlopně či prstence [mm] (pouze pro typ výkonu 5)
        /// </summary>
        [DataMember(Name = "opmi_vel")]
        [Field(Label = "opmi_vel", Description = "Velikost použité chlopně či prstence [mm] (pouze pro typ výkonu 5)", MinInclusive = 1, MaxInclusive = 50, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predmiType:opmi_vel", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public BigInteger? opmi_vel {
            get { return _opmi_vel; }
            set {
                if (value != _opmi_vel) {
                    _opmi_vel = value;
                    NotifyPropertyChanged("opmi_vel");
                }
            }
        }
        /// <summary>
        /// Restricted to "0" or "1", enforced by ValidateKch_jina.
        /// </summary>
        protected string _kch_jina = null;
        /// <summary>
        /// Předchozí jiná kardiochirurgická operace (pouze pro typ výkonu 5 a 6)
        /// </summary>
        [DataMember(Name = "kch_jina")]
        [Field(Label = "kch_jina", Description = "Předchozí jiná kardiochirurgická operace (pouze pro typ výkonu 5 a 6)", Enumeration = new string [] {
                "0",
                "1"}, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predmiType:kch_jina", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "kch_jina")]
        public string kch_jina {
            get { return _kch_jina; }
            set {
                if (value != _kch_jina) {
                    _kch_jina = value;
                    NotifyPropertyChanged("kch_jina");
                }
            }
        }
        /// <summary>
        /// Date of the last other cardiac operation; null means absent, parsed with Date.Parse on
        /// read.
        /// </summary>
        protected Date? _kch_d = null;
        /// <summary>
        /// Datum poslední jiné srdeční operace (pouze pro typ výkonu 5 a 6)
        /// </summary>
        [DataMember(Name = "kch_d")]
        [Field(Label = "kch_d", Description = "Datum poslední jiné srdeční operace (pouze pro typ výkonu 5 a 6)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predmiType:kch_d", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public Date? kch_d {
            get { return _kch_d; }
            set {
                if (value != _kch_d) {
                    _kch_d = value;
                    NotifyPropertyChanged("kch_d");
                }
            }
        }
        /// <summary>
        /// Restricted to "0" or "1", enforced by ValidateTmvr.
        /// </summary>
        protected string _tmvr = null;
        /// <summary>
        /// Předchozí katetrizační intervence na mitrální chlopni (TMVR) (pouze pro typ výkonu 5)
        /// </summary>
        [DataMember(Name = "tmvr")]
        [Field(Label = "tmvr", Description = "Předchozí katetrizační intervence na mitrální chlopni (TMVR) (pouze pro typ výkonu 5)", Enumeration = new string [] {
                "0",
                "1"}, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predmiType:tmvr", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "tmvr")]
        public string tmvr {
            get { return _tmvr; }
            set {
                if (value != _tmvr) {
                    _tmvr = value;
                    NotifyPropertyChanged("tmvr");
                }
            }
        }
        /// <summary>
        /// Null means absent; Deserialize fills it with Date.Parse.
        /// </summary>
        protected Date? _tmvr_d = null;
        /// <summary>
        /// Datum poslední (TMVR) (pouze pro typ výkonu 5)
        /// </summary>
        [DataMember(Name = "tmvr_d")]
        [Field(Label = "tmvr_d", Description = "Datum poslední (TMVR) (pouze pro typ výkonu 5)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predmiType:tmvr_d", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public Date? tmvr_d {
            get { return _tmvr_d; }
            set {
                if (value != _tmvr_d) {
                    _tmvr_d = value;
                    NotifyPropertyChanged("tmvr_d");
                }
            }
        }
        /// <summary>
        /// At most two digits, checked by ValidateTmvr_typ in the same way as opmi_nahrada_typ.
        /// </summary>
        protected BigInteger? _tmvr_typ = null;
        /// <summary>
        /// Typ intervence (TMVR), dle číselníku 
        /// </summary>
        [DataMember(Name = "tmvr_typ")]
        [Field(Label = "tmvr_typ", Description = "Typ intervence (TMVR), dle číselníku ", TotalDigits = 2 , Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predmiType:tmvr_typ", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public BigInteger? tmvr_typ {
            get { return _tmvr_typ; }
            set {
                if (value != _tmvr_typ) {
                    _tmvr_typ = value;
                    NotifyPropertyChanged("tmvr_typ");
                }
            }
        }
        /// <summary>
        /// Date paired with the kat_jchlop list; null means absent.
        /// </summary>
        protected Date? _kat_jchlopd_d = null;
        /// <summary>
        /// Datum poslední katetrizační intervence na jiné chlopni než mitrální (pouze pro typ výkonu 5)
        /// </summary>
        [DataMember(Name = "kat_jchlopd_d")]
        [Field(Label = "kat_jchlopd_d", Description = "Datum poslední katetrizační intervence na jiné chlopni než mitrální (pouze pro typ výkonu 5)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predmiType:kat_jchlopd_d", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public Date? kat_jchlopd_d {
            get { return _kat_jchlopd_d; }
            set {
                if (value != _kat_jchlopd_d) {
                    _kat_jchlopd_d = value;
                    NotifyPropertyChanged("kat_jchlopd_d");
                }
            }
        }
        /// <summary>
        /// Restricted to "0" or "1", enforced by ValidatePredpci.
        /// </summary>
        protected string _predpci = null;
        /// <summary>
        /// Předchozí PCI (koronární intervence) (pouze pro typ výkonu 4, 5, 6 a 7)
        /// </summary>
        [DataMember(Name = "predpci")]
        [Field(Label = "predpci", Description = "Předchozí PCI (koronární intervence) (pouze pro typ výkonu 4, 5, 6 a 7)", Enumeration = new string [] {
                "0",
                "1"}, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predmiType:predpci", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "predpci")]
        public string predpci {
            get { return _predpci; }
            set {
                if (value != _predpci) {
                    _predpci = value;
                    NotifyPropertyChanged("predpci");
                }
            }
        }
        /// <summary>
        /// Null means absent; Deserialize fills it with Date.Parse.
        /// </summary>
        protected Date? _predpci_d = null;
        /// <summary>
        /// Datum posledního PCI (pouze pro typ výkonu 4, 5 a 6)
        /// </summary>
        [DataMember(Name = "predpci_d")]
        [Field(Label = "predpci_d", Description = "Datum posledního PCI (pouze pro typ výkonu 4, 5 a 6)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predmiType:predpci_d", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public Date? predpci_d {
            get { return _predpci_d; }
            set {
                if (value != _predpci_d) {
                    _predpci_d = value;
                    NotifyPropertyChanged("predpci_d");
                }
            }
        }
        /// <summary>
        /// Plain backing field with no change notification; it takes no part in serialization,
        /// comparison or copying in this class.
        /// </summary>
        private BlockType block = null;
        /// <summary>
        /// XmlIgnore and NotMapped keep Block out of XML serialization and database mapping.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public BlockType Block {
            get { return this.block; }
            set { this.block = value; }
        }
        /// <summary>
        /// Read-only and lazily created, so callers can read and modify its state without a null
        /// check; there is no way to replace the instance.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public AccessControl AccessControl {
            get {
                if (this._AccessControl == null) this._AccessControl = new AccessControl();
                return this._AccessControl;
            }
        }
        /// <summary>
        /// A separate lazily created instance, independent of AccessControl.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public AccessControl AccessControlPrev {
            get {
                if (this._AccessControlPrev == null) this._AccessControlPrev = new AccessControl();
                return this._AccessControlPrev;
            }
        }
        /// <summary>
        /// Typed as object because the owner can be any containing type; the list setters here use
        /// it to point child items back at this object.
        /// </summary>
        private object parent = null;
        /// <summary>
        /// Although an XmlElement name is given, XmlIgnore keeps it out of XmlSerializer output,
        /// and the native Serialize never writes it.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        [Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predmiType:__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
        [DataMember(Name = "__Parent")]
        public object __Parent {
            get { return this.parent; }
            set { this.parent = value; }
        }
        /// <summary>
        /// The lists are created before InitDefaults runs, so an override of InitDefaults can
        /// already use them.
        /// </summary>
        public predmiType() {
            // Assigning through the setters attaches the ListChanged handlers and raises change
            // notifications during construction.
            this.kch_typ = new BindingList<polozkaCiselnikuType>();
            this.kat_jchlop = new BindingList<polozkaCiselnikuType>();
            this.InitDefaults();
        }
        /// <summary>
        /// With this constructor both lists stay null and every scalar stays null; GetActions uses
        /// it as an all-empty baseline to diff against.
        /// </summary>
        public predmiType(bool initDefaults) {
            if (initDefaults) this.InitDefaults();
        }
        /// <summary>
        /// Empty here; being virtual, it is the place where a subclass can set initial values, and
        /// it runs only when defaults are requested.
        /// </summary>
        public virtual void InitDefaults() {
        }
        /// <summary>
        /// Custom accessors make subscribe and unsubscribe lock-free so they do not lose handlers
        /// when several threads subscribe at once.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                PropertyChangedEventHandler handler2;
                PropertyChangedEventHandler handler = this.propertyChanged;
                // Reads the current delegate, builds the combined one and swaps it in only if the
                // field still holds what was read; if another thread changed it meanwhile,
                // CompareExchange returns that newer value and the loop retries with it.
                do {
                    handler2 = handler;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler) Delegate.Combine(handler2, value);
                    handler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, handler3, handler2);
                }
                while (handler != handler2);
            }
            remove {
                PropertyChangedEventHandler handler2;
                PropertyChangedEventHandler handler = this.propertyChanged;
                // The same compare-and-retry loop as add, using Delegate.Remove; removing a
                // handler that is not subscribed leaves the delegate unchanged.
                do {
                    handler2 = handler;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler) Delegate.Remove(handler2, value);
                    handler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, handler3, handler2);
                }
                while (handler != handler2);
            }
        }
        /// <summary>
        /// CallerMemberName would supply the calling member's name if the argument were omitted,
        /// but every call in this class passes the property name explicitly.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            // An exception thrown by any subscriber is written to the trace and swallowed, so a
            // failing handler never aborts the property assignment that triggered it.
            try {
                if (propertyChanged != null) propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex) {
                Trace.WriteLine(ex.ToString());
            }
            // Runs after the subscribers even when one of them threw, so the tree listener is
            // always informed of the change.
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Writes content into an element the caller has already started. All attributes come
        /// before the child elements because an XmlWriter cannot add attributes once element
        /// content exists; the child order kch_typ then kat_jchlop must match what Deserialize
        /// expects.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            xw.WriteAttribute(opmi, "opmi", "");
            // Dates and integers go through XmlConvertAtomic.ToString so their text form matches
            // what Date.Parse and TypeParser.ParseBigInteger read back.
            xw.WriteAttribute(XmlConvertAtomic.ToString(opmi_d), "opmi_d", "");
            xw.WriteAttribute(opmi_typ, "opmi_typ", "");
            xw.WriteAttribute(XmlConvertAtomic.ToString(opmi_nahrada_typ), "opmi_nahrada_typ", "");
            xw.WriteAttribute(opmi_prstenec, "opmi_prstenec", "");
            xw.WriteAttribute(opmi_implantat, "opmi_implantat", "");
            xw.WriteAttribute(XmlConvertAtomic.ToString(opmi_vel), "opmi_vel", "");
            xw.WriteAttribute(kch_jina, "kch_jina", "");
            xw.WriteAttribute(XmlConvertAtomic.ToString(kch_d), "kch_d", "");
            xw.WriteAttribute(tmvr, "tmvr", "");
            xw.WriteAttribute(XmlConvertAtomic.ToString(tmvr_d), "tmvr_d", "");
            xw.WriteAttribute(XmlConvertAtomic.ToString(tmvr_typ), "tmvr_typ", "");
            xw.WriteAttribute(XmlConvertAtomic.ToString(kat_jchlopd_d), "kat_jchlopd_d", "");
            xw.WriteAttribute(predpci, "predpci", "");
            xw.WriteAttribute(XmlConvertAtomic.ToString(predpci_d), "predpci_d", "");
            INativeSerializable nItem;
            // A null list writes nothing; each item becomes its own kch_typ element in the schema
            // namespace.
            if (this.kch_typ != null) {
                foreach (polozkaCiselnikuType item in this.kch_typ) {
                    nItem = item;
                    xw.WriteSerializableElement(nItem, "kch_typ", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
                }
            }
            // Written after every kch_typ element, mirroring the read order in Deserialize.
            if (this.kat_jchlop != null) {
                foreach (polozkaCiselnikuType item in this.kat_jchlop) {
                    nItem = item;
                    xw.WriteSerializableElement(nItem, "kat_jchlop", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
                }
            }
        }
        /// <summary>
        /// Wraps Serialize in a predmiType start and end element in the schema namespace, for
        /// writing this object as a standalone element.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("predmiType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader on this element's start tag and leaves it on the node after the
        /// element's end. Unknown attributes, malformed values and unexpected children are added to
        /// the reader as exceptions, so a result is returned even from faulty input.
        /// </summary>
        public static predmiType Deserialize(XmlReaderEx xr) {
            predmiType res;
            // The first pass only checks attribute names; values are read afterwards by name.
            if (xr.MoveToFirstAttribute()) {
                // Keys are namespace URI, a colon, then local name; unqualified attributes have an
                // empty namespace, so opmi becomes ":opmi".
                HashSet<string> usedAttributes = new HashSet<string>{":opmi",
                ":opmi_d",
                ":opmi_typ",
                ":opmi_nahrada_typ",
                ":opmi_prstenec",
                ":opmi_implantat",
                ":opmi_vel",
                ":kch_jina",
                ":kch_d",
                ":tmvr",
                ":tmvr_d",
                ":tmvr_typ",
                ":kat_jchlopd_d",
                ":predpci",
                ":predpci_d"};
                do {
                    // Namespace declarations and xsi attributes such as xsi:type are skipped; e.g.
                    // an unqualified attribute foo yields key ":foo", which is not in the set, so
                    // an UnexpectedAttributeException is recorded and scanning continues.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !usedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 771});
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            // The constructor's empty lists are replaced later by the lists read from the child
            // elements.
            res = new predmiType();
            // Each known attribute is read inside xr.Try with its schema line, so a value that
            // fails to parse is recorded on the reader, leaves its property null, and does not
            // stop the remaining attributes.
            if (xr.MoveToAttribute("opmi", "")) xr.Try(() => {res.opmi = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 784);
            if (xr.MoveToAttribute("opmi_d", "")) xr.Try(() => {res.opmi_d = new Date?(Date.Parse(xr.ReadContentAsString()));}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 789);
            if (xr.MoveToAttribute("opmi_typ", "")) xr.Try(() => {res.opmi_typ = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 794);
            // Integers are parsed with TypeParser.ParseBigInteger, so size limits are left to
            // validation and not applied here.
            if (xr.MoveToAttribute("opmi_nahrada_typ", "")) xr.Try(() => {res.opmi_nahrada_typ = new BigInteger?(TypeParser.ParseBigInteger(xr.ReadContentAsString()));}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 799);
            if (xr.MoveToAttribute("opmi_prstenec", "")) xr.Try(() => {res.opmi_prstenec = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 804);
            if (xr.MoveToAttribute("opmi_implantat", "")) xr.Try(() => {res.opmi_implantat = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 809);
            if (xr.MoveToAttribute("opmi_vel", "")) xr.Try(() => {res.opmi_vel = new BigInteger?(TypeParser.ParseBigInteger(xr.ReadContentAsString()));}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 814);
            if (xr.MoveToAttribute("kch_jina", "")) xr.Try(() => {res.kch_jina = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 819);
            if (xr.MoveToAttribute("kch_d", "")) xr.Try(() => {res.kch_d = new Date?(Date.Parse(xr.ReadContentAsString()));}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 824);
            if (xr.MoveToAttribute("tmvr", "")) xr.Try(() => {res.tmvr = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 829);
            if (xr.MoveToAttribute("tmvr_d", "")) xr.Try(() => {res.tmvr_d = new Date?(Date.Parse(xr.ReadContentAsString()));}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 834);
            if (xr.MoveToAttribute("tmvr_typ", "")) xr.Try(() => {res.tmvr_typ = new BigInteger?(TypeParser.ParseBigInteger(xr.ReadContentAsString()));}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 839);
            if (xr.MoveToAttribute("kat_jchlopd_d", "")) xr.Try(() => {res.kat_jchlopd_d = new Date?(Date.Parse(xr.ReadContentAsString()));}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 844);
            if (xr.MoveToAttribute("predpci", "")) xr.Try(() => {res.predpci = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 849);
            if (xr.MoveToAttribute("predpci_d", "")) xr.Try(() => {res.predpci_d = new Date?(Date.Parse(xr.ReadContentAsString()));}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 854);
            // Moves back from the attributes to the element node so IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // Remembers this element's depth so the skip loop can stop exactly on its own end
                // tag.
                int curDepth = xr.Depth;
                // ObjectParsingStart and ObjectParsingEnd bracket the parse of this object in both
                // branches.
                xr.ObjectParsingStart(res);
                // Steps from the start tag onto the first child node.
                xr.Read();
                BindingList<polozkaCiselnikuType> inp_kch_typ = new BindingList<polozkaCiselnikuType>();
                // Consumes consecutive kch_typ elements and stops at the first node that is not
                // one; each item deserializer advances the reader past its element.
                while (polozkaCiselnikuType.CanDeserialize(xr, "kch_typ", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) {
                    inp_kch_typ.Add(polozkaCiselnikuType.Deserialize(xr));
                }
                // Assigned through the setter even when empty, so the new items get this object as
                // parent and the list gets its ListChanged handler.
                res.kch_typ = inp_kch_typ;
                BindingList<polozkaCiselnikuType> inp_kat_jchlop = new BindingList<polozkaCiselnikuType>();
                // kat_jchlop elements are only accepted after all kch_typ elements; a kch_typ
                // appearing after a kat_jchlop is left unread and falls to the unexpected-node
                // check.
                while (polozkaCiselnikuType.CanDeserialize(xr, "kat_jchlop", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) {
                    inp_kat_jchlop.Add(polozkaCiselnikuType.Deserialize(xr));
                }
                res.kat_jchlop = inp_kat_jchlop;
                // Any leftover node, such as an unknown element or text, records a single
                // UnexpectedNodeException; the loop then reads until it reaches a node at the
                // element's own depth, its end tag, so the rest of the content is skipped.
                if (xr.NodeType != XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 771});
                    while (xr.Read() && xr.Depth != curDepth) ;
                }
            }
            else {
                // An empty element has no children to read, but ObjectParsingStart is still called
                // so it stays paired with the ObjectParsingEnd below.
                xr.ObjectParsingStart(res);
            }
            // Moves past the end tag, or past the empty element, so the caller resumes on the
            // following sibling.
            xr.Read();
            xr.ObjectParsingEnd(res);
            return res;
        }
        /// <summary>
        /// Only an element node whose local name and namespace both match qualifies; a text node or
        /// end tag with that name does not.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        /// <summary>
        /// Reports problems to ctx as violations instead of throwing. When calledFromDerived is
        /// true, the before and after hooks are skipped because the derived class calls them
        /// itself, so they run once per object. The index argument is not used here.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            // Lists are checked first, then the scalars in declaration order, so violations are
            // reported in that order.
            this.ValidateKch_typ(ctx, path);
            this.ValidateKat_jchlop(ctx, path);
            this.ValidateOpmi(ctx, path);
            this.ValidateOpmi_d(ctx, path);
            this.ValidateOpmi_typ(ctx, path);
            this.ValidateOpmi_nahrada_typ(ctx, path);
            this.ValidateOpmi_prstenec(ctx, path);
            this.ValidateOpmi_implantat(ctx, path);
            this.ValidateOpmi_vel(ctx, path);
            this.ValidateKch_jina(ctx, path);
            this.ValidateKch_d(ctx, path);
            this.ValidateTmvr(ctx, path);
            this.ValidateTmvr_d(ctx, path);
            this.ValidateTmvr_typ(ctx, path);
            this.ValidateKat_jchlopd_d(ctx, path);
            this.ValidatePredpci(ctx, path);
            this.ValidatePredpci_d(ctx, path);
            // The context's own Validate runs after all member checks, so it sees the violations
            // already collected.
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        public void ValidateKch_typ(ValidationContext ctx, string path = null) {
            // Null and empty lists both produce no child validation.
            if (this.kch_typ != null && Enumerable.Count(this.kch_typ) > 0) {
                int idx = 0;
                foreach (IValidatable item in this.kch_typ) {
                    // The path index is one-based while idx passed to the item is zero-based; e.g.
                    // path "/r" gives "/r/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}kch_typ[1]" for
                    // the first item, and a null path drops the leading part and slash.
                    item.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}kch_typ[" + (idx + 1) + "]", false, false, idx);
                    idx++;
                }
            }
        }
        public void ValidateKat_jchlop(ValidationContext ctx, string path = null) {
            // Only item contents are validated here; no item count is checked.
            if (this.kat_jchlop != null && Enumerable.Count(this.kat_jchlop) > 0) {
                int idx = 0;
                foreach (IValidatable item in this.kat_jchlop) {
                    // The same one-based path scheme as kch_typ, with the element name kat_jchlop.
                    item.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}kat_jchlop[" + (idx + 1) + "]", false, false, idx);
                    idx++;
                }
            }
        }
        /// <summary>
        /// Null skips the check, so an absent attribute is never a violation.
        /// </summary>
        public void ValidateOpmi(ValidationContext ctx, string path = null) {
            if (this.opmi != null) {
                string[] enumerationValues = new string[] {
                    "0",
                    "1"};
                // Exact, case-sensitive match against "0" and "1"; e.g. "2" or " 1" records an
                // Enumeration violation with the offending value.
                if (!enumerationValues.Contains(this.opmi ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@opmi]", "Enumeration", "new []{\"0\", \"1\"}", this.opmi, this.opmi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 784});
            }
        }
        public void ValidateOpmi_d(ValidationContext ctx, string path = null) {
            if (this.opmi_d != null) {
            }
        }
        public void ValidateOpmi_typ(ValidationContext ctx, string path = null) {
            if (this.opmi_typ != null) {
                // The pattern allows exactly one digit 1-9 with nothing around it: "9" passes,
                // while "0", "10" and "" each record a Pattern violation.
                if (!Regex.IsMatch(this.opmi_typ ?? "", @"^([1-9])$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@opmi_typ]", "Pattern", "@\"^([1-9])$\"", this.opmi_typ, this.opmi_typ) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 794});
            }
        }
        public void ValidateOpmi_nahrada_typ(ValidationContext ctx, string path = null) {
            if (this.opmi_nahrada_typ != null) {
                // Non-digits are stripped from the number's text before counting, so a minus sign
                // is ignored: -12 counts two digits and passes, while 100 counts three and records
                // a TotalDigits violation carrying the count 3.
                if (Regex.Replace(this.opmi_nahrada_typ.ToString(), "\\D", string.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@opmi_nahrada_typ]", "TotalDigits", "2", Regex.Replace(this.opmi_nahrada_typ.ToString(), "\\D", string.Empty).Length, this.opmi_nahrada_typ) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 799});
            }
        }
        public void ValidateOpmi_prstenec(ValidationContext ctx, string path = null) {
            if (this.opmi_prstenec != null) {
                string[] enumerationValues = new string[] {
                    "0",
                    "1"};
                // Exact match against "0" and "1", as for opmi.
                if (!enumerationValues.Contains(this.opmi_prstenec ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@opmi_prstenec]", "Enumeration", "new []{\"0\", \"1\"}", this.opmi_prstenec, this.opmi_prstenec) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 804});
            }
        }
        public void ValidateOpmi_implantat(ValidationContext ctx, string path = null) {
            if (this.opmi_implantat != null) {
                // Only the empty string can fail the minimum, since null skips the block; it
                // records MinLength with length 0.
                if (this.opmi_implantat.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@opmi_implantat]", "MinLength", "1", this.opmi_implantat.Length, this.opmi_implantat) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 809});
                // Checked independently of the minimum, so e.g. a 31-character value records one
                // MaxLength violation with length 31.
                if (this.opmi_implantat.Length > 30) ctx.AddViolation(new SchemaViolation(path + "[@opmi_implantat]", "MaxLength", "30", this.opmi_implantat.Length, this.opmi_implantat) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 809});
            }
        }
        public void ValidateOpmi_vel(ValidationContext ctx, string path = null) {
            if (this.opmi_vel != null) {
                // Both bounds are inclusive and checked separately: 0 records MinInclusive, 51
                // records MaxInclusive, and 1 and 50 pass.
                if (!(this.opmi_vel >= 1)) ctx.AddViolation(new SchemaViolation(path + "[@opmi_vel]", "MinInclusive", "1", this.opmi_vel, this.opmi_vel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 814});
                if (!(this.opmi_vel <= 50)) ctx.AddViolation(new SchemaViolation(path + "[@opmi_vel]", "MaxInclusive", "50", this.opmi_vel, this.opmi_vel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 814});
            }
        }
        public void ValidateKch_jina(ValidationContext ctx, string path = null) {
            if (this.kch_jina != null) {
                string[] enumerationValues = new string[] {
                    "0",
                    "1"};
                // Exact match against "0" and "1".
                if (!enumerationValues.Contains(this.kch_jina ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@kch_jina]", "Enumeration", "new []{\"0\", \"1\"}", this.kch_jina, this.kch_jina) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 819});
            }
        }
        public void ValidateKch_d(ValidationContext ctx, string path = null) {
            if (this.kch_d != null) {
            }
        }
        public void ValidateTmvr(ValidationContext ctx, string path = null) {
            if (this.tmvr != null) {
                string[] enumerationValues = new string[] {
                    "0",
                    "1"};
                // Exact match against "0" and "1".
                if (!enumerationValues.Contains(this.tmvr ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@tmvr]", "Enumeration", "new []{\"0\", \"1\"}", this.tmvr, this.tmvr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 829});
            }
        }
        public void ValidateTmvr_d(ValidationContext ctx, string path = null) {
            if (this.tmvr_d != null) {
            }
        }
        public void ValidateTmvr_typ(ValidationContext ctx, string path = null) {
            if (this.tmvr_typ != null) {
                // Same digit counting as opmi_nahrada_typ: a value above 99 or below -99 records a
                // TotalDigits violation.
                if (Regex.Replace(this.tmvr_typ.ToString(), "\\D", string.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@tmvr_typ]", "TotalDigits", "2", Regex.Replace(this.tmvr_typ.ToString(), "\\D", string.Empty).Length, this.tmvr_typ) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 839});
            }
        }
        public void ValidateKat_jchlopd_d(ValidationContext ctx, string path = null) {
            if (this.kat_jchlopd_d != null) {
            }
        }
        public void ValidatePredpci(ValidationContext ctx, string path = null) {
            if (this.predpci != null) {
                string[] enumerationValues = new string[] {
                    "0",
                    "1"};
                // Exact match against "0" and "1".
                if (!enumerationValues.Contains(this.predpci ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@predpci]", "Enumeration", "new []{\"0\", \"1\"}", this.predpci, this.predpci) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 849});
            }
        }
        public void ValidatePredpci_d(ValidationContext ctx, string path = null) {
            if (this.predpci_d != null) {
            }
        }
        /// <summary>
        /// Applies one action produced by GetActions, selected by the exact property name in
        /// action.Path; a path matching no branch is ignored.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action) {
            // A null path becomes "", which matches no branch, so such an action changes nothing.
            string path = action.Path ?? "";
            if (path == "kch_typ") {
                // insert appends the action's values to the existing list, which must not be null;
                // update and delete find the item by its kod converted to a string. Any other
                // ActionKind leaves the list unchanged.
                if (action.ActionKind == "insert") this.kch_typ.AddRange(action.GetValues<polozkaCiselnikuType>());
                else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<polozkaCiselnikuType>(action.ChildBlocks, this.kch_typ.GetValue(action.Key, x => "" + x.kod));
                else if (action.ActionKind == "delete") this.kch_typ.Remove(this.kch_typ.GetValue(action.Key, x => "" + x.kod));
            }
            else if (path == "kch_jina") {
                // Scalar branches ignore ActionKind and always assign, taking the value from the
                // _choice_0 accessor that matches the property type; assignment goes through the
                // setter, so notifications fire.
                this.kch_jina = action.Value._choice_0.StringValue;
            }
            else if (path == "kch_d") {
                this.kch_d = action.Value._choice_0.DateValue;
            }
            else if (path == "kat_jchlop") {
                // Same insert, update and delete handling as kch_typ, keyed by kod, and the list
                // must not be null.
                if (action.ActionKind == "insert") this.kat_jchlop.AddRange(action.GetValues<polozkaCiselnikuType>());
                else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<polozkaCiselnikuType>(action.ChildBlocks, this.kat_jchlop.GetValue(action.Key, x => "" + x.kod));
                else if (action.ActionKind == "delete") this.kat_jchlop.Remove(this.kat_jchlop.GetValue(action.Key, x => "" + x.kod));
            }
            else if (path == "kat_jchlopd_d") {
                this.kat_jchlopd_d = action.Value._choice_0.DateValue;
            }
            else if (path == "opmi") {
                this.opmi = action.Value._choice_0.StringValue;
            }
            else if (path == "opmi_d") {
                this.opmi_d = action.Value._choice_0.DateValue;
            }
            else if (path == "opmi_typ") {
                this.opmi_typ = action.Value._choice_0.StringValue;
            }
            else if (path == "opmi_nahrada_typ") {
                // Integer-valued properties take IntegerValue; date-valued ones take DateValue.
                this.opmi_nahrada_typ = action.Value._choice_0.IntegerValue;
            }
            else if (path == "opmi_prstenec") {
                this.opmi_prstenec = action.Value._choice_0.StringValue;
            }
            else if (path == "opmi_implantat") {
                this.opmi_implantat = action.Value._choice_0.StringValue;
            }
            else if (path == "opmi_vel") {
                this.opmi_vel = action.Value._choice_0.IntegerValue;
            }
            else if (path == "tmvr") {
                this.tmvr = action.Value._choice_0.StringValue;
            }
            else if (path == "tmvr_d") {
                this.tmvr_d = action.Value._choice_0.DateValue;
            }
            else if (path == "tmvr_typ") {
                this.tmvr_typ = action.Value._choice_0.IntegerValue;
            }
            else if (path == "predpci") {
                this.predpci = action.Value._choice_0.StringValue;
            }
            else if (path == "predpci_d") {
                this.predpci_d = action.Value._choice_0.DateValue;
            }
        }
        /// <summary>
        /// Untyped entry point for IVersioned; the cast throws InvalidCastException for any other
        /// type, while null passes through and triggers the creation path.
        /// </summary>
        public System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, (predmiType)newVersion);
        }
        /// <summary>
        /// Describes how to turn this object into newVersion as a list of actions whose paths match
        /// the branches of ProcessDocumentAction.
        /// </summary>
        public System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, predmiType newVersion) {
            List<DocumentAction> res = new List<DocumentAction>();
            predmiType oldVersion = this;
            // A null newVersion means "describe this object as newly created": a create action
            // followed by updates from an empty baseline to the current values.
            if (newVersion == null) {
                newVersion = this;
                // The bool constructor keeps every field and both lists null, so every value set
                // on this object differs from the baseline.
                oldVersion = new predmiType(false);
                res.AddCreateAction(this);
                // The nested call receives a non-null version and takes the else branch, so there
                // is no further recursion; e.g. with only opmi set to "1" it yields one opmi
                // update from null to "1", plus whatever the list comparisons emit for the lists.
                res.AddRange(oldVersion.GetActions(ctx, newVersion));
            }
            else {
                // List items are matched between versions by kod converted to a string, which
                // determines which items count as inserted, updated or deleted.
                res.AddObjectCollectionUpdate(ctx, "kch_typ", oldVersion.kch_typ, newVersion.kch_typ, x => "" + x.kod);
                res.AddObjectCollectionUpdate(ctx, "kat_jchlop", oldVersion.kat_jchlop, newVersion.kat_jchlop, x => "" + x.kod);
                // One update per scalar that differs, carrying old and new values; strings compare
                // by value, so equal text produces no action.
                if (oldVersion.opmi != newVersion.opmi) res.AddUpdate("opmi", oldVersion.opmi, newVersion.opmi);
                if (oldVersion.opmi_d != newVersion.opmi_d) res.AddUpdate("opmi_d", oldVersion.opmi_d, newVersion.opmi_d);
                if (oldVersion.opmi_typ != newVersion.opmi_typ) res.AddUpdate("opmi_typ", oldVersion.opmi_typ, newVersion.opmi_typ);
                if (oldVersion.opmi_nahrada_typ != newVersion.opmi_nahrada_typ) res.AddUpdate("opmi_nahrada_typ", oldVersion.opmi_nahrada_typ, newVersion.opmi_nahrada_typ);
                if (oldVersion.opmi_prstenec != newVersion.opmi_prstenec) res.AddUpdate("opmi_prstenec", oldVersion.opmi_prstenec, newVersion.opmi_prstenec);
                if (oldVersion.opmi_implantat != newVersion.opmi_implantat) res.AddUpdate("opmi_implantat", oldVersion.opmi_implantat, newVersion.opmi_implantat);
                if (oldVersion.opmi_vel != newVersion.opmi_vel) res.AddUpdate("opmi_vel", oldVersion.opmi_vel, newVersion.opmi_vel);
                if (oldVersion.kch_jina != newVersion.kch_jina) res.AddUpdate("kch_jina", oldVersion.kch_jina, newVersion.kch_jina);
                if (oldVersion.kch_d != newVersion.kch_d) res.AddUpdate("kch_d", oldVersion.kch_d, newVersion.kch_d);
                if (oldVersion.tmvr != newVersion.tmvr) res.AddUpdate("tmvr", oldVersion.tmvr, newVersion.tmvr);
                if (oldVersion.tmvr_d != newVersion.tmvr_d) res.AddUpdate("tmvr_d", oldVersion.tmvr_d, newVersion.tmvr_d);
                if (oldVersion.tmvr_typ != newVersion.tmvr_typ) res.AddUpdate("tmvr_typ", oldVersion.tmvr_typ, newVersion.tmvr_typ);
                if (oldVersion.kat_jchlopd_d != newVersion.kat_jchlopd_d) res.AddUpdate("kat_jchlopd_d", oldVersion.kat_jchlopd_d, newVersion.kat_jchlopd_d);
                if (oldVersion.predpci != newVersion.predpci) res.AddUpdate("predpci", oldVersion.predpci, newVersion.predpci);
                if (oldVersion.predpci_d != newVersion.predpci_d) res.AddUpdate("predpci_d", oldVersion.predpci_d, newVersion.predpci_d);
            }
            return res;
        }
        /// <summary>
        /// Copies into an existing destination and returns it. The context tracks destinations
        /// already filled so shared or cyclic object graphs are copied once.
        /// </summary>
        public predmiType CopyTo(predmiType dest, MappingContext ctx) {
            // If dest was already filled in this copy run, it is returned as is, which stops
            // endless recursion on cycles.
            if (!ctx.DestInstances.Add(dest)) return dest;
            // Scalars are copied before the lists.
            this.CopyToAtomic(dest);
            // A null or empty source list leaves dest's list untouched. Otherwise each item is
            // copied into the instance the context supplies for it, and the new list is assigned
            // through the setter, so the copies get dest as parent.
            if (this.kch_typ != null && this.kch_typ.Any()) dest.kch_typ = this.kch_typ.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikuType>(o), ctx)).ToBindingList();
            if (this.kat_jchlop != null && this.kat_jchlop.Any()) dest.kat_jchlop = this.kat_jchlop.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikuType>(o), ctx)).ToBindingList();
            // Called only after scalars and lists are copied, so the hook sees a fully populated
            // destination.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>
        /// Uses a fresh MappingContext, so the duplicate guard covers only this clone's graph; the
        /// result is a predmiType typed as object.
        /// </summary>
        public object Clone() {
            return CopyTo(new predmiType(), new MappingContext());
        }
        /// <summary>
        /// Copies only the fifteen scalar values; lists, Block, access control and parent are not
        /// touched. Each assignment goes through a setter, so dest raises notifications for changed
        /// values.
        /// </summary>
        public predmiType CopyToAtomic(predmiType dest) {
            dest.opmi = this.opmi;
            dest.opmi_d = this.opmi_d;
            dest.opmi_typ = this.opmi_typ;
            dest.opmi_nahrada_typ = this.opmi_nahrada_typ;
            dest.opmi_prstenec = this.opmi_prstenec;
            dest.opmi_implantat = this.opmi_implantat;
            dest.opmi_vel = this.opmi_vel;
            dest.kch_jina = this.kch_jina;
            dest.kch_d = this.kch_d;
            dest.tmvr = this.tmvr;
            dest.tmvr_d = this.tmvr_d;
            dest.tmvr_typ = this.tmvr_typ;
            dest.kat_jchlopd_d = this.kat_jchlopd_d;
            dest.predpci = this.predpci;
            dest.predpci_d = this.predpci_d;
            return dest;
        }
        /// <summary>
        /// Builds a comma-separated summary for display and not for parsing.
        /// </summary>
        public override string ToString() {
            string res;
            // Null and empty values are dropped before joining; e.g. with only opmi "1" and
            // predpci "0" set, the result is "1, 0". List items are joined with the same
            // separator, so list and scalar parts cannot be told apart.
            res = string.Join(", ", new string[] {
                this.kch_typ == null ? "" : string.Join(", ", this.kch_typ.Select(o => "" + o).ToArray()),
                this.kat_jchlop == null ? "" : string.Join(", ", this.kat_jchlop.Select(o => "" + o).ToArray()),
                this.opmi ?? "",
                "" + this.opmi_d,
                this.opmi_typ ?? "",
                "" + this.opmi_nahrada_typ,
                this.opmi_prstenec ?? "",
                this.opmi_implantat ?? "",
                "" + this.opmi_vel,
                this.kch_jina ?? "",
                "" + this.kch_d,
                this.tmvr ?? "",
                "" + this.tmvr_d,
                "" + this.tmvr_typ,
                "" + this.kat_jchlopd_d,
                this.predpci ?? "",
                "" + this.predpci_d}.Where(o => o != "").ToArray());
            return res;
        }
        /// <summary>
        /// Builds a labelled tree of this object's values. Callers may pass the node to fill and a
        /// shared map; the map lets objects reached more than once reuse their first node.
        /// </summary>
        virtual public Node ToNode(Node _n = null, INodeMap ctx = null) {
            // Without a caller-supplied map, duplicate detection covers only this call.
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "predmiType" };
            Node typeNode;
            // If this object was already mapped, that node's children are copied into _n and the
            // method returns early, so a shared object is not walked again and cycles terminate.
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            // Registered before the children are built, so any path that leads back to this object
            // hits the early return above.
            ctx.AddNode(this, _n);
            // Scalars get a node only when non-null; Value holds display text, ValueObj the raw
            // value, and MinOccurs 0 with MaxOccurs 1 mark them optional and single.
            if (this.opmi != null) _n.Add(new Node() { Name = "opmi", Label = "opmi", Description = "Předchozí kardiochirurgická operace mitrální chlopně (pouze pro typ výkonu 5)", Value = this.opmi ?? "", ValueObj = this.opmi, MinOccurs = 0, MaxOccurs = 1});
            if (this.opmi_d != null) _n.Add(new Node() { Name = "opmi_d", Label = "opmi_d", Description = "Datum poslední operace mitrální chlopně (pouze pro typ výkonu 5)", Value = "" + this.opmi_d, ValueObj = this.opmi_d, MinOccurs = 0, MaxOccurs = 1});
            if (this.opmi_typ != null) _n.Add(new Node() { Name = "opmi_typ", Label = "opmi_typ", Description = "Typ operace mitrální chlopně, hodnoty: 1 - náhrada, 2 - plastika, 9 - neznámo, (pro typ výkonu 5)", Value = this.opmi_typ ?? "", ValueObj = this.opmi_typ, MinOccurs = 0, MaxOccurs = 1});
            if (this.opmi_nahrada_typ != null) _n.Add(new Node() { Name = "opmi_nahrada_typ", Label = "opmi_nahrada_typ", Description = "Typ náhrady mitrální chlopně dle číselníku", Value = "" + this.opmi_nahrada_typ, ValueObj = this.opmi_nahrada_typ, MinOccurs = 0, MaxOccurs = 1});
            if (this.opmi_prstenec != null) _n.Add(new Node() { Name = "opmi_prstenec", Label = "opmi_prstenec", Description = "Byl použitý prstenec na mitrální chlopni? (pouze pro typ výkonu 5)", Value = this.opmi_prstenec ?? "", ValueObj = this.opmi_prstenec, MinOccurs = 0, MaxOccurs = 1});
            if (this.opmi_implantat != null) _n.Add(new Node() { Name = "opmi_implantat", Label = "opmi_implantat", Description = "Typ implantátu (protézy/prstence) dle číselníku", Value = this.opmi_implantat ?? "", ValueObj = this.opmi_implantat, MinOccurs = 0, MaxOccurs = 1});
            if (this.opmi_vel != null) _n.Add(new Node() { Name = "opmi_vel", Label = "opmi_vel", Description = "Velikost použité chlopně či prstence [mm] (pouze pro typ výkonu 5)", Value = "" + this.opmi_vel, ValueObj = this.opmi_vel, MinOccurs = 0, MaxOccurs = 1});
            if (this.kch_jina != null) _n.Add(new Node() { Name = "kch_jina", Label = "kch_jina", Description = "Předchozí jiná kardiochirurgická operace (pouze pro typ výkonu 5 a 6)", Value = this.kch_jina ?? "", ValueObj = this.kch_jina, MinOccurs = 0, MaxOccurs = 1});
            if (this.kch_d != null) _n.Add(new Node() { Name = "kch_d", Label = "kch_d", Description = "Datum poslední jiné srdeční operace (pouze pro typ výkonu 5 a 6)", Value = "" + this.kch_d, ValueObj = this.kch_d, MinOccurs = 0, MaxOccurs = 1});
            if (this.tmvr != null) _n.Add(new Node() { Name = "tmvr", Label = "tmvr", Description = "Předchozí katetrizační intervence na mitrální chlopni (TMVR) (pouze pro typ výkonu 5)", Value = this.tmvr ?? "", ValueObj = this.tmvr, MinOccurs = 0, MaxOccurs = 1});
            if (this.tmvr_d != null) _n.Add(new Node() { Name = "tmvr_d", Label = "tmvr_d", Description = "Datum poslední (TMVR) (pouze pro typ výkonu 5)", Value = "" + this.tmvr_d, ValueObj = this.tmvr_d, MinOccurs = 0, MaxOccurs = 1});
            if (this.tmvr_typ != null) _n.Add(new Node() { Name = "tmvr_typ", Label = "tmvr_typ", Description = "Typ intervence (TMVR), dle číselníku", Value = "" + this.tmvr_typ, ValueObj = this.tmvr_typ, MinOccurs = 0, MaxOccurs = 1});
            if (this.kat_jchlopd_d != null) _n.Add(new Node() { Name = "kat_jchlopd_d", Label = "kat_jchlopd_d", Description = "Datum poslední katetrizační intervence na jiné chlopni než mitrální (pouze pro typ výkonu 5)", Value = "" + this.kat_jchlopd_d, ValueObj = this.kat_jchlopd_d, MinOccurs = 0, MaxOccurs = 1});
            if (this.predpci != null) _n.Add(new Node() { Name = "predpci", Label = "predpci", Description = "Předchozí PCI (koronární intervence) (pouze pro typ výkonu 4, 5, 6 a 7)", Value = this.predpci ?? "", ValueObj = this.predpci, MinOccurs = 0, MaxOccurs = 1});
            if (this.predpci_d != null) _n.Add(new Node() { Name = "predpci_d", Label = "predpci_d", Description = "Datum posledního PCI (pouze pro typ výkonu 4, 5 a 6)", Value = "" + this.predpci_d, ValueObj = this.predpci_d, MinOccurs = 0, MaxOccurs = 1});
            // List items become child nodes after all scalar nodes.
            if (this.kch_typ != null) {
                int idx = 0;
                // OfType skips null items and items that are not ITree, and idx counts only the
                // items yielded, so Index values stay consecutive.
                foreach (ITree item in this.kch_typ.OfType<ITree>()) {
                    ITree child = item;
                    // The child node is created here with name, label and position, and then
                    // filled by the item's own ToNode using the same map; MaxOccurs int.MaxValue
                    // marks this list as unbounded.
                    _n.Add(child.ToNode(new Node() { Name = "kch_typ", Label = "kch_typ", Description = "Typy předchozích srdečních operací dle číselníku", ValueObj = child, Index = idx, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
                    idx++;
                }
            }
            if (this.kat_jchlop != null) {
                int idx = 0;
                foreach (ITree item in this.kat_jchlop.OfType<ITree>()) {
                    ITree child = item;
                    // MaxOccurs 3 copies the limit given in the kat_jchlop Field attribute.
                    _n.Add(child.ToNode(new Node() { Name = "kat_jchlop", Label = "kat_jchlop", Description = "Předchozí katetrizační intervence na jiné chlopni, než mitrální), dle číselníku", ValueObj = child, Index = idx, MinOccurs = 0, MaxOccurs = 3}, ctx));
                    idx++;
                }
            }
            // Set after the children are added, so the returned node always points back at this
            // object, even when a caller passed in _n.
            _n.ValueObj = this;
            return _n;
        }
    }
}
