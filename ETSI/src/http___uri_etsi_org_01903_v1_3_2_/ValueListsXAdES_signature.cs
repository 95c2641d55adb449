/*
 * Models two XAdES signer-role structures as mutable object trees that can be written to XML, read
 * back from XML, validated against schema rules and shown as a generic node tree. SignerRoleType
 * holds an optional ClaimedRoles list and an optional CertifiedRoles list, and
 * ClaimedRolesListType holds a bindable list of AnyType entries. Reading is forward-only through
 * XmlReaderEx: each Deserialize starts on its own start element, hands each recognised child
 * element to that child type's Deserialize, and ends after its own end element. Property setters
 * set the child's __Parent to the owner and raise change notifications, so after any assignment
 * each child can reach its owner.
 */
#pragma warning disable 1591

using System.Linq;

namespace ETSI.http___uri_etsi_org_01903_v1_3_2_ {
    /// <summary>
    /// Type for signer's claimed or certified role  
    /// </summary>
    [obvaRel.Util.FieldAttribute(NodeUri="http://uri.etsi.org/01903/v1.3.2#:SignerRoleType", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
    public class SignerRoleType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Backing delegate for PropertyChanged; the add and remove accessors swap it without
        /// locks, and NotifyPropertyChanged reads it.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler __PropertyChanged;
        
        /// <summary>
        /// The claimed roles of the signer. It contains one or more attributes expressed as characher strings  
        /// </summary>
        protected ClaimedRolesListType _ClaimedRoles;
        
        /// <summary>
        /// The certified roles of the signer. It contains one or more attributes in the form of attribute certificates  
        /// </summary>
        protected CertifiedRolesListType _CertifiedRoles;
        
        /// <summary>
        /// Set by whichever object assigns this instance to one of its properties; it stays null
        /// for a root object or one built directly.
        /// </summary>
        private object __Parent__ = null;

        /// <summary>
        /// Default constructor to initiate class SignerRoleType
        /// </summary>
        public SignerRoleType() {
            // InitDefaults is virtual, so an override in a derived class runs from here before the
            // derived constructor's own body.
            InitDefaults();
        }

        /// <summary>
        /// Passing false skips InitDefaults; because InitDefaults is empty here, both constructors
        /// currently leave the object in the same state.
        /// </summary>
        public SignerRoleType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }

        /// <summary>
        /// Empty hook for derived types to set starting values; it is called only from the
        /// constructors.
        /// </summary>
        public virtual void InitDefaults() {
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Lock-free update: read the current delegate, build a combined one, and store it
                // only if the field still holds what was read; otherwise retry with the value
                // CompareExchange returned.
                System.ComponentModel.PropertyChangedEventHandler handler = __PropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler assumed;

                do
                {
                    assumed = handler;
                    System.ComponentModel.PropertyChangedEventHandler newHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(assumed, value);
                    // CompareExchange returns the field's value before the call; if it equals
                    // assumed the swap happened and the loop ends, e.g. two threads adding at once
                    // each retry until their own combine lands on the latest list.
                    handler = System.Threading.Interlocked.CompareExchange(ref __PropertyChanged, newHandler, assumed);
                } while (handler != assumed);
            }
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler handler = __PropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler assumed;

                do
                {
                    assumed = handler;
                    // Delegate.Remove returns the list unchanged when value is not subscribed, so
                    // the loop still ends after one successful swap of an equal value.
                    System.ComponentModel.PropertyChangedEventHandler newHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(assumed, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref __PropertyChanged, newHandler, assumed);
                } while (handler != assumed);
            }
        }

        /// <summary>
        /// Handler exceptions are caught and traced so a failing subscriber cannot break a property
        /// setter; by the usual multicast rules, handlers after the one that threw are not called.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            try {
                if (this.__PropertyChanged != null) this.__PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (System.Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // Runs even when PropertyChanged has no subscribers or a handler threw, so the tree
            // listener sees every change.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes only the child elements, with no wrapper element; the caller supplies the
        /// enclosing element, as SerializeAsElement does.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            // ClaimedRoles must be written before CertifiedRoles, because Deserialize checks for
            // them only in that order and at most once each.
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.ClaimedRoles, "ClaimedRoles", "http://uri.etsi.org/01903/v1.3.2#");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.CertifiedRoles, "CertifiedRoles", "http://uri.etsi.org/01903/v1.3.2#");
        }

        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            // Wraps the content in an element named after the type itself, in the XAdES namespace.
            xw.WriteStartElement("SignerRoleType", "http://uri.etsi.org/01903/v1.3.2#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element and leaves it on the node after the
        /// matching end element, which is what lets a parent test the next sibling straight away.
        /// </summary>
        public static SignerRoleType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            SignerRoleType result = new SignerRoleType();
            
            if (!xr.IsEmptyElement)
            {
                // Depth of the start element, used below to recognise its own end element when
                // skipping unknown content.
                int elemDepth = xr.Depth;
                // ObjectParsingStart is paired with ObjectParsingEnd in both branches, so an empty
                // element is reported the same way as one with content.
                xr.ObjectParsingStart(result);
                xr.Read();

                // Each optional child is taken only if the current node is that element;
                // ClaimedRolesListType.Deserialize, like this method, ends past its own end
                // element, so the next check sees the following sibling.
                if (ClaimedRolesListType.CanDeserialize(xr, "ClaimedRoles", "http://uri.etsi.org/01903/v1.3.2#")) result.ClaimedRoles = ClaimedRolesListType.Deserialize(xr);
                if (CertifiedRolesListType.CanDeserialize(xr, "CertifiedRoles", "http://uri.etsi.org/01903/v1.3.2#")) result.CertifiedRoles = CertifiedRolesListType.Deserialize(xr);

                // Anything not recognised is skipped; e.g. if CertifiedRoles comes before
                // ClaimedRoles, ClaimedRoles fails its check, CertifiedRoles is read, and the
                // later ClaimedRoles is discarded here.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    // Stops when Read returns to the start element's depth, which is the matching
                    // end element, or when input ends.
                    while (xr.Read() && (xr.Depth != elemDepth)) { /* Just reading to the element end */ }
                }
            }
            else xr.ObjectParsingStart(result);
            
            // Steps past the end element, or past the self-closing element in the empty case.
            xr.Read();
            xr.ObjectParsingEnd(result);
            return result;
        }

        
        /// <summary>
        /// Parse errors are not thrown straight away: they go into the reader's collection,
        /// together with a NotFullyParsedException when input remains after the root object, and
        /// ThrowExceptionsIfAny then decides what is raised.
        /// </summary>
        public static SignerRoleType Deserialize(System.IO.Stream sr, string path = null)
        {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
            {
                SignerRoleType result = null;
                try {                
                    // If this throws, result stays null and the exception is only recorded.
                    result = SignerRoleType.Deserialize(xr);
                    if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (System.Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();                
                return result;
            }
        }
        

                
        public static SignerRoleType Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes, so an encoding named in an XML declaration
            // must agree with that.
            return SignerRoleType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        /// <summary>
        /// Deserializes workflow SignerRoleType from the file.
        /// </summary>
        /// <param name="path">The file to deserialize SignerRoleType from.</param>
        public static SignerRoleType DeserializeFromFile(string path)
        {
            // The file is opened read-only and closed when parsing returns or throws.
            using (System.IO.FileStream sr = System.IO.File.OpenRead(path)) {
                return SignerRoleType.Deserialize(sr);
            }
        }

        /// <summary>
        /// Deserializes workflow SignerRoleType from the file.
        /// </summary>
        /// <param name="path">The file to deserialize SignerRoleType from.</param>
        public async static System.Threading.Tasks.Task<SignerRoleType> DeserializeFromFileAsync(string path)
        {
            // Only the file read is asynchronous: the whole file is copied into memory first, then
            // parsed synchronously, so memory use grows with file size.
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream sr = System.IO.File.OpenRead(path)) {
                    await sr.CopyToAsync(ms);
                    // CopyToAsync leaves the memory stream at its end; without this reset the
                    // parser would see no input.
                    ms.Position = 0;
                    return SignerRoleType.Deserialize(ms);
                }
            }
        }
        
        
        /// <summary>
        /// A parent uses this to decide whether the current reader node is this child: it must be a
        /// start element with exactly this local name and namespace, and the reader is not moved.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return (xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == System.Xml.XmlNodeType.Element);
        }

        /// <summary>
        /// With anonymous true the object is treated as a top-level element and builds its own path
        /// segment; children are called with anonymous false so they use the path they are given.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // Calling ctx.OnBeforeValidate allows Validator to cut of validation of a tree.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/01903/v1.3.2#}SignerRole");
                path = (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}SignerRole" + ((index == null) ? "" : "[" + (index + 1) + "]");
            }

            this.ValidateClaimedRoles(ctx, path);
            this.ValidateCertifiedRoles(ctx, path);
            
            // Calling ctx.Validate allows Validator to process custom validation rules.
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// ClaimedRoles is optional, so an absent list adds no violation; a present one is
        /// validated under the extended path with anonymous false and index 0.
        /// </summary>
        public void ValidateClaimedRoles(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.ClaimedRoles != null) {
                this.ClaimedRoles.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}ClaimedRoles", false, false, 0);
            }
        }
        
        /// <summary>
        /// Same rule as ValidateClaimedRoles: an absent CertifiedRoles is accepted, and a present
        /// one is validated under "…/Q{…}CertifiedRoles".
        /// </summary>
        public void ValidateCertifiedRoles(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.CertifiedRoles != null) {
                this.CertifiedRoles.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}CertifiedRoles", false, false, 0);
            }
        }
