/*
 * Models a recursive rule-expression tree and a named rule as XML-bound objects that can be read,
 * written, copied, validated and watched for changes. A RuleType holds a Name and one root
 * RuleExprType. Each RuleExprType holds a choice object plus optional MinOccurs and MaxOccurs
 * integers; the choice is a list of And children, a list of Or children, or one RuleReference, so
 * And and Or nest further RuleExprType nodes. The Deserialize methods read child elements in a
 * fixed order from an XmlReaderEx, and the choice reads its branch elements inline, without a
 * wrapper element of its own. Validate walks the same tree, builds paths from Q{namespace} steps
 * and reports problems to a shared ValidationContext. Each property setter raises PropertyChanged
 * only when the stored value actually changes.
 */
namespace Rulex.https___ezprava_net_ns {
    /// <summary>
    /// One expression node. The choice is required and is created eagerly, while MinOccurs and
    /// MaxOccurs are nullable integers that stay null unless they are set or read from XML.
    /// </summary>
    [obvaRel.Util.FieldAttribute(NodeUri="https://ezprava.net/ns:RuleExprType", XsdFile=@"C:\git\ezprava\AST\xsd\rulex.xsd")]
    public class RuleExprType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing field for the required choice. The constructor fills it, so it is null only if a
        /// caller assigns null.
        /// </summary>
        private __choiceType_0 ___choice_0;

        /// <summary>
        /// Null means the MinOccurs element is absent; CopyTo carries the null through, and
        /// ToString turns it into an empty entry that is dropped.
        /// </summary>
        private System.Nullable<int> __MinOccurs;

        private System.Nullable<int> __MaxOccurs;

        /// <summary>
        /// Delegate chain behind the PropertyChanged event, changed only through the
        /// compare-and-swap loops in the event's add and remove accessors.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        /// <summary>
        /// _choice_0 elementinin değeri alınır veya belirlenir.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="_choice_0", Required=true, Optional=false, NodeUri="https://ezprava.net/ns:RuleExprType:_choice_0")]
        public __choiceType_0 _choice_0 {
            get {
                return this.___choice_0;
            }
            set {
                // Reference comparison: assigning the same choice instance again raises no event,
                // while a different instance with identical content does.
                if ((value != this.___choice_0)) {
                    this.___choice_0 = value;
                    this.NotifyPropertyChanged("_choice_0");
                }
            }
        }
        
        /// <summary>
        /// MinOccurs elementinin değeri alınır veya belirlenir.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="MinOccurs", Optional=true, NodeUri="https://ezprava.net/ns:RuleExprType:MinOccurs")]
        public System.Nullable<int> MinOccurs {
            get {
                return this.__MinOccurs;
            }
            set {
                System.Nullable<int> a = value;
                System.Nullable<int> b = __MinOccurs;
                // Two nullables count as equal only when both their HasValue flags and their
                // values agree. For example, old null and new 0 both give GetValueOrDefault 0, but
                // HasValue differs (false vs true), so the field is updated and MinOccurs is
                // announced.
                if ((((a.GetValueOrDefault() == b.GetValueOrDefault()) 
                            && (a.HasValue == b.HasValue)) 
                            == false)) {
                    this.__MinOccurs = value;
                    this.NotifyPropertyChanged("MinOccurs");
                }
            }
        }
        
        /// <summary>
        /// MaxOccurs elementinin değeri alınır veya belirlenir.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="MaxOccurs", Optional=true, NodeUri="https://ezprava.net/ns:RuleExprType:MaxOccurs")]
        public System.Nullable<int> MaxOccurs {
            get {
                return this.__MaxOccurs;
            }
            set {
                System.Nullable<int> a = value;
                System.Nullable<int> b = __MaxOccurs;
                // Same test as MinOccurs: setting 5 over 5 is silent, while null to 5 or 5 to null
                // raises the event.
                if ((((a.GetValueOrDefault() == b.GetValueOrDefault()) 
                            && (a.HasValue == b.HasValue)) 
                            == false)) {
                    this.__MaxOccurs = value;
                    this.NotifyPropertyChanged("MaxOccurs");
                }
            }
        }
        
