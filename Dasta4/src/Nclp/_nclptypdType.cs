/*
 * Models an XML element that carries six attributes and a list of VETA child elements, and
 * converts it to and from XML text, schema checks, change actions and a node tree. Deserialize
 * reads the attributes and then the VETA children, and Serialize writes them back in the same
 * order. The property setters raise change notifications and point each VETA item's __Parent back
 * at this object. GetActions compares two instances and produces actions that
 * ProcessDocumentAction can apply to another instance, matching VETA items by their klic. Validate
 * adds rule breaches to a ValidationContext instead of throwing.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.Nclp {
    /// <summary>
    /// Carries the contract and field metadata that name this type "_nclptypdType" in the empty
    /// namespace; the same name is used as the element name by SerializeAsElement and as the root
    /// node name by ToNode.
    /// </summary>
    [DataContract(Name="_nclptypdType", Namespace="")]
    [global::obvaRel.Util.Field(NodeUri = "_nclptypdType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
    public class _nclptypdType: global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<_nclptypdType>, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {
        #region PropertyChanged mechanism
        #region Fields
        /// <summary>
        /// Backing field for AccessControl; it stays null until the getter first reads it and
        /// creates it.
        /// </summary>
        private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        /// <summary>
        /// Holds the VETA list. Assign it only through the VETA property, whose setter sets parents
        /// and subscribes to the list's events.
        /// </summary>
        protected System.ComponentModel.BindingList<nclptypdVetaType> _VETA;
        /// <summary>
        /// Nullable so that a missing dat_gen attribute can be told apart from a set one;
        /// ValidateDat_gen reports null as Required.
        /// </summary>
        protected System.Nullable<global::obvaRel.Xsd.AtomicTypes.Date> _dat_gen;
        protected System.Nullable<global::obvaRel.Xsd.AtomicTypes.Time> _cas_gen;
        protected string _ver_nclp;
        protected string _ver_ds;
        protected string _uzivatel;
        protected string _cis_klic;
        #endregion Fields
        /// <summary>
        /// Creates an empty VETA list through the property setter, so the list-change handler is
        /// attached before any items are added.
        /// </summary>
        public _nclptypdType() {
            VETA = new System.ComponentModel.BindingList<nclptypdVetaType>();
            InitDefaults();
        }
        /// <summary>
        /// With false, VETA stays null and nothing else is set; GetActions uses this to build a
        /// blank baseline to compare against.
        /// </summary>
        public _nclptypdType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }
        public virtual void InitDefaults() {
        }
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// An exception thrown by any subscriber is caught and traced, so NotifyListener still runs
        /// after a failing handler.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "") {
            try {
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            } catch (Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        #endregion PropertyChanged mechanism
        #region Serialize/Deserialize

        /// <summary>
        /// Writes the attributes first and then one VETA element per item, because XML writers
        /// accept attributes only before any child content. The caller must already have opened the
        /// element.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
            XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
            XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp", "");
            XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds", "");
            XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel", "");
            XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic", "");
            if (this.VETA != null) foreach (var q in this.VETA) XmlUtil.WriteSerializableElement(xw, q, "VETA", "");
        }
        /// <summary>
        /// Wraps Serialize in a start and end tag named "_nclptypdType" with no namespace.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("_nclptypdType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader to be positioned on this object's start element. When the method
        /// returns, the reader has moved past the matching end tag, or past the element itself if
        /// it was empty.
        /// </summary>
        public static _nclptypdType Deserialize(XmlReaderEx xr) {
            var o = new _nclptypdType();
            // Each attribute is parsed inside xr.Try, which receives a schema location, so a bad
            // value is passed to the reader's error handling together with that location.
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = global::obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 428);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = global::obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 429);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 430);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 431);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 432);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 433);
            // Returns from the last attribute to the element node, so that IsEmptyElement and
            // Depth describe the element.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // Keeps the element's depth. Its end tag has the same depth, which lets the skip
                // loop below stop exactly there.
                int d1 = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Only consecutive VETA children at the start of the content are read. The first
                // child of any other kind ends the loop, and everything after it, including later
                // VETA elements, is skipped.
                var xVETA = new System.ComponentModel.BindingList<nclptypdVetaType>();
                while (nclptypdVetaType.CanDeserialize(xr, "VETA", "")) xVETA.Add(nclptypdVetaType.Deserialize(xr));
                o.VETA = xVETA;
                // Skips any content that was not consumed. For example, with an unknown child
                // after two VETA items, reading continues until the end tag at depth d1 is
                // reached.
                if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != d1);
            }
            else xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the self-closing element, so the caller's reader is
            // at the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>
        /// Errors from parsing and trailing content are collected on the reader and thrown together
        /// by ThrowExceptionsIfAny. The object is returned only if that call does not throw.
        /// </summary>
        public static _nclptypdType Deserialize(Stream sr, string path = null) {
            using (var xr = XmlReaderEx.Create(sr, null, path)) {
                _nclptypdType o = null;
                try {
                    o = Deserialize(xr);
                    // Any content left after the root element, such as a second top-level element,
                    // is recorded as a NotFullyParsedException instead of being ignored.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        /// <summary>
        /// Encodes the text as UTF-8 bytes and parses them through the stream overload.
        /// </summary>
        public static _nclptypdType Deserialize(string s) {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        public static _nclptypdType DeserializeFromFile(string path) {
            using (var sr = File.OpenRead(path)) {
                return Deserialize(sr);
            }
        }
        /// <summary>
        /// Copies the whole file into memory asynchronously and then parses the copy synchronously,
        /// so only the file read is awaited.
        /// </summary>
        public static async Task<_nclptypdType> DeserializeFromFileAsync(string path) {
            using (var ms = new MemoryStream()) {
                using (var sr = File.OpenRead(path)) {
                    await sr.CopyToAsync(ms);
                    ms.Position = 0;
                    return Deserialize(ms);
                }
            }
        }
        /// <summary>
        /// Matches only an element node whose namespace and local name both equal the given values,
        /// so text, whitespace or end tags return false.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        #endregion Serialize/Deserialize
        #region Validate
        /// <summary>
        /// With anonymous true, the path is extended by a per-context counter. For example, a null
        /// path and a counter value of 0 give "nclptypd[1]", and a path "root" with a counter value
        /// of 2 gives "root/nclptypd[3]". The before and after hooks on ctx are skipped when a
        /// derived type calls this method.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("nclptypd");
                path = (path == null ? "" : (path + "/")) + "nclptypd" + (index.HasValue ? "[" + (index + 1) + "]" : "");
            }
            ValidateVETA(ctx, path);
            ValidateDat_gen(ctx, path);
            ValidateCas_gen(ctx, path);
            ValidateVer_nclp(ctx, path);
            ValidateVer_ds(ctx, path);
            ValidateUzivatel(ctx, path);
            ValidateCis_klic(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        /// <summary>
        /// Validates each item as non-anonymous under a 1-based path segment, while passing a
        /// 0-based index. For example, the second item under "nclptypd[1]" gets the path
        /// "nclptypd[1]/VETA[2]" and index 1.
        /// </summary>
        public void ValidateVETA(ValidationContext ctx, string path = null) {
            if (this.VETA != null && this.VETA.Count() > 0) {
                int i = 0;
                foreach (var q in this.VETA) {
                    q.Validate(ctx, (path == null ? "" : (path + "/")) + "VETA" + "[" + (i + 1) + "]", false, false, i);
                    i++;
                }
            }
        }
        public void ValidateDat_gen(ValidationContext ctx, string path = null) {
            if (!dat_gen.HasValue) {
                ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", @"Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 428 });
            }
        }
        public void ValidateCas_gen(ValidationContext ctx, string path = null) {
            if (!cas_gen.HasValue) {
                ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", @"Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 429 });
            }
        }
        /// <summary>
        /// ver_nclp is required: null adds a Required breach, and a non-null value must have 1 to 8
        /// characters. For example, "" adds MinLength and a 9-character value adds MaxLength.
        /// </summary>
        public void ValidateVer_nclp(ValidationContext ctx, string path = null) {
            if (ver_nclp != null) {
                if (ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", @"MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 430 });
                if (ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", @"MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 430 });
            } else {
                ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", @"Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 430 });
            }
        }
        /// <summary>
        /// Applies the same rules as ver_nclp: required, with 1 to 8 characters.
        /// </summary>
        public void ValidateVer_ds(ValidationContext ctx, string path = null) {
            if (ver_ds != null) {
                if (ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", @"MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 431 });
                if (ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", @"MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 431 });
            } else {
                ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", @"Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 431 });
            }
        }
        /// <summary>
        /// Optional: null passes, and a set value must have 1 to 50 characters, so an empty string
        /// is reported.
        /// </summary>
        public void ValidateUzivatel(ValidationContext ctx, string path = null) {
            if (uzivatel != null) {
                if (uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", @"MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 432 });
                if (uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", @"MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 432 });
            }
        }
        /// <summary>
        /// Optional like uzivatel: null passes, and a set value must have 1 to 50 characters.
        /// </summary>
        public void ValidateCis_klic(ValidationContext ctx, string path = null) {
            if (cis_klic != null) {
                if (cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", @"MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 433 });
                if (cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", @"MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 433 });
            }
        }
        #endregion Validate

        #region IVersioned implementation
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // Created the first time it is read, so this getter never returns null; there is no
            // setter.
            get { return _AccessControl ?? (_AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
        }
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get { return _AccessControlPrev ?? (_AccessControlPrev = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
        }

        /// <summary>
        /// Matches the action path character by character. For example, "ver_ds" has length 6,
        /// starts with "ver_" and has 'd' and 's' at positions 4 and 5, so it sets ver_ds. A null
        /// path is treated as "", and an unmatched path changes nothing.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            string path = action.Path ?? "";
            if (path.Length == 4 && path[0] == 'V' && path[1] == 'E' && path[2] == 'T' && path[3] == 'A') {
                if (action.ActionKind == "insert") {
                    // For VETA, insert appends the action's values, while update and delete first
                    // find an item by the action key, comparing it with each item's klic, where
                    // null counts as "".
                    this.VETA.AddRange(action.GetValues<nclptypdVetaType>());
                } else if (action.ActionKind == "update") {
                    action.ChildBlocks.ApplyChanges<nclptypdVetaType>(this.VETA.GetValue<nclptypdVetaType, string>(action.Key, x => x.klic ?? ""));
                } else if (action.ActionKind == "delete") {
                    var toRemove = this.VETA.GetValue<nclptypdVetaType, string>(action.Key, x => x.klic ?? "");
                    this.VETA.Remove(toRemove);
                }
            } else if (path.Length == 7 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n') {
                // Reads the value as a Date through .Value, so the action must carry a date for a
                // dat_gen path.
                this.dat_gen = action.Value._choice_0.DateValue.Value;
            } else if (path.Length >= 1 && path[0] == 'c') {
                if (path.Length == 7 && path[1] == 'a' && path[2] == 's' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n') {
                    this.cas_gen = action.Value._choice_0.TimeValue.Value;
                } else if (path.Length == 8 && path[1] == 'i' && path[2] == 's' && path[3] == '_' && path[4] == 'k' && path[5] == 'l' && path[6] == 'i' && path[7] == 'c') {
                    this.cis_klic = action.Value._choice_0.StringValue;
                }
            } else if (path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_') {
                if (path.Length == 8 && path[4] == 'n' && path[5] == 'c' && path[6] == 'l' && path[7] == 'p') {
                    this.ver_nclp = action.Value._choice_0.StringValue;
                } else if (path.Length == 6 && path[4] == 'd' && path[5] == 's') {
                    this.ver_ds = action.Value._choice_0.StringValue;
                }
            } else if (path.Length == 8 && path[0] == 'u' && path[1] == 'z' && path[2] == 'i' && path[3] == 'v' && path[4] == 'a' && path[5] == 't' && path[6] == 'e' && path[7] == 'l') {
                this.uzivatel = action.Value._choice_0.StringValue;
            }
        }
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return GetActions(ctx, (_nclptypdType)newVersion);
        }
        /// <summary>
        /// Returns actions that turn this instance into newVersion. VETA items are compared as a
        /// collection keyed by klic, and each scalar attribute that differs gets one update holding
        /// the old and new values.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, _nclptypdType newVersion) {
            var _res = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var _this = this;
            // With no new version, the result is a create action followed by the differences
            // between a blank instance, whose VETA is null and whose fields are all unset, and
            // this object. For example, an object with only dat_gen and ver_nclp set produces
            // updates for those two fields. newVersion is non-null in the inner call, so this
            // branch does not run again.
            if (newVersion == null) {
                _this = new _nclptypdType(false);
                newVersion = this;
                _res.AddCreateAction(this);
                _res.AddRange(_this.GetActions(ctx, newVersion));
                return _res;
            }
            _res.AddObjectCollectionUpdate(ctx, "VETA", _this.VETA, newVersion.VETA, x => x.klic ?? "");
            // Nullable comparison is true when exactly one side is null or when both have
            // different values; string != compares contents, not references.
            if (_this.dat_gen != newVersion.dat_gen) _res.AddUpdate("dat_gen", _this.dat_gen, newVersion.dat_gen);
            if (_this.cas_gen != newVersion.cas_gen) _res.AddUpdate("cas_gen", _this.cas_gen, newVersion.cas_gen);
            if (_this.ver_nclp != newVersion.ver_nclp) _res.AddUpdate("ver_nclp", _this.ver_nclp, newVersion.ver_nclp);
            if (_this.ver_ds != newVersion.ver_ds) _res.AddUpdate("ver_ds", _this.ver_ds, newVersion.ver_ds);
            if (_this.uzivatel != newVersion.uzivatel) _res.AddUpdate("uzivatel", _this.uzivatel, newVersion.uzivatel);
            if (_this.cis_klic != newVersion.cis_klic) _res.AddUpdate("cis_klic", _this.cis_klic, newVersion.cis_klic);
            return _res;
        }
        #endregion IVersioned implementation

        #region Standard properties
        [global::obvaRel.Util.Field(Optional=true , NodeUri = "_nclptypdType:VETA", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", Label="VETA")]
        [DataMember(Name="VETA")]
        [XmlElement(ElementName = "VETA")]
        public System.ComponentModel.BindingList<nclptypdVetaType> VETA {
            get { return this._VETA; }
            // The reference check means assigning the same list again does nothing, so its event
            // handler is not added a second time.
            set {
                if (value != this._VETA) {
                    this._VETA = value;
                    if (value != null) {
                        // Items already in the new list get their parent here; items added later
                        // get it from the ListChanged handler below.
                        foreach (var q in value) {
                            q.__Parent = this;
                        }
                        this.VETA.ListChanged += (sender, e) => {
                            // Only ItemAdded events set a parent, and null entries are skipped.
                            // Every kind of list change still notifies the listener under the name
                            // "VETA".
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
        [global::obvaRel.Util.Field(Required=true , Optional=false , NodeUri = "_nclptypdType:dat_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", Label="dat_gen")]
        [DataMember(Name="dat_gen")]
        public System.Nullable<global::obvaRel.Xsd.AtomicTypes.Date> dat_gen {
            get { return this._dat_gen; }
            set {
                // The setter raises a notification only when the value actually changes, so
                // assigning an equal value sends no event.
                if (value != this._dat_gen) {
                    this._dat_gen = value;
                    NotifyPropertyChanged("dat_gen");
                }
            }
        }
        [global::obvaRel.Util.Field(Required=true , Optional=false , NodeUri = "_nclptypdType:cas_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", Label="cas_gen")]
        [DataMember(Name="cas_gen")]
        public System.Nullable<global::obvaRel.Xsd.AtomicTypes.Time> cas_gen {
            get { return this._cas_gen; }
            set {
                if (value != this._cas_gen) {
                    this._cas_gen = value;
                    NotifyPropertyChanged("cas_gen");
                }
            }
        }
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [global::obvaRel.Util.Field(Required=true , Optional=false , NodeUri = "_nclptypdType:ver_nclp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", Label="ver_nclp", MinLength = 1, MaxLength = 8)]
        [DataMember(Name="ver_nclp")]
        [XmlAttribute(AttributeName = "ver_nclp")]
        public string ver_nclp {
            get { return this._ver_nclp; }
            set {
                if (value != this._ver_nclp) {
                    this._ver_nclp = value;
                    NotifyPropertyChanged("ver_nclp");
                }
            }
        }
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [global::obvaRel.Util.Field(Required=true , Optional=false , NodeUri = "_nclptypdType:ver_ds", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", Label="ver_ds", MinLength = 1, MaxLength = 8)]
        [DataMember(Name="ver_ds")]
        [XmlAttribute(AttributeName = "ver_ds")]
        public string ver_ds {
            get { return this._ver_ds; }
            set {
                if (value != this._ver_ds) {
                    this._ver_ds = value;
                    NotifyPropertyChanged("ver_ds");
                }
            }
        }
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [global::obvaRel.Util.Field(Optional=true , NodeUri = "_nclptypdType:uzivatel", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", Label="uzivatel", MinLength = 1, MaxLength = 50)]
        [DataMember(Name="uzivatel")]
        [XmlAttribute(AttributeName = "uzivatel")]
        public string uzivatel {
            get { return this._uzivatel; }
            set {
                if (value != this._uzivatel) {
                    this._uzivatel = value;
                    NotifyPropertyChanged("uzivatel");
                }
            }
        }
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [global::obvaRel.Util.Field(Optional=true , NodeUri = "_nclptypdType:cis_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", Label="cis_klic", MinLength = 1, MaxLength = 50)]
        [DataMember(Name="cis_klic")]
        [XmlAttribute(AttributeName = "cis_klic")]
        public string cis_klic {
            get { return this._cis_klic; }
            set {
                if (value != this._cis_klic) {
                    this._cis_klic = value;
                    NotifyPropertyChanged("cis_klic");
                }
            }
        }
        object _Parent;
        [global::obvaRel.Util.Field(Required=true , Optional=false , NodeUri = "_nclptypdType:__Parent")]
        [DataMember(Name="__Parent")]
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [XmlElement(ElementName = "__Parent")]
        public object __Parent { get { return this._Parent; } set { this._Parent = value; } }
        #endregion Standard properties

        /// <summary>
        /// Checks every VETA entry of DataProvider.CiselnikNclp.NCLPTYPD as a typdial value of a
        /// nclppolVetaType and writes each failing key to the trace with its messages. It uses a
        /// new ValidationContext for each entry, so each message line lists only that entry's
        /// breaches.
        /// </summary>
        public static void ValidateKeys() {
            nclppolVetaType x = new nclppolVetaType();
            foreach (var q in DataProvider.CiselnikNclp.NCLPTYPD.VETA) {
                x.typdial = q.klic;
                var ctx = new ValidationContext();
                x.ValidateTypdial(ctx);
                if (ctx.Violations.Any()) Trace.WriteLine("nclppolVetaType:typdial: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (NCLPTYPD.klic: " + q.klic + ")");
            }
        }
        public override string ToString() {
            // Empty parts are dropped before joining. For example, with ver_nclp "4", ver_ds "x",
            // unset date and time and an empty VETA list, the result is "4, x", because a null
            // Nullable's ToString returns "".
            string[] values = new string[] { VETA == null ? "" : VETA.Select(o => string.Concat(o)).Join(", "), dat_gen.ToString(), cas_gen.ToString(), ver_nclp ?? "", ver_ds ?? "", uzivatel ?? "", cis_klic ?? "" };
            return values.Where(o => o != "").Join(", ");
        }
        /// <summary>
        /// ctx maps objects to nodes that are already built. If this object was mapped earlier, its
        /// node's children are copied into _n and no new expansion happens. Otherwise the object is
        /// registered before its children are added, so a reference back to it during the walk
        /// finds the existing node.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node { Name = "_nclptypdType" };
            Node f;
            if (ctx.TryGetNode(this, out f)) { _n.AddChildrenFromTypeNode(f); return _n; } else {
                ctx.AddNode(this, _n);
                // Required attributes always get a node, with an empty Value when unset; uzivatel
                // and cis_klic get a node only when they are not null.
                _n.Add(new obvaRel.Xsd.Node { Name = "dat_gen", Label = "dat_gen", Value = this.dat_gen.ToString() , ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 });
                _n.Add(new obvaRel.Xsd.Node { Name = "cas_gen", Label = "cas_gen", Value = this.cas_gen.ToString() , ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 });
                _n.Add(new obvaRel.Xsd.Node { Name = "ver_nclp", Label = "ver_nclp", Value = this.ver_nclp ?? "" , ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
                _n.Add(new obvaRel.Xsd.Node { Name = "ver_ds", Label = "ver_ds", Value = this.ver_ds ?? "" , ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 });
                if (uzivatel != null) _n.Add(new obvaRel.Xsd.Node { Name = "uzivatel", Label = "uzivatel", Value = this.uzivatel ?? "" , ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });
                if (cis_klic != null) _n.Add(new obvaRel.Xsd.Node { Name = "cis_klic", Label = "cis_klic", Value = this.cis_klic ?? "" , ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });
                if (VETA != null) {
                    int i = 0;
                    // OfType drops null items and items that are not ITree, while i counts only
                    // the items kept, so Index stays contiguous from 0.
                    foreach (var q in VETA.OfType<obvaRel.Xsd.ITree>()) {
                        _n.Add(q.ToNode(new obvaRel.Xsd.Node { Name = "VETA", Label = "VETA", ValueObj = q, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                        i++;
                    }
                }
                _n.ValueObj = this;
                return _n;
            }
        }
    }
}
