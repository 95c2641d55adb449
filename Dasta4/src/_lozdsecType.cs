/*
 * Holds one record of a schema type: nine scalar attributes and a list of VETA child records, with
 * reading and writing of XML, schema checks, change tracking, copying and tree building. XML is
 * read by the static Deserialize overloads, which all funnel into the reader-based one, and
 * written through Serialize or SerializeAsElement. Property setters raise PropertyChanged and
 * forward to NotifyListener, and the VETA setter links each child back to this object through
 * __Parent. GetActions compares two instances and builds a list of changes, and
 * ProcessDocumentAction applies one such change by its path. Validate adds violations to a shared
 * ValidationContext rather than throwing.
 */
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4 {
    
    
    /// <summary>
    /// Maps to the element or type name "_lozdsecType" with an empty namespace, the same name
    /// SerializeAsElement writes and ToNode uses for a new node.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="_lozdsecType", Namespace="")]
    [obvaRel.Util.FieldAttribute(NodeUri="_lozdsecType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public class _lozdsecType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<_lozdsecType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Filled on first read of AccessControl; no code here assigns it otherwise.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        /// <summary>
        /// Same lazy filling as _AccessControl, through the AccessControlPrev getter.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>
        /// Only the parameterless constructor creates this list; the bool constructor leaves it
        /// null until something assigns VETA.
        /// </summary>
        protected System.ComponentModel.BindingList<Dasta4.lozdsecVetaType> _VETA;
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_gen;
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Time> _cas_gen;
        protected string _ver_nclp;
        protected string _ver_ds;
        protected string _uzivatel;
        protected string _cis_klic;
        protected string _e_vsid;
        protected string _e_vsname;
        protected string _e_vsverid;
        /// <summary>
        /// Plain storage behind Block, with no notification and no part in XML, copying or
        /// comparison.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
        
        /// <summary>
        /// Back reference to the owning object, stored without notification and left out of copying
        /// and comparison.
        /// </summary>
        private object _z__Parent;
        
        /// <summary>
        /// Assigns VETA through the property, so an empty list is already in place, with its
        /// ListChanged handler attached, before InitDefaults runs.
        /// </summary>
        public _lozdsecType() {
            this.VETA = new System.ComponentModel.BindingList<Dasta4.lozdsecVetaType>();
            this.InitDefaults();
        }
        
        /// <summary>
        /// Creates no VETA list, so VETA stays null; GetActions uses this form with false to get a
        /// blank instance to compare against.
        /// </summary>
        public _lozdsecType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Empty here; a virtual hook for derived types, called by the parameterless constructor
        /// and by the bool constructor when it is passed true.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// CallerMemberName supplies the setter's property name, so a call from the ver_ds setter
        /// reports "ver_ds".
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            // An exception thrown by a subscriber is caught and written to the trace, so one
            // failing handler cannot abort the setter that raised the event.
            try {
                if ((this.PropertyChanged != null)) {
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            // Runs after the event, whether or not a handler threw, so the listener always sees
            // the change.
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only attributes and child elements into an element that the caller has already
        /// opened. All attributes go out before any VETA element, because XmlWriter accepts
        /// attributes only before the element has content.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // Nullable Date and Time values are turned into text by XmlConvertAtomic before they
            // are written.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.e_vsid, "e_vsid", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.e_vsname, "e_vsname", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.e_vsverid, "e_vsverid", "");
            // A null list writes no VETA elements; an empty list also writes none, so the two
            // cases give the same XML.
            if ((this.VETA != null)) {
                foreach (obvaRel.Util.INativeSerializable o in this.VETA) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, o, "VETA", "");
                }
            }
        }
        
        /// <summary>
        /// Wraps Serialize in a start and end tag named "_lozdsecType" with an empty namespace;
        /// Serialize itself writes no tag of its own.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("_lozdsecType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the start tag of the element. Attributes are read first, then
        /// child VETA elements, and the method returns with the reader moved past the element's end
        /// tag.
        /// </summary>
        public static Dasta4._lozdsecType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // The parameterless constructor gives the object an empty VETA list, so an element
            // with no content still ends up with a non-null list.
            Dasta4._lozdsecType o = new Dasta4._lozdsecType();
            // Each attribute is read only if present, and its parse runs inside xr.Try along with
            // a schema reference, so what happens with a bad value is left to the reader.
            if (xr.MoveToAttribute("dat_gen", "")) {
                xr.Try(() => {
                    o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            }
            if (xr.MoveToAttribute("cas_gen", "")) {
                xr.Try(() => {
                    o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString());
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            }
            if (xr.MoveToAttribute("ver_nclp", "")) {
                xr.Try(() => {
                    o.ver_nclp = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            }
            if (xr.MoveToAttribute("ver_ds", "")) {
                xr.Try(() => {
                    o.ver_ds = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            }
            if (xr.MoveToAttribute("uzivatel", "")) {
                xr.Try(() => {
                    o.uzivatel = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            }
            if (xr.MoveToAttribute("cis_klic", "")) {
                xr.Try(() => {
                    o.cis_klic = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            }
            if (xr.MoveToAttribute("e_vsid", "")) {
                xr.Try(() => {
                    o.e_vsid = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            }
            if (xr.MoveToAttribute("e_vsname", "")) {
                xr.Try(() => {
                    o.e_vsname = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            }
            if (xr.MoveToAttribute("e_vsverid", "")) {
                xr.Try(() => {
                    o.e_vsverid = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            }
            // Returns the reader from the last attribute to the element node itself, so that
            // IsEmptyElement and Depth describe the element.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // Depth of the container's start tag, kept so that the recovery loop below can
                // stop on the matching end tag at the same depth.
                int startDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps off the start tag to the first child node.
                xr.Read();
                // Children are gathered in a fresh list and assigned once at the end, so the VETA
                // setter sets __Parent on all of them and attaches its handler one time.
                System.ComponentModel.BindingList<Dasta4.lozdsecVetaType> __VETA = new System.ComponentModel.BindingList<Dasta4.lozdsecVetaType>();
                // Keeps reading while the current node is a VETA element in the empty namespace;
                // the first node of any other kind or name ends the loop.
                while (Dasta4.lozdsecVetaType.CanDeserialize(xr, "VETA", "")) {
                    __VETA.Add(Dasta4.lozdsecVetaType.Deserialize(xr));
                }
                o.VETA = __VETA;
                // After the loop the reader should be on the container's end tag. Example: for
                // <x><VETA/><Z/></x> the loop stops on Z, an UnexpectedNodeException is recorded,
                // and reads continue until the end tag of x, which is at startDepth.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    obvaRel.Xsd.UnexpectedNodeException ___e = new obvaRel.Xsd.UnexpectedNodeException(xr);
                    ___e.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd";
                    ___e.XsdLineNr = 490;
                    xr.AddException(___e);
                    // Skips every remaining node inside this element. The reader must land on the
                    // end tag at startDepth so that the Read below leaves the element.
                    while ((xr.Read() && (xr.Depth != startDepth))) {
                    }
                }
            }
            else {
                // A self-closing element has no children, so only the parsing-start call is made
                // and VETA keeps the constructor's empty list.
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the self-closing tag, onto whatever follows the
            // element.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Parses a whole document from a stream. Errors are collected in the reader rather than
        /// thrown directly, then raised together by ThrowExceptionsIfAny.
        /// </summary>
        public static Dasta4._lozdsecType Deserialize(System.IO.Stream sr, string path=null) {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                Dasta4._lozdsecType o = null;
                try {
                    o = Dasta4._lozdsecType.Deserialize(xr);
                    // Any content left after the root element is recorded as a
                    // NotFullyParsedException instead of being silently ignored.
                    if (!xr.EOF) {
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception exc) {
                    xr.AddException(exc);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        /// <summary>
        /// Encodes the text as UTF-8 bytes and parses them through the stream overload, with no
        /// path.
        /// </summary>
        public static Dasta4._lozdsecType Deserialize(string s) {
            return Dasta4._lozdsecType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        /// <summary>
        /// The file stream is opened for reading and disposed once parsing returns or throws.
        /// </summary>
        public static Dasta4._lozdsecType DeserializeFromFile(string path) {
            using (System.IO.FileStream sr = System.IO.File.OpenRead(path)) {
                return Dasta4._lozdsecType.Deserialize(sr);
            }
        }
        
        /// <summary>
        /// Only the file read is asynchronous: the whole file is copied into memory first, and then
        /// parsed synchronously.
        /// </summary>
        public static async System.Threading.Tasks.Task<Dasta4._lozdsecType> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fileStream = System.IO.File.OpenRead(path)) {
                    await fileStream.CopyToAsync(ms);
                    // CopyToAsync leaves the memory stream's position at its end, so it is rewound
                    // to 0; without this the parser would see an empty stream.
                    ms.Position = 0L;
                    return Dasta4._lozdsecType.Deserialize(ms);
                }
            }
        }
        
        /// <summary>
        /// True only when the reader is on an element whose local name and namespace both match
        /// exactly; a matching end tag or a text node gives false.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element));
        }
        
        /// <summary>
        /// Adds violations to ctx instead of throwing. When anonymous is true, this record's own
        /// path segment is built here from a counter kept in ctx.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, System.Nullable<int> index=0) {
            // With calledFromDerived true, both the before-hook and the final ctx.Validate call
            // are skipped, and only the per-field checks run.
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            if (anonymous) {
                // Takes a zero-based count from ctx and adds one for the path. Example: path
                // "root" with a count of 0 gives "root/lozdsec[1]", and with path null it gives
                // "lozdsec[1]".
                index = ctx.GetCountOfElementAndIncrement("lozdsec");
                path = ((((path == null) 
                            ? "" : (path + "/")) 
                            + "lozdsec") 
                            + (index.HasValue ? ("[" + (index.Value + 1)) + "]" : ""));
            }
            // Children are checked first, then the attributes in the order they are written by
            // Serialize.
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
        /// Each child is validated with a one-based path segment and a zero-based index. Example:
        /// the second item under "root/lozdsec[1]" gets the path "root/lozdsec[1]/VETA[2]" and the
        /// index 1.
        /// </summary>
        public void ValidateVETA(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            // Both a null list and an empty list produce no violations, because the list is
            // optional.
            if (((this.VETA != null) 
                        && (System.Linq.Enumerable.Count(this.VETA) > 0))) {
                int j = 0;
                foreach (Dasta4.lozdsecVetaType o in this.VETA) {
                    o.Validate(ctx, (((path == null) 
                                    ? "" : (path + "/")) 
                                    + ("VETA[" + (j + 1))) + "]", false, false, j);
                    // Advances the position that is used for the next child's path and index.
                    j = (j + 1);
                }
            }
        }
        
        /// <summary>
        /// dat_gen is required: a null value adds a single "Required" violation, and a present
        /// value is not checked further here.
        /// </summary>
        public void ValidateDat_gen(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.dat_gen.HasValue) {
            }
            else {
                // The attribute part is appended to the path as is. Example: the path
                // "a/lozdsec[1]" gives "a/lozdsec[1][@dat_gen]", and a null path gives
                // "[@dat_gen]".
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@dat_gen]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
                            XsdLineNr = 869});
            }
        }
        
        /// <summary>
        /// Same required check as ValidateDat_gen, applied to cas_gen.
        /// </summary>
        public void ValidateCas_gen(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.cas_gen.HasValue) {
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@cas_gen]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
                            XsdLineNr = 870});
            }
        }
        
        /// <summary>
        /// ver_nclp is required and must be 1 to 8 characters long. Null gives "Required", the
        /// empty string gives "MinLength" with the length 0, and a 9-character value gives
        /// "MaxLength" with the length 9.
        /// </summary>
        public void ValidateVer_nclp(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.ver_nclp != null)) {
                if ((this.ver_nclp.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_nclp]"), "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
                                XsdLineNr = 871});
                }
                // The length checks are independent, but no length can be both below 1 and above
                // 8, so at most one of them fires.
                if ((this.ver_nclp.Length > 8)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_nclp]"), "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
                                XsdLineNr = 871});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_nclp]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
                            XsdLineNr = 871});
            }
        }
        
        /// <summary>
        /// Same rules as ver_nclp: required, and 1 to 8 characters long.
        /// </summary>
        public void ValidateVer_ds(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.ver_ds != null)) {
                if ((this.ver_ds.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_ds]"), "MinLength", "1", this.ver_ds.Length, this.ver_ds) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
                                XsdLineNr = 872});
                }
                if ((this.ver_ds.Length > 8)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_ds]"), "MaxLength", "8", this.ver_ds.Length, this.ver_ds) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
                                XsdLineNr = 872});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_ds]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
                            XsdLineNr = 872});
            }
        }
        
        /// <summary>
        /// uzivatel is optional: null adds nothing, while a value that is present must be 1 to 50
        /// characters long.
        /// </summary>
        public void ValidateUzivatel(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.uzivatel != null)) {
                if ((this.uzivatel.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@uzivatel]"), "MinLength", "1", this.uzivatel.Length, this.uzivatel) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
                                XsdLineNr = 873});
                }
                if ((this.uzivatel.Length > 50)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@uzivatel]"), "MaxLength", "50", this.uzivatel.Length, this.uzivatel) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
                                XsdLineNr = 873});
                }
            }
        }
        
        /// <summary>
        /// Optional like uzivatel, with the same limit of 1 to 50 characters.
        /// </summary>
        public void ValidateCis_klic(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.cis_klic != null)) {
                if ((this.cis_klic.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@cis_klic]"), "MinLength", "1", this.cis_klic.Length, this.cis_klic) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
                                XsdLineNr = 874});
                }
                if ((this.cis_klic.Length > 50)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@cis_klic]"), "MaxLength", "50", this.cis_klic.Length, this.cis_klic) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
                                XsdLineNr = 874});
                }
            }
        }
        
        /// <summary>
        /// Optional; a value that is present must be 1 to 80 characters long.
        /// </summary>
        public void ValidateE_vsid(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.e_vsid != null)) {
                if ((this.e_vsid.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@e_vsid]"), "MinLength", "1", this.e_vsid.Length, this.e_vsid) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
                                XsdLineNr = 875});
                }
                if ((this.e_vsid.Length > 80)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@e_vsid]"), "MaxLength", "80", this.e_vsid.Length, this.e_vsid) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
                                XsdLineNr = 875});
                }
            }
        }
        
        /// <summary>
        /// Optional; a value that is present must be 1 to 80 characters long, as for e_vsid.
        /// </summary>
        public void ValidateE_vsname(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.e_vsname != null)) {
                if ((this.e_vsname.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@e_vsname]"), "MinLength", "1", this.e_vsname.Length, this.e_vsname) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
                                XsdLineNr = 876});
                }
                if ((this.e_vsname.Length > 80)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@e_vsname]"), "MaxLength", "80", this.e_vsname.Length, this.e_vsname) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
                                XsdLineNr = 876});
                }
            }
        }
        
        /// <summary>
        /// Optional; a value that is present must be 1 to 80 characters long, as for e_vsid and
        /// e_vsname.
        /// </summary>
        public void ValidateE_vsverid(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.e_vsverid != null)) {
                if ((this.e_vsverid.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@e_vsverid]"), "MinLength", "1", this.e_vsverid.Length, this.e_vsverid) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
                                XsdLineNr = 877});
                }
                if ((this.e_vsverid.Length > 80)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@e_vsverid]"), "MaxLength", "80", this.e_vsverid.Length, this.e_vsverid) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
                                XsdLineNr = 877});
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            // Returns the stored value, which may be null, and creates nothing.
            get {
                return this._Block;
            }
            set {
                this._Block = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // The getter never returns null: it creates and stores an instance on first read, and
            // later reads return that same instance. There is no setter.
            get {
                if ((this._AccessControl == null)) {
                    return (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
                }
                else {
                    return this._AccessControl;
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            // Same lazy creation as AccessControl, with a separate instance of its own.
            get {
                if ((this._AccessControlPrev == null)) {
                    return (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
                }
                else {
                    return this._AccessControlPrev;
                }
            }
        }
        
        /// <summary>
        /// Applies one change, chosen by action.Path, which is compared character by character
        /// against the known field names. A null path is treated as "", and a path that matches no
        /// name changes nothing.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            string path = ((action.Path == null) ? "" : action.Path);
            // The path "VETA" addresses the child list. Within it, action.ActionKind selects
            // insert, update or delete; any other kind falls through to the return without
            // changing anything.
            if ((((((path.Length == 4) 
                        && (path[0] == 'V')) 
                        && (path[1] == 'E')) 
                        && (path[2] == 'T')) 
                        && (path[3] == 'A'))) {
                if ((action.ActionKind == "insert")) {
                    this.VETA.AddRange(action.GetValues<Dasta4.lozdsecVetaType>());
                }
                else {
                    if ((action.ActionKind == "update")) {
                        // Finds the child whose klic matches action.Key, with a null klic treated
                        // as "", and applies the action's child blocks to that child.
                        action.ChildBlocks.ApplyChanges<Dasta4.lozdsecVetaType>(this.VETA.GetValue<Dasta4.lozdsecVetaType, string>(action.Key, x => (x.klic ?? "")));
                    }
                    else {
                        if ((action.ActionKind == "delete")) {
                            // Looks up the child by the same key rule as update and then removes
                            // it from the list.
                            Dasta4.lozdsecVetaType el = this.VETA.GetValue<Dasta4.lozdsecVetaType, string>(action.Key, x => (x.klic ?? ""));
                            this.VETA.Remove(el);
                        }
                    }
                }
                // A VETA path never falls through to the field checks that follow.
                return;
            }
            if (((((((((path.Length == 7) 
                        && (path[0] == 'd')) 
                        && (path[1] == 'a')) 
                        && (path[2] == 't')) 
                        && (path[3] == '_')) 
                        && (path[4] == 'g')) 
                        && (path[5] == 'e')) 
                        && (path[6] == 'n'))) {
                // The date is taken from the action value's DateValue; the cas_gen branch below
                // reads TimeValue, and the string fields read StringValue.
                this.dat_gen = action.Value._choice_0.DateValue.Value;
                return;
            }
            // Paths beginning with 'c' are split by their length and remaining characters: 7
            // characters means cas_gen and 8 characters means cis_klic.
            if (((path.Length >= 1) 
                        && (path[0] == 'c'))) {
                if ((((((((path.Length == 7) 
                                && (path[1] == 'a')) 
                                && (path[2] == 's')) 
                                && (path[3] == '_')) 
                                && (path[4] == 'g')) 
                                && (path[5] == 'e')) 
                                && (path[6] == 'n'))) {
                    this.cas_gen = action.Value._choice_0.TimeValue.Value;
                    return;
                }
                if (((((((((path.Length == 8) 
                                && (path[1] == 'i')) 
                                && (path[2] == 's')) 
                                && (path[3] == '_')) 
                                && (path[4] == 'k')) 
                                && (path[5] == 'l')) 
                                && (path[6] == 'i')) 
                                && (path[7] == 'c'))) {
                    this.cis_klic = action.Value._choice_0.StringValue;
                    return;
                }
            }
            // Shared "ver_" prefix. Example: "ver_ds" has a length of 6, fails the length-8 test
            // for ver_nclp, and passes the length-6 test with 'd' and 's'.
            if ((((((path.Length >= 4) 
                        && (path[0] == 'v')) 
                        && (path[1] == 'e')) 
                        && (path[2] == 'r')) 
                        && (path[3] == '_'))) {
                if ((((((path.Length == 8) 
                                && (path[4] == 'n')) 
                                && (path[5] == 'c')) 
                                && (path[6] == 'l')) 
                                && (path[7] == 'p'))) {
                    this.ver_nclp = action.Value._choice_0.StringValue;
                    return;
                }
                if ((((path.Length == 6) 
                            && (path[4] == 'd')) 
                            && (path[5] == 's'))) {
                    this.ver_ds = action.Value._choice_0.StringValue;
                    return;
                }
            }
            if ((((((((((path.Length == 8) 
                            && (path[0] == 'u')) 
                            && (path[1] == 'z')) 
                            && (path[2] == 'i')) 
                            && (path[3] == 'v')) 
                            && (path[4] == 'a')) 
                            && (path[5] == 't')) 
                            && (path[6] == 'e')) 
                            && (path[7] == 'l'))) {
                this.uzivatel = action.Value._choice_0.StringValue;
                return;
            }
            // Shared "e_vs" prefix; the lengths 6, 8 and 9 tell apart e_vsid, e_vsname and
            // e_vsverid. Example: "e_vsname" fails the length-6 test and matches the length-8 one.
            if ((((((path.Length >= 4) 
                        && (path[0] == 'e')) 
                        && (path[1] == '_')) 
                        && (path[2] == 'v')) 
                        && (path[3] == 's'))) {
                if ((((path.Length == 6) 
                            && (path[4] == 'i')) 
                            && (path[5] == 'd'))) {
                    this.e_vsid = action.Value._choice_0.StringValue;
                    return;
                }
                if ((((((path.Length == 8) 
                                && (path[4] == 'n')) 
                                && (path[5] == 'a')) 
                                && (path[6] == 'm')) 
                                && (path[7] == 'e'))) {
                    this.e_vsname = action.Value._choice_0.StringValue;
                    return;
                }
                if (((((((path.Length == 9) 
                                && (path[4] == 'v')) 
                                && (path[5] == 'e')) 
                                && (path[6] == 'r')) 
                                && (path[7] == 'i')) 
                                && (path[8] == 'd'))) {
                    this.e_vsverid = action.Value._choice_0.StringValue;
                    return;
                }
            }
        }
        
        /// <summary>
        /// Casts to this type and calls the typed overload. A non-null object of another type
        /// throws InvalidCastException, and null goes through as a creation.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((_lozdsecType)(newVersion)));
        }
        
        /// <summary>
        /// Treats this object as the old version and newVersion as the new one, and returns one
        /// action for each difference. An unchanged field produces no action.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, Dasta4._lozdsecType newVersion) {
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            Dasta4._lozdsecType oldVersion = this;
            // Null newVersion means this object is being created. A create action is added first,
            // then the result of comparing a blank instance with this one, so every field that is
            // set here yields an update.
            if ((newVersion == null)) {
                // The bool constructor with false skips InitDefaults and creates no VETA list, so
                // the blank instance has all fields null.
                oldVersion = new _lozdsecType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            // Compares the child lists by klic, with a null klic treated as "", so matching
            // depends on keys and not on positions in the list.
            actions.AddObjectCollectionUpdate<Dasta4.lozdsecVetaType, string>(ctx, "VETA", oldVersion.VETA, newVersion.VETA, x => (x.klic ?? ""));
            // An update is needed when only one side has a value, or when both have values that
            // differ. Example: old null and new set gives true on the first test, and both null
            // gives no update.
            if (((oldVersion.dat_gen.HasValue != newVersion.dat_gen.HasValue) 
                        || (oldVersion.dat_gen.HasValue 
                        && (oldVersion.dat_gen.Value != newVersion.dat_gen.Value)))) {
                actions.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
            }
            if (((oldVersion.cas_gen.HasValue != newVersion.cas_gen.HasValue) 
                        || (oldVersion.cas_gen.HasValue 
                        && (oldVersion.cas_gen.Value != newVersion.cas_gen.Value)))) {
                actions.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
            }
            // String != compares values, not references. Example: "4.08" and "4.09" give an
            // update, null and "" give an update, and null and null do not.
            if ((oldVersion.ver_nclp != newVersion.ver_nclp)) {
                actions.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
            }
            if ((oldVersion.ver_ds != newVersion.ver_ds)) {
                actions.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
            }
            if ((oldVersion.uzivatel != newVersion.uzivatel)) {
                actions.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
            }
            if ((oldVersion.cis_klic != newVersion.cis_klic)) {
                actions.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
            }
            if ((oldVersion.e_vsid != newVersion.e_vsid)) {
                actions.AddUpdate("e_vsid", oldVersion.e_vsid, newVersion.e_vsid);
            }
            if ((oldVersion.e_vsname != newVersion.e_vsname)) {
                actions.AddUpdate("e_vsname", oldVersion.e_vsname, newVersion.e_vsname);
            }
            if ((oldVersion.e_vsverid != newVersion.e_vsverid)) {
                actions.AddUpdate("e_vsverid", oldVersion.e_vsverid, newVersion.e_vsverid);
            }
            return actions;
        }
        
        [obvaRel.Util.FieldAttribute(Label="VETA", Optional=true, NodeUri="_lozdsecType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="VETA")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="VETA")]
        public System.ComponentModel.BindingList<Dasta4.lozdsecVetaType> VETA {
            get {
                return this._VETA;
            }
            set {
                // Assigning the same list instance again does nothing: there is no extra handler
                // and no notification.
                if ((object.ReferenceEquals(value, this._VETA) != true)) {
                    this._VETA = value;
                    if ((value != null)) {
                        // Every item already in the new list gets this object as its __Parent.
                        foreach (Dasta4.lozdsecVetaType o in value) {
                            o.__Parent = this;
                        }
                        // The handler is attached to the new list only. On ItemAdded it sets the
                        // added item's parent, and for any list change it reports "VETA" to
                        // NotifyListener.
                        this.VETA.ListChanged += ((System.ComponentModel.ListChangedEventHandler)(delegate (object sender, System.ComponentModel.ListChangedEventArgs e) {
                            if ((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)) {
                                // Uses e.NewIndex to find the item just added; a null entry is
                                // skipped, so it does not cause a NullReferenceException.
                                if ((value[e.NewIndex] != null)) {
                                    value[e.NewIndex].__Parent = this;
                                }
                            }
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("VETA"));
                        }));
                    }
                    // Runs for a null list as well, so clearing VETA is still reported as a change
                    // to "VETA".
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="dat_gen", Required=true, Optional=false, NodeUri="_lozdsecType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="dat_gen")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen {
            get {
                return this._dat_gen;
            }
            set {
                // Compares the nullable values; assigning an equal value, or null over null,
                // raises no notification.
                if ((this._dat_gen != value)) {
                    this._dat_gen = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="cas_gen", Required=true, Optional=false, NodeUri="_lozdsecType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="cas_gen")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen {
            get {
                return this._cas_gen;
            }
            set {
                if ((this._cas_gen != value)) {
                    this._cas_gen = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ver_nclp")]
        [obvaRel.Util.FieldAttribute(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_lozdsecType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ver_nclp")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        public string ver_nclp {
            get {
                return this._ver_nclp;
            }
            set {
                // Equal strings raise no notification; the same pattern is used by every string
                // property below.
                if ((this._ver_nclp != value)) {
                    this._ver_nclp = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ver_ds")]
        [obvaRel.Util.FieldAttribute(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_lozdsecType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ver_ds")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        public string ver_ds {
            get {
                return this._ver_ds;
            }
            set {
                if ((this._ver_ds != value)) {
                    this._ver_ds = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Optional, unlike ver_nclp and ver_ds: Validate accepts null here and checks only the
        /// length of a value that is present.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="uzivatel")]
        [obvaRel.Util.FieldAttribute(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_lozdsecType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="uzivatel")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public string uzivatel {
            get {
                return this._uzivatel;
            }
            set {
                if ((this._uzivatel != value)) {
                    this._uzivatel = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="cis_klic")]
        [obvaRel.Util.FieldAttribute(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_lozdsecType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="cis_klic")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public string cis_klic {
            get {
                return this._cis_klic;
            }
            set {
                if ((this._cis_klic != value)) {
                    this._cis_klic = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="e_vsid")]
        [obvaRel.Util.FieldAttribute(Label="e_vsid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_lozdsecType:e_vsid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="e_vsid")]
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        public string e_vsid {
            get {
                return this._e_vsid;
            }
            set {
                if ((this._e_vsid != value)) {
                    this._e_vsid = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="e_vsname")]
        [obvaRel.Util.FieldAttribute(Label="e_vsname", MinLength=1, MaxLength=80, Optional=true, NodeUri="_lozdsecType:e_vsname", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="e_vsname")]
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        public string e_vsname {
            get {
                return this._e_vsname;
            }
            set {
                if ((this._e_vsname != value)) {
                    this._e_vsname = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="e_vsverid")]
        [obvaRel.Util.FieldAttribute(Label="e_vsverid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_lozdsecType:e_vsverid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="e_vsverid")]
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        public string e_vsverid {
            get {
                return this._e_vsverid;
            }
            set {
                if ((this._e_vsverid != value)) {
                    this._e_vsverid = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="_lozdsecType:__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        public object __Parent {
            get {
                return this._z__Parent;
            }
            set {
                this._z__Parent = value;
            }
        }
        
        /// <summary>
        /// Copies this object into dest using a shared context. If dest is already in
        /// ctx.DestInstances, it is returned unchanged, which stops repeated copying of an object
        /// that is reached more than once.
        /// </summary>
        public Dasta4._lozdsecType CopyTo(Dasta4._lozdsecType dest, obvaRel.Util.MappingContext ctx) {
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            // Scalar fields go through CopyToAtomic, so dest raises change notifications for each
            // field that differs.
            this.CopyToAtomic(dest);
            // A null or empty source list leaves dest.VETA as it is; for a new dest made by the
            // parameterless constructor, that is the empty list it already has.
            if (((this.VETA != null) 
                        && System.Linq.Enumerable.Any(this.VETA))) {
                // Each child is copied into the instance that ctx gives for it, and the result
                // becomes a new list. Assigning it through the VETA setter sets each copied
                // child's parent to dest.
                dest.VETA = System.Linq.Enumerable.Select(this.VETA, o => o.CopyTo(ctx.GetInstance<Dasta4.lozdsecVetaType>(o), ctx)).ToBindingList();
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Copies into a fresh instance with a new context, so instances from earlier copies are
        /// not reused.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new Dasta4._lozdsecType(), new obvaRel.Util.MappingContext());
        }
        
        ///<summary>
        ///Copies atomic elements and attributes
        public Dasta4._lozdsecType CopyToAtomic(Dasta4._lozdsecType dest) {
            // Only the nine scalar fields are copied here; VETA, Block, the two AccessControl
            // values and __Parent are left alone.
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
        /// Checks the VETA entries held in DataProvider.CiselnikDs.LOZDSEC against losType's
        /// dodsest rules. It reports problems only as trace lines and never throws.
        /// </summary>
        public static void ValidateKeys() {
            string[] keys = new string[] {
                    "S",
                    "F",
                    "N",
                    "B"};
            // Each of the four fixed keys must be the klic of some entry; a key that is missing is
            // written to the trace once.
            foreach (string key in keys) {
                if ((Dasta4.DataProvider.CiselnikDs.LOZDSEC.VETA.ContainsValue(key, x => x.klic) != true)) {
                    System.Diagnostics.Trace.WriteLine((("urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:dodsest: key \'" + key) 
                                    + "\' from enumeration not found in LOZDSEC.klic"));
                }
            }
            // A single losType instance is reused, and only its dodsest value changes between
            // entries.
            Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.losType o = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.losType();
            foreach (Dasta4.lozdsecVetaType e in Dasta4.DataProvider.CiselnikDs.LOZDSEC.VETA) {
                o.dodsest = e.klic;
                // A fresh context for each entry, so the violations reported belong to that entry
                // alone.
                obvaRel.Xsd.ValidationContext vctx = new obvaRel.Xsd.ValidationContext();
                o.ValidateDodsest(vctx);
                // For each entry that fails, one trace line lists all of its violation messages
                // joined by ", " together with the klic that caused them.
                if ((vctx.Violations.Any() != false)) {
                    System.Diagnostics.Trace.WriteLine((((("urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:dodsest: " + vctx.Violations.Select(xo => xo.MappedStandaloneMessage).Join(", ")) 
                                    + " (LOZDSEC.klic: ") 
                                    + e.klic) 
                                    + ")"));
                }
            }
        }
        
        /// <summary>
        /// Joins the non-empty parts with ", ". All VETA items together form one part. Example:
        /// with only ver_nclp "A" and ver_ds "B" set, the result is "A, B", since a null nullable
        /// plus "" gives "".
        /// </summary>
        public override string ToString() {
            string[] e = new string[] {
                    this.VETA == null ? "" : this.VETA.Select((xo) => xo + "").Join(", "), 
                    this.dat_gen + "", 
                    this.cas_gen + "", 
                    this.ver_nclp ?? "", 
                    this.ver_ds ?? "", 
                    this.uzivatel ?? "", 
                    this.cis_klic ?? "", 
                    this.e_vsid ?? "", 
                    this.e_vsname ?? "", 
                    this.e_vsverid ?? ""};
            return e.Where((xo) => xo != "").Join(", ");
        }
        
        /// <summary>
        /// Builds a tree of Node objects. If no ctx is given, a new MappingContextBase is used, and
        /// if no node is given, a new one named "_lozdsecType" is created.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() {
                            Name = "_lozdsecType"};
            }
            // If this object already has a node in ctx, its children are added to _n and no new
            // children are built; this stops repeated expansion when the same object is reached
            // again.
            if (ctx.TryGetNode(this, out obvaRel.Xsd.Node basedNode)) {
                _n.AddChildrenFromTypeNode(basedNode);
                return _n;
            }
            // The node is registered before its children are built, so a child that refers back to
            // this object finds it through TryGetNode.
            ctx.AddNode(this, _n);
            // The four required fields always get a node with MinOccurs 1, even when their value
            // is null.
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "dat_gen", 
                        Label = "dat_gen", 
                        Value = this.dat_gen + "", 
                        ValueObj = this.dat_gen, 
                        MinOccurs = 1, 
                        MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "cas_gen", 
                        Label = "cas_gen", 
                        Value = this.cas_gen + "", 
                        ValueObj = this.cas_gen, 
                        MinOccurs = 1, 
                        MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "ver_nclp", 
                        Label = "ver_nclp", 
                        Value = this.ver_nclp ?? "", 
                        ValueObj = this.ver_nclp, 
                        MinOccurs = 1, 
                        MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "ver_ds", 
                        Label = "ver_ds", 
                        Value = this.ver_ds ?? "", 
                        ValueObj = this.ver_ds, 
                        MinOccurs = 1, 
                        MaxOccurs = 1});
            // Optional fields get a node only when they are not null, with MinOccurs 0.
            if ((this.uzivatel != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "uzivatel", 
                            Label = "uzivatel", 
                            Value = this.uzivatel ?? "", 
                            ValueObj = this.uzivatel, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            if ((this.cis_klic != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "cis_klic", 
                            Label = "cis_klic", 
                            Value = this.cis_klic ?? "", 
                            ValueObj = this.cis_klic, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            if ((this.e_vsid != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "e_vsid", 
                            Label = "e_vsid", 
                            Value = this.e_vsid ?? "", 
                            ValueObj = this.e_vsid, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            if ((this.e_vsname != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "e_vsname", 
                            Label = "e_vsname", 
                            Value = this.e_vsname ?? "", 
                            ValueObj = this.e_vsname, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            if ((this.e_vsverid != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "e_vsverid", 
                            Label = "e_vsverid", 
                            Value = this.e_vsverid ?? "", 
                            ValueObj = this.e_vsverid, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            // Each child becomes a node named "VETA" with a zero-based Index and no upper limit on
            // its count. OfType skips null items and items that do not implement ITree, and __j
            // counts only the items that are kept.
            if ((this.VETA != null)) {
                int __j = 0;
                foreach (obvaRel.Xsd.ITree o in this.VETA.OfType<obvaRel.Xsd.ITree>()) {
                    _n.Add(o.ToNode(new obvaRel.Xsd.Node() {
                                Name = "VETA", 
                                Label = "VETA", 
                                ValueObj = o, 
                                Index = __j, 
                                MinOccurs = 0, 
                                MaxOccurs = int.MaxValue}, ctx));
                    __j = (__j + 1);
                }
            }
            // The returned node holds a reference to this object, so a caller can get from the
            // tree back to the record.
            _n.ValueObj = this;
            return _n;
        }
    }
}
