/*
 * Holds one anam_raoType entry and moves it between XML, schema validation, a display tree, deep
 * copies and change actions. Deserialize reads the child elements in a fixed order into a new
 * instance, and Serialize writes them back in that same order. Validate checks the string lengths
 * and hands each child object its own path. Property setters point each child's __Parent at this
 * object and raise change notifications, and the list also forwards its own edits. GetActions
 * turns the differences between two versions into DocumentAction entries keyed by field name, and
 * ProcessDocumentAction applies such entries by matching those names; TRACE is defined so the
 * Trace.WriteLine that logs failing handlers is compiled in.
 */
#define TRACE
using System;
using System.Xml;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
#pragma warning disable 109
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    /// <summary>
    /// The data-contract name and namespace are the same element name and namespace that Serialize
    /// and Deserialize use, so the contract serializer and the hand-written XML code agree on
    /// naming.
    /// </summary>
    [DataContract(Name="anam_raoType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [Field(Label="*anam_rao - anamnéza - příbuzné osoby", Description="Anamnéza - příbuzné osoby - A.2.6.2", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_raoType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    public class anam_raoType : INativeSerializable, INotifyPropertyChanged, IValidatable, System.ICloneable, IProcessActions, IVersioned<anam_raoType>, ITree {
        
        /// <summary>
        /// Creates the empty list before InitDefaults, so a normally constructed instance never has
        /// a null rao_zdrprob_kod. Going through the property setter also attaches the ListChanged
        /// handler to that list.
        /// </summary>
        public anam_raoType() {
            this.rao_zdrprob_kod = new BindingList<mknorphaType>();
            this.InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips both the list and InitDefaults, so every field stays null.
        /// GetActions uses such an instance as an empty baseline, against which each non-null field
        /// of the other version shows up as a change.
        /// </summary>
        public anam_raoType(bool initDefaults) {
            if (initDefaults) this.InitDefaults();
        }
        
        /// <summary>
        /// Empty and virtual, so a derived type can supply starting values; the default constructor
        /// calls it only after the list has been created.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Central notification point for every setter. CallerMemberName fills in the calling
        /// property's name when no name is passed, as in the plain NotifyPropertyChanged() calls
        /// below.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            // A subscriber that throws is caught and written to Trace, so the setter still
            // completes and NotifyListener below is still reached.
            try { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }
            catch (Exception ex) { Trace.WriteLine(ex.ToString()); }
            // Runs for every notification, whether or not PropertyChanged has subscribers.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Both backing fields stay null until their getter is first read, and then keep that
        /// single instance for the object's lifetime.
        /// </summary>
        private AccessControl _AccessControl;
        
        private AccessControl _AccessControlPrev;
        
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public AccessControl AccessControl {
            // Created lazily on first read. XmlIgnore and NotMapped keep it out of XML and out of
            // the data mapping.
            get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
        }
        
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public AccessControl AccessControlPrev {
            get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
        }
        /// <summary>
        /// Backing fields for the public properties further down. Assign through the properties so
        /// that parent links and change notifications happen.
        /// </summary>
        protected string _rao_vztah_kod;
        
        protected string _rao_vztah_text;
        
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _rao_dat_nar;
        
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _rao_dat_um;
        
        protected String _rao_vzdel;
        
        protected BindingList<mknorphaType> _rao_zdrprob_kod;
        
        protected mknorphaType _rao_duvum_kod;
        
        /// <summary>
        /// Serialize child nodes
        /// </summary>
        /// <param name=xw>Xml writer to output to</param>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // Writes only the child elements, in schema order. The order matters because
            // Deserialize matches each child exactly once, in this same sequence.
            xw.WriteElement(this.rao_vztah_kod, "rao_vztah_kod", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            xw.WriteElement(this.rao_vztah_text, "rao_vztah_text", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            xw.WriteSerializableElement(this.rao_dat_nar, "rao_dat_nar", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            xw.WriteSerializableElement(this.rao_dat_um, "rao_dat_um", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            xw.WriteElement(this.rao_vzdel, "rao_vzdel", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            // A null or empty list writes nothing. Each item becomes its own repeated
            // rao_zdrprob_kod element in list order.
            if (this.rao_zdrprob_kod != null) {
                foreach (INativeSerializable val in this.rao_zdrprob_kod) {
                    xw.WriteSerializableElement(val, "rao_zdrprob_kod", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                }
            }
            xw.WriteSerializableElement(this.rao_duvum_kod, "rao_duvum_kod", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
        
        /// <summary>Serialize to XML <anam_raoType> element</summary>
        /// <param name=xw>Xml writer to output to</param>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            // Wraps the children in an anam_raoType element of the same namespace. Callers that
            // write their own wrapper element call Serialize directly instead.
            xw.WriteStartElement("anam_raoType", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>Deserialize from XmlReaderEx</summary>
        /// <param name=xr>Xml reader to output from</param>
        public static anam_raoType Deserialize(XmlReaderEx xr) {
            // Only the first attribute is examined. Namespace declarations and schema-instance
            // attributes pass, while any other namespace is recorded on the reader as an
            // UnexpectedAttributeException carrying the schema location, and parsing continues.
            if (xr.MoveToFirstAttribute()) {
                if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                            && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"))) {
                    UnexpectedAttributeException _ex;
                    _ex = new UnexpectedAttributeException(xr);
                    _ex.XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd";
                    _ex.XsdLineNr = 2714;
                    xr.AddException(_ex);
                }
            }
            // Built with the default constructor, so the empty list exists and InitDefaults has
            // run before any value is read.
            anam_raoType o = new anam_raoType();
            // Returns the reader from the attribute to the element itself, so IsEmptyElement and
            // Depth describe the element and not the attribute.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                // _cd records this element's depth. The recovery loop further down reads forward
                // until the reader is back at this depth.
                int _cd = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps onto the first child node. Each check below tests the current node only
                // once, so children must arrive in schema order to be picked up.
                xr.Read();
                // <rao_vztah_kod> element: anam_raoType.rao_vztah_kod
                if (((xr.IsElement("rao_vztah_kod", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip") == true) 
                            && (xr.SkipNill() == false))) {
                    // The string read runs inside xr.Try together with the schema file and line,
                    // so the reader gets the location to attach if the read goes wrong.
                    xr.Try(delegate {
                        o.rao_vztah_kod = xr.ReadElementContentAsString();
                    }
                    , @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2716);
                }
                // <rao_vztah_text> element: anam_raoType.rao_vztah_text
                if (((xr.IsElement("rao_vztah_text", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip") == true) 
                            && (xr.SkipNill() == false))) {
                    xr.Try(delegate {
                        o.rao_vztah_text = xr.ReadElementContentAsString();
                    }
                    , @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2717);
                }
                // <rao_dat_nar> element (class) (element): dat_xx -> dat_xxType
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "rao_dat_nar", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") == true) {
                    // Parsing passes to dat_xxType.Deserialize. The rao_dat_um check below then
                    // tests wherever the reader stands afterwards.
                    o.rao_dat_nar = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
                }
                // <rao_dat_um> element (class) (element): dat_xx -> dat_xxType
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "rao_dat_um", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") == true) {
                    o.rao_dat_um = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
                }
                // <rao_vzdel> element: anam_raoType.rao_vzdel
                if (((xr.IsElement("rao_vzdel", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip") == true) 
                            && (xr.SkipNill() == false))) {
                    xr.Try(delegate {
                        o.rao_vzdel = xr.ReadElementContentAsString();
                    }
                    , @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2720);
                }
                // <rao_zdrprob_kod> element (class) (many): mknorpha -> mknorphaType
                BindingList<mknorphaType> rao_zdrprob_kod_array = new BindingList<mknorphaType>();
                // Consumes consecutive rao_zdrprob_kod elements, and the first node that does not
                // match ends the loop. Items separated by another element are not gathered into
                // this list.
                while (mknorphaType.CanDeserialize(xr, "rao_zdrprob_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    rao_zdrprob_kod_array.Add(mknorphaType.Deserialize(xr));
                }
                // Assigned even when no item was read, so a parsed object holds an empty list
                // rather than null.
                o.rao_zdrprob_kod = rao_zdrprob_kod_array;
                // <rao_duvum_kod> element (class) (element): mknorpha -> mknorphaType
                if (mknorphaType.CanDeserialize(xr, "rao_duvum_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") == true) {
                    o.rao_duvum_kod = mknorphaType.Deserialize(xr);
                }
                // Any node left that is not this element's end tag, such as an unknown or
                // out-of-order child, is recorded as UnexpectedNodeException. For example, a
                // rao_vzdel placed after rao_duvum_kod is never matched and lands here. The loop
                // then reads until the depth equals _cd, which skips the remaining children and
                // stops on this element's end tag.
                if ((xr.NodeType != XmlNodeType.EndElement)) {
                    UnexpectedNodeException _ex_1;
                    _ex_1 = new UnexpectedNodeException(xr);
                    _ex_1.XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd";
                    _ex_1.XsdLineNr = 2714;
                    xr.AddException(_ex_1);
                    while ((xr.Read() 
                                && (xr.Depth != _cd))) {
                        ;
                    }
                }
            }
            else {
                // An empty element still gets the ObjectParsingStart and ObjectParsingEnd pair,
                // with every field left as the constructor set it.
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the empty element, so the caller's next check sees
            // the following sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>Can deserialize from XmlReaderEx</summary>
        /// <param name=xr>Xml reader to output from</param>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // True only for a start element whose local name and namespace both match exactly. The
            // name is passed in because a type can appear under different element names, as
            // mknorphaType does here for rao_zdrprob_kod and rao_duvum_kod.
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                            && (xr.NodeType == XmlNodeType.Element)));
        }
        
        /// <summary>
        /// Validace podle schématu.
        /// </summary>
        public virtual void Validate(
                    ValidationContext ctx
                    , string path = null
                    , bool anonymous = true
                    , bool calledFromDerived = false
                    , int? index = 0) {
            // With the default false, OnBeforeValidate and ctx.Validate bracket the field checks.
            // A derived type's Validate can pass true to reuse these field checks without firing
            // those hooks a second time.
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // Each field method gets the same path and adds its own element name, so violations
            // from different fields stay distinguishable.
            this.ValidateRao_vztah_kod(ctx, path: path);
            this.ValidateRao_vztah_text(ctx, path: path);
            this.ValidateRao_dat_nar(ctx, path: path);
            this.ValidateRao_dat_um(ctx, path: path);
            this.ValidateRao_vzdel(ctx, path: path);
            this.ValidateRao_zdrprob_kod(ctx, path: path);
            this.ValidateRao_duvum_kod(ctx, path: path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        public void ValidateRao_vztah_kod(
                    ValidationContext ctx
                    , string path = null) {
            // Null means the element is absent and is not checked. A present value must be 1 to 10
            // characters long: an empty string yields a MinLength violation and an 11-character
            // value a MaxLength violation, each reporting the actual length and value.
            if ((this.rao_vztah_kod != null)) {
                if ((this.rao_vztah_kod.Length < 1)) {
                    // The violation path is path plus "/Q{namespace}rao_vztah_kod". With a null
                    // path it simply begins with that slash.
                    ctx.AddViolation(new SchemaViolation( (path + @"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}rao_vztah_kod") 
                                        , @"MinLength"
                                        , "1", this.rao_vztah_kod.Length
                                        , this.rao_vztah_kod) {
                                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
                                        XsdLineNr = 2716});
                }
                if ((this.rao_vztah_kod.Length > 10)) {
                    ctx.AddViolation(new SchemaViolation( (path + @"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}rao_vztah_kod") 
                                        , @"MaxLength"
                                        , "10", this.rao_vztah_kod.Length
                                        , this.rao_vztah_kod) {
                                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
                                        XsdLineNr = 2716});
                }
            }
        }
        
        public void ValidateRao_vztah_text(
                    ValidationContext ctx
                    , string path = null) {
            // Same rule as rao_vztah_kod but with 50 as the upper limit. A 51-character value
            // produces one MaxLength violation and no MinLength violation.
            if ((this.rao_vztah_text != null)) {
                if ((this.rao_vztah_text.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation( (path + @"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}rao_vztah_text") 
                                        , @"MinLength"
                                        , "1", this.rao_vztah_text.Length
                                        , this.rao_vztah_text) {
                                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
                                        XsdLineNr = 2717});
                }
                if ((this.rao_vztah_text.Length > 50)) {
                    ctx.AddViolation(new SchemaViolation( (path + @"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}rao_vztah_text") 
                                        , @"MaxLength"
                                        , "50", this.rao_vztah_text.Length
                                        , this.rao_vztah_text) {
                                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
                                        XsdLineNr = 2717});
                }
            }
        }
        
        public void ValidateRao_dat_nar(
                    ValidationContext ctx
                    , string path = null) {
            if ((this.rao_dat_nar != null)) {
                // The path gains a "/" separator only when path is not null, so a top-level call
                // yields "Q{…}rao_dat_nar" with no leading slash. anonymous is false because the
                // child is reached through a named element.
                this.rao_dat_nar.Validate(ctx
                            , (Object.ReferenceEquals(path, null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}rao_dat_nar"
                            , anonymous : false
                            , calledFromDerived : false
                            , index : 0);
            }
        }
        
        public void ValidateRao_dat_um(
                    ValidationContext ctx
                    , string path = null) {
            if ((this.rao_dat_um != null)) {
                // Same path rule as rao_dat_nar, under the rao_dat_um element name.
                this.rao_dat_um.Validate(ctx
                            , (Object.ReferenceEquals(path, null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}rao_dat_um"
                            , anonymous : false
                            , calledFromDerived : false
                            , index : 0);
            }
        }
        
        public void ValidateRao_vzdel(
                    ValidationContext ctx
                    , string path = null) {
            if ((this.rao_vzdel != null)) {
            }
        }
        
        public void ValidateRao_zdrprob_kod(
                    ValidationContext ctx
                    , string path = null) {
            // A null or empty list produces no checks at all.
            if (((this.rao_zdrprob_kod != null) 
                        && (this.rao_zdrprob_kod.Count() > 0))) {
                int _val_0_i = 0;
                foreach (IValidatable _val_0 in this.rao_zdrprob_kod) {
                    // The path position is one-based, while the index argument is zero-based. The
                    // third item therefore gets "[3]" in its path and index 2.
                    _val_0.Validate(ctx, ((Object.ReferenceEquals(path, null) ? "" : (path + "/")) + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}rao_zdrprob_kod" + ("[" + ((_val_0_i + 1) + "]")))), anonymous : false, calledFromDerived : false, index : _val_0_i);
                    // checked makes an int overflow throw OverflowException instead of wrapping to
                    // a negative position.
                    _val_0_i = checked((_val_0_i + 1));
                }
            }
        }
        
        public void ValidateRao_duvum_kod(
                    ValidationContext ctx
                    , string path = null) {
            if ((this.rao_duvum_kod != null)) {
                // Validated under its own element name, with the same separator rule as the date
                // fields.
                this.rao_duvum_kod.Validate(ctx
                            , (Object.ReferenceEquals(path, null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}rao_duvum_kod"
                            , anonymous : false
                            , calledFromDerived : false
                            , index : 0);
            }
        }
        
        /// <summary>
        /// Optional code, 1 to 10 characters as checked by ValidateRao_vztah_kod. It is resolved
        /// against the EVZTAH list through rao_vztah_kod_RefResolver.
        /// </summary>
        [obvaRel.Util.Field(Label="vztah osoby k pacientovi - kod", MinLength=1, MaxLength=10, Description="Údaj z číselníku EVZTAH. (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_raoType:rao_vztah_kod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        [DataMember(Name="rao_vztah_kod")]
        [System.Xml.Serialization.XmlElement(ElementName="rao_vztah_kod")]
        public string rao_vztah_kod {
            get {
                return this._rao_vztah_kod;
            }
            set {
                // Assigning an equal string raises nothing. A real change also notifies
                // rao_vztah_kod_RefResolver, because that getter derives its result from this
                // code.
                if ((value != this._rao_vztah_kod)) {
                    this._rao_vztah_kod = value;
                    this.NotifyPropertyChanged();
                    this.NotifyPropertyChanged("rao_vztah_kod_RefResolver");
                }
            }
        }
        
        [obvaRel.Util.Field(Label="vztah osoby k pacientovi - text", MinLength=1, MaxLength=50, Description="Údaj z číselníku EVZTAH, k položce rao_vztah_kod, nebo volný text. (poža" +
            "dované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_raoType:rao_vztah_text", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="rao_vztah_text")]
        [DataMember(Name="rao_vztah_text")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public string rao_vztah_text {
            get {
                return this._rao_vztah_text;
            }
            set {
                // String comparison is by value, so writing the same text again fires no
                // notification.
                if ((value != this._rao_vztah_text)) {
                    this._rao_vztah_text = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlElement(ElementName="rao_dat_nar")]
        [obvaRel.Util.Field(Label="datum narození osoby", Description="Datový blok dat_xx. Přesné či přibližné datum. (volitelné)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_raoType:rao_dat_nar", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMember(Name="rao_dat_nar")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType rao_dat_nar {
            get {
                return this._rao_dat_nar;
            }
            set {
                // Comparison is by reference, so assigning the same instance does nothing. A
                // different non-null instance gets __Parent set to this before listeners hear of
                // the change.
                if ((value != this._rao_dat_nar)) {
                    this._rao_dat_nar = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [DataMember(Name="rao_dat_um")]
        [System.Xml.Serialization.XmlElement(ElementName="rao_dat_um")]
        [obvaRel.Util.Field(Label="datum úmrtí osoby", Description="Datový blok dat_xx. Přesné či přibližné datum. (volitelné)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_raoType:rao_dat_um", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType rao_dat_um {
            get {
                return this._rao_dat_um;
            }
            set {
                // Same adoption and notification steps as rao_dat_nar.
                if ((value != this._rao_dat_um)) {
                    this._rao_dat_um = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlElement(ElementName="rao_vzdel")]
        [obvaRel.Util.Field(Label="dosažené vzdělání osoby", Description="Viz hl7: v3.EducationLevel (4.4.2.1077.1 Code System Content). (volitelné)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_raoType:rao_vzdel", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMember(Name="rao_vzdel")]
        public string rao_vzdel {
            get {
                return this._rao_vzdel;
            }
            set {
                // Plain string property, with no parent link and no length check in
                // ValidateRao_vzdel.
                if ((value != this._rao_vzdel)) {
                    this._rao_vzdel = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Repeated mknorphaType items. The list's kod values serve as keys for update and delete
        /// in ProcessDocumentAction and for matching in GetActions.
        /// </summary>
        [obvaRel.Util.Field(Label="zdravotní problémy osoby", Description="Datový blok mknorpha. (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_raoType:rao_zdrprob_kod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="rao_zdrprob_kod")]
        [DataMember(Name="rao_zdrprob_kod")]
        public BindingList<mknorphaType> rao_zdrprob_kod {
            get {
                return this._rao_zdrprob_kod;
            }
            set {
                // Replacing the list adopts every item already in it as a child of this object,
                // and then subscribes to its ListChanged event.
                if ((value != this._rao_zdrprob_kod)) {
                    this._rao_zdrprob_kod = value;
                    if ((value != null)) {
                        foreach (mknorphaType _val_0 in value) {
                            _val_0.__Parent = this;
                        }
                        // The handler captures value, the list being assigned. On ItemAdded it
                        // sets __Parent on the new item at NewIndex, skipping null. For every kind
                        // of list change it forwards "rao_zdrprob_kod" through NotifyListener
                        // only, not through PropertyChanged.
                        this.rao_zdrprob_kod.ListChanged += new System.ComponentModel.ListChangedEventHandler((object sender, System.ComponentModel.ListChangedEventArgs e) => {
                            if ((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)) {
                                if ((value[e.NewIndex] != null)) {
                                    value[e.NewIndex].__Parent = this;
                                }
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("rao_zdrprob_kod"));
                        });
                    }
                    // Signals the replacement of the whole list, as opposed to the item-level
                    // changes the handler reports.
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [DataMember(Name="rao_duvum_kod")]
        [System.Xml.Serialization.XmlElement(ElementName="rao_duvum_kod")]
        [obvaRel.Util.Field(Label="důvod úmrtí osoby", Description="Datový blok mknorpha. (volitelné)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_raoType:rao_duvum_kod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public mknorphaType rao_duvum_kod {
            get {
                return this._rao_duvum_kod;
            }
            set {
                if ((value != this._rao_duvum_kod)) {
                    // Same adoption and notification steps as the date fields.
                    this._rao_duvum_kod = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged();
                }
            }
        }
    
        /// <summary>
        /// Holds whatever the owner assigns. It is excluded from XML and mapping, and nothing in
        /// this class reads it.
        /// </summary>
        private BlockType _Block;
        
        /// <summary>
        /// Back-reference na block. (interní)
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public BlockType Block
        {
            get => this._Block;
            set => this._Block = value;
        }
        
        [obvaRel.Util.Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_raoType:rao_vztah_kod_RefResolver")]
        [DataMember(Name="rao_vztah_kod_RefResolver")]
        [System.Xml.Serialization.XmlElement(ElementName="rao_vztah_kod_RefResolver")]
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public evztahVetaType rao_vztah_kod_RefResolver {
            get {
                // A null code gives null without any lookup. Otherwise the shared EVZTAH entries
                // are searched for the one whose klic, after TrimOrNull, matches rao_vztah_kod.
                // The result is recomputed on every read rather than stored.
                if (this.rao_vztah_kod == null) return null;
                return DataProvider.CiselnikDs.EVZTAH.VETA.GetValue(this.rao_vztah_kod, x => x.klic.TrimOrNull());
            }
        }
        
        [System.Xml.Serialization.XmlElement(ElementName="rao_vztah_kod_ValueSet")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]

        [obvaRel.Util.Field(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_raoType:rao_vztah_kod_ValueSet")]
        [DataMember(Name="rao_vztah_kod_ValueSet")]
        public BindingList<evztahVetaType> rao_vztah_kod_ValueSet
        {
            // Returns the shared EVZTAH entry list on every read, the same list for every
            // instance. Nothing is stored on this object.
            get => DataProvider.CiselnikDs.EVZTAH.VETA;
        }

        /// <summary>
        /// Owner link, set by the owner's setters in the same way this class sets it on its own
        /// children. It is excluded from XML.
        /// </summary>
        private object _Parent;
        
        [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_raoType:__Parent")]
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [DataMember(Name="__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        public object __Parent
        {
            get => this._Parent;
            set => this._Parent = value;
        }

        public anam_raoType CopyTo(anam_raoType dest, MappingContext ctx) {
            // Registers dest before copying anything. A destination already registered in this
            // context is returned unchanged, which stops cycles and repeated copying of a shared
            // object.
            if ((ctx.DestInstances.Add(dest) == false)) { return dest; }
            // Strings are copied first. Object fields then go through CopyTo with ctx.GetInstance,
            // so one source object maps to one copy throughout the context.
            this.CopyToAtomic(dest);
            if ((this.rao_dat_nar != null)) {
                dest.rao_dat_nar = this.rao_dat_nar.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.rao_dat_nar), ctx);
            }
            else { dest.rao_dat_nar = null; }
            if ((this.rao_dat_um != null)) {
                dest.rao_dat_um = this.rao_dat_um.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.rao_dat_um), ctx);
            }
            else { dest.rao_dat_um = null; }
            // The list is replaced only when the source has at least one item. With a null or
            // empty source list, dest keeps the list it already had.
            if (((this.rao_zdrprob_kod != null) 
                        && System.Linq.Enumerable.Any<mknorphaType>(this.rao_zdrprob_kod))) {
                // Each item is copied through the same context and collected into a new
                // BindingList. Assigning it via the setter adopts the copies as children of dest.
                dest.rao_zdrprob_kod = this.rao_zdrprob_kod.Select(o => o.CopyTo(ctx.GetInstance<mknorphaType>(o), ctx)).ToBindingList();
            }
            if ((this.rao_duvum_kod != null)) {
                dest.rao_duvum_kod = this.rao_duvum_kod.CopyTo(ctx.GetInstance<mknorphaType>(this.rao_duvum_kod), ctx);
            }
            else { dest.rao_duvum_kod = null; }
            // Runs once per copied object, after all of its fields are in place.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            // Deep copy into a new instance with a new context, so the clone shares no objects
            // with any earlier copy.
            return this.CopyTo(new anam_raoType(), new MappingContext());
        }
        
        public anam_raoType CopyToAtomic(anam_raoType dest) {
            // Copies only the string fields. The object fields and the list are left to CopyTo.
            dest.rao_vztah_kod = this.rao_vztah_kod;
            dest.rao_vztah_text = this.rao_vztah_text;
            dest.rao_vzdel = this.rao_vzdel;
            return dest;
        }
        
        public override string ToString() {
            // Null fields become empty strings and are then dropped. For example, rao_vztah_kod
            // "X" and rao_vzdel "Y" with everything else null give "X, Y".
            String[] arr = new string[] { this.rao_vztah_kod ?? "", this.rao_vztah_text ?? "", ("" + this.rao_dat_nar), ("" + this.rao_dat_um), this.rao_vzdel ?? "", (this.rao_zdrprob_kod == null ? "" : this.rao_zdrprob_kod.Select(o => "" + o).Join(", ")), ("" + this.rao_duvum_kod)};
            return arr.Where(o => o != "").Join(", ");
        }

        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            // A missing context is replaced by a fresh one, so a top-level call tracks shared
            // objects for this tree only.
            if ((ctx == null)) { ctx = new MappingContextBase(); }
            if ((_n == null)) {
                _n = new Node() { Name = "anam_raoType" };
            }
            Node sharedNode;
            // An object already mapped in this context is not expanded again. Instead its children
            // are copied from the earlier node, which stops shared or cyclic objects from
            // recursing without end.
            bool isShared = ctx.TryGetNode(this, out sharedNode);
            if (isShared) {
                _n.AddChildrenFromTypeNode(sharedNode);
                return _n;
            }
            // Registered before any child is built, so a child that refers back to this object
            // finds it as shared.
            ctx.AddNode(this, _n);
            // Each field adds a node only when it is non-null. MinOccurs and MaxOccurs carry the
            // schema's cardinality for display.
            if ((this.rao_vztah_kod != null)) {
                _n.Add(new Node() {
                                        Name="rao_vztah_kod"
                                        , Label="vztah osoby k pacientovi - kod"
                                        , DocUrl="https://www.dastacr.cz/dasta/hypertext/MZBFN.htm"
                                        , Description="Údaj z číselníku EVZTAH. (požadované)"
                                        , Value=(this.rao_vztah_kod == null ? "" : "" + this.rao_vztah_kod)
                                        , ValueObj=this.rao_vztah_kod
                                        , MinOccurs=0
                                        , MaxOccurs=1});
            }
            if ((this.rao_vztah_text != null)) {
                _n.Add(new Node() {
                                        Name="rao_vztah_text"
                                        , Label="vztah osoby k pacientovi - text"
                                        , DocUrl="https://www.dastacr.cz/dasta/hypertext/MZBFN.htm"
                                        , Description="Údaj z číselníku EVZTAH, k položce rao_vztah_kod, nebo volný text. (poža" +
                                            "dované)"
                                        , Value=(this.rao_vztah_text == null ? "" : "" + this.rao_vztah_text)
                                        , ValueObj=this.rao_vztah_text
                                        , MinOccurs=0
                                        , MaxOccurs=1});
            }
            if ((this.rao_dat_nar != null)) {
                _n.Add((this.rao_dat_nar).ToNode(new Node() {
                                                        Name="rao_dat_nar"
                                                        , Label="datum narození osoby"
                                                        , DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACW.htm"
                                                        , Description="Datový blok dat_xx. Přesné či přibližné datum. (volitelné)"
                                                        , ValueObj=this.rao_dat_nar
                                                        , MinOccurs=0
                                                        , MaxOccurs=1}, ctx));
            }
            if ((this.rao_dat_um != null)) {
                _n.Add((this.rao_dat_um).ToNode(new Node() {
                                                        Name="rao_dat_um"
                                                        , Label="datum úmrtí osoby"
                                                        , DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACW.htm"
                                                        , Description="Datový blok dat_xx. Přesné či přibližné datum. (volitelné)"
                                                        , ValueObj=this.rao_dat_um
                                                        , MinOccurs=0
                                                        , MaxOccurs=1}, ctx));
            }
            if ((this.rao_vzdel != null)) {
                _n.Add(new Node() {
                                        Name="rao_vzdel"
                                        , Label="dosažené vzdělání osoby"
                                        , DocUrl="https://www.dastacr.cz/dasta/hypertext/MZBFN.htm"
                                        , Description="Viz hl7: v3.EducationLevel (4.4.2.1077.1 Code System Content). (volitelné)"
                                        , Value=(this.rao_vzdel == null ? "" : "" + this.rao_vzdel)
                                        , ValueObj=this.rao_vzdel
                                        , MinOccurs=0
                                        , MaxOccurs=1});
            }
            if ((this.rao_zdrprob_kod != null)) {
                int _loop_i=0;
                // OfType drops null entries, and _loop_i counts only the items actually added.
                // Index is therefore the position among the nodes shown.
                foreach (ITree o in this.rao_zdrprob_kod.OfType<ITree>()) {
                    _n.Add(o.ToNode(new Node() {
                                            Name="rao_zdrprob_kod"
                                            , Label="zdravotní problémy osoby"
                                            , DocUrl="https://www.dastacr.cz/dasta/hypertext/MZBEY.htm"
                                            , Description="Datový blok mknorpha. (požadované)"
                                            , ValueObj=o
                                            , Index=_loop_i
                                            , MinOccurs=0
                                            , MaxOccurs=2147483647}, ctx));
                    ++_loop_i;
                }
            }
            if ((this.rao_duvum_kod != null)) {
                _n.Add((this.rao_duvum_kod).ToNode(new Node() {
                                                        Name="rao_duvum_kod"
                                                        , Label="důvod úmrtí osoby"
                                                        , DocUrl="https://www.dastacr.cz/dasta/hypertext/MZBEY.htm"
                                                        , Description="Datový blok mknorpha. (volitelné)"
                                                        , ValueObj=this.rao_duvum_kod
                                                        , MinOccurs=0
                                                        , MaxOccurs=1}, ctx));
            }
            // Adds the resolved EVZTAH entry as an extra child node, so the tree shows the
            // code-list entry next to the raw code.
            if ((this.rao_vztah_kod_RefResolver != null)) {
                _n.Add((this.rao_vztah_kod_RefResolver).ToNode(new Node() {
                                                        Name="rao_vztah_kod_RefResolver"
                                                        , Label="rao_vztah_kod_RefResolver"
                                                        , ValueObj=this.rao_vztah_kod_RefResolver
                                                        , MinOccurs=0
                                                        , MaxOccurs=1}, ctx));
            }
            // Links the finished node back to this object, whether _n was passed in or created
            // here.
            _n.ValueObj = this;
            return _n;
        }
        #region Procesní akce
    
        /// <summary>
        /// Matches the path one character at a time, branching on shared prefixes. After "rao_",
        /// "vz" leads to rao_vztah_kod, rao_vztah_text or rao_vzdel, "d" leads to rao_dat_nar,
        /// rao_dat_um or rao_duvum_kod, and "z" leads to rao_zdrprob_kod. A null path counts as
        /// empty, and any path matching none of these is ignored without error.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action) {
            var pth = action.Path ?? "";
            // For example, "rao_dat_um" has length 10, index 4 is 'd', indexes 5 to 7 are "at_",
            // and indexes 8 and 9 are "um".
            if (pth.Length >= 4 && pth[0] == 'r' && pth[1] == 'a' && pth[2] == 'o' && pth[3] == '_') {
                if (pth.Length >= 6 && pth[4] == 'v' && pth[5] == 'z') {
                    if (pth.Length >= 10 && pth[6] == 't' && pth[7] == 'a' && pth[8] == 'h' && pth[9] == '_') {
                        if (pth.Length == 13 && pth[10] == 'k' && pth[11] == 'o' && pth[12] == 'd') {
                            // String fields take the first choice's StringValue without looking at
                            // ActionKind.
                            this.rao_vztah_kod = action.Value._choice_0.StringValue;
                        }
                        else if (pth.Length == 14 && pth[10] == 't' && pth[11] == 'e' && pth[12] == 'x' && pth[13] == 't') {
                            this.rao_vztah_text = action.Value._choice_0.StringValue;
                        }
                    }
                    else if (pth.Length == 9 && pth[6] == 'd' && pth[7] == 'e' && pth[8] == 'l') {
                        this.rao_vzdel = action.Value._choice_0.StringValue;
                    }
                }
                else if (pth.Length >= 5 && pth[4] == 'd') {
                    if (pth.Length >= 8 && pth[5] == 'a' && pth[6] == 't' && pth[7] == '_') {
                        if (pth.Length == 11 && pth[8] == 'n' && pth[9] == 'a' && pth[10] == 'r') {
                            // Object fields accept delete, set and update, and any other kind
                            // throws. update applies the child blocks to the existing object in
                            // place.
                            if (action.ActionKind == "delete") {
                                this.rao_dat_nar = null;
                            }
                            else if (action.ActionKind == "set") {
                                this.rao_dat_nar = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>();
                            }
                            else if (action.ActionKind == "update") {
                                action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.rao_dat_nar);
                            }
                            else { throw new Exception("Invalid action kind: " + action.ActionKind); }
                        }
                        else if (pth.Length == 10 && pth[8] == 'u' && pth[9] == 'm') {
                            if (action.ActionKind == "delete") {
                                this.rao_dat_um = null;
                            }
                            else if (action.ActionKind == "set") {
                                this.rao_dat_um = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>();
                            }
                            else if (action.ActionKind == "update") {
                                action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.rao_dat_um);
                            }
                            else { throw new Exception("Invalid action kind: " + action.ActionKind); }
                        }
                    }
                    else if (pth.Length == 13 && pth[5] == 'u' && pth[6] == 'v' && pth[7] == 'u' && pth[8] == 'm' && pth[9] == '_' && pth[10] == 'k' && pth[11] == 'o' && pth[12] == 'd') {
                        if (action.ActionKind == "delete") {
                            this.rao_duvum_kod = null;
                        }
                        else if (action.ActionKind == "set") {
                            this.rao_duvum_kod = action.GetValue<mknorphaType>();
                        }
                        else if (action.ActionKind == "update") {
                            action.ChildBlocks.ApplyChanges<mknorphaType>(this.rao_duvum_kod);
                        }
                        else { throw new Exception("Invalid action kind: " + action.ActionKind); }
                    }
                }
                else if (pth.Length == 15 && pth[4] == 'z' && pth[5] == 'd' && pth[6] == 'r' && pth[7] == 'p' && pth[8] == 'r' && pth[9] == 'o' && pth[10] == 'b' && pth[11] == '_' && pth[12] == 'k' && pth[13] == 'o' && pth[14] == 'd') {
                    // For the list, insert appends the given values. update and delete look up the
                    // item whose kod, with null counted as empty, equals action.Key. Any other
                    // kind is ignored.
                    if (action.ActionKind == "insert") {
                        this.rao_zdrprob_kod.AddRange(action.GetValues<mknorphaType>());
                    }
                    else if (action.ActionKind == "update") {
                        action.ChildBlocks.ApplyChanges<mknorphaType>(this.rao_zdrprob_kod.GetValue(action.Key, x => x.kod ?? ""));
                    }
                    else if (action.ActionKind == "delete") {
                        var _delete_0 = this.rao_zdrprob_kod.GetValue(action.Key, x => x.kod ?? "");
                        this.rao_zdrprob_kod.Remove(_delete_0);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Vygeneruj akce k transformaci ovlivněné touto třídou do aktuální hodnoty.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (anam_raoType)newVersion); }
        
        /// <summary>
        /// Vygeneruj akce k transformaci ovlivněné touto třídou do aktuální hodnoty.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, anam_raoType newVersion) {
            // Builds the actions that turn this version into newVersion, comparing field by field
            // in schema order.
            var results = new List<DocumentAction>();
            var me = this;
            // A null newVersion means this object is new. A create action is added, then an empty
            // instance is compared against this one, so each non-null field also yields an update.
            if ((newVersion == null)) {
                me = new anam_raoType(false);
                newVersion = this;
                UtilIVersioned.AddCreateAction(results, this);
                results.AddRange(me.GetActions(ctx, newVersion));
                return results;
            }
            // Strings are compared by value and produce an update only when they differ.
            if ((me.rao_vztah_kod != newVersion.rao_vztah_kod)) {
                UtilIVersioned.AddUpdate(results, "rao_vztah_kod", me.rao_vztah_kod, newVersion.rao_vztah_kod);
            }
            if ((me.rao_vztah_text != newVersion.rao_vztah_text)) {
                UtilIVersioned.AddUpdate(results, "rao_vztah_text", me.rao_vztah_text, newVersion.rao_vztah_text);
            }
            // Object fields go to AddObjectUpdate whenever either side is non-null, and that
            // helper decides what, if anything, to emit.
            if ((me.rao_dat_nar != null || newVersion.rao_dat_nar != null)) {
                UtilIVersioned.AddObjectUpdate(results, ctx, "rao_dat_nar", me.rao_dat_nar, newVersion.rao_dat_nar);
            }
            if ((me.rao_dat_um != null || newVersion.rao_dat_um != null)) {
                UtilIVersioned.AddObjectUpdate(results, ctx, "rao_dat_um", me.rao_dat_um, newVersion.rao_dat_um);
            }
            if ((me.rao_vzdel != newVersion.rao_vzdel)) {
                UtilIVersioned.AddUpdate(results, "rao_vzdel", me.rao_vzdel, newVersion.rao_vzdel);
            }
            // The list is always handed on, with items matched by kod, null counted as empty. This
            // is the same key that ProcessDocumentAction uses for update and delete.
            UtilIVersioned.AddObjectCollectionUpdate(results, ctx, "rao_zdrprob_kod", me.rao_zdrprob_kod, newVersion.rao_zdrprob_kod, x => x.kod ?? "");
            if ((me.rao_duvum_kod != null || newVersion.rao_duvum_kod != null)) {
                // Passes the same kod key for rao_duvum_kod, unlike the two date fields, which are
                // compared without a key.
                UtilIVersioned.AddObjectUpdate(results, ctx, "rao_duvum_kod", me.rao_duvum_kod, newVersion.rao_duvum_kod, x => x.kod ?? "");
            }
            return results;
        }
    }
}
#pragma warning restore 109
