/*
 * Maps one XML element with nine attributes and a list of VETA children to an object that can be
 * read from XML, written back, validated, diffed and rebuilt from edit actions. Deserialize reads
 * the attributes, then the VETA children, and stores the list through the VETA setter, which makes
 * this object the __Parent of each item. Validate, GetActions, ProcessDocumentAction, CopyTo and
 * ToNode each walk the same nine scalar fields plus VETA. Property setters raise change
 * notifications only when the value actually differs. Diffing and applying actions match VETA
 * items by their klic, with a null klic treated as "".
 */
namespace Dasta4
{
    /// <summary>
    /// Defnice typu
    /// </summary>
    [obvaRel.Util.Field(NodeUri= "_lozdgType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [System.Runtime.Serialization.DataContract(Name="_lozdgType", Namespace="")]
    public class _lozdgType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<_lozdgType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills propertyName with the name of the calling property setter, so a
        /// call from the dat_gen setter reports "dat_gen" with no literal needed.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            // Any exception thrown by a PropertyChanged subscriber is caught and only traced. This
            // keeps one failing handler from stopping the tree listener call after the try block.
            try {
                if (PropertyChanged != null)
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            } catch (System.Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // Runs on every notification, including when no one subscribes to PropertyChanged.
            // Listeners on the enclosing object tree therefore still see the change.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Backing field for the lazily created AccessControl; stays null until the getter is first
        /// read.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        /// <summary>
        /// Holds the VETA children. It is assigned only through the VETA property, so that each
        /// item gets this object as its __Parent.
        /// </summary>
        protected System.ComponentModel.BindingList<lozdgVetaType> _VETA;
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
        /// Backing field for __Parent. The VETA setter of an enclosing object assigns this object
        /// here, the same way this class sets it on its own VETA items.
        /// </summary>
        private object _Parent;

        /// <summary>
        /// The default constructor always starts with an empty, non-null VETA list, so callers can
        /// add items without a null check.
        /// </summary>
        public _lozdgType() : base()
        {
            this.VETA = new System.ComponentModel.BindingList<lozdgVetaType>();
            InitDefaults();
        }
        /// <summary>
        /// With initDefaults false, VETA is left null and every scalar stays null. GetActions
        /// relies on this to get a blank baseline to diff against.
        /// </summary>
        public _lozdgType(bool initDefaults) : base()
        {
            if (initDefaults)
                InitDefaults();
        }

        /// <summary>
        /// Empty hook for subclasses. The default constructor calls it after VETA is created, so an
        /// override can already use the list.
        /// </summary>
        public virtual void InitDefaults()
        {
        }

        #region INativeSerializable
        /// <summary>
        /// Writes the contents of the current element only, not its start or end tag. Attributes
        /// must come before the VETA child elements, because an XmlWriter cannot add attributes
        /// once child content has started.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            // dat_gen and cas_gen go through the atomic converter to get their XML text form. The
            // string attributes are passed to the writer as they are.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.e_vsid, "e_vsid", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.e_vsname, "e_vsname", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.e_vsverid, "e_vsverid", "");

            // Each VETA item is written as its own VETA element in the empty namespace, in list
            // order. A null list writes no children.
            if (this.VETA != null)
            {
                foreach (obvaRel.Util.INativeSerializable o in this.VETA) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, o, "VETA", "");
                }
            }
        }

        /// <summary>
        /// Wraps Serialize in a start and end tag named _lozdgType. This is the form that
        /// Deserialize(XmlReaderEx) expects the reader to be positioned on.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("_lozdgType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }
        #endregion INativeSerializable

