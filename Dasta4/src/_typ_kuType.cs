/*
 * Holds one _typ_ku record and moves it between XML, validation results, change actions, copies
 * and a Node tree. The record has nine scalar attributes plus a BindingList of typ_kuVetaType
 * items in VETA. Deserialize reads the attributes first and then the VETA child elements,
 * collecting problems on the XmlReaderEx. Serialize writes them back in the same order. Property
 * setters raise PropertyChanged only on a real change, and the VETA setter also points each item's
 * __Parent at this record. GetActions diffs two versions into DocumentAction entries that
 * ProcessDocumentAction can apply again by path, matching VETA items on klic + " " + idku.
 */
namespace Dasta4 {
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using System.Threading.Tasks;
    using System.IO;
    using System.Text;
    using System.Runtime.Serialization;
    using System.Linq;
    using System.ComponentModel;
    #pragma warning disable 1591
    
    
    /// <summary>
    /// The contract name and empty namespace match the element name SerializeAsElement writes and
    /// the empty namespace used for every attribute and VETA element.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name = "_typ_kuType", Namespace = "")]
    [obvaRel.Util.FieldAttribute(NodeUri = "_typ_kuType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public class _typ_kuType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<_typ_kuType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Backing delegate for the PropertyChanged event; the add and remove accessors below
        /// replace it only through Interlocked.CompareExchange loops.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// Owns the VETA list; every assignment in this class goes through the VETA property so
        /// that parent links and the ListChanged hook get installed.
        /// </summary>
        protected System.ComponentModel.BindingList<Dasta4.typ_kuVetaType> _VETA;

        /// <summary>
        /// Nullable so that a missing attribute stays null, which ValidateDat_gen reports as
        /// Required.
        /// </summary>
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_gen;

        /// <summary>
        /// Nullable for the same reason; ValidateCas_gen reports null as Required.
        /// </summary>
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Time> _cas_gen;

        /// <summary>
        /// Required attribute of 1 to 8 characters per ValidateVer_nclp; null means the attribute
        /// was absent.
        /// </summary>
        protected string _ver_nclp;

        protected string _ver_ds;

        /// <summary>
        /// Optional; null means the attribute is absent, so it is skipped by the length checks and
        /// by ToNode.
        /// </summary>
        protected string _uzivatel;
        
        protected string _cis_klic;

        protected string _e_vsid;

        protected string _e_vsname;

        protected string _e_vsverid;

        /// <summary>
        /// Read and written only through Block; nothing else in this class touches it.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;

        /// <summary>
        /// Stays null until AccessControl is first read, which creates it.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        /// <summary>
        /// Read and written only through __Parent; this class never assigns its own parent, only
        /// the __Parent of its VETA items.
        /// </summary>
        private object _Parent;

        /// <summary>
        /// Always gives VETA an empty list before InitDefaults runs, so Deserialize and Clone start
        /// from a non-null list.
        /// </summary>
        public _typ_kuType() {
            this.VETA = new BindingList<Dasta4.typ_kuVetaType>();
            this.InitDefaults();
        }

        /// <summary>
        /// Unlike the default constructor, this leaves VETA null and runs InitDefaults only when
        /// asked; GetActions uses it with false to get a blank baseline.
        /// </summary>
        public _typ_kuType(bool initDefaults) {
            if ((initDefaults == true)) {
                this.InitDefaults();
            }
        }

        /// <summary>
        /// Empty hook that derived types can override; it is the last step of the default
        /// constructor and of the other constructor when initDefaults is true.
        /// </summary>
        public virtual void InitDefaults() {
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Lock-free add: it builds a combined delegate from the value it read and publishes it
            // only if the field still holds that value, otherwise it retries with what
            // CompareExchange returned. Example: two threads adding A and B both read null; one
            // publishes A, the other gets A back, loops and publishes A+B.
            add {
                System.ComponentModel.PropertyChangedEventHandler handler2;
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
                do {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this. propertyChanged, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Mirrors add with Delegate.Remove; removing a handler that was never added returns
            // the same delegate, so one pass stores it unchanged and the loop ends.
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler2;
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
                do {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this. propertyChanged, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// Every caller here passes the name explicitly; CallerMemberName only fills it when a
        /// property calls with no argument. A throwing subscriber is caught and written to Trace so
        /// the setter still completes, and NotifyListener runs afterwards in every case.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            try {
                if ((this.propertyChanged != null)) {
                    this.propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes into an element the caller has already opened; SerializeAsElement is the caller
        /// that opens and closes it. Attributes are written before any VETA element because an
        /// XmlWriter cannot add attributes after child content. XmlConvertAtomic turns the nullable
        /// date and time into text.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
            XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
            XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
            XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
            XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");
            XmlUtil.WriteAttribute(xw, e_vsid, "e_vsid", "");
            XmlUtil.WriteAttribute(xw, e_vsname, "e_vsname", "");
            XmlUtil.WriteAttribute(xw, e_vsverid, "e_vsverid", "");
            // A null VETA writes no elements, just like an empty list; items are written as VETA
            // elements in list order.
            if ((this.VETA != null)) {
                foreach (Dasta4.typ_kuVetaType __item in this.VETA) {
                    XmlUtil.WriteSerializableElement(xw, __item, "VETA", "");
                }
            }
        }
        
        /// <summary>
        /// Wraps Serialize in a _typ_kuType element in the empty namespace.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("_typ_kuType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this element's start tag. Attributes are looked up by name, so
        /// their order in the XML doesn't matter, and a missing one leaves its field null. Each
        /// value is parsed inside xr.Try together with a schema location.
        /// </summary>
        public static _typ_kuType Deserialize(XmlReaderEx xr) {
            _typ_kuType o = new _typ_kuType();
            if (xr.MoveToAttribute("dat_gen", "")) {
                xr.Try(delegate() {
                    o.dat_gen = Date.Parse(xr.ReadContentAsString());
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            }
            if (xr.MoveToAttribute("cas_gen", "")) {
                xr.Try(delegate() {
                    o.cas_gen = Time.Parse(xr.ReadContentAsString());
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            }
            if (xr.MoveToAttribute("ver_nclp", "")) {
                xr.Try(delegate() {
                    o.ver_nclp = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            }
            if (xr.MoveToAttribute("ver_ds", "")) {
                xr.Try(delegate() {
                    o.ver_ds = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            }
            if (xr.MoveToAttribute("uzivatel", "")) {
                xr.Try(delegate() {
                    o.uzivatel = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            }
            if (xr.MoveToAttribute("cis_klic", "")) {
                xr.Try(delegate() {
                    o.cis_klic = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            }
            if (xr.MoveToAttribute("e_vsid", "")) {
                xr.Try(delegate() {
                    o.e_vsid = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            }
            if (xr.MoveToAttribute("e_vsname", "")) {
                xr.Try(delegate() {
                    o.e_vsname = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            }
            if (xr.MoveToAttribute("e_vsverid", "")) {
                xr.Try(delegate() {
                    o.e_vsverid = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            }
            // Returns from the last attribute to the element node, where IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            // A self-closing element has no children and no end tag, so only ObjectParsingStart
            // runs before the final Read, and VETA keeps the empty list from the constructor.
            if ((xr.IsEmptyElement == false)) {
                // Depth of this element; the skip loop below reads until it is back at this depth,
                // which is this element's end tag.
                int __d0 = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves onto the first child, or onto the end tag when there are none.
                xr.Read();
                System.ComponentModel.BindingList<Dasta4.typ_kuVetaType> __o0;
                __o0 = new BindingList<Dasta4.typ_kuVetaType>();
                // Consumes consecutive VETA elements in the empty namespace. The loop relies on
                // each call moving the reader past the item it read, as this class's own
                // Deserialize does with its final Read. Example: <x><VETA/><VETA/></x> adds two
                // items and stops on </x>.
                while (typ_kuVetaType.CanDeserialize(xr, "VETA", "")) {
                    __o0.Add(Dasta4.typ_kuVetaType.Deserialize(xr));
                }
                // Assigned through the setter only after the loop, so the setter sets __Parent on
                // all collected items at once and attaches its ListChanged hook to the finished
                // list.
                o.VETA = __o0;
                // Any node other than the end tag here is not allowed by this type. Example:
                // <x><VETA/><Foo/></x> stops on <Foo>, which is recorded as
                // UnexpectedNodeException.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new UnexpectedNodeException(xr) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 706
                    });
                    // Reads forward until Depth equals __d0 again, which is the end tag of this
                    // element; the rest of its content is discarded.
                    while ((xr.Read() 
                                && (xr.Depth != __d0))) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(o);
            }
            // Steps past the end tag or the self-closing element so the caller sees the next
            // sibling; ObjectParsingEnd then pairs with the ObjectParsingStart called on either
            // branch.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Entry point for a whole document; path is handed to XmlReaderEx.Create along with the
        /// stream.
        /// </summary>
        public static _typ_kuType Deserialize(System.IO.Stream sr, string path = null) {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                _typ_kuType __res = null;
                try {
                    __res = Deserialize(xr);
                    // The root must be the last content; if the reader hasn't reached EOF, a
                    // NotFullyParsedException is recorded instead of failing at once.
                    if ((xr.EOF == false)) {
                        xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (Exception ex) {
                    xr.AddException(ex);
                }
                // The reader is asked to throw what it gathered; __res comes back only when that
                // call returns normally.
                xr.ThrowExceptionsIfAny();
                return __res;
            }
        }

        /// <summary>
        /// Encodes the text as UTF-8 and parses it through the stream overload, so errors are
        /// gathered the same way.
        /// </summary>
        public static _typ_kuType Deserialize(string s) {
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        /// <summary>
        /// Opens the file for reading and parses it synchronously; the path is not passed on, so
        /// the reader gets null for it.
        /// </summary>
        public static _typ_kuType DeserializeFromFile(string path) {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                return Deserialize(fs, null);
            }
        }

        /// <summary>
        /// Only the file read is asynchronous: the whole file is copied into memory first and
        /// Deserialize then runs synchronously on that copy.
        /// </summary>
        public static async Task<_typ_kuType> DeserializeFromFileAsync(string path) {
            using (var ms = new MemoryStream()) {
                using (var fs = System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                }
                // After CopyToAsync the position is at the end of the copied data; without this
                // reset the parser would see no content.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }
        
        /// <summary>
        /// True only for an element node whose local name and namespace both match exactly, so
        /// text, end tags or other elements end the VETA loop.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return ((((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }

        /// <summary>
        /// Children are validated before the record's own attributes. With calledFromDerived true,
        /// the OnBeforeValidate and ctx.Validate calls are skipped, so a derived Validate can make
        /// them once around its own checks.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            if ((anonymous == true)) {
                // Example: path "doc" with a counter value of 0 becomes "doc/typ_ku[1]", a null
                // path gives "typ_ku[1]", and a null index leaves out the bracket. With anonymous
                // false, the caller's path is used as given.
                index = ctx.GetCountOfElementAndIncrement("typ_ku");
                path = (((path == null) 
                            ? "" : (path + "/")) 
                            + ("typ_ku" 
                            + (index.HasValue ? ("[" + (index + 1) + "]") : "")));
            }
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
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// Each item is validated as non-anonymous, with its own 1-based step and a 0-based index.
        /// Example: the third item under "doc/typ_ku[1]" gets "doc/typ_ku[1]/VETA[3]" and index 2.
        /// A null or empty list reports nothing.
        /// </summary>
        public void ValidateVETA(ValidationContext ctx, string path = null) {
            if (((this.VETA != null) 
                        && (this.VETA.Count() > 0))) {
                int __i = 0;
                foreach (obvaRel.Xsd.IValidatable __it in this.VETA) {
                    __it.Validate(ctx, (((path == null) 
                                    ? "" : (path + "/")) 
                                    + ("VETA" + ("[" + (__i + 1) + "]"))), false, false, __i);
                    __i = (__i + 1);
                }
            }
        }
        
        public void ValidateDat_gen(ValidationContext ctx, string path = null) {
            if ((this.dat_gen == null)) {
                ctx.AddViolation(new SchemaViolation((path + "[@dat_gen]"), "Required", null, null, null) {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                    XsdLineNr = 869
                });
            }
        }
        
        public void ValidateCas_gen(ValidationContext ctx, string path = null) {
            if ((this.cas_gen == null)) {
                ctx.AddViolation(new SchemaViolation((path + "[@cas_gen]"), "Required", null, null, null) {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                    XsdLineNr = 870
                });
            }
        }
        
        /// <summary>
        /// Required string of 1 to 8 characters: null gives Required, "" gives MinLength with
        /// actual length 0, and a 9-character value gives MaxLength with 9 and the value itself.
        /// </summary>
        public void ValidateVer_nclp(ValidationContext ctx, string path = null) {
            if ((this.ver_nclp != null)) {
                if ((this.ver_nclp.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ver_nclp]"), "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 871
                    });
                }
                if ((this.ver_nclp.Length > 8)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ver_nclp]"), "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 871
                    });
                }
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@ver_nclp]"), "Required", null, null, null) {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                    XsdLineNr = 871
                });
            }
        }
        
        public void ValidateVer_ds(ValidationContext ctx, string path = null) {
            if ((this.ver_ds != null)) {
                if ((this.ver_ds.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ver_ds]"), "MinLength", "1", this.ver_ds.Length, this.ver_ds) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 872
                    });
                }
                if ((this.ver_ds.Length > 8)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ver_ds]"), "MaxLength", "8", this.ver_ds.Length, this.ver_ds) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 872
                    });
                }
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@ver_ds]"), "Required", null, null, null) {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                    XsdLineNr = 872
                });
            }
        }
        
        /// <summary>
        /// Optional, so null reports nothing; otherwise the length must be 1 to 50, so "" fails
        /// MinLength and a 51-character value fails MaxLength.
        /// </summary>
        public void ValidateUzivatel(ValidationContext ctx, string path = null) {
            if ((this.uzivatel != null)) {
                if ((this.uzivatel.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@uzivatel]"), "MinLength", "1", this.uzivatel.Length, this.uzivatel) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 873
                    });
                }
                if ((this.uzivatel.Length > 50)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@uzivatel]"), "MaxLength", "50", this.uzivatel.Length, this.uzivatel) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 873
                    });
                }
            }
        }
        
        public void ValidateCis_klic(ValidationContext ctx, string path = null) {
            if ((this.cis_klic != null)) {
                if ((this.cis_klic.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@cis_klic]"), "MinLength", "1", this.cis_klic.Length, this.cis_klic) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 874
                    });
                }
                if ((this.cis_klic.Length > 50)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@cis_klic]"), "MaxLength", "50", this.cis_klic.Length, this.cis_klic) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 874
                    });
                }
            }
        }
        
        /// <summary>
        /// Optional, 1 to 80 characters; e_vsname and e_vsverid follow the same pattern with the
        /// same limits.
        /// </summary>
        public void ValidateE_vsid(ValidationContext ctx, string path = null) {
            if ((this.e_vsid != null)) {
                if ((this.e_vsid.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@e_vsid]"), "MinLength", "1", this.e_vsid.Length, this.e_vsid) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 875
                    });
                }
                if ((this.e_vsid.Length > 80)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@e_vsid]"), "MaxLength", "80", this.e_vsid.Length, this.e_vsid) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 875
                    });
                }
            }
        }
        
        public void ValidateE_vsname(ValidationContext ctx, string path = null) {
            if ((this.e_vsname != null)) {
                if ((this.e_vsname.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@e_vsname]"), "MinLength", "1", this.e_vsname.Length, this.e_vsname) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 876
                    });
                }
                if ((this.e_vsname.Length > 80)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@e_vsname]"), "MaxLength", "80", this.e_vsname.Length, this.e_vsname) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 876
                    });
                }
            }
        }
        
        public void ValidateE_vsverid(ValidationContext ctx, string path = null) {
            if ((this.e_vsverid != null)) {
                if ((this.e_vsverid.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@e_vsverid]"), "MinLength", "1", this.e_vsverid.Length, this.e_vsverid) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 877
                    });
                }
                if ((this.e_vsverid.Length > 80)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@e_vsverid]"), "MaxLength", "80", this.e_vsverid.Length, this.e_vsverid) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 877
                    });
                }
            }
        }

        /// <summary>
        /// Excluded from XML and database mapping; a plain get and set with no change notification.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return this._Block;
            }
            set {
                this._Block = value;
            }
        }

        /// <summary>
        /// Never returns null: the first read creates and stores an empty AccessControl, and later
        /// reads return that same object. There is no setter, so changes go through the returned
        /// object.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                return this._AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }

        /// <summary>
        /// Created lazily in the same way, but kept apart from AccessControl.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                return this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }

        /// <summary>
        /// Applies one action by matching action.Path exactly against a field name, character by
        /// character. A null Path becomes "" and, like any unknown path, changes nothing. Example:
        /// "ver_ds" has length 6 and starts with "ver_", so it reaches the branch that checks 'd'
        /// and 's'.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            string path = action.Path ?? "";
            if ((path.Length == 4) && (path[0] == 'V') && (path[1] == 'E') && (path[2] == 'T') && (path[3] == 'A')) {
                // insert appends the action's values to the end of VETA, so VETA must be non-null
                // here. Action kinds other than insert, update and delete do nothing.
                if ((action.ActionKind == "insert")) {
                    this.VETA.AddRange(action.GetValues<typ_kuVetaType>());
                }
                else if ((action.ActionKind == "update")) {
                    // Update goes through the action's child blocks to the item of VETA found by
                    // the action's key.
                    action.ChildBlocks.ApplyChanges<typ_kuVetaType>(this.VETA.GetValue(action.Key, x => x.klic + " " + x.idku));
                }
                else if ((action.ActionKind == "delete")) {
                    // Finds the item by the same key expression GetActions uses, so klic "A" and
                    // idku "7" give the key "A 7"; the found item is then passed to
                    // BindingList.Remove.
                    var newValue_VETA = this.VETA.GetValue(action.Key, x => x.klic + " " + x.idku);
                    this.VETA.Remove(newValue_VETA);
                }
            }
            else if ((path.Length == 7) && (path[0] == 'd') && (path[1] == 'a') && (path[2] == 't') && (path[3] == '_') && (path[4] == 'g') && (path[5] == 'e') && (path[6] == 'n')) {
                // Takes the date from the action's first value choice; the setter raises
                // PropertyChanged only if the date differs.
                this.dat_gen = action.Value._choice_0.DateValue.Value;
            }
            else if (path.Length >= 1 && path[0] == 'c') {
                if ((path.Length == 7) && (path[1] == 'a') && (path[2] == 's') && (path[3] == '_') && (path[4] == 'g') && (path[5] == 'e') && (path[6] == 'n')) {
                    this.cas_gen = action.Value._choice_0.TimeValue.Value;
                }
                else if ((path.Length == 8) && (path[1] == 'i') && (path[2] == 's') && (path[3] == '_') && (path[4] == 'k') && (path[5] == 'l') && (path[6] == 'i') && (path[7] == 'c')) {
                    this.cis_klic = action.Value._choice_0.StringValue;
                }
            }
            else if (path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_') {
                if ((path.Length == 8) && (path[4] == 'n') && (path[5] == 'c') && (path[6] == 'l') && (path[7] == 'p')) {
                    this.ver_nclp = action.Value._choice_0.StringValue;
                }
                else if ((path.Length == 6) && (path[4] == 'd') && (path[5] == 's')) {
                    this.ver_ds = action.Value._choice_0.StringValue;
                }
            }
            else if ((path.Length == 8) && (path[0] == 'u') && (path[1] == 'z') && (path[2] == 'i') && (path[3] == 'v') && (path[4] == 'a') && (path[5] == 't') && (path[6] == 'e') && (path[7] == 'l')) {
                this.uzivatel = action.Value._choice_0.StringValue;
            }
            else if (path.Length >= 4 && path[0] == 'e' && path[1] == '_' && path[2] == 'v' && path[3] == 's') {
                if ((path.Length == 6) && (path[4] == 'i') && (path[5] == 'd')) {
                    this.e_vsid = action.Value._choice_0.StringValue;
                }
                else if ((path.Length == 8) && (path[4] == 'n') && (path[5] == 'a') && (path[6] == 'm') && (path[7] == 'e')) {
                    this.e_vsname = action.Value._choice_0.StringValue;
                }
                else if ((path.Length == 9) && (path[4] == 'v') && (path[5] == 'e') && (path[6] == 'r') && (path[7] == 'i') && (path[8] == 'd')) {
                    this.e_vsverid = action.Value._choice_0.StringValue;
                }
            }
        }

        /// <summary>
        /// Untyped interface entry point; the cast throws InvalidCastException for any other type,
        /// while null passes through as null.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, (_typ_kuType)newVersion);
        }
        
        /// <summary>
        /// Treats this as the old version and returns the actions that turn it into newVersion.
        /// With a null newVersion, this becomes the new side: a create action is added, then a
        /// blank instance with VETA null is diffed against this. Example: if only ver_ds = "4" is
        /// set, the result is the create action, the VETA collection comparison and an update of
        /// ver_ds from null to "4".
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, _typ_kuType newVersion) {
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            _typ_kuType oldVersion = this;
            if ((newVersion == null)) {
                oldVersion = new _typ_kuType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            // Items are matched between the two lists by klic + " " + idku, the same key
            // ProcessDocumentAction uses for update and delete, so both methods agree on which
            // item an action refers to.
            actions.AddObjectCollectionUpdate(ctx, "VETA", oldVersion.VETA, newVersion.VETA, a => a.klic + " " + a.idku);
            // Each scalar gets an update only when the two values differ by !=; strings compare by
            // value, so two separately built "a" strings produce no action.
            if (oldVersion.dat_gen != newVersion.dat_gen)actions.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
            if (oldVersion.cas_gen != newVersion.cas_gen)actions.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
            if (oldVersion.ver_nclp != newVersion.ver_nclp)actions.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
            if (oldVersion.ver_ds != newVersion.ver_ds)actions.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
            if (oldVersion.uzivatel != newVersion.uzivatel)actions.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
            if (oldVersion.cis_klic != newVersion.cis_klic)actions.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
            if (oldVersion.e_vsid != newVersion.e_vsid)actions.AddUpdate("e_vsid", oldVersion.e_vsid, newVersion.e_vsid);
            if (oldVersion.e_vsname != newVersion.e_vsname)actions.AddUpdate("e_vsname", oldVersion.e_vsname, newVersion.e_vsname);
            if (oldVersion.e_vsverid != newVersion.e_vsverid)actions.AddUpdate("e_vsverid", oldVersion.e_vsverid, newVersion.e_vsverid);
            return actions;
        }

        /// <summary>
        /// Optional, repeating child element, written as elements rather than as attributes like
        /// the scalars.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "VETA")]
        [obvaRel.Util.FieldAttribute(Label = "VETA", Optional = true, NodeUri = "_typ_kuType:VETA", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName = "VETA")]
        public System.ComponentModel.BindingList<Dasta4.typ_kuVetaType> VETA {
            get {
                return this._VETA;
            }
            // Assigning the same list does nothing. Any other assignment, including null, raises
            // PropertyChanged for "VETA".
            set {
                if ((value != this._VETA)) {
                    this._VETA = value;
                    // For a new non-null list, each existing item's __Parent is set to this, and a
                    // ListChanged handler is attached for later changes.
                    if ((value != null)) {
                        foreach (Dasta4.typ_kuVetaType __item in value) {
                            __item.__Parent = this;
                        }
                        this.VETA.ListChanged += delegate(object sender, ListChangedEventArgs e) {
                            // Example: Add(item) raises ItemAdded with NewIndex at the item's
                            // position, so value[NewIndex] is the new item, which gets this as
                            // parent; null items are skipped. Every list change, of any kind, also
                            // calls NotifyListener with "VETA".
                            if (((e.ListChangedType == ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("VETA"));
                        }
                        ;
                    }
                    this.NotifyPropertyChanged("VETA");
                }
            }
        }

        /// <summary>
        /// Required by FieldAttribute but nullable so absence can be held and reported; the setter
        /// compares with != and notifies only on a change.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "dat_gen")]
        [obvaRel.Util.FieldAttribute(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_typ_kuType:dat_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen {
            get {
                return this._dat_gen;
            }
            set {
                if ((value != this._dat_gen)) {
                    this._dat_gen = value;
                    this.NotifyPropertyChanged("dat_gen");
                }
            }
        }

        /// <summary>
        /// Same required-but-nullable pattern as dat_gen, for the time.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "cas_gen")]
        [obvaRel.Util.FieldAttribute(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_typ_kuType:cas_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen {
            get {
                return this._cas_gen;
            }
            set {
                if ((value != this._cas_gen)) {
                    this._cas_gen = value;
                    this.NotifyPropertyChanged("cas_gen");
                }
            }
        }

        /// <summary>
        /// The setter accepts any length; the 1 to 8 limit in FieldAttribute is enforced only as a
        /// violation when ValidateVer_nclp runs.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ver_nclp")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "ver_nclp")]
        [obvaRel.Util.FieldAttribute(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_typ_kuType:ver_nclp", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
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

        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ver_ds")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "ver_ds")]
        [obvaRel.Util.FieldAttribute(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_typ_kuType:ver_ds", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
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

        /// <summary>
        /// Optional, with 1 to 50 characters; the setter uses the same change-only notification.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "uzivatel")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "uzivatel")]
        [obvaRel.Util.FieldAttribute(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_typ_kuType:uzivatel", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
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

        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "cis_klic")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "cis_klic")]
        [obvaRel.Util.FieldAttribute(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_typ_kuType:cis_klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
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
        /// Optional, with 1 to 80 characters; like the other strings, the setter accepts any value
        /// and leaves length checks to validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "e_vsid")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsid")]
        [obvaRel.Util.FieldAttribute(Label = "e_vsid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_typ_kuType:e_vsid", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string e_vsid {
            get {
                return this._e_vsid;
            }
            set {
                if ((value != this._e_vsid)) {
                    this._e_vsid = value;
                    this.NotifyPropertyChanged("e_vsid");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "e_vsname")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsname")]
        [obvaRel.Util.FieldAttribute(Label = "e_vsname", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_typ_kuType:e_vsname", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string e_vsname {
            get {
                return this._e_vsname;
            }
            set {
                if ((value != this._e_vsname)) {
                    this._e_vsname = value;
                    this.NotifyPropertyChanged("e_vsname");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "e_vsverid")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsverid")]
        [obvaRel.Util.FieldAttribute(Label = "e_vsverid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_typ_kuType:e_vsverid", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string e_vsverid {
            get {
                return this._e_vsverid;
            }
            set {
                if ((value != this._e_vsverid)) {
                    this._e_vsverid = value;
                    this.NotifyPropertyChanged("e_vsverid");
                }
            }
        }
        
        /// <summary>
        /// Back-reference to the owning object, excluded from XML and database mapping, with a
        /// plain get and set and no notification. This class's VETA setter and ListChanged handler
        /// set the same property on its items.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "_typ_kuType:__Parent")]
        public object __Parent {
            get {
                return this._Parent;
            }
            set {
                this._Parent = value;
            }
        }

        /// <summary>
        /// Copies this into dest, using ctx to keep shared and cyclic references intact. Scalars go
        /// through CopyToAtomic, and VETA items are copied into the instances ctx.GetInstance
        /// supplies for them. A null or empty source VETA leaves dest.VETA as it was. AfterCopy
        /// runs last.
        /// </summary>
        public _typ_kuType CopyTo(_typ_kuType dest, MappingContext ctx) {
            // When Add returns false, dest was already recorded in this context, so the method
            // returns it unchanged instead of copying it again.
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            this.CopyToAtomic(dest);
            if (((this.VETA != null) 
                        && this.VETA.Any())) {
                // The copies form a new BindingList assigned through the setter, so their __Parent
                // becomes dest.
                dest.VETA = this.VETA.Select(o=>o.CopyTo(ctx.GetInstance<typ_kuVetaType>(o), ctx)).ToBindingList();
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Uses a fresh instance and a fresh context, so nothing is shared with earlier copies. If
        /// this VETA is empty, the clone keeps the empty list from its own constructor.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new _typ_kuType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the nine scalar fields, through the setters, so dest raises PropertyChanged
        /// for each one that changes; VETA and __Parent are left alone.
        /// </summary>
        public _typ_kuType CopyToAtomic(_typ_kuType dest) {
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
        /// Checks every klic in DataProvider.CiselnikDs.TYP_KU.VETA against the typku or typ_ku
        /// validators of six other types and writes one Trace line per failing key and type; it
        /// returns nothing. Each key gets a fresh ValidationContext so earlier violations don't
        /// repeat in later messages. One instance per type is reused, since only the key field
        /// changes.
        /// </summary>
        public static void ValidateKeys() {
            // Each message has the same shape: the type's qualified field name, the
            // MappedStandaloneMessage texts joined by ", ", then "(TYP_KU.klic: " and the key.
            Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_zType ku_zType = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_zType();
            foreach (var itr in DataProvider.CiselnikDs.TYP_KU.VETA) {
                var o = itr;
                ku_zType.typku = o.klic;
                var ctx = new ValidationContext();
                ku_zType.ValidateTypku(ctx);
                if (ctx.Violations.Any()) {
                    System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:typku: " + ctx.Violations.Select(oo => oo.MappedStandaloneMessage).Join(", ") + " (TYP_KU.klic: " + o.klic + ")");
                }
            }
            urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubh_vType ku_z_propz_prubh_vType = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubh_vType();
            foreach (var itr in DataProvider.CiselnikDs.TYP_KU.VETA) {
                var o = itr;
                ku_z_propz_prubh_vType.typku = o.klic;
                var ctx = new ValidationContext();
                ku_z_propz_prubh_vType.ValidateTypku(ctx);
                if (ctx.Violations.Any()) {
                    System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_vType:typku: " + ctx.Violations.Select(oo => oo.MappedStandaloneMessage).Join(", ") + " (TYP_KU.klic: " + o.klic + ")");
                }
            }
            urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_oType ku_oType = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_oType();
            foreach (var itr in DataProvider.CiselnikDs.TYP_KU.VETA) {
                var o = itr;
                ku_oType.typku = o.klic;
                var ctx = new ValidationContext();
                ku_oType.ValidateTypku(ctx);
                if (ctx.Violations.Any()) {
                    System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_oType:typku: " + ctx.Violations.Select(oo => oo.MappedStandaloneMessage).Join(", ") + " (TYP_KU.klic: " + o.klic + ")");
                }
            }
            urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_o_vypisType ku_o_vypisType = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_o_vypisType();
            foreach (var itr in DataProvider.CiselnikDs.TYP_KU.VETA) {
                var o = itr;
                // A list-valued field is cleared before each key so exactly one value is validated
                // at a time; without the Clear, earlier keys would be checked again on every pass.
                ku_o_vypisType.typ_ku.Clear();
                ku_o_vypisType.typ_ku.Add(o.klic);
                var ctx = new ValidationContext();
                ku_o_vypisType.ValidateTyp_ku(ctx);
                if (ctx.Violations.Any()) {
                    System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_vypisType:typ_ku: " + ctx.Violations.Select(oo => oo.MappedStandaloneMessage).Join(", ") + " (TYP_KU.klic: " + o.klic + ")");
                }
            }
            urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_o_soupisType ku_o_soupisType = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_o_soupisType();
            foreach (var itr in DataProvider.CiselnikDs.TYP_KU.VETA) {
                var o = itr;
                // Same single-value reset for the list on ku_o_soupisType.
                ku_o_soupisType.typ_ku.Clear();
                ku_o_soupisType.typ_ku.Add(o.klic);
                var ctx = new ValidationContext();
                ku_o_soupisType.ValidateTyp_ku(ctx);
                if (ctx.Violations.Any()) {
                    System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_soupisType:typ_ku: " + ctx.Violations.Select(oo => oo.MappedStandaloneMessage).Join(", ") + " (TYP_KU.klic: " + o.klic + ")");
                }
            }
            urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_aType ku_aType = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_aType();
            foreach (var itr in DataProvider.CiselnikDs.TYP_KU.VETA) {
                var o = itr;
                ku_aType.typku = o.klic;
                var ctx = new ValidationContext();
                ku_aType.ValidateTypku(ctx);
                if (ctx.Violations.Any()) {
                    System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_aType:typku: " + ctx.Violations.Select(oo => oo.MappedStandaloneMessage).Join(", ") + " (TYP_KU.klic: " + o.klic + ")");
                }
            }
        }
        
        /// <summary>
        /// Joins VETA items, each through its own ToString, and then the scalars in declaration
        /// order, leaving out empty entries. Example: ver_nclp "A", ver_ds "B", all else null and
        /// VETA empty gives "A, B"; a null date turns into "" and is dropped.
        /// </summary>
        public override string ToString() {
            string[] values = new string[] {
                    ((this.VETA == null) 
                            ? "" : this.VETA.Select(o=>$"{o}").Join(", ")),
                    "" + this.dat_gen,
                    "" + this.cas_gen,
                    "" + (this.ver_nclp ?? ""),
                    "" + (this.ver_ds ?? ""),
                    "" + (this.uzivatel ?? ""),
                    "" + (this.cis_klic ?? ""),
                    "" + (this.e_vsid ?? ""),
                    "" + (this.e_vsname ?? ""),
                    "" + (this.e_vsverid ?? "")};
            // Dropping empty strings also hides a field set to "", so "" and null look the same in
            // the output.
            return string.Join(", ", values.Where(s => !String.IsNullOrEmpty(s)));
        }
        
        /// <summary>
        /// Builds a Node tree for this record, creating ctx and _n when they are not passed in. If
        /// this object was already mapped in the same ctx, its earlier node's children are copied
        /// into _n and the walk stops there. This keeps shared or cyclic references from being
        /// expanded again.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new MappingContextBase();
            }
            if ((_n == null)) {
                _n = new Node() {
                    Name = "_typ_kuType"
                };
            }
            Node _n2;
            if (ctx.TryGetNode(this, out _n2)) {
                _n.AddChildrenFromTypeNode(_n2);
                return _n;
            }
            // Registered before any children are added, so a descendant that points back to this
            // finds the node through TryGetNode instead of recursing.
            ctx.AddNode(this, _n);
            // The four required fields are always added with MinOccurs 1, even when null; a null
            // field gets Value "" and ValueObj null.
            _n.Add(new Node() {
                        Name = "dat_gen",
                        Label = "dat_gen",
                        Value = "" + this.dat_gen,
                        ValueObj = this.dat_gen,
                        MinOccurs = 1,
                        MaxOccurs = 1
                    });
            _n.Add(new Node() {
                        Name = "cas_gen",
                        Label = "cas_gen",
                        Value = "" + this.cas_gen,
                        ValueObj = this.cas_gen,
                        MinOccurs = 1,
                        MaxOccurs = 1
                    });
            _n.Add(new Node() {
                        Name = "ver_nclp",
                        Label = "ver_nclp",
                        Value = "" + (this.ver_nclp ?? ""),
                        ValueObj = this.ver_nclp,
                        MinOccurs = 1,
                        MaxOccurs = 1
                    });
            _n.Add(new Node() {
                        Name = "ver_ds",
                        Label = "ver_ds",
                        Value = "" + (this.ver_ds ?? ""),
                        ValueObj = this.ver_ds,
                        MinOccurs = 1,
                        MaxOccurs = 1
                    });
            // Optional fields are added only when non-null, with MinOccurs 0.
            if ((this.uzivatel != null)) {
                _n.Add(new Node() {
                            Name = "uzivatel",
                            Label = "uzivatel",
                            Value = "" + (this.uzivatel ?? ""),
                            ValueObj = this.uzivatel,
                            MinOccurs = 0,
                            MaxOccurs = 1
                        });
            }
            if ((this.cis_klic != null)) {
                _n.Add(new Node() {
                            Name = "cis_klic",
                            Label = "cis_klic",
                            Value = "" + (this.cis_klic ?? ""),
                            ValueObj = this.cis_klic,
                            MinOccurs = 0,
                            MaxOccurs = 1
                        });
            }
            if ((this.e_vsid != null)) {
                _n.Add(new Node() {
                            Name = "e_vsid",
                            Label = "e_vsid",
                            Value = "" + (this.e_vsid ?? ""),
                            ValueObj = this.e_vsid,
                            MinOccurs = 0,
                            MaxOccurs = 1
                        });
            }
            if ((this.e_vsname != null)) {
                _n.Add(new Node() {
                            Name = "e_vsname",
                            Label = "e_vsname",
                            Value = "" + (this.e_vsname ?? ""),
                            ValueObj = this.e_vsname,
                            MinOccurs = 0,
                            MaxOccurs = 1
                        });
            }
            if ((this.e_vsverid != null)) {
                _n.Add(new Node() {
                            Name = "e_vsverid",
                            Label = "e_vsverid",
                            Value = "" + (this.e_vsverid ?? ""),
                            ValueObj = this.e_vsverid,
                            MinOccurs = 0,
                            MaxOccurs = 1
                        });
            }
            // Each VETA item that implements ITree gets its own node named VETA, with a 0-based
            // Index and unbounded MaxOccurs, filled by the item's ToNode with the same ctx. VETA_i
            // counts only those items.
            if ((this.VETA != null)) {
                int VETA_i = 0;
                foreach (var k in this.VETA.OfType<obvaRel.Xsd.ITree>()) {
                    _n.Add(k.ToNode(new Node() {
                                    Name = "VETA",
                                    Label = "VETA",
                                    ValueObj = k,
                                    Index = VETA_i,
                                    MinOccurs = 0,
                                    MaxOccurs = int.MaxValue
                                }, ctx));
                    VETA_i = (VETA_i + 1);
                }
            }
            // Set last so the node refers to this object even when a prepared _n was passed in.
            _n.ValueObj = this;
            return _n;
        }
    }
}
#pragma warning restore 1591
