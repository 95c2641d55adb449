/*
 * Maps one XML element type whose data is held only in attributes: klic, nazev, e_ccode, e_desc,
 * e_csid, e_csver, poradi, the dates plati_od and plati_do, and the big integers ne_epscis and
 * ne_dasta. Deserialize builds an instance from an XmlReaderEx, and Serialize or
 * SerializeAsElement write it back out. Validate checks required and length rules and reports
 * problems to a ValidationContext rather than throwing. The property setters raise change
 * notifications. GetActions diffs two versions into update actions, and ProcessDocumentAction
 * applies such an action back onto a single field, so the two use the same path names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
namespace Dasta4
{
#pragma warning disable 0108
    /// <summary>
    /// Data-contract and Field metadata sit on the type, and the same NodeUri scheme
    /// ("erizfaktVetaType:name") is repeated on every property.
    /// </summary>
    [DataContract(Name="erizfaktVetaType", Namespace="")]
    [Field(NodeUri="erizfaktVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public class erizfaktVetaType : INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<erizfaktVetaType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Marked NonSerialized on the backing field so that subscribers are not carried along when
        /// the object is serialized.
        /// </summary>
        [field:NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises PropertyChanged and then always calls NotifyListener, even if a handler threw; a
        /// handler exception is only written to Trace so the property setter that called this still
        /// completes.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
        {
            try
            {
                if (PropertyChanged != null)
     PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }
            
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// The parameterless constructor always runs InitDefaults, so deserialization and Clone
        /// start from defaults.
        /// </summary>
        public erizfaktVetaType()
        {
            InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips InitDefaults; GetActions uses this to get an untouched baseline
        /// instance to diff against.
        /// </summary>
        public erizfaktVetaType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }
        
        [XmlIgnore]
        [NotMapped]
        public BlockType Block { get; set; }
        
        /// <summary>
        /// Created lazily on first read of AccessControl, so the getter never returns null.
        /// </summary>
        private AccessControl _AccessControl ;
        
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControl { get {
                return _AccessControl ?? (_AccessControl = new AccessControl());
            } }
        
        /// <summary>
        /// Same lazy pattern as _AccessControl: the first get creates an empty AccessControl and
        /// later gets return that same instance.
        /// </summary>
        AccessControl _AccessControlPrev;
        [NotMapped]
        [XmlIgnore]
        public AccessControl AccessControlPrev
        {
            get
            {
                return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
            }
        }
        
        /// <summary>
        /// Empty here; it is virtual so a derived type can set initial values, which every
        /// constructor call without false will then apply.
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        
        /// <summary>
        /// Writes only attributes, with an empty namespace, so it must be called while the writer
        /// is still positioned on an open start element and before any content. Dates and big
        /// integers are turned into text through XmlConvertAtomic; the plain string fields are
        /// passed as they are.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            xw.WriteAttribute(this.klic, "klic", "");
            xw.WriteAttribute(this.nazev, "nazev", "");
            xw.WriteAttribute(this.e_ccode, "e_ccode", "");
            xw.WriteAttribute(this.e_desc, "e_desc", "");
            xw.WriteAttribute(this.e_csid, "e_csid", "");
            xw.WriteAttribute(this.e_csver, "e_csver", "");
            xw.WriteAttribute(XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
            xw.WriteAttribute(XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
            xw.WriteAttribute(this.poradi, "poradi", "");
            xw.WriteAttribute(XmlConvertAtomic.ToString(this.ne_epscis), "ne_epscis", "");
            xw.WriteAttribute(XmlConvertAtomic.ToString(this.ne_dasta), "ne_dasta", "");
        }
        
        /// <summary>
        /// Wraps Serialize in a start and end tag named after the type itself; use Serialize alone
        /// when a parent has already opened the element under a different name.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("erizfaktVetaType", "");
            
            this.Serialize(xw);
            
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Applies one update action to the field named by action.Path, using the same names that
        /// GetActions emits. The dispatch narrows by the first characters before the full
        /// comparison. Example: "ne_dasta" is not "klic", its first char is 'n', it is not "nazev",
        /// chars 1 and 2 are 'e' and '_', and it equals "ne_dasta", so IntegerValue is stored. A
        /// null path becomes "" and, like any unknown path, changes nothing.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            // The null-to-empty step lets the length checks below run without a null test.
            var xpath = action.Path ?? "";
            if ( xpath == "klic" ) {      
                this.klic = action.Value._choice_0.StringValue;
            }
            else{
                // The length guards keep the character indexing below from going out of range on
                // short paths.
                if ( xpath.Length >= 1 ) {
                    if ( xpath[0] == 'n') {
                        if ( xpath == "nazev" ) {      
                            this.nazev = action.Value._choice_0.StringValue;
                        }
                        else{
                            if ( xpath.Length >= 3 ) {
                                if ( xpath[1] == 'e'  && xpath[2] == '_') {
                                    if ( xpath == "ne_epscis" ) {      
                                        // Integer fields read IntegerValue from the action, dates
                                        // read DateValue, and strings read StringValue; the choice
                                        // must match the field's type.
                                        this.ne_epscis = action.Value._choice_0.IntegerValue;
                                    }
                                    else    if ( xpath == "ne_dasta" ) {      
                                        this.ne_dasta = action.Value._choice_0.IntegerValue;
                                    }
                                    
                                }
                                
                            }
                            
                        }
                        
                    }
                    else    if ( xpath[0] == 'e') {
                        if ( xpath == "e_ccode" ) {      
                            this.e_ccode = action.Value._choice_0.StringValue;
                        }
                        else    if ( xpath == "e_desc" ) {      
                            this.e_desc = action.Value._choice_0.StringValue;
                        }
                        else    if ( xpath == "e_csid" ) {      
                            this.e_csid = action.Value._choice_0.StringValue;
                        }
                        else    if ( xpath == "e_csver" ) {      
                            this.e_csver = action.Value._choice_0.StringValue;
                        }
                        
                    }
                    else    if ( xpath[0] == 'p') {
                        if ( xpath == "plati_od" ) {      
                            this.plati_od = action.Value._choice_0.DateValue;
                        }
                        else    if ( xpath == "plati_do" ) {      
                            this.plati_do = action.Value._choice_0.DateValue;
                        }
                        else    if ( xpath == "poradi" ) {      
                            this.poradi = action.Value._choice_0.StringValue;
                        }
                        
                    }
                    
                }
                
            }
            
        }
        
        /// <summary>
        /// Reads one element in two passes over its attributes. First it reports any attribute that
        /// is not allowed. Then it reads each known attribute into a new instance. Parse errors are
        /// caught by xr.Try and recorded with a schema line number instead of aborting. On return
        /// the reader has moved past the element.
        /// </summary>
        public static erizfaktVetaType Deserialize(XmlReaderEx xr)
        {
            if ( xr.MoveToFirstAttribute() ) {
    // Keys are namespace + ":" + local name; the attributes are unqualified, so their namespace is
    // empty and "klic" becomes ":klic".
    var allowedAttributes = new HashSet<string>(){
            ":klic", ":nazev", ":e_ccode", ":e_desc", ":e_csid", ":e_csver", ":plati_od", ":plati_do", ":poradi", ":ne_epscis", ":ne_dasta"
    };
    do {
        // xmlns declarations and xsi attributes are let through. Any other unknown attribute, for
        // example foo="1" giving ":foo", is recorded on the reader as an
        // UnexpectedAttributeException and does not stop parsing.
        if ( ( xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" ) && !allowedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName) )
        xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1068});
    } while ( xr.MoveToNextAttribute() );
            }
            
            // Built with the parameterless constructor, so InitDefaults runs before the attributes
            // are read, and every attribute value then goes through a setter and raises a change
            // notification.
            erizfaktVetaType o = new erizfaktVetaType();
            if ( xr.MoveToAttribute("klic", "") )
                xr.Try(() => o.klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1069);
            if ( xr.MoveToAttribute("nazev", "") )
                xr.Try(() => o.nazev = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1070);
            if ( xr.MoveToAttribute("e_ccode", "") )
                xr.Try(() => o.e_ccode = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1071);
            if ( xr.MoveToAttribute("e_desc", "") )
                xr.Try(() => o.e_desc = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1072);
            if ( xr.MoveToAttribute("e_csid", "") )
                xr.Try(() => o.e_csid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1073);
            if ( xr.MoveToAttribute("e_csver", "") )
                xr.Try(() => o.e_csver = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1074);
            if ( xr.MoveToAttribute("plati_od", "") )
                xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1075);
            if ( xr.MoveToAttribute("plati_do", "") )
                xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1076);
            if ( xr.MoveToAttribute("poradi", "") )
                xr.Try(() => o.poradi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1077);
            if ( xr.MoveToAttribute("ne_epscis", "") )
                xr.Try(() => o.ne_epscis = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1078);
            if ( xr.MoveToAttribute("ne_dasta", "") )
                xr.Try(() => o.ne_dasta = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1079);
            // Puts the reader back on the element so that IsEmptyElement and Depth below refer to
            // it and not to the last attribute.
            xr.MoveToElement();
            
            // For <x/> there are no child nodes to read. For <x></x> the reader must step inside
            // and expect the end tag straight away.
            if (!xr.IsEmptyElement) {
    int depth = xr.Depth;
    xr.ObjectParsingStart(o);
    xr.Read();
    // The type has no child content, so any node before the end tag is reported. The loop then
    // reads until the reader returns to the element's own depth, which is its end tag, skipping
    // all nested content.
    if ( xr.NodeType != XmlNodeType.EndElement ) {
        xr.AddException(new UnexpectedNodeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1068});
        // skip trailing nodes, if any
        while ( xr.Read() && xr.Depth != depth ) {
 }
    }
            }
            else    xr.ObjectParsingStart(o);
            
            // Moves past the end tag, or past the empty element, so the caller continues at the
            // next sibling.
            xr.Read();
            
            // ObjectParsingStart and ObjectParsingEnd bracket every parse, on both the empty and
            // the non-empty path.
            xr.ObjectParsingEnd(o);   
            
            return o;   
        }
        
        /// <summary>
        /// True only when the reader is on a start element whose local name and namespace both
        /// match, so a caller can test each candidate type before calling Deserialize.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        
        /// <summary>
        /// Runs every field check in a fixed order. When calledFromDerived is true, a derived
        /// type's Validate has already called OnBeforeValidate and will call ctx.Validate itself,
        /// so both are skipped here to avoid doing them twice. The index parameter is not used in
        /// this method.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidateKlic(ctx, path);
            ValidateNazev(ctx, path);
            ValidateE_ccode(ctx, path);
            ValidateE_desc(ctx, path);
            ValidateE_csid(ctx, path);
            ValidateE_csver(ctx, path);
            ValidatePlati_od(ctx, path);
            ValidatePlati_do(ctx, path);
            ValidatePoradi(ctx, path);
            ValidateNe_epscis(ctx, path);
            ValidateNe_dasta(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        public void ValidateKlic(ValidationContext ctx, string path = null)
        {
            if ( klic != null ) {
                if ( klic.Length < 1 ) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1069});
                if ( klic.Length > 32 ) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "32", klic.Length, klic) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1069});
            }
            else    ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1069});
        }
        
        /// <summary>
        /// Optional fields are checked only when set; a null nazev produces no violation, but an
        /// empty string still fails MinLength 1.
        /// </summary>
        public void ValidateNazev(ValidationContext ctx, string path = null)
        {
            if ( nazev != null ) {
                if ( nazev.Length < 1 ) ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MinLength", "1", nazev.Length, nazev) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1070});
                if ( nazev.Length > 250 ) ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MaxLength", "250", nazev.Length, nazev) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1070});
            }
        }
        
        public void ValidateE_ccode(ValidationContext ctx, string path = null)
        {
            if ( e_ccode != null ) {
                if ( e_ccode.Length < 1 ) ctx.AddViolation(new SchemaViolation(path + "[@e_ccode]", "MinLength", "1", e_ccode.Length, e_ccode) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1071});
                if ( e_ccode.Length > 32 ) ctx.AddViolation(new SchemaViolation(path + "[@e_ccode]", "MaxLength", "32", e_ccode.Length, e_ccode) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1071});
            }
        }
        
        public void ValidateE_desc(ValidationContext ctx, string path = null)
        {
            if ( e_desc != null ) {
                if ( e_desc.Length < 1 ) ctx.AddViolation(new SchemaViolation(path + "[@e_desc]", "MinLength", "1", e_desc.Length, e_desc) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1072});
                if ( e_desc.Length > 250 ) ctx.AddViolation(new SchemaViolation(path + "[@e_desc]", "MaxLength", "250", e_desc.Length, e_desc) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1072});
            }
        }
        
        /// <summary>
        /// Same pattern as the other optional strings, here with an upper limit of 80 characters.
        /// </summary>
        public void ValidateE_csid(ValidationContext ctx, string path = null)
        {
            if ( e_csid != null ) {
                if ( e_csid.Length < 1 ) ctx.AddViolation(new SchemaViolation(path + "[@e_csid]", "MinLength", "1", e_csid.Length, e_csid) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1073});
                if ( e_csid.Length > 80 ) ctx.AddViolation(new SchemaViolation(path + "[@e_csid]", "MaxLength", "80", e_csid.Length, e_csid) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1073});
            }
        }
        
        public void ValidateE_csver(ValidationContext ctx, string path = null)
        {
            if ( e_csver != null ) {
                if ( e_csver.Length < 1 ) ctx.AddViolation(new SchemaViolation(path + "[@e_csver]", "MinLength", "1", e_csver.Length, e_csver) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1074});
                if ( e_csver.Length > 32 ) ctx.AddViolation(new SchemaViolation(path + "[@e_csver]", "MaxLength", "32", e_csver.Length, e_csver) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1074});
            }
        }
        
        /// <summary>
        /// There are no length or range rules for the date and integer fields in this method, so
        /// nothing is reported whatever their value.
        /// </summary>
        public void ValidatePlati_od(ValidationContext ctx, string path = null)
        {
            if ( plati_od != null) {
            }
        }
        
        public void ValidatePlati_do(ValidationContext ctx, string path = null)
        {
            if ( plati_do != null) {
            }
        }
        
        /// <summary>
        /// poradi is kept as a string of 1 to 6 characters, so "123456" passes and "1234567" gives
        /// a MaxLength violation.
        /// </summary>
        public void ValidatePoradi(ValidationContext ctx, string path = null)
        {
            if ( poradi != null ) {
                if ( poradi.Length < 1 ) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1077});
                if ( poradi.Length > 6 ) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1077});
            }
        }
        
        public void ValidateNe_epscis(ValidationContext ctx, string path = null)
        {
            if ( ne_epscis != null) {
            }
        }
        
        public void ValidateNe_dasta(ValidationContext ctx, string path = null)
        {
            if ( ne_dasta != null) {
            }
        }
        
        /// <summary>
        /// Each property follows the same pattern: a protected backing field that derived types can
        /// set directly, bypassing notification, and a setter that assigns and notifies only when
        /// the new value differs by !=. Assigning an equal string raises nothing.
        /// </summary>
        protected string _klic;
        [XmlAttribute(AttributeName="klic")]
        [DataMember(Name="klic")]
        [Field(Label="klic", MinLength=1, MaxLength=32, Required=true, Optional=false, NodeUri="erizfaktVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [MaxLength(32)]
        public string klic { get {
                return _klic;
            }
            set {
                if ( value != _klic ) {
                    _klic = value;
                    NotifyPropertyChanged("klic");
                }
                
            } }
        
        protected string _nazev;
        [MaxLength(250)]
        [DataMember(Name="nazev")]
        [XmlAttribute(AttributeName="nazev")]
        [Field(Label="nazev", MinLength=1, MaxLength=250, Optional=true, NodeUri="erizfaktVetaType:nazev", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string nazev { get {
                return _nazev;
            }
            set {
                if ( value != _nazev ) {
                    _nazev = value;
                    NotifyPropertyChanged("nazev");
                }
                
            } }
        
        protected string _e_ccode;
        [Field(Label="e_ccode", MinLength=1, MaxLength=32, Optional=true, NodeUri="erizfaktVetaType:e_ccode", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [XmlAttribute(AttributeName="e_ccode")]
        [MaxLength(32)]
        [DataMember(Name="e_ccode")]
        public string e_ccode { get {
                return _e_ccode;
            }
            set {
                if ( value != _e_ccode ) {
                    _e_ccode = value;
                    NotifyPropertyChanged("e_ccode");
                }
                
            } }
        
        protected string _e_desc;
        [Field(Label="e_desc", MinLength=1, MaxLength=250, Optional=true, NodeUri="erizfaktVetaType:e_desc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [XmlAttribute(AttributeName="e_desc")]
        [DataMember(Name="e_desc")]
        [MaxLength(250)]
        public string e_desc { get {
                return _e_desc;
            }
            set {
                if ( value != _e_desc ) {
                    _e_desc = value;
                    NotifyPropertyChanged("e_desc");
                }
                
            } }
        
        protected string _e_csid;
        [XmlAttribute(AttributeName="e_csid")]
        [MaxLength(80)]
        [Field(Label="e_csid", MinLength=1, MaxLength=80, Optional=true, NodeUri="erizfaktVetaType:e_csid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name="e_csid")]
        public string e_csid { get {
                return _e_csid;
            }
            set {
                if ( value != _e_csid ) {
                    _e_csid = value;
                    NotifyPropertyChanged("e_csid");
                }
                
            } }
        
        protected string _e_csver;
        [XmlAttribute(AttributeName="e_csver")]
        [Field(Label="e_csver", MinLength=1, MaxLength=32, Optional=true, NodeUri="erizfaktVetaType:e_csver", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name="e_csver")]
        [MaxLength(32)]
        public string e_csver { get {
                return _e_csver;
            }
            set {
                if ( value != _e_csver ) {
                    _e_csver = value;
                    NotifyPropertyChanged("e_csver");
                }
                
            } }
        
        /// <summary>
        /// Unlike the string fields, the dates and integers carry no XmlAttribute attribute; their
        /// XML form is produced by Serialize and Deserialize instead.
        /// </summary>
        protected Date? _plati_od;
        [Field(Label="plati_od", Optional=true, NodeUri="erizfaktVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name="plati_od")]
        public Date? plati_od { get {
                return _plati_od;
            }
            set {
                if ( value != _plati_od ) {
                    _plati_od = value;
                    NotifyPropertyChanged("plati_od");
                }
                
            } }
        
        protected Date? _plati_do;
        [Field(Label="plati_do", Optional=true, NodeUri="erizfaktVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name="plati_do")]
        public Date? plati_do { get {
                return _plati_do;
            }
            set {
                if ( value != _plati_do ) {
                    _plati_do = value;
                    NotifyPropertyChanged("plati_do");
                }
                
            } }
        
        protected string _poradi;
        [MaxLength(6)]
        [DataMember(Name="poradi")]
        [Field(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="erizfaktVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [XmlAttribute(AttributeName="poradi")]
        public string poradi { get {
                return _poradi;
            }
            set {
                if ( value != _poradi ) {
                    _poradi = value;
                    NotifyPropertyChanged("poradi");
                }
                
            } }
        
        /// <summary>
        /// Held as a nullable BigInteger, so null means the attribute is absent and any size of
        /// integer from TypeParser.ParseBigInteger fits.
        /// </summary>
        protected System.Numerics.BigInteger? _ne_epscis;
        [DataMember(Name="ne_epscis")]
        [Field(Label="ne_epscis", Optional=true, NodeUri="erizfaktVetaType:ne_epscis", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public System.Numerics.BigInteger? ne_epscis { get {
                return _ne_epscis;
            }
            set {
                if ( value != _ne_epscis ) {
                    _ne_epscis = value;
                    NotifyPropertyChanged("ne_epscis");
                }
                
            } }
        
        protected System.Numerics.BigInteger? _ne_dasta;
        [DataMember(Name="ne_dasta")]
        [Field(Label="ne_dasta", Optional=true, NodeUri="erizfaktVetaType:ne_dasta", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public System.Numerics.BigInteger? ne_dasta { get {
                return _ne_dasta;
            }
            set {
                if ( value != _ne_dasta ) {
                    _ne_dasta = value;
                    NotifyPropertyChanged("ne_dasta");
                }
                
            } }
        
        /// <summary>
        /// The parent link is not part of the XML data; its setter raises no change notification,
        /// and CopyToAtomic and GetActions do not use it.
        /// </summary>
        private object _Parent;
        [XmlElement(ElementName="__Parent")]
        [XmlIgnore]
        [NotMapped]
        [DataMember(Name="__Parent")]
        [Field(Required=true, Optional=false, NodeUri="erizfaktVetaType:__Parent")]
        public object __Parent { get {
                return _Parent;
            }
            set {
                _Parent = value;
            } }
        
        /// <summary>
        /// Records dest in ctx.DestInstances first. If Add reports that dest was already there, it
        /// returns at once without copying, which stops repeated or cyclic copies within one
        /// mapping. Otherwise it copies the fields and then lets the context run its AfterCopy
        /// step.
        /// </summary>
        public erizfaktVetaType CopyTo(erizfaktVetaType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest))
                return dest;
            
            {
                CopyToAtomic(dest);
    ctx.AfterCopy(this, dest);
            }
            return dest;
        }
        
        /// <summary>
        /// Uses a fresh MappingContext, so the copy never sees instances recorded by another
        /// mapping. The fields are strings and nullable values, so no nested objects need deep
        /// copying.
        /// </summary>
        public object Clone()
        {
            return CopyTo(new erizfaktVetaType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies through the public setters, so dest raises PropertyChanged for each field whose
        /// value actually changes. It does not touch DestInstances or AfterCopy.
        /// </summary>
        public erizfaktVetaType CopyToAtomic(erizfaktVetaType dest)
        {
            dest.klic = this.klic;
            dest.nazev = this.nazev;
            dest.e_ccode = this.e_ccode;
            dest.e_desc = this.e_desc;
            dest.e_csid = this.e_csid;
            dest.e_csver = this.e_csver;
            dest.plati_od = this.plati_od;
            dest.plati_do = this.plati_do;
            dest.poradi = this.poradi;
            dest.ne_epscis = this.ne_epscis;
            dest.ne_dasta = this.ne_dasta;
            return dest;
        }
        
        /// <summary>
        /// Nulls become "", and a null nullable's ToString is "", so the Where drops unset fields
        /// and also empty strings. Example: klic "K", poradi "3" and everything else null give "K,
        /// 3".
        /// </summary>
        public override string ToString()
        {
            return new string[]{this.klic ?? "", this.nazev ?? "", this.e_ccode ?? "", this.e_desc ?? "", this.e_csid ?? "", this.e_csver ?? "", plati_od.ToString(), plati_do.ToString(), this.poradi ?? "", ne_epscis.ToString(), ne_dasta.ToString()}.Where(o => o != "").Join(", ");
        }
        
        /// <summary>
        /// Builds a display tree with one child node per attribute. An existing _n is filled in;
        /// otherwise a node named after the type is created. A null ctx is replaced with a new
        /// MappingContextBase, so repeated lookups are tracked only within this one call.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node() {
                            Name = "erizfaktVetaType"
                        };
            {
                Node o;
                // If this object was already mapped in this context, its existing node's children
                // are copied into _n and nothing is rebuilt, which keeps shared or cyclic
                // references from being walked again.
                if (ctx.TryGetNode(this, out o)) {
                    _n.AddChildrenFromTypeNode(o);
                    return _n;
                }
                else    {
                    // Registered before the children are added, so any later lookup of this same
                    // object in this context finds the node.
                    ctx.AddNode(this, _n);
                    // klic is always added with MinOccurs 1, even when null, in which case Value
                    // is ""; the optional fields below get a node only when they are non-null.
                    _n.Add(new Node() {
                                Name = "klic", Label = "klic", Value = (this.klic ?? ""), ValueObj = this.klic, MinOccurs = 1, MaxOccurs = 1
                            });
                    if (this.nazev != null)
                        _n.Add(new Node() {
                                    Name = "nazev", Label = "nazev", Value = (this.nazev ?? ""), ValueObj = this.nazev, MinOccurs = 0, MaxOccurs = 1
                                });
                    if (this.e_ccode != null)
                        _n.Add(new Node() {
                                    Name = "e_ccode", Label = "e_ccode", Value = (this.e_ccode ?? ""), ValueObj = this.e_ccode, MinOccurs = 0, MaxOccurs = 1
                                });
                    if (this.e_desc != null)
                        _n.Add(new Node() {
                                    Name = "e_desc", Label = "e_desc", Value = (this.e_desc ?? ""), ValueObj = this.e_desc, MinOccurs = 0, MaxOccurs = 1
                                });
                    if (this.e_csid != null)
                        _n.Add(new Node() {
                                    Name = "e_csid", Label = "e_csid", Value = (this.e_csid ?? ""), ValueObj = this.e_csid, MinOccurs = 0, MaxOccurs = 1
                                });
                    if (this.e_csver != null)
                        _n.Add(new Node() {
                                    Name = "e_csver", Label = "e_csver", Value = (this.e_csver ?? ""), ValueObj = this.e_csver, MinOccurs = 0, MaxOccurs = 1
                                });
                    if (this.plati_od != null)
                        _n.Add(new Node() {
                                    Name = "plati_od", Label = "plati_od", Value = this.plati_od.ToString(), ValueObj = this.plati_od, MinOccurs = 0, MaxOccurs = 1
                                });
                    if (this.plati_do != null)
                        _n.Add(new Node() {
                                    Name = "plati_do", Label = "plati_do", Value = this.plati_do.ToString(), ValueObj = this.plati_do, MinOccurs = 0, MaxOccurs = 1
                                });
                    if (this.poradi != null)
                        _n.Add(new Node() {
                                    Name = "poradi", Label = "poradi", Value = (this.poradi ?? ""), ValueObj = this.poradi, MinOccurs = 0, MaxOccurs = 1
                                });
                    if (this.ne_epscis != null)
                        _n.Add(new Node() {
                                    Name = "ne_epscis", Label = "ne_epscis", Value = this.ne_epscis.ToString(), ValueObj = this.ne_epscis, MinOccurs = 0, MaxOccurs = 1
                                });
                    if (this.ne_dasta != null)
                        _n.Add(new Node() {
                                    Name = "ne_dasta", Label = "ne_dasta", Value = this.ne_dasta.ToString(), ValueObj = this.ne_dasta, MinOccurs = 0, MaxOccurs = 1
                                });
                    // ValueObj points back to this instance so the tree can be mapped back to the
                    // object.
                    _n.ValueObj = this;
                    return _n;
                }
                
            }
        }
        
        /// <summary>
        /// Produces the actions that turn this version into newVersion, with one update per field
        /// that differs by != and carrying old and new values. A null newVersion means creation: it
        /// adds a create action, then diffs a blank instance, built without defaults, against this
        /// one. Example: klic "K1" with all else null gives a create action plus one update for
        /// klic from null to "K1".
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, erizfaktVetaType newVersion)
        {
            {
                var actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
                var self = this;
                if (newVersion == null) {
        // The blank baseline must skip InitDefaults, or any default values would be missing from
        // the update actions for a new object.
        self = new erizfaktVetaType(false);
        newVersion = this;
        actions.AddCreateAction(this);
        // The recursive call has a non-null newVersion, so it goes to the field-by-field branch
        // and cannot recurse again.
        actions.AddRange(self.GetActions(ctx, newVersion));                        
        return actions;
                }
                else    {
        // The path strings passed to AddUpdate are the same names ProcessDocumentAction matches
        // on, so these updates can be replayed onto another instance.
        if (self.klic != newVersion.klic)
            actions.AddUpdate("klic", self.klic, newVersion.klic);
        if (self.nazev != newVersion.nazev)
            actions.AddUpdate("nazev", self.nazev, newVersion.nazev);
        if (self.e_ccode != newVersion.e_ccode)
            actions.AddUpdate("e_ccode", self.e_ccode, newVersion.e_ccode);
        if (self.e_desc != newVersion.e_desc)
            actions.AddUpdate("e_desc", self.e_desc, newVersion.e_desc);
        if (self.e_csid != newVersion.e_csid)
            actions.AddUpdate("e_csid", self.e_csid, newVersion.e_csid);
        if (self.e_csver != newVersion.e_csver)
            actions.AddUpdate("e_csver", self.e_csver, newVersion.e_csver);
                    if (self.plati_od != newVersion.plati_od)
                        actions.AddUpdate("plati_od", self.plati_od, newVersion.plati_od);
                    if (self.plati_do != newVersion.plati_do)
                        actions.AddUpdate("plati_do", self.plati_do, newVersion.plati_do);
        if (self.poradi != newVersion.poradi)
            actions.AddUpdate("poradi", self.poradi, newVersion.poradi);
                    if (self.ne_epscis != newVersion.ne_epscis)
                        actions.AddUpdate("ne_epscis", self.ne_epscis, newVersion.ne_epscis);
                    if (self.ne_dasta != newVersion.ne_dasta)
                        actions.AddUpdate("ne_dasta", self.ne_dasta, newVersion.ne_dasta);
        return actions;
                }
                
            }
        }
        
        /// <summary>
        /// Untyped entry point for callers that only know the object. A null argument stays null
        /// through the cast and so takes the creation path; an object of another type makes the
        /// cast throw InvalidCastException.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return ((erizfaktVetaType)this).GetActions(ctx, (erizfaktVetaType)newVersion);
        }
    }
#pragma warning restore 0108
}