#pragma warning disable 1591
        /// <summary>
        /// The claimed roles of the signer. It contains one or more attributes expressed as characher strings  
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="ClaimedRoles", Optional=true, NodeUri="http://uri.etsi.org/01903/v1.3.2#:SignerRoleType:ClaimedRoles", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
        public ClaimedRolesListType ClaimedRoles {
            get
            {
                return _ClaimedRoles;
            }
            set
            {
                // The comparison is by reference, so assigning the same instance again sets no
                // parent and raises no notification.
                if (this._ClaimedRoles != value) {
                    this._ClaimedRoles = value;
                    // Links the new child back to this object; null is stored without a link.
                    if (value != null) value.__Parent = this;
                    this.NotifyPropertyChanged("ClaimedRoles");
                }
            }
        }
        
        /// <summary>
        /// The certified roles of the signer. It contains one or more attributes in the form of attribute certificates  
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="CertifiedRoles", Optional=true, NodeUri="http://uri.etsi.org/01903/v1.3.2#:SignerRoleType:CertifiedRoles", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
        public CertifiedRolesListType CertifiedRoles {
            get
            {
                return _CertifiedRoles;
            }
            set
            {
                // Same pattern as ClaimedRoles: the notification and the parent link happen only
                // when a different instance is assigned.
                if (this._CertifiedRoles != value) {
                    this._CertifiedRoles = value;
                    if (value != null) value.__Parent = this;
                    this.NotifyPropertyChanged("CertifiedRoles");
                }
            }
        }
        /// <summary>
        /// Parent element
        /// </summary>
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:SignerRoleType:__Parent")]
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public object __Parent {
            get
            {
                return __Parent__;
            }
            set
            {
                __Parent__ = value;
            }
        }
