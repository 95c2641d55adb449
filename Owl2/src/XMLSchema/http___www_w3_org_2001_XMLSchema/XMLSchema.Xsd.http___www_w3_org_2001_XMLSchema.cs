/*
 * Models the XML Schema particle that a complex type definition holds: an outer group that wraps
 * one four-way choice among a group reference, all, choice and sequence. Deserialize reads the
 * choice through the nested type, which tries the branches in that order and keeps the first that
 * yields an object; Serialize writes it back. Validate walks the tree while building qualified
 * paths, and ToNode maps it into a Node tree. Property setters link each child back through
 * __Parent and raise change events that also reach the TreeExtensions listener. CopyTo and Clone
 * copy the object graph and call AfterCopy on the mapping context once the destination is filled.
 */
namespace XMLSchema.http___www_w3_org_2001_XMLSchema {
    using System;
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Diagnostics;
    using System.Threading;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System.Xml.Schema;
    using System.ComponentModel.DataAnnotations.Schema;
    
    
    /// <summary>
    ///  'complexType' uses this
    /// </summary>
    [FieldAttribute(Description=" 'complexType' uses this", NodeUri="http://www.w3.org/2001/XMLSchema:typeDefParticle", XsdFile="C:\\git\\belrolix\\Data\\xsd\\XMLSchema.xsd")]
    public class typeDefParticle_group : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
        
        /// <summary>
        /// Backing delegate for the PropertyChanged event; it is marked NonSerialized so that
        /// subscribers are not carried along with the object.
        /// </summary>
        [field: NonSerialized()]
        private PropertyChangedEventHandler PropertyChangedEvent;
        
        /// <summary>
        /// Holds the single required choice; it is written only through the _choice_0 setter so
        /// that the child's parent link and the change event stay in step.
        /// </summary>
        protected __choiceType_0 __choice_0;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="typeDefParticle_group" /> class.
        /// </summary>
        public typeDefParticle_group() {
            // The default constructor always creates an empty choice object, so a freshly built
            // instance is never missing _choice_0.
            this.InitDefaults();
        }
        
