/*
 * Holds one record element as a list of VETA child records plus nine attribute values, and moves
 * it between XML, a validation report, version diffs and a display tree. Deserialize reads a
 * stream, string or file through XmlReaderEx and builds the object; Serialize writes it back;
 * Validate walks every child and attribute and adds schema violations to a shared
 * ValidationContext. GetActions turns the difference between two instances into DocumentAction
 * items, and ProcessDocumentAction applies one action by its path. Every property setter raises
 * change notifications, and the VETA setter keeps each child's __Parent pointing at the owning
 * instance.
 */
namespace Dasta4 {
    using obvaRel.Xsd.AtomicTypes;
    using MappingContextBase=obvaRel.Util.MappingContextBase;
    using INativeSerializable=obvaRel.Util.INativeSerializable;
    using System.Xml;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System.IO;
    using System.Text;
    using System;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Threading.Tasks;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using urn_cz__mzcr_ns_dasta_ds4_ds_ip;
    /// <summary>
    /// Each scalar attribute lives in a protected backing field behind a notifying property, and
    /// the repeated VETA children live in a BindingList that the owner watches.
    /// </summary>
    [DataContract(Name="_z_obdobiType", Namespace="")]
    [Field(NodeUri="_z_obdobiType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    public class _z_obdobiType: INativeSerializable, IValidatable, IVersioned<_z_obdobiType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
        /// <summary>
        /// Stays null after the bool constructor, so every reader of VETA in this class checks for
        /// null first.
        /// </summary>
        protected BindingList<z_obdobiVetaType> _VETA;
        protected System.Nullable<Date> _dat_gen;
        protected System.Nullable<Time> _cas_gen;
        protected string _ver_nclp;
        protected string _ver_ds;
        protected string _uzivatel;
        protected string _cis_klic;
        protected string _e_vsid;
        protected string _e_vsname;
        protected string _e_vsverid;
        [NotMapped]
        [XmlIgnore]
        public BlockType Block { get; set; } = null;
        /// <summary>
        /// Created on first read, so callers of AccessControl and AccessControlPrev never get null.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl=new AccessControl()); } }
        private AccessControl _AccessControl;
        [NotMapped]
        [XmlIgnore]
        public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev=new AccessControl()); } }
        private AccessControl _AccessControlPrev;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the standard PropertyChanged event and then also informs the tree listener
        /// through TreeExtensions, so both kinds of observers hear of the same change.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            {
                // Copying the delegate to a local means a handler unsubscribing on another thread
                // between the null test and the call cannot cause a null invocation.
                var __p = PropertyChanged;
                if (__p != null)
                    try {
                        __p(this, new PropertyChangedEventArgs(propertyName));
                    } catch(Exception ex) {
                        // A throwing handler is only traced, so the setter that called this still
                        // completes and the tree listener below is still notified.
                        Trace.WriteLine(ex.ToString());
                    }
            }
            // Runs even when PropertyChanged has no subscribers.
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Assigning through the VETA property, not the field, hooks the list's ListChanged handler
        /// before any child is added.
        /// </summary>
        public _z_obdobiType() {
            VETA = new BindingList<z_obdobiVetaType>();
            InitDefaults();
        }

        /// <summary>
        /// Leaves VETA null and InitDefaults optionally skipped; GetActions relies on this to get a
        /// blank baseline with no values set.
        /// </summary>
        public _z_obdobiType(bool initDefaults) {
            if (initDefaults)
                InitDefaults();
        }

        /// <summary>
        /// Empty here; virtual so a derived type can set its own starting values, which both
        /// constructors call after setup.
        /// </summary>
        public virtual void InitDefaults() {
        }

        /// <summary>
        /// Writes only attributes and children, not the enclosing start and end tags, so the caller
        /// must have opened the element (SerializeAsElement does). All attributes come before the
        /// first VETA element because XmlWriter accepts attributes only before element content.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
            XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
            XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
            XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
            XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");
            XmlUtil.WriteAttribute(xw, e_vsid, "e_vsid", "");
            XmlUtil.WriteAttribute(xw, e_vsname, "e_vsname", "");
            XmlUtil.WriteAttribute(xw, e_vsverid, "e_vsverid", "");
            // Each child is written as a VETA element in the empty namespace, in list order.
            if (VETA != null)
                foreach (INativeSerializable item in VETA)
                    XmlUtil.WriteSerializableElement(xw, item, "VETA", "");
        }

        /// <summary>
        /// Uses the type name as element name, in the empty namespace.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("_z_obdobiType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this element's start tag and leaves it on the node after the
        /// element's end. Attributes are read first, then consecutive VETA children; anything else
        /// before the end tag is recorded on the reader as an error and skipped rather than thrown.
        /// </summary>
        public static _z_obdobiType Deserialize(XmlReaderEx xr) {
            {
                var o = new _z_obdobiType();
                // Each attribute is optional at this stage; a missing one just leaves the property
                // unset for Validate to report. The parse is handed to xr.Try together with a
                // schema reference.
                if (xr.MoveToAttribute("dat_gen", ""))
                    xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
                if (xr.MoveToAttribute("cas_gen", ""))
                    xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
                if (xr.MoveToAttribute("ver_nclp", ""))
                    xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
                if (xr.MoveToAttribute("ver_ds", ""))
                    xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
                if (xr.MoveToAttribute("uzivatel", ""))
                    xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
                if (xr.MoveToAttribute("cis_klic", ""))
                    xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
                if (xr.MoveToAttribute("e_vsid", ""))
                    xr.Try(() => o.e_vsid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
                if (xr.MoveToAttribute("e_vsname", ""))
                    xr.Try(() => o.e_vsname = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
                if (xr.MoveToAttribute("e_vsverid", ""))
                    xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
                // The reader sits on an attribute after the reads above; moving back to the
                // element is needed before IsEmptyElement and Read mean anything.
                xr.MoveToElement();
                if (!(xr.IsEmptyElement)) {
                    // The element's own depth is the stop point when skipping unexpected content
                    // below.
                    int depth = xr.Depth;
                    xr.ObjectParsingStart(o);
                    xr.Read();
                    {
                        // Filling a separate list and assigning it once makes the VETA setter set
                        // every child's __Parent and raise a single notification.
                        var tmp = new BindingList<z_obdobiVetaType>();
                        // Stops at the first node that is not a VETA start tag in the empty
                        // namespace, so VETA children must be contiguous.
                        while (z_obdobiVetaType.CanDeserialize(xr, "VETA", ""))
                            tmp.Add(z_obdobiVetaType.Deserialize(xr));
                        o.VETA = tmp;
                    }
                    // After the children the reader should be on this element's end tag; if not,
                    // the error is recorded and nodes are read until the depth returns to the
                    // element's own, which is its end tag.
                    if (xr.NodeType != XmlNodeType.EndElement) {
                        xr.AddException(new UnexpectedNodeException(xr) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=832});
                        while (xr.Read() && xr.Depth != depth) {
                        }
                    }
                } else
                    xr.ObjectParsingStart(o);
                // Moves past the end tag, or past the empty element when there was no content, so
                // a parent's loop sees the next sibling.
                xr.Read();
                xr.ObjectParsingEnd(o);
                return o;
            }
        }

        /// <summary>
        /// Parses one root element from the stream and collects every problem on the reader;
        /// exceptions thrown during parsing are added there too, and all of them surface together
        /// through ThrowExceptionsIfAny.
        /// </summary>
        public static _z_obdobiType Deserialize(Stream sr, string path = null) {
            using(var xr = XmlReaderEx.Create(sr, null, path)) {
                _z_obdobiType ret = null;
                try {
                    ret = Deserialize(xr);
                    // Content left after the root element counts as an error even when the root
                    // parsed well.
                    if (!(xr.EOF))
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch(Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return ret;
            }
        }

        /// <summary>
        /// The text is encoded as UTF-8 bytes before parsing.
        /// </summary>
        public static _z_obdobiType Deserialize(string s) {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static _z_obdobiType DeserializeFromFile(string path) {
            using(var fs = File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }

        /// <summary>
        /// Only the file read is asynchronous; the whole file is buffered in memory and then parsed
        /// synchronously.
        /// </summary>
        public async static Task<_z_obdobiType> DeserializeFromFileAsync(string path) {
            using(var ms = new MemoryStream()) {
                using(var fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                }
                // Rewinding is required, since CopyToAsync leaves the position at the end and the
                // parser would see no data.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        /// <summary>
        /// True only when the reader is on a start tag whose local name and namespace both match
        /// exactly; an empty ns matches elements without a namespace.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// Appends violations to ctx and never throws for invalid data. calledFromDerived
        /// suppresses the before and after hooks on ctx so a derived type calling this base method
        /// does not trigger them twice.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null,bool anonymous = true,bool calledFromDerived = false,int? index = 0) {
            if (!(calledFromDerived))
                ctx.OnBeforeValidate(this,path,anonymous);
            // An anonymous call numbers itself from a per-context counter; with path null and a
            // counter at 0 the path becomes z_obdobi[1], and with path root it becomes
            // root/z_obdobi[2] on the next call. A non-anonymous caller supplies the full path
            // itself.
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("z_obdobi");
                path = (path == null ? "" : path + "/") +"z_obdobi"+ (index.HasValue ? "["+(index+1)+"]" : "");
            }
            // Children are checked before the attributes, so their violations appear first in ctx.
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
            if (!(calledFromDerived))
                ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// An empty or null list adds nothing; the child count itself has no limit here.
        /// </summary>
        public void ValidateVETA(ValidationContext ctx, string path = null) {
            if (VETA != null && VETA.Count() > 0) {
                int index = 0;
                foreach (IValidatable v in VETA) {
                    // Children get 1-based positions in their path, so the first child of
                    // z_obdobi[1] is validated as z_obdobi[1]/VETA[1], with its 0-based index
                    // passed along.
                    v.Validate(ctx, (path == null ? "" : path + "/") + "VETA["+(index+1)+"]",false,false, index);
                    index ++;
                }
            }
        }

        public void ValidateDat_gen(ValidationContext ctx, string path = null) {
            if (!(dat_gen.HasValue))
                ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required", null, default(Object), default(Object)) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=869});
        }

        public void ValidateCas_gen(ValidationContext ctx, string path = null) {
            if (!(cas_gen.HasValue))
                ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required", null, default(Object), default(Object)) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=870});
        }

        /// <summary>
        /// Required and 1 to 8 characters: null gives Required, an empty string gives MinLength, a
        /// 9-character value gives MaxLength.
        /// </summary>
        public void ValidateVer_nclp(ValidationContext ctx, string path = null) {
            if (ver_nclp != null) {
                if (ver_nclp.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=871});
                if (ver_nclp.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=871});
            } else
                ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required", null, default(Object), default(Object)) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=871});
        }

        public void ValidateVer_ds(ValidationContext ctx, string path = null) {
            if (ver_ds != null) {
                if (ver_ds.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=872});
                if (ver_ds.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=872});
            } else
                ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required", null, default(Object), default(Object)) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=872});
        }

        /// <summary>
        /// Optional, so null is accepted; a set value must be 1 to 50 characters, which makes an
        /// empty string a MinLength violation.
        /// </summary>
        public void ValidateUzivatel(ValidationContext ctx, string path = null) {
            if (uzivatel != null) {
                if (uzivatel.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=873});
                if (uzivatel.Length > 50)
                    ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=873});
            }
        }

        /// <summary>
        /// Same optional rule as uzivatel, with a 50-character limit.
        /// </summary>
        public void ValidateCis_klic(ValidationContext ctx, string path = null) {
            if (cis_klic != null) {
                if (cis_klic.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=874});
                if (cis_klic.Length > 50)
                    ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=874});
            }
        }

        /// <summary>
        /// Optional; a set value must be 1 to 80 characters, as for the two attributes below.
        /// </summary>
        public void ValidateE_vsid(ValidationContext ctx, string path = null) {
            if (e_vsid != null) {
                if (e_vsid.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", e_vsid.Length, e_vsid) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=875});
                if (e_vsid.Length > 80)
                    ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", e_vsid.Length, e_vsid) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=875});
            }
        }

        public void ValidateE_vsname(ValidationContext ctx, string path = null) {
            if (e_vsname != null) {
                if (e_vsname.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", e_vsname.Length, e_vsname) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=876});
                if (e_vsname.Length > 80)
                    ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", e_vsname.Length, e_vsname) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=876});
            }
        }

        public void ValidateE_vsverid(ValidationContext ctx, string path = null) {
            if (e_vsverid != null) {
                if (e_vsverid.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", e_vsverid.Length, e_vsverid) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=877});
                if (e_vsverid.Length > 80)
                    ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", e_vsverid.Length, e_vsverid) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=877});
            }
        }

        /// <summary>
        /// Routes one action by its Path, compared character by character and grouped by leading
        /// letters, to the matching member; a null path is treated as empty, and a path that
        /// matches nothing is ignored.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action) {
            var path = action.Path ?? "";
            // VETA actions address children by key: the child whose klic equals action.Key, with a
            // null klic compared as an empty string.
            if (path.Length == 4  && path[0]=='V' && path[1]=='E' && path[2]=='T' && path[3]=='A') {
                if(action.ActionKind == "insert") {
                    VETA.AddRange(action.GetValues<z_obdobiVetaType>());
                } else if (action.ActionKind == "update") {
                    // Update does not replace the child; it hands the action's child blocks to
                    // UtilIVersioned.ApplyChanges for the matched child.
                    UtilIVersioned.ApplyChanges<z_obdobiVetaType>(action.ChildBlocks, VETA.GetValue(action.Key,x=>x.klic ?? ""));
                } else if (action.ActionKind == "delete") {
                    var __delete = VETA.GetValue(action.Key,x=>x.klic ?? "");
                    VETA.Remove(__delete);
                }
                // Returns at once, since the attribute branches below do not apply to the list.
                return;
            } else if (path.Length == 7  && path[0]=='d' && path[1]=='a' && path[2]=='t' && path[3]=='_' && path[4]=='g' && path[5]=='e' && path[6]=='n') {
                // Date and time paths read the typed value of the first choice; the string
                // attributes read its StringValue.
                dat_gen=new Date(action.Value._choice_0.DateValue.Value);
            } else if (path.Length >= 1  && path[0]=='c') {
                if (path.Length == 7  && path[1]=='a' && path[2]=='s' && path[3]=='_' && path[4]=='g' && path[5]=='e' && path[6]=='n') {
                    cas_gen=new Time(action.Value._choice_0.TimeValue.Value);
                } else if (path.Length == 8  && path[1]=='i' && path[2]=='s' && path[3]=='_' && path[4]=='k' && path[5]=='l' && path[6]=='i' && path[7]=='c') {
                    cis_klic=action.Value._choice_0.StringValue;
                }
            } else if (path.Length >= 4  && path[0]=='v' && path[1]=='e' && path[2]=='r' && path[3]=='_') {
                if (path.Length == 8  && path[4]=='n' && path[5]=='c' && path[6]=='l' && path[7]=='p') {
                    ver_nclp=action.Value._choice_0.StringValue;
                } else if (path.Length == 6  && path[4]=='d' && path[5]=='s') {
                    ver_ds=action.Value._choice_0.StringValue;
                }
            } else if (path.Length == 8  && path[0]=='u' && path[1]=='z' && path[2]=='i' && path[3]=='v' && path[4]=='a' && path[5]=='t' && path[6]=='e' && path[7]=='l') {
                uzivatel=action.Value._choice_0.StringValue;
            } else if (path.Length >= 4  && path[0]=='e' && path[1]=='_' && path[2]=='v' && path[3]=='s') {
                if (path.Length == 6  && path[4]=='i' && path[5]=='d') {
                    e_vsid=action.Value._choice_0.StringValue;
                } else if (path.Length == 8  && path[4]=='n' && path[5]=='a' && path[6]=='m' && path[7]=='e') {
                    e_vsname=action.Value._choice_0.StringValue;
                } else if (path.Length == 9  && path[4]=='v' && path[5]=='e' && path[6]=='r' && path[7]=='i' && path[8]=='d') {
                    e_vsverid=action.Value._choice_0.StringValue;
                }
            }
        }

        /// <summary>
        /// Casts the untyped version, so passing a different type throws InvalidCastException while
        /// null still takes the creation path.
        /// </summary>
        public System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return GetActions(ctx, (_z_obdobiType)newVersion);
        }

        /// <summary>
        /// Lists the actions that turn this instance into newVersion: a keyed diff of the VETA
        /// children, then one update for each attribute whose value differs.
        /// </summary>
        public System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, _z_obdobiType newVersion) {
            var actions = new System.Collections.Generic.List<DocumentAction>();
            var oldVersion = this;
            // With no new version, the result describes creating this object: a create action,
            // then the diff from a blank instance without defaults to this, so each set value
            // yields an update.
            if (newVersion == null) {
                oldVersion = new _z_obdobiType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                
                return actions;
            }
            // Children are matched by klic, with null treated as an empty string, in the same way
            // ProcessDocumentAction looks them up.
            actions.AddObjectCollectionUpdate(ctx,"VETA",oldVersion.VETA,newVersion.VETA,x=>x.klic ?? "");
            // Strings are compared by value, so equal text in separate instances produces no
            // update.
            if (oldVersion.dat_gen != newVersion.dat_gen) actions.AddUpdate("dat_gen",oldVersion.dat_gen,newVersion.dat_gen);
            if (oldVersion.cas_gen != newVersion.cas_gen) actions.AddUpdate("cas_gen",oldVersion.cas_gen,newVersion.cas_gen);
            if (oldVersion.ver_nclp != newVersion.ver_nclp) actions.AddUpdate("ver_nclp",oldVersion.ver_nclp,newVersion.ver_nclp);
            if (oldVersion.ver_ds != newVersion.ver_ds) actions.AddUpdate("ver_ds",oldVersion.ver_ds,newVersion.ver_ds);
            if (oldVersion.uzivatel != newVersion.uzivatel) actions.AddUpdate("uzivatel",oldVersion.uzivatel,newVersion.uzivatel);
            if (oldVersion.cis_klic != newVersion.cis_klic) actions.AddUpdate("cis_klic",oldVersion.cis_klic,newVersion.cis_klic);
            if (oldVersion.e_vsid != newVersion.e_vsid) actions.AddUpdate("e_vsid",oldVersion.e_vsid,newVersion.e_vsid);
            if (oldVersion.e_vsname != newVersion.e_vsname) actions.AddUpdate("e_vsname",oldVersion.e_vsname,newVersion.e_vsname);
            if (oldVersion.e_vsverid != newVersion.e_vsverid) actions.AddUpdate("e_vsverid",oldVersion.e_vsverid,newVersion.e_vsverid);
            return actions;
        }
        /// <summary>
        /// Assigning a list marks each of its items with this object as __Parent and subscribes to
        /// its ListChanged event, so items added later are marked too and any list change reaches
        /// the tree listener.
        /// </summary>
        [DataMember(Name="VETA")]
        [XmlElement(ElementName="VETA")]
        [Field(Label="VETA",Optional=true, NodeUri="_z_obdobiType:VETA",XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public BindingList<z_obdobiVetaType> VETA {
            get {
                return _VETA;
            } set {
                // Reassigning the same list does nothing, so no second handler is attached and no
                // event is raised.
                if (value == _VETA)
                    return;
                _VETA = value;
                if (value != null) {
                    foreach (var o in value)
                        o.__Parent = this;
                    VETA.ListChanged += (sender, e) => {
                        // Only additions set the parent; removed items keep their old __Parent.
                        if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null) {
                            VETA[e.NewIndex].__Parent = this;
                        }
                        this.NotifyListener(new PropertyChangedEventArgs("VETA"));
                    };
                }
                NotifyPropertyChanged("VETA");
            }
        }
        /// <summary>
        /// Like every setter below, this one raises a notification only when the value actually
        /// changes.
        /// </summary>
        [DataMember(Name="dat_gen")]
        [Field(Label="dat_gen",Required=true, Optional=false, NodeUri="_z_obdobiType:dat_gen",XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public System.Nullable<Date> dat_gen {
            get {
                return _dat_gen;
            } set {
                if (value == _dat_gen)
                    return;
                _dat_gen = value;
                NotifyPropertyChanged("dat_gen");
            }
        }
        [DataMember(Name="cas_gen")]
        [Field(Label="cas_gen",Required=true, Optional=false, NodeUri="_z_obdobiType:cas_gen",XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public System.Nullable<Time> cas_gen {
            get {
                return _cas_gen;
            } set {
                if (value == _cas_gen)
                    return;
                _cas_gen = value;
                NotifyPropertyChanged("cas_gen");
            }
        }
        [DataMember(Name="ver_nclp")]
        [XmlAttribute(AttributeName="ver_nclp")]
        [MaxLength(8)]
        [Field(MinLength=1,MaxLength=8, Required=true,Label="ver_nclp", Optional=false, NodeUri="_z_obdobiType:ver_nclp",XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public string ver_nclp {
            get {
                return _ver_nclp;
            } set {
                if (value == _ver_nclp)
                    return;
                _ver_nclp = value;
                NotifyPropertyChanged("ver_nclp");
            }
        }
        [DataMember(Name="ver_ds")]
        [XmlAttribute(AttributeName="ver_ds")]
        [MaxLength(8)]
        [Field(MinLength=1,MaxLength=8, Required=true,Label="ver_ds", Optional=false, NodeUri="_z_obdobiType:ver_ds",XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public string ver_ds {
            get {
                return _ver_ds;
            } set {
                if (value == _ver_ds)
                    return;
                _ver_ds = value;
                NotifyPropertyChanged("ver_ds");
            }
        }
        [DataMember(Name="uzivatel")]
        [XmlAttribute(AttributeName="uzivatel")]
        [MaxLength(50)]
        [Field(MinLength=1,MaxLength=50, Optional=true,Label="uzivatel", NodeUri="_z_obdobiType:uzivatel",XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public string uzivatel {
            get {
                return _uzivatel;
            } set {
                if (value == _uzivatel)
                    return;
                _uzivatel = value;
                NotifyPropertyChanged("uzivatel");
            }
        }
        [DataMember(Name="cis_klic")]
        [XmlAttribute(AttributeName="cis_klic")]
        [MaxLength(50)]
        [Field(MinLength=1,MaxLength=50, Optional=true,Label="cis_klic", NodeUri="_z_obdobiType:cis_klic",XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public string cis_klic {
            get {
                return _cis_klic;
            } set {
                if (value == _cis_klic)
                    return;
                _cis_klic = value;
                NotifyPropertyChanged("cis_klic");
            }
        }
        [DataMember(Name="e_vsid")]
        [XmlAttribute(AttributeName="e_vsid")]
        [MaxLength(80)]
        [Field(MinLength=1,MaxLength=80, Optional=true,Label="e_vsid", NodeUri="_z_obdobiType:e_vsid",XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public string e_vsid {
            get {
                return _e_vsid;
            } set {
                if (value == _e_vsid)
                    return;
                _e_vsid = value;
                NotifyPropertyChanged("e_vsid");
            }
        }
        [DataMember(Name="e_vsname")]
        [XmlAttribute(AttributeName="e_vsname")]
        [MaxLength(80)]
        [Field(MinLength=1,MaxLength=80, Optional=true,Label="e_vsname", NodeUri="_z_obdobiType:e_vsname",XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public string e_vsname {
            get {
                return _e_vsname;
            } set {
                if (value == _e_vsname)
                    return;
                _e_vsname = value;
                NotifyPropertyChanged("e_vsname");
            }
        }
        [DataMember(Name="e_vsverid")]
        [XmlAttribute(AttributeName="e_vsverid")]
        [MaxLength(80)]
        [Field(MinLength=1,MaxLength=80, Optional=true,Label="e_vsverid", NodeUri="_z_obdobiType:e_vsverid",XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public string e_vsverid {
            get {
                return _e_vsverid;
            } set {
                if (value == _e_vsverid)
                    return;
                _e_vsverid = value;
                NotifyPropertyChanged("e_vsverid");
            }
        }
        /// <summary>
        /// Set by the object that holds this one, as the VETA setter here does for its own
        /// children.
        /// </summary>
        [DataMember(Name="__Parent")]
        [XmlIgnore]
        [XmlElement(ElementName="__Parent")]
        [Field(Required=true, Optional=false, NodeUri="_z_obdobiType:__Parent")]
        [NotMapped]
        public object __Parent { get; set; }
        /// <summary>
        /// Copies into dest through a shared context that remembers visited targets; scalars are
        /// copied directly and children are copied into instances the context supplies.
        /// </summary>
        public _z_obdobiType CopyTo(_z_obdobiType dest, MappingContext ctx) {
            // A target already in the context is returned untouched, which stops the copy from
            // looping on shared or cyclic references.
            if (!(ctx.DestInstances.Add(dest)))
                return dest;
            CopyToAtomic(dest);
            // An empty or null source list leaves dest's own list in place instead of replacing
            // it.
            if (VETA != null && VETA.Any())
                dest.VETA = VETA.Select(o=>o.CopyTo(ctx.GetInstance<z_obdobiVetaType>(o),ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// A new context per call makes each clone an independent deep copy, including fresh copies
        /// of every VETA child.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new _z_obdobiType(),new MappingContext());
        }

        /// <summary>
        /// Copies only the nine attribute values and leaves VETA and __Parent as they are in dest.
        /// </summary>
        public _z_obdobiType CopyToAtomic(_z_obdobiType dest) {
            dest.dat_gen=this.dat_gen;
            dest.cas_gen=this.cas_gen;
            dest.ver_nclp=this.ver_nclp;
            dest.ver_ds=this.ver_ds;
            dest.uzivatel=this.uzivatel;
            dest.cis_klic=this.cis_klic;
            dest.e_vsid=this.e_vsid;
            dest.e_vsname=this.e_vsname;
            dest.e_vsverid=this.e_vsverid;
            return dest;
        }

        /// <summary>
        /// Puts the klic of every entry in DataProvider.CiselnikDs.Z_OBDOBI.VETA into a uaType's
        /// obdobi_kod and runs that field's validator; each violation is written to the trace, not
        /// thrown. A fresh context per entry keeps each entry's messages separate.
        /// </summary>
        public static void ValidateKeys() {
            var uaObj = new uaType();
            foreach (var item in DataProvider.CiselnikDs.Z_OBDOBI.VETA) {
                uaObj.obdobi_kod  = item.klic;
                var ctx = new ValidationContext();
                uaObj.ValidateObdobi_kod(ctx,null);
                if (ctx.Violations.Any())
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:uaType:obdobi_kod: " + String.Join(", ",ctx.Violations.Select(o=>o.MappedStandaloneMessage)) + " (Z_OBDOBI.klic: " + item.klic + ")");
            }
        }

        /// <summary>
        /// Joins the non-empty parts with comma and space, children first; with only ver_nclp A and
        /// ver_ds B set the result is A, B, since null or empty values are dropped.
        /// </summary>
        public override string ToString() {
            return String.Join(", ",new [] {VETA == null ? "" : String.Join(", ",VETA.Select(o=>""+o)),""+dat_gen,""+cas_gen,ver_nclp ?? "",ver_ds ?? "",uzivatel ?? "",cis_klic ?? "",e_vsid ?? "",e_vsname ?? "",e_vsverid ?? ""}.Where(o=> o!= ""));
        }

        /// <summary>
        /// Builds a display tree for this object, reusing ctx so that an object reached twice gets
        /// its children copied from the node already made instead of being walked again.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "_z_obdobiType" };
            Node typeNode;
            // The already-mapped case returns here, before this object's own attributes are added
            // a second time.
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            ctx.AddNode(this, _n);
            // Required attributes always get a node, even when unset, with MinOccurs 1.
            _n.Add(new Node() { Name = "dat_gen", Label = "dat_gen", Value = "" + dat_gen, ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1, });
            _n.Add(new Node() { Name = "cas_gen", Label = "cas_gen", Value = "" + cas_gen, ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1, });
            _n.Add(new Node() { Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp ?? "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1, });
            _n.Add(new Node() { Name = "ver_ds", Label = "ver_ds", Value = ver_ds ?? "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1, });
            // Optional attributes get a node only when set, with MinOccurs 0.
            if (uzivatel != null) _n.Add(new Node() { Name = "uzivatel", Label = "uzivatel", Value = uzivatel ?? "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1, });
            if (cis_klic != null) _n.Add(new Node() { Name = "cis_klic", Label = "cis_klic", Value = cis_klic ?? "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1, });
            if (e_vsid != null) _n.Add(new Node() { Name = "e_vsid", Label = "e_vsid", Value = e_vsid ?? "", ValueObj = e_vsid, MinOccurs = 0, MaxOccurs = 1, });
            if (e_vsname != null) _n.Add(new Node() { Name = "e_vsname", Label = "e_vsname", Value = e_vsname ?? "", ValueObj = e_vsname, MinOccurs = 0, MaxOccurs = 1, });
            if (e_vsverid != null) _n.Add(new Node() { Name = "e_vsverid", Label = "e_vsverid", Value = e_vsverid ?? "", ValueObj = e_vsverid, MinOccurs = 0, MaxOccurs = 1, });
            // Each child gets its own VETA node carrying a 0-based Index, filled by the child's
            // ToNode with the same ctx; items that are not ITree are skipped without advancing the
            // index.
            if (VETA != null) {
                int i = 0;
                    foreach (var o in VETA.OfType<ITree>()) {
                        _n.Add(o.ToNode(new Node() { Name = "VETA", Label = "VETA", ValueObj = o, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                        i++;
                }
            }
            _n.ValueObj = this;
            return _n;
        }
    }
}
