/*
 * Defines two schema-bound data classes, one for signer details and one for signature-quality
 * entries, each declared in two partial parts. One part holds change-notifying properties, a
 * ToString summary and ToNode, which converts the object into a Node tree. The other part writes
 * and reads XML and checks values against the schema rules. Setting a complex child property
 * stores the child, points the child's __Parent back at the owner and raises a notification that
 * also reaches TreeExtensions.NotifyListener. Deserialize reads children in the same fixed order
 * Serialize writes them, and Validate runs one check per field between ctx.OnBeforeValidate and
 * ctx.Validate unless called from a derived class.
 */
using System.Linq;

namespace ETSI.http___uri_etsi_org_19102_v1_4_1_ {
    
    
    [global::obvaRel.Util.FieldAttribute(NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignerInformationType", XsdFile=@"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
    public partial class SignerInformationType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing delegate for PropertyChanged; the add and remove accessors update it with
        /// compare-exchange loops instead of a lock.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        /// <summary>
        /// Required by the schema; InitDefaults fills it, so an instance built by the parameterless
        /// constructor starts with an empty VOReferenceType rather than null.
        /// </summary>
        protected global::ETSI.http___uri_etsi_org_19102_v1_4_1_.VOReferenceType _SignerCertificate;
        
        protected string _Signer;
        
        protected global::ETSI.http___uri_etsi_org_19102_v1_4_1_.AnyType _OtherInformation;
        
        /// <summary>
        /// Null means the Pseudonym attribute is absent; ToString and ToNode treat only true as
        /// set, so null and false look the same there.
        /// </summary>
        protected System.Nullable<bool> _Pseudonym;
        
        /// <summary>
        /// Owning object, assigned by a parent's child-property setter through __Parent.
        /// </summary>
        private object _parent;
        
        /// <summary>
        /// Always runs InitDefaults, and Deserialize uses this constructor, so a parsed object
        /// keeps a fresh SignerCertificate even when the XML has no SignerCertificate element.
        /// </summary>
        public SignerInformationType() {
            this.InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips InitDefaults and leaves SignerCertificate null, which
        /// ValidateSignerCertificate then reports as Required.
        /// </summary>
        public SignerInformationType(bool initDefaults) {
            if ((initDefaults == true)) {
                this.InitDefaults();
            }
        }
        
        public virtual void InitDefaults() {
            // Assigned through the setter, so the new child's __Parent is this instance and a
            // change notification is raised during construction.
            this.SignerCertificate = new global::ETSI.http___uri_etsi_org_19102_v1_4_1_.VOReferenceType();
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Reads the current list, builds a combined one and swaps it in only if the field
            // still holds the list it started from; if another thread changed it, CompareExchange
            // returns the newer list and the loop retries with that.
            add {
                global::System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
                global::System.ComponentModel.PropertyChangedEventHandler assumed;
                do {
                    assumed = handler;
                    global::System.ComponentModel.PropertyChangedEventHandler newHandler = ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Combine(assumed, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newHandler, assumed);
                }
                    while ((handler != assumed));
            }
            // Same retry loop as add, using Delegate.Remove; removing a handler that was never
            // added leaves the list unchanged.
            remove {
                global::System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
                global::System.ComponentModel.PropertyChangedEventHandler assumed;
                do {
                    assumed = handler;
                    global::System.ComponentModel.PropertyChangedEventHandler newHandler = ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Remove(assumed, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newHandler, assumed);
                }
                    while ((handler != assumed));
            }
        }
        
        /// <summary>
        /// An exception from a handler is caught and written to the trace so the setter does not
        /// fail, but as with any multicast delegate, the handlers after the throwing one are not
        /// called.
        /// </summary>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = "") {
            try {
                if ((this.propertyChanged != null)) {
                    this.propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (global::System.Exception ex) {
                global::System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // Placed outside the try, so the tree listener is notified even when a subscriber
            // threw.
            global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        [global::obvaRel.Util.FieldAttribute(Label="SignerCertificate", Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignerInformationType:SignerCertificate", XsdFile=@"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
        public global::ETSI.http___uri_etsi_org_19102_v1_4_1_.VOReferenceType SignerCertificate {
            get {
                return this._SignerCertificate;
            }
            set {
                // An equal value does nothing and raises no event; a new non-null child gets its
                // __Parent set to this instance, while the child being replaced is left as it was.
                if ((value != this._SignerCertificate)) {
                    this._SignerCertificate = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("SignerCertificate");
                }
            }
        }
        
        [global::obvaRel.Util.FieldAttribute(Label="Signer", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignerInformationType:Signer", XsdFile=@"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
        public string Signer {
            get {
                return this._Signer;
            }
            set {
                // Strings compare by value, so assigning an equal string raises no event.
                if ((value != this._Signer)) {
                    this._Signer = value;
                    this.NotifyPropertyChanged("Signer");
                }
            }
        }
        
        [global::obvaRel.Util.FieldAttribute(Label="OtherInformation", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignerInformationType:OtherInformation", XsdFile=@"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
        public global::ETSI.http___uri_etsi_org_19102_v1_4_1_.AnyType OtherInformation {
            get {
                return this._OtherInformation;
            }
            set {
                if ((value != this._OtherInformation)) {
                    this._OtherInformation = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("OtherInformation");
                }
            }
        }
        
        [global::obvaRel.Util.FieldAttribute(Label="Pseudonym", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignerInformationType:Pseudonym", XsdFile=@"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
        public System.Nullable<bool> Pseudonym {
            get {
                return this._Pseudonym;
            }
            set {
                // Lifted comparison on Nullable<bool> treats null, false and true as three
                // distinct values, so changing null to false still notifies.
                if ((value != this._Pseudonym)) {
                    this._Pseudonym = value;
                    this.NotifyPropertyChanged("Pseudonym");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignerInformationType:__Parent")]
        public object __Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }

        /// <summary>
        /// Example: Signer "S1", Pseudonym true, OtherInformation null and a SignerCertificate
        /// whose text is empty give "S1, Pseudonym".
        /// </summary>
        public override string ToString() {
            // string.Concat on a single object yields "" for null and the object's ToString
            // otherwise; those empty parts, and a Pseudonym of null or false, are dropped by the
            // filter before joining with ", ".
            string[] fieldsToString = new string[] {
                    string.Concat(this.SignerCertificate),
                    (this.Signer ?? ""),
                    string.Concat(this.OtherInformation),
                    (this.Pseudonym == true)
                            ? "Pseudonym"
                            : ""};
            return global::obvaRel.Util.LinqUtil.Join(fieldsToString.Where(o => o != ""), ", ");
        }

        /// <summary>
        /// A caller may pass the node to fill and a mapping context shared across the tree; when
        /// either is missing, a fresh one is made.
        /// </summary>
        public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
            if ((ctx == null))
                ctx = new global::obvaRel.Util.MappingContextBase();
            if ((_n == null))
                _n = new obvaRel.Xsd.Node { Name = "SignerInformationType" };
            obvaRel.Xsd.Node _nExisting;
            // When ctx already holds a node for this object, that node's children are copied into
            // _n and no subtree is rebuilt.
            if (ctx.TryGetNode(this, out _nExisting)) {
                _n.AddChildrenFromTypeNode(_nExisting);
                return _n;
            }
            // This object is registered before its children are converted with the same ctx, so
            // the lookup above can already see it during that recursion.
            ctx.AddNode(this, _n);
            // The Pseudonym node is always added, and added first, even when Pseudonym is null;
            // its MinOccurs of 0 marks it optional.
            obvaRel.Xsd.Node Pseudonym = new obvaRel.Xsd.Node{
                                      Name = "Pseudonym",
                                      Label = "Pseudonym"
                              };
            // Only true yields "Ano"; null and false both yield "Ne", so the node cannot tell an
            // absent attribute from false.
            Pseudonym.Value = (this.Pseudonym == true)
                    ? "Ano"
                    : "Ne";
            Pseudonym.ValueObj = ((this.Pseudonym == true)
                            ? "Ano"
                            : "Ne");
            Pseudonym.MinOccurs = 0;
            Pseudonym.MaxOccurs = 1;
            _n.Add(Pseudonym);
            // Complex children are converted by their own ToNode into a pre-labelled node that
            // carries the schema occurrence bounds; a null child gets no node at all.
            if ((this.SignerCertificate != null))
                _n.Add(this.SignerCertificate.ToNode(new obvaRel.Xsd.Node{
                            Name = "SignerCertificate"
                            , Label = "SignerCertificate"
                            , ValueObj = this.SignerCertificate
                            , MinOccurs = 1
                            , MaxOccurs = 1
                            }, ctx));
            // Signer becomes a leaf node holding the string as both its text and its value; a null
            // Signer is left out.
            if ((this.Signer != null))
                _n.Add(new obvaRel.Xsd.Node{
                        Name = "Signer"
                        , Label = "Signer"
                        , Value = (this.Signer ?? "")
                        , ValueObj = this.Signer
                        , MinOccurs = 0
                        , MaxOccurs = 1});
            if ((this.OtherInformation != null))
                _n.Add(this.OtherInformation.ToNode(new obvaRel.Xsd.Node{
                            Name = "OtherInformation"
                            , Label = "OtherInformation"
                            , ValueObj = this.OtherInformation
                            , MinOccurs = 0
                            , MaxOccurs = 1
                            }, ctx));
            // The returned node's ValueObj is this object itself, while each child node's ValueObj
            // is the child.
            _n.ValueObj = this;
            return _n;
        }
    }
    
    [global::obvaRel.Util.FieldAttribute(NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureQualityType", XsdFile=@"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
    public partial class SignatureQualityType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged {
        
        private global::System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        /// <summary>
        /// Starts as an empty list, so a fresh instance has no items and fails
        /// ValidateSignatureQualityInformation until one is added; the setter can still replace it
        /// with null.
        /// </summary>
        protected global::System.ComponentModel.BindingList<string> _SignatureQualityInformation = new global::System.ComponentModel.BindingList<string>();
        
        private object _parent;
        
        public SignatureQualityType() {
            this.InitDefaults();
        }
        
        public SignatureQualityType(bool initDefaults) {
            if ((initDefaults == true)) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Nothing to set up, because the list already comes from its field initializer.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        /// <summary>
        /// Same lock-free compare-exchange pattern as in SignerInformationType.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                global::System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
                global::System.ComponentModel.PropertyChangedEventHandler assumed;
                do {
                    assumed = handler;
                    global::System.ComponentModel.PropertyChangedEventHandler newHandler = ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Combine(assumed, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newHandler, assumed);
                }
                    while ((handler != assumed));
            }
            remove {
                global::System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
                global::System.ComponentModel.PropertyChangedEventHandler assumed;
                do {
                    assumed = handler;
                    global::System.ComponentModel.PropertyChangedEventHandler newHandler = ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Remove(assumed, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newHandler, assumed);
                }
                    while ((handler != assumed));
            }
        }
        
        /// <summary>
        /// Trace-and-continue handling as in SignerInformationType: handler errors are logged, and
        /// the tree listener is still notified.
        /// </summary>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = "") {
            try {
                if ((this.propertyChanged != null)) {
                    this.propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (global::System.Exception ex) {
                global::System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        [global::obvaRel.Util.FieldAttribute(Label="SignatureQualityInformation", MinOccurs=1, MaxOccurs=int.MaxValue, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureQualityType:SignatureQualityInformation", XsdFile=@"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
        public global::System.ComponentModel.BindingList<string> SignatureQualityInformation {
            get {
                return this._SignatureQualityInformation;
            }
            set {
                // Only replacing the whole list raises a notification here; adding or removing
                // items in the list does not pass through NotifyPropertyChanged.
                if ((value != this._SignatureQualityInformation)) {
                    this._SignatureQualityInformation = value;
                    this.NotifyPropertyChanged("SignatureQualityInformation");
                }
            }
        }
        
        [global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureQualityType:__Parent")]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public object __Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }

        /// <summary>
        /// Items are joined with ", " and null items become empty, so ["a", null, "b"] gives "a, ,
        /// b"; a null or empty list gives "".
        /// </summary>
        public override string ToString() {
            string[] fieldsToString = new string[] {
                            ((this.SignatureQualityInformation == null)
                                    ? ""
                                    : global::obvaRel.Util.LinqUtil.Join(this.SignatureQualityInformation.Select(o => (o ?? "")), ", "))};
            return global::obvaRel.Util.LinqUtil.Join(fieldsToString.Where(o => o != ""), ", ");
        }

        public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
            if ((ctx == null))
                ctx = new global::obvaRel.Util.MappingContextBase();
            if ((_n == null))
                _n = new obvaRel.Xsd.Node { Name = "SignatureQualityType" };
            obvaRel.Xsd.Node _nExisting;
            if (ctx.TryGetNode(this, out _nExisting)) {
                _n.AddChildrenFromTypeNode(_nExisting);
                return _n;
            }
            ctx.AddNode(this, _n);
            // Added only for a non-empty list; all items collapse into a single node whose Value
            // and ValueObj are the same joined string, for example "a, b", rather than one node
            // per item.
            if (((this.SignatureQualityInformation != null)
                        && this.SignatureQualityInformation.Any()))
                _n.Add(new obvaRel.Xsd.Node{
                        Name = "SignatureQualityInformation"
                        , Label = "SignatureQualityInformation"
                        , Value = (((this.SignatureQualityInformation == null))
                                    ? ""
                                    : global::obvaRel.Util.LinqUtil.Join(this.SignatureQualityInformation.Select(o => (o ?? "")), ", "))
                        , ValueObj = (((this.SignatureQualityInformation == null))
                                    ? ""
                                    : global::obvaRel.Util.LinqUtil.Join(this.SignatureQualityInformation.Select(o => (o ?? "")), ", "))
                        , MinOccurs = 1
                        , MaxOccurs = int.MaxValue});
            _n.ValueObj = this;
            return _n;
        }
    }
    
    
    public partial class SignerInformationType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Writes only the element's content; the start and end tags come from the caller or from
        /// SerializeAsElement.
        /// </summary>
        public virtual void Serialize(global::System.Xml.XmlWriter xw) {
            // The attribute goes first because an XmlWriter accepts attributes only before any
            // child content of the open element.
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.Pseudonym, "Pseudonym", "");
            // Elements are written in the order Deserialize reads them back: SignerCertificate,
            // Signer, OtherInformation.
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.SignerCertificate, "SignerCertificate", "http://uri.etsi.org/19102/v1.4.1#");
            global::obvaRel.Util.XmlUtil.WriteElement(xw, this.Signer, "Signer", "http://uri.etsi.org/19102/v1.4.1#");
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.OtherInformation, "OtherInformation", "http://uri.etsi.org/19102/v1.4.1#");
        }
        
        /// <summary>
        /// Wraps the content from Serialize in a SignerInformationType element in the 19102
        /// namespace.
        /// </summary>
        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
            xw.WriteStartElement("SignerInformationType", "http://uri.etsi.org/19102/v1.4.1#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on this type's start element and returns with the reader past the
        /// matching end tag, or past the element itself if it is empty.
        /// </summary>
        public static global::ETSI.http___uri_etsi_org_19102_v1_4_1_.SignerInformationType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
            global::ETSI.http___uri_etsi_org_19102_v1_4_1_.SignerInformationType o = new global::ETSI.http___uri_etsi_org_19102_v1_4_1_.SignerInformationType();
            // The attribute is read while the reader is still on the start element; MoveToElement
            // then returns to the element, so IsEmptyElement and Depth describe the element and
            // not the attribute.
            if ((xr.MoveToAttribute("Pseudonym", "") == true)) {
                xr.Try(() => {
                            // Converting the attribute text runs inside xr.Try, which also
                            // receives a schema file path and line number.
                            o.Pseudonym = xr.ReadContentAsBoolean();
                        }, @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", 197);
            }
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                // Depth of the start element, used by the skip loop below to recognise the
                // matching end tag.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Each child is tested once, in schema order, so a child that appears out of order
                // is not assigned and is consumed by the skip loop instead.
                if (global::ETSI.http___uri_etsi_org_19102_v1_4_1_.VOReferenceType.CanDeserialize(xr, "SignerCertificate", "http://uri.etsi.org/19102/v1.4.1#")) {
                    o.SignerCertificate = global::ETSI.http___uri_etsi_org_19102_v1_4_1_.VOReferenceType.Deserialize(xr);
                }
                // Signer is read only when the reader is on a Signer element and SkipNill returns
                // false.
                if ((xr.IsElement("Signer", "http://uri.etsi.org/19102/v1.4.1#") && (xr.SkipNill() == false))) {
                    xr.Try(() => {
                                o.Signer = xr.ReadElementContentAsString();
                            }, @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", 194);
                }
                if (global::ETSI.http___uri_etsi_org_19102_v1_4_1_.AnyType.CanDeserialize(xr, "OtherInformation", "http://uri.etsi.org/19102/v1.4.1#")) {
                    o.OtherInformation = global::ETSI.http___uri_etsi_org_19102_v1_4_1_.AnyType.Deserialize(xr);
                }
                // Any remaining children are skipped by reading until the depth returns to that of
                // the start tag. Example: with the start tag at depth 2 and children at depth 3,
                // the loop stops on the closing tag at depth 2.
                if ((xr.NodeType != global::System.Xml.XmlNodeType.EndElement)) {
                    for (
                    ; (xr.Read() && (xr.Depth != depth)); 
                    ) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(o);
            }
            // Steps past the end tag, or past the empty element, so the caller continues at the
            // following node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// True only on a start element whose local name and namespace both match exactly; text,
        /// end tags and other elements give false.
        /// </summary>
        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == global::System.Xml.XmlNodeType.Element));
        }
        
        /// <summary>
        /// Field checks run in a fixed order. When calledFromDerived is true, OnBeforeValidate and
        /// ctx.Validate are skipped and left to the derived class that calls this as its base.
        /// </summary>
        public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0) {
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            this.ValidateSignerCertificate(ctx, path);
            this.ValidateSigner(ctx, path);
            this.ValidateOtherInformation(ctx, path);
            this.ValidatePseudonym(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        public void ValidateSignerCertificate(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.SignerCertificate != null)) {
                // Builds the child path: with path "R" it is "R/Q{...}SignerCertificate", and with
                // a null path there is no leading slash.
                this.SignerCertificate.Validate(ctx, ((path == null
                                    ? ""
                                    : (path + "/")) 
                                + "Q{http://uri.etsi.org/19102/v1.4.1#}SignerCertificate"), false, false, 0);
            }
            else {
                // Built as path plus "/", so a null path gives a value starting with "/Q{", unlike
                // the child path above; the return ends the check after the violation.
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://uri.etsi.org/19102/v1.4.1#}SignerCertificate", "Required") {
                            XsdPath = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", 
                            XsdLineNr = 193
                        });
                return;
            }
        }
        
        /// <summary>
        /// Adds no violation for any Signer value, including null.
        /// </summary>
        public void ValidateSigner(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.Signer != null)) {
            }
        }
        
        public void ValidateOtherInformation(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.OtherInformation != null)) {
                this.OtherInformation.Validate(ctx, ((path == null
                                    ? ""
                                    : (path + "/")) 
                                + "Q{http://uri.etsi.org/19102/v1.4.1#}OtherInformation"), false, false, 0);
            }
        }
        
        /// <summary>
        /// Adds no violation for any Pseudonym value, including null.
        /// </summary>
        public void ValidatePseudonym(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.Pseudonym.HasValue) {
            }
        }
    }
    
    public partial class SignatureQualityType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Writes one element per item, in list order; a null or empty list writes nothing, and
        /// only validation reports an empty list.
        /// </summary>
        public virtual void Serialize(global::System.Xml.XmlWriter xw) {
            if ((this.SignatureQualityInformation != null)) {
                foreach (string objItem in this.SignatureQualityInformation) {
                    global::obvaRel.Util.XmlUtil.WriteElement(xw, objItem, "SignatureQualityInformation", "http://uri.etsi.org/19102/v1.4.1#");
                }
            }
        }
        
        /// <summary>
        /// Wraps the content from Serialize in a SignatureQualityType element in the 19102
        /// namespace.
        /// </summary>
        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
            xw.WriteStartElement("SignatureQualityType", "http://uri.etsi.org/19102/v1.4.1#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static global::ETSI.http___uri_etsi_org_19102_v1_4_1_.SignatureQualityType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
            global::ETSI.http___uri_etsi_org_19102_v1_4_1_.SignatureQualityType o = new global::ETSI.http___uri_etsi_org_19102_v1_4_1_.SignatureQualityType();
            // For an empty element this branch is skipped, and the list stays the empty one from
            // the field initializer.
            if ((xr.IsEmptyElement == false)) {
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                global::System.ComponentModel.BindingList<string> SignatureQualityInformationCollection = new global::System.ComponentModel.BindingList<string>();
                // Collects consecutive SignatureQualityInformation elements. The loop ends at the
                // first node that is not such an element or for which SkipNill returns true, and
                // whatever follows is consumed by the skip loop below.
                for (
                ; (xr.IsElement("SignatureQualityInformation", "http://uri.etsi.org/19102/v1.4.1#") && (xr.SkipNill() == false)); 
                ) {
                    SignatureQualityInformationCollection.Add(xr.ReadElementContentAsString());
                }
                // Assigned through the setter, so a change notification is raised even when no
                // items were found.
                o.SignatureQualityInformation = global::obvaRel.Util.LinqUtil.ToBindingList(SignatureQualityInformationCollection);
                if ((xr.NodeType != global::System.Xml.XmlNodeType.EndElement)) {
                    for (
                    ; (xr.Read() && (xr.Depth != depth)); 
                    ) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(o);
            }
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == global::System.Xml.XmlNodeType.Element));
        }
        
        /// <summary>
        /// Same outer protocol as SignerInformationType.Validate, with a single field check.
        /// </summary>
        public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0) {
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            this.ValidateSignatureQualityInformation(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        public void ValidateSignatureQualityInformation(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // A null or empty list gives a Required violation, because the schema requires at
            // least one item.
            if (((this.SignatureQualityInformation != null) 
                        && (System.Linq.Enumerable.Count(this.SignatureQualityInformation) > 0))) {
                int i1 = 0;
                // Counts the items with overflow checking; the item values themselves are not
                // examined.
                foreach (string objItem in this.SignatureQualityInformation) {
                    i1 = checked((i1 + 1));
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://uri.etsi.org/19102/v1.4.1#}SignatureQualityInformation", "Required") {
                            XsdPath = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", 
                            XsdLineNr = 204
                        });
            }
        }
    }
}
