/*
 * Holds an osType node with a required string element obsah2 and a required attribute typ, whose
 * only allowed value is "C", and moves it between XML, validation, change tracking and other
 * object models. Deserialize reads it from an XmlReaderEx and records unexpected attributes or
 * nodes on the reader instead of throwing. Serialize writes it back out, attribute first. Validate
 * checks both fields between context hooks. Property setters raise change notifications,
 * GetActions turns the differences between two versions into update actions that
 * ProcessDocumentAction applies by path, and the CopyTo overloads, Clone and ToNode copy the two
 * values into other objects or a Node tree.
 */
#pragma warning disable 1591

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta {
    
    
    /// <summary>
    /// Instance of the &apos;osType &apos; type.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="osType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_dasta")]
    [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:osType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd")]
    public class osType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<osType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Backing delegate for PropertyChanged; the event accessors swap it with compare-exchange,
        /// and NotifyPropertyChanged reads it to raise the event.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        
        /// <summary>
        /// Created lazily by the AccessControl getter. The CopyTo and Clone paths don't copy it,
        /// and GetActions doesn't compare it.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        /// <summary>
        /// Created lazily by the AccessControlPrev getter, just like _AccessControl.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>
        /// Protected, so a derived class writing it directly bypasses the notification in the
        /// obsah2 setter.
        /// </summary>
        protected string _obsah2;
        
        /// <summary>
        /// Protected backing field for typ; writing it directly skips both the equality check and
        /// the notification.
        /// </summary>
        protected string _typ;
        
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
        
        /// <summary>
        /// Storage for __Parent; CopyToAtomic, GetActions and Serialize all ignore it.
        /// </summary>
        private object _Parent;
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public osType() {
            // InitDefaults is virtual and empty here, and a derived override called from this
            // constructor runs before the derived constructor body.
            this.InitDefaults();
        }
        
        /// <param name="initDefaults">if set to <c>true</c> default constructor is called.</param>
        public osType(bool initDefaults) {
            // Passing false skips InitDefaults; GetActions uses this to build a blank baseline
            // object.
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Sets default values so that empty objects do not contain nulls.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Lock-free subscribe: combines the current delegate with value, and CompareExchange
            // stores it only if the field still holds the delegate that was read. Otherwise the
            // loop retries with the value CompareExchange returned, so concurrent subscribers are
            // not lost.
            add {
                System.ComponentModel.PropertyChangedEventHandler handler2;
                System.ComponentModel.PropertyChangedEventHandler handler = this._propertyChanged;
                do {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, handler3, handler2);
                }
                while ((handler != (object)handler2));
            }
            // Lock-free unsubscribe, retried like add until no other thread has changed the field
            // between the read and the exchange.
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler2;
                System.ComponentModel.PropertyChangedEventHandler handler = this._propertyChanged;
                do {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, handler3, handler2);
                }
                while ((handler != (object)handler2));
            }
        }
        
        /// <summary>
        /// CallerMemberName fills in the caller's name when no argument is given; the setters in
        /// this class pass the property name explicitly.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            // A throwing subscriber is logged through Trace and swallowed, so a failing handler
            // cannot abort the setter that raised the event.
            try {
                if ((this._propertyChanged != null)) {
                    this._propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception exc) {
                System.Diagnostics.Trace.WriteLine(exc.ToString());
            }
            // The tree listener is told of the change even when there are no event subscribers and
            // even after a subscriber threw.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Serialize the instance to the XML writer.
        /// </summary>
        /// <param name="xw">An XmlWriter to write to</param>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // The attribute must come before the child element, because XmlWriter accepts
            // attributes only right after a start tag; the caller must already have opened the
            // element, as SerializeAsElement does.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.typ, "typ", "");
            obvaRel.Util.XmlUtil.WriteElement(xw, this.obsah2, "obsah2", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
        }
        
        /// <summary>
        /// Serialize the instance to the XML writer as an element with default name.
        /// </summary>
        /// <param name="xw">An XmlWriter to write to</param>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            // Opens the element under its default name and namespace, so Serialize can add the typ
            // attribute before obsah2.
            xw.WriteStartElement("osType", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Deserializes the instance of osType . The reader has to be
        /// located at the element corresponding to this class.
        /// </summary>
        /// <param name="xr">An XmlReader to read from</param>
        /// <returns>Instance of osType </returns>
        public static osType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // Validate attributes and collect exceptions
            if (xr.MoveToFirstAttribute()) {
                // Allowed attributes keyed as namespace + ":" + localName; typ has no namespace,
                // so its key is ":typ".
                System.Collections.Generic.HashSet<string> tmp1 = new System.Collections.Generic.HashSet<string>();
                tmp1.Add(":typ");
                do {
                    // Namespace declarations and xsi attributes are always accepted. Any other
                    // attribute not in the set is recorded as an exception, and reading goes on.
                    if ((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                && !tmp1.Contains((xr.NamespaceURI + (":" + xr.LocalName))))) {
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr = 174});
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            // Create instance of corresponding .NET class
            osType o = new osType();
            // Parse attributes
            if (xr.MoveToAttribute("typ", "")) {
                xr.Try(delegate() {
                    o.typ = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 178);
            }
            // Parse elements
            xr.MoveToElement();
            // Read elements if start tag is not self-closed
            if (!xr.IsEmptyElement) {
                // Depth of this element's start tag, so the recovery loop below can skip to its
                // matching end tag.
                int parentDepth = xr.Depth;
                // ObjectParsingStart is called in both branches before the reader moves past the
                // start tag.
                xr.ObjectParsingStart(o);
                // Moves from the start tag to its first child node.
                xr.Read();
                // Parse element obsah2
                if ((xr.IsElement("obsah2", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta") && !xr.SkipNill())) {
                    xr.Try(delegate() {
                        o.obsah2 = xr.ReadElementContentAsString();
                    }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 176);
                }
                // Element must end here
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr = 174});
                    // The loop body is empty: it reads until the depth is back to parentDepth,
                    // i.e. this element's end tag, skipping the unexpected content.
                    while ((xr.Read() && (xr.Depth != parentDepth))) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(o);
            }
            // Consumes the end tag (or the self-closed element), leaving the reader on the node
            // after this element.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Checks weather this class can deserialize XML.
        /// </summary>
        /// <returns><c>true</c> if this instance can deserialize; otherwise, <c>false</c>.</returns>
        /// <param name="xr">The <see cref="obvaRel.Xsd.XmlReaderEx"/>.</param>
        /// <param name="localName">Name of the local.</param>
        /// <param name="ns">The namespace.</param>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // Matches only the namespace, local name and node type; attributes and content are not
            // inspected.
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element));
        }
        
        /// <summary>
        /// Checks constraints defined in the XSD.
        /// </summary>
        /// <param name="ctx">Validation context</param>
        /// <param name="path">Path to the variable in the document</param>
        /// <param name="anonymous">True if a node is inside an anonymous type.</param>
        /// <param name="calledFromDerived">if set to <c>true</c> validation will be done for the derived class.</param>
        /// <param name="index">Index of the node in the array.</param>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // With calledFromDerived true the before and after hooks are skipped, so a derived
            // Validate can check these fields and run the hooks itself.
            if (!calledFromDerived) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // obsah2 is checked before typ, so violations are added in that order.
            this.ValidateObsah2(ctx, path);
            this.ValidateTyp(ctx, path);
            if (!calledFromDerived) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        public void ValidateObsah2(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // @obsah2[w:/dasta/4.03.27/ds_dasta.xsd,176,0] : string
            if ((obsah2 == null)) {
                // The path uses Q{namespace}localName notation for the element.
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}obsah2"), "Required", null, null, null) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr = 176});
            }
        }
        
        public void ValidateTyp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // @@typ[w:/dasta/4.03.27/ds_dasta.xsd,178,0] : string
            if ((typ != null)) {
                // Only "C" is allowed. The comparison is exact, so "c" or "C " fails as
                // Enumeration.
                string[] tmp0 = new string[] {
                        "C"};
                if (!System.Linq.Enumerable.Contains(tmp0, (typ ?? ""))) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@typ]"), "Enumeration", "new []{\"C\"}", typ, typ) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr = 178});
                }
            }
            else {
                // A missing typ is reported as Required rather than as an Enumeration violation.
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@typ]"), "Required", null, null, null) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr = 178});
            }
        }
        
        /// <summary>
        /// Plain storage with no change notification. XmlSerializer ignores it, and CopyTo, Clone
        /// and GetActions skip it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return this._Block;
            }
            set {
                this._Block = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                // Created on first read, so the getter never returns null. There is no setter, and
                // the instance can only be changed in place.
                return (this._AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                // Lazy like AccessControl, but holds its own separate instance.
                return (this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
            }
        }
        
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            // A null path becomes "", which fails both length checks, so the action does nothing.
            string path = (action.Path ?? "");
            // Length plus per-character checks amount to an exact ordinal match with "obsah2". An
            // unknown path matches neither branch and is ignored without error.
            if ((((((((path.Length == "obsah2".Length) 
                        && (path[0] == 'o')) 
                        && (path[1] == 'b')) 
                        && (path[2] == 's')) 
                        && (path[3] == 'a')) 
                        && (path[4] == 'h')) 
                        && (path[5] == '2'))) {
                // Assigned through the setter, so a real change raises PropertyChanged and the
                // tree listener.
                this.obsah2 = action.Value._choice_0.StringValue;
            }
            else if (((((path.Length == "typ".Length) 
                        && (path[0] == 't')) 
                        && (path[1] == 'y')) 
                        && (path[2] == 'p'))) {
                // Takes its value from the same place as obsah2. No check against the "C"
                // enumeration happens here.
                this.typ = action.Value._choice_0.StringValue;
            }
        }
        
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            // Casts the untyped argument: null goes to the create branch, and a non-osType
            // argument throws InvalidCastException.
            return this.GetActions(ctx, ((osType)(newVersion)));
        }
        
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, osType newVersion) {
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            osType _this = this;
            // A null newVersion means this object is new. A create action is added, then a blank
            // osType(false) is diffed against this. For example, obsah2 "x" and typ "C" give one
            // create action and two updates.
            if ((newVersion == null)) {
                _this = new osType(false);
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
                actions.AddRange(_this.GetActions(ctx, newVersion));
                return actions;
            }
            // @obsah2[w:/dasta/4.03.27/ds_dasta.xsd,176,0] : string
            if ((_this.obsah2 != newVersion.obsah2)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "obsah2", _this.obsah2, newVersion.obsah2);
            }
            // @@typ[w:/dasta/4.03.27/ds_dasta.xsd,178,0] : string
            if ((_this.typ != newVersion.typ)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "typ", _this.typ, newVersion.typ);
            }
            return actions;
        }
        
        /// <summary>
        /// Element obsah2
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="obsah2", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:osType:obsah2", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="obsah2")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="obsah2")]
        public string obsah2 {
            get {
                return this._obsah2;
            }
            set {
                // Assigning the current value again raises no event. For example, setting "a"
                // twice notifies only once.
                if ((value != this._obsah2)) {
                    this._obsah2 = value;
                    this.NotifyPropertyChanged("obsah2");
                }
            }
        }
        
        /// <summary>
        /// Attribute typ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="typ")]
        [obvaRel.Util.FieldAttribute(Label="typ", Enumeration=new string[] {
                "C"}, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:osType:typ", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="typ")]
        public string typ {
            get {
                return this._typ;
            }
            set {
                // Same guard as obsah2: only a different value is stored and announced.
                if ((value != this._typ)) {
                    this._typ = value;
                    this.NotifyPropertyChanged("typ");
                }
            }
        }
        
        /// <summary>
        /// Anchestor node.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:osType:__Parent")]
        public object __Parent {
            // Parent link for tree navigation; it is excluded from the XmlSerializer output and is
            // not copied.
            get {
                return this._Parent;
            }
            set {
                this._Parent = value;
            }
        }
        
        public Dasta4.http___tempuri_org_ds032002.os CopyTo(Dasta4.http___tempuri_org_ds032002.os dest, MappingContext ctx) {
            // The cast throws if dest is not an _osType; the same dest reference is returned.
            this.CopyTo(((Dasta4.http___tempuri_org_ds032002._osType)(dest)), ctx);
            return dest;
        }
        
        public Dasta4.http___tempuri_org_ds032002._osType CopyTo(Dasta4.http___tempuri_org_ds032002._osType dest, MappingContext ctx) {
            // An exception from a destination setter is added to ctx instead of propagating, so
            // dest may come back with only obsah2 set.
            try {
                dest.obsah2 = obsah2;
                dest.typ = typ;
            }
            catch (System.Exception exc) {
                ctx.AddException(exc);
            }
            return dest;
        }
        
        public osType CopyTo(osType dest, MappingContext ctx) {
            // If dest was already recorded in this context, it is returned untouched, so shared or
            // cyclic references are copied only once.
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            this.CopyToAtomic(dest);
            // AfterCopy runs only after both fields are in place on dest.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            // A fresh context and a fresh instance each time, so the duplicate guard in CopyTo
            // never fires here.
            return this.CopyTo(new osType(), new MappingContext());
        }
        
        public osType CopyToAtomic(osType dest) {
            // Only the two schema values are copied; Block, AccessControl and the parent link stay
            // as they were on dest.
            dest.obsah2 = obsah2;
            dest.typ = typ;
            return dest;
        }
        
        public override string ToString() {
            // Empty and null values are dropped before joining. For example, obsah2 "abc" and typ
            // null give "abc", and with typ "C" the result is "abc, C".
            return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(new string[] {
                        (this.obsah2 ?? ""),
                        (this.typ ?? "")}, (string o) => (o != "")), ", ");
        }
        
        /// <summary>
        /// Converts this node to <see cref="Node"/>
        /// </summary>
        /// <param name="ctx">The conversion context.</param>
        /// <returns><see cref="Node"/></returns>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // Without a caller context, each call uses its own context, so caching only works
            // across one call.
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() {Name="osType"};
            }
            obvaRel.Xsd.Node ___cachedNode;
            // If this object was already turned into a node, the cached node's children are copied
            // into _n instead of being rebuilt, so shared references do not repeat work or loop.
            if (ctx.TryGetNode(this, out ___cachedNode)) {
                _n.AddChildrenFromTypeNode(___cachedNode);
                return _n;
            }
            // This object is registered before its children are added, so a nested reference back
            // to it hits the cache.
            ctx.AddNode(this, _n);
            // typ comes before obsah2 here, the reverse of Serialize. MinOccurs 1 matches both
            // fields being required.
            _n.Add(new obvaRel.Xsd.Node() {Name="typ", Label="typ", Value=(this.typ ?? ""), ValueObj=this.typ, MinOccurs=1, MaxOccurs=1});
            _n.Add(new obvaRel.Xsd.Node() {Name="obsah2", Label="obsah2", Value=(this.obsah2 ?? ""), ValueObj=this.obsah2, MinOccurs=1, MaxOccurs=1});
            // Points the node back at this object so tree consumers can reach the source instance.
            _n.ValueObj = this;
            return _n;
        }
    }
}
#pragma warning restore 1591
