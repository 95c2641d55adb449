/*
 * Models an xml:lang value as a two-way choice: Value0, which validation accepts only as the empty
 * string, or xs_language, which holds any other text. Reading takes an element's text and passes
 * it to DeserializeFromString, which picks the branch; the stream overload gathers parse errors on
 * the XmlReaderEx and raises them together at the end. SerializeToString, GetValue and ToNode all
 * check Value0 before xs_language, so Value0 wins when both are set. Setters raise PropertyChanged
 * only on a real change and also notify the tree listener.
 */
#pragma warning disable 1591

using System.Linq;

namespace CYDEVEX.http___www_w3_org_XML_1998_namespace {
    
    
    [global::obvaRel.Util.FieldAttribute(Label="xs:language", NodeUri="http://www.w3.org/XML/1998/namespace:_langType", XsdFile="C:\\git\\ezprava\\Test_WsdlTool\\bin\\Debug\\tmp\\xml.xsd")]
    public class _langType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable, global::obvaRel.Xsd.IChoice {
        
        /// <summary>
        /// Backing delegate for PropertyChanged, replaced lock-free by the event accessors below.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler _PropertyChangedEventHandler;
        
        /// <summary>
        /// Empty-string branch of the choice; null means this branch is not selected.
        /// </summary>
        protected string _Value0;
        
        /// <summary>
        /// Free-text language branch; null means this branch is not selected.
        /// </summary>
        protected string _xs_language;
        
        /// <summary>
        /// Parent object in the tree, set from outside through __Parent; CopyToAtomic does not copy
        /// it.
        /// </summary>
        private object _parent;
        
        public _langType() {
            // InitDefaults has an empty body here, so a new instance starts with both branches
            // null unless a derived class overrides it.
            this.InitDefaults();
        }
        
