/*
 * Binds the XML Schema identityConstraint group to objects. An identityConstraint_group wraps one
 * nested choice object, and that choice holds a unique, key or keyref element. Deserialize builds
 * the group and asks the choice to read whichever of the three elements the reader accepts first.
 * Serialize, Validate, CopyTo, ToNode and ToString pass from the group to the choice, and from the
 * choice to its member. Each non-null child assigned through a property setter gets its __Parent
 * pointed back at its holder and raises PropertyChanged, so deserialized and copied trees come out
 * linked upward. Validation reports a missing choice as Required and a choice with no member as
 * NonEmptyChoiceRequired.
 */
namespace XMLSchema.http___www_w3_org_2001_XMLSchema {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Xml;
    using System.Xml.Serialization;
    using obvaRel.Crypto;
    using obvaRel.Util;
    using obvaRel.Xsd;
    
    /// <summary>
    ///<para>The three kinds of identity constraints, all with type of or derived from 'keybase'.</para>
    ///</summary>
    [FieldAttribute(
        NodeUri = "http://www.w3.org/2001/XMLSchema:identityConstraint",
        Description = "The three kinds of identity constraints, all with type of or derived from 'keybase'. ",
        XsdFile = "C:\\git\\belrolix\\Data\\xsd\\XMLSchema.xsd")]
    public class identityConstraint_group : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, System.ICloneable {
        /// <summary>
        /// Backing delegate for PropertyChanged. It is only replaced through the compare-exchange
        /// loops below. It is marked NonSerialized, so the runtime serializer skips the subscriber
        /// list.
        /// </summary>
        [NonSerialized()]
        private PropertyChangedEventHandler _propertyChanged;
        
        /// <summary>
        ///<para>contained choice</para>
        ///</summary>
        protected identityConstraint_group.__choiceType_0 __choice_0;
        