#pragma warning restore 1591
        

        /// <summary>
        /// Each child is turned into text with + "", so a null child becomes "" and is dropped by
        /// the filter; e.g. ClaimedRoles giving "x" and a null CertifiedRoles yield "x".
        /// </summary>
        public override string ToString()
        {
            string[] strings = new[] {
                    ClaimedRoles + "",
                    CertifiedRoles + "",
            };
            return obvaRel.Util.LinqUtil.Join(strings.Where(o => o != ""), ", ");
        }

#pragma warning disable 1591
        /// <summary>
        /// Builds a generic display node; ctx maps each visited object to its node so an object
        /// reached twice gets the same children and the walk does not loop.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
#pragma warning restore 1591
        {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "SignerRoleType" };
            obvaRel.Xsd.Node mappingNode;
            // On a second visit the children of the earlier node are copied and the method returns
            // without descending again.
            if (ctx.TryGetNode(this, out mappingNode)) {
                _n.AddChildrenFromTypeNode(mappingNode);
                return _n;
            }
            // Registered before the children are visited, so a reference that leads back to this
            // object is found in the map and the recursion stops.
            ctx.AddNode(this, _n);

            // Only present children get nodes, each with MinOccurs 0 and MaxOccurs 1 to mark them
            // as optional single elements.
            if (this.ClaimedRoles != null)
                _n.Add(((obvaRel.Xsd.ITree)this.ClaimedRoles).ToNode(new obvaRel.Xsd.Node() { Name = "ClaimedRoles", Label = "ClaimedRoles", ValueObj = ClaimedRoles, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (this.CertifiedRoles != null)
                _n.Add(((obvaRel.Xsd.ITree)this.CertifiedRoles).ToNode(new obvaRel.Xsd.Node() { Name = "CertifiedRoles", Label = "CertifiedRoles", ValueObj = CertifiedRoles, MinOccurs = 0, MaxOccurs = 1 }, ctx));

            _n.ValueObj = this;
            return _n;
        }
        
    }
    
    /// <summary>
    /// List of claimed roles  
    /// </summary>
    [obvaRel.Util.FieldAttribute(NodeUri="http://uri.etsi.org/01903/v1.3.2#:ClaimedRolesListType", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
    public class ClaimedRolesListType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Backing delegate for PropertyChanged, changed only through the compare-exchange loops in
        /// the event accessors.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler __PropertyChanged;
        
        /// <summary>
        /// One or more claimed roles  
        /// </summary>
        protected System.ComponentModel.BindingList<AnyType> _ClaimedRole;
        
        /// <summary>
        /// Set by the owner when it assigns this list object to one of its properties; null until
        /// then.
        /// </summary>
        private object __Parent__ = null;

        /// <summary>
        /// Default constructor to initiate class ClaimedRolesListType
        /// </summary>
        public ClaimedRolesListType() {
            // Assigning through the property wires parent links and the ListChanged handler for
            // the new empty list.
            this.ClaimedRole = new System.ComponentModel.BindingList<AnyType>();
            InitDefaults();
        }

        /// <summary>
        /// Unlike the default constructor, this one leaves ClaimedRole null even when initDefaults
        /// is true, which Validate later reports as a missing required element.
        /// </summary>
        public ClaimedRolesListType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }

        /// <summary>
        /// Empty hook for derived types; only the constructors call it.
        /// </summary>
        public virtual void InitDefaults() {
        }

        /// <summary>
        /// Same lock-free add and remove scheme as in SignerRoleType: retry CompareExchange until
        /// the stored delegate is the one that was read.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                System.ComponentModel.PropertyChangedEventHandler handler = __PropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler assumed;

                do
                {
                    assumed = handler;
                    System.ComponentModel.PropertyChangedEventHandler newHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(assumed, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref __PropertyChanged, newHandler, assumed);
                } while (handler != assumed);
            }
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler handler = __PropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler assumed;

                do
                {
                    assumed = handler;
                    System.ComponentModel.PropertyChangedEventHandler newHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(assumed, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref __PropertyChanged, newHandler, assumed);
                } while (handler != assumed);
            }
        }

        /// <summary>
        /// Handler exceptions are traced and swallowed, and the tree listener is notified in every
        /// case.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            try {
                if (this.__PropertyChanged != null) this.__PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (System.Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes one ClaimedRole element per entry in list order; a null list writes nothing,
        /// which yields XML that would fail the one-or-more rule enforced in ValidateClaimedRole.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            if ((this.ClaimedRole != null)) {
                foreach(obvaRel.Util.INativeSerializable o in this.ClaimedRole) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, o, "ClaimedRole", "http://uri.etsi.org/01903/v1.3.2#");
                }
            }
        }

        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("ClaimedRolesListType", "http://uri.etsi.org/01903/v1.3.2#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// The list from the default constructor is replaced by the list built here, so parent
        /// links and the change handler are set up once, on the final list.
        /// </summary>
        public static ClaimedRolesListType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            ClaimedRolesListType result = new ClaimedRolesListType();
            
            if (!xr.IsEmptyElement)
            {
                int elemDepth = xr.Depth;
                xr.ObjectParsingStart(result);
                xr.Read();

                System.ComponentModel.BindingList<AnyType> claimedRole = new System.ComponentModel.BindingList<AnyType>();
                // Reads consecutive ClaimedRole elements; the loop stops at the first node that is
                // not one, and any remaining content is skipped below.
                while(AnyType.CanDeserialize(xr, "ClaimedRole", "http://uri.etsi.org/01903/v1.3.2#")) {
                    claimedRole.Add(AnyType.Deserialize(xr));
                }
                // Assigned only after all entries are read, so every parsed entry gets this object
                // as parent in one pass.
                result.ClaimedRole = claimedRole;

                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    while (xr.Read() && (xr.Depth != elemDepth)) { /* Just reading to the element end */ }
                }
            }
            else xr.ObjectParsingStart(result);
            
            xr.Read();
            xr.ObjectParsingEnd(result);
            return result;
        }

        
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return (xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == System.Xml.XmlNodeType.Element);
        }

        /// <summary>
        /// Unlike SignerRoleType, no path segment of its own is added here; the caller's path is
        /// used as given.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // Calling ctx.OnBeforeValidate allows Validator to cut of validation of a tree.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            

            this.ValidateClaimedRole(ctx, path);
            
            // Calling ctx.Validate allows Validator to process custom validation rules.
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// At least one entry is required; each is validated at "[i + 1]" with index i, e.g. two
        /// entries give ClaimedRole[1] and ClaimedRole[2].
        /// </summary>
        public void ValidateClaimedRole(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.ClaimedRole != null) && (this.ClaimedRole.Count() > 0)) {
                int i = 0;
                foreach(obvaRel.Xsd.IValidatable o in this.ClaimedRole) {
                    o.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}ClaimedRole" + "[" + (i + 1) + "]", false, false, i);
                    ++i;
                }
            } else {
                // A null or empty list adds one "Required" violation; because path is concatenated
                // directly, a null path produces a violation path that starts with "/".
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/" + "Q{http://uri.etsi.org/01903/v1.3.2#}ClaimedRole", "Required", null, null, null) { XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", XsdLineNr = 343 });
            }
        }
