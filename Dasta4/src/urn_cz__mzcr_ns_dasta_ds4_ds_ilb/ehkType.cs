/*
 * Holds one record with three required string attributes, one required attachment object and a
 * list of internal attachments, and moves it between XML, schema validation, change actions, a
 * display tree and copies. Deserialize reads the attributes first and then the child elements in a
 * fixed order, and Serialize writes them back in the same order. Validate checks each member in
 * turn and reports every violation to the context instead of throwing. GetActions compares this
 * instance with another to produce document actions, and ProcessDocumentAction applies such
 * actions by member name. Property setters raise change notifications and point each child's
 * __Parent back at this object.
 */
using System.Linq;
using obvaRel.Util;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ilb {
    
    
    /// <summary>*ehk - externí hodnocení kvality (NodeUri: urn:cz-mzcr:ns:dasta:ds4:ds_ilb:ehkType)</summary>
    [obvaRel.Util.FieldAttribute(Label="*ehk - externí hodnocení kvality", Description="Sdělení jednoho záznamu EHK.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:ehkType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ehkType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ilb")]
    public class ehkType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ehkType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Created lazily by the AccessControl getter, so callers never see null.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

        /// <summary>
        /// Created lazily by the AccessControlPrev getter in the same way as _AccessControl.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        /// <summary>Backing field for property priloha</summary>
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType _priloha;

        /// <summary>Backing field for property int_pril</summary>
        protected System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType> _int_pril;

        /// <summary>Backing field for property typ_s_ehk</summary>
        protected string _typ_s_ehk;

        /// <summary>Backing field for property spec_syst</summary>
        protected string _spec_syst;

        /// <summary>Backing field for property kod_k_c</summary>
        protected string _kod_k_c;


        /// <summary>
        /// Plain storage for Block with no notification or parent linking.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;


        /// <summary>
        /// Backing store for __Parent, which the priloha and int_pril setters on a containing
        /// object fill in.
        /// </summary>
        private object _Parent;
        
        /// <summary>Constructor</summary>
        public ehkType() {
            // The list is created before InitDefaults so that a default-constructed instance never
            // has a null int_pril, and Serialize, ToNode and the ProcessDocumentAction insert can
            // enumerate or append to it.
            this.int_pril = new System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType>();
            // Runs after the list exists, giving priloha a fresh instance whose __Parent is set by
            // the priloha setter.
            this.InitDefaults();
        }
        
        /// <summary>Init constructor</summary>
        public ehkType(bool initDefaults) {
            // With false, both priloha and int_pril stay null; GetActions uses this to build an
            // empty baseline for diffing.
            if (initDefaults) this.InitDefaults();
        }
        
        /// <summary>Init defaults</summary>
        public virtual void InitDefaults() {
            // Assigned through the property, so the new object gets its __Parent link and a
            // "priloha" notification is raised.
            this.priloha = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType();
        }

        /// <summary>
        /// Delegate behind the custom PropertyChanged accessors; NotifyPropertyChanged reads it
        /// directly.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;

        /// <summary>PropertyChanged event</summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged{
            // Lock-free subscribe: it builds the combined delegate from a snapshot and stores it
            // only if the field still holds that snapshot, retrying otherwise, so concurrent
            // subscribers do not overwrite each other.
            add {
                System.ComponentModel.PropertyChangedEventHandler current = this._PropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler expected;
                do {
                    expected = current;
                    // Delegates are immutable, so Combine returns a new multicast delegate and
                    // leaves the snapshot untouched.
                    System.ComponentModel.PropertyChangedEventHandler combined = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(expected, value)));
                    // CompareExchange returns the value that was in the field; if that differs
                    // from expected, another thread changed it and the loop retries with the newer
                    // value.
                    current = System.Threading.Interlocked.CompareExchange(ref this._PropertyChanged, combined, expected);
                } while ((object.ReferenceEquals(current, expected) == false));                
            }
            // Mirror of add, using Delegate.Remove; removing a handler that is not subscribed
            // leaves the delegate unchanged and the loop exits after one pass.
            remove {
                System.ComponentModel.PropertyChangedEventHandler current = this._PropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler expected;
                do {
                    expected = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(expected, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this._PropertyChanged, combined, expected);
                } while ((object.ReferenceEquals(current, expected) == false));                
            }
        }
        
        /// <summary>Notifies when property changed</summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            // Exceptions from subscribers are traced and swallowed, so a failing handler cannot
            // abort the setter that raised the notification.
            try {
                if ((this._PropertyChanged != null)) this._PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (System.Exception exc) {
                System.Diagnostics.Trace.WriteLine(exc.ToString());
            }
            // The tree listener is notified outside the try, so it still runs after a handler
            // throws.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>SerializeAttributes</summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // Attributes must be written before any child element, because the writer is still
            // inside this element's start tag.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.typ_s_ehk, "typ_s_ehk", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.spec_syst, "spec_syst", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.kod_k_c, "kod_k_c", "");
            // Written after the three attributes and before the int_pril items, the same order
            // Deserialize expects when reading.
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.priloha, "priloha", "urn:cz-mzcr:ns:dasta:ds4:ds_ilb");
            if ((this.int_pril != null)) {
                // Each attachment becomes its own int_pril element in document order; an empty
                // list writes nothing.
                foreach (obvaRel.Util.INativeSerializable item in this.int_pril) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "int_pril", "urn:cz-mzcr:ns:dasta:ds4:ds_ilb");
                }
            }
        }
        
        /// <summary>SerializeAsElement</summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            // Wraps the attribute and child output of Serialize in an element named after the
            // type, for use when no owner supplies the element name.
            xw.WriteStartElement("ehkType", "urn:cz-mzcr:ns:dasta:ds4:ds_ilb");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <param name="xr">XmlReader</param>
        public static ehkType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // Every attribute is checked against the allowed set, and each unknown one is recorded
            // on the reader as an exception rather than thrown, so parsing goes on.
            if ((xr.MoveToFirstAttribute() == true)) {
                // Keys are NamespaceURI + ":" + LocalName, so an unprefixed typ_s_ehk gives
                // ":typ_s_ehk", while the same name in any namespace gives "ns:typ_s_ehk" and is
                // reported as unexpected.
                System.Collections.Generic.HashSet<string> attributes = new System.Collections.Generic.HashSet<string>() {
                        ":typ_s_ehk",
                        ":spec_syst",
                        ":kod_k_c"};
                do {
                    // Namespace declarations and xsi attributes are skipped because they belong to
                    // XML itself and not to this type's content.
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                && (attributes.Contains((xr.NamespaceURI + (":" + xr.LocalName))) == false))) {
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd", XsdLineNr = 74 });
                    }
                } while ((xr.MoveToNextAttribute() == true));
            }
            // The default constructor already creates priloha, so if the document has no priloha
            // element the result keeps that empty default instance rather than null.
            ehkType o = new ehkType();
            // Each attribute is read inside xr.Try, which receives the schema location so that a
            // failure is reported against that attribute.
            if ((xr.MoveToAttribute("typ_s_ehk", "") == true)) xr.Try(() => o.typ_s_ehk = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd", 79);
            if ((xr.MoveToAttribute("spec_syst", "") == true)) xr.Try(() => o.spec_syst = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd", 80);
            if ((xr.MoveToAttribute("kod_k_c", "") == true)) xr.Try(() => o.kod_k_c = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd", 81);
            // Returns the reader from the attribute list to the element node so that
            // IsEmptyElement and Depth describe the element itself.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                // Saved so that recovery after unexpected content can skip forward to the closing
                // tag at this same depth.
                int parentDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves past the start tag onto the first child, where the CanDeserialize checks
                // look.
                xr.Read();
                // At most one priloha is read, and only when it is the first child; a priloha in
                // any other position falls through to the unexpected-node check.
                if ((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType.CanDeserialize(xr, "priloha", "urn:cz-mzcr:ns:dasta:ds4:ds_ilb") == true)) o.priloha = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType.Deserialize(xr);
                System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType> int_pril = new System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType>();
                // Reads consecutive int_pril elements until the current node is something else;
                // each Deserialize call leaves the reader on the next sibling.
                while ((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType.CanDeserialize(xr, "int_pril", "urn:cz-mzcr:ns:dasta:ds4:ds_ilb") == true)) {
                    int_pril.Add(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType.Deserialize(xr));
                }
                // Assigned through the setter once the list is complete, so every item gets its
                // __Parent link and the list's change hook is attached.
                o.int_pril = int_pril;
                // Anything left other than the closing tag, such as an unknown element or int_pril
                // placed before priloha, is reported once and then skipped as a whole.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd", XsdLineNr = 74 });
                    // Reads until the depth returns to the element's own depth, which is the
                    // closing tag, discarding everything in between.
                    while (((xr.Read() == true) 
                                && (xr.Depth != parentDepth))) {
                    }
                }
            }
            else xr.ObjectParsingStart(o);
            // Consumes the end tag, or the empty element itself, leaving the reader on the
            // following node for the caller.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>CanDeserialize</summary>
        /// <param name="xr">XmlReaderEx</param>
        /// <param name="localName">String</param>
        /// <param name="ns">String</param>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // Matches only when the reader is on an element start with this exact name and
            // namespace; end tags and text with the same name do not match.
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element));
        }
        
        /// <summary>Validate, call from object or array</summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // A derived type passes true so that the before and after hooks run once, from the
            // derived Validate, instead of twice.
            if ((calledFromDerived == false)) ctx.OnBeforeValidate(this, path, anonymous);
            // Members are checked in this fixed order, so violations reach the context in the same
            // order every time.
            this.ValidatePriloha(ctx, path);
            this.ValidateInt_pril(ctx, path);
            this.ValidateTyp_s_ehk(ctx, path);
            this.ValidateSpec_syst(ctx, path);
            this.ValidateKod_k_c(ctx, path);
            if ((calledFromDerived == false)) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>Validate property priloha, call from owner</summary>
        public void ValidatePriloha(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.priloha != null)) {
                // With a null path the child path is just the qualified element name, otherwise it
                // is appended after a slash.
                this.priloha.Validate(ctx, ((path == null) 
                                    ? "" 
                                    : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ilb}priloha", false, false, 0);
            }
            else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ilb}priloha"), "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd", XsdLineNr = 76 });
        }
        
        /// <summary>Validate property int_pril, call from owner</summary>
        public void ValidateInt_pril(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // A null or empty list produces no violations, because int_pril may occur zero times.
            if (((this.int_pril != null) 
                        && (this.int_pril.Count() > 0))) {
                int index = 0;
                foreach (obvaRel.Xsd.IValidatable item in this.int_pril) {
                    // The path shows a 1-based position while the index argument stays 0-based;
                    // the third item gets "int_pril[3]" and index 2.
                    item.Validate(ctx, string.Concat(((path == null) 
                                            ? "" 
                                            : (path + "/")), "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ilb}int_pril[", checked((index + 1)), "]"), false, false, index);
                    index = checked((index + 1));
                }
            }
        }
        
        /// <summary>Validate property typ_s_ehk, call from owner</summary>
        public void ValidateTyp_s_ehk(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Null is reported as Required; any other value must be one of the three codes.
            if ((this.typ_s_ehk != null)) {
                string[] typ_s_ehk_enums = new string[] {
                        "I",
                        "S",
                        "P"};
                // The comparison is exact and case-sensitive, so "i" or "I " each produce an
                // Enumeration violation.
                if ((typ_s_ehk_enums.Contains((this.typ_s_ehk ?? "")) == false)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@typ_s_ehk]"), "Enumeration", "new []{\"I\", \"S\", \"P\"}", this.typ_s_ehk, this.typ_s_ehk) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd", XsdLineNr = 79 });
            }
            else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@typ_s_ehk]"), "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd", XsdLineNr = 79 });
        }
        
        /// <summary>Validate property spec_syst, call from owner</summary>
        public void ValidateSpec_syst(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Same pattern as typ_s_ehk: null means Required, otherwise exactly one of two listed
            // codes.
            if ((this.spec_syst != null)) {
                string[] spec_syst_enums = new string[] {
                        "EQA_SEKK",
                        "EQA_JINE"};
                if ((spec_syst_enums.Contains((this.spec_syst ?? "")) == false)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@spec_syst]"), "Enumeration", "new []{\"EQA_SEKK\", \"EQA_JINE\"}", this.spec_syst, this.spec_syst) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd", XsdLineNr = 80 });
            }
            else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@spec_syst]"), "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd", XsdLineNr = 80 });
        }
        
        /// <summary>Validate property kod_k_c, call from owner</summary>
        public void ValidateKod_k_c(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // The length must be 1 to 32 characters; an empty string fails MinLength and a
            // 33-character code fails MaxLength.
            if ((this.kod_k_c != null)) {
                if ((this.kod_k_c.Length < 1)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@kod_k_c]"), "MinLength", "1", this.kod_k_c.Length, this.kod_k_c) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd", XsdLineNr = 81 });
                if ((this.kod_k_c.Length > 32)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@kod_k_c]"), "MaxLength", "32", this.kod_k_c.Length, this.kod_k_c) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd", XsdLineNr = 81 });
            }
            else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@kod_k_c]"), "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd", XsdLineNr = 81 });
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return this._Block;
            }
            set {
                this._Block = value;
            }
        }
        
        /// <summary>access control</summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                // Creates the object on first read and keeps it, so later reads return the same
                // instance.
                return (_AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
            }
        }

        /// <summary>access control - previous state</summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                return (_AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
            }
        }
        
        /// <summary>Apply DocumentActionType to this object</summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            // A null path becomes empty, which matches none of the member names, so the action is
            // ignored.
            string path = (action.Path ?? "");
            // The member name is compared character by character with an exact length, so
            // "priloha" matches but "priloha/x" or "Priloha" do not.
            if (((path.Length == 7) 
                        && (((path[0] == 'p') 
                        && ((path[1] == 'r') 
                        && ((path[2] == 'i') 
                        && ((path[3] == 'l') 
                        && ((path[4] == 'o') 
                        && ((path[5] == 'h') 
                        && (path[6] == 'a')))))))))) {
                // "delete" clears the reference, "set" replaces it with the action's value,
                // "update" applies the child blocks to the existing object, and any other kind
                // throws.
                if ((action.ActionKind == "delete")) this.priloha = null;
                else if ((action.ActionKind == "set")) this.priloha = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType>(action);
                else if ((action.ActionKind == "update")) obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType>(action.ChildBlocks, this.priloha);
                else throw new System.Exception(("Invalid action kind: " + action.ActionKind));
            }
            else if (((path.Length == 8) 
                        && (((path[0] == 'i') 
                        && ((path[1] == 'n') 
                        && ((path[2] == 't') 
                        && ((path[3] == '_') 
                        && ((path[4] == 'p') 
                        && ((path[5] == 'r') 
                        && ((path[6] == 'i') 
                        && (path[7] == 'l'))))))))))) {
                // "insert" appends the values to the end of the list, and the list hook gives each
                // new item its __Parent; kinds other than insert and delete do nothing here.
                if ((action.ActionKind == "insert")) int_pril.AddRange(obvaRel.Xsd.UtilIVersioned.GetValues<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType>(action));
                else if ((action.ActionKind == "delete")) {
                    // The item to remove is identified by its previous value carried in the
                    // action, not by position.
                    Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType val = ((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType)(action.PrevValue._choice_0.AnyValue[0]));
                    // An item counts as a match when diffing it against that value yields no
                    // actions; Single throws unless exactly one item matches.
                    var fromList = int_pril.Single((o) => (o.GetActions(new obvaRel.Xsd.ActionsContext(), val).Count == 0));
                    int_pril.Remove(fromList);
                }
            }
            else if (((path.Length == 9) 
                        && (((path[0] == 't') 
                        && ((path[1] == 'y') 
                        && ((path[2] == 'p') 
                        && ((path[3] == '_') 
                        && ((path[4] == 's') 
                        && ((path[5] == '_') 
                        && ((path[6] == 'e') 
                        && ((path[7] == 'h') 
                        && (path[8] == 'k')))))))))))) this.typ_s_ehk = action.Value._choice_0.StringValue;
            else if (((path.Length == 9) 
                        && (((path[0] == 's') 
                        && ((path[1] == 'p') 
                        && ((path[2] == 'e') 
                        && ((path[3] == 'c') 
                        && ((path[4] == '_') 
                        && ((path[5] == 's') 
                        && ((path[6] == 'y') 
                        && ((path[7] == 's') 
                        && (path[8] == 't')))))))))))) this.spec_syst = action.Value._choice_0.StringValue;
            else if (((path.Length == 7) 
                        && (((path[0] == 'k') 
                        && ((path[1] == 'o') 
                        && ((path[2] == 'd') 
                        && ((path[3] == '_') 
                        && ((path[4] == 'k') 
                        && ((path[5] == '_') 
                        && (path[6] == 'c')))))))))) this.kod_k_c = action.Value._choice_0.StringValue;
        }
        
        /// <summary>Get action list, new version is this, call from derived</summary>
        /// <param name="ctx">Action context</param>
        /// <param name="newVersion">New version</param>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            // Casts to this type, so any other object throws InvalidCastException; null passes
            // through and is treated as creation.
            return this.GetActions(ctx, ((ehkType)(newVersion)));
        }
        
        /// <summary>Get action list, new version is this</summary>
        /// <param name="ctx">Action context</param>
        /// <param name="newVersion">New version</param>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, ehkType newVersion) {
            // Diffs this object as the earlier state against newVersion as the later one and
            // returns the actions that turn the first into the second.
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> result = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            ehkType prevVersion = this;
            // With no other version, the result is a create action followed by the diff from an
            // empty object to this one.
            if ((newVersion == null)) {
                // The blank baseline skips defaults and has priloha and int_pril null, so every
                // member this object has set shows up as a change.
                prevVersion = new ehkType(false);
                prevVersion.priloha = null;
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(result, this);
                // Recurses once with the roles set up: the blank object is the earlier state and
                // this object is the later one, which is not null, so the recursion ends.
                result.AddRange(prevVersion.GetActions(ctx, newVersion));
                return result;
            }
            // The nested diff runs only when at least one side has an attachment; both null means
            // nothing to compare.
            if (((prevVersion.priloha != null) 
                        || (newVersion.priloha != null))) obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType>(result, ctx, "priloha", prevVersion.priloha, newVersion.priloha);
            // List differences are always handed to the helper, including null or empty lists on
            // either side.
            obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType>(result, ctx, "int_pril", prevVersion.int_pril, newVersion.int_pril);
            // String comparison is by value, so changing "I" to "P" emits one update for
            // typ_s_ehk, and equal strings emit nothing.
            if ((prevVersion.typ_s_ehk != newVersion.typ_s_ehk)) obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "typ_s_ehk", prevVersion.typ_s_ehk, newVersion.typ_s_ehk);
            if ((prevVersion.spec_syst != newVersion.spec_syst)) obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "spec_syst", prevVersion.spec_syst, newVersion.spec_syst);
            if ((prevVersion.kod_k_c != newVersion.kod_k_c)) obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "kod_k_c", prevVersion.kod_k_c, newVersion.kod_k_c);
            return result;
        }
        
        /// <summary>vlastni obsah sdělení (sestava) v přílohovém externím souboru (NodeUri: urn:cz-mzcr:ns:dasta:ds4:ds_ilb:ehkType:priloha)</summary>
        [obvaRel.Util.FieldAttribute(Label="vlastni obsah sdělení (sestava) v přílohovém externím souboru", Description="poznámky: kde je uložen vlastní obsah v přílohovém externím souboru", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:ehkType:priloha", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="priloha")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="priloha")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType priloha {
            get {
                return this._priloha;
            }
            set {
                // Assigning the same instance again neither resets the parent nor raises a
                // notification.
                if ((object.ReferenceEquals(value, this._priloha) == false)) {
                    this._priloha = value;
                    // The back-reference lets the attachment find its owner; a null value is
                    // stored without any link.
                    if ((value != null)) value.__Parent = this;
                    this.NotifyPropertyChanged("priloha");
                }
            }
        }
        
        /// <summary>interní příloha (NodeUri: urn:cz-mzcr:ns:dasta:ds4:ds_ilb:ehkType:int_pril)</summary>
        [obvaRel.Util.FieldAttribute(Label="interní příloha", Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:ehkType:int_pril", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="int_pril")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="int_pril")]
        public System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType> int_pril {
            get {
                return this._int_pril;
            }
            set {
                // Only assigning a different list instance takes effect; changes made to the
                // current list are reported by the ListChanged hook instead.
                if ((object.ReferenceEquals(value, this._int_pril) == false)) {
                    this._int_pril = value;
                    if ((value != null)) {
                        // Items already in the list are linked to this object right away, and
                        // items added later are linked by the hook below.
                        foreach (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType item in value) {
                            item.__Parent = this;
                        }
                        // The hook is added to the list itself, so it runs for every later change
                        // made through that list.
                        value.ListChanged += ((object sender, System.ComponentModel.ListChangedEventArgs e) => {
                            if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("int_pril"));
                        });
                    }
                    this.NotifyPropertyChanged("int_pril");
                }
            }
        }
        
        /// <summary>typ sdělení (NodeUri: urn:cz-mzcr:ns:dasta:ds4:ds_ilb:ehkType:typ_s_ehk)</summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="typ_s_ehk")]
        [obvaRel.Util.FieldAttribute(Label="typ sdělení", Enumeration= new string[] {
                "I",
                "S",
                "P"}, Description="poznámky: 1. co se sděluje a jak sdělení zpracovat 2. typ sdělení specifikuje další práci s daty u příje" +
            "mce.", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:ehkType:typ_s_ehk", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="typ_s_ehk")]
        public string typ_s_ehk {
            get {
                return this._typ_s_ehk;
            }
            set {
                // Strings are compared by value, so assigning an equal string raises nothing.
                if ((value != this._typ_s_ehk)) {
                    this._typ_s_ehk = value;
                    this.NotifyPropertyChanged("typ_s_ehk");
                    // The resolver's text is derived from typ_s_ehk, so its notification is raised
                    // too to keep bound views current.
                    this.NotifyPropertyChanged("typ_s_ehk_RefResolver");
                }
            }
        }
        
        /// <summary>specifikace kontrolního systému (NodeUri: urn:cz-mzcr:ns:dasta:ds4:ds_ilb:ehkType:spec_syst)</summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="spec_syst")]
        [obvaRel.Util.FieldAttribute(Label="specifikace kontrolního systému", Enumeration= new string[] {
                "EQA_SEKK",
                "EQA_JINE"}, Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDQ.htm#spec_syst_pozn\">spec" +
            "_syst - poznámky</a>", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:ehkType:spec_syst", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="spec_syst")]
        public string spec_syst {
            get {
                return this._spec_syst;
            }
            set {
                if ((value != this._spec_syst)) {
                    this._spec_syst = value;
                    this.NotifyPropertyChanged("spec_syst");
                }
            }
        }
        
        /// <summary>kódové označení kontrolního cyklu (NodeUri: urn:cz-mzcr:ns:dasta:ds4:ds_ilb:ehkType:kod_k_c)</summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="kod_k_c")]
        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        [obvaRel.Util.FieldAttribute(Label="kódové označení kontrolního cyklu", MinLength= 1, MaxLength= 32, Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDQ.htm#kod_k_c_pozn\">kod_k_" +
            "c - poznámky</a>", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:ehkType:kod_k_c", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="kod_k_c")]
        public string kod_k_c {
            get {
                return this._kod_k_c;
            }
            set {
                if ((value != this._kod_k_c)) {
                    this._kod_k_c = value;
                    this.NotifyPropertyChanged("kod_k_c");
                }
            }
        }
        
        /// <summary>typ_s_ehk_RefResolver (NodeUri: urn:cz-mzcr:ns:dasta:ds4:ds_ilb:ehkType:typ_s_ehk_RefResolver)</summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:ehkType:typ_s_ehk_RefResolver")]
        [System.Xml.Serialization.XmlElement(ElementName="typ_s_ehk_RefResolver")]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="typ_s_ehk_RefResolver")]
        public string typ_s_ehk_RefResolver {
            get {
                // Maps each of the three allowed codes to a fixed description; null or any other
                // value gives null.
                if ((this._typ_s_ehk == "I")) return "běžné individuální sdělení hodnocení kontrolního cyklu pro jednoho příjemce (standardn" +
                    "í)";
                else if ((this._typ_s_ehk == "S")) return "speciální individuální sdělení pro jednoho příjemce (mimořádné)";
                else if ((this._typ_s_ehk == "P")) return "sumární přehled hodnocení kontrolního cyklu za určité období (pro více příjemců)";
                else return null;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:ehkType:__Parent")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        public object __Parent {
            get {
                return this._Parent;
            }
            set {
                this._Parent = value;
            }
        }
        
        public ehkType CopyTo(ehkType dest, MappingContext ctx) {
            // The context remembers destinations already filled; reaching the same destination
            // again returns at once, which stops cycles and repeated copying.
            if ((ctx.DestInstances.Add(dest) == false)) return dest;
            // Copies the three string attributes before the nested objects.
            this.CopyToAtomic(dest);
            // The attachment is copied into an instance supplied by the context, so the same
            // source object shared elsewhere maps to the same copy.
            if ((this.priloha != null)) dest.priloha = this.priloha.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType>(this.priloha), ctx);
            else dest.priloha = null;
            // The list is replaced only when the source has items; if it is null or empty, dest
            // keeps its current list, which for a new object is empty.
            if (((this.int_pril != null) 
                        && this.int_pril.Any())) dest.int_pril = this.int_pril.Select((o) => o.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType>(o), ctx)).ToBindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType>();
            // Lets the context run any follow-up work once this object and its children have been
            // copied.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            // Starts from a default destination and a fresh context, so the clone shares no
            // mapping state with other copies.
            return this.CopyTo(new ehkType(), new MappingContext());
        }
        
        public ehkType CopyToAtomic(ehkType dest) {
            // Copies only the strings; references are shared, which is fine because strings are
            // immutable.
            dest.typ_s_ehk = this.typ_s_ehk;
            dest.spec_syst = this.spec_syst;
            dest.kod_k_c = this.kod_k_c;
            return dest;
        }
        
        public override string ToString() {
            // Each member is rendered as text, with null values turned into empty strings and list
            // items joined with ", ".
            string[] list = new string[] {
                    (this.priloha + ""),
                    ((this.int_pril == null) 
                        ? "" 
                        : int_pril.Select((o) => (o + "")).Join(", ")),
                    (this.typ_s_ehk ?? ""),
                    (this.spec_syst ?? ""),
                    (this.kod_k_c ?? "")};
            // Empty parts are dropped before joining; with only typ_s_ehk "I" and spec_syst
            // "EQA_SEKK" set, the result is "I, EQA_SEKK".
            return list.Where((o) => (o != "")).Join(", ");
        }
        
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // Without a caller context a new one is created, so only this call's tree is tracked
            // for repeated objects.
            ctx = (ctx ?? new obvaRel.Util.MappingContextBase());
            _n = (_n ?? new obvaRel.Xsd.Node() { Name = "ehkType" });
            obvaRel.Xsd.Node typeNode;
            // If this object was already mapped, its children are reused in the given node instead
            // of being built again, which also stops cycles.
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            // Registered before the children are added, so a reference back to this object inside
            // them finds the node already in the map.
            ctx.AddNode(this, _n);
            // typ_s_ehk gets a node only when set, while spec_syst and kod_k_c always get one with
            // an empty Value when null.
            if ((this.typ_s_ehk != null)) {
                string typ_s_ehkAttribute = typ_s_ehk;
                _n.Add(new obvaRel.Xsd.Node() { Name = "typ_s_ehk", Label = "typ sdělení", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBDQ.htm", Description = "poznámky: 1. co se sděluje a jak sdělení zpracovat 2. typ sdělení specifikuje další práci s" +
                        " daty u příjemce.", Value = (typ_s_ehkAttribute ?? ""), ValueObj = (typ_s_ehkAttribute ?? ""), MinOccurs = 1, MaxOccurs = 1 });
            }
            _n.Add(new obvaRel.Xsd.Node() { Name = "spec_syst", Label = "specifikace kontrolního systému", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBDQ.htm", Description = "poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDQ.htm#spec_syst_pozn\">spec" +
                    "_syst - poznámky</a>", Value = (spec_syst ?? ""), ValueObj = spec_syst, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node() { Name = "kod_k_c", Label = "kódové označení kontrolního cyklu", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBDQ.htm", Description = "poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDQ.htm#kod_k_c_pozn\">kod_k_" +
                    "c - poznámky</a>", Value = (kod_k_c ?? ""), ValueObj = kod_k_c, MinOccurs = 1, MaxOccurs = 1 });
            if ((this.priloha != null)) _n.Add(priloha.ToNode(new obvaRel.Xsd.Node() { Name = "priloha", Label = "vlastni obsah sdělení (sestava) v přílohovém externím souboru", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACV.htm", Description = "poznámky: kde je uložen vlastní obsah v přílohovém externím souboru", ValueObj = priloha, MinOccurs = 1, MaxOccurs = 1 }, ctx));
            // List nodes carry 0-based Index values, and only items that implement ITree become
            // nodes.
            if ((this.int_pril != null)) {
                int index = 0;
                foreach (obvaRel.Xsd.ITree o in int_pril.OfType<obvaRel.Xsd.ITree>()) {
                    _n.Add(o.ToNode(new obvaRel.Xsd.Node() { Name = "int_pril", Label = "interní příloha", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBLI.htm", ValueObj = o, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                    index = checked((index + 1));
                }
            }
            // The resolver node is always added, with an empty Value when the code is not one of
            // the three known values.
            _n.Add(new obvaRel.Xsd.Node() { Name = "typ_s_ehk_RefResolver", Label = "typ_s_ehk_RefResolver", Value = (typ_s_ehk_RefResolver ?? ""), ValueObj = typ_s_ehk_RefResolver, MinOccurs = 1, MaxOccurs = 1 });
            _n.ValueObj = this;
            return _n;
        }
    }
}
