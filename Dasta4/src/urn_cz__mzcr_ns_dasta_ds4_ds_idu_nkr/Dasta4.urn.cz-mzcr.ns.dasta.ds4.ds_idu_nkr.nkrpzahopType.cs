/*
 * Models one record element that has four optional XML attributes (datum_op, operater, typ_op,
 * hlavni_duvod) and a repeated oper_pristup child list. It moves that record through the rest of
 * the system in several ways. It writes itself with an XmlWriter and reads itself back through
 * XmlReaderEx, and it checks schema length and digit limits into a ValidationContext. It also
 * diffs two versions into document actions and applies such actions by path name, so GetActions
 * and ProcessDocumentAction must use the same path strings. Finally it deep-copies itself and
 * builds a display node tree. The property setters are the shared hub: they link children back
 * through __Parent and raise change notifications that every other path relies on.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr {
    
    
    /// <remarks/>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="nkrpzahopType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")]
    [global::obvaRel.Util.FieldAttribute(XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpzahopType")]
    public class nkrpzahopType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<nkrpzahopType>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {

        /// <summary>
        /// Backing delegate for the PropertyChanged event. The add and remove accessors replace it
        /// without a lock, and NotifyPropertyChanged reads it.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;
        /// <summary>
        /// Created lazily by the AccessControl getter. It is not written to XML because that
        /// property is marked XmlIgnore.
        /// </summary>
        private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>
        /// Child list behind oper_pristup. Its setter gives each item a parent link and hooks
        /// ListChanged, so replace it through the property, not this field.
        /// </summary>
        protected global::System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType> _oper_pristup;
        
        protected global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime _datum_op;
        
        protected string _operater;
        
        /// <summary>
        /// A null value means the typ_op attribute is absent. Validate reports any value whose
        /// decimal form has more than two digits.
        /// </summary>
        protected global::System.Nullable<System.Numerics.BigInteger> _typ_op;
        
        protected global::System.Nullable<System.Numerics.BigInteger> _hlavni_duvod;
        
        private global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
        
        /// <summary>
        /// Set by the owning object's setters so this record can find its container. Nothing in
        /// this class sets it for itself.
        /// </summary>
        private object _Parent;
        /// <remarks/>
        public nkrpzahopType() {
            // Goes through the property setter, so the empty list already has the ListChanged hook
            // before any item is added.
            this.oper_pristup = new System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType>();
            this.InitDefaults();
        }
        
        /// <remarks/>
        public nkrpzahopType(bool initDefaults) {
            // Unlike the parameterless constructor, this leaves oper_pristup null. GetActions
            // relies on that to build a fully blank baseline.
            if (initDefaults) InitDefaults();
        }
        
        /// <remarks/>
        public virtual void InitDefaults() {
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Lock-free subscribe: read the delegate, combine it with the new handler, and publish
            // it with CompareExchange. If another thread changed the field in between, the
            // returned value differs from check and the loop retries with the fresh delegate.
            add {
                global::System.ComponentModel.PropertyChangedEventHandler inst = this._PropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler check;
                do {
                    check = inst;
                    global::System.ComponentModel.PropertyChangedEventHandler comb = ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Combine(check, value)));
                    inst = global::System.Threading.Interlocked.CompareExchange(ref this._PropertyChanged, comb, check);
                }
                while ((inst != check));
            }
            // Same compare-and-swap retry loop as add, but using Delegate.Remove so that
            // concurrent unsubscribes are not lost.
            remove {
                global::System.ComponentModel.PropertyChangedEventHandler inst = this._PropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler check;
                do {
                    check = inst;
                    global::System.ComponentModel.PropertyChangedEventHandler comb = ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Remove(check, value)));
                    inst = global::System.Threading.Interlocked.CompareExchange(ref this._PropertyChanged, comb, check);
                }
                while ((inst != check));
            }
        }

        /// <summary>
        /// Subscriber exceptions are caught and written to Trace, so a failing handler cannot abort
        /// the setter that called this. The tree listener call after the try block runs either way.
        /// </summary>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = "") {
            try {
                if ((this._PropertyChanged != null)) {
                    this._PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (global::System.Exception ex) {
                global::System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <remarks/>
        public virtual void Serialize(global::System.Xml.XmlWriter xw) {
            #pragma warning restore 1591
            // Only datum_op is guarded against null here. operater, typ_op and hlavni_duvod go to
            // WriteAttribute even when unset, and what that helper does with null decides whether
            // an attribute appears.
            if ((this.datum_op != null)) {
                global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.datum_op.SerializeToString(), @"datum_op", @"");
            }
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.operater, @"operater", @"");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.typ_op), @"typ_op", @"");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.hlavni_duvod), @"hlavni_duvod", @"");
            if ((this.oper_pristup != null)) {
                // Each list item becomes its own oper_pristup element in the record's namespace,
                // in list order.
                foreach (global::obvaRel.Util.INativeSerializable i in this.oper_pristup) {
                    global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, i, @"oper_pristup", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
                }
            }
        }
        
        /// <remarks/>
        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
            // Wraps Serialize in a start and end tag named after this type, for use when the
            // record is the outermost element.
            xw.WriteStartElement("nkrpzahopType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
            #pragma warning disable 1591
            this.Serialize(xw);
            #pragma warning restore 1591
            xw.WriteEndElement();
        }
        
        #pragma warning disable 1591
        
        /// <remarks/>
        public static Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpzahopType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
            if (xr.MoveToFirstAttribute()) {
                // Keys take the form namespace + ":" + local name. These attributes have no
                // namespace, so each key starts with a colon. For example, an unprefixed attribute
                // named foo becomes ":foo", which is not in the set and is reported.
                global::System.Collections.Generic.HashSet<string> knownAttrs = new global::System.Collections.Generic.HashSet<string>() {
                    ":datum_op",
                    ":operater",
                    ":typ_op",
                    ":hlavni_duvod"};
                do {
                    // Namespace declarations and xsi attributes are always allowed and are never
                    // looked up in knownAttrs.
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                && (knownAttrs.Contains((xr.NamespaceURI + (":" + xr.LocalName))) == false))) {
                        // An unknown attribute is reported through the reader with the schema line
                        // number, and the object is still built from the known attributes.
                        xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr) {
                                    XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", 
                                    XsdLineNr = new global::System.Nullable<int>(462)});
                    }
                } while (xr.MoveToNextAttribute());
            }
            // The parameterless constructor is used, so oper_pristup starts as an empty hooked
            // list until the parsed list replaces it.
            Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpzahopType o = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpzahopType();
            if (xr.MoveToAttribute(@"datum_op", "")) {
                // Each attribute parse runs inside xr.Try with its own schema line number, so a
                // bad value in one attribute is tied to that attribute's location.
                xr.Try(() => {
                    o.datum_op = global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime.DeserializeFromString(xr.ReadContentAsString(), null, xr, null);
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", 471);
            }
            if (xr.MoveToAttribute(@"operater", "")) {
                xr.Try(() => {
                    o.operater = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", 476);
            }
            if (xr.MoveToAttribute(@"typ_op", "")) {
                xr.Try(() => {
                    // Only parsing happens here. The two-digit limit for typ_op is checked later
                    // in ValidateTyp_op, not during reading.
                    o.typ_op = global::obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", 481);
            }
            if (xr.MoveToAttribute(@"hlavni_duvod", "")) {
                xr.Try(() => {
                    o.hlavni_duvod = global::obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", 487);
            }
            // Returns from the last visited attribute to the element node, so that IsEmptyElement
            // and Depth below describe the element itself.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                // Recorded so that, after an unexpected node, the skip loop can stop at this
                // element's own end tag.
                int depth = xr.Depth;
                // ObjectParsingStart is called in both branches before the final Read, so every
                // start is matched by the ObjectParsingEnd that follows.
                xr.ObjectParsingStart(o);
                // Steps from the start tag onto the first child node.
                xr.Read();
                // Items are gathered into a fresh list and assigned once, so the setter sets each
                // item's parent and raises a single oper_pristup notification.
                System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType> var_oper_pristup = new System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType>();
                // Reading stops at the first node that is not an oper_pristup start element in
                // this namespace. Each nested Deserialize leaves the reader on the node after its
                // item.
                while (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType.CanDeserialize(xr, "oper_pristup", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")) {
                    var_oper_pristup.Add(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType.Deserialize(xr));
                }
                o.oper_pristup = var_oper_pristup;
                // After the children the reader should be on this element's end tag. Anything
                // else, such as a foreign element or text, is reported once, and the reader then
                // skips forward until it returns to the recorded depth.
                if ((xr.NodeType != global::System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", 
                                XsdLineNr = new global::System.Nullable<int>(462)});
                    while ((xr.Read() && (xr.Depth != depth))) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(o);
            }
            // Consumes the end tag, or the empty element itself, leaving the reader on the
            // following node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <remarks/>
        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == global::System.Xml.XmlNodeType.Element)));
        }
        #pragma warning restore 1591

        /// <remarks/>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            this.ValidateOper_pristup(ctx, path);
            this.ValidateDatum_op(ctx, path);
            this.ValidateOperater(ctx, path);
            this.ValidateTyp_op(ctx, path);
            this.ValidateHlavni_duvod(ctx, path);
            if (!calledFromDerived) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <remarks/>
        public void ValidateOper_pristup(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Each item is validated under a one-based indexed path. For example, with path "/r"
            // the second item gets "/r/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}oper_pristup[2]", and
            // with a null path the leading slash is dropped.
            if (((this.oper_pristup != null) 
                        && (System.Linq.Enumerable.Count(this.oper_pristup) > 0))) {
                int i = 0;
                foreach (global::obvaRel.Xsd.IValidatable cell in this.oper_pristup) {
                    cell.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}oper_pristup[" + (i + 1) + "]", anonymous: false, calledFromDerived: false, index: i);
                    // Uses checked arithmetic, so the counter throws on overflow instead of
                    // wrapping to a negative index.
                    i = checked(i + 1);
                }
            }
        }
        
        /// <remarks/>
        public void ValidateDatum_op(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.datum_op != null)) {
                // Attribute paths are appended with no slash. A null path yields just
                // "[@datum_op]".
                this.datum_op.Validate(ctx, path + "[@datum_op]", anonymous: true, calledFromDerived: false, index: 0);
            }
        }
        
        /// <remarks/>
        public void ValidateOperater(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // A null value is not checked. An empty string gives a MinLength violation and a
            // 201-character string gives a MaxLength violation, while lengths 1 through 200 pass.
            if ((this.operater != null)) {
                if ((this.operater.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@operater]", "MinLength", "1", this.operater.Length, this.operater) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", XsdLineNr = new global::System.Nullable<int>(476)});
                }
                if ((this.operater.Length > 200)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@operater]", "MaxLength", "200", this.operater.Length, this.operater) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", XsdLineNr = new global::System.Nullable<int>(476)});
                }
            }
        }
        
        /// <remarks/>
        public void ValidateTyp_op(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.typ_op.HasValue) {
                // TotalDigits is counted by removing every non-digit character from the decimal
                // text. For example, -12 becomes "12", which has 2 digits and passes, while 100
                // has 3 digits and is reported.
                if ((System.Text.RegularExpressions.Regex.Replace(this.typ_op.ToString(), @"\D", string.Empty).Length > 2)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@typ_op]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(this.typ_op.ToString(), @"\D", string.Empty).Length, this.typ_op) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", XsdLineNr = new global::System.Nullable<int>(481)});
                }
            }
        }
        
        /// <remarks/>
        public void ValidateHlavni_duvod(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.hlavni_duvod.HasValue) {
                // Same digit count as for typ_op. For example, 7 passes and 123 is reported with
                // an actual length of 3.
                if ((System.Text.RegularExpressions.Regex.Replace(this.hlavni_duvod.ToString(), @"\D", string.Empty).Length > 2)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@hlavni_duvod]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(this.hlavni_duvod.ToString(), @"\D", string.Empty).Length, this.hlavni_duvod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", XsdLineNr = new global::System.Nullable<int>(487)});
                }
            }
        }

        /// <summary>
        /// Plain stored value that is excluded from XML and mapping. It is not serialized, copied
        /// or diffed here.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return this._Block;
            }
            set {
                this._Block = value;
            }
        }
        
        #pragma warning restore 1591

        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // Created on first read, so callers never get null, and the same instance is returned
            // on later reads.
            get {
                return this._AccessControl ?? (this._AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            // Created lazily on first read, the same way as AccessControl, and kept as a separate
            // instance.
            get {
                return this._AccessControlPrev ?? (this._AccessControlPrev = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }

        /// <remarks/>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            // A null path becomes an empty string and matches no branch. Paths are compared
            // character by character: the shared "oper" prefix is tested first, then the length
            // separates oper_pristup (12 characters) from operater (8). A path that matches
            // nothing is ignored without error.
            string path = (action.Path ?? "");
            if ((((((path.Length >= 4) 
                        && (path[0] == 'o')) 
                        && (path[1] == 'p')) 
                        && (path[2] == 'e')) 
                        && (path[3] == 'r'))) {
                if (((path.Length == 12) 
                                && (path[4] == '_') 
                                && (path[5] == 'p') 
                                && (path[6] == 'r') 
                                && (path[7] == 'i') 
                                && (path[8] == 's') 
                                && (path[9] == 't') 
                                && (path[10] == 'u') 
                                && (path[11] == 'p'))) {
                    // insert appends every value carried by the action to the existing list. The
                    // ListChanged hook then sets each new item's parent.
                    if ((action.ActionKind == "insert")) {
                        obvaRel.Util.LinqUtil.AddRange(this.oper_pristup, obvaRel.Xsd.UtilIVersioned.GetValues<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType>(action));
                    }
                    else {
                        if ((action.ActionKind == "update")) {
                            // update finds the list item whose kod, converted to a string, equals
                            // action.Key, and applies the child blocks to it in place.
                            obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType>(action.ChildBlocks, obvaRel.Util.LinqUtil.GetValue(this.oper_pristup, action.Key, (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType x) => (x.kod + "")));
                        }
                        else {
                            if ((action.ActionKind == "delete")) {
                                // delete looks the item up by the same kod-string key and removes
                                // that instance from the list.
                                Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType value = obvaRel.Util.LinqUtil.GetValue(this.oper_pristup, action.Key, (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType x) => (x.kod + ""));
                                this.oper_pristup.Remove(value);
                            }
                        }
                    }
                }
                else {
                    if (((path.Length == 8) 
                                && (path[4] == 'a') 
                                && (path[5] == 't') 
                                && (path[6] == 'e') 
                                && (path[7] == 'r'))) {
                        // operater is overwritten from the string value whatever the action kind
                        // is.
                        this.operater = action.Value._choice_0.StringValue;
                    }
                }
            }
            else {
                if (((path.Length == 8) 
                            && (path[0] == 'd') 
                            && (path[1] == 'a') 
                            && (path[2] == 't') 
                            && (path[3] == 'u') 
                            && (path[4] == 'm') 
                            && (path[5] == '_') 
                            && (path[6] == 'o') 
                            && (path[7] == 'p'))) {
                    // Only datum_op checks the action kind strictly here: delete clears it, set
                    // replaces it, update edits it in place, and any other kind throws.
                    if ((action.ActionKind == "delete")) {
                        this.datum_op = null;
                    }
                    else {
                        if ((action.ActionKind == "set")) {
                            this.datum_op = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime>(action);
                        }
                        else {
                            if ((action.ActionKind == "update")) {
                                obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime>(action.ChildBlocks, this.datum_op);
                            }
                            else {
                                throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                            }
                        }
                    }
                }
                else {
                    if (((path.Length == 6) 
                                && (path[0] == 't') 
                                && (path[1] == 'y') 
                                && (path[2] == 'p') 
                                && (path[3] == '_') 
                                && (path[4] == 'o') 
                                && (path[5] == 'p'))) {
                        // typ_op is set from the integer value with no kind check. The digit limit
                        // is applied only by Validate.
                        this.typ_op = action.Value._choice_0.IntegerValue;
                    }
                    else {
                        if (((path.Length == 12) 
                                        && (path[0] == 'h') 
                                        && (path[1] == 'l') 
                                        && (path[2] == 'a') 
                                        && (path[3] == 'v') 
                                        && (path[4] == 'n') 
                                        && (path[5] == 'i') 
                                        && (path[6] == '_') 
                                        && (path[7] == 'd') 
                                        && (path[8] == 'u') 
                                        && (path[9] == 'v') 
                                        && (path[10] == 'o') 
                                        && (path[11] == 'd'))) {
                            // hlavni_duvod is set from the integer value with no kind check, like
                            // typ_op.
                            this.hlavni_duvod = action.Value._choice_0.IntegerValue;
                        }
                    }
                }
            }
        }

        /// <remarks/>
        public global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            // Untyped entry point for callers that only know the versioning interface. The cast
            // throws if newVersion is another type, while null passes through as null.
            return this.GetActions(ctx, ((nkrpzahopType)(newVersion)));
        }

        /// <remarks/>
        public global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, nkrpzahopType newVersion) {
            global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpzahopType original = this;
            // With no new version, the result is a create action followed by a diff from a blank
            // instance to this one. Every field that is set here therefore appears as an update.
            if ((newVersion == null)) {
                original = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpzahopType(false);
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
                actions.AddRange(original.GetActions(ctx, newVersion));
                return actions;
            }
            // Items are matched by kod converted to a string, the same key that
            // ProcessDocumentAction uses for update and delete.
            obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate(actions, ctx, "oper_pristup", original.oper_pristup, newVersion.oper_pristup, (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType x) => (x.kod + ""));
            // The diff runs only if at least one side has a datum_op, so two nulls produce no
            // action.
            if (((original.datum_op != null) 
                        || (newVersion.datum_op != null))) {
                obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "datum_op", original.datum_op, newVersion.datum_op);
            }
            // C# string == compares by value. For example, "A" against "A" adds nothing, while
            // null against "A" adds an update.
            if ((original.operater != newVersion.operater)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "operater", original.operater, newVersion.operater);
            }
            {
                global::System.Nullable<System.Numerics.BigInteger> l = original.typ_op;
                global::System.Nullable<System.Numerics.BigInteger> r = newVersion.typ_op;
                // The values count as different when only one is null, or when both have values
                // that differ. For example, null against 5 adds an update, and 5 against 5 adds
                // nothing.
                if (((l.HasValue != r.HasValue) 
                            || (l.HasValue && (l.GetValueOrDefault() != r.GetValueOrDefault())))) {
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "typ_op", original.typ_op, newVersion.typ_op);
                }
                // The locals l and r are reused for the second nullable field, with the same rule.
                l = original.hlavni_duvod;
                r = newVersion.hlavni_duvod;
                if (((l.HasValue != r.HasValue) 
                            || (l.HasValue && (l.GetValueOrDefault() != r.GetValueOrDefault())))) {
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "hlavni_duvod", original.hlavni_duvod, newVersion.hlavni_duvod);
                }
            }
            return actions;
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("oper_pristup")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="oper_pristup")]
        [global::obvaRel.Util.FieldAttribute(Label="oper_pristup", Description="Operační přístup dle číselníku TypOperacniPristup ", Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpzahopType:oper_pristup")]
        public global::System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType> oper_pristup {
            get {
                return this._oper_pristup;
            }
            set {
                // The comparison is by reference, so assigning the current list again does
                // nothing. A new list has each existing item's parent set to this record and gets
                // a ListChanged hook so that later additions get a parent too.
                if ((value != this._oper_pristup)) {
                    this._oper_pristup = value;
                    if ((value != null)) {
                        foreach (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType i in value) {
                            i.__Parent = this;
                        }
                        // The handler captures value. Only ItemAdded assigns a parent, but every
                        // change type, including removals and resets, notifies the tree listener.
                        this.oper_pristup.ListChanged += (sender, e) => {
                                            if (((e.ListChangedType == global::System.ComponentModel.ListChangedType.ItemAdded) 
                                                        && (value[e.NewIndex] != null))) {
                                                value[e.NewIndex].__Parent = this;
                                            }
                                            global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("oper_pristup"));
                                        };
                    }
                    // Raised once per list replacement, after the parent links and the hook are in
                    // place.
                    this.NotifyPropertyChanged(@"oper_pristup");
                }
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="datum_op")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="datum_op")]
        [global::obvaRel.Util.FieldAttribute(Label="datum_op", Description="Datum a čas zahájení operace (povinné pro uzavřený záznam)", Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpzahopType:datum_op")]
        public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime datum_op {
            get {
                return this._datum_op;
            }
            set {
                // The parent link is set only on a new non-null value. The previous value keeps
                // whatever __Parent it had.
                if ((value != this._datum_op)) {
                    this._datum_op = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged(@"datum_op");
                }
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="operater")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(200)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="operater")]
        [global::obvaRel.Util.FieldAttribute(Label="operater", Description="Operatér (povinné pro uzavřený záznam)", MinLength=1, MaxLength=200, Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpzahopType:operater")]
        public string operater {
            get {
                return this._operater;
            }
            set {
                // String != compares by value, so assigning an equal string raises no
                // notification.
                if ((value != this._operater)) {
                    this._operater = value;
                    this.NotifyPropertyChanged(@"operater");
                }
            }
        }

        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="typ_op")]
        [global::obvaRel.Util.FieldAttribute(Label="typ_op", Description="Typ operace dle číselníku TypOperace (povinné pro uzavřený záznam) ", TotalDigits=2, Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpzahopType:typ_op")]
        public global::System.Nullable<System.Numerics.BigInteger> typ_op {
            get {
                return this._typ_op;
            }
            set {
                // The same null-aware comparison as in GetActions: changing 5 to 5 is silent,
                // while changing null to 5 or 5 to null notifies.
                if ((value.HasValue != this._typ_op.HasValue) 
                            || (value.HasValue 
                            && (value.GetValueOrDefault() != this._typ_op.GetValueOrDefault()))) {
                    this._typ_op = value;
                    this.NotifyPropertyChanged(@"typ_op");
                }
            }
        }

        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="hlavni_duvod")]
        [global::obvaRel.Util.FieldAttribute(Label="hlavni_duvod", Description="Hlavní důvod pro urgentní operaci dle číselníku HlavniDuvodProUrgentniOperaci ", TotalDigits=2, Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpzahopType:hlavni_duvod")]
        public global::System.Nullable<System.Numerics.BigInteger> hlavni_duvod {
            get {
                return this._hlavni_duvod;
            }
            set {
                // Same null-aware comparison as typ_op, so only a real change to hlavni_duvod
                // raises PropertyChanged.
                if ((value.HasValue != this._hlavni_duvod.HasValue) 
                            || (value.HasValue 
                            && (value.GetValueOrDefault() != this._hlavni_duvod.GetValueOrDefault()))) {
                    this._hlavni_duvod = value;
                    this.NotifyPropertyChanged(@"hlavni_duvod");
                }
            }
        }
        #pragma warning disable 1591
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("__Parent")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpzahopType:__Parent")]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        public object __Parent {
            // Excluded from XML by XmlIgnore. It is a back-reference, not record data.
            get {
                return this._Parent;
            }
            set {
                this._Parent = value;
            }
        }
        #pragma warning restore 1591
        
        /// <remarks/>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpzahopType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpzahopType dest, MappingContext ctx) {
            // DestInstances records every target already being filled in this copy. If Add reports
            // that dest is already present, the copy returns at once, which stops repeated work
            // and endless loops in shared or cyclic graphs.
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            // Scalar fields are copied first, and then the object-valued fields are copied deeply.
            this.CopyToAtomic(dest);
            if (((this.oper_pristup != null) 
                        && System.Linq.Enumerable.Any(this.oper_pristup))) {
                // Each item is copied into the instance supplied by ctx.GetInstance, so an item
                // shared by several parents maps to one copy. If the source list is null or empty,
                // dest.oper_pristup is left unchanged.
                dest.oper_pristup = obvaRel.Util.LinqUtil.ToBindingList(System.Linq.Enumerable.Select(this.oper_pristup, (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType o) => o.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType>(o), ctx)));
            }
            if ((this.datum_op != null)) {
                dest.datum_op = this.datum_op.CopyTo(ctx.GetInstance<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime>(this.datum_op), ctx);
            }
            else {
                // A null source clears the target so that no stale datum_op remains.
                dest.datum_op = null;
            }
            // Lets the context run its post-copy step for this pair after all fields are set.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <remarks/>
        public object Clone() {
            // A fresh context per clone means no instances are shared with other copy runs. The
            // parameterless constructor gives the target an empty list.
            return this.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpzahopType(), new MappingContext());
        }
        
        /// <remarks/>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpzahopType CopyToAtomic(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpzahopType dest) {
            // Strings and BigInteger values cannot be modified, so plain assignment gives an
            // independent copy of these fields.
            dest.operater = this.operater;
            dest.typ_op = this.typ_op;
            dest.hlavni_duvod = this.hlavni_duvod;
            return dest;
        }

        #pragma warning disable 1591
        
        /// <remarks/>
        public override string ToString() {
            // Parts are built in a fixed order (list, datum_op, operater, typ_op, hlavni_duvod),
            // and empty parts are then dropped. For example, with only operater "X" and typ_op 3
            // set, the result is "X, 3".
            string[] propValue = new string[] {
                    ((this.oper_pristup == null) ? "" : obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Select(this.oper_pristup, (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType o) => (o + "")), ", ")),
                    (this.datum_op + ""),
                    (this.operater ?? ""),
                    (this.typ_op + ""),
                    (this.hlavni_duvod + "")};
            return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(propValue, (string o) => (o != "")), ", ");
        }
        
        /// <remarks/>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // The context maps objects that already have nodes. If this record was mapped before,
            // its node's children are copied into _n instead of being rebuilt, which stops
            // infinite recursion through cycles.
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() {
                        Name = "nkrpzahopType"};
            }
            obvaRel.Xsd.Node typeNode;
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            // Registers this record before visiting its children, so a cycle back to it finds the
            // entry in TryGetNode.
            ctx.AddNode(this, _n);
            // Only fields with values get child nodes. Each node carries label, description and
            // occurrence limits for display.
            if ((this.datum_op != null)) {
                _n.Add(((global::obvaRel.Xsd.ITree)(this.datum_op)).ToNode(new obvaRel.Xsd.Node() {
                                Name = "datum_op", 
                                Label = "datum_op", 
                                Description = "Datum a čas zahájení operace (povinné pro uzavřený záznam)", 
                                ValueObj = this.datum_op, 
                                MinOccurs = 0, 
                                MaxOccurs = 1}, ctx));
            }
            if ((this.operater != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "operater", 
                            Label = "operater", 
                            Description = "Operatér (povinné pro uzavřený záznam)", 
                            Value = (this.operater ?? ""), 
                            ValueObj = this.operater, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            if (this.typ_op.HasValue) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "typ_op", 
                            Label = "typ_op", 
                            Description = "Typ operace dle číselníku TypOperace (povinné pro uzavřený záznam)", 
                            Value = (this.typ_op + ""), 
                            ValueObj = this.typ_op, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            if (this.hlavni_duvod.HasValue) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "hlavni_duvod", 
                            Label = "hlavni_duvod", 
                            Description = "Hlavní důvod pro urgentní operaci dle číselníku HlavniDuvodProUrgentniOperaci", 
                            Value = (this.hlavni_duvod + ""), 
                            ValueObj = this.hlavni_duvod, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            if ((this.oper_pristup != null)) {
                int i = 0;
                // OfType skips null items and items that do not implement the tree interface, and
                // the Index counts only the items that were added.
                foreach (global::obvaRel.Xsd.ITree o in System.Linq.Enumerable.OfType<global::obvaRel.Xsd.ITree>(this.oper_pristup)) {
                    _n.Add(o.ToNode(new obvaRel.Xsd.Node() {
                                    Name = "oper_pristup", 
                                    Label = "oper_pristup", 
                                    Description = "Operační přístup dle číselníku TypOperacniPristup", 
                                    ValueObj = o, 
                                    Index = i, 
                                    MinOccurs = 0, 
                                    MaxOccurs = int.MaxValue}, ctx));
                    i = checked(i + 1);
                }
            }
            // ValueObj is set last so that the node also points back to this record, including
            // when the caller supplied _n.
            _n.ValueObj = this;
            return _n;
        }
        
        #pragma warning restore 1591
    }
}