#pragma warning disable 1591
        /// <summary>
        /// One or more claimed roles  
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="ClaimedRole", MinOccurs=1, MaxOccurs=int.MaxValue, Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:ClaimedRolesListType:ClaimedRole", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
        public System.ComponentModel.BindingList<AnyType> ClaimedRole {
            get
            {
                return _ClaimedRole;
            }
            set
            {
                // A new list gets its current entries linked to this object, and a ListChanged
                // handler keeps later additions linked too.
                if (this._ClaimedRole != value) {
                    this._ClaimedRole = value;
                    if (value != null)
                    {
                        foreach (var o in value)
                        {
                            o.__Parent = this;
                        }
                        // List edits reach only the tree listener; PropertyChanged subscribers are
                        // told only when the whole list is replaced.
                        this.ClaimedRole.ListChanged += (sender, e) =>
                        {
                            // On ItemAdded, NewIndex is the position of the added entry; a null
                            // entry added to the list is left without a parent.
                            if ((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) && (value[e.NewIndex] != null))
                            {
                                value[e.NewIndex].__Parent = this;
                            }
                            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("ClaimedRole"));
                        };
                    }
                    this.NotifyPropertyChanged("ClaimedRole");
                }
            }
        }
        /// <summary>
        /// Parent element
        /// </summary>
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:ClaimedRolesListType:__Parent")]
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public object __Parent {
            get
            {
                return __Parent__;
            }
            set
            {
                __Parent__ = value;
            }
        }
