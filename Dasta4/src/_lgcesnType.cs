/*
 * Maps an XML element with nine attributes and a repeated VETA child element onto a bindable
 * object, and converts it in both directions. Deserialize reads the attributes first and then the
 * run of VETA children, and records problems on the reader instead of stopping at the first one;
 * Serialize writes the same attributes followed by each VETA element. Validate reports missing
 * required attributes and string length limits to a ValidationContext, and descends into each VETA
 * item under a numbered path. GetActions turns the difference between two instances into document
 * actions, and ProcessDocumentAction applies one such action by its path, so both must use the
 * same path names. Property setters raise PropertyChanged and tell the tree listener, and the VETA
 * setter keeps each item's __Parent pointing at this object; CopyTo and ToNode use context objects
 * so that an instance already handled is not walked again.
 */
#pragma warning disable 1591

namespace Dasta4 {
    /// <summary>
    /// Type for element "_lgcesnType"
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="_lgcesnType", Namespace="")]
    [global::obvaRel.Util.FieldAttribute(NodeUri="_lgcesnType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public class _lgcesnType : object, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<_lgcesnType>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree {
        /// <summary>
        /// Backing delegate for the PropertyChanged event. The event accessors replace it with
        /// compare-and-swap, and NotifyPropertyChanged reads it directly when raising.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        
        /// <summary>
        /// Holds a block value that the serialization, validation, diff and copy code here never
        /// read or write; the attributes keep it out of XML serialization and database mapping.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
        
        /// <summary>
        /// There is no setter, so callers change the returned instance in place instead of
        /// replacing it.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                // Created on first read and stored, so the getter never returns null and every
                // later read returns that same instance.
                return this._AccessControl = this._AccessControl ?? new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
            }
        }
        private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl = null;
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                // Same lazy creation as AccessControl, but in its own field, so the two properties
                // never return the same instance.
                return this._AccessControlPrev = this._AccessControlPrev ?? new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
            }
        }
        private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev = null;
        
        /// <summary>
        /// Backing fields for the public properties below. The setters compare against them and
        /// raise notifications only on a real change; the other methods read and write through the
        /// properties.
        /// </summary>
        protected global::System.ComponentModel.BindingList<lgcesnVetaType> _VETA;
        
        /// <summary>
        /// Null means the attribute is absent. ValidateDat_gen and ValidateCas_gen report a null
        /// value as a Required violation.
        /// </summary>
        protected global::System.Nullable<global::obvaRel.Xsd.AtomicTypes.Date> _dat_gen;
        
        protected global::System.Nullable<global::obvaRel.Xsd.AtomicTypes.Time> _cas_gen;
        
        /// <summary>
        /// ver_nclp and ver_ds are required by validation with 1 to 8 characters; the other strings
        /// are optional, with limits of 50 or 80 characters.
        /// </summary>
        protected string _ver_nclp;
        
        protected string _ver_ds;
        
        protected string _uzivatel;
        
        protected string _cis_klic;
        
        protected string _e_vsid;
        
        protected string _e_vsname;
        
        protected string _e_vsverid;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="_lgcesnType"/> class
        /// </summary>
        public _lgcesnType() {
            // Only this constructor gives VETA a list. Assigning it through the property setter
            // hooks ListChanged on it, so items added later get their __Parent set.
            this.VETA = new System.ComponentModel.BindingList<lgcesnVetaType>();
            // Runs after VETA exists, so an override of InitDefaults may already add VETA items.
            this.InitDefaults();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="_lgcesnType"/> class
        /// </summary>
        public _lgcesnType(bool initDefaults) {
            // This constructor never creates the VETA list, so VETA stays null whatever
            // initDefaults is. GetActions uses new _lgcesnType(false) as a blank instance to
            // compare against.
            if ((initDefaults == true)) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Performs initialization of properties with default values;
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        /// <summary>
        /// Occurs when a property value is changing.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                // Lock-free add: read the current delegate, build the combined one, and publish it
                // only if no other thread changed the field in between; otherwise retry with the
                // value CompareExchange returned.
                System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler eventHandler;
                do {
                    eventHandler = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler2 = ((System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Combine(eventHandler, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, handler2, eventHandler);
                }
                while ((handler != eventHandler));
            }
            remove {
                // Same retry loop as add, using Delegate.Remove; removing a handler that was never
                // added leaves the delegate list as it was.
                System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler eventHandler;
                do {
                    eventHandler = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler2 = ((System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Remove(eventHandler, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, handler2, eventHandler);
                }
                while ((handler != eventHandler));
            }
        }
        
        /// <summary>
        /// Occurs when a property value is changed.
        /// </summary>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            // Ignore any exceptions thrown by delegates attached to event
            try {
                // With no subscribers the event is skipped, but the tree listener below is still
                // told about the change.
                if ((this.PropertyChangedEvent != null)) {
                    this.PropertyChangedEvent(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (global::System.Exception e) {
                // A throwing handler is written to Trace and swallowed, so a faulty subscriber
                // cannot make a property setter throw; handlers after it in the invocation list do
                // not run for this change.
                global::System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            // Outside the try block, so the tree listener runs even when a handler threw, and an
            // exception from the listener itself reaches the caller.
            global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Serializes current _lgcesnType object into an XML document
        /// </summary>
        public virtual void Serialize(global::System.Xml.XmlWriter xw) {
            // Attributes must be written before any child element, so all nine come first. Date
            // and time are turned into text by XmlConvertAtomic; unset values are passed on as
            // they are and WriteAttribute decides what to write for them.
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.e_vsid, "e_vsid", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.e_vsname, "e_vsname", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.e_vsverid, "e_vsverid", "");
            // A null VETA writes no children. Each item is written as a VETA element in the empty
            // namespace through its INativeSerializable implementation.
            if ((this.VETA != null)) {
                foreach (global::obvaRel.Util.INativeSerializable lgcesnVetaType in this.VETA) {
                    global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, lgcesnVetaType, "VETA", "");
                }
            }
        }
        
        /// <summary>
        /// Serializes current _lgcesnType object into an XML document
        /// </summary>
        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
            // Serialize writes only attributes and children into an element that is already open,
            // so this wrapper supplies the start and end tags named after the type.
            xw.WriteStartElement("_lgcesnType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Deserializes XML reader content into an _lgcesnType object
        /// </summary>
        /// <param name="xr">XmlReader instance</param>
        /// <returns>_lgcesnType object</returns>
        public static _lgcesnType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
            // Holds the element's depth so the error path below can skip unknown content up to
            // this element's own end tag.
            int depth;
            // Uses the default constructor, so VETA starts as an empty list and InitDefaults has
            // run before any attribute value is applied.
            _lgcesnType outVal = new _lgcesnType();
            // Every attribute is read only if present; an absent one stays unset and is reported
            // later by Validate. The parse runs inside xr.Try, which receives the schema file and
            // position for reporting.
            if (xr.MoveToAttribute("dat_gen", "")) {
                // Date.Parse converts the attribute text, and the result goes through the dat_gen
                // setter, so the new object raises PropertyChanged while it is being read.
                xr.Try(() => outVal.dat_gen = global::obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            }
            if (xr.MoveToAttribute("cas_gen", "")) {
                xr.Try(() => outVal.cas_gen = global::obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            }
            if (xr.MoveToAttribute("ver_nclp", "")) {
                xr.Try(() => outVal.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            }
            if (xr.MoveToAttribute("ver_ds", "")) {
                xr.Try(() => outVal.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            }
            if (xr.MoveToAttribute("uzivatel", "")) {
                xr.Try(() => outVal.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            }
            if (xr.MoveToAttribute("cis_klic", "")) {
                xr.Try(() => outVal.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            }
            if (xr.MoveToAttribute("e_vsid", "")) {
                xr.Try(() => outVal.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            }
            if (xr.MoveToAttribute("e_vsname", "")) {
                xr.Try(() => outVal.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            }
            if (xr.MoveToAttribute("e_vsverid", "")) {
                xr.Try(() => outVal.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            }
            // Returns from the last attribute to the element node; IsEmptyElement and Depth below
            // are only meaningful when the reader is on the element itself.
            xr.MoveToElement();
            // A self-closing element has no children and no end tag, so the child loop, the
            // end-tag check and the skip loop are not needed.
            if ( ! xr.IsEmptyElement) {
                depth = xr.Depth;
                // ObjectParsingStart is called in both branches before the reader moves past the
                // start tag, and ObjectParsingEnd follows the final Read.
                xr.ObjectParsingStart(outVal);
                // Moves to the first child node, or straight to the end tag when the element has
                // no content.
                xr.Read();
                global::System.ComponentModel.BindingList<lgcesnVetaType> VETAList = new global::System.ComponentModel.BindingList<lgcesnVetaType>();
                // Reads consecutive VETA elements and stops at the first node that is not a VETA
                // start element in the empty namespace; each item's Deserialize is expected to
                // leave the reader on the node after that item.
                while (lgcesnVetaType.CanDeserialize(xr, "VETA", "")) {
                    VETAList.Add(lgcesnVetaType.Deserialize(xr));
                }
                // Assigned through the setter after the loop, so each item gets its __Parent set
                // once, in the setter's loop rather than through ListChanged.
                outVal.VETA = VETAList;
                // After the VETA run only this element's end tag is expected. Anything else is
                // recorded as UnexpectedNodeException on the reader and the rest of the content is
                // skipped.
                if ((xr.NodeType != global::System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                            XsdLineNr = 256});
                    // Reads forward until the reader is back at the starting depth, which is this
                    // element's end tag, or until input runs out; nested unknown elements are
                    // skipped whole.
                    while ((xr.Read() 
                                && (xr.Depth != depth))) {
                    }
                }
            }
            else {
                // A self-closing element still signals parsing start, so the end call below has a
                // matching start.
                xr.ObjectParsingStart(outVal);
            }
            // Moves past the end tag, or past the self-closing element, so the caller's reader
            // stands on the next sibling.
            xr.Read();
            // Called after the reader has left the element, once the object is fully filled.
            xr.ObjectParsingEnd(outVal);
            return outVal;
        }
        
        /// <summary>
        /// Deserializes XML document into a _lgcesnType object
        /// </summary>
        /// <param name="sr">XML document input stream</param>
        /// <returns>_lgcesnType object</returns>
        public static _lgcesnType Deserialize(global::System.IO.Stream sr, string path = null) {
            // The reader is disposed on every way out of this block; path is handed to the reader
            // for use in reports.
            using (global::obvaRel.Xsd.XmlReaderEx r = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                _lgcesnType outValue = null;
                try {
                    outValue = _lgcesnType.Deserialize(r);
                    // After the root element the reader should be at the end of input; any
                    // trailing content is recorded as NotFullyParsedException.
                    if ( ! r.EOF) {
                        r.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", r));
                    }
                }
                catch (global::System.Exception e) {
                    // An exception from parsing is stored on the reader rather than thrown at
                    // once, so it joins the other collected problems.
                    r.AddException(e);
                }
                // Collected problems are handed over in one call. If the inner Deserialize threw,
                // outValue is still null at this point.
                r.ThrowExceptionsIfAny();
                return outValue;
            }
        }
        
        /// <summary>
        /// Deserializes XML string into a _lgcesnType object
        /// </summary>
        /// <param name="s">XML string</param>
        /// <returns>_lgcesnType object</returns>
        public static _lgcesnType Deserialize(string s) {
            // Encodes the string as UTF-8 bytes and parses them like a stream, without a path for
            // reporting.
            return _lgcesnType.Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        /// <summary>
        /// Deserializes XML file into a _lgcesnType object
        /// </summary>
        /// <param name="path">XML file path</param>
        /// <returns>_lgcesnType object</returns>
        public static _lgcesnType DeserializeFromFile(string path) {
            // Opens the file read-only and closes it after parsing, also when parsing throws.
            using (global::System.IO.FileStream fs = global::System.IO.File.OpenRead(path)) {
                return _lgcesnType.Deserialize(fs);
            }
        }
        
        /// <summary>
        /// Deserializes XML file into a _lgcesnType object asynchronously
        /// </summary>
        /// <param name="path">XML file path</param>
        /// <returns>_lgcesnType object</returns>
        public static async global::System.Threading.Tasks.Task<_lgcesnType> DeserializeFromFileAsync(string path) {
            // Only the file copy is asynchronous; parsing runs synchronously on the in-memory
            // copy, so the whole file is held in memory at once.
            using (global::System.IO.MemoryStream memStream = new global::System.IO.MemoryStream()) {
                using (global::System.IO.FileStream fileStream = global::System.IO.File.OpenRead(path)) {
                    await fileStream.CopyToAsync(memStream);
                }
                // CopyToAsync leaves the position at the end of the copied data; without this
                // reset the parser would start at the end and read nothing.
                memStream.Position = 0;
                return _lgcesnType.Deserialize(memStream);
            }
        }
        
        /// <summary>
        /// Checks if current XmlReader position is start element of _lgcesnType
        /// </summary>
        /// <param name="xr">XmlReader instance</param>
        /// <returns>True if the element can be deserialized</returns>
        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // All three must hold: matching namespace, matching local name, and an element start
            // node, so an end tag with the same name returns false. Example: on a VETA start tag
            // in no namespace, with localName "VETA" and ns "", the result is true.
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == global::System.Xml.XmlNodeType.Element));
        }
        
        /// <summary>
        /// Validates _lgcesnType object and throws exception if invalid
        /// 1. Checks (recursively) if all contained complex properties are not null (if they are Required)
        /// 2. Validates all atomic values (in current scope, not recursively) according to all special XSD constraints - Optional, MinLength, MaxLength, Pattern, MinInclusive, MaxInclusive....
        /// </summary>
        /// <param name="anonymous">If true then this element name will not be used to report violation path. Normally it should be true, only when called from outside to validate root element then it is false</param>
        public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // A derived class calling this with calledFromDerived true runs OnBeforeValidate and
            // the final ctx.Validate itself, so each happens once.
            if ( ! calledFromDerived) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            if (anonymous) {
                // The context counts lgcesn elements so siblings get numbered paths. With path
                // "doc" and a count of 0 the path becomes "doc/lgcesn[1]"; a null count gives
                // "doc/lgcesn" and a null path gives "lgcesn[1]".
                index = ctx.GetCountOfElementAndIncrement("lgcesn");
                path = ((path == null) 
                            ? "" 
                            : (path + "/"))
                        + "lgcesn"
                        + ((index == null) 
                            ? "" 
                            : ("[" + (index + 1) + "]"));
            }
            // Child items are checked first, then each attribute in turn; every check only adds
            // violations to ctx, so one failure never stops the others.
            this.ValidateVETA(ctx, path);
            this.ValidateDat_gen(ctx, path);
            this.ValidateCas_gen(ctx, path);
            this.ValidateVer_nclp(ctx, path);
            this.ValidateVer_ds(ctx, path);
            this.ValidateUzivatel(ctx, path);
            this.ValidateCis_klic(ctx, path);
            this.ValidateE_vsid(ctx, path);
            this.ValidateE_vsname(ctx, path);
            this.ValidateE_vsverid(ctx, path);
            if ( ! calledFromDerived) {
                // Runs after all member checks, with the final path and the same anonymous flag
                // that OnBeforeValidate received.
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// A null or empty VETA adds nothing. Each item is validated with anonymous false, so it
        /// keeps the VETA[n] path built here instead of counting itself.
        /// </summary>
        public void ValidateVETA(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (((this.VETA != null) 
                        && (global::System.Linq.Enumerable.Count(this.VETA) > 0))) {
                // The path uses 1-based numbering but the 0-based index is passed on: with path
                // "p", the second item gets "p/VETA[2]" and index 1; a null path gives "VETA[2]".
                int index = 0;
                foreach (global::obvaRel.Xsd.IValidatable lgcesnVetaType in this.VETA) {
                    lgcesnVetaType.Validate(ctx, ((path == null) 
                                    ? "" 
                                    : (path + "/")) 
                                + ("VETA[" 
                                    + (index + 1) 
                                    + "]"), false, false, index);
                    index = (index + 1);
                }
            }
        }
        
        public void ValidateDat_gen(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ( ! this.dat_gen.HasValue) {
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@dat_gen]"), "Required", null, null, null) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 869});
            }
        }
        
        /// <summary>
        /// Same rule as dat_gen, applied to the time attribute.
        /// </summary>
        public void ValidateCas_gen(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ( ! this.cas_gen.HasValue) {
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@cas_gen]"), "Required", null, null, null) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 870});
            }
        }
        
        /// <summary>
        /// Required, 1 to 8 characters. Null gives Required; "" gives MinLength with limit "1" and
        /// actual 0; a 9-character value gives MaxLength with limit "8" and actual 9.
        /// </summary>
        public void ValidateVer_nclp(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.ver_nclp != null)) {
                if ((this.ver_nclp.Length < 1)) {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@ver_nclp]"), "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                            XsdLineNr = 871});
                }
                if ((this.ver_nclp.Length > 8)) {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@ver_nclp]"), "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                            XsdLineNr = 871});
                }
            }
            else {
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@ver_nclp]"), "Required", null, null, null) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 871});
            }
        }
        
        /// <summary>
        /// Same rules and limits as ver_nclp.
        /// </summary>
        public void ValidateVer_ds(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.ver_ds != null)) {
                if ((this.ver_ds.Length < 1)) {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@ver_ds]"), "MinLength", "1", this.ver_ds.Length, this.ver_ds) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                            XsdLineNr = 872});
                }
                if ((this.ver_ds.Length > 8)) {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@ver_ds]"), "MaxLength", "8", this.ver_ds.Length, this.ver_ds) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                            XsdLineNr = 872});
                }
            }
            else {
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@ver_ds]"), "Required", null, null, null) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 872});
            }
        }
        
        /// <summary>
        /// Optional, so null adds nothing. A set value needs 1 to 50 characters: "" fails MinLength
        /// and a 51-character value fails MaxLength with actual 51.
        /// </summary>
        public void ValidateUzivatel(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.uzivatel != null)) {
                if ((this.uzivatel.Length < 1)) {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@uzivatel]"), "MinLength", "1", this.uzivatel.Length, this.uzivatel) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                            XsdLineNr = 873});
                }
                if ((this.uzivatel.Length > 50)) {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@uzivatel]"), "MaxLength", "50", this.uzivatel.Length, this.uzivatel) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                            XsdLineNr = 873});
                }
            }
        }
        
        /// <summary>
        /// Same optional rule and 1 to 50 limit as uzivatel.
        /// </summary>
        public void ValidateCis_klic(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.cis_klic != null)) {
                if ((this.cis_klic.Length < 1)) {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@cis_klic]"), "MinLength", "1", this.cis_klic.Length, this.cis_klic) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                            XsdLineNr = 874});
                }
                if ((this.cis_klic.Length > 50)) {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@cis_klic]"), "MaxLength", "50", this.cis_klic.Length, this.cis_klic) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                            XsdLineNr = 874});
                }
            }
        }
        
        /// <summary>
        /// Optional with 1 to 80 characters; e_vsname and e_vsverid below use the same limits.
        /// </summary>
        public void ValidateE_vsid(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.e_vsid != null)) {
                if ((this.e_vsid.Length < 1)) {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@e_vsid]"), "MinLength", "1", this.e_vsid.Length, this.e_vsid) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                            XsdLineNr = 875});
                }
                if ((this.e_vsid.Length > 80)) {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@e_vsid]"), "MaxLength", "80", this.e_vsid.Length, this.e_vsid) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                            XsdLineNr = 875});
                }
            }
        }
        
        /// <summary>
        /// Same optional 1 to 80 rule as e_vsid.
        /// </summary>
        public void ValidateE_vsname(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.e_vsname != null)) {
                if ((this.e_vsname.Length < 1)) {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@e_vsname]"), "MinLength", "1", this.e_vsname.Length, this.e_vsname) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                            XsdLineNr = 876});
                }
                if ((this.e_vsname.Length > 80)) {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@e_vsname]"), "MaxLength", "80", this.e_vsname.Length, this.e_vsname) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                            XsdLineNr = 876});
                }
            }
        }
        
        /// <summary>
        /// Same optional 1 to 80 rule as e_vsid.
        /// </summary>
        public void ValidateE_vsverid(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.e_vsverid != null)) {
                if ((this.e_vsverid.Length < 1)) {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@e_vsverid]"), "MinLength", "1", this.e_vsverid.Length, this.e_vsverid) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                            XsdLineNr = 877});
                }
                if ((this.e_vsverid.Length > 80)) {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@e_vsverid]"), "MaxLength", "80", this.e_vsverid.Length, this.e_vsverid) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                            XsdLineNr = 877});
                }
            }
        }
        
        /// <summary>
        /// Process document action
        /// </summary>
        /// <param name="action">Action</param>
        public void ProcessDocumentAction(global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            // A null path is treated as empty, which matches no branch, so the action has no
            // effect; any unknown path is ignored the same way.
            string path = action.Path ?? "";
            // The branches test a first character or prefix before the full name: "cas_gen" and
            // "cis_klic" share 'c', "ver_nclp" and "ver_ds" share "ver_", and the three e_vs names
            // share "e_vs".
            if (path == "VETA") {
                if (action.ActionKind == "insert") {
                            // Insert appends the values carried by the action at the end of VETA;
                            // an action kind other than insert or delete changes nothing.
                            global::obvaRel.Util.LinqUtil.AddRange(this.VETA, global::obvaRel.Xsd.UtilIVersioned.GetValues<lgcesnVetaType>(action));
                        }
                        else if (action.ActionKind == "delete") {
                            // Delete takes the first entry of the previous value's AnyValue list
                            // as the item to remove; the casts throw if that list is not a
                            // BindingList<object> whose first entry is a lgcesnVetaType.
                            lgcesnVetaType val = (lgcesnVetaType)((global::System.ComponentModel.BindingList<object>)action.PrevValue._choice_0.AnyValue)[0];
                            // The item to remove is the one whose diff against val yields no
                            // actions, that is, equal content. Single throws when no item or more
                            // than one item matches, for example when VETA holds two equal items.
                            lgcesnVetaType tmp = global::System.Linq.Enumerable.Single(this.VETA, o => o.GetActions(new global::obvaRel.Xsd.ActionsContext(), val).Count == 0);
                            this.VETA.Remove(tmp);
                        }
                
            }
            else if (path == "dat_gen") {
                // Value on the nullable date throws InvalidOperationException when the action
                // carries no date.
                this.dat_gen = action.Value._choice_0.DateValue.Value;
            }
            else if ((path.Length >= 1 && path[0] == 'c')) {
                if (path == "cas_gen") {
                    // Same pattern for the time value, with the same exception when no time is
                    // carried.
                    this.cas_gen = action.Value._choice_0.TimeValue.Value;
                }
                else if (path == "cis_klic") {
                    // String values are assigned as given; a null value clears the attribute.
                    this.cis_klic = action.Value._choice_0.StringValue;
                }
            }
            else if ((path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_')) {
                // Reached only for paths starting with "ver_"; a path such as "ver_x" matches
                // neither name and is ignored.
                if (path == "ver_nclp") {
                    this.ver_nclp = action.Value._choice_0.StringValue;
                }
                else if (path == "ver_ds") {
                    this.ver_ds = action.Value._choice_0.StringValue;
                }
            }
            else if (path == "uzivatel") {
                // uzivatel shares no prefix with another name, so it is compared directly.
                this.uzivatel = action.Value._choice_0.StringValue;
            }
            else if ((path.Length >= 4 && path[0] == 'e' && path[1] == '_' && path[2] == 'v' && path[3] == 's')) {
                // Reached only for paths starting with "e_vs"; the three names are checked in turn
                // and any other is ignored.
                if (path == "e_vsid") {
                    this.e_vsid = action.Value._choice_0.StringValue;
                }
                else if (path == "e_vsname") {
                    this.e_vsname = action.Value._choice_0.StringValue;
                }
                else if (path == "e_vsverid") {
                    this.e_vsverid = action.Value._choice_0.StringValue;
                }
            }
        }
        
        /// <summary>
        /// Get a list of document actions from this instance to given new version
        /// </summary>
        /// <param name="newVersion">New version of the document</param>
        /// <returns>List of document actions</returns>
        public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            // The cast throws InvalidCastException when newVersion is some other type; null passes
            // through the cast and takes the creation branch.
            return this.GetActions(ctx, (_lgcesnType)newVersion);
        }
        
        /// <summary>
        /// Get a list of document actions from this instance to given new version
        /// </summary>
        /// <param name="newVersion">New version of the document</param>
        /// <returns>List of document actions</returns>
        public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, _lgcesnType newVersion) {
            global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            // Create empty object to make comparissons
            _lgcesnType _this = this;
            // With no new version the object is described as newly created: a create action for
            // this, followed by a diff from a blank instance to this.
            if ((newVersion == null)) {
                    // The blank instance skips InitDefaults and has VETA null and every attribute
                    // unset, so every set attribute of this yields an update from null. Example:
                    // ver_ds "4" gives an update on ver_ds from null to "4".
                    _this = new _lgcesnType(false);
                    // Swapping makes the recursive call compare blank against this; newVersion is
                    // no longer null there, so the recursion stops after one level.
                    newVersion = this;
                    // The create action is added before the updates that fill the new object.
                    global::obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
                    // Recalling for full comparisson
                    actions.AddRange(_this.GetActions(ctx, newVersion));
                    return actions;
                }
            // VETA changes come first, then attribute updates in declaration order; matching old
            // and new items against each other is left to AddObjectCollectionUpdate.
            global::obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate<lgcesnVetaType>(actions, ctx, "VETA", _this.VETA, newVersion.VETA);
            // Nullable comparison: null against a value counts as a change, two nulls or two equal
            // dates do not.
            if ((_this.dat_gen != newVersion.dat_gen)) {
                global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "dat_gen", _this.dat_gen, newVersion.dat_gen);
            }
            if ((_this.cas_gen != newVersion.cas_gen)) {
                global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "cas_gen", _this.cas_gen, newVersion.cas_gen);
            }
            // String != compares content, not reference, so an equal copy of the text produces no
            // action.
            if ((_this.ver_nclp != newVersion.ver_nclp)) {
                global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "ver_nclp", _this.ver_nclp, newVersion.ver_nclp);
            }
            if ((_this.ver_ds != newVersion.ver_ds)) {
                global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "ver_ds", _this.ver_ds, newVersion.ver_ds);
            }
            if ((_this.uzivatel != newVersion.uzivatel)) {
                global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "uzivatel", _this.uzivatel, newVersion.uzivatel);
            }
            if ((_this.cis_klic != newVersion.cis_klic)) {
                global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "cis_klic", _this.cis_klic, newVersion.cis_klic);
            }
            if ((_this.e_vsid != newVersion.e_vsid)) {
                global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "e_vsid", _this.e_vsid, newVersion.e_vsid);
            }
            if ((_this.e_vsname != newVersion.e_vsname)) {
                global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "e_vsname", _this.e_vsname, newVersion.e_vsname);
            }
            if ((_this.e_vsverid != newVersion.e_vsverid)) {
                global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "e_vsverid", _this.e_vsverid, newVersion.e_vsverid);
            }
            return actions;
        }
        
        /// <summary>
        /// VETA
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="VETA", Optional=true, NodeUri="_lgcesnType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="VETA")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "VETA")]
        public global::System.ComponentModel.BindingList<lgcesnVetaType> VETA {
            get {
                return this._VETA;
            }
            set {
                // Assigning the same list again does nothing: no parent update, no extra handler
                // and no event.
                if ((this._VETA != value)) {
                    this._VETA = value;
                    if ((value != null)) {
                        foreach (lgcesnVetaType o in value) {
                            // Each item already in the new list points back to this object.
                            o.__Parent = this;
                        }
                        // Additions to this list made later get their parent set; every kind of
                        // list change, not only additions, notifies the tree listener under the
                        // name VETA.
                        this.VETA.ListChanged += new global::System.ComponentModel.ListChangedEventHandler(
                            (sender, e) => {
                                if (e.ListChangedType == global::System.ComponentModel.ListChangedType.ItemAdded
                                        && value[e.NewIndex] != null) {
                                    value[e.NewIndex].__Parent = this;
                                }
                                global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("VETA"));
                            });
                    }
                    // Raised for a null assignment too, so clearing VETA still notifies listeners.
                    this.NotifyPropertyChanged("VETA");
                }
            }
        }
        
        /// <summary>
        /// dat_gen
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="dat_gen", Required=true, Optional=false, NodeUri="_lgcesnType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "dat_gen")]
        public global::System.Nullable<global::obvaRel.Xsd.AtomicTypes.Date> dat_gen {
            get {
                return this._dat_gen;
            }
            set {
                // Lifted comparison: setting null over null, or a date equal to the current one,
                // raises nothing.
                if ((this._dat_gen != value)) {
                    this._dat_gen = value;
                    this.NotifyPropertyChanged("dat_gen");
                }
            }
        }
        
        /// <summary>
        /// cas_gen
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="cas_gen", Required=true, Optional=false, NodeUri="_lgcesnType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "cas_gen")]
        public global::System.Nullable<global::obvaRel.Xsd.AtomicTypes.Time> cas_gen {
            get {
                return this._cas_gen;
            }
            set {
                // Same change check as dat_gen, for the time value.
                if ((this._cas_gen != value)) {
                    this._cas_gen = value;
                    this.NotifyPropertyChanged("cas_gen");
                }
            }
        }
        
        /// <summary>
        /// ver_nclp
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_lgcesnType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(8)]
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ver_nclp")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "ver_nclp")]
        public string ver_nclp {
            get {
                return this._ver_nclp;
            }
            set {
                // Raises PropertyChanged only when the text differs by content; the other string
                // setters below follow the same rule.
                if ((this._ver_nclp != value)) {
                    this._ver_nclp = value;
                    this.NotifyPropertyChanged("ver_nclp");
                }
            }
        }
        
        /// <summary>
        /// ver_ds
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_lgcesnType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(8)]
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ver_ds")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "ver_ds")]
        public string ver_ds {
            get {
                return this._ver_ds;
            }
            set {
                if ((this._ver_ds != value)) {
                    this._ver_ds = value;
                    this.NotifyPropertyChanged("ver_ds");
                }
            }
        }
        
        /// <summary>
        /// uzivatel
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_lgcesnType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(50)]
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="uzivatel")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "uzivatel")]
        public string uzivatel {
            get {
                return this._uzivatel;
            }
            set {
                if ((this._uzivatel != value)) {
                    this._uzivatel = value;
                    this.NotifyPropertyChanged("uzivatel");
                }
            }
        }
        
        /// <summary>
        /// cis_klic
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_lgcesnType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(50)]
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="cis_klic")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "cis_klic")]
        public string cis_klic {
            get {
                return this._cis_klic;
            }
            set {
                if ((this._cis_klic != value)) {
                    this._cis_klic = value;
                    this.NotifyPropertyChanged("cis_klic");
                }
            }
        }
        
        /// <summary>
        /// e_vsid
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="e_vsid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_lgcesnType:e_vsid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(80)]
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="e_vsid")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "e_vsid")]
        public string e_vsid {
            get {
                return this._e_vsid;
            }
            set {
                if ((this._e_vsid != value)) {
                    this._e_vsid = value;
                    this.NotifyPropertyChanged("e_vsid");
                }
            }
        }
        
        /// <summary>
        /// e_vsname
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="e_vsname", MinLength=1, MaxLength=80, Optional=true, NodeUri="_lgcesnType:e_vsname", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(80)]
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="e_vsname")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "e_vsname")]
        public string e_vsname {
            get {
                return this._e_vsname;
            }
            set {
                if ((this._e_vsname != value)) {
                    this._e_vsname = value;
                    this.NotifyPropertyChanged("e_vsname");
                }
            }
        }
        
        /// <summary>
        /// e_vsverid
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="e_vsverid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_lgcesnType:e_vsverid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(80)]
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="e_vsverid")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "e_vsverid")]
        public string e_vsverid {
            get {
                return this._e_vsverid;
            }
            set {
                if ((this._e_vsverid != value)) {
                    this._e_vsverid = value;
                    this.NotifyPropertyChanged("e_vsverid");
                }
            }
        }
        
        /// <summary>
        /// Reference to parent complex type (or null if not set or set to _lgcesnType)
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="_lgcesnType:__Parent")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "__Parent")]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        public object __Parent { get; set; }
        
        /// <summary>
        /// CopyTo
        /// </summary>
        /// <returns>Clone of _lgcesnType</returns>
        public _lgcesnType CopyTo(_lgcesnType dest, MappingContext ctx) {
            // Add returns false when dest was already filled in this copy run, so a shared or
            // cyclic reference is copied once and the existing dest is returned unchanged.
            if ((ctx.DestInstances.Add(dest) == false)) {
                    return dest;
                }
            // Attributes are copied through dest's setters, so dest raises PropertyChanged for
            // each value that differs.
            this.CopyToAtomic(dest);
            // A null or empty source VETA leaves dest.VETA untouched, so dest keeps whatever list
            // it already had.
            if (((this.VETA != null) 
                        && global::System.Linq.Enumerable.Any(this.VETA))) {
                // Each item is copied into the destination instance the context supplies for it;
                // assigning the resulting list through the setter sets each copy's __Parent to
                // dest.
                dest.VETA = global::obvaRel.Util.LinqUtil.ToBindingList(global::System.Linq.Enumerable.Select(this.VETA, o => o.CopyTo(ctx.GetInstance<lgcesnVetaType>(o), ctx)));
            }
            // Reached only on the first visit to dest, after all members are copied.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// CopyTo
        /// </summary>
        /// <returns>Clone of _lgcesnType</returns>
        public object Clone() {
            // A fresh context means nothing counts as already copied; the new instance starts with
            // an empty VETA list, which is replaced only when the source has items.
            return this.CopyTo(new _lgcesnType(), new MappingContext());
        }
        
        /// <summary>
        /// CopyToAtomic
        /// </summary>
        /// <returns>Clone of _lgcesnType</returns>
        public _lgcesnType CopyToAtomic(_lgcesnType dest) {
            // Copies values only: strings are immutable and the date and time are value types held
            // in Nullable, and neither VETA nor __Parent is touched here.
            dest.dat_gen = this.dat_gen;
            dest.cas_gen = this.cas_gen;
            dest.ver_nclp = this.ver_nclp;
            dest.ver_ds = this.ver_ds;
            dest.uzivatel = this.uzivatel;
            dest.cis_klic = this.cis_klic;
            dest.e_vsid = this.e_vsid;
            dest.e_vsname = this.e_vsname;
            dest.e_vsverid = this.e_vsverid;
            return dest;
        }
        
        /// <summary>
        /// ToString
        /// </summary>
        /// <returns>Text representation of _lgcesnType values</returns>
        public override string ToString() {
            // One slot per member; unset values become "" and are dropped below. VETA items are
            // joined with ", " inside their slot.
            string[] values = new string[] {
                    ((this.VETA == null) 
                            ? "" 
                            : global::obvaRel.Util.LinqUtil.Join(global::System.Linq.Enumerable.Select(this.VETA, o => ("" + o)), ", ")),
                    ("" + this.dat_gen),
                    ("" + this.cas_gen),
                    (this.ver_nclp ?? ""),
                    (this.ver_ds ?? ""),
                    (this.uzivatel ?? ""),
                    (this.cis_klic ?? ""),
                    (this.e_vsid ?? ""),
                    (this.e_vsname ?? ""),
                    (this.e_vsverid ?? "")};
            // Example: VETA null, ver_nclp "A", ver_ds "B" and everything else unset gives "A, B",
            // since the empty slots are filtered out before joining.
            return global::obvaRel.Util.LinqUtil.Join(global::System.Linq.Enumerable.Where(values, o => (o != "")), ", ");
        }
        
        /// Convert instance into node representation
        public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
            // Without a context from the caller each call starts a new map, so objects are only
            // recognised as repeated within one call tree.
            ctx = ctx ?? new global::obvaRel.Util.MappingContextBase();
            _n = _n ?? new global::obvaRel.Xsd.Node() { Name = "_lgcesnType" };
            global::obvaRel.Xsd.Node cachedNode;
            // If this object was already mapped in this context, the cached node's children are
            // added to _n instead of walking the members again, which also ends recursion on
            // cycles.
            if ((ctx.TryGetNode(this, out cachedNode) == true)) {
                    _n.AddChildrenFromTypeNode(cachedNode);
                    return _n;
                }
            // Registered before any child is built, so a path leading back to this object hits the
            // cache above.
            ctx.AddNode(this, _n);
            // Required attributes are always added, even when unset, with Value "" and MinOccurs
            // 1.
            _n.Add(new global::obvaRel.Xsd.Node()
                    {
                        Name = "dat_gen",
                        Label = "dat_gen",
                        Value = ("" + this.dat_gen),
                        ValueObj = this.dat_gen,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            _n.Add(new global::obvaRel.Xsd.Node()
                    {
                        Name = "cas_gen",
                        Label = "cas_gen",
                        Value = ("" + this.cas_gen),
                        ValueObj = this.cas_gen,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            _n.Add(new global::obvaRel.Xsd.Node()
                    {
                        Name = "ver_nclp",
                        Label = "ver_nclp",
                        Value = (this.ver_nclp ?? ""),
                        ValueObj = this.ver_nclp,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            _n.Add(new global::obvaRel.Xsd.Node()
                    {
                        Name = "ver_ds",
                        Label = "ver_ds",
                        Value = (this.ver_ds ?? ""),
                        ValueObj = this.ver_ds,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            // Optional attributes appear only when set, with MinOccurs 0, so a null uzivatel
            // leaves no node at all.
            if ((this.uzivatel != null)) {
                    _n.Add(new global::obvaRel.Xsd.Node()
                            {
                                Name = "uzivatel",
                                Label = "uzivatel",
                                Value = (this.uzivatel ?? ""),
                                ValueObj = this.uzivatel,
                                MinOccurs = 0,
                                MaxOccurs = 1});
                }
            if ((this.cis_klic != null)) {
                    _n.Add(new global::obvaRel.Xsd.Node()
                            {
                                Name = "cis_klic",
                                Label = "cis_klic",
                                Value = (this.cis_klic ?? ""),
                                ValueObj = this.cis_klic,
                                MinOccurs = 0,
                                MaxOccurs = 1});
                }
            if ((this.e_vsid != null)) {
                    _n.Add(new global::obvaRel.Xsd.Node()
                            {
                                Name = "e_vsid",
                                Label = "e_vsid",
                                Value = (this.e_vsid ?? ""),
                                ValueObj = this.e_vsid,
                                MinOccurs = 0,
                                MaxOccurs = 1});
                }
            if ((this.e_vsname != null)) {
                    _n.Add(new global::obvaRel.Xsd.Node()
                            {
                                Name = "e_vsname",
                                Label = "e_vsname",
                                Value = (this.e_vsname ?? ""),
                                ValueObj = this.e_vsname,
                                MinOccurs = 0,
                                MaxOccurs = 1});
                }
            if ((this.e_vsverid != null)) {
                    _n.Add(new global::obvaRel.Xsd.Node()
                            {
                                Name = "e_vsverid",
                                Label = "e_vsverid",
                                Value = (this.e_vsverid ?? ""),
                                ValueObj = this.e_vsverid,
                                MinOccurs = 0,
                                MaxOccurs = 1});
                }
            // Only items that implement ITree are added, and index counts only those, so it
            // matches the position in VETA only when every item qualifies.
            if ((this.VETA != null)) {
                    int index = 0;
                    foreach (global::obvaRel.Xsd.ITree ITree in global::System.Linq.Enumerable.OfType<global::obvaRel.Xsd.ITree>(this.VETA)) {
                        // Each item fills a pre-named VETA node carrying its index and an
                        // unbounded MaxOccurs, and shares ctx so the cache covers the whole tree.
                        _n.Add(ITree.ToNode(new global::obvaRel.Xsd.Node() {
                                        Name = "VETA",
                                        Label = "VETA",
                                        ValueObj = ITree,
                                        Index = index,
                                        MinOccurs = 0,
                                        MaxOccurs = global::System.Int32.MaxValue}, ctx));
                        index = (index + 1);
                    }
                }
            // Set last, on both a fresh node and one supplied by the caller.
            _n.ValueObj = this;
            return _n;
        }
    }
}
#pragma warning restore 1591
