/*
 * Maps the SignatureIdentifierType element of the 19102 validation report schema onto a mutable
 * object. Deserialize builds an instance from an XmlReaderEx, Serialize and SerializeAsElement
 * write it back, Validate walks it with a ValidationContext, and ToNode turns it into a Node tree.
 * Child objects assigned through the properties get their __Parent set to this instance, so the
 * graph can be walked upward as well as down. Each property setter raises a change notification
 * only when the stored value really changes. Serialize writes only the attribute and the children,
 * so the caller must open and close the element, as SerializeAsElement does.
 */
namespace ETSI.http___uri_etsi_org_19102_v1_4_1_ {
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Xml;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System;
    using System.Threading;
    using System.Xml.Serialization;
    using XmlDSig.http___www_w3_org_2000_09_xmldsig_;
    using ETSI.http___uri_etsi_org_01903_v1_3_2_;
    using obvaRel.Util;
    using obvaRel.Xsd; 
    
    /// <summary>
    /// The attribute ties the class to its schema node URI, and each property carries a matching
    /// FieldAttribute with its own label and optionality.
    /// </summary>
    [FieldAttribute(NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureIdentifierType", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
    public class SignatureIdentifierType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
        /// <summary>
        /// Backing delegate for the PropertyChanged event; the custom add and remove accessors
        /// below update it.
        /// </summary>
        private PropertyChangedEventHandler _propertyChanged;
        
        protected ETSI.http___uri_etsi_org_01903_v1_3_2_.DigestAlgAndValueType _DigestAlgAndValue;
        
        protected XmlDSig.http___www_w3_org_2000_09_xmldsig_.SignatureValue _SignatureValue;
        
        /// <summary>
        /// HashOnly and DocHashOnly are plain bools, so an element read without them keeps false,
        /// and both are still written out and listed in ToNode.
        /// </summary>
        protected System.Boolean _HashOnly;
        
        protected System.Boolean _DocHashOnly;
        
        protected System.String _DAIdentifier;
        
        protected AnyType _OtherInformation;
        
        protected System.String _id;
        
        /// <summary>
        /// Owner of this object in the tree, set by the parent's property setter; ToNode and
        /// Serialize never read it.
        /// </summary>
        object _Parent;

        public SignatureIdentifierType() {
            this.InitDefaults();
        }

        /// <summary>
        /// Passing false skips InitDefaults, for callers that fill every field themselves.
        /// </summary>
        public SignatureIdentifierType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Virtual so a derived type can set defaults; because the constructors call it, an
        /// override runs before the derived constructor body has run.
        /// </summary>
        public virtual void InitDefaults() {      
        }

        #pragma warning disable 67
        public event PropertyChangedEventHandler PropertyChanged {
            // Lock-free subscribe: combine the new handler with a snapshot and publish it only if
            // the field still holds that snapshot, otherwise retry with the value another thread
            // stored meanwhile.
            add {
                PropertyChangedEventHandler v;
                PropertyChangedEventHandler old;
                v = this._propertyChanged;
                do {
                    old = v;
                    PropertyChangedEventHandler n = (PropertyChangedEventHandler) Delegate.Combine(old, value);
                    v = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this._propertyChanged, n, old);
                }while (v != old);
            }
            // Same compare-and-swap loop as add, using Delegate.Remove so a concurrent subscribe
            // is not lost.
            remove {
                PropertyChangedEventHandler v;
                PropertyChangedEventHandler old;
                v = this._propertyChanged;
                do {
                    old = v;
                    PropertyChangedEventHandler n = (PropertyChangedEventHandler) Delegate.Remove(old, value);
                    v = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this._propertyChanged, n, old);
                }while (v != old);
            }
        }
        
