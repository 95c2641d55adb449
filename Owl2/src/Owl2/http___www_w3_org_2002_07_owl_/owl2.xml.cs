/*
 * Reads, writes, copies and validates an OWL 2 XML data range, held as a wrapper around one choice
 * object that has six alternative slots. Static Deserialize builds the wrapper, asks the choice
 * type whether the reader sits on any alternative, and then fills the first alternative that comes
 * back non-null. Serialize passes every slot to XmlUtil with its owl element name, in the same
 * order that Deserialize tries them. Validate runs from the wrapper into the choice. It reports
 * Required when the choice itself is null and NonEmptyChoiceRequired when no slot is set. In both
 * classes a setter raises PropertyChanged only when it receives a different reference, and CopyTo
 * builds fresh instances for every non-null member.
 */
namespace Owl2.http___www_w3_org_2002_07_owl_ {
    using System.Xml;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System.Linq;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// The Field attribute links the class to the DataRange node of the owl namespace. The wrapper
    /// stores no data of its own: it keeps only _choice_0 and delegates serialization, string
    /// output and validation to it.
    /// </summary>
    [Field(NodeUri="http://www.w3.org/2002/07/owl#:DataRange", XsdFile="C:\\git\\ezprava\\Data\\xsd\\OWL\\owl2-xml.xsd")]
    public class DataRange_group : INativeSerializable, IValidatable, INotifyPropertyChanged {
        
        /// <summary>
        /// The constructor sets this field to an empty choice, and Deserialize either keeps that or
        /// replaces it with a non-null result, so it is null only if a caller assigns null.
        /// </summary>
        private DataRange_group.__choiceType_0 ___choice_0;
        
