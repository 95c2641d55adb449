/*
 * Holds one certificate chain (a signing certificate, any number of intermediate certificates, an
 * optional trust anchor and optional extra information) and moves it between XML, schema
 * validation and a node tree. Deserialize reads the child elements in a fixed order and Serialize
 * writes them back in that same order. Each property setter points the assigned child's __Parent
 * back at this object and raises a change notification. Validate walks the same four members to
 * report schema violations. ToNode registers this object in a shared map before descending, so a
 * repeated reference reuses the node already built.
 */
#pragma warning disable 1591

namespace ETSI.http___uri_etsi_org_19102_v1_4_1_ {
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    using System.Xml;
    using obvaRel.Xsd;
    using obvaRel.Util;
    using System.Linq;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    
    
    [Field(NodeUri = "http://uri.etsi.org/19102/v1.4.1#:CertificateChainType",
         XsdFile = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
    public class CertificateChainType : INativeSerializable, IValidatable, ITree
        , INotifyPropertyChanged {
        
        /// <summary>
        /// Backing fields are reached only through the properties, whose setters keep __Parent
        /// links and notifications in step.
        /// </summary>
        protected VOReferenceType _SigningCertificate;
        
        protected BindingList<VOReferenceType> _IntermediateCertificate;
        
        protected VOReferenceType _TrustAnchor;
        
        protected AnyType _OtherInformation;
        
        /// <summary>
        /// The list is created before InitDefaults so the list property is never null after this
        /// constructor, and SigningCertificate starts as a fresh empty instance.
        /// </summary>
        public CertificateChainType() {
            IntermediateCertificate = new BindingList<VOReferenceType>();

            InitDefaults();
        }
        /// <summary>
        /// Unlike the parameterless constructor, this one never creates the intermediate list, so
        /// IntermediateCertificate stays null; Serialize, validation, ToString and ToNode all check
        /// for that.
        /// </summary>
        public CertificateChainType(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }
        public virtual void InitDefaults() {
            SigningCertificate = new VOReferenceType();
        }
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A handler that throws is caught and traced, so NotifyListener is still reached after a
        /// failing subscriber.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = "") {
            try
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception exc)
            {
                Trace.WriteLine(exc.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes only the child elements, in schema order; the caller supplies the enclosing
        /// element, as SerializeAsElement does.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {

            XmlUtil.WriteSerializableElement(xw, this.SigningCertificate, "SigningCertificate", @"http://uri.etsi.org/19102/v1.4.1#"); 
            if (this.IntermediateCertificate != null) {
                foreach (INativeSerializable o in this.IntermediateCertificate) {
                    XmlUtil.WriteSerializableElement(xw, o, "IntermediateCertificate", @"http://uri.etsi.org/19102/v1.4.1#");
                }
            } 
            XmlUtil.WriteSerializableElement(xw, this.TrustAnchor, "TrustAnchor", @"http://uri.etsi.org/19102/v1.4.1#"); 
            XmlUtil.WriteSerializableElement(xw, this.OtherInformation, "OtherInformation", @"http://uri.etsi.org/19102/v1.4.1#"); 
        }
        
        public virtual void SerializeAsElement(XmlWriter xw) {

            xw.WriteStartElement( "CertificateChainType", @"http://uri.etsi.org/19102/v1.4.1#");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <param name="xr">Pozice v dokumentu na počátku elementu XmlElement</param>
        public static CertificateChainType Deserialize(XmlReaderEx xr) {
            // The parameterless constructor already sets a default SigningCertificate, so that
            // default survives when the input lacks the element.
            var ret = new CertificateChainType();
            if (!xr.IsEmptyElement) {
                var d = xr.Depth;

                xr.ObjectParsingStart(ret);

                // Steps from the start tag onto the first child; each member below is read only if
                // the current node matches its name and namespace, so absent optional elements are
                // just skipped.
                xr.Read();
                if (VOReferenceType.CanDeserialize(xr, "SigningCertificate", @"http://uri.etsi.org/19102/v1.4.1#")) 
                    ret.SigningCertificate = VOReferenceType.Deserialize(xr);
                // Collects every consecutive IntermediateCertificate element; zero matches leaves
                // an empty list rather than null.
                BindingList<VOReferenceType> intermediateCertificate = new System.ComponentModel.BindingList<VOReferenceType>();
                while (VOReferenceType.CanDeserialize(xr, "IntermediateCertificate", @"http://uri.etsi.org/19102/v1.4.1#")) {
                    intermediateCertificate.Add(VOReferenceType.Deserialize(xr)); 
                }
                ret.IntermediateCertificate = intermediateCertificate;
                if (VOReferenceType.CanDeserialize(xr, "TrustAnchor", @"http://uri.etsi.org/19102/v1.4.1#")) 
                    ret.TrustAnchor = VOReferenceType.Deserialize(xr);
                if (AnyType.CanDeserialize(xr, "OtherInformation", @"http://uri.etsi.org/19102/v1.4.1#")) 
                    ret.OtherInformation = AnyType.Deserialize(xr);

                    // If unread content remains, reads forward until the depth returns to that of
                    // the start tag, which is this element's end tag.
                    if (xr.NodeType != XmlNodeType.EndElement) {
                        while (xr.Read() && xr.Depth != d) { ; }
                    }
            } else 
                xr.ObjectParsingStart(ret);
            // Moves past this element's end tag, or past the whole element when it was empty, so
            // the caller sees the following sibling.
            xr.Read();

            xr.ObjectParsingEnd(ret);
            return ret;
        }
        /// <summary>
        /// True only when the reader sits on a start element with both the given local name and
        /// namespace.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType== XmlNodeType.Element;
        }
        /// <summary>
        /// A derived class passes calledFromDerived as true so that it can run the before and after
        /// hooks around its own checks as well.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null,
            bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            ValidateSigningCertificate(ctx, path);
            ValidateIntermediateCertificate(ctx, path);
            ValidateTrustAnchor(ctx, path);
            ValidateOtherInformation(ctx, path);

            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// Child paths append the qualified name to the parent path, so a null path gives
        /// Q{ns}SigningCertificate and a path of R gives R/Q{ns}SigningCertificate.
        /// </summary>
        public void ValidateSigningCertificate(ValidationContext ctx, string path = null)
        {
            if (SigningCertificate != null)
                SigningCertificate.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://uri.etsi.org/19102/v1.4.1#}SigningCertificate", false, false, 0);
            else
                ctx.AddViolation(new SchemaViolation(path + @"/Q{http://uri.etsi.org/19102/v1.4.1#}SigningCertificate", @"Required") { XsdPath = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", XsdLineNr = 236 });
        }

        public void ValidateIntermediateCertificate(ValidationContext ctx, string path = null)
        {
            if (IntermediateCertificate != null && IntermediateCertificate.Count() > 0) {
                int i = 0;
                foreach (IValidatable v in IntermediateCertificate) {
                    // Paths are one-based while the index argument is zero-based: the first item
                    // gets IntermediateCertificate[1] with index 0.
                    v.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://uri.etsi.org/19102/v1.4.1#}IntermediateCertificate" + "[" + (i+1) + "]", false, false, i++);
                }
            }
        }

        public void ValidateTrustAnchor(ValidationContext ctx, string path = null)
        {
            if (TrustAnchor != null)
                TrustAnchor.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://uri.etsi.org/19102/v1.4.1#}TrustAnchor", false, false, 0);
            
        }

        public void ValidateOtherInformation(ValidationContext ctx, string path = null)
        {
            if (OtherInformation != null)
                OtherInformation.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://uri.etsi.org/19102/v1.4.1#}OtherInformation", false, false, 0);
            
        }
        
        [global::obvaRel.Util.FieldAttribute(Label="SigningCertificate",Required=true,Optional=false,NodeUri=@"http://uri.etsi.org/19102/v1.4.1#:CertificateChainType:SigningCertificate", 
             XsdFile = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public VOReferenceType SigningCertificate { 
            get {
                return this._SigningCertificate; 
            }
            set {
                // Compares by reference, so assigning the same instance again neither resets
                // __Parent nor notifies.
                if ((value != this._SigningCertificate)) {
                    this._SigningCertificate = value;
                    if (value != null)
                        value.__Parent = this;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [global::obvaRel.Util.FieldAttribute(Label="IntermediateCertificate",Optional=true,NodeUri=@"http://uri.etsi.org/19102/v1.4.1#:CertificateChainType:IntermediateCertificate", 
             XsdFile = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public BindingList<VOReferenceType> IntermediateCertificate { 
            get {
                return this._IntermediateCertificate; 
            }
            set {
    
                // Subscribes to the new list so items added later also get their __Parent set, and
                // any change to the list is reported to NotifyListener without raising
                // PropertyChanged.
                if ((value != this._IntermediateCertificate)) {
                    this._IntermediateCertificate = value;
                    if (value != null) {
                        foreach (var x in value)
                            x.__Parent = this;
                        value.ListChanged += (s, e) => {
                            if (e.ListChangedType == ListChangedType.ItemAdded && IntermediateCertificate[e.NewIndex] != null) {
                                IntermediateCertificate[e.NewIndex].__Parent = this;
                            }
                             this.NotifyListener(new PropertyChangedEventArgs("IntermediateCertificate"));
                            };
                    }
                    this.NotifyPropertyChanged();
                }
            }
        }

        [global::obvaRel.Util.FieldAttribute(Label = "TrustAnchor", Optional = true, NodeUri = @"http://uri.etsi.org/19102/v1.4.1#:CertificateChainType:TrustAnchor",
             XsdFile = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public VOReferenceType TrustAnchor { 
            get {
                return this._TrustAnchor; 
            }
            set {
                if ((value != this._TrustAnchor)) {
                    this._TrustAnchor = value;
                    if (value != null)
                        value.__Parent = this;
                    this.NotifyPropertyChanged();
                }
            }
        }

        [global::obvaRel.Util.FieldAttribute(Label = "OtherInformation", Optional = true, NodeUri = @"http://uri.etsi.org/19102/v1.4.1#:CertificateChainType:OtherInformation",
             XsdFile = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public AnyType OtherInformation { 
            get {
                return this._OtherInformation; 
            }
            set {
                if ((value != this._OtherInformation)) {
                    this._OtherInformation = value;
                    if (value != null)
                        value.__Parent = this;
                    this.NotifyPropertyChanged();
                }
            }
        }

         /// <summary>
         /// Back reference to the owning object, set by the owner's property setters; it is
         /// excluded from XML serialization and mapping.
         /// </summary>
         object _Parent;

         [XmlIgnore]
         [NotMapped]
        [obvaRel.Util.FieldAttribute(Required=true,Optional=false,NodeUri=@"http://uri.etsi.org/19102/v1.4.1#:CertificateChainType:__Parent")]
        public object __Parent { 
             get => _Parent; 
             set => _Parent = value; 
        } 
        
        public override string ToString() {
            // A null member becomes an empty string and is dropped before joining; for example
            // SigningCertificate A, intermediates B and C, and nothing else gives "A, B, C".
            return LinqUtil.Join(new string[] { SigningCertificate + "", IntermediateCertificate == null ? "" : LinqUtil.Join(IntermediateCertificate.Select(o => o + ""), @", ") + "", TrustAnchor + "", OtherInformation + "" }.Where(o => o != ""), ", "); 
        }
        
        
    
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // A fresh map is created only at the top call; child calls receive the same ctx so
            // shared objects are recognised across the whole tree.
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node() { Name = "CertificateChainType"};

            // When this object already has a node, the new node takes its children from that one
            // instead of walking the members again.
            if (ctx.TryGetNode(this, out var o)) {
                _n.AddChildrenFromTypeNode(o);
                return _n;
            } else {
                // The node is recorded before the children are visited, so a child that refers
                // back to this object finds it and does not recurse again.
                ctx.AddNode(this, _n);
                

                // Each child node carries the member's schema cardinality, such as 1..1 for
                // SigningCertificate and 0..unbounded for the intermediates.
                if (this.SigningCertificate != null)
                    _n.Add(this.SigningCertificate.ToNode(
                    new Node() 
                    {   Name="SigningCertificate", Label="SigningCertificate", ValueObj=this.SigningCertificate, MinOccurs=1,MaxOccurs=1 }, ctx));
                if (this.IntermediateCertificate != null) {
                    int index = 0;
                    // OfType skips null entries, and Index counts only the items actually added,
                    // starting at 0.
                    foreach (var child in this.IntermediateCertificate.OfType<ITree>()) {
                        _n.Add(child.ToNode(
                            new Node() 
                            {                               Name="IntermediateCertificate", Label="IntermediateCertificate", ValueObj=child, Index=index, MinOccurs=0, MaxOccurs = int.MaxValue}, ctx)
                        );
                        // The checked increment throws on overflow instead of wrapping to a
                        // negative index.
                        index = checked(index+1);
                    }
                }
                if (this.TrustAnchor != null)
                    _n.Add(this.TrustAnchor.ToNode(
                    new Node() 
                    {   Name="TrustAnchor", Label="TrustAnchor", ValueObj=this.TrustAnchor, MinOccurs=0,MaxOccurs=1 }, ctx));
                if (this.OtherInformation != null)
                    _n.Add(this.OtherInformation.ToNode(
                    new Node() 
                    {   Name="OtherInformation", Label="OtherInformation", ValueObj=this.OtherInformation, MinOccurs=0,MaxOccurs=1 }, ctx));

                _n.ValueObj = this;
                return _n;
            }
        }
    }
}

#pragma warning restore 1591
