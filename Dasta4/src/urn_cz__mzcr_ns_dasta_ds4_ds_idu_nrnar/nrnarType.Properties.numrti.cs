/*
 * Stores the data fields of nrnarType as properties, each backed by a private field and carrying
 * serialization and schema metadata in its attributes. Each setter except the one for __Parent
 * compares the incoming value with the stored one and, only when they differ, stores it and then
 * calls NotifyPropertyChanged with the property's name, so listeners get one call per real change.
 * Yes/no flags are strings whose attributes allow "0" or "1", coded and day-count fields are
 * nullable BigInteger, and nfio is a nullable decimal. The digit, range, enumeration and length
 * limits are declared in attributes and not checked by these setters. __Parent keeps a link to a
 * containing object and is set without any comparison or notification.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar {
    using System;
    
    
    public partial class nrnarType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nrnarType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>Příčina úmrtí</summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="numrti")]
        [obvaRel.Util.FieldAttribute(Label="numrti", Description="Příčina úmrtí dle číselníku PricinaUmrtiNovorozence ", TotalDigits=((byte)(1)), Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:numrti", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        public System.Nullable<System.Numerics.BigInteger> numrti {
            // Returns the stored value as is; null means the optional field was never set or was
            // cleared.
            get {
                return this._numrti;
            }
            set {
                // The test is true when the values match, so the body runs only on a change. For
                // nullable BigInteger, == is true when both are null or both hold equal numbers;
                // the Equals clause gives the same answer in those cases. Trace: stored null, set
                // null gives no call; stored null, set 3 notifies; stored 3, set 3 gives no call;
                // stored 3, set null fails both clauses and notifies.
                if ((((value == this._numrti) 
                            || ((value != null) 
                            && _numrti.Equals(value))) 
                            == false)) {
                    // The field is written before the notification so that a handler which reads
                    // numrti during the call sees the new value; swapping the two lines would hand
                    // listeners the old value.
                    this._numrti = value;
                    // The name is a literal string and must match the property name exactly; if
                    // the property is renamed and this string is not, listeners filtering on the
                    // new name get no call.
                    this.NotifyPropertyChanged("numrti");
                }
            }
        }
        
        /// <summary>Prenatální péče</summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="nprenatpece")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="nprenatpece")]
        [obvaRel.Util.FieldAttribute(Label="nprenatpece", Description="* Prenatální péče", Enumeration=new string[] {
                "0",
                "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nprenatpece", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        public string nprenatpece {
            get {
                return this._nprenatpece;
            }
            set {
                // For strings, == compares characters (ordinal, case-sensitive), not references,
                // and is true for two nulls. The Equals clause runs only when value is non-null,
                // so it cannot throw. Example: stored "1", set "1" gives no call; stored "1", set
                // "0" notifies.
                if ((((value == this._nprenatpece) 
                            || ((value != null) 
                            && value.Equals(_nprenatpece))) 
                            == false)) {
                    this._nprenatpece = value;
                    // Raised after the store, as in every setter in this class, so a handler
                    // reading nprenatpece gets the new string.
                    this.NotifyPropertyChanged("nprenatpece");
                }
            }
        }
        
        /// <summary>Antenatální magnesium sulfát</summary>
        [obvaRel.Util.FieldAttribute(Label="nantenmagn", Description="* Antenatální magnesium sulfát", Enumeration=new string[] {
                "0",
                "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nantenmagn", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="nantenmagn")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="nantenmagn")]
        public string nantenmagn {
            // Returns the raw string; nothing here maps "0" or "1" to a boolean.
            get {
                return this._nantenmagn;
            }
            set {
                // The Enumeration in the attribute lists only "0" and "1", but this setter does
                // not consult it: setting "2" or "ano" is stored and notified like any other
                // change.
                if ((((value == this._nantenmagn) 
                            || ((value != null) 
                            && value.Equals(_nantenmagn))) 
                            == false)) {
                    this._nantenmagn = value;
                    this.NotifyPropertyChanged("nantenmagn");
                }
            }
        }
        
        /// <summary>Antenatální steroidy</summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="nantenster")]
        [obvaRel.Util.FieldAttribute(Label="nantenster", Description="* Antenatální steroidy - číselník Antenatalni steroidy ", TotalDigits=((byte)(1)), Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nantenster", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        public System.Nullable<System.Numerics.BigInteger> nantenster {
            // Null here means no value was given for this optional coded field.
            get {
                return this._nantenster;
            }
            set {
                // Clearing to null counts as a change: stored 2, set null makes value ==
                // _nantenster false and value != null false, so the body runs and notifies.
                if ((((value == this._nantenster) 
                            || ((value != null) 
                            && _nantenster.Equals(value))) 
                            == false)) {
                    this._nantenster = value;
                    this.NotifyPropertyChanged("nantenster");
                }
            }
        }
        
        /// <summary>Růstová restrikce</summary>
        [obvaRel.Util.FieldAttribute(Label="nrustrest", Description="* Růstová restrikce", Enumeration=new string[] {
                "0",
                "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nrustrest", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="nrustrest")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="nrustrest")]
        public string nrustrest {
            // A flag string, read back exactly as it was last stored.
            get {
                return this._nrustrest;
            }
            set {
                // An empty string and null are different here: stored null, set "" gives "" ==
                // null false and "".Equals(null) false, so "" is stored and a notification is
                // sent.
                if ((((value == this._nrustrest) 
                            || ((value != null) 
                            && value.Equals(_nrustrest))) 
                            == false)) {
                    this._nrustrest = value;
                    this.NotifyPropertyChanged("nrustrest");
                }
            }
        }
        
        /// <summary>Maternální diabetes mellitus</summary>
        [obvaRel.Util.FieldAttribute(Label="ndiabetes", Description="*Maternální diabetes mellitus (ano/ne) ", Enumeration=new string[] {
                "0",
                "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:ndiabetes", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ndiabetes")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="ndiabetes")]
        public string ndiabetes {
            // Returns the stored flag string or null.
            get {
                return this._ndiabetes;
            }
            set {
                // Matching is case-sensitive and does not trim, so stored "1", set " 1" stores the
                // padded text and notifies.
                if ((((value == this._ndiabetes) 
                            || ((value != null) 
                            && value.Equals(_ndiabetes))) 
                            == false)) {
                    this._ndiabetes = value;
                    this.NotifyPropertyChanged("ndiabetes");
                }
            }
        }
        
        /// <summary>Maternální hypertenze</summary>
        [obvaRel.Util.FieldAttribute(Label="nhypertenze", Description="* Maternální hypertenze ", Enumeration=new string[] {
                "0",
                "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nhypertenze", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="nhypertenze")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="nhypertenze")]
        public string nhypertenze {
            // Returns the stored flag string or null.
            get {
                return this._nhypertenze;
            }
            set {
                // Because string == compares contents, a "1" built at run time (for example from a
                // parsed attribute) against a stored literal "1" counts as equal and raises
                // nothing.
                if ((((value == this._nhypertenze) 
                            || ((value != null) 
                            && value.Equals(_nhypertenze))) 
                            == false)) {
                    this._nhypertenze = value;
                    this.NotifyPropertyChanged("nhypertenze");
                }
            }
        }
        
        /// <summary>Důvod předčasného porodu</summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="npredcasduvod")]
        [obvaRel.Util.FieldAttribute(Label="npredcasduvod", Description="* Důvod předčasného porodu - číselník DuvodPredcasnyPorod ", TotalDigits=((byte)(1)), Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:npredcasduvod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        public System.Nullable<System.Numerics.BigInteger> npredcasduvod {
            // Returns the stored code or null.
            get {
                return this._npredcasduvod;
            }
            set {
                // TotalDigits=1 in the attribute means, in XML Schema terms, at most one
                // significant digit (-9 to 9), but the setter stores any BigInteger: setting 12 is
                // kept and notified.
                if ((((value == this._npredcasduvod) 
                            || ((value != null) 
                            && _npredcasduvod.Equals(value))) 
                            == false)) {
                    this._npredcasduvod = value;
                    this.NotifyPropertyChanged("npredcasduvod");
                }
            }
        }
        
        /// <summary>Intra-amniální zánět/infekce</summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="nzanet")]
        [obvaRel.Util.FieldAttribute(Label="nzanet", Description="*Intra-amniální zánět/infekce (ano/ne/neznámo) dle číselníku AnoNeNezadano ", TotalDigits=((byte)(1)), Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nzanet", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        public System.Nullable<System.Numerics.BigInteger> nzanet {
            // Returns the stored code or null.
            get {
                return this._nzanet;
            }
            set {
                // Same lifted comparison as the other BigInteger setters: only a different number,
                // or a switch between null and a number, reaches the store.
                if ((((value == this._nzanet) 
                            || ((value != null) 
                            && _nzanet.Equals(value))) 
                            == false)) {
                    this._nzanet = value;
                    this.NotifyPropertyChanged("nzanet");
                }
            }
        }
        
        /// <summary>Prenatální intervence</summary>
        [obvaRel.Util.FieldAttribute(Label="nintervence", Description="* Prenatální intervence (ano/ne)", Enumeration=new string[] {
                "0",
                "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nintervence", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="nintervence")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="nintervence")]
        public string nintervence {
            // Returns the stored flag string or null.
            get {
                return this._nintervence;
            }
            set {
                // Flag setter: "0" and "1" are the declared values, but any string, including
                // null, passes through.
                if ((((value == this._nintervence) 
                            || ((value != null) 
                            && value.Equals(_nintervence))) 
                            == false)) {
                    this._nintervence = value;
                    this.NotifyPropertyChanged("nintervence");
                }
            }
        }
        
        /// <summary>In vitro fertilizace</summary>
        [obvaRel.Util.FieldAttribute(Label="nivf", Description="*In vitro fertilizace (ano/ne)", Enumeration=new string[] {
                "0",
                "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nivf", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="nivf")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="nivf")]
        public string nivf {
            // Returns the stored flag string or null.
            get {
                return this._nivf;
            }
            set {
                // No change means no call: stored "0", set "0" leaves the field and listeners
                // untouched.
                if ((((value == this._nivf) 
                            || ((value != null) 
                            && value.Equals(_nivf))) 
                            == false)) {
                    this._nivf = value;
                    this.NotifyPropertyChanged("nivf");
                }
            }
        }
        
        /// <summary>Max FiO2</summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="nfio")]
        [obvaRel.Util.FieldAttribute(Label="nfio", Description="* Max FiO2", TotalDigits=((byte)(3)), FractionDigits=((byte)(2)), MaxExclusive=10, MinExclusive=-10, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nfio", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        public System.Nullable<decimal> nfio {
            // Returns the stored decimal with whatever scale it was stored with.
            get {
                return this._nfio;
            }
            set {
                // Decimal equality is numeric, so 0.5 and 0.50 are equal: stored 0.5, set 0.50
                // makes the test true and nothing is stored, so the field keeps 0.5 and its single
                // decimal place. The attribute limits (3 total digits, 2 after the point, strictly
                // between -10 and 10) allow values such as 0.21 or 9.99, but this setter checks
                // none of them.
                if ((((value == this._nfio) 
                            || ((value != null) 
                            && _nfio.Equals(value))) 
                            == false)) {
                    // Only reached for a numerically different value, so the stored scale changes
                    // only together with the value.
                    this._nfio = value;
                    this.NotifyPropertyChanged("nfio");
                }
            }
        }
        
        /// <summary>PIVH, stupeň</summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="npivhst")]
        [obvaRel.Util.FieldAttribute(Label="npivhst", Description="* PIVH - stupeň", TotalDigits=((byte)(1)), Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:npivhst", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        public System.Nullable<System.Numerics.BigInteger> npivhst {
            // Returns the stored grade or null.
            get {
                return this._npivhst;
            }
            set {
                // One-digit grade by its attribute; the setter accepts any number and only
                // compares it with the current one.
                if ((((value == this._npivhst) 
                            || ((value != null) 
                            && _npivhst.Equals(value))) 
                            == false)) {
                    this._npivhst = value;
                    this.NotifyPropertyChanged("npivhst");
                }
            }
        }
        
        /// <summary>Závažná kraniální morbidita</summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="nkranmorb")]
        [obvaRel.Util.FieldAttribute(Label="nkranmorb", Description="* závažná kraniální morbidita číselník ZavaznaKranialniMorbidita ", TotalDigits=((byte)(1)), Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nkranmorb", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        public System.Nullable<System.Numerics.BigInteger> nkranmorb {
            // Returns the stored code or null.
            get {
                return this._nkranmorb;
            }
            set {
                // Compared like the other BigInteger fields; a repeated value produces no
                // notification.
                if ((((value == this._nkranmorb) 
                            || ((value != null) 
                            && _nkranmorb.Equals(value))) 
                            == false)) {
                    this._nkranmorb = value;
                    this.NotifyPropertyChanged("nkranmorb");
                }
            }
        }
        
        /// <summary>ROP pravá strana, stupeň</summary>
        [obvaRel.Util.FieldAttribute(Label="nropstp", Description="* ROP pravá strana - stupeň ", TotalDigits=((byte)(1)), Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nropstp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="nropstp")]
        public System.Nullable<System.Numerics.BigInteger> nropstp {
            // Returns the stored right-side grade or null.
            get {
                return this._nropstp;
            }
            set {
                // Independent of nropstl: setting one side never touches or notifies the other.
                if ((((value == this._nropstp) 
                            || ((value != null) 
                            && _nropstp.Equals(value))) 
                            == false)) {
                    this._nropstp = value;
                    this.NotifyPropertyChanged("nropstp");
                }
            }
        }
        
        /// <summary>ROP levá strana, stupeň</summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="nropstl")]
        [obvaRel.Util.FieldAttribute(Label="nropstl", Description="* ROP levá strana - stupeň ", TotalDigits=((byte)(1)), Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nropstl", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        public System.Nullable<System.Numerics.BigInteger> nropstl {
            // Returns the stored left-side grade or null.
            get {
                return this._nropstl;
            }
            set {
                // Same change test as nropstp; only this field and its own name are notified.
                if ((((value == this._nropstl) 
                            || ((value != null) 
                            && _nropstl.Equals(value))) 
                            == false)) {
                    this._nropstl = value;
                    this.NotifyPropertyChanged("nropstl");
                }
            }
        }
        
        /// <summary>Plus disease</summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="nplusd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="nplusd")]
        [obvaRel.Util.FieldAttribute(Label="nplusd", Description="* Plus disease (ano/ne)", Enumeration=new string[] {
                "0",
                "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nplusd", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        public string nplusd {
            // Returns the stored flag string or null.
            get {
                return this._nplusd;
            }
            set {
                // Unlike the numeric fields, this flag also carries XmlAttribute, so XmlSerializer
                // writes it as the attribute nplusd.
                if ((((value == this._nplusd) 
                            || ((value != null) 
                            && value.Equals(_nplusd))) 
                            == false)) {
                    this._nplusd = value;
                    this.NotifyPropertyChanged("nplusd");
                }
            }
        }
        
        /// <summary>Časná sepse, etiologie</summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="nsepsecasnaet")]
        [obvaRel.Util.FieldAttribute(Label="nsepsecasnaet", Description="* Časná sepse - etiologie CasnaSepseEtiologie ", TotalDigits=((byte)(1)), Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nsepsecasnaet", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        public System.Nullable<System.Numerics.BigInteger> nsepsecasnaet {
            // Returns the stored code or null.
            get {
                return this._nsepsecasnaet;
            }
            set {
                // Change test on a nullable BigInteger; null and a number are always treated as
                // different.
                if ((((value == this._nsepsecasnaet) 
                            || ((value != null) 
                            && _nsepsecasnaet.Equals(value))) 
                            == false)) {
                    this._nsepsecasnaet = value;
                    this.NotifyPropertyChanged("nsepsecasnaet");
                }
            }
        }
        
        /// <summary>Časná sepse, délka ATB terapie (počet dní)</summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="nsepsecasnaatb")]
        [obvaRel.Util.FieldAttribute(Label="nsepsecasnaatb", Description="* Časná sepse - délka ATB terapie (počet dní)", TotalDigits=((byte)(2)), Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nsepsecasnaatb", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        public System.Nullable<System.Numerics.BigInteger> nsepsecasnaatb {
            // Returns the stored day count or null.
            get {
                return this._nsepsecasnaatb;
            }
            set {
                // TotalDigits=2 declares at most 99 days; the setter still stores 100 or a
                // negative count without complaint.
                if ((((value == this._nsepsecasnaatb) 
                            || ((value != null) 
                            && _nsepsecasnaatb.Equals(value))) 
                            == false)) {
                    this._nsepsecasnaatb = value;
                    this.NotifyPropertyChanged("nsepsecasnaatb");
                }
            }
        }
        
        /// <summary>Časná sepse, typ</summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="nsepsecasnatyp")]
        [obvaRel.Util.FieldAttribute(Label="nsepsecasnatyp", Description="*Časná sepse - typ číselník CasnaSepseTyp ", TotalDigits=((byte)(1)), Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nsepsecasnatyp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        public System.Nullable<System.Numerics.BigInteger> nsepsecasnatyp {
            // Returns the stored code or null.
            get {
                return this._nsepsecasnatyp;
            }
            set {
                // Only a real change, including a switch to or from null, reaches the store and
                // the notification.
                if ((((value == this._nsepsecasnatyp) 
                            || ((value != null) 
                            && _nsepsecasnatyp.Equals(value))) 
                            == false)) {
                    this._nsepsecasnatyp = value;
                    this.NotifyPropertyChanged("nsepsecasnatyp");
                }
            }
        }
        
        /// <summary>Pozdní sepse, etiologie</summary>
        [obvaRel.Util.FieldAttribute(Label="nsepsepozdniet", Description="* Pozdní sepse - etiologie číselník PozdniSepseEtiologie ", TotalDigits=((byte)(1)), Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nsepsepozdniet", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="nsepsepozdniet")]
        public System.Nullable<System.Numerics.BigInteger> nsepsepozdniet {
            // Returns the stored code or null.
            get {
                return this._nsepsepozdniet;
            }
            set {
                // Same comparison as the other coded fields; repeated values are ignored.
                if ((((value == this._nsepsepozdniet) 
                            || ((value != null) 
                            && _nsepsepozdniet.Equals(value))) 
                            == false)) {
                    this._nsepsepozdniet = value;
                    this.NotifyPropertyChanged("nsepsepozdniet");
                }
            }
        }
        
        /// <summary>Producent ESBL/karbapenemáza</summary>
        [obvaRel.Util.FieldAttribute(Label="nprodesbl", Description="*Producent ESBL/karbapenemáza - ANO/NE", Enumeration=new string[] {
                "0",
                "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nprodesbl", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="nprodesbl")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="nprodesbl")]
        public string nprodesbl {
            // Returns the stored flag string or null.
            get {
                return this._nprodesbl;
            }
            set {
                // Case-sensitive, untrimmed comparison: any text other than the current one is
                // stored.
                if ((((value == this._nprodesbl) 
                            || ((value != null) 
                            && value.Equals(_nprodesbl))) 
                            == false)) {
                    this._nprodesbl = value;
                    this.NotifyPropertyChanged("nprodesbl");
                }
            }
        }
        
        /// <summary>Pozdní sepse, délka ATB terapie (počet dní)</summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="nsepsepozdniatb")]
        [obvaRel.Util.FieldAttribute(Label="nsepsepozdniatb", Description="*Pozdní sepse - délka ATB terapie (počet dní) ", TotalDigits=((byte)(2)), Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nsepsepozdniatb", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        public System.Nullable<System.Numerics.BigInteger> nsepsepozdniatb {
            // Returns the stored day count or null.
            get {
                return this._nsepsepozdniatb;
            }
            set {
                // Declared limit is two digits (up to 99); the setter does not enforce it.
                if ((((value == this._nsepsepozdniatb) 
                            || ((value != null) 
                            && _nsepsepozdniatb.Equals(value))) 
                            == false)) {
                    this._nsepsepozdniatb = value;
                    this.NotifyPropertyChanged("nsepsepozdniatb");
                }
            }
        }
        
        /// <summary>UAC</summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="nuac")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="nuac")]
        [obvaRel.Util.FieldAttribute(Label="nuac", Description="* UAC (ano/ne)", Enumeration=new string[] {
                "0",
                "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nuac", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        public string nuac {
            // Returns the stored flag string or null.
            get {
                return this._nuac;
            }
            set {
                // The flag and its day count in nuacdny are separate properties; setting nuac to
                // "0" does not clear nuacdny, and neither setter looks at the other.
                if ((((value == this._nuac) 
                            || ((value != null) 
                            && value.Equals(_nuac))) 
                            == false)) {
                    this._nuac = value;
                    this.NotifyPropertyChanged("nuac");
                }
            }
        }
        
        /// <summary>UAC, počet dní</summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="nuacdny")]
        [obvaRel.Util.FieldAttribute(Label="nuacdny", Description="*UAC - počet dní", TotalDigits=((byte)(2)), Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nuacdny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        public System.Nullable<System.Numerics.BigInteger> nuacdny {
            // Returns the stored day count or null.
            get {
                return this._nuacdny;
            }
            set {
                // Stored and notified whenever the number differs from the current one, whatever
                // nuac holds.
                if ((((value == this._nuacdny) 
                            || ((value != null) 
                            && _nuacdny.Equals(value))) 
                            == false)) {
                    this._nuacdny = value;
                    this.NotifyPropertyChanged("nuacdny");
                }
            }
        }
        
        /// <summary>UVC</summary>
        [obvaRel.Util.FieldAttribute(Label="nuvc", Description="*UVC (ano/ne) ", Enumeration=new string[] {
                "0",
                "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nuvc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="nuvc")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="nuvc")]
        public string nuvc {
            // Returns the stored flag string or null.
            get {
                return this._nuvc;
            }
            set {
                // As with nuac, this flag and nuvcdny are set and notified independently.
                if ((((value == this._nuvc) 
                            || ((value != null) 
                            && value.Equals(_nuvc))) 
                            == false)) {
                    this._nuvc = value;
                    this.NotifyPropertyChanged("nuvc");
                }
            }
        }
        
        /// <summary>UVC, počet dní</summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="nuvcdny")]
        [obvaRel.Util.FieldAttribute(Label="nuvcdny", Description="* UVC - počet dní ", TotalDigits=((byte)(2)), Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nuvcdny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        public System.Nullable<System.Numerics.BigInteger> nuvcdny {
            // Returns the stored day count or null.
            get {
                return this._nuvcdny;
            }
            set {
                // Two-digit limit is declared only in the attribute; the comparison here is the
                // whole check.
                if ((((value == this._nuvcdny) 
                            || ((value != null) 
                            && _nuvcdny.Equals(value))) 
                            == false)) {
                    this._nuvcdny = value;
                    this.NotifyPropertyChanged("nuvcdny");
                }
            }
        }
        
        /// <summary>CVK</summary>
        [obvaRel.Util.FieldAttribute(Label="ncvk", Description="* CVK (ano/ne)", Enumeration=new string[] {
                "0",
                "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:ncvk", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ncvk")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="ncvk")]
        public string ncvk {
            // Returns the stored flag string or null.
            get {
                return this._ncvk;
            }
            set {
                // Independent of ncvkdny; changing the flag leaves the day count as it was.
                if ((((value == this._ncvk) 
                            || ((value != null) 
                            && value.Equals(_ncvk))) 
                            == false)) {
                    this._ncvk = value;
                    this.NotifyPropertyChanged("ncvk");
                }
            }
        }
        
        /// <summary>CVK, počet dní</summary>
        [obvaRel.Util.FieldAttribute(Label="ncvkdny", Description="* CVK - počet dní", TotalDigits=((byte)(2)), Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:ncvkdny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ncvkdny")]
        public System.Nullable<System.Numerics.BigInteger> ncvkdny {
            // Returns the stored day count or null.
            get {
                return this._ncvkdny;
            }
            set {
                // Same change test as the other day counts; equal numbers raise nothing.
                if ((((value == this._ncvkdny) 
                            || ((value != null) 
                            && _ncvkdny.Equals(value))) 
                            == false)) {
                    this._ncvkdny = value;
                    this.NotifyPropertyChanged("ncvkdny");
                }
            }
        }
        
        /// <summary>
        /// The one field marked Required with Optional=false, with a length of 1 to 5 characters
        /// declared both here and by the DataAnnotations MaxLength(5) that data-annotation
        /// validators read.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ndghlavni")]
        [System.ComponentModel.DataAnnotations.MaxLength(5)]
        [obvaRel.Util.FieldAttribute(Label="ndghlavni", Description="Diagnóza při propuštění, překladu, úmrtí - hlavní dle číselníku MKN10_5 ", MinLength=1, MaxLength=5, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:ndghlavni", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="ndghlavni")]
        public string ndghlavni {
            // May return null even though the field is marked Required, since nothing here gives
            // it a value.
            get {
                return this._ndghlavni;
            }
            set {
                // The setter checks neither Required nor length: null, "" or a six-character
                // string are stored if they differ from the current value.
                if ((((value == this._ndghlavni) 
                            || ((value != null) 
                            && value.Equals(_ndghlavni))) 
                            == false)) {
                    this._ndghlavni = value;
                    // Notifies with the exact property name, after the new code is stored.
                    this.NotifyPropertyChanged("ndghlavni");
                }
            }
        }
        
        /// <summary>
        /// Untyped link to a containing object, with no attributes of its own; the property below
        /// is its only accessor here.
        /// </summary>
        private Object __parent;
        /// <summary>
        /// XmlIgnore makes XmlSerializer skip this property even though XmlElement names it, and
        /// NotMapped keeps it out of an Entity Framework model; DataMember still names it __Parent
        /// for data-contract serialization.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [System.Xml.Serialization.XmlIgnore()]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public Object __Parent {
            get {
                // The parent reference is kept in __parent. The setter raises no PropertyChanged,
                // unlike every other property here, so bindings are not told when the parent
                // changes.
                return this.__parent;
            }
            set {
                // Stores any object, including null, with no equality test: setting the same
                // parent again simply overwrites the field.
                this.__parent = value;
            }
        }
    }
}
