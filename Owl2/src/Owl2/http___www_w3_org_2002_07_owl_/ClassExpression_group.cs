/*
 * Models the OWL 2 XML class-expression group as a wrapper around one nested choice object, which
 * holds eighteen alternative class-expression kinds, each in its own nullable property. Reading
 * starts at the group's Deserialize, which hands off to the choice's Deserialize; that tries the
 * alternatives in declaration order and stops at the first one that yields a value. Writing,
 * copying, string conversion and validation all walk the same fields in that order. Both types
 * raise PropertyChanged from their setters whenever a field receives a different value. Validation
 * reports through a shared ValidationContext and extends the element path as it descends, so the
 * caller's path becomes the prefix of every violation found below.
 */
namespace Owl2.http___www_w3_org_2002_07_owl_
{
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Runtime.CompilerServices;
    using System;
    
    /// <summary>
    /// Holds exactly one field, the required choice. The constructor fills it with an empty choice,
    /// so a new group starts with a choice object rather than null. The setter still accepts null,
    /// and Validate_choice_0 then reports that case as Required.
    /// </summary>
    [FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:ClassExpression", XsdFile="C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd")]
    public class ClassExpression_group : INativeSerializable, IValidatable, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for _choice_0. Every write in this class, including the constructor's,
        /// goes through the property, so each change is compared and notified.
        /// </summary>
        private __choiceType_0 ___choice_0;
        
        /// <summary>
        /// The attribute only declares the field as Required. The runtime check that enforces it is
        /// the null test in Validate_choice_0.
        /// </summary>
        [FieldAttribute(Label="_choice_0", Required=true, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ClassExpression:_choice_0")]
        public __choiceType_0 _choice_0
        {
            get
            {
                return this.___choice_0;
            }
            set
            {
                // __choiceType_0 declares no equality operator, so this is a reference comparison.
                // Assigning the same instance again raises nothing, while assigning a different
                // instance with identical content still raises PropertyChanged.
                if ((value != this.___choice_0))
                {
                    this.___choice_0 = value;
                    // The name is passed explicitly and equals the property name, so handlers see
                    // "_choice_0" no matter where this call sits.
                    this.NotifyPropertyChanged("_choice_0");
                }
            }
        }
        
        /// <summary>
        /// Copies into dest by having the choice copy itself into a brand-new __choiceType_0, so
        /// source and dest never share the choice object afterwards. When the source choice is
        /// null, dest keeps whatever choice it already had; a freshly constructed dest therefore
        /// keeps its empty default rather than becoming null. Returns dest so calls can be chained.
        /// </summary>
        public ClassExpression_group CopyTo(ClassExpression_group dest)
        {
            // The assignment goes through dest's setter, so dest raises PropertyChanged for
            // "_choice_0" once per copy.
            if (this._choice_0 != null) dest._choice_0 = this._choice_0.CopyTo(new __choiceType_0());
            return dest;
        }
        
        /// <summary>
        /// Converts the choice with string concatenation, which yields an empty string both for a
        /// null choice and for a choice whose ToString returns null. Empty pieces are filtered out
        /// before joining. Example: a choice holding only an ObjectUnionOf contributes that union's
        /// own text, while an empty choice leaves nothing to join.
        /// </summary>
        public override string ToString()
        {
            return ((new string[] {
                "" + this._choice_0}).Where(o => o != "")).Join(", ");
        }
        
        /// <summary>
        /// Raised only by the _choice_0 setter. Changes made inside the choice raise the choice's
        /// own PropertyChanged, not this one, so a listener on the group does not see them.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Assigning through the property here calls NotifyPropertyChanged, but no handler can be
        /// attached before construction ends, so nothing is delivered.
        /// </summary>
        public ClassExpression_group()
        {
            this._choice_0 = new __choiceType_0();
        }
        
        /// <summary>
        /// CallerMemberName fills propertyName only when a caller omits it; the setter in this
        /// class always passes the name.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName="")
        {
            // The handler is copied into a local before the null test, so a handler removed on
            // another thread between the test and the call cannot leave a null delegate to invoke.
            var ev = this.PropertyChanged;
            if (ev != null) ev(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Hands the whole choice to XmlUtil.WriteOpaqueSerializableElement. This method writes no
        /// start or end tag of its own for the group.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteOpaqueSerializableElement(xw, this._choice_0);
        }
        /// <summary>
        /// Always throws a plain Exception, so a group can never be written as a standalone
        /// element. Code holding a group has to call Serialize instead.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            throw new System.Exception();
        }
        /// <summary>
        /// Builds a group from the reader's current position. If the choice test fails, obj keeps
        /// the empty choice its constructor created rather than null. Such a group deserializes
        /// without error, but a later Validate reports NonEmptyChoiceRequired for the empty choice.
        /// </summary>
        public static ClassExpression_group Deserialize(XmlReaderEx xr)
        {
            var obj = new ClassExpression_group();
            
            // MoveToElement is the XmlReader call that returns the reader from an attribute to its
            // owning element. This makes sure the choice tests inspect an element, not a leftover
            // attribute position.
            xr.MoveToElement();
            // ObjectParsingStart and ObjectParsingEnd bracket the parse of obj, and this method
            // reaches both on its single return path.
            xr.ObjectParsingStart(obj);
            // The name "_choice_0" and the namespace are passed only because CanDeserialize takes
            // them; the choice's CanDeserialize ignores both arguments.
            if (ClassExpression_group.__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2002/07/owl#")) obj._choice_0 = ClassExpression_group.__choiceType_0.Deserialize(xr);
            xr.ObjectParsingEnd(obj);
            return obj;
        }

        /// <summary>
        /// Ignores localName and ns. The group has no element name of its own, so the answer is
        /// simply whether the reader's current position matches any choice alternative.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return (ClassExpression_group.__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2002/07/owl#"));
        }
        /// <summary>
        /// Runs OnBeforeValidate, then the child check, then ctx.Validate on this object. When
        /// calledFromDerived is true, both context hooks are skipped, so a derived type can call
        /// this method and run the hooks once itself. The index parameter is not used; the choice
        /// is always validated with index 0.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            // Violations found inside the choice are recorded between the two hooks, after
            // OnBeforeValidate for this group and before ctx.Validate receives it.
            Validate_choice_0(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        /// <summary>
        /// Passes path unchanged, so the choice adds no path segment of its own. Its alternative's
        /// name is appended directly to the group's path. It also passes anonymous as true and
        /// index 0, so the selected alternative gets the suffix [1].
        /// </summary>
        public void Validate_choice_0(ValidationContext ctx, string path = null)
        {
            if (_choice_0 != null)
            {
                // An empty but non-null choice passes this null test; the choice's own Validate
                // then reports NonEmptyChoiceRequired.
                this._choice_0.Validate(ctx, path, true, false, 0);
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}_choice_0", "Required", null, null, null));
        }
        
        /// <summary>
        /// Holds one nullable field per class-expression kind, eighteen in all. Deserialize sets at
        /// most one of them, but no setter clears the others, so keeping a single branch set is up
        /// to the caller. ToString and Validate look only at the first non-null field in
        /// declaration order. CopyTo copies every non-null field, and Serialize passes every field
        /// to the writer.
        /// </summary>
        [FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:ClassExpression:_choice_0")]
        public class __choiceType_0 : INativeSerializable, IValidatable, INotifyPropertyChanged
        {
            /// <summary>
            /// The declaration order of these fields is the priority order that ToString,
            /// Deserialize, CanDeserialize and Validate all follow. Reordering the fields alone
            /// does not change that order; the same order is written out in each of those methods.
            /// </summary>
            private Class __Class;
            
            private ObjectIntersectionOf __ObjectIntersectionOf;
            
            private ObjectUnionOf __ObjectUnionOf;
            
            private ObjectComplementOf __ObjectComplementOf;
            
            private ObjectOneOf __ObjectOneOf;
            
            private ObjectSomeValuesFrom __ObjectSomeValuesFrom;
            
            private ObjectAllValuesFrom __ObjectAllValuesFrom;
            
            private ObjectHasValue __ObjectHasValue;
            
            private ObjectHasSelf __ObjectHasSelf;
            
            private ObjectMinCardinality __ObjectMinCardinality;
            
            private ObjectMaxCardinality __ObjectMaxCardinality;
            
            private ObjectExactCardinality __ObjectExactCardinality;
            
            private DataSomeValuesFrom __DataSomeValuesFrom;
            
            private DataAllValuesFrom __DataAllValuesFrom;
            
            private DataHasValue __DataHasValue;
            
            private DataMinCardinality __DataMinCardinality;
            
            private DataMaxCardinality __DataMaxCardinality;
            
            private DataExactCardinality __DataExactCardinality;
            
            /// <summary>
            /// Every alternative property follows this same pattern: test with !=, store the value,
            /// then raise PropertyChanged with the property's name. Reassigning the value already
            /// held raises nothing. Whether != compares references here depends on the
            /// alternative's type.
            /// </summary>
            [FieldAttribute(Label="owl:Class", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ClassExpression:_choice_0:Class")]
            public Class Class
            {
                get
                {
                    return this.__Class;
                }
                set
                {
                    if ((value != this.__Class))
                    {
                        this.__Class = value;
                        this.NotifyPropertyChanged("Class");
                    }
                }
            }
            
            /// <summary>
            /// Setting this branch leaves Class untouched. If Class is also non-null, ToString and
            /// Validate choose Class and ignore this value, and Deserialize returns before testing
            /// this alternative once Class has produced a value.
            /// </summary>
            [FieldAttribute(Label="owl:ObjectIntersectionOf", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ClassExpression:_choice_0:ObjectIntersectionOf")]
            public ObjectIntersectionOf ObjectIntersectionOf
            {
                get
                {
                    return this.__ObjectIntersectionOf;
                }
                set
                {
                    if ((value != this.__ObjectIntersectionOf))
                    {
                        this.__ObjectIntersectionOf = value;
                        this.NotifyPropertyChanged("ObjectIntersectionOf");
                    }
                }
            }
            
            [FieldAttribute(Label="owl:ObjectUnionOf", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ClassExpression:_choice_0:ObjectUnionOf")]
            public ObjectUnionOf ObjectUnionOf
            {
                get
                {
                    return this.__ObjectUnionOf;
                }
                set
                {
                    if ((value != this.__ObjectUnionOf))
                    {
                        this.__ObjectUnionOf = value;
                        this.NotifyPropertyChanged("ObjectUnionOf");
                    }
                }
            }
            
            [FieldAttribute(Label="owl:ObjectComplementOf", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ClassExpression:_choice_0:ObjectComplementOf")]
            public ObjectComplementOf ObjectComplementOf
            {
                get
                {
                    return this.__ObjectComplementOf;
                }
                set
                {
                    if ((value != this.__ObjectComplementOf))
                    {
                        this.__ObjectComplementOf = value;
                        this.NotifyPropertyChanged("ObjectComplementOf");
                    }
                }
            }
            
            [FieldAttribute(Label="owl:ObjectOneOf", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ClassExpression:_choice_0:ObjectOneOf")]
            public ObjectOneOf ObjectOneOf
            {
                get
                {
                    return this.__ObjectOneOf;
                }
                set
                {
                    if ((value != this.__ObjectOneOf))
                    {
                        this.__ObjectOneOf = value;
                        this.NotifyPropertyChanged("ObjectOneOf");
                    }
                }
            }
            
            /// <summary>
            /// The object-property restriction branches start here and run through
            /// ObjectExactCardinality. Each is an independent field with the same setter pattern.
            /// </summary>
            [FieldAttribute(Label="owl:ObjectSomeValuesFrom", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ClassExpression:_choice_0:ObjectSomeValuesFrom")]
            public ObjectSomeValuesFrom ObjectSomeValuesFrom
            {
                get
                {
                    return this.__ObjectSomeValuesFrom;
                }
                set
                {
                    if ((value != this.__ObjectSomeValuesFrom))
                    {
                        this.__ObjectSomeValuesFrom = value;
                        this.NotifyPropertyChanged("ObjectSomeValuesFrom");
                    }
                }
            }
            
            [FieldAttribute(Label="owl:ObjectAllValuesFrom", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ClassExpression:_choice_0:ObjectAllValuesFrom")]
            public ObjectAllValuesFrom ObjectAllValuesFrom
            {
                get
                {
                    return this.__ObjectAllValuesFrom;
                }
                set
                {
                    if ((value != this.__ObjectAllValuesFrom))
                    {
                        this.__ObjectAllValuesFrom = value;
                        this.NotifyPropertyChanged("ObjectAllValuesFrom");
                    }
                }
            }
            
            [FieldAttribute(Label="owl:ObjectHasValue", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ClassExpression:_choice_0:ObjectHasValue")]
            public ObjectHasValue ObjectHasValue
            {
                get
                {
                    return this.__ObjectHasValue;
                }
                set
                {
                    if ((value != this.__ObjectHasValue))
                    {
                        this.__ObjectHasValue = value;
                        this.NotifyPropertyChanged("ObjectHasValue");
                    }
                }
            }
            
            [FieldAttribute(Label="owl:ObjectHasSelf", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ClassExpression:_choice_0:ObjectHasSelf")]
            public ObjectHasSelf ObjectHasSelf
            {
                get
                {
                    return this.__ObjectHasSelf;
                }
                set
                {
                    if ((value != this.__ObjectHasSelf))
                    {
                        this.__ObjectHasSelf = value;
                        this.NotifyPropertyChanged("ObjectHasSelf");
                    }
                }
            }
            
            /// <summary>
            /// The three object cardinality branches are separate fields, so setting
            /// ObjectMinCardinality does not clear ObjectMaxCardinality or ObjectExactCardinality.
            /// </summary>
            [FieldAttribute(Label="owl:ObjectMinCardinality", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ClassExpression:_choice_0:ObjectMinCardinality")]
            public ObjectMinCardinality ObjectMinCardinality
            {
                get
                {
                    return this.__ObjectMinCardinality;
                }
                set
                {
                    if ((value != this.__ObjectMinCardinality))
                    {
                        this.__ObjectMinCardinality = value;
                        this.NotifyPropertyChanged("ObjectMinCardinality");
                    }
                }
            }
            
            [FieldAttribute(Label="owl:ObjectMaxCardinality", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ClassExpression:_choice_0:ObjectMaxCardinality")]
            public ObjectMaxCardinality ObjectMaxCardinality
            {
                get
                {
                    return this.__ObjectMaxCardinality;
                }
                set
                {
                    if ((value != this.__ObjectMaxCardinality))
                    {
                        this.__ObjectMaxCardinality = value;
                        this.NotifyPropertyChanged("ObjectMaxCardinality");
                    }
                }
            }
            
            [FieldAttribute(Label="owl:ObjectExactCardinality", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ClassExpression:_choice_0:ObjectExactCardinality")]
            public ObjectExactCardinality ObjectExactCardinality
            {
                get
                {
                    return this.__ObjectExactCardinality;
                }
                set
                {
                    if ((value != this.__ObjectExactCardinality))
                    {
                        this.__ObjectExactCardinality = value;
                        this.NotifyPropertyChanged("ObjectExactCardinality");
                    }
                }
            }
            
            /// <summary>
            /// The data-property branches follow all twelve object branches in priority order. A
            /// data branch is therefore used by ToString and Validate only when Class and every
            /// object branch are null.
            /// </summary>
            [FieldAttribute(Label="owl:DataSomeValuesFrom", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ClassExpression:_choice_0:DataSomeValuesFrom")]
            public DataSomeValuesFrom DataSomeValuesFrom
            {
                get
                {
                    return this.__DataSomeValuesFrom;
                }
                set
                {
                    if ((value != this.__DataSomeValuesFrom))
                    {
                        this.__DataSomeValuesFrom = value;
                        this.NotifyPropertyChanged("DataSomeValuesFrom");
                    }
                }
            }
            
            [FieldAttribute(Label="owl:DataAllValuesFrom", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ClassExpression:_choice_0:DataAllValuesFrom")]
            public DataAllValuesFrom DataAllValuesFrom
            {
                get
                {
                    return this.__DataAllValuesFrom;
                }
                set
                {
                    if ((value != this.__DataAllValuesFrom))
                    {
                        this.__DataAllValuesFrom = value;
                        this.NotifyPropertyChanged("DataAllValuesFrom");
                    }
                }
            }
            
            [FieldAttribute(Label="owl:DataHasValue", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ClassExpression:_choice_0:DataHasValue")]
            public DataHasValue DataHasValue
            {
                get
                {
                    return this.__DataHasValue;
                }
                set
                {
                    if ((value != this.__DataHasValue))
                    {
                        this.__DataHasValue = value;
                        this.NotifyPropertyChanged("DataHasValue");
                    }
                }
            }
            
            [FieldAttribute(Label="owl:DataMinCardinality", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ClassExpression:_choice_0:DataMinCardinality")]
            public DataMinCardinality DataMinCardinality
            {
                get
                {
                    return this.__DataMinCardinality;
                }
                set
                {
                    if ((value != this.__DataMinCardinality))
                    {
                        this.__DataMinCardinality = value;
                        this.NotifyPropertyChanged("DataMinCardinality");
                    }
                }
            }
            
            [FieldAttribute(Label="owl:DataMaxCardinality", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ClassExpression:_choice_0:DataMaxCardinality")]
            public DataMaxCardinality DataMaxCardinality
            {
                get
                {
                    return this.__DataMaxCardinality;
                }
                set
                {
                    if ((value != this.__DataMaxCardinality))
                    {
                        this.__DataMaxCardinality = value;
                        this.NotifyPropertyChanged("DataMaxCardinality");
                    }
                }
            }
            
            /// <summary>
            /// Last in priority order. ToString and Validate use this branch only when all
            /// seventeen earlier fields are null.
            /// </summary>
            [FieldAttribute(Label="owl:DataExactCardinality", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ClassExpression:_choice_0:DataExactCardinality")]
            public DataExactCardinality DataExactCardinality
            {
                get
                {
                    return this.__DataExactCardinality;
                }
                set
                {
                    if ((value != this.__DataExactCardinality))
                    {
                        this.__DataExactCardinality = value;
                        this.NotifyPropertyChanged("DataExactCardinality");
                    }
                }
            }
            
            /// <summary>
            /// Copies every non-null branch into dest, each into a fresh instance of its own type,
            /// and casts the result back to that type. A null branch leaves dest's matching field
            /// as it was. Passing a new __choiceType_0 as dest, as the group's CopyTo does, gives a
            /// copy with exactly the source's branches. Each assignment goes through dest's setter
            /// and raises dest's PropertyChanged.
            /// </summary>
            public __choiceType_0 CopyTo(__choiceType_0 dest)
            {
                // Branches are copied in declaration order. That order matters only for the
                // sequence of PropertyChanged events dest raises.
                if (this.Class != null) dest.Class = (Class)this.Class.CopyTo(new Class());
                if (this.ObjectIntersectionOf != null) dest.ObjectIntersectionOf = (ObjectIntersectionOf)this.ObjectIntersectionOf.CopyTo(new ObjectIntersectionOf());
                if (this.ObjectUnionOf != null) dest.ObjectUnionOf = (ObjectUnionOf)this.ObjectUnionOf.CopyTo(new ObjectUnionOf());
                if (this.ObjectComplementOf != null) dest.ObjectComplementOf = (ObjectComplementOf)this.ObjectComplementOf.CopyTo(new ObjectComplementOf());
                if (this.ObjectOneOf != null) dest.ObjectOneOf = (ObjectOneOf)this.ObjectOneOf.CopyTo(new ObjectOneOf());
                if (this.ObjectSomeValuesFrom != null) dest.ObjectSomeValuesFrom = (ObjectSomeValuesFrom)this.ObjectSomeValuesFrom.CopyTo(new ObjectSomeValuesFrom());
                if (this.ObjectAllValuesFrom != null) dest.ObjectAllValuesFrom = (ObjectAllValuesFrom)this.ObjectAllValuesFrom.CopyTo(new ObjectAllValuesFrom());
                if (this.ObjectHasValue != null) dest.ObjectHasValue = (ObjectHasValue)this.ObjectHasValue.CopyTo(new ObjectHasValue());
                if (this.ObjectHasSelf != null) dest.ObjectHasSelf = (ObjectHasSelf)this.ObjectHasSelf.CopyTo(new ObjectHasSelf());
                if (this.ObjectMinCardinality != null) dest.ObjectMinCardinality = (ObjectMinCardinality)this.ObjectMinCardinality.CopyTo(new ObjectMinCardinality());
                if (this.ObjectMaxCardinality != null) dest.ObjectMaxCardinality = (ObjectMaxCardinality)this.ObjectMaxCardinality.CopyTo(new ObjectMaxCardinality());
                if (this.ObjectExactCardinality != null) dest.ObjectExactCardinality = (ObjectExactCardinality)this.ObjectExactCardinality.CopyTo(new ObjectExactCardinality());
                if (this.DataSomeValuesFrom != null) dest.DataSomeValuesFrom = (DataSomeValuesFrom)this.DataSomeValuesFrom.CopyTo(new DataSomeValuesFrom());
                if (this.DataAllValuesFrom != null) dest.DataAllValuesFrom = (DataAllValuesFrom)this.DataAllValuesFrom.CopyTo(new DataAllValuesFrom());
                if (this.DataHasValue != null) dest.DataHasValue = (DataHasValue)this.DataHasValue.CopyTo(new DataHasValue());
                if (this.DataMinCardinality != null) dest.DataMinCardinality = (DataMinCardinality)this.DataMinCardinality.CopyTo(new DataMinCardinality());
                if (this.DataMaxCardinality != null) dest.DataMaxCardinality = (DataMaxCardinality)this.DataMaxCardinality.CopyTo(new DataMaxCardinality());
                if (this.DataExactCardinality != null) dest.DataExactCardinality = (DataExactCardinality)this.DataExactCardinality.CopyTo(new DataExactCardinality());
                // Returning dest lets the group's CopyTo assign the result in one expression.
                return dest;
            }
            
            /// <summary>
            /// Returns the text of the first non-null branch in declaration order, or null when no
            /// branch is set; the group's ToString turns that null into an empty string. Example:
            /// with both Class and ObjectUnionOf set, only the text of Class is returned.
            /// </summary>
            public override string ToString()
            {
                if (this.Class != null) return this.Class.ToString();
                else if (this.ObjectIntersectionOf != null) return this.ObjectIntersectionOf.ToString();
                else if (this.ObjectUnionOf != null) return this.ObjectUnionOf.ToString();
                else if (this.ObjectComplementOf != null) return this.ObjectComplementOf.ToString();
                else if (this.ObjectOneOf != null) return this.ObjectOneOf.ToString();
                else if (this.ObjectSomeValuesFrom != null) return this.ObjectSomeValuesFrom.ToString();
                else if (this.ObjectAllValuesFrom != null) return this.ObjectAllValuesFrom.ToString();
                else if (this.ObjectHasValue != null) return this.ObjectHasValue.ToString();
                else if (this.ObjectHasSelf != null) return this.ObjectHasSelf.ToString();
                else if (this.ObjectMinCardinality != null) return this.ObjectMinCardinality.ToString();
                else if (this.ObjectMaxCardinality != null) return this.ObjectMaxCardinality.ToString();
                else if (this.ObjectExactCardinality != null) return this.ObjectExactCardinality.ToString();
                else if (this.DataSomeValuesFrom != null) return this.DataSomeValuesFrom.ToString();
                else if (this.DataAllValuesFrom != null) return this.DataAllValuesFrom.ToString();
                else if (this.DataHasValue != null) return this.DataHasValue.ToString();
                else if (this.DataMinCardinality != null) return this.DataMinCardinality.ToString();
                else if (this.DataMaxCardinality != null) return this.DataMaxCardinality.ToString();
                else if (this.DataExactCardinality != null) return this.DataExactCardinality.ToString();
                else return null;
            }
            
            /// <summary>
            /// Raised by the eighteen branch setters with the name of the branch that changed.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;
            
            protected void NotifyPropertyChanged([CallerMemberName] string propertyName="")
            {
                var ev = this.PropertyChanged;
                // The handler is copied into a local before the null test so that removal on
                // another thread cannot cause a null invocation.
                if (ev != null) ev(this, new PropertyChangedEventArgs(propertyName));
            }
            /// <summary>
            /// Passes all eighteen fields, in declaration order, to WriteSerializableElement
            /// together with their OWL element name and namespace. Null fields are passed too, and
            /// how they are treated is left to WriteSerializableElement. If more than one branch is
            /// set, each one is handed over, unlike ToString and Validate, which stop at the first.
            /// </summary>
            public virtual void Serialize(XmlWriter xw)
            {
                XmlUtil.WriteSerializableElement(xw, this.Class, "Class", "http://www.w3.org/2002/07/owl#");
                XmlUtil.WriteSerializableElement(xw, this.ObjectIntersectionOf, "ObjectIntersectionOf", "http://www.w3.org/2002/07/owl#");
                XmlUtil.WriteSerializableElement(xw, this.ObjectUnionOf, "ObjectUnionOf", "http://www.w3.org/2002/07/owl#");
                XmlUtil.WriteSerializableElement(xw, this.ObjectComplementOf, "ObjectComplementOf", "http://www.w3.org/2002/07/owl#");
                XmlUtil.WriteSerializableElement(xw, this.ObjectOneOf, "ObjectOneOf", "http://www.w3.org/2002/07/owl#");
                XmlUtil.WriteSerializableElement(xw, this.ObjectSomeValuesFrom, "ObjectSomeValuesFrom", "http://www.w3.org/2002/07/owl#");
                XmlUtil.WriteSerializableElement(xw, this.ObjectAllValuesFrom, "ObjectAllValuesFrom", "http://www.w3.org/2002/07/owl#");
                XmlUtil.WriteSerializableElement(xw, this.ObjectHasValue, "ObjectHasValue", "http://www.w3.org/2002/07/owl#");
                XmlUtil.WriteSerializableElement(xw, this.ObjectHasSelf, "ObjectHasSelf", "http://www.w3.org/2002/07/owl#");
                XmlUtil.WriteSerializableElement(xw, this.ObjectMinCardinality, "ObjectMinCardinality", "http://www.w3.org/2002/07/owl#");
                XmlUtil.WriteSerializableElement(xw, this.ObjectMaxCardinality, "ObjectMaxCardinality", "http://www.w3.org/2002/07/owl#");
                XmlUtil.WriteSerializableElement(xw, this.ObjectExactCardinality, "ObjectExactCardinality", "http://www.w3.org/2002/07/owl#");
                XmlUtil.WriteSerializableElement(xw, this.DataSomeValuesFrom, "DataSomeValuesFrom", "http://www.w3.org/2002/07/owl#");
                XmlUtil.WriteSerializableElement(xw, this.DataAllValuesFrom, "DataAllValuesFrom", "http://www.w3.org/2002/07/owl#");
                XmlUtil.WriteSerializableElement(xw, this.DataHasValue, "DataHasValue", "http://www.w3.org/2002/07/owl#");
                XmlUtil.WriteSerializableElement(xw, this.DataMinCardinality, "DataMinCardinality", "http://www.w3.org/2002/07/owl#");
                XmlUtil.WriteSerializableElement(xw, this.DataMaxCardinality, "DataMaxCardinality", "http://www.w3.org/2002/07/owl#");
                XmlUtil.WriteSerializableElement(xw, this.DataExactCardinality, "DataExactCardinality", "http://www.w3.org/2002/07/owl#");
            }
            
            /// <summary>
            /// Always throws, so a choice is written only through Serialize, which the group calls
            /// via XmlUtil.
            /// </summary>
            public virtual void SerializeAsElement(XmlWriter xw)
            {
                throw new System.Exception();
            }
            /// <summary>
            /// Tries the alternatives in declaration order, testing the reader's current position
            /// with each type's CanDeserialize. The first alternative that both matches and yields
            /// a non-null value ends the parse. If a matching alternative's Deserialize returns
            /// null, the next test runs at whatever position that call left the reader.
            /// </summary>
            public static __choiceType_0 Deserialize(XmlReaderEx xr)
            {
                var obj = new __choiceType_0();
                
                xr.MoveToElement();
                xr.ObjectParsingStart(obj);
                // Class is tested first, so input that more than one alternative would accept is
                // read as Class.
                if (Class.CanDeserialize(xr, "Class", "http://www.w3.org/2002/07/owl#")) obj.Class = Class.Deserialize(xr);
                // Each early return calls ObjectParsingEnd first, so every return path closes the
                // ObjectParsingStart bracket exactly once and sets at most one branch.
                if (obj.Class != null) { xr.ObjectParsingEnd(obj); return obj; }
                if (ObjectIntersectionOf.CanDeserialize(xr, "ObjectIntersectionOf", "http://www.w3.org/2002/07/owl#")) obj.ObjectIntersectionOf = ObjectIntersectionOf.Deserialize(xr);
                if (obj.ObjectIntersectionOf != null) { xr.ObjectParsingEnd(obj); return obj; }
                if (ObjectUnionOf.CanDeserialize(xr, "ObjectUnionOf", "http://www.w3.org/2002/07/owl#")) obj.ObjectUnionOf = ObjectUnionOf.Deserialize(xr);
                if (obj.ObjectUnionOf != null) { xr.ObjectParsingEnd(obj); return obj; }
                if (ObjectComplementOf.CanDeserialize(xr, "ObjectComplementOf", "http://www.w3.org/2002/07/owl#")) obj.ObjectComplementOf = ObjectComplementOf.Deserialize(xr);
                if (obj.ObjectComplementOf != null) { xr.ObjectParsingEnd(obj); return obj; }
                if (ObjectOneOf.CanDeserialize(xr, "ObjectOneOf", "http://www.w3.org/2002/07/owl#")) obj.ObjectOneOf = ObjectOneOf.Deserialize(xr);
                if (obj.ObjectOneOf != null) { xr.ObjectParsingEnd(obj); return obj; }
                if (ObjectSomeValuesFrom.CanDeserialize(xr, "ObjectSomeValuesFrom", "http://www.w3.org/2002/07/owl#")) obj.ObjectSomeValuesFrom = ObjectSomeValuesFrom.Deserialize(xr);
                if (obj.ObjectSomeValuesFrom != null) { xr.ObjectParsingEnd(obj); return obj; }
                if (ObjectAllValuesFrom.CanDeserialize(xr, "ObjectAllValuesFrom", "http://www.w3.org/2002/07/owl#")) obj.ObjectAllValuesFrom = ObjectAllValuesFrom.Deserialize(xr);
                if (obj.ObjectAllValuesFrom != null) { xr.ObjectParsingEnd(obj); return obj; }
                if (ObjectHasValue.CanDeserialize(xr, "ObjectHasValue", "http://www.w3.org/2002/07/owl#")) obj.ObjectHasValue = ObjectHasValue.Deserialize(xr);
                if (obj.ObjectHasValue != null) { xr.ObjectParsingEnd(obj); return obj; }
                if (ObjectHasSelf.CanDeserialize(xr, "ObjectHasSelf", "http://www.w3.org/2002/07/owl#")) obj.ObjectHasSelf = ObjectHasSelf.Deserialize(xr);
                if (obj.ObjectHasSelf != null) { xr.ObjectParsingEnd(obj); return obj; }
                if (ObjectMinCardinality.CanDeserialize(xr, "ObjectMinCardinality", "http://www.w3.org/2002/07/owl#")) obj.ObjectMinCardinality = ObjectMinCardinality.Deserialize(xr);
                if (obj.ObjectMinCardinality != null) { xr.ObjectParsingEnd(obj); return obj; }
                if (ObjectMaxCardinality.CanDeserialize(xr, "ObjectMaxCardinality", "http://www.w3.org/2002/07/owl#")) obj.ObjectMaxCardinality = ObjectMaxCardinality.Deserialize(xr);
                if (obj.ObjectMaxCardinality != null) { xr.ObjectParsingEnd(obj); return obj; }
                if (ObjectExactCardinality.CanDeserialize(xr, "ObjectExactCardinality", "http://www.w3.org/2002/07/owl#")) obj.ObjectExactCardinality = ObjectExactCardinality.Deserialize(xr);
                if (obj.ObjectExactCardinality != null) { xr.ObjectParsingEnd(obj); return obj; }
                if (DataSomeValuesFrom.CanDeserialize(xr, "DataSomeValuesFrom", "http://www.w3.org/2002/07/owl#")) obj.DataSomeValuesFrom = DataSomeValuesFrom.Deserialize(xr);
                // Reaching the data branches means every object branch either did not match or
                // yielded null.
                if (obj.DataSomeValuesFrom != null) { xr.ObjectParsingEnd(obj); return obj; }
                if (DataAllValuesFrom.CanDeserialize(xr, "DataAllValuesFrom", "http://www.w3.org/2002/07/owl#")) obj.DataAllValuesFrom = DataAllValuesFrom.Deserialize(xr);
                if (obj.DataAllValuesFrom != null) { xr.ObjectParsingEnd(obj); return obj; }
                if (DataHasValue.CanDeserialize(xr, "DataHasValue", "http://www.w3.org/2002/07/owl#")) obj.DataHasValue = DataHasValue.Deserialize(xr);
                if (obj.DataHasValue != null) { xr.ObjectParsingEnd(obj); return obj; }
                if (DataMinCardinality.CanDeserialize(xr, "DataMinCardinality", "http://www.w3.org/2002/07/owl#")) obj.DataMinCardinality = DataMinCardinality.Deserialize(xr);
                if (obj.DataMinCardinality != null) { xr.ObjectParsingEnd(obj); return obj; }
                if (DataMaxCardinality.CanDeserialize(xr, "DataMaxCardinality", "http://www.w3.org/2002/07/owl#")) obj.DataMaxCardinality = DataMaxCardinality.Deserialize(xr);
                if (obj.DataMaxCardinality != null) { xr.ObjectParsingEnd(obj); return obj; }
                if (DataExactCardinality.CanDeserialize(xr, "DataExactCardinality", "http://www.w3.org/2002/07/owl#")) obj.DataExactCardinality = DataExactCardinality.Deserialize(xr);
                // The last alternative's early return and the fall-through below both call
                // ObjectParsingEnd once, so the bracket is balanced either way.
                if (obj.DataExactCardinality != null) { xr.ObjectParsingEnd(obj); return obj; }
                // Reached only when no alternative produced a value. The returned choice has every
                // field null, and its Validate later reports NonEmptyChoiceRequired.
                xr.ObjectParsingEnd(obj);
                return obj;
            }

            /// <summary>
            /// Ignores localName and ns and tests the alternatives in the same order as
            /// Deserialize, with || stopping at the first match. A true result does not guarantee
            /// that Deserialize sets a branch, since Deserialize also requires a non-null result.
            /// </summary>
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
            {
                return (Class.CanDeserialize(xr, "Class", "http://www.w3.org/2002/07/owl#")
                    || ObjectIntersectionOf.CanDeserialize(xr, "ObjectIntersectionOf", "http://www.w3.org/2002/07/owl#")
                    || ObjectUnionOf.CanDeserialize(xr, "ObjectUnionOf", "http://www.w3.org/2002/07/owl#")
                    || ObjectComplementOf.CanDeserialize(xr, "ObjectComplementOf", "http://www.w3.org/2002/07/owl#")
                    || ObjectOneOf.CanDeserialize(xr, "ObjectOneOf", "http://www.w3.org/2002/07/owl#")
                    || ObjectSomeValuesFrom.CanDeserialize(xr, "ObjectSomeValuesFrom", "http://www.w3.org/2002/07/owl#")
                    || ObjectAllValuesFrom.CanDeserialize(xr, "ObjectAllValuesFrom", "http://www.w3.org/2002/07/owl#")
                    || ObjectHasValue.CanDeserialize(xr, "ObjectHasValue", "http://www.w3.org/2002/07/owl#")
                    || ObjectHasSelf.CanDeserialize(xr, "ObjectHasSelf", "http://www.w3.org/2002/07/owl#")
                    || ObjectMinCardinality.CanDeserialize(xr, "ObjectMinCardinality", "http://www.w3.org/2002/07/owl#")
                    || ObjectMaxCardinality.CanDeserialize(xr, "ObjectMaxCardinality", "http://www.w3.org/2002/07/owl#")
                    || ObjectExactCardinality.CanDeserialize(xr, "ObjectExactCardinality", "http://www.w3.org/2002/07/owl#")
                    || DataSomeValuesFrom.CanDeserialize(xr, "DataSomeValuesFrom", "http://www.w3.org/2002/07/owl#")
                    || DataAllValuesFrom.CanDeserialize(xr, "DataAllValuesFrom", "http://www.w3.org/2002/07/owl#")
                    || DataHasValue.CanDeserialize(xr, "DataHasValue", "http://www.w3.org/2002/07/owl#")
                    || DataMinCardinality.CanDeserialize(xr, "DataMinCardinality", "http://www.w3.org/2002/07/owl#")
                    || DataMaxCardinality.CanDeserialize(xr, "DataMaxCardinality", "http://www.w3.org/2002/07/owl#")
                    || DataExactCardinality.CanDeserialize(xr, "DataExactCardinality", "http://www.w3.org/2002/07/owl#"));
            }
            /// <summary>
            /// Validates only the first non-null branch in declaration order and names that branch
            /// in the child path. The child path is path plus "/" plus the branch's Q{…}Name form,
            /// plus [index+1] when index has a value. Example: path "g" and index 0 give
            /// "g/Q{…}Class[1]"; index 3 gives "[4]"; a null path and null index give just
            /// "Q{…}Class".
            /// </summary>
            public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
            {
                // As in the group, calledFromDerived set to true skips both context hooks so that
                // a derived type runs them once itself.
                if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
                if ((this.Class != null))
                {
                    // The child receives anonymous false, calledFromDerived false and index 0, so
                    // it runs its own context hooks and sees itself as a named element.
                    this.Class.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}Class" + (index == null ? "" : ("[" + ((int)(index + 1)) + "]")), false, false, 0);
                }
                else if ((this.ObjectIntersectionOf != null))
                {
                    // The else chain means a second non-null branch is never validated. Only the
                    // highest-priority set branch contributes violations.
                    this.ObjectIntersectionOf.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}ObjectIntersectionOf" + (index == null ? "" : ("[" + ((int)(index + 1)) + "]")), false, false, 0);
                }
                else if ((this.ObjectUnionOf != null))
                {
                    this.ObjectUnionOf.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}ObjectUnionOf" + (index == null ? "" : ("[" + ((int)(index + 1)) + "]")), false, false, 0);
                }
                else if ((this.ObjectComplementOf != null))
                {
                    this.ObjectComplementOf.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}ObjectComplementOf" + (index == null ? "" : ("[" + ((int)(index + 1)) + "]")), false, false, 0);
                }
                else if ((this.ObjectOneOf != null))
                {
                    this.ObjectOneOf.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}ObjectOneOf" + (index == null ? "" : ("[" + ((int)(index + 1)) + "]")), false, false, 0);
                }
                else if ((this.ObjectSomeValuesFrom != null))
                {
                    this.ObjectSomeValuesFrom.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}ObjectSomeValuesFrom" + (index == null ? "" : ("[" + ((int)(index + 1)) + "]")), false, false, 0);
                }
                else if ((this.ObjectAllValuesFrom != null))
                {
                    this.ObjectAllValuesFrom.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}ObjectAllValuesFrom" + (index == null ? "" : ("[" + ((int)(index + 1)) + "]")), false, false, 0);
                }
                else if ((this.ObjectHasValue != null))
                {
                    this.ObjectHasValue.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}ObjectHasValue" + (index == null ? "" : ("[" + ((int)(index + 1)) + "]")), false, false, 0);
                }
                else if ((this.ObjectHasSelf != null))
                {
                    this.ObjectHasSelf.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}ObjectHasSelf" + (index == null ? "" : ("[" + ((int)(index + 1)) + "]")), false, false, 0);
                }
                else if ((this.ObjectMinCardinality != null))
                {
                    this.ObjectMinCardinality.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}ObjectMinCardinality" + (index == null ? "" : ("[" + ((int)(index + 1)) + "]")), false, false, 0);
                }
                else if ((this.ObjectMaxCardinality != null))
                {
                    this.ObjectMaxCardinality.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}ObjectMaxCardinality" + (index == null ? "" : ("[" + ((int)(index + 1)) + "]")), false, false, 0);
                }
                else if ((this.ObjectExactCardinality != null))
                {
                    this.ObjectExactCardinality.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}ObjectExactCardinality" + (index == null ? "" : ("[" + ((int)(index + 1)) + "]")), false, false, 0);
                }
                else if ((this.DataSomeValuesFrom != null))
                {
                    // Data branches are validated only when Class and all twelve object branches
                    // are null.
                    this.DataSomeValuesFrom.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}DataSomeValuesFrom" + (index == null ? "" : ("[" + ((int)(index + 1)) + "]")), false, false, 0);
                }
                else if ((this.DataAllValuesFrom != null))
                {
                    this.DataAllValuesFrom.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}DataAllValuesFrom" + (index == null ? "" : ("[" + ((int)(index + 1)) + "]")), false, false, 0);
                }
                else if ((this.DataHasValue != null))
                {
                    this.DataHasValue.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}DataHasValue" + (index == null ? "" : ("[" + ((int)(index + 1)) + "]")), false, false, 0);
                }
                else if ((this.DataMinCardinality != null))
                {
                    this.DataMinCardinality.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}DataMinCardinality" + (index == null ? "" : ("[" + ((int)(index + 1)) + "]")), false, false, 0);
                }
                else if ((this.DataMaxCardinality != null))
                {
                    this.DataMaxCardinality.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}DataMaxCardinality" + (index == null ? "" : ("[" + ((int)(index + 1)) + "]")), false, false, 0);
                }
                else if ((this.DataExactCardinality != null))
                {
                    this.DataExactCardinality.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}DataExactCardinality" + (index == null ? "" : ("[" + ((int)(index + 1)) + "]")), false, false, 0);
                }
                else
                    ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null));
                // ctx.Validate sees this choice after its selected branch has been checked, or
                // after the NonEmptyChoiceRequired violation has been added.
                if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            }
            /// <summary>
            /// Validates just the Class branch, appending its segment with no index suffix and
            /// without running the context hooks. A null Class is silently skipped here, unlike in
            /// the full Validate, where an all-null choice is reported.
            /// </summary>
            public void ValidateClass(ValidationContext ctx, string path = null)
            {
                if ((this.Class != null))
                {
                    this.Class.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}Class", false, false, 0);
                }
            }
            /// <summary>
            /// Same pattern as ValidateClass for the ObjectIntersectionOf branch. It checks that
            /// branch even when a higher-priority branch is also set, which the full Validate would
            /// not do.
            /// </summary>
            public void ValidateObjectIntersectionOf(ValidationContext ctx, string path = null)
            {
                if ((this.ObjectIntersectionOf != null))
                {
                    this.ObjectIntersectionOf.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}ObjectIntersectionOf", false, false, 0);
                }
            }
            public void ValidateObjectUnionOf(ValidationContext ctx, string path = null)
            {
                if ((this.ObjectUnionOf != null))
                {
                    this.ObjectUnionOf.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}ObjectUnionOf", false, false, 0);
                }
            }
            public void ValidateObjectComplementOf(ValidationContext ctx, string path = null)
            {
                if ((this.ObjectComplementOf != null))
                {
                    this.ObjectComplementOf.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}ObjectComplementOf", false, false, 0);
                }
            }
            public void ValidateObjectOneOf(ValidationContext ctx, string path = null)
            {
                if ((this.ObjectOneOf != null))
                {
                    this.ObjectOneOf.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}ObjectOneOf", false, false, 0);
                }
            }
            /// <summary>
            /// Same single-branch pattern. With path "g" the child path is
            /// "g/Q{…}ObjectSomeValuesFrom", with no [n] suffix.
            /// </summary>
            public void ValidateObjectSomeValuesFrom(ValidationContext ctx, string path = null)
            {
                if ((this.ObjectSomeValuesFrom != null))
                {
                    this.ObjectSomeValuesFrom.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}ObjectSomeValuesFrom", false, false, 0);
                }
            }
            public void ValidateObjectAllValuesFrom(ValidationContext ctx, string path = null)
            {
                if ((this.ObjectAllValuesFrom != null))
                {
                    this.ObjectAllValuesFrom.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}ObjectAllValuesFrom", false, false, 0);
                }
            }
            public void ValidateObjectHasValue(ValidationContext ctx, string path = null)
            {
                if ((this.ObjectHasValue != null))
                {
                    this.ObjectHasValue.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}ObjectHasValue", false, false, 0);
                }
            }
            public void ValidateObjectHasSelf(ValidationContext ctx, string path = null)
            {
                if ((this.ObjectHasSelf != null))
                {
                    this.ObjectHasSelf.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}ObjectHasSelf", false, false, 0);
                }
            }
            /// <summary>
            /// Same single-branch pattern. A null path yields a child path with no leading slash.
            /// </summary>
            public void ValidateObjectMinCardinality(ValidationContext ctx, string path = null)
            {
                if ((this.ObjectMinCardinality != null))
                {
                    this.ObjectMinCardinality.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}ObjectMinCardinality", false, false, 0);
                }
            }
            public void ValidateObjectMaxCardinality(ValidationContext ctx, string path = null)
            {
                if ((this.ObjectMaxCardinality != null))
                {
                    this.ObjectMaxCardinality.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}ObjectMaxCardinality", false, false, 0);
                }
            }
            public void ValidateObjectExactCardinality(ValidationContext ctx, string path = null)
            {
                if ((this.ObjectExactCardinality != null))
                {
                    this.ObjectExactCardinality.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}ObjectExactCardinality", false, false, 0);
                }
            }
            /// <summary>
            /// Same single-branch pattern for the first data branch. It adds no violation when the
            /// branch is null.
            /// </summary>
            public void ValidateDataSomeValuesFrom(ValidationContext ctx, string path = null)
            {
                if ((this.DataSomeValuesFrom != null))
                {
                    this.DataSomeValuesFrom.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}DataSomeValuesFrom", false, false, 0);
                }
            }
            public void ValidateDataAllValuesFrom(ValidationContext ctx, string path = null)
            {
                if ((this.DataAllValuesFrom != null))
                {
                    this.DataAllValuesFrom.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}DataAllValuesFrom", false, false, 0);
                }
            }
            public void ValidateDataHasValue(ValidationContext ctx, string path = null)
            {
                if ((this.DataHasValue != null))
                {
                    this.DataHasValue.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}DataHasValue", false, false, 0);
                }
            }
            public void ValidateDataMinCardinality(ValidationContext ctx, string path = null)
            {
                if ((this.DataMinCardinality != null))
                {
                    this.DataMinCardinality.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}DataMinCardinality", false, false, 0);
                }
            }
            public void ValidateDataMaxCardinality(ValidationContext ctx, string path = null)
            {
                if ((this.DataMaxCardinality != null))
                {
                    this.DataMaxCardinality.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}DataMaxCardinality", false, false, 0);
                }
            }
            /// <summary>
            /// Same single-branch pattern for the last alternative. Together these eighteen methods
            /// let one branch be checked on its own, without the hooks and without the
            /// NonEmptyChoiceRequired rule.
            /// </summary>
            public void ValidateDataExactCardinality(ValidationContext ctx, string path = null)
            {
                if ((this.DataExactCardinality != null))
                {
                    this.DataExactCardinality.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}DataExactCardinality", false, false, 0);
                }
            }
        }
    }
}
