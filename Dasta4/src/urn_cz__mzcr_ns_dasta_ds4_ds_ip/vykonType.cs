/*
 * Models one performed-procedure record as a bindable object with three required attributes,
 * several optional coded attributes, four optional decimal amounts and one optional nested AnyType
 * block. The data property setters compare against the stored value and, only on a change, raise
 * PropertyChanged and pass the same event to NotifyListener. Deserialize builds an instance from
 * an XmlReaderEx and records unexpected attributes and nodes on the reader through AddException
 * instead of throwing. Serialize and SerializeAsElement write the instance back, and Validate adds
 * facet violations to a ValidationContext. GetActions turns the difference between two versions
 * into DocumentAction entries keyed by member name, while ProcessDocumentAction applies an
 * incoming action whose Path names a member. CopyTo, ToNode and ToString walk the same fields for
 * deep copies, tree display and text.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Numerics;
    using System.Runtime.Serialization;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.Xml.Serialization;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;

    /// <summary>
    /// The facets in this FieldAttribute metadata (lengths, enumerations, pattern, digit count) are
    /// also written as literals inside the Validate* methods, so a change to a limit here has to be
    /// repeated in the matching validator to keep the two in step.
    /// </summary>
    [FieldAttribute(Label="*vykon - popis jednoho výkonu - pro KU", Description="Sdělení jednoho výkonu - pro klinické události.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vykonType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [DataContract(Name="vykonType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    public class vykonType : INativeSerializable, IValidatable, IVersioned<vykonType>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        /// <summary>
        /// Optional nested block. It is the only member held as an object rather than a value, so
        /// it is the one member that gets deep-copied, validated recursively and handled with
        /// delete/set/update actions.
        /// </summary>
        [FieldAttribute(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vykonType:vykonAny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="vykonAny")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="vykonAny")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType vykonAny {
            get {
                return _vykonAny;
            }
            set {
                // Assigning the instance that is already held returns here, so the parent link is
                // not rewritten and no change event is raised.
                if (value == _vykonAny) {
                    return;
                }
                _vykonAny = value;
                if (value != null) {
                    // Points the new child's __Parent at this record so that code walking up from
                    // the block reaches its owner. Assigning null only drops the reference held
                    // here.
                    value.__Parent = this;
                }
                // Raised after both the field and the parent link are updated, so a handler that
                // reads vykonAny sees the new block already attached.
                NotifyPropertyChanged("vykonAny");
            }
        }
        
        /// <summary>
        /// Required procedure code. ValidateKod_vykonu enforces 1 to 5 characters, and null is
        /// reported as Required.
        /// </summary>
        [FieldAttribute(Label="kód výkonu", MinLength=1, MaxLength=5, Description="pokyny: dle metodiky VZP", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vykonType:kod_vykonu", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [MaxLength(5)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="kod_vykonu")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="kod_vykonu")]
        public string kod_vykonu {
            get {
                return _kod_vykonu;
            }
            set {
                // String inequality compares content, so assigning an equal but different string
                // instance changes nothing and raises no event.
                if (value != _kod_vykonu) {
                    _kod_vykonu = value;
                    this.NotifyPropertyChanged("kod_vykonu");
                }
            }
        }
        
        [FieldAttribute(Label="lokalizace zubu", MinLength=1, MaxLength=4, Description="pokyny: dle metodiky VZP", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vykonType:lok_zubu", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [MaxLength(4)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="lok_zubu")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="lok_zubu")]
        public string lok_zubu {
            get {
                return _lok_zubu;
            }
            set {
                if (value != _lok_zubu) {
                    _lok_zubu = value;
                    this.NotifyPropertyChanged("lok_zubu");
                }
            }
        }
        
        /// <summary>
        /// Required count, stored as a nullable BigInteger so that parsing never overflows. The
        /// three-digit limit is checked only by ValidatePocet, and null stands for a missing
        /// attribute.
        /// </summary>
        [FieldAttribute(Label="počet výkonů", TotalDigits=3, Description="pokyny: dle metodiky VZP", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vykonType:pocet", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="pocet")]
        public Nullable<BigInteger> pocet {
            get {
                return _pocet;
            }
            set {
                // Lifted comparison on the nullable value: null against null counts as equal,
                // while null against 0 counts as a change.
                if ((value != _pocet)) {
                    _pocet = value;
                    this.NotifyPropertyChanged("pocet");
                }
            }
        }
        
        /// <summary>
        /// Optional decimal amount, and the three properties below follow the same pattern. Null
        /// means the attribute is absent. Deserialize reads it with XmlConvert.ToDecimal, so the
        /// text must use the invariant XML form such as "12.5"; a value like "12,5" fails to parse.
        /// </summary>
        [FieldAttribute(Label="počet bodů za výkon dle aktuálního sazebníku VZP", Description="pokyny: dle metodiky VZP", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vykonType:boduzavykon")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="boduzavykon")]
        public Nullable<decimal> boduzavykon {
            get {
                return _boduzavykon;
            }
            set {
                if ((value != _boduzavykon)) {
                    _boduzavykon = value;
                    this.NotifyPropertyChanged("boduzavykon");
                }
            }
        }
        
        [FieldAttribute(Label="cena za bod dle platné smlouvy zpracovatele s aktuální pojišťovnou", Description="pokyny: dle metodiky VZP", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vykonType:cenazabod")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="cenazabod")]
        public Nullable<decimal> cenazabod {
            get {
                return _cenazabod;
            }
            set {
                if ((value != _cenazabod)) {
                    _cenazabod = value;
                    this.NotifyPropertyChanged("cenazabod");
                }
            }
        }
        
        [FieldAttribute(Label="fixní cena výkonu (SK)", Description="pokyny: určeno především pro SR", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vykonType:cenafixni")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="cenafixni")]
        public Nullable<decimal> cenafixni {
            get {
                return _cenafixni;
            }
            set {
                if ((value != _cenafixni)) {
                    _cenafixni = value;
                    this.NotifyPropertyChanged("cenafixni");
                }
            }
        }
        
        [FieldAttribute(Label="celkové ohodnocení daného výkonu", Description="pokyny: dle metodiky VZP", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vykonType:cenacelkem")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="cenacelkem")]
        public Nullable<decimal> cenacelkem {
            get {
                return _cenacelkem;
            }
            set {
                if ((value != _cenacelkem)) {
                    _cenacelkem = value;
                    this.NotifyPropertyChanged("cenacelkem");
                }
            }
        }
        
        /// <summary>
        /// Required one-letter code restricted to P or O. Its readable text is exposed through
        /// uctujici_RefResolver.
        /// </summary>
        [FieldAttribute(Label="kdo účtuje", Enumeration=new string[] {
                "P",
                "O"}, Length=1, Description="", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vykonType:uctujici", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [MaxLength(1)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="uctujici")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="uctujici")]
        public string uctujici {
            get {
                return _uctujici;
            }
            set {
                if (value != _uctujici) {
                    _uctujici = value;
                    this.NotifyPropertyChanged("uctujici");
                    // uctujici_RefResolver is computed from _uctujici, so this second event tells
                    // bindings that the derived text changed too. Without it, a bound label would
                    // keep showing the old text.
                    this.NotifyPropertyChanged("uctujici_RefResolver");
                }
            }
        }
        
        /// <summary>
        /// Optional one-letter code restricted to V or N. Its readable text comes from
        /// uctovatelnost_RefResolver.
        /// </summary>
        [FieldAttribute(Label="účtovatelnost pojišťovně", Enumeration=new string[] {
                "V",
                "N"}, Length=1, Description="pokyny: dle pravidel VZP", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vykonType:uctovatelnost", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [MaxLength(1)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="uctovatelnost")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="uctovatelnost")]
        public string uctovatelnost {
            get {
                return _uctovatelnost;
            }
            set {
                if (value != _uctovatelnost) {
                    _uctovatelnost = value;
                    this.NotifyPropertyChanged("uctovatelnost");
                    this.NotifyPropertyChanged("uctovatelnost_RefResolver");
                }
            }
        }
        
        /// <summary>
        /// Optional code with no MaxLength annotation. Only the anchored pattern in
        /// ValidateTyp_omezeni restricts it to one of five single letters.
        /// </summary>
        [FieldAttribute(Label="typ omezení vyúčtovatelnosti výkonu", Pattern="^(A|F|O|Q|J)$", Description="pokyny: dle metodiky VZP", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vykonType:typ_omezeni", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="typ_omezeni")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="typ_omezeni")]
        public string typ_omezeni {
            get {
                return _typ_omezeni;
            }
            set {
                if (value != _typ_omezeni) {
                    _typ_omezeni = value;
                    this.NotifyPropertyChanged("typ_omezeni");
                    this.NotifyPropertyChanged("typ_omezeni_RefResolver");
                }
            }
        }
        
        /// <summary>
        /// Read-only text derived from the stored code, with no storage of its own. It is kept out
        /// of XML serialization and entity mapping and is refreshed for bindings by the second
        /// notification in the uctujici setter.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.XmlElement(ElementName="uctujici_RefResolver")]
        [FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vykonType:uctujici_RefResolver")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="uctujici_RefResolver")]
        public string uctujici_RefResolver {
            get {
                // The comparison is exact and case-sensitive. "P" yields the recipient text, "O"
                // yields the sender text, and "p" falls through to null like any other unknown
                // code.
                if ((this._uctujici == "P")) {
                    return "účtuje příjemce";
                }
                if ((this._uctujici == "O")) {
                    return "účtuje odesílatel";
                }
                // Reached for a null field as well as for an unlisted code, so callers cannot tell
                // those two cases apart from this value alone.
                return null;
            }
        }
        
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.XmlElement(ElementName="uctovatelnost_RefResolver")]
        [FieldAttribute(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vykonType:uctovatelnost_RefResolver")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="uctovatelnost_RefResolver")]
        public string uctovatelnost_RefResolver {
            get {
                if ((this._uctovatelnost == "V")) {
                    return "vykazatelné pojišťovně";
                }
                if ((this._uctovatelnost == "N")) {
                    return "nevykazatelné pojišťovně";
                }
                return null;
            }
        }
        
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.XmlElement(ElementName="typ_omezeni_RefResolver")]
        [FieldAttribute(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vykonType:typ_omezeni_RefResolver")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="typ_omezeni_RefResolver")]
        public string typ_omezeni_RefResolver {
            // Covers the same five letters that the pattern in ValidateTyp_omezeni accepts. Adding
            // a code means extending both the pattern and this chain.
            get {
                if ((this._typ_omezeni == "A")) {
                    return "agregován";
                }
                if ((this._typ_omezeni == "F")) {
                    return "překročení frekvence";
                }
                if ((this._typ_omezeni == "O")) {
                    return "omezení";
                }
                if ((this._typ_omezeni == "Q")) {
                    return "kolize Q výkonu";
                }
                if ((this._typ_omezeni == "J")) {
                    return "jiné";
                }
                return null;
            }
        }
        
        /// <summary>
        /// Untyped back-reference to the containing object. This is plain storage with no
        /// notification: the owner sets it, as the vykonAny setter here does for its child block.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vykonType:__Parent")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        public object __Parent {
            get {
                return this.__ParentValue;
            }
            set {
                this.__ParentValue = value;
            }
        }
        
        /// <summary>
        /// Plain holder, excluded from XML serialization and entity mapping. Neither CopyTo nor
        /// CopyToAtomic copies it, so a clone starts without a block.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public https___ezprava_net_xsd.BlockType Block {
            get {
                return this._block;
            }
            set {
                this._block = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        public https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                // Created on first read and kept afterwards, so callers never get null. The two
                // access-control objects are separate instances, and neither is copied by CopyTo,
                // so a clone gets fresh ones.
                return this._AccessControl ?? (this._AccessControl = new https___ezprava_net_xsd.AccessControl());
            }
        }
        
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        public https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                return this._AccessControlPrev ?? (this._AccessControlPrev = new https___ezprava_net_xsd.AccessControl());
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every data setter funnels its change through here. When called without an argument,
        /// CallerMemberName fills in the name of the calling member.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            // Only the event invocation is guarded. A throwing subscriber is traced and swallowed
            // so the setter still completes, but with a multicast delegate any subscribers after
            // the one that threw are not called for this change.
            try {
                if ((this.PropertyChanged != null)) {
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // Runs even when an event handler failed. Because it sits outside the try, an
            // exception from it reaches the code that assigned the property.
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Empty hook called by the parameterless constructor. An override therefore runs before
        /// the body of a derived class's constructor.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        public vykonType() {
            this.InitDefaults();
        }
        
        /// <summary>
        /// Passing false yields a bare record with no defaults applied. GetActions uses such an
        /// object as the empty baseline when it describes a newly created record.
        /// </summary>
        public vykonType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Stays null until the AccessControl getter first runs. _AccessControlPrev behaves the
        /// same way for AccessControlPrev.
        /// </summary>
        private https___ezprava_net_xsd.AccessControl _AccessControl;
        
        private https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        /// <summary>Serializuje objekt
        /// </summary>
        /// <param name="xw">XmlWriter</param>
        public virtual void Serialize(XmlWriter xw) {
            // Writes only the attributes and the child, never the enclosing start tag, so the
            // caller must already have opened the element. Attributes have to precede child
            // content on an XmlWriter, which is why vykonAny is written last. Nullable numbers
            // pass through XmlConvertAtomic.ToString first.
            XmlUtil.WriteAttribute(xw, this.kod_vykonu, "kod_vykonu");
            XmlUtil.WriteAttribute(xw, this.lok_zubu, "lok_zubu");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.pocet), "pocet");
            XmlUtil.WriteAttribute(xw, this.uctujici, "uctujici");
            XmlUtil.WriteAttribute(xw, this.uctovatelnost, "uctovatelnost");
            XmlUtil.WriteAttribute(xw, this.typ_omezeni, "typ_omezeni");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.boduzavykon), "boduzavykon");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.cenazabod), "cenazabod");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.cenafixni), "cenafixni");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.cenacelkem), "cenacelkem");
            XmlUtil.WriteSerializableElement(xw, this.vykonAny, "vykonAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
        
        /// <summary>Serializuje objekt jako element
        /// </summary>
        /// <param name="xw">XmlWriter</param>
        public virtual void SerializeAsElement(XmlWriter xw) {
            // Fixes the element name to the type name. A parent that embeds the record under
            // another element name calls Serialize inside its own start tag instead.
            xw.WriteStartElement("vykonType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>Deserializuje objekt
        /// </summary>
        /// <param name="xr">XmlReaderEx</param>
        public static Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vykonType Deserialize(XmlReaderEx xr) {
            // Kontrola atributu
            if (xr.MoveToFirstAttribute()) {
                // Keys are built as namespace + ":" + local name. Unqualified attributes have an
                // empty namespace, so kod_vykonu appears as ":kod_vykonu", and an attribute foo
                // becomes ":foo", which is missing from the set and gets reported.
                HashSet<string> attributes = new HashSet<string>() {
                    ":kod_vykonu",
                    ":lok_zubu",
                    ":pocet",
                    ":uctujici",
                    ":uctovatelnost",
                    ":typ_omezeni",
                    ":boduzavykon",
                    ":cenazabod",
                    ":cenafixni",
                    ":cenacelkem"
                };
                do {
                    // Namespace declarations and schema-instance attributes are always accepted.
                    // For any other unknown attribute an exception is recorded and the loop
                    // continues, so all unknown attributes are reported in a single pass.
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                && (attributes.Contains((xr.NamespaceURI + (":" + xr.LocalName))) == false)))) {
                        xr.AddException(((ParsingException)(new UnexpectedAttributeException(xr) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                    XsdLineNr = new Nullable<int>(1992)
                        })));
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            // Created with the parameterless constructor, so InitDefaults runs first and any
            // default is then overwritten by an attribute that is present.
            Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vykonType o = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vykonType();
            // Atributy
            if (xr.MoveToAttribute("kod_vykonu", "")) {
                // MoveToAttribute with an empty namespace matches only unqualified attributes.
                // Each read runs inside xr.Try, which is given the schema file and position for
                // its report.
                xr.Try(() => o.kod_vykonu = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1996);
            }

            // Atributy
            if (xr.MoveToAttribute("lok_zubu", "")) {
                xr.Try(() => o.lok_zubu = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1997);
            }

            // Atributy
            if (xr.MoveToAttribute("pocet", "")) {
                // ParseBigInteger accepts numbers of any size, so "1234" is read here and only
                // later reported by ValidatePocet as exceeding three digits.
                xr.Try(() => o.pocet = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1998);
            }

            // Atributy
            if (xr.MoveToAttribute("uctujici", "")) {
                xr.Try(() => o.uctujici = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1999);
            }

            // Atributy
            if (xr.MoveToAttribute("uctovatelnost", "")) {
                xr.Try(() => o.uctovatelnost = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2000);
            }

            // Atributy
            if (xr.MoveToAttribute("typ_omezeni", "")) {
                xr.Try(() => o.typ_omezeni = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2001);
            }

            if (xr.MoveToAttribute("boduzavykon", "")) {
                // Unlike the string attributes above, this call to xr.Try gets no schema file or
                // position.
                xr.Try(() => o.boduzavykon = System.Xml.XmlConvert.ToDecimal(xr.ReadContentAsString()));
            }

            if (xr.MoveToAttribute("cenazabod", "")) {
                xr.Try(() => o.cenazabod = System.Xml.XmlConvert.ToDecimal(xr.ReadContentAsString()));
            }

            if (xr.MoveToAttribute("cenafixni", "")) {
                xr.Try(() => o.cenafixni = System.Xml.XmlConvert.ToDecimal(xr.ReadContentAsString()));
            }

            if (xr.MoveToAttribute("cenacelkem", "")) {
                xr.Try(() => o.cenacelkem = System.Xml.XmlConvert.ToDecimal(xr.ReadContentAsString()));
            }

            // Element
            xr.MoveToElement();
            // An empty element such as <vykonType .../> has no content and no end tag, so the
            // content branch is skipped. The reader was first moved back from the last attribute
            // to the element so that IsEmptyElement and Depth describe the element itself.
            if (!xr.IsEmptyElement) {
                // d1 is the element's own depth. It later identifies this element's end tag when
                // unexpected content has to be skipped.
                int d1 = xr.Depth;
                xr.ObjectParsingStart(o);
            
                // Moves onto the first child node, or straight onto the end tag when the element
                // has no content.
                xr.Read();
                
                // Element
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "vykonAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    // Objekt
                    o.vykonAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
                }

                // Popisne uzly nejsou podporovany
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    // Whatever the reader stands on after the optional vykonAny, other than this
                    // element's end tag, is reported once here and then skipped.
                    xr.AddException(((ParsingException)(new UnexpectedNodeException(xr) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new Nullable<int>(1992)
                    })));
                    // Every content node is deeper than the element, so reading until the depth
                    // returns to d1 stops on this element's end tag. The loop also ends if Read
                    // returns false at the end of input.
                    while (((xr.Read() == true) 
                                && (xr.Depth != d1))) {
                    }
                }
            }
            else {
                // The empty-element branch still calls ObjectParsingStart, so every
                // ObjectParsingEnd below has a matching start.
                xr.ObjectParsingStart(o);
            }
            // Prechod na dalsi uzel
            xr.Read();

            // Called after the final Read has moved past this element, so the caller continues on
            // the next sibling or on the parent's end tag.
            xr.ObjectParsingEnd(o);

            // Vraceni deserializovaneho objektu
            return o;
        }
        
        /// <summary>
        /// Returns true only when the reader stands on an element start node with exactly this name
        /// and namespace. An end tag or attribute with the same name returns false.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return ((((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// Violations are collected in ctx rather than thrown. A derived class can call this with
        /// calledFromDerived true so that the context hooks before and after validation run only
        /// once, in its own Validate.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path= null, bool anonymous=true, bool calledFromDerived=false, System.Nullable<int> index = 0) {
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // The nested block is checked first, then the scalar attributes in declaration order,
            // so violations reach ctx in that order.
            this.ValidateVykonAny(ctx, path);
            this.ValidateKod_vykonu(ctx, path);
            this.ValidateLok_zubu(ctx, path);
            this.ValidatePocet(ctx, path);
            this.ValidateUctujici(ctx, path);
            this.ValidateUctovatelnost(ctx, path);
            this.ValidateTyp_omezeni(ctx, path);
            this.ValidateBoduzavykon(ctx, path);
            this.ValidateCenazabod(ctx, path);
            this.ValidateCenafixni(ctx, path);
            this.ValidateCenacelkem(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        public void ValidateVykonAny(ValidationContext ctx, string path= null) {
            // Builds the child path. For example, "a/b" becomes "a/b/Q{ns}vykonAny" and null
            // becomes just "Q{ns}vykonAny", where ns is the record's namespace. The child is
            // validated with anonymous false.
            if ((this.vykonAny != null)) {
                this.vykonAny.Validate(ctx, ((string)(((path == null) 
                                    ? ""
                                     : (path + "/")))) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vykonAny", false, false);
            }
        }
        
        public void ValidateKod_vykonu(ValidationContext ctx, string path= null) {
            // With a null path, C# string concatenation yields just "[@kod_vykonu]". An empty
            // string triggers MinLength and "123456" triggers MaxLength with length 6, and at most
            // one of the two can fire.
            if ((this.kod_vykonu != null)) {
                if ((this.kod_vykonu.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@kod_vykonu]"), "MinLength", "1", this.kod_vykonu.Length, this.kod_vykonu) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new Nullable<int>(1996)
                    });
                }
                if ((this.kod_vykonu.Length > 5)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@kod_vykonu]"), "MaxLength", "5", this.kod_vykonu.Length, this.kod_vykonu) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new Nullable<int>(1996)
                    });
                }
            }
            else {
                // Povinny element
                ctx.AddViolation(new SchemaViolation((path + "[@kod_vykonu]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr = new Nullable<int>(1996)
                });
            }
        }
        
        public void ValidateLok_zubu(ValidationContext ctx, string path= null) {
            // Optional, so null produces no violation. "" is still reported as MinLength and
            // "12345" as MaxLength with length 5.
            if ((this.lok_zubu != null)) {
                if ((this.lok_zubu.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@lok_zubu]"), "MinLength", "1", this.lok_zubu.Length, this.lok_zubu) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new Nullable<int>(1997)
                    });
                }
                if ((this.lok_zubu.Length > 4)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@lok_zubu]"), "MaxLength", "4", this.lok_zubu.Length, this.lok_zubu) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new Nullable<int>(1997)
                    });
                }
            }
        }
        
        public void ValidatePocet(ValidationContext ctx, string path= null) {
            // Stripping every non-digit keeps the sign out of the count. -123 leaves "123", three
            // digits, which is accepted, while 1000 leaves four digits and is reported with 4 as
            // the actual length.
            if (this.pocet.HasValue) {
                if ((Regex.Replace(this.pocet.ToString(), "\\D", string.Empty).Length > 3)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@pocet]"), "TotalDigits", "3", Regex.Replace(this.pocet.ToString(), "\\D", string.Empty).Length, this.pocet) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new Nullable<int>(1998)
                    });
                }
            }
            else {
                // Povinny element
                ctx.AddViolation(new SchemaViolation((path + "[@pocet]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr = new Nullable<int>(1998)
                });
            }
        }
        
        public void ValidateUctujici(ValidationContext ctx, string path= null) {
            if ((this.uctujici != null)) {
                // The enumeration and length checks are independent. "X" raises only Enumeration,
                // while "PO" and "" each raise both Enumeration and Length.
                string[] enums = new string[] {
                        "P",
                        "O"};
                if ((enums.Contains(this.uctujici) == false)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@uctujici]"), "Enumeration", "new []{\"P\", \"O\"}", this.uctujici, this.uctujici) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new Nullable<int>(1999)
                    });
                }
                if ((this.uctujici.Length != 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@uctujici]"), "Length", "1", this.uctujici.Length, this.uctujici) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new Nullable<int>(1999)
                    });
                }
            }
            else {
                // Povinny element
                ctx.AddViolation(new SchemaViolation((path + "[@uctujici]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr = new Nullable<int>(1999)
                });
            }
        }
        
        /// <summary>
        /// Same checks as ValidateUctujici, except that null is allowed and produces no violation.
        /// </summary>
        public void ValidateUctovatelnost(ValidationContext ctx, string path= null) {
            if ((this.uctovatelnost != null)) {
                string[] enums = new string[] {
                        "V",
                        "N"};
                if ((enums.Contains(this.uctovatelnost) == false)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@uctovatelnost]"), "Enumeration", "new []{\"V\", \"N\"}", this.uctovatelnost, this.uctovatelnost) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new Nullable<int>(2000)
                    });
                }
                if ((this.uctovatelnost.Length != 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@uctovatelnost]"), "Length", "1", this.uctovatelnost.Length, this.uctovatelnost) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new Nullable<int>(2000)
                    });
                }
            }
        }
        
        public void ValidateTyp_omezeni(ValidationContext ctx, string path= null) {
            if ((this.typ_omezeni != null)) {
                // The anchors require the whole text to be one of the five letters. "AF" and "a"
                // both fail, and the violation carries the offending text.
                if ((Regex.IsMatch(this.typ_omezeni, "^(A|F|O|Q|J)$", RegexOptions.Singleline) == false)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@typ_omezeni]"), "Pattern", @"@""^(A|F|O|Q|J)$""", this.typ_omezeni, this.typ_omezeni) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new Nullable<int>(2001)
                    });
                }
            }
        }
        
        /// <summary>
        /// The four valuation attributes of a later schema version: their facets are not known here, so
        /// nothing beyond the decimal type (checked when read) is validated.
        /// </summary>
        public void ValidateBoduzavykon(ValidationContext ctx, string path= null) {
        }
        
        public void ValidateCenazabod(ValidationContext ctx, string path= null) {
        }
        
        public void ValidateCenafixni(ValidationContext ctx, string path= null) {
        }
        
        public void ValidateCenacelkem(ValidationContext ctx, string path= null) {
        }
        
        /// <summary>
        /// These backing fields are protected. A derived class that writes them directly bypasses
        /// change notifications, the refresh of the RefResolver texts and, for _vykonAny, the
        /// parent link.
        /// </summary>
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _vykonAny;

        protected System.Nullable<decimal> _boduzavykon;

        protected System.Nullable<decimal> _cenazabod;

        protected System.Nullable<decimal> _cenafixni;

        protected System.Nullable<decimal> _cenacelkem;

        protected string _kod_vykonu;

        protected string _lok_zubu;

        protected System.Nullable<System.Numerics.BigInteger> _pocet;

        protected string _uctujici;

        protected string _uctovatelnost;

        protected string _typ_omezeni;
        
        private https___ezprava_net_xsd.BlockType _block;
        
        /// <summary>
        /// Dispatches on action.Path by comparing it character by character against the member
        /// names. A null Path is treated as "", and both "" and any unrecognised path leave the
        /// record unchanged.
        /// </summary>
        public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action) {
            string path = action.Path ?? "";
            if ((path.Length == 8)) {
                if (((((((((path[0] == 'v') 
                            && (path[1] == 'y')) 
                            && (path[2] == 'k')) 
                            && (path[3] == 'o')) 
                            && (path[4] == 'n')) 
                            && (path[5] == 'A')) 
                            && (path[6] == 'n')) 
                            && (path[7] == 'y'))) {
                    // The nested block is the only member that distinguishes delete, set and
                    // update. Any other ActionKind for it throws.
                    if ((action.ActionKind == "delete")) {
                        this.vykonAny = null;
                        return;
                    }
                    else {
                        if ((action.ActionKind == "set")) {
                            this.vykonAny = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>();
                            return;
                        }
                        else {
                            if ((action.ActionKind == "update")) {
                                // Applies the child block changes to the existing vykonAny
                                // instance in place. No new block is created and the parent link
                                // is left as it is.
                                action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.vykonAny);
                                return;
                            }
                            else {
                                throw new System.Exception((@"Invalid action kind: " + action.ActionKind));
                            }
                        }
                    }
                }
            }
            if ((path.Length == 10)) {
                if (((((((((((path[0] == 'k') 
                            && (path[1] == 'o')) 
                            && (path[2] == 'd')) 
                            && (path[3] == '_')) 
                            && (path[4] == 'v')) 
                            && (path[5] == 'y')) 
                            && (path[6] == 'k')) 
                            && (path[7] == 'o')) 
                            && (path[8] == 'n')) 
                            && (path[9] == 'u'))) {
                    // For the scalar members, ActionKind is not consulted. The new value always
                    // comes from the first choice in action.Value and goes through the property
                    // setter, so the usual change events fire.
                    this.kod_vykonu = action.Value._choice_0.StringValue;
                    return;
                }
            }
            if ((path.Length == 8)) {
                if (((((((((path[0] == 'l') 
                            && (path[1] == 'o')) 
                            && (path[2] == 'k')) 
                            && (path[3] == '_')) 
                            && (path[4] == 'z')) 
                            && (path[5] == 'u')) 
                            && (path[6] == 'b')) 
                            && (path[7] == 'u'))) {
                    this.lok_zubu = action.Value._choice_0.StringValue;
                    return;
                }
            }
            if ((path.Length == 5)) {
                if ((((((path[0] == 'p') 
                            && (path[1] == 'o')) 
                            && (path[2] == 'c')) 
                            && (path[3] == 'e')) 
                            && (path[4] == 't'))) {
                    // The integer value is wrapped as a BigInteger and assigned through the
                    // setter.
                    this.pocet = new System.Nullable<System.Numerics.BigInteger>(action.Value._choice_0.IntegerValue.Value);
                    return;
                }
            }
            // Both members that start with "uct" share this prefix test. The path length then
            // tells them apart: 8 means uctujici and 13 means uctovatelnost.
            if ((path.Length >= 3)) {
                if ((((path[0] == 'u') 
                            && (path[1] == 'c')) 
                            && (path[2] == 't'))) {
                    if ((path.Length == 8)) {
                        if ((((((path[3] == 'u') 
                                        && (path[4] == 'j')) 
                                        && (path[5] == 'i')) 
                                        && (path[6] == 'c')) 
                                        && (path[7] == 'i'))) {
                            this.uctujici = action.Value._choice_0.StringValue;
                            return;
                        }
                    }
                    else {
                        if ((path.Length == 13)) {
                            if (((((((((((path[3] == 'o') 
                                                && (path[4] == 'v')) 
                                                && (path[5] == 'a')) 
                                                && (path[6] == 't')) 
                                                && (path[7] == 'e')) 
                                                && (path[8] == 'l')) 
                                                && (path[9] == 'n')) 
                                                && (path[10] == 'o')) 
                                                && (path[11] == 's')) 
                                                && (path[12] == 't'))) {
                                this.uctovatelnost = action.Value._choice_0.StringValue;
                                return;
                            }
                        }
                    }
                }
            }
            // Last candidate; if this does not match either, the method falls through and returns
            // without any change.
            if ((path.Length == 11)) {
                if ((((((((((((path[0] == 't') 
                            && (path[1] == 'y')) 
                            && (path[2] == 'p')) 
                            && (path[3] == '_')) 
                            && (path[4] == 'o')) 
                            && (path[5] == 'm')) 
                            && (path[6] == 'e')) 
                            && (path[7] == 'z')) 
                            && (path[8] == 'e')) 
                            && (path[9] == 'n')) 
                            && (path[10] == 'i'))) {
                    this.typ_omezeni = action.Value._choice_0.StringValue;
                    return;
                }
            }
        }
        
        public System.Collections.Generic.List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            // The cast throws InvalidCastException for an object of another type. A null argument
            // passes through and leads to the creation branch.
            return this.GetActions(ctx, ((vykonType)(newVersion)));
        }
        
        public System.Collections.Generic.List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, vykonType newVersion) {
            System.Collections.Generic.List<https___ezprava_net_xsd.DocumentAction> actions = new System.Collections.Generic.List<https___ezprava_net_xsd.DocumentAction>();
            vykonType oldVersion = this;
            // With no new version, the record describes its own creation. A create action comes
            // first, then the diff from a blank baseline to this record turns every set member
            // into an update. The recursion goes only one level deep because its argument is not
            // null.
            if ((newVersion == null)) {
                oldVersion = new vykonType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            // The nested block is handed to AddObjectUpdate whenever either version has one, so
            // added, removed and changed blocks are all passed on.
            if (((oldVersion.vykonAny != null) 
                        || (newVersion.vykonAny != null))) {
                actions.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(ctx, "vykonAny", oldVersion.vykonAny, newVersion.vykonAny);
            }
            // Strings are compared by content. For example, "A1" becoming "A2" yields one update
            // carrying both the old and the new value.
            if ((oldVersion.kod_vykonu != newVersion.kod_vykonu)) {
                actions.AddUpdate("kod_vykonu", oldVersion.kod_vykonu, newVersion.kod_vykonu);
            }
            if ((oldVersion.lok_zubu != newVersion.lok_zubu)) {
                actions.AddUpdate("lok_zubu", oldVersion.lok_zubu, newVersion.lok_zubu);
            }
            if ((oldVersion.pocet != newVersion.pocet)) {
                actions.AddUpdate("pocet", oldVersion.pocet, newVersion.pocet);
            }
            if ((oldVersion.uctujici != newVersion.uctujici)) {
                actions.AddUpdate("uctujici", oldVersion.uctujici, newVersion.uctujici);
            }
            if ((oldVersion.uctovatelnost != newVersion.uctovatelnost)) {
                actions.AddUpdate("uctovatelnost", oldVersion.uctovatelnost, newVersion.uctovatelnost);
            }
            if ((oldVersion.typ_omezeni != newVersion.typ_omezeni)) {
                actions.AddUpdate("typ_omezeni", oldVersion.typ_omezeni, newVersion.typ_omezeni);
            }
            return actions;
        }
        
        /// <summary>
        /// Backing store for __Parent.
        /// </summary>
        private object __ParentValue;
                
        /// <summary>Kopie objektu
        /// </summary>
        /// <param name="dest">cilovy objekt</param>
        /// <param name="ctx">MappingContext</param>
        public vykonType CopyTo(vykonType dest, MappingContext ctx) {
            // Add returns false when dest has already been recorded in the context. Returning
            // early stops a target that is reached twice, through shared references or a cycle,
            // from being copied again.
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            // Scalars are copied through the setters, so dest raises change events for each value
            // that differs.
            this.CopyToAtomic(dest);
            if ((this.vykonAny != null)) {
                // The destination block comes from ctx.GetInstance and is filled with the same
                // context, so nested shared references stay consistent. The dest setter then links
                // the copied block's __Parent to dest.
                dest.vykonAny = this.vykonAny.CopyTo(ctx.GetInstance<AnyType>(this.vykonAny), ctx);
            }
            else {
                // A source without a block clears the block on dest instead of leaving whatever
                // dest held before.
                dest.vykonAny = null;
            }
            // Runs after every field has been copied, so the hook sees a complete destination.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Uses a fresh MappingContext, so the clone shares no copied instances with earlier
        /// copies. The result is typed object, as ICloneable requires.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new vykonType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the value members. vykonAny, __Parent, Block and the access-control objects
        /// are left untouched, and dest is returned so calls can be chained.
        /// </summary>
        public vykonType CopyToAtomic(vykonType dest) {
            dest.kod_vykonu = this.kod_vykonu;
            dest.lok_zubu = this.lok_zubu;
            dest.pocet = this.pocet;
            dest.uctujici = this.uctujici;
            dest.uctovatelnost = this.uctovatelnost;
            dest.typ_omezeni = this.typ_omezeni;
            dest.boduzavykon = this.boduzavykon;
            dest.cenazabod = this.cenazabod;
            dest.cenafixni = this.cenafixni;
            dest.cenacelkem = this.cenacelkem;
            return dest;
        }
        
        /// <summary>Konverze na string
        /// </summary>
        public override string ToString() {
            // string.Concat returns "" for a null argument, so a missing vykonAny or pocet is
            // filtered out together with the empty strings. For example, kod "A1", pocet 2 and
            // uctujici "P" with the rest null leave "A1", "2" and "P".
            IEnumerable<string> values = new[] {
                    string.Concat(vykonAny),
                    this.kod_vykonu ?? "",
                    this.lok_zubu ?? "",
                    string.Concat(pocet),
                    this.uctujici ?? "",
                    this.uctovatelnost ?? "",
                    this.typ_omezeni ?? ""}.Where(o => o != "");
            // The remaining values are joined with ", ".
            return values.Join(", ");
        }
        
        public virtual Node ToNode(Node _n= null, obvaRel.Xsd.INodeMap ctx = null) {
            // Without a caller-supplied context, a new one is created, and reference tracking then
            // covers only this call.
            if (ctx == null)
                ctx = new MappingContextBase();

            if (_n == null)
                _n = new Node() {
                        Name = "vykonType"
                };
                
            Node existingNode;
            // anchor refers to node which was already serialized
            if (ctx.TryGetNode(this, out existingNode)) {
                // When this object was already mapped, the earlier node's children are copied
                // instead of rebuilding them. This ends recursion on shared or cyclic references.
                _n.AddChildrenFromTypeNode(existingNode);
                return _n;
            }
            else {
                // The object is registered before its children are built, so a cycle that leads
                // back to this record takes the branch above instead of recursing without end.
                ctx.AddNode(this, _n); 
                            // Always added. Value shows "" when the code is null, while ValueObj
                            // keeps the null so consumers can tell it apart from an empty string.
                            _n.Add(new Node {
                                                Name = "kod_vykonu",
                        Label = "kód výkonu",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVH.htm",
                        Description = "pokyny: dle metodiky VZP",
                        Value = this.kod_vykonu ?? "", 
                        ValueObj = this.kod_vykonu,
                        MinOccurs = 1,
                        MaxOccurs = 1
                                        });
    
                        // Optional members are added only when they hold a value, which keeps
                        // absent attributes out of the tree.
                        if ((this.lok_zubu != null)) {
                        _n.Add(new Node {
                                                Name = "lok_zubu",
                        Label = "lokalizace zubu",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVH.htm",
                        Description = "pokyny: dle metodiky VZP",
                        Value = this.lok_zubu ?? "", 
                        ValueObj = this.lok_zubu,
                        MinOccurs = 0,
                        MaxOccurs = 1
                                        });
                        }
                        // Always added. string.Concat turns a null count into "" and otherwise
                        // uses the number's ToString.
                        _n.Add(new Node {
                                                Name = "pocet",
                        Label = "počet výkonů",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVH.htm",
                        Description = "pokyny: dle metodiky VZP",
                        Value = string.Concat(pocet), 
                        ValueObj = this.pocet,
                        MinOccurs = 1,
                        MaxOccurs = 1
                                        });
    
                        // Coded members carry their raw letter here. The readable text is added
                        // separately through the RefResolver nodes further down.
                        if ((this.uctujici != null)) {
                            string tmpStr = uctujici;
                        _n.Add(new Node {
                                                Name = "uctujici",
                        Label = "kdo účtuje",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVH.htm",
                        Value = tmpStr ?? "", 
                        ValueObj = tmpStr ?? "",
                        MinOccurs = 1,
                        MaxOccurs = 1
                                        });
                        }

                        if ((this.uctovatelnost != null)) {
                            string tmpStr = uctovatelnost;
                        _n.Add(new Node {
                                                Name = "uctovatelnost",
                        Label = "účtovatelnost pojišťovně",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVH.htm",
                        Description = "pokyny: dle pravidel VZP",
                        Value = tmpStr ?? "", 
                        ValueObj = tmpStr ?? "",
                        MinOccurs = 0,
                        MaxOccurs = 1
                                        });
                        }

                        if ((this.typ_omezeni != null)) {
                            string tmpStr = typ_omezeni;
                        _n.Add(new Node {
                                                Name = "typ_omezeni",
                        Label = "typ omezení vyúčtovatelnosti výkonu",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVH.htm",
                        Description = "pokyny: dle metodiky VZP",
                        Value = tmpStr ?? "", 
                        ValueObj = tmpStr ?? "",
                        MinOccurs = 0,
                        MaxOccurs = 1
                                        });
                        }

                        // The displayed Value comes from the decimal's ToString, which follows the
                        // current culture, unlike the XML form Serialize writes. ValueObj keeps
                        // the decimal itself.
                        if ((this.boduzavykon != null)) {
                        _n.Add(new Node {
                        Name = "boduzavykon",
                        Label = "počet bodů za výkon dle aktuálního sazebníku VZP",
                        Description = "pokyny: dle metodiky VZP",
                        Value = string.Concat(boduzavykon), 
                        ValueObj = this.boduzavykon,
                        MinOccurs = 0,
                        MaxOccurs = 1
                                        });
                        }

                        if ((this.cenazabod != null)) {
                        _n.Add(new Node {
                        Name = "cenazabod",
                        Label = "cena za bod dle platné smlouvy zpracovatele s aktuální pojišťovnou",
                        Description = "pokyny: dle metodiky VZP",
                        Value = string.Concat(cenazabod), 
                        ValueObj = this.cenazabod,
                        MinOccurs = 0,
                        MaxOccurs = 1
                                        });
                        }

                        if ((this.cenafixni != null)) {
                        _n.Add(new Node {
                        Name = "cenafixni",
                        Label = "fixní cena výkonu (SK)",
                        Description = "pokyny: určeno především pro SR",
                        Value = string.Concat(cenafixni), 
                        ValueObj = this.cenafixni,
                        MinOccurs = 0,
                        MaxOccurs = 1
                                        });
                        }

                        if ((this.cenacelkem != null)) {
                        _n.Add(new Node {
                        Name = "cenacelkem",
                        Label = "celkové ohodnocení daného výkonu",
                        Description = "pokyny: dle metodiky VZP",
                        Value = string.Concat(cenacelkem), 
                        ValueObj = this.cenacelkem,
                        MinOccurs = 0,
                        MaxOccurs = 1
                                        });
                        }

                        // The block builds its own subtree into a node already labelled here,
                        // using the same context, so references shared with the rest of the record
                        // are resolved once.
                        if ((this.vykonAny != null)) {
                        _n.Add(this.vykonAny.ToNode(new Node {
                                                Name = "vykonAny",
                        Label = "firemní blok",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm",
                        Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>",
                        ValueObj = this.vykonAny,
                        MinOccurs = 0,
                        MaxOccurs = 1
                                       }, ctx));
                        }
                        // Always added. For a null or unknown code the resolver returns null, so
                        // Value becomes "" while ValueObj stays null.
                        _n.Add(new Node {
                                                Name = "uctujici_RefResolver",
                        Label = "uctujici_RefResolver",
                        Value = this.uctujici_RefResolver ?? "", 
                        ValueObj = this.uctujici_RefResolver,
                        MinOccurs = 1,
                        MaxOccurs = 1
                                        });
    
                        // These two resolver nodes appear only when their code resolves to a known
                        // text.
                        if ((this.uctovatelnost_RefResolver != null)) {
                        _n.Add(new Node {
                                                Name = "uctovatelnost_RefResolver",
                        Label = "uctovatelnost_RefResolver",
                        Value = this.uctovatelnost_RefResolver ?? "", 
                        ValueObj = this.uctovatelnost_RefResolver,
                        MinOccurs = 0,
                        MaxOccurs = 1
                                        });
                        }

                        if ((this.typ_omezeni_RefResolver != null)) {
                        _n.Add(new Node {
                                                Name = "typ_omezeni_RefResolver",
                        Label = "typ_omezeni_RefResolver",
                        Value = this.typ_omezeni_RefResolver ?? "", 
                        ValueObj = this.typ_omezeni_RefResolver,
                        MinOccurs = 0,
                        MaxOccurs = 1
                                        });
                        }
                        // Lets consumers of the tree get from the node back to the record it
                        // describes.
                        _n.ValueObj = this;
                return _n;
            }
        }
    }
}