        public _langType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
                return;
            }
        }
        
        public virtual void InitDefaults() {
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Compare-and-swap loop: combine the new handler with a snapshot and retry if another
            // thread replaced the field in between, so concurrent subscriptions are not lost.
            add {
                global::System.ComponentModel.PropertyChangedEventHandler handler = this._PropertyChangedEventHandler;
                global::System.ComponentModel.PropertyChangedEventHandler handler2;
                do {
                    handler2 = handler;
                    global::System.ComponentModel.PropertyChangedEventHandler newHandler = ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this._PropertyChangedEventHandler, newHandler, handler2);
                }
                while ((handler != handler2));
            }
            // Same retry loop as add, using Delegate.Remove on the snapshot.
            remove {
                global::System.ComponentModel.PropertyChangedEventHandler handler = this._PropertyChangedEventHandler;
                global::System.ComponentModel.PropertyChangedEventHandler handler2;
                do {
                    handler2 = handler;
                    global::System.ComponentModel.PropertyChangedEventHandler newHandler = ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this._PropertyChangedEventHandler, newHandler, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// A throwing subscriber is caught and written to Trace so the setter still completes; the
        /// tree listener is notified afterwards in every case, even with no subscribers.
        /// </summary>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            try {
                if ((this._PropertyChangedEventHandler != null)) {
                    this._PropertyChangedEventHandler(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (global::System.Exception e) {
                global::System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Returns the first non-null branch, Value0 first, or null when neither is set; with
        /// Value0 "" and xs_language "en" the result is "".
        /// </summary>
        public string SerializeToString() {
            if ((this.Value0 != null)) {
                return this.Value0;
            }
            if ((this.xs_language != null)) {
                return this.xs_language;
            }
            return null;
        }
        
        public virtual void Serialize(global::System.Xml.XmlWriter xw) {
            // Writes only the text content; SerializeAsElement adds the surrounding element.
            global::obvaRel.Util.XmlUtil.WriteValue(xw, this.SerializeToString());
        }
        
        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
            xw.WriteStartElement("_langType", "http://www.w3.org/XML/1998/namespace");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Null and "" both match the one-entry list (null becomes "" for the test), so they go to
        /// Value0: null leaves both branches null, "" selects Value0. Any other text, such as "en",
        /// goes to xs_language. When an existing o is passed, the branch not written keeps its old
        /// value.
        /// </summary>
        public static _langType DeserializeFromString(string val, _langType o = null, global::obvaRel.Xsd.IExceptionTracker xr = null, object src = null) {
            o = ((o ?? new _langType()));
            if (new string[] {
                    ""}.Contains((val ?? ""))) {
                o.Value0 = val;
                return o;
            }
            o.xs_language = val;
            return o;
        }
        
        public static _langType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
            _langType o = new _langType();
            // ObjectParsingStart and ObjectParsingEnd bracket the read so the reader knows which
            // object the element text belongs to.
            xr.ObjectParsingStart(o);
            _langType.DeserializeFromString(xr.ReadElementContentAsString(), o, xr);
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        public static _langType Deserialize(global::System.IO.Stream sr, string path = null) {
            _langType o = null;
            // Errors from parsing and leftover content are added to the reader instead of thrown
            // at once, then ThrowExceptionsIfAny is called inside the using block, before the
            // reader is disposed.
            using (global::obvaRel.Xsd.XmlReaderEx xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                try {
                    o = _langType.Deserialize(xr);
                    // EOF still false means content remains after the element, which is recorded
                    // as a NotFullyParsedException.
                    if ((xr.EOF == false)) {
                        xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (global::System.Exception e) {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
            }
            return o;
        }
        
        public static _langType Deserialize(string s) {
            // The string is encoded as UTF-8 bytes so it can go through the stream overload.
            return _langType.Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        public static _langType DeserializeFromFile(string path) {
            using (global::System.IO.FileStream stream = global::System.IO.File.OpenRead(path)) {
                return _langType.Deserialize(stream);
            }
        }
        
        /// <summary>
        /// Copies the whole file into memory asynchronously, then parses synchronously; Position
        /// must be reset because the copy leaves it at the end.
        /// </summary>
        public static async global::System.Threading.Tasks.Task<_langType> DeserializeFromFileAsync(string path) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
                using (global::System.IO.FileStream fs = global::System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    return _langType.Deserialize(ms);
                }
            }
        }
        
        /// <summary>
        /// True only when the reader sits on an element node whose local name and namespace both
        /// match.
        /// </summary>
        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == global::System.Xml.XmlNodeType.Element));
        }
        
        /// <summary>
        /// calledFromDerived skips the before and after hooks, so a derived class that calls this
        /// base method runs them only once.
        /// </summary>
        public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            if ((anonymous == true)) {
                // For anonymous validation the path gets "lang" plus a 1-based index: path "root"
                // with a count of 0 becomes "root/lang[1]"; a null index adds no brackets.
                index = ctx.GetCountOfElementAndIncrement("lang");
                path = string.Concat(((path == null) ? "" : (path + "/")), "lang", ((index != null) ? ("["+(index + 1)+"]") : ""));
            }
            // Value0 is checked first and passes only when it is ""; when it is null, xs_language
            // is accepted with any content, and both null gives NonEmptyChoiceRequired.
            if ((this.Value0 != null)) {
                if (new string[] {
                        ""}.Contains((this.Value0 ?? ""))) {
                }
                else {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path, "Enumeration", "new []{\"\"}", this.Value0, this.Value0) {
                                    XsdPath = "C:\\git\\ezprava\\Test_WsdlTool\\bin\\Debug\\tmp\\xml.xsd",
                                    XsdLineNr = 78});
                }
            }
            else {
                if ((this.xs_language != null)) {
                }
                else {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null));
                }
            }
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// Same enumeration check as in Validate, without building the path or calling the context
        /// hooks.
        /// </summary>
        public void ValidateValue0(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.Value0 != null)) {
                if (new string[] {
                        ""}.Contains((this.Value0 ?? ""))) {
                }
                else {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path, "Enumeration", "new []{\"\"}", this.Value0, this.Value0) {
                                    XsdPath = "C:\\git\\ezprava\\Test_WsdlTool\\bin\\Debug\\tmp\\xml.xsd",
                                    XsdLineNr = 78});
                }
            }
        }
        
        public void ValidateXs_language(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // xs_language has no content restriction, so a non-null value always passes.
            if ((this.xs_language != null)) {
            }
        }
        
        [global::obvaRel.Util.FieldAttribute(Label="xs:string", Enumeration=new string[] {
                    ""}, Optional=false, NodeUri="http://www.w3.org/XML/1998/namespace:_langType:Value0")]
        public string Value0 {
            get {
                return _Value0;
            }
            set {
                // Compared by string value, so setting an equal string raises no notification;
                // setting one branch does not clear the other.
                if ((value != this._Value0)) {
                    this._Value0 = value;
                    this.NotifyPropertyChanged("Value0");
                }
            }
        }
        
        [global::obvaRel.Util.FieldAttribute(Optional=false, NodeUri="http://www.w3.org/XML/1998/namespace:_langType:xs_language")]
        public string xs_language {
            get {
                return _xs_language;
            }
            set {
                if ((value != this._xs_language)) {
                    this._xs_language = value;
                    this.NotifyPropertyChanged("xs_language");
                }
            }
        }
        
        /// <summary>
        /// Copies through the property setters, so dest raises its own change notifications before
        /// ctx.AfterCopy runs.
        /// </summary>
        public _langType CopyTo(_langType dest, MappingContext ctx) {
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            // Uses a fresh MappingContext, so nothing is shared with other copy operations.
            return this.CopyTo(new _langType(), new MappingContext());
        }
        
        public _langType CopyToAtomic(_langType dest) {
            dest.Value0 = Value0;
            dest.xs_language = xs_language;
            return dest;
        }
        
        /// <summary>
        /// These attributes keep the parent link out of XML serialization and database mapping.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::obvaRel.Util.FieldAttribute(Optional=false, NodeUri="http://www.w3.org/XML/1998/namespace:_langType:__Parent")]
        public object __Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
        
        /// <summary>
        /// Same branch order as SerializeToString, but returned as object.
        /// </summary>
        public object GetValue() {
            if ((this.Value0 != null)) {
                return this.Value0;
            }
            if ((this.xs_language != null)) {
                return this.xs_language;
            }
            return null;
        }
        
        public override string ToString() {
            // Blank branches are dropped before joining with ", ", so Value0 "" with xs_language
            // "en" gives "en", unlike SerializeToString.
            return global::obvaRel.Util.LinqUtil.Join(new string[] {
                    this.Value0 ?? "", this.xs_language ?? ""}.Where(o => o != ""), ", ");
        }
        
        public global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
            // A new context is created when none is passed, so the node cache then covers only
            // this one call.
            if ((ctx == null)) {
                ctx = new global::obvaRel.Util.MappingContextBase();
            }
            global::obvaRel.Xsd.Node node;
            // An object already mapped in ctx returns its existing node, so shared references map
            // to one node.
            if ((ctx.TryGetNode(this, out node) == true)) {
                return node;
            }
            if ((_n == null)) {
                _n = new global::obvaRel.Xsd.Node() {
                        Name = "_langType"};
            }
            _n.ValueObj = this;
            if ((this.Value0 != null)) {
                _n.Value = (this.Value0 ?? "");
                return node = ctx.AddNode(this, _n);
            }
            if ((this.xs_language != null)) {
                _n.Value = (this.xs_language ?? "");
                return node = ctx.AddNode(this, _n);
            }
            // With both branches null, the node is registered with ValueObj set and Value left
            // unchanged.
            return node = ctx.AddNode(this, _n);
        }
    }
}

#pragma warning restore 1591