        #region Deserialize
        /// <summary>
        /// Expects the reader on the start tag of the element. It leaves the reader just past the
        /// matching end tag, so the caller can go on to the next sibling. Parse failures are handed
        /// to xr.Try and do not escape from here.
        /// </summary>
        public static _lozdgType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            _lozdgType o = new _lozdgType();
            // atribut 'dat_gen'
            if (xr.MoveToAttribute("dat_gen", "")) {
                // The trailing number is the same XsdLineNr that ValidateDat_gen reports for this
                // attribute, so parse errors and validation errors point at the same schema spot.
                // Each attribute that follows uses its own matching number.
                xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            }
            // atribut 'cas_gen'
            if (xr.MoveToAttribute("cas_gen", "")) {
                xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            }
            // atribut 'ver_nclp'
            if (xr.MoveToAttribute("ver_nclp", "")) {
                xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            }
            // atribut 'ver_ds'
            if (xr.MoveToAttribute("ver_ds", "")) {
                xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            }
            // atribut 'uzivatel'
            if (xr.MoveToAttribute("uzivatel", "")) {
                xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            }
            // atribut 'cis_klic'
            if (xr.MoveToAttribute("cis_klic", "")) {
                xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            }
            // atribut 'e_vsid'
            if (xr.MoveToAttribute("e_vsid", "")) {
                xr.Try(() => o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            }
            // atribut 'e_vsname'
            if (xr.MoveToAttribute("e_vsname", "")) {
                xr.Try(() => o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            }
            // atribut 'e_vsverid'
            if (xr.MoveToAttribute("e_vsverid", "")) {
                xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            }
            // Reading attributes moves the reader onto attribute nodes. It has to return to the
            // element before IsEmptyElement and Depth give the element's own values.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Saves the element's depth. If unexpected content turns up, the recovery loop
                // below can skip forward to this element's end tag.
                int nodeDepth = xr.Depth;

                xr.ObjectParsingStart(o);
                // Moves from the start tag to the first child node, so the VETA loop can test it.
                xr.Read();
                System.ComponentModel.BindingList<lozdgVetaType> lstVETA = new System.ComponentModel.BindingList<lozdgVetaType>();
                // Collects consecutive VETA elements until a node that is not a VETA start tag
                // appears. Each lozdgVetaType.Deserialize call is expected to leave the reader
                // past its own element. For <_lozdgType ...><VETA/><VETA/></_lozdgType> the loop
                // runs twice and stops on the end tag.
                while (lozdgVetaType.CanDeserialize(xr, "VETA", ""))
                {
                    lstVETA.Add(lozdgVetaType.Deserialize(xr));
                }
                // Assigning through the property, rather than to _VETA, sets __Parent on each
                // parsed item and hooks the list's change events.
                o.VETA = lstVETA;

                // Any node other than the end tag, such as an unknown element, is recorded as an
                // exception instead of thrown. The reader then skips ahead until it is back at
                // this element's depth, which is the end tag. The Read that follows then steps
                // past it as in the normal case.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 454});
                    while (xr.Read() && xr.Depth != nodeDepth) { }
                }
            } else
                xr.ObjectParsingStart(o);

