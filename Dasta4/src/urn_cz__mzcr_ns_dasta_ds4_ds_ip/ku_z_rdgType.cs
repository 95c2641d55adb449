/*
 * Models one radiodiagnostic examination record and moves it between XML, a validation context, a
 * change-action log and a display tree. Deserialize reads the four attributes and then the child
 * elements in a fixed order, and Serialize writes them back in that same order. Validate checks
 * string lengths and recurses into child objects. GetActions turns the differences between two
 * instances into document actions, and ProcessDocumentAction applies such actions one at a time.
 * CopyTo and ToNode walk the same children through a shared context so that an object already
 * visited is not processed again. Property setters keep each child's __Parent pointing back here
 * and raise change notifications; defining TRACE keeps the Trace call in NotifyPropertyChanged
 * compiled into this file.
 */
#define TRACE

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using XsdActions = obvaRel.Xsd.https___ezprava_net_xsd;
    using AnyType = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType;
    using MaxLength = System.ComponentModel.DataAnnotations.MaxLengthAttribute;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    
    
    /// <summary>
    /// The contract name and namespace are the same pair that SerializeAsElement writes and
    /// Deserialize expects for child elements.
    /// </summary>
    [DataContract(Name="ku_z_rdgType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [Field(Label="*ku_z_rdg - vyšetření radiodiagnostické (pro DS4)", Description="Sdělované radiodiagnostické vyšetření pacienta vázané k jedné události.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_rdgType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public class ku_z_rdgType : INativeSerializable, IValidatable, IVersioned<ku_z_rdgType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
        /// <summary>
        /// Only stored and returned by the Block property; nothing else in this class reads it.
        /// </summary>
        private XsdActions.BlockType _Block;
        /// <summary>
        /// Backing store for __Parent, which the setters of a containing object fill in.
        /// </summary>
        private object _Parent;
        /// <summary>
        /// Left null until the AccessControl getter first creates it.
        /// </summary>
        private XsdActions.AccessControl _AccessControl;
        /// <summary>
        /// Left null until the AccessControlPrev getter first creates it.
        /// </summary>
        private XsdActions.AccessControl _AccessControlPrev;
        
        /// <summary>
        /// The two lists are created before InitDefaults, so a new instance can take items straight
        /// away and serializes no collection items. They are assigned through the property setters,
        /// which also attach the ListChanged handlers. Deserialize and Clone both build their
        /// objects with this constructor.
        /// </summary>
        public ku_z_rdgType() {
            this.ku_z_rdg_e = new BindingList<ku_z_rdg_eType>();
            this.ku_z_rdg_o = new BindingList<ku_z_rdg_oType>();
            this.InitDefaults();
        }
        
        /// <summary>
        /// Leaves every member null, including both lists. GetActions uses an instance made this
        /// way as an empty starting point, so each non-null member of the other version shows up as
        /// a change.
        /// </summary>
        public ku_z_rdgType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Has no body here; being virtual, a derived type can set its defaults in it. The
        /// parameterless constructor always calls it, and this constructor calls it only when the
        /// flag is true.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// An exception thrown by a subscriber is written to Trace and swallowed, so a failing
        /// handler cannot abort the setter that raised the event.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            try {
                if ((this.PropertyChanged != null)) {
                    this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception ex) {
                Trace.WriteLine(ex.ToString());
            }
            // Sits outside the try block, so the tree listener is told about the change even when
            // a PropertyChanged handler threw.
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only the content of the element, so the caller must already have opened it. The
        /// attributes come first because XmlWriter accepts no attributes once child content has
        /// been written. Elements then follow the order that Deserialize reads them in.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteAttribute(xw, this.duvod_vys, "duvod_vys", "");
            XmlUtil.WriteAttribute(xw, this.klin_otazka, "klin_otazka", "");
            XmlUtil.WriteAttribute(xw, this.modalita, "modalita", "");
            XmlUtil.WriteAttribute(xw, this.stanice, "stanice", "");
            XmlUtil.WriteSerializableElement(xw, this.diagnoza, "diagnoza", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteElement(xw, this.id_study, "id_study", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            // XmlConvert gives culture-invariant text, so 1.5f is written as "1.5" in every
            // locale. A missing value is passed on as null.
            XmlUtil.WriteElement(xw, (this.ozareni_celkem.HasValue ? XmlConvert.ToString(this.ozareni_celkem.Value) : null), "ozareni_celkem", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            // Each list item becomes its own sibling element in list order, so two exposures
            // produce two ku_z_rdg_e elements one after the other.
            if ((this.ku_z_rdg_e != null)) {
                foreach (ku_z_rdg_eType item in this.ku_z_rdg_e) {
                    XmlUtil.WriteSerializableElement(xw, item, "ku_z_rdg_e", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                }
            }
            if ((this.ku_z_rdg_o != null)) {
                foreach (ku_z_rdg_oType item in this.ku_z_rdg_o) {
                    XmlUtil.WriteSerializableElement(xw, item, "ku_z_rdg_o", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                }
            }
            XmlUtil.WriteSerializableElement(xw, this.kuzrdgAny, "kuzrdgAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
        
        /// <summary>
        /// The wrapping element is named after the type, not after the member name a parent would
        /// use, which is why parents call Serialize inside their own element instead.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("ku_z_rdgType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader to be on the start tag of the element. It leaves the reader just past
        /// the matching end tag, or past the empty element, so a caller's loop can test the next
        /// sibling.
        /// </summary>
        public static ku_z_rdgType Deserialize(XmlReaderEx xr) {
            if (xr.MoveToFirstAttribute()) {
                // Keys are built from namespace, colon and local name. Unqualified attributes have
                // an empty namespace, so the attribute duvod_vys is looked up as ":duvod_vys".
                HashSet<string> knownAttributes = new HashSet<string>() { ":duvod_vys", ":klin_otazka", ":modalita", ":stanice" };
                do {
                    // Namespace declarations and schema-instance attributes are never reported.
                    // Any other unknown attribute is recorded through AddException rather than
                    // thrown, so reading goes on.
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                && (knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName) == false))) {
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1729 });
                    }
                } while (xr.MoveToNextAttribute());
            }
            // Built with the default constructor, so both lists already exist and stay empty for
            // an element with no children.
            ku_z_rdgType o = new ku_z_rdgType();
            if (xr.MoveToAttribute("duvod_vys", "")) {
                // Each attribute read goes through xr.Try, together with the schema location of
                // that attribute.
                xr.Try(() => o.duvod_vys = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1738);
            }
            if (xr.MoveToAttribute("klin_otazka", "")) {
                xr.Try(() => o.klin_otazka = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1739);
            }
            if (xr.MoveToAttribute("modalita", "")) {
                xr.Try(() => o.modalita = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1740);
            }
            if (xr.MoveToAttribute("stanice", "")) {
                xr.Try(() => o.stanice = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1741);
            }
            // Returns from the last attribute visited to the element itself, so that
            // IsEmptyElement and Depth describe the element and not an attribute.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                // Kept so that unexpected content can be skipped until the reader is back at this
                // element's level.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps from the start tag onto the first child node.
                xr.Read();
                // Each check looks only at the current node. Children must therefore come in this
                // order, and one that appears out of order matches none of the checks and reaches
                // the unexpected-node branch below.
                if (mknorphaType.CanDeserialize(xr, "diagnoza", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    o.diagnoza = mknorphaType.Deserialize(xr);
                }
                // The value is read only when SkipNill returns false for the element.
                if ((xr.IsElement("id_study", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && (xr.SkipNill() == false))) {
                    xr.Try(() => o.id_study = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1732);
                }
                if ((xr.IsElement("ozareni_celkem", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && (xr.SkipNill() == false))) {
                    // XmlConvert.ToSingle parses the XML float format, so "0.25" gives 0.25f,
                    // while "0,25" fails and is handled by xr.Try.
                    xr.Try(() => o.ozareni_celkem = XmlConvert.ToSingle(xr.ReadElementContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1733);
                }
                // Consumes every consecutive ku_z_rdg_e element. Each nested Deserialize leaves
                // the reader on the following sibling.
                BindingList<ku_z_rdg_eType> exposures = new BindingList<ku_z_rdg_eType>();
                while (ku_z_rdg_eType.CanDeserialize(xr, "ku_z_rdg_e", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    exposures.Add(ku_z_rdg_eType.Deserialize(xr));
                }
                // Assigning through the setter replaces the constructor's list, sets the parent of
                // every item and attaches the change handler.
                o.ku_z_rdg_e = exposures;
                BindingList<ku_z_rdg_oType> images = new BindingList<ku_z_rdg_oType>();
                while (ku_z_rdg_oType.CanDeserialize(xr, "ku_z_rdg_o", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    images.Add(ku_z_rdg_oType.Deserialize(xr));
                }
                o.ku_z_rdg_o = images;
                if (AnyType.CanDeserialize(xr, "kuzrdgAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    o.kuzrdgAny = AnyType.Deserialize(xr);
                }
                // After all known children, anything other than this element's end tag is reported
                // once. The reader then moves forward until Depth equals the value saved above,
                // which is this element's end tag.
                if ((xr.NodeType != XmlNodeType.EndElement)) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1729 });
                    while ((xr.Read() && (xr.Depth != depth))) {
                    }
                }
            }
            else {
                // Called for empty elements too, so that every ObjectParsingEnd has a matching
                // start.
                xr.ObjectParsingStart(o);
            }
            // Consumes the end tag or the empty element, so the reader stops on the next sibling
            // before parsing of this object is marked finished.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// True only when the reader is on a start element whose local name and namespace both
        /// match; other node types on the same name fail.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == XmlNodeType.Element));
        }
        
        /// <summary>
        /// Checks child elements first and attributes after them. The context hooks are skipped
        /// when calledFromDerived is true, so a derived Validate can call this one without the
        /// before and after hooks running twice. The index argument is not used here.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            this.ValidateDiagnoza(ctx, path);
            this.ValidateId_study(ctx, path);
            this.ValidateOzareni_celkem(ctx, path);
            this.ValidateKu_z_rdg_e(ctx, path);
            this.ValidateKu_z_rdg_o(ctx, path);
            this.ValidateKuzrdgAny(ctx, path);
            this.ValidateDuvod_vys(ctx, path);
            this.ValidateKlin_otazka(ctx, path);
            this.ValidateModalita(ctx, path);
            this.ValidateStanice(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// A null path gives a relative child path without a leading slash. The child is validated
        /// as not anonymous, with index 0.
        /// </summary>
        public void ValidateDiagnoza(ValidationContext ctx, string path = null) {
            if ((this.diagnoza != null)) {
                this.diagnoza.Validate(ctx, ((path == null) ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}diagnoza", false, false, 0);
            }
        }
        
        /// <summary>
        /// Null means the element is absent and always passes. An empty string fails MinLength, and
        /// a 65-character value fails MaxLength with limit "64" and actual length 65; at most one
        /// of the two can fire.
        /// </summary>
        public void ValidateId_study(ValidationContext ctx, string path = null) {
            if ((this.id_study != null)) {
                if ((this.id_study.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}id_study", "MinLength", "1", this.id_study.Length, this.id_study) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1732 });
                }
                if ((this.id_study.Length > 64)) {
                    ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}id_study", "MaxLength", "64", this.id_study.Length, this.id_study) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1732 });
                }
            }
        }
        
        /// <summary>
        /// The dose has no checks, so any value passes, null included.
        /// </summary>
        public void ValidateOzareni_celkem(ValidationContext ctx, string path = null) {
        }
        
        /// <summary>
        /// Items get 1-based positions in the path but 0-based indexes, so the third exposure is
        /// validated at ku_z_rdg_e[3] with index 2. Checked arithmetic throws on overflow instead
        /// of wrapping.
        /// </summary>
        public void ValidateKu_z_rdg_e(ValidationContext ctx, string path = null) {
            if (((this.ku_z_rdg_e != null) && (this.ku_z_rdg_e.Count() > 0))) {
                int i = 0;
                foreach (IValidatable item in this.ku_z_rdg_e) {
                    item.Validate(ctx, ((path == null) ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_rdg_e[" + checked(i + 1) + "]", false, false, i);
                    i = checked(i + 1);
                }
            }
        }
        
        /// <summary>
        /// Works exactly like ValidateKu_z_rdg_e, but for the image list.
        /// </summary>
        public void ValidateKu_z_rdg_o(ValidationContext ctx, string path = null) {
            if (((this.ku_z_rdg_o != null) && (this.ku_z_rdg_o.Count() > 0))) {
                int i = 0;
                foreach (IValidatable item in this.ku_z_rdg_o) {
                    item.Validate(ctx, ((path == null) ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_rdg_o[" + checked(i + 1) + "]", false, false, i);
                    i = checked(i + 1);
                }
            }
        }
        
        /// <summary>
        /// The firm block is validated only when present, with the same child path rule as
        /// diagnoza.
        /// </summary>
        public void ValidateKuzrdgAny(ValidationContext ctx, string path = null) {
            if ((this.kuzrdgAny != null)) {
                this.kuzrdgAny.Validate(ctx, ((path == null) ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}kuzrdgAny", false, false, 0);
            }
        }
        
        public void ValidateDuvod_vys(ValidationContext ctx, string path = null) {
            if ((this.duvod_vys != null)) {
                if ((this.duvod_vys.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation(path + "[@duvod_vys]", "MinLength", "1", this.duvod_vys.Length, this.duvod_vys) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1738 });
                }
                if ((this.duvod_vys.Length > 255)) {
                    ctx.AddViolation(new SchemaViolation(path + "[@duvod_vys]", "MaxLength", "255", this.duvod_vys.Length, this.duvod_vys) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1738 });
                }
            }
        }
        
        /// <summary>
        /// Same bounds as duvod_vys, 1 to 255 characters, and null is still accepted.
        /// </summary>
        public void ValidateKlin_otazka(ValidationContext ctx, string path = null) {
            if ((this.klin_otazka != null)) {
                if ((this.klin_otazka.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation(path + "[@klin_otazka]", "MinLength", "1", this.klin_otazka.Length, this.klin_otazka) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1739 });
                }
                if ((this.klin_otazka.Length > 255)) {
                    ctx.AddViolation(new SchemaViolation(path + "[@klin_otazka]", "MaxLength", "255", this.klin_otazka.Length, this.klin_otazka) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1739 });
                }
            }
        }
        
        /// <summary>
        /// Accepts 1 to 16 characters when set, so "CT" passes and an empty string gives a
        /// MinLength violation.
        /// </summary>
        public void ValidateModalita(ValidationContext ctx, string path = null) {
            if ((this.modalita != null)) {
                if ((this.modalita.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation(path + "[@modalita]", "MinLength", "1", this.modalita.Length, this.modalita) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1740 });
                }
                if ((this.modalita.Length > 16)) {
                    ctx.AddViolation(new SchemaViolation(path + "[@modalita]", "MaxLength", "16", this.modalita.Length, this.modalita) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1740 });
                }
            }
        }
        
        /// <summary>
        /// Same 1 to 16 character bounds as modalita.
        /// </summary>
        public void ValidateStanice(ValidationContext ctx, string path = null) {
            if ((this.stanice != null)) {
                if ((this.stanice.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation(path + "[@stanice]", "MinLength", "1", this.stanice.Length, this.stanice) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1741 });
                }
                if ((this.stanice.Length > 16)) {
                    ctx.AddViolation(new SchemaViolation(path + "[@stanice]", "MaxLength", "16", this.stanice.Length, this.stanice) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1741 });
                }
            }
        }
        
        /// <summary>
        /// Plain storage with no change notification. XmlIgnore and NotMapped keep it out of XML
        /// serialization and database mapping.
        /// </summary>
        [NotMapped()]
        [XmlIgnore()]
        public XsdActions.BlockType Block {
            get {
                return this._Block;
            }
            set {
                this._Block = value;
            }
        }
        
        /// <summary>
        /// Created on first read, so it never returns null. With no setter, the same instance stays
        /// for the life of the object.
        /// </summary>
        [NotMapped()]
        [XmlIgnore()]
        public XsdActions.AccessControl AccessControl {
            get {
                return this._AccessControl ?? (this._AccessControl = new XsdActions.AccessControl());
            }
        }
        
        /// <summary>
        /// Created lazily in the same way, so AccessControl and AccessControlPrev are always two
        /// separate instances.
        /// </summary>
        [XmlIgnore()]
        [NotMapped()]
        public XsdActions.AccessControl AccessControlPrev {
            get {
                return this._AccessControlPrev ?? (this._AccessControlPrev = new XsdActions.AccessControl());
            }
        }
        
        /// <summary>
        /// Applies one action by its Path. A null path is treated as empty and, like any unknown
        /// path, changes nothing. Object members accept delete, set and update, and throw on any
        /// other kind. Scalar members ignore ActionKind and take their value from Value._choice_0.
        /// </summary>
        public void ProcessDocumentAction(XsdActions.DocumentActionType action) {
            switch (action.Path ?? "") {
                case "diagnoza":
                    if ((action.ActionKind == "delete")) {
                        this.diagnoza = null;
                    }
                    else if ((action.ActionKind == "set")) {
                        this.diagnoza = UtilIVersioned.GetValue<mknorphaType>(action);
                    }
                    else if ((action.ActionKind == "update")) {
                        // Update applies the child blocks to the existing diagnoza instead of
                        // replacing it, so the child object and its parent link stay the same.
                        UtilIVersioned.ApplyChanges<mknorphaType>(action.ChildBlocks, this.diagnoza);
                    }
                    else {
                        throw new Exception("Invalid action kind: " + action.ActionKind);
                    }
                    break;
                case "duvod_vys":
                    // A StringValue is read whatever the kind, so a scalar action always sets the
                    // value.
                    this.duvod_vys = action.Value._choice_0.StringValue;
                    break;
                case "id_study":
                    this.id_study = action.Value._choice_0.StringValue;
                    break;
                case "ozareni_celkem":
                    // FloatValue is assigned straight to the nullable field, so the setter's
                    // comparison decides whether a notification follows.
                    this.ozareni_celkem = action.Value._choice_0.FloatValue;
                    break;
                case "ku_z_rdg_e":
                    // Only insert and delete are handled for lists; any other kind is ignored.
                    // Insert appends all values at the end, and the ListChanged handler sets their
                    // parent.
                    if ((action.ActionKind == "insert")) {
                        LinqUtil.AddRange<ku_z_rdg_eType>(this.ku_z_rdg_e, UtilIVersioned.GetValues<ku_z_rdg_eType>(action));
                    }
                    else if ((action.ActionKind == "delete")) {
                        // The item to remove is the one for which GetActions against the previous
                        // value returns no actions, meaning it has the same content. Single throws
                        // when no item or more than one item matches, for example with two
                        // identical exposures.
                        ku_z_rdg_eType prev = (ku_z_rdg_eType)action.PrevValue._choice_0.AnyValue[0];
                        ku_z_rdg_eType found = this.ku_z_rdg_e.Single(o => o.GetActions(new ActionsContext(), prev).Count == 0);
                        this.ku_z_rdg_e.Remove(found);
                    }
                    break;
                case "ku_z_rdg_o":
                    if ((action.ActionKind == "insert")) {
                        LinqUtil.AddRange<ku_z_rdg_oType>(this.ku_z_rdg_o, UtilIVersioned.GetValues<ku_z_rdg_oType>(action));
                    }
                    else if ((action.ActionKind == "delete")) {
                        // Same matching rule as for exposures, applied to the image list.
                        ku_z_rdg_oType prev = (ku_z_rdg_oType)action.PrevValue._choice_0.AnyValue[0];
                        ku_z_rdg_oType found = this.ku_z_rdg_o.Single(o => o.GetActions(new ActionsContext(), prev).Count == 0);
                        this.ku_z_rdg_o.Remove(found);
                    }
                    break;
                case "kuzrdgAny":
                    // The firm block accepts the same three kinds as diagnoza and throws on any
                    // other.
                    if ((action.ActionKind == "delete")) {
                        this.kuzrdgAny = null;
                    }
                    else if ((action.ActionKind == "set")) {
                        this.kuzrdgAny = UtilIVersioned.GetValue<AnyType>(action);
                    }
                    else if ((action.ActionKind == "update")) {
                        UtilIVersioned.ApplyChanges<AnyType>(action.ChildBlocks, this.kuzrdgAny);
                    }
                    else {
                        throw new Exception("Invalid action kind: " + action.ActionKind);
                    }
                    break;
                case "klin_otazka":
                    this.klin_otazka = action.Value._choice_0.StringValue;
                    break;
                case "modalita":
                    this.modalita = action.Value._choice_0.StringValue;
                    break;
                case "stanice":
                    this.stanice = action.Value._choice_0.StringValue;
                    break;
            }
        }
        
        /// <summary>
        /// Casts and delegates, so an object of another type throws InvalidCastException, while
        /// null takes the creation path.
        /// </summary>
        public List<XsdActions.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, (ku_z_rdgType)newVersion);
        }
        
        /// <summary>
        /// Compares this instance as the old version with newVersion and adds actions for changed
        /// members, checking them in the same order as Validate.
        /// </summary>
        public List<XsdActions.DocumentAction> GetActions(ActionsContext ctx, ku_z_rdgType newVersion) {
            List<XsdActions.DocumentAction> actions = new List<XsdActions.DocumentAction>();
            ku_z_rdgType old = this;
            // With no new version, this object is treated as newly created: a create action comes
            // first, followed by the difference from an empty instance, so each member that is set
            // appears as a change.
            if ((newVersion == null)) {
                old = new ku_z_rdgType(false);
                newVersion = this;
                UtilIVersioned.AddCreateAction(actions, this);
                actions.AddRange(old.GetActions(ctx, newVersion));
                return actions;
            }
            // The diagnoses are passed to AddObjectUpdate with kod as the key, and a null kod
            // counts as "".
            if (((old.diagnoza != null) || (newVersion.diagnoza != null))) {
                UtilIVersioned.AddObjectUpdate<mknorphaType, string>(actions, ctx, "diagnoza", old.diagnoza, newVersion.diagnoza, x => x.kod ?? "");
            }
            // String inequality compares content, so two different instances with equal text give
            // no action.
            if ((old.id_study != newVersion.id_study)) {
                UtilIVersioned.AddUpdate(actions, "id_study", old.id_study, newVersion.id_study);
            }
            // Nullable comparison, so a change from null to 0 counts as a change.
            if ((old.ozareni_celkem != newVersion.ozareni_celkem)) {
                UtilIVersioned.AddUpdate(actions, "ozareni_celkem", old.ozareni_celkem, newVersion.ozareni_celkem);
            }
            // Both lists are always passed on, even when they are empty or null, and the helper
            // decides what to emit.
            UtilIVersioned.AddObjectCollectionUpdate<ku_z_rdg_eType>(actions, ctx, "ku_z_rdg_e", old.ku_z_rdg_e, newVersion.ku_z_rdg_e);
            UtilIVersioned.AddObjectCollectionUpdate<ku_z_rdg_oType>(actions, ctx, "ku_z_rdg_o", old.ku_z_rdg_o, newVersion.ku_z_rdg_o);
            if (((old.kuzrdgAny != null) || (newVersion.kuzrdgAny != null))) {
                UtilIVersioned.AddObjectUpdate<AnyType>(actions, ctx, "kuzrdgAny", old.kuzrdgAny, newVersion.kuzrdgAny);
            }
            if ((old.duvod_vys != newVersion.duvod_vys)) {
                UtilIVersioned.AddUpdate(actions, "duvod_vys", old.duvod_vys, newVersion.duvod_vys);
            }
            if ((old.klin_otazka != newVersion.klin_otazka)) {
                UtilIVersioned.AddUpdate(actions, "klin_otazka", old.klin_otazka, newVersion.klin_otazka);
            }
            if ((old.modalita != newVersion.modalita)) {
                UtilIVersioned.AddUpdate(actions, "modalita", old.modalita, newVersion.modalita);
            }
            if ((old.stanice != newVersion.stanice)) {
                UtilIVersioned.AddUpdate(actions, "stanice", old.stanice, newVersion.stanice);
            }
            return actions;
        }
        
        ///<summary>poznámka: datový blok mknorpha; přenáší se z ku_o_rdg</summary>
        protected mknorphaType _diagnoza;
        [DataMember(Name="diagnoza")]
        [XmlElement(ElementName="diagnoza")]
        [Field(Label="diagnóza (zdravotní problém)", Description="poznámka: datový blok mknorpha; přenáší se z ku_o_rdg", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_rdgType:diagnoza", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public mknorphaType diagnoza {
            get {
                return this._diagnoza;
            }
            set {
                if (((object.ReferenceEquals(value, this._diagnoza) == false))) {
                    this._diagnoza = value;
                    if (((object.ReferenceEquals(value, null) == false))) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("diagnoza");
                }
            }
        }
        ///<summary>pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/MZAVJ.htm#id_study_pok">id_study - pokyny</a> poznámky: (0020,000D) Study Instance UID; jednoznačná identifikace vyšetření v PACS</summary>
        protected string _id_study;
        [DataMember(Name="id_study")]
        [XmlElement(ElementName="id_study")]
        [Field(Label="identifikace vyšetření", MinLength=1, MaxLength=64, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVJ.htm#id_study_pok\">id_study - pokyny</a> poznámky: (0020,000D) Study Instance UID; jednoznačná identifikace vyšetření v PACS", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_rdgType:id_study", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [MaxLength(64)]
        public string id_study {
            get {
                return this._id_study;
            }
            set {
                if ((value != this._id_study)) {
                    this._id_study = value;
                    this.NotifyPropertyChanged("id_study");
                }
            }
        }
        ///<summary>poznámky: efektivní dávka ozáření při celém vyšetření; v [mSv]</summary>
        protected float? _ozareni_celkem;
        [DataMember(Name="ozareni_celkem")]
        [XmlElement(ElementName="ozareni_celkem")]
        [Field(Label="celková dávka ozáření [mSv]", Description="poznámky: efektivní dávka ozáření při celém vyšetření; v [mSv]", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_rdgType:ozareni_celkem", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public float? ozareni_celkem {
            get {
                return this._ozareni_celkem;
            }
            set {
                // Counts as a change when the values differ or when only one side has a value.
                // Null to 0 has equal GetValueOrDefault results (0 and 0) but different HasValue,
                // so it notifies. NaN never equals NaN, so assigning NaN over NaN notifies every
                // time.
                if ((((
                            this._ozareni_celkem.GetValueOrDefault() == value.GetValueOrDefault()) 
                            == false) 
                            || ((this._ozareni_celkem.HasValue == value.HasValue) == false))) {
                    this._ozareni_celkem = value;
                    this.NotifyPropertyChanged("ozareni_celkem");
                }
            }
        }
        ///<summary>poznámky: jednotlivé dávky ozáření</summary>
        protected BindingList<ku_z_rdg_eType> _ku_z_rdg_e;
        [DataMember(Name="ku_z_rdg_e")]
        [XmlElement(ElementName="ku_z_rdg_e")]
        [Field(Label="expozice", Description="poznámky: jednotlivé dávky ozáření", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_rdgType:ku_z_rdg_e", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public BindingList<ku_z_rdg_eType> ku_z_rdg_e {
            get {
                return this._ku_z_rdg_e;
            }
            set {
                // Parents every item of the new list and subscribes to ListChanged, so items added
                // later get their parent set and any list change reaches the tree listener. The
                // handler works on the list it was attached to, not on the field.
                if (((object.ReferenceEquals(value, this._ku_z_rdg_e) == false))) {
                    this._ku_z_rdg_e = value;
                    if (((object.ReferenceEquals(value, null) == false))) {
                        foreach (ku_z_rdg_eType a in value){
                            a.__Parent = this;
                        }
                        value.ListChanged += ((object sender, ListChangedEventArgs e) => {
                            if (((
                                        (e.ListChangedType == ListChangedType.ItemAdded) 
                                        && ((object.ReferenceEquals(value[e.NewIndex], null) == false))))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("ku_z_rdg_e"));
                        });
                    }
                    this.NotifyPropertyChanged("ku_z_rdg_e");
                }
            }
        }
        ///<summary>poznámky: jednotlivé snímky</summary>
        protected BindingList<ku_z_rdg_oType> _ku_z_rdg_o;
        [DataMember(Name="ku_z_rdg_o")]
        [XmlElement(ElementName="ku_z_rdg_o")]
        [Field(Label="obrazy", Description="poznámky: jednotlivé snímky", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_rdgType:ku_z_rdg_o", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public BindingList<ku_z_rdg_oType> ku_z_rdg_o {
            get {
                return this._ku_z_rdg_o;
            }
            set {
                // Same parent and notification wiring as the exposure list.
                if (((object.ReferenceEquals(value, this._ku_z_rdg_o) == false))) {
                    this._ku_z_rdg_o = value;
                    if (((object.ReferenceEquals(value, null) == false))) {
                        foreach (ku_z_rdg_oType a in value){
                            a.__Parent = this;
                        }
                        value.ListChanged += ((object sender, ListChangedEventArgs e) => {
                            if (((
                                        (e.ListChangedType == ListChangedType.ItemAdded) 
                                        && ((object.ReferenceEquals(value[e.NewIndex], null) == false))))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("ku_z_rdg_o"));
                        });
                    }
                    this.NotifyPropertyChanged("ku_z_rdg_o");
                }
            }
        }
        protected string _duvod_vys;
        [DataMember(Name="duvod_vys")]
        [XmlAttribute(AttributeName="duvod_vys")]
        [Field(Label="důvod vyšetření (popis, proč je žádáno)", MinLength=1, MaxLength=255, Description="poznámka: přenáší se z ku_o_rdg", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_rdgType:duvod_vys", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [MaxLength(255)]
        public string duvod_vys {
            get {
                return this._duvod_vys;
            }
            set {
                if ((value != this._duvod_vys)) {
                    this._duvod_vys = value;
                    this.NotifyPropertyChanged("duvod_vys");
                }
            }
        }
        protected string _klin_otazka;
        [DataMember(Name="klin_otazka")]
        [XmlAttribute(AttributeName="klin_otazka")]
        [Field(Label="klinická otázka (na kterou je třeba odpovědět)", MinLength=1, MaxLength=255, Description="poznámka: přenáší se z ku_o_rdg", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_rdgType:klin_otazka", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [MaxLength(255)]
        public string klin_otazka {
            get {
                return this._klin_otazka;
            }
            set {
                if ((value != this._klin_otazka)) {
                    this._klin_otazka = value;
                    this.NotifyPropertyChanged("klin_otazka");
                }
            }
        }
        ///<summary>poznámky: 1. (0008,0060) Modality 2. je z číselníku <a href="https://www.dastacr.cz/dasta/hypertext/WWAUK.htm">[KU_MODAL]</a>, viz <a href="https://www.dastacr.cz/dasta/hypertext/MZAVJ.htm#modalita_sezn">seznam hodnot</a></summary>
        protected string _modalita;
        [DataMember(Name="modalita")]
        [XmlAttribute(AttributeName="modalita")]
        [Field(Label="modalita", MinLength=1, MaxLength=16, Description="poznámky: 1. (0008,0060) Modality 2. je z číselníku <a href=\"https://www.dastacr.cz/dasta/hypertext/WWAUK.htm\">[KU_MODAL]</a>, viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVJ.htm#modalita_sezn\">seznam hodnot</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_rdgType:modalita", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [MaxLength(16)]
        public string modalita {
            get {
                return this._modalita;
            }
            set {
                if ((value != this._modalita)) {
                    this._modalita = value;
                    this.NotifyPropertyChanged("modalita");
                }
            }
        }
        ///<summary>pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/MZAVJ.htm#stanice_pok">stanice - pokyny</a> poznámky: (0008,1010) Station Name; označení přístroje, kterým bylo vyšetření provedeno</summary>
        protected string _stanice;
        [DataMember(Name="stanice")]
        [XmlAttribute(AttributeName="stanice")]
        [Field(Label="stanice", MinLength=1, MaxLength=16, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVJ.htm#stanice_pok\">stanice - pokyny</a> poznámky: (0008,1010) Station Name; označení přístroje, kterým bylo vyšetření provedeno", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_rdgType:stanice", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [MaxLength(16)]
        public string stanice {
            get {
                return this._stanice;
            }
            set {
                if ((value != this._stanice)) {
                    this._stanice = value;
                    this.NotifyPropertyChanged("stanice");
                }
            }
        }
        /// <summary>
        /// firemní blok
        /// </summary>
        ///<summary>pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm">firemní bloky</a></summary>
        protected AnyType _kuzrdgAny;
        [DataMember(Name="kuzrdgAny")]
        [XmlElement(ElementName="kuzrdgAny")]
        [Field(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_rdgType:kuzrdgAny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public AnyType kuzrdgAny {
            get {
                return this._kuzrdgAny;
            }
            set {
                if (((object.ReferenceEquals(value, this._kuzrdgAny) == false))) {
                    this._kuzrdgAny = value;
                    if (((object.ReferenceEquals(value, null) == false))) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("kuzrdgAny");
                }
            }
        }
        
        [DataMember(Name="__Parent")]
        [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_rdgType:__Parent")]
        [XmlElement(ElementName="__Parent")]
        [NotMapped()]
        [XmlIgnore()]
        public object __Parent {
            get {
                return this._Parent;
            }
            set {
                this._Parent = value;
            }
        }
        
        /// <summary>
        /// If dest is already in the context's set of destinations, it is returned at once, so an
        /// object reached twice, or through a cycle, is filled only once. Scalars are copied first,
        /// then each child is copied into the instance that ctx.GetInstance supplies.
        /// </summary>
        public ku_z_rdgType CopyTo(ku_z_rdgType dest, MappingContext ctx) {
            if ((((HashSet<object>)ctx.DestInstances).Add(dest) == false)) {
                return dest;
            }
            this.CopyToAtomic(dest);
            if ((this.diagnoza != null)) {
                dest.diagnoza = this.diagnoza.CopyTo(ctx.GetInstance<mknorphaType>(this.diagnoza), ctx);
            }
            else {
                dest.diagnoza = null;
            }
            // The lists are replaced only when the source has items. An empty or null source list
            // leaves dest's lists untouched, while diagnoza and kuzrdgAny are set to null when
            // absent.
            if (((this.ku_z_rdg_e != null) && this.ku_z_rdg_e.Any())) {
                dest.ku_z_rdg_e = LinqUtil.ToBindingList<ku_z_rdg_eType>(this.ku_z_rdg_e.Select(o => o.CopyTo(ctx.GetInstance<ku_z_rdg_eType>(o), ctx)));
            }
            if (((this.ku_z_rdg_o != null) && this.ku_z_rdg_o.Any())) {
                dest.ku_z_rdg_o = LinqUtil.ToBindingList<ku_z_rdg_oType>(this.ku_z_rdg_o.Select(o => o.CopyTo(ctx.GetInstance<ku_z_rdg_oType>(o), ctx)));
            }
            if ((this.kuzrdgAny != null)) {
                dest.kuzrdgAny = this.kuzrdgAny.CopyTo(ctx.GetInstance<AnyType>(this.kuzrdgAny), ctx);
            }
            else {
                dest.kuzrdgAny = null;
            }
            // Runs after every member has been copied, so the hook sees a complete destination.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Uses a fresh context and a new instance that already has empty lists.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new ku_z_rdgType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only scalar members, through the setters, so dest raises its own notifications.
        /// Children and lists are not touched.
        /// </summary>
        public ku_z_rdgType CopyToAtomic(ku_z_rdgType dest) {
            dest.id_study = this.id_study;
            dest.ozareni_celkem = this.ozareni_celkem;
            dest.duvod_vys = this.duvod_vys;
            dest.klin_otazka = this.klin_otazka;
            dest.modalita = this.modalita;
            dest.stanice = this.stanice;
            return dest;
        }
        
        /// <summary>
        /// Converts each member to text, drops empty strings and joins the rest with ", ". With
        /// only id_study "S1" and modalita "CT" set, the result is "S1, CT". string.Concat turns
        /// null into "".
        /// </summary>
        public override string ToString() {
            string[] parts = new string[] {
                string.Concat(this.diagnoza),
                this.id_study ?? "",
                string.Concat(this.ozareni_celkem),
                ((this.ku_z_rdg_e == null) ? "" : LinqUtil.Join(this.ku_z_rdg_e.Select(o => string.Concat(o)), ", ")),
                ((this.ku_z_rdg_o == null) ? "" : LinqUtil.Join(this.ku_z_rdg_o.Select(o => string.Concat(o)), ", ")),
                string.Concat(this.kuzrdgAny),
                this.duvod_vys ?? "",
                this.klin_otazka ?? "",
                this.modalita ?? "",
                this.stanice ?? ""};
            return LinqUtil.Join(parts.Where(o => o != ""), ", ");
        }
        
        /// <summary>
        /// Builds a display tree in which attributes come before elements and only members that are
        /// set get a node. The context maps objects to nodes: an object seen before gets the
        /// children of its existing node copied in instead of being walked again.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new MappingContextBase();
            }
            if ((_n == null)) {
                _n = new Node() { Name = "ku_z_rdgType" };
            }
            Node existing;
            if (ctx.TryGetNode(this, out existing)) {
                _n.AddChildrenFromTypeNode(existing);
                return _n;
            }
            // Registered before the children are walked, so a reference back to this object finds
            // its node rather than recursing.
            ctx.AddNode(this, _n);
            if ((this.duvod_vys != null)) {
                _n.Add(new Node() { Name = "duvod_vys", Label = "důvod vyšetření (popis, proč je žádáno)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVJ.htm", Description = "poznámka: přenáší se z ku_o_rdg", Value = this.duvod_vys ?? "", ValueObj = this.duvod_vys, MinOccurs = 0, MaxOccurs = 1 });
            }
            if ((this.klin_otazka != null)) {
                _n.Add(new Node() { Name = "klin_otazka", Label = "klinická otázka (na kterou je třeba odpovědět)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVJ.htm", Description = "poznámka: přenáší se z ku_o_rdg", Value = this.klin_otazka ?? "", ValueObj = this.klin_otazka, MinOccurs = 0, MaxOccurs = 1 });
            }
            if ((this.modalita != null)) {
                _n.Add(new Node() { Name = "modalita", Label = "modalita", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVJ.htm", Description = "poznámky: 1. (0008,0060) Modality 2. je z číselníku <a href=\"https://www.dastacr.cz/dasta/hypertext/WWAUK.htm\">[KU_MODAL]</a>, viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVJ.htm#modalita_sezn\">seznam hodnot</a>", Value = this.modalita ?? "", ValueObj = this.modalita, MinOccurs = 0, MaxOccurs = 1 });
            }
            if ((this.stanice != null)) {
                _n.Add(new Node() { Name = "stanice", Label = "stanice", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVJ.htm#stanice_pok\">stanice - pokyny</a> poznámky: (0008,1010) Station Name; označení přístroje, kterým bylo vyšetření provedeno", Value = this.stanice ?? "", ValueObj = this.stanice, MinOccurs = 0, MaxOccurs = 1 });
            }
            if ((this.diagnoza != null)) {
                _n.Add(((ITree)this.diagnoza).ToNode(new Node() { Name = "diagnoza", Label = "diagnóza (zdravotní problém)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBEY.htm", Description = "poznámka: datový blok mknorpha; přenáší se z ku_o_rdg", ValueObj = this.diagnoza, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            }
            if ((this.id_study != null)) {
                _n.Add(new Node() { Name = "id_study", Label = "identifikace vyšetření", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVJ.htm#id_study_pok\">id_study - pokyny</a> poznámky: (0020,000D) Study Instance UID; jednoznačná identifikace vyšetření v PACS", Value = this.id_study ?? "", ValueObj = this.id_study, MinOccurs = 0, MaxOccurs = 1 });
            }
            if (this.ozareni_celkem.HasValue) {
                _n.Add(new Node() { Name = "ozareni_celkem", Label = "celková dávka ozáření [mSv]", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVJ.htm", Description = "poznámky: efektivní dávka ozáření při celém vyšetření; v [mSv]", Value = string.Concat(this.ozareni_celkem), ValueObj = this.ozareni_celkem, MinOccurs = 0, MaxOccurs = 1 });
            }
            // Indexes here start at 0, unlike the 1-based positions in validation paths.
            // OfType<ITree> also skips null items.
            int index;
            if ((this.ku_z_rdg_e != null)) {
                index = 0;
                foreach (ITree item in this.ku_z_rdg_e.OfType<ITree>()) {
                    _n.Add(item.ToNode(new Node() { Name = "ku_z_rdg_e", Label = "expozice", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVK.htm", Description = "poznámky: jednotlivé dávky ozáření", ValueObj = item, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                    index = checked(index + 1);
                }
            }
            if ((this.ku_z_rdg_o != null)) {
                index = 0;
                foreach (ITree item in this.ku_z_rdg_o.OfType<ITree>()) {
                    _n.Add(item.ToNode(new Node() { Name = "ku_z_rdg_o", Label = "obrazy", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVL.htm", Description = "poznámky: jednotlivé snímky", ValueObj = item, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                    index = checked(index + 1);
                }
            }
            if ((this.kuzrdgAny != null)) {
                _n.Add(((ITree)this.kuzrdgAny).ToNode(new Node() { Name = "kuzrdgAny", Label = "firemní blok", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj = this.kuzrdgAny, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            }
            // Set last, so the finished node points back at this object.
            _n.ValueObj = this;
            return _n;
        }
    }
}
