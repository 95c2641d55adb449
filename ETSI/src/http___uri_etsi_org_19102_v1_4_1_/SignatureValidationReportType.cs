/*
 * Models a signature validation report as a mutable object graph that can be read from and written
 * to XML, checked against schema rules, and mapped into a generic node tree. Each of the ten child
 * elements has a backing field and a property. The property's setter links the child back through
 * __Parent and raises change notifications. Deserialize and Serialize walk the children in one
 * fixed sequence, so element order in the XML must match it. Validate descends into each present
 * child with an extended path. ToNode builds the tree and uses a shared mapping context to stop
 * repeated or cyclic visits.
 */
namespace ETSI.http___uri_etsi_org_19102_v1_4_1_ {
    /// <summary>
    /// Implements native XML serialization, validation, tree mapping and property change
    /// notification, and its attribute ties it to the report type's schema node.
    /// SignatureValidationStatus is the one required child; the other nine are optional and may
    /// stay null.
    /// </summary>
    [obvaRel.Util.FieldAttribute(NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SignatureValidationReportType", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
    public class SignatureValidationReportType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing delegate for PropertyChanged. The event accessors replace it through
        /// compare-and-exchange loops and never modify it in place, so NotifyPropertyChanged reads
        /// it without taking a lock.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// Backing fields for the child elements. They are protected so subclasses can reach them,
        /// but writing them directly skips the parent link and change notification that the
        /// properties perform.
        /// </summary>
        protected SignatureIdentifierType _SignatureIdentifier;

        protected ValidationConstraintsEvaluationReportType _ValidationConstraintsEvaluationReport;

        protected ValidationTimeInfoType _ValidationTimeInfo;

        protected SignersDocumentType _SignersDocument;

        protected SignatureAttributesType _SignatureAttributes;

        protected SignerInformationType _SignerInformation;

        protected SignatureQualityType _SignatureQuality;

        protected SignatureValidationProcessType _SignatureValidationProcess;

        /// <summary>
        /// The only required child; the parameterless constructor fills it through InitDefaults.
        /// </summary>
        protected ValidationStatusType _SignatureValidationStatus;

        protected AnyType _OtherInformation;

        /// <summary>
        /// Back-reference to the owning object, set by the owner's property setter; it is not
        /// written as XML content.
        /// </summary>
        private object parent;

        /// <summary>
        /// Deserialize uses this constructor, so every parsed report starts with a default
        /// SignatureValidationStatus. That default stays in place if the XML has no such element.
        /// </summary>
        public SignatureValidationReportType() {
            this.InitDefaults();
        }

        /// <summary>
        /// Passing false leaves every child null, including the required status. Validate then
        /// reports it as a Required violation until it is assigned.
        /// </summary>
        public SignatureValidationReportType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }

        /// <summary>
        /// Assigns through the property setter, so the new status gets this object as __Parent and
        /// a change is raised. A constructor has no event subscribers yet, but the tree listener
        /// call in NotifyPropertyChanged still runs. Because the method is virtual, a subclass
        /// override runs from the base constructor before the subclass constructor body.
        /// </summary>
        public virtual void InitDefaults() {
            this.SignatureValidationStatus = new ValidationStatusType();
        }

        /// <summary>
        /// Custom accessors make subscription thread-safe without a lock. Each one reads the
        /// current delegate and builds a combined or reduced copy. It publishes the copy only if
        /// the field still holds the value it read.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler initialroperty;
                do {
                    initialroperty = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler combination = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(initialroperty, value)));
                    // CompareExchange returns what the field held at the time. If another thread
                    // changed it in between, that value differs from initialroperty, and the loop
                    // retries from it so no concurrent subscription is lost.
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, combination, initialroperty);
                } while ((propertyChanged != initialroperty));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler initialroperty;
                do {
                    initialroperty = propertyChanged;
                    // Delegate.Remove takes out the last matching occurrence of value. If value
                    // was never added, the list comes back unchanged and the exchange still
                    // completes.
                    System.ComponentModel.PropertyChangedEventHandler withoutvalue = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(initialroperty, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, withoutvalue, initialroperty);
                } while ((propertyChanged != initialroperty));
            }
        }

        /// <summary>
        /// Every property setter calls this after a real change. CallerMemberName would supply the
        /// name if it were omitted, but the setters pass it explicitly.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = "") {
            // A throwing subscriber is caught and written to Trace, so it cannot abort a setter
            // that has already stored its value. Once one handler throws, the later handlers in
            // the same invocation list do not run.
            try {
                if ((this.propertyChangedHandler != null)) {
                    this.propertyChangedHandler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            // Runs outside the try and whether or not anyone subscribed, so the tree-level
            // listener sees every change. An exception thrown here reaches the setter's caller.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes only the child elements, with no wrapper for this object, in the same sequence
        /// Deserialize reads them back. Each child goes through one helper with the report
        /// namespace. The required status is written like the optional ones, with no presence check
        /// here.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, SignatureIdentifier, "SignatureIdentifier", "http://uri.etsi.org/19102/v1.4.1#");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, ValidationConstraintsEvaluationReport, "ValidationConstraintsEvaluationReport", "http://uri.etsi.org/19102/v1.4.1#");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, ValidationTimeInfo, "ValidationTimeInfo", "http://uri.etsi.org/19102/v1.4.1#");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, SignersDocument, "SignersDocument", "http://uri.etsi.org/19102/v1.4.1#");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, SignatureAttributes, "SignatureAttributes", "http://uri.etsi.org/19102/v1.4.1#");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, SignerInformation, "SignerInformation", "http://uri.etsi.org/19102/v1.4.1#");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, SignatureQuality, "SignatureQuality", "http://uri.etsi.org/19102/v1.4.1#");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, SignatureValidationProcess, "SignatureValidationProcess", "http://uri.etsi.org/19102/v1.4.1#");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, SignatureValidationStatus, "SignatureValidationStatus", "http://uri.etsi.org/19102/v1.4.1#");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, OtherInformation, "OtherInformation", "http://uri.etsi.org/19102/v1.4.1#");
        }

        /// <summary>
        /// Wraps the content in an element named after the type itself. A caller that embeds this
        /// object under another element name writes its own start and end tags around Serialize.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("SignatureValidationReportType", "http://uri.etsi.org/19102/v1.4.1#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element, usually after CanDeserialize has
        /// matched it. It leaves the reader on the node after this element's end, so the caller can
        /// test its next sibling straight away.
        /// </summary>
        public static SignatureValidationReportType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            SignatureValidationReportType obj = new SignatureValidationReportType();
            // A self-closing element has no children to read. Only the parsing-start notification
            // is made, and the final Read below moves past the element.
            if ((xr.IsEmptyElement == false)) {
                // Depth of the start tag. The matching end tag has the same depth, and the skip
                // loop below relies on that to find it.
                int sourceDepth =  (xr.Depth);
                xr.ObjectParsingStart(obj);
                // Moves from the start tag onto the first child, or onto the end tag when there
                // are no children.
                xr.Read();
                // Each child is tried once, in schema order. Each child's Deserialize leaves the
                // reader on the next sibling, which the following check inspects. An element that
                // is out of order or unknown matches nothing here, falls through to the skip loop,
                // and leaves its property at its default.
                if (SignatureIdentifierType.CanDeserialize(xr, "SignatureIdentifier", "http://uri.etsi.org/19102/v1.4.1#")) {
                    obj.SignatureIdentifier = SignatureIdentifierType.Deserialize(xr);
                }
                if (ValidationConstraintsEvaluationReportType.CanDeserialize(xr, "ValidationConstraintsEvaluationReport", "http://uri.etsi.org/19102/v1.4.1#")) {
                    obj.ValidationConstraintsEvaluationReport = ValidationConstraintsEvaluationReportType.Deserialize(xr);
                }
                if (ValidationTimeInfoType.CanDeserialize(xr, "ValidationTimeInfo", "http://uri.etsi.org/19102/v1.4.1#")) {
                    obj.ValidationTimeInfo = ValidationTimeInfoType.Deserialize(xr);
                }
                if (SignersDocumentType.CanDeserialize(xr, "SignersDocument", "http://uri.etsi.org/19102/v1.4.1#")) {
                    obj.SignersDocument = SignersDocumentType.Deserialize(xr);
                }
                if (SignatureAttributesType.CanDeserialize(xr, "SignatureAttributes", "http://uri.etsi.org/19102/v1.4.1#")) {
                    obj.SignatureAttributes = SignatureAttributesType.Deserialize(xr);
                }
                if (SignerInformationType.CanDeserialize(xr, "SignerInformation", "http://uri.etsi.org/19102/v1.4.1#")) {
                    obj.SignerInformation = SignerInformationType.Deserialize(xr);
                }
                if (SignatureQualityType.CanDeserialize(xr, "SignatureQuality", "http://uri.etsi.org/19102/v1.4.1#")) {
                    obj.SignatureQuality = SignatureQualityType.Deserialize(xr);
                }
                if (SignatureValidationProcessType.CanDeserialize(xr, "SignatureValidationProcess", "http://uri.etsi.org/19102/v1.4.1#")) {
                    obj.SignatureValidationProcess = SignatureValidationProcessType.Deserialize(xr);
                }
                // If the element is absent, the status keeps the default instance from the
                // constructor instead of becoming null.
                if (ValidationStatusType.CanDeserialize(xr, "SignatureValidationStatus", "http://uri.etsi.org/19102/v1.4.1#")) {
                    obj.SignatureValidationStatus = ValidationStatusType.Deserialize(xr);
                }
                if (AnyType.CanDeserialize(xr, "OtherInformation", "http://uri.etsi.org/19102/v1.4.1#")) {
                    obj.OtherInformation = AnyType.Deserialize(xr);
                }
                // Skips anything left before this element's end tag. Example: with the start tag
                // at depth 2 and children at depth 3, reading stops on the first node back at
                // depth 2, which is the end tag. Unmatched children and their contents are
                // discarded on the way.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    while (xr.Read()) {
                        if ((xr.Depth == sourceDepth)) {
                            break;
                        }
                    }
                }
            }
            else {
                // Keeps the start and end notifications paired even for empty elements.
                xr.ObjectParsingStart(obj);
            }
            // Moves past the end tag, or past the self-closing element, so the reader sits on
            // whatever follows.
            xr.Read();
            // Closes the notification pair opened by ObjectParsingStart, after the reader has left
            // this element.
            xr.ObjectParsingEnd(obj);
            return obj;
        }

        /// <summary>
        /// Matches only an element start node with both the given local name and namespace. The
        /// caller supplies the name because the element name can differ from the type name, as with
        /// SignatureValidationStatus holding a ValidationStatusType. Text, attributes and end tags
        /// give false.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) && (xr.NodeType == System.Xml.XmlNodeType.Element))));
        }

        /// <summary>
        /// Validates the children first and then the object itself. An override that calls this
        /// base method passes calledFromDerived true, so the before-hook and the object check run
        /// once from the override rather than twice. The anonymous flag is passed unchanged to both
        /// context hooks.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0) {
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // Children are checked in the same order in which they are serialized.
            this.ValidateSignatureIdentifier(ctx, path);
            this.ValidateValidationConstraintsEvaluationReport(ctx, path);
            this.ValidateValidationTimeInfo(ctx, path);
            this.ValidateSignersDocument(ctx, path);
            this.ValidateSignatureAttributes(ctx, path);
            this.ValidateSignerInformation(ctx, path);
            this.ValidateSignatureQuality(ctx, path);
            this.ValidateSignatureValidationProcess(ctx, path);
            this.ValidateSignatureValidationStatus(ctx, path);
            this.ValidateOtherInformation(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }

        /// <summary>
        /// A missing optional child is not an error. The child's path is the parent path, a slash,
        /// and the name qualified as Q{namespace}Name; with a null path it is the qualified name
        /// alone. Example: path "R" gives "R/Q{ns}SignatureIdentifier". The child is validated with
        /// anonymous false and as not called from a derived type.
        /// </summary>
        public void ValidateSignatureIdentifier(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((SignatureIdentifier != null)) {
                SignatureIdentifier.Validate(ctx, ((((path == null) 
                                ? "" 
                                : (path + "/")) + "Q{http://uri.etsi.org/19102/v1.4.1#}SignatureIdentifier")), false, false, 0);
            }
        }

        public void ValidateValidationConstraintsEvaluationReport(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((ValidationConstraintsEvaluationReport != null)) {
                ValidationConstraintsEvaluationReport.Validate(ctx, ((((path == null) 
                                ? "" 
                                : (path + "/")) + "Q{http://uri.etsi.org/19102/v1.4.1#}ValidationConstraintsEvaluationReport")), false, false, 0);
            }
        }

        public void ValidateValidationTimeInfo(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((ValidationTimeInfo != null)) {
                ValidationTimeInfo.Validate(ctx, ((((path == null) 
                                ? "" 
                                : (path + "/")) + "Q{http://uri.etsi.org/19102/v1.4.1#}ValidationTimeInfo")), false, false, 0);
            }
        }

        public void ValidateSignersDocument(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((SignersDocument != null)) {
                SignersDocument.Validate(ctx, ((((path == null) 
                                ? "" 
                                : (path + "/")) + "Q{http://uri.etsi.org/19102/v1.4.1#}SignersDocument")), false, false, 0);
            }
        }

        public void ValidateSignatureAttributes(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((SignatureAttributes != null)) {
                SignatureAttributes.Validate(ctx, ((((path == null) 
                                ? "" 
                                : (path + "/")) + "Q{http://uri.etsi.org/19102/v1.4.1#}SignatureAttributes")), false, false, 0);
            }
        }

        public void ValidateSignerInformation(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((SignerInformation != null)) {
                SignerInformation.Validate(ctx, ((((path == null) 
                                ? "" 
                                : (path + "/")) + "Q{http://uri.etsi.org/19102/v1.4.1#}SignerInformation")), false, false, 0);
            }
        }

        public void ValidateSignatureQuality(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((SignatureQuality != null)) {
                SignatureQuality.Validate(ctx, ((((path == null) 
                                ? "" 
                                : (path + "/")) + "Q{http://uri.etsi.org/19102/v1.4.1#}SignatureQuality")), false, false, 0);
            }
        }

        public void ValidateSignatureValidationProcess(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((SignatureValidationProcess != null)) {
                SignatureValidationProcess.Validate(ctx, ((((path == null) 
                                ? "" 
                                : (path + "/")) + "Q{http://uri.etsi.org/19102/v1.4.1#}SignatureValidationProcess")), false, false, 0);
            }
        }

        /// <summary>
        /// The only child whose absence is an error. A null status adds a Required schema violation
        /// at the child's path, pointing to the defining line in the schema file, and validates
        /// nothing further.
        /// </summary>
        public void ValidateSignatureValidationStatus(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((SignatureValidationStatus != null)) {
                SignatureValidationStatus.Validate(ctx, ((((path == null) 
                                ? "" 
                                : (path + "/")) + "Q{http://uri.etsi.org/19102/v1.4.1#}SignatureValidationStatus")), false, false, 0);
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "/Q{http://uri.etsi.org/19102/v1.4.1#}SignatureValidationStatus")), "Required", null, null, null) {
                            XsdPath = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd",
                            XsdLineNr = 43});
            }
        }

        public void ValidateOtherInformation(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((OtherInformation != null)) {
                OtherInformation.Validate(ctx, ((((path == null) 
                                ? "" 
                                : (path + "/")) + "Q{http://uri.etsi.org/19102/v1.4.1#}OtherInformation")), false, false, 0);
            }
        }

        /// <summary>
        /// Setter pattern shared by all child properties. When the value changes, the setter stores
        /// it, links it to this object through __Parent, and raises a change named after the
        /// property. Assigning the same instance again does nothing and raises no notification.
        /// Assigning null clears the field and still notifies. Only the incoming value gets its
        /// parent set; the replaced child is left as it was.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label = "SignatureIdentifier", Optional = true, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SignatureValidationReportType:SignatureIdentifier", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public SignatureIdentifierType SignatureIdentifier {
            get {
                return this._SignatureIdentifier;
            }
            set {
                if ((value != this._SignatureIdentifier)) {
                    this._SignatureIdentifier = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("SignatureIdentifier");
                }
            }
        }

        [obvaRel.Util.FieldAttribute(Label = "ValidationConstraintsEvaluationReport", Optional = true, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SignatureValidationReportType:ValidationConstraintsEvaluationReport", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public ValidationConstraintsEvaluationReportType ValidationConstraintsEvaluationReport {
            get {
                return this._ValidationConstraintsEvaluationReport;
            }
            set {
                if ((value != this._ValidationConstraintsEvaluationReport)) {
                    this._ValidationConstraintsEvaluationReport = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("ValidationConstraintsEvaluationReport");
                }
            }
        }

        [obvaRel.Util.FieldAttribute(Label = "ValidationTimeInfo", Optional = true, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SignatureValidationReportType:ValidationTimeInfo", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public ValidationTimeInfoType ValidationTimeInfo {
            get {
                return this._ValidationTimeInfo;
            }
            set {
                if ((value != this._ValidationTimeInfo)) {
                    this._ValidationTimeInfo = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("ValidationTimeInfo");
                }
            }
        }

        [obvaRel.Util.FieldAttribute(Label = "SignersDocument", Optional = true, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SignatureValidationReportType:SignersDocument", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public SignersDocumentType SignersDocument {
            get {
                return this._SignersDocument;
            }
            set {
                if ((value != this._SignersDocument)) {
                    this._SignersDocument = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("SignersDocument");
                }
            }
        }

        [obvaRel.Util.FieldAttribute(Label = "SignatureAttributes", Optional = true, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SignatureValidationReportType:SignatureAttributes", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public SignatureAttributesType SignatureAttributes {
            get {
                return this._SignatureAttributes;
            }
            set {
                if ((value != this._SignatureAttributes)) {
                    this._SignatureAttributes = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("SignatureAttributes");
                }
            }
        }

        [obvaRel.Util.FieldAttribute(Label = "SignerInformation", Optional = true, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SignatureValidationReportType:SignerInformation", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public SignerInformationType SignerInformation {
            get {
                return this._SignerInformation;
            }
            set {
                if ((value != this._SignerInformation)) {
                    this._SignerInformation = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("SignerInformation");
                }
            }
        }

        [obvaRel.Util.FieldAttribute(Label = "SignatureQuality", Optional = true, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SignatureValidationReportType:SignatureQuality", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public SignatureQualityType SignatureQuality {
            get {
                return this._SignatureQuality;
            }
            set {
                if ((value != this._SignatureQuality)) {
                    this._SignatureQuality = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("SignatureQuality");
                }
            }
        }

        [obvaRel.Util.FieldAttribute(Label = "SignatureValidationProcess", Optional = true, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SignatureValidationReportType:SignatureValidationProcess", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public SignatureValidationProcessType SignatureValidationProcess {
            get {
                return this._SignatureValidationProcess;
            }
            set {
                if ((value != this._SignatureValidationProcess)) {
                    this._SignatureValidationProcess = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("SignatureValidationProcess");
                }
            }
        }

        /// <summary>
        /// Required = true here matches the Required violation in ValidateSignatureValidationStatus
        /// and the MinOccurs of 1 used in ToNode.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label = "SignatureValidationStatus", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SignatureValidationReportType:SignatureValidationStatus", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public ValidationStatusType SignatureValidationStatus {
            get {
                return this._SignatureValidationStatus;
            }
            set {
                if ((value != this._SignatureValidationStatus)) {
                    this._SignatureValidationStatus = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("SignatureValidationStatus");
                }
            }
        }

        /// <summary>
        /// Holds open content as AnyType and is serialized, validated and mapped the same way as
        /// the typed children.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label = "OtherInformation", Optional = true, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SignatureValidationReportType:OtherInformation", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public AnyType OtherInformation {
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

        /// <summary>
        /// Plain get and set with no change notification; a parent's property setter assigns it.
        /// XmlIgnore and NotMapped keep the back-reference out of XML serialization and persistence
        /// mapping.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SignatureValidationReportType:__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        public object __Parent {
            get {
                return this.parent;
            }
            set {
                this.parent = value;
            }
        }

        /// <summary>
        /// Appending "" turns a null child into an empty string, and the filter drops empty
        /// strings. The result lists only present children with non-empty text, joined by ", ".
        /// Example: if only the status is set and it prints as "S", the result is "S"; with nothing
        /// set it is "".
        /// </summary>
        public override string ToString() {
            string[] parts = new string[] {
                    (SignatureIdentifier + ""),
                    (ValidationConstraintsEvaluationReport + ""),
                    (ValidationTimeInfo + ""),
                    (SignersDocument + ""),
                    (SignatureAttributes + ""),
                    (SignerInformation + ""),
                    (SignatureQuality + ""),
                    (SignatureValidationProcess + ""),
                    (SignatureValidationStatus + ""),
                    (OtherInformation + "")};
            return obvaRel.Util.LinqUtil.Join(((System.Collections.IEnumerable)(System.Linq.Enumerable.Where(parts, (string o) => (o != "")))), ", ");
        }

        /// <summary>
        /// Builds a generic node tree for this object. A parent passes in a preconfigured node with
        /// name, label and occurrence bounds, plus a mapping context shared across the whole
        /// traversal. A top-level caller can omit both.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // A fresh context has no visited objects. The recursive calls below pass this same
            // ctx, so they all share it.
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() {Name="SignatureValidationReportType"};
            }
            obvaRel.Xsd.Node foundNode;
            // An object already mapped in this traversal is not walked again; its existing node's
            // children are attached to the new node instead. This keeps shared children from being
            // expanded twice and stops a cycle in the object graph from recursing forever.
            if (ctx.TryGetNode(this, out foundNode)) {
                _n.AddChildrenFromTypeNode(foundNode);
                return _n;
            }
            // Registered before the children are visited, so a child that reaches back to this
            // object hits the lookup above instead of recursing.
            ctx.AddNode(this, _n);
            // Each non-null child becomes a node carrying its element name, its value and its
            // occurrence bounds: 0..1 for optional children and 1..1 for the required status. The
            // child's own ToNode fills in the rest.
            if ((this.SignatureIdentifier != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(SignatureIdentifier)).ToNode(new obvaRel.Xsd.Node() {
                                    Name="SignatureIdentifier", 
                                    Label="SignatureIdentifier", 
                                    ValueObj=SignatureIdentifier, 
                                    MinOccurs=0, 
                                    MaxOccurs=1}, 
                                ctx));
            }
            if ((this.ValidationConstraintsEvaluationReport != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(ValidationConstraintsEvaluationReport)).ToNode(new obvaRel.Xsd.Node() {
                                    Name="ValidationConstraintsEvaluationReport", 
                                    Label="ValidationConstraintsEvaluationReport", 
                                    ValueObj=ValidationConstraintsEvaluationReport, 
                                    MinOccurs=0, 
                                    MaxOccurs=1}, 
                                ctx));
            }
            if ((this.ValidationTimeInfo != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(ValidationTimeInfo)).ToNode(new obvaRel.Xsd.Node() {
                                    Name="ValidationTimeInfo", 
                                    Label="ValidationTimeInfo", 
                                    ValueObj=ValidationTimeInfo, 
                                    MinOccurs=0, 
                                    MaxOccurs=1}, 
                                ctx));
            }
            if ((this.SignersDocument != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(SignersDocument)).ToNode(new obvaRel.Xsd.Node() {
                                    Name="SignersDocument", 
                                    Label="SignersDocument", 
                                    ValueObj=SignersDocument, 
                                    MinOccurs=0, 
                                    MaxOccurs=1}, 
                                ctx));
            }
            if ((this.SignatureAttributes != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(SignatureAttributes)).ToNode(new obvaRel.Xsd.Node() {
                                    Name="SignatureAttributes", 
                                    Label="SignatureAttributes", 
                                    ValueObj=SignatureAttributes, 
                                    MinOccurs=0, 
                                    MaxOccurs=1}, 
                                ctx));
            }
            if ((this.SignerInformation != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(SignerInformation)).ToNode(new obvaRel.Xsd.Node() {
                                    Name="SignerInformation", 
                                    Label="SignerInformation", 
                                    ValueObj=SignerInformation, 
                                    MinOccurs=0, 
                                    MaxOccurs=1}, 
                                ctx));
            }
            if ((this.SignatureQuality != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(SignatureQuality)).ToNode(new obvaRel.Xsd.Node() {
                                    Name="SignatureQuality", 
                                    Label="SignatureQuality", 
                                    ValueObj=SignatureQuality, 
                                    MinOccurs=0, 
                                    MaxOccurs=1}, 
                                ctx));
            }
            if ((this.SignatureValidationProcess != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(SignatureValidationProcess)).ToNode(new obvaRel.Xsd.Node() {
                                    Name="SignatureValidationProcess", 
                                    Label="SignatureValidationProcess", 
                                    ValueObj=SignatureValidationProcess, 
                                    MinOccurs=0, 
                                    MaxOccurs=1}, 
                                ctx));
            }
            // The required status is also skipped when null, so the tree simply lacks that node
            // rather than showing an empty one.
            if ((this.SignatureValidationStatus != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(SignatureValidationStatus)).ToNode(new obvaRel.Xsd.Node() {
                                    Name="SignatureValidationStatus", 
                                    Label="SignatureValidationStatus", 
                                    ValueObj=SignatureValidationStatus, 
                                    MinOccurs=1, 
                                    MaxOccurs=1}, 
                                ctx));
            }
            if ((this.OtherInformation != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(OtherInformation)).ToNode(new obvaRel.Xsd.Node() {
                                    Name="OtherInformation", 
                                    Label="OtherInformation", 
                                    ValueObj=OtherInformation, 
                                    MinOccurs=0, 
                                    MaxOccurs=1}, 
                                ctx));
            }
            // Set last, so the node refers to this object even when the caller passed a node whose
            // ValueObj pointed elsewhere.
            _n.ValueObj = this;
            return _n;
        }
    }
}
