/*
 * Models a value that is either the literal token "#all" or a space-separated list of words, and
 * converts it between text, XML, a validation pass, copies and a display tree. Both arms are held
 * at once, and Value0 wins whenever it is non-null. That precedence matters because construction
 * always fills Value1 with an empty list, so a parsed "#all" still leaves Value1 populated. Value1
 * points back to its owner through __Parent. Every property change notifies both local subscribers
 * and the tree listener in TreeExtensions.
 */
namespace XMLSchema.http___www_w3_org_2001_XMLSchema {
    using System;
    using System.Linq;
    
    
    /// <summary>
    /// A choice of two arms: Value0 holds the fixed token and Value1 holds a word list. Reads,
    /// serialization and validation test Value0 first and fall back to Value1 only when Value0 is
    /// null.
    /// </summary>
    [obvaRel.Util.FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:derivationSet", XsdFile="C:\\git\\belrolix\\Data\\xsd\\XMLSchema.xsd")]
    public class derivationSet : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, obvaRel.Xsd.IChoice {
        
        /// <summary>
        /// Backing field for the token arm. Null means this arm is not chosen.
        /// </summary>
        protected string _Value0;
        
        /// <summary>
        /// Backing field for the list arm. It is non-null after default construction, so it cannot
        /// show on its own which arm is active.
        /// </summary>
        protected Value1Type _Value1;
        
        /// <summary>
        /// Owner object, set by whatever holds this instance. It is not copied by CopyTo or Clone.
        /// </summary>
        private object _parent;
        
        /// <summary>
        /// Builds an instance whose Value1 is an empty list, so SerializeToString and GetValue take
        /// the Value1 path until Value0 is set.
        /// </summary>
        public derivationSet() {
            InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips InitDefaults and leaves both arms null, the state that Validate
        /// reports as NonEmptyChoiceRequired.
        /// </summary>
        public derivationSet(bool initDefaults) {
            if (initDefaults)
                InitDefaults();
        }
        
        /// <summary>
        /// Virtual, so a subclass can change the defaults that both the parameterless constructor
        /// and the true-flag constructor apply.
        /// </summary>
        public virtual void InitDefaults() {
            this.Value1 = new Value1Type();
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// CallerMemberName fills the property name when a setter calls this without an argument.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            try {
                if ((this.PropertyChanged != null)) {
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception e) {
                // A throwing subscriber is only traced, so the tree listener call below still runs
                // for every change.
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            // Runs after the local event whether or not it had subscribers, so tree-level
            // listeners see each change.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Value0 is preferred. For example, with Value0 = "#all" the result is "#all" even though
        /// Value1 still holds its default empty list. It returns null only when both arms are null.
        /// </summary>
        public string SerializeToString() {
            if ((this.Value0 != null)) {
                return this.Value0;
            }
            else {
                if ((this.Value1 != null)) {
                    return this.Value1.SerializeToString();
                }
                else {
                    return null;
                }
            }
        }
        
        /// <summary>
        /// Writes the chosen arm's text as content of the current element. It adds no element of
        /// its own.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteValue(xw, this.SerializeToString());
        }
        
        /// <summary>
        /// Wraps the content in an element named "derivationSet" in the XML Schema namespace.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("derivationSet", "http://www.w3.org/2001/XMLSchema");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// When o is supplied, it is filled in place and returned, which lets Deserialize reuse the
        /// object it already registered with the reader.
        /// </summary>
        public static derivationSet DeserializeFromString(string val, derivationSet o=null, obvaRel.Xsd.IExceptionTracker xr=null, object src=null) {
            if ((o == null)) {
                o = new derivationSet();
            }
            string[] toparse49 = new string[] {
                    "#all"};
            // Null is compared as "", so it does not match the token. Only an exact,
            // case-sensitive "#all" selects Value0, and Value1 keeps whatever it already had.
            if (toparse49.Contains((val ?? ""))) {
                o.Value0 = val;
                return o;
            }
            else {
                // Any other text replaces Value1. For example, "extension  restriction" becomes
                // the list ["extension","restriction"]. Value0 is left unchanged, so on a reused o
                // an earlier "#all" would still take precedence.
                o.Value1 = Value1Type.DeserializeFromString(val, null, xr);
                return o;
            }
        }
        
        /// <summary>
        /// Reads the whole element content as one string and parses it through
        /// DeserializeFromString, passing the reader as the exception tracker.
        /// </summary>
        public static derivationSet Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            derivationSet o = new derivationSet();
            // Start and End bracket the parse so the reader can associate the new object with the
            // element being read.
            xr.ObjectParsingStart(o);
            derivationSet.DeserializeFromString(xr.ReadElementContentAsString(), o, xr);
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// True only when the reader sits on an element start whose namespace and local name both
        /// match exactly.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element));
        }
        
        /// <summary>
        /// calledFromDerived lets a subclass run these checks without the before and after context
        /// hooks firing twice. index only affects the path given to Value1.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // Only the active arm is checked. A set Value0 is held to the single allowed token,
            // and Value1 is not examined at all.
            if ((this.Value0 != null)) {
                string[] toparse50 = new string[] {
                        "#all"};
                if (toparse50.Contains((this.Value0 ?? ""))) {
                }
                else {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "Enumeration", "new []{\"#all\"}", this.Value0, this.Value0) {
                                XsdPath = "C:\\git\\belrolix\\Data\\xsd\\XMLSchema.xsd", 
                                XsdLineNr = 183});
                }
            }
            else {
                if ((this.Value1 != null)) {
                    this.Value1.Validate(ctx, (((path == null) 
                                    ? "" 
                                    : (path + "/")) 
                                    + ("Q{http://www.w3.org/2001/XMLSchema}Value1" 
                                    + ((index == null) 
                                    ? "" 
                                    : ("[" + (index + 1) + "]")))), false, false, 0);
                }
                else {
                    // Reached only when both arms are null, which happens after constructing with
                    // initDefaults false or after explicitly nulling Value1.
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null));
                }
            }
            // The context's own validation of this object runs after the arm checks, matching the
            // OnBeforeValidate call made at the start.
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// Checks the token arm on its own, whichever arm is active, and adds no hooks and no path
        /// suffix.
        /// </summary>
        public void ValidateValue0(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.Value0 != null)) {
                string[] toparse51 = new string[] {
                        "#all"};
                if (toparse51.Contains((this.Value0 ?? ""))) {
                }
                else {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "Enumeration", "new []{\"#all\"}", this.Value0, this.Value0) {
                                XsdPath = "C:\\git\\belrolix\\Data\\xsd\\XMLSchema.xsd", 
                                XsdLineNr = 183});
                }
            }
        }
        
        /// <summary>
        /// Validates the list arm on its own. Unlike Validate, the path gets no index bracket.
        /// </summary>
        public void ValidateValue1(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.Value1 != null)) {
                this.Value1.Validate(ctx, (((path == null) 
                                ? "" 
                                : (path + "/")) 
                                + "Q{http://www.w3.org/2001/XMLSchema}Value1"), false, false, 0);
            }
        }
        
        /// <summary>
        /// Setting this makes it the active arm for all reads. Assigning null hands the choice back
        /// to Value1.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="xs:token", Enumeration = new string[] {"#all"}, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:derivationSet:Value0")]
        public string Value0 {
            get {
                return this._Value0;
            }
            set {
                // Reassigning an equal string raises no notification.
                if ((value != this._Value0)) {
                    this._Value0 = value;
                    this.NotifyPropertyChanged("Value0");
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:derivationSet:Value1")]
        public Value1Type Value1 {
            get {
                return this._Value1;
            }
            set {
                if ((value != this._Value1)) {
                    this._Value1 = value;
                    if ((value != null)) {
                        // Sets the back-reference only on the new value. A replaced Value1 keeps
                        // its old __Parent.
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("Value1");
                }
            }
        }
        
        /// <summary>
        /// Excluded from XML serialization and from entity mapping. It only records the owner in
        /// memory.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [obvaRel.Util.FieldAttribute(Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:derivationSet:__Parent")]
        public object __Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
        
        /// <summary>
        /// Copies Value0 by assignment and deep-copies Value1 through the mapping context, so a
        /// shared Value1 instance maps to one copy. AfterCopy runs last, once dest is fully
        /// populated.
        /// </summary>
        public derivationSet CopyTo(derivationSet dest, MappingContext ctx) {
            this.CopyToAtomic(dest);
            if ((this.Value1 != null)) {
                // GetInstance supplies the target for this source Value1. Assigning it through the
                // property also sets its __Parent to dest.
                dest.Value1 = this.Value1.CopyTo(ctx.GetInstance<Value1Type>(this.Value1), ctx);
            }
            else {
                dest.Value1 = null;
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Starts a fresh MappingContext, so nothing is shared with earlier copies. The new
        /// object's default Value1 is then replaced or nulled.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new derivationSet(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the string arm. Callers needing Value1 use CopyTo.
        /// </summary>
        public derivationSet CopyToAtomic(derivationSet dest) {
            dest.Value0 = this.Value0;
            return dest;
        }
        
        /// <summary>
        /// Returns the token string or the Value1 object itself, following the same precedence as
        /// SerializeToString.
        /// </summary>
        public object GetValue() {
            if ((this.Value0 != null)) {
                return this.Value0;
            }
            else {
                if ((this.Value1 != null)) {
                    return this.Value1;
                }
                else {
                    return null;
                }
            }
        }
        
        /// <summary>
        /// Unlike the serializers, this shows both arms. Empty parts are dropped before joining
        /// with ", ", and a null Value1 becomes "" through string.Concat.
        /// </summary>
        public override string ToString() {
            string[] joint60 = new string[] {
                    (this.Value0 ?? ""),
                    string.Concat(this.Value1)};
            return obvaRel.Util.LinqUtil.Join(joint60.Where(o => o != ""), ", ");
        }
        
        /// <summary>
        /// Builds a display node using ctx to detect objects already mapped. Callers may pass their
        /// own node to fill, and a named node is created when none is given.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null) {
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() {
                        Name = "derivationSet"};
            }
            obvaRel.Xsd.Node __n;
            // An object already in the map is not walked again. Its existing node's children are
            // copied into _n, which stops repeated or cyclic references from recursing.
            if (ctx.TryGetNode(this, out __n)) {
                _n.AddChildrenFromTypeNode(__n);
                return _n;
            }
            // Registered before descending so any later visit of this object takes the
            // early-return branch above.
            ctx.AddNode(this, _n);
            _n.ValueObj = this;
            if ((this.Value0 != null)) {
                // With Value0 set, the result of registering a new single-occurrence "Value0" leaf
                // is returned in place of _n.
                return ctx.AddNode(this, new obvaRel.Xsd.Node() {
                            Name = "Value0", 
                            Label = "xs:token", 
                            Value = (this.Value0 ?? ""), 
                            ValueObj = this.Value0, 
                            MinOccurs = 1, 
                            MaxOccurs = 1});
            }
            else {
                if ((this.Value1 != null)) {
                    // The Value1 arm delegates to Value1Type.ToNode with a node labelled "Value1"
                    // and the same map, and returns what that produces.
                    return this.Value1.ToNode(new obvaRel.Xsd.Node() {
                                Name = "Value1", 
                                Label = "Value1", 
                                ValueObj = this.Value1, 
                                MinOccurs = 1, 
                                MaxOccurs = 1}, ctx);
                }
                else {
                    // With both arms null, only the bare node holding this object is returned.
                    return _n;
                }
            }
        }
        
        /// <summary>
        /// The list arm: an ordered sequence of words, serialized separated by single spaces.
        /// </summary>
        [obvaRel.Util.FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:derivationSet:Value1Type", XsdFile="C:\\git\\belrolix\\Data\\xsd\\XMLSchema.xsd")]
        public class Value1Type : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
            
            /// <summary>
            /// Starts as an empty list, so an instance is usable without InitDefaults.
            /// </summary>
            protected System.ComponentModel.BindingList<string> _Values = new System.ComponentModel.BindingList<string>();
            
            private object _parent;
            
            public Value1Type() {
                InitDefaults();
            }
            
            public Value1Type(bool initDefaults) {
                if (initDefaults)
                    InitDefaults();
            }
            
            public virtual void InitDefaults() {
            }
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
                try {
                    if ((this.PropertyChanged != null)) {
                        this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                    }
                }
                catch (System.Exception e) {
                    System.Diagnostics.Trace.WriteLine(e.ToString());
                }
                obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
            /// <summary>
            /// Joins the words with single spaces, so ["extension","restriction"] gives "extension
            /// restriction".
            /// </summary>
            public string SerializeToString() {
                return obvaRel.Util.LinqUtil.Join(this.Values, " ");
            }
            
            public virtual void Serialize(System.Xml.XmlWriter xw) {
                obvaRel.Util.XmlUtil.WriteValue(xw, this.SerializeToString());
            }
            
            public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
                // Wraps the content in an element named "Value1Type" in the XML Schema namespace.
                xw.WriteStartElement("Value1Type", "http://www.w3.org/2001/XMLSchema");
                this.Serialize(xw);
                xw.WriteEndElement();
            }
            
            public static Value1Type DeserializeFromString(string val, Value1Type o=null, obvaRel.Xsd.IExceptionTracker xr=null, object src=null) {
                if ((o == null)) {
                    o = new Value1Type();
                }
                // Splitting on spaces with RemoveEmptyEntries drops repeated spaces. Only the
                // space character separates words, so tabs and newlines stay inside a word. The
                // list is replaced, not appended to.
                o.Values = new System.ComponentModel.BindingList<string>(val.Split(new char[] {
												' '}, System.StringSplitOptions.RemoveEmptyEntries));
                return o;
            }
            
            /// <summary>
            /// Same reader bracketing as the outer Deserialize, but parsing into a list.
            /// </summary>
            public static Value1Type Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
                Value1Type o = new Value1Type();
                xr.ObjectParsingStart(o);
                Value1Type.DeserializeFromString(xr.ReadElementContentAsString(), o, xr);
                xr.ObjectParsingEnd(o);
                return o;
            }
            
            public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
                return (((xr.NamespaceURI == ns) 
                            && (xr.LocalName == localName)) 
                            && (xr.NodeType == System.Xml.XmlNodeType.Element));
            }
            
            /// <summary>
            /// Same hook protocol as the outer Validate, with calledFromDerived suppressing both
            /// context hooks.
            /// </summary>
            public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
                if ((calledFromDerived == false)) {
                    ctx.OnBeforeValidate(this, path, anonymous);
                }
                this.ValidateValues(ctx, path);
                if ((calledFromDerived == false)) {
                    ctx.Validate(this, path, anonymous);
                }
            }
            
            public void ValidateValues(obvaRel.Xsd.ValidationContext ctx, string path=null) {
                if (((this.Values != null) 
                            && (this.Values.Count() > 0))) {
                }
            }
            
            /// <summary>
            /// Setting a new list raises a notification. Changes made inside the existing
            /// BindingList do not go through this setter.
            /// </summary>
            [obvaRel.Util.FieldAttribute(Label="xs:derivationControl", Enumeration = new string[] {"extension", "restriction"}, Description=" A utility type, not for public use", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:derivationSet:Value1Type:Values")]
            public System.ComponentModel.BindingList<string> Values {
                get {
                    return this._Values;
                }
                set {
                    if ((value != this._Values)) {
                        this._Values = value;
                        this.NotifyPropertyChanged("Values");
                    }
                }
            }
            
            [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:derivationSet:Value1Type:__Parent")]
            [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public object __Parent {
                get {
                    return this._parent;
                }
                set {
                    this._parent = value;
                }
            }
            
            /// <summary>
            /// Copies the words and then calls AfterCopy. This type holds no nested objects, so ctx
            /// is not used for child instances.
            /// </summary>
            public Value1Type CopyTo(Value1Type dest, MappingContext ctx) {
                this.CopyToAtomic(dest);
                ctx.AfterCopy(this, dest);
                return dest;
            }
            
            public object Clone() {
                return this.CopyTo(new Value1Type(), new MappingContext());
            }
            
            public Value1Type CopyToAtomic(Value1Type dest) {
                // Builds a new BindingList from the words, so editing the copy's list does not
                // affect the source list.
                dest.Values = obvaRel.Util.LinqUtil.ToBindingList(this.Values.Select(o => o));
                return dest;
            }
            
            /// <summary>
            /// Null entries show as "" and words are joined with ", ".
            /// </summary>
            public override string ToString() {
                string[] joint61 = new string[] {
                        ((this.Values == null) 
                            ? "" 
                            : obvaRel.Util.LinqUtil.Join(this.Values.Select(o => (o ?? "")), ", "))};
                return obvaRel.Util.LinqUtil.Join(joint61.Where(o => o != ""), ", ");
            }
            
            /// <summary>
            /// Uses the same revisit check and registration order as the outer ToNode.
            /// </summary>
            public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null) {
                if ((ctx == null)) {
                    ctx = new obvaRel.Util.MappingContextBase();
                }
                if ((_n == null)) {
                    _n = new obvaRel.Xsd.Node() {
                            Name = "Value1Type"};
                }
                obvaRel.Xsd.Node __n;
                if (ctx.TryGetNode(this, out __n)) {
                    _n.AddChildrenFromTypeNode(__n);
                    return _n;
                }
                ctx.AddNode(this, _n);
                // Adds a "Values" child only when there are words, with MinOccurs 0 and an
                // unbounded MaxOccurs. Value and ValueObj both hold the words joined with ", ".
                if (((this.Values != null) 
                            && this.Values.Any())) {
                    _n.Add(new obvaRel.Xsd.Node() {
                                Name = "Values", 
                                Label = "xs:derivationControl", 
                                Description = "A utility type, not for public use", 
                                Value = (obvaRel.Util.LinqUtil.Join(this.Values.Select(o => (o ?? "")), ", ") ?? ""), 
                                ValueObj = obvaRel.Util.LinqUtil.Join(this.Values.Select(o => (o ?? "")), ", "), 
                                MinOccurs = 0, 
                                MaxOccurs = int.MaxValue});
                }
                // Set after the child is added, and _n is returned whether or not a child was
                // created.
                _n.ValueObj = this;
                return _n;
            }
        }
    }
}
#pragma warning restore 1591
