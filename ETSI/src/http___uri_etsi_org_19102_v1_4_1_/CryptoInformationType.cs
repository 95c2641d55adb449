/*
 * Records the outcome of checking one cryptographic constraint: a required reference to the
 * validated object, a required algorithm name and secure flag, and optional parameters, NotAfter
 * time and extra information. Deserialize reads these child elements once each in a fixed order,
 * and Serialize writes them in the same order, so the two must stay aligned. Validate checks the
 * required members and recurses into child objects with extended paths, while ToNode builds a
 * display tree through a shared mapping context. Setters raise change notifications only when the
 * value really changes. Object-valued setters set the child's __Parent to this instance so the
 * tree can be walked upward.
 */
#pragma warning disable 1591

namespace ETSI.http___uri_etsi_org_19102_v1_4_1_ {
    using System.Linq;
    
    
    /// <summary>
    /// Informs about the result of the validation of a cryptographic constraint which
    ///         applied to a given signed object.
    ///       </summary>
    [obvaRel.Util.FieldAttribute(NodeUri="http://uri.etsi.org/19102/v1.4.1#:CryptoInformationType", XsdFile=@"C:\git\ezprava\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
    public class CryptoInformationType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Handler exceptions are traced and swallowed so that the tree listener is still informed
        /// afterwards.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            try {if (PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));} catch (System.Exception ex) {System.Diagnostics.Trace.WriteLine(ex);}
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Filled by InitDefaults with an empty VOReferenceType; it stays null after the bool
        /// constructor with false.
        /// </summary>
        protected VOReferenceType _ValidationObjectId;
        
        protected string _Algorithm;
        
        protected TypedDataType _AlgorithmParameters;
        
        /// <summary>
        /// A plain bool, so it defaults to false and always has a value to write and display.
        /// </summary>
        protected System.Boolean _SecureAlgorithm;
        
        /// <summary>
        /// No value means the NotAfter element is absent; it is then left out of the display tree.
        /// </summary>
        protected System.Nullable<System.DateTime> _NotAfter;
        
        protected AnyType _OtherInformation;
        
        /// <summary>
        /// After InitDefaults a fresh instance has a parented, empty ValidationObjectId but a null
        /// Algorithm, so validating it at once reports Algorithm as Required.
        /// </summary>
        public CryptoInformationType() {
            InitDefaults();
        }
        
        /// <summary>
        /// With false, ValidationObjectId stays null and validation reports it as Required until it
        /// is assigned.
        /// </summary>
        public CryptoInformationType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }
        
        /// <summary>
        /// This method will initialize default values. It will be called as default constructor.
        /// </summary>
        public virtual void InitDefaults() {
            ValidationObjectId = new VOReferenceType();
        }
        
        /// <summary>
        /// The order of writes must match the order Deserialize checks, because each child is
        /// looked for only once, in sequence.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.ValidationObjectId, "ValidationObjectId", "http://uri.etsi.org/19102/v1.4.1#");
            obvaRel.Util.XmlUtil.WriteElement(xw, this.Algorithm, "Algorithm", "http://uri.etsi.org/19102/v1.4.1#");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.AlgorithmParameters, "AlgorithmParameters", "http://uri.etsi.org/19102/v1.4.1#");
            // XmlConvert renders the flag as "true" or "false", and it is written whatever its
            // value.
            obvaRel.Util.XmlUtil.WriteElement(xw, System.Xml.XmlConvert.ToString(this.SecureAlgorithm), "SecureAlgorithm", "http://uri.etsi.org/19102/v1.4.1#");
            // When NotAfter has no value, null is passed as the element text.
            obvaRel.Util.XmlUtil.WriteElement(xw, (this.NotAfter.HasValue ? System.Xml.XmlConvert.ToString(this.NotAfter.Value) : null), "NotAfter", "http://uri.etsi.org/19102/v1.4.1#");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.OtherInformation, "OtherInformation", "http://uri.etsi.org/19102/v1.4.1#");
        }
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("CryptoInformationType", "http://uri.etsi.org/19102/v1.4.1#"); Serialize(xw); xw.WriteEndElement();
        }
        
        /// <summary>
        /// Each child element is tested once in schema order. If input has NotAfter before
        /// SecureAlgorithm, the SecureAlgorithm test sees NotAfter and fails, NotAfter is then
        /// read, and SecureAlgorithm is later discarded by the skip loop, leaving it false.
        /// </summary>
        public static CryptoInformationType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            var o = new CryptoInformationType();
            if (!xr.IsEmptyElement) {
                var __d = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                        // When this element is missing, the ValidationObjectId created by
                        // InitDefaults in the constructor remains in place.
                        if (VOReferenceType.CanDeserialize(xr, "ValidationObjectId", "http://uri.etsi.org/19102/v1.4.1#"))
                            o.ValidationObjectId = VOReferenceType.Deserialize(xr);
                // Elements for which SkipNill returns true leave the property unset; otherwise the
                // read runs inside xr.Try, which is given the schema file and position.
                if (xr.IsElement("Algorithm", "http://uri.etsi.org/19102/v1.4.1#") && !xr.SkipNill()) xr.Try(delegate() {o.Algorithm = xr.ReadElementContentAsString();}, "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 260);
                        if (TypedDataType.CanDeserialize(xr, "AlgorithmParameters", "http://uri.etsi.org/19102/v1.4.1#"))
                            o.AlgorithmParameters = TypedDataType.Deserialize(xr);
                if (xr.IsElement("SecureAlgorithm", "http://uri.etsi.org/19102/v1.4.1#") && !xr.SkipNill()) xr.Try(delegate() {o.SecureAlgorithm = xr.ReadElementContentAsBoolean();}, "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 262);
                // The element text is parsed by TypeParser.ParseDateTime rather than by the
                // reader's own typed read.
                if (xr.IsElement("NotAfter", "http://uri.etsi.org/19102/v1.4.1#") && !xr.SkipNill()) xr.Try(delegate() {o.NotAfter = obvaRel.Xsd.TypeParser.ParseDateTime(xr.ReadElementContentAsString());}, "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 263);
                        if (AnyType.CanDeserialize(xr, "OtherInformation", "http://uri.etsi.org/19102/v1.4.1#"))
                            o.OtherInformation = AnyType.Deserialize(xr);
                // Whatever follows the last recognised child, including elements out of order, is
                // read past until the depth returns to this element's depth.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    while (xr.Read() && xr.Depth != __d)
                        {}
                }
            }
            else xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the empty element, so the caller resumes at the next
            // sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        /// <summary>
        /// Runs the member checks in declaration order between the context's before and after
        /// hooks; calledFromDerived suppresses both hooks for a derived caller.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
                ValidateValidationObjectId(ctx, path);
                ValidateAlgorithm(ctx, path);
                ValidateAlgorithmParameters(ctx, path);
                ValidateSecureAlgorithm(ctx, path);
                ValidateNotAfter(ctx, path);
                ValidateOtherInformation(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// A present ValidationObjectId is validated under an extended path as a named,
        /// non-anonymous child; a null one yields a Required violation.
        /// </summary>
        public void ValidateValidationObjectId(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.ValidationObjectId != null) {
                this.ValidationObjectId.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}ValidationObjectId", false, false, 0);
            }
            else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://uri.etsi.org/19102/v1.4.1#}ValidationObjectId", "Required", null) {XsdPath = @"C:\git\ezprava\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", XsdLineNr = 259});
        }
        /// <summary>
        /// Only null is reported as Required; any non-null string, including an empty one, passes.
        /// </summary>
        public void ValidateAlgorithm(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.Algorithm != null) {
    
            }
            else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://uri.etsi.org/19102/v1.4.1#}Algorithm", "Required", null) {XsdPath = @"C:\git\ezprava\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", XsdLineNr = 260});
        }
        /// <summary>
        /// Optional, so a missing value adds no violation and a present one is validated under its
        /// own path.
        /// </summary>
        public void ValidateAlgorithmParameters(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.AlgorithmParameters != null) {
                this.AlgorithmParameters.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}AlgorithmParameters", false, false, 0);
            }
        }
        public void ValidateSecureAlgorithm(obvaRel.Xsd.ValidationContext ctx, string path = null) {
        }
        public void ValidateNotAfter(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.NotAfter.HasValue) {
            }
        }
        /// <summary>
        /// Optional like AlgorithmParameters; it is only validated when set.
        /// </summary>
        public void ValidateOtherInformation(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.OtherInformation != null) {
                this.OtherInformation.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}OtherInformation", false, false, 0);
            }
        }
        /// <summary>
        /// This element references data objects from the documents to be validated or
        /// its corresponding validation constraints by means of the id (@VOReference) of
        /// either the data object or the constraint. If the value of VOReference (by
        /// default) can be resolved to a unique object of the validated document, the
        /// occurrences will be ignored, otherwise, it will be used to match the referenced
        /// object.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="ValidationObjectId", Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:CryptoInformationType:ValidationObjectId", XsdFile=@"C:\git\ezprava\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
        public VOReferenceType ValidationObjectId {
            get {
                return _ValidationObjectId;
            }
            set {
                // Reference comparison; setting a new non-null child parents it, while the
                // previous child is left as it was.
                if (value != _ValidationObjectId) 
                {
                    _ValidationObjectId = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Holds the algorithm used in the related constraint.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="Algorithm", Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:CryptoInformationType:Algorithm", XsdFile=@"C:\git\ezprava\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
        public string Algorithm {
            get {
                return _Algorithm;
            }
            set {
                // String inequality compares text, so assigning equal text again raises no
                // notification.
                if (value != _Algorithm) 
                {
                    _Algorithm = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Some cryptographic algorithms need additional parameters stored here.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="AlgorithmParameters", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:CryptoInformationType:AlgorithmParameters", XsdFile=@"C:\git\ezprava\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
        public TypedDataType AlgorithmParameters {
            get {
                return _AlgorithmParameters;
            }
            set {
                if (value != _AlgorithmParameters) 
                {
                    _AlgorithmParameters = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Indicates whether the algorithm is secure at validation time.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="SecureAlgorithm", Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:CryptoInformationType:SecureAlgorithm", XsdFile=@"C:\git\ezprava\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
        public System.Boolean SecureAlgorithm {
            get {
                return _SecureAlgorithm;
            }
            set {
                if (value != _SecureAlgorithm) 
                {
                    _SecureAlgorithm = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Indicates the end of the trust at which the related algorithm is still considered
        /// as being not cryptographically broken
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="NotAfter", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:CryptoInformationType:NotAfter", XsdFile=@"C:\git\ezprava\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
        public System.Nullable<System.DateTime> NotAfter {
            get {
                return _NotAfter;
            }
            set {
                // Notifies when exactly one side has a value, or both have values that differ. For
                // example null to null raises nothing, null to a time raises one event, and the
                // same time again raises nothing; DateTime equality compares ticks and ignores
                // Kind.
                var __tmp = value;
                var __old = _NotAfter;
                if ((__tmp.HasValue != __old.HasValue || (__tmp.HasValue && __tmp.GetValueOrDefault() != __old.GetValueOrDefault()))) 
                {
                    _NotAfter = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// It allows adding validator specific information about the constraint evaluation.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="OtherInformation", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:CryptoInformationType:OtherInformation", XsdFile=@"C:\git\ezprava\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
        public AnyType OtherInformation {
            get {
                return _OtherInformation;
            }
            set {
                if (value != _OtherInformation) 
                {
                    _OtherInformation = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }
    
        /// <summary>
        /// Set by the owning object's setters; the attributes keep it out of XML serialization and
        /// entity mapping.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:CryptoInformationType:__Parent")]
        [System.Xml.Serialization.XmlIgnore]
        public object __Parent {get; set;}
        /// <summary>
        /// ValidationObjectId is left out, and empty parts are dropped; Algorithm "X" with
        /// SecureAlgorithm true and nothing else set gives "X, SecureAlgorithm".
        /// </summary>
        public override string ToString() {
            var _ret = new[] {Algorithm??"",$"{AlgorithmParameters}",(SecureAlgorithm==true?"SecureAlgorithm":""),$"{NotAfter}",$"{OtherInformation}"};
            return obvaRel.Util.LinqUtil.Join(_ret.Where(o=>o!=""), ", ");
        }
        /// <summary>
        /// Registering this object before visiting children lets a repeated reference reuse the
        /// stored node instead of expanding again.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node {Name="CryptoInformationType"};
            obvaRel.Xsd.Node __node;
            if (ctx.TryGetNode(this, out __node)) {_n.AddChildrenFromTypeNode(__node); return _n;}
            ctx.AddNode(this, _n);
            if (this.ValidationObjectId != null) _n.Add(this.ValidationObjectId.ToNode(new obvaRel.Xsd.Node {Name="ValidationObjectId",Label="ValidationObjectId",ValueObj=ValidationObjectId, MinOccurs = 1, MaxOccurs = 1}, ctx));
            // Algorithm and SecureAlgorithm nodes are always added because the schema requires
            // them; a null Algorithm shows as an empty string.
            _n.Add(new obvaRel.Xsd.Node {Name="Algorithm",Label="Algorithm",Value=this.Algorithm??"",ValueObj=this.Algorithm, MinOccurs = 1, MaxOccurs = 1});
            if (this.AlgorithmParameters != null) _n.Add(this.AlgorithmParameters.ToNode(new obvaRel.Xsd.Node {Name="AlgorithmParameters",Label="AlgorithmParameters",ValueObj=AlgorithmParameters, MinOccurs = 0, MaxOccurs = 1}, ctx));
            // The node shows one of two fixed strings, not true or false, and the "??" applies
            // only to the second string, so it never changes the result.
            _n.Add(new obvaRel.Xsd.Node {Name="SecureAlgorithm",Label="SecureAlgorithm",Value=this.SecureAlgorithm ? "Ano": "Ne" ??"",ValueObj=(this.SecureAlgorithm ? "Ano": "Ne"), MinOccurs = 1, MaxOccurs = 1});
            // The Value text comes from the nullable's default string conversion, so its format
            // follows the current culture.
            if (this.NotAfter.HasValue) _n.Add(new obvaRel.Xsd.Node {Name="NotAfter",Label="NotAfter",Value=this.NotAfter+"",ValueObj=this.NotAfter, MinOccurs = 0, MaxOccurs = 1});
            if (this.OtherInformation != null) _n.Add(this.OtherInformation.ToNode(new obvaRel.Xsd.Node {Name="OtherInformation",Label="OtherInformation",ValueObj=OtherInformation, MinOccurs = 0, MaxOccurs = 1}, ctx));
            _n.ValueObj = this; return _n;
        }
    }
}
#pragma warning restore 1591
