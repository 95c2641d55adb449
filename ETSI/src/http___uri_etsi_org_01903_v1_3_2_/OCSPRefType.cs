/*
 * Maps an XAdES OCSP reference element to an object that can be written to and read from XML,
 * checked against its schema rules and turned into a display tree. Deserialize reads the
 * OCSPIdentifier child and then the DigestAlgAndValue child in that fixed order, and skips
 * anything else until it reaches the closing tag. The property setters point each child's __Parent
 * back at this object and raise change notifications, so parent links and listeners stay in step
 * with edits. Validate walks the same two children and reports a missing OCSPIdentifier as a
 * Required violation.
 */
namespace ETSI.http___uri_etsi_org_01903_v1_3_2_ {
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ComponentModel.Design;
    using System.Diagnostics;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Security;
    using System.Xml;
    using System.Xml.Serialization;
    
    
    [FieldAttribute(NodeUri="http://uri.etsi.org/01903/v1.3.2#:OCSPRefType", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
    public class OCSPRefType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
        
        /// <summary>
        /// Runs InitDefaults, so a new instance starts with an initialized OCSPIdentifier and a
        /// null DigestAlgAndValue.
        /// </summary>
        public OCSPRefType() {
            this.InitDefaults();
        }
        
        /// <summary>
        /// Passing false leaves both children null, so an immediate Validate reports OCSPIdentifier
        /// as Required.
        /// </summary>
        public OCSPRefType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        public virtual void InitDefaults() {
            this.OCSPIdentifier = new OCSPIdentifierType();
            this.OCSPIdentifier.InitDefaults();
        }
        
        protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "") {
            // Handler exceptions are traced and swallowed so that TreeExtensions.NotifyListener
            // below still runs for every change.
            try {
                if ((this.PropertyChanged != null)) {
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only the child elements; the caller supplies the enclosing tag, as
        /// SerializeAsElement does.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteSerializableElement(xw, this.OCSPIdentifier, "OCSPIdentifier", "http://uri.etsi.org/01903/v1.3.2#");
            XmlUtil.WriteSerializableElement(xw, this.DigestAlgAndValue, "DigestAlgAndValue", "http://uri.etsi.org/01903/v1.3.2#");
        }
        
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("OCSPRefType", "http://uri.etsi.org/01903/v1.3.2#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static OCSPRefType Deserialize(XmlReaderEx xr) {
            // The parameterless constructor runs InitDefaults, so if no OCSPIdentifier child is
            // read, the result keeps the default instance rather than null.
            OCSPRefType obj = new OCSPRefType();
            if (xr.IsEmptyElement) {
                xr.ObjectParsingStart(obj);
            }
            else {
                // The start depth is recorded so that the skip loop below can recognise this
                // element's own end tag, which sits at the same depth.
                int currDepth = xr.Depth;
                xr.ObjectParsingStart(obj);
                // Moves from the start tag to the first child node.
                xr.Read();
                if (OCSPIdentifierType.CanDeserialize(xr, "OCSPIdentifier", "http://uri.etsi.org/01903/v1.3.2#")) {
                    obj.OCSPIdentifier = OCSPIdentifierType.Deserialize(xr);
                }
                // Tried only after OCSPIdentifier, so a DigestAlgAndValue that comes first is not
                // matched here and is passed over by the skip loop.
                if (DigestAlgAndValueType.CanDeserialize(xr, "DigestAlgAndValue", "http://uri.etsi.org/01903/v1.3.2#")) {
                    obj.DigestAlgAndValue = DigestAlgAndValueType.Deserialize(xr);
                }
                // Any leftover or unexpected content is read past until the depth returns to
                // currDepth, which leaves the reader on this element's end tag.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    while (xr.Read()) {
                        if ((xr.Depth == currDepth)) {
                            break;
                        }
                    }
                }
            }
            // Steps past the end tag, or past the whole element when it was empty, so the caller
            // resumes at the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(obj);
            return obj;
        }
        
        /// <summary>
        /// True only when the reader is on a start or empty element whose namespace and local name
        /// both match.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, Nullable<int> index = 0) {
            // Derived types pass calledFromDerived = true so the context hooks before and after
            // run once, from the outermost call.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            this.ValidateOCSPIdentifier(ctx, path);
            this.ValidateDigestAlgAndValue(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        public void ValidateOCSPIdentifier(ValidationContext ctx, string path = null) {
            if ((this.OCSPIdentifier != null)) {
                // With path "p" the child path is "p/Q{…}OCSPIdentifier"; with a null path the
                // prefix is dropped entirely.
                this.OCSPIdentifier.Validate(ctx, ((path == null) ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}OCSPIdentifier", anonymous: false, index: 0);
            }
            else {
                // Here a null path concatenates as empty, so the violation path starts with "/".
                ctx.AddViolation(new SchemaViolation((path + "/Q{http://uri.etsi.org/01903/v1.3.2#}OCSPIdentifier"), "Required", null, null, null) {
                        XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd",
                        XsdLineNr = new Nullable<int>(400)});
            }
        }
        
        public void ValidateDigestAlgAndValue(ValidationContext ctx, string path = null) {
            // DigestAlgAndValue is optional, so a null value adds no violation.
            if ((this.DigestAlgAndValue != null)) {
                this.DigestAlgAndValue.Validate(ctx, ((path == null) ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}DigestAlgAndValue", anonymous: false, index: 0);
            }
        }

        protected OCSPIdentifierType _OCSPIdentifier;

        [FieldAttribute(Label="OCSPIdentifier", Required=true, Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:OCSPRefType:OCSPIdentifier", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
        public OCSPIdentifierType OCSPIdentifier {
            get {
                return this._OCSPIdentifier;
            }
            set {
                // Reference comparison: assigning the current instance again neither re-parents it
                // nor raises a notification.
                if ((value != this._OCSPIdentifier)) {
                    this._OCSPIdentifier = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("OCSPIdentifier");
                }
            }
        }

        protected DigestAlgAndValueType _DigestAlgAndValue;

        [FieldAttribute(Label="DigestAlgAndValue", Optional=true, NodeUri="http://uri.etsi.org/01903/v1.3.2#:OCSPRefType:DigestAlgAndValue", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
        public DigestAlgAndValueType DigestAlgAndValue {
            get {
                return this._DigestAlgAndValue;
            }
            set {
                if ((value != this._DigestAlgAndValue)) {
                    this._DigestAlgAndValue = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("DigestAlgAndValue");
                }
            }
        }

        /// <summary>
        /// Back-pointer to the owning object, set by a parent's property setter; it is marked
        /// XmlIgnore and NotMapped and is not serialized.
        /// </summary>
        private object _parent;

        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [FieldAttribute(Required=true, Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:OCSPRefType:__Parent")]
        [System.Xml.Serialization.XmlIgnore()]
        public object __Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }

        public override string ToString() {
            string[] values;
            values = new string[] {
                    string.Format("{0}", OCSPIdentifier),
                    string.Format("{0}", DigestAlgAndValue)};
            // string.Format with a null child yields "", and such entries are filtered out, so a
            // null DigestAlgAndValue adds no trailing separator.
            return LinqUtil.Join(System.Linq.Enumerable.Where<string>(values, (string o) => (o != "")), ", ");
        }

        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            // A shared mapping context lets one call tree reuse nodes for objects it has already
            // visited.
            if ((ctx == null)) ctx = new MappingContextBase();
            if ((_n == null)) _n = new Node {
                    Name = "OCSPRefType"};
            Node existingNode;
            // An object met a second time gets the children of its first node copied in and is not
            // walked again, which stops repeated or cyclic references from recursing.
            if (ctx.TryGetNode(this, out existingNode)) {
                _n.AddChildrenFromTypeNode(existingNode);
                return _n;
            }
            else {
                // Registered before the children are visited, so a child that refers back to this
                // object finds the entry and stops.
                ctx.AddNode(this, _n);
            }
            if ((this.OCSPIdentifier != null)) {
                _n.Add(((ITree)(OCSPIdentifier)).ToNode(new Node {
                            Name = "OCSPIdentifier", 
                            Label = "OCSPIdentifier", 
                            ValueObj = OCSPIdentifier, 
                            MinOccurs = 1, 
                            MaxOccurs = 1}, ctx));
            }
            if ((this.DigestAlgAndValue != null)) {
                _n.Add(((ITree)(DigestAlgAndValue)).ToNode(new Node {
                            Name = "DigestAlgAndValue", 
                            Label = "DigestAlgAndValue", 
                            ValueObj = DigestAlgAndValue, 
                            MinOccurs = 0, 
                            MaxOccurs = 1}, ctx));
            }
            _n.ValueObj = this;
            return _n;
        }
    }
}
