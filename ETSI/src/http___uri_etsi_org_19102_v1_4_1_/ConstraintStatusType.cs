/*
 * Holds a required status string and an optional overriding string, with change notification, tree
 * conversion, XML writing and reading, and schema validation. Each property setter stores a value
 * only when it differs and then calls NotifyPropertyChanged, which raises PropertyChanged and then
 * informs TreeExtensions.NotifyListener. Serialize writes the two child elements in the order
 * Deserialize reads them, so the two must change together. Validate runs the per-field checks
 * between the context's OnBeforeValidate and Validate calls, and a null Status is reported as a
 * Required violation. __Parent holds a back-reference that an owning object sets when it adopts
 * this instance.
 */
using System.Linq;

namespace ETSI.http___uri_etsi_org_19102_v1_4_1_ {
    
    
    /// <summary>
    /// ConstraintStatusType is complex type declared in
    /// C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd
    /// </summary>
    [obvaRel.Util.FieldAttribute(NodeUri="http://uri.etsi.org/19102/v1.4.1#:ConstraintStatusType", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
    public class ConstraintStatusType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, 
            obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing delegate for PropertyChanged; the add and remove accessors below update it
        /// without taking a lock.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEventHandler;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Lock-free subscribe: read the current delegate, build the combined one, and store it
            // only if the field still holds what was read. If another thread changed it in
            // between, CompareExchange returns that newer value, the comparison fails, and the
            // loop combines again from it.
            add {
                System.ComponentModel.PropertyChangedEventHandler handler;
                System.ComponentModel.PropertyChangedEventHandler systemComponentModelPropertyChangedEventHandler;
                do {
                    handler = this.PropertyChangedEventHandler;			
                    System.ComponentModel.PropertyChangedEventHandler combined = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler, value)));
                    systemComponentModelPropertyChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEventHandler, combined, handler);
				} while ((handler != systemComponentModelPropertyChangedEventHandler));
			}
			// Same compare-and-retry loop as add, using Delegate.Remove, so a concurrent subscribe
			// is not overwritten.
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
        /// The compiler fills propertyName with the calling member, e.g. "Status" when called from
        /// the Status setter. A subscriber that throws is caught and only traced, so the setter
        /// that called this still completes, and NotifyListener runs afterwards whether or not
        /// anyone subscribed.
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
        /// The parameterless constructor always runs InitDefaults; Deserialize creates instances
        /// through it.
        /// </summary>
        public ConstraintStatusType() {
            this.InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips InitDefaults, so an override of it in a derived type does not run
        /// either.
        /// </summary>
        public ConstraintStatusType(bool initDefaults) {
            if ((initDefaults == true)) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Virtual hook with nothing to set for this type; a derived type can override it to fill
        /// defaults.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        protected string _Status;
        
        protected string _OverriddenBy;

        /// <summary>
        /// Status is required string and found as xs:element in node
        /// "http://uri.etsi.org/19102/v1.4.1#:ConstraintStatusType:Status".
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="Status", Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:ConstraintStatusType:Status", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public string Status {
            get {
                return this._Status;
            }
            set {
                // String != compares contents, so assigning an equal string raises no
                // notification.
                if ((value != this._Status)) {
                    this._Status = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// OverriddenBy is optional string and found as xs:element in node
        /// "http://uri.etsi.org/19102/v1.4.1#:ConstraintStatusType:OverriddenBy".
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="OverriddenBy", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:ConstraintStatusType:OverriddenBy", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public string OverriddenBy {
            get {
                return this._OverriddenBy;
            }
            set {
                if ((value != this._OverriddenBy)) {
                    this._OverriddenBy = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Back-reference to the owning object; excluded from XmlSerializer output and Entity
        /// Framework mapping, and setting it raises no notification.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:ConstraintStatusType:__Parent")]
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
            // Null values become empty strings and are then dropped by the filter, as are real
            // empty strings; e.g. Status "A" with OverriddenBy null gives "A", and "A" with "B"
            // gives "A, B".
            string[] tokens = new string[] {
                    this.Status
                        == null ? "" : this.Status, 
                    this.OverriddenBy
                        == null ? "" : this.OverriddenBy};
            return obvaRel.Util.LinqUtil.Join(from o in tokens
             where (!(o == ""))
             select o, ", ");
        }

        /// <summary>
        /// Convert this instance to a generic tree data structure.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = default(obvaRel.Xsd.Node), obvaRel.Xsd.INodeMap ctx = default(obvaRel.Xsd.INodeMap)) {
            // Without a supplied context a new one is created, so a top-level call maps only this
            // object.
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            // A parent embedding this as a child passes a prepared node carrying its own name and
            // occurrence limits; otherwise the node is named after the type.
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node();
                _n.Name = "ConstraintStatusType";
            }
            obvaRel.Xsd.Node ty;
            // An instance already recorded in ctx is not expanded again: the stored node's
            // children are added to _n and it is returned at once.
            if (ctx.TryGetNode(this, out ty)) {
                _n.AddChildrenFromTypeNode(ty);
                return _n;
            }
            // Recording this instance before adding fields lets any later visit within the same
            // mapping take the early return above.
            ctx.AddNode(this, _n);
            // Status is required, so it is always added, with Value "" and ValueObj null when
            // unset; OverriddenBy is added only when set.
            _n.Add(new obvaRel.Xsd.Node() { Name = "Status", Label = "Status", 
                Value = this.Status ?? "", ValueObj = this.Status, MinOccurs = 1, MaxOccurs = 1 });
            if ((this.OverriddenBy != null)) {
                _n.Add(new obvaRel.Xsd.Node() { Name = "OverriddenBy", Label = "OverriddenBy", 
                    Value = this.OverriddenBy ?? "", ValueObj = this.OverriddenBy, MinOccurs = 0, MaxOccurs = 1 });
            }
            // ValueObj on the returned node always points back at this instance, also when the
            // caller supplied _n.
            _n.ValueObj = this;
            return _n;
        }

        /// <summary>
        /// Serializes this object. Call this to serialize this instance.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // Writes only the child elements with no wrapping element, so the caller must already
            // have opened one, as SerializeAsElement does. The order matches what Deserialize
            // expects.
            obvaRel.Util.XmlUtil.WriteElement(xw, Status, "Status", "http://uri.etsi.org/19102/v1.4.1#");
            obvaRel.Util.XmlUtil.WriteElement(xw, OverriddenBy, "OverriddenBy", "http://uri.etsi.org/19102/v1.4.1#");
        }
        
        /// <summary>
        /// Serializes this object as XML element. Call this to serialize this instance if it hasn't Root
        /// and Choices.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("ConstraintStatusType", "http://uri.etsi.org/19102/v1.4.1#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Returns true if current tag name and namespace URI is deserializable to ConstraintStatusType.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // All three must hold: matching namespace, matching local name, and the reader sitting
            // on an element start rather than an end tag or text.
            return ((xr.NamespaceURI == ns)
                        && ((xr.LocalName == localName)
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// Deserialize node and its subnodes to ConstraintStatusType object reference.
        /// </summary>
        public static ConstraintStatusType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // The constructor runs InitDefaults before any element is read.
            ConstraintStatusType o = new ConstraintStatusType();
            // For an empty element there are no children, so only the start and end hooks run and
            // both properties stay null.
            if ((!(xr.IsEmptyElement == true))) {
                // Depth of this element's start tag, used below to find its matching end tag.
                int d1 = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves onto the first child node.
                xr.Read();
                // Children are matched in a fixed order, and ReadElementContentAsString leaves the
                // reader after the element it read, so Status is only picked up if it comes before
                // OverriddenBy. When SkipNill returns true the property stays null. The number
                // passed to Try is the same one ValidateStatus reports as XsdLineNr.
                if ((xr.IsElement("Status", "http://uri.etsi.org/19102/v1.4.1#") 
                            && (xr.SkipNill() == false))) {
                    xr.Try(delegate() { o.Status = xr.ReadElementContentAsString(); }, "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 111);
                }
                if ((xr.IsElement("OverriddenBy", "http://uri.etsi.org/19102/v1.4.1#") 
                            && (xr.SkipNill() == false))) {
                    xr.Try(delegate() { o.OverriddenBy = xr.ReadElementContentAsString(); }, "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 112);
                }
                // Anything not consumed above, such as unknown or out-of-order elements, is
                // skipped by reading until the depth returns to d1, which is this element's end
                // tag.
                if ((xr.NodeType == System.Xml.XmlNodeType.EndElement) == false) {
                    while (xr.Read()
                                && (xr.Depth != d1)) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(o);
            }
            // Steps past the end tag or the empty element so the caller resumes at the next
            // sibling.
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
            // method without the context's before and after hooks running twice.
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            this.ValidateStatus(ctx, path);
            this.ValidateOverriddenBy(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// Validate Status and its child elements against optional schema information.
        /// </summary>
        public void ValidateStatus(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.Status == null)) {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{http://uri.etsi.org/19102/v1.4.1#}Status"), "Required", null, null, null) {
                            XsdPath = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 
                            XsdLineNr = 111});
            }
        }
        
        /// <summary>
        /// Validate OverriddenBy and its child elements against optional schema information.
        /// </summary>
        public void ValidateOverriddenBy(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.OverriddenBy != null)) {
            }
        }
    }
}
