/*
 * Models one XML element that has nine attributes and a repeated VETA child list of
 * luksab0VetaType, and keeps that element in sync with XML, validation, version diffs, trees and
 * copies. Deserialize reads the attributes and then the VETA children through XmlReaderEx, which
 * gathers errors on the reader and raises them at the end. Serialize writes the same data back
 * out. Validate walks VETA first and then each attribute, adding SchemaViolation entries to a
 * ValidationContext. Property setters raise change events through NotifyPropertyChanged and
 * NotifyListener. GetActions diffs two versions into DocumentAction lists that
 * ProcessDocumentAction can apply again, using the same VETA key.
 */
namespace Dasta4 {
    using System;
    using System.Linq;
    using System.IO;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Diagnostics;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using obvaRel.Xsd.AtomicTypes;

    /// <summary>
    /// Besides the XML and validation members, the class takes part in version diffing, tree
    /// building, change notification and cloning. Each of these works on the same nine scalar
    /// properties and the VETA list.
    /// </summary>
    [DataContract(Name = "_luksab0Type", Namespace = "")]
    [Field(NodeUri = "_luksab0Type", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Label = null, TotalDigits = 0, FractionDigits = 0, MinLength = 0, MaxLength = 0)]
    public class _luksab0Type : INativeSerializable, IValidatable, IVersioned<_luksab0Type>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
        /// <summary>
        /// Raised by NotifyPropertyChanged, which every setter calls only when the stored value
        /// actually changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName fills in the calling property's name, so the ver_ds setter reports
        /// "ver_ds". An exception thrown by a subscriber is caught and written to Trace, so a
        /// failing handler cannot abort the assignment.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            try {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            } catch (Exception e) {
                Trace.WriteLine(e.ToString());
            }
            // This call sits outside the try block, so an exception raised here does reach the
            // setter's caller. It runs even when PropertyChanged has no subscribers.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// The empty list is assigned through the VETA setter. That attaches the ListChanged
        /// handler which parents added items, before any item can be inserted. The setter's
        /// notification fires here too, but nothing can be subscribed yet.
        /// </summary>
        public _luksab0Type() {
            this.VETA = new BindingList<luksab0VetaType>();
            this.InitDefaults();
        }
        /// <summary>
        /// Unlike the parameterless constructor, this one leaves VETA null. GetActions relies on
        /// that, using new _luksab0Type(false) as an all-null baseline. Passing true runs
        /// InitDefaults, but VETA still stays null.
        /// </summary>
        public _luksab0Type(bool initDefaults) {
            if (initDefaults)
                this.InitDefaults();
        }
        /// <summary>
        /// Empty here. Both constructors call it, so a derived type can override it to set
        /// defaults.
        /// </summary>
        public virtual void InitDefaults() {
        }
        /// <summary>
        /// Writes only attributes and VETA children into an element the caller has already opened,
        /// as SerializeAsElement does. The attributes must come first, because XmlWriter rejects
        /// attributes once child content has been written. A null VETA writes no children.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            // Date and Time values are turned into text with XmlConvertAtomic before they are
            // written. The seven string attributes are passed as they are.
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
            XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp", "");
            XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds", "");
            XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel", "");
            XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic", "");
            XmlUtil.WriteAttribute(xw, this.e_vsid, "e_vsid", "");
            XmlUtil.WriteAttribute(xw, this.e_vsname, "e_vsname", "");
            XmlUtil.WriteAttribute(xw, this.e_vsverid, "e_vsverid", "");
            if (this.VETA != null) {
                foreach (var o in this.VETA) {
                    XmlUtil.WriteSerializableElement(xw, o, "VETA", "");
                }
            }
        }
        /// <summary>
        /// Wraps Serialize in a start and end tag named "_luksab0Type" in the empty namespace.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("_luksab0Type", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader to be positioned on this element's start tag. Each attribute that is
        /// present is parsed inside xr.Try together with a schema location. Absent attributes stay
        /// null, and Validate later reports the required ones as violations.
        /// </summary>
        public static _luksab0Type Deserialize(XmlReaderEx xr) {
            var o = new _luksab0Type();
            // Date.Parse and Time.Parse convert the attribute text. The remaining seven attributes
            // are stored as raw strings with no length check at this stage.
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            // Returns from the last attribute visited to the element node. Without this,
            // IsEmptyElement and Depth would describe an attribute instead of the element.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // The element's own depth is recorded here. An end tag reports that same depth,
                // which lets the recovery loop below stop exactly at this element's end.
                var parentDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Consecutive VETA elements in the empty namespace are gathered here. The loop
                // stops at the first node that CanDeserialize rejects, such as the end tag,
                // another element or text. The list is assigned in one step, so the setter parents
                // all items at once.
                var l1 = new BindingList<luksab0VetaType>();
                while (luksab0VetaType.CanDeserialize(xr, "VETA", "")) {
                    l1.Add(luksab0VetaType.Deserialize(xr));
                }
                o.VETA = l1;
                // Anything other than the end tag after the VETA run is recorded as an
                // UnexpectedNodeException. The reader then skips forward until it is back at
                // parentDepth, which is this element's end tag.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 535 });
                    while (xr.Read() && xr.Depth != parentDepth) { }
                }
            }
            else xr.ObjectParsingStart(o);
            // Steps past the end tag or the empty element. This leaves the reader on the next
            // sibling, which is what a parent's CanDeserialize loop expects to see.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>
        /// Parses a whole document. Exceptions thrown during parsing are caught and added to the
        /// reader rather than leaving the method. ThrowExceptionsIfAny runs before the return, so
        /// problems collected on the reader surface here rather than inside the nested Deserialize.
        /// </summary>
        public static _luksab0Type Deserialize(Stream sr, string path = null) {
            using (var xr = XmlReaderEx.Create(sr, null, path)) {
                _luksab0Type o = null;
                try {
                    o = _luksab0Type.Deserialize(xr);
                    // Content left after the root element, such as a second top-level element,
                    // means the reader is not at EOF. That case is reported as
                    // NotFullyParsedException.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        /// <summary>
        /// The text is encoded to UTF-8 bytes in a MemoryStream, and then goes through the stream
        /// overload with no path.
        /// </summary>
        public static _luksab0Type Deserialize(string s) {
            return _luksab0Type.Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }
        /// <summary>
        /// The file stream is disposed once parsing returns or throws.
        /// </summary>
        public static _luksab0Type DeserializeFromFile(string path) {
            using (var fs = File.OpenRead(path)) {
                return _luksab0Type.Deserialize(fs, null);
            }
        }
        /// <summary>
        /// Copies the whole file into memory asynchronously, then parses it synchronously. Position
        /// must be reset to 0, because the copy leaves the memory stream at its end and parsing
        /// would see no data.
        /// </summary>
        public static async Task<_luksab0Type> DeserializeFromFileAsync(string path) {
            using (var ms = new MemoryStream())
            using (var fsSource = File.OpenRead(path)) {
                await fsSource.CopyToAsync(ms);
                ms.Position = 0;
                return _luksab0Type.Deserialize(ms);
            }
        }
        /// <summary>
        /// True only when the current node is an element whose local name and namespace match
        /// exactly. Attributes, text and end tags all return false.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        /// <summary>
        /// If calledFromDerived is false, the checks are wrapped in ctx.OnBeforeValidate and
        /// ctx.Validate. In anonymous mode the method builds its own path segment from a counter
        /// held in ctx. For example, path "root" with a counter of 0 gives "root/luksab0[1]", while
        /// a null path with a null counter gives "luksab0". The incoming index is overwritten in
        /// that case.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("luksab0");
                path = string.Format("{0}luksab0{1}",
                    path == null ? "" : path + "/",
                    index == null ? "" : "[" + (index + 1) + "]");
            }
            // VETA items are checked first and the attributes after, so violations are reported in
            // this order.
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
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        /// <summary>
        /// A null or empty list adds nothing. C# evaluates arguments left to right, so the path
        /// uses i+1 before i++ passes the old value. The first item therefore gets "p/VETA[1]" with
        /// index 0, and its own Validate runs in non-anonymous mode.
        /// </summary>
        public void ValidateVETA(ValidationContext ctx, string path = null) {
            if (this.VETA != null && this.VETA.Count() > 0) {
                var i = 0;
                foreach (var o in this.VETA) {
                    o.Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "[" + (i + 1) + "]", false, false, i++);
                }
            }
        }
        public void ValidateDat_gen(ValidationContext ctx, string path = null) {
            if (this.dat_gen != null) {
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 869 });
        }
        /// <summary>
        /// Like dat_gen, cas_gen is required and has no further content check.
        /// </summary>
        public void ValidateCas_gen(ValidationContext ctx, string path = null) {
            if (this.cas_gen != null) {
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 870 });
        }
        /// <summary>
        /// Required, and its length must be between 1 and 8. A null value gives Required, "" gives
        /// MinLength, and a nine-character value gives MaxLength. At most one of these violations
        /// can be reported.
        /// </summary>
        public void ValidateVer_nclp(ValidationContext ctx, string path = null) {
            if (this.ver_nclp != null) {
                if (this.ver_nclp.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
                if (this.ver_nclp.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
        }
        /// <summary>
        /// Uses the same required check and the same 1 to 8 length range as ver_nclp.
        /// </summary>
        public void ValidateVer_ds(ValidationContext ctx, string path = null) {
            if (this.ver_ds != null) {
                if (this.ver_ds.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", this.ver_ds.Length, this.ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
                if (this.ver_ds.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", this.ver_ds.Length, this.ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
        }
        /// <summary>
        /// Optional, so null adds no violation. A value that is present must be between 1 and 50
        /// characters long.
        /// </summary>
        public void ValidateUzivatel(ValidationContext ctx, string path = null) {
            if (this.uzivatel != null) {
                if (this.uzivatel.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", this.uzivatel.Length, this.uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873 });
                if (this.uzivatel.Length > 50)
                    ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", this.uzivatel.Length, this.uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873 });
            }
        }
        /// <summary>
        /// Optional, with a length range of 1 to 50, the same as uzivatel.
        /// </summary>
        public void ValidateCis_klic(ValidationContext ctx, string path = null) {
            if (this.cis_klic != null) {
                if (this.cis_klic.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", this.cis_klic.Length, this.cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874 });
                if (this.cis_klic.Length > 50)
                    ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", this.cis_klic.Length, this.cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874 });
            }
        }
        /// <summary>
        /// Optional. A value that is present must be between 1 and 80 characters long.
        /// </summary>
        public void ValidateE_vsid(ValidationContext ctx, string path = null) {
            if (this.e_vsid != null) {
                if (this.e_vsid.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", this.e_vsid.Length, this.e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875 });
                if (this.e_vsid.Length > 80)
                    ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", this.e_vsid.Length, this.e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875 });
            }
        }
        /// <summary>
        /// Optional, with the same 1 to 80 range as e_vsid.
        /// </summary>
        public void ValidateE_vsname(ValidationContext ctx, string path = null) {
            if (this.e_vsname != null) {
                if (this.e_vsname.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", this.e_vsname.Length, this.e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876 });
                if (this.e_vsname.Length > 80)
                    ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", this.e_vsname.Length, this.e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876 });
            }
        }
        /// <summary>
        /// Optional, with the same 1 to 80 range as e_vsid.
        /// </summary>
        public void ValidateE_vsverid(ValidationContext ctx, string path = null) {
            if (this.e_vsverid != null) {
                if (this.e_vsverid.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", this.e_vsverid.Length, this.e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877 });
                if (this.e_vsverid.Length > 80)
                    ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", this.e_vsverid.Length, this.e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877 });
            }
        }
        /// <summary>
        /// Excluded from XmlSerializer and from database mapping. Nothing else in this class reads
        /// Block.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public BlockType Block { get; set; }
        /// <summary>
        /// Created lazily on first read. There is no setter, so each instance keeps the one object
        /// it creates.
        /// </summary>
        private AccessControl _AccessControl;
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControl {
            get {
                if (_AccessControl == null)
                    _AccessControl = new AccessControl();
                return _AccessControl;
            }
        }
        /// <summary>
        /// A second lazily created AccessControl, separate from AccessControl.
        /// </summary>
        private AccessControl _AccessControlPrev;
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControlPrev {
            get {
                if (_AccessControlPrev == null)
                    _AccessControlPrev = new AccessControl();
                return _AccessControlPrev;
            }
        }
        /// <summary>
        /// Dispatches on action.Path. A null path becomes "", which matches no branch, and any
        /// other unknown path is ignored without error. VETA items are found by the key klic + " "
        /// + n55, so klic "A" with n55 "B" gives "A B". Inserts append the action's values to the
        /// list.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action) {
            var path = action.Path ?? "";

            if (path == "VETA") {
                if (action.ActionKind == "insert")
                    this.VETA.AddRange(action.GetValues<luksab0VetaType>());
                else if (action.ActionKind == "update")
                    action.ChildBlocks.ApplyChanges<luksab0VetaType>(this.VETA.GetValue(action.Key, x => x.klic + " " + x.n55));
                else if (action.ActionKind == "delete")
                    this.VETA.Remove(this.VETA.GetValue(action.Key, x => x.klic + " " + x.n55));
            }
            else if (path == "dat_gen")
                this.dat_gen = action.Value._choice_0.DateValue.Value;
            else if (path.Length >= 1 && path[0] == 'c') {
                if (path == "cas_gen")
                    this.cas_gen = action.Value._choice_0.TimeValue.Value;
                else if (path == "cis_klic")
                    this.cis_klic = action.Value._choice_0.StringValue;
            }
            else if (path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_') {
                if (path == "ver_nclp")
                    this.ver_nclp = action.Value._choice_0.StringValue;
                else if (path == "ver_ds")
                    this.ver_ds = action.Value._choice_0.StringValue;
            }
            else if (path == "uzivatel")
                this.uzivatel = action.Value._choice_0.StringValue;
            else if (path.Length >= 4 && path[0] == 'e' && path[1] == '_' && path[2] == 'v' && path[3] == 's') {
                if (path == "e_vsid")
                    this.e_vsid = action.Value._choice_0.StringValue;
                else if (path == "e_vsname")
                    this.e_vsname = action.Value._choice_0.StringValue;
                else if (path == "e_vsverid")
                    this.e_vsverid = action.Value._choice_0.StringValue;
            }
        }
        /// <summary>
        /// A null argument passes through the cast and reaches the create path below. An object of
        /// another type causes an InvalidCastException.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, (_luksab0Type)newVersion);
        }
        /// <summary>
        /// Treats this object as the old version. When newVersion is null, a create action is added
        /// for this object. Then an all-null instance built with false is diffed against this
        /// object, so every non-null field and every VETA item comes out as an addition.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, _luksab0Type newVersion) {
            var actions = new List<DocumentAction>();
            var oldVersion = this;
            if (newVersion == null) {
                oldVersion = new _luksab0Type(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            // Uses the same klic + " " + n55 key that ProcessDocumentAction uses to look items up.
            // Actions produced here therefore find their target items when applied.
            actions.AddObjectCollectionUpdate<luksab0VetaType, string>(ctx, "VETA", oldVersion.VETA, newVersion.VETA, x => x.klic + " " + x.n55);
            // Date? and Time? are compared with lifted equality, and the string properties below
            // are compared by content. An update is added only for properties that differ.
            if (oldVersion.dat_gen != newVersion.dat_gen)
                actions.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
            if (oldVersion.cas_gen != newVersion.cas_gen)
                actions.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
            if (oldVersion.ver_nclp != newVersion.ver_nclp)
                actions.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
            if (oldVersion.ver_ds != newVersion.ver_ds)
                actions.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
            if (oldVersion.uzivatel != newVersion.uzivatel)
                actions.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
            if (oldVersion.cis_klic != newVersion.cis_klic)
                actions.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
            if (oldVersion.e_vsid != newVersion.e_vsid)
                actions.AddUpdate("e_vsid", oldVersion.e_vsid, newVersion.e_vsid);
            if (oldVersion.e_vsname != newVersion.e_vsname)
                actions.AddUpdate("e_vsname", oldVersion.e_vsname, newVersion.e_vsname);
            if (oldVersion.e_vsverid != newVersion.e_vsverid)
                actions.AddUpdate("e_vsverid", oldVersion.e_vsverid, newVersion.e_vsverid);
            return actions;
        }
        protected BindingList<luksab0VetaType> _VETA;
        [Field(Optional = true, NodeUri = "_luksab0Type:VETA", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", TotalDigits = 0, FractionDigits = 0, MinLength = 0, MaxLength = 0, Label = "VETA")]
        [XmlElement(ElementName = "VETA")]
        [DataMember(Name = "VETA")]
        public BindingList<luksab0VetaType> VETA {
            get {
                return this._VETA;
            }
            // Assigning the same list reference does nothing. A new non-null list has each
            // existing item's __Parent set to this object, and gets a ListChanged handler for
            // later changes. Assigning null still raises the "VETA" notification.
            set {
                if (value != this._VETA) {
                    this._VETA = value;
                    if (value != null) {
                        foreach (var i in value) i.__Parent = this;
                        VETA.ListChanged += (object sender, ListChangedEventArgs e) => {
                            // Only added items are re-parented. Removals and resets just notify
                            // the listener and do not clear __Parent.
                            if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null) {
                                VETA[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("VETA"));
                        };
                    }
                    this.NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// A null value means the attribute is absent, which Validate reports as Required.
        /// </summary>
        protected Date? _dat_gen;
        [Field(Required = true, Optional = false, NodeUri = "_luksab0Type:dat_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", TotalDigits = 0, FractionDigits = 0, MinLength = 0, MaxLength = 0, Label = "dat_gen")]
        [DataMember(Name = "dat_gen")]
        public Date? dat_gen {
            get {
                return this._dat_gen;
            }
            set {
                // Every scalar setter follows this pattern: it stores the new value and notifies
                // only when the value actually differs.
                if (value != this._dat_gen) {
                    this._dat_gen = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        protected Time? _cas_gen;
        [Field(Required = true, Optional = false, NodeUri = "_luksab0Type:cas_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", TotalDigits = 0, FractionDigits = 0, MinLength = 0, MaxLength = 0, Label = "cas_gen")]
        [DataMember(Name = "cas_gen")]
        public Time? cas_gen {
            get {
                return this._cas_gen;
            }
            set {
                if (value != this._cas_gen) {
                    this._cas_gen = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// MaxLength(8) and the Field lengths 1 to 8 match the bounds that ValidateVer_nclp checks.
        /// </summary>
        protected string _ver_nclp;
        [MaxLength(8)]
        [Field(Required = true, Optional = false, NodeUri = "_luksab0Type:ver_nclp", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", TotalDigits = 0, FractionDigits = 0, MinLength = 1, MaxLength = 8, Label = "ver_nclp")]
        [XmlAttribute(AttributeName = "ver_nclp")]
        [DataMember(Name = "ver_nclp")]
        public string ver_nclp {
            get {
                return this._ver_nclp;
            }
            set {
                if (value != this._ver_nclp) {
                    this._ver_nclp = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// These bounds also match ValidateVer_ds: required, with a length of 1 to 8.
        /// </summary>
        protected string _ver_ds;
        [MaxLength(8)]
        [Field(Required = true, Optional = false, NodeUri = "_luksab0Type:ver_ds", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", TotalDigits = 0, FractionDigits = 0, MinLength = 1, MaxLength = 8, Label = "ver_ds")]
        [XmlAttribute(AttributeName = "ver_ds")]
        [DataMember(Name = "ver_ds")]
        public string ver_ds {
            get {
                return this._ver_ds;
            }
            set {
                if (value != this._ver_ds) {
                    this._ver_ds = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Optional string with lengths from 1 to 50. ToNode adds it only when it is non-null.
        /// </summary>
        protected string _uzivatel;
        [MaxLength(50)]
        [Field(Optional = true, NodeUri = "_luksab0Type:uzivatel", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", TotalDigits = 0, FractionDigits = 0, MinLength = 1, MaxLength = 50, Label = "uzivatel")]
        [XmlAttribute(AttributeName = "uzivatel")]
        [DataMember(Name = "uzivatel")]
        public string uzivatel {
            get {
                return this._uzivatel;
            }
            set {
                if (value != this._uzivatel) {
                    this._uzivatel = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        protected string _cis_klic;
        [MaxLength(50)]
        [Field(Optional = true, NodeUri = "_luksab0Type:cis_klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", TotalDigits = 0, FractionDigits = 0, MinLength = 1, MaxLength = 50, Label = "cis_klic")]
        [XmlAttribute(AttributeName = "cis_klic")]
        [DataMember(Name = "cis_klic")]
        public string cis_klic {
            get {
                return this._cis_klic;
            }
            set {
                if (value != this._cis_klic) {
                    this._cis_klic = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// The three e_vs attributes are optional, with lengths from 1 to 80.
        /// </summary>
        protected string _e_vsid;
        [MaxLength(80)]
        [Field(Optional = true, NodeUri = "_luksab0Type:e_vsid", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", TotalDigits = 0, FractionDigits = 0, MinLength = 1, MaxLength = 80, Label = "e_vsid")]
        [XmlAttribute(AttributeName = "e_vsid")]
        [DataMember(Name = "e_vsid")]
        public string e_vsid {
            get {
                return this._e_vsid;
            }
            set {
                if (value != this._e_vsid) {
                    this._e_vsid = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        protected string _e_vsname;
        [MaxLength(80)]
        [Field(Optional = true, NodeUri = "_luksab0Type:e_vsname", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", TotalDigits = 0, FractionDigits = 0, MinLength = 1, MaxLength = 80, Label = "e_vsname")]
        [XmlAttribute(AttributeName = "e_vsname")]
        [DataMember(Name = "e_vsname")]
        public string e_vsname {
            get {
                return this._e_vsname;
            }
            set {
                if (value != this._e_vsname) {
                    this._e_vsname = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        protected string _e_vsverid;
        [MaxLength(80)]
        [Field(Optional = true, NodeUri = "_luksab0Type:e_vsverid", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", TotalDigits = 0, FractionDigits = 0, MinLength = 1, MaxLength = 80, Label = "e_vsverid")]
        [XmlAttribute(AttributeName = "e_vsverid")]
        [DataMember(Name = "e_vsverid")]
        public string e_vsverid {
            get {
                return this._e_vsverid;
            }
            set {
                if (value != this._e_vsverid) {
                    this._e_vsverid = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for __Parent. The setter stores the value without comparing it and raises
        /// no notification.
        /// </summary>
        private object __o;
        [XmlElement(ElementName = "__Parent")]
        [NotMapped]
        [Field(Required = true, Optional = false, NodeUri = "_luksab0Type:__Parent", XsdFile = null, TotalDigits = 0, FractionDigits = 0, MinLength = 0, MaxLength = 0, Label = null)]
        [XmlIgnore]
        [DataMember(Name = "__Parent")]
        public object __Parent {
            get {
                return this.__o;
            }
            set {
                this.__o = value;
            }
        }
        /// <summary>
        /// If DestInstances.Add reports dest as already present, dest is returned unchanged, so an
        /// object reached twice is copied only once. VETA is replaced only when the source list has
        /// items. A null or empty source therefore leaves dest.VETA as it was, such as the new
        /// empty list in Clone.
        /// </summary>
        public _luksab0Type CopyTo(_luksab0Type dest, MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest)) return dest;
            // Scalars are copied before VETA. AfterCopy runs last, so it sees dest fully
            // populated.
            CopyToAtomic(dest);
            if (this.VETA != null && this.VETA.Any()) dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<luksab0VetaType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>
        /// Uses a fresh MappingContext, so no copies are shared with any earlier CopyTo run.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new _luksab0Type(), new MappingContext());
        }
        /// <summary>
        /// Assigns each scalar through dest's setters, so dest raises change notifications for
        /// every value that differs. VETA is not touched here.
        /// </summary>
        public _luksab0Type CopyToAtomic(_luksab0Type dest) {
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
        /// Checks every record in DataProvider.CiselnikDs.LUKSAB0.VETA. Each klic goes through
        /// ValidateKs_rh and each n55 through ValidateKs_rh_text of another type. Violations are
        /// only written to Trace; nothing is thrown or returned.
        /// </summary>
        public static void ValidateKeys() {
            var o_0 = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.uksType.__choiceType_0.__sequenceType_0_d1();
            foreach (var v in DataProvider.CiselnikDs.LUKSAB0.VETA) {
                var d = v;
                o_0.ks_rh = d.klic;
                // A fresh context for each record keeps each Trace line limited to that record's
                // own violations, even though o_0 is reused.
                var ctx = new ValidationContext();
                o_0.ValidateKs_rh(ctx);
                if (ctx.Violations.Any())
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:uksType:_choice_0:_sequence_0:ks_rh: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (LUKSAB0.klic: " + d.klic + ")");
            }
            var o_1 = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.uksType.__choiceType_0.__sequenceType_0_d1();
            foreach (var v in DataProvider.CiselnikDs.LUKSAB0.VETA) {
                var d = v;
                o_1.ks_rh_text = d.n55;
                var ctx = new ValidationContext();
                o_1.ValidateKs_rh_text(ctx);
                if (ctx.Violations.Any())
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:uksType:_choice_0:_sequence_0:ks_rh_text: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (LUKSAB0.n55: " + d.n55 + ")");
            }
        }
        /// <summary>
        /// Null values become "" through concatenation and are then dropped. With ver_nclp "1",
        /// ver_ds "2", every other field null and an empty VETA, the result is "1, 2".
        /// </summary>
        public override string ToString() {
            var l = new string[] { this.VETA == null ? "" : this.VETA.Select(o => "" + o).Join(", "), "" + dat_gen, "" + cas_gen, "" + ver_nclp, "" + ver_ds, "" + uzivatel, "" + cis_klic, "" + e_vsid, "" + e_vsname, "" + e_vsverid }.Where(o => o != "").ToArray();
            return l.Join(", ");
        }
        /// <summary>
        /// Registers this object in ctx before adding its children. If the object is reached again
        /// through a shared or circular reference, it copies the existing node's children instead
        /// of expanding again. Without ctx or _n, a new context and a node named "_luksab0Type" are
        /// created.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node { Name = "_luksab0Type" };
            Node type;
            if (ctx.TryGetNode(this, out type)) {
                _n.AddChildrenFromTypeNode(type);
                return _n;
            }
            else ctx.AddNode(this, _n);
            // The four required attributes are always added with MinOccurs 1, even when null, in
            // which case Value is "". The five optional ones below appear only when they are
            // non-null.
            _n.Add(new Node { Name = "dat_gen", Label = "dat_gen", Value = "" + dat_gen, ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node { Name = "cas_gen", Label = "cas_gen", Value = "" + cas_gen, ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node { Name = "ver_nclp", Label = "ver_nclp", Value = "" + ver_nclp, ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node { Name = "ver_ds", Label = "ver_ds", Value = "" + ver_ds, ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 });
            if (uzivatel != null) _n.Add(new Node { Name = "uzivatel", Label = "uzivatel", Value = "" + uzivatel, ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });
            if (cis_klic != null) _n.Add(new Node { Name = "cis_klic", Label = "cis_klic", Value = "" + cis_klic, ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });
            if (e_vsid != null) _n.Add(new Node { Name = "e_vsid", Label = "e_vsid", Value = "" + e_vsid, ValueObj = e_vsid, MinOccurs = 0, MaxOccurs = 1 });
            if (e_vsname != null) _n.Add(new Node { Name = "e_vsname", Label = "e_vsname", Value = "" + e_vsname, ValueObj = e_vsname, MinOccurs = 0, MaxOccurs = 1 });
            if (e_vsverid != null) _n.Add(new Node { Name = "e_vsverid", Label = "e_vsverid", Value = "" + e_vsverid, ValueObj = e_vsverid, MinOccurs = 0, MaxOccurs = 1 });
            if (this.VETA != null) {
                var m = 0;
                // OfType skips null items, so Index counts only the items that are actually added,
                // starting at 0.
                foreach (var it in this.VETA.OfType<ITree>()) {
                    _n.Add(it.ToNode(new Node { Name = "VETA", Label = "VETA", ValueObj = it, Index = m++, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                }
            }
            // Set at the end, so the returned node points back to this object.
            _n.ValueObj = this;
            return _n;
        }
    }
}
