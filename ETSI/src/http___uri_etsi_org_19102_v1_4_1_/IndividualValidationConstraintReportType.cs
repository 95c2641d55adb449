/*
 * Models one constraint report: a required identifier string, a list of parameters, a required
 * constraint status, an optional validation status and an untyped Indications value. Setters store
 * a changed value, set __Parent to this object on child objects and list items, and then raise
 * PropertyChanged and TreeExtensions.NotifyListener through NotifyPropertyChanged. Serialize
 * writes the children in the same order Deserialize reads them, and both hand nested elements to
 * the child types' own Serialize and Deserialize methods. ToNode builds a tree of Node objects
 * through the children's ToNode with one shared mapping context, and Validate walks the children
 * the same way, extending a path for each child.
 */
using System.Linq;

namespace ETSI.http___uri_etsi_org_19102_v1_4_1_ {
    
    
    /// <summary>
    /// IndividualValidationConstraintReportType is complex type declared in
    /// C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd
    /// </summary>
    [obvaRel.Util.FieldAttribute(NodeUri="http://uri.etsi.org/19102/v1.4.1#:IndividualValidationConstraintReportType", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
    public class IndividualValidationConstraintReportType : obvaRel.Util.INativeSerializable, 
            obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing delegate for PropertyChanged, changed only through the compare-and-swap loops
        /// below.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEventHandler;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Subscribes without a lock: if CompareExchange finds the field changed since it was
            // read, it returns the newer value, the loop sees the mismatch and combines again from
            // it.
            add {
                System.ComponentModel.PropertyChangedEventHandler handler;
                System.ComponentModel.PropertyChangedEventHandler systemComponentModelPropertyChangedEventHandler;
                do {
                    handler = this.PropertyChangedEventHandler;			
                    System.ComponentModel.PropertyChangedEventHandler combined = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler, value)));
                    systemComponentModelPropertyChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEventHandler, combined, handler);
				} while ((handler != systemComponentModelPropertyChangedEventHandler));
			}
			// Same retry loop using Delegate.Remove, so concurrent subscribe and unsubscribe calls
			// do not overwrite each other.
			remove {
                System.ComponentModel.PropertyChangedEventHandler handler;
                System.ComponentModel.PropertyChangedEventHandler systemComponentModelPropertyChangedEventHandler;
                do {
                    handler = this.PropertyChangedEventHandler;			
                    System.ComponentModel.PropertyChangedEventHandler removed = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler, value)));
                    systemComponentModelPropertyChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEventHandler, removed, handler);
				} while ((handler != systemComponentModelPropertyChangedEventHandler));
			}
        }
        
        /// <summary>
        /// Subscriber exceptions are caught and traced so a property set always completes, and
        /// NotifyListener is called afterwards in every case. The compiler supplies the caller's
        /// name, e.g. "ConstraintStatus".
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = "") {
            try {
                if ((PropertyChangedEventHandler != null)) {
                    PropertyChangedEventHandler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The list is assigned through its property setter so its ListChanged hook is attached
        /// before any item is added; InitDefaults then creates the required ConstraintStatus.
        /// </summary>
        public IndividualValidationConstraintReportType() {
            this.ValidationConstraintParameter = new System.ComponentModel.BindingList<TypedDataType>();
            this.InitDefaults();
        }
        
        /// <summary>
        /// This constructor never creates the list, so ValidationConstraintParameter stays null
        /// until assigned; with false, ConstraintStatus also stays null.
        /// </summary>
        public IndividualValidationConstraintReportType(bool initDefaults) {
            if ((initDefaults == true)) {
                this.InitDefaults();
            }
        }
        
        public virtual void InitDefaults() {
            // Because Deserialize uses the parameterless constructor, input without a
            // ConstraintStatus element still yields this empty status object, so validation
            // reports its null Status rather than a missing ConstraintStatus.
            this.ConstraintStatus = new ConstraintStatusType();
        }
        
        protected string _ValidationConstraintIdentifier;
        
        protected System.ComponentModel.BindingList<TypedDataType> _ValidationConstraintParameter;
        
        protected ConstraintStatusType _ConstraintStatus;
        
        protected ValidationStatusType _ValidationStatus;
        
        /// <summary>
        /// Holds whatever DeserializerMapper returns for an Indications element; ToNode and
        /// ValidateIndications use it only when it implements ITree or IValidatable.
        /// </summary>
        protected object _Indications;

        /// <summary>
        /// ValidationConstraintIdentifier is required string and found as xs:element in node
        /// "http://uri.etsi.org/19102/v1.4.1#:IndividualValidationConstraintReportType:ValidationConstraintIdentifier".
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="ValidationConstraintIdentifier", Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:IndividualValidationConstraintReportType:ValidationC" +
            "onstraintIdentifier", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public string ValidationConstraintIdentifier {
            get {
                return this._ValidationConstraintIdentifier;
            }
            set {
                // String comparison by contents; an equal value raises no notification.
                if ((value != this._ValidationConstraintIdentifier)) {
                    this._ValidationConstraintIdentifier = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// ValidationConstraintParameter is optional ETSI.http___uri_etsi_org_19102_v1_4_1_.TypedDataType
        /// and found as xs:element in node
        /// "http://uri.etsi.org/19102/v1.4.1#:IndividualValidationConstraintReportType:ValidationConstraintParameter".
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="ValidationConstraintParameter", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:IndividualValidationConstraintReportType:ValidationC" +
            "onstraintParameter", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public System.ComponentModel.BindingList<TypedDataType> ValidationConstraintParameter {
            get {
                return this._ValidationConstraintParameter;
            }
            set {
                // Reference comparison: assigning the same list instance again does nothing, while
                // a different list, even one with equal items, is adopted.
                if ((this._ValidationConstraintParameter != value)) {
                    this._ValidationConstraintParameter = value;
                    if ((value != null)) {
                        // Items already in the new list get this object as parent; items added
                        // later are handled by the ListChanged handler.
                        foreach (TypedDataType obj in value) {
                            obj.__Parent = this;
                        }
                        // On ItemAdded the new item, if not null, gets this object as parent;
                        // every list change, including removals and resets, notifies the tree
                        // listener under the property's name. PropertyChanged itself is raised
                        // only when the whole list is replaced.
                        this.ValidationConstraintParameter.ListChanged += delegate(object sender, System.ComponentModel.ListChangedEventArgs e) {
                            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded &&
                                       ValidationConstraintParameter[e.NewIndex] != null) {
                                ValidationConstraintParameter[e.NewIndex].__Parent = this;
                            }
                            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("ValidationConstraintParameter"));
                        };
                    }
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// ConstraintStatus is required ETSI.http___uri_etsi_org_19102_v1_4_1_.ConstraintStatusType and
        /// found as xs:element in node
        /// "http://uri.etsi.org/19102/v1.4.1#:IndividualValidationConstraintReportType:ConstraintStatus".
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="ConstraintStatus", Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:IndividualValidationConstraintReportType:ConstraintSt" +
            "atus", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public ConstraintStatusType ConstraintStatus {
            get {
                return this._ConstraintStatus;
            }
            set {
                // Reference comparison, as ConstraintStatusType defines no equality operator; a
                // newly stored non-null status gets this object as parent.
                if ((value != this._ConstraintStatus)) {
                    this._ConstraintStatus = value;
                    if ((value != null)) {
                        this._ConstraintStatus.__Parent = this;
                    }
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// ValidationStatus is optional ETSI.http___uri_etsi_org_19102_v1_4_1_.ValidationStatusType and
        /// found as xs:element in node
        /// "http://uri.etsi.org/19102/v1.4.1#:IndividualValidationConstraintReportType:ValidationStatus".
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="ValidationStatus", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:IndividualValidationConstraintReportType:ValidationS" +
            "tatus", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public ValidationStatusType ValidationStatus {
            get {
                return this._ValidationStatus;
            }
            set {
                // As with ConstraintStatus, only a different value is stored, and a non-null one
                // gets this object as parent.
                if ((value != this._ValidationStatus)) {
                    this._ValidationStatus = value;
                    if ((value != null)) {
                        this._ValidationStatus.__Parent = this;
                    }
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Indications is optional 'xs:any' and found as xs:element in node
        /// "http://uri.etsi.org/19102/v1.4.1#:IndividualValidationConstraintReportType:Indications".
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="Indications", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:IndividualValidationConstraintReportType:Indications", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public object Indications {
            get {
                return this._Indications;
            }
            set {
                // Both sides are typed object, so this is reference comparison; two separately
                // boxed equal values count as different and raise a notification.
                if ((value != this._Indications)) {
                    this._Indications = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Back-reference set by an owning object; not written by XmlSerializer or mapped by Entity
        /// Framework, and setting it raises no notification.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:IndividualValidationConstraintReportType:__Parent")]
        public object __Parent {
            get {
                return this._Parent;
            }
            set {
                this._Parent = value;
            }
        }
        
        private object _Parent;
        
        /// <summary>
        /// ToString override with property values. Usefull when debbuging.
        /// </summary>
        public override string ToString() {
            // Each part becomes "" when absent and is then filtered out; child objects contribute
            // their own ToString and parameters are joined with ", " first. E.g. identifier "X", a
            // null list, a ConstraintStatus printing "A" and the rest null give "X, A".
            string[] tokens = new string[] {
                    this.ValidationConstraintIdentifier
                        == null ? "" : this.ValidationConstraintIdentifier, 
                    this.ValidationConstraintParameter
                        == null ? "" : obvaRel.Util.LinqUtil.Join(from o in this.ValidationConstraintParameter
                         select "" + o + "", ", "), 
                    this.ConstraintStatus
                        == null ? "" : "" + this.ConstraintStatus + "", 
                    this.ValidationStatus
                        == null ? "" : "" + this.ValidationStatus + "", 
                    this.Indications
                        == null ? "" : "" + this.Indications + ""};
            return obvaRel.Util.LinqUtil.Join(from o in tokens
             where (!(o == ""))
             select o, ", ");
        }
        
        /// <summary>
        /// Convert this instance to a generic tree data structure.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = default(obvaRel.Xsd.Node), obvaRel.Xsd.INodeMap ctx = default(obvaRel.Xsd.INodeMap)) {
            // A top-level call gets a fresh context; the nested ToNode calls below receive this
            // same ctx, so all objects in one mapping share it.
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node();
                _n.Name = "IndividualValidationConstraintReportType";
            }
            obvaRel.Xsd.Node ty;
            // Already mapped: the stored node's children are copied into _n and nothing else is
            // added.
            if (ctx.TryGetNode(this, out ty)) {
                _n.AddChildrenFromTypeNode(ty);
                return _n;
            }
            // Recording this instance before descending means a repeat visit to it while its
            // children are mapped finds the entry above and stops.
            ctx.AddNode(this, _n);
            // The required identifier is always added, with Value "" when it is null.
            _n.Add(new obvaRel.Xsd.Node() { Name = "ValidationConstraintIdentifier", Label = "ValidationConstraintIdentifier", 
                Value = this.ValidationConstraintIdentifier ?? "", ValueObj = this.ValidationConstraintIdentifier, MinOccurs = 1, MaxOccurs = 1 });
            if ((this.ValidationConstraintParameter != null)) {
                // i counts only items actually added, so items that are not ITree, including
                // nulls, leave no gaps; e.g. three items of which the second is null get Index 0
                // and 1.
                int i = 0;
                foreach (obvaRel.Xsd.ITree o in from item in this.ValidationConstraintParameter
                         where item is obvaRel.Xsd.ITree
                         select (obvaRel.Xsd.ITree)(item)) {
                    // Each item fills a prepared node carrying its name, position and an unbounded
                    // MaxOccurs of int.MaxValue.
                    _n.Add(o.ToNode(new obvaRel.Xsd.Node() { Name = "ValidationConstraintParameter", Label = "ValidationConstraintParameter", 
                        ValueObj = o, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                    i = (i + 1);
                }
            }
            if ((this.ConstraintStatus != null)) {
                _n.Add(this.ConstraintStatus.ToNode(new obvaRel.Xsd.Node() { Name = "ConstraintStatus", Label = "ConstraintStatus", 
                    ValueObj = this.ConstraintStatus, MinOccurs = 1, MaxOccurs = 1 }, ctx));
            }
            if ((this.ValidationStatus != null)) {
                _n.Add(this.ValidationStatus.ToNode(new obvaRel.Xsd.Node() { Name = "ValidationStatus", Label = "ValidationStatus", 
                    ValueObj = this.ValidationStatus, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            }
            // Only an Indications value that implements ITree is added; any other value does not
            // appear in the tree.
            if ((this.Indications is obvaRel.Xsd.ITree)) {
                _n.Add(((obvaRel.Xsd.ITree)(this.Indications)).ToNode(new obvaRel.Xsd.Node() { Name = "Indications", Label = "Indications", 
                    ValueObj = this.Indications, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            }
            _n.ValueObj = this;
            return _n;
        }
        
        /// <summary>
        /// Serializes this object. Call this to serialize this instance.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // Children are written in the order Deserialize reads them: identifier, parameters,
            // ConstraintStatus, ValidationStatus, Indications. Reordering would make the reader
            // skip elements.
            obvaRel.Util.XmlUtil.WriteElement(xw, ValidationConstraintIdentifier, "ValidationConstraintIdentifier", "http://uri.etsi.org/19102/v1.4.1#");
            if ((this.ValidationConstraintParameter != null)) {
                // The foreach casts each TypedDataType item to INativeSerializable at run time.
                foreach (obvaRel.Util.INativeSerializable i1 in this.ValidationConstraintParameter) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, i1, "ValidationConstraintParameter", "http://uri.etsi.org/19102/v1.4.1#");
                }
            }
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, ConstraintStatus, "ConstraintStatus", "http://uri.etsi.org/19102/v1.4.1#");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, ValidationStatus, "ValidationStatus", "http://uri.etsi.org/19102/v1.4.1#");
            // Indications is written through DeserializerMapper.WriteElementAny, and only when it
            // is set.
            if ((this.Indications != null)) {
                obvaRel.Xsd.DeserializerMapper.WriteElementAny(xw, this.Indications, "Indications", "http://uri.etsi.org/19102/v1.4.1#");
            }
        }
        
        /// <summary>
        /// Serializes this object as XML element. Call this to serialize this instance if it hasn't Root
        /// and Choices.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("IndividualValidationConstraintReportType", "http://uri.etsi.org/19102/v1.4.1#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Returns true if current tag name and namespace URI is deserializable to
        /// IndividualValidationConstraintReportType.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // True only on an element start tag whose local name and namespace both equal the
            // given ones.
            return ((xr.NamespaceURI == ns)
                        && ((xr.LocalName == localName)
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// Deserialize node and its subnodes to IndividualValidationConstraintReportType object reference.
        /// </summary>
        public static IndividualValidationConstraintReportType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // The constructor has already created an empty list and a default ConstraintStatus;
            // elements read below replace them.
            IndividualValidationConstraintReportType o = new IndividualValidationConstraintReportType();
            if ((!(xr.IsEmptyElement == true))) {
                // Depth of this element's start tag, used after the children to find its end tag.
                int d1 = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Elements are matched strictly in schema order; one that appears out of order is
                // not read and is dropped by the skip loop below. When SkipNill returns true the
                // identifier stays null.
                if ((xr.IsElement("ValidationConstraintIdentifier", "http://uri.etsi.org/19102/v1.4.1#") 
                            && (xr.SkipNill() == false))) {
                    xr.Try(delegate() { o.ValidationConstraintIdentifier = xr.ReadElementContentAsString(); }, "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 102);
                }
                // Parameters are gathered in a new list and assigned through the setter, so each
                // item gets this object as parent; after a non-empty element the list is never
                // null but may be empty. The loop ends at the first node that is not a
                // ValidationConstraintParameter element and relies on each Deserialize moving past
                // the element it read.
                System.ComponentModel.BindingList<TypedDataType> x2 = new System.ComponentModel.BindingList<TypedDataType>();
                while (TypedDataType.CanDeserialize(xr, "ValidationConstraintParameter", "http://uri.etsi.org/19102/v1.4.1#")) {
                    x2.Add(TypedDataType.Deserialize(xr));
                }
                o.ValidationConstraintParameter = x2;
                // If this element is absent, the default status created by InitDefaults remains.
                if (ConstraintStatusType.CanDeserialize(xr, "ConstraintStatus", "http://uri.etsi.org/19102/v1.4.1#")) {
                    o.ConstraintStatus = ConstraintStatusType.Deserialize(xr);
                }
                if (ValidationStatusType.CanDeserialize(xr, "ValidationStatus", "http://uri.etsi.org/19102/v1.4.1#")) {
                    o.ValidationStatus = ValidationStatusType.Deserialize(xr);
                }
                // Indications is recognised by local name only, and DeserializerMapper decides
                // which object to build from it.
                if (obvaRel.Xsd.DeserializerMapper.CanDeserialize(xr, "Indications")) {
                    o.Indications = obvaRel.Xsd.DeserializerMapper.Deserialize(xr);
                }
                // Unread content up to this element's end tag is skipped by reading until the
                // depth returns to d1.
                if ((xr.NodeType == System.Xml.XmlNodeType.EndElement) == false) {
                    while (xr.Read()
                                && (xr.Depth != d1)) {
                    }
                }
            }
            else {
                // An empty element still gets both parsing hooks, and every property keeps its
                // constructor default.
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag so the caller continues at the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Validate this instance and its child elements against optional schema information.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, 
                bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // With calledFromDerived true only the field checks run, so an override can call this
            // method without repeating the context's before and after hooks.
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            this.ValidateValidationConstraintIdentifier(ctx, path);
            this.ValidateValidationConstraintParameter(ctx, path);
            this.ValidateConstraintStatus(ctx, path);
            this.ValidateValidationStatus(ctx, path);
            this.ValidateIndications(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// Validate ValidationConstraintIdentifier and its child elements against optional schema information.
        /// </summary>
        public void ValidateValidationConstraintIdentifier(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // A null identifier is reported as Required; with path null the violation path starts
            // with "/".
            if ((this.ValidationConstraintIdentifier == null)) {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{http://uri.etsi.org/19102/v1.4.1#}ValidationConstraintIdentifier"), "Required", null, null, null) {
                            XsdPath = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 
                            XsdLineNr = 102});
            }
        }
        
        /// <summary>
        /// Validate ValidationConstraintParameter and its child elements against optional schema information.
        /// </summary>
        public void ValidateValidationConstraintParameter(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Nothing is checked for a null or empty list.
            if (((this.ValidationConstraintParameter != null) 
                        && (System.Linq.Enumerable.Count(this.ValidationConstraintParameter) > 0))) {
                int i3 = 0;
                // The foreach casts each item to IValidatable at run time.
                foreach (obvaRel.Xsd.IValidatable x4 in this.ValidationConstraintParameter) {
                    x4.Validate(
                        ctx, (((path == null) ? "" : (path + "/")) + ("Q{http://uri.etsi.org/19102/v1.4.1#}ValidationConstraintParameter["
                                 + ((i3 + 1) + "]"))), false, false, i3);
                    i3 = (i3 + 1);
                }
            }
        }
        
        /// <summary>
        /// Validate ConstraintStatus and its child elements against optional schema information.
        /// </summary>
        public void ValidateConstraintStatus(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.ConstraintStatus != null)) {
                this.ConstraintStatus.Validate(
                    ctx, (((path == null) ? "" : (path + "/")) + "Q{http://uri.etsi.org/19102/v1.4.1#}ConstraintStatus"), false, false, 0);
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{http://uri.etsi.org/19102/v1.4.1#}ConstraintStatus"), "Required", null, null, null) {
                            XsdPath = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 
                            XsdLineNr = 104});
            }
        }
        
        /// <summary>
        /// Validate ValidationStatus and its child elements against optional schema information.
        /// </summary>
        public void ValidateValidationStatus(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Optional element: a null ValidationStatus adds no violation.
            if ((this.ValidationStatus != null)) {
                this.ValidationStatus.Validate(
                    ctx, (((path == null) ? "" : (path + "/")) + "Q{http://uri.etsi.org/19102/v1.4.1#}ValidationStatus"), false, false, 0);
            }
        }
        
        /// <summary>
        /// Validate Indications and its child elements against optional schema information.
        /// </summary>
        public void ValidateIndications(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Only a value implementing IValidatable is checked, receiving the parent's path
            // unchanged with anonymous true; any other value is ignored.
            if ((this.Indications != null)) {
                if ((this.Indications is obvaRel.Xsd.IValidatable)) {
                    ((obvaRel.Xsd.IValidatable)(this.Indications)).Validate(ctx, path, true, false, 0);
                }
            }
        }
    }
}
