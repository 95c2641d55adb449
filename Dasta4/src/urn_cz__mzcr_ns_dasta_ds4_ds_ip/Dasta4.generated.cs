/*
 * Holds an optional group of three child values, the strings jmeno and pozn and a nested
 * dat_xxType in dat_za, and moves them between XML, validation, versioned change actions, deep
 * copies and a display tree. Deserialize reads the children from an XmlReaderEx in the same order
 * that Serialize writes them. SerializeAsElement adds the zadatelElemGroup wrapper around that
 * output. Property setters raise PropertyChanged and notify the tree listener, and the dat_za
 * setter links the child back through its __Parent. GetActions turns the differences between two
 * instances into document actions, and ProcessDocumentAction applies one such action by path.
 */
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="zadatelElemGroup", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:zadatelElemGroup", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public class zadatelElemGroup_group : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<zadatelElemGroup_group>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// An event raised when a property of this instance is changed.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
		        // Lock-free add: combine the handler into a snapshot and publish it with
		        // CompareExchange; if another thread replaced the field meanwhile, CompareExchange
		        // returns that newer value, which differs from the snapshot, so the loop retries
		        // with it.
		        System.ComponentModel.PropertyChangedEventHandler e1 = propertyChanged;
		        System.ComponentModel.PropertyChangedEventHandler e2;
		        do {
			        e2 = e1;
			        System.ComponentModel.PropertyChangedEventHandler e3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(e2, value);
			        e1 = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, e3, e2);
		        } while (!object.ReferenceEquals(e1, e2));
            } 
            remove {
                System.ComponentModel.PropertyChangedEventHandler e1 = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler e2;
                do {
                    e2 = e1;
                    // Same compare-and-retry loop as add, but removing the handler from the
                    // snapshot.
                    System.ComponentModel.PropertyChangedEventHandler e3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(e2, value);
                    e1 = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, e3, e2);
                } while (!object.ReferenceEquals(e1, e2));
            }
        }
        
        /// <summary>
        /// Raises PropertyChanged and then always notifies the tree listener, even when no handler
        /// is attached or a handler throws.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
		    // An exception from a subscriber is caught and traced instead of reaching the setter;
		    // subscribers after the failing one in the invocation list are not called.
		    try { 
                // Copying the field to a local means a concurrent remove between the null check
                // and the call cannot leave a null delegate to invoke.
                var handler = this.propertyChanged;
                if (handler != null)
                    handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            } catch (System.Exception ex) {
			    System.Diagnostics.Trace.WriteLine(ex.ToString());
		    }
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Backing store for AccessControl, created on first read.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>
        /// Protected backing field, so a derived class can write it directly and bypass change
        /// notification.
        /// </summary>
        protected string _jmeno;
        
        protected string _pozn;
        
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_za;
        
        /// <summary>
        /// Writes only the child elements, without a wrapper, in the order jmeno, pozn, dat_za.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteElement(xw, this.jmeno, "jmeno", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteElement(xw, this.pozn, "pozn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.dat_za, "dat_za", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
        
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("zadatelElemGroup", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// The three children are tried one after another at the reader's position, in the order
        /// Serialize writes them; a child whose test fails leaves its property null.
        /// </summary>
        public static zadatelElemGroup_group Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            var o = new zadatelElemGroup_group();
            // Returns the reader from any attribute to its element node before the children are
            // matched.
            xr.MoveToElement();
            xr.ObjectParsingStart(o);
            if (xr.IsElement("jmeno", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.jmeno = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1042);
            if (xr.IsElement("pozn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.pozn = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1043);
            // Assigning through the dat_za setter sets the parsed child's __Parent to this group.
            if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_za", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dat_za = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Returns true when at least one of the three children can be read at the current
        /// position, so a caller can decide whether to parse the optional group at all.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((xr.IsElement("jmeno", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) || (xr.IsElement("pozn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) || (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_za", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")));
        }

        /// <summary>
        /// Checks the fields in declaration order. The context hooks around the checks run only
        /// when calledFromDerived is false, so a derived class can check these fields inside its
        /// own hooks without running a second pair.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
	        if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            this.ValidateJmeno(ctx, path);
            this.ValidatePozn(ctx, path);
            this.ValidateDat_za(ctx, path);
	        if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// A null jmeno means the optional element is absent and is not checked. Example: a
        /// 300-character value adds one MaxLength violation with limit 255 and actual length 300,
        /// and an empty string adds one MinLength violation.
        /// </summary>
        public void ValidateJmeno(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.jmeno != null) {
                if (jmeno.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}jmeno", "MinLength", "1", this.jmeno.Length, this.jmeno) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1042 });
                if (jmeno.Length > 255) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}jmeno", "MaxLength", "255", this.jmeno.Length, this.jmeno) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1042 });
            }
        }

        /// <summary>
        /// Same 1 to 255 length rule as jmeno, reported under the pozn path.
        /// </summary>
        public void ValidatePozn(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.pozn != null) {
                if (pozn.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pozn", "MinLength", "1", this.pozn.Length, this.pozn) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1043 });
                if (pozn.Length > 255) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pozn", "MaxLength", "255", this.pozn.Length, this.pozn) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1043 });
            }
        }

        public void ValidateDat_za(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (dat_za != null) {
	            // Builds the child path: a null path gives just the Q{...}dat_za step, and "/a"
	            // gives "/a/Q{...}dat_za". The jmeno and pozn checks append their step directly,
	            // so a null path gives "/Q{...}jmeno".
	            dat_za.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_za", false, false);
            }
        }

        
        /// <summary>
        /// Excluded from XML serialization and from the data mapping.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get;
            set;
        }

        /// <summary>
        /// Never returns null: the first read creates the object and later reads return that same
        /// object; there is no setter.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }

        /// <summary>
        /// Same lazy creation as AccessControl, kept in its own separate field.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }

        /// <summary>
        /// Picks the field by the action's Path, and an unknown path changes nothing. For the two
        /// strings the value is taken whatever the ActionKind is.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            if (action.Path == "jmeno") {
                this.jmeno = action.Value._choice_0.StringValue;
            } else if (action.Path == "pozn") {
                this.pozn = action.Value._choice_0.StringValue;
            } else if (action.Path == "dat_za") {
                // For dat_za the kind decides: delete clears it, set replaces it through the
                // setter, update applies the child blocks to the existing object in place, and any
                // other kind throws.
                if (action.ActionKind == "delete") this.dat_za = null;
                else if (action.ActionKind == "set") dat_za = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>();
                else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, dat_za);
                else throw new System.Exception("Invalid action kind: " + action.ActionKind);
            }
        }

        /// <summary>
        /// Untyped IVersioned entry point; a non-null argument of another type makes the cast
        /// throw.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, (zadatelElemGroup_group)newVersion);
        }

        /// <summary>
        /// Treats this as the old version and newVersion as the new one, and lists what changed.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, zadatelElemGroup_group newVersion) {
            var actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var _this = this;
            // With no new version, emits a create action for this object and then compares an
            // empty instance, built without defaults, against this. Every non-null field therefore
            // appears as an update from null.
            if (newVersion == null) {
                _this = new zadatelElemGroup_group(false);
                newVersion = this;
                actions.AddCreateAction(this); actions.AddRange(_this.GetActions(ctx, newVersion)); return actions;
            }
            // Strings are compared by value, so equal text in two instances produces no action.
            if (_this.jmeno != newVersion.jmeno) actions.AddUpdate("jmeno", _this.jmeno, newVersion.jmeno);
            if (_this.pozn != newVersion.pozn) actions.AddUpdate("pozn", _this.pozn, newVersion.pozn);
            // The nested object is passed on whenever either side is non-null; when both are null,
            // nothing is emitted for dat_za.
            if (_this.dat_za != null || newVersion.dat_za != null) actions.AddObjectUpdate(ctx, "dat_za", _this.dat_za, newVersion.dat_za);
            return actions;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="jmeno")]
        [System.Xml.Serialization.XmlElement(ElementName="jmeno")]
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        [obvaRel.Util.FieldAttribute(Label="jméno a příjmení žádajícího lékaře", MinLength=1, MaxLength=255, Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:zadatelElemGroup:jmeno", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string jmeno {
            get {
                return this._jmeno;
            }
            // Notifies only on a real change, and string != compares contents, so assigning equal
            // text does nothing.
            set {
                if ((value != this._jmeno)) {
                    this._jmeno = value;
                    this.NotifyPropertyChanged("jmeno");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="pozn")]
        [System.Xml.Serialization.XmlElement(ElementName="pozn")]
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        [obvaRel.Util.FieldAttribute(Label="další údaje, poznámky aj.", MinLength=1, MaxLength=255, Description="pokyny: pro případ změny požadavků ZP", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:zadatelElemGroup:pozn", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string pozn {
            get {
                return this._pozn;
            }
            set {
                if ((value != this._pozn)) {
                    this._pozn = value;
                    this.NotifyPropertyChanged("pozn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="dat_za")]
        [System.Xml.Serialization.XmlElement(ElementName="dat_za")]
        [obvaRel.Util.FieldAttribute(Label="datum a čas vystavení žádosti", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABJ.htm#dat_za_pok\">dat_za - pokyny</" +
            "a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:zadatelElemGroup:dat_za", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_za {
            get {
                return this._dat_za;
            }
            set {
                // Compared by reference: assigning a distinct but equal dat_xxType still counts as
                // a change. A non-null new value is re-parented to this group, while the replaced
                // object keeps its __Parent.
                if ((object.ReferenceEquals(value, this._dat_za) == false)) {
                    this._dat_za = value;
					if (value != null) value.__Parent = this;
                    this.NotifyPropertyChanged("dat_za");
                }
            }
        }
        
        /// <summary>
        /// Back-reference to the containing object, kept out of XmlSerializer output and out of the
        /// data mapping.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:zadatelElemGroup:__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public object __Parent {
            get;
            set;
        }
        
        public zadatelElemGroup_group() {
            this.InitDefaults();
        }

        /// <summary>
        /// Passing false skips InitDefaults, and GetActions uses this to build an empty baseline.
        /// </summary>
        public zadatelElemGroup_group(bool initDefaults) {
            if (initDefaults) this.InitDefaults();
        }

        /// <summary>
        /// Empty here; a derived class can override it, and the parameterless constructor calls it.
        /// </summary>
        public virtual void InitDefaults() {

        }
        
        /// <summary>
        /// Deep copy that tolerates shared references: ctx records each destination, and a
        /// destination already recorded is returned unchanged. The copy goes through the setters,
        /// so dest raises change events and the copied dat_za gets dest as its __Parent.
        /// </summary>
        public zadatelElemGroup_group CopyTo(zadatelElemGroup_group dest, MappingContext ctx) {
	        if (!(ctx.DestInstances.Add(dest))) return dest;
            CopyToAtomic(dest);
            if (dat_za != null) dest.dat_za = dat_za.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(dat_za), ctx); else dest.dat_za = null;
	        ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Each call uses a fresh instance and a new MappingContext.
        /// </summary>
        public object Clone() { return CopyTo(new zadatelElemGroup_group(), new MappingContext()); }
        
        /// <summary>
        /// Copies only the two strings; CopyTo handles dat_za.
        /// </summary>
        public zadatelElemGroup_group CopyToAtomic(zadatelElemGroup_group dest) {
            dest.jmeno = this.jmeno;
            dest.pozn = this.pozn;
            return dest;
        }
        
        /// <summary>
        /// Joins the non-empty parts with ", ". Example: jmeno "A" with pozn and dat_za null gives
        /// the parts "A", "", "", and the result is "A".
        /// </summary>
        public override string ToString() {
			var strings = new[] { jmeno ?? "", pozn ?? "", dat_za + ""};
            return strings.Where(o => o != "").Join(", ");
        }
    
        /// <summary>
        /// Builds a display-tree node. ctx maps each object to its node, so an object reached a
        /// second time reuses the existing node's children instead of being expanded again.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node { Name = "zadatelElemGroup" };
			obvaRel.Xsd.Node n;
			// If this object is already mapped, copy that node's children onto the new node and
			// stop.
			if (ctx.TryGetNode(this, out n)) { _n.AddChildrenFromTypeNode(n); return _n; }
			// Registered before the children are added, so a recursion through dat_za that comes
			// back to this object stops at the check above.
			ctx.AddNode(this, _n);
			if (jmeno != null) _n.Add(new obvaRel.Xsd.Node { Name = "jmeno", Label = "jméno a př" +
                    "íjmení žádajícího lékaře", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABJ.htm", Value =jmeno  ?? "", ValueObj = jmeno, MinOccurs = 0, MaxOccurs = 1 } );
			if (pozn != null) _n.Add(new obvaRel.Xsd.Node { Name = "pozn", Label = "další údaje" +
                    ", poznámky aj.", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABJ.htm", Description = "pokyny: pro " +
                    "případ změny požadavků ZP", Value =pozn  ?? "", ValueObj = pozn, MinOccurs = 0, MaxOccurs = 1 } );
			// dat_za fills a pre-labelled node through its own ToNode and shares the same ctx.
			if (dat_za != null) _n.Add(((obvaRel.Xsd.ITree)dat_za).ToNode(new obvaRel.Xsd.Node { Name = "dat_za", Label = "datu" +
                    "m a čas vystavení žádosti", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = "pokyny: viz <a h" +
                    "ref=\"https://www.dastacr.cz/dasta/hypertext/DSABJ.htm#dat_za_pok\">dat_za - pokyn" +
                    "y</a>", ValueObj = dat_za, MinOccurs = 0, MaxOccurs = 1}, ctx) );
			// The finished node keeps a reference to this object in ValueObj.
			_n.ValueObj = this; return _n;
        }
    }
}