#pragma warning restore 1591
        

        /// <summary>
        /// The entries are joined with ", "; a null list gives an empty string.
        /// </summary>
        public override string ToString()
        {
            string[] strings = new[] {
                    ClaimedRole == null ? "" : obvaRel.Util.LinqUtil.Join(ClaimedRole.Select(o => o + ""), ", "),
            };
            return obvaRel.Util.LinqUtil.Join(strings.Where(o => o != ""), ", ");
        }

#pragma warning disable 1591
        /// <summary>
        /// Uses the same ctx map as SignerRoleType.ToNode to stop repeated or cyclic visits; each
        /// entry node gets MinOccurs 1 and MaxOccurs int.MaxValue.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
#pragma warning restore 1591
        {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "ClaimedRolesListType" };
            obvaRel.Xsd.Node mappingNode;
            if (ctx.TryGetNode(this, out mappingNode)) {
                _n.AddChildrenFromTypeNode(mappingNode);
                return _n;
            }
            ctx.AddNode(this, _n);

            if (this.ClaimedRole != null) {
                int _i = 0;
                // OfType drops null entries and entries that are not ITree, and _i counts only
                // those kept, e.g. entries a, null, b get Index 0 and 1.
                foreach(var o_ in this.ClaimedRole.OfType<obvaRel.Xsd.ITree>()) {
                    _n.Add(o_.ToNode(new obvaRel.Xsd.Node() { Name = "ClaimedRole", Label = "ClaimedRole", ValueObj = o_, Index = _i, MinOccurs = 1, MaxOccurs = int.MaxValue }, ctx));
                    ++_i;
                }
            }

            _n.ValueObj = this;
            return _n;
        }
        
    }
}
#pragma warning restore 1591

// eof "ValueListsXAdES_signature.cs"
