/*
 * Holds one top-level schema item (a redefinable group, an element, an attribute or a notation) as
 * a required choice inside an outer group object, and moves it between XML, validation, copies and
 * a display tree. The outer group's Deserialize asks the nested choice type whether the reader
 * matches any branch. The choice then tries its branches in a fixed order and keeps the first one
 * that reads. Both classes keep a __Parent back-reference that the property setters fill in for
 * non-null values, and both raise PropertyChanged plus a tree-listener notice when a setter
 * changes a value. Validation, copying and ToNode each walk from the outer group into the choice
 * and then into the branch that is set, checking redefinable first, then element, attribute and
 * notation.
 */
namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Xml.Serialization;
    using System.Xml;
    using System.Collections.Generic;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System.Linq;
    
    
    /// <summary>
    ///This group is for the elements which occur freely at the top level of schemas.  All of their types are based on the "annotated" type by extension.
    ///</summary>
    ///<remarks>
    ///C:\git\ezprava\Data\xsd\XMLSchema.xsd
    ///http://www.w3.org/2001/XMLSchema:schemaTop
    ///</remarks>
    [global::obvaRel.Util.Field(Description=" This group is for the elements which occur freely at the top level of schemas. All of their types are based on the \\\"annotated\\\" type by extension.", NodeUri="http://www.w3.org/2001/XMLSchema:schemaTop", XsdFile="C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd")]
    public class schemaTop_group : obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable
    {
        
        /// <summary>
        /// Backing store for the PropertyChanged event. The add and remove accessors replace it
        /// atomically instead of mutating it, and NotifyPropertyChanged reads it directly to raise
        /// the event.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged_subscribers;
        
        /// <summary>
        ///_choice_0
        ///</summary>
        /// <remarks>
        ///http://www.w3.org/2001/XMLSchema:schemaTop:_choice_0
        ///</remarks>
        protected __choiceType_0 __choice_0;
        
        /// <summary>
        /// Backing store for __Parent; in this class only the __Parent setter writes it.
        /// </summary>
        private object ___Parent_sc;
        
        /// <summary>
        /// Runs this class's InitDefaults, which creates an empty choice, so a group built this way
        /// starts with a non-null _choice_0.
        /// </summary>
        public schemaTop_group()
        {
            this.InitDefaults();
        }
        
        /// <summary>
        /// Lets a caller skip InitDefaults. In that case _choice_0 stays null until it is assigned,
        /// and Validate reports it as Required.
        /// </summary>
        public schemaTop_group(bool initDefaults)
        {
            if (initDefaults)InitDefaults();
        }
        
        /// <summary>
        ///Sets default values to all perporties
        ///</summary>
        public virtual void InitDefaults()
        {
            // Goes through the property setter, so the new empty choice gets this group as its
            // __Parent and a "_choice_0" change is raised; when this runs from the constructor, no
            // subscriber can be attached yet.
            this._choice_0 = new __choiceType_0();
        }
        
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Lock-free subscribe: Delegate.Combine builds a new invocation list from a snapshot,
            // and CompareExchange installs it only if the field still holds that snapshot. If
            // another thread changed the field in between, the loop retries with the value it
            // found, so no concurrent subscription is lost.
            add
            {
                global::System.ComponentModel.PropertyChangedEventHandler subscribers = this.PropertyChanged_subscribers;
                PropertyChangedEventHandler prevSubscribers;
                do {
                    prevSubscribers = subscribers;
                    global::System.ComponentModel.PropertyChangedEventHandler newSubscribers = ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Combine(prevSubscribers, value)));
                    subscribers = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChanged_subscribers, newSubscribers, prevSubscribers);
                }
                while ((subscribers != prevSubscribers));
            }
            // Same compare-and-swap loop as add, using Delegate.Remove. Removing a handler that
            // was never added leaves the list unchanged, and the loop ends after one pass.
            remove
            {
                global::System.ComponentModel.PropertyChangedEventHandler subscribers = this.PropertyChanged_subscribers;
                PropertyChangedEventHandler prevSubscribers;
                do {
                    prevSubscribers = subscribers;
                    global::System.ComponentModel.PropertyChangedEventHandler newSubscribers = ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Remove(prevSubscribers, value)));
                    subscribers = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChanged_subscribers, newSubscribers, prevSubscribers);
                }
                while ((subscribers != prevSubscribers));
            }
        }
        
        /// <summary>
        /// Raises PropertyChanged and then always forwards the same property name to
        /// TreeExtensions.NotifyListener. An exception from a subscriber is written to Trace and
        /// swallowed, so a setter does not fail because of a handler; however, handlers later in
        /// the invocation list are not called once one throws.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "")
        {
            try {
                if ((this.PropertyChanged_subscribers != null)) {
                    this.PropertyChanged_subscribers(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception eb) {
                System.Diagnostics.Trace.WriteLine(eb.ToString());
            }
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Hands the choice to XmlUtil.WriteOpaqueSerializableElement without an element name;
        /// SerializeAsElement is the variant that wraps this output in schemaTop start and end
        /// tags.
        /// </summary>
        public virtual void Serialize(global::System.Xml.XmlWriter xw)
        {
            global::obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, this._choice_0);
        }
        
        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("schemaTop", "http://www.w3.org/2001/XMLSchema");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// The object comes from the default constructor, so _choice_0 already holds an empty
        /// choice. If the reader matches no branch, that empty choice stays, and the failure
        /// surfaces later as NonEmptyChoiceRequired from the choice rather than Required from this
        /// group.
        /// </summary>
        public static schemaTop_group Deserialize(XmlReaderEx xr)
        {
            schemaTop_group newObject = new schemaTop_group();
            // ObjectParsingStart and ObjectParsingEnd bracket every read for this object, so the
            // choice read in between is bracketed inside it.
            xr.ObjectParsingStart(newObject);
            #region _choice_0 COMPLEX     http://www.w3.org/2001/XMLSchema:schemaTop:_choice_0 C:\git\ezprava\Data\xsd\XMLSchema.xsd
            // On a match, the choice that is read replaces the default one through the setter,
            // which sets its __Parent to this group.
            if (__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2001/XMLSchema"))
                newObject._choice_0 = __choiceType_0.Deserialize(xr);
            #endregion _choice_0
                
            xr.ObjectParsingEnd(newObject);
            return newObject;
        }
        
        /// <summary>
        /// The localName and ns arguments are not consulted; the answer depends only on whether the
        /// reader currently matches one of the four branches of the choice.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return __choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2001/XMLSchema");
        }
        
        /// <summary>
        ///Validates the current object properties - enters the parent representation
        ///</summary>
        /// <param  name="ctx">Validation context</param>
        /// <param  name="anonymous">
        ///written for anonymous type:
        ///anonymous types are considered inline part of complex types
        ///and value constraint validation should not occur on them
        ///</param>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // The before and after hooks run only when calledFromDerived is false, so a derived
            // type can run them once around its own checks as well as these.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            #region Validate("_choice_0", (string)null, ctx);
            Validate_choice_0(ctx, path);
            #endregion

            // Runs after the choice has been checked, so any violations it added are already
            // recorded when the context validates this object.
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        
        public void Validate_choice_0(ValidationContext ctx, string path = null)
        {
            if ((this._choice_0 != null))
            {
                this._choice_0.Validate(ctx, path, true, false, 0);
            }
            else
            {
                ctx.AddViolation(new SchemaViolation((path) 
                                + "/Q{http://www.w3.org/2001/XMLSchema}_choice_0", "Required", null, null, null)
                            {
                                XsdPath="C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd",
                            	XsdLineNr=132,
                            });
            }
        }
        
        /// <remarks>
        /// C:\git\ezprava\Data\xsd\XMLSchema.xsd
        /// http://www.w3.org/2001/XMLSchema:schemaTop:_choice_0
        /// </remarks>
        [obvaRel.Util.Field(Label="_choice_0", Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:schemaTop:_choice_0")]
        public __choiceType_0 _choice_0
        {
            get
            {
                return this.__choice_0;
            }
            // Compares by reference, so assigning the same choice again raises no event. Assigning
            // null clears the field without resetting the old choice's __Parent, which keeps
            // pointing to this group.
            set
            {
                if ((this.__choice_0 != value))
                {
                    this.__choice_0 = value;
                    if ((value != null))
                        value.__Parent = this;
                    this.NotifyPropertyChanged("_choice_0");
                }
            }
        }
        
        /// <summary>
        ///Helper property which references the parent object
        ///</summary>
        /// <remarks>
        ///http://www.w3.org/2001/XMLSchema:schemaTop:__Parent
        ///</remarks>
        [NotMappedAttribute()]
        [XmlIgnoreAttribute()]
        [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:schemaTop:__Parent")]
        public object __Parent
        {
            get
            {
                return this.___Parent_sc;
            }
            // Plain assignment with no change notification.
            set
            {
                this.___Parent_sc = value;
            }
        }
        
        /// <summary>
        /// Copies the choice into an instance obtained from the mapping context for the source
        /// choice, then assigns it through the setter so its __Parent becomes dest. AfterCopy runs
        /// only after the child is copied, so the context sees the finished destination.
        /// </summary>
        public schemaTop_group CopyTo(schemaTop_group dest, MappingContext ctx)
        {
            if ((this._choice_0 != null))
                dest._choice_0 = this._choice_0.CopyTo(ctx.GetInstance<__choiceType_0>(this._choice_0), ctx);
            else
                dest._choice_0 = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// A new MappingContext is made for each call. The default choice built by the new group's
        /// constructor is then replaced, or set to null, by CopyTo.
        /// </summary>
        public object Clone()
        {
            return this.CopyTo(new schemaTop_group(), new MappingContext());
        }

        /// <summary>
        /// Returns dest as passed; no value of this group is written into it.
        /// </summary>
        public schemaTop_group CopyToAtomic(schemaTop_group dest)
        {
            return dest;
        }
        
        /// <summary>
        /// A null choice becomes "" through the concatenation and is dropped by the Where filter.
        /// Otherwise the single item is the choice's own ToString.
        /// </summary>
        public override string ToString()
        {
            return (((string[])(new string[] {
                        (this._choice_0 + "")}))).Where(o => (o != "")).Join(", ");
        }
        
        /// <summary>
        /// Both arguments are optional: a fresh MappingContextBase and a node named "schemaTop" are
        /// created when they are omitted.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if ((ctx == null))
                ctx = new MappingContextBase();
            if ((_n == null))
                _n = new Node {
                    Name = "schemaTop"
                };
            Node __existing;
            // If the context already holds a node for this object, that node's children are copied
            // into _n instead of walking the object again.
            if (ctx.TryGetNode(this, out __existing))
            {
                _n.AddChildrenFromTypeNode(__existing);
                return _n;
            }
            // Registered before descending, so a path that leads back to this object during the
            // child mapping finds it through TryGetNode instead of recursing.
            ctx.AddNode(this, _n);
            // The child node gets MinOccurs and MaxOccurs of 1, matching the required single
            // choice; a null choice adds no child.
            if ((this._choice_0 != null))
                _n.Add(((ITree)(this._choice_0)).ToNode(new Node {
                            Name = "_choice_0",
                            Label = "_choice_0",
                            ValueObj = this._choice_0,
                            MinOccurs = 1,
                            MaxOccurs = 1
                        }, ctx));
            // ValueObj is set last, after any child node has been attached.
            _n.ValueObj = this;
            return _n;
        }
        
        
        
        
        /// <summary>
        /// Holds the four alternative top-level items as separate nullable branches; the first
        /// non-null one, in the order redefinable, element, attribute, notation, is treated as the
        /// chosen value. Setters do not clear the other branches, so if several are set, GetValue,
        /// ToString, Validate and ToNode all pick the earliest one in that order, while Serialize
        /// hands all four to XmlUtil.
        /// </summary>
        [FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:schemaTop:_choice_0")]
        public class __choiceType_0 : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IChoice
        {
            
            /// <summary>
            /// Backing store for the choice's PropertyChanged event, swapped atomically by the add
            /// and remove accessors below.
            /// </summary>
            private PropertyChangedEventHandler PropertyChanged_subscribers;
            
            /// <summary>
            ///xs:redefinable
            ///</summary>
            /// <remarks>
            ///Minimum Occurs: 0
            ///http://www.w3.org/2001/XMLSchema:schemaTop:_choice_0:xs:redefinable
            ///</remarks>
            protected redefinable_group _xs_redefinable;
            
            /// <summary>
            ///xs:element
            ///</summary>
            /// <remarks>
            ///Minimum Occurs: 0
            ///http://www.w3.org/2001/XMLSchema:schemaTop:_choice_0:element
            ///</remarks>
            protected element _element;
            
            /// <summary>
            ///xs:attribute
            ///</summary>
            /// <remarks>
            ///Minimum Occurs: 0
            ///http://www.w3.org/2001/XMLSchema:schemaTop:_choice_0:attribute
            ///</remarks>
            protected attribute _attribute;
            
            /// <summary>
            ///xs:notation
            ///</summary>
            /// <remarks>
            ///Minimum Occurs: 0
            ///http://www.w3.org/2001/XMLSchema:schemaTop:_choice_0:notation
            ///</remarks>
            protected notation _notation;
            
            /// <summary>
            /// Backing store for __Parent; the outer group's _choice_0 setter fills it with the
            /// group.
            /// </summary>
            private object ___Parent_sc;
            
            public event PropertyChangedEventHandler PropertyChanged
            {
                // Same lock-free pattern as the outer group: combine into a new list from a
                // snapshot, and retry the CompareExchange until no other thread has changed the
                // field in between.
                add
                {
                    global::System.ComponentModel.PropertyChangedEventHandler subscribers = this.PropertyChanged_subscribers;
                    PropertyChangedEventHandler prevSubscribers;
                    do {
                        prevSubscribers = subscribers;
                        global::System.ComponentModel.PropertyChangedEventHandler newSubscribers = ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Combine(prevSubscribers, value)));
                        subscribers = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChanged_subscribers, newSubscribers, prevSubscribers);
                    }
                    while ((subscribers != prevSubscribers));
                }
                // Removes through Delegate.Remove inside the same retry loop; a handler that is
                // not in the list leaves it as it was.
                remove
                {
                    global::System.ComponentModel.PropertyChangedEventHandler subscribers = this.PropertyChanged_subscribers;
                    PropertyChangedEventHandler prevSubscribers;
                    do {
                        prevSubscribers = subscribers;
                        global::System.ComponentModel.PropertyChangedEventHandler newSubscribers = ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Remove(prevSubscribers, value)));
                        subscribers = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChanged_subscribers, newSubscribers, prevSubscribers);
                    }
                    while ((subscribers != prevSubscribers));
                }
            }
            
            /// <summary>
            /// A throwing subscriber is logged to Trace and does not stop the setter or the
            /// NotifyListener call that follows; later subscribers in the same invocation list are
            /// skipped for that event.
            /// </summary>
            protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "")
            {
                try {
                    if ((this.PropertyChanged_subscribers != null)) {
                        this.PropertyChanged_subscribers(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                    }
                }
                catch (System.Exception eb) {
                    System.Diagnostics.Trace.WriteLine(eb.ToString());
                }
                TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
            }
            
            /// <summary>
            /// All four branches are passed, whichever one is set, in the same order Deserialize
            /// tries them. Redefinable goes through the opaque writer with no element name; the
            /// other three are written under their XML Schema element names.
            /// </summary>
            public virtual void Serialize(global::System.Xml.XmlWriter xw)
            {
                global::obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, this.xs_redefinable);
                global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.element, "element", "http://www.w3.org/2001/XMLSchema");
                global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.attribute, "attribute", "http://www.w3.org/2001/XMLSchema");
                global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.notation, "notation", "http://www.w3.org/2001/XMLSchema");
            }
            
            /// <summary>
            /// Wraps the branch output in a "_choice_0" element in the XML Schema namespace.
            /// </summary>
            public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw)
            {
                xw.WriteStartElement("_choice_0", "http://www.w3.org/2001/XMLSchema");
                this.Serialize(xw);
                xw.WriteEndElement();
            }
            
            /// <summary>
            /// Each branch is tried only if every earlier one came back null, so at most one branch
            /// is read per call. For example, on a reader where only attribute.CanDeserialize is
            /// true, the redefinable and element checks fail, attribute is read, and notation is
            /// never tried. If nothing matches, the returned choice has all branches null.
            /// </summary>
            public static __choiceType_0 Deserialize(XmlReaderEx xr)
            {
                __choiceType_0 newObject = new __choiceType_0();
                xr.ObjectParsingStart(newObject);
                #region xs_redefinable COMPLEX     http://www.w3.org/2001/XMLSchema:schemaTop:_choice_0:xs:redefinable C:\git\ezprava\Data\xsd\XMLSchema.xsd
                if (redefinable_group.CanDeserialize(xr, "redefinable", "http://www.w3.org/2001/XMLSchema"))
                    newObject.xs_redefinable = redefinable_group.Deserialize(xr);
                #endregion xs_redefinable
                    
                // Nested under the null check so that a redefinable match ends the search; the
                // same pattern repeats for element and attribute.
                if ((newObject.xs_redefinable == null))
                {
                    #region element COMPLEX     http://www.w3.org/2001/XMLSchema:schemaTop:_choice_0:element C:\git\ezprava\Data\xsd\XMLSchema.xsd
                    if (XMLSchema.http___www_w3_org_2001_XMLSchema.element.CanDeserialize(xr, "element", "http://www.w3.org/2001/XMLSchema"))
                        newObject.element = XMLSchema.http___www_w3_org_2001_XMLSchema.element.Deserialize(xr);
                    #endregion element
                        
                    if ((newObject.element == null))
                    {
                        #region attribute COMPLEX     http://www.w3.org/2001/XMLSchema:schemaTop:_choice_0:attribute C:\git\ezprava\Data\xsd\XMLSchema.xsd
                        if (XMLSchema.http___www_w3_org_2001_XMLSchema.attribute.CanDeserialize(xr, "attribute", "http://www.w3.org/2001/XMLSchema"))
                            newObject.attribute = XMLSchema.http___www_w3_org_2001_XMLSchema.attribute.Deserialize(xr);
                        #endregion attribute
                            
                        if ((newObject.attribute == null))
                        {
                            #region notation COMPLEX     http://www.w3.org/2001/XMLSchema:schemaTop:_choice_0:notation C:\git\ezprava\Data\xsd\XMLSchema.xsd
                            if (XMLSchema.http___www_w3_org_2001_XMLSchema.notation.CanDeserialize(xr, "notation", "http://www.w3.org/2001/XMLSchema"))
                                newObject.notation = XMLSchema.http___www_w3_org_2001_XMLSchema.notation.Deserialize(xr);
                            #endregion notation
                                
                        }
                    }
                }
                xr.ObjectParsingEnd(newObject);
                return newObject;
            }
            
            /// <summary>
            /// True when any of the four branch types can read at the reader's position, checked in
            /// the order Deserialize uses; the localName and ns arguments are not used.
            /// </summary>
            public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
            {
                return ((redefinable_group.CanDeserialize(xr, "redefinable", "http://www.w3.org/2001/XMLSchema") || XMLSchema.http___www_w3_org_2001_XMLSchema.element.CanDeserialize(xr, "element", "http://www.w3.org/2001/XMLSchema")) 
                            || (XMLSchema.http___www_w3_org_2001_XMLSchema.attribute.CanDeserialize(xr, "attribute", "http://www.w3.org/2001/XMLSchema") 
                            || XMLSchema.http___www_w3_org_2001_XMLSchema.notation.CanDeserialize(xr, "notation", "http://www.w3.org/2001/XMLSchema")));
            }
            
            /// <summary>
            ///Validates the current object properties - enters the parent representation
            ///</summary>
            /// <param  name="ctx">Validation context</param>
            /// <param  name="anonymous">
            ///written for anonymous type:
            ///anonymous types are considered inline part of complex types
            ///and value constraint validation should not occur on them
            ///</param>
            public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
            {
                // The hooks run only for a direct call; a derived type that passes
                // calledFromDerived as true takes over the before and after calls.
                if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
                #region Validate("xs_redefinable", "", ctx);
                if ((this.xs_redefinable != null))
                {
                    // Passes false as the anonymous argument, so the branch is validated as a
                    // named part rather than as an inline anonymous type.
                    this.xs_redefinable.Validate(ctx, (((path == null)
                                    ? ""
                                    : (path + "/")) 
                                    + ("Q{http://www.w3.org/2001/XMLSchema}xs:redefinable" + 
                                    (index.HasValue
                                        ? ("[" + (index + 1) + "]")
                                        : ""))), false);
                }
                else
                {
                    #region Validate("element", "", ctx);
                    if ((this.element != null))
                    {
                        this.element.Validate(ctx, (((path == null)
                                        ? ""
                                        : (path + "/")) 
                                        + ("Q{http://www.w3.org/2001/XMLSchema}element" + 
                                        (index.HasValue
                                            ? ("[" + (index + 1) + "]")
                                            : ""))), false);
                    }
                    #endregion
                else
                    {
                        #region Validate("attribute", "", ctx);
                        if ((this.attribute != null))
                        {
                            this.attribute.Validate(ctx, (((path == null)
                                            ? ""
                                            : (path + "/")) 
                                            + ("Q{http://www.w3.org/2001/XMLSchema}attribute" + 
                                            (index.HasValue
                                                ? ("[" + (index + 1) + "]")
                                                : ""))), false);
                        }
                        #endregion
                    else
                        {
                            #region Validate("notation", "", ctx);
                            if ((this.notation != null))
                            {
                                this.notation.Validate(ctx, (((path == null)
                                                ? ""
                                                : (path + "/")) 
                                                + ("Q{http://www.w3.org/2001/XMLSchema}notation" + 
                                                (index.HasValue
                                                    ? ("[" + (index + 1) + "]")
                                                    : ""))), false);
                            }
                            #endregion
                        else
                            {
                                // Uses the choice's own path, since no branch exists to name.
                                ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null));
                            }
                        }
                    }
                }
                #endregion

                // Runs after the chosen branch is validated, so its violations are recorded before
                // the context checks this object.
                if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            }
            
            public void ValidateXs_redefinable(ValidationContext ctx, string path = null)
            {
                if ((this.xs_redefinable != null))
                {
                    this.xs_redefinable.Validate(ctx, (((path == null)
                                    ? ""
                                    : (path + "/")) 
                                    + ("Q{http://www.w3.org/2001/XMLSchema}xs:redefinable" + 
                                    (""))), false);
                }
            }
            
            /// <summary>
            /// Same as the redefinable helper, for the element branch: no index suffix, nothing
            /// reported when it is null, and other branches are ignored even if set.
            /// </summary>
            public void ValidateElement(ValidationContext ctx, string path = null)
            {
                if ((this.element != null))
                {
                    this.element.Validate(ctx, (((path == null)
                                    ? ""
                                    : (path + "/")) 
                                    + ("Q{http://www.w3.org/2001/XMLSchema}element" + 
                                    (""))), false);
                }
            }
            
            public void ValidateAttribute(ValidationContext ctx, string path = null)
            {
                if ((this.attribute != null))
                {
                    this.attribute.Validate(ctx, (((path == null)
                                    ? ""
                                    : (path + "/")) 
                                    + ("Q{http://www.w3.org/2001/XMLSchema}attribute" + 
                                    (""))), false);
                }
            }
            
            /// <summary>
            /// Validates the notation branch alone. Unlike Validate, it does not check that some
            /// branch of the choice is set.
            /// </summary>
            public void ValidateNotation(ValidationContext ctx, string path = null)
            {
                if ((this.notation != null))
                {
                    this.notation.Validate(ctx, (((path == null)
                                    ? ""
                                    : (path + "/")) 
                                    + ("Q{http://www.w3.org/2001/XMLSchema}notation" + 
                                    (""))), false);
                }
            }
            
            /// <remarks>
            /// C:\git\ezprava\Data\xsd\XMLSchema.xsd
            /// http://www.w3.org/2001/XMLSchema:schemaTop:_choice_0:xs:redefinable
            /// </remarks>
            [obvaRel.Util.Field(Label="xs:redefinable", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:schemaTop:_choice_0:xs:redefinable")]
            public redefinable_group xs_redefinable
            {
                get
                {
                    return this._xs_redefinable;
                }
                // Assigning here does not clear element, attribute or notation; because
                // redefinable is checked first in every lookup, it becomes the chosen value even
                // if another branch is also set. A non-null value gets this choice as its
                // __Parent, and an assignment that != treats as unchanged raises no event.
                set
                {
                    if ((this._xs_redefinable != value))
                    {
                        this._xs_redefinable = value;
                        if ((value != null))
                            value.__Parent = this;
                        this.NotifyPropertyChanged("xs_redefinable");
                    }
                }
            }
            
            /// <remarks>
            /// C:\git\ezprava\Data\xsd\XMLSchema.xsd
            /// http://www.w3.org/2001/XMLSchema:schemaTop:_choice_0:element
            /// </remarks>
            [obvaRel.Util.Field(Label="xs:element", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:schemaTop:_choice_0:element")]
            public element element
            {
                get
                {
                    return this._element;
                }
                // An element set here becomes the chosen value only while xs_redefinable is null,
                // since every lookup checks redefinable first.
                set
                {
                    if ((this._element != value))
                    {
                        this._element = value;
                        if ((value != null))
                            value.__Parent = this;
                        this.NotifyPropertyChanged("element");
                    }
                }
            }
            
            /// <remarks>
            /// C:\git\ezprava\Data\xsd\XMLSchema.xsd
            /// http://www.w3.org/2001/XMLSchema:schemaTop:_choice_0:attribute
            /// </remarks>
            [obvaRel.Util.Field(Label="xs:attribute", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:schemaTop:_choice_0:attribute")]
            public attribute attribute
            {
                get
                {
                    return this._attribute;
                }
                // Chosen only while both xs_redefinable and element are null. A null assignment
                // leaves the previous attribute's __Parent pointing at this choice.
                set
                {
                    if ((this._attribute != value))
                    {
                        this._attribute = value;
                        if ((value != null))
                            value.__Parent = this;
                        this.NotifyPropertyChanged("attribute");
                    }
                }
            }
            
            /// <remarks>
            /// C:\git\ezprava\Data\xsd\XMLSchema.xsd
            /// http://www.w3.org/2001/XMLSchema:schemaTop:_choice_0:notation
            /// </remarks>
            [obvaRel.Util.Field(Label="xs:notation", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:schemaTop:_choice_0:notation")]
            public notation notation
            {
                get
                {
                    return this._notation;
                }
                // Last in the lookup order, so a notation stored here is used only when the other
                // three branches are null.
                set
                {
                    if ((this._notation != value))
                    {
                        this._notation = value;
                        if ((value != null))
                            value.__Parent = this;
                        this.NotifyPropertyChanged("notation");
                    }
                }
            }
            
            /// <summary>
            ///Helper property which references the parent object
            ///</summary>
            /// <remarks>
            ///http://www.w3.org/2001/XMLSchema:schemaTop:_choice_0:__Parent
            ///</remarks>
            [NotMappedAttribute()]
            [XmlIgnoreAttribute()]
            [obvaRel.Util.Field(Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:schemaTop:_choice_0:__Parent")]
            public object __Parent
            {
                get
                {
                    return this.___Parent_sc;
                }
                // Plain field write with no change notification.
                set
                {
                    this.___Parent_sc = value;
                }
            }
            
            /// <summary>
            /// Every branch is copied in depth (through the mapping context, or by its own Clone where its CopyTo takes XMLSchema's), so the source and the
            /// copy share no branch objects.
            /// </summary>
            public __choiceType_0 CopyTo(__choiceType_0 dest, MappingContext ctx)
            {
                // Each destination branch is assigned through its setter, so copied branches get
                // dest as their __Parent. A null source branch explicitly nulls the destination
                // branch, so copying into a reused object leaves no stale branch behind.
                if ((this.xs_redefinable != null))
                    dest.xs_redefinable = this.xs_redefinable.CopyTo(ctx.GetInstance<redefinable_group>(this.xs_redefinable), ctx);
                else
                    dest.xs_redefinable = null;
                // Element and attribute are copied with their own Clone and do not use ctx;
                // redefinable and notation go through ctx.GetInstance and their CopyTo.
                if ((this.element != null))
                    dest.element = (XMLSchema.http___www_w3_org_2001_XMLSchema.element)this.element.Clone();
                else
                    dest.element = null;
                if ((this.attribute != null))
                    dest.attribute = (XMLSchema.http___www_w3_org_2001_XMLSchema.attribute)this.attribute.Clone();
                else
                    dest.attribute = null;
                if ((this.notation != null))
                    dest.notation = (XMLSchema.http___www_w3_org_2001_XMLSchema.notation)this.notation.CopyTo(ctx.GetInstance<XMLSchema.http___www_w3_org_2001_XMLSchema.notation>(this.notation), ctx);
                else
                    dest.notation = null;
                // AfterCopy runs after all four branches are settled, so the context sees the
                // complete destination.
                ctx.AfterCopy(this, dest);
                return dest;
            }
            
            /// <summary>
            /// A fresh MappingContext is used for each clone, so the copy shares no context with
            /// other copy operations.
            /// </summary>
            public object Clone()
            {
                return CopyTo(new __choiceType_0(), new MappingContext());
            }

            /// <summary>
            /// Returns dest as given without writing any branch into it.
            /// </summary>
            public __choiceType_0 CopyToAtomic(__choiceType_0 dest)
            {
                return dest;
            }
            
            /// <summary>
            /// Returns the first non-null branch in the fixed order redefinable, element,
            /// attribute, notation, or null when the choice is empty.
            /// </summary>
            public object GetValue()
            {
                if ((this.xs_redefinable != null))
                    return this.xs_redefinable;
                else
                    if ((this.element != null))
                    return this.element;
                else
                    if ((this.attribute != null))
                    return this.attribute;
                else
                    if ((this.notation != null))
                    return this.notation;
                else
                    return null;
            }
            
            /// <summary>
            /// Follows the same order as GetValue and returns null for an empty choice; the outer
            /// group's ToString turns that null into "" and filters it out.
            /// </summary>
            public override string ToString()
            {
                if ((this.xs_redefinable != null))
                    return this.xs_redefinable.ToString();
                else
                    if ((this.element != null))
                    return this.element.ToString();
                else
                    if ((this.attribute != null))
                    return this.attribute.ToString();
                else
                    if ((this.notation != null))
                    return this.notation.ToString();
                else
                    return null;
            }
            
            /// <summary>
            /// Mirrors the outer group's defaults: a new MappingContextBase and a node named
            /// "_choice_0" are created when the arguments are omitted.
            /// </summary>
            public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
            {
                if ((ctx == null))
                    ctx = new MappingContextBase();
                if ((_n == null))
                    _n = new Node {
                        Name = "_choice_0"
                    };
                Node __existing;
                // If the context already maps this choice, the stored node's children are copied
                // into _n, which is returned without visiting any branch.
                if (ctx.TryGetNode(this, out __existing))
                {
                    _n.AddChildrenFromTypeNode(__existing);
                    return _n;
                }
                // The choice's own node is registered and given this as its value before any
                // branch is visited, so a branch that leads back here finds it in the context.
                ctx.AddNode(this, _n);
                _n.ValueObj = this;
                // When a branch is set, the returned node is the branch's own node, built on a
                // fresh Node with MinOccurs and MaxOccurs of 1, rather than _n. The outer group's
                // ToNode adds that branch node directly, so the choice adds no level of its own to
                // the tree.
                if ((this.xs_redefinable != null))
                {
                    return ((ITree)(this.xs_redefinable)).ToNode(new Node {
                                        Name = "xs:redefinable",
                                        Label = "xs:redefinable",
                                        ValueObj = this.xs_redefinable,
                                        MinOccurs = 1,
                                        MaxOccurs = 1
                                    }, ctx);
                }
                else
                {
                    if ((this.element != null))
                    {
                        return ((ITree)(this.element)).ToNode(new Node {
                                            Name = "element",
                                            Label = "xs:element",
                                            ValueObj = this.element,
                                            MinOccurs = 1,
                                            MaxOccurs = 1
                                        }, ctx);
                    }
                    else
                    {
                        if ((this.attribute != null))
                        {
                            return ((ITree)(this.attribute)).ToNode(new Node {
                                                Name = "attribute",
                                                Label = "xs:attribute",
                                                ValueObj = this.attribute,
                                                MinOccurs = 1,
                                                MaxOccurs = 1
                                            }, ctx);
                        }
                        else
                        {
                            if ((this.notation != null))
                            {
                                return ((ITree)(this.notation)).ToNode(new Node {
                                                    Name = "notation",
                                                    Label = "xs:notation",
                                                    ValueObj = this.notation,
                                                    MinOccurs = 1,
                                                    MaxOccurs = 1
                                                }, ctx);
                            }
                            else
                            {
                                // Reached only when every branch is null; the empty _n, already
                                // carrying this choice as its value, is returned.
                                return _n;
                            }
                        }
                    }
                }
            }
        }
    }
}
