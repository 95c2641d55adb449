/*
 * Holds the fields of one medication entry nested inside leType: drug name and codes, dosage and
 * compounding text, route, site and form of application, dates, author, instance identifier, an
 * extension block and a list of active substances. Each property keeps its value in a backing
 * field, and its setter acts only when the new value differs: strings are compared by content,
 * objects and the list by reference. Child objects and list items get __Parent pointed at this
 * entry when they are attached, so the tree can be walked upward. After each change
 * NotifyPropertyChanged is called with the property name, and for some code fields also with a
 * matching _RefResolver name. Changes made inside the active-substance list are forwarded through
 * NotifyListener.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    using System;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;

    public partial class leType : INativeSerializable, IValidatable, IVersioned<leType>, ICloneable
    {
        public partial class _lezType : INativeSerializable, IValidatable, IVersioned<_lezType>, ICloneable
        {
            /// <summary>
            /// Důvod vynechání, změny nebo zahájení léčby
            /// </summary>
            [FieldAttribute(Label = "důvod změny medikace - kód", Enumeration = new string[] {
                "ND",
                "PD",
                "IL",
                "J"}, Description = @"pokyny: Interní číselník: ND, PD, IL, J.", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:zmena_m_kod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            [DataMember(Name = "zmena_m_kod")]
            [System.Xml.Serialization.XmlElement(ElementName = "zmena_m_kod")]
            public string zmena_m_kod
            {
                // Every getter in this class returns its backing field as stored and creates
                // nothing on read, so reading a property never raises a notification or sets a
                // parent link.
                get
                {
                    return _zmena_m_kod;
                }
                set
                {
                    // String != compares contents, so assigning "PD" over "PD" stores nothing and
                    // raises no notification, while "PD" to "IL" or null to "ND" takes the branch.
                    // The setter does not check the value against the ND/PD/IL/J list declared in
                    // FieldAttribute, so any string is stored.
                    if (value != _zmena_m_kod)
                    {
                        // The field is written before either notification, so a listener that
                        // reads zmena_m_kod from inside the callback already sees the new code.
                        _zmena_m_kod = value;
                        NotifyPropertyChanged("zmena_m_kod");
                        // The second notification carries the zmena_m_kod_RefResolver name, so
                        // listeners that watch that derived name hear that the code changed.
                        // Without it, only listeners of the plain name would be told.
                        NotifyPropertyChanged("zmena_m_kod_RefResolver");
                    }
                }
            }

            /// <summary>
            /// This property is mapped as a repeated child element under both serializers. A
            /// BindingList is used so that additions made after assignment can be observed through
            /// its ListChanged event, which the setter below subscribes to.
            /// </summary>
            [FieldAttribute(Label = "aktivní látka léku", Description = @"Datový blok lez_al. pokyny: seznam aktivních látek v léčivu (opakuje se)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:aktivni_latka", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            [DataMember(Name = "aktivni_latka")]
            [System.Xml.Serialization.XmlElement(ElementName = "aktivni_latka")]
            public BindingList<lez_alType> aktivni_latka
            {
                // Returns the stored list instance itself. Items added through it raise
                // ListChanged on that same instance and so reach the handler, once the setter has
                // attached one.
                get
                {
                    return _aktivni_latka;
                }
                set
                {
                    // Only a different list instance triggers the rewiring below. Assigning the
                    // list that is already stored does nothing, so the handler is not subscribed a
                    // second time in that case.
                    if (ReferenceEquals(value, _aktivni_latka) == false)
                    {
                        _aktivni_latka = value;
                        // On null the field is cleared and only the property notification below
                        // fires, because there is no list to attach a handler to. An empty list
                        // skips the loop but still gets the handler.
                        if ((value != null))
                        {
                            // nevyhnutne pokud natahnu ze streamu!
                            foreach (lez_alType item in value)
                                item.__Parent = this;
                            // Items already in the list when it is assigned are reparented by the
                            // loop above, which covers a list that arrives pre-filled from a
                            // stream. Items added later are caught by this handler.
                            aktivni_latka.ListChanged += delegate (object sender, ListChangedEventArgs e)
                            {
                                // Only ItemAdded with a non-null item is reparented. Removals,
                                // resets, moves and item replacements skip this branch but still
                                // reach the forwarding call below. Adding null is allowed and is
                                // only forwarded.
                                if (e.ListChangedType == ListChangedType.ItemAdded
                                    && aktivni_latka[e.NewIndex] != null)
                                {
                                    // e.NewIndex is the position of the new item. For example, Add
                                    // on a list that holds two items reports index 2, and
                                    // Insert(0, x) reports index 0.
                                    aktivni_latka[e.NewIndex].__Parent = this;
                                }
                                // preposlu event z vlozene instance listu ven
                                this.NotifyListener(new PropertyChangedEventArgs("aktivni_latka"));
                            };
                        }
                        // Raised on every effective assignment, including null, after the parent
                        // links and the handler are in place. Listeners therefore see a fully
                        // linked list.
                        NotifyPropertyChanged("aktivni_latka");
                    }
                }
            }

            [FieldAttribute(Label = "obal - balení léku", Description = "pokyny: povinné pro PatSum", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:lez_obal_leku", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            [DataMember(Name = "lez_obal_leku")]
            [System.Xml.Serialization.XmlElement(ElementName = "lez_obal_leku")]
            public _lezType._lez_obal_lekuType lez_obal_leku
            {
                // Returns the nested packaging object as stored, or null if none has been
                // assigned.
                get
                {
                    return _lez_obal_leku;
                }
                set
                {
                    // ReferenceEquals means that a different instance with identical content still
                    // counts as a change, so it is linked and notified. Reassigning the same
                    // instance is ignored.
                    if ((ReferenceEquals(value, _lez_obal_leku) == false))
                    {
                        _lez_obal_leku = value;
                        // The child is linked before the notification, so listeners can already
                        // walk from the new child back to this entry. A null value is stored
                        // without any parent link being set.
                        if ((value != null))
                            value.__Parent = this;
                        NotifyPropertyChanged("lez_obal_leku");
                    }
                }
            }

            /// <summary>
            /// datum počátku podávání léku
            /// </summary>
            [FieldAttribute(Label = "datum počátku podávání léku", Description = "", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:dat_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            [DataMember(Name = "dat_od")]
            [System.Xml.Serialization.XmlElement(ElementName = "dat_od")]
            public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_od
            {
                get
                {
                    return _dat_od;
                }
                // This setter follows the same pattern as lez_obal_leku. Since __Parent is simply
                // overwritten, a dat_xxType instance assigned here after belonging to another
                // entry ends up pointing at this entry.
                set
                {
                    // Compared by reference, like every object-valued property in this class: a
                    // new date object with the same content still replaces the stored one and
                    // raises a notification.
                    if ((ReferenceEquals(value, _dat_od) == false))
                    {
                        _dat_od = value;
                        if ((value != null))
                            value.__Parent = this;
                        NotifyPropertyChanged("dat_od");
                    }
                }
            }

            /// <summary>
            /// dat_do is optional at this level. The rule that ties it to ind_oprav_sd "U" exists
            /// only in the attribute description, and no setter here checks it.
            /// </summary>
            [FieldAttribute(Label = "datum ukončení podávání léku", Description = @"pokyny: povinné pro ind_oprav_sd = U", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:dat_do", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            [DataMember(Name = "dat_do")]
            [System.Xml.Serialization.XmlElement(ElementName = "dat_do")]
            public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_do
            {
                get
                {
                    return _dat_do;
                }
                set
                {
                    // Same reference test and linking as dat_od. Setting dat_do does not compare
                    // it with dat_od, so an end date before the start date is stored as given.
                    if ((ReferenceEquals(value, _dat_do) == false))
                    {
                        _dat_do = value;
                        if ((value != null))
                            value.__Parent = this;
                        NotifyPropertyChanged("dat_do");
                    }
                }
            }

            /// <summary>
            /// rozpis dávkování
            /// </summary>
            [FieldAttribute(Label = "dávkování - rozpis", MinLength = 1, MaxLength = 50, Description = "pokyny: uvádí se pouze dávkování léku; rozpisy typu magistraliter se uvádějí v položce magistraliter.", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:rozpis_v", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            [DataMember(Name = "rozpis_v")]
            [System.Xml.Serialization.XmlElement(ElementName = "rozpis_v")]
            [MaxLength(50)]
            public string rozpis_v
            {
                get
                {
                    return _rozpis_v;
                }
                set
                {
                    // The 50-character limit is declared in MaxLength and FieldAttribute, but the
                    // setter stores strings of any length. A 60-character value is accepted here
                    // and would only be rejected by something that reads those attributes.
                    if (value != _rozpis_v)
                    {
                        // The value is kept as free text. The attribute description sets the
                        // dosage text apart from magistraliter, but this setter does not look at
                        // that field.
                        _rozpis_v = value;
                        NotifyPropertyChanged("rozpis_v");
                    }
                }
            }

            /// <summary>
            /// rozpis dávkování magistraliter
            /// </summary>
            [FieldAttribute(Label = "rozpis magistraliter", MinLength = 1, MaxLength = 255, Description = "pokyny: rozpis magistraliter (z receptu); neuvádí se kód SÚKL", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:magistraliter", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            [DataMember(Name = "magistraliter")]
            [System.Xml.Serialization.XmlElement(ElementName = "magistraliter")]
            [MaxLength(255)]
            public string magistraliter
            {
                get
                {
                    return _magistraliter;
                }
                set
                {
                    // Empty string and null are different contents, so changing null to "" raises
                    // a notification even though "" does not meet the declared MinLength of 1. The
                    // 255 limit is likewise not enforced here.
                    if (value != _magistraliter)
                    {
                        _magistraliter = value;
                        NotifyPropertyChanged("magistraliter");
                    }
                }
            }

            /// <summary>
            /// pozn is serialized as a child element, like the properties above it. From typ_med
            /// onward, properties are mapped as XML attributes of the entry element instead.
            /// </summary>
            [FieldAttribute(Label = "poznámka k výdeji léku", MinLength = 1, MaxLength = 80, Description = "poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABE.htm#pozn_pok\">pozn - poznámky</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:pozn", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            [DataMember(Name = "pozn")]
            [System.Xml.Serialization.XmlElement(ElementName = "pozn")]
            [MaxLength(80)]
            public string pozn
            {
                get
                {
                    return _pozn;
                }
                set
                {
                    // Plain value-compare setter with an 80-character limit declared but not
                    // checked. No second notification name is raised for this free-text field.
                    if (value != _pozn)
                    {
                        _pozn = value;
                        NotifyPropertyChanged("pozn");
                    }
                }
            }

            [FieldAttribute(Label = "instrukce pro uživatele (pacienta)", MinLength = 1, MaxLength = 80, Description = @"pokyny: důležitá upozornění pro pacienta k užívání léku (řízení, ospalost, vedlejší účinky atd.)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:instrukce_pac", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            [DataMember(Name = "instrukce_pac")]
            [System.Xml.Serialization.XmlElement(ElementName = "instrukce_pac")]
            [MaxLength(80)]
            public string instrukce_pac
            {
                get
                {
                    return _instrukce_pac;
                }
                set
                {
                    // Same pattern as pozn. Both are free text with an 80-character limit that
                    // exists only in the attribute declarations.
                    if (value != _instrukce_pac)
                    {
                        _instrukce_pac = value;
                        NotifyPropertyChanged("instrukce_pac");
                    }
                }
            }

            /// <summary>
            /// The number of days is kept as text, not as a number. "0" and "365" fit the
            /// three-character limit, "1000" does not, and non-digit text passes this setter just
            /// as easily.
            /// </summary>
            [FieldAttribute(Label = "délka vybavení", MinLength = 1, MaxLength = 3, Description = "pokyny: Počet dnů, na které byl pacient vybaven léčivem (předáním léčiva, či receptem). Pokud nebyl, uvede se 0.", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:delka_vyb", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            [DataMember(Name = "delka_vyb")]
            [System.Xml.Serialization.XmlElement(ElementName = "delka_vyb")]
            [MaxLength(3)]
            public string delka_vyb
            {
                get
                {
                    return _delka_vyb;
                }
                set
                {
                    // The comparison is by string, so "7" and "07" count as different values and
                    // switching between them raises a notification.
                    if (value != _delka_vyb)
                    {
                        _delka_vyb = value;
                        NotifyPropertyChanged("delka_vyb");
                    }
                }
            }

            [FieldAttribute(Label = "autor vložení nebo aktualizace údaje o medikaci", Description = "poznámky: za údaj ručí ten, kdo jej aktualizuje jako poslední!", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:autor", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            [DataMember(Name = "autor")]
            [System.Xml.Serialization.XmlElement(ElementName = "autor")]
            public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType autor
            {
                get
                {
                    return _autor;
                }
                set
                {
                    // Same reference test as the other object properties. The author object is
                    // linked to this entry so that code holding only the author can reach the
                    // medication it belongs to.
                    if ((ReferenceEquals(value, _autor) == false))
                    {
                        _autor = value;
                        if ((value != null))
                            value.__Parent = this;
                        NotifyPropertyChanged("autor");
                    }
                }
            }

            /// <summary>
            /// dat_vb is declared optional. The link to ind_oprav_sd "Z" is stated only in the
            /// description, so this setter accepts null whatever the indicator holds.
            /// </summary>
            [FieldAttribute(Label = "datum a čas vytvoření záznamu (zprávy)", Description = "povinné pro ind_oprav_sd = Z", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:dat_vb", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            [DataMember(Name = "dat_vb")]
            [System.Xml.Serialization.XmlElement(ElementName = "dat_vb")]
            public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_vb
            {
                get
                {
                    return _dat_vb;
                }
                set
                {
                    if ((ReferenceEquals(value, _dat_vb) == false))
                    {
                        // Stored before the child is linked and before notification, so within the
                        // callback both the field and value.__Parent already reflect the new date.
                        _dat_vb = value;
                        if ((value != null))
                            value.__Parent = this;
                        NotifyPropertyChanged("dat_vb");
                    }
                }
            }

            [FieldAttribute(Label = "instance identifikátor", Description = "pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:iid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            [DataMember(Name = "iid")]
            [System.Xml.Serialization.XmlElement(ElementName = "iid")]
            public iidType iid
            {
                get
                {
                    return _iid;
                }
                set
                {
                    // The identifier object is linked and notified like the other child blocks.
                    // Nothing here checks that the identifier is unique among sibling entries.
                    if ((ReferenceEquals(value, _iid) == false))
                    {
                        _iid = value;
                        if ((value != null))
                            value.__Parent = this;
                        NotifyPropertyChanged("iid");
                    }
                }
            }

            [FieldAttribute(Label = "firemní blok", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:lezAny", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            [DataMember(Name = "lezAny")]
            [System.Xml.Serialization.XmlElement(ElementName = "lezAny")]
            public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType lezAny
            {
                get
                {
                    return _lezAny;
                }
                set
                {
                    // The extension block is held as an AnyType object. It is linked to this entry
                    // like any other child, and the setter does not inspect its content.
                    if ((ReferenceEquals(value, _lezAny) == false))
                    {
                        _lezAny = value;
                        if ((value != null))
                            value.__Parent = this;
                        NotifyPropertyChanged("lezAny");
                    }
                }
            }

            /// <summary>
            /// typ podávané medikace: terapie x profylaxe
            /// </summary>
            [FieldAttribute(Label = "typ medikace", Enumeration = new string[] {
                "T",
                "P"}, Length = 1, Description = "", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:typ_med", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            [DataMember(Name = "typ_med")]
            [System.Xml.Serialization.XmlAttribute(AttributeName = "typ_med")]
            [MaxLength(1)]
            public string typ_med
            {
                // First of the properties serialized as an XML attribute of the entry rather than
                // as a child element.
                get
                {
                    return _typ_med;
                }
                set
                {
                    // Required = true and the T/P list are declared, yet null or any other string
                    // passes this setter. Length = 1 and MaxLength(1) describe a single character
                    // that is not checked here.
                    if (value != _typ_med)
                    {
                        _typ_med = value;
                        NotifyPropertyChanged("typ_med");
                        // The _RefResolver name is raised as well, as with the other coded fields,
                        // so listeners of the derived name hear about the change.
                        NotifyPropertyChanged("typ_med_RefResolver");
                    }
                }
            }

            /// <summary>
            /// indikace opravného sdělení nebo změny
            /// </summary>
            [FieldAttribute(Label = "indikace opravného sdělení nebo změny", Enumeration = new string[] {
                "N",
                "E",
                "S",
                "U",
                "Z",
                "P",
                "B"}, Length = 1, Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABE.htm#ind_oprav_sd_pok\">ind_oprav_sd - pokyny</a> (původní název položky)", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:ind_oprav_sd", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            [DataMember(Name = "ind_oprav_sd")]
            [System.Xml.Serialization.XmlAttribute(AttributeName = "ind_oprav_sd")]
            [MaxLength(1)]
            public string ind_oprav_sd
            {
                get
                {
                    return _ind_oprav_sd;
                }
                set
                {
                    // Seven indicator codes are declared. The setter accepts any string, and it
                    // does not touch dat_do or dat_vb, whose presence the descriptions tie to "U"
                    // and "Z".
                    if (value != _ind_oprav_sd)
                    {
                        _ind_oprav_sd = value;
                        NotifyPropertyChanged("ind_oprav_sd");
                        // Only the indicator and its _RefResolver name are notified. Listeners
                        // that depend on the indicator to decide whether dat_do or dat_vb are
                        // needed must subscribe to this name themselves.
                        NotifyPropertyChanged("ind_oprav_sd_RefResolver");
                    }
                }
            }

            /// <summary>
            /// název léku
            /// </summary>
            [FieldAttribute(Label = "název léku", MinLength = 1, MaxLength = 120, Description = "pokyny: v případě magistraliter se uvádí jeho vhodné orientační označení poznámka: obchodní název", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:nazev_lek", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            [DataMember(Name = "nazev_lek")]
            [System.Xml.Serialization.XmlAttribute(AttributeName = "nazev_lek")]
            [MaxLength(120)]
            public string nazev_lek
            {
                get
                {
                    return _nazev_lek;
                }
                set
                {
                    // This is the third required attribute besides typ_med and ind_oprav_sd. As
                    // with those, null is accepted at set time, and the 120-character limit is
                    // declared but not enforced.
                    if (value != _nazev_lek)
                    {
                        _nazev_lek = value;
                        NotifyPropertyChanged("nazev_lek");
                    }
                }
            }

            [FieldAttribute(Label = "generický název léku", MinLength = 1, MaxLength = 70, Description = "poznámka: Záměrná duplicita ke kódu léku s ohledem na prohlížecí nástroje.", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:gene_lek", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            [DataMember(Name = "gene_lek")]
            [System.Xml.Serialization.XmlAttribute(AttributeName = "gene_lek")]
            [MaxLength(70)]
            public string gene_lek
            {
                get
                {
                    return _gene_lek;
                }
                set
                {
                    // The generic name is stored independently of kod_lek. Changing the drug code
                    // does not clear or refresh it, so keeping the two consistent is up to the
                    // caller.
                    if (value != _gene_lek)
                    {
                        _gene_lek = value;
                        NotifyPropertyChanged("gene_lek");
                    }
                }
            }

            /// <summary>
            /// kód léku
            /// </summary>
            [FieldAttribute(Label = "kód podávaného léku", MinLength = 1, MaxLength = 7, Description = @"Kód léku dle databáze SÚKL. pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABE.htm#kod_lek_pok"">kod_lek - pokyny</a> poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABE.htm#kod_lek_pozn"">kod_lek - poznámky</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:kod_lek", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            [DataMember(Name = "kod_lek")]
            [System.Xml.Serialization.XmlAttribute(AttributeName = "kod_lek")]
            [MaxLength(7)]
            public string kod_lek
            {
                get
                {
                    return _kod_lek;
                }
                set
                {
                    // Up to 7 characters are declared. A code such as "0012345" fits, and the
                    // setter does not check that it exists in the list named by cis_kod_lek.
                    if (value != _kod_lek)
                    {
                        _kod_lek = value;
                        NotifyPropertyChanged("kod_lek");
                    }
                }
            }

            /// <summary>
            /// odkaz na číselník, z něhož byl použit kód léku
            /// </summary>
            [FieldAttribute(Label = "odkaz na číselník, z něhož byl použit kód podávaného léku", Enumeration = new string[] {
                "DLP",
                "KLK",
                "SCAU",
                "SCAU_BEZ_UHRAD",
                "LEKY",
                "NHVLP"}, Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABE.htm#cis_kod_lek_pok"">cis_kod_lek - pokyny</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:cis_kod_lek", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            [DataMember(Name = "cis_kod_lek")]
            [System.Xml.Serialization.XmlAttribute(AttributeName = "cis_kod_lek")]
            public string cis_kod_lek
            {
                get
                {
                    return _cis_kod_lek;
                }
                set
                {
                    // The six list names declared in FieldAttribute are not checked here. Changing
                    // the list name does not clear kod_lek or cis_kod_lek_v, which stay as they
                    // were.
                    if (value != _cis_kod_lek)
                    {
                        _cis_kod_lek = value;
                        NotifyPropertyChanged("cis_kod_lek");
                        // Raises the derived _RefResolver name alongside the plain one, like the
                        // other fields that hold a code from a declared value list.
                        NotifyPropertyChanged("cis_kod_lek_RefResolver");
                    }
                }
            }

            /// <summary>
            /// verze použitého číselníku
            /// </summary>
            [FieldAttribute(Label = "verze použitého číselníku léků", MinLength = 1, MaxLength = 40, Description = "poznámky: zadává se číslo verze použitého číselníku; nyní volný text", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:cis_kod_lek_v", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            [DataMember(Name = "cis_kod_lek_v")]
            [System.Xml.Serialization.XmlAttribute(AttributeName = "cis_kod_lek_v")]
            [MaxLength(40)]
            public string cis_kod_lek_v
            {
                get
                {
                    return _cis_kod_lek_v;
                }
                set
                {
                    // Free text of up to 40 characters is declared. The comparison is
                    // case-sensitive, so "V1" and "v1" count as different versions.
                    if (value != _cis_kod_lek_v)
                    {
                        _cis_kod_lek_v = value;
                        NotifyPropertyChanged("cis_kod_lek_v");
                    }
                }
            }

            /// <summary>
            /// kód ATC podávaného léku
            /// </summary>
            [FieldAttribute(Label = "kód pro sdělování ATC skupiny léku", MinLength = 1, MaxLength = 10, Description = "poznámka: údaj vyplývá z číselníku léků, duplicita záměrná", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:kod_atc", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            [DataMember(Name = "kod_atc")]
            [System.Xml.Serialization.XmlAttribute(AttributeName = "kod_atc")]
            [MaxLength(10)]
            public string kod_atc
            {
                get
                {
                    return _kod_atc;
                }
                set
                {
                    // Up to 10 characters are declared. The value is not derived from kod_lek
                    // here; it is stored only as assigned.
                    if (value != _kod_atc)
                    {
                        _kod_atc = value;
                        NotifyPropertyChanged("kod_atc");
                    }
                }
            }

            /// <summary>
            /// kód antibiotika
            /// </summary>
            [FieldAttribute(Label = "kód antibiotika", MinLength = 1, MaxLength = 3, Description = "pokyny: 1. mezinárodní kódy ATB 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABE.htm#kod_atb_pok\">kod_atb - pokyny</a> Upozornění: položka je již zbytečná", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:kod_atb", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            [DataMember(Name = "kod_atb")]
            [System.Xml.Serialization.XmlAttribute(AttributeName = "kod_atb")]
            [MaxLength(3)]
            public string kod_atb
            {
                get
                {
                    return _kod_atb;
                }
                set
                {
                    // Up to 3 characters are declared. Besides the plain name, the
                    // kod_atb_RefResolver name is notified as well.
                    if (value != _kod_atb)
                    {
                        _kod_atb = value;
                        NotifyPropertyChanged("kod_atb");
                        NotifyPropertyChanged("kod_atb_RefResolver");
                    }
                }
            }

            /// <summary>
            /// kód aplikační cesty
            /// </summary>
            [FieldAttribute(Label = "aplikační cesta - klíč", MinLength = 1, MaxLength = 8, Description = "pokyny: zadává se údaj z číselníku", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:apl_cesta_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            [DataMember(Name = "apl_cesta_klic")]
            [System.Xml.Serialization.XmlAttribute(AttributeName = "apl_cesta_klic")]
            [MaxLength(8)]
            public string apl_cesta_klic
            {
                get
                {
                    return _apl_cesta_klic;
                }
                set
                {
                    // The key and apl_cesta_text are set independently: changing the key does not
                    // update the text, so a caller that changes one is responsible for the other.
                    if (value != _apl_cesta_klic)
                    {
                        _apl_cesta_klic = value;
                        NotifyPropertyChanged("apl_cesta_klic");
                        // Only the key has a _RefResolver notification; the companion text field
                        // raises just its own name.
                        NotifyPropertyChanged("apl_cesta_klic_RefResolver");
                    }
                }
            }

            [FieldAttribute(Label = "aplikační cesta - text", MinLength = 1, MaxLength = 55, Description = "pokyny: zadává se odpovídající text k položce apl_cesta_klic", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:apl_cesta_text", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            [DataMember(Name = "apl_cesta_text")]
            [System.Xml.Serialization.XmlAttribute(AttributeName = "apl_cesta_text")]
            [MaxLength(55)]
            public string apl_cesta_text
            {
                get
                {
                    return _apl_cesta_text;
                }
                set
                {
                    // Storing text here has no effect on apl_cesta_klic, and no check is made that
                    // the text matches the key.
                    if (value != _apl_cesta_text)
                    {
                        _apl_cesta_text = value;
                        NotifyPropertyChanged("apl_cesta_text");
                    }
                }
            }

            [FieldAttribute(Label = "místo aplikace - klíč", MinLength = 1, MaxLength = 8, Description = "pokyny: 1. zadává se údaj z číselníku 2. fakultativní v ČR, povinné pro PatSum", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:misto_apl_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            [DataMember(Name = "misto_apl_klic")]
            [System.Xml.Serialization.XmlAttribute(AttributeName = "misto_apl_klic")]
            [MaxLength(8)]
            public string misto_apl_klic
            {
                get
                {
                    return _misto_apl_klic;
                }
                set
                {
                    // Same key-plus-resolver pattern as apl_cesta_klic, with an 8-character limit
                    // that is only declared.
                    if (value != _misto_apl_klic)
                    {
                        _misto_apl_klic = value;
                        NotifyPropertyChanged("misto_apl_klic");
                        NotifyPropertyChanged("misto_apl_klic_RefResolver");
                    }
                }
            }

            [FieldAttribute(Label = "místo aplikace - text", MinLength = 1, MaxLength = 55, Description = "pokyny: zadává se odpovídající text k položce místo_apl_klic", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:misto_apl_text", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            [DataMember(Name = "misto_apl_text")]
            [System.Xml.Serialization.XmlAttribute(AttributeName = "misto_apl_text")]
            [MaxLength(55)]
            public string misto_apl_text
            {
                get
                {
                    return _misto_apl_text;
                }
                set
                {
                    // Companion text to misto_apl_klic. The two are kept independent, so keeping
                    // them in step is left to the caller.
                    if (value != _misto_apl_text)
                    {
                        _misto_apl_text = value;
                        NotifyPropertyChanged("misto_apl_text");
                    }
                }
            }

            [FieldAttribute(Label = "forma léku - klíč", MinLength = 1, MaxLength = 8, Description = "pokyny: 1. zadává se údaj z číselníku 2. povinné pro PatSum", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:forma_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            [DataMember(Name = "forma_klic")]
            [System.Xml.Serialization.XmlAttribute(AttributeName = "forma_klic")]
            [MaxLength(8)]
            public string forma_klic
            {
                get
                {
                    return _forma_klic;
                }
                set
                {
                    // Same key pattern as the other application fields. The 8-character limit is
                    // declared but not checked in this setter.
                    if (value != _forma_klic)
                    {
                        _forma_klic = value;
                        NotifyPropertyChanged("forma_klic");
                        NotifyPropertyChanged("forma_klic_RefResolver");
                    }
                }
            }

            [FieldAttribute(Label = "forma léku - text", MinLength = 1, MaxLength = 250, Description = "pokyny: zadává se odpovídající text k položce forma_klic", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:forma_text", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            [DataMember(Name = "forma_text")]
            [System.Xml.Serialization.XmlAttribute(AttributeName = "forma_text")]
            [MaxLength(250)]
            public string forma_text
            {
                get
                {
                    return _forma_text;
                }
                set
                {
                    // This is the longest text attribute of the entry, with a declared limit of
                    // 250 characters. Like the other text companions, it is not kept in step with
                    // its key.
                    if (value != _forma_text)
                    {
                        _forma_text = value;
                        NotifyPropertyChanged("forma_text");
                    }
                }
            }
        }
    }
}
