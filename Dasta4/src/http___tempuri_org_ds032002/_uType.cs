/*
 * Maps one XML element of the ds032002 schema to an object with two optional single children
 * (garant_dat, uks) and four repeating child lists (ua, urf, utm, uot). Serialize and Deserialize
 * handle those children in one fixed order, and Validate and ToNode walk them in that same order.
 * The property setters set each child's __Parent to this object. They also forward changes to
 * PropertyChanged subscribers and to TreeExtensions.NotifyListener. The CopyTo overloads copy the
 * tree either into another _uType or into the uType class of the urn_cz__mzcr_ns_dasta_ds4_ds_ip
 * model, sharing a MappingContext that collects errors and tracks instances that were already
 * copied.
 */
namespace Dasta4.http___tempuri_org_ds032002 {
    using System.Linq;


    /// <summary>
    /// _uType from http://tempuri.org/ds032002 ds032002.xsd:855
    /// </summary>
    [obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:_uType", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public class _uType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Backing delegate for PropertyChanged. The event accessors swap it with
        /// compare-and-exchange instead of a lock.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler mPropertyChanged;
        
        /// <summary>
        /// The four lists are assigned through their property setters, so each empty list already
        /// has its ListChanged handler attached. garant_dat and uks stay null until something sets
        /// them.
        /// </summary>
        public _uType() {
            this.ua = new System.ComponentModel.BindingList<ua>();
            this.urf = new System.ComponentModel.BindingList<urf>();
            this.utm = new System.ComponentModel.BindingList<utm>();
            this.uot = new System.ComponentModel.BindingList<uot>();
            this.InitDefaults();
        }
        
        /// <summary>
        /// Unlike the parameterless constructor, this one leaves all four lists null. Code that
        /// uses such an instance must expect null lists, as Serialize, Validate and ToString
        /// already do.
        /// </summary>
        public _uType(bool initDefaults) {
            if (initDefaults) this.InitDefaults();
        }
        
        /// <summary>
        /// Empty here; both constructors call it so that derived classes can set default values.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        /// <summary>
        /// Subscribing and unsubscribing are lock-free. Each loop builds a new combined delegate
        /// from the value it read, then retries if another thread replaced mPropertyChanged in the
        /// meantime, so no concurrent add or remove is lost.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler prevHandler;
                System.ComponentModel.PropertyChangedEventHandler newHandler;
                do {
                    prevHandler = this.mPropertyChanged;
                    newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(prevHandler, value)));
                }
                while ((object)prevHandler != System.Threading.Interlocked.CompareExchange(ref this.mPropertyChanged, newHandler, prevHandler));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler prevHandler;
                System.ComponentModel.PropertyChangedEventHandler newHandler;
                do {
                    prevHandler = this.mPropertyChanged;
                    newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(prevHandler, value)));
                }
                while ((object)prevHandler != System.Threading.Interlocked.CompareExchange(ref this.mPropertyChanged, newHandler, prevHandler));
            }
        }
        
        /// <summary>
        /// Raises PropertyChanged and then always informs the tree listener for the same property
        /// name. An exception from a subscriber is traced instead of propagated, so the listener
        /// call still runs. The remaining subscribers in the invocation list are skipped after the
        /// first one throws.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            try {
                if (this.mPropertyChanged != null) {
                    this.mPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// 
        ///     XSD index = 855
        ///     Type uType
        /// 
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // Child elements are written in this order: garant_dat, every ua, every urf, every
            // utm, uks, every uot. Deserialize reads them back in exactly this sequence, so the
            // two methods must be changed together.
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.garant_dat, "garant_dat", "http://tempuri.org/ds032002");
            // A null list writes nothing, and an empty list also writes nothing.
            if ((this.ua != null)) {
                foreach (ua o in this.ua) {
                    obvaRel.Util.INativeSerializable node = o;
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, node, "ua", "http://tempuri.org/ds032002");
                }
            }
            if ((this.urf != null)) {
                foreach (urf o in this.urf) {
                    obvaRel.Util.INativeSerializable node = o;
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, node, "urf", "http://tempuri.org/ds032002");
                }
            }
            if ((this.utm != null)) {
                foreach (utm o in this.utm) {
                    obvaRel.Util.INativeSerializable node = o;
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, node, "utm", "http://tempuri.org/ds032002");
                }
            }
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.uks, "uks", "http://tempuri.org/ds032002");
            if ((this.uot != null)) {
                foreach (uot o in this.uot) {
                    obvaRel.Util.INativeSerializable node = o;
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, node, "uot", "http://tempuri.org/ds032002");
                }
            }
        }
        
        /// <summary>
        /// Serializes current _uType object into an XML document
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            // Serialize writes only the children, so this wrapper supplies the enclosing _uType
            // start and end tags.
            xw.WriteStartElement("_uType", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Deserializes workflow markup into an _uType object
        /// </summary>
        /// <returns>_uType object</returns>
        public static _uType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // Attributes
            if (xr.MoveToFirstAttribute()) {
                // Only the first attribute is examined. Namespace declarations and xsi attributes
                // are accepted. Any other first attribute is recorded on the reader as an
                // exception and parsing goes on.
                if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                            && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"))) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=855});
                };
            }
            // A new _uType always starts with non-null empty lists, so an empty element still
            // produces an object with four empty lists.
            _uType result = new _uType();
            // Returns the reader from the attribute to the element node, so that IsEmptyElement
            // and Depth describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // Depth of the start tag. It is used below to skip to the matching end tag if
                // unexpected content is found.
                int depth = xr.Depth;
                xr.ObjectParsingStart(result);
                // Moves onto the first child node, where the CanDeserialize checks begin.
                xr.Read();
                // Elements
                if (Dasta4.http___tempuri_org_ds032002.garant_dat.CanDeserialize(xr, "garant_dat", "http://tempuri.org/ds032002")) result.garant_dat = Dasta4.http___tempuri_org_ds032002.garant_dat.Deserialize(xr);
                // Each while loop takes consecutive elements with one name. For example,
                // <ua/><ua/><uks/> gives c1 two items, leaves c2 and c3 empty, and then sets uks.
                // A ua appearing after a urf is no longer matched and falls through to the
                // unexpected-node branch.
                System.ComponentModel.BindingList<ua> c1 = new System.ComponentModel.BindingList<ua>();
                while (Dasta4.http___tempuri_org_ds032002.ua.CanDeserialize(xr, "ua", "http://tempuri.org/ds032002")) {
                    c1.Add(Dasta4.http___tempuri_org_ds032002.ua.Deserialize(xr));
                }
                // Assigning through the setter sets the parents of the parsed items and hooks the
                // list's change notifications.
                result.ua = c1;
                System.ComponentModel.BindingList<urf> c2 = new System.ComponentModel.BindingList<urf>();
                while (Dasta4.http___tempuri_org_ds032002.urf.CanDeserialize(xr, "urf", "http://tempuri.org/ds032002")) {
                    c2.Add(Dasta4.http___tempuri_org_ds032002.urf.Deserialize(xr));
                }
                result.urf = c2;
                System.ComponentModel.BindingList<utm> c3 = new System.ComponentModel.BindingList<utm>();
                while (Dasta4.http___tempuri_org_ds032002.utm.CanDeserialize(xr, "utm", "http://tempuri.org/ds032002")) {
                    c3.Add(Dasta4.http___tempuri_org_ds032002.utm.Deserialize(xr));
                }
                result.utm = c3;
                if (Dasta4.http___tempuri_org_ds032002.uks.CanDeserialize(xr, "uks", "http://tempuri.org/ds032002")) result.uks = Dasta4.http___tempuri_org_ds032002.uks.Deserialize(xr);
                System.ComponentModel.BindingList<uot> c4 = new System.ComponentModel.BindingList<uot>();
                while (Dasta4.http___tempuri_org_ds032002.uot.CanDeserialize(xr, "uot", "http://tempuri.org/ds032002")) {
                    c4.Add(Dasta4.http___tempuri_org_ds032002.uot.Deserialize(xr));
                }
                result.uot = c4;
                // Anything other than the end tag at this point is out of sequence or unknown. It
                // is recorded, and every node up to the element's own end tag, which sits at the
                // saved depth, is read past without being parsed.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=855});
                    while ((xr.Read() && (xr.Depth != depth))) {
                    }
                }
            }
            else {
                // An empty element has no children to read, but it still gets the same start and
                // end notifications as a full one.
                xr.ObjectParsingStart(result);
            }
            // Moves past the end tag, or past the empty element, so that the caller's reader is
            // positioned on the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(result);
            return result;
        }
        
        /// <summary>
        /// Deserializes assign markup into an _uType object
        /// </summary>
        /// <returns>_uType object</returns>
        public static _uType Deserialize(System.IO.Stream sr, string path = null) {
            // The path is handed to the reader, which attaches it to the exceptions it creates.
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                _uType result = null;
                try {
                    result = _uType.Deserialize(xr);
                    // After the root element has been read, the reader should be at end of file.
                    // Leftover content is reported as not fully parsed.
                    if (!xr.EOF) {
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return result;
            }
        }
        
        /// <summary>
        /// The string is encoded as UTF-8 bytes and parsed through the stream overload with no
        /// path.
        /// </summary>
        public static _uType Deserialize(string s) {
            return _uType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        /// <summary>
        /// The file path is not passed on to the stream overload, so errors from this call carry no
        /// path.
        /// </summary>
        public static _uType DeserializeFromFile(string path) {
            using (System.IO.FileStream sr = System.IO.File.OpenRead(path)) {
                return _uType.Deserialize(sr);
            }
        }
        
        /// <summary>
        /// Reads the whole file into memory asynchronously, then parses it synchronously from that
        /// buffer.
        /// </summary>
        public static async System.Threading.Tasks.Task<_uType> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream sr = System.IO.File.OpenRead(path)) {
                    await sr.CopyToAsync(ms);
                    // CopyToAsync leaves the position at the end of the buffer. Without this
                    // rewind the reader would see no input.
                    ms.Position = 0;
                    return _uType.Deserialize(ms, null);
                }
            }
        }
        
        /// <summary>
        /// True only when the reader is on a start element whose namespace and local name both
        /// equal the given values. Text, whitespace and end tags always return false.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// calledFromDerived suppresses the before and after context hooks, so that a derived
        /// type's Validate runs them only once. The children are validated between the two hooks,
        /// in the same order as Serialize.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if ((!calledFromDerived)) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}u");
                path = (((path == null) ? "" : (path + "/"))
                            + ("Q{http://tempuri.org/ds032002}u" 
                            + ((index != null) ? ("[" 
                            + ((index + 1) + "]")) : "")));
            }
            this.ValidateGarant_dat(ctx, path);
            this.ValidateUa(ctx, path);
            this.ValidateUrf(ctx, path);
            this.ValidateUtm(ctx, path);
            this.ValidateUks(ctx, path);
            this.ValidateUot(ctx, path);
            if ((!calledFromDerived)) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// The element is optional, so a null value is skipped. Otherwise it is validated with its
        /// own path segment, anonymous false and index 0.
        /// </summary>
        public void ValidateGarant_dat(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.garant_dat != null)) {
                this.garant_dat.Validate(ctx, (((path == null) ? "" : (path + "/")) + "Q{http://tempuri.org/ds032002}garant_dat"), false, false, 0);
            }
        }
        
        /// <summary>
        /// Each item gets a one-based position in its path and a zero-based index argument. The
        /// third ua, for example, gets "[3]" in its path and index 2. A null or empty list
        /// validates nothing.
        /// </summary>
        public void ValidateUa(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (((this.ua != null) 
                        && (this.ua.Count() > 0))) {
                int i = 0;
                foreach (obvaRel.Xsd.IValidatable item in this.ua) {
                    item.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                    + ("Q{http://tempuri.org/ds032002}ua" 
                                    + ("["
                                    + ((i + 1) + "]")))), false, false, i);
                    i = (i + 1);
                }
            }
        }
        
        /// <summary>
        /// Same scheme as ValidateUa: one-based position in the path, zero-based index argument,
        /// and nothing for a null or empty list.
        /// </summary>
        public void ValidateUrf(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (((this.urf != null) 
                        && (this.urf.Count() > 0))) {
                int i = 0;
                foreach (obvaRel.Xsd.IValidatable item in this.urf) {
                    item.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                    + ("Q{http://tempuri.org/ds032002}urf" 
                                    + ("["
                                    + ((i + 1) + "]")))), false, false, i);
                    i = (i + 1);
                }
            }
        }
        
        /// <summary>
        /// Same scheme as ValidateUa, applied to the utm items.
        /// </summary>
        public void ValidateUtm(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (((this.utm != null) 
                        && (this.utm.Count() > 0))) {
                int i = 0;
                foreach (obvaRel.Xsd.IValidatable item in this.utm) {
                    item.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                    + ("Q{http://tempuri.org/ds032002}utm" 
                                    + ("["
                                    + ((i + 1) + "]")))), false, false, i);
                    i = (i + 1);
                }
            }
        }
        
        /// <summary>
        /// Optional single element, handled like garant_dat with its own path segment and index 0.
        /// </summary>
        public void ValidateUks(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.uks != null)) {
                this.uks.Validate(ctx, (((path == null) ? "" : (path + "/")) + "Q{http://tempuri.org/ds032002}uks"), false, false, 0);
            }
        }
        
        /// <summary>
        /// Same scheme as ValidateUa, applied to the uot items.
        /// </summary>
        public void ValidateUot(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (((this.uot != null) 
                        && (this.uot.Count() > 0))) {
                int i = 0;
                foreach (obvaRel.Xsd.IValidatable item in this.uot) {
                    item.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                    + ("Q{http://tempuri.org/ds032002}uot" 
                                    + ("["
                                    + ((i + 1) + "]")))), false, false, i);
                    i = (i + 1);
                }
            }
        }

        /// <summary>
        /// 
        ///         skupina pro garanta dat
        ///     
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="garant_dat", Optional=true, NodeUri="http://tempuri.org/ds032002:_uType:garant_dat", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public garant_dat garant_dat {
            // Returns the backing field directly. No copy is made.
            get {
                return this._garant_dat;
            }
            set {
                // The change test compares references, so assigning the same instance again
                // neither resets the parent nor raises a notification. Assigning null clears the
                // field and still notifies.
                if ((this._garant_dat != value)) {
                    this._garant_dat = value;
                    if ((value != null)) value.__Parent = this;
                    this.NotifyPropertyChanged("garant_dat");
                }
            }
        }
        protected garant_dat _garant_dat;
        
        /// <summary>
        /// Setting this property marks every item already in the new list with this object as its
        /// parent. It also subscribes to the list's ListChanged event. Items added later get their
        /// parent set, null items are left alone, and every kind of list change is forwarded to the
        /// tree listener. PropertyChanged subscribers hear only about replacement of the whole
        /// list, not about changes to its contents.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="ua", Optional=true, NodeUri="http://tempuri.org/ds032002:_uType:ua", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public System.ComponentModel.BindingList<ua> ua {
            get {
                return this._ua;
            }
            set {
                if ((this._ua != value)) {
                    this._ua = value;
                    if ((value != null)) {
                        foreach (ua o in value) {
                            o.__Parent = this;
                        }
                        // The handler captures the assigned list as value, so value[e.NewIndex]
                        // reads the item that was just added to that list.
                        this.ua.ListChanged += (sender, e) => {
                            if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("ua"));
                        };
                    }
                    this.NotifyPropertyChanged("ua");
                }
            }
        }
        protected System.ComponentModel.BindingList<ua> _ua;
        
        /// <summary>
        /// Same behaviour as the ua property: parents are set for current and later items, and list
        /// changes are forwarded to the tree listener.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="urf", Optional=true, NodeUri="http://tempuri.org/ds032002:_uType:urf", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public System.ComponentModel.BindingList<urf> urf {
            get {
                return this._urf;
            }
            set {
                if ((this._urf != value)) {
                    this._urf = value;
                    if ((value != null)) {
                        foreach (urf o in value) {
                            o.__Parent = this;
                        }
                        this.urf.ListChanged += (sender, e) => {
                            if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("urf"));
                        };
                    }
                    this.NotifyPropertyChanged("urf");
                }
            }
        }
        protected System.ComponentModel.BindingList<urf> _urf;
        
        /// <summary>
        /// Same behaviour as the ua property, for the utm list.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="utm", Optional=true, NodeUri="http://tempuri.org/ds032002:_uType:utm", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public System.ComponentModel.BindingList<utm> utm {
            get {
                return this._utm;
            }
            set {
                if ((this._utm != value)) {
                    this._utm = value;
                    if ((value != null)) {
                        foreach (utm o in value) {
                            o.__Parent = this;
                        }
                        this.utm.ListChanged += (sender, e) => {
                            if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("utm"));
                        };
                    }
                    this.NotifyPropertyChanged("utm");
                }
            }
        }
        protected System.ComponentModel.BindingList<utm> _utm;
        
        /// <summary>
        /// 
        ///         skupina pro praci s datoveni schrankou
        ///     
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="uks", Optional=true, NodeUri="http://tempuri.org/ds032002:_uType:uks", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public uks uks {
            // Same pattern as garant_dat: the reference-change check, then the parent link, then
            // the notification.
            get {
                return this._uks;
            }
            set {
                if ((this._uks != value)) {
                    this._uks = value;
                    if ((value != null)) value.__Parent = this;
                    this.NotifyPropertyChanged("uks");
                }
            }
        }
        protected uks _uks;
        
        /// <summary>
        /// Same behaviour as the ua property, for the uot list.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="uot", Optional=true, NodeUri="http://tempuri.org/ds032002:_uType:uot", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public System.ComponentModel.BindingList<uot> uot {
            get {
                return this._uot;
            }
            set {
                if ((this._uot != value)) {
                    this._uot = value;
                    if ((value != null)) {
                        foreach (uot o in value) {
                            o.__Parent = this;
                        }
                        this.uot.ListChanged += (sender, e) => {
                            if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("uot"));
                        };
                    }
                    this.NotifyPropertyChanged("uot");
                }
            }
        }
        protected System.ComponentModel.BindingList<uot> _uot;
        
        /// <summary>
        /// Owner in the object tree. It is set by the parent's property setters and is not raised
        /// through PropertyChanged.
        /// </summary>
        private object ___Parent;
        
        /// <summary>
        /// Kept out of Entity Framework mapping and XmlSerializer output, so the back-reference is
        /// never persisted.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_uType:__Parent")]
        public object __Parent {
            get {
                return this.___Parent;
            }
            set {
                this.___Parent = value;
            }
        }
        
        /// <summary>
        /// Copies properties of the current _uType object to dest _uTypeObject
        /// </summary>
        /// <returns> Mapped type in the new model</returns>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.uType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.uType dest, MappingContext ctx) {
            // Copies into the other model, casting each source child to its underscore-prefixed
            // type first. Any exception, for example from a failed cast, is added to ctx, and dest
            // is returned holding whatever fields were copied before the failure.
            try {
                if ((this.garant_dat != null)) {
                    dest.garant_dat = ((Dasta4.http___tempuri_org_ds032002._garant_datType)(this.garant_dat)).CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType(), ctx);
                }
                // A null or empty source list leaves dest's list as it was. It is neither cleared
                // nor replaced.
                if (((this.ua != null) 
                            && this.ua.Any())) {
                    dest.ua = obvaRel.Util.LinqUtil.ToBindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.uaType>(((System.Collections.Generic.IEnumerable<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.uaType>)(this.ua.Select<ua, Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.uaType>((o) => 
                                ((Dasta4.http___tempuri_org_ds032002._uaType)(o)).CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.uaType(), ctx)))));
                }
                if (((this.urf != null) 
                            && this.urf.Any())) {
                    dest.urf = obvaRel.Util.LinqUtil.ToBindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType>(((System.Collections.Generic.IEnumerable<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType>)(this.urf.Select<urf, Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType>((o) => 
                                ((Dasta4.http___tempuri_org_ds032002._urfType)(o)).CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType(), ctx)))));
                }
                if (((this.utm != null) 
                            && this.utm.Any())) {
                    dest.utm = obvaRel.Util.LinqUtil.ToBindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.utmType>(((System.Collections.Generic.IEnumerable<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.utmType>)(this.utm.Select<utm, Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.utmType>((o) => 
                                ((Dasta4.http___tempuri_org_ds032002._utmType)(o)).CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.utmType(), ctx)))));
                }
                // uks is copied without a cast, unlike the other children.
                if ((this.uks != null)) {
                    dest.uks = this.uks.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.uksType(), ctx);
                }
                if (((this.uot != null) 
                            && this.uot.Any())) {
                    dest.uot = obvaRel.Util.LinqUtil.ToBindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.uotType>(((System.Collections.Generic.IEnumerable<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.uotType>)(this.uot.Select<uot, Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.uotType>((o) => 
                                ((Dasta4.http___tempuri_org_ds032002._uotType)(o)).CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.uotType(), ctx)))));
                }
            }
            catch (System.Exception e) {
                ctx.AddException(e);
            }
            return dest;
        }
        
        /// <summary>
        /// Copies properties of the current _uType object to dest _uTypeObject
        /// </summary>
        public _uType CopyTo(_uType dest, MappingContext ctx) {
            // DestInstances acts as a visited set. When dest has already been filled in this copy,
            // it is returned at once, which stops endless recursion through shared or cyclic
            // references.
            if (!ctx.DestInstances.Add(dest)) return dest;
            if ((this.garant_dat != null)) {
                // The destination object for each source child comes from ctx.GetInstance, so
                // shared source children are resolved through the context rather than by
                // constructing a new object here.
                dest.garant_dat = this.garant_dat.CopyTo(ctx.GetInstance<garant_dat>(this.garant_dat), ctx);
            }
            else {
                // Single children are mirrored exactly, so a null source clears the destination.
                // Lists are different: a null or empty source list leaves the destination list
                // untouched.
                dest.garant_dat = null;
            }
            if (((this.ua != null) 
                        && this.ua.Any())) {
                dest.ua = obvaRel.Util.LinqUtil.ToBindingList<ua>(((System.Collections.Generic.IEnumerable<ua>)(this.ua.Select<ua, ua>((o) => 
                            o.CopyTo(ctx.GetInstance<ua>(o), ctx)))));
            }
            if (((this.urf != null) 
                        && this.urf.Any())) {
                dest.urf = obvaRel.Util.LinqUtil.ToBindingList<urf>(((System.Collections.Generic.IEnumerable<urf>)(this.urf.Select<urf, urf>((o) => 
                            o.CopyTo(ctx.GetInstance<urf>(o), ctx)))));
            }
            if (((this.utm != null) 
                        && this.utm.Any())) {
                dest.utm = obvaRel.Util.LinqUtil.ToBindingList<utm>(((System.Collections.Generic.IEnumerable<utm>)(this.utm.Select<utm, utm>((o) => 
                            o.CopyTo(ctx.GetInstance<utm>(o), ctx)))));
            }
            if ((this.uks != null)) {
                dest.uks = this.uks.CopyTo(ctx.GetInstance<uks>(this.uks), ctx);
            }
            else {
                dest.uks = null;
            }
            if (((this.uot != null) 
                        && this.uot.Any())) {
                dest.uot = obvaRel.Util.LinqUtil.ToBindingList<uot>(((System.Collections.Generic.IEnumerable<uot>)(this.uot.Select<uot, uot>((o) => 
                            o.CopyTo(ctx.GetInstance<uot>(o), ctx)))));
            }
            // Hook that lets the context act once all children of this object have been copied.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Create an deep copy of the current _uType object
        /// </summary>
        public object Clone() {
            // Uses a fresh context, so instance tracking starts empty. The new target begins with
            // empty lists, so empty source lists give empty lists in the clone.
            return this.CopyTo(new Dasta4.http___tempuri_org_ds032002._uType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies properties of the current _uType object to dest _uType object. No nested objects are copied.
        /// </summary>
        public _uType CopyToAtomic(_uType dest) {
            // The type has no simple-valued fields, so there is nothing to copy and dest comes
            // back unchanged.
            return dest;
        }
        
        public override string ToString() {
            // Joins the text of every child with ", " and drops parts that come out empty. For
            // example, garant_dat "G", ua items "A" and "B", and all other children null or empty
            // gives "G, A, B".
            return string.Join(", ", new []{(this.garant_dat == null) ? "" : this.garant_dat + "", (this.ua == null) ? "" : string.Join(", ", from o in this.ua select o + ""), (this.urf == null) ? "" : string.Join(", ", from o in this.urf select o + ""), (this.utm == null) ? "" : string.Join(", ", from o in this.utm select o + ""), (this.uks == null) ? "" : this.uks + "", (this.uot == null) ? "" : string.Join(", ", from o in this.uot select o + "")}.Where(o => o != ""));
        }
        
        /// <summary>
        /// Transforms this object to node
        /// </summary>
        /// <returns> Node that represents this instance</returns>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // Both arguments are optional. A missing context starts a new mapping, and a missing
            // node is created and named _uType.
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() {Name = "_uType"};
            obvaRel.Xsd.Node typeNode;
            // If this instance was already mapped in the context, the existing node's children are
            // attached instead of walking the object again, so shared or cyclic references end
            // here.
            if (ctx.TryGetNode(this, out typeNode)) {
                // Add (reference to) Nodes the type is based on
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            // Registered before the children are walked, so a cycle back to this object reaches
            // the early return above.
            ctx.AddNode(this, _n);
            // Single children are described as occurring zero or one time. List items below are
            // described as zero up to int.MaxValue.
            if ((this.garant_dat != null)) _n.Add(((obvaRel.Xsd.ITree)(this.garant_dat)).ToNode(new obvaRel.Xsd.Node() {Name = "garant_dat", Label = "garant_dat", ValueObj = this.garant_dat, MinOccurs = 0, MaxOccurs = 1}, ctx));
            if ((this.ua != null)) {
                int ZIndex = 0;
                // OfType skips null items and items that do not implement ITree. ZIndex counts
                // only the items that get a node, so it can differ from the list position.
                foreach (obvaRel.Xsd.ITree item in System.Linq.Enumerable.OfType<obvaRel.Xsd.ITree>(this.ua)) {
                    _n.Add(item.ToNode(new obvaRel.Xsd.Node() {Name = "ua", Label = "ua", ValueObj = item, Index = ZIndex, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
                    ZIndex = (ZIndex + 1);
                }
            }
            if ((this.urf != null)) {
                int ZIndex = 0;
                foreach (obvaRel.Xsd.ITree item in System.Linq.Enumerable.OfType<obvaRel.Xsd.ITree>(this.urf)) {
                    _n.Add(item.ToNode(new obvaRel.Xsd.Node() {Name = "urf", Label = "urf", ValueObj = item, Index = ZIndex, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
                    ZIndex = (ZIndex + 1);
                }
            }
            if ((this.utm != null)) {
                int ZIndex = 0;
                foreach (obvaRel.Xsd.ITree item in System.Linq.Enumerable.OfType<obvaRel.Xsd.ITree>(this.utm)) {
                    _n.Add(item.ToNode(new obvaRel.Xsd.Node() {Name = "utm", Label = "utm", ValueObj = item, Index = ZIndex, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
                    ZIndex = (ZIndex + 1);
                }
            }
            if ((this.uks != null)) _n.Add(((obvaRel.Xsd.ITree)(this.uks)).ToNode(new obvaRel.Xsd.Node() {Name = "uks", Label = "uks", ValueObj = this.uks, MinOccurs = 0, MaxOccurs = 1}, ctx));
            if ((this.uot != null)) {
                int ZIndex = 0;
                foreach (obvaRel.Xsd.ITree item in System.Linq.Enumerable.OfType<obvaRel.Xsd.ITree>(this.uot)) {
                    _n.Add(item.ToNode(new obvaRel.Xsd.Node() {Name = "uot", Label = "uot", ValueObj = item, Index = ZIndex, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
                    ZIndex = (ZIndex + 1);
                }
            }
            // The node returned is linked to this instance, including a node the caller passed in.
            _n.ValueObj = this;
            return _n;
        }
    }
}