        /// <summary>
        /// Back-pointer set by the setter of the object that holds this one as a child. Nothing
        /// here clears it when the holder drops or replaces this object, and it is excluded from
        /// serialization.
        /// </summary>
        [NonSerialized()]
        private object _parent;
        
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                // Lock-free subscribe: build the combined delegate and swap it in only if no other
                // thread changed _propertyChanged in the meantime. Otherwise retry with the value that was
                // seen.
                var oldHandler = this._propertyChanged;
                PropertyChangedEventHandler assumedHandler;
                do {
                    assumedHandler = oldHandler;
                    var newHandler = (PropertyChangedEventHandler)Delegate.Combine(assumedHandler, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, newHandler, assumedHandler);
                }
                while ((oldHandler != assumedHandler));
            }
            // Unsubscribing uses the same retry loop as subscribing. Delegate.Remove drops the
            // last matching occurrence. Removing a handler that was never added leaves the
            // delegate unchanged, so the swap succeeds with the same value.
            remove {
                var oldHandler = this._propertyChanged;
                PropertyChangedEventHandler assumedHandler;
                do {
                    assumedHandler = oldHandler;
                    var newHandler = (PropertyChangedEventHandler)Delegate.Remove(assumedHandler, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, newHandler, assumedHandler);
                }
                while ((oldHandler != assumedHandler));
            }
        }
        
        /// <summary>
        /// Raises PropertyChanged for one property name, which is the caller's member name when the
        /// argument is omitted. It then forwards the same event to NotifyListener. A throwing
        /// subscriber is caught and written to Trace, so its exception does not reach the setter,
        /// and NotifyListener still runs.
        /// </summary>
        protected void NotifyPropertyChanged(
                [CallerMemberName()] 
                string propertyName = "") {
            try {
                if ((this._propertyChanged != null)) {
                    this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception __e) {
                System.Diagnostics.Trace.WriteLine(__e.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        ///<para>Serializes to &lt;identityConstraint&gt;</para>
        ///</summary>
        public virtual void Serialize(XmlWriter xw) {
            // Hands the choice to XmlUtil without an element name, whereas the choice names each
            // of its own elements. The identityConstraint wrapper element is written only by
            // SerializeAsElement.
            XmlUtil.WriteOpaqueSerializableElement(xw, this._choice_0);
        }
        
        public virtual void SerializeAsElement(XmlWriter xw) {
            // Wraps Serialize in an identityConstraint start/end pair in the XML Schema namespace.
            // Serialize itself writes no wrapper, so callers that need a standalone element go
            // through this method.
            xw.WriteStartElement("identityConstraint", "http://www.w3.org/2001/XMLSchema");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        ///<para>Deserializes context of &lt;identityConstraint&gt;</para>
        ///</summary>
        public static identityConstraint_group Deserialize(XmlReaderEx xr) {
            // The parameterless constructor runs InitDefaults, so __obj starts with an empty
            // choice. If no unique, key or keyref follows in the reader, that empty choice is kept
            // rather than null, and later validation reports NonEmptyChoiceRequired instead of
            // Required.
            identityConstraint_group __obj = new identityConstraint_group();
            // ObjectParsingStart and ObjectParsingEnd bracket the reads for this object. The end
            // call comes after the choice is assigned, so __obj is fully populated by then.
            xr.ObjectParsingStart(__obj);
            // The name "_choice_0" and the namespace passed here are ignored by the choice's
            // CanDeserialize, which probes the three member elements itself.
            if (__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2001/XMLSchema")) {
                __obj._choice_0 = __choiceType_0.Deserialize(xr);
            }
            xr.ObjectParsingEnd(__obj);
            return __obj;
        }
        
        /// <summary>
        /// Ignores localName and ns. The group reads no element of its own, so it can start exactly
        /// when the choice can, that is when unique, key or keyref accepts the current reader
        /// position.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return __choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2001/XMLSchema");
        }
        
        /// <summary>
        /// Validation runs in a fixed order: OnBeforeValidate, then the choice, then ctx.Validate
        /// on this object. When calledFromDerived is true, both context calls are skipped and left
        /// to the caller. The index argument is not used here.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            this.Validate_choice_0(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// Validates a present choice at the same path with the choice's default index 0, so member
        /// paths end in [1]. A null choice is reported as a Required violation instead.
        /// </summary>
        public void Validate_choice_0(ValidationContext ctx, string path = null) {
            if ((this._choice_0 != null)) {
                this._choice_0.Validate(ctx, path);
            }
                    else {
                ctx.AddViolation(new SchemaViolation((path + "/Q{http://www.w3.org/2001/XMLSchema}_choice_0"), "Required", null, null, null) {
                            XsdPath = "C:\\git\\belrolix\\Data\\xsd\\XMLSchema.xsd",
                            XsdLineNr = 1194
                        });
            }
        }
        
        /// <summary>
        /// Marked Required in metadata and checked by Validate_choice_0. The setter does nothing
        /// when the current value is assigned again. Otherwise it stores the value, points a
        /// non-null value's __Parent at this group, and raises PropertyChanged. The previous
        /// choice's __Parent is left as it was.
        /// </summary>
        [FieldAttribute(
            Label = "_choice_0",
            Required = true,
            Optional = false,
            NodeUri = "http://www.w3.org/2001/XMLSchema:identityConstraint:_choice_0"
        )]
        public identityConstraint_group.__choiceType_0 _choice_0 {
            get {
                return this.__choice_0;
            }
            set {
                if ((this.__choice_0 != value)) {
                    this.__choice_0 = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("_choice_0");
                }
            }
        }
        
        /// <summary>
        /// XmlIgnore excludes it from XML serialization and NotMapped excludes it from mapping.
        /// Unlike _choice_0, setting it raises no change event and touches only _parent.
        /// </summary>
        [XmlIgnore()]
        [NotMapped()]
        [FieldAttribute(
            Required = true,
            Optional = false,
            NodeUri = "http://www.w3.org/2001/XMLSchema:identityConstraint:__Parent"
        )]
        public object __Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
        
        /// <summary>
        /// Deep copy: the object ctx.GetInstance returns for the source choice is filled by the
        /// choice's CopyTo. Assigning through the setter re-parents that copy to dest and raises
        /// PropertyChanged on dest. A null source choice sets dest's choice to null, so dest's
        /// previous choice is not kept. AfterCopy runs last, once the member is set.
        /// </summary>
        public identityConstraint_group CopyTo(identityConstraint_group dest, MappingContext ctx) {
            if ((this._choice_0 != null)) {
                dest._choice_0 = this._choice_0.CopyTo(ctx.GetInstance<identityConstraint_group.__choiceType_0>(this._choice_0), ctx);
            }
            else {
                dest._choice_0 = null;
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Copies into a fresh group with a new MappingContext. The empty choice created by that
        /// group's InitDefaults is replaced by the copy, or set to null when this group has no
        /// choice.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new identityConstraint_group(), new MappingContext());
        }
        
        /// <summary>
        /// Copies nothing and returns dest as given.
        /// </summary>
        public identityConstraint_group CopyToAtomic(identityConstraint_group dest) {
            return dest;
        }
        
        /// <summary>
        /// Concatenating with "" turns a null choice, or a choice whose ToString returns null, into
        /// an empty string, which the filter then drops. The result is then "" rather than null.
        /// </summary>
        public override string ToString() {
            return string.Join(", ", new[] {
                        ("" + this._choice_0)}.Where(o => (o != "")));
        }
        
        /// <summary>
        /// Builds a display tree node. ctx records which objects already have a node. A repeat
        /// visit copies the children of the recorded node instead of walking again. This group is
        /// registered before its child is visited, so a reference back to it ends at the lookup.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new MappingContextBase();
            }
            if ((_n == null)) {
                _n = new Node() {
                        Name = "identityConstraint"
                };
            }
            Node __node;
            if (ctx.TryGetNode(this, out __node)) {
                _n.AddChildrenFromTypeNode(__node);
                return _n;
            }
            ctx.AddNode(this, _n);
            if ((this._choice_0 != null)) {
                // The node passed in is named _choice_0. However, the choice's ToNode returns its
                // member's node whenever a member is set, so the child added here is then named
                // unique, key or keyref.
                _n.Add(this._choice_0.ToNode(new Node() {
                            Name = "_choice_0",
                            Label = "_choice_0",
                            ValueObj = this._choice_0,
                            MinOccurs = 1,
                            MaxOccurs = 1
                        }, ctx));
            }
            _n.ValueObj = this;
            return _n;
        }
        
        /// <summary>
        ///<para>contained choice type</para>
        ///</summary>
        [FieldAttribute(
            NodeUri = "http://www.w3.org/2001/XMLSchema:identityConstraint:_choice_0"
        )]
        public class __choiceType_0 : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, System.ICloneable, IChoice {
            /// <summary>
            /// The nested choice can hold up to three member elements but ranks them unique first,
            /// then key, then keyref. Deserialize, Validate, GetValue, ToString and ToNode act only
            /// on the first non-null one, while Serialize and CopyTo handle all three. This field
            /// backs PropertyChanged through the same compare-exchange loops as the group's.
            /// </summary>
            [NonSerialized()]
            private PropertyChangedEventHandler _propertyChanged;
            
            /// <summary>
            ///<para>xml element unique</para>
            ///</summary>
            protected unique _unique;
            
            /// <summary>
            ///<para>xml element key</para>
            ///</summary>
            protected key _key;
            
            /// <summary>
            ///<para>xml element keyref</para>
            ///</summary>
            protected keyref _keyref;
            
            /// <summary>
            /// Back-pointer set by the group's _choice_0 setter. Members get their own __Parent
            /// pointed at this choice, not at the group.
            /// </summary>
            [NonSerialized()]
            private object _parent;
            
            public event PropertyChangedEventHandler PropertyChanged {
                add {
                    var oldHandler = this._propertyChanged;
                    PropertyChangedEventHandler assumedHandler;
                    do {
                        assumedHandler = oldHandler;
                        var newHandler = (PropertyChangedEventHandler)Delegate.Combine(assumedHandler, value);
                        oldHandler = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, newHandler, assumedHandler);
                    }
                    while ((oldHandler != assumedHandler));
                }
                remove {
                    var oldHandler = this._propertyChanged;
                    PropertyChangedEventHandler assumedHandler;
                    do {
                        assumedHandler = oldHandler;
                        var newHandler = (PropertyChangedEventHandler)Delegate.Remove(assumedHandler, value);
                        oldHandler = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, newHandler, assumedHandler);
                    }
                    while ((oldHandler != assumedHandler));
                }
            }
            
            protected void NotifyPropertyChanged(
                    [CallerMemberName()] 
                    string propertyName = "") {
                try {
                    if ((this._propertyChanged != null)) {
                        this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
                    }
                }
                catch (System.Exception __e) {
                    System.Diagnostics.Trace.WriteLine(__e.ToString());
                }
                this.NotifyListener(new PropertyChangedEventArgs(propertyName));
            }
            
            /// <summary>
            ///<para>Serializes to &lt;unique&gt;, &lt;key&gt; or &lt;keyref&gt;</para>
            ///</summary>
            public virtual void Serialize(XmlWriter xw) {
                // All three members are passed to the writer in a fixed order, whichever are set.
                // What an unset member produces depends on XmlUtil.WriteSerializableElement, and
                // if several members are set, each is handed over.
                XmlUtil.WriteSerializableElement(xw, this.unique, "unique", "http://www.w3.org/2001/XMLSchema");
                XmlUtil.WriteSerializableElement(xw, this.key, "key", "http://www.w3.org/2001/XMLSchema");
                XmlUtil.WriteSerializableElement(xw, this.keyref, "keyref", "http://www.w3.org/2001/XMLSchema");
            }
            
            public virtual void SerializeAsElement(XmlWriter xw) {
                // Wraps the members in an element named _choice_0 in the XML Schema namespace. The
                // group's Serialize hands the choice to XmlUtil instead of calling this method
                // directly.
                xw.WriteStartElement("_choice_0", "http://www.w3.org/2001/XMLSchema");
                this.Serialize(xw);
                xw.WriteEndElement();
            }
            
            /// <summary>
            ///<para>Deserializes context of &lt;unique&gt;, &lt;key&gt; or &lt;keyref&gt;</para>
            ///</summary>
            public static identityConstraint_group.__choiceType_0 Deserialize(XmlReaderEx xr) {
                // Members are tried in priority order, and a later one only when the earlier one
                // was not read, so at most one member is set. If none matches, the object returned
                // has all three members null.
                identityConstraint_group.__choiceType_0 __obj = new identityConstraint_group.__choiceType_0();
                xr.ObjectParsingStart(__obj);
                if (unique.CanDeserialize(xr, "unique", "http://www.w3.org/2001/XMLSchema")) {
                    __obj.unique = unique.Deserialize(xr);
                }
                // The check uses the property, not the CanDeserialize result, so key is also tried
                // when unique.Deserialize returned null.
                if ((__obj.unique == null)) {
                    if (key.CanDeserialize(xr, "key", "http://www.w3.org/2001/XMLSchema")) {
                        __obj.key = key.Deserialize(xr);
                    }
                    if ((__obj.key == null)) {
                        if (keyref.CanDeserialize(xr, "keyref", "http://www.w3.org/2001/XMLSchema")) {
                            __obj.keyref = keyref.Deserialize(xr);
                        }
                    }
                }
                xr.ObjectParsingEnd(__obj);
                return __obj;
            }
            
            /// <summary>
            /// Ignores localName and ns and reports whether any of the three members can start at
            /// the reader. The order of the || chain matches the priority used by Deserialize.
            /// </summary>
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
                return (unique.CanDeserialize(xr, "unique", "http://www.w3.org/2001/XMLSchema") || (key.CanDeserialize(xr, "key", "http://www.w3.org/2001/XMLSchema") || keyref.CanDeserialize(xr, "keyref", "http://www.w3.org/2001/XMLSchema")));
            }
            
            /// <summary>
            /// Only the first non-null member in priority order is validated, so a key or keyref
            /// set alongside a unique is not checked here. The member gets the path, a qualified
            /// segment and an index suffix of index + 1, then anonymous false and index 0. If no
            /// member is set, NonEmptyChoiceRequired is reported at the path itself.
            /// </summary>
            public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
                if ((calledFromDerived == false)) {
                    ctx.OnBeforeValidate(this, path, anonymous);
                }
                int? __nullVar0;
                if ((this.unique != null)) {
                    this.unique.Validate(ctx, (((path == null) 
                                    ? "" 
                                    : (path + "/")) 
                                    + ("Q{http://www.w3.org/2001/XMLSchema}unique" 
                                    + (index.HasValue 
                                    ? ("[" 
                                    + (((__nullVar0 = index) == null) 
                                        ? null
                                        : new int?(checked(__nullVar0.GetValueOrDefault() + 1)))) + ("]") 
                                    : ""))), false, false, 0);
                }
                else {
                    if ((this.key != null)) {
                        this.key.Validate(ctx, (((path == null) 
                                        ? "" 
                                        : (path + "/")) 
                                        + ("Q{http://www.w3.org/2001/XMLSchema}key" 
                                        + (index.HasValue 
                                        ? ("[" 
                                        + (((__nullVar0 = index) == null) 
                                            ? null
                                            : new int?(checked(__nullVar0.GetValueOrDefault() + 1)))) + ("]") 
                                        : ""))), false, false, 0);
                    }
                    else {
                        if ((this.keyref != null)) {
                            this.keyref.Validate(ctx, (((path == null) 
                                            ? "" 
                                            : (path + "/")) 
                                            + ("Q{http://www.w3.org/2001/XMLSchema}keyref" 
                                            + (index.HasValue 
                                            ? ("[" 
                                            + (((__nullVar0 = index) == null) 
                                                ? null
                                                : new int?(checked(__nullVar0.GetValueOrDefault() + 1)))) + ("]") 
                                            : ""))), false, false, 0);
                        }
                                        else {
                            // The path is passed through unchanged, so a null path stays null in
                            // the violation.
                            ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null));
                        }
                    }
                }
                if ((calledFromDerived == false)) {
                    ctx.Validate(this, path, anonymous);
                }
            }
            
            /// <summary>
            /// Validates only the unique member, with no index suffix, no priority check and no
            /// before/after context calls. Validate does not call this helper or its key and keyref
            /// counterparts.
            /// </summary>
            public void ValidateUnique(ValidationContext ctx, string path = null) {
                if ((this.unique != null)) {
                    this.unique.Validate(ctx, (((path == null) 
                                    ? "" 
                                    : (path + "/")) 
                                    + "Q{http://www.w3.org/2001/XMLSchema}unique"), false, false, 0);
                }
            }
            
            public void ValidateKey(ValidationContext ctx, string path = null) {
                if ((this.key != null)) {
                    this.key.Validate(ctx, (((path == null) 
                                    ? "" 
                                    : (path + "/")) 
                                    + "Q{http://www.w3.org/2001/XMLSchema}key"), false, false, 0);
                }
            }
            
            public void ValidateKeyref(ValidationContext ctx, string path = null) {
                if ((this.keyref != null)) {
                    this.keyref.Validate(ctx, (((path == null) 
                                    ? "" 
                                    : (path + "/")) 
                                    + "Q{http://www.w3.org/2001/XMLSchema}keyref"), false, false, 0);
                }
            }
            
            /// <summary>
            ///<para>gets or sets xml element unique</para>
            ///</summary>
            [FieldAttribute(
                Label = "xs:unique",
                Optional = false,
                NodeUri = "http://www.w3.org/2001/XMLSchema:identityConstraint:_choice_0:unique"
            )]
            public unique unique {
                get {
                    return this._unique;
                }
                // Setting one member does not clear the other two, so a choice can hold several
                // members, and readers such as Validate and GetValue then see only the first in
                // priority order. A non-null value gets this choice as its __Parent.
                set {
                    if ((this._unique != value)) {
                        this._unique = value;
                        if ((value != null)) {
                            value.__Parent = this;
                        }
                        this.NotifyPropertyChanged("unique");
                    }
                }
            }
            
            /// <summary>
            ///<para>gets or sets xml element key</para>
            ///</summary>
            [FieldAttribute(
                Label = "xs:key",
                Optional = false,
                NodeUri = "http://www.w3.org/2001/XMLSchema:identityConstraint:_choice_0:key"
            )]
            public key key {
                get {
                    return this._key;
                }
                set {
                    if ((this._key != value)) {
                        this._key = value;
                        if ((value != null)) {
                            value.__Parent = this;
                        }
                        this.NotifyPropertyChanged("key");
                    }
                }
            }
            
            /// <summary>
            ///<para>gets or sets xml element keyref</para>
            ///</summary>
            [FieldAttribute(
                Label = "xs:keyref",
                Optional = false,
                NodeUri = "http://www.w3.org/2001/XMLSchema:identityConstraint:_choice_0:keyref"
            )]
            public keyref keyref {
                get {
                    return this._keyref;
                }
                set {
                    if ((this._keyref != value)) {
                        this._keyref = value;
                        if ((value != null)) {
                            value.__Parent = this;
                        }
                        this.NotifyPropertyChanged("keyref");
                    }
                }
            }
            
            [FieldAttribute(
                Optional = false,
                NodeUri = "http://www.w3.org/2001/XMLSchema:identityConstraint:_choice_0:__Parent"
            )]
            [NotMapped()]
            [XmlIgnore()]
            public object __Parent {
                get {
                    return this._parent;
                }
                set {
                    this._parent = value;
                }
            }
            
            /// <summary>
            /// Copies all three members independently, not just the selected one, so dest ends up
            /// with the same members set and unset as the source. Each copy goes into the instance
            /// ctx.GetInstance returns for the source member and is re-parented to dest by the
            /// setter.
            /// </summary>
            public identityConstraint_group.__choiceType_0 CopyTo(identityConstraint_group.__choiceType_0 dest, MappingContext ctx) {
                if ((this.unique != null)) {
                    // Like the group's CopyTo, the unique is deep-copied into the instance that
                    // ctx maps for this source.
                    dest.unique = (unique)this.unique.CopyTo(ctx.GetInstance<unique>(this.unique), ctx);
                }
                else {
                    dest.unique = null;
                }
                if ((this.key != null)) {
                    dest.key = this.key.CopyTo(ctx.GetInstance<key>(this.key), ctx);
                }
                else {
                    dest.key = null;
                }
                if ((this.keyref != null)) {
                    dest.keyref = (keyref)this.keyref.CopyTo(ctx.GetInstance<keyref>(this.keyref), ctx);
                }
                else {
                    dest.keyref = null;
                }
                ctx.AfterCopy(this, dest);
                return dest;
            }
            
            public object Clone() {
                return this.CopyTo(new identityConstraint_group.__choiceType_0(), new MappingContext());
            }
            
            public identityConstraint_group.__choiceType_0 CopyToAtomic(identityConstraint_group.__choiceType_0 dest) {
                return dest;
            }
            
            /// <summary>
            /// Returns the selected member by the same priority as Validate. For example, with
            /// unique and keyref both set it returns unique. It returns null when the choice is
            /// empty.
            /// </summary>
            public object GetValue() {
                if ((this.unique != null)) {
                    return this.unique;
                }
                if ((this.key != null)) {
                    return this.key;
                }
                if ((this.keyref != null)) {
                    return this.keyref;
                }
                return null;
            }
            
            /// <summary>
            /// Returns null, not an empty string, for an empty choice. The group's ToString turns
            /// that into an empty entry and drops it.
            /// </summary>
            public override string ToString() {
                if ((this.unique != null)) {
                    return this.unique.ToString();
                }
                if ((this.key != null)) {
                    return this.key.ToString();
                }
                if ((this.keyref != null)) {
                    return this.keyref.ToString();
                }
                return null;
            }
            
            /// <summary>
            /// ctx maps this choice to _n, and _n gets ValueObj. When a member is set, the member's
            /// newly built node is returned in place of _n, so _n reaches the caller only for an
            /// empty choice. A later ctx lookup of this choice finds _n, which has no children
            /// added by this method.
            /// </summary>
            public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
                if ((ctx == null)) {
                    ctx = new MappingContextBase();
                }
                if ((_n == null)) {
                    _n = new Node() {
                            Name = "_choice_0"
                    };
                }
                Node __node;
                if (ctx.TryGetNode(this, out __node)) {
                    _n.AddChildrenFromTypeNode(__node);
                    return _n;
                }
                ctx.AddNode(this, _n);
                _n.ValueObj = this;
                if ((this.unique != null)) {
                    return this.unique.ToNode(new Node() {
                                Name = "unique",
                                Label = "xs:unique",
                                ValueObj = this.unique,
                                MinOccurs = 1,
                                MaxOccurs = 1
                            }, ctx);
                }
                if ((this.key != null)) {
                    return this.key.ToNode(new Node() {
                                Name = "key",
                                Label = "xs:key",
                                ValueObj = this.key,
                                MinOccurs = 1,
                                MaxOccurs = 1
                            }, ctx);
                }
                if ((this.keyref != null)) {
                    return this.keyref.ToNode(new Node() {
                                Name = "keyref",
                                Label = "xs:keyref",
                                ValueObj = this.keyref,
                                MinOccurs = 1,
                                MaxOccurs = 1
                            }, ctx);
                }
                return _n;
            }
        }
        
        /// <summary>
        ///<para>Initializes all scalar members.</para>
        ///</summary>
        public virtual void InitDefaults() {
            // Assigns through the property, so the new empty choice gets this group as its
            // __Parent and PropertyChanged fires. The empty choice has no member, so a freshly
            // constructed group fails validation with NonEmptyChoiceRequired until a member is
            // set.
            this._choice_0 = new identityConstraint_group.__choiceType_0();
        }
        
        /// <summary>
        ///<para>initializes a new instance</para>
        ///</summary>
        public identityConstraint_group() {
            // Deserialize and Clone use this constructor, so both start from the empty default
            // choice before replacing it.
            this.InitDefaults();
        }
        
        /// <summary>
        ///<para>initializes a new instance</para>
        ///</summary>
        public identityConstraint_group(bool initDefaults) {
            // With initDefaults false, _choice_0 stays null, which Validate reports as Required
            // rather than NonEmptyChoiceRequired.
            if ((initDefaults == true)) {
                this.InitDefaults();
            }
        }
    }
}
