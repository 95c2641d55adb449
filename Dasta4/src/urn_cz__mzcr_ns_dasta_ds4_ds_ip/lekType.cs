/*
 * Models a block of issued medicines. lekType holds an optional dat_ab timestamp, optional
 * garant_dat and lekAny children and a required list of _lek_vType items, and each item carries
 * one medicine's attributes and text elements. Deserialize reads both types from an XmlReaderEx in
 * schema order, and Serialize writes them back with attributes before child elements. Property
 * setters link each child to its container through __Parent and raise change notifications.
 * Validate walks the tree and reports SchemaViolation entries keyed by path. CopyTo clones or maps
 * into the ds032002 types under a shared MappingContext, GetActions and ProcessDocumentAction
 * compute and replay member-level change actions, and ToNode builds a display tree.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    using System.Linq;
    using System.Collections.Generic;
    using obvaRel.Util;
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using System.ComponentModel.DataAnnotations.Schema;
    using TypeParser = obvaRel.Xsd.TypeParser;
    
    /// <summary>
    ///*lek - léky vydané lékárnou<br/><br/><i>Informace o lécích vydaných lékárnou včetně dávkování, ceny aj.</i>
    /// <para />SettingSymbols: NativeXml=True
    /// </summary>
    [Field(Label="*lek - léky vydané lékárnou", Description="Informace o lécích vydaných lékárnou včetně dávkování, ceny aj.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [System.Runtime.Serialization.DataContractAttribute(Name="lekType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    public class lekType : INativeSerializable, IValidatable, IVersioned<lekType>, IVersioned, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, IProcessActions, obvaRel.Xsd.ITree {
        /// <summary>
        /// Deep-copies through CopyTo with a fresh MappingContext, so the clone shares no tracked
        /// instances with any other copy run. The parameterless constructor supplies an empty
        /// lek_v, and CopyTo then fills it when the source list has items.
        /// </summary>
        public object Clone() { return CopyTo(new lekType(), new MappingContext()); }
        
        /// <summary>
        /// datum a čas aktualizace bloku
        /// <para />Last SettingSymbols: NativeXml=True
        /// <para />&lt;attribute NativeXml=&quot;True&quot; Size=&quot;33&quot; XsdFile=&quot;C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd&quot; Label=&quot;dat_ab&quot; Description=&quot;&quot; NodeUri=&quot;urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:dat_ab&quot; documentation=&quot;datum a čas aktualizace bloku&quot; DocUrl=&quot;https://www.dastacr.cz/dasta/hypertext/DSBED.htm#dat_ab&quot; example=&quot;1950-03-15T15:59:59&quot; level=&quot;1&quot; minOccurs=&quot;0&quot; maxOccurs=&quot;1&quot; type=&quot;pdt:datetimeType&quot; size=&quot;33&quot; /&gt;
        /// </summary>
        [Field(Label="datum a čas aktualizace bloku", Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:dat_ab", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="dat_ab")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="dat_ab")]
        public System.Nullable<System.DateTime> dat_ab {
            get { return _dat_ab; }
            // Only a real change stores the value and notifies. Reassigning the same nullable
            // DateTime, or null over null, raises no PropertyChanged event.
            set { if (value != _dat_ab) { _dat_ab = value; NotifyPropertyChanged("dat_ab"); } }
        }
        /// <summary>
        /// Backing field that is read directly only by the property; every write should go through
        /// dat_ab so that notifications fire.
        /// </summary>
        protected System.Nullable<System.DateTime> _dat_ab;
        
        /// <summary>
        /// garant ručící za správnost dat odesílaných jinému systému
        /// <para />Last SettingSymbols: NativeXml=True
        /// <para />&lt;element NativeXml=&quot;True&quot; Size=&quot;-1&quot; Size2=&quot;-1&quot; XsdFile=&quot;C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd&quot; Label=&quot;garant_dat&quot; Description=&quot;poznámky: fakultativní, jen pro některé formy komunikace (např. IZIP)&quot; NodeUri=&quot;urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:garant_dat&quot; documentation=&quot;garant ručící za správnost dat odesílaných jinému systému&quot; annotation=&quot;poznámky: fakultativní, jen pro některé formy komunikace (např. IZIP)&quot; DocUrl=&quot;https://www.dastacr.cz/dasta/hypertext/DSBEC.htm&quot; type=&quot;garant_datType&quot; minOccurs=&quot;0&quot; maxOccurs=&quot;1&quot; level=&quot;1&quot; size=&quot;-1&quot; size2=&quot;-1&quot; /&gt;
        /// </summary>
        [Field(Label="garant ručící za správnost dat odesílaných jinému systému", Description="poznámky: fakultativní, jen pro některé formy komunikace (např. IZIP)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:garant_dat", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="garant_dat")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="garant_dat")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType garant_dat {
            get { return _garant_dat; }
            // Besides the change check, a non-null garant_dat is given this lekType as its
            // __Parent, which lets the child reach its container. Assigning null skips the parent
            // step and still notifies.
            set { if (value != _garant_dat) { _garant_dat = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("garant_dat"); } }
        }
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType _garant_dat;
        
        /// <summary>
        /// vydané léky
        /// <para />Last SettingSymbols: NativeXml=True
        /// <para />&lt;element NativeXml=&quot;True&quot; Size=&quot;-1&quot; Size2=&quot;-1&quot; XsdFile=&quot;C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd&quot; Label=&quot;lek_v&quot; Description=&quot;pokyny: každý lék samostatně&quot; NodeUri=&quot;urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:lek_v&quot; documentation=&quot;vydané léky&quot; annotation=&quot;pokyny: každý lék samostatně&quot; DocUrl=&quot;https://www.dastacr.cz/dasta/hypertext/DSBEE.htm&quot; type=&quot;_lek_vType&quot; minOccurs=&quot;1&quot; maxOccurs=&quot;unbounded&quot; level=&quot;1&quot; size=&quot;-1&quot; size2=&quot;-1&quot; /&gt;
        /// </summary>
        [Field(Label="vydané léky", MinOccurs=1, MaxOccurs=2147483647, Description="pokyny: každý lék samostatně", Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:lek_v", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="lek_v")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="lek_v")]
        public System.ComponentModel.BindingList<_lek_vType> lek_v {
            get { return _lek_v; }
            // When a new list is assigned, every item already in it gets this object as __Parent,
            // and a ListChanged handler is attached. On ItemAdded the handler sets __Parent on the
            // newly added non-null item. On every list change, of any kind, it forwards a "lek_v"
            // notification through NotifyListener but does not raise PropertyChanged. Assigning
            // null skips both steps and still notifies.
            set { if (value != _lek_v) { _lek_v = value; if (value != null) { foreach (var o in value) { o.__Parent = this; } value.ListChanged += delegate (object sender, System.ComponentModel.ListChangedEventArgs e) { if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && lek_v[e.NewIndex] != null) { lek_v[e.NewIndex].__Parent = this; } this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("lek_v")); }; } NotifyPropertyChanged("lek_v"); } }
        }
        /// <summary>
        /// The parameterless constructor fills this with an empty list. The lekType(bool)
        /// constructor leaves it null, so code reached from that constructor has to allow a null
        /// lek_v.
        /// </summary>
        protected System.ComponentModel.BindingList<_lek_vType> _lek_v;
        
        /// <summary>
        /// firemní blok
        /// <para />Last SettingSymbols: NativeXml=True
        /// <para />&lt;element NativeXml=&quot;True&quot; Size=&quot;-1&quot; Size2=&quot;-1&quot; XsdFile=&quot;C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd&quot; Label=&quot;lekAny&quot; Description=&quot;pokyny: viz &lt;a href=&quot;https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm&quot;&gt;firemní bloky&lt;/a&gt;&quot; NodeUri=&quot;urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:lekAny&quot; documentation=&quot;firemní blok&quot; annotation=&quot;pokyny: viz &lt;a href=&quot;https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm&quot;&gt;firemní bloky&lt;/a&gt;&quot; DocUrl=&quot;https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm&quot; example=&quot;&lt;X&gt;&lt;/X&gt;&quot; type=&quot;AnyType&quot; minOccurs=&quot;0&quot; maxOccurs=&quot;1&quot; level=&quot;1&quot; size=&quot;-1&quot; size2=&quot;-1&quot; /&gt;
        /// </summary>
        [Field(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:lekAny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="lekAny")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="lekAny")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType lekAny {
            get { return _lekAny; }
            // Same pattern as garant_dat. A non-null lekAny is parented to this object before the
            // notification.
            set { if (value != _lekAny) { _lekAny = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("lekAny"); } }
        }
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _lekAny;
        
        /// <summary>
        /// Back reference to the containing object. Setters of a parent type fill it in. It is a
        /// plain field with no notification, and XmlIgnore and NotMapped keep it out of XML and
        /// database mapping.
        /// </summary>
        [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:__Parent")]
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        public object __Parent { get { return _parent; } set { _parent=value; } }
        private object _parent;
        
        [NotMapped]
        [XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get { return _block; } set { _block = value;} }
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _block;
        
        [XmlIgnore]
        [NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // Created on first read and kept afterwards, so callers always get a non-null
            // AccessControl. Without a setter, the only way to change it is to modify the returned
            // object.
            get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
        }
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        [NotMapped]
        [XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            // Lazily created like AccessControl, but as a separate instance. The two never share
            // state.
            get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
        }
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>
        /// Creates the empty lek_v list through the setter, which subscribes the list-change
        /// handler, and then runs the InitDefaults hook.
        /// </summary>
        public lekType() {
            lek_v = new System.ComponentModel.BindingList<_lek_vType>();
            InitDefaults();
        }
        
        /// <summary>
        /// Skips creation of lek_v entirely and runs InitDefaults only when asked. GetActions uses
        /// lekType(false) as an empty baseline to compare against.
        /// </summary>
        public lekType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }
        
        /// <summary>
        /// Empty virtual hook. Derived types can override it to assign defaults, and both
        /// constructors call it after the lek_v setup, if any.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Subscriber exceptions are caught and written to Trace, so a failing handler cannot abort
        /// the setter that called this. NotifyListener then runs whether or not a handler threw.
        /// The setters pass their names explicitly, so CallerMemberName matters only for calls that
        /// omit the argument.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            try { if (PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } catch (Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only the content of an element that is already open. dat_ab has to come first
        /// because XmlWriter accepts attributes only before child content. The children follow in
        /// schema order: garant_dat, the lek_v items, then lekAny.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            XmlUtil.WriteAttribute(xw, dat_ab, "dat_ab", "");
            XmlUtil.WriteSerializableElement(xw, garant_dat, "garant_dat", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            // Each list item becomes its own sibling element named lek_v, in list order. A null
            // list writes nothing.
            if (lek_v != null) { foreach (var o in lek_v) { XmlUtil.WriteSerializableElement(xw, o, "lek_v", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"); } }
            XmlUtil.WriteSerializableElement(xw, lekAny, "lekAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
        
        /// <summary>
        /// Wraps Serialize in a start and end element named lekType in the ds_ip namespace. Use
        /// this when no enclosing element has been opened by the caller.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("lekType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader to be positioned on the element start tag. It validates the
        /// attributes, reads dat_ab, then reads the children in schema order. It returns with the
        /// reader past the element's end tag, or past the element itself when it is empty. Parse
        /// problems are handed to the reader through AddException and Try instead of being thrown
        /// from here.
        /// </summary>
        public static lekType Deserialize(XmlReaderEx xr) {
            {
                // Keys are namespace URI plus ":" plus local name. An unqualified attribute has an
                // empty namespace, so dat_ab becomes ":dat_ab". The same name under a namespace
                // prefix gives "uri:dat_ab", which does not match.
                var sis = new HashSet<string>() { ":dat_ab" };
                // Walks every attribute except namespace declarations (the xmlns namespace) and
                // xsi attributes such as xsi:nil or xsi:type. Any other attribute that is not in
                // sis is recorded as UnexpectedAttributeException, and parsing carries on.
                if (xr.MoveToFirstAttribute()) { do { if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !sis.Contains(xr.NamespaceURI + ":" + xr.LocalName)) { xr.AddException(new UnexpectedAttributeException(xr) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=967 }); } } while (xr.MoveToNextAttribute()); }
            }
            // The parameterless constructor already creates an empty lek_v, so an element written
            // as an empty tag still ends up with a non-null, empty list.
            var o = new lekType();
            // A parse failure inside the delegate goes to xr.Try, together with the schema
            // location, and dat_ab stays null.
            if (xr.MoveToAttribute("dat_ab", "")) xr.Try(delegate () { o.dat_ab=TypeParser.ParseDateTime(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 996);
            // Returns the reader from the attribute node to the element. IsEmptyElement and Depth
            // below need that position.
            xr.MoveToElement();
            // The else branch, for an empty tag, still calls ObjectParsingStart, so every returned
            // object passes through both the start and end notifications.
            if (!xr.IsEmptyElement) {
                // The element's own depth marks where recovery skipping stops when unexpected
                // content is found.
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves onto the first child node. Each optional child below is consumed only if
                // it is the current node, so children that appear out of schema order are not
                // matched.
                xr.Read();
                // Reads garant_dat only if it is the current element, and that Deserialize moves
                // the reader past it.
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType.CanDeserialize(xr, "garant_dat", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.garant_dat=Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType.Deserialize(xr);
                {
                    // Collects consecutive lek_v elements into a new list. With none present, the
                    // loop ends at once and the list stays empty.
                    var tmp_lek_v = new System.ComponentModel.BindingList<_lek_vType>();
                    while (_lek_vType.CanDeserialize(xr, "lek_v", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                        tmp_lek_v.Add(_lek_vType.Deserialize(xr));
                    }
                    // Going through the setter parents every parsed item and attaches the
                    // ListChanged handler. The list created by the constructor is replaced.
                    o.lek_v = tmp_lek_v;
                }
                // Reads lekAny only if it comes after all the lek_v elements.
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "lekAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.lekAny=Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
                // Anything other than the end tag here, such as an unknown or misplaced element,
                // is recorded once. The reader then skips forward until it is back at the
                // element's own depth, which is its end tag, so the following Read leaves the
                // element.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) { xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=967 }); while (xr.Read() && xr.Depth > depth);}
            } else xr.ObjectParsingStart(o);
            // Steps past the end tag or the empty element, leaving the reader on the next sibling
            // for the caller.
            xr.Read();
            // Paired with ObjectParsingStart and called only after all children are attached.
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// True only for an element node whose local name and namespace both match exactly. For
        /// example, an unqualified lek_v element fails when ns is the ds_ip namespace.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        
        /// <summary>
        /// Runs the four member checks in order, between ctx.OnBeforeValidate and ctx.Validate.
        /// When calledFromDerived is true, both context calls are skipped and only the member
        /// checks run. The index parameter is not used in this body.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidateGarant_dat(ctx, path);
            ValidateLek_v(ctx, path);
            ValidateLekAny(ctx, path);
            ValidateDat_ab(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        #pragma warning restore 108,114,219
        
        /// <summary>
        /// Child paths are the parent path plus "/" plus a Q{namespace}name step. With path null
        /// the step stands alone, and with path "x" the result is "x/Q{…}garant_dat". Nothing is
        /// reported when garant_dat is absent.
        /// </summary>
        public void ValidateGarant_dat(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (garant_dat != null) {
                garant_dat.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}garant_dat", false, false, 0);
            }
        }
        /// <summary>
        /// Validates each item under an indexed path. A null or empty list instead adds one
        /// "Required" violation. That violation's path is joined to path directly, so a null path
        /// gives a value starting with "/Q{".
        /// </summary>
        public void ValidateLek_v(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (lek_v != null && lek_v.Count() > 0) {
                var index=0;
                foreach (var item in lek_v) {
                    // The path index is one-based while the index argument is zero-based. The
                    // second item is validated with "lek_v[2]" and index 1.
                    item.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}lek_v[" + (index + 1).ToString() + "]", false, false, index);
                    index = index + 1;
                }
            }
            else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}lek_v", "Required") { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=970});
        }
        /// <summary>
        /// Only a present lekAny is validated, under its own Q{…}lekAny step.
        /// </summary>
        public void ValidateLekAny(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (lekAny != null) {
                lekAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}lekAny", false, false, 0);
            }
        }
        /// <summary>
        /// dat_ab is optional and carries no further facets here. No violation is added whether it
        /// is set or not.
        /// </summary>
        public void ValidateDat_ab(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (dat_ab != null) {
            }
        }
        
        /// <summary>
        /// Informace o jednom léku vydaném lékárnou<br/><br/><i>*lek_v - obsah bloku vydané léky
        /// <para />SettingSymbols: NativeXml=True</i>
        /// </summary>
        [Field(Label="*lek_v - obsah bloku vydané léky", Description="Informace o jednom léku vydaném lékárnou", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:_lek_vType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataContractAttribute(Name="_lek_vType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
        public class _lek_vType : INativeSerializable, IValidatable, IVersioned<_lek_vType>, IVersioned, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, IProcessActions, obvaRel.Xsd.ITree {
            /// <summary>
            /// _lek_vType is one issued medicine. Its Clone deep-copies through CopyTo with a fresh
            /// MappingContext, the same way lekType.Clone does.
            /// </summary>
            public object Clone() { return CopyTo(new _lek_vType(), new MappingContext()); }
            
            /// <summary>
            /// datum vydání léku
            /// <para />Last SettingSymbols: NativeXml=True
            /// <para />&lt;element NativeXml=&quot;True&quot; Size=&quot;15&quot; XsdFile=&quot;C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd&quot; Label=&quot;dat_du&quot; Description=&quot;&quot; NodeUri=&quot;urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:_lek_vType:dat_du&quot; documentation=&quot;datum vydání léku&quot; DocUrl=&quot;https://www.dastacr.cz/dasta/hypertext/DSBEE.htm#dat_du&quot; example=&quot;1950-03-15T15:59:59&quot; level=&quot;1&quot; minOccurs=&quot;0&quot; maxOccurs=&quot;1&quot; type=&quot;pdt:shortdateType&quot; size=&quot;15&quot; /&gt;
            /// </summary>
            [Field(Label="datum vydání léku", Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:_lek_vType:dat_du", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [System.Xml.Serialization.XmlElement(ElementName="dat_du")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="dat_du")]
            public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType dat_du {
                get { return _dat_du; }
                // A non-null dat_du gets this item as __Parent before the notification. Assigning
                // null only notifies.
                set { if (value != _dat_du) { _dat_du = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("dat_du"); } }
            }
            protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType _dat_du;
            
            /// <summary>
            /// dávkování - rozpis volným textem
            /// <para />Last SettingSymbols: NativeXml=True MinLength=1 MaxLength=50
            /// <para />&lt;element NativeXml=&quot;True&quot; Size=&quot;50&quot; Size2=&quot;-1&quot; XsdFile=&quot;C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd&quot; Label=&quot;rozpis_v&quot; Description=&quot;pokyny: uvádí se pouze dávkování léku; rozpisy typu magistraliter se uvádějí v položce magistraliter.&quot; NodeUri=&quot;urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:_lek_vType:rozpis_v&quot; documentation=&quot;dávkování - rozpis volným textem&quot; annotation=&quot;pokyny: uvádí se pouze dávkování léku; rozpisy typu magistraliter se uvádějí v položce magistraliter.&quot; DocUrl=&quot;https://www.dastacr.cz/dasta/hypertext/DSBEE.htm#rozpis_v&quot; example=&quot;XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX&quot; level=&quot;1&quot; minOccurs=&quot;0&quot; maxOccurs=&quot;1&quot; type=&quot;pdt:s50Type&quot; size=&quot;50&quot; size2=&quot;-1&quot; /&gt;
            /// </summary>
            [Field(Label="dávkování - rozpis volným textem", MinLength=1, MaxLength=50, Description="pokyny: uvádí se pouze dávkování léku; rozpisy typu magistraliter se uvádějí v položce magistraliter.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:_lek_vType:rozpis_v", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [System.Xml.Serialization.XmlElement(ElementName="rozpis_v")]
            [System.ComponentModel.DataAnnotations.MaxLength(50)]
            [System.Runtime.Serialization.DataMemberAttribute(Name="rozpis_v")]
            public string rozpis_v {
                get { return _rozpis_v; }
                // String inequality compares content, so assigning an equal string raises no
                // notification. Length limits are not enforced here and are checked only by
                // ValidateRozpis_v.
                set { if (value != _rozpis_v) { _rozpis_v = value; NotifyPropertyChanged("rozpis_v"); } }
            }
            protected string _rozpis_v;
            
            /// <summary>
            /// osoba, která lék vydala
            /// <para />Last SettingSymbols: NativeXml=True MinLength=1 MaxLength=35
            /// <para />&lt;element NativeXml=&quot;True&quot; Size=&quot;35&quot; Size2=&quot;-1&quot; XsdFile=&quot;C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd&quot; Label=&quot;vydal&quot; Description=&quot;pokyny: fakultativní informace&quot; NodeUri=&quot;urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:_lek_vType:vydal&quot; documentation=&quot;osoba, která lék vydala&quot; annotation=&quot;pokyny: fakultativní informace&quot; DocUrl=&quot;https://www.dastacr.cz/dasta/hypertext/DSBEE.htm#vydal&quot; example=&quot;XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX&quot; level=&quot;1&quot; minOccurs=&quot;0&quot; maxOccurs=&quot;1&quot; type=&quot;pdt:s35Type&quot; size=&quot;35&quot; size2=&quot;-1&quot; /&gt;
            /// </summary>
            [Field(Label="osoba, která lék vydala", MinLength=1, MaxLength=35, Description="pokyny: fakultativní informace", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:_lek_vType:vydal", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [System.Xml.Serialization.XmlElement(ElementName="vydal")]
            [System.ComponentModel.DataAnnotations.MaxLength(35)]
            [System.Runtime.Serialization.DataMemberAttribute(Name="vydal")]
            public string vydal {
                get { return _vydal; }
                set { if (value != _vydal) { _vydal = value; NotifyPropertyChanged("vydal"); } }
            }
            protected string _vydal;
            
            /// <summary>
            /// rozpis magistraliter
            /// <para />Last SettingSymbols: NativeXml=True MinLength=1 MaxLength=255
            /// <para />&lt;element NativeXml=&quot;True&quot; Size=&quot;255&quot; Size2=&quot;-1&quot; XsdFile=&quot;C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd&quot; Label=&quot;magistraliter&quot; Description=&quot;pokyny: rozpis magistraliter (z receptu); neuvádí se kód SÚKL&quot; NodeUri=&quot;urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:_lek_vType:magistraliter&quot; documentation=&quot;rozpis magistraliter&quot; annotation=&quot;pokyny: rozpis magistraliter (z receptu); neuvádí se kód SÚKL&quot; DocUrl=&quot;https://www.dastacr.cz/dasta/hypertext/DSBEE.htm#magistraliter&quot; example=&quot;XOOX&quot; level=&quot;1&quot; minOccurs=&quot;0&quot; maxOccurs=&quot;1&quot; type=&quot;pdt:s255Type&quot; size=&quot;255&quot; size2=&quot;-1&quot; /&gt;
            /// </summary>
            [Field(Label="rozpis magistraliter", MinLength=1, MaxLength=255, Description="pokyny: rozpis magistraliter (z receptu); neuvádí se kód SÚKL", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:_lek_vType:magistraliter", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [System.Xml.Serialization.XmlElement(ElementName="magistraliter")]
            [System.ComponentModel.DataAnnotations.MaxLength(255)]
            [System.Runtime.Serialization.DataMemberAttribute(Name="magistraliter")]
            public string magistraliter {
                get { return _magistraliter; }
                set { if (value != _magistraliter) { _magistraliter = value; NotifyPropertyChanged("magistraliter"); } }
            }
            protected string _magistraliter;
            
            /// <summary>
            /// poznámka k výdeji léku
            /// <para />Last SettingSymbols: NativeXml=True MinLength=1 MaxLength=80
            /// <para />&lt;element NativeXml=&quot;True&quot; Size=&quot;80&quot; Size2=&quot;-1&quot; XsdFile=&quot;C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd&quot; Label=&quot;pozn&quot; Description=&quot;poznámky: viz &lt;a href=&quot;https://www.dastacr.cz/dasta/hypertext/DSBEE.htm#pozn_pok&quot;&gt;pozn - poznámky&lt;/a&gt;&quot; NodeUri=&quot;urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:_lek_vType:pozn&quot; documentation=&quot;poznámka k výdeji léku&quot; annotation=&quot;poznámky: viz &lt;a href=&quot;https://www.dastacr.cz/dasta/hypertext/DSBEE.htm#pozn_pok&quot;&gt;pozn - poznámky&lt;/a&gt;&quot; DocUrl=&quot;https://www.dastacr.cz/dasta/hypertext/DSBEE.htm#pozn&quot; example=&quot;XXXXXXXX&quot; level=&quot;1&quot; minOccurs=&quot;0&quot; maxOccurs=&quot;1&quot; type=&quot;pdt:s80Type&quot; size=&quot;80&quot; size2=&quot;-1&quot; /&gt;
            /// </summary>
            [Field(Label="poznámka k výdeji léku", MinLength=1, MaxLength=80, Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEE.htm#pozn_pok\">pozn - poznámky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:_lek_vType:pozn", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [System.Xml.Serialization.XmlElement(ElementName="pozn")]
            [System.ComponentModel.DataAnnotations.MaxLength(80)]
            [System.Runtime.Serialization.DataMemberAttribute(Name="pozn")]
            public string pozn {
                get { return _pozn; }
                set { if (value != _pozn) { _pozn = value; NotifyPropertyChanged("pozn"); } }
            }
            protected string _pozn;
            
            /// <summary>
            /// firemní blok
            /// <para />Last SettingSymbols: NativeXml=True
            /// <para />&lt;element NativeXml=&quot;True&quot; Size=&quot;-1&quot; Size2=&quot;-1&quot; XsdFile=&quot;C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd&quot; Label=&quot;lekvAny&quot; Description=&quot;pokyny: viz &lt;a href=&quot;https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm&quot;&gt;firemní bloky&lt;/a&gt;&quot; NodeUri=&quot;urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:_lek_vType:lekvAny&quot; documentation=&quot;firemní blok&quot; annotation=&quot;pokyny: viz &lt;a href=&quot;https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm&quot;&gt;firemní bloky&lt;/a&gt;&quot; DocUrl=&quot;https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm&quot; example=&quot;&lt;X&gt;&lt;/X&gt;&quot; type=&quot;AnyType&quot; minOccurs=&quot;0&quot; maxOccurs=&quot;1&quot; level=&quot;1&quot; size=&quot;-1&quot; size2=&quot;-1&quot; /&gt;
            /// </summary>
            [Field(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:_lek_vType:lekvAny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [System.Xml.Serialization.XmlElement(ElementName="lekvAny")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="lekvAny")]
            public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType lekvAny {
                get { return _lekvAny; }
                set { if (value != _lekvAny) { _lekvAny = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("lekvAny"); } }
            }
            protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _lekvAny;
            
            /// <summary>
            /// název léku<br/><b>required</b>
            /// <para />Last SettingSymbols: NativeXml=True MinLength=1 MaxLength=70
            /// <para />&lt;attribute NativeXml=&quot;True&quot; Size=&quot;70&quot; XsdFile=&quot;C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd&quot; Label=&quot;nazev_lek&quot; Description=&quot;poznámky: obchodní název&quot; NodeUri=&quot;urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:_lek_vType:nazev_lek&quot; documentation=&quot;název léku&quot; annotation=&quot;poznámky: obchodní název&quot; DocUrl=&quot;https://www.dastacr.cz/dasta/hypertext/DSBEE.htm#nazev_lek&quot; example=&quot;XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX&quot; level=&quot;2&quot; minOccurs=&quot;1&quot; maxOccurs=&quot;1&quot; type=&quot;pdt:s70Type&quot; size=&quot;70&quot; /&gt;
            /// </summary>
            [Field(Label="název léku", MinLength=1, MaxLength=70, Description="poznámky: obchodní název", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:_lek_vType:nazev_lek", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [System.Xml.Serialization.XmlAttribute(AttributeName="nazev_lek")]
            [System.ComponentModel.DataAnnotations.MaxLength(70)]
            [System.Runtime.Serialization.DataMemberAttribute(Name="nazev_lek")]
            public string nazev_lek {
                get { return _nazev_lek; }
                // nazev_lek is required, but the setter still accepts null. A missing name
                // surfaces only when Validate runs.
                set { if (value != _nazev_lek) { _nazev_lek = value; NotifyPropertyChanged("nazev_lek"); } }
            }
            protected string _nazev_lek;
            
            /// <summary>
            /// indikace opravného sdělení<br/><b>required</b>
            /// <para />Last SettingSymbols: NativeXml=True
            /// <para />&lt;attribute NativeXml=&quot;True&quot; Size=&quot;1&quot; XsdFile=&quot;C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd&quot; Label=&quot;ind_oprav_sd&quot; Description=&quot;&quot; NodeUri=&quot;urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:_lek_vType:ind_oprav_sd&quot; documentation=&quot;indikace opravného sdělení&quot; DocUrl=&quot;https://www.dastacr.cz/dasta/hypertext/DSBEE.htm#ind_oprav_sd&quot; example=&quot;X&quot; level=&quot;2&quot; minOccurs=&quot;1&quot; maxOccurs=&quot;1&quot; type=&quot;pdt:indOpravSdType&quot; size=&quot;1&quot; default=&quot;N&quot; &gt;
            ///   &lt;restriction base=&quot;pdt:indOpravSdType&quot;&gt;
            ///     &lt;enumeration value=&quot;N&quot; label=&quot;nejedná se o opravu&quot;/&gt;
            ///     &lt;enumeration value=&quot;E&quot; label=&quot;sděluje se opětovně, jedná se o opravu původního chybného sdělení&quot;/&gt;
            ///     &lt;enumeration value=&quot;S&quot; label=&quot;původní sdělení stornovat!&quot;/&gt;
            ///     &lt;enumeration value=&quot;U&quot; label=&quot;dokladová část rozsáhlejšího sdělení&quot;/&gt;
            ///     &lt;enumeration value=&quot;Z&quot; label=&quot;poslední doklad souboru&quot;/&gt;
            ///     &lt;enumeration value=&quot;P&quot; label=&quot;testovací prostředí-původní sdělení stornovat&quot;/&gt;
            ///     &lt;enumeration value=&quot;B&quot; label=&quot;testovací prostředí-jedná se o novou platnou položku&quot;/&gt;
            ///   &lt;/restriction&gt;
            /// &lt;/attribute&gt;
            /// </summary>
            [Field(Label="indikace opravného sdělení", Enumeration=new [] { "N", "E", "S", "U", "Z", "P", "B" }, Length=1, Description="", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:_lek_vType:ind_oprav_sd", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="ind_oprav_sd")]
            [System.Xml.Serialization.XmlAttribute(AttributeName="ind_oprav_sd")]
            [System.ComponentModel.DataAnnotations.MaxLength(1)]
            public string ind_oprav_sd {
                get { return _ind_oprav_sd; }
                // Also raises a notification for ind_oprav_sd_RefResolver, because that read-only
                // property is computed from this field and changes with it.
                set { if (value != _ind_oprav_sd) { _ind_oprav_sd = value; NotifyPropertyChanged("ind_oprav_sd"); NotifyPropertyChanged("ind_oprav_sd_RefResolver"); } }
            }
            protected string _ind_oprav_sd;
            
            /// <summary>
            /// počet balení<br/><b>required</b>
            /// <para />Last SettingSymbols: NativeXml=True Repr=Auto TotalDigits=2
            /// <para />&lt;attribute NativeXml=&quot;True&quot; Repr=&quot;Auto&quot; Size=&quot;2&quot; XsdFile=&quot;C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd&quot; Label=&quot;poc_bal&quot; Description=&quot;pokyny: počet vydaných balení léku.&quot; NodeUri=&quot;urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:_lek_vType:poc_bal&quot; documentation=&quot;počet balení&quot; DocUrl=&quot;https://www.dastacr.cz/dasta/hypertext/DSBEE.htm#poc_bal&quot; example=&quot;&quot; level=&quot;2&quot; minOccurs=&quot;1&quot; maxOccurs=&quot;1&quot; type=&quot;pdt:cb2Type&quot; size=&quot;2&quot; exampleValue=&quot;13&quot;/&gt;
            /// </summary>
            [Field(Label="počet balení", TotalDigits=2, Description="pokyny: počet vydaných balení léku.", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:_lek_vType:poc_bal", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="poc_bal")]
            public System.Nullable<System.Numerics.BigInteger> poc_bal {
                get { return _poc_bal; }
                // The lifted BigInteger comparison treats null and a value as different, so
                // setting 13 over null notifies. Setting 13 over 13 does not.
                set { if (value != _poc_bal) { _poc_bal = value; NotifyPropertyChanged("poc_bal"); } }
            }
            protected System.Nullable<System.Numerics.BigInteger> _poc_bal;
            
            /// <summary>
            /// generický název léku
            /// <para />Last SettingSymbols: NativeXml=True MinLength=1 MaxLength=70
            /// <para />&lt;attribute NativeXml=&quot;True&quot; Size=&quot;70&quot; XsdFile=&quot;C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd&quot; Label=&quot;gene_lek&quot; Description=&quot;&quot; NodeUri=&quot;urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:_lek_vType:gene_lek&quot; documentation=&quot;generický název léku&quot; DocUrl=&quot;https://www.dastacr.cz/dasta/hypertext/DSBEE.htm#gene_lek&quot; example=&quot;XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX&quot; level=&quot;2&quot; minOccurs=&quot;0&quot; maxOccurs=&quot;1&quot; type=&quot;pdt:s70Type&quot; size=&quot;70&quot; /&gt;
            /// </summary>
            [Field(Label="generický název léku", MinLength=1, MaxLength=70, Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:_lek_vType:gene_lek", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [System.Xml.Serialization.XmlAttribute(AttributeName="gene_lek")]
            [System.ComponentModel.DataAnnotations.MaxLength(70)]
            [System.Runtime.Serialization.DataMemberAttribute(Name="gene_lek")]
            public string gene_lek {
                get { return _gene_lek; }
                set { if (value != _gene_lek) { _gene_lek = value; NotifyPropertyChanged("gene_lek"); } }
            }
            protected string _gene_lek;
            
            /// <summary>
            /// kód podávaného léku
            /// <para />Last SettingSymbols: NativeXml=True MinLength=1 MaxLength=7
            /// <para />&lt;attribute NativeXml=&quot;True&quot; Size=&quot;7&quot; XsdFile=&quot;C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd&quot; Label=&quot;kod_lek&quot; Description=&quot;pokyny: viz &lt;a href=&quot;https://www.dastacr.cz/dasta/hypertext/DSBEE.htm#kod_lek_pok&quot;&gt;kod_lek - pokyny&lt;/a&gt; poznámky: viz &lt;a href=&quot;https://www.dastacr.cz/dasta/hypertext/DSBEE.htm#kod_lek_pozn&quot;&gt;kod_lek - poznámky&lt;/a&gt;&quot; NodeUri=&quot;urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:_lek_vType:kod_lek&quot; documentation=&quot;kód podávaného léku&quot; annotation=&quot;pokyny: viz &lt;a href=&quot;https://www.dastacr.cz/dasta/hypertext/DSBEE.htm#kod_lek_pok&quot;&gt;kod_lek - pokyny&lt;/a&gt; poznámky: viz &lt;a href=&quot;https://www.dastacr.cz/dasta/hypertext/DSBEE.htm#kod_lek_pozn&quot;&gt;kod_lek - poznámky&lt;/a&gt;&quot; DocUrl=&quot;https://www.dastacr.cz/dasta/hypertext/DSBEE.htm#kod_lek&quot; example=&quot;XXXXXXX&quot; level=&quot;2&quot; minOccurs=&quot;0&quot; maxOccurs=&quot;1&quot; type=&quot;pdt:s7Type&quot; size=&quot;7&quot; /&gt;
            /// </summary>
            [Field(Label="kód podávaného léku", MinLength=1, MaxLength=7, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEE.htm#kod_lek_pok\">kod_lek - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEE.htm#kod_lek_pozn\">kod_lek - poznámky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:_lek_vType:kod_lek", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [System.Xml.Serialization.XmlAttribute(AttributeName="kod_lek")]
            [System.ComponentModel.DataAnnotations.MaxLength(7)]
            [System.Runtime.Serialization.DataMemberAttribute(Name="kod_lek")]
            public string kod_lek {
                get { return _kod_lek; }
                set { if (value != _kod_lek) { _kod_lek = value; NotifyPropertyChanged("kod_lek"); } }
            }
            protected string _kod_lek;
            
            /// <summary>
            /// kód pro sdělování ATC skupiny léku
            /// <para />Last SettingSymbols: NativeXml=True MinLength=1 MaxLength=10
            /// <para />&lt;attribute NativeXml=&quot;True&quot; Size=&quot;10&quot; XsdFile=&quot;C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd&quot; Label=&quot;kod_atc&quot; Description=&quot;&quot; NodeUri=&quot;urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:_lek_vType:kod_atc&quot; documentation=&quot;kód pro sdělování ATC skupiny léku&quot; DocUrl=&quot;https://www.dastacr.cz/dasta/hypertext/DSBEE.htm#kod_atc&quot; example=&quot;XXXXXXXXXX&quot; level=&quot;2&quot; minOccurs=&quot;0&quot; maxOccurs=&quot;1&quot; type=&quot;pdt:s10Type&quot; size=&quot;10&quot; /&gt;
            /// </summary>
            [Field(Label="kód pro sdělování ATC skupiny léku", MinLength=1, MaxLength=10, Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:_lek_vType:kod_atc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [System.Xml.Serialization.XmlAttribute(AttributeName="kod_atc")]
            [System.ComponentModel.DataAnnotations.MaxLength(10)]
            [System.Runtime.Serialization.DataMemberAttribute(Name="kod_atc")]
            public string kod_atc {
                get { return _kod_atc; }
                set { if (value != _kod_atc) { _kod_atc = value; NotifyPropertyChanged("kod_atc"); } }
            }
            protected string _kod_atc;
            
            /// <summary>
            /// kód PDK
            /// <para />Last SettingSymbols: NativeXml=True MinLength=1 MaxLength=15
            /// <para />&lt;attribute NativeXml=&quot;True&quot; Size=&quot;15&quot; XsdFile=&quot;C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd&quot; Label=&quot;kod_pdk&quot; Description=&quot;poznámky: fakultativní kód&quot; NodeUri=&quot;urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:_lek_vType:kod_pdk&quot; documentation=&quot;kód PDK&quot; annotation=&quot;poznámky: fakultativní kód&quot; DocUrl=&quot;https://www.dastacr.cz/dasta/hypertext/DSBEE.htm#kod_pdk&quot; example=&quot;XXXXXXXXXXXXXXX&quot; level=&quot;2&quot; minOccurs=&quot;0&quot; maxOccurs=&quot;1&quot; type=&quot;pdt:s15Type&quot; size=&quot;15&quot; /&gt;
            /// </summary>
            [Field(Label="kód PDK", MinLength=1, MaxLength=15, Description="poznámky: fakultativní kód", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:_lek_vType:kod_pdk", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [System.Xml.Serialization.XmlAttribute(AttributeName="kod_pdk")]
            [System.ComponentModel.DataAnnotations.MaxLength(15)]
            [System.Runtime.Serialization.DataMemberAttribute(Name="kod_pdk")]
            public string kod_pdk {
                get { return _kod_pdk; }
                set { if (value != _kod_pdk) { _kod_pdk = value; NotifyPropertyChanged("kod_pdk"); } }
            }
            protected string _kod_pdk;
            
            /// <summary>
            /// identifikace dokladu v SW odesilatele (lékárny)
            /// <para />Last SettingSymbols: NativeXml=True MinLength=1 MaxLength=35
            /// <para />&lt;attribute NativeXml=&quot;True&quot; Size=&quot;35&quot; XsdFile=&quot;C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd&quot; Label=&quot;id_dok_is&quot; Description=&quot;pokyny: 1. dle IS odesílatele 2. viz &lt;a href=&quot;https://www.dastacr.cz/dasta/hypertext/DSBEE.htm#id_dok_is_pok&quot;&gt;id_dok_is - pokyny&lt;/a&gt;&quot; NodeUri=&quot;urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:_lek_vType:id_dok_is&quot; documentation=&quot;identifikace dokladu v SW odesilatele (lékárny)&quot; annotation=&quot;pokyny: 1. dle IS odesílatele 2. viz &lt;a href=&quot;https://www.dastacr.cz/dasta/hypertext/DSBEE.htm#id_dok_is_pok&quot;&gt;id_dok_is - pokyny&lt;/a&gt;&quot; DocUrl=&quot;https://www.dastacr.cz/dasta/hypertext/DSBEE.htm#id_dok_is&quot; example=&quot;XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX&quot; level=&quot;2&quot; minOccurs=&quot;0&quot; maxOccurs=&quot;1&quot; type=&quot;pdt:s35Type&quot; size=&quot;35&quot; /&gt;
            /// </summary>
            [Field(Label="identifikace dokladu v SW odesilatele (lékárny)", MinLength=1, MaxLength=35, Description="pokyny: 1. dle IS odesílatele 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEE.htm#id_dok_is_pok\">id_dok_is - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:_lek_vType:id_dok_is", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="id_dok_is")]
            [System.Xml.Serialization.XmlAttribute(AttributeName="id_dok_is")]
            [System.ComponentModel.DataAnnotations.MaxLength(35)]
            public string id_dok_is {
                get { return _id_dok_is; }
                set { if (value != _id_dok_is) { _id_dok_is = value; NotifyPropertyChanged("id_dok_is"); } }
            }
            protected string _id_dok_is;
            
            /// <summary>
            /// celková cena za vydaný typ léku (v Kč)
            /// <para />Last SettingSymbols: NativeXml=True TotalDigits=8 FractionDigits=2 MaxExclusive=1e+006 MinExclusive=-1e+006
            /// <para />&lt;attribute NativeXml=&quot;True&quot; Size=&quot;11&quot; size2=&quot;-2&quot; XsdFile=&quot;C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd&quot; Label=&quot;cena&quot; Description=&quot;&quot; NodeUri=&quot;urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:_lek_vType:cena&quot; documentation=&quot;celková cena za vydaný typ léku (v Kč)&quot; DocUrl=&quot;https://www.dastacr.cz/dasta/hypertext/DSBEE.htm#cena&quot; example=&quot;99999999.99&quot; level=&quot;2&quot; minOccurs=&quot;0&quot; maxOccurs=&quot;1&quot; type=&quot;pdt:n8,2Type&quot; size=&quot;11&quot; size2=&quot;-2&quot;&gt;
            ///   &lt;restriction base=&quot;pdt:n8,2Type&quot;&gt;
            ///     &lt;maxExclusive value=&quot;1e+006&quot;/&gt;
            ///     &lt;minExclusive value=&quot;-1e+006&quot;/&gt;
            ///     &lt;totalDigits value=&quot;8&quot;/&gt;
            ///     &lt;fractionDigits value=&quot;2&quot;/&gt;
            ///   &lt;/restriction&gt;
            /// &lt;/attribute&gt;
            /// </summary>
            [Field(Label="celková cena za vydaný typ léku (v Kč)", TotalDigits=8, FractionDigits=2, MaxExclusive=1e+006, MinExclusive=-1e+006, Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:_lek_vType:cena", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="cena")]
            public System.Nullable<decimal> cena {
                get { return _cena; }
                // Decimal equality ignores scale, so replacing 1.5 with 1.50 counts as no change
                // and keeps the old value with its scale.
                set { if (value != _cena) { _cena = value; NotifyPropertyChanged("cena"); } }
            }
            protected System.Nullable<decimal> _cena;
            
            /// <summary>
            /// identifikační číslo lékaře (ICL), který vystavil recept
            /// <para />Last SettingSymbols: NativeXml=True Pattern=&quot;^([0-9]{8})$&quot;
            /// <para />&lt;attribute NativeXml=&quot;True&quot; Size=&quot;9&quot; XsdFile=&quot;C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd&quot; Label=&quot;icl&quot; Description=&quot;&quot; NodeUri=&quot;urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:_lek_vType:icl&quot; documentation=&quot;identifikační číslo lékaře (ICL), který vystavil recept&quot; DocUrl=&quot;https://www.dastacr.cz/dasta/hypertext/DSBEE.htm#icl&quot; example=&quot;&quot; level=&quot;2&quot; minOccurs=&quot;0&quot; maxOccurs=&quot;1&quot; type=&quot;pdt:idICLType&quot; size=&quot;9&quot;&gt;
            ///   &lt;restriction base=&quot;pdt:idICLType&quot;&gt;
            ///     &lt;pattern value=&quot;^([0-9]{8})$&quot;/&gt;
            ///   &lt;/restriction&gt;
            /// &lt;/attribute&gt;
            /// </summary>
            [Field(Label="identifikační číslo lékaře (ICL), který vystavil recept", Pattern="^([0-9]{8})$", Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:_lek_vType:icl", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [System.Xml.Serialization.XmlAttribute(AttributeName="icl")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="icl")]
            public string icl {
                get { return _icl; }
                // The eight-digit pattern is not enforced on assignment. ValidateIcl checks it
                // later.
                set { if (value != _icl) { _icl = value; NotifyPropertyChanged("icl"); } }
            }
            protected string _icl;
            
            [XmlIgnore]
            [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:_lek_vType:ind_oprav_sd_RefResolver")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="ind_oprav_sd_RefResolver")]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            [System.Xml.Serialization.XmlElement(ElementName="ind_oprav_sd_RefResolver")]
            public string ind_oprav_sd_RefResolver {
                // Maps only the codes N, E and S to their descriptive labels. Any other code, null
                // included, gives null. The property has no setter and is recomputed on each read.
                get {
                    if (_ind_oprav_sd=="N") return "nejedná se o opravu";
                    if (_ind_oprav_sd=="E") return "sděluje se opětovně, jedná se o opravu původního chybného sdělení";
                    if (_ind_oprav_sd=="S") return "původní sdělení stornovat!";
                    return null;
                }
            }
            [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lekType:_lek_vType:__Parent")]
            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
            [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
            public object __Parent { get { return _parent; } set { _parent=value; } }
            private object _parent;
            
            /// <summary>
            /// Runs InitDefaults. This type has no collection to create.
            /// </summary>
            public _lek_vType() {
                InitDefaults();
            }
            
            /// <summary>
            /// Used by GetActions as an empty baseline. Passing false leaves every member at its
            /// default.
            /// </summary>
            public _lek_vType(bool initDefaults) {
                if (initDefaults) InitDefaults();
            }
            
            /// <summary>
            /// Copies into dest: scalars first, then nested objects through instances supplied by
            /// ctx. A source member that is null clears the matching member on dest.
            /// </summary>
            public _lek_vType CopyTo(_lek_vType dest, MappingContext ctx) {
                // If dest was already added in this copy run, it is returned as it stands. This
                // stops endless recursion when the same object is reached twice.
                if (!ctx.DestInstances.Add(dest)) return dest;
                // Plain values are copied before the nested objects, so dest already holds its
                // scalars when children are copied.
                CopyToAtomic(dest);
                // ctx.GetInstance supplies the target for the nested copy, and CopyTo fills it
                // using the same context.
                if (dat_du != null) dest.dat_du = dat_du.CopyTo(ctx.GetInstance(dat_du), ctx); else dest.dat_du = null;
                if (lekvAny != null) dest.lekvAny = lekvAny.CopyTo(ctx.GetInstance(lekvAny), ctx); else dest.lekvAny = null;
                // Runs after all members are set, so the hook sees a fully populated dest.
                ctx.AfterCopy(this, dest);
                return dest;
            }
            
            /// <summary>
            /// The cast selects the _lekType mapping overload below. dest is then returned typed as
            /// lek_v for the caller.
            /// </summary>
            public Dasta4.http___tempuri_org_ds032002.lek_v CopyTo(Dasta4.http___tempuri_org_ds032002.lek_v dest, MappingContext ctx) {
                CopyTo((Dasta4.http___tempuri_org_ds032002._lek_vType)dest, ctx);
                return dest;
            }
            
            /// <summary>
            /// Maps onto the ds032002 item, whose numeric members take strings. The first exception
            /// is handed to ctx.AddException, the remaining assignments are skipped, and the partly
            /// filled dest is still returned.
            /// </summary>
            public Dasta4.http___tempuri_org_ds032002._lek_vType CopyTo(Dasta4.http___tempuri_org_ds032002._lek_vType dest, MappingContext ctx) {
                try {
                    if (dat_du != null) { dest.dat_du = dat_du.CopyTo(new Dasta4.http___tempuri_org_ds032002.dat_du(), ctx); }
                    dest.rozpis_v = rozpis_v;
                    dest.vydal = vydal;
                    dest.magistraliter = magistraliter;
                    dest.pozn = pozn;
                    dest.nazev_lek = nazev_lek;
                    dest.ind_oprav_sd = ind_oprav_sd;
                    // poc_bal is turned into text by XmlConvertAtomic. A null poc_bal leaves
                    // dest.poc_bal untouched.
                    if (poc_bal != null) { dest.poc_bal = !poc_bal.HasValue ? null: XmlConvertAtomic.ToString(poc_bal); }
                    dest.gene_lek = gene_lek;
                    dest.kod_lek = kod_lek;
                    dest.kod_atc = kod_atc;
                    dest.kod_pdk = kod_pdk;
                    dest.id_dok_is = id_dok_is;
                    // XmlConvert uses invariant formatting, so 123.45 is written as "123.45"
                    // regardless of the current culture.
                    if (cena != null) { dest.cena = cena == null ? null: System.Xml.XmlConvert.ToString(cena.Value); }
                } catch (Exception ex) { ctx.AddException(ex); }
                return dest;
            }
            /// <summary>
            /// Copies the scalar and string members by assignment. dat_du and lekvAny are left to
            /// CopyTo, which copies them as objects.
            /// </summary>
            public _lek_vType CopyToAtomic(_lek_vType dest) {
                dest.rozpis_v = rozpis_v;
                dest.vydal = vydal;
                dest.magistraliter = magistraliter;
                dest.pozn = pozn;
                dest.nazev_lek = nazev_lek;
                dest.ind_oprav_sd = ind_oprav_sd;
                dest.poc_bal = poc_bal;
                dest.gene_lek = gene_lek;
                dest.kod_lek = kod_lek;
                dest.kod_atc = kod_atc;
                dest.kod_pdk = kod_pdk;
                dest.id_dok_is = id_dok_is;
                dest.cena = cena;
                dest.icl = icl;
                return dest;
            }
            
            /// <summary>
            /// Turns each member into text, drops the empty ones and joins the rest with ", ". With
            /// only nazev_lek "A" and poc_bal 2 set, the result is "A, 2".
            /// </summary>
            public override string ToString() {
                var strs = new[] { "" + dat_du, "" + rozpis_v, "" + vydal, "" + magistraliter, "" + pozn, "" + lekvAny, "" + nazev_lek, "" + ind_oprav_sd, "" + poc_bal, "" + gene_lek, "" + kod_lek, "" + kod_atc, "" + kod_pdk, "" + id_dok_is, "" + cena, "" + icl };
                return strs.Where(o=>o!="").Join(", ");
            }
            public virtual void InitDefaults() {
            }
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            /// <summary>
            /// Same handling as the outer type: handler exceptions are traced, and NotifyListener
            /// still runs.
            /// </summary>
            protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
                try { if (PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } catch (Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }
                this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
            /// <summary>
            /// All attributes are written before any child element because XmlWriter does not
            /// accept attributes after content. The element order follows the schema sequence that
            /// Deserialize expects.
            /// </summary>
            public virtual void Serialize(System.Xml.XmlWriter xw) {
                XmlUtil.WriteAttribute(xw, nazev_lek, "nazev_lek", "");
                XmlUtil.WriteAttribute(xw, ind_oprav_sd, "ind_oprav_sd", "");
                // poc_bal is converted to text first, so this call receives a string rather than
                // the nullable BigInteger.
                XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(poc_bal), "poc_bal", "");
                XmlUtil.WriteAttribute(xw, gene_lek, "gene_lek", "");
                XmlUtil.WriteAttribute(xw, kod_lek, "kod_lek", "");
                XmlUtil.WriteAttribute(xw, kod_atc, "kod_atc", "");
                XmlUtil.WriteAttribute(xw, kod_pdk, "kod_pdk", "");
                XmlUtil.WriteAttribute(xw, id_dok_is, "id_dok_is", "");
                // cena is passed as the nullable decimal itself, and the formatting is left to
                // XmlUtil.WriteAttribute.
                XmlUtil.WriteAttribute(xw, cena, "cena", "");
                XmlUtil.WriteAttribute(xw, icl, "icl", "");
                // dat_du and lekvAny are written as nested serializable elements. The four string
                // members are written as plain text elements.
                XmlUtil.WriteSerializableElement(xw, dat_du, "dat_du", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                XmlUtil.WriteElement(xw, rozpis_v, "rozpis_v", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                XmlUtil.WriteElement(xw, vydal, "vydal", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                XmlUtil.WriteElement(xw, magistraliter, "magistraliter", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                XmlUtil.WriteElement(xw, pozn, "pozn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                XmlUtil.WriteSerializableElement(xw, lekvAny, "lekvAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            }
            
            public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
                xw.WriteStartElement("_lek_vType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                Serialize(xw);
                xw.WriteEndElement();
            }
            
            /// <summary>
            /// Reads the ten attributes first, then the child elements in schema order, with the
            /// same unknown-attribute check and recovery skipping as lekType.Deserialize. It leaves
            /// the reader after the element.
            /// </summary>
            public static _lek_vType Deserialize(XmlReaderEx xr) {
                {
                    // Unqualified attribute keys, formed as ":" plus the local name. Attributes in
                    // any namespace other than xmlns and xsi are reported as unexpected.
                    var sis = new HashSet<string>() { ":nazev_lek", ":ind_oprav_sd", ":poc_bal", ":gene_lek", ":kod_lek", ":kod_atc", ":kod_pdk", ":id_dok_is", ":cena", ":icl" };
                    if (xr.MoveToFirstAttribute()) { do { if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !sis.Contains(xr.NamespaceURI + ":" + xr.LocalName)) { xr.AddException(new UnexpectedAttributeException(xr) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=970 }); } } while (xr.MoveToNextAttribute()); }
                }
                var o = new _lek_vType();
                // Reads the raw string with no length check. An empty attribute stores "", which
                // ValidateNazev_lek then reports as MinLength.
                if (xr.MoveToAttribute("nazev_lek", "")) xr.Try(delegate () { o.nazev_lek=xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 981);
                if (xr.MoveToAttribute("ind_oprav_sd", "")) xr.Try(delegate () { o.ind_oprav_sd=xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 982);
                // TypeParser converts the text to a BigInteger. A failure is routed to xr.Try and
                // poc_bal stays null, which Validate reports as Required.
                if (xr.MoveToAttribute("poc_bal", "")) xr.Try(delegate () { o.poc_bal=TypeParser.ParseBigInteger(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 983);
                if (xr.MoveToAttribute("gene_lek", "")) xr.Try(delegate () { o.gene_lek=xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 984);
                if (xr.MoveToAttribute("kod_lek", "")) xr.Try(delegate () { o.kod_lek=xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 985);
                if (xr.MoveToAttribute("kod_atc", "")) xr.Try(delegate () { o.kod_atc=xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 986);
                if (xr.MoveToAttribute("kod_pdk", "")) xr.Try(delegate () { o.kod_pdk=xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 987);
                if (xr.MoveToAttribute("id_dok_is", "")) xr.Try(delegate () { o.id_dok_is=xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 988);
                // XmlConvert expects invariant notation. "123.45" parses, while "123,45" throws
                // FormatException inside the delegate, and xr.Try receives it.
                if (xr.MoveToAttribute("cena", "")) xr.Try(delegate () { o.cena=System.Xml.XmlConvert.ToDecimal(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 989);
                if (xr.MoveToAttribute("icl", "")) xr.Try(delegate () { o.icl=xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 990);
                xr.MoveToElement();
                if (!xr.IsEmptyElement) {
                    var depth = xr.Depth;
                    xr.ObjectParsingStart(o);
                    xr.Read();
                    // Children are matched only in this fixed order: dat_du, rozpis_v, vydal,
                    // magistraliter, pozn, lekvAny. A pozn placed before vydal, for example, is
                    // not read and ends up at the unexpected-node check.
                    if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.CanDeserialize(xr, "dat_du", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dat_du=Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.Deserialize(xr);
                    // SkipNill decides whether rozpis_v is treated as nil. Only when it returns
                    // false is the text content read into rozpis_v.
                    if (xr.IsElement("rozpis_v", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) if (!xr.SkipNill()) { xr.Try(delegate () { o.rozpis_v=xr.ReadElementContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 975); }
                    if (xr.IsElement("vydal", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) if (!xr.SkipNill()) { xr.Try(delegate () { o.vydal=xr.ReadElementContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 976); }
                    if (xr.IsElement("magistraliter", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) if (!xr.SkipNill()) { xr.Try(delegate () { o.magistraliter=xr.ReadElementContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 977); }
                    if (xr.IsElement("pozn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) if (!xr.SkipNill()) { xr.Try(delegate () { o.pozn=xr.ReadElementContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 978); }
                    if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "lekvAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.lekvAny=Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
                    // Reports leftover content once, then skips to the end tag at this element's
                    // depth.
                    if (xr.NodeType != System.Xml.XmlNodeType.EndElement) { xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=970 }); while (xr.Read() && xr.Depth > depth);}
                } else xr.ObjectParsingStart(o);
                // Moves past this item so that the caller's while loop can test the next sibling.
                xr.Read();
                xr.ObjectParsingEnd(o);
                return o;
            }
            
            /// <summary>
            /// Checks the node type, namespace and local name. lekType.Deserialize uses it to
            /// decide whether another lek_v item follows.
            /// </summary>
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
                return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
            }
            
            /// <summary>
            /// Calls one validator for each of the sixteen data members: elements first, then
            /// attributes. The calls are wrapped in the context's before and after hooks unless
            /// calledFromDerived is true. Validators only add violations and never stop the run.
            /// </summary>
            public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
                if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
                ValidateDat_du(ctx, path);
                ValidateRozpis_v(ctx, path);
                ValidateVydal(ctx, path);
                ValidateMagistraliter(ctx, path);
                ValidatePozn(ctx, path);
                ValidateLekvAny(ctx, path);
                ValidateNazev_lek(ctx, path);
                ValidateInd_oprav_sd(ctx, path);
                ValidatePoc_bal(ctx, path);
                ValidateGene_lek(ctx, path);
                ValidateKod_lek(ctx, path);
                ValidateKod_atc(ctx, path);
                ValidateKod_pdk(ctx, path);
                ValidateId_dok_is(ctx, path);
                ValidateCena(ctx, path);
                ValidateIcl(ctx, path);
                if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            }
            #pragma warning restore 108,114,219
            
            public void ValidateDat_du(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (dat_du != null) {
                    dat_du.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_du", false, false, 0);
                }
            }
            /// <summary>
            /// Optional strings are checked only when non-null. "" fails MinLength 1, a
            /// 51-character value fails MaxLength 50, and null reports nothing.
            /// </summary>
            public void ValidateRozpis_v(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (rozpis_v != null) {
                    if (rozpis_v.Length < 1) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}rozpis_v", "MinLength", "1", rozpis_v.Length, rozpis_v){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=975});
                    if (rozpis_v.Length > 50) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}rozpis_v", "MaxLength", "50", rozpis_v.Length, rozpis_v){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=975});
                }
            }
            public void ValidateVydal(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (vydal != null) {
                    if (vydal.Length < 1) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vydal", "MinLength", "1", vydal.Length, vydal){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=976});
                    if (vydal.Length > 35) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vydal", "MaxLength", "35", vydal.Length, vydal){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=976});
                }
            }
            public void ValidateMagistraliter(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (magistraliter != null) {
                    if (magistraliter.Length < 1) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}magistraliter", "MinLength", "1", magistraliter.Length, magistraliter){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=977});
                    if (magistraliter.Length > 255) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}magistraliter", "MaxLength", "255", magistraliter.Length, magistraliter){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=977});
                }
            }
            public void ValidatePozn(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (pozn != null) {
                    if (pozn.Length < 1) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pozn", "MinLength", "1", pozn.Length, pozn){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=978});
                    if (pozn.Length > 80) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pozn", "MaxLength", "80", pozn.Length, pozn){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=978});
                }
            }
            public void ValidateLekvAny(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (lekvAny != null) {
                    lekvAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}lekvAny", false, false, 0);
                }
            }
            public void ValidateNazev_lek(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (nazev_lek != null) {
                    if (nazev_lek.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@nazev_lek]", "MinLength", "1", nazev_lek.Length, nazev_lek){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=981});
                    if (nazev_lek.Length > 70) ctx.AddViolation(new SchemaViolation(path + "[@nazev_lek]", "MaxLength", "70", nazev_lek.Length, nazev_lek){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=981});
                }
                else ctx.AddViolation(new SchemaViolation(path + "[@nazev_lek]", "Required"){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=981});
            }
            /// <summary>
            /// The code must be one of the seven listed values and exactly one character long. "X"
            /// fails only the enumeration check, "NN" fails both checks, and null is reported as
            /// Required.
            /// </summary>
            public void ValidateInd_oprav_sd(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (ind_oprav_sd != null) {
                    if (!(new[] { "N", "E", "S", "U", "Z", "P", "B" }).Contains(ind_oprav_sd??"")) ctx.AddViolation(new SchemaViolation(path + "[@ind_oprav_sd]", "Enumeration", "new []{\"N\", \"E\", \"S\", \"U\", \"Z\", \"P\", \"B\"}", ind_oprav_sd, ind_oprav_sd){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=982});
                    if (!(ind_oprav_sd != null && ind_oprav_sd.Length == 1)) ctx.AddViolation(new SchemaViolation(path + "[@ind_oprav_sd]", "Length", "1", ind_oprav_sd?.Length, ind_oprav_sd){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=982});
                }
                else ctx.AddViolation(new SchemaViolation(path + "[@ind_oprav_sd]", "Required"){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=982});
            }
            /// <summary>
            /// Counts the digits of the number's text with non-digits removed. 13 has two digits
            /// and passes, 100 has three and fails TotalDigits, and -5 becomes "5" with one digit.
            /// A null value is reported as Required.
            /// </summary>
            public void ValidatePoc_bal(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (poc_bal != null) {
                    if (System.Text.RegularExpressions.Regex.Replace(poc_bal.ToString(), @"\D", string.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@poc_bal]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(poc_bal.ToString(), @"\D", string.Empty).Length, poc_bal){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=983});
                }
                else ctx.AddViolation(new SchemaViolation(path + "[@poc_bal]", "Required"){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=983});
            }
            public void ValidateGene_lek(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (gene_lek != null) {
                    if (gene_lek.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@gene_lek]", "MinLength", "1", gene_lek.Length, gene_lek){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=984});
                    if (gene_lek.Length > 70) ctx.AddViolation(new SchemaViolation(path + "[@gene_lek]", "MaxLength", "70", gene_lek.Length, gene_lek){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=984});
                }
            }
            public void ValidateKod_lek(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (kod_lek != null) {
                    if (kod_lek.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@kod_lek]", "MinLength", "1", kod_lek.Length, kod_lek){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=985});
                    if (kod_lek.Length > 7) ctx.AddViolation(new SchemaViolation(path + "[@kod_lek]", "MaxLength", "7", kod_lek.Length, kod_lek){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=985});
                }
            }
            public void ValidateKod_atc(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (kod_atc != null) {
                    if (kod_atc.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@kod_atc]", "MinLength", "1", kod_atc.Length, kod_atc){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=986});
                    if (kod_atc.Length > 10) ctx.AddViolation(new SchemaViolation(path + "[@kod_atc]", "MaxLength", "10", kod_atc.Length, kod_atc){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=986});
                }
            }
            public void ValidateKod_pdk(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (kod_pdk != null) {
                    if (kod_pdk.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@kod_pdk]", "MinLength", "1", kod_pdk.Length, kod_pdk){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=987});
                    if (kod_pdk.Length > 15) ctx.AddViolation(new SchemaViolation(path + "[@kod_pdk]", "MaxLength", "15", kod_pdk.Length, kod_pdk){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=987});
                }
            }
            public void ValidateId_dok_is(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (id_dok_is != null) {
                    if (id_dok_is.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@id_dok_is]", "MinLength", "1", id_dok_is.Length, id_dok_is){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=988});
                    if (id_dok_is.Length > 35) ctx.AddViolation(new SchemaViolation(path + "[@id_dok_is]", "MaxLength", "35", id_dok_is.Length, id_dok_is){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=988});
                }
            }
            public void ValidateCena(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (cena != null) {
                    // Digits are counted in the culture-formatted decimal text with separators and
                    // signs removed. 999999.99 counts eight and passes, while 1234567.89 counts
                    // nine and fails. Trailing zeros are counted as well, so 1.50 counts three.
                    if (System.Text.RegularExpressions.Regex.Replace(cena.ToString(), @"\D", string.Empty).Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@cena]", "TotalDigits", "8", System.Text.RegularExpressions.Regex.Replace(cena.ToString(), @"\D", string.Empty).Length, cena){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=989});
                    // The fractional digit count comes from TypeUtil. It is compared against 2, so
                    // 12.345 is reported.
                    if (TypeUtil.GetFractionalDigits(cena) > 2) ctx.AddViolation(new SchemaViolation(path + "[@cena]", "FractionDigits", "2", TypeUtil.GetFractionalDigits(cena), cena){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=989});
                    // The bounds are exclusive. 999999.99 passes, while exactly 1000000 fails
                    // MaxExclusive, and by the same rule -1000000 fails MinExclusive below.
                    if (!(cena < 1e+006M) || cena == null) ctx.AddViolation(new SchemaViolation(path + "[@cena]", "MaxExclusive", "1000000", cena, cena){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=989});
                    if (!(cena > -1e+006M) || cena == null) ctx.AddViolation(new SchemaViolation(path + "[@cena]", "MinExclusive", "-1000000", cena, cena){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=989});
                }
            }
            /// <summary>
            /// A present icl must match eight characters 0-9 with nothing else. "01234567" passes,
            /// "1234567" and "1234567A" fail, and null is not checked.
            /// </summary>
            public void ValidateIcl(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (icl != null) {
                    if (!System.Text.RegularExpressions.Regex.IsMatch(icl??"", @"^([0-9]{8})$", System.Text.RegularExpressions.RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@icl]", "Pattern", "@\"^([0-9]{8})$\"", icl, icl){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=990});
                }
            }
            #pragma warning restore 162
            
            /// <summary>
            /// Holder with no notification that is excluded from XML and database mapping, as on
            /// the outer type.
            /// </summary>
            [NotMapped]
            [XmlIgnore]
            public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get { return _block; } set { _block = value;} }
            private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _block;
            
            /// <summary>
            /// Lazily created on first read, so it is never null. It is independent of
            /// AccessControlPrev.
            /// </summary>
            [XmlIgnore]
            [NotMapped]
            public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
                get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
            }
            private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
            
            [NotMapped]
            [XmlIgnore]
            public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
                get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
            }
            private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
            
            /// <summary>
            /// Untyped entry point that casts newVersion to _lek_vType. Passing an object of
            /// another type throws InvalidCastException.
            /// </summary>
            public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
                return GetActions(ctx, (_lek_vType)newVersion);
            }
            /// <summary>
            /// Compares this item with newVersion member by member and returns one action for each
            /// difference. Unchanged members produce nothing, so two equal items give an empty
            /// list, which the outer delete lookup relies on.
            /// </summary>
            public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, _lek_vType newVersion) {
                List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
                var o1 = this;
                // A null newVersion means this item is being created. A create action is added,
                // followed by the differences from a blank _lek_vType to this item, so every
                // non-null member appears as an update.
                if (newVersion == null) {
                    o1 = new _lek_vType(false);
                    newVersion = this;
                    UtilIVersioned.AddCreateAction(actions, this);
                    // This recursive call has a non-null newVersion, so it takes the comparison
                    // path and not this creation branch again.
                    actions.AddRange(o1.GetActions(ctx, newVersion));
                    return actions;
                }
                // Nested objects are passed to AddObjectUpdate whenever either side is present,
                // and that helper works out whether anything differs.
                if (o1.dat_du != null || newVersion.dat_du != null) {
                    UtilIVersioned.AddObjectUpdate(actions, ctx, "dat_du", o1.dat_du, newVersion.dat_du);
                }
                // Strings are compared by content. Changing rozpis_v from "1-0-1" to "1-1-1" adds
                // one update that carries the old and new values.
                if (o1.rozpis_v != newVersion.rozpis_v) {
                    UtilIVersioned.AddUpdate(actions, "rozpis_v", o1.rozpis_v, newVersion.rozpis_v);
                }
                if (o1.vydal != newVersion.vydal) {
                    UtilIVersioned.AddUpdate(actions, "vydal", o1.vydal, newVersion.vydal);
                }
                if (o1.magistraliter != newVersion.magistraliter) {
                    UtilIVersioned.AddUpdate(actions, "magistraliter", o1.magistraliter, newVersion.magistraliter);
                }
                if (o1.pozn != newVersion.pozn) {
                    UtilIVersioned.AddUpdate(actions, "pozn", o1.pozn, newVersion.pozn);
                }
                if (o1.lekvAny != null || newVersion.lekvAny != null) {
                    UtilIVersioned.AddObjectUpdate(actions, ctx, "lekvAny", o1.lekvAny, newVersion.lekvAny);
                }
                if (o1.nazev_lek != newVersion.nazev_lek) {
                    UtilIVersioned.AddUpdate(actions, "nazev_lek", o1.nazev_lek, newVersion.nazev_lek);
                }
                if (o1.ind_oprav_sd != newVersion.ind_oprav_sd) {
                    UtilIVersioned.AddUpdate(actions, "ind_oprav_sd", o1.ind_oprav_sd, newVersion.ind_oprav_sd);
                }
                // Lifted comparison: null against 2 differs, and 2 against 2 does not.
                if (o1.poc_bal != newVersion.poc_bal) {
                    UtilIVersioned.AddUpdate(actions, "poc_bal", o1.poc_bal, newVersion.poc_bal);
                }
                if (o1.gene_lek != newVersion.gene_lek) {
                    UtilIVersioned.AddUpdate(actions, "gene_lek", o1.gene_lek, newVersion.gene_lek);
                }
                if (o1.kod_lek != newVersion.kod_lek) {
                    UtilIVersioned.AddUpdate(actions, "kod_lek", o1.kod_lek, newVersion.kod_lek);
                }
                if (o1.kod_atc != newVersion.kod_atc) {
                    UtilIVersioned.AddUpdate(actions, "kod_atc", o1.kod_atc, newVersion.kod_atc);
                }
                if (o1.kod_pdk != newVersion.kod_pdk) {
                    UtilIVersioned.AddUpdate(actions, "kod_pdk", o1.kod_pdk, newVersion.kod_pdk);
                }
                if (o1.id_dok_is != newVersion.id_dok_is) {
                    UtilIVersioned.AddUpdate(actions, "id_dok_is", o1.id_dok_is, newVersion.id_dok_is);
                }
                // Decimal comparison ignores scale, so 10.5 against 10.50 produces no action.
                if (o1.cena != newVersion.cena) {
                    UtilIVersioned.AddUpdate(actions, "cena", o1.cena, newVersion.cena);
                }
                if (o1.icl != newVersion.icl) {
                    UtilIVersioned.AddUpdate(actions, "icl", o1.icl, newVersion.icl);
                }
                return actions;
            }
            /// <summary>
            /// Applies one action to the member named by action.Path. A null path, or a path that
            /// names no member, changes nothing.
            /// </summary>
            public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
                switch (action.Path ?? "") {
                    case "dat_du":
                        // Object members accept delete (clear), set (replace with the carried
                        // value) or update (apply the child blocks to the current object). Any
                        // other kind throws.
                        if (action.ActionKind == "delete") dat_du = null;
                        else if (action.ActionKind == "set") dat_du = UtilIVersioned.GetValue<dat_duType>(action);
                        else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<dat_duType>(action.ChildBlocks, dat_du);
                        else throw new Exception("Invalid action kind: " + action.ActionKind);
                        break;
                    case "rozpis_v":
                        // String members take the carried string whatever the action kind is. A
                        // null StringValue clears the member.
                        rozpis_v = action.Value._choice_0.StringValue;
                        break;
                    case "vydal":
                        vydal = action.Value._choice_0.StringValue;
                        break;
                    case "magistraliter":
                        magistraliter = action.Value._choice_0.StringValue;
                        break;
                    case "pozn":
                        pozn = action.Value._choice_0.StringValue;
                        break;
                    case "lekvAny":
                        if (action.ActionKind == "delete") lekvAny = null;
                        else if (action.ActionKind == "set") lekvAny = UtilIVersioned.GetValue<AnyType>(action);
                        else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<AnyType>(action.ChildBlocks, lekvAny);
                        else throw new Exception("Invalid action kind: " + action.ActionKind);
                        break;
                    case "nazev_lek":
                        nazev_lek = action.Value._choice_0.StringValue;
                        break;
                    case "ind_oprav_sd":
                        ind_oprav_sd = action.Value._choice_0.StringValue;
                        break;
                    case "poc_bal":
                        // Reading IntegerValue.Value throws InvalidOperationException when the
                        // action carries no integer, so poc_bal cannot be cleared this way.
                        poc_bal = action.Value._choice_0.IntegerValue.Value;
                        break;
                    case "gene_lek":
                        gene_lek = action.Value._choice_0.StringValue;
                        break;
                    case "kod_lek":
                        kod_lek = action.Value._choice_0.StringValue;
                        break;
                    case "kod_atc":
                        kod_atc = action.Value._choice_0.StringValue;
                        break;
                    case "kod_pdk":
                        kod_pdk = action.Value._choice_0.StringValue;
                        break;
                    case "id_dok_is":
                        id_dok_is = action.Value._choice_0.StringValue;
                        break;
                    case "cena":
                        // DecimalValue is assigned as is, so a null value clears cena.
                        cena = action.Value._choice_0.DecimalValue;
                        break;
                    case "icl":
                        icl = action.Value._choice_0.StringValue;
                        break;
                }
            }
            /// <summary>
            /// Builds a display node for this item, creating the node and the map when none are
            /// passed in. Required attributes always get a child node, optional members only when
            /// set. Attributes come first, then element children, then the derived label.
            /// </summary>
            public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
                if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
                if (_n == null) _n = new obvaRel.Xsd.Node{Name="_lek_vType"};
                obvaRel.Xsd.Node n1;
                // If this object is already mapped, the children of the earlier node are copied
                // into _n instead of rebuilding them. That keeps repeated references consistent
                // and ends recursion on cycles.
                if (ctx.TryGetNode(this, out n1)) {
                    _n.AddChildrenFromTypeNode(n1);
                    return _n;
                }
                // The node is registered before its children are built, so a reference back to
                // this object met further down finds it through TryGetNode.
                ctx.AddNode(this, _n);
                // Added even when nazev_lek is null. The string Value is then "" and ValueObj is
                // null.
                _n.Add(new obvaRel.Xsd.Node{Name="nazev_lek", Label="název léku", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBEE.htm", Description="poznámky: obchodní název", Value= "" + nazev_lek, ValueObj = nazev_lek, MinOccurs=1, MaxOccurs=1});
                // Although marked MinOccurs 1, ind_oprav_sd appears in the tree only when it is
                // non-null.
                if (ind_oprav_sd != null) {
                    var value = ind_oprav_sd??"";
                    _n.Add(new obvaRel.Xsd.Node{Name="ind_oprav_sd", Label="indikace opravného sdělení", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBEE.htm", Value= "" + value, ValueObj = value, MinOccurs=1, MaxOccurs=1});
                }
                // Always added, like nazev_lek. A null poc_bal shows as an empty Value.
                _n.Add(new obvaRel.Xsd.Node{Name="poc_bal", Label="počet balení", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBEE.htm", Description="pokyny: počet vydaných balení léku.", Value= "" + poc_bal, ValueObj = poc_bal, MinOccurs=1, MaxOccurs=1});
                if (gene_lek != null) _n.Add(new obvaRel.Xsd.Node{Name="gene_lek", Label="generický název léku", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBEE.htm", Value= "" + gene_lek, ValueObj = gene_lek, MinOccurs=0, MaxOccurs=1});
                if (kod_lek != null) _n.Add(new obvaRel.Xsd.Node{Name="kod_lek", Label="kód podávaného léku", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBEE.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEE.htm#kod_lek_pok\">kod_lek - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEE.htm#kod_lek_pozn\">kod_lek - poznámky</a>", Value= "" + kod_lek, ValueObj = kod_lek, MinOccurs=0, MaxOccurs=1});
                if (kod_atc != null) _n.Add(new obvaRel.Xsd.Node{Name="kod_atc", Label="kód pro sdělování ATC skupiny léku", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBEE.htm", Value= "" + kod_atc, ValueObj = kod_atc, MinOccurs=0, MaxOccurs=1});
                if (kod_pdk != null) _n.Add(new obvaRel.Xsd.Node{Name="kod_pdk", Label="kód PDK", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBEE.htm", Description="poznámky: fakultativní kód", Value= "" + kod_pdk, ValueObj = kod_pdk, MinOccurs=0, MaxOccurs=1});
                if (id_dok_is != null) _n.Add(new obvaRel.Xsd.Node{Name="id_dok_is", Label="identifikace dokladu v SW odesilatele (lékárny)", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBEE.htm", Description="pokyny: 1. dle IS odesílatele 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEE.htm#id_dok_is_pok\">id_dok_is - pokyny</a>", Value= "" + id_dok_is, ValueObj = id_dok_is, MinOccurs=0, MaxOccurs=1});
                if (cena != null) _n.Add(new obvaRel.Xsd.Node{Name="cena", Label="celková cena za vydaný typ léku (v Kč)", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBEE.htm", Value= "" + cena, ValueObj = cena, MinOccurs=0, MaxOccurs=1});
                if (icl != null) _n.Add(new obvaRel.Xsd.Node{Name="icl", Label="identifikační číslo lékaře (ICL), který vystavil recept", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBEE.htm", Value= "" + icl, ValueObj = icl, MinOccurs=0, MaxOccurs=1});
                // Nested objects build their own subtree into a pre-labelled node, using the same
                // map.
                if (dat_du != null) _n.Add(((obvaRel.Xsd.ITree)dat_du).ToNode(new obvaRel.Xsd.Node{Name="dat_du", Label="datum vydání léku", ValueObj = dat_du, MinOccurs=0, MaxOccurs=1}, ctx));
                if (rozpis_v != null) _n.Add(new obvaRel.Xsd.Node{Name="rozpis_v", Label="dávkování - rozpis volným textem", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBEE.htm", Description="pokyny: uvádí se pouze dávkování léku; rozpisy typu magistraliter se uvádějí v položce magistraliter.", Value= "" + rozpis_v, ValueObj = rozpis_v, MinOccurs=0, MaxOccurs=1});
                if (vydal != null) _n.Add(new obvaRel.Xsd.Node{Name="vydal", Label="osoba, která lék vydala", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBEE.htm", Description="pokyny: fakultativní informace", Value= "" + vydal, ValueObj = vydal, MinOccurs=0, MaxOccurs=1});
                if (magistraliter != null) _n.Add(new obvaRel.Xsd.Node{Name="magistraliter", Label="rozpis magistraliter", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBEE.htm", Description="pokyny: rozpis magistraliter (z receptu); neuvádí se kód SÚKL", Value= "" + magistraliter, ValueObj = magistraliter, MinOccurs=0, MaxOccurs=1});
                if (pozn != null) _n.Add(new obvaRel.Xsd.Node{Name="pozn", Label="poznámka k výdeji léku", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBEE.htm", Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEE.htm#pozn_pok\">pozn - poznámky</a>", Value= "" + pozn, ValueObj = pozn, MinOccurs=0, MaxOccurs=1});
                if (lekvAny != null) _n.Add(((obvaRel.Xsd.ITree)lekvAny).ToNode(new obvaRel.Xsd.Node{Name="lekvAny", Label="firemní blok", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj = lekvAny, MinOccurs=0, MaxOccurs=1}, ctx));
                // Always present, showing the label from ind_oprav_sd_RefResolver. The Value is
                // empty when the code has no label.
                _n.Add(new obvaRel.Xsd.Node{Name="ind_oprav_sd_RefResolver", Label="ind_oprav_sd_RefResolver", Value= "" + ind_oprav_sd_RefResolver, ValueObj = ind_oprav_sd_RefResolver, MinOccurs=1, MaxOccurs=1});
                
                // The node keeps a reference to the item it describes.
                _n.ValueObj = this;
                return _n;
            }
        }
        /// <summary>
        /// Same copy steps as the item copy. Scalars come first, then garant_dat and lekAny, which
        /// are cleared on dest when absent. Each lek_v item is copied through ctx.
        /// </summary>
        public lekType CopyTo(lekType dest, MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            if (garant_dat != null) dest.garant_dat = garant_dat.CopyTo(ctx.GetInstance(garant_dat), ctx); else dest.garant_dat = null;
            // Only a non-empty source list is copied into a new binding list assigned through the
            // setter. A null or empty source leaves dest.lek_v as it was.
            if (lek_v != null && lek_v.Any()) dest.lek_v = lek_v.Select(o=>o.CopyTo(ctx.GetInstance(o), ctx)).ToBindingList();
            if (lekAny != null) dest.lekAny = lekAny.CopyTo(ctx.GetInstance(lekAny), ctx); else dest.lekAny = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// The cast chooses the _lekType overload. dest is returned as lek for the caller.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002.lek CopyTo(Dasta4.http___tempuri_org_ds032002.lek dest, MappingContext ctx) {
            CopyTo((Dasta4.http___tempuri_org_ds032002._lekType)dest, ctx);
            return dest;
        }
        
        /// <summary>
        /// Maps onto the ds032002 block, with each item mapped by its own CopyTo. The first
        /// exception goes to ctx.AddException and the partly filled dest is returned.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002._lekType CopyTo(Dasta4.http___tempuri_org_ds032002._lekType dest, MappingContext ctx) {
            try {
                if (garant_dat != null) { dest.garant_dat = garant_dat.CopyTo(new Dasta4.http___tempuri_org_ds032002.garant_dat(), ctx); }
                // Each item is copied into a new ds032002 lek_v. An empty source list leaves
                // dest.lek_v unchanged.
                if (lek_v != null && lek_v.Any()) dest.lek_v = lek_v.Select(o=>o.CopyTo(new Dasta4.http___tempuri_org_ds032002.lek_v(), ctx)).ToBindingList();
                // dat_ab becomes text through XmlConvert. A null dat_ab leaves dest.dat_ab
                // untouched.
                if (dat_ab != null) { dest.dat_ab = dat_ab == null ? null: System.Xml.XmlConvert.ToString(dat_ab.Value); }
            } catch (Exception ex) { ctx.AddException(ex); }
            return dest;
        }
        /// <summary>
        /// dat_ab is the only scalar member. The three object members are handled by CopyTo.
        /// </summary>
        public lekType CopyToAtomic(lekType dest) {
            dest.dat_ab = dat_ab;
            return dest;
        }
        
        public override string ToString() {
            // The items' own ToString results are joined with ", " into one entry, which is then
            // dropped with the other empty entries. With two items "A, 2" and "B, 1" and nothing
            // else set, the result is "A, 2, B, 1".
            var strs = new[] { "" + garant_dat, lek_v==null?"":lek_v.Select(o=>"" + o).Join(", "), "" + lekAny, "" + dat_ab };
            return strs.Where(o=>o!="").Join(", ");
        }
        
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            // Untyped entry point. newVersion must be a lekType or null, or the cast throws.
            return GetActions(ctx, (lekType)newVersion);
        }
        /// <summary>
        /// Compares this block with newVersion and returns the change actions: object updates, the
        /// collection update for lek_v, and a dat_ab update. A null newVersion is handled as
        /// creation.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, lekType newVersion) {
            List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var o1 = this;
            if (newVersion == null) {
                // A blank made without defaults has a null lek_v. Creation therefore compares a
                // null list against this block's list.
                o1 = new lekType(false);
                newVersion = this;
                UtilIVersioned.AddCreateAction(actions, this);
                actions.AddRange(o1.GetActions(ctx, newVersion));
                return actions;
            }
            // Only when at least one side has garant_dat is the comparison handed to
            // AddObjectUpdate.
            if (o1.garant_dat != null || newVersion.garant_dat != null) {
                UtilIVersioned.AddObjectUpdate(actions, ctx, "garant_dat", o1.garant_dat, newVersion.garant_dat);
            }
            // Always called, even when both lists are null or empty. The helper works out inserts
            // and deletes between the two lists.
            UtilIVersioned.AddObjectCollectionUpdate(actions, ctx, "lek_v", o1.lek_v, newVersion.lek_v);
            if (o1.lekAny != null || newVersion.lekAny != null) {
                UtilIVersioned.AddObjectUpdate(actions, ctx, "lekAny", o1.lekAny, newVersion.lekAny);
            }
            // Nullable DateTime comparison: null against a value differs, and equal timestamps
            // produce nothing.
            if (o1.dat_ab != newVersion.dat_ab) {
                UtilIVersioned.AddUpdate(actions, "dat_ab", o1.dat_ab, newVersion.dat_ab);
            }
            return actions;
        }
        
        /// <summary>
        /// Applies one action by path. Object members follow delete, set and update. lek_v supports
        /// insert and delete only, and any other kind on lek_v does nothing. dat_ab takes the
        /// carried DateTime value.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            switch (action.Path ?? "") {
                case "garant_dat":
                    if (action.ActionKind == "delete") garant_dat = null;
                    else if (action.ActionKind == "set") garant_dat = UtilIVersioned.GetValue<garant_datType>(action);
                    else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<garant_datType>(action.ChildBlocks, garant_dat);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                    break;
                case "lek_v":
                    // Appends the items carried by the action to the current list. lek_v must not
                    // be null at this point.
                    if (action.ActionKind == "insert") {
                        lek_v.AddRange(UtilIVersioned.GetValues<_lek_vType>(action));
                    }
                    else if (action.ActionKind == "delete") {
                        // The removed item is identified by the first entry of the action's
                        // previous value, cast to _lek_vType. Any other type there throws
                        // InvalidCastException.
                        var val = (_lek_vType)action.PrevValue._choice_0.AnyValue[0];
                        // Finds the list item that shows no differences from the previous value.
                        // The first such item is removed, and the delete throws when none
                        // matches.
                        var o = lek_v.First(o2 => o2.GetActions(new ActionsContext(), val).Count==0);
                        // Removes only the first matching item. Equal duplicates remain in the
                        // list.
                        lek_v.Remove(o);
                    }
                    break;
                case "lekAny":
                    if (action.ActionKind == "delete") lekAny = null;
                    else if (action.ActionKind == "set") lekAny = UtilIVersioned.GetValue<AnyType>(action);
                    else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<AnyType>(action.ChildBlocks, lekAny);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                    break;
                case "dat_ab":
                    // The carried DateTime value is assigned as is, so a null value clears dat_ab.
                    dat_ab = action.Value._choice_0.DateTimeValue;
                    break;
            }
        }
        /// <summary>
        /// Builds the display node for the block, using the same map as the items so that shared
        /// objects are built once. dat_ab is added when set, then garant_dat, every lek_v item, and
        /// lekAny.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node{Name="lekType"};
            obvaRel.Xsd.Node n1;
            // An already mapped block reuses the earlier node's children and stops there, which
            // prevents repeated work and cycles.
            if (ctx.TryGetNode(this, out n1)) {
                _n.AddChildrenFromTypeNode(n1);
                return _n;
            }
            // Registered before the children, so references back to this block found while
            // building the items resolve through the map.
            ctx.AddNode(this, _n);
            // dat_ab is optional, so it gets a node only when it has a value.
            if (dat_ab != null) _n.Add(new obvaRel.Xsd.Node{Name="dat_ab", Label="datum a čas aktualizace bloku", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBED.htm", Value= "" + dat_ab, ValueObj = dat_ab, MinOccurs=0, MaxOccurs=1});
            if (garant_dat != null) _n.Add(((obvaRel.Xsd.ITree)garant_dat).ToNode(new obvaRel.Xsd.Node{Name="garant_dat", Label="garant ručící za správnost dat odesílaných jinému systému", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBEC.htm", Description="poznámky: fakultativní, jen pro některé formy komunikace (např. IZIP)", ValueObj = garant_dat, MinOccurs=0, MaxOccurs=1}, ctx));
            if (lek_v != null) {
                var index = 0;
                // OfType skips null list entries, and the index is counted only for the items that
                // are emitted.
                foreach (var o1 in lek_v.OfType<ITree>()) {
                    // Each item node carries its zero-based position. The first item gets Index 0
                    // and the second Index 1.
                    _n.Add(o1.ToNode(new obvaRel.Xsd.Node{Name="lek_v", Label="vydané léky", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBEE.htm", Description="pokyny: každý lék samostatně", ValueObj = o1, Index = index, MinOccurs=1, MaxOccurs=int.MaxValue}, ctx));
                    index = index+1;
                }
            }
            if (lekAny != null) _n.Add(((obvaRel.Xsd.ITree)lekAny).ToNode(new obvaRel.Xsd.Node{Name="lekAny", Label="firemní blok", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj = lekAny, MinOccurs=0, MaxOccurs=1}, ctx));
            
            // The block node keeps a reference to this lekType.
            _n.ValueObj = this;
            return _n;
        }
    }
}
