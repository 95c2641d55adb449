/*
 * Holds one record of nine scalar attributes plus an optional list of lvsvnVetaType items (VETA),
 * and moves it between XML, validation results, change actions, copies and a display tree. Reading
 * walks the attributes first, then consecutive VETA child elements, and recovers from unexpected
 * nodes. Writing mirrors that order. Validate reports required and length rules into a
 * ValidationContext, and GetActions diffs two instances into DocumentAction lists that
 * ProcessDocumentAction can apply. Property setters feed PropertyChanged and NotifyListener, and
 * the VETA setter stamps each item's __Parent with this instance.
 */
namespace Dasta4 {
    using System;
    using System.Linq;
    using System.Xml;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Xml.Serialization;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Text;
    using System.IO;
    using System.Diagnostics;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    
    [FieldAttribute(NodeUri="_lvsvnType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataContractAttribute(Namespace="", Name="_lvsvnType")]
    public class _lvsvnType : INativeSerializable, IValidatable, IVersioned<_lvsvnType>, INotifyPropertyChanged, ICloneable, IProcessActions, ITree {
        
        /// <summary>
        /// The default constructor creates an empty VETA list through the property setter. This
        /// gives a new instance a non-null list that is already wired for parent stamping and
        /// change forwarding.
        /// </summary>
        public _lvsvnType() {
            this.VETA = new BindingList<lvsvnVetaType>();
            this.InitDefaults();
        }
        
        /// <summary>
        /// With this overload VETA stays null. GetActions passes false to get a blank baseline, so
        /// every field of the real instance that is set compares as different from it.
        /// </summary>
        public _lvsvnType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// The field target keeps subscribed handlers out of serialization of the object.
        /// </summary>
        [field:NonSerialized()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// This is an empty virtual hook. Both constructors call it, except the bool overload when
        /// given false.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        /// <summary>Notifies listeners that a property value has changed.</summary>
        /// <param name="propertyName">Name of the property used to notify listeners. This
        ///                     value is optional and can be provided automatically when invoked from
        ///                     compilers that support CallerMemberName.</param>
        protected void NotifyPropertyChanged([CallerMemberName()] string propertyName="") {
            // Exceptions from subscribers are caught and traced, so a failing handler does not
            // break the setter that raised the event. NotifyListener runs after the try block
            // whether or not handlers failed, and its own exceptions are not caught here.
            try {
                var handler = this.PropertyChanged;
                if (handler != null) handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            } catch (Exception ex) {
                Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes into an element the caller has already opened; SerializeAsElement does this. The
        /// attributes come first because XmlWriter accepts attributes only before any child content
        /// of the open element. Reordering these calls after the VETA loop would fail.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.dat_gen), "dat_gen");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.cas_gen), "cas_gen");
            XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp");
            XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds");
            XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel");
            XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic");
            XmlUtil.WriteAttribute(xw, this.e_vsid, "e_vsid");
            XmlUtil.WriteAttribute(xw, this.e_vsname, "e_vsname");
            XmlUtil.WriteAttribute(xw, this.e_vsverid, "e_vsverid");
            // A null list writes no children. Each item writes its own VETA element with an empty
            // namespace.
            if ((this.VETA != null)) {
                foreach (var i in this.VETA) XmlUtil.WriteSerializableElement(xw, i, "VETA", "");
            }
        }
        
        /// <summary>
        /// Wraps the output in an element named after the type, with an empty namespace.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("_lvsvnType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the start tag of the element. Each attribute is looked up by name.
        /// Its parse is passed to xr.Try together with a schema file and line reference, so a bad
        /// value is tied to the schema rule it broke. Attributes that are absent leave their
        /// property unset.
        /// </summary>
        public static _lvsvnType Deserialize(XmlReaderEx xr) {{
            var o = new _lvsvnType();
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = new System.Nullable<obvaRel.Xsd.AtomicTypes.Date>(obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = new System.Nullable<obvaRel.Xsd.AtomicTypes.Time>(obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            // Moves back from the last attribute to the element node, so IsEmptyElement and Depth
            // describe the element itself and not an attribute.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // The element's depth is recorded so that, after an unexpected node, the skip loop
                // below can read forward until the reader returns to this depth, which is the
                // element's own end tag.
                int nodeOuterXmlDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Only consecutive VETA elements are collected, and the first node that is not one
                // stops the loop. The list is built separately and assigned once, so the setter
                // wires parents and listeners a single time. For example, with children VETA,
                // VETA, foo, two items are read, and foo triggers the unexpected-node path.
                var VETA = new BindingList<lvsvnVetaType>();
                while (lvsvnVetaType.CanDeserialize(xr, "VETA", "")) {
                    VETA.Add(lvsvnVetaType.Deserialize(xr));
                }
                o.VETA = VETA;
                // Anything left before the end tag is recorded as an UnexpectedNodeException
                // rather than thrown. The empty while loop then skips to the matching end tag.
                if ((xr.NodeType != XmlNodeType.EndElement)) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=571 });
                    while (xr.Read() && (xr.Depth != nodeOuterXmlDepth)) {
                    }
                }
            } else xr.ObjectParsingStart(o);
            // This Read steps past the end tag or the empty element, leaving the reader on the
            // following sibling. A parent's CanDeserialize loop depends on that position to find
            // the next item.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }}
        
        /// <summary>
        /// Parse exceptions are added to the reader's list instead of escaping directly. They are
        /// then reported through ThrowExceptionsIfAny together with anything recorded during
        /// parsing, including trailing content found when the reader is not at EOF.
        /// </summary>
        public static _lvsvnType Deserialize(Stream sr, string path=null) {
            using (var xr = XmlReaderEx.Create(sr, null, path)) {
                _lvsvnType o = null;
                try {
                    o = _lvsvnType.Deserialize(xr);
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        /// <summary>
        /// The string is encoded as UTF-8 bytes before parsing, so the input is read as UTF-8
        /// bytes.
        /// </summary>
        public static _lvsvnType Deserialize(string s) {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        
        public static _lvsvnType DeserializeFromFile(string path) {
            using (FileStream sr = File.OpenRead(path)) {
                return Deserialize(sr);
            }
        }
        
        /// <summary>
        /// Only the file read is asynchronous. The whole file is buffered in memory, rewound to
        /// position 0, and then parsed synchronously.
        /// </summary>
        public async static System.Threading.Tasks.Task<_lvsvnType> DeserializeFromFileAsync(string path) {
            using (var ms = new System.IO.MemoryStream()) using (System.IO.FileStream sr = System.IO.File.OpenRead(path)) {
                await sr.CopyToAsync(ms);
                ms.Position = 0;
                return _lvsvnType.Deserialize(ms);
            }
        }
        
        /// <summary>
        /// Matches only an element node with exactly this local name and namespace. Text,
        /// whitespace and end tags return false, which ends a caller's list-reading loop.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) && ((xr.LocalName == localName) && (xr.NodeType == XmlNodeType.Element)));
        }
        
        /// <summary>
        /// With anonymous true, the index comes from a per-context counter and the path gains an
        /// "lvsvn[n]" step with n one-based. For example, with path "doc", the first call gives
        /// "doc/lvsvn[1]" and the second gives "doc/lvsvn[2]". If the counter returns null, no
        /// bracket is added. calledFromDerived suppresses the before and after hooks so a subclass
        /// can run them once itself.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("lvsvn");
                path = (path == null ? "" : (path + "/")) + "lvsvn" + (index.HasValue ? "[" + (index + 1) + "]" : "");
            }
            // VETA items are checked before the attributes, so their violations are added to the
            // context first.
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
        
        /// <summary>
        /// Items are validated with anonymous false and an explicit one-based path segment, while
        /// index stays zero-based. For example, the third item gets "p/VETA[3]" with index 2.
        /// </summary>
        public void ValidateVETA(ValidationContext ctx, string path=null) {
            if (((this.VETA != null) && (this.VETA.Count() > 0))) {
                var i = 0;
                foreach (var v in this.VETA) {
                    v.Validate(ctx, (path == null ? "" : (path + "/")) + "VETA[" + ((i+1)) + "]", false, index:i);
                    i += 1;
                }
            }
        }
        
        public void ValidateDat_gen(ValidationContext ctx, string path=null) {
            if (this.dat_gen.HasValue) {
            } else ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=869 });
        }
        
        public void ValidateCas_gen(ValidationContext ctx, string path=null) {
            if (this.cas_gen.HasValue) {
            } else ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=870 });
        }
        
        /// <summary>
        /// This attribute is required and must be 1 to 8 characters long. Null gives Required, an
        /// empty string gives MinLength (0 &lt; 1), and a 9-character value gives MaxLength (9 &gt;
        /// 8). ver_ds below follows the same rules.
        /// </summary>
        public void ValidateVer_nclp(ValidationContext ctx, string path=null) {
            if (this.ver_nclp != null) {
                if (this.ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=871 });
                if (this.ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=871 });
            } else ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=871 });
        }
        
        public void ValidateVer_ds(ValidationContext ctx, string path=null) {
            if (this.ver_ds != null) {
                if (this.ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", this.ver_ds.Length, this.ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=872 });
                if (this.ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", this.ver_ds.Length, this.ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=872 });
            } else ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=872 });
        }
        
        /// <summary>
        /// This attribute is optional, so null adds nothing. A non-null value must be 1 to 50
        /// characters long. cis_klic uses the same limits, and the three e_vs attributes allow up
        /// to 80 characters.
        /// </summary>
        public void ValidateUzivatel(ValidationContext ctx, string path=null) {
            if (this.uzivatel != null) {
                if (this.uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", this.uzivatel.Length, this.uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=873 });
                if (this.uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", this.uzivatel.Length, this.uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=873 });
            }
        }
        
        public void ValidateCis_klic(ValidationContext ctx, string path=null) {
            if (this.cis_klic != null) {
                if (this.cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", this.cis_klic.Length, this.cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=874 });
                if (this.cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", this.cis_klic.Length, this.cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=874 });
            }
        }
        
        public void ValidateE_vsid(ValidationContext ctx, string path=null) {
            if (this.e_vsid != null) {
                if (this.e_vsid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", this.e_vsid.Length, this.e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=875 });
                if (this.e_vsid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", this.e_vsid.Length, this.e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=875 });
            }
        }
        
        public void ValidateE_vsname(ValidationContext ctx, string path=null) {
            if (this.e_vsname != null) {
                if (this.e_vsname.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", this.e_vsname.Length, this.e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=876 });
                if (this.e_vsname.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", this.e_vsname.Length, this.e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=876 });
            }
        }
        
        public void ValidateE_vsverid(ValidationContext ctx, string path=null) {
            if (this.e_vsverid != null) {
                if (this.e_vsverid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", this.e_vsverid.Length, this.e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=877 });
                if (this.e_vsverid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", this.e_vsverid.Length, this.e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=877 });
            }
        }
        
        /// <summary>
        /// A plain backing field for Block. The XML serializer skips it because of XmlIgnore, and
        /// the attributes keep it out of mapping and XML output.
        /// </summary>
        private BlockType _BlockType;
        
        [NotMapped()]
        [XmlIgnore()]
        public BlockType Block {
            get {
                return this._BlockType;
            }
            set {
                this._BlockType = value;
            }
        }
        
        /// <summary>
        /// Created on first read of AccessControl and kept afterwards. The property has no setter,
        /// so callers change the returned object rather than replace it.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        [NotMapped()]
        [XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        
        /// <summary>
        /// Created lazily in the same way as AccessControl and held separately from it.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        [NotMapped()]
        [XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        
        
        /// <summary>
        /// Dispatches on action.Path, and a null path becomes "", which matches no branch. The
        /// single-character and four-character prefix checks narrow the candidates before the exact
        /// comparisons. A path that passes a prefix check but matches no name, such as "ver_x",
        /// changes nothing. An ActionKind other than insert, update or delete on VETA is also
        /// ignored.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
        	var path = action.Path ?? "";
        	if (path == "VETA") {
        		if (action.ActionKind == "insert") {
        			// Insert appends the action's values to the existing list rather than
        			// replacing it.
        			VETA.AddRange(action.GetValues<lvsvnVetaType>());
        		} else if (action.ActionKind == "update") {
        			// Updates are applied through the action's child blocks to the item of this
        			// list found by the action's key.
        			action.ChildBlocks.ApplyChanges<lvsvnVetaType>(VETA.GetValue(action.Key, x => x.klic ?? ""));
        
        		} else if (action.ActionKind == "delete") {
        			// The lookup compares the action's key with each item's klic, and a null klic
        			// is treated as "", so keyless items match an empty key.
        			var deletedNode = VETA.GetValue(action.Key, x => x.klic ?? "");
        			VETA.Remove(deletedNode);
        		}
        	} else if (path == "dat_gen") {
        		dat_gen = action.Value._choice_0.DateValue.Value;
        	} else if (path.Length >= 1 && path[0] == 'c') {
        		if (path == "cas_gen") {
        			cas_gen = action.Value._choice_0.TimeValue.Value;
        		} else if (path == "cis_klic") {
        			cis_klic = action.Value._choice_0.StringValue;
        		}
        	} else if (path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_') {
        		if (path == "ver_nclp") {
        			ver_nclp = action.Value._choice_0.StringValue;
        		} else if (path == "ver_ds") {
        			ver_ds = action.Value._choice_0.StringValue;
        		}
        	} else if (path == "uzivatel") {
        		uzivatel = action.Value._choice_0.StringValue;
        	} else if (path.Length >= 4 && path[0] == 'e' && path[1] == '_' && path[2] == 'v' && path[3] == 's') {
        		if (path == "e_vsid") {
        			e_vsid = action.Value._choice_0.StringValue;
        		} else if (path == "e_vsname") {
        			e_vsname = action.Value._choice_0.StringValue;
        		} else if (path == "e_vsverid") {
        			e_vsverid = action.Value._choice_0.StringValue;
        		}
        	}
        }
        
        /// <summary>
        /// The cast throws InvalidCastException for an object of another type. A null argument
        /// casts to null and takes the create branch of the typed overload.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
        	return GetActions(ctx, (_lvsvnType)newVersion);
        }
        
        /// <summary>
        /// Compares this instance (the old version) with newVersion field by field and emits one
        /// update per differing field, after the VETA collection diff keyed by klic. With a null
        /// newVersion, it emits a create action and then diffs a blank instance against this one.
        /// For example, if only ver_ds is "1", this gives the create action, a collection update
        /// against a null list, and one update for ver_ds from null to "1".
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, _lvsvnType newVersion) {
        	var actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
        	var oldVersion = this;
        
        	if (newVersion == null) {
        		oldVersion = new _lvsvnType(false);
        		newVersion = this;
        		actions.AddCreateAction(this);
        		actions.AddRange(oldVersion.GetActions(ctx, newVersion));
        		return actions;
        	}
        
        	actions.AddObjectCollectionUpdate(ctx, "VETA", oldVersion.VETA, newVersion.VETA, x => x.klic ?? "");
        
        	// Lifted == on nullables treats two nulls as equal and null versus a value as
        	// different, so clearing a date still produces an update.
        	if (!(oldVersion.dat_gen == newVersion.dat_gen)) { actions.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen); }
        	if (!(oldVersion.cas_gen == newVersion.cas_gen)) { actions.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen); }
        
        	// String == compares contents, so an equal string held in a different instance
        	// produces no update.
        	if (!(oldVersion.ver_nclp == newVersion.ver_nclp)) { actions.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp); }
        	if (!(oldVersion.ver_ds == newVersion.ver_ds)) { actions.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds); }
        	if (!(oldVersion.uzivatel == newVersion.uzivatel)) { actions.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel); }
        	if (!(oldVersion.cis_klic == newVersion.cis_klic)) { actions.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic); }
        	if (!(oldVersion.e_vsid == newVersion.e_vsid)) { actions.AddUpdate("e_vsid", oldVersion.e_vsid, newVersion.e_vsid); }
        	if (!(oldVersion.e_vsname == newVersion.e_vsname)) { actions.AddUpdate("e_vsname", oldVersion.e_vsname, newVersion.e_vsname); }
        	if (!(oldVersion.e_vsverid == newVersion.e_vsverid)) { actions.AddUpdate("e_vsverid", oldVersion.e_vsverid, newVersion.e_vsverid); }
        
        	return actions;
        }
        
        protected BindingList<lvsvnVetaType> _VETA;
        
        /// <summary>An optional minOccurs=0 subelement SUBELEMENT.</summary>
        [FieldAttribute(Optional=true, NodeUri="_lvsvnType:VETA", Label="VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMemberAttribute(Name="VETA")]
        [XmlElement(ElementName="VETA")]
        public BindingList<lvsvnVetaType> VETA {
            get {
                return this._VETA;
            }
            set {
                // Assigning the same reference is a no-op with no notification. A new list has all
                // current items re-parented. Its ListChanged handler re-parents each added
                // non-null item and forwards a "VETA" notification for every kind of list change,
                // including removals and resets. A null list gets no handler.
                if ((value != this._VETA)) {
                    this._VETA = value;
                    if ((value != null)) {
                        foreach (var x in value) x.__Parent = this;
                        value.ListChanged += (sender, e) => {
                            if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null) {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("VETA"));
                        };
                    }
                    // CallerMemberName supplies "VETA" as the property name here.
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_gen;
        
        /// <summary>A required attribute ATTRIBUTE.</summary>
        [FieldAttribute(Required=true, Optional=false, NodeUri="_lvsvnType:dat_gen", Label="dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMemberAttribute(Name="dat_gen")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen {
            get {
                return this._dat_gen;
            }
            set {
                // Nullable != is lifted, so changing from null to a value or back counts as a
                // change. Notification fires only when the stored value actually differs.
                if ((value != this._dat_gen)) {
                    this._dat_gen = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Time> _cas_gen;
        
        /// <summary>A required attribute ATTRIBUTE.</summary>
        [FieldAttribute(Required=true, Optional=false, NodeUri="_lvsvnType:cas_gen", Label="cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMemberAttribute(Name="cas_gen")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen {
            get {
                return this._cas_gen;
            }
            set {
                if ((value != this._cas_gen)) {
                    this._cas_gen = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        protected string _ver_nclp;
        
        /// <summary>A required attribute ATTRIBUTE.</summary>
        [FieldAttribute(Required=true, Optional=false, NodeUri="_lvsvnType:ver_nclp", Label="ver_nclp", MinLength=1, MaxLength=8, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [XmlAttribute(AttributeName="ver_nclp")]
        [MaxLength(8)]
        [DataMemberAttribute(Name="ver_nclp")]
        public string ver_nclp {
            get {
                return this._ver_nclp;
            }
            set {
                // The string inequality compares contents, so assigning an equal string raises no
                // PropertyChanged.
                if ((value != this._ver_nclp)) {
                    this._ver_nclp = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        protected string _ver_ds;
        
        /// <summary>A required attribute ATTRIBUTE.</summary>
        [FieldAttribute(Required=true, Optional=false, NodeUri="_lvsvnType:ver_ds", Label="ver_ds", MinLength=1, MaxLength=8, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [XmlAttribute(AttributeName="ver_ds")]
        [MaxLength(8)]
        [DataMemberAttribute(Name="ver_ds")]
        public string ver_ds {
            get {
                return this._ver_ds;
            }
            set {
                if ((value != this._ver_ds)) {
                    this._ver_ds = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        protected string _uzivatel;
        
        /// <summary>An optional attribute ATTRIBUTE.</summary>
        [FieldAttribute(Optional=true, NodeUri="_lvsvnType:uzivatel", Label="uzivatel", MinLength=1, MaxLength=50, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [XmlAttribute(AttributeName="uzivatel")]
        [MaxLength(50)]
        [DataMemberAttribute(Name="uzivatel")]
        public string uzivatel {
            get {
                return this._uzivatel;
            }
            set {
                if ((value != this._uzivatel)) {
                    this._uzivatel = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        protected string _cis_klic;
        
        /// <summary>An optional attribute ATTRIBUTE.</summary>
        [FieldAttribute(Optional=true, NodeUri="_lvsvnType:cis_klic", Label="cis_klic", MinLength=1, MaxLength=50, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [XmlAttribute(AttributeName="cis_klic")]
        [MaxLength(50)]
        [DataMemberAttribute(Name="cis_klic")]
        public string cis_klic {
            get {
                return this._cis_klic;
            }
            set {
                if ((value != this._cis_klic)) {
                    this._cis_klic = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        protected string _e_vsid;
        
        /// <summary>An optional attribute ATTRIBUTE.</summary>
        [FieldAttribute(Optional=true, NodeUri="_lvsvnType:e_vsid", Label="e_vsid", MinLength=1, MaxLength=80, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [XmlAttribute(AttributeName="e_vsid")]
        [MaxLength(80)]
        [DataMemberAttribute(Name="e_vsid")]
        public string e_vsid {
            get {
                return this._e_vsid;
            }
            set {
                if ((value != this._e_vsid)) {
                    this._e_vsid = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        protected string _e_vsname;
        
        /// <summary>An optional attribute ATTRIBUTE.</summary>
        [FieldAttribute(Optional=true, NodeUri="_lvsvnType:e_vsname", Label="e_vsname", MinLength=1, MaxLength=80, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [XmlAttribute(AttributeName="e_vsname")]
        [MaxLength(80)]
        [DataMemberAttribute(Name="e_vsname")]
        public string e_vsname {
            get {
                return this._e_vsname;
            }
            set {
                if ((value != this._e_vsname)) {
                    this._e_vsname = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        protected string _e_vsverid;
        
        /// <summary>An optional attribute ATTRIBUTE.</summary>
        [FieldAttribute(Optional=true, NodeUri="_lvsvnType:e_vsverid", Label="e_vsverid", MinLength=1, MaxLength=80, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [XmlAttribute(AttributeName="e_vsverid")]
        [MaxLength(80)]
        [DataMemberAttribute(Name="e_vsverid")]
        public string e_vsverid {
            get {
                return this._e_vsverid;
            }
            set {
                if ((value != this._e_vsverid)) {
                    this._e_vsverid = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// A containing object sets this link, in the same way this class's VETA setter sets it on
        /// its items. Setting it raises no change notification.
        /// </summary>
        private object _Parent;
        
        /// <summary>A helper [NotMapped] object providing a link to the parent object.</summary>
        [FieldAttribute(Required=true, Optional=false, NodeUri="_lvsvnType:__Parent")]
        [XmlIgnore()]
        [NotMapped()]
        [DataMemberAttribute(Name="__Parent")]
        [XmlElement(ElementName="__Parent")]
        public object __Parent {
            get {
                return this._Parent;
            }
            set {
                this._Parent = value;
            }
        }
        
        public _lvsvnType CopyTo(_lvsvnType dest, MappingContext ctx) {
            // When the context's Add returns false, dest is returned untouched. This stops
            // repeated copying when the same destination is reached again.
            if (!ctx.DestInstances.Add(dest)) return dest;
            this.CopyToAtomic(dest);
            // VETA is copied only when the source list has items, so a null or empty source leaves
            // dest.VETA as it was. Each item is copied into the instance the context supplies for
            // it, and ToBindingList builds the new list that the setter then wires to dest.
            if (this.VETA != null && this.VETA.Any()) dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<lvsvnVetaType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            // The fresh MappingContext starts with no recorded destinations, so the whole graph
            // under this instance is copied.
            return this.CopyTo(new _lvsvnType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies the nine scalar attributes through the setters, so dest raises PropertyChanged
        /// for each one that differs. VETA is left to CopyTo.
        /// </summary>
        public _lvsvnType CopyToAtomic(_lvsvnType dest) {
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
        
        #region Keys validation
        
        /// <summary>
        /// Checks two directions against DataProvider.CiselnikDs.LVSVN.VETA. First, each of the
        /// eight listed keys must appear as some item's klic. Second, each item's klic must pass
        /// ku_z_labType.ValidateStav_vys. Mismatches only go to Trace, and nothing is thrown or
        /// returned.
        /// </summary>
        public static void ValidateKeys() {
            foreach (var key in new string[] { "R", "N", "A", "D", "Z", "K", "P", "E" } ) {
                if (!DataProvider.CiselnikDs.LVSVN.VETA.ContainsValue(key, o => o.klic)) System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:stav_vys: key '" + key + "' from enumeration not found in LVSVN.klic");
            }
            var obj = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType();
            foreach (var o in DataProvider.CiselnikDs.LVSVN.VETA) {
                obj.stav_vys = o.klic;
                // A fresh context per item keeps violations from accumulating, so each trace line
                // lists only the current key's problems.
                var ctx = new ValidationContext();
                obj.ValidateStav_vys(ctx);
                if (ctx.Violations.Any()) System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:stav_vys: " + ctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ") + " (LVSVN.klic: " + o.klic + ")");
            }
        }
        
        #endregion
        
        public override string ToString() {
            // Each part becomes "" when null through the + "" concatenation, and empty parts are
            // dropped before joining. For example, with ver_nclp "A", ver_ds "B", an empty VETA
            // and everything else null, the result is "A, B".
            var parts = new [] {
                (this.VETA == null ? "" : this.VETA.Select(o => o + "").Join(", ")),
                (this.dat_gen + ""),
                (this.cas_gen + ""),
                (this.ver_nclp + ""),
                (this.ver_ds + ""),
                (this.uzivatel + ""),
                (this.cis_klic + ""),
                (this.e_vsid + ""),
                (this.e_vsname + ""),
                (this.e_vsverid + "")}.Where(o => o != "");
            return parts.Join(", ");
        }
        
        /// <summary>
        /// Missing arguments default to a new context and a root node named after the type. If this
        /// object is already mapped, its existing node's children are copied into _n instead of
        /// rebuilding, which stops endless recursion on cyclic references. The object is registered
        /// before its children are added, so a child referring back reaches that early return.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "_lvsvnType" };
            obvaRel.Xsd.Node newNode;
            if (ctx.TryGetNode(this, out newNode)) {
                _n.AddChildrenFromTypeNode(newNode);
                return _n;
            }
            ctx.AddNode(this, _n);
            
            // Required attributes are always added, even when null, in which case Value is "".
            // Optional ones below are added only when non-null.
            _n.Add(new obvaRel.Xsd.Node() { Name = "dat_gen", Label = "dat_gen", Value = this.dat_gen + "", ValueObj = this.dat_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node() { Name = "cas_gen", Label = "cas_gen", Value = this.cas_gen + "", ValueObj = this.cas_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node() { Name = "ver_nclp", Label = "ver_nclp", Value = this.ver_nclp + "", ValueObj = this.ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node() { Name = "ver_ds", Label = "ver_ds", Value = this.ver_ds + "", ValueObj = this.ver_ds, MinOccurs = 1, MaxOccurs = 1 });
            if (this.uzivatel != null) _n.Add(new obvaRel.Xsd.Node() { Name = "uzivatel", Label = "uzivatel", Value = this.uzivatel + "", ValueObj = this.uzivatel, MinOccurs = 0, MaxOccurs = 1 });
            if (this.cis_klic != null) _n.Add(new obvaRel.Xsd.Node() { Name = "cis_klic", Label = "cis_klic", Value = this.cis_klic + "", ValueObj = this.cis_klic, MinOccurs = 0, MaxOccurs = 1 });
            if (this.e_vsid != null) _n.Add(new obvaRel.Xsd.Node() { Name = "e_vsid", Label = "e_vsid", Value = this.e_vsid + "", ValueObj = this.e_vsid, MinOccurs = 0, MaxOccurs = 1 });
            if (this.e_vsname != null) _n.Add(new obvaRel.Xsd.Node() { Name = "e_vsname", Label = "e_vsname", Value = this.e_vsname + "", ValueObj = this.e_vsname, MinOccurs = 0, MaxOccurs = 1 });
            if (this.e_vsverid != null) _n.Add(new obvaRel.Xsd.Node() { Name = "e_vsverid", Label = "e_vsverid", Value = this.e_vsverid + "", ValueObj = this.e_vsverid, MinOccurs = 0, MaxOccurs = 1 });
            if (VETA != null) {
                var iVETA = 0;
                // OfType skips null items and items that do not implement ITree. The index counts
                // only the items it yields, starting at 0.
                foreach (var child in VETA.OfType<obvaRel.Xsd.ITree>()) {
                    
                    _n.Add(child.ToNode(new obvaRel.Xsd.Node() { Name = "VETA", Label = "VETA", ValueObj = child, Index = iVETA, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                
                    iVETA++;
                }
            }
            // ValueObj is set last so the node points back at this object whichever branch built
            // it.
            _n.ValueObj = this;
            return _n;
        }
    }
}
