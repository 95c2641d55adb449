/*
 * Holds one XML element of this schema type: nine attributes plus a bindable list of VETA child
 * records. It serializes to XML, deserializes with error collection, validates against schema
 * length and required rules, and converts to a tree of Node objects. It also diffs two instances
 * into document actions and applies such actions back by path. Every property setter raises
 * PropertyChanged and notifies a listener. VETA items get their __Parent set to the owning
 * instance both when the list is assigned and when items are added later. CopyTo and ToNode share
 * a mapping context so that shared or cyclic references are visited only once.
 */
namespace Dasta4 {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Text;
    using System.Threading.Tasks;
    using System.Xml;
    using System.Xml.Serialization;

    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Util;
    using Dasta4;

    using NT = obvaRel.Xsd.AtomicTypes;
    using NI = obvaRel.Xsd.https___ezprava_net_xsd;

    using System.Runtime.CompilerServices;

    /// <summary>
    /// Serializable, validatable and versionable model of the element; the Field attribute ties the
    /// class to its schema node.
    /// </summary>
    [DataContract(Name = "_lozdvType", Namespace = "")]
    [Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri = "_lozdvType")]
    public class _lozdvType : INativeSerializable, IValidatable, IVersioned<_lozdvType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged and then always forwards the same event to NotifyListener. An
        /// exception thrown by a handler is written to Trace instead of propagating, so a failing
        /// subscriber cannot abort the setter that called this.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            try {
                if(PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            } catch(Exception ex) {
                Trace.WriteLine(ex.ToString());
            }

            // Runs outside the try block, so the listener is notified even when a PropertyChanged
            // handler threw.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }


        /// <summary>
        /// The default constructor starts VETA as an empty list and then runs InitDefaults. A
        /// freshly built instance therefore never has a null VETA.
        /// </summary>
        public _lozdvType() {
            // Goes through the VETA setter, which hooks ListChanged on the new list, so items
            // added later get their parent set.
            VETA = new System.ComponentModel.BindingList<Dasta4.lozdvVetaType>();
            InitDefaults();
        }

        /// <summary>
        /// Leaves VETA null and, when initDefaults is false, leaves all fields unset. GetActions
        /// relies on this to get a blank baseline to diff against.
        /// </summary>
        public _lozdvType(bool initDefaults) {
            if(initDefaults)
                InitDefaults();
        }

        /// <summary>
        /// Value initialization for optional fields. Must be implemented by followers.
        /// </summary>
        public virtual void InitDefaults() {
        }

        #region INativeSerializable Members

        /// <summary>
        /// Serialize as XML
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            // Attributes are written before any child element, because an XmlWriter accepts
            // attributes only while the start tag is still open.
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
            XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp", "");
            XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds", "");
            XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel", "");
            XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic", "");
            XmlUtil.WriteAttribute(xw, this.e_vsid, "e_vsid", "");
            XmlUtil.WriteAttribute(xw, this.e_vsname, "e_vsname", "");
            XmlUtil.WriteAttribute(xw, this.e_vsverid, "e_vsverid", "");
            // A null VETA writes no child elements at all. An empty list gives the same output.
            if (this.VETA != null) {
                foreach (var elem in this.VETA)
                {
                    // Each item is written as its own VETA element in the empty namespace, in list
                    // order.
                    XmlUtil.WriteSerializableElement(xw, elem, "VETA", "");
                }
            }
        }

        /// <summary>
        /// Serialize as XML element enclosed in <_lozdvType>...</_lozdvType>
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            // Writes the start tag named after the type itself and delegates the content to
            // Serialize; a derived override of Serialize is used here too.
            xw.WriteStartElement("_lozdvType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Deserialize _lozdvType from XmlReaderEx
        /// </summary>
        /// <remarks>
        /// Unexpected elements and missing element are logged into the XmlReaderEx.Exceptions collection (if not already present).
        /// </remarks>
        public static _lozdvType Deserialize(XmlReaderEx xr) {
            // Starts from the default constructor, so an element without VETA children still ends
            // up with an empty list rather than null.
            _lozdvType o = new _lozdvType();

            // Each attribute is read only if present. Its parse runs inside xr.Try together with
            // its schema location, so a bad value can be reported against the right schema node.
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            // Moves the reader back from the last attribute to the element itself. Without this,
            // IsEmptyElement and Depth below would describe an attribute.
            xr.MoveToElement();

            // A self-closing element has no content to read. It only gets the parsing-start
            // notification and keeps the empty VETA list.
            if (!xr.IsEmptyElement) 
            {
                // The element's own depth. Its matching end tag has the same depth, which the
                // recovery loop uses to stop.
                int currentDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                
                // Advances from the start tag to the first child node.
                xr.Read();

                // Items are gathered into a new list and assigned once, so the setter sets each
                // item's parent and hooks the list in a single step.
                var __l_veta = new System.ComponentModel.BindingList<Dasta4.lozdvVetaType>();
                // Loops while the current node is a VETA element in the empty namespace. Each
                // nested Deserialize consumes its element and leaves the reader on the next
                // sibling.
                while(lozdvVetaType.CanDeserialize(xr, "VETA", "")) {
                    __l_veta.Add(Dasta4.lozdvVetaType.Deserialize(xr));
                }
                o.VETA = __l_veta;

                // After the VETA run the reader should be on this element's end tag. Anything else
                // is an element the schema does not allow here.
                if(!(xr.NodeType == XmlNodeType.EndElement)) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 499 });
                    // Skips everything up to the end tag at the original depth. For example, with
                    // the element at depth 2, nested nodes at depth 3 and deeper are passed over
                    // until the closing tag at depth 2.
                    while(xr.Read() && xr.Depth != currentDepth) {}
                }
            }
            else
                xr.ObjectParsingStart(o);


            // Steps past the end tag, or past the self-closing element, so the caller's reader
            // sits on the next sibling.
            xr.Read();

            xr.ObjectParsingEnd(o);
            return o;
        }


        /// <summary>
        /// Entry point for a whole document. Errors from parsing are collected in the reader and
        /// raised together by ThrowExceptionsIfAny before the result is returned.
        /// </summary>
        public static _lozdvType Deserialize(Stream sr, string path = null) {
            using(var xr = XmlReaderEx.Create(sr, null, path)) {
                _lozdvType obj = null;
                try {
                    obj = _lozdvType.Deserialize(xr);
                    // Content left after the root element is recorded as a NotFullyParsedException
                    // rather than silently ignored.
                    if(!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch(Exception ex) {
                    // An exception escaping the parse is added to the same collection, so it is
                    // reported together with any earlier recorded problems.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return obj;
            }
        }

        /// <summary>
        /// Encodes the text as UTF-8 bytes and parses them through the stream overload.
        /// </summary>
        public static _lozdvType Deserialize(string s) {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        /// <summary>
        /// Parses straight from the opened file; the file stays open until parsing ends.
        /// </summary>
        public static _lozdvType DeserializeFromFile(string path) {
            using(var stream = File.OpenRead(path)) {
                return Deserialize(stream);
            }
        }

        /// <summary>
        /// Only the file read is asynchronous. The whole file is buffered in memory and then parsed
        /// synchronously.
        /// </summary>
        public static async Task<_lozdvType> DeserializeFromFileAsync(string path) {
            using(var msTmp = new MemoryStream()) {
                using(var fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(msTmp);
                }
                // CopyToAsync leaves the buffer positioned at its end. Without the rewind, the
                // reader would see an empty stream.
                msTmp.Position = 0;
                return _lozdvType.Deserialize(msTmp);
            }
        }
        

        /// <summary>
        /// True only when the reader is positioned on an element start with exactly this local name
        /// and namespace. Text, whitespace and end tags all return false.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        #endregion
        #region IValidatable Members

        /// <summary>
        /// Validates an object graph (instance of _lozdvType)
        /// </summary>
        /// <param name="ctx">Validation context which receives the result (validation violations) of validation process</param>
        /// <param name="path">Set to null, it is internally used for collecting the violation source path</param>
        /// <param name="anonymous">Set to true, it is internally used for collecting the violation source path</param>
        /// <param name="calledFromDerived"></param>
        /// <param name="index"></param>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // The before and after hooks run only for the outermost call. A derived class that
            // calls this with calledFromDerived set to true runs those hooks itself.
            if(!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            // An anonymous element takes its position from the context's counter and builds a
            // one-based path step. For example, path "a" with a counter value of 0 gives
            // "a/lozdv[1]"; a null path gives "lozdv[1]".
            if(anonymous) {
                index = ctx.GetCountOfElementAndIncrement("lozdv");
                path = (path == null ? "" : path + "/") + "lozdv" + (index == null ? "" : "[" + (index+1) + "]");
            }
            
            // Child records are validated before this element's own attributes, so their
            // violations come first in the context.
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

            if(!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// Each item gets an explicit one-based path step VETA[i+1] and is validated as
        /// non-anonymous with its zero-based index. For example, the second item under "a" gets
        /// "a/VETA[2]" and index 1.
        /// </summary>
        public void ValidateVETA(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.VETA != null && this.VETA.Count() > 0) {
                int i = 0;
                foreach (var itm in this.VETA) {
                    itm.Validate(ctx, (path == null ? "" : path + "/") + "VETA[" + (i+1) + "]", false, false, i);
                    i++;
                }
            }
        }

        /// <summary>
        /// dat_gen is required: a null value adds a Required violation and a present value has no
        /// further checks.
        /// </summary>
        public void ValidateDat_gen(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.dat_gen != null) {
            }
            else {
                ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 869 });
            }
        }

        /// <summary>
        /// cas_gen follows the same rule as dat_gen: only its presence is checked.
        /// </summary>
        public void ValidateCas_gen(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.cas_gen != null) {
            }
            else {
                ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 870 });
            }
        }

        /// <summary>
        /// Required and limited to 1 to 8 characters. Null gives Required, "" gives MinLength, and
        /// a 9-character string gives MaxLength.
        /// </summary>
        public void ValidateVer_nclp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.ver_nclp != null) {
                if (ver_nclp.Length < 1) {
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
                }
                if (ver_nclp.Length > 8) {
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
                }
            }
            else {
                ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
            }
        }

        /// <summary>
        /// Same rule as ver_nclp: required, with a length of 1 to 8.
        /// </summary>
        public void ValidateVer_ds(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.ver_ds != null) {
                if (ver_ds.Length < 1) {
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
                }
                if (ver_ds.Length > 8) {
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
                }
            }
            else {
                ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
            }
        }

        /// <summary>
        /// Optional, so null passes. A present value must have 1 to 50 characters, which means an
        /// empty string still fails MinLength.
        /// </summary>
        public void ValidateUzivatel(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.uzivatel != null) {
                if (uzivatel.Length < 1) {
                    ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873 });
                }
                if (uzivatel.Length > 50) {
                    ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873 });
                }
            }
        }

        /// <summary>
        /// Optional, with the same 1 to 50 character limits as uzivatel.
        /// </summary>
        public void ValidateCis_klic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.cis_klic != null) {
                if (cis_klic.Length < 1) {
                    ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874 });
                }
                if (cis_klic.Length > 50) {
                    ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874 });
                }
            }
        }

        /// <summary>
        /// Optional. A present value must have 1 to 80 characters.
        /// </summary>
        public void ValidateE_vsid(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.e_vsid != null) {
                if (e_vsid.Length < 1) {
                    ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", e_vsid.Length, e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875 });
                }
                if (e_vsid.Length > 80) {
                    ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", e_vsid.Length, e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875 });
                }
            }
        }

        /// <summary>
        /// Optional, with a length of 1 to 80, as for e_vsid.
        /// </summary>
        public void ValidateE_vsname(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.e_vsname != null) {
                if (e_vsname.Length < 1) {
                    ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", e_vsname.Length, e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876 });
                }
                if (e_vsname.Length > 80) {
                    ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", e_vsname.Length, e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876 });
                }
            }
        }

        /// <summary>
        /// Optional, with a length of 1 to 80, as for e_vsid.
        /// </summary>
        public void ValidateE_vsverid(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.e_vsverid != null) {
                if (e_vsverid.Length < 1) {
                    ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", e_vsverid.Length, e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877 });
                }
                if (e_vsverid.Length > 80) {
                    ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", e_vsverid.Length, e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877 });
                }
            }
        }

        #endregion

        #region IProcessActions Members

        /// <summary>
        /// Excluded from both database mapping and XML serialization; it is not part of the
        /// element's data.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [XmlIgnore]
        public NI.BlockType Block { get; set; }

        private NI.AccessControl _AccessControl;
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [XmlIgnore]
        public NI.AccessControl AccessControl {
            // Created on first read, so callers never get null.
            get { return _AccessControl ?? (_AccessControl = new NI.AccessControl()); }
        }

        private NI.AccessControl _AccessControlPrev;
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [XmlIgnore]
        public NI.AccessControl AccessControlPrev {
            // Lazily created in the same way as AccessControl; it is separate storage for a
            // previous access state.
            get { return _AccessControlPrev ?? (_AccessControlPrev = new NI.AccessControl()); }
        }

        /// <summary>
        /// Applies one document action by matching its path against fixed field names character by
        /// character. Names that share a first letter or prefix are grouped, and each candidate is
        /// then confirmed by its exact length. A null path is treated as empty. A path that matches
        /// no field, such as "VETA/x" or "ver_x", is silently ignored.
        /// </summary>
        public void ProcessDocumentAction(NI.DocumentActionType action) {
            var p = action.Path ?? "";
            if (p.Length == 4 &&
                p[0] == 'V' && p[1] == 'E' && p[2] == 'T' && p[3] == 'A') {
                if (action.ActionKind == "insert") {
                    // Inserted items pass through ListChanged, which sets their parent to this
                    // instance.
                    VETA.AddRange(action.GetValues<Dasta4.lozdvVetaType>());
                } else if (action.ActionKind == "update") {
                    // The target item is the one whose klic equals the action key, with a null
                    // klic treated as ""; the nested child blocks are applied to that item.
                    action.ChildBlocks.ApplyChanges<Dasta4.lozdvVetaType>(VETA.GetValue(action.Key, x => x.klic ?? ""));
                } else if (action.ActionKind == "delete") {
                    // Deletion finds the item by the same klic lookup as update and removes it
                    // from the list.
                    var itm = VETA.GetValue(action.Key, x => x.klic ?? "");
                    VETA.Remove(itm);
                }
            } else if (p.Length == 7 &&
                p[0] == 'd' && p[1] == 'a' && p[2] == 't' && p[3] == '_' && p[4] == 'g' && p[5] == 'e' && p[6] == 'n') {
                // Attribute actions take their new value from the first choice of the action
                // value. Date and time fields use its typed members, and the other fields use its
                // string value.
                this.dat_gen = action.Value._choice_0.DateValue.Value;
            } else if (p.Length >= 1 &&
                p[0] == 'c') {
                if (p.Length == 7 &&
                    p[1] == 'a' && p[2] == 's' && p[3] == '_' && p[4] == 'g' && p[5] == 'e' && p[6] == 'n') {
                    this.cas_gen = action.Value._choice_0.TimeValue.Value;
                } else if (p.Length == 8 &&
                    p[1] == 'i' && p[2] == 's' && p[3] == '_' && p[4] == 'k' && p[5] == 'l' && p[6] == 'i' && p[7] == 'c') {
                    this.cis_klic = action.Value._choice_0.StringValue;
                }
            } else if (p.Length >= 4 &&
                p[0] == 'v' && p[1] == 'e' && p[2] == 'r' && p[3] == '_') {
                if (p.Length == 8 &&
                    p[4] == 'n' && p[5] == 'c' && p[6] == 'l' && p[7] == 'p') {
                    this.ver_nclp = action.Value._choice_0.StringValue;
                } else if (p.Length == 6 &&
                    p[4] == 'd' && p[5] == 's') {
                    this.ver_ds = action.Value._choice_0.StringValue;
                }
            } else if (p.Length == 8 &&
                p[0] == 'u' && p[1] == 'z' && p[2] == 'i' && p[3] == 'v' && p[4] == 'a' && p[5] == 't' && p[6] == 'e' && p[7] == 'l') {
                this.uzivatel = action.Value._choice_0.StringValue;
            } else if (p.Length >= 4 &&
                p[0] == 'e' && p[1] == '_' && p[2] == 'v' && p[3] == 's') {
                if (p.Length == 6 &&
                    p[4] == 'i' && p[5] == 'd') {
                    this.e_vsid = action.Value._choice_0.StringValue;
                } else if (p.Length == 8 &&
                    p[4] == 'n' && p[5] == 'a' && p[6] == 'm' && p[7] == 'e') {
                    this.e_vsname = action.Value._choice_0.StringValue;
                } else if (p.Length == 9 &&
                    p[4] == 'v' && p[5] == 'e' && p[6] == 'r' && p[7] == 'i' && p[8] == 'd') {
                    this.e_vsverid = action.Value._choice_0.StringValue;
                }
            }
        }

        #endregion

        #region IVersioned Members

        /// <summary>
        /// Untyped entry point for the interface. A null argument stays null and goes down the
        /// creation path; any other type than _lozdvType makes the cast throw.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return GetActions(ctx, (_lozdvType)newVersion);
        }

        /// <summary>
        /// Lists the actions that turn this instance into newVersion. Collection changes come
        /// first, followed by one update for each attribute that differs.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, _lozdvType newVersion) {
            var ret = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var oldVersion = this;

            // With no new version, this instance counts as newly created. A create action is
            // emitted, then this is diffed against a blank instance so that each field already set
            // yields an update. For example, with only ver_ds = "4" set, the result is the create
            // action followed by an update of ver_ds from null to "4".
            if (newVersion == null) {
                // Built without defaults, so every field and VETA start out null.
                oldVersion = new _lozdvType(false);
                newVersion = this;

                ret.AddCreateAction(this);
                ret.AddRange(oldVersion.GetActions(ctx, newVersion));
                return ret;
            }

            // VETA items are matched between versions by klic, with null treated as "". Items are
            // therefore identified by key, not by position.
            ret.AddObjectCollectionUpdate(ctx, "VETA", oldVersion.VETA, newVersion.VETA, v => v.klic ?? "");
            // Each attribute is compared directly; one action is added per changed attribute,
            // carrying both the old and the new value.
            if(oldVersion.dat_gen != newVersion.dat_gen) 
                ret.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
            if(oldVersion.cas_gen != newVersion.cas_gen) 
                ret.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
            if(oldVersion.ver_nclp != newVersion.ver_nclp) 
                ret.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
            if(oldVersion.ver_ds != newVersion.ver_ds) 
                ret.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
            if(oldVersion.uzivatel != newVersion.uzivatel) 
                ret.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
            if(oldVersion.cis_klic != newVersion.cis_klic) 
                ret.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
            if(oldVersion.e_vsid != newVersion.e_vsid) 
                ret.AddUpdate("e_vsid", oldVersion.e_vsid, newVersion.e_vsid);
            if(oldVersion.e_vsname != newVersion.e_vsname) 
                ret.AddUpdate("e_vsname", oldVersion.e_vsname, newVersion.e_vsname);
            if(oldVersion.e_vsverid != newVersion.e_vsverid) 
                ret.AddUpdate("e_vsverid", oldVersion.e_vsverid, newVersion.e_vsverid);

           return ret;
        }

        #endregion

        /// <button nodeUri="_lozdvType:VETA"/>
        [DataMember(Name = "VETA")]
        [XmlElement(ElementName = "VETA")]
        [obvaRel.Util.Field(Label = "VETA", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri = "_lozdvType:VETA", Optional = true)]
        public System.ComponentModel.BindingList<Dasta4.lozdvVetaType> VETA {
            // Returns the stored list itself, so changes made through it notify as described in
            // the setter.
            get { return _VETA; }
            set {
                // Assigning the same list again does nothing. A different list, including null,
                // replaces the old one and raises a property change.
                if(value != _VETA) {
                    _VETA = value;
                    if (value != null) {
                        // Items already in the new list are given this instance as parent.
                        foreach (var itm in value)
                            itm.__Parent = this;
                        // Items added later get their parent set, and every kind of list change is
                        // forwarded to the listener under the name "VETA".
                        VETA.ListChanged += (sender, e) => {
                            // NewIndex points at the added item only for ItemAdded; the null check
                            // skips null entries.
                            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && VETA[e.NewIndex] != null) {
                                VETA[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("VETA"));
                        };
                    }
                    NotifyPropertyChanged("VETA");
                }
            }
        }
        /// <summary>
        /// Backing field for VETA; it is written directly only by the setter.
        /// </summary>
        protected System.ComponentModel.BindingList<Dasta4.lozdvVetaType> _VETA;

        /// <button nodeUri="_lozdvType:dat_gen"/>
        [DataMember(Name = "dat_gen")]
        [obvaRel.Util.Field(Label = "dat_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri = "_lozdvType:dat_gen", Required = true, Optional = false)]
        public Date? dat_gen {
            get { return _dat_gen; }
            set {
                // A value equal to the current one is ignored, so no notification is raised.
                if(value != _dat_gen) {                    
                    _dat_gen = value;
                    NotifyPropertyChanged("dat_gen");
                }
            }
        }
        /// <summary>
        /// Backing field for dat_gen; null means the required value has not been set.
        /// </summary>
        protected Date? _dat_gen;

        /// <button nodeUri="_lozdvType:cas_gen"/>
        [DataMember(Name = "cas_gen")]
        [obvaRel.Util.Field(Label = "cas_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri = "_lozdvType:cas_gen", Required = true, Optional = false)]
        public Time? cas_gen {
            get { return _cas_gen; }
            set {
                // Same change check and notification as dat_gen.
                if(value != _cas_gen) {                    
                    _cas_gen = value;
                    NotifyPropertyChanged("cas_gen");
                }
            }
        }
        /// <summary>
        /// Backing field for cas_gen; null fails validation because the value is required.
        /// </summary>
        protected Time? _cas_gen;

        /// <button nodeUri="_lozdvType:ver_nclp"/>
        [DataMember(Name = "ver_nclp")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "ver_nclp")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [obvaRel.Util.Field(Label = "ver_nclp", MinLength = 1, MaxLength = 8, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri = "_lozdvType:ver_nclp", Required = true, Optional = false)]
        public string ver_nclp {
            get { return _ver_nclp; }
            set {
                // Only a different string raises a notification; an equal value is ignored.
                if(value != _ver_nclp) {                    
                    _ver_nclp = value;
                    NotifyPropertyChanged("ver_nclp");
                }
            }
        }
        /// <summary>
        /// Backing field for ver_nclp; the limits of 1 to 8 characters are enforced only in
        /// ValidateVer_nclp, not here.
        /// </summary>
        protected string _ver_nclp;

        /// <button nodeUri="_lozdvType:ver_ds"/>
        [DataMember(Name = "ver_ds")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "ver_ds")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [obvaRel.Util.Field(Label = "ver_ds", MinLength = 1, MaxLength = 8, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri = "_lozdvType:ver_ds", Required = true, Optional = false)]
        public string ver_ds {
            get { return _ver_ds; }
            set {
                // Assignments are not checked against the length limits here; those are reported
                // only by ValidateVer_ds.
                if(value != _ver_ds) {                    
                    _ver_ds = value;
                    NotifyPropertyChanged("ver_ds");
                }
            }
        }
        /// <summary>
        /// Backing field for ver_ds.
        /// </summary>
        protected string _ver_ds;

        /// <button nodeUri="_lozdvType:uzivatel"/>
        [DataMember(Name = "uzivatel")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "uzivatel")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [obvaRel.Util.Field(Label = "uzivatel", MinLength = 1, MaxLength = 50, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri = "_lozdvType:uzivatel", Optional = true)]
        public string uzivatel {
            get { return _uzivatel; }
            set {
                // Null is a valid value here, because the field is optional.
                if(value != _uzivatel) {                    
                    _uzivatel = value;
                    NotifyPropertyChanged("uzivatel");
                }
            }
        }
        /// <summary>
        /// Backing field for uzivatel.
        /// </summary>
        protected string _uzivatel;

        /// <button nodeUri="_lozdvType:cis_klic"/>
        [DataMember(Name = "cis_klic")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "cis_klic")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [obvaRel.Util.Field(Label = "cis_klic", MinLength = 1, MaxLength = 50, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri = "_lozdvType:cis_klic", Optional = true)]
        public string cis_klic {
            get { return _cis_klic; }
            set {
                // Null is accepted, as for uzivatel.
                if(value != _cis_klic) {                    
                    _cis_klic = value;
                    NotifyPropertyChanged("cis_klic");
                }
            }
        }
        /// <summary>
        /// Backing field for cis_klic.
        /// </summary>
        protected string _cis_klic;

        /// <button nodeUri="_lozdvType:e_vsid"/>
        [DataMember(Name = "e_vsid")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsid")]
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [obvaRel.Util.Field(Label = "e_vsid", MinLength = 1, MaxLength = 80, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri = "_lozdvType:e_vsid", Optional = true)]
        public string e_vsid {
            get { return _e_vsid; }
            set {
                // An optional value; the limits of 1 to 80 characters apply only when it is
                // validated.
                if(value != _e_vsid) {                    
                    _e_vsid = value;
                    NotifyPropertyChanged("e_vsid");
                }
            }
        }
        /// <summary>
        /// Backing field for e_vsid.
        /// </summary>
        protected string _e_vsid;

        /// <button nodeUri="_lozdvType:e_vsname"/>
        [DataMember(Name = "e_vsname")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsname")]
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [obvaRel.Util.Field(Label = "e_vsname", MinLength = 1, MaxLength = 80, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri = "_lozdvType:e_vsname", Optional = true)]
        public string e_vsname {
            get { return _e_vsname; }
            set {
                // Same pattern as e_vsid.
                if(value != _e_vsname) {                    
                    _e_vsname = value;
                    NotifyPropertyChanged("e_vsname");
                }
            }
        }
        /// <summary>
        /// Backing field for e_vsname.
        /// </summary>
        protected string _e_vsname;

        /// <button nodeUri="_lozdvType:e_vsverid"/>
        [DataMember(Name = "e_vsverid")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsverid")]
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [obvaRel.Util.Field(Label = "e_vsverid", MinLength = 1, MaxLength = 80, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri = "_lozdvType:e_vsverid", Optional = true)]
        public string e_vsverid {
            get { return _e_vsverid; }
            set {
                // Same pattern as e_vsid.
                if(value != _e_vsverid) {                    
                    _e_vsverid = value;
                    NotifyPropertyChanged("e_vsverid");
                }
            }
        }
        /// <summary>
        /// Backing field for e_vsverid.
        /// </summary>
        protected string _e_vsverid;

        /// <summary>
        /// Owner reference, set by a containing object in the way this class sets it on its VETA
        /// items. It is not copied by CopyToAtomic.
        /// </summary>
        [DataMember(Name = "__Parent")]
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [obvaRel.Util.Field(NodeUri = "_lozdvType:__Parent", Required = true, Optional = false)]
        [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
        public object __Parent { get; set; }

        /// <summary>
        /// Deep copy into dest. The context's DestInstances set stops a destination already being
        /// filled from being copied into again, which ends recursion on shared or cyclic graphs.
        /// </summary>
        public _lozdvType CopyTo(_lozdvType dest, MappingContext ctx) {
            if(!ctx.DestInstances.Add(dest))
                return dest;
            // Atomic fields are copied first; each assignment raises that field's notification on
            // dest.
            CopyToAtomic(dest);
            // VETA is replaced only when the source has items. A null or empty source leaves
            // dest.VETA as it was, for example the empty list from the default constructor.
            if (VETA != null && VETA.Any())
                dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<Dasta4.lozdvVetaType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Deep clone with a fresh mapping context. Copied VETA items get the clone as their parent
        /// through the VETA setter.
        /// </summary>
        public object Clone() {
            return CopyTo(new _lozdvType(), new MappingContext());
        }

        /// <summary>
        /// Copies atomic data from this to atomic data of dest. Ignores any nodes or elements.
        /// </summary>
        public _lozdvType CopyToAtomic(_lozdvType dest) {
            // Only the attributes are copied here; VETA and __Parent are left untouched.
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

        /// <summary>
        /// Static consistency check between the LOZDV code list and two fields of losType. It only
        /// writes findings to Trace and neither throws nor returns a result.
        /// </summary>
        public static void ValidateKeys() {
            string key;

            {
                // Each fixed enumeration key of urg_vysled must occur as a klic somewhere in the
                // code list.
                foreach (var en in new string[] { "T", "E", "B" }) {
                    key = en;
                    if (!DataProvider.CiselnikDs.LOZDV.VETA.ContainsValue(key, o => o.klic))
                        Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:urg_vysled: key '" + key + "' from enumeration not found in LOZDV.klic");

                }
            }
            {
                // The reverse check: every klic in the code list is assigned to urg_vysled on one
                // reused instance and validated alone. Any violation is traced along with that
                // klic.
                var o = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.losType();
                foreach (var itm in DataProvider.CiselnikDs.LOZDV.VETA) {
                    var en = itm;
                    o.urg_vysled = en.klic;
                    // A new context for each key, so violations found for one key do not carry
                    // over to the next.
                    var ctx = new obvaRel.Xsd.ValidationContext();
                    o.ValidateUrg_vysled(ctx);
                    if(ctx.Violations.Any())
                        Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:urg_vysled: " + ctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ") + " (LOZDV.klic: " + en.klic + ")");
                }
            }
            {
                // The same key-presence check as for urg_vysled, here for rut_vysled.
                foreach (var en in new string[] { "T", "E", "B" }) {
                    key = en;
                    if (!DataProvider.CiselnikDs.LOZDV.VETA.ContainsValue(key, o => o.klic))
                        Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:rut_vysled: key '" + key + "' from enumeration not found in LOZDV.klic");

                }
            }
            {
                // The same reverse check, validating each klic through rut_vysled.
                var o = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.losType();
                foreach (var itm in DataProvider.CiselnikDs.LOZDV.VETA) {
                    var en = itm;
                    o.rut_vysled = en.klic;
                    var ctx = new obvaRel.Xsd.ValidationContext();
                    o.ValidateRut_vysled(ctx);
                    if(ctx.Violations.Any())
                        Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:rut_vysled: " + ctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ") + " (LOZDV.klic: " + en.klic + ")");
                }
            }
        }

        /// <summary>
        /// Joins the non-empty parts with ", ". string.Concat turns a null date or time into "", so
        /// unset fields disappear. For example, with only ver_nclp = "1" and ver_ds = "2" set and
        /// VETA empty, the result is "1, 2".
        /// </summary>
        public override string ToString() {
            return new string[]{VETA == null ? "" : VETA.Select(o => string.Concat(o)).Join(", "), string.Concat(dat_gen), string.Concat(cas_gen), ver_nclp ?? "", ver_ds ?? "", uzivatel ?? "", cis_klic ?? "", e_vsid ?? "", e_vsname ?? "", e_vsverid ?? ""}.Where(o => o != "").Join(", ");
        }

        #region ITree Members
        
        /// <summary>
        /// Builds a display tree. When no node or context is given, a new root named after the type
        /// and a new mapping context are created.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "_lozdvType" };
            obvaRel.Xsd.Node n;

            // An instance already mapped in this context reuses the children of its earlier node
            // instead of walking it again. This keeps shared objects from being duplicated and
            // cycles from recursing forever.
            if (ctx.TryGetNode(this, out n)) {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            // Registered before its children are built, so a VETA item that refers back here finds
            // this node.
            ctx.AddNode(this, _n);
            // Required attributes always get a node with MinOccurs set to 1, even when their value
            // is null, in which case Value is "".
            _n.Add(new obvaRel.Xsd.Node() {
                Name = "dat_gen",
                Label = "dat_gen",
                Value = string.Concat(dat_gen),
                ValueObj = dat_gen,
                MinOccurs = 1,
                MaxOccurs = 1,
            });
            _n.Add(new obvaRel.Xsd.Node() {
                Name = "cas_gen",
                Label = "cas_gen",
                Value = string.Concat(cas_gen),
                ValueObj = cas_gen,
                MinOccurs = 1,
                MaxOccurs = 1,
            });
            _n.Add(new obvaRel.Xsd.Node() {
                Name = "ver_nclp",
                Label = "ver_nclp",
                Value = ver_nclp ?? "",
                ValueObj = ver_nclp,
                MinOccurs = 1,
                MaxOccurs = 1,
            });
            _n.Add(new obvaRel.Xsd.Node() {
                Name = "ver_ds",
                Label = "ver_ds",
                Value = ver_ds ?? "",
                ValueObj = ver_ds,
                MinOccurs = 1,
                MaxOccurs = 1,
            });
            // Optional attributes get a node only when set, with MinOccurs set to 0.
            if (uzivatel != null) _n.Add(new obvaRel.Xsd.Node() {
                Name = "uzivatel",
                Label = "uzivatel",
                Value = uzivatel ?? "",
                ValueObj = uzivatel,
                MinOccurs = 0,
                MaxOccurs = 1,
            });
            if (cis_klic != null) _n.Add(new obvaRel.Xsd.Node() {
                Name = "cis_klic",
                Label = "cis_klic",
                Value = cis_klic ?? "",
                ValueObj = cis_klic,
                MinOccurs = 0,
                MaxOccurs = 1,
            });
            if (e_vsid != null) _n.Add(new obvaRel.Xsd.Node() {
                Name = "e_vsid",
                Label = "e_vsid",
                Value = e_vsid ?? "",
                ValueObj = e_vsid,
                MinOccurs = 0,
                MaxOccurs = 1,
            });
            if (e_vsname != null) _n.Add(new obvaRel.Xsd.Node() {
                Name = "e_vsname",
                Label = "e_vsname",
                Value = e_vsname ?? "",
                ValueObj = e_vsname,
                MinOccurs = 0,
                MaxOccurs = 1,
            });
            if (e_vsverid != null) _n.Add(new obvaRel.Xsd.Node() {
                Name = "e_vsverid",
                Label = "e_vsverid",
                Value = e_vsverid ?? "",
                ValueObj = e_vsverid,
                MinOccurs = 0,
                MaxOccurs = 1,
            });
            // Each VETA item builds its own subtree under a node that carries its position and an
            // unbounded MaxOccurs.
            if (VETA != null) {
                int i = 0;
                // Only items that implement ITree are included, and Index counts only those, so it
                // can differ from the position in the list.
                foreach (var itm in VETA.OfType<ITree>()) {
                    _n.Add(itm.ToNode(new obvaRel.Xsd.Node() {
                        Name = "VETA",
                        Label = "VETA",
                        ValueObj = itm,
                        Index = i,
                        MinOccurs = 0,
                        MaxOccurs = int.MaxValue,
                    }, ctx));
                    i++;
                }
            }
            // Set last so the root node points back at this instance even when a caller supplied
            // it.
            _n.ValueObj = this;
            return _n;
        }
            
        #endregion
    }
}
