/*
 * Represents a record's prior-therapy data as a bindable object that maps to one XML element. The
 * data covers earlier cardiac operations, catheter interventions and PCI. Scalar values travel as
 * attributes and two code-list collections travel as repeated child elements. Deserialize and
 * Serialize handle the same attributes and then the same two lists, in the same order. Validate
 * checks each value against the constraints copied from the schema, and GetActions and
 * ProcessDocumentAction turn differences between two versions into named path actions and apply
 * them back. Every setter reports changes through NotifyPropertyChanged, and the list setters also
 * give each item this object as its __Parent.
 */
#define TRACE

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.Serialization;
    using System.Diagnostics;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Numerics;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    ///Datový typ pro předchozí terapii (katetrizace, kardiochirurgie)
    ///</summary>
    [Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predtrType")]
    [DataContract(Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki", Name="predtrType")]
    public class predtrType: obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<predtrType>, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Backing list for kch_typ. The parameterless constructor sets it to an empty list, while
        /// predtrType(false) leaves it null, so every reader in this class checks for null before
        /// iterating.
        /// </summary>
        protected BindingList<polozkaCiselnikuType> _kch_typ;
        
        /// <summary>
        /// Backing list for kat_jchlop, limited to three items by the Field attribute's MaxOccurs.
        /// Like _kch_typ, it is null only when the instance was built with predtrType(false).
        /// </summary>
        protected BindingList<polozkaCiselnikuType> _kat_jchlop;
        
        /// <summary>
        /// The only attribute marked Required: ValidateOptr reports a Required violation while this
        /// is null, and ToNode always emits a node for it.
        /// </summary>
        protected string _optr;
        
        /// <summary>
        /// A null date means the attribute is absent; Deserialize fills it with Date.Parse only
        /// when the attribute exists.
        /// </summary>
        protected System.Nullable<Date> _optr_d;
        
        protected string _optr_typ;
        
        /// <summary>
        /// Stored as a nullable BigInteger, so TotalDigits is checked by counting the digits of its
        /// text form rather than by a numeric range.
        /// </summary>
        protected System.Nullable<BigInteger> _optr_nahrada_typ;
        
        protected string _optr_prstenec;
        
        protected string _optr_implantat;
        
        /// <summary>
        /// Size value whose 1 to 50 range is enforced only by ValidateOptr_vel, not by the setter.
        /// </summary>
        protected System.Nullable<BigInteger> _optr_vel;
        
        protected string _kch_jina;
        
        protected System.Nullable<Date> _kch_d;
        
        protected string _ttvi;
        
        protected System.Nullable<Date> _ttvi_d;
        
        protected System.Nullable<BigInteger> _ttvi_typ;
        
        protected System.Nullable<Date> _kat_jchlopd_d;
        
        protected string _predpci;
        
        protected System.Nullable<Date> _predpci_d;
        
        /// <summary>
        ///Typy předchozích srdečních operací dle číselníku
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="kch_typ")]
        [DataMemberAttribute(Name="kch_typ")]
        [Field(Label="kch_typ", Description="Typy předchozích srdečních operací dle číselníku ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predtrType:kch_typ", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public BindingList<polozkaCiselnikuType> kch_typ {
            get {
                return _kch_typ;
            }
            set {
                // The reference comparison makes assigning the same list instance a no-op, so no
                // second ListChanged handler is attached and no notification is raised.
                if ((value != this._kch_typ)) {
                    this._kch_typ = value;
                    // A null list is accepted as "no items"; nothing is hooked and only the
                    // property notification below fires.
                    if ((value != null)) {
                        // Items already in the new list are adopted up front, because the
                        // ListChanged handler only sees items added later.
                        foreach (polozkaCiselnikuType x in value) {
                            x.__Parent = this;
                        }
                        // The lambda captures value, the list just assigned, so e.NewIndex is
                        // looked up in the same list that raised the event. For example, an Add
                        // that puts an item at index 2 sets value[2].__Parent to this. Deletions,
                        // resets and item changes skip the parent step and only notify.
                        this.kch_typ.ListChanged += (sender, e) => {
                            if ((((e.ListChangedType == ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null)))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            // Changes inside the list reach only NotifyListener, not the
                            // PropertyChanged event, which fires only when the whole list is
                            // replaced.
                            this.NotifyListener(new PropertyChangedEventArgs("kch_typ"));
                        };
                    }
                    // Runs after the handler is attached, so subscribers that react by reading
                    // kch_typ see the new list already wired.
                    NotifyPropertyChanged("kch_typ");
                }
            }
        }
        
        /// <summary>
        ///Předchozí katetrizační intervence na jiné chlopni, než trikuspidální), dle číselníku
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="kat_jchlop")]
        [Field(Label="kat_jchlop", MinOccurs=0, MaxOccurs=3, Description="Předchozí katetrizační intervence na jiné chlopni, než trikuspidální), dle číselníku ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predtrType:kat_jchlop", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [DataMemberAttribute(Name="kat_jchlop")]
        public BindingList<polozkaCiselnikuType> kat_jchlop {
            get {
                return _kat_jchlop;
            }
            set {
                // Same pattern as kch_typ: assigning the same instance again does nothing.
                if ((value != this._kat_jchlop)) {
                    this._kat_jchlop = value;
                    if ((value != null)) {
                        // Existing items get this object as their parent before the handler is
                        // attached.
                        foreach (polozkaCiselnikuType x in value) {
                            x.__Parent = this;
                        }
                        // The handler stays on this list instance; a list replaced later is no
                        // longer referenced by this object's field.
                        this.kat_jchlop.ListChanged += (sender, e) => {
                            if ((((e.ListChangedType == ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null)))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("kat_jchlop"));
                        };
                    }
                    // Notifies about the whole list being replaced; item-level changes notify
                    // through the handler above.
                    NotifyPropertyChanged("kat_jchlop");
                }
            }
        }
        
        /// <summary>
        ///Předchozí kardiochirurgická operace trikuspidální chlopně (pouze pro typ výkonu 6)
        ///</summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="optr")]
        [DataMemberAttribute(Name="optr")]
        [Field(Label="optr", Description="Předchozí kardiochirurgická operace trikuspidální chlopně (pouze pro typ výkonu 6)", Enumeration=new string[] {
                "0",
                "1"}, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predtrType:optr", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public string optr {
            get {
                return _optr;
            }
            set {
                // String inequality compares content, so assigning an equal string that is a
                // different instance raises no notification.
                if ((value != this._optr)) {
                    // The setter stores any text; the "0"/"1" enumeration is checked only later by
                    // ValidateOptr.
                    this._optr = value;
                    NotifyPropertyChanged("optr");
                }
            }
        }
        
        /// <summary>
        ///Datum poslední operace trikuspidální chlopně (pouze pro typ výkonu 6)
        ///</summary>
        [DataMemberAttribute(Name="optr_d")]
        [Field(Label="optr_d", Description="Datum poslední operace trikuspidální chlopně (pouze pro typ výkonu 6)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predtrType:optr_d", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public System.Nullable<Date> optr_d {
            get {
                return _optr_d;
            }
            set {
                // The lifted != on Nullable<Date> treats two nulls as equal and a null and a date
                // as different, so clearing an already empty date raises nothing.
                if ((value != this._optr_d)) {
                    this._optr_d = value;
                    NotifyPropertyChanged("optr_d");
                }
            }
        }
        
        /// <summary>
        ///Typ operace trikuspidální chlopně, hodnoty: 1 - náhrada, 2 - plastika, 9 - neznámo, (pro typ výkonu 6)
        ///</summary>
        [DataMemberAttribute(Name="optr_typ")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="optr_typ")]
        [Field(Label="optr_typ", Description="Typ operace trikuspidální chlopně, hodnoty: 1 - náhrada, 2 - plastika, 9 - neznámo, (pro typ výkonu 6)", Pattern="^([1-9])$", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predtrType:optr_typ", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public string optr_typ {
            get {
                return _optr_typ;
            }
            set {
                // The "^([1-9])$" pattern in the Field attribute is not applied here; a value like
                // "12" is stored and reported only by ValidateOptr_typ.
                if ((value != this._optr_typ)) {
                    this._optr_typ = value;
                    NotifyPropertyChanged("optr_typ");
                }
            }
        }
        
        /// <summary>
        ///Typ náhrady trikuspidální chlopně dle číselníku
        ///</summary>
        [DataMemberAttribute(Name="optr_nahrada_typ")]
        [Field(Label="optr_nahrada_typ", Description="Typ náhrady trikuspidální chlopně dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predtrType:optr_nahrada_typ", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public System.Nullable<BigInteger> optr_nahrada_typ {
            get {
                return _optr_nahrada_typ;
            }
            set {
                // Nullable BigInteger comparison is by value, so setting 5 when 5 is stored is a
                // no-op.
                if ((value != this._optr_nahrada_typ)) {
                    this._optr_nahrada_typ = value;
                    NotifyPropertyChanged("optr_nahrada_typ");
                }
            }
        }
        
        /// <summary>
        ///Byl použitý prstenec na trikuspidální chlopni? (pouze pro typ výkonu 6)
        ///</summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="optr_prstenec")]
        [DataMemberAttribute(Name="optr_prstenec")]
        [Field(Label="optr_prstenec", Description="Byl použitý prstenec na trikuspidální chlopni? (pouze pro typ výkonu 6)", Enumeration=new string[] {
                "0",
                "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predtrType:optr_prstenec", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public string optr_prstenec {
            get {
                return _optr_prstenec;
            }
            set {
                // Accepts any string; ValidateOptr_prstenec checks for "0" or "1" when the value
                // is not null.
                if ((value != this._optr_prstenec)) {
                    this._optr_prstenec = value;
                    NotifyPropertyChanged("optr_prstenec");
                }
            }
        }
        
        /// <summary>
        ///Typ implantátu (protézy/prstence) dle číselníku
        ///</summary>
        [DataMemberAttribute(Name="optr_implantat")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="optr_implantat")]
        [Field(Label="optr_implantat", Description="Typ implantátu (protézy/prstence) dle číselníku ", MinLength=1, MaxLength=30, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predtrType:optr_implantat", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(30)]
        public string optr_implantat {
            get {
                return _optr_implantat;
            }
            set {
                // MaxLength(30) is an annotation only; a longer string is stored and flagged by
                // ValidateOptr_implantat.
                if ((value != this._optr_implantat)) {
                    this._optr_implantat = value;
                    NotifyPropertyChanged("optr_implantat");
                }
            }
        }
        
        /// <summary>
        ///Velikost použité chlopně či prstence [mm] (Tr) (pouze pro typ výkonu 6)
        ///</summary>
        [DataMemberAttribute(Name="optr_vel")]
        [Field(Label="optr_vel", Description="Velikost použité chlopně či prstence [mm] (Tr) (pouze pro typ výkonu 6)", MinInclusive=1, MaxInclusive=50, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predtrType:optr_vel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public System.Nullable<BigInteger> optr_vel {
            get {
                return _optr_vel;
            }
            set {
                // Values outside 1 to 50, including 0 or negatives, are stored as given and
                // reported by ValidateOptr_vel.
                if ((value != this._optr_vel)) {
                    this._optr_vel = value;
                    NotifyPropertyChanged("optr_vel");
                }
            }
        }
        
        /// <summary>
        ///Předchozí jiná kardiochirurgická operace (pouze pro typ výkonu 5 a 6)
        ///</summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="kch_jina")]
        [DataMemberAttribute(Name="kch_jina")]
        [Field(Label="kch_jina", Description="Předchozí jiná kardiochirurgická operace (pouze pro typ výkonu 5 a 6)", Enumeration=new string[] {
                "0",
                "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predtrType:kch_jina", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public string kch_jina {
            get {
                return _kch_jina;
            }
            set {
                // Like the other "0"/"1" flags, this is stored unchecked and validated by
                // ValidateKch_jina.
                if ((value != this._kch_jina)) {
                    this._kch_jina = value;
                    NotifyPropertyChanged("kch_jina");
                }
            }
        }
        
        /// <summary>
        ///Datum poslední jiné srdeční operace (pouze pro typ výkonu 5 a 6)
        ///</summary>
        [DataMemberAttribute(Name="kch_d")]
        [Field(Label="kch_d", Description="Datum poslední jiné srdeční operace (pouze pro typ výkonu 5 a 6)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predtrType:kch_d", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public System.Nullable<Date> kch_d {
            get {
                return _kch_d;
            }
            set {
                // Change detection uses the lifted Date comparison, as the other date setters do.
                if ((value != this._kch_d)) {
                    this._kch_d = value;
                    NotifyPropertyChanged("kch_d");
                }
            }
        }
        
        /// <summary>
        ///Předchozí katetrizační intervence na trikuspidální chlopni (TTVI) (pouze pro typ výkonu 6)
        ///</summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ttvi")]
        [DataMemberAttribute(Name="ttvi")]
        [Field(Label="ttvi", Description="Předchozí katetrizační intervence na trikuspidální chlopni (TTVI) (pouze pro typ výkonu 6)", Enumeration=new string[] {
                "0",
                "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predtrType:ttvi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public string ttvi {
            get {
                return _ttvi;
            }
            set {
                // Flag stored as text; Deserialize reads it with ReadContentAsString without
                // conversion.
                if ((value != this._ttvi)) {
                    this._ttvi = value;
                    NotifyPropertyChanged("ttvi");
                }
            }
        }
        
        /// <summary>
        ///Datum poslední (TTVI) (pouze pro typ výkonu 6)
        ///</summary>
        [DataMemberAttribute(Name="ttvi_d")]
        [Field(Label="ttvi_d", Description="Datum poslední (TTVI) (pouze pro typ výkonu 6)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predtrType:ttvi_d", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public System.Nullable<Date> ttvi_d {
            get {
                return _ttvi_d;
            }
            set {
                // Null dates mean the attribute is absent; Serialize always passes the converted
                // text to WriteAttribute.
                if ((value != this._ttvi_d)) {
                    this._ttvi_d = value;
                    NotifyPropertyChanged("ttvi_d");
                }
            }
        }
        
        /// <summary>
        ///Typ intervence (TTVI), dle číselníku
        ///</summary>
        [DataMemberAttribute(Name="ttvi_typ")]
        [Field(Label="ttvi_typ", Description="Typ intervence (TTVI), dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predtrType:ttvi_typ", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public System.Nullable<BigInteger> ttvi_typ {
            get {
                return _ttvi_typ;
            }
            set {
                // Digits are limited to two only by ValidateTtvi_typ, so 123 is accepted here.
                if ((value != this._ttvi_typ)) {
                    this._ttvi_typ = value;
                    NotifyPropertyChanged("ttvi_typ");
                }
            }
        }
        
        /// <summary>
        ///Datum poslední katetrizační intervence na jiné chlopni než trikuspidální (pouze pro typ výkonu 6)
        ///</summary>
        [DataMemberAttribute(Name="kat_jchlopd_d")]
        [Field(Label="kat_jchlopd_d", Description="Datum poslední katetrizační intervence na jiné chlopni než trikuspidální (pouze pro typ výkonu 6)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predtrType:kat_jchlopd_d", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public System.Nullable<Date> kat_jchlopd_d {
            get {
                return _kat_jchlopd_d;
            }
            set {
                // Raises a notification under the name kat_jchlopd_d, which is also the path
                // ProcessDocumentAction matches for this date.
                if ((value != this._kat_jchlopd_d)) {
                    this._kat_jchlopd_d = value;
                    NotifyPropertyChanged("kat_jchlopd_d");
                }
            }
        }
        
        /// <summary>
        ///Předchozí PCI (koronární intervence) (pouze pro typ výkonu 4, 5, 6 a 7)
        ///</summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="predpci")]
        [DataMemberAttribute(Name="predpci")]
        [Field(Label="predpci", Description="Předchozí PCI (koronární intervence) (pouze pro typ výkonu 4, 5, 6 a 7)", Enumeration=new string[] {
                "0",
                "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predtrType:predpci", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public string predpci {
            get {
                return _predpci;
            }
            set {
                // Flag stored as text; ValidatePredpci checks the enumeration when it is not null.
                if ((value != this._predpci)) {
                    this._predpci = value;
                    NotifyPropertyChanged("predpci");
                }
            }
        }
        
        /// <summary>
        ///Datum posledního PCI (pouze pro typ výkonu 4, 5 a 6)
        ///</summary>
        [DataMemberAttribute(Name="predpci_d")]
        [Field(Label="predpci_d", Description="Datum posledního PCI (pouze pro typ výkonu 4, 5 a 6)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predtrType:predpci_d", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public System.Nullable<Date> predpci_d {
            get {
                return _predpci_d;
            }
            set {
                // Last scalar property; CopyToAtomic, GetActions and Serialize each handle it at
                // the end of their attribute sequence.
                if ((value != this._predpci_d)) {
                    this._predpci_d = value;
                    NotifyPropertyChanged("predpci_d");
                }
            }
        }
        
        /// <summary>
        /// Creates both lists through the property setters, so the ListChanged handlers are
        /// attached before InitDefaults runs and before Deserialize adds any items.
        /// </summary>
        public predtrType() {
            this.kch_typ = new BindingList<polozkaCiselnikuType>();
            this.kat_jchlop = new BindingList<polozkaCiselnikuType>();
            // Runs after the lists exist, so an override may add default items to them.
            InitDefaults();
        }
        
        /// <summary>
        /// With this constructor the two lists stay null whether or not defaults are applied.
        /// GetActions uses predtrType(false) as an all-empty baseline to diff a new object against.
        /// </summary>
        public predtrType(bool initDefaults) {
            if (initDefaults) {
                InitDefaults();
            }
        }
        
        /// <summary>
        /// Does nothing in this class; it is virtual so a derived type can supply defaults for
        /// either constructor.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        /// <summary>
        /// Holds a BlockType reference that is excluded from XML and storage mapping; nothing else
        /// in this class reads it.
        /// </summary>
        [NotMapped()]
        [XmlIgnore()]
        public BlockType Block {
            get {
                return _block;
            }
            set {
                _block = value;
            }
        }
        
        private BlockType _block;
        
        /// <summary>
        /// Owning object of this instance, set from outside through __Parent, for example by a
        /// containing object's list setter.
        /// </summary>
        private object _parent;
        
        /// <summary>
        /// Backing delegate for the PropertyChanged event; the custom accessors below update it
        /// atomically.
        /// </summary>
        private PropertyChangedEventHandler _propertyChanged;
        
        private AccessControl _AccessControl;
        
        private AccessControl _AccessControlPrev;
        
        [XmlIgnore()]
        [NotMapped()]
        public AccessControl AccessControl {
            get {
                // The first read creates an AccessControl and later reads return that same
                // instance, so callers never receive null.
                return _AccessControl ?? (_AccessControl=new AccessControl());
            }
        }
        
        [XmlIgnore()]
        [NotMapped()]
        public AccessControl AccessControlPrev {
            get {
                // Lazily created in the same way as AccessControl, keeping a second, separate
                // instance.
                return _AccessControlPrev ?? (_AccessControlPrev=new AccessControl());
            }
        }
        /// <summary>
        /// Custom add and remove accessors replace the default field-like event so that subscribing
        /// and unsubscribing work without a lock.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                // Delegates are immutable, so each attempt builds a new combined delegate from a
                // snapshot and publishes it only if the field still holds that snapshot.
                var d = _propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler a;
                var b=d;
                do {
                    a = b;
                    var c= a + value;
                    // CompareExchange returns the value it found. If another thread changed the
                    // field in the meantime, b differs from a and the loop retries on top of b, so
                    // neither subscription is lost.
                    b=System.Threading.Interlocked.CompareExchange(ref _propertyChanged, c, a);
                } while (b!=a);
            }
            remove {
                var d = _propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler a;
                var b=d;
                do {
                    a = b;
                    // Removing a handler that was never added produces the same delegate, so the
                    // exchange succeeds and the event is unchanged.
                    var c= a - value;
                    b=System.Threading.Interlocked.CompareExchange(ref _propertyChanged, c, a);
                } while (b!=a);
            }
        }
        
        /// <summary>
        /// Every caller in this class passes the property name explicitly; CallerMemberName only
        /// fills it in when the argument is omitted.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName="") {
            // An exception from a subscriber is caught and written to Trace, which compiles in
            // because TRACE is defined at the top. The setter that triggered it still completes.
            // Handlers after the failing one in the invocation list are not called for that
            // change.
            try {
                if ((this._propertyChanged != null)) {
                    _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception ex) {
                Trace.WriteLine(ex);
            }
            // Runs whether or not there were subscribers and whether or not one of them threw.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only this object's attributes and children into an element the caller has already
        /// started; SerializeAsElement supplies that element. All attributes come before the child
        /// elements because XmlWriter cannot add attributes once content has been written.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.optr, "optr");
            // Dates and BigIntegers are turned into text by XmlConvertAtomic.ToString before being
            // passed to WriteAttribute.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.optr_d), "optr_d");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.optr_typ, "optr_typ");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.optr_nahrada_typ), "optr_nahrada_typ");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.optr_prstenec, "optr_prstenec");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.optr_implantat, "optr_implantat");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.optr_vel), "optr_vel");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.kch_jina, "kch_jina");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.kch_d), "kch_d");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ttvi, "ttvi");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.ttvi_d), "ttvi_d");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.ttvi_typ), "ttvi_typ");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.kat_jchlopd_d), "kat_jchlopd_d");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.predpci, "predpci");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.predpci_d), "predpci_d");
            // A null list writes nothing. Otherwise each item becomes its own kch_typ element in
            // the record namespace, in list order, which is the order Deserialize reads them back.
            if ((this.kch_typ != null)) {
                foreach (polozkaCiselnikuType o in this.kch_typ) {
                    obvaRel.Util.INativeSerializable i = o;
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, i, "kch_typ", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
                }
            }
            // Written after every kch_typ element, matching the order in which Deserialize expects
            // the two lists.
            if ((this.kat_jchlop != null)) {
                foreach (polozkaCiselnikuType o in this.kat_jchlop) {
                    obvaRel.Util.INativeSerializable i = o;
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, i, "kat_jchlop", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
                }
            }
        }
        
        /// <summary>
        /// Wraps Serialize in a predtrType element in the record namespace, for use when this
        /// object is written on its own.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("predtrType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on this object's start element and leaves it just past the element's
        /// end. Unknown attributes and unexpected children are recorded on the reader rather than
        /// thrown.
        /// </summary>
        public static predtrType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // The parameterless constructor supplies empty, hooked lists, so an element without
            // children yields empty lists, not null ones.
            predtrType o = new predtrType();
            // First pass: walks every attribute only to report unknown ones; the values themselves
            // are read in the second pass below.
            if (xr.MoveToFirstAttribute()) {
                // Keys combine namespace and local name with ":". Schema attributes are
                // unqualified, so their namespace is empty and the key is just ":" plus the name,
                // for example ":optr".
                System.Collections.Generic.HashSet<string> knownAttrs = new System.Collections.Generic.HashSet<string>() {
                        ":optr", 
                        ":optr_d", 
                        ":optr_typ", 
                        ":optr_nahrada_typ", 
                        ":optr_prstenec", 
                        ":optr_implantat", 
                        ":optr_vel", 
                        ":kch_jina", 
                        ":kch_d", 
                        ":ttvi", 
                        ":ttvi_d", 
                        ":ttvi_typ", 
                        ":kat_jchlopd_d", 
                        ":predpci", 
                        ":predpci_d"};
                do {
                    // Namespace declarations and xsi attributes are skipped. An unqualified
                    // attribute named "foo" becomes ":foo", is not in the set, and is reported,
                    // but reading continues.
                    if ((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                && !knownAttrs.Contains((xr.NamespaceURI + (":" + xr.LocalName))))) {
                        xr.AddException(new UnexpectedAttributeException(xr) {
                                    XsdPath= "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",

                                    XsdLineNr= 861});
                    }
                } while (xr.MoveToNextAttribute());
            }
            // Second pass: looks up each known attribute in the empty namespace. Each read runs
            // inside its own xr.Try call, which carries the schema location for that attribute.
            if (xr.MoveToAttribute("optr", "")) {
                xr.Try(() => {
                    // Read as raw text; whether it is "0" or "1" is checked only by Validate.
                    o.optr = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 874);
            }
            if (xr.MoveToAttribute("optr_d", "")) {
                xr.Try(() => {
                    // Date.Parse converts the attribute text into the nullable date field.
                    o.optr_d = Date.Parse(xr.ReadContentAsString());
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 879);
            }
            if (xr.MoveToAttribute("optr_typ", "")) {
                xr.Try(() => {
                    o.optr_typ = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 884);
            }
            if (xr.MoveToAttribute("optr_nahrada_typ", "")) {
                xr.Try(() => {
                    // TypeParser.ParseBigInteger converts the attribute text; the two-digit rule
                    // is left to ValidateOptr_nahrada_typ.
                    o.optr_nahrada_typ = TypeParser.ParseBigInteger(xr.ReadContentAsString());
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 889);
            }
            if (xr.MoveToAttribute("optr_prstenec", "")) {
                xr.Try(() => {
                    o.optr_prstenec = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 894);
            }
            if (xr.MoveToAttribute("optr_implantat", "")) {
                xr.Try(() => {
                    // Stored as read; the 1 to 30 length bounds are checked only by
                    // ValidateOptr_implantat.
                    o.optr_implantat = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 899);
            }
            if (xr.MoveToAttribute("optr_vel", "")) {
                xr.Try(() => {
                    // Parsed to BigInteger; whether it falls in the 1 to 50 range is checked
                    // later.
                    o.optr_vel = TypeParser.ParseBigInteger(xr.ReadContentAsString());
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 904);
            }
            if (xr.MoveToAttribute("kch_jina", "")) {
                xr.Try(() => {
                    o.kch_jina = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 909);
            }
            if (xr.MoveToAttribute("kch_d", "")) {
                xr.Try(() => {
                    o.kch_d = Date.Parse(xr.ReadContentAsString());
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 914);
            }
            if (xr.MoveToAttribute("ttvi", "")) {
                xr.Try(() => {
                    o.ttvi = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 919);
            }
            if (xr.MoveToAttribute("ttvi_d", "")) {
                xr.Try(() => {
                    o.ttvi_d = Date.Parse(xr.ReadContentAsString());
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 924);
            }
            if (xr.MoveToAttribute("ttvi_typ", "")) {
                xr.Try(() => {
                    // Same conversion as optr_nahrada_typ, with the two-digit limit left to
                    // Validate.
                    o.ttvi_typ = TypeParser.ParseBigInteger(xr.ReadContentAsString());
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 929);
            }
            if (xr.MoveToAttribute("kat_jchlopd_d", "")) {
                xr.Try(() => {
                    o.kat_jchlopd_d = Date.Parse(xr.ReadContentAsString());
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 934);
            }
            if (xr.MoveToAttribute("predpci", "")) {
                xr.Try(() => {
                    o.predpci = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 939);
            }
            if (xr.MoveToAttribute("predpci_d", "")) {
                xr.Try(() => {
                    o.predpci_d = Date.Parse(xr.ReadContentAsString());
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 944);
            }
            // Returns from the attribute to the element so that IsEmptyElement and Depth below
            // describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // The element's depth is saved so that recovery below can skip forward to its end
                // tag.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves onto the first child node, where the list loops start.
                xr.Read();
                {
                    BindingList<polozkaCiselnikuType> tmp_kch_typ;
                    tmp_kch_typ = new BindingList<polozkaCiselnikuType>();
                    // Collects consecutive kch_typ elements and stops at the first node that is
                    // not one. All kch_typ children must therefore come before any kat_jchlop
                    // child; a kch_typ placed after them ends up in the unexpected-node path.
                    while (polozkaCiselnikuType.CanDeserialize(xr, "kch_typ", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) {
                        tmp_kch_typ.Add(polozkaCiselnikuType.Deserialize(xr));
                    }
                    // Assigning the filled list through the setter replaces the constructor's
                    // list, sets each item's parent and attaches the ListChanged handler.
                    o.kch_typ = tmp_kch_typ;
                }
                {
                    BindingList<polozkaCiselnikuType> tmp_kat_jchlop;
                    tmp_kat_jchlop = new BindingList<polozkaCiselnikuType>();
                    while (polozkaCiselnikuType.CanDeserialize(xr, "kat_jchlop", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) {
                        tmp_kat_jchlop.Add(polozkaCiselnikuType.Deserialize(xr));
                    }
                    // Same replacement as for kch_typ, done after all kat_jchlop elements have
                    // been read.
                    o.kat_jchlop = tmp_kat_jchlop;
                }
                // After both lists the reader should be on this element's end tag. Otherwise the
                // node is reported and the reader skips ahead until it is back at the saved depth.
                // For example, an element at depth 2 with a stray child at depth 3 skips to the
                // depth-2 end tag.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new UnexpectedNodeException(xr) {
                                XsdPath= "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",

                                XsdLineNr= 861});
                    while (((xr.Read() 
                                && (xr.Depth != depth)))) {
                    }
                }
            }
            else {
                // A self-closing element has no children, so parsing is marked as started with
                // only attributes read and the lists left empty.
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the self-closing element, so the caller's next check
            // sees the following sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// True only when the reader is on a start element whose local name and namespace both
        /// match, which is how parent types decide whether a predtrType child comes next.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// Checks the two lists first, then every attribute in declaration order, reporting
        /// problems to ctx with paths built from path. When calledFromDerived is true the begin and
        /// end hooks on ctx are skipped, so a derived type's own Validate can call this one without
        /// running them twice.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, System.Nullable<int> index=0) {
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            this.ValidateKch_typ(ctx, path);
            this.ValidateKat_jchlop(ctx, path);
            this.ValidateOptr(ctx, path);
            this.ValidateOptr_d(ctx, path);
            this.ValidateOptr_typ(ctx, path);
            this.ValidateOptr_nahrada_typ(ctx, path);
            this.ValidateOptr_prstenec(ctx, path);
            this.ValidateOptr_implantat(ctx, path);
            this.ValidateOptr_vel(ctx, path);
            this.ValidateKch_jina(ctx, path);
            this.ValidateKch_d(ctx, path);
            this.ValidateTtvi(ctx, path);
            this.ValidateTtvi_d(ctx, path);
            this.ValidateTtvi_typ(ctx, path);
            this.ValidateKat_jchlopd_d(ctx, path);
            this.ValidatePredpci(ctx, path);
            this.ValidatePredpci_d(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        public void ValidateKch_typ(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (((this.kch_typ != null) 
                        && (System.Linq.Enumerable.Count(this.kch_typ) > 0))) {
                int i = 0;
                foreach (obvaRel.Xsd.IValidatable item in this.kch_typ) {
                    // Each item's path is the parent path plus "/Q{namespace}kch_typ[n]" with a
                    // 1-based n, while the index argument stays 0-based. For example, path "/r"
                    // and the second item give ".../kch_typ[2]" with index 1. A null path produces
                    // no leading slash.
                    item.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}kch_typ[" + (((i + 1)).ToString() + "]"), false, false, i);
                    i = (i + 1);
                }
            }
        }
        
        public void ValidateKat_jchlop(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (((this.kat_jchlop != null) 
                        && (System.Linq.Enumerable.Count(this.kat_jchlop) > 0))) {
                int i0 = 0;
                foreach (obvaRel.Xsd.IValidatable item0 in this.kat_jchlop) {
                    // Same path scheme as kch_typ, using the element name kat_jchlop; the number
                    // of items is not counted here.
                    item0.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}kat_jchlop[" + (((i0 + 1)).ToString() + "]"), false, false, i0);
                    i0 = (i0 + 1);
                }
            }
        }
        
        /// <summary>
        /// optr is required. Null yields a Required violation, and any text other than "0" or "1"
        /// yields an Enumeration violation. For example, "2" or an empty string is reported with
        /// the offending value.
        /// </summary>
        public void ValidateOptr(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.optr != null)) {
                string[] optr_members_set = new string[] {
                        "0", 
                        "1"};
                if ((System.Linq.Enumerable.Contains(optr_members_set, (this.optr + "")) == false)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@optr]"), "Enumeration", "new []{\"0\", \"1\"}", this.optr, this.optr) {
                                XsdPath= "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",

                                XsdLineNr= 874});
                }
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@optr]"), "Required", null, null, null) {
                            XsdPath= "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",

                            XsdLineNr= 874});
            }
        }
        
        public void ValidateOptr_d(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.optr_d != null)) {
            }
        }
        
        public void ValidateOptr_typ(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            // A null optr_typ is allowed because the attribute is optional; only present values
            // are matched against the pattern.
            if ((this.optr_typ != null)) {
                // The pattern accepts exactly one digit from 1 to 9, so "0", "10" and "a" each
                // give a Pattern violation. RegexOptions.Singleline changes only how '.' behaves
                // and has no effect on this pattern.
                if ((System.Text.RegularExpressions.Regex.IsMatch((this.optr_typ + ""), "^([1-9])$", System.Text.RegularExpressions.RegexOptions.Singleline) == false)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@optr_typ]"), "Pattern", "@\"^([1-9])$\"", this.optr_typ, this.optr_typ) {
                                XsdPath= "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",

                                XsdLineNr= 884});
                }
            }
        }
        
        public void ValidateOptr_nahrada_typ(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.optr_nahrada_typ != null)) {
                // Counts the digit characters in the number's text, dropping any minus sign. For
                // example, -12 gives "12", two digits, and passes, while 100 gives three digits
                // and is reported with the count 3.
                if ((System.Text.RegularExpressions.Regex.Replace(this.optr_nahrada_typ.ToString(), "\\D", string.Empty).Length > 2)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@optr_nahrada_typ]"), "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(this.optr_nahrada_typ.ToString(), "\\D", string.Empty).Length, this.optr_nahrada_typ) {
                                XsdPath= "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",

                                XsdLineNr= 889});
                }
            }
        }
        
        public void ValidateOptr_prstenec(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            // Optional flag: null passes, and a present value must be exactly "0" or "1".
            if ((this.optr_prstenec != null)) {
                string[] optr_prstenec_members_set = new string[] {
                        "0", 
                        "1"};
                if ((System.Linq.Enumerable.Contains(optr_prstenec_members_set, (this.optr_prstenec + "")) == false)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@optr_prstenec]"), "Enumeration", "new []{\"0\", \"1\"}", this.optr_prstenec, this.optr_prstenec) {
                                XsdPath= "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",

                                XsdLineNr= 894});
                }
            }
        }
        
        public void ValidateOptr_implantat(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.optr_implantat != null)) {
                // An empty string is present but too short, so it gets a MinLength violation
                // rather than being treated as absent.
                if ((optr_implantat.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@optr_implantat]"), "MinLength", "1", this.optr_implantat.Length, this.optr_implantat) {
                                XsdPath= "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",

                                XsdLineNr= 899});
                }
                // Checked independently of the minimum, so a 31-character value reports MaxLength
                // with the actual length 31.
                if ((optr_implantat.Length > 30)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@optr_implantat]"), "MaxLength", "30", this.optr_implantat.Length, this.optr_implantat) {
                                XsdPath= "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",

                                XsdLineNr= 899});
                }
            }
        }
        
        public void ValidateOptr_vel(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.optr_vel != null)) {
                // Bounds are inclusive: 1 and 50 pass, 0 reports MinInclusive and 51 reports
                // MaxInclusive. Each bound is checked separately, so at most one of the two can
                // fire.
                if ((this.optr_vel >= new BigInteger(1)) == false) {
                    ctx.AddViolation(new SchemaViolation((path + "[@optr_vel]"), "MinInclusive", "1", this.optr_vel, this.optr_vel) {
                                XsdPath= "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",

                                XsdLineNr= 904});
                }
                if ((this.optr_vel <= new BigInteger(50)) == false) {
                    ctx.AddViolation(new SchemaViolation((path + "[@optr_vel]"), "MaxInclusive", "50", this.optr_vel, this.optr_vel) {
                                XsdPath= "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",

                                XsdLineNr= 904});
                }
            }
        }
        
        public void ValidateKch_jina(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            // Same "0"/"1" enumeration rule as the other optional flags; null is not reported.
            if ((this.kch_jina != null)) {
                string[] kch_jina_members_set = new string[] {
                        "0", 
                        "1"};
                if ((System.Linq.Enumerable.Contains(kch_jina_members_set, (this.kch_jina + "")) == false)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@kch_jina]"), "Enumeration", "new []{\"0\", \"1\"}", this.kch_jina, this.kch_jina) {
                                XsdPath= "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",

                                XsdLineNr= 909});
                }
            }
        }
        
        public void ValidateKch_d(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.kch_d != null)) {
            }
        }
        
        public void ValidateTtvi(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            // Present values outside "0"/"1" are reported under the path suffix "[@ttvi]".
            if ((this.ttvi != null)) {
                string[] ttvi_members_set = new string[] {
                        "0", 
                        "1"};
                if ((System.Linq.Enumerable.Contains(ttvi_members_set, (this.ttvi + "")) == false)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ttvi]"), "Enumeration", "new []{\"0\", \"1\"}", this.ttvi, this.ttvi) {
                                XsdPath= "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",

                                XsdLineNr= 919});
                }
            }
        }
        
        public void ValidateTtvi_d(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.ttvi_d != null)) {
            }
        }
        
        public void ValidateTtvi_typ(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.ttvi_typ != null)) {
                // Same digit count as optr_nahrada_typ: a value with more than two digits, such as
                // 123, is reported.
                if ((System.Text.RegularExpressions.Regex.Replace(this.ttvi_typ.ToString(), "\\D", string.Empty).Length > 2)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ttvi_typ]"), "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(this.ttvi_typ.ToString(), "\\D", string.Empty).Length, this.ttvi_typ) {
                                XsdPath= "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",

                                XsdLineNr= 929});
                }
            }
        }
        
        public void ValidateKat_jchlopd_d(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.kat_jchlopd_d != null)) {
            }
        }
        
        public void ValidatePredpci(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            // Last enumeration check; null passes because predpci is optional.
            if ((this.predpci != null)) {
                string[] predpci_members_set = new string[] {
                        "0", 
                        "1"};
                if ((System.Linq.Enumerable.Contains(predpci_members_set, (this.predpci + "")) == false)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@predpci]"), "Enumeration", "new []{\"0\", \"1\"}", this.predpci, this.predpci) {
                                XsdPath= "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",

                                XsdLineNr= 939});
                }
            }
        }
        
        public void ValidatePredpci_d(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.predpci_d != null)) {
            }
        }
        
        /// <summary>
        /// Applies one change, identified by action.Path, to this object by matching the path
        /// character by character against the property names. A null path counts as empty, and a
        /// path that matches nothing is ignored. Scalar paths always assign the typed value from
        /// action.Value._choice_0, whatever the ActionKind. List paths act according to ActionKind:
        /// insert, update or delete.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            string path = action.Path ?? "";
            // Paths starting with 'k' are either kch_* or kat_jchlop*; the second character
            // decides which.
            if (path.Length > 0 && path[0] == 'k')
            {
                if (path.Length >= 4 && path[1] == 'c' && path[2] == 'h' && path[3] == '_')
                {
                    // Exactly "kch_typ": list actions on the kch_typ items, which are matched by
                    // their kod text.
                    if (path.Length == 7 && path[4] == 't' && path[5] == 'y' && path[6] == 'p')
                    {
                        if (action.ActionKind == "insert")
                        {
                            // Insert appends the action's values to the existing list.
                            this.kch_typ.AddRange(action.GetValues<polozkaCiselnikuType>());
                        }
                        else if (action.ActionKind == "update")
                        {
                            // The update applies the action's child blocks to the item of this list
                            // found by the action's key.
                            action.ChildBlocks.ApplyChanges<polozkaCiselnikuType>(this.kch_typ.GetValue(action.Key, x => x.kod + ""));
                        }
                        else if (action.ActionKind == "delete")
                        {
                            // Delete looks up the item whose kod text equals action.Key and
                            // removes it from the list.
                            var k = this.kch_typ.GetValue(action.Key, x => x.kod + "");
                            this.kch_typ.Remove(k);
                        }
                    }
                    else if (path.Length == 8 && path[4] == 'j' && path[5] == 'i' && path[6] == 'n' && path[7] == 'a')
                    {
                        this.kch_jina = action.Value._choice_0.StringValue;
                    }
                    else if (path.Length == 5 && path[4] == 'd')
                    {
                        this.kch_d = action.Value._choice_0.DateValue;
                    }
                }
                else if (path.Length >= 10 && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'j' && path[5] == 'c' && path[6] == 'h' && path[7] == 'l' && path[8] == 'o' && path[9] == 'p')
                {
                    if (path.Length == 10)
                    {
                        if (action.ActionKind == "insert")
                        {
                            this.kat_jchlop.AddRange(action.GetValues<polozkaCiselnikuType>());
                        }
                        else if (action.ActionKind == "update")
                        {
                            // Update finds the kat_jchlop item by its kod text and applies the
                            // action's child blocks to it.
                            action.ChildBlocks.ApplyChanges<polozkaCiselnikuType>(this.kat_jchlop.GetValue(action.Key, x => x.kod + ""));
                        }
                        else if (action.ActionKind == "delete")
                        {
                            var k = this.kat_jchlop.GetValue(action.Key, x => x.kod + "");
                            this.kat_jchlop.Remove(k);
                        }
                    }
                    else if (path.Length == 13 && path[10] == 'd' && path[11] == '_' && path[12] == 'd')
                    {
                        this.kat_jchlopd_d = action.Value._choice_0.DateValue;
                    }
                }
            }
            else if (path.Length >= 4 && path[0] == 'o' && path[1] == 'p' && path[2] == 't' && path[3] == 'r')
            {
                if (path.Length == 4)
                {
                    this.optr = action.Value._choice_0.StringValue;
                }
                else if (path.Length >= 5 && path[4] == '_')
                {
                    if (path.Length == 6 && path[5] == 'd')
                    {
                        this.optr_d = action.Value._choice_0.DateValue;
                    }
                    else if (path.Length == 8 && path[5] == 't' && path[6] == 'y' && path[7] == 'p')
                    {
                        this.optr_typ = action.Value._choice_0.StringValue;
                    }
                    else if (path.Length == 16 && path[5] == 'n' && path[6] == 'a' && path[7] == 'h' && path[8] == 'r' && path[9] == 'a' && path[10] == 'd' && path[11] == 'a' && path[12] == '_' && path[13] == 't' && path[14] == 'y' && path[15] == 'p')
                    {
                        this.optr_nahrada_typ = action.Value._choice_0.IntegerValue;
                    }
                    else if (path.Length == 13 && path[5] == 'p' && path[6] == 'r' && path[7] == 's' && path[8] == 't' && path[9] == 'e' && path[10] == 'n' && path[11] == 'e' && path[12] == 'c')
                    {
                        this.optr_prstenec = action.Value._choice_0.StringValue;
                    }
                    else if (path.Length == 14 && path[5] == 'i' && path[6] == 'm' && path[7] == 'p' && path[8] == 'l' && path[9] == 'a' && path[10] == 'n' && path[11] == 't' && path[12] == 'a' && path[13] == 't')
                    {
                        this.optr_implantat = action.Value._choice_0.StringValue;
                    }
                    else if (path.Length == 8 && path[5] == 'v' && path[6] == 'e' && path[7] == 'l')
                    {
                        this.optr_vel = action.Value._choice_0.IntegerValue;
                    }
                }
            }
            else if (path.Length >= 4 && path[0] == 't' && path[1] == 't' && path[2] == 'v' && path[3] == 'i')
            {
                if (path.Length == 4)
                {
                    this.ttvi = action.Value._choice_0.StringValue;
                }
                else if (path.Length >= 5 && path[4] == '_')
                {
                    if (path.Length == 6 && path[5] == 'd')
                    {
                        this.ttvi_d = action.Value._choice_0.DateValue;
                    }
                    else if (path.Length == 8 && path[5] == 't' && path[6] == 'y' && path[7] == 'p')
                    {
                        this.ttvi_typ = action.Value._choice_0.IntegerValue;
                    }
                }
            }
            else if (path.Length >= 7 && path[0] == 'p' && path[1] == 'r' && path[2] == 'e' && path[3] == 'd' && path[4] == 'p' && path[5] == 'c' && path[6] == 'i')
            {
                if (path.Length == 7)
                {
                    this.predpci = action.Value._choice_0.StringValue;
                }
                else if (path.Length == 9 && path[7] == '_' && path[8] == 'd')
                {
                    this.predpci_d = action.Value._choice_0.DateValue;
                }
            }
        }
        
        /// <summary>
        /// Untyped entry point: a non-null object that is not a predtrType makes the cast throw,
        /// while null passes through and takes the creation branch below.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return GetActions(ctx, (predtrType) newVersion);
        }
        
        /// <summary>
        /// Diffs this object (the old version) against newVersion and returns the actions that turn
        /// old into new. List changes are added first, then one update for each differing
        /// attribute, in declaration order.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, predtrType newVersion) {
            List<DocumentAction> res = new List<DocumentAction>();
            predtrType old = this;
            // No new version means this object is itself new. A create action is emitted, followed
            // by the diff from an empty predtrType(false) to this object. Every non-null field
            // then yields an update; for example, optr "1" gives an update from null to "1".
            if (newVersion == null)
            {
                old = new predtrType(false);
                newVersion = this;
                res.AddCreateAction(this);
                res.AddRange(old.GetActions(ctx, newVersion));
                return res;
            }
            // Items in both lists are matched across versions by their kod text, the same key
            // ProcessDocumentAction uses for update and delete.
            res.AddObjectCollectionUpdate(ctx, "kch_typ", old.kch_typ, newVersion.kch_typ, x => x.kod + "");
            res.AddObjectCollectionUpdate(ctx, "kat_jchlop", old.kat_jchlop, newVersion.kat_jchlop, x => x.kod + "");
            // String fields compare by content and nullable fields by lifted value comparison, so
            // equal values produce no action.
            if (old.optr != newVersion.optr)
            {
                res.AddUpdate("optr", old.optr, newVersion.optr);
            }
            if ((old.optr_d != newVersion.optr_d))
            {
                res.AddUpdate("optr_d", old.optr_d, newVersion.optr_d);
            }
            if (old.optr_typ != newVersion.optr_typ)
            {
                res.AddUpdate("optr_typ", old.optr_typ, newVersion.optr_typ);
            }
            // Nullable BigInteger values are compared by value, so two nulls or two equal numbers
            // are skipped.
            if ((old.optr_nahrada_typ != newVersion.optr_nahrada_typ))
            {
                res.AddUpdate("optr_nahrada_typ", old.optr_nahrada_typ, newVersion.optr_nahrada_typ);
            }
            if (old.optr_prstenec != newVersion.optr_prstenec)
            {
                res.AddUpdate("optr_prstenec", old.optr_prstenec, newVersion.optr_prstenec);
            }
            if (old.optr_implantat != newVersion.optr_implantat)
            {
                res.AddUpdate("optr_implantat", old.optr_implantat, newVersion.optr_implantat);
            }
            if ((old.optr_vel != newVersion.optr_vel))
            {
                res.AddUpdate("optr_vel", old.optr_vel, newVersion.optr_vel);
            }
            if (old.kch_jina != newVersion.kch_jina)
            {
                res.AddUpdate("kch_jina", old.kch_jina, newVersion.kch_jina);
            }
            if ((old.kch_d != newVersion.kch_d))
            {
                res.AddUpdate("kch_d", old.kch_d, newVersion.kch_d);
            }
            if (old.ttvi != newVersion.ttvi)
            {
                res.AddUpdate("ttvi", old.ttvi, newVersion.ttvi);
            }
            if ((old.ttvi_d != newVersion.ttvi_d))
            {
                res.AddUpdate("ttvi_d", old.ttvi_d, newVersion.ttvi_d);
            }
            if ((old.ttvi_typ != newVersion.ttvi_typ))
            {
                res.AddUpdate("ttvi_typ", old.ttvi_typ, newVersion.ttvi_typ);
            }
            if ((old.kat_jchlopd_d != newVersion.kat_jchlopd_d))
            {
                res.AddUpdate("kat_jchlopd_d", old.kat_jchlopd_d, newVersion.kat_jchlopd_d);
            }
            if (old.predpci != newVersion.predpci)
            {
                res.AddUpdate("predpci", old.predpci, newVersion.predpci);
            }
            // Last comparison; the result list holds only the fields that differ, possibly none.
            if ((old.predpci_d != newVersion.predpci_d))
            {
                res.AddUpdate("predpci_d", old.predpci_d, newVersion.predpci_d);
            }
            return res;
        }
        
        /// <summary>
        /// Points to the object that owns this instance; list setters in a container assign it.
        /// XmlIgnore keeps it out of XmlSerializer output, while it stays a data member for
        /// DataContract serialization.
        /// </summary>
        [NotMapped()]
        [DataMemberAttribute(Name="__Parent")]
        [XmlElement(ElementName="__Parent")]
        [XmlIgnore()]
        [Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predtrType:__Parent", Required=true, Optional=false)]
        public object __Parent {
            get {
                return _parent;
            }
            set {
                _parent = value;
            }
        }
        
        /// <summary>
        /// Copies this object into dest using ctx to track instances already copied. If dest is
        /// already in ctx.DestInstances, it is returned unchanged, which stops repeated copying
        /// when the same target is reached more than once.
        /// </summary>
        public predtrType CopyTo(predtrType dest, MappingContext ctx) {
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            // Scalar values are copied before the lists, through dest's setters.
            this.CopyToAtomic(dest);
            // Only non-empty source lists are copied. An empty or null source list leaves dest's
            // current list and items as they are. Each item is copied into the instance
            // ctx.GetInstance supplies for it, and the results replace dest's list through the
            // setter.
            if (((this.kch_typ != null) 
                        && System.Linq.Enumerable.Any(this.kch_typ))) {
                dest.kch_typ = System.Linq.Enumerable.Select(this.kch_typ, o => o.CopyTo(ctx.GetInstance<polozkaCiselnikuType>(o), ctx)).ToBindingList<polozkaCiselnikuType>();
            }
            if (((this.kat_jchlop != null) 
                        && System.Linq.Enumerable.Any(this.kat_jchlop))) {
                dest.kat_jchlop = System.Linq.Enumerable.Select(this.kat_jchlop, o => o.CopyTo(ctx.GetInstance<polozkaCiselnikuType>(o), ctx)).ToBindingList<polozkaCiselnikuType>();
            }
            // Called after both lists are in place, so ctx sees the finished copy.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Copies into a new predtrType with its own MappingContext, so the clone shares no
        /// tracking state with any other copy operation.
        /// </summary>
        public object Clone() {
            return CopyTo(new predtrType(), new MappingContext());
        }
        
        /// <summary>
        /// Assigns every scalar field through dest's setters, so dest raises a notification only
        /// for values that actually change. The lists are left to CopyTo.
        /// </summary>
        public predtrType CopyToAtomic(predtrType dest) {
            dest.optr = this.optr;
            dest.optr_d = this.optr_d;
            dest.optr_typ = this.optr_typ;
            dest.optr_nahrada_typ = this.optr_nahrada_typ;
            dest.optr_prstenec = this.optr_prstenec;
            dest.optr_implantat = this.optr_implantat;
            dest.optr_vel = this.optr_vel;
            dest.kch_jina = this.kch_jina;
            dest.kch_d = this.kch_d;
            dest.ttvi = this.ttvi;
            dest.ttvi_d = this.ttvi_d;
            dest.ttvi_typ = this.ttvi_typ;
            dest.kat_jchlopd_d = this.kat_jchlopd_d;
            dest.predpci = this.predpci;
            dest.predpci_d = this.predpci_d;
            return dest;
        }
        
        /// <summary>
        /// Joins every non-empty part with ", ", and list items are joined the same way inside
        /// their part. Null fields and empty lists become "" and are dropped. For example, optr "1"
        /// and predpci "0" with everything else empty gives "1, 0".
        /// </summary>
        public override string ToString() {
            return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(new string[] {
                            ((this.kch_typ == null) ? "" : (System.Linq.Enumerable.Select(this.kch_typ, o => o + "").Join(", "))), 
                            ((this.kat_jchlop == null) ? "" : (System.Linq.Enumerable.Select(this.kat_jchlop, o => o + "").Join(", "))), 
                            (this.optr + ""), 
                            (this.optr_d + ""), 
                            (this.optr_typ + ""), 
                            (this.optr_nahrada_typ + ""), 
                            (this.optr_prstenec + ""), 
                            (this.optr_implantat + ""), 
                            (this.optr_vel + ""), 
                            (this.kch_jina + ""), 
                            (this.kch_d + ""), 
                            (this.ttvi + ""), 
                            (this.ttvi_d + ""), 
                            (this.ttvi_typ + ""), 
                            (this.kat_jchlopd_d + ""), 
                            (this.predpci + ""), 
                            (this.predpci_d + "")}, o => o != ""), ", ");
        }
        
        /// <summary>
        /// Builds a Node tree for this object, creating a default context and root node when none
        /// are given. If ctx already holds a node for this object, the children of that node are
        /// copied instead of being rebuilt, which stops endless recursion when objects are shared
        /// or cyclic.
        /// </summary>
        public virtual Node ToNode(Node _n=null, INodeMap ctx=null) {
            if ((ctx == null)) {
                ctx = new MappingContextBase();
            }
            if ((_n == null)) {
                _n = new Node {Name="predtrType"};
            }
            obvaRel.Xsd.Node typeNode;
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            // Registers this object before any child is built, so a child that refers back here
            // finds the existing node.
            ctx.AddNode(this, _n);
            // optr is always added because it is required; a null value appears as "" with a null
            // ValueObj.
            _n.Add(new Node {Name="optr", Label="optr", Description="Předchozí kardiochirurgická operace trikuspidální chlopně (pouze pro typ výkonu 6)", Value = this.optr ?? "", ValueObj=this.optr, MinOccurs=1, MaxOccurs=1});
            // Optional fields get a node only when they are not null.
            if ((this.optr_d != null)) _n.Add(new Node {Name="optr_d", Label="optr_d", Description="Datum poslední operace trikuspidální chlopně (pouze pro typ výkonu 6)", Value = this.optr_d + "", ValueObj=this.optr_d, MinOccurs=0, MaxOccurs=1});
            if ((this.optr_typ != null)) _n.Add(new Node {Name="optr_typ", Label="optr_typ", Description="Typ operace trikuspidální chlopně, hodnoty: 1 - náhrada, 2 - plastika, 9 - neznámo, (pro typ výkonu 6)", Value = this.optr_typ + "", ValueObj=this.optr_typ, MinOccurs=0, MaxOccurs=1});
            if ((this.optr_nahrada_typ != null)) _n.Add(new Node {Name="optr_nahrada_typ", Label="optr_nahrada_typ", Description="Typ náhrady trikuspidální chlopně dle číselníku", Value = this.optr_nahrada_typ + "", ValueObj=this.optr_nahrada_typ, MinOccurs=0, MaxOccurs=1});
            if ((this.optr_prstenec != null)) _n.Add(new Node {Name="optr_prstenec", Label="optr_prstenec", Description="Byl použitý prstenec na trikuspidální chlopni? (pouze pro typ výkonu 6)", Value = this.optr_prstenec ?? "", ValueObj=this.optr_prstenec, MinOccurs=0, MaxOccurs=1});
            if ((this.optr_implantat != null)) _n.Add(new Node {Name="optr_implantat", Label="optr_implantat", Description="Typ implantátu (protézy/prstence) dle číselníku", Value = this.optr_implantat ?? "", ValueObj=this.optr_implantat, MinOccurs=0, MaxOccurs=1});
            if ((this.optr_vel != null)) _n.Add(new Node {Name="optr_vel", Label="optr_vel", Description="Velikost použité chlopně či prstence [mm] (Tr) (pouze pro typ výkonu 6)", Value = this.optr_vel + "", ValueObj=this.optr_vel, MinOccurs=0, MaxOccurs=1});
            if ((this.kch_jina != null)) _n.Add(new Node {Name="kch_jina", Label="kch_jina", Description="Předchozí jiná kardiochirurgická operace (pouze pro typ výkonu 5 a 6)", Value = this.kch_jina ?? "", ValueObj=this.kch_jina, MinOccurs=0, MaxOccurs=1});
            if ((this.kch_d != null)) _n.Add(new Node {Name="kch_d", Label="kch_d", Description="Datum poslední jiné srdeční operace (pouze pro typ výkonu 5 a 6)", Value = this.kch_d + "", ValueObj=this.kch_d, MinOccurs=0, MaxOccurs=1});
            if ((this.ttvi != null)) _n.Add(new Node {Name="ttvi", Label="ttvi", Description="Předchozí katetrizační intervence na trikuspidální chlopni (TTVI) (pouze pro typ výkonu 6)", Value = this.ttvi ?? "", ValueObj=this.ttvi, MinOccurs=0, MaxOccurs=1});
            if ((this.ttvi_d != null)) _n.Add(new Node {Name="ttvi_d", Label="ttvi_d", Description="Datum poslední (TTVI) (pouze pro typ výkonu 6)", Value = this.ttvi_d + "", ValueObj=this.ttvi_d, MinOccurs=0, MaxOccurs=1});
            if ((this.ttvi_typ != null)) _n.Add(new Node {Name="ttvi_typ", Label="ttvi_typ", Description="Typ intervence (TTVI), dle číselníku", Value = this.ttvi_typ + "", ValueObj=this.ttvi_typ, MinOccurs=0, MaxOccurs=1});
            if ((this.kat_jchlopd_d != null)) _n.Add(new Node {Name="kat_jchlopd_d", Label="kat_jchlopd_d", Description="Datum poslední katetrizační intervence na jiné chlopni než trikuspidální (pouze pro typ výkonu 6)", Value = this.kat_jchlopd_d + "", ValueObj=this.kat_jchlopd_d, MinOccurs=0, MaxOccurs=1});
            if ((this.predpci != null)) _n.Add(new Node {Name="predpci", Label="predpci", Description="Předchozí PCI (koronární intervence) (pouze pro typ výkonu 4, 5, 6 a 7)", Value = this.predpci ?? "", ValueObj=this.predpci, MinOccurs=0, MaxOccurs=1});
            if ((this.predpci_d != null)) _n.Add(new Node {Name="predpci_d", Label="predpci_d", Description="Datum posledního PCI (pouze pro typ výkonu 4, 5 a 6)", Value = this.predpci_d + "", ValueObj=this.predpci_d, MinOccurs=0, MaxOccurs=1});
            if ((this.kch_typ != null)) {
                int i = 0;
                // OfType<ITree> drops null items and items that are not ITree, and the index
                // counts only the items that remain. It starts at 0 and goes up by one per added
                // node.
                foreach (var ooo in System.Linq.Enumerable.OfType<ITree>(this.kch_typ)) {
                    var o = ooo;
                    _n.Add(o.ToNode(new Node {Name="kch_typ", Label="kch_typ", Description="Typy předchozích srdečních operací dle číselníku", ValueObj = o, Index=i, MinOccurs=0, MaxOccurs=int.MaxValue}, ctx));
                    i = (i + 1);
                }
            }
            if ((this.kat_jchlop != null)) {
                int i = 0;
                // Same as for kch_typ, but the node's MaxOccurs is 3, matching the Field attribute
                // on kat_jchlop.
                foreach (var ooo in System.Linq.Enumerable.OfType<ITree>(this.kat_jchlop)) {
                    var o = ooo;
                    _n.Add(o.ToNode(new Node {Name="kat_jchlop", Label="kat_jchlop", Description="Předchozí katetrizační intervence na jiné chlopni, než trikuspidální), dle číselníku", ValueObj = o, Index=i, MinOccurs=0, MaxOccurs=3}, ctx));
                    i = (i + 1);
                }
            }
            // The root node points back to this object once all of its children are attached.
            _n.ValueObj = this;
            return _n;
        }
    }
}
