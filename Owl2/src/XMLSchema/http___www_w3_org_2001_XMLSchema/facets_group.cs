/*
 * Models the XML Schema facets group as two classes: an outer holder with a single choice
 * property, and a nested choice class with one property for each of the twelve facet kinds.
 * Reading starts in facets_group.Deserialize, which hands the reader to the choice's Deserialize;
 * that method fills the first facet kind whose test matches and yields a non-null result. Writing,
 * validation, copying, string conversion and tree conversion all pass from the group to the choice
 * and from there to the facet objects. Property setters raise PropertyChanged and record the
 * owning object in the child's __Parent. One ValidationContext, MappingContext or INodeMap is
 * handed down through a whole call tree, so every level shares it during one operation.
 */
namespace XMLSchema.http___www_w3_org_2001_XMLSchema {
    using System;
    using System.Diagnostics;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Linq;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Crypto;
    using System.Runtime.CompilerServices;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// The only data this class holds is the _choice_0 property. All XML content, validation,
    /// copying and tree output therefore pass through to the choice object.
    /// </summary>
    [FieldAttribute(Description=" We should use a substitution group for facets, but that\'s ruled out because it would allow users to add their own, which we\'re not ready for yet. ", NodeUri="http://www.w3.org/2001/XMLSchema:facets", XsdFile="C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd")]
    public class facets_group : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {

        /// <summary>
        /// Backing store for _choice_0. Both constructors put an empty choice here, except the one
        /// called with false, which leaves it null until something is assigned.
        /// </summary>
        protected __choiceType_0 __choice_0;


        /// <summary>
        /// Backing store for __Parent. Within this class it is written only through the __Parent
        /// setter.
        /// </summary>
        private object __ParentObj_;

        /// <summary>
        /// Deserialize and Clone both use this constructor, so each starts from a group that
        /// already holds an empty choice.
        /// </summary>
        public facets_group() {
            // InitDefaults is virtual, so an override in a derived class runs here, before that
            // derived constructor's own body.
            this.InitDefaults();
        }

        /// <summary>
        /// With false the choice stays null, and Validate_choice_0 then reports a Required
        /// violation until one is assigned.
        /// </summary>
        public facets_group(bool initDefaults) {
            if (initDefaults)
                this.InitDefaults();
        }

        /// <summary>
        /// Gives _choice_0 a non-null value so that a new group passes the Required check in
        /// Validate_choice_0. Through the setter, it also sets the choice's __Parent to this group.
        /// </summary>
        public virtual void InitDefaults() {
            // The assignment goes through the property, not the field, so PropertyChanged is
            // raised during construction. No handler can be attached yet, but NotifyListener is
            // still called.
            this._choice_0 = new __choiceType_0();
        }

        /// <summary>
        /// The field: target puts NonSerialized on the compiler-generated delegate field, so binary
        /// serialization does not carry the subscribers along.
        /// </summary>
        [field: NonSerialized()]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Exceptions thrown by subscribers are traced and swallowed, so a failing handler cannot
        /// abort the property set. NotifyListener still runs after a handler fails.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "") {
            // Every property setter calls this after the new value is stored, so handlers see the
            // updated state.
            try {
                // With no subscribers the event part is skipped, and only NotifyListener runs.
                if ((this.PropertyChanged != null)) {
                    this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception ex) {
                // The full exception text goes only to trace listeners. The code that set the
                // property gets no sign that a handler failed.
                Trace.WriteLine(ex.ToString());
            }

            // This call is outside the try block, so an exception from NotifyListener reaches the
            // code that set the property.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        public virtual void Serialize(XmlWriter xw) {
            // Writes the choice's content without a wrapper element of its own. This matches
            // Deserialize, which looks for the facet elements directly.
            XmlUtil.WriteOpaqueSerializableElement(xw, this._choice_0);
        }

        /// <summary>
        /// Wraps the Serialize output in a facets element in the XML Schema namespace. Deserialize,
        /// by contrast, starts on the facet element itself and does not look for this wrapper.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("facets", "http://www.w3.org/2001/XMLSchema");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// A default-constructed instance already holds an empty choice from InitDefaults. If no
        /// facet matches, that empty choice stays in place rather than becoming null.
        /// </summary>
        public static facets_group Deserialize(XmlReaderEx xr) {
            facets_group instance = new facets_group();
            xr.ObjectParsingStart(instance);
            // ObjectParsingStart and ObjectParsingEnd bracket the read so that the reader sees the
            // instance before and after its content.
            if (__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2001/XMLSchema")) {
                // Replaces the default empty choice through the setter. The setter points the new
                // choice's __Parent to this instance and raises PropertyChanged on the new group.
                instance._choice_0 = __choiceType_0.Deserialize(xr);
            }
            xr.ObjectParsingEnd(instance);
            // A non-null group is returned even when the reader was not on any facet. In that case
            // nothing has been read and the reader has not moved.
            return instance;
        }

        /// <summary>
        /// Delegates to the choice test with fixed arguments and does not consult localName or ns.
        /// The group can start exactly where one of its facets can.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return __choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2001/XMLSchema");
        }

        /// <summary>
        /// When calledFromDerived is true, the before and after context calls are skipped, leaving
        /// them to the caller. Otherwise OnBeforeValidate and ctx.Validate bracket the member
        /// checks. The index argument is not used here.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }

            // This runs whatever the value of calledFromDerived, so the choice is checked on every
            // path through this method.
            this.Validate_choice_0(ctx, path);

