/*
 * Holds one set of unit records (VETA items) plus required header attributes (generation date and
 * time, two version strings) and two optional strings, and moves that data between XML,
 * validation, change tracking and a display tree. Deserialize reads the attributes first, then
 * consecutive VETA child elements; Serialize writes them back in the same order. GetActions
 * compares two instances into a list of document actions, and ProcessDocumentAction applies such
 * actions back onto an instance. Both key VETA items by klic joined to n20 with a space. Property
 * setters raise PropertyChanged only on a real change and also notify tree listeners, and VETA
 * items get this object as their __Parent.
 */
using System.Linq;

namespace Dasta4.Nclp {
    /// <summary>
    /// Text ISO
    ///					
    ///					
    ///					VETA
    ///						klic - Klíč položky NCLP
    ///						n20 - Název jednotky
    ///						mc - Mezinárodní zkratka
    ///						nc - Národní zkratka
    ///					datgen - Datum tvorby XML údajů
    ///					casgen - Čas datové zprávy
    ///					verNclp - Verze NCLP
    ///					ver_ds - Verze datového souboru NCLPJEDN
    ///					uzivatel - Kód organizační struktury
    ///					cis_klic - Elektronický klíč pro opětovnou aplikaci dat
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="_nclpjednType", Namespace="")]
    [obvaRel.Util.FieldAttribute(NodeUri="_nclpjednType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    public class _nclpjednType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<Dasta4.Nclp._nclpjednType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Assigns VETA through the property setter rather than the field, so the new list already
        /// has the ListChanged handler that sets __Parent on added items. InitDefaults runs after
        /// that, so an override can already use the list.
        /// </summary>
        public _nclpjednType() {
            this.VETA = new System.ComponentModel.BindingList<nclpjednVetaType>();
            this.InitDefaults();
        }
        
        /// <summary>
        /// With this overload VETA stays null whatever initDefaults is. GetActions uses it to build
        /// an empty baseline, and code using this constructor must create the list itself before
        /// adding items.
        /// </summary>
        public _nclpjednType(bool initDefaults) {
            if ((initDefaults == true)) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Empty virtual hook, called from the default constructor and optionally from the bool
        /// one; an override runs before any derived constructor body.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        /// <summary>
        /// Backing field for the lazily created AccessControl property; it stays null until the
        /// getter first runs.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>
        /// Delegate chain behind the PropertyChanged event. It is only changed through
        /// Interlocked.CompareExchange in the add and remove accessors.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChanged_subscribers;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Lock-free subscribe: it reads the current chain, builds a combined one, and swaps it
            // in only if no other thread replaced the chain in between; otherwise it retries with
            // the fresher value, so concurrent subscriptions are not lost.
            add {
                System.ComponentModel.PropertyChangedEventHandler prevHandler;
                System.ComponentModel.PropertyChangedEventHandler newHandler;
                do {
                    prevHandler = this.PropertyChanged_subscribers;
                    newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(prevHandler, value)));
                }
                    while ((object.ReferenceEquals(System.Threading.Interlocked.CompareExchange(ref this.PropertyChanged_subscribers, newHandler, prevHandler), prevHandler) == false));
            }
            // Same compare-and-swap retry loop as add, using Delegate.Remove. Removing a handler
            // that was never added leaves the chain unchanged.
            remove {
                System.ComponentModel.PropertyChangedEventHandler prevHandler;
                System.ComponentModel.PropertyChangedEventHandler newHandler;
                do {
                    prevHandler = this.PropertyChanged_subscribers;
                    newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(prevHandler, value)));
                }
                    while ((object.ReferenceEquals(System.Threading.Interlocked.CompareExchange(ref this.PropertyChanged_subscribers, newHandler, prevHandler), prevHandler) == false));
            }
        }
        
        /// <summary>
        /// Each setter calls this with its own property name. An exception thrown by any subscriber
        /// is caught and written to Trace, so a failing handler cannot abort the setter that
        /// already stored the new value.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            try {
                if ((this.PropertyChanged_subscribers != null)) {
                    this.PropertyChanged_subscribers(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception exc) {
                System.Diagnostics.Trace.WriteLine(exc);
            }
            // Sits outside the try, so the tree listener is told about the change even when there
            // are no subscribers or a subscriber threw.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Untyped entry point for the versioning interface. A non-null argument of another type
        /// makes the cast throw InvalidCastException; null passes through and selects the create
        /// path.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((Dasta4.Nclp._nclpjednType)(newVersion)));
        }
        
        /// <summary>
        /// Builds the actions that turn this (old) instance into newVersion. Each attribute is
        /// compared and an update is added only when it differs; VETA is compared item by item
        /// through AddObjectCollectionUpdate using the klic + " " + n20 key.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, Dasta4.Nclp._nclpjednType newVersion) {
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            Dasta4.Nclp._nclpjednType oldVersion = this;
            // A null newVersion means this object is being created: a create action is recorded,
            // and then the diff is run from an empty baseline to this, so every value set here
            // appears as an update.
            if ((newVersion == null)) {
                oldVersion = new Dasta4.Nclp._nclpjednType(false);
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
                // The recursive call has a non-null argument, so it takes the normal diff path and
                // cannot recurse again. The baseline comes from the bool constructor, so its VETA
                // and all attributes are null.
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            // The key must match the one ProcessDocumentAction uses for update and delete. For
            // example, klic "01" with n20 "kg" yields "01 kg". Two items with the same klic and
            // n20 produce the same key.
            obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate(actions, ctx, "VETA", oldVersion.VETA, newVersion.VETA, ((x) => (x.klic + (" " + x.n20))));
            System.Nullable<obvaRel.Xsd.AtomicTypes.Date> oldValue_dat_gen = oldVersion.dat_gen;
            System.Nullable<obvaRel.Xsd.AtomicTypes.Date> newValue_dat_gen = newVersion.dat_gen;
            // A nullable value counts as changed when exactly one side has a value, or both have
            // values that compare unequal. Two nulls, or two equal dates, add nothing.
            if (((oldValue_dat_gen.HasValue != newValue_dat_gen.HasValue) 
                        || ((oldValue_dat_gen.HasValue && newValue_dat_gen.HasValue) 
                        && (oldValue_dat_gen.GetValueOrDefault() != newValue_dat_gen.GetValueOrDefault())))) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
            }
            System.Nullable<obvaRel.Xsd.AtomicTypes.Time> oldValue_cas_gen = oldVersion.cas_gen;
            System.Nullable<obvaRel.Xsd.AtomicTypes.Time> newValue_cas_gen = newVersion.cas_gen;
            if (((oldValue_cas_gen.HasValue != newValue_cas_gen.HasValue) 
                        || ((oldValue_cas_gen.HasValue && newValue_cas_gen.HasValue) 
                        && (oldValue_cas_gen.GetValueOrDefault() != newValue_cas_gen.GetValueOrDefault())))) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
            }
            // C# string != compares by value, so two equal strings in different instances add no
            // action. Null and "" count as different and produce an update.
            if ((oldVersion.ver_nclp != newVersion.ver_nclp)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
            }
            if ((oldVersion.ver_ds != newVersion.ver_ds)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
            }
            if ((oldVersion.uzivatel != newVersion.uzivatel)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
            }
            if ((oldVersion.cis_klic != newVersion.cis_klic)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
            }
            return actions;
        }
        
        /// <summary>
        /// Writes only the attributes and child elements; the enclosing start and end tags come
        /// from the caller or from SerializeAsElement. The attributes must come first, because
        /// XmlWriter rejects an attribute once element content has been written.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic", "");
            // A null VETA writes no child elements. Each item is written as a VETA element through
            // its own INativeSerializable implementation.
            if ((this.VETA != null)) {
                foreach (obvaRel.Util.INativeSerializable xmlSerializable in VETA) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, xmlSerializable, "VETA", "");
                }
            }
        }
        
        /// <summary>
        /// Wraps Serialize in an element named after the type, in the empty namespace. This is the
        /// form the stream and string Deserialize overloads read back.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("_nclpjednType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// VETA
        /// </summary>
        protected System.ComponentModel.BindingList<nclpjednVetaType> _VETA;
        
        /// <summary>
        /// VETA
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="VETA", Optional=true, NodeUri="_nclpjednType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="VETA")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="VETA")]
        public System.ComponentModel.BindingList<nclpjednVetaType> VETA {
            get {
                return this._VETA;
            }
            set {
                // Assigning the same list instance again does nothing. A different instance,
                // including null, replaces the field and raises PropertyChanged once.
                if ((object.ReferenceEquals(value, this._VETA) == false)) {
                    this._VETA = value;
                    if ((value != null)) {
                        // Items already present in the assigned list get this object as parent.
                        // Items added later are handled by the ListChanged handler below.
                        foreach (nclpjednVetaType newListItem in value) {
                            newListItem.__Parent = this;
                        }
                        // The handler is attached to the newly assigned list. On ItemAdded it sets
                        // the parent of the item at NewIndex, skipping null entries.
                        this.VETA.ListChanged += new System.ComponentModel.ListChangedEventHandler(
                                (sender, e) => {
                                    if (((e.ListChangedType ==  System.ComponentModel.ListChangedType.ItemAdded) 
                                                    && (VETA[e.NewIndex] != null))) {
                                        VETA[e.NewIndex].__Parent = this;
                                    }
                                    // This runs for every kind of list change (add, remove, reset,
                                    // item change), not only additions. Any change to the list
                                    // therefore reaches the tree listener under the property name
                                    // VETA.
                                    obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("VETA"));
                                });
                    }
                    this.NotifyPropertyChanged("VETA");
                }
            }
        }
        
        /// <summary>
        /// Datum tvorby XML údajů
        /// </summary>
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_gen;
        
        /// <summary>
        /// Datum tvorby XML údajů
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="dat_gen", Required=true, Optional=false, NodeUri="_nclpjednType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="dat_gen")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen {
            get {
                return this._dat_gen;
            }
            set {
                System.Nullable<obvaRel.Xsd.AtomicTypes.Date> oldValue = this._dat_gen;
                System.Nullable<obvaRel.Xsd.AtomicTypes.Date> newValue = value;
                // Same presence-then-value comparison as in GetActions, so setting null over null,
                // or an equal date, neither stores nor notifies.
                if (((oldValue.HasValue != newValue.HasValue) 
                            || ((oldValue.HasValue && newValue.HasValue) 
                            && (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())))) {
                    this._dat_gen = value;
                    this.NotifyPropertyChanged("dat_gen");
                }
            }
        }
        
        /// <summary>
        /// Čas datové zprávy
        /// </summary>
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Time> _cas_gen;
        
        /// <summary>
        /// Čas datové zprávy
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="cas_gen", Required=true, Optional=false, NodeUri="_nclpjednType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="cas_gen")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen {
            get {
                return this._cas_gen;
            }
            set {
                System.Nullable<obvaRel.Xsd.AtomicTypes.Time> oldValue = this._cas_gen;
                System.Nullable<obvaRel.Xsd.AtomicTypes.Time> newValue = value;
                if (((oldValue.HasValue != newValue.HasValue) 
                            || ((oldValue.HasValue && newValue.HasValue) 
                            && (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())))) {
                    this._cas_gen = value;
                    this.NotifyPropertyChanged("cas_gen");
                }
            }
        }
        
        /// <summary>
        /// Verze NCLP
        /// </summary>
        protected string _ver_nclp;
        
        /// <summary>
        /// Verze NCLP
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_nclpjednType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ver_nclp")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ver_nclp")]
        public string ver_nclp {
            get {
                return this._ver_nclp;
            }
            set {
                // string.Equals is ordinal and handles null on either side. Setting "" over null
                // counts as a change and notifies; setting an equal string does not.
                if ((string.Equals(value, this._ver_nclp) == false)) {
                    this._ver_nclp = value;
                    this.NotifyPropertyChanged("ver_nclp");
                }
            }
        }
        
        /// <summary>
        /// Verze datového souboru NCLPJEDN
        /// </summary>
        protected string _ver_ds;
        
        /// <summary>
        /// Verze datového souboru NCLPJEDN
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_nclpjednType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ver_ds")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ver_ds")]
        public string ver_ds {
            get {
                return this._ver_ds;
            }
            set {
                if ((string.Equals(value, this._ver_ds) == false)) {
                    this._ver_ds = value;
                    this.NotifyPropertyChanged("ver_ds");
                }
            }
        }
        
        /// <summary>
        /// Kód organizační struktury
        /// </summary>
        protected string _uzivatel;
        
        /// <summary>
        /// Kód organizační struktury
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_nclpjednType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="uzivatel")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="uzivatel")]
        public string uzivatel {
            get {
                return this._uzivatel;
            }
            set {
                if ((string.Equals(value, this._uzivatel) == false)) {
                    this._uzivatel = value;
                    this.NotifyPropertyChanged("uzivatel");
                }
            }
        }
        
        /// <summary>
        /// Elektronický klíč pro opětovnou aplikaci dat
        /// </summary>
        protected string _cis_klic;
        
        /// <summary>
        /// Elektronický klíč pro opětovnou aplikaci dat
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_nclpjednType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="cis_klic")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="cis_klic")]
        public string cis_klic {
            get {
                return this._cis_klic;
            }
            set {
                if ((string.Equals(value, this._cis_klic) == false)) {
                    this._cis_klic = value;
                    this.NotifyPropertyChanged("cis_klic");
                }
            }
        }
        
        /// <summary>
        /// __Parent
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="_nclpjednType:__Parent")]
        public object __Parent {
            get {
                return this._Parent;
            }
            set {
                this._Parent = value;
            }
        }
        
        /// <summary>
        /// Adds schema violations to ctx for this object and its VETA items. The before and after
        /// hooks on ctx run only when calledFromDerived is false, so a derived Validate that calls
        /// this one can run them itself. The index argument is used only through the anonymous
        /// branch below.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0) {
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // When anonymous, the element's own name and a 1-based position from ctx are added to
            // path. With path null and a counter of 0, the path becomes "nclpjedn[1]"; with path
            // "root" it becomes "root/nclpjedn[1]". When not anonymous, the caller's path is used
            // unchanged.
            if ((anonymous == true)) {
                index = ctx.GetCountOfElementAndIncrement("nclpjedn");
                path = (((path == null) 
                            ? "" 
                            : (path + "/")) 
                            + ("nclpjedn" 
                            + (index.HasValue 
                            ? ("[" + ((index + 1) + "]")) 
                            : "")));
            }
            // Violations are added in this fixed order, child items first and then the attributes.
            // Code that reads ctx.Violations by position depends on this order.
            this.ValidateVETA(ctx, path);
            this.ValidateDat_gen(ctx, path);
            this.ValidateCas_gen(ctx, path);
            this.ValidateVer_nclp(ctx, path);
            this.ValidateVer_ds(ctx, path);
            this.ValidateUzivatel(ctx, path);
            this.ValidateCis_klic(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }

        /// <summary>
        /// Checks every record of the NCLPJEDN list held by DataProvider.CiselnikNclp against the
        /// field rules of nclppolVetaType. Each klic is checked as a klicjedn value and each n20 as
        /// an njedn value. Failures only go to Trace; nothing is returned or thrown for violations.
        /// The list and its VETA must already be loaded and non-null, or the foreach throws.
        /// </summary>
        public static void ValidateKeys() {
            Dasta4.Nclp.nclppolVetaType klicjednValidator = new nclppolVetaType();
            foreach (Dasta4.Nclp.nclpjednVetaType nclpjednVeta in DataProvider.CiselnikNclp.NCLPJEDN.VETA)
            {
                klicjednValidator.klicjedn = nclpjednVeta.klic;
                // A new context for each record keeps violations from earlier records out of this
                // record's message.
                obvaRel.Xsd.ValidationContext ctx = new obvaRel.Xsd.ValidationContext();
                klicjednValidator.ValidateKlicjedn(ctx);
                if ((ctx.Violations.Any())) {
                    System.Diagnostics.Trace.WriteLine(("nclppolVetaType:klicjedn: " + (obvaRel.Util.LinqUtil.Join(ctx.Violations.Select(((o) => o.MappedStandaloneMessage)), ", ") + (" (NCLPJEDN.klic: " + (nclpjednVeta.klic + ")")))));
                }
            }
            // Second pass with its own validator instance; only njedn is set on it, so only the
            // n20 values are checked here.
            Dasta4.Nclp.nclppolVetaType njednValidator = new nclppolVetaType();
            foreach (Dasta4.Nclp.nclpjednVetaType nclpjednVeta in DataProvider.CiselnikNclp.NCLPJEDN.VETA)
            {
                njednValidator.njedn = nclpjednVeta.n20;
                obvaRel.Xsd.ValidationContext ctx = new obvaRel.Xsd.ValidationContext();
                njednValidator.ValidateNjedn(ctx);
                if ((ctx.Violations.Any())) {
                    System.Diagnostics.Trace.WriteLine(("nclppolVetaType:njedn: " + (obvaRel.Util.LinqUtil.Join(ctx.Violations.Select(((o) => o.MappedStandaloneMessage)), ", ") + (" (NCLPJEDN.n20: " + (nclpjednVeta.n20 + ")")))));
                }
            }
        }

        /// <summary>
        /// A null or empty list adds no violation; VETA is optional here.
        /// </summary>
        public void ValidateVETA(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (((VETA != null) 
                        && VETA.Count() > 0)) {
                int index = 0;
                foreach (obvaRel.Xsd.IValidatable validatable in VETA) {
                    // Each item is validated as non-anonymous with a 1-based path segment. With
                    // path "nclpjedn[1]", the second item gets "nclpjedn[1]/VETA[2]", while its
                    // index argument is 1.
                    validatable.Validate(ctx, (((path == null) ? "" : (path + "/")) + ("VETA" + ("[" + ((index + 1) + "]")))), false, false, index);
                    index = (index + 1);
                }
            }
        }
        
        public void ValidateDat_gen(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Only presence is checked; any date value is accepted. The violation path has the
            // form path + "[@dat_gen]".
            if ((!(this.dat_gen.HasValue))) {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@dat_gen]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
                            XsdLineNr = 428});
            }
        }
        
        public void ValidateCas_gen(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((!(this.cas_gen.HasValue))) {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@cas_gen]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
                            XsdLineNr = 429});
            }
        }
        
        /// <summary>
        /// Null gives a Required violation. A non-null value gets length checks: "" fails MinLength
        /// 1, and a 9-character string fails MaxLength 8. The two length checks cannot both fail
        /// for one value.
        /// </summary>
        public void ValidateVer_nclp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.ver_nclp != null)) {
                if ((this.ver_nclp.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_nclp]"), "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
                                XsdLineNr = 430});
                }
                if ((this.ver_nclp.Length > 8)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_nclp]"), "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
                                XsdLineNr = 430});
                }
            } else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_nclp]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
                            XsdLineNr = 430});
            }
        }
        
        public void ValidateVer_ds(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.ver_ds != null)) {
                if ((this.ver_ds.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_ds]"), "MinLength", "1", this.ver_ds.Length, this.ver_ds) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
                                XsdLineNr = 431});
                }
                if ((this.ver_ds.Length > 8)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_ds]"), "MaxLength", "8", this.ver_ds.Length, this.ver_ds) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
                                XsdLineNr = 431});
                }
            } else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_ds]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
                            XsdLineNr = 431});
            }
        }
        
        /// <summary>
        /// Optional attribute: null adds nothing, but "" still fails MinLength, and more than 50
        /// characters fails MaxLength.
        /// </summary>
        public void ValidateUzivatel(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.uzivatel != null)) {
                if ((this.uzivatel.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@uzivatel]"), "MinLength", "1", this.uzivatel.Length, this.uzivatel) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
                                XsdLineNr = 432});
                }
                if ((this.uzivatel.Length > 50)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@uzivatel]"), "MaxLength", "50", this.uzivatel.Length, this.uzivatel) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
                                XsdLineNr = 432});
                }
            }
        }
        
        public void ValidateCis_klic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.cis_klic != null)) {
                if ((this.cis_klic.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@cis_klic]"), "MinLength", "1", this.cis_klic.Length, this.cis_klic) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
                                XsdLineNr = 433});
                }
                if ((this.cis_klic.Length > 50)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@cis_klic]"), "MaxLength", "50", this.cis_klic.Length, this.cis_klic) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
                                XsdLineNr = 433});
                }
            }
        }

        /// <summary>
        /// Reads one element at the reader's current position and leaves the reader on the node
        /// after that element's end. Only the six named attributes in the empty namespace are read;
        /// any other attribute is ignored.
        /// </summary>
        public static _nclpjednType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            _nclpjednType obj = new _nclpjednType();
            // Each parse runs inside xr.Try together with a schema file and number, so failures
            // are handed to the reader in that form instead of leaving through this method
            // directly.
            if (xr.MoveToAttribute("dat_gen", "")) {
                xr.Try(() => obj.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);
            }
            if (xr.MoveToAttribute("cas_gen", "")) {
                xr.Try(() => obj.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);
            }
            if (xr.MoveToAttribute("ver_nclp", "")) {
                xr.Try(() => obj.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);
            }
            if (xr.MoveToAttribute("ver_ds", "")) {
                xr.Try(() => obj.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);
            }
            if (xr.MoveToAttribute("uzivatel", "")) {
                xr.Try(() => obj.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);
            }
            if (xr.MoveToAttribute("cis_klic", "")) {
                xr.Try(() => obj.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);
            }
            // Moves the reader from the last attribute visited back to the element itself;
            // IsEmptyElement and Depth are only meaningful there.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                // The element's depth marks where its end tag lies, for the skip loop below.
                int Depth = xr.Depth;
                xr.ObjectParsingStart(obj);
                xr.Read();
                System.ComponentModel.BindingList<Dasta4.Nclp.nclpjednVetaType> tmp_VETA = new System.ComponentModel.BindingList<nclpjednVetaType>();
                // Collects only VETA elements that come one after another directly after the start
                // tag. The loop depends on each item Deserialize moving the reader past its
                // element; the first node that is not a VETA start element ends it.
                while (Dasta4.Nclp.nclpjednVetaType.CanDeserialize(xr, "VETA", "")) {
                    tmp_VETA.Add(Dasta4.Nclp.nclpjednVetaType.Deserialize(xr));
                }
                // Assigned through the setter, which replaces the list made by the constructor,
                // sets __Parent on every item and attaches the ListChanged handler.
                obj.VETA = tmp_VETA;
                // If anything other than the end tag follows the VETA run, the reader skips nodes
                // until it is back at this element's depth, which is its end tag. Any unknown
                // child is dropped, and so is any VETA element that comes after it.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    while ((xr.Read() 
                                && (xr.Depth != Depth))) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(obj);
            }
            // Moves past the end tag or past the empty element, so the caller's reader is on the
            // next sibling.
            xr.Read();
            xr.ObjectParsingEnd(obj);
            return obj;
        }
        
        /// <summary>
        /// Parses a whole document whose root is this element. The reader collects errors, adding
        /// any thrown exception and a NotFullyParsedException when content remains after the root.
        /// ThrowExceptionsIfAny is called once at the end. If parsing throws, retObj stays null.
        /// </summary>
        public static _nclpjednType Deserialize(System.IO.Stream sr, string path = null) {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                _nclpjednType retObj = null;
                try {
                    retObj = Dasta4.Nclp._nclpjednType.Deserialize(xr);
                    // After the root element has been read the reader should be at end of file;
                    // any further content is reported, not silently accepted.
                    if ((xr.EOF == false)) {
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception exc) {
                    xr.AddException(exc);
                }
                xr.ThrowExceptionsIfAny();
                return retObj;
            }
        }
        
        public static _nclpjednType Deserialize(string s) {
            // The string is encoded as UTF-8 bytes before parsing, and no source path is given for
            // error reporting.
            return Dasta4.Nclp._nclpjednType.Deserialize(new System.IO.MemoryStream(System.Text.UTF8Encoding.UTF8.GetBytes(s)), null);
        }
        
        /// <summary>
        /// The file stream is disposed when parsing returns or throws.
        /// </summary>
        public static _nclpjednType DeserializeFromFile(string path) {
            using (System.IO.FileStream f = System.IO.File.OpenRead(path)) {
                return Dasta4.Nclp._nclpjednType.Deserialize(f, null);
            }
        }

        /// <summary>
        /// Only the file read is asynchronous: the whole file is copied into memory, rewound to
        /// position 0 so parsing starts at the first byte, and then parsed synchronously.
        /// </summary>
        public static async System.Threading.Tasks.Task<_nclpjednType> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream f = System.IO.File.OpenRead(path)) {
                    await f.CopyToAsync(ms);
                    ms.Position = 0;
                    return Dasta4.Nclp._nclpjednType.Deserialize(ms, null);
                }
            }
        }
        
        /// <summary>
        /// True only when the reader is on a start element with this exact local name and
        /// namespace; end tags, text and whitespace nodes return false, which is how the VETA loop
        /// in Deserialize stops.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// Block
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
        
        /// <summary>
        /// AccessControl
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // Created on first read and kept, so the getter never returns null; there is no
            // setter.
            get {
                return (this._AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
            }
        }
        
        /// <summary>
        /// AccessControlPrev
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                return (this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
            }
        }
        
        /// <summary>
        /// Applies one action made by GetActions-style diffing. The path is matched character by
        /// character against the property names, and a path that matches none is ignored without
        /// error. For VETA, the action kind chooses insert, update or delete; for attributes, the
        /// new value is assigned through the property setter, which notifies.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            // A null path becomes "", which has length 0 and so matches no branch.
            string path = (((action.Path == null)) ? (("")) : (action.Path));
            if (((((path.Length == 4) 
                        && (path[0] == 'V')) 
                        && ((path[1] == 'E') 
                        && ((path[2] == 'T') 
                        && (path[3] == 'A')))) 
                        && true)) {
                // Inserted values are added to the existing list, so this expects VETA to be
                // non-null. Action kinds other than insert, update and delete are ignored.
                if ((action.ActionKind == "insert")) {
                    obvaRel.Util.LinqUtil.AddRange<nclpjednVetaType>(this.VETA, obvaRel.Xsd.UtilIVersioned.GetValues<nclpjednVetaType>(action));
                }
                else if ((action.ActionKind == "update")) {
                    // The item to change is found by the same klic + " " + n20 key that GetActions
                    // builds, and the action's child blocks are applied to it.
                    obvaRel.Xsd.UtilIVersioned.ApplyChanges<nclpjednVetaType>(action.ChildBlocks, obvaRel.Util.LinqUtil.GetValue<nclpjednVetaType, string>(VETA, action.Key, ((x) => (x.klic + (" " + x.n20)))));
                }
                else if ((action.ActionKind == "delete")) {
                    // Removing from the BindingList raises ListChanged, so the tree listener is
                    // notified through the VETA handler.
                    nclpjednVetaType existingItem = obvaRel.Util.LinqUtil.GetValue<nclpjednVetaType, string>(VETA, action.Key, ((x) => (x.klic + (" " + x.n20))));
                    this.VETA.Remove(existingItem);
                }
            }
            else if ((((path.Length == 7) 
                        && ((path[0] == 'd') 
                        && ((path[1] == 'a') 
                        && ((path[2] == 't') 
                        && ((path[3] == '_') 
                        && ((path[4] == 'g') 
                        && ((path[5] == 'e') 
                        && (path[6] == 'n')))))))) 
                        && true)) {
                // Uses Nullable.Value, so an action whose DateValue is null throws
                // InvalidOperationException instead of clearing dat_gen.
                this.dat_gen = action.Value._choice_0.DateValue.Value;
            }
            else if ((((path.Length >= 1) 
                        && (path[0] == 'c')) 
                        && true)) {
                // All paths starting with 'c' share this branch; only the 7-character cas_gen and
                // the 8-character cis_klic match, and any other such path does nothing.
                if ((((path.Length == 7) 
                            && ((path[1] == 'a') 
                            && ((path[2] == 's') 
                            && ((path[3] == '_') 
                            && ((path[4] == 'g') 
                            && ((path[5] == 'e') 
                            && (path[6] == 'n'))))))) 
                            && true)) {
                    this.cas_gen = action.Value._choice_0.TimeValue.Value;
                }
                else if ((((path.Length == 8) 
                            && ((path[1] == 'i') 
                            && ((path[2] == 's') 
                            && ((path[3] == '_') 
                            && ((path[4] == 'k') 
                            && ((path[5] == 'l') 
                            && ((path[6] == 'i') 
                            && (path[7] == 'c')))))))) 
                            && true)) {
                    this.cis_klic = action.Value._choice_0.StringValue;
                }
            }
            else if ((((path.Length >= 4) 
                        && ((path[0] == 'v') 
                        && ((path[1] == 'e') 
                        && ((path[2] == 'r') 
                        && (path[3] == '_'))))) 
                        && true)) {
                // Paths starting with "ver_" are told apart by length: 8 for ver_nclp, 6 for
                // ver_ds.
                if ((((path.Length == 8) 
                            && ((path[4] == 'n') 
                            && ((path[5] == 'c') 
                            && ((path[6] == 'l') 
                            && (path[7] == 'p'))))) 
                            && true)) {
                    this.ver_nclp = action.Value._choice_0.StringValue;
                }
                else if ((((path.Length == 6) 
                            && ((path[4] == 'd') 
                            && (path[5] == 's'))) 
                            && true)) {
                    this.ver_ds = action.Value._choice_0.StringValue;
                }
            }
            else if ((((path.Length == 8) 
                        && ((path[0] == 'u') 
                        && ((path[1] == 'z') 
                        && ((path[2] == 'i') 
                        && ((path[3] == 'v') 
                        && ((path[4] == 'a') 
                        && ((path[5] == 't') 
                        && ((path[6] == 'e') 
                        && (path[7] == 'l'))))))))) 
                        && true)) {
                this.uzivatel = action.Value._choice_0.StringValue;
            }
        }
        
        /// <summary>
        /// __Parent
        /// </summary>
        private object _Parent;
        
        /// <summary>
        /// Block
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
        
        /// <summary>
        /// Builds a comma-separated summary: the VETA items' own ToString texts, then each
        /// attribute. Parts that are empty strings are left out, so a null dat_gen, whose Nullable
        /// ToString is "", adds nothing.
        /// </summary>
        public override string ToString() {
            string[] s = new string[] {
                    ((VETA == null)
                        ? ("")
                        : (obvaRel.Util.LinqUtil.Join(VETA.Select(((o) => ("" + o))), ", "))),
                    ((dat_gen).ToString()),
                    ((cas_gen).ToString()),
                    ((ver_nclp == null) 
                        ? ("") 
                        : (ver_nclp)),
                    ((ver_ds == null) 
                        ? ("") 
                        : (ver_ds)),
                    ((uzivatel == null) 
                        ? ("") 
                        : (uzivatel)),
                    ((cis_klic == null) 
                        ? ("") 
                        : (cis_klic))};
            // For example, with only ver_nclp "4.01" and ver_ds "1" set and an empty VETA, the
            // result is "4.01, 1".
            return obvaRel.Util.LinqUtil.Join(s.Where(((o) => (o != ""))), ", ");
        }
        
        /// <summary>
        /// Builds a display tree: one child node per attribute and one per VETA item, each carrying
        /// its occurrence limits. ctx records which objects already have a node, so an object
        /// reached twice reuses the first result.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() {
                            Name="_nclpjednType"};
            }
            obvaRel.Xsd.Node typeNode;
            // When this object was already mapped, its existing children are copied into _n and
            // nothing is rebuilt.
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            // This object is registered before any children are built, so a child that leads back
            // to it stops at the lookup above.
            ctx.AddNode(this, _n);
            _n.Add(new obvaRel.Xsd.Node() {
                        Name="dat_gen",
                        Label="dat_gen",
                        Value=((dat_gen).ToString()),
                        ValueObj=dat_gen,
                        MinOccurs=1,
                        MaxOccurs=1});
            _n.Add(new obvaRel.Xsd.Node() {
                        Name="cas_gen",
                        Label="cas_gen",
                        Value=((cas_gen).ToString()),
                        ValueObj=cas_gen,
                        MinOccurs=1,
                        MaxOccurs=1});
            _n.Add(new obvaRel.Xsd.Node() {
                        Name="ver_nclp",
                        Label="ver_nclp",
                        Value=((ver_nclp == null) 
                                    ? ("") 
                                    : (ver_nclp)),
                        ValueObj=ver_nclp,
                        MinOccurs=1,
                        MaxOccurs=1});
            _n.Add(new obvaRel.Xsd.Node() {
                        Name="ver_ds",
                        Label="ver_ds",
                        Value=((ver_ds == null) 
                                    ? ("") 
                                    : (ver_ds)),
                        ValueObj=ver_ds,
                        MinOccurs=1,
                        MaxOccurs=1});
            // Optional attributes get a node only when non-null, while the four required ones are
            // always added, even when null.
            if ((uzivatel != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name="uzivatel",
                            Label="uzivatel",
                            Value=((uzivatel == null) 
                                        ? ("") 
                                        : (uzivatel)),
                            ValueObj=uzivatel,
                            MinOccurs=0,
                            MaxOccurs=1});
            }
            if ((cis_klic != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name="cis_klic",
                            Label="cis_klic",
                            Value=((cis_klic == null) 
                                        ? ("") 
                                        : (cis_klic)),
                            ValueObj=cis_klic,
                            MinOccurs=0,
                            MaxOccurs=1});
            }
            if ((this.VETA != null)) {
                int VETA_ixx = 0;
                // Only items implementing ITree get a node, and VETA_ixx counts only those, so
                // indexes can differ from list positions if any item does not implement it.
                foreach (obvaRel.Xsd.ITree tree in VETA.OfType<obvaRel.Xsd.ITree>()) {
                    _n.Add(tree.ToNode(new obvaRel.Xsd.Node() {
                                    Name="VETA",
                                    Label="VETA",
                                    ValueObj=tree,
                                    Index=VETA_ixx,
                                    MinOccurs=0,
                                    MaxOccurs=int.MaxValue}, ctx));
                    VETA_ixx = (VETA_ixx + 1);
                }
            }
            _n.ValueObj = this;
            return _n;
        }
    }
}
