/*
 * Holds one text value plus an optional format attribute, and moves it between XML, validation,
 * copies and a generic node tree. The Deserialize overloads for file, async file and string all
 * feed a stream into the reader-based overload. That overload records problems on the XmlReaderEx
 * as it goes, and the stream overload raises them together at the end. Both property setters
 * notify listeners only when the value actually changes, and all copy and parse paths go through
 * those setters. Validate accepts format only when it is null or "D" and requires Value to be
 * non-null. The cross-type CopyTo parses Value as a date, while the same-type CopyTo copies the
 * strings unchanged.
 */
namespace Dasta4.http___tempuri_org_ds032002 {
    
    
    /// <summary>
    /// ID: 89; URI: http://tempuri.org/ds032002:_dath_diag_zmType
    /// XSD File: C:\hg\dasta4\ds032002.xsd
    /// </summary>
    [global::obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:_dath_diag_zmType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class _dath_diag_zmType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
        
        /// <summary>
        /// Backing delegate for PropertyChanged. It is written only by the compare-exchange loops
        /// in the event accessors and is read once into a local before it is invoked.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        
        protected string _format;
        
        protected string _Value;
        
        /// <summary>
        /// Holds the value exposed by __Parent; no code in this class assigns it.
        /// </summary>
        private object _parent;
        
        /// <summary>
        /// InitDefaults is virtual, so an override in a derived class runs here, before that
        /// derived class's constructor body.
        /// </summary>
        public _dath_diag_zmType() {
            this.InitDefaults();
        }
        
        /// <summary>
        /// Passing false leaves format and Value both null.
        /// </summary>
        public _dath_diag_zmType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
                return;
            }
        }
        
        /// <summary>
        /// Called from default constructor.
        /// 
        /// Override this methods to set default values.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        /// <summary>
        /// Subscribes without a lock by combining handlers on a snapshot and publishing the result
        /// only if the field still holds that snapshot.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                global::System.ComponentModel.PropertyChangedEventHandler current;
                global::System.ComponentModel.PropertyChangedEventHandler expected;
                current = this._propertyChanged;
                do {
                    expected = current;
                    global::System.ComponentModel.PropertyChangedEventHandler updated;
                    updated = ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Combine(expected, value)));
                    // If another thread changed the field since the snapshot, current differs from
                    // expected and the loop retries on the newer delegate, so no concurrent
                    // subscription is lost.
                    current = global::System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, updated, expected);
                }
                while ((current != expected));
            }
            // Uses the same retry loop as add; Delegate.Remove yields null once the last handler
            // is removed, which the null check in NotifyPropertyChanged relies on.
            remove {
                global::System.ComponentModel.PropertyChangedEventHandler current;
                global::System.ComponentModel.PropertyChangedEventHandler expected;
                current = this._propertyChanged;
                do {
                    expected = current;
                    global::System.ComponentModel.PropertyChangedEventHandler updated;
                    updated = ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Remove(expected, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, updated, expected);
                }
                while ((current != expected));
            }
        }
        
        /// <summary>
        /// Causes PropertyChnaged event to be raised with specified property name.
        /// </summary>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = "") {
            // A throwing subscriber is only traced, so the setter that triggered the notification
            // still completes.
            try {
                // Copying to a local keeps a handler removed by another thread between the check
                // and the call from causing a null invocation.
                global::System.ComponentModel.PropertyChangedEventHandler handler = this._propertyChanged;
                if ((handler != null)) {
                    handler(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (global::System.Exception ex) {
                global::System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // The tree listener is notified even when there are no handlers or a handler threw.
            global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Only Value is written, and DeserializeFromString sets only Value, so format does not
        /// survive this round trip.
        /// </summary>
        public virtual string SerializeToString() {
            return this.Value;
        }
        
        public virtual void Serialize(global::System.Xml.XmlWriter xw) {
            // This writes an attribute, so the writer must be positioned inside an open start tag
            // with no content written yet; SerializeAsElement provides that.
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, format, "format", "");
            global::obvaRel.Util.XmlUtil.WriteValue(xw, this.Value);
        }
        
        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
            xw.WriteStartElement("_dath_diag_zmType", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Use this method to deserialize instance from string.
        /// </summary>
        /// <param name="val">Source string.</param>
        /// <param name="o">Instance to be deserialized to (null to create new instance).</param>
        /// <param name="xr">Not used.</param>
        /// <param name="src">Not used.</param>
        /// <returns>Deserialized (filled-in) instance.</returns>
        public static _dath_diag_zmType DeserializeFromString(string val, _dath_diag_zmType o = null, global::obvaRel.Xsd.IExceptionTracker xr = null, object src = null) {
            // When an existing instance is passed, its format is left as it was and only Value is
            // replaced.
            if ((o == null)) {
                o = new _dath_diag_zmType();
            }
            o.Value = val;
            return o;
        }
        
        /// <summary>
        /// Use this method to deserialize instance from XmlReaderEx.
        /// </summary>
        /// <param name="xr">XmlReaderEx to read next instance from.</param>
        /// <returns>Instance of type '_dath_diag_zmType' that has been read from the XmlReaderEx.</returns>
        /// <exception cref="Exception">Any error during parsing.</exception>
        public static _dath_diag_zmType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
            // The attribute scan only reports problems; parsing continues after an unexpected
            // attribute.
            System.Collections.Generic.HashSet<string> permittedAttrs;
            _dath_diag_zmType o = null;
            if (xr.MoveToFirstAttribute()) {
                // check for unexpected attributes
                permittedAttrs = new System.Collections.Generic.HashSet<string>(); {
                    // Keys have the form namespace + ":" + local name, so the unqualified format
                    // attribute is ":format"; a format attribute in namespace "x" gives "x:format"
                    // and is reported as unexpected.
                    permittedAttrs.Add(":format");
                    do {
                        // Namespace declarations and schema-instance attributes are always
                        // allowed.
                        if (((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                    && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                    && (permittedAttrs.Contains((xr.NamespaceURI + (":" + xr.LocalName))) != true)))) {
                            xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr) {
                                        XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                                        XsdLineNr = 648,
                            });
                        }
                    }
                    while (xr.MoveToNextAttribute());
                }
            }
            // The instance is created after the scan, so it exists even when unexpected attributes
            // were found.
            o = new _dath_diag_zmType();
            // attribute {}:format
            if (xr.MoveToAttribute("format", "")) {
                // The read goes through xr.Try together with the schema line number used for
                // reporting.
                xr.Try(delegate() {
                    o.format = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds032002.xsd", 652);
            }
            // Returns from the attribute to the element, so IsEmptyElement and Depth describe the
            // element and not the last attribute visited.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Reads the text up to the first node that is not text; for a start tag followed
                // directly by an end tag, Value becomes "" rather than null.
                o.Value = xr.ReadContentAsString();
                // For an element holding "abc" followed by a child element, Value is "abc", the
                // child is reported, and the loop skips ahead to the element's own end tag.
                if ((xr.NodeType != global::System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr) {
                                XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                                XsdLineNr = 648,
                    });
                    // Reads until the reader returns to the depth saved for this element, which is
                    // its end tag.
                    while ((xr.Read() 
                                && (xr.Depth != depth))) {
                    }
                }
            }
            else {
                // For a self-closing element Value stays null, which Validate_Value later reports
                // as Required.
                xr.ObjectParsingStart(o);
            }
            // Consumes the end tag, or the empty element itself, so the caller's reader is left on
            // whatever follows this element.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Use this method to deserialize instance from a Stream.
        /// </summary>
        /// <param name="path">Path is used solely for reporting purposes.</param>
        /// <param name="sr">Stream to read from.</param>
        /// <returns>Deserialized instance.</returns>
        /// <exception cref="Exception">Any error during parsing.</exception>
        public static _dath_diag_zmType Deserialize(global::System.IO.Stream sr, string path = null) {
            _dath_diag_zmType o = null;
            // path is given to the reader only for reporting and does not open anything.
            using (global::obvaRel.Xsd.XmlReaderEx xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                try {
                    o = _dath_diag_zmType.Deserialize(xr);
                    // Anything remaining after the root element is recorded as not fully parsed.
                    if ((xr.EOF != true)) {
                        xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (global::System.Exception ex) {
                    // A thrown error is added to the same list as the non-fatal ones, so a single
                    // ThrowExceptionsIfAny call reports them all together.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
            }
            return o;
        }
        
        /// <summary>
        /// Use this method to deserialize instance from string.
        /// </summary>
        /// <param name="s">String to be deserialized.</param>
        /// <returns>Deserialized instance.</returns>
        /// <exception cref="Exception">Any error during parsing.</exception>
        public static _dath_diag_zmType Deserialize(string s) {
            // The string is encoded as UTF-8 before parsing; a null s fails in GetBytes before any
            // parsing.
            return _dath_diag_zmType.Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)), null);
        }
        
        /// <summary>
        /// Use this method to deserialize instance from file given by path.
        /// </summary>
        /// <param name="path">Path to the file.</param>
        /// <returns>Deserialized instance.</returns>
        /// <exception cref="Exception">Any error during parsing.</exception>
        public static _dath_diag_zmType DeserializeFromFile(string path) {
            // The file is closed when the parse returns or throws.
            using (global::System.IO.FileStream fs = global::System.IO.File.OpenRead(path)) {
                return _dath_diag_zmType.Deserialize(fs, null);
            }
        }
        
        /// <summary>
        /// Use this method to asynchronously deserialize instance from a file given by path.
        /// </summary>
        /// <param name="path">Path to the file.</param>
        /// <returns>Deserialized instance.</returns>
        /// <exception cref="Exception">Any error during parsing.</exception>
        public static async global::System.Threading.Tasks.Task<_dath_diag_zmType> DeserializeFromFileAsync(string path) {
            // The whole file is copied into memory asynchronously, but parsing itself runs
            // synchronously on the memory copy.
            _dath_diag_zmType result = default(_dath_diag_zmType);
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
                using (global::System.IO.FileStream fs = global::System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                }
                // CopyToAsync leaves the memory stream at its end, so without this rewind the
                // parser would see no data.
                ms.Position = 0;
                result = _dath_diag_zmType.Deserialize(ms, null);
            }
            return result;
        }
        
        /// <summary>
        /// Use this method to check whether the current element can be deserialized.
        /// </summary>
        /// <param name="xr">XmlReaderEx to read next instance from.</param>
        /// <param name="localName">Expected local name of root element that will be deserialized.</param>
        /// <param name="ns">Expected namespace of root element that will be deserialized.</param>
        /// <returns>True if '_dath_diag_zmType' type can be deserialized from the current element, false otherwise.</returns>
        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // Only inspects the current node and does not move the reader.
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == global::System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// calledFromDerived skips the before and after hooks so that a derived Validate can call
        /// this once and run those hooks itself.
        /// </summary>
        public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if ((calledFromDerived != true)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            if (anonymous) {
                // The counter is keyed by element name. If path is "root" and the counter returns
                // 0, path becomes "root/Q{…}dath_diag_zm[1]", because the index is made one-based.
                // When not anonymous, the caller's path is used unchanged.
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}dath_diag_zm");
                path = (((path == null) 
                            ? "" : (path + "/")) 
                            + ("Q{http://tempuri.org/ds032002}dath_diag_zm" + ((index == null) 
                            ? "" : ("[" + ((index + 1) + "]")))));
            }
            // Both checks receive the same path, so their violations refer to this element.
            this.ValidateFormat(ctx, path);
            this.Validate_Value(ctx, path);
            if ((calledFromDerived != true)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        public void ValidateFormat(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // A null format is allowed because the attribute is optional.
            if ((format != null)) {
                // The comparison is exact and case-sensitive: "d" or "D " is reported, and the
                // violation path gets "[@format]" appended.
                if ((global::System.Linq.Enumerable.Contains(new string[] {
                            "D"}, format) != true)) {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@format]"), "Enumeration", "new []{\"D\"}", format, format) {
                                XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                                XsdLineNr = 652,
                    });
                }
            }
        }
        
        public void Validate_Value(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Only null counts as missing; an empty string passes.
            if ((Value == null)) {
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path, "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                            XsdLineNr = 648,
                });
            }
        }
        
        [global::obvaRel.Util.FieldAttribute(Label="format", Enumeration=new string[] {
                    "D"}, Optional=true, NodeUri="http://tempuri.org/ds032002:_dath_diag_zmType:format", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string format {
            get {
                return this._format;
            }
            set {
                // String inequality compares contents, so assigning an equal string raises no
                // notification.
                if ((value != this._format)) {
                    this._format = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        #region Element Value
        /// <summary>
        /// Value has no format check of its own; a date shape is only imposed by the cross-type
        /// CopyTo, which parses it.
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_dath_diag_zmType:Value")]
        public string Value {
            get {
                return this._Value;
            }
            set {
                if ((value != this._Value)) {
                    this._Value = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        #endregion Element Value
        /// <summary>
        /// Parent object.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_dath_diag_zmType:__Parent")]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public object __Parent {
            // Setting the parent raises no notification, and the attributes keep it out of XML
            // serialization and data mapping.
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
        
        /// <summary>
        /// format is copied before Value is parsed. If parsing fails, the error goes to ctx instead
        /// of being thrown, and dest is returned with the new format and its previous Value.
        /// </summary>
        public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType CopyTo(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType dest, MappingContext ctx) {
            try {
                dest.format = this.format;
                if ((this.Value != null)) {
                    dest.Value = global::obvaRel.Xsd.TypeParser.ParseDate(this.Value);
                }
            }
            catch (global::System.Exception ex) {
                ctx.AddException(ex);
            }
            return dest;
        }
        
        public _dath_diag_zmType CopyTo(_dath_diag_zmType dest, MappingContext ctx) {
            // If dest is already in the context's set, it is returned without copying, so
            // reference cycles or shared destinations are copied only once.
            if ((ctx.DestInstances.Add(dest) != true)) {
                return dest;
            }
            // Atomic fields are copied before the AfterCopy hook runs, so the hook sees dest
            // already filled in.
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            // A fresh context is used each time, and the default constructor runs InitDefaults
            // before the values are copied in.
            return this.CopyTo(new _dath_diag_zmType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies atomic values from 'this' instance to 'dest' instance.
        /// 
        /// No child elements are copied.
        /// </summary>
        public _dath_diag_zmType CopyToAtomic(_dath_diag_zmType dest) {
            // Assigning through the setters makes dest raise change notifications for each value
            // that differs.
            dest.format = this.format;
            dest.Value = this.Value;
            return dest;
        }
        
        public override string ToString() {
            // Null and empty parts are dropped: format "D" with Value "x" gives "D, x", while
            // format null with Value "x" gives "x".
            string[] vals = new string[] {
                    this.format ?? "",
                    this.Value ?? ""};
            return global::obvaRel.Util.LinqUtil.Join(global::System.Linq.Enumerable.Where(vals, o => (o != "")), ", ");
        }
        
        public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
            // Without a shared context, each call starts fresh, so nothing is shared between
            // separate calls.
            if ((ctx == null)) {
                ctx = new global::obvaRel.Util.MappingContextBase();
            }
            if (_n == null) _n = new global::obvaRel.Xsd.Node() {
                        Name = "_dath_diag_zmType",
            };
            global::obvaRel.Xsd.Node _t;
            // If this instance was already mapped, the earlier node's children are copied into _n
            // rather than being rebuilt.
            if (ctx.TryGetNode(this, out _t)) {
                _n.AddChildrenFromTypeNode(_t);
                return _n;
            }
            // The node is registered before any children are added, so a nested lookup of this
            // instance finds it.
            ctx.AddNode(this, _n);
            // The format child is added only when format is set, matching its MinOccurs of 0.
            if ((format != null)) {
                _n.Add(new global::obvaRel.Xsd.Node() {
                            Name = "format",
                            Label = "format",
                            Value = (format + ""),
                            ValueObj = format,
                            MinOccurs = 0,
                            MaxOccurs = 1,
                });
            }
            // Value always gets a node; a null Value shows as "" in Value while ValueObj keeps the
            // null.
            _n.Add(new global::obvaRel.Xsd.Node() {
                        Name = "Value",
                        Label = "Value",
                        Value = (Value + ""),
                        ValueObj = Value,
                        MinOccurs = 1,
                        MaxOccurs = 1,
            });
            // Links the node back to this instance.
            _n.ValueObj = this;
            return _n;
        }
    }
}
