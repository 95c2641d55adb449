/*
 * Maps one XML element of type _eldType, with nine attributes and a repeated VETA child list, to a
 * bindable object and back again. Deserialize reads the attributes first and then the VETA
 * children through eldVetaType.CanDeserialize and Deserialize, recording problems on the
 * XmlReaderEx; Serialize writes them in the same order. The property setters raise PropertyChanged
 * and the listener hook only when a value really changes, and the VETA setter points each item's
 * __Parent at this object. Validate, GetActions with ProcessDocumentAction (diffing and replaying
 * changes by attribute name), CopyTo/Clone and ToNode all walk the same fields, so a new field has
 * to be added to each of them.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using PrimitiveTypes = obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;
using obvaRel.Xsd;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.IO;
using System.Xml;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.Xml.Serialization;
using obvaRel.Xsd.AtomicTypes;
using ValidationContext = obvaRel.Xsd.ValidationContext;

namespace Dasta4 {
    /// <summary>
    /// Each protected backing field below is read and written only by its own property. Serialize,
    /// Validate, GetActions, CopyToAtomic and ToNode all go through the properties, so code that
    /// writes a field directly skips the change notification and, for VETA, the __Parent wiring.
    /// </summary>
    [DataContract(Name="_eldType", Namespace="")]
    [obvaRel.Util.FieldAttribute(NodeUri="_eldType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]    public class _eldType : INativeSerializable, IValidatable, IVersioned<_eldType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable { 
        /// <summary><para>
        /// VETA
        /// </para></summary>  
        protected BindingList<eldVetaType> _VETA;

        /// <summary><para>
        /// dat_gen
        /// </para><para>
        /// Datum generovani
        /// </para></summary>  
        protected Nullable<Date> _dat_gen;

        /// <summary><para>
        /// cas_gen
        /// </para><para>
        /// Cas generovani
        /// </para></summary>  
        protected Nullable<Time> _cas_gen;

        /// <summary><para>
        /// ver_nclp
        /// </para><para>
        /// Verze schematu NCLP
        /// </para></summary>  
        protected String _ver_nclp;

        /// <summary><para>
        /// ver_ds
        /// </para><para>
        /// Verze dasta4
        /// </para></summary>  
        protected String _ver_ds;

        /// <summary><para>
        /// uzivatel
        /// </para><para>
        /// Uzivatelske oznaceni posilatele
        /// </para></summary>  
        protected String _uzivatel;

        /// <summary><para>
        /// cis_klic
        /// </para><para>
        /// Interni cislo dokumentu
        /// </para></summary>  
        protected String _cis_klic;

        /// <summary><para>
        /// e_vsid
        /// </para><para>
        /// Identifikator vnejsiho systemu
        /// </para></summary>  
        protected String _e_vsid;

        /// <summary><para>
        /// e_vsname
        /// </para><para>
        /// Nazev vnejsiho systemu
        /// </para></summary>  
        protected String _e_vsname;

        /// <summary><para>
        /// e_vsverid
        /// </para><para>
        /// Verze vnejsiho systemu
        /// </para></summary>  
        protected String _e_vsverid;


        /// <summary>
        /// Parameterless construction starts with an empty VETA list, so callers can add items
        /// straight away. Deserialize relies on this default for empty elements and replaces the
        /// list otherwise.
        /// </summary>
        public _eldType() {
            VETA = new BindingList<eldVetaType>();
            InitDefaults();
        }
        /// <summary>
        /// Leaves VETA null and every attribute null, which gives the bare baseline that GetActions
        /// diffs against when it describes a newly created object; passing false also skips
        /// InitDefaults.
        /// </summary>
        public _eldType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }

        /// <summary>
        /// Empty hook called from the default constructor after VETA has been created, so an
        /// override can set starting values and will see a non-null VETA list.
        /// </summary>
        public virtual void InitDefaults() {
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Exceptions thrown by PropertyChanged subscribers are caught and written to the trace, so
        /// a failing subscriber cannot abort the setter that called this. NotifyListener is called
        /// afterwards in every case, so the second notification path still runs.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            // The delegate is copied to a local before the null check, so a subscriber removed
            // between the check and the call cannot cause a null invocation.
            var handler = PropertyChanged;
            try {
                if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
            } catch (Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes only the content of the element, so the caller must already have opened the start
        /// tag, as SerializeAsElement does. Attributes come first because an XmlWriter accepts
        /// attributes only before any child content of the current element; writing VETA first
        /// would make the attribute writes fail.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            // Writing attributes
            XmlUtil.WriteAttribute(xw, PrimitiveTypes.XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
            XmlUtil.WriteAttribute(xw, PrimitiveTypes.XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
            XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
            XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
            XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
            XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");
            XmlUtil.WriteAttribute(xw, e_vsid, "e_vsid", "");
            XmlUtil.WriteAttribute(xw, e_vsname, "e_vsname", "");
            XmlUtil.WriteAttribute(xw, e_vsverid, "e_vsverid", "");

            // Writing elements
            if (VETA != null)
                foreach (var it in VETA) { XmlUtil.WriteSerializableElement(xw, it, "VETA", ""); }
        }

        /// <summary>
        /// Wraps Serialize in an element named _eldType with an empty namespace, which is what
        /// CanDeserialize(xr, "_eldType", "") accepts when the element is read back.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("_eldType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on the element's start tag. Every attribute is
        /// optional at this stage: missing ones stay null and are reported later by Validate, not
        /// by parsing. Each parse step runs inside xr.Try together with the schema file and the
        /// line it maps to.
        /// </summary>
        public static _eldType Deserialize(XmlReaderEx xr) {
            var res = new _eldType();

            // MoveToAttribute looks each attribute up by name, so the order of the attributes in
            // the document does not matter.
            if (xr.MoveToAttribute("dat_gen", ""))
                xr.Try(
                    () =>
                    {
                        res.dat_gen = Date.Parse(xr.ReadContentAsString());
                    }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);

            if (xr.MoveToAttribute("cas_gen", ""))
                xr.Try(
                    () =>
                    {
                        res.cas_gen = Time.Parse(xr.ReadContentAsString());
                    }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);

            if (xr.MoveToAttribute("ver_nclp", ""))
                xr.Try(
                    () =>
                    {
                        res.ver_nclp = xr.ReadContentAsString();
                    }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);

            if (xr.MoveToAttribute("ver_ds", ""))
                xr.Try(
                    () =>
                    {
                        res.ver_ds = xr.ReadContentAsString();
                    }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);

            if (xr.MoveToAttribute("uzivatel", ""))
                xr.Try(
                    () =>
                    {
                        res.uzivatel = xr.ReadContentAsString();
                    }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);

            if (xr.MoveToAttribute("cis_klic", ""))
                xr.Try(
                    () =>
                    {
                        res.cis_klic = xr.ReadContentAsString();
                    }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);

            if (xr.MoveToAttribute("e_vsid", ""))
                xr.Try(
                    () =>
                    {
                        res.e_vsid = xr.ReadContentAsString();
                    }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);

            if (xr.MoveToAttribute("e_vsname", ""))
                xr.Try(
                    () =>
                    {
                        res.e_vsname = xr.ReadContentAsString();
                    }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);

            if (xr.MoveToAttribute("e_vsverid", ""))
                xr.Try(
                    () =>
                    {
                        res.e_vsverid = xr.ReadContentAsString();
                    }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);

            // Returns from the last attribute visited to the element node. Without this step,
            // IsEmptyElement would be read on an attribute node and the reader would not be
            // positioned to step into the children.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // Depth of the element itself, used below to skip forward to its matching end tag
                // when unexpected content is found.
                var __depth = xr.Depth;

                // ObjectParsingStart is called on both branches, once per object and before any
                // child is read; ObjectParsingEnd matches it after the end tag.
                xr.ObjectParsingStart(res);

                // Moving to children start
                xr.Read();

                {
                    // Children are collected into a new list and assigned once. The VETA setter
                    // then sets __Parent on each item and raises a single change notification
                    // instead of one per item.
                    var tempList = new BindingList<eldVetaType>();
                    // Consecutive VETA elements in the empty namespace are read; the first node
                    // that is not such an element ends the loop.
                    while (eldVetaType.CanDeserialize(xr, "VETA", ""))
                        tempList.Add(eldVetaType.Deserialize(xr));

                    res.VETA = tempList;
                }

                // Moving to parent's end
                if (xr.NodeType != XmlNodeType.EndElement) {
                    // Anything left before the end tag, such as an unknown child element, is
                    // recorded as an UnexpectedNodeException. The reader then advances until it is
                    // back at the element's own depth, which is its end tag, so the Read below
                    // moves past the whole element.
                    xr.AddException( new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 94 });
                    while (xr.Read() && xr.Depth != __depth);
                }
            } else
                xr.ObjectParsingStart(res);

            // Moving past parent's end tag
            xr.Read();

            // Called only after the reader has moved past the end tag, so the object is fully
            // populated at this point.
            xr.ObjectParsingEnd(res);

            return res;
        }

        /// <summary>
        /// Top-level entry point that parses one _eldType element from the stream. If the reader is
        /// not at end of file afterwards, it records that content remains. Exceptions thrown during
        /// parsing join the list the reader has collected, and ThrowExceptionsIfAny is called
        /// before res is returned, so the problems surface together. The path argument is handed to
        /// XmlReaderEx.Create.
        /// </summary>
        public static _eldType Deserialize(Stream sr, string path = null) {
            using (var xr = XmlReaderEx.Create(sr, null, path)) {
                _eldType res = null;
                try {
                    res = Deserialize(xr);
                    if (!xr.EOF) 
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                
                } catch (Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return res;
            }
        }

        /// <summary>
        /// Encodes the string as UTF-8 bytes and parses them through the stream overload, so the
        /// same error collection applies.
        /// </summary>
        public static _eldType Deserialize(string s) {
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }

        /// <summary>
        /// Opens the file for reading and disposes of it once the stream overload finishes, whether
        /// parsing succeeds or throws.
        /// </summary>
        public static _eldType DeserializeFromFile(string path) {
            using (var sr = File.OpenRead(path)) 
                return Deserialize(sr, null);
        }

        /// <summary>
        /// Only the file read is asynchronous. The whole file is first copied into memory and
        /// parsing then runs synchronously on the memory stream, so memory use grows with the size
        /// of the file.
        /// </summary>
        public static async System.Threading.Tasks.Task<_eldType> DeserializeFromFileAsync(string path) {
            using (var sw = new MemoryStream()) {
                using (var sr = File.OpenRead(path)) {
                    await sr.CopyToAsync(sw);
                    // Rewinds the memory stream after copying; without this the parser would start
                    // at the end and see no content.
                    sw.Position = 0;
                    return _eldType.Deserialize(sw, null);
                }
            }
        }


        /// <summary>
        /// True only when the current node is a start element with exactly this local name and
        /// namespace. The node type check means an end tag of the same name does not match.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// Validates whether the values are allowed.<br />
        /// Rules specified in restrictions are checked, and all children validated as well.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // calledFromDerived lets a derived type's Validate run these field checks without
            // repeating the before and final context hooks, which the derived type then calls
            // itself once.
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            // Anonymous validation builds this object's own path from a per-name counter held by
            // ctx. Example: if the counter returns 0 and path is "root", the path becomes
            // "root/eld[1]"; the next anonymous call returns 1 and gives "root/eld[2]". The index
            // argument is overwritten in this case.
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("eld");
                path = (path != null ? path + "/" : "") + "eld" + (index.HasValue ? "[" + (index + 1) + "]" : "");
            }

            // Children are validated before the attributes, so their violations are recorded
            // first.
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
        /// Each VETA item is validated with an explicit, 1-based path segment and with anonymous
        /// set to false, so the child does not draw its own counter. Example: with path "eld[1]"
        /// and two items, the paths are "eld[1]/VETA[1]" and "eld[1]/VETA[2]". A null or empty list
        /// adds nothing.
        /// </summary>
        public void ValidateVETA(ValidationContext ctx, string path = null) {
            if (VETA != null && VETA.Count() > 0) {
                int index = 0;
                foreach (IValidatable tmp in VETA) {
                    tmp.Validate(ctx, (path != null ? path + "/" : "") + "VETA" + "[" + (index + 1) + "]", false, false, index);
                    index++;
                }
            }
        }


        /// <summary>
        /// dat_gen and cas_gen are required, so only their absence is checked; their values are not
        /// range-checked here.
        /// </summary>
        public void ValidateDat_gen(ValidationContext ctx, string path = null) {
            if (this.dat_gen == null) {
                // The violation path appends the attribute selector to the element path; with a
                // null path it is just "[@dat_gen]".
                ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 869 });
            }
        }
        public void ValidateCas_gen(ValidationContext ctx, string path = null) {
            if (this.cas_gen == null) {
                ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 870 });
            }
        }
        /// <summary>
        /// ver_nclp and ver_ds are required strings of 1 to 8 characters. Null gives a Required
        /// violation and an empty string gives MinLength; a 9-character value, for example, gives
        /// MaxLength with its actual length and value attached.
        /// </summary>
        public void ValidateVer_nclp(ValidationContext ctx, string path = null) {
            if (this.ver_nclp != null) {
                if (ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
                if (ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
            } else {
                ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
            }
        }
        public void ValidateVer_ds(ValidationContext ctx, string path = null) {
            if (this.ver_ds != null) {
                if (ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
                if (ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
            } else {
                ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
            }
        }
        /// <summary>
        /// Optional attribute: null passes silently and only a present value is length-checked,
        /// here for 1 to 50 characters, so an empty string still fails MinLength.
        /// </summary>
        public void ValidateUzivatel(ValidationContext ctx, string path = null) {
            if (this.uzivatel != null) {
                if (uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873 });
                if (uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873 });
            }
        }
        public void ValidateCis_klic(ValidationContext ctx, string path = null) {
            if (this.cis_klic != null) {
                if (cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874 });
                if (cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874 });
            }
        }
        /// <summary>
        /// Same optional pattern with an upper bound of 80 characters, shared by e_vsid, e_vsname
        /// and e_vsverid.
        /// </summary>
        public void ValidateE_vsid(ValidationContext ctx, string path = null) {
            if (this.e_vsid != null) {
                if (e_vsid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", e_vsid.Length, e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875 });
                if (e_vsid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", e_vsid.Length, e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875 });
            }
        }
        public void ValidateE_vsname(ValidationContext ctx, string path = null) {
            if (this.e_vsname != null) {
                if (e_vsname.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", e_vsname.Length, e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876 });
                if (e_vsname.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", e_vsname.Length, e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876 });
            }
        }
        public void ValidateE_vsverid(ValidationContext ctx, string path = null) {
            if (this.e_vsverid != null) {
                if (e_vsverid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", e_vsverid.Length, e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877 });
                if (e_vsverid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", e_vsverid.Length, e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877 });
            }
        }

        /// <summary>
        /// Not stored, mapped or serialized; none of the serialize, copy, diff or tree methods in
        /// this type read it.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public BlockType Block { get; set; }

        /// <summary>
        /// Created on first read and kept afterwards, so the getter never returns null and repeated
        /// reads return the same instance; there is no setter.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public AccessControl AccessControl {
            get {
                return this._AccessControl ?? (this._AccessControl = new AccessControl());
            }
        }

        /// <summary>
        /// A separate lazily created instance, independent of AccessControl. CopyTo and Clone carry
        /// over neither of them.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControlPrev {
            get {
                return this._AccessControlPrev ?? (this._AccessControlPrev = new AccessControl());
            }
        }

        private AccessControl _AccessControl;
        private AccessControl _AccessControlPrev;

        /// <summary>
        /// Applies one recorded change to this object. The action's Path is the bare attribute name
        /// or "VETA", as produced by GetActions. Dispatch compares characters directly and groups
        /// names by shared first letters. A null path becomes "", which matches nothing, so unknown
        /// paths are ignored without error.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action) {
            string path = action.Path ?? "";

            if (path.Length == 4 && path[0] == 'V' && path[1] == 'E' && path[2] == 'T' && path[3] == 'A') {
                if (action.ActionKind == "insert") {
                    // Insert adds the values returned by action.GetValues to VETA.
                    VETA.AddRange(action.GetValues<eldVetaType>());
                } else if (action.ActionKind == "delete") {
                    // Delete identifies the item by content: the previous value is compared
                    // against each item with GetActions, and the item with no differences is the
                    // match. Single throws if no item matches or if two identical items match, so
                    // duplicates in VETA cannot be deleted this way.
                    var val = (eldVetaType)action.PrevValue._choice_0.AnyValue[0];
                    var itemToDelete = VETA.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
                    VETA.Remove(itemToDelete);
                }
            } else if (path.Length == 7 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n') {
                // Scalar paths take the new value from action.Value and assign it through the
                // property, so PropertyChanged fires for the change.
                this.dat_gen = action.Value._choice_0.DateValue.Value;
            } else if (path.Length >= 1 && path[0] == 'c') {
                // Paths starting with 'c' are split by length: 7 characters selects cas_gen and 8
                // selects cis_klic.
                if (path.Length == 7 && path[1] == 'a' && path[2] == 's' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n') {
                    this.cas_gen = action.Value._choice_0.TimeValue.Value;
                } else if (path.Length == 8 && path[1] == 'i' && path[2] == 's' && path[3] == '_' && path[4] == 'k' && path[5] == 'l' && path[6] == 'i' && path[7] == 'c') {
                    this.cis_klic = action.Value._choice_0.StringValue;
                }
            } else if (path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_') {
                // After the shared "ver_" prefix, length 8 selects ver_nclp and length 6 selects
                // ver_ds.
                if (path.Length == 8 && path[4] == 'n' && path[5] == 'c' && path[6] == 'l' && path[7] == 'p') {
                    this.ver_nclp = action.Value._choice_0.StringValue;
                } else if (path.Length == 6 && path[4] == 'd' && path[5] == 's') {
                    this.ver_ds = action.Value._choice_0.StringValue;
                }
            } else if (path.Length == 8 && path[0] == 'u' && path[1] == 'z' && path[2] == 'i' && path[3] == 'v' && path[4] == 'a' && path[5] == 't' && path[6] == 'e' && path[7] == 'l') {
                this.uzivatel = action.Value._choice_0.StringValue;
            } else if (path.Length >= 4 && path[0] == 'e' && path[1] == '_' && path[2] == 'v' && path[3] == 's') {
                // After the shared "e_vs" prefix, lengths 6, 8 and 9 select e_vsid, e_vsname and
                // e_vsverid respectively.
                if (path.Length == 6 && path[4] == 'i' && path[5] == 'd') {
                    this.e_vsid = action.Value._choice_0.StringValue;
                } else if (path.Length == 8 && path[4] == 'n' && path[5] == 'a' && path[6] == 'm' && path[7] == 'e') {
                    this.e_vsname = action.Value._choice_0.StringValue;
                } else if (path.Length == 9 && path[4] == 'v' && path[5] == 'e' && path[6] == 'r' && path[7] == 'i' && path[8] == 'd') {
                    this.e_vsverid = action.Value._choice_0.StringValue;
                }
            }
        }

        
        /// <summary>
        /// Non-generic entry point for callers that hold an object. A value of another type causes
        /// an InvalidCastException, while null passes through and is treated as creation.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return GetActions(ctx, (_eldType)newVersion);
        }

        /// <summary>
        /// Produces the actions that turn this object into newVersion, using the attribute names
        /// that ProcessDocumentAction understands. With a null newVersion the roles change: a
        /// create action for this object is recorded, and then a blank instance, with VETA and all
        /// attributes null, is diffed against this one. As a result each non-null attribute appears
        /// as an update after the create action, and VETA is compared as a collection.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, _eldType newVersion) {
            var res = new List<DocumentAction>();
            var o = this;
            if (newVersion == null) {
                o = new _eldType(false);
                newVersion = this;
                res.AddCreateAction(this);
                res.AddRange(o.GetActions(ctx, newVersion));
            } else {
                res.AddObjectCollectionUpdate(ctx, "VETA", o.VETA, newVersion.VETA);
                // Each attribute update records both the old and the new value. Equal attributes
                // produce no action, so identical objects give an empty list, which is how the
                // delete branch of ProcessDocumentAction finds its item.
                if (o.dat_gen != newVersion.dat_gen) res.AddUpdate("dat_gen", o.dat_gen, newVersion.dat_gen);
                if (o.cas_gen != newVersion.cas_gen) res.AddUpdate("cas_gen", o.cas_gen, newVersion.cas_gen);
                if (o.ver_nclp != newVersion.ver_nclp) res.AddUpdate("ver_nclp", o.ver_nclp, newVersion.ver_nclp);
                if (o.ver_ds != newVersion.ver_ds) res.AddUpdate("ver_ds", o.ver_ds, newVersion.ver_ds);
                if (o.uzivatel != newVersion.uzivatel) res.AddUpdate("uzivatel", o.uzivatel, newVersion.uzivatel);
                if (o.cis_klic != newVersion.cis_klic) res.AddUpdate("cis_klic", o.cis_klic, newVersion.cis_klic);
                if (o.e_vsid != newVersion.e_vsid) res.AddUpdate("e_vsid", o.e_vsid, newVersion.e_vsid);
                if (o.e_vsname != newVersion.e_vsname) res.AddUpdate("e_vsname", o.e_vsname, newVersion.e_vsname);
                if (o.e_vsverid != newVersion.e_vsverid) res.AddUpdate("e_vsverid", o.e_vsverid, newVersion.e_vsverid);
            }
            return res;
        }

        /// <summary><para>
        /// VETA
        /// </para></summary>
        [XmlElement(ElementName="VETA")]
        [FieldAttribute(Label="VETA", Optional=true, NodeUri="_eldType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name="VETA")]
        public BindingList<eldVetaType> VETA {
            get {
                return this._VETA;
            }
            set {
                // Assigning the same list instance again does nothing. A different list gets every
                // current item's __Parent set to this object, plus a ListChanged handler that
                // parents items added later and forwards every list change to NotifyListener,
                // though not to PropertyChanged. Setting null clears the list and still notifies.
                if (value != _VETA) {
                    _VETA = value;
                    if (value != null) {
                        foreach (var it in value) {it.__Parent = this;}
                        VETA.ListChanged += (sender, e) => {
                            // Only ItemAdded triggers re-parenting, so removed items keep their
                            // __Parent reference. e.NewIndex indexes the list as it stands after
                            // the addition.
                            if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null) {
                                VETA[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("VETA"));
                        };
                    }
                    NotifyPropertyChanged("VETA");
                }
            }
        }

        /// <summary><para>
        /// dat_gen
        /// </para><para>
        /// Datum generovani
        /// </para></summary>
        [FieldAttribute(Label="dat_gen", Required=true, Optional=false, NodeUri="_eldType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name="dat_gen")]
        public Nullable<Date> dat_gen {
            get {
                return this._dat_gen;
            }
            set {
                // Setters compare before assigning, so writing the current value raises no
                // notification; the same holds for every attribute property below.
                if (value != this._dat_gen) {
                    _dat_gen = value;
                    NotifyPropertyChanged("dat_gen");
                }
            }
        }

        /// <summary><para>
        /// cas_gen
        /// </para><para>
        /// Cas generovani
        /// </para></summary>
        [FieldAttribute(Label="cas_gen", Required=true, Optional=false, NodeUri="_eldType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name="cas_gen")]
        public Nullable<Time> cas_gen {
            get {
                return this._cas_gen;
            }
            set {
                if (value != this._cas_gen) {
                    _cas_gen = value;
                    NotifyPropertyChanged("cas_gen");
                }
            }
        }

        /// <summary><para>
        /// ver_nclp
        /// </para><para>
        /// Verze schematu NCLP
        /// </para></summary>
        [MaxLength(8)]
        [XmlAttribute(AttributeName="ver_nclp")]
        [FieldAttribute(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_eldType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name="ver_nclp")]
        public String ver_nclp {
            get {
                return this._ver_nclp;
            }
            set {
                if (value != this._ver_nclp) {
                    _ver_nclp = value;
                    NotifyPropertyChanged("ver_nclp");
                }
            }
        }

        /// <summary><para>
        /// ver_ds
        /// </para><para>
        /// Verze dasta4
        /// </para></summary>
        [MaxLength(8)]
        [XmlAttribute(AttributeName="ver_ds")]
        [FieldAttribute(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_eldType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name="ver_ds")]
        public String ver_ds {
            get {
                return this._ver_ds;
            }
            set {
                if (value != this._ver_ds) {
                    _ver_ds = value;
                    NotifyPropertyChanged("ver_ds");
                }
            }
        }

        /// <summary><para>
        /// uzivatel
        /// </para><para>
        /// Uzivatelske oznaceni posilatele
        /// </para></summary>
        [MaxLength(50)]
        [XmlAttribute(AttributeName="uzivatel")]
        [FieldAttribute(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_eldType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name="uzivatel")]
        public String uzivatel {
            get {
                return this._uzivatel;
            }
            set {
                if (value != this._uzivatel) {
                    _uzivatel = value;
                    NotifyPropertyChanged("uzivatel");
                }
            }
        }

        /// <summary><para>
        /// cis_klic
        /// </para><para>
        /// Interni cislo dokumentu
        /// </para></summary>
        [MaxLength(50)]
        [XmlAttribute(AttributeName="cis_klic")]
        [FieldAttribute(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_eldType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name="cis_klic")]
        public String cis_klic {
            get {
                return this._cis_klic;
            }
            set {
                if (value != this._cis_klic) {
                    _cis_klic = value;
                    NotifyPropertyChanged("cis_klic");
                }
            }
        }

        /// <summary><para>
        /// e_vsid
        /// </para><para>
        /// Identifikator vnejsiho systemu
        /// </para></summary>
        [MaxLength(80)]
        [XmlAttribute(AttributeName="e_vsid")]
        [FieldAttribute(Label="e_vsid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_eldType:e_vsid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name="e_vsid")]
        public String e_vsid {
            get {
                return this._e_vsid;
            }
            set {
                if (value != this._e_vsid) {
                    _e_vsid = value;
                    NotifyPropertyChanged("e_vsid");
                }
            }
        }

        /// <summary><para>
        /// e_vsname
        /// </para><para>
        /// Nazev vnejsiho systemu
        /// </para></summary>
        [MaxLength(80)]
        [XmlAttribute(AttributeName="e_vsname")]
        [FieldAttribute(Label="e_vsname", MinLength=1, MaxLength=80, Optional=true, NodeUri="_eldType:e_vsname", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name="e_vsname")]
        public String e_vsname {
            get {
                return this._e_vsname;
            }
            set {
                if (value != this._e_vsname) {
                    _e_vsname = value;
                    NotifyPropertyChanged("e_vsname");
                }
            }
        }

        /// <summary><para>
        /// e_vsverid
        /// </para><para>
        /// Verze vnejsiho systemu
        /// </para></summary>
        [MaxLength(80)]
        [XmlAttribute(AttributeName="e_vsverid")]
        [FieldAttribute(Label="e_vsverid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_eldType:e_vsverid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name="e_vsverid")]
        public String e_vsverid {
            get {
                return this._e_vsverid;
            }
            set {
                if (value != this._e_vsverid) {
                    _e_vsverid = value;
                    NotifyPropertyChanged("e_vsverid");
                }
            }
        }

        /// <summary><para>
        /// Parent node, if any
        /// </para></summary>
        [FieldAttribute(Required=true, Optional=false, NodeUri="_eldType:__Parent")]
        [XmlElement(ElementName="__Parent")]
        [DataMember(Name="__Parent")]
        [XmlIgnore]
        [NotMapped]
        public Object __Parent {
            // Nothing in this type assigns its own __Parent; the VETA setter assigns the member of
            // the same name on each eldVetaType item. It is excluded from XML serialization and
            // mapping.
            get;
            set;
        }

        #region ICopiable< ...> Members

        /// <summary>
        /// Deep copy into dest that copes with shared and cyclic references. ctx.DestInstances
        /// records destinations already filled, so reaching the same dest again returns it at once
        /// instead of copying it twice or recursing forever. Scalars are copied first, and then
        /// each VETA item is copied into the instance ctx.GetInstance returns for that source item.
        /// </summary>
        public _eldType CopyTo(_eldType dest, MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest)) return dest; // this is an already traversed instance

            CopyToAtomic(dest);

            // VETA is copied only when it has items. A null or empty source list leaves dest.VETA
            // as it was, which for a new _eldType is its own empty list.
            if (this.VETA?.Any() == true)
                dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<eldVetaType>(o), ctx)).ToBindingList();

            // AfterCopy runs once per copied object, after its children have been copied.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Starts from a new object and a fresh MappingContext, so no mappings from an earlier copy
        /// are reused.
        /// </summary>
        public object Clone() {
            return CopyTo(new _eldType(), new MappingContext());
        }

        /// <summary>
        /// Copies only the nine attributes, through their setters, and leaves dest.VETA and
        /// __Parent untouched; dest therefore raises PropertyChanged for each value that differs.
        /// </summary>
        public _eldType CopyToAtomic(_eldType dest) {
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
        #endregion

        public override string ToString() {
            // Each field is turned into text with + "", which makes null values empty strings; the
            // VETA items are first joined with ", ".
            var controlSb = new String[] {
                VETA == null ? "" : VETA.Select(o => o + "").Join(", "),
                dat_gen + "",
                cas_gen + "",
                ver_nclp + "",
                ver_ds + "",
                uzivatel + "",
                cis_klic + "",
                e_vsid + "",
                e_vsname + "",
                e_vsverid + "" };
            // Empty parts are dropped before joining, so unset attributes leave no gaps. Example:
            // with only ver_ds "a" and uzivatel "b" set and VETA empty, the result is "a, b".
            return controlSb.Where(o => o != "").Join(", ");
        }

        /// <summary>
        /// Builds a display tree for this object. ctx records every object already mapped, so
        /// meeting the same object again adds children taken from its existing node instead of
        /// mapping it anew; this stops shared or cyclic references from growing the tree without
        /// end. A fresh MappingContextBase is used when none is given.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            ctx = ctx ?? new MappingContextBase();

            if (_n == null) _n = new Node() { Name = "_eldType" };
            Node node = null;
            if (ctx.TryGetNode(this, out node)) {
                _n.AddChildrenFromTypeNode(node);
                return _n;
            }
            // Registered before any child is visited, so a child that leads back to this object
            // finds it already mapped.
            ctx.AddNode(this, _n);

            // The four required attributes get a node even when they are null, with an empty Value
            // and MinOccurs 1; the optional attributes below are added only when non-null.
            _n.Add(new Node() { Name = "dat_gen", Label = "dat_gen", Value = this.dat_gen + "", ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node() { Name = "cas_gen", Label = "cas_gen", Value = this.cas_gen + "", ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node() { Name = "ver_nclp", Label = "ver_nclp", Value = this.ver_nclp + "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node() { Name = "ver_ds", Label = "ver_ds", Value = this.ver_ds + "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 });
            if (this.uzivatel != null) _n.Add(new Node() { Name = "uzivatel", Label = "uzivatel", Value = this.uzivatel + "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });
            if (this.cis_klic != null) _n.Add(new Node() { Name = "cis_klic", Label = "cis_klic", Value = this.cis_klic + "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });
            if (this.e_vsid != null) _n.Add(new Node() { Name = "e_vsid", Label = "e_vsid", Value = this.e_vsid + "", ValueObj = e_vsid, MinOccurs = 0, MaxOccurs = 1 });
            if (this.e_vsname != null) _n.Add(new Node() { Name = "e_vsname", Label = "e_vsname", Value = this.e_vsname + "", ValueObj = e_vsname, MinOccurs = 0, MaxOccurs = 1 });
            if (this.e_vsverid != null) _n.Add(new Node() { Name = "e_vsverid", Label = "e_vsverid", Value = this.e_vsverid + "", ValueObj = e_vsverid, MinOccurs = 0, MaxOccurs = 1 });
            if (VETA != null) {
                var tempIndex = 0;
                // Only items that implement ITree are mapped. Index counts those items from 0, so
                // it matches the VETA position only while every item is an ITree.
                foreach (var tmp in VETA.OfType<ITree>()) {
                    _n.Add(tmp.ToNode(new Node() { Name = "VETA", Label = "VETA", ValueObj = tmp, Index = tempIndex, MinOccurs = 0, MaxOccurs = Int32.MaxValue }, ctx));
                    tempIndex = tempIndex + 1;
                }
            }
            // ValueObj points back to this object, so consumers of the tree can reach the source
            // instance.
            _n.ValueObj = this;
            return _n;
        }
    }
}
