/*
 * Maps OWL 2 XML annotation content onto bindable objects that can be read from XML, written back,
 * deep-copied and validated. annotationAnnotations_group holds a repeated run of Annotation
 * elements. AnnotationAxiom is an Axiom whose element may carry base, lang and space attributes
 * and an optional axiomAnnotations child. AnnotationAxiom_group wraps one required choice among
 * four annotation axiom kinds, held in the nested __choiceType_0. Deserialization moves an
 * XmlReaderEx forward and brackets each object with ObjectParsingStart and ObjectParsingEnd, while
 * validation passes a ValidationContext and a slash-separated path down the object tree.
 */
namespace Owl2.http___www_w3_org_2002_07_owl_ {
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.CompilerServices;

    using obvaRel.Xsd;
    using obvaRel.Util;

    /// <summary>
    /// Holds zero or more owl:Annotation children as a plain sequence with no wrapper element of
    /// its own, so Serialize writes the items straight into whatever element the caller has open
    /// and Deserialize reads them from the caller's current position.
    /// </summary>
    [FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:annotationAnnotations", XsdFile = "C:\\git\\ezprava\\Data\\xsd\\OWL\\owl2-xml.xsd")]
    public class annotationAnnotations_group : INativeSerializable, IValidatable, INotifyPropertyChanged {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the name of the calling property, and nothing is raised when
        /// no handler is attached.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            if(PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Starts as an empty list, so a new group serializes and validates as having no
        /// annotations; the setter can still store null, which every member below checks for.
        /// </summary>
        private BindingList<Annotation> __Annotation = new BindingList<Annotation>();
        [FieldAttribute(Label = "owl:Annotation", Optional = true, NodeUri = "http://www.w3.org/2002/07/owl#:annotationAnnotations:Annotation")]
        public BindingList<Annotation> Annotation {
            get {
                return __Annotation;
            }
            set {
                // The comparison is by reference, so assigning the same list instance raises no
                // event, while assigning a different list with equal contents still notifies.
                if(value == __Annotation)
                    return;

                __Annotation = value;
                NotifyPropertyChanged();
            }
        }

        public annotationAnnotations_group() {
        }

        /// <summary>
        /// Builds a deep copy by copying each Annotation into a new instance and collecting the
        /// copies in a fresh BindingList; when the source list is null, dest keeps the list it
        /// already had. Returns dest so a call can be chained.
        /// </summary>
        public annotationAnnotations_group CopyTo(annotationAnnotations_group dest) {
            if(Annotation != null)
                dest.Annotation = Annotation.Select(o => o.CopyTo(new Annotation())).ToBindingList();

            return dest;
        }

        /// <summary>
        /// Joins the text of each annotation with commas; a null or empty list gives the empty
        /// string. For two annotations that render as x and y, the inner join gives "x, y", which
        /// passes the outer empty-string filter unchanged.
        /// </summary>
        public override string ToString() {
            var s = new string[] {
                                         Annotation == null ? "" : Annotation.Select(o => "" + o).Join(", "),
                                 }.Where(o => o != "").Join(", ");

            return s;
        }
        /// <summary>
        /// Writes one owl-namespace Annotation element per item, in list order; a null or empty
        /// list writes nothing.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            if(Annotation != null) {
                foreach(var item in Annotation) {
                    XmlUtil.WriteSerializableElement(xw, item, "Annotation", "http://www.w3.org/2002/07/owl#");
                }
            }
        }

        public virtual void SerializeAsElement(XmlWriter xw) {
            throw new Exception();
        }

        /// <summary>
        /// Reads consecutive Annotation elements from the current reader position and stops at the
        /// first node that is not one, leaving that node for the caller. Zero matches is allowed
        /// and gives an empty list.
        /// </summary>
        public static annotationAnnotations_group Deserialize(XmlReaderEx xr) {
            var r = new annotationAnnotations_group();

            // Returns the reader from any attribute to its element node, so the CanDeserialize
            // test below looks at the element itself.
            xr.MoveToElement();
            xr.ObjectParsingStart(r);

            // Items are collected in a local list and assigned in one step at the end, which
            // replaces the empty list created by the field initializer.
            var tmpAnnotation = new BindingList<Annotation>();
            // Each Annotation.Deserialize call has to consume its element for the next test to see
            // the following node; the loop ends when the reader is no longer on an owl:Annotation
            // element.
            while(Owl2.http___www_w3_org_2002_07_owl_.Annotation.CanDeserialize(xr, "Annotation", "http://www.w3.org/2002/07/owl#")) {
                tmpAnnotation.Add(Owl2.http___www_w3_org_2002_07_owl_.Annotation.Deserialize(xr));
                    }
            r.Annotation = tmpAnnotation;

            
            xr.ObjectParsingEnd(r);

            return r;
        }