            if (!calledFromDerived) {
                // ctx.Validate runs after the choice and its facets have reported their own
                // violations, so it sees the complete set for this group.
                ctx.Validate(this, path, anonymous);
            }
        }

        public void Validate_choice_0(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this._choice_0 != null)) {
                // Passes anonymous as true and calledFromDerived as false, so the choice runs its
                // own before and after context calls.
                this._choice_0.Validate(ctx, path, true, false, 0);
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://www.w3.org/2001/XMLSchema}_choice_0", "Required", null, null, null) {
                            XsdPath="C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd",
                            XsdLineNr=2285});
            }
        }

        /// <summary>
        /// Required=true here is enforced by Validate_choice_0, which reports a violation while
        /// this property is null.
        /// </summary>
        [FieldAttribute(Label="_choice_0", Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:facets:_choice_0")]
        public __choiceType_0 _choice_0 {
            get {
                return this.__choice_0;
            }
            set {
                // The check uses reference comparison, so assigning the same instance raises no
                // event and does not touch __Parent. A null value clears the field and still
                // notifies.
                if ((value != this.__choice_0)) {
                    this.__choice_0 = value;
                    if ((value != null)) {
                        // Ownership is recorded on the child. The old value's __Parent is left as
                        // it was when it is replaced.
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("_choice_0");
                }
            }
        }

        /// <summary>
        /// XmlIgnore keeps the back-reference out of XmlSerializer output, and NotMapped keeps it
        /// out of data mapping. Together they stop the parent link from being written back into the
        /// tree.
        /// </summary>
        [XmlIgnore]
        [FieldAttribute(Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:facets:__Parent")]
        [NotMapped]
        public object __Parent {
            get {
                return this.__ParentObj_;
            }
            set {
                // There is no equality check and no change event here. Any object, including null,
                // is stored as given.
                this.__ParentObj_ = value;
            }
        }

        /// <summary>
        /// Fills the given dest instead of creating a new group. Whatever choice dest held before
        /// is replaced or cleared, so nothing of its old choice survives the copy.
        /// </summary>
        public facets_group CopyTo(facets_group dest, obvaRel.Util.MappingContext ctx) {
            // __choice_0
            if ((this._choice_0 != null)) {
                // The nested choice is copied into the instance the mapping context returns for
                // it. An object reached twice in one copy can therefore map to one target.
                dest._choice_0 = this._choice_0.CopyTo(ctx.GetInstance<XMLSchema.http___www_w3_org_2001_XMLSchema.facets_group.__choiceType_0>(this._choice_0), ctx);
            }
            else {
                // A null source choice clears dest's choice through the setter. That raises
                // PropertyChanged on dest, and dest then fails the Required check in
                // Validate_choice_0.
                dest._choice_0 = null;
            }
            // AfterCopy runs after the choice is in place, so the context sees the finished dest.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone() {
            // A fresh MappingContext per Clone call keeps instance mappings from leaking between
            // separate clones.
            return this.CopyTo(new facets_group(), new obvaRel.Util.MappingContext());
        }

        /// <summary>
        /// Returns dest unchanged, because the group has no atomic values to copy.
        /// </summary>
        public facets_group CopyToAtomic(facets_group dest) {
            return dest;
        }

        public override string ToString() {
            // string.Concat maps a null choice, or a choice whose ToString gives null, to "". The
            // where clause then drops it, so an empty group prints as "".
            string[] tmp = new string[] {
                    string.Concat(this._choice_0)};
            // The array has exactly one entry, so the ", " separator never appears. The result is
            // either the choice's text or "".
            return LinqUtil.Join(from o in tmp
                                 where (o != "")
                                 select o, ", ");
        }

        /// <summary>
        /// Without a ctx, a fresh MappingContextBase is used, so duplicate detection covers only
        /// this call's tree.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            // A caller-supplied node keeps its own Name. Only a missing node gets the name
            // "facets".
            if ((_n == null)) {
                _n = new Node() {
                        Name="facets"};
            }
            Node tmp_Node;
            // TryGetNode succeeds only if this object was registered earlier in the same ctx, for
            // example when two parents share one group object.
            if (ctx.TryGetNode(this, out tmp_Node)) {
                _n.AddChildrenFromTypeNode(tmp_Node);
                return _n;
            }
            // Registering before converting the choice lets a nested reference back to this group
            // find _n and stop, instead of recursing again.
            ctx.AddNode(this, _n);

            if ((this._choice_0 != null)) {
                // The choice is shown as exactly one child (MinOccurs and MaxOccurs are both 1). A
                // null choice adds no child.
                _n.Add(this._choice_0.ToNode(new Node() {
                                Name="_choice_0",
                                Label="_choice_0",
                                ValueObj=this._choice_0,
                                MinOccurs=1,
                                MaxOccurs=1}, ctx));
            }
            // ValueObj is set last, after the child nodes, and only on a first visit. A repeat
            // visit returns early from the TryGetNode branch.
            _n.ValueObj = this;
            // On a first visit _n now holds the choice's node as its one child, or no child when
            // the choice is null.
            return _n;
        }

        /// <summary>
        /// Holds the twelve facet kinds as separate properties. Validate, GetValue, ToString and
        /// ToNode use only the first non-null one in declaration order. Serialize and CopyTo handle
        /// every member that is set.
        /// </summary>
        [FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:facets:_choice_0")]
        public class __choiceType_0 : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IChoice {

            /// <summary>
            /// One backing field for each facet kind. The setters do not clear the other fields, so
            /// several can be non-null at once. Deserialize fills at most one.
            /// </summary>
            protected minExclusive _minExclusive;

            protected minInclusive _minInclusive;

            protected maxExclusive _maxExclusive;

            protected maxInclusive _maxInclusive;

            protected totalDigits _totalDigits;

            protected fractionDigits _fractionDigits;

            protected length _length;

            protected minLength _minLength;

            protected maxLength _maxLength;

            protected enumeration _enumeration;

            protected whiteSpace _whiteSpace;

            protected pattern _pattern;

            /// <summary>
            /// Backing store for __Parent. The outer group's _choice_0 setter writes the owning
            /// group here.
            /// </summary>
            private object __ParentObj_;


            [field: NonSerialized()]
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Follows the same pattern as the outer group: handler exceptions are traced and
            /// swallowed, and NotifyListener is then called outside the try block, so its own
            /// exceptions propagate.
            /// </summary>
            protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "") {
                try {
                    if ((this.PropertyChanged != null)) {
                        this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                    }
                }
                catch (Exception ex) {
                    Trace.WriteLine(ex.ToString());
                }

                this.NotifyListener(new PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// Writes every member in order. Each null member is expected to be skipped by
            /// WriteSerializableElement, so the output holds only the members that are set.
            /// </summary>
            public virtual void Serialize(XmlWriter xw) {
                // This call order fixes the element order in the output. For example, with
                // minInclusive and maxLength both set, minInclusive is written first.
                XmlUtil.WriteSerializableElement(xw, this.minExclusive, "minExclusive", "http://www.w3.org/2001/XMLSchema");
                XmlUtil.WriteSerializableElement(xw, this.minInclusive, "minInclusive", "http://www.w3.org/2001/XMLSchema");
                XmlUtil.WriteSerializableElement(xw, this.maxExclusive, "maxExclusive", "http://www.w3.org/2001/XMLSchema");
                XmlUtil.WriteSerializableElement(xw, this.maxInclusive, "maxInclusive", "http://www.w3.org/2001/XMLSchema");
                XmlUtil.WriteSerializableElement(xw, this.totalDigits, "totalDigits", "http://www.w3.org/2001/XMLSchema");
                XmlUtil.WriteSerializableElement(xw, this.fractionDigits, "fractionDigits", "http://www.w3.org/2001/XMLSchema");
                XmlUtil.WriteSerializableElement(xw, this.length, "length", "http://www.w3.org/2001/XMLSchema");
                XmlUtil.WriteSerializableElement(xw, this.minLength, "minLength", "http://www.w3.org/2001/XMLSchema");
                XmlUtil.WriteSerializableElement(xw, this.maxLength, "maxLength", "http://www.w3.org/2001/XMLSchema");
                XmlUtil.WriteSerializableElement(xw, this.enumeration, "enumeration", "http://www.w3.org/2001/XMLSchema");
                XmlUtil.WriteSerializableElement(xw, this.whiteSpace, "whiteSpace", "http://www.w3.org/2001/XMLSchema");
                XmlUtil.WriteSerializableElement(xw, this.pattern, "pattern", "http://www.w3.org/2001/XMLSchema");
            }

            /// <summary>
            /// Writes the members inside an element named _choice_0 in the XML Schema namespace.
            /// The outer group's Serialize does not call this. It uses
            /// WriteOpaqueSerializableElement instead.
            /// </summary>
            public virtual void SerializeAsElement(XmlWriter xw) {
                xw.WriteStartElement("_choice_0", "http://www.w3.org/2001/XMLSchema");
                this.Serialize(xw);
                xw.WriteEndElement();
            }

            /// <summary>
            /// Reads at most one alternative: each later facet is tried only while every earlier
            /// one came back null, so the first match in this fixed order wins. The order here must
            /// stay the same as in Serialize, Validate, GetValue, ToString and ToNode.
            /// </summary>
            public static XMLSchema.http___www_w3_org_2001_XMLSchema.facets_group.__choiceType_0 Deserialize(XmlReaderEx xr) {
                XMLSchema.http___www_w3_org_2001_XMLSchema.facets_group.__choiceType_0 instance = new XMLSchema.http___www_w3_org_2001_XMLSchema.facets_group.__choiceType_0();
                // The start is marked before any member is tested, so the reader is told of the
                // choice object even when no facet matches.
                xr.ObjectParsingStart(instance);
                // Example: with the reader on an enumeration element, the tests for minExclusive
                // through maxLength fail and those members stay null. enumeration is then read,
                // and whiteSpace and pattern are never tried.
                if (XMLSchema.http___www_w3_org_2001_XMLSchema.minExclusive.CanDeserialize(xr, "minExclusive", "http://www.w3.org/2001/XMLSchema")) {
                    instance.minExclusive = XMLSchema.http___www_w3_org_2001_XMLSchema.minExclusive.Deserialize(xr);
                }
                // Each later test is nested under the null check of the one before. A member that
                // was read successfully therefore ends the chain.
                if ((instance.minExclusive == null)) {
                    if (XMLSchema.http___www_w3_org_2001_XMLSchema.minInclusive.CanDeserialize(xr, "minInclusive", "http://www.w3.org/2001/XMLSchema")) {
                        instance.minInclusive = XMLSchema.http___www_w3_org_2001_XMLSchema.minInclusive.Deserialize(xr);
                    }
                    if ((instance.minInclusive == null)) {
                        if (XMLSchema.http___www_w3_org_2001_XMLSchema.maxExclusive.CanDeserialize(xr, "maxExclusive", "http://www.w3.org/2001/XMLSchema")) {
                            instance.maxExclusive = XMLSchema.http___www_w3_org_2001_XMLSchema.maxExclusive.Deserialize(xr);
                        }
                        if ((instance.maxExclusive == null)) {
                            if (XMLSchema.http___www_w3_org_2001_XMLSchema.maxInclusive.CanDeserialize(xr, "maxInclusive", "http://www.w3.org/2001/XMLSchema")) {
                                instance.maxInclusive = XMLSchema.http___www_w3_org_2001_XMLSchema.maxInclusive.Deserialize(xr);
                            }
                            if ((instance.maxInclusive == null)) {
                                if (XMLSchema.http___www_w3_org_2001_XMLSchema.totalDigits.CanDeserialize(xr, "totalDigits", "http://www.w3.org/2001/XMLSchema")) {
                                    instance.totalDigits = XMLSchema.http___www_w3_org_2001_XMLSchema.totalDigits.Deserialize(xr);
                                }
                                if ((instance.totalDigits == null)) {
                                    if (XMLSchema.http___www_w3_org_2001_XMLSchema.fractionDigits.CanDeserialize(xr, "fractionDigits", "http://www.w3.org/2001/XMLSchema")) {
                                        instance.fractionDigits = XMLSchema.http___www_w3_org_2001_XMLSchema.fractionDigits.Deserialize(xr);
                                    }
                                    if ((instance.fractionDigits == null)) {
                                        if (XMLSchema.http___www_w3_org_2001_XMLSchema.length.CanDeserialize(xr, "length", "http://www.w3.org/2001/XMLSchema")) {
                                            instance.length = XMLSchema.http___www_w3_org_2001_XMLSchema.length.Deserialize(xr);
                                        }
                                        if ((instance.length == null)) {
                                            if (XMLSchema.http___www_w3_org_2001_XMLSchema.minLength.CanDeserialize(xr, "minLength", "http://www.w3.org/2001/XMLSchema")) {
                                                instance.minLength = XMLSchema.http___www_w3_org_2001_XMLSchema.minLength.Deserialize(xr);
                                            }
                                            if ((instance.minLength == null)) {
                                                if (XMLSchema.http___www_w3_org_2001_XMLSchema.maxLength.CanDeserialize(xr, "maxLength", "http://www.w3.org/2001/XMLSchema")) {
                                                    instance.maxLength = XMLSchema.http___www_w3_org_2001_XMLSchema.maxLength.Deserialize(xr);
                                                }
                                                if ((instance.maxLength == null)) {
                                                    if (XMLSchema.http___www_w3_org_2001_XMLSchema.enumeration.CanDeserialize(xr, "enumeration", "http://www.w3.org/2001/XMLSchema")) {
                                                        instance.enumeration = XMLSchema.http___www_w3_org_2001_XMLSchema.enumeration.Deserialize(xr);
                                                    }
                                                    if ((instance.enumeration == null)) {
                                                        if (XMLSchema.http___www_w3_org_2001_XMLSchema.whiteSpace.CanDeserialize(xr, "whiteSpace", "http://www.w3.org/2001/XMLSchema")) {
                                                            instance.whiteSpace = XMLSchema.http___www_w3_org_2001_XMLSchema.whiteSpace.Deserialize(xr);
                                                        }
                                                        if ((instance.whiteSpace == null)) {
                                                            if (XMLSchema.http___www_w3_org_2001_XMLSchema.pattern.CanDeserialize(xr, "pattern", "http://www.w3.org/2001/XMLSchema")) {
                                                                // pattern is the last alternative. If its test also
                                                                // fails, every member stays null and nothing is
                                                                // consumed from the reader.
                                                                instance.pattern = XMLSchema.http___www_w3_org_2001_XMLSchema.pattern.Deserialize(xr);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // An instance is returned even when no test matched. All twelve members are then
                // null, and Validate reports NonEmptyChoiceRequired for it.
                xr.ObjectParsingEnd(instance);
                return instance;
            }

            /// <summary>
            /// True when the reader is at any of the twelve facet elements. The localName and ns
            /// arguments are not consulted.
            /// </summary>
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
                // The tests run in the same order as in Deserialize, and the || chain stops at the
                // first one that returns true.
                return (XMLSchema.http___www_w3_org_2001_XMLSchema.minExclusive.CanDeserialize(xr, "minExclusive", "http://www.w3.org/2001/XMLSchema") || (XMLSchema.http___www_w3_org_2001_XMLSchema.minInclusive.CanDeserialize(xr, "minInclusive", "http://www.w3.org/2001/XMLSchema") || (XMLSchema.http___www_w3_org_2001_XMLSchema.maxExclusive.CanDeserialize(xr, "maxExclusive", "http://www.w3.org/2001/XMLSchema") || (XMLSchema.http___www_w3_org_2001_XMLSchema.maxInclusive.CanDeserialize(xr, "maxInclusive", "http://www.w3.org/2001/XMLSchema") || (XMLSchema.http___www_w3_org_2001_XMLSchema.totalDigits.CanDeserialize(xr, "totalDigits", "http://www.w3.org/2001/XMLSchema") || (XMLSchema.http___www_w3_org_2001_XMLSchema.fractionDigits.CanDeserialize(xr, "fractionDigits", "http://www.w3.org/2001/XMLSchema") || (XMLSchema.http___www_w3_org_2001_XMLSchema.length.CanDeserialize(xr, "length", "http://www.w3.org/2001/XMLSchema") || (XMLSchema.http___www_w3_org_2001_XMLSchema.minLength.CanDeserialize(xr, "minLength", "http://www.w3.org/2001/XMLSchema") || (XMLSchema.http___www_w3_org_2001_XMLSchema.maxLength.CanDeserialize(xr, "maxLength", "http://www.w3.org/2001/XMLSchema") || (XMLSchema.http___www_w3_org_2001_XMLSchema.enumeration.CanDeserialize(xr, "enumeration", "http://www.w3.org/2001/XMLSchema") || (XMLSchema.http___www_w3_org_2001_XMLSchema.whiteSpace.CanDeserialize(xr, "whiteSpace", "http://www.w3.org/2001/XMLSchema") || XMLSchema.http___www_w3_org_2001_XMLSchema.pattern.CanDeserialize(xr, "pattern", "http://www.w3.org/2001/XMLSchema"))))))))))));
            }

            /// <summary>
            /// Only the first non-null member in the fixed order is validated, and any others set
            /// at the same time are not checked. When all twelve are null, one
            /// NonEmptyChoiceRequired violation is reported at the plain path.
            /// </summary>
            public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
                if (!calledFromDerived) {
                    ctx.OnBeforeValidate(this, path, anonymous);
                }

                if ((this.minExclusive != null)) {
                    // Passes anonymous as false and calledFromDerived as false. The member
                    // therefore receives the path already built here, and it runs its own before
                    // and after context calls.
                    this.minExclusive.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}minExclusive" + ((index != null)
                                    ? ("[" + ((index + 1)) + "]")
                                    : ""), false, false, 0);
                }
                else {
                    // This point is reached only when minExclusive is null. The same else nesting
                    // continues through all twelve members, so exactly one branch runs per call.
                    if ((this.minInclusive != null)) {
                        this.minInclusive.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}minInclusive" + ((index != null)
                                        ? ("[" + ((index + 1)) + "]")
                                        : ""), false, false, 0);
                    }
                    else {
                        if ((this.maxExclusive != null)) {
                            this.maxExclusive.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}maxExclusive" + ((index != null)
                                            ? ("[" + ((index + 1)) + "]")
                                            : ""), false, false, 0);
                        }
                        else {
                            if ((this.maxInclusive != null)) {
                                this.maxInclusive.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}maxInclusive" + ((index != null)
                                                ? ("[" + ((index + 1)) + "]")
                                                : ""), false, false, 0);
                            }
                            else {
                                if ((this.totalDigits != null)) {
                                    this.totalDigits.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}totalDigits" + ((index != null)
                                                    ? ("[" + ((index + 1)) + "]")
                                                    : ""), false, false, 0);
                                }
                                else {
                                    if ((this.fractionDigits != null)) {
                                        this.fractionDigits.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}fractionDigits" + ((index != null)
                                                        ? ("[" + ((index + 1)) + "]")
                                                        : ""), false, false, 0);
                                    }
                                    else {
                                        if ((this.length != null)) {
                                            this.length.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}length" + ((index != null)
                                                            ? ("[" + ((index + 1)) + "]")
                                                            : ""), false, false, 0);
                                        }
                                        else {
                                            if ((this.minLength != null)) {
                                                this.minLength.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}minLength" + ((index != null)
                                                                ? ("[" + ((index + 1)) + "]")
                                                                : ""), false, false, 0);
                                            }
                                            else {
                                                if ((this.maxLength != null)) {
                                                    this.maxLength.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}maxLength" + ((index != null)
                                                                    ? ("[" + ((index + 1)) + "]")
                                                                    : ""), false, false, 0);
                                                }
                                                else {
                                                    if ((this.enumeration != null)) {
                                                        this.enumeration.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}enumeration" + ((index != null)
                                                                        ? ("[" + ((index + 1)) + "]")
                                                                        : ""), false, false, 0);
                                                    }
                                                    else {
                                                        if ((this.whiteSpace != null)) {
                                                            this.whiteSpace.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}whiteSpace" + ((index != null)
                                                                            ? ("[" + ((index + 1)) + "]")
                                                                            : ""), false, false, 0);
                                                        }
                                                        else {
                                                            if ((this.pattern != null)) {
                                                                // pattern is the last member checked. Only when it
                                                                // is also null does control fall through to the
                                                                // NonEmptyChoiceRequired violation below.
                                                                this.pattern.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}pattern" + ((index != null)
                                                                                ? ("[" + ((index + 1)) + "]")
                                                                                : ""), false, false, 0);
                                                            }
                                                            else {
                                                                // The path here is not extended with a member name,
                                                                // because there is no member to name.
                                                                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null));
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                if (!calledFromDerived) {
                    ctx.Validate(this, path, anonymous);
                }
            }

            /// <summary>
            /// Unlike Validate, this helper checks the member even when another member comes first
            /// in the choice. Its path carries no index suffix.
            /// </summary>
            public void ValidateMinExclusive(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                // No path is derived in this class when the path is null.
                if ((this.minExclusive != null)) {
                    this.minExclusive.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}minExclusive", false, false, 0);
                }
            }

            /// <summary>
            /// Works like ValidateMinExclusive but for minInclusive. A null member is skipped
            /// silently and is not reported as a violation.
            /// </summary>
            public void ValidateMinInclusive(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.minInclusive != null)) {
                    this.minInclusive.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}minInclusive", false, false, 0);
                }
            }

            /// <summary>
            /// None of these per-member helpers calls OnBeforeValidate or ctx.Validate for the
            /// choice itself. Only the member's own Validate brackets its checks.
            /// </summary>
            public void ValidateMaxExclusive(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.maxExclusive != null)) {
                    this.maxExclusive.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}maxExclusive", false, false, 0);
                }
            }

            public void ValidateMaxInclusive(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.maxInclusive != null)) {
                    this.maxInclusive.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}maxInclusive", false, false, 0);
                }
            }

            /// <summary>
            /// As with the other helpers, the index suffix is absent, so paths here are
            /// "…/Q{…}totalDigits" rather than "…/Q{…}totalDigits[1]".
            /// </summary>
            public void ValidateTotalDigits(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.totalDigits != null)) {
                    this.totalDigits.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}totalDigits", false, false, 0);
                }
            }

            public void ValidateFractionDigits(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.fractionDigits != null)) {
                    this.fractionDigits.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}fractionDigits", false, false, 0);
                }
            }

            public void ValidateLength(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.length != null)) {
                    this.length.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}length", false, false, 0);
                }
            }

            public void ValidateMinLength(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.minLength != null)) {
                    this.minLength.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}minLength", false, false, 0);
                }
            }

            public void ValidateMaxLength(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.maxLength != null)) {
                    this.maxLength.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}maxLength", false, false, 0);
                }
            }

            public void ValidateEnumeration(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.enumeration != null)) {
                    this.enumeration.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}enumeration", false, false, 0);
                }
            }

            public void ValidateWhiteSpace(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.whiteSpace != null)) {
                    this.whiteSpace.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}whiteSpace", false, false, 0);
                }
            }

            /// <summary>
            /// pattern's helper follows the same form. Calling all twelve helpers validates every
            /// set member, which Validate alone does not.
            /// </summary>
            public void ValidatePattern(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.pattern != null)) {
                    this.pattern.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}pattern", false, false, 0);
                }
            }

            /// <summary>
            /// The "xs:"-prefixed label matches the Label that ToNode gives the member's node.
            /// Optional=false is marked on every alternative, even though only one is needed to
            /// satisfy Validate.
            /// </summary>
            [FieldAttribute(Label="xs:minExclusive", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:facets:_choice_0:minExclusive")]
            public minExclusive minExclusive {
                get {
                    return this._minExclusive;
                }
                set {
                    // The same reference-equality rule and parent assignment apply to each of the
                    // twelve facet setters.
                    if ((value != this._minExclusive)) {
                        this._minExclusive = value;
                        if ((value != null)) {
                            // The facet's __Parent points at this choice object, not at the
                            // enclosing facets_group.
                            value.__Parent = this;
                        }
                        // The property name is passed as a literal, so CallerMemberName's default
                        // is not used. The event name stays "minExclusive" even if the call is
                        // moved.
                        this.NotifyPropertyChanged("minExclusive");
                    }
                }
            }

            [FieldAttribute(Label="xs:minInclusive", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:facets:_choice_0:minInclusive")]
            public minInclusive minInclusive {
                get {
                    return this._minInclusive;
                }
                set {
                    if ((value != this._minInclusive)) {
                        this._minInclusive = value;
                        if ((value != null)) {
                            value.__Parent = this;
                        }
                        this.NotifyPropertyChanged("minInclusive");
                    }
                }
            }

            [FieldAttribute(Label="xs:maxExclusive", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:facets:_choice_0:maxExclusive")]
            public maxExclusive maxExclusive {
                get {
                    return this._maxExclusive;
                }
                set {
                    if ((value != this._maxExclusive)) {
                        this._maxExclusive = value;
                        if ((value != null)) {
                            value.__Parent = this;
                        }
                        this.NotifyPropertyChanged("maxExclusive");
                    }
                }
            }

            [FieldAttribute(Label="xs:maxInclusive", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:facets:_choice_0:maxInclusive")]
            public maxInclusive maxInclusive {
                get {
                    return this._maxInclusive;
                }
                set {
                    if ((value != this._maxInclusive)) {
                        this._maxInclusive = value;
                        if ((value != null)) {
                            value.__Parent = this;
                        }
                        this.NotifyPropertyChanged("maxInclusive");
                    }
                }
            }

            [FieldAttribute(Label="xs:totalDigits", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:facets:_choice_0:totalDigits")]
            public totalDigits totalDigits {
                get {
                    return this._totalDigits;
                }
                set {
                    if ((value != this._totalDigits)) {
                        this._totalDigits = value;
                        if ((value != null)) {
                            value.__Parent = this;
                        }
                        this.NotifyPropertyChanged("totalDigits");
                    }
                }
            }

            [FieldAttribute(Label="xs:fractionDigits", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:facets:_choice_0:fractionDigits")]
            public fractionDigits fractionDigits {
                get {
                    return this._fractionDigits;
                }
                set {
                    if ((value != this._fractionDigits)) {
                        this._fractionDigits = value;
                        if ((value != null)) {
                            value.__Parent = this;
                        }
                        this.NotifyPropertyChanged("fractionDigits");
                    }
                }
            }

            [FieldAttribute(Label="xs:length", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:facets:_choice_0:length")]
            public length length {
                get {
                    return this._length;
                }
                set {
                    if ((value != this._length)) {
                        this._length = value;
                        if ((value != null)) {
                            value.__Parent = this;
                        }
                        this.NotifyPropertyChanged("length");
                    }
                }
            }

            [FieldAttribute(Label="xs:minLength", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:facets:_choice_0:minLength")]
            public minLength minLength {
                get {
                    return this._minLength;
                }
                set {
                    if ((value != this._minLength)) {
                        this._minLength = value;
                        if ((value != null)) {
                            value.__Parent = this;
                        }
                        this.NotifyPropertyChanged("minLength");
                    }
                }
            }

            [FieldAttribute(Label="xs:maxLength", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:facets:_choice_0:maxLength")]
            public maxLength maxLength {
                get {
                    return this._maxLength;
                }
                set {
                    if ((value != this._maxLength)) {
                        this._maxLength = value;
                        if ((value != null)) {
                            value.__Parent = this;
                        }
                        this.NotifyPropertyChanged("maxLength");
                    }
                }
            }

            [FieldAttribute(Label="xs:enumeration", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:facets:_choice_0:enumeration")]
            public enumeration enumeration {
                get {
                    return this._enumeration;
                }
                set {
                    if ((value != this._enumeration)) {
                        this._enumeration = value;
                        if ((value != null)) {
                            value.__Parent = this;
                        }
                        this.NotifyPropertyChanged("enumeration");
                    }
                }
            }

            [FieldAttribute(Label="xs:whiteSpace", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:facets:_choice_0:whiteSpace")]
            public whiteSpace whiteSpace {
                get {
                    return this._whiteSpace;
                }
                set {
                    if ((value != this._whiteSpace)) {
                        this._whiteSpace = value;
                        if ((value != null)) {
                            value.__Parent = this;
                        }
                        this.NotifyPropertyChanged("whiteSpace");
                    }
                }
            }

            [FieldAttribute(Label="xs:pattern", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:facets:_choice_0:pattern")]
            public pattern pattern {
                get {
                    return this._pattern;
                }
                set {
                    if ((value != this._pattern)) {
                        this._pattern = value;
                        if ((value != null)) {
                            value.__Parent = this;
                        }
                        this.NotifyPropertyChanged("pattern");
                    }
                }
            }

            /// <summary>
            /// XmlIgnore and NotMapped keep this back-reference out of XmlSerializer output and
            /// data mapping, in the same way as the outer group's __Parent.
            /// </summary>
            [XmlIgnore]
            [FieldAttribute(Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:facets:_choice_0:__Parent")]
            [NotMapped]
            public object __Parent {
                get {
                    return this.__ParentObj_;
                }
                set {
                    // The outer group's _choice_0 setter stores the owning group here. Nothing in
                    // this class raises an event for it.
                    this.__ParentObj_ = value;
                }
            }

            /// <summary>
            /// Each member is cloned, so the copy owns its facets. Each assignment goes through the
            /// setter, which points the cloned facet's __Parent to dest and raises PropertyChanged on
            /// dest when the reference changes. The ctx argument is used only for AfterCopy.
            /// </summary>
            public XMLSchema.http___www_w3_org_2001_XMLSchema.facets_group.__choiceType_0 CopyTo(XMLSchema.http___www_w3_org_2001_XMLSchema.facets_group.__choiceType_0 dest, obvaRel.Util.MappingContext ctx) {
                // minExclusive
                if ((this.minExclusive != null)) {
                    // Clone returns object, so the result is cast back to the member type before
                    // it goes through the setter.
                    dest.minExclusive = (minExclusive)this.minExclusive.Clone();
                }
                else {
                    // A null source member clears dest's member. Members that dest held before the
                    // copy are therefore not kept.
                    dest.minExclusive = null;
                }
                // minInclusive
                if ((this.minInclusive != null)) {
                    // Every member is copied, not only the first set one. A source with two set
                    // members gives a dest with two cloned members.
                    dest.minInclusive = (minInclusive)this.minInclusive.Clone();
                }
                else {
                    dest.minInclusive = null;
                }
                // maxExclusive
                if ((this.maxExclusive != null)) {
                    dest.maxExclusive = (maxExclusive)this.maxExclusive.Clone();
                }
                else {
                    dest.maxExclusive = null;
                }
                // maxInclusive
                if ((this.maxInclusive != null)) {
                    dest.maxInclusive = (maxInclusive)this.maxInclusive.Clone();
                }
                else {
                    dest.maxInclusive = null;
                }
                // totalDigits
                if ((this.totalDigits != null)) {
                    dest.totalDigits = (totalDigits)this.totalDigits.Clone();
                }
                else {
                    dest.totalDigits = null;
                }
                // fractionDigits
                if ((this.fractionDigits != null)) {
                    dest.fractionDigits = (fractionDigits)this.fractionDigits.Clone();
                }
                else {
                    dest.fractionDigits = null;
                }
                // length
                if ((this.length != null)) {
                    dest.length = (length)this.length.Clone();
                }
                else {
                    dest.length = null;
                }
                // minLength
                if ((this.minLength != null)) {
                    dest.minLength = (minLength)this.minLength.Clone();
                }
                else {
                    dest.minLength = null;
                }
                // maxLength
                if ((this.maxLength != null)) {
                    dest.maxLength = (maxLength)this.maxLength.Clone();
                }
                else {
                    dest.maxLength = null;
                }
                // enumeration
                if ((this.enumeration != null)) {
                    dest.enumeration = (enumeration)this.enumeration.Clone();
                }
                else {
                    dest.enumeration = null;
                }
                // whiteSpace
                if ((this.whiteSpace != null)) {
                    dest.whiteSpace = (whiteSpace)this.whiteSpace.Clone();
                }
                else {
                    dest.whiteSpace = null;
                }
                // pattern
                if ((this.pattern != null)) {
                    // pattern is the last member copied. After this every field of dest mirrors
                    // the source, either as a clone or as null.
                    dest.pattern = (pattern)this.pattern.Clone();
                }
                else {
                    dest.pattern = null;
                }
                // AfterCopy runs only after every member is assigned, so any hook in the context
                // sees a fully populated dest.
                ctx.AfterCopy(this, dest);
                // Returns the same dest that was passed in, so callers can chain or ignore the
                // result.
                return dest;
            }

            public object Clone() {
                // A new MappingContext per call means instance mappings from this clone do not
                // carry over to another.
                return this.CopyTo(new XMLSchema.http___www_w3_org_2001_XMLSchema.facets_group.__choiceType_0(), new obvaRel.Util.MappingContext());
            }

            public XMLSchema.http___www_w3_org_2001_XMLSchema.facets_group.__choiceType_0 CopyToAtomic(XMLSchema.http___www_w3_org_2001_XMLSchema.facets_group.__choiceType_0 dest) {
                // The choice has no atomic values of its own, so nothing is copied and dest comes
                // back unchanged.
                return dest;
            }

            /// <summary>
            /// Returns the first non-null member in the fixed choice order, or null when none is
            /// set. If several members are set, only the first is ever visible here.
            /// </summary>
            public object GetValue() {
                if ((this.minExclusive != null)) {
                    return this.minExclusive;
                }
                else {
                    if ((this.minInclusive != null)) {
                        return this.minInclusive;
                    }
                    else {
                        if ((this.maxExclusive != null)) {
                            return this.maxExclusive;
                        }
                        else {
                            if ((this.maxInclusive != null)) {
                                return this.maxInclusive;
                            }
                            else {
                                if ((this.totalDigits != null)) {
                                    return this.totalDigits;
                                }
                                else {
                                    if ((this.fractionDigits != null)) {
                                        return this.fractionDigits;
                                    }
                                    else {
                                        if ((this.length != null)) {
                                            return this.length;
                                        }
                                        else {
                                            if ((this.minLength != null)) {
                                                return this.minLength;
                                            }
                                            else {
                                                if ((this.maxLength != null)) {
                                                    return this.maxLength;
                                                }
                                                else {
                                                    if ((this.enumeration != null)) {
                                                        return this.enumeration;
                                                    }
                                                    else {
                                                        if ((this.whiteSpace != null)) {
                                                            return this.whiteSpace;
                                                        }
                                                        else {
                                                            if ((this.pattern != null)) {
                                                                return this.pattern;
                                                            }
                                                            else {
                                                                // Also reached for a choice that was built by a
                                                                // default constructor and never filled, such as the
                                                                // one facets_group.InitDefaults creates.
                                                                return null;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Yields null, not an empty string, when no member is set. The outer ToString turns
            /// that into "" through string.Concat and then filters it out.
            /// </summary>
            public override string ToString() {
                if ((this.minExclusive != null)) {
                    // The text of the first set member is the whole result. The text of any later
                    // set member is never included.
                    return this.minExclusive.ToString();
                }
                else {
                    if ((this.minInclusive != null)) {
                        return this.minInclusive.ToString();
                    }
                    else {
                        if ((this.maxExclusive != null)) {
                            return this.maxExclusive.ToString();
                        }
                        else {
                            if ((this.maxInclusive != null)) {
                                return this.maxInclusive.ToString();
                            }
                            else {
                                if ((this.totalDigits != null)) {
                                    return this.totalDigits.ToString();
                                }
                                else {
                                    if ((this.fractionDigits != null)) {
                                        return this.fractionDigits.ToString();
                                    }
                                    else {
                                        if ((this.length != null)) {
                                            return this.length.ToString();
                                        }
                                        else {
                                            if ((this.minLength != null)) {
                                                return this.minLength.ToString();
                                            }
                                            else {
                                                if ((this.maxLength != null)) {
                                                    return this.maxLength.ToString();
                                                }
                                                else {
                                                    if ((this.enumeration != null)) {
                                                        return this.enumeration.ToString();
                                                    }
                                                    else {
                                                        if ((this.whiteSpace != null)) {
                                                            return this.whiteSpace.ToString();
                                                        }
                                                        else {
                                                            if ((this.pattern != null)) {
                                                                return this.pattern.ToString();
                                                            }
                                                            else {
                                                                // A null here becomes "" in the outer group's
                                                                // ToString, which then drops it from the output.
                                                                return null;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// When a member is set, this returns that member's own node, not _n. _n is still
            /// registered in ctx with ValueObj set to this, so a later visit of the same object
            /// reuses _n through TryGetNode. _n itself is returned only when every member is null.
            /// </summary>
            public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
                if ((ctx == null)) {
                    ctx = new obvaRel.Util.MappingContextBase();
                }
                if ((_n == null)) {
                    // The name "_choice_0" is used only when no node is given. The outer group
                    // always passes its own node with that same name.
                    _n = new Node() {
                            Name="_choice_0"};
                }
                Node tmp_Node;
                // A repeat visit copies the children of the node already built for this object
                // instead of recursing again. This keeps shared or cyclic references from being
                // expanded twice.
                if (ctx.TryGetNode(this, out tmp_Node)) {
                    _n.AddChildrenFromTypeNode(tmp_Node);
                    return _n;
                }
                // Registration comes before the member is converted, so a cycle back to this
                // object finds the node and stops.
                ctx.AddNode(this, _n);
                // ValueObj is set before any member is converted, unlike the outer group's ToNode,
                // which sets it last. The registered node therefore already carries this object
                // while the member is converted.
                _n.ValueObj = this;
                if ((this.minExclusive != null)) {
                    // The member's node gets MinOccurs and MaxOccurs of 1 and the "xs:"-prefixed
                    // label. Passing the same ctx lets the member's own duplicate check share this
                    // map. The outer group adds whatever the member's ToNode returns in place of
                    // its _choice_0 node.
                    return this.minExclusive.ToNode(new Node() {
                                    Name="minExclusive",
                                    Label="xs:minExclusive",
                                    ValueObj=this.minExclusive,
                                    MinOccurs=1,
                                    MaxOccurs=1}, ctx);
                }
                else {
                    if ((this.minInclusive != null)) {
                        return this.minInclusive.ToNode(new Node() {
                                        Name="minInclusive",
                                        Label="xs:minInclusive",
                                        ValueObj=this.minInclusive,
                                        MinOccurs=1,
                                        MaxOccurs=1}, ctx);
                    }
                    else {
                        if ((this.maxExclusive != null)) {
                            return this.maxExclusive.ToNode(new Node() {
                                            Name="maxExclusive",
                                            Label="xs:maxExclusive",
                                            ValueObj=this.maxExclusive,
                                            MinOccurs=1,
                                            MaxOccurs=1}, ctx);
                        }
                        else {
                            if ((this.maxInclusive != null)) {
                                return this.maxInclusive.ToNode(new Node() {
                                                Name="maxInclusive",
                                                Label="xs:maxInclusive",
                                                ValueObj=this.maxInclusive,
                                                MinOccurs=1,
                                                MaxOccurs=1}, ctx);
                            }
                            else {
                                if ((this.totalDigits != null)) {
                                    return this.totalDigits.ToNode(new Node() {
                                                    Name="totalDigits",
                                                    Label="xs:totalDigits",
                                                    ValueObj=this.totalDigits,
                                                    MinOccurs=1,
                                                    MaxOccurs=1}, ctx);
                                }
                                else {
                                    if ((this.fractionDigits != null)) {
                                        return this.fractionDigits.ToNode(new Node() {
                                                        Name="fractionDigits",
                                                        Label="xs:fractionDigits",
                                                        ValueObj=this.fractionDigits,
                                                        MinOccurs=1,
                                                        MaxOccurs=1}, ctx);
                                    }
                                    else {
                                        if ((this.length != null)) {
                                            return this.length.ToNode(new Node() {
                                                            Name="length",
                                                            Label="xs:length",
                                                            ValueObj=this.length,
                                                            MinOccurs=1,
                                                            MaxOccurs=1}, ctx);
                                        }
                                        else {
                                            if ((this.minLength != null)) {
                                                return this.minLength.ToNode(new Node() {
                                                                Name="minLength",
                                                                Label="xs:minLength",
                                                                ValueObj=this.minLength,
                                                                MinOccurs=1,
                                                                MaxOccurs=1}, ctx);
                                            }
                                            else {
                                                if ((this.maxLength != null)) {
                                                    return this.maxLength.ToNode(new Node() {
                                                                    Name="maxLength",
                                                                    Label="xs:maxLength",
                                                                    ValueObj=this.maxLength,
                                                                    MinOccurs=1,
                                                                    MaxOccurs=1}, ctx);
                                                }
                                                else {
                                                    if ((this.enumeration != null)) {
                                                        return this.enumeration.ToNode(new Node() {
                                                                        Name="enumeration",
                                                                        Label="xs:enumeration",
                                                                        ValueObj=this.enumeration,
                                                                        MinOccurs=1,
                                                                        MaxOccurs=1}, ctx);
                                                    }
                                                    else {
                                                        if ((this.whiteSpace != null)) {
                                                            return this.whiteSpace.ToNode(new Node() {
                                                                            Name="whiteSpace",
                                                                            Label="xs:whiteSpace",
                                                                            ValueObj=this.whiteSpace,
                                                                            MinOccurs=1,
                                                                            MaxOccurs=1}, ctx);
                                                        }
                                                        else {
                                                            if ((this.pattern != null)) {
                                                                // pattern is the last alternative. The result of its
                                                                // ToNode is returned directly, like that of every
                                                                // earlier member.
                                                                return this.pattern.ToNode(new Node() {
                                                                                Name="pattern",
                                                                                Label="xs:pattern",
                                                                                ValueObj=this.pattern,
                                                                                MinOccurs=1,
                                                                                MaxOccurs=1}, ctx);
                                                            }
                                                            else {
                                                                // Reached only when every member is null, which
                                                                // gives a node with ValueObj set and no children.
                                                                return _n;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