        /// <summary>
        /// Nesneyi kopyalar.
        /// </summary>
        public RuleExprType CopyTo(RuleExprType dest) {
            // Deep-copies the choice into a fresh object, so edits to the copy's And or Or lists
            // never reach this tree. When this choice is null, dest keeps its own, which for a new
            // RuleExprType is the empty choice from the constructor.
            if ((this._choice_0 != null)) {
                dest._choice_0 = this._choice_0.CopyTo(new __choiceType_0());
            }
            // Nullable ints are value types, so plain assignment copies them. Each assignment
            // raises dest's PropertyChanged only if the value differs.
            dest.MinOccurs = this.MinOccurs;
            dest.MaxOccurs = this.MaxOccurs;
            // Returns the same dest that was passed in, so callers can write x.CopyTo(new
            // RuleExprType()) in one expression.
            return dest;
        }
        
        /// <summary>
        /// Nesnenin karakter olarak ifade edilişini üretir.
        /// </summary>
        public override string ToString() {
            // string.Concat turns a null object into an empty string, so a missing part yields ""
            // here. For example, MinOccurs 1 with MaxOccurs null gives the entries choice-text,
            // "1" and "".
            string[] a = new string[] {
                    string.Concat(this._choice_0),
                    string.Concat(this.MinOccurs),
                    string.Concat(this.MaxOccurs)};
            // Empty entries are filtered out before they are joined with ", ", so absent parts
            // leave no stray separators.
            return obvaRel.Util.LinqUtil.Join(((System.Collections.IEnumerable)(System.Linq.Enumerable.Where(a, ((System.Func<string, bool>)(delegate (string o) {
                return (o != "");
            }))))), ", ");
        }
        
        /// <summary>
        /// Starts with an empty choice so the required part exists. Validating a fresh node
        /// therefore reports NonEmptyChoiceRequired from the choice, not Required from
        /// Validate_choice_0.
        /// </summary>
        public RuleExprType() {
            this._choice_0 = new __choiceType_0();
        }
        
