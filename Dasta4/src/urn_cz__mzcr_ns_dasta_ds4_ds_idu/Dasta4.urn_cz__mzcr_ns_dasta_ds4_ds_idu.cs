/*
 * Exposes thirty optional, numbered fields of nrzpitType as change-notifying properties:
 * BigInteger? interval values (zpp3dpoc to zpp8dpoc), BigInteger? unit codes (zpp1djed to
 * zpp8djed), and string texts and codes (zpp1vtxt to zpp8vtxt, zpp1vkod to zpp8vkod). Every setter
 * stores the value in its backing field and calls NotifyPropertyChanged with the property's name,
 * but only when the new value differs from the stored one. Listeners therefore get one event per
 * real change. The attributes hold the schema rules (digit count, a 1-6 pattern, length limits,
 * optionality, node URIs) and the serialized names. None of the setters enforce those rules, so
 * checks happen only where the attribute metadata is read.
 */
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu
{
	using System;
	using System.Security;
	using obvaRel.Util;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.Numerics;
    public  partial class nrzpitType: INativeSerializable, IValidatable, IVersioned<nrzpitType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Starts the zpp3dpoc to zpp8dpoc group. TotalDigits=3 allows at most three digits: 120
        /// fits, while 1000 has four and does not. Optional=true goes with the nullable type, where
        /// null means the value is absent. The Description calls this the interval between onset of
        /// symptoms and death, and the matching zppNdjed description gives its units.
        /// </summary>
        [FieldAttribute(Label="zpp3dpoc", Description="Příčina smrti Id dle pitvy - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits=3, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp3dpoc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [DataMember(Name="zpp3dpoc")]
        public BigInteger? zpp3dpoc
        {
            get
            {
            	return _zpp3dpoc;
            }
            set
            {
				// The lifted != on BigInteger? treats null and null as equal, so no event fires.
				// Going from null to 5, or from 5 to null, counts as a change and fires one.
				// Setting 5 over 5 is skipped.
				if (value != _zpp3dpoc)
                {
                	// The field is written before the notification, so a handler that reads
                	// zpp3dpoc inside the event already sees the new value.
                	_zpp3dpoc = value;
                    // The string literal must equal the property name, because listeners use it to
                    // tell which property changed. Renaming the property means updating this
                    // literal too, or events arrive under a stale name.
                    NotifyPropertyChanged("zpp3dpoc");
                }
            }
       	}
        
        /// <summary>
        /// DataMember Name fixes the serialized member name apart from the C# identifier. Renaming
        /// the property leaves data-contract output unchanged unless Name is edited as well.
        /// </summary>
        [FieldAttribute(Label="zpp4dpoc", Description="Příčina smrti Id dle pitvy - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits=3, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp4dpoc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [DataMember(Name="zpp4dpoc")]
        public BigInteger? zpp4dpoc
        {
            get
            {
            	return _zpp4dpoc;
            }
            set
            {
				// Because equality is checked first, setting 7 twice in a row raises an event only
				// on the first assignment. The second leaves both the field and the listeners
				// untouched.
				if (value != _zpp4dpoc)
                {
                	_zpp4dpoc = value;
                    NotifyPropertyChanged("zpp4dpoc");
                }
            }
       	}
        
        [FieldAttribute(Label="zpp5dpoc", Description="Příčina smrti Id dle pitvy - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits=3, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp5dpoc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [DataMember(Name="zpp5dpoc")]
        public BigInteger? zpp5dpoc
        {
            get
            {
            	return _zpp5dpoc;
            }
            set
            {
				if (value != _zpp5dpoc)
                {
                	_zpp5dpoc = value;
                    NotifyPropertyChanged("zpp5dpoc");
                }
            }
       	}
        
        [FieldAttribute(Label="zpp6dpoc", Description="Příčina smrti Id dle pitvy - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits=3, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp6dpoc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [DataMember(Name="zpp6dpoc")]
        public BigInteger? zpp6dpoc
        {
            get
            {
            	return _zpp6dpoc;
            }
            set
            {
				if (value != _zpp6dpoc)
                {
                	_zpp6dpoc = value;
                    NotifyPropertyChanged("zpp6dpoc");
                }
            }
       	}
        
        /// <summary>
        /// The setter does no range check. A negative number or 12345 is stored and announced like
        /// any other value, and the three-digit limit exists only in the FieldAttribute.
        /// </summary>
        [FieldAttribute(Label="zpp7dpoc", Description="Příčina smrti Id dle pitvy - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits=3, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp7dpoc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [DataMember(Name="zpp7dpoc")]
        public BigInteger? zpp7dpoc
        {
            get
            {
            	return _zpp7dpoc;
            }
            set
            {
				if (value != _zpp7dpoc)
                {
                	_zpp7dpoc = value;
                    NotifyPropertyChanged("zpp7dpoc");
                }
            }
       	}
        
        [FieldAttribute(Label="zpp8dpoc", Description="Příčina smrti Id dle pitvy - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits=3, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp8dpoc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [DataMember(Name="zpp8dpoc")]
        public BigInteger? zpp8dpoc
        {
            get
            {
            	return _zpp8dpoc;
            }
            set
            {
				if (value != _zpp8dpoc)
                {
                	// Any non-null BigInteger can be stored here, since the ?-wrapped struct has
                	// no upper bound. Only the TotalDigits metadata keeps the value within three
                	// digits.
                	_zpp8dpoc = value;
                    NotifyPropertyChanged("zpp8dpoc");
                }
            }
       	}
        
        /// <summary>
        /// Starts the zpp1djed to zpp8djed group. Pattern ^([1-6])$ matches exactly one digit from
        /// 1 to 6 when the value is written as text: 3 matches, while 0, 7 and 12 do not. The
        /// Description ties these numbers to the DobaJednotka code list.
        /// </summary>
        [FieldAttribute(Label="zpp1djed", Description="Příčina smrti Id dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Pattern="^([1-6])$", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp1djed", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [DataMember(Name="zpp1djed")]
        public BigInteger? zpp1djed
        {
            get
            {
            	return _zpp1djed;
            }
            set
            {
				// The setter does not apply the 1-6 pattern. Assigning 9 is accepted, stored and
				// raises a change event like a valid code.
				if (value != _zpp1djed)
                {
                	_zpp1djed = value;
                    NotifyPropertyChanged("zpp1djed");
                }
            }
       	}
        
        /// <summary>
        /// NodeUri is built as the ds_idu namespace URN, then nrzpitType, then the label. If the
        /// field is renamed, keep its last segment in step with Label and the DataMember name.
        /// </summary>
        [FieldAttribute(Label="zpp2djed", Description="Příčina smrti Id dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Pattern="^([1-6])$", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp2djed", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [DataMember(Name="zpp2djed")]
        public BigInteger? zpp2djed
        {
            get
            {
            	return _zpp2djed;
            }
            set
            {
				if (value != _zpp2djed)
                {
                	_zpp2djed = value;
                    NotifyPropertyChanged("zpp2djed");
                }
            }
       	}
        
        [FieldAttribute(Label="zpp3djed", Description="Příčina smrti Id dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Pattern="^([1-6])$", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp3djed", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [DataMember(Name="zpp3djed")]
        public BigInteger? zpp3djed
        {
            get
            {
            	return _zpp3djed;
            }
            set
            {
				// Clearing the unit by assigning null fires an event only if a code was stored
				// before. Assigning null to an already empty zpp3djed does nothing.
				if (value != _zpp3djed)
                {
                	_zpp3djed = value;
                    NotifyPropertyChanged("zpp3djed");
                }
            }
       	}
        
        [FieldAttribute(Label="zpp4djed", Description="Příčina smrti Id dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Pattern="^([1-6])$", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp4djed", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [DataMember(Name="zpp4djed")]
        public BigInteger? zpp4djed
        {
            get
            {
            	return _zpp4djed;
            }
            set
            {
				if (value != _zpp4djed)
                {
                	_zpp4djed = value;
                    NotifyPropertyChanged("zpp4djed");
                }
            }
       	}
        
        [FieldAttribute(Label="zpp5djed", Description="Příčina smrti Id dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Pattern="^([1-6])$", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp5djed", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [DataMember(Name="zpp5djed")]
        public BigInteger? zpp5djed
        {
            get
            {
            	return _zpp5djed;
            }
            set
            {
				// The unit and its interval are separate properties with separate events. Changing
				// zpp5dpoc does not touch zpp5djed, so a consumer that needs both must set or
				// watch both.
				if (value != _zpp5djed)
                {
                	_zpp5djed = value;
                    NotifyPropertyChanged("zpp5djed");
                }
            }
       	}
        
        [FieldAttribute(Label="zpp6djed", Description="Příčina smrti Id dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Pattern="^([1-6])$", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp6djed", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [DataMember(Name="zpp6djed")]
        public BigInteger? zpp6djed
        {
            get
            {
            	return _zpp6djed;
            }
            set
            {
				if (value != _zpp6djed)
                {
                	_zpp6djed = value;
                    NotifyPropertyChanged("zpp6djed");
                }
            }
       	}
        
        [FieldAttribute(Label="zpp7djed", Description="Příčina smrti Id dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Pattern="^([1-6])$", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp7djed", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [DataMember(Name="zpp7djed")]
        public BigInteger? zpp7djed
        {
            get
            {
            	return _zpp7djed;
            }
            set
            {
				if (value != _zpp7djed)
                {
                	_zpp7djed = value;
                    NotifyPropertyChanged("zpp7djed");
                }
            }
       	}
        
        /// <summary>
        /// Closes the unit group. The pattern and Optional=true rules here are the same as for
        /// zpp1djed, so null or a single digit 1 to 6 satisfies the metadata.
        /// </summary>
        [FieldAttribute(Label="zpp8djed", Description="Příčina smrti Id dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Pattern="^([1-6])$", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp8djed", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [DataMember(Name="zpp8djed")]
        public BigInteger? zpp8djed
        {
            get
            {
            	return _zpp8djed;
            }
            set
            {
				if (value != _zpp8djed)
                {
                	_zpp8djed = value;
                    NotifyPropertyChanged("zpp8djed");
                }
            }
       	}
        
        /// <summary>
        /// Starts the zpp1vtxt to zpp8vtxt group, written by XmlSerializer as an XML attribute
        /// named zpp1vtxt. MaxLength(100) from DataAnnotations and FieldAttribute's MinLength=1 and
        /// MaxLength=100 together bound the text to 1 to 100 characters. So 100 characters pass,
        /// 101 fail, and "" fails the minimum. A null value is left out of the XML output.
        /// </summary>
        [XmlAttribute(AttributeName="zpp1vtxt")]
		[MaxLength(100)]
        [DataMember(Name="zpp1vtxt")]
        [FieldAttribute(Label="zpp1vtxt", Description="Příčina smrti II dle pitvy - slovní popis", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp1vtxt", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        public string zpp1vtxt
        {
            get
            {
            	return _zpp1vtxt;
            }
            set
            {
				// String != compares content, not references. A different instance with the same
				// characters raises no event, while switching between null and "" counts as a
				// change and raises one.
				if (value != _zpp1vtxt)
                {
                	// The value is stored as given, with no trimming or truncation. A
                	// 150-character string is kept whole, and only a validator that reads
                	// MaxLength would reject it.
                	_zpp1vtxt = value;
                    NotifyPropertyChanged("zpp1vtxt");
                }
            }
       	}
        
        [XmlAttribute(AttributeName="zpp2vtxt")]
		[MaxLength(100)]
        [DataMember(Name="zpp2vtxt")]
        [FieldAttribute(Label="zpp2vtxt", Description="Příčina smrti II dle pitvy - slovní popis", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp2vtxt", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        public string zpp2vtxt
        {
            get
            {
            	return _zpp2vtxt;
            }
            set
            {
				if (value != _zpp2vtxt)
                {
                	_zpp2vtxt = value;
                    NotifyPropertyChanged("zpp2vtxt");
                }
            }
       	}
        
        /// <summary>
        /// AttributeName fixes the XML attribute name apart from the C# identifier. Renaming the
        /// property keeps the XML output the same as long as this argument is left alone.
        /// </summary>
        [XmlAttribute(AttributeName="zpp3vtxt")]
		[MaxLength(100)]
        [DataMember(Name="zpp3vtxt")]
        [FieldAttribute(Label="zpp3vtxt", Description="Příčina smrti II dle pitvy - slovní popis", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp3vtxt", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        public string zpp3vtxt
        {
            get
            {
            	return _zpp3vtxt;
            }
            set
            {
				if (value != _zpp3vtxt)
                {
                	_zpp3vtxt = value;
                    NotifyPropertyChanged("zpp3vtxt");
                }
            }
       	}
        
        [XmlAttribute(AttributeName="zpp4vtxt")]
		[MaxLength(100)]
        [DataMember(Name="zpp4vtxt")]
        [FieldAttribute(Label="zpp4vtxt", Description="Příčina smrti II dle pitvy - slovní popis", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp4vtxt", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        public string zpp4vtxt
        {
            get
            {
            	return _zpp4vtxt;
            }
            set
            {
				if (value != _zpp4vtxt)
                {
                	_zpp4vtxt = value;
                    NotifyPropertyChanged("zpp4vtxt");
                }
            }
       	}
        
        [XmlAttribute(AttributeName="zpp5vtxt")]
		[MaxLength(100)]
        [DataMember(Name="zpp5vtxt")]
        [FieldAttribute(Label="zpp5vtxt", Description="Příčina smrti II dle pitvy - slovní popis", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp5vtxt", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        public string zpp5vtxt
        {
            get
            {
            	return _zpp5vtxt;
            }
            set
            {
				// The comparison is ordinal and case-sensitive. Replacing "abc" with "ABC" is a
				// change and raises an event, while an identical string is ignored.
				if (value != _zpp5vtxt)
                {
                	_zpp5vtxt = value;
                    NotifyPropertyChanged("zpp5vtxt");
                }
            }
       	}
        
        [XmlAttribute(AttributeName="zpp6vtxt")]
		[MaxLength(100)]
        [DataMember(Name="zpp6vtxt")]
        [FieldAttribute(Label="zpp6vtxt", Description="Příčina smrti II dle pitvy - slovní popis", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp6vtxt", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        public string zpp6vtxt
        {
            get
            {
            	return _zpp6vtxt;
            }
            set
            {
				if (value != _zpp6vtxt)
                {
                	_zpp6vtxt = value;
                    NotifyPropertyChanged("zpp6vtxt");
                }
            }
       	}
        
        [XmlAttribute(AttributeName="zpp7vtxt")]
		[MaxLength(100)]
        [DataMember(Name="zpp7vtxt")]
        [FieldAttribute(Label="zpp7vtxt", Description="Příčina smrti II dle pitvy - slovní popis", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp7vtxt", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        public string zpp7vtxt
        {
            get
            {
            	return _zpp7vtxt;
            }
            set
            {
				if (value != _zpp7vtxt)
                {
                	_zpp7vtxt = value;
                    NotifyPropertyChanged("zpp7vtxt");
                }
            }
       	}
        
        /// <summary>
        /// Closes the text group. Its length and optionality rules match zpp1vtxt, so null, or any
        /// text of 1 to 100 characters, meets the metadata.
        /// </summary>
        [XmlAttribute(AttributeName="zpp8vtxt")]
		[MaxLength(100)]
        [DataMember(Name="zpp8vtxt")]
        [FieldAttribute(Label="zpp8vtxt", Description="Příčina smrti II dle pitvy - slovní popis", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp8vtxt", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        public string zpp8vtxt
        {
            get
            {
            	return _zpp8vtxt;
            }
            set
            {
				if (value != _zpp8vtxt)
                {
                	_zpp8vtxt = value;
                    NotifyPropertyChanged("zpp8vtxt");
                }
            }
       	}
        
        /// <summary>
        /// Starts the zpp1vkod to zpp8vkod group. The Description calls these MKN10 codes from the
        /// DgProKontroluLpz list. MaxLength(4) and MinLength=1 allow 1 to 4 characters: "I219"
        /// fits, while "I21.9" has five and exceeds the limit.
        /// </summary>
        [XmlAttribute(AttributeName="zpp1vkod")]
		[MaxLength(4)]
        [DataMember(Name="zpp1vkod")]
        [FieldAttribute(Label="zpp1vkod", Description="Příčina smrti II dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp1vkod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        public string zpp1vkod
        {
            get
            {
            	return _zpp1vkod;
            }
            set
            {
				// The case-sensitive compare treats "i21" replacing "I21" as a change, so the
				// event fires even though a case-insensitive code lookup would see the same code.
				if (value != _zpp1vkod)
                {
                	// The setter does not check the code against any list or length. An unknown or
                	// overlong code is stored and announced, and it is caught only where the
                	// attribute metadata is evaluated.
                	_zpp1vkod = value;
                    NotifyPropertyChanged("zpp1vkod");
                }
            }
       	}
        
        [XmlAttribute(AttributeName="zpp2vkod")]
		[MaxLength(4)]
        [DataMember(Name="zpp2vkod")]
        [FieldAttribute(Label="zpp2vkod", Description="Příčina smrti II dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp2vkod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        public string zpp2vkod
        {
            get
            {
            	return _zpp2vkod;
            }
            set
            {
				if (value != _zpp2vkod)
                {
                	_zpp2vkod = value;
                    NotifyPropertyChanged("zpp2vkod");
                }
            }
       	}
        
        [XmlAttribute(AttributeName="zpp3vkod")]
		[MaxLength(4)]
        [DataMember(Name="zpp3vkod")]
        [FieldAttribute(Label="zpp3vkod", Description="Příčina smrti II dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp3vkod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        public string zpp3vkod
        {
            get
            {
            	return _zpp3vkod;
            }
            set
            {
				if (value != _zpp3vkod)
                {
                	_zpp3vkod = value;
                    NotifyPropertyChanged("zpp3vkod");
                }
            }
       	}
        
        [XmlAttribute(AttributeName="zpp4vkod")]
		[MaxLength(4)]
        [DataMember(Name="zpp4vkod")]
        [FieldAttribute(Label="zpp4vkod", Description="Příčina smrti II dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp4vkod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        public string zpp4vkod
        {
            get
            {
            	return _zpp4vkod;
            }
            set
            {
				if (value != _zpp4vkod)
                {
                	_zpp4vkod = value;
                    NotifyPropertyChanged("zpp4vkod");
                }
            }
       	}
        
        [XmlAttribute(AttributeName="zpp5vkod")]
		[MaxLength(4)]
        [DataMember(Name="zpp5vkod")]
        [FieldAttribute(Label="zpp5vkod", Description="Příčina smrti II dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp5vkod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        public string zpp5vkod
        {
            get
            {
            	return _zpp5vkod;
            }
            set
            {
				// As in the other groups, a value equal to the stored one returns without writing
				// or notifying. Code that relies on the event to detect a set, rather than a
				// change, will miss repeated assignments.
				if (value != _zpp5vkod)
                {
                	_zpp5vkod = value;
                    NotifyPropertyChanged("zpp5vkod");
                }
            }
       	}
        
        [XmlAttribute(AttributeName="zpp6vkod")]
		[MaxLength(4)]
        [DataMember(Name="zpp6vkod")]
        [FieldAttribute(Label="zpp6vkod", Description="Příčina smrti II dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp6vkod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        public string zpp6vkod
        {
            get
            {
            	return _zpp6vkod;
            }
            set
            {
				if (value != _zpp6vkod)
                {
                	_zpp6vkod = value;
                    NotifyPropertyChanged("zpp6vkod");
                }
            }
       	}
        
        [XmlAttribute(AttributeName="zpp7vkod")]
		[MaxLength(4)]
        [DataMember(Name="zpp7vkod")]
        [FieldAttribute(Label="zpp7vkod", Description="Příčina smrti II dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp7vkod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        public string zpp7vkod
        {
            get
            {
            	return _zpp7vkod;
            }
            set
            {
				if (value != _zpp7vkod)
                {
                	_zpp7vkod = value;
                    NotifyPropertyChanged("zpp7vkod");
                }
            }
       	}
        
        /// <summary>
        /// Closes the code group. It is also an optional XML attribute, so leaving zpp8vkod null
        /// omits it from the XML, while "" would be written as an empty attribute that fails
        /// MinLength.
        /// </summary>
        [XmlAttribute(AttributeName="zpp8vkod")]
		[MaxLength(4)]
        [DataMember(Name="zpp8vkod")]
        [FieldAttribute(Label="zpp8vkod", Description="Příčina smrti II dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp8vkod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        public string zpp8vkod
        {
            get
            {
            	return _zpp8vkod;
            }
            set
            {
				if (value != _zpp8vkod)
                {
                	_zpp8vkod = value;
                    // As with every property in this class, the literal here must stay equal to
                    // the property name so that listeners and the serialized names agree after any
                    // rename.
                    NotifyPropertyChanged("zpp8vkod");
                }
            }
       	}
    }
}
