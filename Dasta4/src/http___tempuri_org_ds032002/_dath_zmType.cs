using System.Linq;

namespace Dasta4.http___tempuri_org_ds032002 {
    
    
    /// <summary>
    /// Represents the complex type "_dath_zmType" in namespace "http://tempuri.org/ds032002".
    /// Declared at C:\hg\dasta4\ds032002.xsd:633.
    /// </summary>
    [obvaRel.Util.Field(NodeUri="http://tempuri.org/ds032002:_dath_zmType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class _dath_zmType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        /// <summary>
        /// Mandatory constructor (set default values, set empty collections)
        /// </summary>
        public _dath_zmType() {
            this.InitDefaults();
        }
        
        /// <summary>
        /// Constructor that allows to skip InitDefaults() call
        /// </summary>
        public _dath_zmType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Sets default values, sets empty collections, etc. (overridable)
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler assumed;
                do
                {
                    assumed = handler;
                    System.ComponentModel.PropertyChangedEventHandler newValue = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(assumed, value)));
                    // Lock-free subscribe: if another thread changed the delegate between the read
                    // and the exchange, CompareExchange returns that newer value and the loop
                    // retries with it, so no concurrent subscription is lost.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newValue, assumed);
                }
                while ((handler != assumed));
            }
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler assumed;
                do
                {
                    assumed = handler;
                    System.ComponentModel.PropertyChangedEventHandler newValue = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(assumed, value)));
                    // Same retry loop as add; Delegate.Remove on a handler that was never added
                    // leaves the list unchanged, so the loop ends after one pass.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newValue, assumed);
                }
                while ((handler != assumed));
            }
        }
        
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            // A throwing subscriber is only traced, so a property setter never fails because of a
            // listener, and the tree listener below is still notified.
            try {
                if ((this.propertyChanged != null)) {
                    this.propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // The tree listener is notified even when there are no PropertyChanged subscribers.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Serializes the current object into string form.
        /// </summary>
        /// <returns>Resulting string value.</returns>
        public virtual string SerializeToString() {
            return this.Value;
        }
        
        /// <summary>
        /// Serializes the current object into an XML writer. If you want to serialize this instance as 
        /// the root element of document, use SerializeAsElement() method. Serialize() method should
        /// be used only when you're serializing an atomic value.
        /// </summary>
        /// <param name="xw">XML writer to serialize into.</param>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.format, "format", "");
            obvaRel.Util.XmlUtil.WriteValue(xw, this.Value);
        }
        
        /// <summary>
        /// Serializes the current object into an XML writer as an element.
        /// </summary>
        /// <param name="xw">XML writer to serialize into.</param>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("_dath_zmType", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Creates an instance of this class from string.
        /// </summary>
        /// <param name="o">Object to be filled with values from XmlReader. If null, a new object is created.</param>
        /// <param name="xr">Exception tracker to use when parsing, or null if exception should be thrown instantly.</param>
        /// <param name="src">Object causing this object to be created, or null if not applicable.</param>
        /// <returns>Deserialized value.</returns>
        public static _dath_zmType DeserializeFromString(string val, _dath_zmType o = null, obvaRel.Xsd.IExceptionTracker xr = null, object src = null) {
            if ((o == null)) {
                o = new _dath_zmType();
            }
            o.Value = val;
            return o;
        }
        
        /// <summary>
        /// Deserializes this object from an XmlReader.
        /// </summary>
        /// <param name="xr">XmlReader to deserialize the element from. The reader is moved on top of the start element corresponding to this type.</param>
        /// <returns>Deserialized instance of _dath_zmType.</returns>
        public static _dath_zmType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // Check XML attributes
            if (xr.MoveToFirstAttribute()) {
                System.Collections.Generic.HashSet<string> expectedAttributes = new System.Collections.Generic.HashSet<string>();
                expectedAttributes.Add(":format");
                do {
                    // Namespace declarations and xsi attributes are always accepted; any other
                    // attribute must match ":format", i.e. an empty namespace plus the local name
                    // "format".
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                && !expectedAttributes.Contains((xr.NamespaceURI + (":" + xr.LocalName)))))) {
                        // An unexpected attribute is recorded and parsing continues; when this is
                        // thrown depends on the tracker.
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=633});
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            _dath_zmType o = new _dath_zmType();
            // The attribute is read inside Try, so a failure is recorded against schema line 637
            // instead of aborting the element.
            if (xr.MoveToAttribute("format", "")) {
                xr.Try(() =>
                {
                    o.format = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds032002.xsd", 637);}
            // Returns from the attribute nodes to the element itself, so IsEmptyElement and Depth
            // refer to the element.
            xr.MoveToElement();
            if ((!xr.IsEmptyElement)) {
                int currentDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // ReadContentAsString joins the text content and stops at the first node that is
                // not text, which the check below expects to be the end tag.
                o.Value = xr.ReadContentAsString();
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=633});
                    // Skips the rest of the element after unexpected content, so the reader ends
                    // up back at the element's own depth and the closing Read consumes the end
                    // tag.
                    while ((xr.Read() && (xr.Depth != currentDepth))) {
                    }
                }
            }
            else {
                // An empty element such as <x/> still registers the object, but Value stays null,
                // which Validate_Value reports as Required.
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag (or the empty element), leaving the reader on the next
            // sibling for the caller.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        public static async System.Threading.Tasks.Task<_dath_zmType> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fileStream = System.IO.File.OpenRead(path)) {
                    // The whole file is buffered in memory first, so only the copy is
                    // asynchronous; parsing after it is synchronous.
                    await fileStream.CopyToAsync(memoryStream);
                }
                memoryStream.Position = 0;
                return Deserialize(memoryStream);
            }
        }
        
        /// <summary>
        /// Deserializes an instance of this class from an input stream.
        /// </summary>
        /// <param name="sr">Input stream to deserialize from.</param>
        /// <param name="path">Path associated with the xml reader passed to Deserialize method. For metadata purposes only.</param>
        /// <returns>New instance of this class initialized from the stream.</returns>
        public static _dath_zmType Deserialize(System.IO.Stream sr, string path = null) {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                _dath_zmType o = null;
                try {
                    o = _dath_zmType.Deserialize(xr);
                    // Trailing content after the root element is recorded rather than ignored.
                    if ((xr.EOF != true)) {
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception ex) {
                    // Exceptions are gathered in the reader's tracker and raised together by
                    // ThrowExceptionsIfAny, so a caller sees one failure point whether parsing
                    // threw or only recorded problems.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        /// <summary>
        /// Deserializes an instance of this class from a string.
        /// </summary>
        /// <param name="s">Input XML string to deserialize.</param>
        /// <returns>New instance of this class initialized from a string.</returns>
        public static _dath_zmType Deserialize(string s) {
            // The string is encoded as UTF-8 bytes, so an XML declaration naming another encoding
            // may not match the actual bytes.
            return _dath_zmType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), path: null);
        }
        
        /// <summary>
        /// Deserializes an instance of this class from a file.
        /// </summary>
        public static _dath_zmType DeserializeFromFile(string path) {
            using (System.IO.FileStream file = System.IO.File.OpenRead(path)) {
                return _dath_zmType.Deserialize(file, path: null);
            }
        }
        
        /// <summary>
        /// Determines whether this object can deserialize the current XML node.
        /// </summary>
        /// <param name="xr">XML reader positioned on a start element node.</param>
        /// <param name="localName">Local name of the current XML element.</param>
        /// <param name="ns">Namespace URI of the current XML element.</param>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element))));
        }
        
        /// <summary>
        /// Validates this object (and its children) according to the rules in the loaded schema.
        /// </summary>
        /// <param name="ctx">Validation context.</param>
        /// <param name="path">Current path.</param>
        /// <param name="anonymous">False if the validated element is present in the schema (top-level element or local element of named type), true if the element is anonymous (i.e. defined inside complex type).</param>
        /// <param name="index">Index to be used in XSD schema path construct. Typically 0 if called directly, non-0 when called from a sequence. Null if index should be ignored.</param>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // A derived type that calls this base method passes calledFromDerived=true, so the
            // before and after hooks run once, from the derived call.
            if ((calledFromDerived != true)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            if (anonymous) {
                // For an anonymous element the index is the running count of dath_zm elements in
                // the context, so repeated siblings get distinct paths, e.g.
                // parent/Q{...}dath_zm[1], then [2].
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}dath_zm");
                path = ((((path == null) ? "" : (path + "/")) + "Q{http://tempuri.org/ds032002}dath_zm") 
                            + ((index == null) ? "" : ("[" + (index + 1)) + "]"));
            }
            this.ValidateFormat(ctx, path);
            this.Validate_Value(ctx, path);
            if ((calledFromDerived != true)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        public void ValidateFormat(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // The attribute is optional: null passes, and any non-null value other than "D" is
            // reported, including an empty string.
            if ((this.format != null)) {
                string[] enumValues = new string[] {
                        "D"};
                if ((enumValues.Contains(this.format) != true)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@format]"), "Enumeration", "new []{\"D\"}", this.format, this.format) {XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=637});
                }
            }
        }
        
        public void Validate_Value(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Only null is a violation here; an empty string counts as present.
            if ((this.Value != null)) {
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "Required", null, null, null) {XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=633});
            }
        }
        
        protected string _format;
        
        protected string _Value;
        
        /// <summary>
        /// Optional property, singular element.
        /// Declared at: C:\hg\dasta4\ds032002.xsd:637
        /// XPath within schema: /element[@type="_dath_zmType"]/complexType/xs:simpleContent/xs:extension/attribute[@name="format"]
        /// </summary>
        [obvaRel.Util.Field(Label="format", Enumeration= new string[] {
                "D"}, Optional=true, NodeUri="http://tempuri.org/ds032002:_dath_zmType:format", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string format {
            get {
                return this._format;
            }
            set {
                // Setting the same value raises no notification.
                if ((this._format != value)) {
                    this._format = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Required property, singular element.
        /// Declared at: C:\hg\dasta4\ds032002.xsd:633
        /// XPath within schema: /element[@type="_dath_zmType"]/complexType/xs:simpleContent/xs:extension
        /// </summary>
        [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_dath_zmType:Value")]
        public string Value {
            get {
                return this._Value;
            }
            set {
                if ((this._Value != value)) {
                    this._Value = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        private object _Parent;
        
        /// <summary>
        /// For XML trees constructed by client code this may equal null. Use Tree transformation and GetContextRoot() to avoid this problem.
        /// </summary>
        [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_dath_zmType:__Parent")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        public object __Parent {
            get {
                return this._Parent;
            }
            set {
                // Unlike the other setters, this one raises no change notification.
                this._Parent = value;
            }
        }
        
        /// <summary>
        /// Copies this instance to a given instance of Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType
        /// </summary>
        /// <param name="dest">Target object.</param>
        /// <param name="ctx">Mapping context.</param>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType dest, MappingContext ctx) {
            try {
                dest.format = this.format;
                // A null Value leaves dest.Value untouched; a value ParseDate cannot read is
                // recorded in ctx, and since format is assigned first it has already been copied
                // by then.
                if ((this.Value != null)) {
                    dest.Value = obvaRel.Xsd.TypeParser.ParseDate(this.Value);
                }
            }
            catch (System.Exception ex) {
                ctx.AddException(ex);
            }
            return dest;
        }
        
        /// <summary>
        /// Copies this instance to a given instance of Dasta4.http___tempuri_org_ds032002._dath_zmType
        /// </summary>
        /// <param name="dest">Target object.</param>
        /// <param name="ctx">Mapping context.</param>
        public _dath_zmType CopyTo(_dath_zmType dest, MappingContext ctx) {
            // DestInstances is a set of targets already filled in this context; copying into the
            // same destination twice does nothing the second time, which prevents repeated
            // AfterCopy calls and loops in cyclic graphs.
            if (ctx.DestInstances.Add(dest)) {
                // we were able to put it there, so it wasn't there before
                this.CopyToAtomic(dest);
                ctx.AfterCopy(this, dest);
                return dest;
            }
            else {
                // we weren't able to put it ther, so it was there before
                // no need to perform AfterCopy, since it was already invoked when copying
                // the the instance was copied first time
                return dest;
            }
        }
        
        /// <summary>
        /// Clones this object, returning an object of the same type.
        /// </summary>
        public object Clone() {
            // A fresh MappingContext keeps this clone independent of any other copy operation.
            // Both fields are strings, so the clone shares them with the original.
            return this.CopyTo(new _dath_zmType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies this object to a new instance of _dath_zmType without copying the subordinate complex values.
        /// </summary>
        public _dath_zmType CopyToAtomic(_dath_zmType dest) {
            dest.format = this.format;
            dest.Value = this.Value;
            return dest;
        }
        
        public override string ToString() {
            string[] fields = new string[] {
                    ((this.format == null) ? "" : this.format), 
                    ((this.Value == null) ? "" : this.Value)};
            // Null fields become "" and are then dropped, so an instance with only Value set
            // prints just that value, e.g. "2020-01-31" rather than ", 2020-01-31".
            return obvaRel.Util.LinqUtil.Join(fields.Where(o => o != ""), ", ");
        }
        
        /// <summary>
        /// Generic tree iterator, returns an obvaRel.Xsd.Node with all children for use with TreeView (root node named "_dath_zmType")
        /// </summary>
        /// <param name="_n">Root XML tree node.</param>
        /// <param name="ctx">Mapping context.</param>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node();
                _n.Name = "_dath_zmType";
            }
            obvaRel.Xsd.Node existing;
            // An object that already has a node in this context only contributes that node's
            // children, so a shared or cyclic reference is not expanded again.
            if (ctx.TryGetNode(this, out existing)) {
                _n.AddChildrenFromTypeNode(existing);
                return _n;
            }
            else {
                // Registered before the children are added, so a reference back to this object
                // during expansion finds the node instead of recursing.
                ctx.AddNode(this, _n);
                if ((this.format != null)) {
                    _n.Add(new obvaRel.Xsd.Node() {Name="format", Label="format", Value=((this.format == null) ? "" : this.format), ValueObj=this.format, MinOccurs=0, MaxOccurs=1});
                }
                // for rendering in UIs who don't know about the background type, we'll add the value field also
                _n.Add(new obvaRel.Xsd.Node() {Name="Value", Label="Value", Value=((this.Value == null) ? "" : this.Value), ValueObj=this.Value, MinOccurs=1, MaxOccurs=1});
                // Keeps a link from the display node back to this instance.
                _n.ValueObj = this;
                return _n;
            }
        }
    }
}
