/*
 * Holds the members of one ku_zType record, which is mapped to XML elements and data-contract
 * members, and works out the differences between two versions of that record. Every setter for a
 * reference-typed member does nothing when given the instance it already holds. Otherwise it
 * stores the value, points the child's __Parent back at this record and raises a change
 * notification under the member name, so the tree stays linked upward. The two list members also
 * subscribe to their list's ListChanged, so items added later get the same __Parent link and every
 * list edit is reported through TreeExtensions.NotifyListener. GetActions checks each member in a
 * fixed order and returns DocumentAction entries; when called with a null new version, it reports
 * this record as newly created.
 */
using System.Runtime.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using Util = obvaRel.Util;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    [Util.Field(Label = "*ku_z - klinické události: zpracování zakázky (pro DS4)", Description = "Sdělování výsledků vyšetření pacienta a zpráv o pacientovi - případně oprava, či storno zprávy.", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    [DataContract(Name = "ku_zType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    public partial class ku_zType : INativeSerializable, IValidatable, IVersioned<ku_zType>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
    {
        /// <summary>OPTIONAL! instance identifikátor (nyní pouze pro klinické události typu PATSUM.*** a pro H.PROPZF)</summary>
        [Util.Field(Label = "instance identifikátor (nyní pouze pro klinické události typu PATSUM.*** a pro H.PROPZF)", Description = "pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#iid_pok\">iid - pokyny</a> 2. u zpráv určených do zahraničí je povinné! 3. u zpráv ze zahraničí bude vyplněno vždy - musí být zajištěno následné předávání; (pro předávání cestou DS je vytvořeno standardní idku)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:iid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElementAttribute("iid")]
        [DataMember(Name = "iid")]
        public iidType iid
        {
            get
            {
                return this._iid;
            }
            set
            {
                // Reference comparison, not value equality. Assigning the same iidType instance
                // again raises nothing, while assigning a distinct but equal instance counts as a
                // change and notifies.
                if ((object.ReferenceEquals(this._iid, value) != true))
                {
                    // The field is written before the parent link and the notification, so a
                    // handler reacting to the notification reads the new value through the getter.
                    this._iid = value;
                    // Assigning null still clears the member and raises the notification; only the
                    // parent link is skipped, because there is no child to link.
                    if ((value != null))
                    {
                        // Links the child back to this record, so a walk upward from the child
                        // through __Parent reaches this ku_zType.
                        value.__Parent = this;
                    }
                    // The name passed here must stay equal to the property name; listeners bound
                    // by property name would otherwise miss the change.
                    this.NotifyPropertyChanged(propertyName: "iid");
                }
            }
        }
        
        /// <summary>OPTIONAL! pokyny: Název zprávy vytvořený nejčastěji autorem zprávy nebo generovaný systémem.</summary>
        [Util.Field(Label = "název zprávy", MinLength = 1, MaxLength = 80, Description = "pokyny: Název zprávy vytvořený nejčastěji autorem zprávy nebo generovaný systémem.", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:nazev", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElementAttribute("nazev")]
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [DataMember(Name = "nazev")]
        public string nazev
        {
            get
            {
                return this._nazev;
            }
            set
            {
                // The string != operator compares contents. An equal string held in a different
                // instance raises no notification, unlike the reference checks on the object
                // members. null and the empty string count as different values.
                if ((this._nazev != value))
                {
                    // There is no length check in the setter: the limit of 80 characters exists
                    // only in the attributes, so a longer value is stored as given and must be
                    // caught wherever those attributes are enforced.
                    this._nazev = value;
                    this.NotifyPropertyChanged(propertyName: "nazev");
                }
            }
        }
        
        /// <summary>OPTIONAL! pokyny: V tuzemské komunikaci se neuvádí, implicitní hodnotou je čeština = cs-CZ; bude uváděno u zpráv ze zahraničí a do zahraničí.</summary>
        [Util.Field(Label = "jazyk zprávy (jazyk, v němž je vypracována sdělovaná zpráva)", Description = "pokyny: V tuzemské komunikaci se neuvádí, implicitní hodnotou je čeština = cs-CZ; bude uváděno u zpráv ze zahraničí a do zahraničí.", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:jazyk_dok", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElementAttribute("jazyk_dok")]
        [DataMember(Name = "jazyk_dok")]
        public jazyk_dokType jazyk_dok
        {
            get
            {
                return this._jazyk_dok;
            }
            set
            {
                // Same pattern as iid: the child is replaced only when the reference differs, then
                // linked to this record and announced under "jazyk_dok".
                if ((object.ReferenceEquals(this._jazyk_dok, value) != true))
                {
                    this._jazyk_dok = value;
                    if ((value != null))
                    {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged(propertyName: "jazyk_dok");
                }
            }
        }
        
        /// <summary>REQUIRED! pokyny: jedná se o datum a čas události (čas odběru, čas podání aj.); viz <a href="https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#dat_pok">datumy a časy - pokyny</a></summary>
        [Util.Field(Label = "datum a čas provedení (datum a čas události)", Description = "pokyny: jedná se o datum a čas události (čas odběru, čas podání aj.); viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#dat_pok\">datumy a časy - pokyny</a>", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:dat_prov", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElementAttribute("dat_prov")]
        [DataMember(Name = "dat_prov")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_prov
        {
            get
            {
                return this._dat_prov;
            }
            set
            {
                // The attributes mark dat_prov as required, yet the setter accepts null.
                // GetActions relies on that when it nulls this member on its empty baseline
                // record.
                if ((object.ReferenceEquals(this._dat_prov, value) != true))
                {
                    this._dat_prov = value;
                    if ((value != null))
                    {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged(propertyName: "dat_prov");
                }
            }
        }
        
        /// <summary>OPTIONAL! pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#dat_pok">datumy a časy - pokyny</a></summary>
        [Util.Field(Label = "datum a čas realizace - od", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#dat_pok\">datumy a časy - pokyny</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:dat_real_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElementAttribute("dat_real_od")]
        [DataMember(Name = "dat_real_od")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_real_od
        {
            get
            {
                return this._dat_real_od;
            }
            set
            {
                // All the date members share the type dat_xxType, and each assignment links only
                // the instance it receives. If one instance is put into two members, for example
                // dat_real_od and dat_real_do, its __Parent points at this record either way, but
                // the last assignment wins.
                if ((object.ReferenceEquals(this._dat_real_od, value) != true))
                {
                    this._dat_real_od = value;
                    if ((value != null))
                    {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged(propertyName: "dat_real_od");
                }
            }
        }
        
        /// <summary>OPTIONAL! pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#dat_pok">datumy a časy - pokyny</a></summary>
        [Util.Field(Label = "datum a čas realizace - do", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#dat_pok\">datumy a časy - pokyny</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:dat_real_do", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElementAttribute("dat_real_do")]
        [DataMember(Name = "dat_real_do")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_real_do
        {
            get
            {
                return this._dat_real_do;
            }
            set
            {
                // Same pattern as dat_real_od; the two are independent members, and the setter
                // checks no order between them.
                if ((object.ReferenceEquals(this._dat_real_do, value) != true))
                {
                    this._dat_real_do = value;
                    if ((value != null))
                    {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged(propertyName: "dat_real_do");
                }
            }
        }
        
        /// <summary>REQUIRED! pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#dat_pok">datumy a časy - pokyny</a></summary>
        [Util.Field(Label = "datum a čas vydání zakázky", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#dat_pok\">datumy a časy - pokyny</a>", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:dat_vydani", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElementAttribute("dat_vydani")]
        [DataMember(Name = "dat_vydani")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_vydani
        {
            get
            {
                return this._dat_vydani;
            }
            set
            {
                // dat_vydani is the second date member marked required; like dat_prov, it is set
                // to null on the baseline record that GetActions builds for a creation.
                if ((object.ReferenceEquals(this._dat_vydani, value) != true))
                {
                    this._dat_vydani = value;
                    if ((value != null))
                    {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged(propertyName: "dat_vydani");
                }
            }
        }
        
        /// <summary>OPTIONAL! pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#dat_pok">datumy a časy - pokyny</a></summary>
        [Util.Field(Label = "datum a čas požadavku", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#dat_pok\">datumy a časy - pokyny</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:dat_poz", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElementAttribute("dat_poz")]
        [DataMember(Name = "dat_poz")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_poz
        {
            get
            {
                return this._dat_poz;
            }
            set
            {
                // Same pattern as the other dat_xxType members, announced under "dat_poz".
                if ((object.ReferenceEquals(this._dat_poz, value) != true))
                {
                    this._dat_poz = value;
                    if ((value != null))
                    {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged(propertyName: "dat_poz");
                }
            }
        }
        
        /// <summary>OPTIONAL! poznámky: 1. blok <a href="https://www.dastacr.cz/dasta/hypertext/MZAVA.htm">pracoviste</a> 2. pro SR může být připraven blok <a href="https://www.dastacr.cz/dasta/hypertext/MZAVB.htm">pracoviste_sk</a></summary>
        [Util.Field(Label = "žádající pracoviště", Description = "poznámky: 1. blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm\">pracoviste</a> 2. pro SR může být připraven blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVB.htm\">pracoviste_sk</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:z_pracoviste", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElementAttribute("z_pracoviste")]
        [DataMember(Name = "z_pracoviste")]
        public pracovisteType z_pracoviste
        {
            get
            {
                return this._z_pracoviste;
            }
            set
            {
                // z_pracoviste and p_pracoviste share pracovisteType, so the same instance can be
                // placed in either; each setter links and announces only its own member.
                if ((object.ReferenceEquals(this._z_pracoviste, value) != true))
                {
                    this._z_pracoviste = value;
                    if ((value != null))
                    {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged(propertyName: "z_pracoviste");
                }
            }
        }
        
        /// <summary>OPTIONAL! poznámky: 1. blok <a href="https://www.dastacr.cz/dasta/hypertext/MZAVC.htm">pracovnik</a> 2. pracovník, odborník, lékař...</summary>
        [Util.Field(Label = "žádající osoba", Description = "poznámky: 1. blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm\">pracovnik</a> 2. pracovník, odborník, lékař...", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:z_pracovnik", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElementAttribute("z_pracovnik")]
        [DataMember(Name = "z_pracovnik")]
        public pracovnikType z_pracovnik
        {
            get
            {
                return this._z_pracovnik;
            }
            set
            {
                // Same reference check, parent link and notification as the other object members,
                // under the name "z_pracovnik".
                if ((object.ReferenceEquals(this._z_pracovnik, value) != true))
                {
                    this._z_pracovnik = value;
                    if ((value != null))
                    {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged(propertyName: "z_pracovnik");
                }
            }
        }
        
        /// <summary>REQUIRED! poznámky: 1. blok <a href="https://www.dastacr.cz/dasta/hypertext/MZAVA.htm">pracoviste</a> 2. pro SR může být připraven blok <a href="https://www.dastacr.cz/dasta/hypertext/MZAVB.htm">pracoviste_sk</a> V případě zasílání soupisu zpráv se vkládá pomocný text „pracoviště“.</summary>
        [Util.Field(Label = "provádějící pracoviště (váže se k celé k. u.)", Description = "poznámky: 1. blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm\">pracoviste</a> 2. pro SR může být připraven blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVB.htm\">pracoviste_sk</a> V případě zasílání soupisu zpráv se vkládá pomocný text „pracoviště“.", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:p_pracoviste", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElementAttribute("p_pracoviste")]
        [DataMember(Name = "p_pracoviste")]
        public pracovisteType p_pracoviste
        {
            get
            {
                return this._p_pracoviste;
            }
            set
            {
                // Required in the attributes, and one of the members GetActions nulls on its
                // baseline, so a creation always compares any value held here against null.
                if ((object.ReferenceEquals(this._p_pracoviste, value) != true))
                {
                    this._p_pracoviste = value;
                    if ((value != null))
                    {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged(propertyName: "p_pracoviste");
                }
            }
        }
        
        /// <summary>OPTIONAL! pokyny: pro souhrn o pacientovi povinné (= garant) poznámky: 1. blok <a href="https://www.dastacr.cz/dasta/hypertext/MZAVC.htm">pracovnik</a> 2. pracovník, odborník, lékař...</summary>
        [Util.Field(Label = "provádějící osoba (váže se k celé k. u.)", Description = "pokyny: pro souhrn o pacientovi povinné (= garant) poznámky: 1. blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm\">pracovnik</a> 2. pracovník, odborník, lékař...", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:p_pracovnik", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElementAttribute("p_pracovnik")]
        [DataMember(Name = "p_pracovnik")]
        public pracovnikType p_pracovnik
        {
            get
            {
                return this._p_pracovnik;
            }
            set
            {
                // Same pattern as z_pracovnik; the two members of type pracovnikType are tracked
                // separately.
                if ((object.ReferenceEquals(this._p_pracovnik, value) != true))
                {
                    this._p_pracovnik = value;
                    if ((value != null))
                    {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged(propertyName: "p_pracovnik");
                }
            }
        }
        
        /// <summary>pokyny: 1. těmto pracovištím bylo požadováno zaslání kopie zprávy (realizované zakázky); 2. přenáší se z ku_z a doplňuje informace o realizaci</summary>
        [Util.Field(Label = "sdílející pracoviště (pracovník)", Description = "pokyny: 1. těmto pracovištím bylo požadováno zaslání kopie zprávy (realizované zakázky); 2. přenáší se z ku_z a doplňuje informace o realizaci", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:sdilejici", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElementAttribute("sdilejici")]
        [DataMember(Name = "sdilejici")]
        public System.ComponentModel.BindingList<sdilejiciType> sdilejici
        {
            get
            {
                return this._sdilejici;
            }
            set
            {
                // The whole list is compared by reference. Putting in a different list with the
                // same items counts as a change, while edits to the current list bypass this
                // setter and reach listeners through the ListChanged handler below.
                if ((object.ReferenceEquals(this._sdilejici, value) != true))
                {
                    this._sdilejici = value;
                    if ((value != null))
                    {
                        // Items already in the incoming list are linked here, because the handler
                        // attached below only sees additions made after it is attached.
                        foreach (sdilejiciType item in value)
                        {
                            item.__Parent = this;
                        }
                        // Reads the list back through the getter into a local, so the handler
                        // captures this exact list instance and indexes into it with e.NewIndex.
                        System.ComponentModel.BindingList<sdilejiciType> list = this.sdilejici;
                        // The handler is attached to the list instance itself, not to the
                        // property. Every time a different list is assigned, that list receives
                        // its own handler.
                        list.ListChanged += ((object sender, System.ComponentModel.ListChangedEventArgs e) => 
                          {
                              // Only ItemAdded links the new element. For example, Add on a list
                              // that holds two items raises ItemAdded with NewIndex 2, and list[2]
                              // gets this record as __Parent; a null element is added without
                              // linking.
                              if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                          && (list[e.NewIndex] != null)))
                              {
                                  list[e.NewIndex].__Parent = this;
                              }
                              // Runs for every change type, including deletions, item changes and
                              // resets, so any edit to the list is reported under "sdilejici", not
                              // only additions.
                              TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("sdilejici"));
                          });
                    }
                    // Announces the replacement of the list itself, apart from the per-edit
                    // notifications that the handler raises later.
                    this.NotifyPropertyChanged(propertyName: "sdilejici");
                }
            }
        }
        
        /// <summary>OPTIONAL! pokyny: Vyplní se povinně jen pro Patient Summary - právní odpovědnost za obsah. (Pro KU = PATSUM.DAT)</summary>
        [Util.Field(Label = "zodpovídající pracoviště (poskytovatel) a osoba", Description = "pokyny: Vyplní se povinně jen pro Patient Summary - právní odpovědnost za obsah. (Pro KU = PATSUM.DAT)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:zpo", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElementAttribute("zpo")]
        [DataMember(Name = "zpo")]
        public zpoType zpo
        {
            get
            {
                return this._zpo;
            }
            set
            {
                // Same pattern as the other object members, under "zpo".
                if ((object.ReferenceEquals(this._zpo, value) != true))
                {
                    this._zpo = value;
                    if ((value != null))
                    {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged(propertyName: "zpo");
                }
            }
        }
        
        /// <summary>OPTIONAL! pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#spok03">03</a></summary>
        [Util.Field(Label = "platební vztah okamžitý vázaný k této KU", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#spok03\">03</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:pv_ku", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElementAttribute("pv_ku")]
        [DataMember(Name = "pv_ku")]
        public pv_kuType pv_ku
        {
            get
            {
                return this._pv_ku;
            }
            set
            {
                // Same pattern, under "pv_ku".
                if ((object.ReferenceEquals(this._pv_ku, value) != true))
                {
                    this._pv_ku = value;
                    if ((value != null))
                    {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged(propertyName: "pv_ku");
                }
            }
        }
        
        /// <summary>OPTIONAL! pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#spok03">03</a></summary>
        [Util.Field(Label = "studie vázaná k této KU", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#spok03\">03</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:studie", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElementAttribute("studie")]
        [DataMember(Name = "studie")]
        public studieType studie
        {
            get
            {
                return this._studie;
            }
            set
            {
                // Same pattern, under "studie".
                if ((object.ReferenceEquals(this._studie, value) != true))
                {
                    this._studie = value;
                    if ((value != null))
                    {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged(propertyName: "studie");
                }
            }
        }
        
        /// <summary>OPTIONAL! poznámka: V PatSum je garant dat tzv. custodian. Technická odpovědnost za zprávu.</summary>
        [Util.Field(Label = "garant dat", Description = "poznámka: V PatSum je garant dat tzv. custodian. Technická odpovědnost za zprávu.", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:garant_dat", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElementAttribute("garant_dat")]
        [DataMember(Name = "garant_dat")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType garant_dat
        {
            get
            {
                return this._garant_dat;
            }
            set
            {
                // garant_datType comes from the ds_type namespace, like dat_xxType, but it is
                // linked and announced the same way as the local types.
                if ((object.ReferenceEquals(this._garant_dat, value) != true))
                {
                    this._garant_dat = value;
                    if ((value != null))
                    {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged(propertyName: "garant_dat");
                }
            }
        }
        
        /// <summary>OPTIONAL! pokyny: 1. diagnózy, které se váží k této KU, přepisuje se z objednávky 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#spok01">01</a> poznámky: řeší se pomocí bloku <a href="https://www.dastacr.cz/dasta/hypertext/DSABC.htm">dgz</a></summary>
        [Util.Field(Label = "datový blok diagnózy - z objednávky", Description = "pokyny: 1. diagnózy, které se váží k této KU, přepisuje se z objednávky 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#spok01\">01</a> poznámky: řeší se pomocí bloku <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABC.htm\">dgz</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:dg_poz", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElementAttribute("dg_poz")]
        [DataMember(Name = "dg_poz")]
        public System.ComponentModel.BindingList<dgzType> dg_poz
        {
            get
            {
                return this._dg_poz;
            }
            set
            {
                // Same reference check as sdilejici: a different BindingList instance counts as a
                // change even if it holds the same diagnoses.
                if ((object.ReferenceEquals(this._dg_poz, value) != true))
                {
                    this._dg_poz = value;
                    if ((value != null))
                    {
                        // Links the diagnoses already present, which the ListChanged handler would
                        // never see.
                        foreach (dgzType item in value)
                        {
                            item.__Parent = this;
                        }
                        // The local captures this specific list, so the handler below keeps
                        // indexing the list it was attached to.
                        System.ComponentModel.BindingList<dgzType> list = this.dg_poz;
                        list.ListChanged += ((object sender, System.ComponentModel.ListChangedEventArgs e) => 
                          {
                              // New elements are linked only on ItemAdded and only when not null;
                              // removals leave the removed element's __Parent as it was.
                              if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                          && (list[e.NewIndex] != null)))
                              {
                                  list[e.NewIndex].__Parent = this;
                              }
                              // Raised for every kind of list change, under the member name
                              // "dg_poz".
                              TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("dg_poz"));
                          });
                    }
                    // Notifies the replacement of the list once, apart from the list-edit
                    // notifications.
                    this.NotifyPropertyChanged(propertyName: "dg_poz");
                }
            }
        }
        
        /// <summary>
        /// Treats this record as the old version and newVersion as the new one, and returns a fresh
        /// list of DocumentAction entries that the caller owns. ctx is handed unchanged to every
        /// object and collection comparison.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, ku_zType newVersion)
        {
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> result = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            // this is the old side unless the creation branch below swaps in an empty baseline.
            ku_zType oldVersion = this;
            // A null newVersion means this record is reported as new rather than compared with a
            // later edit.
            if ((newVersion == null))
            {
                // Builds the baseline to compare against through the constructor that takes a
                // bool.
                oldVersion = new ku_zType(false);
                // dat_prov, dat_vydani, p_pracoviste and text are set to null on the baseline, so
                // any value this record holds for them passes the test that either side is set
                // further down, and is compared against null.
                oldVersion.dat_prov = null;
                oldVersion.dat_vydani = null;
                oldVersion.p_pracoviste = null;
                oldVersion.text = null;
                // this becomes the new side, so the creation is expressed as the member changes
                // from the empty baseline to this record.
                newVersion = this;
                // The create action is added first, so in the returned list it comes before every
                // member-level action.
                UtilIVersioned.AddCreateAction(result, this);
                // The recursive call gets a non-null newVersion, so it goes straight to the member
                // comparisons and cannot re-enter this branch.
                result.AddRange(oldVersion.GetActions(ctx, newVersion));
                return result;
            }
            // Object members are compared only when at least one side is set; with both null,
            // nothing is added for that member. The decision about what to record is left to
            // AddObjectUpdate.
            if (((oldVersion.iid != null) 
                        || (newVersion.iid != null)))
            {
                UtilIVersioned.AddObjectUpdate<iidType>(result, ctx, "iid", oldVersion.iid, newVersion.iid);
            }
            // Plain values are compared with !=. For strings this compares contents, so the same
            // name in both versions adds nothing, while null against "" does reach AddUpdate.
            if ((oldVersion.nazev != newVersion.nazev))
            {
                UtilIVersioned.AddUpdate(result, "nazev", oldVersion.nazev, newVersion.nazev);
            }
            if (((oldVersion.jazyk_dok != null) 
                        || (newVersion.jazyk_dok != null)))
            {
                UtilIVersioned.AddObjectUpdate<jazyk_dokType>(result, ctx, "jazyk_dok", oldVersion.jazyk_dok, newVersion.jazyk_dok);
            }
            // Worked case in the creation path: the baseline's dat_prov is null. If this record's
            // dat_prov is set, the test is true and the pair (null, this.dat_prov) is passed on
            // under "dat_prov".
            if (((oldVersion.dat_prov != null) 
                        || (newVersion.dat_prov != null)))
            {
                UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(result, ctx, "dat_prov", oldVersion.dat_prov, newVersion.dat_prov);
            }
            if (((oldVersion.dat_real_od != null) 
                        || (newVersion.dat_real_od != null)))
            {
                UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(result, ctx, "dat_real_od", oldVersion.dat_real_od, newVersion.dat_real_od);
            }
            if (((oldVersion.dat_real_do != null) 
                        || (newVersion.dat_real_do != null)))
            {
                UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(result, ctx, "dat_real_do", oldVersion.dat_real_do, newVersion.dat_real_do);
            }
            // dat_vydani was nulled on the baseline as well, so a creation with this member set
            // reaches AddObjectUpdate the same way as dat_prov.
            if (((oldVersion.dat_vydani != null) 
                        || (newVersion.dat_vydani != null)))
            {
                UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(result, ctx, "dat_vydani", oldVersion.dat_vydani, newVersion.dat_vydani);
            }
            if (((oldVersion.dat_poz != null) 
                        || (newVersion.dat_poz != null)))
            {
                UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(result, ctx, "dat_poz", oldVersion.dat_poz, newVersion.dat_poz);
            }
            if (((oldVersion.z_pracoviste != null) 
                        || (newVersion.z_pracoviste != null)))
            {
                UtilIVersioned.AddObjectUpdate<pracovisteType>(result, ctx, "z_pracoviste", oldVersion.z_pracoviste, newVersion.z_pracoviste);
            }
            if (((oldVersion.z_pracovnik != null) 
                        || (newVersion.z_pracovnik != null)))
            {
                UtilIVersioned.AddObjectUpdate<pracovnikType>(result, ctx, "z_pracovnik", oldVersion.z_pracovnik, newVersion.z_pracovnik);
            }
            // Third member nulled on the baseline; a filled-in workplace is always compared
            // against null during a creation.
            if (((oldVersion.p_pracoviste != null) 
                        || (newVersion.p_pracoviste != null)))
            {
                UtilIVersioned.AddObjectUpdate<pracovisteType>(result, ctx, "p_pracoviste", oldVersion.p_pracoviste, newVersion.p_pracoviste);
            }
            if (((oldVersion.p_pracovnik != null) 
                        || (newVersion.p_pracovnik != null)))
            {
                UtilIVersioned.AddObjectUpdate<pracovnikType>(result, ctx, "p_pracovnik", oldVersion.p_pracovnik, newVersion.p_pracovnik);
            }
            // Collections get no null test here: both lists are handed over as they are, even when
            // one or both are null, and AddObjectCollectionUpdate handles those cases.
            UtilIVersioned.AddObjectCollectionUpdate<sdilejiciType>(result, ctx, "sdilejici", oldVersion.sdilejici, newVersion.sdilejici);
            if (((oldVersion.zpo != null) 
                        || (newVersion.zpo != null)))
            {
                UtilIVersioned.AddObjectUpdate<zpoType>(result, ctx, "zpo", oldVersion.zpo, newVersion.zpo);
            }
            if (((oldVersion.pv_ku != null) 
                        || (newVersion.pv_ku != null)))
            {
                UtilIVersioned.AddObjectUpdate<pv_kuType>(result, ctx, "pv_ku", oldVersion.pv_ku, newVersion.pv_ku);
            }
            if (((oldVersion.studie != null) 
                        || (newVersion.studie != null)))
            {
                UtilIVersioned.AddObjectUpdate<studieType>(result, ctx, "studie", oldVersion.studie, newVersion.studie);
            }
            if (((oldVersion.garant_dat != null) 
                        || (newVersion.garant_dat != null)))
            {
                UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType>(result, ctx, "garant_dat", oldVersion.garant_dat, newVersion.garant_dat);
            }
            // Same collection comparison for the diagnoses in dg_poz, passed under the name
            // "dg_poz".
            UtilIVersioned.AddObjectCollectionUpdate<dgzType>(result, ctx, "dg_poz", oldVersion.dg_poz, newVersion.dg_poz);
            if (((oldVersion.lek_poz != null) 
                        || (newVersion.lek_poz != null)))
            {
                // lek_poz and le_vys both use leType, but they are passed under their own names,
                // so their actions stay apart.
                UtilIVersioned.AddObjectUpdate<leType>(result, ctx, "lek_poz", oldVersion.lek_poz, newVersion.lek_poz);
            }
            if (((oldVersion.urg_poz != null) 
                        || (newVersion.urg_poz != null)))
            {
                // urg_poz is compared as one object of uType, under its own name.
                UtilIVersioned.AddObjectUpdate<uType>(result, ctx, "urg_poz", oldVersion.urg_poz, newVersion.urg_poz);
            }
            if (((oldVersion.leg_vyk != null) 
                        || (newVersion.leg_vyk != null)))
            {
                // leg_vyk is compared the same way, as one legVykType object.
                UtilIVersioned.AddObjectUpdate<legVykType>(result, ctx, "leg_vyk", oldVersion.leg_vyk, newVersion.leg_vyk);
            }
            // text is the fourth member nulled on the baseline, so in a creation its value, if
            // any, is always compared against null.
            if (((oldVersion.text != null) 
                        || (newVersion.text != null)))
            {
                UtilIVersioned.AddObjectUpdate<textType>(result, ctx, "text", oldVersion.text, newVersion.text);
            }
            if (((oldVersion.text_zaver != null) 
                        || (newVersion.text_zaver != null)))
            {
                // text_zaver and text_pp share textType with text; the name passed keeps each
                // one's actions separate.
                UtilIVersioned.AddObjectUpdate<textType>(result, ctx, "text_zaver", oldVersion.text_zaver, newVersion.text_zaver);
            }
            if (((oldVersion.text_pp != null) 
                        || (newVersion.text_pp != null)))
            {
                UtilIVersioned.AddObjectUpdate<textType>(result, ctx, "text_pp", oldVersion.text_pp, newVersion.text_pp);
            }
            // dg_vys holds the same dgzType elements as dg_poz but is compared as its own
            // collection under "dg_vys".
            UtilIVersioned.AddObjectCollectionUpdate<dgzType>(result, ctx, "dg_vys", oldVersion.dg_vys, newVersion.dg_vys);
            if (((oldVersion.le_vys != null) 
                        || (newVersion.le_vys != null)))
            {
                UtilIVersioned.AddObjectUpdate<leType>(result, ctx, "le_vys", oldVersion.le_vys, newVersion.le_vys);
            }
            if (((oldVersion._choice_0 != null) 
                        || (newVersion._choice_0 != null)))
            {
                // _choice_0 is compared as a single __choiceType_0 object, under the name
                // "_choice_0".
                UtilIVersioned.AddObjectUpdate<__choiceType_0>(result, ctx, "_choice_0", oldVersion._choice_0, newVersion._choice_0);
            }
            // auzku is a collection, so, like the other lists, it is handed over with no null
            // test.
            UtilIVersioned.AddObjectCollectionUpdate<auzkuType>(result, ctx, "auzku", oldVersion.auzku, newVersion.auzku);
            if (((oldVersion.kuzAny != null) 
                        || (newVersion.kuzAny != null)))
            {
                // kuzAny goes through the same either-side-set check as the other object members,
                // with AnyType from the ds_type namespace.
                UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(result, ctx, "kuzAny", oldVersion.kuzAny, newVersion.kuzAny);
            }
            // From here on the members are compared with != and reported through AddUpdate with
            // both values. For a reference type other than string, != compares references unless
            // that type defines its own operator.
            if ((oldVersion.typku != newVersion.typku))
            {
                UtilIVersioned.AddUpdate(result, "typku", oldVersion.typku, newVersion.typku);
            }
            if ((oldVersion.typkuspeclok != newVersion.typkuspeclok))
            {
                UtilIVersioned.AddUpdate(result, "typkuspeclok", oldVersion.typkuspeclok, newVersion.typkuspeclok);
            }
            if ((oldVersion.fazespec != newVersion.fazespec))
            {
                UtilIVersioned.AddUpdate(result, "fazespec", oldVersion.fazespec, newVersion.fazespec);
            }
            // idku is compared by value, like the other scalar members, and a change is reported
            // with its old and new value.
            if ((oldVersion.idku != newVersion.idku))
            {
                UtilIVersioned.AddUpdate(result, "idku", oldVersion.idku, newVersion.idku);
            }
            if ((oldVersion.idsub != newVersion.idsub))
            {
                UtilIVersioned.AddUpdate(result, "idsub", oldVersion.idsub, newVersion.idsub);
            }
            if ((oldVersion.idkulok != newVersion.idkulok))
            {
                UtilIVersioned.AddUpdate(result, "idkulok", oldVersion.idkulok, newVersion.idkulok);
            }
            // Same comparison for urgentni; with the null baseline of a creation, any difference
            // in it is reported here.
            if ((oldVersion.urgentni != newVersion.urgentni))
            {
                UtilIVersioned.AddUpdate(result, "urgentni", oldVersion.urgentni, newVersion.urgentni);
            }
            if ((oldVersion.urg_info != newVersion.urg_info))
            {
                UtilIVersioned.AddUpdate(result, "urg_info", oldVersion.urg_info, newVersion.urg_info);
            }
            if ((oldVersion.duvernost != newVersion.duvernost))
            {
                UtilIVersioned.AddUpdate(result, "duvernost", oldVersion.duvernost, newVersion.duvernost);
            }
            // Last check; actions appear in the fixed order of these checks, after the create
            // action when there is one.
            if ((oldVersion.duverne != newVersion.duverne))
            {
                UtilIVersioned.AddUpdate(result, "duverne", oldVersion.duverne, newVersion.duverne);
            }
            // Returns an empty list when the two versions match on every member checked.
            return result;
        }
    }
}
