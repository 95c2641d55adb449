/*
 * Models one trust service provider entry as an object with two required children, provider
 * information and its services, and converts it between XML and that object. The string, file and
 * stream entry points all lead to the reader-based Deserialize. That method fills the children in
 * schema order and skips any other node, and Serialize writes them back in the same order.
 * Property setters link each child back to this object through __Parent and raise change
 * notifications. Validate builds a logical path and reports a Required violation for each missing
 * child, and ToNode turns the object into a generic node tree.
 */
namespace ETSI.http___uri_etsi_org_02231_v2_ {
    using System;
    using System.IO;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Xml;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Threading.Tasks;
    using obvaRel.Util;
    using obvaRel.Xsd;
    
    
    /// <summary>
    /// XSD name: http://uri.etsi.org/02231/v2#:TSPType
    /// XSD file: C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd
    /// Type: TSPType
    /// Type XSD file: C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd:1342:6
    /// Base node must be set. Type: TSPType, xsd tree node: http://uri.etsi.org/02231/v2#:TSPType, base type: TSPType
    /// </summary>
    [FieldAttribute(NodeUri="http://uri.etsi.org/02231/v2#:TSPType", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd")]
    public class TSPType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
        
        /// <summary>Event for INotifyPropertyChanged interface</summary>
        private PropertyChangedEventHandler PropertyChangedEvent;
        
        /// <summary>
        /// Backing field for TSPInformation; assign through the property so the parent link and
        /// change notification happen.
        /// </summary>
        protected TSPInformation _TSPInformation;
        
        /// <summary>
        /// Backing field for TSPServices; same rule as above, go through the property setter.
        /// </summary>
        protected TSPServices _TSPServices;
        
        /// <summary>
        /// Holds whatever object owns this one, set by the owner's property setter; it is not
        /// serialized or validated here.
        /// </summary>
        private object _parent;
        
        /// <summary>
        /// Parameterless construction always fills both children, so a new object validates without
        /// Required violations for them.
        /// </summary>
        public TSPType() {
            this.InitDefaults();
        }
        
        /// <summary>
        /// Passing false leaves both children null; Deserialize uses this so that only elements
        /// really present in the XML get set.
        /// </summary>
        public TSPType(bool initDefaults) {
            if (initDefaults) this.InitDefaults();
        }
        
        /// <summary>Sets default values for optional fields.</summary>
        public virtual void InitDefaults() {
            // Only TSPInformation gets its own InitDefaults call; TSPServices is created with its
            // constructor alone.
            this.TSPInformation = new TSPInformation();
            this.TSPInformation.InitDefaults();
            this.TSPServices = new TSPServices();
        }
        
        /// <summary>
        /// Adds a handler without a lock: combine with the current delegate, then swap it in only
        /// if no other thread replaced it meanwhile, otherwise retry with the newer value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                PropertyChangedEventHandler handler = PropertyChangedEvent;
                PropertyChangedEventHandler assumed;
                do {
                    assumed = handler;
                    PropertyChangedEventHandler newHandler = ((PropertyChangedEventHandler)(System.Delegate.Combine(assumed, value)));
                    // CompareExchange returns the value it found; when that differs from the
                    // assumed one another thread won the race and the loop repeats.
                    handler = System.Threading.Interlocked.CompareExchange(ref PropertyChangedEvent, newHandler, assumed);
                }
                while ((object.ReferenceEquals(handler, assumed) == false));
            }
            // Same retry loop as add, but removing the handler from the delegate chain.
            remove {
                PropertyChangedEventHandler handler = PropertyChangedEvent;
                PropertyChangedEventHandler assumed;
                do {
                    assumed = handler;
                    PropertyChangedEventHandler newHandler = ((PropertyChangedEventHandler)(System.Delegate.Remove(assumed, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref PropertyChangedEvent, newHandler, assumed);
                }
                while ((object.ReferenceEquals(handler, assumed) == false));
            }
        }
        
        /// <summary>
        /// A throwing subscriber is only traced, so the setter that called this still finishes and
        /// NotifyListener is still called afterwards.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            try {
                if (PropertyChangedEvent != null)
                    PropertyChangedEvent(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex) {
                Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        #region Serialization & deserialization
        
        /// <summary>
        /// Writes only the child elements, not an enclosing tag, so a caller can wrap them under
        /// any element name; the order matches what Deserialize expects.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            // Serialize element TSPInformation
            XmlUtil.WriteSerializableElement(xw, this.TSPInformation, "TSPInformation", "http://uri.etsi.org/02231/v2#");
            // Serialize element TSPServices
            XmlUtil.WriteSerializableElement(xw, this.TSPServices, "TSPServices", "http://uri.etsi.org/02231/v2#");
        }
        
        /// <summary>
        /// Wraps the children in a TSPType element of the same namespace for use as a standalone
        /// document.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("TSPType", "http://uri.etsi.org/02231/v2#");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static TSPType Deserialize(XmlReaderEx xr) {
            // Both parts start as null, so an element that is absent from the XML stays null and
            // validation reports it as required.
            TSPType instance = new TSPType(false);
            // DeserializationImpl
            if ((xr.IsEmptyElement == false)) {
                // Depth of this object's start tag; reaching it again while skipping means the end
                // tag has been reached.
                int index = xr.Depth;
                // ObjectParsingStart is called before the reader leaves the start tag, in both the
                // empty and non-empty branches.
                xr.ObjectParsingStart(instance);
                // Moves from the start tag to the first child node.
                xr.Read();
                // Deserialize element TSPInformation
                if (ETSI.http___uri_etsi_org_02231_v2_.TSPInformation.CanDeserialize(xr, "TSPInformation", "http://uri.etsi.org/02231/v2#")) {
                    instance.TSPInformation = ETSI.http___uri_etsi_org_02231_v2_.TSPInformation.Deserialize(xr);
                }
                // Deserialize element TSPServices
                if (ETSI.http___uri_etsi_org_02231_v2_.TSPServices.CanDeserialize(xr, "TSPServices", "http://uri.etsi.org/02231/v2#")) {
                    instance.TSPServices = ETSI.http___uri_etsi_org_02231_v2_.TSPServices.Deserialize(xr);
                }
                // Neither element is required to be present here; a missing one stays null and is
                // reported by validation. Any other node still pending is skipped until the reader
                // climbs back to this object's own depth, which is its end tag.
                if ((xr.NodeType != XmlNodeType.EndElement)) {
                    // Unknown element. Skip it.
                    while (xr.Read()) {
                        // Stops on the end tag at this object's depth; deeper nodes of unknown
                        // children are read past.
                        if ((xr.Depth == index)) {
                            break;
                        }
                    }
                }
            }
            else {
                // An empty element such as <TSPType/> has no children, so both stay null and
                // validation reports them.
                xr.ObjectParsingStart(instance);
            }
            // Consumes the end tag or the empty element so the reader sits on the node after this
            // object.
            xr.Read();
            xr.ObjectParsingEnd(instance);
            return instance;
        }
        
        /// <summary>
        /// Errors are collected on the reader instead of thrown at once; ThrowExceptionsIfAny
        /// raises them after parsing so trailing-content problems are reported together with parse
        /// failures.
        /// </summary>
        public static TSPType Deserialize(Stream sr, string path = null) {
            using (var xr = XmlReaderEx.Create(sr, path: path)) {
                TSPType res = null;
                try {
                    res = Deserialize(xr);
                    // Content left after the root object, such as a second root element, is
                    // reported as not fully parsed.
                    if (!xr.EOF) {
                        xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return res;
            }
        }
        
        /// <summary>
        /// The string is encoded as UTF-8 bytes before parsing.
        /// </summary>
        public static TSPType Deserialize(string s) {
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        public static TSPType DeserializeFromFile(string path) {
            using (FileStream fs = File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }
        
        /// <summary>
        /// The whole file is copied into memory asynchronously, then parsed synchronously from that
        /// buffer; only the file read is awaited.
        /// </summary>
        public static async Task<TSPType> DeserializeFromFileAsync(string path) {
            MemoryStream ms;
            using (ms = new MemoryStream()) {
                using (FileStream fs2 = File.OpenRead(path)) {
                    await fs2.CopyToAsync(ms);
                }
                // Rewinds the buffer because CopyToAsync leaves it positioned at its end.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }
        
        /// <summary>
        /// Checks, if XmlReader currently points to object of this type.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // Matches namespace, local name and node type together, so an end tag or text node
            // with the same name is rejected.
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == XmlNodeType.Element)));
        }
        
        #endregion
        
        #region Validation
        /// <summary>
        /// Validation that cannot be expressed throught deserialization. This method is called automatically at the end of Deserialization and it is NOT necessary to call it manually.
        /// </summary>
        /// <param name="ctx">Validation results container
        ///  </param>
        /// <param name="path">Logical path used for Violation instances. Pass NULL for root objects
        ///  </param>
        /// <param name="anonymous">Whether this type has anonymous wrapper
        ///  </param>
        /// <param name="calledFromDerived">Pass true, when called from derived class
        ///  </param>
        /// <param name="index">Index of object in collection. Pass NULL, when this is not a item of collection. First item has index 0.
        ///  </param>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // A derived class sets calledFromDerived so the before and after hooks on the context
            // run once, in its own Validate.
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // In anonymous mode each call takes the next counter value for TrustServiceProvider,
            // so sibling entries get distinct paths. For example, with path "L" and a counter
            // value of 0, the path becomes "L/Q{...}TrustServiceProvider[1]", because the index is
            // shown one-based.
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/02231/v2#}TrustServiceProvider");
                path = (((path == null)
                            ? ""
                            : (path + "/"))
                            + ("Q{http://uri.etsi.org/02231/v2#}TrustServiceProvider"
                                + (index.HasValue
                                    ? ("[" + (index + 1) + "]")
                                    : "")));
            }
            // Children are validated under this object's path before the context's own Validate
            // runs for this object.
            this.ValidateTSPInformation(ctx, path);
            this.ValidateTSPServices(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// A present child is validated recursively with its element name added to the path; a null
        /// one adds a Required violation.
        /// </summary>
        public void ValidateTSPInformation(ValidationContext ctx, string path = null) {
            if ((this.TSPInformation != null)) {
                this.TSPInformation.Validate(ctx, (((path == null) 
                                ? "" 
                                : (path + "/")) 
                                + "Q{http://uri.etsi.org/02231/v2#}TSPInformation"), false, false, 0);
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "/Q{http://uri.etsi.org/02231/v2#}TSPInformation"), "Required", null, null, null) {
                            XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd",
                            XsdLineNr = 317
                        });
            }
        }
        
