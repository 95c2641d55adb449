/*
 * Maps one XML element with nine attributes and a run of VETA child elements onto a bindable
 * object, and back again. Deserialize reads the attributes first, then collects consecutive VETA
 * elements, recording unexpected content on the reader instead of stopping; Serialize writes the
 * same attributes followed by the children. Validate walks the VETA items and then each attribute,
 * reporting required and length rules to a ValidationContext under an XPath-like path. GetActions
 * diffs two versions into document actions and ProcessDocumentAction applies such actions back,
 * while property setters raise change notifications and keep each VETA item's __Parent pointing at
 * this object.
 */
namespace Dasta4 {
    using obvaRel.Util;
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Threading.Tasks;
    using System.Runtime.Serialization;
    using System.Collections.Generic;

    using https = obvaRel.Xsd.https___ezprava_net_xsd;
    using AtomicTypes = obvaRel.Xsd.AtomicTypes;
    using obvaRel.Xsd;

    /// <summary>
    /// Each instance owns its VETA list, and items in it get __Parent set to the owner through the
    /// VETA setter. Block, AccessControl, AccessControlPrev and __Parent are excluded from XML.
    /// </summary>
    [FieldAttribute(NodeUri="_ealergenType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataContractAttribute(Name="_ealergenType", Namespace="")]
    public class _ealergenType : INativeSerializable, IValidatable, IVersioned<_ealergenType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
        /// <summary>
        /// Backing list for VETA; it should be replaced only through the VETA property, so that
        /// parent links and the ListChanged handler get wired.
        /// </summary>
        protected System.ComponentModel.BindingList<ealergenVetaType> _VETA;
        protected Nullable<AtomicTypes.Date> _dat_gen;
        protected Nullable<AtomicTypes.Time> _cas_gen;
        protected string _ver_nclp;
        protected string _ver_ds;
        protected string _uzivatel;
        protected string _cis_klic;
        protected string _e_vsid;
        protected string _e_vsname;
        protected string _e_vsverid;
        /// <summary>
        /// Default construction starts with an empty VETA list, so Deserialize and Clone see a
        /// non-null collection even when no VETA element appears.
        /// </summary>
        public _ealergenType() {
            this.VETA = new BindingList<ealergenVetaType>();
            this.InitDefaults();
        }
        /// <summary>
        /// Leaves VETA null, unlike the parameterless constructor. GetActions uses such a blank
        /// instance as the old side of a creation diff, so every field of the new side that holds a
        /// value compares unequal.
        /// </summary>
        public _ealergenType(bool initDefaults) {
            if ((initDefaults == true)) {
                this.InitDefaults();
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Handler exceptions are written to Trace and swallowed, so a failing subscriber cannot
        /// abort the setter that triggered it. NotifyListener is called afterwards whether or not
        /// anyone subscribed to PropertyChanged.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            if ((this.PropertyChanged != null)) {
                try {
                    this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
                catch (System.Exception ex) {
                    System.Diagnostics.Trace.WriteLine(ex.ToString());
                }
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Empty hook called by the parameterless constructor and by the bool constructor only when
        /// asked; being virtual, a subclass can override it to preset values.
        /// </summary>
        public virtual void InitDefaults() {
        }
        /// <summary>
        /// Writes all attributes before any VETA child because XmlWriter accepts attributes only
        /// while the start tag is still open. The caller must already have written that start tag,
        /// as SerializeAsElement does. Date and time pass through XmlConvertAtomic to get their XML
        /// text form.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
            XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
            XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp", "");
            XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds", "");
            XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel", "");
            XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic", "");
            XmlUtil.WriteAttribute(xw, this.e_vsid, "e_vsid", "");
            XmlUtil.WriteAttribute(xw, this.e_vsname, "e_vsname", "");
            XmlUtil.WriteAttribute(xw, this.e_vsverid, "e_vsverid", "");
            // A null VETA writes no children, and neither does an empty list; both are read back
            // by Deserialize as an empty list.
            if ((this.VETA != null)) {
                foreach (INativeSerializable e in this.VETA) {
                    XmlUtil.WriteSerializableElement(xw, e, "VETA", "");
                }
            }
        }
        /// <summary>
        /// Wraps Serialize in an element named _ealergenType with no namespace, the same name and
        /// namespace pair a caller would pass to CanDeserialize to read it back.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("_ealergenType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader on this object's start element. Attributes are read in a fixed order,
        /// each parse wrapped in xr.Try together with a schema reference, and an absent attribute
        /// leaves its field at the default. The reader ends one node past this element's end tag,
        /// ready for the next sibling.
        /// </summary>
        public static _ealergenType Deserialize(XmlReaderEx xr) {
            _ealergenType o = new _ealergenType();
            if (xr.MoveToAttribute("dat_gen", "")) {
                xr.Try(delegate () {
                    o.dat_gen = (Nullable<AtomicTypes.Date>)(AtomicTypes.Date.Parse(xr.ReadContentAsString()));
                }
                , "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            }
            if (xr.MoveToAttribute("cas_gen", "")) {
                xr.Try(delegate () {
                    o.cas_gen = (Nullable<AtomicTypes.Time>)(AtomicTypes.Time.Parse(xr.ReadContentAsString()));
                }
                , "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            }
            if (xr.MoveToAttribute("ver_nclp", "")) {
                xr.Try(delegate () {
                    o.ver_nclp = xr.ReadContentAsString();
                }
                , "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            }
            if (xr.MoveToAttribute("ver_ds", "")) {
                xr.Try(delegate () {
                    o.ver_ds = xr.ReadContentAsString();
                }
                , "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            }
            if (xr.MoveToAttribute("uzivatel", "")) {
                xr.Try(delegate () {
                    o.uzivatel = xr.ReadContentAsString();
                }
                , "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            }
            if (xr.MoveToAttribute("cis_klic", "")) {
                xr.Try(delegate () {
                    o.cis_klic = xr.ReadContentAsString();
                }
                , "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            }
            if (xr.MoveToAttribute("e_vsid", "")) {
                xr.Try(delegate () {
                    o.e_vsid = xr.ReadContentAsString();
                }
                , "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            }
            if (xr.MoveToAttribute("e_vsname", "")) {
                xr.Try(delegate () {
                    o.e_vsname = xr.ReadContentAsString();
                }
                , "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            }
            if (xr.MoveToAttribute("e_vsverid", "")) {
                xr.Try(delegate () {
                    o.e_vsverid = xr.ReadContentAsString();
                }
                , "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            }
            // Attribute reads leave the reader on an attribute node; moving back is needed before
            // IsEmptyElement and Depth describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // Depth of the start tag; the recovery loop below reads until it is back at this
                // depth, which is where the matching end tag sits.
                int num = xr.Depth;
                // ObjectParsingStart is called with o on both the empty and the non-empty path
                // before any child is read, and ObjectParsingEnd follows once the end tag has been
                // consumed.
                xr.ObjectParsingStart(o);
                // Steps into the element's content, so the loop below starts at its first child
                // node.
                xr.Read();
                BindingList<ealergenVetaType> _tmp0 = new BindingList<ealergenVetaType>();
                // Only a consecutive run of VETA elements is collected; the first node of another
                // kind or name ends the loop. For children VETA, VETA, X, VETA, two items are kept
                // and the loop stops at X.
                while (ealergenVetaType.CanDeserialize(xr, "VETA", "")) {
                    _tmp0.Add(ealergenVetaType.Deserialize(xr));
                }
                // Assigning through the property sets each item's __Parent and replaces the empty
                // list made by the constructor.
                o.VETA = _tmp0;
                // Anything left before the end tag is recorded on the reader via AddException and
                // then skipped, so parsing goes on; in the example above X and the third VETA are
                // dropped.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new UnexpectedNodeException(xr) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 58,
                    }
                    );
                    // Reads until the reader returns to the start depth, that is onto this
                    // element's end tag, or until input runs out.
                    while (((xr.Read() && (xr.Depth != num)))) {
                    }
                }
            }
            else {
                // A self-closing element has no children, so VETA keeps the empty list from the
                // constructor.
                xr.ObjectParsingStart(o);
            }
            // Consumes the end tag, or the self-closing element itself, so the caller continues at
            // the following node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>
        /// Parsing errors, and a reader not at EOF afterwards, are all added to the reader's
        /// exception list, and ThrowExceptionsIfAny is called once at the end. obj stays null if
        /// parsing threw before the assignment. path is handed to XmlReaderEx.Create alongside the
        /// stream.
        /// </summary>
        public static _ealergenType Deserialize(System.IO.Stream sr, string path = null) {
            using (XmlReaderEx xmlrdr = XmlReaderEx.Create(sr, null, path)) {
                _ealergenType obj = null;
                try {
                    obj = _ealergenType.Deserialize(xmlrdr);
                    // Trailing content after this element is reported as NotFullyParsedException
                    // rather than ignored.
                    if ((xmlrdr.EOF == false)) {
                        xmlrdr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xmlrdr));
                    }
                }
                catch (System.Exception ex) {
                    xmlrdr.AddException(ex);
                }
                xmlrdr.ThrowExceptionsIfAny();
                return obj;
            }
        }
        /// <summary>
        /// Encodes the text as UTF-8 and parses it from memory, with no path given to the reader.
        /// </summary>
        public static _ealergenType Deserialize(string s) {
            return _ealergenType.Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        /// <summary>
        /// The file stream is closed once parsing returns or throws.
        /// </summary>
        public static _ealergenType DeserializeFromFile(string path) {
            using (System.IO.FileStream f = System.IO.File.OpenRead(path)) {
                return _ealergenType.Deserialize(f);
            }
        }
        /// <summary>
        /// Only the file read is asynchronous: the whole file is buffered in memory first, then
        /// parsed synchronously on that copy.
        /// </summary>
        public static async Task<_ealergenType> DeserializeFromFileAsync(string path) {
            using (MemoryStream ms = new MemoryStream()) {
                using (System.IO.FileStream f = System.IO.File.OpenRead(path)) {
                    await f.CopyToAsync(ms);
                }
                // CopyToAsync leaves the buffer positioned at its end; without rewinding, the
                // parser would see no input.
                ms.Position = 0;
                return _ealergenType.Deserialize(ms);
            }
        }
        /// <summary>
        /// True only when the reader is on an element node whose local name and namespace both
        /// match exactly; an empty ns matches elements in no namespace.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns) && (xr.LocalName == localName)) && (xr.NodeType == System.Xml.XmlNodeType.Element));
        }
        /// <summary>
        /// With anonymous true the index comes from a per-context counter for ealergen. A null path
        /// and a counter value of 0 give ealergen[1]; path root and a counter value of 2 give
        /// root/ealergen[3]. calledFromDerived lets a subclass run these checks without repeating
        /// OnBeforeValidate and the final ctx.Validate.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index=0) {
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            if ((anonymous == true)) {
                index = ctx.GetCountOfElementAndIncrement("ealergen");
                path = ((path == null) ? "" : (path + "/")) + "ealergen" + (index.HasValue ? ("[" + (index + 1) + "]") : "");
            }
            // Children are validated before the attributes, so their violations reach the context
            // first.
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
            // The whole-object check in the context runs after all member checks, and is skipped
            // when a derived class will make that call itself.
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        /// <summary>
        /// Each item is validated with anonymous false under a 1-based path, for example
        /// ealergen[1]/VETA[1] and then ealergen[1]/VETA[2], while the 0-based position is passed
        /// as the index. A null or empty list produces nothing.
        /// </summary>
        public void ValidateVETA(ValidationContext ctx, string path = null) {
            if (((this.VETA != null) 
                        && (this.VETA.Count() > 0))) {
                int VETA_index = 0;
                foreach (IValidatable _item in this.VETA) {
                    _item.Validate(ctx, ((path == null) ? "" : (path + "/")) + ("VETA" + ("[" + (VETA_index + 1) + "]")), false, false, VETA_index);
                    VETA_index = (VETA_index + 1);
                }
            }
        }
        public void ValidateDat_gen(ValidationContext ctx, string path = null) {
            if (this.dat_gen.HasValue) {
                
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@dat_gen]"), "Required") {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                    XsdLineNr = 869,
                }
                );
            }
        }
        /// <summary>
        /// Same presence-only rule as dat_gen, applied to cas_gen.
        /// </summary>
        public void ValidateCas_gen(ValidationContext ctx, string path = null) {
            if (this.cas_gen.HasValue) {
                
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@cas_gen]"), "Required") {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                    XsdLineNr = 870,
                }
                );
            }
        }
        /// <summary>
        /// Required string of 1 to 8 characters. Null gives Required, an empty string gives
        /// MinLength with length 0, and a 9-character value gives MaxLength with length 9. The two
        /// length checks cannot both fire.
        /// </summary>
        public void ValidateVer_nclp(ValidationContext ctx, string path = null) {
            if ((this.ver_nclp != null)) {
                if ((this.ver_nclp.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ver_nclp]"), "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 871,
                    }
                    );
                }
                if ((this.ver_nclp.Length > 8)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ver_nclp]"), "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 871,
                    }
                    );
                }
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@ver_nclp]"), "Required") {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                    XsdLineNr = 871,
                }
                );
            }
        }
        /// <summary>
        /// Same required 1 to 8 character rules as ver_nclp, applied to ver_ds.
        /// </summary>
        public void ValidateVer_ds(ValidationContext ctx, string path = null) {
            if ((this.ver_ds != null)) {
                if ((this.ver_ds.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ver_ds]"), "MinLength", "1", this.ver_ds.Length, this.ver_ds) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 872,
                    }
                    );
                }
                if ((this.ver_ds.Length > 8)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ver_ds]"), "MaxLength", "8", this.ver_ds.Length, this.ver_ds) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 872,
                    }
                    );
                }
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@ver_ds]"), "Required") {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                    XsdLineNr = 872,
                }
                );
            }
        }
        /// <summary>
        /// Optional: null passes without a violation, but a present value must have 1 to 50
        /// characters, so an empty string still fails MinLength.
        /// </summary>
        public void ValidateUzivatel(ValidationContext ctx, string path = null) {
            if ((this.uzivatel != null)) {
                if ((this.uzivatel.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@uzivatel]"), "MinLength", "1", this.uzivatel.Length, this.uzivatel) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 873,
                    }
                    );
                }
                if ((this.uzivatel.Length > 50)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@uzivatel]"), "MaxLength", "50", this.uzivatel.Length, this.uzivatel) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 873,
                    }
                    );
                }
            }
        }
        /// <summary>
        /// Optional like uzivatel, with the same 1 to 50 character bounds.
        /// </summary>
        public void ValidateCis_klic(ValidationContext ctx, string path = null) {
            if ((this.cis_klic != null)) {
                if ((this.cis_klic.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@cis_klic]"), "MinLength", "1", this.cis_klic.Length, this.cis_klic) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 874,
                    }
                    );
                }
                if ((this.cis_klic.Length > 50)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@cis_klic]"), "MaxLength", "50", this.cis_klic.Length, this.cis_klic) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 874,
                    }
                    );
                }
            }
        }
        /// <summary>
        /// Optional; a present value must have 1 to 80 characters, so an 81-character value yields
        /// MaxLength with length 81.
        /// </summary>
        public void ValidateE_vsid(ValidationContext ctx, string path = null) {
            if ((this.e_vsid != null)) {
                if ((this.e_vsid.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@e_vsid]"), "MinLength", "1", this.e_vsid.Length, this.e_vsid) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 875,
                    }
                    );
                }
                if ((this.e_vsid.Length > 80)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@e_vsid]"), "MaxLength", "80", this.e_vsid.Length, this.e_vsid) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 875,
                    }
                    );
                }
            }
        }
        /// <summary>
        /// Same optional 1 to 80 character rule, applied to e_vsname.
        /// </summary>
        public void ValidateE_vsname(ValidationContext ctx, string path = null) {
            if ((this.e_vsname != null)) {
                if ((this.e_vsname.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@e_vsname]"), "MinLength", "1", this.e_vsname.Length, this.e_vsname) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 876,
                    }
                    );
                }
                if ((this.e_vsname.Length > 80)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@e_vsname]"), "MaxLength", "80", this.e_vsname.Length, this.e_vsname) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 876,
                    }
                    );
                }
            }
        }
        /// <summary>
        /// Same optional 1 to 80 character rule, applied to e_vsverid.
        /// </summary>
        public void ValidateE_vsverid(ValidationContext ctx, string path = null) {
            if ((this.e_vsverid != null)) {
                if ((this.e_vsverid.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@e_vsverid]"), "MinLength", "1", this.e_vsverid.Length, this.e_vsverid) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 877,
                    }
                    );
                }
                if ((this.e_vsverid.Length > 80)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@e_vsverid]"), "MaxLength", "80", this.e_vsverid.Length, this.e_vsverid) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 877,
                    }
                    );
                }
            }
        }
        /// <summary>
        /// Not written by Serialize and not copied by CopyTo or Clone.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {get; set;}
        /// <summary>
        /// Created lazily by the getter below, so AccessControl never returns null, even on a
        /// freshly deserialized object.
        /// </summary>
        private https.AccessControl _AccessControl;
        [XmlIgnore]
        [NotMapped]
        public https.AccessControl AccessControl {
            get {
                return this._AccessControl ?? (this._AccessControl = new https.AccessControl());
            }
        }
        /// <summary>
        /// A lazily created instance kept separate from AccessControl; its getter never returns
        /// null either.
        /// </summary>
        private https.AccessControl _AccessControlPrev;
        [XmlIgnore]
        [NotMapped]
        public https.AccessControl AccessControlPrev {
            get {
                return this._AccessControlPrev ?? (this._AccessControlPrev = new https.AccessControl());
            }
        }
        /// <summary>
        /// Applies one action by exact, case-sensitive comparison of action.Path with a member
        /// name, done character by character with shared prefixes grouped. A null Path becomes
        /// empty and matches nothing, and unknown paths are ignored. Only VETA looks at ActionKind;
        /// for the scalar paths, any kind assigns the action's value.
        /// </summary>
        public void ProcessDocumentAction(https.DocumentActionType action) {
            var path = (action.Path ?? "");

            if ((((path.Length == 4) 
                        && (((path[0] == 'V') 
                        && (path[1] == 'E'))
                        && (path[2] == 'T')) 
                        && (path[3] == 'A')))) {
                // insert appends every value carried by the action after the existing entries.
                if ((action.ActionKind == "insert")) {
                    this.VETA.AddRange(action.GetValues<ealergenVetaType>());
                }
                else {
                    if ((action.ActionKind == "update")) {
                        // Update applies the action's child blocks to the entry found by the
                        // action's key, so the order and count of VETA are left as they are.
                        action.ChildBlocks.ApplyChanges<ealergenVetaType>(this.VETA.GetValue<ealergenVetaType,string>(action.Key, x=>x.klic ?? ""));
                    }
                    else {
                        // delete finds the entry whose klic equals action.Key, with a null klic
                        // treated as an empty string, and removes it from the list.
                        if ((action.ActionKind == "delete")) {
                            var deleted = this.VETA.GetValue<ealergenVetaType,string>(action.Key, x=>x.klic ?? "");
                            this.VETA.Remove(deleted);
                        }
                    }
                }
            }
            else {
                if (((path.Length == 7) 
                            && (path[0] == 'd') 
                            && (path[1] == 'a') 
                            && (path[2] == 't') 
                            && (path[3] == '_') 
                            && (path[4] == 'g') 
                            && (path[5] == 'e') 
                            && (path[6] == 'n'))) {
                    // Takes the date from the action value's DateValue; the setter raises a
                    // notification only if it differs.
                    this.dat_gen = ((Nullable<AtomicTypes.Date>)(action.Value._choice_0.DateValue.Value));
                }
                else {
                    // Paths starting with c cover both cas_gen and cis_klic, and the length tells
                    // them apart (7 versus 8).
                    if (((path.Length >= 1) 
                                && (path[0] == 'c'))) {
                        if (((path.Length == 7) 
                                    && (path[1] == 'a') 
                                    && (path[2] == 's') 
                                    && (path[3] == '_') 
                                    && (path[4] == 'g') 
                                    && (path[5] == 'e') 
                                    && (path[6] == 'n'))) {
                            this.cas_gen = ((Nullable<AtomicTypes.Time>)(action.Value._choice_0.TimeValue.Value));
                        }
                        else {
                            if (((path.Length == 8) 
                                        && (path[1] == 'i') 
                                        && (path[2] == 's') 
                                        && (path[3] == '_') 
                                        && (path[4] == 'k') 
                                        && (path[5] == 'l') 
                                        && (path[6] == 'i') 
                                        && (path[7] == 'c'))) {
                                this.cis_klic = action.Value._choice_0.StringValue;
                            }
                        }
                    }
                    else {
                        // Shared ver_ prefix: length 8 ending in nclp selects ver_nclp, and length
                        // 6 ending in ds selects ver_ds.
                        if (((path.Length >= 4) 
                                    && (path[0] == 'v') 
                                    && (path[1] == 'e') 
                                    && (path[2] == 'r') 
                                    && (path[3] == '_'))) {
                            if (((path.Length == 8) 
                                        && (path[4] == 'n') 
                                        && (path[5] == 'c') 
                                        && (path[6] == 'l') 
                                        && (path[7] == 'p'))) {
                                this.ver_nclp = action.Value._choice_0.StringValue;
                            }
                            else {
                                if (((path.Length == 6) 
                                            && (path[4] == 'd') 
                                            && (path[5] == 's'))) {
                                    this.ver_ds = action.Value._choice_0.StringValue;
                                }
                            }
                        }
                        else {
                            if (((path.Length == 8) 
                                        && (path[0] == 'u') 
                                        && (path[1] == 'z') 
                                        && (path[2] == 'i') 
                                        && (path[3] == 'v') 
                                        && (path[4] == 'a') 
                                        && (path[5] == 't') 
                                        && (path[6] == 'e') 
                                        && (path[7] == 'l'))) {
                                this.uzivatel = action.Value._choice_0.StringValue;
                            }
                            else {
                                // Shared e_vs prefix: the suffix id, name or verid, with total
                                // lengths 6, 8 and 9, selects the field; e_vsname, for example,
                                // has length 8.
                                if (((path.Length >= 4) 
                                            && (path[0] == 'e') 
                                            && (path[1] == '_') 
                                            && (path[2] == 'v') 
                                            && (path[3] == 's'))) {
                                    if (((path.Length == 6) 
                                                && (path[4] == 'i') 
                                                && (path[5] == 'd'))) {
                                        this.e_vsid = action.Value._choice_0.StringValue;
                                    }
                                    else {
                                        if (((path.Length == 8) 
                                                    && (path[4] == 'n') 
                                                    && (path[5] == 'a') 
                                                    && (path[6] == 'm') 
                                                    && (path[7] == 'e'))) {
                                            this.e_vsname = action.Value._choice_0.StringValue;
                                        }
                                        else {
                                            if (((path.Length == 9) 
                                                        && (path[4] == 'v') 
                                                        && (path[5] == 'e') 
                                                        && (path[6] == 'r') 
                                                        && (path[7] == 'i') 
                                                        && (path[8] == 'd'))) {
                                                this.e_vsverid = action.Value._choice_0.StringValue;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Non-generic entry point for IVersioned. An object of another type throws
        /// InvalidCastException at the cast, while null reaches the creation branch.
        /// </summary>
        public List<https.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((_ealergenType)(newVersion)));
        }
        /// <summary>
        /// Compares this object (old) with newVersion and returns the actions turning one into the
        /// other. VETA changes come first, matched by klic with null treated as empty, then one
        /// update per differing attribute in declaration order.
        /// </summary>
        public List<https.DocumentAction> GetActions(ActionsContext ctx, _ealergenType newVersion) {
            List<https.DocumentAction> actions = new List<https.DocumentAction>();
            _ealergenType oldVersion = this;
            // A null new version means this object is being created. A create action is recorded,
            // then this object is diffed against a blank instance whose fields are all null, so
            // every field holding a value and the VETA entries are emitted as well.
            if ((newVersion == null)) {
                oldVersion = new _ealergenType(false);
                newVersion = this;
                UtilIVersioned.AddCreateAction(actions, this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            // Both lists and the klic key selector go to AddObjectCollectionUpdate; in the
            // creation case the old list is the blank instance's null VETA.
            UtilIVersioned.AddObjectCollectionUpdate<ealergenVetaType, string>(actions, ctx, "VETA", oldVersion.VETA, newVersion.VETA, x => x.klic ?? "");
            // Lifted != on the nullable: null against a value, or two different values, count as a
            // change, but two nulls do not.
            if ((oldVersion.dat_gen != newVersion.dat_gen)) {
                UtilIVersioned.AddUpdate(actions, "dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
            }
            if ((oldVersion.cas_gen != newVersion.cas_gen)) {
                UtilIVersioned.AddUpdate(actions, "cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
            }
            // String != compares contents, so equal text held in different string instances yields
            // no action.
            if ((oldVersion.ver_nclp != newVersion.ver_nclp)) {
                UtilIVersioned.AddUpdate(actions, "ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
            }
            if ((oldVersion.ver_ds != newVersion.ver_ds)) {
                UtilIVersioned.AddUpdate(actions, "ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
            }
            if ((oldVersion.uzivatel != newVersion.uzivatel)) {
                UtilIVersioned.AddUpdate(actions, "uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
            }
            if ((oldVersion.cis_klic != newVersion.cis_klic)) {
                UtilIVersioned.AddUpdate(actions, "cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
            }
            if ((oldVersion.e_vsid != newVersion.e_vsid)) {
                UtilIVersioned.AddUpdate(actions, "e_vsid", oldVersion.e_vsid, newVersion.e_vsid);
            }
            if ((oldVersion.e_vsname != newVersion.e_vsname)) {
                UtilIVersioned.AddUpdate(actions, "e_vsname", oldVersion.e_vsname, newVersion.e_vsname);
            }
            if ((oldVersion.e_vsverid != newVersion.e_vsverid)) {
                UtilIVersioned.AddUpdate(actions, "e_vsverid", oldVersion.e_vsverid, newVersion.e_vsverid);
            }
            return actions;
        }
        /// <summary>
        /// The setter compares by reference, so assigning the same list again does nothing. A new
        /// list gets __Parent set on its current items, plus a ListChanged handler that parents
        /// items added later and forwards every list change to NotifyListener as a VETA change.
        /// Assigning null only raises the notification.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="VETA")]
        [DataMemberAttribute(Name="VETA")]
        [FieldAttribute(Label="VETA", Optional=true, NodeUri="_ealergenType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public BindingList<ealergenVetaType> VETA {
            get {
                return _VETA;
            }
            set {
                if ((value != this._VETA)) {
                    this._VETA = value;
                    if ((value != null)) {
                        foreach (ealergenVetaType item in value) {
                            item.__Parent = this;
                        }
                        // The handler indexes value, the list it was attached to, so NewIndex
                        // refers into that list. Only ItemAdded sets a parent; other change kinds
                        // only notify.
                        this.VETA.ListChanged += (object sender, System.ComponentModel.ListChangedEventArgs e) => {
                            if ((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)) {
                                if ((value[e.NewIndex] != null)) {
                                    value[e.NewIndex].__Parent = this;
                                }
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("VETA"));
                        };
                    }
                    this.NotifyPropertyChanged("VETA");
                }
            }
        }
        /// <summary>
        /// Required by validation. This setter and the other scalar setters notify only when the
        /// value actually changes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="dat_gen")]
        [FieldAttribute(Label="dat_gen", Required=true, Optional=false, NodeUri="_ealergenType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public System.Nullable<AtomicTypes.Date> dat_gen {
            get {
                return _dat_gen;
            }
            set {
                if ((value != this._dat_gen)) {
                    this._dat_gen = value;
                    this.NotifyPropertyChanged("dat_gen");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Name="cas_gen")]
        [FieldAttribute(Label="cas_gen", Required=true, Optional=false, NodeUri="_ealergenType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public System.Nullable<AtomicTypes.Time> cas_gen {
            get {
                return _cas_gen;
            }
            set {
                if ((value != this._cas_gen)) {
                    this._cas_gen = value;
                    this.NotifyPropertyChanged("cas_gen");
                }
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ver_nclp")]
        [DataMemberAttribute(Name="ver_nclp")]
        [FieldAttribute(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_ealergenType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        public string ver_nclp {
            get {
                return _ver_nclp;
            }
            set {
                if ((value != this._ver_nclp)) {
                    this._ver_nclp = value;
                    this.NotifyPropertyChanged("ver_nclp");
                }
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ver_ds")]
        [DataMemberAttribute(Name="ver_ds")]
        [FieldAttribute(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_ealergenType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        public string ver_ds {
            get {
                return _ver_ds;
            }
            set {
                if ((value != this._ver_ds)) {
                    this._ver_ds = value;
                    this.NotifyPropertyChanged("ver_ds");
                }
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="uzivatel")]
        [DataMemberAttribute(Name="uzivatel")]
        [FieldAttribute(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_ealergenType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public string uzivatel {
            get {
                return _uzivatel;
            }
            set {
                if ((value != this._uzivatel)) {
                    this._uzivatel = value;
                    this.NotifyPropertyChanged("uzivatel");
                }
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="cis_klic")]
        [DataMemberAttribute(Name="cis_klic")]
        [FieldAttribute(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_ealergenType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public string cis_klic {
            get {
                return _cis_klic;
            }
            set {
                if ((value != this._cis_klic)) {
                    this._cis_klic = value;
                    this.NotifyPropertyChanged("cis_klic");
                }
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="e_vsid")]
        [DataMemberAttribute(Name="e_vsid")]
        [FieldAttribute(Label="e_vsid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_ealergenType:e_vsid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        public string e_vsid {
            get {
                return _e_vsid;
            }
            set {
                if ((value != this._e_vsid)) {
                    this._e_vsid = value;
                    this.NotifyPropertyChanged("e_vsid");
                }
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="e_vsname")]
        [DataMemberAttribute(Name="e_vsname")]
        [FieldAttribute(Label="e_vsname", MinLength=1, MaxLength=80, Optional=true, NodeUri="_ealergenType:e_vsname", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        public string e_vsname {
            get {
                return _e_vsname;
            }
            set {
                if ((value != this._e_vsname)) {
                    this._e_vsname = value;
                    this.NotifyPropertyChanged("e_vsname");
                }
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="e_vsverid")]
        [DataMemberAttribute(Name="e_vsverid")]
        [FieldAttribute(Label="e_vsverid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_ealergenType:e_vsverid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        public string e_vsverid {
            get {
                return _e_vsverid;
            }
            set {
                if ((value != this._e_vsverid)) {
                    this._e_vsverid = value;
                    this.NotifyPropertyChanged("e_vsverid");
                }
            }
        }
        
        /// <summary>
        /// Back reference to the owner, set by the owner's collection setter; it is excluded from
        /// XML serialization and is not copied by CopyTo.
        /// </summary>
        [XmlIgnore]
        [DataMemberAttribute(Name="__Parent")]
        [XmlElement(ElementName="__Parent")]
        [FieldAttribute(Required=true, Optional=false, NodeUri="_ealergenType:__Parent")]
        [NotMapped]
        public object __Parent {get; set;}
        
        /// <summary>
        /// Deep copy into dest, driven by a MappingContext. If dest is already in DestInstances the
        /// copy stops and returns it, which ends recursion on shared or cyclic references. VETA
        /// items are copied into instances supplied by ctx.GetInstance; when this object has no
        /// VETA items, dest keeps whatever list it had. ctx.AfterCopy runs last.
        /// </summary>
        public _ealergenType CopyTo(_ealergenType dest, MappingContext ctx) {
            if ((!ctx.DestInstances.Add(dest))) {
                return dest;
            }
            this.CopyToAtomic(dest);
            if (((this.VETA != null) 
                        && this.VETA.Any())) {
                // Replaces dest's list through the setter with a new one, so the copied items are
                // parented to dest rather than to this object.
                dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<ealergenVetaType>(o), ctx)).ToBindingList();
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>
        /// Uses a fresh context and a fresh target on each call; Block, AccessControl and __Parent
        /// are not carried over.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new _ealergenType(), new MappingContext());
        }
        /// <summary>
        /// Copies only the nine scalar properties, through their setters, so dest raises a
        /// notification for each value that changes; VETA is left untouched.
        /// </summary>
        public _ealergenType CopyToAtomic(_ealergenType dest)
        {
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
        /// Checks every klic in DataProvider.CiselnikDs.EALERGEN.VETA against the alerg_nelek_klic
        /// rule of uafType, assigning each key to one reused uafType instance. A fresh
        /// ValidationContext per entry keeps one key's violations out of the next, and failures are
        /// only reported through Trace.WriteLine.
        /// </summary>
        public static void ValidateKeys() {
            {
                var k = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.uafType();
                foreach (var item in DataProvider.CiselnikDs.EALERGEN.VETA) {
                    k.alerg_nelek_klic = item.klic;
                    var ctx = new ValidationContext();
                    k.ValidateAlerg_nelek_klic(ctx);
                    if (ctx.Violations.Any()) Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:uafType:alerg_nelek_klic: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (EALERGEN.klic: " + item.klic + ")"); 
                }
            }
        }
        /// <summary>
        /// Joins the VETA items (themselves comma-joined) and the nine attributes with commas,
        /// skipping empty parts. With only ver_nclp A and ver_ds B set, the result is A, B. Null
        /// values become empty strings through concatenation and are dropped.
        /// </summary>
        public override string ToString() {
            return (new [] {VETA == null ? "" : VETA.Select(o => "" + o).Join(", "),"" + dat_gen,"" + cas_gen,"" + ver_nclp,"" + ver_ds,"" + uzivatel,"" + cis_klic,"" + e_vsid,"" + e_vsname,"" + e_vsverid}).Where(o => o != "").Join(", ");
        }
        /// <summary>
        /// Builds a display tree. An object already in ctx is not expanded again; the children of
        /// its existing node are copied into _n instead, so shared or cyclic references terminate.
        /// Otherwise this object is registered before its children are added. Required attributes
        /// always appear with MinOccurs 1, optional ones only when non-null, and each VETA item
        /// implementing ITree becomes a child with a 0-based Index.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node { Name = "_ealergenType" };
            if ((ctx.TryGetNode(this, out var typeNode))) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            else {
                ctx.AddNode(this, _n);
                _n.Add(new Node { Name = @"dat_gen", Label=@"dat_gen", Value = "" + dat_gen, ValueObj=dat_gen,MinOccurs=1, MaxOccurs=1 });
                _n.Add(new Node { Name = @"cas_gen", Label=@"cas_gen", Value = "" + cas_gen, ValueObj=cas_gen,MinOccurs=1, MaxOccurs=1 });
                _n.Add(new Node { Name = @"ver_nclp", Label=@"ver_nclp", Value = "" + ver_nclp, ValueObj=ver_nclp,MinOccurs=1, MaxOccurs=1 });
                _n.Add(new Node { Name = @"ver_ds", Label=@"ver_ds", Value = "" + ver_ds, ValueObj=ver_ds,MinOccurs=1, MaxOccurs=1 });
                if (uzivatel != null) _n.Add(new Node { Name = @"uzivatel", Label=@"uzivatel", Value = "" + uzivatel, ValueObj=uzivatel,MinOccurs=0, MaxOccurs=1 });
                if (cis_klic != null) _n.Add(new Node { Name = @"cis_klic", Label=@"cis_klic", Value = "" + cis_klic, ValueObj=cis_klic,MinOccurs=0, MaxOccurs=1 });
                if (e_vsid != null) _n.Add(new Node { Name = @"e_vsid", Label=@"e_vsid", Value = "" + e_vsid, ValueObj=e_vsid,MinOccurs=0, MaxOccurs=1 });
                if (e_vsname != null) _n.Add(new Node { Name = @"e_vsname", Label=@"e_vsname", Value = "" + e_vsname, ValueObj=e_vsname,MinOccurs=0, MaxOccurs=1 });
                if (e_vsverid != null) _n.Add(new Node { Name = @"e_vsverid", Label=@"e_vsverid", Value = "" + e_vsverid, ValueObj=e_vsverid,MinOccurs=0, MaxOccurs=1 });
                if (VETA != null) {
                    var i = 0;
                    foreach (var item in VETA.OfType<ITree>()) {
                        // i counts only items that implement ITree, so Index is the position among
                        // those items rather than in the raw list.
                        _n.Add(item.ToNode(new Node { Name = @"VETA", Label=@"VETA", ValueObj=item, Index=i,MinOccurs=0, MaxOccurs=Int32.MaxValue }, ctx));
                        i++;
                    }
                }
                _n.ValueObj = this;
                return _n;
            }
        }
    }
}
