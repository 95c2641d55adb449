/*
 * Pairs each stored code field of nrzzType with two read-only, computed views over a shared code
 * list held by DataProvider.CiselnikUzis. A _RefResolver property looks up the list entry for the
 * field's current value, and a _ValueSet property hands back the whole list that the value is
 * drawn from. Neither kind keeps its own state: each getter reads the provider at the moment it is
 * called, so a changed field or a reloaded list shows up on the next read. XmlIgnore keeps every
 * one of these views out of XML serialization even though an XmlElement name is also given, and
 * NotMapped keeps them out of the entity mapping.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Dasta4.Uzis;
    using obvaRel.Util;
    using obvaRel.Xsd;

    public partial class nrzzType : INativeSerializable, IValidatable, IProcessActions, IVersioned<nrzzType>, ITree, INotifyPropertyChanged, ICloneable {

        /// <summary>
        /// Read-only lookup that turns the stored zmnarob code into its entry in the
        /// ZAKLADNIUZEMNIJEDNOTKYLPZ list; it has no setter, so it is never written back during
        /// deserialization.
        /// </summary>
        [DataMember(Name = "zmnarob_RefResolver")]
        [XmlElement(ElementName = "zmnarob_RefResolver")]
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field(Optional = true,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmnarob_RefResolver")]
        public ciselnikZakladniUzemniJednotkyLpzVetaType zmnarob_RefResolver {
            // The entry is searched for again on every read rather than cached, so a caller that
            // needs it repeatedly should keep the result.
            get {
                // An unset code short-circuits to null before the list is touched. Otherwise
                // GetValue receives the stored value unchanged, with a selector that applies
                // TrimOrNull to each entry's zujedn; only the entries' side is trimmed. For
                // example, a stored "500011" is passed as "500011" and compared through the
                // selector with each entry's trimmed zujedn.
                return zmnarob == null ? null : DataProvider.CiselnikUzis.ZAKLADNIUZEMNIJEDNOTKYLPZ.VETA.GetValue(zmnarob, x => x.zujedn.TrimOrNull());
            }
        }

        /// <summary>
        /// Exposes the complete list the zmnarob resolver searches, for example to fill a picker;
        /// MaxOccurs is int.MaxValue because it is a collection.
        /// </summary>
        [DataMember(Name = "zmnarob_ValueSet")]
        [XmlElement(ElementName = "zmnarob_ValueSet")]
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field(Optional = false,
            MaxOccurs = int.MaxValue,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmnarob_ValueSet")]
        public BindingList<ciselnikZakladniUzemniJednotkyLpzVetaType> zmnarob_ValueSet {
            // The result comes from the same provider list that zmnarob_RefResolver and
            // zmbydob_RefResolver search.
            get {
                return DataProvider.CiselnikUzis.ZAKLADNIUZEMNIJEDNOTKYLPZ.VETA;
            }
        }

        /// <summary>
        /// Resolves zmnarst against the ZEME list, keyed by each entry's kod rather than zujedn.
        /// </summary>
        [DataMember(Name = "zmnarst_RefResolver")]
        [XmlElement(ElementName = "zmnarst_RefResolver")]
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field(Optional = true,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmnarst_RefResolver")]
        public ciselnikCzemVetaType zmnarst_RefResolver {
            get {
                // This early return has the same effect as the ternary form in the other
                // resolvers: a null zmnarst gives null without calling GetValue.
                if (zmnarst == null) return null; return DataProvider.CiselnikUzis.ZEME.VETA.GetValue(zmnarst, x => x.kod.TrimOrNull());
            }
        }

        /// <summary>
        /// Supplies the ZEME entries that zmnarst may be chosen from; zmbydst_ValueSet reads the
        /// same provider list.
        /// </summary>
        [DataMember(Name = "zmnarst_ValueSet")]
        [XmlElement(ElementName = "zmnarst_ValueSet")]
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field(Optional = false,
            MaxOccurs = int.MaxValue,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmnarst_ValueSet")]
        public BindingList<ciselnikCzemVetaType> zmnarst_ValueSet {
            get {
                return DataProvider.CiselnikUzis.ZEME.VETA;
            }
        }

        /// <summary>
        /// Resolves zmbydob with the same list and key as zmnarob, so the two fields are
        /// interpreted against identical entries.
        /// </summary>
        [DataMember(Name = "zmbydob_RefResolver")]
        [XmlElement(ElementName = "zmbydob_RefResolver")]
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field(Optional = true,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmbydob_RefResolver")]
        public ciselnikZakladniUzemniJednotkyLpzVetaType zmbydob_RefResolver {
            get {
                // If zmbydob is null the getter returns null; otherwise the stored value goes to
                // GetValue as is, matched against the trimmed zujedn of each entry.
                return zmbydob == null ? null : DataProvider.CiselnikUzis.ZAKLADNIUZEMNIJEDNOTKYLPZ.VETA.GetValue(zmbydob, x => x.zujedn.TrimOrNull());
            }
        }

        /// <summary>
        /// Reads the same ZAKLADNIUZEMNIJEDNOTKYLPZ list as zmnarob_ValueSet.
        /// </summary>
        [DataMember(Name = "zmbydob_ValueSet")]
        [XmlElement(ElementName = "zmbydob_ValueSet")]
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field(Optional = false,
            MaxOccurs = int.MaxValue,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmbydob_ValueSet")]
        public BindingList<ciselnikZakladniUzemniJednotkyLpzVetaType> zmbydob_ValueSet {
            get {
                return DataProvider.CiselnikUzis.ZAKLADNIUZEMNIJEDNOTKYLPZ.VETA;
            }
        }

        /// <summary>
        /// Resolves zmbydst against ZEME in the same way zmnarst is resolved.
        /// </summary>
        [DataMember(Name = "zmbydst_RefResolver")]
        [XmlElement(ElementName = "zmbydst_RefResolver")]
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field(Optional = true,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmbydst_RefResolver")]
        public ciselnikCzemVetaType zmbydst_RefResolver {
            get {
                // A null zmbydst returns null at once; any other value is looked up by each
                // entry's trimmed kod.
                if (zmbydst == null) return null; return DataProvider.CiselnikUzis.ZEME.VETA.GetValue(zmbydst, x => x.kod.TrimOrNull());
            }
        }

        /// <summary>
        /// Offers the ZEME entries for zmbydst.
        /// </summary>
        [DataMember(Name = "zmbydst_ValueSet")]
        [XmlElement(ElementName = "zmbydst_ValueSet")]
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field(Optional = false,
            MaxOccurs = int.MaxValue,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmbydst_ValueSet")]
        public BindingList<ciselnikCzemVetaType> zmbydst_ValueSet {
            get {
                return DataProvider.CiselnikUzis.ZEME.VETA;
            }
        }

        /// <summary>
        /// Resolves zvzdel against the VZDELANILPZ list. The result is typed as the general
        /// ciselnikVetaType, which several lists below share.
        /// </summary>
        [DataMember(Name = "zvzdel_RefResolver")]
        [XmlElement(ElementName = "zvzdel_RefResolver")]
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field(Optional = true,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zvzdel_RefResolver")]
        public ciselnikVetaType zvzdel_RefResolver {
            get {
                // A null zvzdel skips the lookup. Otherwise the code is matched against each
                // entry's kod after TrimOrNull.
                return zvzdel == null ? null : DataProvider.CiselnikUzis.VZDELANILPZ.VETA.GetValue(zvzdel, x => x.kod.TrimOrNull());
            }
        }

        /// <summary>
        /// Exposes VZDELANILPZ as the selectable values for zvzdel.
        /// </summary>
        [DataMember(Name = "zvzdel_ValueSet")]
        [XmlElement(ElementName = "zvzdel_ValueSet")]
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field(Optional = false,
            MaxOccurs = int.MaxValue,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zvzdel_ValueSet")]
        public BindingList<ciselnikVetaType> zvzdel_ValueSet {
            get {
                return DataProvider.CiselnikUzis.VZDELANILPZ.VETA;
            }
        }

        /// <summary>
        /// Resolves zrodstav against RODINNYSTAVLPZ.
        /// </summary>
        [DataMember(Name = "zrodstav_RefResolver")]
        [XmlElement(ElementName = "zrodstav_RefResolver")]
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field(Optional = true,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zrodstav_RefResolver")]
        public ciselnikVetaType zrodstav_RefResolver {
            get {
                // A null code gives null. Otherwise the value is matched against each entry's
                // trimmed kod.
                return zrodstav == null ? null : DataProvider.CiselnikUzis.RODINNYSTAVLPZ.VETA.GetValue(zrodstav, x => x.kod.TrimOrNull());
            }
        }

        /// <summary>
        /// Exposes RODINNYSTAVLPZ as the selectable values for zrodstav.
        /// </summary>
        [DataMember(Name = "zrodstav_ValueSet")]
        [XmlElement(ElementName = "zrodstav_ValueSet")]
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field(Optional = false,
            MaxOccurs = int.MaxValue,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zrodstav_ValueSet")]
        public BindingList<ciselnikVetaType> zrodstav_ValueSet {
            get {
                return DataProvider.CiselnikUzis.RODINNYSTAVLPZ.VETA;
            }
        }

        /// <summary>
        /// Resolves znahrady against ANONE, the list that ztehot, zporod, zsesti and zumrmat also
        /// resolve against.
        /// </summary>
        [DataMember(Name = "znahrady_RefResolver")]
        [XmlElement(ElementName = "znahrady_RefResolver")]
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field(Optional = true,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:znahrady_RefResolver")]
        public ciselnikVetaType znahrady_RefResolver {
            get {
                // A null znahrady returns null. Otherwise the lookup runs on ANONE, keyed by each
                // entry's trimmed kod.
                return znahrady == null ? null : DataProvider.CiselnikUzis.ANONE.VETA.GetValue(znahrady, x => x.kod.TrimOrNull());
            }
        }

        /// <summary>
        /// Returns the ANONE list; five value-set properties in this class read it.
        /// </summary>
        [DataMember(Name = "znahrady_ValueSet")]
        [XmlElement(ElementName = "znahrady_ValueSet")]
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field(Optional = false,
            MaxOccurs = int.MaxValue,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:znahrady_ValueSet")]
        public BindingList<ciselnikVetaType> znahrady_ValueSet {
            get {
                return DataProvider.CiselnikUzis.ANONE.VETA;
            }
        }

        /// <summary>
        /// Resolves znavrhp against PITVAVYZADANA.
        /// </summary>
        [DataMember(Name = "znavrhp_RefResolver")]
        [XmlElement(ElementName = "znavrhp_RefResolver")]
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field(Optional = true,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:znavrhp_RefResolver")]
        public ciselnikVetaType znavrhp_RefResolver {
            get {
                // A null znavrhp gives null. Otherwise the value is matched against each entry's
                // trimmed kod.
                return znavrhp == null ? null : DataProvider.CiselnikUzis.PITVAVYZADANA.VETA.GetValue(znavrhp, x => x.kod.TrimOrNull());
            }
        }

        /// <summary>
        /// Exposes PITVAVYZADANA for znavrhp.
        /// </summary>
        [DataMember(Name = "znavrhp_ValueSet")]
        [XmlElement(ElementName = "znavrhp_ValueSet")]
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field(Optional = false,
            MaxOccurs = int.MaxValue,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:znavrhp_ValueSet")]
        public BindingList<ciselnikVetaType> znavrhp_ValueSet {
            get {
                return DataProvider.CiselnikUzis.PITVAVYZADANA.VETA;
            }
        }

        /// <summary>
        /// Resolves zumrkde against KDENASTALOUMRTI.
        /// </summary>
        [DataMember(Name = "zumrkde_RefResolver")]
        [XmlElement(ElementName = "zumrkde_RefResolver")]
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field(Optional = true,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zumrkde_RefResolver")]
        public ciselnikVetaType zumrkde_RefResolver {
            get {
                // A null zumrkde returns null without a lookup. Otherwise the code is compared
                // with each entry's trimmed kod.
                return zumrkde == null ? null : DataProvider.CiselnikUzis.KDENASTALOUMRTI.VETA.GetValue(zumrkde, x => x.kod.TrimOrNull());
            }
        }

        /// <summary>
        /// Exposes KDENASTALOUMRTI for zumrkde.
        /// </summary>
        [DataMember(Name = "zumrkde_ValueSet")]
        [XmlElement(ElementName = "zumrkde_ValueSet")]
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field(Optional = false,
            MaxOccurs = int.MaxValue,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zumrkde_ValueSet")]
        public BindingList<ciselnikVetaType> zumrkde_ValueSet {
            get {
                return DataProvider.CiselnikUzis.KDENASTALOUMRTI.VETA;
            }
        }

        /// <summary>
        /// Resolves ztehot against the shared ANONE list.
        /// </summary>
        [DataMember(Name = "ztehot_RefResolver")]
        [XmlElement(ElementName = "ztehot_RefResolver")]
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field(Optional = true,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:ztehot_RefResolver")]
        public ciselnikVetaType ztehot_RefResolver {
            get {
                // Works like znahrady_RefResolver: null in, null out; any other value is matched
                // against the trimmed kod.
                return ztehot == null ? null : DataProvider.CiselnikUzis.ANONE.VETA.GetValue(ztehot, x => x.kod.TrimOrNull());
            }
        }

        /// <summary>
        /// Returns ANONE, the same provider list as znahrady_ValueSet.
        /// </summary>
        [DataMember(Name = "ztehot_ValueSet")]
        [XmlElement(ElementName = "ztehot_ValueSet")]
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field(Optional = false,
            MaxOccurs = int.MaxValue,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:ztehot_ValueSet")]
        public BindingList<ciselnikVetaType> ztehot_ValueSet {
            get {
                return DataProvider.CiselnikUzis.ANONE.VETA;
            }
        }

        /// <summary>
        /// Resolves zporod against ANONE.
        /// </summary>
        [DataMember(Name = "zporod_RefResolver")]
        [XmlElement(ElementName = "zporod_RefResolver")]
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field(Optional = true,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zporod_RefResolver")]
        public ciselnikVetaType zporod_RefResolver {
            get {
                // A null zporod gives null. Otherwise the code is looked up through each entry's
                // trimmed kod.
                return zporod == null ? null : DataProvider.CiselnikUzis.ANONE.VETA.GetValue(zporod, x => x.kod.TrimOrNull());
            }
        }

        /// <summary>
        /// Returns ANONE for zporod.
        /// </summary>
        [DataMember(Name = "zporod_ValueSet")]
        [XmlElement(ElementName = "zporod_ValueSet")]
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field(Optional = false,
            MaxOccurs = int.MaxValue,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zporod_ValueSet")]
        public BindingList<ciselnikVetaType> zporod_ValueSet {
            get {
                return DataProvider.CiselnikUzis.ANONE.VETA;
            }
        }

        /// <summary>
        /// Resolves zsesti against ANONE.
        /// </summary>
        [DataMember(Name = "zsesti_RefResolver")]
        [XmlElement(ElementName = "zsesti_RefResolver")]
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field(Optional = true,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zsesti_RefResolver")]
        public ciselnikVetaType zsesti_RefResolver {
            get {
                // A null zsesti returns null. Otherwise GetValue searches ANONE by trimmed kod.
                return zsesti == null ? null : DataProvider.CiselnikUzis.ANONE.VETA.GetValue(zsesti, x => x.kod.TrimOrNull());
            }
        }

        /// <summary>
        /// Returns ANONE for zsesti.
        /// </summary>
        [DataMember(Name = "zsesti_ValueSet")]
        [XmlElement(ElementName = "zsesti_ValueSet")]
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field(Optional = false,
            MaxOccurs = int.MaxValue,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zsesti_ValueSet")]
        public BindingList<ciselnikVetaType> zsesti_ValueSet {
            get {
                return DataProvider.CiselnikUzis.ANONE.VETA;
            }
        }

        /// <summary>
        /// Resolves zumrmat against ANONE.
        /// </summary>
        [DataMember(Name = "zumrmat_RefResolver")]
        [XmlElement(ElementName = "zumrmat_RefResolver")]
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field(Optional = true,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zumrmat_RefResolver")]
        public ciselnikVetaType zumrmat_RefResolver {
            get {
                // The null guard and the trimmed-kod key follow the other ANONE resolvers.
                return zumrmat == null ? null : DataProvider.CiselnikUzis.ANONE.VETA.GetValue(zumrmat, x => x.kod.TrimOrNull());
            }
        }

        /// <summary>
        /// Returns ANONE for zumrmat.
        /// </summary>
        [DataMember(Name = "zumrmat_ValueSet")]
        [XmlElement(ElementName = "zumrmat_ValueSet")]
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field(Optional = false,
            MaxOccurs = int.MaxValue,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zumrmat_ValueSet")]
        public BindingList<ciselnikVetaType> zumrmat_ValueSet {
            get {
                return DataProvider.CiselnikUzis.ANONE.VETA;
            }
        }

        /// <summary>
        /// Resolves zmutehod against the ODDELENI list, which has its own entry type,
        /// ciselnikOddeleniVetaType.
        /// </summary>
        [DataMember(Name = "zmutehod_RefResolver")]
        [XmlElement(ElementName = "zmutehod_RefResolver")]
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field(Optional = true,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmutehod_RefResolver")]
        public ciselnikOddeleniVetaType zmutehod_RefResolver {
            get {
                // A null zmutehod gives null. Otherwise the value is matched against each ODDELENI
                // entry's trimmed kod.
                return zmutehod == null ? null : DataProvider.CiselnikUzis.ODDELENI.VETA.GetValue(zmutehod, x => x.kod.TrimOrNull());
            }
        }

        /// <summary>
        /// Exposes ODDELENI for zmutehod.
        /// </summary>
        [DataMember(Name = "zmutehod_ValueSet")]
        [XmlElement(ElementName = "zmutehod_ValueSet")]
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field(Optional = false,
            MaxOccurs = int.MaxValue,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmutehod_ValueSet")]
        public BindingList<ciselnikOddeleniVetaType> zmutehod_ValueSet {
            get {
                return DataProvider.CiselnikUzis.ODDELENI.VETA;
            }
        }

        /// <summary>
        /// Exposes the ZDRAVOTNICKEZARIZENI list for zmukteh. No lookup property accompanies it, so
        /// turning the code into an entry is left to the caller.
        /// </summary>
        [DataMember(Name = "zmukteh_ValueSet")]
        [XmlElement(ElementName = "zmukteh_ValueSet")]
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field(Optional = false,
            MaxOccurs = int.MaxValue,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmukteh_ValueSet")]
        public BindingList<ciselnikZdravotnickeZarizeniVetaType> zmukteh_ValueSet {
            get {
                return DataProvider.CiselnikUzis.ZDRAVOTNICKEZARIZENI.VETA;
            }
        }

        /// <summary>
        /// Reads the same ZDRAVOTNICKEZARIZENI list as zmukteh_ValueSet, and likewise has no
        /// resolver.
        /// </summary>
        [DataMember(Name = "zmutehic_ValueSet")]
        [XmlElement(ElementName = "zmutehic_ValueSet")]
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field(Optional = false,
            MaxOccurs = int.MaxValue,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmutehic_ValueSet")]
        public BindingList<ciselnikZdravotnickeZarizeniVetaType> zmutehic_ValueSet {
            get {
                return DataProvider.CiselnikUzis.ZDRAVOTNICKEZARIZENI.VETA;
            }
        }

        /// <summary>
        /// A third view onto ZDRAVOTNICKEZARIZENI, for zmutehpc; all three of these value sets read
        /// the same provider list.
        /// </summary>
        [DataMember(Name = "zmutehpc_ValueSet")]
        [XmlElement(ElementName = "zmutehpc_ValueSet")]
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field(Optional = false,
            MaxOccurs = int.MaxValue,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmutehpc_ValueSet")]
        public BindingList<ciselnikZdravotnickeZarizeniVetaType> zmutehpc_ValueSet {
            get {
                return DataProvider.CiselnikUzis.ZDRAVOTNICKEZARIZENI.VETA;
            }
        }
    }
}
