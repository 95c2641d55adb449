/*
 * Maps an XML element whose content is a choice between one or more TSLPolicy URIs and one or more
 * TSLLegalNotice strings onto objects that can be parsed, written, validated and turned into
 * generic nodes. PolicyOrLegalnoticeType is the outer holder and passes nearly all work to its
 * nested __choiceType_0, which owns the two lists. Parsing runs the outer Deserialize, which
 * consumes the start and end tags, and then the choice's Deserialize, which consumes only the
 * child items. Each setter links its children back through __Parent and reports the change both to
 * PropertyChanged subscribers and to TreeExtensions.NotifyListener.
 */
namespace ETSI.http___uri_etsi_org_02231_v2_ {
    
    
    [obvaRel.Util.FieldAttribute(NodeUri="http://uri.etsi.org/02231/v2#:PolicyOrLegalnoticeType", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd")]
    public class PolicyOrLegalnoticeType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing delegate for PropertyChanged. NotifyPropertyChanged reads it directly, and the
        /// event accessors swap it atomically.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChanged_h;
        
        /// <summary>
        /// Backing field of _choice_0. Every write in this class goes through the property, so the
        /// parent link and the notification are never skipped.
        /// </summary>
        protected __choiceType_0 __choice_0;
        
        /// <summary>
        /// Back-reference to the object that owns this one. It is set from outside through __Parent
        /// and not by this class.
        /// </summary>
        private object __Parent_h;
        
        /// <summary>
        /// A fresh object starts with an empty choice whose two lists are both null, rather than
        /// with a null _choice_0.
        /// </summary>
        public PolicyOrLegalnoticeType() {
            this.InitDefaults();
        }
        
        /// <summary>
        /// Passing false leaves _choice_0 null, and Validate then reports a Required violation
        /// until a choice is assigned.
        /// </summary>
        public PolicyOrLegalnoticeType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// The assignment goes through the property, so the new choice gets this object as its
        /// __Parent and PropertyChanged is raised for _choice_0.
        /// </summary>
        public virtual void InitDefaults() {
            this._choice_0 = new __choiceType_0();
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler;
                // Lock-free subscribe: read the current delegate, build the combined one, and
                // publish it only if the field still holds what was read. If another thread
                // swapped the field in between, CompareExchange returns the newer value and the
                // loop retries with it.
                System.ComponentModel.PropertyChangedEventHandler handler2 = this.PropertyChanged_h;
                do {
                    handler = handler2;
                    System.ComponentModel.PropertyChangedEventHandler value2 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanged_h, value2, handler);
                }
                while ((handler2 != handler));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler;
                // Uses the same compare-and-swap loop as add, but with Delegate.Remove. Removing a
                // handler that was never added leaves the delegate unchanged, so the loop ends
                // after one pass.
                System.ComponentModel.PropertyChangedEventHandler handler2 = this.PropertyChanged_h;
                do {
                    handler = handler2;
                    System.ComponentModel.PropertyChangedEventHandler value2 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanged_h, value2, handler);
                }
                while ((handler2 != handler));
            }
        }
        
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = "") {
            // Subscriber exceptions are caught and only written to Trace, so a failing handler
            // cannot stop the tree listener call below or break the setter that raised the event.
            try {
                if ((this.PropertyChanged_h != null)) {
                    this.PropertyChanged_h(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // This runs even when there are no subscribers, so the tree listener hears every
            // change.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes no start or end tag of its own and hands the choice to XmlUtil. The caller
        /// supplies the surrounding element, as SerializeAsElement does.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, this._choice_0);
        }
        
        /// <summary>
        /// Wraps Serialize in a PolicyOrLegalnoticeType element in the schema namespace. To use any
        /// other element name, the caller must write its own tags around Serialize.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("PolicyOrLegalnoticeType", ("http://uri.etsi.org/02231/v2#"));
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on this type's start element and leaves it on the node after the
        /// matching end tag, or after the empty element. Because obj comes from the parameterless
        /// constructor, a missing or unrecognised child still leaves a non-null empty choice.
        /// </summary>
        public static PolicyOrLegalnoticeType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            PolicyOrLegalnoticeType obj = new PolicyOrLegalnoticeType();
            if ((xr.IsEmptyElement == false)) {
                // Depth of the start tag, used below to find its matching end tag.
                int depth = xr.Depth;
                xr.ObjectParsingStart(obj);
                // Moves onto the first child so the choice can test whether it is a TSLPolicy or a
                // TSLLegalNotice element.
                xr.Read();
                if (__choiceType_0.CanDeserialize(xr, null, null)) {
                    obj._choice_0 = __choiceType_0.Deserialize(xr);
                }
                // Skips anything the choice did not consume, such as unknown elements or trailing
                // siblings. Reading stops at the first node back at the start tag's depth, which
                // is its end tag.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    while ((xr.Read() && (xr.Depth != depth))) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(obj);
            }
            // Steps past the end tag, or past the empty element when there was no content.
            xr.Read();
            xr.ObjectParsingEnd(obj);
            return obj;
        }
        
        /// <summary>
        /// Parses a whole document, so after the root is read the reader must be at EOF; otherwise
        /// a NotFullyParsedException is recorded. Every exception, including one thrown during
        /// parsing, is added to the reader instead of escaping directly, and ThrowExceptionsIfAny
        /// then decides what is raised. If parsing threw, retval is still null at that point.
        /// </summary>
        public static PolicyOrLegalnoticeType Deserialize(System.IO.Stream sr, string path = null) {
            PolicyOrLegalnoticeType retval = null;
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                try {
                    retval = PolicyOrLegalnoticeType.Deserialize(xr);
                    if ((xr.EOF == false)) {
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return retval;
            }
        }
        
        /// <summary>
        /// Encodes the string as UTF-8 bytes and parses it through an in-memory stream.
        /// </summary>
        public static PolicyOrLegalnoticeType Deserialize(string s) {
            return PolicyOrLegalnoticeType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }
        
        /// <summary>
        /// The file stream is closed whether parsing returns or throws.
        /// </summary>
        public static PolicyOrLegalnoticeType DeserializeFromFile(string path) {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                return PolicyOrLegalnoticeType.Deserialize(fs, null);
            }
        }
        
        /// <summary>
        /// Only the file read is asynchronous. The whole file is copied into memory and rewound to
        /// position 0 so parsing starts at the first byte, and then it is parsed synchronously.
        /// </summary>
        public static async System.Threading.Tasks.Task<PolicyOrLegalnoticeType> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    return PolicyOrLegalnoticeType.Deserialize(ms, null);
                }
            }
        }
        
        /// <summary>
        /// Returns true only when the reader is on an element node whose local name and namespace
        /// exactly equal the given ones. Text, end tags and other names return false.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            if (((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)))) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Validates the choice between the context's before and after hooks. A derived class
        /// passes calledFromDerived as true so that these hooks run only once, from its own
        /// Validate.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // In anonymous mode the incoming index is ignored, and the context supplies a fresh
            // 0-based count for PolicyOrLegalNotice and increments it. For example, path "TSL"
            // with a count of 2 gives "TSL/Q{ns}PolicyOrLegalNotice[3]", where ns is the schema
            // namespace. A null path drops the leading "TSL/", and a null count drops the bracket.
            if ((anonymous == true)) {
                index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/02231/v2#}PolicyOrLegalNotice");
                string tmp_1 = ((path != null) 
                            ? (path + "/") 
                            : "");
                string tmp_2 = "Q{http://uri.etsi.org/02231/v2#}PolicyOrLegalNotice";
                string tmp_3;
                if ((index != null)) {
                    tmp_3 = ("[" 
                                + ((index + 1) + "]"));
                }
                else {
                    tmp_3 = "";
                }
                path = (tmp_1 + (tmp_2 + tmp_3));
            }
            // The choice adds no path segment of its own, so its items extend this path directly.
            this.Validate_choice_0(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// A null choice yields a single Required violation at the path plus "/Q{ns}_choice_0".
        /// Otherwise the choice validates itself as anonymous with index 0.
        /// </summary>
        public void Validate_choice_0(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this._choice_0 != null)) {
                this._choice_0.Validate(ctx, path, true, false, 0);
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{http://uri.etsi.org/02231/v2#}_choice_0"), "Required", null, null, null) {
                            XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd",
                            XsdLineNr = 251});
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="_choice_0", Required=true, Optional=false, NodeUri="http://uri.etsi.org/02231/v2#:PolicyOrLegalnoticeType:_choice_0", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd")]
        public __choiceType_0 _choice_0 {
            get {
                return this.__choice_0;
            }
            set {
                // Setting the same instance again does nothing. A different instance, including
                // null, is stored and announced, and a non-null value gets this object as its
                // __Parent.
                if ((object.ReferenceEquals(value, this.__choice_0) == false)) {
                    this.__choice_0 = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("_choice_0");
                }
            }
        }
        
        /// <summary>
        /// Plain back-reference that raises no notification. Its attributes exclude it from
        /// XmlSerializer output and from Entity Framework mapping.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://uri.etsi.org/02231/v2#:PolicyOrLegalnoticeType:__Parent")]
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public object __Parent {
            get {
                return this.__Parent_h;
            }
            set {
                this.__Parent_h = value;
            }
        }
        
        /// <summary>
        /// string.Concat turns a null choice, or a choice whose ToString returns null, into an
        /// empty string. The filter then drops that empty string, leaving nothing to join.
        /// </summary>
        public override string ToString() {
            string[] tmp_0 = new string[] {
                    string.Concat(this._choice_0)};
            return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(tmp_0, (string o) => (o != "")), ", ");
        }
        
        /// <summary>
        /// Builds a generic node for this object, and ctx reuses one node per object across the
        /// whole walk. A null ctx starts a new mapping, and a null _n gets a node named
        /// PolicyOrLegalnoticeType.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node {
                    Name = "PolicyOrLegalnoticeType"};
            }
            obvaRel.Xsd.Node existingValue;
            // If this object was already mapped earlier in the walk, the earlier node's children
            // are copied into _n instead of walking the choice again. This keeps shared or cyclic
            // references from recursing.
            if (ctx.TryGetNode(this, out existingValue)) {
                _n.AddChildrenFromTypeNode(existingValue);
                return _n;
            }
            else {
                // The object is registered before its children are walked, so any path that leads
                // back to it takes the branch above.
                ctx.AddNode(this, _n);
                if ((this._choice_0 != null)) {
                    // The choice node is described as occurring exactly once, and a null choice
                    // adds no child.
                    _n.Add(this._choice_0.ToNode(new obvaRel.Xsd.Node {
                                Name = "_choice_0", 
                                Label = "_choice_0", 
                                ValueObj = this._choice_0, 
                                MinOccurs = 1, 
                                MaxOccurs = 1}, ctx));
                }
                _n.ValueObj = this;
                return _n;
            }
        }
        
        /// <summary>
        /// Holds the two alternatives of the choice. Parsing and validation favour TSLPolicy
        /// whenever it has items, while serialization writes whichever lists are non-null.
        /// </summary>
        [obvaRel.Util.FieldAttribute(NodeUri="http://uri.etsi.org/02231/v2#:PolicyOrLegalnoticeType:_choice_0", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd")]
        public class __choiceType_0 : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, obvaRel.Xsd.IChoice {
            
            private System.ComponentModel.PropertyChangedEventHandler PropertyChanged_h;
            
            /// <summary>
            /// Backing list for TSLPolicy. A null list means the alternative is absent, and the
            /// same holds for _TSLLegalNotice below.
            /// </summary>
            protected System.ComponentModel.BindingList<NonEmptyMultiLangURIType> _TSLPolicy;
            
            protected System.ComponentModel.BindingList<MultiLangStringType> _TSLLegalNotice;
            
            private object __Parent_h;
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
                add {
                    System.ComponentModel.PropertyChangedEventHandler handler;
                    System.ComponentModel.PropertyChangedEventHandler handler2 = this.PropertyChanged_h;
                    do {
                        handler = handler2;
                        System.ComponentModel.PropertyChangedEventHandler value2 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler, value)));
                        handler2 = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanged_h, value2, handler);
                    }
                    while ((handler2 != handler));
                }
                remove {
                    System.ComponentModel.PropertyChangedEventHandler handler;
                    System.ComponentModel.PropertyChangedEventHandler handler2 = this.PropertyChanged_h;
                    do {
                        handler = handler2;
                        System.ComponentModel.PropertyChangedEventHandler value2 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler, value)));
                        handler2 = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanged_h, value2, handler);
                    }
                    while ((handler2 != handler));
                }
            }
            
            protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = "") {
                try {
                    if ((this.PropertyChanged_h != null)) {
                        this.PropertyChanged_h(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                    }
                }
                catch (System.Exception ex) {
                    System.Diagnostics.Trace.WriteLine(ex.ToString());
                }
                obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
            /// <summary>
            /// Writes each policy as a TSLPolicy element, then each notice as a TSLLegalNotice
            /// element. Nothing here stops both lists from being written, and a null list writes
            /// nothing.
            /// </summary>
            public virtual void Serialize(System.Xml.XmlWriter xw) {
                if ((this.TSLPolicy != null)) {
                    foreach (NonEmptyMultiLangURIType item in this.TSLPolicy) {
                        obvaRel.Util.INativeSerializable itemAsISerializable = item;
                        obvaRel.Util.XmlUtil.WriteSerializableElement(xw, itemAsISerializable, "TSLPolicy", "http://uri.etsi.org/02231/v2#");
                    }
                }
                if ((this.TSLLegalNotice != null)) {
                    foreach (MultiLangStringType item in this.TSLLegalNotice) {
                        obvaRel.Util.INativeSerializable itemAsISerializable = item;
                        obvaRel.Util.XmlUtil.WriteSerializableElement(xw, itemAsISerializable, "TSLLegalNotice", "http://uri.etsi.org/02231/v2#");
                    }
                }
            }
            
            /// <summary>
            /// Wraps the items in a _choice_0 element. The outer class's Serialize hands the choice
            /// to XmlUtil instead of calling this.
            /// </summary>
            public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
                xw.WriteStartElement("_choice_0", ("http://uri.etsi.org/02231/v2#"));
                this.Serialize(xw);
                xw.WriteEndElement();
            }
            
            /// <summary>
            /// Reads from the current reader position without consuming any wrapper element,
            /// because the outer Deserialize has already moved onto the first child.
            /// </summary>
            public static __choiceType_0 Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
                __choiceType_0 obj = new __choiceType_0();
                xr.ObjectParsingStart(obj);
                System.ComponentModel.BindingList<NonEmptyMultiLangURIType> tmp_1 = new System.ComponentModel.BindingList<NonEmptyMultiLangURIType>();
                // Collects consecutive TSLPolicy siblings. Each item's Deserialize has to move the
                // reader forward, or this loop would not end.
                while (NonEmptyMultiLangURIType.CanDeserialize(xr, "TSLPolicy", "http://uri.etsi.org/02231/v2#")) {
                    tmp_1.Add(NonEmptyMultiLangURIType.Deserialize(xr));
                }
                // Legal notices are tried only when no policy was found, so notices that follow
                // policies are left to the outer skip loop. For example, two TSLPolicy elements
                // followed by one TSLLegalNotice give a TSLPolicy list with 2 items and a null
                // TSLLegalNotice.
                if ((tmp_1.Count > 0)) {
                    // The list is assigned through the property, so each parsed item gets this
                    // choice as its __Parent.
                    obj.TSLPolicy = obvaRel.Util.LinqUtil.ToBindingList(tmp_1);
                }
                else {
                    System.ComponentModel.BindingList<MultiLangStringType> tmp_2 = new System.ComponentModel.BindingList<MultiLangStringType>();
                    while (MultiLangStringType.CanDeserialize(xr, "TSLLegalNotice", "http://uri.etsi.org/02231/v2#")) {
                        tmp_2.Add(MultiLangStringType.Deserialize(xr));
                    }
                    // When neither alternative matched, both properties stay null, and Validate
                    // later reports NonEmptyChoiceRequired.
                    if ((tmp_2.Count > 0)) {
                        obj.TSLLegalNotice = obvaRel.Util.LinqUtil.ToBindingList(tmp_2);
                    }
                }
                xr.ObjectParsingEnd(obj);
                return obj;
            }
            
            /// <summary>
            /// Ignores localName and ns and tests the current node against both alternatives' fixed
            /// names, which is why the outer class can call it with nulls.
            /// </summary>
            public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
                if ((NonEmptyMultiLangURIType.CanDeserialize(xr, "TSLPolicy", "http://uri.etsi.org/02231/v2#") 
                            || MultiLangStringType.CanDeserialize(xr, "TSLLegalNotice", "http://uri.etsi.org/02231/v2#"))) {
                    return true;
                }
                return false;
            }
            
            /// <summary>
            /// Validates exactly one alternative: TSLPolicy when it has items, otherwise
            /// TSLLegalNotice when it has items. If neither has items, it adds a
            /// NonEmptyChoiceRequired violation at the unchanged path.
            /// </summary>
            public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
                if ((calledFromDerived == false)) {
                    ctx.OnBeforeValidate(this, path, anonymous);
                }
                if (((this.TSLPolicy != null) 
                            && (System.Linq.Enumerable.Count(this.TSLPolicy) > 0))) {
                    int i0 = 0;
                    foreach (obvaRel.Xsd.IValidatable item in this.TSLPolicy) {
                        // Each item is validated as non-anonymous with its 0-based index, under a
                        // 1-based path segment. With path "P", the second policy is checked at
                        // "P/Q{ns}TSLPolicy[2]".
                        item.Validate(ctx, ((((path != null) 
                                        ? (path + "/") 
                                        : "") 
                                        + ("Q{http://uri.etsi.org/02231/v2#}TSLPolicy[" 
                                        + ((i0 + 1) + "]")))), 
                                false, 
                                false, 
                                i0);
                        i0 = (i0 + 1);
                    }
                }
                else {
                    // Legal notices are reached only when TSLPolicy is null or empty, so notices
                    // that sit beside a non-empty policy list are not visited in this call.
                    if (((this.TSLLegalNotice != null) 
                                && (System.Linq.Enumerable.Count(this.TSLLegalNotice) > 0))) {
                        int i1 = 0;
                        foreach (obvaRel.Xsd.IValidatable item in this.TSLLegalNotice) {
                            item.Validate(ctx, ((((path != null) 
                                            ? (path + "/") 
                                            : "") 
                                            + ("Q{http://uri.etsi.org/02231/v2#}TSLLegalNotice[" 
                                            + ((i1 + 1) + "]")))), 
                                    false, 
                                    false, 
                                    i1);
                            i1 = (i1 + 1);
                        }
                    }
                    else {
                        // Reported at the choice's own path, which equals the owner's path because
                        // the choice adds no segment.
                        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null) {
                                    XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd",
                                    XsdLineNr = 253});
                    }
                }
                if ((calledFromDerived == false)) {
                    ctx.Validate(this, path, anonymous);
                }
            }
            
            /// <summary>
            /// Validates only the policy items, using the same paths as Validate but without the
            /// context hooks or an empty-choice violation. A null or empty list does nothing.
            /// </summary>
            public void ValidateTSLPolicy(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (((this.TSLPolicy != null) 
                            && (System.Linq.Enumerable.Count(this.TSLPolicy) > 0))) {
                    int i0 = 0;
                    foreach (obvaRel.Xsd.IValidatable item in this.TSLPolicy) {
                        item.Validate(ctx, ((((path != null) 
                                        ? (path + "/") 
                                        : "") 
                                        + ("Q{http://uri.etsi.org/02231/v2#}TSLPolicy[" 
                                        + ((i0 + 1) + "]")))), 
                                false, 
                                false, 
                                i0);
                        i0 = (i0 + 1);
                    }
                }
            }
            
            /// <summary>
            /// Counterpart of ValidateTSLPolicy for the legal notices, with the same path format
            /// and the same silence on a null or empty list.
            /// </summary>
            public void ValidateTSLLegalNotice(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (((this.TSLLegalNotice != null) 
                            && (System.Linq.Enumerable.Count(this.TSLLegalNotice) > 0))) {
                    int i0 = 0;
                    foreach (obvaRel.Xsd.IValidatable item in this.TSLLegalNotice) {
                        item.Validate(ctx, ((((path != null) 
                                        ? (path + "/") 
                                        : "") 
                                        + ("Q{http://uri.etsi.org/02231/v2#}TSLLegalNotice[" 
                                        + ((i0 + 1) + "]")))), 
                                false, 
                                false, 
                                i0);
                        i0 = (i0 + 1);
                    }
                }
            }
            
            /// <summary>
            /// MaxOccurs equals int.MaxValue, so the number of items has no upper limit.
            /// </summary>
            [obvaRel.Util.FieldAttribute(Label="TSLPolicy", MinOccurs=1, MaxOccurs=2147483647, Optional=false, NodeUri="http://uri.etsi.org/02231/v2#:PolicyOrLegalnoticeType:_choice_0:TSLPolicy", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd")]
            public System.ComponentModel.BindingList<NonEmptyMultiLangURIType> TSLPolicy {
                get {
                    return this._TSLPolicy;
                }
                set {
                    // Assigning the same list again does nothing. A new list has each of its
                    // current items pointed at this choice, and it gets a ListChanged handler that
                    // parents items added later and reports any list change to the tree listener.
                    if ((object.ReferenceEquals(value, this._TSLPolicy) == false)) {
                        this._TSLPolicy = value;
                        if ((value != null)) {
                            foreach (NonEmptyMultiLangURIType item in value) {
                                item.__Parent = this;
                            }
                        }
                        if ((value != null)) {
                            System.ComponentModel.ListChangedEventHandler handler = delegate(object sender, System.ComponentModel.ListChangedEventArgs e) {
                                // For ItemAdded, NewIndex is the position of the new item. The
                                // captured value is the list this handler was attached to, so the
                                // index refers to the right list.
                                if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                            && (value[e.NewIndex] != null))) {
                                    value[e.NewIndex].__Parent = this;
                                }
                                obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("TSLPolicy"));
                            };
                            // Attached through the property getter, which at this point already
                            // returns value.
                            this.TSLPolicy.ListChanged += handler;
                        }
                        this.NotifyPropertyChanged("TSLPolicy");
                    }
                }
            }
            
            [obvaRel.Util.FieldAttribute(Label="TSLLegalNotice", MinOccurs=1, MaxOccurs=2147483647, Optional=false, NodeUri="http://uri.etsi.org/02231/v2#:PolicyOrLegalnoticeType:_choice_0:TSLLegalNotice", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd")]
            public System.ComponentModel.BindingList<MultiLangStringType> TSLLegalNotice {
                get {
                    return this._TSLLegalNotice;
                }
                set {
                    // Works the same way as the TSLPolicy setter, but for MultiLangStringType
                    // items, and reports changes under the name TSLLegalNotice.
                    if ((object.ReferenceEquals(value, this._TSLLegalNotice) == false)) {
                        this._TSLLegalNotice = value;
                        if ((value != null)) {
                            foreach (MultiLangStringType item in value) {
                                item.__Parent = this;
                            }
                        }
                        if ((value != null)) {
                            System.ComponentModel.ListChangedEventHandler handler = delegate(object sender, System.ComponentModel.ListChangedEventArgs e) {
                                if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                            && (value[e.NewIndex] != null))) {
                                    value[e.NewIndex].__Parent = this;
                                }
                                obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("TSLLegalNotice"));
                            };
                            this.TSLLegalNotice.ListChanged += handler;
                        }
                        this.NotifyPropertyChanged("TSLLegalNotice");
                    }
                }
            }
            
            /// <summary>
            /// Plain back-reference with no notification, excluded from XmlSerializer output and
            /// from Entity Framework mapping.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore()]
            [obvaRel.Util.FieldAttribute(Optional=false, NodeUri="http://uri.etsi.org/02231/v2#:PolicyOrLegalnoticeType:_choice_0:__Parent")]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            public object __Parent {
                get {
                    return this.__Parent_h;
                }
                set {
                    this.__Parent_h = value;
                }
            }
            
            /// <summary>
            /// Returns the first non-null list and prefers TSLPolicy even when it is empty.
            /// Validate checks counts instead, so with an empty TSLPolicy and a filled
            /// TSLLegalNotice, this returns the empty list while Validate checks the notices.
            /// </summary>
            public object GetValue() {
                if ((this.TSLPolicy != null)) {
                    return this.TSLPolicy;
                }
                else {
                    if ((this.TSLLegalNotice != null)) {
                        return this.TSLLegalNotice;
                    }
                    else {
                        return null;
                    }
                }
            }
            
            /// <summary>
            /// Uses the same preference as GetValue and returns the chosen list's own ToString, or
            /// null when both lists are null.
            /// </summary>
            public override string ToString() {
                if ((this.TSLPolicy != null)) {
                    return this.TSLPolicy.ToString();
                }
                else {
                    if ((this.TSLLegalNotice != null)) {
                        return this.TSLLegalNotice.ToString();
                    }
                    else {
                        return null;
                    }
                }
            }
            
            /// <summary>
            /// Uses the same mapping and reuse scheme as the outer ToNode, with a default node
            /// named _choice_0. Here ValueObj is set before the items are added.
            /// </summary>
            public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
                if ((ctx == null)) {
                    ctx = new obvaRel.Util.MappingContextBase();
                }
                if ((_n == null)) {
                    _n = new obvaRel.Xsd.Node {
                        Name = "_choice_0"};
                }
                obvaRel.Xsd.Node existingValue;
                if (ctx.TryGetNode(this, out existingValue)) {
                    _n.AddChildrenFromTypeNode(existingValue);
                    return _n;
                }
                else {
                    ctx.AddNode(this, _n);
                    _n.ValueObj = this;
                    // Only the preferred non-null list gets child nodes, each with a running
                    // 0-based Index. A null TSLPolicy falls through to TSLLegalNotice, and when
                    // both are null, _n is returned with no children.
                    if ((this.TSLPolicy != null)) {
                        int i = 0;
                        foreach (NonEmptyMultiLangURIType item in this.TSLPolicy) {
                            obvaRel.Xsd.ITree item_Node = item;
                            _n.Add(item_Node.ToNode(new obvaRel.Xsd.Node {
                                            Name = "TSLPolicy", 
                                            Label = "TSLPolicy", 
                                            ValueObj = item_Node, 
                                            Index = i++, 
                                            MinOccurs = 1, 
                                            MaxOccurs = 2147483647}, ctx));
                        }
                        return _n;
                    }
                    else {
                        if ((this.TSLLegalNotice != null)) {
                            int i = 0;
                            foreach (MultiLangStringType item in this.TSLLegalNotice) {
                                obvaRel.Xsd.ITree item_Node = item;
                                _n.Add(item_Node.ToNode(new obvaRel.Xsd.Node {
                                                Name = "TSLLegalNotice", 
                                                Label = "TSLLegalNotice", 
                                                ValueObj = item_Node, 
                                                Index = i++, 
                                                MinOccurs = 1, 
                                                MaxOccurs = 2147483647}, ctx));
                            }
                            return _n;
                        }
                        else {
                            return _n;
                        }
                    }
                }
            }
        }
    }
}
