/*
 * Declares part of the nrzzType class. It holds nullable properties for cause-of-death entries, as
 * the Field descriptions word them, grouped as free-text descriptions, short codes, interval
 * counts and interval unit codes. Each setter compares the new value with the stored one. Only
 * when they differ does it store the value and call NotifyPropertyChanged with the property's
 * name, so listeners get one event per real change. Limits live in attributes rather than setters,
 * so assignment never rejects a value. DataMember names match the property names, and only the
 * string properties also map to XML attributes of the same name.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu
{
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Numerics;

    public partial class nrzzType : INativeSerializable, IValidatable, IVersioned<nrzzType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Interval unit code, per the Field description. Pattern ^([1-6])$ accepts exactly one
        /// digit from 1 to 6 in the value's text, so 3 passes while 0, 7 or 10 fail. The setter
        /// itself accepts any BigInteger.
        /// </summary>
        [DataMember(Name = "zp6ajed")]
        [Field(Label = "zp6ajed", Description = "Příčina smrti Ia - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Pattern = "^([1-6])$", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp6ajed", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public BigInteger? zp6ajed { get { return this._zp6ajed; } set { if (value != this._zp6ajed) { this._zp6ajed = value; NotifyPropertyChanged("zp6ajed"); } } }

        /// <summary>
        /// Nullable BigInteger comparison is lifted, so null != null is false and clearing an
        /// already empty value raises no event. Changing null to 2, or 2 to null, notifies.
        /// </summary>
        [DataMember(Name = "zp7ajed")]
        [Field(Label = "zp7ajed", Description = "Příčina smrti Ia - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Pattern = "^([1-6])$", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp7ajed", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public BigInteger? zp7ajed { get { return this._zp7ajed; } set { if (value != this._zp7ajed) { this._zp7ajed = value; NotifyPropertyChanged("zp7ajed"); } } }

        /// <summary>
        /// BigInteger compares by numeric value, so assigning a newly built 4 over a stored 4
        /// leaves the field and listeners untouched. Optional = true marks null as an allowed
        /// state.
        /// </summary>
        [DataMember(Name = "zp8ajed")]
        [Field(Label = "zp8ajed", Description = "Příčina smrti Ia - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Pattern = "^([1-6])$", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp8ajed", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public BigInteger? zp8ajed { get { return this._zp8ajed; } set { if (value != this._zp8ajed) { this._zp8ajed = value; NotifyPropertyChanged("zp8ajed"); } } }

        /// <summary>
        /// The Field metadata limits this free text to 1 through 100 characters. DataAnnotations
        /// MaxLength(100) accepts 100 characters, rejects 101 and treats null as valid.
        /// XmlAttribute writes the value as an attribute named zp1btxt, not as a child element.
        /// </summary>
        [DataMember(Name = "zp1btxt")]
        [MaxLength(100)]
        [XmlAttribute(AttributeName = "zp1btxt")]
        [Field(Label = "zp1btxt", Description = "Příčina smrti Ib - slovní popis", MinLength = 1, MaxLength = 100, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp1btxt", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public string zp1btxt { get { return this._zp1btxt; } set { if (value != this._zp1btxt) { this._zp1btxt = value; NotifyPropertyChanged("zp1btxt"); } } }

        /// <summary>
        /// String != compares contents, not references, so an equal string built elsewhere does not
        /// notify. Null and "" differ, so replacing null with "" notifies, even though MinLength =
        /// 1 marks empty text as out of range.
        /// </summary>
        [DataMember(Name = "zp2btxt")]
        [MaxLength(100)]
        [XmlAttribute(AttributeName = "zp2btxt")]
        [Field(Label = "zp2btxt", Description = "Příčina smrti Ib - slovní popis", MinLength = 1, MaxLength = 100, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp2btxt", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public string zp2btxt { get { return this._zp2btxt; } set { if (value != this._zp2btxt) { this._zp2btxt = value; NotifyPropertyChanged("zp2btxt"); } } }

        /// <summary>
        /// The setter stores text exactly as given, with no trimming or truncation. A 150-character
        /// value is kept whole and fails only where MaxLength is validated.
        /// </summary>
        [DataMember(Name = "zp3btxt")]
        [MaxLength(100)]
        [XmlAttribute(AttributeName = "zp3btxt")]
        [Field(Label = "zp3btxt", Description = "Příčina smrti Ib - slovní popis", MinLength = 1, MaxLength = 100, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp3btxt", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public string zp3btxt { get { return this._zp3btxt; } set { if (value != this._zp3btxt) { this._zp3btxt = value; NotifyPropertyChanged("zp3btxt"); } } }

        /// <summary>
        /// NotifyPropertyChanged runs after the field is updated, so a handler that reads zp4btxt
        /// during the event already sees the new text.
        /// </summary>
        [DataMember(Name = "zp4btxt")]
        [MaxLength(100)]
        [XmlAttribute(AttributeName = "zp4btxt")]
        [Field(Label = "zp4btxt", Description = "Příčina smrti Ib - slovní popis", MinLength = 1, MaxLength = 100, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp4btxt", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public string zp4btxt { get { return this._zp4btxt; } set { if (value != this._zp4btxt) { this._zp4btxt = value; NotifyPropertyChanged("zp4btxt"); } } }

        /// <summary>
        /// The DataMember name, XmlAttribute name and NodeUri suffix are plain strings equal to the
        /// property name, and so is the literal passed to NotifyPropertyChanged. A rename must
        /// update each of them by hand.
        /// </summary>
        [DataMember(Name = "zp5btxt")]
        [MaxLength(100)]
        [XmlAttribute(AttributeName = "zp5btxt")]
        [Field(Label = "zp5btxt", Description = "Příčina smrti Ib - slovní popis", MinLength = 1, MaxLength = 100, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp5btxt", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public string zp5btxt { get { return this._zp5btxt; } set { if (value != this._zp5btxt) { this._zp5btxt = value; NotifyPropertyChanged("zp5btxt"); } } }

        /// <summary>
        /// Every btxt property carries identical Description text. Only Label, NodeUri and the
        /// names tell them apart when the metadata is inspected.
        /// </summary>
        [DataMember(Name = "zp6btxt")]
        [MaxLength(100)]
        [XmlAttribute(AttributeName = "zp6btxt")]
        [Field(Label = "zp6btxt", Description = "Příčina smrti Ib - slovní popis", MinLength = 1, MaxLength = 100, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp6btxt", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public string zp6btxt { get { return this._zp6btxt; } set { if (value != this._zp6btxt) { this._zp6btxt = value; NotifyPropertyChanged("zp6btxt"); } } }

        /// <summary>
        /// The getter returns the stored reference directly. Strings are immutable, so callers
        /// cannot alter the stored text through it.
        /// </summary>
        [DataMember(Name = "zp7btxt")]
        [MaxLength(100)]
        [XmlAttribute(AttributeName = "zp7btxt")]
        [Field(Label = "zp7btxt", Description = "Příčina smrti Ib - slovní popis", MinLength = 1, MaxLength = 100, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp7btxt", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public string zp7btxt { get { return this._zp7btxt; } set { if (value != this._zp7btxt) { this._zp7btxt = value; NotifyPropertyChanged("zp7btxt"); } } }

        /// <summary>
        /// Repeated equal assignments notify once. For example, null, then "x", then "x" again
        /// yields a single event, on the first change.
        /// </summary>
        [DataMember(Name = "zp8btxt")]
        [MaxLength(100)]
        [XmlAttribute(AttributeName = "zp8btxt")]
        [Field(Label = "zp8btxt", Description = "Příčina smrti Ib - slovní popis", MinLength = 1, MaxLength = 100, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp8btxt", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public string zp8btxt { get { return this._zp8btxt; } set { if (value != this._zp8btxt) { this._zp8btxt = value; NotifyPropertyChanged("zp8btxt"); } } }

        /// <summary>
        /// Short code field; the Field metadata gives 1 to 4 characters. MaxLength(4) accepts
        /// "ABCD" and rejects "ABCDE". No Pattern is given, so these attributes do not constrain
        /// which characters appear.
        /// </summary>
        [DataMember(Name = "zp1bkod")]
        [MaxLength(4)]
        [XmlAttribute(AttributeName = "zp1bkod")]
        [Field(Label = "zp1bkod", Description = "Příčina smrti Ib - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength = 1, MaxLength = 4, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp1bkod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public string zp1bkod { get { return this._zp1bkod; } set { if (value != this._zp1bkod) { this._zp1bkod = value; NotifyPropertyChanged("zp1bkod"); } } }

        /// <summary>
        /// MaxLength counts the string's Length in UTF-16 chars, so four letters pass, while a
        /// five-character value with a separator dot does not.
        /// </summary>
        [DataMember(Name = "zp2bkod")]
        [MaxLength(4)]
        [XmlAttribute(AttributeName = "zp2bkod")]
        [Field(Label = "zp2bkod", Description = "Příčina smrti Ib - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength = 1, MaxLength = 4, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp2bkod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public string zp2bkod { get { return this._zp2bkod; } set { if (value != this._zp2bkod) { this._zp2bkod = value; NotifyPropertyChanged("zp2bkod"); } } }

        /// <summary>
        /// Neither the setter nor these attributes check membership in the code list named in
        /// Description. Any string of at most four characters is stored.
        /// </summary>
        [DataMember(Name = "zp3bkod")]
        [MaxLength(4)]
        [XmlAttribute(AttributeName = "zp3bkod")]
        [Field(Label = "zp3bkod", Description = "Příčina smrti Ib - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength = 1, MaxLength = 4, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp3bkod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public string zp3bkod { get { return this._zp3bkod; } set { if (value != this._zp3bkod) { this._zp3bkod = value; NotifyPropertyChanged("zp3bkod"); } } }

        /// <summary>
        /// Because this is an XML attribute, XmlSerializer leaves a null value out of the output
        /// rather than writing an empty attribute.
        /// </summary>
        [DataMember(Name = "zp4bkod")]
        [MaxLength(4)]
        [XmlAttribute(AttributeName = "zp4bkod")]
        [Field(Label = "zp4bkod", Description = "Příčina smrti Ib - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength = 1, MaxLength = 4, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp4bkod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public string zp4bkod { get { return this._zp4bkod; } set { if (value != this._zp4bkod) { this._zp4bkod = value; NotifyPropertyChanged("zp4bkod"); } } }

        /// <summary>
        /// Case is kept as entered: "abcd" and "ABCD" are different strings, so switching between
        /// them notifies listeners.
        /// </summary>
        [DataMember(Name = "zp5bkod")]
        [MaxLength(4)]
        [XmlAttribute(AttributeName = "zp5bkod")]
        [Field(Label = "zp5bkod", Description = "Příčina smrti Ib - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength = 1, MaxLength = 4, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp5bkod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public string zp5bkod { get { return this._zp5bkod; } set { if (value != this._zp5bkod) { this._zp5bkod = value; NotifyPropertyChanged("zp5bkod"); } } }

        /// <summary>
        /// An empty string passes MaxLength(4) but falls below the MinLength = 1 recorded in Field,
        /// so it is caught only where that metadata is applied.
        /// </summary>
        [DataMember(Name = "zp6bkod")]
        [MaxLength(4)]
        [XmlAttribute(AttributeName = "zp6bkod")]
        [Field(Label = "zp6bkod", Description = "Příčina smrti Ib - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength = 1, MaxLength = 4, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp6bkod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public string zp6bkod { get { return this._zp6bkod; } set { if (value != this._zp6bkod) { this._zp6bkod = value; NotifyPropertyChanged("zp6bkod"); } } }

        /// <summary>
        /// The event argument is the literal "zp7bkod", matching the property name, so bindings
        /// keyed on that name refresh.
        /// </summary>
        [DataMember(Name = "zp7bkod")]
        [MaxLength(4)]
        [XmlAttribute(AttributeName = "zp7bkod")]
        [Field(Label = "zp7bkod", Description = "Příčina smrti Ib - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength = 1, MaxLength = 4, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp7bkod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public string zp7bkod { get { return this._zp7bkod; } set { if (value != this._zp7bkod) { this._zp7bkod = value; NotifyPropertyChanged("zp7bkod"); } } }

        /// <summary>
        /// Assigning null clears the code and raises one notification, but only if a code was
        /// stored.
        /// </summary>
        [DataMember(Name = "zp8bkod")]
        [MaxLength(4)]
        [XmlAttribute(AttributeName = "zp8bkod")]
        [Field(Label = "zp8bkod", Description = "Příčina smrti Ib - kód MKN10 dle číselníku DgProKontroluLpz ", MinLength = 1, MaxLength = 4, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp8bkod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public string zp8bkod { get { return this._zp8bkod; } set { if (value != this._zp8bkod) { this._zp8bkod = value; NotifyPropertyChanged("zp8bkod"); } } }

        /// <summary>
        /// Interval count, per the Description. TotalDigits = 3 allows at most three digits, so 0
        /// through 999 fit and 1000 does not. BigInteger has no range of its own, so the setter
        /// accepts larger values.
        /// </summary>
        [DataMember(Name = "zp1bpoc")]
        [Field(Label = "zp1bpoc", Description = "Příčina smrti Ib - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits = 3, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp1bpoc", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public BigInteger? zp1bpoc { get { return this._zp1bpoc; } set { if (value != this._zp1bpoc) { this._zp1bpoc = value; NotifyPropertyChanged("zp1bpoc"); } } }

        /// <summary>
        /// Unlike the string properties, the BigInteger properties carry no XmlAttribute or
        /// MaxLength marker. Their limits are stated only in the Field attribute.
        /// </summary>
        [DataMember(Name = "zp2bpoc")]
        [Field(Label = "zp2bpoc", Description = "Příčina smrti Ib - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits = 3, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp2bpoc", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public BigInteger? zp2bpoc { get { return this._zp2bpoc; } set { if (value != this._zp2bpoc) { this._zp2bpoc = value; NotifyPropertyChanged("zp2bpoc"); } } }

        /// <summary>
        /// TotalDigits counts digits, not the minus sign, so -999 has three digits. No minimum is
        /// stated here, so these attributes do not rule out negative counts.
        /// </summary>
        [DataMember(Name = "zp3bpoc")]
        [Field(Label = "zp3bpoc", Description = "Příčina smrti Ib - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits = 3, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp3bpoc", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public BigInteger? zp3bpoc { get { return this._zp3bpoc; } set { if (value != this._zp3bpoc) { this._zp3bpoc = value; NotifyPropertyChanged("zp3bpoc"); } } }

        /// <summary>
        /// No unit is stored with this count. The Field descriptions place the unit in the jed
        /// properties, whose Pattern limits it to codes 1 to 6.
        /// </summary>
        [DataMember(Name = "zp4bpoc")]
        [Field(Label = "zp4bpoc", Description = "Příčina smrti Ib - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits = 3, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp4bpoc", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public BigInteger? zp4bpoc { get { return this._zp4bpoc; } set { if (value != this._zp4bpoc) { this._zp4bpoc = value; NotifyPropertyChanged("zp4bpoc"); } } }

        /// <summary>
        /// Worked case: setting 12 over null notifies, setting 12 again does not, and setting 120
        /// notifies, since each comparison is by value.
        /// </summary>
        [DataMember(Name = "zp5bpoc")]
        [Field(Label = "zp5bpoc", Description = "Příčina smrti Ib - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits = 3, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp5bpoc", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public BigInteger? zp5bpoc { get { return this._zp5bpoc; } set { if (value != this._zp5bpoc) { this._zp5bpoc = value; NotifyPropertyChanged("zp5bpoc"); } } }

        /// <summary>
        /// The nullable wrapper lets the value stay absent, as Optional = true permits. A stored
        /// zero is different: it is a present value with one digit.
        /// </summary>
        [DataMember(Name = "zp6bpoc")]
        [Field(Label = "zp6bpoc", Description = "Příčina smrti Ib - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits = 3, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp6bpoc", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public BigInteger? zp6bpoc { get { return this._zp6bpoc; } set { if (value != this._zp6bpoc) { this._zp6bpoc = value; NotifyPropertyChanged("zp6bpoc"); } } }

        /// <summary>
        /// BigInteger is immutable, so arithmetic on the value read here yields new numbers.
        /// zp7bpoc stays unchanged until a result is assigned back through the setter.
        /// </summary>
        [DataMember(Name = "zp7bpoc")]
        [Field(Label = "zp7bpoc", Description = "Příčina smrti Ib - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits = 3, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp7bpoc", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public BigInteger? zp7bpoc { get { return this._zp7bpoc; } set { if (value != this._zp7bpoc) { this._zp7bpoc = value; NotifyPropertyChanged("zp7bpoc"); } } }

        /// <summary>
        /// The setter order is check, store, notify. Notifying before storing would hand handlers
        /// the old value.
        /// </summary>
        [DataMember(Name = "zp8bpoc")]
        [Field(Label = "zp8bpoc", Description = "Příčina smrti Ib - Interval mezi začátkem příznaků stavu a smrti ", TotalDigits = 3, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp8bpoc", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public BigInteger? zp8bpoc { get { return this._zp8bpoc; } set { if (value != this._zp8bpoc) { this._zp8bpoc = value; NotifyPropertyChanged("zp8bpoc"); } } }

        /// <summary>
        /// Unit code for the Ib interval, per the Description. Pattern ^([1-6])$ lets 1 and 6 pass
        /// while 0, 7 and -1 fail when the value's text is matched.
        /// </summary>
        [DataMember(Name = "zp1bjed")]
        [Field(Label = "zp1bjed", Description = "Příčina smrti Ib - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Pattern = "^([1-6])$", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp1bjed", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public BigInteger? zp1bjed { get { return this._zp1bjed; } set { if (value != this._zp1bjed) { this._zp1bjed = value; NotifyPropertyChanged("zp1bjed"); } } }

        /// <summary>
        /// Holding a code as a BigInteger keeps only its numeric value. Leading zeros or spaces
        /// from source text cannot survive storage or affect comparison.
        /// </summary>
        [DataMember(Name = "zp2bjed")]
        [Field(Label = "zp2bjed", Description = "Příčina smrti Ib - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Pattern = "^([1-6])$", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp2bjed", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public BigInteger? zp2bjed { get { return this._zp2bjed; } set { if (value != this._zp2bjed) { this._zp2bjed = value; NotifyPropertyChanged("zp2bjed"); } } }

        /// <summary>
        /// The setter does not consult Pattern, so an out-of-range code such as 9 is stored and
        /// announced like a valid one.
        /// </summary>
        [DataMember(Name = "zp3bjed")]
        [Field(Label = "zp3bjed", Description = "Příčina smrti Ib - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Pattern = "^([1-6])$", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp3bjed", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public BigInteger? zp3bjed { get { return this._zp3bjed; } set { if (value != this._zp3bjed) { this._zp3bjed = value; NotifyPropertyChanged("zp3bjed"); } } }

        /// <summary>
        /// When nothing is stored, assigning null changes nothing and raises no event. When a code
        /// is stored, clearing it notifies once.
        /// </summary>
        [DataMember(Name = "zp4bjed")]
        [Field(Label = "zp4bjed", Description = "Příčina smrti Ib - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Pattern = "^([1-6])$", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp4bjed", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        public BigInteger? zp4bjed { get { return this._zp4bjed; } set { if (value != this._zp4bjed) { this._zp4bjed = value; NotifyPropertyChanged("zp4bjed"); } } }
    }
}
