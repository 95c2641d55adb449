/*
 * Holds one NCLPUVIS record set in memory: a list of VETA child records plus the generation date
 * and time, two version strings and two optional strings, and keeps each child's __Parent pointing
 * back here. Setters raise change notifications only when a value really differs, so data binding
 * and the listener see real edits only. Data enters through Deserialize (XML reader, stream,
 * string or file) or through ProcessDocumentAction, which applies one insert/update/delete action
 * addressed by a path. Data leaves through Serialize, ToNode, ToString and GetActions, which diffs
 * this instance against a newer one into a list of such actions. Validate walks the children and
 * then every attribute, adding schema violations to a shared context.
 */
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.Nclp {
    /// <summary>
    /// Definice struktury u&#269;&#237;seln&#237;ku nemocni&#269;n&#237;ch laboratorn&#237;ch p&#345;ed&#237;my a vy&#353;et&#345;en&#237;.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(
        Name="_nclpuvisType"
        , Namespace=""
    )]
    [obvaRel.Util.FieldAttribute(
        NodeUri="_nclpuvisType"
        , XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd"
    )]
    public class _nclpuvisType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<_nclpuvisType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Backing delegate for the PropertyChanged event; the custom add/remove accessors and
        /// NotifyPropertyChanged both work on this field directly.
        /// </summary>
        System.ComponentModel.PropertyChangedEventHandler PropertyChanged_;
        
        /// <summary>
        /// Created lazily by the AccessControl getter, so it stays null until that getter is first
        /// read.
        /// </summary>
        obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        /// <summary>
        /// Created lazily by AccessControlPrev in the same way as _AccessControl, and kept as a
        /// separate instance from it.
        /// </summary>
        obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>
        /// Child records; the VETA setter sets each item's __Parent to this object when the list is
        /// assigned and when items are added later.
        /// </summary>
        protected System.ComponentModel.BindingList<nclpuvisVetaType> _VETA;
        
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_gen;
        
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Time> _cas_gen;
        
        protected string _ver_nclp;
        
        protected string _ver_ds;
        
        protected string _uzivatel;
        
        protected string _cis_klic;
        
        obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
        
        /// <summary>
        /// Owner object of this record, reached through __Parent; nothing in this class sets its
        /// own value.
        /// </summary>
        object _Parent;
        
        /// <summary>
        /// The VETA list is created before InitDefaults runs, so an override of InitDefaults can
        /// already add child records.
        /// </summary>
        public _nclpuvisType() {
            VETA = new System.ComponentModel.BindingList<nclpuvisVetaType>();
            InitDefaults();
        }
        
        /// <summary>
        /// Unlike the parameterless constructor this one creates no VETA list, so VETA stays null
        /// until it is assigned; GetActions uses such an empty instance as the "before" side when
        /// it describes a new object.
        /// </summary>
        public _nclpuvisType(bool initDefaults) {
            if (initDefaults) {
                InitDefaults();
            }
        }
        
        /// <summary>
        /// Overridable hook for default values; here it sets nothing, so a new instance starts with
        /// all attributes null.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Lock-free subscribe: read the current delegate, combine it with the new handler and
            // publish it with CompareExchange; if another thread swapped the field in between, the
            // returned value differs from the one read and the loop retries with the fresh value.
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged_;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do {
                    handler2 = handler;
                    handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChanged_, ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler2, value))), handler);
                }
                    while ((handler != handler2));
            }
            // Same compare-and-retry loop as add, but with Delegate.Remove, so a concurrent add or
            // remove is never lost.
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged_;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do {
                    handler2 = handler;
                    handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChanged_, ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler2, value))), handler);
                }
                    while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// Raises PropertyChanged and then tells the listener through NotifyListener;
        /// CallerMemberName fills the name when a property calls this without an argument.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = "") {
            // An exception from any subscribed handler is caught and written to the trace, so a
            // faulty subscriber cannot stop the setter or the listener call that follows.
            try {
                if ((this.PropertyChanged_ != null)) {
                    this.PropertyChanged_(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="VETA")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="VETA")]
        [obvaRel.Util.FieldAttribute(
            Label="VETA"
            , Optional=true
            , NodeUri="_nclpuvisType:VETA"
            , XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd"
        )]
        public System.ComponentModel.BindingList<nclpuvisVetaType> VETA {
            get {
                return this._VETA;
            }
            set {
                // Compares references, so assigning the same list instance again does nothing and
                // raises no event.
                if ((this._VETA != value)) {
                    this._VETA = value;
                    // A null list is stored as is; only a non-null list gets parent links and a
                    // change handler.
                    if ((value != null)) {
                        foreach (nclpuvisVetaType item in value) {
                            item.__Parent = this;
                        }
                        // The handler captures the assigned list (value), not the field, so
                        // indexes in the event always refer to that list.
                        VETA.ListChanged += delegate(object sender, System.ComponentModel.ListChangedEventArgs e) {
                            // On an add, the new item at NewIndex gets this object as parent; a
                            // null item is skipped. Every kind of list change, including removals
                            // and item edits, is then reported to the listener as a change of
                            // "VETA".
                            if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("VETA"));
                        };
                    }
                    // Reported once per assignment, after parents are set and the handler is
                    // attached.
                    NotifyPropertyChanged("VETA");
                }
            }
        }
        
        /// <summary>
        /// DAT_GEN - Datum generace v&#253;pisu
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="dat_gen")]
        [obvaRel.Util.FieldAttribute(
            Label="dat_gen"
            , Required=true
            , Optional=false
            , NodeUri="_nclpuvisType:dat_gen"
            , XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd"
        )]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen {
            get {
                return this._dat_gen;
            }
            set {
                // Nullable values are compared by presence first and then by value: null to a date
                // fires, a date to null fires, and setting the same date again does not.
                if (((value.HasValue != this._dat_gen.HasValue) 
                            || (value.HasValue 
                            && (value.GetValueOrDefault() != this._dat_gen.GetValueOrDefault())))) {
                    this._dat_gen = value;
                    NotifyPropertyChanged("dat_gen");
                }
            }
        }
        
        /// <summary>
        /// CAS_GEN - &#268;as generace v&#253;pisu
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="cas_gen")]
        [obvaRel.Util.FieldAttribute(
            Label="cas_gen"
            , Required=true
            , Optional=false
            , NodeUri="_nclpuvisType:cas_gen"
            , XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd"
        )]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen {
            get {
                return this._cas_gen;
            }
            set {
                // Same presence-then-value comparison as dat_gen, so only a real change of the
                // time raises a notification.
                if (((value.HasValue != this._cas_gen.HasValue) 
                            || (value.HasValue 
                            && (value.GetValueOrDefault() != this._cas_gen.GetValueOrDefault())))) {
                    this._cas_gen = value;
                    NotifyPropertyChanged("cas_gen");
                }
            }
        }
        
        /// <summary>
        /// VER_NCLP -Verze &#269;&#237;seln&#237;ku NCLP
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ver_nclp")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
        [obvaRel.Util.FieldAttribute(
            Label="ver_nclp"
            , MinLength=1
            , MaxLength=8
            , Required=true
            , Optional=false
            , NodeUri="_nclpuvisType:ver_nclp"
            , XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd"
        )]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ver_nclp")]
        public string ver_nclp {
            get {
                return this._ver_nclp;
            }
            set {
                // C# string != compares contents, so assigning an equal string held in another
                // instance raises no notification.
                if ((value != this._ver_nclp)) {
                    this._ver_nclp = value;
                    NotifyPropertyChanged("ver_nclp");
                }
            }
        }
        
        /// <summary>
        /// VER_DS - Verze UDS
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ver_ds")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
        [obvaRel.Util.FieldAttribute(
            Label="ver_ds"
            , MinLength=1
            , MaxLength=8
            , Required=true
            , Optional=false
            , NodeUri="_nclpuvisType:ver_ds"
            , XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd"
        )]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ver_ds")]
        public string ver_ds {
            get {
                return this._ver_ds;
            }
            set {
                if ((value != this._ver_ds)) {
                    this._ver_ds = value;
                    NotifyPropertyChanged("ver_ds");
                }
            }
        }
        
        
        /// <summary>
        /// UZIVATEL - U&#382;ivatel
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="uzivatel")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        [obvaRel.Util.FieldAttribute(
            Label="uzivatel"
            , MinLength=1
            , MaxLength=50
            , Optional=true
            , NodeUri="_nclpuvisType:uzivatel"
            , XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd"
        )]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="uzivatel")]
        public string uzivatel {
            get {
                return this._uzivatel;
            }
            set {
                if ((value != this._uzivatel)) {
                    this._uzivatel = value;
                    NotifyPropertyChanged("uzivatel");
                }
            }
        }
        
        /// <summary>
        /// CIS_KLIC - &#268;&#237;slo&#269;n&#237;kov&#233; zp&#367;soby vy&#353;et&#345;en&#237;
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="cis_klic")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        [obvaRel.Util.FieldAttribute(
            Label="cis_klic"
            , MinLength=1
            , MaxLength=50
            , Optional=true
            , NodeUri="_nclpuvisType:cis_klic"
            , XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd"
        )]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="cis_klic")]
        public string cis_klic {
            get {
                return this._cis_klic;
            }
            set {
                if ((value != this._cis_klic)) {
                    this._cis_klic = value;
                    NotifyPropertyChanged("cis_klic");
                }
            }
        }

        /// <summary>
        /// Link to the owning object; the XmlIgnore and NotMapped attributes keep it out of XML
        /// serialization and out of mapping, and no equality check or notification guards the
        /// setter.
        /// </summary>
        [obvaRel.Util.FieldAttribute(
            Required=true
            , Optional=false
            , NodeUri="_nclpuvisType:__Parent"
        )]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public object __Parent {
            get {
                return this._Parent;
            }
            set {
                this._Parent = value;
            }
        }
        
        /// <summary>
        /// Never returns null: the first read creates an AccessControl and stores it, and each
        /// later read returns that same instance.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                return this._AccessControl = (this._AccessControl ?? new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        
        /// <summary>
        /// Lazily created like AccessControl, but with its own separate instance.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                return this._AccessControlPrev = (this._AccessControlPrev ?? new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        
        /// <summary>
        /// Applies one action to this record set, routed by action.Path. Paths matched are "VETA",
        /// "dat_gen", "cas_gen", "cis_klic", "ver_nclp", "ver_ds" and "uzivatel"; any other path,
        /// including one whose length or letters differ in a single place, falls through every
        /// branch and changes nothing.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            // A null path is treated as empty, and an empty path matches no branch.
            string path = action.Path ?? "";
            // Paths are matched character by character instead of by string comparison. For "VETA"
            // the branch needs length 4 and the letters V, E, T, A in order.
            if ((((((path.Length == 4)
                        && (path[0] == 'V')) && (path[1] == 'E')) && (path[2] == 'T')) && (path[3] == 'A'))) {
                // Insert adds every record that GetValues reads from the action to the end of
                // VETA; the ListChanged handler then sets each new item's parent.
                if ((action.ActionKind == "insert")) {
                    VETA.AddRange(obvaRel.Xsd.UtilIVersioned.GetValues<nclpuvisVetaType>(action));
                }
                else if ((action.ActionKind == "update")) {
                    // Update applies the changes of the child blocks to the record of VETA found by
                    // the action's key.
                    obvaRel.Xsd.UtilIVersioned.ApplyChanges<nclpuvisVetaType>(action.ChildBlocks, VETA.GetValue(action.Key, (x) => x.klic ?? ""));
                }
                else if ((action.ActionKind == "delete")) {
                    // Delete looks up the record whose klic equals action.Key (a null klic counts
                    // as empty) and removes it from VETA.
                    nclpuvisVetaType toDelete = VETA.GetValue(action.Key, (x) => x.klic ?? "");
                    VETA.Remove(toDelete);
                }
            }
            else if ((((((path.Length == 7)
                        && (path[0] == 'd')) && (path[1] == 'a')) && (path[2] == 't')) && (path[3] == '_')) 
                        && (path[4] == 'g')) {
                if ((path[5] == 'e')) {
                    if ((path[6] == 'n')) {
                        dat_gen = action.Value._choice_0.DateValue.Value;
                    }
                }
            }
            else if (((path.Length >= 1)
                        && (path[0] == 'c'))) {
                if ((path.Length == 7)) {
                    if ((path[1] == 'a')) {
                        if ((path[2] == 's')) {
                            if ((path[3] == '_')) {
                                if ((path[4] == 'g')) {
                                    if ((path[5] == 'e')) {
                                        if ((path[6] == 'n')) {
                                            cas_gen = action.Value._choice_0.TimeValue.Value;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if ((path.Length == 8)) {
                    if ((path[1] == 'i')) {
                        if ((path[2] == 's')) {
                            if ((path[3] == '_')) {
                                if ((path[4] == 'k')) {
                                    if ((path[5] == 'l')) {
                                        if ((path[6] == 'i')) {
                                            if ((path[7] == 'c')) {
                                                cis_klic = action.Value._choice_0.StringValue;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else if (((path.Length >= 4)
                        && (path[0] == 'v'))) {
                // "ver_nclp" and "ver_ds" share the prefix "ver_"; the length then decides. For
                // example "ver_ds" has length 6 with 'd' at index 4 and 's' at index 5, so it sets
                // ver_ds, while length 8 must end in "nclp".
                if ((((path[1] == 'e')
                            && (path[2] == 'r')) && (path[3] == '_'))) {
                    if ((path.Length == 8)) {
                        if ((path[4] == 'n')) {
                            if ((path[5] == 'c')) {
                                if ((path[6] == 'l')) {
                                    if ((path[7] == 'p')) {
                                        ver_nclp = action.Value._choice_0.StringValue;
                                    }
                                }
                            }
                        }
                    }
                    else if (((path.Length == 6)
                                && (path[4] == 'd'))) {
                        if ((path[5] == 's')) {
                            ver_ds = action.Value._choice_0.StringValue;
                        }
                    }
                }
            }
            else if ((((((((((path.Length == 8)
                        && (path[0] == 'u')) && (path[1] == 'z')) && (path[2] == 'i')) && (path[3] == 'v')) 
                        && (path[4] == 'a')) && (path[5] == 't')) && (path[6] == 'e')) && (path[7] == 'l'))) {
                // Reached only for the exact eight letters of "uzivatel"; like the other string
                // fields it takes StringValue from the action's value.
                uzivatel = action.Value._choice_0.StringValue;
            }
        }
        
        /// <summary>
        /// Untyped entry point for the IVersioned interface; the cast throws if newVersion is not
        /// null and not a _nclpuvisType.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((_nclpuvisType)(newVersion)));
        }
        
        /// <summary>
        /// Builds the actions that turn this instance (the old version) into newVersion. Properties
        /// are compared in a fixed order: VETA first, then dat_gen, cas_gen, ver_nclp, ver_ds,
        /// uzivatel and cis_klic, so the action list comes out in that order too.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, _nclpuvisType newVersion) {
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            _nclpuvisType o = this;
            // A null newVersion means this whole object is new: a create action is added, then an
            // empty instance is diffed against this one, so every non-null value becomes an
            // update. For example ver_nclp "abc" gives an update of ver_nclp from null to "abc".
            if ((newVersion == null)) {
                o = new _nclpuvisType(false);
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
                // The nested call gets a non-null newVersion (this), so it takes the diff path and
                // cannot recurse again.
                actions.AddRange(o.GetActions(ctx, newVersion));
                return actions;
            }
            // Children are matched between the two lists by klic, with null klic read as an empty
            // string, so two records with the same klic are treated as the same record.
            obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate(actions, ctx, "VETA", o.VETA, newVersion.VETA, (x) => (x.klic ?? ""));
            // The nullable != is lifted: two nulls are equal, null against a value differs, so
            // both setting and clearing a date produce an update.
            if ((o.dat_gen != newVersion.dat_gen)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(
                            actions
                            , "dat_gen"
                            , o.dat_gen
                            , newVersion.dat_gen);
            }
            if ((o.cas_gen != newVersion.cas_gen)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(
                            actions
                            , "cas_gen"
                            , o.cas_gen
                            , newVersion.cas_gen);
            }
            // String != compares contents, so an equal string in another instance gives no update.
            if ((o.ver_nclp != newVersion.ver_nclp)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(
                            actions
                            , "ver_nclp"
                            , o.ver_nclp
                            , newVersion.ver_nclp);
            }
            if ((o.ver_ds != newVersion.ver_ds)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(
                            actions
                            , "ver_ds"
                            , o.ver_ds
                            , newVersion.ver_ds);
            }
            if ((o.uzivatel != newVersion.uzivatel)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(
                            actions
                            , "uzivatel"
                            , o.uzivatel
                            , newVersion.uzivatel);
            }
            if ((o.cis_klic != newVersion.cis_klic)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(
                            actions
                            , "cis_klic"
                            , o.cis_klic
                            , newVersion.cis_klic);
            }
            return actions;
        }
        
        /// <summary>
        /// Serializes current _nclpuvisType object into an XML document
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // Attributes are written first because an XmlWriter accepts attributes on an element
            // only before any child content; the VETA elements come after all of them.
            obvaRel.Util.XmlUtil.WriteAttribute(
                        xw, 
                        obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.dat_gen), 
                        "dat_gen", 
                        "");
            obvaRel.Util.XmlUtil.WriteAttribute(
                        xw, 
                        obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.cas_gen), 
                        "cas_gen", 
                        "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic", "");
            // A null VETA writes no child elements; otherwise each item is written as one VETA
            // element in list order.
            if ((this.VETA != null)) {
                foreach (obvaRel.Util.INativeSerializable Tmp in this.VETA) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, Tmp, "VETA", "");
                }
            }
        }
        
        /// <summary>
        /// Serializes current _nclpuvisType object into an XML node
        /// </summary>
        /// <remarks>This comes in handy if you are serializing a collection of _nclpuvisType objects.</remarks>
        /// <param name="xw">XmlWriter value</param>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            // Wraps Serialize in an element named _nclpuvisType in the empty namespace, for
            // callers that do not open the element themselves.
            xw.WriteStartElement("_nclpuvisType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Deserializes workflow markup into an _nclpuvisType object
        /// </summary>
        /// <returns>_nclpuvisType object</returns>
        public static _nclpuvisType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // The parameterless constructor is used, so VETA is an empty list even when the
            // element has no VETA children.
            _nclpuvisType o = new _nclpuvisType();
            // Attributes are read while the reader is still on the start element; an attribute
            // that is absent leaves its property null.
            if (xr.MoveToAttribute("dat_gen", "")) {
                // Each parse runs inside xr.Try together with the schema location, the same
                // location the matching validation violation reports for that attribute.
                xr.Try(
                            () => {
                                o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
                            }
                            , "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd"
                            , 428);
            }
            if (xr.MoveToAttribute("cas_gen", "")) {
                xr.Try(
                            () => {
                                o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString());
                            }
                            , "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd"
                            , 429);
            }
            if (xr.MoveToAttribute("ver_nclp", "")) {
                xr.Try(
                            () => {
                                o.ver_nclp = xr.ReadContentAsString();
                            }
                            , "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd"
                            , 430);
            }
            if (xr.MoveToAttribute("ver_ds", "")) {
                xr.Try(
                            () => {
                                o.ver_ds = xr.ReadContentAsString();
                            }
                            , "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd"
                            , 431);
            }
            if (xr.MoveToAttribute("uzivatel", "")) {
                xr.Try(
                            () => {
                                o.uzivatel = xr.ReadContentAsString();
                            }
                            , "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd"
                            , 432);
            }
            if (xr.MoveToAttribute("cis_klic", "")) {
                xr.Try(
                            () => {
                                o.cis_klic = xr.ReadContentAsString();
                            }
                            , "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd"
                            , 433);
            }
            // Returns the reader from the last visited attribute to the element itself, so
            // IsEmptyElement and Depth describe the element.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                // Depth of this element's start tag; its end tag has the same depth, which the
                // skip loop below uses to find it.
                int elementDepth_ = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves from the start tag to the first child node.
                xr.Read();
                // Children are gathered in a local list and assigned once, so the VETA setter
                // links parents and attaches its handler a single time.
                System.ComponentModel.BindingList<nclpuvisVetaType> __VETA_temp = new System.ComponentModel.BindingList<nclpuvisVetaType>();
                while (nclpuvisVetaType.CanDeserialize(xr, "VETA", "")) {
                    __VETA_temp.Add(nclpuvisVetaType.Deserialize(xr));
                }
                // Only consecutive VETA elements at the start of the content are read; the loop
                // stops at the first node that is not a VETA element.
                o.VETA = __VETA_temp;
                // If content remains after the VETA run, the reader skips forward until it is back
                // at this element's depth, that is on its end tag; anything after the first
                // non-VETA node, including later VETA elements, is passed over.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    while (xr.Read()) {
                        if ((xr.Depth == elementDepth_)) {
                            break;
                        }
                    }
                }
            }
            else {
                // An empty element has no children, so parsing starts and VETA keeps the empty
                // list from the constructor.
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the empty element, so the caller's reader is on the
            // following sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Deserializes workflow markup into an _nclpuvisType object
        /// </summary>
        /// <returns>_nclpuvisType object</returns>
        public static _nclpuvisType Deserialize(System.IO.Stream sr, string path = null) {
            // Creates the reader for the stream; path is passed to it as well, and the reader is
            // disposed when parsing ends or fails.
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                _nclpuvisType o = default(_nclpuvisType);
                try {
                    o = _nclpuvisType.Deserialize(xr);
                    // Content left after the root element is recorded as a NotFullyParsedException
                    // instead of being ignored.
                    if ((xr.EOF == false)) {
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception ex) {
                    // An exception from parsing is added to the reader's collection rather than
                    // propagating here; o then stays null.
                    xr.AddException(ex);
                }
                // The recorded problems are handed to ThrowExceptionsIfAny before the result is
                // returned.
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        /// <summary>
        /// Deserializes workflow markup into an _nclpuvisType object
        /// </summary>
        /// <param name="s">string workflow markup</param>
        /// <returns>_nclpuvisType object</returns>
        public static _nclpuvisType Deserialize(string s) {
            // The string is encoded as UTF-8 bytes and parsed from a memory stream, with no path
            // passed to the reader.
            return _nclpuvisType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }
        
        public static _nclpuvisType DeserializeFromFile(string path) {
            // The file stays open only while it is parsed and is closed even when parsing fails.
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                return _nclpuvisType.Deserialize(fs, null);
            }
        }
        
        public static async System.Threading.Tasks.Task<_nclpuvisType> DeserializeFromFileAsync(string path) {
            // The whole file is buffered in memory first, so only the file read is asynchronous;
            // parsing afterwards runs synchronously.
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                    // Rewinds the buffer after the copy, which left its position at the end, so
                    // parsing starts at the first byte.
                    ms.Position = 0;
                    return _nclpuvisType.Deserialize(ms);
                }
            }
        }
        
        /// <summary>
        /// True only when the reader is on a start element whose local name and namespace both
        /// equal the given values; a text node, whitespace or end tag with the same name gives
        /// false.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element));
        }
        
        /// <summary>
        /// Runs every property check into ctx, in property order. calledFromDerived set to true
        /// skips the before and after hooks, so a derived class that calls this base method raises
        /// them only once.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this,path,anonymous);
            }
            if (anonymous) {
                // An anonymous element gets a path segment from a per-name counter in ctx: with no
                // path and a counter of 0 it is "nclpuvis[1]"; with path "root" and a counter of 2
                // it is "root/nclpuvis[3]". A null index leaves the brackets off.
                index = ctx.GetCountOfElementAndIncrement("nclpuvis"); path = (path == null ? "" : path + "/") + "nclpuvis" + (index == null ? "" : "[" + (index + 1) + "]");
            }
            this.ValidateVETA(ctx, path);
            this.ValidateDat_gen(ctx, path);
            this.ValidateCas_gen(ctx, path);
            this.ValidateVer_nclp(ctx, path);
            this.ValidateVer_ds(ctx, path);
            this.ValidateUzivatel(ctx, path);
            this.ValidateCis_klic(ctx, path);
            // The final context check runs after all property checks, so it sees every violation
            // they added.
            if ((calledFromDerived == false)) {
                ctx.Validate(this,path,anonymous);
            }
        }
        
        /// <summary>
        /// Validates each child with a one-based path such as "nclpuvis[1]/VETA[2]" for the second
        /// item, while index passes the zero-based position; anonymous is false, so the child does
        /// not append its own counted name. A null or empty list adds nothing.
        /// </summary>
        public void ValidateVETA(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (((VETA != null) 
                        && (VETA.Count() > 0))) {
                int VETA_index_ = 0;
                foreach (obvaRel.Xsd.IValidatable item_ in this.VETA) {
                    item_.Validate(ctx, (path == null ? "" : path + "/") + "VETA[" + ((VETA_index_ + 1)) + "]", anonymous: false, calledFromDerived: false, index: VETA_index_);
                    VETA_index_ = (VETA_index_ + 1);
                }
            }
        }
        
        public void ValidateDat_gen(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((dat_gen == null)) {
                ctx.AddViolation(
                            new obvaRel.Xsd.SchemaViolation(
                                path + "[@dat_gen]", 
                                "Required"
                                , null
                                , null
                                , null)
                            {
                                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                XsdLineNr=428});
            }
        }
        
        /// <summary>
        /// cas_gen is required in the same way as dat_gen, so only a null time is reported.
        /// </summary>
        public void ValidateCas_gen(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((cas_gen == null)) {
                ctx.AddViolation(
                            new obvaRel.Xsd.SchemaViolation(
                                path + "[@cas_gen]", 
                                "Required"
                                , null
                                , null
                                , null)
                            {
                                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                XsdLineNr=429});
            }
        }
        
        /// <summary>
        /// ver_nclp must be present and 1 to 8 characters long. Null gives only "Required"; an
        /// empty string gives "MinLength"; a 9-character string gives "MaxLength" with the actual
        /// length 9 and the value attached.
        /// </summary>
        public void ValidateVer_nclp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((ver_nclp != null)) {
                if ((ver_nclp.Length < 1)) {
                    ctx.AddViolation(
                                new obvaRel.Xsd.SchemaViolation(
                                    path + "[@ver_nclp]", 
                                    "MinLength"
                                    , "1"
                                    , ver_nclp.Length
                                    , ver_nclp)
                                {
                                    XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                    XsdLineNr=430});
                }
                if ((ver_nclp.Length > 8)) {
                    ctx.AddViolation(
                                new obvaRel.Xsd.SchemaViolation(
                                    path + "[@ver_nclp]", 
                                    "MaxLength"
                                    , "8"
                                    , ver_nclp.Length
                                    , ver_nclp)
                                {
                                    XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                    XsdLineNr=430});
                }
            }
            else {
                // Only a missing value reaches here; the length rules are not checked for null.
                ctx.AddViolation(
                            new obvaRel.Xsd.SchemaViolation(
                                path + "[@ver_nclp]", 
                                "Required"
                                , null
                                , null
                                , null)
                            {
                                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                XsdLineNr=430});
            }
        }
        
        /// <summary>
        /// Same rules as ver_nclp: required, with length between 1 and 8.
        /// </summary>
        public void ValidateVer_ds(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((ver_ds != null)) {
                if ((ver_ds.Length < 1)) {
                    ctx.AddViolation(
                                new obvaRel.Xsd.SchemaViolation(
                                    path + "[@ver_ds]", 
                                    "MinLength"
                                    , "1"
                                    , ver_ds.Length
                                    , ver_ds)
                                {
                                    XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                    XsdLineNr=431});
                }
                if ((ver_ds.Length > 8)) {
                    ctx.AddViolation(
                                new obvaRel.Xsd.SchemaViolation(
                                    path + "[@ver_ds]", 
                                    "MaxLength"
                                    , "8"
                                    , ver_ds.Length
                                    , ver_ds)
                                {
                                    XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                    XsdLineNr=431});
                }
            }
            else {
                ctx.AddViolation(
                            new obvaRel.Xsd.SchemaViolation(
                                path + "[@ver_ds]", 
                                "Required"
                                , null
                                , null
                                , null)
                            {
                                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                XsdLineNr=431});
            }
        }

        /// <summary>
        /// Optional: null adds no violation, while a present value must be 1 to 50 characters, so
        /// an empty string still gives "MinLength".
        /// </summary>
        public void ValidateUzivatel(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((uzivatel != null)) {
                if ((uzivatel.Length < 1)) {
                    ctx.AddViolation(
                                new obvaRel.Xsd.SchemaViolation(
                                    path + "[@uzivatel]", 
                                    "MinLength"
                                    , "1"
                                    , uzivatel.Length
                                    , uzivatel)
                                {
                                    XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                    XsdLineNr=432});
                }
                if ((uzivatel.Length > 50)) {
                    ctx.AddViolation(
                                new obvaRel.Xsd.SchemaViolation(
                                    path + "[@uzivatel]", 
                                    "MaxLength"
                                    , "50"
                                    , uzivatel.Length
                                    , uzivatel)
                                {
                                    XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                    XsdLineNr=432});
                }
            }
        }
        
        /// <summary>
        /// Optional with the same 1-to-50 length rules as uzivatel.
        /// </summary>
        public void ValidateCis_klic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((cis_klic != null)) {
                if ((cis_klic.Length < 1)) {
                    ctx.AddViolation(
                                new obvaRel.Xsd.SchemaViolation(
                                    path + "[@cis_klic]", 
                                    "MinLength"
                                    , "1"
                                    , cis_klic.Length
                                    , cis_klic)
                                {
                                    XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                    XsdLineNr=433});
                }
                if ((cis_klic.Length > 50)) {
                    ctx.AddViolation(
                                new obvaRel.Xsd.SchemaViolation(
                                    path + "[@cis_klic]", 
                                    "MaxLength"
                                    , "50"
                                    , cis_klic.Length
                                    , cis_klic)
                                {
                                    XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 
                                    XsdLineNr=433});
                }
            }
        }

        /// <summary>
        /// Plain stored block value with no change notification, kept out of XML serialization and
        /// mapping.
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
        /// Cross-checks the klic values of the NCLPUVIS records held by DataProvider in three
        /// passes and only writes findings to the trace; it returns nothing and changes no data.
        /// </summary>
        public static void ValidateKeys() {
            // First pass: each key in this fixed list must be present as a klic among the NCLPUVIS
            // VETA records; a missing one is traced.
            foreach (string key_ in new string[] {
                        "GRAV",
                        "DMC",
                        "FOLIKUL",
                        "OVUL",
                        "LUTEAL",
                        "PREMENO",
                        "PERIMENO",
                        "POSTMENO",
                        "MENOP",
                        "PREDPODL",
                        "POSTPODL",
                        "KONTPODL",
                        "VSED",
                        "VLEZ",
                        "DRUGDOSE",
                        "NEZRNOV",
                        "NASLDIAL",
                        "POSTDIAL",
                        "PREDDIAL"}) {
                if ((DataProvider.CiselnikNclp.NCLPUVIS.VETA.ContainsValue(key_, (o) => o.klic) == false)) {
                    System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:skalaType:udalost: key \'" + (key_ + ("\' from enumeration not found in NCLPUVIS.klic")));
                }
            }

            // Second pass: every NCLPUVIS klic is validated as a skalaType udalost value. One
            // skalaType instance is reused, so udalost is cleared before each key and holds just
            // that key.
            Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.skalaType skalaType = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.skalaType();
            foreach (nclpuvisVetaType VETA_ in DataProvider.CiselnikNclp.NCLPUVIS.VETA) {
	            nclpuvisVetaType klic = VETA_;
                skalaType.udalost.Clear();
                skalaType.udalost.Add(klic.klic);
                // A fresh context per key keeps violations from adding up across keys, so each
                // trace line lists only the problems of one klic.
                obvaRel.Xsd.ValidationContext ctx = new obvaRel.Xsd.ValidationContext();
                skalaType.ValidateUdalost(ctx);
                if (ctx.Violations.Any()) {
	                System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:skalaType:udalost: " + (ctx.Violations.Select((o) => o.MappedStandaloneMessage).Join(", ") + (" (NCLPUVIS.klic: " + (klic.klic + ")"))));
                }
            }

            // Third pass: every NCLPUVIS klic is validated as the udal of one reused
            // nclpskalVetaType, again with a fresh context per key.
            nclpskalVetaType nclpskalVetaType = new nclpskalVetaType();
            foreach (nclpuvisVetaType VETA_ in DataProvider.CiselnikNclp.NCLPUVIS.VETA) {
	            nclpuvisVetaType klic = VETA_;
                nclpskalVetaType.udal = klic.klic;
                obvaRel.Xsd.ValidationContext ctx = new obvaRel.Xsd.ValidationContext();
                nclpskalVetaType.ValidateUdal(ctx);
                if (ctx.Violations.Any()) {
	                System.Diagnostics.Trace.WriteLine("nclpskalVetaType:udal: " + (ctx.Violations.Select((o) => o.MappedStandaloneMessage).Join(", ") + (" (NCLPUVIS.klic: " + (klic.klic + ")"))));
                }
            }
        }
        
        /// <summary>
        /// Joins the non-empty text forms of the properties with ", ". VETA items use their own
        /// ToString, and null nullables become "" through string.Concat. For example VETA null,
        /// ver_nclp "a", ver_ds "b" and all else null gives "a, b".
        /// </summary>
        public override string ToString() {
            string[] items = new string[] {
                    (this.VETA == null) ? "" : this.VETA.Select((o) => (string.Concat(o))).Join(", "),
                    string.Concat(this.dat_gen),
                    string.Concat(this.cas_gen),
                    this.ver_nclp ?? "",
                    this.ver_ds ?? "",
                    this.uzivatel ?? "",
                    this.cis_klic ?? ""};
            return items.Where((o) => o != "").Join(", ");
        }
        
        /// <summary>
        /// Builds a tree node for this object with required attributes, present optional attributes
        /// and one child node per VETA item, sharing one mapping context across the whole walk.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = default(obvaRel.Xsd.Node), obvaRel.Xsd.INodeMap ctx = default(obvaRel.Xsd.INodeMap)) {
            // Without a caller's context a new MappingContextBase is created, and it is passed on
            // to the children.
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() {Name = "_nclpuvisType"};
            }
            obvaRel.Xsd.Node TypeNode;
            // If this object was already mapped in the context, the existing node's children are
            // copied in instead of walking the object again.
            if (ctx.TryGetNode(this, out TypeNode)) {
                _n.AddChildrenFromTypeNode(TypeNode);
                return _n;
            }
            // The object is registered before its children are added, so a reference back to it
            // while they are built finds the existing node.
            ctx.AddNode(this,_n);
            // Required attributes always get a node, even when null; Value is then "" while
            // ValueObj keeps the null.
            _n.Add(
                        new obvaRel.Xsd.Node() {
                                Name = "dat_gen", 
                                Label = "dat_gen", 
                                Value = string.Concat(this.dat_gen), 
                                ValueObj = this.dat_gen, 
                                MinOccurs = 1, 
                                MaxOccurs = 1});
            _n.Add(
                        new obvaRel.Xsd.Node() {
                                Name = "cas_gen", 
                                Label = "cas_gen", 
                                Value = string.Concat(this.cas_gen), 
                                ValueObj = this.cas_gen, 
                                MinOccurs = 1, 
                                MaxOccurs = 1});
            _n.Add(
                        new obvaRel.Xsd.Node() {
                                Name = "ver_nclp", 
                                Label = "ver_nclp", 
                                Value = this.ver_nclp ?? "", 
                                ValueObj = this.ver_nclp, 
                                MinOccurs = 1, 
                                MaxOccurs = 1});
            _n.Add(
                        new obvaRel.Xsd.Node() {
                                Name = "ver_ds", 
                                Label = "ver_ds", 
                                Value = this.ver_ds ?? "", 
                                ValueObj = this.ver_ds, 
                                MinOccurs = 1, 
                                MaxOccurs = 1});
            // Optional attributes get a node only when they are not null, with MinOccurs 0.
            if ((this.uzivatel != null)) {
                _n.Add(
                            new obvaRel.Xsd.Node() {
                                    Name = "uzivatel", 
                                    Label = "uzivatel", 
                                    Value = this.uzivatel ?? "", 
                                    ValueObj = this.uzivatel, 
                                    MinOccurs = 0, 
                                    MaxOccurs = 1});
            }
            if ((this.cis_klic != null)) {
                _n.Add(
                            new obvaRel.Xsd.Node() {
                                    Name = "cis_klic", 
                                    Label = "cis_klic", 
                                    Value = this.cis_klic ?? "", 
                                    ValueObj = this.cis_klic, 
                                    MinOccurs = 0, 
                                    MaxOccurs = 1});
            }
            // Each child gets a template node with its zero-based Index and an unbounded
            // MaxOccurs; OfType skips null items and items that do not implement ITree, but the
            // index counts only the items actually added.
            if ((VETA != null)) {
                int VETA_index = 0;
                foreach (obvaRel.Xsd.ITree item_ in VETA.OfType<obvaRel.Xsd.ITree>()) {
                    _n.Add(
                            item_.ToNode(
                                new obvaRel.Xsd.Node() {
                                    Name = "VETA", 
                                    Label = "VETA", 
                                    ValueObj = item_,
                                    Index = VETA_index,
                                    MinOccurs = 0, 
                                    MaxOccurs = int.MaxValue}, ctx));
                    VETA_index = (VETA_index + 1);
                }
            }
            // Set last so that the node built here, or the caller's node, refers to this object.
            _n.ValueObj = this;
            return _n;
        }
    }
}
