/*
 * Holds one lockol record, made of a list of VETA child records and nine attribute values, and
 * moves it between XML, validation, change tracking and tree views. Deserialize reads the
 * attributes and then the VETA children from an XmlReaderEx, records errors on the reader and
 * throws them together at the end. Serialize writes the same shape back. Validate checks the VETA
 * items and then each attribute, reporting schema violations to a ValidationContext under a
 * positional path. GetActions compares two instances and produces document actions, and
 * ProcessDocumentAction applies one such action back. The setters raise change notifications and
 * keep each VETA item's __Parent pointing at this object.
 */
namespace Dasta4 {
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations.Schema;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;

    /// <summary>
    /// The DataContract and XML attributes describe the shape to library serializers, while the
    /// methods below do the same work by hand through XmlReaderEx and XmlWriter.
    /// </summary>
    [DataContract(Name="_lockolType", Namespace="")]
    [Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="_lockolType")]
    public class _lockolType : INativeSerializable, IValidatable, IVersioned<_lockolType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
        
        /// <summary>
        /// Created on first read by the AccessControl getter; it is not serialized, compared by
        /// GetActions or copied by CopyTo.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        /// <summary>
        /// Lazily created by AccessControlPrev and, like _AccessControl, kept out of serialization,
        /// comparison and copying.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>
        /// Backing list for VETA. The parameterless constructor fills it with an empty list, while
        /// the bool constructor leaves it null. Replace it through the VETA setter rather than
        /// directly, so item parents and the list-change handler get set.
        /// </summary>
        protected BindingList<lockolVetaType> _VETA;
        
        /// <summary>
        /// Nullable because the attribute can be absent after parsing; ValidateDat_gen reports a
        /// Required violation while it has no value.
        /// </summary>
        protected Nullable<Date> _dat_gen;
        
        protected Nullable<Time> _cas_gen;
        
        protected string _ver_nclp;
        
        protected string _ver_ds;
        
        protected string _uzivatel;
        
        protected string _cis_klic;
        
        protected string _e_vsid;
        
        protected string _e_vsname;
        
        protected string _e_vsverid;
        
        /// <summary>
        /// Plain storage behind Block; nothing else in this class reads it.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block_prop;
        
        /// <summary>
        /// Owner of this object in the tree. It is assigned from outside, since this class only
        /// sets __Parent on its own VETA items.
        /// </summary>
        private object __Parent_prop;
        
        /// <summary>
        /// Starts with an empty VETA list so callers can add items at once. Deserialize relies on
        /// this and keeps that empty list when the element has no content.
        /// </summary>
        public _lockolType() {
            VETA = new BindingList<lockolVetaType>();
            this.InitDefaults();
        }
        
        /// <summary>
        /// Leaves VETA null and, when passed false, also skips InitDefaults. GetActions uses new
        /// _lockolType(false) as an all-null starting point to compare against.
        /// </summary>
        public _lockolType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Hook for derived types. It is empty here, so both constructors leave every scalar null.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        /// <summary>
        /// Raises PropertyChanged and then informs the tree listener. An exception from a
        /// subscriber is caught and written to Trace, so it cannot abort the setter that called
        /// this. The TreeExtensions call sits outside the try and runs even in that case.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            try {
                if ((this.PropertyChanged != null)) {
                    this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }
        
        #region Native Serialization
        /// <summary>
        /// Writes this object's content into an element the caller has already opened. Attributes
        /// come first, because XmlWriter accepts attributes only before child content, and then one
        /// VETA element per item. A null VETA produces no child elements.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // Nullable Date and Time values go through XmlConvertAtomic to get their XML text
            // form.
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
            XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp", "");
            XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds", "");
            XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel", "");
            XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic", "");
            XmlUtil.WriteAttribute(xw, this.e_vsid, "e_vsid", "");
            XmlUtil.WriteAttribute(xw, this.e_vsname, "e_vsname", "");
            XmlUtil.WriteAttribute(xw, this.e_vsverid, "e_vsverid", "");
            if ((this.VETA != null)) {
                foreach (INativeSerializable item in this.VETA) {
                    XmlUtil.WriteSerializableElement(xw, item, "VETA", "");
                }
            }
        }
        
        /// <summary>
        /// Wraps Serialize in a _lockolType element with no namespace, for writing this object as a
        /// standalone root.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("_lockolType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Reads the element the reader is positioned on and returns the filled object; afterwards
        /// the reader stands on the node after this element. Parse problems are not thrown here;
        /// they are handed to xr.Try or xr.AddException together with the schema location.
        /// </summary>
        public static _lockolType Deserialize(XmlReaderEx xr) {
            _lockolType o = new _lockolType();
            // Each attribute is optional when parsing. MoveToAttribute returns false when it is
            // absent, which leaves the property null for Validate to report later if it is
            // required.
            if (xr.MoveToAttribute("dat_gen", "")) {
                // The assignment runs inside xr.Try, which also receives the schema location to
                // use when reporting a failed parse of this attribute.
                xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            }
            if (xr.MoveToAttribute("cas_gen", "")) {
                xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            }
            if (xr.MoveToAttribute("ver_nclp", "")) {
                xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            }
            if (xr.MoveToAttribute("ver_ds", "")) {
                xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            }
            if (xr.MoveToAttribute("uzivatel", "")) {
                xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            }
            if (xr.MoveToAttribute("cis_klic", "")) {
                xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            }
            if (xr.MoveToAttribute("e_vsid", "")) {
                xr.Try(() => o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            }
            if (xr.MoveToAttribute("e_vsname", "")) {
                xr.Try(() => o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            }
            if (xr.MoveToAttribute("e_vsverid", "")) {
                xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            }
            // Moves the reader from the last attribute back to the element node, so that
            // IsEmptyElement and Depth refer to the element itself.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                // Depth of this element's start tag. Its end tag has the same depth, and the
                // recovery loop below uses that to find it.
                int initialDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps from the start tag to the first child node.
                xr.Read();
                // Collects the children in a local list and assigns it once at the end, so the
                // VETA setter attaches parents and its ListChanged handler to the finished list.
                BindingList<lockolVetaType> tmp0 = new BindingList<lockolVetaType>();
                // Reads consecutive VETA elements only. It relies on lockolVetaType.Deserialize
                // leaving the reader past each element it consumed, and it stops at the first node
                // that is not a VETA element in the empty namespace.
                while (lockolVetaType.CanDeserialize(xr, "VETA", "")) {
                    tmp0.Add(lockolVetaType.Deserialize(xr));
                }
                o.VETA = tmp0;
                // Anything other than the closing tag at this point, for example an unknown child
                // element after the VETA items, is recorded as unexpected and then skipped.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new UnexpectedNodeException(xr) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
                                XsdLineNr = 337});
                    // Skips nodes until the reader is back at this element's depth, which is its
                    // end tag, or until the input ends.
                    while ((xr.Read() && (xr.Depth != initialDepth))) {
                    }
                }
            }
            else {
                // A self-closing element has no content, so VETA keeps the empty list from the
                // constructor.
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the self-closing element, so the caller sees the
            // next sibling.
            xr.Read();
            // Closes the parse of o on the reader, pairing with the ObjectParsingStart call made
            // in both branches.
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Parses a whole document from a stream. Errors recorded during parsing, content left over
        /// after the root and any exception thrown are all gathered on the reader.
        /// ThrowExceptionsIfAny then raises them together. path is passed on to XmlReaderEx.Create.
        /// </summary>
        public static _lockolType Deserialize(System.IO.Stream sr, string path = null) {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                _lockolType o = null;
                try {
                    o = _lockolType.Deserialize(xr);
                    // EOF still being false after the root element means trailing content was not
                    // consumed.
                    if ((xr.EOF == false)) {
                        xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception ex) {
                    // An exception thrown during parsing is recorded like the other errors instead
                    // of escaping here, so it is reported together with the earlier parse errors.
                    xr.AddException(ex);
                }
                // Throws if anything was recorded; otherwise the parsed object is returned.
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        /// <summary>
        /// Treats the string as XML text and encodes it to UTF-8 bytes before parsing.
        /// </summary>
        public static _lockolType Deserialize(string s) {
            return _lockolType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }
        
        /// <summary>
        /// The file stream is closed when parsing ends, including when Deserialize throws its
        /// collected exceptions.
        /// </summary>
        public static _lockolType DeserializeFromFile(string path) {
            using (System.IO.FileStream sr = System.IO.File.OpenRead(path)) {
                return _lockolType.Deserialize(sr, null);
            }
        }
        
        /// <summary>
        /// Only the file read is asynchronous. The whole file is first copied into memory and then
        /// parsed synchronously from the start of that copy.
        /// </summary>
        public static async System.Threading.Tasks.Task<_lockolType> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream sr2 = new System.IO.MemoryStream()) {
                using (System.IO.FileStream sr = System.IO.File.OpenRead(path)) {
                    await sr.CopyToAsync(sr2);
                }
                // Rewinds the copy, which CopyToAsync left positioned at its end.
                sr2.Position = 0;
                return _lockolType.Deserialize(sr2, null);
            }
        }
        
        /// <summary>
        /// Returns true only when the reader is on an element start whose local name and namespace
        /// both match exactly. The VETA loop in Deserialize uses the same kind of test on
        /// lockolVetaType to decide whether the next child belongs to it.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element));
        }
        #endregion
        
        /// <summary>
        /// Validates this object and its VETA items into ctx. When anonymous is true, the element
        /// name is appended to path with a 1-based position taken from ctx's per-name counter. When
        /// calledFromDerived is true, the ctx before and after hooks are skipped.
        /// </summary>
        public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            if (anonymous) {
                // The counter lives in ctx, so sibling lockol elements validated one after another
                // get successive indexes. The index argument passed in is overwritten here.
                index = ctx.GetCountOfElementAndIncrement("lockol");
                string pathTmp = path;
                if ((pathTmp != null)) {
                    pathTmp = (pathTmp + "/");
                }
                else {
                    pathTmp = "";
                }
                // Example: path "doc" and a counter returning 0 give "doc/lockol[1]"; a null path
                // gives "lockol[1]"; a null counter result gives plain "lockol".
                pathTmp = (pathTmp + ("lockol" + (index.HasValue ? ("[" + (index.GetValueOrDefault() + 1) + "]") : "")));
                path = pathTmp;
            }
            // VETA items are checked before the attributes, so their violations reach ctx first.
            ValidateVETA(ctx, path);
            ValidateDat_gen(ctx, path);
            ValidateCas_gen(ctx, path);
            ValidateVer_nclp(ctx, path);
            ValidateVer_ds(ctx, path);
            ValidateUzivatel(ctx, path);
            ValidateCis_klic(ctx, path);
            ValidateE_vsid(ctx, path);
            ValidateE_vsname(ctx, path);
            ValidateE_vsverid(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// Validates each item under a positional path and passes anonymous as false, so items use
        /// the name given here instead of building their own. Example: path "doc/lockol[1]" with
        /// two items gives "doc/lockol[1]/VETA[1]" and "doc/lockol[1]/VETA[2]". The index argument
        /// stays 0-based. A null or empty list produces no calls.
        /// </summary>
        public void ValidateVETA(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (((this.VETA != null) 
                        && (this.VETA.Count() > 0))) {
                int i = 0;
                foreach (IValidatable item in this.VETA) {
                    item.Validate(ctx, ((path == null) 
                                    ? "" 
                                    : (path + "/")) + "VETA" + $"[{(i + 1)}]", false, false, i);
                    i = (i + 1);
                }
            }
        }
        
        public void ValidateDat_gen(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.dat_gen.HasValue) {
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@dat_gen]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
                            XsdLineNr = 869});
            }
        }
        
        /// <summary>
        /// Same rule as ValidateDat_gen, applied to cas_gen.
        /// </summary>
        public void ValidateCas_gen(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.cas_gen.HasValue) {
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@cas_gen]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
                            XsdLineNr = 870});
            }
        }
        
        /// <summary>
        /// ver_nclp is required and must have 1 to 8 characters. Null gives Required, an empty
        /// string gives MinLength, and a 9-character value gives MaxLength with 9 reported as the
        /// actual length.
        /// </summary>
        public void ValidateVer_nclp(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.ver_nclp != null)) {
                if ((this.ver_nclp.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ver_nclp]"), "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
                                XsdLineNr = 871});
                }
                if ((this.ver_nclp.Length > 8)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ver_nclp]"), "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
                                XsdLineNr = 871});
                }
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@ver_nclp]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
                            XsdLineNr = 871});
            }
        }
        
        /// <summary>
        /// Same rules as ver_nclp: required, with 1 to 8 characters.
        /// </summary>
        public void ValidateVer_ds(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.ver_ds != null)) {
                if ((this.ver_ds.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ver_ds]"), "MinLength", "1", this.ver_ds.Length, this.ver_ds) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
                                XsdLineNr = 872});
                }
                if ((this.ver_ds.Length > 8)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ver_ds]"), "MaxLength", "8", this.ver_ds.Length, this.ver_ds) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
                                XsdLineNr = 872});
                }
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@ver_ds]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
                            XsdLineNr = 872});
            }
        }
        
        /// <summary>
        /// uzivatel is optional, so null is accepted without a violation. A present value must have
        /// 1 to 50 characters, which means an empty string is reported as MinLength.
        /// </summary>
        public void ValidateUzivatel(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.uzivatel != null)) {
                if ((this.uzivatel.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@uzivatel]"), "MinLength", "1", this.uzivatel.Length, this.uzivatel) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
                                XsdLineNr = 873});
                }
                if ((this.uzivatel.Length > 50)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@uzivatel]"), "MaxLength", "50", this.uzivatel.Length, this.uzivatel) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
                                XsdLineNr = 873});
                }
            }
        }
        
        /// <summary>
        /// Optional like uzivatel, with the same range of 1 to 50 characters.
        /// </summary>
        public void ValidateCis_klic(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.cis_klic != null)) {
                if ((this.cis_klic.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@cis_klic]"), "MinLength", "1", this.cis_klic.Length, this.cis_klic) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
                                XsdLineNr = 874});
                }
                if ((this.cis_klic.Length > 50)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@cis_klic]"), "MaxLength", "50", this.cis_klic.Length, this.cis_klic) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
                                XsdLineNr = 874});
                }
            }
        }
        
        /// <summary>
        /// Optional; a present value must have 1 to 80 characters, and an empty string fails
        /// MinLength.
        /// </summary>
        public void ValidateE_vsid(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.e_vsid != null)) {
                if ((this.e_vsid.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@e_vsid]"), "MinLength", "1", this.e_vsid.Length, this.e_vsid) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
                                XsdLineNr = 875});
                }
                if ((this.e_vsid.Length > 80)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@e_vsid]"), "MaxLength", "80", this.e_vsid.Length, this.e_vsid) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
                                XsdLineNr = 875});
                }
            }
        }
        
        /// <summary>
        /// Optional, with 1 to 80 characters, as for e_vsid.
        /// </summary>
        public void ValidateE_vsname(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.e_vsname != null)) {
                if ((this.e_vsname.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@e_vsname]"), "MinLength", "1", this.e_vsname.Length, this.e_vsname) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
                                XsdLineNr = 876});
                }
                if ((this.e_vsname.Length > 80)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@e_vsname]"), "MaxLength", "80", this.e_vsname.Length, this.e_vsname) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
                                XsdLineNr = 876});
                }
            }
        }
        
        /// <summary>
        /// Optional, with 1 to 80 characters, as for e_vsid.
        /// </summary>
        public void ValidateE_vsverid(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.e_vsverid != null)) {
                if ((this.e_vsverid.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@e_vsverid]"), "MinLength", "1", this.e_vsverid.Length, this.e_vsverid) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
                                XsdLineNr = 877});
                }
                if ((this.e_vsverid.Length > 80)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@e_vsverid]"), "MaxLength", "80", this.e_vsverid.Length, this.e_vsverid) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
                                XsdLineNr = 877});
                }
            }
        }
        
        /// <summary>
        /// Plain get and set over Block_prop, excluded from XML serialization and from entity
        /// mapping.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return Block_prop;
            }
            set {
                this.Block_prop = value;
            }
        }
        
        /// <summary>
        /// Created on first read and never null to callers. There is no setter, so changes are made
        /// through the returned instance.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                if ((this._AccessControl == null)) {
                    this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControl;
            }
        }
        
        /// <summary>
        /// Same lazy creation as AccessControl, but with its own separate instance.
        /// </summary>
        [NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                if ((this._AccessControlPrev == null)) {
                    this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControlPrev;
            }
        }
        
        /// <summary>
        /// Applies one action to this object according to its Path. Unknown paths, and VETA actions
        /// other than insert and delete, are ignored without error. For scalar paths the action
        /// kind is not checked: the new value is written through the setter, which raises the
        /// change notification.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            string path = (action.Path ?? "");
            // Length checks come before the string comparisons, and paths are grouped by first
            // character or by prefix to narrow the choice.
            if (((path.Length == 4) 
                        && (path == "VETA"))) {
                if ((action.ActionKind == "insert")) {
                    // Appends every value the action carries; the list's ListChanged handler then
                    // sets each new item's __Parent.
                    this.VETA.AddRange(action.GetValues<lockolVetaType>());
                }
                else {
                    if ((action.ActionKind == "delete")) {
                        // The deleted item is taken from the first entry of the action's previous
                        // value.
                        var val = ((lockolVetaType)(action.PrevValue._choice_0.AnyValue[0]));
                        // Finds the item equal to that previous value, meaning GetActions reports
                        // no differences for it. Single throws if no item or more than one item
                        // matches, so equal duplicates cannot be removed this way.
                        lockolVetaType c = this.VETA.Single(o => (o.GetActions(new ActionsContext(), val).Count == 0));
                        this.VETA.Remove(c);
                    }
                }
            }
            else {
                if (((path.Length == 7) 
                            && (path == "dat_gen"))) {
                    this.dat_gen = action.Value._choice_0.DateValue.Value;
                }
                else {
                    // Paths starting with 'c' are cas_gen or cis_klic. For example, "cis_klic"
                    // fails the 7-character test and matches the 8-character one.
                    if (((path.Length >= 1) 
                                && (path[0] == 'c'))) {
                        if (((path.Length == 7) 
                                    && (path == "cas_gen"))) {
                            this.cas_gen = action.Value._choice_0.TimeValue.Value;
                        }
                        else {
                            if (((path.Length == 8) 
                                        && (path == "cis_klic"))) {
                                this.cis_klic = action.Value._choice_0.StringValue;
                            }
                        }
                    }
                    else {
                        // Example: "ver_ds" is not VETA or dat_gen and does not start with 'c', so
                        // it reaches this prefix test and then matches on length 6.
                        if (((path.Length >= 4) 
                                    && path.StartsWith("ver_", StringComparison.Ordinal))) {
                            if (((path.Length == 8) 
                                        && (path == "ver_nclp"))) {
                                this.ver_nclp = action.Value._choice_0.StringValue;
                            }
                            else {
                                if (((path.Length == 6) 
                                            && (path == "ver_ds"))) {
                                    this.ver_ds = action.Value._choice_0.StringValue;
                                }
                            }
                        }
                        else {
                            // uzivatel shares no prefix with another path and is tested on its
                            // own.
                            if (((path.Length == 8) 
                                        && (path == "uzivatel"))) {
                                this.uzivatel = action.Value._choice_0.StringValue;
                            }
                            else {
                                if (((path.Length >= 4) 
                                            && path.StartsWith("e_vs", StringComparison.Ordinal))) {
                                    if (((path.Length == 6) 
                                                && (path == "e_vsid"))) {
                                        this.e_vsid = action.Value._choice_0.StringValue;
                                    }
                                    else {
                                        if (((path.Length == 8) 
                                                    && (path == "e_vsname"))) {
                                            this.e_vsname = action.Value._choice_0.StringValue;
                                        }
                                        else {
                                            if (((path.Length == 9) 
                                                        && (path == "e_vsverid"))) {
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
        /// Untyped entry point for IVersioned. A newVersion of another type makes the cast throw
        /// InvalidCastException, and null passes through to the creation branch.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, (_lockolType)newVersion);
        }
        
        /// <summary>
        /// Lists the actions that turn this object into newVersion: a collection update for VETA,
        /// then one update for each attribute whose value differs, in declaration order. Strings
        /// are compared by value and Nullable values with lifted equality, so null against null
        /// gives no action.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, _lockolType newVersion) {
            List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var currentVersion = this;
            // With no new version, this object is treated as newly created. The result is a create
            // action for it, followed by the updates that turn an all-null instance into this one.
            if ((newVersion == null)) {
                // The bool constructor leaves VETA and every scalar null, so each field that is
                // set on this object yields an update.
                currentVersion = new _lockolType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                // The recursive call takes the non-null branch, because newVersion is now this.
                actions.AddRange(currentVersion.GetActions(ctx, newVersion));
                return actions;
            }
            else {
                // How list items are matched and reported is decided by AddObjectCollectionUpdate,
                // which receives both lists.
                actions.AddObjectCollectionUpdate(ctx, "VETA", currentVersion.VETA, newVersion.VETA);
                if ((currentVersion.dat_gen != newVersion.dat_gen)) {
                    actions.AddUpdate("dat_gen", currentVersion.dat_gen, newVersion.dat_gen);
                }
                if ((currentVersion.cas_gen != newVersion.cas_gen)) {
                    actions.AddUpdate("cas_gen", currentVersion.cas_gen, newVersion.cas_gen);
                }
                if ((currentVersion.ver_nclp != newVersion.ver_nclp)) {
                    actions.AddUpdate("ver_nclp", currentVersion.ver_nclp, newVersion.ver_nclp);
                }
                if ((currentVersion.ver_ds != newVersion.ver_ds)) {
                    actions.AddUpdate("ver_ds", currentVersion.ver_ds, newVersion.ver_ds);
                }
                if ((currentVersion.uzivatel != newVersion.uzivatel)) {
                    actions.AddUpdate("uzivatel", currentVersion.uzivatel, newVersion.uzivatel);
                }
                if ((currentVersion.cis_klic != newVersion.cis_klic)) {
                    actions.AddUpdate("cis_klic", currentVersion.cis_klic, newVersion.cis_klic);
                }
                if ((currentVersion.e_vsid != newVersion.e_vsid)) {
                    actions.AddUpdate("e_vsid", currentVersion.e_vsid, newVersion.e_vsid);
                }
                if ((currentVersion.e_vsname != newVersion.e_vsname)) {
                    actions.AddUpdate("e_vsname", currentVersion.e_vsname, newVersion.e_vsname);
                }
                if ((currentVersion.e_vsverid != newVersion.e_vsverid)) {
                    actions.AddUpdate("e_vsverid", currentVersion.e_vsverid, newVersion.e_vsverid);
                }
                return actions;
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlElement(ElementName="VETA")]
        [DataMember(Name="VETA")]
        [Field(Label="VETA", Optional=true, 
            NodeUri="_lockolType:VETA"
            , XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public BindingList<lockolVetaType> VETA {
            get {
                return this._VETA;
            }
            // Assigning the same instance does nothing. A new list gets each existing item's
            // __Parent set to this, plus a ListChanged handler. That handler sets the parent of
            // each added item and reports every list change, including removals, as a VETA change
            // to the tree listener. Assigning null just stores null and notifies.
            set {
                if ((value != this._VETA)) {
                    this._VETA = value;
                    if ((value != null)) {
                        foreach (var o1 in value) {
                            o1.__Parent = this;
                        }
                        value.ListChanged += ((sender, e)  =>  {
                            if ((e.ListChangedType == ListChangedType.ItemAdded)) {
                                // A BindingList can hold null items; they are skipped here so no
                                // parent is set on null.
                                if ((value[e.NewIndex] != null)) {
                                    value[e.NewIndex].__Parent = this;
                                }
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("VETA"));
                        }
                        );
                    }
                    NotifyPropertyChanged("VETA");
                }
            }
        }
        
        [DataMember(Name="dat_gen")]
        [Field(Label="dat_gen", Required=true, Optional=false, 
            NodeUri="_lockolType:dat_gen"
            , XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public Nullable<Date> dat_gen {
            get {
                return this._dat_gen;
            }
            set {
                // The notification fires only when the value actually changes, so setting the same
                // value is silent.
                if ((value != this._dat_gen)) {
                    this._dat_gen = value;
                    NotifyPropertyChanged("dat_gen");
                }
            }
        }
        
        [DataMember(Name="cas_gen")]
        [Field(Label="cas_gen", Required=true, Optional=false, 
            NodeUri="_lockolType:cas_gen"
            , XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public Nullable<Time> cas_gen {
            get {
                return this._cas_gen;
            }
            set {
                if ((value != this._cas_gen)) {
                    this._cas_gen = value;
                    NotifyPropertyChanged("cas_gen");
                }
            }
        }
        
        /// <summary>
        /// MaxLength and the Field limits mirror the range of 1 to 8 that ValidateVer_nclp checks.
        /// The setter itself accepts any value.
        /// </summary>
        [DataMember(Name="ver_nclp")]
        [MaxLength(8)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="ver_nclp")]
        [Field(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, 
            NodeUri="_lockolType:ver_nclp"
            , XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string ver_nclp {
            get {
                return this._ver_nclp;
            }
            set {
                if ((value != this._ver_nclp)) {
                    this._ver_nclp = value;
                    NotifyPropertyChanged("ver_nclp");
                }
            }
        }
        
        [Field(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, 
            NodeUri="_lockolType:ver_ds"
            , XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name="ver_ds")]
        [MaxLength(8)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="ver_ds")]
        public string ver_ds {
            get {
                return this._ver_ds;
            }
            set {
                if ((value != this._ver_ds)) {
                    this._ver_ds = value;
                    NotifyPropertyChanged("ver_ds");
                }
            }
        }
        
        /// <summary>
        /// The setter accepts any length; the limits are enforced only by ValidateUzivatel.
        /// </summary>
        [DataMember(Name="uzivatel")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="uzivatel")]
        [Field(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, 
            NodeUri="_lockolType:uzivatel"
            , XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [MaxLength(50)]
        public string uzivatel {
            get {
                return this._uzivatel;
            }
            set {
                if ((value != this._uzivatel)) {
                    this._uzivatel = value;
                    NotifyPropertyChanged("uzivatel");
                }
            }
        }
        
        [DataMember(Name="cis_klic")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="cis_klic")]
        [Field(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, 
            NodeUri="_lockolType:cis_klic"
            , XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [MaxLength(50)]
        public string cis_klic {
            get {
                return this._cis_klic;
            }
            set {
                if ((value != this._cis_klic)) {
                    this._cis_klic = value;
                    NotifyPropertyChanged("cis_klic");
                }
            }
        }
        
        [DataMember(Name="e_vsid")]
        [Field(Label="e_vsid", MinLength=1, MaxLength=80, Optional=true, 
            NodeUri="_lockolType:e_vsid"
            , XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="e_vsid")]
        [MaxLength(80)]
        public string e_vsid {
            get {
                return this._e_vsid;
            }
            set {
                if ((value != this._e_vsid)) {
                    this._e_vsid = value;
                    NotifyPropertyChanged("e_vsid");
                }
            }
        }
        
        [Field(Label="e_vsname", MinLength=1, MaxLength=80, Optional=true, 
            NodeUri="_lockolType:e_vsname"
            , XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name="e_vsname")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="e_vsname")]
        [MaxLength(80)]
        public string e_vsname {
            get {
                return this._e_vsname;
            }
            set {
                if ((value != this._e_vsname)) {
                    this._e_vsname = value;
                    NotifyPropertyChanged("e_vsname");
                }
            }
        }
        
        [DataMember(Name="e_vsverid")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="e_vsverid")]
        [MaxLength(80)]
        [Field(Label="e_vsverid", MinLength=1, MaxLength=80, Optional=true, 
            NodeUri="_lockolType:e_vsverid"
            , XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string e_vsverid {
            get {
                return this._e_vsverid;
            }
            set {
                if ((value != this._e_vsverid)) {
                    this._e_vsverid = value;
                    NotifyPropertyChanged("e_vsverid");
                }
            }
        }
        
        /// <summary>
        /// Plain reference to the owning object. Validate, GetActions, CopyTo, ToString and ToNode
        /// do not read it.
        /// </summary>
        [NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [DataMember(Name="__Parent")]
        [Field(Required=true, Optional=false, 
            NodeUri="_lockolType:__Parent"
            )]
        public object __Parent {
            get {
                return this.__Parent_prop;
            }
            set {
                this.__Parent_prop = value;
            }
        }
        
        /// <summary>
        /// Copies this object into dest, using ctx to track visited instances. If dest is already
        /// in ctx.DestInstances, the copy stops and dest is returned unchanged, so a shared or
        /// repeated reference is not copied twice. Scalars are copied first, then the VETA items,
        /// each into the instance ctx.GetInstance supplies for it.
        /// </summary>
        public _lockolType CopyTo(_lockolType dest, MappingContext ctx) {
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            this.CopyToAtomic(dest);
            // Only a non-empty source list is copied. With a null or empty source VETA, dest keeps
            // the list it already had, such as the empty one from its constructor.
            if (((this.VETA != null) 
                        && this.VETA.Any())) {
                // Builds a new list and assigns it through the setter, so every copied item gets
                // dest as its __Parent.
                dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<lockolVetaType>(o), ctx)).ToBindingList();
            }
            // Lets ctx run its post-copy step once this object's fields are set.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Deep copy with a fresh MappingContext, so each Clone starts with no visited instances.
        /// __Parent, Block and the access-control objects are not copied.
        /// </summary>
        public object Clone() {
            return CopyTo(new _lockolType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the nine scalar properties, through the setters, so dest raises a change
        /// notification for each value that differs. Nullable Date and Time are value types and are
        /// copied by value, while the string references are shared.
        /// </summary>
        public _lockolType CopyToAtomic(_lockolType dest) {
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
        
        #region ToString
        /// <summary>
        /// Joins every non-empty part with ", ": first the VETA items' own text, then the
        /// attributes in declaration order. Null strings and unset Nullable values render as "" and
        /// are dropped. For example, an object with only ver_nclp "A" and ver_ds "B" set gives "A,
        /// B".
        /// </summary>
        public override string ToString() {
            string[] values = ((new string[] {
                        ((this.VETA == null) 
                                ? "" 
                                : this.VETA.Select(o => string.Concat(o)).Join(", ")), 
                        this.dat_gen.ToString(), 
                        this.cas_gen.ToString(), 
                        (this.ver_nclp ?? ""), 
                        (this.ver_ds ?? ""), 
                        (this.uzivatel ?? ""), 
                        (this.cis_klic ?? ""), 
                        (this.e_vsid ?? ""), 
                        (this.e_vsname ?? ""), 
                        (this.e_vsverid ?? "")}));
            return values.Where(o => (o != "")).Join(", ");
        }
        #endregion
        
        #region ITree       
        /// <summary>
        /// Builds a Node tree for this object into _n, creating ctx and a node named "_lockolType"
        /// when none is given. Required attributes always get a child node with MinOccurs 1, even
        /// when null, while optional ones appear only when non-null. The VETA items follow as
        /// indexed children.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new MappingContextBase();
            }
            if ((_n == null)) {
                _n = new Node() {
                        Name = "_lockolType"};
            }
            Node typeNode;
            // If ctx has already mapped this object, the children of its existing node are reused
            // instead of being built again, which also ends recursion on repeated references.
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            // Registered before the children are built, so a reference back to this object met
            // during recursion finds this node.
            ctx.AddNode(this, _n);
            // Nullable.ToString gives "" when dat_gen is unset, while ValueObj keeps the Nullable
            // itself.
            _n.Add(new Node() {
                        Name = "dat_gen", 
                        Label = "dat_gen", 
                        Value = this.dat_gen.ToString(), 
                        ValueObj = this.dat_gen, 
                        MinOccurs = 1, 
                        MaxOccurs = 1});
            _n.Add(new Node() {
                        Name = "cas_gen", 
                        Label = "cas_gen", 
                        Value = this.cas_gen.ToString(), 
                        ValueObj = this.cas_gen, 
                        MinOccurs = 1, 
                        MaxOccurs = 1});
            // Value shows null as "", while ValueObj keeps the actual null.
            _n.Add(new Node() {
                        Name = "ver_nclp", 
                        Label = "ver_nclp", 
                        Value = (this.ver_nclp ?? ""), 
                        ValueObj = this.ver_nclp, 
                        MinOccurs = 1, 
                        MaxOccurs = 1});
            _n.Add(new Node() {
                        Name = "ver_ds", 
                        Label = "ver_ds", 
                        Value = (this.ver_ds ?? ""), 
                        ValueObj = this.ver_ds, 
                        MinOccurs = 1, 
                        MaxOccurs = 1});
            // Optional attributes are added only when present, with MinOccurs 0.
            if ((this.uzivatel != null)) {
                _n.Add(new Node() {
                            Name = "uzivatel", 
                            Label = "uzivatel", 
                            Value = (this.uzivatel ?? ""), 
                            ValueObj = this.uzivatel, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            if ((this.cis_klic != null)) {
                _n.Add(new Node() {
                            Name = "cis_klic", 
                            Label = "cis_klic", 
                            Value = (this.cis_klic ?? ""), 
                            ValueObj = this.cis_klic, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            if ((this.e_vsid != null)) {
                _n.Add(new Node() {
                            Name = "e_vsid", 
                            Label = "e_vsid", 
                            Value = (this.e_vsid ?? ""), 
                            ValueObj = this.e_vsid, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            if ((this.e_vsname != null)) {
                _n.Add(new Node() {
                            Name = "e_vsname", 
                            Label = "e_vsname", 
                            Value = (this.e_vsname ?? ""), 
                            ValueObj = this.e_vsname, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            if ((this.e_vsverid != null)) {
                _n.Add(new Node() {
                            Name = "e_vsverid", 
                            Label = "e_vsverid", 
                            Value = (this.e_vsverid ?? ""), 
                            ValueObj = this.e_vsverid, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            if ((this.VETA != null)) {
                int i_VETA = 0;
                // OfType skips items that are null or not ITree, and the index counts only the
                // items that get a node, starting at 0.
                foreach (var o in this.VETA.OfType<ITree>()) {
                    // MaxOccurs is int.MaxValue, which marks VETA as unbounded; each item fills in
                    // its own child node through its ToNode.
                    _n.Add(o.ToNode(new Node() {
                                        Name = "VETA", 
                                        Label = "VETA", 
                                        ValueObj = o, 
                                        Index = i_VETA, 
                                        MinOccurs = 0, 
                                        MaxOccurs = 2147483647}, ctx));
                    i_VETA = (i_VETA + 1);
                }
            }
            // Set last, after all children are added, so the returned node points back to this
            // object.
            _n.ValueObj = this;
            return _n;
        }
        #endregion
    }
}
