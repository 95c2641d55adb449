/*
 * Holds the values of one nrrodType record as properties that raise change notifications: counts
 * and code numbers are nullable BigInteger, one-character codes are strings, and three optional
 * dates are nullable Date structs. Every setter works the same way. It compares the incoming value
 * with its backing field, and only when they differ does it store the value and then call
 * NotifyPropertyChanged with the property's own name. Each getter returns the backing field
 * unchanged. Each property also carries a FieldAttribute with its XSD node URI and limits such as
 * TotalDigits, Length, Required and Optional, plus a DataMember name equal to the property name.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod {
    using System;
    using System.Xml.Serialization;
    using obvaRel.Xsd;
    using Util = obvaRel.Util;

    public partial class nrrodType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nrrodType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// The FieldAttribute marks rcelpor as required (Required=true, Optional=false) and limits
        /// it to two digits, so magnitudes up to 99. The setter checks neither rule, so null or 150
        /// is stored and notified like any other value.
        /// </summary>
        [Util.FieldAttribute(Label="rcelpor", Description="Porodů celkem", TotalDigits=2, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rcelpor", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rcelpor")]
        public System.Nullable<global::System.Numerics.BigInteger> rcelpor {
            // The getter has no default and does no conversion; a null result means the backing
            // field currently holds no value.
            get {
                return this._rcelpor;
            }
            set {
                // Nullable.Equals treats two nulls as equal, treats null and a number as
                // different, and compares two numbers by BigInteger value. Example: the field
                // holds 3 and 3 is set again, so the test finds them equal and nothing happens. If
                // null is then set, the values differ, the field is cleared and a notification is
                // raised.
                if ((Nullable.Equals(value, this._rcelpor) == false)) {
                    // The field is written before the notification, so a PropertyChanged handler
                    // that reads rcelpor already sees the new value.
                    this._rcelpor = value;
                    // The string passed here must match the property name exactly, because
                    // listeners that compare the reported name with "rcelpor" would otherwise miss
                    // the change.
                    this.NotifyPropertyChanged("rcelpor");
                }
            }
        }
        
        /// <summary>
        /// BigInteger has no fixed size, so no assignment to rvagterm can overflow. The two-digit
        /// limit in the attribute is the only size rule stated for this value.
        /// </summary>
        [Util.FieldAttribute(Label="rvagterm", Description="* Počet předchozích vaginálních porodů „v termínu porodu“", TotalDigits=2, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rvagterm", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rvagterm")]
        public System.Nullable<global::System.Numerics.BigInteger> rvagterm {
            get {
                return this._rvagterm;
            }
            set {
                // Assigning the value already held does nothing, so repeated assignments of the
                // same count raise no extra events.
                if ((Nullable.Equals(value, this._rvagterm) == false)) {
                    this._rvagterm = value;
                    this.NotifyPropertyChanged("rvagterm");
                }
            }
        }
        
        /// <summary>
        /// rvagpred is mandatory in its metadata, but its CLR type is nullable, so the object can
        /// still hold it as missing until something checks it.
        /// </summary>
        [Util.FieldAttribute(Label="rvagpred", Description="* Počet předchozích vaginálních porodů „předčasných“", TotalDigits=2, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rvagpred", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rvagpred")]
        public System.Nullable<global::System.Numerics.BigInteger> rvagpred {
            get {
                return this._rvagpred;
            }
            set {
                // The same equality test as rcelpor applies here: a change from a number to null
                // counts as a change and is notified.
                if ((Nullable.Equals(value, this._rvagpred) == false)) {
                    this._rvagpred = value;
                    this.NotifyPropertyChanged("rvagpred");
                }
            }
        }
        
        /// <summary>
        /// rvagterm, rvagpred, rscterm and rscpred are four separate counts. No setter derives one
        /// from another or checks their sum against rcelpor, so this code does not keep them
        /// consistent with each other.
        /// </summary>
        [Util.FieldAttribute(Label="rscterm", Description="* nový Počet předchozích porodů císařským řezem „v termínu porodu“", TotalDigits=2, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rscterm", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rscterm")]
        public System.Nullable<global::System.Numerics.BigInteger> rscterm {
            get {
                return this._rscterm;
            }
            set {
                // Only the value is compared, so setting a value equal to the current one, such as
                // a new BigInteger 2 over a stored 2, raises no event.
                if ((Nullable.Equals(value, this._rscterm) == false)) {
                    this._rscterm = value;
                    this.NotifyPropertyChanged("rscterm");
                }
            }
        }
        
        /// <summary>
        /// rscpred follows the same pattern: it has a two-digit limit in metadata, is required, and
        /// is stored without any range check.
        /// </summary>
        [Util.FieldAttribute(Label="rscpred", Description="* Počet předchozích porodů císařským řezem „předčasných“", TotalDigits=2, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rscpred", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rscpred")]
        public System.Nullable<global::System.Numerics.BigInteger> rscpred {
            get {
                return this._rscpred;
            }
            set {
                // If a handler sets rscpred again during its own notification, this test stops the
                // loop once the value is equal.
                if ((Nullable.Equals(value, this._rscpred) == false)) {
                    this._rscpred = value;
                    this.NotifyPropertyChanged("rscpred");
                }
            }
        }
        
        /// <summary>
        /// rcelteh is set on its own. It is not computed from the delivery, abortion or ectopic
        /// counts in this class, so callers must supply it and keep it in line with them.
        /// </summary>
        [Util.FieldAttribute(Label="rcelteh", Description="* Celkem těhotenství", TotalDigits=2, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rcelteh", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rcelteh")]
        public System.Nullable<global::System.Numerics.BigInteger> rcelteh {
            get {
                return this._rcelteh;
            }
            set {
                // The comparison and the assignment are not synchronized, so concurrent writers
                // can both pass the test and each raise a notification.
                if ((Nullable.Equals(value, this._rcelteh) == false)) {
                    this._rcelteh = value;
                    this.NotifyPropertyChanged("rcelteh");
                }
            }
        }
        
        /// <summary>
        /// TotalDigits=1 here, which is narrower than the two-digit counts above: the attribute
        /// allows magnitudes up to 9 only.
        /// </summary>
        [Util.FieldAttribute(Label="rmrtve", Description="Z toho mrtvě narozených", TotalDigits=1, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rmrtve", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rmrtve")]
        public System.Nullable<global::System.Numerics.BigInteger> rmrtve {
            get {
                return this._rmrtve;
            }
            set {
                // Example: the field is null and 0 is set. Nullable.Equals(0, null) is false, so
                // zero is stored and notified, which keeps zero and "no value" distinct.
                if ((Nullable.Equals(value, this._rmrtve) == false)) {
                    this._rmrtve = value;
                    this.NotifyPropertyChanged("rmrtve");
                }
            }
        }
        
        /// <summary>
        /// rcnu also has a one-digit limit and is required. As with the other counts, the property
        /// only stores and notifies and does no checking.
        /// </summary>
        [Util.FieldAttribute(Label="rcnu", Description="ČNÚ (časná novorozenecká úmrtnost)", TotalDigits=1, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rcnu", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rcnu")]
        public System.Nullable<global::System.Numerics.BigInteger> rcnu {
            get {
                return this._rcnu;
            }
            set {
                // Negative numbers pass this test like any others. Nothing here restricts the
                // sign.
                if ((Nullable.Equals(value, this._rcnu) == false)) {
                    this._rcnu = value;
                    this.NotifyPropertyChanged("rcnu");
                }
            }
        }
        
        /// <summary>
        /// rpnu has the same one-digit, required metadata as rcnu, and the setter treats it the
        /// same way.
        /// </summary>
        [Util.FieldAttribute(Label="rpnu", Description="PNÚ (pozdní novorozenecká úmrtnost)", TotalDigits=1, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rpnu", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rpnu")]
        public System.Nullable<global::System.Numerics.BigInteger> rpnu {
            get {
                return this._rpnu;
            }
            set {
                // The test and the assignment use the same backing field, _rpnu. A field mixed up
                // with another property's field would break the change detection without any
                // error.
                if ((Nullable.Equals(value, this._rpnu) == false)) {
                    this._rpnu = value;
                    this.NotifyPropertyChanged("rpnu");
                }
            }
        }
        
        /// <summary>
        /// rsponpot1 is one of two one-digit counts split by a range given in the Description. The
        /// split is only descriptive, and the code does not classify values by it.
        /// </summary>
        [Util.FieldAttribute(Label="rsponpot1", Description="* Počet předchozích spontánních potratů v I. trimestru (gestační stáří 12+6)", TotalDigits=1, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rsponpot1", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rsponpot1")]
        public System.Nullable<global::System.Numerics.BigInteger> rsponpot1 {
            get {
                return this._rsponpot1;
            }
            set {
                // Setting the same value twice raises one notification; only the first assignment
                // changes the field.
                if ((Nullable.Equals(value, this._rsponpot1) == false)) {
                    this._rsponpot1 = value;
                    this.NotifyPropertyChanged("rsponpot1");
                }
            }
        }
        
        /// <summary>
        /// rsponpot2 is kept apart from rsponpot1. No setter moves a value between them or adds
        /// them together.
        /// </summary>
        [Util.FieldAttribute(Label="rsponpot2", Description="* Počet předchozích spontánních potratů v II. trimestru (gestační stáří 13+0 – 26+6)", TotalDigits=1, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rsponpot2", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rsponpot2")]
        public System.Nullable<global::System.Numerics.BigInteger> rsponpot2 {
            get {
                return this._rsponpot2;
            }
            set {
                // Changing rsponpot2 notifies only "rsponpot2". No related or total property gets
                // a notification.
                if ((Nullable.Equals(value, this._rsponpot2) == false)) {
                    this._rsponpot2 = value;
                    this.NotifyPropertyChanged("rsponpot2");
                }
            }
        }
        
        /// <summary>
        /// rupt1 returns to a two-digit limit (magnitudes up to 99), unlike the one-digit rsponpot
        /// counts just above.
        /// </summary>
        [Util.FieldAttribute(Label="rupt1", Description="* Počet předchozích uměle ukončených potratů v I. trimestru (gestační stáří 12+6)", TotalDigits=2, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rupt1", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rupt1")]
        public System.Nullable<global::System.Numerics.BigInteger> rupt1 {
            get {
                return this._rupt1;
            }
            set {
                // Same value-based test: a stored 12 and a newly set 12 are equal, so no event is
                // raised.
                if ((Nullable.Equals(value, this._rupt1) == false)) {
                    this._rupt1 = value;
                    this.NotifyPropertyChanged("rupt1");
                }
            }
        }
        
        /// <summary>
        /// rupt2 is the second-trimester partner of rupt1 and has the same two-digit, required
        /// metadata.
        /// </summary>
        [Util.FieldAttribute(Label="rupt2", Description="* Počet předchozích uměle ukončených potratů v II. trimestru (gestační stáří od 13+0)", TotalDigits=2, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rupt2", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rupt2")]
        public System.Nullable<global::System.Numerics.BigInteger> rupt2 {
            get {
                return this._rupt2;
            }
            set {
                // Clearing rupt2 to null when it is already null raises nothing, because two nulls
                // compare equal.
                if ((Nullable.Equals(value, this._rupt2) == false)) {
                    this._rupt2 = value;
                    this.NotifyPropertyChanged("rupt2");
                }
            }
        }
        
        /// <summary>
        /// rmimo is a standalone two-digit required count and is not linked to rcelteh in this
        /// code.
        /// </summary>
        [Util.FieldAttribute(Label="rmimo", Description="Počet ukončení ektopických těhotenství", TotalDigits=2, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rmimo", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rmimo")]
        public System.Nullable<global::System.Numerics.BigInteger> rmimo {
            get {
                return this._rmimo;
            }
            set {
                // A notification is raised only when the value actually differs, so callers cannot
                // use this setter to force a refresh.
                if ((Nullable.Equals(value, this._rmimo) == false)) {
                    this._rmimo = value;
                    this.NotifyPropertyChanged("rmimo");
                }
            }
        }
        
        /// <summary>
        /// rnikotin holds a code number, not a count. The Description names the code list it is
        /// taken from, but the setter accepts any number without looking it up, and the one-digit
        /// limit is only metadata.
        /// </summary>
        [Util.FieldAttribute(Label="rnikotin", Description="*Nikotinismus dle číselníku NavykoveLatkyRodicka ", TotalDigits=1, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rnikotin", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rnikotin")]
        public System.Nullable<global::System.Numerics.BigInteger> rnikotin {
            get {
                return this._rnikotin;
            }
            set {
                // Any BigInteger is stored here. Whether the number exists in the code list is not
                // decided in this property.
                if ((Nullable.Equals(value, this._rnikotin) == false)) {
                    this._rnikotin = value;
                    this.NotifyPropertyChanged("rnikotin");
                }
            }
        }
        
        /// <summary>
        /// rdrogy refers to the same code list as rnikotin and has the same one-digit, required
        /// metadata.
        /// </summary>
        [Util.FieldAttribute(Label="rdrogy", Description="* Užívání drog dle číselníku NavykoveLatkyRodicka ", TotalDigits=1, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rdrogy", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rdrogy")]
        public System.Nullable<global::System.Numerics.BigInteger> rdrogy {
            get {
                return this._rdrogy;
            }
            set {
                // The same compare-then-store path as rnikotin: an unchanged code raises no event.
                if ((Nullable.Equals(value, this._rdrogy) == false)) {
                    this._rdrogy = value;
                    this.NotifyPropertyChanged("rdrogy");
                }
            }
        }
        
        /// <summary>
        /// rprvnidiag holds a week number with a two-digit limit. The setter does not compare it
        /// with any date or screening field.
        /// </summary>
        [Util.FieldAttribute(Label="rprvnidiag", Description="* První diagnostika těhotenství u lékaře (týden)", TotalDigits=2, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rprvnidiag", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rprvnidiag")]
        public System.Nullable<global::System.Numerics.BigInteger> rprvnidiag {
            get {
                return this._rprvnidiag;
            }
            set {
                // A value of 0 is stored and notified like any other number. Only null means
                // absent.
                if ((Nullable.Equals(value, this._rprvnidiag) == false)) {
                    this._rprvnidiag = value;
                    this.NotifyPropertyChanged("rprvnidiag");
                }
            }
        }
        
        /// <summary>
        /// rvyska is the first property here marked Optional=true with no Required flag. With
        /// TotalDigits=3, magnitudes up to 999 fit the metadata.
        /// </summary>
        [Util.FieldAttribute(Label="rvyska", Description="* Tělesná výška rodičky v cm", TotalDigits=3, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rvyska", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rvyska")]
        public System.Nullable<global::System.Numerics.BigInteger> rvyska {
            get {
                return this._rvyska;
            }
            set {
                // Because rvyska may be left out, null is a normal state here and not just an
                // unset required value.
                if ((Nullable.Equals(value, this._rvyska) == false)) {
                    this._rvyska = value;
                    this.NotifyPropertyChanged("rvyska");
                }
            }
        }
        
        /// <summary>
        /// rhmotnostz is an optional three-digit whole number. BigInteger cannot carry decimals, so
        /// any fraction must be dropped before it is set.
        /// </summary>
        [Util.FieldAttribute(Label="rhmotnostz", Description="* Hmotnost rodičky na začátku těhotenství v kg", TotalDigits=3, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rhmotnostz", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rhmotnostz")]
        public System.Nullable<global::System.Numerics.BigInteger> rhmotnostz {
            get {
                return this._rhmotnostz;
            }
            set {
                // Same equality test as the other numeric properties; setting the same whole
                // number again is ignored.
                if ((Nullable.Equals(value, this._rhmotnostz) == false)) {
                    this._rhmotnostz = value;
                    this.NotifyPropertyChanged("rhmotnostz");
                }
            }
        }
        
        /// <summary>
        /// rhmotnostk pairs with rhmotnostz but is stored independently. No weight difference is
        /// computed here.
        /// </summary>
        [Util.FieldAttribute(Label="rhmotnostk", Description="* Hmotnost rodičky na konci těhotenství v kg", TotalDigits=3, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rhmotnostk", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rhmotnostk")]
        public System.Nullable<global::System.Numerics.BigInteger> rhmotnostk {
            get {
                return this._rhmotnostk;
            }
            set {
                // Changing rhmotnostk notifies only its own name, so listeners that show a derived
                // value must watch both weight properties.
                if ((Nullable.Equals(value, this._rhmotnostk) == false)) {
                    this._rhmotnostk = value;
                    this.NotifyPropertyChanged("rhmotnostk");
                }
            }
        }
        
        /// <summary>
        /// This is a one-character code held as a string. Length=1 and MaxLength(1) state the size,
        /// and XmlAttribute makes XmlSerializer write it as an attribute named rscreen14, not as a
        /// child element.
        /// </summary>
        [Util.FieldAttribute(Label="rscreen14", Description="* Ultrazvukové vyšetření do 14. týdne dle číselníku AnoNeNezadano ", Length=1, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rscreen14", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="rscreen14")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rscreen14")]
        public string rscreen14 {
            // The getter returns the stored reference as is, and null stays null; no code from the
            // list is substituted.
            get {
                return this._rscreen14;
            }
            set {
                // String != compares content ordinally, not references. Null and "" count as
                // different, so switching between them raises a notification. A new string with
                // the same characters as the stored one raises none.
                if ((value != this._rscreen14)) {
                    // The setter does not enforce the length, so a longer string is stored here
                    // despite MaxLength(1).
                    this._rscreen14 = value;
                    this.NotifyPropertyChanged("rscreen14");
                }
            }
        }
        
        /// <summary>
        /// rscreen1822 is another required one-character code from the same code list as rscreen14,
        /// also serialized as an XML attribute.
        /// </summary>
        [Util.FieldAttribute(Label="rscreen1822", Description="*Ultrazvukové vyšetření ve 18.- 22. týdnu dle číselníku AnoNeNezadano ", Length=1, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rscreen1822", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="rscreen1822")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rscreen1822")]
        public string rscreen1822 {
            get {
                return this._rscreen1822;
            }
            set {
                // The comparison is case-sensitive, so a change that differs only in letter case
                // is stored and notified.
                if ((value != this._rscreen1822)) {
                    this._rscreen1822 = value;
                    this.NotifyPropertyChanged("rscreen1822");
                }
            }
        }
        
        /// <summary>
        /// rscreen3032 has the same shape as the other screening codes: a one-character string,
        /// required, written as an XML attribute.
        /// </summary>
        [Util.FieldAttribute(Label="rscreen3032", Description="* Ultrazvukové vyšetření ve 30.- 32. týdnu dle číselníku AnoNeNezadano ", Length=1, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rscreen3032", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="rscreen3032")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rscreen3032")]
        public string rscreen3032 {
            get {
                return this._rscreen3032;
            }
            set {
                // Whitespace counts as content, so a value with extra spaces differs from the
                // stored code and is notified.
                if ((value != this._rscreen3032)) {
                    this._rscreen3032 = value;
                    this.NotifyPropertyChanged("rscreen3032");
                }
            }
        }
        
        /// <summary>
        /// rscreenkombin is required and uses the same one-character code list. Nothing ties it to
        /// the other screening flags.
        /// </summary>
        [Util.FieldAttribute(Label="rscreenkombin", Description="* Kombinovaný screening v I. trimestru (11.-13. týden) dle číselníku AnoNeNezadano ", Length=1, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rscreenkombin", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="rscreenkombin")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rscreenkombin")]
        public string rscreenkombin {
            get {
                return this._rscreenkombin;
            }
            set {
                // If the stored code and the new one are both null, the values are equal and
                // nothing is stored.
                if ((value != this._rscreenkombin)) {
                    this._rscreenkombin = value;
                    this.NotifyPropertyChanged("rscreenkombin");
                }
            }
        }
        
        /// <summary>
        /// rscreenmorf is one more required one-character code written as an XML attribute named
        /// after the property.
        /// </summary>
        [Util.FieldAttribute(Label="rscreenmorf", Description="* Podrobné hodnocení morfologie plodu ve II. trimestru (20.-22. týden) dle číselníku AnoNeNezadano ", Length=1, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rscreenmorf", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="rscreenmorf")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rscreenmorf")]
        public string rscreenmorf {
            get {
                return this._rscreenmorf;
            }
            set {
                // The change test uses string content only, so the type of the assigned string
                // object does not matter.
                if ((value != this._rscreenmorf)) {
                    this._rscreenmorf = value;
                    this.NotifyPropertyChanged("rscreenmorf");
                }
            }
        }
        
        /// <summary>
        /// rscreenrust is the last of the six screening codes. Each of them has its own field and
        /// its own notification name.
        /// </summary>
        [Util.FieldAttribute(Label="rscreenrust", Description="* Ultrazvukový screening růstové restrikce plodu ve III. trimestru (36.-37. týden) dle číselníku AnoNeNezadano ", Length=1, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rscreenrust", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="rscreenrust")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rscreenrust")]
        public string rscreenrust {
            get {
                return this._rscreenrust;
            }
            set {
                // The order is the same as in the numeric setters: store first, then notify, so a
                // handler sees the new code.
                if ((value != this._rscreenrust)) {
                    this._rscreenrust = value;
                    this.NotifyPropertyChanged("rscreenrust");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;Date&gt; requires Date to be a value type. This date is optional, and null
        /// is a normal state.
        /// </summary>
        [Util.FieldAttribute(Label="rdatumplodvody", Description="* Datum odběru plodové vody", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rdatumplodvody", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rdatumplodvody")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> rdatumplodvody {
            get {
                return this._rdatumplodvody;
            }
            set {
                // Here Nullable.Equals relies on Date's own equality, so two dates that Date
                // considers equal raise no notification.
                if ((Nullable.Equals(value, this._rdatumplodvody) == false)) {
                    this._rdatumplodvody = value;
                    this.NotifyPropertyChanged("rdatumplodvody");
                }
            }
        }
        
        /// <summary>
        /// rdatumchorklku is an optional date, independent of the other two sample dates. None of
        /// them is checked against another.
        /// </summary>
        [Util.FieldAttribute(Label="rdatumchorklku", Description="* Datum odběru choriových klků", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rdatumchorklku", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rdatumchorklku")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> rdatumchorklku {
            get {
                return this._rdatumchorklku;
            }
            set {
                // A change from null to a date, or back, always counts as a change and is
                // notified.
                if ((Nullable.Equals(value, this._rdatumchorklku) == false)) {
                    this._rdatumchorklku = value;
                    this.NotifyPropertyChanged("rdatumchorklku");
                }
            }
        }
        
        /// <summary>
        /// rdatumkrevplod is the third optional date and follows the same compare, store and notify
        /// steps.
        /// </summary>
        [Util.FieldAttribute(Label="rdatumkrevplod", Description="* Datum odběru krve plodu", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rdatumkrevplod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rdatumkrevplod")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> rdatumkrevplod {
            get {
                return this._rdatumkrevplod;
            }
            set {
                // No ordering or range check is made against the other dates or against
                // rprvnidiag.
                if ((Nullable.Equals(value, this._rdatumkrevplod) == false)) {
                    this._rdatumkrevplod = value;
                    this.NotifyPropertyChanged("rdatumkrevplod");
                }
            }
        }
        
        /// <summary>
        /// rscreengbs is an optional code number with a two-digit limit. Its Description names the
        /// code list, and the setter stores any number without checking it.
        /// </summary>
        [Util.FieldAttribute(Label="rscreengbs", Description="*Výsledek screeningu na GBS dle číselníku ScreeningVysledek ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rscreengbs", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rscreengbs")]
        public System.Nullable<global::System.Numerics.BigInteger> rscreengbs {
            get {
                return this._rscreengbs;
            }
            set {
                // For this optional code, null and a number are distinct states. Setting the
                // number already held is ignored.
                if ((Nullable.Equals(value, this._rscreengbs) == false)) {
                    this._rscreengbs = value;
                    // This is the last property in the class, and the notification uses the same
                    // name as its DataMember.
                    this.NotifyPropertyChanged("rscreengbs");
                }
            }
        }
    }
}