        /// <summary>
        /// Called by the setters with explicit names; CallerMemberName only fills the name when a
        /// caller leaves it out.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            // A throwing handler is traced and swallowed, so the setter does not fail and
            // NotifyListener below still runs; handlers after the failing one in the invocation
            // list are not called.
            try {
                if (this._propertyChanged != null) {
                     this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }         
            catch(Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Attributes must go on an XmlWriter before any child content, so id comes first; children
        /// follow in schema order, each in its own namespace, with SignatureValue in the xmldsig
        /// namespace.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteAttribute(xw, this.id, @"id", @"");
            XmlUtil.WriteSerializableElement(xw, this.DigestAlgAndValue, @"DigestAlgAndValue", @"http://uri.etsi.org/19102/v1.4.1#");
            XmlUtil.WriteSerializableElement(xw, this.SignatureValue, @"SignatureValue", @"http://www.w3.org/2000/09/xmldsig#");
            // XmlConvert writes the lowercase XML boolean form, so false becomes "false".
            XmlUtil.WriteElement(xw, System.Xml.XmlConvert.ToString(this.HashOnly), @"HashOnly", @"http://uri.etsi.org/19102/v1.4.1#");
            XmlUtil.WriteElement(xw, System.Xml.XmlConvert.ToString(this.DocHashOnly), @"DocHashOnly", @"http://uri.etsi.org/19102/v1.4.1#");
            XmlUtil.WriteElement(xw, this.DAIdentifier, @"DAIdentifier", @"http://uri.etsi.org/19102/v1.4.1#");
            XmlUtil.WriteSerializableElement(xw, this.OtherInformation, @"OtherInformation", @"http://uri.etsi.org/19102/v1.4.1#");
        }
        
        /// <summary>
        /// Wraps Serialize in an element named after the type itself, for writing this object
        /// without a parent that supplies the element name.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("SignatureIdentifierType", "http://uri.etsi.org/19102/v1.4.1#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the start tag of the element; on return the reader has moved past
        /// its end tag, or past the tag itself when it is empty.
        /// </summary>
        public static SignatureIdentifierType Deserialize(XmlReaderEx xr) {
            SignatureIdentifierType res = new SignatureIdentifierType();
            if (xr.MoveToAttribute(@"id", @""))
                xr.Try(() => {res.id = xr.ReadContentAsString();}, "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 60);
            // Returns the reader from the id attribute to the element so IsEmptyElement and Depth
            // refer to the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // Depth of the start tag, used below to find the matching end tag.
                int curDepth = xr.Depth;
                xr.ObjectParsingStart(res);
                // Steps onto the first child; each check below looks only at the current node, so
                // children are read strictly in schema order.
                xr.Read();
                // A child that appears out of order is not read: if HashOnly comes before
                // SignatureValue, the SignatureValue test fails, HashOnly is read, and the later
                // SignatureValue is passed over by the skip loop.
                if ((ETSI.http___uri_etsi_org_01903_v1_3_2_.DigestAlgAndValueType.CanDeserialize(xr, "DigestAlgAndValue", @"http://uri.etsi.org/19102/v1.4.1#"))) {
                        res.DigestAlgAndValue = ETSI.http___uri_etsi_org_01903_v1_3_2_.DigestAlgAndValueType.Deserialize(xr);
                }
                if ((XmlDSig.http___www_w3_org_2000_09_xmldsig_.SignatureValue.CanDeserialize(xr, "SignatureValue", @"http://www.w3.org/2000/09/xmldsig#"))) {
                        res.SignatureValue = XmlDSig.http___www_w3_org_2000_09_xmldsig_.SignatureValue.Deserialize(xr);
                }
                if (xr.IsElement("HashOnly", @"http://uri.etsi.org/19102/v1.4.1#")) {
                    // An element marked nil is passed over by SkipNill and the property keeps its
                    // default.
                    if (!xr.SkipNill()) {
                            xr.Try(()=> {res.HashOnly = xr.ReadElementContentAsBoolean();}, "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 55);
                    }
                }    
                if (xr.IsElement("DocHashOnly", @"http://uri.etsi.org/19102/v1.4.1#")) {
                    if (!xr.SkipNill()) {
                            xr.Try(()=> {res.DocHashOnly = xr.ReadElementContentAsBoolean();}, "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 56);
                    }
                }    
                if (xr.IsElement("DAIdentifier", @"http://uri.etsi.org/19102/v1.4.1#")) {
                    if (!xr.SkipNill()) {
                            xr.Try(()=> {res.DAIdentifier = xr.ReadElementContentAsString();}, "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 57);
                    }
                }    
                if ((AnyType.CanDeserialize(xr, "OtherInformation", @"http://uri.etsi.org/19102/v1.4.1#"))) {
                        res.OtherInformation = AnyType.Deserialize(xr);
                }
                // Anything left after the known children, such as unknown or misordered elements,
                // is read through until the depth returns to that of the start tag, which is the
                // end tag.
                if (xr.NodeType != XmlNodeType.EndElement) {
                    while (xr.Read()){
                        if (xr.Depth == curDepth) break;                        
                    }
                }
            }
            else
                xr.ObjectParsingStart(res);
            // Moves past the end tag, or past the empty element, so the caller's reader sits on
            // the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(res);
            return res;
        }
        
        /// <summary>
        /// Only inspects the current node and does not move the reader; parent deserializers use it
        /// to decide whether this optional child is present.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        
        /// <summary>
        /// When a derived type validates its base members through this method it passes
        /// calledFromDerived true, so the context's before-hook and final Validate run once, for
        /// the derived object only.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = default(string), bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0) {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            this.ValidateDigestAlgAndValue(ctx, path);
            this.ValidateSignatureValue(ctx, path);
            this.ValidateHashOnly(ctx, path);
            this.ValidateDocHashOnly(ctx, path);
            this.ValidateDAIdentifier(ctx, path);
            this.ValidateOtherInformation(ctx, path);
            this.ValidateId(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        
        public void ValidateDigestAlgAndValue(ValidationContext ctx, string path = default(string)) {
            if (this.DigestAlgAndValue != null) {
                
                this.DigestAlgAndValue.Validate(ctx, ((path == null)? "" : (path + "/")) + "Q{http://uri.etsi.org/19102/v1.4.1#}DigestAlgAndValue", false, false, 0);
            }
        }
        
        /// <summary>
        /// The value is cast to SignatureValueType and that type's Validate is called, with the
        /// xmldsig namespace in the path step.
        /// </summary>
        public void ValidateSignatureValue(ValidationContext ctx, string path = default(string)) {
            if ((this.SignatureValue != null)) {
                 ((XmlDSig.http___www_w3_org_2000_09_xmldsig_.SignatureValueType)this.SignatureValue).Validate(ctx, ((path == null)? "" : (path + "/")) + "Q{http://www.w3.org/2000/09/xmldsig#}SignatureValue", false, false, 0);
            }
        }
        
        public void ValidateHashOnly(ValidationContext ctx, string path = default(string)) {
           
        }
        
        public void ValidateDocHashOnly(ValidationContext ctx, string path = default(string)) {
           
        }
        
        public void ValidateDAIdentifier(ValidationContext ctx, string path = default(string)) {
            if (this.DAIdentifier != null) {
                
            }
        }
        
        /// <summary>
        /// OtherInformation is validated under the same path rule as DigestAlgAndValue; a null
        /// value adds nothing to the context.
        /// </summary>
        public void ValidateOtherInformation(ValidationContext ctx, string path = default(string)) {
            if (this.OtherInformation != null) {
                
                this.OtherInformation.Validate(ctx, ((path == null)? "" : (path + "/")) + "Q{http://uri.etsi.org/19102/v1.4.1#}OtherInformation", false, false, 0);
            }
        }
        
        public void ValidateId(ValidationContext ctx, string path = default(string)) {
            if ((this.id != null)) {
                
            }
        }
        
        /// <summary>
        /// Joins the non-empty parts with ", "; the bools appear as their names only when true.
        /// With HashOnly true, DAIdentifier "x" and all else null or false, the result is
        /// "HashOnly, x". An empty string field is dropped like a null one.
        /// </summary>
        public override string ToString() {
            string[] sToJoin = new string[] {
                                   (this.DigestAlgAndValue == null) ? "" : this.DigestAlgAndValue.ToString(),
                                   (this.SignatureValue == null) ? "" : this.SignatureValue.ToString(),
                                   (this.HashOnly)? "HashOnly" :"",
                                   (this.DocHashOnly)? "DocHashOnly" :"",
                                   (this.DAIdentifier == null) ? "" : this.DAIdentifier,
                                   (this.OtherInformation == null) ? "" : this.OtherInformation.ToString(),
                                   (this.id == null) ? "" : this.id,
                                   };
            return LinqUtil.Join(sToJoin.Where(o => o != ""), ", ");
        }
        
        /// <summary>
        /// Builds a Node tree, creating the context and root node when the caller passes none; the
        /// context maps each object to its node so an object met twice is expanded only once.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node {Name = @"SignatureIdentifierType"};
            Node typeNode; 
            // For an already mapped object the children of its earlier node are copied and
            // recursion stops, which keeps shared or cyclic references from looping.
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            else
                ctx.AddNode(this, _n);
            if((this.id!=null))
                _n.Add(new Node {Name = @"id", Label = @"id",  Value = (this.id!=null?this.id:""), ValueObj=this.id, MinOccurs=0, MaxOccurs=1});
            if (this.DigestAlgAndValue != null)
                _n.Add((this.DigestAlgAndValue).ToNode(new Node {Name = @"DigestAlgAndValue", Label = @"DigestAlgAndValue", ValueObj=this.DigestAlgAndValue, MinOccurs=0, MaxOccurs=1}, ctx));
            if ((this.SignatureValue != null))
                _n.Add(((ITree)this.SignatureValue).ToNode(new Node {Name = @"SignatureValue", Label = @"ds:SignatureValue", ValueObj=this.SignatureValue, MinOccurs=0, MaxOccurs=1}, ctx));
            // The two bools are always added with MinOccurs 1, shown as "Ano" when true and "Ne"
            // when false, while the optional members appear only when non-null.
            _n.Add(new Node {Name = @"HashOnly", Label = @"HashOnly",  Value = (this.HashOnly ? "Ano" : "Ne"??""), ValueObj=(this.HashOnly ? "Ano" : "Ne"), MinOccurs=1, MaxOccurs=1});
            _n.Add(new Node {Name = @"DocHashOnly", Label = @"DocHashOnly",  Value = (this.DocHashOnly ? "Ano" : "Ne"??""), ValueObj=(this.DocHashOnly ? "Ano" : "Ne"), MinOccurs=1, MaxOccurs=1});
            if((this.DAIdentifier!=null))
                _n.Add(new Node {Name = @"DAIdentifier", Label = @"DAIdentifier",  Value = (this.DAIdentifier!=null?this.DAIdentifier:""), ValueObj=this.DAIdentifier, MinOccurs=0, MaxOccurs=1});
            if (this.OtherInformation != null)
                _n.Add((this.OtherInformation).ToNode(new Node {Name = @"OtherInformation", Label = @"OtherInformation", ValueObj=this.OtherInformation, MinOccurs=0, MaxOccurs=1}, ctx));
            // ValueObj on the returned node points at this object so the tree can reach the model
            // from any node.
            _n.ValueObj = this;
            return _n;
        }
        
        [FieldAttribute(Label="DigestAlgAndValue", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureIdentifierType:DigestAlgAndValue", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public ETSI.http___uri_etsi_org_01903_v1_3_2_.DigestAlgAndValueType DigestAlgAndValue {
            get {
                return this._DigestAlgAndValue;
            }
            set {
                // Reference comparison: assigning the same instance again does nothing, and a
                // different but equal instance still counts as a change.
                if ((object.ReferenceEquals(value, this._DigestAlgAndValue) == false)) {
                                   this._DigestAlgAndValue = value;
                   // Setting null clears only the field; a previous child keeps its own __Parent
                   // value.
                   if ((value != null))
                       value.__Parent = this;
                    this.NotifyPropertyChanged("DigestAlgAndValue");
                }
            }
        }
        
        [FieldAttribute(Label="ds:SignatureValue", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureIdentifierType:SignatureValue", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\xmldsig-core-schema.xsd")]
        public XmlDSig.http___www_w3_org_2000_09_xmldsig_.SignatureValue SignatureValue {
            get {
                return this._SignatureValue;
            }
            set {
                // The cast to SignatureValueType is needed to reach __Parent on the assigned
                // value.
                if ((object.ReferenceEquals(value, this._SignatureValue) == false)) {
                                   this._SignatureValue = value;
                   if ((value != null))
                       ((XmlDSig.http___www_w3_org_2000_09_xmldsig_.SignatureValueType) value).__Parent = this;
                    this.NotifyPropertyChanged("SignatureValue");
                }
            }
        }
        
        [FieldAttribute(Label="HashOnly", Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureIdentifierType:HashOnly", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public System.Boolean HashOnly {
            get {
                return this._HashOnly;
            }
            set {
                // The bool setters notify only when the value flips, so writing false to a field
                // that is already false raises nothing.
                if ((value.Equals(this._HashOnly) == false)) {
                                   this._HashOnly = value;
                    this.NotifyPropertyChanged("HashOnly");
                }
            }
        }
        
        [FieldAttribute(Label="DocHashOnly", Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureIdentifierType:DocHashOnly", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public System.Boolean DocHashOnly {
            get {
                return this._DocHashOnly;
            }
            set {
                if ((value.Equals(this._DocHashOnly) == false)) {
                                   this._DocHashOnly = value;
                    this.NotifyPropertyChanged("DocHashOnly");
                }
            }
        }
        
        [FieldAttribute(Label="DAIdentifier", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureIdentifierType:DAIdentifier", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public System.String DAIdentifier {
            get {
                return this._DAIdentifier;
            }
            set {
                // String != compares content, so assigning an equal string held in another
                // instance raises no notification.
                if ((value != this._DAIdentifier)) {
                                   this._DAIdentifier = value;
                    this.NotifyPropertyChanged("DAIdentifier");
                }
            }
        }
        
        [FieldAttribute(Label="OtherInformation", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureIdentifierType:OtherInformation", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public AnyType OtherInformation {
            get {
                return this._OtherInformation;
            }
            set {
                // Same rules as DigestAlgAndValue: reference comparison, parent link set only for
                // a non-null value.
                if ((object.ReferenceEquals(value, this._OtherInformation) == false)) {
                                   this._OtherInformation = value;
                   if ((value != null))
                       value.__Parent = this;
                    this.NotifyPropertyChanged("OtherInformation");
                }
            }
        }
        
        [FieldAttribute(Label="id", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureIdentifierType:id", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public System.String id {
            get {
                return this._id;
            }
            set {
                // The id attribute follows the same content comparison as DAIdentifier.
                if ((value != this._id)) {
                                   this._id = value;
                    this.NotifyPropertyChanged("id");
                }
            }
        }
        
        [FieldAttribute(Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureIdentifierType:__Parent")]
        [NotMapped()]
        [XmlIgnore()]
        public object __Parent {
            get {
                return this._Parent;
            }
            set {
                this._Parent = value;
            }
        }
    }
}
