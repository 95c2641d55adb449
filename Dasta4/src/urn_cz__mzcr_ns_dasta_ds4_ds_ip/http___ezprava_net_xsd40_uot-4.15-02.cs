/*
 * Holds one schema block with five child elements (dat_du, autor, dat_ak, iid, uotAny) and two
 * attributes (dat_ab, ind_oprav_sd), and moves it between XML, schema validation, change actions,
 * copies and a display tree. Deserialize reads the attributes and then the children in one fixed
 * order, and Serialize writes them back in that same order. Validate checks the children first and
 * then the attributes, reporting to a ValidationContext. GetActions turns the difference between
 * two instances into DocumentAction entries, and ProcessDocumentAction applies one action by
 * member name, so both must use the same member names as paths. Each of the seven data setters
 * raises PropertyChanged only on a real change, and the five child setters point the child's
 * __Parent back here. Defining TRACE keeps the Trace.WriteLine call in NotifyPropertyChanged
 * compiled in.
 */
#define TRACE

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    /// <summary>
    /// Urgentní informace o pacientovi - jeho očkování proti tetanu.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name = "uotType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [obvaRel.Util.FieldAttribute(Label = "*uot - obsah bloku urgentní informace - očkování proti tetanu", Description = "Urgentní informace o pacientovi - jeho očkování proti tetanu.", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uotType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public class uotType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<uotType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        /// <summary>
        /// Raised from NotifyPropertyChanged by the seven data property setters, and only when the
        /// stored value or reference actually changes; Block, AccessControl and __Parent never
        /// raise it.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Runs InitDefaults, so a new instance starts with a non-null dat_du, the one child that
        /// ValidateDat_du reports as Required when missing.
        /// </summary>
        public uotType() {
            this.InitDefaults();
        }
        
        /// <summary>
        /// With false, every field stays null. Deserialize uses this form so that a dat_du absent
        /// from the XML stays absent. GetActions uses it to get an empty baseline to compare
        /// against.
        /// </summary>
        public uotType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Initializes properties to default values.
        /// </summary>
        public virtual void InitDefaults() {
            // Goes through the dat_du setter, so the new child's __Parent is set to this object
            // and PropertyChanged fires for dat_du.
            this.dat_du = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType();
        }
        
        /// <summary>
        /// An exception thrown by a subscriber is caught and written to the trace, so a failing
        /// handler cannot abort the setter that called this. The tree listener call below sits
        /// outside the try, so its exceptions do reach the setter, and it runs even when no one has
        /// subscribed.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            try {
                if (this.PropertyChanged != null) {
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only the content of the element; the caller must already have opened it, as
        /// SerializeAsElement does. Attributes go first because an XmlWriter rejects attributes
        /// once child content has been written. The element order dat_du, autor, dat_ak, iid,
        /// uotAny is the order Deserialize expects; any other order fails there with an
        /// unexpected-node error.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.dat_ab, "dat_ab", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ind_oprav_sd, "ind_oprav_sd", "");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.dat_du, "dat_du", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.autor, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.dat_ak, "dat_ak", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.iid, "iid", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.uotAny, "uotAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
        
        /// <summary>
        /// Wraps the content in a uotType element in the ds_ip namespace. Callers that need the
        /// element under a member name such as dat_du call Serialize inside their own start and end
        /// tags instead.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("uotType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on this element's start tag and leaves it just past the element's
        /// end. Each child slot is tried once, in the order Serialize writes. Example: if autor
        /// comes before dat_du, the dat_du test fails, autor is read, and the later dat_du is
        /// reported as an unexpected node and skipped. Problems are recorded on the reader and
        /// parsing continues, so a partly filled object can still be returned.
        /// </summary>
        public static uotType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            uotType o = new uotType(false);
            if (xr.MoveToFirstAttribute()) {
                // Keys have the form "namespace:localName". Both attributes are unqualified, so
                // their namespace part is empty and the key starts with the colon.
                System.Collections.Generic.HashSet<string> knownAttributes = new System.Collections.Generic.HashSet<string>();
                knownAttributes.Add(":dat_ab");
                knownAttributes.Add(":ind_oprav_sd");
                do {
                    // Namespace declarations (xmlns) and schema-instance attributes such as
                    // xsi:type are let through. Any other attribute not in the set is recorded as
                    // an error, but the loop goes on to check the rest.
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                && (knownAttributes.Contains(((xr.NamespaceURI + ":") 
                                                + xr.LocalName)) == false)))) {
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 656});
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            // Each attribute is read inside xr.Try, which receives the schema file and line along
            // with the parse step. If the attribute is absent, the field stays null.
            if ((xr.MoveToAttribute("dat_ab", "") == true)) {
                xr.Try(delegate() {
                            o.dat_ab = obvaRel.Xsd.TypeParser.ParseDateTime(xr.ReadContentAsString());
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 664);
            }
            if ((xr.MoveToAttribute("ind_oprav_sd", "") == true)) {
                xr.Try(delegate() {
                            o.ind_oprav_sd = xr.ReadContentAsString();
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 665);
            }
            // Moves the reader from the last attribute back to the element itself, so that
            // IsEmptyElement and Depth below describe the element and not an attribute.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                // Stores the element's own depth so that, on unexpected content, the skip loop can
                // stop at this element's end tag.
                int depth = xr.Depth;
                // Brackets the parsing of this object with the ObjectParsingEnd call further down.
                // The empty-element branch makes the same start call, so the two calls are always
                // paired.
                xr.ObjectParsingStart(o);
                // Steps past the start tag onto the first child, or onto the end tag when there is
                // no child.
                xr.Read();
                // CanDeserialize matches only a start tag with exactly this name in the ds_ip
                // namespace. Each child's Deserialize is expected to leave the reader on the next
                // sibling, so the next test sees the following node.
                if ((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.CanDeserialize(xr, "dat_du", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") == true)) {
                    o.dat_du = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.Deserialize(xr);
                }
                if ((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.CanDeserialize(xr, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") == true)) {
                    o.autor = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.Deserialize(xr);
                }
                if ((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_ak", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") == true)) {
                    o.dat_ak = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
                }
                if ((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType.CanDeserialize(xr, "iid", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") == true)) {
                    o.iid = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType.Deserialize(xr);
                }
                if ((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "uotAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") == true)) {
                    o.uotAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
                }
                // After the five optional slots, only this element's end tag should remain.
                // Anything else, such as a second dat_du or a child out of order, is recorded
                // once. The reader then skips forward until it returns to the stored depth, which
                // is this element's end tag; if the input ends first, the loop stops there.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 656});
                    while (xr.Read()) {
                        if ((xr.Depth == depth)) {
                            break;
                        }
                    }
                }
            }
            else {
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the self-closing element, so the caller continues
            // with the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Checks the node type, the local name and the namespace by exact string comparison. Text,
        /// whitespace and end tags never match, and neither does an element with the same name in
        /// another namespace.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// The before and after hooks run only when calledFromDerived is false, so a subclass that
        /// calls this base version can run them itself exactly once. The children are checked first
        /// and then the attributes; the index argument is not used here.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0) {
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            this.ValidateDat_du(ctx, path);
            this.ValidateAutor(ctx, path);
            this.ValidateDat_ak(ctx, path);
            this.ValidateIid(ctx, path);
            this.ValidateUotAny(ctx, path);
            this.ValidateDat_ab(ctx, path);
            this.ValidateInd_oprav_sd(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// Child paths use the Q{namespace}local form joined with "/". Example: path "x" gives
        /// "x/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_du", and a null path gives the segment alone. A
        /// null dat_du is the only case here that reports a Required violation.
        /// </summary>
        public void ValidateDat_du(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.dat_du != null)) {
                this.dat_du.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_du"), false, index: 0);
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_du"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 658});
            }
        }
        
        /// <summary>
        /// autor is optional: when it is null, nothing is reported; otherwise the child checks
        /// itself under its own path segment.
        /// </summary>
        public void ValidateAutor(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.autor != null)) {
                this.autor.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}autor"), false, index: 0);
            }
        }
        
        /// <summary>
        /// Same optional-child rule as autor; the child's own Validate does the checks under the
        /// dat_ak path segment.
        /// </summary>
        public void ValidateDat_ak(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.dat_ak != null)) {
                this.dat_ak.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_ak"), false, index: 0);
            }
        }
        
        /// <summary>
        /// Same optional-child rule as autor, applied to iid.
        /// </summary>
        public void ValidateIid(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.iid != null)) {
                this.iid.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}iid"), false, index: 0);
            }
        }
        
        /// <summary>
        /// Same optional-child rule as autor, applied to uotAny.
        /// </summary>
        public void ValidateUotAny(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.uotAny != null)) {
                this.uotAny.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}uotAny"), false, index: 0);
            }
        }
        
        public void ValidateDat_ab(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.dat_ab != null)) {
            }
        }
        
        public void ValidateInd_oprav_sd(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.ind_oprav_sd != null)) {
                string[] validValues = new string[7];
                validValues[0] = "N";
                validValues[1] = "E";
                validValues[2] = "S";
                validValues[3] = "U";
                validValues[4] = "Z";
                validValues[5] = "P";
                validValues[6] = "B";
                if ((System.Linq.Enumerable.Contains(validValues, this.ind_oprav_sd ?? "") == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ind_oprav_sd]"), "Enumeration", "new []{\"N\", \"E\", \"S\", \"U\", \"Z\", \"P\", \"B\"}", this.ind_oprav_sd, this.ind_oprav_sd) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 665});
                }
                if ((this.ind_oprav_sd.Length != 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ind_oprav_sd]"), "Length", "1", this.ind_oprav_sd.Length, this.ind_oprav_sd) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 665});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ind_oprav_sd]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 665});
            }
        }
        
        /// <summary>
        /// Backs Block. It is a plain field with no change notification, and it is excluded from
        /// XML serialization and from mapping, so Serialize, Deserialize and CopyTo do not carry
        /// it.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
        
        /// <summary>
        /// Block containing this record
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return this._Block;
            }
            set {
                this._Block = value;
            }
        }
        
        /// <summary>
        /// Řídící informace pro položky ve stromu
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // Created on first read, so this getter never returns null. There is no setter, so
            // callers change the returned instance in place.
            get {
                if ((this._AccessControl == null)) {
                    this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControl;
            }
        }
        
        /// <summary>
        /// Řídící informace pro položky ve stromu
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            // Same lazy creation as AccessControl, but in its own separate instance, so changes to
            // one do not show in the other.
            get {
                if ((this._AccessControlPrev == null)) {
                    this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControlPrev;
            }
        }
        
        /// <summary>
        /// Process action to the object on given path
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            // Dispatches on the member name in action.Path by comparing characters. A null path
            // becomes empty and matches nothing. An unknown path returns without any change and
            // without an error. For the five child elements, "delete" sets the member to null,
            // "set" replaces it with a value taken from the action, and "update" applies the
            // action's ChildBlocks to the existing child; any other kind throws. For the two
            // attributes, the action kind is not checked at all.
            string path = action.Path ?? "";
            if (((path.Length >= 4) 
                        && ((path[0] == 'd') 
                        && ((path[1] == 'a') 
                        && ((path[2] == 't') 
                        && (path[3] == '_')))))) {
                // Within the "dat_" prefix, a length of 6 with "du" at positions 4 and 5 selects
                // dat_du. The other two "dat_" members share "dat_a" and are told apart below.
                if (((path.Length == 6) 
                            && ((path[4] == 'd') 
                            && (path[5] == 'u')))) {
                    if ((action.ActionKind == "delete")) {
                        this.dat_du = null;
                    }
                    else {
                        if ((action.ActionKind == "set")) {
                            this.dat_du = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(action);
                        }
                        else {
                            if ((action.ActionKind == "update")) {
                                // Changes the current dat_du object in place rather than replacing
                                // it. The dat_du setter is not called, so this class raises no
                                // PropertyChanged for the update.
                                obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(action.ChildBlocks, this.dat_du);
                            }
                            else {
                                throw new System.Exception(("Invalid action kind: " 
                                                + action.ActionKind));
                            }
                        }
                    }
                    return;
                }
                // dat_ak and dat_ab share the prefix "dat_a", so position 5 decides: 'k' selects
                // the child element dat_ak and 'b' selects the date attribute dat_ab.
                if (((path.Length >= 5) 
                            && (path[4] == 'a'))) {
                    if (((path.Length == 6) 
                                && (path[5] == 'k'))) {
                        if ((action.ActionKind == "delete")) {
                            this.dat_ak = null;
                        }
                        else {
                            if ((action.ActionKind == "set")) {
                                this.dat_ak = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action);
                            }
                            else {
                                if ((action.ActionKind == "update")) {
                                    obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, this.dat_ak);
                                }
                                else {
                                    throw new System.Exception(("Invalid action kind: " 
                                                    + action.ActionKind));
                                }
                            }
                        }
                        return;
                    }
                    if (((path.Length == 6) 
                                && (path[5] == 'b'))) {
                        // Takes the DateTime from the action's value whatever the action kind is.
                        // It goes through the setter, so a notification fires only if the value
                        // changes.
                        this.dat_ab = action.Value._choice_0.DateTimeValue;
                        return;
                    }
                }
            }
            // Matches the whole name "autor" in one test; no other member starts with 'a', so no
            // shared-prefix branch is needed.
            if (((path.Length == 5) 
                        && ((path[0] == 'a') 
                        && ((path[1] == 'u') 
                        && ((path[2] == 't') 
                        && ((path[3] == 'o') 
                        && (path[4] == 'r'))))))) {
                if ((action.ActionKind == "delete")) {
                    this.autor = null;
                }
                else {
                    if ((action.ActionKind == "set")) {
                        this.autor = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(action);
                    }
                    else {
                        if ((action.ActionKind == "update")) {
                            obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(action.ChildBlocks, this.autor);
                        }
                        else {
                            throw new System.Exception(("Invalid action kind: " 
                                            + action.ActionKind));
                        }
                    }
                }
                return;
            }
            // iid and ind_oprav_sd both start with 'i'. The length tells them apart: 3 selects iid
            // and 12 selects ind_oprav_sd.
            if (((path.Length >= 1) 
                        && (path[0] == 'i'))) {
                if (((path.Length == 3) 
                            && ((path[1] == 'i') 
                            && (path[2] == 'd')))) {
                    if ((action.ActionKind == "delete")) {
                        this.iid = null;
                    }
                    else {
                        if ((action.ActionKind == "set")) {
                            this.iid = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType>(action);
                        }
                        else {
                            if ((action.ActionKind == "update")) {
                                obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType>(action.ChildBlocks, this.iid);
                            }
                            else {
                                throw new System.Exception(("Invalid action kind: " 
                                                + action.ActionKind));
                            }
                        }
                    }
                    return;
                }
                if (((path.Length == 12) 
                            && ((path[1] == 'n') 
                            && ((path[2] == 'd') 
                            && ((path[3] == '_') 
                            && ((path[4] == 'o') 
                            && ((path[5] == 'p') 
                            && ((path[6] == 'r') 
                            && ((path[7] == 'a') 
                            && ((path[8] == 'v') 
                            && ((path[9] == '_') 
                            && ((path[10] == 's') 
                            && (path[11] == 'd'))))))))))))) {
                    // Stores the string as given. The enumeration and length rules are checked
                    // only by Validate, so an action can leave a value here that later fails
                    // validation.
                    this.ind_oprav_sd = action.Value._choice_0.StringValue;
                    return;
                }
            }
            // Matches the whole name "uotAny", case-sensitive, with the capital 'A' at position 3.
            if (((path.Length == 6) 
                        && ((path[0] == 'u') 
                        && ((path[1] == 'o') 
                        && ((path[2] == 't') 
                        && ((path[3] == 'A') 
                        && ((path[4] == 'n') 
                        && (path[5] == 'y')))))))) {
                if ((action.ActionKind == "delete")) {
                    this.uotAny = null;
                }
                else {
                    if ((action.ActionKind == "set")) {
                        this.uotAny = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action);
                    }
                    else {
                        if ((action.ActionKind == "update")) {
                            obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, this.uotAny);
                        }
                        else {
                            throw new System.Exception(("Invalid action kind: " 
                                            + action.ActionKind));
                        }
                    }
                }
                return;
            }
        }
        
        /// <summary>
        /// Pro dve verze sestavi seznam akci na prevod z this do newVersion
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            // Untyped entry point used through the interface. A null newVersion stays null and
            // reaches the create branch of the typed overload. Any object that is not a uotType
            // throws InvalidCastException.
            return this.GetActions(ctx, ((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.uotType)(newVersion)));
        }
        
        /// <summary>
        /// Pro dve verze sestavi seznam akci na prevod z this do newVersion
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, uotType newVersion) {
            // Builds the list of actions that turn this object into newVersion. Each child object
            // is handed to AddObjectUpdate when either side has it. Each attribute gets a plain
            // update when its values differ. The member names passed as paths are the ones
            // ProcessDocumentAction recognises.
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> result = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            uotType prev = this;
            // With no newVersion, this object is described as newly created: a create action comes
            // first, then the diff from an empty instance to this. Example: if only dat_du and
            // ind_oprav_sd "N" are set, the list is create, then an object update for dat_du (null
            // to object), then an update for ind_oprav_sd (null to "N").
            if ((newVersion == null)) {
                prev = new uotType(false);
                prev.dat_du = null;
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(result, this);
                result.AddRange(prev.GetActions(ctx, newVersion));
                return result;
            }
            // When both sides are null, the child is skipped without a call; otherwise
            // AddObjectUpdate decides what to add for the old and new child.
            if (((prev.dat_du != null) 
                        || (newVersion.dat_du != null))) {
                obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(result, ctx, "dat_du", prev.dat_du, newVersion.dat_du);
            }
            if (((prev.autor != null) 
                        || (newVersion.autor != null))) {
                obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(result, ctx, "autor", prev.autor, newVersion.autor);
            }
            if (((prev.dat_ak != null) 
                        || (newVersion.dat_ak != null))) {
                obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(result, ctx, "dat_ak", prev.dat_ak, newVersion.dat_ak);
            }
            if (((prev.iid != null) 
                        || (newVersion.iid != null))) {
                obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(result, ctx, "iid", prev.iid, newVersion.iid);
            }
            if (((prev.uotAny != null) 
                        || (newVersion.uotAny != null))) {
                obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(result, ctx, "uotAny", prev.uotAny, newVersion.uotAny);
            }
            // Counts as a change when exactly one side has a value, or when both have values that
            // differ; two nulls or two equal values add nothing.
            System.DateTime? _dat_ab1 = prev.dat_ab;
            System.DateTime? _dat_ab0 = newVersion.dat_ab;
            if (((_dat_ab1.HasValue != _dat_ab0.HasValue) 
                        || ((_dat_ab1.HasValue && _dat_ab0.HasValue) 
                        && (_dat_ab1.GetValueOrDefault() != _dat_ab0.GetValueOrDefault())))) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "dat_ab", prev.dat_ab, newVersion.dat_ab);
            }
            // String inequality compares by value, ordinal and case-sensitive. Null against ""
            // counts as a change, but two equal strings do not.
            if ((prev.ind_oprav_sd != newVersion.ind_oprav_sd)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "ind_oprav_sd", prev.ind_oprav_sd, newVersion.ind_oprav_sd);
            }
            return result;
        }
        
        /// <summary>
        /// The backing fields are protected, so a subclass that writes them directly skips the
        /// notification and the __Parent link that the setters provide.
        /// </summary>
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType _dat_du;
        
        /// <summary>
        /// Položka - datum očkování proti tetanu (datum, kdy bylo provedeno očkování osoby proti tetanu)
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label = "datum očkování proti tetanu", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAV.htm#dat_du_pok\">dat_du - pokyny</a>", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uotType:dat_du", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "dat_du")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "dat_du")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType dat_du {
            get {
                return this._dat_du;
            }
            // Compares by reference. Assigning the same instance does nothing. Assigning a
            // different but equal object still replaces the child, relinks it and notifies. The
            // old child's __Parent is not cleared. Null is accepted here, and Validate reports it
            // as Required.
            set {
                if ((object.ReferenceEquals(this._dat_du, value) != true)) {
                    this._dat_du = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("dat_du");
                }
            }
        }
        
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType _autor;
        
        /// <summary>
        /// Položka autor vložení nebo aktualizace údajů ”očkování proti tetanu”
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label = "autor vložení nebo aktualizace údajů ”očkování proti tetanu”", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAV.htm#autor_pok\">autor - pokyny</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uotType:autor", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "autor")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "autor")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType autor {
            get {
                return this._autor;
            }
            // Same reference rule as dat_du. autor is optional, so null passes validation.
            set {
                if ((object.ReferenceEquals(this._autor, value) != true)) {
                    this._autor = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("autor");
                }
            }
        }
        
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_ak;
        
        [obvaRel.Util.FieldAttribute(Label = "dat_ak", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uotType:dat_ak", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "dat_ak")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "dat_ak")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_ak {
            get {
                return this._dat_ak;
            }
            // Same reference rule and parent link as dat_du; dat_ak is optional.
            set {
                if ((object.ReferenceEquals(this._dat_ak, value) != true)) {
                    this._dat_ak = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("dat_ak");
                }
            }
        }
        
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType _iid;
        
        /// <summary>
        /// Položka - instance identifikátor (unikátní identifikátor dílčího sdělení z IS odesílatele)
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label = "instance identifikátor", Description = "pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uotType:iid", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "iid")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "iid")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType iid {
            get {
                return this._iid;
            }
            // Same reference rule and parent link as dat_du; iid is optional.
            set {
                if ((object.ReferenceEquals(this._iid, value) != true)) {
                    this._iid = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("iid");
                }
            }
        }
        
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _uotAny;
        
        /// <summary>
        /// Položka firemní blok
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label = "firemní blok", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uotType:uotAny", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "uotAny")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "uotAny")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType uotAny {
            get {
                return this._uotAny;
            }
            // Same reference rule and parent link as dat_du; uotAny is optional.
            set {
                if ((object.ReferenceEquals(this._uotAny, value) != true)) {
                    this._uotAny = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("uotAny");
                }
            }
        }
        
        protected System.Nullable<System.DateTime> _dat_ab;
        
        /// <summary>
        /// Atribut - datum a čas aktualizace bloku očkování proti tetanu
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label = "datum a čas aktualizace bloku očkování proti tetanu", Description = "pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uotType:dat_ab", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "dat_ab")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "dat_ab")]
        public System.Nullable<System.DateTime> dat_ab {
            get {
                return this._dat_ab;
            }
            // Compares by value, not by reference. It notifies only when the presence of a value
            // differs or both values are present and differ, using the same test that GetActions
            // uses for this attribute.
            set {
                System.Nullable<System.DateTime> _dat_abTemp = value;
                System.Nullable<System.DateTime> _dat_abTemp1 = this._dat_ab;
                if (((_dat_abTemp.HasValue != _dat_abTemp1.HasValue) 
                            || ((_dat_abTemp.HasValue && _dat_abTemp1.HasValue) 
                            && (_dat_abTemp.GetValueOrDefault() != _dat_abTemp1.GetValueOrDefault())))) {
                    this._dat_ab = value;
                    this.NotifyPropertyChanged("dat_ab");
                }
            }
        }
        
        protected string _ind_oprav_sd;
        
        /// <summary>
        /// Atribut - indikace opravného sdělení
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ind_oprav_sd")]
        [obvaRel.Util.FieldAttribute(Label = "indikace opravného sdělení", Enumeration = new string[] {
                "N",
                "E",
                "S",
                "U",
                "Z",
                "P",
                "B"}, Length = 1, Description = "", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uotType:ind_oprav_sd", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(1)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ind_oprav_sd")]
        public string ind_oprav_sd {
            get {
                return this._ind_oprav_sd;
            }
            // Besides its own name, it also notifies ind_oprav_sd_RefResolver, because that text
            // is computed from this value and would otherwise look stale to bound listeners. No
            // validation happens on assignment.
            set {
                if ((value != this._ind_oprav_sd)) {
                    this._ind_oprav_sd = value;
                    this.NotifyPropertyChanged("ind_oprav_sd");
                    this.NotifyPropertyChanged("ind_oprav_sd_RefResolver");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uotType:ind_oprav_sd_RefResolver")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ind_oprav_sd_RefResolver")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ind_oprav_sd_RefResolver")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public string ind_oprav_sd_RefResolver {
            // Maps only three of the seven allowed codes to a description: "N", "E" and "S". "U",
            // "Z", "P", "B", null and any invalid value all return null. It has no setter and no
            // backing field, so it always reflects the current code.
            get {
                if ((this._ind_oprav_sd == "N")) {
                    return "nejedná se o opravu";
                }
                if ((this._ind_oprav_sd == "E")) {
                    return "sděluje se opětovně, jedná se o opravu původního chybného sdělení";
                }
                if ((this._ind_oprav_sd == "S")) {
                    return "původní sdělení stornovat! (bez dodání nové hodnoty)";
                }
                return null;
            }
        }
        
        /// <summary>
        /// Holds the back link that the owning object's child setters assign. It is plain storage
        /// with no notification, and it is excluded from XML serialization.
        /// </summary>
        private object _Parent;
        
        /// <summary>
        /// link to parent (hidden in the xsd)
        /// </summary>
        [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uotType:__Parent")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "__Parent")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "__Parent")]
        public object __Parent {
            get {
                return this._Parent;
            }
            set {
                this._Parent = value;
            }
        }
        
        /// <summary>
        /// Casts dest to the _uotType type and delegates to the copy below; a dest that is not of
        /// that type throws InvalidCastException. Returns the same reference, typed as it was
        /// passed in.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002.uot CopyTo(Dasta4.http___tempuri_org_ds032002.uot dest, MappingContext ctx) {
            this.CopyTo(((Dasta4.http___tempuri_org_ds032002._uotType)(dest)), ctx);
            return dest;
        }
        
        /// <summary>
        /// Copies into the other namespace's structure. Only dat_du, autor, dat_ak and the two
        /// attributes are copied; iid and uotAny are not. Each child is copied into a fresh target
        /// object. A null source child or a missing dat_ab leaves the destination's existing value
        /// untouched. dat_ab becomes an XML-format string. An exception is handed to ctx, the
        /// fields copied before it stay in place, and dest is returned anyway.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002._uotType CopyTo(Dasta4.http___tempuri_org_ds032002._uotType dest, MappingContext ctx) {
            try {
                if ((this.dat_du != null)) {
                    dest.dat_du = this.dat_du.CopyTo(new Dasta4.http___tempuri_org_ds032002.dat_du(), ctx);
                }
                if ((this.autor != null)) {
                    dest.autor = this.autor.CopyTo(new Dasta4.http___tempuri_org_ds032002.autor(), ctx);
                }
                if ((this.dat_ak != null)) {
                    dest.dat_ak = this.dat_ak.CopyTo(new Dasta4.http___tempuri_org_ds032002.dat_ak(), ctx);
                }
                if (this.dat_ab.HasValue) {
                    dest.dat_ab = (this.dat_ab.HasValue ? System.Xml.XmlConvert.ToString(dat_ab.Value) : null);
                }
                dest.ind_oprav_sd = this.ind_oprav_sd;
            }
            catch (System.Exception ex) {
                ctx.AddException(ex);
            }
            return dest;
        }
        
        /// <summary>
        /// Each destination is filled at most once per context. If dest is already recorded in
        /// DestInstances, it returns at once, which stops endless recursion through cyclic or
        /// shared references. The attributes are copied first. Each child is then copied into an
        /// instance that ctx provides for that source child. A null source child clears the
        /// destination child, so dest ends up mirroring this object. AfterCopy runs last.
        /// </summary>
        public uotType CopyTo(uotType dest, MappingContext ctx) {
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            this.CopyToAtomic(dest);
            if ((this.dat_du != null)) {
                dest.dat_du = this.dat_du.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(this.dat_du), ctx);
            }
            else {
                dest.dat_du = null;
            }
            if ((this.autor != null)) {
                dest.autor = this.autor.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(this.autor), ctx);
            }
            else {
                dest.autor = null;
            }
            if ((this.dat_ak != null)) {
                dest.dat_ak = this.dat_ak.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_ak), ctx);
            }
            else {
                dest.dat_ak = null;
            }
            if ((this.iid != null)) {
                dest.iid = this.iid.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType>(this.iid), ctx);
            }
            else {
                dest.iid = null;
            }
            if ((this.uotAny != null)) {
                dest.uotAny = this.uotAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.uotAny), ctx);
            }
            else {
                dest.uotAny = null;
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Deep-copies into a new instance with a fresh context. The new instance's default dat_du
        /// is replaced by a copy of this dat_du, or cleared if this dat_du is null.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new uotType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the two attribute values, through the setters, so dest raises notifications
        /// for whichever of them change.
        /// </summary>
        public uotType CopyToAtomic(uotType dest) {
            dest.dat_ab = this.dat_ab;
            dest.ind_oprav_sd = this.ind_oprav_sd;
            return dest;
        }
        
        /// <summary>
        /// Appending "" turns null members into empty strings. These are filtered out before
        /// joining with ", ". Example: an instance built with uotType(false) whose only set field
        /// is ind_oprav_sd "N" yields just "N". A member whose own ToString returns "" is dropped
        /// as well.
        /// </summary>
        public override string ToString() {
            string[] lst = new string[7];
            lst[0] = (this.dat_du + "");
            lst[1] = (this.autor + "");
            lst[2] = (this.dat_ak + "");
            lst[3] = (this.iid + "");
            lst[4] = (this.uotAny + "");
            lst[5] = (this.dat_ab + "");
            lst[6] = (("" + this.ind_oprav_sd) + "");
            return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(lst, o => (o != "")), ", ");
        }
        
        /// <summary>
        /// Dump tree to n
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // A missing ctx or _n is created here, and a new node is named "uotType". If ctx
            // already maps this object to a node, that node's children are copied into _n and the
            // walk stops. Registering this object before descending means a cycle back to it ends
            // at that check rather than recursing forever.
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node();
                _n.Name = "uotType";
            }
            obvaRel.Xsd.Node knownNode;
            if (ctx.TryGetNode(this, out knownNode)) {
                _n.AddChildrenFromTypeNode(knownNode);
                return _n;
            }
            ctx.AddNode(this, _n);
            // Attributes are added before child elements. The MinOccurs and MaxOccurs values
            // follow the schema: 1 for the required dat_du and ind_oprav_sd, 0 for the optional
            // members.
            if (this.dat_ab.HasValue) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "dat_ab", 
                            Label = "datum a čas aktualizace bloku očkování proti tetanu", 
                            DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAV.htm", 
                            Description = "pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení", 
                            Value = (this.dat_ab + ""), 
                            ValueObj = this.dat_ab, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            {
                // Reads the property once into a local, so the null test and the node both use the
                // same value; a null code adds no node.
                string _44temp = this.ind_oprav_sd;
                if ((_44temp != null)) {
                    _n.Add(new obvaRel.Xsd.Node() {
                                Name = "ind_oprav_sd", 
                                Label = "indikace opravného sdělení", 
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAV.htm", 
                                Value = _44temp, 
                                ValueObj = _44temp, 
                                MinOccurs = 1, 
                                MaxOccurs = 1});
                }
            }
            // Each present child fills its own labelled node through its ToNode with the shared
            // ctx, so objects reached twice are handled by the known-node check. Absent children
            // add no node at all.
            if ((this.dat_du != null)) {
                _n.Add(this.dat_du.ToNode(new obvaRel.Xsd.Node() {
                                    Name = "dat_du", 
                                    Label = "datum očkování proti tetanu", 
                                    Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAV.htm#dat_du_pok\">dat_du - pokyny</a>", 
                                    ValueObj = this.dat_du, 
                                    MinOccurs = 1, 
                                    MaxOccurs = 1}, ctx));
            }
            if ((this.autor != null)) {
                _n.Add(this.autor.ToNode(new obvaRel.Xsd.Node() {
                                    Name = "autor", 
                                    Label = "autor vložení nebo aktualizace údajů ”očkování proti tetanu”", 
                                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBDH.htm", 
                                    Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAV.htm#autor_pok\">autor - pokyny</a>", 
                                    ValueObj = this.autor, 
                                    MinOccurs = 0, 
                                    MaxOccurs = 1}, ctx));
            }
            if ((this.dat_ak != null)) {
                _n.Add(this.dat_ak.ToNode(new obvaRel.Xsd.Node() {
                                    Name = "dat_ak", 
                                    Label = "dat_ak", 
                                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", 
                                    ValueObj = this.dat_ak, 
                                    MinOccurs = 0, 
                                    MaxOccurs = 1}, ctx));
            }
            if ((this.iid != null)) {
                _n.Add(this.iid.ToNode(new obvaRel.Xsd.Node() {
                                    Name = "iid", 
                                    Label = "instance identifikátor", 
                                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAZY.htm", 
                                    Description = "pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele", 
                                    ValueObj = this.iid, 
                                    MinOccurs = 0, 
                                    MaxOccurs = 1}, ctx));
            }
            if ((this.uotAny != null)) {
                _n.Add(this.uotAny.ToNode(new obvaRel.Xsd.Node() {
                                    Name = "uotAny", 
                                    Label = "firemní blok", 
                                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", 
                                    Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", 
                                    ValueObj = this.uotAny, 
                                    MinOccurs = 0, 
                                    MaxOccurs = 1}, ctx));
            }
            // Added even when the code has no description: Value then becomes "" through the
            // concatenation, while ValueObj stays null.
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "ind_oprav_sd_RefResolver", 
                        Label = "ind_oprav_sd_RefResolver", 
                        Value = (this.ind_oprav_sd_RefResolver + ""), 
                        ValueObj = this.ind_oprav_sd_RefResolver, 
                        MinOccurs = 1, 
                        MaxOccurs = 1});
            // Set last, so the node refers back to this object only after all its child nodes have
            // been added.
            _n.ValueObj = this;
            return _n;
        }
    }
}
