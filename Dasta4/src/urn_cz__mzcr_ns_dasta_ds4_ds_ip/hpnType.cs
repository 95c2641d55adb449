/*
 * Holds one form element of an XML schema as a mutable object with eleven attributes and sixteen
 * child members, of which only chpn and idl are required. Every setter raises PropertyChanged only
 * on a real change, and the object child setters point the new child's __Parent back at this
 * object. Deserialize and Serialize read and write the XML in one fixed member order, and Validate
 * reports schema facet violations into a context instead of throwing. GetActions produces
 * per-member change actions between two versions, and ProcessDocumentAction replays one such
 * action. CopyTo maps onto an older form type or deep-copies into another instance, and ToNode
 * builds a labelled tree for display.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    using System.Runtime.Serialization;
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Linq;
    using System.Xml;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Numerics;
    using System.Text.RegularExpressions;
    using v = obvaRel.Xsd.AtomicTypes.XmlConvertAtomic;
    using Uzis;
    
    

    ///<summary>hpnType
        /// urn:cz-mzcr:ns:dasta:ds4:ds_ip:hpnType</summary>
    [DataContract(Name="hpnType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [obvaRel.Util.Field(Label="*hpn – hlášení pracovní neschopnosti (ČSSZ)", Description="Formulář hlášení pracovní neschopnosti pro ČSSZ.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hpnType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    public class hpnType: obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<hpnType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable
    {
        #region event PropertyChanged, NotifyPropertyChanged
        /// <summary>
        /// Subscribers receive the member name of each change. The setters of tfrm, ind_oprav_sd,
        /// diag_poc, uraz_kod, diag_kon, diag_zm and uk_duvod raise a second event for the matching
        /// _RefResolver name, so a bound view refreshes both the stored code and its derived text
        /// or code-list entry. The event is also raised during construction, when InitDefaults
        /// assigns chpn and idl, but nothing can be subscribed at that point.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Callers may pass the name explicitly, as every setter here does. Otherwise the calling
        /// member's name is used.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = "")
        {
            try {
                // The handler is copied to a local first, so a subscriber removed on another
                // thread between the check and the call cannot cause a null call.
                var pch = PropertyChanged; if (pch != null) pch(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex) {
                // A failing subscriber is only traced. The exception does not reach the setter, so
                // the value stays assigned.
                System.Diagnostics.Trace.WriteLine(ex);
            }
            // The tree listener is notified even when a subscriber threw.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
        
        #region members
        
        /// <summary>
        /// Backing field for the lazily created AccessControl. Serialize does not write it,
        /// Deserialize does not read it, GetActions does not compare it, and neither CopyTo nor
        /// CopyToAtomic touches it. A clone therefore builds its own empty instance on first read
        /// instead of sharing this one.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        /// <summary>
        /// Backing field for AccessControlPrev, created on first read in the same way as
        /// _AccessControl. It also stays outside serialization, change actions and copying, and it
        /// never shares an instance with _AccessControl.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>
        /// Required child, filled with a new instance by InitDefaults. The field is protected, so a
        /// derived class that writes it directly bypasses the chpn setter. It then skips both the
        /// change event and the __Parent link that the property sets.
        /// </summary>
        protected chpnType _chpn;
        
        /// <summary>
        /// Second required child. InitDefaults creates it, and ValidateIdl reports a Required
        /// violation when it is null. Writing the field directly has the same effect as for _chpn:
        /// there is no event and no parent link.
        /// </summary>
        protected idlType _idl;
        
        /// <summary>
        /// Optional child. Null means the element is absent: ValidateAhpn adds nothing, CopyTo
        /// clears or skips the destination member, and GetActions compares it only when either side
        /// holds a value.
        /// </summary>
        protected ahpnType _ahpn;
        
        protected izamType _izam;
        
        protected vchzType _vchz;
        
        protected hspType _hsp;
        
        protected zpshlType _zpshl;
        
        /// <summary>
        /// Held as the text of a child element, not as an attribute. Null means the element is
        /// absent. Deserialize also leaves it null for a nil element, and ValidateAstat requires
        /// exactly two characters only when it is set.
        /// </summary>
        protected string _astat = default(string);
        
        /// <summary>
        /// dath_xxType is shared by this member and the four dates below. The five members are told
        /// apart only by element name, in Deserialize, ProcessDocumentAction and ToNode, so a
        /// change to one name must be made in all of those places.
        /// </summary>
        protected dath_xxType _dath_diag_zm;
        
        protected ursszType _urssz;
        
        protected pece_zmType _pece_zm;
        
        protected string _porus_rzm_pozn = default(string);
        
        /// <summary>
        /// In the older form type each of these dates maps to its own class. For that reason the
        /// older-type CopyTo creates a different destination type for each, while the same-type
        /// CopyTo uses dath_xxType for all five.
        /// </summary>
        protected dath_xxType _dath_od;
        
        protected dath_xxType _dath_du;
        
        protected dath_xxType _dath_ru;
        
        protected dath_xxType _dath_do;
        
        /// <summary>
        /// The form's sequence number. It is nullable so that an unset value can be told apart from
        /// zero. Null fails the Required check in ValidateCfrm, while 0 passes as a single digit.
        /// </summary>
        protected BigInteger? _cfrm = default(BigInteger?);
        [DataMember(Name="cfrm")]
        [obvaRel.Util.Field(Label="pořadové číslo formuláře v rámci podání", TotalDigits=4, Description="", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hpnType:cfrm", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public BigInteger? cfrm {
            get { return _cfrm; }
            set {
                // Notification fires only on an actual change. Setting the same value again raises
                // no event.
                if (value != _cfrm)
                {
                    // The field is written before the event is raised, so a handler that reads
                    // cfrm during the notification already sees the new value.
                    _cfrm = value;
                    NotifyPropertyChanged("cfrm");
                }
            }
        }
        
        /// <summary>
        /// Form type code. The schema requires it and allows only three one-character codes.
        /// tfrm_RefResolver maps each of those codes to its text, and ValidateTfrm reports any
        /// other value, including null.
        /// </summary>
        protected string _tfrm = default(string);
        /// <summary>
        /// The MaxLength annotation and the Enumeration list inside the Field attribute are
        /// metadata. No method of this type reads them. The checks that actually run for tfrm are
        /// the ones coded in ValidateTfrm.
        /// </summary>
        [DataMember(Name="tfrm")]
        [System.ComponentModel.DataAnnotations.MaxLength((1))]
        [obvaRel.Util.Field(Label="typ formuláře", Enumeration=new string[] { "1", "2", "H" }, Length=1, Description="pokyny: pokud v bloku \"dasta\" ur=\"N\", mohou být použity pouze hodnoty \"A\" nebo \"N\"", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hpnType:tfrm", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlAttribute(AttributeName="tfrm")]
        public string tfrm {
            get { return _tfrm; }
            set {
                if (value != _tfrm)
                {
                    _tfrm = value;
                    NotifyPropertyChanged("tfrm");
                    // The display text in tfrm_RefResolver depends on tfrm, so its change is
                    // announced too. Fields without a resolver announce only themselves.
                    NotifyPropertyChanged("tfrm_RefResolver");
                }
            }
        }
        
        /// <summary>
        /// Optional correction indicator with two allowed one-character codes.
        /// ind_oprav_sd_RefResolver gives the text for each code, and ValidateInd_oprav_sd checks
        /// the value only when it is set.
        /// </summary>
        protected string _ind_oprav_sd = default(string);
        [DataMember(Name="ind_oprav_sd")]
        [System.ComponentModel.DataAnnotations.MaxLength((1))]
        [obvaRel.Util.Field(Label="indikace opravného sdělení", Enumeration=new string[] { "N", "E" }, Length=1, Description="pokyny: vyplňuje se pouze pro tfrm=\"1\" nebo \"2\"", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hpnType:ind_oprav_sd", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlAttribute(AttributeName="ind_oprav_sd")]
        public string ind_oprav_sd {
            get { return _ind_oprav_sd; }
            set {
                if (value != _ind_oprav_sd)
                {
                    _ind_oprav_sd = value;
                    NotifyPropertyChanged("ind_oprav_sd");
                    NotifyPropertyChanged("ind_oprav_sd_RefResolver");
                }
            }
        }
        
        /// <summary>
        /// Optional diagnosis code of one to four characters. Its setter also announces
        /// diag_poc_RefResolver, because that getter looks the code up in the shared code list on
        /// every read, and a view bound to it would otherwise keep the old entry.
        /// </summary>
        protected string _diag_poc = default(string);
        [DataMember(Name="diag_poc")]
        [System.ComponentModel.DataAnnotations.MaxLength((4))]
        [obvaRel.Util.Field(Label="diagnóza počáteční či aktuální", MinLength=1, MaxLength=4, Description="pokyny: 1. povinné pro díl I a II, pro HOL se neuvádí 2. pro HPN se používají max. 4znakové kódy z MKN10_5", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hpnType:diag_poc", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlAttribute(AttributeName="diag_poc")]
        public string diag_poc {
            get { return _diag_poc; }
            set {
                if (value != _diag_poc)
                {
                    _diag_poc = value;
                    NotifyPropertyChanged("diag_poc");
                    NotifyPropertyChanged("diag_poc_RefResolver");
                }
            }
        }
        
        /// <summary>
        /// Optional accident code, one of four single characters. uraz_kod_RefResolver gives the
        /// text for each code, and a code outside the four gives null there.
        /// </summary>
        protected string _uraz_kod = default(string);
        [DataMember(Name="uraz_kod")]
        [System.ComponentModel.DataAnnotations.MaxLength((1))]
        [obvaRel.Util.Field(Label="úraz", Enumeration=new string[] { "N", "P", "J", "O" }, Length=1, Description="pokyny: 1. implicitní hodnota = \"N\" 2. povinné pro díl I a II", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hpnType:uraz_kod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlAttribute(AttributeName="uraz_kod")]
        public string uraz_kod {
            get { return _uraz_kod; }
            set {
                if (value != _uraz_kod)
                {
                    _uraz_kod = value;
                    NotifyPropertyChanged("uraz_kod");
                    NotifyPropertyChanged("uraz_kod_RefResolver");
                }
            }
        }
        
        /// <summary>
        /// Optional two-code indicator with no resolver. ValidateAlkoml checks it against its two
        /// codes and for length one, and only when it is set.
        /// </summary>
        protected string _alkoml = default(string);
        [DataMember(Name="alkoml")]
        [System.ComponentModel.DataAnnotations.MaxLength((1))]
        [obvaRel.Util.Field(Label="vliv alokoholu nebo omamných látek", Enumeration=new string[] { "A", "N" }, Length=1, Description="pokyny: 1. implicitní hodnota = \"N\" 2. povinné pro díl I a II", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hpnType:alkoml", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlAttribute(AttributeName="alkoml")]
        public string alkoml {
            get { return _alkoml; }
            set {
                if (value != _alkoml)
                {
                    _alkoml = value;
                    NotifyPropertyChanged("alkoml");
                }
            }
        }
        
        /// <summary>
        /// Second diagnosis code. It is validated for length and resolved against the same list as
        /// diag_poc, in exactly the same way.
        /// </summary>
        protected string _diag_kon = default(string);
        [DataMember(Name="diag_kon")]
        [System.ComponentModel.DataAnnotations.MaxLength((4))]
        [obvaRel.Util.Field(Label="diagnóza konečná", MinLength=1, MaxLength=4, Description="pokyny: 1. používá se pouze pro díl II 2. pro HPN se používají max. 4znakové kódy z MKN10_5", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hpnType:diag_kon", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlAttribute(AttributeName="diag_kon")]
        public string diag_kon {
            get { return _diag_kon; }
            set {
                if (value != _diag_kon)
                {
                    _diag_kon = value;
                    NotifyPropertyChanged("diag_kon");
                    NotifyPropertyChanged("diag_kon_RefResolver");
                }
            }
        }
        
        /// <summary>
        /// Third diagnosis code, with the same length rule of one to four characters and the same
        /// list lookup as diag_poc and diag_kon.
        /// </summary>
        protected string _diag_zm = default(string);
        [DataMember(Name="diag_zm")]
        [System.ComponentModel.DataAnnotations.MaxLength((4))]
        [obvaRel.Util.Field(Label="diagnóza změněná", MinLength=1, MaxLength=4, Description="pokyny: 1. používá se pouze pro HOL nebo změně dignózy 2. pro HPN se používají max. 4znakové kódy z MKN10_5", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hpnType:diag_zm", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlAttribute(AttributeName="diag_zm")]
        public string diag_zm {
            get { return _diag_zm; }
            set {
                if (value != _diag_zm)
                {
                    _diag_zm = value;
                    NotifyPropertyChanged("diag_zm");
                    NotifyPropertyChanged("diag_zm_RefResolver");
                }
            }
        }
        
        /// <summary>
        /// Two-code indicator with no resolver. ValidateInd_diag_zm checks both the code and the
        /// length, and only when the value is not null.
        /// </summary>
        protected string _ind_diag_zm = default(string);
        [DataMember(Name="ind_diag_zm")]
        [System.ComponentModel.DataAnnotations.MaxLength((1))]
        [obvaRel.Util.Field(Label="indikace změny diagnózy", Enumeration=new string[] { "A", "N" }, Length=1, Description="pokyny: používá se pouze pro HOL nebo změně dignózy", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hpnType:ind_diag_zm", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlAttribute(AttributeName="ind_diag_zm")]
        public string ind_diag_zm {
            get { return _ind_diag_zm; }
            set {
                if (value != _ind_diag_zm)
                {
                    _ind_diag_zm = value;
                    NotifyPropertyChanged("ind_diag_zm");
                }
            }
        }
        
        /// <summary>
        /// One-character code. Its entry is looked up in the DUPRP list by the klic value, not in
        /// the list used by the diagnosis codes.
        /// </summary>
        protected string _uk_duvod = default(string);
        [DataMember(Name="uk_duvod")]
        [System.ComponentModel.DataAnnotations.MaxLength((1))]
        [obvaRel.Util.Field(Label="důvod ukončení pracovní neschopnosti", Length=1, Description="pokyny: používá se pouze pro díl II", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hpnType:uk_duvod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlAttribute(AttributeName="uk_duvod")]
        public string uk_duvod {
            get { return _uk_duvod; }
            set {
                if (value != _uk_duvod)
                {
                    _uk_duvod = value;
                    NotifyPropertyChanged("uk_duvod");
                    NotifyPropertyChanged("uk_duvod_RefResolver");
                }
            }
        }
        
        /// <summary>
        /// Two-code indicator with no resolver, validated like ind_diag_zm. ProcessDocumentAction
        /// reaches it through the ind_ prefix branch.
        /// </summary>
        protected string _ind_porus_rzm = default(string);
        [DataMember(Name="ind_porus_rzm")]
        [System.ComponentModel.DataAnnotations.MaxLength((1))]
        [obvaRel.Util.Field(Label="indikace porušení léčebného režimu", Enumeration=new string[] { "A", "N" }, Length=1, Description="pokyny: používá se pouze pro HOL", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hpnType:ind_porus_rzm", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlAttribute(AttributeName="ind_porus_rzm")]
        public string ind_porus_rzm {
            get { return _ind_porus_rzm; }
            set {
                if (value != _ind_porus_rzm)
                {
                    _ind_porus_rzm = value;
                    NotifyPropertyChanged("ind_porus_rzm");
                }
            }
        }
        
        /// <summary>
        /// Auto-property that is excluded from XML and data mapping. No method of this type reads
        /// or writes it, and CopyTo does not carry it to a copy.
        /// </summary>
        [NotMapped]
        [XmlIgnoreAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
        
        /// <summary>
        /// Read-only property: callers change the returned object rather than replace it. It is not
        /// part of the XML, the change actions or the copy.
        /// </summary>
        [NotMapped]
        [XmlIgnoreAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // The access control object is created on first read and kept, so this getter never
            // returns null.
            get { return _AccessControl != null ? _AccessControl : (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
        }
        
        /// <summary>
        /// Counterpart of AccessControl with its own backing field, so the two properties never
        /// hand out the same instance.
        /// </summary>
        [NotMapped]
        [XmlIgnoreAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get { return _AccessControlPrev != null ? _AccessControlPrev : (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
        }
        
        /// <summary>
        /// Derived, read-only text for tfrm. It has no backing field, so it always follows the
        /// current tfrm. Its Required flag mirrors tfrm being required, and ToNode always lists it.
        /// </summary>
        [NotMapped]
        [DataMember(Name="tfrm_RefResolver")]
        [XmlIgnoreAttribute()]
        [XmlElement(ElementName="tfrm_RefResolver")]
        [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hpnType:tfrm_RefResolver")]
        public string tfrm_RefResolver {
            get {
                // The text is derived from the backing field. An empty, unknown or null code gives
                // null.
                if (_tfrm == "1") return "I. díl hlášení pracovní neschopnosti";
                else if (_tfrm == "2") return "II. díl hlášení pracovní neschopnosti";
                else if (_tfrm == "H") return "hlášení ošetřujícího lékaře";
                else return null;
            }
        }
        
        /// <summary>
        /// Text for the correction indicator. For example, "E" gives the correction text and "e"
        /// gives null, because string == compares exactly, letter case included. With null, ToNode
        /// leaves the entry out.
        /// </summary>
        [NotMapped]
        [DataMember(Name="ind_oprav_sd_RefResolver")]
        [XmlIgnoreAttribute()]
        [XmlElement(ElementName="ind_oprav_sd_RefResolver")]
        [obvaRel.Util.Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hpnType:ind_oprav_sd_RefResolver")]
        public string ind_oprav_sd_RefResolver {
            get {
                if (_ind_oprav_sd == "N") return "nejedná se o opravu";
                else if (_ind_oprav_sd == "E") return "hodnota je sdělována opětovně, jedná se o opravu původně chybně sdělené hodnoty";
                else return null;
            }
        }
        
        /// <summary>
        /// Maps the four accident codes to their text. Matching is exact, so a padded or lowercase
        /// code such as " P" or "p" gives null. ToNode then adds no entry for this resolver.
        /// </summary>
        [NotMapped]
        [DataMember(Name="uraz_kod_RefResolver")]
        [XmlIgnoreAttribute()]
        [XmlElement(ElementName="uraz_kod_RefResolver")]
        [obvaRel.Util.Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hpnType:uraz_kod_RefResolver")]
        public string uraz_kod_RefResolver {
            get {
                if (_uraz_kod == "N") return "není úraz";
                else if (_uraz_kod == "P") return "pracovní úraz";
                else if (_uraz_kod == "J") return "úraz zaviněný jinou osobou";
                else if (_uraz_kod == "O") return "ostatní úrazy";
                else return null;
            }
        }
        
        /// <summary>
        /// Returns the matching code-list entry object, not text, so ToNode shows it as a subtree.
        /// The getter reads diag_poc through its property, so each read runs a fresh lookup and no
        /// result is cached.
        /// </summary>
        [NotMapped]
        [DataMember(Name="diag_poc_RefResolver")]
        [XmlIgnoreAttribute()]
        [XmlElement(ElementName="diag_poc_RefResolver")]
        [obvaRel.Util.Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hpnType:diag_poc_RefResolver")]
        public ciselnikMkn10_5VetaType diag_poc_RefResolver {
            get {
                // With no code there is no lookup. With a code, the matching entry is searched in
                // the MKN10_5 list by its trimmed kod; the result can still be null if no entry
                // matches.
                if (diag_poc == null) return null;
                // Only the list side is trimmed here: each entry's kod goes through TrimOrNull,
                // while diag_poc is passed exactly as stored.
                return obvaRel.Util.LinqUtil.GetValue(DataProvider.CiselnikUzis.MKN10_5.VETA, diag_poc, x => obvaRel.Util.StringUtil.TrimOrNull(x.kod));
            }
        }
        
        /// <summary>
        /// One of three value sets that all return the same object. diag_kon_ValueSet and
        /// diag_zm_ValueSet give this same list.
        /// </summary>
        [NotMapped]
        [DataMember(Name="diag_poc_ValueSet")]
        [XmlIgnoreAttribute()]
        [XmlElement(ElementName="diag_poc_ValueSet")]
        [obvaRel.Util.Field(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hpnType:diag_poc_ValueSet")]
        public BindingList<ciselnikMkn10_5VetaType> diag_poc_ValueSet {
            // This returns the shared code list from the data provider, not a copy, so changes
            // made through it affect every form.
            get { return DataProvider.CiselnikUzis.MKN10_5.VETA; }
        }
        
        /// <summary>
        /// Same lookup as diag_poc_RefResolver, keyed on diag_kon. An unset diag_kon returns null
        /// before the list is read.
        /// </summary>
        [NotMapped]
        [DataMember(Name="diag_kon_RefResolver")]
        [XmlIgnoreAttribute()]
        [XmlElement(ElementName="diag_kon_RefResolver")]
        [obvaRel.Util.Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hpnType:diag_kon_RefResolver")]
        public ciselnikMkn10_5VetaType diag_kon_RefResolver {
            get {
                if (diag_kon == null) return null;
                return obvaRel.Util.LinqUtil.GetValue(DataProvider.CiselnikUzis.MKN10_5.VETA, diag_kon, x => obvaRel.Util.StringUtil.TrimOrNull(x.kod));
            }
        }
        
        /// <summary>
        /// Returns the same shared list as diag_poc_ValueSet, not a list of its own.
        /// </summary>
        [NotMapped]
        [DataMember(Name="diag_kon_ValueSet")]
        [XmlIgnoreAttribute()]
        [XmlElement(ElementName="diag_kon_ValueSet")]
        [obvaRel.Util.Field(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hpnType:diag_kon_ValueSet")]
        public BindingList<ciselnikMkn10_5VetaType> diag_kon_ValueSet {
            get { return DataProvider.CiselnikUzis.MKN10_5.VETA; }
        }
        
        /// <summary>
        /// Same lookup again, keyed on diag_zm. It returns null at once when diag_zm is unset.
        /// </summary>
        [NotMapped]
        [DataMember(Name="diag_zm_RefResolver")]
        [XmlIgnoreAttribute()]
        [XmlElement(ElementName="diag_zm_RefResolver")]
        [obvaRel.Util.Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hpnType:diag_zm_RefResolver")]
        public ciselnikMkn10_5VetaType diag_zm_RefResolver {
            get {
                if (diag_zm == null) return null;
                return obvaRel.Util.LinqUtil.GetValue(DataProvider.CiselnikUzis.MKN10_5.VETA, diag_zm, x => obvaRel.Util.StringUtil.TrimOrNull(x.kod));
            }
        }
        
        [NotMapped]
        [DataMember(Name="diag_zm_ValueSet")]
        [XmlIgnoreAttribute()]
        [XmlElement(ElementName="diag_zm_ValueSet")]
        [obvaRel.Util.Field(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hpnType:diag_zm_ValueSet")]
        public BindingList<ciselnikMkn10_5VetaType> diag_zm_ValueSet {
            get { return DataProvider.CiselnikUzis.MKN10_5.VETA; }
        }
        
        /// <summary>
        /// Entry from the DUPRP list for uk_duvod. It is taken from CiselnikDs, whereas the
        /// diagnosis lookups use CiselnikUzis.
        /// </summary>
        [NotMapped]
        [DataMember(Name="uk_duvod_RefResolver")]
        [XmlIgnoreAttribute()]
        [XmlElement(ElementName="uk_duvod_RefResolver")]
        [obvaRel.Util.Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hpnType:uk_duvod_RefResolver")]
        public duprpVetaType uk_duvod_RefResolver {
            get {
                if (uk_duvod == null) return null;
                // The DUPRP list is matched on the trimmed klic value, not on kod as for
                // diagnoses.
                return obvaRel.Util.LinqUtil.GetValue(DataProvider.CiselnikDs.DUPRP.VETA, uk_duvod, x => obvaRel.Util.StringUtil.TrimOrNull(x.klic));
            }
        }
        
        /// <summary>
        /// The shared DUPRP list, offered as the choices for uk_duvod. ValidateUk_duvod does not
        /// check that the code is in it.
        /// </summary>
        [NotMapped]
        [DataMember(Name="uk_duvod_ValueSet")]
        [XmlIgnoreAttribute()]
        [XmlElement(ElementName="uk_duvod_ValueSet")]
        [obvaRel.Util.Field(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hpnType:uk_duvod_ValueSet")]
        public BindingList<duprpVetaType> uk_duvod_ValueSet {
            get { return DataProvider.CiselnikDs.DUPRP.VETA; }
        }
        
        /// <summary>
        /// Owner of this object. Within this type, child setters set __Parent on each value they
        /// receive. The same-type CopyTo assigns its copied children through those setters, so each
        /// copied child points at the destination form, not at this one.
        /// </summary>
        [NotMapped]
        [DataMember(Name="__Parent")]
        [XmlIgnoreAttribute()]
        [XmlElement(ElementName="__Parent")]
        [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hpnType:__Parent")]
        public object __Parent { get; set; }
        #endregion
        
        #region ctors
        /// <summary>
        /// The parameterless constructor always creates the two required children. Deserialize and
        /// Clone use it.
        /// </summary>
        public hpnType(): this(initDefaults: true)
        {
        }
        
        /// <summary>
        /// Passing false leaves chpn and idl null. It is used where an empty object is needed, as
        /// in GetActions.
        /// </summary>
        public hpnType(bool initDefaults)
        {
            // Skipping InitDefaults leaves every member null, including the required chpn and idl.
            if (!initDefaults) return;
            // InitDefaults is virtual and called from the constructor, so an override in a derived
            // class runs before that class's own constructor body has run.
            InitDefaults();
        }
        
        /// <summary>
        /// Only the two required children get default instances. Optional children start as null.
        /// </summary>
        public virtual void InitDefaults()
        {
        // Assigning through the properties sets each child's __Parent to this object and raises
        // the change events, although no handler can be attached yet at construction.
        chpn = new chpnType();
        idl = new idlType();
        }
        #endregion
        
        #region serialization
        /// <summary>
        /// Attributes are written first, because an XmlWriter accepts attributes only before any
        /// element content. Child elements follow in schema sequence order.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
        // cfrm goes through the atomic converter so that a BigInteger is written in XML form.
        obvaRel.Util.XmlUtil.WriteAttribute(xw, v.ToString(cfrm), "cfrm");
        // Serialize does not call Validate, so a string attribute with a code that fails
        // validation is passed to the writer as it is.
        obvaRel.Util.XmlUtil.WriteAttribute(xw, tfrm, "tfrm");
        obvaRel.Util.XmlUtil.WriteAttribute(xw, ind_oprav_sd, "ind_oprav_sd");
        obvaRel.Util.XmlUtil.WriteAttribute(xw, diag_poc, "diag_poc");
        obvaRel.Util.XmlUtil.WriteAttribute(xw, uraz_kod, "uraz_kod");
        obvaRel.Util.XmlUtil.WriteAttribute(xw, alkoml, "alkoml");
        obvaRel.Util.XmlUtil.WriteAttribute(xw, diag_kon, "diag_kon");
        obvaRel.Util.XmlUtil.WriteAttribute(xw, diag_zm, "diag_zm");
        obvaRel.Util.XmlUtil.WriteAttribute(xw, ind_diag_zm, "ind_diag_zm");
        obvaRel.Util.XmlUtil.WriteAttribute(xw, uk_duvod, "uk_duvod");
        obvaRel.Util.XmlUtil.WriteAttribute(xw, ind_porus_rzm, "ind_porus_rzm");
        // Child elements are written in the same order in which Deserialize tests for them.
        // Deserialize checks each child once in that order, so changing this order would make
        // written output unreadable.
        obvaRel.Util.XmlUtil.WriteSerializableElement(xw,chpn, "chpn",@"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        obvaRel.Util.XmlUtil.WriteSerializableElement(xw,idl, "idl",@"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        obvaRel.Util.XmlUtil.WriteSerializableElement(xw,ahpn, "ahpn",@"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        obvaRel.Util.XmlUtil.WriteSerializableElement(xw,izam, "izam",@"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        obvaRel.Util.XmlUtil.WriteSerializableElement(xw,vchz, "vchz",@"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        obvaRel.Util.XmlUtil.WriteSerializableElement(xw,hsp, "hsp",@"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        obvaRel.Util.XmlUtil.WriteSerializableElement(xw,zpshl, "zpshl",@"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        // astat and porus_rzm_pozn are plain text elements. They are written with WriteElement
        // among the object children, each at its place in that same order.
        obvaRel.Util.XmlUtil.WriteElement(xw, astat, "astat",@"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        obvaRel.Util.XmlUtil.WriteSerializableElement(xw,dath_diag_zm, "dath_diag_zm",@"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        obvaRel.Util.XmlUtil.WriteSerializableElement(xw,urssz, "urssz",@"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        obvaRel.Util.XmlUtil.WriteSerializableElement(xw,pece_zm, "pece_zm",@"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        obvaRel.Util.XmlUtil.WriteElement(xw, porus_rzm_pozn, "porus_rzm_pozn",@"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        obvaRel.Util.XmlUtil.WriteSerializableElement(xw,dath_od, "dath_od",@"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        obvaRel.Util.XmlUtil.WriteSerializableElement(xw,dath_du, "dath_du",@"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        obvaRel.Util.XmlUtil.WriteSerializableElement(xw,dath_ru, "dath_ru",@"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        obvaRel.Util.XmlUtil.WriteSerializableElement(xw,dath_do, "dath_do",@"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
        
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            // The wrapping element is named after the type, hpnType, in the ds_ip namespace.
            // Callers that need a different element name write the start tag themselves and call
            // Serialize.
            xw.WriteStartElement("hpnType", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Reads one element while the reader is on its start tag and builds a new form from it.
        /// Problems are collected through AddException and Try rather than thrown, so a partly
        /// valid form still comes back, with its errors kept in the reader.
        /// </summary>
        public static hpnType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            // The first pass only checks attribute names. The values are read in a second pass, by
            // name, after the object exists.
            if (xr.MoveToFirstAttribute())
            {
                // Keys are namespace plus ':' plus local name. Attributes of this type have no
                // namespace, so each key starts with ':', for example ":cfrm".
                var knownNames = new HashSet<string> { ":cfrm", ":tfrm", ":ind_oprav_sd", ":diag_poc", ":uraz_kod", ":alkoml", ":diag_kon", ":diag_zm", ":ind_diag_zm", ":uk_duvod", ":ind_porus_rzm" }; 
                // The loop is a do-while because MoveToFirstAttribute has already placed the
                // reader on the first attribute.
                do
                {
                    // For example, a prefixed attribute p:tfrm in namespace N forms the key
                    // "N:tfrm", which is not in the set. It is reported even though its local name
                    // is known, and the second pass, which looks only in the empty namespace, does
                    // not read it.
                    var ns = xr.NamespaceURI; var ln = xr.LocalName;
                    // Namespace declarations and schema-instance attributes such as xsi:nil or
                    // xsi:type are allowed on any element and are never reported as unexpected.
                    if (ns != "http://www.w3.org/2000/xmlns/" && ns != "http://www.w3.org/2001/XMLSchema-instance" && !knownNames.Contains(ns + ":" + ln))
                    {
                        // An unknown attribute is recorded and reading goes on, so one stray
                        // attribute does not drop the whole form.
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2317 });
                    }
                } while (xr.MoveToNextAttribute());
            }
            
            // The parameterless constructor runs InitDefaults, so chpn and idl already hold fresh
            // instances before the content is read. If the XML lacks those elements, the defaults
            // stay in place.
            var o = new hpnType();
            {
                // Each attribute is parsed inside Try, so a bad value such as a non-numeric cfrm
                // is recorded against its schema line and the other attributes are still read.
                if (xr.MoveToAttribute("cfrm", "")) {xr.Try(() => { o.cfrm = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()); }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr: 2336);}
                // String values are taken exactly as read, with no trimming and no code check. Any
                // wrong code is reported later by Validate.
                if (xr.MoveToAttribute("tfrm", "")) {xr.Try(() => { o.tfrm = xr.ReadContentAsString(); }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr: 2337);}
                if (xr.MoveToAttribute("ind_oprav_sd", "")) {xr.Try(() => { o.ind_oprav_sd = xr.ReadContentAsString(); }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr: 2346);}
                if (xr.MoveToAttribute("diag_poc", "")) {xr.Try(() => { o.diag_poc = xr.ReadContentAsString(); }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr: 2354);}
                if (xr.MoveToAttribute("uraz_kod", "")) {xr.Try(() => { o.uraz_kod = xr.ReadContentAsString(); }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr: 2355);}
                if (xr.MoveToAttribute("alkoml", "")) {xr.Try(() => { o.alkoml = xr.ReadContentAsString(); }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr: 2365);}
                if (xr.MoveToAttribute("diag_kon", "")) {xr.Try(() => { o.diag_kon = xr.ReadContentAsString(); }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr: 2373);}
                if (xr.MoveToAttribute("diag_zm", "")) {xr.Try(() => { o.diag_zm = xr.ReadContentAsString(); }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr: 2374);}
                if (xr.MoveToAttribute("ind_diag_zm", "")) {xr.Try(() => { o.ind_diag_zm = xr.ReadContentAsString(); }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr: 2375);}
                if (xr.MoveToAttribute("uk_duvod", "")) {xr.Try(() => { o.uk_duvod = xr.ReadContentAsString(); }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr: 2383);}
                if (xr.MoveToAttribute("ind_porus_rzm", "")) {xr.Try(() => { o.ind_porus_rzm = xr.ReadContentAsString(); }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr: 2384);}
            }
            
            // The reader is put back on the element from its attributes so that IsEmptyElement and
            // Depth refer to the element itself.
            xr.MoveToElement();
            // For an empty element such as <hpnType cfrm="1"/> the else branch runs instead. No
            // children are read, and the chpn and idl created by the constructor stay in place.
            if (!xr.IsEmptyElement)
            {
                // The depth is saved before moving into the content so recovery can find the
                // matching end tag. ObjectParsingStart is called while the reader still sits on
                // the start tag.
                var myDepth = xr.Depth; xr.ObjectParsingStart(o); xr.Read();
                
                // Children are tested once each and in this fixed order, which is the schema
                // sequence. An element that appears later than its place in the sequence is not
                // picked up and ends in the unexpected-node branch.
                if (chpnType.CanDeserialize(xr, "chpn", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.chpn = chpnType.Deserialize(xr);
                // Each test looks only at the current node. A missing optional element is passed
                // over, and the next test runs on the same node.
                if (idlType.CanDeserialize(xr, "idl", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.idl = idlType.Deserialize(xr);
                if (ahpnType.CanDeserialize(xr, "ahpn", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.ahpn = ahpnType.Deserialize(xr);
                if (izamType.CanDeserialize(xr, "izam", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.izam = izamType.Deserialize(xr);
                if (vchzType.CanDeserialize(xr, "vchz", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.vchz = vchzType.Deserialize(xr);
                if (hspType.CanDeserialize(xr, "hsp", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.hsp = hspType.Deserialize(xr);
                if (zpshlType.CanDeserialize(xr, "zpshl", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.zpshl = zpshlType.Deserialize(xr);
                // A nil astat element is skipped by SkipNill and leaves the member null. It is not
                // read as an empty string.
                if (xr.IsElement("astat", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                {
                    xr.Try(() => o.astat = xr.ReadElementContentAsString(), XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr: 2326);
                }
                // dath_xxType.CanDeserialize is asked with a different element name for each of
                // the five date members, so each element lands in its own member.
                if (dath_xxType.CanDeserialize(xr, "dath_diag_zm", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dath_diag_zm = dath_xxType.Deserialize(xr);
                if (ursszType.CanDeserialize(xr, "urssz", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.urssz = ursszType.Deserialize(xr);
                if (pece_zmType.CanDeserialize(xr, "pece_zm", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.pece_zm = pece_zmType.Deserialize(xr);
                if (xr.IsElement("porus_rzm_pozn", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                {
                    xr.Try(() => o.porus_rzm_pozn = xr.ReadElementContentAsString(), XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr: 2330);
                }
                if (dath_xxType.CanDeserialize(xr, "dath_od", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dath_od = dath_xxType.Deserialize(xr);
                if (dath_xxType.CanDeserialize(xr, "dath_du", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dath_du = dath_xxType.Deserialize(xr);
                if (dath_xxType.CanDeserialize(xr, "dath_ru", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dath_ru = dath_xxType.Deserialize(xr);
                if (dath_xxType.CanDeserialize(xr, "dath_do", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dath_do = dath_xxType.Deserialize(xr);
                
                // After the last known child the reader must be on this element's end tag.
                // Anything else, such as an unknown or out-of-order element, is recorded as an
                // error instead of being thrown.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    // Only the first stray node is reported. The recovery loop below skips
                    // everything up to the end tag without recording any further nodes.
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2317 });
                    // Recovery reads forward until the reader is back at this element's depth,
                    // which is its end tag, so parsing of the parent can carry on.
                    for (; xr.Read(); ) if (xr.Depth == myDepth) break;
                }
            }
            else xr.ObjectParsingStart(o);
            // This moves past the end tag, or past the empty element, so the caller continues with
            // the next sibling.
            xr.Read();
            // ObjectParsingEnd runs after the final Read on both the empty and the non-empty path,
            // so it always pairs with the ObjectParsingStart made on either path.
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            // This matches only when the reader sits on a start element with the expected name and
            // namespace. Attributes and end tags never match.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        #endregion
        #region validation
        /// <summary>
        /// Adds violations to ctx instead of throwing, so one call reports every problem of this
        /// form and of its children. Each child call passes anonymous false, calledFromDerived
        /// false and index 0, so every child runs its own before and after hooks.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // The before and after hooks run only for the outermost call. A derived type that
            // calls this base method passes calledFromDerived so the hooks do not fire twice.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            // Child elements are validated first and attributes after, so violations come out
            // grouped in that order.
            ValidateChpn(ctx, path);
            ValidateIdl(ctx, path);
            ValidateAhpn(ctx, path);
            ValidateIzam(ctx, path);
            ValidateVchz(ctx, path);
            ValidateHsp(ctx, path);
            ValidateZpshl(ctx, path);
            ValidateAstat(ctx, path);
            ValidateDath_diag_zm(ctx, path);
            ValidateUrssz(ctx, path);
            ValidatePece_zm(ctx, path);
            ValidatePorus_rzm_pozn(ctx, path);
            ValidateDath_od(ctx, path);
            ValidateDath_du(ctx, path);
            ValidateDath_ru(ctx, path);
            ValidateDath_do(ctx, path);
            // Attribute paths append "[@name]" to the parent path, while element paths append
            // "/Q{namespace}name". For the path "x" this gives "x[@cfrm]".
            ValidateCfrm(ctx, path);
            ValidateTfrm(ctx, path);
            ValidateInd_oprav_sd(ctx, path);
            ValidateDiag_poc(ctx, path);
            ValidateUraz_kod(ctx, path);
            ValidateAlkoml(ctx, path);
            ValidateDiag_kon(ctx, path);
            ValidateDiag_zm(ctx, path);
            ValidateInd_diag_zm(ctx, path);
            ValidateUk_duvod(ctx, path);
            ValidateInd_porus_rzm(ctx, path);
            // The context's own checks run last, after every member-level violation has been
            // added.
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// Required child: a null chpn adds a Required violation and nothing more is checked for
        /// it. A set chpn is validated recursively.
        /// </summary>
        public void ValidateChpn(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (chpn != null)
            {
                // A child's path is built from the parent path, for example "x" gives
                // "x/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}chpn". With no parent path the child path
                // has no leading slash.
                chpn.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}chpn", false, false, 0);
            }
            else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}chpn", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2319 });
        }
        
        /// <summary>
        /// Same rule for idl: it is validated recursively when set, and a Required violation is
        /// added when it is null.
        /// </summary>
        public void ValidateIdl(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (idl != null)
            {
                idl.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}idl", false, false, 0);
            }
            else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}idl", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2320 });
        }
        
        /// <summary>
        /// Optional child: null adds nothing, and a set value is validated recursively under its
        /// own path.
        /// </summary>
        public void ValidateAhpn(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (ahpn != null)
            {
                ahpn.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ahpn", false, false, 0);
            }
        }
        
        public void ValidateIzam(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (izam != null)
            {
                izam.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}izam", false, false, 0);
            }
        }
        
        public void ValidateVchz(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (vchz != null)
            {
                vchz.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vchz", false, false, 0);
            }
        }
        
        public void ValidateHsp(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (hsp != null)
            {
                hsp.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}hsp", false, false, 0);
            }
        }
        
        public void ValidateZpshl(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (zpshl != null)
            {
                zpshl.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}zpshl", false, false, 0);
            }
        }
        
        /// <summary>
        /// Example: "AB" passes, while "A" or "ABC" adds one Length violation that carries the
        /// actual length, 1 or 3.
        /// </summary>
        public void ValidateAstat(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (astat != null)
            {
                // astat must be exactly 2 characters. Null is allowed because the element is
                // optional.
                if (astat.Length != (2)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}astat", "Length", "2", astat.Length, astat) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2326 });
            }
        }
        
        public void ValidateDath_diag_zm(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (dath_diag_zm != null)
            {
                dath_diag_zm.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dath_diag_zm", false, false, 0);
            }
        }
        
        public void ValidateUrssz(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (urssz != null)
            {
                urssz.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}urssz", false, false, 0);
            }
        }
        
        public void ValidatePece_zm(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (pece_zm != null)
            {
                pece_zm.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pece_zm", false, false, 0);
            }
        }
        
        public void ValidatePorus_rzm_pozn(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (porus_rzm_pozn != null)
            {
                // porus_rzm_pozn allows 1 to 200 characters, so an empty string is a MinLength
                // violation while null is allowed.
                if (porus_rzm_pozn.Length < (1)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}porus_rzm_pozn", "MinLength", "1", porus_rzm_pozn.Length, porus_rzm_pozn) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2330 });
                // The two checks cannot both fire. For example, a text of 201 characters adds only
                // the MaxLength violation, carrying 201.
                if (porus_rzm_pozn.Length > (200)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}porus_rzm_pozn", "MaxLength", "200", porus_rzm_pozn.Length, porus_rzm_pozn) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2330 });
            }
        }
        
        public void ValidateDath_od(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (dath_od != null)
            {
                dath_od.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dath_od", false, false, 0);
            }
        }
        
        public void ValidateDath_du(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (dath_du != null)
            {
                dath_du.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dath_du", false, false, 0);
            }
        }
        
        public void ValidateDath_ru(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (dath_ru != null)
            {
                dath_ru.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dath_ru", false, false, 0);
            }
        }
        
        public void ValidateDath_do(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (dath_do != null)
            {
                dath_do.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dath_do", false, false, 0);
            }
        }
        
        /// <summary>
        /// cfrm is required, so null adds a Required violation. Otherwise only its digit count is
        /// checked, so zero passes as one digit.
        /// </summary>
        public void ValidateCfrm(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (cfrm != null)
            {
                // TotalDigits counts only digits, so the sign does not count. For example -12345
                // becomes "12345", 5 digits, which is over the limit of 4. A value of 9999 passes.
                if (Regex.Replace(cfrm.ToString(), @"\D", string.Empty).Length > (4)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cfrm]", "TotalDigits", "4", Regex.Replace(cfrm.ToString(), @"\D", string.Empty).Length, cfrm) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2336 });
            }
            else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cfrm]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2336 });
        }
        
        /// <summary>
        /// Unlike the other attributes, tfrm is required, so null gives a Required violation
        /// instead of being skipped.
        /// </summary>
        public void ValidateTfrm(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (tfrm != null)
            {
                // Both the allowed values and the exact length of one character are checked, so a
                // wrong value can produce two violations at once.
                if (!(new[] { "1", "2", "H" }.Contains(tfrm ?? ""))) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@tfrm]", "Enumeration", @"new []{""1"", ""2"", ""H""}", tfrm, tfrm) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2337 });
                // Example: "X" adds only an Enumeration violation, while "HH" and the empty string
                // each add both an Enumeration and a Length violation.
                if (tfrm.Length != 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@tfrm]", "Length", "1", tfrm.Length, tfrm) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2337 });
            }
            else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@tfrm]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2337 });
        }
        
        /// <summary>
        /// Optional: null is skipped with no violation. A set value must be one of the two codes
        /// and one character long.
        /// </summary>
        public void ValidateInd_oprav_sd(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (ind_oprav_sd != null)
            {
                if (!(new[] { "N", "E" }.Contains(ind_oprav_sd ?? ""))) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ind_oprav_sd]", "Enumeration", @"new []{""N"", ""E""}", ind_oprav_sd, ind_oprav_sd) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2346 });
                if (ind_oprav_sd.Length != 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ind_oprav_sd]", "Length", "1", ind_oprav_sd.Length, ind_oprav_sd) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2346 });
            }
        }
        
        /// <summary>
        /// Example: "" adds MinLength, and "A1234" adds MaxLength with length 5. "A12" passes
        /// whether or not any list entry has that kod.
        /// </summary>
        public void ValidateDiag_poc(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (diag_poc != null)
            {
                // The diagnosis codes are checked only for length, 1 to 4. Whether the code exists
                // in the list is not checked here.
                if (diag_poc.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@diag_poc]", "MinLength", "1", diag_poc.Length, diag_poc) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2354 });
                if (diag_poc.Length > 4) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@diag_poc]", "MaxLength", "4", diag_poc.Length, diag_poc) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2354 });
            }
        }
        
        /// <summary>
        /// Same pattern as ind_oprav_sd, with four allowed codes instead of two.
        /// </summary>
        public void ValidateUraz_kod(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (uraz_kod != null)
            {
                if (!(new[] { "N", "P", "J", "O" }.Contains(uraz_kod ?? ""))) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uraz_kod]", "Enumeration", @"new []{""N"", ""P"", ""J"", ""O""}", uraz_kod, uraz_kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2355 });
                if (uraz_kod.Length != 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uraz_kod]", "Length", "1", uraz_kod.Length, uraz_kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2355 });
            }
        }
        
        public void ValidateAlkoml(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (alkoml != null)
            {
                if (!(new[] { "A", "N" }.Contains(alkoml ?? ""))) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@alkoml]", "Enumeration", @"new []{""A"", ""N""}", alkoml, alkoml) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2365 });
                if (alkoml.Length != 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@alkoml]", "Length", "1", alkoml.Length, alkoml) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2365 });
            }
        }
        
        public void ValidateDiag_kon(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (diag_kon != null)
            {
                if (diag_kon.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@diag_kon]", "MinLength", "1", diag_kon.Length, diag_kon) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2373 });
                if (diag_kon.Length > 4) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@diag_kon]", "MaxLength", "4", diag_kon.Length, diag_kon) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2373 });
            }
        }
        
        public void ValidateDiag_zm(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (diag_zm != null)
            {
                if (diag_zm.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@diag_zm]", "MinLength", "1", diag_zm.Length, diag_zm) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2374 });
                if (diag_zm.Length > 4) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@diag_zm]", "MaxLength", "4", diag_zm.Length, diag_zm) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2374 });
            }
        }
        
        public void ValidateInd_diag_zm(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (ind_diag_zm != null)
            {
                if (!(new[] { "A", "N" }.Contains(ind_diag_zm ?? ""))) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ind_diag_zm]", "Enumeration", @"new []{""A"", ""N""}", ind_diag_zm, ind_diag_zm) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2375 });
                if (ind_diag_zm.Length != 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ind_diag_zm]", "Length", "1", ind_diag_zm.Length, ind_diag_zm) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2375 });
            }
        }
        
        public void ValidateUk_duvod(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (uk_duvod != null)
            {
                // uk_duvod is checked only for length one. Its allowed values come from the DUPRP
                // code list, used only for display.
                if (uk_duvod.Length != 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uk_duvod]", "Length", "1", uk_duvod.Length, uk_duvod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2383 });
            }
        }
        
        /// <summary>
        /// Same two checks as ind_diag_zm, code and length, skipped entirely when the value is
        /// null.
        /// </summary>
        public void ValidateInd_porus_rzm(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (ind_porus_rzm != null)
            {
                if (!(new[] { "A", "N" }.Contains(ind_porus_rzm ?? ""))) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ind_porus_rzm]", "Enumeration", @"new []{""A"", ""N""}", ind_porus_rzm, ind_porus_rzm) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2384 });
                if (ind_porus_rzm.Length != 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ind_porus_rzm]", "Length", "1", ind_porus_rzm.Length, ind_porus_rzm) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2384 });
            }
        }
        #endregion
        #region IProcessActions
        /// <summary>
        /// Applies one change action to the member named by action.Path. Only a path equal to a
        /// whole member name has an effect; the comparisons below are equivalent to comparing the
        /// full name, and nested content travels in ChildBlocks. Object members follow the action
        /// kind, while simple members are always assigned.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            // A null path is treated as empty, and an empty path matches no member, so the action
            // is ignored.
            var path = action.Path ?? "";
            // Paths are matched character by character on the member name. A path that matches no
            // member falls through and is silently ignored.
            if (path.Length > 0) switch (path[0]) {
                // Both names under 'c' have four characters, so the second character tells chpn
                // from cfrm.
                case 'c':
                    if (path.Length == 4 && path[1] == 'h' && path[2] == 'p' && path[3] == 'n') {
                            // For object members the action kind decides the effect: delete clears
                            // the member, set replaces it, update passes the child blocks on. Any
                            // other kind throws.
                            if (action.ActionKind == "delete") chpn = null;
                            else if (action.ActionKind == "set") chpn = action.GetValue<chpnType>();
                            else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<chpnType>(action.ChildBlocks, chpn);
                            else throw new Exception("Invalid action kind: " + action.ActionKind);
                    } else if (path.Length == 4 && path[1] == 'f' && path[2] == 'r' && path[3] == 'm') {
                            // The value is read through IntegerValue.Value, so the action must
                            // carry an integer; the action kind is not consulted.
                            cfrm = action.Value._choice_0.IntegerValue.Value;
                    }
                    break;
                // 'i' covers idl, izam and the three ind_ indicators. The indicators are first
                // told apart by length, 12, 11 and 13, and only then by their letters.
                case 'i':
                    if (path.Length == 3 && path[1] == 'd' && path[2] == 'l') {
                            if (action.ActionKind == "delete") idl = null;
                            else if (action.ActionKind == "set") idl = action.GetValue<idlType>();
                            else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<idlType>(action.ChildBlocks, idl);
                            else throw new Exception("Invalid action kind: " + action.ActionKind);
                    } else if (path.Length == 4 && path[1] == 'z' && path[2] == 'a' && path[3] == 'm') {
                            if (action.ActionKind == "delete") izam = null;
                            else if (action.ActionKind == "set") izam = action.GetValue<izamType>();
                            else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<izamType>(action.ChildBlocks, izam);
                            else throw new Exception("Invalid action kind: " + action.ActionKind);
                    } else if (path.Length >= 4 && path[1] == 'n' && path[2] == 'd' && path[3] == '_') {
                            if (path.Length == 12 && path[4] == 'o' && path[5] == 'p' && path[6] == 'r' && path[7] == 'a' && path[8] == 'v' && path[9] == '_' && path[10] == 's' && path[11] == 'd') {
                            // For attribute and simple-element members the value is always
                            // assigned from StringValue, whatever the action kind.
                            ind_oprav_sd = action.Value._choice_0.StringValue;
                        } else if (path.Length == 11 && path[4] == 'd' && path[5] == 'i' && path[6] == 'a' && path[7] == 'g' && path[8] == '_' && path[9] == 'z' && path[10] == 'm') {
                            ind_diag_zm = action.Value._choice_0.StringValue;
                        } else if (path.Length == 13 && path[4] == 'p' && path[5] == 'o' && path[6] == 'r' && path[7] == 'u' && path[8] == 's' && path[9] == '_' && path[10] == 'r' && path[11] == 'z' && path[12] == 'm') {
                            ind_porus_rzm = action.Value._choice_0.StringValue;
                        }
                    }
                    break;
                // 'a' covers the ahpn child and two string members, astat and alkoml, whose
                // lengths are 4, 5 and 6.
                case 'a':
                    if (path.Length == 4 && path[1] == 'h' && path[2] == 'p' && path[3] == 'n') {
                            if (action.ActionKind == "delete") ahpn = null;
                            else if (action.ActionKind == "set") ahpn = action.GetValue<ahpnType>();
                            else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<ahpnType>(action.ChildBlocks, ahpn);
                            else throw new Exception("Invalid action kind: " + action.ActionKind);
                    } else if (path.Length == 5 && path[1] == 's' && path[2] == 't' && path[3] == 'a' && path[4] == 't') {
                            // No check happens on assignment. A value of the wrong length or code
                            // is reported only when Validate runs.
                            astat = action.Value._choice_0.StringValue;
                    } else if (path.Length == 6 && path[1] == 'l' && path[2] == 'k' && path[3] == 'o' && path[4] == 'm' && path[5] == 'l') {
                            alkoml = action.Value._choice_0.StringValue;
                    }
                    break;
                case 'v':
                    if (path.Length == 4 && path[1] == 'c' && path[2] == 'h' && path[3] == 'z') {
                        if (action.ActionKind == "delete") vchz = null;
                        else if (action.ActionKind == "set") vchz = action.GetValue<vchzType>();
                        else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<vchzType>(action.ChildBlocks, vchz);
                        else throw new Exception("Invalid action kind: " + action.ActionKind);
                    }
                    break;
                // Single-member cases still check the full length, so a path such as "hs" or
                // "hspx" matches nothing.
                case 'h':
                    if (path.Length == 3 && path[1] == 's' && path[2] == 'p') {
                        if (action.ActionKind == "delete") hsp = null;
                        else if (action.ActionKind == "set") hsp = action.GetValue<hspType>();
                        else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<hspType>(action.ChildBlocks, hsp);
                        else throw new Exception("Invalid action kind: " + action.ActionKind);
                    }
                    break;
                case 'z':
                    if (path.Length == 5 && path[1] == 'p' && path[2] == 's' && path[3] == 'h' && path[4] == 'l') {
                        if (action.ActionKind == "delete") zpshl = null;
                        else if (action.ActionKind == "set") zpshl = action.GetValue<zpshlType>();
                        else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<zpshlType>(action.ChildBlocks, zpshl);
                        else throw new Exception("Invalid action kind: " + action.ActionKind);
                    }
                    break;
                case 'd':
                    // Members starting "dath_" branch on the sixth character. "d" covers
                    // dath_diag_zm (length 12), dath_du and dath_do (length 7). Then "od" and "ru"
                    // give dath_od and dath_ru.
                    if (path.Length >= 5 && path[1] == 'a' && path[2] == 't' && path[3] == 'h' && path[4] == '_') {
                            // Example: "dath_ru" fails this test because its sixth character is
                            // 'r'. It is then matched by the length-7 branch for 'r' and 'u'
                            // further down.
                            if (path.Length >= 6 && path[5] == 'd') {
                                if (path.Length == 12 && path[6] == 'i' && path[7] == 'a' && path[8] == 'g' && path[9] == '_' && path[10] == 'z' && path[11] == 'm') {
                            if (action.ActionKind == "delete") dath_diag_zm = null;
                            else if (action.ActionKind == "set") dath_diag_zm = action.GetValue<dath_xxType>();
                            else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<dath_xxType>(action.ChildBlocks, dath_diag_zm);
                            else throw new Exception("Invalid action kind: " + action.ActionKind);
                        } else if (path.Length == 7 && path[6] == 'u') {
                            if (action.ActionKind == "delete") dath_du = null;
                            else if (action.ActionKind == "set") dath_du = action.GetValue<dath_xxType>();
                            else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<dath_xxType>(action.ChildBlocks, dath_du);
                            else throw new Exception("Invalid action kind: " + action.ActionKind);
                        } else if (path.Length == 7 && path[6] == 'o') {
                            if (action.ActionKind == "delete") dath_do = null;
                            else if (action.ActionKind == "set") dath_do = action.GetValue<dath_xxType>();
                            else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<dath_xxType>(action.ChildBlocks, dath_do);
                            else throw new Exception("Invalid action kind: " + action.ActionKind);
                        }
                    } else if (path.Length == 7 && path[5] == 'o' && path[6] == 'd') {
                            if (action.ActionKind == "delete") dath_od = null;
                            else if (action.ActionKind == "set") dath_od = action.GetValue<dath_xxType>();
                            else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<dath_xxType>(action.ChildBlocks, dath_od);
                            else throw new Exception("Invalid action kind: " + action.ActionKind);
                    } else if (path.Length == 7 && path[5] == 'r' && path[6] == 'u') {
                            if (action.ActionKind == "delete") dath_ru = null;
                            else if (action.ActionKind == "set") dath_ru = action.GetValue<dath_xxType>();
                            else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<dath_xxType>(action.ChildBlocks, dath_ru);
                            else throw new Exception("Invalid action kind: " + action.ActionKind);
                    }
                    } else if (path.Length >= 5 && path[1] == 'i' && path[2] == 'a' && path[3] == 'g' && path[4] == '_') {
                            // diag_poc and diag_kon are both eight characters long and differ from
                            // the sixth character on. diag_zm is picked out by its length of
                            // seven.
                            if (path.Length == 8 && path[5] == 'p' && path[6] == 'o' && path[7] == 'c') {
                            diag_poc = action.Value._choice_0.StringValue;
                        } else if (path.Length == 8 && path[5] == 'k' && path[6] == 'o' && path[7] == 'n') {
                            diag_kon = action.Value._choice_0.StringValue;
                        } else if (path.Length == 7 && path[5] == 'z' && path[6] == 'm') {
                            diag_zm = action.Value._choice_0.StringValue;
                        }
                    }
                    break;
                case 'u':
                    // "ur" covers both urssz, a child object, and uraz_kod, an attribute.
                    // "uk_duvod" is matched separately.
                    if (path.Length >= 2 && path[1] == 'r') {
                            if (path.Length == 5 && path[2] == 's' && path[3] == 's' && path[4] == 'z') {
                        if (action.ActionKind == "delete") urssz = null;
                        else if (action.ActionKind == "set") urssz = action.GetValue<ursszType>();
                        else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<ursszType>(action.ChildBlocks, urssz);
                        else throw new Exception("Invalid action kind: " + action.ActionKind);
                    } else if (path.Length == 8 && path[2] == 'a' && path[3] == 'z' && path[4] == '_' && path[5] == 'k' && path[6] == 'o' && path[7] == 'd') {
                            uraz_kod = action.Value._choice_0.StringValue;
                        }
                    } else if (path.Length == 8 && path[1] == 'k' && path[2] == '_' && path[3] == 'd' && path[4] == 'u' && path[5] == 'v' && path[6] == 'o' && path[7] == 'd') {
                            uk_duvod = action.Value._choice_0.StringValue;
                    }
                    break;
                // 'p' covers the pece_zm child, length 7, and the porus_rzm_pozn text, length 14.
                case 'p':
                    if (path.Length == 7 && path[1] == 'e' && path[2] == 'c' && path[3] == 'e' && path[4] == '_' && path[5] == 'z' && path[6] == 'm') {
                        if (action.ActionKind == "delete") pece_zm = null;
                        else if (action.ActionKind == "set") pece_zm = action.GetValue<pece_zmType>();
                        else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<pece_zmType>(action.ChildBlocks, pece_zm);
                        else throw new Exception("Invalid action kind: " + action.ActionKind);
                    } else if (path.Length == 14 && path[1] == 'o' && path[2] == 'r' && path[3] == 'u' && path[4] == 's' && path[5] == '_' && path[6] == 'r' && path[7] == 'z' && path[8] == 'm' && path[9] == '_' && path[10] == 'p' && path[11] == 'o' && path[12] == 'z' && path[13] == 'n') {
                            porus_rzm_pozn = action.Value._choice_0.StringValue;
                    }
                    break;
                // Like the other strings, tfrm is assigned from StringValue, so its setter also
                // announces tfrm_RefResolver.
                case 't':
                    if (path.Length == 4 && path[1] == 'f' && path[2] == 'r' && path[3] == 'm') {
                            tfrm = action.Value._choice_0.StringValue;
                    }
                    break;
                // Any other first character leaves the form unchanged, the same as an unmatched
                // name inside a case.
                default: break;
            }
        }
        
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
        {
            // This untyped overload casts the argument. It fails with an invalid cast if the
            // object is not an hpnType.
            return GetActions(ctx, (hpnType)newVersion);
        }

        /// <summary>
        /// Compares this object, as the old version, with newVersion and lists the actions that
        /// turn one into the other. Object members are handed to AddObjectUpdate with ctx for a
        /// nested comparison, while each simple member gives at most one update.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, hpnType newVersion)
        {
            // Actions are added in a fixed order: the object members and the two text elements in
            // schema sequence, then the attributes.
            var res = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            // oldVersion starts as this object and is replaced only in the creation branch below.
            var oldVersion = this;
            if (newVersion == null)
            {
                // With no new version this object is treated as newly created, so it is compared
                // with an empty instance. The parameterless constructor would create default chpn
                // and idl, which would then wrongly show up as existing on the old side; passing
                // false and clearing both keeps the old side fully empty.
                oldVersion = new hpnType(false);
                oldVersion.chpn = null;
                oldVersion.idl = null;
                newVersion = this;
                // The create action goes first so that the field-level actions that follow apply
                // to an object that already exists.
                res.AddCreateAction(this);
                // The roles are swapped here, so the recursive call compares the empty instance
                // with this one. It takes the non-null branch and emits one action for each member
                // that is set.
                res.AddRange(oldVersion.GetActions(ctx, newVersion));
                return res;
            }
            
            // Object members get a nested update whenever either side holds a value. That covers
            // add, remove and change, and lets AddObjectUpdate decide what differs.
            if (oldVersion.chpn != null || newVersion.chpn != null) res.AddObjectUpdate(ctx, "chpn", oldVersion.chpn, newVersion.chpn);
            if (oldVersion.idl != null || newVersion.idl != null) res.AddObjectUpdate(ctx, "idl", oldVersion.idl, newVersion.idl);
            if (oldVersion.ahpn != null || newVersion.ahpn != null) res.AddObjectUpdate(ctx, "ahpn", oldVersion.ahpn, newVersion.ahpn);
            if (oldVersion.izam != null || newVersion.izam != null) res.AddObjectUpdate(ctx, "izam", oldVersion.izam, newVersion.izam);
            if (oldVersion.vchz != null || newVersion.vchz != null) res.AddObjectUpdate(ctx, "vchz", oldVersion.vchz, newVersion.vchz);
            if (oldVersion.hsp != null || newVersion.hsp != null) res.AddObjectUpdate(ctx, "hsp", oldVersion.hsp, newVersion.hsp);
            if (oldVersion.zpshl != null || newVersion.zpshl != null) res.AddObjectUpdate(ctx, "zpshl", oldVersion.zpshl, newVersion.zpshl);
            // Strings and the nullable cfrm are compared by value with !=. An update is emitted
            // only when they differ, including a change to or from null.
            if (oldVersion.astat != newVersion.astat) res.AddUpdate("astat", oldVersion.astat, newVersion.astat);
            // The element members keep the schema order here as well, with the attributes after
            // them, which matches the order Validate uses.
            if (oldVersion.dath_diag_zm != null || newVersion.dath_diag_zm != null) res.AddObjectUpdate(ctx, "dath_diag_zm", oldVersion.dath_diag_zm, newVersion.dath_diag_zm);
            if (oldVersion.urssz != null || newVersion.urssz != null) res.AddObjectUpdate(ctx, "urssz", oldVersion.urssz, newVersion.urssz);
            if (oldVersion.pece_zm != null || newVersion.pece_zm != null) res.AddObjectUpdate(ctx, "pece_zm", oldVersion.pece_zm, newVersion.pece_zm);
            if (oldVersion.porus_rzm_pozn != newVersion.porus_rzm_pozn) res.AddUpdate("porus_rzm_pozn", oldVersion.porus_rzm_pozn, newVersion.porus_rzm_pozn);
            if (oldVersion.dath_od != null || newVersion.dath_od != null) res.AddObjectUpdate(ctx, "dath_od", oldVersion.dath_od, newVersion.dath_od);
            if (oldVersion.dath_du != null || newVersion.dath_du != null) res.AddObjectUpdate(ctx, "dath_du", oldVersion.dath_du, newVersion.dath_du);
            if (oldVersion.dath_ru != null || newVersion.dath_ru != null) res.AddObjectUpdate(ctx, "dath_ru", oldVersion.dath_ru, newVersion.dath_ru);
            if (oldVersion.dath_do != null || newVersion.dath_do != null) res.AddObjectUpdate(ctx, "dath_do", oldVersion.dath_do, newVersion.dath_do);
            // BigInteger? uses the lifted != operator. 5 against 5 gives no action, while null
            // against 5 and 5 against 6 each give one update.
            if (oldVersion.cfrm != newVersion.cfrm) res.AddUpdate("cfrm", oldVersion.cfrm, newVersion.cfrm);
            if (oldVersion.tfrm != newVersion.tfrm) res.AddUpdate("tfrm", oldVersion.tfrm, newVersion.tfrm);
            if (oldVersion.ind_oprav_sd != newVersion.ind_oprav_sd) res.AddUpdate("ind_oprav_sd", oldVersion.ind_oprav_sd, newVersion.ind_oprav_sd);
            if (oldVersion.diag_poc != newVersion.diag_poc) res.AddUpdate("diag_poc", oldVersion.diag_poc, newVersion.diag_poc);
            if (oldVersion.uraz_kod != newVersion.uraz_kod) res.AddUpdate("uraz_kod", oldVersion.uraz_kod, newVersion.uraz_kod);
            if (oldVersion.alkoml != newVersion.alkoml) res.AddUpdate("alkoml", oldVersion.alkoml, newVersion.alkoml);
            if (oldVersion.diag_kon != newVersion.diag_kon) res.AddUpdate("diag_kon", oldVersion.diag_kon, newVersion.diag_kon);
            if (oldVersion.diag_zm != newVersion.diag_zm) res.AddUpdate("diag_zm", oldVersion.diag_zm, newVersion.diag_zm);
            if (oldVersion.ind_diag_zm != newVersion.ind_diag_zm) res.AddUpdate("ind_diag_zm", oldVersion.ind_diag_zm, newVersion.ind_diag_zm);
            if (oldVersion.uk_duvod != newVersion.uk_duvod) res.AddUpdate("uk_duvod", oldVersion.uk_duvod, newVersion.uk_duvod);
            if (oldVersion.ind_porus_rzm != newVersion.ind_porus_rzm) res.AddUpdate("ind_porus_rzm", oldVersion.ind_porus_rzm, newVersion.ind_porus_rzm);
            return res;
        }
        #endregion
        
        #region childs
        
        /// <summary>
        /// Required child. ValidateChpn reports it when null, and InitDefaults fills it in the
        /// parameterless constructor.
        /// </summary>
        [DataMember(Name="chpn")]
        [obvaRel.Util.Field(Label="číslo hlášení pracovní neschopnosti", Description="pokyny: uvede se buď ČPN nebo EČN - viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBEC.htm#hpn_zkratky\">význam použitých zkratek</a>", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hpnType:chpn", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlElement(ElementName="chpn")]
        public chpnType chpn {
            get { return _chpn; }
            set {
                // Children are compared by reference, so assigning an equal but separate instance
                // still counts as a change and notifies.
                if (value != _chpn)
                {
                    _chpn = value;
                    // The new child is pointed at this object as its parent. A child that is
                    // replaced or cleared keeps its old __Parent value.
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged("chpn");
                }
            }
        }
        
        /// <summary>
        /// Required child with the same setter pattern as chpn: reference comparison, a __Parent
        /// link and one change event.
        /// </summary>
        [DataMember(Name="idl")]
        [obvaRel.Util.Field(Label="identifikace odesílatele (lékařeči pracoviště)", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBEC.htm#idl_pok\">idl - pokyny</a>", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hpnType:idl", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlElement(ElementName="idl")]
        public idlType idl {
            get { return _idl; }
            set {
                if (value != _idl)
                {
                    _idl = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged("idl");
                }
            }
        }
        
        /// <summary>
        /// The optional children from here on follow the chpn setter pattern. Their null value
        /// means the element is absent.
        /// </summary>
        [DataMember(Name="ahpn")]
        [obvaRel.Util.Field(Label="adresa pobytu pacienta v době pracovní neschopnosti či změna adresy", Description="pokyny: povinné pro díl I a II, pro HOL pouze při změně", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hpnType:ahpn", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlElement(ElementName="ahpn")]
        public ahpnType ahpn {
            get { return _ahpn; }
            set {
                if (value != _ahpn)
                {
                    _ahpn = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged("ahpn");
                }
            }
        }
        
        [DataMember(Name="izam")]
        [obvaRel.Util.Field(Label="informace o zaměstnání", Description="pokyny: povinné pro díl I a II, pro HOL se neuvádí", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hpnType:izam", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlElement(ElementName="izam")]
        public izamType izam {
            get { return _izam; }
            set {
                if (value != _izam)
                {
                    _izam = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged("izam");
                }
            }
        }
        
        [DataMember(Name="vchz")]
        [obvaRel.Util.Field(Label="vycházky", Description="pokyny: povinné pro díl I a II, pro HOL pouze při změně", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hpnType:vchz", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlElement(ElementName="vchz")]
        public vchzType vchz {
            get { return _vchz; }
            set {
                if (value != _vchz)
                {
                    _vchz = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged("vchz");
                }
            }
        }
        
        [DataMember(Name="hsp")]
        [obvaRel.Util.Field(Label="hospitalizace", Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hpnType:hsp", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlElement(ElementName="hsp")]
        public hspType hsp {
            get { return _hsp; }
            set {
                if (value != _hsp)
                {
                    _hsp = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged("hsp");
                }
            }
        }
        
        [DataMember(Name="zpshl")]
        [obvaRel.Util.Field(Label="zpětný souhlas", Description="pokyny: povinné pro díl I a II, pro HOL se neuvádí", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hpnType:zpshl", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlElement(ElementName="zpshl")]
        public zpshlType zpshl {
            get { return _zpshl; }
            set {
                if (value != _zpshl)
                {
                    _zpshl = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged("zpshl");
                }
            }
        }
        
        /// <summary>
        /// A string member, so its setter sets no __Parent. The schema wants exactly two
        /// characters, which ValidateAstat checks.
        /// </summary>
        [DataMember(Name="astat")]
        [System.ComponentModel.DataAnnotations.MaxLength((2))]
        [obvaRel.Util.Field(Label="kód státu dočasné pracovní neschopnosti (DPN)", Description="poznámky: 1. číselník není součástí DS 2. pro HPN vždy pouze \"CZ\"", Length=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hpnType:astat", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlElement(ElementName="astat")]
        public string astat {
            get { return _astat; }
            set {
                if (value != _astat)
                {
                    _astat = value;
                    NotifyPropertyChanged("astat");
                }
            }
        }
        
        /// <summary>
        /// Same type as dath_od, dath_du, dath_ru and dath_do. Each is a separate instance with its
        /// own __Parent link to this form.
        /// </summary>
        [DataMember(Name="dath_diag_zm")]
        [obvaRel.Util.Field(Label="datum změny daignózy", Description="pokyny: používá se pouze pro HOL nebo změně dignózy", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hpnType:dath_diag_zm", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlElement(ElementName="dath_diag_zm")]
        public dath_xxType dath_diag_zm {
            get { return _dath_diag_zm; }
            set {
                if (value != _dath_diag_zm)
                {
                    _dath_diag_zm = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged("dath_diag_zm");
                }
            }
        }
        
        [DataMember(Name="urssz")]
        [obvaRel.Util.Field(Label="ukončení pracovní neschopnosti rozhodnutím SSZ", Description="pokyny: používá se pouze pro díl II", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hpnType:urssz", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlElement(ElementName="urssz")]
        public ursszType urssz {
            get { return _urssz; }
            set {
                if (value != _urssz)
                {
                    _urssz = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged("urssz");
                }
            }
        }
        
        [DataMember(Name="pece_zm")]
        [obvaRel.Util.Field(Label="změna péče", Description="pokyny: používá se pouze pro HOL", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hpnType:pece_zm", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlElement(ElementName="pece_zm")]
        public pece_zmType pece_zm {
            get { return _pece_zm; }
            set {
                if (value != _pece_zm)
                {
                    _pece_zm = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged("pece_zm");
                }
            }
        }
        
        /// <summary>
        /// The annotation's limit of 200 matches the check in ValidatePorus_rzm_pozn. The lower
        /// bound of 1 exists only in that method and in the Field metadata.
        /// </summary>
        [DataMember(Name="porus_rzm_pozn")]
        [System.ComponentModel.DataAnnotations.MaxLength((200))]
        [obvaRel.Util.Field(Label="poznámka k porušení léčebného režimu", Description="pokyny: používá se pouze pro HOL", Optional=true, MinLength=1, MaxLength=200, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hpnType:porus_rzm_pozn", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlElement(ElementName="porus_rzm_pozn")]
        public string porus_rzm_pozn {
            get { return _porus_rzm_pozn; }
            set {
                if (value != _porus_rzm_pozn)
                {
                    _porus_rzm_pozn = value;
                    NotifyPropertyChanged("porus_rzm_pozn");
                }
            }
        }
        
        [DataMember(Name="dath_od")]
        [obvaRel.Util.Field(Label="datum počátku pracovní neschopnosti", Description="pokyny: používá se pouze pro díl I nebo II", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hpnType:dath_od", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlElement(ElementName="dath_od")]
        public dath_xxType dath_od {
            get { return _dath_od; }
            set {
                if (value != _dath_od)
                {
                    _dath_od = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged("dath_od");
                }
            }
        }
        
        [DataMember(Name="dath_du")]
        [obvaRel.Util.Field(Label="datum vystavení neschopenky", Description="pokyny: používá se pouze pro díl I nebo II", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hpnType:dath_du", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlElement(ElementName="dath_du")]
        public dath_xxType dath_du {
            get { return _dath_du; }
            set {
                if (value != _dath_du)
                {
                    _dath_du = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged("dath_du");
                }
            }
        }
        
        [DataMember(Name="dath_ru")]
        [obvaRel.Util.Field(Label="rozhodnutí o ukončení pracovní neschopnosti", Description="pokyny: 1. používá se pouze pro díl II 2. může být shodné s dat_do nebo se mohou lišit", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hpnType:dath_ru", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlElement(ElementName="dath_ru")]
        public dath_xxType dath_ru {
            get { return _dath_ru; }
            set {
                if (value != _dath_ru)
                {
                    _dath_ru = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged("dath_ru");
                }
            }
        }
        
        [DataMember(Name="dath_do")]
        [obvaRel.Util.Field(Label="datum konce pracovní neschopnosti", Description="pokyny: používá se pouze pro díl II", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hpnType:dath_do", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlElement(ElementName="dath_do")]
        public dath_xxType dath_do {
            get { return _dath_do; }
            set {
                if (value != _dath_do)
                {
                    _dath_do = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged("dath_do");
                }
            }
        }
        #endregion
        
        #region copying
        /// <summary>
        /// The older form type is filled through its base type, and the same instance is returned.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002.hpn CopyTo(Dasta4.http___tempuri_org_ds032002.hpn dest, MappingContext ctx)
        {
            // The cast works because hpn is a _hpnType, so the base overload fills every member
            // and the same dest comes back typed as hpn.
            this.CopyTo((Dasta4.http___tempuri_org_ds032002._hpnType) dest, ctx);
            return dest;
        }

        /// <summary>
        /// Maps this form onto the older type child by child, through each child's own CopyTo.
        /// Unlike the same-type overload, it does not consult DestInstances and creates a fresh
        /// object for each child, so a child shared by two parents becomes two separate copies.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002._hpnType CopyTo(Dasta4.http___tempuri_org_ds032002._hpnType dest, MappingContext ctx)
        {
                // Any exception while copying is recorded in the context. Members after the
                // failing one are left uncopied, and the partly filled destination is still
                // returned.
                try {
                    if (chpn != null)
                    {
                        // Every child is copied into a newly created object of the older version.
                        // Null children leave the destination member as it is.
                        dest.chpn = chpn.CopyTo(new Dasta4.http___tempuri_org_ds032002.chpn(), ctx);
                    }

                    if (idl != null)
                    {
                        dest.idl = idl.CopyTo(new Dasta4.http___tempuri_org_ds032002.idl(), ctx);
                    }

                    if (ahpn != null)
                    {
                        dest.ahpn = ahpn.CopyTo(new Dasta4.http___tempuri_org_ds032002.ahpn(), ctx);
                    }

                    if (izam != null)
                    {
                        dest.izam = izam.CopyTo(new Dasta4.http___tempuri_org_ds032002.izam(), ctx);
                    }

                    if (vchz != null)
                    {
                        dest.vchz = vchz.CopyTo(new Dasta4.http___tempuri_org_ds032002.vchz(), ctx);
                    }

                    if (hsp != null)
                    {
                        dest.hsp = hsp.CopyTo(new Dasta4.http___tempuri_org_ds032002.hsp(), ctx);
                    }

                    if (zpshl != null)
                    {
                        dest.zpshl = zpshl.CopyTo(new Dasta4.http___tempuri_org_ds032002.zpshl(), ctx);
                    }

                    // String members need no mapping and are assigned as they are, because the
                    // older type holds them as strings too.
                    dest.astat = astat;

                    if (dath_diag_zm != null)
                    {
                        dest.dath_diag_zm = dath_diag_zm.CopyTo(new Dasta4.http___tempuri_org_ds032002.dath_diag_zm(), ctx);
                    }

                    if (urssz != null)
                    {
                        dest.urssz = urssz.CopyTo(new Dasta4.http___tempuri_org_ds032002.urssz(), ctx);
                    }

                    if (pece_zm != null)
                    {
                        dest.pece_zm = pece_zm.CopyTo(new Dasta4.http___tempuri_org_ds032002.pece_zm(), ctx);
                    }

                    dest.porus_rzm_pozn = porus_rzm_pozn;

                    if (dath_od != null)
                    {
                        dest.dath_od = dath_od.CopyTo(new Dasta4.http___tempuri_org_ds032002.dath_od(), ctx);
                    }

                    if (dath_du != null)
                    {
                        dest.dath_du = dath_du.CopyTo(new Dasta4.http___tempuri_org_ds032002.dath_du(), ctx);
                    }

                    if (dath_ru != null)
                    {
                        dest.dath_ru = dath_ru.CopyTo(new Dasta4.http___tempuri_org_ds032002.dath_ru(), ctx);
                    }

                    if (dath_do != null)
                    {
                        dest.dath_do = dath_do.CopyTo(new Dasta4.http___tempuri_org_ds032002.dath_do(), ctx);
                    }

                    // cfrm uses the same null test as the children, so a null value leaves
                    // dest.cfrm as it was.
                    if (cfrm != null)
                    {
                        // The older version holds cfrm as a string, so the number is converted
                        // through the atomic converter.
                        dest.cfrm = cfrm == null ? null : v.ToString(cfrm);
                    }

                    // The attribute strings are assigned even when null, so a null here clears the
                    // matching member of dest. Null children and a null cfrm leave dest unchanged
                    // instead.
                    dest.tfrm = tfrm;
                    dest.ind_oprav_sd = ind_oprav_sd;
                    dest.diag_poc = diag_poc;
                    dest.uraz_kod = uraz_kod;
                    dest.alkoml = alkoml;
                    dest.diag_kon = diag_kon;
                    dest.diag_zm = diag_zm;
                    dest.ind_diag_zm = ind_diag_zm;
                    dest.uk_duvod = uk_duvod;
                    dest.ind_porus_rzm = ind_porus_rzm;
               }
               catch (Exception ex) {
                   ctx.AddException(ex);
                }
            return dest;
        }
        
        /// <summary>
        /// Deep copy into another instance of this type. ctx carries the visited destinations and
        /// the source-to-destination instance map across the whole copy.
        /// </summary>
        public hpnType CopyTo(hpnType dest, MappingContext ctx)
        {
            // DestInstances records every destination already filled in this copy pass. A
            // destination reached a second time through a shared or cyclic reference is returned
            // as it stands, which stops endless recursion and double copying.
            if (!ctx.DestInstances.Add(dest)) return dest;
            // Simple values are always overwritten, even with null, so dest ends with exactly this
            // form's attribute and text values.
            CopyToAtomic(dest);
            // Each child is copied into the instance the context keeps for that source child, so a
            // child shared by several parents stays shared in the copy. The else branch clears the
            // member so that a reused destination holds no stale child.
            if (chpn != null) dest.chpn = chpn.CopyTo(ctx.GetInstance<chpnType>(chpn), ctx); else dest.chpn = null;
            if (idl != null) dest.idl = idl.CopyTo(ctx.GetInstance<idlType>(idl), ctx); else dest.idl = null;
            if (ahpn != null) dest.ahpn = ahpn.CopyTo(ctx.GetInstance<ahpnType>(ahpn), ctx); else dest.ahpn = null;
            if (izam != null) dest.izam = izam.CopyTo(ctx.GetInstance<izamType>(izam), ctx); else dest.izam = null;
            if (vchz != null) dest.vchz = vchz.CopyTo(ctx.GetInstance<vchzType>(vchz), ctx); else dest.vchz = null;
            if (hsp != null) dest.hsp = hsp.CopyTo(ctx.GetInstance<hspType>(hsp), ctx); else dest.hsp = null;
            if (zpshl != null) dest.zpshl = zpshl.CopyTo(ctx.GetInstance<zpshlType>(zpshl), ctx); else dest.zpshl = null;
            if (dath_diag_zm != null) dest.dath_diag_zm = dath_diag_zm.CopyTo(ctx.GetInstance<dath_xxType>(dath_diag_zm), ctx); else dest.dath_diag_zm = null;
            if (urssz != null) dest.urssz = urssz.CopyTo(ctx.GetInstance<ursszType>(urssz), ctx); else dest.urssz = null;
            if (pece_zm != null) dest.pece_zm = pece_zm.CopyTo(ctx.GetInstance<pece_zmType>(pece_zm), ctx); else dest.pece_zm = null;
            if (dath_od != null) dest.dath_od = dath_od.CopyTo(ctx.GetInstance<dath_xxType>(dath_od), ctx); else dest.dath_od = null;
            if (dath_du != null) dest.dath_du = dath_du.CopyTo(ctx.GetInstance<dath_xxType>(dath_du), ctx); else dest.dath_du = null;
            if (dath_ru != null) dest.dath_ru = dath_ru.CopyTo(ctx.GetInstance<dath_xxType>(dath_ru), ctx); else dest.dath_ru = null;
            if (dath_do != null) dest.dath_do = dath_do.CopyTo(ctx.GetInstance<dath_xxType>(dath_do), ctx); else dest.dath_do = null;
            // AfterCopy runs only after every member is filled, so its handler sees the finished
            // destination.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Each call uses a fresh MappingContext, so nothing is shared with earlier clones.
        /// AccessControl, AccessControlPrev and Block are not carried over, and __Parent is not
        /// copied from this object.
        /// </summary>
        public object Clone()
        {
            // Clone is a deep copy with its own context. The defaults created by the constructor
            // are replaced by the copied chpn and idl, or cleared if they are null here.
            return CopyTo(new hpnType(), new MappingContext());
        }
        
        /// <summary>
        /// Only simple values are copied here. Strings and the BigInteger are immutable, so sharing
        /// them is enough. Child objects are handled by CopyTo.
        /// </summary>
        public hpnType CopyToAtomic(hpnType dest)
        {
            dest.astat = astat;
            dest.porus_rzm_pozn = porus_rzm_pozn;
            dest.cfrm = cfrm;
            dest.tfrm = tfrm;
            dest.ind_oprav_sd = ind_oprav_sd;
            dest.diag_poc = diag_poc;
            dest.uraz_kod = uraz_kod;
            dest.alkoml = alkoml;
            dest.diag_kon = diag_kon;
            dest.diag_zm = diag_zm;
            dest.ind_diag_zm = ind_diag_zm;
            dest.uk_duvod = uk_duvod;
            dest.ind_porus_rzm = ind_porus_rzm;
            return dest;
        }
        #endregion
        
        #region Overrides
        /// <summary>
        /// Example: an instance made with hpnType(false) and then given cfrm 3 and tfrm "1" yields
        /// "3, 1", because cfrm and tfrm come after the child members in the list.
        /// </summary>
        public override string ToString()
        {
            // Concatenating "" with null gives "", so null members produce empty entries here,
            // while children contribute their own ToString text.
            var list = new[] { "" + chpn, "" + idl, "" + ahpn, "" + izam, "" + vchz, "" + hsp, "" + zpshl, "" + astat, "" + dath_diag_zm, "" + urssz, "" + pece_zm, "" + porus_rzm_pozn, "" + dath_od, "" + dath_du, "" + dath_ru, "" + dath_do, "" + cfrm, "" + tfrm, "" + ind_oprav_sd, "" + diag_poc, "" + uraz_kod, "" + alkoml, "" + diag_kon, "" + diag_zm, "" + ind_diag_zm, "" + uk_duvod, "" + ind_porus_rzm };
            // Null and empty members give empty strings and are left out, so the result lists only
            // the values that are set.
            return list.Where(o => o != "").Join(", ");
        }
        
        /// <summary>
        /// Builds a display tree for this form: attribute entries first, then child subtrees, then
        /// the resolver entries. Passing null for both arguments starts a new tree with a fresh
        /// mapping context.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            // A caller can pass its own node with a different name. Only when no node is given is
            // a new one named after the type.
            if (_n == null) _n = new obvaRel.Xsd.Node { Name = "hpnType" };
            obvaRel.Xsd.Node node; string val;
            // An object already in the map gets its existing node's children instead of a fresh
            // build. This keeps shared or cyclic references from repeating or recursing without
            // end.
            if (ctx.TryGetNode(this, out node)) {
                _n.AddChildrenFromTypeNode(node);
                return _n;
            }
            // This object is registered before its children are built, so a child that leads back
            // here hits the lookup above.
            ctx.AddNode(this, _n);
            // cfrm is always listed, even when null, because the schema requires it (MinOccurs 1).
            // Its value then shows as an empty string.
            _n.Add(new obvaRel.Xsd.Node { Name = "cfrm", Label = "pořadové číslo formuláře v rámci podání", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBEC.htm", Value = "" + cfrm, ValueObj = cfrm, MinOccurs = 1, MaxOccurs = 1 });
            // tfrm is listed only when set, even though it has MinOccurs 1, whereas cfrm above is
            // always listed.
            if (tfrm != null) {
            val = "" + tfrm;
            _n.Add(new obvaRel.Xsd.Node { Name = "tfrm", Label = "typ formuláře", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBEC.htm", Description = "pokyny: pokud v bloku \"dasta\" ur=\"N\", mohou být použity pouze hodnoty \"A\" nebo \"N\"", Value = (val ?? ""), ValueObj = (val ?? ""), MinOccurs = 1, MaxOccurs = 1 });
            }
            if (ind_oprav_sd != null) {
            val = "" + ind_oprav_sd;
            _n.Add(new obvaRel.Xsd.Node { Name = "ind_oprav_sd", Label = "indikace opravného sdělení", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBEC.htm", Description = "pokyny: vyplňuje se pouze pro tfrm=\"1\" nebo \"2\"", Value = (val ?? ""), ValueObj = (val ?? ""), MinOccurs = 0, MaxOccurs = 1 });
            }
            // Some entries go through val and some use the value directly. For a non-null string
            // both ways give the same Value text.
            if (diag_poc != null) _n.Add(new obvaRel.Xsd.Node { Name = "diag_poc", Label = "diagnóza počáteční či aktuální", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBEC.htm", Description = "pokyny: 1. povinné pro díl I a II, pro HOL se neuvádí 2. pro HPN se používají max. 4znakové kódy z MKN10_5", Value = "" + diag_poc, ValueObj = diag_poc, MinOccurs = 0, MaxOccurs = 1 });
            if (uraz_kod != null) {
            val = "" + uraz_kod;
            _n.Add(new obvaRel.Xsd.Node { Name = "uraz_kod", Label = "úraz", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBEC.htm", Description = "pokyny: 1. implicitní hodnota = \"N\" 2. povinné pro díl I a II", Value = (val ?? ""), ValueObj = (val ?? ""), MinOccurs = 0, MaxOccurs = 1 });
            }
            if (alkoml != null) _n.Add(new obvaRel.Xsd.Node { Name = "alkoml", Label = "vliv alokoholu nebo omamných látek", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBEC.htm", Description = "pokyny: 1. implicitní hodnota = \"N\" 2. povinné pro díl I a II", Value = "" + alkoml, ValueObj = alkoml, MinOccurs = 0, MaxOccurs = 1 });
            if (diag_kon != null) _n.Add(new obvaRel.Xsd.Node { Name = "diag_kon", Label = "diagnóza konečná", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBEC.htm", Description = "pokyny: 1. používá se pouze pro díl II 2. pro HPN se používají max. 4znakové kódy z MKN10_5", Value = "" + diag_kon, ValueObj = diag_kon, MinOccurs = 0, MaxOccurs = 1 });
            if (diag_zm != null) _n.Add(new obvaRel.Xsd.Node { Name = "diag_zm", Label = "diagnóza změněná", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBEC.htm", Description = "pokyny: 1. používá se pouze pro HOL nebo změně dignózy 2. pro HPN se používají max. 4znakové kódy z MKN10_5", Value = "" + diag_zm, ValueObj = diag_zm, MinOccurs = 0, MaxOccurs = 1 });
            if (ind_diag_zm != null) _n.Add(new obvaRel.Xsd.Node { Name = "ind_diag_zm", Label = "indikace změny diagnózy", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBEC.htm", Description = "pokyny: používá se pouze pro HOL nebo změně dignózy", Value = "" + ind_diag_zm, ValueObj = ind_diag_zm, MinOccurs = 0, MaxOccurs = 1 });
            if (uk_duvod != null) _n.Add(new obvaRel.Xsd.Node { Name = "uk_duvod", Label = "důvod ukončení pracovní neschopnosti", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBEC.htm", Description = "pokyny: používá se pouze pro díl II", Value = "" + uk_duvod, ValueObj = uk_duvod, MinOccurs = 0, MaxOccurs = 1 });
            if (ind_porus_rzm != null) _n.Add(new obvaRel.Xsd.Node { Name = "ind_porus_rzm", Label = "indikace porušení léčebného režimu", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBEC.htm", Description = "pokyny: používá se pouze pro HOL", Value = "" + ind_porus_rzm, ValueObj = ind_porus_rzm, MinOccurs = 0, MaxOccurs = 1 });
            // Child subtrees are built by each child's own ToNode with the shared ctx, so a child
            // that is already mapped is filled from its existing node.
            if (chpn != null) _n.Add(((obvaRel.Xsd.ITree)chpn).ToNode(new obvaRel.Xsd.Node { Name = "chpn", Label = "číslo hlášení pracovní neschopnosti", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBEE.htm", Description = "pokyny: uvede se buď ČPN nebo EČN - viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBEC.htm#hpn_zkratky\">význam použitých zkratek</a>", ValueObj = chpn, MinOccurs = 1, MaxOccurs = 1 }, ctx));
            if (idl != null) _n.Add(((obvaRel.Xsd.ITree)idl).ToNode(new obvaRel.Xsd.Node { Name = "idl", Label = "identifikace odesílatele (lékařeči pracoviště)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBEG.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBEC.htm#idl_pok\">idl - pokyny</a>", ValueObj = idl, MinOccurs = 1, MaxOccurs = 1 }, ctx));
            if (ahpn != null) _n.Add(((obvaRel.Xsd.ITree)ahpn).ToNode(new obvaRel.Xsd.Node { Name = "ahpn", Label = "adresa pobytu pacienta v době pracovní neschopnosti či změna adresy", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBEF.htm", Description = "pokyny: povinné pro díl I a II, pro HOL pouze při změně", ValueObj = ahpn, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (izam != null) _n.Add(((obvaRel.Xsd.ITree)izam).ToNode(new obvaRel.Xsd.Node { Name = "izam", Label = "informace o zaměstnání", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBED.htm", Description = "pokyny: povinné pro díl I a II, pro HOL se neuvádí", ValueObj = izam, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (vchz != null) _n.Add(((obvaRel.Xsd.ITree)vchz).ToNode(new obvaRel.Xsd.Node { Name = "vchz", Label = "vycházky", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBEI.htm", Description = "pokyny: povinné pro díl I a II, pro HOL pouze při změně", ValueObj = vchz, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (hsp != null) _n.Add(((obvaRel.Xsd.ITree)hsp).ToNode(new obvaRel.Xsd.Node { Name = "hsp", Label = "hospitalizace", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBEK.htm", ValueObj = hsp, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (zpshl != null) _n.Add(((obvaRel.Xsd.ITree)zpshl).ToNode(new obvaRel.Xsd.Node { Name = "zpshl", Label = "zpětný souhlas", Description = "pokyny: povinné pro díl I a II, pro HOL se neuvádí", ValueObj = zpshl, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (astat != null) _n.Add(new obvaRel.Xsd.Node { Name = "astat", Label = "kód státu dočasné pracovní neschopnosti (DPN)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBEC.htm", Description = "poznámky: 1. číselník není součástí DS 2. pro HPN vždy pouze \"CZ\"", Value = "" + astat, ValueObj = astat, MinOccurs = 0, MaxOccurs = 1 });
            if (dath_diag_zm != null) _n.Add(((obvaRel.Xsd.ITree)dath_diag_zm).ToNode(new obvaRel.Xsd.Node { Name = "dath_diag_zm", Label = "datum změny daignózy", Description = "pokyny: používá se pouze pro HOL nebo změně dignózy", ValueObj = dath_diag_zm, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (urssz != null) _n.Add(((obvaRel.Xsd.ITree)urssz).ToNode(new obvaRel.Xsd.Node { Name = "urssz", Label = "ukončení pracovní neschopnosti rozhodnutím SSZ", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBEL.htm", Description = "pokyny: používá se pouze pro díl II", ValueObj = urssz, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (pece_zm != null) _n.Add(((obvaRel.Xsd.ITree)pece_zm).ToNode(new obvaRel.Xsd.Node { Name = "pece_zm", Label = "změna péče", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBEM.htm", Description = "pokyny: používá se pouze pro HOL", ValueObj = pece_zm, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (porus_rzm_pozn != null) _n.Add(new obvaRel.Xsd.Node { Name = "porus_rzm_pozn", Label = "poznámka k porušení léčebného režimu", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBEC.htm", Description = "pokyny: používá se pouze pro HOL", Value = "" + porus_rzm_pozn, ValueObj = porus_rzm_pozn, MinOccurs = 0, MaxOccurs = 1 });
            if (dath_od != null) _n.Add(((obvaRel.Xsd.ITree)dath_od).ToNode(new obvaRel.Xsd.Node { Name = "dath_od", Label = "datum počátku pracovní neschopnosti", Description = "pokyny: používá se pouze pro díl I nebo II", ValueObj = dath_od, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (dath_du != null) _n.Add(((obvaRel.Xsd.ITree)dath_du).ToNode(new obvaRel.Xsd.Node { Name = "dath_du", Label = "datum vystavení neschopenky", Description = "pokyny: používá se pouze pro díl I nebo II", ValueObj = dath_du, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (dath_ru != null) _n.Add(((obvaRel.Xsd.ITree)dath_ru).ToNode(new obvaRel.Xsd.Node { Name = "dath_ru", Label = "rozhodnutí o ukončení pracovní neschopnosti", Description = "pokyny: 1. používá se pouze pro díl II 2. může být shodné s dat_do nebo se mohou lišit", ValueObj = dath_ru, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (dath_do != null) _n.Add(((obvaRel.Xsd.ITree)dath_do).ToNode(new obvaRel.Xsd.Node { Name = "dath_do", Label = "datum konce pracovní neschopnosti", Description = "pokyny: používá se pouze pro díl II", ValueObj = dath_do, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            // The tfrm text is always listed as a required entry, even when tfrm is unknown and
            // the resolver returns null.
            _n.Add(new obvaRel.Xsd.Node { Name = "tfrm_RefResolver", Label = "tfrm_RefResolver", Value = "" + tfrm_RefResolver, ValueObj = tfrm_RefResolver, MinOccurs = 1, MaxOccurs = 1 });
            // Text resolvers are listed only when they give text, so an unknown code adds no
            // entry.
            if (ind_oprav_sd_RefResolver != null) _n.Add(new obvaRel.Xsd.Node { Name = "ind_oprav_sd_RefResolver", Label = "ind_oprav_sd_RefResolver", Value = "" + ind_oprav_sd_RefResolver, ValueObj = ind_oprav_sd_RefResolver, MinOccurs = 0, MaxOccurs = 1 });
            if (uraz_kod_RefResolver != null) _n.Add(new obvaRel.Xsd.Node { Name = "uraz_kod_RefResolver", Label = "uraz_kod_RefResolver", Value = "" + uraz_kod_RefResolver, ValueObj = uraz_kod_RefResolver, MinOccurs = 0, MaxOccurs = 1 });
            // Code-list entries are shown as subtrees through their own ToNode, using the same
            // context, so shared entries are mapped once.
            if (diag_poc_RefResolver != null) _n.Add(((obvaRel.Xsd.ITree)diag_poc_RefResolver).ToNode(new obvaRel.Xsd.Node { Name = "diag_poc_RefResolver", Label = "diag_poc_RefResolver", ValueObj = diag_poc_RefResolver, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (diag_kon_RefResolver != null) _n.Add(((obvaRel.Xsd.ITree)diag_kon_RefResolver).ToNode(new obvaRel.Xsd.Node { Name = "diag_kon_RefResolver", Label = "diag_kon_RefResolver", ValueObj = diag_kon_RefResolver, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (diag_zm_RefResolver != null) _n.Add(((obvaRel.Xsd.ITree)diag_zm_RefResolver).ToNode(new obvaRel.Xsd.Node { Name = "diag_zm_RefResolver", Label = "diag_zm_RefResolver", ValueObj = diag_zm_RefResolver, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (uk_duvod_RefResolver != null) _n.Add(((obvaRel.Xsd.ITree)uk_duvod_RefResolver).ToNode(new obvaRel.Xsd.Node { Name = "uk_duvod_RefResolver", Label = "uk_duvod_RefResolver", ValueObj = uk_duvod_RefResolver, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            // The node keeps a reference to this object so edits in the tree can be traced back to
            // the form.
            _n.ValueObj = this;
            return _n;
        }
        #endregion
    }
}
