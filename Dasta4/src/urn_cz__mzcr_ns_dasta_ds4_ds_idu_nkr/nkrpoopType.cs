/*
 * Holds one nkrpoopType record as a change-tracked object and moves it between XML, a UI node
 * tree, validation and an action-based change log. The schema field setters raise PropertyChanged
 * only when a value differs, and they stamp this instance as __Parent on each dateTime child and
 * on each item of the five polozkaCiselnikaType lists; each list's ListChanged handler keeps doing
 * so for items added later. Deserialize reads the attributes first and then the five lists as
 * child elements in a fixed order, and Serialize writes them back in the same shape. GetActions
 * diffs this instance against a newer one into DocumentAction entries, and ProcessDocumentAction
 * applies one such entry by its Path. CopyTo and Clone copy the record through a MappingContext
 * that stops repeat copies into one destination.
 */
using System;
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr {
    
    
    /// <summary>
    /// Třída pro serializaci a deserializaci instancí XML typu 'nkrpoopType'.
    /// </summary>
    [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpoopType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr", Name="nkrpoopType")]
    public class nkrpoopType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nkrpoopType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        #region Declaration
        
        /// <summary>
        /// Standard change event, raised only through NotifyPropertyChanged. The list setters'
        /// ListChanged handlers bypass it and go straight to NotifyListener, so changes inside a
        /// list do not raise this event.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Called by every schema field setter after the new value is stored. It receives the
        /// property name explicitly, so the CallerMemberName default is not what the setters rely
        /// on.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "") {
            // Handler exceptions are caught and written to Trace, so a failing subscriber cannot
            // abort the setter that called this method. The field has already been changed by the
            // time the handlers run.
            try { if(PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); }
            catch (Exception e) { System.Diagnostics.Trace.WriteLine(e.ToString()); }
            // NotifyListener gets the same property name and runs outside the try. It is therefore
            // reached even when a PropertyChanged handler threw, but an exception of its own goes
            // back to the setter.
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Backing fields for the lazily created AccessControl and AccessControlPrev objects. Each
        /// stays null until its getter is first read. CopyTo, Serialize and ToNode do not touch
        /// them, so a clone starts with its own fresh ones.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>
        /// Plain backing field for Block. Unlike the schema fields, its setter raises no
        /// notification and sets no parent link, and it is neither serialized nor copied by CopyTo.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
        
        /// <summary>
        /// Marked XmlIgnore and NotMapped, so Block is left out of XmlSerializer output and out of
        /// the entity mapping. It is a plain get and set with no change check.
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
        /// The getter creates an empty AccessControl on first read, stores it in the field and
        /// returns that same instance afterwards, so callers never see null. There is no setter, so
        /// only the object's contents can be changed from outside.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                return this._AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        
        /// <summary>
        /// Same lazy pattern as AccessControl, but with a separate field, so the two objects are
        /// independent and changing one does not touch the other.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                return this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        
        #endregion
        
        #region ProcessDocumentAction
        
        /// <summary>
        /// Applies one DocumentAction to this object by switching on action.Path, which names a
        /// field. The five list paths use ActionKind insert, update or delete. The four dateTime
        /// paths use delete, set or update and throw on anything else. Every other path assigns the
        /// matching typed member of action.Value._choice_0, whatever the ActionKind. A path that
        /// matches no case leaves the object unchanged.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            // A null Path becomes the empty string, which matches no case, so such an action is
            // ignored rather than throwing.
            switch (action.Path ?? "")
            {
                // List case: insert appends every value the action carries, update and delete
                // locate one item by key, and an ActionKind other than those three does nothing at
                // all.
                case "revize":
                    if (action.ActionKind == "insert") {
                        this.revize.AddRange(action.GetValues<polozkaCiselnikaType>());
                    } else if (action.ActionKind == "update") {
                        // The changes carried by the action's child blocks are applied to the item
                        // of this list found by the action's key.
                        action.ChildBlocks.ApplyChanges<polozkaCiselnikaType>(this.revize.GetValue(action.Key, x => x.kod+""));
                    } else if (action.ActionKind == "delete") {
                        // Delete finds the item whose key matches action.Key and removes it. The
                        // key is kod concatenated with an empty string, so a null kod gives "".
                        // Items are matched on that string form: if kod converts to "5", the
                        // action's Key must be "5".
                        polozkaCiselnikaType item = this.revize.GetValue(action.Key, x => x.kod+"");
                        this.revize.Remove(item);
                    }
                    break;
                // Scalar case: ActionKind is not checked, so insert, update, set or delete all
                // assign action.Value._choice_0.IntegerValue. Clearing the field therefore relies
                // on that value being null. The property setter then raises PropertyChanged only
                // if the value actually changed.
                case "renalni":
                    this.renalni = action.Value._choice_0.IntegerValue;
                    break;
                // Same insert, update and delete handling as revize, keyed by kod, applied to the
                // jneurkomp list.
                case "jneurkomp":
                    if (action.ActionKind == "insert") {
                        this.jneurkomp.AddRange(action.GetValues<polozkaCiselnikaType>());
                    } else if (action.ActionKind == "update") {
                        action.ChildBlocks.ApplyChanges<polozkaCiselnikaType>(this.jneurkomp.GetValue(action.Key, x => x.kod+""));
                    } else if (action.ActionKind == "delete") {
                        polozkaCiselnikaType item = this.jneurkomp.GetValue(action.Key, x => x.kod+"");
                        this.jneurkomp.Remove(item);
                    }
                    break;
                case "neur_komp":
                    this.neur_komp = action.Value._choice_0.IntegerValue;
                    break;
                // Same keyed list handling for rannekomp.
                case "rannekomp":
                    if (action.ActionKind == "insert") {
                        this.rannekomp.AddRange(action.GetValues<polozkaCiselnikaType>());
                    } else if (action.ActionKind == "update") {
                        action.ChildBlocks.ApplyChanges<polozkaCiselnikaType>(this.rannekomp.GetValue(action.Key, x => x.kod+""));
                    } else if (action.ActionKind == "delete") {
                        polozkaCiselnikaType item = this.rannekomp.GetValue(action.Key, x => x.kod+"");
                        this.rannekomp.Remove(item);
                    }
                    break;
                // Same keyed list handling for jkomp.
                case "jkomp":
                    if (action.ActionKind == "insert") {
                        this.jkomp.AddRange(action.GetValues<polozkaCiselnikaType>());
                    } else if (action.ActionKind == "update") {
                        action.ChildBlocks.ApplyChanges<polozkaCiselnikaType>(this.jkomp.GetValue(action.Key, x => x.kod+""));
                    } else if (action.ActionKind == "delete") {
                        polozkaCiselnikaType item = this.jkomp.GetValue(action.Key, x => x.kod+"");
                        this.jkomp.Remove(item);
                    }
                    break;
                // Same keyed list handling for terapie.
                case "terapie":
                    if (action.ActionKind == "insert") {
                        this.terapie.AddRange(action.GetValues<polozkaCiselnikaType>());
                    } else if (action.ActionKind == "update") {
                        action.ChildBlocks.ApplyChanges<polozkaCiselnikaType>(this.terapie.GetValue(action.Key, x => x.kod+""));
                    } else if (action.ActionKind == "delete") {
                        polozkaCiselnikaType item = this.terapie.GetValue(action.Key, x => x.kod+"");
                        this.terapie.Remove(item);
                    }
                    break;
                // String fields such as multiorganove take StringValue as it is. No check against
                // the allowed "0" and "1" happens here; that is left to ValidateMultiorganove.
                case "multiorganove":
                    this.multiorganove = action.Value._choice_0.StringValue;
                    break;
                case "im":
                    this.im = action.Value._choice_0.IntegerValue;
                    break;
                case "stav":
                    this.stav = action.Value._choice_0.IntegerValue;
                    break;
                // dateTime field: delete sets it to null, and set replaces it with a new dateTime
                // read from the action. Update applies the child blocks to the existing object in
                // place, so update on a null field passes null to ApplyChanges. Any other
                // ActionKind throws.
                case "d_propusteni":
                    if (action.ActionKind == "delete") this.d_propusteni = null;
                    else if (action.ActionKind == "set") this.d_propusteni = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime>();
                    else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime>(this.d_propusteni);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                    break;
                case "propusten":
                    this.propusten = action.Value._choice_0.IntegerValue;
                    break;
                case "ustavni_pece":
                    this.ustavni_pece = action.Value._choice_0.IntegerValue;
                    break;
                case "misto_exitu":
                    this.misto_exitu = action.Value._choice_0.IntegerValue;
                    break;
                case "prim_pricina":
                    this.prim_pricina = action.Value._choice_0.IntegerValue;
                    break;
                // d_exitu is a nullable Date, so it takes DateValue directly rather than the
                // object handling used for d_propusteni.
                case "d_exitu":
                    this.d_exitu = action.Value._choice_0.DateValue;
                    break;
                case "poznamky":
                    this.poznamky = action.Value._choice_0.StringValue;
                    break;
                case "osetrujici":
                    this.osetrujici = action.Value._choice_0.StringValue;
                    break;
                case "d_uzavreni":
                    this.d_uzavreni = action.Value._choice_0.DateValue;
                    break;
                case "kr_derivaty":
                    this.kr_derivaty = action.Value._choice_0.StringValue;
                    break;
                case "jednotek":
                    this.jednotek = action.Value._choice_0.IntegerValue;
                    break;
                case "ztraty":
                    this.ztraty = action.Value._choice_0.IntegerValue;
                    break;
                case "pobyt_jip":
                    this.pobyt_jip = action.Value._choice_0.StringValue;
                    break;
                // Same delete, set and update handling as d_propusteni, applied to d_prijem_jip.
                case "d_prijem_jip":
                    if (action.ActionKind == "delete") this.d_prijem_jip = null;
                    else if (action.ActionKind == "set") this.d_prijem_jip = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime>();
                    else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime>(this.d_prijem_jip);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                    break;
                case "d_extubace":
                    if (action.ActionKind == "delete") this.d_extubace = null;
                    else if (action.ActionKind == "set") this.d_extubace = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime>();
                    else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime>(this.d_extubace);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                    break;
                case "reintubace":
                    this.reintubace = action.Value._choice_0.StringValue;
                    break;
                // doba_intubace is the only decimal field and reads DecimalValue. Its range and
                // digit limits are checked only later, by ValidateDoba_intubace.
                case "doba_intubace":
                    this.doba_intubace = action.Value._choice_0.DecimalValue;
                    break;
                case "d_prop_jip":
                    if (action.ActionKind == "delete") this.d_prop_jip = null;
                    else if (action.ActionKind == "set") this.d_prop_jip = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime>();
                    else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime>(this.d_prop_jip);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                    break;
            }
        }
        
        /// <summary>
        /// Untyped entry point for the versioning interface. It casts newVersion to nkrpoopType, so
        /// a different type throws InvalidCastException, while null stays null and leads to the
        /// create branch of the typed overload.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, (nkrpoopType)newVersion);
        }
        
        /// <summary>
        /// Builds the list of actions that turn this instance into newVersion. List fields are
        /// diffed per item by key, and value fields produce an update only when != says they
        /// differ. dateTime fields go to AddObjectUpdate whenever either side is non-null. Fields
        /// are visited in a fixed order, lists first, so the result follows that order.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, nkrpoopType newVersion) {
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> ret = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            nkrpoopType me = this;
            // With no newVersion the object counts as new. A create action for this is added, then
            // this is diffed against an empty baseline, so each field it holds produces its own
            // action after the create.
            if (newVersion == null) 
            {
                // The baseline uses the bool constructor with false, so its lists are null and
                // InitDefaults is not run. Every value field is null there, so, for example,
                // this.stav = 3 yields an update from null to 3.
                me = new nkrpoopType(false);
                newVersion = this;
                ret.AddCreateAction(this);
                ret.AddRange(me.GetActions(ctx, newVersion));
                return ret;
            }
            // Each list is compared by the string key kod+"", the same key ProcessDocumentAction
            // uses for update and delete, so actions produced here find their items when replayed.
            // Changing one key selector without the other would break that match.
            ret.AddObjectCollectionUpdate(ctx, "revize", me.revize, newVersion.revize, x=>x.kod+"");
            ret.AddObjectCollectionUpdate(ctx, "jneurkomp", me.jneurkomp, newVersion.jneurkomp, x=>x.kod+"");
            ret.AddObjectCollectionUpdate(ctx, "rannekomp", me.rannekomp, newVersion.rannekomp, x=>x.kod+"");
            ret.AddObjectCollectionUpdate(ctx, "jkomp", me.jkomp, newVersion.jkomp, x=>x.kod+"");
            ret.AddObjectCollectionUpdate(ctx, "terapie", me.terapie, newVersion.terapie, x=>x.kod+"");
            // For BigInteger? the lifted != is true when exactly one side is null or both values
            // differ. For example, 2 vs null or 2 vs 3 produce an update, while null vs null does
            // not.
            if (me.renalni != newVersion.renalni) ret.AddUpdate("renalni", me.renalni, newVersion.renalni);
            if (me.neur_komp != newVersion.neur_komp) ret.AddUpdate("neur_komp", me.neur_komp, newVersion.neur_komp);
            // Strings compare by value with !=, so an empty string and null count as different and
            // produce an update.
            if (me.multiorganove != newVersion.multiorganove) ret.AddUpdate("multiorganove", me.multiorganove, newVersion.multiorganove);
            if (me.im != newVersion.im) ret.AddUpdate("im", me.im, newVersion.im);
            if (me.stav != newVersion.stav) ret.AddUpdate("stav", me.stav, newVersion.stav);
            // dateTime children are handed to AddObjectUpdate with no value comparison here
            // whenever either side is set, so that helper receives both objects and the context.
            // Only the both-null case is skipped.
            if (me.d_propusteni != null || newVersion.d_propusteni != null) ret.AddObjectUpdate(ctx, "d_propusteni", me.d_propusteni, newVersion.d_propusteni);
            if (me.propusten != newVersion.propusten) ret.AddUpdate("propusten", me.propusten, newVersion.propusten);
            if (me.ustavni_pece != newVersion.ustavni_pece) ret.AddUpdate("ustavni_pece", me.ustavni_pece, newVersion.ustavni_pece);
            if (me.misto_exitu != newVersion.misto_exitu) ret.AddUpdate("misto_exitu", me.misto_exitu, newVersion.misto_exitu);
            if (me.prim_pricina != newVersion.prim_pricina) ret.AddUpdate("prim_pricina", me.prim_pricina, newVersion.prim_pricina);
            if (me.d_exitu != newVersion.d_exitu) ret.AddUpdate("d_exitu", me.d_exitu, newVersion.d_exitu);
            if (me.poznamky != newVersion.poznamky) ret.AddUpdate("poznamky", me.poznamky, newVersion.poznamky);
            if (me.osetrujici != newVersion.osetrujici) ret.AddUpdate("osetrujici", me.osetrujici, newVersion.osetrujici);
            if (me.d_uzavreni != newVersion.d_uzavreni) ret.AddUpdate("d_uzavreni", me.d_uzavreni, newVersion.d_uzavreni);
            if (me.kr_derivaty != newVersion.kr_derivaty) ret.AddUpdate("kr_derivaty", me.kr_derivaty, newVersion.kr_derivaty);
            if (me.jednotek != newVersion.jednotek) ret.AddUpdate("jednotek", me.jednotek, newVersion.jednotek);
            if (me.ztraty != newVersion.ztraty) ret.AddUpdate("ztraty", me.ztraty, newVersion.ztraty);
            if (me.pobyt_jip != newVersion.pobyt_jip) ret.AddUpdate("pobyt_jip", me.pobyt_jip, newVersion.pobyt_jip);
            if (me.d_prijem_jip != null || newVersion.d_prijem_jip != null) ret.AddObjectUpdate(ctx, "d_prijem_jip", me.d_prijem_jip, newVersion.d_prijem_jip);
            if (me.d_extubace != null || newVersion.d_extubace != null) ret.AddObjectUpdate(ctx, "d_extubace", me.d_extubace, newVersion.d_extubace);
            if (me.reintubace != newVersion.reintubace) ret.AddUpdate("reintubace", me.reintubace, newVersion.reintubace);
            // Decimal comparison is numeric, so 1.0 and 1.00 count as equal and produce no update
            // even though they print differently.
            if (me.doba_intubace != newVersion.doba_intubace) ret.AddUpdate("doba_intubace", me.doba_intubace, newVersion.doba_intubace);
            if (me.d_prop_jip != null || newVersion.d_prop_jip != null) ret.AddObjectUpdate(ctx, "d_prop_jip", me.d_prop_jip, newVersion.d_prop_jip);
            return ret;
        }
        
        #endregion
        
        /// <summary>
        /// Untyped back-reference to whatever object contains this one. It is read and written only
        /// through __Parent.
        /// </summary>
        private object _Parent;
        
        /// <summary>
        /// __Parent carries XmlIgnore and NotMapped, so XmlSerializer and the entity mapping skip
        /// it. This class's own Serialize never writes it, and ToString, Validate and CopyTo leave
        /// it out too.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("__Parent")]
        [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpoopType:__Parent", Required=true, Optional=false)]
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
        /// Konstruktor. Vytvoří prázdné kolekce a nastaví defaultní hodnoty.
        /// </summary>
        public nkrpoopType() {
            // Lists are created through their setters, not the fields, so each empty list already
            // gets a ListChanged handler and a notification call. Nobody can be subscribed to
            // PropertyChanged yet, so only NotifyListener sees these calls.
            this.revize = new System.ComponentModel.BindingList<polozkaCiselnikaType>();
            this.jneurkomp = new System.ComponentModel.BindingList<polozkaCiselnikaType>();
            this.rannekomp = new System.ComponentModel.BindingList<polozkaCiselnikaType>();
            this.jkomp = new System.ComponentModel.BindingList<polozkaCiselnikaType>();
            this.terapie = new System.ComponentModel.BindingList<polozkaCiselnikaType>();
            // InitDefaults is virtual and called from the constructor, so an override in a derived
            // class runs before that class's own constructor body.
            this.InitDefaults();
        }
        
        /// <summary>
        /// Umožňuje vytvořit objekt bez volání InitDefaults
        /// </summary>
        /// <param name="initDefaults">pokud je true, nastaví defaultní hodnoty</param>
        public nkrpoopType(bool initDefaults) {
            // With this constructor the lists stay null, whatever initDefaults is. GetActions
            // relies on that to get an empty baseline, and callers that need the lists must assign
            // them.
            if (initDefaults) this.InitDefaults();
        }
        
        /// <summary>
        /// Inicializuje na defaultní hodnoty.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        #region Field Properties
        
        /// <summary>
        /// Repeated child element revize. The setter, shared in form by all five lists, ignores a
        /// re-assignment of the same list, stamps this as __Parent on current items and on items
        /// added later, and raises PropertyChanged. Deserialize and CopyTo both assign a fresh list
        /// through it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="revize")]
        [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpoopType:revize", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", Label="revize", Description="Pooperační revize dle číselníku TypPooperacniRevize ", Optional=true)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="revize")]
        public System.ComponentModel.BindingList<polozkaCiselnikaType> revize {
            get {
                return this._revize;
            }
            set {
                // Reference comparison of the lists, so assigning the list already held does
                // nothing and adds no second ListChanged handler.
                if ((this._revize != value)) {
                    this._revize = value;
                    if(value != null) {
                        // Existing items get their parent set at once, because ListChanged fires
                        // only for changes made after the handler is attached.
                        foreach (var item in value) item.__Parent = this;
                        // The handler closes over value, the list just assigned, and looks items
                        // up in it by e.NewIndex.
                        this.revize.ListChanged += (sender, e) => {
                            // On ItemAdded, e.NewIndex is the new item's position, so adding to a
                            // list of 2 gives index 2, and that item gets this as its parent.
                            // Other change types, such as ItemDeleted or ItemChanged, only notify,
                            // and null items are skipped.
                            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null) value[e.NewIndex].__Parent = this;
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("revize")); 
                        };
                    }
                    // PropertyChanged is raised for the swap of the whole list after the parent
                    // links and handler are in place, so a subscriber reacting to it sees the
                    // items already stamped.
                    this.NotifyPropertyChanged("revize");
                }
            }
        }
        protected System.ComponentModel.BindingList<polozkaCiselnikaType> _revize;
        
        /// <summary>
        /// Same list setter pattern as revize, for the jneurkomp child elements, with "jneurkomp"
        /// as the notified name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="jneurkomp")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="jneurkomp")]
        [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpoopType:jneurkomp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", Label="jneurkomp", Description="Jiné neurologické komplikace dle číselníku TypJinaNeurologickeKomplikace ", Optional=true)]
        public System.ComponentModel.BindingList<polozkaCiselnikaType> jneurkomp {
            get {
                return this._jneurkomp;
            }
            set {
                if ((this._jneurkomp != value)) {
                    this._jneurkomp = value;
                    if(value != null) {
                        foreach (var item in value) item.__Parent = this;
                        this.jneurkomp.ListChanged += (sender, e) => {
                            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null) value[e.NewIndex].__Parent = this;
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("jneurkomp")); 
                        };
                    }
                    this.NotifyPropertyChanged("jneurkomp");
                }
            }
        }
        protected System.ComponentModel.BindingList<polozkaCiselnikaType> _jneurkomp;
        
        /// <summary>
        /// Same list setter pattern as revize, for the rannekomp child elements.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="rannekomp")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="rannekomp")]
        [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpoopType:rannekomp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", Label="rannekomp", Description="Ranné komplikace a infekce dle číselníku TypRanneKomplikaceInfekce ", Optional=true)]
        public System.ComponentModel.BindingList<polozkaCiselnikaType> rannekomp {
            get {
                return this._rannekomp;
            }
            set {
                if ((this._rannekomp != value)) {
                    this._rannekomp = value;
                    if(value != null) {
                        foreach (var item in value) item.__Parent = this;
                        this.rannekomp.ListChanged += (sender, e) => {
                            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null) value[e.NewIndex].__Parent = this;
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("rannekomp")); 
                        };
                    }
                    this.NotifyPropertyChanged("rannekomp");
                }
            }
        }
        protected System.ComponentModel.BindingList<polozkaCiselnikaType> _rannekomp;
        
        /// <summary>
        /// Same list setter pattern as revize, for the jkomp child elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="jkomp")]
        [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpoopType:jkomp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", Label="jkomp", Description="Jiné komplikace dle číselníku TypJinaKomplikace ", Optional=true)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="jkomp")]
        public System.ComponentModel.BindingList<polozkaCiselnikaType> jkomp {
            get {
                return this._jkomp;
            }
            set {
                if ((this._jkomp != value)) {
                    this._jkomp = value;
                    if(value != null) {
                        foreach (var item in value) item.__Parent = this;
                        this.jkomp.ListChanged += (sender, e) => {
                            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null) value[e.NewIndex].__Parent = this;
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("jkomp")); 
                        };
                    }
                    this.NotifyPropertyChanged("jkomp");
                }
            }
        }
        protected System.ComponentModel.BindingList<polozkaCiselnikaType> _jkomp;
        
        /// <summary>
        /// Same list setter pattern as revize, for the terapie child elements; this is the last
        /// list Deserialize reads.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="terapie")]
        [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpoopType:terapie", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", Label="terapie", Description="Terapie na JIP dle číselníku TypTerapieNaJip ", Optional=true)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="terapie")]
        public System.ComponentModel.BindingList<polozkaCiselnikaType> terapie {
            get {
                return this._terapie;
            }
            set {
                if ((this._terapie != value)) {
                    this._terapie = value;
                    if(value != null) {
                        foreach (var item in value) item.__Parent = this;
                        this.terapie.ListChanged += (sender, e) => {
                            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null) value[e.NewIndex].__Parent = this;
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("terapie")); 
                        };
                    }
                    this.NotifyPropertyChanged("terapie");
                }
            }
        }
        protected System.ComponentModel.BindingList<polozkaCiselnikaType> _terapie;
        
        /// <summary>
        /// Optional integer stored as BigInteger? and written by Serialize as an attribute. The
        /// FieldAttribute TotalDigits=2 is enforced by ValidateRenalni, not by the setter, so an
        /// integer of any size can be stored until validation runs.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="renalni")]
        [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpoopType:renalni", TotalDigits=2, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", Label="renalni", Description="Renální komplikace dle číselníku RenalniKomplikace (povinné pro uzavřený záznam) ", Optional=true)]
        public System.Nullable<System.Numerics.BigInteger> renalni {
            get {
                return this._renalni;
            }
            set {
                // The lifted != makes null-to-value, value-to-null and value-to-value changes all
                // count, while setting the same number again raises nothing.
                if ((this._renalni != value)) {
                    this._renalni = value;
                    this.NotifyPropertyChanged("renalni");
                }
            }
        }
        protected System.Nullable<System.Numerics.BigInteger> _renalni;
        
        /// <summary>
        /// Same BigInteger? pattern with a two-digit limit, checked by ValidateNeur_komp.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="neur_komp")]
        [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpoopType:neur_komp", TotalDigits=2, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", Label="neur_komp", Description="Neurologické komplikace dle číselníku NeurologickeKomplikace (povinné pro uzavřený záznam) ", Optional=true)]
        public System.Nullable<System.Numerics.BigInteger> neur_komp {
            get {
                return this._neur_komp;
            }
            set {
                if ((this._neur_komp != value)) {
                    this._neur_komp = value;
                    this.NotifyPropertyChanged("neur_komp");
                }
            }
        }
        protected System.Nullable<System.Numerics.BigInteger> _neur_komp;
        
        /// <summary>
        /// Text flag written as an XML attribute. Its FieldAttribute lists "0" and "1", and
        /// ValidateMultiorganove checks that list, while the setter accepts any string.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="multiorganove")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="multiorganove")]
        [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpoopType:multiorganove", Enumeration=new string[] {
                "0",
                "1"}, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", Label="multiorganove", Description="Multiorgánové selhání (ano / ne) (povinné pro uzavřený záznam)", Optional=true)]
        public string multiorganove {
            get {
                return this._multiorganove;
            }
            set {
                if ((this._multiorganove != value)) {
                    this._multiorganove = value;
                    this.NotifyPropertyChanged("multiorganove");
                }
            }
        }
        protected string _multiorganove;
        
        /// <summary>
        /// Same BigInteger? pattern with a two-digit limit, checked by ValidateIm.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="im")]
        [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpoopType:im", TotalDigits=2, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", Label="im", Description="Ischemie myokardu dle číselníku IschemieMyokardu (povinné pro uzavřený záznam) ", Optional=true)]
        public System.Nullable<System.Numerics.BigInteger> im {
            get {
                return this._im;
            }
            set {
                if ((this._im != value)) {
                    this._im = value;
                    this.NotifyPropertyChanged("im");
                }
            }
        }
        protected System.Nullable<System.Numerics.BigInteger> _im;
        
        /// <summary>
        /// Same BigInteger? pattern with a two-digit limit, checked by ValidateStav.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="stav")]
        [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpoopType:stav", TotalDigits=2, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", Label="stav", Description="Stav pacienta při propuštění ze zdravotnického zařízení dle číselníku StavPacientaPriPropusteni (povinné pro uzavřený záznam) ", Optional=true)]
        public System.Nullable<System.Numerics.BigInteger> stav {
            get {
                return this._stav;
            }
            set {
                if ((this._stav != value)) {
                    this._stav = value;
                    this.NotifyPropertyChanged("stav");
                }
            }
        }
        protected System.Nullable<System.Numerics.BigInteger> _stav;
        
        /// <summary>
        /// dateTime is a class here, not a nullable struct, so null means the value is absent.
        /// Serialize writes it through SerializeToString, and Deserialize reads it with
        /// DeserializeFromString.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="d_propusteni")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="d_propusteni")]
        [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpoopType:d_propusteni", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", Label="d_propusteni", Description="Datum a čas propuštění (exitu) ze zdravotnického zařízení (povinné pro uzavřený záznam)", Optional=true)]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime d_propusteni {
            get {
                return this._d_propusteni;
            }
            set {
                // The change check, the parent stamping and the notification all happen only when
                // this property is used instead of the field.
                if ((this._d_propusteni != value)) {
                    this._d_propusteni = value;
                    // The new child gets this as its __Parent. The previous child, if there was
                    // one, keeps its old link.
                    if(value != null) value.__Parent = this;
                    this.NotifyPropertyChanged("d_propusteni");
                }
            }
        }
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime _d_propusteni;
        
        /// <summary>
        /// Same two-digit BigInteger? pattern, checked by ValidatePropusten.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="propusten")]
        [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpoopType:propusten", TotalDigits=2, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", Label="propusten", Description="Propuštěn kam dle číselníku PropustenKam ", Optional=true)]
        public System.Nullable<System.Numerics.BigInteger> propusten {
            get {
                return this._propusten;
            }
            set {
                if ((this._propusten != value)) {
                    this._propusten = value;
                    this.NotifyPropertyChanged("propusten");
                }
            }
        }
        protected System.Nullable<System.Numerics.BigInteger> _propusten;
        
        /// <summary>
        /// Same two-digit BigInteger? pattern, checked by ValidateUstavni_pece.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ustavni_pece")]
        [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpoopType:ustavni_pece", TotalDigits=2, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", Label="ustavni_pece", Description="Ústavní péče dle číselníku DruhUstavniPece ", Optional=true)]
        public System.Nullable<System.Numerics.BigInteger> ustavni_pece {
            get {
                return this._ustavni_pece;
            }
            set {
                if ((this._ustavni_pece != value)) {
                    this._ustavni_pece = value;
                    this.NotifyPropertyChanged("ustavni_pece");
                }
            }
        }
        protected System.Nullable<System.Numerics.BigInteger> _ustavni_pece;
        
        /// <summary>
        /// Same two-digit BigInteger? pattern, checked by ValidateMisto_exitu.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="misto_exitu")]
        [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpoopType:misto_exitu", TotalDigits=2, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", Label="misto_exitu", Description="Místo exitu dle číselníku MistoExitu ", Optional=true)]
        public System.Nullable<System.Numerics.BigInteger> misto_exitu {
            get {
                return this._misto_exitu;
            }
            set {
                if ((this._misto_exitu != value)) {
                    this._misto_exitu = value;
                    this.NotifyPropertyChanged("misto_exitu");
                }
            }
        }
        protected System.Nullable<System.Numerics.BigInteger> _misto_exitu;
        
        /// <summary>
        /// Same two-digit BigInteger? pattern, checked by ValidatePrim_pricina.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="prim_pricina")]
        [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpoopType:prim_pricina", TotalDigits=2, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", Label="prim_pricina", Description="Primární příčina exitu dle číselníku PrimarniPricinaExitu ", Optional=true)]
        public System.Nullable<System.Numerics.BigInteger> prim_pricina {
            get {
                return this._prim_pricina;
            }
            set {
                if ((this._prim_pricina != value)) {
                    this._prim_pricina = value;
                    this.NotifyPropertyChanged("prim_pricina");
                }
            }
        }
        protected System.Nullable<System.Numerics.BigInteger> _prim_pricina;
        
        /// <summary>
        /// d_exitu and d_uzavreni are nullable Date structs rather than dateTime objects. They need
        /// no parent link, and CopyToAtomic copies them together with the other value fields.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="d_exitu")]
        [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpoopType:d_exitu", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", Label="d_exitu", Description="Datum exitu", Optional=true)]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> d_exitu {
            get {
                return this._d_exitu;
            }
            set {
                if ((this._d_exitu != value)) {
                    this._d_exitu = value;
                    this.NotifyPropertyChanged("d_exitu");
                }
            }
        }
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _d_exitu;
        
        /// <summary>
        /// The 1000 limit appears both as a DataAnnotations attribute and in FieldAttribute,
        /// together with MinLength 1. In this class only ValidatePoznamky enforces the range, so ""
        /// is stored but flagged.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="poznamky")]
        [System.ComponentModel.DataAnnotations.MaxLength(1000)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="poznamky")]
        [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpoopType:poznamky", MinLength=1, MaxLength=1000, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", Label="poznamky", Description="Poznámky", Optional=true)]
        public string poznamky {
            get {
                return this._poznamky;
            }
            set {
                if ((this._poznamky != value)) {
                    this._poznamky = value;
                    this.NotifyPropertyChanged("poznamky");
                }
            }
        }
        protected string _poznamky;
        
        /// <summary>
        /// Same string pattern with a length of 1 to 100, checked by ValidateOsetrujici.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="osetrujici")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="osetrujici")]
        [System.ComponentModel.DataAnnotations.MaxLength(100)]
        [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpoopType:osetrujici", MinLength=1, MaxLength=100, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", Label="osetrujici", Description="Ošetřující lékař (povinné pro uzavřený záznam)", Optional=true)]
        public string osetrujici {
            get {
                return this._osetrujici;
            }
            set {
                if ((this._osetrujici != value)) {
                    this._osetrujici = value;
                    this.NotifyPropertyChanged("osetrujici");
                }
            }
        }
        protected string _osetrujici;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="d_uzavreni")]
        [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpoopType:d_uzavreni", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", Label="d_uzavreni", Description="Datum vyplnění a uzavření celého formuláře", Optional=true)]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> d_uzavreni {
            get {
                return this._d_uzavreni;
            }
            set {
                if ((this._d_uzavreni != value)) {
                    this._d_uzavreni = value;
                    this.NotifyPropertyChanged("d_uzavreni");
                }
            }
        }
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _d_uzavreni;
        
        /// <summary>
        /// Another "0" or "1" text flag, with any string accepted until ValidateKr_derivaty runs.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="kr_derivaty")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="kr_derivaty")]
        [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpoopType:kr_derivaty", Enumeration=new string[] {
                "0",
                "1"}, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", Label="kr_derivaty", Description="Krevní deriváty podány (ano / ne) (povinné pro uzavřený záznam)", Optional=true)]
        public string kr_derivaty {
            get {
                return this._kr_derivaty;
            }
            set {
                if ((this._kr_derivaty != value)) {
                    this._kr_derivaty = value;
                    this.NotifyPropertyChanged("kr_derivaty");
                }
            }
        }
        protected string _kr_derivaty;
        
        /// <summary>
        /// jednotek has an inclusive range of 1 to 99 instead of a digit count. ValidateJednotek
        /// checks both ends, so 0 and 100 each give one violation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="jednotek")]
        [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpoopType:jednotek", MinInclusive=1d, MaxInclusive=99d, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", Label="jednotek", Description="Počet jednotek krevních derivátů", Optional=true)]
        public System.Nullable<System.Numerics.BigInteger> jednotek {
            get {
                return this._jednotek;
            }
            set {
                if ((this._jednotek != value)) {
                    this._jednotek = value;
                    this.NotifyPropertyChanged("jednotek");
                }
            }
        }
        protected System.Nullable<System.Numerics.BigInteger> _jednotek;
        
        /// <summary>
        /// ztraty allows 0 to 25000 inclusive, so zero is valid here while it is not valid for
        /// jednotek.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ztraty")]
        [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpoopType:ztraty", MinInclusive=0d, MaxInclusive=25000d, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", Label="ztraty", Description="Celkové krevní ztráty (povinné pro uzavřený záznam)", Optional=true)]
        public System.Nullable<System.Numerics.BigInteger> ztraty {
            get {
                return this._ztraty;
            }
            set {
                if ((this._ztraty != value)) {
                    this._ztraty = value;
                    this.NotifyPropertyChanged("ztraty");
                }
            }
        }
        protected System.Nullable<System.Numerics.BigInteger> _ztraty;
        
        /// <summary>
        /// Another "0" or "1" text flag, checked by ValidatePobyt_jip.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="pobyt_jip")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="pobyt_jip")]
        [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpoopType:pobyt_jip", Enumeration=new string[] {
                "0",
                "1"}, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", Label="pobyt_jip", Description="Pobyt na JIP (ano / ne) (povinné pro uzavřený záznam)", Optional=true)]
        public string pobyt_jip {
            get {
                return this._pobyt_jip;
            }
            set {
                if ((this._pobyt_jip != value)) {
                    this._pobyt_jip = value;
                    this.NotifyPropertyChanged("pobyt_jip");
                }
            }
        }
        protected string _pobyt_jip;
        
        /// <summary>
        /// Same dateTime handling as d_propusteni: absent when null, parent stamped on assignment.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="d_prijem_jip")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="d_prijem_jip")]
        [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpoopType:d_prijem_jip", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", Label="d_prijem_jip", Description="Datum a čas příjmu na JIP", Optional=true)]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime d_prijem_jip {
            get {
                return this._d_prijem_jip;
            }
            set {
                if ((this._d_prijem_jip != value)) {
                    this._d_prijem_jip = value;
                    if(value != null) value.__Parent = this;
                    this.NotifyPropertyChanged("d_prijem_jip");
                }
            }
        }
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime _d_prijem_jip;
        
        /// <summary>
        /// Same dateTime handling as d_propusteni, for d_extubace.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="d_extubace")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="d_extubace")]
        [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpoopType:d_extubace", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", Label="d_extubace", Description="Datum a čas extubace", Optional=true)]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime d_extubace {
            get {
                return this._d_extubace;
            }
            set {
                if ((this._d_extubace != value)) {
                    this._d_extubace = value;
                    if(value != null) value.__Parent = this;
                    this.NotifyPropertyChanged("d_extubace");
                }
            }
        }
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime _d_extubace;
        
        /// <summary>
        /// Another "0" or "1" text flag, checked by ValidateReintubace.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="reintubace")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="reintubace")]
        [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpoopType:reintubace", Enumeration=new string[] {
                "0",
                "1"}, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", Label="reintubace", Description="Reintubace (ano / ne)", Optional=true)]
        public string reintubace {
            get {
                return this._reintubace;
            }
            set {
                if ((this._reintubace != value)) {
                    this._reintubace = value;
                    this.NotifyPropertyChanged("reintubace");
                }
            }
        }
        protected string _reintubace;
        
        /// <summary>
        /// decimal? with TotalDigits 7, FractionDigits 2 and exclusive bounds of -100000 and
        /// 100000. All four limits are checked only by ValidateDoba_intubace.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="doba_intubace")]
        [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpoopType:doba_intubace", TotalDigits=7, FractionDigits=2, MaxExclusive=100000d, MinExclusive=-100000d, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", Label="doba_intubace", Description="Celková doba intubace", Optional=true)]
        public System.Nullable<decimal> doba_intubace {
            get {
                return this._doba_intubace;
            }
            set {
                if ((this._doba_intubace != value)) {
                    this._doba_intubace = value;
                    this.NotifyPropertyChanged("doba_intubace");
                }
            }
        }
        protected System.Nullable<decimal> _doba_intubace;
        
        /// <summary>
        /// Same dateTime handling as d_propusteni, for d_prop_jip, the last attribute Serialize
        /// writes.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="d_prop_jip")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="d_prop_jip")]
        [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpoopType:d_prop_jip", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", Label="d_prop_jip", Description="Datum a čas propuštění z JIP", Optional=true)]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime d_prop_jip {
            get {
                return this._d_prop_jip;
            }
            set {
                if ((this._d_prop_jip != value)) {
                    this._d_prop_jip = value;
                    if(value != null) value.__Parent = this;
                    this.NotifyPropertyChanged("d_prop_jip");
                }
            }
        }
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime _d_prop_jip;
        #endregion
        
        #region Serialize
        
        /// <summary>
        /// Serializuje atributy a podřízené elementy do předaného <see cref="System.Xml.XmlWriter"/>.
        /// Pokud má typ od něčeho dědit a v derived již definovaná metoda je virtual a base volána na začátku!
        /// </summary>
        /// <param name="xw">místo kam je serializováno</param>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // Attributes are written before any child element, because an XmlWriter must receive
            // all attributes of an element before its content; moving a list loop above these
            // lines would make the later WriteAttribute calls fail. Integer and Date values go
            // through XmlConvertAtomic.ToString, strings are passed as they are, and the empty
            // namespace writes unqualified attributes.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.renalni), "renalni", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.neur_komp), "neur_komp", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.multiorganove, "multiorganove", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.im), "im", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.stav), "stav", "");
            // dateTime attributes need the null check because SerializeToString is called on the
            // object itself. The other fields are handed to WriteAttribute even when they are
            // null.
            if(this.d_propusteni != null) obvaRel.Util.XmlUtil.WriteAttribute(xw, this.d_propusteni.SerializeToString(), "d_propusteni", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.propusten), "propusten", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.ustavni_pece), "ustavni_pece", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.misto_exitu), "misto_exitu", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.prim_pricina), "prim_pricina", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.d_exitu), "d_exitu", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.poznamky, "poznamky", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.osetrujici, "osetrujici", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.d_uzavreni), "d_uzavreni", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.kr_derivaty, "kr_derivaty", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.jednotek), "jednotek", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.ztraty), "ztraty", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.pobyt_jip, "pobyt_jip", "");
            if(this.d_prijem_jip != null) obvaRel.Util.XmlUtil.WriteAttribute(xw, this.d_prijem_jip.SerializeToString(), "d_prijem_jip", "");
            if(this.d_extubace != null) obvaRel.Util.XmlUtil.WriteAttribute(xw, this.d_extubace.SerializeToString(), "d_extubace", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.reintubace, "reintubace", "");
            // doba_intubace is handed over as the nullable decimal itself instead of a string, so
            // its text form comes from the WriteAttribute overload that takes it.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.doba_intubace, "doba_intubace", "");
            if(this.d_prop_jip != null) obvaRel.Util.XmlUtil.WriteAttribute(xw, this.d_prop_jip.SerializeToString(), "d_prop_jip", "");
            // Each list item becomes one repeated element named after the list, in the ds_idu_nkr
            // namespace and in list order. The lists are written in the order Deserialize expects
            // them. A null or empty list writes nothing.
            if(this.revize != null) foreach (polozkaCiselnikaType item in this.revize) { obvaRel.Util.INativeSerializable nativeItem = item;obvaRel.Util.XmlUtil.WriteSerializableElement(xw, nativeItem, "revize", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");};
            if(this.jneurkomp != null) foreach (polozkaCiselnikaType item in this.jneurkomp) { obvaRel.Util.INativeSerializable nativeItem = item;obvaRel.Util.XmlUtil.WriteSerializableElement(xw, nativeItem, "jneurkomp", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");};
            if(this.rannekomp != null) foreach (polozkaCiselnikaType item in this.rannekomp) { obvaRel.Util.INativeSerializable nativeItem = item;obvaRel.Util.XmlUtil.WriteSerializableElement(xw, nativeItem, "rannekomp", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");};
            if(this.jkomp != null) foreach (polozkaCiselnikaType item in this.jkomp) { obvaRel.Util.INativeSerializable nativeItem = item;obvaRel.Util.XmlUtil.WriteSerializableElement(xw, nativeItem, "jkomp", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");};
            if(this.terapie != null) foreach (polozkaCiselnikaType item in this.terapie) { obvaRel.Util.INativeSerializable nativeItem = item;obvaRel.Util.XmlUtil.WriteSerializableElement(xw, nativeItem, "terapie", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");};
        }
        
        /// <summary>
        /// Serializuje <c>this</c> jako element <c>urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpoopType</c> do předaného <see cref="System.Xml.XmlWriter"/>.
        /// </summary>
        /// <param name="xw">místo kam je serializováno</param>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            // Wraps the attributes and children in an element named nkrpoopType in the ds_idu_nkr
            // namespace. Serialize itself writes no start tag, so a container can also call it
            // inside an element of its own.
            xw.WriteStartElement("nkrpoopType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        #endregion
        
        #region Deserialize
        
        /// <summary>
        /// Deserializator který čte z <see cref="obvaRel.Xsd.XmlReaderEx"/> a vrací novou instanci <see cref="Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpoopType"/>.
        /// Pokud má typ od něčeho dědit a v derived již definovaná metoda je virtual a base volána na začátku!
        /// </summary>
        /// <param name="xr">zdroj odkud je deserializováno</param>
        public static nkrpoopType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // The first pass over the attributes only records problems. Each attribute not in the
            // known set is reported through AddException and reading continues, so a document with
            // stray attributes still yields an object.
            if (xr.MoveToFirstAttribute()) {
                // Keys are the namespace URI, a colon and the local name. Unqualified attributes
                // have an empty namespace, so known ones are stored as ":name": stav becomes
                // ":stav", while a prefixed x:stav has its namespace URI in front and is reported.
                var ___recognizedAttributes = new System.Collections.Generic.HashSet<string>() {":renalni", ":neur_komp", ":multiorganove", ":im", ":stav", ":d_propusteni", ":propusten", ":ustavni_pece", ":misto_exitu", ":prim_pricina", ":d_exitu", ":poznamky", ":osetrujici", ":d_uzavreni", ":kr_derivaty", ":jednotek", ":ztraty", ":pobyt_jip", ":d_prijem_jip", ":d_extubace", ":reintubace", ":doba_intubace", ":d_prop_jip"};
                do {
                    // Namespace declarations and XML Schema instance attributes such as xsi:type
                    // are skipped, since they describe the XML itself rather than this type's
                    // data.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !___recognizedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 821});
                } while (xr.MoveToNextAttribute());
            }
            // The default constructor is used, so the lists exist and InitDefaults has run before
            // any attribute is applied. Every value set below goes through a property setter,
            // which raises notifications and sets parents.
            var o = new nkrpoopType();
            // Each known attribute is looked up by name in the empty namespace and parsed inside
            // xr.Try, together with a schema location for reporting. If parsing throws, the
            // assignment inside the lambda never runs, so the field keeps its earlier value.
            // MoveToAttribute moves the reader, which is why MoveToElement is needed afterwards.
            if (xr.MoveToAttribute("renalni", "")) xr.Try(() => { o.renalni = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 854);
            if (xr.MoveToAttribute("neur_komp", "")) xr.Try(() => { o.neur_komp = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 860);
            if (xr.MoveToAttribute("multiorganove", "")) xr.Try(() => { o.multiorganove = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 866);
            if (xr.MoveToAttribute("im", "")) xr.Try(() => { o.im = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 871);
            if (xr.MoveToAttribute("stav", "")) xr.Try(() => { o.stav = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 877);
            // dateTime attributes are built by DeserializeFromString with the reader passed in.
            // The setter then links the new object to o as its parent.
            if (xr.MoveToAttribute("d_propusteni", "")) xr.Try(() => { o.d_propusteni = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime.DeserializeFromString(xr.ReadContentAsString(), null, xr); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 883);
            if (xr.MoveToAttribute("propusten", "")) xr.Try(() => { o.propusten = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 888);
            if (xr.MoveToAttribute("ustavni_pece", "")) xr.Try(() => { o.ustavni_pece = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 894);
            if (xr.MoveToAttribute("misto_exitu", "")) xr.Try(() => { o.misto_exitu = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 900);
            if (xr.MoveToAttribute("prim_pricina", "")) xr.Try(() => { o.prim_pricina = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 906);
            // Date attributes are parsed by Date.Parse into the nullable Date field.
            if (xr.MoveToAttribute("d_exitu", "")) xr.Try(() => { o.d_exitu = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 912);
            if (xr.MoveToAttribute("poznamky", "")) xr.Try(() => { o.poznamky = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 917);
            if (xr.MoveToAttribute("osetrujici", "")) xr.Try(() => { o.osetrujici = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 922);
            if (xr.MoveToAttribute("d_uzavreni", "")) xr.Try(() => { o.d_uzavreni = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 927);
            if (xr.MoveToAttribute("kr_derivaty", "")) xr.Try(() => { o.kr_derivaty = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 932);
            if (xr.MoveToAttribute("jednotek", "")) xr.Try(() => { o.jednotek = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 937);
            if (xr.MoveToAttribute("ztraty", "")) xr.Try(() => { o.ztraty = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 942);
            if (xr.MoveToAttribute("pobyt_jip", "")) xr.Try(() => { o.pobyt_jip = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 947);
            if (xr.MoveToAttribute("d_prijem_jip", "")) xr.Try(() => { o.d_prijem_jip = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime.DeserializeFromString(xr.ReadContentAsString(), null, xr); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 952);
            if (xr.MoveToAttribute("d_extubace", "")) xr.Try(() => { o.d_extubace = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime.DeserializeFromString(xr.ReadContentAsString(), null, xr); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 957);
            if (xr.MoveToAttribute("reintubace", "")) xr.Try(() => { o.reintubace = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 962);
            // XmlConvert.ToDecimal parses with XML rules that do not depend on the current
            // culture, so "12.5" works and "12,5" does not.
            if (xr.MoveToAttribute("doba_intubace", "")) xr.Try(() => { o.doba_intubace = System.Xml.XmlConvert.ToDecimal(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 967);
            if (xr.MoveToAttribute("d_prop_jip", "")) xr.Try(() => { o.d_prop_jip = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime.DeserializeFromString(xr.ReadContentAsString(), null, xr); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 972);
            
            // The reader is still on the last attribute visited. MoveToElement returns it to the
            // element node so that IsEmptyElement, Depth and Read act on the element.
            xr.MoveToElement();
            // A self-closing element has no content and no end tag, so the else branch only starts
            // object parsing and the shared Read below steps past the element.
            if (!xr.IsEmptyElement) {
                // Depth of the start tag. The matching end tag has the same depth, which the skip
                // loop uses to find where this element closes.
                int outer___depth = xr.Depth;
                // ObjectParsingStart is called before the children are read and ObjectParsingEnd
                // after them, so the two calls bracket the parsing of all child objects.
                xr.ObjectParsingStart(o);
                // Read moves from the start tag to the first child node. Each list then reads
                // elements while CanDeserialize matches, in the fixed order revize, jneurkomp,
                // rannekomp, jkomp, terapie. Each list is assigned even when empty, replacing the
                // one made by the constructor.
                xr.Read();
                { var list___revize = new System.ComponentModel.BindingList<polozkaCiselnikaType>();while (polozkaCiselnikaType.CanDeserialize(xr, "revize", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")) list___revize.Add(polozkaCiselnikaType.Deserialize(xr)); o.revize = list___revize;}
                { var list___jneurkomp = new System.ComponentModel.BindingList<polozkaCiselnikaType>();while (polozkaCiselnikaType.CanDeserialize(xr, "jneurkomp", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")) list___jneurkomp.Add(polozkaCiselnikaType.Deserialize(xr)); o.jneurkomp = list___jneurkomp;}
                { var list___rannekomp = new System.ComponentModel.BindingList<polozkaCiselnikaType>();while (polozkaCiselnikaType.CanDeserialize(xr, "rannekomp", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")) list___rannekomp.Add(polozkaCiselnikaType.Deserialize(xr)); o.rannekomp = list___rannekomp;}
                { var list___jkomp = new System.ComponentModel.BindingList<polozkaCiselnikaType>();while (polozkaCiselnikaType.CanDeserialize(xr, "jkomp", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")) list___jkomp.Add(polozkaCiselnikaType.Deserialize(xr)); o.jkomp = list___jkomp;}
                { var list___terapie = new System.ComponentModel.BindingList<polozkaCiselnikaType>();while (polozkaCiselnikaType.CanDeserialize(xr, "terapie", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")) list___terapie.Add(polozkaCiselnikaType.Deserialize(xr)); o.terapie = list___terapie;}
                // Anything left before the end tag is reported. For example, <jkomp/><revize/>
                // reads one jkomp item, finds no terapie, and stops on the out-of-order revize,
                // which lands here. The loop then reads forward to the node at the start depth,
                // this element's end tag, discarding everything in between.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 821});
                    while(xr.Read() && (xr.Depth != outer___depth)); // skip unexpected content
                }
            } else xr.ObjectParsingStart(o);
            // Steps past this element's end tag, or past the self-closing element, so the caller's
            // reader sits on the node after it.
            xr.Read();
            // Marks parsing of o as finished once all attributes and children are in place. o is
            // returned even when exceptions were added on the way.
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Zjišťuje zda v předaném <see cref="obvaRel.Xsd.XmlReaderEx"/> je na aktuální pozici element odpovídající <c>nkrpoopType</c> se zadaným jménem a namespace 
        /// </summary>
        /// <param name="xr">zdroj odkud je deserializováno</param>
        /// <param name="localName">jméno elementu</param>
        /// <param name="ns">namespace elementu</param>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // True only when the reader is on a start element, not an end tag or text, whose local
            // name and namespace both match exactly. Deserialize's list loops use the same check
            // on the child type.
            return ((xr.NamespaceURI == ns) && ((xr.LocalName == localName) && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        #endregion
        
        #region Override Object methods
        
        /// <summary>
        /// Vrací seznam as string.
        /// </summary>
        public override string ToString() {
            // Builds a comma-separated summary. Each list becomes its items' string forms joined
            // with ", ", then every field's value follows, and empty strings are dropped so unset
            // fields and empty lists leave no gaps. For example, empty lists, stav 2 and poznamky
            // "ok" give "2, ok".
            return obvaRel.Util.LinqUtil.Join((from o in new string[] { this.revize == null ? "" : obvaRel.Util.LinqUtil.Join((from o in this.revize select ""+o), ", "), this.jneurkomp == null ? "" : obvaRel.Util.LinqUtil.Join((from o in this.jneurkomp select ""+o), ", "), this.rannekomp == null ? "" : obvaRel.Util.LinqUtil.Join((from o in this.rannekomp select ""+o), ", "), this.jkomp == null ? "" : obvaRel.Util.LinqUtil.Join((from o in this.jkomp select ""+o), ", "), this.terapie == null ? "" : obvaRel.Util.LinqUtil.Join((from o in this.terapie select ""+o), ", "), this.renalni + "", this.neur_komp + "", this.multiorganove + "", this.im + "", this.stav + "", this.d_propusteni + "", this.propusten + "", this.ustavni_pece + "", this.misto_exitu + "", this.prim_pricina + "", this.d_exitu + "", this.poznamky + "", this.osetrujici + "", this.d_uzavreni + "", this.kr_derivaty + "", this.jednotek + "", this.ztraty + "", this.pobyt_jip + "", this.d_prijem_jip + "", this.d_extubace + "", this.reintubace + "", this.doba_intubace + "", this.d_prop_jip + "" } where o != "" select o), ", ");
        }
        #endregion
        
        #region Validation
        
        /// <summary>
        /// Validuje this dle daných XSD pravidel
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // calledFromDerived lets a derived Validate call this one without the context hooks
            // firing twice. A top-level call brackets all field checks between OnBeforeValidate
            // and ctx.Validate.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            // Fields are checked in declaration order, lists first. Each helper adds violations to
            // ctx instead of throwing, so one call reports every broken field.
            this.ValidateRevize(ctx, path);
            this.ValidateJneurkomp(ctx, path);
            this.ValidateRannekomp(ctx, path);
            this.ValidateJkomp(ctx, path);
            this.ValidateTerapie(ctx, path);
            this.ValidateRenalni(ctx, path);
            this.ValidateNeur_komp(ctx, path);
            this.ValidateMultiorganove(ctx, path);
            this.ValidateIm(ctx, path);
            this.ValidateStav(ctx, path);
            this.ValidateD_propusteni(ctx, path);
            this.ValidatePropusten(ctx, path);
            this.ValidateUstavni_pece(ctx, path);
            this.ValidateMisto_exitu(ctx, path);
            this.ValidatePrim_pricina(ctx, path);
            this.ValidateD_exitu(ctx, path);
            this.ValidatePoznamky(ctx, path);
            this.ValidateOsetrujici(ctx, path);
            this.ValidateD_uzavreni(ctx, path);
            this.ValidateKr_derivaty(ctx, path);
            this.ValidateJednotek(ctx, path);
            this.ValidateZtraty(ctx, path);
            this.ValidatePobyt_jip(ctx, path);
            this.ValidateD_prijem_jip(ctx, path);
            this.ValidateD_extubace(ctx, path);
            this.ValidateReintubace(ctx, path);
            this.ValidateDoba_intubace(ctx, path);
            this.ValidateD_prop_jip(ctx, path);
            // ctx.Validate runs only after all field checks have added their violations.
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// Validuje revize($embedup=0) dle daných XSD pravidel
        /// </summary>
        public void ValidateRevize(obvaRel.Xsd.ValidationContext ctx, string path = null){
            // Each item validates itself under a path built from the parent path plus
            // Q{namespace}revize[n]. Here n counts from 1 while the index argument counts from 0.
            // A null or empty list adds nothing.
            if (this.revize != null && this.revize.Count() > 0){
                int __cnt=0;
                foreach(obvaRel.Xsd.IValidatable item in this.revize) {
                    // With path "/root", the second item is validated at
                    // "/root/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}revize[2]" with index 1. With a
                    // null path the leading slash is left out.
                    item.Validate(ctx, ((path == null ? "" : (path + "/")) + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}revize[" + (__cnt + 1) + "]")), false, false, __cnt); __cnt++;
                }
            }
        }
        
        /// <summary>
        /// Validuje jneurkomp($embedup=0) dle daných XSD pravidel
        /// </summary>
        public void ValidateJneurkomp(obvaRel.Xsd.ValidationContext ctx, string path = null){
            // Same per-item validation as ValidateRevize, with jneurkomp in the path.
            if (this.jneurkomp != null && this.jneurkomp.Count() > 0){
                int __cnt=0;
                foreach(obvaRel.Xsd.IValidatable item in this.jneurkomp) {
                    item.Validate(ctx, ((path == null ? "" : (path + "/")) + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}jneurkomp[" + (__cnt + 1) + "]")), false, false, __cnt); __cnt++;
                }
            }
        }
        
        /// <summary>
        /// Validuje rannekomp($embedup=0) dle daných XSD pravidel
        /// </summary>
        public void ValidateRannekomp(obvaRel.Xsd.ValidationContext ctx, string path = null){
            // Same per-item validation as ValidateRevize, with rannekomp in the path.
            if (this.rannekomp != null && this.rannekomp.Count() > 0){
                int __cnt=0;
                foreach(obvaRel.Xsd.IValidatable item in this.rannekomp) {
                    item.Validate(ctx, ((path == null ? "" : (path + "/")) + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}rannekomp[" + (__cnt + 1) + "]")), false, false, __cnt); __cnt++;
                }
            }
        }
        
        /// <summary>
        /// Validuje jkomp($embedup=0) dle daných XSD pravidel
        /// </summary>
        public void ValidateJkomp(obvaRel.Xsd.ValidationContext ctx, string path = null){
            // Same per-item validation as ValidateRevize, with jkomp in the path.
            if (this.jkomp != null && this.jkomp.Count() > 0){
                int __cnt=0;
                foreach(obvaRel.Xsd.IValidatable item in this.jkomp) {
                    item.Validate(ctx, ((path == null ? "" : (path + "/")) + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}jkomp[" + (__cnt + 1) + "]")), false, false, __cnt); __cnt++;
                }
            }
        }
        
        /// <summary>
        /// Validuje terapie($embedup=0) dle daných XSD pravidel
        /// </summary>
        public void ValidateTerapie(obvaRel.Xsd.ValidationContext ctx, string path = null){
            // Same per-item validation as ValidateRevize, with terapie in the path.
            if (this.terapie != null && this.terapie.Count() > 0){
                int __cnt=0;
                foreach(obvaRel.Xsd.IValidatable item in this.terapie) {
                    item.Validate(ctx, ((path == null ? "" : (path + "/")) + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}terapie[" + (__cnt + 1) + "]")), false, false, __cnt); __cnt++;
                }
            }
        }
        
        /// <summary>
        /// Validuje renalni($embedup=0) dle daných XSD pravidel
        /// </summary>
        public void ValidateRenalni(obvaRel.Xsd.ValidationContext ctx, string path = null){
            // TotalDigits counts the digits left after removing every non-digit from ToString, so
            // a minus sign is not counted. For example, -12 gives "12", 2 digits, and passes,
            // while 100 gives 3 and adds one violation carrying the count and the value. Null
            // skips the check because the field is optional.
            if (this.renalni != null){

                // TotalDigits
                if (System.Text.RegularExpressions.Regex.Replace(this.renalni.ToString(), "\\D", string.Empty).Length > 2) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@renalni]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(this.renalni.ToString(), "\\D", string.Empty).Length, this.renalni) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 854 });

            }
        }
        
        /// <summary>
        /// Validuje neur_komp($embedup=0) dle daných XSD pravidel
        /// </summary>
        public void ValidateNeur_komp(obvaRel.Xsd.ValidationContext ctx, string path = null){
            // Same two-digit check as ValidateRenalni, for neur_komp.
            if (this.neur_komp != null){

                // TotalDigits
                if (System.Text.RegularExpressions.Regex.Replace(this.neur_komp.ToString(), "\\D", string.Empty).Length > 2) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@neur_komp]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(this.neur_komp.ToString(), "\\D", string.Empty).Length, this.neur_komp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 860 });

            }
        }
        
        /// <summary>
        /// Validuje multiorganove($embedup=0) dle daných XSD pravidel
        /// </summary>
        public void ValidateMultiorganove(obvaRel.Xsd.ValidationContext ctx, string path = null){
            // Only the exact strings "0" and "1" pass. Spaces and other characters matter, so " 1"
            // or "" each add an Enumeration violation. A null value is not checked at all.
            if (this.multiorganove != null){

                // Enumeration
                if (!(new string[] {
                                "0",
                                "1"}.Contains(this.multiorganove ?? ""))) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@multiorganove]", "Enumeration", "new []{\"0\", \"1\"}", this.multiorganove, this.multiorganove) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 866 });

            }
        }
        
        /// <summary>
        /// Validuje im($embedup=0) dle daných XSD pravidel
        /// </summary>
        public void ValidateIm(obvaRel.Xsd.ValidationContext ctx, string path = null){
            // Same two-digit check as ValidateRenalni, for im.
            if (this.im != null){

                // TotalDigits
                if (System.Text.RegularExpressions.Regex.Replace(this.im.ToString(), "\\D", string.Empty).Length > 2) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@im]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(this.im.ToString(), "\\D", string.Empty).Length, this.im) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 871 });

            }
        }
        
        /// <summary>
        /// Validuje stav($embedup=0) dle daných XSD pravidel
        /// </summary>
        public void ValidateStav(obvaRel.Xsd.ValidationContext ctx, string path = null){
            // Same two-digit check as ValidateRenalni, for stav.
            if (this.stav != null){

                // TotalDigits
                if (System.Text.RegularExpressions.Regex.Replace(this.stav.ToString(), "\\D", string.Empty).Length > 2) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@stav]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(this.stav.ToString(), "\\D", string.Empty).Length, this.stav) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 877 });

            }
        }
        
        /// <summary>
        /// Validuje d_propusteni($embedup=0) dle daných XSD pravidel
        /// </summary>
        public void ValidateD_propusteni(obvaRel.Xsd.ValidationContext ctx, string path = null){
            // dateTime values validate themselves. The path passed down ends in [@d_propusteni],
            // marking the value as an attribute of this element, for example
            // "/root[@d_propusteni]".
            if (this.d_propusteni != null){
                this.d_propusteni.Validate(ctx, path + "[@d_propusteni]");

            }
        }
        
        /// <summary>
        /// Validuje propusten($embedup=0) dle daných XSD pravidel
        /// </summary>
        public void ValidatePropusten(obvaRel.Xsd.ValidationContext ctx, string path = null){
            // Same two-digit check as ValidateRenalni, for propusten.
            if (this.propusten != null){

                // TotalDigits
                if (System.Text.RegularExpressions.Regex.Replace(this.propusten.ToString(), "\\D", string.Empty).Length > 2) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@propusten]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(this.propusten.ToString(), "\\D", string.Empty).Length, this.propusten) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 888 });

            }
        }
        
        /// <summary>
        /// Validuje ustavni_pece($embedup=0) dle daných XSD pravidel
        /// </summary>
        public void ValidateUstavni_pece(obvaRel.Xsd.ValidationContext ctx, string path = null){
            // Same two-digit check as ValidateRenalni, for ustavni_pece.
            if (this.ustavni_pece != null){

                // TotalDigits
                if (System.Text.RegularExpressions.Regex.Replace(this.ustavni_pece.ToString(), "\\D", string.Empty).Length > 2) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ustavni_pece]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(this.ustavni_pece.ToString(), "\\D", string.Empty).Length, this.ustavni_pece) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 894 });

            }
        }
        
        /// <summary>
        /// Validuje misto_exitu($embedup=0) dle daných XSD pravidel
        /// </summary>
        public void ValidateMisto_exitu(obvaRel.Xsd.ValidationContext ctx, string path = null){
            // Same two-digit check as ValidateRenalni, for misto_exitu.
            if (this.misto_exitu != null){

                // TotalDigits
                if (System.Text.RegularExpressions.Regex.Replace(this.misto_exitu.ToString(), "\\D", string.Empty).Length > 2) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@misto_exitu]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(this.misto_exitu.ToString(), "\\D", string.Empty).Length, this.misto_exitu) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 900 });

            }
        }
        
        /// <summary>
        /// Validuje prim_pricina($embedup=0) dle daných XSD pravidel
        /// </summary>
        public void ValidatePrim_pricina(obvaRel.Xsd.ValidationContext ctx, string path = null){
            // Same two-digit check as ValidateRenalni, for prim_pricina.
            if (this.prim_pricina != null){

                // TotalDigits
                if (System.Text.RegularExpressions.Regex.Replace(this.prim_pricina.ToString(), "\\D", string.Empty).Length > 2) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@prim_pricina]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(this.prim_pricina.ToString(), "\\D", string.Empty).Length, this.prim_pricina) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 906 });

            }
        }
        
        /// <summary>
        /// Validuje d_exitu($embedup=0) dle daných XSD pravidel
        /// </summary>
        public void ValidateD_exitu(obvaRel.Xsd.ValidationContext ctx, string path = null){
            // No rule applies to d_exitu beyond its type, so any Date passes and the null check
            // has no body.
            if (this.d_exitu != null){

            }
        }
        
        /// <summary>
        /// Validuje poznamky($embedup=0) dle daných XSD pravidel
        /// </summary>
        public void ValidatePoznamky(obvaRel.Xsd.ValidationContext ctx, string path = null){
            // Both length checks run, but for a given string at most one can fail: "" fails
            // MinLength with length 0, and a 1001-character text fails MaxLength with 1001.
            if (this.poznamky != null){

                // MinLength
                if (this.poznamky.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@poznamky]", "MinLength", "1", this.poznamky.Length, this.poznamky) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 917 });

                // MaxLength
                if (this.poznamky.Length > 1000) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@poznamky]", "MaxLength", "1000", this.poznamky.Length, this.poznamky) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 917 });

            }
        }
        
        /// <summary>
        /// Validuje osetrujici($embedup=0) dle daných XSD pravidel
        /// </summary>
        public void ValidateOsetrujici(obvaRel.Xsd.ValidationContext ctx, string path = null){
            // Same two length checks as ValidatePoznamky, with an upper limit of 100.
            if (this.osetrujici != null){

                // MinLength
                if (this.osetrujici.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@osetrujici]", "MinLength", "1", this.osetrujici.Length, this.osetrujici) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 922 });

                // MaxLength
                if (this.osetrujici.Length > 100) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@osetrujici]", "MaxLength", "100", this.osetrujici.Length, this.osetrujici) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 922 });

            }
        }
        
        /// <summary>
        /// Validuje d_uzavreni($embedup=0) dle daných XSD pravidel
        /// </summary>
        public void ValidateD_uzavreni(obvaRel.Xsd.ValidationContext ctx, string path = null){
            // No rule applies to d_uzavreni beyond its type, so any Date passes.
            if (this.d_uzavreni != null){

            }
        }
        
        /// <summary>
        /// Validuje kr_derivaty($embedup=0) dle daných XSD pravidel
        /// </summary>
        public void ValidateKr_derivaty(obvaRel.Xsd.ValidationContext ctx, string path = null){
            // Same "0" or "1" check as ValidateMultiorganove, for kr_derivaty.
            if (this.kr_derivaty != null){

                // Enumeration
                if (!(new string[] {
                                "0",
                                "1"}.Contains(this.kr_derivaty ?? ""))) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@kr_derivaty]", "Enumeration", "new []{\"0\", \"1\"}", this.kr_derivaty, this.kr_derivaty) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 932 });

            }
        }
        
        /// <summary>
        /// Validuje jednotek($embedup=0) dle daných XSD pravidel
        /// </summary>
        public void ValidateJednotek(obvaRel.Xsd.ValidationContext ctx, string path = null){
            // These are lifted comparisons of BigInteger? with int literals, and either end can be
            // hit: 0 adds MinInclusive, 150 adds MaxInclusive, and 50 adds nothing.
            if (this.jednotek != null){

                // MinInclusive
                if (!(this.jednotek >= 1)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@jednotek]", "MinInclusive", "1", this.jednotek, this.jednotek) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 937 });

                // MaxInclusive
                if (!(this.jednotek <= 99)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@jednotek]", "MaxInclusive", "99", this.jednotek, this.jednotek) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 937 });

            }
        }
        
        /// <summary>
        /// Validuje ztraty($embedup=0) dle daných XSD pravidel
        /// </summary>
        public void ValidateZtraty(obvaRel.Xsd.ValidationContext ctx, string path = null){
            // ztraty must be from 0 to 25000 inclusive: -1 and 25001 fail, while 0 and 25000 pass.
            if (this.ztraty != null){

                // MinInclusive
                if (!(this.ztraty >= 0)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ztraty]", "MinInclusive", "0", this.ztraty, this.ztraty) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 942 });

                // MaxInclusive
                if (!(this.ztraty <= 25000)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ztraty]", "MaxInclusive", "25000", this.ztraty, this.ztraty) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 942 });

            }
        }
        
        /// <summary>
        /// Validuje pobyt_jip($embedup=0) dle daných XSD pravidel
        /// </summary>
        public void ValidatePobyt_jip(obvaRel.Xsd.ValidationContext ctx, string path = null){
            // Same "0" or "1" check as ValidateMultiorganove, for pobyt_jip.
            if (this.pobyt_jip != null){

                // Enumeration
                if (!(new string[] {
                                "0",
                                "1"}.Contains(this.pobyt_jip ?? ""))) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@pobyt_jip]", "Enumeration", "new []{\"0\", \"1\"}", this.pobyt_jip, this.pobyt_jip) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 947 });

            }
        }
        
        /// <summary>
        /// Validuje d_prijem_jip($embedup=0) dle daných XSD pravidel
        /// </summary>
        public void ValidateD_prijem_jip(obvaRel.Xsd.ValidationContext ctx, string path = null){
            // Same delegation to the child's own Validate as d_propusteni, under the path suffix
            // [@d_prijem_jip].
            if (this.d_prijem_jip != null){
                this.d_prijem_jip.Validate(ctx, path + "[@d_prijem_jip]");

            }
        }
        
        /// <summary>
        /// Validuje d_extubace($embedup=0) dle daných XSD pravidel
        /// </summary>
        public void ValidateD_extubace(obvaRel.Xsd.ValidationContext ctx, string path = null){
            // Same delegation to the child's own Validate, under the path suffix [@d_extubace].
            if (this.d_extubace != null){
                this.d_extubace.Validate(ctx, path + "[@d_extubace]");

            }
        }
        
        /// <summary>
        /// Validuje reintubace($embedup=0) dle daných XSD pravidel
        /// </summary>
        public void ValidateReintubace(obvaRel.Xsd.ValidationContext ctx, string path = null){
            // Same "0" or "1" check as ValidateMultiorganove, for reintubace.
            if (this.reintubace != null){

                // Enumeration
                if (!(new string[] {
                                "0",
                                "1"}.Contains(this.reintubace ?? ""))) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@reintubace]", "Enumeration", "new []{\"0\", \"1\"}", this.reintubace, this.reintubace) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 962 });

            }
        }
        
        /// <summary>
        /// Validuje doba_intubace($embedup=0) dle daných XSD pravidel
        /// </summary>
        public void ValidateDoba_intubace(obvaRel.Xsd.ValidationContext ctx, string path = null){
            // The four checks are independent, so one value can add several violations. 100000.123
            // has 9 digits (more than 7), 3 fraction digits (more than 2) and is not below 100000,
            // which gives three; 12345.67 passes all four. Digits come from decimal.ToString,
            // which keeps the stored scale, so 1.50 counts as 3 digits.
            if (this.doba_intubace != null){

                // TotalDigits
                if (System.Text.RegularExpressions.Regex.Replace(this.doba_intubace.ToString(), "\\D", string.Empty).Length > 7) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@doba_intubace]", "TotalDigits", "7", System.Text.RegularExpressions.Regex.Replace(this.doba_intubace.ToString(), "\\D", string.Empty).Length, this.doba_intubace) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 967 });

                // FractionDigits
                if (obvaRel.Util.TypeUtil.GetFractionalDigits(this.doba_intubace) > 2) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@doba_intubace]", "FractionDigits", "2", obvaRel.Util.TypeUtil.GetFractionalDigits(this.doba_intubace), this.doba_intubace) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 967 });

                // MaxExclusive
                if (!(this.doba_intubace < 100000M)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@doba_intubace]", "MaxExclusive", "100000", this.doba_intubace, this.doba_intubace) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 967 });

                // MinExclusive
                if (!(this.doba_intubace > -100000M)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@doba_intubace]", "MinExclusive", "-100000", this.doba_intubace, this.doba_intubace) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 967 });

            }
        }
        
        /// <summary>
        /// Validuje d_prop_jip($embedup=0) dle daných XSD pravidel
        /// </summary>
        public void ValidateD_prop_jip(obvaRel.Xsd.ValidationContext ctx, string path = null){
            // Same delegation to the child's own Validate, under the path suffix [@d_prop_jip].
            if (this.d_prop_jip != null){
                this.d_prop_jip.Validate(ctx, path + "[@d_prop_jip]");

            }
        }
        #endregion
        
        #region Serialization Helpers
        
        /// <summary>
        /// Vrací standardní node XML reprezentace objektu (tam kde se dá udělat XML reprezentace).
        /// </summary>
        /// <param name="_n">Node do kterého se přidají atributy a elementy.</param>
        /// <param name="ctx">mapper z hodnot xml na UI</param>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)  {
            // Without a context a fresh MappingContextBase is used, so reuse of the same object is
            // detected only within the tree built by this call.
            if(ctx == null) ctx = new obvaRel.Util.MappingContextBase(); 
            // Without a target node, one named nkrpoopType is created. A container passes a node
            // that already carries its own name, label and description.
            if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "nkrpoopType" }; 

            obvaRel.Xsd.Node node; 
            // If this object already has a node in the context, its children are copied into _n
            // and nothing is rebuilt. Otherwise this object is registered before any child is
            // added, so reaching it again inside its own subtree takes the first branch and the
            // walk cannot loop.
            if (ctx.TryGetNode(this, out node)) { 
                _n.AddChildrenFromTypeNode(node); 
                return _n; 
            } else ctx.AddNode(this, _n); 

            // Value fields become child nodes only when set. Each gets its name as label, a text
            // Value and the raw ValueObj, and MinOccurs 0 with MaxOccurs 1 marks it optional and
            // single.
            if (this.renalni != null) _n.Add(new obvaRel.Xsd.Node() {Name="renalni", Label="renalni", Description="Renální komplikace dle číselníku RenalniKomplikace (povinné pro uzavřený záznam)", Value=this.renalni + "", ValueObj=this.renalni, MinOccurs=0, MaxOccurs=1});
            if (this.neur_komp != null) _n.Add(new obvaRel.Xsd.Node() {Name="neur_komp", Label="neur_komp", Description="Neurologické komplikace dle číselníku NeurologickeKomplikace (povinné pro uzavřený záznam)", Value=this.neur_komp + "", ValueObj=this.neur_komp, MinOccurs=0, MaxOccurs=1});
            if (this.multiorganove != null) _n.Add(new obvaRel.Xsd.Node() {Name="multiorganove", Label="multiorganove", Description="Multiorgánové selhání (ano / ne) (povinné pro uzavřený záznam)", Value=this.multiorganove ?? "", ValueObj=this.multiorganove, MinOccurs=0, MaxOccurs=1});
            if (this.im != null) _n.Add(new obvaRel.Xsd.Node() {Name="im", Label="im", Description="Ischemie myokardu dle číselníku IschemieMyokardu (povinné pro uzavřený záznam)", Value=this.im + "", ValueObj=this.im, MinOccurs=0, MaxOccurs=1});
            if (this.stav != null) _n.Add(new obvaRel.Xsd.Node() {Name="stav", Label="stav", Description="Stav pacienta při propuštění ze zdravotnického zařízení dle číselníku StavPacientaPriPropusteni (povinné pro uzavřený záznam)", Value=this.stav + "", ValueObj=this.stav, MinOccurs=0, MaxOccurs=1});
            // dateTime children build their own nodes through ToNode with the shared ctx, so their
            // structure and the reuse check carry on below this node.
            if (this.d_propusteni != null) _n.Add(this.d_propusteni.ToNode(new obvaRel.Xsd.Node() { Name="d_propusteni", Label="d_propusteni", Description="Datum a čas propuštění (exitu) ze zdravotnického zařízení (povinné pro uzavřený záznam)", ValueObj=this.d_propusteni, MinOccurs=0, MaxOccurs=1 }, ctx));
            if (this.propusten != null) _n.Add(new obvaRel.Xsd.Node() {Name="propusten", Label="propusten", Description="Propuštěn kam dle číselníku PropustenKam", Value=this.propusten + "", ValueObj=this.propusten, MinOccurs=0, MaxOccurs=1});
            if (this.ustavni_pece != null) _n.Add(new obvaRel.Xsd.Node() {Name="ustavni_pece", Label="ustavni_pece", Description="Ústavní péče dle číselníku DruhUstavniPece", Value=this.ustavni_pece + "", ValueObj=this.ustavni_pece, MinOccurs=0, MaxOccurs=1});
            if (this.misto_exitu != null) _n.Add(new obvaRel.Xsd.Node() {Name="misto_exitu", Label="misto_exitu", Description="Místo exitu dle číselníku MistoExitu", Value=this.misto_exitu + "", ValueObj=this.misto_exitu, MinOccurs=0, MaxOccurs=1});
            if (this.prim_pricina != null) _n.Add(new obvaRel.Xsd.Node() {Name="prim_pricina", Label="prim_pricina", Description="Primární příčina exitu dle číselníku PrimarniPricinaExitu", Value=this.prim_pricina + "", ValueObj=this.prim_pricina, MinOccurs=0, MaxOccurs=1});
            if (this.d_exitu != null) _n.Add(new obvaRel.Xsd.Node() {Name="d_exitu", Label="d_exitu", Description="Datum exitu", Value=this.d_exitu + "", ValueObj=this.d_exitu, MinOccurs=0, MaxOccurs=1});
            if (this.poznamky != null) _n.Add(new obvaRel.Xsd.Node() {Name="poznamky", Label="poznamky", Description="Poznámky", Value=this.poznamky ?? "", ValueObj=this.poznamky, MinOccurs=0, MaxOccurs=1});
            if (this.osetrujici != null) _n.Add(new obvaRel.Xsd.Node() {Name="osetrujici", Label="osetrujici", Description="Ošetřující lékař (povinné pro uzavřený záznam)", Value=this.osetrujici ?? "", ValueObj=this.osetrujici, MinOccurs=0, MaxOccurs=1});
            if (this.d_uzavreni != null) _n.Add(new obvaRel.Xsd.Node() {Name="d_uzavreni", Label="d_uzavreni", Description="Datum vyplnění a uzavření celého formuláře", Value=this.d_uzavreni + "", ValueObj=this.d_uzavreni, MinOccurs=0, MaxOccurs=1});
            if (this.kr_derivaty != null) _n.Add(new obvaRel.Xsd.Node() {Name="kr_derivaty", Label="kr_derivaty", Description="Krevní deriváty podány (ano / ne) (povinné pro uzavřený záznam)", Value=this.kr_derivaty ?? "", ValueObj=this.kr_derivaty, MinOccurs=0, MaxOccurs=1});
            if (this.jednotek != null) _n.Add(new obvaRel.Xsd.Node() {Name="jednotek", Label="jednotek", Description="Počet jednotek krevních derivátů", Value=this.jednotek + "", ValueObj=this.jednotek, MinOccurs=0, MaxOccurs=1});
            if (this.ztraty != null) _n.Add(new obvaRel.Xsd.Node() {Name="ztraty", Label="ztraty", Description="Celkové krevní ztráty (povinné pro uzavřený záznam)", Value=this.ztraty + "", ValueObj=this.ztraty, MinOccurs=0, MaxOccurs=1});
            if (this.pobyt_jip != null) _n.Add(new obvaRel.Xsd.Node() {Name="pobyt_jip", Label="pobyt_jip", Description="Pobyt na JIP (ano / ne) (povinné pro uzavřený záznam)", Value=this.pobyt_jip ?? "", ValueObj=this.pobyt_jip, MinOccurs=0, MaxOccurs=1});
            if (this.d_prijem_jip != null) _n.Add(this.d_prijem_jip.ToNode(new obvaRel.Xsd.Node() { Name="d_prijem_jip", Label="d_prijem_jip", Description="Datum a čas příjmu na JIP", ValueObj=this.d_prijem_jip, MinOccurs=0, MaxOccurs=1 }, ctx));
            if (this.d_extubace != null) _n.Add(this.d_extubace.ToNode(new obvaRel.Xsd.Node() { Name="d_extubace", Label="d_extubace", Description="Datum a čas extubace", ValueObj=this.d_extubace, MinOccurs=0, MaxOccurs=1 }, ctx));
            if (this.reintubace != null) _n.Add(new obvaRel.Xsd.Node() {Name="reintubace", Label="reintubace", Description="Reintubace (ano / ne)", Value=this.reintubace ?? "", ValueObj=this.reintubace, MinOccurs=0, MaxOccurs=1});
            if (this.doba_intubace != null) _n.Add(new obvaRel.Xsd.Node() {Name="doba_intubace", Label="doba_intubace", Description="Celková doba intubace", Value=this.doba_intubace + "", ValueObj=this.doba_intubace, MinOccurs=0, MaxOccurs=1});
            if (this.d_prop_jip != null) _n.Add(this.d_prop_jip.ToNode(new obvaRel.Xsd.Node() { Name="d_prop_jip", Label="d_prop_jip", Description="Datum a čas propuštění z JIP", ValueObj=this.d_prop_jip, MinOccurs=0, MaxOccurs=1 }, ctx));
            // List items come after all fields. OfType<ITree> skips null items and any item that
            // is not ITree, and Index counts only the items kept, from 0, so items A, null, B get
            // indexes 0 and 1. MaxOccurs int.MaxValue marks the element as repeatable.
            if (this.revize != null) { int __cnt=0; foreach(obvaRel.Xsd.ITree item in this.revize.OfType<obvaRel.Xsd.ITree>()) {
                        _n.Add(item.ToNode(new obvaRel.Xsd.Node { Name = "revize", Label="revize", Description="Pooperační revize dle číselníku TypPooperacniRevize" , ValueObj=item, Index=__cnt, MinOccurs=0, MaxOccurs=int.MaxValue}, ctx));__cnt++;}}
            if (this.jneurkomp != null) { int __cnt=0; foreach(obvaRel.Xsd.ITree item in this.jneurkomp.OfType<obvaRel.Xsd.ITree>()) {
                        _n.Add(item.ToNode(new obvaRel.Xsd.Node { Name = "jneurkomp", Label="jneurkomp", Description="Jiné neurologické komplikace dle číselníku TypJinaNeurologickeKomplikace" , ValueObj=item, Index=__cnt, MinOccurs=0, MaxOccurs=int.MaxValue}, ctx));__cnt++;}}
            if (this.rannekomp != null) { int __cnt=0; foreach(obvaRel.Xsd.ITree item in this.rannekomp.OfType<obvaRel.Xsd.ITree>()) {
                        _n.Add(item.ToNode(new obvaRel.Xsd.Node { Name = "rannekomp", Label="rannekomp", Description="Ranné komplikace a infekce dle číselníku TypRanneKomplikaceInfekce" , ValueObj=item, Index=__cnt, MinOccurs=0, MaxOccurs=int.MaxValue}, ctx));__cnt++;}}
            if (this.jkomp != null) { int __cnt=0; foreach(obvaRel.Xsd.ITree item in this.jkomp.OfType<obvaRel.Xsd.ITree>()) {
                        _n.Add(item.ToNode(new obvaRel.Xsd.Node { Name = "jkomp", Label="jkomp", Description="Jiné komplikace dle číselníku TypJinaKomplikace" , ValueObj=item, Index=__cnt, MinOccurs=0, MaxOccurs=int.MaxValue}, ctx));__cnt++;}}
            if (this.terapie != null) { int __cnt=0; foreach(obvaRel.Xsd.ITree item in this.terapie.OfType<obvaRel.Xsd.ITree>()) {
                        _n.Add(item.ToNode(new obvaRel.Xsd.Node { Name = "terapie", Label="terapie", Description="Terapie na JIP dle číselníku TypTerapieNaJip" , ValueObj=item, Index=__cnt, MinOccurs=0, MaxOccurs=int.MaxValue}, ctx));__cnt++;}}
            // ValueObj points back at this object, so the node tree can lead from a node to the
            // object it came from.
            _n.ValueObj = this; 
            return _n; 
        }
        
        #endregion
        
        #region Cloning
        
        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        public object Clone() {
            // A clone is a new default-constructed instance filled by CopyTo, using a fresh
            // MappingContext so the copy run starts with no recorded destinations.
            return this.CopyTo(new nkrpoopType(), new MappingContext());
        }
        
        /// <summary>
        /// Copy all fields to new instance of <c>Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpoopType</c>.
        /// The return value is just for convenience, all work is done on the dest.
        /// </summary>
        /// <param name="dest">Object to fill (with its descendants).</param>
        /// <param name="ctx">Database mapper to work with. If a new object has to be created, ctx.GetInstance is used.</param>
        public nkrpoopType CopyTo(nkrpoopType dest, MappingContext ctx) {
            // If dest was already filled in this copy run, it is returned at once. This stops
            // repeated or circular copying into the same target.
            if (!ctx.DestInstances.Add(dest)) return dest;
            // Value fields are copied first, through dest's setters, so dest raises a notification
            // for each one that changes.
            this.CopyToAtomic(dest);
            // A list is copied only when it is non-empty. Each item is copied into the instance
            // ctx.GetInstance supplies for it, and the new list is assigned through the setter, so
            // its items get dest as parent. A null or empty source list leaves dest's own list as
            // it was.
            if (this.revize != null && this.revize.Any()) dest.revize = this.revize.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx)).ToBindingList<polozkaCiselnikaType>();
            if (this.jneurkomp != null && this.jneurkomp.Any()) dest.jneurkomp = this.jneurkomp.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx)).ToBindingList<polozkaCiselnikaType>();
            if (this.rannekomp != null && this.rannekomp.Any()) dest.rannekomp = this.rannekomp.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx)).ToBindingList<polozkaCiselnikaType>();
            if (this.jkomp != null && this.jkomp.Any()) dest.jkomp = this.jkomp.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx)).ToBindingList<polozkaCiselnikaType>();
            if (this.terapie != null && this.terapie.Any()) dest.terapie = this.terapie.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx)).ToBindingList<polozkaCiselnikaType>();
            // dateTime children are copied into instances obtained from ctx. A null source sets
            // dest's field to null, unlike the lists, so dest never keeps an earlier date.
            if (this.d_propusteni != null) dest.d_propusteni = this.d_propusteni.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime>(this.d_propusteni), ctx); else dest.d_propusteni = null;
            if (this.d_prijem_jip != null) dest.d_prijem_jip = this.d_prijem_jip.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime>(this.d_prijem_jip), ctx); else dest.d_prijem_jip = null;
            if (this.d_extubace != null) dest.d_extubace = this.d_extubace.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime>(this.d_extubace), ctx); else dest.d_extubace = null;
            if (this.d_prop_jip != null) dest.d_prop_jip = this.d_prop_jip.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime>(this.d_prop_jip), ctx); else dest.d_prop_jip = null;
            // AfterCopy receives both objects once everything is copied, as the last step before
            // dest is returned.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Copy atomic fields to new instance of <c>Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpoopType</c>.
        /// The return value is just for convenience, all work is done on the dest.
        /// </summary>
        /// <param name="dest">Object to fill.</param>
        public nkrpoopType CopyToAtomic(nkrpoopType dest) {
            // Copies every field that is a value or a string: the BigInteger?, decimal? and Date?
            // fields and the text flags. Called alone, it leaves dest's lists and dateTime
            // children as they were, because those need CopyTo and its MappingContext.
            dest.renalni = this.renalni;
            dest.neur_komp = this.neur_komp;
            dest.multiorganove = this.multiorganove;
            dest.im = this.im;
            dest.stav = this.stav;
            dest.propusten = this.propusten;
            dest.ustavni_pece = this.ustavni_pece;
            dest.misto_exitu = this.misto_exitu;
            dest.prim_pricina = this.prim_pricina;
            dest.d_exitu = this.d_exitu;
            dest.poznamky = this.poznamky;
            dest.osetrujici = this.osetrujici;
            dest.d_uzavreni = this.d_uzavreni;
            dest.kr_derivaty = this.kr_derivaty;
            dest.jednotek = this.jednotek;
            dest.ztraty = this.ztraty;
            dest.pobyt_jip = this.pobyt_jip;
            dest.reintubace = this.reintubace;
            dest.doba_intubace = this.doba_intubace;
            return dest;
        }
        #endregion
    }
}
