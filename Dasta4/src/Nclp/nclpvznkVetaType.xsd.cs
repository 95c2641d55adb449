/*
 * Holds one record of six attribute values (the strings klic, n32, n55 and poradi, and the
 * optional dates plati_od and plati_do) and moves it between XML, validation, a display tree and
 * change actions. Deserialize reads the attributes into a new instance through the property
 * setters, and Serialize writes them back as attributes of an element that is already open.
 * Validate runs one check per field and adds violations to a shared context. GetActions compares
 * this instance with another version and emits an update per changed field, and
 * ProcessDocumentAction applies one such action by its path. The backing fields are changed only
 * through the setters, and each real change raises PropertyChanged and notifies the listener.
 */
namespace Dasta4.Nclp {
    /// <summary>
    /// Deserializuje obsah &lt;nclpvznkVetaType&gt; ze soubory 'c:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd' na řádku 984
    /// </summary>
    [obvaRel.Util.FieldAttribute(NodeUri=@"nclpvznkVetaType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
    [System.Runtime.Serialization.DataContractAttribute(Name="nclpvznkVetaType", Namespace="")]
    public class nclpvznkVetaType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nclpvznkVetaType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Backing store for the string attributes. Null means the attribute is absent, which is
        /// not the same as an empty string: validation reports "" as a MinLength violation but
        /// skips null for the optional fields.
        /// </summary>
        protected string _klic;
        protected string _n32;
        protected string _n55;
        protected string _poradi;
        /// <summary>
        /// Null here means no date was read or set; ToNode and ToString then leave the date out.
        /// </summary>
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_od;
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_do;
        /// <summary>
        /// These two are created on first read by their getters and are never part of Serialize,
        /// Validate or GetActions.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
        /// <summary>
        /// Set and read only through __Parent; nothing in this class uses the value itself.
        /// </summary>
        private object _Parent;
        /// <summary>
        /// Konstruktor, automaticky volá InitDefaults()
        /// </summary>
        public nclpvznkVetaType() {
            // InitDefaults is virtual and empty here, so it does something only when a derived
            // type overrides it, and that override runs before the derived constructor body.
            this.InitDefaults();
        }
        
        /// <summary>
        /// Konstruktor s možností volby inicializace defaultních hodnot InitDefaults
        /// </summary>
        public nclpvznkVetaType(bool initDefaults) {
            // Passing false skips InitDefaults; GetActions uses this to build a blank baseline
            // whose every field is still null.
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Inicializace defaultních hodnot
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        /// <summary>
        /// Delegate list behind the PropertyChanged event, replaced atomically by the add and
        /// remove accessors instead of under a lock.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler oevt = this._PropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler nevt;
                // Compare-and-swap loop: combine the handler into a snapshot and store the result
                // only if the field still holds that snapshot; if another thread changed it
                // meanwhile, CompareExchange returns the newer list and the loop retries with it,
                // so no subscription is lost.
                do {
                    nevt = oevt;
                    System.ComponentModel.PropertyChangedEventHandler cevt = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(nevt, value)));
                    oevt = System.Threading.Interlocked.CompareExchange(ref this._PropertyChanged, cevt, nevt);
                }
                while ((oevt != nevt));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler oevt = this._PropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler nevt;
                // Same retry loop as add; Delegate.Remove of a handler that is not subscribed
                // returns the list unchanged, so the swap succeeds with no effect.
                do {
                    nevt = oevt;
                    System.ComponentModel.PropertyChangedEventHandler cevt = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(nevt, value)));
                    oevt = System.Threading.Interlocked.CompareExchange(ref this._PropertyChanged, cevt, nevt);
                }
                while ((oevt != nevt));
            }
        }
        
        /// <summary>
        /// Setters pass the property name explicitly; the CallerMemberName default applies only
        /// when the caller omits it.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            // An exception from a subscriber is traced rather than thrown, so the setter that
            // caused it still completes; handlers after the failing one in the multicast list are
            // not invoked for this change.
            try {
                if ((this._PropertyChanged != null)) {
                    this._PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception exc) {
                System.Diagnostics.Trace.WriteLine(exc.ToString());
            }
            // Outside the try block, so an exception from NotifyListener does reach the setter's
            // caller; it runs even when no PropertyChanged handler is attached.
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only attributes, in a fixed order, and never starts an element, so the caller
        /// must already have an open element on xw; SerializeAsElement is the wrapper that opens
        /// one.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.klic, "klic", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.n32, "n32", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.n55, "n55", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.poradi, "poradi", "");
            // Dates are turned into text by XmlConvertAtomic before being written, so both date
            // attributes go out in that converter's format.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
        }
        
        /// <summary>
        /// Wraps Serialize in an element named after the type, with no namespace.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("nclpvznkVetaType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects xr on the element's start tag. Every attribute is optional; one that is missing
        /// leaves its property at null. Each read is passed to xr.Try together with the schema
        /// location of that attribute.
        /// </summary>
        public static nclpvznkVetaType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            nclpvznkVetaType o = new nclpvznkVetaType();
            // MoveToAttribute positions the reader on the attribute node, so ReadContentAsString
            // returns that attribute's value.
            if (xr.MoveToAttribute("klic", "")) {
                xr.Try(delegate() {
                            o.klic = xr.ReadContentAsString();
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 984);
            }
            if (xr.MoveToAttribute("n32", "")) {
                xr.Try(delegate() {
                            o.n32 = xr.ReadContentAsString();
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 985);
            }
            if (xr.MoveToAttribute("n55", "")) {
                xr.Try(delegate() {
                            o.n55 = xr.ReadContentAsString();
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 986);
            }
            if (xr.MoveToAttribute("poradi", "")) {
                xr.Try(delegate() {
                            o.poradi = xr.ReadContentAsString();
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 987);
            }
            if (xr.MoveToAttribute("plati_od", "")) {
                xr.Try(delegate() {
                            // The date text is parsed with Date.Parse, and the result then goes
                            // through the plati_od setter, like every other value here.
                            o.plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 988);
            }
            if (xr.MoveToAttribute("plati_do", "")) {
                xr.Try(delegate() {
                            o.plati_do = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 989);
            }
            // Returns from the last attribute to the element itself so that IsEmptyElement and
            // Depth describe the element and not an attribute.
            xr.MoveToElement();
            // Child content is not modelled and is skipped. For <nclpvznkVetaType
            // klic="A"><x/></nclpvznkVetaType> at depth 0, the first Read lands on <x/> at depth
            // 1, and the loop reads on until it is back at depth 0 on the end tag. For <e></e> the
            // first Read is already on EndElement, so the loop is skipped.
            if ((xr.IsEmptyElement == false)) {
                int depth = xr.Depth;
                // ObjectParsingStart is called once in either branch, after the attributes have
                // been read and before any content is skipped.
                xr.ObjectParsingStart(o);
                xr.Read();
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    while (xr.Read()) {
                        if ((xr.Depth == depth)) {
                            break;
                        }
                    }
                }
            }
            else {
                xr.ObjectParsingStart(o);
            }
            // Steps past the end tag, or past the self-closing element, so the reader leaves on
            // whatever follows; ObjectParsingEnd runs only after that.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// True only when the reader is on an element node whose local name and namespace both
        /// equal the requested ones.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// Validace objektu 'nclpvznkVetaType'
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0) {
            // A derived type's Validate can call this one with calledFromDerived true, so that
            // OnBeforeValidate and ctx.Validate run only once, in the outermost call.
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // Each field check only adds violations and none of them returns early, so one pass
            // collects every violation for all six fields.
            this.ValidateKlic(ctx, path);
            this.ValidateN32(ctx, path);
            this.ValidateN55(ctx, path);
            this.ValidatePoradi(ctx, path);
            this.ValidatePlati_od(ctx, path);
            this.ValidatePlati_do(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// Validace omezení hodnoty &lt;klic&gt; ze soubor 'c:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd' na řádku 984
        /// </summary>
        public void ValidateKlic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // klic is required and must be exactly one character: null gives Required, "" gives
            // MinLength, and "AB" gives MaxLength with limit "1" and actual length 2.
            if ((this.klic != null)) {
                if ((this.klic.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "MinLength", "1", this.klic.Length, this.klic) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 984});
                }
                if ((this.klic.Length > 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "MaxLength", "1", this.klic.Length, this.klic) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 984});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "Required", null, null, null) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 984});
            }
        }
        
        /// <summary>
        /// Validace omezení hodnoty &lt;n32&gt; ze soubor 'c:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd' na řádku 985
        /// </summary>
        public void ValidateN32(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // n32 is optional, so null passes. Otherwise the length must be 1 to 32: a
            // 33-character value gives MaxLength "32", and "" gives MinLength "1".
            if ((this.n32 != null)) {
                if ((this.n32.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n32]", "MinLength", "1", this.n32.Length, this.n32) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 985});
                }
                if ((this.n32.Length > 32)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n32]", "MaxLength", "32", this.n32.Length, this.n32) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 985});
                }
            }
        }
        
        /// <summary>
        /// Validace omezení hodnoty &lt;n55&gt; ze soubor 'c:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd' na řádku 986
        /// </summary>
        public void ValidateN55(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Same rule as n32 with an upper limit of 55.
            if ((this.n55 != null)) {
                if ((this.n55.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n55]", "MinLength", "1", this.n55.Length, this.n55) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 986});
                }
                if ((this.n55.Length > 55)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n55]", "MaxLength", "55", this.n55.Length, this.n55) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 986});
                }
            }
        }
        
        /// <summary>
        /// Validace omezení hodnoty &lt;poradi&gt; ze soubor 'c:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd' na řádku 987
        /// </summary>
        public void ValidatePoradi(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Same rule with an upper limit of 6: "1234567" has length 7 and gives MaxLength "6".
            if ((this.poradi != null)) {
                if ((this.poradi.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@poradi]", "MinLength", "1", this.poradi.Length, this.poradi) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 987});
                }
                if ((this.poradi.Length > 6)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@poradi]", "MaxLength", "6", this.poradi.Length, this.poradi) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 987});
                }
            }
        }
        
        /// <summary>
        /// Validace objektu 'plati_od'
        /// </summary>
        public void ValidatePlati_od(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.plati_od.HasValue) {
            }
        }
        
        /// <summary>
        /// Validace objektu 'plati_do'
        /// </summary>
        public void ValidatePlati_do(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.plati_do.HasValue) {
            }
        }
        
        /// <summary>
        /// The MinLength, MaxLength and Required values in these attributes mirror the checks in
        /// ValidateKlic; if a limit changes, both places must match.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="klic", MinLength=1, MaxLength=1, Required=true, Optional=false, NodeUri=@"nclpvznkVetaType:klic", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="klic")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="klic")]
        public string klic {
            get {
                return _klic;
            }
            set {
                // String != compares by value, so setting the same text again, or null over null,
                // raises no notification.
                if ((value != _klic)) {
                    _klic = value;
                    this.NotifyPropertyChanged("klic");
                }
            }
        }
        
        /// <summary>
        /// Optional in the attribute metadata, which matches ValidateN32 skipping null.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri=@"nclpvznkVetaType:n32", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="n32")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="n32")]
        public string n32 {
            get {
                return _n32;
            }
            set {
                if ((value != _n32)) {
                    _n32 = value;
                    this.NotifyPropertyChanged("n32");
                }
            }
        }
        
        /// <summary>
        /// Limits 1 to 55, matching ValidateN55.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri=@"nclpvznkVetaType:n55", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(55)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="n55")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="n55")]
        public string n55 {
            get {
                return _n55;
            }
            set {
                if ((value != _n55)) {
                    _n55 = value;
                    this.NotifyPropertyChanged("n55");
                }
            }
        }
        
        /// <summary>
        /// Limits 1 to 6, matching ValidatePoradi.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri=@"nclpvznkVetaType:poradi", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(6)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="poradi")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="poradi")]
        public string poradi {
            get {
                return _poradi;
            }
            set {
                if ((value != _poradi)) {
                    _poradi = value;
                    this.NotifyPropertyChanged("poradi");
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="plati_od", Optional=true, NodeUri=@"nclpvznkVetaType:plati_od", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="plati_od")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_od {
            get {
                return _plati_od;
            }
            set {
                // Treats two nullable dates as different when exactly one has a value, or when
                // both have values that differ. Null to a date raises the event; a date to an
                // equal date does not; null to null does not.
                System.Nullable<obvaRel.Xsd.AtomicTypes.Date> localVar = value;
                System.Nullable<obvaRel.Xsd.AtomicTypes.Date> globalVar = _plati_od;
                if (((localVar.HasValue != globalVar.HasValue) 
                            || (localVar.HasValue 
                            && (localVar.Value != globalVar.Value)))) {
                    _plati_od = value;
                    this.NotifyPropertyChanged("plati_od");
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="plati_do", Optional=true, NodeUri=@"nclpvznkVetaType:plati_do", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="plati_do")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_do {
            get {
                return _plati_do;
            }
            set {
                // Same change test as plati_od.
                System.Nullable<obvaRel.Xsd.AtomicTypes.Date> localVar = value;
                System.Nullable<obvaRel.Xsd.AtomicTypes.Date> globalVar = _plati_do;
                if (((localVar.HasValue != globalVar.HasValue) 
                            || (localVar.HasValue 
                            && (localVar.Value != globalVar.Value)))) {
                    _plati_do = value;
                    this.NotifyPropertyChanged("plati_do");
                }
            }
        }
        
        /// <summary>
        /// Plain get/set with no change notification; not written by Serialize and not compared by
        /// GetActions.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return this._Block;
            }
            set {
                this._Block = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // Created on first read, so callers never see null; there is no setter, so the
            // instance can be changed but not replaced.
            get {
                if ((this._AccessControl == null)) {
                    this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControl;
            }
        }
        
        /// <summary>
        /// Plain reference with no change notification; Serialize, Validate and GetActions never
        /// touch it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri=@"nclpvznkVetaType:__Parent")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public object __Parent {
            get {
                return this._Parent;
            }
            set {
                this._Parent = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            // A separate lazily created instance, independent of AccessControl.
            get {
                if ((this._AccessControlPrev == null)) {
                    this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControlPrev;
            }
        }
        
        /// <summary>
        /// Dispatches on action.Path character by character and assigns through the setters, so
        /// each match raises a notification. A null path becomes "" and matches nothing, as does
        /// any unknown path, so such actions are ignored silently.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            string _n = action.Path??"";
            // "klic" matches only at exact length 4; the value is taken from StringValue of the
            // action's first choice.
            if ((((_n.Length == 4) 
                        && ((_n[0] == 'k') 
                        && ((_n[1] == 'l') 
                        && ((_n[2] == 'i') 
                        && (_n[3] == 'c'))))) == true)) {
                this.klic = action.Value._choice_0.StringValue;
                return;
            }
            // The outer test groups the paths that start with 'n'; the inner tests then tell "n32"
            // from "n55". Both need a total length of 3.
            if ((((_n.Length >= 1) 
                        && ((_n[0] == 'n') 
                        && ((((_n.Length == 3) 
                        && ((_n[1] == '3') 
                        && (_n[2] == '2'))) == true) || (((_n.Length == 3) 
                        && ((_n[1] == '5') 
                        && (_n[2] == '5'))) == true)))) == true)) {
                if ((((_n.Length == 3) 
                            && ((_n[1] == '3') 
                            && (_n[2] == '2'))) == true)) {
                    this.n32 = action.Value._choice_0.StringValue;
                    return;
                }
                if ((((_n.Length == 3) 
                            && ((_n[1] == '5') 
                            && (_n[2] == '5'))) == true)) {
                    this.n55 = action.Value._choice_0.StringValue;
                    return;
                }
            }
            // The outer test groups the paths that start with 'p': "poradi" at exact length 6, and
            // anything that starts with "plati_". The date names are resolved below.
            if ((((_n.Length >= 1) 
                        && ((_n[0] == 'p') 
                        && ((((_n.Length == 6) 
                        && ((_n[1] == 'o') 
                        && ((_n[2] == 'r') 
                        && ((_n[3] == 'a') 
                        && ((_n[4] == 'd') 
                        && (_n[5] == 'i')))))) == true) || (((_n.Length >= 6) 
                        && ((_n[1] == 'l') 
                        && ((_n[2] == 'a') 
                        && ((_n[3] == 't') 
                        && ((_n[4] == 'i') 
                        && (_n[5] == '_'))))) == true))))) == true)) {
                if ((((_n.Length == 6) 
                            && ((_n[1] == 'o') 
                            && ((_n[2] == 'r') 
                            && ((_n[3] == 'a') 
                            && ((_n[4] == 'd') 
                            && (_n[5] == 'i')))))) == true)) {
                    this.poradi = action.Value._choice_0.StringValue;
                    return;
                }
                // For "plati_do" the length is 8, characters 1 to 5 are "lati_", and characters 6
                // and 7 are 'd' and 'o', so plati_do is set from DateValue. A path such as
                // "plati_xx" or "plati_odx" falls through unchanged.
                if ((((_n.Length >= 6) 
                            && ((_n[1] == 'l') 
                            && ((_n[2] == 'a') 
                            && ((_n[3] == 't') 
                            && ((_n[4] == 'i') 
                            && (_n[5] == '_')))))) == true)) {
                    if ((((_n.Length == 8) 
                                && ((_n[6] == 'o') 
                                && (_n[7] == 'd'))) == true)) {
                        this.plati_od = action.Value._choice_0.DateValue;
                        return;
                    }
                    if ((((_n.Length == 8) 
                                && ((_n[6] == 'd') 
                                && (_n[7] == 'o'))) == true)) {
                        this.plati_do = action.Value._choice_0.DateValue;
                        return;
                    }
                }
            }
        }
        
        /// <summary>
        /// Untyped entry point for the versioning interface. A null argument stays null and takes
        /// the creation path; an argument of another type makes the cast throw.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((nclpvznkVetaType)(newVersion)));
        }

        /// <summary>
        /// Treats this as the previous version and newVersion as the next one, and emits one update
        /// per differing field, always in the order klic, n32, n55, poradi, plati_od, plati_do.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, nclpvznkVetaType newVersion) {
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> ret = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            nclpvznkVetaType prev = this;
            // A null newVersion means this object is new. A create action is added, and then a
            // blank instance is compared with this, so every non-null field becomes an update from
            // null. For example, with klic "A", n32 "x" and the rest null, the result is create,
            // then klic, then n32.
            if ((newVersion == null)) {
                prev = new nclpvznkVetaType(false);
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(ret, this);
                ret.AddRange(prev.GetActions(ctx, newVersion));
                return ret;
            }
            // Value comparison of strings, the same as in the setter, so equal text produces no
            // update.
            if ((prev.klic != newVersion.klic)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "klic", prev.klic, newVersion.klic);
            }
            if ((prev.n32 != newVersion.n32)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "n32", prev.n32, newVersion.n32);
            }
            if ((prev.n55 != newVersion.n55)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "n55", prev.n55, newVersion.n55);
            }
            if ((prev.poradi != newVersion.poradi)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "poradi", prev.poradi, newVersion.poradi);
            }
            // Same presence-and-value test as the date setters, so going from null to a date, or
            // between two different dates, gives an update.
            System.Nullable<obvaRel.Xsd.AtomicTypes.Date> localVarPlati_od = prev.plati_od;
            System.Nullable<obvaRel.Xsd.AtomicTypes.Date> globalVarPlati_od = newVersion.plati_od;
            if (((localVarPlati_od.HasValue != globalVarPlati_od.HasValue) 
                        || (localVarPlati_od.HasValue 
                        && (localVarPlati_od.Value != globalVarPlati_od.Value)))) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "plati_od", prev.plati_od, newVersion.plati_od);
            }
            System.Nullable<obvaRel.Xsd.AtomicTypes.Date> localVarPlati_do = prev.plati_do;
            System.Nullable<obvaRel.Xsd.AtomicTypes.Date> globalVarPlati_do = newVersion.plati_do;
            if (((localVarPlati_do.HasValue != globalVarPlati_do.HasValue) 
                        || (localVarPlati_do.HasValue 
                        && (localVarPlati_do.Value != globalVarPlati_do.Value)))) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "plati_do", prev.plati_do, newVersion.plati_do);
            }
            return ret;
        }
        
        /// <summary>
        /// Absent strings become "" and Nullable.ToString returns "" for an empty date, so absent
        /// fields drop out before joining.
        /// </summary>
        public override string ToString() {
            string[] fields = new string[] {
                    ((this.klic??"")), 
                    ((this.n32??"")), 
                    ((this.n55??"")), 
                    ((this.poradi??"")), 
                    (this.plati_od.ToString()), 
                    (this.plati_do.ToString())};
            // Empty values are filtered out, so with klic "A", poradi "12" and the rest unset the
            // result is "A, 12". The output does not show which field each part came from.
            return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(fields, o => o != ""), ", ");
        }
        
        /// <summary>
        /// Builds or fills a tree node for display. A missing context or node is created, so both
        /// parameters may be omitted.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null) {
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() {Name="nclpvznkVetaType"};
            }
            obvaRel.Xsd.Node __n;
            // If this object was already mapped in ctx, its existing node's children are copied
            // and the method returns at once, so an object referenced twice is expanded only once.
            if (ctx.TryGetNode(this, out __n)) {
                _n.AddChildrenFromTypeNode(__n);
                return _n;
            }
            // The object is registered before its children are added, so any later lookup of the
            // same object hits the early return above.
            ctx.AddNode(this, _n);
            // klic is added even when null, with Value "" and MinOccurs 1; the optional fields
            // below get a child node only when they are present.
            _n.Add(new obvaRel.Xsd.Node() { Name="klic", Label=@"klic", Value=((this.klic??"")), ValueObj=this.klic, MinOccurs=1, MaxOccurs=1});
            if ((this.n32 != null)) {
                _n.Add(new obvaRel.Xsd.Node() { Name="n32", Label=@"n32", Value=((this.n32??"")), ValueObj=this.n32, MinOccurs=0, MaxOccurs=1});
            }
            if ((this.n55 != null)) {
                _n.Add(new obvaRel.Xsd.Node() { Name="n55", Label=@"n55", Value=((this.n55??"")), ValueObj=this.n55, MinOccurs=0, MaxOccurs=1});
            }
            if ((this.poradi != null)) {
                _n.Add(new obvaRel.Xsd.Node() { Name="poradi", Label=@"poradi", Value=((this.poradi??"")), ValueObj=this.poradi, MinOccurs=0, MaxOccurs=1});
            }
            if (this.plati_od.HasValue) {
                _n.Add(new obvaRel.Xsd.Node() { Name="plati_od", Label=@"plati_od", Value=this.plati_od.ToString(), ValueObj=this.plati_od, MinOccurs=0, MaxOccurs=1});
            }
            if (this.plati_do.HasValue) {
                _n.Add(new obvaRel.Xsd.Node() { Name="plati_do", Label=@"plati_do", Value=this.plati_do.ToString(), ValueObj=this.plati_do, MinOccurs=0, MaxOccurs=1});
            }
            // Links the node back to this instance after all child nodes have been added.
            _n.ValueObj = this;
            return _n;
        }
    }
}
