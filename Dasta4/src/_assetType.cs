/*
 * Defines a data type with a list of VETA child records and nine scalar attributes. It reads from
 * and writes to XML, validates required attributes and string lengths against a ValidationContext,
 * and raises change notifications. It also builds edit actions between two versions, replays such
 * actions, deep-copies instances and exports itself as a Node tree. XML parsing collects errors on
 * the XmlReaderEx instead of stopping at the first one. Every property setter and the VETA list's
 * ListChanged handler report changes through NotifyPropertyChanged or NotifyListener. The VETA
 * setter also sets each child's __Parent to this object.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Xml.Serialization;
using System.Text;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.Linq;
using System.Data;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
namespace Dasta4
{
    /// <summary>
    /// Data-contract name "_assetType" with an empty namespace. The class combines XML
    /// serialization, validation, version diffing, action replay, tree export and cloning over the
    /// same backing fields.
    /// </summary>
    [DataContract(Name = "_assetType", Namespace = "")]
    [Field(NodeUri = "_assetType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public class _assetType : INativeSerializable, IValidatable, IVersioned<_assetType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Backing delegate for the PropertyChanged event. It is only replaced through the
        /// compare-exchange loops below, so subscribers are never lost when threads add or remove
        /// handlers at the same time.
        /// </summary>
        private PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// The default constructor is also the one Deserialize and Clone use. VETA is therefore an
        /// empty list rather than null until it is replaced.
        /// </summary>
        public _assetType()
        {
            VETA = new BindingList<assetVetaType>();
            // InitDefaults is virtual and runs from the constructor, so a derived override runs
            // before the derived constructor's own body has executed.
            this.InitDefaults();
        }
        /// <summary>
        /// With initDefaults false the VETA list is not created and stays null. GetActions relies
        /// on this to get a blank "old version" with every member null.
        /// </summary>
        public _assetType(bool initDefaults)
        {
            if (initDefaults)
                this.InitDefaults();
        }
        /// <summary>
        /// Called from constructor.
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        #region INotify PropertyChanged
        /// <summary>
        /// Custom accessors make subscribe and unsubscribe lock-free instead of relying on the
        /// compiler-generated field-like event.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler prev;
                // Takes a snapshot of the current delegate chain. The loop retries if another
                // thread swapped it in the meantime.
                PropertyChangedEventHandler curr = _propertyChanged;
                do
                {
                    prev = curr;
                    PropertyChangedEventHandler comb = (PropertyChangedEventHandler)Delegate.Combine(prev, value);
                    // CompareExchange stores the combined delegate only if the field still equals
                    // prev. Otherwise it returns the newer value and the loop tries again with it.
                    curr = Interlocked.CompareExchange(ref _propertyChanged, comb, prev);
                }
                while (curr != prev);
            }
            remove
            {
                PropertyChangedEventHandler prev;
                PropertyChangedEventHandler curr = _propertyChanged;
                do
                {
                    prev = curr;
                    // Delegate.Remove on a handler that was never added returns the chain
                    // unchanged, so the exchange succeeds without effect.
                    PropertyChangedEventHandler comb = (PropertyChangedEventHandler)Delegate.Remove(prev, value);
                    curr = Interlocked.CompareExchange(ref _propertyChanged, comb, prev);
                }
                while (curr != prev);
            }
        }
        /// <summary>
        /// CallerMemberName fills propertyName with the calling member when the argument is
        /// omitted. The setters here pass the name explicitly.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // INotifyPropertyChanged
            try
            {
                // A subscriber's exception is caught and written to Trace, so a failing handler
                // cannot stop the tree listener notification below.
                if (_propertyChanged != null)
                    _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // Runs whether or not any PropertyChanged handlers exist, so tree-level listeners see
            // every change.
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
        #region Serialization
        /// <summary>
        /// Writes only attributes and children; the caller must already have opened the enclosing
        /// element, as SerializeAsElement does.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            // All attributes are written before any VETA child, because an XmlWriter cannot add
            // attributes to an element once content has been written.
            xw.WriteAttribute(XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
            xw.WriteAttribute(XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
            xw.WriteAttribute(ver_nclp, "ver_nclp", "");
            xw.WriteAttribute(ver_ds, "ver_ds", "");
            xw.WriteAttribute(uzivatel, "uzivatel", "");
            xw.WriteAttribute(cis_klic, "cis_klic", "");
            xw.WriteAttribute(e_vsid, "e_vsid", "");
            xw.WriteAttribute(e_vsname, "e_vsname", "");
            xw.WriteAttribute(e_vsverid, "e_vsverid", "");
            // A null VETA writes no children, the same output as an empty list.
            if (VETA != null)
            {
                foreach (var item in VETA)
                {
                    // Each VETA item is written as a separate element named "VETA" in the empty
                    // namespace, in list order.
                    xw.WriteSerializableElement(item, "VETA", "");
                }
            }
        }

        /// <summary>
        /// Wraps Serialize in a start and end element named "_assetType". This differs from the
        /// "asset" segment that Validate uses in paths.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("_assetType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader positioned on the element start. It reads the attributes, then the
        /// VETA children, and leaves the reader just past this element.
        /// </summary>
        public static _assetType Deserialize(XmlReaderEx xr)
        {
            var o = new _assetType();
            // Each attribute parse is wrapped in xr.Try with a schema reference. A malformed date
            // or time is recorded on the reader and leaves that member null instead of aborting
            // the parse.
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => { o.dat_gen = Date.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => { o.cas_gen = Time.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => { o.ver_nclp = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => { o.ver_ds = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => { o.uzivatel = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => { o.cis_klic = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => { o.e_vsid = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => { o.e_vsname = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => { o.e_vsverid = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            // Returns from the last attribute to the element node, so IsEmptyElement and Depth
            // below refer to the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Records the element's depth, so that after unexpected content the skip loop can
                // stop once it is back at this level.
                var outerDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves from the start tag to the first child node.
                xr.Read();
                // Reads consecutive VETA elements until some other node appears. For a start tag
                // followed by two VETA elements and then the end tag, two items are added.
                var __VETA = new BindingList<assetVetaType>();while (assetVetaType.CanDeserialize(xr, "VETA", "")) {
                    __VETA.Add(assetVetaType.Deserialize(xr));
                }
// Replaces the constructor's empty list. The setter sets __Parent on each parsed item and attaches
// the change handler.
o.VETA = __VETA;
                // After the VETA run only this element's end tag is allowed. Anything else is
                // reported as an unexpected node.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 22 });

                    // Skips every remaining node until the reader is back at the starting depth,
                    // which is this element's end tag. Parsing can then go on after the element.
                    while (xr.Read() && xr.Depth != outerDepth)
                    {

                    }
                }
            }
            else xr.ObjectParsingStart(o);
            // Steps past the end tag, or past the empty element, so the caller's reader is on the
            // next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Top-level entry point. It parses one root element and then requires the reader to be at
        /// end of file, otherwise it records a NotFullyParsedException.
        /// </summary>
        public static _assetType Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                _assetType o = null;
                try
                {
                    o = Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    // Any exception thrown while parsing is added to the reader's collected errors
                    // rather than escaping immediately.
                    xr.AddException(ex);
                }
                // All collected errors are handed to ThrowExceptionsIfAny before the result is
                // returned. Without errors the parsed object comes back.
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public static _assetType Deserialize(string s)
        {
            // Encodes the string as UTF-8 and parses it through the stream overload, so the same
            // end-of-file and error rules apply.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static _assetType DeserializeFromFile(string path)
        {
            // The file stream stays open for the whole parse and is disposed when Deserialize
            // returns or throws.
            using (var fs = File.OpenRead(path))
            {
                return Deserialize(fs);
            }
        }

        /// <summary>
        /// Only the file read is asynchronous. The whole file is buffered in memory and then parsed
        /// synchronously.
        /// </summary>
        public async static Task<_assetType> DeserializeFromFileAsync(string path)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (var fs = File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms);
                    // The position must be reset to 0 after copying, otherwise the parser would
                    // start at the end of the buffer and see no content.
                    ms.Position = 0;
                    return Deserialize(ms);
                }
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Matches only an element node with the exact namespace and local name. Text,
            // whitespace or end tags stop the VETA loop in Deserialize.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        #endregion
        #region Validation
        /// <param name="calledFromDerived">When called from derived object.</param>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // OnBeforeValidate and the final ctx.Validate run only for the outermost call, so a
            // derived class calling this base method does not trigger them twice.
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                // For anonymous validation the context hands out the next count for "asset". With
                // path "root" and a returned index of 0, the path becomes "root/asset[1]", a
                // 1-based position.
                index = ctx.GetCountOfElementAndIncrement("asset");
                path = (path == null ? "" : path + "/") + "asset" + (index == null ? "" : "[" + (index + 1) + "]");
            }
            // Child records are validated first, then each attribute in declaration order.
            // Violations are added to ctx in that order.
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

        public void ValidateVETA(ValidationContext ctx, string path = null)
        {
            if (this.VETA != null)
            {

                // Items get 1-based positions in the path, so the third item is validated at
                // "…/VETA[3]". Its zero-based index is passed separately with anonymous false.
                if (VETA.Count() > 0)
                {
                    int index = 0;
                    foreach (var item in VETA)
                    {
                        item.Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "[" + (index + 1) + "]", anonymous: false, index: index);
                        index++;
                    }
                }
            }
        }
        public void ValidateDat_gen(ValidationContext ctx, string path = null)
        {
            if (this.dat_gen != null)
            {


            }
            else ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 869 });
        }
        /// <summary>
        /// cas_gen follows the same rule: only its absence is reported.
        /// </summary>
        public void ValidateCas_gen(ValidationContext ctx, string path = null)
        {
            if (this.cas_gen != null)
            {


            }
            else ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 870 });
        }
        /// <summary>
        /// ver_nclp is required and must be 1 to 8 characters. "" gives MinLength and a 9-character
        /// value gives MaxLength. The actual length and value go into the violation.
        /// </summary>
        public void ValidateVer_nclp(ValidationContext ctx, string path = null)
        {
            if (this.ver_nclp != null)
            {
                if (this.ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
                if (this.ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });

            }
            else ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
        }
        /// <summary>
        /// ver_ds uses the same required, 1-to-8-character rule as ver_nclp.
        /// </summary>
        public void ValidateVer_ds(ValidationContext ctx, string path = null)
        {
            if (this.ver_ds != null)
            {
                if (this.ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", this.ver_ds.Length, this.ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
                if (this.ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", this.ver_ds.Length, this.ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });

            }
            else ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
        }
        /// <summary>
        /// uzivatel is optional: null adds nothing, but a present value must be 1 to 50 characters.
        /// </summary>
        public void ValidateUzivatel(ValidationContext ctx, string path = null)
        {
            if (this.uzivatel != null)
            {
                if (this.uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", this.uzivatel.Length, this.uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873 });
                if (this.uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", this.uzivatel.Length, this.uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873 });

            }
        }
        /// <summary>
        /// cis_klic is optional, with the same 1-to-50-character limit when present.
        /// </summary>
        public void ValidateCis_klic(ValidationContext ctx, string path = null)
        {
            if (this.cis_klic != null)
            {
                if (this.cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", this.cis_klic.Length, this.cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874 });
                if (this.cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", this.cis_klic.Length, this.cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874 });

            }
        }
        /// <summary>
        /// e_vsid is optional, limited to 1 to 80 characters when present.
        /// </summary>
        public void ValidateE_vsid(ValidationContext ctx, string path = null)
        {
            if (this.e_vsid != null)
            {
                if (this.e_vsid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", this.e_vsid.Length, this.e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875 });
                if (this.e_vsid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", this.e_vsid.Length, this.e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875 });

            }
        }
        /// <summary>
        /// e_vsname is optional, limited to 1 to 80 characters when present.
        /// </summary>
        public void ValidateE_vsname(ValidationContext ctx, string path = null)
        {
            if (this.e_vsname != null)
            {
                if (this.e_vsname.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", this.e_vsname.Length, this.e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876 });
                if (this.e_vsname.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", this.e_vsname.Length, this.e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876 });

            }
        }
        /// <summary>
        /// e_vsverid is optional, limited to 1 to 80 characters when present.
        /// </summary>
        public void ValidateE_vsverid(ValidationContext ctx, string path = null)
        {
            if (this.e_vsverid != null)
            {
                if (this.e_vsverid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", this.e_vsverid.Length, this.e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877 });
                if (this.e_vsverid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", this.e_vsverid.Length, this.e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877 });

            }
        }

        #endregion
        /// <summary>
        /// Excluded from XML serialization and from database mapping by its attributes.
        /// </summary>
        [NotMapped, XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

        /// <summary>
        /// Backing fields for the public properties. Writing them directly skips the equality
        /// check, the notifications and, for _VETA, the parent assignment.
        /// </summary>
        protected BindingList<assetVetaType> _VETA;
        protected Date? _dat_gen;
        protected Time? _cas_gen;
        protected string _ver_nclp;
        protected string _ver_ds;
        [NotMapped, XmlIgnore]
        public AccessControl AccessControl { get => _AccessControl ?? (_AccessControl = new AccessControl()); }
        AccessControl _AccessControl;
        [NotMapped, XmlIgnore]
        public AccessControl AccessControlPrev { get => _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
        AccessControl _AccessControlPrev;

        protected string _uzivatel;
        protected string _cis_klic;
        protected string _e_vsid;
        protected string _e_vsname;
        protected string _e_vsverid;

        #region Access control

        /// <summary>
        /// Processes document element action
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            // A null path becomes "" and matches no branch, so the action is ignored. Unknown
            // paths are ignored the same way.
            var path = action.Path ?? "";
            if (path == "VETA")
            {
                if (action.ActionKind == "insert")
                {
                    // Inserts add every value carried by the action to the end of VETA. Each new
                    // item's __Parent is set through the ListChanged handler.
                    VETA.AddRange(action.GetValues<assetVetaType>());
                }
                else if (action.ActionKind == "delete")
                {
                    // The item to delete is identified by content, not by reference: the first
                    // value of the action's previous value is used as the template.
                    var val = (assetVetaType)action.PrevValue._choice_0.AnyValue[0];
                    // An item matches when diffing it against the template produces no actions.
                    // Single throws unless exactly one item in VETA matches.
                    var exists = VETA.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
                    VETA.Remove(exists);
                }
            }
            else if (path == "dat_gen")
            {
                // Uses .Value on the carried date, so an action without a date throws
                // InvalidOperationException instead of clearing dat_gen.
                dat_gen = action.Value._choice_0.DateValue.Value;
            }
            else if (path == "cas_gen")
            {
                // The time value is unwrapped the same way, so it must be present.
                cas_gen = action.Value._choice_0.TimeValue.Value;
            }
            else if (path == "ver_nclp")
            {
                // String members are assigned as carried, so a null string clears the attribute.
                ver_nclp = action.Value._choice_0.StringValue;
            }
            else if (path == "ver_ds")
            {
                ver_ds = action.Value._choice_0.StringValue;
            }
            else if (path == "uzivatel")
            {
                uzivatel = action.Value._choice_0.StringValue;
            }
            else if (path == "cis_klic")
            {
                cis_klic = action.Value._choice_0.StringValue;
            }
            else if (path == "e_vsid")
            {
                e_vsid = action.Value._choice_0.StringValue;
            }
            else if (path == "e_vsname")
            {
                e_vsname = action.Value._choice_0.StringValue;
            }
            else if (path == "e_vsverid")
            {
                e_vsverid = action.Value._choice_0.StringValue;
            }
        }

        /// <summary>
        /// Untyped entry point for IVersioned. The cast throws InvalidCastException if newVersion
        /// is some other type.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (_assetType)newVersion);
        }

        /// <summary>
        /// Diffs this object, as the old version, against newVersion and returns update actions for
        /// each member that changed.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, _assetType newVersion)
        {
            var actions = new List<DocumentAction>();
            var oldVersion = this;
            // A null newVersion means "describe creating this object": a create action is followed
            // by the diff from a blank instance to this one.
            if (newVersion == null)
            {
                // The blank instance skips InitDefaults, so every member and VETA are null. Every
                // member this object has set becomes an update. If only dat_gen and ver_ds are
                // set, the result is the create action, the VETA collection update and two
                // attribute updates.
                oldVersion = new _assetType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            // The collection diff is always requested, even when both lists are null or equal.
            // What it adds in that case is decided by AddObjectCollectionUpdate.
            actions.AddObjectCollectionUpdate(ctx, "VETA", oldVersion.VETA, newVersion.VETA);
            // Nullable and string comparisons use value equality, so equal values in separate
            // objects produce no update.
            if (oldVersion.dat_gen != newVersion.dat_gen) actions.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
            if (oldVersion.cas_gen != newVersion.cas_gen) actions.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
            if (oldVersion.ver_nclp != newVersion.ver_nclp) actions.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
            if (oldVersion.ver_ds != newVersion.ver_ds) actions.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
            if (oldVersion.uzivatel != newVersion.uzivatel) actions.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
            if (oldVersion.cis_klic != newVersion.cis_klic) actions.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
            if (oldVersion.e_vsid != newVersion.e_vsid) actions.AddUpdate("e_vsid", oldVersion.e_vsid, newVersion.e_vsid);
            if (oldVersion.e_vsname != newVersion.e_vsname) actions.AddUpdate("e_vsname", oldVersion.e_vsname, newVersion.e_vsname);
            if (oldVersion.e_vsverid != newVersion.e_vsverid) actions.AddUpdate("e_vsverid", oldVersion.e_vsverid, newVersion.e_vsverid);
            return actions;
        }

        #endregion

        [System.Xml.Serialization.XmlElement(ElementName = "VETA")]
        [DataMember(Name = "VETA")]
        [Field(Label = "VETA", Optional = true, NodeUri = "_assetType:VETA", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public BindingList<assetVetaType> VETA
        {
            // Assigning the same list instance does nothing, so no duplicate ListChanged handlers
            // are attached for it.
            get => _VETA; set
            {
                if (value != _VETA)
                {
                    this._VETA = value;
                    if (value != null)
                    {
                        // Items already in the assigned list are adopted here. Items added later
                        // are adopted by the handler below.
                        foreach (var item in value)
                        {
                            item.__Parent = this;
                        }
                        // The handler is attached to the list itself. Any change to its items,
                        // such as add, remove or reset, raises a tree notification for "VETA".
                        VETA.ListChanged += (sender, e) =>
                        {
                            if (e.ListChangedType == ListChangedType.ItemAdded)
                            {
                                // Only additions set __Parent, and a null added item is skipped.
                                if (VETA[e.NewIndex] != null)
                                {
                                    VETA[e.NewIndex].__Parent = this;
                                }
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("VETA"));
                        };
                    }
                    // Raised after the new list is in place, so subscribers that read VETA see the
                    // new list.
                    this.NotifyPropertyChanged("VETA");
                }
            }
        }
        [DataMember(Name = "dat_gen")]
        [Field(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_assetType:dat_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public Date? dat_gen
        {
            get => _dat_gen; set
            {
                // Assigning an equal value raises no notification. This applies to every scalar
                // setter below.
                if (value != _dat_gen)
                {
                    this._dat_gen = value;
                    this.NotifyPropertyChanged("dat_gen");
                }
            }
        }



        [DataMember(Name = "cas_gen")]
        [Field(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_assetType:cas_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public Time? cas_gen
        {
            get => _cas_gen; set
            {
                if (value != _cas_gen)
                {
                    this._cas_gen = value;
                    this.NotifyPropertyChanged("cas_gen");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "ver_nclp")]
        [DataMember(Name = "ver_nclp")]
        [Field(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_assetType:ver_nclp", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string ver_nclp
        {
            get => _ver_nclp; set
            {
                if (value != _ver_nclp)
                {
                    this._ver_nclp = value;
                    this.NotifyPropertyChanged("ver_nclp");
                }
            }
        }


        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "ver_ds")]
        [DataMember(Name = "ver_ds")]
        [Field(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_assetType:ver_ds", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string ver_ds
        {
            get => _ver_ds; set
            {
                if (value != _ver_ds)
                {
                    this._ver_ds = value;
                    this.NotifyPropertyChanged("ver_ds");
                }
            }
        }



        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "uzivatel")]
        [DataMember(Name = "uzivatel")]
        [Field(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_assetType:uzivatel", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string uzivatel
        {
            get => _uzivatel; set
            {
                if (value != _uzivatel)
                {
                    this._uzivatel = value;
                    this.NotifyPropertyChanged("uzivatel");
                }
            }
        }



        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "cis_klic")]
        [DataMember(Name = "cis_klic")]
        [Field(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_assetType:cis_klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string cis_klic
        {
            get => _cis_klic; set
            {
                if (value != _cis_klic)
                {
                    this._cis_klic = value;
                    this.NotifyPropertyChanged("cis_klic");
                }
            }
        }



        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsid")]
        [DataMember(Name = "e_vsid")]
        [Field(Label = "e_vsid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_assetType:e_vsid", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string e_vsid
        {
            get => _e_vsid; set
            {
                if (value != _e_vsid)
                {
                    this._e_vsid = value;
                    this.NotifyPropertyChanged("e_vsid");
                }
            }
        }



        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsname")]
        [DataMember(Name = "e_vsname")]
        [Field(Label = "e_vsname", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_assetType:e_vsname", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string e_vsname
        {
            get => _e_vsname; set
            {
                if (value != _e_vsname)
                {
                    this._e_vsname = value;
                    this.NotifyPropertyChanged("e_vsname");
                }
            }
        }



        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsverid")]
        [DataMember(Name = "e_vsverid")]
        [Field(Label = "e_vsverid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_assetType:e_vsverid", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string e_vsverid
        {
            get => _e_vsverid; set
            {
                if (value != _e_vsverid)
                {
                    this._e_vsverid = value;
                    this.NotifyPropertyChanged("e_vsverid");
                }
            }
        }

        /// <summary>
        /// Holds the owning object. The VETA setter and its ListChanged handler set it on children,
        /// so an instance reached through a parent's VETA points back to that parent.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        [DataMember(Name = "__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
        [Field(Required = true, Optional = false, NodeUri = "_assetType:__Parent")]
        public object __Parent { get; set; }
        #region Copying and cloning
        /// <summary>
        /// Deep copy that records each destination in the context. A destination reached a second
        /// time is returned as is, so shared or cyclic references do not recurse forever.
        /// </summary>
        public _assetType CopyTo(_assetType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest)) return dest;
            // Scalars are copied first, then the child list.
            CopyToAtomic(dest);
            // A null or empty source VETA leaves dest.VETA untouched. A fresh destination keeps
            // its constructor's empty list.
            if (VETA != null && VETA.Any())
                dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<assetVetaType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone()
        {
            // Each call uses a new MappingContext, so instance tracking is not shared between
            // clones.
            return this.CopyTo(new _assetType(), new MappingContext());
        }

        /// <summary>
        /// Copies only the nine scalar members through their setters, which raises change
        /// notifications on dest. VETA is not touched.
        /// </summary>
        public _assetType CopyToAtomic(_assetType dest)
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

        // Creates one-line string from the objects data for debugging purposes
        public override string ToString()
        {
            // Builds one string per member. A null becomes "" through concatenation, and VETA
            // items are joined with ", ".
            var list = new[] {
       VETA==null?"":VETA.Select(o=>""+o).Join(", "),
       ""+dat_gen,
       ""+cas_gen,
       "" + ver_nclp,
       "" + ver_ds,
       "" + uzivatel,
       "" + cis_klic,
       "" + e_vsid,
       "" + e_vsname,
       "" + e_vsverid
       
    };
            // Empty parts are dropped. An object with only ver_ds "4" and uzivatel "x" set prints
            // "4, x".
            return list.Where(o => o != "").Join(", ");
        }

        /// <param name="_n">Node to populate, if null, new object is created</param>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // A new context is created when none is passed, so a top-level call still tracks the
            // nodes it produces.
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node() { Name = "_assetType" };
            // If this object already has a node in the context, that node's children are attached
            // and mapping stops. Repeated or cyclic references therefore do not recurse.
            if (ctx.TryGetNode(this, out Node typeNode))
            {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            else ctx.AddNode(this, _n);
            // The four required members always get a node with MinOccurs 1, even when null. Their
            // Value is then "".
            _n.Add(new Node() { Name = "dat_gen", Label = "dat_gen", Value = "" + dat_gen + "", ValueObj = this.dat_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node() { Name = "cas_gen", Label = "cas_gen", Value = "" + cas_gen + "", ValueObj = this.cas_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node() { Name = "ver_nclp", Label = "ver_nclp", Value = "" + ver_nclp + "", ValueObj = this.ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node() { Name = "ver_ds", Label = "ver_ds", Value = "" + ver_ds + "", ValueObj = this.ver_ds, MinOccurs = 1, MaxOccurs = 1 });
            // Optional members get a node only when non-null, marked MinOccurs 0.
            if (this.uzivatel != null) _n.Add(new Node() { Name = "uzivatel", Label = "uzivatel", Value = "" + uzivatel + "", ValueObj = this.uzivatel, MinOccurs = 0, MaxOccurs = 1 });
            if (this.cis_klic != null) _n.Add(new Node() { Name = "cis_klic", Label = "cis_klic", Value = "" + cis_klic + "", ValueObj = this.cis_klic, MinOccurs = 0, MaxOccurs = 1 });
            if (this.e_vsid != null) _n.Add(new Node() { Name = "e_vsid", Label = "e_vsid", Value = "" + e_vsid + "", ValueObj = this.e_vsid, MinOccurs = 0, MaxOccurs = 1 });
            if (this.e_vsname != null) _n.Add(new Node() { Name = "e_vsname", Label = "e_vsname", Value = "" + e_vsname + "", ValueObj = this.e_vsname, MinOccurs = 0, MaxOccurs = 1 });
            if (this.e_vsverid != null) _n.Add(new Node() { Name = "e_vsverid", Label = "e_vsverid", Value = "" + e_vsverid + "", ValueObj = this.e_vsverid, MinOccurs = 0, MaxOccurs = 1 });
            if (this.VETA != null)
            {
                var i = 0;
                // OfType filters out null items and items that are not ITree. The Index counts
                // only the items that pass, so it can differ from the position in VETA.
                foreach (var item in this.VETA.OfType<ITree>())
                {
                    // Each child fills a pre-built "VETA" node and shares the same context, so
                    // references across the tree are mapped only once.
                    _n.Add(item.ToNode(new Node() { Name = "VETA", Label = "VETA", ValueObj = item, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                    i++;
                }
            }
            // The node keeps a reference to this object as its value, so later code can go from
            // the node back to the object.
            _n.ValueObj = this;
            return _n;
        }


    }

}
