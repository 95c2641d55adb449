/*
 * Maps two complex types of a validation report XML schema onto bindable C# classes. One class
 * groups a signature validator's digital identities with optional service information and extra
 * information. The other carries a required main indication, optional sub-indication strings and
 * optional linked report data. Each class writes its children with Serialize in schema sequence
 * order and reads them back, in that same order, with a static Deserialize guarded by
 * CanDeserialize. Property setters link children to their owner through __Parent and raise change
 * notifications; Validate walks the children building slash-separated paths, and ToNode builds a
 * generic node tree whose mapping context stops repeated objects from being walked twice.
 */
using System.Linq;
using obvaRel.Xsd;

namespace ETSI.http___uri_etsi_org_19102_v1_4_1_ {
    
    
    /// <summary>
    /// Holds one or more DigitalId entries, which validation requires, plus optional TSPInformation
    /// and OtherInformation; the FieldAttribute ties the class to its schema type URI.
    /// </summary>
    [obvaRel.Util.FieldAttribute(NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureValidatorType", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
    public class SignatureValidatorType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing delegate for PropertyChanged; it is changed only through the compare-exchange
        /// loops below and is read directly by NotifyPropertyChanged.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        /// <summary>
        /// Required repeating element; the parameterless constructor creates an empty list, while
        /// the bool constructor leaves it null.
        /// </summary>
        protected System.ComponentModel.BindingList<ETSI.http___uri_etsi_org_02231_v2_.DigitalIdentityType> _DigitalId;
        
        protected ETSI.http___uri_etsi_org_02231_v2_.TSPInformationType _TSPInformation;
        
        protected AnyType _OtherInformation;
        
        /// <summary>
        /// Back-reference to the owning object, exposed as __Parent and set by the owner's property
        /// setters.
        /// </summary>
        private object _Parent;
        
        public SignatureValidatorType() {
            // Assigned through the property setter so the empty list gets its ListChanged hook at
            // once, and items added later receive this object as their parent.
            this.DigitalId = new System.ComponentModel.BindingList<ETSI.http___uri_etsi_org_02231_v2_.DigitalIdentityType>();
            this.InitDefaults();
        }
        
        /// <summary>
        /// Skips list creation, so DigitalId starts null; Serialize, Validate and ToNode all test
        /// for null, and Validate then records DigitalId as Required.
        /// </summary>
        public SignatureValidatorType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Empty hook called from the constructors so derived classes can preset values; because it
        /// runs inside the base constructor, an override executes before the derived constructor
        /// body.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                // Lock-free add: reads the current delegate, builds the combined one and swaps it
                // in only if no other thread changed the field meanwhile; when CompareExchange
                // returns a different value the loop retries from that newer delegate.
                System.ComponentModel.PropertyChangedEventHandler x, y = this.PropertyChangedEvent;
                do {
                    x = y;
                    var z = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(x, value);
                    y = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, z, x);
                } while(x != y);
            }
            remove {
                // Same retry loop as add, using Delegate.Remove; removing a handler that was never
                // subscribed leaves the delegate unchanged.
                System.ComponentModel.PropertyChangedEventHandler x, y = this.PropertyChangedEvent;
                do {
                    x = y;
                    var z = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(x, value);
                    y = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, z, x);
                } while(x != y);
            }
        }
        
        /// <summary>
        /// CallerMemberName fills propertyName with the calling property's name, so the
        /// TSPInformation setter raises "TSPInformation". An exception from a subscriber is written
        /// to Trace and swallowed, so the setter still completes, but subscribers after the
        /// throwing one in the invocation list are not called.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            try {
                if ((this.PropertyChangedEvent != null)) {
                    this.PropertyChangedEvent(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // Sits outside the try block, so NotifyListener receives the change even when a
            // PropertyChanged handler threw.
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only the child elements, in the order DigitalId, TSPInformation,
        /// OtherInformation; the caller owns the enclosing start and end tags, and Deserialize
        /// reads the children back in this same order.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // A null or empty list writes no DigitalId element, which Validate would report as a
            // missing required element.
            if ((this.DigitalId != null)) {
                foreach (var item in this.DigitalId) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "DigitalId", "http://uri.etsi.org/19102/v1.4.1#");
                }
            }
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.TSPInformation, "TSPInformation", "http://uri.etsi.org/19102/v1.4.1#");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.OtherInformation, "OtherInformation", "http://uri.etsi.org/19102/v1.4.1#");
        }
        
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("SignatureValidatorType", "http://uri.etsi.org/19102/v1.4.1#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on this object's start tag. Trace for
        /// &lt;X&gt;&lt;DigitalId/&gt;&lt;DigitalId/&gt;&lt;TSPInformation/&gt;&lt;/X&gt; at depth
        /// 0: Read moves to the first child, the while loop consumes both DigitalId elements, the
        /// TSPInformation test matches, the OtherInformation test fails on &lt;/X&gt;, and the
        /// final Read moves past &lt;/X&gt;.
        /// </summary>
        public static SignatureValidatorType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            SignatureValidatorType o = new SignatureValidatorType();
            if ((xr.IsEmptyElement == false)) {
                // Depth of the start tag; the matching end tag sits at the same depth, which is
                // what the skip loop below waits for.
                int dp = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Items collect in a local list that is assigned through the setter afterwards,
                // and the setter then sets __Parent on each item and hooks the list.
                System.ComponentModel.BindingList<ETSI.http___uri_etsi_org_02231_v2_.DigitalIdentityType> _DigitalId = new System.ComponentModel.BindingList<ETSI.http___uri_etsi_org_02231_v2_.DigitalIdentityType>();
                // Children are matched only in schema order: a DigitalId appearing after
                // TSPInformation is not read here and is passed over by the skip loop.
                while (ETSI.http___uri_etsi_org_02231_v2_.DigitalIdentityType.CanDeserialize(xr, "DigitalId", "http://uri.etsi.org/19102/v1.4.1#")) {
                    _DigitalId.Add(ETSI.http___uri_etsi_org_02231_v2_.DigitalIdentityType.Deserialize(xr));
                }
                o.DigitalId = _DigitalId;
                if (ETSI.http___uri_etsi_org_02231_v2_.TSPInformationType.CanDeserialize(xr, "TSPInformation", "http://uri.etsi.org/19102/v1.4.1#")) {
                    o.TSPInformation = ETSI.http___uri_etsi_org_02231_v2_.TSPInformationType.Deserialize(xr);
                }
                if (ETSI.http___uri_etsi_org_19102_v1_4_1_.AnyType.CanDeserialize(xr, "OtherInformation", "http://uri.etsi.org/19102/v1.4.1#")) {
                    o.OtherInformation = ETSI.http___uri_etsi_org_19102_v1_4_1_.AnyType.Deserialize(xr);
                }
                // Any element not recognised above, such as an unknown name, another namespace or
                // an out-of-order child, is skipped: reading continues until the reader is back at
                // the start tag's depth, which is this element's end tag.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    while (((xr.Read() 
                                && (xr.Depth != dp)))) {
                    }
                }
            }
            else {
                // An empty element such as <X/> has no children and no end tag, so only the start
                // is signalled; DigitalId keeps the empty list the constructor made.
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the empty element, so the caller's reader sits on
            // the next node; then parsing of this object is signalled complete.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Tests only the namespace, the local name and that the node is an element, without moving
        /// the reader, so a parent can call it repeatedly before deciding to call Deserialize.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// When calledFromDerived is false, this method brackets the child checks with
        /// OnBeforeValidate and ctx.Validate itself; a subclass passes true to run the checks
        /// inside its own bracketing.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false
, System.Nullable<int> index=0) {
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // Child checks run in schema order, so their violations reach the context in that
            // order.
            this.ValidateDigitalId(ctx, path);
            this.ValidateTSPInformation(ctx, path);
            this.ValidateOtherInformation(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        public void ValidateDigitalId(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (((this.DigitalId != null) 
                        && (this.DigitalId.Count() > 0))) {
                int i1 = 0;
                foreach (obvaRel.Xsd.IValidatable childNode in this.DigitalId) {
                    childNode.Validate(ctx, string.Concat(((path == null) ? "" : (path + "/")), "Q{http://uri.etsi.org/19102/v1.4.1#}DigitalId[", (i1 + 1), "]"), false, false, i1
                            );
                    i1 = (i1 + 1);
                }
            }
            else {
                // A null or empty list is a Required violation; this path is concatenated without
                // a null check, so a null path yields a string starting "/Q{".
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{http://uri.etsi.org/19102/v1.4.1#}DigitalId"), "Required", null, null, null) {
                            XsdPath = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 
                            XsdLineNr = new System.Nullable<int>(67)});
            }
        }
        
        /// <summary>
        /// Optional element: null produces no violation; otherwise the child validates itself under
        /// the TSPInformation path segment with index 0.
        /// </summary>
        public void ValidateTSPInformation(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.TSPInformation != null)) {
                this.TSPInformation.Validate(ctx, (((path == null) ? "" : (path + "/")) + "Q{http://uri.etsi.org/19102/v1.4.1#}TSPInformation"), false, false, 0);
            }
        }
        
        public void ValidateOtherInformation(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.OtherInformation != null)) {
                this.OtherInformation.Validate(ctx, (((path == null) ? "" : (path + "/")) + "Q{http://uri.etsi.org/19102/v1.4.1#}OtherInformation"), false, false, 0);
            }
        }
        
        /// <summary>
        /// MaxOccurs is int.MaxValue, used here as the upper bound of a repeating element.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="DigitalId", MinOccurs=1, MaxOccurs=2147483647, Optional=false, NodeUri="http://uri.etsi.org/19102" +
            "/v1.4.1#:SignatureValidatorType:DigitalId", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public System.ComponentModel.BindingList<ETSI.http___uri_etsi_org_02231_v2_.DigitalIdentityType> DigitalId {
            get {
                return this._DigitalId;
            }
            set {
                // Reference comparison: assigning the same list again does nothing, so no second
                // ListChanged handler is attached.
                if ((value != this._DigitalId)) {
                    this._DigitalId = value;
                    if ((value != null)) {
                        // Items already in the list get this object as parent up front; the
                        // ListChanged handler covers items added later.
                        foreach (ETSI.http___uri_etsi_org_02231_v2_.DigitalIdentityType o in value) {
                            o.__Parent = this;
                        }
                        // The handler indexes the captured value list, which is the instance
                        // hooked here. On ItemAdded a non-null new item gets this object as
                        // parent; every change kind, removals and resets included, is forwarded to
                        // NotifyListener under the DigitalId name.
                        this.DigitalId.ListChanged += (sender, e)=> {
                            if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(nameof(DigitalId)));
                        };
                    }
                    // Raised after the list is hooked, and also when the new value is null.
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="TSPInformation", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureValidatorType:TSPInformation", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public ETSI.http___uri_etsi_org_02231_v2_.TSPInformationType TSPInformation {
            get {
                return this._TSPInformation;
            }
            set {
                // An unchanged reference means no parent update and no notification.
                if ((value != this._TSPInformation)) {
                    this._TSPInformation = value;
                    if ((value != null)) {
                        // Only a non-null child is given this object as its parent; assigning null
                        // just stores null.
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="OtherInformation", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureValidatorType:OtherInformation", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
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
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Its attributes exclude it from XML serialization and data mapping, and neither Serialize
        /// nor ToNode writes it, so the parent link lives only in memory.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureValidatorType:__Parent")]
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public object __Parent {
            get {
                return this._Parent;
            }
            set {
                this._Parent = value;
            }
        }
        
        /// <summary>
        /// Joins the text of TSPInformation and OtherInformation, dropping empty parts;
        /// string.Concat turns a null child into "", which the filter removes. DigitalId entries do
        /// not appear in the text.
        /// </summary>
        public override string ToString() {
            string[] ss = new string[] {
                    string.Concat(this.TSPInformation)
                    , 
                    string.Concat(this.OtherInformation)};
            return obvaRel.Util.LinqUtil.Join(ss.Where(o => (o != "")), ", ");
        }
        
        /// <generatedCode file="C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd" line="67" />
        /// <nsURI>http://uri.etsi.org/19102/v1.4.1#</nsURI>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null) { // class@67
            // A mapping context is created only when none is passed in; child ToNode calls receive
            // the same ctx, so repeated objects are detected across the whole tree.
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() {
                        Name = "SignatureValidatorType"};
            }
            obvaRel.Xsd.Node n1;
            // If this object was already mapped, as a shared or cyclic reference, the earlier
            // node's children are copied onto _n and recursion stops here.
            if (ctx.TryGetNode(this, out n1)) {
                _n.AddChildrenFromTypeNode(n1);
                return _n;
            }
            // Registered before the children are visited, so a child that refers back to this
            // object finds it in ctx instead of recursing without end.
            ctx.AddNode(this, _n);
            if ((this.DigitalId != null)) {
                int i0 = 0;
                // OfType skips null entries and items that do not implement ITree; Index counts
                // only the items that pass, starting at 0, unlike the 1-based index in validation
                // paths.
                foreach (obvaRel.Xsd.ITree obj in this.DigitalId.OfType<obvaRel.Xsd.ITree>()) {
                    _n.Add( // particle1
                            obj.ToNode(new obvaRel.Xsd.Node() {
                                    Name = "DigitalId", 
                                    Label = "DigitalId"
, 
                                    ValueObj = obj
, 
                                    Index = new System.Nullable<int>(i0)
, 
                                    MinOccurs = 1, 
                                    MaxOccurs = 2147483647}
, ctx));
                    i0 = (i0 + 1);
                }
            }
            // An optional child produces a node only when set; MinOccurs 0 and MaxOccurs 1 match
            // the property's optional, single-valued attribute.
            if ((this.TSPInformation != null)) {
                _n.Add( // particle1
                        ((obvaRel.Xsd.ITree)(this.TSPInformation)).ToNode(new obvaRel.Xsd.Node() {
                                Name = "TSPInformation", 
                                Label = "TSPInformation"
, 
                                ValueObj = this.TSPInformation
, 
                                MinOccurs = 0, 
                                MaxOccurs = 1}
, ctx));
            }
            if ((this.OtherInformation != null)) {
                _n.Add( // particle1
                        ((obvaRel.Xsd.ITree)(this.OtherInformation)).ToNode(new obvaRel.Xsd.Node() {
                                Name = "OtherInformation", 
                                Label = "OtherInformation"
, 
                                ValueObj = this.OtherInformation
, 
                                MinOccurs = 0, 
                                MaxOccurs = 1}
, ctx));
            }
            // ValueObj is set last, replacing whatever a caller-supplied _n carried.
            _n.ValueObj = this;
            return _n;
        }
    }
    
    /// <summary>
    /// Status of a validation: MainIndication is required, SubIndication is an optional list of
    /// strings, and AssociatedValidationReportData is an optional list of report data objects.
    /// </summary>
    [obvaRel.Util.FieldAttribute(NodeUri="http://uri.etsi.org/19102/v1.4.1#:ValidationStatusType", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
    public class ValidationStatusType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        protected string _MainIndication;
        
        /// <summary>
        /// Initialised at the field, so unlike AssociatedValidationReportData it exists after
        /// either constructor.
        /// </summary>
        protected System.ComponentModel.BindingList<string> _SubIndication = new System.ComponentModel.BindingList<string>();
        
        /// <summary>
        /// Created only by the parameterless constructor; the bool constructor leaves it null.
        /// </summary>
        protected System.ComponentModel.BindingList<ValidationReportDataType> _AssociatedValidationReportData;
        
        private object _Parent;
        
        public ValidationStatusType() {
            // Assigned through the setter so the list is hooked for parent updates from the start.
            this.AssociatedValidationReportData = new System.ComponentModel.BindingList<ValidationReportDataType>();
            this.InitDefaults();
        }
        
        public ValidationStatusType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        public virtual void InitDefaults() {
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler x, y = this.PropertyChangedEvent;
                do {
                    x = y;
                    var z = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(x, value);
                    y = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, z, x);
                } while(x != y);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler x, y = this.PropertyChangedEvent;
                do {
                    x = y;
                    var z = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(x, value);
                    y = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, z, x);
                } while(x != y);
            }
        }
        
        /// <summary>
        /// Same pattern as in SignatureValidatorType: handler exceptions are traced and swallowed
        /// before NotifyListener runs.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            try {
                if ((this.PropertyChangedEvent != null)) {
                    this.PropertyChangedEvent(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes MainIndication first, then each SubIndication string as its own element, then
        /// each AssociatedValidationReportData entry, matching the order Deserialize expects.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteElement(xw, this.MainIndication, "MainIndication", "http://uri.etsi.org/19102/v1.4.1#");
            if ((this.SubIndication != null)) {
                foreach (string s in this.SubIndication) {
                    obvaRel.Util.XmlUtil.WriteElement(xw, s, "SubIndication", "http://uri.etsi.org/19102/v1.4.1#");
                }
            }
            if ((this.AssociatedValidationReportData != null)) {
                foreach (var item in this.AssociatedValidationReportData) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "AssociatedValidationReportData", "http://uri.etsi.org/19102/v1.4.1#");
                }
            }
        }
        
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("ValidationStatusType", "http://uri.etsi.org/19102/v1.4.1#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static ValidationStatusType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            ValidationStatusType o = new ValidationStatusType();
            if ((xr.IsEmptyElement == false)) {
                int dp = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // MainIndication is read only if it is the first child and SkipNill returns false;
                // otherwise the property stays null and ValidateMainIndication reports it. xr.Try
                // runs the read with the schema file and position attached for error reporting.
                if ((xr.IsElement("MainIndication", "http://uri.etsi.org/19102/v1.4.1#") 
                            && (xr.SkipNill() == false))) {
                    xr.Try(() => o.MainIndication = xr.ReadElementContentAsString(), "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 77);
                }
                System.ComponentModel.BindingList<string> __SubIndication = new System.ComponentModel.BindingList<string>();
                // Consecutive SubIndication elements are read as strings; the loop stops at the
                // first element with another name, or when SkipNill returns true, leaving the rest
                // to the skip loop.
                while ((xr.IsElement("SubIndication", "http://uri.etsi.org/19102/v1.4.1#") 
                            && (xr.SkipNill() == false))) {
                    __SubIndication.Add(xr.ReadElementContentAsString());
                }
                // The collected strings pass through ToBindingList before assignment; this setter
                // hooks no ListChanged handler, since strings carry no parent.
                o.SubIndication = obvaRel.Util.LinqUtil.ToBindingList<string>(__SubIndication);
                System.ComponentModel.BindingList<ValidationReportDataType> _AssociatedValidationReportData = new System.ComponentModel.BindingList<ValidationReportDataType>();
                // Report data items are read while the current element matches; each nested
                // Deserialize leaves the reader past its own end tag, so the loop sees the next
                // sibling.
                while (ETSI.http___uri_etsi_org_19102_v1_4_1_.ValidationReportDataType.CanDeserialize(xr, "AssociatedValidationReportData", "http://uri.etsi.org/19102/v1.4.1#")) {
                    _AssociatedValidationReportData.Add(ETSI.http___uri_etsi_org_19102_v1_4_1_.ValidationReportDataType.Deserialize(xr));
                }
                o.AssociatedValidationReportData = _AssociatedValidationReportData;
                // Skips any unmatched or out-of-order children until the reader is back at this
                // element's own depth, which is its end tag.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    while (((xr.Read() 
                                && (xr.Depth != dp)))) {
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
        
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// Same bracketing as SignatureValidatorType.Validate; the three child checks run in schema
        /// order.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false
, System.Nullable<int> index=0) {
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            this.ValidateMainIndication(ctx, path);
            this.ValidateSubIndication(ctx, path);
            this.ValidateAssociatedValidationReportData(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// Only null fails; an empty string passes, and the text content gets no further check
        /// here.
        /// </summary>
        public void ValidateMainIndication(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.MainIndication != null)) {
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{http://uri.etsi.org/19102/v1.4.1#}MainIndication"), "Required", null, null, null) {
                            XsdPath = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 
                            XsdLineNr = new System.Nullable<int>(77)});
            }
        }
        
        /// <summary>
        /// SubIndication is optional, so a null or empty list raises no violation, and the strings
        /// get no per-item checks.
        /// </summary>
        public void ValidateSubIndication(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (((this.SubIndication != null) 
                        && (this.SubIndication.Count() > 0))) {
                int i2 = 0;
                foreach (string childNode in this.SubIndication) {
                    i2 = (i2 + 1);
                }
            }
        }
        
        public void ValidateAssociatedValidationReportData(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (((this.AssociatedValidationReportData != null) 
                        && (this.AssociatedValidationReportData.Count() > 0))) {
                int i3 = 0;
                foreach (obvaRel.Xsd.IValidatable childNode in this.AssociatedValidationReportData) {
                    childNode.Validate(ctx, string.Concat(((path == null) ? "" : (path + "/")), "Q{http://uri.etsi.org/19102/v1.4.1#}AssociatedValidationReportData[", (i3 + 1), "]"), false, false, i3
                            );
                    i3 = (i3 + 1);
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="MainIndication", Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:Va" +
            "lidationStatusType:MainIndication", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public string MainIndication {
            get {
                return this._MainIndication;
            }
            set {
                if ((value != this._MainIndication)) {
                    this._MainIndication = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="SubIndication", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:ValidationStatusTy" +
            "pe:SubIndication", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public System.ComponentModel.BindingList<string> SubIndication {
            get {
                return this._SubIndication;
            }
            set {
                // No ListChanged hook and no parent link, since string items need neither; only
                // the property change itself is reported.
                if ((value != this._SubIndication)) {
                    this._SubIndication = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="AssociatedValidationReportData", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:Val" +
            "idationStatusType:AssociatedValidationReportData", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public System.ComponentModel.BindingList<ETSI.http___uri_etsi_org_19102_v1_4_1_.ValidationReportDataType> AssociatedValidationReportData {
            get {
                return this._AssociatedValidationReportData;
            }
            set {
                if ((value != this._AssociatedValidationReportData)) {
                    this._AssociatedValidationReportData = value;
                    if ((value != null)) {
                        foreach (ETSI.http___uri_etsi_org_19102_v1_4_1_.ValidationReportDataType o in value) {
                            o.__Parent = this;
                        }
                        // Same pattern as DigitalId: added items get this object as parent, and
                        // any list change is forwarded to NotifyListener as
                        // AssociatedValidationReportData.
                        this.AssociatedValidationReportData.ListChanged += (sender, e)=> {
                            if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(nameof(AssociatedValidationReportData)));
                        };
                    }
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:ValidationStatusType:__Parent" +
            "")]
        [System.Xml.Serialization.XmlIgnore()]
        public object __Parent {
            get {
                return this._Parent;
            }
            set {
                this._Parent = value;
            }
        }
        
        /// <summary>
        /// Null values become "", so a null MainIndication or a null list is dropped by the filter;
        /// null strings inside SubIndication are replaced by "" before joining but are not removed.
        /// </summary>
        public override string ToString() {
            string[] ss = new string[] {
                    this.MainIndication ?? ""
                    , 
                    this.SubIndication == null ? "" : obvaRel.Util.LinqUtil.Join(this.SubIndication.Select(o => o ?? ""), ", ")
                    , 
                    this.AssociatedValidationReportData == null ? "" : obvaRel.Util.LinqUtil.Join(this.AssociatedValidationReportData.Select(o => string.Concat(o)), ", ")};
            return obvaRel.Util.LinqUtil.Join(ss.Where(o => (o != "")), ", ");
        }
        
        /// <generatedCode file="C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd" line="77" />
        /// <nsURI>http://uri.etsi.org/19102/v1.4.1#</nsURI>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null) { // class@77
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() {
                        Name = "ValidationStatusType"};
            }
            obvaRel.Xsd.Node n4;
            if (ctx.TryGetNode(this, out n4)) {
                _n.AddChildrenFromTypeNode(n4);
                return _n;
            }
            ctx.AddNode(this, _n);
            // MainIndication always gets a node, even when null: Value falls back to "" while
            // ValueObj keeps the null.
            _n.Add( // particle1
                    new obvaRel.Xsd.Node() {
                            Name = "MainIndication", 
                            Label = "MainIndication", 
                            Value = this.MainIndication ?? ""
, 
                            ValueObj = this.MainIndication
, 
                            MinOccurs = 1, 
                            MaxOccurs = 1});
            // All SubIndication strings collapse into one node whose Value is the comma-joined
            // list, not one node per string; an empty list adds no node.
            if (((this.SubIndication != null) 
                        && System.Linq.Enumerable.Any(this.SubIndication))) {
                _n.Add( // particle1
                        new obvaRel.Xsd.Node() {
                                Name = "SubIndication", 
                                Label = "SubIndication", 
                                Value = obvaRel.Util.LinqUtil.Join(this.SubIndication.Select(o => o ?? ""), ", ") ?? ""
, 
                                ValueObj = obvaRel.Util.LinqUtil.Join(this.SubIndication.Select(o => o ?? ""), ", ")
, 
                                MinOccurs = 0, 
                                MaxOccurs = 2147483647});
            }
            if ((this.AssociatedValidationReportData != null)) {
                int i5 = 0;
                // Index counts from 0 over the ITree items only; null entries are skipped by
                // OfType.
                foreach (obvaRel.Xsd.ITree obj in this.AssociatedValidationReportData.OfType<obvaRel.Xsd.ITree>()) {
                    _n.Add( // particle1
                            obj.ToNode(new obvaRel.Xsd.Node() {
                                    Name = "AssociatedValidationReportData", 
                                    Label = "AssociatedValidationReportData"
, 
                                    ValueObj = obj
, 
                                    Index = new System.Nullable<int>(i5)
, 
                                    MinOccurs = 0, 
                                    MaxOccurs = 2147483647}
, ctx));
                    i5 = (i5 + 1);
                }
            }
            _n.ValueObj = this;
            return _n;
        }
    }
}
