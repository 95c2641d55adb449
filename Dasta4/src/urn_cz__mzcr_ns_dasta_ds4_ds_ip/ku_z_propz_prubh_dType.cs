/*
 * Holds one record made of four text values and one nested date object, and moves it between XML,
 * schema checks, version diffs, copies and a display tree. Deserialize reads the child elements in
 * the same fixed order that Serialize writes them, so the two must change together. Every property
 * setter raises PropertyChanged only when the value actually changes, and the date setter also
 * links the child back to this object through __Parent. GetActions turns the differences between
 * two instances into document actions, and ProcessDocumentAction applies such actions by field
 * path. CopyTo and ToNode both use a context object so that an instance already seen is not
 * processed twice.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    
    
    [global::System.Runtime.Serialization.DataContractAttribute(
        Name="ku_z_propz_prubh_dType", 
        Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [global::obvaRel.Util.FieldAttribute(
        Label="*ku_z_propz_prubh_d - propouštěcí zpráva - průběh hospitalizace - další výkon", 
        Description="Propouštěcí zpráva pacienta - A.2.7.4 - průběh hospitalizace - další výkon", 
        NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_dType", 
        XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public class ku_z_propz_prubh_dType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<ku_z_propz_prubh_dType>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
        
        /// <summary>
        /// Backing delegate for PropertyChanged; the add and remove accessors below update it
        /// without a lock.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;
        
        /// <summary>
        /// Created lazily by the AccessControl getter, so it stays null until first read.
        /// </summary>
        private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>
        /// The four string fields and the date field are protected so derived types can reach them,
        /// but code that sets them directly skips change notification.
        /// </summary>
        protected string _vykd_popis;
        
        protected string _vykd_lokal;
        
        protected global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_prov_vykd;
        
        protected string _vykd_duv_text;
        
        protected string _vykd_duv_kod;
        
        private global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
        
        /// <summary>
        /// Back-link to the owning object, assigned by a parent's setter (see dat_prov_vykd below);
        /// nothing in this type clears it.
        /// </summary>
        private object _Parent;
        
        /// <summary>
        /// The parameterless constructor always runs InitDefaults; Clone and Deserialize create
        /// instances through it.
        /// </summary>
        public ku_z_propz_prubh_dType() {
            this.InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips InitDefaults. GetActions uses this to build an empty baseline to
        /// diff against.
        /// </summary>
        public ku_z_propz_prubh_dType(bool initDefaults) {
            if ((initDefaults == true)) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Empty here; virtual so a derived type can assign defaults that both constructors pick
        /// up.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Compare-and-swap loop: combine the handler with the snapshot, then publish only if
            // the field still holds that snapshot, and retry otherwise. Subscriptions from two
            // threads therefore cannot overwrite each other.
            add {
                global::System.ComponentModel.PropertyChangedEventHandler a = this._PropertyChanged;
                global::System.ComponentModel.PropertyChangedEventHandler b;
                do {
                    b = a;
                    global::System.ComponentModel.PropertyChangedEventHandler d = ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Combine(b, value)));
                    a = global::System.Threading.Interlocked.CompareExchange<global::System.ComponentModel.PropertyChangedEventHandler>(ref this._PropertyChanged, d, b);
                }
                while ((a != b));
            }
            // Same retry loop as add, using Delegate.Remove; removing a handler that was never
            // added leaves the list as it was.
            remove {
                global::System.ComponentModel.PropertyChangedEventHandler a = this._PropertyChanged;
                global::System.ComponentModel.PropertyChangedEventHandler b;
                do {
                    b = a;
                    global::System.ComponentModel.PropertyChangedEventHandler d = ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Remove(b, value)));
                    a = global::System.Threading.Interlocked.CompareExchange<global::System.ComponentModel.PropertyChangedEventHandler>(ref this._PropertyChanged, d, b);
                }
                while ((a != b));
            }
        }
        
        /// <summary>
        /// The default name comes from CallerMemberName, but every setter in this type passes the
        /// name explicitly.
        /// </summary>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            // A throwing subscriber is caught and written to Trace, so the setter that triggered
            // it still completes. Later handlers in the same multicast list are not reached after
            // the throw.
            try {
                if ((this._PropertyChanged != null)) {
                    this._PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (global::System.Exception a) {
                global::System.Diagnostics.Trace.WriteLine(a.ToString());
            }
            // Runs after the handlers and outside the try, so it is called even when a handler
            // failed, and its own exceptions reach the caller.
            global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only the child elements, in schema order: description, location, date, reason
        /// text, reason code. The caller must already have opened the enclosing element, and
        /// Deserialize expects this same order.
        /// </summary>
        public virtual void Serialize(global::System.Xml.XmlWriter xw) {
            global::obvaRel.Util.XmlUtil.WriteElement(xw, this.vykd_popis, "vykd_popis", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            global::obvaRel.Util.XmlUtil.WriteElement(xw, this.vykd_lokal, "vykd_lokal", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.dat_prov_vykd, "dat_prov_vykd", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            global::obvaRel.Util.XmlUtil.WriteElement(xw, this.vykd_duv_text, "vykd_duv_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            global::obvaRel.Util.XmlUtil.WriteElement(xw, this.vykd_duv_kod, "vykd_duv_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
        
        /// <summary>
        /// Wraps Serialize in an element named after the type itself, for use when no outer element
        /// name is supplied.
        /// </summary>
        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
            xw.WriteStartElement("ku_z_propz_prubh_dType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on this object's start element and leaves it on the node after the
        /// matching end element. Recoverable problems are recorded with AddException rather than
        /// thrown, so parsing goes on and returns a partly filled object.
        /// </summary>
        public static ku_z_propz_prubh_dType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
            // Only the first attribute is inspected. Namespace declarations and schema-instance
            // attributes are accepted, and any other attribute is recorded as unexpected.
            if ((xr.MoveToFirstAttribute() == true)) {
                if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                            && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"))) {
                    xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 
                                XsdLineNr = 2893});
                }
            }
            ku_z_propz_prubh_dType o = new ku_z_propz_prubh_dType();
            // Moves back from the attribute to the element so that IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                // Depth of the start tag, used further down to skip forward to the matching end
                // tag.
                int @__depth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps onto the first child. Each if below then checks the current node only
                // once, so children must arrive in this order; a child out of place is left for
                // the leftover check at the end.
                xr.Read();
                // When SkipNill returns true, the element is treated as nil and the property keeps
                // its default of null.
                if ((xr.IsElement("vykd_popis", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && (xr.SkipNill() == false))) {
                    // The read runs inside xr.Try together with a schema location, so a failure is
                    // reported against that location.
                    xr.Try(delegate () {
                                o.vykd_popis = xr.ReadElementContentAsString();
                            }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2895);
                }
                if ((xr.IsElement("vykd_lokal", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && (xr.SkipNill() == false))) {
                    xr.Try(delegate () {
                                o.vykd_lokal = xr.ReadElementContentAsString();
                            }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2896);
                }
                // The nested date has its own reader, which is called only when the current node
                // is an element with this exact name and namespace.
                if (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_prov_vykd", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    o.dat_prov_vykd = global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
                }
                if ((xr.IsElement("vykd_duv_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && (xr.SkipNill() == false))) {
                    xr.Try(delegate () {
                                o.vykd_duv_text = xr.ReadElementContentAsString();
                            }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2898);
                }
                if ((xr.IsElement("vykd_duv_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && (xr.SkipNill() == false))) {
                    xr.Try(delegate () {
                                o.vykd_duv_kod = xr.ReadElementContentAsString();
                            }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2899);
                }
                // Anything other than the end tag at this point is an unknown or misplaced child.
                // After recording it, the loop reads until the depth is back at the start tag's
                // depth, which lands on the matching end tag. For example, with the start tag at
                // depth 3, children at depth 4 are skipped until the end tag at depth 3 is
                // reached.
                if ((xr.NodeType != global::System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 
                                XsdLineNr = 2893});
                    while ((xr.Read() && (xr.Depth != __depth))) {
                    }
                }
            }
            else {
                // An empty element such as <x/> has no children and no separate end tag, so only
                // the start hook is called and all fields stay null.
                xr.ObjectParsingStart(o);
            }
            // Consumes the end tag, or the empty element itself, so the parent parser continues at
            // the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// All three must match: namespace, local name, and a node that is an element. An end tag
        /// with the same name therefore returns false.
        /// </summary>
        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == global::System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// calledFromDerived suppresses the before and after hooks on ctx, so a derived type
        /// calling this base method does not trigger them twice. The per-field checks always run,
        /// in declaration order.
        /// </summary>
        public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, global::System.Nullable<int> index = 0) {
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            this.ValidateVykd_popis(ctx, path);
            this.ValidateVykd_lokal(ctx, path);
            this.ValidateDat_prov_vykd(ctx, path);
            this.ValidateVykd_duv_text(ctx, path);
            this.ValidateVykd_duv_kod(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// Only null counts as missing here; an empty string passes this check. The path is built
        /// by plain concatenation, so a null path gives a result starting with "/Q{...}".
        /// </summary>
        public void ValidateVykd_popis(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.vykd_popis == null)) {
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation( (path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vykd_popis"),  "Required",  null,  null,  null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 
                            XsdLineNr = 2895});
            }
        }
        
        /// <summary>
        /// Null is allowed because the field is optional. A non-null value must be 1 to 30
        /// characters: "" reports MinLength with actual length 0, and a 31-character string reports
        /// MaxLength with 31.
        /// </summary>
        public void ValidateVykd_lokal(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.vykd_lokal != null)) {
                if ((this.vykd_lokal.Length < 1)) {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation( (path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vykd_lokal"),  "MinLength",  "1",  this.vykd_lokal.Length,  this.vykd_lokal) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 
                                XsdLineNr = 2896});
                }
                if ((this.vykd_lokal.Length > 30)) {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation( (path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vykd_lokal"),  "MaxLength",  "30",  this.vykd_lokal.Length,  this.vykd_lokal) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 
                                XsdLineNr = 2896});
                }
            }
        }
        
        /// <summary>
        /// Validates the nested date only when it is present, with a child path built from this
        /// one. A null path gives a child path that starts at "Q{" with no leading slash; for
        /// example "a/b" gives "a/b/Q{...}dat_prov_vykd".
        /// </summary>
        public void ValidateDat_prov_vykd(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.dat_prov_vykd != null)) {
                this.dat_prov_vykd.Validate(ctx, (((path == null) 
                                ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_prov_vykd"), anonymous: false, calledFromDerived: false, index: 0);
            }
        }
        
        public void ValidateVykd_duv_text(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.vykd_duv_text != null)) {
            }
        }
        
        public void ValidateVykd_duv_kod(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.vykd_duv_kod != null)) {
            }
        }
        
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
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                return (_AccessControl ?? (_AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                return (_AccessControlPrev ?? (_AccessControlPrev = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
            }
        }
        
        /// <summary>
        /// Routes an action by comparing its Path one character at a time against the known field
        /// names. A null path is treated as "", and a path that matches no field is ignored without
        /// error.
        /// </summary>
        public void ProcessDocumentAction(global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            string p = (action.Path ?? "");
            // All four string fields start with the same five-character prefix, so it is tested
            // once and the rest of the name is then checked by length and the remaining
            // characters.
            if (((p.Length >= 5) 
                        && ((p[0] == 'v') 
                        && ((p[1] == 'y') 
                        && ((p[2] == 'k') 
                        && ((p[3] == 'd') 
                        && (p[4] == '_'))))))) {
                // For the string fields the value is taken from the action's first choice as a
                // string, and ActionKind is not examined.
                if (((p.Length == 10) 
                            && ((p[5] == 'p') 
                            && ((p[6] == 'o') 
                            && ((p[7] == 'p') 
                            && ((p[8] == 'i') 
                            && (p[9] == 's'))))))) {
                    this.vykd_popis = action.Value._choice_0.StringValue;
                }
                else {
                    if (((p.Length == 10) 
                                && ((p[5] == 'l') 
                                && ((p[6] == 'o') 
                                && ((p[7] == 'k') 
                                && ((p[8] == 'a') 
                                && (p[9] == 'l'))))))) {
                        this.vykd_lokal = action.Value._choice_0.StringValue;
                    }
                    else {
                        // The two reason fields share the next four characters. For example,
                        // "vykd_duv_kod" has length 12, passes the prefix and this test, fails the
                        // length-13 "text" test, and is matched by the length-12 "kod" test.
                        if (((p.Length >= 9) 
                                    && ((p[5] == 'd') 
                                    && ((p[6] == 'u') 
                                    && ((p[7] == 'v') 
                                    && (p[8] == '_')))))) {
                            if (((p.Length == 13) 
                                        && ((p[9] == 't') 
                                        && ((p[10] == 'e') 
                                        && ((p[11] == 'x') 
                                        && (p[12] == 't')))))) {
                                this.vykd_duv_text = action.Value._choice_0.StringValue;
                            }
                            else {
                                if (((p.Length == 12) 
                                            && ((p[9] == 'k') 
                                            && ((p[10] == 'o') 
                                            && (p[11] == 'd'))))) {
                                    this.vykd_duv_kod = action.Value._choice_0.StringValue;
                                }
                            }
                        }
                    }
                }
            }
            else {
                // The date path is matched in full by its 13 characters. Only this field looks at
                // ActionKind, because it is an object rather than a string.
                if (((p.Length == 13) 
                            && ((p[0] == 'd') 
                            && ((p[1] == 'a') 
                            && ((p[2] == 't') 
                            && ((p[3] == '_') 
                            && ((p[4] == 'p') 
                            && ((p[5] == 'r') 
                            && ((p[6] == 'o') 
                            && ((p[7] == 'v') 
                            && ((p[8] == '_') 
                            && ((p[9] == 'v') 
                            && ((p[10] == 'y') 
                            && ((p[11] == 'k') 
                            && (p[12] == 'd'))))))))))))))) {
                    // "delete" clears the child through the setter, so a change notification
                    // fires.
                    if ((action.ActionKind == "delete")) {
                        this.dat_prov_vykd = null;
                    }
                    else {
                        if ((action.ActionKind == "set")) {
                            // "set" replaces the whole child with a value built from the action;
                            // the setter then links the new child's __Parent to this object.
                            this.dat_prov_vykd = global::obvaRel.Xsd.UtilIVersioned.GetValue<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action);
                        }
                        else {
                            if ((action.ActionKind == "update")) {
                                // "update" passes the nested actions on to the existing child
                                // rather than replacing it.
                                global::obvaRel.Xsd.UtilIVersioned.ApplyChanges<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, this.dat_prov_vykd);
                            }
                            else {
                                // Any other kind for this path throws an exception instead of
                                // being ignored.
                                throw new global::System.Exception(("Invalid action kind: " + action.ActionKind));
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Untyped entry point; newVersion must be this type or null, otherwise the cast throws
        /// InvalidCastException.
        /// </summary>
        public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((ku_z_propz_prubh_dType)(newVersion)));
        }
        
        /// <summary>
        /// Compares this instance (the old version) field by field with newVersion and lists one
        /// update for each difference, in field order.
        /// </summary>
        public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, ku_z_propz_prubh_dType newVersion) {
            global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> act = new global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            ku_z_propz_prubh_dType o = this;
            // With no new version, the result describes creating this object: a create action
            // followed by the diff from an empty baseline to this instance. As a result, each
            // non-null field shows up as an update from null.
            if ((newVersion == null)) {
                o = new ku_z_propz_prubh_dType(false);
                newVersion = this;
                global::obvaRel.Xsd.UtilIVersioned.AddCreateAction(act, this);
                act.AddRange(o.GetActions(ctx, newVersion));
                return act;
            }
            // Strings compare by content, so equal text in different instances produces no action.
            if ((o.vykd_popis != newVersion.vykd_popis)) {
                global::obvaRel.Xsd.UtilIVersioned.AddUpdate(act, "vykd_popis", o.vykd_popis, newVersion.vykd_popis);
            }
            if ((o.vykd_lokal != newVersion.vykd_lokal)) {
                global::obvaRel.Xsd.UtilIVersioned.AddUpdate(act, "vykd_lokal", o.vykd_lokal, newVersion.vykd_lokal);
            }
            // The nested object is handed to AddObjectUpdate whenever either side exists. Deciding
            // whether an action is needed, and which kind, is left to that helper.
            if (((o.dat_prov_vykd != null) 
                        || (newVersion.dat_prov_vykd != null))) {
                global::obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(act, ctx, "dat_prov_vykd", o.dat_prov_vykd, newVersion.dat_prov_vykd);
            }
            if ((o.vykd_duv_text != newVersion.vykd_duv_text)) {
                global::obvaRel.Xsd.UtilIVersioned.AddUpdate(act, "vykd_duv_text", o.vykd_duv_text, newVersion.vykd_duv_text);
            }
            if ((o.vykd_duv_kod != newVersion.vykd_duv_kod)) {
                global::obvaRel.Xsd.UtilIVersioned.AddUpdate(act, "vykd_duv_kod", o.vykd_duv_kod, newVersion.vykd_duv_kod);
            }
            return act;
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="vykd_popis")]
        [global::obvaRel.Util.FieldAttribute(
            Label="popis výkonu A.2.7.4.1", 
            Description="Popis výkonu volným textem. (povinné)", 
            Required=true, 
            Optional=false, 
            NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_dType:vykd_popis", 
            XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="vykd_popis")]
        public string vykd_popis {
            // The getter has no side effects; it returns whatever was last assigned, including
            // null.
            get {
                return this._vykd_popis;
            }
            set {
                // String inequality compares content, so assigning the same text again raises no
                // event.
                if ((value != this._vykd_popis)) {
                    this._vykd_popis = value;
                    this.NotifyPropertyChanged("vykd_popis");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="vykd_lokal")]
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="vykd_lokal")]
        [global::System.ComponentModel.DataAnnotations.MaxLengthAttribute(30)]
        [global::obvaRel.Util.FieldAttribute(
            Label="lokalizace A.2.7.4.2", 
            MinLength=1, 
            MaxLength=30, 
            Description="SNOMED CT < 442083009 | Anatomical or acquired body structure (body structure) | (po" +
                "žadované)", 
            Optional=true, 
            NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_dType:vykd_lokal", 
            XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string vykd_lokal {
            get {
                return this._vykd_lokal;
            }
            set {
                if ((value != this._vykd_lokal)) {
                    this._vykd_lokal = value;
                    this.NotifyPropertyChanged("vykd_lokal");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="dat_prov_vykd")]
        [global::obvaRel.Util.FieldAttribute(
            Label="datum provedení A.2.7.4.3", 
            Description="Datový blok dat_xx.", 
            Optional=true, 
            NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_dType:dat_prov_vykd", 
            XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="dat_prov_vykd")]
        public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_prov_vykd {
            get {
                return this._dat_prov_vykd;
            }
            set {
                // After a change the new child's __Parent points to this object. Assigning null
                // leaves the old child's back-link as it was.
                if ((value != this._dat_prov_vykd)) {
                    this._dat_prov_vykd = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("dat_prov_vykd");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="vykd_duv_text")]
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="vykd_duv_text")]
        [global::obvaRel.Util.FieldAttribute(
            Label="důvod provedení - text A.2.7.4.4", 
            Description="Důvod provedení výkonu textem. (požadované)", 
            Optional=true, 
            NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_dType:vykd_duv_text", 
            XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string vykd_duv_text {
            get {
                return this._vykd_duv_text;
            }
            set {
                if ((value != this._vykd_duv_text)) {
                    this._vykd_duv_text = value;
                    this.NotifyPropertyChanged("vykd_duv_text");
                }
            }
        }
        
        [global::obvaRel.Util.FieldAttribute(
            Label="důvod provedení - kód A.2.7.4.4", 
            Description="Datový blok mknorpha. Důvod provedení výkonu kódem. (požadované)", 
            Optional=true, 
            NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_dType:vykd_duv_kod", 
            XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="vykd_duv_kod")]
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="vykd_duv_kod")]
        public string vykd_duv_kod {
            get {
                return this._vykd_duv_kod;
            }
            set {
                if ((value != this._vykd_duv_kod)) {
                    this._vykd_duv_kod = value;
                    this.NotifyPropertyChanged("vykd_duv_kod");
                }
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_dType:__Parent")]
        public object __Parent {
            // Plain field access, excluded from XML and database mapping, so cloning and
            // serialization do not follow this link back up the tree.
            get {
                return this._Parent;
            }
            set {
                this._Parent = value;
            }
        }
        
        /// <summary>
        /// DestInstances acts as a visited set. If dest was already filled in during this copy, it
        /// is returned as is, which stops repeat work and endless loops on cyclic graphs.
        /// </summary>
        public ku_z_propz_prubh_dType CopyTo(ku_z_propz_prubh_dType dest, global::obvaRel.Util.MappingContext ctx) {
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            // Strings are copied by reference through the setters, so change events fire on dest.
            // Block, AccessControl and __Parent are not copied here.
            this.CopyToAtomic(dest);
            if ((this.dat_prov_vykd != null)) {
                // The destination instance for the child comes from the context, so a child shared
                // by several sources maps to one copy. Assigning it through the setter sets the
                // copy's __Parent to dest.
                dest.dat_prov_vykd = this.dat_prov_vykd.CopyTo(ctx.GetInstance<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_prov_vykd), ctx);
            }
            else {
                dest.dat_prov_vykd = null;
            }
            // Lets the context run any follow-up work once both the fields and the child have been
            // copied.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            // A fresh context means nothing is shared with earlier copies. The new instance is
            // built with the parameterless constructor, so InitDefaults runs first.
            return this.CopyTo(new ku_z_propz_prubh_dType(), new global::obvaRel.Util.MappingContext());
        }
        
        /// <summary>
        /// Copies only the string fields and returns dest so the call can be chained; the nested
        /// date is handled by CopyTo.
        /// </summary>
        public ku_z_propz_prubh_dType CopyToAtomic(ku_z_propz_prubh_dType dest) {
            dest.vykd_popis = this.vykd_popis;
            dest.vykd_lokal = this.vykd_lokal;
            dest.vykd_duv_text = this.vykd_duv_text;
            dest.vykd_duv_kod = this.vykd_duv_kod;
            return dest;
        }
        
        /// <summary>
        /// Joins the non-empty field texts with ", ". For example, a description "X", a null
        /// location, no date, a reason text "Y" and a null code give "X, Y".
        /// </summary>
        public override string ToString() {
            string[] toStringAll = new string[] {
                    (this.vykd_popis ?? ""),
                    (this.vykd_lokal ?? ""),
                    string.Concat(this.dat_prov_vykd),
                    (this.vykd_duv_text ?? ""),
                    (this.vykd_duv_kod ?? "")};
            return global::obvaRel.Util.LinqUtil.Join(global::System.Linq.Enumerable.Where(toStringAll, (string o) => (o != "")), ", ");
        }
        
        /// <summary>
        /// Builds a labelled display tree. A null node or context is replaced with a new one, so
        /// the method can be called with no arguments.
        /// </summary>
        public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new global::obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new global::obvaRel.Xsd.Node() {
                        Name = "ku_z_propz_prubh_dType"};
            }
            global::obvaRel.Xsd.Node __TMP_NODE;
            // If this object is already mapped in the context, the children of the existing node
            // are copied instead of being built again. This keeps shared or cyclic references from
            // expanding without end.
            if (ctx.TryGetNode(this, out __TMP_NODE)) {
                _n.AddChildrenFromTypeNode(__TMP_NODE);
                return _n;
            }
            // Registered before the children are built, so a reference back to this object met
            // further down uses the cached node.
            ctx.AddNode(this, _n);
            // The required description is always added, even when null; its Value is then "" and
            // its ValueObj is null.
            _n.Add(new global::obvaRel.Xsd.Node() {
                        Name = "vykd_popis", 
                        Label = "popis výkonu A.2.7.4.1", 
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFX.htm", 
                        Description = "Popis výkonu volným textem. (povinné)", 
                        Value = (this.vykd_popis ?? ""), 
                        ValueObj = this.vykd_popis, 
                        MinOccurs = 1, 
                        MaxOccurs = 1});
            // Optional fields get a node only when they hold a value, matching their minimum
            // occurrence of 0.
            if ((this.vykd_lokal != null)) {
                _n.Add(new global::obvaRel.Xsd.Node() {
                            Name = "vykd_lokal", 
                            Label = "lokalizace A.2.7.4.2", 
                            DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFX.htm", 
                            Description = "SNOMED CT < 442083009 | Anatomical or acquired body structure (body structure) | (požadované)", 
                            Value = (this.vykd_lokal ?? ""), 
                            ValueObj = this.vykd_lokal, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            if ((this.dat_prov_vykd != null)) {
                // The child fills a node prepared here with this field's label and limits, and
                // uses the same context, so shared objects are reused across the whole tree.
                _n.Add(this.dat_prov_vykd.ToNode(new global::obvaRel.Xsd.Node {
                                Name = "dat_prov_vykd", 
                                Label = "datum provedení A.2.7.4.3", 
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", 
                                Description = "Datový blok dat_xx.", 
                                ValueObj = this.dat_prov_vykd, 
                                MinOccurs = 0, 
                                MaxOccurs = 1}, ctx));
            }
            if ((this.vykd_duv_text != null)) {
                _n.Add(new global::obvaRel.Xsd.Node() {
                            Name = "vykd_duv_text", 
                            Label = "důvod provedení - text A.2.7.4.4", 
                            DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFX.htm", 
                            Description = "Důvod provedení výkonu textem. (požadované)", 
                            Value = (this.vykd_duv_text ?? ""), 
                            ValueObj = this.vykd_duv_text, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            if ((this.vykd_duv_kod != null)) {
                _n.Add(new global::obvaRel.Xsd.Node() {
                            Name = "vykd_duv_kod", 
                            Label = "důvod provedení - kód A.2.7.4.4", 
                            DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFX.htm", 
                            Description = "Datový blok mknorpha. Důvod provedení výkonu kódem. (požadované)", 
                            Value = (this.vykd_duv_kod ?? ""), 
                            ValueObj = this.vykd_duv_kod, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            // Links the finished node back to this instance so that a consumer of the tree can
            // reach the source object.
            _n.ValueObj = this;
            return _n;
        }
    }
}
