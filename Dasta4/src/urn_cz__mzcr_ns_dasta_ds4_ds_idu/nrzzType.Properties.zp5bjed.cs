/*
 * Holds a set of change-notifying properties of nrzzType: nullable BigInteger unit and interval
 * slots, 100-character text slots and 4-character code slots, all optional. Each setter compares
 * the incoming value with the stored one. Only when they differ does it store the value and call
 * NotifyPropertyChanged with the property's own name, so listeners get one event per real change
 * and none for re-assigning the same value. Pattern, length and digit limits are declared only in
 * attributes, for code that reads them. The setters themselves store any value they are given.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Numerics;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using obvaRel.Xsd;
    using obvaRel.Util;

    public partial class nrzzType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nrzzType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Optional unit slot: null means no unit was given, which matches Optional=true. The
        /// Pattern ^([1-6])$ admits exactly one digit from 1 to 6, so 3 passes while 0, 7 or 12 do
        /// not. The setter still stores 7 without complaint, so only code that reads FieldAttribute
        /// can reject such a value.
        /// </summary>
        [DataMember(Name="zp5bjed")]
        [obvaRel.Util.FieldAttribute(Label="zp5bjed", Description="Příčina smrti Ib - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Pattern=@"^([1-6])$", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp5bjed", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public System.Nullable<BigInteger> zp5bjed {
            // Returns the stored value unchanged; it is null until something sets it and again
            // after it is cleared with null.
            get {
                return this._zp5bjed;
            }
            set {
                // This uses the lifted != on Nullable<BigInteger>. Null against null counts as
                // equal and raises nothing. Null against 5, or 5 against null, differs. 5 against
                // 5 compares by value, so assigning the same number again stays silent.
                if ((value != this._zp5bjed)) {
                    // The field is written before the notification, so a handler that reads
                    // zp5bjed in response already sees the new value.
                    this._zp5bjed = value;
                    // The literal must match the property name exactly, because listeners receive
                    // this text as the changed property's name. Renaming the property without
                    // renaming this string leaves bound listeners reading a stale value.
                    this.NotifyPropertyChanged("zp5bjed");
                }
            }
        }
        
        /// <summary>
        /// Same unit rules as zp5bjed: one digit from 1 to 6 by Pattern, null when absent, and no
        /// range check in the setter.
        /// </summary>
        [DataMember(Name="zp6bjed")]
        [obvaRel.Util.FieldAttribute(Label="zp6bjed", Description="Příčina smrti Ib - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Pattern=@"^([1-6])$", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp6bjed", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public System.Nullable<BigInteger> zp6bjed {
            get {
                return this._zp6bjed;
            }
            set {
                // Assigning null over a stored unit clears it and notifies once. Assigning null
                // when it is already null is a no-op.
                if ((value != this._zp6bjed)) {
                    this._zp6bjed = value;
                    this.NotifyPropertyChanged("zp6bjed");
                }
            }
        }
        
        /// <summary>
        /// Another unit slot with the identical 1–6 Pattern and Description; it is kept and
        /// notified independently of its neighbours.
        /// </summary>
        [DataMember(Name="zp7bjed")]
        [obvaRel.Util.FieldAttribute(Label="zp7bjed", Description="Příčina smrti Ib - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Pattern=@"^([1-6])$", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp7bjed", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public System.Nullable<BigInteger> zp7bjed {
            get {
                return this._zp7bjed;
            }
            set {
                // Equality is by numeric value, so a freshly built BigInteger holding the same
                // number as the stored one raises no event.
                if ((value != this._zp7bjed)) {
                    this._zp7bjed = value;
                    this.NotifyPropertyChanged("zp7bjed");
                }
            }
        }
        
        /// <summary>
        /// Final slot of the Ib unit series, with the same single-digit Pattern. Changing it never
        /// signals the other bjed properties.
        /// </summary>
        [DataMember(Name="zp8bjed")]
        [obvaRel.Util.FieldAttribute(Label="zp8bjed", Description="Příčina smrti Ib - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Pattern=@"^([1-6])$", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp8bjed", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public System.Nullable<BigInteger> zp8bjed {
            get {
                return this._zp8bjed;
            }
            set {
                if ((value != this._zp8bjed)) {
                    this._zp8bjed = value;
                    this.NotifyPropertyChanged("zp8bjed");
                }
            }
        }
        
        /// <summary>
        /// Text slot. Under XmlSerializer it is written as the XML attribute zp1ctxt rather than as
        /// a child element, and data contracts name it zp1ctxt too. FieldAttribute declares
        /// MinLength 1 and MaxLength 100, and the DataAnnotations MaxLength(100) repeats the upper
        /// bound for annotation-based validation. Neither stops the setter from storing a
        /// 150-character or empty string.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="zp1ctxt")]
        [obvaRel.Util.FieldAttribute(Label="zp1ctxt", Description="Příčina smrti Ic - slovní popis", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp1ctxt", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [MaxLength(100)]
        [DataMember(Name="zp1ctxt")]
        public string zp1ctxt {
            get {
                return this._zp1ctxt;
            }
            set {
                // String != compares content, not references, so assigning an equal string built
                // elsewhere raises no event. Empty string and null are distinct values here, so
                // switching between them does notify.
                if ((value != this._zp1ctxt)) {
                    // XmlSerializer leaves a null attribute out entirely but writes "" as an empty
                    // attribute, which breaks the declared MinLength of 1. Clearing this slot with
                    // null rather than "" keeps the output within that limit.
                    this._zp1ctxt = value;
                    this.NotifyPropertyChanged("zp1ctxt");
                }
            }
        }
        
        /// <summary>
        /// Same text rules as zp1ctxt: at most 100 characters by both attributes, optional, and
        /// mapped to an XML attribute of the same name.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="zp2ctxt")]
        [obvaRel.Util.FieldAttribute(Label="zp2ctxt", Description="Příčina smrti Ic - slovní popis", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp2ctxt", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [MaxLength(100)]
        [DataMember(Name="zp2ctxt")]
        public string zp2ctxt {
            get {
                return this._zp2ctxt;
            }
            set {
                if ((value != this._zp2ctxt)) {
                    this._zp2ctxt = value;
                    // Only this property's name is raised. A change here never signals the other
                    // ctxt slots, so anything watching several of them must handle each name.
                    this.NotifyPropertyChanged("zp2ctxt");
                }
            }
        }
        
        /// <summary>
        /// Text slot with the same 1–100 character limits. As with the other slots, the limits are
        /// metadata that the setter does not enforce.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="zp3ctxt")]
        [obvaRel.Util.FieldAttribute(Label="zp3ctxt", Description="Příčina smrti Ic - slovní popis", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp3ctxt", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [MaxLength(100)]
        [DataMember(Name="zp3ctxt")]
        public string zp3ctxt {
            get {
                return this._zp3ctxt;
            }
            set {
                if ((value != this._zp3ctxt)) {
                    this._zp3ctxt = value;
                    this.NotifyPropertyChanged("zp3ctxt");
                }
            }
        }
        
        /// <summary>
        /// Optional text slot. Null omits the XML attribute; any non-null string, including one
        /// over 100 characters, is stored as given.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="zp4ctxt")]
        [obvaRel.Util.FieldAttribute(Label="zp4ctxt", Description="Příčina smrti Ic - slovní popis", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp4ctxt", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [MaxLength(100)]
        [DataMember(Name="zp4ctxt")]
        public string zp4ctxt {
            get {
                return this._zp4ctxt;
            }
            set {
                if ((value != this._zp4ctxt)) {
                    this._zp4ctxt = value;
                    this.NotifyPropertyChanged("zp4ctxt");
                }
            }
        }
        
        /// <summary>
        /// Same Description as the other ctxt slots; the only difference is the name used for the
        /// XML attribute, the data member and the change notification.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="zp5ctxt")]
        [obvaRel.Util.FieldAttribute(Label="zp5ctxt", Description="Příčina smrti Ic - slovní popis", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp5ctxt", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [MaxLength(100)]
        [DataMember(Name="zp5ctxt")]
        public string zp5ctxt {
            get {
                return this._zp5ctxt;
            }
            set {
                if ((value != this._zp5ctxt)) {
                    this._zp5ctxt = value;
                    this.NotifyPropertyChanged("zp5ctxt");
                }
            }
        }
        
        /// <summary>
        /// Text slot bounded by MaxLength(100) in both attributes. The stored value is neither
        /// trimmed nor truncated.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="zp6ctxt")]
        [obvaRel.Util.FieldAttribute(Label="zp6ctxt", Description="Příčina smrti Ic - slovní popis", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp6ctxt", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [MaxLength(100)]
        [DataMember(Name="zp6ctxt")]
        public string zp6ctxt {
            get {
                return this._zp6ctxt;
            }
            set {
                if ((value != this._zp6ctxt)) {
                    this._zp6ctxt = value;
                    this.NotifyPropertyChanged("zp6ctxt");
                }
            }
        }
        
        /// <summary>
        /// Same text rules. Setting a string equal in content to the current one leaves the field
        /// untouched and raises nothing.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="zp7ctxt")]
        [obvaRel.Util.FieldAttribute(Label="zp7ctxt", Description="Příčina smrti Ic - slovní popis", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp7ctxt", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [MaxLength(100)]
        [DataMember(Name="zp7ctxt")]
        public string zp7ctxt {
            get {
                return this._zp7ctxt;
            }
            set {
                if ((value != this._zp7ctxt)) {
                    this._zp7ctxt = value;
                    this.NotifyPropertyChanged("zp7ctxt");
                }
            }
        }
        
        /// <summary>
        /// Last text slot of the series, with identical limits. Its notification name, zp8ctxt,
        /// must stay in step with the property name.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="zp8ctxt")]
        [obvaRel.Util.FieldAttribute(Label="zp8ctxt", Description="Příčina smrti Ic - slovní popis", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp8ctxt", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [MaxLength(100)]
        [DataMember(Name="zp8ctxt")]
        public string zp8ctxt {
            get {
                return this._zp8ctxt;
            }
            set {
                if ((value != this._zp8ctxt)) {
                    this._zp8ctxt = value;
                    this.NotifyPropertyChanged("zp8ctxt");
                }
            }
        }
        
        /// <summary>
        /// Code slot capped at 4 characters in both FieldAttribute and MaxLength(4), with MinLength
        /// 1. Per its Description, the value comes from code list DgProKontroluLpz. A
        /// five-character entry such as "ABCDE" exceeds both caps, yet the setter stores it
        /// unchanged, and nothing here checks it against the code list.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="zp1ckod")]
        [obvaRel.Util.FieldAttribute(Label="zp1ckod", Description="Příčina smrti Ic - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp1ckod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [MaxLength(4)]
        [DataMember(Name="zp1ckod")]
        public string zp1ckod {
            get {
                return this._zp1ckod;
            }
            set {
                // String comparison is ordinal, so "a01" and "A01" count as different and raise an
                // event. No case folding or trimming happens before the value is stored.
                if ((value != this._zp1ckod)) {
                    this._zp1ckod = value;
                    this.NotifyPropertyChanged("zp1ckod");
                }
            }
        }
        
        /// <summary>
        /// Same 1–4 character code rules as zp1ckod, written as an XML attribute of its own name.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="zp2ckod")]
        [obvaRel.Util.FieldAttribute(Label="zp2ckod", Description="Příčina smrti Ic - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp2ckod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [MaxLength(4)]
        [DataMember(Name="zp2ckod")]
        public string zp2ckod {
            get {
                return this._zp2ckod;
            }
            set {
                if ((value != this._zp2ckod)) {
                    this._zp2ckod = value;
                    this.NotifyPropertyChanged("zp2ckod");
                }
            }
        }
        
        /// <summary>
        /// Code slot. Null leaves it out of XmlSerializer output; "" is written as an empty
        /// attribute, below the MinLength of 1.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="zp3ckod")]
        [obvaRel.Util.FieldAttribute(Label="zp3ckod", Description="Příčina smrti Ic - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp3ckod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [MaxLength(4)]
        [DataMember(Name="zp3ckod")]
        public string zp3ckod {
            get {
                return this._zp3ckod;
            }
            set {
                if ((value != this._zp3ckod)) {
                    this._zp3ckod = value;
                    this.NotifyPropertyChanged("zp3ckod");
                }
            }
        }
        
        /// <summary>
        /// Same code rules. Only the name zp4ckod is raised on change.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="zp4ckod")]
        [obvaRel.Util.FieldAttribute(Label="zp4ckod", Description="Příčina smrti Ic - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp4ckod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [MaxLength(4)]
        [DataMember(Name="zp4ckod")]
        public string zp4ckod {
            get {
                return this._zp4ckod;
            }
            set {
                if ((value != this._zp4ckod)) {
                    this._zp4ckod = value;
                    this.NotifyPropertyChanged("zp4ckod");
                }
            }
        }
        
        /// <summary>
        /// Code slot with identical limits and code list. The setter still accepts any string
        /// length.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="zp5ckod")]
        [obvaRel.Util.FieldAttribute(Label="zp5ckod", Description="Příčina smrti Ic - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp5ckod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [MaxLength(4)]
        [DataMember(Name="zp5ckod")]
        public string zp5ckod {
            get {
                return this._zp5ckod;
            }
            set {
                if ((value != this._zp5ckod)) {
                    this._zp5ckod = value;
                    this.NotifyPropertyChanged("zp5ckod");
                }
            }
        }
        
        /// <summary>
        /// Same 4-character code rules; the XML attribute name, data member name and notification
        /// name are all zp6ckod.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="zp6ckod")]
        [obvaRel.Util.FieldAttribute(Label="zp6ckod", Description="Příčina smrti Ic - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp6ckod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [MaxLength(4)]
        [DataMember(Name="zp6ckod")]
        public string zp6ckod {
            get {
                return this._zp6ckod;
            }
            set {
                if ((value != this._zp6ckod)) {
                    this._zp6ckod = value;
                    this.NotifyPropertyChanged("zp6ckod");
                }
            }
        }
        
        /// <summary>
        /// Code slot with the same limits. Re-assigning an equal code is silent.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="zp7ckod")]
        [obvaRel.Util.FieldAttribute(Label="zp7ckod", Description="Příčina smrti Ic - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp7ckod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [MaxLength(4)]
        [DataMember(Name="zp7ckod")]
        public string zp7ckod {
            get {
                return this._zp7ckod;
            }
            set {
                if ((value != this._zp7ckod)) {
                    this._zp7ckod = value;
                    this.NotifyPropertyChanged("zp7ckod");
                }
            }
        }
        
        /// <summary>
        /// Last code slot of the series, with MaxLength 4 declared twice, once for each attribute
        /// system.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="zp8ckod")]
        [obvaRel.Util.FieldAttribute(Label="zp8ckod", Description="Příčina smrti Ic - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp8ckod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [MaxLength(4)]
        [DataMember(Name="zp8ckod")]
        public string zp8ckod {
            get {
                return this._zp8ckod;
            }
            set {
                if ((value != this._zp8ckod)) {
                    this._zp8ckod = value;
                    this.NotifyPropertyChanged("zp8ckod");
                }
            }
        }
        
        /// <summary>
        /// Interval slot. TotalDigits=3 allows at most three digits, so values up to 999 in
        /// magnitude fit and 1000 does not. BigInteger itself has no such bound, and the setter
        /// checks neither size nor sign. Unlike the string slots, it carries no XmlAttribute
        /// mapping; only DataMember names it.
        /// </summary>
        [DataMember(Name="zp1cpoc")]
        [obvaRel.Util.FieldAttribute(Label="zp1cpoc", Description="Příčina smrti Ic - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits=3, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp1cpoc", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public System.Nullable<BigInteger> zp1cpoc {
            get {
                return this._zp1cpoc;
            }
            set {
                // BigInteger equality is by value, so storing 12 over 12 does nothing, while 12
                // over null, or null over 12, notifies.
                if ((value != this._zp1cpoc)) {
                    this._zp1cpoc = value;
                    this.NotifyPropertyChanged("zp1cpoc");
                }
            }
        }
        
        /// <summary>
        /// Same three-digit interval rule as zp1cpoc; null means no interval was recorded.
        /// </summary>
        [DataMember(Name="zp2cpoc")]
        [obvaRel.Util.FieldAttribute(Label="zp2cpoc", Description="Příčina smrti Ic - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits=3, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp2cpoc", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public System.Nullable<BigInteger> zp2cpoc {
            get {
                return this._zp2cpoc;
            }
            set {
                if ((value != this._zp2cpoc)) {
                    this._zp2cpoc = value;
                    this.NotifyPropertyChanged("zp2cpoc");
                }
            }
        }
        
        /// <summary>
        /// Interval slot limited only by the declared TotalDigits of 3. Zero is a stored value
        /// distinct from null and raises an event when it replaces null.
        /// </summary>
        [DataMember(Name="zp3cpoc")]
        [obvaRel.Util.FieldAttribute(Label="zp3cpoc", Description="Příčina smrti Ic - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits=3, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp3cpoc", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public System.Nullable<BigInteger> zp3cpoc {
            get {
                return this._zp3cpoc;
            }
            set {
                if ((value != this._zp3cpoc)) {
                    this._zp3cpoc = value;
                    this.NotifyPropertyChanged("zp3cpoc");
                }
            }
        }
        
        /// <summary>
        /// Same interval rules; the value is kept as a BigInteger, so any size survives until
        /// something checks TotalDigits.
        /// </summary>
        [DataMember(Name="zp4cpoc")]
        [obvaRel.Util.FieldAttribute(Label="zp4cpoc", Description="Příčina smrti Ic - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits=3, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp4cpoc", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public System.Nullable<BigInteger> zp4cpoc {
            get {
                return this._zp4cpoc;
            }
            set {
                if ((value != this._zp4cpoc)) {
                    this._zp4cpoc = value;
                    this.NotifyPropertyChanged("zp4cpoc");
                }
            }
        }
        
        /// <summary>
        /// Interval slot. Its Description shares the wording of the other cpoc slots; only the name
        /// differs.
        /// </summary>
        [DataMember(Name="zp5cpoc")]
        [obvaRel.Util.FieldAttribute(Label="zp5cpoc", Description="Příčina smrti Ic - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits=3, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp5cpoc", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public System.Nullable<BigInteger> zp5cpoc {
            get {
                return this._zp5cpoc;
            }
            set {
                if ((value != this._zp5cpoc)) {
                    this._zp5cpoc = value;
                    this.NotifyPropertyChanged("zp5cpoc");
                }
            }
        }
        
        /// <summary>
        /// Same three-digit interval rule, optional, serialized by data contracts under its own
        /// name.
        /// </summary>
        [DataMember(Name="zp6cpoc")]
        [obvaRel.Util.FieldAttribute(Label="zp6cpoc", Description="Příčina smrti Ic - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits=3, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp6cpoc", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public System.Nullable<BigInteger> zp6cpoc {
            get {
                return this._zp6cpoc;
            }
            set {
                if ((value != this._zp6cpoc)) {
                    this._zp6cpoc = value;
                    this.NotifyPropertyChanged("zp6cpoc");
                }
            }
        }
        
        /// <summary>
        /// Interval slot. A value such as 1500 is stored without error despite exceeding three
        /// digits.
        /// </summary>
        [DataMember(Name="zp7cpoc")]
        [obvaRel.Util.FieldAttribute(Label="zp7cpoc", Description="Příčina smrti Ic - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits=3, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp7cpoc", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public System.Nullable<BigInteger> zp7cpoc {
            get {
                return this._zp7cpoc;
            }
            set {
                if ((value != this._zp7cpoc)) {
                    this._zp7cpoc = value;
                    this.NotifyPropertyChanged("zp7cpoc");
                }
            }
        }
        
        /// <summary>
        /// Last interval slot of the series, with TotalDigits 3. Only zp8cpoc is notified on
        /// change.
        /// </summary>
        [DataMember(Name="zp8cpoc")]
        [obvaRel.Util.FieldAttribute(Label="zp8cpoc", Description="Příčina smrti Ic - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits=3, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp8cpoc", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public System.Nullable<BigInteger> zp8cpoc {
            get {
                return this._zp8cpoc;
            }
            set {
                if ((value != this._zp8cpoc)) {
                    this._zp8cpoc = value;
                    this.NotifyPropertyChanged("zp8cpoc");
                }
            }
        }
        
        /// <summary>
        /// Unit slot whose Description ties it to the Ic interval, with units from code list
        /// DobaJednotka. It uses the same one-digit ^([1-6])$ Pattern as the Ib unit slots above,
        /// so 6 passes and 7 fails the pattern, though the setter stores both.
        /// </summary>
        [DataMember(Name="zp1cjed")]
        [obvaRel.Util.FieldAttribute(Label="zp1cjed", Description="Příčina smrti Ic - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Pattern=@"^([1-6])$", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp1cjed", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public System.Nullable<BigInteger> zp1cjed {
            get {
                return this._zp1cjed;
            }
            set {
                // Nullable lifted comparison again: only a change between distinct values, or
                // between null and a value, gets past this test.
                if ((value != this._zp1cjed)) {
                    this._zp1cjed = value;
                    this.NotifyPropertyChanged("zp1cjed");
                }
            }
        }
        
        /// <summary>
        /// Same 1–6 unit rule; null when no unit is given.
        /// </summary>
        [DataMember(Name="zp2cjed")]
        [obvaRel.Util.FieldAttribute(Label="zp2cjed", Description="Příčina smrti Ic - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Pattern=@"^([1-6])$", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp2cjed", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public System.Nullable<BigInteger> zp2cjed {
            get {
                return this._zp2cjed;
            }
            set {
                if ((value != this._zp2cjed)) {
                    this._zp2cjed = value;
                    this.NotifyPropertyChanged("zp2cjed");
                }
            }
        }
        
        /// <summary>
        /// Unit slot with the identical Pattern and Description as zp1cjed and zp2cjed.
        /// </summary>
        [DataMember(Name="zp3cjed")]
        [obvaRel.Util.FieldAttribute(Label="zp3cjed", Description="Příčina smrti Ic - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Pattern=@"^([1-6])$", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp3cjed", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public System.Nullable<BigInteger> zp3cjed {
            get {
                return this._zp3cjed;
            }
            set {
                if ((value != this._zp3cjed)) {
                    this._zp3cjed = value;
                    // Raises zp3cjed only after the field holds the new value, matching every
                    // other setter here.
                    this.NotifyPropertyChanged("zp3cjed");
                }
            }
        }
    }
}
