/*
 * Converts one XML element with the attributes stav, cislo and dat_ab and the child elements
 * dat_du, dat_ds, fakt_cast, hraz_cast, any number of faz and pozn into a bindable object graph,
 * and writes it back out. Deserialize reads the children in one fixed order and records problems
 * on the reader; only the stream-level overload hands them to ThrowExceptionsIfAny at the end.
 * Property setters raise change notifications and set __Parent on child objects, and the faz list
 * keeps doing that for items added later, so the tree can be walked upward. Validate adds
 * required-field and enumeration violations to a shared context under a path string. CopyTo and
 * Clone deep-copy through a mapping context that reuses copies of objects it has already seen, and
 * ToNode builds a generic node tree with the same cycle guard.
 */
namespace Dasta4.http___tempuri_org_ds032002 {
    
    
    /// <summary>
    /// The field attributes on the class and its properties carry schema metadata: required flags,
    /// enumeration values and node identifiers.
    /// </summary>
    [obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:_faType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class _faType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Backing delegate for PropertyChanged; the event accessors replace it as a whole with
        /// compare-and-swap, never by mutating it in place.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Backing fields are protected, so a subclass that writes them directly skips the setters'
        /// change notifications and __Parent linking.
        /// </summary>
        protected dat_du _dat_du;
        protected dat_ds _dat_ds;
        protected string _fakt_cast;
        protected string _hraz_cast;
        protected System.ComponentModel.BindingList<faz> _faz;
        protected string _pozn;
        protected string _stav;
        protected string _cislo;
        protected string _dat_ab;
        /// <summary>
        /// Owner of this object, assigned by the parent's property setters; changing it raises no
        /// notification.
        /// </summary>
        private object _parent;
        
        /// <summary>
        /// The empty faz list is assigned through the property, so its ListChanged handler is
        /// attached from the start and Serialize and ToNode see an empty list rather than null.
        /// </summary>
        public _faType() {
            this.faz = new System.ComponentModel.BindingList<faz>();
            InitDefaults();
        }
        
        /// <summary>
        /// With false every member stays null, including faz. With true only dat_du and dat_ds are
        /// created; faz is still left null.
        /// </summary>
        public _faType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }
        
