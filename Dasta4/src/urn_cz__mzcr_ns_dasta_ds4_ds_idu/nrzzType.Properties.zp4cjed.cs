/*
 * Holds a run of optional cause-of-death fields of nrzzType as public properties. Each property
 * has a private backing field, a getter that returns it, and a setter that stores a new value and
 * calls NotifyPropertyChanged with the property's own name only when the value actually differs.
 * Every property also carries serialization and schema metadata: a DataMember name, and a Field
 * attribute with label, description, optionality and facets; the string properties add a
 * DataAnnotations MaxLength and an XmlAttribute mapping. The facets are declarative only, since no
 * setter here checks them, so any value can be stored and only code that reads the attributes can
 * reject it.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Numerics;
using System.Runtime.Serialization;

using System.Xml;
using System.Xml.Serialization;
using obvaRel.Xsd;
using obvaRel.Util;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
    /// <summary>
    /// nrzzType - nrzzType
    /// </summary>
    public partial class nrzzType: INativeSerializable, IValidatable, IVersioned<nrzzType>, IProcessActions {
        /// <summary>
        /// The Pattern ^([1-6])$ accepts exactly one digit from 1 to 6 once the number is written
        /// as text, so 3 matches while 0, 7 or 12 do not. BigInteger? itself allows any size and
        /// null, and null leaves this optional field unset. The Description ties the value to the
        /// unit code list DobaJednotka.
        /// </summary>
        [DataMember(Name="zp4cjed")]
        [Field(Label="zp4cjed", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", Description="Příčina smrti Ic - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Optional=true, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp4cjed", Pattern = @"^([1-6])$")]
        public BigInteger? zp4cjed {
            get { return _zp4cjed; }
            // The inequality uses the lifted nullable operator: null against null counts as equal
            // and raises nothing, while null against 5 or 5 against 6 counts as a change.
            // Re-assigning the current value therefore never fires a notification, so listeners
            // see one event per real change.
            set { if (value != _zp4cjed) { _zp4cjed = value; NotifyPropertyChanged("zp4cjed"); } }
        }

        /// <summary>
        /// The DataMember name, the Label and the last segment of NodeUri all repeat the property
        /// name. Renaming the property means renaming every one of them together, as well as the
        /// string passed to NotifyPropertyChanged.
        /// </summary>
        [DataMember(Name="zp5cjed")]
        [Field(Label="zp5cjed", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", Description="Příčina smrti Ic - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Optional=true, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp5cjed", Pattern = @"^([1-6])$")]
        public BigInteger? zp5cjed {
            get { return _zp5cjed; }
            // The string literal is the only link between the notification and this property. A
            // mismatch here would send listeners an event naming a property that does not exist,
            // and the real property's change would go unreported.
            set { if (value != _zp5cjed) { _zp5cjed = value; NotifyPropertyChanged("zp5cjed"); } }
        }

        /// <summary>
        /// This field has the same facets as zp4cjed, including the single-digit 1 to 6 pattern and
        /// Optional=true.
        /// </summary>
        [DataMember(Name="zp6cjed")]
        [Field(Label="zp6cjed", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", Description="Příčina smrti Ic - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Optional=true, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp6cjed", Pattern = @"^([1-6])$")]
        public BigInteger? zp6cjed {
            get { return _zp6cjed; }
            set { if (value != _zp6cjed) { _zp6cjed = value; NotifyPropertyChanged("zp6cjed"); } }
        }

        /// <summary>
        /// This field has the same unit-code facets as zp4cjed; only the digit in the name and the
        /// NodeUri differ.
        /// </summary>
        [DataMember(Name="zp7cjed")]
        [Field(Label="zp7cjed", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", Description="Příčina smrti Ic - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Optional=true, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp7cjed", Pattern = @"^([1-6])$")]
        public BigInteger? zp7cjed {
            get { return _zp7cjed; }
            set { if (value != _zp7cjed) { _zp7cjed = value; NotifyPropertyChanged("zp7cjed"); } }
        }

        /// <summary>
        /// This is the last of the unit-code fields in this run. It is identical to zp4cjed apart
        /// from its name and NodeUri.
        /// </summary>
        [DataMember(Name="zp8cjed")]
        [Field(Label="zp8cjed", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", Description="Příčina smrti Ic - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Optional=true, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp8cjed", Pattern = @"^([1-6])$")]
        public BigInteger? zp8cjed {
            get { return _zp8cjed; }
            set { if (value != _zp8cjed) { _zp8cjed = value; NotifyPropertyChanged("zp8cjed"); } }
        }

        /// <summary>
        /// Field declares a length range of 1 to 100, while the DataAnnotations MaxLength(100)
        /// enforces only the upper bound. XmlAttribute makes XmlSerializer write the value as an
        /// XML attribute named zp1dtxt rather than a child element. A null string is left out of
        /// that output. The Description marks the value as a free-text description of cause of
        /// death Id.
        /// </summary>
        [DataMember(Name="zp1dtxt")]
        [Field(Label="zp1dtxt", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", Description="Příčina smrti Id - slovní popis", Optional=true, MinLength=1, MaxLength=100, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp1dtxt")]
        [MaxLength(100)]
        [XmlAttribute("zp1dtxt")]
        public string zp1dtxt {
            get { return _zp1dtxt; }
            // String != compares contents, not references, so assigning an equal string built
            // elsewhere raises nothing. An empty string and null count as different, so switching
            // between them does raise a notification, even though an empty string falls below the
            // declared minimum length of 1.
            set { if (value != _zp1dtxt) { _zp1dtxt = value; NotifyPropertyChanged("zp1dtxt"); } }
        }

        /// <summary>
        /// This field has the same text facets as zp1dtxt. Across this run of eight text fields,
        /// only the digit in the name and the matching NodeUri and attribute names differ.
        /// </summary>
        [DataMember(Name="zp2dtxt")]
        [Field(Label="zp2dtxt", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", Description="Příčina smrti Id - slovní popis", Optional=true, MinLength=1, MaxLength=100, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp2dtxt")]
        [MaxLength(100)]
        [XmlAttribute("zp2dtxt")]
        public string zp2dtxt {
            get { return _zp2dtxt; }
            set { if (value != _zp2dtxt) { _zp2dtxt = value; NotifyPropertyChanged("zp2dtxt"); } }
        }

        /// <summary>
        /// The XmlAttribute name must match the property name used elsewhere, so a rename has to
        /// update it alongside DataMember, Label and NodeUri.
        /// </summary>
        [DataMember(Name="zp3dtxt")]
        [Field(Label="zp3dtxt", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", Description="Příčina smrti Id - slovní popis", Optional=true, MinLength=1, MaxLength=100, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp3dtxt")]
        [MaxLength(100)]
        [XmlAttribute("zp3dtxt")]
        public string zp3dtxt {
            get { return _zp3dtxt; }
            set { if (value != _zp3dtxt) { _zp3dtxt = value; NotifyPropertyChanged("zp3dtxt"); } }
        }

        [DataMember(Name="zp4dtxt")]
        [Field(Label="zp4dtxt", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", Description="Příčina smrti Id - slovní popis", Optional=true, MinLength=1, MaxLength=100, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp4dtxt")]
        [MaxLength(100)]
        [XmlAttribute("zp4dtxt")]
        public string zp4dtxt {
            get { return _zp4dtxt; }
            set { if (value != _zp4dtxt) { _zp4dtxt = value; NotifyPropertyChanged("zp4dtxt"); } }
        }

        /// <summary>
        /// This field has the same 1 to 100 character limits as zp1dtxt. The setter stores the
        /// string as given, with no trimming or truncation, so a longer value is kept until
        /// something validates it.
        /// </summary>
        [DataMember(Name="zp5dtxt")]
        [Field(Label="zp5dtxt", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", Description="Příčina smrti Id - slovní popis", Optional=true, MinLength=1, MaxLength=100, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp5dtxt")]
        [MaxLength(100)]
        [XmlAttribute("zp5dtxt")]
        public string zp5dtxt {
            get { return _zp5dtxt; }
            set { if (value != _zp5dtxt) { _zp5dtxt = value; NotifyPropertyChanged("zp5dtxt"); } }
        }

        [DataMember(Name="zp6dtxt")]
        [Field(Label="zp6dtxt", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", Description="Příčina smrti Id - slovní popis", Optional=true, MinLength=1, MaxLength=100, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp6dtxt")]
        [MaxLength(100)]
        [XmlAttribute("zp6dtxt")]
        public string zp6dtxt {
            get { return _zp6dtxt; }
            set { if (value != _zp6dtxt) { _zp6dtxt = value; NotifyPropertyChanged("zp6dtxt"); } }
        }

        [DataMember(Name="zp7dtxt")]
        [Field(Label="zp7dtxt", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", Description="Příčina smrti Id - slovní popis", Optional=true, MinLength=1, MaxLength=100, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp7dtxt")]
        [MaxLength(100)]
        [XmlAttribute("zp7dtxt")]
        public string zp7dtxt {
            get { return _zp7dtxt; }
            set { if (value != _zp7dtxt) { _zp7dtxt = value; NotifyPropertyChanged("zp7dtxt"); } }
        }

        /// <summary>
        /// This is the last text field in the run. It follows zp1dtxt in every facet.
        /// </summary>
        [DataMember(Name="zp8dtxt")]
        [Field(Label="zp8dtxt", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", Description="Příčina smrti Id - slovní popis", Optional=true, MinLength=1, MaxLength=100, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp8dtxt")]
        [MaxLength(100)]
        [XmlAttribute("zp8dtxt")]
        public string zp8dtxt {
            get { return _zp8dtxt; }
            set { if (value != _zp8dtxt) { _zp8dtxt = value; NotifyPropertyChanged("zp8dtxt"); } }
        }

        /// <summary>
        /// Code fields are limited to 1 to 4 characters by both Field and MaxLength(4). The
        /// Description ties the value to MKN10 codes from the list DgProKontroluLpz. The setter
        /// does not check membership in that list or change case, so a five-character or unknown
        /// code is stored unchanged.
        /// </summary>
        [DataMember(Name="zp1dkod")]
        [Field(Label="zp1dkod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", Description="Příčina smrti Id - kód MKN10 dle číselníku DgProKontroluLpz ", Optional=true, MinLength=1, MaxLength=4, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp1dkod")]
        [MaxLength(4)]
        [XmlAttribute("zp1dkod")]
        public string zp1dkod {
            get { return _zp1dkod; }
            // The same value-based string comparison as zp1dtxt applies: re-assigning the same
            // code raises nothing, while switching between null and an empty string raises a
            // notification.
            set { if (value != _zp1dkod) { _zp1dkod = value; NotifyPropertyChanged("zp1dkod"); } }
        }

        /// <summary>
        /// This field has the same four-character code facets as zp1dkod. Only the digit and the
        /// matching NodeUri and attribute names differ.
        /// </summary>
        [DataMember(Name="zp2dkod")]
        [Field(Label="zp2dkod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", Description="Příčina smrti Id - kód MKN10 dle číselníku DgProKontroluLpz ", Optional=true, MinLength=1, MaxLength=4, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp2dkod")]
        [MaxLength(4)]
        [XmlAttribute("zp2dkod")]
        public string zp2dkod {
            get { return _zp2dkod; }
            set { if (value != _zp2dkod) { _zp2dkod = value; NotifyPropertyChanged("zp2dkod"); } }
        }

        [DataMember(Name="zp3dkod")]
        [Field(Label="zp3dkod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", Description="Příčina smrti Id - kód MKN10 dle číselníku DgProKontroluLpz ", Optional=true, MinLength=1, MaxLength=4, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp3dkod")]
        [MaxLength(4)]
        [XmlAttribute("zp3dkod")]
        public string zp3dkod {
            get { return _zp3dkod; }
            set { if (value != _zp3dkod) { _zp3dkod = value; NotifyPropertyChanged("zp3dkod"); } }
        }

        [DataMember(Name="zp4dkod")]
        [Field(Label="zp4dkod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", Description="Příčina smrti Id - kód MKN10 dle číselníku DgProKontroluLpz ", Optional=true, MinLength=1, MaxLength=4, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp4dkod")]
        [MaxLength(4)]
        [XmlAttribute("zp4dkod")]
        public string zp4dkod {
            get { return _zp4dkod; }
            set { if (value != _zp4dkod) { _zp4dkod = value; NotifyPropertyChanged("zp4dkod"); } }
        }

        /// <summary>
        /// Like every code field here, this one is written as an XML attribute. A code containing
        /// characters that XML does not allow in attribute values would be escaped by the
        /// serializer, not rejected here.
        /// </summary>
        [DataMember(Name="zp5dkod")]
        [Field(Label="zp5dkod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", Description="Příčina smrti Id - kód MKN10 dle číselníku DgProKontroluLpz ", Optional=true, MinLength=1, MaxLength=4, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp5dkod")]
        [MaxLength(4)]
        [XmlAttribute("zp5dkod")]
        public string zp5dkod {
            get { return _zp5dkod; }
            set { if (value != _zp5dkod) { _zp5dkod = value; NotifyPropertyChanged("zp5dkod"); } }
        }

        [DataMember(Name="zp6dkod")]
        [Field(Label="zp6dkod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", Description="Příčina smrti Id - kód MKN10 dle číselníku DgProKontroluLpz ", Optional=true, MinLength=1, MaxLength=4, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp6dkod")]
        [MaxLength(4)]
        [XmlAttribute("zp6dkod")]
        public string zp6dkod {
            get { return _zp6dkod; }
            set { if (value != _zp6dkod) { _zp6dkod = value; NotifyPropertyChanged("zp6dkod"); } }
        }

        [DataMember(Name="zp7dkod")]
        [Field(Label="zp7dkod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", Description="Příčina smrti Id - kód MKN10 dle číselníku DgProKontroluLpz ", Optional=true, MinLength=1, MaxLength=4, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp7dkod")]
        [MaxLength(4)]
        [XmlAttribute("zp7dkod")]
        public string zp7dkod {
            get { return _zp7dkod; }
            set { if (value != _zp7dkod) { _zp7dkod = value; NotifyPropertyChanged("zp7dkod"); } }
        }

        /// <summary>
        /// This is the last code field in the run. It is identical to zp1dkod apart from its name.
        /// </summary>
        [DataMember(Name="zp8dkod")]
        [Field(Label="zp8dkod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", Description="Příčina smrti Id - kód MKN10 dle číselníku DgProKontroluLpz ", Optional=true, MinLength=1, MaxLength=4, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp8dkod")]
        [MaxLength(4)]
        [XmlAttribute("zp8dkod")]
        public string zp8dkod {
            get { return _zp8dkod; }
            set { if (value != _zp8dkod) { _zp8dkod = value; NotifyPropertyChanged("zp8dkod"); } }
        }

        /// <summary>
        /// TotalDigits=3 allows at most three decimal digits, so 999 fits and 1000 does not.
        /// Nothing in the setter enforces this, and a negative value is not excluded by this facet.
        /// The Description marks this as the interval between onset of symptoms and death for Id.
        /// The like-numbered djed field is described as the unit for that interval.
        /// </summary>
        [DataMember(Name="zp1dpoc")]
        [Field(Label="zp1dpoc", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", Description="Příčina smrti Id - Interval mezi začátkem příznaků stavu a smrti ", Optional=true, TotalDigits=3, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp1dpoc")]
        public BigInteger? zp1dpoc {
            get { return _zp1dpoc; }
            set { if (value != _zp1dpoc) { _zp1dpoc = value; NotifyPropertyChanged("zp1dpoc"); } }
        }

        /// <summary>
        /// This field has the same three-digit limit as zp1dpoc. It is optional, so null means no
        /// interval was given.
        /// </summary>
        [DataMember(Name="zp2dpoc")]
        [Field(Label="zp2dpoc", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", Description="Příčina smrti Id - Interval mezi začátkem příznaků stavu a smrti ", Optional=true, TotalDigits=3, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp2dpoc")]
        public BigInteger? zp2dpoc {
            get { return _zp2dpoc; }
            set { if (value != _zp2dpoc) { _zp2dpoc = value; NotifyPropertyChanged("zp2dpoc"); } }
        }

        [DataMember(Name="zp3dpoc")]
        [Field(Label="zp3dpoc", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", Description="Příčina smrti Id - Interval mezi začátkem příznaků stavu a smrti ", Optional=true, TotalDigits=3, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp3dpoc")]
        public BigInteger? zp3dpoc {
            get { return _zp3dpoc; }
            set { if (value != _zp3dpoc) { _zp3dpoc = value; NotifyPropertyChanged("zp3dpoc"); } }
        }

        [DataMember(Name="zp4dpoc")]
        [Field(Label="zp4dpoc", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", Description="Příčina smrti Id - Interval mezi začátkem příznaků stavu a smrti ", Optional=true, TotalDigits=3, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp4dpoc")]
        public BigInteger? zp4dpoc {
            get { return _zp4dpoc; }
            set { if (value != _zp4dpoc) { _zp4dpoc = value; NotifyPropertyChanged("zp4dpoc"); } }
        }

        /// <summary>
        /// This field has the same facets as zp1dpoc. Because the type is BigInteger?, values far
        /// beyond three digits can be held in memory without overflow; only attribute-based
        /// validation would flag them.
        /// </summary>
        [DataMember(Name="zp5dpoc")]
        [Field(Label="zp5dpoc", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", Description="Příčina smrti Id - Interval mezi začátkem příznaků stavu a smrti ", Optional=true, TotalDigits=3, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp5dpoc")]
        public BigInteger? zp5dpoc {
            get { return _zp5dpoc; }
            set { if (value != _zp5dpoc) { _zp5dpoc = value; NotifyPropertyChanged("zp5dpoc"); } }
        }

        [DataMember(Name="zp6dpoc")]
        [Field(Label="zp6dpoc", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", Description="Příčina smrti Id - Interval mezi začátkem příznaků stavu a smrti ", Optional=true, TotalDigits=3, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp6dpoc")]
        public BigInteger? zp6dpoc {
            get { return _zp6dpoc; }
            set { if (value != _zp6dpoc) { _zp6dpoc = value; NotifyPropertyChanged("zp6dpoc"); } }
        }

        [DataMember(Name="zp7dpoc")]
        [Field(Label="zp7dpoc", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", Description="Příčina smrti Id - Interval mezi začátkem příznaků stavu a smrti ", Optional=true, TotalDigits=3, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp7dpoc")]
        public BigInteger? zp7dpoc {
            get { return _zp7dpoc; }
            set { if (value != _zp7dpoc) { _zp7dpoc = value; NotifyPropertyChanged("zp7dpoc"); } }
        }

        /// <summary>
        /// This is the last interval field. It is identical to zp1dpoc apart from its name and
        /// NodeUri.
        /// </summary>
        [DataMember(Name="zp8dpoc")]
        [Field(Label="zp8dpoc", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", Description="Příčina smrti Id - Interval mezi začátkem příznaků stavu a smrti ", Optional=true, TotalDigits=3, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp8dpoc")]
        public BigInteger? zp8dpoc {
            get { return _zp8dpoc; }
            set { if (value != _zp8dpoc) { _zp8dpoc = value; NotifyPropertyChanged("zp8dpoc"); } }
        }

        /// <summary>
        /// Here the unit code for the Id interval carries the same single-digit 1 to 6 pattern as
        /// the cjed fields. Pattern comes before NodeUri in this attribute, but the order of named
        /// attribute arguments does not change the values the attribute holds.
        /// </summary>
        [DataMember(Name="zp1djed")]
        [Field(Label="zp1djed", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", Description="Příčina smrti Id - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Optional=true, Pattern = @"^([1-6])$", NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp1djed")]
        public BigInteger? zp1djed {
            get { return _zp1djed; }
            // The change check and notification work exactly as for zp4cjed: null to null raises
            // nothing, and any other difference raises one notification after the field is
            // updated.
            set { if (value != _zp1djed) { _zp1djed = value; NotifyPropertyChanged("zp1djed"); } }
        }

        /// <summary>
        /// This field has the same unit-code facets as zp1djed and is the last property in this
        /// part of nrzzType.
        /// </summary>
        [DataMember(Name="zp2djed")]
        [Field(Label="zp2djed", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", Description="Příčina smrti Id - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Optional=true, Pattern = @"^([1-6])$", NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp2djed")]
        public BigInteger? zp2djed {
            get { return _zp2djed; }
            set { if (value != _zp2djed) { _zp2djed = value; NotifyPropertyChanged("zp2djed"); } }
        }

    } // nrzzType
}
