/*
 * Models the XML Signature KeyValue content as a two-level object tree that can be read from XML,
 * written back, validated, cloned and mapped to Xsd.Node trees. The outer KeyValueType holds one
 * required choice object and optional mixed text. The nested __choiceType_0 holds at most one of
 * DSAKeyValue, RSAKeyValue or a foreign `any` object, and its getters and methods give priority to
 * the first one set. Deserialize walks an XmlReaderEx element by element and hands the child
 * element to the choice. Validate, CopyTo and ToNode all descend from the outer object into the
 * choice with a shared context object. Property setters record the parent on assigned children and
 * raise change notifications.
 */
namespace XmlDSig.http___www_w3_org_2000_09_xmldsig_ {
    using System.Linq;
    using Util = obvaRel.Util;
    using Xsd = obvaRel.Xsd;
    
    
    /// <summary>
    /// Representation of KeyValue type in XML.
    /// </summary>
    [Util.FieldAttribute(NodeUri="http://www.w3.org/2000/09/xmldsig#:KeyValueType", XsdFile=@"C:\git\belrolix\Data\xsd\xmldsig-core-schema.xsd")]
    public class KeyValueType : Util.INativeSerializable, Xsd.IValidatable, Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, Xsd.IMixedContent, System.ICloneable {
        
        /// <summary>
        /// Holds the delegate list behind the PropertyChanged event; it is only replaced through
        /// Interlocked.CompareExchange in the event accessors.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        /// <summary>
        /// Backing store for the _choice_0 property; assign through the property so that the
        /// child's __Parent is set and listeners are notified.
        /// </summary>
        protected __choiceType_0 __choice_0;

        /// <summary>
        /// Free text of the element; Serialize writes it after the choice, and only when it is
        /// neither null nor empty.
        /// </summary>
        private string __mixedContent;
        
        /// <summary>
        /// Set by the enclosing object's property setter when this instance is assigned to it; this
        /// class never sets it on itself.
        /// </summary>
        private object __parentField;
        
