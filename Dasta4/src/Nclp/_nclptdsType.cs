/*
 * Holds one document of this schema type, a list of VETA rows plus six header attributes, and
 * moves it between XML, validation results, change actions and a display tree. Deserialize reads
 * the attributes and then a run of VETA children from an XmlReaderEx, and Serialize writes them
 * back in the same order; the stream and file overloads collect errors in the reader before
 * ThrowExceptionsIfAny runs. Validate checks the rows first and then each attribute against
 * required and length rules, adding findings to a shared ValidationContext. GetActions turns two
 * versions into actions, and ProcessDocumentAction applies such actions back; both use the same
 * member names as paths and klic as the row key. The data property setters notify only on a real
 * change, and the VETA setter links each row to this object through __Parent.
 */
#pragma warning disable 1591
namespace Dasta4.Nclp {
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using obvaRel.Xsd.AtomicTypes;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ComponentModel;
    using obvaRel.Util;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Xml;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    
    
    /// <summary>
    /// Besides XML reading and writing, the type takes part in versioning through GetActions and
    /// ProcessDocumentAction, and in tree display through ToNode. The NodeUri given here is the
    /// same name SerializeAsElement uses for the element.
    /// </summary>
    [obvaRel.Util.FieldAttribute(NodeUri="_nclptdsType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    [DataContract(Name="_nclptdsType", Namespace="")]
    public class _nclptdsType : INativeSerializable, IValidatable, IVersioned<_nclptdsType>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing delegate for the PropertyChanged event; the add and remove accessors swap it
        /// with compare-exchange, and NotifyPropertyChanged reads it to raise the event.
        /// </summary>
        private PropertyChangedEventHandler AdoPropertyChanged;
        
        /// <summary>
        /// The default constructor and Deserialize fill this list, but the constructor taking a
        /// bool leaves it null, so code reading VETA must allow for null, as Serialize,
        /// ValidateVETA, ToString and ToNode do.
        /// </summary>
        protected BindingList<nclptdsVetaType> _VETA;
        
        /// <summary>
        /// Nullable so that an absent attribute is held as null and then reported by
        /// ValidateDat_gen, instead of failing while reading.
        /// </summary>
        protected System.Nullable<Date> _dat_gen;
        
        protected System.Nullable<Time> _cas_gen;
        
        protected string _ver_nclp;
        
        protected string _ver_ds;
        
        /// <summary>
        /// Optional attribute: null means absent, and validation does not report it.
        /// </summary>
        protected string _uzivatel;
        
        protected string _cis_klic;
        
        /// <summary>
        /// Created on first read by the AccessControl getter; null until then.
        /// </summary>
        private AccessControl _AccessControl;
        
        private AccessControl _AccessControlPrev;
        
        /// <summary>
        /// Backing field for __Parent; this class writes __Parent only on its VETA rows, never on
        /// itself.
        /// </summary>
        private object _Parent;
        
        private BlockType _Block;
        
        /// <summary>
        /// Starts with an empty list so rows can be added at once; assigning through the property
        /// also hooks the list's change events.
        /// </summary>
        public _nclptdsType() {
            VETA = new BindingList<nclptdsVetaType>();
            InitDefaults();
        }
        
        /// <summary>
        /// Leaves VETA null and runs InitDefaults only on request; GetActions builds an all-empty
        /// baseline this way, passing false.
        /// </summary>
        public _nclptdsType(bool initDefaults) {
            if (initDefaults) 
                {
                    InitDefaults();
                }
        }
        
        /// <summary>
        /// Empty virtual hook for defaults; the default constructor calls it after VETA is set, and
        /// the other constructor only when asked.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        /// <summary>
        /// Lock-free subscribe: each accessor builds the combined or reduced delegate and swaps it
        /// in with CompareExchange, retrying when another thread replaced the delegate in between,
        /// so no concurrent add or remove is lost.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                PropertyChangedEventHandler handler2;
                PropertyChangedEventHandler adoPropertyChanged = this.AdoPropertyChanged;
                do {
                    handler2 = adoPropertyChanged;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler) Delegate.Combine(handler2, value);
                    adoPropertyChanged = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.AdoPropertyChanged, handler3, handler2);
                }
                while ((adoPropertyChanged != handler2));
            }
            remove {
                PropertyChangedEventHandler handler2;
                PropertyChangedEventHandler adoPropertyChanged = this.AdoPropertyChanged;
                do {
                    handler2 = adoPropertyChanged;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler) Delegate.Remove(handler2, value);
                    adoPropertyChanged = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.AdoPropertyChanged, handler3, handler2);
                }
                while ((adoPropertyChanged != handler2));
            }
        }
        
        /// <summary>
        /// Raises PropertyChanged, then NotifyListener. A handler exception is caught and written
        /// to trace, so a failing subscriber cannot break the setter or keep NotifyListener from
        /// running; CallerMemberName supplies the name when a property calls without one.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName="") {
            try {
                if ((AdoPropertyChanged != null)) {
                    AdoPropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // Runs even when there are no subscribers or a handler threw.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes the six attributes before any VETA element, because an XmlWriter accepts
        /// attributes only before the current element's child content; the caller must already have
        /// opened the element, as SerializeAsElement does.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            xw.WriteAttribute(XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
            xw.WriteAttribute(XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
            xw.WriteAttribute(ver_nclp, "ver_nclp", "");
            xw.WriteAttribute(ver_ds, "ver_ds", "");
            xw.WriteAttribute(uzivatel, "uzivatel", "");
            xw.WriteAttribute(cis_klic, "cis_klic", "");
            // Each row becomes its own VETA element, in list order.
            if ((VETA != null)) {
                foreach (var o in VETA) 
                    {
                        xw.WriteSerializableElement(o, "VETA", "");
                    }
            }
        }
        
        /// <summary>
        /// Wraps Serialize in an element named after the type, in no namespace.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("_nclptdsType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Reads one element at the reader's current position and leaves the reader just after it.
        /// Attributes are found by name in any order, and each is parsed inside xr.Try, which is
        /// passed the schema file and line for that attribute. An absent attribute leaves its
        /// property null.
        /// </summary>
        public static _nclptdsType Deserialize(XmlReaderEx xr) {
            _nclptdsType o = new _nclptdsType();
            if (xr.MoveToAttribute("dat_gen", "")) {
                xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);
            }
            if (xr.MoveToAttribute("cas_gen", "")) {
                xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);
            }
            if (xr.MoveToAttribute("ver_nclp", "")) {
                xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);
            }
            if (xr.MoveToAttribute("ver_ds", "")) {
                xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);
            }
            if (xr.MoveToAttribute("uzivatel", "")) {
                xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);
            }
            if (xr.MoveToAttribute("cis_klic", "")) {
                xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);
            }
            // Returns from the last attribute to the element node; without this, IsEmptyElement
            // and Depth would describe an attribute.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                // Depth of this element; the skip loop below reads until it is back at this depth,
                // which is the matching end tag.
                int d = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps onto the first child node.
                xr.Read();
                BindingList<nclptdsVetaType> tmpl;
                tmpl = new BindingList<nclptdsVetaType>();
                // Takes only an unbroken run of VETA elements; the first node that is not such an
                // element ends the run.
                while (nclptdsVetaType.CanDeserialize(xr, "VETA", "")) {
                    tmpl.Add(nclptdsVetaType.Deserialize(xr));
                }
                // Assigned through the property so every parsed row gets __Parent and the new list
                // gets its change handler.
                o.VETA = tmpl;
                // Anything left before the end tag, such as an unexpected element, is skipped
                // without error by reading until depth returns to d or the input ends.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    while (((xr.Read() && (xr.Depth != d)))) {
                    }
                }
            }
            else {
                // An empty element has no children, so VETA keeps the empty list from the
                // constructor.
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the empty element, so the caller sees the next node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Parses a whole stream. An exception thrown while parsing, and a NotFullyParsedException
        /// for input left after the root, are added to the reader rather than thrown here;
        /// ThrowExceptionsIfAny runs before the object is returned. The path is handed to the
        /// reader and is not opened here.
        /// </summary>
        public static _nclptdsType Deserialize(System.IO.Stream sr, string path=null) {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                _nclptdsType o = null;
                try {
                    o = Deserialize(xr);
                    // The reader must reach end of input once the root element is read.
                    if ((xr.EOF == false)) {
                        xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        /// <summary>
        /// The text becomes UTF-8 bytes and is parsed like a stream, with no path attached.
        /// </summary>
        public static _nclptdsType Deserialize(string s) {
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        /// <summary>
        /// The file stays open for the whole parse and is closed afterwards.
        /// </summary>
        public static _nclptdsType DeserializeFromFile(string path) {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                return Deserialize(fs, null);
            }
        }
        
        /// <summary>
        /// Only the file read is asynchronous: the file is copied into memory and closed, then
        /// parsed synchronously from the buffer.
        /// </summary>
        public static async System.Threading.Tasks.Task<_nclptdsType> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                }
                // Rewinds after the copy; without this the parse would start at the end of the
                // buffer and find nothing.
                ms.Position = 0;
                return Deserialize(ms, null);
            }
        }
        
        /// <summary>
        /// True only when the reader sits on a start element with this local name and namespace
        /// URI; Deserialize uses the same check on nclptdsVetaType to find where the run of VETA
        /// rows ends.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element));
        }
        
        /// <summary>
        /// Records every violation in ctx instead of stopping at the first. A derived type passes
        /// calledFromDerived true so the OnBeforeValidate and Validate hooks run only in its own
        /// call. With anonymous true an nclptds step is added from the context's counter: path
        /// "doc" with count 0 gives "doc/nclptds[1]", a null count gives "doc/nclptds", and a null
        /// path drops the slash.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            if (anonymous) {
                int? count = ctx.GetCountOfElementAndIncrement("nclptds");
                path = string.Format("{0}{1}{2}", ((path == null) ? "" : (path + "/")), "nclptds", (count == null) ? "" : ("[" + (count + 1) + "]"));
                index = count;
            }
            // Rows are validated before the header attributes; each method below only adds to ctx
            // and returns nothing.
            this.ValidateVETA(ctx, path);
            this.ValidateDat_gen(ctx, path);
            this.ValidateCas_gen(ctx, path);
            this.ValidateVer_nclp(ctx, path);
            this.ValidateVer_ds(ctx, path);
            this.ValidateUzivatel(ctx, path);
            this.ValidateCis_klic(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// Each row gets a 1-based step: with path "doc/nclptds" the second row is checked at
        /// "doc/nclptds/VETA[2]" while its index argument is 1. Null or empty VETA adds nothing.
        /// </summary>
        public void ValidateVETA(ValidationContext ctx, string path=null) {
            if (((VETA != null) 
                        && (VETA.Count() > 0))) {
                int i = 0;
                foreach (var v in VETA) {
                    v.Validate(ctx, string.Format("{0}{1}[{2}]", ((path == null) ? "" : (path + "/")), "VETA", (i + 1)), false, false, i);
                    i = (i + 1);
                }
            }
        }
        
        public void ValidateDat_gen(ValidationContext ctx, string path=null) {
            if (dat_gen.HasValue) {
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@dat_gen]"), "Required", null, null, null) {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
                    XsdLineNr = 428});
            }
        }
        
        /// <summary>
        /// Same presence-only rule as ValidateDat_gen, for the time attribute.
        /// </summary>
        public void ValidateCas_gen(ValidationContext ctx, string path=null) {
            if (cas_gen.HasValue) {
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@cas_gen]"), "Required", null, null, null) {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
                    XsdLineNr = 429});
            }
        }
        
        /// <summary>
        /// Required, with 1 to 8 characters: null gives Required, "" gives MinLength with length 0,
        /// and a 9-character value gives MaxLength with length 9. A single value can trip at most
        /// one of the two length checks.
        /// </summary>
        public void ValidateVer_nclp(ValidationContext ctx, string path=null) {
            if ((ver_nclp != null)) {
                if ((ver_nclp.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ver_nclp]"), "MinLength", "1", ver_nclp.Length, ver_nclp) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
                        XsdLineNr = 430});
                }
                if ((ver_nclp.Length > 8)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ver_nclp]"), "MaxLength", "8", ver_nclp.Length, ver_nclp) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
                        XsdLineNr = 430});
                }
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@ver_nclp]"), "Required", null, null, null) {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
                    XsdLineNr = 430});
            }
        }
        
        /// <summary>
        /// Same rules as ver_nclp: required, with 1 to 8 characters.
        /// </summary>
        public void ValidateVer_ds(ValidationContext ctx, string path=null) {
            if ((ver_ds != null)) {
                if ((ver_ds.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ver_ds]"), "MinLength", "1", ver_ds.Length, ver_ds) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
                        XsdLineNr = 431});
                }
                if ((ver_ds.Length > 8)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ver_ds]"), "MaxLength", "8", ver_ds.Length, ver_ds) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
                        XsdLineNr = 431});
                }
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@ver_ds]"), "Required", null, null, null) {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
                    XsdLineNr = 431});
            }
        }
        
        /// <summary>
        /// Optional, so null passes; a set value must have 1 to 50 characters, and an empty string
        /// is reported as MinLength rather than treated as absent.
        /// </summary>
        public void ValidateUzivatel(ValidationContext ctx, string path=null) {
            if ((uzivatel != null)) {
                if ((uzivatel.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@uzivatel]"), "MinLength", "1", uzivatel.Length, uzivatel) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
                        XsdLineNr = 432});
                }
                if ((uzivatel.Length > 50)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@uzivatel]"), "MaxLength", "50", uzivatel.Length, uzivatel) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
                        XsdLineNr = 432});
                }
            }
        }
        
        /// <summary>
        /// Same optional 1 to 50 character rule as uzivatel.
        /// </summary>
        public void ValidateCis_klic(ValidationContext ctx, string path=null) {
            if ((cis_klic != null)) {
                if ((cis_klic.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@cis_klic]"), "MinLength", "1", cis_klic.Length, cis_klic) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
                        XsdLineNr = 433});
                }
                if ((cis_klic.Length > 50)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@cis_klic]"), "MaxLength", "50", cis_klic.Length, cis_klic) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
                        XsdLineNr = 433});
                }
            }
        }
        
        /// <summary>
        /// Excluded from XML and from mapping; serialization, validation and diffing in this class
        /// never touch it.
        /// </summary>
        [XmlIgnore()]
        [NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return this._Block;
            }
            set {
                this._Block = value;
            }
        }
        
        /// <summary>
        /// Created on first read and kept, so the getter never returns null and repeated reads
        /// return the same instance.
        /// </summary>
        [XmlIgnore()]
        [NotMapped()]
        public AccessControl AccessControl {
            get {
                return _AccessControl = _AccessControl ?? new AccessControl();
            }
        }
        
        /// <summary>
        /// Created lazily in the same way as AccessControl, but held in a field of its own.
        /// </summary>
        [XmlIgnore()]
        [NotMapped()]
        public AccessControl AccessControlPrev {
            get {
                return _AccessControlPrev = _AccessControlPrev ?? new AccessControl();
            }
        }
        
        /// <summary>
        /// Applies one change action whose Path names a member of this object. The path is compared
        /// character by character and branches on the first letter, so the c and ver_ prefixes are
        /// tested once. VETA handles insert, update and delete; the scalar paths overwrite their
        /// property whatever the ActionKind. A null or unknown Path, or any other ActionKind on
        /// VETA, is ignored.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            string path = (action.Path ?? "") ;
            if (((path.Length == 4) 
                        && ((path[0] == 'V') 
                        && ((path[1] == 'E') 
                        && ((path[2] == 'T') 
                        && (path[3] == 'A')))))) {
                if ((action.ActionKind == "insert")) {
                    // Rows are appended at the end of the list, so VETA must not be null here.
                    VETA.AddRange(action.GetValues<nclptdsVetaType>());
                }
                else {
                    if ((action.ActionKind == "update")) {
                        // Updates are applied by the child blocks to the row of VETA found by the
                        // action's key.
                        action.ChildBlocks.ApplyChanges<nclptdsVetaType>(VETA.GetValue<nclptdsVetaType, string>(action.Key, x=>x.klic ?? ""));
                    }
                    else {
                        if ((action.ActionKind == "delete")) {
                            // The row is found by klic, with a null klic matching the empty-string
                            // key; GetActions uses the same key, so an action it produced finds
                            // its row here.
                            nclptdsVetaType t = VETA.GetValue<nclptdsVetaType, string>(action.Key, x=>x.klic ?? "");
                            VETA.Remove(t);
                        }
                    }
                }
            }
            else {
                if (((path.Length == 7) 
                            && ((path[0] == 'd') 
                            && ((path[1] == 'a') 
                            && ((path[2] == 't') 
                            && ((path[3] == '_') 
                            && ((path[4] == 'g') 
                            && ((path[5] == 'e') 
                            && (path[6] == 'n'))))))))) {
                    // The date and time paths read the typed value out of the action's value; the
                    // string paths below take StringValue as it is, null included.
                    dat_gen = action.Value._choice_0.DateValue.Value;
                }
                else {
                    // Paths starting with c are told apart by length, 7 for cas_gen and 8 for
                    // cis_klic, and then by the remaining letters.
                    if (((path.Length >= 1) 
                                && (path[0] == 'c'))) {
                        if (((path.Length == 7) 
                                    && ((path[1] == 'a') 
                                    && ((path[2] == 's') 
                                    && ((path[3] == '_') 
                                    && ((path[4] == 'g') 
                                    && ((path[5] == 'e') 
                                    && (path[6] == 'n')))))))) {
                            cas_gen = action.Value._choice_0.TimeValue.Value;
                        }
                        else {
                            if (((path.Length == 8) 
                                        && ((path[1] == 'i') 
                                        && ((path[2] == 's') 
                                        && ((path[3] == '_') 
                                        && ((path[4] == 'k') 
                                        && ((path[5] == 'l') 
                                        && ((path[6] == 'i') 
                                        && (path[7] == 'c'))))))))) {
                                cis_klic = action.Value._choice_0.StringValue;
                            }
                        }
                    }
                    else {
                        // The ver_ prefix is tested once; length 8 ending in nclp selects
                        // ver_nclp, and length 6 ending in ds selects ver_ds.
                        if (((path.Length >= 4) 
                                    && ((path[0] == 'v') 
                                    && ((path[1] == 'e') 
                                    && ((path[2] == 'r') 
                                    && (path[3] == '_')))))) {
                            if (((path.Length == 8) 
                                        && ((path[4] == 'n') 
                                        && ((path[5] == 'c') 
                                        && ((path[6] == 'l') 
                                        && (path[7] == 'p')))))) {
                                ver_nclp = action.Value._choice_0.StringValue;
                            }
                            else {
                                if (((path.Length == 6) 
                                            && ((path[4] == 'd') 
                                            && (path[5] == 's')))) {
                                    ver_ds = action.Value._choice_0.StringValue;
                                }
                            }
                        }
                        else {
                            if (((path.Length == 8) 
                                        && ((path[0] == 'u') 
                                        && ((path[1] == 'z') 
                                        && ((path[2] == 'i') 
                                        && ((path[3] == 'v') 
                                        && ((path[4] == 'a') 
                                        && ((path[5] == 't') 
                                        && ((path[6] == 'e') 
                                        && (path[7] == 'l')))))))))) {
                                uzivatel = action.Value._choice_0.StringValue;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Non-generic entry for IVersioned: the cast throws for an object of another type, while
        /// null passes through and takes the create branch.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return GetActions(ctx, ((_nclptdsType)(newVersion)));
        }
        
        /// <summary>
        /// Builds the actions that turn this version into newVersion. With a null newVersion this
        /// object is treated as new: a create action comes first, then the diff from an empty
        /// instance to this one, so each set field also appears as an update. Otherwise each scalar
        /// field adds an update only when old and new differ.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, _nclptdsType newVersion) {
            List<DocumentAction> result = new List<DocumentAction>();
            _nclptdsType old = this;
            if ((newVersion == null)) {
                // Built without defaults and with VETA null, so every set field of this object
                // counts as a change from nothing.
                old = new _nclptdsType(false);
                newVersion = this;
                result.AddCreateAction(this);
                result.AddRange(old.GetActions(ctx, newVersion));
                return result;
            }
            // Rows are paired by klic, a null klic counting as the empty string, the same key
            // ProcessDocumentAction uses to look rows up.
            result.AddObjectCollectionUpdate<nclptdsVetaType, string>(ctx, "VETA", old.VETA, newVersion.VETA, x=>x.klic ?? "");
            // Nullable comparison: a null against a value counts as a change, two nulls do not.
            if ((old.dat_gen != newVersion.dat_gen)) {
                result.AddUpdate("dat_gen", old.dat_gen, newVersion.dat_gen);
            }
            if ((old.cas_gen != newVersion.cas_gen)) {
                result.AddUpdate("cas_gen", old.cas_gen, newVersion.cas_gen);
            }
            // String != compares contents, so an equal but separate string adds no update.
            if ((old.ver_nclp != newVersion.ver_nclp)) {
                result.AddUpdate("ver_nclp", old.ver_nclp, newVersion.ver_nclp);
            }
            if ((old.ver_ds != newVersion.ver_ds)) {
                result.AddUpdate("ver_ds", old.ver_ds, newVersion.ver_ds);
            }
            if ((old.uzivatel != newVersion.uzivatel)) {
                result.AddUpdate("uzivatel", old.uzivatel, newVersion.uzivatel);
            }
            if ((old.cis_klic != newVersion.cis_klic)) {
                result.AddUpdate("cis_klic", old.cis_klic, newVersion.cis_klic);
            }
            return result;
        }
        
        /// <summary>
        /// Assigning a new list links its current rows to this object, hooks the list so later
        /// additions are linked too, and notifies; assigning the same list again does nothing.
        /// </summary>
        [FieldAttribute(Label="VETA", Optional=true, NodeUri="_nclptdsType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [DataMember(Name="VETA")]
        [XmlElement(ElementName="VETA")]
        public BindingList<nclptdsVetaType> VETA {
            get {
                return this._VETA;
            }
            set {
                if ((value != this._VETA)) {
                    this._VETA = value;
                    if ((value != null)) {
                        foreach (var x in value) {
                            x.__Parent = this;
                        }
                        // Each added row gets __Parent, and every list change, including removals
                        // and edits, is passed on to NotifyListener under the name VETA.
                        this.VETA.ListChanged+= (sender, e) => 
                        {
                            if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                        && (VETA[e.NewIndex] != null))) {
                                VETA[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("VETA"));
                        };
                    }
                    this.NotifyPropertyChanged("VETA");
                }
            }
        }
        
        /// <summary>
        /// Notifies only on a real change: null to null and equal dates are silent, while null to a
        /// date, a date to null, or one date to a different one notify.
        /// </summary>
        [FieldAttribute(Label="dat_gen", Required=true, Optional=false, NodeUri="_nclptdsType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [DataMember(Name="dat_gen")]
        public System.Nullable<Date> dat_gen {
            get {
                return this._dat_gen;
            }
            set {
                System.Nullable<Date> tmp = value;
                System.Nullable<Date> old = _dat_gen;
                if (((tmp == null) 
                            != (old == null))) {
                    _dat_gen = value;
                    this.NotifyPropertyChanged("dat_gen");
                }
                else {
                    if ((tmp != null)) {
                        if ((tmp.Value != old.Value)) {
                            _dat_gen = value;
                            this.NotifyPropertyChanged("dat_gen");
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same change rule as dat_gen, for times.
        /// </summary>
        [FieldAttribute(Label="cas_gen", Required=true, Optional=false, NodeUri="_nclptdsType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [DataMember(Name="cas_gen")]
        public System.Nullable<Time> cas_gen {
            get {
                return this._cas_gen;
            }
            set {
                System.Nullable<Time> tmp = value;
                System.Nullable<Time> old = _cas_gen;
                if (((tmp == null) 
                            != (old == null))) {
                    _cas_gen = value;
                    this.NotifyPropertyChanged("cas_gen");
                }
                else {
                    if ((tmp != null)) {
                        if ((tmp.Value != old.Value)) {
                            _cas_gen = value;
                            this.NotifyPropertyChanged("cas_gen");
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// For strings != compares contents, so setting an equal string raises nothing.
        /// </summary>
        [FieldAttribute(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_nclptdsType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [DataMember(Name="ver_nclp")]
        [XmlAttribute(AttributeName="ver_nclp")]
        [MaxLength(8)]
        public string ver_nclp {
            get {
                return this._ver_nclp;
            }
            set {
                if ((value != this._ver_nclp)) {
                    this._ver_nclp = value;
                    this.NotifyPropertyChanged("ver_nclp");
                }
            }
        }
        
        [FieldAttribute(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_nclptdsType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [DataMember(Name="ver_ds")]
        [XmlAttribute(AttributeName="ver_ds")]
        [MaxLength(8)]
        public string ver_ds {
            get {
                return this._ver_ds;
            }
            set {
                if ((value != this._ver_ds)) {
                    this._ver_ds = value;
                    this.NotifyPropertyChanged("ver_ds");
                }
            }
        }
        
        [FieldAttribute(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_nclptdsType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [DataMember(Name="uzivatel")]
        [XmlAttribute(AttributeName="uzivatel")]
        [MaxLength(50)]
        public string uzivatel {
            get {
                return this._uzivatel;
            }
            set {
                if ((value != this._uzivatel)) {
                    this._uzivatel = value;
                    this.NotifyPropertyChanged("uzivatel");
                }
            }
        }
        
        [FieldAttribute(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_nclptdsType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [DataMember(Name="cis_klic")]
        [XmlAttribute(AttributeName="cis_klic")]
        [MaxLength(50)]
        public string cis_klic {
            get {
                return this._cis_klic;
            }
            set {
                if ((value != this._cis_klic)) {
                    this._cis_klic = value;
                    this.NotifyPropertyChanged("cis_klic");
                }
            }
        }
        
        /// <summary>
        /// Link to the owning object; it is kept out of XML, and this class sets it only on its
        /// VETA rows.
        /// </summary>
        [DataMember(Name="__Parent")]
        [FieldAttribute(Required=true, Optional=false, NodeUri="_nclptdsType:__Parent")]
        [NotMapped()]
        [XmlElement(ElementName="__Parent")]
        [XmlIgnore()]
        public object __Parent {
            get {
                return this._Parent;
            }
            set {
                this._Parent = value;
            }
        }
        
        /// <summary>
        /// Checks each klic in the NCLPTDS table held by DataProvider.CiselnikNclp against the
        /// dieta rule of nclpskalVetaType, by putting the key into one reused object and validating
        /// it. Failures are written to trace with the violation messages and the key that failed;
        /// nothing is thrown or returned.
        /// </summary>
        public static void ValidateKeys() {
            nclpskalVetaType o = new nclpskalVetaType();
            foreach (var r in DataProvider.CiselnikNclp.NCLPTDS.VETA) {
                o.dieta = r.klic;
                // A fresh context for each row, so violations from an earlier key are not reported
                // again.
                ValidationContext ctx = new ValidationContext();
                o.ValidateDieta(ctx);
                if (ctx.Violations.Any()) {
                    System.Diagnostics.Trace.WriteLine("nclpskalVetaType:dieta: " + (ctx.Violations.Select(v=>v.MappedStandaloneMessage).Join(", ") + (" (NCLPTDS.klic: " + (r.klic + ")"))));
                }
            }
        }
        
        /// <summary>
        /// Joins the row texts and the six values with commas, dropping empty parts: with only
        /// ver_nclp "4" and ver_ds "A" set and VETA empty, the result is "4, A". Null dates become
        /// empty through string.Concat, and all rows together form the first part.
        /// </summary>
        public override string ToString() {
            string[] x = new string[] {
                    (VETA == null) ? "" : VETA.Select(o=>string.Concat(o)).Join(", "),
                    string.Concat(dat_gen),
                    string.Concat(cas_gen),
                    ver_nclp ?? "",
                    ver_ds ?? "",
                    uzivatel ?? "",
                    cis_klic ?? ""};
            return x.Where(o=> o != "").Join(", ");
        }
        
        /// <summary>
        /// Builds a tree node for this object and its rows. The context remembers every object
        /// already mapped; when this object comes up again, AddChildrenFromTypeNode takes the
        /// earlier node's children instead of mapping it again. Required attributes are always
        /// added and optional ones only when set, followed by the rows with 0-based Index values.
        /// </summary>
        public virtual Node ToNode(Node _n=null, INodeMap ctx=null) {
            ctx = ctx ?? new MappingContextBase();
            _n = _n ?? new Node() {Name = "_nclptdsType"};
            Node typen;
            if (ctx.TryGetNode(this, out typen)) {
                _n.AddChildrenFromTypeNode(typen);
                return _n;
            }
            // Registered before the children are mapped, so a reference back to this object finds
            // this node instead of recursing without end.
            ctx.AddNode(this, _n);
            int i;
            _n.Add(new Node() {Name = "dat_gen", Label = "dat_gen", Value = string.Concat(dat_gen), ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new Node() {Name = "cas_gen", Label = "cas_gen", Value = string.Concat(cas_gen), ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new Node() {Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp ?? "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new Node() {Name = "ver_ds", Label = "ver_ds", Value = ver_ds ?? "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1});
            if ((uzivatel != null)) {
                _n.Add(new Node() {Name = "uzivatel", Label = "uzivatel", Value = uzivatel ?? "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1});
            }
            if ((cis_klic != null)) {
                _n.Add(new Node() {Name = "cis_klic", Label = "cis_klic", Value = cis_klic ?? "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1});
            }
            if ((VETA != null)) {
                i = 0;
                // Rows that are not ITree are skipped, and i counts only the rows added.
                foreach (var o in VETA.OfType<ITree>()) {
                    _n.Add(o.ToNode(new Node() {Name = "VETA", Label = "VETA", ValueObj = o, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
                    i = (i + 1);
                }
            }
            _n.ValueObj = this;
            return _n;
        }
    }
}
#pragma warning restore 1591
