/*
 * Defines a record type that carries a list of VETA items and nine header attributes, and moves it
 * between XML, validation reports, change actions, copies and a generic node tree. Deserialize
 * reads the attributes first and then the VETA child elements, while Serialize writes the same
 * attributes and then one VETA element per item. Validate reports missing required attributes and
 * length violations to a ValidationContext. GetActions diffs two instances into DocumentAction
 * records, and ProcessDocumentAction applies one such action back onto an instance by field name.
 * Every property setter raises PropertyChanged and notifies the tree listener, and the VETA setter
 * also keeps each item's __Parent pointing at this instance.
 */
namespace Dasta4 {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Text;
    using System.Threading.Tasks;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System.Xml;
    using System.Xml.Serialization;
    /// <summary>
    /// This type doesn't represent any XSD root element, it is used only as anonymous type within another XSD type.
    /// </summary>
    [obvaRel.Util.FieldAttribute(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="_lozdsType")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="", Name="_lozdsType")]
    public class _lozdsType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<Dasta4._lozdsType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        /// <summary>
        /// Backing fields for AccessControl and AccessControlPrev; they stay null until the
        /// matching getter is first read, and that getter then creates and stores an empty
        /// AccessControl.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        /// <summary>
        /// Backing list for VETA. Assign it through the VETA property, not directly, so that items
        /// get their __Parent link and the list gets its change handler.
        /// </summary>
        protected System.ComponentModel.BindingList<lozdsVetaType> _VETA;
        /// <summary>
        /// dat_gen and cas_gen are nullable so that a missing required attribute stays null after
        /// parsing, and validation can then report it as Required instead of seeing a default date
        /// or time.
        /// </summary>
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
        /// Backing field for Block; it is stored and returned as is, with no change notification
        /// and no lazy creation.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
        /// <summary>
        /// Backing field for __Parent, filled in by whatever object adopts this instance (for
        /// example a list setter like the one VETA uses for its own items).
        /// </summary>
        private object _parent;
        /// <summary>
        /// Creates the empty VETA list before InitDefaults runs, so an override of InitDefaults can
        /// already add items, and a parsed element with no children still ends up with an empty
        /// list rather than null.
        /// </summary>
        public _lozdsType() {
            this.VETA = new System.ComponentModel.BindingList<lozdsVetaType>();
            this.InitDefaults();
        }
        /// <summary>
        /// Unlike the parameterless constructor, this one leaves VETA null and runs InitDefaults
        /// only when asked; GetActions uses it with false to get a blank baseline to diff against.
        /// </summary>
        public _lozdsType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        /// <summary>
        /// Override this method if you need other value than null to be set by default.
        /// </summary>
        public virtual void InitDefaults() {
        }
        /// <summary>
        /// Occurs when some property is changed.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Only the call to subscribers is wrapped in try/catch, so an exception thrown by a
        /// PropertyChanged handler is written to trace output and the tree listener below still
        /// gets notified.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            try {
                if (PropertyChanged != null) {
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // Runs whether or not there are subscribers and whether or not one of them threw, so
            // the surrounding tree always hears about the change.
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Serializuje podtĹ&#x13B;eva tĹ&#x159;ĂĄdy, atributy, vnitĹ&#x159;nĂ­ text, atd. mimo koncovĂ©ho tagu.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // All attributes are written before any VETA child, because XmlWriter cannot add
            // attributes to an element once its child content has begun; moving the loop above
            // these calls would break the output.
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
            XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp", "");
            XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds", "");
            XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel", "");
            XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic", "");
            XmlUtil.WriteAttribute(xw, this.e_vsid, "e_vsid", "");
            XmlUtil.WriteAttribute(xw, this.e_vsname, "e_vsname", "");
            XmlUtil.WriteAttribute(xw, this.e_vsverid, "e_vsverid", "");
            // A null VETA list writes no child elements; otherwise each item writes its own
            // content inside a VETA element in the empty namespace, in list order.
            if (this.VETA != null) {
                foreach (obvaRel.Util.INativeSerializable item in this.VETA)
                {
                    XmlUtil.WriteSerializableElement(xw, item, "VETA", "");
                }
            }
        }
        /// <summary>
        /// Serializuje jako element vÄ&#x11B;&#x10D;ně nezĂĄvislĂ˝. TĂ­m je to vhodnĂ© pro seralizaci jednotlivĂ˝ch typĹŻ.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            // Wraps the content from Serialize in a _lozdsType start and end tag so the instance
            // can be written on its own, outside any parent element.
            xw.WriteStartElement("_lozdsType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary>
        /// Deserializes from an already opened XmlReaderEx stream, including
        /// the very beginnig tag, e.g. "&lt;...".
        /// </summary>
        public static Dasta4._lozdsType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            int __depth;
            System.ComponentModel.BindingList<lozdsVetaType> vetaList;

            // Starts from the parameterless constructor, so VETA is an empty list and every
            // attribute is null until something is read below.
            _lozdsType __n = new _lozdsType();
            // Each attribute is read only when present, so an absent attribute leaves its property
            // null; the parse runs inside xr.Try together with the schema file and position of
            // that attribute.
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => __n.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => __n.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => __n.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => __n.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => __n.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => __n.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => __n.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => __n.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => __n.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            // Moves the reader back from the last attribute it visited to the element itself, so
            // that IsEmptyElement, Depth and Read below refer to the element and not to an
            // attribute.
            xr.MoveToElement();
            // Parse child nodes
            if (!xr.IsEmptyElement) {
                // The element's own depth is saved so the skip loop further down can tell when the
                // reader is back at this element's end tag.
                __depth = xr.Depth;
                xr.ObjectParsingStart(__n);
                // Advances from the start tag to the first child node.
                xr.Read();
                {
                    vetaList = new BindingList<lozdsVetaType>();
                    // The loop depends on lozdsVetaType.Deserialize leaving the reader just past
                    // the item it parsed; it stops at the first node that is not a VETA element in
                    // the empty namespace.
                    while (lozdsVetaType.CanDeserialize(xr, "VETA", "")) {
                        vetaList.Add(Dasta4.lozdsVetaType.Deserialize(xr));
                    }
                    // Replaces the list even when no VETA child was found, so the result then
                    // holds an empty list.
                    __n.VETA = vetaList;
                }
                // Any node other than the end tag at this point is reported once as unexpected,
                // and the reader then skips forward until it is back at the saved depth, which is
                // the end tag; a VETA element that comes after the unexpected node is skipped, not
                // parsed.
                if (xr.NodeType != XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 481 });
                    while (xr.Read() && (xr.Depth != __depth)) {
                    }
                }
 // skipping unknown content
            }
            else xr.ObjectParsingStart(__n);
            // Moves past the end tag, or past the empty element itself, so the caller's reader
            // sits on the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(__n);


            return __n;
        }
        /// <summary>
        /// Tries to load and deserialize the given stream.
        /// </summary>
        /// <param name="sr">a stream where document is loaded from</param>
        /// <param name="path">path to input file (used in exception messages)</param>
        /// <returns>a new _lozdsType instance, or exception is thrown</returns>
        public static Dasta4._lozdsType Deserialize(System.IO.Stream sr, string path = null) {
            // The optional path goes to the reader and is used only in error messages.
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                _lozdsType doc = null;
                // Errors are collected on the reader instead of being thrown at once; content left
                // after the root element adds a NotFullyParsedException, and ThrowExceptionsIfAny
                // then raises whatever was gathered before doc is returned.
                try {
                    doc = Dasta4._lozdsType.Deserialize(xr);
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (System.Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return doc;
            }
        }
        /// <summary>
        /// Tries to load and deserialize the given string.
        /// </summary>
        public static Dasta4._lozdsType Deserialize(string s) {
            // The string is encoded as UTF-8 bytes and parsed through the stream overload, so it
            // gets the same error collection, but no path is given for messages.
            return _lozdsType.Deserialize(new System.IO.MemoryStream(System.Text.UTF8Encoding.UTF8.GetBytes(s)));
        }
        /// <summary>
        /// Tries to load file and deserialize it.
        /// </summary>
        public static Dasta4._lozdsType DeserializeFromFile(string path) {
            // The file is opened for reading only and closed once parsing ends; null is passed as
            // the path, so error messages do not name the file.
            using (System.IO.FileStream sr0 = System.IO.File.OpenRead(path)) {
                return _lozdsType.Deserialize(sr0, null);
            }
        }
        /// <summary>
        /// Tries to load file and deserialize it.
        /// </summary>
        public static async System.Threading.Tasks.Task<Dasta4._lozdsType> DeserializeFromFileAsync(string path) {
            // Only the file read is asynchronous: the whole file is first copied into memory, the
            // position is reset to 0 so the parser starts at the first byte, and parsing then runs
            // synchronously.
            using (var ms = new System.IO.MemoryStream()) {
                using (var fs = System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    return _lozdsType.Deserialize(ms, null);
                }
            }
        }
        /// <summary>
        /// Verifies if the current node pointed by the XmlReader is the node of this type.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // All three checks must pass, so an end tag, or an element with the right name in
            // another namespace, is not accepted.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        /// <summary>
        /// Checks VETA items first and then each attribute in declaration order, and violations
        /// reach the context in that order.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0) {
            // When a derived type calls this method with calledFromDerived true, both context
            // hooks are skipped so that the derived type can call each of them once itself.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous) {
                // For an anonymous instance the path gets a counted lozds step: with path "doc"
                // and a count of 0 from the context, index becomes 0 and path becomes
                // "doc/lozds[1]"; a null path gives just "lozds[1]".
                index = ctx.GetCountOfElementAndIncrement(@"lozds");
                path = (path == null ? "" : path + "/") + @"lozds" + (index.HasValue ? "[" + (index + 1) + "]" : "");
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
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        public void ValidateVETA(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // A null or empty VETA list produces no checks and no violations.
            if ((this.VETA != null) && (this.VETA.Count() >0)) {
                int i = 0;
                foreach (obvaRel.Xsd.IValidatable __item in this.VETA)
                {
                    // Each item is validated as a named, non-anonymous element with a 1-based
                    // position; with path "lozds[1]" the second item is checked under
                    // "lozds[1]/VETA[2]" with index 1.
                    __item.Validate(ctx, ((path == null ? "" : path + "/") + "VETA" + "[" + (i + 1) + "]"), false, false, i);
                    i++;
                }
            }
        }
        public void ValidateDat_gen(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // dat_gen is required: a null value adds a Required violation on the path followed by
            // [@dat_gen].
            if (!this.dat_gen.HasValue) ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 869 });
        }
        public void ValidateCas_gen(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // cas_gen is required in the same way as dat_gen.
            if (!this.cas_gen.HasValue) ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 870 });
        }
        public void ValidateVer_nclp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // ver_nclp is required and must be 1 to 8 characters: null gives Required, "" gives
            // MinLength, and a 9-character value such as "ABCDEFGHI" gives MaxLength with the
            // actual length 9 and the value attached.
            if (this.ver_nclp != null) {
                if (this.ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
                if (this.ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
            } else ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
        }
        public void ValidateVer_ds(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // ver_ds follows the same rules as ver_nclp: required, with a length of 1 to 8
            // characters.
            if (this.ver_ds != null) {
                if (this.ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", this.ver_ds.Length, this.ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
                if (this.ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", this.ver_ds.Length, this.ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
            } else ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
        }
        public void ValidateUzivatel(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // uzivatel is optional: null passes, while a value present must have 1 to 50
            // characters, so "" still fails MinLength.
            if (this.uzivatel != null) {
                if (this.uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", this.uzivatel.Length, this.uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873 });
                if (this.uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", this.uzivatel.Length, this.uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873 });
            }
        }
        public void ValidateCis_klic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // cis_klic is optional, with the same 1 to 50 character limit when it is set.
            if (this.cis_klic != null) {
                if (this.cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", this.cis_klic.Length, this.cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874 });
                if (this.cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", this.cis_klic.Length, this.cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874 });
            }
        }
        public void ValidateE_vsid(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // e_vsid is optional; a value present must be 1 to 80 characters long.
            if (this.e_vsid != null) {
                if (this.e_vsid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", this.e_vsid.Length, this.e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875 });
                if (this.e_vsid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", this.e_vsid.Length, this.e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875 });
            }
        }
        public void ValidateE_vsname(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // e_vsname is optional, with the same 1 to 80 character limit as e_vsid.
            if (this.e_vsname != null) {
                if (this.e_vsname.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", this.e_vsname.Length, this.e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876 });
                if (this.e_vsname.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", this.e_vsname.Length, this.e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876 });
            }
        }
        public void ValidateE_vsverid(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // e_vsverid is optional, with the same 1 to 80 character limit.
            if (this.e_vsverid != null) {
                if (this.e_vsverid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", this.e_vsverid.Length, this.e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877 });
                if (this.e_vsverid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", this.e_vsverid.Length, this.e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877 });
            }
        }
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [XmlIgnore()]
        public BlockType Block {
            get {
                return this._Block;
            }
            set {
                this._Block = value;
            }
        }
        ///<inheritdoc/>
        [NotMapped()]
        [XmlIgnore()]
        public AccessControl AccessControl {
            get {
                // The getter never returns null: on the first read it creates an empty
                // AccessControl and keeps it. There is no setter, so callers change the returned
                // instance.
                return this._AccessControl ?? (this._AccessControl = new AccessControl());
            }
        }
        ///<inheritdoc/>
        [NotMapped()]
        [XmlIgnore()]
        public AccessControl AccessControlPrev {
            get {
                // Created lazily in the same way as AccessControl, and kept in its own separate
                // field.
                return this._AccessControlPrev ?? (this._AccessControlPrev = new AccessControl());
            }
        }
        public void ProcessDocumentAction(DocumentActionType action) {
            // A null path is treated as "", which matches no branch, so the action then changes
            // nothing; a path that matches none of the known names is ignored in the same way.
            string path = action.Path ?? "";
            // Paths are matched character by character, with the length checked first; "VETA" must
            // be exactly four characters, so "VETA2" or "veta" does not match.
            if ((path.Length == 4) && ((path[0] == 'V') && ((path[1] == 'E') && ((path[2] == 'T') && (path[3] == 'A'))))) // VETA
            {
                // insert appends every value the action carries; update finds the existing item
                // whose klic equals action.Key (a null klic counts as "") and applies the action's
                // child blocks to it; delete removes the item found by that same key lookup.
                if (action.ActionKind == "insert") this.VETA.AddRange(action.GetValues<lozdsVetaType>());
                else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<lozdsVetaType>(action.ChildBlocks, this.VETA.GetValue(action.Key, x => x.klic ?? ""));
                else if (action.ActionKind == "delete") {
                    var __x = this.VETA.GetValue(action.Key, x => x.klic ?? "");
                    this.VETA.Remove(__x);
                }
            } else if ((path.Length == 7) && ((path[0] == 'd') && ((path[1] == 'a') && ((path[2] == 't') && ((path[3] == '_') && ((path[4] == 'g') && ((path[5] == 'e') && (path[6] == 'n')))))))) // dat_gen
            {
                // dat_gen is set from the date value inside the action's first choice.
                this.dat_gen = action.Value._choice_0.DateValue.Value;
            } else if ((path.Length >= 1) && (path[0] == 'c')) {
                if ((path.Length == 7) && ((path[1] == 'a') && ((path[2] == 's') && ((path[3] == '_') && ((path[4] == 'g') && ((path[5] == 'e') && (path[6] == 'n'))))))) // cas_gen
                {
                    this.cas_gen = action.Value._choice_0.TimeValue.Value;
                } else if ((path.Length == 8) && ((path[1] == 'i') && ((path[2] == 's') && ((path[3] == '_') && ((path[4] == 'k') && ((path[5] == 'l') && ((path[6] == 'i') && (path[7] == 'c')))))))) // cis_klic
                {
                    this.cis_klic = action.Value._choice_0.StringValue;
                }
            } else if ((path.Length >= 4) && ((path[0] == 'v') && ((path[1] == 'e') && ((path[2] == 'r') && (path[3] == '_'))))) {
                if ((path.Length == 8) && ((path[4] == 'n') && ((path[5] == 'c') && ((path[6] == 'l') && (path[7] == 'p'))))) // ver_nclp
                {
                    this.ver_nclp = action.Value._choice_0.StringValue;
                } else if ((path.Length == 6) && ((path[4] == 'd') && (path[5] == 's'))) // ver_ds
                {
                    this.ver_ds = action.Value._choice_0.StringValue;
                }
            } else if ((path.Length == 8) && ((path[0] == 'u') && ((path[1] == 'z') && ((path[2] == 'i') && ((path[3] == 'v') && ((path[4] == 'a') && ((path[5] == 't') && ((path[6] == 'e') && (path[7] == 'l'))))))))) // uzivatel
            {
                // uzivatel is set from the action's string value, which may be null.
                this.uzivatel = action.Value._choice_0.StringValue;
            } else if ((path.Length >= 4) && ((path[0] == 'e') && ((path[1] == '_') && ((path[2] == 'v') && (path[3] == 's'))))) {
                if ((path.Length == 6) && ((path[4] == 'i') && (path[5] == 'd'))) // e_vsid
                {
                    this.e_vsid = action.Value._choice_0.StringValue;
                } else if ((path.Length == 8) && ((path[4] == 'n') && ((path[5] == 'a') && ((path[6] == 'm') && (path[7] == 'e'))))) // e_vsname
                {
                    this.e_vsname = action.Value._choice_0.StringValue;
                } else if ((path.Length == 9) && ((path[4] == 'v') && ((path[5] == 'e') && ((path[6] == 'r') && ((path[7] == 'i') && (path[8] == 'd')))))) // e_vsverid
                {
                    this.e_vsverid = action.Value._choice_0.StringValue;
                }
            }




        }
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            // Casts to _lozdsType: an object of another type throws InvalidCastException, while
            // null stays null and so asks for the whole-content change.
            return this.GetActions(ctx, (_lozdsType)newVersion);
        }
        /// <summary>
        /// If passed newVersion is null, it will produce whole content change.
        /// </summary>
        public System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, _lozdsType newVersion) {
            List<DocumentAction> acts = new List<DocumentAction>();
            var __old = this;
            // With no new version, a create action is recorded, and then a blank instance (made
            // with initDefaults false, so its VETA is null and all attributes are null) is diffed
            // against this one, so every set field gives an update action.
            if (newVersion == null) {__old = new _lozdsType(false); newVersion = this; UtilIVersioned.AddCreateAction(acts, this); acts.AddRange(__old.GetActions(ctx, newVersion));return acts;}
            // VETA items of the two versions are matched by klic, with a null klic compared as "".
            UtilIVersioned.AddObjectCollectionUpdate(acts, ctx, "VETA", __old.VETA, newVersion.VETA, x => x.klic ?? "");
            // Nullable values are compared with lifted !=, so null against a date counts as a
            // change; the string fields below are compared by value, not by reference.
            if (__old.dat_gen != newVersion.dat_gen) UtilIVersioned.AddUpdate(acts, "dat_gen", __old.dat_gen, newVersion.dat_gen);
            if (__old.cas_gen != newVersion.cas_gen) UtilIVersioned.AddUpdate(acts, "cas_gen", __old.cas_gen, newVersion.cas_gen);
            if (__old.ver_nclp != newVersion.ver_nclp) UtilIVersioned.AddUpdate(acts, "ver_nclp", __old.ver_nclp, newVersion.ver_nclp);
            if (__old.ver_ds != newVersion.ver_ds) UtilIVersioned.AddUpdate(acts, "ver_ds", __old.ver_ds, newVersion.ver_ds);
            if (__old.uzivatel != newVersion.uzivatel) UtilIVersioned.AddUpdate(acts, "uzivatel", __old.uzivatel, newVersion.uzivatel);
            if (__old.cis_klic != newVersion.cis_klic) UtilIVersioned.AddUpdate(acts, "cis_klic", __old.cis_klic, newVersion.cis_klic);
            if (__old.e_vsid != newVersion.e_vsid) UtilIVersioned.AddUpdate(acts, "e_vsid", __old.e_vsid, newVersion.e_vsid);
            if (__old.e_vsname != newVersion.e_vsname) UtilIVersioned.AddUpdate(acts, "e_vsname", __old.e_vsname, newVersion.e_vsname);
            if (__old.e_vsverid != newVersion.e_vsverid) UtilIVersioned.AddUpdate(acts, "e_vsverid", __old.e_vsverid, newVersion.e_vsverid);
            return acts;
        }
        [obvaRel.Util.FieldAttribute(Optional=true, Label="VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="_lozdsType:VETA")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="VETA")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="VETA")]
        public System.ComponentModel.BindingList<lozdsVetaType> VETA {
            get {
                return this._VETA;
            }
            set {
                // Compares list references: assigning the same list again does nothing, and no
                // handler is added a second time.
                if (value != this._VETA) {
                    this._VETA = value;
                    if (value != null) {
                        foreach (var o in value) {
                            // Items that are already in the new list are adopted by this instance.
                            o.__Parent = this;
                        };
                        // Items added later are adopted when they arrive, and every change to the
                        // list, including removals, notifies the tree listener under the name
                        // VETA.
                        this.VETA.ListChanged += (sender, e) => {
                            if ((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) && (value[e.NewIndex] != null)) {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("VETA"));
                        };
                    }
                    // Raised after the new list is stored, so subscribers that read VETA see the
                    // new value; assigning null also raises it.
                    NotifyPropertyChanged("VETA");
                }
            }
        }
        /// <summary>
        /// Ăzemny ÄŤas posledně provedenĂ©ho generovĂĄnĂ­ hodnot ciselnĂ­kĹŻ.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Optional=false, Required=true, Label="dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="_lozdsType:dat_gen")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="dat_gen")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen {
            get {
                return this._dat_gen;
            }
            set {
                // Setting the value it already has raises no notification; the same rule holds for
                // every attribute setter below.
                if (value != this._dat_gen) {
                    this._dat_gen = value;
                    NotifyPropertyChanged("dat_gen");
                }
            }
        }
        /// <summary>
        /// Ăzemny ÄŤas posledně provedenĂ©ho generovĂĄnĂ­ hodnot ciselnĂ­kĹŻ.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Optional=false, Required=true, Label="cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="_lozdsType:cas_gen")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="cas_gen")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen {
            get {
                return this._cas_gen;
            }
            set {
                if (value != this._cas_gen) {
                    this._cas_gen = value;
                    NotifyPropertyChanged("cas_gen");
                }
            }
        }
        /// <summary>
        /// Verze CLP pro vĂ˝měnu ciselnikovĂ˝ch dat v DASTA
        /// </summary>
        [obvaRel.Util.FieldAttribute(MinLength=1, MaxLength=8, Optional=false, Required=true, Label="ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="_lozdsType:ver_nclp")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ver_nclp"), MaxLength(8)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ver_nclp")]
        public string ver_nclp {
            get {
                return this._ver_nclp;
            }
            set {
                if (value != this._ver_nclp) {
                    this._ver_nclp = value;
                    NotifyPropertyChanged("ver_nclp");
                }
            }
        }
        /// <summary>
        /// Verze XSD pro vĂ˝měnu ciselnikovĂ˝ch dat v DASTĂ v4.0
        /// </summary>
        [obvaRel.Util.FieldAttribute(MinLength=1, MaxLength=8, Optional=false, Required=true, Label="ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="_lozdsType:ver_ds")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ver_ds"), MaxLength(8)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ver_ds")]
        public string ver_ds {
            get {
                return this._ver_ds;
            }
            set {
                if (value != this._ver_ds) {
                    this._ver_ds = value;
                    NotifyPropertyChanged("ver_ds");
                }
            }
        }
        /// <summary>
        /// Originální jméno pĹŻvodního odesilatele (IĚSPZ)
        /// </summary>
        [obvaRel.Util.FieldAttribute(MinLength=1, MaxLength=50, Optional=true, Label="uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="_lozdsType:uzivatel")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="uzivatel"), MaxLength(50)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="uzivatel")]
        public string uzivatel {
            get {
                return this._uzivatel;
            }
            set {
                if (value != this._uzivatel) {
                    this._uzivatel = value;
                    NotifyPropertyChanged("uzivatel");
                }
            }
        }
        /// <summary>
        /// originĂĄlnĂ­ klĂ­ÄŤ hodnot ciselniku na jiĹľ _neexistujĂ­cĂ­_ edi.
        /// </summary>
        [obvaRel.Util.FieldAttribute(MinLength=1, MaxLength=50, Optional=true, Label="cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="_lozdsType:cis_klic")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="cis_klic"), MaxLength(50)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="cis_klic")]
        public string cis_klic {
            get {
                return this._cis_klic;
            }
            set {
                if (value != this._cis_klic) {
                    this._cis_klic = value;
                    NotifyPropertyChanged("cis_klic");
                }
            }
        }
        /// <summary>
        /// OriginĂĄlnĂ­ identifikĂĄtor zdrojovĂ©ho systĂŠmu, z kterĂŠho byl dokument exportovĂĄn
        /// </summary>
        [obvaRel.Util.FieldAttribute(MinLength=1, MaxLength=80, Optional=true, Label="e_vsid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="_lozdsType:e_vsid")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="e_vsid"), MaxLength(80)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="e_vsid")]
        public string e_vsid {
            get {
                return this._e_vsid;
            }
            set {
                if (value != this._e_vsid) {
                    this._e_vsid = value;
                    NotifyPropertyChanged("e_vsid");
                }
            }
        }
        /// <summary>
        /// NĂĄzev systĂŠmu zdrojovĂŠho
        /// </summary>
        [obvaRel.Util.FieldAttribute(MinLength=1, MaxLength=80, Optional=true, Label="e_vsname", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="_lozdsType:e_vsname")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="e_vsname"), MaxLength(80)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="e_vsname")]
        public string e_vsname {
            get {
                return this._e_vsname;
            }
            set {
                if (value != this._e_vsname) {
                    this._e_vsname = value;
                    NotifyPropertyChanged("e_vsname");
                }
            }
        }
        /// <summary>
        /// Identifikace verze dat kterĂĄ byla exportovĂĄna zdrojovĂ˝m systĂŠmem
        /// </summary>
        [obvaRel.Util.FieldAttribute(MinLength=1, MaxLength=80, Optional=true, Label="e_vsverid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="_lozdsType:e_vsverid")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="e_vsverid"), MaxLength(80)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="e_vsverid")]
        public string e_vsverid {
            get {
                return this._e_vsverid;
            }
            set {
                if (value != this._e_vsverid) {
                    this._e_vsverid = value;
                    NotifyPropertyChanged("e_vsverid");
                }
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [obvaRel.Util.FieldAttribute(Optional=false, Required=true, NodeUri="_lozdsType:__Parent")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        public object __Parent {
            // A plain field with no change notification; it is not copied by CopyTo or Clone.
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
        /// <summary>
        /// Copies all attributes and properties to a new instance of _lozdsType. The hierarchy of parents is not copied.
        /// </summary>
        public Dasta4._lozdsType CopyTo(_lozdsType dest, MappingContext ctx) {
            // If Add reports false, dest was already filled in this context, so it is returned as
            // is; this keeps shared or cyclic references from being copied more than once.
            if (!ctx.DestInstances.Add(dest))
                return dest;

            // Attributes are copied before the list, and CopyTo reports the copy to ctx.AfterCopy
            // only after the list has been copied too.
            this.CopyToAtomic(dest);
            // VETA is replaced only when the source list has items; each item is copied into the
            // instance that ctx.GetInstance gives for it. With a null or empty source, dest keeps
            // its own list.
            if ((this.VETA != null) && (this.VETA.Count() >0)) dest.VETA = this.VETA.Select<lozdsVetaType, lozdsVetaType>(o => o.CopyTo(ctx.GetInstance<lozdsVetaType>(o), ctx)).ToBindingList<lozdsVetaType>();
            ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>
        /// Copies all attributes and properties to a new instance of _lozdsType. The hierarchy of parents is not copied.
        /// </summary>
        public object Clone() {
            // Each clone uses a new MappingContext, so no state is shared between clones; when the
            // source has no VETA items, the clone keeps the empty list from its constructor.
            return this.CopyTo(new _lozdsType(), new MappingContext());
        }
        /// <summary>
        /// Copies all atomic attributes and properties to already existing instance of _lozdsType. Objects (non atomic properties) are not copied.
        /// </summary>
        public Dasta4._lozdsType CopyToAtomic(_lozdsType dest) {
            // Values are assigned through the setters, so dest raises a change notification for
            // each field whose value differs.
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
        /// Checks the custom keys
        /// </summary>
        public static void ValidateKeys() {
            // Each of these four constant keys must appear as a klic value in the LOZDS code list;
            // a missing key is only written to trace output.
            string[] __consts = new string[] { 
                        "L",
                        "J",
                        "N",
                        "B" };
            foreach (string __o in __consts) {
                if (!DataProvider.CiselnikDs.LOZDS.VETA.ContainsValue(__o, o => o.klic)) System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:dodskal: key '" + __o + "' from enumeration not found in LOZDS.klic");
            }
            // Every klic value in the code list is also run through the dodskal check of losType,
            // with a new ValidationContext for each value, and any violations are traced together
            // with that key. This method only writes trace output and returns nothing.
            var __testValidator = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.losType();
            foreach (var __x in DataProvider.CiselnikDs.LOZDS.VETA) {
                __testValidator.dodskal = __x.klic;
                var __ctx = new obvaRel.Xsd.ValidationContext();
                __testValidator.ValidateDodskal(__ctx, null);
                if (__ctx.Violations.Any()) System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:dodskal: " + __ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (LOZDS.klic: " + __x.klic + ")");
            }
        }
        public override string ToString() {
            // Joins the non-empty parts with ", ", VETA items first; with only ver_nclp "A" and
            // ver_ds "B" set, the result is "A, B", because a null date, time or string becomes ""
            // and is dropped.
            return new string[] { 
                        this.VETA == null ? "" : this.VETA.Select(o => "" + o).Join(", "),
                        "" + this.dat_gen,
                        "" + this.cas_gen,
                        this.ver_nclp ?? "",
                        this.ver_ds ?? "",
                        this.uzivatel ?? "",
                        this.cis_klic ?? "",
                        this.e_vsid ?? "",
                        this.e_vsname ?? "",
                        this.e_vsverid ?? ""}.Where(o => o != "").Join(", ");
        }
        /// <summary>
        /// Converts current instance to the Node instance. The resulting instance can be easily converted to XML string. All objects are cached in memory so that no infinite cycle occurs.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // Without a context, a new one is created for this call, and with it a new node named
            // _lozdsType when none is supplied.
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() { Name= "_lozdsType" };
            obvaRel.Xsd.Node __node;
            // When this instance already has a node in the context, its children are copied into
            // _n and no further mapping is done, which stops endless recursion through cycles;
            // otherwise _n is registered before its children are built.
            if (ctx.TryGetNode(this, out __node)) { _n.AddChildrenFromTypeNode(__node); return _n;} else ctx.AddNode(this, _n);
            // The four required attributes always get a child node with MinOccurs 1, even when
            // they are null, and then their Value text is "".
            _n.Add(new obvaRel.Xsd.Node() { Name = "dat_gen", Label = "dat_gen", Value = "" + this.dat_gen, ValueObj = this.dat_gen, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node() { Name = "cas_gen", Label = "cas_gen", Value = "" + this.cas_gen, ValueObj = this.cas_gen, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node() { Name = "ver_nclp", Label = "ver_nclp", Value = this.ver_nclp ?? "", ValueObj = this.ver_nclp, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node() { Name = "ver_ds", Label = "ver_ds", Value = this.ver_ds ?? "", ValueObj = this.ver_ds, MinOccurs = 1, MaxOccurs = 1});
            // Optional attributes get a child node only when they are not null.
            if (this.uzivatel != null) _n.Add(new obvaRel.Xsd.Node() { Name = "uzivatel",Label="uzivatel", Value = this.uzivatel ?? "", ValueObj = this.uzivatel, MinOccurs = 0, MaxOccurs = 1});
            if (this.cis_klic != null) _n.Add(new obvaRel.Xsd.Node() { Name = "cis_klic",Label="cis_klic", Value = this.cis_klic ?? "", ValueObj = this.cis_klic, MinOccurs = 0, MaxOccurs = 1});
            if (this.e_vsid != null) _n.Add(new obvaRel.Xsd.Node() { Name = "e_vsid",Label="e_vsid", Value = this.e_vsid ?? "", ValueObj = this.e_vsid, MinOccurs = 0, MaxOccurs = 1});
            if (this.e_vsname != null) _n.Add(new obvaRel.Xsd.Node() { Name = "e_vsname",Label="e_vsname", Value = this.e_vsname ?? "", ValueObj = this.e_vsname, MinOccurs = 0, MaxOccurs = 1});
            if (this.e_vsverid != null) _n.Add(new obvaRel.Xsd.Node() { Name = "e_vsverid",Label="e_vsverid", Value = this.e_vsverid ?? "", ValueObj = this.e_vsverid, MinOccurs = 0, MaxOccurs = 1});
            if (this.VETA != null) {
                int i;
                i = 0;
                // Only items that implement ITree are mapped, and i counts only those items, so
                // Index is their position among the mapped items.
                foreach (var o in this.VETA.OfType<obvaRel.Xsd.ITree>())
                {
                    _n.Add(o.ToNode(new obvaRel.Xsd.Node() { Name="VETA",Label="VETA", ValueObj = o, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
                    i++;
                }
            }
            // Set after the children are built, so the finished node points back to this instance.
            _n.ValueObj = this;
            return _n;
        }
    }
}
