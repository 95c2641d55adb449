/*
 * Holds one document: required generation date and time, two required version strings, optional
 * user and key strings, and a list of VETA rows. It moves that data between XML, schema
 * validation, change actions and a node tree. Deserialize reads the attributes and then
 * consecutive VETA elements into a fresh instance, and Serialize writes them back in the same
 * order. Validate checks the rows and then the attributes, reporting violations under a path.
 * GetActions diffs two instances into actions that ProcessDocumentAction can replay, and every
 * setter feeds PropertyChanged and NotifyListener. TRACE is defined so the Trace.WriteLine calls
 * in this file are compiled in.
 */
#define TRACE

namespace Dasta4.Nclp {
    using System.Diagnostics;
    using System.Linq;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using Xsd = obvaRel.Xsd;
    
    
    /// <summary>
    /// Carries the six attribute values and the row list, and implements the serialization,
    /// validation, versioning, action, tree and notification contracts through the members below.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="_nclptosType", Namespace="")]
    [obvaRel.Util.FieldAttribute(NodeUri="_nclptosType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    public class _nclptosType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<_nclptosType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing delegate for PropertyChanged; the accessors below swap it atomically, and
        /// NotifyPropertyChanged invokes it directly.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

        /// <summary>
        /// Starts with an empty VETA list, so rows can be added at once and an empty XML element
        /// deserializes to no rows rather than null; InitDefaults runs afterwards.
        /// </summary>
        public _nclptosType() {
            this.VETA = new System.ComponentModel.BindingList<Dasta4.Nclp.nclptosVetaType>();
            this.InitDefaults();
        }
        
        /// <summary>
        /// Leaves VETA null and runs InitDefaults only on request; GetActions uses the false form
        /// as a blank baseline to diff against.
        /// </summary>
        public _nclptosType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Hook for derived classes; it does nothing here, so both constructors leave every
        /// attribute value null.
        /// </summary>
        public virtual void InitDefaults() {
        }

        /// <summary>
        /// Event for change of the single property of this
        /// object.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Adds a handler without a lock: it combines the handler with the delegate it last
            // read and stores the result only if the field still holds that delegate, retrying
            // when another thread changed it in between, so no subscription is lost.
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler assumed;
                do {
                    assumed = handler;
                    System.ComponentModel.PropertyChangedEventHandler combined = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(assumed, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, combined, assumed);
                }
                while ((handler != assumed));
            }
            // Removes a handler by the same compare-and-retry loop; removing a handler that was
            // never added leaves the delegate unchanged.
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler assumed;
                do {
                    assumed = handler;
                    System.ComponentModel.PropertyChangedEventHandler removed = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(assumed, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, removed, assumed);
                }
                while ((handler != assumed));
            }
        }

        /// <summary>
        /// Raises PropertyChanged with the caller's member name when none is given, and traces any
        /// exception a handler throws instead of letting it reach the setter; a throwing handler
        /// stops the handlers after it in the chain. NotifyListener is still called afterwards,
        /// with or without subscribers.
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
        /// Writes the content of an element that the caller has already opened: the six attributes
        /// first, then one VETA child per row in list order. XmlWriter accepts attributes only
        /// before child content, so this order must be kept.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic", "");
            // A null list writes no rows instead of failing.
            if ((this.VETA != null)) {
                for (int i = 0; (i < this.VETA.Count); i = (i + 1)) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.VETA[i], "VETA", "");
                }
            }
        }
        
        /// <summary>
        /// Wraps Serialize in a start and end tag named _nclptosType in the empty namespace.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("_nclptosType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Reads the element at the reader's position into a new instance and leaves the reader on
        /// the node after its end. Each attribute is parsed only if present, inside xr.Try, which
        /// also receives a schema location. A missing attribute stays null and is reported later by
        /// Validate, not here.
        /// </summary>
        public static Dasta4.Nclp._nclptosType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            Dasta4.Nclp._nclptosType o = new Dasta4.Nclp._nclptosType();
            if (xr.MoveToAttribute("dat_gen", "")) {
                xr.Try(() => {
                    o.dat_gen = Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
                }
                , "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);
            }
            if (xr.MoveToAttribute("cas_gen", "")) {
                xr.Try(() => {
                    o.cas_gen = Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString());
                }
                , "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);
            }
            if (xr.MoveToAttribute("ver_nclp", "")) {
                xr.Try(() => {
                    o.ver_nclp = xr.ReadContentAsString();
                }
                , "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);
            }
            if (xr.MoveToAttribute("ver_ds", "")) {
                xr.Try(() => {
                    o.ver_ds = xr.ReadContentAsString();
                }
                , "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);
            }
            if (xr.MoveToAttribute("uzivatel", "")) {
                xr.Try(() => {
                    o.uzivatel = xr.ReadContentAsString();
                }
                , "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);
            }
            if (xr.MoveToAttribute("cis_klic", "")) {
                xr.Try(() => {
                    o.cis_klic = xr.ReadContentAsString();
                }
                , "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);
            }
            // Returns from the attribute nodes to the element itself, which IsEmptyElement and
            // Depth refer to.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                // Depth of the start tag; the matching end tag has the same depth, which the skip
                // loop below uses to find it.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                System.ComponentModel.BindingList<Dasta4.Nclp.nclptosVetaType> tmp;
                tmp = new System.ComponentModel.BindingList<Dasta4.Nclp.nclptosVetaType>();
                // Takes only consecutive VETA start elements; the first node of any other kind
                // ends the list.
                while (Dasta4.Nclp.nclptosVetaType.CanDeserialize(xr, "VETA", "")) {
                    tmp.Add(Dasta4.Nclp.nclptosVetaType.Deserialize(xr));
                }
                // Assigned through the property so each parsed row gets this object as its
                // __Parent.
                o.VETA = tmp;
                // If something other than the end tag follows the rows, nodes are read and dropped
                // until the reader is back at the start tag's depth, which is this element's end
                // tag.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    for (
                    ; (xr.Read() && (xr.Depth != depth)); 
                    ) {
                    }
                }
            }
            else {
                // An empty element has no rows, so VETA stays the empty list made by the
                // constructor.
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the empty element, so the caller continues at the
            // next node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Parses a whole stream as one root element. Errors are not thrown at once: any exception,
        /// and a NotFullyParsedException when content remains after the root, is added to the
        /// reader. ThrowExceptionsIfAny is then called to raise whatever was collected. The path is
        /// handed only to the reader.
        /// </summary>
        public static Dasta4.Nclp._nclptosType Deserialize(System.IO.Stream sr, string path = null) {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                Dasta4.Nclp._nclptosType result = null;
                try {
                    result = Dasta4.Nclp._nclptosType.Deserialize(xr);
                    if ((xr.EOF == false)) {
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception e) {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return result;
            }
        }
        
        /// <summary>
        /// Encodes the text as UTF-8 bytes and parses them through the stream overload; for example
        /// &lt;_nclptosType ver_nclp='1'/&gt; yields an object with only ver_nclp set and an empty
        /// VETA list.
        /// </summary>
        public static Dasta4.Nclp._nclptosType Deserialize(string s) {
            return Dasta4.Nclp._nclptosType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        /// <summary>
        /// Opens the file for reading and parses it synchronously; the file is closed when parsing
        /// ends or throws.
        /// </summary>
        public static Dasta4.Nclp._nclptosType DeserializeFromFile(string path) {
            using (System.IO.FileStream sr = System.IO.File.OpenRead(path)) {
                return Dasta4.Nclp._nclptosType.Deserialize(sr);
            }
        }
        
        /// <summary>
        /// Reads the whole file into memory asynchronously and closes it before parsing; the parse
        /// of the in-memory copy itself runs synchronously.
        /// </summary>
        public static async System.Threading.Tasks.Task<Dasta4.Nclp._nclptosType> DeserializeFromFileAsync(string path) {
            Dasta4.Nclp._nclptosType result;
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                }
                // CopyToAsync leaves the memory stream positioned at its end; without rewinding,
                // the parser would see no data.
                ms.Position = 0;
                result = Dasta4.Nclp._nclptosType.Deserialize(ms);
            }
            return result;
        }
        
        /// <summary>
        /// True only when the reader is on a start element whose local name and namespace equal the
        /// given ones; end tags, text and other names all give false.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// Checks this object against the schema rules and reports each breach to ctx. When
        /// anonymous, an nclptos step is appended, numbered from ctx's counter plus one. With path
        /// 'root' and a counter of 0 it becomes 'root/nclptos[1]', and the counter moves on for the
        /// next sibling. Rows are checked before attributes. A caller passing calledFromDerived
        /// skips the OnBeforeValidate and ctx.Validate calls made here.
        /// </summary>
        public virtual void Validate(Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) { ctx.OnBeforeValidate(this, path, anonymous); }
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("nclptos");
                path = ((path == null) 
                            ? "" 
                            : (path + "/"))
                            + ("nclptos" 
                            + (index.HasValue 
                            ? ("[" 
                            + ((index + 1) + "]"))
                            : ""));
            }
            this.ValidateVETA(ctx, path);
            this.ValidateDat_gen(ctx, path);
            this.ValidateCas_gen(ctx, path);
            this.ValidateVer_nclp(ctx, path);
            this.ValidateVer_ds(ctx, path);
            this.ValidateUzivatel(ctx, path);
            this.ValidateCis_klic(ctx, path);
            if (!calledFromDerived) { ctx.Validate(this, path, anonymous); }
        }
        
        /// <summary>
        /// Validates each row at a child path VETA[n] with n counted from 1, passing anonymous
        /// false so the row keeps that path with its 0-based index. Under 'nclptos[1]' the second
        /// row is checked at 'nclptos[1]/VETA[2]'. A null or empty list adds no violation.
        /// </summary>
        public void ValidateVETA(Xsd.ValidationContext ctx, string path = null) {
            if ((this.VETA != null) 
                        && (System.Linq.Enumerable.Count(VETA) > 0)) {
                for (int i = 0; (i < this.VETA.Count); i = (i + 1)) {
                    Dasta4.Nclp.nclptosVetaType child = this.VETA[i];
                    child.Validate(ctx, (((path == null) 
                                    ? "" 
                                    : (path + "/"))
                                    + ("VETA" 
                                    + ("["
                                    + ((i + 1) + "]")))), false, false, i);
                }
            }
        }
        
        public void ValidateDat_gen(Xsd.ValidationContext ctx, string path = null) {
            if (this.dat_gen != null) {
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@dat_gen]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                            XsdLineNr = 428});
            }
        }
        
        /// <summary>
        /// Same rule for the generation time: null gives a Required violation, and any value
        /// passes.
        /// </summary>
        public void ValidateCas_gen(Xsd.ValidationContext ctx, string path = null) {
            if (this.cas_gen != null) {
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@cas_gen]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                            XsdLineNr = 429});
            }
        }
        
        /// <summary>
        /// ver_nclp must be present and 1 to 8 characters long. An empty string gives MinLength
        /// with limit '1', actual length 0 and the value. A 9-character value gives MaxLength with
        /// '8' and 9. Null gives only Required, since the length checks are skipped.
        /// </summary>
        public void ValidateVer_nclp(Xsd.ValidationContext ctx, string path = null) {
            if (this.ver_nclp != null) {
                if ((this.ver_nclp.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_nclp]"), "MinLength", (""
                                        + (1 + "")), this.ver_nclp.Length, this.ver_nclp) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                XsdLineNr = 430});
                }
                if ((this.ver_nclp.Length > 8)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_nclp]"), "MaxLength", (""
                                        + (8 + "")), this.ver_nclp.Length, this.ver_nclp) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                XsdLineNr = 430});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_nclp]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                            XsdLineNr = 430});
            }
        }
        
        /// <summary>
        /// ver_ds follows the same required, 1-to-8-character rule as ver_nclp.
        /// </summary>
        public void ValidateVer_ds(Xsd.ValidationContext ctx, string path = null) {
            if (this.ver_ds != null) {
                if ((this.ver_ds.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_ds]"), "MinLength", (""
                                        + (1 + "")), this.ver_ds.Length, this.ver_ds) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                XsdLineNr = 431});
                }
                if ((this.ver_ds.Length > 8)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_ds]"), "MaxLength", (""
                                        + (8 + "")), this.ver_ds.Length, this.ver_ds) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                XsdLineNr = 431});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_ds]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                            XsdLineNr = 431});
            }
        }
        
        /// <summary>
        /// uzivatel is optional: null passes silently, but an empty string or more than 50
        /// characters is reported; 51 characters give MaxLength with limit '50' and actual 51.
        /// </summary>
        public void ValidateUzivatel(Xsd.ValidationContext ctx, string path = null) {
            if (this.uzivatel != null) {
                if ((this.uzivatel.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@uzivatel]"), "MinLength", (""
                                        + (1 + "")), this.uzivatel.Length, this.uzivatel) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                XsdLineNr = 432});
                }
                if ((this.uzivatel.Length > 50)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@uzivatel]"), "MaxLength", (""
                                        + (50 + "")), this.uzivatel.Length, this.uzivatel) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                XsdLineNr = 432});
                }
            }
        }
        
        /// <summary>
        /// cis_klic has the same optional, 1-to-50-character rule as uzivatel.
        /// </summary>
        public void ValidateCis_klic(Xsd.ValidationContext ctx, string path = null) {
            if (this.cis_klic != null) {
                if ((this.cis_klic.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@cis_klic]"), "MinLength", (""
                                        + (1 + "")), this.cis_klic.Length, this.cis_klic) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                XsdLineNr = 433});
                }
                if ((this.cis_klic.Length > 50)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@cis_klic]"), "MaxLength", (""
                                        + (50 + "")), this.cis_klic.Length, this.cis_klic) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                XsdLineNr = 433});
                }
            }
        }
        
        /// <summary>
        /// Plain field without change notification, kept out of XML serialization and data mapping.
        /// </summary>
        private Xsd.https___ezprava_net_xsd.BlockType _Block;
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return this._Block;
            }
            set {
                this._Block = value;
            }
        }
        
        /// <summary>
        /// Filled on first read of AccessControl, so that getter never returns null; with no
        /// setter, the instance made then stays on the object.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                return (this._AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
            }
        }
        
        /// <summary>
        /// Second access-control instance, created lazily in the same way and likewise excluded
        /// from serialization and mapping.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                return (this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
            }
        }
        
        /// <summary>
        /// Replays one change action on this object. The path is compared character by character
        /// with the property names: VETA addresses the row list, and the six attribute names set
        /// the matching value from action.Value. Any other path, including null read as '', changes
        /// nothing. For example 'cis_klic' passes the first-letter test 'c', fails the 7-character
        /// cas_gen test and matches the 8-character test.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            string _path = (action.Path ?? "");
            if (((_path.Length == 4) 
                        && ((_path[0] == 'V') 
                        && ((_path[1] == 'E') 
                        && ((_path[2] == 'T') 
                        && (_path[3] == 'A')))))) {
                // insert appends the values carried by the action to VETA; action kinds other than
                // insert, update and delete are ignored.
                if ((action.ActionKind == "insert")) {
                    obvaRel.Util.LinqUtil.AddRange(this.VETA, action.GetValues<Nclp.nclptosVetaType>());
                }
                else {
                    if ((action.ActionKind == "update")) {
                        // An update is replayed, from the child blocks carried by the action, on
                        // the row of the list found by the action's key.
                        action.ChildBlocks.ApplyChanges<Nclp.nclptosVetaType>(VETA.GetValue(action.Key, (x => (x.klic ?? ""))));
                    }
                    else {
                        // delete finds the row whose klic, with null read as '', matches
                        // action.Key and removes it from the list.
                        if ((action.ActionKind == "delete")) {
                            Dasta4.Nclp.nclptosVetaType x0 = VETA.GetValue(action.Key, (x => (x.klic ?? "")));
                            this.VETA.Remove(x0);
                        }
                    }
                }
            }
            else {
                if (((_path.Length == 7) 
                            && ((_path[0] == 'd') 
                            && ((_path[1] == 'a') 
                            && ((_path[2] == 't') 
                            && ((_path[3] == '_') 
                            && ((_path[4] == 'g') 
                            && ((_path[5] == 'e') 
                            && (_path[6] == 'n'))))))))) {
                    // Reads the date slot of the action's value; .Value on an empty nullable
                    // throws InvalidOperationException, so a dat_gen action must carry a date.
                    this.dat_gen = action.Value._choice_0.DateValue.Value;
                }
                else {
                    // Paths starting with 'c' are split by length: 7 characters for cas_gen, 8 for
                    // cis_klic.
                    if (((_path.Length >= 1) 
                                && (_path[0] == 'c'))) {
                        if (((_path.Length == 7) 
                                    && ((_path[1] == 'a') 
                                    && ((_path[2] == 's') 
                                    && ((_path[3] == '_') 
                                    && ((_path[4] == 'g') 
                                    && ((_path[5] == 'e') 
                                    && (_path[6] == 'n')))))))) {
                            // As with dat_gen, the time slot must hold a value or .Value throws.
                            this.cas_gen = action.Value._choice_0.TimeValue.Value;
                        }
                        else {
                            if (((_path.Length == 8) 
                                        && ((_path[1] == 'i') 
                                        && ((_path[2] == 's') 
                                        && ((_path[3] == '_') 
                                        && ((_path[4] == 'k') 
                                        && ((_path[5] == 'l') 
                                        && ((_path[6] == 'i') 
                                        && (_path[7] == 'c'))))))))) {
                                this.cis_klic = action.Value._choice_0.StringValue;
                            }
                        }
                    }
                    else {
                        // Paths starting with 'ver_' are split by length: 8 characters for
                        // ver_nclp, 6 for ver_ds.
                        if (((_path.Length >= 4) 
                                    && ((_path[0] == 'v') 
                                    && ((_path[1] == 'e') 
                                    && ((_path[2] == 'r') 
                                    && (_path[3] == '_')))))) {
                            if (((_path.Length == 8) 
                                        && ((_path[4] == 'n') 
                                        && ((_path[5] == 'c') 
                                        && ((_path[6] == 'l') 
                                        && (_path[7] == 'p')))))) {
                                this.ver_nclp = action.Value._choice_0.StringValue;
                            }
                            else {
                                if (((_path.Length == 6) 
                                            && ((_path[4] == 'd') 
                                            && (_path[5] == 's')))) {
                                    this.ver_ds = action.Value._choice_0.StringValue;
                                }
                            }
                        }
                        else {
                            // The last name, uzivatel, has 8 characters; any path that fails this
                            // test falls through with no change.
                            if (((_path.Length == 8) 
                                        && ((_path[0] == 'u') 
                                        && ((_path[1] == 'z') 
                                        && ((_path[2] == 'i') 
                                        && ((_path[3] == 'v') 
                                        && ((_path[4] == 'a') 
                                        && ((_path[5] == 't') 
                                        && ((_path[6] == 'e') 
                                        && (_path[7] == 'l')))))))))) {
                                this.uzivatel = action.Value._choice_0.StringValue;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Untyped entry point: the cast makes an object of another type throw
        /// InvalidCastException, while null passes through to the creation case.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(Xsd.ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((Dasta4.Nclp._nclptosType)(newVersion)));
        }
        
        /// <summary>
        /// Builds the actions that turn this object into newVersion. First comes a collection
        /// update for VETA, with rows matched by klic (null read as ''). Then comes one update,
        /// with old and new value, for each attribute that differs.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(Xsd.ActionsContext ctx, Dasta4.Nclp._nclptosType newVersion) {
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            _nclptosType old = this;
            // With no new version, this object is described from scratch: a create action, then
            // the diff from a blank instance (VETA null, every attribute null) to this, so each
            // attribute set here gives an update.
            if ((newVersion == null)) {
                old = new Nclp._nclptosType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(old.GetActions(ctx, newVersion));
                return actions;
            }
            actions.AddObjectCollectionUpdate<Nclp.nclptosVetaType, string>(ctx, "VETA", old.VETA, newVersion.VETA, (x => (x.klic ?? "")));
            // Strings compare by value and the nullable date and time by the lifted != operator,
            // so null to a value and a value to null both count as changes.
            if ((old.dat_gen != newVersion.dat_gen)) {
                actions.AddUpdate("dat_gen", old.dat_gen, newVersion.dat_gen);
            }
            if ((old.cas_gen != newVersion.cas_gen)) {
                actions.AddUpdate("cas_gen", old.cas_gen, newVersion.cas_gen);
            }
            if ((old.ver_nclp != newVersion.ver_nclp)) {
                actions.AddUpdate("ver_nclp", old.ver_nclp, newVersion.ver_nclp);
            }
            if ((old.ver_ds != newVersion.ver_ds)) {
                actions.AddUpdate("ver_ds", old.ver_ds, newVersion.ver_ds);
            }
            if ((old.uzivatel != newVersion.uzivatel)) {
                actions.AddUpdate("uzivatel", old.uzivatel, newVersion.uzivatel);
            }
            if ((old.cis_klic != newVersion.cis_klic)) {
                actions.AddUpdate("cis_klic", old.cis_klic, newVersion.cis_klic);
            }
            return actions;
        }

        /// <summary>
        /// Row list; rows present when a list is assigned, and rows added to it later, get this
        /// object as __Parent.
        /// </summary>
        protected System.ComponentModel.BindingList<Dasta4.Nclp.nclptosVetaType> _VETA;
        
        [System.Xml.Serialization.XmlElement(ElementName="VETA")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="VETA")]
        [obvaRel.Util.FieldAttribute(Label="VETA", Optional=true, NodeUri="_nclptosType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public System.ComponentModel.BindingList<Dasta4.Nclp.nclptosVetaType> VETA {
            get {
                return this._VETA;
            }
            set {
                // Reassigning the same list does nothing. A new list has its current rows parented
                // and gets a ListChanged handler, then PropertyChanged is raised once for the
                // swap. Null is stored and notified without any wiring.
                if ((value != this._VETA)) {
                    // assing the backing field
                    this._VETA = value;
                    if ((value != null)) {
                        foreach (Dasta4.Nclp.nclptosVetaType item in value) {
                            item.__Parent = this;
                        }
                        // After assignment, every list change goes to NotifyListener but not to
                        // PropertyChanged subscribers; only additions re-parent, and a null added
                        // row is skipped.
                        value.ListChanged += (sender, e) => {
                            if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("VETA"));
                        };
                    }
                    // call notify about new value
                    this.NotifyPropertyChanged("VETA");
                }
            }
        }

        /// <summary>
        /// Generation date; null means unset and is reported by ValidateDat_gen.
        /// </summary>
        protected System.Nullable<Xsd.AtomicTypes.Date> _dat_gen;
        
        [obvaRel.Util.FieldAttribute(Label="dat_gen", Required=true, Optional=false, NodeUri="_nclptosType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="dat_gen")]
        public System.Nullable<Xsd.AtomicTypes.Date> dat_gen {
            get {
                return this._dat_gen;
            }
            set {
                // Each setter in this class notifies only when the value really changes, so
                // assigning the current value again is silent.
                if ((value != this._dat_gen)) {
                    // assing the backing field
                    this._dat_gen = value;
                    // call notify about new value
                    this.NotifyPropertyChanged("dat_gen");
                }
            }
        }
        
        /// <summary>
        /// Generation time; required in the same way as dat_gen.
        /// </summary>
        protected System.Nullable<Xsd.AtomicTypes.Time> _cas_gen;
        
        /// <summary>
        /// Čas generování
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="cas_gen", Required=true, Optional=false, NodeUri="_nclptosType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="cas_gen")]
        public System.Nullable<Xsd.AtomicTypes.Time> cas_gen {
            get {
                return this._cas_gen;
            }
            set {
                if ((value != this._cas_gen)) {
                    // assing the backing field
                    this._cas_gen = value;
                    // call notify about new value
                    this.NotifyPropertyChanged("cas_gen");
                }
            }
        }
        
        /// <summary>
        /// Required version string; its 1-to-8-character limit is checked by ValidateVer_nclp, not
        /// by the setter, which accepts any value.
        /// </summary>
        protected string _ver_nclp;
        
        [System.Xml.Serialization.XmlAttribute(AttributeName="ver_nclp")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ver_nclp")]
        [obvaRel.Util.FieldAttribute(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_nclptosType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string ver_nclp {
            get {
                return this._ver_nclp;
            }
            set {
                if ((value != this._ver_nclp)) {
                    // assing the backing field
                    this._ver_nclp = value;
                    // call notify about new value
                    this.NotifyPropertyChanged("ver_nclp");
                }
            }
        }
        
        /// <summary>
        /// Second required version string with the same 1-to-8-character limit, again checked only
        /// by validation.
        /// </summary>
        protected string _ver_ds;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ver_ds")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="ver_ds")]
        [obvaRel.Util.FieldAttribute(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_nclptosType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string ver_ds {
            get {
                return this._ver_ds;
            }
            set {
                if ((value != this._ver_ds)) {
                    // assing the backing field
                    this._ver_ds = value;
                    // call notify about new value
                    this.NotifyPropertyChanged("ver_ds");
                }
            }
        }
        
        /// <summary>
        /// Optional user string of 1 to 50 characters when present; ToNode leaves it out while it
        /// is null.
        /// </summary>
        protected string _uzivatel;

        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="uzivatel")]
        [obvaRel.Util.FieldAttribute(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_nclptosType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="uzivatel")]
        public string uzivatel {
            get {
                return this._uzivatel;
            }
            set {
                if ((value != this._uzivatel)) {
                    // assing the backing field
                    this._uzivatel = value;
                    // call notify about new value
                    this.NotifyPropertyChanged("uzivatel");
                }
            }
        }

        /// <summary>
        /// Optional key string with the same limits as uzivatel, also left out of ToNode while
        /// null.
        /// </summary>
        protected string _cis_klic;
        
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="cis_klic")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="cis_klic")]
        [obvaRel.Util.FieldAttribute(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_nclptosType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string cis_klic {
            get {
                return this._cis_klic;
            }
            set {
                if ((value != this._cis_klic)) {
                    // assing the backing field
                    this._cis_klic = value;
                    // call notify about new value
                    this.NotifyPropertyChanged("cis_klic");
                }
            }
        }

        /// <summary>
        /// Owner of this object, stored as a plain object without notification; this class never
        /// sets its own __Parent, only that of its VETA rows.
        /// </summary>
        private object _Parent;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="_nclptosType:__Parent")]
        public object __Parent {
            get {
                return this._Parent;
            }
            set {
                this._Parent = value;
            }
        }

        /// <summary>
        /// Checks that each key of the loaded NCLPTOS list would be accepted as an odber value of
        /// nclpskalVetaType, and traces each key that is not, together with its joined violation
        /// messages. A fresh ValidationContext per key keeps one key's violations out of the next.
        /// The single nclpskalVetaType is reused with only odber overwritten. Results go only to
        /// Trace; nothing is returned or thrown for a bad key.
        /// </summary>
        public static void ValidateKeys() {
            var validatedVetaType = new nclpskalVetaType();
            foreach (var item in DataProvider.CiselnikNclp.NCLPTOS.VETA) {
                validatedVetaType.odber = item.klic;
                var ctx = new Xsd.ValidationContext();
                validatedVetaType.ValidateOdber(ctx);
                if (ctx.Violations.Any()) {
                    Trace.WriteLine("nclpskalVetaType:odber: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (NCLPTOS.klic: " + item.klic + ")");
                }
            }
        }
        
        /// <summary>
        /// Joins the rows' texts and then the attributes, dropping empty parts; with VETA null, no
        /// date or time, ver_nclp '1', ver_ds '2' and no user or key, the result is '1, 2'.
        /// </summary>
        public override string ToString() {
            return new string[] {
                    this.VETA == null ? "" : this.VETA.Select(o => "" + o).Join(", ")
,
                    "" + dat_gen
,
                    "" + cas_gen
,
                    ver_nclp ?? ""
,
                    ver_ds ?? ""
,
                    uzivatel ?? ""
,
                    cis_klic ?? ""
                }
                .Where(o => o != "")
                .Join(", ");
        }

        /// <summary>
        /// Projektuje se hodnota tohoto objektu do vnitřního formátu programu.
        /// </summary>
        /// <param name="_n">Uzel, do kterého se zanese projektovaný obsah,
        /// pokud není, vytvoří se.</param>
        /// <param name="ctx">Kontext projektování typu obvaRel.Xsd.INodeMap.
        /// Slouží pro správné namapování jednotlivých komplexních objektů. 
        /// Pokud není zadaný, vytvoří se nový.</param>
        /// <returns>Vrací uzel s projektovaným obsahem. Pokud je na vstupu zadaný uzel,
        /// obsah se do něj promítá, pokud nezadaný, vrací nový uzel.</returns>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // Without a context a new one is made, so the object-to-node mapping covers only this
            // call.
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() {
                        Name = "_nclptosType"};
            }
            obvaRel.Xsd.Node typeNode;
            // An object already mapped in this context is not projected again: the children of its
            // earlier node are copied into _n and returned at once, which also ends recursion when
            // objects refer back to each other.
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            // Registered before any children are added, so a reference back to this object during
            // the recursion takes the branch above.
            ctx.AddNode(this, _n);
            // Required attributes are always added, even when null, with Value '' and MinOccurs 1.
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "dat_gen", 
                        Label = "dat_gen", 
                        Value = "" + dat_gen, 
                        ValueObj = dat_gen, 
                        MinOccurs = 1, 
                        MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "cas_gen", 
                        Label = "cas_gen", 
                        Value = ("" + cas_gen), 
                        ValueObj = cas_gen, 
                        MinOccurs = 1, 
                        MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "ver_nclp", 
                        Label = "ver_nclp", 
                        Value = (ver_nclp ?? ""), 
                        ValueObj = ver_nclp, 
                        MinOccurs = 1, 
                        MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "ver_ds", 
                        Label = "ver_ds", 
                        Value = (ver_ds ?? ""), 
                        ValueObj = ver_ds, 
                        MinOccurs = 1, 
                        MaxOccurs = 1});
            // Optional attributes get a node only when set, with MinOccurs 0.
            if ((this.uzivatel != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "uzivatel", 
                            Label = "uzivatel", 
                            Value = (uzivatel ?? ""), 
                            ValueObj = uzivatel, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            if ((this.cis_klic != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "cis_klic", 
                            Label = "cis_klic", 
                            Value = (cis_klic ?? ""), 
                            ValueObj = cis_klic, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            if (this.VETA != null) {
                var i = 0;
                // Only rows implementing ITree are projected, each into its own VETA node using
                // the same ctx; i counts just those rows from 0, so the third such row gets Index
                // 2.
                foreach (var item in System.Linq.Enumerable.OfType<Xsd.ITree>(this.VETA)) {
                    _n.Add(item.ToNode(new Xsd.Node() {
                                        Name = "VETA", 
                                        Label = "VETA", 
                                        ValueObj = item, 
                                        Index = i, 
                                        MinOccurs = 0, 
                                        MaxOccurs = int.MaxValue}, ctx));
                    i = (i + 1);
                }
            }
            // Set after the children, so the returned node points back at this object.
            _n.ValueObj = this;
            return _n;
        }
    }
}
