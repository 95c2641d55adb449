/*
 * Holds a list of "zarizeni" child elements and converts it to and from XML, validates it, diffs
 * two versions into document actions, applies insert and delete actions, deep-copies it and maps
 * it to a node tree. Deserialize collects the children into a BindingList and assigns it through
 * the zarizeni setter. That setter links each child's __Parent back to this object and hooks
 * ListChanged, so items added later are re-parented and listeners are told. Validation requires at
 * least one child. GetActions produces the changes from one version to another, and
 * ProcessDocumentAction applies the insert and delete kinds of such actions.
 */
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv {
    
    [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:seznam_zarizeniType", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
    [System.Runtime.Serialization.DataContractAttribute(Name="seznam_zarizeniType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv")]
    public class seznam_zarizeniType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<seznam_zarizeniType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Starts with an empty list assigned through the property setter, so the ListChanged hook
        /// and parent linking are active before InitDefaults runs.
        /// </summary>
        public seznam_zarizeniType() {
            zarizeni = new System.ComponentModel.BindingList<nrpatvToxikologieZarizeniType>();
            this.InitDefaults();
        }
        
        /// <summary>
        /// This overload never creates the list, so zarizeni stays null; GetActions uses new
        /// seznam_zarizeniType(false) as an empty baseline to compare against.
        /// </summary>
        public seznam_zarizeniType(bool initDefaults) {
            if (initDefaults) {
                InitDefaults();
            }
        }
        
        /// <summary>
        /// Empty here; being virtual, an override in a derived type runs from the constructor
        /// before that type's own constructor body.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        /// <summary>
        /// Událost vyvolaná při změně položky vyplývající z rozhraní INotifyPropertyChanged.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Metoda, která vygeneruje událost <see cref="PropertyChanged"/>.
        /// </summary>
        /// <param name="propertyName">Název vlastnosti ve které došlo ke změně.</param>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = "") {
            // Exceptions thrown by subscribers are caught and traced, so one failing handler does
            // not stop NotifyListener from being called below.
            try {
                if (this.PropertyChanged != null) {
                    this.PropertyChanged.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            } catch (System.Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Metoda serializující tuto třídu do XML zapisovače
        /// </summary>
        /// <param name="xw">XML zapisovač</param>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // Each child is written as its own "zarizeni" element with no wrapper; a null or empty
            // list writes nothing.
            if ((this.zarizeni != null)) {
                foreach (var obj in this.zarizeni) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, obj, "zarizeni", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv");
                }
            }
        }
        
        /// <summary>
        /// Metoda serializující tuto třídu do XML zapisovače včetně elementu označujícího název tohoto typu
        /// </summary>
        /// <param name="xw">XML zapisovač</param>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            // Wraps the content written by Serialize in an element named after the type.
            xw.WriteStartElement("seznam_zarizeniType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Metoda deserializující z XML čtečky tuto serializovanou třídu
        /// </summary>
        /// <param name="xr">XML čtečka - musí být pozicována na prvním elementu v uzlu tohoto objektu nebo za ním</param>
        /// <returns>Instance serializovaného objektu</returns>
        public static seznam_zarizeniType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // Only the first attribute is checked: namespace declarations and xsi attributes are
            // allowed, and anything else is recorded on the reader as an exception instead of
            // being thrown.
            if (xr.MoveToFirstAttribute()) {
                if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                            && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"))) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr){XsdPath="C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr=309});
                }
            }
            // The parameterless constructor gives an empty list, which is replaced below when the
            // element has content.
            seznam_zarizeniType obj = new seznam_zarizeniType();
            // Returns from the attribute to the element so IsEmptyElement and Depth refer to the
            // element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // Remembered so that unexpected content can be skipped until the reader is back at
                // this element's depth.
                int stackElemDepth = xr.Depth;
                xr.ObjectParsingStart(obj);
                // Moves from the start tag to the first child node.
                xr.Read();
                System.ComponentModel.BindingList<nrpatvToxikologieZarizeniType> arr296 = new System.ComponentModel.BindingList<nrpatvToxikologieZarizeniType>();
                // Collects consecutive "zarizeni" elements in this namespace and stops at the
                // first node that is not one; the loop relies on each child Deserialize moving the
                // reader forward.
                while (nrpatvToxikologieZarizeniType.CanDeserialize(xr, "zarizeni", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv")) {
                        arr296.Add(nrpatvToxikologieZarizeniType.Deserialize(xr));
                }
                // Assigning through the setter sets every child's __Parent and hooks ListChanged
                // on the new list.
                obj.zarizeni = arr296;
// After the children the reader should stand on this element's end tag; otherwise the problem is
// recorded and the reader skips forward until it is back at the start depth.
if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr){XsdPath="C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr=309});
                    while(xr.Read() && xr.Depth != stackElemDepth) {}
                }
}
            else {
                // An empty element has no children, so the list stays empty and ValidateZarizeni
                // will report Required.
                xr.ObjectParsingStart(obj);
            }
            // Moves past the end tag or the empty element, leaving the reader on the node after
            // this element.
            xr.Read();
            xr.ObjectParsingEnd(obj);
            return obj;
        }
        
        /// <summary>
        /// Vrací informaci jestli lze z daného XmlReaderu deserializovat tuto třídu
        /// </summary>
        /// <param name="xr">XML čtečka</param>
        /// <param name="localName">lokální název uzlu</param>
        /// <param name="ns">namespace uzlu</param>
        /// <returns>Lze deserializovat</returns>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // Only inspects the current node and does not move the reader.
            return ((((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// Validační metoda, která validuje jestli je tato instance validní.
        /// </summary>
        /// <param name="ctx">Validační kontext, kde jsou akumulovány všechny validační chyby v herarchickém seznamu objektů.</param>
        /// <param name="path">Cesta (XPath) k této instanci.</param>
        /// <param name="anonymous">Příznak předávaný validačnímu kontextu.</param>
        /// <param name="calledFromDerived">Jestli byla tato validační metoda zavolána z odvozené třídy. Pokud by nebyl true, tak by se validační kontext otevřel dvakrát.</param>
        /// <param name="index">Index prvku v nadřízené kolekci.</param>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // When a derived class calls this with calledFromDerived true, it opens and closes the
            // validation context itself, so these calls run only once.
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            this.ValidateZarizeni(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// Validační metoda validující vlastnost <see cref="zarizeni"/> jestli je tato instance validní.
        /// </summary>
        /// <param name="ctx">Validační kontext, kde jsou akumulovány všechny validační chyby v herarchickém seznamu objektů.</param>
        /// <param name="path">Cesta (XPath) k této instanci.</param>
        public void ValidateZarizeni(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // RequiredAttribute
            if (((this.zarizeni != null) 
                        && (this.zarizeni.Count() > 0))) {
                var index = 0;
                // Validations for complex type
                foreach (var val in this.zarizeni) {
                    // The path is 1-based for XPath while the index passed on is 0-based: with
                    // path "/a", the second child gets
                    // "/a/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv}zarizeni[2]" and index 1.
                    val.Validate(ctx, string.Concat(((path == null) ? "" : (path + "/")), "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv}zarizeni[", index + 1, "]"), false, false, index++);
                }
            }
            else {
                // A null list and an empty one both break MinOccurs=1; with a null path the string
                // concatenation treats null as empty, giving "/Q{...}zarizeni".
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv}zarizeni"), "Required"){XsdPath="C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr=311});
            }
        }
        
        /// <summary>
        /// Backing field for zarizeni; assign through the property so parent links and the change
        /// hook are kept.
        /// </summary>
        protected System.ComponentModel.BindingList<nrpatvToxikologieZarizeniType> _zarizeni;

        /// <summary>
        /// Excluded from XML and from database mapping; it is a plain stored value with no
        /// notification.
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
        
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
        
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                // Created lazily, so the getter never returns null; the same holds for
                // AccessControlPrev.
                if ((this._AccessControl == null)) {
                    this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControl;
            }
        }
        
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                if ((this._AccessControlPrev == null)) {
                    this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControlPrev;
            }
        }

        /// <summary>
        /// Metoda aplikující akci typu <see cref="obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType"/>
        /// </summary>
        /// <param name="action">Akce</param>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            // A null Path is treated as empty, so it matches no branch and the action is ignored.
            string xpath = action.Path != null ? action.Path : "";
            if (xpath == "zarizeni") {
                if (action.ActionKind == "insert") {
                    // New values are appended at the end; each ItemAdded event sets the item's
                    // __Parent through the ListChanged hook.
                    zarizeni.AddRange(action.GetValues<nrpatvToxikologieZarizeniType>());
                }
                else if (action.ActionKind == "delete") {
                    // The removed item is identified by content, not by reference: it is the child
                    // whose diff against the previous value yields no actions. Single throws if no
                    // child matches, or if more than one does.
                    var val = (nrpatvToxikologieZarizeniType)action.PrevValue._choice_0.AnyValue[0];
                    var delObj = zarizeni.Single(o => o.GetActions(new obvaRel.Xsd.ActionsContext(), val).Count == 0);
                    zarizeni.Remove(delObj);
                }
            }
        }
        
        /// <summary>
        /// Untyped entry point; an argument of another type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((seznam_zarizeniType)(newVersion)));
        }

        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, seznam_zarizeniType newVersion) {
            var result = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var oldVersion = this;
                        // A null new version means this object is being created: a create action
                        // is added, followed by the diff from an empty instance whose list is null
                        // to this one.
                        if (newVersion == null) {
                oldVersion = new seznam_zarizeniType(false);
                newVersion = this;
                result.AddCreateAction(this);
                result.AddRange(oldVersion.GetActions(ctx, newVersion));
                return result;
            }

            // The collection comparison between the old and new lists is delegated entirely to
            // AddObjectCollectionUpdate.
            result.AddObjectCollectionUpdate<nrpatvToxikologieZarizeniType>(ctx, "zarizeni", oldVersion.zarizeni, newVersion.zarizeni);

            return result;
        }
        
        #region zarizeni property, using BindingList
        [System.Xml.Serialization.XmlElementAttribute(ElementName="zarizeni")]
        [obvaRel.Util.FieldAttribute(Label="zarizeni", MinOccurs=1, MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:seznam_zarizeniType:zarizeni", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="zarizeni")]
        public System.ComponentModel.BindingList<nrpatvToxikologieZarizeniType> zarizeni {
            get {
                return this._zarizeni;
            }
            set {
                // Assigning the same list again does nothing, so the handler is not attached twice
                // and no event is raised.
                if ((object.ReferenceEquals(this._zarizeni, value) != true)) {
                    this._zarizeni = value;
                    if (value != null) {
                        foreach (var item in value) {
                            // Items already in the incoming list are linked to this object here,
                            // because the handler below only sees later additions.
                            item.__Parent = this;
                        }
                        // The handler captures value, the list assigned in this call. ItemAdded
                        // re-parents the new item, and every kind of list change notifies the
                        // listener under the name "zarizeni".
                        _zarizeni.ListChanged += (sender, e) => {
                            if ((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null)) {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("zarizeni"));
                        };
                    }
                    // Raised also when the list is set to null.
                    this.NotifyPropertyChanged("zarizeni");
                }
            }
        }
        #endregion

        #region __Parent property
        /// <summary>
        /// Untyped back reference to the containing object, set by the parent's setter or list
        /// hook.
        /// </summary>
        private object _parent;

        /// <summary>
        /// Virtual parent for binding purpose, set by parent.
        /// </summary>
        [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:seznam_zarizeniType:__Parent", Optional=false, Required=true)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Runtime.Serialization.DataMember(Name="__Parent")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public object __Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
        #endregion
        
        /// <summary>
        /// Metoda kopírující hodnoty instance této třídy do instance <paramref name="dest"/>.
        /// </summary>
        /// <param name="dest">Instance do které se kopírují hodnoty této instance.</param>
        public seznam_zarizeniType CopyTo(seznam_zarizeniType dest, MappingContext ctx) {
                                    // If dest was already recorded in this mapping context, it is
                                    // returned without copying again, which stops endless
                                    // recursion when objects are shared or cyclic.
                                    if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            if (((this.zarizeni != null) 
                        && this.zarizeni.Any())) {
                // Each child is copied into the instance the context provides for it, so a child
                // reached twice maps to one copy; a null or empty source list leaves dest.zarizeni
                // untouched.
                dest.zarizeni = LinqUtil.ToBindingList(this.zarizeni.Select(o => o.CopyTo(ctx.GetInstance<nrpatvToxikologieZarizeniType>(o), ctx)));
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            // A new MappingContext on every call, so separate clones share no instances.
            return this.CopyTo(new seznam_zarizeniType(), new MappingContext());
        }
        
        public seznam_zarizeniType CopyToAtomic(seznam_zarizeniType dest) {
                        // Returns dest without copying anything; the list is handled only by
                        // CopyTo.
                        return dest;
        }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public override string ToString() {
            // Children become strings joined by ", ": two children shown as "A" and "B" give "A,
            // B"; a null list gives "".
            var s0 = this.zarizeni != null ? this.zarizeni.Select(o => string.Concat(o)).Join(", ") : "";
            var s = new string[] {
                s0,
            };
            // Empty parts are dropped, so an empty or null list yields an empty string.
            return s.Where(o => (o != "")).Join(", ");
        }
        
        /// <summary>
        /// Metoda kopírující stromovou strukturu této instance do objektu <paramref name="_n"/>.
        /// </summary>
        /// <returns><paramref name="_n"/>.</returns>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // Without a context or node, fresh ones are created, so a plain ToNode() call maps the
            // whole tree from this object.
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node(){Name="seznam_zarizeniType"};
            }
            obvaRel.Xsd.Node typeNode;
            // An object already mapped is not walked again: the new node only points to the
            // earlier one through TypeNode, which ends cycles.
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.TypeNode = typeNode;
                return _n;
            }
            // Registered before the children are visited so that a child leading back to this
            // object hits the check above.
            ctx.AddNode(this, _n);
            if ((this.zarizeni != null)) {
                var index = 0;
                // Only children implementing ITree are added, and the index counts only those.
                foreach (var o1 in this.zarizeni.OfType<obvaRel.Xsd.ITree>()) {
                    _n.Add(o1.ToNode(new obvaRel.Xsd.Node(){Name="zarizeni", Label="zarizeni", ValueObj=o1, Index=index, MinOccurs=1, MaxOccurs=int.MaxValue}, ctx));
                    index++;
                }
            }
            // Set last, after the children have been added.
            _n.ValueObj = this;
            return _n;
        }
    }
}
