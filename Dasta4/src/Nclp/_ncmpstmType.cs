/*
 * Core of _ncmpstmType: its backing fields, its constructors, change notification, native XML
 * serialization and schema validation. Serialize writes the six scalar fields as attributes and
 * then each VETA item as a child element. Deserialize reads them back in the same order:
 * attributes first, then consecutive VETA elements, skipping anything else up to the end tag.
 * Parse errors are gathered on the XmlReaderEx and thrown together by the stream overload.
 * Validate walks VETA and then each scalar field, adding violations to the shared
 * ValidationContext instead of throwing. That context also gives anonymous elements their running
 * index.
 */
namespace Dasta4.Nclp {
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Linq;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ComponentModel;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using System.Diagnostics;
    using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
    
    
    [DataContractAttribute(Name = "_ncmpstmType", Namespace = "")]
    [FieldAttribute(NodeUri = "_ncmpstmType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    public partial class _ncmpstmType : INativeSerializable, IValidatable, IVersioned<_ncmpstmType>, IProcessActions, ITree, INotifyPropertyChanged {
        
        /// <summary>
        /// Delegate behind the PropertyChanged event. It is replaced atomically in the accessors
        /// below instead of being modified in place.
        /// </summary>
        private PropertyChangedEventHandler __PropertyChanged;
        
        private https___ezprava_net_xsd.AccessControl _AccessControl;
        
        private https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>
        /// The backing fields are protected, so a subclass that writes them directly bypasses the
        /// equality check and change notification in the property setters.
        /// </summary>
        protected BindingList<ncmpstmVetaType> _VETA;
        
        protected Nullable<Date> _dat_gen;
        
        protected Nullable<Time> _cas_gen;
        
        protected String _ver_nclp;
        
        protected String _ver_ds;
        
        protected String _uzivatel;
        
        protected String _cis_klic;
        
        private https___ezprava_net_xsd.BlockType __Block;
        
        private object _____Parent;
        
        /// <summary>
        /// VETA is assigned through its property so that the ListChanged handler is attached to the
        /// new empty list. InitDefaults runs after that.
        /// </summary>
        public _ncmpstmType() {
            this.VETA = new BindingList<ncmpstmVetaType>();
            this.InitDefaults();
        }
        
        /// <summary>
        /// Unlike the parameterless constructor, this one leaves VETA null. GetActions relies on it
        /// as a fully empty baseline.
        /// </summary>
        public _ncmpstmType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Empty hook. An override can set starting values, and it runs from whichever constructor
        /// requests defaults.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        /// <summary>
        /// Event, který nastane, když se změní hodnota nějaké property</summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Lock-free add. The handler is combined with a snapshot, and the result is stored
            // only if the field still holds that snapshot; otherwise the loop retries with the
            // newer value. A concurrent subscriber can therefore never be lost.
            add {
                PropertyChangedEventHandler handler2;
                PropertyChangedEventHandler __PropertyChanged1 = this.__PropertyChanged;
                do {
                    handler2 = __PropertyChanged1;
                    PropertyChangedEventHandler handler3 = ((PropertyChangedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    __PropertyChanged1 = global::System.Threading.Interlocked.CompareExchange(ref this.__PropertyChanged, handler3, handler2);
                }
                    while ((__PropertyChanged1 != handler2));
            }
            // Same compare-and-swap loop as add, using Delegate.Remove. Removing a handler that
            // was never added leaves the delegate unchanged.
            remove {
                PropertyChangedEventHandler handler2;
                PropertyChangedEventHandler __PropertyChanged1 = this.__PropertyChanged;
                do {
                    handler2 = __PropertyChanged1;
                    PropertyChangedEventHandler handler3 = ((PropertyChangedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    __PropertyChanged1 = global::System.Threading.Interlocked.CompareExchange(ref this.__PropertyChanged, handler3, handler2);
                }
                    while ((__PropertyChanged1 != handler2));
            }
        }
        
        /// <summary>
        /// Generuje event PropertyChanged pro danou property</summary>
        /// <param name="propertyName">Název property (pokud není zadán, je použit název property, kde je kód volán)</param>
        protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "") {
            // An exception thrown by a subscriber is written to Trace and swallowed. The setter
            // that raised the event still completes and NotifyListener is still called.
            try {
                if ((this.__PropertyChanged != null)) {
                    this.__PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception ex) {
                Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// All attributes are written before any child element, because an XmlWriter cannot add
        /// attributes once element content has started.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            xw.WriteAttribute(XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
            xw.WriteAttribute(XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
            xw.WriteAttribute(this.ver_nclp, "ver_nclp", "");
            xw.WriteAttribute(this.ver_ds, "ver_ds", "");
            xw.WriteAttribute(this.uzivatel, "uzivatel", "");
            xw.WriteAttribute(this.cis_klic, "cis_klic", "");
            if ((this.VETA != null)) {
                foreach (INativeSerializable subNode in this.VETA) {
                    xw.WriteSerializableElement(subNode, "VETA", "");
                }
            }
        }
        
        /// <summary>
        /// Wraps the attributes and children in an element named after the type, with no namespace.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("_ncmpstmType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static _ncmpstmType Deserialize(XmlReaderEx xr) {
            // Built through the default constructor, so VETA starts as an empty list. An attribute
            // missing from the XML leaves its field unset.
            _ncmpstmType o = new _ncmpstmType();
            if (xr.MoveToAttribute("dat_gen", "")) {
                // Each attribute is parsed inside xr.Try. A bad value for one attribute is handled
                // there instead of stopping the reading of the others.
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
            // The reader is returned from the last attribute to the element itself before
            // IsEmptyElement and Depth are read.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // The element's depth marks where its end tag will be found when skipping
                // unrecognised content.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Items are collected in a local list and assigned once. The VETA setter then sets
                // each item's parent and attaches its handler a single time.
                BindingList<ncmpstmVetaType> _VETA = new BindingList<ncmpstmVetaType>();
                // Only consecutive VETA elements are read. The loop stops at the first node that
                // is not a VETA element in the empty namespace.
                while (ncmpstmVetaType.CanDeserialize(xr, "VETA", "")) {
                    _VETA.Add(ncmpstmVetaType.Deserialize(xr));
                }
                o.VETA = _VETA;
                // Anything after the last VETA is read past until the reader returns to the
                // recorded depth, which is this element's end tag.
                if ((xr.NodeType != XmlNodeType.EndElement)) {
                    while ((xr.Read() 
                                && (xr.Depth != depth))) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the element itself when it was empty, so the caller
            // continues at the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Every failure, including input left unread after the root element, is added to the
        /// reader. The failures are raised together by ThrowExceptionsIfAny, so a caller either
        /// gets an object or an exception.
        /// </summary>
        public static _ncmpstmType Deserialize(System.IO.Stream sr, string path= null) {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                _ncmpstmType o = null;
                try {
                    o = _ncmpstmType.Deserialize(xr);
                    if ((xr.EOF != true)) {
                        xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        public static _ncmpstmType Deserialize(string s) {
            // The string is encoded as UTF-8 and parsed through the stream overload, so it gets
            // the same error collection.
            return _ncmpstmType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        public static _ncmpstmType DeserializeFromFile(string path) {
            using (System.IO.FileStream stream = System.IO.File.OpenRead(path)) {
                return _ncmpstmType.Deserialize(stream);
            }
        }
        
        /// <summary>
        /// The whole file is copied into memory asynchronously, and the parse itself then runs
        /// synchronously on that copy.
        /// </summary>
        public static async System.Threading.Tasks.Task<Dasta4.Nclp._ncmpstmType> DeserializeFromFileAsync(string path) {
            using (var ms = new System.IO.MemoryStream()) {
                using (var fileStream = System.IO.File.OpenRead(path)) {
                    await fileStream.CopyToAsync(ms);
                    ms.Position = 0;
                    return _ncmpstmType.Deserialize(ms);
                }
            }
        }
        
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // The namespace, local name and node type must all match. For example, an end tag
            // named VETA fails the node-type test.
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == XmlNodeType.Element));
        }
        
        /// <summary>
        /// When calledFromDerived is true, the before and after hooks are skipped, so a derived
        /// Validate that calls this runs them only once. When anonymous, the path gains
        /// "ncmpstm[n]" from the context's running counter. If that counter returns 0 and path is
        /// "root", the path becomes "root/ncmpstm[1]".
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path= null, bool anonymous= true, bool calledFromDerived= false, int? index= 0) {
            if ((calledFromDerived != true)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("ncmpstm");
                path = ((((path == null) ? "" : (path + "/")) + "ncmpstm") 
                            + (index.HasValue ? ("[" + (index + 1)) + "]" : ""));
            }
            this.ValidateVETA(ctx, path);
            this.ValidateDat_gen(ctx, path);
            this.ValidateCas_gen(ctx, path);
            this.ValidateVer_nclp(ctx, path);
            this.ValidateVer_ds(ctx, path);
            this.ValidateUzivatel(ctx, path);
            this.ValidateCis_klic(ctx, path);
            if ((calledFromDerived != true)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        public void ValidateVETA(ValidationContext ctx, string path= null) {
            if (((this.VETA != null) 
                        && (this.VETA.Count() > 0))) {
                int i = 0;
                foreach (IValidatable item in this.VETA) {
                    // Items get one-based paths such as "x/VETA[1]" and "x/VETA[2]". They are
                    // validated as non-anonymous, so the ncmpstm counter is left alone, while a
                    // zero-based index is passed in.
                    item.Validate(ctx, ((path == null) ? "" : (path + "/")) + ("VETA[" + (i + 1)) + "]", false, index: i++);
                }
            }
        }
        
        public void ValidateDat_gen(ValidationContext ctx, string path= null) {
            // A present date is accepted without further checks. Only a missing one is reported,
            // as Required.
            if (this.dat_gen.HasValue) {
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@dat_gen]"), @"Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                            XsdLineNr = 428});
            }
        }
        
        public void ValidateCas_gen(ValidationContext ctx, string path= null) {
            if (this.cas_gen.HasValue) {
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@cas_gen]"), @"Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                            XsdLineNr = 429});
            }
        }
        
        public void ValidateVer_nclp(ValidationContext ctx, string path= null) {
            // A null value reports Required. Otherwise the length must be 1 to 8: "" gives
            // MinLength with length 0, and "123456789" gives MaxLength with length 9.
            if ((this.ver_nclp != null)) {
                if ((this.ver_nclp.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ver_nclp]"), @"MinLength", "1", this.ver_nclp.Length, this.ver_nclp) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                XsdLineNr = 430});
                }
                if ((this.ver_nclp.Length > 8)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ver_nclp]"), @"MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                XsdLineNr = 430});
                }
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@ver_nclp]"), @"Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                            XsdLineNr = 430});
            }
        }
        
        public void ValidateVer_ds(ValidationContext ctx, string path= null) {
            // Same rules as ver_nclp: required, with a length of 1 to 8 characters.
            if ((this.ver_ds != null)) {
                if ((this.ver_ds.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ver_ds]"), @"MinLength", "1", this.ver_ds.Length, this.ver_ds) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                XsdLineNr = 431});
                }
                if ((this.ver_ds.Length > 8)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ver_ds]"), @"MaxLength", "8", this.ver_ds.Length, this.ver_ds) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                XsdLineNr = 431});
                }
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@ver_ds]"), @"Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                            XsdLineNr = 431});
            }
        }
        
        public void ValidateUzivatel(ValidationContext ctx, string path= null) {
            // Optional, so null passes without a violation. A set value must be 1 to 50 characters
            // long.
            if ((this.uzivatel != null)) {
                if ((this.uzivatel.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@uzivatel]"), @"MinLength", "1", this.uzivatel.Length, this.uzivatel) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                XsdLineNr = 432});
                }
                if ((this.uzivatel.Length > 50)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@uzivatel]"), @"MaxLength", "50", this.uzivatel.Length, this.uzivatel) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                XsdLineNr = 432});
                }
            }
        }
        
        public void ValidateCis_klic(ValidationContext ctx, string path= null) {
            // Same optional 1 to 50 length rule as uzivatel: a 51-character value reports
            // MaxLength with length 51.
            if ((this.cis_klic != null)) {
                if ((this.cis_klic.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@cis_klic]"), @"MinLength", "1", this.cis_klic.Length, this.cis_klic) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                XsdLineNr = 433});
                }
                if ((this.cis_klic.Length > 50)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@cis_klic]"), @"MaxLength", "50", this.cis_klic.Length, this.cis_klic) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                XsdLineNr = 433});
                }
            }
        }
    }
}