        /// <summary>
        /// Assigns through the properties, so each new child gets __Parent set to this object and a
        /// change notification fires; subclasses can override it to add more defaults.
        /// </summary>
        public virtual void InitDefaults() {
            this.dat_du = new dat_du();
            this.dat_ds = new dat_ds();
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Lock-free subscribe: it combines the handler with the delegate it last read and
            // publishes the result only if the field still holds that delegate. If another thread
            // changed the field in between, CompareExchange returns the newer value and the loop
            // retries from it, so no concurrent subscription is lost.
            add {
                System.ComponentModel.PropertyChangedEventHandler initial = this._propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler computed;
                do {
                    computed = initial;
                    System.ComponentModel.PropertyChangedEventHandler value2 = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(computed, value);
                    initial = global::System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, value2, computed);
                }
                while (initial != (object)computed);
            }
            // Mirror of add: it removes the handler from the delegate it read and retries until no
            // other thread has replaced the field in the meantime.
            remove {
                System.ComponentModel.PropertyChangedEventHandler initial = this._propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler computed;
                do {
                    computed = initial;
                    System.ComponentModel.PropertyChangedEventHandler value2 = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(computed, value);
                    initial = global::System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, value2, computed);
                }
                while (initial != (object)computed);
            }
        }
        
        /// <summary>
        /// Setters pass the name explicitly; when the argument is omitted, CallerMemberName
        /// supplies the calling member's name. An exception from any subscriber is caught and
        /// traced, so the property value has already changed and the setter still returns normally.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName= "") {
            try {
                if (this._propertyChanged != null) {
                    this._propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // Runs even when there are no subscribers or a subscriber threw, so the tree listener
            // sees every change.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only this element's content, not its start or end tag; SerializeAsElement or a
        /// parent's Serialize supplies those. Attributes go first because they must precede child
        /// content, and the elements follow in the same order Deserialize expects them.
        /// </summary>
        public virtual void Serialize(global::System.Xml.XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.stav, "stav", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.cislo, "cislo", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.dat_ab, "dat_ab", "");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.dat_du, "dat_du", "http://tempuri.org/ds032002");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.dat_ds, "dat_ds", "http://tempuri.org/ds032002");
            obvaRel.Util.XmlUtil.WriteElement(xw, this.fakt_cast, "fakt_cast", "http://tempuri.org/ds032002");
            obvaRel.Util.XmlUtil.WriteElement(xw, this.hraz_cast, "hraz_cast", "http://tempuri.org/ds032002");
            // A null list writes nothing, and each item becomes its own faz element.
            if ((this.faz != null)) {
                foreach (obvaRel.Util.INativeSerializable item in this.faz) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "faz", "http://tempuri.org/ds032002");
                }
            }
            obvaRel.Util.XmlUtil.WriteElement(xw, this.pozn, "pozn", "http://tempuri.org/ds032002");
        }
        
        /// <summary>
        /// Wraps the content in an element named after the type, for use when this object is the
        /// document root.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("_faType", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on this element's start tag and leaves it on the node after the
        /// matching end tag, so a parent can go on with the next sibling. Problems are added to the
        /// reader and parsing continues, so a partly filled object is still returned.
        /// </summary>
        public static _faType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            {
                // Keys have the form namespace + ":" + local name; these three attributes have no
                // namespace, so stav is looked up as ":stav".
                System.Collections.Generic.HashSet<string> allowedAttrs = new System.Collections.Generic.HashSet<string>(new string[] {
                            ":stav",
                            ":cislo",
                            ":dat_ab"});
                // Namespace declarations and schema-instance attributes are let through; any other
                // attribute not in the set is recorded as unexpected, and parsing goes on.
                if (xr.MoveToFirstAttribute()) {
                    do {
                        // ignore namespace attributes
                        if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                    && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                    && (allowedAttrs.Contains((xr.NamespaceURI + (":" + xr.LocalName))) == false)))) {
                            xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {
                                        XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                                        XsdLineNr = 1351});
                        }
                    }
                    while (xr.MoveToNextAttribute());
                }
            }
            // Built with the default constructor, so dat_du and dat_ds hold fresh defaults when
            // their elements are missing; a matching element replaces them.
            _faType o = new _faType();
            // attributes
            if (xr.MoveToAttribute("stav", "")) {
                // Each attribute read goes through the reader's Try together with the schema
                // location to attach to an error.
                xr.Try(() => o.stav = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1361);
            }
            if (xr.MoveToAttribute("cislo", "")) {
                xr.Try(() => o.cislo = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1370);
            }
            if (xr.MoveToAttribute("dat_ab", "")) {
                xr.Try(() => o.dat_ab = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1371);
            }
            // Returns from the attributes to the element node itself, so that IsEmptyElement and
            // Depth refer to the element.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // Depth of this element's start tag; the matching end tag has the same depth,
                // which the recovery loop below relies on.
                int currentDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps onto the first child node.
                xr.Read();
                // dat_du
                if (Dasta4.http___tempuri_org_ds032002.dat_du.CanDeserialize(xr, "dat_du", "http://tempuri.org/ds032002")) {
                    o.dat_du = Dasta4.http___tempuri_org_ds032002.dat_du.Deserialize(xr);
                }
                // dat_ds
                if (Dasta4.http___tempuri_org_ds032002.dat_ds.CanDeserialize(xr, "dat_ds", "http://tempuri.org/ds032002")) {
                    o.dat_ds = Dasta4.http___tempuri_org_ds032002.dat_ds.Deserialize(xr);
                }
                // fakt_cast
                if (xr.IsElement("fakt_cast", "http://tempuri.org/ds032002")
                            && (xr.SkipNill() == false)) {
                    xr.Try(() => o.fakt_cast = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2961);
                }
                // hraz_cast
                if (xr.IsElement("hraz_cast", "http://tempuri.org/ds032002")
                            && (xr.SkipNill() == false)) {
                    xr.Try(() => o.hraz_cast = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2962);
                }
                // faz
                System.ComponentModel.BindingList<faz> lfaz = new System.ComponentModel.BindingList<faz>();
                // Collects consecutive faz elements; with none the result is an empty list, not
                // null.
                while (Dasta4.http___tempuri_org_ds032002.faz.CanDeserialize(xr, "faz", "http://tempuri.org/ds032002")) {
                    lfaz.Add(Dasta4.http___tempuri_org_ds032002.faz.Deserialize(xr));
                }
                // Assigned once after collection, so the setter sets __Parent on every item and
                // attaches a single ListChanged handler.
                o.faz = lfaz;
                // pozn
                if (xr.IsElement("pozn", "http://tempuri.org/ds032002")
                            && (xr.SkipNill() == false)) {
                    xr.Try(() => o.pozn = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2980);
                }
                // After the last known child the reader should sit on this element's end tag.
                // Anything else is recorded, and the reader skips forward to the node at the start
                // depth, which is the matching end tag.
                if ((xr.NodeType != global::System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {
                                XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                                XsdLineNr = 1351});
                    // jump up
                    while (xr.Read()) {
                        if ((xr.Depth == currentDepth)) {
                            break;
                        }
                    }
                }
            }
            else {
                // An empty element has no children, but ObjectParsingStart is still called so that
                // it stays paired with ObjectParsingEnd below.
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag or the empty element, so the caller resumes at the next
            // sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Top-level entry point. Content left after the root element is recorded as not fully
        /// parsed, and an exception thrown during parsing is recorded as well. Every recorded
        /// problem is passed to ThrowExceptionsIfAny before the object is returned.
        /// </summary>
        public static _faType Deserialize(System.IO.Stream sr, string path= null) {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                _faType o = null;
                try {
                    o = Dasta4.http___tempuri_org_ds032002._faType.Deserialize(xr);
                    if ((xr.EOF == false)) {
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        public static _faType Deserialize(string s) {
            // The string is encoded to UTF-8 bytes and parsed from an in-memory stream.
            return Dasta4.http___tempuri_org_ds032002._faType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }
        
        public static _faType DeserializeFromFile(string path) {
            // The file stream is disposed once parsing returns or throws.
            using (System.IO.FileStream sr = System.IO.File.OpenRead(path)) 
            {
                return Dasta4.http___tempuri_org_ds032002._faType.Deserialize(sr, null);
            }
        }
        
        /// <summary>
        /// Only the file read is asynchronous: the whole file is buffered in memory and then parsed
        /// synchronously by the stream overload.
        /// </summary>
        public static async System.Threading.Tasks.Task<_faType> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) 
            {
                // read the whole file asynchronously into memory
                using (System.IO.FileStream sr = System.IO.File.OpenRead(path)) {
                    await sr.CopyToAsync(ms);
                }
                // rewind the memory stream
                ms.Position = 0;
                // do the parsing synchronously
                return Dasta4.http___tempuri_org_ds032002._faType.Deserialize(ms, null);
            }
        }
        
        /// <summary>
        /// True only on an element start tag whose local name and namespace both match; end tags,
        /// text and whitespace nodes return false.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == global::System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// calledFromDerived skips the before and after hooks, so a subclass that calls this base
        /// method triggers them only once. When anonymous, the element path comes from a per-name
        /// counter: with parent path "root" and the counter returning 1, the path becomes
        /// root/…fa[2].
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path= null, bool anonymous= true, bool calledFromDerived= false, int? index= 0) {
            if ( calledFromDerived == false )
                ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}fa");
                path = (((path == null) 
                                ? "" 
                                : (path + "/")) 
                            + ("Q{http://tempuri.org/ds032002}fa" 
                            + ((index != null) 
                                ? ("[" + (index + 1) + "]") 
                                : "")));
            }
            // Elements are checked in schema order and then the attributes; violations accumulate,
            // and one failure does not stop the rest.
            ValidateDat_du(ctx, path);
            ValidateDat_ds(ctx, path);
            ValidateFakt_cast(ctx, path);
            ValidateHraz_cast(ctx, path);
            ValidateFaz(ctx, path);
            ValidatePozn(ctx, path);
            // attributes are considered a part of a node (same with text), therefore we're using the same path but throw Attribute exception
            ValidateStav(ctx, path);
            // attributes are considered a part of a node (same with text), therefore we're using the same path but throw Attribute exception
            ValidateCislo(ctx, path);
            // attributes are considered a part of a node (same with text), therefore we're using the same path but throw Attribute exception
            ValidateDat_ab(ctx, path);
            // The context's own Validate hook runs after every member has been checked.
            if ( calledFromDerived == false )
                ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// A present child validates itself under its own path and is marked non-anonymous, so it
        /// does not build a counter-based path of its own. A missing child adds a Required
        /// violation.
        /// </summary>
        public void ValidateDat_du(obvaRel.Xsd.ValidationContext ctx, string path= null) {
            if ((this.dat_du != null)) {
                this.dat_du.Validate(ctx, ((((path == null) 
                                ? "" 
                                : (path + "/")) 
                            + "Q{http://tempuri.org/ds032002}dat_du") + ""), false, false, 0);
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{http://tempuri.org/ds032002}dat_du"), "Required", null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                            XsdLineNr = 468});
            }
        }
        
        public void ValidateDat_ds(obvaRel.Xsd.ValidationContext ctx, string path= null) {
            // Same pattern as ValidateDat_du: delegate when present, report Required when null.
            if ((this.dat_ds != null)) {
                this.dat_ds.Validate(ctx, ((((path == null) 
                                ? "" 
                                : (path + "/")) 
                            + "Q{http://tempuri.org/ds032002}dat_ds") + ""), false, false, 0);
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{http://tempuri.org/ds032002}dat_ds"), "Required", null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                            XsdLineNr = 300});
            }
        }
        
        /// <summary>
        /// Only presence is checked, so an empty string passes.
        /// </summary>
        public void ValidateFakt_cast(obvaRel.Xsd.ValidationContext ctx, string path= null) {
            if ((this.fakt_cast != null)) {
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{http://tempuri.org/ds032002}fakt_cast"), "Required", null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                            XsdLineNr = 2961});
            }
        }
        
        /// <summary>
        /// hraz_cast is optional and has no value checks, so nothing is reported whatever it holds;
        /// ValidatePozn, ValidateCislo and ValidateDat_ab behave the same way.
        /// </summary>
        public void ValidateHraz_cast(obvaRel.Xsd.ValidationContext ctx, string path= null) {
            if ((this.hraz_cast != null)) {
            }
        }
        
        /// <summary>
        /// Each item's path gets a 1-based position, while the index argument stays 0-based: the
        /// third item is validated under …faz[3] with index 2. A null or empty list reports
        /// nothing.
        /// </summary>
        public void ValidateFaz(obvaRel.Xsd.ValidationContext ctx, string path= null) {
            if (((this.faz != null) 
                        && (System.Linq.Enumerable.Count(this.faz) > 0))) {
                int index_faz = 0;
                foreach (obvaRel.Xsd.IValidatable item in this.faz) {
                    item.Validate(ctx, ((((path == null) 
                                    ? "" 
                                    : (path + "/")) 
                                + "Q{http://tempuri.org/ds032002}faz") + ("[" + (index_faz + 1) + "]")), false, false, index_faz);
                    index_faz = (index_faz + 1);
                }
            }
        }
        
        public void ValidatePozn(obvaRel.Xsd.ValidationContext ctx, string path= null) {
            if ((this.pozn != null)) {
            }
        }
        
        public void ValidateStav(obvaRel.Xsd.ValidationContext ctx, string path= null) {
            if ((this.stav != null)) {
                {
                    string[] list = new string[] {
                            "P",
                            "V",
                            "N"};
                    if ((System.Linq.Enumerable.Contains(list, (stav ?? "")) == false)) {
                        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@stav]"), "Enumeration", "new []{\"P\", \"V\", \"N\"}", stav, stav) {
                                    XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                                    XsdLineNr = 1361});
                    }
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@stav]"), "Required", null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                            XsdLineNr = 1361});
            }
        }
        
        public void ValidateCislo(obvaRel.Xsd.ValidationContext ctx, string path= null) {
            if ((this.cislo != null)) {
            }
        }
        
        public void ValidateDat_ab(obvaRel.Xsd.ValidationContext ctx, string path= null) {
            if ((this.dat_ab != null)) {
            }
        }
        
        /// <summary>
        /// The reference check means that assigning the same instance again raises no notification.
        /// A new non-null child gets __Parent set to this object.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="dat_du", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_faType:dat_du", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public dat_du dat_du {
            get {
                return this._dat_du;
            }
            set {
                if ((object.ReferenceEquals(value, this._dat_du) == false)) {
                    this._dat_du = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("dat_du");
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="dat_ds", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_faType:dat_ds", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public dat_ds dat_ds {
            get {
                return this._dat_ds;
            }
            set {
                if ((object.ReferenceEquals(value, this._dat_ds) == false)) {
                    this._dat_ds = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("dat_ds");
                }
            }
        }
        
        /// <summary>
        /// The string setters compare by value, so assigning equal text held in a different string
        /// instance raises nothing.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="fakt_cast", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_faType:fakt_cast", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string fakt_cast {
            get {
                return this._fakt_cast;
            }
            set {
                if ((value != this._fakt_cast)) {
                    this._fakt_cast = value;
                    this.NotifyPropertyChanged("fakt_cast");
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="hraz_cast", Optional=true, NodeUri="http://tempuri.org/ds032002:_faType:hraz_cast", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string hraz_cast {
            get {
                return this._hraz_cast;
            }
            set {
                if ((value != this._hraz_cast)) {
                    this._hraz_cast = value;
                    this.NotifyPropertyChanged("hraz_cast");
                }
            }
        }
        
        /// <summary>
        /// Setting a new list sets __Parent on the items already in it and subscribes a handler.
        /// That handler sets __Parent on items added later and forwards every list change to the
        /// tree listener, but not to PropertyChanged subscribers.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="faz", Optional=true, NodeUri="http://tempuri.org/ds032002:_faType:faz", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public System.ComponentModel.BindingList<faz> faz {
            get {
                return this._faz;
            }
            set {
                if ((object.ReferenceEquals(value, this._faz) == false)) {
                    this._faz = value;
                    if ((value != null)) {
                        foreach (faz item in value) {
                            item.__Parent = this;
                        }
                        // The handler captures value, the list being assigned here, and indexes
                        // into it with e.NewIndex.
                        this.faz.ListChanged += ((object sender, System.ComponentModel.ListChangedEventArgs e) => {
                            if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("faz"));
                        });
                    }
                    this.NotifyPropertyChanged("faz");
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="pozn", Optional=true, NodeUri="http://tempuri.org/ds032002:_faType:pozn", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string pozn {
            get {
                return this._pozn;
            }
            set {
                if ((value != this._pozn)) {
                    this._pozn = value;
                    this.NotifyPropertyChanged("pozn");
                }
            }
        }
        
        /// <summary>
        /// The enumeration metadata repeats the list that ValidateStav checks; the setter stores
        /// any string, and only validation reports a bad value.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="stav", Enumeration=new string[] {
                "P",
                "V",
                "N"}, Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_faType:stav", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string stav {
            get {
                return this._stav;
            }
            set {
                if ((value != this._stav)) {
                    this._stav = value;
                    this.NotifyPropertyChanged("stav");
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="cislo", Optional=true, NodeUri="http://tempuri.org/ds032002:_faType:cislo", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string cislo {
            get {
                return this._cislo;
            }
            set {
                if ((value != this._cislo)) {
                    this._cislo = value;
                    this.NotifyPropertyChanged("cislo");
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="dat_ab", Optional=true, NodeUri="http://tempuri.org/ds032002:_faType:dat_ab", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string dat_ab {
            get {
                return this._dat_ab;
            }
            set {
                if ((value != this._dat_ab)) {
                    this._dat_ab = value;
                    this.NotifyPropertyChanged("dat_ab");
                }
            }
        }
        
        /// <summary>
        /// Excluded from Entity Framework mapping and XmlSerializer, and it is not part of the XML
        /// this class writes.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_faType:__Parent")]
        public object __Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
        
        /// <summary>
        /// When dest is already in DestInstances, it is returned at once; this stops cycles and
        /// copies shared objects only once. Strings go first, then child objects through
        /// ctx.GetInstance, so the same source object always maps to the same copy.
        /// </summary>
        public _faType CopyTo(_faType dest, MappingContext ctx) {
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            this.CopyToAtomic(dest);
            if ((this.dat_du != null)) {
                dest.dat_du = this.dat_du.CopyTo(ctx.GetInstance<dat_du>(this.dat_du), ctx);
            }
            else {
                // A null source child clears the destination's child as well.
                dest.dat_du = null;
            }
            if ((this.dat_ds != null)) {
                dest.dat_ds = this.dat_ds.CopyTo(ctx.GetInstance<dat_ds>(this.dat_ds), ctx);
            }
            else {
                dest.dat_ds = null;
            }
            // dest.faz is assigned only when the source list has at least one item.
            if (((this.faz != null) 
                        && System.Linq.Enumerable.Any(this.faz))) {
                dest.faz = obvaRel.Util.LinqUtil.ToBindingList(System.Linq.Enumerable.Select(this.faz, ((o) => {
                            return o.CopyTo(ctx.GetInstance<faz>(o), ctx);
                        })));
            }
            // Lets the context run its follow-up step once dest is complete.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            // A fresh destination and a fresh context give a deep copy that shares no child
            // objects with the source; the default dat_du and dat_ds from the constructor are
            // replaced when the source has them.
            return this.CopyTo(new _faType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the string members, through the setters, so dest raises a change
        /// notification for each value that differs.
        /// </summary>
        public _faType CopyToAtomic(_faType dest) {
            dest.fakt_cast = this.fakt_cast;
            dest.hraz_cast = this.hraz_cast;
            dest.pozn = this.pozn;
            dest.stav = this.stav;
            dest.cislo = this.cislo;
            dest.dat_ab = this.dat_ab;
            return dest;
        }
        
        /// <summary>
        /// Joins the members that are not empty with ", " in element order, with faz items joined
        /// inside their own slot. If dat_du and dat_ds render as empty, fakt_cast is "A" and stav
        /// is "P", the result is "A, P"; an empty faz list adds nothing.
        /// </summary>
        public override string ToString() {
            return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(new string[] {
                        ("" + this.dat_du),
                        ("" + this.dat_ds),
                        (this.fakt_cast ?? ""),
                        (this.hraz_cast ?? ""),
                        ((this.faz == null) 
                                ? "" 
                                : obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Select(this.faz, ((o) => {
                                    return ("" + o);
                                })), ", ")),
                        (this.pozn ?? ""),
                        (this.stav ?? ""),
                        (this.cislo ?? ""),
                        (this.dat_ab ?? "")}, ((o) => {
                    return (o != "");
                })), ", ");
        }
        
        /// <summary>
        /// A null context or node is created here. When this object was mapped before, the earlier
        /// node's children are copied into _n instead of recursing, which stops endless recursion
        /// on shared or cyclic references.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n= null, obvaRel.Xsd.INodeMap ctx= null) {
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() {
                            Name = "_faType"};
            }
            obvaRel.Xsd.Node _nForTypePath;
            if (ctx.TryGetNode(this, out _nForTypePath)) {
                _n.AddChildrenFromTypeNode(_nForTypePath);
                return _n;
            }
            // Registered before the children are visited, so a child that leads back to this
            // object finds it.
            ctx.AddNode(this, _n);
            // The required members stav and fakt_cast are always added, with an empty Value when
            // null; the optional ones are added only when set, and MinOccurs and MaxOccurs follow
            // their multiplicity.
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "stav",
                        Label = "stav",
                        Value = (this.stav ?? ""),
                        ValueObj = this.stav,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            if ((this.cislo != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "cislo",
                            Label = "cislo",
                            Value = (this.cislo ?? ""),
                            ValueObj = this.cislo,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.dat_ab != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "dat_ab",
                            Label = "dat_ab",
                            Value = (this.dat_ab ?? ""),
                            ValueObj = this.dat_ab,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.dat_du != null)) {
                _n.Add(this.dat_du.ToNode(new obvaRel.Xsd.Node() {
                                    Name = "dat_du",
                                    Label = "dat_du",
                                    ValueObj = this.dat_du,
                                    MinOccurs = 1,
                                    MaxOccurs = 1}, ctx));
            }
            if ((this.dat_ds != null)) {
                _n.Add(this.dat_ds.ToNode(new obvaRel.Xsd.Node() {
                                    Name = "dat_ds",
                                    Label = "dat_ds",
                                    ValueObj = this.dat_ds,
                                    MinOccurs = 1,
                                    MaxOccurs = 1}, ctx));
            }
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "fakt_cast",
                        Label = "fakt_cast",
                        Value = (this.fakt_cast ?? ""),
                        ValueObj = this.fakt_cast,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            if ((this.hraz_cast != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "hraz_cast",
                            Label = "hraz_cast",
                            Value = (this.hraz_cast ?? ""),
                            ValueObj = this.hraz_cast,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.faz != null)) {
                int index_faz = 0;
                // OfType drops null items and items that do not implement ITree, so Index counts
                // only the items added, from 0.
                foreach (obvaRel.Xsd.ITree item in System.Linq.Enumerable.OfType<obvaRel.Xsd.ITree>(this.faz)) {
                    _n.Add(item.ToNode(new obvaRel.Xsd.Node() {
                                        Name = "faz",
                                        Label = "faz",
                                        ValueObj = item,
                                        Index = index_faz,
                                        MinOccurs = 0,
                                        MaxOccurs = int.MaxValue}, ctx));
                    index_faz = (index_faz + 1);
                }
            }
            if ((this.pozn != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "pozn",
                            Label = "pozn",
                            Value = (this.pozn ?? ""),
                            ValueObj = this.pozn,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            // The node points back at this object after all children are added.
            _n.ValueObj = this;
            return _n;
        }
    }
}