            // ukoncovaci tag
            xr.Read();
            // ObjectParsingEnd is paired with the ObjectParsingStart call made on both branches
            // above, after the end tag (or the empty element) has been consumed.
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Collects every problem in the reader instead of stopping at the first. A parse that ends
        /// before EOF adds a NotFullyParsedException, and any exception thrown while parsing is
        /// added too. ThrowExceptionsIfAny then raises them together, so the return is reached only
        /// when nothing was recorded.
        /// </summary>
        public static _lozdgType Deserialize(System.IO.Stream sr, string path = null)
        {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                _lozdgType o = null;
                try {
                    // The reader starts before the root element. This relies on the XmlReaderEx
                    // that Create returns already being positioned on the root start tag.
                    o = Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (System.Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        /// <summary>
        /// Encodes the text as UTF-8 bytes and parses it through the stream overload, so string
        /// input gets the same error collection as stream input.
        /// </summary>
        public static _lozdgType Deserialize(string s)
        {
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static _lozdgType DeserializeFromFile(string path)
        {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
                return Deserialize(fs);
        }

        /// <summary>
        /// Only the file copy is asynchronous. The whole file is buffered in memory first, then
        /// rewound to position 0 and parsed synchronously by the stream overload.
        /// </summary>
        public static async System.Threading.Tasks.Task<_lozdgType> DeserializeFromFileAsync(string path)
        {
            _lozdgType obj;
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                    // Without the rewind, the parser would start at the end of the just-filled
                    // buffer and find no content.
                    ms.Position = 0;
                    obj = Deserialize(ms);
                }
            };
            return obj;
        }

        /// <summary>
        /// True only when the reader is on a start tag whose local name and namespace both match
        /// exactly. The Deserialize loop uses this to decide whether the next node is one more VETA
        /// item.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        #endregion Deserialize

        #region Validate
        /// <summary>
        /// Runs every field check in a fixed order and reports failures to ctx instead of throwing.
        /// A subclass passes calledFromDerived true, so the before and after hooks of ctx run only
        /// once, for the outermost call.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            // For an anonymous element, the path is extended with the name lozdg and a 1-based
            // index from a counter in ctx. With path "doc" and a counter returning 0 this gives
            // "doc/lozdg[1]". A null index leaves out the brackets, and a null path gives
            // "lozdg[1]".
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("lozdg");
                path = (path == null ? "" : path + "/") + "lozdg" + (index == null ? "" : "[" + (index + 1) + "]");
            }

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
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// Validates each item with a non-anonymous, 1-based indexed path and the 0-based index i.
        /// With path "doc/lozdg[1]", the second item is checked as "doc/lozdg[1]/VETA[2]" with
        /// index 1. A null or empty list produces no violations.
        /// </summary>
        public void ValidateVETA(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.VETA != null && System.Linq.Enumerable.Count(this.VETA) > 0) {
                int i = 0;
                foreach (obvaRel.Xsd.IValidatable o in this.VETA) {
                    o.Validate(ctx, (path == null ? "" : path + "/") + "VETA[" + (i+1) + @"]", false, false, i);
                    i++;
                }
            }
        }
        public void ValidateDat_gen(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.dat_gen == null) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 869});   
        }

        public void ValidateCas_gen(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.cas_gen == null) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 870});   
        }

        /// <summary>
        /// A required string of 1 to 8 characters. null gives Required, "" gives MinLength, and a
        /// 9-character value gives MaxLength. Each length violation carries the actual length and
        /// value.
        /// </summary>
        public void ValidateVer_nclp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.ver_nclp != null)
            {
                if (this.ver_nclp.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871});
                if (this.ver_nclp.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871});
                }
            else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871});
        }

        public void ValidateVer_ds(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.ver_ds != null)
            {
                if (this.ver_ds.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MinLength", "1", this.ver_ds.Length, this.ver_ds) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872});
                if (this.ver_ds.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", this.ver_ds.Length, this.ver_ds) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872});
                }
            else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872});
        }

        /// <summary>
        /// Optional, so null is accepted. A non-null value must have 1 to 50 characters; an empty
        /// string is still reported as MinLength.
        /// </summary>
        public void ValidateUzivatel(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.uzivatel != null)
            {
                if (this.uzivatel.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MinLength", "1", this.uzivatel.Length, this.uzivatel) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873});
                if (this.uzivatel.Length > 50) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", this.uzivatel.Length, this.uzivatel) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873});
                }
        }

        /// <summary>
        /// Same rule as uzivatel: null is allowed, otherwise the length must be 1 to 50.
        /// </summary>
        public void ValidateCis_klic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.cis_klic != null)
            {
                if (this.cis_klic.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MinLength", "1", this.cis_klic.Length, this.cis_klic) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874});
                if (this.cis_klic.Length > 50) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", this.cis_klic.Length, this.cis_klic) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874});
                }
        }

        /// <summary>
        /// Optional with a wider range. null passes, otherwise the length must be 1 to 80, so 81
        /// characters add a MaxLength violation.
        /// </summary>
        public void ValidateE_vsid(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.e_vsid != null)
            {
                if (this.e_vsid.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsid]", "MinLength", "1", this.e_vsid.Length, this.e_vsid) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875});
                if (this.e_vsid.Length > 80) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", this.e_vsid.Length, this.e_vsid) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875});
                }
        }

        /// <summary>
        /// null passes, otherwise the length must be 1 to 80.
        /// </summary>
        public void ValidateE_vsname(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.e_vsname != null)
            {
                if (this.e_vsname.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsname]", "MinLength", "1", this.e_vsname.Length, this.e_vsname) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876});
                if (this.e_vsname.Length > 80) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", this.e_vsname.Length, this.e_vsname) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876});
                }
        }

        /// <summary>
        /// null passes, otherwise the length must be 1 to 80.
        /// </summary>
        public void ValidateE_vsverid(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.e_vsverid != null)
            {
                if (this.e_vsverid.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", this.e_vsverid.Length, this.e_vsverid) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877});
                if (this.e_vsverid.Length > 80) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", this.e_vsverid.Length, this.e_vsverid) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877});
                }
        }

        #endregion Validate

        #region AdditionalTypeProperties
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // Created on first read and then reused, so the getter never returns null and repeated
            // reads give the same instance.
            get {
                if (_AccessControl == null) {
                    _AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return _AccessControl;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            // Lazily created like AccessControl, but kept as a separate instance.
            get {
                if (_AccessControlPrev == null) {
                    _AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return _AccessControlPrev;
            }
        }

        /// <summary>
        /// Applies one edit action picked by action.Path, with a null path treated as "". A path
        /// that matches no case is ignored without error. For VETA, ActionKind chooses insert,
        /// update or delete, and any other kind does nothing.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            string p = action.Path ?? "";
            switch (p) {
                case "VETA":
                    {
                        if (action.ActionKind == "insert") {
                            // Insert appends the action's values to the end of the existing list.
                            // The ListChanged handler hooked by the VETA setter gives each added
                            // item this object as its parent.
                            obvaRel.Util.LinqUtil.AddRange<lozdgVetaType>(this.VETA, obvaRel.Xsd.UtilIVersioned.GetValues<lozdgVetaType>(action));
                        } else if (action.ActionKind == "update") {
                            // Updates are applied through the action's child blocks to the entry
                            // found by klic, as for deletion.
                            obvaRel.Xsd.UtilIVersioned.ApplyChanges<lozdgVetaType>(action.ChildBlocks, obvaRel.Util.LinqUtil.GetValue<lozdgVetaType, string>(this.VETA, action.Key, x => x.klic ?? ""));
                        } else if (action.ActionKind == "delete") {
                            // Delete finds the item whose klic (null as "") equals action.Key and
                            // removes it from the list.
                            lozdgVetaType _value = obvaRel.Util.LinqUtil.GetValue<lozdgVetaType, string>(this.VETA, action.Key, x => x.klic ?? "");
                            this.VETA.Remove(_value);
                        }
                        break;
                    }
                case "dat_gen":
                    // Scalar paths overwrite the field through its property, so a real change
                    // raises the usual change notification.
                    this.dat_gen = action.Value._choice_0.DateValue.Value;
                    break;
                case "cas_gen":
                    this.cas_gen = action.Value._choice_0.TimeValue.Value;
                    break;
                case "cis_klic":
                    this.cis_klic = action.Value._choice_0.StringValue;
                    break;
                case "ver_nclp":
                    this.ver_nclp = action.Value._choice_0.StringValue;
                    break;
                case "ver_ds":
                    this.ver_ds = action.Value._choice_0.StringValue;
                    break;
                case "uzivatel":
                    this.uzivatel = action.Value._choice_0.StringValue;
                    break;
                case "e_vsid":
                    this.e_vsid = action.Value._choice_0.StringValue;
                    break;
                case "e_vsname":
                    this.e_vsname = action.Value._choice_0.StringValue;
                    break;
                case "e_vsverid":
                    this.e_vsverid = action.Value._choice_0.StringValue;
                    break;
            }
        }

        // IVersioned:
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
        {
            // Untyped entry point. The cast throws if newVersion is not a _lozdgType; a null value
            // passes the cast and means creation.
            return GetActions(ctx, (_lozdgType)newVersion);
        }

        /// <summary>
        /// Lists the actions that turn this object into newVersion. Only fields whose values differ
        /// produce an update, and VETA is diffed item by item using klic as the key.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, _lozdgType newVersion)
        {
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> lst = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            _lozdgType oldVersion = this;
            // A null newVersion means this whole object is new. A create action is added first,
            // and then a blank instance is diffed against this. The recursive call has a non-null
            // argument, so it goes to the else branch and emits one update per field that is set
            // here.
            if (newVersion == null) {
                // The blank baseline has a null VETA and null fields, so every non-null value on
                // this object shows up as a difference.
                oldVersion = new _lozdgType(false);
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(lst, this);
                lst.AddRange(oldVersion.GetActions(ctx, newVersion));
            } else {
                // VETA items are matched by klic (null as ""). Which insert, update and delete
                // actions result from the match is decided inside AddObjectCollectionUpdate.
                obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate<lozdgVetaType, string>(lst, ctx, "VETA", oldVersion.VETA, newVersion.VETA, x => x.klic ?? "");
                // For the string fields below, != compares by value, so equal text in different
                // string instances produces no update.
                if (oldVersion.dat_gen != newVersion.dat_gen) obvaRel.Xsd.UtilIVersioned.AddUpdate(lst, "dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
                if (oldVersion.cas_gen != newVersion.cas_gen) obvaRel.Xsd.UtilIVersioned.AddUpdate(lst, "cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
                if (oldVersion.ver_nclp != newVersion.ver_nclp) obvaRel.Xsd.UtilIVersioned.AddUpdate(lst, "ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
                if (oldVersion.ver_ds != newVersion.ver_ds) obvaRel.Xsd.UtilIVersioned.AddUpdate(lst, "ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
                if (oldVersion.uzivatel != newVersion.uzivatel) obvaRel.Xsd.UtilIVersioned.AddUpdate(lst, "uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
                if (oldVersion.cis_klic != newVersion.cis_klic) obvaRel.Xsd.UtilIVersioned.AddUpdate(lst, "cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
                if (oldVersion.e_vsid != newVersion.e_vsid) obvaRel.Xsd.UtilIVersioned.AddUpdate(lst, "e_vsid", oldVersion.e_vsid, newVersion.e_vsid);
                if (oldVersion.e_vsname != newVersion.e_vsname) obvaRel.Xsd.UtilIVersioned.AddUpdate(lst, "e_vsname", oldVersion.e_vsname, newVersion.e_vsname);
                if (oldVersion.e_vsverid != newVersion.e_vsverid) obvaRel.Xsd.UtilIVersioned.AddUpdate(lst, "e_vsverid", oldVersion.e_vsverid, newVersion.e_vsverid);
            }
            return lst;
        }
        #endregion AdditionalProperties

        #region Properties
        /// <summary>
        /// EL s elementem LKRS
        /// </summary>
        /// <value>The VETA-BindingList</value>
        [obvaRel.Util.Field(Label="VETA", Optional=true, NodeUri= "_lozdgType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMember(Name="VETA")]
        [System.Xml.Serialization.XmlElement(ElementName= "VETA")]
        public System.ComponentModel.BindingList<lozdgVetaType> VETA {
            // The getter returns the stored list itself, so callers who edit it change this object
            // directly.
            get { return _VETA; }
            set {
                // Reassigning the same list does nothing, which avoids hooking ListChanged twice
                // on it.
                if (value != _VETA) {
                    _VETA = value;
                    if (value != null) {
                        // Items already in the new list are re-parented to this object right away.
                        // Later additions are handled by the ListChanged handler below.
                        foreach (var i in value)
                            i.__Parent = this;
                        this.VETA.ListChanged += (sender, e) => {
                            // The NewIndex check applies only to ItemAdded; null items are
                            // skipped. Every list change of any kind still notifies the tree
                            // listener under the name "VETA".
                            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null)
                                value[e.NewIndex].__Parent = this;
                            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("VETA"));
                        };
                    }
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// datum {des. mist:2}
        /// </summary>
        /// <value>The dat_gen-Nullable&lt;AtomicTypes.Date&gt;</value>
        [obvaRel.Util.Field(Label="dat_gen", Required=true, Optional=false, NodeUri= "_lozdgType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMember(Name="dat_gen")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen {
            get { return _dat_gen; }
            set {
                // Nullable values compare equal when both are null or both hold equal values, so
                // only a real change raises PropertyChanged.
                if (value != _dat_gen) {
                    _dat_gen = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// time
        /// </summary>
        /// <value>The cas_gen-Nullable&lt;AtomicTypes.Time&gt;</value>
        [obvaRel.Util.Field(Label="cas_gen", Required=true, Optional=false, NodeUri= "_lozdgType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMember(Name="cas_gen")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen {
            get { return _cas_gen; }
            set {
                if (value != _cas_gen) {
                    _cas_gen = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// - {1-8;0}
        /// </summary>
        /// <value>The ver_nclp-string</value>
        [obvaRel.Util.Field(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri= "_lozdgType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMember(Name="ver_nclp")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="ver_nclp")]
        public string ver_nclp {
            get { return _ver_nclp; }
            set {
                // String comparison is by value here, so setting equal text again raises no
                // notification.
                if (value != _ver_nclp) {
                    _ver_nclp = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// - {1-8;0}
        /// </summary>
        /// <value>The ver_ds-string</value>
        [obvaRel.Util.Field(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri= "_lozdgType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMember(Name="ver_ds")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="ver_ds")]
        public string ver_ds {
            get { return _ver_ds; }
            set {
                if (value != _ver_ds) {
                    _ver_ds = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// uzivatel {1-50;0}
        /// </summary>
        /// <value>The uzivatel-string</value>
        [obvaRel.Util.Field(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri= "_lozdgType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMember(Name="uzivatel")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="uzivatel")]
        public string uzivatel {
            get { return _uzivatel; }
            set {
                if (value != _uzivatel) {
                    _uzivatel = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// plny dotaz {1-50;0}
        /// </summary>
        /// <value>The cis_klic-string</value>
        [obvaRel.Util.Field(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri= "_lozdgType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMember(Name="cis_klic")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="cis_klic")]
        public string cis_klic {
            get { return _cis_klic; }
            set {
                if (value != _cis_klic) {
                    _cis_klic = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// id externiho vizualizeryu {1-80;0}
        /// </summary>
        /// <value>The e_vsid-string</value>
        [obvaRel.Util.Field(Label="e_vsid", MinLength=1, MaxLength=80, Optional=true, NodeUri= "_lozdgType:e_vsid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMember(Name="e_vsid")]
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="e_vsid")]
        public string e_vsid {
            get { return _e_vsid; }
            set {
                if (value != _e_vsid) {
                    _e_vsid = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// nazev externiho vizualizeryu {1-80;0}
        /// </summary>
        /// <value>The e_vsname-string</value>
        [obvaRel.Util.Field(Label="e_vsname", MinLength=1, MaxLength=80, Optional=true, NodeUri= "_lozdgType:e_vsname", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMember(Name="e_vsname")]
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="e_vsname")]
        public string e_vsname {
            get { return _e_vsname; }
            set {
                if (value != _e_vsname) {
                    _e_vsname = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// verze   externiho vizualizeryu {1-80;0}
        /// </summary>
        /// <value>The e_vsverid-string</value>
        [obvaRel.Util.Field(Label="e_vsverid", MinLength=1, MaxLength=80, Optional=true, NodeUri= "_lozdgType:e_vsverid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMember(Name="e_vsverid")]
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="e_vsverid")]
        public string e_vsverid {
            get { return _e_vsverid; }
            set {
                if (value != _e_vsverid) {
                    _e_vsverid = value;
                    NotifyPropertyChanged();
                }
            }
        }

        [obvaRel.Util.Field(Required=true, Optional=false, NodeUri= "_lozdgType:__Parent")]
        [System.Runtime.Serialization.DataMember(Name="__Parent")]
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        public object __Parent {
            // A plain stored reference with no notification. The VETA setter of a parent assigns
            // it, and nothing in this class reads it back.
            get => _Parent;
            set => _Parent = value;
        }
        #endregion Properties

        #region Operations

        /// <summary>
        /// Copies this object into dest and deep-copies VETA through ctx. ctx keeps the set of
        /// destinations already filled, and when dest is already in it, dest is returned as it is.
        /// This stops endless recursion when the same instance is reached again.
        /// </summary>
        public _lozdgType CopyTo(_lozdgType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest))
                return dest;

            // Scalar fields go through the property setters, so dest raises a change notification
            // for each field that differs.
            CopyToAtomic(dest);
            // VETA is replaced only when the source has items. The destination for each item comes
            // from ctx.GetInstance and then recurses into CopyTo. An empty or null source list
            // leaves dest.VETA as it was, which is an empty list for a dest made by the default
            // constructor.
            if (this.VETA != null && System.Linq.Enumerable.Any(this.VETA))
                dest.VETA = obvaRel.Util.LinqUtil.ToBindingList(System.Linq.Enumerable.Select(this.VETA, o => o.CopyTo(ctx.GetInstance<lozdgVetaType>(o), ctx)));

            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone()
        {
            // Deep copy into a fresh instance with a new MappingContext, so no destination records
            // are shared with other copies.
            return CopyTo(new _lozdgType(), new MappingContext());
        }

        /// <summary>
        /// Copies only the nine scalar fields and leaves dest.VETA alone. Nullable structs and
        /// strings are assigned directly.
        /// </summary>
        public _lozdgType CopyToAtomic(_lozdgType dest)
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
        /// Consistency check between this code and the LOZDG code list in DataProvider. It only
        /// writes trace lines and never throws. First, each of the three listed keys must appear as
        /// a klic in LOZDG.VETA. Then every klic in LOZDG.VETA is run through the dodgraf check of
        /// losType, with a fresh ValidationContext each time so violations do not pile up across
        /// items.
        /// </summary>
        public static void ValidateKeys()
        {
            foreach (string key in new [] {"N", "Z", "B"}) {
                if (!obvaRel.Util.LinqUtil.ContainsValue<lozdgVetaType, string>(DataProvider.CiselnikDs.LOZDG.VETA, key, o => o.klic))
                    System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:dodgraf: key '" + key + "' from enumeration not found in LOZDG.klic");
            }
            Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.losType obj = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.losType();
            foreach (Dasta4.lozdgVetaType o in Dasta4.DataProvider.CiselnikDs.LOZDG.VETA) {
                obj.dodgraf = o.klic;
                obvaRel.Xsd.ValidationContext ctx = new obvaRel.Xsd.ValidationContext();
                obj.ValidateDodgraf(ctx, null);
                if (System.Linq.Enumerable.Any(ctx.Violations))
                    System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:dodgraf: " + obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Select(ctx.Violations, v => v.MappedStandaloneMessage), ", ") + " (LOZDG.klic: " + o.klic + ")");
            }
        }
        #endregion Operations

        #region ToString
        /// <summary>
        /// Joins the text of VETA and the nine fields with ", " and drops empty parts. Null values
        /// become "" through + "" or ??, and so they are left out. With only ver_nclp "A" and
        /// ver_ds "B" set and VETA null, the result is "A, B".
        /// </summary>
        public override string ToString()
        {
            string[] arr = new string[] {
                this.VETA == null ? "" : obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Select(this.VETA, o => o + ""), ", "),
                this.dat_gen + "",
                this.cas_gen + "",
                this.ver_nclp ?? "",
                this.ver_ds ?? "",
                this.uzivatel ?? "",
                this.cis_klic ?? "",
                this.e_vsid ?? "",
                this.e_vsname ?? "",
                this.e_vsverid ?? ""
            };
            return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(arr, o => o != ""), ", ");
        }
        #endregion ToString

        /// <summary>
        /// Builds a display tree for this object. ctx maps objects already visited to their nodes.
        /// When this object is already mapped, its existing children are copied into _n instead of
        /// being built again, and the method returns early.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() {
                Name = "_lozdgType"
            };
            if (ctx.TryGetNode(this, out var n1)) {
                _n.AddChildrenFromTypeNode(n1);
                return _n;
            }
            // Registers the node before the children are built, so a nested reference back to this
            // object takes the early return above.
            ctx.AddNode(this, _n);
            // The four required fields always get a node with MinOccurs 1, even when null. Their
            // Value is then "".
            _n.Add(new obvaRel.Xsd.Node() {
                Name = "dat_gen",
                Label = "dat_gen",
                Value = this.dat_gen + "",
                ValueObj = this.dat_gen,
                MinOccurs = 1,
                MaxOccurs = 1
            });
            _n.Add(new obvaRel.Xsd.Node() {
                Name = "cas_gen",
                Label = "cas_gen",
                Value = this.cas_gen + "",
                ValueObj = this.cas_gen,
                MinOccurs = 1,
                MaxOccurs = 1
            });
            _n.Add(new obvaRel.Xsd.Node() {
                Name = "ver_nclp",
                Label = "ver_nclp",
                Value = this.ver_nclp ?? "",
                ValueObj = this.ver_nclp,
                MinOccurs = 1,
                MaxOccurs = 1
            });
            _n.Add(new obvaRel.Xsd.Node() {
                Name = "ver_ds",
                Label = "ver_ds",
                Value = this.ver_ds ?? "",
                ValueObj = this.ver_ds,
                MinOccurs = 1,
                MaxOccurs = 1
            });
            // Optional strings get a node only when non-null, with MinOccurs 0.
            if (this.uzivatel != null)
                _n.Add(new obvaRel.Xsd.Node() {
                    Name = "uzivatel",
                    Label = "uzivatel",
                    Value = this.uzivatel ?? "",
                    ValueObj = this.uzivatel,
                    MinOccurs = 0,
                    MaxOccurs = 1
                });
            if (this.cis_klic != null)
                _n.Add(new obvaRel.Xsd.Node() {
                    Name = "cis_klic",
                    Label = "cis_klic",
                    Value = this.cis_klic ?? "",
                    ValueObj = this.cis_klic,
                    MinOccurs = 0,
                    MaxOccurs = 1
                });
            if (this.e_vsid != null)
                _n.Add(new obvaRel.Xsd.Node() {
                    Name = "e_vsid",
                    Label = "e_vsid",
                    Value = this.e_vsid ?? "",
                    ValueObj = this.e_vsid,
                    MinOccurs = 0,
                    MaxOccurs = 1
                });
            if (this.e_vsname != null)
                _n.Add(new obvaRel.Xsd.Node() {
                    Name = "e_vsname",
                    Label = "e_vsname",
                    Value = this.e_vsname ?? "",
                    ValueObj = this.e_vsname,
                    MinOccurs = 0,
                    MaxOccurs = 1
                });
            if (this.e_vsverid != null)
                _n.Add(new obvaRel.Xsd.Node() {
                    Name = "e_vsverid",
                    Label = "e_vsverid",
                    Value = this.e_vsverid ?? "",
                    ValueObj = this.e_vsverid,
                    MinOccurs = 0,
                    MaxOccurs = 1
                });
            if (this.VETA != null) {
                int index = 0;
                // Only items that implement ITree are added. index counts the items actually
                // added, from 0, and MaxOccurs int.MaxValue marks VETA as an unbounded list. The
                // same ctx is passed down, so shared items are not expanded twice.
                foreach (obvaRel.Xsd.ITree o in System.Linq.Enumerable.OfType<obvaRel.Xsd.ITree>(this.VETA)) {
                    _n.Add(o.ToNode(new obvaRel.Xsd.Node() {
                        Name = "VETA",
                        Label = "VETA",
                        ValueObj = o,
                        Index = index,
                        MinOccurs = 0,
                        MaxOccurs = int.MaxValue
                    }, ctx));
                    index++;
                }
            }
            // ValueObj is set last, and it is also set when the caller supplied _n.
            _n.ValueObj = this;
            return _n;
        }
    }
}