        /// <summary>
        /// localName and ns are not used: the group counts as present exactly when an
        /// owl:Annotation element is next.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return Owl2.http___www_w3_org_2002_07_owl_.Annotation.CanDeserialize(xr, "Annotation", "http://www.w3.org/2002/07/owl#");
        }
        /// <summary>
        /// With calledFromDerived false, the context's before and after hooks surround the member
        /// checks; with it true, only ValidateAnnotation runs.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if(!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            ValidateAnnotation(ctx, path);

            if(!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        public void ValidateAnnotation(ValidationContext ctx, string path = null) {
            if(Annotation != null && Annotation.Count > 0) {
                int a = 0;
                foreach(var item in Annotation) {
                    item.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}Annotation[" + (a + 1) + "]", false, false, index : a++);
                }
            }
        }
    }

    /// <summary>
    /// Axiom subtype that declares no fields of its own; it works with the inherited
    /// owl_axiomAnnotations, base, lang and space members.
    /// </summary>
    [FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:AnnotationAxiom", XsdFile = "C:\\git\\ezprava\\Data\\xsd\\OWL\\owl2-xml.xsd")]
    public class AnnotationAxiom : Axiom {
        /// <summary>
        /// Hides the base CopyTo for this static type. It deep-copies the annotations group and
        /// assigns the three attribute strings; when the source has no annotations, dest's own
        /// value is left as it was.
        /// </summary>
        public new AnnotationAxiom CopyTo(AnnotationAxiom dest) {
            if(owl_axiomAnnotations != null) 
                dest.owl_axiomAnnotations = owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());

            dest.@base = @base; 
            dest.lang = lang; 
            dest.space = space; 
            return dest;
        }

        /// <summary>
        /// Null and empty parts are dropped before joining, because "" + null gives "". An axiom
        /// with only lang "en" renders as "en".
        /// </summary>
        public override string ToString() {
            var s = new string[] {
                                         "" + owl_axiomAnnotations,
                                         @base ?? "",
                                         lang ?? "",
                                         space ?? "",
                                 }.Where(o => o != "").Join(", ");

            return s;
        }
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw) {
            throw new Exception();
        }

        /// <summary>
        /// Rejects the element if it has any attribute other than xmlns declarations, xsi
        /// attributes and unqualified base, lang and space. It then reads those three attributes
        /// and the optional axiomAnnotations child, and finally steps past the element.
        /// </summary>
        public static new AnnotationAxiom Deserialize(XmlReaderEx xr) {
            

            // An element with no attributes makes MoveToFirstAttribute return false, which skips
            // the whole check.
            if (xr.MoveToFirstAttribute())
            {
                var valid_attr = new HashSet<string>
                                     {
                                         ":base",

                                         ":lang",

                                         ":space",
                                     };
                
                do {
                    // Namespace declarations and XML Schema instance attributes pass whatever
                    // their local name is.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
                        xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && 
                        !valid_attr.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        throw new UnexpectedAttributeException(xr);
                } while (xr.MoveToNextAttribute());
            }

            var r = new AnnotationAxiom();

            // An empty namespace argument matches only unprefixed attributes. Each match leaves
            // the reader on that attribute, and MoveToElement below takes it back to the element.
            if(xr.MoveToAttribute("base", ""))
                r.@base = xr.ReadContentAsString();
            if (xr.MoveToAttribute("lang", ""))
                r.lang = xr.ReadContentAsString();
            if (xr.MoveToAttribute("space", ""))
                r.space = xr.ReadContentAsString();
            xr.MoveToElement();
            
            // Read steps inside a non-empty element so that the child test sees the first child
            // node.
            if(!xr.IsEmptyElement) {
                var depth = xr.Depth;
                xr.Read();
                xr.ObjectParsingStart(r);

                if(axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#"))
                    r.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
                

                // After the optional child, the reader must be on this element's end tag; any
                // other node type throws UnexpectedNodeException.
                if(xr.NodeType != XmlNodeType.EndElement)
                    throw new UnexpectedNodeException(xr);
            } else {
                // An empty element has no children, so parsing starts and ends on the element node
                // itself.
                xr.ObjectParsingStart(r);
            }
            
            xr.ObjectParsingEnd(r);
            // This Read moves past the end tag, or past the empty element, so the caller sees the
            // next node.
            xr.Read();
            return r;
        }

        /// <summary>
        /// Matches only when the current node is an element with the given local name and
        /// namespace; attributes are not looked at here.
        /// </summary>
        public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// Calls the base Axiom checks with calledFromDerived true and index 0. This class's own
        /// context hooks then follow the same calledFromDerived rule as the other classes in this
        /// namespace.
        /// </summary>
        public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            base.Validate(ctx, path, anonymous, true, 0);

            if(!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            if(!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
    }

    /// <summary>
    /// Holds a single required choice among four annotation axiom kinds.
    /// </summary>
    [FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:AnnotationAxiom", XsdFile = "C:\\git\\ezprava\\Data\\xsd\\OWL\\owl2-xml.xsd")]
    public class AnnotationAxiom_group : INativeSerializable, IValidatable, INotifyPropertyChanged {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            if(PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        private __choiceType_0 ___choice_0 = null;
        [FieldAttribute(Label = "_choice_0", Required = true, Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:AnnotationAxiom:_choice_0")]
        public __choiceType_0 _choice_0 {
            get {
                return ___choice_0;
            }
            set {
                if(value == ___choice_0)
                    return;

                ___choice_0 = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// A new group starts with an empty choice, so Validate_choice_0 reaches the choice's
        /// NonEmptyChoiceRequired check rather than reporting Required.
        /// </summary>
        public AnnotationAxiom_group() {
			_choice_0 = new __choiceType_0();
        }

        /// <summary>
        /// Deep-copies the choice into a new __choiceType_0; when the source choice is null, dest
        /// keeps whatever choice it had.
        /// </summary>
        public AnnotationAxiom_group CopyTo(AnnotationAxiom_group dest) {
            if(_choice_0 != null)
                dest._choice_0 = _choice_0.CopyTo(new __choiceType_0());

            return dest;
        }

        public override string ToString() {
            var s = new string[] {
                                         "" + _choice_0,
                                 }.Where(o => o != "").Join(", ");

            return s;
        }
        /// <summary>
        /// Hands the choice to XmlUtil.WriteOpaqueSerializableElement without an element name; the
        /// names of the concrete axiom elements come from the choice's own Serialize.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteOpaqueSerializableElement(xw, _choice_0);
        }

        public virtual void SerializeAsElement(XmlWriter xw) {
            throw new Exception();
        }

        /// <summary>
        /// If none of the four axiom elements is next, _choice_0 keeps the empty choice from the
        /// constructor, and no child element is consumed.
        /// </summary>
        public static AnnotationAxiom_group Deserialize(XmlReaderEx xr) {
            var r = new AnnotationAxiom_group();

            xr.MoveToElement();
            xr.ObjectParsingStart(r);

            if(__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2002/07/owl#"))
                r._choice_0 = __choiceType_0.Deserialize(xr);
            
            xr.ObjectParsingEnd(r);

            return r;
        }


        /// <summary>
        /// localName and ns are not used; the group is recognized exactly when one of the four
        /// axiom elements is at the reader.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return __choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2002/07/owl#");
        }
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if(!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            Validate_choice_0(ctx, path);

            if(!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        public void Validate_choice_0(ValidationContext ctx, string path = null) {
            if(_choice_0 != null) {
                _choice_0.Validate(ctx, path, true, false, 0);
            } else  
                    ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}_choice_0", "Required", null, null, null));

        }

        /// <summary>
        /// The setters do not clear the other branches. ToString, Deserialize and Validate each
        /// take the first non-null branch in this fixed order: AnnotationAssertion,
        /// SubAnnotationPropertyOf, AnnotationPropertyDomain, AnnotationPropertyRange.
        /// </summary>
        [FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:AnnotationAxiom:_choice_0")]
        public class __choiceType_0 : INativeSerializable, IValidatable, INotifyPropertyChanged {
            public event PropertyChangedEventHandler PropertyChanged;

            protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
                if(PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// Each branch starts null; a non-null branch marks the alternative that is selected.
            /// </summary>
            private AnnotationAssertion __AnnotationAssertion = null;
            [FieldAttribute(Label = "owl:AnnotationAssertion", Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:AnnotationAxiom:_choice_0:AnnotationAssertion")]
            public AnnotationAssertion AnnotationAssertion {
                get {
                    return __AnnotationAssertion;
                }
                set {
                    if(value == __AnnotationAssertion)
                        return;

                    __AnnotationAssertion = value;
                    NotifyPropertyChanged();
                }
            }

            private SubAnnotationPropertyOf __SubAnnotationPropertyOf = null;
            [FieldAttribute(Label = "owl:SubAnnotationPropertyOf", Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:AnnotationAxiom:_choice_0:SubAnnotationPropertyOf")]
            public SubAnnotationPropertyOf SubAnnotationPropertyOf {
                get {
                    return __SubAnnotationPropertyOf;
                }
                set {
                    if(value == __SubAnnotationPropertyOf)
                        return;

                    __SubAnnotationPropertyOf = value;
                    NotifyPropertyChanged();
                }
            }

            private AnnotationPropertyDomain __AnnotationPropertyDomain = null;
            [FieldAttribute(Label = "owl:AnnotationPropertyDomain", Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:AnnotationAxiom:_choice_0:AnnotationPropertyDomain")]
            public AnnotationPropertyDomain AnnotationPropertyDomain {
                get {
                    return __AnnotationPropertyDomain;
                }
                set {
                    if(value == __AnnotationPropertyDomain)
                        return;

                    __AnnotationPropertyDomain = value;
                    NotifyPropertyChanged();
                }
            }

            private AnnotationPropertyRange __AnnotationPropertyRange = null;
            [FieldAttribute(Label = "owl:AnnotationPropertyRange", Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:AnnotationAxiom:_choice_0:AnnotationPropertyRange")]
            public AnnotationPropertyRange AnnotationPropertyRange {
                get {
                    return __AnnotationPropertyRange;
                }
                set {
                    if(value == __AnnotationPropertyRange)
                        return;

                    __AnnotationPropertyRange = value;
                    NotifyPropertyChanged();
                }
            }

            /// <summary>
            /// Copies every non-null branch, not only the first, so a choice with several branches
            /// set still has them all in the copy.
            /// </summary>
            public __choiceType_0 CopyTo(__choiceType_0 dest) {
                if(AnnotationAssertion != null) 
                    dest.AnnotationAssertion = AnnotationAssertion.CopyTo(new AnnotationAssertion());
                if(SubAnnotationPropertyOf != null) 
                    dest.SubAnnotationPropertyOf = SubAnnotationPropertyOf.CopyTo(new SubAnnotationPropertyOf());
                if(AnnotationPropertyDomain != null) 
                    dest.AnnotationPropertyDomain = AnnotationPropertyDomain.CopyTo(new AnnotationPropertyDomain());
                if(AnnotationPropertyRange != null) 
                    dest.AnnotationPropertyRange = AnnotationPropertyRange.CopyTo(new AnnotationPropertyRange());

                return dest;
            }

            /// <summary>
            /// Returns the text of the first non-null branch, or null when no branch is set; the
            /// group's ToString turns that null into an empty part through "" + null.
            /// </summary>
            public override string ToString() {
                    if(AnnotationAssertion != null)
                        return AnnotationAssertion.ToString();
                    if(SubAnnotationPropertyOf != null)
                        return SubAnnotationPropertyOf.ToString();
                    if(AnnotationPropertyDomain != null)
                        return AnnotationPropertyDomain.ToString();
                    if(AnnotationPropertyRange != null)
                        return AnnotationPropertyRange.ToString();

                return null;
            }
            /// <summary>
            /// Passes all four branches to XmlUtil.WriteSerializableElement in fixed order, null
            /// ones included; that helper decides what a null branch produces.
            /// </summary>
            public virtual void Serialize(XmlWriter xw) {

                    XmlUtil.WriteSerializableElement(xw, AnnotationAssertion, "AnnotationAssertion", "http://www.w3.org/2002/07/owl#");
                    XmlUtil.WriteSerializableElement(xw, SubAnnotationPropertyOf, "SubAnnotationPropertyOf", "http://www.w3.org/2002/07/owl#");
                    XmlUtil.WriteSerializableElement(xw, AnnotationPropertyDomain, "AnnotationPropertyDomain", "http://www.w3.org/2002/07/owl#");
                    XmlUtil.WriteSerializableElement(xw, AnnotationPropertyRange, "AnnotationPropertyRange", "http://www.w3.org/2002/07/owl#");
            }

            public virtual void SerializeAsElement(XmlWriter xw) {
                throw new Exception();
            }

            /// <summary>
            /// Tries each alternative in order and returns as soon as one has been read, so parsing
            /// fills at most one branch. If none matches, r comes back with every branch null.
            /// </summary>
            public static __choiceType_0 Deserialize(XmlReaderEx xr) {
                var r = new __choiceType_0();

                xr.MoveToElement();
                xr.ObjectParsingStart(r);

                    if(AnnotationAssertion.CanDeserialize(xr, "AnnotationAssertion", "http://www.w3.org/2002/07/owl#"))
                        r.AnnotationAssertion = AnnotationAssertion.Deserialize(xr);
                    if (r.AnnotationAssertion != null) 
                        return r;
                    if(SubAnnotationPropertyOf.CanDeserialize(xr, "SubAnnotationPropertyOf", "http://www.w3.org/2002/07/owl#"))
                        r.SubAnnotationPropertyOf = SubAnnotationPropertyOf.Deserialize(xr);
                    if (r.SubAnnotationPropertyOf != null) 
                        return r;
                    if(AnnotationPropertyDomain.CanDeserialize(xr, "AnnotationPropertyDomain", "http://www.w3.org/2002/07/owl#"))
                        r.AnnotationPropertyDomain = AnnotationPropertyDomain.Deserialize(xr);
                    if (r.AnnotationPropertyDomain != null) 
                        return r;
                    if(AnnotationPropertyRange.CanDeserialize(xr, "AnnotationPropertyRange", "http://www.w3.org/2002/07/owl#"))
                        r.AnnotationPropertyRange = AnnotationPropertyRange.Deserialize(xr);
                    if (r.AnnotationPropertyRange != null) 
                        return r;
                
                xr.ObjectParsingEnd(r);

                return r;
            }

            /// <summary>
            /// localName and ns are not used; the result is true when any of the four alternative
            /// elements is at the reader.
            /// </summary>
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
                    if(AnnotationAssertion.CanDeserialize(xr, "AnnotationAssertion", "http://www.w3.org/2002/07/owl#"))
                        return true;
                    if(SubAnnotationPropertyOf.CanDeserialize(xr, "SubAnnotationPropertyOf", "http://www.w3.org/2002/07/owl#"))
                        return true;
                    if(AnnotationPropertyDomain.CanDeserialize(xr, "AnnotationPropertyDomain", "http://www.w3.org/2002/07/owl#"))
                        return true;
                    if(AnnotationPropertyRange.CanDeserialize(xr, "AnnotationPropertyRange", "http://www.w3.org/2002/07/owl#"))
                        return true;
                
                    return false;
            }

            public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
                if(!calledFromDerived)
                    ctx.OnBeforeValidate(this, path, anonymous);

            {
                if(this.AnnotationAssertion != null) {
                    this.AnnotationAssertion.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}AnnotationAssertion" + (index != null ? "[" + (index + 1) + "]" : ""), false, false, 0);
                } else if(this.SubAnnotationPropertyOf != null) {
                    this.SubAnnotationPropertyOf.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}SubAnnotationPropertyOf" + (index != null ? "[" + (index + 1) + "]" : ""), false, false, 0);
                } else if(this.AnnotationPropertyDomain != null) {
                    this.AnnotationPropertyDomain.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}AnnotationPropertyDomain" + (index != null ? "[" + (index + 1) + "]" : ""), false, false, 0);
                } else if(this.AnnotationPropertyRange != null) {
                    this.AnnotationPropertyRange.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}AnnotationPropertyRange" + (index != null ? "[" + (index + 1) + "]" : ""), false, false, 0);
                } else
                    ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null));
            }
                if(!calledFromDerived)
                    ctx.Validate(this, path, anonymous);
            }

            /// <summary>
            /// Unlike Validate, each per-branch method checks its own branch whatever the other
            /// branches hold, and adds no index suffix to the path.
            /// </summary>
            public void ValidateAnnotationAssertion(ValidationContext ctx, string path = null) {
            {
                if(this.AnnotationAssertion != null) {
                    this.AnnotationAssertion.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}AnnotationAssertion", false, false, 0);
                }
            }
            }

            public void ValidateSubAnnotationPropertyOf(ValidationContext ctx, string path = null) {
            {
                if(this.SubAnnotationPropertyOf != null) {
                    this.SubAnnotationPropertyOf.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}SubAnnotationPropertyOf", false, false, 0);
                }
            }
            }

            public void ValidateAnnotationPropertyDomain(ValidationContext ctx, string path = null) {
            {
                if(this.AnnotationPropertyDomain != null) {
                    this.AnnotationPropertyDomain.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}AnnotationPropertyDomain", false, false, 0);
                }
            }
            }

            /// <summary>
            /// Each per-branch method reports nothing when its branch is null; the rule that one
            /// branch must be set is enforced only in Validate.
            /// </summary>
            public void ValidateAnnotationPropertyRange(ValidationContext ctx, string path = null) {
            {
                if(this.AnnotationPropertyRange != null) {
                    this.AnnotationPropertyRange.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}AnnotationPropertyRange", false, false, 0);
                }
            }
            }

        }

    }

}
