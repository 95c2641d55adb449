/*
 * Holds one record made of scalar attributes and four child lists, and moves it between XML,
 * validation, change actions, copies and a display tree. Serialize writes all attributes and then
 * the child elements. Deserialize reads them back and records bad attributes and unknown nodes as
 * exceptions on the reader instead of throwing. Validate first validates any lists that are
 * present, then reports missing required values and broken length, pattern and range rules to a
 * ValidationContext. GetActions compares this record with a newer one and lists an update for each
 * changed field, and ProcessDocumentAction applies one such action back by field name. Every field
 * setter except Block and __Parent raises PropertyChanged only on a real change, and the list
 * setters set the child's __Parent, so Deserialize, CopyTo and ProcessDocumentAction keep parent
 * links by assigning through them.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv {
    using System;
    using System.Linq;
    using System.Xml;
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv;
    using global::System.ComponentModel;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The data-contract name and namespace here are the same qualified name that
    /// SerializeAsElement writes, so data-contract output and the hand-written XML agree on the
    /// type's name.
    /// </summary>
    [DataContractAttribute(Name = "nrpatvType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv")]
    [Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
    public class nrpatvType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged, ICloneable, IProcessActions, ITree, IVersioned<nrpatvType>, IVersioned {
        
        /// <summary>
        /// Backing field for AccessControl. It stays null until the getter is first read, then
        /// holds the same instance for the life of the record, because nothing in this class
        /// assigns it elsewhere.
        /// </summary>
        private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        /// <summary>
        /// Backing field for AccessControlPrev, filled lazily by its getter in the same way. CopyTo
        /// and CopyToAtomic do not copy it, so a clone starts with neither access-control object.
        /// </summary>
        private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>
        /// Optional first child list. Null means the element is absent: Validate skips it, CopyTo
        /// clears it on the destination and ToNode adds no node for it.
        /// </summary>
        protected global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv.seznam_testovanych_latekType _seznam_testovanych_latek;
        
        /// <summary>
        /// Optional list that is handled like _seznam_testovanych_latek. It is validated, copied
        /// and shown only when set.
        /// </summary>
        protected global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv.seznam_vysetreniType _seznam_vysetreni;
        
        /// <summary>
        /// The only required child list. The default constructor fills it through InitDefaults.
        /// ValidateSeznam_zarizeni reports Required when it is null, which can happen after
        /// nrpatvType(false), a "delete" action, or a copy from a source whose list is null.
        /// </summary>
        protected global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv.seznam_zarizeniType _seznam_zarizeni;
        
        /// <summary>
        /// Optional list that is handled the same way as the other two optional lists.
        /// </summary>
        protected global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv.seznam_diagnozType _seznam_diagnoz;
        
        /// <summary>
        /// Required flag. Null stands for "not given" and is the only state ValidateZnama_totoznost
        /// rejects, so false is a complete value.
        /// </summary>
        protected bool? _znama_totoznost;
        
        /// <summary>
        /// Optional string. Its content is checked only by the digit pattern in
        /// ValidateRodne_cislo, never while parsing or setting.
        /// </summary>
        protected string _rodne_cislo;
        
        /// <summary>
        /// Optional string limited to 1–10 characters by ValidateCislo_pojistence. An empty string
        /// is a violation there, and null is not.
        /// </summary>
        protected string _cislo_pojistence;
        
        /// <summary>
        /// Optional string of 1–20 characters, checked only in ValidateJmeno.
        /// </summary>
        protected string _jmeno;
        
        /// <summary>
        /// Optional string of 1–30 characters, checked only in ValidatePrijmeni.
        /// </summary>
        protected string _prijmeni;
        
        /// <summary>
        /// Optional date held in the library's own Date type. Deserialize fills it with Date.Parse
        /// and Serialize writes it back through XmlConvertAtomic.ToString, so the two must stay
        /// inverse for a round trip to keep the value.
        /// </summary>
        protected global::obvaRel.Xsd.AtomicTypes.Date? _datum_narozeni;
        
        /// <summary>
        /// Optional byte, so only 0 to 255 can be held. A larger number in the XML fails
        /// XmlConvert.ToByte during parsing and the field stays null.
        /// </summary>
        protected byte? _stari;
        
        /// <summary>
        /// Required string that must be exactly one character long. Null and "" are both reported,
        /// with different facets.
        /// </summary>
        protected string _pohlavi;
        
        /// <summary>
        /// Optional string of 1–3 characters.
        /// </summary>
        protected string _obcanstvi;
        
        /// <summary>
        /// Optional day number stored as BigInteger. Parsing therefore accepts an integer of any
        /// size, and the 1–31 rule lives only in ValidateDen_umrti.
        /// </summary>
        protected global::System.Numerics.BigInteger? _den_umrti;
        
        /// <summary>
        /// Optional month number stored as BigInteger. ValidateMesic_umrti applies the 1–12 rule.
        /// </summary>
        protected global::System.Numerics.BigInteger? _mesic_umrti;
        
        /// <summary>
        /// Required year kept as text, not as a number. No conversion happens, so a leading minus
        /// or leading zeros, as in "0099", survive a round trip unchanged, and ValidateRok_umrti
        /// checks the four-digit pattern.
        /// </summary>
        protected string _rok_umrti;
        
        /// <summary>
        /// Optional time of day in the library's Time type. It is parsed with Time.Parse and
        /// written through XmlConvertAtomic.ToString.
        /// </summary>
        protected obvaRel.Xsd.AtomicTypes.Time? _cas_umrti;
        
        /// <summary>
        /// Optional string of 1–6 characters.
        /// </summary>
        protected string _misto_umrti_obec;
        
        /// <summary>
        /// Required byte. Validation checks only that it is present, so every value from 0 to 255
        /// passes.
        /// </summary>
        protected byte? _misto_umrti;
        
        /// <summary>
        /// Optional string of 1–100 characters.
        /// </summary>
        protected string _misto_umrti_upresneni;
        
        /// <summary>
        /// Optional string of 1–20 characters.
        /// </summary>
        protected string _misto_pobytu_ulice;
        
        /// <summary>
        /// Optional string of 1–10 characters.
        /// </summary>
        protected string _misto_pobytu_cp;
        
        /// <summary>
        /// Optional string of 1–6 characters.
        /// </summary>
        protected string _misto_pobytu_obec;
        
        /// <summary>
        /// Optional string of 1–6 characters.
        /// </summary>
        protected string _misto_pobytu_okres;
        
        /// <summary>
        /// Optional string of 1–3 characters.
        /// </summary>
        protected string _misto_pobytu_stat;
        
        /// <summary>
        /// Required byte, checked for presence only.
        /// </summary>
        protected byte? _vzdelani;
        
        /// <summary>
        /// Required byte, checked for presence only.
        /// </summary>
        protected byte? _rodinny_stav;
        
        /// <summary>
        /// Optional string of 1–50 characters.
        /// </summary>
        protected string _anamneza;
        
        /// <summary>
        /// Optional string of 1–50 characters.
        /// </summary>
        protected string _zamestnani;
        
        /// <summary>
        /// Optional string of 1–50 characters.
        /// </summary>
        protected string _dalsi_okolnosti;
        
        /// <summary>
        /// Required date. ValidateDatum reports Required when it is null. ProcessDocumentAction
        /// reads the action's date with .Value, so a "datum" action without a date throws and does
        /// not clear it.
        /// </summary>
        protected global::obvaRel.Xsd.AtomicTypes.Date? _datum;
        
        /// <summary>
        /// Required 32-bit integer. Any value, including zero and negatives, passes validation, and
        /// only null is reported.
        /// </summary>
        protected int? _cislo_protokolu;
        
        /// <summary>
        /// Required flag, treated like _znama_totoznost.
        /// </summary>
        protected bool? _provedena_toxikologie;
        
        /// <summary>
        /// Optional byte with no range check.
        /// </summary>
        protected byte? _typ_umrti;
        
        /// <summary>
        /// Optional string of 1–100 characters.
        /// </summary>
        protected string _vp_mechanismus_umrti;
        
        /// <summary>
        /// Optional byte with no range check.
        /// </summary>
        protected byte? _vp_aktivita;
        
        /// <summary>
        /// Optional byte with no range check.
        /// </summary>
        protected byte? _vp_misto;
        
        /// <summary>
        /// Optional date, parsed and written like _datum_narozeni. No validation rule applies to
        /// it.
        /// </summary>
        protected global::obvaRel.Xsd.AtomicTypes.Date? _vp_datum;
        
        /// <summary>
        /// Optional string of 1–5 characters.
        /// </summary>
        protected string _vp_diagnoza;
        
        /// <summary>
        /// Required flag, treated like _znama_totoznost.
        /// </summary>
        protected bool? _rozhodnuti_pitva_provedena;
        
        /// <summary>
        /// Optional string of 1–100 characters.
        /// </summary>
        protected string _rozhodnuti_pitva_text;
        
        /// <summary>
        /// Backing field for Block. Unlike the access-control fields it is not created on demand,
        /// so Block returns null until it is set. CopyTo does not carry it into a copy.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _block;
        
        /// <summary>
        /// Backing field for __Parent. The list setters of this class write into each child's own
        /// __Parent, and this field changes only when an owner assigns this record's __Parent.
        /// </summary>
        private object _parent;
        
        /// <summary>
        /// The parameterless constructor always creates an empty seznam_zarizeni, because that list
        /// is the only required child element. Deserialize and Clone both go through this
        /// constructor.
        /// </summary>
        public nrpatvType() {
            // InitDefaults is virtual, so an override in a derived class runs from here before
            // that class's own constructor body has run.
            InitDefaults();
        }
        
        /// <summary>
        /// Pass false to get an instance with every field null, seznam_zarizeni included.
        /// GetActions relies on this to build an empty "old" side when it diffs against a new
        /// record.
        /// </summary>
        public nrpatvType(bool initDefaults) {
            // With false, InitDefaults is skipped entirely, so a derived override is not called
            // either and every field, lists included, keeps its default null.
            if ((initDefaults == true)) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Only seznam_zarizeni gets a default. The other three lists are optional and stay null
        /// until they are set or parsed.
        /// </summary>
        public virtual void InitDefaults() {
            // The assignment goes through the property, not the field. That makes this record the
            // new list's __Parent and runs NotifyPropertyChanged for seznam_zarizeni.
            this.seznam_zarizeni = new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv.seznam_zarizeniType();
        }
        
        /// <summary>
        /// Raised by NotifyPropertyChanged with the property name. Setters call that only when the
        /// stored value actually changes, so assigning an equal value raises nothing.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// A listener that throws is traced and swallowed, so a faulty subscriber cannot stop a
        /// setter partway. NotifyListener still runs after the event, even when the event handler
        /// failed.
        /// </summary>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            try {
                if ((this.PropertyChanged != null)) {
                    this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (global::System.Exception ex) {
                // Exception.ToString includes the exception type, message and stack trace, so the
                // trace shows which handler failed and where.
                global::System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // This is called outside the try block, so an exception thrown here reaches the
            // setter's caller.
            this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes the content of the element and not the element itself, so the caller must already
        /// have opened it. All attributes are written before the child elements, because an
        /// XmlWriter cannot add attributes once child content has started. Keep that order if you
        /// add fields.
        /// </summary>
        public virtual void Serialize(global::System.Xml.XmlWriter xw) {
            // Each attribute is written with an empty namespace, which matches the
            // MoveToAttribute(name, "") lookups in Deserialize. The order of these calls is the
            // attribute order in the output.
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.znama_totoznost, "znama_totoznost", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.rodne_cislo, "rodne_cislo", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.cislo_pojistence, "cislo_pojistence", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.jmeno, "jmeno", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.prijmeni, "prijmeni", "");
            // Date, Time and BigInteger values are turned into their XML text here before
            // WriteAttribute is called. Plain strings, bytes, ints and bools are passed through
            // unchanged.
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.datum_narozeni), "datum_narozeni", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.stari, "stari", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.pohlavi, "pohlavi", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.obcanstvi, "obcanstvi", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.den_umrti), "den_umrti", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.mesic_umrti), "mesic_umrti", "");
            // rok_umrti is already a string, so it is written exactly as stored, including any
            // leading minus sign or zeros.
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.rok_umrti, "rok_umrti", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.cas_umrti), "cas_umrti", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.misto_umrti_obec, "misto_umrti_obec", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.misto_umrti, "misto_umrti", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.misto_umrti_upresneni, "misto_umrti_upresneni", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.misto_pobytu_ulice, "misto_pobytu_ulice", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.misto_pobytu_cp, "misto_pobytu_cp", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.misto_pobytu_obec, "misto_pobytu_obec", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.misto_pobytu_okres, "misto_pobytu_okres", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.misto_pobytu_stat, "misto_pobytu_stat", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.vzdelani, "vzdelani", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.rodinny_stav, "rodinny_stav", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.anamneza, "anamneza", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.zamestnani, "zamestnani", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.dalsi_okolnosti, "dalsi_okolnosti", "");
            // datum is required, but Serialize itself does not check that it is set. Only Validate
            // reports a missing datum.
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.datum), "datum", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.cislo_protokolu, "cislo_protokolu", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.provedena_toxikologie, "provedena_toxikologie", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.typ_umrti, "typ_umrti", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.vp_mechanismus_umrti, "vp_mechanismus_umrti", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.vp_aktivita, "vp_aktivita", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.vp_misto, "vp_misto", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.vp_datum), "vp_datum", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.vp_diagnoza, "vp_diagnoza", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.rozhodnuti_pitva_provedena, "rozhodnuti_pitva_provedena", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.rozhodnuti_pitva_text, "rozhodnuti_pitva_text", "");
            // The child elements are written in schema sequence order: substances tested,
            // examinations, facilities, diagnoses.
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.seznam_testovanych_latek, "seznam_testovanych_latek", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv");
            // Child elements are qualified with the record's namespace, while the attributes above
            // stay unqualified. The CanDeserialize checks in Deserialize expect exactly these
            // names and this namespace.
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.seznam_vysetreni, "seznam_vysetreni", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv");
            // seznam_zarizeni is passed like the other lists. After the default constructor it
            // holds the empty list from InitDefaults, not null.
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.seznam_zarizeni, "seznam_zarizeni", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv");
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.seznam_diagnoz, "seznam_diagnoz", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv");
        }
        
        /// <summary>
        /// Wraps Serialize in an element named after the type itself. It is used when the record is
        /// written as a standalone element and not as a named child of another element.
        /// </summary>
        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
            // The element name is the type name itself. It is used when no enclosing element
            // supplies a different name for the record.
            xw.WriteStartElement("nrpatvType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Builds the record from the element the reader is on. Errors are collected on the reader
        /// with AddException and not thrown, so one bad attribute does not stop the parse. Reading
        /// ends on the node after the end tag, or after the empty element.
        /// </summary>
        public static global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv.nrpatvType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
            // MoveToFirstAttribute returns false and leaves the reader on the element when the
            // element has no attributes. The unknown-attribute check is then skipped, and each
            // required attribute later shows up as a Required violation if the record is
            // validated.
            if (xr.MoveToFirstAttribute()) {
                // Each allowed attribute key is "namespace:localName". All of these attributes are
                // unqualified, so every key starts with ":" because the namespace part is empty.
                global::System.Collections.Generic.HashSet<string> attributes = new global::System.Collections.Generic.HashSet<string>() {
                        ":znama_totoznost",
                        ":rodne_cislo",
                        ":cislo_pojistence",
                        ":jmeno",
                        ":prijmeni",
                        ":datum_narozeni",
                        ":stari",
                        ":pohlavi",
                        ":obcanstvi",
                        ":den_umrti",
                        ":mesic_umrti",
                        ":rok_umrti",
                        ":cas_umrti",
                        ":misto_umrti_obec",
                        ":misto_umrti",
                        ":misto_umrti_upresneni",
                        ":misto_pobytu_ulice",
                        ":misto_pobytu_cp",
                        ":misto_pobytu_obec",
                        ":misto_pobytu_okres",
                        ":misto_pobytu_stat",
                        ":vzdelani",
                        ":rodinny_stav",
                        ":anamneza",
                        ":zamestnani",
                        ":dalsi_okolnosti",
                        ":datum",
                        ":cislo_protokolu",
                        ":provedena_toxikologie",
                        ":typ_umrti",
                        ":vp_mechanismus_umrti",
                        ":vp_aktivita",
                        ":vp_misto",
                        ":vp_datum",
                        ":vp_diagnoza",
                        ":rozhodnuti_pitva_provedena",
                        ":rozhodnuti_pitva_text"}
                        ;
                // The do-while also checks the first attribute, the one MoveToFirstAttribute
                // landed on, before moving to the next.
                do {
                    // Namespace declarations and xsi attributes, such as xsi:type, are always
                    // allowed. Any other attribute that is not in the set is reported and then
                    // ignored.
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                && (attributes.Contains((xr.NamespaceURI
                                                + (":" + xr.LocalName)))
                                            == false)))) {
                        // The exception is created while the reader is still on the offending
                        // attribute. It carries the same schema line as the unexpected-node
                        // reports further down.
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                    XsdLineNr = 86});
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            // The new instance already holds a default empty seznam_zarizeni from the constructor.
            // If the XML has no seznam_zarizeni element, that default stays, so required
            // validation will not flag the missing element after a parse.
            global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv.nrpatvType o = new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv.nrpatvType();
            // Each attribute is read inside xr.Try, so a value that fails to parse is recorded
            // with its schema line and the field stays null. For example, stari="300" overflows
            // XmlConvert.ToByte and leaves stari unset.
            if (xr.MoveToAttribute("znama_totoznost", "")) {
                // ReadContentAsBoolean accepts the XML Schema forms "true", "false", "1" and "0".
                // Anything else, such as "yes", fails inside Try and leaves the flag null.
                xr.Try(() => o.znama_totoznost = new bool?(xr.ReadContentAsBoolean()), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 109);
            }
            if (xr.MoveToAttribute("rodne_cislo", "")) {
                // Strings are taken as they are, so no content rule is applied here. For example,
                // "12/34" is stored and only ValidateRodne_cislo reports it.
                xr.Try(() => o.rodne_cislo = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 114);
            }
            if (xr.MoveToAttribute("cislo_pojistence", "")) {
                xr.Try(() => o.cislo_pojistence = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 119);
            }
            if (xr.MoveToAttribute("jmeno", "")) {
                xr.Try(() => o.jmeno = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 124);
            }
            if (xr.MoveToAttribute("prijmeni", "")) {
                xr.Try(() => o.prijmeni = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 129);
            }
            if (xr.MoveToAttribute("datum_narozeni", "")) {
                // Dates and times are read as raw strings and parsed by the library's own Date and
                // Time types, not by XmlConvert.
                xr.Try(() => o.datum_narozeni = new global::obvaRel.Xsd.AtomicTypes.Date?(global::obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 134);
            }
            if (xr.MoveToAttribute("stari", "")) {
                // A negative value such as "-1" also fails, because byte has no sign, and stari
                // then stays null.
                xr.Try(() => o.stari = new byte?(System.Xml.XmlConvert.ToByte(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 139);
            }
            if (xr.MoveToAttribute("pohlavi", "")) {
                xr.Try(() => o.pohlavi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 144);
            }
            if (xr.MoveToAttribute("obcanstvi", "")) {
                xr.Try(() => o.obcanstvi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 150);
            }
            if (xr.MoveToAttribute("den_umrti", "")) {
                // Day and month are parsed as BigInteger to match the xsd integer type. Their 1–31
                // and 1–12 ranges are checked only in Validate, not here.
                xr.Try(() => o.den_umrti = new global::System.Numerics.BigInteger?(TypeParser.ParseBigInteger(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 156);
            }
            if (xr.MoveToAttribute("mesic_umrti", "")) {
                xr.Try(() => o.mesic_umrti = new global::System.Numerics.BigInteger?(TypeParser.ParseBigInteger(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 161);
            }
            if (xr.MoveToAttribute("rok_umrti", "")) {
                // The year text is not converted, so any string is kept. The four-digit pattern is
                // applied only by ValidateRok_umrti.
                xr.Try(() => o.rok_umrti = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 166);
            }
            if (xr.MoveToAttribute("cas_umrti", "")) {
                // The time is parsed the same way as the dates, with the library's Time.Parse. A
                // failure is recorded against this attribute's schema line.
                xr.Try(() => o.cas_umrti = new obvaRel.Xsd.AtomicTypes.Time?(obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 171);
            }
            if (xr.MoveToAttribute("misto_umrti_obec", "")) {
                xr.Try(() => o.misto_umrti_obec = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 176);
            }
            if (xr.MoveToAttribute("misto_umrti", "")) {
                // misto_umrti is required, so a value that fails to parse is reported twice: once
                // here by Try, and once more as Required if the record is validated. ToByte throws
                // before the assignment, so the field stays null.
                xr.Try(() => o.misto_umrti = new byte?(System.Xml.XmlConvert.ToByte(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 181);
            }
            if (xr.MoveToAttribute("misto_umrti_upresneni", "")) {
                xr.Try(() => o.misto_umrti_upresneni = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 186);
            }
            if (xr.MoveToAttribute("misto_pobytu_ulice", "")) {
                xr.Try(() => o.misto_pobytu_ulice = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 191);
            }
            if (xr.MoveToAttribute("misto_pobytu_cp", "")) {
                xr.Try(() => o.misto_pobytu_cp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 196);
            }
            if (xr.MoveToAttribute("misto_pobytu_obec", "")) {
                xr.Try(() => o.misto_pobytu_obec = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 201);
            }
            if (xr.MoveToAttribute("misto_pobytu_okres", "")) {
                xr.Try(() => o.misto_pobytu_okres = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 207);
            }
            if (xr.MoveToAttribute("misto_pobytu_stat", "")) {
                xr.Try(() => o.misto_pobytu_stat = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 212);
            }
            if (xr.MoveToAttribute("vzdelani", "")) {
                // vzdelani and rodinny_stav are required bytes and behave like misto_umrti on a
                // bad value, with a parse report here and a Required violation later.
                xr.Try(() => o.vzdelani = new byte?(System.Xml.XmlConvert.ToByte(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 218);
            }
            if (xr.MoveToAttribute("rodinny_stav", "")) {
                xr.Try(() => o.rodinny_stav = new byte?(System.Xml.XmlConvert.ToByte(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 223);
            }
            if (xr.MoveToAttribute("anamneza", "")) {
                xr.Try(() => o.anamneza = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 228);
            }
            if (xr.MoveToAttribute("zamestnani", "")) {
                xr.Try(() => o.zamestnani = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 233);
            }
            if (xr.MoveToAttribute("dalsi_okolnosti", "")) {
                xr.Try(() => o.dalsi_okolnosti = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 238);
            }
            if (xr.MoveToAttribute("datum", "")) {
                // datum is required. If Date.Parse throws, the failure is recorded here and the
                // still-null field is reported again as Required by ValidateDatum.
                xr.Try(() => o.datum = new obvaRel.Xsd.AtomicTypes.Date?(obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 243);
            }
            if (xr.MoveToAttribute("cislo_protokolu", "")) {
                // A protocol number outside the Int32 range fails to parse and is reported, not
                // truncated.
                xr.Try(() => o.cislo_protokolu = new int?(System.Xml.XmlConvert.ToInt32(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 248);
            }
            if (xr.MoveToAttribute("provedena_toxikologie", "")) {
                // Parsed like znama_totoznost. Only the XML Schema boolean forms are accepted.
                xr.Try(() => o.provedena_toxikologie = new bool?(xr.ReadContentAsBoolean()), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 253);
            }
            if (xr.MoveToAttribute("typ_umrti", "")) {
                // An optional byte. A bad value is recorded here, the field stays null, and
                // Validate reports nothing more.
                xr.Try(() => o.typ_umrti = new byte?(System.Xml.XmlConvert.ToByte(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 258);
            }
            if (xr.MoveToAttribute("vp_mechanismus_umrti", "")) {
                xr.Try(() => o.vp_mechanismus_umrti = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 263);
            }
            if (xr.MoveToAttribute("vp_aktivita", "")) {
                xr.Try(() => o.vp_aktivita = new byte?(System.Xml.XmlConvert.ToByte(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 268);
            }
            if (xr.MoveToAttribute("vp_misto", "")) {
                xr.Try(() => o.vp_misto = new byte?(System.Xml.XmlConvert.ToByte(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 273);
            }
            if (xr.MoveToAttribute("vp_datum", "")) {
                xr.Try(() => o.vp_datum = new obvaRel.Xsd.AtomicTypes.Date?(obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 278);
            }
            if (xr.MoveToAttribute("vp_diagnoza", "")) {
                xr.Try(() => o.vp_diagnoza = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 283);
            }
            if (xr.MoveToAttribute("rozhodnuti_pitva_provedena", "")) {
                xr.Try(() => o.rozhodnuti_pitva_provedena = new bool?(xr.ReadContentAsBoolean()), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 288);
            }
            if (xr.MoveToAttribute("rozhodnuti_pitva_text", "")) {
                xr.Try(() => o.rozhodnuti_pitva_text = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 293);
            }
            // Return from the attributes to the element node before testing IsEmptyElement and
            // Depth.
            xr.MoveToElement();
            // For a self-closing element the else branch runs and no child is read.
            // seznam_zarizeni keeps the constructor's empty default, and the other lists stay
            // null.
            if ((xr.IsEmptyElement == false)) {
                // The depth is saved so the recovery loop below can skip forward to this element's
                // own end tag.
                int elementDepth = xr.Depth;
                // ObjectParsingStart is called on both branches, for empty and non-empty elements,
                // so the reader's start and end bookkeeping always pairs up with the
                // ObjectParsingEnd below.
                xr.ObjectParsingStart(o);
                // Read moves from the start tag to its first child node, or directly to the end
                // tag when the element has no content, which ends the loop at once.
                xr.Read();
                // Child elements may come in any order and may repeat. A repeated list element
                // replaces the one read before it, so the last occurrence wins.
                while ((xr.NodeType != global::System.Xml.XmlNodeType.EndElement)) {
                    // The loop depends on each child Deserialize leaving the reader on the node
                    // after that child, the same way this method ends past its own end tag.
                    // Otherwise the loop would test the same node again.
                    if (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv.seznam_testovanych_latekType.CanDeserialize(xr, "seznam_testovanych_latek", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv")) {
                        o.seznam_testovanych_latek = global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv.seznam_testovanych_latekType.Deserialize(xr);
                    }
                    else {
                        if (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv.seznam_vysetreniType.CanDeserialize(xr, "seznam_vysetreni", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv")) {
                            o.seznam_vysetreni = global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv.seznam_vysetreniType.Deserialize(xr);
                        }
                        else {
                            if (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv.seznam_zarizeniType.CanDeserialize(xr, "seznam_zarizeni", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv")) {
                                // A parsed seznam_zarizeni replaces the constructor's default
                                // list, and the setter makes this record its __Parent.
                                o.seznam_zarizeni = global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv.seznam_zarizeniType.Deserialize(xr);
                            }
                            else {
                                if (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv.seznam_diagnozType.CanDeserialize(xr, "seznam_diagnoz", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv")) {
                                    o.seznam_diagnoz = global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv.seznam_diagnozType.Deserialize(xr);
                                }
                                else {
                                    // An unknown child element is reported and skipped through the
                                    // underlying reader. Skip consumes its whole subtree, so the
                                    // loop goes on with the next sibling.
                                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {
                                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                                XsdLineNr = 86});
                                    xr.UnderlyingXmlReader.Skip();
                                }
                            }
                        }
                    }
                }
                // This is a guard in case the loop left early without reaching an end tag. It
                // reports the problem and then reads forward until it comes back to the saved
                // element depth.
                if ((xr.NodeType != global::System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                XsdLineNr = 86});
                    while ((xr.Read() 
                                && (xr.Depth != elementDepth))) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(o);
            }
            // Consume the end tag, or the empty element, so the caller's reader is positioned on
            // the following node.
            xr.Read();
            // ObjectParsingEnd is called after the final Read, so by then the reader has already
            // moved past this element.
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// True only when the reader is on a start element whose namespace and local name both
        /// match. Callers use it to pick the parser for the current child.
        /// </summary>
        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // The string comparisons are ordinal and case-sensitive. An element named
            // "Seznam_zarizeni", or one in another namespace, is not accepted and is reported as
            // an unexpected node by the loop in Deserialize.
            return ((((ns == xr.NamespaceURI) 
                        && (localName == xr.LocalName)) 
                        && (global::System.Xml.XmlNodeType.Element == xr.NodeType)));
        }
        
        /// <summary>
        /// Validation adds violations to ctx and never throws. When a derived type calls this
        /// method with calledFromDerived true, it skips the before and after hooks so they run only
        /// once for the whole object.
        /// </summary>
        public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if ((calledFromDerived == false)) {
                // OnBeforeValidate is called before any Validate* method adds a violation for this
                // object.
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // The child lists are validated first, then the attributes in schema order. Violations
            // are collected in the same order, so reordering these calls changes the order of
            // reported errors.
            ValidateSeznam_testovanych_latek(ctx, path);
            ValidateSeznam_vysetreni(ctx, path);
            ValidateSeznam_zarizeni(ctx, path);
            ValidateSeznam_diagnoz(ctx, path);
            // The attributes are checked from here on with the same path, so each violation path
            // is path + "[@name]". For example, path "r" gives "r[@znama_totoznost]". A null path
            // gives "[@znama_totoznost]", because concatenating null with a string yields the
            // string.
            ValidateZnama_totoznost(ctx, path);
            ValidateRodne_cislo(ctx, path);
            ValidateCislo_pojistence(ctx, path);
            ValidateJmeno(ctx, path);
            ValidatePrijmeni(ctx, path);
            ValidateDatum_narozeni(ctx, path);
            ValidateStari(ctx, path);
            ValidatePohlavi(ctx, path);
            ValidateObcanstvi(ctx, path);
            ValidateDen_umrti(ctx, path);
            ValidateMesic_umrti(ctx, path);
            ValidateRok_umrti(ctx, path);
            ValidateCas_umrti(ctx, path);
            ValidateMisto_umrti_obec(ctx, path);
            ValidateMisto_umrti(ctx, path);
            ValidateMisto_umrti_upresneni(ctx, path);
            ValidateMisto_pobytu_ulice(ctx, path);
            ValidateMisto_pobytu_cp(ctx, path);
            ValidateMisto_pobytu_obec(ctx, path);
            ValidateMisto_pobytu_okres(ctx, path);
            ValidateMisto_pobytu_stat(ctx, path);
            ValidateVzdelani(ctx, path);
            ValidateRodinny_stav(ctx, path);
            ValidateAnamneza(ctx, path);
            ValidateZamestnani(ctx, path);
            ValidateDalsi_okolnosti(ctx, path);
            ValidateDatum(ctx, path);
            ValidateCislo_protokolu(ctx, path);
            ValidateProvedena_toxikologie(ctx, path);
            ValidateTyp_umrti(ctx, path);
            ValidateVp_mechanismus_umrti(ctx, path);
            ValidateVp_aktivita(ctx, path);
            ValidateVp_misto(ctx, path);
            ValidateVp_datum(ctx, path);
            ValidateVp_diagnoza(ctx, path);
            ValidateRozhodnuti_pitva_provedena(ctx, path);
            ValidateRozhodnuti_pitva_text(ctx, path);
            // ctx.Validate runs last, so any context-level rules see the object only after every
            // per-field check has been made.
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        public void ValidateSeznam_testovanych_latek(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // An absent optional list produces no violation at all.
            if ((this.seznam_testovanych_latek != null)) {
                // A null path means this is the root, so the child path starts without a leading
                // "/". Example: a path of "a" gives "a/Q{ns}seznam_testovanych_latek", and a null
                // path gives "Q{ns}seznam_testovanych_latek".
                string newPath = ((path == null) 
                            ? "" 
                            : (path + "/"));
                // The child is validated with anonymous false and calledFromDerived false, so the
                // context's before and after hooks also run for the child itself.
                this.seznam_testovanych_latek.Validate(ctx, (newPath + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv}seznam_testovanych_latek"), false, false, 0);
            }
        }
        
        /// <summary>
        /// Same pattern as ValidateSeznam_testovanych_latek. Only a present list is validated,
        /// under a path ending in "seznam_vysetreni".
        /// </summary>
        public void ValidateSeznam_vysetreni(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.seznam_vysetreni != null)) {
                string newPath = ((path == null) 
                            ? "" 
                            : (path + "/"));
                this.seznam_vysetreni.Validate(ctx, (newPath + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv}seznam_vysetreni"), false, false, 0);
            }
        }
        
        /// <summary>
        /// Unlike the other three list checks, this one reports Required when the list is null.
        /// </summary>
        public void ValidateSeznam_zarizeni(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.seznam_zarizeni != null)) {
                string newPath = ((path == null) 
                            ? "" 
                            : (path + "/"));
                this.seznam_zarizeni.Validate(ctx, (newPath + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv}seznam_zarizeni"), false, false, 0);
            }
            else {
                // seznam_zarizeni is required. A null value is reported here as "Required", while
                // the other three lists may be null without any report.
                ctx.AddViolation(new SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv}seznam_zarizeni"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                            XsdLineNr = 98});
            }
        }
        
        /// <summary>
        /// Optional like the first two lists, so null passes silently.
        /// </summary>
        public void ValidateSeznam_diagnoz(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.seznam_diagnoz != null)) {
                string newPath = ((path == null) 
                            ? "" 
                            : (path + "/"));
                this.seznam_diagnoz.Validate(ctx, (newPath + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv}seznam_diagnoz"), false, false, 0);
            }
        }
        
        /// <summary>
        /// The empty branch means a present value has nothing more to check. Only a missing value
        /// is a violation.
        /// </summary>
        public void ValidateZnama_totoznost(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.znama_totoznost.HasValue) {
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@znama_totoznost]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                            XsdLineNr = 109});
            }
        }
        
        /// <summary>
        /// Optional. A null value passes, and only a present value is matched against the pattern.
        /// </summary>
        public void ValidateRodne_cislo(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.rodne_cislo != null)) {
                // The value must be 9 or 10 digits and nothing else. Example: "1234567890" passes,
                // while "123456/7890" fails because of the slash.
                if ((System.Text.RegularExpressions.Regex.IsMatch((this.rodne_cislo ?? ""), "^([0-9]{9,10})$", System.Text.RegularExpressions.RegexOptions.Singleline) == false)) {
                    // A pattern violation carries the facet name "Pattern", the pattern text, and
                    // the rejected value in both of the last two slots. The length checks pass the
                    // measured length in the first of those slots.
                    ctx.AddViolation(new SchemaViolation((path + "[@rodne_cislo]"), "Pattern", "@\"^([0-9]{9,10})$\"", this.rodne_cislo, this.rodne_cislo) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                XsdLineNr = 114});
                }
            }
        }
        
        /// <summary>
        /// Optional string bounded to 1–10 characters. Each violation carries the facet name, the
        /// limit as text, the measured length and the value.
        /// </summary>
        public void ValidateCislo_pojistence(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.cislo_pojistence != null)) {
                // A null optional string is skipped, but an empty string is a violation. Absent
                // and empty are not the same thing here.
                if ((this.cislo_pojistence.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@cislo_pojistence]"), "MinLength", "1", this.cislo_pojistence.Length, this.cislo_pojistence) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                XsdLineNr = 119});
                }
                // Example: an 11-character value gives MaxLength with limit "10" and measured
                // length 11, while a 10-character value passes.
                if ((this.cislo_pojistence.Length > 10)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@cislo_pojistence]"), "MaxLength", "10", this.cislo_pojistence.Length, this.cislo_pojistence) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                XsdLineNr = 119});
                }
            }
        }
        
        /// <summary>
        /// Optional, 1–20 characters.
        /// </summary>
        public void ValidateJmeno(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.jmeno != null)) {
                if ((this.jmeno.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@jmeno]"), "MinLength", "1", this.jmeno.Length, this.jmeno) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                XsdLineNr = 124});
                }
                // Length counts UTF-16 code units, so a character outside the Basic Multilingual
                // Plane counts as two toward the limit of 20.
                if ((this.jmeno.Length > 20)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@jmeno]"), "MaxLength", "20", this.jmeno.Length, this.jmeno) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                XsdLineNr = 124});
                }
            }
        }
        
        /// <summary>
        /// Optional, 1–30 characters. At most one of the two checks can fail for a given value.
        /// </summary>
        public void ValidatePrijmeni(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.prijmeni != null)) {
                if ((this.prijmeni.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@prijmeni]"), "MinLength", "1", this.prijmeni.Length, this.prijmeni) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                XsdLineNr = 129});
                }
                if ((this.prijmeni.Length > 30)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@prijmeni]"), "MaxLength", "30", this.prijmeni.Length, this.prijmeni) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                XsdLineNr = 129});
                }
            }
        }
        
        public void ValidateDatum_narozeni(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // No facets apply to this value, so presence alone is enough. The empty block is only
            // there for symmetry with the other checks.
            if (this.datum_narozeni.HasValue) {
            }
        }
        
        public void ValidateStari(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // The byte is widened to int? only to test for presence. No range check follows, so
            // every byte value is accepted.
            int? numericValue = ((this.stari == null) 
                        ? null
                        : this.stari.GetValueOrDefault());
            if (numericValue.HasValue) {
            }
        }
        
        /// <summary>
        /// pohlavi is required and must be exactly one character long, so both null and "" are
        /// violations.
        /// </summary>
        public void ValidatePohlavi(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.pohlavi != null)) {
                if ((this.pohlavi.Length != 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@pohlavi]"), "Length", "1", this.pohlavi.Length, this.pohlavi) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                XsdLineNr = 144});
                }
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@pohlavi]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                            XsdLineNr = 144});
            }
        }
        
        /// <summary>
        /// Optional, 1–3 characters. Example: a 4-character value gives a single MaxLength
        /// violation with limit "3".
        /// </summary>
        public void ValidateObcanstvi(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.obcanstvi != null)) {
                if ((this.obcanstvi.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@obcanstvi]"), "MinLength", "1", this.obcanstvi.Length, this.obcanstvi) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                XsdLineNr = 150});
                }
                if ((this.obcanstvi.Length > 3)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@obcanstvi]"), "MaxLength", "3", this.obcanstvi.Length, this.obcanstvi) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                XsdLineNr = 150});
                }
            }
        }
        
        /// <summary>
        /// The day must be in 1..31 inclusive. It is checked separately from the month, so a date
        /// such as day 31 with month 2 is not rejected here.
        /// </summary>
        public void ValidateDen_umrti(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            global::System.Numerics.BigInteger? numericValue = this.den_umrti;
            if (numericValue.HasValue) {
                // This reloads the same value before each facet test. The HasValue condition
                // repeated inside the test is already guaranteed by the outer if.
                numericValue = this.den_umrti;
                if ((((numericValue.HasValue 
                            && (numericValue.GetValueOrDefault() >= new global::System.Numerics.BigInteger(1L))) == false) 
                            && (numericValue.HasValue == true))) {
                    // Example: den_umrti 0 fails here with MinInclusive and limit "1". The values
                    // 1 and 31 pass both checks.
                    ctx.AddViolation(new SchemaViolation((path + "[@den_umrti]"), "MinInclusive", "1", this.den_umrti, this.den_umrti) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                XsdLineNr = 156});
                }
                numericValue = this.den_umrti;
                if ((((numericValue.HasValue 
                            && (numericValue.GetValueOrDefault() <= new global::System.Numerics.BigInteger(31L))) == false) 
                            && (numericValue.HasValue == true))) {
                    // Example: 32 fails here with MaxInclusive and limit "31".
                    ctx.AddViolation(new SchemaViolation((path + "[@den_umrti]"), "MaxInclusive", "31", this.den_umrti, this.den_umrti) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                XsdLineNr = 156});
                }
            }
        }
        
        /// <summary>
        /// Works like ValidateDen_umrti with bounds 1 and 12. Null passes, because the month is
        /// optional.
        /// </summary>
        public void ValidateMesic_umrti(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            global::System.Numerics.BigInteger? numericValue = this.mesic_umrti;
            if (numericValue.HasValue) {
                numericValue = this.mesic_umrti;
                if ((((numericValue.HasValue 
                            && (numericValue.GetValueOrDefault() >= new global::System.Numerics.BigInteger(1L))) == false) 
                            && (numericValue.HasValue == true))) {
                    // Example: 0 gives MinInclusive with limit "1".
                    ctx.AddViolation(new SchemaViolation((path + "[@mesic_umrti]"), "MinInclusive", "1", this.mesic_umrti, this.mesic_umrti) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                XsdLineNr = 161});
                }
                numericValue = this.mesic_umrti;
                if ((((numericValue.HasValue 
                            && (numericValue.GetValueOrDefault() <= new global::System.Numerics.BigInteger(12L))) == false) 
                            && (numericValue.HasValue == true))) {
                    // Example: 13 gives MaxInclusive with limit "12".
                    ctx.AddViolation(new SchemaViolation((path + "[@mesic_umrti]"), "MaxInclusive", "12", this.mesic_umrti, this.mesic_umrti) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                XsdLineNr = 161});
                }
            }
        }
        
        /// <summary>
        /// rok_umrti is required. It must be exactly four digits, with an optional leading minus
        /// sign. Example: "2019" and "-0044" pass, while "19" and "20190" fail.
        /// </summary>
        public void ValidateRok_umrti(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.rok_umrti != null)) {
                if ((System.Text.RegularExpressions.Regex.IsMatch((this.rok_umrti ?? ""), "^(-?[0-9]{4})$", System.Text.RegularExpressions.RegexOptions.Singleline) == false)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@rok_umrti]"), "Pattern", "@\"^(-?[0-9]{4})$\"", this.rok_umrti, this.rok_umrti) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                XsdLineNr = 166});
                }
            }
            else {
                // A null year gives Required and no pattern report, because the pattern check sits
                // only in the other branch.
                ctx.AddViolation(new SchemaViolation((path + "[@rok_umrti]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                            XsdLineNr = 166});
            }
        }
        
        /// <summary>
        /// Optional time with no further rules, so this method never reports anything.
        /// </summary>
        public void ValidateCas_umrti(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.cas_umrti.HasValue) {
            }
        }
        
        /// <summary>
        /// Optional, 1–6 characters.
        /// </summary>
        public void ValidateMisto_umrti_obec(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.misto_umrti_obec != null)) {
                if ((this.misto_umrti_obec.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@misto_umrti_obec]"), "MinLength", "1", this.misto_umrti_obec.Length, this.misto_umrti_obec) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                XsdLineNr = 176});
                }
                if ((this.misto_umrti_obec.Length > 6)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@misto_umrti_obec]"), "MaxLength", "6", this.misto_umrti_obec.Length, this.misto_umrti_obec) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                XsdLineNr = 176});
                }
            }
        }
        
        /// <summary>
        /// misto_umrti is a required byte. Only whether it is present is checked, and its value is
        /// not limited to any range here.
        /// </summary>
        public void ValidateMisto_umrti(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            int? numericValue = ((this.misto_umrti == null) 
                        ? null
                        : this.misto_umrti.GetValueOrDefault());
            if (numericValue.HasValue) {
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@misto_umrti]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                            XsdLineNr = 181});
            }
        }
        
        /// <summary>
        /// Optional, 1–100 characters.
        /// </summary>
        public void ValidateMisto_umrti_upresneni(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.misto_umrti_upresneni != null)) {
                if ((this.misto_umrti_upresneni.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@misto_umrti_upresneni]"), "MinLength", "1", this.misto_umrti_upresneni.Length, this.misto_umrti_upresneni) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                XsdLineNr = 186});
                }
                if ((this.misto_umrti_upresneni.Length > 100)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@misto_umrti_upresneni]"), "MaxLength", "100", this.misto_umrti_upresneni.Length, this.misto_umrti_upresneni) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                XsdLineNr = 186});
                }
            }
        }
        
        /// <summary>
        /// Optional, 1–20 characters.
        /// </summary>
        public void ValidateMisto_pobytu_ulice(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.misto_pobytu_ulice != null)) {
                if ((this.misto_pobytu_ulice.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@misto_pobytu_ulice]"), "MinLength", "1", this.misto_pobytu_ulice.Length, this.misto_pobytu_ulice) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                XsdLineNr = 191});
                }
                if ((this.misto_pobytu_ulice.Length > 20)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@misto_pobytu_ulice]"), "MaxLength", "20", this.misto_pobytu_ulice.Length, this.misto_pobytu_ulice) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                XsdLineNr = 191});
                }
            }
        }
        
        /// <summary>
        /// Optional, 1–10 characters.
        /// </summary>
        public void ValidateMisto_pobytu_cp(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.misto_pobytu_cp != null)) {
                if ((this.misto_pobytu_cp.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@misto_pobytu_cp]"), "MinLength", "1", this.misto_pobytu_cp.Length, this.misto_pobytu_cp) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                XsdLineNr = 196});
                }
                if ((this.misto_pobytu_cp.Length > 10)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@misto_pobytu_cp]"), "MaxLength", "10", this.misto_pobytu_cp.Length, this.misto_pobytu_cp) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                XsdLineNr = 196});
                }
            }
        }
        
        /// <summary>
        /// Optional, 1–6 characters.
        /// </summary>
        public void ValidateMisto_pobytu_obec(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.misto_pobytu_obec != null)) {
                if ((this.misto_pobytu_obec.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@misto_pobytu_obec]"), "MinLength", "1", this.misto_pobytu_obec.Length, this.misto_pobytu_obec) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                XsdLineNr = 201});
                }
                if ((this.misto_pobytu_obec.Length > 6)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@misto_pobytu_obec]"), "MaxLength", "6", this.misto_pobytu_obec.Length, this.misto_pobytu_obec) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                XsdLineNr = 201});
                }
            }
        }
        
        /// <summary>
        /// Optional, 1–6 characters.
        /// </summary>
        public void ValidateMisto_pobytu_okres(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.misto_pobytu_okres != null)) {
                if ((this.misto_pobytu_okres.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@misto_pobytu_okres]"), "MinLength", "1", this.misto_pobytu_okres.Length, this.misto_pobytu_okres) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                XsdLineNr = 207});
                }
                if ((this.misto_pobytu_okres.Length > 6)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@misto_pobytu_okres]"), "MaxLength", "6", this.misto_pobytu_okres.Length, this.misto_pobytu_okres) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                XsdLineNr = 207});
                }
            }
        }
        
        /// <summary>
        /// Optional, 1–3 characters.
        /// </summary>
        public void ValidateMisto_pobytu_stat(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.misto_pobytu_stat != null)) {
                if ((this.misto_pobytu_stat.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@misto_pobytu_stat]"), "MinLength", "1", this.misto_pobytu_stat.Length, this.misto_pobytu_stat) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                XsdLineNr = 212});
                }
                if ((this.misto_pobytu_stat.Length > 3)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@misto_pobytu_stat]"), "MaxLength", "3", this.misto_pobytu_stat.Length, this.misto_pobytu_stat) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                XsdLineNr = 212});
                }
            }
        }
        
        /// <summary>
        /// Required byte. Null gives Required, and every value from 0 to 255 passes.
        /// </summary>
        public void ValidateVzdelani(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            int? numericValue = ((this.vzdelani == null) 
                        ? null
                        : this.vzdelani.GetValueOrDefault());
            if (numericValue.HasValue) {
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@vzdelani]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                            XsdLineNr = 218});
            }
        }
        
        /// <summary>
        /// Required byte, checked like vzdelani.
        /// </summary>
        public void ValidateRodinny_stav(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            int? numericValue = ((this.rodinny_stav == null) 
                        ? null
                        : this.rodinny_stav.GetValueOrDefault());
            if (numericValue.HasValue) {
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@rodinny_stav]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                            XsdLineNr = 223});
            }
        }
        
        /// <summary>
        /// Optional, 1–50 characters.
        /// </summary>
        public void ValidateAnamneza(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.anamneza != null)) {
                if ((this.anamneza.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@anamneza]"), "MinLength", "1", this.anamneza.Length, this.anamneza) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                XsdLineNr = 228});
                }
                if ((this.anamneza.Length > 50)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@anamneza]"), "MaxLength", "50", this.anamneza.Length, this.anamneza) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                XsdLineNr = 228});
                }
            }
        }
        
        /// <summary>
        /// Optional, 1–50 characters.
        /// </summary>
        public void ValidateZamestnani(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.zamestnani != null)) {
                if ((this.zamestnani.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zamestnani]"), "MinLength", "1", this.zamestnani.Length, this.zamestnani) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                XsdLineNr = 233});
                }
                if ((this.zamestnani.Length > 50)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zamestnani]"), "MaxLength", "50", this.zamestnani.Length, this.zamestnani) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                XsdLineNr = 233});
                }
            }
        }
        
        /// <summary>
        /// Optional, 1–50 characters.
        /// </summary>
        public void ValidateDalsi_okolnosti(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.dalsi_okolnosti != null)) {
                if ((this.dalsi_okolnosti.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@dalsi_okolnosti]"), "MinLength", "1", this.dalsi_okolnosti.Length, this.dalsi_okolnosti) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                XsdLineNr = 238});
                }
                if ((this.dalsi_okolnosti.Length > 50)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@dalsi_okolnosti]"), "MaxLength", "50", this.dalsi_okolnosti.Length, this.dalsi_okolnosti) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                XsdLineNr = 238});
                }
            }
        }
        
        /// <summary>
        /// Required date. Only presence is checked, and the date value itself has no further rule.
        /// </summary>
        public void ValidateDatum(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.datum.HasValue) {
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@datum]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                            XsdLineNr = 243});
            }
        }
        
        /// <summary>
        /// Required integer. Only presence is checked, so 0 or a negative number passes.
        /// </summary>
        public void ValidateCislo_protokolu(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.cislo_protokolu.HasValue) {
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@cislo_protokolu]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                            XsdLineNr = 248});
            }
        }
        
        /// <summary>
        /// Required flag. False is accepted, and only null is reported.
        /// </summary>
        public void ValidateProvedena_toxikologie(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.provedena_toxikologie.HasValue) {
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@provedena_toxikologie]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                            XsdLineNr = 253});
            }
        }
        
        /// <summary>
        /// Optional byte. Nothing is reported, whether it is set or not.
        /// </summary>
        public void ValidateTyp_umrti(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            int? numericValue = ((this.typ_umrti == null) 
                        ? null
                        : this.typ_umrti.GetValueOrDefault());
            if (numericValue.HasValue) {
            }
        }
        
        public void ValidateVp_mechanismus_umrti(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.vp_mechanismus_umrti != null)) {
                if ((this.vp_mechanismus_umrti.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@vp_mechanismus_umrti]"), "MinLength", "1", this.vp_mechanismus_umrti.Length, this.vp_mechanismus_umrti) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                XsdLineNr = 263});
                }
                if ((this.vp_mechanismus_umrti.Length > 100)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@vp_mechanismus_umrti]"), "MaxLength", "100", this.vp_mechanismus_umrti.Length, this.vp_mechanismus_umrti) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                XsdLineNr = 263});
                }
            }
        }
        
        /// <summary>
        /// Optional byte. Nothing is reported.
        /// </summary>
        public void ValidateVp_aktivita(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            int? numericValue = ((this.vp_aktivita == null) 
                        ? null
                        : this.vp_aktivita.GetValueOrDefault());
            if (numericValue.HasValue) {
            }
        }
        
        /// <summary>
        /// Optional byte. Nothing is reported.
        /// </summary>
        public void ValidateVp_misto(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            int? numericValue = ((this.vp_misto == null) 
                        ? null
                        : this.vp_misto.GetValueOrDefault());
            if (numericValue.HasValue) {
            }
        }
        
        /// <summary>
        /// Optional date. Nothing is reported.
        /// </summary>
        public void ValidateVp_datum(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.vp_datum.HasValue) {
            }
        }
        
        /// <summary>
        /// Optional, 1–5 characters.
        /// </summary>
        public void ValidateVp_diagnoza(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.vp_diagnoza != null)) {
                if ((this.vp_diagnoza.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@vp_diagnoza]"), "MinLength", "1", this.vp_diagnoza.Length, this.vp_diagnoza) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                XsdLineNr = 283});
                }
                if ((this.vp_diagnoza.Length > 5)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@vp_diagnoza]"), "MaxLength", "5", this.vp_diagnoza.Length, this.vp_diagnoza) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                XsdLineNr = 283});
                }
            }
        }
        
        /// <summary>
        /// Required flag. False passes, and null gives Required.
        /// </summary>
        public void ValidateRozhodnuti_pitva_provedena(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.rozhodnuti_pitva_provedena.HasValue) {
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@rozhodnuti_pitva_provedena]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                            XsdLineNr = 288});
            }
        }
        
        /// <summary>
        /// Optional, 1–100 characters.
        /// </summary>
        public void ValidateRozhodnuti_pitva_text(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.rozhodnuti_pitva_text != null)) {
                if ((this.rozhodnuti_pitva_text.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@rozhodnuti_pitva_text]"), "MinLength", "1", this.rozhodnuti_pitva_text.Length, this.rozhodnuti_pitva_text) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                XsdLineNr = 293});
                }
                if ((this.rozhodnuti_pitva_text.Length > 100)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@rozhodnuti_pitva_text]"), "MaxLength", "100", this.rozhodnuti_pitva_text.Length, this.rozhodnuti_pitva_text) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd",
                                XsdLineNr = 293});
                }
            }
        }
        
        /// <summary>
        /// The block and the access control data are held only in memory. XmlIgnore and NotMapped
        /// keep them out of both the XML and the database mapping.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [XmlIgnore()]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return this._block;
            }
            set {
                this._block = value;
            }
        }
        
        [XmlIgnore()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                // The access control object is created lazily on first read, so this getter never
                // returns null.
                return (this._AccessControl ?? (this._AccessControl = new AccessControl()));
            }
        }
        
        [XmlIgnore()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                return (this._AccessControlPrev ?? (this._AccessControlPrev = new AccessControl()));
            }
        }
        
        /// <summary>
        /// Applies one change action to this record. The path is the bare field name. A null path
        /// is treated as "" and matches no case, so that action is ignored. Unknown paths are
        /// ignored in the same way.
        /// </summary>
        public void ProcessDocumentAction(global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            string actionPath = (action.Path ?? "");
            // The switch compares the path ordinally and case-sensitively, so "Jmeno" or " jmeno"
            // matches no case and is ignored.
            switch (actionPath) {
                case "seznam_testovanych_latek":
                    // Only the list fields accept an action kind, and it must be "delete", "set"
                    // or "update". Any other kind throws.
                    if ((action.ActionKind == "delete")) {
                        // Deleting goes through the setter, so a change notification is raised
                        // only when the field held a list before.
                        this.seznam_testovanych_latek = null;
                    }
                    else {
                        if ((action.ActionKind == "set")) {
                            // A "set" replaces the whole list with the value that
                            // UtilIVersioned.GetValue builds from the action, and the setter makes
                            // this record its parent.
                            this.seznam_testovanych_latek = UtilIVersioned.GetValue<seznam_testovanych_latekType>(action);
                        }
                        else {
                            if ((action.ActionKind == "update")) {
                                // An "update" applies the child blocks to the value held in this
                                // field, and the field itself is not reassigned.
                                UtilIVersioned.ApplyChanges<seznam_testovanych_latekType>(action.ChildBlocks, this.seznam_testovanych_latek);
                            }
                            else {
                                // Example: an ActionKind of "insert" throws with the message
                                // "Invalid action kind: insert". The field is left as it was,
                                // because the throw comes before any assignment.
                                throw new global::System.Exception(("Invalid action kind: " + action.ActionKind));
                            }
                        }
                    }
                    break;
                case "seznam_vysetreni":
                    if ((action.ActionKind == "delete")) {
                        this.seznam_vysetreni = null;
                    }
                    else {
                        if ((action.ActionKind == "set")) {
                            this.seznam_vysetreni = UtilIVersioned.GetValue<seznam_vysetreniType>(action);
                        }
                        else {
                            if ((action.ActionKind == "update")) {
                                UtilIVersioned.ApplyChanges<seznam_vysetreniType>(action.ChildBlocks, this.seznam_vysetreni);
                            }
                            else {
                                throw new global::System.Exception(("Invalid action kind: " + action.ActionKind));
                            }
                        }
                    }
                    break;
                case "seznam_zarizeni":
                    if ((action.ActionKind == "delete")) {
                        // Deleting the required list is allowed here. ValidateSeznam_zarizeni then
                        // reports it as Required.
                        this.seznam_zarizeni = null;
                    }
                    else {
                        if ((action.ActionKind == "set")) {
                            this.seznam_zarizeni = UtilIVersioned.GetValue<seznam_zarizeniType>(action);
                        }
                        else {
                            if ((action.ActionKind == "update")) {
                                UtilIVersioned.ApplyChanges<seznam_zarizeniType>(action.ChildBlocks, this.seznam_zarizeni);
                            }
                            else {
                                throw new global::System.Exception(("Invalid action kind: " + action.ActionKind));
                            }
                        }
                    }
                    break;
                case "seznam_diagnoz":
                    if ((action.ActionKind == "delete")) {
                        this.seznam_diagnoz = null;
                    }
                    else {
                        if ((action.ActionKind == "set")) {
                            this.seznam_diagnoz = UtilIVersioned.GetValue<seznam_diagnozType>(action);
                        }
                        else {
                            if ((action.ActionKind == "update")) {
                                UtilIVersioned.ApplyChanges<seznam_diagnozType>(action.ChildBlocks, this.seznam_diagnoz);
                            }
                            else {
                                throw new global::System.Exception(("Invalid action kind: " + action.ActionKind));
                            }
                        }
                    }
                    break;
                case "stari":
                    // Optional fields take the nullable value as it comes, so an action with no
                    // value clears the field.
                    this.stari = (byte?)action.Value._choice_0.IntValue;
                    break;
                case "znama_totoznost":
                    // Required fields read .Value, so an action with a null value throws
                    // InvalidOperationException here and does not clear the field.
                    this.znama_totoznost = new bool?(action.Value._choice_0.BooleanValue.Value);
                    break;
                case "zamestnani":
                    // String fields take StringValue as it comes, so a null value clears the
                    // field. For a required string such as pohlavi or rok_umrti, Validate then
                    // reports Required.
                    this.zamestnani = action.Value._choice_0.StringValue;
                    break;
                case "rodne_cislo":
                    this.rodne_cislo = action.Value._choice_0.StringValue;
                    break;
                case "rodinny_stav":
                    this.rodinny_stav = (byte?)action.Value._choice_0.IntValue;
                    break;
                case "rok_umrti":
                    this.rok_umrti = action.Value._choice_0.StringValue;
                    break;
                case "rozhodnuti_pitva_provedena":
                    this.rozhodnuti_pitva_provedena = new bool?(action.Value._choice_0.BooleanValue.Value);
                    break;
                case "rozhodnuti_pitva_text":
                    this.rozhodnuti_pitva_text = action.Value._choice_0.StringValue;
                    break;
                case "cislo_pojistence":
                    this.cislo_pojistence = action.Value._choice_0.StringValue;
                    break;
                case "cislo_protokolu":
                    // cislo_protokolu reads IntValue.Value, so an action without an integer throws
                    // InvalidOperationException and the old number stays.
                    this.cislo_protokolu = new int?(action.Value._choice_0.IntValue.Value);
                    break;
                case "cas_umrti":
                    // TimeValue is assigned as a nullable, so an action without a time clears
                    // cas_umrti.
                    this.cas_umrti = action.Value._choice_0.TimeValue;
                    break;
                case "jmeno":
                    this.jmeno = action.Value._choice_0.StringValue;
                    break;
                case "prijmeni":
                    this.prijmeni = action.Value._choice_0.StringValue;
                    break;
                case "provedena_toxikologie":
                    this.provedena_toxikologie = new bool?(action.Value._choice_0.BooleanValue.Value);
                    break;
                case "pohlavi":
                    this.pohlavi = action.Value._choice_0.StringValue;
                    break;
                case "datum":
                    // datum reads DateValue.Value, so a missing date throws and does not clear
                    // this required field.
                    this.datum = new obvaRel.Xsd.AtomicTypes.Date?(action.Value._choice_0.DateValue.Value);
                    break;
                case "datum_narozeni":
                    // datum_narozeni is optional and takes the nullable date, so an action without
                    // a date clears it.
                    this.datum_narozeni = action.Value._choice_0.DateValue;
                    break;
                case "dalsi_okolnosti":
                    this.dalsi_okolnosti = action.Value._choice_0.StringValue;
                    break;
                case "den_umrti":
                    // The integer is stored without a range check. A value such as 40 is accepted
                    // here and reported only by ValidateDen_umrti.
                    this.den_umrti = action.Value._choice_0.IntegerValue;
                    break;
                case "obcanstvi":
                    this.obcanstvi = action.Value._choice_0.StringValue;
                    break;
                case "mesic_umrti":
                    this.mesic_umrti = action.Value._choice_0.IntegerValue;
                    break;
                case "misto_umrti":
                    // misto_umrti is required but takes the nullable cast like the optional bytes.
                    // An action without a value therefore clears it, and Validate then reports
                    // Required.
                    this.misto_umrti = (byte?)action.Value._choice_0.IntValue;
                    break;
                case "misto_umrti_obec":
                    this.misto_umrti_obec = action.Value._choice_0.StringValue;
                    break;
                case "misto_umrti_upresneni":
                    this.misto_umrti_upresneni = action.Value._choice_0.StringValue;
                    break;
                case "misto_pobytu_ulice":
                    this.misto_pobytu_ulice = action.Value._choice_0.StringValue;
                    break;
                case "misto_pobytu_cp":
                    this.misto_pobytu_cp = action.Value._choice_0.StringValue;
                    break;
                case "misto_pobytu_obec":
                    this.misto_pobytu_obec = action.Value._choice_0.StringValue;
                    break;
                case "misto_pobytu_okres":
                    this.misto_pobytu_okres = action.Value._choice_0.StringValue;
                    break;
                case "misto_pobytu_stat":
                    this.misto_pobytu_stat = action.Value._choice_0.StringValue;
                    break;
                case "vzdelani":
                    // vzdelani is handled like misto_umrti. The nullable cast lets an empty action
                    // clear this required field.
                    this.vzdelani = (byte?)action.Value._choice_0.IntValue;
                    break;
                case "vp_mechanismus_umrti":
                    this.vp_mechanismus_umrti = action.Value._choice_0.StringValue;
                    break;
                case "vp_misto":
                    this.vp_misto = (byte?)action.Value._choice_0.IntValue;
                    break;
                case "vp_aktivita":
                    this.vp_aktivita = (byte?)action.Value._choice_0.IntValue;
                    break;
                case "vp_datum":
                    this.vp_datum = action.Value._choice_0.DateValue;
                    break;
                case "vp_diagnoza":
                    this.vp_diagnoza = action.Value._choice_0.StringValue;
                    break;
                case "anamneza":
                    this.anamneza = action.Value._choice_0.StringValue;
                    break;
                case "typ_umrti":
                    // typ_umrti is optional, so clearing it through an empty action leaves the
                    // record valid.
                    this.typ_umrti = (byte?)action.Value._choice_0.IntValue;
                    break;
            }
        }
        
        /// <summary>
        /// This untyped overload comes from the interface. newVersion must be a nrpatvType or null,
        /// because any other type throws InvalidCastException at the cast.
        /// </summary>
        public global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((nrpatvType)(newVersion)));
        }
        
        /// <summary>
        /// Lists the actions that turn this record, as the old version, into newVersion. Each field
        /// is compared and an update is emitted only for fields that changed.
        /// </summary>
        public global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv.nrpatvType newVersion) {
            // Actions are appended in the order of the checks below: the four lists first, then
            // the scalar fields.
            System.Collections.Generic.List<DocumentAction> __actions = new System.Collections.Generic.List<DocumentAction>();
            // Old is this record. In the create path, a separate blank instance takes that role
            // instead.
            global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv.nrpatvType Old = this;
            // A null newVersion means this record is being created. A create action is emitted,
            // and then this record is diffed against an all-null instance, so every field that is
            // set shows up as an update.
            if ((newVersion == null)) {
                global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv.nrpatvType old = new nrpatvType(false);
                // The empty instance must have no default seznam_zarizeni, or a list that is
                // present on both sides would not be reported as new.
                old.seznam_zarizeni = null;
                newVersion = this;
                // The create action comes first in the list, ahead of the field updates that
                // describe the new record's content.
                UtilIVersioned.AddCreateAction(__actions, this);
                // The recursive call passes a non-null newVersion, so it goes straight to the
                // field comparisons and cannot recurse again.
                __actions.AddRange(old.GetActions(ctx, newVersion));
                return __actions;
            }
            // A list is diffed only when at least one side has it. When both are null, no action
            // is emitted.
            if (((Old.seznam_testovanych_latek != null) 
                        || (newVersion.seznam_testovanych_latek != null))) {
                // Either side may be null here. A null old list with a set new one, or the
                // reverse, is passed on unchanged together with the field name.
                UtilIVersioned.AddObjectUpdate<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv.seznam_testovanych_latekType>(__actions, ctx, "seznam_testovanych_latek", Old.seznam_testovanych_latek, newVersion.seznam_testovanych_latek);
            }
            if (((Old.seznam_vysetreni != null) 
                        || (newVersion.seznam_vysetreni != null))) {
                UtilIVersioned.AddObjectUpdate<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv.seznam_vysetreniType>(__actions, ctx, "seznam_vysetreni", Old.seznam_vysetreni, newVersion.seznam_vysetreni);
            }
            if (((Old.seznam_zarizeni != null) 
                        || (newVersion.seznam_zarizeni != null))) {
                UtilIVersioned.AddObjectUpdate<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv.seznam_zarizeniType>(__actions, ctx, "seznam_zarizeni", Old.seznam_zarizeni, newVersion.seznam_zarizeni);
            }
            if (((Old.seznam_diagnoz != null) 
                        || (newVersion.seznam_diagnoz != null))) {
                UtilIVersioned.AddObjectUpdate<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv.seznam_diagnozType>(__actions, ctx, "seznam_diagnoz", Old.seznam_diagnoz, newVersion.seznam_diagnoz);
            }
            // oldBool and newBool are reused further down for provedena_toxikologie and
            // rozhodnuti_pitva_provedena.
            bool? oldBool = Old.znama_totoznost;
            bool? newBool = newVersion.znama_totoznost;
            // Nullable values are compared on both value and presence. Example: null against false
            // differs only by HasValue, and that still counts as a change.
            if ((((oldBool.GetValueOrDefault() != newBool.GetValueOrDefault()) 
                        || (oldBool.HasValue != newBool.HasValue)) 
                        == true)) {
                UtilIVersioned.AddUpdate(__actions, "znama_totoznost", Old.znama_totoznost, newVersion.znama_totoznost);
            }
            // String comparison is ordinal and null-aware, so null and "" are treated as different
            // values.
            if ((Old.rodne_cislo != newVersion.rodne_cislo)) {
                UtilIVersioned.AddUpdate(__actions, "rodne_cislo", Old.rodne_cislo, newVersion.rodne_cislo);
            }
            if ((Old.cislo_pojistence != newVersion.cislo_pojistence)) {
                UtilIVersioned.AddUpdate(__actions, "cislo_pojistence", Old.cislo_pojistence, newVersion.cislo_pojistence);
            }
            if ((Old.jmeno != newVersion.jmeno)) {
                UtilIVersioned.AddUpdate(__actions, "jmeno", Old.jmeno, newVersion.jmeno);
            }
            if ((Old.prijmeni != newVersion.prijmeni)) {
                UtilIVersioned.AddUpdate(__actions, "prijmeni", Old.prijmeni, newVersion.prijmeni);
            }
            global::obvaRel.Xsd.AtomicTypes.Date? oldDate = Old.datum_narozeni;
            global::obvaRel.Xsd.AtomicTypes.Date? newDate = newVersion.datum_narozeni;
            if ((((oldDate.HasValue != newDate.HasValue) 
                        || ((oldDate.HasValue 
                        && (oldDate.GetValueOrDefault() != newDate.GetValueOrDefault())) 
                        == true)) 
                        == true)) {
                // A date counts as changed when presence differs, or when both are present with
                // different values. Example: an old date with a null new date differs by presence
                // and gives one update.
                UtilIVersioned.AddUpdate(__actions, "datum_narozeni", Old.datum_narozeni, newVersion.datum_narozeni);
            }
            byte? oldByte = Old.stari;
            byte? newByte = newVersion.stari;
            if ((((oldByte.GetValueOrDefault() != newByte.GetValueOrDefault()) 
                        || (oldByte.HasValue != newByte.HasValue)) 
                        == true)) {
                // Byte fields are reported as int?, so the action carries an integer value and not
                // a byte.
                UtilIVersioned.AddUpdate(__actions, "stari", (Old.stari == null) 
                                ? null
                                : Old.stari.GetValueOrDefault(), (newVersion.stari == null) 
                                ? null
                                : newVersion.stari.GetValueOrDefault());
            }
            if ((Old.pohlavi != newVersion.pohlavi)) {
                UtilIVersioned.AddUpdate(__actions, "pohlavi", Old.pohlavi, newVersion.pohlavi);
            }
            if ((Old.obcanstvi != newVersion.obcanstvi)) {
                UtilIVersioned.AddUpdate(__actions, "obcanstvi", Old.obcanstvi, newVersion.obcanstvi);
            }
            global::System.Numerics.BigInteger? oldInteger = Old.den_umrti;
            global::System.Numerics.BigInteger? newInteger = newVersion.den_umrti;
            if ((((oldInteger.HasValue != newInteger.HasValue) 
                        || ((oldInteger.HasValue 
                        && (oldInteger.GetValueOrDefault() != newInteger.GetValueOrDefault())) 
                        == true)) 
                        == true)) {
                // Example: old 5 and new 5 give no action, while old 5 and new null give one
                // update with both values.
                UtilIVersioned.AddUpdate(__actions, "den_umrti", Old.den_umrti, newVersion.den_umrti);
            }
            oldInteger = Old.mesic_umrti;
            newInteger = newVersion.mesic_umrti;
            if ((((oldInteger.HasValue != newInteger.HasValue) 
                        || ((oldInteger.HasValue 
                        && (oldInteger.GetValueOrDefault() != newInteger.GetValueOrDefault())) 
                        == true)) 
                        == true)) {
                UtilIVersioned.AddUpdate(__actions, "mesic_umrti", Old.mesic_umrti, newVersion.mesic_umrti);
            }
            if ((Old.rok_umrti != newVersion.rok_umrti)) {
                UtilIVersioned.AddUpdate(__actions, "rok_umrti", Old.rok_umrti, newVersion.rok_umrti);
            }
            global::obvaRel.Xsd.AtomicTypes.Time? oldTime = Old.cas_umrti;
            global::obvaRel.Xsd.AtomicTypes.Time? newTime = newVersion.cas_umrti;
            if ((((oldTime.HasValue != newTime.HasValue) 
                        || ((oldTime.HasValue 
                        && (oldTime.GetValueOrDefault() != newTime.GetValueOrDefault())) 
                        == true)) 
                        == true)) {
                // Times follow the same presence-then-value rule as dates.
                UtilIVersioned.AddUpdate(__actions, "cas_umrti", Old.cas_umrti, newVersion.cas_umrti);
            }
            if ((Old.misto_umrti_obec != newVersion.misto_umrti_obec)) {
                UtilIVersioned.AddUpdate(__actions, "misto_umrti_obec", Old.misto_umrti_obec, newVersion.misto_umrti_obec);
            }
            oldByte = Old.misto_umrti;
            newByte = newVersion.misto_umrti;
            if ((((oldByte.GetValueOrDefault() != newByte.GetValueOrDefault()) 
                        || (oldByte.HasValue != newByte.HasValue)) 
                        == true)) {
                UtilIVersioned.AddUpdate(__actions, "misto_umrti", (Old.misto_umrti == null) 
                                ? null
                                : Old.misto_umrti.GetValueOrDefault(), (newVersion.misto_umrti == null) 
                                ? null
                                : newVersion.misto_umrti.GetValueOrDefault());
            }
            if ((Old.misto_umrti_upresneni != newVersion.misto_umrti_upresneni)) {
                UtilIVersioned.AddUpdate(__actions, "misto_umrti_upresneni", Old.misto_umrti_upresneni, newVersion.misto_umrti_upresneni);
            }
            if ((Old.misto_pobytu_ulice != newVersion.misto_pobytu_ulice)) {
                UtilIVersioned.AddUpdate(__actions, "misto_pobytu_ulice", Old.misto_pobytu_ulice, newVersion.misto_pobytu_ulice);
            }
            if ((Old.misto_pobytu_cp != newVersion.misto_pobytu_cp)) {
                UtilIVersioned.AddUpdate(__actions, "misto_pobytu_cp", Old.misto_pobytu_cp, newVersion.misto_pobytu_cp);
            }
            if ((Old.misto_pobytu_obec != newVersion.misto_pobytu_obec)) {
                UtilIVersioned.AddUpdate(__actions, "misto_pobytu_obec", Old.misto_pobytu_obec, newVersion.misto_pobytu_obec);
            }
            if ((Old.misto_pobytu_okres != newVersion.misto_pobytu_okres)) {
                UtilIVersioned.AddUpdate(__actions, "misto_pobytu_okres", Old.misto_pobytu_okres, newVersion.misto_pobytu_okres);
            }
            if ((Old.misto_pobytu_stat != newVersion.misto_pobytu_stat)) {
                UtilIVersioned.AddUpdate(__actions, "misto_pobytu_stat", Old.misto_pobytu_stat, newVersion.misto_pobytu_stat);
            }
            oldByte = Old.vzdelani;
            newByte = newVersion.vzdelani;
            if ((((oldByte.GetValueOrDefault() != newByte.GetValueOrDefault()) 
                        || (oldByte.HasValue != newByte.HasValue)) 
                        == true)) {
                UtilIVersioned.AddUpdate(__actions, "vzdelani", (Old.vzdelani == null) 
                                ? null
                                : Old.vzdelani.GetValueOrDefault(), (newVersion.vzdelani == null) 
                                ? null
                                : newVersion.vzdelani.GetValueOrDefault());
            }
            oldByte = Old.rodinny_stav;
            newByte = newVersion.rodinny_stav;
            if ((((oldByte.GetValueOrDefault() != newByte.GetValueOrDefault()) 
                        || (oldByte.HasValue != newByte.HasValue)) 
                        == true)) {
                UtilIVersioned.AddUpdate(__actions, "rodinny_stav", (Old.rodinny_stav == null) 
                                ? null
                                : Old.rodinny_stav.GetValueOrDefault(), (newVersion.rodinny_stav == null) 
                                ? null
                                : newVersion.rodinny_stav.GetValueOrDefault());
            }
            if ((Old.anamneza != newVersion.anamneza)) {
                UtilIVersioned.AddUpdate(__actions, "anamneza", Old.anamneza, newVersion.anamneza);
            }
            if ((Old.zamestnani != newVersion.zamestnani)) {
                UtilIVersioned.AddUpdate(__actions, "zamestnani", Old.zamestnani, newVersion.zamestnani);
            }
            if ((Old.dalsi_okolnosti != newVersion.dalsi_okolnosti)) {
                UtilIVersioned.AddUpdate(__actions, "dalsi_okolnosti", Old.dalsi_okolnosti, newVersion.dalsi_okolnosti);
            }
            oldDate = Old.datum;
            newDate = newVersion.datum;
            if ((((oldDate.HasValue != newDate.HasValue) 
                        || ((oldDate.HasValue 
                        && (oldDate.GetValueOrDefault() != newDate.GetValueOrDefault())) 
                        == true)) 
                        == true)) {
                UtilIVersioned.AddUpdate(__actions, "datum", Old.datum, newVersion.datum);
            }
            int? oldInt = Old.cislo_protokolu;
            int? newInt = newVersion.cislo_protokolu;
            if ((((oldInt.GetValueOrDefault() != newInt.GetValueOrDefault()) 
                        || (oldInt.HasValue != newInt.HasValue)) 
                        == true)) {
                // int? values are compared like the bytes and bools, but they are passed on as
                // they are, without conversion.
                UtilIVersioned.AddUpdate(__actions, "cislo_protokolu", Old.cislo_protokolu, newVersion.cislo_protokolu);
            }
            oldBool = Old.provedena_toxikologie;
            newBool = newVersion.provedena_toxikologie;
            if ((((oldBool.GetValueOrDefault() != newBool.GetValueOrDefault()) 
                        || (oldBool.HasValue != newBool.HasValue)) 
                        == true)) {
                UtilIVersioned.AddUpdate(__actions, "provedena_toxikologie", Old.provedena_toxikologie, newVersion.provedena_toxikologie);
            }
            oldByte = Old.typ_umrti;
            newByte = newVersion.typ_umrti;
            if ((((oldByte.GetValueOrDefault() != newByte.GetValueOrDefault()) 
                        || (oldByte.HasValue != newByte.HasValue)) 
                        == true)) {
                UtilIVersioned.AddUpdate(__actions, "typ_umrti", (Old.typ_umrti == null) 
                                ? null
                                : Old.typ_umrti.GetValueOrDefault(), (newVersion.typ_umrti == null) 
                                ? null
                                : newVersion.typ_umrti.GetValueOrDefault());
            }
            if ((Old.vp_mechanismus_umrti != newVersion.vp_mechanismus_umrti)) {
                UtilIVersioned.AddUpdate(__actions, "vp_mechanismus_umrti", Old.vp_mechanismus_umrti, newVersion.vp_mechanismus_umrti);
            }
            oldByte = Old.vp_aktivita;
            newByte = newVersion.vp_aktivita;
            if ((((oldByte.GetValueOrDefault() != newByte.GetValueOrDefault()) 
                        || (oldByte.HasValue != newByte.HasValue)) 
                        == true)) {
                UtilIVersioned.AddUpdate(__actions, "vp_aktivita", (Old.vp_aktivita == null) 
                                ? null
                                : Old.vp_aktivita.GetValueOrDefault(), (newVersion.vp_aktivita == null) 
                                ? null
                                : newVersion.vp_aktivita.GetValueOrDefault());
            }
            oldByte = Old.vp_misto;
            newByte = newVersion.vp_misto;
            if ((((oldByte.GetValueOrDefault() != newByte.GetValueOrDefault()) 
                        || (oldByte.HasValue != newByte.HasValue)) 
                        == true)) {
                UtilIVersioned.AddUpdate(__actions, "vp_misto", (Old.vp_misto == null) 
                                ? null
                                : Old.vp_misto.GetValueOrDefault(), (newVersion.vp_misto == null) 
                                ? null
                                : newVersion.vp_misto.GetValueOrDefault());
            }
            oldDate = Old.vp_datum;
            newDate = newVersion.vp_datum;
            if ((((oldDate.HasValue != newDate.HasValue) 
                        || ((oldDate.HasValue 
                        && (oldDate.GetValueOrDefault() != newDate.GetValueOrDefault())) 
                        == true)) 
                        == true)) {
                UtilIVersioned.AddUpdate(__actions, "vp_datum", Old.vp_datum, newVersion.vp_datum);
            }
            if ((Old.vp_diagnoza != newVersion.vp_diagnoza)) {
                UtilIVersioned.AddUpdate(__actions, "vp_diagnoza", Old.vp_diagnoza, newVersion.vp_diagnoza);
            }
            oldBool = Old.rozhodnuti_pitva_provedena;
            newBool = newVersion.rozhodnuti_pitva_provedena;
            if ((((oldBool.GetValueOrDefault() != newBool.GetValueOrDefault()) 
                        || (oldBool.HasValue != newBool.HasValue)) 
                        == true)) {
                UtilIVersioned.AddUpdate(__actions, "rozhodnuti_pitva_provedena", Old.rozhodnuti_pitva_provedena, newVersion.rozhodnuti_pitva_provedena);
            }
            if ((Old.rozhodnuti_pitva_text != newVersion.rozhodnuti_pitva_text)) {
                UtilIVersioned.AddUpdate(__actions, "rozhodnuti_pitva_text", Old.rozhodnuti_pitva_text, newVersion.rozhodnuti_pitva_text);
            }
            // An unchanged record gives an empty list, never null.
            return __actions;
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="seznam_testovanych_latek")]
        [Field(Label = "seznam_testovanych_latek", Description = "Seznam testovaných skupin látek při toxikologickém vyšetření.", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType:seznam_testovanych_latek", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        [XmlElement(ElementName="seznam_testovanych_latek")]
        public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv.seznam_testovanych_latekType seznam_testovanych_latek {
            get {
                return this._seznam_testovanych_latek;
            }
            set {
                // The comparison is by reference. A list is re-parented and a notification is
                // raised only when a different instance is assigned.
                if ((value != this._seznam_testovanych_latek)) {
                    this._seznam_testovanych_latek = value;
                    // The new list gets this record as its parent. The list it replaces keeps its
                    // old __Parent value.
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("seznam_testovanych_latek");
                }
            }
        }
        
        /// <summary>
        /// Optional list with the same setter behaviour as seznam_testovanych_latek.
        /// </summary>
        [XmlElement(ElementName="seznam_vysetreni")]
        [Field(Label = "seznam_vysetreni", Description = "Seznam látek nalezených při toxikologickém vyšetření.", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType:seznam_vysetreni", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="seznam_vysetreni")]
        public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv.seznam_vysetreniType seznam_vysetreni {
            get {
                return this._seznam_vysetreni;
            }
            set {
                if ((value != this._seznam_vysetreni)) {
                    this._seznam_vysetreni = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("seznam_vysetreni");
                }
            }
        }
        
        /// <summary>
        /// Required list. InitDefaults gives it an empty default, but the setter still accepts
        /// null, and Validate then reports it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="seznam_zarizeni")]
        [Field(Label = "seznam_zarizeni", Description = "Seznam zdravotnických zařízení, které se na pitvě podílely.", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType:seznam_zarizeni", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        [XmlElement(ElementName="seznam_zarizeni")]
        public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv.seznam_zarizeniType seznam_zarizeni {
            get {
                return this._seznam_zarizeni;
            }
            set {
                if ((value != this._seznam_zarizeni)) {
                    this._seznam_zarizeni = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("seznam_zarizeni");
                }
            }
        }
        
        /// <summary>
        /// Optional list with the same setter behaviour as the others.
        /// </summary>
        [XmlElement(ElementName="seznam_diagnoz")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="seznam_diagnoz")]
        [Field(Label = "seznam_diagnoz", Description = "Seznam příčin smrti zemřelého.", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType:seznam_diagnoz", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv.seznam_diagnozType seznam_diagnoz {
            get {
                return this._seznam_diagnoz;
            }
            set {
                if ((value != this._seznam_diagnoz)) {
                    this._seznam_diagnoz = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("seznam_diagnoz");
                }
            }
        }
        
        /// <summary>
        /// Required flag exposed as bool?, so that "not given" can be told apart from false.
        /// </summary>
        [XmlAttribute(AttributeName="znama_totoznost")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="znama_totoznost")]
        [Field(Label = "znama_totoznost", Description = "Zda je totožnost zemřelého známá.", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType:znama_totoznost", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        public bool? znama_totoznost {
            get {
                return this._znama_totoznost;
            }
            set {
                bool? newValue = value;
                bool? oldValue = this._znama_totoznost;
                // The value is compared on both presence and value, so changing from null to false
                // counts as a change and notifies listeners.
                if ((((newValue.GetValueOrDefault() != oldValue.GetValueOrDefault()) 
                            || (newValue.HasValue != oldValue.HasValue)) 
                            == true)) {
                    this._znama_totoznost = value;
                    this.NotifyPropertyChanged("znama_totoznost");
                }
            }
        }
        
        /// <summary>
        /// Optional string. The != test compares string contents, so assigning an equal string that
        /// is a different instance raises no notification.
        /// </summary>
        [XmlAttribute(AttributeName="rodne_cislo")]
        [Field(Label = "rodne_cislo", Description = "Rodné číslo zemřelého.", Pattern = "^([0-9]{9,10})$", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType:rodne_cislo", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="rodne_cislo")]
        public string rodne_cislo {
            get {
                return this._rodne_cislo;
            }
            set {
                if ((value != this._rodne_cislo)) {
                    this._rodne_cislo = value;
                    this.NotifyPropertyChanged("rodne_cislo");
                }
            }
        }
        
        /// <summary>
        /// MaxLength(10) carries only the upper bound. The lower bound of 1 appears only in the
        /// Field attribute and in ValidateCislo_pojistence.
        /// </summary>
        [XmlAttribute(AttributeName="cislo_pojistence")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(10)]
        [Field(Label = "cislo_pojistence", Description = "Číslo pojištěnce zemřelého.", MinLength = 1, MaxLength = 10, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType:cislo_pojistence", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="cislo_pojistence")]
        public string cislo_pojistence {
            get {
                return this._cislo_pojistence;
            }
            set {
                if ((value != this._cislo_pojistence)) {
                    this._cislo_pojistence = value;
                    this.NotifyPropertyChanged("cislo_pojistence");
                }
            }
        }
        
        [Field(Label = "jmeno", Description = "Jméno zemřelého.", MinLength = 1, MaxLength = 20, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType:jmeno", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        [XmlAttribute(AttributeName="jmeno")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(20)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="jmeno")]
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
        
        [XmlAttribute(AttributeName="prijmeni")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(30)]
        [Field(Label = "prijmeni", Description = "Příjmení zemřelého.", MinLength = 1, MaxLength = 30, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType:prijmeni", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="prijmeni")]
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
        /// This property has no XmlAttribute mapping, unlike the string, byte and bool fields. Its
        /// XML form comes only from Serialize and Deserialize, which handle it as an attribute.
        /// </summary>
        [Field(Label = "datum_narozeni", Description = "Datum narození zemřelého.", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType:datum_narozeni", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="datum_narozeni")]
        public global::obvaRel.Xsd.AtomicTypes.Date? datum_narozeni {
            get {
                return this._datum_narozeni;
            }
            set {
                global::obvaRel.Xsd.AtomicTypes.Date? newValue = value;
                global::obvaRel.Xsd.AtomicTypes.Date? oldValue = this._datum_narozeni;
                // Date, Time and BigInteger setters test presence first, and compare the values
                // only when both sides are present.
                if ((((newValue.HasValue != oldValue.HasValue) 
                            || ((newValue.HasValue 
                            && (newValue.GetValueOrDefault() != oldValue.GetValueOrDefault())) 
                            == true)) 
                            == true)) {
                    this._datum_narozeni = value;
                    this.NotifyPropertyChanged("datum_narozeni");
                }
            }
        }
        
        /// <summary>
        /// Optional byte. The setter compares both value and presence, so changing from null to 0
        /// counts as a change.
        /// </summary>
        [XmlAttribute(AttributeName="stari")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="stari")]
        [Field(Label = "stari", Description = "Odhadovaný věk zemřelého, pokud není známa jeho totožnost.", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType:stari", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        public byte? stari {
            get {
                return this._stari;
            }
            set {
                byte? newValue = value;
                byte? oldValue = this._stari;
                if ((((newValue.GetValueOrDefault() != oldValue.GetValueOrDefault()) 
                            || (newValue.HasValue != oldValue.HasValue)) 
                            == true)) {
                    this._stari = value;
                    this.NotifyPropertyChanged("stari");
                }
            }
        }
        
        /// <summary>
        /// MaxLength(1) states only the upper bound. ValidatePohlavi also rejects the empty string.
        /// </summary>
        [XmlAttribute(AttributeName="pohlavi")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(1)]
        [Field(Label = "pohlavi", Description = "Pohlaví zemřelého dle číselníku Pohlavi ", Length = 1, Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType:pohlavi", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="pohlavi")]
        public string pohlavi {
            get {
                return this._pohlavi;
            }
            set {
                if ((value != this._pohlavi)) {
                    this._pohlavi = value;
                    this.NotifyPropertyChanged("pohlavi");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.MaxLength(3)]
        [Field(Label = "obcanstvi", Description = "Státní občanství zemřelého, dle číselníku csu.Zeme ", MinLength = 1, MaxLength = 3, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType:obcanstvi", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="obcanstvi")]
        [XmlAttribute(AttributeName="obcanstvi")]
        public string obcanstvi {
            get {
                return this._obcanstvi;
            }
            set {
                if ((value != this._obcanstvi)) {
                    this._obcanstvi = value;
                    this.NotifyPropertyChanged("obcanstvi");
                }
            }
        }
        
        /// <summary>
        /// Like datum_narozeni, this BigInteger property has no XmlAttribute mapping. The
        /// MinInclusive and MaxInclusive in its Field attribute repeat the 1–31 bounds that
        /// ValidateDen_umrti enforces.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="den_umrti")]
        [Field(Label = "den_umrti", Description = "Den úmrtí zemřelého, od 1 do 31 včetně.", MinInclusive = 1d, MaxInclusive = 31d, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType:den_umrti", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        public global::System.Numerics.BigInteger? den_umrti {
            get {
                return this._den_umrti;
            }
            set {
                global::System.Numerics.BigInteger? newValue = value;
                global::System.Numerics.BigInteger? oldValue = this._den_umrti;
                if ((((newValue.HasValue != oldValue.HasValue) 
                            || ((newValue.HasValue 
                            && (newValue.GetValueOrDefault() != oldValue.GetValueOrDefault())) 
                            == true)) 
                            == true)) {
                    this._den_umrti = value;
                    this.NotifyPropertyChanged("den_umrti");
                }
            }
        }
        
        /// <summary>
        /// Same shape as den_umrti, with bounds 1 and 12.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="mesic_umrti")]
        [Field(Label = "mesic_umrti", Description = "Měsíc úmrtí zemřelého, od 1 do 12 včetně.", MinInclusive = 1d, MaxInclusive = 12d, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType:mesic_umrti", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        public global::System.Numerics.BigInteger? mesic_umrti {
            get {
                return this._mesic_umrti;
            }
            set {
                global::System.Numerics.BigInteger? newValue = value;
                global::System.Numerics.BigInteger? oldValue = this._mesic_umrti;
                if ((((newValue.HasValue != oldValue.HasValue) 
                            || ((newValue.HasValue 
                            && (newValue.GetValueOrDefault() != oldValue.GetValueOrDefault())) 
                            == true)) 
                            == true)) {
                    this._mesic_umrti = value;
                    this.NotifyPropertyChanged("mesic_umrti");
                }
            }
        }
        
        /// <summary>
        /// Required. The Pattern in the Field attribute is the same expression that
        /// ValidateRok_umrti applies.
        /// </summary>
        [XmlAttribute(AttributeName="rok_umrti")]
        [Field(Label = "rok_umrti", Description = "Rok úmrtí zemřelého.", Pattern = "^(-?[0-9]{4})$", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType:rok_umrti", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="rok_umrti")]
        public string rok_umrti {
            get {
                return this._rok_umrti;
            }
            set {
                if ((value != this._rok_umrti)) {
                    this._rok_umrti = value;
                    this.NotifyPropertyChanged("rok_umrti");
                }
            }
        }
        
        /// <summary>
        /// Optional time with no XmlAttribute mapping, so its XML form comes only from Serialize
        /// and Deserialize.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="cas_umrti")]
        [Field(Label = "cas_umrti", Description = "Čas úmrtí zemřelého.", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType:cas_umrti", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        public global::obvaRel.Xsd.AtomicTypes.Time? cas_umrti {
            get {
                return this._cas_umrti;
            }
            set {
                global::obvaRel.Xsd.AtomicTypes.Time? newValue = value;
                global::obvaRel.Xsd.AtomicTypes.Time? oldValue = this._cas_umrti;
                if ((((newValue.HasValue != oldValue.HasValue) 
                            || ((newValue.HasValue 
                            && (newValue.GetValueOrDefault() != oldValue.GetValueOrDefault())) 
                            == true)) 
                            == true)) {
                    this._cas_umrti = value;
                    this.NotifyPropertyChanged("cas_umrti");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.MaxLength(6)]
        [XmlAttribute(AttributeName="misto_umrti_obec")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="misto_umrti_obec")]
        [Field(Label = "misto_umrti_obec", Description = "Kód obce místa úmrtí zmeřelého dle číselníku Obec.", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType:misto_umrti_obec", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        public string misto_umrti_obec {
            get {
                return this._misto_umrti_obec;
            }
            set {
                if ((value != this._misto_umrti_obec)) {
                    this._misto_umrti_obec = value;
                    this.NotifyPropertyChanged("misto_umrti_obec");
                }
            }
        }
        
        /// <summary>
        /// Required byte with no range in its Field attribute, so any value from 0 to 255 is
        /// accepted.
        /// </summary>
        [XmlAttribute(AttributeName="misto_umrti")]
        [Field(Label = "misto_umrti", Description = "Místo úmrtí dle číselníku KdeNastaloUmrti.", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType:misto_umrti", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="misto_umrti")]
        public byte? misto_umrti {
            get {
                return this._misto_umrti;
            }
            set {
                byte? newValue = value;
                byte? oldValue = this._misto_umrti;
                if ((((newValue.GetValueOrDefault() != oldValue.GetValueOrDefault()) 
                            || (newValue.HasValue != oldValue.HasValue)) 
                            == true)) {
                    this._misto_umrti = value;
                    this.NotifyPropertyChanged("misto_umrti");
                }
            }
        }
        
        [Field(Label = "misto_umrti_upresneni", Description = "Textové upřesnění místa úmrtí v případě, že misto_umrti = jinde.", MinLength = 1, MaxLength = 100, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType:misto_umrti_upresneni", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        [XmlAttribute(AttributeName="misto_umrti_upresneni")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(100)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="misto_umrti_upresneni")]
        public string misto_umrti_upresneni {
            get {
                return this._misto_umrti_upresneni;
            }
            set {
                if ((value != this._misto_umrti_upresneni)) {
                    this._misto_umrti_upresneni = value;
                    this.NotifyPropertyChanged("misto_umrti_upresneni");
                }
            }
        }
        
        [XmlAttribute(AttributeName="misto_pobytu_ulice")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(20)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="misto_pobytu_ulice")]
        [Field(Label = "misto_pobytu_ulice", Description = "Ulice místa trvalého pobytu zemřelého.", MinLength = 1, MaxLength = 20, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType:misto_pobytu_ulice", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        public string misto_pobytu_ulice {
            get {
                return this._misto_pobytu_ulice;
            }
            set {
                if ((value != this._misto_pobytu_ulice)) {
                    this._misto_pobytu_ulice = value;
                    this.NotifyPropertyChanged("misto_pobytu_ulice");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.MaxLength(10)]
        [XmlAttribute(AttributeName="misto_pobytu_cp")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="misto_pobytu_cp")]
        [Field(Label = "misto_pobytu_cp", Description = "Číslo popisné místa trvalého pobytu zemřelého.", MinLength = 1, MaxLength = 10, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType:misto_pobytu_cp", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        public string misto_pobytu_cp {
            get {
                return this._misto_pobytu_cp;
            }
            set {
                if ((value != this._misto_pobytu_cp)) {
                    this._misto_pobytu_cp = value;
                    this.NotifyPropertyChanged("misto_pobytu_cp");
                }
            }
        }
        
        [Field(Label = "misto_pobytu_obec", Description = "Kód obce místa trvalého pobytu zemřelého dle číselníku Obec ", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType:misto_pobytu_obec", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(6)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="misto_pobytu_obec")]
        [XmlAttribute(AttributeName="misto_pobytu_obec")]
        public string misto_pobytu_obec {
            get {
                return this._misto_pobytu_obec;
            }
            set {
                if ((value != this._misto_pobytu_obec)) {
                    this._misto_pobytu_obec = value;
                    this.NotifyPropertyChanged("misto_pobytu_obec");
                }
            }
        }
        
        [XmlAttribute(AttributeName="misto_pobytu_okres")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(6)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="misto_pobytu_okres")]
        [Field(Label = "misto_pobytu_okres", Description = "Kód okresu místa trvalého pobytu dle číselníku KrajOkres.", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType:misto_pobytu_okres", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        public string misto_pobytu_okres {
            get {
                return this._misto_pobytu_okres;
            }
            set {
                if ((value != this._misto_pobytu_okres)) {
                    this._misto_pobytu_okres = value;
                    this.NotifyPropertyChanged("misto_pobytu_okres");
                }
            }
        }
        
        [Field(Label = "misto_pobytu_stat", Description = "Kód státu místa trvalého pobytu dle číselníku csu.Zeme ", MinLength = 1, MaxLength = 3, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType:misto_pobytu_stat", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        [XmlAttribute(AttributeName="misto_pobytu_stat")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(3)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="misto_pobytu_stat")]
        public string misto_pobytu_stat {
            get {
                return this._misto_pobytu_stat;
            }
            set {
                if ((value != this._misto_pobytu_stat)) {
                    this._misto_pobytu_stat = value;
                    this.NotifyPropertyChanged("misto_pobytu_stat");
                }
            }
        }
        
        [XmlAttribute(AttributeName="vzdelani")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="vzdelani")]
        [Field(Label = "vzdelani", Description = "Kód vzdělání zemřelého dle číselníku VzdelaniLpz.", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType:vzdelani", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        public byte? vzdelani {
            get {
                return this._vzdelani;
            }
            set {
                byte? newValue = value;
                byte? oldValue = this._vzdelani;
                if ((((newValue.GetValueOrDefault() != oldValue.GetValueOrDefault()) 
                            || (newValue.HasValue != oldValue.HasValue)) 
                            == true)) {
                    this._vzdelani = value;
                    this.NotifyPropertyChanged("vzdelani");
                }
            }
        }
        
        [XmlAttribute(AttributeName="rodinny_stav")]
        [Field(Label = "rodinny_stav", Description = "Kód rodinného stavu zemřelého dle číselníku Stav.", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType:rodinny_stav", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="rodinny_stav")]
        public byte? rodinny_stav {
            get {
                return this._rodinny_stav;
            }
            set {
                byte? newValue = value;
                byte? oldValue = this._rodinny_stav;
                if ((((newValue.GetValueOrDefault() != oldValue.GetValueOrDefault()) 
                            || (newValue.HasValue != oldValue.HasValue)) 
                            == true)) {
                    this._rodinny_stav = value;
                    this.NotifyPropertyChanged("rodinny_stav");
                }
            }
        }
        
        [XmlAttribute(AttributeName="anamneza")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="anamneza")]
        [Field(Label = "anamneza", Description = "Anamnéza.", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType:anamneza", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(50)]
        public string anamneza {
            get {
                return this._anamneza;
            }
            set {
                if ((value != this._anamneza)) {
                    this._anamneza = value;
                    this.NotifyPropertyChanged("anamneza");
                }
            }
        }
        
        [XmlAttribute(AttributeName="zamestnani")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="zamestnani")]
        [Field(Label = "zamestnani", Description = "Zaměstnání zemřelého.", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType:zamestnani", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        public string zamestnani {
            get {
                return this._zamestnani;
            }
            set {
                if ((value != this._zamestnani)) {
                    this._zamestnani = value;
                    this.NotifyPropertyChanged("zamestnani");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.MaxLength(50)]
        [Field(Label = "dalsi_okolnosti", Description = "Další okolnosti úmrtí.", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType:dalsi_okolnosti", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="dalsi_okolnosti")]
        [XmlAttribute(AttributeName="dalsi_okolnosti")]
        public string dalsi_okolnosti {
            get {
                return this._dalsi_okolnosti;
            }
            set {
                if ((value != this._dalsi_okolnosti)) {
                    this._dalsi_okolnosti = value;
                    this.NotifyPropertyChanged("dalsi_okolnosti");
                }
            }
        }
        
        /// <summary>
        /// Required date. Like datum_narozeni, it has no XmlAttribute mapping.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="datum")]
        [Field(Label = "datum", Description = "Datum pitvy.", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType:datum", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        public global::obvaRel.Xsd.AtomicTypes.Date? datum {
            get {
                return this._datum;
            }
            set {
                global::obvaRel.Xsd.AtomicTypes.Date? newValue = value;
                global::obvaRel.Xsd.AtomicTypes.Date? oldValue = this._datum;
                if ((((newValue.HasValue != oldValue.HasValue) 
                            || ((newValue.HasValue 
                            && (newValue.GetValueOrDefault() != oldValue.GetValueOrDefault())) 
                            == true)) 
                            == true)) {
                    this._datum = value;
                    this.NotifyPropertyChanged("datum");
                }
            }
        }
        
        /// <summary>
        /// Required int. Deserialize reads it with XmlConvert.ToInt32, and ProcessDocumentAction
        /// reads it with IntValue.Value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="cislo_protokolu")]
        [XmlAttribute(AttributeName="cislo_protokolu")]
        [Field(Label = "cislo_protokolu", Description = "Číslo protokolu.", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType:cislo_protokolu", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        public int? cislo_protokolu {
            get {
                return this._cislo_protokolu;
            }
            set {
                int? newValue = value;
                int? oldValue = this._cislo_protokolu;
                if ((((newValue.GetValueOrDefault() != oldValue.GetValueOrDefault()) 
                            || (newValue.HasValue != oldValue.HasValue)) 
                            == true)) {
                    this._cislo_protokolu = value;
                    this.NotifyPropertyChanged("cislo_protokolu");
                }
            }
        }
        
        [XmlAttribute(AttributeName="provedena_toxikologie")]
        [Field(Label = "provedena_toxikologie", Description = "Zda bylo provedeno toxikologické vyšetření.", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType:provedena_toxikologie", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="provedena_toxikologie")]
        public bool? provedena_toxikologie {
            get {
                return this._provedena_toxikologie;
            }
            set {
                bool? newValue = value;
                bool? oldValue = this._provedena_toxikologie;
                if ((((newValue.GetValueOrDefault() != oldValue.GetValueOrDefault()) 
                            || (newValue.HasValue != oldValue.HasValue)) 
                            == true)) {
                    this._provedena_toxikologie = value;
                    this.NotifyPropertyChanged("provedena_toxikologie");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="typ_umrti")]
        [XmlAttribute(AttributeName="typ_umrti")]
        [Field(Label = "typ_umrti", Description = "Kód typu úmrtí dle číselníku TypUmrti.", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType:typ_umrti", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        public byte? typ_umrti {
            get {
                return this._typ_umrti;
            }
            set {
                byte? newValue = value;
                byte? oldValue = this._typ_umrti;
                if ((((newValue.GetValueOrDefault() != oldValue.GetValueOrDefault()) 
                            || (newValue.HasValue != oldValue.HasValue)) 
                            == true)) {
                    this._typ_umrti = value;
                    this.NotifyPropertyChanged("typ_umrti");
                }
            }
        }
        
        [XmlAttribute(AttributeName="vp_mechanismus_umrti")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(100)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="vp_mechanismus_umrti")]
        [Field(Label = "vp_mechanismus_umrti", Description = "Textový popis mechanismu úmrtí.", MinLength = 1, MaxLength = 100, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType:vp_mechanismus_umrti", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        public string vp_mechanismus_umrti {
            get {
                return this._vp_mechanismus_umrti;
            }
            set {
                if ((value != this._vp_mechanismus_umrti)) {
                    this._vp_mechanismus_umrti = value;
                    this.NotifyPropertyChanged("vp_mechanismus_umrti");
                }
            }
        }
        
        [XmlAttribute(AttributeName="vp_aktivita")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="vp_aktivita")]
        [Field(Label = "vp_aktivita", Description = "Mechanismus úmrtí - kód aktivity dle číselníku Ciselnik9Pro5MistoDg.", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType:vp_aktivita", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        public byte? vp_aktivita {
            get {
                return this._vp_aktivita;
            }
            set {
                byte? newValue = value;
                byte? oldValue = this._vp_aktivita;
                if ((((newValue.GetValueOrDefault() != oldValue.GetValueOrDefault()) 
                            || (newValue.HasValue != oldValue.HasValue)) 
                            == true)) {
                    this._vp_aktivita = value;
                    this.NotifyPropertyChanged("vp_aktivita");
                }
            }
        }
        
        [XmlAttribute(AttributeName="vp_misto")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="vp_misto")]
        [Field(Label = "vp_misto", Description = "Mechanismus úmrtí - kód místa dle číselníku MistoUdalosti.", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType:vp_misto", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        public byte? vp_misto {
            get {
                return this._vp_misto;
            }
            set {
                byte? newValue = value;
                byte? oldValue = this._vp_misto;
                if ((((newValue.GetValueOrDefault() != oldValue.GetValueOrDefault()) 
                            || (newValue.HasValue != oldValue.HasValue)) 
                            == true)) {
                    this._vp_misto = value;
                    this.NotifyPropertyChanged("vp_misto");
                }
            }
        }
        
        /// <summary>
        /// Optional date. Like datum_narozeni, it has no XmlAttribute mapping.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="vp_datum")]
        [Field(Label = "vp_datum", Description = "Datum události popsané v mechanismu úmrtí.", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType:vp_datum", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        public global::obvaRel.Xsd.AtomicTypes.Date? vp_datum {
            get {
                return this._vp_datum;
            }
            set {
                global::obvaRel.Xsd.AtomicTypes.Date? newValue = value;
                global::obvaRel.Xsd.AtomicTypes.Date? oldValue = this._vp_datum;
                if ((((newValue.HasValue != oldValue.HasValue) 
                            || ((newValue.HasValue 
                            && (newValue.GetValueOrDefault() != oldValue.GetValueOrDefault())) 
                            == true)) 
                            == true)) {
                    this._vp_datum = value;
                    this.NotifyPropertyChanged("vp_datum");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="vp_diagnoza")]
        [Field(Label = "vp_diagnoza", Description = "Kód mechanismu úmrtí dle číselníku MKN10_5.", MinLength = 1, MaxLength = 5, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType:vp_diagnoza", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(5)]
        [XmlAttribute(AttributeName="vp_diagnoza")]
        public string vp_diagnoza {
            get {
                return this._vp_diagnoza;
            }
            set {
                if ((value != this._vp_diagnoza)) {
                    this._vp_diagnoza = value;
                    this.NotifyPropertyChanged("vp_diagnoza");
                }
            }
        }
        
        /// <summary>
        /// Required flag. ToNode always shows it, and shows "Ano" only when it is true.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="rozhodnuti_pitva_provedena")]
        [XmlAttribute(AttributeName="rozhodnuti_pitva_provedena")]
        [Field(Label = "rozhodnuti_pitva_provedena", Description = "Zda byla pitva provedena.", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType:rozhodnuti_pitva_provedena", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        public bool? rozhodnuti_pitva_provedena {
            get {
                return this._rozhodnuti_pitva_provedena;
            }
            set {
                bool? newValue = value;
                bool? oldValue = this._rozhodnuti_pitva_provedena;
                if ((((newValue.GetValueOrDefault() != oldValue.GetValueOrDefault()) 
                            || (newValue.HasValue != oldValue.HasValue)) 
                            == true)) {
                    this._rozhodnuti_pitva_provedena = value;
                    this.NotifyPropertyChanged("rozhodnuti_pitva_provedena");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="rozhodnuti_pitva_text")]
        [Field(Label = "rozhodnuti_pitva_text", Description = "Důvod neprovedení pitvy.", MinLength = 1, MaxLength = 100, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType:rozhodnuti_pitva_text", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        [XmlAttribute(AttributeName="rozhodnuti_pitva_text")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(100)]
        public string rozhodnuti_pitva_text {
            get {
                return this._rozhodnuti_pitva_text;
            }
            set {
                if ((value != this._rozhodnuti_pitva_text)) {
                    this._rozhodnuti_pitva_text = value;
                    this.NotifyPropertyChanged("rozhodnuti_pitva_text");
                }
            }
        }
        
        /// <summary>
        /// This is a back-reference to the owning object, set by the parent's list setters.
        /// XmlIgnore keeps it out of the XML, but the DataMember attribute still exposes it to
        /// data-contract serialization.
        /// </summary>
        [XmlIgnore()]
        [Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvType:__Parent", Required = true, Optional = false)]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [XmlElement(ElementName="__Parent")]
        public object __Parent {
            get {
                return this._parent;
            }
            set {
                // The setter stores any object without a check and raises no change notification.
                this._parent = value;
            }
        }
        
        /// <summary>
        /// Deep copy into dest. ctx.DestInstances records which destinations have already been
        /// filled, so a destination reached a second time is returned as it is. This stops shared
        /// or cyclic references from being copied twice.
        /// </summary>
        public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv.nrpatvType CopyTo(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv.nrpatvType dest, MappingContext ctx) {
            if ((!(ctx.DestInstances.Add(dest)))) {
                return dest;
            }
            // Scalar fields go first, then each list is copied into the instance that ctx maps it
            // to. A source list of null sets dest to null, which overrides the default
            // seznam_zarizeni that dest's constructor created.
            this.CopyToAtomic(dest);
            if ((this.seznam_testovanych_latek != null)) {
                // When the copy differs from dest's current list, assigning it through dest's
                // setter makes dest its __Parent, so the copied list points at dest and not at the
                // source.
                dest.seznam_testovanych_latek = this.seznam_testovanych_latek.CopyTo(ctx.GetInstance<seznam_testovanych_latekType>(this.seznam_testovanych_latek), ctx);
            }
            else {
                // A null source list clears dest's list, so copying into a reused dest cannot
                // leave an old list behind.
                dest.seznam_testovanych_latek = null;
            }
            if ((this.seznam_vysetreni != null)) {
                dest.seznam_vysetreni = this.seznam_vysetreni.CopyTo(ctx.GetInstance<seznam_vysetreniType>(this.seznam_vysetreni), ctx);
            }
            else {
                dest.seznam_vysetreni = null;
            }
            if ((this.seznam_zarizeni != null)) {
                dest.seznam_zarizeni = this.seznam_zarizeni.CopyTo(ctx.GetInstance<seznam_zarizeniType>(this.seznam_zarizeni), ctx);
            }
            else {
                dest.seznam_zarizeni = null;
            }
            if ((this.seznam_diagnoz != null)) {
                dest.seznam_diagnoz = this.seznam_diagnoz.CopyTo(ctx.GetInstance<seznam_diagnozType>(this.seznam_diagnoz), ctx);
            }
            else {
                dest.seznam_diagnoz = null;
            }
            // AfterCopy runs only after every field and list has been copied.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Clone starts from the default constructor and uses a new mapping context, so the clone
        /// shares no list instances with the original.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new nrpatvType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the scalar fields, by assignment. The lists are left alone, and the setters
        /// raise change events on dest.
        /// </summary>
        public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv.nrpatvType CopyToAtomic(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv.nrpatvType dest) {
            // The order of these assignments sets the order of the change notifications on dest,
            // one for each field whose value differs.
            dest.znama_totoznost = this.znama_totoznost;
            dest.rodne_cislo = this.rodne_cislo;
            dest.cislo_pojistence = this.cislo_pojistence;
            dest.jmeno = this.jmeno;
            dest.prijmeni = this.prijmeni;
            // Date, Time, BigInteger and the other nullable values are structs, so dest gets its
            // own copy of each. Strings are immutable, so sharing the reference cannot change
            // either record.
            dest.datum_narozeni = this.datum_narozeni;
            dest.stari = this.stari;
            dest.pohlavi = this.pohlavi;
            dest.obcanstvi = this.obcanstvi;
            dest.den_umrti = this.den_umrti;
            dest.mesic_umrti = this.mesic_umrti;
            dest.rok_umrti = this.rok_umrti;
            dest.cas_umrti = this.cas_umrti;
            dest.misto_umrti_obec = this.misto_umrti_obec;
            dest.misto_umrti = this.misto_umrti;
            dest.misto_umrti_upresneni = this.misto_umrti_upresneni;
            dest.misto_pobytu_ulice = this.misto_pobytu_ulice;
            dest.misto_pobytu_cp = this.misto_pobytu_cp;
            dest.misto_pobytu_obec = this.misto_pobytu_obec;
            dest.misto_pobytu_okres = this.misto_pobytu_okres;
            dest.misto_pobytu_stat = this.misto_pobytu_stat;
            dest.vzdelani = this.vzdelani;
            dest.rodinny_stav = this.rodinny_stav;
            dest.anamneza = this.anamneza;
            dest.zamestnani = this.zamestnani;
            dest.dalsi_okolnosti = this.dalsi_okolnosti;
            dest.datum = this.datum;
            dest.cislo_protokolu = this.cislo_protokolu;
            dest.provedena_toxikologie = this.provedena_toxikologie;
            dest.typ_umrti = this.typ_umrti;
            dest.vp_mechanismus_umrti = this.vp_mechanismus_umrti;
            dest.vp_aktivita = this.vp_aktivita;
            dest.vp_misto = this.vp_misto;
            dest.vp_datum = this.vp_datum;
            dest.vp_diagnoza = this.vp_diagnoza;
            dest.rozhodnuti_pitva_provedena = this.rozhodnuti_pitva_provedena;
            dest.rozhodnuti_pitva_text = this.rozhodnuti_pitva_text;
            return dest;
        }
        
        /// <summary>
        /// Gives a short summary of the field values joined with ", ", leaving out empty entries. A
        /// bool shows as its field name only when it is true. Null and false both give "" and are
        /// dropped.
        /// </summary>
        public override string ToString() {
            // string.Concat with one null argument returns "", so unset lists and nullable values
            // vanish in the filter below. Example: with every list and field null except pohlavi
            // "M", rok_umrti "2019" and cislo_protokolu 7, the result is "M, 2019, 7".
            string[] strs = new string[] {
                    string.Concat(this.seznam_testovanych_latek),
                    string.Concat(this.seznam_vysetreni),
                    string.Concat(this.seznam_zarizeni),
                    string.Concat(this.seznam_diagnoz),
                    ((this.znama_totoznost.GetValueOrDefault() 
                                && this.znama_totoznost.HasValue) 
                                ? "znama_totoznost" 
                                : ""),
                    (this.rodne_cislo ?? ""),
                    (this.cislo_pojistence ?? ""),
                    (this.jmeno ?? ""),
                    (this.prijmeni ?? ""),
                    string.Concat(this.datum_narozeni),
                    string.Concat(this.stari),
                    (this.pohlavi ?? ""),
                    (this.obcanstvi ?? ""),
                    string.Concat(this.den_umrti),
                    string.Concat(this.mesic_umrti),
                    (this.rok_umrti ?? ""),
                    string.Concat(this.cas_umrti),
                    (this.misto_umrti_obec ?? ""),
                    string.Concat(this.misto_umrti),
                    (this.misto_umrti_upresneni ?? ""),
                    (this.misto_pobytu_ulice ?? ""),
                    (this.misto_pobytu_cp ?? ""),
                    (this.misto_pobytu_obec ?? ""),
                    (this.misto_pobytu_okres ?? ""),
                    (this.misto_pobytu_stat ?? ""),
                    string.Concat(this.vzdelani),
                    string.Concat(this.rodinny_stav),
                    (this.anamneza ?? ""),
                    (this.zamestnani ?? ""),
                    (this.dalsi_okolnosti ?? ""),
                    string.Concat(this.datum),
                    string.Concat(this.cislo_protokolu),
                    ((this.provedena_toxikologie.GetValueOrDefault() 
                                && this.provedena_toxikologie.HasValue) 
                                ? "provedena_toxikologie" 
                                : ""),
                    string.Concat(this.typ_umrti),
                    (this.vp_mechanismus_umrti ?? ""),
                    string.Concat(this.vp_aktivita),
                    string.Concat(this.vp_misto),
                    string.Concat(this.vp_datum),
                    (this.vp_diagnoza ?? ""),
                    ((this.rozhodnuti_pitva_provedena.GetValueOrDefault() 
                                && this.rozhodnuti_pitva_provedena.HasValue) 
                                ? "rozhodnuti_pitva_provedena" 
                                : ""),
                    (this.rozhodnuti_pitva_text ?? "")};
            // Filtering out "" drops unset fields and also fields set to an empty string, so the
            // position of an entry does not tell you which field it came from.
            return LinqUtil.Join(strs.Where(o => (o != "")), ", ");
        }
        
        /// <summary>
        /// Builds a display tree. ctx records the objects it has already visited. When an object is
        /// seen again, the tree links to its existing node and does not expand it a second time,
        /// which keeps cycles from recursing forever.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // A new context is created when the caller gives none, so a top-level call starts with
            // no visited objects.
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            // A caller that embeds this record passes in its own preset node, as ToNode does for
            // its child lists. A top-level call gets a node named after the type.
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() {
                        Name = "nrpatvType"};
            }
            global::obvaRel.Xsd.Node typeNode;
            if (ctx.TryGetNode(this, out typeNode)) {
                // The repeat node only gains a TypeNode link to the first node, and no children
                // are added to it.
                _n.TypeNode = typeNode;
                return _n;
            }
            // The node is registered before the children are added, so a back-reference met during
            // recursion finds this node and does not start a new one.
            ctx.AddNode(this, _n);
            // Required booleans always get a node, showing "Ano" only when the value is true. A
            // null value shows as "Ne", the same as false.
            _n.Add(new Node() {
                        Name = "znama_totoznost",
                        Label = "znama_totoznost",
                        Description = "Zda je totožnost zemřelého známá.",
                        Value = (((this.znama_totoznost.GetValueOrDefault() 
                                    && this.znama_totoznost.HasValue) 
                                    ? "Ano" 
                                    : "Ne") 
                                    ?? ""),
                        ValueObj = (((this.znama_totoznost.GetValueOrDefault() 
                                    && this.znama_totoznost.HasValue) 
                                    ? "Ano" 
                                    : "Ne") 
                                    ?? ""),
                        MinOccurs = 1,
                        MaxOccurs = 1});
            // Optional fields get a node only when they are set. Required fields always get one,
            // and when they are null their Value is an empty string.
            if ((this.rodne_cislo != null)) {
                // rodne_cislo is optional, so no node appears when it is null, and MinOccurs 0
                // marks it as optional in the tree.
                _n.Add(new Node() {
                            Name = "rodne_cislo",
                            Label = "rodne_cislo",
                            Description = "Rodné číslo zemřelého.",
                            Value = (this.rodne_cislo ?? ""),
                            ValueObj = this.rodne_cislo,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.cislo_pojistence != null)) {
                _n.Add(new Node() {
                            Name = "cislo_pojistence",
                            Label = "cislo_pojistence",
                            Description = "Číslo pojištěnce zemřelého.",
                            Value = (this.cislo_pojistence ?? ""),
                            ValueObj = this.cislo_pojistence,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.jmeno != null)) {
                _n.Add(new Node() {
                            Name = "jmeno",
                            Label = "jmeno",
                            Description = "Jméno zemřelého.",
                            Value = (this.jmeno ?? ""),
                            ValueObj = this.jmeno,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.prijmeni != null)) {
                _n.Add(new Node() {
                            Name = "prijmeni",
                            Label = "prijmeni",
                            Description = "Příjmení zemřelého.",
                            Value = (this.prijmeni ?? ""),
                            ValueObj = this.prijmeni,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            // Date values show their own ToString text in Value, while ValueObj keeps the nullable
            // date itself.
            if (this.datum_narozeni.HasValue) {
                _n.Add(new Node() {
                            Name = "datum_narozeni",
                            Label = "datum_narozeni",
                            Description = "Datum narození zemřelého.",
                            Value = (this.datum_narozeni.ToString() ?? ""),
                            ValueObj = this.datum_narozeni,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            // The byte is widened to int? only to test for presence. The node itself keeps the
            // original byte? in ValueObj.
            int? numericValue = ((this.stari == null) 
                        ? null
                        : this.stari.GetValueOrDefault());
            if (numericValue.HasValue) {
                _n.Add(new Node() {
                            Name = "stari",
                            Label = "stari",
                            Description = "Odhadovaný věk zemřelého, pokud není známa jeho totožnost.",
                            Value = (this.stari.ToString() ?? ""),
                            ValueObj = this.stari,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            // pohlavi is required, so its node appears even when the field is null. Its Value is
            // then "" and its ValueObj is null.
            _n.Add(new Node() {
                        Name = "pohlavi",
                        Label = "pohlavi",
                        Description = "Pohlaví zemřelého dle číselníku Pohlavi",
                        Value = (this.pohlavi ?? ""),
                        ValueObj = this.pohlavi,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            if ((this.obcanstvi != null)) {
                _n.Add(new Node() {
                            Name = "obcanstvi",
                            Label = "obcanstvi",
                            Description = "Státní občanství zemřelého, dle číselníku csu.Zeme",
                            Value = (this.obcanstvi ?? ""),
                            ValueObj = this.obcanstvi,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if (this.den_umrti.HasValue) {
                _n.Add(new Node() {
                            Name = "den_umrti",
                            Label = "den_umrti",
                            Description = "Den úmrtí zemřelého, od 1 do 31 včetně.",
                            Value = (this.den_umrti.ToString() ?? ""),
                            ValueObj = this.den_umrti,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if (this.mesic_umrti.HasValue) {
                _n.Add(new Node() {
                            Name = "mesic_umrti",
                            Label = "mesic_umrti",
                            Description = "Měsíc úmrtí zemřelého, od 1 do 12 včetně.",
                            Value = (this.mesic_umrti.ToString() ?? ""),
                            ValueObj = this.mesic_umrti,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            // The required rok_umrti is always shown, like pohlavi.
            _n.Add(new Node() {
                        Name = "rok_umrti",
                        Label = "rok_umrti",
                        Description = "Rok úmrtí zemřelého.",
                        Value = (this.rok_umrti ?? ""),
                        ValueObj = this.rok_umrti,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            if (this.cas_umrti.HasValue) {
                _n.Add(new Node() {
                            Name = "cas_umrti",
                            Label = "cas_umrti",
                            Description = "Čas úmrtí zemřelého.",
                            Value = (this.cas_umrti.ToString() ?? ""),
                            ValueObj = this.cas_umrti,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.misto_umrti_obec != null)) {
                _n.Add(new Node() {
                            Name = "misto_umrti_obec",
                            Label = "misto_umrti_obec",
                            Description = "Kód obce místa úmrtí zmeřelého dle číselníku Obec.",
                            Value = (this.misto_umrti_obec ?? ""),
                            ValueObj = this.misto_umrti_obec,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            // misto_umrti is required and always shown. When it is null, Nullable ToString returns
            // "", so the Value is empty.
            _n.Add(new Node() {
                        Name = "misto_umrti",
                        Label = "misto_umrti",
                        Description = "Místo úmrtí dle číselníku KdeNastaloUmrti.",
                        Value = (this.misto_umrti.ToString() ?? ""),
                        ValueObj = this.misto_umrti,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            if ((this.misto_umrti_upresneni != null)) {
                _n.Add(new Node() {
                            Name = "misto_umrti_upresneni",
                            Label = "misto_umrti_upresneni",
                            Description = "Textové upřesnění místa úmrtí v případě, že misto_umrti = jinde.",
                            Value = (this.misto_umrti_upresneni ?? ""),
                            ValueObj = this.misto_umrti_upresneni,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.misto_pobytu_ulice != null)) {
                _n.Add(new Node() {
                            Name = "misto_pobytu_ulice",
                            Label = "misto_pobytu_ulice",
                            Description = "Ulice místa trvalého pobytu zemřelého.",
                            Value = (this.misto_pobytu_ulice ?? ""),
                            ValueObj = this.misto_pobytu_ulice,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.misto_pobytu_cp != null)) {
                _n.Add(new Node() {
                            Name = "misto_pobytu_cp",
                            Label = "misto_pobytu_cp",
                            Description = "Číslo popisné místa trvalého pobytu zemřelého.",
                            Value = (this.misto_pobytu_cp ?? ""),
                            ValueObj = this.misto_pobytu_cp,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.misto_pobytu_obec != null)) {
                _n.Add(new Node() {
                            Name = "misto_pobytu_obec",
                            Label = "misto_pobytu_obec",
                            Description = "Kód obce místa trvalého pobytu zemřelého dle číselníku Obec",
                            Value = (this.misto_pobytu_obec ?? ""),
                            ValueObj = this.misto_pobytu_obec,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.misto_pobytu_okres != null)) {
                _n.Add(new Node() {
                            Name = "misto_pobytu_okres",
                            Label = "misto_pobytu_okres",
                            Description = "Kód okresu místa trvalého pobytu dle číselníku KrajOkres.",
                            Value = (this.misto_pobytu_okres ?? ""),
                            ValueObj = this.misto_pobytu_okres,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.misto_pobytu_stat != null)) {
                _n.Add(new Node() {
                            Name = "misto_pobytu_stat",
                            Label = "misto_pobytu_stat",
                            Description = "Kód státu místa trvalého pobytu dle číselníku csu.Zeme",
                            Value = (this.misto_pobytu_stat ?? ""),
                            ValueObj = this.misto_pobytu_stat,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            // vzdelani and rodinny_stav are required bytes and are shown the same way as
            // misto_umrti.
            _n.Add(new Node() {
                        Name = "vzdelani",
                        Label = "vzdelani",
                        Description = "Kód vzdělání zemřelého dle číselníku VzdelaniLpz.",
                        Value = (this.vzdelani.ToString() ?? ""),
                        ValueObj = this.vzdelani,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            _n.Add(new Node() {
                        Name = "rodinny_stav",
                        Label = "rodinny_stav",
                        Description = "Kód rodinného stavu zemřelého dle číselníku Stav.",
                        Value = (this.rodinny_stav.ToString() ?? ""),
                        ValueObj = this.rodinny_stav,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            if ((this.anamneza != null)) {
                _n.Add(new Node() {
                            Name = "anamneza",
                            Label = "anamneza",
                            Description = "Anamnéza.",
                            Value = (this.anamneza ?? ""),
                            ValueObj = this.anamneza,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.zamestnani != null)) {
                _n.Add(new Node() {
                            Name = "zamestnani",
                            Label = "zamestnani",
                            Description = "Zaměstnání zemřelého.",
                            Value = (this.zamestnani ?? ""),
                            ValueObj = this.zamestnani,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.dalsi_okolnosti != null)) {
                _n.Add(new Node() {
                            Name = "dalsi_okolnosti",
                            Label = "dalsi_okolnosti",
                            Description = "Další okolnosti úmrtí.",
                            Value = (this.dalsi_okolnosti ?? ""),
                            ValueObj = this.dalsi_okolnosti,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            // The required datum is always shown, with an empty Value when it is null.
            _n.Add(new Node() {
                        Name = "datum",
                        Label = "datum",
                        Description = "Datum pitvy.",
                        Value = (this.datum.ToString() ?? ""),
                        ValueObj = this.datum,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            // cislo_protokolu is shown the same way, so a value of 7 appears as "7" and null
            // appears as "".
            _n.Add(new Node() {
                        Name = "cislo_protokolu",
                        Label = "cislo_protokolu",
                        Description = "Číslo protokolu.",
                        Value = (this.cislo_protokolu.ToString() ?? ""),
                        ValueObj = this.cislo_protokolu,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            // Shown like znama_totoznost: "Ano" for true, and "Ne" for both false and null, so the
            // tree cannot tell a missing flag from false.
            _n.Add(new Node() {
                        Name = "provedena_toxikologie",
                        Label = "provedena_toxikologie",
                        Description = "Zda bylo provedeno toxikologické vyšetření.",
                        Value = (((this.provedena_toxikologie.GetValueOrDefault() 
                                    && this.provedena_toxikologie.HasValue) 
                                    ? "Ano" 
                                    : "Ne") 
                                    ?? ""),
                        ValueObj = (((this.provedena_toxikologie.GetValueOrDefault() 
                                    && this.provedena_toxikologie.HasValue) 
                                    ? "Ano" 
                                    : "Ne") 
                                    ?? ""),
                        MinOccurs = 1,
                        MaxOccurs = 1});
            // numericValue is reused for each optional byte field and only decides whether that
            // field's node is added.
            numericValue = ((this.typ_umrti == null) 
                        ? null
                        : this.typ_umrti.GetValueOrDefault());
            if (numericValue.HasValue) {
                _n.Add(new Node() {
                            Name = "typ_umrti",
                            Label = "typ_umrti",
                            Description = "Kód typu úmrtí dle číselníku TypUmrti.",
                            Value = (this.typ_umrti.ToString() ?? ""),
                            ValueObj = this.typ_umrti,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.vp_mechanismus_umrti != null)) {
                _n.Add(new Node() {
                            Name = "vp_mechanismus_umrti",
                            Label = "vp_mechanismus_umrti",
                            Description = "Textový popis mechanismu úmrtí.",
                            Value = (this.vp_mechanismus_umrti ?? ""),
                            ValueObj = this.vp_mechanismus_umrti,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            numericValue = ((this.vp_aktivita == null) 
                        ? null
                        : this.vp_aktivita.GetValueOrDefault());
            if (numericValue.HasValue) {
                _n.Add(new Node() {
                            Name = "vp_aktivita",
                            Label = "vp_aktivita",
                            Description = "Mechanismus úmrtí - kód aktivity dle číselníku Ciselnik9Pro5MistoDg.",
                            Value = (this.vp_aktivita.ToString() ?? ""),
                            ValueObj = this.vp_aktivita,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            numericValue = ((this.vp_misto == null) 
                        ? null
                        : this.vp_misto.GetValueOrDefault());
            if (numericValue.HasValue) {
                _n.Add(new Node() {
                            Name = "vp_misto",
                            Label = "vp_misto",
                            Description = "Mechanismus úmrtí - kód místa dle číselníku MistoUdalosti.",
                            Value = (this.vp_misto.ToString() ?? ""),
                            ValueObj = this.vp_misto,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if (this.vp_datum.HasValue) {
                _n.Add(new Node() {
                            Name = "vp_datum",
                            Label = "vp_datum",
                            Description = "Datum události popsané v mechanismu úmrtí.",
                            Value = (this.vp_datum.ToString() ?? ""),
                            ValueObj = this.vp_datum,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.vp_diagnoza != null)) {
                _n.Add(new Node() {
                            Name = "vp_diagnoza",
                            Label = "vp_diagnoza",
                            Description = "Kód mechanismu úmrtí dle číselníku MKN10_5.",
                            Value = (this.vp_diagnoza ?? ""),
                            ValueObj = this.vp_diagnoza,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            // Uses the same "Ano"/"Ne" display as the other required flags.
            _n.Add(new Node() {
                        Name = "rozhodnuti_pitva_provedena",
                        Label = "rozhodnuti_pitva_provedena",
                        Description = "Zda byla pitva provedena.",
                        Value = (((this.rozhodnuti_pitva_provedena.GetValueOrDefault() 
                                    && this.rozhodnuti_pitva_provedena.HasValue) 
                                    ? "Ano" 
                                    : "Ne") 
                                    ?? ""),
                        ValueObj = (((this.rozhodnuti_pitva_provedena.GetValueOrDefault() 
                                    && this.rozhodnuti_pitva_provedena.HasValue) 
                                    ? "Ano" 
                                    : "Ne") 
                                    ?? ""),
                        MinOccurs = 1,
                        MaxOccurs = 1});
            if ((this.rozhodnuti_pitva_text != null)) {
                _n.Add(new Node() {
                            Name = "rozhodnuti_pitva_text",
                            Label = "rozhodnuti_pitva_text",
                            Description = "Důvod neprovedení pitvy.",
                            Value = (this.rozhodnuti_pitva_text ?? ""),
                            ValueObj = this.rozhodnuti_pitva_text,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            // The list nodes come after all the attribute nodes, in the same order Serialize
            // writes attributes and then child elements.
            if ((this.seznam_testovanych_latek != null)) {
                // The child fills the preset node and gets the same ctx, so an object reached
                // again anywhere in the tree is linked, not expanded twice.
                _n.Add(this.seznam_testovanych_latek.ToNode(new Node() {
                                    Name = "seznam_testovanych_latek",
                                    Label = "seznam_testovanych_latek",
                                    Description = "Seznam testovaných skupin látek při toxikologickém vyšetření.",
                                    ValueObj = this.seznam_testovanych_latek,
                                    MinOccurs = 0,
                                    MaxOccurs = 1}, ctx));
            }
            if ((this.seznam_vysetreni != null)) {
                _n.Add(this.seznam_vysetreni.ToNode(new Node() {
                                    Name = "seznam_vysetreni",
                                    Label = "seznam_vysetreni",
                                    Description = "Seznam látek nalezených při toxikologickém vyšetření.",
                                    ValueObj = this.seznam_vysetreni,
                                    MinOccurs = 0,
                                    MaxOccurs = 1}, ctx));
            }
            // seznam_zarizeni is marked MinOccurs 1, but it still gets a node only when it is not
            // null.
            if ((this.seznam_zarizeni != null)) {
                _n.Add(this.seznam_zarizeni.ToNode(new Node() {
                                    Name = "seznam_zarizeni",
                                    Label = "seznam_zarizeni",
                                    Description = "Seznam zdravotnických zařízení, které se na pitvě podílely.",
                                    ValueObj = this.seznam_zarizeni,
                                    MinOccurs = 1,
                                    MaxOccurs = 1}, ctx));
            }
            if ((this.seznam_diagnoz != null)) {
                _n.Add(this.seznam_diagnoz.ToNode(new Node() {
                                    Name = "seznam_diagnoz",
                                    Label = "seznam_diagnoz",
                                    Description = "Seznam příčin smrti zemřelého.",
                                    ValueObj = this.seznam_diagnoz,
                                    MinOccurs = 0,
                                    MaxOccurs = 1}, ctx));
            }
            // The node points back at this record through ValueObj, so the UI can reach the model
            // object from the tree.
            _n.ValueObj = this;
            // When the caller passed a node, this is that same node, now filled with children.
            return _n;
        }
    }
}
