/*
 * Holds one part of the partial class nrzpitType: a run of optional properties, each backed by its
 * own field, grouped as zpp5–8 cpoc, zpp1–8 cjed, zpp1–8 dtxt, zpp1–8 dkod and zpp1–2 dpoc. Each
 * getter returns its backing field unchanged. Each setter compares the incoming value with the
 * stored one and, only when they differ, first writes the field and then calls
 * NotifyPropertyChanged with the property's own name. Numeric properties are nullable BigInteger
 * compared by presence and value, while text properties use string inequality. The attributes
 * carry schema limits and serialization names, but no setter here checks any of those limits.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
    using obvaRel.Xsd;
    using obvaRel.Util;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System;
    using System.ComponentModel;
    using System.Numerics;
    using System.Runtime.Serialization;

    [FieldAttribute(Label="*nrz:nrzpit – list o prohlídce zemřelého - pitva", Description="Popis datového rozhraní a kontrolní vazby k LPZ – pitva.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
    [DataContract(Name="nrzpitType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu")]
    public partial class nrzpitType : INativeSerializable, IValidatable, IVersioned<nrzpitType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
        
        /// <summary>
        /// zpp5cpoc is a nullable BigInteger, and null stands for the optional field being absent;
        /// FieldAttribute declares TotalDigits=3, but the setter counts no digits, so 1000 is
        /// stored as readily as 999.
        /// </summary>
        [FieldAttribute(Label="zpp5cpoc", Description="Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits=3, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp5cpoc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [DataMember(Name="zpp5cpoc")]
        public System.Nullable<System.Numerics.BigInteger> zpp5cpoc {
            get {
                return this._zpp5cpoc;
            }
            set {
                System.Nullable<System.Numerics.BigInteger> newValue = value;
                System.Nullable<System.Numerics.BigInteger> oldValue = this._zpp5cpoc;
                // The test is true when exactly one side is null, or when both hold different
                // numbers: stored null, set 12 gives differing HasValue, so it writes and
                // notifies; stored 12, set 12 makes neither clause true, so nothing happens;
                // stored null, set null also does nothing.
                if(newValue.HasValue != oldValue.HasValue || (newValue.HasValue && (newValue.GetValueOrDefault() != oldValue.GetValueOrDefault()))) {
                    // The field is written before the notification, so a handler that reads
                    // zpp5cpoc from inside NotifyPropertyChanged already sees the new number
                    // rather than the old one.
                    this._zpp5cpoc = value;
                    this.NotifyPropertyChanged("zpp5cpoc");
                }
            }
        }
        
        /// <summary>
        /// zpp6cpoc has the same optional, three-digit shape as zpp5cpoc; its DataMember name is
        /// spelled separately from the property name, so renaming the property alone leaves the
        /// data contract name unchanged.
        /// </summary>
        [FieldAttribute(Label="zpp6cpoc", Description="Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits=3, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp6cpoc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [DataMember(Name="zpp6cpoc")]
        public System.Nullable<System.Numerics.BigInteger> zpp6cpoc {
            get {
                return this._zpp6cpoc;
            }
            set {
                System.Nullable<System.Numerics.BigInteger> newValue = value;
                System.Nullable<System.Numerics.BigInteger> oldValue = this._zpp6cpoc;
                // GetValueOrDefault values are compared only after both HasValue flags match and
                // newValue has a value, so the default zero never hides a null: stored null, set 0
                // still differs on HasValue and raises a notification.
                if(newValue.HasValue != oldValue.HasValue || (newValue.HasValue && (newValue.GetValueOrDefault() != oldValue.GetValueOrDefault()))) {
                    this._zpp6cpoc = value;
                    // The string passed here must match the property name exactly; with any other
                    // spelling, listeners would be told a different property changed.
                    this.NotifyPropertyChanged("zpp6cpoc");
                }
            }
        }
        
        /// <summary>
        /// zpp7cpoc is stored as BigInteger rather than int, so the type itself puts no upper bound
        /// on the number; only the TotalDigits metadata in FieldAttribute describes the three-digit
        /// limit.
        /// </summary>
        [FieldAttribute(Label="zpp7cpoc", Description="Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits=3, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp7cpoc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [DataMember(Name="zpp7cpoc")]
        public System.Nullable<System.Numerics.BigInteger> zpp7cpoc {
            get {
                return this._zpp7cpoc;
            }
            set {
                System.Nullable<System.Numerics.BigInteger> newValue = value;
                System.Nullable<System.Numerics.BigInteger> oldValue = this._zpp7cpoc;
                // Setting 45 again when 45 is stored leaves the field untouched and raises no
                // event, so repeated writes of the same number stay silent.
                if(newValue.HasValue != oldValue.HasValue || (newValue.HasValue && (newValue.GetValueOrDefault() != oldValue.GetValueOrDefault()))) {
                    this._zpp7cpoc = value;
                    // Notification happens inside the if, so a setter call that changes nothing
                    // never reaches NotifyPropertyChanged.
                    this.NotifyPropertyChanged("zpp7cpoc");
                }
            }
        }
        
        /// <summary>
        /// zpp8cpoc is the last of the cpoc group in this part; it carries only DataMember for
        /// serialization, unlike the string properties below, which also carry XmlAttribute.
        /// </summary>
        [FieldAttribute(Label="zpp8cpoc", Description="Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits=3, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp8cpoc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [DataMember(Name="zpp8cpoc")]
        public System.Nullable<System.Numerics.BigInteger> zpp8cpoc {
            get {
                return this._zpp8cpoc;
            }
            set {
                System.Nullable<System.Numerics.BigInteger> newValue = value;
                System.Nullable<System.Numerics.BigInteger> oldValue = this._zpp8cpoc;
                // Stored 8, set 7: both have values and they differ, so the field becomes 7 and
                // one notification for zpp8cpoc follows.
                if(newValue.HasValue != oldValue.HasValue || (newValue.HasValue && (newValue.GetValueOrDefault() != oldValue.GetValueOrDefault()))) {
                    this._zpp8cpoc = value;
                    this.NotifyPropertyChanged("zpp8cpoc");
                }
            }
        }
        
        /// <summary>
        /// zpp1cjed has the Pattern "^([1-6])$" in FieldAttribute, which allows a single digit from
        /// 1 to 6, yet the setter stores any BigInteger, so 0 or 7 goes in unchecked; per its
        /// description the value is a time-unit code from the DobaJednotka code list.
        /// </summary>
        [FieldAttribute(Label="zpp1cjed", Description="Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Pattern="^([1-6])$", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp1cjed", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [DataMember(Name="zpp1cjed")]
        public System.Nullable<System.Numerics.BigInteger> zpp1cjed {
            get {
                return this._zpp1cjed;
            }
            set {
                System.Nullable<System.Numerics.BigInteger> newValue = value;
                System.Nullable<System.Numerics.BigInteger> oldValue = this._zpp1cjed;
                // Moving from 3 to null counts as a change because the HasValue flags differ, so
                // clearing the unit code notifies just as setting one does.
                if(newValue.HasValue != oldValue.HasValue || (newValue.HasValue && (newValue.GetValueOrDefault() != oldValue.GetValueOrDefault()))) {
                    this._zpp1cjed = value;
                    this.NotifyPropertyChanged("zpp1cjed");
                }
            }
        }
        
        /// <summary>
        /// zpp2cjed uses the same 1–6 pattern metadata as zpp1cjed; because the type is numeric, a
        /// value such as 3 carries no leading zeros or spaces that the pattern would have to
        /// reject.
        /// </summary>
        [FieldAttribute(Label="zpp2cjed", Description="Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Pattern="^([1-6])$", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp2cjed", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [DataMember(Name="zpp2cjed")]
        public System.Nullable<System.Numerics.BigInteger> zpp2cjed {
            get {
                return this._zpp2cjed;
            }
            set {
                System.Nullable<System.Numerics.BigInteger> newValue = value;
                System.Nullable<System.Numerics.BigInteger> oldValue = this._zpp2cjed;
                // Stored 2, set 2 compares equal and skips both the write and the event.
                if(newValue.HasValue != oldValue.HasValue || (newValue.HasValue && (newValue.GetValueOrDefault() != oldValue.GetValueOrDefault()))) {
                    this._zpp2cjed = value;
                    this.NotifyPropertyChanged("zpp2cjed");
                }
            }
        }
        
        /// <summary>
        /// zpp3cjed is optional like the other cjed properties, so null is its resting state until
        /// a unit code is assigned.
        /// </summary>
        [FieldAttribute(Label="zpp3cjed", Description="Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Pattern="^([1-6])$", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp3cjed", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [DataMember(Name="zpp3cjed")]
        public System.Nullable<System.Numerics.BigInteger> zpp3cjed {
            get {
                return this._zpp3cjed;
            }
            set {
                System.Nullable<System.Numerics.BigInteger> newValue = value;
                System.Nullable<System.Numerics.BigInteger> oldValue = this._zpp3cjed;
                // Stored null, set 5: HasValue differs, so the code never reaches the value
                // comparison, and 5 is stored and announced.
                if(newValue.HasValue != oldValue.HasValue || (newValue.HasValue && (newValue.GetValueOrDefault() != oldValue.GetValueOrDefault()))) {
                    this._zpp3cjed = value;
                    this.NotifyPropertyChanged("zpp3cjed");
                }
            }
        }
        
        /// <summary>
        /// zpp4cjed shares its description with zpp1–8cjed, so the DataMember name and NodeUri are
        /// the only attribute values that tell these eight properties apart.
        /// </summary>
        [FieldAttribute(Label="zpp4cjed", Description="Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Pattern="^([1-6])$", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp4cjed", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [DataMember(Name="zpp4cjed")]
        public System.Nullable<System.Numerics.BigInteger> zpp4cjed {
            get {
                return this._zpp4cjed;
            }
            set {
                System.Nullable<System.Numerics.BigInteger> newValue = value;
                System.Nullable<System.Numerics.BigInteger> oldValue = this._zpp4cjed;
                // Stored 6, set 1: both present and unequal, so the field becomes 1 and
                // NotifyPropertyChanged receives "zpp4cjed".
                if(newValue.HasValue != oldValue.HasValue || (newValue.HasValue && (newValue.GetValueOrDefault() != oldValue.GetValueOrDefault()))) {
                    this._zpp4cjed = value;
                    this.NotifyPropertyChanged("zpp4cjed");
                }
            }
        }
        
        /// <summary>
        /// zpp5cjed keeps the same metadata as its siblings, and its setter has no side effects
        /// beyond the field write and one notification.
        /// </summary>
        [FieldAttribute(Label="zpp5cjed", Description="Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Pattern="^([1-6])$", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp5cjed", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [DataMember(Name="zpp5cjed")]
        public System.Nullable<System.Numerics.BigInteger> zpp5cjed {
            get {
                return this._zpp5cjed;
            }
            set {
                System.Nullable<System.Numerics.BigInteger> newValue = value;
                System.Nullable<System.Numerics.BigInteger> oldValue = this._zpp5cjed;
                // Stored 4, set null: the first clause is true, so the unit code is cleared and
                // listeners are told.
                if(newValue.HasValue != oldValue.HasValue || (newValue.HasValue && (newValue.GetValueOrDefault() != oldValue.GetValueOrDefault()))) {
                    this._zpp5cjed = value;
                    this.NotifyPropertyChanged("zpp5cjed");
                }
            }
        }
        
        /// <summary>
        /// zpp6cjed stores BigInteger even though the allowed codes fit in one digit; the setter
        /// treats 1 and 1000000 alike.
        /// </summary>
        [FieldAttribute(Label="zpp6cjed", Description="Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Pattern="^([1-6])$", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp6cjed", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [DataMember(Name="zpp6cjed")]
        public System.Nullable<System.Numerics.BigInteger> zpp6cjed {
            get {
                return this._zpp6cjed;
            }
            set {
                System.Nullable<System.Numerics.BigInteger> newValue = value;
                System.Nullable<System.Numerics.BigInteger> oldValue = this._zpp6cjed;
                // Identical values, including two nulls, produce no event, so a form that writes
                // every field back on save raises events only for fields that actually changed.
                if(newValue.HasValue != oldValue.HasValue || (newValue.HasValue && (newValue.GetValueOrDefault() != oldValue.GetValueOrDefault()))) {
                    this._zpp6cjed = value;
                    this.NotifyPropertyChanged("zpp6cjed");
                }
            }
        }
        
        /// <summary>
        /// zpp7cjed follows the same pattern metadata; code that builds the NodeUri or label from
        /// the property name depends on the digit in the name staying in step with the attribute
        /// text.
        /// </summary>
        [FieldAttribute(Label="zpp7cjed", Description="Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Pattern="^([1-6])$", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp7cjed", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [DataMember(Name="zpp7cjed")]
        public System.Nullable<System.Numerics.BigInteger> zpp7cjed {
            get {
                return this._zpp7cjed;
            }
            set {
                System.Nullable<System.Numerics.BigInteger> newValue = value;
                System.Nullable<System.Numerics.BigInteger> oldValue = this._zpp7cjed;
                // Stored 1, set 1 again: HasValue matches, the values are equal, and the setter
                // returns without touching state.
                if(newValue.HasValue != oldValue.HasValue || (newValue.HasValue && (newValue.GetValueOrDefault() != oldValue.GetValueOrDefault()))) {
                    this._zpp7cjed = value;
                    this.NotifyPropertyChanged("zpp7cjed");
                }
            }
        }
        
        /// <summary>
        /// zpp8cjed is the last unit-code property in this part; like the others, its setter itself
        /// performs no validation.
        /// </summary>
        [FieldAttribute(Label="zpp8cjed", Description="Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Pattern="^([1-6])$", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp8cjed", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [DataMember(Name="zpp8cjed")]
        public System.Nullable<System.Numerics.BigInteger> zpp8cjed {
            get {
                return this._zpp8cjed;
            }
            set {
                System.Nullable<System.Numerics.BigInteger> newValue = value;
                System.Nullable<System.Numerics.BigInteger> oldValue = this._zpp8cjed;
                // Stored null, set 2: the flags differ, so the code is stored and "zpp8cjed" is
                // announced.
                if(newValue.HasValue != oldValue.HasValue || (newValue.HasValue && (newValue.GetValueOrDefault() != oldValue.GetValueOrDefault()))) {
                    this._zpp8cjed = value;
                    this.NotifyPropertyChanged("zpp8cjed");
                }
            }
        }
        
        /// <summary>
        /// zpp1dtxt is optional free text. FieldAttribute gives it MinLength 1 and MaxLength 100,
        /// and a DataAnnotations MaxLength(100) repeats the upper bound; the setter itself stores
        /// an empty string or a 150-character string without complaint, leaving the limits to
        /// whatever reads these attributes.
        /// </summary>
        [FieldAttribute(Label="zpp1dtxt", Description="Příčina smrti Id dle pitvy - slovní popis", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp1dtxt", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [MaxLength(100)]
        [XmlAttribute(AttributeName="zpp1dtxt")]
        [DataMember(Name="zpp1dtxt")]
        public string zpp1dtxt {
            get {
                return this._zpp1dtxt;
            }
            set {
                // String != compares contents ordinally, so an equal string from another instance
                // does not notify, while a case change such as "abc" to "ABC" does; null and ""
                // count as different, so stored null, set "" notifies.
                if(value != this._zpp1dtxt) {
                    this._zpp1dtxt = value;
                    this.NotifyPropertyChanged("zpp1dtxt");
                }
            }
        }
        
        /// <summary>
        /// zpp2dtxt has the same 1–100 character metadata as zpp1dtxt; because MinLength appears
        /// only in FieldAttribute, a DataAnnotations validator that sees only MaxLength(100) would
        /// not flag an empty string.
        /// </summary>
        [FieldAttribute(Label="zpp2dtxt", Description="Příčina smrti Id dle pitvy - slovní popis", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp2dtxt", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [MaxLength(100)]
        [XmlAttribute(AttributeName="zpp2dtxt")]
        [DataMember(Name="zpp2dtxt")]
        public string zpp2dtxt {
            get {
                return this._zpp2dtxt;
            }
            set {
                // Stored "x", set null: the strings differ, so the field is cleared and "zpp2dtxt"
                // is announced.
                if(value != this._zpp2dtxt) {
                    this._zpp2dtxt = value;
                    this.NotifyPropertyChanged("zpp2dtxt");
                }
            }
        }
        
        /// <summary>
        /// zpp3dtxt carries three serialization markers: FieldAttribute with the NodeUri,
        /// XmlAttribute for XML and DataMember for data contracts, each with its own name string to
        /// keep in step on any rename.
        /// </summary>
        [FieldAttribute(Label="zpp3dtxt", Description="Příčina smrti Id dle pitvy - slovní popis", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp3dtxt", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [MaxLength(100)]
        [XmlAttribute(AttributeName="zpp3dtxt")]
        [DataMember(Name="zpp3dtxt")]
        public string zpp3dtxt {
            get {
                return this._zpp3dtxt;
            }
            set {
                // Whitespace counts: a stored "a" and a new "a " differ, so the trailing space is
                // stored and notified.
                if(value != this._zpp3dtxt) {
                    this._zpp3dtxt = value;
                    this.NotifyPropertyChanged("zpp3dtxt");
                }
            }
        }
        
        /// <summary>
        /// zpp4dtxt has MaxLength(100) from DataAnnotations, which limits string length only during
        /// validation; assignment itself never truncates.
        /// </summary>
        [FieldAttribute(Label="zpp4dtxt", Description="Příčina smrti Id dle pitvy - slovní popis", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp4dtxt", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [MaxLength(100)]
        [XmlAttribute(AttributeName="zpp4dtxt")]
        [DataMember(Name="zpp4dtxt")]
        public string zpp4dtxt {
            get {
                return this._zpp4dtxt;
            }
            set {
                // Writing the same text twice raises one event at most, the first time it changes.
                if(value != this._zpp4dtxt) {
                    this._zpp4dtxt = value;
                    this.NotifyPropertyChanged("zpp4dtxt");
                }
            }
        }
        
        /// <summary>
        /// zpp5dtxt is one of eight parallel text slots, zpp1dtxt to zpp8dtxt, all with identical
        /// metadata apart from their names.
        /// </summary>
        [FieldAttribute(Label="zpp5dtxt", Description="Příčina smrti Id dle pitvy - slovní popis", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp5dtxt", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [MaxLength(100)]
        [XmlAttribute(AttributeName="zpp5dtxt")]
        [DataMember(Name="zpp5dtxt")]
        public string zpp5dtxt {
            get {
                return this._zpp5dtxt;
            }
            set {
                // Stored "", set "": both strings are equal, so no notification is raised even
                // though the value breaks the MinLength metadata.
                if(value != this._zpp5dtxt) {
                    this._zpp5dtxt = value;
                    this.NotifyPropertyChanged("zpp5dtxt");
                }
            }
        }
        
        /// <summary>
        /// zpp6dtxt, like every string property here, keeps a reference to the string it is given;
        /// strings are immutable, so the caller cannot alter the stored text later.
        /// </summary>
        [FieldAttribute(Label="zpp6dtxt", Description="Příčina smrti Id dle pitvy - slovní popis", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp6dtxt", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [MaxLength(100)]
        [XmlAttribute(AttributeName="zpp6dtxt")]
        [DataMember(Name="zpp6dtxt")]
        public string zpp6dtxt {
            get {
                return this._zpp6dtxt;
            }
            set {
                // Changing the text from one value to another always goes through the same
                // write-then-notify order as the numeric properties.
                if(value != this._zpp6dtxt) {
                    this._zpp6dtxt = value;
                    this.NotifyPropertyChanged("zpp6dtxt");
                }
            }
        }
        
        /// <summary>
        /// zpp7dtxt has the same XmlAttribute handling as its siblings, so an XML document holds at
        /// most one zpp7dtxt attribute for this element.
        /// </summary>
        [FieldAttribute(Label="zpp7dtxt", Description="Příčina smrti Id dle pitvy - slovní popis", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp7dtxt", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [MaxLength(100)]
        [XmlAttribute(AttributeName="zpp7dtxt")]
        [DataMember(Name="zpp7dtxt")]
        public string zpp7dtxt {
            get {
                return this._zpp7dtxt;
            }
            set {
                // Stored "A", set "a": ordinal comparison sees different characters, so the new
                // casing is stored and announced.
                if(value != this._zpp7dtxt) {
                    this._zpp7dtxt = value;
                    this.NotifyPropertyChanged("zpp7dtxt");
                }
            }
        }
        
        /// <summary>
        /// zpp8dtxt closes the text group; its 100-character limit applies to the length of the
        /// .NET string, as DataAnnotations MaxLength measures it.
        /// </summary>
        [FieldAttribute(Label="zpp8dtxt", Description="Příčina smrti Id dle pitvy - slovní popis", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp8dtxt", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [MaxLength(100)]
        [XmlAttribute(AttributeName="zpp8dtxt")]
        [DataMember(Name="zpp8dtxt")]
        public string zpp8dtxt {
            get {
                return this._zpp8dtxt;
            }
            set {
                // Stored text, set identical text: no write happens, so nothing downstream
                // re-reads it.
                if(value != this._zpp8dtxt) {
                    this._zpp8dtxt = value;
                    this.NotifyPropertyChanged("zpp8dtxt");
                }
            }
        }
        
        /// <summary>
        /// zpp1dkod is optional and, per its description, an MKN10 code from the DgProKontroluLpz
        /// code list; its metadata allows one to four characters, so "A123" fits, while the setter
        /// also stores a five-character value that breaks MaxLength(4).
        /// </summary>
        [FieldAttribute(Label="zpp1dkod", Description="Příčina smrti Id dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp1dkod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [MaxLength(4)]
        [XmlAttribute(AttributeName="zpp1dkod")]
        [DataMember(Name="zpp1dkod")]
        public string zpp1dkod {
            get {
                return this._zpp1dkod;
            }
            set {
                // Inequality is case-sensitive, so changing "a12" to "A12" counts as a change and
                // notifies.
                if(value != this._zpp1dkod) {
                    this._zpp1dkod = value;
                    this.NotifyPropertyChanged("zpp1dkod");
                }
            }
        }
        
        /// <summary>
        /// zpp2dkod shares the 4-character DataAnnotations limit; nothing in the setter trims or
        /// upper-cases the code before storing it.
        /// </summary>
        [FieldAttribute(Label="zpp2dkod", Description="Příčina smrti Id dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp2dkod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [MaxLength(4)]
        [XmlAttribute(AttributeName="zpp2dkod")]
        [DataMember(Name="zpp2dkod")]
        public string zpp2dkod {
            get {
                return this._zpp2dkod;
            }
            set {
                // Stored null, set "B20": the strings differ, so the code is stored and "zpp2dkod"
                // is announced.
                if(value != this._zpp2dkod) {
                    this._zpp2dkod = value;
                    this.NotifyPropertyChanged("zpp2dkod");
                }
            }
        }
        
        /// <summary>
        /// zpp3dkod is written to XML as an attribute, so a code containing characters such as
        /// quotes is escaped by the serializer, not by this setter.
        /// </summary>
        [FieldAttribute(Label="zpp3dkod", Description="Příčina smrti Id dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp3dkod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [MaxLength(4)]
        [XmlAttribute(AttributeName="zpp3dkod")]
        [DataMember(Name="zpp3dkod")]
        public string zpp3dkod {
            get {
                return this._zpp3dkod;
            }
            set {
                // Re-assigning the same code string leaves the field untouched and raises no
                // event.
                if(value != this._zpp3dkod) {
                    this._zpp3dkod = value;
                    this.NotifyPropertyChanged("zpp3dkod");
                }
            }
        }
        
        /// <summary>
        /// zpp4dkod has MinLength=1 only in FieldAttribute, so an empty code passes this setter and
        /// any check that reads only the DataAnnotations attribute.
        /// </summary>
        [FieldAttribute(Label="zpp4dkod", Description="Příčina smrti Id dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp4dkod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [MaxLength(4)]
        [XmlAttribute(AttributeName="zpp4dkod")]
        [DataMember(Name="zpp4dkod")]
        public string zpp4dkod {
            get {
                return this._zpp4dkod;
            }
            set {
                // Stored "C50", set "": the strings differ, so the empty string replaces the code
                // and is announced.
                if(value != this._zpp4dkod) {
                    this._zpp4dkod = value;
                    this.NotifyPropertyChanged("zpp4dkod");
                }
            }
        }
        
        /// <summary>
        /// zpp5dkod repeats the metadata of zpp1dkod; only the digit in its name, its NodeUri and
        /// its serialization names differ.
        /// </summary>
        [FieldAttribute(Label="zpp5dkod", Description="Příčina smrti Id dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp5dkod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [MaxLength(4)]
        [XmlAttribute(AttributeName="zpp5dkod")]
        [DataMember(Name="zpp5dkod")]
        public string zpp5dkod {
            get {
                return this._zpp5dkod;
            }
            set {
                // Leading spaces make a different string, so " A12" and "A12" are distinct and
                // switching between them notifies.
                if(value != this._zpp5dkod) {
                    this._zpp5dkod = value;
                    this.NotifyPropertyChanged("zpp5dkod");
                }
            }
        }
        
        /// <summary>
        /// zpp6dkod carries the same XML and data-contract names as the property, so its wire name
        /// matches the C# name exactly.
        /// </summary>
        [FieldAttribute(Label="zpp6dkod", Description="Příčina smrti Id dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp6dkod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [MaxLength(4)]
        [XmlAttribute(AttributeName="zpp6dkod")]
        [DataMember(Name="zpp6dkod")]
        public string zpp6dkod {
            get {
                return this._zpp6dkod;
            }
            set {
                // Stored null, set null: null != null is false, so the setter does nothing.
                if(value != this._zpp6dkod) {
                    this._zpp6dkod = value;
                    this.NotifyPropertyChanged("zpp6dkod");
                }
            }
        }
        
        /// <summary>
        /// zpp7dkod keeps whatever length it is given; a six-character string exceeds MaxLength(4)
        /// yet is stored and announced.
        /// </summary>
        [FieldAttribute(Label="zpp7dkod", Description="Příčina smrti Id dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp7dkod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [MaxLength(4)]
        [XmlAttribute(AttributeName="zpp7dkod")]
        [DataMember(Name="zpp7dkod")]
        public string zpp7dkod {
            get {
                return this._zpp7dkod;
            }
            set {
                // A change always produces exactly one NotifyPropertyChanged call, named
                // "zpp7dkod".
                if(value != this._zpp7dkod) {
                    this._zpp7dkod = value;
                    this.NotifyPropertyChanged("zpp7dkod");
                }
            }
        }
        
        /// <summary>
        /// zpp8dkod is the last code slot in the dkod group; its limits and serialization match the
        /// other seven.
        /// </summary>
        [FieldAttribute(Label="zpp8dkod", Description="Příčina smrti Id dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp8dkod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [MaxLength(4)]
        [XmlAttribute(AttributeName="zpp8dkod")]
        [DataMember(Name="zpp8dkod")]
        public string zpp8dkod {
            get {
                return this._zpp8dkod;
            }
            set {
                // Stored "D10", set "D10" from another string instance: ordinal equality holds, so
                // no event.
                if(value != this._zpp8dkod) {
                    this._zpp8dkod = value;
                    this.NotifyPropertyChanged("zpp8dkod");
                }
            }
        }
        
        /// <summary>
        /// zpp1dpoc switches back to the nullable BigInteger shape with TotalDigits=3, like the
        /// cpoc properties but in the dpoc group of fields.
        /// </summary>
        [FieldAttribute(Label="zpp1dpoc", Description="Příčina smrti Id dle pitvy - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits=3, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp1dpoc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [DataMember(Name="zpp1dpoc")]
        public System.Nullable<System.Numerics.BigInteger> zpp1dpoc {
            get {
                return this._zpp1dpoc;
            }
            set {
                System.Nullable<System.Numerics.BigInteger> newValue = value;
                System.Nullable<System.Numerics.BigInteger> oldValue = this._zpp1dpoc;
                // Stored 0, set null: the flags differ, so the zero is replaced by null and
                // announced, even though GetValueOrDefault would give 0 for both.
                if(newValue.HasValue != oldValue.HasValue || (newValue.HasValue && (newValue.GetValueOrDefault() != oldValue.GetValueOrDefault()))) {
                    this._zpp1dpoc = value;
                    this.NotifyPropertyChanged("zpp1dpoc");
                }
            }
        }
        
        /// <summary>
        /// zpp2dpoc is the last property in this part, optional, with three-digit metadata that its
        /// setter does not enforce.
        /// </summary>
        [FieldAttribute(Label="zpp2dpoc", Description="Příčina smrti Id dle pitvy - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits=3, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp2dpoc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [DataMember(Name="zpp2dpoc")]
        public System.Nullable<System.Numerics.BigInteger> zpp2dpoc {
            get {
                return this._zpp2dpoc;
            }
            set {
                System.Nullable<System.Numerics.BigInteger> newValue = value;
                System.Nullable<System.Numerics.BigInteger> oldValue = this._zpp2dpoc;
                // Stored 120, set 121: both present and unequal, so the field becomes 121 and
                // "zpp2dpoc" is announced.
                if(newValue.HasValue != oldValue.HasValue || (newValue.HasValue && (newValue.GetValueOrDefault() != oldValue.GetValueOrDefault()))) {
                    this._zpp2dpoc = value;
                    this.NotifyPropertyChanged("zpp2dpoc");
                }
            }
        }
    }
}
