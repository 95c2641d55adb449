/*
 * Models one schema record made of four lists of coded entries, one optional fluoroskopieType
 * child and sixteen optional scalar values, and carries it through XML reading and writing, schema
 * validation, version diffs, copying, display strings and node trees. The property setters are the
 * shared hub: they point each child's __Parent at this object, hook list changes and raise
 * PropertyChanged plus the tree listener, so Deserialize, ProcessDocumentAction, CopyTo and
 * CopyToAtomic all set fields through them. GetActions emits actions named after fields, and
 * ProcessDocumentAction applies actions by those same names. Serialize writes attributes before
 * child elements, in the order Deserialize reads them back.
 */
using System.Linq;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki {
    
    
    /// <summary>
    /// The data contract namespace is the same ds_idu_nrki namespace string that Serialize,
    /// SerializeAsElement, Deserialize, CanDeserialize and the Validate child paths use, so a
    /// change to it must be made in every one of those places together.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="tmvropType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")]
    [obvaRel.Util.Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvropType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
    public class tmvropType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<tmvropType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// A repeatable element: zero or more entries. Every entry's __Parent points at this
        /// object.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="tmvr_pristup")]
        [System.Xml.Serialization.XmlElement(ElementName="tmvr_pristup")]
        [obvaRel.Util.Field(Label="tmvr_pristup", Description="Přístupové místo 1 (Mi), dle číselníku ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvropType:tmvr_pristup", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public System.ComponentModel.BindingList<polozkaCiselnikuType> tmvr_pristup {
            get {
                // Returns the field itself and never creates a list, so on an instance built with
                // the bool constructor this returns null until something assigns a list. The list
                // returned is the live one: adding to it changes this object directly and runs the
                // handler the setter attached.
                return _tmvr_pristup;
            }
            set {
                // Reassigning the same list instance is a no-op, so no second ListChanged handler
                // is attached to it.
                if ((object.ReferenceEquals(value, this._tmvr_pristup) == false)) {
                    // The field is stored before adoption and hookup, so the handler below and the
                    // NotifyPropertyChanged call both already see the new list when they run.
                    this._tmvr_pristup = value;
                    // A null assignment skips adoption and hookup but still raises the
                    // notification below, which is how a list becomes absent rather than empty;
                    // Validate, Serialize and ToNode then skip it entirely.
                    if ((value != null)) {
                        // Entries already in the assigned list are adopted here; entries added
                        // later are adopted by the handler below.
                        foreach (polozkaCiselnikuType item in value) {
                            // Adoption overwrites whatever __Parent the entry had before, so an
                            // entry that is also held in another object's list now points at this
                            // object instead.
                            item.__Parent = this;
                        }
                        // The handler is attached through the property getter, which at this point
                        // returns value itself. The delegate captures both value and this, so it
                        // always works on exactly this list and this owner.
                        this.tmvr_pristup.ListChanged += delegate (object sender, System.ComponentModel.ListChangedEventArgs e)
                                {
                                    // Only additions set the parent. Removed entries keep their
                                    // __Parent, and any list change still notifies the tree
                                    // listener.
                                    if ((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)) {
                                        // BindingList can hold null entries; those get no parent.
                                        if ((value[e.NewIndex] != null)) {
                                            // Replacing an entry through the list indexer raises
                                            // ItemChanged rather than ItemAdded, so an entry put
                                            // in that way is not given a parent by this branch;
                                            // only Add, Insert and similar calls are.
                                            value[e.NewIndex].__Parent = this;
                                        }
                                    }
                                    // Only the tree listener is told about edits inside the list;
                                    // PropertyChanged subscribers hear about the list being
                                    // replaced through the setter, not about entries being added
                                    // or removed.
                                    obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("tmvr_pristup"));
                                };
                    }
                    // Raised once per real reassignment and only after adoption and hookup are
                    // complete, so a listener that reads the list during the notification finds it
                    // fully wired.
                    this.NotifyPropertyChanged("tmvr_pristup");
                }
            }
        }
        
        /// <summary>
        /// Second list of coded entries, handled exactly like tmvr_pristup: the setter adopts
        /// existing and later-added entries and hooks its own handler, which reports changes under
        /// the name tmvr_pristup_s.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="tmvr_pristup_s")]
        [System.Xml.Serialization.XmlElement(ElementName="tmvr_pristup_s")]
        [obvaRel.Util.Field(Label="tmvr_pristup_s", Description="Přístupové místo 2 sekundární (Mi), dle číselníku ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvropType:tmvr_pristup_s", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public System.ComponentModel.BindingList<polozkaCiselnikuType> tmvr_pristup_s {
            get {
                return _tmvr_pristup_s;
            }
            set {
                if ((object.ReferenceEquals(value, this._tmvr_pristup_s) == false)) {
                    this._tmvr_pristup_s = value;
                    if ((value != null)) {
                        foreach (polozkaCiselnikuType item in value) {
                            item.__Parent = this;
                        }
                        this.tmvr_pristup_s.ListChanged += delegate (object sender, System.ComponentModel.ListChangedEventArgs e)
                                {
                                    if ((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)) {
                                        if ((value[e.NewIndex] != null)) {
                                            value[e.NewIndex].__Parent = this;
                                        }
                                    }
                                    // The name passed here is what identifies which list changed;
                                    // a block copied for a new list must change this string, or
                                    // the listener is told about the wrong field.
                                    obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("tmvr_pristup_s"));
                                };
                    }
                    this.NotifyPropertyChanged("tmvr_pristup_s");
                }
            }
        }
        
        /// <summary>
        /// Single optional child element. Unlike the four lists it gets no change handler, so edits
        /// made inside the fluoroskopie object do not pass through this setter or raise anything
        /// here.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="fluoroskopie")]
        [System.Xml.Serialization.XmlElement(ElementName="fluoroskopie")]
        [obvaRel.Util.Field(Label="fluoroskopie", Description="Čas fluoroskopie a dávka záření (pro typ výkonu 4, 5 a 6)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvropType:fluoroskopie", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public fluoroskopieType fluoroskopie {
            get {
                // Null when no fluoroskopie has been set or read; Deserialize leaves it null when
                // the element has no fluoroskopie child, and ValidateFluoroskopie and ToNode then
                // skip it.
                return this._fluoroskopie;
            }
            set {
                // Reassigning the same instance raises no notification.
                if ((object.ReferenceEquals(value, this._fluoroskopie) == false)) {
                    // Storing null is allowed and is the way the child is removed;
                    // ProcessDocumentAction's delete and CopyTo's branch for a source without
                    // fluoroskopie both rely on it.
                    this._fluoroskopie = value;
                    if ((value != null)) {
                        // The parent link is set on the new child only. A replaced child keeps
                        // pointing at this object.
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("fluoroskopie");
                }
            }
        }
        
        /// <summary>
        /// List of polozkaKlipType entries. Unlike the three polozkaCiselnikuType lists, this
        /// class's diff and action code gives these entries no kod key, so they are matched by
        /// content.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="klip_typ")]
        [System.Xml.Serialization.XmlElement(ElementName="klip_typ")]
        [obvaRel.Util.Field(Label="klip_typ", Description="Typ klipů, dle číselníku ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvropType:klip_typ", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public System.ComponentModel.BindingList<polozkaKlipType> klip_typ {
            get {
                return _klip_typ;
            }
            set {
                if ((object.ReferenceEquals(value, this._klip_typ) == false)) {
                    this._klip_typ = value;
                    if ((value != null)) {
                        foreach (polozkaKlipType item in value) {
                            item.__Parent = this;
                        }
                        this.klip_typ.ListChanged += delegate (object sender, System.ComponentModel.ListChangedEventArgs e)
                                {
                                    if ((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)) {
                                        if ((value[e.NewIndex] != null)) {
                                            value[e.NewIndex].__Parent = this;
                                        }
                                    }
                                    // Changes inside klip_typ are reported to the tree listener
                                    // under klip_typ, the same name the setter notifies with.
                                    obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("klip_typ"));
                                };
                    }
                    this.NotifyPropertyChanged("klip_typ");
                }
            }
        }
        
        /// <summary>
        /// Third polozkaCiselnikuType list, keyed by the string form of kod in GetActions and
        /// ProcessDocumentAction, the same way as tmvr_pristup and tmvr_pristup_s.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="soubezne_mitr")]
        [System.Xml.Serialization.XmlElement(ElementName="soubezne_mitr")]
        [obvaRel.Util.Field(Label="soubezne_mitr", Description="Souběžné postupy TMVR , dle číselníku ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvropType:soubezne_mitr", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public System.ComponentModel.BindingList<polozkaCiselnikuType> soubezne_mitr {
            get {
                return _soubezne_mitr;
            }
            set {
                if ((object.ReferenceEquals(value, this._soubezne_mitr) == false)) {
                    this._soubezne_mitr = value;
                    if ((value != null)) {
                        foreach (polozkaCiselnikuType item in value) {
                            item.__Parent = this;
                        }
                        this.soubezne_mitr.ListChanged += delegate (object sender, System.ComponentModel.ListChangedEventArgs e)
                                {
                                    if ((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)) {
                                        if ((value[e.NewIndex] != null)) {
                                            value[e.NewIndex].__Parent = this;
                                        }
                                    }
                                    obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("soubezne_mitr"));
                                };
                    }
                    this.NotifyPropertyChanged("soubezne_mitr");
                }
            }
        }
        
        /// <summary>
        /// Optional integer code held as a nullable BigInteger. The two-digit limit in the Field
        /// attribute is checked only in ValidateTyp_katetrizace, never on assignment, and Serialize
        /// writes the value as an attribute even though only DataMember marks it here.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="typ_katetrizace")]
        [obvaRel.Util.Field(Label="typ_katetrizace", Description="Typ katetrizačního výkonu, dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvropType:typ_katetrizace", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public System.Nullable<System.Numerics.BigInteger> typ_katetrizace {
            get {
                // No value means the attribute is absent; Validate and ToNode test HasValue before
                // using it, and GetActions compares HasValue as well as the number.
                return _typ_katetrizace;
            }
            set {
                // Notifies only on a real change. Null to 0 counts as a change, the same value
                // again does not.
                if (((value.HasValue != this._typ_katetrizace.HasValue) 
                            || (value.HasValue 
                            && (value.GetValueOrDefault() != this._typ_katetrizace.GetValueOrDefault())))) {
                    // Assignment accepts any number, including ones outside the schema facets;
                    // digit and range rules are applied only when Validate runs.
                    this._typ_katetrizace = value;
                    this.NotifyPropertyChanged("typ_katetrizace");
                }
            }
        }
        
        /// <summary>
        /// Optional free string written as an attribute. The 1 to 30 length bounds are applied by
        /// ValidateTmvr_implantat; the MaxLength data annotation is not read anywhere in this
        /// class.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="tmvr_implantat")]
        [System.ComponentModel.DataAnnotations.MaxLength(30)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="tmvr_implantat")]
        [obvaRel.Util.Field(Label="tmvr_implantat", Description="Typ implantátu (protézy/prstence) Mi, dle číselníku ", MinLength=1, MaxLength=30, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvropType:tmvr_implantat", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public string tmvr_implantat {
            get {
                // Null means absent; an empty string is a present value that Serialize passes on
                // and that fails MinLength in Validate.
                return _tmvr_implantat;
            }
            set {
                // Ordinal comparison; null and "" are different values, so switching between them
                // notifies.
                if ((string.Equals(value, this._tmvr_implantat) == false)) {
                    this._tmvr_implantat = value;
                    this.NotifyPropertyChanged("tmvr_implantat");
                }
            }
        }
        
        /// <summary>
        /// Another optional two-digit code, using the same nullable BigInteger change test and
        /// notification as typ_katetrizace.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="typ_nahrady")]
        [obvaRel.Util.Field(Label="typ_nahrady", Description="Typ použité náhrady Mi, Tr, dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvropType:typ_nahrady", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public System.Nullable<System.Numerics.BigInteger> typ_nahrady {
            get {
                return _typ_nahrady;
            }
            set {
                if (((value.HasValue != this._typ_nahrady.HasValue) 
                            || (value.HasValue 
                            && (value.GetValueOrDefault() != this._typ_nahrady.GetValueOrDefault())))) {
                    this._typ_nahrady = value;
                    this.NotifyPropertyChanged("typ_nahrady");
                }
            }
        }
        
        /// <summary>
        /// Bounded measurement: ValidateTmvr_vel reports values below 0 or above 50, but this
        /// setter stores such values unchanged.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="tmvr_vel")]
        [obvaRel.Util.Field(Label="tmvr_vel", Description="Velikost použité mitrální náhrady [mm] (pouze pro typ výkonu 5)", MinInclusive=0, MaxInclusive=50, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvropType:tmvr_vel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public System.Nullable<System.Numerics.BigInteger> tmvr_vel {
            get {
                return _tmvr_vel;
            }
            set {
                if (((value.HasValue != this._tmvr_vel.HasValue) 
                            || (value.HasValue 
                            && (value.GetValueOrDefault() != this._tmvr_vel.GetValueOrDefault())))) {
                    this._tmvr_vel = value;
                    this.NotifyPropertyChanged("tmvr_vel");
                }
            }
        }
        
        /// <summary>
        /// Flag kept as a string rather than a bool: only "0" and "1" pass validation, yet any
        /// other text, such as "true", is still stored by the setter.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="tmvr_druha_chlop")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="tmvr_druha_chlop")]
        [obvaRel.Util.Field(Label="tmvr_druha_chlop", Description="Nutnost implantace 2. chlopně (pouze pro typ výkonu 5 a 6)", Enumeration=new string[] {
                "0",
                "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvropType:tmvr_druha_chlop", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public string tmvr_druha_chlop {
            get {
                return _tmvr_druha_chlop;
            }
            set {
                if ((string.Equals(value, this._tmvr_druha_chlop) == false)) {
                    this._tmvr_druha_chlop = value;
                    this.NotifyPropertyChanged("tmvr_druha_chlop");
                }
            }
        }
        
        /// <summary>
        /// Three-value code kept as a string; ValidateTmvr_balon accepts only "1", "2" or "3" and
        /// reports anything else.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="tmvr_balon")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="tmvr_balon")]
        [obvaRel.Util.Field(Label="tmvr_balon", Description="Balonková dilatace mitrálního ústí, hodnoty: 1 - neprovedena, 2 - predilatace, 3 - postdilatace, (pouze pro typ výkonu 5)", Enumeration=new string[] {
                "1",
                "2",
                "3"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvropType:tmvr_balon", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public string tmvr_balon {
            get {
                return _tmvr_balon;
            }
            set {
                if ((string.Equals(value, this._tmvr_balon) == false)) {
                    this._tmvr_balon = value;
                    this.NotifyPropertyChanged("tmvr_balon");
                }
            }
        }
        
        /// <summary>
        /// Bounded like tmvr_vel, 0 to 50 inclusive, with the check in ValidateTmvr_balon_vel
        /// rather than in the setter.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="tmvr_balon_vel")]
        [obvaRel.Util.Field(Label="tmvr_balon_vel", Description="Průměr největšího balonku při balonkové dilataci Mi ústí [mm] (pouze pro typ výkonu 5)", MinInclusive=0, MaxInclusive=50, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvropType:tmvr_balon_vel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public System.Nullable<System.Numerics.BigInteger> tmvr_balon_vel {
            get {
                return _tmvr_balon_vel;
            }
            set {
                if (((value.HasValue != this._tmvr_balon_vel.HasValue) 
                            || (value.HasValue 
                            && (value.GetValueOrDefault() != this._tmvr_balon_vel.GetValueOrDefault())))) {
                    this._tmvr_balon_vel = value;
                    this.NotifyPropertyChanged("tmvr_balon_vel");
                }
            }
        }
        
        /// <summary>
        /// Two-digit code, checked by digit count in ValidateSystem; like the other coded integers
        /// it carries no enumeration of allowed values in this class.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="system")]
        [obvaRel.Util.Field(Label="system", Description="Použitý systém, dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvropType:system", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public System.Nullable<System.Numerics.BigInteger> system {
            get {
                return _system;
            }
            set {
                if (((value.HasValue != this._system.HasValue) 
                            || (value.HasValue 
                            && (value.GetValueOrDefault() != this._system.GetValueOrDefault())))) {
                    this._system = value;
                    this.NotifyPropertyChanged("system");
                }
            }
        }
        
        /// <summary>
        /// Count bounded 0 to 10 inclusive by ValidateKlip_pocet. It is stored independently of
        /// klip_typ: nothing in this class keeps it equal to the number of klip_typ entries.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="klip_pocet")]
        [obvaRel.Util.Field(Label="klip_pocet", Description="Počet klipů (pouze pro typ výkonů 5 a 6)", MinInclusive=0, MaxInclusive=10, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvropType:klip_pocet", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public System.Nullable<System.Numerics.BigInteger> klip_pocet {
            get {
                return _klip_pocet;
            }
            set {
                if (((value.HasValue != this._klip_pocet.HasValue) 
                            || (value.HasValue 
                            && (value.GetValueOrDefault() != this._klip_pocet.GetValueOrDefault())))) {
                    this._klip_pocet = value;
                    this.NotifyPropertyChanged("klip_pocet");
                }
            }
        }
        
        /// <summary>
        /// Flag string with the same "0" and "1" enumeration as tmvr_druha_chlop, checked in
        /// ValidateEmbolizace.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="embolizace")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="embolizace")]
        [obvaRel.Util.Field(Label="embolizace", Description="Přístrojová embolizace (pouze pro typ výkonu 4, 5 a 6)", Enumeration=new string[] {
                "0",
                "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvropType:embolizace", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public string embolizace {
            get {
                return _embolizace;
            }
            set {
                if ((string.Equals(value, this._embolizace) == false)) {
                    this._embolizace = value;
                    this.NotifyPropertyChanged("embolizace");
                }
            }
        }
        
        /// <summary>
        /// Integer bounded 0 to 999 inclusive by ValidateGradient_final_mi; the setter itself
        /// accepts any value.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="gradient_final_mi")]
        [obvaRel.Util.Field(Label="gradient_final_mi", Description="Finální střední gradient na mitrální chlopni [mmHg] (pouze pro typ výkonu 5)", MinInclusive=0, MaxInclusive=999, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvropType:gradient_final_mi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public System.Nullable<System.Numerics.BigInteger> gradient_final_mi {
            get {
                return _gradient_final_mi;
            }
            set {
                if (((value.HasValue != this._gradient_final_mi.HasValue) 
                            || (value.HasValue 
                            && (value.GetValueOrDefault() != this._gradient_final_mi.GetValueOrDefault())))) {
                    this._gradient_final_mi = value;
                    this.NotifyPropertyChanged("gradient_final_mi");
                }
            }
        }
        
        /// <summary>
        /// The only decimal field: at most 4 total digits, at most 2 after the point and strictly
        /// between -100 and 100. These facets are checked in ValidateMva_final; Deserialize parses
        /// the value with XmlConvert.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="mva_final")]
        [obvaRel.Util.Field(Label="mva_final", Description="Výsledná plocha mitrálního ústí (MVA) [cm2] (pouze pro typ výkonu 5)", TotalDigits=4, FractionDigits=2, MaxExclusive=100, MinExclusive=-100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvropType:mva_final", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public System.Nullable<decimal> mva_final {
            get {
                return _mva_final;
            }
            set {
                // The HasValue comparison keeps null and 0 distinct, since GetValueOrDefault maps
                // null to 0.
                if ((((value.GetValueOrDefault() == this._mva_final.GetValueOrDefault()) 
                            && (value.HasValue == this._mva_final.HasValue)) 
                            == false)) {
                    // Because decimal equality ignores scale, assigning 1.5 while 1.50 is stored
                    // is not a change: the field keeps 1.50, so Serialize, ToString and the digit
                    // count in ValidateMva_final still see the old scale.
                    this._mva_final = value;
                    this.NotifyPropertyChanged("mva_final");
                }
            }
        }
        
        /// <summary>
        /// Two-digit code; like the other BigInteger fields it notifies on a switch between no
        /// value and a value as well as on a change of number.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="mva_final_metoda")]
        [obvaRel.Util.Field(Label="mva_final_metoda", Description="Výsledná plocha Mi ústí (MVA)- Měřeno pomocí, dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvropType:mva_final_metoda", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public System.Nullable<System.Numerics.BigInteger> mva_final_metoda {
            get {
                return _mva_final_metoda;
            }
            set {
                if (((value.HasValue != this._mva_final_metoda.HasValue) 
                            || (value.HasValue 
                            && (value.GetValueOrDefault() != this._mva_final_metoda.GetValueOrDefault())))) {
                    this._mva_final_metoda = value;
                    this.NotifyPropertyChanged("mva_final_metoda");
                }
            }
        }
        
        /// <summary>
        /// Two-digit code checked by ValidateRegur_final_mi; the nullable comparison above it works
        /// the same as for every other BigInteger field.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="regur_final_mi")]
        [obvaRel.Util.Field(Label="regur_final_mi", Description="Závažnost výsledné mitrální regurgitace, dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvropType:regur_final_mi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public System.Nullable<System.Numerics.BigInteger> regur_final_mi {
            get {
                return _regur_final_mi;
            }
            set {
                if (((value.HasValue != this._regur_final_mi.HasValue) 
                            || (value.HasValue 
                            && (value.GetValueOrDefault() != this._regur_final_mi.GetValueOrDefault())))) {
                    this._regur_final_mi = value;
                    this.NotifyPropertyChanged("regur_final_mi");
                }
            }
        }
        
        /// <summary>
        /// Two-digit code; its path name shares its first seven characters with uzavirani_mitr,
        /// which matters in ProcessDocumentAction's dispatch.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="uzaviraci_tech")]
        [obvaRel.Util.Field(Label="uzaviraci_tech", Description="Vaskulární uzavírací technika, dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvropType:uzaviraci_tech", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public System.Nullable<System.Numerics.BigInteger> uzaviraci_tech {
            get {
                return _uzaviraci_tech;
            }
            set {
                if (((value.HasValue != this._uzaviraci_tech.HasValue) 
                            || (value.HasValue 
                            && (value.GetValueOrDefault() != this._uzaviraci_tech.GetValueOrDefault())))) {
                    this._uzaviraci_tech = value;
                    this.NotifyPropertyChanged("uzaviraci_tech");
                }
            }
        }
        
        /// <summary>
        /// Two-digit code and the last scalar field in every ordered pass: Serialize, Deserialize,
        /// Validate, GetActions, CopyToAtomic, ToString and ToNode all handle it last among the
        /// attributes.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="uzavirani_mitr")]
        [obvaRel.Util.Field(Label="uzavirani_mitr", Description="Typ zařízení pro uzavírání cév, dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvropType:uzavirani_mitr", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public System.Nullable<System.Numerics.BigInteger> uzavirani_mitr {
            get {
                return _uzavirani_mitr;
            }
            set {
                if (((value.HasValue != this._uzavirani_mitr.HasValue) 
                            || (value.HasValue 
                            && (value.GetValueOrDefault() != this._uzavirani_mitr.GetValueOrDefault())))) {
                    this._uzavirani_mitr = value;
                    this.NotifyPropertyChanged("uzavirani_mitr");
                }
            }
        }
        
        /// <summary>
        /// Back-reference to the owning object for navigation only. XmlIgnore keeps it out of XML,
        /// and the hand-written Serialize never writes it.
        /// </summary>
        [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvropType:__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.DataMember(Name="__Parent")]
        public object __Parent {
            get {
                // Plain storage with no change test: setting __Parent raises neither
                // PropertyChanged nor the tree listener, and it is not copied, diffed or
                // validated.
                return this._Parent;
            }
            set {
                this._Parent = value;
            }
        }
        
        /// <summary>
        /// Backing delegate for the PropertyChanged event. The custom add and remove accessors
        /// update it with compare-and-swap, and NotifyPropertyChanged invokes it.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        /// <summary>
        /// Created on the first read of AccessControl; CopyTo, Clone, Serialize and GetActions
        /// never touch it.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        /// <summary>
        /// Separate lazily created instance behind AccessControlPrev, equally untouched by copying,
        /// serialization and diffing.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>
        /// Protected backing fields: a derived type writing them directly bypasses the setters, so
        /// entries get no __Parent link, no list handler is hooked and no notification is raised.
        /// </summary>
        protected System.ComponentModel.BindingList<polozkaCiselnikuType> _tmvr_pristup;
        
        protected System.ComponentModel.BindingList<polozkaCiselnikuType> _tmvr_pristup_s;
        
        /// <summary>
        /// Written only by its setter within this class, so every fluoroskopie stored here has had
        /// its __Parent set to this object.
        /// </summary>
        protected fluoroskopieType _fluoroskopie;
        
        protected System.ComponentModel.BindingList<polozkaKlipType> _klip_typ;
        
        protected System.ComponentModel.BindingList<polozkaCiselnikuType> _soubezne_mitr;
        
        /// <summary>
        /// Scalar fields start with no value (nullables) or null (strings); that is also their
        /// state after the bool constructor, since InitDefaults does nothing in this class.
        /// </summary>
        protected System.Nullable<System.Numerics.BigInteger> _typ_katetrizace;
        
        protected string _tmvr_implantat;
        
        protected System.Nullable<System.Numerics.BigInteger> _typ_nahrady;
        
        protected System.Nullable<System.Numerics.BigInteger> _tmvr_vel;
        
        protected string _tmvr_druha_chlop;
        
        protected string _tmvr_balon;
        
        protected System.Nullable<System.Numerics.BigInteger> _tmvr_balon_vel;
        
        protected System.Nullable<System.Numerics.BigInteger> _system;
        
        protected System.Nullable<System.Numerics.BigInteger> _klip_pocet;
        
        protected string _embolizace;
        
        protected System.Nullable<System.Numerics.BigInteger> _gradient_final_mi;
        
        /// <summary>
        /// The only decimal backing field; decimal equality ignores scale, a property both the
        /// setter and GetActions inherit.
        /// </summary>
        protected System.Nullable<decimal> _mva_final;
        
        protected System.Nullable<System.Numerics.BigInteger> _mva_final_metoda;
        
        protected System.Nullable<System.Numerics.BigInteger> _regur_final_mi;
        
        protected System.Nullable<System.Numerics.BigInteger> _uzaviraci_tech;
        
        protected System.Nullable<System.Numerics.BigInteger> _uzavirani_mitr;
        
        /// <summary>
        /// Storage behind Block; this class never copies, serializes, diffs or validates it.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
        
        /// <summary>
        /// Storage behind __Parent, a plain reference to the holder; ToNode, CopyTo and Serialize
        /// leave it out.
        /// </summary>
        private object _Parent;
        
        /// <summary>
        /// The default constructor creates all four lists empty, so code using an instance built
        /// this way need not null-check them. The bool constructor does not create them.
        /// </summary>
        public tmvropType() {
            // Each list goes through its setter, so each gets its ListChanged handler and raises a
            // notification. No PropertyChanged subscriber can exist yet, so only the tree listener
            // is called.
            this.tmvr_pristup = new System.ComponentModel.BindingList<polozkaCiselnikuType>();
            this.tmvr_pristup_s = new System.ComponentModel.BindingList<polozkaCiselnikuType>();
            this.klip_typ = new System.ComponentModel.BindingList<polozkaKlipType>();
            this.soubezne_mitr = new System.ComponentModel.BindingList<polozkaCiselnikuType>();
            // InitDefaults is virtual and runs after the lists exist, so an override may fill
            // them. An override in a derived type runs before that type's own constructor body has
            // executed.
            this.InitDefaults();
        }
        
        /// <summary>
        /// With initDefaults=false, all collections stay null and no defaults are applied;
        /// GetActions relies on this for its empty baseline.
        /// </summary>
        public tmvropType(bool initDefaults) {
            // With true, defaults are applied without creating the lists, so an InitDefaults
            // override that touches a list must allow for it being null.
            if (initDefaults) {
                this.InitDefaults();
            }
        }

        /// <summary>
        /// Empty in this class; it is the hook a derived type overrides to set initial values. Both
        /// constructors call it, the bool one only when asked to.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        /// <summary>
        /// Lock-free subscribe: retry the compare-and-swap until no other thread has replaced the
        /// delegate between reading and writing, so concurrent add and remove calls lose no
        /// handler.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Delegate.Combine with a null current delegate returns value itself, so the
                    // first subscriber is stored as it is.
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // CompareExchange writes handler3 only if the field still holds handler2 and
                    // returns whatever it found there. A different result means another thread
                    // changed the field, and the loop retries with that newer delegate.
                    handler = System.Threading.Interlocked.CompareExchange(ref PropertyChangedEvent, handler3, handler2);
                }
                while ((handler != (object)handler2));
            }
            remove {
                // Same retry loop as add, using Delegate.Remove. Removing a handler that was never
                // added returns the delegate unchanged, so the exchange succeeds on the first pass
                // and nothing changes.
                System.ComponentModel.PropertyChangedEventHandler handler = PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Delegate.Remove takes out the last matching occurrence; removing the only
                    // subscriber yields null, which NotifyPropertyChanged treats as having no
                    // subscribers.
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref PropertyChangedEvent, handler3, handler2);
                }
                while ((handler != (object)handler2));
            }
        }
        
        /// <summary>
        /// Exceptions from subscribers are traced and swallowed, so a failing handler cannot abort
        /// the setter that raised it. The tree listener is still notified afterwards.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            try {
                if ((this.PropertyChangedEvent != null)) {
                    // Subscribers run in the order they were added; the first one that throws
                    // stops the rest, and the exception ends in the catch below.
                    this.PropertyChangedEvent(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // This call sits outside the try, so an exception from the tree listener itself
            // propagates to the setter that raised the notification and to that setter's caller.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes content into an already open element. All attributes must be written before the
        /// child elements, because an XmlWriter cannot add attributes once element content has
        /// started.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // Attributes are unqualified (empty namespace), matching the empty namespace
            // Deserialize looks them up with.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.typ_katetrizace), "typ_katetrizace", "");
            // String fields are passed as stored, with no conversion, while the integer fields go
            // through XmlConvertAtomic.ToString first.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.tmvr_implantat, "tmvr_implantat", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.typ_nahrady), "typ_nahrady", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.tmvr_vel), "tmvr_vel", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.tmvr_druha_chlop, "tmvr_druha_chlop", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.tmvr_balon, "tmvr_balon", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.tmvr_balon_vel), "tmvr_balon_vel", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.system), "system", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.klip_pocet), "klip_pocet", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.embolizace, "embolizace", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.gradient_final_mi), "gradient_final_mi", "");
            // mva_final is passed as a nullable decimal directly, not converted to a string first
            // like the integer fields.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.mva_final, "mva_final", "");
            // The last four integer fields follow mva_final, keeping the attribute order identical
            // to the expectedAttrs set and to the MoveToAttribute reads in Deserialize.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.mva_final_metoda), "mva_final_metoda", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.regur_final_mi), "regur_final_mi", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.uzaviraci_tech), "uzaviraci_tech", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.uzavirani_mitr), "uzavirani_mitr", "");
            // Each list entry becomes its own repeated element with the field name; an empty list
            // writes nothing. The element order matches the order Deserialize expects.
            if ((this.tmvr_pristup != null)) {
                foreach (polozkaCiselnikuType o in this.tmvr_pristup) {
                    // Each entry is written under the element name tmvr_pristup in the ds_idu_nrki
                    // namespace, which is exactly what CanDeserialize checks when the document is
                    // read back.
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, o, "tmvr_pristup", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
                }
            }
            if ((this.tmvr_pristup_s != null)) {
                // Null entries are handed to WriteSerializableElement like any other entry; this
                // loop does not filter them out.
                foreach (polozkaCiselnikuType o in this.tmvr_pristup_s) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, o, "tmvr_pristup_s", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
                }
            }
            // Passed without a null test: the lists are tested here, while for this single child
            // the handling of null is left to WriteSerializableElement.
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.fluoroskopie, "fluoroskopie", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            if ((this.klip_typ != null)) {
                foreach (polozkaKlipType o in this.klip_typ) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, o, "klip_typ", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
                }
            }
            if ((this.soubezne_mitr != null)) {
                foreach (polozkaCiselnikuType o in this.soubezne_mitr) {
                    // soubezne_mitr entries come last, matching the last list Deserialize reads
                    // before it checks for the end tag.
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, o, "soubezne_mitr", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
                }
            }
        }
        
        /// <summary>
        /// Wraps the content in a tmvropType element in the registry namespace. It is used when
        /// this object is the root rather than a named child.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            // The element name is the type name tmvropType, placed in the same namespace as the
            // child elements that Serialize writes.
            xw.WriteStartElement("tmvropType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            // Attributes are written straight after the start tag, the only point at which an
            // XmlWriter still accepts them.
            this.Serialize(xw);
            // An XmlWriter writes an element that received no content in short self-closing form.
            xw.WriteEndElement();
        }

        /// <summary>
        /// Reads one element starting on its start tag. Errors such as unknown attributes,
        /// unparsable values and unexpected child nodes are collected on the reader instead of
        /// thrown, so a partly invalid element still yields an object.
        /// </summary>
        public static tmvropType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // Returns false when the element has no attributes, which skips the whole check;
            // otherwise each unknown attribute is reported once and leaves the object unchanged.
            if ((xr.MoveToFirstAttribute() == true)) {
                // Keys are "namespace:localName". The declared attributes are unqualified, so each
                // key has an empty namespace before the colon.
                System.Collections.Generic.HashSet<string> expectedAttrs = new System.Collections.Generic.HashSet<string>() {
                ":typ_katetrizace",
                ":tmvr_implantat",
                ":typ_nahrady",
                ":tmvr_vel",
                ":tmvr_druha_chlop",
                ":tmvr_balon",
                ":tmvr_balon_vel",
                ":system",
                ":klip_pocet",
                ":embolizace",
                ":gradient_final_mi",
                ":mva_final",
                ":mva_final_metoda",
                ":regur_final_mi",
                ":uzaviraci_tech",
                ":uzavirani_mitr"};
                // Visits every attribute on the element in document order, leaving the reader on
                // the last one when the loop ends.
                do {
                    // Namespace declarations and xsi attributes (such as xsi:type) are always
                    // accepted in addition to the declared ones.
                    if ((((xr.NamespaceURI == "http://www.w3.org/2000/xmlns/") 
                                || (xr.NamespaceURI == "http://www.w3.org/2001/XMLSchema-instance")) 
                                || expectedAttrs.Contains((xr.NamespaceURI + (":" + xr.LocalName))))) {
                    }
                    else {
                        // Reported with the same XsdLineNr as the unexpected-node report further
                        // down; reading continues, so one stray attribute does not hide the
                        // others.
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1389});
                    }
                } while ((xr.MoveToNextAttribute() == true));
            }
            // Built with the default constructor, so the four lists start empty. For a non-empty
            // element each list is replaced below by the list read from the children; for an empty
            // element the constructor's empty lists remain.
            tmvropType o = new tmvropType();
            // Each attribute is parsed inside Try, so a malformed value is recorded with its
            // schema line and the property keeps its default, null.
            if (xr.MoveToAttribute("typ_katetrizace", "")) {
                // MoveToAttribute with an empty namespace finds only the unqualified attribute,
                // matching the keys checked above; a prefixed attribute with the same local name
                // is not read here.
                xr.Try(() => o.typ_katetrizace = new System.Nullable<System.Numerics.BigInteger>(obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1417);
            }
            if (xr.MoveToAttribute("tmvr_implantat", "")) {
                // String values are stored as read; length and enumeration rules are applied only
                // when Validate runs, not while parsing.
                xr.Try(() => o.tmvr_implantat = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1422);
            }
            if (xr.MoveToAttribute("typ_nahrady", "")) {
                xr.Try(() => o.typ_nahrady = new System.Nullable<System.Numerics.BigInteger>(obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1427);
            }
            if (xr.MoveToAttribute("tmvr_vel", "")) {
                // Range is not checked while parsing: a value of 500 is stored and reported only
                // when ValidateTmvr_vel runs.
                xr.Try(() => o.tmvr_vel = new System.Nullable<System.Numerics.BigInteger>(obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1432);
            }
            if (xr.MoveToAttribute("tmvr_druha_chlop", "")) {
                // Enumeration strings are read as plain text, so a value such as "2" is stored
                // here and reported later by ValidateTmvr_druha_chlop.
                xr.Try(() => o.tmvr_druha_chlop = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1437);
            }
            if (xr.MoveToAttribute("tmvr_balon", "")) {
                xr.Try(() => o.tmvr_balon = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1442);
            }
            if (xr.MoveToAttribute("tmvr_balon_vel", "")) {
                xr.Try(() => o.tmvr_balon_vel = new System.Nullable<System.Numerics.BigInteger>(obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1447);
            }
            if (xr.MoveToAttribute("system", "")) {
                xr.Try(() => o.system = new System.Nullable<System.Numerics.BigInteger>(obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1452);
            }
            if (xr.MoveToAttribute("klip_pocet", "")) {
                xr.Try(() => o.klip_pocet = new System.Nullable<System.Numerics.BigInteger>(obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1457);
            }
            if (xr.MoveToAttribute("embolizace", "")) {
                xr.Try(() => o.embolizace = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1462);
            }
            if (xr.MoveToAttribute("gradient_final_mi", "")) {
                xr.Try(() => o.gradient_final_mi = new System.Nullable<System.Numerics.BigInteger>(obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1467);
            }
            if (xr.MoveToAttribute("mva_final", "")) {
                // XmlConvert parses with the invariant XML number format, independent of the
                // current culture, so "1.5" is read the same everywhere.
                xr.Try(() => o.mva_final = new System.Nullable<decimal>(System.Xml.XmlConvert.ToDecimal(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1472);
            }
            if (xr.MoveToAttribute("mva_final_metoda", "")) {
                xr.Try(() => o.mva_final_metoda = new System.Nullable<System.Numerics.BigInteger>(obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1477);
            }
            if (xr.MoveToAttribute("regur_final_mi", "")) {
                xr.Try(() => o.regur_final_mi = new System.Nullable<System.Numerics.BigInteger>(obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1482);
            }
            if (xr.MoveToAttribute("uzaviraci_tech", "")) {
                xr.Try(() => o.uzaviraci_tech = new System.Nullable<System.Numerics.BigInteger>(obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1487);
            }
            if (xr.MoveToAttribute("uzavirani_mitr", "")) {
                xr.Try(() => o.uzavirani_mitr = new System.Nullable<System.Numerics.BigInteger>(obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1492);
            }
            // Returns from the attribute to the element node; IsEmptyElement is only meaningful
            // there.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                // Depth of this element, used by the skip loop below to recognise its own end tag
                // among deeper nodes.
                int xrDepth = xr.Depth;
                // Marks o as the object being parsed; it is paired with ObjectParsingEnd after the
                // final Read.
                xr.ObjectParsingStart(o);
                // Steps from the start tag to the first child node.
                xr.Read();
                // Children are read in the fixed schema sequence: tmvr_pristup, tmvr_pristup_s,
                // fluoroskopie, klip_typ, soubezne_mitr. Each loop stops at the first non-matching
                // element, so children out of this order are left for the unexpected-node check
                // below.
                System.ComponentModel.BindingList<polozkaCiselnikuType> tmvr_pristup_coll = new System.ComponentModel.BindingList<polozkaCiselnikuType>();
                // CanDeserialize tests the current node without consuming it, so the loop ends on
                // the first node that is not a tmvr_pristup element and leaves that node for the
                // next field.
                while (polozkaCiselnikuType.CanDeserialize(xr, "tmvr_pristup", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) {
                    // The loop relies on Deserialize moving the reader past the entry; if it
                    // stayed on the same node, CanDeserialize would match it again and again.
                    tmvr_pristup_coll.Add(polozkaCiselnikuType.Deserialize(xr));
                }
                // The filled list is assigned once through the setter, which sets each entry's
                // parent and hooks the list. Zero matching children still gives an empty list, not
                // null.
                o.tmvr_pristup = tmvr_pristup_coll;
                System.ComponentModel.BindingList<polozkaCiselnikuType> tmvr_pristup_s_coll = new System.ComponentModel.BindingList<polozkaCiselnikuType>();
                // Runs straight after the tmvr_pristup loop; a tmvr_pristup element that appears
                // after a tmvr_pristup_s element ends this loop and is later reported as
                // unexpected.
                while (polozkaCiselnikuType.CanDeserialize(xr, "tmvr_pristup_s", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) {
                    tmvr_pristup_s_coll.Add(polozkaCiselnikuType.Deserialize(xr));
                }
                o.tmvr_pristup_s = tmvr_pristup_s_coll;
                // At most one fluoroskopie is read. A second one in a row fails the klip_typ and
                // soubezne_mitr tests and ends as an unexpected node.
                if (fluoroskopieType.CanDeserialize(xr, "fluoroskopie", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) {
                    // Assigned through the setter, which sets the child's __Parent to o.
                    o.fluoroskopie = fluoroskopieType.Deserialize(xr);
                }
                System.ComponentModel.BindingList<polozkaKlipType> klip_typ_coll = new System.ComponentModel.BindingList<polozkaKlipType>();
                // Clip elements must come after fluoroskopie, if present, and before
                // soubezne_mitr; they are read with polozkaKlipType's own CanDeserialize and
                // Deserialize.
                while (polozkaKlipType.CanDeserialize(xr, "klip_typ", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) {
                    klip_typ_coll.Add(polozkaKlipType.Deserialize(xr));
                }
                o.klip_typ = klip_typ_coll;
                System.ComponentModel.BindingList<polozkaCiselnikuType> soubezne_mitr_coll = new System.ComponentModel.BindingList<polozkaCiselnikuType>();
                while (polozkaCiselnikuType.CanDeserialize(xr, "soubezne_mitr", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) {
                    soubezne_mitr_coll.Add(polozkaCiselnikuType.Deserialize(xr));
                }
                o.soubezne_mitr = soubezne_mitr_coll;
                // Anything other than the closing tag here is an unexpected child. It is reported,
                // then skipped by reading until the depth returns to this element's level, which
                // lands on its end tag.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1389});
                    // Read returns false at end of input, which also ends this loop.
                    while ((xr.Read() 
                                && (xr.Depth != xrDepth))) {
                    }
                }
            }
            else {
                // An empty element still opens parsing for o, so ObjectParsingStart and
                // ObjectParsingEnd always come in pairs.
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the empty element, so the caller continues at the
            // next sibling.
            xr.Read();
            // Parsing of o is ended only after the reader has left the element, so o is complete
            // when ObjectParsingEnd sees it.
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// True only when the reader sits on a start element with the given local name and
        /// namespace. Text, whitespace or an end tag returns false.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // All three must match, namespace first. Example: an element named tmvr_pristup in
            // another namespace returns false, so the list loop stops there.
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// Validates every field and appends violations to ctx instead of throwing. A derived type
        /// passes calledFromDerived=true so the before and after hooks run once, from the outermost
        /// call.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
            // With calledFromDerived false this is the outermost call, so validation of this
            // object is opened in ctx before any field is checked.
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // The child lists and the child element are validated first, then the attributes in
            // schema order; violations reach ctx in this order.
            this.ValidateTmvr_pristup(ctx, path);
            this.ValidateTmvr_pristup_s(ctx, path);
            this.ValidateFluoroskopie(ctx, path);
            this.ValidateKlip_typ(ctx, path);
            this.ValidateSoubezne_mitr(ctx, path);
            // The attribute rules run in the same order in which the attributes are declared,
            // serialized, diffed and copied.
            this.ValidateTyp_katetrizace(ctx, path);
            this.ValidateTmvr_implantat(ctx, path);
            this.ValidateTyp_nahrady(ctx, path);
            this.ValidateTmvr_vel(ctx, path);
            this.ValidateTmvr_druha_chlop(ctx, path);
            this.ValidateTmvr_balon(ctx, path);
            this.ValidateTmvr_balon_vel(ctx, path);
            this.ValidateSystem(ctx, path);
            this.ValidateKlip_pocet(ctx, path);
            this.ValidateEmbolizace(ctx, path);
            this.ValidateGradient_final_mi(ctx, path);
            this.ValidateMva_final(ctx, path);
            this.ValidateMva_final_metoda(ctx, path);
            this.ValidateRegur_final_mi(ctx, path);
            this.ValidateUzaviraci_tech(ctx, path);
            this.ValidateUzavirani_mitr(ctx, path);
            if ((calledFromDerived == false)) {
                // Final per-object step in ctx, run only after every field rule has had the chance
                // to add its violations.
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// A null or empty list adds no violation; whether the list may be empty is not checked
        /// here.
        /// </summary>
        public void ValidateTmvr_pristup(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (((this.tmvr_pristup != null) 
                        && (System.Linq.Enumerable.Count(this.tmvr_pristup) > 0))) {
                int tmvr_pristup__index = 0;
                // The foreach casts each entry to IValidatable, the interface this class also
                // implements, and passes the child path with anonymous=false and
                // calledFromDerived=false, so each entry runs its own before and after hooks in
                // ctx.
                foreach (obvaRel.Xsd.IValidatable item in this.tmvr_pristup) {
                    // Child paths use the "Q{namespace}name[n]" form with a 1-based position.
                    // Example: the first entry under path "p" becomes
                    // "p/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}tmvr_pristup[1]", while the index
                    // argument passed with it is 0.
                    item.Validate(ctx, (((path == null) 
                                    ? "" 
                                    : (path + "/")) + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}tmvr_pristup" + ("[" 
                                    + ((tmvr_pristup__index + 1) + "]")))), false, false, tmvr_pristup__index);
                    tmvr_pristup__index = (tmvr_pristup__index + 1);
                }
            }
        }
        
        /// <summary>
        /// Same path scheme as tmvr_pristup with the element name tmvr_pristup_s; the counter
        /// restarts at 0 for this list.
        /// </summary>
        public void ValidateTmvr_pristup_s(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (((this.tmvr_pristup_s != null) 
                        && (System.Linq.Enumerable.Count(this.tmvr_pristup_s) > 0))) {
                int tmvr_pristup_s__index = 0;
                foreach (obvaRel.Xsd.IValidatable item in this.tmvr_pristup_s) {
                    item.Validate(ctx, (((path == null) 
                                    ? "" 
                                    : (path + "/")) + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}tmvr_pristup_s" + ("[" 
                                    + ((tmvr_pristup_s__index + 1) + "]")))), false, false, tmvr_pristup_s__index);
                    tmvr_pristup_s__index = (tmvr_pristup_s__index + 1);
                }
            }
        }
        
        /// <summary>
        /// A single child gets no position suffix: under path "p" it is validated at
        /// "p/Q{ns}fluoroskopie", with ns the ds_idu_nrki namespace string, and index 0.
        /// </summary>
        public void ValidateFluoroskopie(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.fluoroskopie != null)) {
                // anonymous is false for this child, unlike the default true used for the object
                // on which Validate is called directly.
                this.fluoroskopie.Validate(ctx, (((path == null) 
                                ? "" 
                                : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}fluoroskopie"), false, false, 0);
            }
        }
        
        /// <summary>
        /// Each clip entry is validated on its own; no rule here relates the number of entries to
        /// klip_pocet.
        /// </summary>
        public void ValidateKlip_typ(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (((this.klip_typ != null) 
                        && (System.Linq.Enumerable.Count(this.klip_typ) > 0))) {
                int klip_typ__index = 0;
                foreach (obvaRel.Xsd.IValidatable item in this.klip_typ) {
                    item.Validate(ctx, (((path == null) 
                                    ? "" 
                                    : (path + "/")) + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}klip_typ" + ("[" 
                                    + ((klip_typ__index + 1) + "]")))), false, false, klip_typ__index);
                    klip_typ__index = (klip_typ__index + 1);
                }
            }
        }
        
        /// <summary>
        /// Positions run [1], [2] and so on in list order, so removing an entry renumbers the paths
        /// of every entry after it.
        /// </summary>
        public void ValidateSoubezne_mitr(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (((this.soubezne_mitr != null) 
                        && (System.Linq.Enumerable.Count(this.soubezne_mitr) > 0))) {
                int soubezne_mitr__index = 0;
                foreach (obvaRel.Xsd.IValidatable item in this.soubezne_mitr) {
                    item.Validate(ctx, (((path == null) 
                                    ? "" 
                                    : (path + "/")) + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}soubezne_mitr" + ("[" 
                                    + ((soubezne_mitr__index + 1) + "]")))), false, false, soubezne_mitr__index);
                    soubezne_mitr__index = (soubezne_mitr__index + 1);
                }
            }
        }
        
        public void ValidateTyp_katetrizace(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.typ_katetrizace.HasValue) {
                // TotalDigits counts digits only, after stripping the sign and other non-digits.
                // Example: -12 has 2 digits and passes; 123 has 3 and is reported.
                if ((System.Text.RegularExpressions.Regex.Replace(this.typ_katetrizace.ToString(), "\\D", string.Empty).Length > 2)) {
                    // The digit count is computed again for the report, so the violation carries
                    // the count, for example 3 for the value 123, together with the value.
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@typ_katetrizace]"), "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(this.typ_katetrizace.ToString(), "\\D", string.Empty).Length, this.typ_katetrizace) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1417});
                }
            }
        }
        
        public void ValidateTmvr_implantat(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.tmvr_implantat != null)) {
                // Length is in UTF-16 chars. The empty string is a violation, while null is simply
                // absent.
                if ((this.tmvr_implantat.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@tmvr_implantat]"), "MinLength", "1", this.tmvr_implantat.Length, this.tmvr_implantat) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1422});
                }
                // A 31-character value reports MaxLength. A string can trigger at most one of the
                // two length rules, since both cannot hold at once.
                if ((this.tmvr_implantat.Length > 30)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@tmvr_implantat]"), "MaxLength", "30", this.tmvr_implantat.Length, this.tmvr_implantat) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1422});
                }
            }
        }
        
        /// <summary>
        /// Same digit rule as typ_katetrizace: 99 passes, 100 has 3 digits and is reported, and a
        /// minus sign never counts.
        /// </summary>
        public void ValidateTyp_nahrady(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.typ_nahrady.HasValue) {
                if ((System.Text.RegularExpressions.Regex.Replace(this.typ_nahrady.ToString(), "\\D", string.Empty).Length > 2)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@typ_nahrady]"), "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(this.typ_nahrady.ToString(), "\\D", string.Empty).Length, this.typ_nahrady) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1427});
                }
            }
        }
        
        public void ValidateTmvr_vel(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.tmvr_vel.HasValue) {
                // Inclusive range 0..50, so both 0 and 50 are accepted. A null value is never
                // checked.
                if ((this.tmvr_vel < new System.Numerics.BigInteger(0))) {
                    // Example: -1 gives one MinInclusive violation with the limit "0"; 0 itself
                    // passes.
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@tmvr_vel]"), "MinInclusive", "0", this.tmvr_vel, this.tmvr_vel) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1432});
                }
                // Checked independently of the lower bound; since 0 is below 50, a value can fail
                // only one of the two.
                if ((this.tmvr_vel > new System.Numerics.BigInteger(50))) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@tmvr_vel]"), "MaxInclusive", "50", this.tmvr_vel, this.tmvr_vel) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1432});
                }
            }
        }
        
        public void ValidateTmvr_druha_chlop(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.tmvr_druha_chlop != null)) {
                // The allowed codes are rebuilt on every call; their order does not matter to
                // Contains.
                string[] tmp = new string[2];
                tmp[0] = "0";
                tmp[1] = "1";
                // Compared ordinally against the allowed codes; " 1" or "01" are violations.
                if (tmp.Contains(tmvr_druha_chlop ?? "") == false) {
                    // The expected set is reported as the literal text of the array, not as the
                    // array itself.
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@tmvr_druha_chlop]"), "Enumeration", "new []{\"0\", \"1\"}", this.tmvr_druha_chlop, this.tmvr_druha_chlop) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1437});
                }
            }
        }
        
        /// <summary>
        /// A null tmvr_balon passes; only a present value must be "1", "2" or "3".
        /// </summary>
        public void ValidateTmvr_balon(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.tmvr_balon != null)) {
                string[] tmp = new string[3];
                tmp[0] = "1";
                tmp[1] = "2";
                tmp[2] = "3";
                // Example: "4" or "" is reported under Enumeration, while "2" passes.
                if (tmp.Contains(tmvr_balon ?? "") == false) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@tmvr_balon]"), "Enumeration", "new []{\"1\", \"2\", \"3\"}", this.tmvr_balon, this.tmvr_balon) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1442});
                }
            }
        }
        
        /// <summary>
        /// Same inclusive 0 to 50 bounds as tmvr_vel: 50 passes, while 51 and -1 are each reported.
        /// </summary>
        public void ValidateTmvr_balon_vel(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.tmvr_balon_vel.HasValue) {
                if ((this.tmvr_balon_vel < new System.Numerics.BigInteger(0))) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@tmvr_balon_vel]"), "MinInclusive", "0", this.tmvr_balon_vel, this.tmvr_balon_vel) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1447});
                }
                if ((this.tmvr_balon_vel > new System.Numerics.BigInteger(50))) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@tmvr_balon_vel]"), "MaxInclusive", "50", this.tmvr_balon_vel, this.tmvr_balon_vel) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1447});
                }
            }
        }
        
        /// <summary>
        /// Same two-digit rule as the other coded fields: 7 and 42 pass, 100 is reported.
        /// </summary>
        public void ValidateSystem(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.system.HasValue) {
                if ((System.Text.RegularExpressions.Regex.Replace(this.system.ToString(), "\\D", string.Empty).Length > 2)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@system]"), "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(this.system.ToString(), "\\D", string.Empty).Length, this.system) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1452});
                }
            }
        }
        
        /// <summary>
        /// Inclusive 0 to 10: ten clips pass, 11 is reported under MaxInclusive and -1 under
        /// MinInclusive.
        /// </summary>
        public void ValidateKlip_pocet(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.klip_pocet.HasValue) {
                if ((this.klip_pocet < new System.Numerics.BigInteger(0))) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@klip_pocet]"), "MinInclusive", "0", this.klip_pocet, this.klip_pocet) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1457});
                }
                if ((this.klip_pocet > new System.Numerics.BigInteger(10))) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@klip_pocet]"), "MaxInclusive", "10", this.klip_pocet, this.klip_pocet) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1457});
                }
            }
        }
        
        /// <summary>
        /// Same "0" and "1" check as tmvr_druha_chlop; a value such as "yes" is reported under
        /// Enumeration.
        /// </summary>
        public void ValidateEmbolizace(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.embolizace != null)) {
                string[] tmp = new string[2];
                tmp[0] = "0";
                tmp[1] = "1";
                if (tmp.Contains(embolizace ?? "") == false) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@embolizace]"), "Enumeration", "new []{\"0\", \"1\"}", this.embolizace, this.embolizace) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1462});
                }
            }
        }
        
        public void ValidateGradient_final_mi(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.gradient_final_mi.HasValue) {
                if ((this.gradient_final_mi < new System.Numerics.BigInteger(0))) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@gradient_final_mi]"), "MinInclusive", "0", this.gradient_final_mi, this.gradient_final_mi) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1467});
                }
                // Example: 999 passes, 1000 is reported under MaxInclusive with the limit "999".
                if ((this.gradient_final_mi > new System.Numerics.BigInteger(999))) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@gradient_final_mi]"), "MaxInclusive", "999", this.gradient_final_mi, this.gradient_final_mi) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1467});
                }
            }
        }
        
        /// <summary>
        /// The digit, fraction and range rules are checked independently, so one value can produce
        /// several violations. Example: 123.456 has 6 digits and is at least 100, so it fails both
        /// TotalDigits and MaxExclusive.
        /// </summary>
        public void ValidateMva_final(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.mva_final.HasValue) {
                // For a decimal, the digit count includes the fraction. Example: 12.34 gives
                // "1234", 4 digits, and passes; 1.500 gives "1500", 4 digits, because trailing
                // zeros kept in the decimal's scale still count.
                if ((System.Text.RegularExpressions.Regex.Replace(this.mva_final.ToString(), "\\D", string.Empty).Length > 4)) {
                    // ToString uses the current culture, but the separator is stripped along with
                    // every other non-digit, so "1,25" and "1.25" both count 3 digits.
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@mva_final]"), "TotalDigits", "4", System.Text.RegularExpressions.Regex.Replace(this.mva_final.ToString(), "\\D", string.Empty).Length, this.mva_final) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1472});
                }
                // Trailing zeros kept in the decimal's scale may count here as well, so 1.500 may
                // be reported for 3 fraction digits even though it equals 1.5.
                if ((obvaRel.Util.TypeUtil.GetFractionalDigits(this.mva_final) > 2)) {
                    // GetFractionalDigits is called again for the report, giving the same count
                    // the test used.
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@mva_final]"), "FractionDigits", "2", obvaRel.Util.TypeUtil.GetFractionalDigits(this.mva_final), this.mva_final) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1472});
                }
                // Exclusive bounds: 100 and -100 themselves are violations, 99.99 and -99.99 pass.
                if ((this.mva_final < 100) == false) {
                    // Lifted comparison on a value known to be present; 100.00 equals 100 and is
                    // therefore reported.
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@mva_final]"), "MaxExclusive", "100", this.mva_final, this.mva_final) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1472});
                }
                if ((this.mva_final > -100) == false) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@mva_final]"), "MinExclusive", "-100", this.mva_final, this.mva_final) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1472});
                }
            }
        }
        
        /// <summary>
        /// Two-digit rule; a value with no number set is skipped entirely.
        /// </summary>
        public void ValidateMva_final_metoda(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.mva_final_metoda.HasValue) {
                if ((System.Text.RegularExpressions.Regex.Replace(this.mva_final_metoda.ToString(), "\\D", string.Empty).Length > 2)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@mva_final_metoda]"), "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(this.mva_final_metoda.ToString(), "\\D", string.Empty).Length, this.mva_final_metoda) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1477});
                }
            }
        }
        
        /// <summary>
        /// Two-digit rule: -5 passes because its sign is stripped before the digits are counted.
        /// </summary>
        public void ValidateRegur_final_mi(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.regur_final_mi.HasValue) {
                if ((System.Text.RegularExpressions.Regex.Replace(this.regur_final_mi.ToString(), "\\D", string.Empty).Length > 2)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@regur_final_mi]"), "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(this.regur_final_mi.ToString(), "\\D", string.Empty).Length, this.regur_final_mi) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1482});
                }
            }
        }
        
        public void ValidateUzaviraci_tech(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.uzaviraci_tech.HasValue) {
                if ((System.Text.RegularExpressions.Regex.Replace(this.uzaviraci_tech.ToString(), "\\D", string.Empty).Length > 2)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@uzaviraci_tech]"), "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(this.uzaviraci_tech.ToString(), "\\D", string.Empty).Length, this.uzaviraci_tech) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1487});
                }
            }
        }
        
        /// <summary>
        /// Last of the field rules that Validate calls; same two-digit check as the other codes.
        /// </summary>
        public void ValidateUzavirani_mitr(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.uzavirani_mitr.HasValue) {
                if ((System.Text.RegularExpressions.Regex.Replace(this.uzavirani_mitr.ToString(), "\\D", string.Empty).Length > 2)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@uzavirani_mitr]"), "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(this.uzavirani_mitr.ToString(), "\\D", string.Empty).Length, this.uzavirani_mitr) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1492});
                }
            }
        }
        
        /// <summary>
        /// Plain property with no notification; it is ignored by XmlSerializer, not mapped, and not
        /// read anywhere else in this class.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return this._Block;
            }
            set {
                this._Block = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // Created lazily on first read and never reset, so repeated reads return the same
            // instance.
            get {
                if ((this._AccessControl == null)) {
                    this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControl;
            }
        }
        
        /// <summary>
        /// Created lazily as its own instance, separate from the one behind AccessControl, so the
        /// two properties never return the same object.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                if ((this._AccessControlPrev == null)) {
                    this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControlPrev;
            }
        }
        
        /// <summary>
        /// Dispatches on the action path with a hand-unrolled character match: the first character,
        /// then shared prefixes such as "tmvr_", "typ_", "klip_", "mva_final" and "uzavira", then
        /// the exact length. A path that matches no field is ignored without error. Only the
        /// fluoroskopie branch rejects an unknown action kind.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            // A null path is treated as empty, so it falls through every branch and does nothing.
            string actionPath = (action.Path ?? "");
            // Paths starting with 't' cover the tmvr_ and typ_ fields; everything else, including
            // an empty path, goes to the else branch.
            if (((actionPath.Length >= 1) 
                        && (actionPath[0] == 't'))) {
                // Example: "tmvr_vel" passes this prefix test, is shorter than 12 and skips the
                // pristup test, fails the length-14 implantat test and matches at length 8.
                if (((actionPath.Length >= 5) 
                            && ((actionPath[1] == 'm') 
                            && ((actionPath[2] == 'v') 
                            && ((actionPath[3] == 'r') 
                            && (actionPath[4] == '_')))))) {
                    // Length at least 12 with "pristup" at positions 5 to 11 selects the access
                    // lists; "tmvr_pristupX", 13 characters, matches neither inner test and is
                    // ignored.
                    if (((actionPath.Length >= 12) 
                                && ((actionPath[5] == 'p') 
                                && ((actionPath[6] == 'r') 
                                && ((actionPath[7] == 'i') 
                                && ((actionPath[8] == 's') 
                                && ((actionPath[9] == 't') 
                                && ((actionPath[10] == 'u') 
                                && (actionPath[11] == 'p'))))))))) {
                        // Exact length 12 is "tmvr_pristup"; the longer "tmvr_pristup_s" shares
                        // the same 12-character prefix and is told apart only by length 14 and the
                        // "_s" suffix.
                        if ((actionPath.Length == 12)) {
                            // Insert hands the action's values to LinqUtil.AddRange on the live
                            // list, so the existing list instance and its ListChanged handler stay
                            // in place.
                            if ((action.ActionKind == "insert")) {
                                obvaRel.Util.LinqUtil.AddRange(this.tmvr_pristup, obvaRel.Xsd.UtilIVersioned.GetValues<polozkaCiselnikuType>(action));
                            }
                            else {
                                if ((action.ActionKind == "update")) {
                                    // An update is applied through the child blocks carried in the
                                    // action to the entry of tmvr_pristup found by the action's
                                    // key.
                                    obvaRel.Xsd.UtilIVersioned.ApplyChanges<polozkaCiselnikuType>(action.ChildBlocks, obvaRel.Util.LinqUtil.GetValue(this.tmvr_pristup, action.Key, x => ("" + x.kod)));
                                }
                                else {
                                    if ((action.ActionKind == "delete")) {
                                        // Entries are matched by the string form of kod, the same
                                        // key GetActions uses, so the key in a delete must be
                                        // built the same way ("" + kod).
                                        polozkaCiselnikuType tmp = obvaRel.Util.LinqUtil.GetValue(this.tmvr_pristup, action.Key, x => ("" + x.kod));
                                        // Removing from the BindingList raises ListChanged, which
                                        // reaches the tree listener through the setter's handler;
                                        // the removed entry keeps its __Parent.
                                        this.tmvr_pristup.Remove(tmp);
                                    }
                                }
                            }
                        }
                        else {
                            // Any other length or suffix after the shared prefix falls through
                            // without effect.
                            if (((actionPath.Length == 14) 
                                        && ((actionPath[12] == '_') 
                                        && (actionPath[13] == 's')))) {
                                if ((action.ActionKind == "insert")) {
                                    obvaRel.Util.LinqUtil.AddRange(this.tmvr_pristup_s, obvaRel.Xsd.UtilIVersioned.GetValues<polozkaCiselnikuType>(action));
                                }
                                else {
                                    if ((action.ActionKind == "update")) {
                                        obvaRel.Xsd.UtilIVersioned.ApplyChanges<polozkaCiselnikuType>(action.ChildBlocks, obvaRel.Util.LinqUtil.GetValue(this.tmvr_pristup_s, action.Key, x => ("" + x.kod)));
                                    }
                                    else {
                                        if ((action.ActionKind == "delete")) {
                                            polozkaCiselnikuType tmp = obvaRel.Util.LinqUtil.GetValue(this.tmvr_pristup_s, action.Key, x => ("" + x.kod));
                                            this.tmvr_pristup_s.Remove(tmp);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else {
                        // Length 14 is shared with tmvr_pristup_s, but that path never gets here
                        // because it already matched the pristup prefix above.
                        if (((actionPath.Length == 14) 
                                    && ((actionPath[5] == 'i') 
                                    && ((actionPath[6] == 'm') 
                                    && ((actionPath[7] == 'p') 
                                    && ((actionPath[8] == 'l') 
                                    && ((actionPath[9] == 'a') 
                                    && ((actionPath[10] == 'n') 
                                    && ((actionPath[11] == 't') 
                                    && ((actionPath[12] == 'a') 
                                    && (actionPath[13] == 't'))))))))))) {
                            // Scalar fields take their new value from the action's first choice. A
                            // string field reads StringValue, integer fields read IntegerValue and
                            // mva_final reads DecimalValue, so the action must carry the matching
                            // kind.
                            this.tmvr_implantat = action.Value._choice_0.StringValue;
                        }
                        else {
                            if (((actionPath.Length == 8) 
                                        && ((actionPath[5] == 'v') 
                                        && ((actionPath[6] == 'e') 
                                        && (actionPath[7] == 'l'))))) {
                                // The action kind is not tested for scalar fields, so an action of
                                // any kind with this path assigns the integer carried in
                                // action.Value.
                                this.tmvr_vel = action.Value._choice_0.IntegerValue;
                            }
                            else {
                                if (((actionPath.Length == 16) 
                                            && ((actionPath[5] == 'd') 
                                            && ((actionPath[6] == 'r') 
                                            && ((actionPath[7] == 'u') 
                                            && ((actionPath[8] == 'h') 
                                            && ((actionPath[9] == 'a') 
                                            && ((actionPath[10] == '_') 
                                            && ((actionPath[11] == 'c') 
                                            && ((actionPath[12] == 'h') 
                                            && ((actionPath[13] == 'l') 
                                            && ((actionPath[14] == 'o') 
                                            && (actionPath[15] == 'p'))))))))))))) {
                                    this.tmvr_druha_chlop = action.Value._choice_0.StringValue;
                                }
                                else {
                                    // "tmvr_balon" and "tmvr_balon_vel" share this prefix and are
                                    // told apart by length: 10 for the enumeration, 14 for the
                                    // diameter.
                                    if (((actionPath.Length >= 10) 
                                                && ((actionPath[5] == 'b') 
                                                && ((actionPath[6] == 'a') 
                                                && ((actionPath[7] == 'l') 
                                                && ((actionPath[8] == 'o') 
                                                && (actionPath[9] == 'n'))))))) {
                                        // Exactly "tmvr_balon", ten characters, sets the
                                        // enumeration string; any other length after the prefix
                                        // except 14 is ignored.
                                        if ((actionPath.Length == 10)) {
                                            this.tmvr_balon = action.Value._choice_0.StringValue;
                                        }
                                        else {
                                            if (((actionPath.Length == 14) 
                                                        && ((actionPath[10] == '_') 
                                                        && ((actionPath[11] == 'v') 
                                                        && ((actionPath[12] == 'e') 
                                                        && (actionPath[13] == 'l')))))) {
                                                this.tmvr_balon_vel = action.Value._choice_0.IntegerValue;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else {
                    // Only "typ_katetrizace" (15) and "typ_nahrady" (11) are recognised under the
                    // "typ_" prefix.
                    if (((actionPath.Length >= 4) 
                                && ((actionPath[1] == 'y') 
                                && ((actionPath[2] == 'p') 
                                && (actionPath[3] == '_'))))) {
                        // Length 15 with "katetrizace" after "typ_"; any other typ_ path is
                        // ignored.
                        if (((actionPath.Length == 15) 
                                    && ((actionPath[4] == 'k') 
                                    && ((actionPath[5] == 'a') 
                                    && ((actionPath[6] == 't') 
                                    && ((actionPath[7] == 'e') 
                                    && ((actionPath[8] == 't') 
                                    && ((actionPath[9] == 'r') 
                                    && ((actionPath[10] == 'i') 
                                    && ((actionPath[11] == 'z') 
                                    && ((actionPath[12] == 'a') 
                                    && ((actionPath[13] == 'c') 
                                    && (actionPath[14] == 'e'))))))))))))) {
                            // Goes through the setter, so listeners are notified only if the value
                            // differs from the stored one.
                            this.typ_katetrizace = action.Value._choice_0.IntegerValue;
                        }
                        else {
                            if (((actionPath.Length == 11) 
                                        && ((actionPath[4] == 'n') 
                                        && ((actionPath[5] == 'a') 
                                        && ((actionPath[6] == 'h') 
                                        && ((actionPath[7] == 'r') 
                                        && ((actionPath[8] == 'a') 
                                        && ((actionPath[9] == 'd') 
                                        && (actionPath[10] == 'y'))))))))) {
                                this.typ_nahrady = action.Value._choice_0.IntegerValue;
                            }
                        }
                    }
                }
            }
            else {
                // Only the exact 12-character "fluoroskopie" reaches this branch; it is tested
                // before the klip_ prefix and the other fields.
                if (((actionPath.Length == 12) 
                            && ((actionPath[0] == 'f') 
                            && ((actionPath[1] == 'l') 
                            && ((actionPath[2] == 'u') 
                            && ((actionPath[3] == 'o') 
                            && ((actionPath[4] == 'r') 
                            && ((actionPath[5] == 'o') 
                            && ((actionPath[6] == 's') 
                            && ((actionPath[7] == 'k') 
                            && ((actionPath[8] == 'o') 
                            && ((actionPath[9] == 'p') 
                            && ((actionPath[10] == 'i') 
                            && (actionPath[11] == 'e')))))))))))))) {
                    // fluoroskopie is a single optional child, so it supports delete, set and
                    // update instead of the insert and delete used for the lists.
                    if ((action.ActionKind == "delete")) {
                        // Clearing goes through the setter and notifies listeners; the removed
                        // object keeps its __Parent.
                        this.fluoroskopie = null;
                    }
                    else {
                        if ((action.ActionKind == "set")) {
                            // The new object is assigned through the setter, which sets its
                            // __Parent to this.
                            this.fluoroskopie = obvaRel.Xsd.UtilIVersioned.GetValue<fluoroskopieType>(action);
                        }
                        else {
                            if ((action.ActionKind == "update")) {
                                // No assignment happens here, so fluoroskopie keeps the same
                                // reference and this class's setter does not run.
                                obvaRel.Xsd.UtilIVersioned.ApplyChanges<fluoroskopieType>(action.ChildBlocks, this.fluoroskopie);
                            }
                            else {
                                // An unknown action kind throws only on this path. The list and
                                // scalar branches silently ignore unknown kinds.
                                throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                            }
                        }
                    }
                }
                else {
                    // The klip_ prefix covers klip_typ, 8 characters, and klip_pocet, 10
                    // characters.
                    if (((actionPath.Length >= 5) 
                                && ((actionPath[0] == 'k') 
                                && ((actionPath[1] == 'l') 
                                && ((actionPath[2] == 'i') 
                                && ((actionPath[3] == 'p') 
                                && (actionPath[4] == '_'))))))) {
                        // "klip_typ" supports only insert and delete; an update on it is ignored.
                        if (((actionPath.Length == 8) 
                                    && ((actionPath[5] == 't') 
                                    && ((actionPath[6] == 'y') 
                                    && (actionPath[7] == 'p'))))) {
                            if ((action.ActionKind == "insert")) {
                                // Same insert route as the code-list collections, applied to the
                                // live klip_typ list.
                                obvaRel.Util.LinqUtil.AddRange(this.klip_typ, obvaRel.Xsd.UtilIVersioned.GetValues<polozkaKlipType>(action));
                            }
                            else {
                                if ((action.ActionKind == "delete")) {
                                    // Clip entries have no kod key like the code-list collections,
                                    // so a delete carries the whole previous entry and the match
                                    // is made by content.
                                    polozkaKlipType val = ((polozkaKlipType)(action.PrevValue._choice_0.AnyValue[0]));
                                    // Finds the clip entry that has no differences from the
                                    // previous value stored in the action, comparing by GetActions
                                    // rather than by reference. Single throws unless exactly one
                                    // entry in klip_typ matches, so two identical clips or a
                                    // missing one make the delete fail.
                                    polozkaKlipType tmp = System.Linq.Enumerable.Single(this.klip_typ, o => (o.GetActions(new obvaRel.Xsd.ActionsContext(), val).Count == 0));
                                    // Removal raises ListChanged on klip_typ and reaches the tree
                                    // listener through the setter's handler.
                                    this.klip_typ.Remove(tmp);
                                }
                            }
                        }
                        else {
                            if (((actionPath.Length == 10) 
                                        && ((actionPath[5] == 'p') 
                                        && ((actionPath[6] == 'o') 
                                        && ((actionPath[7] == 'c') 
                                        && ((actionPath[8] == 'e') 
                                        && (actionPath[9] == 't'))))))) {
                                // klip_pocet is set on its own; inserting or deleting klip_typ
                                // entries does not change it.
                                this.klip_pocet = action.Value._choice_0.IntegerValue;
                            }
                        }
                    }
                    else {
                        // Paths starting with 's' are either "soubezne_mitr" (13) or "system" (6).
                        if (((actionPath.Length >= 1) 
                                    && (actionPath[0] == 's'))) {
                            if (((actionPath.Length == 13) 
                                        && ((actionPath[1] == 'o') 
                                        && ((actionPath[2] == 'u') 
                                        && ((actionPath[3] == 'b') 
                                        && ((actionPath[4] == 'e') 
                                        && ((actionPath[5] == 'z') 
                                        && ((actionPath[6] == 'n') 
                                        && ((actionPath[7] == 'e') 
                                        && ((actionPath[8] == '_') 
                                        && ((actionPath[9] == 'm') 
                                        && ((actionPath[10] == 'i') 
                                        && ((actionPath[11] == 't') 
                                        && (actionPath[12] == 'r')))))))))))))) {
                                // soubezne_mitr supports insert, update and delete keyed by the
                                // string form of kod, like tmvr_pristup.
                                if ((action.ActionKind == "insert")) {
                                    obvaRel.Util.LinqUtil.AddRange(this.soubezne_mitr, obvaRel.Xsd.UtilIVersioned.GetValues<polozkaCiselnikuType>(action));
                                }
                                else {
                                    if ((action.ActionKind == "update")) {
                                        obvaRel.Xsd.UtilIVersioned.ApplyChanges<polozkaCiselnikuType>(action.ChildBlocks, obvaRel.Util.LinqUtil.GetValue(this.soubezne_mitr, action.Key, x => ("" + x.kod)));
                                    }
                                    else {
                                        if ((action.ActionKind == "delete")) {
                                            polozkaCiselnikuType tmp = obvaRel.Util.LinqUtil.GetValue(this.soubezne_mitr, action.Key, x => ("" + x.kod));
                                            this.soubezne_mitr.Remove(tmp);
                                        }
                                    }
                                }
                            }
                            else {
                                if (((actionPath.Length == 6) 
                                            && ((actionPath[1] == 'y') 
                                            && ((actionPath[2] == 's') 
                                            && ((actionPath[3] == 't') 
                                            && ((actionPath[4] == 'e') 
                                            && (actionPath[5] == 'm'))))))) {
                                    this.system = action.Value._choice_0.IntegerValue;
                                }
                            }
                        }
                        else {
                            // Exactly ten characters spelling embolizace; the string is stored
                            // without being checked against "0" or "1".
                            if (((actionPath.Length == 10) 
                                        && ((actionPath[0] == 'e') 
                                        && ((actionPath[1] == 'm') 
                                        && ((actionPath[2] == 'b') 
                                        && ((actionPath[3] == 'o') 
                                        && ((actionPath[4] == 'l') 
                                        && ((actionPath[5] == 'i') 
                                        && ((actionPath[6] == 'z') 
                                        && ((actionPath[7] == 'a') 
                                        && ((actionPath[8] == 'c') 
                                        && (actionPath[9] == 'e')))))))))))) {
                                this.embolizace = action.Value._choice_0.StringValue;
                            }
                            else {
                                // A 17-character exact match; any longer or shorter path starting
                                // with 'g' is ignored.
                                if (((actionPath.Length == 17) 
                                            && ((actionPath[0] == 'g') 
                                            && ((actionPath[1] == 'r') 
                                            && ((actionPath[2] == 'a') 
                                            && ((actionPath[3] == 'd') 
                                            && ((actionPath[4] == 'i') 
                                            && ((actionPath[5] == 'e') 
                                            && ((actionPath[6] == 'n') 
                                            && ((actionPath[7] == 't') 
                                            && ((actionPath[8] == '_') 
                                            && ((actionPath[9] == 'f') 
                                            && ((actionPath[10] == 'i') 
                                            && ((actionPath[11] == 'n') 
                                            && ((actionPath[12] == 'a') 
                                            && ((actionPath[13] == 'l') 
                                            && ((actionPath[14] == '_') 
                                            && ((actionPath[15] == 'm') 
                                            && (actionPath[16] == 'i'))))))))))))))))))) {
                                    this.gradient_final_mi = action.Value._choice_0.IntegerValue;
                                }
                                else {
                                    if (((actionPath.Length >= 9) 
                                                && ((actionPath[0] == 'm') 
                                                && ((actionPath[1] == 'v') 
                                                && ((actionPath[2] == 'a') 
                                                && ((actionPath[3] == '_') 
                                                && ((actionPath[4] == 'f') 
                                                && ((actionPath[5] == 'i') 
                                                && ((actionPath[6] == 'n') 
                                                && ((actionPath[7] == 'a') 
                                                && (actionPath[8] == 'l'))))))))))) {
                                        // "mva_final" (9) and "mva_final_metoda" (16) share this
                                        // prefix and are told apart by length.
                                        if ((actionPath.Length == 9)) {
                                            // Assigned through the setter, so a value equal by
                                            // decimal equality, such as 2.50 over a stored 2.5,
                                            // keeps the stored scale.
                                            this.mva_final = action.Value._choice_0.DecimalValue;
                                        }
                                        else {
                                            if (((actionPath.Length == 16) 
                                                        && ((actionPath[9] == '_') 
                                                        && ((actionPath[10] == 'm') 
                                                        && ((actionPath[11] == 'e') 
                                                        && ((actionPath[12] == 't') 
                                                        && ((actionPath[13] == 'o') 
                                                        && ((actionPath[14] == 'd') 
                                                        && (actionPath[15] == 'a'))))))))) {
                                                this.mva_final_metoda = action.Value._choice_0.IntegerValue;
                                            }
                                        }
                                    }
                                    else {
                                        // Exact 14-character match, tested before the uzavira
                                        // prefix; any other path starting with 'r' does nothing.
                                        if (((actionPath.Length == 14) 
                                                    && ((actionPath[0] == 'r') 
                                                    && ((actionPath[1] == 'e') 
                                                    && ((actionPath[2] == 'g') 
                                                    && ((actionPath[3] == 'u') 
                                                    && ((actionPath[4] == 'r') 
                                                    && ((actionPath[5] == '_') 
                                                    && ((actionPath[6] == 'f') 
                                                    && ((actionPath[7] == 'i') 
                                                    && ((actionPath[8] == 'n') 
                                                    && ((actionPath[9] == 'a') 
                                                    && ((actionPath[10] == 'l') 
                                                    && ((actionPath[11] == '_') 
                                                    && ((actionPath[12] == 'm') 
                                                    && (actionPath[13] == 'i')))))))))))))))) {
                                            this.regur_final_mi = action.Value._choice_0.IntegerValue;
                                        }
                                        else {
                                            // "uzaviraci_tech" and "uzavirani_mitr" both have 14
                                            // characters and the same first 7, so the eighth
                                            // character ('c' or 'n') decides.
                                            if (((actionPath.Length >= 7) 
                                                        && ((actionPath[0] == 'u') 
                                                        && ((actionPath[1] == 'z') 
                                                        && ((actionPath[2] == 'a') 
                                                        && ((actionPath[3] == 'v') 
                                                        && ((actionPath[4] == 'i') 
                                                        && ((actionPath[5] == 'r') 
                                                        && (actionPath[6] == 'a'))))))))) {
                                                // 'c' at position 7 selects uzaviraci_tech.
                                                if (((actionPath.Length == 14) 
                                                            && ((actionPath[7] == 'c') 
                                                            && ((actionPath[8] == 'i') 
                                                            && ((actionPath[9] == '_') 
                                                            && ((actionPath[10] == 't') 
                                                            && ((actionPath[11] == 'e') 
                                                            && ((actionPath[12] == 'c') 
                                                            && (actionPath[13] == 'h'))))))))) {
                                                    this.uzaviraci_tech = action.Value._choice_0.IntegerValue;
                                                }
                                                else {
                                                    if (((actionPath.Length == 14) 
                                                                && ((actionPath[7] == 'n') 
                                                                && ((actionPath[8] == 'i') 
                                                                && ((actionPath[9] == '_') 
                                                                && ((actionPath[10] == 'm') 
                                                                && ((actionPath[11] == 'i') 
                                                                && ((actionPath[12] == 't') 
                                                                && (actionPath[13] == 'r'))))))))) {
                                                        this.uzavirani_mitr = action.Value._choice_0.IntegerValue;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Non-generic entry point for IVersioned. The cast throws if newVersion is not a
        /// tmvropType, and passes null through to the creation case.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((tmvropType)(newVersion)));
        }
        
        /// <summary>
        /// Lists the differences from this object (old) to newVersion as actions, in a fixed order:
        /// the collections and fluoroskopie first, then the attributes in schema order.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, tmvropType newVersion) {
            // Actions are appended in the order in which fields are compared below, and callers
            // receive them in that order.
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> result = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            // this is the old side; the result describes how to turn this object into newVersion.
            tmvropType oldVersion = this;
            // A null newVersion means "describe this object as newly created". A create action is
            // emitted first, then a diff from an empty instance built without defaults, so every
            // set field and collection entry comes out as an addition.
            if ((newVersion == null)) {
                // The initDefaults=false constructor leaves all four collections null, so the
                // collection helpers below must accept a null old side.
                oldVersion = new tmvropType(false);
                // Example: an object with only tmvr_vel=20 yields the create action, then whatever
                // the collection helpers report for null old lists against its empty ones, then
                // one tmvr_vel update from no value to 20.
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(result, this);
                // The inner call has a non-null newVersion, so the recursion is exactly one level
                // deep.
                result.AddRange(oldVersion.GetActions(ctx, newVersion));
                return result;
            }
            // The code-list collections are compared by the string form of kod. Two entries with
            // the same kod are indistinguishable to this comparison.
            obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate<polozkaCiselnikuType, string>(result, ctx, "tmvr_pristup", oldVersion.tmvr_pristup, newVersion.tmvr_pristup, x => ("" + x.kod));
            obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate<polozkaCiselnikuType, string>(result, ctx, "tmvr_pristup_s", oldVersion.tmvr_pristup_s, newVersion.tmvr_pristup_s, x => ("" + x.kod));
            // The object update is skipped only when both sides lack fluoroskopie; one null side
            // still produces an action.
            if (((oldVersion.fluoroskopie != null) 
                        || (newVersion.fluoroskopie != null))) {
                // Example: removing fluoroskopie gives a non-null old side and a null new side;
                // AddObjectUpdate receives both and builds the action from them.
                obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<fluoroskopieType>(result, ctx, "fluoroskopie", oldVersion.fluoroskopie, newVersion.fluoroskopie);
            }
            // klip_typ has no key selector, so its entries are compared without a kod key,
            // matching the content-based delete in ProcessDocumentAction.
            obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate<polozkaKlipType>(result, ctx, "klip_typ", oldVersion.klip_typ, newVersion.klip_typ);
            obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate<polozkaCiselnikuType, string>(result, ctx, "soubezne_mitr", oldVersion.soubezne_mitr, newVersion.soubezne_mitr, x => ("" + x.kod));
            System.Nullable<System.Numerics.BigInteger> typ_katetrizace_old = oldVersion.typ_katetrizace;
            System.Nullable<System.Numerics.BigInteger> typ_katetrizace_new = newVersion.typ_katetrizace;
            // Nullable values differ when exactly one is null or both hold different numbers. Null
            // and 0 count as different.
            if ((((typ_katetrizace_old.HasValue != typ_katetrizace_new.HasValue) 
                        || (typ_katetrizace_old.HasValue 
                        && (typ_katetrizace_old.GetValueOrDefault() 
                            != typ_katetrizace_new.GetValueOrDefault()))) 
                        == true)) {
                // AddUpdate gets the field name and both nullable values, including a null side
                // when the field was cleared or newly set.
                obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "typ_katetrizace", oldVersion.typ_katetrizace, newVersion.typ_katetrizace);
            }
            // String comparison with != is ordinal and treats null and "" as different values.
            if ((oldVersion.tmvr_implantat != newVersion.tmvr_implantat)) {
                // Example: old "A" and new null differ and give an update; null on both sides
                // gives none.
                obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "tmvr_implantat", oldVersion.tmvr_implantat, newVersion.tmvr_implantat);
            }
            // The typ_katetrizace_old and typ_katetrizace_new pair is reused as scratch storage
            // for every BigInteger field below. Each block reloads both values before comparing,
            // so a field added here must reload them too, or it compares the previous field's
            // values.
            typ_katetrizace_old = oldVersion.typ_nahrady;
            typ_katetrizace_new = newVersion.typ_nahrady;
            // Same test for typ_nahrady: no old value and a new 5 differ, while 5 and 5 do not.
            if ((((typ_katetrizace_old.HasValue != typ_katetrizace_new.HasValue) 
                        || (typ_katetrizace_old.HasValue 
                        && (typ_katetrizace_old.GetValueOrDefault() 
                            != typ_katetrizace_new.GetValueOrDefault()))) 
                        == true)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "typ_nahrady", oldVersion.typ_nahrady, newVersion.typ_nahrady);
            }
            typ_katetrizace_old = oldVersion.tmvr_vel;
            typ_katetrizace_new = newVersion.tmvr_vel;
            if ((((typ_katetrizace_old.HasValue != typ_katetrizace_new.HasValue) 
                        || (typ_katetrizace_old.HasValue 
                        && (typ_katetrizace_old.GetValueOrDefault() 
                            != typ_katetrizace_new.GetValueOrDefault()))) 
                        == true)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "tmvr_vel", oldVersion.tmvr_vel, newVersion.tmvr_vel);
            }
            // Enumeration strings are compared as text, so "1" and " 1" differ and produce an
            // update.
            if ((oldVersion.tmvr_druha_chlop != newVersion.tmvr_druha_chlop)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "tmvr_druha_chlop", oldVersion.tmvr_druha_chlop, newVersion.tmvr_druha_chlop);
            }
            if ((oldVersion.tmvr_balon != newVersion.tmvr_balon)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "tmvr_balon", oldVersion.tmvr_balon, newVersion.tmvr_balon);
            }
            typ_katetrizace_old = oldVersion.tmvr_balon_vel;
            typ_katetrizace_new = newVersion.tmvr_balon_vel;
            if ((((typ_katetrizace_old.HasValue != typ_katetrizace_new.HasValue) 
                        || (typ_katetrizace_old.HasValue 
                        && (typ_katetrizace_old.GetValueOrDefault() 
                            != typ_katetrizace_new.GetValueOrDefault()))) 
                        == true)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "tmvr_balon_vel", oldVersion.tmvr_balon_vel, newVersion.tmvr_balon_vel);
            }
            typ_katetrizace_old = oldVersion.system;
            typ_katetrizace_new = newVersion.system;
            if ((((typ_katetrizace_old.HasValue != typ_katetrizace_new.HasValue) 
                        || (typ_katetrizace_old.HasValue 
                        && (typ_katetrizace_old.GetValueOrDefault() 
                            != typ_katetrizace_new.GetValueOrDefault()))) 
                        == true)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "system", oldVersion.system, newVersion.system);
            }
            typ_katetrizace_old = oldVersion.klip_pocet;
            typ_katetrizace_new = newVersion.klip_pocet;
            if ((((typ_katetrizace_old.HasValue != typ_katetrizace_new.HasValue) 
                        || (typ_katetrizace_old.HasValue 
                        && (typ_katetrizace_old.GetValueOrDefault() 
                            != typ_katetrizace_new.GetValueOrDefault()))) 
                        == true)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "klip_pocet", oldVersion.klip_pocet, newVersion.klip_pocet);
            }
            if ((oldVersion.embolizace != newVersion.embolizace)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "embolizace", oldVersion.embolizace, newVersion.embolizace);
            }
            typ_katetrizace_old = oldVersion.gradient_final_mi;
            typ_katetrizace_new = newVersion.gradient_final_mi;
            if ((((typ_katetrizace_old.HasValue != typ_katetrizace_new.HasValue) 
                        || (typ_katetrizace_old.HasValue 
                        && (typ_katetrizace_old.GetValueOrDefault() 
                            != typ_katetrizace_new.GetValueOrDefault()))) 
                        == true)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "gradient_final_mi", oldVersion.gradient_final_mi, newVersion.gradient_final_mi);
            }
            System.Nullable<decimal> mva_final_old = oldVersion.mva_final;
            System.Nullable<decimal> mva_final_new = newVersion.mva_final;
            // The HasValue check is needed because GetValueOrDefault maps null to 0, so null and 0
            // would otherwise look equal. Decimal equality ignores scale, so 1.5 and 1.50 produce
            // no update.
            if ((((mva_final_old.GetValueOrDefault() != mva_final_new.GetValueOrDefault()) 
                        || (mva_final_old.HasValue != mva_final_new.HasValue)) 
                        == true)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "mva_final", oldVersion.mva_final, newVersion.mva_final);
            }
            typ_katetrizace_old = oldVersion.mva_final_metoda;
            typ_katetrizace_new = newVersion.mva_final_metoda;
            if ((((typ_katetrizace_old.HasValue != typ_katetrizace_new.HasValue) 
                        || (typ_katetrizace_old.HasValue 
                        && (typ_katetrizace_old.GetValueOrDefault() 
                            != typ_katetrizace_new.GetValueOrDefault()))) 
                        == true)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "mva_final_metoda", oldVersion.mva_final_metoda, newVersion.mva_final_metoda);
            }
            typ_katetrizace_old = oldVersion.regur_final_mi;
            typ_katetrizace_new = newVersion.regur_final_mi;
            if ((((typ_katetrizace_old.HasValue != typ_katetrizace_new.HasValue) 
                        || (typ_katetrizace_old.HasValue 
                        && (typ_katetrizace_old.GetValueOrDefault() 
                            != typ_katetrizace_new.GetValueOrDefault()))) 
                        == true)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "regur_final_mi", oldVersion.regur_final_mi, newVersion.regur_final_mi);
            }
            typ_katetrizace_old = oldVersion.uzaviraci_tech;
            typ_katetrizace_new = newVersion.uzaviraci_tech;
            if ((((typ_katetrizace_old.HasValue != typ_katetrizace_new.HasValue) 
                        || (typ_katetrizace_old.HasValue 
                        && (typ_katetrizace_old.GetValueOrDefault() 
                            != typ_katetrizace_new.GetValueOrDefault()))) 
                        == true)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "uzaviraci_tech", oldVersion.uzaviraci_tech, newVersion.uzaviraci_tech);
            }
            typ_katetrizace_old = oldVersion.uzavirani_mitr;
            typ_katetrizace_new = newVersion.uzavirani_mitr;
            if ((((typ_katetrizace_old.HasValue != typ_katetrizace_new.HasValue) 
                        || (typ_katetrizace_old.HasValue 
                        && (typ_katetrizace_old.GetValueOrDefault() 
                            != typ_katetrizace_new.GetValueOrDefault()))) 
                        == true)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "uzavirani_mitr", oldVersion.uzavirani_mitr, newVersion.uzavirani_mitr);
            }
            // Fields not compared above, such as Block, AccessControl and __Parent, never produce
            // actions.
            return result;
        }
        
#region ICloneable Members
        public object Clone() {
            // Uses the default constructor, so the clone starts with four empty lists and
            // InitDefaults applied before the copy overwrites values.
            return this.CopyTo(new tmvropType(), new MappingContext());
        }
#endregion
#region Copy Members

        /// <summary>
        /// Deep copy into dest. The context records every destination, so an object reached twice,
        /// including through a cycle, is copied once and the second visit returns immediately.
        /// </summary>
        public tmvropType CopyTo(tmvropType dest, MappingContext ctx) {
            // Add returns false when dest was already registered; that early return is what stops
            // endless recursion on cyclic graphs.
            if (!ctx.DestInstances.Add(dest)) {
                return dest;
            }
            // Scalars are copied first, through dest's setters, before any child list is built.
            CopyToAtomic(dest);
            // An empty or null source list leaves dest's list untouched, so copying onto an
            // existing object keeps its entries. Clone starts from a new instance whose lists are
            // empty, which gives the same result.
            if (this.tmvr_pristup != null && this.tmvr_pristup.Any()) dest.tmvr_pristup = obvaRel.Util.LinqUtil.ToBindingList(this.tmvr_pristup.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikuType>(o), ctx)));
            // Each source entry is copied into the instance that ctx.GetInstance returns for it;
            // the copies are wrapped by LinqUtil.ToBindingList and assigned through dest's setter,
            // which adopts them as children of dest.
            if (this.tmvr_pristup_s != null && this.tmvr_pristup_s.Any()) dest.tmvr_pristup_s = obvaRel.Util.LinqUtil.ToBindingList(this.tmvr_pristup_s.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikuType>(o), ctx)));
            // fluoroskopie is cleared explicitly when the source has none, unlike the lists, so a
            // dest value never survives the copy.
            if (this.fluoroskopie != null) dest.fluoroskopie = this.fluoroskopie.CopyTo(ctx.GetInstance<fluoroskopieType>(this.fluoroskopie), ctx); else dest.fluoroskopie = null;
            // Clip entries are copied the same way, through their own CopyTo and the shared ctx.
            if (this.klip_typ != null && this.klip_typ.Any()) dest.klip_typ = obvaRel.Util.LinqUtil.ToBindingList(this.klip_typ.Select(o => o.CopyTo(ctx.GetInstance<polozkaKlipType>(o), ctx)));
            if (this.soubezne_mitr != null && this.soubezne_mitr.Any()) dest.soubezne_mitr = obvaRel.Util.LinqUtil.ToBindingList(this.soubezne_mitr.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikuType>(o), ctx)));
            // Runs after all children are copied, so the hook sees a fully populated dest.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Copy only atomic properties - no references to children.
        /// </summary>
        public tmvropType CopyToAtomic(tmvropType dest) {
            // Nullable BigInteger, decimal and string values are immutable, so assignment gives an
            // independent copy. Each assignment goes through the setter and raises change
            // notification only when the value differs.
            dest.typ_katetrizace = this.typ_katetrizace;
            dest.tmvr_implantat = this.tmvr_implantat;
            dest.typ_nahrady = this.typ_nahrady;
            dest.tmvr_vel = this.tmvr_vel;
            dest.tmvr_druha_chlop = this.tmvr_druha_chlop;
            dest.tmvr_balon = this.tmvr_balon;
            dest.tmvr_balon_vel = this.tmvr_balon_vel;
            dest.system = this.system;
            dest.klip_pocet = this.klip_pocet;
            dest.embolizace = this.embolizace;
            dest.gradient_final_mi = this.gradient_final_mi;
            dest.mva_final = this.mva_final;
            dest.mva_final_metoda = this.mva_final_metoda;
            dest.regur_final_mi = this.regur_final_mi;
            dest.uzaviraci_tech = this.uzaviraci_tech;
            dest.uzavirani_mitr = this.uzavirani_mitr;
            // Block, AccessControl, AccessControlPrev and __Parent are copied neither here nor in
            // CopyTo, so a clone has no parent and gets its own access objects only when they are
            // first read.
            return dest;
        }

#endregion
        /// <summary>
        /// Joins the non-empty parts in field order with ", ". Empty and null fields are dropped,
        /// so the output cannot be mapped back to positions. Example: only tmvr_vel=20 and
        /// embolizace="1" set gives "20, 1".
        /// </summary>
        public override string ToString() {
            // 21 slots: one per list, one for fluoroskopie and one per scalar, in the same field
            // order as GetActions.
            string[] tmp = new string[21];
            // A list prints as its entries' ToString joined by ", ", so two entries A and B
            // contribute "A, B", which cannot be told apart from two separate fields.
            tmp[0] = !( tmvr_pristup == null)
                ? obvaRel.Util.LinqUtil.Join(tmvr_pristup.Select(o=>""+o), ", ")
                : "";
            tmp[1] = !( tmvr_pristup_s == null)
                ? obvaRel.Util.LinqUtil.Join(tmvr_pristup_s.Select(o=>""+o), ", ")
                : "";
            // Concatenating null with "" gives "", so a missing fluoroskopie is dropped by the
            // filter below.
            tmp[2] = "" + (fluoroskopie);
            tmp[3] = !( klip_typ == null)
                ? obvaRel.Util.LinqUtil.Join(klip_typ.Select(o=>""+o), ", ")
                : "";
            tmp[4] = !( soubezne_mitr == null)
                ? obvaRel.Util.LinqUtil.Join(soubezne_mitr.Select(o=>""+o), ", ")
                : "";
            // Nullable numbers print through ToString with the current culture; a missing value
            // prints as "".
            tmp[5] = "" + (typ_katetrizace);
            tmp[6] = ( tmvr_implantat ?? "");
            tmp[7] = "" + (typ_nahrady);
            tmp[8] = "" + (tmvr_vel);
            tmp[9] = ( tmvr_druha_chlop ?? "");
            tmp[10] = ( tmvr_balon ?? "");
            tmp[11] = "" + (tmvr_balon_vel);
            tmp[12] = "" + (system);
            tmp[13] = "" + (klip_pocet);
            tmp[14] = ( embolizace ?? "");
            tmp[15] = "" + (gradient_final_mi);
            // decimal prints with the current culture's separator, so 1.5 may appear as "1,5",
            // which the ", " join then makes hard to read back.
            tmp[16] = "" + (mva_final);
            tmp[17] = "" + (mva_final_metoda);
            tmp[18] = "" + (regur_final_mi);
            tmp[19] = "" + (uzaviraci_tech);
            tmp[20] = "" + (uzavirani_mitr);
            // Filters out "" pieces, including a list whose entries all print as empty.
            string s = obvaRel.Util.LinqUtil.Join(tmp.Where(o => o != ""), ", ");
            return s;
        }
        
        /// <summary>
        /// Returns a node tree.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx=null) {
            // A fresh mapping context per top-level call; nested calls pass it on so shared
            // objects map to one node.
            if (ctx == null)
                ctx = new obvaRel.Util.MappingContextBase();
            // A caller may pass a prepared node named after a field; only a top-level call gets a
            // node named after the type.
            if (_n == null)
                _n = new obvaRel.Xsd.Node() {Name = "tmvropType"};
            obvaRel.Xsd.Node existingNode;
            // An object already mapped is not expanded again. Its existing node's children are
            // attached instead, which also ends recursion on cycles.
            if (ctx.TryGetNode(this, out existingNode)) {
                _n.AddChildrenFromTypeNode(existingNode);
                return _n;
            }
            // Registered before the children are visited, so a cycle back to this object hits the
            // branch above.
            ctx.AddNode(this, _n);
            // Unset scalar fields produce no node; an empty value and a missing one both just
            // leave the node out.
            if (typ_katetrizace.HasValue)_n.Add(new obvaRel.Xsd.Node() {Name = "typ_katetrizace", Label = "typ_katetrizace", Description = "Typ katetrizačního výkonu, dle číselníku", Value = typ_katetrizace + "", ValueObj = typ_katetrizace, MinOccurs = 0, MaxOccurs = 1});
            // tmvr_implantat is tested for null only, so an empty string still produces a node
            // whose Value is "".
            if (tmvr_implantat != null)_n.Add(new obvaRel.Xsd.Node() {Name = "tmvr_implantat", Label = "tmvr_implantat", Description = "Typ implantátu (protézy/prstence) Mi, dle číselníku", Value = tmvr_implantat ?? "", ValueObj = tmvr_implantat, MinOccurs = 0, MaxOccurs = 1});
            if (typ_nahrady.HasValue)_n.Add(new obvaRel.Xsd.Node() {Name = "typ_nahrady", Label = "typ_nahrady", Description = "Typ použité náhrady Mi, Tr, dle číselníku", Value = typ_nahrady + "", ValueObj = typ_nahrady, MinOccurs = 0, MaxOccurs = 1});
            // Value holds the text form and ValueObj the nullable value itself, which boxes to the
            // underlying BigInteger.
            if (tmvr_vel.HasValue)_n.Add(new obvaRel.Xsd.Node() {Name = "tmvr_vel", Label = "tmvr_vel", Description = "Velikost použité mitrální náhrady [mm] (pouze pro typ výkonu 5)", Value = tmvr_vel + "", ValueObj = tmvr_vel, MinOccurs = 0, MaxOccurs = 1});
            if (tmvr_druha_chlop != null)_n.Add(new obvaRel.Xsd.Node() {Name = "tmvr_druha_chlop", Label = "tmvr_druha_chlop", Description = "Nutnost implantace 2. chlopně (pouze pro typ výkonu 5 a 6)", Value = tmvr_druha_chlop ?? "", ValueObj = tmvr_druha_chlop, MinOccurs = 0, MaxOccurs = 1});
            if (tmvr_balon != null)_n.Add(new obvaRel.Xsd.Node() {Name = "tmvr_balon", Label = "tmvr_balon", Description = "Balonková dilatace mitrálního ústí, hodnoty: 1 - neprovedena, 2 - predilatace, 3 - postdilatace, (pouze pro typ výkonu 5)", Value = tmvr_balon ?? "", ValueObj = tmvr_balon, MinOccurs = 0, MaxOccurs = 1});
            if (tmvr_balon_vel.HasValue)_n.Add(new obvaRel.Xsd.Node() {Name = "tmvr_balon_vel", Label = "tmvr_balon_vel", Description = "Průměr největšího balonku při balonkové dilataci Mi ústí [mm] (pouze pro typ výkonu 5)", Value = tmvr_balon_vel + "", ValueObj = tmvr_balon_vel, MinOccurs = 0, MaxOccurs = 1});
            if (system.HasValue)_n.Add(new obvaRel.Xsd.Node() {Name = "system", Label = "system", Description = "Použitý systém, dle číselníku", Value = system + "", ValueObj = system, MinOccurs = 0, MaxOccurs = 1});
            if (klip_pocet.HasValue)_n.Add(new obvaRel.Xsd.Node() {Name = "klip_pocet", Label = "klip_pocet", Description = "Počet klipů (pouze pro typ výkonů 5 a 6)", Value = klip_pocet + "", ValueObj = klip_pocet, MinOccurs = 0, MaxOccurs = 1});
            if (embolizace != null)_n.Add(new obvaRel.Xsd.Node() {Name = "embolizace", Label = "embolizace", Description = "Přístrojová embolizace (pouze pro typ výkonu 4, 5 a 6)", Value = embolizace ?? "", ValueObj = embolizace, MinOccurs = 0, MaxOccurs = 1});
            if (gradient_final_mi.HasValue)_n.Add(new obvaRel.Xsd.Node() {Name = "gradient_final_mi", Label = "gradient_final_mi", Description = "Finální střední gradient na mitrální chlopni [mmHg] (pouze pro typ výkonu 5)", Value = gradient_final_mi + "", ValueObj = gradient_final_mi, MinOccurs = 0, MaxOccurs = 1});
            // Value is built with the current culture, so the decimal text can differ between
            // machines while ValueObj holds the same number.
            if (mva_final.HasValue)_n.Add(new obvaRel.Xsd.Node() {Name = "mva_final", Label = "mva_final", Description = "Výsledná plocha mitrálního ústí (MVA) [cm2] (pouze pro typ výkonu 5)", Value = mva_final + "", ValueObj = mva_final, MinOccurs = 0, MaxOccurs = 1});
            if (mva_final_metoda.HasValue)_n.Add(new obvaRel.Xsd.Node() {Name = "mva_final_metoda", Label = "mva_final_metoda", Description = "Výsledná plocha Mi ústí (MVA)- Měřeno pomocí, dle číselníku", Value = mva_final_metoda + "", ValueObj = mva_final_metoda, MinOccurs = 0, MaxOccurs = 1});
            if (regur_final_mi.HasValue)_n.Add(new obvaRel.Xsd.Node() {Name = "regur_final_mi", Label = "regur_final_mi", Description = "Závažnost výsledné mitrální regurgitace, dle číselníku", Value = regur_final_mi + "", ValueObj = regur_final_mi, MinOccurs = 0, MaxOccurs = 1});
            if (uzaviraci_tech.HasValue)_n.Add(new obvaRel.Xsd.Node() {Name = "uzaviraci_tech", Label = "uzaviraci_tech", Description = "Vaskulární uzavírací technika, dle číselníku", Value = uzaviraci_tech + "", ValueObj = uzaviraci_tech, MinOccurs = 0, MaxOccurs = 1});
            if (uzavirani_mitr.HasValue)_n.Add(new obvaRel.Xsd.Node() {Name = "uzavirani_mitr", Label = "uzavirani_mitr", Description = "Typ zařízení pro uzavírání cév, dle číselníku", Value = uzavirani_mitr + "", ValueObj = uzavirani_mitr, MinOccurs = 0, MaxOccurs = 1});
            // Each list adds one child node per entry, named after the field and carrying its
            // Index; an empty list adds nothing.
            if (tmvr_pristup != null) {
                int index = 0;
                // OfType skips null entries, yet index counts only the visited ones, so after a
                // null entry the indexes shift relative to list positions.
                foreach (obvaRel.Xsd.ITree item in tmvr_pristup.OfType<obvaRel.Xsd.ITree>()) {
                    // The prepared node is handed to the entry's own ToNode together with the
                    // shared ctx, so the entry fills that node itself.
                    _n.Add(item.ToNode(new obvaRel.Xsd.Node() {Name = "tmvr_pristup", Label = "tmvr_pristup", Description = "Přístupové místo 1 (Mi), dle číselníku", ValueObj = item, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
                    index++;
                }
            }
            if (tmvr_pristup_s != null) {
                int index = 0;
                foreach (obvaRel.Xsd.ITree item in tmvr_pristup_s.OfType<obvaRel.Xsd.ITree>()) {
                    _n.Add(item.ToNode(new obvaRel.Xsd.Node() {Name = "tmvr_pristup_s", Label = "tmvr_pristup_s", Description = "Přístupové místo 2 sekundární (Mi), dle číselníku", ValueObj = item, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
                    index++;
                }
            }
            // The single child carries no Index, unlike the list entries.
            if (fluoroskopie != null)_n.Add(fluoroskopie.ToNode(new obvaRel.Xsd.Node() {Name = "fluoroskopie", Label = "fluoroskopie", Description = "Čas fluoroskopie a dávka záření (pro typ výkonu 4, 5 a 6)", ValueObj = fluoroskopie, MinOccurs = 0, MaxOccurs = 1}, ctx));
            if (klip_typ != null) {
                int index = 0;
                foreach (obvaRel.Xsd.ITree item in klip_typ.OfType<obvaRel.Xsd.ITree>()) {
                    _n.Add(item.ToNode(new obvaRel.Xsd.Node() {Name = "klip_typ", Label = "klip_typ", Description = "Typ klipů, dle číselníku", ValueObj = item, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
                    index++;
                }
            }
            if (soubezne_mitr != null) {
                int index = 0;
                foreach (obvaRel.Xsd.ITree item in soubezne_mitr.OfType<obvaRel.Xsd.ITree>()) {
                    _n.Add(item.ToNode(new obvaRel.Xsd.Node() {Name = "soubezne_mitr", Label = "soubezne_mitr", Description = "Souběžné postupy TMVR , dle číselníku", ValueObj = item, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
                    index++;
                }
            }
            // The node refers back to the live object, not a copy, so later edits are visible
            // through it.
            _n.ValueObj = this;
            // On the early-return path above ValueObj stays as the caller set it; only a newly
            // expanded node receives this assignment.
            return _n;
        }
    }
}
