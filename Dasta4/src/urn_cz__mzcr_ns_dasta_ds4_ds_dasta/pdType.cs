/*
 * Defines the data held by pdType: the string attributes id_soubor and stav, plus the child
 * elements chyba_pd (a list), as, dat_os and dat_ps, each annotated for XML serialization, data
 * contracts and the Field descriptors. Every setter ignores a value equal to the current one.
 * Otherwise it stores the value, points a new child's __Parent back to this object and raises a
 * change notification, so listeners see only real changes and each child can reach its owner.
 * stav_RefResolver derives a fixed text from stav and is notified whenever stav changes.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta {
    using System;
    using obvaRel.Util;
    using System.Xml;
    using System.Runtime.Serialization;
    using obvaRel.Xsd;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Xml.Serialization;
    using System.ComponentModel;

    [DataContract(Name="pdType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_dasta")]
    [Field(Label="*pd – potvrzení doručení", Description="Potvrzení příjemce, že zasílaný soubor obdržel.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:pdType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd")]
    public partial class pdType : INativeSerializable, IValidatable, IVersioned<pdType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
        
        /// <summary>
        /// Backing fields for the properties below; assigning them directly skips parent linking
        /// and change notifications.
        /// </summary>
        protected BindingList<chyba_pdType> _chyba_pd;
        
        protected asType __as;
        
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_os;
        
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_ps;
        
        /// <summary>
        /// The string attributes are stored as given; their lengths and allowed codes are checked
        /// only by the validation methods, not on assignment.
        /// </summary>
        protected string _id_soubor;
        
        protected string _stav;
        
        /// <summary>
        /// specifikace chyby
        /// </summary>
        /// <remarks>Pokyny: určení a lokalizace chyby v souboru
        /// Poznámky: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSAAF.htm#chyba_pd_pozn">chyba_pd - poznámky</a></remarks>
        [XmlElement(ElementName="chyba_pd")]
        [Field(Label="specifikace chyby", Description="pokyny: určení a lokalizace chyby v souboru poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAF.htm#chyba_pd_pozn\">chyba_pd - poznámky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:pdType:chyba_pd", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd")]
        [DataMember(Name="chyba_pd")]
        public BindingList<chyba_pdType> chyba_pd {
            get {
                return _chyba_pd;
            }
            set {
                // The comparison is by reference, so reassigning the same list instance does
                // nothing, while a different list with equal content is still taken.
                if ((value == _chyba_pd)) {
                    return ;
                }
                _chyba_pd = value;
                if ((value != null)) {
                    // Entries already in the list are linked to this object at assignment time;
                    // entries added later are linked by the handler below.
                    foreach (var v in value) {
                        v.__Parent = this;
                    }
                    // make sure parent object is notified of a change to list content
                    // not handled by BindingList
                    chyba_pd.ListChanged += (object sender, ListChangedEventArgs e) => {
                        // For an added item, NewIndex is its position, so a non-null new entry
                        // gets this object as parent before the notification; e.g. adding at index
                        // 2 links chyba_pd[2].
                        if (((e.ListChangedType == ListChangedType.ItemAdded) 
                                    && (chyba_pd[e.NewIndex] != null))) {
                            chyba_pd[e.NewIndex].__Parent = this;
                        }
                        // Every kind of list change, including removals and resets, is relayed
                        // through NotifyListener.
                        this.NotifyListener(new PropertyChangedEventArgs("chyba_pd"));
                    };
                }
                // Raised once for the assignment itself, including when the list is set to null.
                NotifyPropertyChanged("chyba_pd");
            }
        }
        
        /// <summary>
        /// adresa spojení
        /// </summary>
        /// <remarks>Pokyny: typ adresy = “O”</remarks>
        [XmlElement(ElementName="as")]
        [Field(Label="adresa spojení", Description="pokyny: typ adresy = “O”", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:pdType:as", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd")]
        [DataMember(Name="as")]
        public asType @as {
            get {
                return __as;
            }
            set {
                // Setting null clears the field and raises the notification but leaves the
                // previous child's __Parent unchanged.
                if ((value == __as)) {
                    return ;
                }
                __as = value;
                if ((value != null)) {
                    value.__Parent = this;
                }
                NotifyPropertyChanged("as");
            }
        }
        
        /// <summary>
        /// datum a čas odeslání původního zaslaného souboru dasta odesílatelem
        /// </summary>
        /// <remarks>Pokyny: kdy byl soubor odesílatelem fyzicky odeslán</remarks>
        [XmlElement(ElementName="dat_os")]
        [Field(Label="datum a čas odeslání původního zaslaného souboru dasta odesílatelem", Description="pokyny: kdy byl soubor odesílatelem fyzicky odeslán", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:pdType:dat_os", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd")]
        [DataMember(Name="dat_os")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_os {
            get {
                return _dat_os;
            }
            set {
                if ((value == _dat_os)) {
                    return ;
                }
                _dat_os = value;
                if ((value != null)) {
                    value.__Parent = this;
                }
                NotifyPropertyChanged("dat_os");
            }
        }
        
        /// <summary>
        /// datum a čas přijetí původního zaslaného souboru dasta
        /// </summary>
        /// <remarks>Pokyny: 
        /// 1. kdy byl soubor příjemci fyzicky doručen
        /// 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSAAF.htm#dat_ps_pok">dat_ps - pokyny</a></remarks>
        [XmlElement(ElementName="dat_ps")]
        [Field(Label="datum a čas přijetí původního zaslaného souboru dasta", Description="pokyny: 1. kdy byl soubor příjemci fyzicky doručen 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAF.htm#dat_ps_pok\">dat_ps - pokyny</a>", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:pdType:dat_ps", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd")]
        [DataMember(Name="dat_ps")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_ps {
            get {
                return _dat_ps;
            }
            set {
                if ((value == _dat_ps)) {
                    return ;
                }
                _dat_ps = value;
                if ((value != null)) {
                    value.__Parent = this;
                }
                NotifyPropertyChanged("dat_ps");
            }
        }
        
        /// <summary>
        /// identifikace přijatého souboru
        /// </summary>
        /// <remarks>Pokyny: 
        /// 1. identifikace původně doručeného souboru, jehož doručení je právě potvrzováno
        /// 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSAAF.htm#id_soubor_pok">id_soubor - pokyny</a></remarks>
        [MaxLength(40)]
        [XmlAttribute(AttributeName="id_soubor")]
        [Field(Label="identifikace přijatého souboru", MinLength=1, MaxLength=40, Description="pokyny: 1. identifikace původně doručeného souboru, jehož doručení je právě potvrzováno 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAF.htm#id_soubor_pok\">id_soubor - pokyny</a>", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:pdType:id_soubor", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd")]
        [DataMember(Name="id_soubor")]
        public string id_soubor {
            get {
                return _id_soubor;
            }
            set {
                // For strings, == compares content, so assigning an equal string raises no
                // notification.
                if ((value == _id_soubor)) {
                    return ;
                }
                _id_soubor = value;
                NotifyPropertyChanged("id_soubor");
            }
        }
        
        /// <summary>
        /// indikace bezchybného přijetí souboru
        /// </summary>
        /// <remarks>Pokyny: pokud v bloku "dasta" ur="N", mohou být použity pouze hodnoty "A" nebo "N"</remarks>
        [XmlAttribute(AttributeName="stav")]
        [Field(Label="indikace bezchybného přijetí souboru", Enumeration=new string[] {
            "A",
            "N",
            "O"}, Description="pokyny: pokud v bloku \"dasta\" ur=\"N\", mohou být použity pouze hodnoty \"A\" nebo \"N\"", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:pdType:stav", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd")]
        [DataMember(Name="stav")]
        public string stav {
            get {
                return _stav;
            }
            set {
                if ((value == _stav)) {
                    return ;
                }
                _stav = value;
                NotifyPropertyChanged("stav");
                // stav_RefResolver is computed from stav, so both notifications are raised to keep
                // bound views in step.
                NotifyPropertyChanged("stav_RefResolver");
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps XmlSerializer from writing this derived value despite the XmlElement
        /// attribute, NotMapped keeps it out of Entity Framework mapping, and DataMember still
        /// includes it in data-contract serialization.
        /// </summary>
        [XmlIgnore()]
        [XmlElement(ElementName="stav_RefResolver")]
        [NotMapped()]
        [DataMember(Name="stav_RefResolver")]
        [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:pdType:stav_RefResolver")]
        public string stav_RefResolver {
            get {
                // Maps each of the codes A, N and O to a fixed text; matching is exact and
                // case-sensitive, so any other value, including null, yields null.
                if ((_stav == "A")) {
                    return "soubor přijat bez chyby";
                }
                if ((_stav == "N")) {
                    return "soubor přijat, ale je chybný (syntaktická nebo sémantická chyba); výčet chyb může být uveden v\u00A0elementu chyba_pd";
                }
                if ((_stav == "O")) {
                    return "kolize při příjmu na straně příjemce, prosíme zaslat opakovaně se stejným id_souboru jako měl soubor s\u00A0kolizí";
                }
                return null;
            }
        }
    }
}
