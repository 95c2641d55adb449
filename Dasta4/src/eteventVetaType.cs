/*
 * Maps one record of string, date and big-integer attributes to and from XML, and also supports
 * change notification, schema checks, a tree preview, copying and change diffs. Deserialize reads
 * the XML attributes into a new instance, and Serialize writes them back in a fixed order. Every
 * public setter writes a protected backing field and raises PropertyChanged only when the value
 * really changes. Validate reports length and presence problems to a ValidationContext. GetActions
 * compares an old instance with a new one and emits an update per changed field.
 * ProcessDocumentAction applies such an action back onto an instance through the same setters,
 * keyed by the same field names.
 */
namespace Dasta4 {
    using System;
    using System.ComponentModel;
    using System.Xml;
    using System.Linq;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using System.Numerics;
    using Util = obvaRel.Util;
    using Xsd = obvaRel.Xsd;
    using AtomicTypes = obvaRel.Xsd.AtomicTypes;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
    [System.Runtime.Serialization.DataContractAttribute(Name="eteventVetaType", Namespace="")]
    [Util.Field(NodeUri="eteventVetaType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    public class eteventVetaType : Util.INativeSerializable, Xsd.IValidatable, Xsd.IVersioned<eteventVetaType>, Xsd.IVersioned, Xsd.IProcessActions, INotifyPropertyChanged, Xsd.ITree, ICloneable {
        /// <summary>
        /// Handlers are added and removed without a lock, using a compare-and-swap loop on
        /// _propertyChanged, so concurrent subscribers never overwrite each other's change.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                // Backs off briefly between retries when another thread wins the race.
                var spinWait = new System.Threading.SpinWait();
                var hm = this._propertyChanged;
                for(;;) {
                    // Delegates are immutable, so Combine builds a new invocation list and leaves
                    // the snapshot hm untouched for the comparison below.
                    var ehm2 = (PropertyChangedEventHandler)Delegate.Combine(hm, value);
                    // Installs the new list only if the field still holds the snapshot this
                    // attempt was built from; the previous field value is returned either way.
                    var prev = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, ehm2, hm);
                    // Getting the snapshot back means no other thread changed the field in
                    // between, so the swap took effect.
                    if(object.ReferenceEquals(prev, hm)) 
                        break;
                    // Another thread changed the field first, so the loop rebuilds from its value
                    // instead of discarding that thread's handler.
                    hm = prev;
                    spinWait.SpinOnce();
                }
            } 
            remove {
                var spinWait = new System.Threading.SpinWait();
                var hm = this._propertyChanged;
                for(;;) {
                    // Delegate.Remove returns null once the last handler is removed, which leaves
                    // the event empty and makes the ?.Invoke below skip the call.
                    var ehm2 = (PropertyChangedEventHandler)Delegate.Remove(hm, value);
                    var prev = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, ehm2, hm);
                    if(object.ReferenceEquals(prev, hm)) 
                        break;
                    hm = prev;
                    spinWait.SpinOnce();
                }
            }
        }
        /// <summary>
        /// When no name is passed, CallerMemberName makes the compiler supply the caller's member
        /// name; the setters here pass their name explicitly anyway.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute]String propertyName = "") {
            // A throwing subscriber is only traced, so the setter that already stored the new
            // value still completes and NotifyListener still runs.
            try {
                // The ?. reads the field once, so a handler list removed concurrently cannot cause
                // a null call here.
                this._propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
            catch ( Exception exc ) {
                System.Diagnostics.Trace.WriteLine(exc.ToString());
            }
            // This call is outside the try, so an exception from it does reach the code that
            // assigned the property.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Lazily created on first read of AccessControl; it is not serialized, copied or compared.
        /// </summary>
        private https___ezprava_net_xsd.AccessControl _AccessControl;
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                // The first read creates and stores an instance, and later reads return that same
                // instance, so this getter never returns null.
                return this._AccessControl ?? (this._AccessControl = new https___ezprava_net_xsd.AccessControl());
            }
        }
        /// <summary>
        /// Lazily created on first read of AccessControlPrev, in the same way as _AccessControl.
        /// </summary>
        private https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                return this._AccessControlPrev ?? (this._AccessControlPrev = new https___ezprava_net_xsd.AccessControl());
            }
        }
        /// <summary>
        /// Runs InitDefaults, which is empty here but virtual. A derived override therefore runs
        /// before the derived constructor body.
        /// </summary>
        public eteventVetaType() {
            this.InitDefaults();
        }
        /// <summary>
        /// Passing false skips InitDefaults. GetActions uses this to get a blank baseline to diff
        /// against.
        /// </summary>
        public eteventVetaType(bool initDefaults) {
            if(initDefaults) 
                this.InitDefaults();
        }
        public virtual void InitDefaults() {
        }
        /// <summary>
        /// Applies one action by field name. A null Path is treated as empty and, like any unknown
        /// path, matches no case and changes nothing. The value is taken from the typed member of
        /// action.Value._choice_0 that fits the field: StringValue for text, DateValue for dates,
        /// IntegerValue for the big integers. Each assignment goes through the setter, so listeners
        /// are notified only when the value actually changes.
        /// </summary>
        public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action) {
            switch ((action.Path ?? "")) {
                case "klic":
                    this.klic = action.Value._choice_0.StringValue;
                    break;
                case "nazev":
                    this.nazev = action.Value._choice_0.StringValue;
                    break;
                case "e_ccode":
                    this.e_ccode = action.Value._choice_0.StringValue;
                    break;
                case "e_desc":
                    this.e_desc = action.Value._choice_0.StringValue;
                    break;
                case "e_csid":
                    this.e_csid = action.Value._choice_0.StringValue;
                    break;
                case "e_csver":
                    this.e_csver = action.Value._choice_0.StringValue;
                    break;
                case "plati_od":
                    this.plati_od = action.Value._choice_0.DateValue;
                    break;
                case "plati_do":
                    this.plati_do = action.Value._choice_0.DateValue;
                    break;
                case "poradi":
                    this.poradi = action.Value._choice_0.StringValue;
                    break;
                case "ne_epscis":
                    this.ne_epscis = action.Value._choice_0.IntegerValue;
                    break;
                case "ne_dasta":
                    this.ne_dasta = action.Value._choice_0.IntegerValue;
                    break;
            }
        }
        /// <summary>
        /// The only field that is required: Validate reports null as Required and checks a length
        /// of 1 to 32 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(32)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="klic")]
        [DataMember(Name="klic")]
        [Field(Label="klic", MinLength=1, MaxLength=32, Required=true, Optional=false, NodeUri=@"eteventVetaType:klic", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public string klic {
            get {
                return this._klic;
            }
            set {
                // The string != operator compares contents, so assigning "A" over an existing "A"
                // stores nothing and raises no notification.
                if((value != _klic)) {
                    this._klic = value;
                    this.NotifyPropertyChanged("klic");
                }
            }
        }
        /// <summary>
        /// Optional; 1 to 250 characters when present.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(250)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="nazev")]
        [DataMember(Name="nazev")]
        [Field(Label="nazev", MinLength=1, MaxLength=250, Optional=true, NodeUri=@"eteventVetaType:nazev", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public string nazev {
            get {
                return this._nazev;
            }
            set {
                if((value != _nazev)) {
                    this._nazev = value;
                    this.NotifyPropertyChanged("nazev");
                }
            }
        }
        /// <summary>
        /// Optional; 1 to 32 characters when present.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(32)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="e_ccode")]
        [DataMember(Name="e_ccode")]
        [Field(Label="e_ccode", MinLength=1, MaxLength=32, Optional=true, NodeUri=@"eteventVetaType:e_ccode", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public string e_ccode {
            get {
                return this._e_ccode;
            }
            set {
                if((value != _e_ccode)) {
                    this._e_ccode = value;
                    this.NotifyPropertyChanged("e_ccode");
                }
            }
        }
        /// <summary>
        /// Optional; 1 to 250 characters when present.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(250)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="e_desc")]
        [DataMember(Name="e_desc")]
        [Field(Label="e_desc", MinLength=1, MaxLength=250, Optional=true, NodeUri=@"eteventVetaType:e_desc", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public string e_desc {
            get {
                return this._e_desc;
            }
            set {
                if((value != _e_desc)) {
                    this._e_desc = value;
                    this.NotifyPropertyChanged("e_desc");
                }
            }
        }
        /// <summary>
        /// Optional; 1 to 80 characters when present.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(80)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="e_csid")]
        [DataMember(Name="e_csid")]
        [Field(Label="e_csid", MinLength=1, MaxLength=80, Optional=true, NodeUri=@"eteventVetaType:e_csid", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public string e_csid {
            get {
                return this._e_csid;
            }
            set {
                if((value != _e_csid)) {
                    this._e_csid = value;
                    this.NotifyPropertyChanged("e_csid");
                }
            }
        }
        /// <summary>
        /// Optional; 1 to 32 characters when present.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(32)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="e_csver")]
        [DataMember(Name="e_csver")]
        [Field(Label="e_csver", MinLength=1, MaxLength=32, Optional=true, NodeUri=@"eteventVetaType:e_csver", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public string e_csver {
            get {
                return this._e_csver;
            }
            set {
                if((value != _e_csver)) {
                    this._e_csver = value;
                    this.NotifyPropertyChanged("e_csver");
                }
            }
        }
        /// <summary>
        /// Optional date written as an XML attribute by Serialize and read back with Date.Parse in
        /// Deserialize.
        /// </summary>
        [DataMember(Name="plati_od")]
        [Field(Label="plati_od", Optional=true, NodeUri=@"eteventVetaType:plati_od", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public Date? plati_od {
            get {
                return this._plati_od;
            }
            set {
                // A value counts as changed when presence differs, or when both sides are present
                // with different values. So null to null raises nothing, null to a date raises
                // once, and re-assigning the same date raises nothing.
                if((value.HasValue != _plati_od.HasValue || value.HasValue && value.GetValueOrDefault() != _plati_od.GetValueOrDefault())) {
                    this._plati_od = value;
                    this.NotifyPropertyChanged("plati_od");
                }
            }
        }
        [DataMember(Name="plati_do")]
        [Field(Label="plati_do", Optional=true, NodeUri=@"eteventVetaType:plati_do", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public Date? plati_do {
            get {
                return this._plati_do;
            }
            set {
                if((value.HasValue != _plati_do.HasValue || value.HasValue && value.GetValueOrDefault() != _plati_do.GetValueOrDefault())) {
                    this._plati_do = value;
                    this.NotifyPropertyChanged("plati_do");
                }
            }
        }
        /// <summary>
        /// Optional and held as a string, not a number; 1 to 6 characters when present.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(6)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="poradi")]
        [DataMember(Name="poradi")]
        [Field(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri=@"eteventVetaType:poradi", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public string poradi {
            get {
                return this._poradi;
            }
            set {
                if((value != _poradi)) {
                    this._poradi = value;
                    this.NotifyPropertyChanged("poradi");
                }
            }
        }
        /// <summary>
        /// Optional, unbounded BigInteger, parsed with TypeParser.ParseBigInteger on read. It uses
        /// the same presence-or-value change rule as the date setters.
        /// </summary>
        [DataMember(Name="ne_epscis")]
        [Field(Label="ne_epscis", Optional=true, NodeUri=@"eteventVetaType:ne_epscis", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public BigInteger? ne_epscis {
            get {
                return this._ne_epscis;
            }
            set {
                if((value.HasValue != _ne_epscis.HasValue || value.HasValue && value.GetValueOrDefault() != _ne_epscis.GetValueOrDefault())) {
                    this._ne_epscis = value;
                    this.NotifyPropertyChanged("ne_epscis");
                }
            }
        }
        /// <summary>
        /// Same shape and change rule as ne_epscis.
        /// </summary>
        [DataMember(Name="ne_dasta")]
        [Field(Label="ne_dasta", Optional=true, NodeUri=@"eteventVetaType:ne_dasta", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public BigInteger? ne_dasta {
            get {
                return this._ne_dasta;
            }
            set {
                if((value.HasValue != _ne_dasta.HasValue || value.HasValue && value.GetValueOrDefault() != _ne_dasta.GetValueOrDefault())) {
                    this._ne_dasta = value;
                    this.NotifyPropertyChanged("ne_dasta");
                }
            }
        }
        /// <summary>
        /// Link to the containing object. It is skipped by XmlSerializer, and Serialize,
        /// Deserialize, CopyTo and GetActions never touch it, so a clone or a freshly read object
        /// starts with it unset.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [DataMember(Name="__Parent")]
        [Field(Required=true, Optional=false, NodeUri=@"eteventVetaType:__Parent")]
        public object __Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
        /// <summary>
        /// Associated block, held outside the serialized data. Like __Parent, it is not copied or
        /// compared.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        public https___ezprava_net_xsd.BlockType Block {
            get {
                return this._block;
            }
            set {
                this._block = value;
            }
        }
        /// <summary>
        /// Writes only attributes, so the caller must already have opened the element;
        /// SerializeAsElement does this. Attributes go out in the fixed field order, all in the
        /// empty namespace. Dates and big integers are first turned into text by
        /// XmlConvertAtomic.ToString.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteAttribute(xw, klic, "klic", "");
            XmlUtil.WriteAttribute(xw, nazev, "nazev", "");
            XmlUtil.WriteAttribute(xw, e_ccode, "e_ccode", "");
            XmlUtil.WriteAttribute(xw, e_desc, "e_desc", "");
            XmlUtil.WriteAttribute(xw, e_csid, "e_csid", "");
            XmlUtil.WriteAttribute(xw, e_csver, "e_csver", "");
            XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(plati_od), "plati_od", "");
            XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(plati_do), "plati_do", "");
            XmlUtil.WriteAttribute(xw, poradi, "poradi", "");
            XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(ne_epscis), "ne_epscis", "");
            XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(ne_dasta), "ne_dasta", "");
        }
        /// <summary>
        /// Produces a complete element named eteventVetaType in the empty namespace, with the
        /// fields as attributes and no child content.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)  {
            xw.WriteStartElement("eteventVetaType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader on an eteventVetaType element. Problems are recorded on the reader
        /// rather than thrown, and reading carries on. On return the reader has moved past the
        /// element.
        /// </summary>
        public static eteventVetaType Deserialize(Xsd.XmlReaderEx xr) {
            {
                // The first pass only checks attribute names. Each one is keyed as namespace + ":"
                // + local name, so an unqualified klic becomes ":klic" and matches the set.
                // Namespace declarations and xsi attributes are allowed through, and anything else
                // is recorded as an UnexpectedAttributeException.
                if(xr.MoveToFirstAttribute()) {
                    var globalNsList = new System.Collections.Generic.HashSet<String>() {
                        @":klic",
	                    @":nazev",
	                    @":e_ccode",
	                    @":e_desc",
	                    @":e_csid",
	                    @":e_csver",
	                    @":plati_od",
	                    @":plati_do",
	                    @":poradi",
	                    @":ne_epscis",
	                    @":ne_dasta",
                    };
                    do {
                        if(xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance" && globalNsList.Contains(xr.NamespaceURI+":"+xr.LocalName)==false)
                            xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1124 });
                    } while(xr.MoveToNextAttribute());
                }
            }
            
            // Built with the default constructor, so InitDefaults runs before any attribute value
            // is applied.
            var o = new eteventVetaType();
            // Each attribute is read only when present, so absent optional fields stay null. Every
            // read is passed to xr.Try together with its schema location.
            if(xr.MoveToAttribute("klic", "")) xr.Try(()=>{
                o.klic = xr.ReadContentAsString();
            }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1125);
            if(xr.MoveToAttribute("nazev", "")) xr.Try(()=>{
                o.nazev = xr.ReadContentAsString();
            }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1126);
            if(xr.MoveToAttribute("e_ccode", "")) xr.Try(()=>{
                o.e_ccode = xr.ReadContentAsString();
            }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1127);
            if(xr.MoveToAttribute("e_desc", "")) xr.Try(()=>{
                o.e_desc = xr.ReadContentAsString();
            }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1128);
            if(xr.MoveToAttribute("e_csid", "")) xr.Try(()=>{
                o.e_csid = xr.ReadContentAsString();
            }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1129);
            if(xr.MoveToAttribute("e_csver", "")) xr.Try(()=>{
                o.e_csver = xr.ReadContentAsString();
            }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1130);
            // Date attributes arrive as text and are turned into Date by Date.Parse.
            if(xr.MoveToAttribute("plati_od", "")) xr.Try(()=>{
                o.plati_od = AtomicTypes.Date.Parse(xr.ReadContentAsString());
            }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1131);
            if(xr.MoveToAttribute("plati_do", "")) xr.Try(()=>{
                o.plati_do = AtomicTypes.Date.Parse(xr.ReadContentAsString());
            }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1132);
            if(xr.MoveToAttribute("poradi", "")) xr.Try(()=>{
                o.poradi = xr.ReadContentAsString();
            }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1133);
            // Integer attributes are parsed into BigInteger, so values of any size fit.
            if(xr.MoveToAttribute("ne_epscis", "")) xr.Try(()=>{
                o.ne_epscis = TypeParser.ParseBigInteger(xr.ReadContentAsString());
            }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1134);
            if(xr.MoveToAttribute("ne_dasta", "")) xr.Try(()=>{
                o.ne_dasta = TypeParser.ParseBigInteger(xr.ReadContentAsString());
            }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1135);
            // Moves back from the last attribute to the element itself, so IsEmptyElement and
            // Depth below describe the element.
            xr.MoveToElement();
            // This type allows no child content. For a non-empty element the reader notes its
            // depth and reads once. Anything other than the end tag is recorded as unexpected,
            // then skipped until the reader is back at the element's depth. Example: for
            // <eteventVetaType klic="x"><a/></eteventVetaType> at depth d, Read lands on <a/> at
            // d+1, which is reported, and the loop stops on the end tag at depth d. The loop also
            // ends if Read hits the end of input.
            if((xr.IsEmptyElement==false)) {
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                if((xr.NodeType!=System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1124 });
                    while((xr.Read() && (xr.Depth!=depth))) {
                    }
                }
            }
            else 
                xr.ObjectParsingStart(o);
            // Consumes the end tag, or the self-closing element itself, leaving the reader on
            // whatever follows before the end hook runs.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>
        /// Checks only the current node's kind, local name and namespace; attributes and content
        /// are not examined.
        /// </summary>
        public static bool CanDeserialize(Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) && (xr.NodeType == XmlNodeType.Element)));
        }
        public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
            if(calledFromDerived==false)
                ctx.OnBeforeValidate(this, path, anonymous);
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
            if(calledFromDerived==false)
                ctx.Validate(this, path, anonymous);
        }
        /// <summary>
        /// A null klic gives a single Required violation and no length checks. Otherwise the length
        /// is checked against 1 and 32, and the violation carries the actual length and value.
        /// Example: a 40-character key gives MaxLength with limit "32" and length 40, and an empty
        /// string gives MinLength with length 0.
        /// </summary>
        public void ValidateKlic(ValidationContext ctx, string path=null) {
            if((klic != null)) {
                if((klic.Length < 1))
                    ctx.AddViolation(new SchemaViolation((path + "[@klic]"), "MinLength", "1", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1125 });
                if((klic.Length > 32))
                    ctx.AddViolation(new SchemaViolation((path + "[@klic]"), "MaxLength", "32", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1125 });
            }
            else 
                ctx.AddViolation(new SchemaViolation((path + "[@klic]"), "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1125 });
        }
        /// <summary>
        /// Optional fields report nothing when null and are checked for length only when set. An
        /// empty string still counts as present and fails MinLength.
        /// </summary>
        public void ValidateNazev(ValidationContext ctx, string path=null) {
            if((nazev != null)) {
                if((nazev.Length < 1))
                    ctx.AddViolation(new SchemaViolation((path + "[@nazev]"), "MinLength", "1", nazev.Length, nazev) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1126 });
                if((nazev.Length > 250))
                    ctx.AddViolation(new SchemaViolation((path + "[@nazev]"), "MaxLength", "250", nazev.Length, nazev) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1126 });
            }
        }
        /// <summary>
        /// Same pattern as nazev, with a 32-character maximum.
        /// </summary>
        public void ValidateE_ccode(ValidationContext ctx, string path=null) {
            if((e_ccode != null)) {
                if((e_ccode.Length < 1))
                    ctx.AddViolation(new SchemaViolation((path + "[@e_ccode]"), "MinLength", "1", e_ccode.Length, e_ccode) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1127 });
                if((e_ccode.Length > 32))
                    ctx.AddViolation(new SchemaViolation((path + "[@e_ccode]"), "MaxLength", "32", e_ccode.Length, e_ccode) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1127 });
            }
        }
        /// <summary>
        /// Same pattern, with a 250-character maximum.
        /// </summary>
        public void ValidateE_desc(ValidationContext ctx, string path=null) {
            if((e_desc != null)) {
                if((e_desc.Length < 1))
                    ctx.AddViolation(new SchemaViolation((path + "[@e_desc]"), "MinLength", "1", e_desc.Length, e_desc) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1128 });
                if((e_desc.Length > 250))
                    ctx.AddViolation(new SchemaViolation((path + "[@e_desc]"), "MaxLength", "250", e_desc.Length, e_desc) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1128 });
            }
        }
        /// <summary>
        /// Same pattern, with an 80-character maximum.
        /// </summary>
        public void ValidateE_csid(ValidationContext ctx, string path=null) {
            if((e_csid != null)) {
                if((e_csid.Length < 1))
                    ctx.AddViolation(new SchemaViolation((path + "[@e_csid]"), "MinLength", "1", e_csid.Length, e_csid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1129 });
                if((e_csid.Length > 80))
                    ctx.AddViolation(new SchemaViolation((path + "[@e_csid]"), "MaxLength", "80", e_csid.Length, e_csid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1129 });
            }
        }
        /// <summary>
        /// Same pattern, with a 32-character maximum.
        /// </summary>
        public void ValidateE_csver(ValidationContext ctx, string path=null) {
            if((e_csver != null)) {
                if((e_csver.Length < 1))
                    ctx.AddViolation(new SchemaViolation((path + "[@e_csver]"), "MinLength", "1", e_csver.Length, e_csver) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1130 });
                if((e_csver.Length > 32))
                    ctx.AddViolation(new SchemaViolation((path + "[@e_csver]"), "MaxLength", "32", e_csver.Length, e_csver) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1130 });
            }
        }
        public void ValidatePlati_od(ValidationContext ctx, string path=null) {
            if((plati_od.HasValue != false)) {
            }
        }
        public void ValidatePlati_do(ValidationContext ctx, string path=null) {
            if((plati_do.HasValue != false)) {
            }
        }
        /// <summary>
        /// Example: "1234567" has 7 characters and gives MaxLength with limit "6"; "12" passes.
        /// </summary>
        public void ValidatePoradi(ValidationContext ctx, string path=null) {
            if((poradi != null)) {
                if((poradi.Length < 1))
                    ctx.AddViolation(new SchemaViolation((path + "[@poradi]"), "MinLength", "1", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1133 });
                if((poradi.Length > 6))
                    ctx.AddViolation(new SchemaViolation((path + "[@poradi]"), "MaxLength", "6", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1133 });
            }
        }
        public void ValidateNe_epscis(ValidationContext ctx, string path=null) {
            if((ne_epscis.HasValue != false)) {
            }
        }
        public void ValidateNe_dasta(ValidationContext ctx, string path=null) {
            if((ne_dasta.HasValue != false)) {
            }
        }
        /// <summary>
        /// Joins the text of every field with ", ", dropping empty pieces. Null strings become "",
        /// and a null nullable plus "" is also "", so unset fields vanish. Example: klic "K1",
        /// nazev null and poradi "3" give "K1, 3". Because pieces are dropped, a piece's position
        /// does not show which field it came from.
        /// </summary>
        public override string ToString() {
            var strings = new string[] {
                    this.klic??"",
                    this.nazev??"",
                    this.e_ccode??"",
                    this.e_desc??"",
                    this.e_csid??"",
                    this.e_csver??"",
                    this.plati_od+"",
                    this.plati_do+"",
                    this.poradi??"",
                    (this.ne_epscis+""),
                    (this.ne_dasta+"")};
            return Util.LinqUtil.Join(strings.Where(o=>o!=""), ", ");
        }
        /// <summary>
        /// vytvoří náhled objektu
        /// </summary>
        public virtual Node ToNode(Node _n=null, Xsd.INodeMap ctx=null) {
            if(ctx==null)
                ctx = new Util.MappingContextBase();
            if(_n == null) {
                _n = new Node() {
                    Name = "eteventVetaType"
                };
            }
            Node n;
            if(ctx.TryGetNode(this, out n)) {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            // The object is registered before its children are added, so a reference back to it
            // met later reuses this node.
            ctx.AddNode(this, _n);
            // klic is always added with MinOccurs 1, even when it is null; its Value is then ""
            // and ValueObj is null.
            _n.Add(new Node() {
                Name = "klic",
                Label = "klic",
                Value = (this.klic??""),
                ValueObj = this.klic,
                MinOccurs = 1,
                MaxOccurs = 1
            });
            // Optional fields get a node only when set, with MinOccurs 0, in the same order
            // Serialize uses.
            if((this.nazev != null)) {
                _n.Add(new Node() {
                    Name = "nazev",
                    Label = "nazev",
                    Value = (this.nazev??""),
                    ValueObj = this.nazev,
                    MinOccurs = 0,
                    MaxOccurs = 1
                });
            }
            if((this.e_ccode != null)) {
                _n.Add(new Node() {
                    Name = "e_ccode",
                    Label = "e_ccode",
                    Value = (this.e_ccode??""),
                    ValueObj = this.e_ccode,
                    MinOccurs = 0,
                    MaxOccurs = 1
                });
            }
            if((this.e_desc != null)) {
                _n.Add(new Node() {
                    Name = "e_desc",
                    Label = "e_desc",
                    Value = (this.e_desc??""),
                    ValueObj = this.e_desc,
                    MinOccurs = 0,
                    MaxOccurs = 1
                });
            }
            if((this.e_csid != null)) {
                _n.Add(new Node() {
                    Name = "e_csid",
                    Label = "e_csid",
                    Value = (this.e_csid??""),
                    ValueObj = this.e_csid,
                    MinOccurs = 0,
                    MaxOccurs = 1
                });
            }
            if((this.e_csver != null)) {
                _n.Add(new Node() {
                    Name = "e_csver",
                    Label = "e_csver",
                    Value = (this.e_csver??""),
                    ValueObj = this.e_csver,
                    MinOccurs = 0,
                    MaxOccurs = 1
                });
            }
            // For a nullable, != null is a HasValue test, so an unset date adds no node.
            if((this.plati_od != null)) {
                _n.Add(new Node() {
                    Name = "plati_od",
                    Label = "plati_od",
                    Value = (this.plati_od+""),
                    ValueObj = this.plati_od,
                    MinOccurs = 0,
                    MaxOccurs = 1
                });
            }
            if((this.plati_do != null)) {
                _n.Add(new Node() {
                    Name = "plati_do",
                    Label = "plati_do",
                    Value = (this.plati_do+""),
                    ValueObj = this.plati_do,
                    MinOccurs = 0,
                    MaxOccurs = 1
                });
            }
            if((this.poradi != null)) {
                _n.Add(new Node() {
                    Name = "poradi",
                    Label = "poradi",
                    Value = (this.poradi??""),
                    ValueObj = this.poradi,
                    MinOccurs = 0,
                    MaxOccurs = 1
                });
            }
            if((this.ne_epscis != null)) {
                _n.Add(new Node() {
                    Name = "ne_epscis",
                    Label = "ne_epscis",
                    Value = (this.ne_epscis+""),
                    ValueObj = this.ne_epscis,
                    MinOccurs = 0,
                    MaxOccurs = 1
                });
            }
            if((this.ne_dasta != null)) {
                _n.Add(new Node() {
                    Name = "ne_dasta",
                    Label = "ne_dasta",
                    Value = (this.ne_dasta+""),
                    ValueObj = this.ne_dasta,
                    MinOccurs = 0,
                    MaxOccurs = 1
                });
            }
            // Links the finished node back to this instance.
            _n.ValueObj = this;
            return _n;
        }
#pragma warning disable 649
        /// <summary>
        /// Touched only by the compare-and-swap loops in the event accessors and by the read in
        /// NotifyPropertyChanged.
        /// </summary>
        private PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// The backing fields are protected. A derived class that writes them directly bypasses the
        /// change checks and raises no notification.
        /// </summary>
        protected String _klic;
        protected String _nazev;
        protected String _e_ccode;
        protected String _e_desc;
        protected String _e_csid;
        protected String _e_csver;
        protected Nullable<Date> _plati_od;
        protected Nullable<Date> _plati_do;
        protected String _poradi;
        protected Nullable<BigInteger> _ne_epscis;
        protected Nullable<BigInteger> _ne_dasta;
        private https___ezprava_net_xsd.BlockType _block;
        private object _parent;
#pragma warning restore 649

                /// <summary>
                /// ctx.DestInstances collects destinations already handled. When Add returns false,
                /// dest was filled before, so it is returned as it is without copying again.
                /// AfterCopy runs only after the field values are in place.
                /// </summary>
                public eteventVetaType CopyTo(eteventVetaType dest, MappingContext ctx) {
                    if(ctx.DestInstances.Add(dest)==false)
                        return dest;
                    this.CopyToAtomic(dest);
                    ctx.AfterCopy(this, dest);
                    return dest;
                }
                /// <summary>
                /// Copies into a new default-constructed instance with a fresh context. Only the
                /// eleven data fields are carried over; __Parent, Block and the access-control
                /// objects are not.
                /// </summary>
                public object Clone() {
                    return CopyTo(new eteventVetaType(), new MappingContext());
                }
                /// <summary>
                /// Assigns through the public setters, so dest raises PropertyChanged for each
                /// field whose value differs from what it held.
                /// </summary>
                public eteventVetaType CopyToAtomic(eteventVetaType dest) {
                    dest.klic = klic;
                    dest.nazev = nazev;
                    dest.e_ccode = e_ccode;
                    dest.e_desc = e_desc;
                    dest.e_csid = e_csid;
                    dest.e_csver = e_csver;
                    dest.plati_od = plati_od;
                    dest.plati_do = plati_do;
                    dest.poradi = poradi;
                    dest.ne_epscis = ne_epscis;
                    dest.ne_dasta = ne_dasta;
        			return dest;
                }
        /// <summary>
        /// Untyped entry point. A null newVersion passes the cast and leads to the creation path;
        /// an object of another type throws InvalidCastException at the cast.
        /// </summary>
        public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, object newVersion)
            {
                return GetActions(ctx, (eteventVetaType)newVersion);
            }
        /// <summary>
        /// Treats this as the old version. When newVersion is null, this is taken as newly created:
        /// a create action is emitted, then this is diffed against a blank instance built without
        /// defaults. In that case every field that is set yields an update. Example: with only klic
        /// "K" and poradi "2" set, the result is a create action plus updates for klic and poradi.
        /// The inner call has a non-null newVersion, so it does not recurse again.
        /// </summary>
        public System.Collections.Generic.List<Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(Xsd.ActionsContext ctx, eteventVetaType newVersion) {
            var actions = new System.Collections.Generic.List<Xsd.https___ezprava_net_xsd.DocumentAction>();
            var oldVersion = this;
            if(newVersion==null) {
                oldVersion = new eteventVetaType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            // Strings are compared by content; null against "" counts as a change and yields an
            // update.
            if((oldVersion.klic != newVersion.klic))
                actions.AddUpdate("klic", oldVersion.klic, newVersion.klic);
            if((oldVersion.nazev != newVersion.nazev))
                actions.AddUpdate("nazev", oldVersion.nazev, newVersion.nazev);
            if((oldVersion.e_ccode != newVersion.e_ccode))
                actions.AddUpdate("e_ccode", oldVersion.e_ccode, newVersion.e_ccode);
            if((oldVersion.e_desc != newVersion.e_desc))
                actions.AddUpdate("e_desc", oldVersion.e_desc, newVersion.e_desc);
            if((oldVersion.e_csid != newVersion.e_csid))
                actions.AddUpdate("e_csid", oldVersion.e_csid, newVersion.e_csid);
            if((oldVersion.e_csver != newVersion.e_csver))
                actions.AddUpdate("e_csver", oldVersion.e_csver, newVersion.e_csver);
            {var oldValNull = oldVersion.plati_od; var newValNull = newVersion.plati_od; 
             // Nullable fields use the same rule as the setters: a difference in presence, or two
             // present values that differ. The braces keep each pair of temporaries local to its
             // field.
             if(oldValNull.HasValue != newValNull.HasValue 
                || (oldValNull.HasValue && (oldValNull.GetValueOrDefault()) != (newValNull.GetValueOrDefault())))
                actions.AddUpdate("plati_od", oldVersion.plati_od, newVersion.plati_od);
            }
            {var oldValNull = oldVersion.plati_do; var newValNull = newVersion.plati_do; 
             if(oldValNull.HasValue != newValNull.HasValue 
                || (oldValNull.HasValue && (oldValNull.GetValueOrDefault()) != (newValNull.GetValueOrDefault())))
                actions.AddUpdate("plati_do", oldVersion.plati_do, newVersion.plati_do);
            }
            if((oldVersion.poradi != newVersion.poradi))
                actions.AddUpdate("poradi", oldVersion.poradi, newVersion.poradi);
            {var oldValNull = oldVersion.ne_epscis; var newValNull = newVersion.ne_epscis; 
             if(oldValNull.HasValue != newValNull.HasValue 
                || (oldValNull.HasValue && (oldValNull.GetValueOrDefault()) != (newValNull.GetValueOrDefault())))
                actions.AddUpdate("ne_epscis", oldVersion.ne_epscis, newVersion.ne_epscis);
            }
            {var oldValNull = oldVersion.ne_dasta; var newValNull = newVersion.ne_dasta; 
             if(oldValNull.HasValue != newValNull.HasValue 
                || (oldValNull.HasValue && (oldValNull.GetValueOrDefault()) != (newValNull.GetValueOrDefault())))
                actions.AddUpdate("ne_dasta", oldVersion.ne_dasta, newVersion.ne_dasta);
            }
            // Actions follow the fixed field order. The path names used here are the same ones
            // ProcessDocumentAction switches on.
            return actions;
        }
    }
}
