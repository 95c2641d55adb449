/*
 * Holds one optional text code (kod_klip), limited to 1 to 30 characters, and moves it between
 * XML, a validation context, a list of change actions, a copy and a display node tree. Deserialize
 * takes the code as raw text from an unprefixed attribute and reports every other attribute or
 * child node to the reader. ValidateKod_klip checks the length limits afterwards, not when the
 * value is read or assigned. ProcessDocumentAction, CopyToAtomic and Deserialize all go through
 * the setter, so an actual change raises PropertyChanged and then notifies the tree listener.
 * GetActions produces update actions by comparing the text with a newer instance.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki {
    
    
    /// <summary>
    /// Typ číselníkové položky klipu
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="polozkaKlipType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")]
    [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:polozkaKlipType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
    public class polozkaKlipType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<polozkaKlipType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Delegate list behind PropertyChanged. It is replaced by compare-and-swap in the event
        /// accessors and read by NotifyPropertyChanged.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        /// <summary>
        /// Null until AccessControl is first read.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

        /// <summary>
        /// Null until AccessControlPrev is first read.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        /// <summary>
        /// Kód číselníkové položky pro multivýběr typu klipu
        /// </summary>
        protected string _kod_klip;
        
        /// <summary>
        /// Backing store for Block. It is not part of copying, comparing or serializing.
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
        /// Parent link held by __Parent. CopyToAtomic does not copy it and GetActions does not diff
        /// it.
        /// </summary>
        private object _Parent;
        
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // Creates an empty AccessControl on first access and returns that same object
            // afterwards. Callers therefore never see null and cannot replace the object.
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
            // Lazily created like AccessControl, but kept in a separate field.
            get {
                if ((this._AccessControlPrev == null)) {
                    this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControlPrev;
            }
        }
        
        /// <summary>
        /// Kód číselníkové položky pro multivýběr typu klipu
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="kod_klip")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(30)]
        [obvaRel.Util.FieldAttribute(Label="kod_klip", Description="Kód číselníkové položky pro multivýběr typu klipu", MinLength=1, MaxLength=30, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:polozkaKlipType:kod_klip", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="kod_klip")]
        public string kod_klip {
            get {
                return this._kod_klip;
            }
            set {
                // The string != operator compares contents, so assigning equal text raises
                // nothing. Null and an empty string count as different values.
                if ((this._kod_klip != value)) {
                    this._kod_klip = value;
                    this.NotifyPropertyChanged("kod_klip");
                }
            }
        }
        
        /// <summary>
        /// Not written by Serialize and ignored by XmlSerializer. The DataMember attribute exposes
        /// it to data contract serialization.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:polozkaKlipType:__Parent")]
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
        /// Calls the virtual InitDefaults, which is empty in this type.
        /// </summary>
        public polozkaKlipType() {
            this.InitDefaults();
        }
        
        /// <summary>
        /// The false form is used by GetActions to get an untouched instance as the old side of a
        /// comparison.
        /// </summary>
        public polozkaKlipType(bool initDefaults) {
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
            // Retries until the combined delegate is stored over exactly the delegate that was
            // read. A concurrent subscription is therefore never lost.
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
            // Mirror of add using Delegate.Remove. Removing an unknown handler leaves the list as
            // it was.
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
            // Any exception from a subscriber is only traced. It does not reach the caller of the
            // setter, and the listener call below still happens.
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
            // Notifies the tree listener on every call, even when no handler is attached.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // Passes the string unchanged to the attribute writer, under the name kod_klip with no
            // namespace.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.kod_klip, "kod_klip", "");
        }
        
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            // Wraps the attribute in an element named polozkaKlipType in the schema namespace.
            xw.WriteStartElement("polozkaKlipType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static polozkaKlipType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            System.Collections.Generic.HashSet<string> ignoreAttributes;
            obvaRel.Xsd.UnexpectedAttributeException unaExc;
            int parentDepth;
            obvaRel.Xsd.UnexpectedNodeException unnExc;
            // Deserializace atributů
            if (xr.MoveToFirstAttribute()) {
                ignoreAttributes = new System.Collections.Generic.HashSet<string>();
                // The key format is the namespace URI, a colon and the local name. An unqualified
                // attribute therefore has an empty prefix part.
                ignoreAttributes.Add(":kod_klip");
                // Atributy
                do {
                    if ((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/")
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"))
                                && (ignoreAttributes.Contains(xr.NamespaceURI + (":" + xr.LocalName)) == false))) {
                        // Each unexpected attribute is added to the reader's exception list along
                        // with the schema file and line.
                        unaExc = new obvaRel.Xsd.UnexpectedAttributeException(xr);
                        unaExc.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd";
                        unaExc.XsdLineNr = 427;
                        xr.AddException(unaExc);
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            // Deserializace atributů - konec
            polozkaKlipType o = new polozkaKlipType();
            // Atribut
            if (xr.MoveToAttribute("kod_klip", "")) {
                xr.Try(delegate {
                    // The raw attribute text is stored as it is. Length limits are enforced by
                    // ValidateKod_klip, not here.
                    o.kod_klip = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 428);
            }
            // Returns to the element node so the emptiness and depth checks below apply to the
            // element, not to the last attribute visited.
            xr.MoveToElement();
            // Potomci
            if ((xr.IsEmptyElement == false)) {
                // Remembers the element's depth so the skip loop can stop at its matching end tag.
                parentDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Neparsovatelné elementy
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    unnExc = new obvaRel.Xsd.UnexpectedNodeException(xr);
                    unnExc.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd";
                    unnExc.XsdLineNr = 427;
                    xr.AddException(unnExc);
                    // Přeskočení neparsovatelných elementů
                    while ((xr.Read() && (xr.Depth != parentDepth))) {
                    }
                }
            }
            else {
                // Keeps ObjectParsingStart and ObjectParsingEnd paired for a self-closing element
                // too.
                xr.ObjectParsingStart(o);
            }
            // Ukončení prvku
            xr.Read();
            // By now the reader is past this element. The object is closed in the reader's
            // tracking and returned.
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // Matches only an element node with the given local name and namespace URI.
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
            // Skipped when a derived type's Validate calls this one, so OnBeforeValidate and
            // ctx.Validate run once per object.
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // Validace atributů
            this.ValidateKod_klip(ctx, path);
            // Called after the length checks, so their violations are already in the context.
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// Validace atributu třídy kod_klip
        /// </summary>
        public void ValidateKod_klip(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Null means the optional attribute is absent and is not checked.
            if ((this.kod_klip != null)) {
                // Only an empty string can fail this check, because null was excluded above. For
                // example, "" reports MinLength with an actual length of 0.
                if ((this.kod_klip.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@kod_klip]"), "MinLength", "1", this.kod_klip.Length, this.kod_klip) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd"
                            , XsdLineNr = 428});
                }
                // A 31-character value reports MaxLength with an actual length of 31 against the
                // limit of 30. Both checks count string.Length, which counts UTF-16 code units.
                if ((this.kod_klip.Length > 30)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@kod_klip]"), "MaxLength", "30", this.kod_klip.Length, this.kod_klip) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd"
                            , XsdLineNr = 428});
                }
            }
        }
        
        /// <summary>
        /// Provede přijetí jedné aktivity serializovatelné instanční části skupiny platného transakčního dokumentu.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            // Treats a null path as empty, so such an action changes nothing.
            string path = ((action.Path != null) 
                        ? action.Path
                        : "");
            // Compares the path character by character with 'kod_klip', which is 8 characters
            // long. Any other path returns without effect.
            if ((((((((((path.Length == 8) 
                        && (path[0] == 'k')) 
                        && (path[1] == 'o')) 
                        && (path[2] == 'd')) 
                        && (path[3] == '_')) 
                        && (path[4] == 'k')) 
                        && (path[5] == 'l')) 
                        && (path[6] == 'i')) 
                        && (path[7] == 'p'))) {
                // Uses the string value of the action and sets it through the setter, so a change
                // raises notifications.
                this.kod_klip = action.Value._choice_0.StringValue;
                return;
            }
        }
        
        /// <summary>
        /// Vrací List aktivit na úpravu serializovatelné instanční části skupiny platného transakčního dokumentu.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            // Casts to this type. A null stays null and leads to the create branch, and another
            // type throws InvalidCastException.
            return this.GetActions(ctx, ((polozkaKlipType)(newVersion)));
        }
        
        /// <summary>
        /// Vrací List aktivit na úpravu serializovatelné instanční části skupiny platného transakčního dokumentu.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, polozkaKlipType newVersion) {
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            polozkaKlipType oldVersion = this;
            // With no newer version, this instance is described as newly created. A create action
            // is added, then updates from a blank instance. For example, kod_klip = "A" yields a
            // create action and an update from null to "A".
            if ((newVersion == null)) {
                oldVersion = new polozkaKlipType(false);
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
                // newVersion is non-null in this nested call, so it only compares kod_klip.
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            // Atribut kod_klip
            if ((oldVersion.kod_klip != newVersion.kod_klip)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "kod_klip", oldVersion.kod_klip, newVersion.kod_klip);
            }
            return actions;
        }
        
        /// <summary>
        /// Kompletní kopie objektu kdy nedochází ke sdílení sdílení referencí.
        /// </summary>
        public polozkaKlipType CopyTo(polozkaKlipType dest, MappingContext ctx) {
            // Stops when dest is already registered in the context, so each destination is filled
            // once even if it is reached by several paths.
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            // Only kod_klip is transferred. The string reference itself is shared, which is
            // harmless because strings are immutable.
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Kompletní kopie objektu kdy nedochází ke sdílení sdílení referencí.
        /// </summary>
        public object Clone() {
            // Copies into a new instance using a new context.
            return this.CopyTo(new polozkaKlipType(), new MappingContext());
        }
        
        public polozkaKlipType CopyToAtomic(polozkaKlipType dest) {
            // The setter on dest compares and notifies, so copying equal text raises nothing.
            dest.kod_klip = this.kod_klip;
            return dest;
        }

        public override string ToString() {
            // Null and an empty string both give an empty result, because empty entries are
            // filtered out before joining.
            return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(new string[] {
                    ((this.kod_klip != null) 
                                ? this.kod_klip
                                : "")}, o => o != ""), ", ");
        }
        
        /// <param name="_n">Do tohoto nodu se přidají node nově vzniklé ToNodem. Pokud je null, vrací se nově vytvořený node</param>
        /// <param name="ctx">Uchovává již existující nody</param>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // Creates a mapping context when none is given, so the duplicate check covers only
            // this call.
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() {
                        Name = "polozkaKlipType"};
            }
            obvaRel.Xsd.Node existing;
            // Reuses the node already built for this object instead of building a second subtree,
            // which also stops cycles.
            if (ctx.TryGetNode(this, out existing)) {
                _n.AddChildrenFromTypeNode(existing);
                return _n;
            }
            // Registers this object before adding children, so later lookups during the same walk
            // find it.
            ctx.AddNode(this, _n);
            // Atributes
            if ((this.kod_klip != null)) {
                // Adds a child node whenever kod_klip is non-null, including an empty string,
                // unlike ToString. MinOccurs 0 and MaxOccurs 1 mark it as an optional single
                // attribute.
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "kod_klip"
                            , Label = "kod_klip"
                            , Description = "Kód číselníkové položky pro multivýběr typu klipu"
                            , Value = this.kod_klip
                            , ValueObj = this.kod_klip
                            , MinOccurs = 0
                            , MaxOccurs = 1});
            }
            // Stores this instance as the node's value object.
            _n.ValueObj = this;
            return _n;
        }
    }
}
