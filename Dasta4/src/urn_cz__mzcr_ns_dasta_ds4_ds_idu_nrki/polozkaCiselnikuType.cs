/*
 * Holds one optional numeric item code (kod) of at most two digits and moves it between XML, a
 * validation context, a list of change actions, a copy and a display node tree. Deserialize reads
 * the code from an unprefixed attribute and reports any other attribute or child content to the
 * reader instead of storing it. Serialize writes the code back as the same attribute.
 * ProcessDocumentAction, CopyToAtomic and Deserialize all assign kod through its setter, so a
 * changed value raises PropertyChanged and notifies the tree listener in each of them. GetActions
 * compares this instance with a newer one, and ProcessDocumentAction applies one such action by
 * matching its path.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki {
    
    
    /// <summary>
    /// Typ číselníkové položky
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="polozkaCiselnikuType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")]
    [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:polozkaCiselnikuType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
    public class polozkaCiselnikuType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<polozkaCiselnikuType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Backing delegate of the PropertyChanged event. The custom add and remove accessors swap
        /// it atomically, and NotifyPropertyChanged invokes it.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        /// <summary>
        /// Stays null until the AccessControl getter is first read and creates it.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

        /// <summary>
        /// Created on first read by AccessControlPrev, in the same way as _AccessControl.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        /// <summary>
        /// Kód číselníkové položky
        /// </summary>
        protected System.Nullable<System.Numerics.BigInteger> _kod;
        
        /// <summary>
        /// Plain storage for Block. Changing it raises no notification, and CopyToAtomic and
        /// GetActions ignore it.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
        
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return this._Block;
            }
            set {
                this._Block = value;
            }
        }

        /// <summary>
        /// Back-reference stored by __Parent. CopyToAtomic does not copy it and GetActions does not
        /// compare it.
        /// </summary>
        private object _Parent;
        
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // The getter never returns null. The first read creates an empty instance, and later
            // reads return that same instance. There is no setter.
            get {
                if ((this._AccessControl == null)) {
                    this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControl;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            // Same lazy creation as AccessControl, with a separate instance held in
            // _AccessControlPrev.
            get {
                if ((this._AccessControlPrev == null)) {
                    this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControlPrev;
            }
        }
        
        /// <summary>
        /// Kód číselníkové položky
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="kod", Description="Kód číselníkové položky", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:polozkaCiselnikuType:kod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="kod")]
        public System.Nullable<System.Numerics.BigInteger> kod {
            get {
                return this._kod;
            }
            set {
                // Lifted comparison of the nullable values. Assigning null over null, or the same
                // number again, raises nothing.
                if ((this._kod != value)) {
                    this._kod = value;
                    this.NotifyPropertyChanged("kod");
                }
            }
        }
        
        /// <summary>
        /// Serialize does not write this member and XmlIgnore keeps it out of XmlSerializer output.
        /// The DataMember attribute exposes it to data contract serialization.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:polozkaCiselnikuType:__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        public object __Parent {
            get {
                return this._Parent;
            }
            set {
                this._Parent = value;
            }
        }
        
        /// <summary>
        /// Runs InitDefaults, which is empty here but virtual, so a derived type can override it.
        /// </summary>
        public polozkaCiselnikuType() {
            this.InitDefaults();
        }
        
        /// <summary>
        /// Lets a caller skip InitDefaults. GetActions uses this to build a blank baseline instance
        /// to compare against.
        /// </summary>
        public polozkaCiselnikuType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        public virtual void InitDefaults() {
        }
        
        /// <summary>
        /// Událost je vyvolána při změně property. Je volána v rámci metody NotifyPropertyChanged
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Lock-free subscription. It combines the current delegate with value and publishes
            // the result only if the field still holds what was read. If another thread changed
            // the field meanwhile, CompareExchange returns the newer delegate and the loop retries
            // with it.
            add {
                System.ComponentModel.PropertyChangedEventHandler handler;

                System.ComponentModel.PropertyChangedEventHandler current = this.PropertyChangedEvent;
                do {
                    handler = current;
                    System.ComponentModel.PropertyChangedEventHandler next = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(handler, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, next, handler);
                }
                while ((current != handler));
            }
            // Same retry loop as add, using Delegate.Remove. Removing a handler that is not
            // subscribed leaves the delegate unchanged.
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler;

                System.ComponentModel.PropertyChangedEventHandler current = this.PropertyChangedEvent;
                do {
                    handler = current;
                    System.ComponentModel.PropertyChangedEventHandler next = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(handler, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, next, handler);
                }
                while ((current != handler));
            }
        }
        
        /// <summary>
        /// Vyvolá událost PropertyChanged
        /// </summary>
        /// <param name="propertyName"></param>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            // A handler that throws is caught and written to Trace. The setter that called this
            // method still completes, and the tree listener below still runs.
            try {
                {
                    if ((this.PropertyChangedEvent != null)) {
                        this.PropertyChangedEvent(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                    }
                }
            }
            catch (System.Exception exc) {
                System.Diagnostics.Trace.WriteLine(exc.ToString());
            }
            // Runs whether or not any PropertyChanged subscriber exists.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // Writes kod as an unprefixed attribute on the element the caller has already opened.
            // This type has no child elements to write.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.kod), "kod", "");
        }
        
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            // Opens an element named after the type in the schema namespace, so the attribute
            // written by Serialize lands on it.
            xw.WriteStartElement("polozkaCiselnikuType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static polozkaCiselnikuType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            System.Collections.Generic.HashSet<string> ignoreAttributes;
            obvaRel.Xsd.UnexpectedAttributeException unaExc;
            int parentDepth;
            obvaRel.Xsd.UnexpectedNodeException unnExc;
            // Deserializace atributů
            if (xr.MoveToFirstAttribute()) {
                ignoreAttributes = new System.Collections.Generic.HashSet<string>();
                // Keys are the namespace, a colon and the local name, so an attribute with no
                // namespace becomes ':kod'. A kod attribute in some other namespace does not match
                // and is reported.
                ignoreAttributes.Add(":kod");
                // Atributy
                do {
                    if ((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/")
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"))
                                && (ignoreAttributes.Contains(xr.NamespaceURI + (":" + xr.LocalName)) == false))) {
                        // The problem is recorded on the reader together with the schema file and
                        // line, and the loop goes on to the next attribute.
                        unaExc = new obvaRel.Xsd.UnexpectedAttributeException(xr);
                        unaExc.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd";
                        unaExc.XsdLineNr = 419;
                        xr.AddException(unaExc);
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            // Deserializace atributů - konec
            polozkaCiselnikuType o = new polozkaCiselnikuType();
            // Atribut
            if (xr.MoveToAttribute("kod", "")) {
                // The parse runs inside xr.Try, which receives the schema file and line. A
                // successful parse sets kod through the setter.
                xr.Try(delegate {
                    o.kod = new System.Nullable<System.Numerics.BigInteger>(obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()));
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 420);
            }
            // Moves the reader from the attribute back to the element, so IsEmptyElement and Depth
            // refer to the element itself.
            xr.MoveToElement();
            // Potomci
            if ((xr.IsEmptyElement == false)) {
                // The element's own depth. The skip loop below stops when the reader returns to
                // this depth, which happens at the element's end tag.
                parentDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Neparsovatelné elementy
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    unnExc = new obvaRel.Xsd.UnexpectedNodeException(xr);
                    unnExc.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd";
                    unnExc.XsdLineNr = 419;
                    xr.AddException(unnExc);
                    // Přeskočení neparsovatelných elementů
                    while ((xr.Read() && (xr.Depth != parentDepth))) {
                    }
                }
            }
            else {
                // An empty element still gets ObjectParsingStart, so each start is paired with the
                // ObjectParsingEnd below.
                xr.ObjectParsingStart(o);
            }
            // Ukončení prvku
            xr.Read();
            // The preceding Read moved past the end tag, or past the empty element, leaving the
            // reader on the node after this element for the caller.
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // Returns true only when the reader is on a start element whose local name and
            // namespace both match. An end tag with the same name does not count.
            return (((xr.NamespaceURI == ns)
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element));
        }
        
        /// <param name="ctx">Validační kontext pro ukládání případných chyb</param>
        /// <param name="path">Cesta k aktuálnímu objektu</param>
        /// <param name="anonymous">bude se validovat anonymní elementy? Anonymní element neodpovídá žádné XSD hodnotě</param>
        /// <param name="calledFromDerived">Je true pokud je metoda volána z prvku dědícího typ</param>
        /// <param name="index">Index elementu v rámci pole / zástupné parametry v případě choice</param>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0) {
            // A derived type's Validate passes calledFromDerived=true, so the context's before and
            // after hooks run once, from the outermost call.
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // Validace atributů
            this.ValidateKod(ctx, path);
            // Runs after the attribute check, so any violation from ValidateKod has already been
            // added to the context.
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// Validace atributu třídy kod
        /// </summary>
        public void ValidateKod(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // A missing kod passes, because the attribute is optional.
            if (this.kod.HasValue) {
                // TotalDigits counts only digit characters, so a minus sign is ignored. kod = -12
                // gives '12', length 2, and no violation. kod = 123 gives length 3, and the
                // violation reports 3 against the limit of 2.
                if ((System.Text.RegularExpressions.Regex.Replace(this.kod.ToString(), @"\D", "").Length > 2)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@kod]"), "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(this.kod.ToString(), @"\D", "").Length, this.kod) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd"
                            , XsdLineNr = 420});
                }
            }
        }
        
        /// <summary>
        /// Provede přijetí jedné aktivity serializovatelné instanční části skupiny platného transakčního dokumentu.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            // A null path is treated as empty, which matches no field, so the action is ignored.
            string path = ((action.Path != null) 
                        ? action.Path
                        : "");
            // Checks character by character for the path 'kod'. Any other path falls through and
            // nothing changes.
            if (((((path.Length == 3) 
                        && (path[0] == 'k')) 
                        && (path[1] == 'o')) 
                        && (path[2] == 'd'))) {
                // Assigns through the setter, so a changed value raises PropertyChanged.
                this.kod = action.Value._choice_0.IntegerValue;
                return;
            }
        }
        
        /// <summary>
        /// Vrací List aktivit na úpravu serializovatelné instanční části skupiny platného transakčního dokumentu.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            // The cast throws InvalidCastException for an object of another type. A null passes
            // through the cast and takes the create branch.
            return this.GetActions(ctx, ((polozkaCiselnikuType)(newVersion)));
        }
        
        /// <summary>
        /// Vrací List aktivit na úpravu serializovatelné instanční části skupiny platného transakčního dokumentu.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, polozkaCiselnikuType newVersion) {
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            polozkaCiselnikuType oldVersion = this;
            // No newer version means this instance is being created. A blank instance built
            // without InitDefaults becomes the old side and this instance the new side. For kod =
            // 5 the result is a create action followed by an update of kod from null to 5.
            if ((newVersion == null)) {
                oldVersion = new polozkaCiselnikuType(false);
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
                // This recursive call has a non-null newVersion, so it goes straight to the field
                // comparison and does not recurse again.
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            // Atribut kod
            if ((oldVersion.kod.HasValue != newVersion.kod.HasValue) 
                        || (oldVersion.kod.HasValue && (oldVersion.kod.GetValueOrDefault() != newVersion.kod.GetValueOrDefault()))) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "kod", oldVersion.kod, newVersion.kod);
            }
            return actions;
        }
        
        /// <summary>
        /// Kompletní kopie objektu kdy nedochází ke sdílení sdílení referencí.
        /// </summary>
        public polozkaCiselnikuType CopyTo(polozkaCiselnikuType dest, MappingContext ctx) {
            // The context remembers destinations it has already filled. A second request for the
            // same dest returns it unchanged, so a shared or cyclic reference is copied only once.
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            // Copies only kod. Block, __Parent and the access-control objects are not copied.
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Kompletní kopie objektu kdy nedochází ke sdílení sdílení referencí.
        /// </summary>
        public object Clone() {
            // Uses a fresh destination and a fresh context, so no earlier copy affects this clone.
            return this.CopyTo(new polozkaCiselnikuType(), new MappingContext());
        }
        
        public polozkaCiselnikuType CopyToAtomic(polozkaCiselnikuType dest) {
            // Assigns through the setter, so the destination raises PropertyChanged when the value
            // differs.
            dest.kod = this.kod;
            return dest;
        }

        public override string ToString() {
            // Returns the decimal text of kod. When kod is null the result is an empty string,
            // because the filter drops the empty entry before joining.
            return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(new string[] {
                    ((this.kod != null) 
                                ? this.kod.ToString()
                                : "")}, o => o != ""), ", ");
        }
        
        /// <param name="_n">Do tohoto nodu se přidají node nově vzniklé ToNodem. Pokud je null, vrací se nově vytvořený node</param>
        /// <param name="ctx">Uchovává již existující nody</param>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // When the caller supplies no context, a new one is created, so repeats are detected
            // only within this call.
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() {
                        Name = "polozkaCiselnikuType"};
            }
            obvaRel.Xsd.Node existing;
            // If this object is already mapped, the existing node's children are copied into _n
            // and no new subtree is built. This keeps repeated or cyclic references from being
            // expanded again.
            if (ctx.TryGetNode(this, out existing)) {
                _n.AddChildrenFromTypeNode(existing);
                return _n;
            }
            // The object is registered before its children are added, so a later visit to the same
            // object during the walk finds it.
            ctx.AddNode(this, _n);
            // Atributes
            if (this.kod.HasValue) {
                // A kod child node is added only when a value is present. MinOccurs 0 and
                // MaxOccurs 1 mirror the optional attribute.
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "kod"
                            , Label = "kod"
                            , Description = "Kód číselníkové položky"
                            , Value = this.kod.ToString()
                            , ValueObj = this.kod
                            , MinOccurs = 0
                            , MaxOccurs = 1});
            }
            // The node keeps a reference to this instance as its value object.
            _n.ValueObj = this;
            return _n;
        }
    }
}