        [Field(Label="_choice_0", Required=true, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:DataRange:_choice_0")]
        public DataRange_group.__choiceType_0 _choice_0 {
            get {
                return this.___choice_0;
            }
            set {
                // The test is by reference, so assigning the current instance again raises no
                // event, while assigning a distinct but equal instance does.
                if ((object.ReferenceEquals(value, this.___choice_0) != true)) {
                    this.___choice_0 = value;
                    this.NotifyPropertyChanged("_choice_0");
                }
            }
        }
        
        /// <summary>
        /// Deep-copies into dest by giving it a new choice instance filled by the choice's own
        /// CopyTo. When this choice is null, dest keeps whatever choice it already had, which for a
        /// freshly constructed dest is an empty one. Returns dest so the call can be chained.
        /// </summary>
        public DataRange_group CopyTo(DataRange_group dest) {
            if ((this._choice_0 != null)) {
                dest._choice_0 = this._choice_0.CopyTo(new DataRange_group.__choiceType_0());
            }
            return dest;
        }
        
        public override string ToString() {
            // string.Concat on a single null argument yields an empty string, so a null choice
            // gives an empty entry here that the filter below drops.
            string[] @__o = new string[] {
                    string.Concat(this._choice_0)};
            // Entries equal to the empty string are removed before joining, so an empty piece adds
            // no stray separator.
            return LinqUtil.Join(@__o.Where(o => (o != "")), ", ");
        }
        
        /// <summary>
        /// Starting with an empty choice means a new wrapper fails validation with
        /// NonEmptyChoiceRequired from the choice, rather than with Required from
        /// Validate_choice_0.
        /// </summary>
        public DataRange_group() {
            this._choice_0 = new DataRange_group.__choiceType_0();
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// CallerMemberName fills in the caller's name only when no argument is given. The setters
        /// here pass the property name explicitly, so the event carries it either way.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "") {
            if ((PropertyChanged != null)) {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// All output goes through XmlUtil with the choice object, and the wrapper contributes
        /// nothing of its own to the XML.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteOpaqueSerializableElement(xw, this._choice_0);
        }
        
        /// <summary>
        /// Throws on every call, so this type can be written only through Serialize.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            throw new System.Exception();
        }
        
        /// <summary>
        /// MoveToElement returns the reader from any attribute to its element before the object is
        /// registered with ObjectParsingStart. If CanDeserialize is false, _choice_0 stays the
        /// empty choice from the constructor rather than becoming null.
        /// </summary>
        public static DataRange_group Deserialize(XmlReaderEx xr) {
            DataRange_group @__o = new DataRange_group();
            xr.MoveToElement();
            xr.ObjectParsingStart(@__o);
            if (DataRange_group.__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2002/07/owl#")) {
                @__o._choice_0 = DataRange_group.__choiceType_0.Deserialize(xr);
            }
            xr.ObjectParsingEnd(@__o);
            return @__o;
        }
        
        /// <summary>
        /// The localName and ns arguments are ignored and fixed values are passed on, so the answer
        /// depends only on whether the reader is at one of the six alternatives.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return DataRange_group.__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2002/07/owl#");
        }
        
        /// <summary>
        /// When calledFromDerived is true, the OnBeforeValidate and ctx.Validate hooks are skipped
        /// and left to the caller. The steps run in this order: the before hook, the child check,
        /// then the after hook. The index argument is not used here.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, 
                bool calledFromDerived = false, System.Nullable<int> index = 0) {
            if ((calledFromDerived != true)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            Validate_choice_0(ctx, path);
            if ((calledFromDerived != true)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// The child is validated with the unchanged path, anonymous set to true and index 0. The
        /// choice then extends that path itself, for example a path "r" becomes "r/" plus the
        /// qualified Datatype step plus "[1]".
        /// </summary>
        public void Validate_choice_0(ValidationContext ctx, string path = null) {
            if ((this._choice_0 != null)) {
                this._choice_0.Validate(ctx, path, true, false, 0);
            }
            else {
                // With a null path, string concatenation treats null as empty, so the violation
                // path becomes just "/" followed by the qualified _choice_0 name.
                ctx.AddViolation(new SchemaViolation((path + "/Q{http://www.w3.org/2002/07/owl#}_choice_0"), "Required"));
            }
        }
        
        /// <summary>
        /// Holds six alternative data-range slots. The setters do not clear the other slots, so
        /// several can be set at once. ToString and Validate then act only on the first non-null
        /// slot in declaration order, while CopyTo and Serialize handle all of them.
        /// </summary>
        [Field(NodeUri="http://www.w3.org/2002/07/owl#:DataRange:_choice_0")]
        public class __choiceType_0 : INativeSerializable, IValidatable, INotifyPropertyChanged {
            
            /// <summary>
            /// The order of these six slots, from Datatype to DatatypeRestriction, is the priority
            /// order used by ToString, Deserialize and Validate.
            /// </summary>
            private Datatype __Datatype;
            
            private DataIntersectionOf __DataIntersectionOf;
            
            private DataUnionOf __DataUnionOf;
            
            private DataComplementOf __DataComplementOf;
            
            private DataOneOf __DataOneOf;
            
            private DatatypeRestriction __DatatypeRestriction;
            
            [Field(Label="owl:Datatype", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:DataRange:_choice_0:Datatype")]
            public Datatype Datatype {
                get {
                    return this.__Datatype;
                }
                set {
                    if ((object.ReferenceEquals(value, this.__Datatype) != true)) {
                        this.__Datatype = value;
                        this.NotifyPropertyChanged("Datatype");
                    }
                }
            }
            
            [Field(Label="owl:DataIntersectionOf", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:DataRange:_choice_0:DataIntersectionOf")]
            public DataIntersectionOf DataIntersectionOf {
                get {
                    return this.__DataIntersectionOf;
                }
                set {
                    if ((object.ReferenceEquals(value, this.__DataIntersectionOf) != true)) {
                        this.__DataIntersectionOf = value;
                        this.NotifyPropertyChanged("DataIntersectionOf");
                    }
                }
            }
            
            [Field(Label="owl:DataUnionOf", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:DataRange:_choice_0:DataUnionOf")]
            public DataUnionOf DataUnionOf {
                get {
                    return this.__DataUnionOf;
                }
                set {
                    if ((object.ReferenceEquals(value, this.__DataUnionOf) != true)) {
                        this.__DataUnionOf = value;
                        this.NotifyPropertyChanged("DataUnionOf");
                    }
                }
            }
            
            [Field(Label="owl:DataComplementOf", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:DataRange:_choice_0:DataComplementOf")]
            public DataComplementOf DataComplementOf {
                get {
                    return this.__DataComplementOf;
                }
                set {
                    if ((object.ReferenceEquals(value, this.__DataComplementOf) != true)) {
                        this.__DataComplementOf = value;
                        this.NotifyPropertyChanged("DataComplementOf");
                    }
                }
            }
            
            [Field(Label="owl:DataOneOf", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:DataRange:_choice_0:DataOneOf")]
            public DataOneOf DataOneOf {
                get {
                    return this.__DataOneOf;
                }
                set {
                    if ((object.ReferenceEquals(value, this.__DataOneOf) != true)) {
                        this.__DataOneOf = value;
                        this.NotifyPropertyChanged("DataOneOf");
                    }
                }
            }
            
            [Field(Label="owl:DatatypeRestriction", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:DataRange:_choice_0:DatatypeRestriction")]
            public DatatypeRestriction DatatypeRestriction {
                get {
                    return this.__DatatypeRestriction;
                }
                set {
                    if ((object.ReferenceEquals(value, this.__DatatypeRestriction) != true)) {
                        this.__DatatypeRestriction = value;
                        this.NotifyPropertyChanged("DatatypeRestriction");
                    }
                }
            }
            
            /// <summary>
            /// Copies each non-null slot into a new instance through that type's CopyTo. Null slots
            /// leave the matching slots of dest untouched, so copying into a reused dest can keep
            /// alternatives that this object does not have.
            /// </summary>
            public DataRange_group.__choiceType_0 CopyTo(DataRange_group.__choiceType_0 dest) {
                if ((this.Datatype != null)) {
                    dest.Datatype = this.Datatype.CopyTo(new Datatype());
                }
                if ((this.DataIntersectionOf != null)) {
                    dest.DataIntersectionOf = this.DataIntersectionOf.CopyTo(new DataIntersectionOf());
                }
                if ((this.DataUnionOf != null)) {
                    dest.DataUnionOf = this.DataUnionOf.CopyTo(new DataUnionOf());
                }
                if ((this.DataComplementOf != null)) {
                    dest.DataComplementOf = this.DataComplementOf.CopyTo(new DataComplementOf());
                }
                if ((this.DataOneOf != null)) {
                    dest.DataOneOf = this.DataOneOf.CopyTo(new DataOneOf());
                }
                if ((this.DatatypeRestriction != null)) {
                    dest.DatatypeRestriction = this.DatatypeRestriction.CopyTo(new DatatypeRestriction());
                }
                return dest;
            }
            
            /// <summary>
            /// Returns the text of the first non-null slot in priority order. For example, with
            /// DataUnionOf and DataOneOf both set, only DataUnionOf's text is returned.
            /// </summary>
            public override string ToString() {
                if ((this.Datatype != null)) {
                    return this.Datatype.ToString();
                }
                else {
                    if ((this.DataIntersectionOf != null)) {
                        return this.DataIntersectionOf.ToString();
                    }
                    else {
                        if ((this.DataUnionOf != null)) {
                            return this.DataUnionOf.ToString();
                        }
                        else {
                            if ((this.DataComplementOf != null)) {
                                return this.DataComplementOf.ToString();
                            }
                            else {
                                if ((this.DataOneOf != null)) {
                                    return this.DataOneOf.ToString();
                                }
                                else {
                                    if ((this.DatatypeRestriction != null)) {
                                        return this.DatatypeRestriction.ToString();
                                    }
                                }
                            }
                        }
                    }
                }
                // This is reached when all six slots are null.
                return null;
            }
            
            public event PropertyChangedEventHandler PropertyChanged;
            
            protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "") {
                if ((PropertyChanged != null)) {
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            
            /// <summary>
            /// Each slot goes to WriteSerializableElement with the same local name and namespace
            /// that Deserialize and CanDeserialize check. This keeps written output readable by
            /// Deserialize in the same priority order.
            /// </summary>
            public virtual void Serialize(XmlWriter xw) {
                XmlUtil.WriteSerializableElement(xw, this.Datatype, "Datatype", "http://www.w3.org/2002/07/owl#");
                XmlUtil.WriteSerializableElement(xw, this.DataIntersectionOf, "DataIntersectionOf", "http://www.w3.org/2002/07/owl#");
                XmlUtil.WriteSerializableElement(xw, this.DataUnionOf, "DataUnionOf", "http://www.w3.org/2002/07/owl#");
                XmlUtil.WriteSerializableElement(xw, this.DataComplementOf, "DataComplementOf", "http://www.w3.org/2002/07/owl#");
                XmlUtil.WriteSerializableElement(xw, this.DataOneOf, "DataOneOf", "http://www.w3.org/2002/07/owl#");
                XmlUtil.WriteSerializableElement(xw, this.DatatypeRestriction, "DatatypeRestriction", "http://www.w3.org/2002/07/owl#");
            }
            
            /// <summary>
            /// Throws on every call, so the choice can be written only through Serialize.
            /// </summary>
            public virtual void SerializeAsElement(XmlWriter xw) {
                throw new System.Exception();
            }
            
            /// <summary>
            /// Tries the alternatives in priority order and returns as soon as one slot ends up
            /// non-null. For example, with the reader on a DataUnionOf element, the Datatype and
            /// DataIntersectionOf checks fail and leave their slots null, then DataUnionOf is read
            /// and the object returns with only that slot set.
            /// </summary>
            public static DataRange_group.__choiceType_0 Deserialize(XmlReaderEx xr) {
                DataRange_group.__choiceType_0 @__o = new DataRange_group.__choiceType_0();
                xr.MoveToElement();
                xr.ObjectParsingStart(@__o);
                if (Datatype.CanDeserialize(xr, "Datatype", "http://www.w3.org/2002/07/owl#")) {
                    @__o.Datatype = Datatype.Deserialize(xr);
                }
                // The test is on the slot rather than on CanDeserialize, so a match whose
                // Deserialize returned null falls through to the next alternative.
                if ((@__o.Datatype != null)) {
                    return @__o;
                }
                else {
                    if (DataIntersectionOf.CanDeserialize(xr, "DataIntersectionOf", "http://www.w3.org/2002/07/owl#")) {
                        @__o.DataIntersectionOf = DataIntersectionOf.Deserialize(xr);
                    }
                    if ((@__o.DataIntersectionOf != null)) {
                        return @__o;
                    }
                    else {
                        if (DataUnionOf.CanDeserialize(xr, "DataUnionOf", "http://www.w3.org/2002/07/owl#")) {
                            @__o.DataUnionOf = DataUnionOf.Deserialize(xr);
                        }
                        if ((@__o.DataUnionOf != null)) {
                            return @__o;
                        }
                        else {
                            if (DataComplementOf.CanDeserialize(xr, "DataComplementOf", "http://www.w3.org/2002/07/owl#")) {
                                @__o.DataComplementOf = DataComplementOf.Deserialize(xr);
                            }
                            if ((@__o.DataComplementOf != null)) {
                                return @__o;
                            }
                            else {
                                if (DataOneOf.CanDeserialize(xr, "DataOneOf", "http://www.w3.org/2002/07/owl#")) {
                                    @__o.DataOneOf = DataOneOf.Deserialize(xr);
                                }
                                if ((@__o.DataOneOf != null)) {
                                    return @__o;
                                }
                                else {
                                    if (DatatypeRestriction.CanDeserialize(xr, "DatatypeRestriction", "http://www.w3.org/2002/07/owl#")) {
                                        @__o.DatatypeRestriction = DatatypeRestriction.Deserialize(xr);
                                    }
                                    if ((@__o.DatatypeRestriction != null)) {
                                        return @__o;
                                    }
                                    else {
                                        // This point is reached only when no alternative produced
                                        // a value. The returned object then has all six slots null
                                        // and fails Validate with NonEmptyChoiceRequired.
                                        xr.ObjectParsingEnd(@__o);
                                        return @__o;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// Returns true when the reader is positioned at any of the six alternatives. The ||
            /// chain stops at the first match. The localName and ns arguments are ignored in favour
            /// of each alternative's fixed name and namespace.
            /// </summary>
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
                if ((Datatype.CanDeserialize(xr, "Datatype", "http://www.w3.org/2002/07/owl#") 
                            || (DataIntersectionOf.CanDeserialize(xr, "DataIntersectionOf", "http://www.w3.org/2002/07/owl#") 
                            || (DataUnionOf.CanDeserialize(xr, "DataUnionOf", "http://www.w3.org/2002/07/owl#") 
                            || (DataComplementOf.CanDeserialize(xr, "DataComplementOf", "http://www.w3.org/2002/07/owl#") 
                            || (DataOneOf.CanDeserialize(xr, "DataOneOf", "http://www.w3.org/2002/07/owl#") 
                            || DatatypeRestriction.CanDeserialize(xr, "DatatypeRestriction", "http://www.w3.org/2002/07/owl#"))))))) {
                    return true;
                }
                return false;
            }
            
            /// <summary>
            /// Validates only the first non-null slot, passing anonymous as false. The child path
            /// is built from three parts: path plus "/" (or nothing when path is null), the
            /// qualified slot name, and a one-based index when index is non-null. For example, path
            /// "r" with index 0 gives "r/" plus the qualified DataUnionOf name plus "[1]". With
            /// index null the bracket is omitted.
            /// </summary>
            public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, 
                    bool calledFromDerived = false, System.Nullable<int> index = 0) {
                if ((calledFromDerived != true)) {
                    ctx.OnBeforeValidate(this, path, anonymous);
                }
                // An else-if ladder, so a later slot is never validated while an earlier one is
                // set, even when the later one holds invalid content.
                if ((this.Datatype != null)) {
                    this.Datatype.Validate(ctx, (((path == null) 
                                        ? "" 
                                        : (path + "/")) 
                                        + ("Q{http://www.w3.org/2002/07/owl#}Datatype" 
                                        + ((index != null) 
                                        ? ("[" + ((index + 1) + "]")) 
                                        : "")))
                                        , false, false, 0);
                }
                else {
                    if ((this.DataIntersectionOf != null)) {
                        this.DataIntersectionOf.Validate(ctx, (((path == null) 
                                        ? "" 
                                        : (path + "/")) 
                                        + ("Q{http://www.w3.org/2002/07/owl#}DataIntersectionOf" 
                                        + ((index != null) 
                                        ? ("[" + ((index + 1) + "]")) 
                                        : "")))
                                        , false, false, 0);
                    }
                    else {
                        if ((this.DataUnionOf != null)) {
                            this.DataUnionOf.Validate(ctx, (((path == null) 
                                        ? "" 
                                        : (path + "/")) 
                                        + ("Q{http://www.w3.org/2002/07/owl#}DataUnionOf" 
                                        + ((index != null) 
                                        ? ("[" + ((index + 1) + "]")) 
                                        : "")))
                                        , false, false, 0);
                        }
                        else {
                            if ((this.DataComplementOf != null)) {
                                this.DataComplementOf.Validate(ctx, (((path == null) 
                                        ? "" 
                                        : (path + "/")) 
                                        + ("Q{http://www.w3.org/2002/07/owl#}DataComplementOf" 
                                        + ((index != null) 
                                        ? ("[" + ((index + 1) + "]")) 
                                        : "")))
                                        , false, false, 0);
                            }
                            else {
                                if ((this.DataOneOf != null)) {
                                    this.DataOneOf.Validate(ctx, (((path == null) 
                                        ? "" 
                                        : (path + "/")) 
                                        + ("Q{http://www.w3.org/2002/07/owl#}DataOneOf" 
                                        + ((index != null) 
                                        ? ("[" + ((index + 1) + "]")) 
                                        : "")))
                                        , false, false, 0);
                                }
                                else {
                                    if ((this.DatatypeRestriction != null)) {
                                        this.DatatypeRestriction.Validate(ctx, (((path == null) 
                                        ? "" 
                                        : (path + "/")) 
                                        + ("Q{http://www.w3.org/2002/07/owl#}DatatypeRestriction" 
                                        + ((index != null) 
                                        ? ("[" + ((index + 1) + "]")) 
                                        : "")))
                                        , false, false, 0);
                                    }
                                    else {
                                        // The violation is recorded against path itself rather
                                        // than a child path, because no slot exists to name.
                                        ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired"));
                                    }
                                }
                            }
                        }
                    }
                }
                // The closing hook runs after the slot checks, so ctx sees the object only once
                // its children have been checked.
                if ((calledFromDerived != true)) {
                    ctx.Validate(this, path, anonymous);
                }
            }
            
            /// <summary>
            /// Validates the Datatype slot alone and does nothing when it is null. Unlike Validate
            /// it runs no before or after hooks and adds no index suffix, so path "r" gives "r/"
            /// plus the qualified Datatype name. Validate in this class does not call it.
            /// </summary>
            public void ValidateDatatype(ValidationContext ctx, string path = null) {
                if ((this.Datatype != null)) {
                    this.Datatype.Validate(ctx, (((path == null) 
                                    ? "" 
                                    : (path + "/")) 
                                    + "Q{http://www.w3.org/2002/07/owl#}Datatype"), false, false, 0);
                }
            }
            
            /// <summary>
            /// Validates the DataIntersectionOf slot without checking any other slot. A null slot
            /// adds no violation here, unlike the empty-choice check in Validate.
            /// </summary>
            public void ValidateDataIntersectionOf(ValidationContext ctx, string path = null) {
                if ((this.DataIntersectionOf != null)) {
                    this.DataIntersectionOf.Validate(ctx, (((path == null) 
                                    ? "" 
                                    : (path + "/")) 
                                    + "Q{http://www.w3.org/2002/07/owl#}DataIntersectionOf"), false, false, 0);
                }
            }
            
            /// <summary>
            /// Validates the DataUnionOf slot on its own, even when a higher-priority slot is also
            /// set, which Validate would skip.
            /// </summary>
            public void ValidateDataUnionOf(ValidationContext ctx, string path = null) {
                if ((this.DataUnionOf != null)) {
                    this.DataUnionOf.Validate(ctx, (((path == null) 
                                    ? "" 
                                    : (path + "/")) 
                                    + "Q{http://www.w3.org/2002/07/owl#}DataUnionOf"), false, false, 0);
                }
            }
            
            /// <summary>
            /// Validates the DataComplementOf slot on its own. It builds the path the same way as
            /// the other per-slot helpers, with no index suffix.
            /// </summary>
            public void ValidateDataComplementOf(ValidationContext ctx, string path = null) {
                if ((this.DataComplementOf != null)) {
                    this.DataComplementOf.Validate(ctx, (((path == null) 
                                    ? "" 
                                    : (path + "/")) 
                                    + "Q{http://www.w3.org/2002/07/owl#}DataComplementOf"), false, false, 0);
                }
            }
            
            /// <summary>
            /// Validates the DataOneOf slot. A null path gives just the qualified DataOneOf name
            /// with no leading slash.
            /// </summary>
            public void ValidateDataOneOf(ValidationContext ctx, string path = null) {
                if ((this.DataOneOf != null)) {
                    this.DataOneOf.Validate(ctx, (((path == null) 
                                    ? "" 
                                    : (path + "/")) 
                                    + "Q{http://www.w3.org/2002/07/owl#}DataOneOf"), false, false, 0);
                }
            }
            
            /// <summary>
            /// Validates the DatatypeRestriction slot, the last in priority order, which Validate
            /// reaches only when all five other slots are null.
            /// </summary>
            public void ValidateDatatypeRestriction(ValidationContext ctx, string path = null) {
                if ((this.DatatypeRestriction != null)) {
                    this.DatatypeRestriction.Validate(ctx, (((path == null) 
                                    ? "" 
                                    : (path + "/")) 
                                    + "Q{http://www.w3.org/2002/07/owl#}DatatypeRestriction"), false, false, 0);
                }
            }
        }
    }
}