        /// <summary>
        /// Gets or sets the text value of the element.
        /// </summary>
        public string __MixedContent {
            get {
                return this.__mixedContent;
            }
            set {
                this.__mixedContent = value;
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="KeyValueType"/> class.
        /// </summary>
        public KeyValueType() {
            // InitDefaults is virtual and runs here, so an override in a derived class runs before
            // that class's own constructor body.
            this.InitDefaults();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="KeyValueType"/> class.
        /// </summary>
        public KeyValueType(bool initDefaults) {
            // Passing false leaves _choice_0 null, and Validate_choice_0 then reports a Required
            // violation unless a choice is assigned later.
            if ((initDefaults == true)) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Method called from constructor to initialize default values of elements defined in XSD file.
        /// </summary>
        public virtual void InitDefaults() {
            // Goes through the property setter, so the new empty choice gets this instance as its
            // __Parent and a change notification is raised. The empty choice still fails its own
            // Validate with NonEmptyChoiceRequired until one alternative is set.
            this._choice_0 = new __choiceType_0();
        }
        
        /// <summary>
        /// Adds or removes event handler that is called when a value of a property in current instance is changed.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Diagnostics.DebuggerHidden()]
            add {
                System.ComponentModel.PropertyChangedEventHandler handler;
                handler = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler assumed;
                // Compare-and-swap loop: if another thread replaced the delegate between the read
                // and the exchange, CompareExchange returns that newer value, the loop retries
                // with it, and neither subscription is lost.
                do {
                    assumed = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(assumed, value))), assumed);
                }
                while ((handler != assumed));
            }
            [System.Diagnostics.DebuggerHidden()]
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler;
                handler = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler assumed;
                // Same retry loop as the add accessor, using Delegate.Remove; removing a handler
                // that is not subscribed leaves the list unchanged.
                do {
                    assumed = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(assumed, value))), assumed);
                }
                while ((handler != assumed));
            }
        }
        
        /// <summary>
        /// Method that is called when value of any property changes. In this method are called all event listeners.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            // Handler exceptions are written to the trace instead of reaching the property setter;
            // handlers later in the multicast list than the one that threw are not called.
            try {
                if ((this.propertyChanged != null)) {
                    this.propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            // Runs whether or not any handler is attached and even if a handler threw.
            Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Serializes current instance into XmlWriter.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // The choice content is written first and the mixed text after it, so the text always
            // ends up behind the key element in the output.
            Util.XmlUtil.WriteOpaqueSerializableElement(xw, this._choice_0);
            if ((string.IsNullOrEmpty(this.__MixedContent) == false)) {
                Util.XmlUtil.WriteValue(xw, this.__MixedContent);
            }
        }
        
        /// <summary>
        /// Serializes current instance as xs:element into XmlWriter.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            // The wrapper element is named after the type, "KeyValueType", in the xmldsig
            // namespace; Serialize supplies the content.
            xw.WriteStartElement("KeyValueType", "http://www.w3.org/2000/09/xmldsig#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Deserializes instance from XmlReader.
        /// </summary>
        public static KeyValueType Deserialize(Xsd.XmlReaderEx xr) {
            // The parameterless constructor runs InitDefaults, so the result already holds an
            // empty choice when no recognised child is found.
            KeyValueType retInstance = new KeyValueType();
            if ((xr.IsEmptyElement == false)) {
                // The starting depth is kept so that unread children can be skipped until the
                // reader is back at this element's end tag.
                int currDepth = xr.Depth;
                xr.ObjectParsingStart(retInstance);
                // Read moves off the start tag, and SkipNonElement is called so that the choice
                // check sees the first child.
                xr.Read();
                xr.SkipNonElement();
                // The choice's CanDeserialize ignores the "_choice_0" name given here and tests
                // the current element against DSAKeyValue, RSAKeyValue and the DeserializerMapper
                // instead.
                if (__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2000/09/xmldsig#")) {
                    retInstance._choice_0 = __choiceType_0.Deserialize(xr);
                }
                // Anything left after the choice is read and discarded until the depth returns to
                // the starting value. For example, in a KeyValue holding RSAKeyValue followed by a
                // second element, the second element is skipped.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    while ((xr.Read() && (xr.Depth != currDepth))) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(retInstance);
            }
            // This final Read consumes the end tag, or the self-closing element itself, so the
            // caller's reader is left on the node after this element.
            xr.Read();
            xr.ObjectParsingEnd(retInstance);
            return retInstance;
        }
        
        /// <summary>
        /// Deserialize instance from stream.
        /// </summary>
        /// <param name="path">Optional file name which is add before each node to show node location in errors and warnings.</param>
        public static KeyValueType Deserialize(System.IO.Stream sr, string path = null) {
            // The reader collects problems instead of throwing at once, so parse errors and
            // trailing-content errors are reported together by ThrowExceptionsIfAny.
            using (Xsd.XmlReaderEx xr = Xsd.XmlReaderEx.Create(sr, null, path)) {
                KeyValueType retInstance = null;
                try {
                    retInstance = KeyValueType.Deserialize(xr);
                    // Content after the root element is recorded as a NotFullyParsedException
                    // rather than silently ignored.
                    if ((xr.EOF == false)) {
                        xr.AddException(new Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception e) {
                    // A failure during parsing is added to the same collection;
                    // ThrowExceptionsIfAny then throws if anything was collected, so retInstance
                    // is returned only when the reader holds no exceptions.
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return retInstance;
            }
        }
        
        /// <summary>
        /// Deserialize instance from string.
        /// </summary>
        public static KeyValueType Deserialize(string s) {
            // The string is encoded as UTF-8 bytes before parsing.
            return KeyValueType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        /// <summary>
        /// Deserialize instance from file.
        /// </summary>
        public static KeyValueType DeserializeFromFile(string path) {
            // The file stream is closed when parsing finishes, including when ThrowExceptionsIfAny
            // throws.
            using (System.IO.FileStream sr = System.IO.File.OpenRead(path)) {
                return KeyValueType.Deserialize(sr, null);
            }
        }
        
        /// <summary>
        /// Deserialize instance from file asynchronously.
        /// </summary>
        public static async System.Threading.Tasks.Task<KeyValueType> DeserializeFromFileAsync(string path) {
            // Only the file read is asynchronous: the whole file is copied into memory and the
            // file is closed before the synchronous parse runs.
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream sr = System.IO.File.OpenRead(path)) {
                    await sr.CopyToAsync(ms);
                }
                // CopyToAsync leaves the memory stream at its end; without rewinding, the reader
                // would see no content.
                ms.Position = 0;
                return KeyValueType.Deserialize(ms, null);
            }
        }
        
        /// <summary>
        /// Returns true if current instance can be deserialized from XmlReader.
        /// </summary>
        public static bool CanDeserialize(Xsd.XmlReaderEx xr, string localName, string ns) {
            // Matches only element nodes whose namespace and local name equal the given values
            // exactly; attributes, text and end tags never match.
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element));
        }
        
        /// <summary>
        /// Validates all properties in this instance.
        /// </summary>
        public virtual void Validate(Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // calledFromDerived lets a derived type's Validate call this one without running the
            // before and after hooks a second time.
            if (calledFromDerived == false) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2000/09/xmldsig#}KeyValue");
                path = string.Concat(((path == null) 
                                ? "" 
                                : (path + "/")), "Q{http://www.w3.org/2000/09/xmldsig#}KeyValue", ((index == null) 
                                ? "" 
                                : ("[" + (index + 1) + "]")));
            }
            // The choice is validated with the path built above, so its violations are reported
            // under this element.
            this.Validate_choice_0(ctx, path);
            if ((calledFromDerived == false)) {
                // ctx.Validate runs after the children have been checked, unless a derived type is
                // driving the call.
                ctx.Validate(this, path, anonymous);
            }
        }
        
        public void Validate_choice_0(Xsd.ValidationContext ctx, string path = null) {
            if ((this._choice_0 != null)) {
                this._choice_0.Validate(ctx, path);
            }
            else {
                ctx.AddViolation(new Xsd.SchemaViolation((path + "/Q{http://www.w3.org/2000/09/xmldsig#}_choice_0"), "Required")
                        {
                            XsdPath = @"C:\git\belrolix\Data\xsd\xmldsig-core-schema.xsd",
                            XsdLineNr = 154,
                        });
            }
        }
        
        [Util.FieldAttribute(Label="_choice_0", Required=true, Optional=false, NodeUri="http://www.w3.org/2000/09/xmldsig#:KeyValueType:_choice_0")]
        public __choiceType_0 _choice_0 {
            get {
                return this.__choice_0;
            }
            set {
                // Assigning the same reference again does nothing and raises no notification. The
                // new value's __Parent is set, but a replaced value keeps its old __Parent.
                if ((value != this.__choice_0)) {
                    this.__choice_0 = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("_choice_0");
                }
            }
        }
        
        /// <summary>
        /// Copy all values from this instance into dest instance.
        /// </summary>
        public KeyValueType CopyTo(KeyValueType dest, MappingContext ctx) {
            // ctx.GetInstance supplies the destination object for this choice, and the choice's
            // CopyTo fills it and returns it. A null source choice makes the destination's choice
            // null as well.
            if ((this._choice_0 != null)) {
                dest._choice_0 = this._choice_0.CopyTo(ctx.GetInstance<XmlDSig.http___www_w3_org_2000_09_xmldsig_.KeyValueType.__choiceType_0>(this._choice_0), ctx);
            }
            else {
                dest._choice_0 = null;
            }
            // AfterCopy runs once the child copy is done, with source and destination.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Create clone of this instance.
        /// </summary>
        public System.Object Clone() {
            // The fresh KeyValueType's default choice is replaced by CopyTo, so the clone ends up
            // with a copy of this choice, or null if this choice is null.
            return this.CopyTo(new KeyValueType(), new MappingContext());
        }
        
        /// <summary>
        /// Returns instance that is atomic copy of this instance. But all sub elements are not copied.
        /// </summary>
        public KeyValueType CopyToAtomic(KeyValueType dest) {
            return dest;
        }
        
        /// <summary>
        /// Gets or sets parent object.
        /// </summary>
        [Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://www.w3.org/2000/09/xmldsig#:KeyValueType:__Parent")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        public object __Parent {
            get {
                return this.__parentField;
            }
            set {
                this.__parentField = value;
            }
        }
        
        /// <summary>
        /// Returns string representation of this instance.
        /// </summary>
        public override string ToString() {
            // string.Concat turns a null choice, or a choice whose ToString returns null, into "",
            // and the filter drops it, so the result is the choice's text or "".
            string[] strings = new string[] {
                    string.Concat(this._choice_0)};
            return Util.LinqUtil.Join(strings.Where(o => (o != "")), ", ");
        }
        
        /// <summary>
        /// Converts current instance to Xsd.Node.
        /// </summary>
        public Xsd.Node ToNode(Xsd.Node _n = null, Xsd.INodeMap ctx = null) {
            // The node map remembers which node each object already produced, so calling again
            // with the same ctx returns the same node instead of building a duplicate.
            if ((ctx == null)) {
                ctx = new Util.MappingContextBase();
            }
            Xsd.Node existingNode;
            if (ctx.TryGetNode(this, out existingNode)) {
                return existingNode;
            }
            if ((_n == null)) {
                _n = new Xsd.Node();
                _n.Name = "KeyValueType";
            }
            if ((this._choice_0 != null)) {
                // The child node is created with its name, label and occurrence bounds of exactly
                // one before the choice fills it in.
                _n.Add(((Xsd.ITree)(this._choice_0)).ToNode(new Xsd.Node() {
                            Name = "_choice_0",
                            Label = "_choice_0",
                            ValueObj = _choice_0,
                            MinOccurs = 1,
                            MaxOccurs = 1,
                        }, ctx));
            }
            // ValueObj is set after the children are added, and AddNode registers the node for
            // this object so later lookups return it.
            _n.ValueObj = this;
            return ctx.AddNode(this, _n);
        }
        
        /// <summary>
        /// Representation of KeyValue type in XML.
        /// </summary>
        [Util.FieldAttribute(NodeUri="http://www.w3.org/2000/09/xmldsig#:KeyValueType:_choice_0")]
        public class __choiceType_0 : Util.INativeSerializable, Xsd.IValidatable, Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, Xsd.IChoice {
            
            /// <summary>
            /// Holds the delegate list behind the nested choice type's PropertyChanged event,
            /// updated with the same compare-and-swap loop as the outer class. The type models a
            /// choice of DSAKeyValue, RSAKeyValue or one foreign element.
            /// </summary>
            private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
            
            /// <summary>
            /// The three alternatives are separate fields and the setters do not clear each other.
            /// If more than one is set, Serialize writes the DSAKeyValue and RSAKeyValue elements
            /// followed by `any` if set, while Validate, GetValue, ToString and ToNode use the
            /// first non-null one in the order DSAKeyValue, RSAKeyValue, any.
            /// </summary>
            protected DSAKeyValue _DSAKeyValue;
            
            protected RSAKeyValue _RSAKeyValue;
            
            /// <summary>
            /// Holds whatever Xsd.DeserializerMapper produced for a foreign element; its setter
            /// does not set a parent.
            /// </summary>
            protected object _any;

            private object __parentField;
            
            /// <summary>
            /// Adds or removes event handler that is called when a value of a property in current instance is changed.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
                [System.Diagnostics.DebuggerHidden()]
                add {
                    System.ComponentModel.PropertyChangedEventHandler handler;
                    handler = this.propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler assumed;
                    do {
                        assumed = handler;
                        handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(assumed, value))), assumed);
                    }
                    while ((handler != assumed));
                }
                [System.Diagnostics.DebuggerHidden()]
                remove {
                    System.ComponentModel.PropertyChangedEventHandler handler;
                    handler = this.propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler assumed;
                    do {
                        assumed = handler;
                        handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(assumed, value))), assumed);
                    }
                    while ((handler != assumed));
                }
            }
            
            /// <summary>
            /// Method that is called when value of any property changes. In this method are called all event listeners.
            /// </summary>
            protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
                try {
                    if ((this.propertyChanged != null)) {
                        this.propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                    }
                }
                catch (System.Exception e) {
                    System.Diagnostics.Trace.WriteLine(e.ToString());
                }
                Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
            /// <summary>
            /// Serializes current instance into XmlWriter.
            /// </summary>
            public virtual void Serialize(System.Xml.XmlWriter xw) {
                // The elements are written in a fixed order: DSAKeyValue, then RSAKeyValue, then
                // `any` when it is not null.
                Util.XmlUtil.WriteSerializableElement(xw, this.DSAKeyValue, "DSAKeyValue", "http://www.w3.org/2000/09/xmldsig#");
                Util.XmlUtil.WriteSerializableElement(xw, this.RSAKeyValue, "RSAKeyValue", "http://www.w3.org/2000/09/xmldsig#");
                if ((any != null)) {
                    Xsd.DeserializerMapper.Serialize(any, xw);
                }
            }
            
            /// <summary>
            /// Serializes current instance as xs:element into XmlWriter.
            /// </summary>
            public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
                // The wrapper element is named "_choice_0" in the xmldsig namespace.
                xw.WriteStartElement("_choice_0", "http://www.w3.org/2000/09/xmldsig#");
                this.Serialize(xw);
                xw.WriteEndElement();
            }
            
            /// <summary>
            /// Deserializes instance from XmlReader.
            /// </summary>
            public static __choiceType_0 Deserialize(Xsd.XmlReaderEx xr) {
                // No wrapper element is read: the reader is expected to sit on the alternative's
                // own element, and that alternative's Deserialize consumes it.
                __choiceType_0 retInstance = new __choiceType_0();
                xr.ObjectParsingStart(retInstance);
                if (XmlDSig.http___www_w3_org_2000_09_xmldsig_.DSAKeyValue.CanDeserialize(xr, "DSAKeyValue", "http://www.w3.org/2000/09/xmldsig#")) {
                    retInstance.DSAKeyValue = XmlDSig.http___www_w3_org_2000_09_xmldsig_.DSAKeyValue.Deserialize(xr);
                }
                // RSAKeyValue is tried only when no DSAKeyValue was read, and `any` only when
                // neither was. If nothing matches, an empty choice is returned and the reader is
                // not moved.
                if ((retInstance.DSAKeyValue == null)) {
                    if (XmlDSig.http___www_w3_org_2000_09_xmldsig_.RSAKeyValue.CanDeserialize(xr, "RSAKeyValue", "http://www.w3.org/2000/09/xmldsig#")) {
                        retInstance.RSAKeyValue = XmlDSig.http___www_w3_org_2000_09_xmldsig_.RSAKeyValue.Deserialize(xr);
                    }
                    if ((retInstance.RSAKeyValue == null)) {
                        // Asks the DeserializerMapper, with the "##other" selector and the xmldsig
                        // namespace, whether it can read the current element.
                        if (Xsd.DeserializerMapper.CanDeserialize(xr, "##other", "http://www.w3.org/2000/09/xmldsig#")) {
                            retInstance.@any = Xsd.DeserializerMapper.Deserialize(xr);
                        }
                    }
                }
                xr.ObjectParsingEnd(retInstance);
                return retInstance;
            }
            
            /// <summary>
            /// Returns true if current instance can be deserialized from XmlReader.
            /// </summary>
            public static bool CanDeserialize(Xsd.XmlReaderEx xr, string localName, string ns) {
                // The localName and ns arguments are not used; the result depends only on whether
                // one of the three alternatives matches the current element.
                return ((XmlDSig.http___www_w3_org_2000_09_xmldsig_.DSAKeyValue.CanDeserialize(xr, "DSAKeyValue", "http://www.w3.org/2000/09/xmldsig#")
                            || XmlDSig.http___www_w3_org_2000_09_xmldsig_.RSAKeyValue.CanDeserialize(xr, "RSAKeyValue", "http://www.w3.org/2000/09/xmldsig#"))
                            || Xsd.DeserializerMapper.CanDeserialize(xr, "##other", "http://www.w3.org/2000/09/xmldsig#"));
            }
            
            /// <summary>
            /// Validates all properties in this instance.
            /// </summary>
            public virtual void Validate(Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
                if (calledFromDerived == false) {
                    ctx.OnBeforeValidate(this, path, anonymous);
                }
                if ((this.DSAKeyValue != null)) {
                    this.DSAKeyValue.Validate(ctx, string.Concat(((path == null) 
                                    ? "" 
                                    : (path + "/")), "Q{http://www.w3.org/2000/09/xmldsig#}DSAKeyValue", ((index == null) 
                                    ? "" 
                                    : ("[" + (index + 1) + "]"))), false);
                }
                else {
                    if ((this.RSAKeyValue != null)) {
                        this.RSAKeyValue.Validate(ctx, string.Concat(((path == null) 
                                        ? "" 
                                        : (path + "/")), "Q{http://www.w3.org/2000/09/xmldsig#}RSAKeyValue", ((index == null) 
                                        ? "" 
                                        : ("[" + (index + 1) + "]"))), false);
                    }
                    else {
                        if ((any != null)) {
                            // An `any` value that does not implement Xsd.IValidatable produces no
                            // checks and no violation.
                            if ((any is Xsd.IValidatable)) {
                                ((Xsd.IValidatable)(any)).Validate(ctx, path, true);
                            }
                        }
                        else {
                            // With every alternative null, the choice fails as a whole; this is
                            // the state left by KeyValueType.InitDefaults.
                            ctx.AddViolation(new Xsd.SchemaViolation(path, "NonEmptyChoiceRequired"));
                        }
                    }
                }
                // Runs after whichever alternative was checked, unless a derived type is driving
                // the call.
                if ((calledFromDerived == false)) {
                    ctx.Validate(this, path, anonymous);
                }
            }
            
            /// <summary>
            /// Unlike Validate, these per-alternative methods append no index suffix to the path.
            /// </summary>
            public void ValidateDSAKeyValue(Xsd.ValidationContext ctx, string path = null) {
                if ((this.DSAKeyValue != null)) {
                    this.DSAKeyValue.Validate(ctx, (((path == null) 
                                    ? "" 
                                    : (path + "/")) + "Q{http://www.w3.org/2000/09/xmldsig#}DSAKeyValue"), false);
                }
            }
            
            public void ValidateRSAKeyValue(Xsd.ValidationContext ctx, string path = null) {
                if ((this.RSAKeyValue != null)) {
                    this.RSAKeyValue.Validate(ctx, (((path == null) 
                                    ? "" 
                                    : (path + "/")) + "Q{http://www.w3.org/2000/09/xmldsig#}RSAKeyValue"), false);
                }
            }
            
            /// <summary>
            /// Validates `any` only when it is present and implements Xsd.IValidatable; `any` is
            /// passed the path unchanged.
            /// </summary>
            public void ValidateAny(Xsd.ValidationContext ctx, string path = null) {
                if ((any != null)) {
                    if ((any is Xsd.IValidatable)) {
                        ((Xsd.IValidatable)(any)).Validate(ctx, path, true);
                    }
                }
            }
            
            [Util.FieldAttribute(Label="ds:DSAKeyValue", Optional=false, NodeUri="http://www.w3.org/2000/09/xmldsig#:KeyValueType:_choice_0:DSAKeyValue")]
            public DSAKeyValue DSAKeyValue {
                get {
                    return this._DSAKeyValue;
                }
                set {
                    // Assigning the same reference again does nothing; a new non-null value gets
                    // this choice as its __Parent and a notification is raised.
                    if ((value != this._DSAKeyValue)) {
                        this._DSAKeyValue = value;
                        if ((value != null)) {
                            value.__Parent = this;
                        }
                        this.NotifyPropertyChanged("DSAKeyValue");
                    }
                }
            }
            
            [Util.FieldAttribute(Label="ds:RSAKeyValue", Optional=false, NodeUri="http://www.w3.org/2000/09/xmldsig#:KeyValueType:_choice_0:RSAKeyValue")]
            public RSAKeyValue RSAKeyValue {
                get {
                    return this._RSAKeyValue;
                }
                set {
                    if ((value != this._RSAKeyValue)) {
                        this._RSAKeyValue = value;
                        if ((value != null)) {
                            value.__Parent = this;
                        }
                        this.NotifyPropertyChanged("RSAKeyValue");
                    }
                }
            }
            
            [Util.FieldAttribute(Label="any", Optional=false, NodeUri="http://www.w3.org/2000/09/xmldsig#:KeyValueType:_choice_0:any")]
            public object any {
                get {
                    return this._any;
                }
                set {
                    // Only the reference is stored; no parent is set on the foreign object.
                    if ((value != this._any)) {
                        this._any = value;
                        this.NotifyPropertyChanged("any");
                    }
                }
            }
            
            /// <summary>
            /// Copy all values from this instance into dest instance.
            /// </summary>
            public __choiceType_0 CopyTo(__choiceType_0 dest, MappingContext ctx) {
                // Each alternative is copied independently, so a source with several set values
                // gives a destination with the same several set; null alternatives stay null.
                if ((this.DSAKeyValue != null)) {
                    dest.DSAKeyValue = this.DSAKeyValue.CopyTo(ctx.GetInstance<XmlDSig.http___www_w3_org_2000_09_xmldsig_.DSAKeyValue>(this.DSAKeyValue), ctx);
                }
                else {
                    dest.DSAKeyValue = null;
                }
                if ((this.RSAKeyValue != null)) {
                    dest.RSAKeyValue = this.RSAKeyValue.CopyTo(ctx.GetInstance<XmlDSig.http___www_w3_org_2000_09_xmldsig_.RSAKeyValue>(this.RSAKeyValue), ctx);
                }
                else {
                    dest.RSAKeyValue = null;
                }
                if ((any != null)) {
                    // The same object reference is assigned, so both choices share one `any`
                    // object instead of holding separate copies.
                    dest.any = this.any;
                }
                else {
                    dest.any = null;
                }
                // AfterCopy runs once all three alternatives are copied.
                ctx.AfterCopy(this, dest);
                return dest;
            }
            
            /// <summary>
            /// Create clone of this instance.
            /// </summary>
            public System.Object Clone() {
                // A new MappingContext is used for each Clone call, so no mappings are shared
                // between separate clones.
                return this.CopyTo(new __choiceType_0(), new MappingContext());
            }
            
            /// <summary>
            /// Returns instance that is atomic copy of this instance. But all sub elements are not copied.
            /// </summary>
            public __choiceType_0 CopyToAtomic(__choiceType_0 dest) {
                return dest;
            }
            
            /// <summary>
            /// Gets or sets parent object.
            /// </summary>
            [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            [Util.FieldAttribute(Optional=false, NodeUri="http://www.w3.org/2000/09/xmldsig#:KeyValueType:_choice_0:__Parent")]
            public object __Parent {
                get {
                    return this.__parentField;
                }
                set {
                    this.__parentField = value;
                }
            }
            
            /// <summary>
            /// Get value object that is not default value in this choice instance.
            /// </summary>
            public object GetValue() {
                // Returns the first non-null alternative in the order DSAKeyValue, RSAKeyValue,
                // any, or null when none is set.
                if ((this.DSAKeyValue != null)) {
                    return this.DSAKeyValue;
                }
                if ((this.RSAKeyValue != null)) {
                    return this.RSAKeyValue;
                }
                if ((any != null)) {
                    return any;
                }
                return null;
            }
            
            /// <summary>
            /// Returns string representation of the selected value.
            /// </summary>
            public override string ToString() {
                // Uses the same priority as GetValue and returns null for an empty choice;
                // KeyValueType.ToString turns that null into "".
                if ((this.DSAKeyValue != null)) {
                    return this.DSAKeyValue.ToString();
                }
                if ((this.RSAKeyValue != null)) {
                    return this.RSAKeyValue.ToString();
                }
                if ((any != null)) {
                    return any.ToString();
                }
                return null;
            }
            
            /// <summary>
            /// Converts current instance to Xsd.Node.
            /// </summary>
            public Xsd.Node ToNode(Xsd.Node _n = null, Xsd.INodeMap ctx = null) {
                // Uses the node map in the same way as the outer ToNode, returning a node already
                // built for this object.
                if ((ctx == null)) {
                    ctx = new Util.MappingContextBase();
                }
                Xsd.Node existingNode;
                if (ctx.TryGetNode(this, out existingNode)) {
                    return existingNode;
                }
                if ((_n == null)) {
                    _n = new Xsd.Node();
                    _n.Name = @"_choice_0";
                }
                // ValueObj is set before any branch, so even the returned-child case leaves the
                // given node pointing at this choice.
                _n.ValueObj = this;
                // When an alternative is set, the node built for that alternative is returned in
                // place of _n, and this choice is not added to the map. For example,
                // KeyValueType.ToNode then attaches the DSAKeyValue node directly as its child.
                if ((this.DSAKeyValue != null)) {
                    return ((Xsd.ITree)(this.DSAKeyValue)).ToNode(new Xsd.Node() {
                                Name = "DSAKeyValue",
                                Label = "ds:DSAKeyValue",
                                ValueObj = this.DSAKeyValue,
                                MinOccurs = 1,
                                MaxOccurs = 1,
                            }, ctx);
                }
                else {
                    if ((this.RSAKeyValue != null)) {
                        return ((Xsd.ITree)(this.RSAKeyValue)).ToNode(new Xsd.Node() {
                                    Name = "RSAKeyValue",
                                    Label = "ds:RSAKeyValue",
                                    ValueObj = this.RSAKeyValue,
                                    MinOccurs = 1,
                                    MaxOccurs = 1,
                                }, ctx);
                    }
                    else {
                        // The `any` object must implement Xsd.ITree here, because it is cast to
                        // that interface to build its node.
                        if ((any != null)) {
                            return ((Xsd.ITree)(any)).ToNode(new Xsd.Node() {
                                        Name = "any",
                                        Label = "any",
                                        ValueObj = any,
                                        MinOccurs = 1,
                                        MaxOccurs = 1,
                                    }, ctx);
                        }
                    }
                }
                // Reached only when all three alternatives are null: the empty choice node is
                // registered and returned.
                return ctx.AddNode(this, _n);
            }
        }
    }
}
