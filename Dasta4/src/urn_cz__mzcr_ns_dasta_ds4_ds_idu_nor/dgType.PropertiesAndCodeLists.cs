/*
 * Stores the attribute values of one diagnosis record and provides lookups that turn stored codes
 * into rows of shared code lists. Twenty strings and two nullable BigInteger counts each store a
 * new value only when it differs from the current one, then raise PropertyChanged for that name.
 * Sixteen of them also raise an event for a matching _RefResolver name, so bindings on that name
 * refresh too. Six read-only resolver/value-set pairs read code lists through
 * DataProvider.CiselnikUzis: a resolver returns null for an unset code, otherwise it searches the
 * same list its value set returns. Lengths, patterns, ranges and enumerations live only in
 * attributes as metadata; no setter here checks them.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor {
    
    
    [global::System.Runtime.Serialization.DataContractAttribute(Name="dgType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor")]
    [global::obvaRel.Util.FieldAttribute(Label="*nor:nor_dg - diagnóza NOR", Description="", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd")]
    public partial class dgType : object, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<dgType>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
        
        /// <summary>
        /// The FieldAttribute pattern ^([0-9])$ allows exactly one digit, so "3" matches while "10"
        /// or "" do not; the setter still stores any string, including null, because only a
        /// validator reading the attribute would reject it.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="grade")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="grade")]
        [global::obvaRel.Util.FieldAttribute(Label="Grading nádoru", Description="", Pattern="^([0-9])$", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:grade", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd")]
        public string grade {
            get {
                return _grade;
            }
            set {
                // For strings, != compares values, so assigning an equal string, or null over
                // null, stores nothing and raises no event; listeners hear only real changes.
                if (value != _grade) {
                    _grade = value;
                    NotifyPropertyChanged("grade");
                    // The field is assigned before either event fires, so handlers for both grade
                    // and grade_RefResolver read the new value.
                    NotifyPropertyChanged("grade_RefResolver");
                }
            }
        }
        
        /// <summary>
        /// t, pt, n, pn, m and pm share one layout: DataAnnotations MaxLength of 3 for t and pt and
        /// 2 for the other four, plus FieldAttribute MinLength 1; for example "T1a" fits t, while
        /// "T1a2" breaks MaxLength(3) but is still stored by the setter.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="t")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(3)]
        [global::obvaRel.Util.FieldAttribute(Label="T klasifikace dle TNM 8", Description="", MinLength=1, MaxLength=3, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:t", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="t")]
        public string t {
            get {
                return _t;
            }
            set {
                if (value != _t) {
                    _t = value;
                    NotifyPropertyChanged("t");
                    // The companion event is raised on every real change of t, so a view bound to
                    // t_RefResolver refreshes at the same time as t.
                    NotifyPropertyChanged("t_RefResolver");
                }
            }
        }
        
        /// <summary>
        /// An empty string meets DataAnnotations MaxLength(2), since 0 ≤ 2, but not FieldAttribute
        /// MinLength 1, so the two kinds of metadata can judge "" differently.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="n")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(2)]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="n")]
        [global::obvaRel.Util.FieldAttribute(Label="N klasifikace dle TNM 8", Description="", MinLength=1, MaxLength=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:n", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd")]
        public string n {
            get {
                return _n;
            }
            set {
                if (value != _n) {
                    _n = value;
                    NotifyPropertyChanged("n");
                    NotifyPropertyChanged("n_RefResolver");
                }
            }
        }
        
        /// <summary>
        /// Limited to two characters, like n and pn; the order of the attributes on the property
        /// has no effect on behavior.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.MaxLength(2)]
        [global::obvaRel.Util.FieldAttribute(Label="M klasifikace dle TNM 8", Description="", MinLength=1, MaxLength=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:m", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="m")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="m")]
        public string m {
            get {
                return _m;
            }
            set {
                if (value != _m) {
                    _m = value;
                    NotifyPropertyChanged("m");
                    NotifyPropertyChanged("m_RefResolver");
                }
            }
        }
        
        /// <summary>
        /// The Enumeration allows only "0" and "1", and this is one of six setters that raise
        /// PropertyChanged for their own name alone, with no _RefResolver companion.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="ptnmy")]
        [global::obvaRel.Util.FieldAttribute(Label="Příznak dle TNM klasifikace", Description="", Enumeration=new string[] { "0", "1" }, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:ptnmy", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ptnmy")]
        public string ptnmy {
            get {
                return _ptnmy;
            }
            set {
                if (value != _ptnmy) {
                    _ptnmy = value;
                    NotifyPropertyChanged("ptnmy");
                }
            }
        }
        
        /// <summary>
        /// Same limits as t (1 to 3 characters), so a value written for t also fits here.
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="pT klasifikace dle TNM 8", Description="", MinLength=1, MaxLength=3, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:pt", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="pt")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(3)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="pt")]
        public string pt {
            get {
                return _pt;
            }
            set {
                // Same change guard as the other string setters: an unchanged value raises neither
                // pt nor pt_RefResolver.
                if (value != _pt) {
                    _pt = value;
                    NotifyPropertyChanged("pt");
                    NotifyPropertyChanged("pt_RefResolver");
                }
            }
        }
        
        /// <summary>
        /// Two characters at most, matching n; both the DataAnnotations and FieldAttribute limits
        /// say 2.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="pn")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="pn")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(2)]
        [global::obvaRel.Util.FieldAttribute(Label="pN klasifikace dle TNM 8", Description="", MinLength=1, MaxLength=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:pn", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd")]
        public string pn {
            get {
                return _pn;
            }
            set {
                if (value != _pn) {
                    _pn = value;
                    NotifyPropertyChanged("pn");
                    NotifyPropertyChanged("pn_RefResolver");
                }
            }
        }
        
        /// <summary>
        /// A Nullable&lt;BigInteger&gt; rather than a string, with no XmlAttribute, unlike the
        /// string properties around it; FieldAttribute gives 0 to 99 inclusive, but a value such as
        /// 120 is stored unchanged because nothing here checks the range.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="pvu")]
        [global::obvaRel.Util.FieldAttribute(Label="Počet vyšetřených lymfatických uzlin", Description="", MinInclusive=0d, MaxInclusive=99d, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:pvu", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd")]
        public global::System.Nullable<global::System.Numerics.BigInteger> pvu {
            get {
                return _pvu;
            }
            set {
                // The lifted != on Nullable<BigInteger> treats null and null as equal and null and
                // 0 as different, so clearing the count notifies once and clearing it again does
                // not.
                if (value != _pvu) {
                    _pvu = value;
                    NotifyPropertyChanged("pvu");
                }
            }
        }
        
        /// <summary>
        /// Same type, range and change rule as pvu; no code here compares the two counts, so a ppu
        /// of 5 is accepted even when pvu holds 3.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ppu")]
        [global::obvaRel.Util.FieldAttribute(Label="Počet pozitivních lymfatických uzlin", Description="", MinInclusive=0d, MaxInclusive=99d, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:ppu", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd")]
        public global::System.Nullable<global::System.Numerics.BigInteger> ppu {
            get {
                return _ppu;
            }
            set {
                // Only the ppu name is raised; there is no resolver companion for either count.
                if (value != _ppu) {
                    _ppu = value;
                    NotifyPropertyChanged("ppu");
                }
            }
        }
        
        /// <summary>
        /// The Enumeration allows "X", "0" and "1"; like every list here, it is metadata and the
        /// setter accepts other strings.
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="Výsledek vyšetření sentinelové lymfatické uzliny", Description="", Enumeration=new string[] { "X", "0", "1" }, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:psu", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="psu")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="psu")]
        public string psu {
            get {
                return _psu;
            }
            set {
                if (value != _psu) {
                    _psu = value;
                    NotifyPropertyChanged("psu");
                    NotifyPropertyChanged("psu_RefResolver");
                }
            }
        }
        
        /// <summary>
        /// Same two-character limit as m and pn, with a companion event like the other TNM fields.
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="pM klasifikace dle TNM 8", Description="", MinLength=1, MaxLength=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:pm", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="pm")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="pm")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(2)]
        public string pm {
            get {
                return _pm;
            }
            set {
                if (value != _pm) {
                    _pm = value;
                    NotifyPropertyChanged("pm");
                    NotifyPropertyChanged("pm_RefResolver");
                }
            }
        }
        
        /// <summary>
        /// MaxLength is 4 but there is no MinLength, unlike the TNM fields, so an empty string
        /// meets all of its length metadata.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="metastaze")]
        [global::obvaRel.Util.FieldAttribute(Label="Lokalizace metastáz", Description="", MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:metastaze", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(4)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="metastaze")]
        public string metastaze {
            get {
                return _metastaze;
            }
            set {
                if (value != _metastaze) {
                    _metastaze = value;
                    NotifyPropertyChanged("metastaze");
                    NotifyPropertyChanged("metastaze_RefResolver");
                }
            }
        }
        
        /// <summary>
        /// Allowed values are "X", "N" and "V"; the setter also raises trofoblast_RefResolver.
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="Riziková kategorie u trofoblastu", Description="", Enumeration=new string[] { "X", "N", "V" }, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:trofoblast", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="trofoblast")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="trofoblast")]
        public string trofoblast {
            get {
                return _trofoblast;
            }
            set {
                if (value != _trofoblast) {
                    _trofoblast = value;
                    NotifyPropertyChanged("trofoblast");
                    NotifyPropertyChanged("trofoblast_RefResolver");
                }
            }
        }
        
        /// <summary>
        /// The Enumeration allows "X" and "0" through "3", five codes in all.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="serove_markery")]
        [global::obvaRel.Util.FieldAttribute(Label="Sérové nádorové markery u nádorů varlat", Description="", Enumeration=new string[] { "X", "0", "1", "2", "3" }, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:serove_markery", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="serove_markery")]
        public string serove_markery {
            get {
                return _serove_markery;
            }
            set {
                if (value != _serove_markery) {
                    _serove_markery = value;
                    NotifyPropertyChanged("serove_markery");
                    NotifyPropertyChanged("serove_markery_RefResolver");
                }
            }
        }
        
        /// <summary>
        /// Capped at one character by both attributes; the label limits its use to the oropharynx,
        /// which nothing in the setter enforces.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="p16")]
        [global::obvaRel.Util.FieldAttribute(Label="p16 pozitivita (jen pro orofarynx)", Description="", MaxLength=1, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:p16", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="p16")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(1)]
        public string p16 {
            get {
                return _p16;
            }
            set {
                if (value != _p16) {
                    _p16 = value;
                    NotifyPropertyChanged("p16");
                    NotifyPropertyChanged("p16_RefResolver");
                }
            }
        }
        
        /// <summary>
        /// One of only two properties here marked Required=true and Optional=false, with 1 to 4
        /// characters; its Description names code 9 for an unknown stage, so "9" rather than null
        /// is the value meant for that case.
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="Klinické stádium TNM 8", Description="pokyny: kód 9 pro neznámé stádium", MinLength=1, MaxLength=4, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:stadium", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="stadium")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="stadium")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(4)]
        public string stadium {
            get {
                return _stadium;
            }
            set {
                if (value != _stadium) {
                    _stadium = value;
                    NotifyPropertyChanged("stadium");
                    NotifyPropertyChanged("stadium_RefResolver");
                }
            }
        }
        
        /// <summary>
        /// The Enumeration allows "1", "2" and "9"; the stored value is a string, not a number.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="rozsah")]
        [global::obvaRel.Util.FieldAttribute(Label="Pokročilost onemocnění", Description="", Enumeration=new string[] { "1", "2", "9" }, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:rozsah", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="rozsah")]
        public string rozsah {
            get {
                return _rozsah;
            }
            set {
                if (value != _rozsah) {
                    _rozsah = value;
                    NotifyPropertyChanged("rozsah");
                    NotifyPropertyChanged("rozsah_RefResolver");
                }
            }
        }
        
        /// <summary>
        /// The other required string, 1 to 50 characters; a 51-character value breaks MaxLength(50)
        /// but is still stored, and only the lekar event is raised.
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="Jméno hlásícího/zodpovědného lékaře", Description="", MinLength=1, MaxLength=50, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:lekar", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="lekar")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="lekar")]
        public string lekar {
            get {
                return _lekar;
            }
            set {
                if (value != _lekar) {
                    _lekar = value;
                    NotifyPropertyChanged("lekar");
                }
            }
        }
        
        /// <summary>
        /// Optional free text of 1 to 80 characters; it raises no companion event.
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="Poznámka k novotvaru", Description="", MinLength=1, MaxLength=80, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:pozn", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="pozn")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(80)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="pozn")]
        public string pozn {
            get {
                return _pozn;
            }
            set {
                if (value != _pozn) {
                    _pozn = value;
                    NotifyPropertyChanged("pozn");
                }
            }
        }
        
        /// <summary>
        /// Allows 1 to 10 characters, the longest code limit among the TNM-style fields, and raises
        /// a companion event.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="specificke_stadium")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(10)]
        [global::obvaRel.Util.FieldAttribute(Label="Specifické stádium pro dětské typy nádorových onemocnění", Description="", MinLength=1, MaxLength=10, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:specificke_stadium", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="specificke_stadium")]
        public string specificke_stadium {
            get {
                return _specificke_stadium;
            }
            set {
                if (value != _specificke_stadium) {
                    _specificke_stadium = value;
                    NotifyPropertyChanged("specificke_stadium");
                    NotifyPropertyChanged("specificke_stadium_RefResolver");
                }
            }
        }
        
        /// <summary>
        /// "0" or "1"; its Description restricts the field to childhood tumor types, a rule that
        /// exists only as metadata and that this setter does not check.
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="Byla aplikována protinádorová léčba?", Description="poznámka: pouze u dětských typů nádorových onemocnění", Enumeration=new string[] { "0", "1" }, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:lecba_novotvaru", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="lecba_novotvaru")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="lecba_novotvaru")]
        public string lecba_novotvaru {
            get {
                return _lecba_novotvaru;
            }
            set {
                if (value != _lecba_novotvaru) {
                    _lecba_novotvaru = value;
                    NotifyPropertyChanged("lecba_novotvaru");
                }
            }
        }
        
        /// <summary>
        /// Allows 1 to 5 characters and raises odpoved_RefResolver with every real change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="odpoved")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(5)]
        [global::obvaRel.Util.FieldAttribute(Label="Odpověď na protinádorovou léčbu", Description="", MinLength=1, MaxLength=5, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:odpoved", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="odpoved")]
        public string odpoved {
            get {
                return _odpoved;
            }
            set {
                if (value != _odpoved) {
                    _odpoved = value;
                    NotifyPropertyChanged("odpoved");
                    NotifyPropertyChanged("odpoved_RefResolver");
                }
            }
        }
        
        /// <summary>
        /// Computed on every read with no backing field. NotMapped keeps it out of entity mapping,
        /// and XmlIgnore stops XmlSerializer from writing it even though it has an XmlElement name.
        /// DataMember still names it for data-contract serialization.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:hzz_RefResolver")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="hzz_RefResolver")]
        [global::System.Xml.Serialization.XmlElement(ElementName="hzz_RefResolver")]
        public global::Dasta4.Uzis.ciselnikZdravotnickeZarizeniDetailVetaType hzz_RefResolver {
            get {
                // The early null return means an unset hzz never reaches the code list or
                // GetValue.
                if (hzz == null) return null;
                // GetValue receives the ZDRAVOTNICKEZARIZENIPRONOR rows, the stored hzz code and a
                // selector that runs StringUtil.TrimOrNull on each row's kod, so rows are matched
                // by their processed kod rather than the raw field.
                return global::obvaRel.Util.LinqUtil.GetValue<global::Dasta4.Uzis.ciselnikZdravotnickeZarizeniDetailVetaType, string>(DataProvider.CiselnikUzis.ZDRAVOTNICKEZARIZENIPRONOR.VETA, hzz, x => global::obvaRel.Util.StringUtil.TrimOrNull(x.kod));
            }
        }
        
        /// <summary>
        /// MaxOccurs 2147483647 is int.MaxValue, so the metadata sets no practical limit on the
        /// number of entries.
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:hzz_ValueSet")]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="hzz_ValueSet")]
        [global::System.Xml.Serialization.XmlElement(ElementName="hzz_ValueSet")]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public global::System.ComponentModel.BindingList<global::Dasta4.Uzis.ciselnikZdravotnickeZarizeniDetailVetaType> hzz_ValueSet {
            get {
                // Keeps no reference of its own and reads through DataProvider on each call, so a
                // picker bound here sees the same list that hzz_RefResolver searches.
                return DataProvider.CiselnikUzis.ZDRAVOTNICKEZARIZENIPRONOR.VETA;
            }
        }
        
        /// <summary>
        /// Repeats the hzz pattern for hodd, against the ODDELENI list and matched on kod.
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:hodd_RefResolver")]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [global::System.Xml.Serialization.XmlElement(ElementName="hodd_RefResolver")]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="hodd_RefResolver")]
        public global::Dasta4.Uzis.ciselnikOddeleniVetaType hodd_RefResolver {
            get {
                // With no hodd code the result is null without any lookup.
                if (hodd == null) return null;
                // The selector again applies TrimOrNull to kod; only the list and row type differ
                // from the hzz resolver.
                return global::obvaRel.Util.LinqUtil.GetValue<global::Dasta4.Uzis.ciselnikOddeleniVetaType, string>(DataProvider.CiselnikUzis.ODDELENI.VETA, hodd, x => global::obvaRel.Util.StringUtil.TrimOrNull(x.kod));
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::obvaRel.Util.FieldAttribute(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:hodd_ValueSet")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="hodd_ValueSet")]
        [global::System.Xml.Serialization.XmlElement(ElementName="hodd_ValueSet")]
        public global::System.ComponentModel.BindingList<global::Dasta4.Uzis.ciselnikOddeleniVetaType> hodd_ValueSet {
            // The value set and the resolver above both read ODDELENI.VETA, which keeps choices
            // and lookups consistent.
            get {
                return DataProvider.CiselnikUzis.ODDELENI.VETA;
            }
        }
        
        /// <summary>
        /// Resolves htyp against the TYPPECE list, with rows of the general ciselnikVetaType.
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:htyp_RefResolver")]
        [global::System.Xml.Serialization.XmlElement(ElementName="htyp_RefResolver")]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="htyp_RefResolver")]
        [global::System.Xml.Serialization.XmlIgnore]
        public global::Dasta4.Uzis.ciselnikVetaType htyp_RefResolver {
            get {
                if (htyp == null) return null;
                // The same kod-based selector as the other kod resolvers.
                return global::obvaRel.Util.LinqUtil.GetValue<global::Dasta4.Uzis.ciselnikVetaType, string>(DataProvider.CiselnikUzis.TYPPECE.VETA, htyp, x => global::obvaRel.Util.StringUtil.TrimOrNull(x.kod));
            }
        }
        
        [global::obvaRel.Util.FieldAttribute(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:htyp_ValueSet")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="htyp_ValueSet")]
        [global::System.Xml.Serialization.XmlElement(ElementName="htyp_ValueSet")]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public global::System.ComponentModel.BindingList<global::Dasta4.Uzis.ciselnikVetaType> htyp_ValueSet {
            get {
                return DataProvider.CiselnikUzis.TYPPECE.VETA;
            }
        }
        
        /// <summary>
        /// pohlavi also resolves to ciselnikVetaType rows, like htyp, but from the POHLAVI list, so
        /// the two value sets share an element type while holding different codes.
        /// </summary>
        [global::System.Xml.Serialization.XmlElement(ElementName="pohlavi_RefResolver")]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="pohlavi_RefResolver")]
        [global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:pohlavi_RefResolver")]
        public global::Dasta4.Uzis.ciselnikVetaType pohlavi_RefResolver {
            get {
                if (pohlavi == null) return null;
                // Null pohlavi gives null; otherwise the lookup matches rows by TrimOrNull(kod).
                return global::obvaRel.Util.LinqUtil.GetValue<global::Dasta4.Uzis.ciselnikVetaType, string>(DataProvider.CiselnikUzis.POHLAVI.VETA, pohlavi, x => global::obvaRel.Util.StringUtil.TrimOrNull(x.kod));
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="pohlavi_ValueSet")]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.XmlElement(ElementName="pohlavi_ValueSet")]
        [global::obvaRel.Util.FieldAttribute(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:pohlavi_ValueSet")]
        public global::System.ComponentModel.BindingList<global::Dasta4.Uzis.ciselnikVetaType> pohlavi_ValueSet {
            get {
                return DataProvider.CiselnikUzis.POHLAVI.VETA;
            }
        }
        
        /// <summary>
        /// obec follows the same pattern but with a different key, described at its lookup below.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:obec_RefResolver")]
        [global::System.Xml.Serialization.XmlElement(ElementName="obec_RefResolver")]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="obec_RefResolver")]
        public global::Dasta4.Uzis.ciselnikObecVetaType obec_RefResolver {
            get {
                if (obec == null) return null;
                // This is the only selector here that uses zujedn instead of kod, so a stored obec
                // value must match a row's zujedn; matching it against kod would not find the row.
                return global::obvaRel.Util.LinqUtil.GetValue<global::Dasta4.Uzis.ciselnikObecVetaType, string>(DataProvider.CiselnikUzis.OBEC.VETA, obec, x => global::obvaRel.Util.StringUtil.TrimOrNull(x.zujedn));
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.XmlElement(ElementName="obec_ValueSet")]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [global::obvaRel.Util.FieldAttribute(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:obec_ValueSet")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="obec_ValueSet")]
        public global::System.ComponentModel.BindingList<global::Dasta4.Uzis.ciselnikObecVetaType> obec_ValueSet {
            get {
                // Returns the OBEC rows, the same list the obec resolver searches by zujedn.
                return DataProvider.CiselnikUzis.OBEC.VETA;
            }
        }
        
        /// <summary>
        /// Resolves zeme against the ZEME list, whose rows are ciselnikCzemVetaType.
        /// </summary>
        [global::System.Xml.Serialization.XmlElement(ElementName="zeme_RefResolver")]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:zeme_RefResolver")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="zeme_RefResolver")]
        public global::Dasta4.Uzis.ciselnikCzemVetaType zeme_RefResolver {
            get {
                if (zeme == null) return null;
                // Matching uses TrimOrNull on each row's kod, as in every resolver except obec.
                return global::obvaRel.Util.LinqUtil.GetValue<global::Dasta4.Uzis.ciselnikCzemVetaType, string>(DataProvider.CiselnikUzis.ZEME.VETA, zeme, x => global::obvaRel.Util.StringUtil.TrimOrNull(x.kod));
            }
        }
        
        [global::obvaRel.Util.FieldAttribute(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:zeme_ValueSet")]
        [global::System.Xml.Serialization.XmlElement(ElementName="zeme_ValueSet")]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="zeme_ValueSet")]
        public global::System.ComponentModel.BindingList<global::Dasta4.Uzis.ciselnikCzemVetaType> zeme_ValueSet {
            get {
                // The last value set reads ZEME.VETA through DataProvider on each call, just like
                // the other five value sets.
                return DataProvider.CiselnikUzis.ZEME.VETA;
            }
        }
    }
}