        /// <param name="initDefaults">Whether to initialize repeating and optional fields.</param>
        public typeDefParticle_group(bool initDefaults) {
            // Passing false leaves _choice_0 null, and Validate then reports it as Required
            // instead of reporting an empty choice.
            if ( initDefaults ) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Goes through the setter, so the new choice gets this object as its parent and a change
        /// notification is raised.
        /// </summary>
        public virtual void InitDefaults() {
            this._choice_0 = new __choiceType_0();
        }
        
        /// <summary>
        /// Subscription is lock-free: each accessor retries a compare-and-swap until no other
        /// thread has replaced the delegate in the meantime.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                PropertyChangedEventHandler handler2;
                // Takes a snapshot of the current delegate to use as the expected value for the
                // first exchange attempt.
                PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
                do {
                    handler2 = propertyChanged;
                    // Builds the combined delegate from the snapshot rather than from the live
                    // field, so a concurrent change is detected by the exchange below.
                    PropertyChangedEventHandler handler3 = ((PropertyChangedEventHandler) Delegate.Combine(handler2, value));
                    // The exchange succeeds only when the field still equals the snapshot;
                    // otherwise it returns the newer value, and the loop retries with that value.
                    propertyChanged = Interlocked.CompareExchange(ref this.PropertyChangedEvent, handler3, handler2);
                }
                while ((propertyChanged != handler2));
            }
            // Mirrors the add accessor, using Delegate.Remove in the same compare-and-swap loop so
            // that concurrent unsubscribes are not lost.
            remove {
                PropertyChangedEventHandler handler2;
                PropertyChangedEventHandler propertyChangedEvent = this.PropertyChangedEvent;
                do {
                    handler2 = propertyChangedEvent;
                    PropertyChangedEventHandler handler3 = ((PropertyChangedEventHandler) Delegate.Remove(handler2, value));
                    propertyChangedEvent = Interlocked.CompareExchange(ref this.PropertyChangedEvent, handler3, handler2);
                }
                while ((propertyChangedEvent != handler2));
            }
        }
        
        /// <summary>
        /// CallerMemberName fills propertyName with the calling member's name when no name is
        /// passed, although the setters in this file always pass their property name explicitly.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "") {
            // A handler that throws is caught and traced here; later handlers in the multicast
            // delegate are not invoked after that exception.
            try {
                if ((this.PropertyChangedEvent != null)) {
                    this.PropertyChangedEvent(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception e) {
                Trace.WriteLine(e.ToString());
            }
            // Runs even when a handler threw, so the tree listener is always told about the
            // change.
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Serialize all properties of the current object into the specified <see cref="XmlWriter">XmlWriter</see>.
        /// </summary>
        /// <param name="xw">The XmlWriter to write to.</param>
        public virtual void Serialize(XmlWriter xw) {
            // Writes only the choice's content, with no wrapper element of its own, so the chosen
            // branch appears directly inside the caller's element.
            xw.WriteOpaqueSerializableElement(this._choice_0);
        }
        
        /// <summary>
        /// Serializes the current object as an XML element.
        /// </summary>
        /// <param name="xw">The XmlWriter to write to.</param>
        public virtual void SerializeAsElement(XmlWriter xw) {
            // Wraps the content in a typeDefParticle element in the XML Schema namespace;
            // Serialize alone writes no element of its own.
            xw.WriteStartElement("typeDefParticle", "http://www.w3.org/2001/XMLSchema");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Deserializes workflow markup into an object.
        /// </summary>
        /// <param name="xr">The XmlReader object.</param>
        public static typeDefParticle_group Deserialize(XmlReaderEx xr) {
            // The default constructor already creates an empty choice, so if no branch element
            // follows, the result keeps that empty choice rather than null.
            typeDefParticle_group ___instance = new typeDefParticle_group();
            // Brackets the parse with start and end calls on the reader so it can track the object
            // currently being built.
            xr.ObjectParsingStart(___instance);
            // __choiceType_0.CanDeserialize ignores the name arguments passed to it and checks for
            // any of its four branch elements.
            if (__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2001/XMLSchema")) {
                ___instance._choice_0 = __choiceType_0.Deserialize(xr);
            }
            xr.ObjectParsingEnd(___instance);
            return ___instance;
        }
        
        /// <summary>
        /// Both parameters are unused; the answer depends only on whether the reader is at a group,
        /// all, choice or sequence element.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return __choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2001/XMLSchema");
        }
        
        /// <summary>
        /// The calledFromDerived flag skips the before and after context hooks, so that a derived
        /// class calling this method does not trigger them twice; index is accepted but not used
        /// here.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if ( !(calledFromDerived) ) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // Member checks run between the two context hooks, so any violations they add are
            // recorded before ctx.Validate is called for this object.
            this.Validate_choice_0(ctx, path);
            if ( !(calledFromDerived) ) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// Passes the unchanged path down to the choice, so the choice's branch names are appended
        /// directly to the caller's path.
        /// </summary>
        public void Validate_choice_0(ValidationContext ctx, string path = null) {
            // A present but empty choice is accepted here; the choice's own Validate then reports
            // NonEmptyChoiceRequired.
            if ( (this._choice_0 != null) ) {
                this._choice_0.Validate(ctx, path, true, false, 0);
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "/Q{http://www.w3.org/2001/XMLSchema}_choice_0"), "Required") {
                            XsdPath = "C:\\git\\belrolix\\Data\\xsd\\XMLSchema.xsd",
                            XsdLineNr = 329});
            }
        }
        
        /// <summary>
        /// Marked Required with a cardinality of exactly one, which matches the MinOccurs and
        /// MaxOccurs of 1 that ToNode gives this node.
        /// </summary>
        [FieldAttribute(Label="_choice_0", Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:typeDefParticle:_choice_0")]
        public __choiceType_0 _choice_0 {
            get {
                return this.__choice_0;
            }
            set {
                // Assigning the current value again does nothing, so no duplicate change event is
                // raised.
                if ( (this.__choice_0 != value) ) {
                    this.__choice_0 = value;
                    // A null value is stored without a parent assignment, and the previous child
                    // keeps its __Parent reference.
                    if ( (value != null) ) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("_choice_0");
                }
            }
        }
        
        /// <summary>
        /// Back-reference that the owning object sets through its property setter; this class never
        /// assigns it itself.
        /// </summary>
        private object _parent;
        
        /// <summary>
        /// A typed reference to the parent object.
        /// </summary>
        [XmlIgnore()]
        [NotMapped()]
        [FieldAttribute(Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:typeDefParticle:__Parent")]
        public object __Parent {
            // Excluded from XML serialization and from data mapping, so it exists only in the
            // in-memory tree.
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
        
        /// <summary>
        /// Deep copies this object to the given destination object.
        /// </summary>
        /// <param name="dest">The destination object to copy this object's properties into.</param>
        public typeDefParticle_group CopyTo(typeDefParticle_group dest, MappingContext ctx) {
            // When the source has no choice, dest is cleared rather than left with the choice its
            // constructor created.
            if ( (this._choice_0 != null) ) {
                // The context supplies the destination instance for this source choice, and the
                // copy is then assigned through the setter so that it gets dest as its parent.
                dest._choice_0 = this._choice_0.CopyTo(ctx.GetInstance<__choiceType_0>(this._choice_0), ctx);
            }
            else {
                dest._choice_0 = null;
            }
            // Called only after every field has been assigned, so the context sees a fully copied
            // destination.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Clone this object into a new instance.
        /// </summary>
        public object Clone() {
            // Each clone starts a fresh MappingContext, so no instance mappings are shared with
            // other copy operations.
            return this.CopyTo(new typeDefParticle_group(), new MappingContext());
        }
        
        /// <summary>
        /// Deep copies this object to the given destination object, but does not copy any contained objects.
        /// \sa CopyTo()
        /// </summary>
        /// <param name="dest">The destination object to copy this object's properties into.</param>
        public typeDefParticle_group CopyToAtomic(typeDefParticle_group dest) {
            // Returns dest unchanged, because this type has no atomic fields and its only member
            // is a contained object.
            return dest;
        }
        
        public override string ToString() {
            // A null choice, or one whose ToString returns null, becomes an empty string, which
            // the filter below then drops, so an empty instance prints as an empty string.
            string[] tmp = {
                    (this._choice_0 + "")};
            return tmp.Where(o => o != "").Join(", ");
        }
        
        /// <summary>
        ///  'complexType' uses this
        /// 
        /// \sa http://www.w3.org/2001/XMLSchema:typeDefParticle
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            // A shared ctx records each object it has mapped, so an object reached a second time
            // through the tree is not expanded again.
            if ( (ctx == null) ) {
                ctx = new MappingContextBase();
            }
            if ( (_n == null) ) {
                _n = new Node() {
                        Name = "typeDefParticle"};
            }
            Node _n2;
            // An object already mapped in this context only has the children of its earlier node
            // added to _n, and no new subtree is built.
            if ( ctx.TryGetNode(this, out _n2) ) {
                _n.AddChildrenFromTypeNode(_n2);
                return _n;
            }
            else {
                // The node is registered before the children are visited, so any later reference
                // back to this object during the recursion finds this node.
                ctx.AddNode(this, _n);
            }
            // The choice child node is created with cardinality exactly one and is filled by the
            // choice's own ToNode.
            if ( (this._choice_0 != null) ) {
                _n.Add(this._choice_0.ToNode(new Node() {
                                    Name = "_choice_0",
                                    Label = "_choice_0",
                                    ValueObj = this._choice_0,
                                    MinOccurs = 1,
                                    MaxOccurs = 1}, ctx));
            }
            // ValueObj is set only after the children are added, and it points back to this
            // object.
            _n.ValueObj = this;
            return _n;
        }
        
        /// <summary>
        /// Implements the choice branch, in which at most one of the four branch fields is meant to
        /// be set and the lookups favour group, then all, choice and sequence.
        /// </summary>
        [FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:typeDefParticle:_choice_0")]
        public class __choiceType_0 : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IChoice {
            
            /// <summary>
            /// Backing delegate for the PropertyChanged event, kept out of serialization in the
            /// same way as in the outer class.
            /// </summary>
            [field: NonSerialized()]
            private PropertyChangedEventHandler PropertyChangedEvent;
            
            /// <summary>
            /// Each of these four branch fields is changed only through its property setter, which
            /// keeps the parent link and the change event in step.
            /// </summary>
            protected groupRef _group;
            
            protected all _all;
            
            protected choice _choice;
            
            protected sequence _sequence;
            
            /// <summary>
            /// Uses the same lock-free compare-and-swap subscription as the outer class.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged {
                add {
                    PropertyChangedEventHandler handler2;
                    PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
                    do {
                        handler2 = propertyChanged;
                        PropertyChangedEventHandler handler3 = ((PropertyChangedEventHandler) Delegate.Combine(handler2, value));
                        propertyChanged = Interlocked.CompareExchange(ref this.PropertyChangedEvent, handler3, handler2);
                    }
                    while ((propertyChanged != handler2));
                }
                remove {
                    PropertyChangedEventHandler handler2;
                    PropertyChangedEventHandler propertyChangedEvent = this.PropertyChangedEvent;
                    do {
                        handler2 = propertyChangedEvent;
                        PropertyChangedEventHandler handler3 = ((PropertyChangedEventHandler) Delegate.Remove(handler2, value));
                        propertyChangedEvent = Interlocked.CompareExchange(ref this.PropertyChangedEvent, handler3, handler2);
                    }
                    while ((propertyChangedEvent != handler2));
                }
            }
            
            /// <summary>
            /// Exceptions from handlers are traced and swallowed, and the tree listener is notified
            /// regardless.
            /// </summary>
            protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "") {
                try {
                    if ((this.PropertyChangedEvent != null)) {
                        this.PropertyChangedEvent(this, new PropertyChangedEventArgs(propertyName));
                    }
                }
                catch (System.Exception e) {
                    Trace.WriteLine(e.ToString());
                }
                TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
            }
            
            /// <summary>
            /// Serialize all properties of the current object into the specified <see cref="XmlWriter">XmlWriter</see>.
            /// </summary>
            /// <param name="xw">The XmlWriter to write to.</param>
            public virtual void Serialize(XmlWriter xw) {
                // Hands all four branches to the writer in a fixed order: group, all, choice, then
                // sequence.
                xw.WriteSerializableElement(this.group, "group", "http://www.w3.org/2001/XMLSchema");
                xw.WriteSerializableElement(this.all, "all", "http://www.w3.org/2001/XMLSchema");
                xw.WriteSerializableElement(this.choice, "choice", "http://www.w3.org/2001/XMLSchema");
                xw.WriteSerializableElement(this.sequence, "sequence", "http://www.w3.org/2001/XMLSchema");
            }
            
            /// <summary>
            /// Serializes the current object as an XML element.
            /// </summary>
            /// <param name="xw">The XmlWriter to write to.</param>
            public virtual void SerializeAsElement(XmlWriter xw) {
                // Wraps the content in an element named _choice_0 in the XML Schema namespace.
                xw.WriteStartElement("_choice_0", "http://www.w3.org/2001/XMLSchema");
                this.Serialize(xw);
                xw.WriteEndElement();
            }
            
            /// <summary>
            /// Deserializes workflow markup into an object.
            /// </summary>
            /// <param name="xr">The XmlReader object.</param>
            public static typeDefParticle_group.__choiceType_0 Deserialize(XmlReaderEx xr) {
                // Unlike the outer class, a new choice has all four branches null until one is
                // read.
                typeDefParticle_group.__choiceType_0 ___instance = new typeDefParticle_group.__choiceType_0();
                xr.ObjectParsingStart(___instance);
                // The branches are tried in order group, all, choice, then sequence; later
                // branches are tried only while every earlier one is still null.
                if (groupRef.CanDeserialize(xr, "group", "http://www.w3.org/2001/XMLSchema")) {
                    ___instance.group = groupRef.Deserialize(xr);
                }
                // Checks the result rather than the CanDeserialize answer, so if group matched but
                // its Deserialize returned null, parsing falls through to all.
                if ((___instance.group != null)) {
                }
                else {
                    if (XMLSchema.http___www_w3_org_2001_XMLSchema.all.CanDeserialize(xr, "all", "http://www.w3.org/2001/XMLSchema")) {
                        ___instance.all = XMLSchema.http___www_w3_org_2001_XMLSchema.all.Deserialize(xr);
                    }
                    if ((___instance.all != null)) {
                    }
                    else {
                        if (XMLSchema.http___www_w3_org_2001_XMLSchema.choice.CanDeserialize(xr, "choice", "http://www.w3.org/2001/XMLSchema")) {
                            ___instance.choice = XMLSchema.http___www_w3_org_2001_XMLSchema.choice.Deserialize(xr);
                        }
                        if ((___instance.choice != null)) {
                        }
                        else {
                            if (XMLSchema.http___www_w3_org_2001_XMLSchema.sequence.CanDeserialize(xr, "sequence", "http://www.w3.org/2001/XMLSchema")) {
                                ___instance.sequence = XMLSchema.http___www_w3_org_2001_XMLSchema.sequence.Deserialize(xr);
                            }
                        }
                    }
                }
                // If no branch matched, the empty choice is returned, and Validate later reports
                // NonEmptyChoiceRequired for it.
                xr.ObjectParsingEnd(___instance);
                return ___instance;
            }
            
            /// <summary>
            /// True when the reader is at any of the four branch elements; localName and ns are
            /// ignored.
            /// </summary>
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
                return (groupRef.CanDeserialize(xr, "group", "http://www.w3.org/2001/XMLSchema") || (XMLSchema.http___www_w3_org_2001_XMLSchema.all.CanDeserialize(xr, "all", "http://www.w3.org/2001/XMLSchema") || (XMLSchema.http___www_w3_org_2001_XMLSchema.choice.CanDeserialize(xr, "choice", "http://www.w3.org/2001/XMLSchema") || XMLSchema.http___www_w3_org_2001_XMLSchema.sequence.CanDeserialize(xr, "sequence", "http://www.w3.org/2001/XMLSchema"))));
            }
            
            /// <summary>
            /// Only the first non-null branch in priority order is validated; any later branch that
            /// is also set is skipped.
            /// </summary>
            public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
                if ( !(calledFromDerived) ) {
                    ctx.OnBeforeValidate(this, path, anonymous);
                }
                if ( (this.group != null) ) {
                    this.group.Validate(ctx, (((path == null)
                                    ? ""
                                    : (path + "/")) + ("Q{http://www.w3.org/2001/XMLSchema}group" + ((index.HasValue
                                        ? ("[" + (index.GetValueOrDefault() + 1) + "]")
                                        : "")))), false, false, 0);
                }
                else {
                    if ( (this.all != null) ) {
                        this.all.Validate(ctx, (((path == null)
                                        ? ""
                                        : (path + "/")) + ("Q{http://www.w3.org/2001/XMLSchema}all" + ((index.HasValue
                                            ? ("[" + (index.GetValueOrDefault() + 1) + "]")
                                            : "")))), false, false, 0);
                    }
                    else {
                        if ( (this.choice != null) ) {
                            this.choice.Validate(ctx, (((path == null)
                                            ? ""
                                            : (path + "/")) + ("Q{http://www.w3.org/2001/XMLSchema}choice" + ((index.HasValue
                                                ? ("[" + (index.GetValueOrDefault() + 1) + "]")
                                                : "")))), false, false, 0);
                        }
                        else {
                            if ( (this.sequence != null) ) {
                                this.sequence.Validate(ctx, (((path == null)
                                                ? ""
                                                : (path + "/")) + ("Q{http://www.w3.org/2001/XMLSchema}sequence" + ((index.HasValue
                                                    ? ("[" + (index.GetValueOrDefault() + 1) + "]")
                                                    : "")))), false, false, 0);
                            }
                            else {
                                // Reached only when all four branches are null; the violation uses
                                // the choice's own path without a branch suffix.
                                ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired"));
                            }
                        }
                    }
                }
                // The after-hook runs after the branch check, so a missing-branch violation is
                // already recorded when the context validates this object.
                if ( !(calledFromDerived) ) {
                    ctx.Validate(this, path, anonymous);
                }
            }
            
            /// <summary>
            /// Validates only the group branch and adds no position index to the path, unlike the
            /// combined Validate method.
            /// </summary>
            public void ValidateGroup(ValidationContext ctx, string path = null) {
                if ( (this.group != null) ) {
                    this.group.Validate(ctx, (((path == null)
                                    ? ""
                                    : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}group"), false, false, 0);
                }
            }
            
            /// <summary>
            /// Same as ValidateGroup but for the all branch, with no index in the path.
            /// </summary>
            public void ValidateAll(ValidationContext ctx, string path = null) {
                if ( (this.all != null) ) {
                    this.all.Validate(ctx, (((path == null)
                                    ? ""
                                    : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}all"), false, false, 0);
                }
            }
            
            /// <summary>
            /// Same pattern for the choice branch, with no index in the path.
            /// </summary>
            public void ValidateChoice(ValidationContext ctx, string path = null) {
                if ( (this.choice != null) ) {
                    this.choice.Validate(ctx, (((path == null)
                                    ? ""
                                    : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}choice"), false, false, 0);
                }
            }
            
            /// <summary>
            /// Same pattern for the sequence branch; none of these four per-branch methods reports
            /// an empty choice.
            /// </summary>
            public void ValidateSequence(ValidationContext ctx, string path = null) {
                if ( (this.sequence != null) ) {
                    this.sequence.Validate(ctx, (((path == null)
                                    ? ""
                                    : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}sequence"), false, false, 0);
                }
            }
            
            /// <summary>
            /// The setter does not clear the other branches, so setting a second branch leaves two
            /// non-null fields, and the priority order then decides which one is used.
            /// </summary>
            [FieldAttribute(Label="group", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:typeDefParticle:_choice_0:group")]
            public groupRef group {
                get {
                    return this._group;
                }
                set {
                    // Reassigning the same reference raises no event; a different value becomes a
                    // child of this choice.
                    if ( (this._group != value) ) {
                        this._group = value;
                        if ( (value != null) ) {
                            value.__Parent = this;
                        }
                        this.NotifyPropertyChanged("group");
                    }
                }
            }
            
            [FieldAttribute(Label="xs:all", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:typeDefParticle:_choice_0:all")]
            public all all {
                get {
                    return this._all;
                }
                set {
                    // Same setter pattern as group: only a changed value is stored, gets this
                    // choice as its parent when not null, and raises a change event.
                    if ( (this._all != value) ) {
                        this._all = value;
                        if ( (value != null) ) {
                            value.__Parent = this;
                        }
                        this.NotifyPropertyChanged("all");
                    }
                }
            }
            
            [FieldAttribute(Label="xs:choice", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:typeDefParticle:_choice_0:choice")]
            public choice choice {
                get {
                    return this._choice;
                }
                set {
                    // Same setter pattern for the choice branch.
                    if ( (this._choice != value) ) {
                        this._choice = value;
                        if ( (value != null) ) {
                            value.__Parent = this;
                        }
                        this.NotifyPropertyChanged("choice");
                    }
                }
            }
            
            [FieldAttribute(Label="xs:sequence", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:typeDefParticle:_choice_0:sequence")]
            public sequence sequence {
                get {
                    return this._sequence;
                }
                set {
                    // Same setter pattern for the sequence branch.
                    if ( (this._sequence != value) ) {
                        this._sequence = value;
                        if ( (value != null) ) {
                            value.__Parent = this;
                        }
                        this.NotifyPropertyChanged("sequence");
                    }
                }
            }
            
            /// <summary>
            /// Back-reference set by the owning group's _choice_0 setter or by CopyTo in the outer
            /// class.
            /// </summary>
            private object _parent;
            
            /// <summary>
            /// A typed reference to the parent object.
            /// </summary>
            [XmlIgnore()]
            [FieldAttribute(Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:typeDefParticle:_choice_0:__Parent")]
            [NotMapped()]
            public object __Parent {
                get {
                    return this._parent;
                }
                set {
                    this._parent = value;
                }
            }
            
            /// <summary>
            /// Deep copies this object to the given destination object.
            /// </summary>
            /// <param name="dest">The destination object to copy this object's properties into.</param>
            public __choiceType_0 CopyTo(__choiceType_0 dest, MappingContext ctx) {
                // Each child is deep copied into a new object, and the setters give
                // every copy dest as its parent and raise a change event for every property that differs.
                if ( (this.group != null) ) {
                    // The group branch is copied through Clone, so it uses its own fresh mapping
                    // context instead of ctx.
                    dest.group = (groupRef)this.group.Clone();
                }
                else {
                    dest.group = null;
                }
                if ( (this.all != null) ) {
                    // The all branch is copied with CopyTo into a new instance, under a new
                    // MappingContext from the XMLSchema namespace rather than the ctx passed in.
                    dest.all = this.all.CopyTo(new all(), new XMLSchema.MappingContext());
                }
                else {
                    dest.all = null;
                }
                if ( (this.choice != null) ) {
                    dest.choice = (choice)this.choice.Clone();
                }
                else {
                    dest.choice = null;
                }
                if ( (this.sequence != null) ) {
                    dest.sequence = (sequence)this.sequence.Clone();
                }
                else {
                    dest.sequence = null;
                }
                // AfterCopy gets the caller's ctx even though the branch copies above were made
                // under contexts of their own.
                ctx.AfterCopy(this, dest);
                return dest;
            }
            
            /// <summary>
            /// Clone this object into a new instance.
            /// </summary>
            public object Clone() {
                // The clone gets a fresh mapping context, and its branches are deep copies of
                // this instance's branches.
                return this.CopyTo(new __choiceType_0(), new MappingContext());
            }
            
            /// <summary>
            /// Deep copies this object to the given destination object, but does not copy any contained objects.
            /// \sa CopyTo()
            /// </summary>
            /// <param name="dest">The destination object to copy this object's properties into.</param>
            public __choiceType_0 CopyToAtomic(__choiceType_0 dest) {
                // Returns dest unchanged, because this type holds only contained objects and no
                // atomic fields.
                return dest;
            }
            
            /// <summary>
            /// The value of the content of the branch.
            /// </summary>
            public object GetValue() {
                // Uses the same priority as Deserialize and Validate, so if several branches are
                // set, group wins over all, all over choice, and choice over sequence.
                if ( (this.group != null) ) {
                    return this.group;
                }
                else {
                    if ( (this.all != null) ) {
                        return this.all;
                    }
                    else {
                        if ( (this.choice != null) ) {
                            return this.choice;
                        }
                        else {
                            if ( (this.sequence != null) ) {
                                return this.sequence;
                            }
                            else {
                                // A choice with no branch yields null rather than an empty object.
                                return null;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// Delegates to the selected branch's text in the same priority order, and returns null
            /// when no branch is set.
            /// </summary>
            public override string ToString() {
                if ( (this.group != null) ) {
                    return this.group.ToString();
                }
                else {
                    if ( (this.all != null) ) {
                        return this.all.ToString();
                    }
                    else {
                        if ( (this.choice != null) ) {
                            return this.choice.ToString();
                        }
                        else {
                            if ( (this.sequence != null) ) {
                                return this.sequence.ToString();
                            }
                            else {
                                return null;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// Unlike the outer class, this method returns the chosen branch's node rather than the
            /// _choice_0 node, so the choice level is registered but does not appear in the
            /// returned tree.
            /// </summary>
            public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
                if ( (ctx == null) ) {
                    ctx = new MappingContextBase();
                }
                if ( (_n == null) ) {
                    _n = new Node() {
                            Name = "_choice_0"};
                }
                Node _n2;
                // An already mapped choice reuses the children of its earlier node and returns _n
                // without visiting any branch.
                if ( ctx.TryGetNode(this, out _n2) ) {
                    _n.AddChildrenFromTypeNode(_n2);
                    return _n;
                }
                else {
                    // Registered before descending, so a branch that refers back to this choice
                    // finds the existing node instead of recursing.
                    ctx.AddNode(this, _n);
                }
                // ValueObj is set before branching, but only the sequence path returns _n itself.
                _n.ValueObj = this;
                if ( (this.group != null) ) {
                    // The group branch gets a fresh node named group with cardinality exactly one,
                    // and that node is what the caller receives.
                    return this.group.ToNode(new Node() {
                                    Name = "group",
                                    Label = "group",
                                    ValueObj = this.group,
                                    MinOccurs = 1,
                                    MaxOccurs = 1}, ctx);
                }
                else {
                    if ( (this.all != null) ) {
                        // The all branch is mapped the same way, labelled xs:all.
                        return this.all.ToNode(new Node() {
                                        Name = "all",
                                        Label = "xs:all",
                                        ValueObj = this.all,
                                        MinOccurs = 1,
                                        MaxOccurs = 1}, ctx);
                    }
                    else {
                        if ( (this.choice != null) ) {
                            // The choice branch is mapped the same way, labelled xs:choice.
                            return this.choice.ToNode(new Node() {
                                            Name = "choice",
                                            Label = "xs:choice",
                                            ValueObj = this.choice,
                                            MinOccurs = 1,
                                            MaxOccurs = 1}, ctx);
                        }
                        else {
                            if ( (this.sequence != null) ) {
                                // The sequence branch is mapped into _n itself, so the returned
                                // node keeps the name _choice_0 unless the sequence's ToNode
                                // renames it.
                                return this.sequence.ToNode(_n, ctx);
                            }
                        }
                    }
                }
                // Reached when every branch is null, giving a node that has no branch children.
                return _n;
            }
        }
    }
}
