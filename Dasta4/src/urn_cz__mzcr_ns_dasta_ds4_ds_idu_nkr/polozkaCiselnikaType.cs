/*
 * Models one code-list item that carries a single numeric attribute, kod, stored as a nullable
 * BigInteger, and moves that value between XML, validation, version diffs, copies and a display
 * tree. Deserialize reads kod from an XmlReaderEx and records unknown attributes or any child
 * content as exceptions on the reader instead of stopping, while Serialize writes kod back as an
 * attribute. Validate checks that kod is present and has at most two digits. GetActions compares
 * two instances and emits update actions that ProcessDocumentAction can replay, and every write
 * through the kod property raises change notifications only when the value differs.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr {
    
    
    [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:polozkaCiselnikaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
    [System.Runtime.Serialization.DataContractAttribute(Name="polozkaCiselnikaType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")]
    public class polozkaCiselnikaType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<polozkaCiselnikaType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Backing delegate for PropertyChanged; the accessors replace it with compare-and-swap,
        /// and NotifyPropertyChanged reads it.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        
        /// <summary>
        /// Only the Block property reads or writes this; Serialize, GetActions, CopyTo and ToNode
        /// ignore it.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
        
        /// <summary>
        /// Runs the virtual InitDefaults, which assigns nothing here but may be overridden.
        /// </summary>
        public polozkaCiselnikaType() {
            InitDefaults();
        }
        
        /// <param name="initDefaults">If true, default values are assigned. Otherwise, all properties have CLR
        ///                 default value. OPTimization when deserializing XML instance.</param>
        public polozkaCiselnikaType(bool initDefaults) {
            // With false, InitDefaults is skipped entirely; GetActions relies on this to get an
            // all-null baseline instance to diff against.
            if (initDefaults) {
                InitDefaults();
            }
        }
        
        /// <summary>
        /// Assigns specified derivation default values. 
        /// If DefaultValueAttribute is used, the initialization is implicit.
        /// </summary>
        public virtual void InitDefaults() {
            // Populate non-empty defaults
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Lock-free subscribe: snapshot the list, combine, and swap it in only if the field
            // still holds the snapshot; if another thread changed it meanwhile, retry with that
            // newer list so no subscription is lost.
            add {
                System.ComponentModel.PropertyChangedEventHandler handler2;
                System.ComponentModel.PropertyChangedEventHandler handler = this._propertyChanged;
                do {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, handler3, handler2);
                } while ((handler != (object)handler2));
            }
            // Same retry loop as add; removing a handler that was never subscribed leaves the list
            // as it was.
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler2;
                System.ComponentModel.PropertyChangedEventHandler handler = this._propertyChanged;
                do {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, handler3, handler2);
                } while ((handler != (object)handler2));
            }
        }
        
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            // A throwing subscriber is caught and traced so the property setter still completes
            // and the tree listener below is still told.
            try {
                if ((this._propertyChanged != null)) {
                    this._propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception z) {
                System.Diagnostics.Trace.WriteLine(z.ToString());
            }
            // Runs whether or not there are subscribers and whether or not one of them threw.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // Writes attributes only, no element tags, so the caller must already have opened the
            // element; SerializeAsElement does that wrapping.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.kod), "kod", "");
        }
        
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            // The element name is the type name, in the type's own namespace.
            xw.WriteStartElement("polozkaCiselnikaType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on this element's start tag and leaves it just past the element's
        /// end. Problems are added to xr as exceptions and parsing carries on.
        /// </summary>
        public static polozkaCiselnikaType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            System.Collections.Generic.HashSet<string> expectedAttrs;
            int this_depth;
            polozkaCiselnikaType o;
            if (xr.MoveToFirstAttribute()) {
                expectedAttrs = new System.Collections.Generic.HashSet<string>();
                // Keys are namespace, colon, local name; kod has no namespace, hence ":kod".
                // Example: kod="5" matches, xmlns and xsi attributes are skipped by namespace, and
                // foo="1" yields an UnexpectedAttributeException.
                expectedAttrs.Add(":kod");
                do {
                    if ((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                && !expectedAttrs.Contains((xr.NamespaceURI + (":" + xr.LocalName))))) {
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 
                                XsdLineNr = new System.Nullable<int>(982)});
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            // If the kod attribute is absent, kod stays null, which Validate later reports as
            // Required.
            o = new polozkaCiselnikaType();
            if (xr.MoveToAttribute("kod", "")) {
                // If ParseBigInteger throws, the assignment never runs; the exception goes to
                // xr.Try together with the schema location.
                xr.Try(delegate () {
                    o.kod = new System.Nullable<System.Numerics.BigInteger>(obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()));
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 983);
            }
            // Returns from the attribute to the element node so IsEmptyElement and Depth describe
            // the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // The element's depth marks where its matching end tag sits.
                this_depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // This type allows no content, so any node other than the end tag is reported
                // before being skipped.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 
                            XsdLineNr = new System.Nullable<int>(982)});
                    // Reads until depth returns to the element's level. Example: in <x><a/>t</x>
                    // with x at depth 2, <a/> at depth 3 is reported, "t" is skipped, and </x> at
                    // depth 2 stops the loop.
                    while ((xr.Read() && (xr.Depth != this_depth))) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag or the empty element so the caller is positioned on the next
            // node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Only inspects the current node and never moves the reader.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element));
        }
        
        /// <summary>
        /// When calledFromDerived is true, the before and after hooks are skipped so a derived
        /// class can run them once around its own checks plus these.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0) {
            if (!calledFromDerived) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            this.ValidateKod(ctx, path);
            if (!calledFromDerived) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        public void ValidateKod(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.kod != null)) {
                // Digits are counted on the string form with non-digits stripped, so a minus sign
                // does not count: -42 gives "42", two digits, and passes; 100 gives three and is
                // reported with actual length 3.
                if ((System.Text.RegularExpressions.Regex.Replace(this.kod.ToString(), "\\D", string.Empty).Length > 2)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@kod]"), "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(kod.ToString(), "\\D", string.Empty).Length, kod) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 
                            XsdLineNr = new System.Nullable<int>(983)});
                }
            }
            else {
                // A null kod is a Required violation, reported at path plus "[@kod]".
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@kod]"), "Required", null, null, null) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 
                        XsdLineNr = new System.Nullable<int>(983)});
            }
        }
        /// <summary>
        /// Plain get and set with no change notification.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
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
        /// Created on first read, so the getter never returns null; there is no setter.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                return (this._AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
            }
        }
        /// <summary>
        /// Same lazy creation as AccessControl, kept as a separate instance.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                return (this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
            }
        }
        /// <summary>
        /// Only the path "kod" is handled; any other path, or a null path read as empty, changes
        /// nothing.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            string path = (action.Path ?? "");
            // 'kod' attribute (1)
            if (((((path.Length == 3) 
                        && (path[0] == 'k')) 
                        && (path[1] == 'o')) 
                        && (path[2] == 'd'))) {
                // Goes through the property, so subscribers hear about it only if the value
                // differs.
                this.kod = new System.Nullable<System.Numerics.BigInteger>(action.Value._choice_0.IntegerValue.Value);
                return;
            }
        }
        /// <summary>
        /// The cast lets null through as null, which means creation below; an object of another
        /// type throws InvalidCastException.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((polozkaCiselnikaType)(newVersion)));
        }
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, polozkaCiselnikaType newVersion) {
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> result = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            polozkaCiselnikaType prevVersion = this;
            // A null newVersion means creation: a create action, then a diff from an empty
            // instance to this. Example: kod 5 gives the create action plus an update of kod from
            // null to 5.
            if ((newVersion == null)) {
                prevVersion = new polozkaCiselnikaType(false);
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(result, this);
                result.AddRange(prevVersion.GetActions(ctx, newVersion));
                return result;
            }
            // 'kod' value field (2)
            System.Nullable<System.Numerics.BigInteger> kod_0;
            System.Nullable<System.Numerics.BigInteger> kod_1;
            // Compare primitive property
            kod_0 = prevVersion.kod;
            kod_1 = newVersion.kod;
            // An update is emitted for null to value, value to null, or two different values; both
            // null or equal values add nothing.
            if ((null == kod_0)) {
                if ((null != kod_1)) {
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "kod", prevVersion.kod, newVersion.kod);
                }
            }
            else {
                if (((null == kod_1) 
                            || (kod_0.GetValueOrDefault() != kod_1.GetValueOrDefault()))) {
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "kod", prevVersion.kod, newVersion.kod);
                }
            }
            // Return all actions created
            return result;
        }
        
        /// <summary>
        /// Writing this field directly bypasses the setter's change notification.
        /// </summary>
        protected System.Nullable<System.Numerics.BigInteger> _kod;
        
        [obvaRel.Util.FieldAttribute(Label="kod", Description="Kód číselníkové položky", TotalDigits=2, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:polozkaCiselnikaType:kod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="kod")]
        public System.Nullable<System.Numerics.BigInteger> kod {
            get {
                return this._kod;
            }
            // Stores and notifies only on a real change. Example: null to 3 notifies, 3 to 3 does
            // nothing, 3 to null notifies.
            set {
                System.Nullable<System.Numerics.BigInteger> a = value;
                System.Nullable<System.Numerics.BigInteger> b = this._kod;
                // Exactly one side is null, so the value changed.
                if (((null == a) 
                            != (null == b))) {
                    this._kod = value;
                    this.NotifyPropertyChanged("kod");
                    return;
                }
                // Nullness matches here, so a non-null a means both have values; both null falls
                // through with nothing done.
                if ((null != a)) {
                    if ((a.GetValueOrDefault() != b.GetValueOrDefault())) {
                        this._kod = value;
                        this.NotifyPropertyChanged("kod");
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Parent reference; CopyTo, Serialize and GetActions leave it untouched.
        /// </summary>
        private object _parent;
        
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:polozkaCiselnikaType:__Parent")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public object __Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
        /// <summary>
        /// DestInstances.Add returns false when dest was already filled in this context, so a
        /// shared or cyclic target is copied once and returned as is.
        /// </summary>
        public polozkaCiselnikaType CopyTo(polozkaCiselnikaType dest, MappingContext ctx) {
            // Already copied?
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Uses a fresh context and the defaults-running constructor; only kod is carried over, not
        /// Block, AccessControl or __Parent.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new polozkaCiselnikaType(), new MappingContext());
        }
        
        public polozkaCiselnikaType CopyToAtomic(polozkaCiselnikaType dest) {
            // Assigns through the property, so dest raises PropertyChanged if its kod differs.
            dest.kod = this.kod;
            return dest;
        }
        
        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString() {
            // A null kod becomes "" and is filtered out, giving an empty string; kod 7 gives "7".
            string[] values = new string[] {
                    (this.kod + "")};
            return obvaRel.Util.LinqUtil.Join(((System.Collections.IEnumerable)(System.Linq.Enumerable.Where<string>(values, o => (o != "")))), ", ");
        }
        
        /// <summary>
        /// Create Node tree representation of instance.
        /// </summary>
        /// <param name="_n">If given, it will be used to populate, otherwise class name is used.</param>
        /// <param name="ctx">Mapping context. If not given, it is created as singleton.</param>
        /// <returns>The populated Node instance.</returns>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // A context created here spans only this call, so repeated-instance detection does not
            // carry across separate calls.
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() {
                        Name = "polozkaCiselnikaType"};
            }
            obvaRel.Xsd.Node tmp;
            // An instance already mapped reuses its existing node's children instead of
            // rebuilding, which stops endless recursion on cyclic references.
            if (ctx.TryGetNode(this, out tmp)) {
                _n.AddChildrenFromTypeNode(tmp);
                return _n;
            }
            // Registered before the children are added so a reference back to this instance finds
            // the node.
            ctx.AddNode(this, _n);
            // Nested atomic type (element or query)
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "kod", 
                        Label = "kod", 
                        Description = "Kód číselníkové položky", 
                        Value = (this.kod + ""), 
                        ValueObj = this.kod, 
                        MinOccurs = 1, 
                        MaxOccurs = 1});
            // Lets tree consumers reach the source instance from its node.
            _n.ValueObj = this;
            return _n;
        }
    }
}
