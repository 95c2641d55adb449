/*
 * Holds the autopsy section of a record as a set of optional properties that raise change
 * notifications. These include the yes/no flags (each "1" or "2"), the free-text notes, the death
 * date and time, and eight numbered cause slots. Each slot has a text, a code of up to four
 * characters and an interval of at most three digits. Every setter follows one path: compare the
 * new value with the backing field, store it only if it differs, then call NotifyPropertyChanged
 * with the property name. The limits in the attributes, such as Pattern, MinLength, MaxLength and
 * TotalDigits, describe the data, but no setter checks them.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
    
    #region urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType
    
    /// <summary>
    /// Popis datového rozhraní a kontrolní vazby k LPZ – pitva.
    /// </summary>
    public partial class nrzpitType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nrzpitType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        ///pitva provedena
        ///pokyny: 1 = ano, 2 = ne
        ///podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = "Novy" nebo "Opravny"
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="pitva provedena", Description="pokyny: 1 = ano, 2 = ne podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\"", Pattern="^([1-2])$", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpitva", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="zpitva")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="zpitva")]
        public string zpitva {
            // Returns the stored code as it is, and null while it has never been set, which the
            // Optional mark allows.
            get {
                return this._zpitva;
            }
            // Stores any string. The pattern ^([1-2])$ accepts exactly one character, "1" or "2",
            // so "12", " 1" or "" would not match, yet this setter still keeps them.
            set {
                // The string != operator compares content ordinally, so assigning "1" while "1" is
                // stored raises nothing. Null and "" count as different values, so switching
                // between them does notify.
                if ((value != this._zpitva)) {
                    // The field is written before any notification, so a handler that reads zpitva
                    // back inside the event sees the new value and not the old one.
                    this._zpitva = value;
                    this.NotifyPropertyChanged("zpitva");
                    // Raises a second notification under the name with the suffix _RefResolver, so
                    // anything bound to that name refreshes when the code changes. Only the three
                    // 1/2 coded fields zpitva, zpnahrad and zpitodhad send this extra name.
                    this.NotifyPropertyChanged("zpitva_RefResolver");
                }
            }
        }

        /// <summary>
        ///nesnímatelné náhrady nebo protézy z drahých kovů při pitvě
        ///pokyny: 1 = ano, 2 = ne
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="nesnímatelné náhrady nebo protézy z drahých kovů při pitvě", Description="pokyny: 1 = ano, 2 = ne", Pattern="^([1-2])$", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpnahrad", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="zpnahrad")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="zpnahrad")]
        public string zpnahrad {
            // Returns the stored 1/2 flag unchanged, with no conversion to a boolean, so callers
            // compare against "1" and "2" themselves.
            get {
                return this._zpnahrad;
            }
            // Like zpitva, accepts any string, including values the ^([1-2])$ pattern would
            // reject.
            set {
                // The guard skips both the store and the notifications when the same text is
                // assigned again. This keeps two-way bindings from firing on every echo of an
                // unchanged value.
                if ((value != this._zpnahrad)) {
                    this._zpnahrad = value;
                    this.NotifyPropertyChanged("zpnahrad");
                    // The companion _RefResolver name is raised after the plain name, so listeners
                    // on either name are told of the change in that order.
                    this.NotifyPropertyChanged("zpnahrad_RefResolver");
                }
            }
        }
        
        /// <summary>
        ///nesnímatelné náhrady nebo protézy z drahých kovů při pitvě - popis
        ///podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = "Novy" nebo "Opravny" a zároneň zpnahrad = 1
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="nesnímatelné náhrady nebo protézy z drahých kovů při pitvě - popis", Description="podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\" a zároneň zp" +
            "nahrad = 1", MinLength=1, MaxLength=200, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpntxt", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="zpntxt")]
        [System.ComponentModel.DataAnnotations.MaxLength(200)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="zpntxt")]
        public string zpntxt {
            // Returns the description text. MinLength 1 and MaxLength 200 in the attributes bound
            // it, but the getter returns whatever was stored.
            get {
                return this._zpntxt;
            }
            // No trimming or truncation happens here. A 250-character string is stored whole and
            // only breaks the 200 limit that the MaxLength attributes declare for readers of those
            // attributes.
            set {
                // An empty string differs from null, so it is stored and notified, even though
                // MinLength 1 describes it as too short.
                if ((value != this._zpntxt)) {
                    this._zpntxt = value;
                    // Raises only its own name, and no _RefResolver companion, unlike the coded
                    // flags zpitva, zpnahrad and zpitodhad.
                    this.NotifyPropertyChanged("zpntxt");
                }
            }
        }
        
        /// <summary>
        ///sdělení pitvajícího lékaře
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="sdělení pitvajícího lékaře", Description="", MinLength=1, MaxLength=200, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpsdel", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="zpsdel")]
        [System.ComponentModel.DataAnnotations.MaxLength(200)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="zpsdel")]
        public string zpsdel {
            // Returns the pathologist's note, bounded like zpntxt at 1 to 200 characters by its
            // attributes, not by this code.
            get {
                return this._zpsdel;
            }
            set {
                // Plain ordinal content comparison. Changing only letter case, for example "A" to
                // "a", counts as a change and notifies.
                if ((value != this._zpsdel)) {
                    this._zpsdel = value;
                    // A single notification for this free-text field; no other property name is
                    // raised.
                    this.NotifyPropertyChanged("zpsdel");
                }
            }
        }
        
        /// <summary>
        ///datum úmrtí v části Pitva
        ///podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = "Novy" nebo "Opravny" a zároveň zpitva = 1
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="datum úmrtí v části Pitva", Description="podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\" a zároveň zp" +
            "itva = 1", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpitdaum", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="zpitdaum")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> zpitdaum {
            // Returns a nullable Date, where null means no date is recorded. The member has no
            // XmlAttribute mark, unlike the string members of this type.
            get {
                return this._zpitdaum;
            }
            // A nullable struct cannot use the plain string test, so the setter checks presence
            // and value separately.
            set {
                // The first clause catches setting or clearing, such as null to a date or a date
                // to null. The second compares values only when the new value is present. When
                // both are null the whole test is false and nothing is stored or raised.
                if ((value.HasValue != this._zpitdaum.HasValue)
                            || (value.HasValue && (value.GetValueOrDefault() != this._zpitdaum.GetValueOrDefault()))) {
                    // Stored only after the test passes, so assigning the same date again leaves
                    // the field and listeners untouched.
                    this._zpitdaum = value;
                    // One notification under the plain name; date changes raise no companion name.
                    this.NotifyPropertyChanged("zpitdaum");
                }
            }
        }
        
        /// <summary>
        ///čas úmrtí v části Pitva
        ///pokyny: čtyřmístný údaj ve tvaru HHMM
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="čas úmrtí v části Pitva", Description="pokyny: čtyřmístný údaj ve tvaru HHMM", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpitcasum", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="zpitcasum")]
        [System.ComponentModel.DataAnnotations.MaxLength(4)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="zpitcasum")]
        public string zpitcasum {
            // Returns the time text. The description asks for HHMM, such as "1405" for 14:05, but
            // MinLength 1 and MaxLength 4 also admit "930" or "9".
            get {
                return this._zpitcasum;
            }
            // Does not parse the value as a time, so "2599" or "ab" are stored as readily as
            // "0930".
            set {
                // Equal text is skipped; "0930" and "930" differ as strings even if both mean the
                // same time, so switching between them notifies.
                if ((value != this._zpitcasum)) {
                    this._zpitcasum = value;
                    this.NotifyPropertyChanged("zpitcasum");
                }
            }
        }
        
        /// <summary>
        ///datum úmrtí v části Pitva je určeno na základě odhadu
        ///pokyny: 1 = ano, 2 = ne
        ///podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = "Novy" nebo "Opravny" a zároveň zpitva = 1
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="datum úmrtí v části Pitva je určeno na základě odhadu", Description="pokyny: 1 = ano, 2 = ne podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy" +
            "\" nebo \"Opravny\" a zároveň zpitva = 1", Pattern="^([1-2])$", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpitodhad", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="zpitodhad")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="zpitodhad")]
        public string zpitodhad {
            // Returns the 1/2 estimate flag, stored as text like the other coded flags.
            get {
                return this._zpitodhad;
            }
            set {
                // Same content comparison as the other string setters; null to "2" and "2" to null
                // both count as changes.
                if ((value != this._zpitodhad)) {
                    this._zpitodhad = value;
                    this.NotifyPropertyChanged("zpitodhad");
                    // Like zpitva and zpnahrad, also raises the _RefResolver companion name after
                    // the plain one.
                    this.NotifyPropertyChanged("zpitodhad_RefResolver");
                }
            }
        }
        
        /// <summary>
        ///zpp1atxt
        ///Příčina smrti Ia dle pitvy - slovní popis
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="zpp1atxt", Description="Příčina smrti Ia dle pitvy - slovní popis", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp1atxt", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="zpp1atxt")]
        [System.ComponentModel.DataAnnotations.MaxLength(100)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="zpp1atxt")]
        public string zpp1atxt {
            // First of eight numbered slots. The txt, akod and apoc members that share a number
            // form one slot; this is the text part, bounded by its attributes at 1 to 100
            // characters.
            get {
                return this._zpp1atxt;
            }
            // Stores any length; a 101-character text is kept and only exceeds the declared
            // MaxLength of 100.
            set {
                if ((value != this._zpp1atxt)) {
                    this._zpp1atxt = value;
                    // Each slot member notifies only under its own name, so a change here does not
                    // refresh the matching akod or apoc bindings.
                    this.NotifyPropertyChanged("zpp1atxt");
                }
            }
        }
        
        /// <summary>
        ///zpp2atxt
        ///Příčina smrti Ia dle pitvy - slovní popis
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="zpp2atxt", Description="Příčina smrti Ia dle pitvy - slovní popis", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp2atxt", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="zpp2atxt")]
        [System.ComponentModel.DataAnnotations.MaxLength(100)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="zpp2atxt")]
        public string zpp2atxt {
            // Slot 2 text, with the same 100-character limit and setter behaviour as slot 1.
            get {
                return this._zpp2atxt;
            }
            set {
                if ((value != this._zpp2atxt)) {
                    this._zpp2atxt = value;
                    this.NotifyPropertyChanged("zpp2atxt");
                }
            }
        }
        
        /// <summary>
        ///zpp3atxt
        ///Příčina smrti Ia dle pitvy - slovní popis
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="zpp3atxt", Description="Příčina smrti Ia dle pitvy - slovní popis", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp3atxt", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="zpp3atxt")]
        [System.ComponentModel.DataAnnotations.MaxLength(100)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="zpp3atxt")]
        public string zpp3atxt {
            // Slot 3 text; null means the slot's text is absent, which the Optional mark allows.
            get {
                return this._zpp3atxt;
            }
            set {
                if ((value != this._zpp3atxt)) {
                    this._zpp3atxt = value;
                    this.NotifyPropertyChanged("zpp3atxt");
                }
            }
        }
        
        /// <summary>
        ///zpp4atxt
        ///Příčina smrti Ia dle pitvy - slovní popis
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="zpp4atxt", Description="Příčina smrti Ia dle pitvy - slovní popis", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp4atxt", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="zpp4atxt")]
        [System.ComponentModel.DataAnnotations.MaxLength(100)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="zpp4atxt")]
        public string zpp4atxt {
            // Slot 4 text, with the same ordinal guard and single notification as the other slot
            // texts.
            get {
                return this._zpp4atxt;
            }
            set {
                if ((value != this._zpp4atxt)) {
                    this._zpp4atxt = value;
                    this.NotifyPropertyChanged("zpp4atxt");
                }
            }
        }
        
        /// <summary>
        ///zpp5atxt
        ///Příčina smrti Ia dle pitvy - slovní popis
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="zpp5atxt", Description="Příčina smrti Ia dle pitvy - slovní popis", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp5atxt", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="zpp5atxt")]
        [System.ComponentModel.DataAnnotations.MaxLength(100)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="zpp5atxt")]
        public string zpp5atxt {
            // Slot 5 text; the setter keeps the value as given, without trimming.
            get {
                return this._zpp5atxt;
            }
            set {
                if ((value != this._zpp5atxt)) {
                    this._zpp5atxt = value;
                    this.NotifyPropertyChanged("zpp5atxt");
                }
            }
        }
        
        /// <summary>
        ///zpp6atxt
        ///Příčina smrti Ia dle pitvy - slovní popis
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="zpp6atxt", Description="Příčina smrti Ia dle pitvy - slovní popis", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp6atxt", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="zpp6atxt")]
        [System.ComponentModel.DataAnnotations.MaxLength(100)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="zpp6atxt")]
        public string zpp6atxt {
            // Slot 6 text, bounded only by its attributes.
            get {
                return this._zpp6atxt;
            }
            set {
                if ((value != this._zpp6atxt)) {
                    this._zpp6atxt = value;
                    this.NotifyPropertyChanged("zpp6atxt");
                }
            }
        }
        
        /// <summary>
        ///zpp7atxt
        ///Příčina smrti Ia dle pitvy - slovní popis
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="zpp7atxt", Description="Příčina smrti Ia dle pitvy - slovní popis", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp7atxt", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="zpp7atxt")]
        [System.ComponentModel.DataAnnotations.MaxLength(100)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="zpp7atxt")]
        public string zpp7atxt {
            // Slot 7 text, with the same pattern as the other slots.
            get {
                return this._zpp7atxt;
            }
            set {
                if ((value != this._zpp7atxt)) {
                    this._zpp7atxt = value;
                    this.NotifyPropertyChanged("zpp7atxt");
                }
            }
        }
        
        /// <summary>
        ///zpp8atxt
        ///Příčina smrti Ia dle pitvy - slovní popis
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="zpp8atxt", Description="Příčina smrti Ia dle pitvy - slovní popis", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp8atxt", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="zpp8atxt")]
        [System.ComponentModel.DataAnnotations.MaxLength(100)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="zpp8atxt")]
        public string zpp8atxt {
            // Slot 8 text, the last text slot; there is no ninth.
            get {
                return this._zpp8atxt;
            }
            set {
                if ((value != this._zpp8atxt)) {
                    this._zpp8atxt = value;
                    this.NotifyPropertyChanged("zpp8atxt");
                }
            }
        }
        
        /// <summary>
        ///zpp1akod
        ///Příčina smrti Ia dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz 
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="zpp1akod", Description="Příčina smrti Ia dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp1akod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="zpp1akod")]
        [System.ComponentModel.DataAnnotations.MaxLength(4)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="zpp1akod")]
        public string zpp1akod {
            // Returns slot 1's code. MinLength 1 and MaxLength 4 describe it, so a four-character
            // code fits and a five-character one exceeds the declared limit, though this setter
            // would still store it.
            get {
                return this._zpp1akod;
            }
            // The code is not looked up or normalised here; case and spacing are kept exactly as
            // assigned.
            set {
                if ((value != this._zpp1akod)) {
                    this._zpp1akod = value;
                    this.NotifyPropertyChanged("zpp1akod");
                }
            }
        }
        
        /// <summary>
        ///zpp2akod
        ///Příčina smrti Ia dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz 
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="zpp2akod", Description="Příčina smrti Ia dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp2akod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="zpp2akod")]
        [System.ComponentModel.DataAnnotations.MaxLength(4)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="zpp2akod")]
        public string zpp2akod {
            // Slot 2 code, limited like slot 1 to 1 to 4 characters by attributes only.
            get {
                return this._zpp2akod;
            }
            set {
                if ((value != this._zpp2akod)) {
                    this._zpp2akod = value;
                    this.NotifyPropertyChanged("zpp2akod");
                }
            }
        }
        
        /// <summary>
        ///zpp3akod
        ///Příčina smrti Ia dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz 
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="zpp3akod", Description="Příčina smrti Ia dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp3akod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="zpp3akod")]
        [System.ComponentModel.DataAnnotations.MaxLength(4)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="zpp3akod")]
        public string zpp3akod {
            // Slot 3 code, behaving the same as the other code slots.
            get {
                return this._zpp3akod;
            }
            set {
                if ((value != this._zpp3akod)) {
                    this._zpp3akod = value;
                    this.NotifyPropertyChanged("zpp3akod");
                }
            }
        }
        
        /// <summary>
        ///zpp4akod
        ///Příčina smrti Ia dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz 
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="zpp4akod", Description="Příčina smrti Ia dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp4akod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="zpp4akod")]
        [System.ComponentModel.DataAnnotations.MaxLength(4)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="zpp4akod")]
        public string zpp4akod {
            // Slot 4 code; empty text is stored as a change from null.
            get {
                return this._zpp4akod;
            }
            set {
                if ((value != this._zpp4akod)) {
                    this._zpp4akod = value;
                    this.NotifyPropertyChanged("zpp4akod");
                }
            }
        }
        
        /// <summary>
        ///zpp5akod
        ///Příčina smrti Ia dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz 
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="zpp5akod", Description="Příčina smrti Ia dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp5akod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="zpp5akod")]
        [System.ComponentModel.DataAnnotations.MaxLength(4)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="zpp5akod")]
        public string zpp5akod {
            // Slot 5 code, with the same guard and single notification.
            get {
                return this._zpp5akod;
            }
            set {
                if ((value != this._zpp5akod)) {
                    this._zpp5akod = value;
                    this.NotifyPropertyChanged("zpp5akod");
                }
            }
        }
        
        /// <summary>
        ///zpp6akod
        ///Příčina smrti Ia dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz 
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="zpp6akod", Description="Příčina smrti Ia dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp6akod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="zpp6akod")]
        [System.ComponentModel.DataAnnotations.MaxLength(4)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="zpp6akod")]
        public string zpp6akod {
            // Slot 6 code.
            get {
                return this._zpp6akod;
            }
            set {
                if ((value != this._zpp6akod)) {
                    this._zpp6akod = value;
                    this.NotifyPropertyChanged("zpp6akod");
                }
            }
        }
        
        /// <summary>
        ///zpp7akod
        ///Příčina smrti Ia dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz 
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="zpp7akod", Description="Příčina smrti Ia dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp7akod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="zpp7akod")]
        [System.ComponentModel.DataAnnotations.MaxLength(4)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="zpp7akod")]
        public string zpp7akod {
            // Slot 7 code.
            get {
                return this._zpp7akod;
            }
            set {
                if ((value != this._zpp7akod)) {
                    this._zpp7akod = value;
                    this.NotifyPropertyChanged("zpp7akod");
                }
            }
        }
        
        /// <summary>
        ///zpp8akod
        ///Příčina smrti Ia dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz 
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="zpp8akod", Description="Příčina smrti Ia dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp8akod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="zpp8akod")]
        [System.ComponentModel.DataAnnotations.MaxLength(4)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="zpp8akod")]
        public string zpp8akod {
            // Slot 8 code, the last code slot.
            get {
                return this._zpp8akod;
            }
            set {
                if ((value != this._zpp8akod)) {
                    this._zpp8akod = value;
                    this.NotifyPropertyChanged("zpp8akod");
                }
            }
        }

        /// <summary>
        ///zpp1apoc
        ///Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti 
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="zpp1apoc", Description="Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits=3, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp1apoc", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="zpp1apoc")]
        public System.Nullable<System.Numerics.BigInteger> zpp1apoc {
            // Returns slot 1's interval as a nullable BigInteger. TotalDigits=3 describes values
            // such as 999, while 1000 has four digits; nothing here enforces it.
            get {
                return this._zpp1apoc;
            }
            // The setter uses the same presence-then-value test as zpitdaum, because a nullable
            // struct cannot use the string comparison.
            set {
                // BigInteger compares by numeric value, so assigning a new BigInteger(5) while 5
                // is stored counts as no change and raises nothing.
                if ((value.HasValue != this._zpp1apoc.HasValue)
                            || (value.HasValue && (value.GetValueOrDefault() != this._zpp1apoc.GetValueOrDefault()))) {
                    this._zpp1apoc = value;
                    // Notifies after the store, under the plain name only.
                    this.NotifyPropertyChanged("zpp1apoc");
                }
            }
        }

        /// <summary>
        ///zpp2apoc
        ///Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti 
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="zpp2apoc", Description="Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits=3, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp2apoc", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="zpp2apoc")]
        public System.Nullable<System.Numerics.BigInteger> zpp2apoc {
            // Slot 2 interval, with the same nullable handling and three-digit description.
            get {
                return this._zpp2apoc;
            }
            set {
                // Clearing to null from a stored value is caught by the HasValue mismatch and
                // notifies.
                if ((value.HasValue != this._zpp2apoc.HasValue)
                            || (value.HasValue && (value.GetValueOrDefault() != this._zpp2apoc.GetValueOrDefault()))) {
                    this._zpp2apoc = value;
                    this.NotifyPropertyChanged("zpp2apoc");
                }
            }
        }

        /// <summary>
        ///zpp3apoc
        ///Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti 
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="zpp3apoc", Description="Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits=3, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp3apoc", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="zpp3apoc")]
        public System.Nullable<System.Numerics.BigInteger> zpp3apoc {
            // Slot 3 interval; a negative value is not rejected by this setter.
            get {
                return this._zpp3apoc;
            }
            set {
                if ((value.HasValue != this._zpp3apoc.HasValue)
                            || (value.HasValue && (value.GetValueOrDefault() != this._zpp3apoc.GetValueOrDefault()))) {
                    this._zpp3apoc = value;
                    this.NotifyPropertyChanged("zpp3apoc");
                }
            }
        }

        /// <summary>
        ///zpp4apoc
        ///Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti 
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="zpp4apoc", Description="Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits=3, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp4apoc", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="zpp4apoc")]
        public System.Nullable<System.Numerics.BigInteger> zpp4apoc {
            // Slot 4 interval.
            get {
                return this._zpp4apoc;
            }
            set {
                if ((value.HasValue != this._zpp4apoc.HasValue)
                            || (value.HasValue && (value.GetValueOrDefault() != this._zpp4apoc.GetValueOrDefault()))) {
                    this._zpp4apoc = value;
                    this.NotifyPropertyChanged("zpp4apoc");
                }
            }
        }

        /// <summary>
        ///zpp5apoc
        ///Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti 
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="zpp5apoc", Description="Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits=3, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp5apoc", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="zpp5apoc")]
        public System.Nullable<System.Numerics.BigInteger> zpp5apoc {
            // Slot 5 interval.
            get {
                return this._zpp5apoc;
            }
            set {
                if ((value.HasValue != this._zpp5apoc.HasValue)
                            || (value.HasValue && (value.GetValueOrDefault() != this._zpp5apoc.GetValueOrDefault()))) {
                    this._zpp5apoc = value;
                    this.NotifyPropertyChanged("zpp5apoc");
                }
            }
        }

        /// <summary>
        ///zpp6apoc
        ///Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti 
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="zpp6apoc", Description="Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits=3, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp6apoc", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="zpp6apoc")]
        public System.Nullable<System.Numerics.BigInteger> zpp6apoc {
            // Slot 6 interval.
            get {
                return this._zpp6apoc;
            }
            set {
                if ((value.HasValue != this._zpp6apoc.HasValue)
                            || (value.HasValue && (value.GetValueOrDefault() != this._zpp6apoc.GetValueOrDefault()))) {
                    this._zpp6apoc = value;
                    this.NotifyPropertyChanged("zpp6apoc");
                }
            }
        }

        /// <summary>
        ///zpp7apoc
        ///Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti 
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="zpp7apoc", Description="Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits=3, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp7apoc", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="zpp7apoc")]
        public System.Nullable<System.Numerics.BigInteger> zpp7apoc {
            // Slot 7 interval.
            get {
                return this._zpp7apoc;
            }
            set {
                if ((value.HasValue != this._zpp7apoc.HasValue)
                            || (value.HasValue && (value.GetValueOrDefault() != this._zpp7apoc.GetValueOrDefault()))) {
                    this._zpp7apoc = value;
                    this.NotifyPropertyChanged("zpp7apoc");
                }
            }
        }

        /// <summary>
        ///zpp8apoc
        ///Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti 
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="zpp8apoc", Description="Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits=3, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp8apoc", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="zpp8apoc")]
        public System.Nullable<System.Numerics.BigInteger> zpp8apoc {
            // Slot 8 interval, the last member. Like the other intervals it lacks an XmlAttribute
            // mark and carries only the DataMember name.
            get {
                return this._zpp8apoc;
            }
            // Both null leaves the test false, so repeated clears do nothing.
            set {
                if ((value.HasValue != this._zpp8apoc.HasValue)
                            || (value.HasValue && (value.GetValueOrDefault() != this._zpp8apoc.GetValueOrDefault()))) {
                    this._zpp8apoc = value;
                    // The final notification in the type, following the same store-then-notify
                    // order as every other setter.
                    this.NotifyPropertyChanged("zpp8apoc");
                }
            }
        }
    }
    #endregion
}
