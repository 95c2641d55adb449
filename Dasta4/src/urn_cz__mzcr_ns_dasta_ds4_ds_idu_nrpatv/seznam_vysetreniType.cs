/*
 * Holds the vysetreni list of nrpatvToxikologickeVysetreniType items and moves it between XML, a
 * Node tree, deep copies and version-diff actions. Deserialize reads consecutive matching child
 * elements and records problems on the reader instead of throwing, while Serialize writes the
 * items back. The vysetreni setter makes this object the __Parent of every item, including ones
 * added later, and forwards list changes to TreeExtensions listeners. GetActions turns the
 * difference between two versions into DocumentAction entries, and ProcessDocumentAction applies
 * insert or delete actions on the "vysetreni" path back onto the list.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv {
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    
    
    [DataContractAttribute(Name="seznam_vysetreniType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv")]
    [Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:seznam_vysetreniType", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
    public class seznam_vysetreniType : INativeSerializable, IValidatable, IVersioned<seznam_vysetreniType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
        
        /// <summary>
        /// Assigning through the setter, not the field, attaches the ListChanged handler, so items
        /// added later still get their parent set.
        /// </summary>
        public seznam_vysetreniType() {
            this.vysetreni = new System.ComponentModel.BindingList<nrpatvToxikologickeVysetreniType>();
            this.InitDefaults();
        }
        
        /// <summary>
        /// Leaves vysetreni null; GetActions uses such an instance as the empty previous version
        /// when an object is created.
        /// </summary>
        public seznam_vysetreniType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Empty here; it is virtual so a derived type can supply defaults for both constructors.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        private PropertyChangedEventHandler _PropertyChanged;
        
        public event PropertyChangedEventHandler PropertyChanged {
            // Lock-free subscription: combine with the current delegate and publish with
            // CompareExchange; if another thread changed the field in between, the returned value
            // differs and the loop retries with it.
            add {
                PropertyChangedEventHandler handler = this._PropertyChanged;
                PropertyChangedEventHandler prevHandler;
                do {
                    prevHandler = handler;
                    PropertyChangedEventHandler newHandler = ((PropertyChangedEventHandler)(Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this._PropertyChanged, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove {
                PropertyChangedEventHandler handler = this._PropertyChanged;
                PropertyChangedEventHandler prevHandler;
                do {
                    prevHandler = handler;
                    PropertyChangedEventHandler newHandler = ((PropertyChangedEventHandler)(Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this._PropertyChanged, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        
        /// <summary>
        /// A subscriber's exception is only traced, so the TreeExtensions notification below still
        /// runs.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            try {
                if ((this._PropertyChanged != null)) {
                    this._PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception ex) {
                Trace.WriteLine(ex.ToString());
            }
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only the child elements, with no wrapper; a null or empty list writes nothing.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            if ((this.vysetreni != null)) {
                foreach (INativeSerializable _item_ in this.vysetreni) {
                    xw.WriteSerializableElement(_item_, "vysetreni", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv");
                }
            }
        }
        
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("seznam_vysetreniType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static seznam_vysetreniType Deserialize(XmlReaderEx xr) {
            // The reader is expected on the start element; its first attribute is inspected, and
            // anything other than xmlns declarations or xsi attributes is recorded as an
            // UnexpectedAttributeException.
            if (xr.MoveToFirstAttribute()) {
                if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                            && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"))) {
                    // UnexpectedAttributeException:seznam_vysetreniType
                    xr.AddException(new UnexpectedAttributeException(xr) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 304});
                }
            }
            seznam_vysetreniType _o5_ = new seznam_vysetreniType();
            xr.MoveToElement();
            // For an empty element the list stays the empty one made by the constructor.
            if ((false == xr.IsEmptyElement)) {
                // The start depth lets the recovery loop below find this element's end tag.
                int _depth6_ = xr.Depth;
                xr.ObjectParsingStart(_o5_);
                xr.Read();
                BindingList<nrpatvToxikologickeVysetreniType> _os7_ = new BindingList<nrpatvToxikologickeVysetreniType>();
                // Collects consecutive vysetreni elements in this namespace and stops at the first
                // node that is not one.
                while (nrpatvToxikologickeVysetreniType.CanDeserialize(xr, "vysetreni", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv")) {
                    _os7_.Add(nrpatvToxikologickeVysetreniType.Deserialize(xr));
                }
                // Goes through the setter so every parsed item gets this object as __Parent.
                _o5_.vysetreni = _os7_;
                if ((XmlNodeType.EndElement != xr.NodeType)) {
                    // UnexpectedNodeException:seznam_vysetreniType
                    xr.AddException(new UnexpectedNodeException(xr) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 304});
                    // Skips any unexpected content until the reader is back at the start element's
                    // depth, which is its end tag.
                    while ((xr.Read() && (_depth6_ != xr.Depth))) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(_o5_);
            }
            // Moves past the end tag, or past the empty element, so the caller continues with the
            // next sibling.
            xr.Read();
            xr.ObjectParsingEnd(_o5_);
            return _o5_;
        }
        
        /// <summary>
        /// True only when the reader sits on an element start whose namespace and local name both
        /// match.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == XmlNodeType.Element)));
        }
        
        /// <summary>
        /// When calledFromDerived is true, the before and after hooks are skipped, so a derived
        /// Validate that calls this one runs them only once.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            this.ValidateVysetreni(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        public void ValidateVysetreni(ValidationContext ctx, string path = null) {
            if (((this.vysetreni != null) 
                        && (Enumerable.Count(this.vysetreni) > 0))) {
                // The counter gives a one-based position in the path and a zero-based index; with
                // path "r", the second item is validated at
                // "r/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv}vysetreni[2]" with index 1.
                int _i158_ = 0;
                foreach (IValidatable _item_ in this.vysetreni) {
                    // Validating vysetreni
                    _item_.Validate(ctx, ((((path == null) 
                                        ? "" 
                                        : (path + "/")) 
                                        + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv}vysetreni[" 
                                        + ((_i158_ + 1) + "]")))), false, false, _i158_);
                    _i158_ = (_i158_ + 1);
                }
            }
        }
        
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
        
        [NotMapped()]
        [XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return this._Block;
            }
            set {
                this._Block = value;
            }
        }
        
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        [NotMapped()]
        [XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // Created on first read, so this property never returns null.
            get {
                if ((this._AccessControl == null)) {
                    this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControl;
            }
        }
        
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        [XmlIgnore()]
        [NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                if ((this._AccessControlPrev == null)) {
                    this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControlPrev;
            }
        }
        
        public void ProcessDocumentAction(DocumentActionType action) {
            // A null path is treated as empty, which matches no branch, so the action is ignored.
            string _p586_ = ((action.Path == null) 
                        ? "" 
                        : action.Path);
            // The character-by-character test matches exactly "vysetreni"; any other path or
            // action kind falls through and nothing happens.
            if (((((_p586_.Length == 9) 
                        && ((_p586_[0] == 'v') 
                        && ((_p586_[1] == 'y') 
                        && ((_p586_[2] == 's') 
                        && ((_p586_[3] == 'e') 
                        && ((_p586_[4] == 't') 
                        && ((_p586_[5] == 'r') 
                        && ((_p586_[6] == 'e') 
                        && ((_p586_[7] == 'n') 
                        && (_p586_[8] == 'i'))))))))))) 
                        && (action.ActionKind == "insert"))) {
                this.vysetreni.AddRange(UtilIVersioned.GetValues<nrpatvToxikologickeVysetreniType>(action));
            }
            else if (((_p586_ == "vysetreni") 
                        && (action.ActionKind == "delete"))) {
                // The deleted item is the first value in PrevValue; the list item it matches is
                // the one whose diff against it yields no actions, and Single throws if there are
                // zero or several such items.
                nrpatvToxikologickeVysetreniType val_0 = ((nrpatvToxikologickeVysetreniType)(action.PrevValue._choice_0.AnyValue[0]));
                nrpatvToxikologickeVysetreniType item_0 = this.vysetreni.Single(o => (o.GetActions(new ActionsContext(), val_0).Count == 0));
                this.vysetreni.Remove(item_0);
            }
        }
        
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((seznam_vysetreniType)(newVersion)));
        }
        
        /// <summary>
        /// A null newVersion means this object was created: a create action is emitted, followed by
        /// a diff from a defaults-free instance, whose list is null, to this one.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, seznam_vysetreniType newVersion) {
            List<DocumentAction> actions = new List<DocumentAction>();
            seznam_vysetreniType prevInstance = this;
            if ((newVersion == null)) {
                prevInstance = new seznam_vysetreniType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(prevInstance.GetActions(ctx, newVersion));
                return actions;
            }
            // The item-by-item comparison of the two lists is delegated to
            // AddObjectCollectionUpdate under the name "vysetreni".
            actions.AddObjectCollectionUpdate(ctx, "vysetreni", prevInstance.vysetreni, newVersion.vysetreni);
            return actions;
        }
        
        protected BindingList<nrpatvToxikologickeVysetreniType> _vysetreni;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="vysetreni")]
        [XmlElement(ElementName="vysetreni")]
        [Field(Label="vysetreni", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:seznam_vysetreniType:vysetreni", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        public BindingList<nrpatvToxikologickeVysetreniType> vysetreni {
            get {
                return this._vysetreni;
            }
            set {
                // Assigning the same list again is a no-op: no parent wiring, no new handler and
                // no notification.
                if ((value != this._vysetreni)) {
                    this._vysetreni = value;
                    if ((value != null)) {
                        foreach (nrpatvToxikologickeVysetreniType _item_ in value) {
                            _item_.__Parent = this;
                        }
                        // The handler uses the captured list; additions get their parent set, and
                        // every kind of change, including removals and resets, notifies the tree
                        // listeners.
                        this.vysetreni.ListChanged += ((object sender, System.ComponentModel.ListChangedEventArgs e) => {
                            if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("vysetreni"));
                        });
                    }
                    this.NotifyPropertyChanged("vysetreni");
                }
            }
        }
        
        /// <summary>
        /// Back-reference to the containing object, assigned by that container's setter or list
        /// handler.
        /// </summary>
        private object ___Parent;
        
        [XmlIgnore()]
        [DataMemberAttribute(Name="__Parent")]
        [XmlElement(ElementName="__Parent")]
        [NotMapped()]
        [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:seznam_vysetreniType:__Parent")]
        public object __Parent {
            get {
                return this.___Parent;
            }
            set {
                this.___Parent = value;
            }
        }
        
        public seznam_vysetreniType CopyTo(seznam_vysetreniType dest, MappingContext ctx) {
            // If dest was already filled in this context, it is returned as it is; this stops
            // endless recursion on cyclic or shared references.
            if (!ctx.DestInstances.Add(dest)) {
                return dest;
            }
            {
                if (((this.vysetreni != null) 
                            && Enumerable.Any(this.vysetreni))) {
                    // Each item is copied into the instance that ctx.GetInstance returns for it; a
                    // null or empty source list leaves dest's list untouched.
                    dest.vysetreni = Enumerable.Select(this.vysetreni, o => o.CopyTo(ctx.GetInstance<nrpatvToxikologickeVysetreniType>(o), ctx)).ToBindingList();
                }
                ctx.AfterCopy(this, dest);
                return dest;
            }
        }
        
        public object Clone() {
            // The new instance starts with an empty list, so if the source list is empty the clone
            // still has a non-null list.
            return this.CopyTo(new seznam_vysetreniType(), new MappingContext());
        }
        
        public seznam_vysetreniType CopyToAtomic(seznam_vysetreniType dest) {
            // Returns dest without copying anything.
            return dest;
        }
        
        public override string ToString() {
            // Items are joined with ", " using their own string forms; for items "A" and "B" the
            // result is "A, B". A null list yields an entry of "", which the filter drops, so the
            // result is "".
            string[] _s723_ = new string[] {
                    this.vysetreni == null
                        ? ""
                        : Enumerable.Select(this.vysetreni, o => string.Concat(o)).Join(", ")
                    };
            return Enumerable.Where(_s723_, o => (o != "")).Join(", ");
        }
        
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new MappingContextBase();
            }
            if ((_n == null)) {
                _n = new Node() {
                        Name = "seznam_vysetreniType"};
            }
            Node _k;
            // An object that is already mapped gets a node whose TypeNode points to the earlier
            // node instead of being expanded again.
            if ((ctx.TryGetNode(this, out _k) == true)) {
                _n.TypeNode = _k;
                return _n;
            }
            // Registered before recursing, so a cycle back to this object hits the check above.
            ctx.AddNode(this, _n);
            if ((this.vysetreni != null)) {
                int _i160_ = 0;
                // OfType skips null entries and items that are not ITree, so Index counts only the
                // items that are mapped.
                foreach (ITree _item_ in Enumerable.OfType<ITree>(this.vysetreni)) {
                    _n.Add(_item_.ToNode(new Node() {
                                        Name = "vysetreni", Label = "vysetreni", ValueObj = _item_, Index = _i160_, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
                    _i160_ = (_i160_ + 1);
                }
            }
            _n.ValueObj = this;
            return _n;
        }
    }
}
