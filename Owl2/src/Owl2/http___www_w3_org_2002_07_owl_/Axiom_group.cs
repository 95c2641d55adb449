/*
 * Models an OWL 2 axiom as a wrapper around one choice among eight kinds of axiom element, with
 * deep copy, XML reading and writing, schema validation and change notification. Axiom_group owns
 * one __choiceType_0 and hands serialization, deserialization and validation to it without adding
 * an element or path step of its own, so the chosen alternative appears directly in the
 * surrounding XML and validation path. The choice class keeps one field per alternative, and when
 * reading, formatting or validating it settles on the first non-null alternative in a fixed order
 * that starts with Declaration and ends with owl_AnnotationAxiom. Reading goes through
 * XmlReaderEx, with ObjectParsingStart and ObjectParsingEnd around each object built, and
 * validation reports to a ValidationContext that gets before and after hooks around each validated
 * object.
 */
namespace Owl2.http___www_w3_org_2002_07_owl_
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using obvaRel.Xsd;
    using obvaRel.Util;
    
    /// <summary>
    /// The attribute ties the class to the Axiom node identifier in the OWL namespace.
    /// </summary>
    [obvaRel.Util.FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:Axiom", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd")]
    public class Axiom_group : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for the single choice; the constructor fills it with an empty choice, so
        /// it stays non-null until a caller assigns null.
        /// </summary>
        private Axiom_group.__choiceType_0 ___choice_0;
    
        /// <summary>
        /// Gets or sets _choice_0. Value cannot be null.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label = "_choice_0", Required = true, Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:Axiom:_choice_0")]
        public Axiom_group.__choiceType_0 _choice_0
        {
            get
            {
                return ___choice_0;
            }
            set
            {
                // The comparison is by reference, since __choiceType_0 defines no equality
                // operator, so assigning the same instance raises no event while assigning an
                // equal-looking copy does.
                if (value != ___choice_0)
                {
                    ___choice_0 = value;
                    // CallerMemberName makes the event carry "_choice_0" as the property name.
                    NotifyPropertyChanged();
                }
            }
        }
    
        /// <summary>
        /// Deep copy: the choice is cloned into a fresh instance rather than shared. When this
        /// object's choice is null, dest keeps whatever choice it already had, which for a newly
        /// constructed dest is an empty one, so in that case the copy does not mirror the source.
        /// </summary>
        public Axiom_group CopyTo(Axiom_group dest)
        {
            if (this._choice_0 != null)
                dest._choice_0 = this._choice_0.CopyTo(new Axiom_group.__choiceType_0());
            return dest;
        }
    
        public override string ToString()
        {
            // Concatenating with "" turns a null from the choice's ToString into an empty string,
            // which the filter then drops; with a single element there is at most one entry to
            // join, so an empty choice contributes no text.
            return (new string[] { "" + _choice_0 }).Where(o => o != "").Join(", ");
        }
    
        public Axiom_group()
        {
            // Starting with an empty choice rather than null means a fresh or unmatched axiom
            // fails validation with NonEmptyChoiceRequired from the choice, not with the Required
            // violation from Validate_choice_0.
            _choice_0 = new Axiom_group.__choiceType_0();
        }
    
        /// <summary>
        /// Raised from the setter after the field is updated, so handlers that read _choice_0 see
        /// the new value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises PropertyChanged only when at least one handler is attached; the name defaults to
        /// the calling member's name.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            // The choice is passed to the opaque writer with no element name, unlike the named
            // writes in the choice class, so this method writes no tag of its own around the
            // chosen alternative.
            obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, this._choice_0);
        }
        
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            // Always throws a bare Exception, so this type can only be written through Serialize
            // as part of an enclosing element's output.
            throw new System.Exception();
        }
        
        public static Axiom_group Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            // The constructor already installs an empty choice, so if the reader is not on a
            // matching element the returned object still holds a non-null but empty choice.
            Axiom_group ret = new Axiom_group();
    
            // Moves the reader from any attribute back to its element before checking for a match.
            xr.MoveToElement();
            // ObjectParsingStart and ObjectParsingEnd bracket the object under construction; the
            // End call runs whether or not the choice matched.
            xr.ObjectParsingStart(ret);
    
            // The fixed name "_choice_0" is passed, but the choice's own check ignores its name
            // and namespace arguments.
            if (Owl2.http___www_w3_org_2002_07_owl_.Axiom_group.__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2002/07/owl#"))
                ret._choice_0 = Owl2.http___www_w3_org_2002_07_owl_.Axiom_group.__choiceType_0.Deserialize(xr);
            
            xr.ObjectParsingEnd(ret);
    
            return ret;
        }
            
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            // The localName and ns arguments are ignored: the answer depends only on whether the
            // reader sits on one of the choice's alternatives, since the group has no element name
            // of its own.
            return Owl2.http___www_w3_org_2002_07_owl_.Axiom_group.__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2002/07/owl#");
        }
    
        /// <summary>
        /// calledFromDerived lets a subclass reuse this body without repeating the before and after
        /// hooks it runs itself; index is not used here.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            // The choice is validated at the same path as the axiom and with the choice's own
            // index default of 0, so its alternatives get a "[1]" suffix.
            Validate_choice_0(ctx, path);
    
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
    
        public void Validate_choice_0(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this._choice_0 != null)
            {
                this._choice_0.Validate(ctx, path);
            }
            else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}_choice_0", "Required"));
        }
    
        /// <summary>
        /// One axiom alternative held in eight nullable fields, of which Deserialize fills at most
        /// one, while ToString and Validate look only at the first non-null one in declaration
        /// order.
        /// </summary>
        [FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:Axiom:_choice_0")]
        public class __choiceType_0 : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged
        {
            /// <summary>
            /// Setters don't clear the other alternatives, so code that switches alternatives must
            /// null the old one itself, or an earlier one in the order keeps winning in ToString
            /// and Validate.
            /// </summary>
            private Declaration __Declaration;
        
            /// <summary>
            /// Gets or sets Declaration. Value can be null.
            /// </summary>
            [obvaRel.Util.FieldAttribute(Label = "owl:Declaration", Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:Axiom:_choice_0:Declaration")]
            public Declaration Declaration
            {
                get
                {
                    return __Declaration;
                }
                set
                {
                    // Like the other setters here, this compares with !=, so whether an equal but
                    // distinct value counts as a change depends on the alternative type's own
                    // operators.
                    if (value != __Declaration)
                    {
                        __Declaration = value;
                        NotifyPropertyChanged();
                    }
                }
            }
            private ClassAxiom_group ___owl_ClassAxiom;
        
            /// <summary>
            /// Gets or sets owl:ClassAxiom. Value can be null.
            /// </summary>
            [obvaRel.Util.FieldAttribute(Label = "owl:ClassAxiom", Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:Axiom:_choice_0:owl:ClassAxiom")]
            public ClassAxiom_group owl_ClassAxiom
            {
                get
                {
                    return ___owl_ClassAxiom;
                }
                set
                {
                    if (value != ___owl_ClassAxiom)
                    {
                        ___owl_ClassAxiom = value;
                        NotifyPropertyChanged();
                    }
                }
            }
            private ObjectPropertyAxiom_group ___owl_ObjectPropertyAxiom;
        
            /// <summary>
            /// Gets or sets owl:ObjectPropertyAxiom. Value can be null.
            /// </summary>
            [obvaRel.Util.FieldAttribute(Label = "owl:ObjectPropertyAxiom", Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:Axiom:_choice_0:owl:ObjectPropertyAxiom")]
            public ObjectPropertyAxiom_group owl_ObjectPropertyAxiom
            {
                get
                {
                    return ___owl_ObjectPropertyAxiom;
                }
                set
                {
                    if (value != ___owl_ObjectPropertyAxiom)
                    {
                        ___owl_ObjectPropertyAxiom = value;
                        NotifyPropertyChanged();
                    }
                }
            }
            private DataPropertyAxiom_group ___owl_DataPropertyAxiom;
        
            /// <summary>
            /// Gets or sets owl:DataPropertyAxiom. Value can be null.
            /// </summary>
            [obvaRel.Util.FieldAttribute(Label = "owl:DataPropertyAxiom", Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:Axiom:_choice_0:owl:DataPropertyAxiom")]
            public DataPropertyAxiom_group owl_DataPropertyAxiom
            {
                get
                {
                    return ___owl_DataPropertyAxiom;
                }
                set
                {
                    if (value != ___owl_DataPropertyAxiom)
                    {
                        ___owl_DataPropertyAxiom = value;
                        NotifyPropertyChanged();
                    }
                }
            }
            private DatatypeDefinition __DatatypeDefinition;
        
            /// <summary>
            /// Gets or sets DatatypeDefinition. Value can be null.
            /// </summary>
            [obvaRel.Util.FieldAttribute(Label = "owl:DatatypeDefinition", Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:Axiom:_choice_0:DatatypeDefinition")]
            public DatatypeDefinition DatatypeDefinition
            {
                get
                {
                    return __DatatypeDefinition;
                }
                set
                {
                    if (value != __DatatypeDefinition)
                    {
                        __DatatypeDefinition = value;
                        NotifyPropertyChanged();
                    }
                }
            }
            private HasKey __HasKey;
        
            /// <summary>
            /// Gets or sets HasKey. Value can be null.
            /// </summary>
            [obvaRel.Util.FieldAttribute(Label = "owl:HasKey", Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:Axiom:_choice_0:HasKey")]
            public HasKey HasKey
            {
                get
                {
                    return __HasKey;
                }
                set
                {
                    if (value != __HasKey)
                    {
                        __HasKey = value;
                        NotifyPropertyChanged();
                    }
                }
            }
            private Assertion_group ___owl_Assertion;
        
            /// <summary>
            /// Gets or sets owl:Assertion. Value can be null.
            /// </summary>
            [obvaRel.Util.FieldAttribute(Label = "owl:Assertion", Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:Axiom:_choice_0:owl:Assertion")]
            public Assertion_group owl_Assertion
            {
                get
                {
                    return ___owl_Assertion;
                }
                set
                {
                    if (value != ___owl_Assertion)
                    {
                        ___owl_Assertion = value;
                        NotifyPropertyChanged();
                    }
                }
            }
            private AnnotationAxiom_group ___owl_AnnotationAxiom;
        
            /// <summary>
            /// Gets or sets owl:AnnotationAxiom. Value can be null.
            /// </summary>
            [obvaRel.Util.FieldAttribute(Label = "owl:AnnotationAxiom", Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:Axiom:_choice_0:owl:AnnotationAxiom")]
            public AnnotationAxiom_group owl_AnnotationAxiom
            {
                get
                {
                    return ___owl_AnnotationAxiom;
                }
                set
                {
                    if (value != ___owl_AnnotationAxiom)
                    {
                        ___owl_AnnotationAxiom = value;
                        NotifyPropertyChanged();
                    }
                }
            }
                
            public Axiom_group.__choiceType_0 CopyTo(Axiom_group.__choiceType_0 dest)
            {
                // Each non-null alternative is deep-copied into a new instance; null ones are
                // skipped and so leave dest's existing value, which means a reused dest can end up
                // with more than one alternative set.
                if (this.Declaration != null)
                    dest.Declaration = this.Declaration.CopyTo(new Owl2.http___www_w3_org_2002_07_owl_.Declaration());
                if (this.owl_ClassAxiom != null)
                    dest.owl_ClassAxiom = this.owl_ClassAxiom.CopyTo(new ClassAxiom_group());
                if (this.owl_ObjectPropertyAxiom != null)
                    dest.owl_ObjectPropertyAxiom = this.owl_ObjectPropertyAxiom.CopyTo(new ObjectPropertyAxiom_group());
                if (this.owl_DataPropertyAxiom != null)
                    dest.owl_DataPropertyAxiom = this.owl_DataPropertyAxiom.CopyTo(new DataPropertyAxiom_group());
                if (this.DatatypeDefinition != null)
                    dest.DatatypeDefinition = this.DatatypeDefinition.CopyTo(new Owl2.http___www_w3_org_2002_07_owl_.DatatypeDefinition());
                if (this.HasKey != null)
                    dest.HasKey = this.HasKey.CopyTo(new Owl2.http___www_w3_org_2002_07_owl_.HasKey());
                if (this.owl_Assertion != null)
                    dest.owl_Assertion = this.owl_Assertion.CopyTo(new Assertion_group());
                if (this.owl_AnnotationAxiom != null)
                    dest.owl_AnnotationAxiom = this.owl_AnnotationAxiom.CopyTo(new AnnotationAxiom_group());
                return dest;
            }
    
            public override string ToString()
            {
                // The priority order here matches Validate; null is returned when nothing is set,
                // and Axiom_group.ToString turns that into an empty string.
                if (this.Declaration != null)
                    return this.Declaration.ToString();
                else if (this.owl_ClassAxiom != null)
                    return this.owl_ClassAxiom.ToString();
                else if (this.owl_ObjectPropertyAxiom != null)
                    return this.owl_ObjectPropertyAxiom.ToString();
                else if (this.owl_DataPropertyAxiom != null)
                    return this.owl_DataPropertyAxiom.ToString();
                else if (this.DatatypeDefinition != null)
                    return this.DatatypeDefinition.ToString();
                else if (this.HasKey != null)
                    return this.HasKey.ToString();
                else if (this.owl_Assertion != null)
                    return this.owl_Assertion.ToString();
                else if (this.owl_AnnotationAxiom != null)
                    return this.owl_AnnotationAxiom.ToString();
                return null;
            }
    
            /// <summary>
            /// Raised by each alternative's setter after the new value is stored; changes inside an
            /// alternative object do not raise it here.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;
            
            protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
    
            public virtual void Serialize(System.Xml.XmlWriter xw)
            {
                // Unlike ToString and Validate, every alternative is passed to a writer in order,
                // not just the first non-null one. The three concrete element types get their
                // local name and the OWL namespace, while the five _group types go through the
                // opaque writer with no name.
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.Declaration, "Declaration", "http://www.w3.org/2002/07/owl#");
                obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, this.owl_ClassAxiom);
                obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, this.owl_ObjectPropertyAxiom);
                obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, this.owl_DataPropertyAxiom);
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.DatatypeDefinition, "DatatypeDefinition", "http://www.w3.org/2002/07/owl#");
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.HasKey, "HasKey", "http://www.w3.org/2002/07/owl#");
                obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, this.owl_Assertion);
                obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, this.owl_AnnotationAxiom);
            }
            
            public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
            {
                // Always throws, as in Axiom_group, so the choice is only written through
                // Serialize.
                throw new System.Exception();
            }
            
            public static Axiom_group.__choiceType_0 Deserialize(obvaRel.Xsd.XmlReaderEx xr)
            {
                // Alternatives are tried in the fixed order below. The first whose reader check
                // passes and whose result is non-null ends parsing, and later alternatives are not
                // examined; if a check passes but the result is null, the search falls through to
                // the next alternative.
                Axiom_group.__choiceType_0 ret = new Axiom_group.__choiceType_0();
        
                xr.MoveToElement();
                xr.ObjectParsingStart(ret);
        
                // The as cast yields null rather than throwing if Declaration.Deserialize returns
                // some other type, which lets the search go on.
                if (Owl2.http___www_w3_org_2002_07_owl_.Declaration.CanDeserialize(xr, "Declaration", "http://www.w3.org/2002/07/owl#"))
                    ret.Declaration = Owl2.http___www_w3_org_2002_07_owl_.Declaration.Deserialize(xr) as Owl2.http___www_w3_org_2002_07_owl_.Declaration;
                if (ret.Declaration != null)
                {
                    xr.ObjectParsingEnd(ret);
                    return ret;
                }
                if (ClassAxiom_group.CanDeserialize(xr, "ClassAxiom", "http://www.w3.org/2002/07/owl#"))
                    ret.owl_ClassAxiom = ClassAxiom_group.Deserialize(xr);
                if (ret.owl_ClassAxiom != null)
                {
                    xr.ObjectParsingEnd(ret);
                    return ret;
                }
                if (ObjectPropertyAxiom_group.CanDeserialize(xr, "ObjectPropertyAxiom", "http://www.w3.org/2002/07/owl#"))
                    ret.owl_ObjectPropertyAxiom = ObjectPropertyAxiom_group.Deserialize(xr);
                if (ret.owl_ObjectPropertyAxiom != null)
                {
                    xr.ObjectParsingEnd(ret);
                    return ret;
                }
                if (DataPropertyAxiom_group.CanDeserialize(xr, "DataPropertyAxiom", "http://www.w3.org/2002/07/owl#"))
                    ret.owl_DataPropertyAxiom = DataPropertyAxiom_group.Deserialize(xr);
                if (ret.owl_DataPropertyAxiom != null)
                {
                    xr.ObjectParsingEnd(ret);
                    return ret;
                }
                if (Owl2.http___www_w3_org_2002_07_owl_.DatatypeDefinition.CanDeserialize(xr, "DatatypeDefinition", "http://www.w3.org/2002/07/owl#"))
                    ret.DatatypeDefinition = Owl2.http___www_w3_org_2002_07_owl_.DatatypeDefinition.Deserialize(xr);
                if (ret.DatatypeDefinition != null)
                {
                    xr.ObjectParsingEnd(ret);
                    return ret;
                }
                if (Owl2.http___www_w3_org_2002_07_owl_.HasKey.CanDeserialize(xr, "HasKey", "http://www.w3.org/2002/07/owl#"))
                    ret.HasKey = Owl2.http___www_w3_org_2002_07_owl_.HasKey.Deserialize(xr);
                if (ret.HasKey != null)
                {
                    xr.ObjectParsingEnd(ret);
                    return ret;
                }
                if (Assertion_group.CanDeserialize(xr, "Assertion", "http://www.w3.org/2002/07/owl#"))
                    ret.owl_Assertion = Assertion_group.Deserialize(xr);
                if (ret.owl_Assertion != null)
                {
                    xr.ObjectParsingEnd(ret);
                    return ret;
                }
                if (AnnotationAxiom_group.CanDeserialize(xr, "AnnotationAxiom", "http://www.w3.org/2002/07/owl#"))
                    ret.owl_AnnotationAxiom = AnnotationAxiom_group.Deserialize(xr);
                if (ret.owl_AnnotationAxiom != null)
                {
                    xr.ObjectParsingEnd(ret);
                    return ret;
                }
                // Reached only when no alternative matched; each successful branch above calls
                // ObjectParsingEnd before returning.
                xr.ObjectParsingEnd(ret);
                return ret;
            }
                    
            public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
            {
                // Short-circuits on the first alternative whose check passes, in the same order
                // that Deserialize tries them; localName and ns are ignored, and each alternative
                // is checked against its own local name in the OWL namespace.
                return (
                    Owl2.http___www_w3_org_2002_07_owl_.Declaration.CanDeserialize(xr, "Declaration", "http://www.w3.org/2002/07/owl#") ||
                    ClassAxiom_group.CanDeserialize(xr, "ClassAxiom", "http://www.w3.org/2002/07/owl#") ||
                    ObjectPropertyAxiom_group.CanDeserialize(xr, "ObjectPropertyAxiom", "http://www.w3.org/2002/07/owl#") ||
                    DataPropertyAxiom_group.CanDeserialize(xr, "DataPropertyAxiom", "http://www.w3.org/2002/07/owl#") ||
                    Owl2.http___www_w3_org_2002_07_owl_.DatatypeDefinition.CanDeserialize(xr, "DatatypeDefinition", "http://www.w3.org/2002/07/owl#") ||
                    Owl2.http___www_w3_org_2002_07_owl_.HasKey.CanDeserialize(xr, "HasKey", "http://www.w3.org/2002/07/owl#") ||
                    Assertion_group.CanDeserialize(xr, "Assertion", "http://www.w3.org/2002/07/owl#") ||
                    AnnotationAxiom_group.CanDeserialize(xr, "AnnotationAxiom", "http://www.w3.org/2002/07/owl#")
                );
            }
        
            /// <summary>
            /// Validates only the first non-null alternative and reports NonEmptyChoiceRequired at
            /// the unchanged path when none is set; any later alternatives that are also set are
            /// not checked.
            /// </summary>
            public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
            {
                if (!calledFromDerived)
                    ctx.OnBeforeValidate(this, path, anonymous);
                if (this.Declaration != null)
                {
                    this.Declaration.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}Declaration" + (index == null ? "" : "[" + (index + 1) + "]"), anonymous: false);
                }
                else if (this.owl_ClassAxiom != null)
                {
                    this.owl_ClassAxiom.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:ClassAxiom" + (index == null ? "" : "[" + (index + 1) + "]"), anonymous: false);
                }
                else if (this.owl_ObjectPropertyAxiom != null)
                {
                    this.owl_ObjectPropertyAxiom.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyAxiom" + (index == null ? "" : "[" + (index + 1) + "]"), anonymous: false);
                }
                else if (this.owl_DataPropertyAxiom != null)
                {
                    this.owl_DataPropertyAxiom.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:DataPropertyAxiom" + (index == null ? "" : "[" + (index + 1) + "]"), anonymous: false);
                }
                else if (this.DatatypeDefinition != null)
                {
                    this.DatatypeDefinition.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}DatatypeDefinition" + (index == null ? "" : "[" + (index + 1) + "]"), anonymous: false);
                }
                else if (this.HasKey != null)
                {
                    this.HasKey.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}HasKey" + (index == null ? "" : "[" + (index + 1) + "]"), anonymous: false);
                }
                else if (this.owl_Assertion != null)
                {
                    this.owl_Assertion.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:Assertion" + (index == null ? "" : "[" + (index + 1) + "]"), anonymous: false);
                }
                else if (this.owl_AnnotationAxiom != null)
                {
                    this.owl_AnnotationAxiom.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:AnnotationAxiom" + (index == null ? "" : "[" + (index + 1) + "]"), anonymous: false);
                }
                else
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "NonEmptyChoiceRequired"));
    
                // The after hook runs even when a violation was added above.
                if (!calledFromDerived)
                    ctx.Validate(this, path, anonymous);
            }
        
            /// <summary>
            /// Validates one alternative on demand, with no index suffix, no before or after hooks
            /// on this object, and no violation when the alternative is null.
            /// </summary>
            public void ValidateDeclaration(obvaRel.Xsd.ValidationContext ctx, string path = null)
            {
                if (this.Declaration != null)
                {
                    this.Declaration.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}Declaration", anonymous: false);
                }
            }
            
            /// <summary>
            /// Same pattern as ValidateDeclaration; the path keeps the owl: prefix used for group
            /// alternatives.
            /// </summary>
            public void ValidateOwl_ClassAxiom(obvaRel.Xsd.ValidationContext ctx, string path = null)
            {
                if (this.owl_ClassAxiom != null)
                {
                    this.owl_ClassAxiom.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:ClassAxiom", anonymous: false);
                }
            }
            
            public void ValidateOwl_ObjectPropertyAxiom(obvaRel.Xsd.ValidationContext ctx, string path = null)
            {
                if (this.owl_ObjectPropertyAxiom != null)
                {
                    this.owl_ObjectPropertyAxiom.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyAxiom", anonymous: false);
                }
            }
            
            public void ValidateOwl_DataPropertyAxiom(obvaRel.Xsd.ValidationContext ctx, string path = null)
            {
                if (this.owl_DataPropertyAxiom != null)
                {
                    this.owl_DataPropertyAxiom.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:DataPropertyAxiom", anonymous: false);
                }
            }
            
            /// <summary>
            /// Same pattern as ValidateDeclaration, with a plain name and no owl: prefix.
            /// </summary>
            public void ValidateDatatypeDefinition(obvaRel.Xsd.ValidationContext ctx, string path = null)
            {
                if (this.DatatypeDefinition != null)
                {
                    this.DatatypeDefinition.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}DatatypeDefinition", anonymous: false);
                }
            }
            
            public void ValidateHasKey(obvaRel.Xsd.ValidationContext ctx, string path = null)
            {
                if (this.HasKey != null)
                {
                    this.HasKey.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}HasKey", anonymous: false);
                }
            }
            
            public void ValidateOwl_Assertion(obvaRel.Xsd.ValidationContext ctx, string path = null)
            {
                if (this.owl_Assertion != null)
                {
                    this.owl_Assertion.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:Assertion", anonymous: false);
                }
            }
            
            /// <summary>
            /// Same pattern; like the others it adds nothing when owl_AnnotationAxiom is null, so
            /// it cannot detect an empty choice.
            /// </summary>
            public void ValidateOwl_AnnotationAxiom(obvaRel.Xsd.ValidationContext ctx, string path = null)
            {
                if (this.owl_AnnotationAxiom != null)
                {
                    this.owl_AnnotationAxiom.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:AnnotationAxiom", anonymous: false);
                }
            }
        }
    }

    
}
