/*
 * Declares part of the partial type nrzzType: a row of optional fields that, judging by their
 * attribute descriptions, record causes of death on the LPZ form. They come in four families: unit
 * codes (zp3djed to zp8djed, plus zp1vjed), text descriptions (zp1vtxt to zp8vtxt), short code
 * strings (zp1vkod to zp8vkod) and interval counts (zp1vpoc to zp8vpoc). Every property reads its
 * own backing field directly. Its setter writes that field and then calls NotifyPropertyChanged
 * with the property's name, but only when the incoming value differs from the stored one. Length,
 * pattern and digit limits are carried only as attribute metadata; no setter here checks them.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu
{
    #pragma warning disable 1591
    
        /* 
        List o prohlídce zemřelého - LPZ
        
        Popis datového rozhraní a kontrolní vazby k LPZ – List o prohlídce zemřelého.
        
        xml schema location: C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd
        */
        public partial class nrzzType : System.ComponentModel.INotifyPropertyChanged, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, obvaRel.Xsd.IVersioned<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType>, obvaRel.Xsd.IVersioned, System.ICloneable {

            /// <summary>
            /// By its description, zp3djed holds the unit for a matching interval value, taken from
            /// the DobaJednotka code list. Pattern ^([1-6])$ allows exactly one digit from 1 to 6:
            /// 4 matches, while 0, 7 and 10 do not. The type is nullable because the field is
            /// Optional, so null means the element is absent.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="zp3djed")]
            [obvaRel.Util.FieldAttribute(Label="zp3djed", 
                 Description="Příčina smrti Id - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", 
                 Pattern="^([1-6])$", 
                 Optional=true, 
                 NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp3djed", 
                 XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
            public System.Nullable<System.Numerics.BigInteger> zp3djed {
                // The getter returns the backing field with no lazy default, so an unset field
                // reads as null.
                get {
                    return this._zp3djed;
                }
                // The setter does no range check, so 0 or 99 is stored and reported like any valid
                // unit; the 1–6 rule exists only in the FieldAttribute above.
                set {
                    // The lifted != on Nullable<BigInteger> treats two nulls as equal and null
                    // versus a value as different. So null→null does nothing, null→3 and 3→null
                    // both notify, and 3→3 does not.
                    if ((this._zp3djed != value)) {
                        // The field is assigned before the notification, so any handler that reads
                        // zp3djed during the callback already sees the new value.
                        this._zp3djed = value;
                        // The literal must match the property name exactly, or listeners that
                        // filter on the name would miss this change; a rename has to update both.
                        this.NotifyPropertyChanged("zp3djed");
                    }
                }
            }
            
            /// <summary>
            /// zp4djed is the unit companion in the same family, with the same single-digit 1–6
            /// pattern and optional status. Like every jed property, it has a DataMember name but
            /// no XmlAttribute mapping, unlike the string properties further down.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="zp4djed")]
            [obvaRel.Util.FieldAttribute(Label="zp4djed", 
                 Description="Příčina smrti Id - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", 
                 Pattern="^([1-6])$", 
                 Optional=true, 
                 NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp4djed", 
                 XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
            public System.Nullable<System.Numerics.BigInteger> zp4djed {
                get {
                    return this._zp4djed;
                }
                set {
                    // Setting the current value again, for example 2 over 2, is a no-op with no
                    // event. Repeated identical writes therefore cannot flood listeners.
                    if ((this._zp4djed != value)) {
                        this._zp4djed = value;
                        this.NotifyPropertyChanged("zp4djed");
                    }
                }
            }
            
            /// <summary>
            /// zp5djed repeats the unit-code shape: nullable BigInteger, pattern ^([1-6])$,
            /// optional. The six djed properties differ only in their field, DataMember name,
            /// NodeUri and notification literal.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="zp5djed")]
            [obvaRel.Util.FieldAttribute(Label="zp5djed", 
                 Description="Příčina smrti Id - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", 
                 Pattern="^([1-6])$", 
                 Optional=true, 
                 NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp5djed", 
                 XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
            public System.Nullable<System.Numerics.BigInteger> zp5djed {
                get {
                    return this._zp5djed;
                }
                set {
                    // BigInteger equality compares numeric value, so two separately built
                    // BigInteger instances holding 5 count as equal and raise nothing.
                    if ((this._zp5djed != value)) {
                        this._zp5djed = value;
                        this.NotifyPropertyChanged("zp5djed");
                    }
                }
            }
            
            /// <summary>
            /// zp6djed is another unit code, constrained by metadata to one digit 1–6. Clearing it
            /// means assigning null, which raises a notification only if a value was stored.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="zp6djed")]
            [obvaRel.Util.FieldAttribute(Label="zp6djed", 
                 Description="Příčina smrti Id - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", 
                 Pattern="^([1-6])$", 
                 Optional=true, 
                 NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp6djed", 
                 XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
            public System.Nullable<System.Numerics.BigInteger> zp6djed {
                get {
                    return this._zp6djed;
                }
                set {
                    // Assign, then notify: swapping these two lines would let handlers read the
                    // old unit during the change event.
                    if ((this._zp6djed != value)) {
                        this._zp6djed = value;
                        this.NotifyPropertyChanged("zp6djed");
                    }
                }
            }
            
            /// <summary>
            /// zp7djed follows the same unit-code rules as its siblings. Its NodeUri ends in the
            /// property name, which ties the metadata to the schema node for this exact field.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="zp7djed")]
            [obvaRel.Util.FieldAttribute(Label="zp7djed", 
                 Description="Příčina smrti Id - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", 
                 Pattern="^([1-6])$", 
                 Optional=true, 
                 NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp7djed", 
                 XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
            public System.Nullable<System.Numerics.BigInteger> zp7djed {
                get {
                    return this._zp7djed;
                }
                set {
                    // A value of 6 over a stored null counts as a change and notifies; 6 over a
                    // stored 6 does not.
                    if ((this._zp7djed != value)) {
                        this._zp7djed = value;
                        this.NotifyPropertyChanged("zp7djed");
                    }
                }
            }
            
            /// <summary>
            /// zp8djed is the last of the numbered djed unit codes, with the same 1–6 pattern and
            /// optional status as zp3djed to zp7djed.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="zp8djed")]
            [obvaRel.Util.FieldAttribute(Label="zp8djed", 
                 Description="Příčina smrti Id - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", 
                 Pattern="^([1-6])$", 
                 Optional=true, 
                 NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp8djed", 
                 XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
            public System.Nullable<System.Numerics.BigInteger> zp8djed {
                get {
                    return this._zp8djed;
                }
                set {
                    // Any BigInteger, including a negative one, passes this comparison and is
                    // stored; only the attribute metadata states the 1–6 limit.
                    if ((this._zp8djed != value)) {
                        this._zp8djed = value;
                        this.NotifyPropertyChanged("zp8djed");
                    }
                }
            }
            
            /// <summary>
            /// zp1vtxt is a free-text description, described as the wording of cause of death II,
            /// mapped to an XML attribute of the same name. Two limits apply: DataAnnotations
            /// MaxLength(100) and FieldAttribute MinLength=1/MaxLength=100. A 100-character string
            /// fits, 101 exceeds, and "" falls below the minimum, yet the setter accepts all three.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="zp1vtxt")]
            [System.Xml.Serialization.XmlAttribute(AttributeName="zp1vtxt")]
            [System.ComponentModel.DataAnnotations.MaxLength(100)]
            [obvaRel.Util.FieldAttribute(Label="zp1vtxt", 
                 Description="Příčina smrti II - slovní popis", 
                 MinLength=1, 
                 MaxLength=100, 
                 Optional=true, 
                 NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp1vtxt", 
                 XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
            public string zp1vtxt {
                get {
                    return this._zp1vtxt;
                }
                set {
                    // For strings, != compares by content, so assigning a new string instance with
                    // the same characters raises no event. null versus "" counts as different, so
                    // null→"" does notify.
                    if ((this._zp1vtxt != value)) {
                        // The reference is stored as given; no trimming or length cutting happens
                        // here, so a 150-character value stays 150 characters long.
                        this._zp1vtxt = value;
                        this.NotifyPropertyChanged("zp1vtxt");
                    }
                }
            }
            
            /// <summary>
            /// zp2vtxt is the second text slot, with the same XML attribute mapping, the 1–100
            /// length limits and optional status as zp1vtxt.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="zp2vtxt")]
            [System.Xml.Serialization.XmlAttribute(AttributeName="zp2vtxt")]
            [System.ComponentModel.DataAnnotations.MaxLength(100)]
            [obvaRel.Util.FieldAttribute(Label="zp2vtxt", 
                 Description="Příčina smrti II - slovní popis", 
                 MinLength=1, 
                 MaxLength=100, 
                 Optional=true, 
                 NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp2vtxt", 
                 XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
            public string zp2vtxt {
                get {
                    return this._zp2vtxt;
                }
                set {
                    // An equal string keeps the old reference and sends no notification, so
                    // callers cannot use a write to force a refresh event.
                    if ((this._zp2vtxt != value)) {
                        this._zp2vtxt = value;
                        this.NotifyPropertyChanged("zp2vtxt");
                    }
                }
            }
            
            /// <summary>
            /// zp3vtxt continues the text family. Its XmlAttribute name matches the DataMember
            /// name, so both serializers use the identifier zp3vtxt.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="zp3vtxt")]
            [System.Xml.Serialization.XmlAttribute(AttributeName="zp3vtxt")]
            [System.ComponentModel.DataAnnotations.MaxLength(100)]
            [obvaRel.Util.FieldAttribute(Label="zp3vtxt", 
                 Description="Příčina smrti II - slovní popis", 
                 MinLength=1, 
                 MaxLength=100, 
                 Optional=true, 
                 NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp3vtxt", 
                 XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
            public string zp3vtxt {
                get {
                    return this._zp3vtxt;
                }
                set {
                    // Whitespace-only text such as " " has length 1, so it meets MinLength=1 and
                    // is stored and announced like any other text.
                    if ((this._zp3vtxt != value)) {
                        this._zp3vtxt = value;
                        this.NotifyPropertyChanged("zp3vtxt");
                    }
                }
            }
            
            /// <summary>
            /// zp4vtxt is an optional text description limited to 1–100 characters by metadata. A
            /// null value leaves the attribute unset rather than holding an empty string.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="zp4vtxt")]
            [System.Xml.Serialization.XmlAttribute(AttributeName="zp4vtxt")]
            [System.ComponentModel.DataAnnotations.MaxLength(100)]
            [obvaRel.Util.FieldAttribute(Label="zp4vtxt", 
                 Description="Příčina smrti II - slovní popis", 
                 MinLength=1, 
                 MaxLength=100, 
                 Optional=true, 
                 NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp4vtxt", 
                 XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
            public string zp4vtxt {
                get {
                    return this._zp4vtxt;
                }
                set {
                    // Case matters in this comparison: "abc" and "ABC" differ, so changing only
                    // the case raises a notification.
                    if ((this._zp4vtxt != value)) {
                        this._zp4vtxt = value;
                        this.NotifyPropertyChanged("zp4vtxt");
                    }
                }
            }
            
            /// <summary>
            /// zp5vtxt is the fifth text slot, built exactly like zp1vtxt to zp4vtxt apart from its
            /// name and NodeUri.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="zp5vtxt")]
            [System.Xml.Serialization.XmlAttribute(AttributeName="zp5vtxt")]
            [System.ComponentModel.DataAnnotations.MaxLength(100)]
            [obvaRel.Util.FieldAttribute(Label="zp5vtxt", 
                 Description="Příčina smrti II - slovní popis", 
                 MinLength=1, 
                 MaxLength=100, 
                 Optional=true, 
                 NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp5vtxt", 
                 XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
            public string zp5vtxt {
                get {
                    return this._zp5vtxt;
                }
                set {
                    // Setting a value back to null after holding text counts as a change and
                    // notifies, which lets listeners see that the field was cleared.
                    if ((this._zp5vtxt != value)) {
                        this._zp5vtxt = value;
                        this.NotifyPropertyChanged("zp5vtxt");
                    }
                }
            }
            
            /// <summary>
            /// zp6vtxt carries the same limits; the MaxLength(100) from DataAnnotations and the
            /// FieldAttribute MaxLength of 100 must be kept in step if either changes.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="zp6vtxt")]
            [System.Xml.Serialization.XmlAttribute(AttributeName="zp6vtxt")]
            [System.ComponentModel.DataAnnotations.MaxLength(100)]
            [obvaRel.Util.FieldAttribute(Label="zp6vtxt", 
                 Description="Příčina smrti II - slovní popis", 
                 MinLength=1, 
                 MaxLength=100, 
                 Optional=true, 
                 NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp6vtxt", 
                 XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
            public string zp6vtxt {
                get {
                    return this._zp6vtxt;
                }
                set {
                    // Content equality means "x" over "x" is silent, while "x" over "x " (a
                    // trailing space) is a change and notifies.
                    if ((this._zp6vtxt != value)) {
                        this._zp6vtxt = value;
                        this.NotifyPropertyChanged("zp6vtxt");
                    }
                }
            }
            
            /// <summary>
            /// zp7vtxt is the seventh optional text description, serialized both as a data member
            /// and as an XML attribute named zp7vtxt.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="zp7vtxt")]
            [System.Xml.Serialization.XmlAttribute(AttributeName="zp7vtxt")]
            [System.ComponentModel.DataAnnotations.MaxLength(100)]
            [obvaRel.Util.FieldAttribute(Label="zp7vtxt", 
                 Description="Příčina smrti II - slovní popis", 
                 MinLength=1, 
                 MaxLength=100, 
                 Optional=true, 
                 NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp7vtxt", 
                 XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
            public string zp7vtxt {
                get {
                    return this._zp7vtxt;
                }
                set {
                    // Nothing here guards against text over 100 characters; a 250-character
                    // assignment is stored and announced unchanged.
                    if ((this._zp7vtxt != value)) {
                        this._zp7vtxt = value;
                        this.NotifyPropertyChanged("zp7vtxt");
                    }
                }
            }
            
            /// <summary>
            /// zp8vtxt closes the text family, with the same 1–100 length metadata and optional
            /// status as the other seven.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="zp8vtxt")]
            [System.Xml.Serialization.XmlAttribute(AttributeName="zp8vtxt")]
            [System.ComponentModel.DataAnnotations.MaxLength(100)]
            [obvaRel.Util.FieldAttribute(Label="zp8vtxt", 
                 Description="Příčina smrti II - slovní popis", 
                 MinLength=1, 
                 MaxLength=100, 
                 Optional=true, 
                 NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp8vtxt", 
                 XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
            public string zp8vtxt {
                get {
                    return this._zp8vtxt;
                }
                set {
                    // As with every setter in this part, the notification name is a hard-coded
                    // literal that must match the property it sits in.
                    if ((this._zp8vtxt != value)) {
                        this._zp8vtxt = value;
                        this.NotifyPropertyChanged("zp8vtxt");
                    }
                }
            }
            
            /// <summary>
            /// zp1vkod is a short code string, described as an MKN10 code checked against the
            /// DgProKontroluLpz code list, mapped to an XML attribute. Its length runs from 1 to 4:
            /// "A123" fits, "A12.3" at five characters exceeds the metadata limit. The setter does
            /// not check membership in any code list.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="zp1vkod")]
            [System.Xml.Serialization.XmlAttribute(AttributeName="zp1vkod")]
            [System.ComponentModel.DataAnnotations.MaxLength(4)]
            [obvaRel.Util.FieldAttribute(Label="zp1vkod", 
                 Description="Příčina smrti II - kód MKN10 dle číselníku DgProKontroluLpz ", 
                 MinLength=1, 
                 MaxLength=4, 
                 Optional=true, 
                 NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp1vkod", 
                 XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
            public string zp1vkod {
                get {
                    return this._zp1vkod;
                }
                set {
                    // The comparison is ordinal and case-sensitive, so "a123" replacing "A123"
                    // counts as a change and notifies.
                    if ((this._zp1vkod != value)) {
                        this._zp1vkod = value;
                        this.NotifyPropertyChanged("zp1vkod");
                    }
                }
            }
            
            /// <summary>
            /// zp2vkod is the second code slot, with the same MaxLength(4) annotation and the
            /// FieldAttribute limits 1–4.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="zp2vkod")]
            [System.Xml.Serialization.XmlAttribute(AttributeName="zp2vkod")]
            [System.ComponentModel.DataAnnotations.MaxLength(4)]
            [obvaRel.Util.FieldAttribute(Label="zp2vkod", 
                 Description="Příčina smrti II - kód MKN10 dle číselníku DgProKontroluLpz ", 
                 MinLength=1, 
                 MaxLength=4, 
                 Optional=true, 
                 NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp2vkod", 
                 XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
            public string zp2vkod {
                get {
                    return this._zp2vkod;
                }
                set {
                    // An empty string is stored like any other value even though MinLength is 1;
                    // null→"" notifies, and ""→"" does not.
                    if ((this._zp2vkod != value)) {
                        this._zp2vkod = value;
                        this.NotifyPropertyChanged("zp2vkod");
                    }
                }
            }
            
            /// <summary>
            /// zp3vkod repeats the code-string shape; the DataAnnotations and FieldAttribute limits
            /// of 4 must change together to stay consistent.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="zp3vkod")]
            [System.Xml.Serialization.XmlAttribute(AttributeName="zp3vkod")]
            [System.ComponentModel.DataAnnotations.MaxLength(4)]
            [obvaRel.Util.FieldAttribute(Label="zp3vkod", 
                 Description="Příčina smrti II - kód MKN10 dle číselníku DgProKontroluLpz ", 
                 MinLength=1, 
                 MaxLength=4, 
                 Optional=true, 
                 NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp3vkod", 
                 XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
            public string zp3vkod {
                get {
                    return this._zp3vkod;
                }
                set {
                    // No length check is made, so a five-character code is kept and reported here;
                    // only the metadata records the 4-character limit.
                    if ((this._zp3vkod != value)) {
                        this._zp3vkod = value;
                        this.NotifyPropertyChanged("zp3vkod");
                    }
                }
            }
            
            /// <summary>
            /// zp4vkod is an optional code string. null means the code is absent, and the
            /// XmlAttribute mapping names it zp4vkod.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="zp4vkod")]
            [System.Xml.Serialization.XmlAttribute(AttributeName="zp4vkod")]
            [System.ComponentModel.DataAnnotations.MaxLength(4)]
            [obvaRel.Util.FieldAttribute(Label="zp4vkod", 
                 Description="Příčina smrti II - kód MKN10 dle číselníku DgProKontroluLpz ", 
                 MinLength=1, 
                 MaxLength=4, 
                 Optional=true, 
                 NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp4vkod", 
                 XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
            public string zp4vkod {
                get {
                    return this._zp4vkod;
                }
                set {
                    // Assigning the same code twice produces a single notification at most, on the
                    // first write that actually changes the value.
                    if ((this._zp4vkod != value)) {
                        this._zp4vkod = value;
                        this.NotifyPropertyChanged("zp4vkod");
                    }
                }
            }
            
            /// <summary>
            /// zp5vkod is the fifth code string, identical in rules to zp1vkod apart from its name
            /// and NodeUri.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="zp5vkod")]
            [System.Xml.Serialization.XmlAttribute(AttributeName="zp5vkod")]
            [System.ComponentModel.DataAnnotations.MaxLength(4)]
            [obvaRel.Util.FieldAttribute(Label="zp5vkod", 
                 Description="Příčina smrti II - kód MKN10 dle číselníku DgProKontroluLpz ", 
                 MinLength=1, 
                 MaxLength=4, 
                 Optional=true, 
                 NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp5vkod", 
                 XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
            public string zp5vkod {
                get {
                    return this._zp5vkod;
                }
                set {
                    // The reference is stored unchanged, so leading or trailing spaces stay part
                    // of the code and count toward its four characters.
                    if ((this._zp5vkod != value)) {
                        this._zp5vkod = value;
                        this.NotifyPropertyChanged("zp5vkod");
                    }
                }
            }
            
            /// <summary>
            /// zp6vkod keeps the same 1–4 length metadata and the DgProKontroluLpz code list
            /// reference in its description.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="zp6vkod")]
            [System.Xml.Serialization.XmlAttribute(AttributeName="zp6vkod")]
            [System.ComponentModel.DataAnnotations.MaxLength(4)]
            [obvaRel.Util.FieldAttribute(Label="zp6vkod", 
                 Description="Příčina smrti II - kód MKN10 dle číselníku DgProKontroluLpz ", 
                 MinLength=1, 
                 MaxLength=4, 
                 Optional=true, 
                 NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp6vkod", 
                 XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
            public string zp6vkod {
                get {
                    return this._zp6vkod;
                }
                set {
                    // Replacing a code with null clears it and notifies, provided a non-null code
                    // was stored before.
                    if ((this._zp6vkod != value)) {
                        this._zp6vkod = value;
                        this.NotifyPropertyChanged("zp6vkod");
                    }
                }
            }
            
            /// <summary>
            /// zp7vkod is the seventh code slot, mapped to the zp7vkod XML attribute and data
            /// member.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="zp7vkod")]
            [System.Xml.Serialization.XmlAttribute(AttributeName="zp7vkod")]
            [System.ComponentModel.DataAnnotations.MaxLength(4)]
            [obvaRel.Util.FieldAttribute(Label="zp7vkod", 
                 Description="Příčina smrti II - kód MKN10 dle číselníku DgProKontroluLpz ", 
                 MinLength=1, 
                 MaxLength=4, 
                 Optional=true, 
                 NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp7vkod", 
                 XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
            public string zp7vkod {
                get {
                    return this._zp7vkod;
                }
                set {
                    // The field is written before NotifyPropertyChanged, so handlers that validate
                    // the code see the value just assigned.
                    if ((this._zp7vkod != value)) {
                        this._zp7vkod = value;
                        this.NotifyPropertyChanged("zp7vkod");
                    }
                }
            }
            
            /// <summary>
            /// zp8vkod ends the code family and follows the same rules as zp1vkod to zp7vkod.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="zp8vkod")]
            [System.Xml.Serialization.XmlAttribute(AttributeName="zp8vkod")]
            [System.ComponentModel.DataAnnotations.MaxLength(4)]
            [obvaRel.Util.FieldAttribute(Label="zp8vkod", 
                 Description="Příčina smrti II - kód MKN10 dle číselníku DgProKontroluLpz ", 
                 MinLength=1, 
                 MaxLength=4, 
                 Optional=true, 
                 NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp8vkod", 
                 XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
            public string zp8vkod {
                get {
                    return this._zp8vkod;
                }
                set {
                    // The property-name literal must stay zp8vkod for listeners to match this
                    // change.
                    if ((this._zp8vkod != value)) {
                        this._zp8vkod = value;
                        this.NotifyPropertyChanged("zp8vkod");
                    }
                }
            }
            
            /// <summary>
            /// zp1vpoc, by its description, holds the length of the interval between the start of
            /// symptoms and death for cause II. TotalDigits=3 limits it to three digits, so 999
            /// fits and 1000 does not. The unit for this number sits in a separate jed property.
            /// There is no XmlAttribute here, only the DataMember mapping.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="zp1vpoc")]
            [obvaRel.Util.FieldAttribute(Label="zp1vpoc", 
                 Description="Příčina smrti II - Interval mezi začátkem příznaků stavu a smrti ", 
                 TotalDigits=3, 
                 Optional=true, 
                 NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp1vpoc", 
                 XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
            public System.Nullable<System.Numerics.BigInteger> zp1vpoc {
                get {
                    return this._zp1vpoc;
                }
                set {
                    // BigInteger has no fixed size, so a value such as 1000000 is accepted and
                    // stored here; only the metadata states the three-digit limit.
                    if ((this._zp1vpoc != value)) {
                        this._zp1vpoc = value;
                        this.NotifyPropertyChanged("zp1vpoc");
                    }
                }
            }
            
            /// <summary>
            /// zp2vpoc is the second interval count, nullable and optional, with the same
            /// TotalDigits=3 metadata.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="zp2vpoc")]
            [obvaRel.Util.FieldAttribute(Label="zp2vpoc", 
                 Description="Příčina smrti II - Interval mezi začátkem příznaků stavu a smrti ", 
                 TotalDigits=3, 
                 Optional=true, 
                 NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp2vpoc", 
                 XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
            public System.Nullable<System.Numerics.BigInteger> zp2vpoc {
                get {
                    return this._zp2vpoc;
                }
                set {
                    // A change from 12 to 12 is silent; a change from 12 to null notifies, marking
                    // the interval as cleared.
                    if ((this._zp2vpoc != value)) {
                        this._zp2vpoc = value;
                        this.NotifyPropertyChanged("zp2vpoc");
                    }
                }
            }
            
            /// <summary>
            /// zp3vpoc is the third interval count. A value of 0 is a real, stored number here,
            /// distinct from null, which means no interval was given.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="zp3vpoc")]
            [obvaRel.Util.FieldAttribute(Label="zp3vpoc", 
                 Description="Příčina smrti II - Interval mezi začátkem příznaků stavu a smrti ", 
                 TotalDigits=3, 
                 Optional=true, 
                 NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp3vpoc", 
                 XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
            public System.Nullable<System.Numerics.BigInteger> zp3vpoc {
                get {
                    return this._zp3vpoc;
                }
                set {
                    // Since 0 and null differ under lifted !=, changing null to 0 raises a
                    // notification even though both look empty to a reader.
                    if ((this._zp3vpoc != value)) {
                        this._zp3vpoc = value;
                        this.NotifyPropertyChanged("zp3vpoc");
                    }
                }
            }
            
            /// <summary>
            /// zp4vpoc continues the interval family with TotalDigits=3: 5 and 120 conform, 1500
            /// does not.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="zp4vpoc")]
            [obvaRel.Util.FieldAttribute(Label="zp4vpoc", 
                 Description="Příčina smrti II - Interval mezi začátkem příznaků stavu a smrti ", 
                 TotalDigits=3, 
                 Optional=true, 
                 NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp4vpoc", 
                 XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
            public System.Nullable<System.Numerics.BigInteger> zp4vpoc {
                get {
                    return this._zp4vpoc;
                }
                set {
                    // Negative values are not rejected by this setter and would be stored and
                    // announced like any other number.
                    if ((this._zp4vpoc != value)) {
                        this._zp4vpoc = value;
                        this.NotifyPropertyChanged("zp4vpoc");
                    }
                }
            }
            
            /// <summary>
            /// zp5vpoc is the fifth interval count, built like its siblings apart from its name and
            /// NodeUri.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="zp5vpoc")]
            [obvaRel.Util.FieldAttribute(Label="zp5vpoc", 
                 Description="Příčina smrti II - Interval mezi začátkem příznaků stavu a smrti ", 
                 TotalDigits=3, 
                 Optional=true, 
                 NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp5vpoc", 
                 XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
            public System.Nullable<System.Numerics.BigInteger> zp5vpoc {
                get {
                    return this._zp5vpoc;
                }
                set {
                    // Only an actual change in value notifies, so a form that writes every field
                    // on save raises events only for the fields that changed.
                    if ((this._zp5vpoc != value)) {
                        this._zp5vpoc = value;
                        this.NotifyPropertyChanged("zp5vpoc");
                    }
                }
            }
            
            /// <summary>
            /// zp6vpoc holds another optional interval number; the TotalDigits facet counts digits,
            /// so both 7 and 700 meet it.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="zp6vpoc")]
            [obvaRel.Util.FieldAttribute(Label="zp6vpoc", 
                 Description="Příčina smrti II - Interval mezi začátkem příznaků stavu a smrti ", 
                 TotalDigits=3, 
                 Optional=true, 
                 NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp6vpoc", 
                 XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
            public System.Nullable<System.Numerics.BigInteger> zp6vpoc {
                get {
                    return this._zp6vpoc;
                }
                set {
                    // The new value is stored before the change is announced, preserving the same
                    // order as every other setter in this part.
                    if ((this._zp6vpoc != value)) {
                        this._zp6vpoc = value;
                        this.NotifyPropertyChanged("zp6vpoc");
                    }
                }
            }
            
            /// <summary>
            /// zp7vpoc is the seventh interval count, nullable so that an absent value can be told
            /// apart from 0.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="zp7vpoc")]
            [obvaRel.Util.FieldAttribute(Label="zp7vpoc", 
                 Description="Příčina smrti II - Interval mezi začátkem příznaků stavu a smrti ", 
                 TotalDigits=3, 
                 Optional=true, 
                 NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp7vpoc", 
                 XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
            public System.Nullable<System.Numerics.BigInteger> zp7vpoc {
                get {
                    return this._zp7vpoc;
                }
                set {
                    // As elsewhere, the literal passed to NotifyPropertyChanged must match zp7vpoc
                    // exactly.
                    if ((this._zp7vpoc != value)) {
                        this._zp7vpoc = value;
                        this.NotifyPropertyChanged("zp7vpoc");
                    }
                }
            }
            
            /// <summary>
            /// zp8vpoc is the last numbered interval count, with the same TotalDigits=3 and
            /// optional settings.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="zp8vpoc")]
            [obvaRel.Util.FieldAttribute(Label="zp8vpoc", 
                 Description="Příčina smrti II - Interval mezi začátkem příznaků stavu a smrti ", 
                 TotalDigits=3, 
                 Optional=true, 
                 NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp8vpoc", 
                 XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
            public System.Nullable<System.Numerics.BigInteger> zp8vpoc {
                get {
                    return this._zp8vpoc;
                }
                set {
                    // A value of 999 over 998 notifies; 999 over 999 does not, because BigInteger
                    // compares by numeric value.
                    if ((this._zp8vpoc != value)) {
                        this._zp8vpoc = value;
                        this.NotifyPropertyChanged("zp8vpoc");
                    }
                }
            }
            
            /// <summary>
            /// zp1vjed is the unit code for the cause II interval, pairing by its description with
            /// zp1vpoc. The same ^([1-6])$ pattern allows one digit from 1 to 6, so 3 conforms and
            /// 0 or 12 do not. The setter itself accepts any value.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="zp1vjed")]
            [obvaRel.Util.FieldAttribute(Label="zp1vjed", 
                 Description="Příčina smrti II - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", 
                 Pattern="^([1-6])$", 
                 Optional=true, 
                 NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp1vjed", 
                 XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
            public System.Nullable<System.Numerics.BigInteger> zp1vjed {
                get {
                    return this._zp1vjed;
                }
                set {
                    // Null on both sides compares equal and returns without notifying, so clearing
                    // an already empty unit is silent.
                    if ((this._zp1vjed != value)) {
                        this._zp1vjed = value;
                        // This call runs only after the field holds the new unit, keeping handler
                        // reads consistent with the event.
                        this.NotifyPropertyChanged("zp1vjed");
                    }
                }
            }
        }
    #pragma warning restore 1591
}
