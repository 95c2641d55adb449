/*
 * Holds a run of optional fields for the autopsy section of a death-examination record, each
 * exposed as a property over a private backing field. Every setter compares the incoming value
 * with the stored one and only on a difference stores it and calls NotifyPropertyChanged with the
 * property's name. Numeric fields are nullable BigInteger values: intervals limited by metadata to
 * three digits, and units limited by a pattern to one digit from 1 to 6. Text fields hold
 * free-text causes of up to 100 characters and codes of up to four characters, and map to XML
 * attributes. The setters never enforce these limits; null marks an absent value throughout.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Numerics;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Xml;
    using System.Xml.Schema;
    using obvaRel.Xsd;
    using obvaRel.Util;
    
    
    /// <summary>
    /// nrz:nrzpit – list o prohlídce zemřelého - pitva
    ///
    /// Popis datového rozhraní a kontrolní vazby k LPZ – pitva.
    /// </summary>
    public partial class nrzpitType : INativeSerializable, IValidatable, INotifyPropertyChanged, IVersioned<nrzpitType>, ITree, ICloneable, IProcessActions
    {
        
        /// <summary>
        /// Interval field for cause Ib, slot 7. TotalDigits=3 in the Field metadata allows up to
        /// three digits, so 120 fits and 1000 does not. The setter still stores 1000 without
        /// complaint, so the limit only matters where the metadata is checked. Unlike the string
        /// properties further down, this property carries no XmlAttribute.
        /// </summary>
        [DataMember(Name="zpp7bpoc")]
        [Field(Label="zpp7bpoc", Description="Příčina smrti Ib dle pitvy- Interval mezi začátkem příznaků stavu a smrti ", TotalDigits=3, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp7bpoc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        public BigInteger? zpp7bpoc
        {
            // Reading has no side effects and supplies no default, so a getter call never raises a
            // notification.
            get
            {
                // Returns the backing field unchanged; null means no value is stored.
                return this._zpp7bpoc;
            }
            set
            {
                // The lifted != on BigInteger? treats two nulls as equal and null against any
                // number as different. So assigning null to an already null field raises nothing,
                // while changing 5 to null raises exactly one notification.
                if ((this._zpp7bpoc != value))
                {
                    // The field is stored before the notification, so a handler that reads the
                    // property back sees the new value rather than the old one.
                    this._zpp7bpoc = value;
                    // The name is passed as a literal string. A rename of the property that misses
                    // this literal would announce a name that no longer matches any property.
                    this.NotifyPropertyChanged("zpp7bpoc");
                }
            }
        }

        /// <summary>
        /// Slot 8 counterpart of zpp7bpoc, with the same rules: optional, three digits at most by
        /// metadata, and notified only on a real change.
        /// </summary>
        [DataMember(Name="zpp8bpoc")]
        [Field(Label="zpp8bpoc", Description="Příčina smrti Ib dle pitvy- Interval mezi začátkem příznaků stavu a smrti ", TotalDigits=3, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp8bpoc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        public BigInteger? zpp8bpoc
        {
            get
            {
                return this._zpp8bpoc;
            }
            set
            {
                // Checking first means that setting 45 over a stored 45 raises no notification, so
                // repeated binding writes stay silent.
                if ((this._zpp8bpoc != value))
                {
                    this._zpp8bpoc = value;
                    // Literal "zpp8bpoc" must stay in step with the property name.
                    this.NotifyPropertyChanged("zpp8bpoc");
                }
            }
        }

        /// <summary>
        /// Unit field for the Ib interval, slot 1; the Description ties it to code list
        /// DobaJednotka. Pattern ^([1-6])$ accepts one digit from 1 to 6, so 3 matches while 0, 7
        /// and 12 do not. It has no TotalDigits entry, and the setter accepts any BigInteger.
        /// </summary>
        [DataMember(Name="zpp1bjed")]
        [Field(Label="zpp1bjed", Description="Příčina smrti Ib dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle" +
            " číselníku DobaJednotka ", Pattern="^([1-6])$", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp1bjed", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        public BigInteger? zpp1bjed
        {
            get
            {
                return this._zpp1bjed;
            }
            set
            {
                // An out-of-range value such as 9 passes this check like any other change: it is
                // stored and notified, and only a later check against the pattern would flag it.
                if ((this._zpp1bjed != value))
                {
                    this._zpp1bjed = value;
                    this.NotifyPropertyChanged("zpp1bjed");
                }
            }
        }

        /// <summary>
        /// Slot 2 of the unit fields; the same one-digit 1 to 6 pattern applies, and a null value
        /// passes the metadata because the field is Optional.
        /// </summary>
        [DataMember(Name="zpp2bjed")]
        [Field(Label="zpp2bjed", Description="Příčina smrti Ib dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle" +
            " číselníku DobaJednotka ", Pattern="^([1-6])$", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp2bjed", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        public BigInteger? zpp2bjed
        {
            get
            {
                return this._zpp2bjed;
            }
            set
            {
                if ((this._zpp2bjed != value))
                {
                    this._zpp2bjed = value;
                    this.NotifyPropertyChanged("zpp2bjed");
                }
            }
        }

        /// <summary>
        /// Slot 3 unit field; identical pattern, storage and notification rules to zpp1bjed.
        /// </summary>
        [DataMember(Name="zpp3bjed")]
        [Field(Label="zpp3bjed", Description="Příčina smrti Ib dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle" +
            " číselníku DobaJednotka ", Pattern="^([1-6])$", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp3bjed", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        public BigInteger? zpp3bjed
        {
            get
            {
                return this._zpp3bjed;
            }
            set
            {
                // A change from null to 2, or from 2 to 4, both pass this test and notify once.
                if ((this._zpp3bjed != value))
                {
                    this._zpp3bjed = value;
                    this.NotifyPropertyChanged("zpp3bjed");
                }
            }
        }

        /// <summary>
        /// Slot 4 unit field; its pattern leaves six valid values, 1 through 6, plus null.
        /// </summary>
        [DataMember(Name="zpp4bjed")]
        [Field(Label="zpp4bjed", Description="Příčina smrti Ib dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle" +
            " číselníku DobaJednotka ", Pattern="^([1-6])$", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp4bjed", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        public BigInteger? zpp4bjed
        {
            get
            {
                return this._zpp4bjed;
            }
            set
            {
                if ((this._zpp4bjed != value))
                {
                    this._zpp4bjed = value;
                    this.NotifyPropertyChanged("zpp4bjed");
                }
            }
        }

        /// <summary>
        /// Slot 5 unit field, same shape; nothing links it in code to any interval field, so
        /// setting one does not touch the other.
        /// </summary>
        [DataMember(Name="zpp5bjed")]
        [Field(Label="zpp5bjed", Description="Příčina smrti Ib dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle" +
            " číselníku DobaJednotka ", Pattern="^([1-6])$", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp5bjed", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        public BigInteger? zpp5bjed
        {
            get
            {
                return this._zpp5bjed;
            }
            set
            {
                if ((this._zpp5bjed != value))
                {
                    this._zpp5bjed = value;
                    this.NotifyPropertyChanged("zpp5bjed");
                }
            }
        }

        /// <summary>
        /// Slot 6 unit field; the setter stores a negative value just as it stores 1.
        /// </summary>
        [DataMember(Name="zpp6bjed")]
        [Field(Label="zpp6bjed", Description="Příčina smrti Ib dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle" +
            " číselníku DobaJednotka ", Pattern="^([1-6])$", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp6bjed", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        public BigInteger? zpp6bjed
        {
            get
            {
                return this._zpp6bjed;
            }
            set
            {
                if ((this._zpp6bjed != value))
                {
                    this._zpp6bjed = value;
                    this.NotifyPropertyChanged("zpp6bjed");
                }
            }
        }

        /// <summary>
        /// Slot 7 unit field; same pattern metadata as the other unit slots.
        /// </summary>
        [DataMember(Name="zpp7bjed")]
        [Field(Label="zpp7bjed", Description="Příčina smrti Ib dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle" +
            " číselníku DobaJednotka ", Pattern="^([1-6])$", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp7bjed", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        public BigInteger? zpp7bjed
        {
            get
            {
                return this._zpp7bjed;
            }
            set
            {
                if ((this._zpp7bjed != value))
                {
                    this._zpp7bjed = value;
                    this.NotifyPropertyChanged("zpp7bjed");
                }
            }
        }

        /// <summary>
        /// Slot 8, the last of the eight unit fields; the rules match slot 1.
        /// </summary>
        [DataMember(Name="zpp8bjed")]
        [Field(Label="zpp8bjed", Description="Příčina smrti Ib dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle" +
            " číselníku DobaJednotka ", Pattern="^([1-6])$", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp8bjed", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        public BigInteger? zpp8bjed
        {
            get
            {
                return this._zpp8bjed;
            }
            set
            {
                if ((this._zpp8bjed != value))
                {
                    this._zpp8bjed = value;
                    // Notification for slot 8 fires only after the new value is in place.
                    this.NotifyPropertyChanged("zpp8bjed");
                }
            }
        }

        /// <summary>
        /// Free-text cause Ic, slot 1. XmlAttribute maps it to an attribute named zpp1ctxt.
        /// MaxLength(100) from DataAnnotations and MinLength=1 in Field only describe limits: the
        /// setter stores an empty string or a 150-character string unchanged, and only a validator
        /// reading the attributes would reject them.
        /// </summary>
        [DataMember(Name="zpp1ctxt")]
        [XmlAttribute(AttributeName="zpp1ctxt")]
        [Field(Label="zpp1ctxt", Description="Příčina smrti Ic dle pitvy - slovní popis", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp1ctxt", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [MaxLength(100)]
        public string zpp1ctxt
        {
            get
            {
                return this._zpp1ctxt;
            }
            set
            {
                // String != compares contents, not references. A different string instance with
                // the same characters raises nothing, while going from null to "" counts as a
                // change and notifies.
                if ((this._zpp1ctxt != value))
                {
                    // The given string is stored as is, with no trimming or truncation, so leading
                    // spaces count toward the 100-character limit when it is checked.
                    this._zpp1ctxt = value;
                    this.NotifyPropertyChanged("zpp1ctxt");
                }
            }
        }

        /// <summary>
        /// Slot 2 free-text cause; same attribute mapping and the same one-to-100-character
        /// metadata.
        /// </summary>
        [DataMember(Name="zpp2ctxt")]
        [XmlAttribute(AttributeName="zpp2ctxt")]
        [Field(Label="zpp2ctxt", Description="Příčina smrti Ic dle pitvy - slovní popis", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp2ctxt", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [MaxLength(100)]
        public string zpp2ctxt
        {
            get
            {
                return this._zpp2ctxt;
            }
            set
            {
                if ((this._zpp2ctxt != value))
                {
                    this._zpp2ctxt = value;
                    this.NotifyPropertyChanged("zpp2ctxt");
                }
            }
        }

        /// <summary>
        /// Slot 3 free-text cause; a 100-character value is at the limit and a 101-character one
        /// exceeds it.
        /// </summary>
        [DataMember(Name="zpp3ctxt")]
        [XmlAttribute(AttributeName="zpp3ctxt")]
        [Field(Label="zpp3ctxt", Description="Příčina smrti Ic dle pitvy - slovní popis", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp3ctxt", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [MaxLength(100)]
        public string zpp3ctxt
        {
            get
            {
                return this._zpp3ctxt;
            }
            set
            {
                if ((this._zpp3ctxt != value))
                {
                    this._zpp3ctxt = value;
                    this.NotifyPropertyChanged("zpp3ctxt");
                }
            }
        }

        /// <summary>
        /// Slot 4 free-text cause; null is allowed because the field is Optional, and an unset
        /// field stays null.
        /// </summary>
        [DataMember(Name="zpp4ctxt")]
        [XmlAttribute(AttributeName="zpp4ctxt")]
        [Field(Label="zpp4ctxt", Description="Příčina smrti Ic dle pitvy - slovní popis", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp4ctxt", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [MaxLength(100)]
        public string zpp4ctxt
        {
            get
            {
                return this._zpp4ctxt;
            }
            set
            {
                if ((this._zpp4ctxt != value))
                {
                    this._zpp4ctxt = value;
                    this.NotifyPropertyChanged("zpp4ctxt");
                }
            }
        }

        /// <summary>
        /// Slot 5 free-text cause; same rules as zpp1ctxt.
        /// </summary>
        [DataMember(Name="zpp5ctxt")]
        [XmlAttribute(AttributeName="zpp5ctxt")]
        [Field(Label="zpp5ctxt", Description="Příčina smrti Ic dle pitvy - slovní popis", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp5ctxt", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [MaxLength(100)]
        public string zpp5ctxt
        {
            get
            {
                return this._zpp5ctxt;
            }
            set
            {
                if ((this._zpp5ctxt != value))
                {
                    this._zpp5ctxt = value;
                    this.NotifyPropertyChanged("zpp5ctxt");
                }
            }
        }

        /// <summary>
        /// Slot 6 free-text cause; the attribute name matches the property name exactly.
        /// </summary>
        [DataMember(Name="zpp6ctxt")]
        [XmlAttribute(AttributeName="zpp6ctxt")]
        [Field(Label="zpp6ctxt", Description="Příčina smrti Ic dle pitvy - slovní popis", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp6ctxt", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [MaxLength(100)]
        public string zpp6ctxt
        {
            get
            {
                return this._zpp6ctxt;
            }
            set
            {
                if ((this._zpp6ctxt != value))
                {
                    this._zpp6ctxt = value;
                    this.NotifyPropertyChanged("zpp6ctxt");
                }
            }
        }

        /// <summary>
        /// Slot 7 free-text cause, same shape as the other text slots.
        /// </summary>
        [DataMember(Name="zpp7ctxt")]
        [XmlAttribute(AttributeName="zpp7ctxt")]
        [Field(Label="zpp7ctxt", Description="Příčina smrti Ic dle pitvy - slovní popis", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp7ctxt", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [MaxLength(100)]
        public string zpp7ctxt
        {
            get
            {
                return this._zpp7ctxt;
            }
            set
            {
                if ((this._zpp7ctxt != value))
                {
                    this._zpp7ctxt = value;
                    this.NotifyPropertyChanged("zpp7ctxt");
                }
            }
        }

        /// <summary>
        /// Slot 8, the last free-text cause slot.
        /// </summary>
        [DataMember(Name="zpp8ctxt")]
        [XmlAttribute(AttributeName="zpp8ctxt")]
        [Field(Label="zpp8ctxt", Description="Příčina smrti Ic dle pitvy - slovní popis", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp8ctxt", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [MaxLength(100)]
        public string zpp8ctxt
        {
            get
            {
                return this._zpp8ctxt;
            }
            set
            {
                if ((this._zpp8ctxt != value))
                {
                    this._zpp8ctxt = value;
                    this.NotifyPropertyChanged("zpp8ctxt");
                }
            }
        }

        /// <summary>
        /// Code field for cause Ic, slot 1; the Description names code list DgProKontroluLpz.
        /// MinLength=1 and MaxLength 4 mean a four-character value fits and a five-character one
        /// exceeds the limit. The setter checks neither length nor whether the code exists in the
        /// list.
        /// </summary>
        [DataMember(Name="zpp1ckod")]
        [XmlAttribute(AttributeName="zpp1ckod")]
        [Field(Label="zpp1ckod", Description="Příčina smrti Ic dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp1ckod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [MaxLength(4)]
        public string zpp1ckod
        {
            get
            {
                return this._zpp1ckod;
            }
            set
            {
                // As with the text fields, case differs under this comparison: lowercase and
                // uppercase forms of a code are distinct values and each change notifies.
                if ((this._zpp1ckod != value))
                {
                    this._zpp1ckod = value;
                    this.NotifyPropertyChanged("zpp1ckod");
                }
            }
        }

        /// <summary>
        /// Slot 2 code field; same length metadata and attribute mapping as zpp1ckod.
        /// </summary>
        [DataMember(Name="zpp2ckod")]
        [XmlAttribute(AttributeName="zpp2ckod")]
        [Field(Label="zpp2ckod", Description="Příčina smrti Ic dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp2ckod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [MaxLength(4)]
        public string zpp2ckod
        {
            get
            {
                return this._zpp2ckod;
            }
            set
            {
                if ((this._zpp2ckod != value))
                {
                    this._zpp2ckod = value;
                    this.NotifyPropertyChanged("zpp2ckod");
                }
            }
        }

        /// <summary>
        /// Slot 3 code field; an empty string breaks MinLength=1 but is still stored by the setter.
        /// </summary>
        [DataMember(Name="zpp3ckod")]
        [XmlAttribute(AttributeName="zpp3ckod")]
        [Field(Label="zpp3ckod", Description="Příčina smrti Ic dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp3ckod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [MaxLength(4)]
        public string zpp3ckod
        {
            get
            {
                return this._zpp3ckod;
            }
            set
            {
                if ((this._zpp3ckod != value))
                {
                    this._zpp3ckod = value;
                    this.NotifyPropertyChanged("zpp3ckod");
                }
            }
        }

        /// <summary>
        /// Slot 4 code field, same shape.
        /// </summary>
        [DataMember(Name="zpp4ckod")]
        [XmlAttribute(AttributeName="zpp4ckod")]
        [Field(Label="zpp4ckod", Description="Příčina smrti Ic dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp4ckod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [MaxLength(4)]
        public string zpp4ckod
        {
            get
            {
                return this._zpp4ckod;
            }
            set
            {
                if ((this._zpp4ckod != value))
                {
                    this._zpp4ckod = value;
                    this.NotifyPropertyChanged("zpp4ckod");
                }
            }
        }

        /// <summary>
        /// Slot 5 code field, same shape.
        /// </summary>
        [DataMember(Name="zpp5ckod")]
        [XmlAttribute(AttributeName="zpp5ckod")]
        [Field(Label="zpp5ckod", Description="Příčina smrti Ic dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp5ckod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [MaxLength(4)]
        public string zpp5ckod
        {
            get
            {
                return this._zpp5ckod;
            }
            set
            {
                if ((this._zpp5ckod != value))
                {
                    this._zpp5ckod = value;
                    this.NotifyPropertyChanged("zpp5ckod");
                }
            }
        }

        /// <summary>
        /// Slot 6 code field, same shape.
        /// </summary>
        [DataMember(Name="zpp6ckod")]
        [XmlAttribute(AttributeName="zpp6ckod")]
        [Field(Label="zpp6ckod", Description="Příčina smrti Ic dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp6ckod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [MaxLength(4)]
        public string zpp6ckod
        {
            get
            {
                return this._zpp6ckod;
            }
            set
            {
                if ((this._zpp6ckod != value))
                {
                    this._zpp6ckod = value;
                    this.NotifyPropertyChanged("zpp6ckod");
                }
            }
        }

        /// <summary>
        /// Slot 7 code field, same shape.
        /// </summary>
        [DataMember(Name="zpp7ckod")]
        [XmlAttribute(AttributeName="zpp7ckod")]
        [Field(Label="zpp7ckod", Description="Příčina smrti Ic dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp7ckod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [MaxLength(4)]
        public string zpp7ckod
        {
            get
            {
                return this._zpp7ckod;
            }
            set
            {
                if ((this._zpp7ckod != value))
                {
                    this._zpp7ckod = value;
                    this.NotifyPropertyChanged("zpp7ckod");
                }
            }
        }

        /// <summary>
        /// Slot 8, the last code field.
        /// </summary>
        [DataMember(Name="zpp8ckod")]
        [XmlAttribute(AttributeName="zpp8ckod")]
        [Field(Label="zpp8ckod", Description="Příčina smrti Ic dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp8ckod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [MaxLength(4)]
        public string zpp8ckod
        {
            get
            {
                return this._zpp8ckod;
            }
            set
            {
                if ((this._zpp8ckod != value))
                {
                    this._zpp8ckod = value;
                    this.NotifyPropertyChanged("zpp8ckod");
                }
            }
        }

        /// <summary>
        /// Interval field for cause Ic, slot 1. It follows the same three-digit TotalDigits
        /// metadata as the Ib intervals above, so 999 fits and 1000 does not, and it is likewise
        /// not mapped with XmlAttribute.
        /// </summary>
        [DataMember(Name="zpp1cpoc")]
        [Field(Label="zpp1cpoc", Description="Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits=3, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp1cpoc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        public BigInteger? zpp1cpoc
        {
            get
            {
                return this._zpp1cpoc;
            }
            set
            {
                // Null and a number compare as different here, so clearing a stored interval
                // notifies once.
                if ((this._zpp1cpoc != value))
                {
                    this._zpp1cpoc = value;
                    this.NotifyPropertyChanged("zpp1cpoc");
                }
            }
        }

        /// <summary>
        /// Slot 2 Ic interval; identical rules.
        /// </summary>
        [DataMember(Name="zpp2cpoc")]
        [Field(Label="zpp2cpoc", Description="Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits=3, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp2cpoc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        public BigInteger? zpp2cpoc
        {
            get
            {
                return this._zpp2cpoc;
            }
            set
            {
                if ((this._zpp2cpoc != value))
                {
                    this._zpp2cpoc = value;
                    this.NotifyPropertyChanged("zpp2cpoc");
                }
            }
        }

        /// <summary>
        /// Slot 3 Ic interval; identical rules.
        /// </summary>
        [DataMember(Name="zpp3cpoc")]
        [Field(Label="zpp3cpoc", Description="Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits=3, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp3cpoc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        public BigInteger? zpp3cpoc
        {
            get
            {
                return this._zpp3cpoc;
            }
            set
            {
                if ((this._zpp3cpoc != value))
                {
                    this._zpp3cpoc = value;
                    this.NotifyPropertyChanged("zpp3cpoc");
                }
            }
        }

        /// <summary>
        /// Slot 4 Ic interval, the last property here. It follows the same compare, store, then
        /// notify sequence as every property above.
        /// </summary>
        [DataMember(Name="zpp4cpoc")]
        [Field(Label="zpp4cpoc", Description="Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits=3, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp4cpoc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        public BigInteger? zpp4cpoc
        {
            get
            {
                return this._zpp4cpoc;
            }
            set
            {
                // Skips the write and notification when the value is unchanged, including null
                // over null.
                if ((this._zpp4cpoc != value))
                {
                    this._zpp4cpoc = value;
                    // The literal must equal "zpp4cpoc" for listeners filtering by name to see
                    // this change.
                    this.NotifyPropertyChanged("zpp4cpoc");
                }
            }
        }
    }
}
