/*
 * Holds one schema-defined XML element with nine attributes (nullable Date and Time values plus
 * seven strings) and a BindingList of lvtzdcunVetaType children. It converts that element to and
 * from XML, validation results, change actions, copies and a generic Node tree. Every static
 * Deserialize overload ends in the XmlReaderEx version, and output goes through Serialize or
 * SerializeAsElement. Validate checks required attributes and string lengths, GetActions diffs two
 * instances into DocumentAction lists, and ProcessDocumentAction applies such an action back by
 * its path. The ten data property setters skip unchanged values and raise notifications, and the
 * VETA setter keeps each child's __Parent pointing at this object.
 */
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4 {
    [System.Runtime.Serialization.DataContractAttribute(Name="_lvtzdcunType", Namespace="")]
    [obvaRel.Util.FieldAttribute(NodeUri="_lvtzdcunType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public class _lvtzdcunType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<_lvtzdcunType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        /// <summary>
        /// Starts with an empty VETA list, so a default-constructed instance never has a null VETA.
        /// InitDefaults runs after the list exists, so an override can already use it.
        /// </summary>
        public _lvtzdcunType() {
            VETA = new System.ComponentModel.BindingList<lvtzdcunVetaType>();
            InitDefaults();
        }
        /// <summary>
        /// Leaves VETA and every other field null. GetActions uses this form with false to get a
        /// blank old version, so every non-null field of the new version shows up as a change.
        /// </summary>
        public _lvtzdcunType(bool initDefaults) {
            if(initDefaults) InitDefaults();
        }
        /// <summary>
        /// Empty hook. Because the constructors call it, an override in a derived class runs before
        /// that class's own constructor body.
        /// </summary>
        public virtual void InitDefaults() {
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The property name defaults to the calling member's name. NotifyListener is always called
        /// with the same name after the PropertyChanged attempt.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            // A handler that throws is written to Trace and swallowed. One failing subscriber
            // therefore cannot abort the setter that called this, and NotifyListener below still
            // runs.
            try
            {
                if(PropertyChanged != null)
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            } catch(System.Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        /// <summary> Serializace objektu do System.Xml.XmlWriter. </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // All nine attributes are written before any VETA element because an XmlWriter accepts
            // attributes only while the start tag is still open. Moving a WriteAttribute below the
            // loop would fail. Date and Time values are turned into text by XmlConvertAtomic.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.e_vsid, "e_vsid", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.e_vsname, "e_vsname", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.e_vsverid, "e_vsverid", "");
            // A null list writes no VETA elements. Otherwise each item becomes its own VETA
            // element, in list order.
            if(this.VETA != null) {
                #pragma warning disable 252, 253
                // The loop variable is typed as INativeSerializable, so each list item is cast to
                // that interface as it is enumerated.
                foreach(obvaRel.Util.INativeSerializable item1 in this.VETA)
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item1, "VETA", "");
                #pragma warning restore 252, 253
            }
        }
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            // Uses the class name as the element name in the empty namespace. That matches
            // CanDeserialize when it is called with the same name and namespace.
            xw.WriteStartElement("_lvtzdcunType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary> Deserializace objektu z obvaRel.Xsd.XmlReaderEx. </summary>
        public static _lvtzdcunType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // The parameterless constructor is used, so o.VETA starts as an empty list and stays
            // that way when the element has no content.
            _lvtzdcunType o = new _lvtzdcunType();
            // Each attribute is read only if present, and its parsing runs inside xr.Try together
            // with the schema file and position of that attribute. An absent attribute leaves its
            // field null, and Validate later reports that for the required ones.
            if(xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            if(xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            if(xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            if(xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            if(xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            if(xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            if(xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            if(xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            if(xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            // Moves the reader from the last attribute back to the element node. IsEmptyElement
            // below must be asked on the element, since on an attribute node it reads false.
            xr.MoveToElement();
            if(!xr.IsEmptyElement)
            {
            #region Parse elem. content:
                // depth is the element's own level. The recovery loop below reads until the reader
                // is back at this level, which is the element's end tag.
                int depth = xr.Depth;
                // ObjectParsingStart is called once the attributes are set, in both branches. It
                // is paired with ObjectParsingEnd after the reader has moved past the element.
                xr.ObjectParsingStart(o);
                // Steps from the start tag to the first child node.
                xr.Read();
                System.ComponentModel.BindingList<lvtzdcunVetaType> VETAcol = new System.ComponentModel.BindingList<lvtzdcunVetaType>();
                // Collects consecutive VETA children. The loop stops at the first node that is not
                // a VETA element in the empty namespace.
                while(lvtzdcunVetaType.CanDeserialize(xr, "VETA", "")) {
                    VETAcol.Add(lvtzdcunVetaType.Deserialize(xr));
                }
                // The new list goes through the VETA setter, which sets each item's __Parent and
                // hooks ListChanged.
                o.VETA = VETAcol;
                // Anything other than the closing tag, such as an unknown child element or text,
                // is recorded as an UnexpectedNodeException rather than thrown. The reader then
                // skips forward to the end tag at the saved depth. Example: in
                // <_lvtzdcunType><x/></_lvtzdcunType> the loop above adds nothing and the reader
                // stops at x. One error is added, and the skip loop ends on the closing tag.
                if(xr.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    obvaRel.Xsd.UnexpectedNodeException __ex = new obvaRel.Xsd.UnexpectedNodeException(xr);
                    __ex.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd";
                    __ex.XsdLineNr = 589;
                    xr.AddException(__ex);
                    while(xr.Read() && xr.Depth != depth) { }
                }
            #endregion // Parse elem. content.
            }
            else xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the empty element, leaving the reader on whatever
            // follows for the caller.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Reads a whole document whose root is this element. path is passed on to
        /// XmlReaderEx.Create.
        /// </summary>
        public static _lvtzdcunType Deserialize(System.IO.Stream sr, string path = null) {
            using(obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
            {
                _lvtzdcunType o = null;
                try {
                    // Any exception from parsing is added to the reader's error list instead of
                    // escaping. It is then raised together with the recorded errors at one point
                    // below.
                    o = Deserialize(xr);
                    // Content left unread after the root element is recorded as a
                    // NotFullyParsedException.
                    if(!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch(System.Exception e) { xr.AddException(e); }
                // Collected errors are raised here, so o is returned only when this call does not
                // throw.
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public static _lvtzdcunType Deserialize(string s)
        {
            // Encodes the text as UTF-8 bytes and parses them as a stream, with no path.
            return _lvtzdcunType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        public static _lvtzdcunType DeserializeFromFile(string path)
        {
            // The file path is not passed on, so errors from this overload carry no path.
            using(var stream = System.IO.File.OpenRead(path))
            {
                return _lvtzdcunType.Deserialize(stream);
            }
        }

        public static async System.Threading.Tasks.Task<_lvtzdcunType> DeserializeFromFileAsync(string path)
        {
            using(var memStream = new System.IO.MemoryStream())
            using(var fileStream = System.IO.File.OpenRead(path))
            {
                // The file is read into memory asynchronously. Only the parse itself runs
                // synchronously, on the buffered bytes.
                await fileStream.CopyToAsync(memStream);
                // Rewinds to the start. After CopyToAsync the position is at the end, and the
                // parser would see no data.
                memStream.Position = 0;
                return _lvtzdcunType.Deserialize(memStream);
            }
        }
        
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            // True only when the reader is on an element start node with that local name and
            // namespace. End tags and other node types with the same name return false.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        /// <summary> Validace dat. </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // When calledFromDerived is true, both this OnBeforeValidate hook and the ctx.Validate
            // call at the end are skipped.
            if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            // For anonymous validation, the caller's index is replaced by a per-context counter
            // and the path gains an lvtzdcun step with a one-based index. Example: path "doc" and
            // counter value 0 give "doc/lvtzdcun[1]", and a null path gives "lvtzdcun[1]".
            if(anonymous) {
                index = ctx.GetCountOfElementAndIncrement("lvtzdcun");
                path = (path == null ? "" : path + "/") + "lvtzdcun" + (index.HasValue ? "["+(index + 1)+"]" : "");
            }
            // The list is checked before the attributes, so its violations are reported first.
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
            if(!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        /// <summary>
        /// Each item is validated with a one-based VETA[n] step appended to path, anonymous set to
        /// false and the zero-based index passed along. A null or empty list reports nothing, so
        /// zero VETA elements is valid here.
        /// </summary>
        public void ValidateVETA(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if(this.VETA != null && Enumerable.Count<lvtzdcunVetaType>(this.VETA) > 0) {
                int index = 0;
                foreach(var item1 in this.VETA)
                {
                    item1.Validate(ctx, (path == null ? "" : path + "/") + "VETA[" + (index+1) + "]", false, false, index);
                    index = index+1;
                }
                    
            }
        }
        public void ValidateDat_gen(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if(this.dat_gen != null) {
            } else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 869 });
        }
        public void ValidateCas_gen(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if(this.cas_gen != null) {
            } else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 870 });
        }
        /// <summary>
        /// ver_nclp is required and must be 1 to 8 characters. Null gives a Required violation, ""
        /// gives MinLength with actual length 0, and a 9-character value gives MaxLength with 9.
        /// </summary>
        public void ValidateVer_nclp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if(this.ver_nclp != null) {
                if(this.ver_nclp.Length < 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
                if(this.ver_nclp.Length > 8)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
            } else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
        }
        /// <summary>
        /// Same rule as ver_nclp: required, 1 to 8 characters.
        /// </summary>
        public void ValidateVer_ds(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if(this.ver_ds != null) {
                if(this.ver_ds.Length < 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MinLength", "1", this.ver_ds.Length, this.ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
                if(this.ver_ds.Length > 8)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", this.ver_ds.Length, this.ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
            } else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
        }
        /// <summary>
        /// Optional: null passes, but an empty string still fails MinLength, and more than 50
        /// characters fails MaxLength.
        /// </summary>
        public void ValidateUzivatel(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if(this.uzivatel != null) {
                if(this.uzivatel.Length < 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MinLength", "1", this.uzivatel.Length, this.uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873 });
                if(this.uzivatel.Length > 50)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", this.uzivatel.Length, this.uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873 });
            }
        }
        /// <summary>
        /// Same optional 1 to 50 character rule as uzivatel.
        /// </summary>
        public void ValidateCis_klic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if(this.cis_klic != null) {
                if(this.cis_klic.Length < 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MinLength", "1", this.cis_klic.Length, this.cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874 });
                if(this.cis_klic.Length > 50)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", this.cis_klic.Length, this.cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874 });
            }
        }
        /// <summary>
        /// Optional, 1 to 80 characters. e_vsname and e_vsverid below follow the same rule.
        /// </summary>
        public void ValidateE_vsid(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if(this.e_vsid != null) {
                if(this.e_vsid.Length < 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsid]", "MinLength", "1", this.e_vsid.Length, this.e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875 });
                if(this.e_vsid.Length > 80)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", this.e_vsid.Length, this.e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875 });
            }
        }
        public void ValidateE_vsname(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if(this.e_vsname != null) {
                if(this.e_vsname.Length < 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsname]", "MinLength", "1", this.e_vsname.Length, this.e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876 });
                if(this.e_vsname.Length > 80)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", this.e_vsname.Length, this.e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876 });
            }
        }
        public void ValidateE_vsverid(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if(this.e_vsverid != null) {
                if(this.e_vsverid.Length < 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", this.e_vsverid.Length, this.e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877 });
                if(this.e_vsverid.Length > 80)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", this.e_vsverid.Length, this.e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877 });
            }
        }

        /// <summary>
        /// Held only in memory. XmlIgnore and NotMapped keep it out of XML serialization and Entity
        /// Framework mapping, and Serialize does not write it.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType __Block;
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get { return __Block; }
            set { __Block = value; }
        }
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // Created on first read and kept afterwards, so callers never get null. There is no
            // setter, so the instance can only be changed through its own members.
            get
            {
                if(this._AccessControl == null)
                    _AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                return this._AccessControl;
            }
        }
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            // Same lazy creation as AccessControl, but as a separate instance.
            get
            {
                if(this._AccessControlPrev == null)
                    _AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                return this._AccessControlPrev;
            }
        }
        
        /// <summary>
        /// Applies one change action to this object, choosing the target by comparing action.Path
        /// character by character. A null path is treated as "", and a path that matches no branch
        /// is ignored without error. Example: "cis_klic" matches the 'c' branch, then the length-8
        /// test, and sets cis_klic from the action's StringValue.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            string path = action.Path ?? "";
            if(path.Length == 4 && path[0] == 'V' && path[1] == 'E' && path[2] == 'T' && path[3] == 'A') {
                // insert appends the action's values to VETA. Any kind other than insert or delete
                // does nothing for VETA.
                if(action.ActionKind == "insert") {
                    this.VETA.AddRange(action.GetValues<lvtzdcunVetaType>());
                } else if(action.ActionKind == "delete") {
                    // delete takes the first previous value and removes the one list item whose
                    // GetActions against it yields no actions, meaning the item equal to it in
                    // content. Single throws InvalidOperationException when no item or more than
                    // one item matches.
                    var val = (lvtzdcunVetaType)action.PrevValue._choice_0.AnyValue[0];
                    var veta = this.VETA.Single(o => o.GetActions(new obvaRel.Xsd.ActionsContext(), val).Count == 0);
                    this.VETA.Remove(veta);
                }
            } else if(path.Length == 7 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n') {
                // Single-value paths replace the field through its property setter, so
                // PropertyChanged fires when the value differs.
                this.dat_gen = action.Value._choice_0.DateValue.Value;
            } else if(path.Length >= 1 && path[0] == 'c') {
                if(path.Length == 7 && path[1] == 'a' && path[2] == 's' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n') {
                    this.cas_gen = action.Value._choice_0.TimeValue.Value;
                } else if(path.Length == 8 && path[1] == 'i' && path[2] == 's' && path[3] == '_' && path[4] == 'k' && path[5] == 'l' && path[6] == 'i' && path[7] == 'c') {
                    this.cis_klic = action.Value._choice_0.StringValue;
                }
            } else if(path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_') {
                if(path.Length == 8 && path[4] == 'n' && path[5] == 'c' && path[6] == 'l' && path[7] == 'p') {
                    this.ver_nclp = action.Value._choice_0.StringValue;
                } else if(path.Length == 6 && path[4] == 'd' && path[5] == 's') {
                    this.ver_ds = action.Value._choice_0.StringValue;
                }
            } else if(path.Length == 8 && path[0] == 'u' && path[1] == 'z' && path[2] == 'i' && path[3] == 'v' && path[4] == 'a' && path[5] == 't' && path[6] == 'e' && path[7] == 'l') {
                this.uzivatel = action.Value._choice_0.StringValue;
            } else if(path.Length >= 4 && path[0] == 'e' && path[1] == '_' && path[2] == 'v' && path[3] == 's') {
                if(path.Length == 6 && path[4] == 'i' && path[5] == 'd') {
                    this.e_vsid = action.Value._choice_0.StringValue;
                } else if(path.Length == 8 && path[4] == 'n' && path[5] == 'a' && path[6] == 'm' && path[7] == 'e') {
                    this.e_vsname = action.Value._choice_0.StringValue;
                } else if(path.Length == 9 && path[4] == 'v' && path[5] == 'e' && path[6] == 'r' && path[7] == 'i' && path[8] == 'd') {
                    this.e_vsverid = action.Value._choice_0.StringValue;
                }
            }
        }
        /// <summary>
        /// Non-generic entry point. A value of another type makes the cast throw
        /// InvalidCastException, while null passes through as the creation case.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (_lvtzdcunType)newVersion);
        }
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, _lvtzdcunType newVersion)
        {
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            _lvtzdcunType oldVersion = this;
            // No new version means this object is being created. A create action is emitted,
            // followed by the diff from a blank instance (every field null) to this, so each
            // non-null field appears as an update.
            if(newVersion == null)
            {
                oldVersion = new _lvtzdcunType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            } else {
                // VETA items are compared first through AddObjectCollectionUpdate. Each attribute
                // is then compared with !=, and an update holding old and new values is added only
                // when they differ; strings compare by content. This order is the order of the
                // returned actions.
                actions.AddObjectCollectionUpdate(ctx, "VETA", oldVersion.VETA, newVersion.VETA);
                if(oldVersion.dat_gen != newVersion.dat_gen) actions.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
                if(oldVersion.cas_gen != newVersion.cas_gen) actions.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
                if(oldVersion.ver_nclp != newVersion.ver_nclp) actions.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
                if(oldVersion.ver_ds != newVersion.ver_ds) actions.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
                if(oldVersion.uzivatel != newVersion.uzivatel) actions.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
                if(oldVersion.cis_klic != newVersion.cis_klic) actions.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
                if(oldVersion.e_vsid != newVersion.e_vsid) actions.AddUpdate("e_vsid", oldVersion.e_vsid, newVersion.e_vsid);
                if(oldVersion.e_vsname != newVersion.e_vsname) actions.AddUpdate("e_vsname", oldVersion.e_vsname, newVersion.e_vsname);
                if(oldVersion.e_vsverid != newVersion.e_vsverid) actions.AddUpdate("e_vsverid", oldVersion.e_vsverid, newVersion.e_vsverid);
                return actions;
            }
        }
        /// <summary>
        /// Backing list. It is null when the instance was made with the bool constructor.
        /// </summary>
        protected System.ComponentModel.BindingList<lvtzdcunVetaType> _VETA;
        [System.Xml.Serialization.XmlElement(ElementName="VETA")]
        [obvaRel.Util.FieldAttribute(Label="VETA", Optional=true, NodeUri="_lvtzdcunType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="VETA")]
        public System.ComponentModel.BindingList<lvtzdcunVetaType> VETA {
            get {
                return this._VETA;
            }
            set {
                // Assigning the same list again returns early, so no second ListChanged handler is
                // attached and no notification is raised.
                if(ReferenceEquals(value, this._VETA)) return;
                this._VETA = value;
                if(value != null) {
                    // Every item already in the list gets this object as __Parent.
                    foreach(var item_1_1_1 in value)
                        item_1_1_1.__Parent = this;
                    // Later additions to the list also get __Parent set, skipping null items.
                    // Every list change, not only additions, is reported to the listener under the
                    // name VETA.
                    this.VETA.ListChanged += (object sender, System.ComponentModel.ListChangedEventArgs e) => {
                        if(e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)
                            if(value[e.NewIndex] != null)
                                value[e.NewIndex].__Parent = this;
                        this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("VETA"));
                    };
                }
                // Also raised when VETA is set to null.
                this.NotifyPropertyChanged("VETA");
            }
        }
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_gen;
        /// <summary> Datum generování </summary>
        [obvaRel.Util.FieldAttribute(Label="dat_gen", Required=true, Optional=false, NodeUri="_lvtzdcunType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="dat_gen")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen {
            get {
                return this._dat_gen;
            }
            set {
                // An unchanged value returns before the assignment, so no PropertyChanged is
                // raised. The other attribute setters below follow the same pattern.
                if(value == this._dat_gen) return;
                this._dat_gen = value;
                this.NotifyPropertyChanged("dat_gen");
            }
        }
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Time> _cas_gen;
        /// <summary> Čas generování </summary>
        [obvaRel.Util.FieldAttribute(Label="cas_gen", Required=true, Optional=false, NodeUri="_lvtzdcunType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="cas_gen")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen {
            get {
                return this._cas_gen;
            }
            set {
                if(value == this._cas_gen) return;
                this._cas_gen = value;
                this.NotifyPropertyChanged("cas_gen");
            }
        }
        protected string _ver_nclp;
        /// <summary>
        /// The 1 to 8 length rule is checked by ValidateVer_nclp, not by this setter, which accepts
        /// any string. The MaxLength attributes on the other string properties likewise leave the
        /// setters unrestricted.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [obvaRel.Util.FieldAttribute(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_lvtzdcunType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ver_nclp")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="ver_nclp")]
        public string ver_nclp {
            get {
                return this._ver_nclp;
            }
            set {
                if(value == this._ver_nclp) return;
                this._ver_nclp = value;
                this.NotifyPropertyChanged("ver_nclp");
            }
        }
        protected string _ver_ds;
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [obvaRel.Util.FieldAttribute(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_lvtzdcunType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ver_ds")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="ver_ds")]
        public string ver_ds {
            get {
                return this._ver_ds;
            }
            set {
                if(value == this._ver_ds) return;
                this._ver_ds = value;
                this.NotifyPropertyChanged("ver_ds");
            }
        }
        protected string _uzivatel;
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [obvaRel.Util.FieldAttribute(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_lvtzdcunType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="uzivatel")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="uzivatel")]
        public string uzivatel {
            get {
                return this._uzivatel;
            }
            set {
                if(value == this._uzivatel) return;
                this._uzivatel = value;
                this.NotifyPropertyChanged("uzivatel");
            }
        }
        protected string _cis_klic;
        /// <summary> Číslo klíče </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [obvaRel.Util.FieldAttribute(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_lvtzdcunType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="cis_klic")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="cis_klic")]
        public string cis_klic {
            get {
                return this._cis_klic;
            }
            set {
                if(value == this._cis_klic) return;
                this._cis_klic = value;
                this.NotifyPropertyChanged("cis_klic");
            }
        }
        protected string _e_vsid;
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [obvaRel.Util.FieldAttribute(Label="e_vsid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_lvtzdcunType:e_vsid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="e_vsid")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="e_vsid")]
        public string e_vsid {
            get {
                return this._e_vsid;
            }
            set {
                if(value == this._e_vsid) return;
                this._e_vsid = value;
                this.NotifyPropertyChanged("e_vsid");
            }
        }
        protected string _e_vsname;
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [obvaRel.Util.FieldAttribute(Label="e_vsname", MinLength=1, MaxLength=80, Optional=true, NodeUri="_lvtzdcunType:e_vsname", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="e_vsname")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="e_vsname")]
        public string e_vsname {
            get {
                return this._e_vsname;
            }
            set {
                if(value == this._e_vsname) return;
                this._e_vsname = value;
                this.NotifyPropertyChanged("e_vsname");
            }
        }
        protected string _e_vsverid;
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [obvaRel.Util.FieldAttribute(Label="e_vsverid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_lvtzdcunType:e_vsverid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="e_vsverid")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="e_vsverid")]
        public string e_vsverid {
            get {
                return this._e_vsverid;
            }
            set {
                if(value == this._e_vsverid) return;
                this._e_vsverid = value;
                this.NotifyPropertyChanged("e_vsverid");
            }
        }
        /// <summary>
        /// Plain storage with no notification. This class never reads it, and CopyTo and Clone do
        /// not copy it.
        /// </summary>
        private object _parent;
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="_lvtzdcunType:__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public object __Parent {
            get { return _parent; }
            set { _parent = value; }
        }
        /// <summary>
        /// Deep copy driven by ctx, whose DestInstances records each destination already filled. A
        /// second request for the same dest returns it unchanged, without copying again.
        /// </summary>
        public _lvtzdcunType CopyTo(_lvtzdcunType dest, MappingContext ctx)
        {
            if(!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            // VETA is replaced only when the source list has items, so a null or empty source list
            // leaves dest.VETA as it was. Each item is copied into the instance ctx.GetInstance
            // returns for it. The new list then goes through dest's VETA setter, so the copies get
            // dest as __Parent.
            if(this.VETA != null && this.VETA.Any()) dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<lvtzdcunVetaType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }
        public object Clone()
        {
            // Uses a fresh MappingContext for each call, so nothing is shared with earlier copies.
            // The new instance starts with its own empty VETA, which stays empty when the source
            // has no items.
            return this.CopyTo(new _lvtzdcunType(), new MappingContext());
        }
        /// <summary>
        /// Copies the nine attribute values only, leaving VETA, __Parent, Block and the access
        /// control objects untouched. Each assignment goes through dest's setters and may raise
        /// PropertyChanged.
        /// </summary>
        public _lvtzdcunType CopyToAtomic(_lvtzdcunType dest)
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
        public override string ToString() {
            // Empty parts are dropped before joining, and null nullables become "" through string
            // concatenation. Example: with VETA null, ver_nclp "a", ver_ds "b" and everything else
            // null, the result is "a, b".
            var lines = new[] {
                this.VETA == null ? "" : obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Select<lvtzdcunVetaType, string>(this.VETA, o => "" + o), ", ")
                , "" + this.dat_gen
                , "" + this.cas_gen
                , this.ver_nclp ?? ""
                , this.ver_ds ?? ""
                , this.uzivatel ?? ""
                , this.cis_klic ?? ""
                , this.e_vsid ?? ""
                , this.e_vsname ?? ""
                , this.e_vsverid ?? ""
            };
            return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where<string>(lines, o => o != ""), ", ");
        }
        /// <summary>
        /// Both arguments are optional and are created when missing, with the node named after the
        /// class.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if(_n == null) _n = new obvaRel.Xsd.Node { Name = "_lvtzdcunType" };
            obvaRel.Xsd.Node existing;
            // An object already mapped in ctx is not walked again; the existing node's children
            // are attached to _n instead. Otherwise the object is registered before its children
            // are added, so a child leading back to it finds that entry.
            if(ctx.TryGetNode(this, out existing))
            {
                _n.AddChildrenFromTypeNode(existing);
                return _n;
            } else ctx.AddNode(this, _n);
            // The four required attributes are always added, with an empty Value when null. The
            // five optional ones appear only when set.
            _n.Add(new obvaRel.Xsd.Node { Name = "dat_gen" , Label = "dat_gen", Value = "" + this.dat_gen, ValueObj = this.dat_gen, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node { Name = "cas_gen" , Label = "cas_gen", Value = "" + this.cas_gen, ValueObj = this.cas_gen, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node { Name = "ver_nclp" , Label = "ver_nclp", Value = this.ver_nclp ?? "", ValueObj = this.ver_nclp, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node { Name = "ver_ds" , Label = "ver_ds", Value = this.ver_ds ?? "", ValueObj = this.ver_ds, MinOccurs = 1, MaxOccurs = 1});
            if(this.uzivatel != null) _n.Add(new obvaRel.Xsd.Node { Name = "uzivatel" , Label = "uzivatel", Value = this.uzivatel ?? "", ValueObj = this.uzivatel, MinOccurs = 0, MaxOccurs = 1});
            if(this.cis_klic != null) _n.Add(new obvaRel.Xsd.Node { Name = "cis_klic" , Label = "cis_klic", Value = this.cis_klic ?? "", ValueObj = this.cis_klic, MinOccurs = 0, MaxOccurs = 1});
            if(this.e_vsid != null) _n.Add(new obvaRel.Xsd.Node { Name = "e_vsid" , Label = "e_vsid", Value = this.e_vsid ?? "", ValueObj = this.e_vsid, MinOccurs = 0, MaxOccurs = 1});
            if(this.e_vsname != null) _n.Add(new obvaRel.Xsd.Node { Name = "e_vsname" , Label = "e_vsname", Value = this.e_vsname ?? "", ValueObj = this.e_vsname, MinOccurs = 0, MaxOccurs = 1});
            if(this.e_vsverid != null) _n.Add(new obvaRel.Xsd.Node { Name = "e_vsverid" , Label = "e_vsverid", Value = this.e_vsverid ?? "", ValueObj = this.e_vsverid, MinOccurs = 0, MaxOccurs = 1});
            if(this.VETA != null) {
                int seqItemIndex2 = 0;
                // Only items implementing ITree become child nodes, and each carries a zero-based
                // Index counted over those items. The checked increment throws OverflowException
                // rather than wrapping, and the MaxOccurs value 2147483647 is int.MaxValue.
                foreach(var item_1_1_1 in this.VETA.OfType<obvaRel.Xsd.ITree>())
                {
                    _n.Add(item_1_1_1.ToNode(new obvaRel.Xsd.Node { Name = "VETA", Label = "VETA", ValueObj = item_1_1_1, Index = seqItemIndex2, MinOccurs = 0, MaxOccurs = 2147483647}, ctx));
                    seqItemIndex2 = checked((int)(seqItemIndex2+1));
                }
            }
            // ValueObj is set last, including on a caller-supplied _n, so the finished node points
            // at this object.
            _n.ValueObj = this;
            return _n;
        }
    }
}