        /// <summary>
        /// A property was changed or an array's content was modified.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                // Lock-free subscribe: read the current chain, build a combined chain, and install
                // it only if the field still holds what was read. If another thread swapped the
                // field in the meantime, CompareExchange returns the newer chain and the loop
                // retries with it.
                System.ComponentModel.PropertyChangedEventHandler a = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler b;
                do {
                    b = a;
                    System.ComponentModel.PropertyChangedEventHandler c = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, c, b);
                }
                while ((a != b));
            }
            remove {
                // Same retry loop as add, using Delegate.Remove; removing a handler that is not
                // subscribed leaves the chain as it is.
                System.ComponentModel.PropertyChangedEventHandler a = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler b;
                do {
                    b = a;
                    System.ComponentModel.PropertyChangedEventHandler c = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, c, b);
                }
                while ((a != b));
            }
        }

        /// <summary>
        /// Notifies to listener that a property was changed or an array's content was modified
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            // With no subscribers the field is null, and nothing is raised or allocated.
            if ((null != this.propertyChangedHandler)) {
                this.propertyChangedHandler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Nesneyi Xml serileştirir.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // Writes the children in schema order: the choice content first, then MinOccurs and
            // MaxOccurs in the ezprava namespace. Deserialize reads back exactly this order.
            obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, this._choice_0);
            obvaRel.Util.XmlUtil.WriteElement(xw, this.MinOccurs, "MinOccurs", "https://ezprava.net/ns");
            obvaRel.Util.XmlUtil.WriteElement(xw, this.MaxOccurs, "MaxOccurs", "https://ezprava.net/ns");
        }
        
        /// <summary>
        /// Nesneyi XML element olarak serileştirir
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            throw new System.Exception();
        }
        
        /// <summary>
        /// Nesneyi Xml'den okur.
        /// </summary>
        public static RuleExprType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // The reader must be on this element's start tag. The first attribute may only be a
            // namespace declaration or an xsi attribute; any other namespace there stops parsing
            // with UnexpectedAttributeException.
            if (xr.MoveToFirstAttribute()) {
                if (((xr.NamespaceURI == "http://www.w3.org/2000/xmlns/") 
                            == false)) {
                    if (((xr.NamespaceURI == "http://www.w3.org/2001/XMLSchema-instance") 
                                == false)) {
                        throw new obvaRel.Xsd.UnexpectedAttributeException(xr);
                    }
                }
            }
            // Created before any children are read, so the node starts with the constructor's
            // empty choice and null MinOccurs and MaxOccurs until elements override them.
            RuleExprType a = new RuleExprType();
            // Moves back from the attribute to the element, so that IsEmptyElement describes the
            // element itself.
            xr.MoveToElement();
            if (xr.IsEmptyElement == false) {
                int d = xr.Depth;
                // Moves onto the first child. Each child below is optional but must appear in the
                // order choice, MinOccurs, MaxOccurs, because each is tested only once.
                xr.Read();
                xr.ObjectParsingStart(a);
                // The choice has no element of its own. Its CanDeserialize looks for an And, Or or
                // RuleReference element at the current position and ignores the names passed in.
                if (__choiceType_0.CanDeserialize(xr, "_choice_0", "https://ezprava.net/ns")) {
                    a._choice_0 = __choiceType_0.Deserialize(xr);
                }
                // Namespace and local name are compared case-insensitively here, unlike the exact
                // match in CanDeserialize.
                if ((true == string.Equals(xr.NamespaceURI, "https://ezprava.net/ns", System.StringComparison.OrdinalIgnoreCase))) {
                    if ((true == string.Equals(xr.LocalName, "MinOccurs", System.StringComparison.OrdinalIgnoreCase))) {
                        if ((xr.NodeType == System.Xml.XmlNodeType.Element)) {
                            // XmlConvert.ToInt32 throws on text that is not a valid int, for
                            // example "1.5" or a value above 2147483647.
                            // ReadElementContentAsString leaves the reader on the node after the
                            // MinOccurs element.
                            a.MinOccurs = System.Xml.XmlConvert.ToInt32(xr.ReadElementContentAsString("MinOccurs", "https://ezprava.net/ns"));
                        }
                    }
                }
                if ((true == string.Equals(xr.NamespaceURI, "https://ezprava.net/ns", System.StringComparison.OrdinalIgnoreCase))) {
                    if ((true == string.Equals(xr.LocalName, "MaxOccurs", System.StringComparison.OrdinalIgnoreCase))) {
                        if ((xr.NodeType == System.Xml.XmlNodeType.Element)) {
                            a.MaxOccurs = System.Xml.XmlConvert.ToInt32(xr.ReadElementContentAsString("MaxOccurs", "https://ezprava.net/ns"));
                        }
                    }
                }
                // After the known children the reader must sit on this element's end tag. Any
                // leftover element raises UnexpectedNodeException, for example an Or that follows
                // an And list.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    throw new obvaRel.Xsd.UnexpectedNodeException(xr);
                }
            }
            else {
                // Empty element: there is nothing to read, so the node keeps its constructor
                // defaults, including the empty choice.
                xr.ObjectParsingStart(a);
            }
            // Reached on both paths, so each ObjectParsingStart in this method is paired with this
            // end call before the reader moves on.
            xr.ObjectParsingEnd(a);
            // Steps past the end tag, or past the empty element, so the caller's loop sees the
            // next sibling.
            xr.Read();
            return a;
        }
        
        /// <summary>
        /// Exact, case-sensitive match on namespace and local name, and the node must be an
        /// element. Parents use this to decide whether a child is present before calling
        /// Deserialize.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element));
        }
        
        /// <summary>
        /// Nesneyi denetler.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0) {
            // Derived types pass calledFromDerived true so the context hooks run only once, from
            // the most derived Validate.
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // Field checks run between OnBeforeValidate and ctx.Validate, so violations from the
            // whole subtree are recorded before ctx.Validate sees this node.
            this.Validate_choice_0(ctx, path);
            this.ValidateMinOccurs(ctx, path);
            this.ValidateMaxOccurs(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        public void Validate_choice_0(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((null != this._choice_0)) {
                // Passes path unchanged because the choice adds no element level; its branches
                // append their own And[n], Or[n] or RuleReference step.
                this._choice_0.Validate(ctx, path, true, false, 0);
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{https://ezprava.net/ns}_choice_0"), "Required", null, null, null));
            }
        }
        
        /// <summary>
        /// MinOccurs elementini denetler
        /// </summary>
        public void ValidateMinOccurs(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.MinOccurs != null)) {
            }
        }
        
        /// <summary>
        /// MaxOccurs elementini denetler
        /// </summary>
        public void ValidateMaxOccurs(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.MaxOccurs != null)) {
            }
        }
        
        /// <summary>
        /// Holds the expression's branch. Deserialize fills at most one of And, Or and
        /// RuleReference, and Validate and ToString look at them in that priority, although the
        /// setters let a caller fill more than one.
        /// </summary>
        [obvaRel.Util.FieldAttribute(NodeUri="https://ezprava.net/ns:RuleExprType:_choice_0")]
        public class __choiceType_0 : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged {
            
            /// <summary>
            /// Null when this branch is absent; Deserialize never stores an empty list here.
            /// </summary>
            private System.ComponentModel.BindingList<RuleExprType> __And;

            private System.ComponentModel.BindingList<RuleExprType> __Or;

            /// <summary>
            /// A single referenced rule, used when neither And nor Or holds any items.
            /// </summary>
            private RuleReferenceType __RuleReference;

            private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
            
            /// <summary>
            /// And elementinin değeri alınır veya belirlenir.
            /// </summary>
            [obvaRel.Util.FieldAttribute(Label="And", MinOccurs=2, MaxOccurs=2147483647, Optional=false, NodeUri="https://ezprava.net/ns:RuleExprType:_choice_0:And")]
            public System.ComponentModel.BindingList<RuleExprType> And {
                get {
                    return this.__And;
                }
                set {
                    // Reference comparison: reassigning the same list instance raises nothing, and
                    // edits made inside the list do not pass through this setter.
                    if ((value != this.__And)) {
                        this.__And = value;
                        this.NotifyPropertyChanged("And");
                    }
                }
            }
            
            /// <summary>
            /// Or elementinin değeri alınır veya belirlenir.
            /// </summary>
            [obvaRel.Util.FieldAttribute(Label="Or", MinOccurs=2, MaxOccurs=2147483647, Optional=false, NodeUri="https://ezprava.net/ns:RuleExprType:_choice_0:Or")]
            public System.ComponentModel.BindingList<RuleExprType> Or {
                get {
                    return this.__Or;
                }
                set {
                    if ((value != this.__Or)) {
                        this.__Or = value;
                        this.NotifyPropertyChanged("Or");
                    }
                }
            }
            
            /// <summary>
            /// RuleReference elementinin değeri alınır veya belirlenir.
            /// </summary>
            [obvaRel.Util.FieldAttribute(Label="RuleReference", Optional=false, NodeUri="https://ezprava.net/ns:RuleExprType:_choice_0:RuleReference")]
            public RuleReferenceType RuleReference {
                get {
                    return this.__RuleReference;
                }
                set {
                    if ((value != this.__RuleReference)) {
                        this.__RuleReference = value;
                        this.NotifyPropertyChanged("RuleReference");
                    }
                }
            }
            
            /// <summary>
            /// Nesneyi kopyalar.
            /// </summary>
            public __choiceType_0 CopyTo(__choiceType_0 dest) {
                // Rebuilds each list by recursively copying every child RuleExprType, so the whole
                // subtree is duplicated rather than shared.
                if ((this.And != null)) {
                    dest.And = obvaRel.Util.LinqUtil.ToBindingList(System.Linq.Enumerable.Select(this.And, o => o.CopyTo(new RuleExprType())));
                }
                if ((this.Or != null)) {
                    dest.Or = obvaRel.Util.LinqUtil.ToBindingList(System.Linq.Enumerable.Select(this.Or, o => o.CopyTo(new RuleExprType())));
                }
                // RuleReference is copied into a fresh RuleReferenceType. Branches that are null
                // here leave dest's corresponding branch as it was.
                if ((this.RuleReference != null)) {
                    dest.RuleReference = this.RuleReference.CopyTo(new RuleReferenceType());
                }
                return dest;
            }
            
            /// <summary>
            /// Nesnenin karakter olarak ifade edilişini üretir.
            /// </summary>
            public override string ToString() {
                // Returns the text of the first non-null branch in the order And, Or,
                // RuleReference, or null when all three are null. RuleExprType.ToString turns that
                // null into an empty entry.
                if ((this.And != null)) {
                    return this.And.ToString();
                }
                if ((this.Or != null)) {
                    return this.Or.ToString();
                }
                if ((this.RuleReference != null)) {
                    return this.RuleReference.ToString();
                }
                return null;
            }
            
            /// <summary>
            /// A property was changed or an array's content was modified.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
                add {
                    System.ComponentModel.PropertyChangedEventHandler a = this.propertyChangedHandler;
                    System.ComponentModel.PropertyChangedEventHandler b;
                    do {
                        b = a;
                        System.ComponentModel.PropertyChangedEventHandler c = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(b, value)));
                        a = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, c, b);
                    }
                    while ((a != b));
                }
                remove {
                    System.ComponentModel.PropertyChangedEventHandler a = this.propertyChangedHandler;
                    System.ComponentModel.PropertyChangedEventHandler b;
                    do {
                        b = a;
                        System.ComponentModel.PropertyChangedEventHandler c = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(b, value)));
                        a = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, c, b);
                    }
                    while ((a != b));
                }
            }

            /// <summary>
            /// Notifies to listener that a property was changed or an array's content was modified
            /// </summary>
            protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
                if ((null != this.propertyChangedHandler)) {
                    this.propertyChangedHandler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            
            /// <summary>
            /// Nesneyi Xml serileştirir.
            /// </summary>
            public virtual void Serialize(System.Xml.XmlWriter xw) {
                // Each list item becomes its own And or Or element, so a two-item And list writes
                // two sibling And elements. Deserialize's loops read this repetition back.
                if ((null != this.And)) {
                    foreach (RuleExprType child in this.And) {
                        obvaRel.Util.INativeSerializable serializable = child;
                        obvaRel.Util.XmlUtil.WriteSerializableElement(xw, serializable, "And", "https://ezprava.net/ns");
                    }
                }
                if ((null != this.Or)) {
                    foreach (RuleExprType child in this.Or) {
                        obvaRel.Util.INativeSerializable serializable = child;
                        obvaRel.Util.XmlUtil.WriteSerializableElement(xw, serializable, "Or", "https://ezprava.net/ns");
                    }
                }
                // RuleReference is written last, after any And and Or elements.
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.RuleReference, "RuleReference", "https://ezprava.net/ns");
            }
            
            /// <summary>
            /// Nesneyi XML element olarak serileştirir
            /// </summary>
            public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
                throw new System.Exception();
            }
            
            /// <summary>
            /// Nesneyi Xml'den okur.
            /// </summary>
            public static __choiceType_0 Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
                // No wrapper element is consumed. Reading starts at the current node, which the
                // caller has already moved to the first child.
                __choiceType_0 a = new __choiceType_0();
                xr.MoveToElement();
                xr.ObjectParsingStart(a);
                System.ComponentModel.BindingList<RuleExprType> b = new System.ComponentModel.BindingList<RuleExprType>();
                // Reads consecutive And siblings greedily. For example, And, And, MinOccurs yields
                // a two-item list and stops at MinOccurs, leaving it for the parent.
                while (RuleExprType.CanDeserialize(xr, "And", "https://ezprava.net/ns")) {
                    b.Add(RuleExprType.Deserialize(xr));
                }
                // Only a non-empty list is stored, so an absent branch stays null. The Or and
                // RuleReference alternatives are tried only when no And was found.
                if ((b.Count > 0)) {
                    a.And = b;
                }
                else {
                    System.ComponentModel.BindingList<RuleExprType> c = new System.ComponentModel.BindingList<RuleExprType>();
                    while (RuleExprType.CanDeserialize(xr, "Or", "https://ezprava.net/ns")) {
                        c.Add(RuleExprType.Deserialize(xr));
                    }
                    if ((c.Count > 0)) {
                        a.Or = c;
                    }
                    else {
                        if (RuleReferenceType.CanDeserialize(xr, "RuleReference", "https://ezprava.net/ns")) {
                            a.RuleReference = RuleReferenceType.Deserialize(xr);
                        }
                        // When no branch matched, all three stay null and the reader has not
                        // moved, so the parent continues with its next optional element.
                        if ((a.RuleReference == null)) {
                            xr.ObjectParsingEnd(a);
                        }
                    }
                }
                return a;
            }
            
            /// <summary>
            /// Ignores localName and ns. Returns true whenever the current element is an And, Or or
            /// RuleReference in the ezprava namespace, which is how the parent detects inline
            /// choice content.
            /// </summary>
            public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
                if ((RuleExprType.CanDeserialize(xr, "And", "https://ezprava.net/ns") || RuleExprType.CanDeserialize(xr, "Or", "https://ezprava.net/ns"))) {
                    return true;
                }
                return RuleReferenceType.CanDeserialize(xr, "RuleReference", "https://ezprava.net/ns");
            }
            
            /// <summary>
            /// Nesneyi denetler.
            /// </summary>
            public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0) {
                if ((calledFromDerived == false)) {
                    ctx.OnBeforeValidate(this, path, anonymous);
                }
                // An And list counts only if it has items; an empty list falls through to Or and
                // then RuleReference, just as if it were absent.
                if (((this.And != null) 
                            && (0 < this.And.Count))) {
                    int a = 0;
                    foreach (RuleExprType child in this.And) {
                        RuleExprType child2 = child;
                        child2.Validate(ctx, ((((path == null)
                                        ? ""
                                        : (path + "/")) + "Q{https://ezprava.net/ns}And[") 
                                        + (checked((a + 1)) + "]")), false, false, a);
                        // checked arithmetic throws OverflowException instead of wrapping if the
                        // counter would pass int.MaxValue.
                        a = checked((a + 1));
                    }
                }
                else {
                    if (((this.Or != null) 
                                && (0 < this.Or.Count))) {
                        int a = 0;
                        foreach (RuleExprType child in this.Or) {
                            RuleExprType child2 = child;
                            child2.Validate(ctx, ((((path == null)
                                            ? ""
                                            : (path + "/")) + "Q{https://ezprava.net/ns}Or[") 
                                            + (checked((a + 1)) + "]")), false, false, a);
                            a = checked((a + 1));
                        }
                    }
                    else {
                        if ((this.RuleReference != null)) {
                            {
                                // Appends [index+1] when index has a value.
                                // RuleExprType.Validate_choice_0 passes index 0, so on that route
                                // this path ends in RuleReference[1].
                                this.RuleReference.Validate(ctx, (((path == null)
                                                ? ""
                                                : (path + "/")) + ("Q{https://ezprava.net/ns}RuleReference" 
                                                + (index.HasValue ? ("[" 
                                                + (checked((index.GetValueOrDefault() + 1)) + "]")) : ""))), false, false, 0);
                            }
                        }
                        else {
                            // No branch has content, as in a freshly constructed RuleExprType, so
                            // the violation is reported at the choice's own path.
                            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null));
                        }
                    }
                }
                if ((calledFromDerived == false)) {
                    ctx.Validate(this, path, anonymous);
                }
            }
            
            /// <summary>
            /// And elementini denetler
            /// </summary>
            public void ValidateAnd(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                // Standalone check of the And branch using the same 1-based path scheme as
                // Validate. It reports nothing when the list is null or empty.
                if (((this.And != null) 
                            && (0 < this.And.Count))) {
                    int a = 0;
                    foreach (RuleExprType child in this.And) {
                        child.Validate(ctx, ((((path == null)
                                        ? ""
                                        : (path + "/")) + "Q{https://ezprava.net/ns}And[") 
                                        + (checked((a + 1)) + "]")), false, false, a);
                        a = checked((a + 1));
                    }
                }
            }
            
            /// <summary>
            /// Or elementini denetler
            /// </summary>
            public void ValidateOr(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                // Standalone check of the Or branch. Like ValidateAnd, it skips a null or empty
                // list and adds no violation of its own.
                if (((this.Or != null) 
                            && (0 < this.Or.Count))) {
                    int a = 0;
                    foreach (RuleExprType child in this.Or) {
                        child.Validate(ctx, ((((path == null)
                                        ? ""
                                        : (path + "/")) + "Q{https://ezprava.net/ns}Or[") 
                                        + (checked((a + 1)) + "]")), false, false, a);
                        a = checked((a + 1));
                    }
                }
            }
            
            /// <summary>
            /// RuleReference elementini denetler
            /// </summary>
            public void ValidateRuleReference(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                // Unlike Validate, this path gets no [n] suffix, so the same reference is reported
                // as .../RuleReference here but as .../RuleReference[1] through Validate.
                if ((this.RuleReference != null)) {
                    this.RuleReference.Validate(ctx, ((path == null)
                                    ? ""
                                    : (path + "/")) + "Q{https://ezprava.net/ns}RuleReference", false, false, 0);
                }
            }
        }
    }
    
    /// <summary>
    /// A named rule. Name must be present and non-empty, and Expr holds the root of the expression
    /// tree, which the constructor creates empty.
    /// </summary>
    [obvaRel.Util.FieldAttribute(NodeUri="https://ezprava.net/ns:RuleType", XsdFile=@"C:\git\ezprava\AST\xsd\rulex.xsd")]
    public class RuleType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Null means missing and is reported as Required by ValidateName. An empty string counts
        /// as present but fails the pattern check.
        /// </summary>
        private string __Name;

        private RuleExprType __Expr;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        /// <summary>
        /// Name elementinin değeri alınır veya belirlenir.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="Name", Pattern="^(.+)$", Required=true, Optional=false, NodeUri="https://ezprava.net/ns:RuleType:Name")]
        public string Name {
            get {
                return this.__Name;
            }
            set {
                // Strings are compared by value here, so assigning an equal string raises no
                // event.
                if ((value != this.__Name)) {
                    this.__Name = value;
                    this.NotifyPropertyChanged("Name");
                }
            }
        }
        
        /// <summary>
        /// Expr elementinin değeri alınır veya belirlenir.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="Expr", Required=true, Optional=false, NodeUri="https://ezprava.net/ns:RuleType:Expr")]
        public RuleExprType Expr {
            get {
                return this.__Expr;
            }
            set {
                if ((value != this.__Expr)) {
                    this.__Expr = value;
                    this.NotifyPropertyChanged("Expr");
                }
            }
        }
        
        /// <summary>
        /// Nesneyi kopyalar.
        /// </summary>
        public RuleType CopyTo(RuleType dest) {
            // Strings are immutable, so sharing the reference is enough, while Expr is deep-copied
            // through RuleExprType.CopyTo. A null Expr leaves dest's own Expr in place.
            dest.Name = this.Name;
            if ((this.Expr != null)) {
                dest.Expr = this.Expr.CopyTo(new RuleExprType());
            }
            return dest;
        }
        
        /// <summary>
        /// Nesnenin karakter olarak ifade edilişini üretir.
        /// </summary>
        public override string ToString() {
            // Name ?? "" turns a null name into an empty entry, which the filter below then drops
            // from the joined text.
            string[] a = new string[] {
                    (this.Name ?? ""),
                    string.Concat(this.Expr)};
            return obvaRel.Util.LinqUtil.Join(((System.Collections.IEnumerable)(System.Linq.Enumerable.Where(a, ((System.Func<string, bool>)(delegate (string o) {
                return (o != "");
            }))))), ", ");
        }
        
        public RuleType() {
            // Assigned through the setter, but no handler can be attached yet, so no event fires.
            this.Expr = new RuleExprType();
        }
        
        /// <summary>
        /// A property was changed or an array's content was modified.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler a = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler b;
                do {
                    b = a;
                    System.ComponentModel.PropertyChangedEventHandler c = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, c, b);
                }
                while ((a != b));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler a = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler b;
                do {
                    b = a;
                    System.ComponentModel.PropertyChangedEventHandler c = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, c, b);
                }
                while ((a != b));
            }
        }

        /// <summary>
        /// Notifies to listener that a property was changed or an array's content was modified
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            if ((null != this.propertyChangedHandler)) {
                this.propertyChangedHandler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Nesneyi Xml serileştirir.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // Writes Name and then Expr, the order in which Deserialize reads them.
            obvaRel.Util.XmlUtil.WriteElement(xw, this.Name, "Name", "https://ezprava.net/ns");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.Expr, "Expr", "https://ezprava.net/ns");
        }
        
        /// <summary>
        /// Nesneyi XML element olarak serileştirir
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            throw new System.Exception();
        }
        
        /// <summary>
        /// Nesneyi Xml'den okur.
        /// </summary>
        public static RuleType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            if (xr.MoveToFirstAttribute()) {
                if (((xr.NamespaceURI == "http://www.w3.org/2000/xmlns/") 
                            == false)) {
                    if (((xr.NamespaceURI == "http://www.w3.org/2001/XMLSchema-instance") 
                                == false)) {
                        throw new obvaRel.Xsd.UnexpectedAttributeException(xr);
                    }
                }
            }
            RuleType a = new RuleType();
            xr.MoveToElement();
            if (xr.IsEmptyElement == false) {
                int d = xr.Depth;
                xr.Read();
                xr.ObjectParsingStart(a);
                // Name is optional for the reader. If the first child is not a Name element, Name
                // stays null and ValidateName later reports Required.
                if ((true == string.Equals(xr.NamespaceURI, "https://ezprava.net/ns", System.StringComparison.OrdinalIgnoreCase))) {
                    if ((true == string.Equals(xr.LocalName, "Name", System.StringComparison.OrdinalIgnoreCase))) {
                        if ((xr.NodeType == System.Xml.XmlNodeType.Element)) {
                            a.Name = xr.ReadElementContentAsString("Name", "https://ezprava.net/ns");
                        }
                    }
                }
                // Expr must follow Name. When no Expr element is present, the empty Expr from the
                // constructor remains.
                if (RuleExprType.CanDeserialize(xr, "Expr", "https://ezprava.net/ns")) {
                    a.Expr = RuleExprType.Deserialize(xr);
                }
                // Anything other than the end tag after Expr raises UnexpectedNodeException,
                // including a second Name or a second Expr.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    throw new obvaRel.Xsd.UnexpectedNodeException(xr);
                }
            }
            else {
                xr.ObjectParsingStart(a);
            }
            xr.ObjectParsingEnd(a);
            xr.Read();
            return a;
        }
        
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element));
        }
        
        /// <summary>
        /// Nesneyi denetler.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0) {
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // Name is checked before Expr, so violations are recorded in the same order as the
            // elements appear.
            this.ValidateName(ctx, path);
            this.ValidateExpr(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// Name elementini denetler
        /// </summary>
        public void ValidateName(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.Name != null)) {
                // Singleline lets "." match newlines, so the pattern only requires at least one
                // character. For example, "" fails with a Pattern violation, while "a\nb" passes.
                if ((System.Text.RegularExpressions.Regex.IsMatch(this.Name, "^(.+)$", System.Text.RegularExpressions.RegexOptions.Singleline) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{https://ezprava.net/ns}Name"), "Pattern", "@\"^(.+)$\"", this.Name, this.Name));
                }
            }
            else {
                // A null Name gives a Required violation instead of a pattern check.
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{https://ezprava.net/ns}Name"), "Required", null, null, null));
            }
        }
        
        /// <summary>
        /// Expr elementini denetler
        /// </summary>
        public void ValidateExpr(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.Expr != null)) {
                this.Expr.Validate(ctx, ((path == null)
                                ? ""
                                : (path + "/")) + "Q{https://ezprava.net/ns}Expr", false, false, 0);
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{https://ezprava.net/ns}Expr"), "Required", null, null, null));
            }
        }
    }
}
