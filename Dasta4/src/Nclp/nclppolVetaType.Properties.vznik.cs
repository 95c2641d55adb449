/*
 * Exposes the attribute-style fields of nclppolVetaType as change-notifying properties over
 * private backing fields. Each setter compares the incoming value with the stored one, and only
 * when they differ does it store the value and then raise NotifyPropertyChanged with the
 * property's own name. Several code-like properties also raise a second notification whose name is
 * the property name plus "_RefResolver", so anything bound to that companion name refreshes in
 * step. The attributes on each property are declarative metadata: XmlAttribute names the XML
 * attribute, DataMember names the data-contract member, MaxLength feeds DataAnnotations
 * validation, and FieldAttribute records length, digit, range and required bounds. No setter here
 * checks any of those bounds, so out-of-range values are stored and announced like any other.
 */
using System;
using System.ComponentModel;
using System.Numerics;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using URI=System.Uri;

namespace Dasta4.Nclp {
    public partial class nclppolVetaType : INativeSerializable, IValidatable, obvaRel.Xsd.IVersioned<nclppolVetaType>, obvaRel.Xsd.IVersioned, IProcessActions, ITree, INotifyPropertyChanged {

        /// <summary>
        /// Maps to the XML attribute "vznik". FieldAttribute declares exactly one character
        /// (MinLength 1, MaxLength 1), but the DataAnnotations MaxLength(1) checks only the upper
        /// bound, so an empty string or null passes it while "AB" fails it.
        /// </summary>
        [XmlAttribute(AttributeName="vznik")]
        [FieldAttribute(Label="vznik", MinLength=1, MaxLength=1, Optional=true, NodeUri="nclppolVetaType:vznik", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMemberAttribute(Name="vznik")]
        [MaxLength(1)]
        public string vznik {
            get {
                return this._vznik;
            }
            // String != compares by value, so assigning a new string with the same content raises
            // nothing, while null versus "" counts as a change. The field is written before
            // notifying so that handlers reading vznik already see the new value.
            set {
                if ((value != this._vznik)) {
                    this._vznik = value;
                    this.NotifyPropertyChanged("vznik");
                    // The paired notification lets a companion property named vznik_RefResolver
                    // re-evaluate whenever the raw value changes. Removing it would leave anything
                    // bound to that name showing the previous value.
                    this.NotifyPropertyChanged("vznik_RefResolver");
                }
            }
        }

        /// <summary>
        /// Declared as one to two characters. For example, "A" and "AB" fit both FieldAttribute and
        /// MaxLength(2), but "ABC" breaks both and is still stored by the setter below.
        /// </summary>
        [XmlAttribute(AttributeName="typdial")]
        [FieldAttribute(Label="typdial", MinLength=1, MaxLength=2, Optional=true, NodeUri="nclppolVetaType:typdial", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMemberAttribute(Name="typdial")]
        [MaxLength(2)]
        public string typdial {
            get {
                return this._typdial;
            }
            set {
                if ((value != this._typdial)) {
                    this._typdial = value;
                    this.NotifyPropertyChanged("typdial");
                    // Uses the same companion-name pattern as vznik, so typdial_RefResolver is
                    // refreshed on every real change.
                    this.NotifyPropertyChanged("typdial_RefResolver");
                }
            }
        }

        /// <summary>
        /// Single-character attribute with the same bounds and the same paired notification as
        /// vznik.
        /// </summary>
        [XmlAttribute(AttributeName="formrm")]
        [FieldAttribute(Label="formrm", MinLength=1, MaxLength=1, Optional=true, NodeUri="nclppolVetaType:formrm", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMemberAttribute(Name="formrm")]
        [MaxLength(1)]
        public string formrm {
            get {
                return this._formrm;
            }
            set {
                if ((value != this._formrm)) {
                    this._formrm = value;
                    this.NotifyPropertyChanged("formrm");
                    this.NotifyPropertyChanged("formrm_RefResolver");
                }
            }
        }

        /// <summary>
        /// One to two characters, and it raises a companion notification like typdial.
        /// </summary>
        [XmlAttribute(AttributeName="formh")]
        [FieldAttribute(Label="formh", MinLength=1, MaxLength=2, Optional=true, NodeUri="nclppolVetaType:formh", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMemberAttribute(Name="formh")]
        [MaxLength(2)]
        public string formh {
            get {
                return this._formh;
            }
            set {
                if ((value != this._formh)) {
                    this._formh = value;
                    this.NotifyPropertyChanged("formh");
                    this.NotifyPropertyChanged("formh_RefResolver");
                }
            }
        }

        /// <summary>
        /// Declared as one to three characters. MaxLength(3) rejects a four-character value only
        /// when DataAnnotations validation runs, not on assignment.
        /// </summary>
        [XmlAttribute(AttributeName="dseobj")]
        [FieldAttribute(Label="dseobj", MinLength=1, MaxLength=3, Optional=true, NodeUri="nclppolVetaType:dseobj", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMemberAttribute(Name="dseobj")]
        [MaxLength(3)]
        public string dseobj {
            get {
                return this._dseobj;
            }
            set {
                if ((value != this._dseobj)) {
                    this._dseobj = value;
                    this.NotifyPropertyChanged("dseobj");
                    // Companion notification for dseobj_RefResolver, raised after the primary one.
                    this.NotifyPropertyChanged("dseobj_RefResolver");
                }
            }
        }

        /// <summary>
        /// TotalDigits 12 with FractionDigits 4 leaves 8 integer digits, so the largest fitting
        /// value is 99999999.9999. That stays just under the exclusive MaxExclusive of 100000000.0,
        /// and -99999999.9999 likewise stays above MinExclusive. Unlike the string properties,
        /// there is no XmlAttribute or MaxLength here.
        /// </summary>
        [FieldAttribute(Label="md", TotalDigits=12, FractionDigits=4, MinExclusive=-100000000.0, MaxExclusive=100000000.0, Optional=true, NodeUri="nclppolVetaType:md", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMemberAttribute(Name="md")]
        public System.Nullable<decimal> md {
            get {
                return this._md;
            }
            // The lifted != on decimal? treats null to null as no change and null to 0 as a
            // change. Decimal equality ignores scale, so assigning 1.00 over a stored 1.0 raises
            // nothing and keeps 1.0 in the field.
            set {
                if ((value != this._md)) {
                    this._md = value;
                    // Only "md" is announced, because numeric fields have no _RefResolver
                    // companion.
                    this.NotifyPropertyChanged("md");
                }
            }
        }

        /// <summary>
        /// Has the same digit and exclusive-range bounds as md. The setter does not compare min
        /// with max, so a min above max is stored as given.
        /// </summary>
        [FieldAttribute(Label="min", TotalDigits=12, FractionDigits=4, MinExclusive=-100000000.0, MaxExclusive=100000000.0, Optional=true, NodeUri="nclppolVetaType:min", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMemberAttribute(Name="min")]
        public System.Nullable<decimal> min {
            get {
                return this._min;
            }
            set {
                if ((value != this._min)) {
                    this._min = value;
                    this.NotifyPropertyChanged("min");
                }
            }
        }

        /// <summary>
        /// Upper counterpart of min with identical declared bounds. Assigning it neither reads nor
        /// changes min.
        /// </summary>
        [FieldAttribute(Label="max", TotalDigits=12, FractionDigits=4, MinExclusive=-100000000.0, MaxExclusive=100000000.0, Optional=true, NodeUri="nclppolVetaType:max", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMemberAttribute(Name="max")]
        public System.Nullable<decimal> max {
            get {
                return this._max;
            }
            set {
                if ((value != this._max)) {
                    this._max = value;
                    this.NotifyPropertyChanged("max");
                }
            }
        }

        /// <summary>
        /// Another bounded decimal with the same declared bounds as md. Assigning null clears it
        /// and notifies only when a value was stored before.
        /// </summary>
        [FieldAttribute(Label="mh", TotalDigits=12, FractionDigits=4, MinExclusive=-100000000.0, MaxExclusive=100000000.0, Optional=true, NodeUri="nclppolVetaType:mh", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMemberAttribute(Name="mh")]
        public System.Nullable<decimal> mh {
            get {
                return this._mh;
            }
            set {
                if ((value != this._mh)) {
                    this._mh = value;
                    this.NotifyPropertyChanged("mh");
                }
            }
        }

        /// <summary>
        /// Holds up to eight characters. mtv1 through mtv4 share these bounds and raise only their
        /// own names, with no companion notification.
        /// </summary>
        [XmlAttribute(AttributeName="mtv1")]
        [FieldAttribute(Label="mtv1", MinLength=1, MaxLength=8, Optional=true, NodeUri="nclppolVetaType:mtv1", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMemberAttribute(Name="mtv1")]
        [MaxLength(8)]
        public string mtv1 {
            get {
                return this._mtv1;
            }
            set {
                if ((value != this._mtv1)) {
                    this._mtv1 = value;
                    this.NotifyPropertyChanged("mtv1");
                }
            }
        }

        /// <summary>
        /// Same shape as mtv1: up to eight characters, announced under its own name only.
        /// </summary>
        [XmlAttribute(AttributeName="mtv2")]
        [FieldAttribute(Label="mtv2", MinLength=1, MaxLength=8, Optional=true, NodeUri="nclppolVetaType:mtv2", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMemberAttribute(Name="mtv2")]
        [MaxLength(8)]
        public string mtv2 {
            get {
                return this._mtv2;
            }
            set {
                if ((value != this._mtv2)) {
                    this._mtv2 = value;
                    this.NotifyPropertyChanged("mtv2");
                }
            }
        }

        /// <summary>
        /// Same shape as mtv1, independent of the other mtv properties.
        /// </summary>
        [XmlAttribute(AttributeName="mtv3")]
        [FieldAttribute(Label="mtv3", MinLength=1, MaxLength=8, Optional=true, NodeUri="nclppolVetaType:mtv3", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMemberAttribute(Name="mtv3")]
        [MaxLength(8)]
        public string mtv3 {
            get {
                return this._mtv3;
            }
            set {
                if ((value != this._mtv3)) {
                    this._mtv3 = value;
                    this.NotifyPropertyChanged("mtv3");
                }
            }
        }

        /// <summary>
        /// Last of the four mtv slots, and it behaves exactly like mtv1.
        /// </summary>
        [XmlAttribute(AttributeName="mtv4")]
        [FieldAttribute(Label="mtv4", MinLength=1, MaxLength=8, Optional=true, NodeUri="nclppolVetaType:mtv4", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMemberAttribute(Name="mtv4")]
        [MaxLength(8)]
        public string mtv4 {
            get {
                return this._mtv4;
            }
            set {
                if ((value != this._mtv4)) {
                    this._mtv4 = value;
                    this.NotifyPropertyChanged("mtv4");
                }
            }
        }

        /// <summary>
        /// Declared as one to twenty-six characters. It has no companion notification, unlike
        /// skalast below.
        /// </summary>
        [XmlAttribute(AttributeName="skala")]
        [FieldAttribute(Label="skala", MinLength=1, MaxLength=26, Optional=true, NodeUri="nclppolVetaType:skala", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMemberAttribute(Name="skala")]
        [MaxLength(26)]
        public string skala {
            get {
                return this._skala;
            }
            set {
                if ((value != this._skala)) {
                    this._skala = value;
                    this.NotifyPropertyChanged("skala");
                }
            }
        }

        /// <summary>
        /// One character, and it raises the paired skalast_RefResolver notification.
        /// </summary>
        [XmlAttribute(AttributeName="skalast")]
        [FieldAttribute(Label="skalast", MinLength=1, MaxLength=1, Optional=true, NodeUri="nclppolVetaType:skalast", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMemberAttribute(Name="skalast")]
        [MaxLength(1)]
        public string skalast {
            get {
                return this._skalast;
            }
            set {
                if ((value != this._skalast)) {
                    this._skalast = value;
                    this.NotifyPropertyChanged("skalast");
                    this.NotifyPropertyChanged("skalast_RefResolver");
                }
            }
        }

        /// <summary>
        /// Up to eight characters, and it raises a companion algzpr_RefResolver notification on
        /// change.
        /// </summary>
        [XmlAttribute(AttributeName="algzpr")]
        [FieldAttribute(Label="algzpr", MinLength=1, MaxLength=8, Optional=true, NodeUri="nclppolVetaType:algzpr", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMemberAttribute(Name="algzpr")]
        [MaxLength(8)]
        public string algzpr {
            get {
                return this._algzpr;
            }
            set {
                if ((value != this._algzpr)) {
                    this._algzpr = value;
                    this.NotifyPropertyChanged("algzpr");
                    this.NotifyPropertyChanged("algzpr_RefResolver");
                }
            }
        }

        /// <summary>
        /// Up to eight characters, and it raises a companion katnal_RefResolver notification on
        /// change.
        /// </summary>
        [XmlAttribute(AttributeName="katnal")]
        [FieldAttribute(Label="katnal", MinLength=1, MaxLength=8, Optional=true, NodeUri="nclppolVetaType:katnal", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMemberAttribute(Name="katnal")]
        [MaxLength(8)]
        public string katnal {
            get {
                return this._katnal;
            }
            set {
                if ((value != this._katnal)) {
                    this._katnal = value;
                    this.NotifyPropertyChanged("katnal");
                    this.NotifyPropertyChanged("katnal_RefResolver");
                }
            }
        }

        /// <summary>
        /// Held as text of up to six characters, so comparison is textual. For example, changing
        /// "01" to "1" counts as a change and notifies, even though both read as the same number.
        /// </summary>
        [XmlAttribute(AttributeName="poradi")]
        [FieldAttribute(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="nclppolVetaType:poradi", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMemberAttribute(Name="poradi")]
        [MaxLength(6)]
        public string poradi {
            get {
                return this._poradi;
            }
            set {
                if ((value != this._poradi)) {
                    this._poradi = value;
                    this.NotifyPropertyChanged("poradi");
                }
            }
        }

        /// <summary>
        /// Up to eight characters, and it raises a companion klicmat_RefResolver notification.
        /// </summary>
        [XmlAttribute(AttributeName="klicmat")]
        [FieldAttribute(Label="klicmat", MinLength=1, MaxLength=8, Optional=true, NodeUri="nclppolVetaType:klicmat", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMemberAttribute(Name="klicmat")]
        [MaxLength(8)]
        public string klicmat {
            get {
                return this._klicmat;
            }
            set {
                if ((value != this._klicmat)) {
                    this._klicmat = value;
                    this.NotifyPropertyChanged("klicmat");
                    this.NotifyPropertyChanged("klicmat_RefResolver");
                }
            }
        }

        /// <summary>
        /// Up to eight characters, and it raises a companion kliconp_RefResolver notification.
        /// </summary>
        [XmlAttribute(AttributeName="kliconp")]
        [FieldAttribute(Label="kliconp", MinLength=1, MaxLength=8, Optional=true, NodeUri="nclppolVetaType:kliconp", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMemberAttribute(Name="kliconp")]
        [MaxLength(8)]
        public string kliconp {
            get {
                return this._kliconp;
            }
            set {
                if ((value != this._kliconp)) {
                    this._kliconp = value;
                    this.NotifyPropertyChanged("kliconp");
                    this.NotifyPropertyChanged("kliconp_RefResolver");
                }
            }
        }

        /// <summary>
        /// Nullable Date with no length bounds and no XmlAttribute. FieldAttribute marks it
        /// optional.
        /// </summary>
        [FieldAttribute(Label="plati_od", Optional=true, NodeUri="nclppolVetaType:plati_od", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMemberAttribute(Name="plati_od")]
        public System.Nullable<Date> plati_od {
            get {
                return this._plati_od;
            }
            // Written as (value == field) == false, which uses the lifted == of Date?. Both null
            // compares equal and raises nothing, exactly one null compares unequal, and otherwise
            // Date's own == decides.
            set {
                if (((value == this._plati_od) 
                            == false)) {
                    this._plati_od = value;
                    this.NotifyPropertyChanged("plati_od");
                }
            }
        }

        /// <summary>
        /// The setter does not compare this value with plati_od, so an end date before the start
        /// date is stored unchanged.
        /// </summary>
        [FieldAttribute(Label="plati_do", Optional=true, NodeUri="nclppolVetaType:plati_do", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMemberAttribute(Name="plati_do")]
        public System.Nullable<Date> plati_do {
            get {
                return this._plati_do;
            }
            // Same lifted-equality test as plati_od. Clearing an already-null value raises no
            // notification.
            set {
                if (((value == this._plati_do) 
                            == false)) {
                    this._plati_do = value;
                    this.NotifyPropertyChanged("plati_do");
                }
            }
        }

        /// <summary>
        /// Another optional nullable Date announced under its own name only.
        /// </summary>
        [FieldAttribute(Label="dat_zmen", Optional=true, NodeUri="nclppolVetaType:dat_zmen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMemberAttribute(Name="dat_zmen")]
        public System.Nullable<Date> dat_zmen {
            get {
                return this._dat_zmen;
            }
            // Same change test as the other Date properties. The field is set before the
            // notification.
            set {
                if (((value == this._dat_zmen) 
                            == false)) {
                    this._dat_zmen = value;
                    this.NotifyPropertyChanged("dat_zmen");
                }
            }
        }

        /// <summary>
        /// Declared Required with an inclusive range of 1 to 4, so 1 and 4 are valid while 0 and 5
        /// are not. The setter still accepts null, 0, 5 or any other BigInteger and notifies for
        /// it.
        /// </summary>
        [FieldAttribute(Label="stav", MinInclusive=1, MaxInclusive=4, Required=true, Optional=false, NodeUri="nclppolVetaType:stav", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMemberAttribute(Name="stav")]
        public System.Nullable<BigInteger> stav {
            get {
                return this._stav;
            }
            // Lifted == on BigInteger? compares by value, so assigning a new BigInteger equal to
            // the stored one raises nothing.
            set {
                if (((value == this._stav) 
                            == false)) {
                    this._stav = value;
                    this.NotifyPropertyChanged("stav");
                }
            }
        }

        /// <summary>
        /// Required, with an inclusive range of 1 to 3. For example, 3 fits and 4 does not, but
        /// neither is rejected here.
        /// </summary>
        [FieldAttribute(Label="aktual", MinInclusive=1, MaxInclusive=3, Required=true, Optional=false, NodeUri="nclppolVetaType:aktual", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMemberAttribute(Name="aktual")]
        public System.Nullable<BigInteger> aktual {
            get {
                return this._aktual;
            }
            // Same value-based change test as stav. Null to null is not a change.
            set {
                if (((value == this._aktual) 
                            == false)) {
                    this._aktual = value;
                    this.NotifyPropertyChanged("aktual");
                }
            }
        }

        /// <summary>
        /// Required, but no range bound is declared, so FieldAttribute places no limit on the
        /// number itself.
        /// </summary>
        [FieldAttribute(Label="pristup", Required=true, Optional=false, NodeUri="nclppolVetaType:pristup", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMemberAttribute(Name="pristup")]
        public System.Nullable<BigInteger> pristup {
            get {
                return this._pristup;
            }
            // Value comparison as for the other BigInteger properties. Only "pristup" is
            // announced.
            set {
                if (((value == this._pristup) 
                            == false)) {
                    this._pristup = value;
                    this.NotifyPropertyChanged("pristup");
                }
            }
        }

        /// <summary>
        /// Free text of up to 75 characters. A 76-character string fails MaxLength(75) during
        /// validation but is stored here.
        /// </summary>
        [XmlAttribute(AttributeName="info")]
        [FieldAttribute(Label="info", MinLength=1, MaxLength=75, Optional=true, NodeUri="nclppolVetaType:info", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMemberAttribute(Name="info")]
        [MaxLength(75)]
        public string info {
            get {
                return this._info;
            }
            set {
                if ((value != this._info)) {
                    this._info = value;
                    this.NotifyPropertyChanged("info");
                }
            }
        }

        /// <summary>
        /// Up to five characters, announced under its own name only.
        /// </summary>
        [XmlAttribute(AttributeName="resjako")]
        [FieldAttribute(Label="resjako", MinLength=1, MaxLength=5, Optional=true, NodeUri="nclppolVetaType:resjako", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMemberAttribute(Name="resjako")]
        [MaxLength(5)]
        public string resjako {
            get {
                return this._resjako;
            }
            set {
                if ((value != this._resjako)) {
                    this._resjako = value;
                    this.NotifyPropertyChanged("resjako");
                }
            }
        }

        /// <summary>
        /// A single character, but unlike vznik it has no companion notification.
        /// </summary>
        [XmlAttribute(AttributeName="druhotna")]
        [FieldAttribute(Label="druhotna", MinLength=1, MaxLength=1, Optional=true, NodeUri="nclppolVetaType:druhotna", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMemberAttribute(Name="druhotna")]
        [MaxLength(1)]
        public string druhotna {
            get {
                return this._druhotna;
            }
            set {
                if ((value != this._druhotna)) {
                    this._druhotna = value;
                    this.NotifyPropertyChanged("druhotna");
                }
            }
        }

        /// <summary>
        /// Up to eight characters, announced under its own name only.
        /// </summary>
        [XmlAttribute(AttributeName="neaktduv")]
        [FieldAttribute(Label="neaktduv", MinLength=1, MaxLength=8, Optional=true, NodeUri="nclppolVetaType:neaktduv", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMemberAttribute(Name="neaktduv")]
        [MaxLength(8)]
        public string neaktduv {
            get {
                return this._neaktduv;
            }
            set {
                if ((value != this._neaktduv)) {
                    this._neaktduv = value;
                    this.NotifyPropertyChanged("neaktduv");
                }
            }
        }

        /// <summary>
        /// skup1 through skup4 share the one-to-eight-character bounds, and each raises its own
        /// _RefResolver companion notification.
        /// </summary>
        [XmlAttribute(AttributeName="skup1")]
        [FieldAttribute(Label="skup1", MinLength=1, MaxLength=8, Optional=true, NodeUri="nclppolVetaType:skup1", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMemberAttribute(Name="skup1")]
        [MaxLength(8)]
        public string skup1 {
            get {
                return this._skup1;
            }
            set {
                if ((value != this._skup1)) {
                    this._skup1 = value;
                    this.NotifyPropertyChanged("skup1");
                    this.NotifyPropertyChanged("skup1_RefResolver");
                }
            }
        }

        /// <summary>
        /// Same shape as skup1, with a companion named skup2_RefResolver.
        /// </summary>
        [XmlAttribute(AttributeName="skup2")]
        [FieldAttribute(Label="skup2", MinLength=1, MaxLength=8, Optional=true, NodeUri="nclppolVetaType:skup2", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMemberAttribute(Name="skup2")]
        [MaxLength(8)]
        public string skup2 {
            get {
                return this._skup2;
            }
            set {
                if ((value != this._skup2)) {
                    this._skup2 = value;
                    this.NotifyPropertyChanged("skup2");
                    this.NotifyPropertyChanged("skup2_RefResolver");
                }
            }
        }

        /// <summary>
        /// Same shape as skup1, with a companion named skup3_RefResolver.
        /// </summary>
        [XmlAttribute(AttributeName="skup3")]
        [FieldAttribute(Label="skup3", MinLength=1, MaxLength=8, Optional=true, NodeUri="nclppolVetaType:skup3", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMemberAttribute(Name="skup3")]
        [MaxLength(8)]
        public string skup3 {
            get {
                return this._skup3;
            }
            set {
                if ((value != this._skup3)) {
                    this._skup3 = value;
                    this.NotifyPropertyChanged("skup3");
                    this.NotifyPropertyChanged("skup3_RefResolver");
                }
            }
        }

        /// <summary>
        /// Same shape as skup1, with a companion named skup4_RefResolver.
        /// </summary>
        [XmlAttribute(AttributeName="skup4")]
        [FieldAttribute(Label="skup4", MinLength=1, MaxLength=8, Optional=true, NodeUri="nclppolVetaType:skup4", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMemberAttribute(Name="skup4")]
        [MaxLength(8)]
        public string skup4 {
            get {
                return this._skup4;
            }
            set {
                if ((value != this._skup4)) {
                    this._skup4 = value;
                    this.NotifyPropertyChanged("skup4");
                    this.NotifyPropertyChanged("skup4_RefResolver");
                }
            }
        }

        /// <summary>
        /// Up to ten characters, with no companion notification.
        /// </summary>
        [XmlAttribute(AttributeName="atc")]
        [FieldAttribute(Label="atc", MinLength=1, MaxLength=10, Optional=true, NodeUri="nclppolVetaType:atc", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMemberAttribute(Name="atc")]
        [MaxLength(10)]
        public string atc {
            get {
                return this._atc;
            }
            set {
                if ((value != this._atc)) {
                    this._atc = value;
                    this.NotifyPropertyChanged("atc");
                }
            }
        }

        /// <summary>
        /// Up to thirty-two characters, announced under its own name only.
        /// </summary>
        [XmlAttribute(AttributeName="agens")]
        [FieldAttribute(Label="agens", MinLength=1, MaxLength=32, Optional=true, NodeUri="nclppolVetaType:agens", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMemberAttribute(Name="agens")]
        [MaxLength(32)]
        public string agens {
            get {
                return this._agens;
            }
            set {
                if ((value != this._agens)) {
                    this._agens = value;
                    this.NotifyPropertyChanged("agens");
                }
            }
        }

        /// <summary>
        /// Up to five characters, the same bound as resjako.
        /// </summary>
        [XmlAttribute(AttributeName="nahr_pol")]
        [FieldAttribute(Label="nahr_pol", MinLength=1, MaxLength=5, Optional=true, NodeUri="nclppolVetaType:nahr_pol", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMemberAttribute(Name="nahr_pol")]
        [MaxLength(5)]
        public string nahr_pol {
            get {
                return this._nahr_pol;
            }
            set {
                if ((value != this._nahr_pol)) {
                    this._nahr_pol = value;
                    this.NotifyPropertyChanged("nahr_pol");
                }
            }
        }

        /// <summary>
        /// Up to 120 characters, which together with npuvazba is the longest declared string bound
        /// here.
        /// </summary>
        [XmlAttribute(AttributeName="nazeven")]
        [FieldAttribute(Label="nazeven", MinLength=1, MaxLength=120, Optional=true, NodeUri="nclppolVetaType:nazeven", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMemberAttribute(Name="nazeven")]
        [MaxLength(120)]
        public string nazeven {
            get {
                return this._nazeven;
            }
            set {
                if ((value != this._nazeven)) {
                    this._nazeven = value;
                    this.NotifyPropertyChanged("nazeven");
                }
            }
        }

        /// <summary>
        /// Up to 120 characters, and changes notify only under "npuvazba".
        /// </summary>
        [XmlAttribute(AttributeName="npuvazba")]
        [FieldAttribute(Label="npuvazba", MinLength=1, MaxLength=120, Optional=true, NodeUri="nclppolVetaType:npuvazba", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMemberAttribute(Name="npuvazba")]
        [MaxLength(120)]
        public string npuvazba {
            get {
                return this._npuvazba;
            }
            set {
                if ((value != this._npuvazba)) {
                    this._npuvazba = value;
                    this.NotifyPropertyChanged("npuvazba");
                }
            }
        }

        /// <summary>
        /// Up to eight characters, with no companion notification despite the code-like content.
        /// </summary>
        [XmlAttribute(AttributeName="npucode")]
        [FieldAttribute(Label="npucode", MinLength=1, MaxLength=8, Optional=true, NodeUri="nclppolVetaType:npucode", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMemberAttribute(Name="npucode")]
        [MaxLength(8)]
        public string npucode {
            get {
                return this._npucode;
            }
            set {
                if ((value != this._npucode)) {
                    this._npucode = value;
                    this.NotifyPropertyChanged("npucode");
                }
            }
        }
    }
}
