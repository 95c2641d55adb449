/*
 * Exposes a group of optional nrzzType fields as change-notifying properties: an examination date
 * and an HHMM time, then numbered slots for cause-of-death text, codes, interval values and
 * interval units. Every setter follows one pattern: it compares the incoming value with the
 * backing field, and only when they differ does it store the value and call NotifyPropertyChanged
 * with the property's name. Assigning an equal value therefore raises nothing. Strings are
 * compared with the string inequality operator; nullable dates and BigIntegers are compared with
 * Nullable.Equals. The attributes carry serialization names (XmlAttribute, DataMember) and length,
 * digit and pattern metadata (MaxLength, Field); the getters return the backing field as stored.
 */
using System;
using System.ComponentModel;
using System.Xml;
using obvaRel.Xsd;
using obvaRel.Util;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu
{
    /// <summary>
    /// namespace: urn:cz-mzcr:ns:dasta:ds4:ds_idu
    /// </summary>
    public partial class nrzzType : INativeSerializable, IValidatable, IVersioned<nrzzType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        
        /// <summary>
        /// Unlike the string properties below, only a DataMember name is given here, with no
        /// XmlAttribute. The Field Description makes the date required when vyznam_prohlidka is
        /// "Novy" or "Opravny", yet Optional = true, and nothing in this property enforces that
        /// condition: the setter accepts null at any time.
        /// </summary>
        [DataMember(Name = "zdatproh")]
        [Field(Optional = true, Label = "datum prohlídky", Description = "podmínky: povinné, pokud vyznam_prohlidka = \"Novy\" nebo \"Opravny\"", NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zdatproh", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> zdatproh {
            get {
                return _zdatproh;
            }
            set {
                // Nullable.Equals treats two nulls as equal and a null and a date as unequal;
                // otherwise it compares the two dates with Equals. So clearing an already empty
                // date raises no notification, while setting any date on an empty one does.
                if ((Nullable.Equals(value, _zdatproh) == false))
                {
                    // The field is written before the notification, so any handler that reads
                    // zdatproh during the call already sees the new value rather than the old one.
                    _zdatproh = value;
                    // The name is passed as a plain string literal, which the compiler does not
                    // tie to the property, so renaming zdatproh leaves this string as it was
                    // unless it is edited too.
                    NotifyPropertyChanged("zdatproh");
                }
            }
        }
        
        /// <summary>
        /// Written as an XML attribute named zcasproh. MaxLength(4) and the Field bounds of 1 to 4
        /// limit only the length, not the content: "0930" passes, but so would "93" or "abcd", even
        /// though the description asks for HHMM.
        /// </summary>
        [XmlAttribute(AttributeName = "zcasproh")]
        [DataMember(Name = "zcasproh")]
        [MaxLength(4)]
        [Field(Optional = true, Label = "čas prohlídky", Description = "pokyny: čtyřmístný údaj ve tvaru HHMM", MinLength = 1, MaxLength = 4, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zcasproh", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public string zcasproh {
            get {
                return _zcasproh;
            }
            set {
                // The string != operator compares contents ordinally, not references, so an equal
                // string built elsewhere causes no store or notification. Null differs from every
                // non-null string, so going from null to any text always notifies.
                if ((value != _zcasproh))
                {
                    _zcasproh = value;
                    // This is reached only on a real change, so a listener can rely on each call
                    // meaning the stored time is different from before.
                    NotifyPropertyChanged("zcasproh");
                }
            }
        }
        
        /// <summary>
        /// First of the free-text slots, each serialized as an XML attribute of 1 to 100
        /// characters. A 101-character text exceeds MaxLength(100), yet the setter still stores it,
        /// because the length limit lives only in attribute metadata.
        /// </summary>
        [XmlAttribute(AttributeName = "zp1atxt")]
        [DataMember(Name = "zp1atxt")]
        [MaxLength(100)]
        [Field(Optional = true, Label = "zp1atxt", Description = "Příčina smrti Ia - slovní popis", MinLength = 1, MaxLength = 100, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp1atxt", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public string zp1atxt {
            get {
                return _zp1atxt;
            }
            set {
                // The comparison and assignment run for any string, however long, and the
                // 100-character bound is not consulted here.
                if ((value != _zp1atxt))
                {
                    _zp1atxt = value;
                    NotifyPropertyChanged("zp1atxt");
                }
            }
        }
        
        /// <summary>
        /// Second text slot, with the same attribute form and 1 to 100 character bounds. Its number
        /// 2 is also the digit in zp2akod, zp2apoc and zp2ajed.
        /// </summary>
        [XmlAttribute(AttributeName = "zp2atxt")]
        [DataMember(Name = "zp2atxt")]
        [MaxLength(100)]
        [Field(Optional = true, Label = "zp2atxt", Description = "Příčina smrti Ia - slovní popis", MinLength = 1, MaxLength = 100, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp2atxt", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public string zp2atxt {
            get {
                return _zp2atxt;
            }
            set {
                // A change of letter case alone, such as "a" to "A", counts as different under
                // ordinal comparison and fires a notification.
                if ((value != _zp2atxt))
                {
                    _zp2atxt = value;
                    NotifyPropertyChanged("zp2atxt");
                }
            }
        }
        
        /// <summary>
        /// The XmlAttribute name, DataMember name, Label and NodeUri suffix all spell zp3atxt.
        /// Renaming the property alone keeps the serialized names as zp3atxt.
        /// </summary>
        [XmlAttribute(AttributeName = "zp3atxt")]
        [DataMember(Name = "zp3atxt")]
        [MaxLength(100)]
        [Field(Optional = true, Label = "zp3atxt", Description = "Příčina smrti Ia - slovní popis", MinLength = 1, MaxLength = 100, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp3atxt", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public string zp3atxt {
            get {
                return _zp3atxt;
            }
            set {
                if ((value != _zp3atxt))
                {
                    _zp3atxt = value;
                    // Only this property's name is announced; other slots with the same number are
                    // untouched by this setter and raise nothing.
                    NotifyPropertyChanged("zp3atxt");
                }
            }
        }
        
        /// <summary>
        /// Fourth text slot, limited to 100 characters like the others, with the XML attribute name
        /// zp4atxt.
        /// </summary>
        [XmlAttribute(AttributeName = "zp4atxt")]
        [DataMember(Name = "zp4atxt")]
        [MaxLength(100)]
        [Field(Optional = true, Label = "zp4atxt", Description = "Příčina smrti Ia - slovní popis", MinLength = 1, MaxLength = 100, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp4atxt", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public string zp4atxt {
            get {
                return _zp4atxt;
            }
            set {
                if ((value != _zp4atxt))
                {
                    _zp4atxt = value;
                    NotifyPropertyChanged("zp4atxt");
                }
            }
        }
        
        /// <summary>
        /// Fifth text slot; assigning null clears it, and this notifies only when a text was stored
        /// before.
        /// </summary>
        [XmlAttribute(AttributeName = "zp5atxt")]
        [DataMember(Name = "zp5atxt")]
        [MaxLength(100)]
        [Field(Optional = true, Label = "zp5atxt", Description = "Příčina smrti Ia - slovní popis", MinLength = 1, MaxLength = 100, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp5atxt", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public string zp5atxt {
            get {
                return _zp5atxt;
            }
            set {
                if ((value != _zp5atxt))
                {
                    _zp5atxt = value;
                    NotifyPropertyChanged("zp5atxt");
                }
            }
        }
        
        /// <summary>
        /// Sixth text slot, serialized as the zp6atxt attribute with the same 1 to 100 character
        /// bounds.
        /// </summary>
        [XmlAttribute(AttributeName = "zp6atxt")]
        [DataMember(Name = "zp6atxt")]
        [MaxLength(100)]
        [Field(Optional = true, Label = "zp6atxt", Description = "Příčina smrti Ia - slovní popis", MinLength = 1, MaxLength = 100, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp6atxt", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public string zp6atxt {
            get {
                return _zp6atxt;
            }
            set {
                if ((value != _zp6atxt))
                {
                    _zp6atxt = value;
                    NotifyPropertyChanged("zp6atxt");
                }
            }
        }
        
        /// <summary>
        /// Seventh text slot; the Field MinLength of 1 describes the serialized form, while the
        /// setter itself places no lower bound on length.
        /// </summary>
        [XmlAttribute(AttributeName = "zp7atxt")]
        [DataMember(Name = "zp7atxt")]
        [MaxLength(100)]
        [Field(Optional = true, Label = "zp7atxt", Description = "Příčina smrti Ia - slovní popis", MinLength = 1, MaxLength = 100, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp7atxt", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public string zp7atxt {
            get {
                return _zp7atxt;
            }
            set {
                if ((value != _zp7atxt))
                {
                    _zp7atxt = value;
                    NotifyPropertyChanged("zp7atxt");
                }
            }
        }
        
        /// <summary>
        /// Eighth and last text slot, with the same 100-character bound as the seven before it.
        /// </summary>
        [XmlAttribute(AttributeName = "zp8atxt")]
        [DataMember(Name = "zp8atxt")]
        [MaxLength(100)]
        [Field(Optional = true, Label = "zp8atxt", Description = "Příčina smrti Ia - slovní popis", MinLength = 1, MaxLength = 100, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp8atxt", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public string zp8atxt {
            get {
                return _zp8atxt;
            }
            set {
                if ((value != _zp8atxt))
                {
                    _zp8atxt = value;
                    // As in every setter here, the notification follows the assignment, so a
                    // handler that throws leaves the new text already stored.
                    NotifyPropertyChanged("zp8atxt");
                }
            }
        }
        
        /// <summary>
        /// First code slot, an XML attribute limited to 4 characters by both MaxLength(4) and
        /// Field. A 4-character code fits and a 5-character one exceeds the bound. Membership in
        /// the code list named in the Description is not checked by the setter.
        /// </summary>
        [XmlAttribute(AttributeName = "zp1akod")]
        [DataMember(Name = "zp1akod")]
        [MaxLength(4)]
        [Field(Optional = true, Label = "zp1akod", Description = "Příčina smrti Ia - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength = 1, MaxLength = 4, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp1akod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public string zp1akod {
            get {
                return _zp1akod;
            }
            set {
                // Code strings use the same ordinal inequality as the text slots, so codes
                // differing only in case are treated as a change.
                if ((value != _zp1akod))
                {
                    _zp1akod = value;
                    NotifyPropertyChanged("zp1akod");
                }
            }
        }
        
        /// <summary>
        /// Second code slot, with the same 1 to 4 character bounds and the XML attribute name
        /// zp2akod.
        /// </summary>
        [XmlAttribute(AttributeName = "zp2akod")]
        [DataMember(Name = "zp2akod")]
        [MaxLength(4)]
        [Field(Optional = true, Label = "zp2akod", Description = "Příčina smrti Ia - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength = 1, MaxLength = 4, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp2akod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public string zp2akod {
            get {
                return _zp2akod;
            }
            set {
                if ((value != _zp2akod))
                {
                    _zp2akod = value;
                    NotifyPropertyChanged("zp2akod");
                }
            }
        }
        
        /// <summary>
        /// Third code slot; its serialized name and NodeUri end in zp3akod, matching the property.
        /// </summary>
        [XmlAttribute(AttributeName = "zp3akod")]
        [DataMember(Name = "zp3akod")]
        [MaxLength(4)]
        [Field(Optional = true, Label = "zp3akod", Description = "Příčina smrti Ia - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength = 1, MaxLength = 4, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp3akod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public string zp3akod {
            get {
                return _zp3akod;
            }
            set {
                if ((value != _zp3akod))
                {
                    _zp3akod = value;
                    NotifyPropertyChanged("zp3akod");
                }
            }
        }
        
        /// <summary>
        /// Fourth code slot, limited to 4 characters.
        /// </summary>
        [XmlAttribute(AttributeName = "zp4akod")]
        [DataMember(Name = "zp4akod")]
        [MaxLength(4)]
        [Field(Optional = true, Label = "zp4akod", Description = "Příčina smrti Ia - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength = 1, MaxLength = 4, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp4akod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public string zp4akod {
            get {
                return _zp4akod;
            }
            set {
                if ((value != _zp4akod))
                {
                    _zp4akod = value;
                    NotifyPropertyChanged("zp4akod");
                }
            }
        }
        
        /// <summary>
        /// Fifth code slot; setting null removes the stored code and notifies only if one was
        /// present.
        /// </summary>
        [XmlAttribute(AttributeName = "zp5akod")]
        [DataMember(Name = "zp5akod")]
        [MaxLength(4)]
        [Field(Optional = true, Label = "zp5akod", Description = "Příčina smrti Ia - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength = 1, MaxLength = 4, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp5akod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public string zp5akod {
            get {
                return _zp5akod;
            }
            set {
                if ((value != _zp5akod))
                {
                    _zp5akod = value;
                    NotifyPropertyChanged("zp5akod");
                }
            }
        }
        
        /// <summary>
        /// Sixth code slot, an XML attribute of 1 to 4 characters.
        /// </summary>
        [XmlAttribute(AttributeName = "zp6akod")]
        [DataMember(Name = "zp6akod")]
        [MaxLength(4)]
        [Field(Optional = true, Label = "zp6akod", Description = "Příčina smrti Ia - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength = 1, MaxLength = 4, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp6akod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public string zp6akod {
            get {
                return _zp6akod;
            }
            set {
                if ((value != _zp6akod))
                {
                    _zp6akod = value;
                    NotifyPropertyChanged("zp6akod");
                }
            }
        }
        
        /// <summary>
        /// Seventh code slot, with the same bounds as the other code slots.
        /// </summary>
        [XmlAttribute(AttributeName = "zp7akod")]
        [DataMember(Name = "zp7akod")]
        [MaxLength(4)]
        [Field(Optional = true, Label = "zp7akod", Description = "Příčina smrti Ia - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength = 1, MaxLength = 4, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp7akod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public string zp7akod {
            get {
                return _zp7akod;
            }
            set {
                if ((value != _zp7akod))
                {
                    _zp7akod = value;
                    NotifyPropertyChanged("zp7akod");
                }
            }
        }
        
        /// <summary>
        /// Eighth code slot, the last of the string properties in this block; the properties after
        /// it are nullable BigIntegers.
        /// </summary>
        [XmlAttribute(AttributeName = "zp8akod")]
        [DataMember(Name = "zp8akod")]
        [MaxLength(4)]
        [Field(Optional = true, Label = "zp8akod", Description = "Příčina smrti Ia - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength = 1, MaxLength = 4, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp8akod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public string zp8akod {
            get {
                return _zp8akod;
            }
            set {
                if ((value != _zp8akod))
                {
                    _zp8akod = value;
                    NotifyPropertyChanged("zp8akod");
                }
            }
        }
        
        /// <summary>
        /// First interval value, a nullable BigInteger with a DataMember name and no XmlAttribute.
        /// TotalDigits = 3 follows the XSD totalDigits facet, so 999 fits and 1000 needs four
        /// digits. BigInteger itself has no upper bound, so the type does not enforce that limit.
        /// </summary>
        [DataMember(Name = "zp1apoc")]
        [Field(Optional = true, Label = "zp1apoc", Description = "Příčina smrti Ia - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits = 3, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp1apoc", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public System.Nullable<System.Numerics.BigInteger> zp1apoc {
            get {
                return _zp1apoc;
            }
            set {
                // Nullable.Equals unwraps both sides: two nulls are equal, null and 0 are not, and
                // two BigIntegers both holding 42 compare equal by value even when built
                // separately, so reassigning 42 raises nothing.
                if ((Nullable.Equals(value, _zp1apoc) == false))
                {
                    _zp1apoc = value;
                    NotifyPropertyChanged("zp1apoc");
                }
            }
        }
        
        /// <summary>
        /// Second interval value, bounded by TotalDigits = 3 in metadata only; the setter stores a
        /// value such as 5000 unchanged.
        /// </summary>
        [DataMember(Name = "zp2apoc")]
        [Field(Optional = true, Label = "zp2apoc", Description = "Příčina smrti Ia - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits = 3, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp2apoc", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public System.Nullable<System.Numerics.BigInteger> zp2apoc {
            get {
                return _zp2apoc;
            }
            set {
                if ((Nullable.Equals(value, _zp2apoc) == false))
                {
                    _zp2apoc = value;
                    NotifyPropertyChanged("zp2apoc");
                }
            }
        }
        
        /// <summary>
        /// Third interval value; null means no interval is stored, and that state is distinct from
        /// 0.
        /// </summary>
        [DataMember(Name = "zp3apoc")]
        [Field(Optional = true, Label = "zp3apoc", Description = "Příčina smrti Ia - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits = 3, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp3apoc", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public System.Nullable<System.Numerics.BigInteger> zp3apoc {
            get {
                return _zp3apoc;
            }
            set {
                if ((Nullable.Equals(value, _zp3apoc) == false))
                {
                    _zp3apoc = value;
                    NotifyPropertyChanged("zp3apoc");
                }
            }
        }
        
        /// <summary>
        /// Fourth interval value, with DataMember name zp4apoc and a three-digit bound.
        /// </summary>
        [DataMember(Name = "zp4apoc")]
        [Field(Optional = true, Label = "zp4apoc", Description = "Příčina smrti Ia - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits = 3, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp4apoc", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public System.Nullable<System.Numerics.BigInteger> zp4apoc {
            get {
                return _zp4apoc;
            }
            set {
                if ((Nullable.Equals(value, _zp4apoc) == false))
                {
                    _zp4apoc = value;
                    NotifyPropertyChanged("zp4apoc");
                }
            }
        }
        
        /// <summary>
        /// Fifth interval value; as a BigInteger it also admits negative numbers, which the setter
        /// stores without checking.
        /// </summary>
        [DataMember(Name = "zp5apoc")]
        [Field(Optional = true, Label = "zp5apoc", Description = "Příčina smrti Ia - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits = 3, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp5apoc", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public System.Nullable<System.Numerics.BigInteger> zp5apoc {
            get {
                return _zp5apoc;
            }
            set {
                if ((Nullable.Equals(value, _zp5apoc) == false))
                {
                    _zp5apoc = value;
                    NotifyPropertyChanged("zp5apoc");
                }
            }
        }
        
        /// <summary>
        /// Sixth interval value, with the same three-digit metadata as the others.
        /// </summary>
        [DataMember(Name = "zp6apoc")]
        [Field(Optional = true, Label = "zp6apoc", Description = "Příčina smrti Ia - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits = 3, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp6apoc", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public System.Nullable<System.Numerics.BigInteger> zp6apoc {
            get {
                return _zp6apoc;
            }
            set {
                if ((Nullable.Equals(value, _zp6apoc) == false))
                {
                    _zp6apoc = value;
                    NotifyPropertyChanged("zp6apoc");
                }
            }
        }
        
        /// <summary>
        /// Seventh interval value; like the other interval values, it has no XmlAttribute.
        /// </summary>
        [DataMember(Name = "zp7apoc")]
        [Field(Optional = true, Label = "zp7apoc", Description = "Příčina smrti Ia - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits = 3, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp7apoc", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public System.Nullable<System.Numerics.BigInteger> zp7apoc {
            get {
                return _zp7apoc;
            }
            set {
                if ((Nullable.Equals(value, _zp7apoc) == false))
                {
                    _zp7apoc = value;
                    NotifyPropertyChanged("zp7apoc");
                }
            }
        }
        
        /// <summary>
        /// Eighth interval value, the last of the numbered interval slots.
        /// </summary>
        [DataMember(Name = "zp8apoc")]
        [Field(Optional = true, Label = "zp8apoc", Description = "Příčina smrti Ia - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits = 3, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp8apoc", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public System.Nullable<System.Numerics.BigInteger> zp8apoc {
            get {
                return _zp8apoc;
            }
            set {
                if ((Nullable.Equals(value, _zp8apoc) == false))
                {
                    _zp8apoc = value;
                    NotifyPropertyChanged("zp8apoc");
                }
            }
        }
        
        /// <summary>
        /// Interval unit code according to its Description. The Field Pattern ^([1-6])$ matches
        /// only a single digit from 1 to 6: "3" matches, while "0", "7" and "12" do not. The
        /// BigInteger type accepts any integer, and the setter stores whatever it is given.
        /// </summary>
        [DataMember(Name = "zp1ajed")]
        [Field(Optional = true, Label = "zp1ajed", Description = "Příčina smrti Ia - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Pattern = @"^([1-6])$", NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp1ajed", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public System.Nullable<System.Numerics.BigInteger> zp1ajed {
            get {
                return _zp1ajed;
            }
            set {
                // Equality is by value, so changing the unit from 2 to 2 does nothing, while
                // changing it from 2 to null stores null and notifies.
                if ((Nullable.Equals(value, _zp1ajed) == false))
                {
                    _zp1ajed = value;
                    NotifyPropertyChanged("zp1ajed");
                }
            }
        }
        
        /// <summary>
        /// Second unit code, bounded to 1 through 6 by its Pattern metadata only.
        /// </summary>
        [DataMember(Name = "zp2ajed")]
        [Field(Optional = true, Label = "zp2ajed", Description = "Příčina smrti Ia - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Pattern = @"^([1-6])$", NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp2ajed", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public System.Nullable<System.Numerics.BigInteger> zp2ajed {
            get {
                return _zp2ajed;
            }
            set {
                if ((Nullable.Equals(value, _zp2ajed) == false))
                {
                    _zp2ajed = value;
                    NotifyPropertyChanged("zp2ajed");
                }
            }
        }
        
        /// <summary>
        /// Third unit code; a value such as 10 passes the setter but fails the single-digit
        /// pattern.
        /// </summary>
        [DataMember(Name = "zp3ajed")]
        [Field(Optional = true, Label = "zp3ajed", Description = "Příčina smrti Ia - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Pattern = @"^([1-6])$", NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp3ajed", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public System.Nullable<System.Numerics.BigInteger> zp3ajed {
            get {
                return _zp3ajed;
            }
            set {
                if ((Nullable.Equals(value, _zp3ajed) == false))
                {
                    _zp3ajed = value;
                    NotifyPropertyChanged("zp3ajed");
                }
            }
        }
        
        /// <summary>
        /// Fourth unit code, with the same pattern as the other unit slots.
        /// </summary>
        [DataMember(Name = "zp4ajed")]
        [Field(Optional = true, Label = "zp4ajed", Description = "Příčina smrti Ia - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Pattern = @"^([1-6])$", NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp4ajed", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public System.Nullable<System.Numerics.BigInteger> zp4ajed {
            get {
                return _zp4ajed;
            }
            set {
                if ((Nullable.Equals(value, _zp4ajed) == false))
                {
                    _zp4ajed = value;
                    NotifyPropertyChanged("zp4ajed");
                }
            }
        }
        
        /// <summary>
        /// Fifth unit code, the last property in this block, with the same 1 to 6 pattern.
        /// </summary>
        [DataMember(Name = "zp5ajed")]
        [Field(Optional = true, Label = "zp5ajed", Description = "Příčina smrti Ia - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Pattern = @"^([1-6])$", NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp5ajed", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public System.Nullable<System.Numerics.BigInteger> zp5ajed {
            get {
                return _zp5ajed;
            }
            set {
                if ((Nullable.Equals(value, _zp5ajed) == false))
                {
                    _zp5ajed = value;
                    // As in each setter above, the literal name here must match the property name
                    // exactly for listeners to match it.
                    NotifyPropertyChanged("zp5ajed");
                }
            }
        }
    }
}
