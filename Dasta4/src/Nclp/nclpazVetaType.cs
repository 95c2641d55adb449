/*
 * Models one record as an XML element whose six values (klic, n32, n55, poradi, plati_od,
 * plati_do) are all carried as attributes. The class supports change notification, XML reading and
 * writing, schema-style length checks, a flat text form, a node tree, and path-addressed updates.
 * It can also compute the update actions that turn one instance into another. A document action
 * applied through ProcessDocumentAction goes through the same property setters, so it raises the
 * same change events as direct assignment. The difference lists built by GetActions name fields
 * with the same strings that ProcessDocumentAction matches on.
 */
namespace Dasta4.Nclp {
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="nclpazVetaType", Namespace="")]
    [obvaRel.Util.FieldAttribute(NodeUri="nclpazVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    public class nclpazVetaType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nclpazVetaType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing delegate for PropertyChanged, read and swapped only through the accessors below
        /// and NotifyPropertyChanged.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        /// <summary>
        /// Created on first read of AccessControl, so it stays null until something asks for it.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        /// <summary>
        /// Created on first read of AccessControlPrev, in the same way as _AccessControl.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        protected string _klic;
        
        protected string _n32;
        
        protected string _n55;
        
        protected string _poradi;
        
        /// <summary>
        /// Null means the plati_od attribute is absent; the plati_od setter and GetActions both
        /// treat a change between null and a value as a difference.
        /// </summary>
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_od;
        
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_do;
        
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
        
        /// <summary>
        /// Holds whatever object was assigned through __Parent; no code in this class sets it by
        /// itself.
        /// </summary>
        private object _Parent;
        
        /// <summary>
        /// Runs InitDefaults, so a subclass that overrides it sets its defaults on every instance
        /// built this way.
        /// </summary>
        public nclpazVetaType() {
            this.InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips InitDefaults and leaves every field at null. GetActions uses this to
        /// get a truly blank baseline to diff against.
        /// </summary>
        public nclpazVetaType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Empty here; it is virtual so a subclass can fill in starting values, and both
        /// constructors route through it.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        /// <summary>
        /// The add and remove accessors update the delegate without a lock. Each one builds the new
        /// combined delegate and swaps it in with CompareExchange only if the field still holds the
        /// value that was read. If another thread changed the field in between, the loop retries
        /// with the fresh value, so no subscription is lost.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler h_2;
                System.ComponentModel.PropertyChangedEventHandler h = this.propertyChanged;
                do {
                    h_2 = h;
                    System.ComponentModel.PropertyChangedEventHandler h_3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(h_2, value)));
                    h = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, h_3, h_2);
                }
                while ((h != (object)h_2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler h_2;
                System.ComponentModel.PropertyChangedEventHandler h = this.propertyChanged;
                do {
                    h_2 = h;
                    System.ComponentModel.PropertyChangedEventHandler h_3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(h_2, value)));
                    h = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, h_3, h_2);
                }
                while ((h != (object)h_2));
            }
        }
        
        /// <summary>
        /// Required attribute of exactly one character: ValidateKlic reports null as Required and
        /// any other length as MinLength or MaxLength.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="klic", MinLength=1, MaxLength=1, Required=true, Optional=false, NodeUri="nclpazVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="klic")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(1)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="klic")]
        public string klic {
            get {
                return this._klic;
            }
            // Uses string value equality, so assigning an equal string raises no event. Assigning
            // null over null raises none either.
            set {
                if ((value != this._klic)) {
                    this._klic = value;
                    this.NotifyPropertyChanged("klic");
                }
            }
        }
        
        /// <summary>
        /// Optional: null means absent, and ValidateN32 checks length only when a value is present.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri="nclpazVetaType:n32", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="n32")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(32)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="n32")]
        public string n32 {
            get {
                return this._n32;
            }
            set {
                if ((value != this._n32)) {
                    this._n32 = value;
                    this.NotifyPropertyChanged("n32");
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="nclpazVetaType:n55", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="n55")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(55)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="n55")]
        public string n55 {
            get {
                return this._n55;
            }
            set {
                if ((value != this._n55)) {
                    this._n55 = value;
                    this.NotifyPropertyChanged("n55");
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="nclpazVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="poradi")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(6)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="poradi")]
        public string poradi {
            get {
                return this._poradi;
            }
            set {
                if ((value != this._poradi)) {
                    this._poradi = value;
                    this.NotifyPropertyChanged("poradi");
                }
            }
        }
        
        /// <summary>
        /// Typed as a nullable Date so that "not given" stays distinct from any real date value.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="plati_od", Optional=true, NodeUri="nclpazVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="plati_od")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_od {
            get {
                return this._plati_od;
            }
            // Raises an event when presence changes (null to date or date to null), or when both
            // sides have dates that differ. Null to null and equal dates stay silent.
            set {
                System.Nullable<obvaRel.Xsd.AtomicTypes.Date> valueNullable_1 = value;
                System.Nullable<obvaRel.Xsd.AtomicTypes.Date> thisNullable = this._plati_od;
                if ((valueNullable_1.HasValue != thisNullable.HasValue)
                            || ((valueNullable_1.HasValue
                            && (valueNullable_1.GetValueOrDefault() != thisNullable.GetValueOrDefault())))) {
                    this._plati_od = value;
                    this.NotifyPropertyChanged("plati_od");
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="plati_do", Optional=true, NodeUri="nclpazVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="plati_do")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_do {
            get {
                return this._plati_do;
            }
            set {
                System.Nullable<obvaRel.Xsd.AtomicTypes.Date> valueNullable_1 = value;
                System.Nullable<obvaRel.Xsd.AtomicTypes.Date> thisNullable = this._plati_do;
                if ((valueNullable_1.HasValue != thisNullable.HasValue)
                            || ((valueNullable_1.HasValue
                            && (valueNullable_1.GetValueOrDefault() != thisNullable.GetValueOrDefault())))) {
                    this._plati_do = value;
                    this.NotifyPropertyChanged("plati_do");
                }
            }
        }
        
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
            get {
                return this._AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                return this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="nclpazVetaType:__Parent")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        public object __Parent {
            // Returns exactly what was last assigned through the setter; no other code in this
            // class writes _Parent.
            get {
                return this._Parent;
            }
            set {
                this._Parent = value;
            }
        }
        
        /// <summary>
        /// The property name defaults to the calling member's name through CallerMemberName. The
        /// setters pass it explicitly anyway.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = "") {
            // An exception thrown by a subscriber is written to the trace output instead of
            // reaching the code that set the property.
            try {
                if ((this.propertyChanged != null)) {
                    this.propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            // Runs after the local event whether or not a subscriber threw, so the tree listener
            // is always told of the change.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes attributes only, so the caller must have an open start tag on the writer. Date
        /// values go through XmlConvertAtomic before being written.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.klic, "klic", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.n32, "n32", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.n55, "n55", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.poradi, "poradi", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
        }
        
        /// <summary>
        /// Wraps Serialize in a start and end tag named nclpazVetaType in the empty namespace.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("nclpazVetaType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// The reader must be positioned on the element's start tag. When the method returns, the
        /// reader has moved past this element's end, or past the element itself if it is empty.
        /// </summary>
        public static nclpazVetaType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            int depth;
            // Uses the default constructor, so InitDefaults runs before any attribute value
            // overwrites a default.
            nclpazVetaType o = new nclpazVetaType();
            // Each attribute is read only if present; an absent one leaves the field as
            // InitDefaults left it. Every read is passed to xr.Try along with the schema location
            // for that attribute.
            if (xr.MoveToAttribute("klic", "")) {
                xr.Try(delegate () {
                            o.klic = xr.ReadContentAsString();
                        }, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 457);
            }
            if (xr.MoveToAttribute("n32", "")) {
                xr.Try(delegate () {
                            o.n32 = xr.ReadContentAsString();
                        }, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 458);
            }
            if (xr.MoveToAttribute("n55", "")) {
                xr.Try(delegate () {
                            o.n55 = xr.ReadContentAsString();
                        }, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 459);
            }
            if (xr.MoveToAttribute("poradi", "")) {
                xr.Try(delegate () {
                            o.poradi = xr.ReadContentAsString();
                        }, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 460);
            }
            // Date attributes are parsed from their text with Date.Parse; a present attribute
            // always yields a non-null plati_od.
            if (xr.MoveToAttribute("plati_od", "")) {
                xr.Try(delegate () {
                            o.plati_od = new System.Nullable<obvaRel.Xsd.AtomicTypes.Date>(obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()));
                        }, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 461);
            }
            if (xr.MoveToAttribute("plati_do", "")) {
                xr.Try(delegate () {
                            o.plati_do = new System.Nullable<obvaRel.Xsd.AtomicTypes.Date>(obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()));
                        }, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 462);
            }
            // Returns from the last attribute to the element node, so IsEmptyElement and Depth
            // below describe the element itself.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                // Remembers the element's own depth so the loop below can tell when it has come
                // back to the matching end tag.
                depth = xr.Depth;
                // ObjectParsingStart is called after all attributes are set, in both branches, so
                // the reader context sees a filled-in object.
                xr.ObjectParsingStart(o);
                xr.Read();
                // For <nclpazVetaType></nclpazVetaType>, the first Read already lands on the end
                // tag and the loop is skipped. Otherwise, all child content is read past and
                // discarded until the reader returns to the stored depth, which is this element's
                // end tag.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    for (
                    ; (xr.Read()
                                && (xr.Depth != depth)); 
                    ) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(o);
            }
            // Steps past the end tag, or past the empty element, so the caller's reader is on the
            // next sibling or the parent's end.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// True only when the reader is on a start element with the given local name and namespace.
        /// A matching end tag or text node returns false.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns)
                        && (xr.LocalName == localName))
                        && (xr.NodeType == System.Xml.XmlNodeType.Element));
        }
        
        /// <summary>
        /// Validates all six values in a fixed order. When calledFromDerived is true, the context
        /// hooks before and after are skipped, so a derived type can call this and run the hooks
        /// around its own checks itself.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0) {
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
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
        
        public void ValidateKlic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.klic != null)) {
                if ((this.klic.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@klic]"), "MinLength", "1", this.klic.Length, this.klic) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
                                XsdLineNr = new System.Nullable<int>(457)});
                }
                if ((this.klic.Length > 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@klic]"), "MaxLength", "1", this.klic.Length, this.klic) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
                                XsdLineNr = new System.Nullable<int>(457)});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@klic]"), "Required", null, null, null) {
                            XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
                            XsdLineNr = new System.Nullable<int>(457)});
            }
        }
        
        /// <summary>
        /// Optional: null produces no violation. A 33-character value gives a MaxLength violation
        /// reporting 32 against 33, and an empty string still fails MinLength.
        /// </summary>
        public void ValidateN32(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.n32 != null)) {
                if ((this.n32.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@n32]"), "MinLength", "1", this.n32.Length, this.n32) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
                                XsdLineNr = new System.Nullable<int>(458)});
                }
                if ((this.n32.Length > 32)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@n32]"), "MaxLength", "32", this.n32.Length, this.n32) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
                                XsdLineNr = new System.Nullable<int>(458)});
                }
            }
        }
        
        /// <summary>
        /// Same pattern as ValidateN32 with a 55-character limit: null passes, "" fails MinLength,
        /// and 56 characters fail MaxLength.
        /// </summary>
        public void ValidateN55(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.n55 != null)) {
                if ((this.n55.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@n55]"), "MinLength", "1", this.n55.Length, this.n55) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
                                XsdLineNr = new System.Nullable<int>(459)});
                }
                if ((this.n55.Length > 55)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@n55]"), "MaxLength", "55", this.n55.Length, this.n55) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
                                XsdLineNr = new System.Nullable<int>(459)});
                }
            }
        }
        
        /// <summary>
        /// Same pattern with a limit of 6 characters: "1234567" is reported as MaxLength 6 against
        /// actual length 7.
        /// </summary>
        public void ValidatePoradi(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.poradi != null)) {
                if ((this.poradi.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@poradi]"), "MinLength", "1", this.poradi.Length, this.poradi) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
                                XsdLineNr = new System.Nullable<int>(460)});
                }
                if ((this.poradi.Length > 6)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@poradi]"), "MaxLength", "6", this.poradi.Length, this.poradi) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
                                XsdLineNr = new System.Nullable<int>(460)});
                }
            }
        }
        
        public void ValidatePlati_od(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.plati_od.HasValue) {
            }
        }
        
        public void ValidatePlati_do(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.plati_do.HasValue) {
            }
        }
        
        /// <summary>
        /// Null strings and unset dates both become "" and are then dropped, so only filled values
        /// appear. For example, klic "A" and poradi "3" with the rest unset give "A, 3". A field
        /// holding an empty string is dropped the same way as a null one.
        /// </summary>
        public override string ToString() {
            string[] vv = new string[] {
                    (this.klic ?? ""),
                    (this.n32 ?? ""),
                    (this.n55 ?? ""),
                    (this.poradi ?? ""),
                    (this.plati_od + ""),
                    (this.plati_do + "")};
            return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(vv, (string o) => (o != "")), ", ");
        }
        
        /// <summary>
        /// Goes through the AccessControl property, so calling this creates the instance if it does
        /// not exist yet.
        /// </summary>
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl GetAccessControl() {
            return this.AccessControl;
        }
        
        /// <summary>
        /// Matches action.Path character by character against the six attribute names and assigns
        /// the value through the matching setter, so a change event fires if the value differs. A
        /// null path is treated as "". A path that matches no name changes nothing and returns
        /// quietly.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            // For example, "n55" passes the length-3 check, fails the '3' test on its second
            // character, and then matches the second block.
            string path = (action.Path ?? "");
            if ((path.Length == 4)) {
                if ((path[0] == 'k')) {
                    if ((path[1] == 'l')) {
                        if ((path[2] == 'i')) {
                            if ((path[3] == 'c')) {
                                // String attributes take StringValue from the action's value; the
                                // date attributes below take DateValue instead.
                                this.klic = action.Value._choice_0.StringValue;
                                return;
                            }
                        }
                    }
                }
            }
            // Paths of length 3 starting with 'n' are tested against "n32" first, then "n55".
            if ((path.Length >= 1)) {
                if ((path[0] == 'n')) {
                    if ((path.Length == 3)) {
                        if ((path[1] == '3')) {
                            if ((path[2] == '2')) {
                                this.n32 = action.Value._choice_0.StringValue;
                                return;
                            }
                        }
                    }
                    if ((path.Length == 3)) {
                        if ((path[1] == '5')) {
                            if ((path[2] == '5')) {
                                this.n55 = action.Value._choice_0.StringValue;
                                return;
                            }
                        }
                    }
                }
            }
            // After the shared first letter 'p', a length of 6 selects "poradi", while the shared
            // prefix "plati_" plus length 8 selects between "plati_od" and "plati_do" by the last
            // two characters.
            if ((path.Length >= 1)) {
                if ((path[0] == 'p')) {
                    if ((path.Length == 6)) {
                        if ((path[1] == 'o')) {
                            if ((path[2] == 'r')) {
                                if ((path[3] == 'a')) {
                                    if ((path[4] == 'd')) {
                                        if ((path[5] == 'i')) {
                                            this.poradi = action.Value._choice_0.StringValue;
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    if ((path.Length >= 6)) {
                        if ((path[1] == 'l')) {
                            if ((path[2] == 'a')) {
                                if ((path[3] == 't')) {
                                    if ((path[4] == 'i')) {
                                        if ((path[5] == '_')) {
                                            if ((path.Length == 8)) {
                                                if ((path[6] == 'o')) {
                                                    if ((path[7] == 'd')) {
                                                        this.plati_od = action.Value._choice_0.DateValue;
                                                        return;
                                                    }
                                                }
                                            }
                                            if ((path.Length == 8)) {
                                                if ((path[6] == 'd')) {
                                                    if ((path[7] == 'o')) {
                                                        this.plati_do = action.Value._choice_0.DateValue;
                                                        return;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds a node for this object with one child per attribute, creating a fresh mapping
        /// context and root node when none are given.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() {
                            Name = "nclpazVetaType"};
            }
            obvaRel.Xsd.Node exist;
            // If this object was already mapped in the context, its existing node's children are
            // copied onto _n and the attributes are not read again. This keeps an object reached
            // twice from being expanded twice.
            if (ctx.TryGetNode(this, out exist)) {
                _n.AddChildrenFromTypeNode(exist);
                return _n;
            }
            // Registers the node before adding children, so any later lookup of this object in the
            // same context finds it.
            ctx.AddNode(this, _n);
            // klic is always added with MinOccurs 1, even when null, in which case its Value is ""
            // and its ValueObj is null.
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "klic",
                        Label = "klic",
                        Value = (this.klic ?? ""),
                        ValueObj = this.klic,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            // Optional attributes are added only when set, so an unset n32 produces no child at
            // all rather than an empty one.
            if ((this.n32 != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "n32",
                            Label = "n32",
                            Value = (this.n32 ?? ""),
                            ValueObj = this.n32,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.n55 != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "n55",
                            Label = "n55",
                            Value = (this.n55 ?? ""),
                            ValueObj = this.n55,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.poradi != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "poradi",
                            Label = "poradi",
                            Value = (this.poradi ?? ""),
                            ValueObj = this.poradi,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            // Date children hold the date's text form in Value and the nullable date itself in
            // ValueObj.
            if (this.plati_od.HasValue) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "plati_od",
                            Label = "plati_od",
                            Value = ("" + this.plati_od),
                            ValueObj = this.plati_od,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if (this.plati_do.HasValue) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "plati_do",
                            Label = "plati_do",
                            Value = ("" + this.plati_do),
                            ValueObj = this.plati_do,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            // Points the node back at this instance, so code walking the tree can reach the source
            // object.
            _n.ValueObj = this;
            return _n;
        }
        
        /// <summary>
        /// Casts the untyped argument. A null stays null and leads to the create path below; an
        /// object of another type makes the cast throw InvalidCastException.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((nclpazVetaType)(newVersion)));
        }
        
        /// <summary>
        /// Treats this as the previous version and newVersion as the next one, and returns update
        /// actions in a fixed field order for each value that differs.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, nclpazVetaType newVersion) {
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            nclpazVetaType prevVersion = this;
            // With no new version, the result describes creating this object. It holds a create
            // action followed by the diff from a blank instance, built without defaults, to this
            // one. For example, if only klic "A" and plati_od are set, the result is the create
            // action, then updates for klic and plati_od.
            if ((newVersion == null)) {
                prevVersion = new nclpazVetaType(false);
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
                actions.AddRange(prevVersion.GetActions(ctx, newVersion));
                return actions;
            }
            // Strings are compared by value, so null against "" counts as a change and produces an
            // update.
            if ((prevVersion.klic != newVersion.klic)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "klic", prevVersion.klic, newVersion.klic);
            }
            if ((prevVersion.n32 != newVersion.n32)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "n32", prevVersion.n32, newVersion.n32);
            }
            if ((prevVersion.n55 != newVersion.n55)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "n55", prevVersion.n55, newVersion.n55);
            }
            if ((prevVersion.poradi != newVersion.poradi)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "poradi", prevVersion.poradi, newVersion.poradi);
            }
            // Dates use the same presence-or-value rule as the plati_od setter, so an update is
            // added only when the two sides really differ.
            System.Nullable<obvaRel.Xsd.AtomicTypes.Date> valueNullable_1 = prevVersion.plati_od;
            System.Nullable<obvaRel.Xsd.AtomicTypes.Date> thisNullable = newVersion.plati_od;
            if ((valueNullable_1.HasValue != thisNullable.HasValue)
                        || ((valueNullable_1.HasValue
                        && (valueNullable_1.GetValueOrDefault() != thisNullable.GetValueOrDefault())))) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "plati_od", prevVersion.plati_od, newVersion.plati_od);
            }
            System.Nullable<obvaRel.Xsd.AtomicTypes.Date> valueNullable = prevVersion.plati_do;
            System.Nullable<obvaRel.Xsd.AtomicTypes.Date> thisNullable1 = newVersion.plati_do;
            if ((valueNullable.HasValue != thisNullable1.HasValue)
                        || ((valueNullable.HasValue
                        && (valueNullable.GetValueOrDefault() != thisNullable1.GetValueOrDefault())))) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "plati_do", prevVersion.plati_do, newVersion.plati_do);
            }
            return actions;
        }
    }
}