        public void ValidateTSPServices(ValidationContext ctx, string path = null) {
            if ((this.TSPServices != null)) {
                this.TSPServices.Validate(ctx, (((path == null) 
                                ? "" 
                                : (path + "/")) 
                                + "Q{http://uri.etsi.org/02231/v2#}TSPServices"), false, false, 0);
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "/Q{http://uri.etsi.org/02231/v2#}TSPServices"), "Required", null, null, null) {
                            XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd",
                            XsdLineNr = 337
                        });
            }
        }
        #endregion
        
        /// <summary>
        /// XSD name: http://uri.etsi.org/02231/v2#:TSPType:TSPInformation
        /// XSD file: C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd
        /// Element: TSPInformation
        /// Element XSD file: C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd:1344:10
        /// </summary>
        [FieldAttribute(Label="tsl:TSPInformation", Required=true, Optional=false, NodeUri="http://uri.etsi.org/02231/v2#:TSPType:TSPInformation", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd")]
        public TSPInformation TSPInformation {
            get {
                return this._TSPInformation;
            }
            set {
                // Assigning the same instance again is a no-op, so no notification fires and the
                // parent link is not rewritten.
                if ((ReferenceEquals(value, this._TSPInformation) == false)) {
                    this._TSPInformation = value;
                    if ((value != null)) {
                        // A null value clears the field but leaves the old child's __Parent
                        // pointing here.
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("TSPInformation");
                }
            }
        }
        
        /// <summary>
        /// XSD name: http://uri.etsi.org/02231/v2#:TSPType:TSPServices
        /// XSD file: C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd
        /// Element: TSPServices
        /// Element XSD file: C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd:1364:10
        /// </summary>
        [FieldAttribute(Label="tsl:TSPServices", Required=true, Optional=false, NodeUri="http://uri.etsi.org/02231/v2#:TSPType:TSPServices", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd")]
        public TSPServices TSPServices {
            get {
                return this._TSPServices;
            }
            set {
                if ((ReferenceEquals(value, this._TSPServices) == false)) {
                    this._TSPServices = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("TSPServices");
                }
            }
        }
        
        /// <summary>
        /// Excluded from XML and entity mapping, so this back-reference never forms a cycle when
        /// either is written out.
        /// </summary>
        [NotMapped()]
        [FieldAttribute(Required=true, Optional=false, NodeUri="http://uri.etsi.org/02231/v2#:TSPType:__Parent")]
        [XmlIgnore()]
        public object __Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
        
        #region Helper methods
        
        /// <summary>
        /// string.Concat turns a null child into an empty string, which the filter then drops; a
        /// lone present child yields no separator.
        /// </summary>
        public override string ToString() {
            string[] ar = new string[] {
                    string.Concat(TSPInformation),
                    string.Concat(TSPServices)};
            return LinqUtil.Join(System.Linq.Enumerable.Where(ar, o => (o != "")), ", ");
        }
        
        #endregion
        
        #region ToNode
        
        /// <summary>
        /// A shared mapping context lets an object already visited elsewhere be copied by reference
        /// to its node instead of expanded again.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new MappingContextBase();
            }
            if ((_n == null)) {
                _n = new Node() {Name = "TSPType"};
            }
            Node existingNode;
            // When this object is already mapped, its existing children are attached to the new
            // node and recursion stops, which ends cycles.
            if (ctx.TryGetNode(this, out existingNode)) {
                _n.AddChildrenFromTypeNode(existingNode);
                return _n;
            }
            // Registered before the children are mapped, so a child that leads back to this object
            // hits the lookup above instead of recursing.
            ctx.AddNode(this, _n);
            if (this.TSPInformation != null) {
                _n.Add(((ITree)this.TSPInformation).ToNode(new Node() {Name = "TSPInformation", Label = "tsl:TSPInformation", ValueObj = this.TSPInformation, MinOccurs = 1, MaxOccurs = 1}, ctx));
            }
            if (this.TSPServices != null) {
                _n.Add(((ITree)this.TSPServices).ToNode(new Node() {Name = "TSPServices", Label = "tsl:TSPServices", ValueObj = this.TSPServices, MinOccurs = 1, MaxOccurs = 1}, ctx));
            }
            // The node's value is set only after its children are added.
            _n.ValueObj = this;
            return _n;
        }
        #endregion
    }
}
