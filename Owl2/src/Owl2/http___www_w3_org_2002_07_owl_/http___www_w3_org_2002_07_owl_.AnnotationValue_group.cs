/*
 * Models one OWL annotation value: a group object holding exactly one required choice, and that
 * choice holding up to four alternatives (IRI, AbbreviatedIRI, AnonymousIndividual, Literal). Both
 * classes share the same pattern of change-notifying properties, deep copy, XML reading and
 * writing through XmlReaderEx and XmlUtil, and validation into a ValidationContext. Reading flows
 * from the group's Deserialize into the choice's Deserialize, which picks the first alternative
 * whose CanDeserialize matches. Validation flows the same way: the group checks the choice is
 * present, and the choice checks that one alternative is set and validates it under an indexed
 * path.
 */
namespace Owl2.http___www_w3_org_2002_07_owl_ {
    using System;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System.Xml;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Linq;
    using System.Collections.Generic;
    
    /// <summary>
    /// Wrapper whose only state is the choice in _choice_0. The constructor fills it with an empty
    /// choice, so a fresh group is not null-valued but still fails validation until an alternative
    /// is set.
    /// </summary>
    [FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:AnnotationValue", XsdFile="C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd")]
    public class AnnotationValue_group : INativeSerializable, IValidatable, INotifyPropertyChanged {
        private __choiceType_0 ___choice_0;
        [FieldAttribute(Label="_choice_0", Required=true, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:AnnotationValue:_choice_0")]
        public __choiceType_0 _choice_0 {
            get {
                return this.___choice_0;
            }
            set {
                // The event is raised only when the new value differs from the stored one under
                // !=, so assigning the same instance again notifies nobody.
                if ((value != this.___choice_0)) {
                    this.___choice_0 = value;
                    this.NotifyPropertyChanged("_choice_0");
                }
            }
        }
        public AnnotationValue_group CopyTo(AnnotationValue_group dest) {
            // Deep copy: the choice is copied into a new instance rather than shared. When the
            // source choice is null, dest keeps whatever choice it already had instead of being
            // cleared.
            if ((this._choice_0 != null)) dest._choice_0 = this._choice_0.CopyTo(new __choiceType_0());
            return dest;
        }
        public override string ToString() {
            string[] list__ = new string[] {
                    (this._choice_0 + "")};
            // Concatenating with "" turns a null choice, or a choice whose ToString returns null,
            // into "", and the filter then drops it. An empty group therefore contributes no text.
            return LinqUtil.Join(list__.Where(o => ((o + "") != "")), ", ");
        }
        public AnnotationValue_group() {
            this._choice_0 = new __choiceType_0();
        }
        /// <summary>
        /// Backing delegate for PropertyChanged. The add and remove accessors below update it with
        /// compare-and-swap rather than a lock.
        /// </summary>
        private PropertyChangedEventHandler PropertyChanged__;
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                PropertyChangedEventHandler a, b, c;
                a = this.PropertyChanged__;
                do {
                    c = a;
                    // Builds the combined delegate from the snapshot c. CompareExchange stores it
                    // only if the field still equals c; otherwise the loop retries with the newer
                    // value, so concurrent subscribers are not lost.
                    b = ((PropertyChangedEventHandler)(Delegate.Combine(c, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanged__, b, c);
                }
                while ((a != c));
            }
            remove {
                PropertyChangedEventHandler a, b, c;
                a = this.PropertyChanged__;
                do {
                    c = a;
                    b = ((PropertyChangedEventHandler)(Delegate.Remove(c, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanged__, b, c);
                }
                while ((a != c));
            }
        }
        /// <summary>
        /// Does nothing when no handler is attached. The name defaults to the calling member, but
        /// the setters above pass it explicitly.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "") {
            if ((this.PropertyChanged__ != null)) {
                this.PropertyChanged__(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        public virtual void Serialize(XmlWriter xw) {
            // The group writes no content of its own; only what this XmlUtil call emits for the
            // choice appears in the output.
            XmlUtil.WriteOpaqueSerializableElement(xw, this._choice_0);
        }
        
        public virtual void SerializeAsElement(XmlWriter xw) {
            throw new Exception();
        }
        
        public static AnnotationValue_group Deserialize(XmlReaderEx xr) {
            AnnotationValue_group _inst = new AnnotationValue_group();
            // Moves the reader back to the element node, in case it is positioned on an attribute,
            // before the choice checks whether it can start here.
            xr.MoveToElement();
            xr.ObjectParsingStart(_inst);
            // When the choice cannot start at the current node, _inst keeps the empty choice
            // created by the constructor. That group later fails validation with
            // NonEmptyChoiceRequired, not Required.
            if (__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2002/07/owl#")) _inst._choice_0 = __choiceType_0.Deserialize(xr);
            xr.ObjectParsingEnd(_inst);
            return _inst;
        }
        
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // localName and ns are not used. The answer depends only on whether any of the four
            // alternatives can start at the reader's position.
            return __choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2002/07/owl#");
        }
        
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // With calledFromDerived false, the context is notified before and after the members
            // are checked. A derived class that passes true takes over both calls itself. index is
            // not used here.
            if ((calledFromDerived == false)) ctx.OnBeforeValidate(this, path, anonymous);
            Validate_choice_0(ctx, path);
            if ((calledFromDerived == false)) ctx.Validate(this, path, anonymous);
        }
        
        public void Validate_choice_0(ValidationContext ctx, string path = null) {
            if ((this._choice_0 != null)) {
                this._choice_0.Validate(ctx, path, true, false, 0);
            }
            else ctx.AddViolation(new SchemaViolation((path + ("/" + ("Q{http://www.w3.org/2002/07/owl#}_choice_0"))), "Required", null, null, null));
        }
        /// <summary>
        /// Holds the alternatives of an annotation value. Nothing in the setters stops more than
        /// one from being set. ToString and Validate use only the first non-null one, in the order
        /// IRI, AbbreviatedIRI, AnonymousIndividual, Literal.
        /// </summary>
        [FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:AnnotationValue:_choice_0")]
        public class __choiceType_0 : INativeSerializable, IValidatable, INotifyPropertyChanged {
            private IRI __IRI;
            private AbbreviatedIRI __AbbreviatedIRI;
            private AnonymousIndividual __AnonymousIndividual;
            private Literal __Literal;
            [FieldAttribute(Label="owl:IRI", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:AnnotationValue:_choice_0:IRI")]
            public IRI IRI {
                get {
                    return this.__IRI;
                }
                set {
                    if ((value != this.__IRI)) {
                        this.__IRI = value;
                        this.NotifyPropertyChanged("IRI");
                    }
                }
            }
            [FieldAttribute(Label="owl:AbbreviatedIRI", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:AnnotationValue:_choice_0:AbbreviatedIRI")]
            public AbbreviatedIRI AbbreviatedIRI {
                get {
                    return this.__AbbreviatedIRI;
                }
                set {
                    if ((value != this.__AbbreviatedIRI)) {
                        this.__AbbreviatedIRI = value;
                        this.NotifyPropertyChanged("AbbreviatedIRI");
                    }
                }
            }
            [FieldAttribute(Label="owl:AnonymousIndividual", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:AnnotationValue:_choice_0:AnonymousIndividual")]
            public AnonymousIndividual AnonymousIndividual {
                get {
                    return this.__AnonymousIndividual;
                }
                set {
                    if ((value != this.__AnonymousIndividual)) {
                        this.__AnonymousIndividual = value;
                        this.NotifyPropertyChanged("AnonymousIndividual");
                    }
                }
            }
            [FieldAttribute(Label="owl:Literal", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:AnnotationValue:_choice_0:Literal")]
            public Literal Literal {
                get {
                    return this.__Literal;
                }
                set {
                    if ((value != this.__Literal)) {
                        this.__Literal = value;
                        this.NotifyPropertyChanged("Literal");
                    }
                }
            }
            /// <summary>
            /// Copies every non-null alternative, not just the first, so a choice with several set
            /// values is copied with all of them.
            /// </summary>
            public __choiceType_0 CopyTo(__choiceType_0 dest) {
                if ((this.IRI != null)) dest.IRI = this.IRI.CopyTo(new IRI());
                if ((this.AbbreviatedIRI != null)) dest.AbbreviatedIRI = this.AbbreviatedIRI.CopyTo(new AbbreviatedIRI());
                if ((this.AnonymousIndividual != null)) dest.AnonymousIndividual = this.AnonymousIndividual.CopyTo(new AnonymousIndividual());
                if ((this.Literal != null)) dest.Literal = this.Literal.CopyTo(new Literal());
                return dest;
            }
            public override string ToString() {
                if ((this.IRI != null)) {
                    return this.IRI.ToString();
                }
                else if ((this.AbbreviatedIRI != null)) {
                    return this.AbbreviatedIRI.ToString();
                }
                else if ((this.AnonymousIndividual != null)) {
                    return this.AnonymousIndividual.ToString();
                }
                else if ((this.Literal != null)) {
                    return this.Literal.ToString();
                }
                else return null;
            }
            /// <summary>
            /// Same lock-free subscription scheme as the outer class, kept separately per choice
            /// instance.
            /// </summary>
            private PropertyChangedEventHandler PropertyChanged__;
            public event PropertyChangedEventHandler PropertyChanged {
                add {
                    PropertyChangedEventHandler a, b, c;
                    a = this.PropertyChanged__;
                    do {
                        c = a;
                        b = ((PropertyChangedEventHandler)(Delegate.Combine(c, value)));
                        a = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanged__, b, c);
                    }
                    while ((a != c));
                }
                remove {
                    PropertyChangedEventHandler a, b, c;
                    a = this.PropertyChanged__;
                    do {
                        c = a;
                        b = ((PropertyChangedEventHandler)(Delegate.Remove(c, value)));
                        a = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanged__, b, c);
                    }
                    while ((a != c));
                }
            }
            protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "") {
                if ((this.PropertyChanged__ != null)) {
                    this.PropertyChanged__(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            
            public virtual void Serialize(XmlWriter xw) {
                // All four alternatives are passed to XmlUtil in fixed order, with no first-match
                // selection. This differs from ToString and Validate.
                XmlUtil.WriteSerializableElement(xw, this.IRI, "IRI", "http://www.w3.org/2002/07/owl#");
                XmlUtil.WriteSerializableElement(xw, this.AbbreviatedIRI, "AbbreviatedIRI", "http://www.w3.org/2002/07/owl#");
                XmlUtil.WriteSerializableElement(xw, this.AnonymousIndividual, "AnonymousIndividual", "http://www.w3.org/2002/07/owl#");
                XmlUtil.WriteSerializableElement(xw, this.Literal, "Literal", "http://www.w3.org/2002/07/owl#");
            }
            
            public virtual void SerializeAsElement(XmlWriter xw) {
                throw new Exception();
            }
            
            public static __choiceType_0 Deserialize(XmlReaderEx xr) {
                __choiceType_0 _inst = new __choiceType_0();
                xr.MoveToElement();
                xr.ObjectParsingStart(_inst);
                // Alternatives are tried in declaration order and the method returns right after
                // the first one is read, so at most one is set by deserialization. If
                // CanDeserialize matches but Deserialize yields null, the next alternative is
                // tried.
                if (IRI.CanDeserialize(xr, "IRI", "http://www.w3.org/2002/07/owl#")) _inst.IRI = IRI.Deserialize(xr);
                if ((_inst.IRI != null)) {
                    return _inst;
                }
                if (AbbreviatedIRI.CanDeserialize(xr, "AbbreviatedIRI", "http://www.w3.org/2002/07/owl#")) _inst.AbbreviatedIRI = AbbreviatedIRI.Deserialize(xr);
                if ((_inst.AbbreviatedIRI != null)) {
                    return _inst;
                }
                if (AnonymousIndividual.CanDeserialize(xr, "AnonymousIndividual", "http://www.w3.org/2002/07/owl#")) _inst.AnonymousIndividual = AnonymousIndividual.Deserialize(xr);
                if ((_inst.AnonymousIndividual != null)) {
                    return _inst;
                }
                if (Literal.CanDeserialize(xr, "Literal", "http://www.w3.org/2002/07/owl#")) _inst.Literal = Literal.Deserialize(xr);
                if ((_inst.Literal != null)) {
                    return _inst;
                }
                // Reached only when no alternative was read; the early returns above skip this
                // call. The result is then an empty choice.
                xr.ObjectParsingEnd(_inst);
                return _inst;
            }
            
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
                // True if any alternative can start at the current node. localName and ns are
                // ignored, and the fixed element names are checked instead.
                return ((IRI.CanDeserialize(xr, "IRI", "http://www.w3.org/2002/07/owl#") || AbbreviatedIRI.CanDeserialize(xr, "AbbreviatedIRI", "http://www.w3.org/2002/07/owl#")) 
                            || (AnonymousIndividual.CanDeserialize(xr, "AnonymousIndividual", "http://www.w3.org/2002/07/owl#") || Literal.CanDeserialize(xr, "Literal", "http://www.w3.org/2002/07/owl#")));
            }
            
            public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
                if ((calledFromDerived == false)) ctx.OnBeforeValidate(this, path, anonymous);
                if ((this.IRI != null)) {
                    this.IRI.Validate(ctx, ((path == null ? "" : (path + "/")) 
                                    + ("Q{http://www.w3.org/2002/07/owl#}IRI" 
                                    + (index.HasValue ? (("[" + (index + 1))
                                    + "]") : ""))), false, false, 0);
                }
                else if ((this.AbbreviatedIRI != null)) {
                    this.AbbreviatedIRI.Validate(ctx, ((path == null ? "" : (path + "/")) 
                                    + ("Q{http://www.w3.org/2002/07/owl#}AbbreviatedIRI" 
                                    + (index.HasValue ? (("[" + (index + 1))
                                    + "]") : ""))), false, false, 0);
                }
                else if ((this.AnonymousIndividual != null)) {
                    this.AnonymousIndividual.Validate(ctx, ((path == null ? "" : (path + "/")) 
                                    + ("Q{http://www.w3.org/2002/07/owl#}AnonymousIndividual" 
                                    + (index.HasValue ? (("[" + (index + 1))
                                    + "]") : ""))), false, false, 0);
                }
                else if ((this.Literal != null)) {
                    this.Literal.Validate(ctx, ((path == null ? "" : (path + "/")) 
                                    + ("Q{http://www.w3.org/2002/07/owl#}Literal" 
                                    + (index.HasValue ? (("[" + (index + 1))
                                    + "]") : ""))), false, false, 0);
                }
                else ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null));
                if ((calledFromDerived == false)) ctx.Validate(this, path, anonymous);
            }
            
            /// <summary>
            /// Per-alternative check that skips the index suffix. It reports nothing when the
            /// alternative is null, so it does not enforce that some alternative is chosen.
            /// </summary>
            public void ValidateIRI(ValidationContext ctx, string path = null) {
                if ((this.IRI != null)) {
                    this.IRI.Validate(ctx, ((path == null ? "" : (path + "/")) 
                                    + "Q{http://www.w3.org/2002/07/owl#}IRI"), false, false, 0);
                }
            }
            
            public void ValidateAbbreviatedIRI(ValidationContext ctx, string path = null) {
                if ((this.AbbreviatedIRI != null)) {
                    this.AbbreviatedIRI.Validate(ctx, ((path == null ? "" : (path + "/")) 
                                    + "Q{http://www.w3.org/2002/07/owl#}AbbreviatedIRI"), false, false, 0);
                }
            }
            
            public void ValidateAnonymousIndividual(ValidationContext ctx, string path = null) {
                if ((this.AnonymousIndividual != null)) {
                    this.AnonymousIndividual.Validate(ctx, ((path == null ? "" : (path + "/")) 
                                    + "Q{http://www.w3.org/2002/07/owl#}AnonymousIndividual"), false, false, 0);
                }
            }
            
            public void ValidateLiteral(ValidationContext ctx, string path = null) {
                if ((this.Literal != null)) {
                    this.Literal.Validate(ctx, ((path == null ? "" : (path + "/")) 
                                    + "Q{http://www.w3.org/2002/07/owl#}Literal"), false, false, 0);
                }
            }
            
            /// <summary>
            /// Leaves all four alternatives null, so a new choice is empty until one is assigned or
            /// deserialized.
            /// </summary>
            public __choiceType_0() {
            }
        }
    }
    
}
