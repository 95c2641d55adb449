/*
 * Holds the data properties of the partial class nrrodType. Each property carries serialization
 * names and FieldAttribute metadata, such as lengths, patterns, digit counts, ranges and allowed
 * values, tied to a node URI. Every value property stores into its private backing field. It
 * raises change notification through NotifyPropertyChanged with its own name only when the new
 * value differs from the stored one, which is how the class carries out INotifyPropertyChanged.
 * The setters check none of the metadata limits, so any value, null included, is stored as given.
 * Text and timestamp members are strings, code and count members are nullable BigInteger values,
 * and __Parent holds an untyped link to an enclosing object.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod {
    public partial class nrrodType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.nrrodType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Free text bounded in two places: DataAnnotations MaxLength(255) and FieldAttribute
        /// MinLength=1/MaxLength=255. A 300-character string still passes through the setter
        /// unchanged; only code that reads these attributes would flag it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rlektehjiny")]
        [obvaRel.Util.FieldAttribute(Label="rlektehjiny", Description="Jiný lék v těhotenství", MinLength=1, MaxLength=255, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rlektehjiny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="rlektehjiny")]
        public string rlektehjiny {
            get {
                // Reads return the stored field directly, so a get never triggers notification or
                // any validation.
                return this._rlektehjiny;
            }
            set {
                // String != compares contents, not references. Assigning an equal string held in a
                // different instance changes nothing and raises no event. Going from null to any
                // text, or from any text back to null, counts as a change.
                if ((value != this._rlektehjiny)) {
                    this._rlektehjiny = value;
                    // Listeners receive this literal, so it must match the property name exactly.
                    // If the property is renamed without editing the string, PropertyChanged
                    // reports a name that no longer exists on the class.
                    this.NotifyPropertyChanged("rlektehjiny");
                }
            }
        }
        
        /// <summary>
        /// TotalDigits=2 in the metadata caps the code at two digits: 7 or 12 fit, 123 does not.
        /// Unlike the string members, no XmlAttribute mapping is declared on this numeric property.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="rgravid")]
        [obvaRel.Util.FieldAttribute(Label="rgravid", Description="Těhotenství dle číselníku Gravidita ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rgravid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        public System.Nullable<System.Numerics.BigInteger> rgravid {
            get {
                return this._rgravid;
            }
            set {
                // For Nullable<BigInteger> the lifted != operator treats two nulls as equal and
                // null against any number as different. Setting 5 over null notifies, while
                // setting 5 over 5, or null over null, leaves everything as it was.
                if ((value != this._rgravid)) {
                    this._rgravid = value;
                    this.NotifyPropertyChanged("rgravid");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="rkompteh")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rkompteh")]
        [obvaRel.Util.FieldAttribute(Label="rkompteh", Description="* Závažné komplikace v těhotenství - jiné ", MinLength=1, MaxLength=255, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rkompteh", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        public string rkompteh {
            get {
                return this._rkompteh;
            }
            set {
                if ((value != this._rkompteh)) {
                    this._rkompteh = value;
                    this.NotifyPropertyChanged("rkompteh");
                }
            }
        }
        
        /// <summary>
        /// The Pattern takes four year digits, two month digits, two day digits, a 'T' and two hour
        /// digits, then an optional colon and zero to two minute digits. Values ending in "T14",
        /// "T1430" or "T14:30" match, while a trailing seconds part fails the anchored pattern. The
        /// value stays a string, so no date parsing happens here.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="rodtok")]
        [obvaRel.Util.FieldAttribute(Label="rodtok", Description="Datum odtoku plod. vody", Pattern="^(\\d{4}-\\d{2}-\\d{2}T\\d{2}:?\\d{0,2})$", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rodtok", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rodtok")]
        public string rodtok {
            get {
                return this._rodtok;
            }
            // Required=true in the metadata does not stop null here. A new instance keeps null in
            // this field until something assigns it.
            set {
                if ((value != this._rodtok)) {
                    this._rodtok = value;
                    this.NotifyPropertyChanged("rodtok");
                }
            }
        }
        
        /// <summary>
        /// Uses the same timestamp Pattern as rodtok, rdatdoba2, rdatpor and rdatuk. A change to
        /// the accepted format has to be repeated in all five attributes.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="rdatdoba1")]
        [obvaRel.Util.FieldAttribute(Label="rdatdoba1", Description="* Datum a hodina začátku porodu (I.doby porodní)", Pattern="^(\\d{4}-\\d{2}-\\d{2}T\\d{2}:?\\d{0,2})$", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rdatdoba1", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rdatdoba1")]
        public string rdatdoba1 {
            get {
                return this._rdatdoba1;
            }
            set {
                if ((value != this._rdatdoba1)) {
                    this._rdatdoba1 = value;
                    this.NotifyPropertyChanged("rdatdoba1");
                }
            }
        }
        
        /// <summary>
        /// Stored as raw text like the other timestamps. Ordering it against rdatdoba1 or rdatpor
        /// would require parsing, and nothing here compares them.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="rdatdoba2")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rdatdoba2")]
        [obvaRel.Util.FieldAttribute(Label="rdatdoba2", Description="* Datum začátku II. doby porodní", Pattern="^(\\d{4}-\\d{2}-\\d{2}T\\d{2}:?\\d{0,2})$", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rdatdoba2", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        public string rdatdoba2 {
            get {
                return this._rdatdoba2;
            }
            set {
                if ((value != this._rdatdoba2)) {
                    this._rdatdoba2 = value;
                    this.NotifyPropertyChanged("rdatdoba2");
                }
            }
        }
        
        /// <summary>
        /// Marked Required in the metadata with the shared timestamp Pattern; the setter treats it
        /// as an ordinary string.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="rdatpor")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rdatpor")]
        [obvaRel.Util.FieldAttribute(Label="rdatpor", Description="* upřesnění popisu Datum a hodina porodu", Pattern="^(\\d{4}-\\d{2}-\\d{2}T\\d{2}:?\\d{0,2})$", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rdatpor", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        public string rdatpor {
            get {
                return this._rdatpor;
            }
            set {
                if ((value != this._rdatpor)) {
                    this._rdatpor = value;
                    this.NotifyPropertyChanged("rdatpor");
                }
            }
        }
        
        /// <summary>
        /// Two-digit code per TotalDigits=2. Being Optional, null is a normal state for this
        /// property and a null-to-value transition notifies.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="rmisto")]
        [obvaRel.Util.FieldAttribute(Label="rmisto", Description="* Místo porodu dle číselníku PorodKde ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rmisto", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        public System.Nullable<System.Numerics.BigInteger> rmisto {
            get {
                return this._rmisto;
            }
            set {
                if ((value != this._rmisto)) {
                    this._rmisto = value;
                    this.NotifyPropertyChanged("rmisto");
                }
            }
        }
        
        /// <summary>
        /// Unlike the two-digit code fields, rdelka1 and rdelka2 carry no TotalDigits or range in
        /// their metadata, so their size is bounded only by BigInteger itself.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="rdelka1")]
        [obvaRel.Util.FieldAttribute(Label="rdelka1", Description="Délka I. doby porodní (hodiny)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rdelka1", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        public System.Nullable<System.Numerics.BigInteger> rdelka1 {
            get {
                return this._rdelka1;
            }
            set {
                if ((value != this._rdelka1)) {
                    this._rdelka1 = value;
                    this.NotifyPropertyChanged("rdelka1");
                }
            }
        }
        
        /// <summary>
        /// Same shape as rdelka1: an optional, unbounded nullable BigInteger whose setter notifies
        /// only on an actual change.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="rdelka2")]
        [obvaRel.Util.FieldAttribute(Label="rdelka2", Description="Délka II. doby porodní (minuty)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rdelka2", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        public System.Nullable<System.Numerics.BigInteger> rdelka2 {
            get {
                return this._rdelka2;
            }
            set {
                if ((value != this._rdelka2)) {
                    this._rdelka2 = value;
                    this.NotifyPropertyChanged("rdelka2");
                }
            }
        }
        
        /// <summary>
        /// Enumeration permits just the strings "0" and "1". Because the value is text, "1" and
        /// "01" are different values, both for the metadata and for the != check in the setter.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="rvicecetne")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rvicecetne")]
        [obvaRel.Util.FieldAttribute(Label="rvicecetne", Description="* Vícečetné těhotenství ano/ne", Enumeration = new string[] {
            "0",
            "1"}, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rvicecetne", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        public string rvicecetne {
            get {
                return this._rvicecetne;
            }
            set {
                if ((value != this._rvicecetne)) {
                    this._rvicecetne = value;
                    this.NotifyPropertyChanged("rvicecetne");
                }
            }
        }
        
        /// <summary>
        /// Optional two-digit code. No link to rvicecetne is enforced here; each of the two can be
        /// set independently of the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="rcetnosttyp")]
        [obvaRel.Util.FieldAttribute(Label="rcetnosttyp", Description="* Vícečetné těhotenství – Jaké, hodnota dle číselníku VicecetneTehotenstviJake ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rcetnosttyp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        public System.Nullable<System.Numerics.BigInteger> rcetnosttyp {
            get {
                return this._rcetnosttyp;
            }
            set {
                if ((value != this._rcetnosttyp)) {
                    this._rcetnosttyp = value;
                    this.NotifyPropertyChanged("rcetnosttyp");
                }
            }
        }
        
        /// <summary>
        /// Optional two-digit code; null and a number are told apart by the lifted comparison in
        /// the setter.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="rnitrodelumrti")]
        [obvaRel.Util.FieldAttribute(Label="rnitrodelumrti", Description="* Nitroděložní úmrtí plodu dle číselníku NitrodelozniUmrtiPlodu ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rnitrodelumrti", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        public System.Nullable<System.Numerics.BigInteger> rnitrodelumrti {
            get {
                return this._rnitrodelumrti;
            }
            set {
                if ((value != this._rnitrodelumrti)) {
                    this._rnitrodelumrti = value;
                    this.NotifyPropertyChanged("rnitrodelumrti");
                }
            }
        }
        
        /// <summary>
        /// MinInclusive=22 and MaxInclusive=45 bound the value only in the metadata. 21 or 46 are
        /// stored by the setter and notify like any other change, and null is still accepted
        /// despite Required=true.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="rgesta")]
        [obvaRel.Util.FieldAttribute(Label="rgesta", Description="Gestační stáří - počet týdnů", MinInclusive=22d, MaxInclusive=45d, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rgesta", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        public System.Nullable<System.Numerics.BigInteger> rgesta {
            get {
                return this._rgesta;
            }
            set {
                if ((value != this._rgesta)) {
                    this._rgesta = value;
                    this.NotifyPropertyChanged("rgesta");
                }
            }
        }
        
        /// <summary>
        /// Pattern ^([0-6])$ admits exactly one digit from 0 to 6, so "6" matches while "7" or "06"
        /// do not. Being a string, it needs parsing before any arithmetic with rgesta.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="rgestadny")]
        [obvaRel.Util.FieldAttribute(Label="rgestadny", Description="Gestační stáří - dny", Pattern="^([0-6])$", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rgestadny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rgestadny")]
        public string rgestadny {
            get {
                return this._rgestadny;
            }
            set {
                if ((value != this._rgestadny)) {
                    this._rgestadny = value;
                    this.NotifyPropertyChanged("rgestadny");
                }
            }
        }
        
        /// <summary>
        /// Same "0"/"1" Enumeration as rvicecetne, and also Required. Any other string is still
        /// stored by the setter.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="rindukce")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rindukce")]
        [obvaRel.Util.FieldAttribute(Label="rindukce", Description="* Preindukce/indukce vaginálního porodu ano/ne", Enumeration = new string[] {
            "0",
            "1"}, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rindukce", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        public string rindukce {
            get {
                return this._rindukce;
            }
            set {
                if ((value != this._rindukce)) {
                    this._rindukce = value;
                    this.NotifyPropertyChanged("rindukce");
                }
            }
        }
        
        /// <summary>
        /// Optional note limited to 1..255 characters in the metadata. Nothing here ties it to the
        /// value of rindukce.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="rindukcejinyduvod")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rindukcejinyduvod")]
        [obvaRel.Util.FieldAttribute(Label="rindukcejinyduvod", Description="* Jiný důvod preindukce/indukce vaginálního porodu (poznámka)", MinLength=1, MaxLength=255, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rindukcejinyduvod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        public string rindukcejinyduvod {
            get {
                return this._rindukcejinyduvod;
            }
            set {
                if ((value != this._rindukcejinyduvod)) {
                    this._rindukcejinyduvod = value;
                    this.NotifyPropertyChanged("rindukcejinyduvod");
                }
            }
        }
        
        /// <summary>
        /// Optional two-digit code; the setter does not check it against rsc or any other member.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ranes")]
        [obvaRel.Util.FieldAttribute(Label="ranes", Description="*Anestézie při při císařském řezu dle číselníku AnesteziePriPorodu ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:ranes", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        public System.Nullable<System.Numerics.BigInteger> ranes {
            get {
                return this._ranes;
            }
            set {
                if ((value != this._ranes)) {
                    this._ranes = value;
                    this.NotifyPropertyChanged("ranes");
                }
            }
        }
        
        /// <summary>
        /// Optional two-digit code with the usual compare-then-notify setter.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="rsc")]
        [obvaRel.Util.FieldAttribute(Label="rsc", Description="*Ukončení císařským řezem dle číselníku UkonceniPerSc ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rsc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        public System.Nullable<System.Numerics.BigInteger> rsc {
            get {
                return this._rsc;
            }
            set {
                if ((value != this._rsc)) {
                    this._rsc = value;
                    this.NotifyPropertyChanged("rsc");
                }
            }
        }
        
        /// <summary>
        /// Optional free text, 1..255 characters per the metadata, with both length attributes kept
        /// in step.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="rkomppor")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rkomppor")]
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        [obvaRel.Util.FieldAttribute(Label="rkomppor", Description="* Jiná porodní komplikace (poznámka) – text ", MinLength=1, MaxLength=255, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rkomppor", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        public string rkomppor {
            get {
                return this._rkomppor;
            }
            set {
                if ((value != this._rkomppor)) {
                    this._rkomppor = value;
                    this.NotifyPropertyChanged("rkomppor");
                }
            }
        }
        
        /// <summary>
        /// Optional two-digit code with the usual compare-then-notify setter.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="rkrevztrata")]
        [obvaRel.Util.FieldAttribute(Label="rkrevztrata", Description="*Krevní ztráta u porodu dle číselníku KrevniZtrata ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rkrevztrata", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        public System.Nullable<System.Numerics.BigInteger> rkrevztrata {
            get {
                return this._rkrevztrata;
            }
            set {
                if ((value != this._rkrevztrata)) {
                    this._rkrevztrata = value;
                    this.NotifyPropertyChanged("rkrevztrata");
                }
            }
        }
        
        /// <summary>
        /// Required timestamp text, matched against the same Pattern as the other date members.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="rdatuk")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rdatuk")]
        [obvaRel.Util.FieldAttribute(Label="rdatuk", Description="Datum ukončení ZR", Pattern="^(\\d{4}-\\d{2}-\\d{2}T\\d{2}:?\\d{0,2})$", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rdatuk", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        public string rdatuk {
            get {
                return this._rdatuk;
            }
            set {
                if ((value != this._rdatuk)) {
                    this._rdatuk = value;
                    this.NotifyPropertyChanged("rdatuk");
                }
            }
        }
        
        /// <summary>
        /// The only two-digit code field marked Required=true. Its type is still Nullable, so null
        /// can be stored and stays until assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="rduvuk")]
        [obvaRel.Util.FieldAttribute(Label="rduvuk", Description="Důvod ukončení ZR dle číselníku DuvodUkonceniZpravyORodicce ", TotalDigits=2, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rduvuk", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        public System.Nullable<System.Numerics.BigInteger> rduvuk {
            get {
                return this._rduvuk;
            }
            set {
                if ((value != this._rduvuk)) {
                    this._rduvuk = value;
                    this.NotifyPropertyChanged("rduvuk");
                }
            }
        }
        
        /// <summary>
        /// Optional free text, 1..255 characters per the metadata.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="rsestkomp")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rsestkomp")]
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        [obvaRel.Util.FieldAttribute(Label="rsestkomp", Description="* Jiné komplikace v šestinedělí ", MinLength=1, MaxLength=255, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rsestkomp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        public string rsestkomp {
            get {
                return this._rsestkomp;
            }
            set {
                if ((value != this._rsestkomp)) {
                    this._rsestkomp = value;
                    this.NotifyPropertyChanged("rsestkomp");
                }
            }
        }
        
        /// <summary>
        /// Capped at 50 characters, smaller than the 255 of the other free-text members. The
        /// property itself stores it like any other string, whatever its Description metadata says
        /// about its use.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="jmeno")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="jmeno")]
        [obvaRel.Util.FieldAttribute(Label="jmeno", Description="Pouze pro účely ztotožnění pacienta, pokud není poskytovateli dostupné AIFO, p" +
            "oložka nebude ukládána v databázi", MinLength=1, MaxLength=50, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:jmeno", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        public string jmeno {
            get {
                return this._jmeno;
            }
            set {
                if ((value != this._jmeno)) {
                    this._jmeno = value;
                    this.NotifyPropertyChanged("jmeno");
                }
            }
        }
        
        /// <summary>
        /// Same 50-character limit and Description as jmeno; the two members are declared
        /// independently and must be kept in step by hand.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="prijmeni")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="prijmeni")]
        [obvaRel.Util.FieldAttribute(Label="prijmeni", Description="Pouze pro účely ztotožnění pacienta, pokud není poskytovateli dostupné AIFO, p" +
            "oložka nebude ukládána v databázi", MinLength=1, MaxLength=50, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:prijmeni", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        public string prijmeni {
            get {
                return this._prijmeni;
            }
            set {
                if ((value != this._prijmeni)) {
                    this._prijmeni = value;
                    this.NotifyPropertyChanged("prijmeni");
                }
            }
        }
        
        /// <summary>
        /// Optional two-digit code; its Description text is split across two concatenated literals
        /// that form a single string.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="rinvdiag")]
        [obvaRel.Util.FieldAttribute(Label="rinvdiag", Description=" * Invazivní prenatální diagnostika dle číselníku InvazivniPrenatalniDiagnosti" +
            "ka Přesunuto mezi atributy", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rinvdiag", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
        public System.Nullable<System.Numerics.BigInteger> rinvdiag {
            get {
                return this._rinvdiag;
            }
            set {
                if ((value != this._rinvdiag)) {
                    this._rinvdiag = value;
                    this.NotifyPropertyChanged("rinvdiag");
                }
            }
        }

        /// <summary>
        /// Typed as object, so any instance can be set as parent, and readers must cast to the
        /// expected type. Nothing in this class checks what is stored.
        /// </summary>
        private object __parent;
        /// <summary>
        /// XmlIgnore keeps XmlSerializer from writing this member despite the XmlElement name, and
        /// NotMapped keeps Entity Framework from mapping it. The parent link therefore does not
        /// travel through either of those routes.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:__Parent")]
        public object __Parent {
            // The parent is held in the field __parent rather than a field named after the property, so
            // any code reading or writing __parent directly changes __Parent as well.
            get {
                // Returns whatever was last assigned, null for a new instance.
                return this.__parent;
            }
            // Stores without an equality check and raises no PropertyChanged, unlike the value
            // properties above. Reparenting is therefore invisible to change listeners.
            set {
                this.__parent = value;
            }
        }
    }
}
