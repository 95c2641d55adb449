/*
 * Maps one XML element type to a bindable object. The static Deserialize overloads read its nine
 * attributes and repeated VETA child elements from an XmlReaderEx, and Serialize writes them back
 * in the same order. Validate walks the same data, builds an XPath-like path and reports
 * required-attribute and length violations into a ValidationContext. GetActions compares two
 * instances and emits per-field DocumentActions, and ProcessDocumentAction applies such actions;
 * both match VETA entries by the key klic + " " + n55. Setters raise change notifications and keep
 * each VETA entry's __Parent pointing at its owner, while CopyTo, ToNode and ValidateKeys cover
 * deep copying, tree display and a check of the DataProvider.CiselnikDs.LAPLM entries against two
 * other types' field rules.
 */
using System;
using obvaRel.Util;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using obvaRel.Xsd;
using AtomicTypes = obvaRel.Xsd.AtomicTypes;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using ValidationContext = obvaRel.Xsd.ValidationContext;


namespace Dasta4
{
    /// <summary>
    /// Every attribute is held in a nullable field or a string, so an attribute missing from the
    /// input stays null and is reported only by Validate; the setters accept any value, including
    /// out-of-range lengths.
    /// </summary>
    [Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri = "_laplmType")]
    [DataContract(Name="_laplmType", Namespace="")]
    public class _laplmType : INativeSerializable, IValidatable, IVersioned<_laplmType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        // ATTRIBUTES
        #region ----------- ATTRIBUTES -------------
        public event PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
        {
            // Exceptions thrown by PropertyChanged subscribers are caught and written to trace, so
            // one failing handler does not abort the setter that raised the notification.
            try
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // NotifyListener runs after the event in every case, including when nobody subscribed
            // or a handler threw.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The parameterless constructor starts VETA as an empty list before InitDefaults, so
        /// parsing an empty element and Clone both begin with a non-null collection.
        /// </summary>
        public _laplmType()
        {
            this.VETA = new BindingList<laplmVetaType>();
            InitDefaults();
        }

        /// <summary>
        /// This constructor never creates VETA, so it stays null whether or not InitDefaults runs;
        /// GetActions uses such a blank instance as the "old" side when describing an object from
        /// scratch.
        /// </summary>
        public _laplmType(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }

        /// <summary>
        /// Overridable hook called by the parameterless constructor, and by the other one only when
        /// asked; it does nothing here.
        /// </summary>
        public virtual void InitDefaults()
        {

        }
        #endregion
        // SERIALIZE, DESERIALIZE
        #region ----------- SERIALIZE, DESERIALIZE -------------
        public virtual void Serialize(XmlWriter xw)
        {
            // Writes onto an element the caller has already opened, as SerializeAsElement does.
            // All attributes are written before any VETA child, because XmlWriter accepts
            // attributes only before element content. Dates and times go through XmlConvertAtomic;
            // strings are written as they are.
            xw.WriteAttribute(AtomicTypes.XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
            xw.WriteAttribute(AtomicTypes.XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
            xw.WriteAttribute(ver_nclp, "ver_nclp", "");
            xw.WriteAttribute(ver_ds, "ver_ds", "");
            xw.WriteAttribute(uzivatel, "uzivatel", "");
            xw.WriteAttribute(cis_klic, "cis_klic", "");
            xw.WriteAttribute(e_vsid, "e_vsid", "");
            xw.WriteAttribute(e_vsname, "e_vsname", "");
            xw.WriteAttribute(e_vsverid, "e_vsverid", "");
            // Each VETA entry becomes its own VETA child element, in list order; a null VETA
            // writes no children.
            if (VETA != null)
            {
                foreach (INativeSerializable o in VETA)
                {
                    xw.WriteSerializableElement(o, "VETA", "");
                }
            }
        }

        /// <summary>
        /// Wraps Serialize in a start and end tag named _laplmType with an empty namespace.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("_laplmType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Reads the element the reader is positioned on and leaves the reader just past it. Every
        /// attribute is optional at parse time: when MoveToAttribute finds it, the parse runs
        /// inside xr.Try together with its schema location, and a missing one stays null for
        /// Validate to report.
        /// </summary>
        public static _laplmType Deserialize(XmlReaderEx xr)
        {
            _laplmType o = new _laplmType();
            if (xr.MoveToAttribute("dat_gen", ""))
                xr.Try(() => o.dat_gen = AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute("cas_gen", ""))
                xr.Try(() => o.cas_gen = AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute("ver_nclp", ""))
                xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute("ver_ds", ""))
                xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute("uzivatel", ""))
                xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute("cis_klic", ""))
                xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute("e_vsid", ""))
                xr.Try(() => o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute("e_vsname", ""))
                xr.Try(() => o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute("e_vsverid", ""))
                xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            // MoveToElement returns from the last visited attribute to the element itself, so that
            // IsEmptyElement and Depth describe the element rather than an attribute.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // outerDepth is the element's own depth; the recovery loop below compares against
                // it to find the matching end tag.
                int outerDepth = xr.Depth;
                // ObjectParsingStart is called before the children are read and ObjectParsingEnd
                // after the final Read, so the two calls bracket all the nested VETA parses.
                xr.ObjectParsingStart(o);

                // Read steps onto the first child node. The loop then consumes children while the
                // current node is a VETA element in the empty namespace, and each
                // laplmVetaType.Deserialize call advances the reader to the next node.
                xr.Read();
                // For each of the repeated sequences squence
                BindingList<laplmVetaType> _VETAList = new BindingList<laplmVetaType>();
                while (laplmVetaType.CanDeserialize(xr, "VETA", ""))
                {
                    _VETAList.Add(laplmVetaType.Deserialize(xr));
                }
                // Assigned through the setter, so every parsed entry gets __Parent set to o and
                // the list's change handler is attached.
                o.VETA = _VETAList;

                // Anything other than the end tag after the run of VETA elements, such as an
                // unknown element or a text node, is recorded as a single UnexpectedNodeException.
                // The loop then reads forward until the depth returns to outerDepth, which skips
                // the remaining content and stops on the end tag.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 247 });
                    while (xr.Read() && xr.Depth != outerDepth) { }
                }
            }
            else
            {
                // An empty element has no children, so VETA keeps the empty list from the
                // constructor; ObjectParsingStart is still called so that the start and end calls
                // stay paired.
                xr.ObjectParsingStart(o);
            }
            // This final Read moves past the end tag, or past the empty element itself, leaving
            // the caller's reader on the following node.
            xr.Read();

            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Top-level parse that collects errors on the reader instead of stopping at the first one,
        /// and then hands them all to ThrowExceptionsIfAny.
        /// </summary>
        public static _laplmType Deserialize(System.IO.Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                _laplmType o = null;
                try
                {
                    o = Deserialize(xr);
                    // After the root element has been read the reader must be at end of input; any
                    // trailing content is recorded as NotFullyParsedException rather than thrown
                    // at once.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    // An exception thrown while parsing is added to the same collection as the
                    // errors recorded earlier, so it surfaces together with them from
                    // ThrowExceptionsIfAny.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        /// <summary>
        /// The string is encoded as UTF-8 bytes and parsed as a stream, with no path passed for
        /// error reporting.
        /// </summary>
        public static _laplmType Deserialize(string s) { return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s))); }

        /// <summary>
        /// Opens the file read-only and disposes it after the synchronous parse; the path itself is
        /// not passed on to Deserialize.
        /// </summary>
        public static _laplmType DeserializeFromFile(string path)
        {
            using (System.IO.FileStream sr = System.IO.File.OpenRead(path))
            {
                return Deserialize(sr);
            }
        }
        
        /// <summary>
        /// Only the file read is asynchronous: the whole file is first copied into memory and then
        /// parsed synchronously from the memory stream.
        /// </summary>
        public static async System.Threading.Tasks.Task<_laplmType> DeserializeFromFileAsync(string path)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
            {
                await fs.CopyToAsync(ms);
                // The rewind is required because CopyToAsync leaves the memory stream positioned
                // at its end, where the parser would find no input.
                ms.Position = 0;
                return _laplmType.Deserialize(ms);
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // True only on a start element, not an attribute or an end tag, whose local name and
            // namespace both match; an empty ns matches an unqualified element, whose NamespaceURI
            // is "".
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        #endregion
        // VALIDATE
        #region ----------- VALIDATE -------------
       public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true,
                                    bool calledFromDerived = false, int? index = 0){
            // OnBeforeValidate here and ctx.Validate at the end are skipped when calledFromDerived
            // is true, leaving both calls to the derived caller.
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous); 
            // For an anonymous call the passed index is ignored and replaced by a per-context
            // counter. For example, path "doc" with counter 0 gives "doc/laplm[1]", and the next
            // anonymous call gives "doc/laplm[2]"; a null path gives "laplm[1]". A non-anonymous
            // caller's path is used unchanged.
            if(anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("laplm");
                path = (path == null ? "" : path + "/") + "laplm" + (index.HasValue ? "[" + (index + 1) + "]" : "");
            }
            // VETA entries are checked first, then each attribute. Every check adds violations
            // rather than stopping, so one call reports all the problems it finds.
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
        /// Each entry is validated non-anonymously under a one-based "VETA[n]" step, for example
        /// "doc/laplm[1]/VETA[1]" and then "doc/laplm[1]/VETA[2]", and receives its zero-based
        /// position as the index. A null or empty VETA adds nothing.
        /// </summary>
        public void ValidateVETA(ValidationContext ctx, string path = null)
        {
            if (VETA != null && VETA.Count() > 0)
            {
                int i = 0;
                foreach (var o in VETA) { o.Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "[" + (i + 1) + "]", false, false, i); i++; }
            }
        }

        public void ValidateDat_gen(ValidationContext ctx, string path = null)
        {
            // The attribute step is appended without a slash, for example
            // "doc/laplm[1][@dat_gen]"; a missing date is the only check made here.
            if (!dat_gen.HasValue)
                ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required", null, null, null)  { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 869});
        }

        public void ValidateCas_gen(ValidationContext ctx, string path = null)
        {
            if (!cas_gen.HasValue)
                ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required", null, null, null)  { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 870});
        }

        public void ValidateVer_nclp(ValidationContext ctx, string path = null)
        {
            // A null ver_nclp gives only a Required violation. A non-null value must have 1 to 8
            // characters, so "" fails MinLength and a 9-character string fails MaxLength, and each
            // violation carries the limit, the actual length and the value.
            if (ver_nclp == null)
                ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
            if (ver_nclp != null)
            {
                if (ver_nclp.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp)  { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871});
                if (ver_nclp.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp)  { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871});
            }
        }

        public void ValidateVer_ds(ValidationContext ctx, string path = null)
        {
            // ver_ds follows the same rules as ver_nclp: it is required and must have 1 to 8
            // characters.
            if (ver_ds == null)
                ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
            if (ver_ds != null)
            {
                if (ver_ds.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds)  { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872});
                if (ver_ds.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds)  { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872});
            }
        }

        public void ValidateUzivatel(ValidationContext ctx, string path = null)
        {
            // uzivatel is optional, so null passes, but a present value must have 1 to 50
            // characters; an empty string is still a MinLength violation.
            if (uzivatel != null)
            {
                if (uzivatel.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel)  { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873});
                if (uzivatel.Length > 50)
                    ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel)  { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873});
            }
        }

        public void ValidateCis_klic(ValidationContext ctx, string path = null)
        {
            // cis_klic follows the same optional rule as uzivatel, with 1 to 50 characters when
            // present.
            if (cis_klic != null)
            {
                if (cis_klic.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic)  { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874});
                if (cis_klic.Length > 50)
                    ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic)  { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874});
            }
        }

        public void ValidateE_vsid(ValidationContext ctx, string path = null)
        {
            // The three e_vs attributes share one rule: optional, but 1 to 80 characters when
            // present.
            if (e_vsid != null)
            {
                if (e_vsid.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", e_vsid.Length, e_vsid)  { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875});
                if (e_vsid.Length > 80)
                    ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", e_vsid.Length, e_vsid)  { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875});
            }
        }

        public void ValidateE_vsname(ValidationContext ctx, string path = null)
        {
            if (e_vsname != null)
            {
                if (e_vsname.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", e_vsname.Length, e_vsname)  { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876});
                if (e_vsname.Length > 80)
                    ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", e_vsname.Length, e_vsname)  { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876});
            }
        }

        public void ValidateE_vsverid(ValidationContext ctx, string path = null)
        {
            if (e_vsverid != null)
            {
                if (e_vsverid.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", e_vsverid.Length, e_vsverid)  { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877});
                if (e_vsverid.Length > 80)
                    ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", e_vsverid.Length, e_vsverid)  { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877});
            }
        }
#endregion
        // VERSIONING
        #region ----------- VERSIONING -------------
        [NotMapped]
        [XmlIgnore]
        public BlockType Block { get; set; }
        /// <summary>
        /// Created lazily on first read, so the getter never returns null; it is excluded from XML
        /// serialization and from data mapping.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }
        AccessControl _AccessControl;
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }
        AccessControl _AccessControlPrev;

        /// <summary>
        /// Applies one action of the kind GetActions produces, dispatching on action.Path. A null
        /// path is treated as "" and, like any other unrecognised path, changes nothing.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            string p = action.Path ?? "";
            if (p == "VETA")
            {
                // insert appends the entries the action carries. update and delete look up the
                // existing entry by the key klic + " " + n55, so klic "A1" with n55 "X" gives key
                // "A1 X", the same key GetActions uses.
                if (action.ActionKind == "insert")
                {
                    VETA.AddRange(action.GetValues<laplmVetaType>());
                }
                else if (action.ActionKind == "update")
                {
                    // update changes the matched entry in place through the action's child blocks,
                    // so the entry keeps its identity and its __Parent.
                    action.ChildBlocks.ApplyChanges<laplmVetaType>(VETA.GetValue(action.Key, x=>x.klic + " " + x.n55));
                }
                else if (action.ActionKind == "delete")
                {
                    var old = VETA.GetValue(action.Key, x=>x.klic + " " + x.n55);
                    VETA.Remove(old);
                }
            }
            else if (p == "dat_gen")
            {
                // Scalar values arrive in action.Value._choice_0: dates are read from DateValue,
                // times from TimeValue, and every string attribute from StringValue.
                dat_gen = action.Value._choice_0.DateValue.Value;
            }
            else if (p.Length >= 1 && (p[0] == 'c'))
            {
                if (p == "cas_gen")
                {
                    cas_gen = action.Value._choice_0.TimeValue.Value;
                }
                else if (p == "cis_klic")
                {
                    cis_klic = action.Value._choice_0.StringValue;
                }
            }
            else if (p.Length >= 4 && (p[0] == 'v' && p[1] == 'e' && p[2] == 'r' && p[3] == '_'))
            {
                if (p == "ver_nclp")
                {
                    ver_nclp = action.Value._choice_0.StringValue;
                }
                else if (p == "ver_ds")
                {
                    ver_ds = action.Value._choice_0.StringValue;
                }
            }
            else if (p == "uzivatel")
            {
                uzivatel = action.Value._choice_0.StringValue;
            }
            else if (p.Length >= 4 && (p[0] == 'e' && p[1] == '_' && p[2] == 'v' && p[3] == 's'))
            {
                if (p == "e_vsid")
                {
                    e_vsid = action.Value._choice_0.StringValue;
                }
                else if (p == "e_vsname")
                {
                    e_vsname = action.Value._choice_0.StringValue;
                }
                else if (p == "e_vsverid")
                {
                    e_vsverid = action.Value._choice_0.StringValue;
                }
            }
        }

        /// <summary>
        /// The object overload casts its argument, so an instance of another type throws
        /// InvalidCastException; null passes through to the typed overload.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        { return GetActions(ctx, (_laplmType)newVersion); }
        /// <summary>
        /// Lists the actions that turn this instance into newVersion. With newVersion null, it
        /// describes this instance from scratch: a create action, followed by a diff from a blank
        /// instance with every field null to this one, so every set attribute and every VETA entry
        /// yields an action.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, _laplmType newVersion)
        {
            List<DocumentAction> actions = new List<DocumentAction>();
            var old = this;
            if (newVersion == null)
            {
                old = new _laplmType(false); 
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(old.GetActions(ctx, newVersion));
            }
            else
            {
                // VETA entries are matched between the two versions by klic + " " + n55, so an
                // entry whose klic or n55 changed has a different key in each version.
                actions.AddObjectCollectionUpdate<laplmVetaType, string>(ctx, "VETA", old.VETA, newVersion.VETA, x=>x.klic + " " + x.n55);
                // Each scalar attribute yields an update only when the values differ. Strings
                // compare by content, and null versus "" counts as a change.
                if ((old.dat_gen != newVersion.dat_gen)) actions.AddUpdate("dat_gen", old.dat_gen, newVersion.dat_gen);
                if ((old.cas_gen != newVersion.cas_gen)) actions.AddUpdate("cas_gen", old.cas_gen, newVersion.cas_gen);
                if ((old.ver_nclp != newVersion.ver_nclp)) actions.AddUpdate("ver_nclp", old.ver_nclp, newVersion.ver_nclp);
                if ((old.ver_ds != newVersion.ver_ds)) actions.AddUpdate("ver_ds", old.ver_ds, newVersion.ver_ds);
                if ((old.uzivatel != newVersion.uzivatel)) actions.AddUpdate("uzivatel", old.uzivatel, newVersion.uzivatel);
                if ((old.cis_klic != newVersion.cis_klic)) actions.AddUpdate("cis_klic", old.cis_klic, newVersion.cis_klic);
                if ((old.e_vsid != newVersion.e_vsid)) actions.AddUpdate("e_vsid", old.e_vsid, newVersion.e_vsid);
                if ((old.e_vsname != newVersion.e_vsname)) actions.AddUpdate("e_vsname", old.e_vsname, newVersion.e_vsname);
                if ((old.e_vsverid != newVersion.e_vsverid)) actions.AddUpdate("e_vsverid", old.e_vsverid, newVersion.e_vsverid);
            }

            return actions;
        }
    #endregion
        // PROPERTIES
        #region ----------- PROPERTIES -------------
        protected BindingList<laplmVetaType> _VETA;
        [Field(Label="VETA", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri = "_laplmType:VETA")]
        [DataMember(Name = "VETA")]
        [XmlElement(ElementName = "VETA")]
        public BindingList<laplmVetaType> VETA 
        {
            get { return _VETA; }
            set
            {
                // Only a different list reference triggers this work, so reassigning the same list
                // does nothing; items added to the list later are handled by the ListChanged
                // handler instead.
                if (value != _VETA)
                {
                    _VETA = value;
                    if(value != null) 
                    {
                        // Every entry already in the new list gets __Parent set to this owner
                        // before any notification is raised.
                        foreach (var item in value)
                            item.__Parent = this;
                        // On ItemAdded the new entry gets __Parent, and null items are skipped.
                        // Every list change, removals included, calls NotifyListener with "VETA",
                        // but none of them raises PropertyChanged.
                        VETA.ListChanged += (sender, e) => {
                if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null)
                {
                    VETA[e.NewIndex].__Parent = this;
                }
                            this.NotifyListener(new PropertyChangedEventArgs("VETA")); };
                    }
                    // PropertyChanged is raised even when the new list is null.
                    NotifyPropertyChanged("VETA");
                }
            }
        }
        
        protected Nullable<AtomicTypes.Date> _dat_gen;
        /// <summary>
        /// The attribute is required by the schema but nullable here, so a missing attribute after
        /// parsing can be detected by ValidateDat_gen.
        /// </summary>
        [Field(Label="dat_gen", Required=true, Optional=false, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri = "_laplmType:dat_gen")]
        [DataMember(Name = "dat_gen")]
        public Nullable<AtomicTypes.Date> dat_gen 
        {
            get { return _dat_gen; }
            set
            {
                // Every attribute setter follows this pattern: it notifies only when the value
                // actually differs, so assigning an equal value again is silent.
                if (value != _dat_gen)
                {
                    _dat_gen = value;
                    NotifyPropertyChanged("dat_gen");
                }
            }
        }
        
        protected Nullable<AtomicTypes.Time> _cas_gen;
        [Field(Label="cas_gen", Required=true, Optional=false, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri = "_laplmType:cas_gen")]
        [DataMember(Name = "cas_gen")]
        public Nullable<AtomicTypes.Time> cas_gen 
        {
            get { return _cas_gen; }
            set
            {
                if (value != _cas_gen)
                {
                    _cas_gen = value;
                    NotifyPropertyChanged("cas_gen");
                }
            }
        }
        
        protected string _ver_nclp;
        /// <summary>
        /// [MaxLength(8)] repeats the length limit as a data annotation; the setter itself accepts
        /// any length, and only Validate reports it.
        /// </summary>
        [Field(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri = "_laplmType:ver_nclp")]
        [MaxLength(8)]
        [DataMember(Name = "ver_nclp")]
        [XmlAttribute(AttributeName = "ver_nclp")]
        public string ver_nclp 
        {
            get { return _ver_nclp; }
            set
            {
                if (value != _ver_nclp)
                {
                    _ver_nclp = value;
                    NotifyPropertyChanged("ver_nclp");
                }
            }
        }
        
        protected string _ver_ds;
        [Field(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri = "_laplmType:ver_ds")]
        [MaxLength(8)]
        [DataMember(Name = "ver_ds")]
        [XmlAttribute(AttributeName = "ver_ds")]
        public string ver_ds 
        {
            get { return _ver_ds; }
            set
            {
                if (value != _ver_ds)
                {
                    _ver_ds = value;
                    NotifyPropertyChanged("ver_ds");
                }
            }
        }
        
        protected string _uzivatel;
        [Field(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri = "_laplmType:uzivatel")]
        [MaxLength(50)]
        [DataMember(Name = "uzivatel")]
        [XmlAttribute(AttributeName = "uzivatel")]
        public string uzivatel 
        {
            get { return _uzivatel; }
            set
            {
                if (value != _uzivatel)
                {
                    _uzivatel = value;
                    NotifyPropertyChanged("uzivatel");
                }
            }
        }
        
        protected string _cis_klic;
        [Field(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri = "_laplmType:cis_klic")]
        [MaxLength(50)]
        [DataMember(Name = "cis_klic")]
        [XmlAttribute(AttributeName = "cis_klic")]
        public string cis_klic 
        {
            get { return _cis_klic; }
            set
            {
                if (value != _cis_klic)
                {
                    _cis_klic = value;
                    NotifyPropertyChanged("cis_klic");
                }
            }
        }
        
        protected string _e_vsid;
        [Field(Label="e_vsid", MinLength=1, MaxLength=80, Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri = "_laplmType:e_vsid")]
        [MaxLength(80)]
        [DataMember(Name = "e_vsid")]
        [XmlAttribute(AttributeName = "e_vsid")]
        public string e_vsid 
        {
            get { return _e_vsid; }
            set
            {
                if (value != _e_vsid)
                {
                    _e_vsid = value;
                    NotifyPropertyChanged("e_vsid");
                }
            }
        }
        
        protected string _e_vsname;
        [Field(Label="e_vsname", MinLength=1, MaxLength=80, Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri = "_laplmType:e_vsname")]
        [MaxLength(80)]
        [DataMember(Name = "e_vsname")]
        [XmlAttribute(AttributeName = "e_vsname")]
        public string e_vsname 
        {
            get { return _e_vsname; }
            set
            {
                if (value != _e_vsname)
                {
                    _e_vsname = value;
                    NotifyPropertyChanged("e_vsname");
                }
            }
        }
        
        protected string _e_vsverid;
        [Field(Label="e_vsverid", MinLength=1, MaxLength=80, Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri = "_laplmType:e_vsverid")]
        [MaxLength(80)]
        [DataMember(Name = "e_vsverid")]
        [XmlAttribute(AttributeName = "e_vsverid")]
        public string e_vsverid 
        {
            get { return _e_vsverid; }
            set
            {
                if (value != _e_vsverid)
                {
                    _e_vsverid = value;
                    NotifyPropertyChanged("e_vsverid");
                }
            }
        }

        /// <summary>
        /// Back-reference to the owning object, the kind VETA's setter assigns to its own entries;
        /// XmlIgnore overrides the XmlElement attribute, so the owner is not written into XML.
        /// </summary>
        object _Parent;
        [Field(Required=true, Optional=false, NodeUri = "_laplmType:__Parent")]
        [DataMember(Name = "__Parent")]
        [XmlElement(ElementName = "__Parent")]
        [XmlIgnore()]
        [NotMapped()]
        public object __Parent 
        {
            get { return _Parent; }
            set { _Parent = value; }
        }
        #endregion
        // MAPPING
        #region ----------- MAPPING -------------
        public _laplmType CopyTo(_laplmType dest, MappingContext ctx)
        { 
            // DestInstances records the destinations already filled in this copy. A destination
            // seen before is returned untouched, which stops shared or cyclic objects from being
            // copied again.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            // Entries are copied into instances obtained from ctx.GetInstance, and assigning
            // through the setter makes dest the parent of the copies. A null or empty source VETA
            // leaves dest.VETA as it was.
            if (VETA != null && VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<laplmVetaType>(o), ctx)).ToBindingList();
            // AfterCopy runs only once the attributes and entries have all been copied.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Starts from the parameterless constructor, so VETA is an empty list, and from a fresh
        /// MappingContext, so separate Clone calls share no visited state.
        /// </summary>
        public object Clone() { return this.CopyTo(new _laplmType(), new MappingContext()); }

        /// <summary>
        /// Copies only the nine attributes, not VETA or __Parent. Strings are shared references,
        /// and since strings are immutable they cannot change under either object.
        /// </summary>
        public _laplmType CopyToAtomic(_laplmType dest)
        {
            dest.dat_gen = dat_gen;
            dest.cas_gen = cas_gen;
            dest.ver_nclp = ver_nclp;
            dest.ver_ds = ver_ds;
            dest.uzivatel = uzivatel;
            dest.cis_klic = cis_klic;
            dest.e_vsid = e_vsid;
            dest.e_vsname = e_vsname;
            dest.e_vsverid = e_vsverid;
            return dest;
        }
        #endregion      
        // KEYREF
        #region ----------- KEYREF -------------
        public static void ValidateKeys(){
            // Each of the four loops reuses one scratch object of another type, puts a LAPLM
            // entry's klic or n55 into a single field, and validates just that field in a fresh
            // ValidationContext, so each entry's violations are reported on their own.
            davkaType _laplm_ipm_misto_apl_klic = new davkaType();
            foreach (laplmVetaType _laplm_n38b in DataProvider.CiselnikDs.LAPLM.VETA)
            {
                laplmVetaType _laplm = _laplm_n38b;
                _laplm_ipm_misto_apl_klic.misto_apl_klic = _laplm.klic;
                ValidationContext ctx_laplm_ipm_misto_apl_klic = new ValidationContext();
                _laplm_ipm_misto_apl_klic.ValidateMisto_apl_klic(ctx_laplm_ipm_misto_apl_klic);
                // Violations are only written to trace, together with the offending value; nothing
                // is returned to the caller.
                if(ctx_laplm_ipm_misto_apl_klic.Violations.Any())
                {
                    System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:davkaType:misto_apl_klic: " 
                        + ctx_laplm_ipm_misto_apl_klic.Violations.Select(o => o.MappedStandaloneMessage).Join(", ")
                        + " (LAPLM.klic: " + _laplm.klic + ")");
                }
            }

            // Same check applied to n55 against davkaType's misto_apl_text rules.
            davkaType _laplm_ipm_misto_apl_text = new davkaType();
            foreach (laplmVetaType _laplm_n38c in DataProvider.CiselnikDs.LAPLM.VETA)
            {
                laplmVetaType _laplm = _laplm_n38c;
                _laplm_ipm_misto_apl_text.misto_apl_text = _laplm.n55;
                ValidationContext ctx_laplm_ipm_misto_apl_text = new ValidationContext();
                _laplm_ipm_misto_apl_text.ValidateMisto_apl_text(ctx_laplm_ipm_misto_apl_text);
                if(ctx_laplm_ipm_misto_apl_text.Violations.Any())
                {
                    System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:davkaType:misto_apl_text: " 
                        + ctx_laplm_ipm_misto_apl_text.Violations.Select(o => o.MappedStandaloneMessage).Join(", ")
                        + " (LAPLM.n55: " + _laplm.n55 + ")");
                }
            }

           // The same pair of checks, klic and then n55, against the rules of leType._lezType.
           leType._lezType _laplm_lezipmtype_misto_apl_klic = new leType._lezType();
            foreach (laplmVetaType _laplm_n249a in DataProvider.CiselnikDs.LAPLM.VETA)
            {
                laplmVetaType _laplm = _laplm_n249a;
                _laplm_lezipmtype_misto_apl_klic.misto_apl_klic = _laplm.klic;
                ValidationContext ctx_laplm_lezipmtype_misto_apl_klic = new ValidationContext();
                _laplm_lezipmtype_misto_apl_klic.ValidateMisto_apl_klic(ctx_laplm_lezipmtype_misto_apl_klic);
                if(ctx_laplm_lezipmtype_misto_apl_klic.Violations.Any())
                {
                    System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:misto_apl_klic: " 
                        + ctx_laplm_lezipmtype_misto_apl_klic.Violations.Select(o => o.MappedStandaloneMessage).Join(", ")
                        + " (LAPLM.klic: " + _laplm.klic + ")");
                }
            }

           leType._lezType _laplm_lezipmtype_misto_apl_text = new leType._lezType();
            foreach (laplmVetaType _laplm_n249b in DataProvider.CiselnikDs.LAPLM.VETA)
            {
                laplmVetaType _laplm = _laplm_n249b;
                _laplm_lezipmtype_misto_apl_text.misto_apl_text = _laplm.n55;
                ValidationContext ctx_laplm_lezipmtype_misto_apl_text = new ValidationContext();
                _laplm_lezipmtype_misto_apl_text.ValidateMisto_apl_text(ctx_laplm_lezipmtype_misto_apl_text);
                if(ctx_laplm_lezipmtype_misto_apl_text.Violations.Any())
                {
                    System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:misto_apl_text: " 
                        + ctx_laplm_lezipmtype_misto_apl_text.Violations.Select(o => o.MappedStandaloneMessage).Join(", ")
                        + " (LAPLM.n55: " + _laplm.n55 + ")");
                }
            }
        }
        #endregion
        // TOSTRING, TONODE
        #region ----------- TOSTRING & TONODE -------------
        public override string ToString()
        {
            // Each part is turned into a string with + "", which maps null to "", and the empty
            // parts are dropped before joining. For example, when only ver_nclp "1" and uzivatel
            // "u" are set, the result is "1, u". VETA entries are joined with ", " inside their
            // own part.
            var items = new string[] { (VETA == null ? "" : VETA.Select(o => o + "").Join(", ")), (dat_gen + ""), (cas_gen + ""), (ver_nclp + ""), (ver_ds + ""), (uzivatel + ""), (cis_klic + ""), (e_vsid + ""), (e_vsname + ""), (e_vsverid + "") };
            return items.Where(o => o != "").Join(", ");
        }

        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // ctx remembers which objects already have a node. A second visit to this object
            // copies the existing node's children instead of recursing, so shared or cyclic
            // references terminate.
            if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if(_n == null) _n = new Node() { Name = "_laplmType" };
            Node alreadyExists;
            if(ctx.TryGetNode(this, out alreadyExists)) 
            {
                _n.AddChildrenFromTypeNode(alreadyExists);
                return _n;
            }
            // The object is registered before its children are added, so a cycle leading back to
            // it reaches the TryGetNode branch above.
            ctx.AddNode(this, _n);
            // The four required attributes always get a node with MinOccurs 1, even when null, in
            // which case Value is ""; the optional attributes get a node only when they are
            // non-null.
            _n.Add(new Node() { Name = "dat_gen", Label = "dat_gen", Value = dat_gen + "", ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node() { Name = "cas_gen", Label = "cas_gen", Value = cas_gen + "", ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node() { Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp + "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node() { Name = "ver_ds", Label = "ver_ds", Value = ver_ds + "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 });
            if (uzivatel != null) _n.Add(new Node() { Name = "uzivatel", Label = "uzivatel", Value = uzivatel + "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });
            if (cis_klic != null) _n.Add(new Node() { Name = "cis_klic", Label = "cis_klic", Value = cis_klic + "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });
            if (e_vsid != null) _n.Add(new Node() { Name = "e_vsid", Label = "e_vsid", Value = e_vsid + "", ValueObj = e_vsid, MinOccurs = 0, MaxOccurs = 1 });
            if (e_vsname != null) _n.Add(new Node() { Name = "e_vsname", Label = "e_vsname", Value = e_vsname + "", ValueObj = e_vsname, MinOccurs = 0, MaxOccurs = 1 });
            if (e_vsverid != null) _n.Add(new Node() { Name = "e_vsverid", Label = "e_vsverid", Value = e_vsverid + "", ValueObj = e_vsverid, MinOccurs = 0, MaxOccurs = 1 });
            // VETA entries that do not implement ITree are skipped, and j counts only the entries
            // actually added, so Index stays contiguous.
            if (VETA != null) { int j = 0; foreach(var o in VETA.OfType<ITree>()) {_n.Add(o.ToNode(new Node() { Name = "VETA", Label = "VETA", ValueObj = o, Index = j, MinOccurs = 0, MaxOccurs = Int32.MaxValue }, ctx)); j++;}}
            // ValueObj points back to this object even when the caller passed in its own node.
            _n.ValueObj = this;
            return _n;
        }
        #endregion
    }
}
