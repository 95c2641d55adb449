/*
 * Adds read-only code-list properties to the partial nrhiType. They are computed on each read from
 * DataProvider.CiselnikUzis, and this part of the class holds no state of its own. Each X_ValueSet
 * getter returns the list of entries for field X, drawn from the MKN10_5, NEMOCNICNINAKAZA,
 * DRUHOPERACE, REOPERACE or POOPERACNIKOMPLIKACE code list. Each X_RefResolver getter takes the
 * string code stored in field X and returns null when that code is null. Otherwise it hands the
 * same list, the code and a kod-based key selector to LinqUtil.GetValue to fetch the matching
 * entry. A resolver and its value set read the same source, so changing one without the other
 * makes the resolved entry come from a different list than the one offered as allowed values.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
    /// <summary>nrh:nrhi – národní registr hospitalizovaných - identifikace</summary>
    /// <description>Hlášení hospitalizace - identifikace pacienta.</description>
    public partial class nrhiType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nrhiType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        /// <summary>
        /// The same attribute stack sits on every property in this file. DataMember gives the name
        /// used by data-contract serialization. Field records obvaRel metadata: value sets are
        /// declared non-optional with MaxOccurs=int.MaxValue, and resolvers are declared optional.
        /// XmlIgnore keeps XmlSerializer from emitting the computed value, and NotMapped keeps
        /// Entity Framework from treating it as a column.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="hdg2_ValueSet")]
        [obvaRel.Util.Field(Optional=false, MaxOccurs=int.MaxValue, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdg2_ValueSet")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="hdg2_ValueSet")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public System.ComponentModel.BindingList<Dasta4.Uzis.ciselnikMkn10_5VetaType> hdg2_ValueSet {
            // There is no backing field and no setter, so every read goes back to DataProvider,
            // and callers get whatever list it yields at that moment.
            get {
                // The MKN10_5 list also backs the hdg3, hdg4, hdg5, hdgo, hdgzzz, hdg1c, hdg1a and
                // hdg1 value sets, which all read this same DataProvider property and so offer the
                // same entries.
                return DataProvider.CiselnikUzis.MKN10_5.VETA;
            }
        }
        
        /// <summary>
        /// Cílem zadávání diagnóz je popsat její podstatu pro dispozice s pacientem
        /// a zároveň vytvořit výstup vhodný i pro statistické zpracování.
        /// 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="hdg2_RefResolver")]
        [obvaRel.Util.Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdg2_RefResolver")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="hdg2_RefResolver")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public Dasta4.Uzis.ciselnikMkn10_5VetaType hdg2_RefResolver {
            // Turns the code held in hdg2 into a full entry of the list that hdg2_ValueSet reads;
            // callers get the entry object, not the code.
            get {
                // A null hdg2 returns null before the list is read, so an unset field never
                // reaches GetValue. Otherwise GetValue gets the list, hdg2 as the string key and a
                // selector. Only the list side goes through StringUtil.TrimOrNull, while hdg2 is
                // passed exactly as stored.
                if (hdg2 == null) return null; else return obvaRel.Util.LinqUtil.GetValue<Dasta4.Uzis.ciselnikMkn10_5VetaType, string>(DataProvider.CiselnikUzis.MKN10_5.VETA, hdg2, x => obvaRel.Util.StringUtil.TrimOrNull(x.kod));
            }
        }
        
        /// <summary>
        /// Cílem zadávání diagnóz je popsat její podstatu pro dispozice s pacientem
        /// a zároveň vytvořit výstup vhodný i pro statistické zpracování.
        /// 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="hdg3_ValueSet")]
        [obvaRel.Util.Field(Optional=false, MaxOccurs=int.MaxValue, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdg3_ValueSet")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="hdg3_ValueSet")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public System.ComponentModel.BindingList<Dasta4.Uzis.ciselnikMkn10_5VetaType> hdg3_ValueSet {
            // The value set is computed on every read and never stored, so the object carries no
            // copy of the code list to keep in sync.
            get {
                // This is the same MKN10_5 source as hdg2_ValueSet, so a change of source here
                // must be matched in hdg3_RefResolver to keep offered and resolved entries from
                // the same list.
                return DataProvider.CiselnikUzis.MKN10_5.VETA;
            }
        }
        
        /// <summary>
        /// Cílem zadávání diagnóz je popsat její podstatu pro dispozice s pacientem
        /// a zároveň vytvořit výstup vhodný i pro statistické zpracování.
        /// 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="hdg3_RefResolver")]
        [obvaRel.Util.Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdg3_RefResolver")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="hdg3_RefResolver")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public Dasta4.Uzis.ciselnikMkn10_5VetaType hdg3_RefResolver {
            // Resolves hdg3's stored code into an MKN10_5 entry. The resolver is declared optional
            // because the field it reads may be unset.
            get {
                // Same flow as for hdg2: a null hdg3 yields null without a lookup, and a non-null
                // hdg3 is matched against each entry's kod after that kod passes through
                // TrimOrNull.
                if (hdg3 == null) return null; else return obvaRel.Util.LinqUtil.GetValue<Dasta4.Uzis.ciselnikMkn10_5VetaType, string>(DataProvider.CiselnikUzis.MKN10_5.VETA, hdg3, x => obvaRel.Util.StringUtil.TrimOrNull(x.kod));
            }
        }
        
        /// <summary>
        /// Ostatní částečné důvody hospitalizace (dodatečná kódování)
        /// 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="hdg4_ValueSet")]
        [obvaRel.Util.Field(Optional=false, MaxOccurs=int.MaxValue, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdg4_ValueSet")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="hdg4_ValueSet")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public System.ComponentModel.BindingList<Dasta4.Uzis.ciselnikMkn10_5VetaType> hdg4_ValueSet {
            // Read-only and recomputed per call, like the other value sets; there is nothing to
            // assign.
            get {
                // This is the MKN10_5 list again; hdg4_RefResolver below reads this same property,
                // so the two stay tied to one source.
                return DataProvider.CiselnikUzis.MKN10_5.VETA;
            }
        }
        
        /// <summary>
        /// Ostatní částečné důvody hospitalizace (dodatečná kódování)
        /// 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="hdg4_RefResolver")]
        [obvaRel.Util.Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdg4_RefResolver")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="hdg4_RefResolver")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public Dasta4.Uzis.ciselnikMkn10_5VetaType hdg4_RefResolver {
            // Gives the MKN10_5 entry whose key matches hdg4, for code that needs more than the
            // bare code string.
            get {
                // The null check comes first so an unset hdg4 costs no list access. The lookup key
                // is hdg4 unchanged, compared against the TrimOrNull form of each entry's kod.
                if (hdg4 == null) return null; else return obvaRel.Util.LinqUtil.GetValue<Dasta4.Uzis.ciselnikMkn10_5VetaType, string>(DataProvider.CiselnikUzis.MKN10_5.VETA, hdg4, x => obvaRel.Util.StringUtil.TrimOrNull(x.kod));
            }
        }
        
        /// <summary>
        /// Cílem zadávání diagnóz je popsat její podstatu pro dispozice s pacientem
        /// a zároveň vytvořit výstup vhodný i pro statistické zpracování.
        /// 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="hdg5_ValueSet")]
        [obvaRel.Util.Field(Optional=false, MaxOccurs=int.MaxValue, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdg5_ValueSet")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="hdg5_ValueSet")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public System.ComponentModel.BindingList<Dasta4.Uzis.ciselnikMkn10_5VetaType> hdg5_ValueSet {
            // Offers the MKN10_5 entries allowed for hdg5; no list is cached on the object.
            get {
                // This reads the same source as hdg5_RefResolver, so both must be changed
                // together.
                return DataProvider.CiselnikUzis.MKN10_5.VETA;
            }
        }
        
        /// <summary>
        /// Cílem zadávání diagnóz je popsat její podstatu pro dispozice s pacientem
        /// a zároveň vytvořit výstup vhodný i pro statistické zpracování.
        /// 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="hdg5_RefResolver")]
        [obvaRel.Util.Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdg5_RefResolver")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="hdg5_RefResolver")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public Dasta4.Uzis.ciselnikMkn10_5VetaType hdg5_RefResolver {
            // Looks up hdg5's code in the MKN10_5 list and returns the entry.
            get {
                // A null hdg5 returns null at once. A non-null one goes to GetValue with a string
                // key type matching the kod selector's result.
                if (hdg5 == null) return null; else return obvaRel.Util.LinqUtil.GetValue<Dasta4.Uzis.ciselnikMkn10_5VetaType, string>(DataProvider.CiselnikUzis.MKN10_5.VETA, hdg5, x => obvaRel.Util.StringUtil.TrimOrNull(x.kod));
            }
        }
        
        /// <summary>
        /// Cílem zadávání diagnóz je popsat její podstatu pro dispozice s pacientem
        /// a zároveň vytvořit výstup vhodný i pro statistické zpracování.
        /// 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="hdgo_ValueSet")]
        [obvaRel.Util.Field(Optional=false, MaxOccurs=int.MaxValue, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdgo_ValueSet")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="hdgo_ValueSet")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public System.ComponentModel.BindingList<Dasta4.Uzis.ciselnikMkn10_5VetaType> hdgo_ValueSet {
            // Value set for hdgo, rebuilt from DataProvider on each get.
            get {
                // This is the MKN10_5 list, the same one used by the other diagnosis-code value
                // sets above.
                return DataProvider.CiselnikUzis.MKN10_5.VETA;
            }
        }
        
        /// <summary>
        /// Cílem zadávání diagnóz je popsat její podstatu pro dispozice s pacientem
        /// a zároveň vytvořit výstup vhodný i pro statistické zpracování.
        /// 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="hdgo_RefResolver")]
        [obvaRel.Util.Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdgo_RefResolver")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="hdgo_RefResolver")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public Dasta4.Uzis.ciselnikMkn10_5VetaType hdgo_RefResolver {
            // Resolves hdgo's stored code against the MKN10_5 list.
            get {
                // Unset hdgo gives null without touching DataProvider. Otherwise the key selector
                // TrimOrNull(x.kod) is applied to the list entries, not to hdgo.
                if (hdgo == null) return null; else return obvaRel.Util.LinqUtil.GetValue<Dasta4.Uzis.ciselnikMkn10_5VetaType, string>(DataProvider.CiselnikUzis.MKN10_5.VETA, hdgo, x => obvaRel.Util.StringUtil.TrimOrNull(x.kod));
            }
        }
        
        /// <summary>
        /// Cílem zadávání diagnóz je popsat její podstatu pro dispozice s pacientem
        /// a zároveň vytvořit výstup vhodný i pro statistické zpracování.
        /// 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="hdgzzz_ValueSet")]
        [obvaRel.Util.Field(Optional=false, MaxOccurs=int.MaxValue, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdgzzz_ValueSet")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="hdgzzz_ValueSet")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public System.ComponentModel.BindingList<Dasta4.Uzis.ciselnikMkn10_5VetaType> hdgzzz_ValueSet {
            // Value set for hdgzzz; like the others it has only a getter.
            get {
                // This also reads MKN10_5, so hdgzzz shares its allowed entries with the hdg2 to
                // hdg5 and hdgo fields.
                return DataProvider.CiselnikUzis.MKN10_5.VETA;
            }
        }
        
        /// <summary>
        /// Cílem zadávání diagnóz je popsat její podstatu pro dispozice s pacientem
        /// a zároveň vytvořit výstup vhodný i pro statistické zpracování.
        /// 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="hdgzzz_RefResolver")]
        [obvaRel.Util.Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdgzzz_RefResolver")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="hdgzzz_RefResolver")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public Dasta4.Uzis.ciselnikMkn10_5VetaType hdgzzz_RefResolver {
            // Gives the MKN10_5 entry matching hdgzzz, or null.
            get {
                // The early null return means GetValue is only ever called with a non-null hdgzzz
                // key for this property.
                if (hdgzzz == null) return null; else return obvaRel.Util.LinqUtil.GetValue<Dasta4.Uzis.ciselnikMkn10_5VetaType, string>(DataProvider.CiselnikUzis.MKN10_5.VETA, hdgzzz, x => obvaRel.Util.StringUtil.TrimOrNull(x.kod));
            }
        }
        
        /// <summary>
        /// Cílem zadávání diagnóz je popsat její podstatu pro dispozice s pacientem a zároveň vytvořit výstup vhodný i pro statistické zpracování.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="hdg1c_ValueSet")]
        [obvaRel.Util.Field(Optional=false, MaxOccurs=int.MaxValue, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdg1c_ValueSet")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="hdg1c_ValueSet")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public System.ComponentModel.BindingList<Dasta4.Uzis.ciselnikMkn10_5VetaType> hdg1c_ValueSet {
            // Value set for hdg1c, computed on each read.
            get {
                // This is the MKN10_5 list again, matching the source in hdg1c_RefResolver below.
                return DataProvider.CiselnikUzis.MKN10_5.VETA;
            }
        }
        
        /// <summary>
        /// Cílem zadávání diagnóz je popsat její podstatu pro dispozice s pacientem
        /// a zároveň vytvořit výstup vhodný i pro statistické zpracování.
        /// 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="hdg1c_RefResolver")]
        [obvaRel.Util.Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdg1c_RefResolver")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="hdg1c_RefResolver")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public Dasta4.Uzis.ciselnikMkn10_5VetaType hdg1c_RefResolver {
            // Resolves hdg1c's code into its MKN10_5 entry.
            get {
                // Same two-step path: a null hdg1c returns null, and a non-null one is matched by
                // GetValue on the kod selector over the MKN10_5 list.
                if (hdg1c == null) return null; else return obvaRel.Util.LinqUtil.GetValue<Dasta4.Uzis.ciselnikMkn10_5VetaType, string>(DataProvider.CiselnikUzis.MKN10_5.VETA, hdg1c, x => obvaRel.Util.StringUtil.TrimOrNull(x.kod));
            }
        }
        
        /// <summary>
        /// Cílem zadávání diagnóz je popsat její podstatu pro dispozice s pacientem
        /// a zároveň vytvořit výstup vhodný i pro statistické zpracování.
        /// 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="hdg1a_ValueSet")]
        [obvaRel.Util.Field(Optional=false, MaxOccurs=int.MaxValue, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdg1a_ValueSet")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="hdg1a_ValueSet")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public System.ComponentModel.BindingList<Dasta4.Uzis.ciselnikMkn10_5VetaType> hdg1a_ValueSet {
            // Value set for hdg1a; nothing is stored on the object.
            get {
                // It reads MKN10_5, the same source as hdg1a_RefResolver.
                return DataProvider.CiselnikUzis.MKN10_5.VETA;
            }
        }
        
        /// <summary>
        /// Cílem zadávání diagnóz je popsat její podstatu pro dispozice s pacientem
        /// a zároveň vytvořit výstup vhodný i pro statistické zpracování.
        /// 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="hdg1a_RefResolver")]
        [obvaRel.Util.Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdg1a_RefResolver")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="hdg1a_RefResolver")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public Dasta4.Uzis.ciselnikMkn10_5VetaType hdg1a_RefResolver {
            // Returns the MKN10_5 entry keyed by hdg1a.
            get {
                // The null check on hdg1a short-circuits before GetValue. The key type argument is
                // string because the selector yields the kod string.
                if (hdg1a == null) return null; else return obvaRel.Util.LinqUtil.GetValue<Dasta4.Uzis.ciselnikMkn10_5VetaType, string>(DataProvider.CiselnikUzis.MKN10_5.VETA, hdg1a, x => obvaRel.Util.StringUtil.TrimOrNull(x.kod));
            }
        }
        
        /// <summary>
        /// Hlavní důvod hospitalizace (kód MKN)
        /// 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="hdg1_ValueSet")]
        [obvaRel.Util.Field(Optional=false, MaxOccurs=int.MaxValue, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdg1_ValueSet")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="hdg1_ValueSet")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public System.ComponentModel.BindingList<Dasta4.Uzis.ciselnikMkn10_5VetaType> hdg1_ValueSet {
            // Value set for hdg1, recomputed per read.
            get {
                // This is the last property here that reads MKN10_5; the ones that follow use
                // ciselnikVetaType lists from other code lists.
                return DataProvider.CiselnikUzis.MKN10_5.VETA;
            }
        }
        
        /// <summary>
        /// From here the element type is Dasta4.Uzis.ciselnikVetaType. BindingList is invariant, so
        /// these lists cannot be passed where a BindingList of ciselnikMkn10_5VetaType is expected,
        /// or the reverse.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="hnemnak_ValueSet")]
        [obvaRel.Util.Field(Optional=false, MaxOccurs=int.MaxValue, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hnemnak_ValueSet")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="hnemnak_ValueSet")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public System.ComponentModel.BindingList<Dasta4.Uzis.ciselnikVetaType> hnemnak_ValueSet {
            // The getter is recomputed on each access, like the MKN10_5 value sets.
            get {
                // hnemnak draws its allowed entries from the NEMOCNICNINAKAZA list, and no other
                // property in this file reads that list.
                return DataProvider.CiselnikUzis.NEMOCNICNINAKAZA.VETA;
            }
        }
        
        /// <summary>
        /// The resolver for hnemnak is declared Optional=true in its Field metadata, while its
        /// value set above is declared non-optional.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="hnemnak_RefResolver")]
        [obvaRel.Util.Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hnemnak_RefResolver")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="hnemnak_RefResolver")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public Dasta4.Uzis.ciselnikVetaType hnemnak_RefResolver {
            // Gives the NEMOCNICNINAKAZA entry for the code stored in hnemnak.
            get {
                // GetValue's entry type switches to ciselnikVetaType but the key is still the
                // TrimOrNull form of kod. A null hnemnak returns null without a lookup.
                if (hnemnak == null) return null; else return obvaRel.Util.LinqUtil.GetValue<Dasta4.Uzis.ciselnikVetaType, string>(DataProvider.CiselnikUzis.NEMOCNICNINAKAZA.VETA, hnemnak, x => obvaRel.Util.StringUtil.TrimOrNull(x.kod));
            }
        }
        
        /// <summary>
        /// Jde o základní druhovou charakteristiku operace, více viz ETŘ Zveřejnění plánovaného OŠ pro NRH
        /// 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="hdroper_ValueSet")]
        [obvaRel.Util.Field(Optional=false, MaxOccurs=int.MaxValue, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdroper_ValueSet")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="hdroper_ValueSet")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public System.ComponentModel.BindingList<Dasta4.Uzis.ciselnikVetaType> hdroper_ValueSet {
            // Value set for hdroper, with no setter and no cached copy.
            get {
                // This reads the DRUHOPERACE list, which hdroper_RefResolver also reads.
                return DataProvider.CiselnikUzis.DRUHOPERACE.VETA;
            }
        }
        
        /// <summary>
        /// Jde o základní druhovou charakteristiku operace, více viz ETŘ Zveřejnění plánovaného OŠ pro NRH
        /// 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="hdroper_RefResolver")]
        [obvaRel.Util.Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdroper_RefResolver")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="hdroper_RefResolver")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public Dasta4.Uzis.ciselnikVetaType hdroper_RefResolver {
            // Resolves hdroper's code into its DRUHOPERACE entry.
            get {
                // For an unset hdroper it returns null. Otherwise GetValue matches hdroper as
                // stored against the TrimOrNull form of each kod in DRUHOPERACE.
                if (hdroper == null) return null; else return obvaRel.Util.LinqUtil.GetValue<Dasta4.Uzis.ciselnikVetaType, string>(DataProvider.CiselnikUzis.DRUHOPERACE.VETA, hdroper, x => obvaRel.Util.StringUtil.TrimOrNull(x.kod));
            }
        }
        
        /// <summary>
        /// Value set for hreoper, using the ciselnikVetaType entry type.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="hreoper_ValueSet")]
        [obvaRel.Util.Field(Optional=false, MaxOccurs=int.MaxValue, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hreoper_ValueSet")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="hreoper_ValueSet")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public System.ComponentModel.BindingList<Dasta4.Uzis.ciselnikVetaType> hreoper_ValueSet {
            // Computed on every read; callers get whatever DataProvider yields then.
            get {
                // hreoper takes its entries from REOPERACE, a list no other field in this file
                // uses.
                return DataProvider.CiselnikUzis.REOPERACE.VETA;
            }
        }
        
        /// <summary>
        /// The resolver for hreoper is declared optional, mirroring the other resolvers.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="hreoper_RefResolver")]
        [obvaRel.Util.Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hreoper_RefResolver")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="hreoper_RefResolver")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public Dasta4.Uzis.ciselnikVetaType hreoper_RefResolver {
            // Returns the REOPERACE entry matching hreoper.
            get {
                // The null guard on hreoper comes first; only a non-null code reaches GetValue,
                // with the REOPERACE list and the kod selector.
                if (hreoper == null) return null; else return obvaRel.Util.LinqUtil.GetValue<Dasta4.Uzis.ciselnikVetaType, string>(DataProvider.CiselnikUzis.REOPERACE.VETA, hreoper, x => obvaRel.Util.StringUtil.TrimOrNull(x.kod));
            }
        }
        
        /// <summary>
        /// Závažná komplikace v časnýce pooperačním období
        /// Více viz Zveřejnění plánovaného OŠ pro NRH
        /// 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="hpoopko1_ValueSet")]
        [obvaRel.Util.Field(Optional=false, MaxOccurs=int.MaxValue, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hpoopko1_ValueSet")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="hpoopko1_ValueSet")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public System.ComponentModel.BindingList<Dasta4.Uzis.ciselnikVetaType> hpoopko1_ValueSet {
            // Value set for hpoopko1, recomputed per read.
            get {
                // POOPERACNIKOMPLIKACE backs all four hpoopko value sets, so hpoopko1 to hpoopko4
                // offer entries from one shared source.
                return DataProvider.CiselnikUzis.POOPERACNIKOMPLIKACE.VETA;
            }
        }
        
        /// <summary>
        /// Závažná komplikace v časnýce pooperačním období
        /// Více viz Zveřejnění plánovaného OŠ pro NRH
        /// 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="hpoopko1_RefResolver")]
        [obvaRel.Util.Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hpoopko1_RefResolver")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="hpoopko1_RefResolver")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public Dasta4.Uzis.ciselnikVetaType hpoopko1_RefResolver {
            // Resolves hpoopko1's code into its POOPERACNIKOMPLIKACE entry.
            get {
                // A null hpoopko1 returns null. Otherwise the lookup uses the same list as
                // hpoopko1_ValueSet, keyed on TrimOrNull of each kod.
                if (hpoopko1 == null) return null; else return obvaRel.Util.LinqUtil.GetValue<Dasta4.Uzis.ciselnikVetaType, string>(DataProvider.CiselnikUzis.POOPERACNIKOMPLIKACE.VETA, hpoopko1, x => obvaRel.Util.StringUtil.TrimOrNull(x.kod));
            }
        }
        
        /// <summary>
        /// Závažná komplikace v časnýce pooperačním období
        /// Více viz Zveřejnění plánovaného OŠ pro NRH
        /// 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="hpoopko2_ValueSet")]
        [obvaRel.Util.Field(Optional=false, MaxOccurs=int.MaxValue, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hpoopko2_ValueSet")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="hpoopko2_ValueSet")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public System.ComponentModel.BindingList<Dasta4.Uzis.ciselnikVetaType> hpoopko2_ValueSet {
            // Value set for hpoopko2, read-only and uncached.
            get {
                // This is the same POOPERACNIKOMPLIKACE source as hpoopko1, so all four slots
                // share one set of allowed entries.
                return DataProvider.CiselnikUzis.POOPERACNIKOMPLIKACE.VETA;
            }
        }
        
        /// <summary>
        /// Závažná komplikace v časnýce pooperačním období
        /// Více viz Zveřejnění plánovaného OŠ pro NRH
        /// 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="hpoopko2_RefResolver")]
        [obvaRel.Util.Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hpoopko2_RefResolver")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="hpoopko2_RefResolver")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public Dasta4.Uzis.ciselnikVetaType hpoopko2_RefResolver {
            // Gives the POOPERACNIKOMPLIKACE entry for hpoopko2.
            get {
                // The null check on hpoopko2 avoids the lookup for an empty slot; otherwise
                // hpoopko2 is passed unchanged as the string key.
                if (hpoopko2 == null) return null; else return obvaRel.Util.LinqUtil.GetValue<Dasta4.Uzis.ciselnikVetaType, string>(DataProvider.CiselnikUzis.POOPERACNIKOMPLIKACE.VETA, hpoopko2, x => obvaRel.Util.StringUtil.TrimOrNull(x.kod));
            }
        }
        
        /// <summary>
        /// Závažná komplikace v časnýce pooperačním období
        /// Více viz Zveřejnění plánovaného OŠ pro NRH
        /// 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="hpoopko3_ValueSet")]
        [obvaRel.Util.Field(Optional=false, MaxOccurs=int.MaxValue, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hpoopko3_ValueSet")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="hpoopko3_ValueSet")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public System.ComponentModel.BindingList<Dasta4.Uzis.ciselnikVetaType> hpoopko3_ValueSet {
            // Value set for hpoopko3, with only a getter.
            get {
                // This reads POOPERACNIKOMPLIKACE, matching hpoopko3_RefResolver.
                return DataProvider.CiselnikUzis.POOPERACNIKOMPLIKACE.VETA;
            }
        }
        
        /// <summary>
        /// Závažná komplikace v časnýce pooperačním období
        /// Více viz Zveřejnění plánovaného OŠ pro NRH
        /// 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="hpoopko3_RefResolver")]
        [obvaRel.Util.Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hpoopko3_RefResolver")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="hpoopko3_RefResolver")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public Dasta4.Uzis.ciselnikVetaType hpoopko3_RefResolver {
            // Resolves hpoopko3's stored code into its entry.
            get {
                // The flow is the same as the other three hpoopko resolvers: null in gives null
                // out, and a non-null code is matched by GetValue on the kod selector.
                if (hpoopko3 == null) return null; else return obvaRel.Util.LinqUtil.GetValue<Dasta4.Uzis.ciselnikVetaType, string>(DataProvider.CiselnikUzis.POOPERACNIKOMPLIKACE.VETA, hpoopko3, x => obvaRel.Util.StringUtil.TrimOrNull(x.kod));
            }
        }
        
        /// <summary>
        /// Závažná komplikace v časnýce pooperačním období
        /// Více viz Zveřejnění plánovaného OŠ pro NRH
        /// 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="hpoopko4_ValueSet")]
        [obvaRel.Util.Field(Optional=false, MaxOccurs=int.MaxValue, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hpoopko4_ValueSet")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="hpoopko4_ValueSet")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public System.ComponentModel.BindingList<Dasta4.Uzis.ciselnikVetaType> hpoopko4_ValueSet {
            // Value set for hpoopko4, the last of the four hpoopko slots.
            get {
                // This also reads POOPERACNIKOMPLIKACE, so any change of source here should be
                // mirrored in hpoopko4_RefResolver.
                return DataProvider.CiselnikUzis.POOPERACNIKOMPLIKACE.VETA;
            }
        }
        
        /// <summary>
        /// Závažná komplikace v časnýce pooperačním období
        /// Více viz Zveřejnění plánovaného OŠ pro NRH
        /// 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="hpoopko4_RefResolver")]
        [obvaRel.Util.Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hpoopko4_RefResolver")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="hpoopko4_RefResolver")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public Dasta4.Uzis.ciselnikVetaType hpoopko4_RefResolver {
            // Returns the POOPERACNIKOMPLIKACE entry keyed by hpoopko4.
            get {
                // An unset hpoopko4 yields null without reading the list. Otherwise GetValue gets
                // the list, hpoopko4 and the TrimOrNull(x.kod) selector, as in every resolver
                // above.
                if (hpoopko4 == null) return null; else return obvaRel.Util.LinqUtil.GetValue<Dasta4.Uzis.ciselnikVetaType, string>(DataProvider.CiselnikUzis.POOPERACNIKOMPLIKACE.VETA, hpoopko4, x => obvaRel.Util.StringUtil.TrimOrNull(x.kod));
            }
        }
    }
}
